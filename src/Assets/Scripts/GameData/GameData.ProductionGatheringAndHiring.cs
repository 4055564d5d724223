using UnityEngine;

public partial class GameData {

	//sets value of each resource available in storage for the given production item
	public static void getProductionAvailResource(int itemID, out long resource1Avail, out long resource2Avail, 
	                                               out long resource3Avail, out long resource4Avail, out long resource5Avail,
	                                               out long resource6Avail, out long resource7Avail, out long resource8Avail, 
	                                               out long resource9Avail, out long resource10Avail){
		// All out parameters must be assigned before returning. Slots the item doesn't use stay at
		// 0.
		resource1Avail = 0;
		resource2Avail = 0;
		resource3Avail = 0;
		resource4Avail = 0;
		resource5Avail = 0;
		resource6Avail = 0;
		resource7Avail = 0;
		resource8Avail = 0;
		resource9Avail = 0;
		resource10Avail = 0;
		
		// The slot given to each resource must match getProductionResourceTypes and the cost
		// slots. For example, small Sickle uses only slot 2. Case order has no effect in a switch.
		switch(itemID){
		case 1://large Axe
			// Passing true counts higher tiers toward the required tier. For example, type 14 sums
			// ore types 1 to 4.
			resource1Avail = getTotalResourceByType(14, true);
			resource2Avail = getTotalResourceByType(15, true);
			break;
		case 2://small Axe
			resource1Avail = getTotalResourceByType(14, true);
			resource2Avail = getTotalResourceByType(15, true);
			break;
		case 3://large mix Shaft
			resource3Avail = getTotalResourceByType(16, true);
			break;
		case 4://small mix Shaft
			resource3Avail = getTotalResourceByType(16, true);
			break;
		case 5://large Mixer
			resource3Avail = getTotalResourceByType(16, true);
			resource4Avail = getTotalResourceByType(17, true);
			break;
		case 6://small Mixer
			resource3Avail = getTotalResourceByType(16, true);
			resource4Avail = getTotalResourceByType(17, true);
			break;
		case 11://mallet
			resource1Avail = getTotalResourceByType(48, true);
			resource2Avail = getTotalResourceByType(10, true);
			break;
		case 12://mortle
			resource1Avail = getTotalResourceByType(48, true);
			resource3Avail = getTotalResourceByType(11, true);
			break;
		case 13://sieve
			resource1Avail = getTotalResourceByType(48, true);
			resource4Avail = getTotalResourceByType(12, true);
			break;
		case 24://locked door
			resource1Avail = getTotalResourceByType(82, true);
			break;
		case 25://locked door
			resource1Avail = getTotalResourceByType(82, true);
			break;
		case 26://locked door
			resource1Avail = getTotalResourceByType(82, true);
			break;
		case 27://locked door
			resource1Avail = getTotalResourceByType(82, true);
			break;
		case 28://locked door
			resource1Avail = getTotalResourceByType(82, true);
			break;
		case 29://locked door
			resource1Avail = getTotalResourceByType(82, true);
			break;
		case 7://large Sickle
			resource1Avail = getTotalResourceByType(18, true);			
			break;
		case 8://small Sickle
			resource2Avail = getTotalResourceByType(19, true);			
			break;
		case 9://large Knife
			resource3Avail = getTotalResourceByType(20, true);			
			break;
		case 10://small Knife
			resource4Avail = getTotalResourceByType(21, true);			
			break;
		case 14://Wood Ale
			resource1Avail = getTotalResourceByType(55, true);
			resource2Avail = getTotalResourceByType(68, true);
			break;
		case 15://Apple Cider
			resource3Avail = getTotalResourceByType(52, true);
			resource4Avail = getTotalResourceByType(69, true);
			break;
		case 16://Dress
			resource5Avail = getTotalResourceByType(56, true);
			resource6Avail = getTotalResourceByType(58, true);
			break;
		case 17://Trousers
			resource7Avail = getTotalResourceByType(71, true);
			resource8Avail = getTotalResourceByType(70, true);
			break;
		case 18://Large Straw hat
			resource1Avail = getTotalResourceByType(62, true);
			resource2Avail = getTotalResourceByType(79, true);
			resource5Avail = getTotalResourceByType(60, true);
			break;
		case 19://Large grey hat
			resource1Avail = getTotalResourceByType(62, true);
			resource2Avail = getTotalResourceByType(79, true);
			resource6Avail = getTotalResourceByType(63, true);
			break;
		case 20://Large straw top
			resource1Avail = getTotalResourceByType(62, true);
			resource3Avail = getTotalResourceByType(71, true);
			resource7Avail = getTotalResourceByType(59, true);
			break;
		case 21://Large grey top
			resource1Avail = getTotalResourceByType(62, true);
			resource3Avail = getTotalResourceByType(71, true);
			resource8Avail = getTotalResourceByType(64, true);
			break;
		case 22://Large shoes
			resource1Avail = getTotalResourceByType(62, true);
			resource4Avail = getTotalResourceByType(81, true);
			resource9Avail = getTotalResourceByType(61, true);
			break;
		case 23://Large shoes
			resource1Avail = getTotalResourceByType(62, true);
			resource4Avail = getTotalResourceByType(81, true);
			resource10Avail = getTotalResourceByType(65, true);
			break;
		default:
			// An unknown item logs an error and leaves every slot at 0.
			Debug.LogError("produced item ID" + itemID);
			break;
		}
		
	}
	
	//sets the resource type IDs needed for the given production item, -1 where unused
	public static void getProductionResourceTypes(int itemID, out int resource1ID, out int resource2ID, 
	                                               out int resource3ID, out int resource4ID, out int resource5ID,
	                                               out int resource6ID, out int resource7ID, out int resource8ID, 
	                                               out int resource9ID, out int resource10ID){
		// -1 marks an unused slot. Every slot is set first so the out parameters are always
		// assigned.
		resource1ID = -1;
		resource2ID = -1;
		resource3ID = -1;
		resource4ID = -1;
		resource5ID = -1;
		resource6ID = -1;
		resource7ID = -1;
		resource8ID = -1;
		resource9ID = -1;
		resource10ID = -1;
		
		switch(itemID){
		case 1://large Axe
			resource1ID = 14;
			resource2ID = 15;
			break;
		case 2://small Axe
			resource1ID = 14;
			resource2ID = 15;
			break;
		case 3://large mix Shaft
			resource3ID = 16;
			break;
		case 4://small mix Shaft
			resource3ID = 16;
			break;
		case 5://large Mixer
			resource3ID = 16;
			resource4ID = 17;
			break;
		case 6://small Mixer
			resource3ID = 16;
			resource4ID = 17;
			break;
		case 11://mallet
			resource1ID = 48;
			resource2ID = 10;
			break;
		case 12://mortle
			resource1ID = 48;
			resource3ID = 11;
			break;
		case 13://sieve
			resource1ID = 48;
			resource4ID = 12;
			break;
		case 24://locked door
			resource1ID = 82;
			break;
		case 25://locked door
			resource1ID = 82;
			break;
		case 26://locked door
			resource1ID = 82;
			break;
		case 27://locked door
			resource1ID = 82;
			break;
		case 28://locked door
			resource1ID = 82;
			break;
		case 29://locked door
			resource1ID = 82;
			break;
		case 7://large Sickle
			resource1ID = 18;			
			break;
		case 8://small Sickle
			resource2ID = 19;			
			break;
		case 9://large Knife
			resource3ID = 20;			
			break;
		case 10://small Knife
			resource4ID = 21;			
			break;
		case 14://Wood Ale
			resource1ID = 55;
			resource2ID = 68;
			break;
		case 15://Apple Cider
			resource3ID = 52;
			resource4ID = 69;
			break;
		case 16://Dress
			resource5ID = 56;
			resource6ID = 58;
			break;
		case 17://Trousers
			resource7ID = 71;
			resource8ID = 70;
			break;
		case 18://Large Straw hat
			resource1ID = 62;
			resource2ID = 79;
			resource5ID = 60;
			break;
		case 19://Large grey hat
			resource1ID = 62;
			resource2ID = 79;
			resource6ID = 63;
			break;
		case 20://Large straw top
			resource1ID = 62;
			resource3ID = 71;
			resource7ID = 59;
			break;
		case 21://Large grey top
			resource1ID = 62;
			resource3ID = 71;
			resource8ID = 64;
			break;
		case 22://Large shoes
			resource1ID = 62;
			resource4ID = 81;
			resource9ID = 61;
			break;
		case 23://Large shoes
			resource1ID = 62;
			resource4ID = 81;
			resource10ID = 65;
			break;
		default:
			Debug.LogError("produced item ID" + itemID);
			break;
		}
		
	}
	
	/// <summary>
	/// Spends resources for as many units of the item as stock allows, up to produceMultiplier, and
	/// returns that count. It relies on getProductionItemCost, getProductionAvailResource and the
	/// spend switch below all using the same slot for each resource.
	/// </summary>
	public static int removeProductionResource(int productionItemID){
		int resource1Quantity = 0;
		int resource2Quantity = 0;
		int resource3Quantity = 0;
		int resource4Quantity = 0;
		int resource5Quantity = 0;
		int resource6Quantity = 0;
		int resource7Quantity = 0;
		int resource8Quantity = 0;
		int resource9Quantity = 0;
		int resource10Quantity = 0;
		
		long resource1Avail = 0;
		long resource2Avail = 0;
		long resource3Avail = 0;
		long resource4Avail = 0;
		long resource5Avail = 0;
		long resource6Avail = 0;
		long resource7Avail = 0;
		long resource8Avail = 0;
		long resource9Avail = 0;
		long resource10Avail = 0;
		
		
		// -1 marks a slot with no cost, so it is left out of the minimum below.
		int resource1 = -1;
		int resource2 = -1;
		int resource3 = -1;
		int resource4 = -1;
		int resource5 = -1;
		int resource6 = -1;
		int resource7 = -1;
		int resource8 = -1;
		int resource9 = -1;
		int resource10 = -1;
		
		
		int maxPossible = 0;
		
		getProductionItemCost(productionItemID, out resource1Quantity, out resource2Quantity, out resource3Quantity, out resource4Quantity, out resource5Quantity, out resource6Quantity, out resource7Quantity, out resource8Quantity, out resource9Quantity, out resource10Quantity);
		getProductionAvailResource(productionItemID, out resource1Avail, out resource2Avail, out resource3Avail, out resource4Avail, out resource5Avail, out resource6Avail, out resource7Avail, out resource8Avail, out resource9Avail, out resource10Avail);
		
		if(resource1Quantity > 0){
			// Each slot's limit is stock divided by cost per unit, truncated and capped at
			// produceMultiplier. For example, 25 available at 4 each gives 6 units.
			resource1 = Mathf.Min((int)(resource1Avail / resource1Quantity), ProductionSceneInitialiser.produceMultiplier);
		}
		if(resource2Quantity > 0){
			resource2 = Mathf.Min((int)(resource2Avail / resource2Quantity), ProductionSceneInitialiser.produceMultiplier);
		}
		if(resource3Quantity > 0){
			resource3 = Mathf.Min((int)(resource3Avail / resource3Quantity), ProductionSceneInitialiser.produceMultiplier);
		}
		if(resource4Quantity > 0){
			resource4 = Mathf.Min((int)(resource4Avail / resource4Quantity), ProductionSceneInitialiser.produceMultiplier);
		}
		if(resource5Quantity > 0){
			resource5 = Mathf.Min((int)(resource5Avail / resource5Quantity), ProductionSceneInitialiser.produceMultiplier);
		}
		if(resource6Quantity > 0){
			resource6 = Mathf.Min((int)(resource6Avail / resource6Quantity), ProductionSceneInitialiser.produceMultiplier);
		}
		if(resource7Quantity > 0){
			resource7 = Mathf.Min((int)(resource7Avail / resource7Quantity), ProductionSceneInitialiser.produceMultiplier);
		}
		if(resource8Quantity > 0){
			resource8 = Mathf.Min((int)(resource8Avail / resource8Quantity), ProductionSceneInitialiser.produceMultiplier);
		}
		if(resource9Quantity > 0){
			resource9 = Mathf.Min((int)(resource9Avail / resource9Quantity), ProductionSceneInitialiser.produceMultiplier);
		}
		if(resource10Quantity > 0){
			resource10 = Mathf.Min((int)(resource10Avail / resource10Quantity), ProductionSceneInitialiser.produceMultiplier);
		}		
		
		
		// Seeding with the largest per-slot limit lets the Min calls below work even when slot 1
		// has no cost. If every slot is unused, this gives -1 and nothing is spent.
		maxPossible = Mathf.Max (new int[] {resource1, resource2, resource3, resource4, resource5, resource6, resource7, resource8, resource9, resource10});
		
		// The final count is the smallest limit over the slots that have a cost. For example,
		// limits of 6 and 3 give 3, so no resource is overspent.
		if(resource1 != -1){
			maxPossible = resource1;
		}
		if(resource2 != -1){
			maxPossible = Mathf.Min(maxPossible, resource2);
		}
		if(resource3 != -1){
			maxPossible = Mathf.Min(maxPossible, resource3);
		}
		if(resource4 != -1){
			maxPossible = Mathf.Min(maxPossible, resource4);
		}
		if(resource5 != -1){
			maxPossible = Mathf.Min(maxPossible, resource5);
		}
		if(resource6 != -1){
			maxPossible = Mathf.Min(maxPossible, resource6);
		}
		if(resource7 != -1){
			maxPossible = Mathf.Min(maxPossible, resource7);
		}
		if(resource8 != -1){
			maxPossible = Mathf.Min(maxPossible, resource8);
		}
		if(resource9 != -1){
			maxPossible = Mathf.Min(maxPossible, resource9);
		}
		if(resource10 != -1){
			maxPossible = Mathf.Min(maxPossible, resource10);
		}
		
		// Nothing is spent unless at least one unit can be made. Each case here must pair the same
		// resource type with the same slot as the availability and type tables.
		if(maxPossible > 0){
			switch(productionItemID){
			case 1://large Axe
				// The amount spent is cost times units. For example, a cost of 4 for 3 units takes
				// 12.
				spendResourceByType(14, resource1Quantity * maxPossible, true);
				spendResourceByType(15, resource2Quantity * maxPossible, true);
				break;
			case 2://small Axe
				spendResourceByType(14, resource1Quantity * maxPossible, true);
				spendResourceByType(15, resource2Quantity * maxPossible, true);
				break;
			case 3://large mix Shaft
				spendResourceByType(16, resource3Quantity * maxPossible, true);
				break;
			case 4://small mix Shaft
				spendResourceByType(16, resource3Quantity * maxPossible, true);
				break;
			case 5://large Mixer
				spendResourceByType(16, resource3Quantity * maxPossible, true);
				spendResourceByType(17, resource4Quantity * maxPossible, true);
				break;
			case 6://small Mixer
				spendResourceByType(16, resource3Quantity * maxPossible, true);
				spendResourceByType(17, resource4Quantity * maxPossible, true);
				break;
			case 11://mallet
				spendResourceByType(48, resource1Quantity * maxPossible, true);
				spendResourceByType(10, resource2Quantity * maxPossible, true);
				break;
			case 12://mortle
				spendResourceByType(48, resource1Quantity * maxPossible, true);
				spendResourceByType(11, resource3Quantity * maxPossible, true);
				break;
			case 13://sieve
				spendResourceByType(48, resource1Quantity * maxPossible, true);
				spendResourceByType(12, resource4Quantity * maxPossible, true);
				break;
			case 24://locked door
				spendResourceByType(82, resource1Quantity * maxPossible, true);
				break;
			case 25://locked door
				spendResourceByType(82, resource1Quantity * maxPossible, true);
				break;
			case 26://locked door
				spendResourceByType(82, resource1Quantity * maxPossible, true);
				break;
			case 27://locked door
				spendResourceByType(82, resource1Quantity * maxPossible, true);
				break;
			case 28://locked door
				spendResourceByType(82, resource1Quantity * maxPossible, true);
				break;
			case 29://locked door
				spendResourceByType(82, resource1Quantity * maxPossible, true);
				break;
			case 7://large Sickle
				spendResourceByType(18, resource1Quantity * maxPossible, true);			
				break;
			case 8://small Sickle
				spendResourceByType(19, resource2Quantity * maxPossible, true);			
				break;
			case 9://large Knife
				spendResourceByType(20, resource3Quantity * maxPossible, true);			
				break;
			case 10://small Knife
				spendResourceByType(21, resource4Quantity * maxPossible, true);			
				break;
			case 14://Wood Ale
				spendResourceByType(55, resource1Quantity * maxPossible, true);
				spendResourceByType(68, resource2Quantity * maxPossible, true);
				break;
			case 15://Apple Cider
				spendResourceByType(52, resource3Quantity * maxPossible, true);
				spendResourceByType(69, resource4Quantity * maxPossible, true);
				break;
			case 16://Dress
				spendResourceByType(56, resource5Quantity * maxPossible, true);
				spendResourceByType(58, resource6Quantity * maxPossible, true);
				break;
			case 17://Trousers
				spendResourceByType(71, resource7Quantity * maxPossible, true);
				spendResourceByType(70, resource8Quantity * maxPossible, true);
				break;
			case 18://Large Straw hat
				spendResourceByType(62, resource1Quantity * maxPossible, true);
				spendResourceByType(79, resource2Quantity * maxPossible, true);
				spendResourceByType(60, resource5Quantity * maxPossible, true);
				break;
			case 19://Large grey hat
				spendResourceByType(62, resource1Quantity * maxPossible, true);
				spendResourceByType(79, resource2Quantity * maxPossible, true);
				spendResourceByType(63, resource6Quantity * maxPossible, true);
				break;
			case 20://Large straw top
				spendResourceByType(62, resource1Quantity * maxPossible, true);
				spendResourceByType(71, resource3Quantity * maxPossible, true);
				spendResourceByType(59, resource7Quantity * maxPossible, true);
				break;
			case 21://Large grey top
				spendResourceByType(62, resource1Quantity * maxPossible, true);
				spendResourceByType(71, resource3Quantity * maxPossible, true);
				spendResourceByType(64, resource8Quantity * maxPossible, true);
				break;
			case 22://Large shoes
				spendResourceByType(62, resource1Quantity * maxPossible, true);
				spendResourceByType(81, resource4Quantity * maxPossible, true);
				spendResourceByType(61, resource9Quantity * maxPossible, true);
				break;
			case 23://Large shoes
				spendResourceByType(62, resource1Quantity * maxPossible, true);
				spendResourceByType(81, resource4Quantity * maxPossible, true);
				spendResourceByType(65, resource10Quantity * maxPossible, true);
				break;
			default:
				Debug.LogError("produced item ID" + productionItemID);
				break;
			}
		}
		
		// Returns the number of units made: 0 when any required resource is short, and -1 when the
		// item has no cost in any slot.
		return maxPossible;
	}
	
	/// <summary>
	/// Yield per special-resource cycle, starting at 1. An unknown ID logs an error and returns 1.
	/// </summary>
	public static int getSpecialResourceQuantity(int itemID){
		int quantity = 1;
		
		switch(itemID){
		
		case 45://bait
			quantity = 2;
			break;
		case 41://clay
			quantity = 1;
			break;
		case 44://bow
			quantity = 4;
			break;
		case 46://potion
			quantity = 1;
			break;
		case 42://dough
			quantity = 2;
			break;
		case 1://salt
			quantity = 4;
			break;
		case 66://rainbow silk
			quantity = 1;
			break;
		case 48://chitin
			// Each status threshold above 2, 3 and 4 adds 2, so chitin yields 1 to 7.
			if(getBuildingStatus(42) > 2)
				quantity += 2;
			
			if(getBuildingStatus(42) > 3)
				quantity += 2;
			
			if(getBuildingStatus(42) > 4)
				quantity += 2;
			break;
		case 5://coal
			// On map 0, coal yields 1, then 11 above status 1, then 31 above status 2. On map 1 it
			// yields 1 to 16. On map 2 it is fixed at 3 regardless of buildings.
			if(SaveGameController.currentData.currentMap == 0){
				if(getBuildingStatus(19) > 1)
					quantity += 10;
				
				if(getBuildingStatus(19) > 2)
					quantity += 20;
			}
			else if(SaveGameController.currentData.currentMap == 1){
				quantity = 1;
				
				if(getBuildingStatus(39) > 3)
					quantity += 5;

				if(getBuildingStatus(39) > 4)
					quantity += 5;

				if(getBuildingStatus(46) > 2)
					quantity += 5;

			}
			// Maps are exclusive, so a plain if here behaves the same as else-if.
			if(SaveGameController.currentData.currentMap == 2){
				quantity = 3;
			}
			
			break;
		
		case 65://fiery fabric
			// Fiery fabric yields 1, or 3 once building 70 is above status 3.
			if(getBuildingStatus(70) > 3)
				quantity += 2;
			break;
		case 64://icey fabric
			if(getBuildingStatus(75) > 3)
				quantity += 2;
			break;
		default:
			Debug.LogError ("item ID incorrect: " + itemID);
			break;
		}
		
		return quantity;
	}
	
	/// <summary>
	/// Seconds per special-resource cycle. Any resource not listed for the current map returns 0.
	/// </summary>
	public static int getSpecialResourceBaseDuration(int resourceID){
		int duration = 0;
		
		//all shorter than 60 seconds to start
		if(SaveGameController.currentData.currentMap == 0){
			if(resourceID == 41){//clay
				duration = 10;
			}
			
			else if(resourceID == 44){//bow
				duration = 20;
			}
			
			else if(resourceID == 45){//bait
				duration = 30;
			}
			
			else if(resourceID == 46){//potion
				duration = 30;
			}
			
			else if(resourceID == 42){//dough
				duration = 35;
			}
			
			else if(resourceID == 5){//coal
				duration = 15;
			}
		}
		else if(SaveGameController.currentData.currentMap == 1){
			if(resourceID == 5){//coal
				duration = 1;
			}
			else if(resourceID == 48){//chitin
				duration = 15;
			}
		}
		else if(SaveGameController.currentData.currentMap == 2){
			if(resourceID == 5){//coal
				duration = 1;
			}
			// The separate ifs match at most once because the IDs differ.
			if(resourceID == 1){//salt
				duration = 5;
			}
			// The duration drops to 3 seconds above status 2, one status before the yield bonus in
			// getSpecialResourceQuantity starts.
			if(resourceID == 65){//firery fabric
				if(getBuildingStatus(70) > 2)
					duration = 3;
				else
					duration = 5;
			}
			if(resourceID == 64){//icey fabric
				if(getBuildingStatus(75) > 2)
					duration = 3;
				else
					duration = 5;
			}
			if(resourceID == 66){//rainbow silk
				duration = 10;
			}
		}
		
		return duration;
	}
	
	public static int getGatherWoodQuantity(int source){
		// Each gather wrapper passes its own skill and hired-worker count to getGatherQuantity.
		return getGatherQuantity(source, (int)SkillIDs.treefelling, SaveGameController.currentData.woodsmanPurchased);
	}
	
	public static int getGatherOreQuantity(int source){
		return getGatherQuantity(source, (int)SkillIDs.digging, SaveGameController.currentData.minersPurchased);
	}
	
	//meat on the first map, skins on the third
	public static int getGatherMeatQuantity(int source){
		return getGatherQuantity(source, (int)SkillIDs.hunting, SaveGameController.currentData.huntersPurchased);
	}
	
	public static int getGatherFarmingQuantity(int source){
		return getGatherQuantity(source, (int)SkillIDs.farming, SaveGameController.currentData.farmersPurchased);
	}
	
	//the trade training gives gold
	public static int getGatherAgilityQuantity(int source){
		// A status of building 39 above 5 doubles every source. For example, a hero yield of 3
		// becomes 6.
		int quantity = getGatherQuantity(source, (int)SkillIDs.trading, SaveGameController.currentData.trainersPurchased);
		if(getBuildingStatus(39) > 5)//trade with locals
			quantity *= 2;
		return quantity;
	}
	
	//source 1: a click, 2: the hired workers, 3: the hero
	public static int getGatherQuantity(int source, int skillID, int workersHired){
		int quantity = 0;
		
		switch(source){
		case (int)SourceIDs.playerClick:
			// A click yields the skill level plus the temporary boost.
			quantity = convertXPtoLevel(getCurrentXP(skillID)) + GatheringUpdater.tempBoostExtraPPC;
			break;
		case (int)SourceIDs.gatherer:
			// Hired workers yield one unit each per cycle, so none hired gives 0.
			quantity = workersHired;
			break;
		case (int)SourceIDs.hero:
			// The hero gets half the skill level, rounded down, and never less than 1. For
			// example, level 1 gives 1 and level 7 gives 3.
			quantity = Mathf.Max(1, convertXPtoLevel(getCurrentXP(skillID)) / 2);
			break;
		default:
			Debug.LogError ("source invalid: " + source);
			break;
		}
		
		return quantity;
	}
	
	//seconds for one cycle of the workers: 1 wood, 2 ore, 3 meat, 4 loot, 5 gold, 67 produce, 82 skins
	public static int getResourceBaseDuration(int resourceType){
		// The base is 20 seconds for every type except loot, which uses 30. Per-map bonuses are
		// subtracted from this base.
		int duration = 20;
		
		if(resourceType == (int)ItemIDs.loot){
			duration = 30;
		}
		
		if(SaveGameController.currentData.currentMap == 0){
			if(resourceType == (int)ItemIDs.wood){
				if(getBuildingStatus(13) > 1)//bronze hatchets
					duration -= 2;
				if(getBuildingStatus(13) > 2)//iron adzes
					duration -= 2;
			}
			else if(resourceType == (int)ItemIDs.ore){
				if(getBuildingStatus(14) > 2)//bronze pickaxes
					duration -= 2;
				if(getBuildingStatus(14) > 4)//iron chisels
					duration -= 2;
			}
			else if(resourceType == (int)ItemIDs.meat){
				// Each threshold passed takes 2 seconds off. For example, status 4 passes i = 1, 2
				// and 3, taking off 6 seconds.
				for(int i = 1; i <= 3; i++){//nets, tracking, trapping
					if(getBuildingStatus(11) > i)
						duration -= 2;
				}
			}
			else if(resourceType == (int)ItemIDs.loot){
				// Up to 7 steps of 2 seconds. Map 0 loot at best is 30 - 14 - 2 - 3 = 11 seconds.
				for(int i = 1; i <= 7; i++){//combat training
					if(getBuildingStatus(17) > i)
						duration -= 2;
				}
				if(getBuildingStatus(25) > 4)//navigate on land
					duration -= 2;
			}
			
			//everything is faster
			if(getBuildingStatus(12) > 1)
				duration -= 3;
		}
		else if(SaveGameController.currentData.currentMap == 1){
			if(resourceType == (int)ItemIDs.wood){
				if(getBuildingStatus(44) > 1)//mounted woodsmen
					duration -= 2;
			}
			else if(resourceType == (int)ItemIDs.farmingProduce){
				// Only statuses above 5 count here. Status 9 passes all four steps, taking off 8
				// seconds.
				for(int i = 5; i <= 8; i++){//ploughing to bigger carts
					if(getBuildingStatus(38) > i)
						duration -= 2;
				}
				if(getBuildingStatus(43) > 1)//dog training
					duration -= 2;
			}
			else if(resourceType == (int)ItemIDs.loot){
				if(getBuildingStatus(39) > 1)
					duration -= 2;
				if(getBuildingStatus(39) > 2)
					duration -= 2;
				if(getBuildingStatus(40) > 1)
					duration -= 2;
				if(getBuildingStatus(40) > 2)
					duration -= 2;
				if(getBuildingStatus(43) > 2)
					duration -= 2;
			}
			
			//everything is faster, unless the mead has been shared
			if(getBuildingStatus(39) != (int)BuildingStatus.completelyFixed){
				// These two -3 bonuses apply only while building 39 is not completelyFixed.
				if(getBuildingStatus(47) > 1)
					duration -= 3;
				if(getBuildingStatus(49) > 1)
					duration -= 3;
			}
		}
		else if(SaveGameController.currentData.currentMap == 2){
			if(resourceType == (int)ItemIDs.animalSkin){
				for(int i = 1; i <= 6; i++){
					if(getBuildingStatus(68) > i)
						duration -= 2;
				}
			}
			else if(resourceType == (int)ItemIDs.farmingProduce){
				for(int i = 1; i <= 4; i++){
					if(getBuildingStatus(71) > i)
						duration -= 2;
				}
			}
			else if(resourceType == (int)ItemIDs.loot){
				for(int i = 1; i <= 4; i++){
					if(getBuildingStatus(72) > i)
						duration -= 2;
				}
			}
		}
		
		// Duration never goes below 5 seconds. For example, map 1 produce with every bonus gives
		// 20 - 8 - 2 - 3 - 3 = 4, which is raised to 5.
		return Mathf.Max(5, duration);
	}
	
	//7 rangers, 8 berserkers: true if one died on this trip
	public static bool chanceLoseHiredPerson(int personType){
		bool personLost = false;
		// Random.Range(int, int) excludes its upper bound, so the draw is 0 to 99 and "< chance"
		// hits chance times in 100.
		int chance = 5;//percent
		
		// Only rangers get the lower 2% chance. Mage warriors keep 5%.
		if(personType == (int)PeopleTypeIDs.rangedWarrior){
			if(getBuildingStatus(45) > 1)//tribute to Hel
				chance = 2;
			
			//never the last one
			if(SaveGameController.currentData.rangedWarriorsPurchased > 1 && Random.Range(0, 100) < chance){
				SaveGameController.currentData.rangedWarriorsPurchased -= 1;
				personLost = true;
			}
		}
		else if(personType == (int)PeopleTypeIDs.mageWarrior){
			if(SaveGameController.currentData.mageWarriorsPurchased > 1 && Random.Range(0, 100) < chance){
				SaveGameController.currentData.mageWarriorsPurchased -= 1;
				personLost = true;
			}
		}
		else{
			Debug.LogError ("personType invalid: " + personType);
		}
		
		return personLost;
	}
	
	//cost of the nth worker of a kind, nth counted from 0
	public static long getSingularHireCost(int personType, int nth){
		// An unknown type logs an error and leaves the base at 0, so the cost is 0.
		long baseCost = 0;
		
		switch(personType){
		case (int)PeopleTypeIDs.woodsman: baseCost = 5; break;
		case (int)PeopleTypeIDs.miner: baseCost = 15; break;
		case (int)PeopleTypeIDs.hunter: baseCost = 25; break;
		case (int)PeopleTypeIDs.meleeWarrior: baseCost = 50; break;
		case (int)PeopleTypeIDs.farmer: baseCost = 100; break;
		case (int)PeopleTypeIDs.trainer: baseCost = 250; break;
		case (int)PeopleTypeIDs.rangedWarrior: baseCost = 500; break;
		case (int)PeopleTypeIDs.mageWarrior: baseCost = 1000; break;
		default: Debug.LogError ("personType invalid: " + personType); break;
		}
		
		//each one costs a tenth more than the one before, rounded up
		decimal cost = baseCost;
		// Decimal avoids float drift across many steps. For example, woodsman nth = 2 gives 5 ×
		// 1.1 × 1.1 = 6.05, which is rounded up to 7.
		for(int i = 0; i < nth; i++){
			cost *= 1.1m;
			
			//capped so that the callers' sums of up to 100 stay positive
			if(cost > long.MaxValue / 1000)
				return long.MaxValue / 1000;
		}
		
		// Ceiling comes before the cast. The cap above keeps the value inside the long range.
		return (long)decimal.Ceiling(cost);
	}
	
	//how many workers one hire gives
	public static int getModifiedHireAmount(int personType){
		int amount = 1;
		
		// The completelyFixed test comes first, so it takes precedence over the "> 5" test. This
		// gives 4, 2 or 1 workers.
		if(personType == (int)PeopleTypeIDs.rangedWarrior){
			if(getBuildingStatus(40) == (int)BuildingStatus.completelyFixed)//rapid shot training
				amount = 4;
			else if(getBuildingStatus(40) > 5)//keen eye training
				amount = 2;
		}
		
		return amount;
	}
	
	public static string getWorkerSpeech(int profession){
		string[] lines = null;
		
		switch(profession){
		case (int)PeopleTypeIDs.woodsman:
			lines = new string[] {"Timber!", "Mind your heads!", "Another log for the pile."};
			break;
		case (int)PeopleTypeIDs.miner:
			lines = new string[] {"Deeper, lads, deeper!", "Is that tin I see?", "Mind the rocks!"};
			break;
		case (int)PeopleTypeIDs.hunter:
			lines = new string[] {"Quiet, you'll scare them off!", "Fresh meat for the hall!", "The hunt is on!"};
			break;
		case (int)PeopleTypeIDs.meleeWarrior:
			lines = new string[] {"For Odin!", "My axe is thirsty!", "Shields up, lads!"};
			break;
		case (int)PeopleTypeIDs.farmer:
			lines = new string[] {"Freyr bless this harvest!", "The soil is good here.", "A little rain would help."};
			break;
		case (int)PeopleTypeIDs.trainer:
			lines = new string[] {"A fair price, friend!", "Coin for the clan!", "Buy low, sell high."};
			break;
		case (int)PeopleTypeIDs.rangedWarrior:
			lines = new string[] {"Arrows ready!", "Loose!", "I never miss. Mostly."};
			break;
		case (int)PeopleTypeIDs.mageWarrior:
			lines = new string[] {"Blood for Thor!", "The runes speak of war.", "Rrraaagh!"};
			break;
		default:
			Debug.LogError ("profession invalid: " + profession);
			return string.Empty;
		}
		
		// Random.Range(int, int) excludes the length, so the index stays in bounds. An unknown
		// profession returns an empty string before reaching this line.
		return lines[Random.Range(0, lines.Length)];
	}
	
	/// <summary>
	/// Always 5 seconds.
	/// </summary>
	public static int getAutoSellDuration(){
		int duration = 0;
		
		//all shorter than 60 seconds to start
		duration = 5;
		
		return duration;
	}
	
	/// <summary>
	/// Returns the stored count for a resource type. For tiered types, andAbove adds the higher
	/// tiers. Several IDs read the same field: for example, 32, 48 and 59 all read
	/// resourceCollectedSpecialType1. Unlisted types return 0.
	/// </summary>
	public static long getTotalResourceByType(int type, bool andAbove){
		long totalResource = 0;
		
		//wood
		if(type == 1){//wood
			// Types 1, 2, 3 and 67 always sum all four tiers, whatever andAbove is.
			totalResource = SaveGameController.currentData.resourceCollectedWoodType1 + 
				SaveGameController.currentData.resourceCollectedWoodType2 + 
					SaveGameController.currentData.resourceCollectedWoodType3 + 
					SaveGameController.currentData.resourceCollectedWoodType4;
		}
		//ore
		else if(type == 2){//ore
			totalResource = SaveGameController.currentData.resourceCollectedOreType1 + 
				SaveGameController.currentData.resourceCollectedOreType2 + 
					SaveGameController.currentData.resourceCollectedOreType3 + 
					SaveGameController.currentData.resourceCollectedOreType4;
		}
		//meat
		else if(type == 3){//meat
			totalResource = SaveGameController.currentData.resourceCollectedMeatType1 + 
				SaveGameController.currentData.resourceCollectedMeatType2 + 
					SaveGameController.currentData.resourceCollectedMeatType3 + 
					SaveGameController.currentData.resourceCollectedMeatType4;
		}
		//farming
		else if(type == 67){//farming
			totalResource = SaveGameController.currentData.resourceCollectedFarmingType1 + 
				SaveGameController.currentData.resourceCollectedFarmingType2 + 
					SaveGameController.currentData.resourceCollectedFarmingType3 + 
					SaveGameController.currentData.resourceCollectedFarmingType4;
		}
		//gold
		else if(type == 5){//gold
			totalResource = SaveGameController.currentData.resourceCollectedGold;
		}
		//wood level 1
		else if(type == 6){//wood level 1
			if(!andAbove){
				totalResource = SaveGameController.currentData.resourceCollectedWoodType1;
			}else{
				totalResource = SaveGameController.currentData.resourceCollectedWoodType1 + 
					SaveGameController.currentData.resourceCollectedWoodType2 + 
						SaveGameController.currentData.resourceCollectedWoodType3 + 
						SaveGameController.currentData.resourceCollectedWoodType4;
			}
		}
		//wood level 2
		else if(type == 7){//wood level 2
			if(!andAbove){
				totalResource = SaveGameController.currentData.resourceCollectedWoodType2;
			}else{
				totalResource = SaveGameController.currentData.resourceCollectedWoodType2 + 
					SaveGameController.currentData.resourceCollectedWoodType3 + 
						SaveGameController.currentData.resourceCollectedWoodType4;
			}
		}
		//wood level 3
		else if(type == 8){//wood level 3
			if(!andAbove){
				totalResource = SaveGameController.currentData.resourceCollectedWoodType3;
			}else{
				totalResource = SaveGameController.currentData.resourceCollectedWoodType3 + 
						SaveGameController.currentData.resourceCollectedWoodType4;
			}
		}
		//wood level 4
		else if(type == 9){//wood level 4
			// Top tier has nothing above it, so andAbove has no effect.
			totalResource = SaveGameController.currentData.resourceCollectedWoodType4;
		}
		//farming level 1
		else if(type == 10){//farming level 1
			if(!andAbove){
				totalResource = SaveGameController.currentData.resourceCollectedWoodType1;
			}else{
				totalResource = SaveGameController.currentData.resourceCollectedWoodType1 + 
					SaveGameController.currentData.resourceCollectedWoodType2 + 
						SaveGameController.currentData.resourceCollectedWoodType3;
			}
		}
		//farming level 2
		else if(type == 11){//farming level 2
			if(!andAbove){
				totalResource = SaveGameController.currentData.resourceCollectedWoodType2;
			}else{
				totalResource = SaveGameController.currentData.resourceCollectedWoodType2 + 
						SaveGameController.currentData.resourceCollectedWoodType3;
			}
		}
		//farming level 3
		else if(type == 12){//farming level 3
			totalResource = SaveGameController.currentData.resourceCollectedWoodType3;
		}
		//gathering level 1
		else if(type == 13){//gathering level 1
			if(!andAbove){
				totalResource = SaveGameController.currentData.resourceCollectedWoodType1;
			}else{
				totalResource = SaveGameController.currentData.resourceCollectedWoodType1 + 
					SaveGameController.currentData.resourceCollectedWoodType2 + 
						SaveGameController.currentData.resourceCollectedWoodType3;
			}
		}
		//mining level 1
		else if(type == 14){//mining level 1
			if(!andAbove){
				totalResource = SaveGameController.currentData.resourceCollectedOreType1;
			}else{
				totalResource = SaveGameController.currentData.resourceCollectedOreType1 + 
					SaveGameController.currentData.resourceCollectedOreType2 + 
						SaveGameController.currentData.resourceCollectedOreType3 + 
						SaveGameController.currentData.resourceCollectedOreType4;
			}
		}
		//mining level 2
		else if(type == 15){//mining level 2
			if(!andAbove){
				totalResource = SaveGameController.currentData.resourceCollectedOreType2;
			}else{
				totalResource = SaveGameController.currentData.resourceCollectedOreType2 + 
				SaveGameController.currentData.resourceCollectedOreType3 + 
					SaveGameController.currentData.resourceCollectedOreType4;
			}
		}
		//mining level 3
		else if(type == 16){//mining level 3
			if(!andAbove){
				totalResource = SaveGameController.currentData.resourceCollectedOreType3;
			}else{
				totalResource = SaveGameController.currentData.resourceCollectedOreType3 + 
					SaveGameController.currentData.resourceCollectedOreType4;
			}
		}
		//mining level 4
		else if(type == 17){//mining level 4
			totalResource = SaveGameController.currentData.resourceCollectedOreType4;
		}
		//hunting level 1
		else if(type == 18){//hunting level 1
			if(!andAbove){
				totalResource = SaveGameController.currentData.resourceCollectedMeatType1;
			}else{
				totalResource = SaveGameController.currentData.resourceCollectedMeatType1 + 
					SaveGameController.currentData.resourceCollectedMeatType2 + 
						SaveGameController.currentData.resourceCollectedMeatType3 + 
						SaveGameController.currentData.resourceCollectedMeatType4;
			}
		}
		//hunting level 2
		else if(type == 19){//hunting level 2
			if(!andAbove){
				totalResource = SaveGameController.currentData.resourceCollectedMeatType2;
			}else{
				totalResource = SaveGameController.currentData.resourceCollectedMeatType2 + 
						SaveGameController.currentData.resourceCollectedMeatType3 + 
						SaveGameController.currentData.resourceCollectedMeatType4;
			}
		}
		//hunting level 3
		else if(type == 20){//hunting level 3
			if(!andAbove){
				totalResource = SaveGameController.currentData.resourceCollectedMeatType3;
			}else{
				totalResource = SaveGameController.currentData.resourceCollectedMeatType3 + 
						SaveGameController.currentData.resourceCollectedMeatType4;
			}
		}
		//hunting level 4
		else if(type == 21){//hunting level 4
			totalResource = SaveGameController.currentData.resourceCollectedMeatType4;
		}
		//farming level 1
		else if(type == 79){//farming level 1
			if(!andAbove){
				totalResource = SaveGameController.currentData.resourceCollectedFarmingType1;
			}else{
				totalResource = SaveGameController.currentData.resourceCollectedFarmingType1 + 
					SaveGameController.currentData.resourceCollectedFarmingType2 + 
						SaveGameController.currentData.resourceCollectedFarmingType3;
			}
		}
		//farming level 2
		else if(type == 71){//farming level 2
			if(!andAbove){
				totalResource = SaveGameController.currentData.resourceCollectedFarmingType2;
			}else{
				totalResource = SaveGameController.currentData.resourceCollectedFarmingType2 + 
						SaveGameController.currentData.resourceCollectedFarmingType3 + 
						SaveGameController.currentData.resourceCollectedFarmingType4;
			}
		}
		//farming level 3
		else if(type == 81){//farming level 3
			totalResource = SaveGameController.currentData.resourceCollectedFarmingType3;
		}
		//fermenting level 1
		else if(type == 68){//fermenting level 1
			if(!andAbove){
				totalResource = SaveGameController.currentData.resourceCollectedFarmingType1;
			}else{
				totalResource = SaveGameController.currentData.resourceCollectedFarmingType1 + 
					SaveGameController.currentData.resourceCollectedFarmingType2 + 
						SaveGameController.currentData.resourceCollectedFarmingType3 + 
						SaveGameController.currentData.resourceCollectedFarmingType4;
			}
		}
		//fermenting level 2
		else if(type == 71){//fermenting level 2
			if(!andAbove){
				totalResource = SaveGameController.currentData.resourceCollectedFarmingType2;
			}else{
				totalResource = SaveGameController.currentData.resourceCollectedFarmingType2 + 
						SaveGameController.currentData.resourceCollectedFarmingType3 + 
						SaveGameController.currentData.resourceCollectedFarmingType4;
			}
		}
		//fermenting level 3
		else if(type == 70){//fermenting level 3
			if(!andAbove){
				totalResource = SaveGameController.currentData.resourceCollectedFarmingType3;
			}else{
				totalResource = SaveGameController.currentData.resourceCollectedFarmingType3 + 
						SaveGameController.currentData.resourceCollectedFarmingType4;
			}
		}
		//fermenting level 4
		else if(type == 69){//fermenting level 4
			totalResource = SaveGameController.currentData.resourceCollectedFarmingType4;
		}
		//smithy level 1
		else if(type == 22){//smithy level 1
			totalResource = SaveGameController.currentData.resourceCollectedSmithyType1;
		}
		//smithy level 2
		else if(type == 23){//smithy level 2
			totalResource = SaveGameController.currentData.resourceCollectedSmithyType2;
		}
		//smithy level 3
		else if(type == 24){//smithy level 3
			totalResource = SaveGameController.currentData.resourceCollectedSmithyType3;
		}
		//smithy level 4
		else if(type == 25){//smithy level 4
			totalResource = SaveGameController.currentData.resourceCollectedSmithyType4;
		}
		//smithy level 5
		else if(type == 26){//smithy level 5
			totalResource = SaveGameController.currentData.resourceCollectedSmithyType5;
		}
		//smithy level 6
		else if(type == 27){//smithy level 6
			totalResource = SaveGameController.currentData.resourceCollectedSmithyType6;
		}
		//kitchen level 1
		else if(type == 28){//kitchen level 1
			totalResource = SaveGameController.currentData.resourceCollectedKitchenType1;
		}
		//kitchen level 2
		else if(type == 29){//kitchen level 2
			totalResource = SaveGameController.currentData.resourceCollectedKitchenType2;
		}
		//kitchen level 3
		else if(type == 30){//kitchen level 3
			totalResource = SaveGameController.currentData.resourceCollectedKitchenType3;
		}
		//kitchen level 4
		else if(type == 31){//kitchen level 4
			totalResource = SaveGameController.currentData.resourceCollectedKitchenType4;
		}
		//woodwork level 1
		else if(type == 72){//castle woodwork level 1
			totalResource = SaveGameController.currentData.resourceCollectedWoodworkType1;
		}
		//woodwork level 2
		else if(type == 73){//castle woodwork level 2
			totalResource = SaveGameController.currentData.resourceCollectedWoodworkType2;
		}
		//woodwork level 3
		else if(type == 74){//castle woodwork level 3
			totalResource = SaveGameController.currentData.resourceCollectedWoodworkType3;
		}
		//vegfoodery level 1
		else if(type == 75){
			totalResource = SaveGameController.currentData.resourceCollectedVegFooderyType1;
		}
		//vegfoodery level 2
		else if(type == 76){
			totalResource = SaveGameController.currentData.resourceCollectedVegFooderyType2;
		}
		//vegfoodery level 3
		else if(type == 77){
			totalResource = SaveGameController.currentData.resourceCollectedVegFooderyType3;
		}
		//vegfoodery level 4
		else if(type == 78){
			totalResource = SaveGameController.currentData.resourceCollectedVegFooderyType4;
		}
		//potions level 1
		else if(type == 82){
			totalResource = SaveGameController.currentData.resourceCollectedOreType1;
		}
		//brewing level 1
		else if(type == 83){//brewing level 1
			totalResource = SaveGameController.currentData.resourceCollectedBrewingType1;
		}
		//brewing level 2
		else if(type == 84){//brewing level 2
			totalResource = SaveGameController.currentData.resourceCollectedBrewingType2;
		}
		//brewing level 3
		else if(type == 85){//brewing level 3
			totalResource = SaveGameController.currentData.resourceCollectedBrewingType3;
		}
		//brewing level 4
		else if(type == 86){//brewing level 4
			totalResource = SaveGameController.currentData.resourceCollectedBrewingType4;
		}
		//brewing level 5
		else if(type == 87){//brewing level 5
			totalResource = SaveGameController.currentData.resourceCollectedBrewingType5;
		}
		//brewing level 6
		else if(type == 88){//brewing level 6
			totalResource = SaveGameController.currentData.resourceCollectedBrewingType6;
		}
		//clothing level 1
		else if(type == 89){//clothing level 1
			totalResource = SaveGameController.currentData.resourceCollectedClothingType1;
		}
		//clothing level 2
		else if(type == 90){//clothing level 2
			totalResource = SaveGameController.currentData.resourceCollectedClothingType2;
		}
		//clothing level 3
		else if(type == 91){//clothing level 3
			totalResource = SaveGameController.currentData.resourceCollectedClothingType3;
		}
		//clothing level 4
		else if(type == 92){//clothing level 4
			totalResource = SaveGameController.currentData.resourceCollectedClothingType4;
		}
		//clothing level 5
		else if(type == 93){//clothing level 5
			totalResource = SaveGameController.currentData.resourceCollectedClothingType5;
		}
		//clothing level 6
		else if(type == 94){//clothing level 6
			totalResource = SaveGameController.currentData.resourceCollectedClothingType6;
		}		
		//normal mission special resource smithy
		else if(type == 32){//smithy normal type 1
			totalResource = SaveGameController.currentData.resourceCollectedSpecialType1;
		}
		//normal mission special resource smithy
		else if(type == 33){//smithy normal type 2
			totalResource = SaveGameController.currentData.resourceCollectedSpecialType2;
		}
		//normal mission special resource smithy
		else if(type == 34){//smithy normal type 3
			totalResource = SaveGameController.currentData.resourceCollectedSpecialType3;
		}
		//normal mission special resource smithy
		else if(type == 35){//smithy normal type 4
			totalResource = SaveGameController.currentData.resourceCollectedSpecialType4;
		}
		//normal mission special resource smithy
		else if(type == 36){//smithy normal type 5
			totalResource = SaveGameController.currentData.resourceCollectedSpecialType5;
		}
		//normal mission special resource smithy
		else if(type == 37){//smithy normal type 6
			totalResource = SaveGameController.currentData.resourceCollectedSpecialType6;
		}
		//normal mission special resource smithy
		else if(type == 38){//smithy normal type 7
			totalResource = SaveGameController.currentData.resourceCollectedSpecialType7;
		}
		//normal mission special resource smithy
		else if(type == 39){//smithy normal type 8
			totalResource = SaveGameController.currentData.resourceCollectedSpecialType8;
		}
		//normal mission special resource smithy
		else if(type == 40){//smithy normal type 9
			totalResource = SaveGameController.currentData.resourceCollectedSpecialType9;
		}
		//normal mission special resource smithy
		else if(type == 41){//smithy normal type 10
			totalResource = SaveGameController.currentData.resourceCollectedSpecialType10;
		}
		//normal mission special resource smithy
		else if(type == 42){//smithy normal type 11
			totalResource = SaveGameController.currentData.resourceCollectedSpecialType11;
		}
		//normal mission special resource smithy
		else if(type == 43){//smithy normal type 12
			totalResource = SaveGameController.currentData.resourceCollectedSpecialType12;
		}
		//normal mission special resource smithy
		else if(type == 44){//smithy normal type 13
			totalResource = SaveGameController.currentData.resourceCollectedSpecialType13;
		}
		//normal mission special resource smithy
		else if(type == 45){//smithy normal type 14
			totalResource = SaveGameController.currentData.resourceCollectedSpecialType14;
		}
		//normal mission special resource smithy
		else if(type == 46){//smithy normal type 15
			totalResource = SaveGameController.currentData.resourceCollectedSpecialType15;
		}
		//normal mission special resource smithy
		else if(type == 47){//smithy normal type 16
			totalResource = SaveGameController.currentData.resourceCollectedSpecialType16;
		}
		//normal mission special resource woodwork
		else if(type == 48){//woodwork normal type 1
			totalResource = SaveGameController.currentData.resourceCollectedSpecialType1;
		}
		//normal mission special resource woodwork
		else if(type == 49){//woodwork normal type 2
			totalResource = SaveGameController.currentData.resourceCollectedSpecialType2;
		}
		//normal mission special resource woodwork
		else if(type == 50){//woodwork normal type 3
			totalResource = SaveGameController.currentData.resourceCollectedSpecialType3;
		}
		//normal mission special resource woodwork
		else if(type == 51){//woodwork normal type 4
			totalResource = SaveGameController.currentData.resourceCollectedSpecialType4;
		}
		//normal mission special resource woodwork
		else if(type == 52){//woodwork normal type 5
			totalResource = SaveGameController.currentData.resourceCollectedSpecialType6;
		}
		//normal mission special resource woodwork
		else if(type == 53){//woodwork normal type 6
			totalResource = SaveGameController.currentData.resourceCollectedSpecialType7;
		}
		//normal mission special resource woodwork
		else if(type == 54){//woodwork normal type 7
			totalResource = SaveGameController.currentData.resourceCollectedSpecialType8;
		}
		//normal mission special resource woodwork
		else if(type == 55){//woodwork normal type 8
			totalResource = SaveGameController.currentData.resourceCollectedSpecialType9;
		}
		//normal mission special resource woodwork
		else if(type == 56){//woodwork normal type 9
			totalResource = SaveGameController.currentData.resourceCollectedSpecialType10;
		}
		//normal mission special resource woodwork
		else if(type == 57){//woodwork normal type 10
			totalResource = SaveGameController.currentData.resourceCollectedSpecialType11;
		}
		//normal mission special resource woodwork
		else if(type == 58){//woodwork normal type 11
			totalResource = SaveGameController.currentData.resourceCollectedSpecialType12;
		}
		//normal mission special resource clothing
		else if(type == 59){//clothing normal type 1
			totalResource = SaveGameController.currentData.resourceCollectedSpecialType1;
		}
		//normal mission special resource clothing
		else if(type == 60){//clothing normal type 2
			totalResource = SaveGameController.currentData.resourceCollectedSpecialType2;
		}
		//normal mission special resource clothing
		else if(type == 61){//clothing normal type 3
			totalResource = SaveGameController.currentData.resourceCollectedSpecialType3;
		}
		//normal mission special resource clothing
		else if(type == 62){//clothing normal type 4
			totalResource = SaveGameController.currentData.resourceCollectedSpecialType4;
		}
		//normal mission special resource clothing
		else if(type == 63){//clothing normal type 5
			totalResource = SaveGameController.currentData.resourceCollectedSpecialType6;
		}
		//normal mission special resource clothing
		else if(type == 64){//clothing normal type 6
			totalResource = SaveGameController.currentData.resourceCollectedSpecialType7;
		}
		//normal mission special resource clothing
		else if(type == 65){//clothing normal type 7
			totalResource = SaveGameController.currentData.resourceCollectedSpecialType8;
		}
		//normal mission special resource clothing
		else if(type == 66){//clothing normal type 8
			totalResource = SaveGameController.currentData.resourceCollectedSpecialType9;
		}

		return totalResource;
	}
}

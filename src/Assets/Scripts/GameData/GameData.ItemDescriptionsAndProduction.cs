/*
 * Turns numeric item and production IDs into player-facing text and production figures for a
 * resource game, with every lookup answered by a switch on the ID. getItemDescription and
 * getProductionItemName map an ID to a string, while getProductionItemCost fills ten out values
 * with the resource amounts that one production item consumes. getProductionBaseDuration and
 * getProductionQuantityMultiplier read shared save state through SaveGameController.currentData,
 * above all currentMap, to pick a workshop's base time, take off building, skill and blessing
 * reductions, and scale the result by quantity. Unknown IDs log through Debug.LogError and fall
 * back to an empty string or zeros, never to an exception.
 */
using UnityEngine;

public partial class GameData {

	//ITEM DESCRIPTIONS/////////////////////////////////////////////////////////////////
	
	public static string getItemDescription(int itemID){
		// Starts empty so an ID with no case still returns a non-null string: the default branch
		// only logs and leaves this value unchanged.
		string itemDescription = string.Empty;
		
		// Cases are grouped by resource family, not by numeric order. The boss and loot IDs 32–66
		// come after 68–94, which C# switch matching ignores. IDs 1–4, 67 and 80 have no case here
		// and reach the default branch.
		switch(itemID){
		
		// ID 5 is the only entry that describes how coins are earned; its text is the one
		// description tied to trade value rather than to a building.
		case 5:
			itemDescription = "Can be obtained by selling other resources and from particular upgrades. Each resrouce has a unique trade value, items that have been produced and rare loot have particularly high values.";
			break;
		
		// IDs 6–9 are the four wood tiers and differ only in the ordinal word, so a change to the
		// shared wording must be made in all four strings.
		case 6:
			itemDescription = "The first tier of wood, it can be gathered either by manually clicking on the resource screen, or by hiring woodsman.\n\nIt can be sold for coins or used to make improvements on the buildings screen.";
			break;
		case 7:
			itemDescription = "The second tier of wood, it can be gathered either by manually clicking on the resource screen, or by hiring woodsman.\n\nIt can be sold for coins or used to make improvements on the buildings screen.";
			break;
		case 8:
			itemDescription = "The third tier of wood, it can be gathered either by manually clicking on the resource screen, or by hiring woodsman.\n\nIt can be sold for coins or used to make improvements on the buildings screen.";
			break;
		case 9:
			itemDescription = "The fourth tier of wood, it can be gathered either by manually clicking on the resource screen, or by hiring woodsman.\n\nIt can be sold for coins or used to make improvements on the buildings screen.";
			break;
		// IDs 10–13 share one tier-less wood text word for word; each is a separate case, so each
		// string must be changed on its own.
		case 10:
			itemDescription = "A resource that can be gathered either by manually clicking on the resource screen, or by hiring woodsman.\n\nIt can be sold for coins or used to make improvements on the buildings screen.";
			break;
		case 11:
			itemDescription = "A resource that can be gathered either by manually clicking on the resource screen, or by hiring woodsman.\n\nIt can be sold for coins or used to make improvements on the buildings screen.";
			break;
		case 12:
			itemDescription = "A resource that can be gathered either by manually clicking on the resource screen, or by hiring woodsman.\n\nIt can be sold for coins or used to make improvements on the buildings screen.";
			break;
		case 13:
			itemDescription = "A resource that can be gathered either by manually clicking on the resource screen, or by hiring woodsman.\n\nIt can be sold for coins or used to make improvements on the buildings screen.";
			break;
			
		
		// IDs 14–17 are the four ore tiers, with the same text apart from the ordinal; they add
		// the smithy as a use that wood does not have.
		case 14:
			itemDescription = "This is the first tier of ore, which can be gathered either by manually clicking on the resource screen or by hiring diggers.\n\nIt can be sold for coins, smithed at the smithy or used to make improvements on the buildings screen.";
			break;
		case 15:
			itemDescription = "This is the second tier of ore, which can be gathered either by manually clicking on the resource screen or by hiring diggers.\n\nIt can be sold for coins, smithed at the smithy or used to make improvements on the buildings screen.";
			break;
		case 16:
			itemDescription = "This is the third tier of ore, which can be gathered either by manually clicking on the resource screen or by hiring diggers.\n\nIt can be sold for coins, smithed at the smithy or used to make improvements on the buildings screen.";
			break;
		case 17:
			itemDescription = "This is the fourth tier of ore, which can be gathered either by manually clicking on the resource screen or by hiring diggers.\n\nIt can be sold for coins, smithed at the smithy or used to make improvements on the buildings screen.";
			break;
			
			
		// IDs 18–21 are the four meat tiers; their text names the kitchen, which lines up with the
		// kitchen recipes in getProductionItemCost that consume raw trout, goat, boar and bear
		// meat.
		case 18:
			itemDescription = "This is the first tier of meat, which can be gathered either by manually clicking on the resource screen or by hiring hunters on the recruitment screen.\n\nIt can be sold for coins, made into meals at the kitchen or used to make improvements on the buildings screen.";
			break;
		case 19:
			itemDescription = "This is the second tier of meat, which can be gathered either by manually clicking on the resource screen or by hiring hunters on the recruitment screen.\n\nIt can be sold for coins, made into meals at the kitchen or used to make improvements on the buildings screen.";
			break;
		case 20:
			itemDescription = "This is the third tier of meat, which can be gathered either by manually clicking on the resource screen or by hiring hunters on the recruitment screen.\n\nIt can be sold for coins, made into meals at the kitchen or used to make improvements on the buildings screen.";
			break;
		case 21:
			itemDescription = "This is the fourth tier of meat, which can be gathered either by manually clicking on the resource screen or by hiring hunters on the recruitment screen.\n\nIt can be sold for coins, made into meals at the kitchen or used to make improvements on the buildings screen.";
			break;
		
		
		// IDs 22–27 are smithy products in pairs: 22–23 name copper and tin, 24–25 iron ore, and
		// 26–27 iron ore and coal. This matches production IDs 1–6 in getProductionItemCost, where
		// the same pairs draw on those resource slots.
		case 22:
			itemDescription = "These can be produced at the Smithy (which can be unlocked via the buildings screen). They are produced using copper and tin ore.\n\nThey can be sold for coins and is required for improvements on the buildings screen.";
			break;
		case 23:
			itemDescription = "These can be produced at the Smithy (which can be unlocked via the buildings screen). They are produced using copper and tin ore.\n\nThey can be sold for coins and is required for improvements on the buildings screen.";
			break;
		case 24:
			itemDescription = "These can be produced at the Smithy (which can be unlocked via the buildings screen). They are produced using iron ore.\n\nThey can be sold for coins and is required for improvements on the buildings screen.";
			break;
		case 25:
			itemDescription = "These can be produced at the Smithy (which can be unlocked via the buildings screen). They are produced using iron ore.\n\nThey can be sold for coins and is required for improvements on the buildings screen.";
			break;
		case 26:
			itemDescription = "These can be produced at the Smithy (which can be unlocked via the buildings screen). They are produced using iron ore and coal.\n\nThey can be sold for coins and is required for improvements on the buildings screen.";
			break;
		case 27:
			itemDescription = "These can be produced at the Smithy (which can be unlocked via the buildings screen). They are produced using iron ore and coal.\n\nThey can be sold for coins and is required for improvements on the buildings screen.";
			break;
			
		
		// IDs 28–31 are the kitchen meals, one per meat. Only 31 adds that it is needed for a
		// building upgrade.
		case 28:
			itemDescription = "This item can be made at the kitchen (which can be unlocked via the buildings screen). They require raw trout as an ingredient.\n\nThey can be sold for coins (at an appealing mark-up!).";
			break;
		case 29:
			itemDescription = "This item can be made at the kitchen (which can be unlocked via the buildings screen). They require raw goat meat as an ingredient.\n\nThey can be sold for coins (at an appealing mark-up!).";
			break;
		case 30:
			itemDescription = "This item can be made at the kitchen (which can be unlocked via the buildings screen). They require raw boar meat as an ingredient.\n\nThey can be sold for coins (at an appealing mark-up!).";
			break;
		case 31:
			itemDescription = "This item can be made at the kitchen (which can be unlocked via the buildings screen). They require roaw bear meat as an ingredient.\n\nThey can be sold for coins (at an appealing mark-up!) and are required for a certain upgrade on the building's screen.";
			break;
			
			/////////////////////////// map 2
		
		
		case 68:
			// The tier words follow the order the cases are written in, not numeric order: 68 is
			// the first tier, 71 the second, 70 the third and 69 the fourth.
			itemDescription = "This is the first tier of farming produce that can be gathered via the farming patch on the resource screen. Farmers can also be hired to gather it. They can be sold and are required as an ingredient for items at the kitchen (a building that can be obtained via the buildings screen).";
			break;
		case 71:
			itemDescription = "This is the second tier of farming produce that can be gathered via the farming patch on the resource screen. Farmers can also be hired to gather it. They can be sold and are required as an ingredient for items at the kitchen (a building that can be obtained via the buildings screen).";
			break;
		case 70:
			itemDescription = "This is the third tier of farming produce that can be gathered via the farming patch on the resource screen. Farmers can also be hired to gather it. They can be sold and are required as an ingredient for items at the kitchen (a building that can be obtained via the buildings screen).";
			break;
		case 69:
			itemDescription = "This is the fourth tier of farming produce that can be gathered via the farming patch on the resource screen. Farmers can also be hired to gather it. They can be sold and are required as an ingredient for items at the kitchen (a building that can be obtained via the buildings screen).";
			break;
			
		
			//spears
		case 72:
			// IDs 72–74 share one spear text, and 75–78 below share one food text, so these items
			// cannot be told apart from their descriptions alone.
			itemDescription = "These can be made at the Spearwrights workshop (which can be unlocked via the buildings screen). They are a requirement for certain improvements on the buildings screen and can be sold for a tasty amount of gold.";
			break;
		case 73:
			itemDescription = "These can be made at the Spearwrights workshop (which can be unlocked via the buildings screen). They are a requirement for certain improvements on the buildings screen and can be sold for a tasty amount of gold.";
			break;
		case 74:
			itemDescription = "These can be made at the Spearwrights workshop (which can be unlocked via the buildings screen). They are a requirement for certain improvements on the buildings screen and can be sold for a tasty amount of gold.";
			break;
		case 75:
			itemDescription = "An example of viking cuisine which can be made at the foodery (a buliding which can be unlocked via the buildings screen). They can be sold for gold and a large amount are required as a tribute to Loki and to advance to the next settlement!";
			break;
		case 76:
			itemDescription = "An example of viking cuisine which can be made at the foodery (a buliding which can be unlocked via the buildings screen). They can be sold for gold and a large amount are required as a tribute to Loki and to advance to the next settlement!";
			break;
		case 77:
			itemDescription = "An example of viking cuisine which can be made at the foodery (a buliding which can be unlocked via the buildings screen). They can be sold for gold and a large amount are required as a tribute to Loki and to advance to the next settlement!";
			break;
		case 78:
			itemDescription = "An example of viking cuisine which can be made at the foodery (a buliding which can be unlocked via the buildings screen). They can be sold for gold and a large amount are required as a tribute to Loki and to advance to the next settlement!";
			break;
			
			
			//brews
			
		case 79:
			// Only the first and third tiers of this produce have cases (79 and 81). A request for
			// 80 falls through to the default branch and gets an empty string.
			itemDescription = "This is the first tier of farming produce that can be gathered from the farmstead on the resource screen. Farmers can be hired to gather them for you. They can be sold for gold and are ingredients to brewing (which can be unlocked via the buildings screen).";
			break;
		case 81:
			itemDescription = "This is the third tier of farming produce that can be gathered from the farmstead on the resource screen. Farmers can be hired to gather them for you. They can be sold for gold and are ingredients to brewing (which can be unlocked via the buildings screen).";
			break;
		case 82:
			// ID 82 is a hunting resource that the skinning workshop turns into the clothing items
			// 89–94.
			itemDescription = "This item can be gathered by hunting on the resource screen and hunters can be hired to gather the resource for you. It can either be sold of crafted into various clothing and skin-based-item on the production screen.";
			break;
		
		
		case 83:
			// IDs 83–88 share one alehouse text; there are six cases, the same count as the six
			// brews 18–23 in the production tables.
			itemDescription = "This beverage can be made at the alehouse (a building that can be unlocked via the building improvements screen). It can be sold for a fair amount of gold and is a requirements from some of the upgrades on the buildings screen.";
			break;
		case 84:
			itemDescription = "This beverage can be made at the alehouse (a building that can be unlocked via the building improvements screen). It can be sold for a fair amount of gold and is a requirements from some of the upgrades on the buildings screen.";
			break;
		case 85:
			itemDescription = "This beverage can be made at the alehouse (a building that can be unlocked via the building improvements screen). It can be sold for a fair amount of gold and is a requirements from some of the upgrades on the buildings screen.";
			break;
		case 86:
			itemDescription = "This beverage can be made at the alehouse (a building that can be unlocked via the building improvements screen). It can be sold for a fair amount of gold and is a requirements from some of the upgrades on the buildings screen.";
			break;
		case 87:
			itemDescription = "This beverage can be made at the alehouse (a building that can be unlocked via the building improvements screen). It can be sold for a fair amount of gold and is a requirements from some of the upgrades on the buildings screen.";
			break;
		case 88:
			itemDescription = "This beverage can be made at the alehouse (a building that can be unlocked via the building improvements screen). It can be sold for a fair amount of gold and is a requirements from some of the upgrades on the buildings screen.";
			break;
			
			
			//cloaks
			
		case 89:
			// IDs 89–94 are six workshop tiers whose text differs in the ordinal word and in
			// whether the item is called clothing or useful.
			itemDescription = "This item of cloathing can be crafted at the Skinners stretching frame (a buliding that can be unlocked via the buildings screen). It is the first tier or item available. It can either be sold for gold or saved up to defeat the 'boss' threatening the settlement and advance to the next!";
			break;
		case 90:
			itemDescription = "This item of cloathing can be crafted at the Skinners stretching frame (a buliding that can be unlocked via the buildings screen). It is the second tier or item available. It can either be sold for gold or saved up to defeat the 'boss' threatening the settlement and advance to the next!";
			break;
		case 91:
			itemDescription = "This useful item can be crafted at the Skinners stretching frame (a buliding that can be unlocked via the buildings screen). It is the third tier or item available. It can either be sold for gold or saved up to defeat the 'boss' threatening the settlement and advance to the next!";
			break;
		case 92:
			itemDescription = "This item of cloathing can be crafted at the Skinners stretching frame (a buliding that can be unlocked via the buildings screen). It is the fourth tier or item available. It can either be sold for gold or saved up to defeat the 'boss' threatening the settlement and advance to the next!";
			break;
		case 93:
			itemDescription = "This item of clathing can be crafted at the Skinners stretching frame (a buliding that can be unlocked via the buildings screen). It is the fifth tier or item available. It can either be sold for gold or saved up to defeat the 'boss' threatening the settlement and advance to the next!";
			break;
		case 94:
			itemDescription = "This useful item can be crafted at the Skinners stretching frame (a buliding that can be unlocked via the buildings screen). It is the sixth tier or item available. It can either be sold for gold or saved up to defeat the 'boss' threatening the settlement and advance to the next!";
			break;
			
			
			/////////////////boss loot
		
		case 32:
			itemDescription = "This item is a rare item that can be obtained when digging for ore. It can be sold for a sizable amount of gold.";
			break;
		case 33:
			itemDescription = "This item can be obtained from killing Trows (which can be fought from the resource screen). It can be sold for a sizable amount of gold.";
			break;
		case 34:
			itemDescription = "This item is a rare item that can be obtained when gathering wood. It can be sold for a sizable amount of gold.";
			break;
		case 35:
			itemDescription = "This item can be obtained from killing mermen (which can be fought from the resource screen). It can be sold for a sizable amount of gold.";
			break;
		case 36:
			itemDescription = "This item can be obtained from killing most monsters (which can be fought from the resource screen). It can be sold for a sizable amount of gold.";
			break;
		case 37:
			itemDescription = "This item can be obtained from killing selkiefolk (which can be fought from the resource screen). It can be sold for a sizable amount of gold.";
			break;
		case 38:
			itemDescription = "This item can be obtained from killing witches (which can be fought from the resource screen). It can be sold for a sizable amount of gold.";
			break;
		case 39:
			itemDescription = "This item can be obtained from killing monks (which can be fought from the resource screen). It can be sold for a sizable amount of gold.";
			break;
		case 40:
			itemDescription = "This item can be obtained from killing giants (which can be fought from the resource screen). It can be sold for a sizable amount of gold.";
			break;
		case 41:
			// IDs 41, 44, 45 and 46 return the same Temple text, so the player sees no difference
			// between these four items in their descriptions.
			itemDescription = "This item will be generated automatically for you after purchasing an improvement at the Temple (an improvement that can be made on the buildings screen). It can be sold for a sizable amount of gold.";
			break;
		case 42:
			itemDescription = "This item will be generated automatically for you after purchasing an improvement at the Storytelling Pit (an improvements that can be made on the buildings screen). It can be sold for a sizable amount of gold.";
			break;
		case 43:
			itemDescription = "This item is obtained from defeating a particularly nasty bunch of creatures... No spoilers here!";
			break;
		case 44:
			itemDescription = "This item will be generated automatically for you after purchasing an improvement at the Temple (an improvement that can be made on the buildings screen). It can be sold for a sizable amount of gold.";
			break;
		case 45:
			itemDescription = "This item will be generated automatically for you after purchasing an improvement at the Temple (an improvement that can be made on the buildings screen). It can be sold for a sizable amount of gold.";
			break;
		case 46:
			itemDescription = "This item will be generated automatically for you after purchasing an improvement at the Temple (an improvement that can be made on the buildings screen). It can be sold for a sizable amount of gold.";
			break;
		case 47:
			itemDescription = "This item can be obtained from killing monks or mermen (which can be fought from the resource screen), but only after an upgrade at the Storytelling Pit.  It can be sold for a sizable amount of gold.";
			break;
		case 48:
			// IDs 48, 64, 65 and 66 are the entries whose text says that auto-generation runs only
			// during active play.
			itemDescription = "This item can be obtained from outlaws (which can be fought from the resource screen) and is automatically generated after an upgrade at Bruni's Longhouse.  It can be sold for a sizable amount of gold. Note that autmotically generated items like this will only be produced whilst you are actively playing the game.";
			break;
		case 49:
			itemDescription = "This item can be obtained from killing Vordr Wardens (which can be fought from the resource screen).  It can be sold for a sizable amount of gold.";
			break;
		case 50:
			itemDescription = "This item can be obtained from killing Trolls (which can be fought from the resource screen).  It can be sold for a sizable amount of gold.";
			break;
		case 51:
			itemDescription = "This item can be obtained from killing Vordr Wardens (which can be fought from the resource screen).  It can be sold for a sizable amount of gold.";
			break;
		case 52:
			itemDescription = "This item can be obtained from killing Draugr (which can be fought from the resource screen).  It can be sold for a sizable amount of gold.";
			break;
		case 53:
			itemDescription = "This item can be obtained from killing Trolls (which can be fought from the resource screen).  It can be sold for a sizable amount of gold.";
			break;
		case 54:
			itemDescription = "This item can be obtained from killing Hedgefolk (which can be fought from the resource screen).  It can be sold for a sizable amount of gold.";
			break;
		case 55:
			itemDescription = "This item can be obtained from killing Draugr (which can be fought from the resource screen).  It can be sold for a sizable amount of gold.";
			break;
		case 56:
			itemDescription = "This item can be obtained from killing Hedgefolk (which can be fought from the resource screen).  It can be sold for a sizable amount of gold.";
			break;
		case 57:
			itemDescription = "This item can be obtained from killing something particularly dangerous - nope, not going to spoil it for you! You'll have to be patient and find out yourself.";
			break;
		case 58:
			itemDescription = "This item can be obtained from killing Moor Goblins (which can be fought from the resource screen).  It can be sold for a sizable amount of gold.";
			break;
		case 59:
			itemDescription = "This item can be obtained from killing Sidhe (which can be fought from the resource screen).  It can be sold for a sizable amount of gold and is used in brewing.";
			break;
		case 60:
			itemDescription = "This item can be obtained from killing Banshees (which can be fought from the resource screen).  It can be sold for a sizable amount of gold and is used in brewing.";
			break;
		case 61:
			itemDescription = "This item can be obtained from killing Dar darrig (which can be fought from the resource screen).  It can be sold for a sizable amount of gold and is used in brewing.";
			break;
		case 62:
			itemDescription = "This item can be obtained from killing Abhartach dwarves (which can be fought from the resource screen).  It can be sold for a sizable amount of gold and is used in brewing.";
			break;
		case 63:
			itemDescription = "This item can be obtained from killing Cluricaun or Fear Gorta (which can be fought from the resource screen).  It can be sold for a sizable amount of gold and is used in brewing.";
			break;
		case 64:
			itemDescription = "This item can be auto-generated after purchasing upgrades at Leprechaun grove. It can be sold for a sizable amount of gold and is used in brewing. Note that autmotically generated items like this will only be produced whilst you are actively playing the game.";
			break;
		case 65:
			itemDescription = "This item can be auto-generated after purchasing upgrades at the Ancient forest hart. It can be sold for a sizable amount of gold and is used in brewing. Note that autmotically generated items like this will only be produced whilst you are actively playing the game.";
			break;
		case 66:
			itemDescription = "A beautifully crafted pendant. A great source of income when traded with neighbouring settlements (after upgrade at Mjolnir Carvingstone). Note that autmotically generated items like this will only be produced whilst you are actively playing the game.";
			break;						
			
		// Logs the bad ID and leaves the result as string.Empty. Callers get an empty description
		// rather than an exception, so a missing case shows up only in the log.
		default:
			Debug.LogError("item ID incorrect: " + itemID);
			break;
		}
		// Single exit point: every case assigns and breaks, so the string returned is whatever the
		// matching case set, or empty.
		return itemDescription;
		
	}
	
	//PRODUCTION INFO///////////////////////////
	
	public static string getProductionItemName(int itemID){
		// Same pattern as getItemDescription: string.Empty is the result for unknown IDs, after
		// the default branch logs. Production IDs 1–29 are a separate numbering from item IDs; for
		// example, 1 is bronze hatchets here, while item ID 1 has no description case.
		string itemName = string.Empty;
		
		// The cases fall into the same groups the cost table uses: 1–6 smithy tools, 7–10 kitchen
		// meals, 11–13 spears and bows, 14–17 foods, 18–23 brews and 24–29 skinning goods.
		switch(itemID){
		
		case 1:
			itemName = "Bronze Hatchets";
			break;
		case 2:
			itemName = "Bronze Pickaxes";
			break;
		case 3:
			itemName = "Iron adzes";
			break;
		case 4:
			itemName = "Iron chisels";
			break;
		case 5:
			itemName = "Steel saws";
			break;
		case 6:
			itemName = "Steel augers";
			break;
		case 7:
			itemName = "Salted Trouts";
			break;
		case 8:
			itemName = "Goat stews";
			break;
		case 9:
			itemName = "Roasted boar";
			break;
		case 10:
			itemName = "Smokeed bear";
			break;
		case 11:
			itemName = "Maple spears";
			break;
		case 12:
			itemName = "Yew spears";
			break;
		case 13:
			itemName = "Walnut bows";
			break;
		case 14:
			itemName = "Nut loaves";
			break;
		case 15:
			itemName = "Carrot stews";
			break;
		case 16:
			itemName = "Green soup";
			break;
		case 17:
			itemName = "Apple porridges";
			break;
		case 18:
			itemName = "Crew brews";
			break;
		case 19:
			itemName = "Peek-a-brews";
			break;
		case 20:
			itemName = "Nail ales";
			break;
		case 21:
			itemName = "Entrails";
			break;
		case 22:
			itemName = "Speed meads";
			break;
		case 23:
			itemName = "Bleed meads";
			break;
		case 24:
			itemName = "Cloaks";
			break;
		case 25:
			itemName = "Hardened shoes";
			break;
		case 26:
			itemName = "Waterskins";
			break;
		case 27:
			itemName = "Leather jerkins";
			break;
		case 28:
			itemName = "Vambraces";
			break;
		case 29:
			itemName = "Ropes";
			break;
		
		// Unknown IDs log and return an empty name; no exception is thrown, so the caller must
		// cope with a blank label.
		default:
			Debug.LogError("item ID incorrect: " + itemID);
			break;
		
		}
		// Returns the name set by the matching case, or string.Empty from the initial value.
		return itemName;
	}
	
	
	public static int getProductionBaseDuration(int productionPlace, int item, int quantity) {
		
		// Duration in seconds (900 is commented as 15 minutes). It starts at 0, so a map other
		// than 0, 1 or 2 falls through every branch and returns 0 without logging, and an invalid
		// production place logs and also ends at 0.
		int baseDuration = 0 ;
		
		// productionPlace is read per map: 1 and 2 mean different workshops on each map
		// (smithy/kitchen, spearwright/foodery, skinner/brewery), so the same arguments give
		// different times after a map change.
		if(SaveGameController.currentData.currentMap == 0){
			
			
			if(productionPlace == 1){ //smithy
				
				// Base time before reductions: 900 seconds on maps 0 and 1, 300 on map 2.
				baseDuration = 900; //15 min
				
				// The three checks are cumulative because each threshold is higher than the last.
				// Status 6 takes 140 off, status 7 takes 280 and status 8 or more takes 420,
				// leaving 480 before the building 12 and XP reductions.
				if(getBuildingStatus(10)>5){ //croogel level 6
					baseDuration-=140;
				}
				if(getBuildingStatus(10)>6){ //croogel level 7
					baseDuration-=140;
				}
				if(getBuildingStatus(10)>7){ //croogel level 8
					baseDuration-=140;
				}
				// Building 12 above status 1 takes a further 40 seconds off both map 0 workshops,
				// so this check appears in the smithy and kitchen branches alike.
				if(getBuildingStatus(12)>1){
					baseDuration-=40;
				}
				// The skill reduction is level × 3 × blessing multiplier, truncated to int. With
				// level 20 and a multiplier of 1 it removes 60 seconds; for example, 900 − 420 −
				// 40 − 60 = 380 for a fully upgraded smithy.
				baseDuration-=(int)(convertXPtoLevel(SaveGameController.currentData.smithingXP)*3f*getBlessingProductionDurMultiplier(8));
				
			}
			else if(productionPlace == 2){ //kitchen
				
				// The kitchen uses the same 900 base and 140-second steps as the smithy, but keys
				// them to building 25.
				baseDuration = 900; //15 min
				
				// These thresholds are not contiguous: status 3 and 4 give one step each, and the
				// third step needs status 9 or more. So status 5 through 8 leave the kitchen at
				// 900 − 280.
				if(getBuildingStatus(25)>2){ //geiti level 3
					baseDuration-=140;
				}
				if(getBuildingStatus(25)>3){ //geiti level 4
					baseDuration-=140;
				}
				if(getBuildingStatus(25)>8){ //geiti level 9
					baseDuration-=140;
				}
				if(getBuildingStatus(12)>1){
					baseDuration-=40;
				}
				// The kitchen reduction uses cooking XP with blessing index 9. The foodery branch
				// on map 1 uses the same pair, so cooking skill speeds up both.
				baseDuration-=(int)(convertXPtoLevel(SaveGameController.currentData.cookingXP)*3f*getBlessingProductionDurMultiplier(9));
				
			}
			else{
				Debug.LogError ("production place invalid: " + productionPlace);
			}
			
			
		}
		
		else if(SaveGameController.currentData.currentMap == 1){
			
			// The spearwright on map 1 keys its reductions to buildings 47 and 49 rather than to
			// the map 0 buildings.
			if(productionPlace == 1){ //spearwrights
				
				baseDuration = 900; //15 min
				
				// Buildings 47 and 49 reduce both map 1 workshops by the same amounts. With both
				// above status 1, 900 drops to 400 before the building 39 check.
				if(getBuildingStatus(47)>1){ //avalord level 2
					baseDuration-=200;
				}
				if(getBuildingStatus(49)>1){ //gudmund level 2
					baseDuration-=300;
				}
				// This reset comes after the building reductions and overrides them, putting the
				// time back to 900. It comes before the XP step, so skill still reduces the time.
				// Moving it below that line would also wipe out the skill reduction.
				if(getBuildingStatus(39)==(int)BuildingStatus.completelyFixed){ //jagnar's upgrade
					baseDuration = 900; //always 15 min for this upgrade
				}
				// Spear production scales with woodworking XP and blessing index 11; the other
				// workshops each use their own XP field and index.
				baseDuration-=(int)(convertXPtoLevel(SaveGameController.currentData.woodworkingXP)*3f*getBlessingProductionDurMultiplier(11));
				
			}
			else if(productionPlace == 2){ //foodery
				
				baseDuration = 900; //15 min
				
				if(getBuildingStatus(47)>1){ //avalord level 2
					baseDuration-=200;
				}
				if(getBuildingStatus(49)>1){ //gudmund level 2
					baseDuration-=300;
				}
				if(getBuildingStatus(39)==(int)BuildingStatus.completelyFixed){ //jagnar's upgrade
					baseDuration = 900; //always 15 min for this upgrade
				}
				// Same formula as the map 0 kitchen: cooking XP and blessing index 9, so one skill
				// level shortens both kitchens.
				baseDuration-=(int)(convertXPtoLevel(SaveGameController.currentData.cookingXP)*3f*getBlessingProductionDurMultiplier(9));
			}
			else{
				Debug.LogError ("production place invalid: " + productionPlace);
			}
			
		}
		
		else if(SaveGameController.currentData.currentMap == 2){
			
			// Map 2 workshops start at 300 seconds and have no building reductions in this method.
			// Their buildings act through getProductionQuantityMultiplier instead, which scales
			// the divisor in the last step.
			if(productionPlace == 1){ //skinners
				
				baseDuration = 300; //5 min
				
				baseDuration-=(int)(convertXPtoLevel(SaveGameController.currentData.clothierXP)*3f*getBlessingProductionDurMultiplier(12));
				
			}
			else if(productionPlace == 2){ //brewery
				
				baseDuration = 300; //5 min
				
				// The brewery uses brewing XP with blessing index 10, and the skinner above uses
				// clothier XP with index 12.
				baseDuration-=(int)(convertXPtoLevel(SaveGameController.currentData.brewingXP)*3f*getBlessingProductionDurMultiplier(10));
				
			}
			else{
				Debug.LogError ("production place invalid: " + productionPlace);
			}
			
		}
		
		// Scales the per-batch time by quantity over the multiplier, as a float, then truncates.
		// With multiplier 100, quantity 100 keeps 900 and quantity 50 gives 450. On map 2 with a
		// multiplier of 400, quantity 100 turns 300 into 75. The divisor starts at 100 and is only
		// ever doubled, so it is never zero.
		baseDuration = (int)(baseDuration * ((float)quantity / getProductionQuantityMultiplier()));
		
		return baseDuration;
	}
	
	
	public static int getProductionQuantityMultiplier(){
		
		// 100 is the neutral value: the duration formula divides quantity by it, so 100 units cost
		// exactly one base duration. Maps 0 and 1 always get 100.
		int multiplier = 100;
		if(SaveGameController.currentData.currentMap == 2){
			//hobbit ale houses (cooking)
			if(getBuildingStatus(76)>1){ //level 2
				// Each building 76 threshold doubles the multiplier, and the checks stack: status
				// 2 gives 200, 3 gives 400, 4 gives 800, and 5 or more gives 1600. At 1600 the
				// duration for 100 units is one sixteenth of the base.
				multiplier = (int)(multiplier*2f);
			}
			if(getBuildingStatus(76)>2){ //level 3
				multiplier = (int)(multiplier*2f);
			}
			if(getBuildingStatus(76)>3){ //level 4
				multiplier = (int)(multiplier*2f);
			}
			if(getBuildingStatus(76)>4){ //level 5
				multiplier = (int)(multiplier*2f);
			}
		}
		return multiplier;
	}	
	
	
	
	
	
	/// <summary>
	/// Fills ten out slots with the resource amounts consumed by one production of itemID. What
	/// each slot means depends on the recipe group (metals, meats, woods, nuts, brew ingredients),
	/// as the inline comments show. Most recipes use only slots 1–4; the map 1 foods use 1–8, and
	/// only the brews use all ten.
	/// </summary>
	public static void getProductionItemCost(int itemID, out int resource1, out int resource2, out int resource3, out int resource4, out int resource5, out int resource6, out int resource7, out int resource8, out int resource9, out int resource10){
		
		// C# requires every out parameter to be assigned before return. Zeroing all ten first
		// means any slot a case does not touch reads as zero cost, including slots 5–10 for the
		// four-slot recipes.
		resource1 = 0; resource2 = 0; resource3 = 0; resource4 = 0; resource5 = 0; resource6 = 0; resource7 = 0; resource8 = 0; resource9 = 0; resource10 = 0;
		
		// Cases are grouped by workshop, not by number; 24–29 come before 18–23, which switch
		// matching ignores.
		switch(itemID){
			
		// Smithy recipes: slots 1–4 hold copper, tin, iron ore and coal. Bronze uses equal copper
		// and tin, iron tools use iron ore alone, and steel uses equal iron ore and coal.
		case 1: //bronze hatchets
			resource1 = 4000; //copper
			resource2 = 4000; //tin
			resource3 = 0; //iron ore
			resource4 = 0; //coal
			break;
		case 2: //bronze pickaxes
			resource1 = 5000; //copper
			resource2 = 5000; //tin
			resource3 = 0; //iron ore
			resource4 = 0; //coal
			break;
		case 3: //iron adzes
			resource1 = 0; //copper
			resource2 = 0; //tin
			resource3 = 10000; //iron ore
			resource4 = 0; //coal
			break;
		case 4: //iron chisels
			resource1 = 0; //copper
			resource2 = 0; //tin
			resource3 = 10000; //iron ore
			resource4 = 0; //coal
			break;
		case 5: //steel saws
			resource1 = 0; //copper
			resource2 = 0; //tin
			resource3 = 8000; //iron ore
			resource4 = 8000; //coal
			break;
		case 6: //steel augers
			resource1 = 0; //copper
			resource2 = 0; //tin
			resource3 = 8000; //iron ore
			resource4 = 8000; //coal
			break;
			
		// Kitchen recipes: slots 1–4 hold the four raw meats, and each meal uses one meat. Amounts
		// rise by tier: 5000, 10000, 15000, 20000.
		case 7: //salted trout
			resource1 = 5000; //raw trout
			resource2 = 0; //goat meat
			resource3 = 0; //boar meat
			resource4 = 0; //bear meat
			break;
		case 8: //goat stew
			resource1 = 0; //raw trout
			resource2 = 10000; //goat meat
			resource3 = 0; //boar meat
			resource4 = 0; //bear meat
			break;
		case 9: //roasted boar
			resource1 = 0; //raw trout
			resource2 = 0; //goat meat
			resource3 = 15000; //boar meat
			resource4 = 0; //bear meat
			break;
		case 10: //smoked bear
			resource1 = 0; //raw trout
			resource2 = 0; //goat meat
			resource3 = 0; //boar meat
			resource4 = 20000; //bear meat
			break;
		
			///////// map 1
		
		case 11: //maple spears
			// Slot 1 is a fixed 100 in all three recipes. The main wood, in slots 2–4, rises from
			// 4000 to 20000 to 60000.
			resource1 = 100; //pine wood
			resource2 = 4000; //oak wood
			resource3 = 0; //yew wood
			resource4 = 0; //beech wood
			break;
		case 12: //yew spears
			resource1 = 100; //pine wood
			resource2 = 0; //oak wood
			resource3 = 20000; //yew wood
			resource4 = 0; //beech wood
			break;
		case 13: //walnut bows
			resource1 = 100; //pine wood
			resource2 = 0; //oak wood
			resource3 = 0; //yew wood
			resource4 = 60000; //beech wood
			break;
		case 14: //nut loaves
			// Map 1 food recipes use eight slots: four nuts, then the four meats. Each recipe
			// takes two equal amounts, and the amounts rise by tier: 10000, 20000, 30000, 40000.
			resource1 = 10000; //hazelnuts
			resource2 = 10000; //cobnuts
			resource3 = 0; //peanuts
			resource4 = 0; //walnuts
			resource5 = 0; //raw trout
			resource6 = 0; //goat meat
			resource7 = 0; //boar meat
			resource8 = 0; //bear meat
			break;
		case 15: //carrot stews
			resource1 = 0; //hazelnuts
			resource2 = 0; //cobnuts
			resource3 = 20000; //peanuts
			resource4 = 20000; //walnuts
			resource5 = 0; //raw trout
			resource6 = 0; //goat meat
			resource7 = 0; //boar meat
			resource8 = 0; //bear meat
			break;
		case 16: //green soup
			resource1 = 0; //hazelnuts
			resource2 = 0; //cobnuts
			resource3 = 0; //peanuts
			resource4 = 0; //walnuts
			resource5 = 30000; //raw trout
			resource6 = 30000; //goat meat
			resource7 = 0; //boar meat
			resource8 = 0; //bear meat
			break;
		case 17: //apple porridges
			resource1 = 0; //hazelnuts
			resource2 = 0; //cobnuts
			resource3 = 0; //peanuts
			resource4 = 0; //walnuts
			resource5 = 0; //raw trout
			resource6 = 0; //goat meat
			resource7 = 40000; //boar meat
			resource8 = 40000; //bear meat
			break;
			
			
			
			
			
			
		case 24: //cloaks
			// All six skinning recipes cost only 100 in slot 1. Slots 2–4 are zero, so their cost
			// differs only in duration, and their labels change between cases.
			resource1 = 100; //tree bark
			resource2 = 0; //ales
			resource3 = 0; //shoes
			resource4 = 0; //jerkins
			break;
		case 25: //hardened shoes
			resource1 = 100; //tree bark
			resource2 = 0; //ales
			resource3 = 0; //wine
			resource4 = 0; //jerkins
			break;
		case 26: //waterskins
			resource1 = 100; //tree bark
			resource2 = 0; //ales
			resource3 = 0; //shoes
			resource4 = 0; //jerkins
			break;
		case 27: //leather jerkins
			resource1 = 100; //tree bark
			resource2 = 0; //ales
			resource3 = 0; //shoes
			resource4 = 0; //jerkins
			break;  
		case 28: //vambraces
			resource1 = 100; //tree bark
			resource2 = 0; //ales
			resource3 = 0; //shoes
			resource4 = 0; //jerkins
			break;
		case 29: //ropes
			resource1 = 100; //tree bark
			resource2 = 0; //ales
			resource3 = 0; //wine
			resource4 = 0; //jerkins
			break;
			
			
			
			
			
			
		// Brew recipes use all ten slots: slot 1 is always 100, one of slots 2–4 carries the main
		// cost (2000, 5000 or 10000), and one of slots 5–10 adds 100 of the extra ingredient for
		// that brew.
		case 18: //crew ales
			resource1 = 100; //plums
			resource2 = 2000; //nut loaves
			resource3 = 0; //apple porridges
			resource4 = 0; //speedmeads
			resource5 = 100; //eggs
			resource6 = 0; //mushrooms
			resource7 = 0; //dock
			resource8 = 0; //rye
			resource9 = 0; //grain
			resource10 = 0; //durum wheat
			break;
		case 19: //peek-a-brews
			resource1 = 100; //plums
			resource2 = 2000; //nut loaves
			resource3 = 0; //apple porridges
			resource4 = 0; //speedmeads
			resource5 = 0; //eggs
			resource6 = 100; //mushrooms
			resource7 = 0; //dock
			resource8 = 0; //rye
			resource9 = 0; //grain
			resource10 = 0; //durum wheat
			break;
		case 20: //nail ales
			resource1 = 100; //plums
			resource2 = 0; //nut loaves
			resource3 = 5000; //apple porridges
			resource4 = 0; //speedmeads
			resource5 = 0; //eggs
			resource6 = 0; //mushrooms
			resource7 = 100; //dock
			resource8 = 0; //rye
			resource9 = 0; //grain
			resource10 = 0; //durum wheat
			break;
		case 21: //entrails
			resource1 = 100; //plums
			resource2 = 0; //nut loaves
			resource3 = 5000; //apple porridges
			resource4 = 0; //speedmeads
			resource5 = 0; //eggs
			resource6 = 0; //mushrooms
			resource7 = 0; //dock
			resource8 = 100; //rye
			resource9 = 0; //grain
			resource10 = 0; //durum wheat
			break;
		case 22: //speedmeads
			resource1 = 100; //plums
			resource2 = 0; //nut loaves
			resource3 = 0; //apple porridges
			resource4 = 10000; //speedmeads
			resource5 = 0; //eggs
			resource6 = 0; //mushrooms
			resource7 = 0; //dock
			resource8 = 0; //rye
			resource9 = 100; //grain
			resource10 = 0; //durum wheat
			break;
		case 23: //bleed meads
			resource1 = 100; //plums
			resource2 = 0; //nut loaves
			resource3 = 0; //apple porridges
			resource4 = 10000; //speedmeads
			resource5 = 0; //eggs
			resource6 = 0; //mushrooms
			resource7 = 0; //dock
			resource8 = 0; //rye
			resource9 = 0; //grain
			resource10 = 100; //durum wheat
			break;
		
		
		
		// Unknown IDs log an error; every slot, slots 5–10 included, is already zero from the top
		// of the method, so callers see a zero cost.
		default:
			// Resets slots 1–4, which were already zero from the entry assignments, so the outputs
			// for an unknown ID stay all zero.
			resource1 = 0; resource2 = 0; resource3 = 0; resource4 = 0; 
			Debug.LogError ("itemID invalid: " + itemID);
			break;
		}
		
		
	}
	
	
	
}

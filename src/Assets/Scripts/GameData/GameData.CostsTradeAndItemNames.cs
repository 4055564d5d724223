/*
 * Serves three static lookups on the shared GameData class: what repairing a building costs, what
 * an item is worth when traded, and what an item is called. getBuildingRepairCost fills four
 * type/quantity pairs in two stages. It first picks default resource types from
 * SaveGameController.currentData.currentMap, then picks quantities (and sometimes item-type
 * overrides) from a per-building table tiered by getBuildingStatus. resourceTradeBenefits returns
 * a buy or sell value per item, and the buy value rises when getBuildingStatus reports buildings
 * 16 and 25 past set tiers. getItemName maps the same item IDs to display strings, so the type IDs
 * the other two methods use can be shown to the player.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class GameData : MonoBehaviour {

	/// <summary>
	/// Returns a cost as four slots, each a resource type ID plus a quantity. A slot whose quantity
	/// stays 0 adds nothing to the cost, even when its type is nonzero. The result depends on the
	/// map in the save data and on the building's current status, so calling it again after either
	/// changes can give a different cost. Example: building 10 at status 3 on map 0 gives types 1,
	/// 2, 3, 5 with quantities 6000, 6000, 0, 0.
	/// </summary>
	public static void getBuildingRepairCost(int buildingID, out int resource1Type, out int resource2Type, out int resource3Type, out int resource4Type, out int resource1Qty, out int resource2Qty, out int resource3Qty, out int resource4Qty) {
		// Every out parameter must be assigned before return, and starting at zero means an
		// unknown map, an unknown building or an unmatched status tier yields no cost at all.
		resource1Type = 0;
		resource2Type = 0;
		resource3Type = 0;
		resource4Type = 0;
		resource1Qty = 0;
		resource2Qty = 0;
		resource3Qty = 0;
		resource4Qty = 0;

		// initial setup by map number
		if (SaveGameController.currentData.currentMap == 0) {
			// Map 0 uses all four slots with the generic types 1, 2, 3 and 5, which getItemName
			// calls Wood, Metal, Meat and Coins.
			resource1Type = 1;
			resource2Type = 2;
			resource3Type = 3;
			resource4Type = 5;
		}
		// On map 1 the type in slot 2 moves to 67 and slot 3 has no type. A case below that sets
		// only quantities keeps these slot types.
		if (SaveGameController.currentData.currentMap == 1) {
			resource1Type = 1;
			resource2Type = 67; // farming produce
			resource3Type = 0;
			resource4Type = 5;
		}
		// Map 2 has types only in slots 1 and 4. Maps other than 0, 1 and 2 keep every type at 0.
		if (SaveGameController.currentData.currentMap == 2) {
			resource1Type = 1;
			resource2Type = 0;
			resource3Type = 0;
			resource4Type = 5;
		}
		// get building status for calculations
		int buildingStatus = getBuildingStatus(buildingID);

		// Most cases branch on buildingStatus. "< 2" covers statuses 0 and 1 (and any negative
		// value), and each later tier needs an exact match, so a status past the last listed
		// branch leaves every quantity at 0. Cases without branches charge the same at any status.
		switch (buildingID) {

		// town buildings
		case 0:
			// Buildings 0 through 9 use fixed costs that grow with the ID and do not depend on
			// status.
			resource1Qty = 10;
			break;
		case 1:
			resource1Qty = 10;
			break;
		case 2:
			resource1Qty = 10;
			break;
		case 3:
			resource1Qty = 10;
			resource2Qty = 10;
			break;
		case 4:
			resource1Qty = 10;
			resource2Qty = 10;
			resource3Qty = 5;
			break;
		case 5:
			resource1Qty = 100;
			resource2Qty = 10;
			resource3Qty = 5;
			break;
		case 6:
			resource1Qty = 100;
			resource2Qty = 75;
			resource3Qty = 5;
			break;
		case 7:
			resource1Qty = 150;
			resource2Qty = 100;
			resource3Qty = 75;
			break;
		case 8:
			resource1Qty = 200;
			resource2Qty = 150;
			resource3Qty = 100;
			break;
		case 9:
			resource1Qty = 1500;
			resource2Qty = 1500;
			resource3Qty = 1500;
			resource4Qty = 2000;
			break;
		case 10:
			// Tiers 2 to 4 add 500 to both slots per step. At status 5 the cost jumps to 30000 and
			// a third slot is added: on map 0, 30000 Wood, 30000 Metal and 5000 Meat.
			if (buildingStatus < 2) {
				resource1Qty = 5000;
				resource2Qty = 5000;
			} else if (buildingStatus == 2) {
				resource1Qty = 5500;
				resource2Qty = 5500;
			} else if (buildingStatus == 3) {
				resource1Qty = 6000;
				resource2Qty = 6000;
			} else if (buildingStatus == 4) {
				resource1Qty = 6500;
				resource2Qty = 6500;
			} else if (buildingStatus == 5) {
				resource1Qty = 30000;
				resource2Qty = 30000;
				resource3Qty = 5000;
			} else if (buildingStatus == 6) {
				resource1Qty = 32000;
				resource2Qty = 32000;
				resource3Qty = 5000;
			} else if (buildingStatus == 7) {
				resource1Qty = 38000;
				resource2Qty = 38000;
				resource3Qty = 5000;
			}
			break;
		case 11:
			if (buildingStatus < 2) {
				resource1Qty = 30000;
				resource2Qty = 30000;
			} else if (buildingStatus == 2) {
				resource1Qty = 60000;
				resource2Qty = 60000;
				resource3Qty = 60000;
			} else if (buildingStatus == 3) {
				resource1Qty = 70000;
				resource2Qty = 70000;
				resource3Qty = 70000;
			}
			break;

		// town hall related
		case 12:
			// Slot 2 is skipped here, so only slots 1 and 3 carry a quantity.
			resource1Qty = 100000;
			resource3Qty = 60000;
			break;

		// water mill related
		case 13:
			if (buildingStatus < 2) {
				resource1Qty = 100;
				// Overriding resource1Type inside a tier swaps the map default for a specific item
				// ID, here 22, named Bronze hatchet. The override applies only in this branch, and
				// other tiers keep the map default type.
				resource1Type = 22; // bronze hatchet
			} else if (buildingStatus == 2){
				resource1Qty = 200;
				resource1Type = 24; // iron adze
			} else if (buildingStatus == 3){
				// From status 3 onward the map default type is back in slot 1, because the item
				// override was made only in the earlier branches.
				resource1Qty = 15000;
			} else if (buildingStatus == 4){
				resource1Qty = 30000;
			} else if (buildingStatus == 5){
				resource1Qty = 60000;
			} else if (buildingStatus == 6){
				// The last tier charges only slot 4, the Coins type on every map.
				resource4Qty = 30000;
			}
			break;

		//watermill
		case 14:
			if (buildingStatus < 2){
				resource1Qty = 3000;
			} else if (buildingStatus == 2){
				resource1Qty = 100;
				resource1Type = 23; // bronze pickaxe
			} else if (buildingStatus == 3){
				// Tiers 3 and 5 charge slot 2 alone, so on map 2 they pair a quantity with type 0.
				resource2Qty = 30000;
			} else if (buildingStatus == 4){
				resource1Qty = 200;
				resource1Type = 25; // iron chisel
			} else if (buildingStatus == 5){
				resource2Qty = 60000;
			} 
			break;

		//watermill ladders	
		case 15:
			if (buildingStatus < 2){
				resource3Qty = 15000;
			} else if (buildingStatus == 2){
				resource3Qty = 30000;
			} else if (buildingStatus == 3){
				resource3Qty = 60000;
			} 
			break;
		
		//metal works
		case 16:
			if (buildingStatus < 2){
				resource1Qty = 80000;
				resource3Qty = 40000;
			} else if (buildingStatus == 2){
				resource1Qty = 90000;
				resource2Qty = 90000;
			} else if (buildingStatus == 3){
				resource1Qty = 95000;
			} 
			break;

		//charcoal burner
		case 17:
			if (buildingStatus < 2){
				resource1Qty = 20000;
				resource2Qty = 20000;
			} else if (buildingStatus == 2){
				resource2Qty = 20000;	
				resource3Qty = 7000;
			} else if (buildingStatus == 3){
				resource1Qty = 21000;
				resource2Qty = 21000;
			} else if (buildingStatus == 4){
				resource2Qty = 21000;
				resource3Qty = 7000;
			} else if (buildingStatus == 5){
				resource1Qty = 22000;
				resource2Qty = 22000;
			} else if (buildingStatus == 6){
				resource2Qty = 22000;
				resource3Qty = 100;
				// Slot 3's type is replaced by item 29, so this tier asks for 22000 of slot 2 plus
				// 100 of that dish instead of a slot-3 resource.
				resource3Type = 29; // 29 goat stew
			}  else if (buildingStatus == 7){
				resource1Qty = 23000;
				resource2Qty = 23000;
				resource3Qty = 200;
				resource3Type = 30; // 30 roasted boar
			} 
			break;	

		//bloomery
		case 18:
			if (buildingStatus < 2){
				resource1Qty = 50000;
				resource2Qty = 50000;
			} else if (buildingStatus == 2){
				resource1Qty = 51000;
				resource2Qty = 2000;	
			} else if (buildingStatus == 3){
				resource1Qty = 52000;
				resource3Qty = 2000;
			} else if (buildingStatus == 4){
				resource1Qty = 52000;
				resource2Qty = 2000;
			} else if (buildingStatus == 5){
				resource1Qty = 55000;
				resource3Qty = 2000;
			} 
			break;	

		//blast furnance
		case 19:
			if (buildingStatus < 2){
				resource2Qty = 80000;
				resource3Qty = 20000;
			} else if (buildingStatus == 2){
				resource2Qty = 80000;	
				resource3Qty = 20000;
			} 
			break;	

		//Great Tree Hall
		case 20:
			if (buildingStatus < 2){
				resource1Qty = 90000;
				resource2Qty = 90000;
				resource3Qty = 45000;
			} else if (buildingStatus == 2){
				resource1Qty = 100000;
				resource2Qty = 100000;
				resource3Qty = 90000;
			} else if (buildingStatus == 3){
				resource1Qty = 120000;
				resource2Qty = 120000;	
				resource3Qty = 110000;
			} else if (buildingStatus == 4){
				resource1Qty = 123000;
				resource2Qty = 123000;
				resource3Qty = 110000;
			} else if (buildingStatus == 5){
				resource3Qty = 125000;
			} else if (buildingStatus == 6){
				resource1Qty = 70000;
			}
			break;

		//skald
		case 21:
			resource1Qty = 71000;
			resource2Qty = 52000;
			break;

		//scribe
		case 22:
			resource1Qty = 12000;
			resource2Qty = 12000;
			break;

		//seamster
		case 23:
			if (buildingStatus < 2){
				resource1Qty = 18000;
				resource3Qty = 18000;
			} else if (buildingStatus == 2){
				resource2Qty = 18000;	
			} 
			break;

		//hermit
		case 24:
			resource1Qty = 9000;
			resource2Qty = 9000;
			resource3Qty = 9000;
			break;

		//orchard
		case 25:
			if (buildingStatus < 2){
				resource1Qty = 90000;
				resource2Qty = 80000;
				resource3Qty = 70000;
			} else if (buildingStatus == 2){
				resource1Qty = 95000;
				resource3Qty = 60000;	
			} else if (buildingStatus == 3){
				resource1Qty = 100000;
				resource2Qty = 70000;
			} else if (buildingStatus == 4){
				resource1Qty = 105000;
				resource2Qty = 50000;	
				resource3Qty = 55000;
			} else if (buildingStatus == 5){
				resource1Qty = 110000;
				resource2Qty = 55000;
			} else if (buildingStatus == 6){
				resource1Qty = 115000;
				resource2Qty = 100000;
			} else if (buildingStatus == 7){
				resource1Qty = 120000;
				resource3Qty = 50000;
			} else if (buildingStatus == 8){
				resource1Qty = 200;
				resource1Type = 31; // smoked bear
			} else if (buildingStatus == 9){
				resource1Qty = 130000;
				resource2Qty = 125000;	
				// Slot 4's type is changed from Coins to item 43 with quantity 1, so this final
				// tier needs one specific item alongside the two resource amounts.
				resource4Type = 43; // hagstone
				resource4Qty = 1;
			} 
			break;

		//shrine to the eagle
		case 26:
			// A single large charge in slot 4, with no tiers.
			resource4Qty = 800000;
			break;

		// WOOD CUTTING
		case 27:
			// Cases 27 to 33 are flat costs in slots 1, 2 and 4 that do not change with status.
			resource1Qty = 30;
			resource4Qty = 5;
			break;

		// METAL
		case 28:
			resource1Qty = 20;
			resource2Qty = 20;
			resource4Qty = 5;
			break;

		// COAL
		case 29:
			resource1Qty = 40;
			resource2Qty = 40;
			resource4Qty = 40;
			break;

		// MEAT
		case 30:
			resource1Qty = 40;
			resource2Qty = 40;
			resource4Qty = 100;
			break;

		// WOOLENS
		case 31:
			resource1Qty = 40;
			resource2Qty = 40;
			resource4Qty = 200;
			break;

		// WILD HERBS
		case 32:
			resource1Qty = 40;
			resource2Qty = 40;
			resource4Qty = 100;
			break;

		// WILD PRODUCE
		case 33:
			resource1Qty = 40;
			resource2Qty = 40;
			resource4Qty = 200;
			break;

		// NOBLE TOMB
		case 34:
			resource1Qty = 1500;
			resource2Qty = 1500;
			resource4Qty = 1000;
			break;

		//a'Asgerstowe - Terrible Old Axe 
		case 35:
			if (buildingStatus < 2){
				resource1Qty = 20000;
			} else if (buildingStatus == 2){
				resource1Qty = 50000;
			} 
			break;

		//a'Gunnarstowe - Fabulous Great Ax 
		case 36:
			if (buildingStatus < 2){
				resource2Qty = 20000;
			} else if (buildingStatus == 2){
				resource2Qty = 40000;	
			} else if (buildingStatus == 3){
				resource2Qty = 60000;
			} 
			break;

		//Wurmeater 
		case 37:
			if (buildingStatus < 2){
				resource4Qty = 7500;
			} else if (buildingStatus == 2){
				resource4Qty = 15000;
			} 
			break;

		//Axe Moncton - Double Axe 
		case 38:
			if (buildingStatus < 2){
				resource1Qty = 4000;
				resource2Qty = 4000;
			} else if (buildingStatus == 2){
				resource1Qty = 8000;
				resource2Qty = 8000;	
			} else if (buildingStatus == 3){
				resource4Qty = 18000;
			} else if (buildingStatus == 4){
				resource4Qty = 23000;
			} else if (buildingStatus == 5){
				resource2Qty = 80000;
				resource4Qty = 15000;
			} else if (buildingStatus == 6){
				resource2Qty = 85000;
				resource4Qty = 15000;
			} else if (buildingStatus == 7){
				resource2Qty = 90000;
				resource4Qty = 15000;
			} else if (buildingStatus == 8){
				resource2Qty = 95000;
				resource4Qty = 15000;
			} 
			break;

		//Big Axe Hill - Market Cross
		case 39:
			if (buildingStatus < 2){
				resource4Qty = 8000;
			} else if (buildingStatus == 2){
				resource4Qty = 15000;
			} else if (buildingStatus == 3){
				resource4Qty = 30000;
			} else if (buildingStatus == 4){
				resource4Qty = 40000;
			} else if (buildingStatus == 5){
				resource4Qty = 50000;
			} else if (buildingStatus == 6){
				// This tier overrides three slot types at once and keeps Coins in slot 4: 500 each
				// of items 75, 76 and 77 plus 100000 of slot 4.
				resource1Qty = 500;
				resource2Qty = 500;
				resource3Qty = 500;
				resource4Qty = 100000;
				resource1Type = 75; // nutloaf
				resource2Type = 76; // carrot stew
				resource3Type = 77; // green soup
			} else if (buildingStatus == 7){
				resource1Qty = 500;
				resource4Qty = 150000;
				resource1Type = 78; //78 apple porridge
			} 
			break;

		//Axington - Marketplace
		case 40:
			if (buildingStatus < 2){
				resource1Qty = 200;
				resource4Qty = 30000;
				resource1Type = 72; // 72 maple spear
			} else if (buildingStatus == 2){
				resource1Qty = 200;
				resource4Qty = 35000;
				resource1Type = 73; //73 yew spear
			} else if (buildingStatus == 3){
				resource1Qty = 200;
				// Slot 1 is overridden to item 74 while slot 2 keeps its map default type, so this
				// tier mixes an item with a base resource.
				resource2Qty = 100000;
				resource1Type = 74; //74 walnut bow
			} else if (buildingStatus == 4){
				resource2Qty = 110000;
			} else if (buildingStatus == 5){
				resource4Qty = 50000;
			} else if (buildingStatus == 6){
				resource4Qty = 55000;
			} 
			break;

		//The Great Ivory Tusk - Cutlerer's Shop 
		case 41:
			if (buildingStatus < 2){
				resource1Qty = 100000;
			} else if (buildingStatus == 2){
				resource1Qty = 110000;
			} else if (buildingStatus == 3){
				resource4Qty = 80000;
			} else if (buildingStatus == 4){
				resource4Qty = 90000;
			} 
			break;

		//The Stockade - Tanner's Shop 
		case 42:
			if (buildingStatus < 2){
				resource1Qty = 3000;
			} else if (buildingStatus == 2){
				resource2Qty = 50000;	
				resource4Qty = 70000;
			} else if (buildingStatus == 3){
				resource2Qty = 60000;
				resource4Qty = 75000;
			} else if (buildingStatus == 4){
				resource2Qty = 70000;
				resource4Qty = 80000;		
			}
			break;

		//All Hail - Dental practice 
		case 43:
			if (buildingStatus < 2){
				resource1Qty = 110000;
				resource4Qty = 40000;
			} else if (buildingStatus == 2){
				resource1Qty = 120000;
				resource4Qty = 50000;	
			} else if (buildingStatus == 3){
				resource1Qty = 130000;
				resource4Qty = 60000;
			} 
			break;

		//Ye Bra' Bridge - Skinner's Shop 
		case 44:
			if (buildingStatus < 2){
				resource1Qty = 60000;
				resource4Qty = 70000;
			} else if (buildingStatus == 2){
				resource4Qty = 80000;
			} 
			break;

		//Yew Kid In Town - Woodcarver's Shop 
		case 45:
			if (buildingStatus < 2){
				resource4Qty = 75000;
			} else if (buildingStatus == 2){
				resource4Qty = 85000;
			} 
			break;

		//The Old Oakery - Shipwright's Shop 
		case 46:
			if (buildingStatus < 2){
				resource4Qty = 110000;
			} else if (buildingStatus == 2){
				resource4Qty = 115000;	
			} else if (buildingStatus == 3){
				resource2Qty = 10000;
			} 
			break;

		//Imitatin' Feigen - Pitch Factory 
		case 47:
			if (buildingStatus < 2){
				resource1Qty = 100000;
				resource2Qty = 100000;
				resource4Qty = 130000;
			} else if (buildingStatus == 2){
				resource4Qty = 150000;
			}
			break;

		//Fisworthy - Jetty 
		case 48:
			resource4Qty = 60000;
			break;

		//Arseidae - Great Gate
		case 49:
			if (buildingStatus < 2){
				resource1Qty = 200000;
				resource2Qty = 200000;
			} else if (buildingStatus == 2){
				resource2Qty = 300000;
			} else if (buildingStatus == 3){
				resource1Qty = 150000;
				resource4Qty = 100000;
			} else if (buildingStatus == 4){
				resource4Qty = 150000;
			} 
			break;

		//Hallabarn - Bath 
		case 50:
			// Asks for exactly one of item 57 (named "Dagger of Asger" by getItemName) plus 200000
			// of slot 4.
			resource1Qty = 1;
			resource4Qty = 200000;
			resource1Type = 57; // dagger
			break;

		//The Drum - Theatre 
		case 51:
			if (buildingStatus < 2){
				resource1Qty = 20000;
				resource4Qty = 20000;
			} else if (buildingStatus == 2){
				resource4Qty = 150000;
			} else if (buildingStatus == 3){
				resource4Qty = 160000;
			} else if (buildingStatus == 4){
				resource4Qty = 170000;
			} else if (buildingStatus == 5){
				resource4Qty = 180000;
			} 
			break;

		//Bone Collector - Honey Stick 
		case 52:
			resource4Qty = 150000;
			break;

		//Hitstileet - Trading Post
		case 53:
			resource1Qty = 150;
			break;

		//Ondansuk - Roundhouse 
		case 54:
			resource1Qty = 200;
			resource4Qty = 20;
			break;

		//Cookoor - Society 
		case 55:
			resource1Qty = 250;
			resource4Qty = 20;
			break;

		//Nifawer - Beer Hall
		case 56:
			resource1Qty = 500;
			break;

		//Haffigad - Great Hall
		case 57:
			resource1Qty = 500;
			break;

		//Swinelakes - Moneylenders 
		case 58:
			resource1Qty = 500;
			break;

		//Anasanaldstow - Farmstead 
		case 59:
			resource1Qty = 500;
			break;

		//Husker Du - Dairyshed 
		case 60:
			resource4Qty = 150;
			break;

		//Albirtown - Gardens 
		case 61:
			resource4Qty = 250;
			break;

		//Campensis - Orchard 
		case 62:
			resource1Qty = 300;
			resource4Qty = 120;
			break;

		//Moneymore - Mint
		case 63:
			if (buildingStatus < 2){
				// Type 89 has no inline note here, but getItemName names it Cloak, and case 69
				// below uses the same ID.
				resource1Type = 89;
				resource1Qty = 2000;
			} else if (buildingStatus == 2){
				// Only slot 2 is set in this tier. Slot 1 keeps its map default type with quantity
				// 0, so it adds nothing.
				resource2Type = 90; //hardened shoes
				resource2Qty = 2000;
			} else if (buildingStatus == 3){
				resource1Type = 89;
				resource1Qty = 200;
				resource2Type = 91; // water skin
				resource2Qty = 3000;
			} else if (buildingStatus == 4){
				resource1Type = 89;
				resource1Qty = 200;
				resource2Type = 92; // jerkin
				resource2Qty = 3000;
			} else if (buildingStatus == 5){
				resource1Type = 89;
				resource1Qty = 500;
				resource2Type = 93; // vambrace
				resource2Qty = 5000;
			} else if (buildingStatus == 6){
				resource1Type = 89;
				resource1Qty = 500;
				resource2Type = 94; // rope
				resource2Qty = 6000;
			} 
			break;

		//Redwine Cliff - Winesellers 
		case 64:
			if (buildingStatus < 2){
				// Every tier of this building charges a single slot-2 item, and each step moves to
				// the next item ID from 83 to 88.
				resource2Type = 83; // crew brew
				resource2Qty = 2000;
			} else if (buildingStatus == 2){
				resource2Type = 84; // peek-a-brew
				resource2Qty = 2000;
			} else if (buildingStatus == 3){
				resource2Type = 85; // nail ale
				resource2Qty = 4000;
			} else if (buildingStatus == 4){
				resource2Type = 86; // entrale
				resource2Qty = 4000;
			} else if (buildingStatus == 5){
				resource2Type = 87; // speed mead
				resource2Qty = 6000;
			} else if (buildingStatus == 6){
				resource2Type = 88; // blead mead
				resource2Qty = 6000;
			} 
			break;

		//Noble Mounth - Boatwright 
		case 65:
			if (buildingStatus < 2){
				resource1Qty = 200;
			} else if (buildingStatus == 2){
				resource1Qty = 250;
			} else if (buildingStatus == 3){
				resource1Qty = 300;
			} else if (buildingStatus == 4){
				resource1Qty = 350;
			} else if (buildingStatus == 5){
				resource1Qty = 400;
			} else if (buildingStatus == 6){
				resource1Qty = 450;
			} 
			break;

		//Navalon - Shipyard 
		case 66:
			if (buildingStatus < 2){
				resource1Qty = 20000;
			} else if (buildingStatus == 2){
				resource1Qty = 40000;
			} 
			break;

		//Anavon - Farms
		case 67:
			if (buildingStatus < 2){
				resource1Qty = 20000;
			} else if (buildingStatus == 2){
				resource1Qty = 40000;
			}
			break;

		//Onan's Mire - Hog Pen
		case 68:
			if (buildingStatus < 2){
				resource4Qty = 1000;
			} else if (buildingStatus == 2){
				resource4Qty = 1200;
			} else if (buildingStatus == 3){
				resource4Qty = 1400;
			} else if (buildingStatus == 4){
				resource4Qty = 1600;
			} else if (buildingStatus == 5){
				resource4Qty = 1800;
			} else if (buildingStatus == 6){
				resource4Qty = 2000;
			} 
			break;

		//Horza's Rock - Apiary 
		case 69:
			if (buildingStatus < 2){
				resource1Qty = 10000;
				// Each tier pairs a rising slot-1 amount (10000 up by 2000 per tier) with 1000 of
				// an item from 89 to 93.
				resource2Type = 89; //cloak
				resource2Qty = 1000;
			} else if (buildingStatus == 2){
				resource1Qty = 12000;
				resource2Type = 90; //hardened shoes
				resource2Qty = 1000;
			} else if (buildingStatus == 3){
				resource1Qty = 14000;
				resource2Type = 91; //waterskin
				resource2Qty = 1000;
			} else if (buildingStatus == 4){
				resource1Qty = 16000;
				resource2Type = 92; //jerkin
				resource2Qty = 1000;
			} else if (buildingStatus == 5){
				resource1Qty = 18000;
				resource2Type = 93; //vambrace
				resource2Qty = 1000;
			} 
			break;

		//Forthlevén - Fisherman's Shed
		case 70:
			if (buildingStatus < 2){
				resource1Qty = 30000;
				resource4Qty = 10000;
			} else if (buildingStatus == 2){
				resource1Qty = 35000;
				resource4Qty = 11000;
			} else if (buildingStatus == 3){
				resource1Qty = 40000;
				resource4Qty = 8000;
			} 
			break;

		//Snake Skin - Trader 
		case 71:
			if (buildingStatus < 2){
				resource4Qty = 50000;
			} else if (buildingStatus == 2){
				resource4Qty = 60000;
			} else if (buildingStatus == 3){
				resource4Qty = 70000;
			} else if (buildingStatus == 4){
				resource4Qty = 80000;
			}
			break;

		//Anagon - Wheelwright
		case 72:
			if (buildingStatus < 2){
				resource1Qty = 50000;
				resource4Qty = 20000;
			} else if (buildingStatus == 2){
				resource1Qty = 51000;
				resource4Qty = 25000;	
			} else if (buildingStatus == 3){
				resource1Qty = 52000;
				resource4Qty = 30000;
			} else if (buildingStatus == 4){
				resource1Qty = 53000;
				resource4Qty = 35000;
			}
			break;

		//Criedham - Hideout
		case 73:
			resource1Qty = 20000;
			break;

		//Viepham - Health Centre 
		case 74:
			if (buildingStatus < 2){
				resource1Qty = 5000;
				resource4Qty = 5000;
			} else if (buildingStatus == 2){
				resource1Qty = 10000;
				resource4Qty = 6000;
			} else if (buildingStatus == 3){
				resource1Qty = 15000;
				resource4Qty = 8000;
			} else if (buildingStatus == 4){
				resource1Qty = 20000;
				resource4Qty = 10000;
			} else if (buildingStatus == 5){
				resource4Qty = 12000;
			} else if (buildingStatus == 6){
				resource4Qty = 14000;
			} 
			break;

		//Ea of Monks
		case 75:
			if (buildingStatus < 2){
				resource1Qty = 80000;
			} else if (buildingStatus == 2){
				resource1Qty = 90000;
			} else if (buildingStatus == 3){
				resource1Qty = 100000;
			}
			break;

		//ScrItHarvey - Scroll Monastery
		case 76:
			if (buildingStatus < 2){
				resource1Qty = 100000;
			} else if (buildingStatus == 2){
				resource1Qty = 150000;
			} else if (buildingStatus == 3){
				resource1Qty = 250000;
			} else if (buildingStatus == 4){
				resource1Qty = 150000;
			} 
			break;

		//Swordham - Enchanter 
		case 77:
			resource4Qty = 700000;
			break;

		// An unknown buildingID only logs an error. The caller still gets the map default types
		// with all quantities at 0.
		default:
			Debug.LogError ("buildingID invalid: " + buildingID);
			break;
		}
	}

	/// <summary>
	/// buySell 1 returns a buy value and buySell 2 returns a sell value. Any other buySell returns
	/// 0. For buying, an item with no case stays at 0. For selling, an item with no case returns
	/// -1. The same ID can carry very different values in the two directions, for example item 68
	/// is 1 to buy and 40 to sell.
	/// </summary>
	public static int resourceTradeBenefits(int itemID, int buySell) {
		int buySellvalue = 0;
		if (buySell == 1) { // buying
			switch(itemID) {
			case 6:
				buySellvalue = 1;
				break;
			case 7:
				buySellvalue = 2;
				break;
			case 8:
				buySellvalue = 3;
				break;
			case 9:
				buySellvalue = 4;
				break;
			case 10:
				buySellvalue = 1;
				break;
			case 11:
				buySellvalue = 2;
				break;
			case 12:
				buySellvalue = 3;
				break;
			case 13:
				buySellvalue = 1;
				break;
			case 14:
				buySellvalue = 1;
				break;
			case 15:
				buySellvalue = 2;
				break;
			case 16:
				buySellvalue = 3;
				break;
			case 17:
				buySellvalue = 4;
				break;
			
				//FOOD
			case 18:
				buySellvalue = 1;
				break;
			case 19:
				buySellvalue = 2;
				break;
			case 20:
				buySellvalue = 3;
				break;
			case 21:
				buySellvalue = 4;
				break;
			case 68:
				buySellvalue = 1;
				break;
			case 69:
				buySellvalue = 2;
				break;
			case 70:
				buySellvalue = 3;
				break;
			case 71:
				buySellvalue = 4;
				break;
			case 79:
				buySellvalue = 1;
				break;
			case 81:
				buySellvalue = 3;
				break;
			case 82:
				buySellvalue = 1;
				break;

			//TOOLS		
			case 22:
				// Tools and prepared foods are valued in the hundreds, while logs, ores and raw
				// foods above are valued at 1 to 4.
				buySellvalue = 250;
				break;
			case 23:
				buySellvalue = 450;
				break;
			case 24:
				buySellvalue = 650;
				break;
			case 25:
				buySellvalue = 850;
				break;
			case 26:
				buySellvalue = 1000;
				break;
			case 27:
				buySellvalue = 1200;
				break;

			//FOOD
			case 28:
				buySellvalue = 200;
				break;
			case 29:
				buySellvalue = 250;
				break;
			case 30:
				buySellvalue = 300;
				break;
			case 31:
				buySellvalue = 350;
				break;

			//WEAPONS
			case 72:
				buySellvalue = 300;
				break;
			case 73:
				buySellvalue = 600;
				break;
			case 74:
				buySellvalue = 1200;
				break;
			case 75:
				buySellvalue = 300;
				break;
			case 76:
				buySellvalue = 500;
				break;
			case 77:
				buySellvalue = 700;
				break;
			case 78:
				buySellvalue = 800;
				break;

			//ARMOUR
			case 89:
				buySellvalue = 50;
				break;
			case 90:
				buySellvalue = 60;
				break;
			case 91:
				buySellvalue = 70;
				break;
			case 92:
				buySellvalue = 80;
				break;
			case 93:
				buySellvalue = 90;
				break;
			case 94:
				buySellvalue = 100;
				break;

			//BEERS
			case 83:
				buySellvalue = 300;
				break;
			case 84:
				buySellvalue = 310;
				break;
			case 85:
				buySellvalue = 320;
				break;
			case 86:
				buySellvalue = 330;
				break;
			case 87:
				buySellvalue = 340;
				break;
			case 88:
				buySellvalue = 350;
				break;
			
			//BASIC RAW GOODS
			case 36:
				buySellvalue = 2;
				break;
			case 39:
				buySellvalue = 2;
				break;
			case 35:
				buySellvalue = 3;
				break;
			case 38:
				buySellvalue = 4;
				break;
			case 37:
				buySellvalue = 5;
				break;
			case 40:
				buySellvalue = 10;
				break;
			case 33:
				buySellvalue = 10;
				break;
			case 47:
				buySellvalue = 1;
				break;
			case 45:
				buySellvalue = 1;
				break;
			case 32:
				buySellvalue = 24;
				break;
			case 34:
				buySellvalue = 23;
				break;
			case 41:
				buySellvalue = 2;
				break;
			case 44:
				buySellvalue = 2;
				break;
			case 46:
				buySellvalue = 15;
				break;
			case 42:
				buySellvalue = 20;
				break;
			case 43:
				// Item 43 is listed with 0 explicitly, which gives the same buy value as an
				// unlisted item.
				buySellvalue = 0;
				break;
			
			//TOOLS NEEDED FOR PRODUCTION
			case 58:
				buySellvalue = 3;
				break;
			case 56:
				buySellvalue = 3;
				break;
			case 55:
				buySellvalue = 3;
				break;
			case 53:
				buySellvalue = 30;
				break;
			case 51:
				buySellvalue = 3;
				break;
			case 54:
				buySellvalue = 2;
				break;
			case 49:
				buySellvalue = 2;
				break;
			case 50:
				buySellvalue = 3;
				break;
			case 52:
				buySellvalue = 3;
				break;
			case 48:
				buySellvalue = 4;
				break;
			case 59:
				buySellvalue = 2;
				break;
			case 60:
				buySellvalue = 2;
				break;
			case 61:
				buySellvalue = 2;
				break;
			case 62:
				buySellvalue = 1;
				break;
			case 63:
				buySellvalue = 2;
				break;
			case 64:
				buySellvalue = 2;
				break;
			case 65:
				buySellvalue = 2;
				break;
			case 66:
				buySellvalue = 5;
				break;
			}

		// This bonus applies only to item 36 (Bones) when building 16's status is above 1, and
		// only on the buying path. It is added before the multiplier below, so the multiplier
		// scales it too.
		if (getBuildingStatus(16) > 1 && itemID == 36) {
				buySellvalue += 4;
			}
		// Past status 5 on building 25, every buy value is multiplied by 1.5 using integer math,
		// which truncates. Example: item 36 with both bonuses gives (2 + 4) * 150 / 100 = 9. Item
		// 6 gives 1 * 150 / 100 = 1, so the bonus is lost on a value of 1. Unlisted items stay at
		// 0.
		if (getBuildingStatus(25) > 5) {
				buySellvalue = buySellvalue * 150 / 100;
			}
		}

		// Sell values are fixed and ignore building status. Only the farm and herb IDs listed
		// below can be sold.
		if (buySell == 2) { // selling
			switch(itemID) {
			
				//production raw goods from farm and stockade
			case 58:
				buySellvalue=45;
				break;
			case 56:
				buySellvalue=50;
				break;
			case 55:
				buySellvalue=55;
				break;
			case 52:
				buySellvalue=55;
				break;
			case 68:
				buySellvalue=40;
				break;
			case 69:
				buySellvalue=45;
				break;
			case 71:
				buySellvalue=50;
				break;
			case 70:
				buySellvalue=55;
				break;
			case 59:
				buySellvalue=40;
				break;
			case 60:
				buySellvalue=42;
				break;
			case 61:
				buySellvalue=44;
				break;
			case 62:
				buySellvalue=47;
				break;
			case 63:
				buySellvalue=41;
				break;
			case 64:
				buySellvalue=35;
				break;
			case 65:
				buySellvalue=32;
				break;

			default:
				// -1 marks an item with no sell value, so callers can tell it apart from a real
				// value. The buying path has no such marker and returns 0 instead.
				buySellvalue = -1;
				break;

			}
		}
		
		
		// When buySell is neither 1 nor 2, neither block runs and the starting 0 is returned.
		return buySellvalue;

	}

	/// <summary>
	/// Maps an item ID to its display name. IDs 1 to 5 are generic categories, used by
	/// getBuildingRepairCost as map default slot types. Higher IDs are specific items, and some of
	/// them are overrides in repair costs or keys in resourceTradeBenefits. IDs with no case, such
	/// as 80 or anything above 94, log an error and get the initial value back.
	/// </summary>
	public static string getItemName(int itemID) {

		// Setting the name first gives the default branch a defined value to return, since that
		// branch only logs.
		string itemName = string.Empty;

		switch (itemID) {

		case 1:
			itemName = "Wood";
			break;
		case 6:
			itemName = "Alder logs";
			break;
		case 7:
			itemName = "Oak logs";
			break;
		case 8:
			itemName = "Willow logs";
			break;
		case 9:
			itemName = "Chesnut logs";
			break;
		case 10:
			itemName = "Maple logs";
			break;
		case 11:
			itemName = "Yew logs";
			break;
		case 12:
			itemName = "Walnut logs";
			break;
		case 13:
			itemName = "Hazel logs";
			break;
			
		case 2:
			itemName = "Metal";
			break;
		case 14:
			itemName = "Copper";
			break;
		case 15:
			itemName = "Tin";
			break;
		case 16:
			itemName = "Iron";
			break;
		case 17:
			itemName = "Coal";
			break;
			
		case 3:
			itemName = "Meat";
			break;
		case 18:
			itemName = "Raw trout";
			break;
		case 19:
			itemName = "Raw goat";
			break;
		case 20:
			itemName = "Raw boar";
			break;
		case 21:
			itemName = "Raw bear";
			break;
			
		case 22:
			itemName = "Bronze hatchet";
			break;
		case 23:
			itemName = "Bronze pickaxe";
			break;
		case 24:
			itemName = "Iron adze";
			break;
		case 25:
			itemName = "Iron chisel";
			break;
		case 26:
			itemName = "Steel saw";
			break;
		case 27:
			itemName = "Steel auger";
			break;
			
		case 28:
			itemName = "Salted Trout";
			break;
		case 29:
			itemName = "Goat stew";
			break;
		case 30:
			itemName = "Roasted boar";
			break;
		case 31:
			itemName = "Smoked bear";
			break;
			
		// ID 67 is the slot-2 default type on map 1 in getBuildingRepairCost.
		case 67:
			itemName = "Farming produce";
			break;
		case 68:
			itemName = "Wheat";
			break;
		case 69:
			itemName = "Carrot";
			break;
		case 70:
			itemName = "Apple";
			break;
		case 71:
			itemName = "Barley";
			break;

		case 72:
			itemName = "Maple spear";
			break;
		case 73:
			itemName = "Yew spear";
			break;
		case 74:
			itemName = "Walnut bow";
			break;
		case 75:
			itemName = "Nut loaf";
			break;

		case 76:
			itemName = "Carrot stew";
			break;
		case 77:
			itemName = "Green soup";
			break;
		case 78:
			itemName = "Apple porridge";
			break;
		case 79:
			itemName = "Rye";
			break;
		case 81:
			itemName = "Honey";
			break;

		case 82:
			itemName = "Animal skin";
			break;

		case 83:
			itemName = "Crew brew";
			break;
		case 84:
			itemName = "Peek-a-Brew";
			break;
		case 85:
			itemName = "Nail ale";
			break;
		case 86:
			itemName = "Entrale";
			break;
		case 87:
			itemName = "Speed mead";
			break;
		case 88:
			itemName = "Blead mead";
			break;

		case 89:
			itemName = "Cloak";
			break;
		case 90:
			itemName = "Hardened Shoes";
			break;
		case 91:
			itemName = "Waterskin";
			break;
		case 92:
			itemName = "Leather jerkin";
			break;
		case 93:
			itemName = "Vambrace";
			break;
		case 94:
			itemName = "Rope";
			break;
			
		case 32:
			itemName = "Sunstone";
			break;
		case 33:
			itemName = "Candlestick";
			break;
		case 34:
			itemName = "Raven egg";
			break;
		case 35:
			itemName = "Trident";
			break;
		case 36:
			itemName = "Bones";
			break;
		case 37:
			itemName = "Sapphire";
			break;
		case 38:
			itemName = "Bone dice";
			break;
		case 39:
			itemName = "Robes";
			break;
		case 40:
			itemName = "Charm";
			break;
		case 41:
			itemName = "Runestone";
			break;
		case 42:
			itemName = "Poem";
			break;
		case 43:
			itemName = "Hagstone";
			break;
		case 44:
			itemName = "Wooden box";
			break;
		case 45:
			itemName = "Jar of milk";
			break;
		case 46:
			itemName = "Torch";
			break;
		case 47:
			itemName = "Map";
			break;
		case 48:
			itemName = "Leather grip";
			break;

		case 49:
			itemName = "Warden roots";
			break;
		case 50:
			itemName = "Knife";
			break;
		case 51:
			itemName = "Tree bark";
			break;
		case 52:
			itemName = "All spice";
			break;
		case 53:
			itemName = "Silver pendant";
			break;
		case 54:
			itemName = "Rake";
			break;
		case 55:
			itemName = "Nuts";
			break;
		case 56:
			itemName = "Nettles";
			break;
		case 57:
			itemName = "Dagger of Asger";
			break;
		case 58:
			itemName = "Innards";
			break;
		case 59:
			itemName = "Juniper";
			break;
		case 60:
			itemName = "Bog myrtle";
			break;
		case 61:
			itemName = "Grapes";
			break;
		case 62:
			itemName = "Horn";
			break;
		case 63:
			itemName = "Yarrow";
			break;
		case 64:
			itemName = "Lingonberry";
			break;
		case 65:
			itemName = "Fly agaric";
			break;
		case 66:
			itemName = "Hammer pendant";
			break;

		// Every map sets type 5 as the slot-4 default in getBuildingRepairCost, so slot-4
		// quantities there are amounts of this item unless a case overrides the type.
		case 5:
			itemName = "Coins";
			break;

		case 4:
			itemName = "Loot";
			break;
			
		default:
			// The bad ID goes into the error log so the caller can be traced, and the method still
			// returns normally.
			Debug.LogError ("item ID incorrect: " + itemID);
			break;

		}

		return itemName;
		
	}

}

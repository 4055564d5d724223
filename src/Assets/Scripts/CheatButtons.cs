/*
 * Applies one of nine direct edits to the shared save data in SaveGameController.currentData,
 * chosen by an integer ID. The edits are bulk resource grants or resets, worker counts, a
 * blessing, the next event, city switches and XP. Each branch either writes into the static
 * currentData object or calls static helpers on GameData, PrestigeSceneInitialise and
 * CityStartSetup, so the change is visible to any screen that reads those statics. Branches 6 to 8
 * finish by loading "resource_scene" so the chosen city is shown, while the others stay in the
 * current scene and at most set static flags. An ID outside 1 to 9 falls through every branch and
 * changes nothing.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Has no fields or state of its own; every effect goes to static data owned by other classes, so
/// any number of instances act on the same save.
/// </summary>
public class CheatButtons : MonoBehaviour {

	/// <summary>
	/// Dispatches on buttonID through an if/else chain, so exactly one branch runs per call.
	/// Nothing here saves to disk; the edits sit in currentData until the save controller persists
	/// it.
	/// </summary>
	public void cheatButton(int buttonID) {
		// ID 1 adds to every resource counter rather than overwriting it, so pressing twice
		// doubles the grant. Raw resources get 500000 each, gold 50000000, farming 50000, and
		// crafted goods 500.
		if(buttonID == 1) {
			SaveGameController.currentData.resourceCollectedWoodType1 += 500000;
			SaveGameController.currentData.resourceCollectedWoodType2 += 500000;
			SaveGameController.currentData.resourceCollectedWoodType3 += 500000;
			SaveGameController.currentData.resourceCollectedWoodType4 += 500000;
			SaveGameController.currentData.resourceCollectedOreType1 += 500000;
			SaveGameController.currentData.resourceCollectedOreType2 += 500000;
			SaveGameController.currentData.resourceCollectedOreType3 += 500000;
			SaveGameController.currentData.resourceCollectedOreType4 += 500000;
			SaveGameController.currentData.resourceCollectedMeatType1 += 500000;
			SaveGameController.currentData.resourceCollectedMeatType2 += 500000;
			SaveGameController.currentData.resourceCollectedMeatType3 += 500000;
			SaveGameController.currentData.resourceCollectedMeatType4 += 500000;
			SaveGameController.currentData.resourceCollectedGold += 50000000;
			SaveGameController.currentData.resourceCollectedSmithyType1 += 500;
			SaveGameController.currentData.resourceCollectedSmithyType2 += 500;
			SaveGameController.currentData.resourceCollectedSmithyType3 += 500;
			SaveGameController.currentData.resourceCollectedSmithyType4 += 500;
			SaveGameController.currentData.resourceCollectedSmithyType5 += 500;
			SaveGameController.currentData.resourceCollectedSmithyType6 += 500;
			SaveGameController.currentData.resourceCollectedFarmingType1 += 50000;
			SaveGameController.currentData.resourceCollectedFarmingType2 += 50000;
			SaveGameController.currentData.resourceCollectedFarmingType3 += 50000;
			SaveGameController.currentData.resourceCollectedFarmingType4 += 50000;
			SaveGameController.currentData.resourceCollectedVegFooderyType1 += 500;
			SaveGameController.currentData.resourceCollectedVegFooderyType2 += 500;
			SaveGameController.currentData.resourceCollectedVegFooderyType3 += 500;
			SaveGameController.currentData.resourceCollectedVegFooderyType4 += 500;
			SaveGameController.currentData.resourceCollectedWoodworkType1 += 500;
			SaveGameController.currentData.resourceCollectedWoodworkType2 += 500;
			SaveGameController.currentData.resourceCollectedWoodworkType3 += 500;
			SaveGameController.currentData.resourceCollectedKitchenType1 += 500;
			SaveGameController.currentData.resourceCollectedKitchenType2 += 500;
			SaveGameController.currentData.resourceCollectedKitchenType3 += 500;
			SaveGameController.currentData.resourceCollectedKitchenType4 += 500;
			SaveGameController.currentData.resourceCollectedClothingType1 += 500;
			SaveGameController.currentData.resourceCollectedClothingType2 += 500;
			SaveGameController.currentData.resourceCollectedClothingType3 += 500;
			SaveGameController.currentData.resourceCollectedClothingType4 += 500;
			SaveGameController.currentData.resourceCollectedClothingType5 += 500;
			SaveGameController.currentData.resourceCollectedClothingType6 += 500;
			SaveGameController.currentData.resourceCollectedBrewingType1 += 500;
			SaveGameController.currentData.resourceCollectedBrewingType2 += 500;
			SaveGameController.currentData.resourceCollectedBrewingType3 += 500;
			SaveGameController.currentData.resourceCollectedBrewingType4 += 500;
			SaveGameController.currentData.resourceCollectedBrewingType5 += 500;
			SaveGameController.currentData.resourceCollectedBrewingType6 += 500;
			// Special resources get their own amounts: types 1 to 9 add 1000 times the type number
			// (type 3 gets 3000), and types 10 to 17 add 1000, then 1100 up to 1700.
			SaveGameController.currentData.resourceCollectedSpecialType1 += 1000;
			SaveGameController.currentData.resourceCollectedSpecialType2 += 2000;
			SaveGameController.currentData.resourceCollectedSpecialType3 += 3000;
			SaveGameController.currentData.resourceCollectedSpecialType4 += 4000;
			SaveGameController.currentData.resourceCollectedSpecialType5 += 5000;
			SaveGameController.currentData.resourceCollectedSpecialType6 += 6000;
			SaveGameController.currentData.resourceCollectedSpecialType7 += 7000;
			SaveGameController.currentData.resourceCollectedSpecialType8 += 8000;
			SaveGameController.currentData.resourceCollectedSpecialType9 += 9000;
			SaveGameController.currentData.resourceCollectedSpecialType10 += 1000;
			SaveGameController.currentData.resourceCollectedSpecialType11 += 1100;
			SaveGameController.currentData.resourceCollectedSpecialType12 += 1200;
			SaveGameController.currentData.resourceCollectedSpecialType13 += 1300;
			SaveGameController.currentData.resourceCollectedSpecialType14 += 1400;
			SaveGameController.currentData.resourceCollectedSpecialType15 += 1500;
			SaveGameController.currentData.resourceCollectedSpecialType16 += 1600;
			SaveGameController.currentData.resourceCollectedSpecialType17 += 1700;
		}
		else if(buttonID == 2){
			// The two out values receive the blessings offered by the prestige screen's own
			// selection logic, so this grant follows the same rules as a normal prestige.
			int availBlessing1;
			int availBlessing2;

			PrestigeSceneInitialise.getAvailableBlessings(out availBlessing1, out availBlessing2);

			// A value of -1 means no blessing is available, and the grant is skipped in that case.
			// Only the first offered blessing is granted; availBlessing2 is read but left unused.
			if(availBlessing1 != -1){
				GameData.grantBlessing(availBlessing1);
			}
		}
		else if(buttonID == 3){
			// Moves the save to the next event ID from GameData. The UI is then told about it
			// through static flags instead of direct calls, so whichever screen is active picks
			// them up.
			SaveGameController.currentData.currentEventID = GameData.getNextEventID();
			// Makes the navigation button pulse to point the player at the new event.
			NavigationButtonInitialise.startButtonPulse = true;

			if(Application.loadedLevel == 6) { /* only for hero screen */
				HeroScreenInitialise.startEventButtonFlash = true;
			}
		}
		else if(buttonID == 4){
			// ID 4 overwrites the purchased count of each worker and warrior kind with 100 rather
			// than adding to it, so repeated presses give the same result.
			SaveGameController.currentData.woodsmanPurchased = 100;
			SaveGameController.currentData.minersPurchased = 100;
			SaveGameController.currentData.huntersPurchased = 100;
			SaveGameController.currentData.meleeWarriorsPurchased = 100;
			SaveGameController.currentData.woodsmanPurchased = 100;
			SaveGameController.currentData.farmersPurchased = 100;
			SaveGameController.currentData.trainersPurchased = 100;
			SaveGameController.currentData.rangedWarriorsPurchased = 100;
			SaveGameController.currentData.minersPurchased = 100;
			SaveGameController.currentData.farmersPurchased = 100;
			SaveGameController.currentData.woodsmanPurchased = 100;
			SaveGameController.currentData.mageWarriorsPurchased = 100;
		}
		else if(buttonID == 5){
			// ID 5 sets each resource counter raised by ID 1 back to zero, including gold and all
			// seventeen special types, but leaves workers, XP, events and cities untouched.
			SaveGameController.currentData.resourceCollectedWoodType1 = 0;
			SaveGameController.currentData.resourceCollectedWoodType2 = 0;
			SaveGameController.currentData.resourceCollectedWoodType3 = 0;
			SaveGameController.currentData.resourceCollectedWoodType4 = 0;
			SaveGameController.currentData.resourceCollectedOreType1 = 0;
			SaveGameController.currentData.resourceCollectedOreType2 = 0;
			SaveGameController.currentData.resourceCollectedOreType3 =0;
			SaveGameController.currentData.resourceCollectedOreType4 = 0;
			SaveGameController.currentData.resourceCollectedMeatType1 = 0;
			SaveGameController.currentData.resourceCollectedMeatType2 = 0;
			SaveGameController.currentData.resourceCollectedMeatType3 = 0;
			SaveGameController.currentData.resourceCollectedMeatType4 = 0;
			SaveGameController.currentData.resourceCollectedGold = 0;
			SaveGameController.currentData.resourceCollectedSmithyType1 = 0;
			SaveGameController.currentData.resourceCollectedSmithyType2 = 0;
			SaveGameController.currentData.resourceCollectedSmithyType3 = 0;
			SaveGameController.currentData.resourceCollectedSmithyType4 = 0;
			SaveGameController.currentData.resourceCollectedSmithyType5 = 0;
			SaveGameController.currentData.resourceCollectedSmithyType6 = 0;
			SaveGameController.currentData.resourceCollectedKitchenType1 = 0;
			SaveGameController.currentData.resourceCollectedKitchenType2 = 0;
			SaveGameController.currentData.resourceCollectedKitchenType3 = 0;
			SaveGameController.currentData.resourceCollectedKitchenType4 = 0;
			SaveGameController.currentData.resourceCollectedSpecialType1 = 0;
			SaveGameController.currentData.resourceCollectedSpecialType2 = 0;
			SaveGameController.currentData.resourceCollectedSpecialType3 = 0;
			SaveGameController.currentData.resourceCollectedSpecialType4 = 0;
			SaveGameController.currentData.resourceCollectedSpecialType5 = 0;
			SaveGameController.currentData.resourceCollectedSpecialType6 = 0;
			SaveGameController.currentData.resourceCollectedSpecialType7 = 0;
			SaveGameController.currentData.resourceCollectedSpecialType8 = 0;
			SaveGameController.currentData.resourceCollectedSpecialType9 = 0;
			SaveGameController.currentData.resourceCollectedSpecialType10 = 0;
			SaveGameController.currentData.resourceCollectedSpecialType11 = 0;
			SaveGameController.currentData.resourceCollectedSpecialType12 = 0;
			SaveGameController.currentData.resourceCollectedSpecialType13 = 0;
			SaveGameController.currentData.resourceCollectedSpecialType14 = 0;
			SaveGameController.currentData.resourceCollectedSpecialType15 = 0;
			SaveGameController.currentData.resourceCollectedSpecialType16 = 0;
			SaveGameController.currentData.resourceCollectedSpecialType17 = 0;
			SaveGameController.currentData.resourceCollectedFarmingType1 = 0;
			SaveGameController.currentData.resourceCollectedFarmingType2 = 0;
			SaveGameController.currentData.resourceCollectedFarmingType3 = 0;
			SaveGameController.currentData.resourceCollectedFarmingType4 = 0;
			SaveGameController.currentData.resourceCollectedVegFooderyType1 = 0;
			SaveGameController.currentData.resourceCollectedVegFooderyType2 = 0;
			SaveGameController.currentData.resourceCollectedVegFooderyType3 = 0;
			SaveGameController.currentData.resourceCollectedVegFooderyType4 = 0;
			SaveGameController.currentData.resourceCollectedWoodworkType1 = 0;
			SaveGameController.currentData.resourceCollectedWoodworkType2 = 0;
			SaveGameController.currentData.resourceCollectedWoodworkType3 = 0;
			SaveGameController.currentData.resourceCollectedKitchenType1 = 0;
			SaveGameController.currentData.resourceCollectedKitchenType2 = 0;
			SaveGameController.currentData.resourceCollectedKitchenType3 = 0;
			SaveGameController.currentData.resourceCollectedKitchenType4 = 0;
			SaveGameController.currentData.resourceCollectedClothingType1 = 0;
			SaveGameController.currentData.resourceCollectedClothingType2 = 0;
			SaveGameController.currentData.resourceCollectedClothingType3 = 0;
			SaveGameController.currentData.resourceCollectedClothingType4 = 0;
			SaveGameController.currentData.resourceCollectedClothingType5 = 0;
			SaveGameController.currentData.resourceCollectedClothingType6 = 0;
			SaveGameController.currentData.resourceCollectedBrewingType1 = 0;
			SaveGameController.currentData.resourceCollectedBrewingType2 = 0;
			SaveGameController.currentData.resourceCollectedBrewingType3 = 0;
			SaveGameController.currentData.resourceCollectedBrewingType4 = 0;
			SaveGameController.currentData.resourceCollectedBrewingType5 = 0;
			SaveGameController.currentData.resourceCollectedBrewingType6 = 0;
		}
		else if(buttonID == 6){
			// ID 6 switches to the second city: citySetup is given the zero-based map index 1, and
			// citiesUnlocked becomes 2. In branches 6 to 8, citiesUnlocked is always currentMap
			// plus one.
			CityStartSetup.citySetup(1);
			SaveGameController.currentData.citiesUnlocked = 2;
			SaveGameController.currentData.currentMap = 1;
			// Only this city branch raises the special resource flag, so SpecialResourceUpdater
			// initialises special resources on the next scene. Branches 7 and 8 leave the flag as
			// it was.
			SpecialResourceUpdater.specialResourceInitiate = 1;
			// The scene is reloaded after the save fields change, so the resource scene builds
			// itself from the new city and map values.
			Application.LoadLevel("resource_scene");
		}
		else if(buttonID == 7){
			// ID 7 returns to the first city. It first clears the main progress variables and then
			// runs citySetup(0), so the reset comes before the fresh city state instead of wiping
			// it.
			SaveGameController.currentData.clearMainProgressVariables();
			CityStartSetup.citySetup(0);
			SaveGameController.currentData.citiesUnlocked = 1;
			SaveGameController.currentData.currentMap = 0;
			Application.LoadLevel("resource_scene");
		}
		else if(buttonID == 8){
			// ID 8 jumps to the third city (map index 2) and unlocks three cities, without
			// clearing progress as ID 7 does.
			CityStartSetup.citySetup(2);
			SaveGameController.currentData.citiesUnlocked = 3;
			SaveGameController.currentData.currentMap = 2;
			Application.LoadLevel("resource_scene");
		}
		else if(buttonID == 9){
			// ID 9 gives 10000000 XP to each index from 0 to 12 through GameData.giveXP, thirteen
			// calls in all. Indices 7 and 6 are called out of order, which has no effect because
			// each call is independent.
			GameData.giveXP(0, 10000000); 
			GameData.giveXP(1, 10000000); 
			GameData.giveXP(2, 10000000); 
			GameData.giveXP(3, 10000000); 
			GameData.giveXP(4, 10000000); 
			GameData.giveXP(5, 10000000); 
			GameData.giveXP(7, 10000000); 
			GameData.giveXP(6, 10000000); 
			GameData.giveXP(8, 10000000); 
			GameData.giveXP(9, 10000000); 
			GameData.giveXP(10, 10000000); 
			GameData.giveXP(11, 10000000); 
			GameData.giveXP(12, 10000000); 
		}
	}
}

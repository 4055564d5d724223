/*
 * Turns info-screen button clicks into either a panel switch or a pop-up. A panel switch is two
 * static flags on InfoPanelInitialise. A pop-up starts by mapping the clicked button number to an
 * item or monster ID, using the map in SaveGameController.currentData.currentMap. It then builds
 * the pop-up text from GameData lookups. triggerPopUp writes that text and image IDs into static
 * fields of the scene class that matches Application.loadedLevel. No reference to any panel object
 * is held; all hand-off goes through those static fields.
 */
using UnityEngine;

public class InfoButtonController : MonoBehaviour {
	
	//---- info button ----
	
	public void infoButtonClick(int buttonID){
		// Sets the panel index before raising the update flag, so the flag is never seen alongside
		// a stale index within this call.
		InfoPanelInitialise.activePanel = buttonID;
		InfoPanelInitialise.updateActivePanel = true;
	}

	//---- resource images pop up ----

	//display the pop up window menu
	public void resourceClick(int buttonID){
		//convert the buttonID to an itemID.
		int itemID = -1;
		// A button with no entry for the current map comes back as -1, and that -1 is still passed
		// to the GameData name, description and trade lookups below.
		itemID = getItemIDFromButtonNum(buttonID);

		//get some basic info for the resource - name, description, sell value, buy value.
		string infoString = string.Empty;

		//titel
		infoString = "<size=16>" + GameData.getItemName(itemID) + "</size>\n\n";
		//description
		infoString = infoString + GameData.getItemDescription(itemID) + "\n\n";


		//sell value
		if (itemID != 5){
			// Item 5 gets neither a sell nor a buy line; button 99 yields item 5 on every map. The
			// second argument to resourceTradeBenefits selects sell (1) or buy (2), and
			// abbreviateValue shortens the number for display.
			infoString = infoString + "Sell value (coin): " + GameData.abbreviateValue(GameData.resourceTradeBenefits(itemID, 1)) + "\n\n";
		}

		//buy value
		if (itemID != 5){
			// A buy lookup of -1 means the item has no buy price. This line or the "Can't be
			// bought." line ends the text, so neither adds a trailing newline.
			if (GameData.resourceTradeBenefits(itemID, 2) != -1){
				infoString = infoString + "Buy cost (gold coins): " + GameData.abbreviateValue(GameData.resourceTradeBenefits(itemID, 2));
			}
			else {
				// Only reached when the buy lookup returned -1.
				infoString = infoString + "Can't be bought.";
			}
		}

		//pass to the relevant pop up trigger
		triggerPopUp(infoString, itemID, -1);
	}

	//---- monster images pop up ----
	
	//display the pop up window menu
	public void monsterClick(int buttonID){
		//convert the buttonID to an monsterID.
		int monsterID = -1;
		// Button 99 yields monster 1 on every map, because none of the per-map switches has a case
		// 99 to overwrite it.
		monsterID = getMonsterIDFromButtonNum(buttonID);
		
		//get some basic info for the monster - name, description.
		string infoString = string.Empty;
		
		//titel
		infoString = GameData.getMonsterName(monsterID) + "\n\n";
		//description
		infoString = infoString + GameData.getMonsterDescription(monsterID) + "\n\n";	

		//pass to the relevant pop up trigger
		triggerPopUp(infoString, -1, monsterID);
	}


	//---- happiness info pop up ----
	
	//display the pop up window menu
	public void hapinessClick(){
		//fixed explanation of happiness.
		string infoString = string.Empty;
		
		//titel and text
		infoString = "Happiness\n\nAs you purchase various upgrades and improve the state of the settlement, the happiness of the vikings will increase.\n\nTo get it to 100% you need to unlock every building and upgrade on the buildigs list. You don't necesarily need to have reached 100% to advance to the next settlement, but you will generally find you have to purchase the vast majority of bulidings / improvements in order to do so.";

		//pass to the relevant pop up trigger
		triggerPopUp(infoString, -1, -1);
	}


	//---- get Item or Monster ID ----

   int getItemIDFromButtonNum(int buttonNum){
		// Starts at -1 so any unlisted button, or any map other than 0, 1 or 2, returns -1. The 99
		// check runs first, and the map switches then overwrite it only for the buttons they list.
		int itemID = -1;

		// No map switch has a case 99, so this value survives for every map.
		if (buttonNum == 99)
			itemID = 5;

		//ID by map
		//0 = VIK
		if (SaveGameController.currentData.currentMap == 0){
			// On map 0, buttons 1–4 give items 6–9, 5–22 give 14–31 (button plus 9), and 30–45
			// give 32–47 (button plus 2). Buttons 23–29 stay -1.
			switch (buttonNum){
			case 1:
				itemID = 6;
				break;
			case 2:
				itemID = 7;
				break;
			case 3:
				itemID = 8;
				break;
			case 4:
				itemID = 9;
				break;
			case 5:
				itemID = 14;
				break;
			case 6:
				itemID = 15;
				break;
			case 7:
				itemID = 16;
				break;
			case 8:
				itemID = 17;
				break;
			case 9:
				itemID = 18;
				break;
			case 10:
				itemID = 19;
				break;
			case 11:
				itemID = 20;
				break;
			case 12:
				itemID = 21;
				break;
			case 13:
				itemID = 22;
				break;
			case 14:
				itemID = 23;
				break;
			case 15:
				itemID = 24;
				break;
			case 16:
				itemID = 25;
				break;
			case 17:
				itemID = 26;
				break;
			case 18:
				itemID = 27;
				break;
			case 19:
				itemID = 28;
				break;
			case 20:
				itemID = 29;
				break;
			case 21:
				itemID = 30;
				break;
			case 22:
				itemID = 31;
				break;
			case 30:
				itemID = 32;
				break;
			case 31:
				itemID = 33;
				break;
			case 32:
				itemID = 34;
				break;
			case 33:
				itemID = 35;
				break;
			case 34:
				itemID = 36;
				break;
			case 35:
				itemID = 37;
				break;
			case 36:
				itemID = 38;
				break;
			case 37:
				itemID = 39;
				break;
			case 38:
				itemID = 40;
				break;
			case 39:
				itemID = 41;
				break;
			case 40:
				itemID = 42;
				break;
			case 41:
				itemID = 43;
				break;
			case 42:
				itemID = 44;
				break;
			case 43:
				itemID = 45;
				break;
			case 44:
				itemID = 46;
				break;
			case 45:
				itemID = 47;
				break;
			}
		}
		//1 = EDE
		else if (SaveGameController.currentData.currentMap == 1){
			// The map 1 IDs are not in button order: buttons 6, 7, 8 give 71, 70, 69. Button 30
			// gives item 36, which map 0 reaches through button 34.
			switch (buttonNum){
			case 1:
				itemID = 10;
				break;
			case 2:
				itemID = 11;
				break;
			case 3:
				itemID = 12;
				break;
			case 5:
				itemID = 68;
				break;
			case 6:
				itemID = 71;
				break;
			case 7:
				itemID = 70;
				break;
			case 8:
				itemID = 69;
				break;
			case 13:
				itemID = 72;
				break;
			case 15:
				itemID = 73;
				break;
			case 17:
				itemID = 74;
				break;
			case 19:
				itemID = 75;
				break;
			case 20:
				itemID = 76;
				break;
			case 21:
				itemID = 77;
				break;
			case 22:
				itemID = 78;
				break;
			case 30:
				itemID = 36;
				break;
			case 31:
				itemID = 48;
				break;
			case 32:
				itemID = 49;
				break;
			case 33:
				itemID = 50;
				break;
			case 34:
				itemID = 51;
				break;
			case 35:
				itemID = 52;
				break;
			case 36:
				itemID = 53;
				break;
			case 37:
				itemID = 54;
				break;
			case 38:
				itemID = 55;
				break;
			case 39:
				itemID = 56;
				break;
			case 40:
				itemID = 57;
				break;
			case 41:
				itemID = 58;
				break;
			}
		}
		//2 = U
		else if (SaveGameController.currentData.currentMap == 2){
			// The map 2 table has gaps. For example, buttons 2–4, 8 and 12 stay -1. Item 71 is
			// shared with map 1 button 6, and item 36 with map 0 button 34 and map 1 button 30.
			switch (buttonNum){
			case 1:
				itemID = 82;
				break;
			case 5:
				itemID = 79;
				break;
			case 6:
				itemID = 71;
				break;
			case 7:
				itemID = 81;
				break;
			case 9:
				itemID = 13;
				break;
			case 10:
				itemID = 11;
				break;
			case 11:
				itemID = 12;
				break;
			case 13:
				itemID = 89;
				break;
			case 14:
				itemID = 90;
				break;
			case 15:
				itemID = 91;
				break;
			case 16:
				itemID = 92;
				break;
			case 17:
				itemID = 93;
				break;
			case 18:
				itemID = 94;
				break;
			case 19:
				itemID = 83;
				break;
			case 20:
				itemID = 84;
				break;
			case 21:
				itemID = 85;
				break;
			case 22:
				itemID = 86;
				break;
			case 23:
				itemID = 87;
				break;
			case 24:
				itemID = 88;
				break;
			case 30:
				itemID = 59;
				break;
			case 31:
				itemID = 60;
				break;
			case 32:
				itemID = 61;
				break;
			case 33:
				itemID = 62;
				break;
			case 34:
				itemID = 36;
				break;
			case 35:
				itemID = 63;
				break;
			case 36:
				itemID = 64;
				break;
			case 37:
				itemID = 65;
				break;
			case 38:
				itemID = 66;
				break;
			}
		}
		// Returns the mapped ID or -1, or 5 for button 99.
		return itemID;
	}

	/// <summary>
	/// Same scheme as the item lookup: -1 for unknown buttons, and 1 for button 99 on any map. Then
	/// a per-map table: map 0 buttons 1–8, map 1 buttons 1–6 giving 9–14, and map 2 buttons 1–7
	/// giving 15–21.
	/// </summary>
	int getMonsterIDFromButtonNum(int buttonNum){
		int monsterID = -1;
		
		if (buttonNum == 99)
			monsterID = 1;
		
		//ID by map
		//0 = VIK
		if (SaveGameController.currentData.currentMap == 0){
			// Map 0 is not in button order: button 2 gives 3, button 3 gives 5, button 4 gives 4
			// and button 5 gives 2.
			switch (buttonNum){
			case 1:
				monsterID = 1;
				break;
			case 2:
				monsterID = 3;
				break;
			case 3:
				monsterID = 5;
				break;
			case 4:
				monsterID = 4;
				break;
			case 5:
				monsterID = 2; 
				break;
			case 6:
				monsterID = 6;
				break;
			case 7:
				monsterID = 7;
				break;
			case 8:
				monsterID = 8;
				break;
			}
		}
		//1 = EDE
		else if (SaveGameController.currentData.currentMap == 1){
			switch (buttonNum){
			case 1:
				monsterID = 9;
				break;
			case 2:
				monsterID = 10;
				break;
			case 3:
				monsterID = 11;
				break;
			case 4:
				monsterID = 12;
				break;
			case 5:
				monsterID = 13;
				break;
			case 6:
				monsterID = 14;
				break;
			}
		}
		//2 = U
		else if (SaveGameController.currentData.currentMap == 2){
			switch (buttonNum){
			case 1:
				monsterID = 15;
				break;
			case 2:
				monsterID = 16;
				break;
			case 3:
				monsterID = 17;
				break;
			case 4:
				monsterID = 18;
				break;
			case 5:
				monsterID = 19;
				break;
			case 6:
				monsterID = 20;
				break;
			case 7:
				monsterID = 21;
				break;
			}
		}

		// Returns the mapped ID or -1.
		return monsterID;
	}

	/// <summary>
	/// An itemID or monsterID of -1 means no image of that kind. popupType is always set to 1 here.
	/// Each branch writes the same five fields, on a different scene class chosen by the loaded
	/// scene's build index. A level outside 1–5, such as 0, matches no branch, so nothing is set
	/// and the click shows no pop-up.
	/// </summary>
	void triggerPopUp(string infoString, int itemID, int monsterID){

		//set up the pop ups, based on the scene the user is currently in
		
		//ResourcePanelScene
		if (Application.loadedLevel == 1){
			// The text and image IDs are assigned in the same call as displayPopUp. So all five
			// fields belong to this click by the time this method returns.
			ResourceSceneInitialise.popupType = 1;
			ResourceSceneInitialise.popUpPanelStringStatic = infoString;
			ResourceSceneInitialise.displayPopUp = true;
			ResourceSceneInitialise.popUpItemImageID = itemID;
			ResourceSceneInitialise.popUpMonsterImageID = monsterID;
		}
		//CityPanelScene
		else if (Application.loadedLevel == 2){
			CitySceneInitialiseV2.popupType = 1;
			CitySceneInitialiseV2.popUpPanelStringStatic = infoString;
			CitySceneInitialiseV2.displayPopUp = true;
			CitySceneInitialiseV2.popUpItemImageID = itemID;
			CitySceneInitialiseV2.popUpMonsterImageID = monsterID;
		}
		//StorePanelScene
		else if (Application.loadedLevel == 3){
			StoreSceneInitialise.popupType = 1;
			StoreSceneInitialise.popUpPanelStringStatic = infoString;
			StoreSceneInitialise.displayPopUp = true;
			StoreSceneInitialise.popUpItemImageID = itemID;
			StoreSceneInitialise.popUpMonsterImageID = monsterID;
		}
		//RecruitmentPanelScene
		else if (Application.loadedLevel == 4){
			RecruitmentSceneInitialise.popupType = 1;
			RecruitmentSceneInitialise.popUpPanelStringStatic = infoString;
			RecruitmentSceneInitialise.displayPopUp = true;
			RecruitmentSceneInitialise.popUpItemImageID = itemID;
			RecruitmentSceneInitialise.popUpMonsterImageID = monsterID;
		}
		//ProductionPanelScene
		else if (Application.loadedLevel == 5){
			ProductionSceneInitialiser.popupType = 1;
			ProductionSceneInitialiser.popUpPanelStringStatic = infoString;
			ProductionSceneInitialiser.displayPopUp = true;
			ProductionSceneInitialiser.popUpItemImageID = itemID;
			ProductionSceneInitialiser.popUpMonsterImageID = monsterID;
		}
	}
}

/*
 * Handles every click on the store screen: switching between the two store pages, picking one of
 * three item categories, cycling the trade quantity, selling or buying a single item, selling a
 * whole category after a confirmation popup, and opening the help text. None of these methods
 * redraws anything itself. They set static flags on StoreSceneInitialise and InfoPanelInitialise
 * (updateActivePanel, updateItemButtonText, updateResourceDisplay, displayPopUp), and the screen
 * refreshes when it reads them. Selling and buying first map a button ID to an item type through a
 * switch chosen by SaveGameController.currentData.currentMap. They then price it with
 * GameData.resourceTradeBenefits, using mode 1 to sell and mode 2 to buy.
 * StoreSceneInitialise.tradeMultiplier is shared state: multiplierButtonClick sets it, both trade
 * handlers read it, and the value 123 means "All".
 */
using UnityEngine;
using UnityEngine.UI;

public class StoreButtonController : MonoBehaviour {
	/// <summary>
	/// Label for the current trade quantity; only multiplierButtonClick writes it, showing "x "
	/// plus the abbreviated number or "All".
	/// </summary>
	public Text multiplierText;
	public Text resourceButton1Text;
	public Text resourceButton2Text;
	public Text resourceButton3Text;
	public Text resourceButton4Text;
	public Text resourceButton5Text;
	public Text resourceButton6Text;
	public Text resourceButton7Text;
	public Text resourceButton8Text;
	public Text resourceButton9Text;
	public Text resourceButton10Text;
	public Text resourceButton11Text;
	public Text resourceButton12Text;
	public Text resourceButton13Text;
	public Text resourceButton14Text;
	public Text resourceButton15Text;
	public Text resourceButton16Text;
	public Text resourceButton17Text;
	public Text resourceButton18Text;
	public Text resourceButton19Text;
	public Text resourceButton20Text;
	public Text resourceButton21Text;
	public Text resourceButton22Text;
	public Text resourceButton23Text;
	public Text resourceButton24Text;
	public Text resourceButton25Text;
	public Text resourceButton26Text;
	public Text resourceButton27Text;
	public Text resourceButton28Text;
	public Text resourceButton29Text;
	public Text resourceButton30Text;
	public Text resourceButton31Text;
	public Text resourceButton32Text;
	public Text resourceButton33Text;
	public Text resourceButton34Text;
	public Text resourceButton35Text;
	public Text resourceButton36Text;
	public Text resourceButton37Text;
	public Text resourceButton38Text;
	public Text resourceButton39Text;
	public Text resourceButton40Text;

	//buy button info
	public Text buyResourceButton1Text;
	public Text buyResourceButton2Text;
	public Text buyResourceButton3Text;
	public Text buyResourceButton4Text;
	public Text buyResourceButton5Text;
	public Text buyResourceButton6Text;
	public Text buyResourceButton7Text;
	public Text buyResourceButton8Text;
	public Text buyResourceButton9Text;
	public Text buyResourceButton10Text;
	public Text buyResourceButton11Text;
	public Text buyResourceButton12Text;
	public Text buyResourceButton13Text;
	public Text buyResourceButton14Text;
	public Text buyResourceButton15Text;
	public Text buyResourceButton16Text;
	//buy button info end

	public GameObject sellButton;
	public GameObject buyButton;
	public GameObject sellPanel;
	public GameObject buyPanel;

	public GameObject parentScrollPanel;
	/// <summary>
	/// Confirmation popup for selling a whole category; sellAllButtonClick shows it, and
	/// confirmSellAllButtonClick and declinePopUpSellAllButtonClick hide it.
	/// </summary>
	public GameObject confirmationPopUpPanelObject;

	/// <summary>
	/// Button 1 sets shopScreenState to false and button 2 sets it to true. Both raise
	/// updateActivePanel so the store rebuilds its visible panel on its next check. Any other ID
	/// only logs an error and changes no state.
	/// </summary>
	public void pageButtonClick(int buttonID){
		if (buttonID == 1) {
			StoreSceneInitialise.shopScreenState = false;
			StoreSceneInitialise.updateActivePanel = true;
		} else if (buttonID == 2) {
			StoreSceneInitialise.shopScreenState = true;
			StoreSceneInitialise.updateActivePanel = true;
		}else{
			Debug.LogError ("buttonID incorrect" + buttonID);
		}

	}

	/// <summary>
	/// Button n sets StoreSceneInitialise.filterStatus to n - 1 and InfoPanelInitialise.activePanel
	/// to n, then raises both update flags. For example, button 3 gives filterStatus 2 and
	/// activePanel 3. filterStatus also decides which group of items confirmSellAllButtonClick
	/// sells, so the two must stay in step.
	/// </summary>
	public void filterButtonClick(int buttonID){
		if (buttonID == 1) {
			StoreSceneInitialise.filterStatus = 0;
			StoreSceneInitialise.updateActivePanel = true;
			InfoPanelInitialise.activePanel = 1;
			InfoPanelInitialise.updateActivePanel = true;
		} else if (buttonID == 2) {
			StoreSceneInitialise.filterStatus = 1;
			StoreSceneInitialise.updateActivePanel = true;
			InfoPanelInitialise.activePanel = 2;
			InfoPanelInitialise.updateActivePanel = true;
			} else if (buttonID == 3) {
			StoreSceneInitialise.filterStatus = 2;
			StoreSceneInitialise.updateActivePanel = true;
			InfoPanelInitialise.activePanel = 3;
			InfoPanelInitialise.updateActivePanel = true;
		}else{
			Debug.LogError ("buttonID incorrect" + buttonID);
		}
	}

	//for sell
	public void sellTradeButtonClick(int buttonID){
		
		// Sells up to tradeMultiplier units of the item behind the clicked button, or all of it
		// when the multiplier is 123. It pays resourceTradeBenefits(item, 1) per unit into
		// resourceCollectedGold. Quantities are long because stock and gold totals are long.
		long resourceMultiplier = 0;
		long totalResourceQuantity = 0;
		long calulatedResourceAmount = 0;
		int itemType = -1;

		// At tutorial step 170 selling is blocked completely; only a tooltip is shown and no stock
		// or gold changes.
		if (SaveGameController.currentData.tutorialProgress == 170) {
			TutorialTooltip.generateTooltip ("You can't sell anything right now - head to the production screen to make some hatchets!", 2);
		} else {
			// Button IDs run in three blocks per map, and the blocks line up with the sell-all
			// groups for filterStatus 0, 1 and 2. The same item type can sit behind different IDs
			// on different maps; for example, 36 is button 35 on map 0, 25 on map 1 and 29 on map
			// 2. IDs missing from a switch, such as 23 and 24 on map 0, fall to the default branch
			// and log an error.
			if (SaveGameController.currentData.currentMap == 0) {
				switch (buttonID) {
				case 1:
						itemType = 6;
						break;
					case 2:
						itemType = 7;
						break;
					case 3:
						itemType = 8;
						break;
					case 4:
						itemType = 9;
						break;
					case 5:
						itemType = 14;
						break;
					case 6:
						itemType = 15;
						break;
					case 7:
						itemType = 16;
						break;
					case 8:
						itemType = 17;
						break;
					case 9:
						itemType = 18;
						break;
					case 10:
						itemType = 19;
						break;
					case 11:
						itemType = 20;
						break;
					case 12:
						itemType = 21;
						break;
					case 13:
						itemType = 22;
						break;
					case 14:
						itemType = 23;
						break;
					case 15:
						itemType = 24;
						break;
					case 16:
						itemType = 25;
						break;
					case 17:
						itemType = 26;
						break;
					case 18:
						itemType = 27;
						break;
					case 19:
						itemType = 28;
						break;
					case 20:
						itemType = 29;
						break;
					case 21:
						itemType = 30;
						break;
					case 22:
						itemType = 31;
						break;
					case 25:
						itemType = 32;
						break;
					case 26:
						itemType = 33;
						break;
					case 27:
						itemType = 34;
						break;
					case 28:
						itemType = 35;
						break;
					case 29:
						itemType = 36;
						break;
					case 30:
						itemType = 37;
						break;
					case 31:
						itemType = 38;
						break;
					case 32:
						itemType = 39;
						break;
					case 33:
						itemType = 40;
						break;
					case 34:
						itemType = 41;
						break;
					case 35:
						itemType = 42;
						break;
					case 36:
						itemType = 44;
						break;
					case 37:
						itemType = 45;
						break;
					case 38:
						itemType = 46;
						break;
					case 39:
						itemType = 47;
						break;
					default:
						Debug.LogError ("buttonID incorrect: " + buttonID);
						break;
				}
			} else if (SaveGameController.currentData.currentMap == 1) {
				switch (buttonID) {
				case 1:
						itemType = 10;
						break;
					case 2:
						itemType = 11;
						break;
					case 3:
						itemType = 12;
						break;
					case 4:
						itemType = 68;
						break;
					case 5:
						itemType = 69;
						break;
					case 6:
						itemType = 70;
						break;
					case 7:
						itemType = 71;
						break;
					case 13:
						itemType = 72;
						break;
					case 14:
						itemType = 73;
						break;
					case 15:
						itemType = 74;
						break;
					case 16:
						itemType = 75;
						break;
					case 17:
						itemType = 76;
						break;
					case 18:
						itemType = 77;
						break;
					case 19:
						itemType = 78;
						break;
					case 25:
						itemType = 36;
						break;
					case 26:
						itemType = 48;
						break;
					case 27:
						itemType = 49;
						break;
					case 28:
						itemType = 50;
						break;
					case 29:
						itemType = 51;
						break;
					case 30:
						itemType = 52;
						break;
					case 31:
						itemType = 53;
						break;
					case 32:
						itemType = 54;
						break;
					case 33:
						itemType = 55;
						break;
					case 34:
						itemType = 56;
						break;
					case 35:
						itemType = 58;
						break;
					default:
						Debug.LogError ("buttonID incorrect: " + buttonID);
						break;
				}
			} else if (SaveGameController.currentData.currentMap == 2) {
				switch (buttonID) {
				case 1:
						itemType = 82;
						break;
					case 2:
						itemType = 13;
						break;
					case 3:
						itemType = 11;
						break;
					case 4:
						itemType = 12;
						break;
				case 5:
					itemType = 79;
						break;
					case 6:
						itemType = 71;
						break;
					case 7:
						itemType = 81;
						break;
					case 13:
						itemType = 89;
						break;
					case 14:
						itemType = 90;
						break;
					case 15:
						itemType = 91;
						break;
					case 16:
						itemType = 92;
						break;
					case 17:
						itemType = 93;
						break;
					case 18:
						itemType = 94;
						break;
					case 19:
						itemType = 83;
						break;
					case 20:
						itemType = 84;
						break;
					case 21:
						itemType = 85;
						break;
					case 22:
						itemType = 86;
						break;
					case 23:
						itemType = 87;
						break;
					case 24:
						itemType = 88;
						break;
					case 25:
						itemType = 59;
						break;
					case 26:
						itemType = 60;
						break;
					case 27:
						itemType = 61;
						break;
					case 28:
						itemType = 62;
						break;
					case 29:
						itemType = 36;
						break;
					case 30:
						itemType = 63;
						break;
					case 31:
						itemType = 64;
						break;
					case 32:
						itemType = 65;
						break;
					case 33:
						itemType = 66;
						break;
					default:
						Debug.LogError ("buttonID incorrect: " + buttonID);
						break;
				}
			}
			// The per-unit sale price comes from mode 1 of resourceTradeBenefits. The held
			// quantity is read before anything is spent, so the amount can be capped at what the
			// player actually has.
			resourceMultiplier = GameData.resourceTradeBenefits (itemType, 1);
			totalResourceQuantity = GameData.getTotalResourceByType (itemType, false);

			// Picks the amount to sell. With multiplier 10: holding 25 sells 10, holding 4 sells
			// 4, and holding 0 leaves the amount at 0. With 123 ("All"), the whole stock is sold,
			// so 25 held sells all 25.
			if (StoreSceneInitialise.tradeMultiplier != 123) {
				if (totalResourceQuantity >= StoreSceneInitialise.tradeMultiplier) {
					calulatedResourceAmount = StoreSceneInitialise.tradeMultiplier;
				} else if (totalResourceQuantity > 0) {
					calulatedResourceAmount = totalResourceQuantity;
				}
			} else {
				calulatedResourceAmount = totalResourceQuantity;
			}

			// Nothing happens when the amount is zero. Otherwise stock goes down by the amount and
			// gold goes up by amount times price; for example, 10 units at 3 each add 30.
			// Statistic 10 gets the same 30, so the statistic follows gold earned rather than
			// units sold.
			if (calulatedResourceAmount > 0) {
				GameData.spendResourceByType (itemType, calulatedResourceAmount, false);
				SaveGameController.currentData.resourceCollectedGold += calulatedResourceAmount * resourceMultiplier;
				AchievementsController.updateStatisticValue (10, (calulatedResourceAmount * resourceMultiplier));
				InfoPanelInitialise.updateResourceDisplay = true;
				StoreSceneInitialise.updateItemButtonText = true;
				// After the sale, the stock is checked again. If it is now below 1, the Image on
				// this component's own GameObject is tinted to 60% alpha so the button looks
				// dimmed.
				Color darkButtonColor = new Color (1f, 1f, 1f, 0.6f);
				if (GameData.getTotalResourceByType (itemType, false) < 1) {
					this.gameObject.GetComponent<Image> ().color = darkButtonColor;
				}
				// Reaching tutorial step 90 with a sale moves the tutorial to 95 and sets
				// build3/4/5Progress to 1. confirmSellAllButtonClick repeats this same block, so
				// either kind of sale can move the tutorial on.
				if (SaveGameController.currentData.tutorialProgress == 90) {
					TutorialProgressController.advanceTutorialVariable (95);
					SaveGameController.currentData.build3Progress = 1;
					SaveGameController.currentData.build4Progress = 1;
					SaveGameController.currentData.build5Progress = 1;
					TutorialTooltip.generateTooltip("Nice job. Continue gathering resources and unlock the other three resource locations ('mine', 'fishing cove' and 'raiding outpost') via the buildings and improvements screen.", 2);
				}
			}
		}

	}

	//for buy
	public void buyTradeButtonClick(int buttonID){
		// Buys the item behind the clicked button, paying with item type 5 at
		// resourceTradeBenefits(item, 2) per unit. The quantity and price are int here, unlike in
		// the sell path.
		int resourceMultiplier = 0;
		int totalResourceQuantity = 0;
		int itemType = -1;
		bool buyEligable = false;

		// On map 0 buying is refused. Only an error is logged, and buyEligable stays false, so no
		// currency is spent.
		if (SaveGameController.currentData.currentMap == 0) {
			Debug.LogError ("trying to buy items in clan 1 when shouldn't be able to.");
		} else if (SaveGameController.currentData.currentMap == 1) {
			switch (buttonID) {
			case 1:
				itemType = 68;
				break;
			case 2:
				itemType = 69;
				break;
			case 3:
				itemType = 71;
				break;
			case 4:
				itemType = 70;
				break;
			case 7:
				itemType = 55;
				break;
			case 8:
				itemType = 52;
				break;
			case 9:
				itemType = 56;
				break;
			case 10:
				itemType = 58;
				break;
			default:
				Debug.LogError ("buttonID incorrect: " + buttonID);
				break;
			}
			// buyEligable is set after the switch whatever the button ID was, so an ID that hit
			// the default branch still goes on to the trade code.
			buyEligable = true;
		} else if (SaveGameController.currentData.currentMap == 2) {
			switch (buttonID) {
			case 7:
				itemType = 59;
				break;
			case 8:
				itemType = 60;
				break;
			case 9:
				itemType = 61;
				break;
			case 10:
				itemType = 62;
				break;
			case 11:
				itemType = 63;
				break;
			case 12:
				itemType = 64;
				break;
			case 13:
				itemType = 65;
				break;
			default:
				Debug.LogError ("buttonID incorrect: " + buttonID);
				break;
			}
			buyEligable = true;
		}
		if (buyEligable) {
			// The unit price uses mode 2 of resourceTradeBenefits, which is separate from the mode
			// 1 sale price.
			resourceMultiplier = GameData.resourceTradeBenefits (itemType, 2);
			// In "All" mode the player buys as many whole units as type-5 stock allows. Integer
			// division rounds down, so 250 held at 30 each buys 8 and leaves 10.
			if(StoreSceneInitialise.tradeMultiplier == 123){
				totalResourceQuantity = (int)(GameData.getTotalResourceByType (5, false) / resourceMultiplier);

			}else{
				// With a fixed multiplier the full amount is bought only if it is affordable;
				// multiplier 10 at price 30 needs 300. With less, for example 250, the code falls
				// back to the same rounded-down count (8). If the player holds 0, the count stays
				// 0.
				if (GameData.getTotalResourceByType (5, false) >= (resourceMultiplier * StoreSceneInitialise.tradeMultiplier)) {
				totalResourceQuantity = StoreSceneInitialise.tradeMultiplier;
			} else if (GameData.getTotalResourceByType (5, false) > 0) {
					totalResourceQuantity = (int)(GameData.getTotalResourceByType (5, false) / resourceMultiplier);
				}
			}
			if (totalResourceQuantity > 0) {
				// The count is widened to long before it is multiplied, so the cost passed to
				// spendResourceByType is worked out in 64-bit. Currency is spent first, then the
				// item is given, then statistic 11 records units bought, not currency spent.
				GameData.spendResourceByType (5, ((long)totalResourceQuantity * resourceMultiplier), false);
				GameData.giveResourceByType (itemType, totalResourceQuantity);
				AchievementsController.updateStatisticValue (11, totalResourceQuantity);
				InfoPanelInitialise.updateResourceDisplay = true;
				StoreSceneInitialise.updateItemButtonText = true;
				Color darkButtonColor = new Color (1f, 1f, 1f, 0.6f);
				// This button is dimmed once the remaining type-5 stock can no longer pay for even
				// one unit at this item's price.
				if (GameData.getTotalResourceByType (5, false) < resourceMultiplier) {
					this.gameObject.GetComponent<Image> ().color = darkButtonColor;
				}

			}
		}
	}

	/// <summary>
	/// Cycles the trade quantity 1 → 10 → 100 → 1000 → 10000 → 123 ("All") → 1. Any value outside
	/// that cycle resets to 1, so an unexpected value cannot leave the button stuck.
	/// </summary>
	public void multiplierButtonClick(){


		if (StoreSceneInitialise.tradeMultiplier == 1) {
			StoreSceneInitialise.tradeMultiplier = 10;
		} else if (StoreSceneInitialise.tradeMultiplier == 10) {
			StoreSceneInitialise.tradeMultiplier = 100;
		} else if (StoreSceneInitialise.tradeMultiplier == 100) {
			StoreSceneInitialise.tradeMultiplier = 1000;
		} else if (StoreSceneInitialise.tradeMultiplier == 1000) {
			StoreSceneInitialise.tradeMultiplier = 10000;
		} else if (StoreSceneInitialise.tradeMultiplier == 10000) {
			StoreSceneInitialise.tradeMultiplier = 123;
		} else if (StoreSceneInitialise.tradeMultiplier == 123) {
			StoreSceneInitialise.tradeMultiplier = 1;
		} else {
			StoreSceneInitialise.tradeMultiplier = 1;
		}

		// 123 is shown as "All" rather than as a number, because both trade handlers treat it as
		// "use the whole stock or budget".
		if (StoreSceneInitialise.tradeMultiplier != 123) {
			multiplierText.text = "x " + GameData.abbreviateValue (StoreSceneInitialise.tradeMultiplier);
		} else {
			multiplierText.text = "All";
		}
		// The item buttons are flagged for a text refresh because the amounts they show depend on
		// the multiplier.
		StoreSceneInitialise.updateItemButtonText = true;
	}

	/// <summary>
	/// Only opens the confirmation popup; no stock changes until confirmSellAllButtonClick runs.
	/// </summary>
	public void sellAllButtonClick(){
		confirmationPopUpPanelObject.SetActive (true);
	}

	public void confirmSellAllButtonClick(){

		// This uses the same tutorial-170 block as a single sale, so confirming at that step
		// leaves the popup open and sells nothing.
		if (SaveGameController.currentData.tutorialProgress == 170) {
			TutorialTooltip.generateTooltip ("You can't sell anything right now - head to the production screen to make some hatchets!", 2);
		} else {
			// Sells the whole stock of every item type in the group picked by the current map and
			// filterStatus. Each list has the same item types as the matching block of sell-button
			// IDs. A filterStatus outside 0–2, or a map outside 0–2, sells nothing, but the flags
			// below are still raised.
			if (SaveGameController.currentData.currentMap == 0) {
				if (StoreSceneInitialise.filterStatus == 0) {
					singularItemTradeAll (6);
					singularItemTradeAll (7);
					singularItemTradeAll (8);
					singularItemTradeAll (9);
					singularItemTradeAll (14);
					singularItemTradeAll (15);
					singularItemTradeAll (16);
					singularItemTradeAll (17);
					singularItemTradeAll (18);
					singularItemTradeAll (19);
					singularItemTradeAll (20);
					singularItemTradeAll (21);
				} else if (StoreSceneInitialise.filterStatus == 1) {
					singularItemTradeAll (22);
					singularItemTradeAll (23);
					singularItemTradeAll (24);
					singularItemTradeAll (25);
					singularItemTradeAll (26);
					singularItemTradeAll (27);
					singularItemTradeAll (28);
					singularItemTradeAll (29);
					singularItemTradeAll (30);
					singularItemTradeAll (31);
				} else if (StoreSceneInitialise.filterStatus == 2) {
					singularItemTradeAll (32);
					singularItemTradeAll (33);
					singularItemTradeAll (34);
					singularItemTradeAll (35);
					singularItemTradeAll (36);
					singularItemTradeAll (37);
					singularItemTradeAll (38);
					singularItemTradeAll (39);
					singularItemTradeAll (40);
					singularItemTradeAll (41);
					singularItemTradeAll (42);
					singularItemTradeAll (44);
					singularItemTradeAll (45);
					singularItemTradeAll (46);
					singularItemTradeAll (47);
				}
			} else if (SaveGameController.currentData.currentMap == 1) {
				if (StoreSceneInitialise.filterStatus == 0) {
					singularItemTradeAll (10);
					singularItemTradeAll (11);
					singularItemTradeAll (12);
					singularItemTradeAll(68);
					singularItemTradeAll(69);
					singularItemTradeAll(70);
					singularItemTradeAll(71);
				} else if (StoreSceneInitialise.filterStatus == 1) {
					singularItemTradeAll (72);
					singularItemTradeAll (73);
					singularItemTradeAll (74);
					singularItemTradeAll (75);
					singularItemTradeAll (76);
					singularItemTradeAll (77);
					singularItemTradeAll (78);
				} else if (StoreSceneInitialise.filterStatus == 2) {
					singularItemTradeAll (36);
					singularItemTradeAll (48);
					singularItemTradeAll (49);
					singularItemTradeAll (50);
					singularItemTradeAll (51);
					singularItemTradeAll (52);
					singularItemTradeAll (53);
					singularItemTradeAll (54);
					singularItemTradeAll (55);
					singularItemTradeAll (56);
					singularItemTradeAll (58);
				}
			} else if (SaveGameController.currentData.currentMap == 2) {
				if (StoreSceneInitialise.filterStatus == 0) {
					singularItemTradeAll (82);
					singularItemTradeAll (13);
					singularItemTradeAll (11);
					singularItemTradeAll (12);
				singularItemTradeAll (79);
					singularItemTradeAll (71);
					singularItemTradeAll (81);
				} else if (StoreSceneInitialise.filterStatus == 1) {
					singularItemTradeAll (89);
					singularItemTradeAll (90);
					singularItemTradeAll (91);
					singularItemTradeAll (92);
					singularItemTradeAll (93);
					singularItemTradeAll (94);
					singularItemTradeAll (83);
					singularItemTradeAll (84);
					singularItemTradeAll (85);
					singularItemTradeAll (86);
					singularItemTradeAll (87);
					singularItemTradeAll (88);
				} else if (StoreSceneInitialise.filterStatus == 2) {
					singularItemTradeAll (59);
					singularItemTradeAll (60);
					singularItemTradeAll (61);
					singularItemTradeAll (62);
					singularItemTradeAll(36);
					singularItemTradeAll (63);
					singularItemTradeAll (65);
					singularItemTradeAll (64);
					singularItemTradeAll (66);
				}
			}

			// The display flags are raised once, after all the per-item sales, because
			// singularItemTradeAll does not set them itself. The popup is then closed.
			InfoPanelInitialise.updateResourceDisplay = true;
			StoreSceneInitialise.updateItemButtonText = true;
			confirmationPopUpPanelObject.SetActive (false);
			// This is the same tutorial step-90 advance as in sellTradeButtonClick.
			if (SaveGameController.currentData.tutorialProgress == 90) {
				TutorialProgressController.advanceTutorialVariable (95);
				SaveGameController.currentData.build3Progress = 1;
				SaveGameController.currentData.build4Progress = 1;
				SaveGameController.currentData.build5Progress = 1;
				TutorialTooltip.generateTooltip("Nice job. Continue gathering resources and unlock the other three resource locations ('mine', 'fishing cove' and 'raiding outpost') via the buildings and improvements screen.", 2);
			}
		}
	}

	/// <summary>
	/// Sells the entire stock of one item type whatever tradeMultiplier is set to, and adds stock
	/// times the mode 1 price to gold and to statistic 10. Items with zero stock are skipped before
	/// the price is looked up. This method does not dim buttons, raise display flags or touch the
	/// tutorial; its caller handles those.
	/// </summary>
	private void singularItemTradeAll(int itemType){
		long totalResourceQuantity = GameData.getTotalResourceByType (itemType, false);
		if(totalResourceQuantity > 0){
			int resourceMultiplier = GameData.resourceTradeBenefits (itemType, 1);
			GameData.spendResourceByType (itemType, totalResourceQuantity, false);
			// The int price is multiplied by the long quantity, so the product is computed as long
			// before it is added to gold.
			SaveGameController.currentData.resourceCollectedGold += (totalResourceQuantity * resourceMultiplier);
			AchievementsController.updateStatisticValue (10, (totalResourceQuantity * resourceMultiplier));
		}
	}

	/// <summary>
	/// Closes the confirmation popup without selling anything or raising any update flags.
	/// </summary>
	public void declinePopUpSellAllButtonClick(){
		confirmationPopUpPanelObject.SetActive (false);
	}

	/// <summary>
	/// Writes the help text into a static string, then raises displayPopUp with popupType 1 and
	/// both image IDs cleared to -1. The popup itself is built by whatever reads those statics.
	/// </summary>
	public void helpButton(){
		StoreSceneInitialise.popUpPanelStringStatic = "The Shop Screen" +
			"\n\nSelling" +
			"\nYou'll can sell practically any item. Items are filtered into 3 categories: resources, produced items and loot / other. Using the 'sell all' button in the top right means you can sell all items of the category you are currently viewing, or for finer control you can use the button above that to affect the multiplier for selling specific items. The value of each item remains constant, although in some cities there are improvements to get you more cash when selling."+
			"\n\n\nBuying" +
			"\nWith the exception of settlement 1, you will find certain items can be bought. As you may expect, the cost for purchasing is substantially higher than the selling price. Perhaps you have found yourself with an abundance of money or one particular kind of item? In that case you might want to consider purchasing certain items to get you to your goal faster.";
		StoreSceneInitialise.displayPopUp = true;
		StoreSceneInitialise.popupType = 1;
		StoreSceneInitialise.popUpItemImageID = -1;
		StoreSceneInitialise.popUpMonsterImageID = -1;
	}
}

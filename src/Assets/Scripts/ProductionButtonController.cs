/*
 * Handles the production screen's buttons for two production panels, reading and writing the
 * shared save data in SaveGameController.currentData. Selecting an item sets its status to 2 and
 * drops any other selected item on that panel to 1; getActiveItemID later finds the selection by
 * that status, so an item must be selected before the claim button can start anything. The claim
 * button checks and removes ingredients and records the item and quantity. Once the panel's status
 * reads 2, each tap pays out a chunk. Cancelling passes the panel through a static field and
 * refunds the ingredients of whole unclaimed batches.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Each public method is a button handler that returns nothing. Its results go into save data, UI
/// components, or static flags that other scene scripts read, such as refreshQuantityTexts and
/// updateResourceDisplay.
/// </summary>
public class ProductionButtonController : MonoBehaviour {
	//public variables to be linked up in the inspector
	public Text multiplierText;
	/// <summary>
	/// Panel 1 buttons tinted by toggleButtonState. Which save-data status each one reflects
	/// depends on currentMap, and on map 1 only the first three are recoloured.
	/// </summary>
	public GameObject panel1Item1ButtonObject;
	public GameObject panel1Item2ButtonObject;
	public GameObject panel1Item3ButtonObject;
	public GameObject panel1Item4ButtonObject;
	public GameObject panel1Item5ButtonObject;
	public GameObject panel1Item6ButtonObject;
	/// <summary>
	/// Panel 2 buttons tinted by toggleButtonState. On maps 0 and 1 only the first four are
	/// recoloured; on map 2 all six are.
	/// </summary>
	public GameObject panel2Item1ButtonObject;
	public GameObject panel2Item2ButtonObject;
	public GameObject panel2Item3ButtonObject;
	public GameObject panel2Item4ButtonObject;
	public GameObject panel2Item5ButtonObject;
	public GameObject panel2Item6ButtonObject;

	/// <summary>
	/// Anchors passed to TextRiser and ImageRiser, so the claimed amount and the item icon appear
	/// over the panel that was tapped.
	/// </summary>
	public GameObject spawnObjectPanel1;
	public GameObject spawnObjectPanel2;

	/// <summary>
	/// Rewritten after every claim tap with the quantity still left to claim on that panel.
	/// </summary>
	public Text panel1ClaimButtonTextComponent;
	public Text panel2ClaimButtonTextComponent;

	/// <summary>
	/// Shown by cancelProductionClick and hidden again by both the confirm and the decline
	/// handlers.
	/// </summary>
	public GameObject confirmationPopUpPanelObject;

	/// <summary>
	/// Panel the pending cancel applies to. It is set when the popup opens and read when the cancel
	/// is confirmed. The value 1 means panel 1, and any other value, including this initial 0, is
	/// handled as panel 2. Being static, it is shared by every instance of this controller.
	/// </summary>
	public static int cancelProductionPlace = 0;

	//--------------------------------------------------------------------------
	public void multiplierButtonClick() {		//buttons onclick events, called also via external scripts
		// Cycles the shared produceMultiplier through 1, 5, 10, 30 and back to 1. Any other stored
		// value, such as 3, falls to the else branch and becomes 1, so the cycle always returns to
		// a known step.
		if (ProductionSceneInitialiser.produceMultiplier == 1) {
			ProductionSceneInitialiser.produceMultiplier = 5;
		}
		else if (ProductionSceneInitialiser.produceMultiplier == 5) {
			ProductionSceneInitialiser.produceMultiplier = 10;
		}
		else if (ProductionSceneInitialiser.produceMultiplier == 10) {
			ProductionSceneInitialiser.produceMultiplier = 30;
		}
		else {
			ProductionSceneInitialiser.produceMultiplier = 1;
		}
		//reset text
		multiplierText.text = "x " + GameData.abbreviateValue(ProductionSceneInitialiser.produceMultiplier * GameData.getProductionQuantityMultiplier());
		// Quantity texts elsewhere on the screen depend on the multiplier just changed, so the
		// scene initialiser is flagged to redraw them.
		ProductionSceneInitialiser.refreshQuantityTexts = true;
	}

	//--------------------------------------------------------------------------
	public void panel1ItemSelectButtonClick(int buttonID) {		//buttons onclick events, called also via external scripts
		// The map index comes from save data, so the same six buttons select different item sets
		// on each map.
		toggleButtonState(1, SaveGameController.currentData.currentMap, buttonID);
		ProductionSceneInitialiser.refreshQuantityTexts = true;
	}

	//--------------------------------------------------------------------------
	public void panel2ItemSelectButtonClick(int buttonID) {		//buttons onclick events, called also via external scripts
		// Same as panel 1, but for panel 2's item sets.
		toggleButtonState(2, SaveGameController.currentData.currentMap, buttonID);
		ProductionSceneInitialiser.refreshQuantityTexts = true;
	}


	//--------------------------------------------------------------------------
	private void toggleButtonState(int panelNum, int mapID, int buttonID) {
		// Selection is stored as status 2 in save data, with at most one item per panel and map at
		// 2. Every item at 2 is first demoted to 1, and then the clicked item is set to 2. The
		// demotion must come first because getActiveItemID returns the first item it finds at 2.
		// Items at other statuses are left alone by the demotion. A mapID outside 0 to 2, or a
		// panelNum other than 1 or 2, changes nothing.
		if (panelNum == 1) {
			if (mapID == 0) {
				if (SaveGameController.currentData.smithyItem1Status == 2) {
					SaveGameController.currentData.smithyItem1Status = 1;
				}
				if (SaveGameController.currentData.smithyItem2Status == 2) {
					SaveGameController.currentData.smithyItem2Status = 1;
				}
				if (SaveGameController.currentData.smithyItem3Status == 2) {
					SaveGameController.currentData.smithyItem3Status = 1;
				}
				if (SaveGameController.currentData.smithyItem4Status == 2) {
					SaveGameController.currentData.smithyItem4Status = 1;
				}
				if (SaveGameController.currentData.smithyItem5Status == 2) {
					SaveGameController.currentData.smithyItem5Status = 1;
				}
				if (SaveGameController.currentData.smithyItem6Status == 2) {
					SaveGameController.currentData.smithyItem6Status = 1;
				}
				// An unknown buttonID is logged. Because the demotion above has already run, it
				// leaves no item of this map at 2, and getActiveItemID then returns 0 for this
				// panel.
				switch(buttonID) {
				case 1:
					SaveGameController.currentData.smithyItem1Status = 2;
					break;
				case 2:
					SaveGameController.currentData.smithyItem2Status = 2;
					break;
				case 3:
					SaveGameController.currentData.smithyItem3Status = 2;
					break;
				case 4:
					SaveGameController.currentData.smithyItem4Status = 2;
					break;
				case 5:
					SaveGameController.currentData.smithyItem5Status = 2;
					break;
				case 6:
					SaveGameController.currentData.smithyItem6Status = 2;
					break;
				default:
					Debug.LogError("buttonID invalid" + buttonID);
					break;
				}

				//update the button states
				if (SaveGameController.currentData.smithyItem1Status == 1) {
					panel1Item1ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
				}
				else {
					panel1Item1ButtonObject.GetComponent<Image>().color = new Color(1f, 1f, 1f);
				}
				if (SaveGameController.currentData.smithyItem2Status == 1) {
					panel1Item2ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
				}
				else {
					panel1Item2ButtonObject.GetComponent<Image>().color = new Color(1f, 1f, 1f);
				}
				if (SaveGameController.currentData.smithyItem3Status == 1) {
					panel1Item3ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
				}
				else {
					panel1Item3ButtonObject.GetComponent<Image>().color = new Color(1f, 1f, 1f);
				}
				if (SaveGameController.currentData.smithyItem4Status == 1) {
					panel1Item4ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
				}
				else {
					panel1Item4ButtonObject.GetComponent<Image>().color = new Color(1f, 1f, 1f);
				}
				if (SaveGameController.currentData.smithyItem5Status == 1) {
					panel1Item5ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
				}
				else {
					panel1Item5ButtonObject.GetComponent<Image>().color = new Color(1f, 1f, 1f);
				}
				if (SaveGameController.currentData.smithyItem6Status == 1) {
					panel1Item6ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
				}
				else {
					panel1Item6ButtonObject.GetComponent<Image>().color = new Color(1f, 1f, 1f);
				}
			}
			else if (mapID == 1) {
				// Map 1 has only three items on this panel. Buttons 4 to 6 keep whatever colour
				// they already had from an earlier map.
				if (SaveGameController.currentData.woodworkUnlockItem1Status == 2) {
					SaveGameController.currentData.woodworkUnlockItem1Status = 1;
				}
				if (SaveGameController.currentData.woodworkUnlockItem2Status == 2) {
					SaveGameController.currentData.woodworkUnlockItem2Status = 1;
				}
				if (SaveGameController.currentData.woodworkUnlockItem3Status == 2) {
					SaveGameController.currentData.woodworkUnlockItem3Status = 1;
				}
				switch(buttonID) {
				case 1:
					SaveGameController.currentData.woodworkUnlockItem1Status = 2;
					break;
				case 2:
					SaveGameController.currentData.woodworkUnlockItem2Status = 2;
					break;
				case 3:
					SaveGameController.currentData.woodworkUnlockItem3Status = 2;
					break;
				default:
					Debug.LogError("buttonID invalid" + buttonID);
					break;
				}

				//update the button states
				if (SaveGameController.currentData.woodworkUnlockItem1Status == 1) {
					panel1Item1ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
				}
				else {
					panel1Item1ButtonObject.GetComponent<Image>().color = new Color(1f, 1f, 1f);
				}
				if (SaveGameController.currentData.woodworkUnlockItem2Status == 1) {
					panel1Item2ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
				}
				else {
					panel1Item2ButtonObject.GetComponent<Image>().color = new Color(1f, 1f, 1f);
				}
				if (SaveGameController.currentData.woodworkUnlockItem3Status == 1) {
					panel1Item3ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
				}
				else {
					panel1Item3ButtonObject.GetComponent<Image>().color = new Color(1f, 1f, 1f);
				}
			}
			else if (mapID == 2) {
				// Map 2 repeats map 0's six-item pattern with the clothing statuses.
				if (SaveGameController.currentData.clothingUnlockItem1Status == 2) {
					SaveGameController.currentData.clothingUnlockItem1Status = 1;
				}
				if (SaveGameController.currentData.clothingUnlockItem2Status == 2) {
					SaveGameController.currentData.clothingUnlockItem2Status = 1;
				}
				if (SaveGameController.currentData.clothingUnlockItem3Status == 2) {
					SaveGameController.currentData.clothingUnlockItem3Status = 1;
				}
				if (SaveGameController.currentData.clothingUnlockItem4Status == 2) {
					SaveGameController.currentData.clothingUnlockItem4Status = 1;
				}
				if (SaveGameController.currentData.clothingUnlockItem5Status == 2) {
					SaveGameController.currentData.clothingUnlockItem5Status = 1;
				}
				if (SaveGameController.currentData.clothingUnlockItem6Status == 2) {
					SaveGameController.currentData.clothingUnlockItem6Status = 1;
				}
				switch(buttonID) {
				case 1:
					SaveGameController.currentData.clothingUnlockItem1Status = 2;
					break;
				case 2:
					SaveGameController.currentData.clothingUnlockItem2Status = 2;
					break;
				case 3:
					SaveGameController.currentData.clothingUnlockItem3Status = 2;
					break;
				case 4:
					SaveGameController.currentData.clothingUnlockItem4Status = 2;
					break;
				case 5:
					SaveGameController.currentData.clothingUnlockItem5Status = 2;
					break;
				case 6:
					SaveGameController.currentData.clothingUnlockItem6Status = 2;
					break;
				default:
					Debug.LogError("buttonID invalid" + buttonID);
					break;
				}

				//update the button states
				if (SaveGameController.currentData.clothingUnlockItem1Status == 1) {
					panel1Item1ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
				}
				else {
					panel1Item1ButtonObject.GetComponent<Image>().color = new Color(1f, 1f, 1f);
				}
				if (SaveGameController.currentData.clothingUnlockItem2Status == 1) {
					panel1Item2ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
				}
				else {
					panel1Item2ButtonObject.GetComponent<Image>().color = new Color(1f, 1f, 1f);
				}
				if (SaveGameController.currentData.clothingUnlockItem3Status == 1) {
					panel1Item3ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
				}
				else {
					panel1Item3ButtonObject.GetComponent<Image>().color = new Color(1f, 1f, 1f);
				}
				if (SaveGameController.currentData.clothingUnlockItem4Status == 1) {
					panel1Item4ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
				}
				else {
					panel1Item4ButtonObject.GetComponent<Image>().color = new Color(1f, 1f, 1f);
				}
				if (SaveGameController.currentData.clothingUnlockItem5Status == 1) {
					panel1Item5ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
				}
				else {
					panel1Item5ButtonObject.GetComponent<Image>().color = new Color(1f, 1f, 1f);
				}
				if (SaveGameController.currentData.clothingUnlockItem6Status == 1) {
					panel1Item6ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
				}
				else {
					panel1Item6ButtonObject.GetComponent<Image>().color = new Color(1f, 1f, 1f);
				}
			}
		}
		else if (panelNum == 2) {
			// Panel 2 mirrors panel 1. Map 0 has four kitchen items, so buttons 5 and 6 are not
			// recoloured here.
			if (mapID == 0) {
				if (SaveGameController.currentData.kitchenItem1Status == 2) {
					SaveGameController.currentData.kitchenItem1Status = 1;
				}
				if (SaveGameController.currentData.kitchenItem2Status == 2) {
					SaveGameController.currentData.kitchenItem2Status = 1;
				}
				if (SaveGameController.currentData.kitchenItem3Status == 2) {
					SaveGameController.currentData.kitchenItem3Status = 1;
				}
				if (SaveGameController.currentData.kitchenItem4Status == 2) {
					SaveGameController.currentData.kitchenItem4Status = 1;
				}
				switch(buttonID) {
				case 1:
					SaveGameController.currentData.kitchenItem1Status = 2;
					break;
				case 2:
					SaveGameController.currentData.kitchenItem2Status = 2;
					break;
				case 3:
					SaveGameController.currentData.kitchenItem3Status = 2;
					break;
				case 4:
					SaveGameController.currentData.kitchenItem4Status = 2;
					break;
				default:
					Debug.LogError("buttonID invalid" + buttonID);
					break;
				}

				//update the button states
				if (SaveGameController.currentData.kitchenItem1Status == 1) {
					panel2Item1ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
				}
				else {
					panel2Item1ButtonObject.GetComponent<Image>().color = new Color(1f, 1f, 1f);
				}
				if (SaveGameController.currentData.kitchenItem2Status == 1) {
					panel2Item2ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
				}
				else {
					panel2Item2ButtonObject.GetComponent<Image>().color = new Color(1f, 1f, 1f);
				}
				if (SaveGameController.currentData.kitchenItem3Status == 1) {
					panel2Item3ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
				}
				else {
					panel2Item3ButtonObject.GetComponent<Image>().color = new Color(1f, 1f, 1f);
				}
				if (SaveGameController.currentData.kitchenItem4Status == 1) {
					panel2Item4ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
				}
				else {
					panel2Item4ButtonObject.GetComponent<Image>().color = new Color(1f, 1f, 1f);
				}
			}
			else if (mapID == 1) {
				// Map 1 also has four items on this panel, and buttons 5 and 6 keep their colours.
				if (SaveGameController.currentData.vegFooderyUnlockItem1Status == 2) {
					SaveGameController.currentData.vegFooderyUnlockItem1Status = 1;
				}
				if (SaveGameController.currentData.vegFooderyUnlockItem2Status == 2) {
					SaveGameController.currentData.vegFooderyUnlockItem2Status = 1;
				}
				if (SaveGameController.currentData.vegFooderyUnlockItem3Status == 2) {
					SaveGameController.currentData.vegFooderyUnlockItem3Status = 1;
				}
				if (SaveGameController.currentData.vegFooderyUnlockItem4Status == 2) {
					SaveGameController.currentData.vegFooderyUnlockItem4Status = 1;
				}
				switch(buttonID) {
				case 1:
					SaveGameController.currentData.vegFooderyUnlockItem1Status = 2;
					break;
				case 2:
					SaveGameController.currentData.vegFooderyUnlockItem2Status = 2;
					break;
				case 3:
					SaveGameController.currentData.vegFooderyUnlockItem3Status = 2;
					break;
				case 4:
					SaveGameController.currentData.vegFooderyUnlockItem4Status = 2;
					break;
				default:
					Debug.LogError("buttonID invalid" + buttonID);
					break;
				}

				//update the button states
				if (SaveGameController.currentData.vegFooderyUnlockItem1Status == 1) {
					panel2Item1ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
				}
				else {
					panel2Item1ButtonObject.GetComponent<Image>().color = new Color(1f, 1f, 1f);
				}
				if (SaveGameController.currentData.vegFooderyUnlockItem2Status == 1) {
					panel2Item2ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
				}
				else {
					panel2Item2ButtonObject.GetComponent<Image>().color = new Color(1f, 1f, 1f);
				}
				if (SaveGameController.currentData.vegFooderyUnlockItem3Status == 1) {
					panel2Item3ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
				}
				else {
					panel2Item3ButtonObject.GetComponent<Image>().color = new Color(1f, 1f, 1f);
				}
				if (SaveGameController.currentData.vegFooderyUnlockItem4Status == 1) {
					panel2Item4ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
				}
				else {
					panel2Item4ButtonObject.GetComponent<Image>().color = new Color(1f, 1f, 1f);
				}
			}
			else if (mapID == 2) {
				// Map 2 has six brewing items, so every panel 2 button is recoloured.
				if (SaveGameController.currentData.brewingUnlockItem1Status == 2) {
					SaveGameController.currentData.brewingUnlockItem1Status = 1;
				}
				if (SaveGameController.currentData.brewingUnlockItem2Status == 2) {
					SaveGameController.currentData.brewingUnlockItem2Status = 1;
				}
				if (SaveGameController.currentData.brewingUnlockItem3Status == 2) {
					SaveGameController.currentData.brewingUnlockItem3Status = 1;
				}
				if (SaveGameController.currentData.brewingUnlockItem4Status == 2) {
					SaveGameController.currentData.brewingUnlockItem4Status = 1;
				}
				if (SaveGameController.currentData.brewingUnlockItem5Status == 2) {
					SaveGameController.currentData.brewingUnlockItem5Status = 1;
				}
				if (SaveGameController.currentData.brewingUnlockItem6Status == 2) {
					SaveGameController.currentData.brewingUnlockItem6Status = 1;
				}
				switch(buttonID) {
				case 1:
					SaveGameController.currentData.brewingUnlockItem1Status = 2;
					break;
				case 2:
					SaveGameController.currentData.brewingUnlockItem2Status = 2;
					break;
				case 3:
					SaveGameController.currentData.brewingUnlockItem3Status = 2;
					break;
				case 4:
					SaveGameController.currentData.brewingUnlockItem4Status = 2;
					break;
				case 5:
					SaveGameController.currentData.brewingUnlockItem5Status = 2;
					break;
				case 6:
					SaveGameController.currentData.brewingUnlockItem6Status = 2;
					break;
				default:
					Debug.LogError("buttonID invalid" + buttonID);
					break;
				}

				//update the button states
				if (SaveGameController.currentData.brewingUnlockItem1Status == 1) {
					panel2Item1ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
				}
				else {
					panel2Item1ButtonObject.GetComponent<Image>().color = new Color(1f, 1f, 1f);
				}
				if (SaveGameController.currentData.brewingUnlockItem2Status == 1) {
					panel2Item2ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
				}
				else {
					panel2Item2ButtonObject.GetComponent<Image>().color = new Color(1f, 1f, 1f);
				}
				if (SaveGameController.currentData.brewingUnlockItem3Status == 1) {
					panel2Item3ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
				}
				else {
					panel2Item3ButtonObject.GetComponent<Image>().color = new Color(1f, 1f, 1f);
				}
				if (SaveGameController.currentData.brewingUnlockItem4Status == 1) {
					panel2Item4ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
				}
				else {
					panel2Item4ButtonObject.GetComponent<Image>().color = new Color(1f, 1f, 1f);
				}
				if (SaveGameController.currentData.brewingUnlockItem5Status == 1) {
					panel2Item5ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
				}
				else {
					panel2Item5ButtonObject.GetComponent<Image>().color = new Color(1f, 1f, 1f);
				}
				if (SaveGameController.currentData.brewingUnlockItem6Status == 1) {
					panel2Item6ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
				}
				else {
					panel2Item6ButtonObject.GetComponent<Image>().color = new Color(1f, 1f, 1f);
				}
			}
		}
	}

	//--------------------------------------------------------------------------
	public void panel1ClaimButtonClick() {		//called from button via external
		// The same button both starts production and claims its output, chosen by
		// production1Status: 0 starts, 2 pays out, and any other value makes the tap do nothing.
		// The sprite starts as resource 22's icon and stays that way if the produced item ID turns
		// out unknown.
		Sprite sprite = ResourceIconHandler.getResourceSprite(22);
		int batchesStarted = 0;
		int itemToReceive = 0;
		int statisticType = 0;

		//start production
		if (SaveGameController.currentData.production1Status == 0) {
			// Starting requires status 0 and enough of every ingredient. If either fails, the tap
			// is ignored with no message.
			if (checkCanStartProduction(1)) {
				//take away the resources
				batchesStarted = removeResource(1);
				//deliver the items
				ProductionUpdater.production1Initiate = true;
				// The item is stored in save data so later claim taps pay out the right resource
				// even if the selection changes meanwhile. This branch does not change
				// production1Status itself; it only raises ProductionUpdater's initiate flag.
				SaveGameController.currentData.producing1ItemID = getActiveItemID(1);
				// The claimable amount is batches times the quantity multiplier; for example, 3
				// batches with a multiplier of 100 give 300. Cancelling divides by the same
				// multiplier to recover the batch count, so a refund matches only if the
				// multiplier is unchanged by then.
				SaveGameController.currentData.production1QuantityToClaim = batchesStarted * GameData.getProductionQuantityMultiplier();
				InfoPanelInitialise.updateResourceDisplay = true;
				ProductionSceneInitialiser.refreshQuantityTexts = true;
				//for the tutorial
				if (SaveGameController.currentData.tutorialProgress == 170) {
					// Only panel 1 drives the tutorial. At step 170 a successful start advances it
					// to 175, shows a tooltip and sets build10Progress to 1.
					TutorialProgressController.advanceTutorialVariable(175);
					TutorialTooltip.generateTooltip("Production takes a while but it will continue even whilst the game isn't loaded.", 2);
					SaveGameController.currentData.build10Progress = 1;
				}
			}
		}
		//means they have to slow down and tap babe
		else if (SaveGameController.currentData.production1Status == 2) {
			// The item to pay out comes from what was stored at start, not from the current
			// selection.
			int produceItemID = SaveGameController.currentData.producing1ItemID;
			
			// The chunk per tap depends on how much remains: over 2000 pays 400, over 1000 pays
			// 200, over 100 pays 100, and anything else pays up to 20. For example, 2300 pays 400
			// and leaves 1900, so the next tap pays 200; 150 pays 100, then 20, 20 and 10. The
			// Mathf.Min only limits the last branch, since each other threshold already exceeds
			// its cap.
			if (SaveGameController.currentData.production1QuantityToClaim > 2000) {
				itemToReceive = Mathf.Min(400, SaveGameController.currentData.production1QuantityToClaim);
			}
			else if (SaveGameController.currentData.production1QuantityToClaim > 1000) {
				itemToReceive = Mathf.Min(200, SaveGameController.currentData.production1QuantityToClaim);
			}
			else if (SaveGameController.currentData.production1QuantityToClaim > 100) {
				itemToReceive = Mathf.Min(100, SaveGameController.currentData.production1QuantityToClaim);
			}
			else {
				itemToReceive = Mathf.Min(20, SaveGameController.currentData.production1QuantityToClaim);
			}
			// Smithy items 1 to 6 add straight to save-data counters, while items 11 to 13 and 24
			// to 29 go through GameData.giveResourceByType. statisticType records which of the
			// three groups was paid. An unknown ID is logged, nothing is given, and statisticType
			// stays 0, so no statistic is updated.
			switch(produceItemID) {
			case 1:
				SaveGameController.currentData.resourceCollectedSmithyType1 += itemToReceive;
				statisticType = 1;
				break;
			case 2:
				SaveGameController.currentData.resourceCollectedSmithyType2 += itemToReceive;
				statisticType = 1;
				break;
			case 3:
				SaveGameController.currentData.resourceCollectedSmithyType3 += itemToReceive;
				statisticType = 1;
				break;
			case 4:
				SaveGameController.currentData.resourceCollectedSmithyType4 += itemToReceive;
				statisticType = 1;
				break;
			case 5:
				SaveGameController.currentData.resourceCollectedSmithyType5 += itemToReceive;
				statisticType = 1;
				break;
			case 6:
				SaveGameController.currentData.resourceCollectedSmithyType6 += itemToReceive;
				statisticType = 1;
				break;
			case 11:
				GameData.giveResourceByType (72, itemToReceive);
				statisticType = 2;
				break;
			case 12:
				GameData.giveResourceByType (73, itemToReceive);
				statisticType = 2;
				break;
			case 13:
				GameData.giveResourceByType (74, itemToReceive);
				statisticType = 2;
				break;
			case 24:
				GameData.giveResourceByType (89, itemToReceive);
				statisticType = 3;
				break;
			case 25:
				GameData.giveResourceByType (90, itemToReceive);
				statisticType = 3;
				break;
			case 26:
				GameData.giveResourceByType (91, itemToReceive);
				statisticType = 3;
				break;
			case 27:
				GameData.giveResourceByType (92, itemToReceive);
				statisticType = 3;
				break;
			case 28:
				GameData.giveResourceByType (93, itemToReceive);
				statisticType = 3;
				break;
			case 29:
				GameData.giveResourceByType (94, itemToReceive);
				statisticType = 3;
				break;
			default:
				Debug.LogError("produced item ID" + produceItemID);
				break;
			}


			// The chunk never exceeds what remains, so this reaches exactly 0 on the last tap.
			SaveGameController.currentData.production1QuantityToClaim = SaveGameController.currentData.production1QuantityToClaim - itemToReceive;
			//Update statistics
			if (statisticType == 1) {
				AchievementsController.updateStatisticValue(13, itemToReceive);
			}
			else if (statisticType == 2) {
				AchievementsController.updateStatisticValue(15, itemToReceive);
			}
			else if (statisticType == 3) {
				AchievementsController.updateStatisticValue(17, itemToReceive);
			}

			// Shown after every tap, so the player sees the shrinking remainder.
			panel1ClaimButtonTextComponent.text = "Claim (" + SaveGameController.currentData.production1QuantityToClaim.ToString () + " available)";
			// Once everything is claimed the panel goes back to status 0. The next tap on this
			// button then starts a new production run instead of claiming.
			if (SaveGameController.currentData.production1QuantityToClaim == 0) {
				SaveGameController.currentData.production1Status = 0;
				ProductionSceneInitialiser.refreshQuantityTexts = true;
			}
			// Set on every tap, not only at zero, because stock changes with each claim.
			InfoPanelInitialise.updateResourceDisplay = true;

			//text
			TextRiser.spawnText(spawnObjectPanel1,"x " + itemToReceive,200f,1f, new Color(1f,1f,1f),20,true);

			//Sprite setting
			switch(produceItemID) {

			// Smithy items 1 to 6 use icons 22 to 27. The other items use the same numbers passed
			// to giveResourceByType above. Adding an item needs a case in both switches, or it
			// gets the default icon and an error log.
			case 1:
				sprite = ResourceIconHandler.getResourceSprite(22);
				break;
			case 2:
				sprite = ResourceIconHandler.getResourceSprite(23);
				break;
			case 3:
				sprite = ResourceIconHandler.getResourceSprite(24);
				break;
			case 4:
				sprite = ResourceIconHandler.getResourceSprite(25);
				break;
			case 5:
				sprite = ResourceIconHandler.getResourceSprite(26);
				break;
			case 6:
				sprite = ResourceIconHandler.getResourceSprite(27);
				break;
			case 11:
				sprite = ResourceIconHandler.getResourceSprite(72);
				break;
			case 12:
				sprite = ResourceIconHandler.getResourceSprite(73);
				break;
			case 13:
				sprite = ResourceIconHandler.getResourceSprite(74);
				break;
			case 24:
				sprite = ResourceIconHandler.getResourceSprite(89);
				break;
			case 25:
				sprite = ResourceIconHandler.getResourceSprite(90);
				break;
			case 26:
				sprite = ResourceIconHandler.getResourceSprite(91);
				break;
			case 27:
				sprite = ResourceIconHandler.getResourceSprite(92);
				break;
			case 28:
				sprite = ResourceIconHandler.getResourceSprite(93);
				break;
			case 29:
				sprite = ResourceIconHandler.getResourceSprite(94);
				break;
			default:
				Debug.LogError("produced item ID" + produceItemID);
				break;
			}
			// Spawns the item icon at the panel anchor, next to the amount text spawned just
			// above.
			ImageRiser.spawnImage(spawnObjectPanel1,sprite,true,3f,0f,false,false);
		}
	}

	//--------------------------------------------------------------------------
	public void panel2ClaimButtonClick() {		//called from button via external
		// Panel 2 follows panel 1's start-and-claim flow. It uses item IDs 7 to 10 and 14 to 23
		// and statistics 14, 16 and 18, and it has no tutorial step.
		Sprite sprite = ResourceIconHandler.getResourceSprite(22);
		int batchesStarted = 0;
		int itemToReceive = 0;
		int statisticType = 0;

		//start production
		if (SaveGameController.currentData.production2Status == 0) {
			if (checkCanStartProduction(2)) {
				//take away the resources
				batchesStarted = removeResource(2);
				//deliver the items
				ProductionUpdater.production2Initiate = true;
				// Stored for the claim taps, independent of later selection changes.
				SaveGameController.currentData.producing2ItemID = getActiveItemID(2);
				// Same batches-times-multiplier rule as panel 1, and cancelling uses the same
				// multiplier as divisor.
				SaveGameController.currentData.production2QuantityToClaim = batchesStarted * GameData.getProductionQuantityMultiplier();
				InfoPanelInitialise.updateResourceDisplay = true;
				ProductionSceneInitialiser.refreshQuantityTexts = true;
			}
		}
		//means they have to slow down and tap babe
		else if (SaveGameController.currentData.production2Status == 2) {
			int produceItemID = SaveGameController.currentData.producing2ItemID;
			
			// Same chunk thresholds as panel 1: 400 above 2000, 200 above 1000, 100 above 100,
			// then up to 20.
			if (SaveGameController.currentData.production2QuantityToClaim > 2000) {
				itemToReceive = Mathf.Min(400, SaveGameController.currentData.production2QuantityToClaim);
			}
			else if (SaveGameController.currentData.production2QuantityToClaim > 1000) {
				itemToReceive = Mathf.Min(200, SaveGameController.currentData.production2QuantityToClaim);
			}
			else if (SaveGameController.currentData.production2QuantityToClaim > 100) {
				itemToReceive = Mathf.Min(100, SaveGameController.currentData.production2QuantityToClaim);
			}
			else {
				itemToReceive = Mathf.Min(20, SaveGameController.currentData.production2QuantityToClaim);
			}
			// Kitchen items 7 to 10 add to save-data counters. Items 14 to 17 go through
			// giveResourceByType as statisticType 2, and items 18 to 23 as statisticType 3. An
			// unknown ID is logged and updates no statistic.
			switch(produceItemID) {
			case 7:
				SaveGameController.currentData.resourceCollectedKitchenType1 += itemToReceive;
				statisticType = 1;
				break;
			case 8:
				SaveGameController.currentData.resourceCollectedKitchenType2 += itemToReceive;
				statisticType = 1;
				break;
			case 9:
				SaveGameController.currentData.resourceCollectedKitchenType3 += itemToReceive;
				statisticType = 1;
				break;
			case 10:
				SaveGameController.currentData.resourceCollectedKitchenType4 += itemToReceive;
				statisticType = 1;
				break;
			case 14:
				GameData.giveResourceByType (75, itemToReceive);
				statisticType = 2;
				break;
			case 15:
				GameData.giveResourceByType (76, itemToReceive);
				statisticType = 2;
				break;
			case 16:
				GameData.giveResourceByType (77, itemToReceive);
				statisticType = 2;
				break;
			case 17:
				GameData.giveResourceByType (78, itemToReceive);
				statisticType = 2;
				break;
			case 18:
				GameData.giveResourceByType (83, itemToReceive);
				statisticType = 3;
				break;
			case 19:
				GameData.giveResourceByType (84, itemToReceive);
				statisticType = 3;
				break;
			case 20:
				GameData.giveResourceByType (85, itemToReceive);
				statisticType = 3;
				break;
			case 21:
				GameData.giveResourceByType (86, itemToReceive);
				statisticType = 3;
				break;
			case 22:
				GameData.giveResourceByType (87, itemToReceive);
				statisticType = 3;
				break;
			case 23:
				GameData.giveResourceByType (88, itemToReceive);
				statisticType = 3;
				break;
			default:
				Debug.LogError("produced item ID" + produceItemID);
				break;
			}

			// Cannot go below zero, since the chunk is capped by what remains.
			SaveGameController.currentData.production2QuantityToClaim = SaveGameController.currentData.production2QuantityToClaim - itemToReceive;
			//Update statistics
			if (statisticType == 1) {
				AchievementsController.updateStatisticValue(14, itemToReceive);
			}
			else if (statisticType == 2) {
				AchievementsController.updateStatisticValue(16, itemToReceive);
			}
			else if (statisticType == 3) {
				AchievementsController.updateStatisticValue(18, itemToReceive);
			}

			panel2ClaimButtonTextComponent.text = "Claim (" + SaveGameController.currentData.production2QuantityToClaim.ToString () + " available)";
			// Emptying the remainder returns the panel to status 0, so the button starts
			// production again.
			if (SaveGameController.currentData.production2QuantityToClaim == 0) {
				SaveGameController.currentData.production2Status = 0;
				ProductionSceneInitialiser.refreshQuantityTexts = true;
			}
			InfoPanelInitialise.updateResourceDisplay = true;

			//text
			TextRiser.spawnText(spawnObjectPanel2,"x " + itemToReceive,200f,1f, new Color(1f,1f,1f),20,true);

			//Sprite setting
			switch(produceItemID) {
			// Kitchen items use icons 28 to 31. The rest match the resource types given above, and
			// each new item needs a case in both switches.
			case 7:
				sprite = ResourceIconHandler.getResourceSprite(28);
				break;
			case 8:
				sprite = ResourceIconHandler.getResourceSprite(29);
				break;
			case 9:
				sprite = ResourceIconHandler.getResourceSprite(30);
				break;
			case 10:
				sprite = ResourceIconHandler.getResourceSprite(31);
				break;
			case 14:
				sprite = ResourceIconHandler.getResourceSprite(75);
				break;
			case 15:
				sprite = ResourceIconHandler.getResourceSprite(76);
				break;
			case 16:
				sprite = ResourceIconHandler.getResourceSprite(77);
				break;
			case 17:
				sprite = ResourceIconHandler.getResourceSprite(78);
				break;
			case 18:
				sprite = ResourceIconHandler.getResourceSprite(83);
				break;
			case 19:
				sprite = ResourceIconHandler.getResourceSprite(84);
				break;
			case 20:
				sprite = ResourceIconHandler.getResourceSprite(85);
				break;
			case 21:
				sprite = ResourceIconHandler.getResourceSprite(86);
				break;
			case 22:
				sprite = ResourceIconHandler.getResourceSprite(87);
				break;
			case 23:
				sprite = ResourceIconHandler.getResourceSprite(88);
				break;
			default:
				Debug.LogError("produced item ID" + produceItemID);
				break;
			}
			ImageRiser.spawnImage(spawnObjectPanel2,sprite,true,3f,0f,false,false);
		}
	}

	//--------------------------------------------------------------------------
	private bool checkCanStartProduction(int productionPlace) {

		// Returns true only when the panel's status is 0 and each of the ten required amounts is
		// covered by its matching available amount. With any other status the lookups are skipped
		// and false is returned.
		bool canProduce = false;
		long mineral1Available = 0;
		long mineral2Available = 0;
		long mineral3Available = 0;
		long mineral4Available = 0;
		long wood1Available = 0;
		long wood2Available = 0;
		long wood3Available = 0;
		long produce1Available = 0;
		long produce2Available = 0;
		long produce3Available = 0;
		int mineral1Required = 0;
		int mineral2Required = 0;
		int mineral3Required = 0;
		int mineral4Required = 0;
		int wood1Required = 0;
		int wood2Required = 0;
		int wood3Required = 0;
		int produce1Required = 0;
		int produce2Required = 0;
		int produce3Required = 0;

		// Reads the current selection. If nothing is selected this is 0, and it is passed to
		// GameData unchanged.
		int activeItemID = getActiveItemID(productionPlace);

		//retrieve info depending on where this function was called from
		if ((productionPlace == 1 && SaveGameController.currentData.production1Status == 0) || (productionPlace == 2 && SaveGameController.currentData.production2Status == 0)) {

			//get item costs
			GameData.getProductionItemCost(activeItemID
				, out mineral1Required
				, out mineral2Required
				, out mineral3Required
				, out mineral4Required
				, out wood1Required
				, out wood2Required
				, out wood3Required
				, out produce1Required
				, out produce2Required
				, out produce3Required);
			//get quantities available
			GameData.getProductionAvailResource(activeItemID
				, out mineral1Available
				, out mineral2Available
				, out mineral3Available
				, out mineral4Available
				, out wood1Available
				, out wood2Available
				, out wood3Available
				, out produce1Available
				, out produce2Available
				, out produce3Available);

			// Each required amount is an int compared against a long available amount. A single
			// short ingredient fails the whole check; production never starts partially.
			if (mineral1Required <= mineral1Available
				&& mineral2Required <= mineral2Available
				&& mineral3Required <= mineral3Available
				&& mineral4Required <= mineral4Available
				&& wood1Required <= wood1Available
				&& wood2Required <= wood2Available
				&& wood3Required <= wood3Available
				&& produce1Required <= produce1Available
				&& produce2Required <= produce2Available
				&& produce3Required <= produce3Available) {

				canProduce = true;
			}
		}
		return canProduce;
	}

	//--------------------------------------------------------------------------
	private int removeResource(int panel) {
		//returns how much the item cost by ID
		int activeItemID = getActiveItemID(panel);
		// The caller treats this return value as the number of batches started and multiplies it
		// by the quantity multiplier. How many batches are taken, and which stock is spent, is
		// decided inside GameData.removeProductionResource.
		return GameData.removeProductionResource(activeItemID);

	}

	//--------------------------------------------------------------------------
	private int getActiveItemID(int productionPlace) {

		// Maps the panel's selected item (status 2) on the current map to a global item ID: 1 to 6
		// and 24 to 29 for panel 1 on maps 0 and 2, and 11 to 13 on map 1; 7 to 10, 14 to 17 and
		// 18 to 23 for panel 2 on maps 0, 1 and 2. The first item found at 2 wins. The result is 0
		// when nothing is selected, the map is outside 0 to 2, or productionPlace is neither 1 nor
		// 2. These IDs must stay in step with the claim switches above.
		int toReturn = 0;
		if (productionPlace == 1) {
			//SMITHY
			if (SaveGameController.currentData.currentMap == 0) {
				if (SaveGameController.currentData.smithyItem1Status == 2) {
					toReturn = 1;
				}
				else if (SaveGameController.currentData.smithyItem2Status == 2) {
					toReturn = 2;
				}
				else if (SaveGameController.currentData.smithyItem3Status == 2) {
					toReturn = 3;
				}
				else if (SaveGameController.currentData.smithyItem4Status == 2) {
					toReturn = 4;
				}
				else if (SaveGameController.currentData.smithyItem5Status == 2) {
					toReturn = 5;
				}
				else if (SaveGameController.currentData.smithyItem6Status == 2) {
					toReturn = 6;
				}
			}
			//WOODWORK
			else if (SaveGameController.currentData.currentMap == 1) {
				if (SaveGameController.currentData.woodworkUnlockItem1Status == 2) {
					toReturn = 11;
				}
				else if (SaveGameController.currentData.woodworkUnlockItem2Status == 2) {
					toReturn = 12;
				}
				else if (SaveGameController.currentData.woodworkUnlockItem3Status == 2) {
					toReturn = 13;
				}
			}
			//CLOTHING
			if (SaveGameController.currentData.currentMap == 2) {
				if (SaveGameController.currentData.clothingUnlockItem1Status == 2) {
					toReturn = 24;
				}
				else if (SaveGameController.currentData.clothingUnlockItem2Status == 2) {
					toReturn = 25;
				}
				else if (SaveGameController.currentData.clothingUnlockItem3Status == 2) {
					toReturn = 26;
				}
				else if (SaveGameController.currentData.clothingUnlockItem4Status == 2) {
					toReturn = 27;
				}
				else if (SaveGameController.currentData.clothingUnlockItem5Status == 2) {
					toReturn = 28;
				}
				else if (SaveGameController.currentData.clothingUnlockItem6Status == 2) {
					toReturn = 29;
				}
			}
		}
		else if (productionPlace == 2) {
			//KITCHEN
			if (SaveGameController.currentData.currentMap == 0) {
				if (SaveGameController.currentData.kitchenItem1Status == 2) {
					toReturn = 7;
				}
				else if (SaveGameController.currentData.kitchenItem2Status == 2) {
					toReturn = 8;
				}
				else if (SaveGameController.currentData.kitchenItem3Status == 2) {
					toReturn = 9;
				}
				else if (SaveGameController.currentData.kitchenItem4Status == 2) {
					toReturn = 10;
				}
			}
			//VEG FOODERY
			else if (SaveGameController.currentData.currentMap == 1) {
				if (SaveGameController.currentData.vegFooderyUnlockItem1Status == 2) {
					toReturn = 14;
				}
				else if (SaveGameController.currentData.vegFooderyUnlockItem2Status == 2) {
					toReturn = 15;
				}
				else if (SaveGameController.currentData.vegFooderyUnlockItem3Status == 2) {
					toReturn = 16;
				}
				else if (SaveGameController.currentData.vegFooderyUnlockItem4Status == 2) {
					toReturn = 17;
				}
			}
			//BREWING
			if (SaveGameController.currentData.currentMap == 2) {
				if (SaveGameController.currentData.brewingUnlockItem1Status == 2) {
					toReturn = 18;
				}
				else if (SaveGameController.currentData.brewingUnlockItem2Status == 2) {
					toReturn = 19;
				}
				else if (SaveGameController.currentData.brewingUnlockItem3Status == 2) {
					toReturn = 20;
				}
				else if (SaveGameController.currentData.brewingUnlockItem4Status == 2) {
					toReturn = 21;
				}
				else if (SaveGameController.currentData.brewingUnlockItem5Status == 2) {
					toReturn = 22;
				}
				else if (SaveGameController.currentData.brewingUnlockItem6Status == 2) {
					toReturn = 23;
				}
			}
		}
		
		return toReturn;
	}

	//--------------------------------------------------------------------------
	public void cancelProductionClick(int productionPlace) {		//called from button via external
		// Only opens the popup and remembers the panel. Nothing is refunded or stopped until
		// confirmCancelProductionClick runs.
		confirmationPopUpPanelObject.SetActive(true);
		cancelProductionPlace = productionPlace;
	}

	//--------------------------------------------------------------------------
	public void confirmCancelProductionClick() {		//called from button via external
		// Refunds the ingredients of the whole batches still unclaimed on the panel named by
		// cancelProductionPlace, then flags ProductionUpdater to stop that panel. The panel's
		// status is not checked here; the stored item ID and quantity are used as they are.
		int mineral1Required = 0;
		int mineral2Required = 0;
		int mineral3Required = 0;
		int mineral4Required = 0;
		int wood1Required = 0;
		int wood2Required = 0;
		int wood3Required = 0;
		int produce1Required = 0;
		int produce2Required = 0;
		int produce3Required = 0;
		int mineral1type = 0;
		int mineral2type = 0;
		int mineral3type = 0;
		int mineral4type = 0;
		int wood1type = 0;
		int wood2type = 0;
		int wood3type = 0;
		int produce1type = 0;
		int produce2type = 0;
		int produce3type = 0;
		//the item in production, and how many batches of it
		int itemID = 0;
		int batches = 0;
		// Any value other than 1 selects panel 2.
		if (cancelProductionPlace == 1) {
			itemID = SaveGameController.currentData.producing1ItemID;
			// Whole batches left are the remaining quantity divided by the quantity multiplier,
			// using integer division. For example, 250 left with a multiplier of 100 gives 2
			// batches, so a partly claimed batch is not refunded. Before any claim, 300 gives back
			// all 3 batches.
			batches = SaveGameController.currentData.production1QuantityToClaim / GameData.getProductionQuantityMultiplier();
		}
		else {
			itemID = SaveGameController.currentData.producing2ItemID;
			batches = SaveGameController.currentData.production2QuantityToClaim / GameData.getProductionQuantityMultiplier();
		}
		GameData.getProductionItemCost(itemID, 
			out mineral1Required, 
			out mineral2Required, 
			out mineral3Required, 
			out mineral4Required, 
			out wood1Required, 
			out wood2Required, 
			out wood3Required, 
			out produce1Required, 
			out produce2Required, 
			out produce3Required);
		// The types say which stock each of the ten cost slots refers to. Slots whose type is -1
		// are skipped below and refund nothing.
		GameData.getProductionResourceTypes(itemID,
			out mineral1type,
			out mineral2type,
			out mineral3type,
			out mineral4type,
			out wood1type,
			out wood2type,
			out wood3type,
			out produce1type,
			out produce2type,
			out produce3type);
		if (mineral1type != -1) {
			// Each used slot gets back its per-batch cost times the batches left; for example, a
			// cost of 40 over 3 batches returns 120 of that resource.
			GameData.giveResourceByType(mineral1type, mineral1Required * batches);
		}
		if (mineral2type != -1) {
			GameData.giveResourceByType(mineral2type, mineral2Required * batches);
		}
		if (mineral3type != -1) {
			GameData.giveResourceByType(mineral3type, mineral3Required * batches);
		}
		if (mineral4type != -1) {
			GameData.giveResourceByType(mineral4type, mineral4Required * batches);
		}

		if (wood1type != -1) {
			GameData.giveResourceByType(wood1type, wood1Required * batches);
		}
		if (wood2type != -1) {
			GameData.giveResourceByType(wood2type, wood2Required * batches);
		}
		if (wood3type != -1) {
			GameData.giveResourceByType(wood3type, wood3Required * batches);
		}

		if (produce1type != -1) {
			GameData.giveResourceByType(produce1type, produce1Required * batches);
		}
		if (produce2type != -1) {
			GameData.giveResourceByType(produce2type, produce2Required * batches);
		}
		if (produce3type != -1) {
			GameData.giveResourceByType(produce3type, produce3Required * batches);
		}
		//stop it executing in the updater
		if (cancelProductionPlace == 1) {
			// Only the stop flag is set here. The quantity to claim and the status are left for
			// ProductionUpdater to handle.
			ProductionUpdater.production1Stop = true;
		}
		else {
			ProductionUpdater.production2Stop = true;
		}
		// Refunded stock changes the resource panel and the quantity texts, so both are flagged
		// for redraw.
		InfoPanelInitialise.updateResourceDisplay = true;
		ProductionSceneInitialiser.refreshQuantityTexts = true;
		// The popup is closed last. cancelProductionPlace keeps its value until the next
		// cancelProductionClick overwrites it.
		confirmationPopUpPanelObject.SetActive(false);
	}

	//--------------------------------------------------------------------------
	public void declineCancelProductionClick() {		//called from button via external
		// Dismisses the popup without refunding or stopping anything. cancelProductionPlace keeps
		// its value until the next cancel click overwrites it.
		confirmationPopUpPanelObject.SetActive(false);
	}
	//--------------------------------------------------------------------------
	public void helpButton() {		//buttons onclick events, called also via external scripts
		//load text
		ProductionSceneInitialiser.popUpPanelStringStatic = "The Production Screen\n\n" +
			"Production items - As you progress through each city you will unlock the ability to create various items from the resources " +
			"you gather. These items can either be sold (for a larger markup than the resources that went into making them) or are required " +
			"to make improvements on the buildings screen.\n\n\n" +
			"Required resources - Each item you produce requires a unique set of resources to make it. You can always use a higher tier item " + 
			"in place of a lower tier. For example, If you need oak to make an item, but only have willow, it will spend the willow.\n\n\n" +
			"Producing items - Producing items takes a period of time dependant on the item and the upgrades you have unlocked on the buildings " +
			"screen. The quantity you get is always a multiple of 100. The more items you choose to make (by selecting the multiplier in the " +
			"top-right-hand corner), the more resources will be taken from your stock and the longer it will take to produce the items. Choose " +
			"wisely so you can come back and claim the items at a time when best suits!";
		//prepare display
		ProductionSceneInitialiser.displayPopUp = true;
		// The popup is drawn elsewhere: this method only fills ProductionSceneInitialiser's static
		// fields. That covers the text above, the display flag, the popup type, and -1 for both
		// image IDs.
		ProductionSceneInitialiser.popupType = 1;
		ProductionSceneInitialiser.popUpItemImageID = -1;
		ProductionSceneInitialiser.popUpMonsterImageID = -1;

	}
}

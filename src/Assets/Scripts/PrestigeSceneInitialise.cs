/*
 * Fills the prestige screen with the next one or two blessings the save has not unlocked, and
 * shows which of the two is selected. getAvailableBlessings scans the save's per-blessing unlock
 * flags for the two lowest locked IDs. Both this screen's text and the button controller's grant
 * call it, so what is shown matches what is granted. The static selectedBlessing and
 * updateBenefitToggleButtons fields are the shared state: the button controller writes them, and
 * Update repaints the panel tints once the flag is raised.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class PrestigeSceneInitialise : MonoBehaviour {

	public GameObject  prestigeBenefit01NameObject;
	public GameObject  prestigeBenefit02NameObject;
	public GameObject  prestigeBenefit01DescObject;
	public GameObject  prestigeBenefit02DescObject;

	public GameObject  benefit01PanelObject;
	public GameObject  benefit02PanelObject;
	/// <summary>
	/// Raised by the benefit buttons when the selection changes; Update clears it after repainting,
	/// so the panels are recoloured once per change rather than every frame.
	/// </summary>
	public static bool updateBenefitToggleButtons;

	public GameObject  eventMultiplierAmount;

	/// <summary>
	/// False means the left (first) blessing is chosen and true the right (second). Because it is
	/// static, it keeps its value across scene loads, so returning to this scene shows the previous
	/// choice rather than resetting to the left.
	/// </summary>
	public static bool selectedBlessing = false;
	
	/// <summary>
	/// Paints the initial state once; after this only the tints are refreshed, through Update,
	/// while the blessing text is not rewritten.
	/// </summary>
	void Start(){
		setPrestigeBenefitText();
		setBenefitSelectButtonStatus();
	}

	/// <summary>
	/// Polls the static flag each frame because the button controller reaches this screen only
	/// through static members and holds no reference to the component.
	/// </summary>
	void Update(){
		if (updateBenefitToggleButtons){
			setBenefitSelectButtonStatus();
			updateBenefitToggleButtons = false;
		}
	}

	/// <summary>
	/// The left slot shows the first available blessing and the right slot the second. When only
	/// one is left, the right slot tells the player to take the left. When none are left, both
	/// slots show the same closing message.
	/// </summary>
	void setPrestigeBenefitText(){
		int availBlessing1 = -1;
		int availBlessing2 = -1;
		getAvailableBlessings(out availBlessing1, out availBlessing2);

		// availBlessing2 is only ever set when availBlessing1 is also set, since the first is the
		// lowest locked ID and the second a higher one. Inside this branch, availBlessing1 is
		// therefore always a real ID to look up.
		if (availBlessing1 != -1 || availBlessing2 != -1){
			prestigeBenefit01NameObject.GetComponent<Text>().text = GameData.getBlessingName(availBlessing1);
			prestigeBenefit01DescObject.GetComponent<Text>().text = GameData.getBlessingDescription(availBlessing1);
			if (availBlessing2 != -1){
				prestigeBenefit02NameObject.GetComponent<Text>().text = GameData.getBlessingName(availBlessing2);
				prestigeBenefit02DescObject.GetComponent<Text>().text = GameData.getBlessingDescription(availBlessing2);
			} else {
				prestigeBenefit02NameObject.GetComponent<Text>().text = "No more blessings available";
				prestigeBenefit02DescObject.GetComponent<Text>().text = "You'll have to choose the one on the left!";

			}
		} else {
			// This branch runs only once every scanned blessing is unlocked. The message reports
			// the count of names in GameData.BlessingIDs as the number of prestiges.
			int numPrestiges = Enum.GetNames(typeof(GameData.BlessingIDs)).Length;
			prestigeBenefit01NameObject.GetComponent<Text>().text = "You've prestiged " + numPrestiges + " times!";
			prestigeBenefit01DescObject.GetComponent<Text>().text = "The gods have no more blessings to give. They bid you go outside!";
			prestigeBenefit02NameObject.GetComponent<Text>().text = "You've prestiged " + numPrestiges + " times!";
			prestigeBenefit02DescObject.GetComponent<Text>().text = "The gods have no more blessings to give. They bid you go outside!";
		}

		// Written in every branch, with an "x " prefix, so a value of 2 reads "x 2".
		eventMultiplierAmount.GetComponent<Text>().text = "x " + GameData.getEventRewardMultNext();
	}

	/// <summary>
	/// Sets each panel's Image colour so that the selected panel is full white and the other is
	/// dimmed to 0.6 on each channel; the two panels always get opposite tints.
	/// </summary>
	void setBenefitSelectButtonStatus(){
		Color colourActive = new Color(1f, 1f, 1f);
		Color colourNotActive = new Color(0.6f, 0.6f, 0.6f);

		if (!selectedBlessing){
			benefit01PanelObject.GetComponent<Image>().color = colourActive;
			benefit02PanelObject.GetComponent<Image>().color = colourNotActive;
		} else {
			benefit01PanelObject.GetComponent<Image>().color = colourNotActive;
			benefit02PanelObject.GetComponent<Image>().color = colourActive;
		}
	}

	/// <summary>
	/// Returns the two lowest blessing IDs from 1 to 39 whose unlock flags are false in the current
	/// save, with -1 for any slot that has none. Example: with 1 and 2 unlocked and 3 and 4 locked,
	/// the first pass stops at 3, and the second pass skips 3 as already taken and yields 4. With
	/// only 39 locked, the result is 39 and -1.
	/// </summary>
	public static void getAvailableBlessings(out int availBlessing1, out int availBlessing2){
		// Both start at -1, which every later check uses to mean "not found yet".
		availBlessing1 = -1;
		availBlessing2 = -1;

		if (!SaveGameController.currentData.blessing01Unlocked){
			availBlessing1 = 1;
		} 
		// Each step tests availBlessing1 == -1 first, so once a locked ID is found the rest of the
		// chain leaves it alone and the lowest locked ID wins.
		if (availBlessing1 == -1 && !SaveGameController.currentData.blessing02Unlocked){
			availBlessing1 = 2;
		} 
		if (availBlessing1 == -1 && !SaveGameController.currentData.blessing03Unlocked){
			availBlessing1 = 3;
		} 
		if (availBlessing1 == -1 && !SaveGameController.currentData.blessing04Unlocked){
			availBlessing1 = 4;
		} 
		if (availBlessing1 == -1 && !SaveGameController.currentData.blessing05Unlocked){
			availBlessing1 = 5;
		} 
		if (availBlessing1 == -1 && !SaveGameController.currentData.blessing06Unlocked){
			availBlessing1 = 6;
		} 
		if (availBlessing1 == -1 && !SaveGameController.currentData.blessing07Unlocked){
			availBlessing1 = 7;
		} 
		if (availBlessing1 == -1 && !SaveGameController.currentData.blessing08Unlocked){
			availBlessing1 = 8;
		} 
		if (availBlessing1 == -1 && !SaveGameController.currentData.blessing09Unlocked){
			availBlessing1 = 9;
		} 
		if (availBlessing1 == -1 && !SaveGameController.currentData.blessing10Unlocked){
			availBlessing1 = 10;
		} 
		if (availBlessing1 == -1 && !SaveGameController.currentData.blessing11Unlocked){
			availBlessing1 = 11;
		} 
		if (availBlessing1 == -1 && !SaveGameController.currentData.blessing12Unlocked){
			availBlessing1 = 12;
		} 
		if (availBlessing1 == -1 && !SaveGameController.currentData.blessing13Unlocked){
			availBlessing1 = 13;
		} 
		if (availBlessing1 == -1 && !SaveGameController.currentData.blessing14Unlocked){
			availBlessing1 = 14;
		} 
		if (availBlessing1 == -1 && !SaveGameController.currentData.blessing15Unlocked){
			availBlessing1 = 15;
		} 
		if (availBlessing1 == -1 && !SaveGameController.currentData.blessing16Unlocked){
			availBlessing1 = 16;
		} 
		if (availBlessing1 == -1 && !SaveGameController.currentData.blessing17Unlocked){
			availBlessing1 = 17;
		} 
		if (availBlessing1 == -1 && !SaveGameController.currentData.blessing18Unlocked){
			availBlessing1 = 18;
		} 
		if (availBlessing1 == -1 && !SaveGameController.currentData.blessing19Unlocked){
			availBlessing1 = 19;
		} 
		if (availBlessing1 == -1 && !SaveGameController.currentData.blessing20Unlocked){
			availBlessing1 = 20;
		} 
		if (availBlessing1 == -1 && !SaveGameController.currentData.blessing21Unlocked){
			availBlessing1 = 21;
		} 
		if (availBlessing1 == -1 && !SaveGameController.currentData.blessing22Unlocked){
			availBlessing1 = 22;
		} 
		if (availBlessing1 == -1 && !SaveGameController.currentData.blessing23Unlocked){
			availBlessing1 = 23;
		} 
		if (availBlessing1 == -1 && !SaveGameController.currentData.blessing24Unlocked){
			availBlessing1 = 24;
		} 
		if (availBlessing1 == -1 && !SaveGameController.currentData.blessing25Unlocked){
			availBlessing1 = 25;
		} 
		if (availBlessing1 == -1 && !SaveGameController.currentData.blessing26Unlocked){
			availBlessing1 = 26;
		} 
		if (availBlessing1 == -1 && !SaveGameController.currentData.blessing27Unlocked){
			availBlessing1 = 27;
		} 
		if (availBlessing1 == -1 && !SaveGameController.currentData.blessing28Unlocked){
			availBlessing1 = 28;
		} 
		if (availBlessing1 == -1 && !SaveGameController.currentData.blessing29Unlocked){
			availBlessing1 = 29;
		} 
		if (availBlessing1 == -1 && !SaveGameController.currentData.blessing30Unlocked){
			availBlessing1 = 30;
		} 
		if (availBlessing1 == -1 && !SaveGameController.currentData.blessing31Unlocked){
			availBlessing1 = 31;
		} 
		if (availBlessing1 == -1 && !SaveGameController.currentData.blessing32Unlocked){
			availBlessing1 = 32;
		} 
		if (availBlessing1 == -1 && !SaveGameController.currentData.blessing33Unlocked){
			availBlessing1 = 33;
		} 
		if (availBlessing1 == -1 && !SaveGameController.currentData.blessing34Unlocked){
			availBlessing1 = 34;
		} 
		if (availBlessing1 == -1 && !SaveGameController.currentData.blessing35Unlocked){
			availBlessing1 = 35;
		} 
		if (availBlessing1 == -1 && !SaveGameController.currentData.blessing36Unlocked){
			availBlessing1 = 36;
		} 
		if (availBlessing1 == -1 && !SaveGameController.currentData.blessing37Unlocked){
			availBlessing1 = 37;
		} 
		if (availBlessing1 == -1 && !SaveGameController.currentData.blessing38Unlocked){
			availBlessing1 = 38;
		} 
		if (availBlessing1 == -1 && !SaveGameController.currentData.blessing39Unlocked){
			availBlessing1 = 39;
		}
		// The second pass begins at 2 because ID 1, when locked, is always the first pass's pick.
		// Each step also skips whatever ID the first pass chose, so the two results never hold the
		// same ID unless both are -1.
		if (!SaveGameController.currentData.blessing02Unlocked && availBlessing1 != 2){
			availBlessing2 = 2;
		}
		if (availBlessing2 == -1 && !SaveGameController.currentData.blessing03Unlocked && availBlessing1 != 3){
			availBlessing2 = 3;
		} 
		if (availBlessing2 == -1 && !SaveGameController.currentData.blessing04Unlocked && availBlessing1 != 4){
			availBlessing2 = 4;
		} 
		if (availBlessing2 == -1 && !SaveGameController.currentData.blessing05Unlocked && availBlessing1 != 5){
			availBlessing2 = 5;
		} 
		if (availBlessing2 == -1 && !SaveGameController.currentData.blessing06Unlocked && availBlessing1 != 6){
			availBlessing2 = 6;
		} 
		if (availBlessing2 == -1 && !SaveGameController.currentData.blessing07Unlocked && availBlessing1 != 7){
			availBlessing2 = 7;
		} 
		if (availBlessing2 == -1 && !SaveGameController.currentData.blessing08Unlocked && availBlessing1 != 8){
			availBlessing2 = 8;
		} 
		if (availBlessing2 == -1 && !SaveGameController.currentData.blessing09Unlocked && availBlessing1 != 9){
			availBlessing2 = 9;
		} 
		if (availBlessing2 == -1 && !SaveGameController.currentData.blessing10Unlocked && availBlessing1 != 10){
			availBlessing2 = 10;
		} 
		if (availBlessing2 == -1 && !SaveGameController.currentData.blessing11Unlocked && availBlessing1 != 11){
			availBlessing2 = 11;
		} 
		if (availBlessing2 == -1 && !SaveGameController.currentData.blessing12Unlocked && availBlessing1 != 12){
			availBlessing2 = 12;
		} 
		if (availBlessing2 == -1 && !SaveGameController.currentData.blessing13Unlocked && availBlessing1 != 13){
			availBlessing2 = 13;
		} 
		if (availBlessing2 == -1 && !SaveGameController.currentData.blessing14Unlocked && availBlessing1 != 14){
			availBlessing2 = 14;
		} 
		if (availBlessing2 == -1 && !SaveGameController.currentData.blessing15Unlocked && availBlessing1 != 15){
			availBlessing2 = 15;
		} 
		if (availBlessing2 == -1 && !SaveGameController.currentData.blessing16Unlocked && availBlessing1 != 16){
			availBlessing2 = 16;
		} 
		if (availBlessing2 == -1 && !SaveGameController.currentData.blessing17Unlocked && availBlessing1 != 17){
			availBlessing2 = 17;
		} 
		if (availBlessing2 == -1 && !SaveGameController.currentData.blessing18Unlocked && availBlessing1 != 18){
			availBlessing2 = 18;
		} 
		if (availBlessing2 == -1 && !SaveGameController.currentData.blessing19Unlocked && availBlessing1 != 19){
			availBlessing2 = 19;
		} 
		if (availBlessing2 == -1 && !SaveGameController.currentData.blessing20Unlocked && availBlessing1 != 20){
			availBlessing2 = 20;
		} 
		if (availBlessing2 == -1 && !SaveGameController.currentData.blessing21Unlocked && availBlessing1 != 21){
			availBlessing2 = 21;
		} 
		if (availBlessing2 == -1 && !SaveGameController.currentData.blessing22Unlocked && availBlessing1 != 22){
			availBlessing2 = 22;
		} 
		if (availBlessing2 == -1 && !SaveGameController.currentData.blessing23Unlocked && availBlessing1 != 23){
			availBlessing2 = 23;
		} 
		if (availBlessing2 == -1 && !SaveGameController.currentData.blessing24Unlocked && availBlessing1 != 24){
			availBlessing2 = 24;
		} 
		if (availBlessing2 == -1 && !SaveGameController.currentData.blessing25Unlocked && availBlessing1 != 25){
			availBlessing2 = 25;
		} 
		if (availBlessing2 == -1 && !SaveGameController.currentData.blessing26Unlocked && availBlessing1 != 26){
			availBlessing2 = 26;
		} 
		if (availBlessing2 == -1 && !SaveGameController.currentData.blessing27Unlocked && availBlessing1 != 27){
			availBlessing2 = 27;
		} 
		if (availBlessing2 == -1 && !SaveGameController.currentData.blessing28Unlocked && availBlessing1 != 28){
			availBlessing2 = 28;
		} 
		if (availBlessing2 == -1 && !SaveGameController.currentData.blessing29Unlocked && availBlessing1 != 29){
			availBlessing2 = 29;
		} 
		if (availBlessing2 == -1 && !SaveGameController.currentData.blessing30Unlocked && availBlessing1 != 30){
			availBlessing2 = 30;
		} 
		if (availBlessing2 == -1 && !SaveGameController.currentData.blessing31Unlocked && availBlessing1 != 31){
			availBlessing2 = 31;
		} 
		if (availBlessing2 == -1 && !SaveGameController.currentData.blessing32Unlocked && availBlessing1 != 32){
			availBlessing2 = 32;
		} 
		if (availBlessing2 == -1 && !SaveGameController.currentData.blessing33Unlocked && availBlessing1 != 33){
			availBlessing2 = 33;
		} 
		if (availBlessing2 == -1 && !SaveGameController.currentData.blessing34Unlocked && availBlessing1 != 34){
			availBlessing2 = 34;
		} 
		if (availBlessing2 == -1 && !SaveGameController.currentData.blessing35Unlocked && availBlessing1 != 35){
			availBlessing2 = 35;
		} 
		if (availBlessing2 == -1 && !SaveGameController.currentData.blessing36Unlocked && availBlessing1 != 36){
			availBlessing2 = 36;
		} 
		if (availBlessing2 == -1 && !SaveGameController.currentData.blessing37Unlocked && availBlessing1 != 37){
			availBlessing2 = 37;
		} 
		if (availBlessing2 == -1 && !SaveGameController.currentData.blessing38Unlocked && availBlessing1 != 38){
			availBlessing2 = 38;
		} 
		// If no other locked ID remains, availBlessing2 stays -1, which both callers treat as
		// having only one blessing to offer.
		if (availBlessing2 == -1 && !SaveGameController.currentData.blessing39Unlocked && availBlessing1 != 39){
			availBlessing2 = 39;
		}
	}
}

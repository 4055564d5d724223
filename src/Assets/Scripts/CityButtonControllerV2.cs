/*
 * Drives the city screen's building list and map view from each building button. A click checks
 * the building's repair cost against held resources, spends it and advances the building. It then
 * raises refresh flags for CitySceneInitialiseV2 and other screens, and redraws every list entry
 * through the static component arrays that CitySceneInitialiseV2 filled when it created the
 * buttons. The other handlers zoom the map, open an info pop-up by writing pop-up statics, and
 * switch between the list, map and benefits views, recording the chosen view in the save data.
 */
using UnityEngine;
using UnityEngine.UI;

public class CityButtonControllerV2 : MonoBehaviour {

	public GameObject mapPanel;

	/// <summary>
	/// Global building number, set by CitySceneInitialiseV2 when it creates the button; numbering
	/// carries on across maps rather than restarting at zero.
	/// </summary>
	public int buildingNum;

	public GameObject listPanel;

	public GameObject zoomSlider;
	public GameObject benefitsPanel;
	public GameObject viewToggleButton;
	public GameObject benefitsButton;

	public GameObject plusIcon;
	public GameObject minusIcon;

	public void zoomSliderInput () {

		float zoomValue;
		float newZoom;

		zoomValue = gameObject.GetComponent<Slider>().value;

		// Maps the slider value linearly to a scale: 0 gives 0.55, 100 gives 1.0, and 55 gives
		// 0.45 * 55 / 100 + 0.55 = 0.7975. CitySceneInitialiseV2 uses the same formula when it
		// restores the zoom.
		newZoom = (0.45f * zoomValue) / 100 + 0.55f;

		mapPanel.transform.localScale = new Vector2(newZoom, newZoom);

	}

	public void buildingButtonClickList () {

		int resource1Cost;
		int resource2Cost;
		int resource3Cost;
		int resource4Cost;

		int resource1Type;
		int resource2Type;
		int resource3Type;
		int resource4Type;

		int buildingState;

		long resource1Qty;
		long resource2Qty;
		long resource3Qty;
		long resource4Qty;

		buildingState = GameData.getBuildingStatus(buildingNum);

		// Locked and fully repaired buildings cannot be advanced, so the click is ignored for
		// them.
		if (buildingState != (int)GameData.BuildingStatus.completelyFixed && buildingState != (int)GameData.BuildingStatus.locked) {

			GameData.getBuildingRepairCost(buildingNum, out resource1Type, out resource2Type, out resource3Type, out resource4Type, out resource1Cost, out resource2Cost, out resource3Cost, out resource4Cost);

			resource1Qty = GameData.getTotalResourceByType(resource1Type, true);
			resource2Qty = GameData.getTotalResourceByType(resource2Type, true);
			resource3Qty = GameData.getTotalResourceByType(resource3Type, true);
			resource4Qty = GameData.getTotalResourceByType(resource4Type, true);

			// All four costs must be covered before anything is spent, so a purchase takes either
			// every resource or none.
			if (resource1Qty >= resource1Cost && resource2Qty >= resource2Cost && resource3Qty >= resource3Cost && resource4Qty >= resource4Cost) {
				
				GameData.spendResourceByType(resource1Type, resource1Cost, true);
				GameData.spendResourceByType(resource2Type, resource2Cost, true);
				GameData.spendResourceByType(resource3Type, resource3Cost, true);
				GameData.spendResourceByType(resource4Type, resource4Cost, true);

				CityBuildingAdvancement.advanceBuildStatus(buildingNum);
				HappinessController.updateHappinessValue(SaveGameController.currentData.currentMap);
				CityBuildingAdvancement.advanceCityCheck();

				// These flags are only requests. CitySceneInitialiseV2.Update picks up
				// updateCostTextState on a later frame and refreshes the cost colours and map
				// progress; the other three are set on their own classes for them to act on.
				InfoPanelInitialise.updateResourceDisplay = true;
				InfoPanelInitialise.updateResourceLockState = true;
				NavigationButtonInitialise.updateNavigationButtons = true;
				CitySceneInitialiseV2.updateCostTextState = true;

				// The list text, icons and highlights are redrawn at once from the new status,
				// rather than waiting for a frame.
				refreshButtonList ();

			}
		}
	}

	/// <summary>
	/// Rewrites each list entry for the current map after a change. Position b in the static arrays
	/// is the button's creation index, so it is turned into a global building number by adding the
	/// building counts of the earlier maps. For example, on map 1 with 10 buildings on map 0, entry
	/// 3 refers to building 13.
	/// </summary>
	void refreshButtonList () {

		int resource1Type = 0;
		int resource2Type = 0;
		int resource3Type = 0;
		int resource4Type = 0;

		int resource1Cost = 0;
		int resource2Cost = 0;
		int resource3Cost = 0;
		int resource4Cost = 0;

		Color buttonNameColour;

		int buildingStatus = 0;

		int buildingNumCorrected = 0;

		int currentMap = SaveGameController.currentData.currentMap;
		int mapBuildingCount = GameData.getNumberOfBuildings(currentMap);

		for (int b = 0; b < mapBuildingCount; b++) {

			if (currentMap == 0) {
				buildingNumCorrected = b;
			}
			else if (currentMap == 1) {
				buildingNumCorrected = b + GameData.getNumberOfBuildings(currentMap - 1);
			}
			else if (currentMap == 2) {
				buildingNumCorrected = b + GameData.getNumberOfBuildings(currentMap - 1) + GameData.getNumberOfBuildings(currentMap - 2);
			}

			GameData.getBuildingRepairCost (buildingNumCorrected, out resource1Type, out resource2Type, out resource3Type, out resource4Type, out resource1Cost, out resource2Cost, out resource3Cost, out resource4Cost);
			
			buildingStatus = GameData.getBuildingStatus(buildingNumCorrected);
			
			// set button title
			CitySceneInitialiseV2.buttonNameComponents[b].text = CitySceneInitialiseV2.getBuildingButtonText(1, buildingNumCorrected, -1, buildingStatus);

			// Locked names are red and every other state is green, matching the colouring used
			// when the buttons were created.
			if (buildingStatus == (int)GameData.BuildingStatus.locked) {

				buttonNameColour = new Color(1, 0, 0);

			}
			else {

				buttonNameColour = new Color(0, 1, 0);

			}

			CitySceneInitialiseV2.buttonNameComponents[b].color = buttonNameColour;
			
			// set description text
			CitySceneInitialiseV2.buttonDescriptionComponents[b].text = CitySceneInitialiseV2.getBuildingButtonText(2, buildingNumCorrected, -1, buildingStatus);
			
			// set cost amounts
			CitySceneInitialiseV2.buttonCost1Components[b].GetComponent<Text>().text = CitySceneInitialiseV2.getBuildingButtonText(3, buildingNumCorrected, resource1Cost, buildingStatus);
			CitySceneInitialiseV2.buttonCost2Components[b].GetComponent<Text>().text = CitySceneInitialiseV2.getBuildingButtonText(3, buildingNumCorrected, resource2Cost, buildingStatus);
			CitySceneInitialiseV2.buttonCost3Components[b].GetComponent<Text>().text = CitySceneInitialiseV2.getBuildingButtonText(3, buildingNumCorrected, resource3Cost, buildingStatus);
			CitySceneInitialiseV2.buttonCost4Components[b].GetComponent<Text>().text = CitySceneInitialiseV2.getBuildingButtonText(3, buildingNumCorrected, resource4Cost, buildingStatus);

			// set resource icons
			if (resource1Type != 0) {
				CitySceneInitialiseV2.buttonCost1ImageComponents[b].GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(resource1Type);
			}
			
			if (resource2Type != 0) {
				CitySceneInitialiseV2.buttonCost2ImageComponents[b].GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(resource2Type);
			}
			
			if (resource3Type != 0) {
				CitySceneInitialiseV2.buttonCost3ImageComponents[b].GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(resource3Type);
			}
			
			if (resource4Type != 0) {
				CitySceneInitialiseV2.buttonCost4ImageComponents[b].GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(resource4Type);
			}

			// hide extra icons if required
			if (CitySceneInitialiseV2.buttonCost1ImageComponents[b] != null) {
				setCostIconVisibility (buildingNumCorrected, CitySceneInitialiseV2.buttonCost1ImageComponents [b], resource1Cost);
			}
			
			if (CitySceneInitialiseV2.buttonCost2ImageComponents[b] != null) {
				setCostIconVisibility (buildingNumCorrected, CitySceneInitialiseV2.buttonCost2ImageComponents [b], resource2Cost);
			}
			
			if (CitySceneInitialiseV2.buttonCost3ImageComponents[b] != null) {
				setCostIconVisibility (buildingNumCorrected, CitySceneInitialiseV2.buttonCost3ImageComponents [b], resource3Cost);
			}
			
			if (CitySceneInitialiseV2.buttonCost4ImageComponents[b] != null) {
				setCostIconVisibility (buildingNumCorrected, CitySceneInitialiseV2.buttonCost4ImageComponents [b], resource4Cost);
			}
			
			
		}

		// A second pass moves completed buildings to the end of the panel's child order, so they
		// sink below the rest of the list, and greys out completed and locked entries. The array
		// index is not changed by this reordering. Each button's own buildingNum is used for the
		// status lookup.
		for (int i = 0; i < mapBuildingCount; i++) {
			
			buildingStatus = GameData.getBuildingStatus(CitySceneInitialiseV2.buttonsObjects[i].GetComponent<CityButtonControllerV2>().buildingNum);

			if (buildingStatus == (int)GameData.BuildingStatus.completelyFixed) {

				CitySceneInitialiseV2.buttonsObjects[i].transform.SetAsLastSibling();

			}

			// set button highlight
			if (buildingStatus == (int)GameData.BuildingStatus.completelyFixed || buildingStatus == (int)GameData.BuildingStatus.locked) {
				CitySceneInitialiseV2.buttonsObjects[i].GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f, 0.6f);
			}
			else {
				CitySceneInitialiseV2.buttonsObjects[i].GetComponent<Image>().color = new Color(1f, 1f, 1f, 0.6f);
			}
		}
	}

	/// <summary>
	/// Hides the icon for locked or fully repaired buildings; otherwise shows it only when its
	/// amount is above zero. For example, a cost of 0 hides the icon even for a building in
	/// progress.
	/// </summary>
	public void setCostIconVisibility (int buildingID, GameObject costIconObject, int itemQty) {

		if (GameData.getBuildingStatus(buildingID) == (int)GameData.BuildingStatus.locked || GameData.getBuildingStatus(buildingID) == (int)GameData.BuildingStatus.completelyFixed) {
			
			costIconObject.SetActive(false);
			
		}
		else {
			
			if (itemQty > 0) {
				costIconObject.SetActive(true);
				
			}
			else {
				costIconObject.SetActive(false);
			}
		}
	}

	public void buildingInfoButtonClick () {
		
		string popUpString = string.Empty;

		// The handler sits on a child of the building button, so the building number comes from
		// the parent's controller.
		int buildingIDCorrected = gameObject.transform.parent.GetComponent<CityButtonControllerV2>().buildingNum;

		popUpString = "<size=18>" + GameData.getBuildingName(buildingIDCorrected) + "</size>";

		if (GameData.getBuildingStatus (buildingIDCorrected) == (int)GameData.BuildingStatus.locked) {
			popUpString += "\n\nTo find out more about this set of improvements, you'll need to unlock it first!";
		}
		else {
			popUpString += "\n\n" + GameData.getBuildingDescriptionLong(buildingIDCorrected);
		}

		// CitySceneInitialiseV2.Update consumes displayPopUp on a later frame and reads the other
		// statics then. Type 1 shows popUpPanelStringStatic, and -1 for both image IDs hides the
		// image.
		CitySceneInitialiseV2.displayPopUp = true;

		CitySceneInitialiseV2.popupType = 1;
		
		CitySceneInitialiseV2.popUpPanelStringStatic = popUpString;
		
		CitySceneInitialiseV2.popUpItemImageID = -1;
		
		CitySceneInitialiseV2.popUpMonsterImageID = -1;

	}

	/// <summary>
	/// buildingScreenView records which view is showing: true for the list, false for the zoomable
	/// map. The button sprite shows the view that the next click switches to.
	/// </summary>
	public void listToggleButtonClick () {

		if (listPanel.activeSelf == true) {

			listPanel.SetActive(false);
			zoomSlider.SetActive(true);

			plusIcon.SetActive(true);
			minusIcon.SetActive(true);
			
			gameObject.GetComponent<Image>().sprite = ResourceIconHandler.listButtonSpriteStatic;

			SaveGameController.currentData.buildingScreenView = false;

		}
		else {

			listPanel.SetActive(true);
			zoomSlider.SetActive(false);

			plusIcon.SetActive(false);
			minusIcon.SetActive(false);
			
			gameObject.GetComponent<Image>().sprite = ResourceIconHandler.mapButtonSpriteStatic;

			SaveGameController.currentData.buildingScreenView = true;

		}
	}

	/// <summary>
	/// Opening benefits hides the view toggle and whichever of list or map is current. Closing
	/// restores the view that buildingScreenView names, so that flag must stay in step with
	/// listToggleButtonClick.
	/// </summary>
	public void benefitsButtonClick () {

		if (benefitsPanel.activeSelf == true) {
			
			benefitsPanel.SetActive(false);
			benefitsButton.GetComponent<Image>().sprite = ResourceIconHandler.benefitsButtonSpriteStatic;
			
			viewToggleButton.SetActive(true);
			
			if (SaveGameController.currentData.buildingScreenView == true) {
				listPanel.SetActive(true);
			}
			else {
				zoomSlider.SetActive(true);
				plusIcon.SetActive(true);
				minusIcon.SetActive(true);
			}

		}
		else {
			
			benefitsPanel.SetActive(true);

			benefitsButton.GetComponent<Image>().sprite = ResourceIconHandler.closeButtonSpriteStatic;

			viewToggleButton.SetActive(false);
			
			if (SaveGameController.currentData.buildingScreenView == true) {
				
				listPanel.SetActive(false);

			}
			else {

				zoomSlider.SetActive(false);
				plusIcon.SetActive(false);
				minusIcon.SetActive(false);

			}

			// The benefits text is rebuilt on the next CitySceneInitialiseV2.Update, and only when
			// the panel opens.
			CitySceneInitialiseV2.benefitsListTextUpdate = true;
		}


	}
}

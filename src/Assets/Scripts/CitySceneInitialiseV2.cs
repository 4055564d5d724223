/*
 * Builds and maintains the city screen. On start it restores the saved map pan and zoom, fades in
 * the completed-city image by happiness progress, creates one button per building of the current
 * map and shows any tutorial tooltip. Button references are kept in static arrays, indexed by
 * position within the map, so CityButtonControllerV2 can rewrite them after a purchase. Other
 * classes request work by setting static flags and fields. Update performs each requested refresh
 * or pop-up on the next frame and clears the flag, so a request is served once however many times
 * it was raised in between.
 */
using UnityEngine;
using UnityEngine.UI;

public class CitySceneInitialiseV2 : MonoBehaviour {
	
	public GameObject mapScrollLayerObject;
	public static GameObject mapScrollLayerObjectStatic;

	public GameObject zoomSlider;
	public static GameObject zoomSliderStatic;
	/// <summary>
	/// Last zoom slider value, kept in a static so it survives leaving and reloading the scene. A
	/// value of -1 makes setMapViewPositioning skip restoring zoom and position.
	/// </summary>
	public static int zoomValue = 55;

	/// <summary>
	/// Map pan position, restored onto the scroll layer in setMapViewPositioning.
	/// </summary>
	public static Vector2 mapViewPos;

	public GameObject mapViewCompleteObject;
	
	public GameObject plusIcon;
	public GameObject minusIcon;

	public GameObject listViewTopPanel;

	public GameObject buildingButtonPrefab;
	public GameObject buttonPanel;

	public GameObject benefitsTextObject;
	
	public GameObject toggleButtonObject;

	/// <summary>
	/// Per-button references, indexed by the building's position within the current map rather than
	/// by its global number; up to 30 buttons fit.
	/// </summary>
	public static GameObject[] buttonsObjects = new GameObject[30];
	public static Text[] buttonNameComponents = new Text[30];
	public static Text[] buttonDescriptionComponents = new Text[30];
	public static Text[] buttonCost1Components = new Text[30];
	public static Text[] buttonCost2Components = new Text[30];
	public static Text[] buttonCost3Components = new Text[30];
	public static Text[] buttonCost4Components = new Text[30];

	/// <summary>
	/// Resource icon objects per cost slot, kept as GameObjects so they can be shown or hidden as
	/// well as given sprites.
	/// </summary>
	public static GameObject[] buttonCost1ImageComponents = new GameObject[30];
	public static GameObject[] buttonCost2ImageComponents = new GameObject[30];
	public static GameObject[] buttonCost3ImageComponents = new GameObject[30];
	public static GameObject[] buttonCost4ImageComponents = new GameObject[30];

	public Text popUpTextComponent;
	
	public GameObject popUpPanel;
	
	/// <summary>
	/// Request flags set from other classes and cleared by Update once served.
	/// </summary>
	public static bool displayPopUp;
	public static bool updateCostTextState = false;
	public static bool benefitsListTextUpdate = false;

	/// <summary>
	/// 0 selects a fixed story text by popUpTextID; 1 shows popUpPanelStringStatic.
	/// </summary>
	public static int popupType = 0;
	public static int popUpTextID;

	/// <summary>
	/// Resource sprite ID for the pop-up image; -1 means none. It takes precedence over
	/// popUpMonsterImageID.
	/// </summary>
	public static int popUpItemImageID = -1;

	public static int popUpMonsterImageID = -1;
	
	public static string popUpPanelStringStatic;

	public GameObject popUpImageObject;


	// Use this for initialization
	void Start () {
		mapScrollLayerObjectStatic = mapScrollLayerObject;
		zoomSliderStatic = zoomSlider;

		// Map position and zoom are restored before the buttons are built. setActiveView runs
		// last, so the screen always opens in list view whatever view was saved.
		setMapViewPositioning ();
		setMapViewProgress ();
		
		createButtons (SaveGameController.currentData.currentMap);

		displayTutorialPopUp();
		setActiveView ();
	}
	
	// Update is called once per frame
	void Update () {
		// A purchase raises this flag, so the progress image and the cost colours are redrawn
		// together against the updated save data.
		if (updateCostTextState) {
			setMapViewProgress ();
			updateCostTextStatus ();
			updateCostTextState = false;
		}

		if (benefitsListTextUpdate) {
			benefitsListTextSet();
			benefitsListTextUpdate = false;
		}

		if (displayPopUp) {
			showPopUp();
			displayPopUp = false;
		}
	}

	/// <summary>
	/// Sets the completed-map image's opacity to the fraction of the map's happiness goal reached.
	/// For example, happiness 30 against a goal of 60 gives 30 * 100 / 60 / 100 = 0.5.
	/// </summary>
	void setMapViewProgress () {
		
		float alphaValue = 0;
		
		alphaValue = SaveGameController.currentData.happinessValue * 100;
		alphaValue /= GameData.getHappinessGoal (SaveGameController.currentData.currentMap);
		alphaValue /= 100;
		
		mapViewCompleteObject.GetComponent<Image>().color = new Vector4(1, 1, 1, alphaValue);
		
	}

	void setMapViewPositioning () {

		// -1 leaves the layer's position and scale as set in the scene.
		if (zoomValue != -1) {

			mapScrollLayerObject.transform.localPosition = mapViewPos;
			zoomSlider.GetComponent<Slider>().value = zoomValue;
			
			// Same mapping as CityButtonControllerV2.zoomSliderInput, so the default value of 55
			// restores a scale of 0.7975.
			float zoomValue_Local = (0.45f * zoomValue) / 100f + 0.55f;
			
			mapScrollLayerObject.transform.localScale = new Vector2(zoomValue_Local, zoomValue_Local);

		}
	}

	/// <summary>
	/// Creates one button per building of the given map from the prefab. Each button gets its name,
	/// description, four cost texts and icons, and every piece is recorded in the static arrays at
	/// the building's position within the map.
	/// </summary>
	void createButtons (int mapID) {
		
		int buildingStatus = 0;
		int resource1Cost = 0;
		int resource2Cost = 0;
		int resource3Cost = 0;
		int resource4Cost = 0;
		
		int resource1Type = 0;
		int resource2Type = 0;
		int resource3Type = 0;
		int resource4Type = 0;
		
		int mapBuildingCount = GameData.getNumberOfBuildings(mapID);
		int buildingNumCorrected = 0;
		
		Color nameColour;
		
		GameObject newBuildingButton;
		
		Text buttonNameText;
		
		GameObject benefitTextObject;
		GameObject costTextObject;
		
		GameObject resourceIcon1;
		GameObject resourceIcon2;
		GameObject resourceIcon3;
		GameObject resourceIcon4;
		
		for (int i = 0; i < mapBuildingCount; i++) {
			
			// pass the building key from previous map buildings - ie, carry on the building numbering system, rather than resetting it per map
			if (mapID == 0) {
				buildingNumCorrected = i;
			}
			else if (mapID == 1) {
				// For example, with 10 buildings on map 0, the third button on map 1 (i = 2) gets
				// building 12. On map 2, the counts of both earlier maps are added.
				buildingNumCorrected = i + GameData.getNumberOfBuildings(mapID-1);
			}
			else if (mapID == 2) {
				buildingNumCorrected = i + GameData.getNumberOfBuildings(mapID-1) + GameData.getNumberOfBuildings(mapID-2);
			}
			
			// get the building status
			buildingStatus = GameData.getBuildingStatus(buildingNumCorrected);
			
			// Instantiate (Object (prefab), Vector3 Position, Quaternion)
			newBuildingButton = (GameObject)Instantiate(buildingButtonPrefab, buttonPanel.transform.position, buttonPanel.transform.rotation );
			
			// set its name
			newBuildingButton.name = "buildingButton" + i;
			
			// add a reference to the building ID to the button for interaction
			buttonsObjects[i] = newBuildingButton;
			newBuildingButton.GetComponent<CityButtonControllerV2>().buildingNum = buildingNumCorrected;
			
			// set the building's parent to be the button panel so it moves with it and is correctly nested
			newBuildingButton.transform.SetParent(buttonPanel.transform, false);
			
			// A parent layout group reads LayoutElement's minHeight, keeping each entry at least
			// 80 units tall.
			newBuildingButton.AddComponent<LayoutElement>();
			newBuildingButton.GetComponent<LayoutElement>().minHeight = 80;
			
			// set building name / header
			if (buildingStatus == (int)GameData.BuildingStatus.completelyFixed || buildingStatus == (int)GameData.BuildingStatus.locked) {
				newBuildingButton.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f, 0.6f);
			}
			else {
				newBuildingButton.GetComponent<Image>().color = new Color(1f, 1f, 1f, 0.6f);
			}
			
			if (GameData.getBuildingStatus(buildingNumCorrected) == (int)GameData.BuildingStatus.locked) {
				nameColour = new Color(1, 0, 0);
			}
			else {
				nameColour = new Color(0, 1, 0);
			}
			
			// set name
			buttonNameText = newBuildingButton.transform.FindChild("buildingNameText").gameObject.GetComponent<Text>();
			buttonNameText.color = nameColour;
			buttonNameText.text = getBuildingButtonText(1, buildingNumCorrected, -1, buildingStatus);
			
			buttonNameComponents[i] = buttonNameText;
			
			// set description
			benefitTextObject = newBuildingButton.transform.FindChild("buildingBenefitText").gameObject;
			buttonNameText = benefitTextObject.GetComponent<Text>();
			buttonNameText.text = getBuildingButtonText(2, buildingNumCorrected, -1, buildingStatus);
			
			buttonDescriptionComponents[i] = buttonNameText;
			
			// get costs
			GameData.getBuildingRepairCost (buildingNumCorrected, out resource1Type, out resource2Type, out resource3Type, out resource4Type, out resource1Cost, out resource2Cost, out resource3Cost, out resource4Cost);
			
			// set costs
			costTextObject = newBuildingButton.transform.FindChild("buildingCostText1").gameObject;
			buttonNameText = costTextObject.GetComponent<Text>();
			
			// Cost text is white when the held total of that resource type covers the cost and red
			// otherwise; updateCostTextStatus later recomputes this colour.
			if (GameData.getTotalResourceByType(resource1Type, true) >= resource1Cost) {
				buttonNameText.color = Color.white;
			}
			else {
				buttonNameText.color = Color.red;
			}
			
			buttonNameText.text = getBuildingButtonText(3, buildingNumCorrected, resource1Cost, buildingStatus);
			
			buttonCost1Components[i] = buttonNameText;
			
			costTextObject = newBuildingButton.transform.FindChild("buildingCostText2").gameObject;
			buttonNameText = costTextObject.GetComponent<Text>();
			if (GameData.getTotalResourceByType(resource2Type, true) >= resource2Cost) {
				buttonNameText.color = Color.white;
			}
			else {
				buttonNameText.color = Color.red;
			}
			buttonNameText.text = getBuildingButtonText(3, buildingNumCorrected, resource2Cost, buildingStatus);
			
			buttonCost2Components[i] = buttonNameText;
			
			costTextObject = newBuildingButton.transform.FindChild("buildingCostText3").gameObject;
			buttonNameText = costTextObject.GetComponent<Text>();
			if (GameData.getTotalResourceByType(resource3Type, true) >= resource3Cost) {
				buttonNameText.color = Color.white;
			}
			else {
				buttonNameText.color = Color.red;
			}
			buttonNameText.text = getBuildingButtonText(3, buildingNumCorrected, resource3Cost, buildingStatus);
			
			buttonCost3Components[i] = buttonNameText;
			
			costTextObject = newBuildingButton.transform.FindChild("buildingCostText4").gameObject;
			buttonNameText = costTextObject.GetComponent<Text>();
			if (GameData.getTotalResourceByType(resource4Type, true) >= resource4Cost) {
				buttonNameText.color = Color.white;
			}
			else {
				buttonNameText.color = Color.red;
			}
			buttonNameText.text = getBuildingButtonText(3, buildingNumCorrected, resource4Cost, buildingStatus);
			
			buttonCost4Components[i] = buttonNameText;
			
			// set icons
			resourceIcon1 = newBuildingButton.transform.FindChild("buildingresource1Image").gameObject;
			resourceIcon2 = newBuildingButton.transform.FindChild("buildingresource2Image").gameObject;
			resourceIcon3 = newBuildingButton.transform.FindChild("buildingresource3Image").gameObject;
			resourceIcon4 = newBuildingButton.transform.FindChild("buildingresource4Image").gameObject;
			
			buttonCost1ImageComponents[i] = resourceIcon1;
			buttonCost2ImageComponents[i] = resourceIcon2;
			buttonCost3ImageComponents[i] = resourceIcon3;
			buttonCost4ImageComponents[i] = resourceIcon4;
			
			// Only buildings that can still be repaired show icons, and only in slots with a cost
			// above zero; every other icon is deactivated.
			if (buildingStatus != (int)GameData.BuildingStatus.completelyFixed && buildingStatus != (int)GameData.BuildingStatus.locked) {
				
				if (resource1Cost > 0) {
					resourceIcon1.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(resource1Type);
				}
				else {
					resourceIcon1.SetActive(false);
				}
				
				if (resource2Cost > 0) {
					resourceIcon2.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(resource2Type);
				}
				else {
					resourceIcon2.SetActive(false);
				}
				
				if (resource3Cost > 0) {
					resourceIcon3.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(resource3Type);
				}
				else {
					resourceIcon3.SetActive(false);
				}
				
				if (resource4Cost > 0) {
					resourceIcon4.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(resource4Type);
				}
				else {
					resourceIcon4.SetActive(false);
				}
				
			}
			else {
				resourceIcon1.SetActive(false);
				resourceIcon2.SetActive(false);
				resourceIcon3.SetActive(false);
				resourceIcon4.SetActive(false);
			}
			
		}
		
		// Completed buildings are moved to the end of the panel in a second pass, after all
		// buttons exist. They end up below the others while keeping their relative order, and the
		// array indices keep the creation order.
		for (int i = 0; i < mapBuildingCount; i++) {
			
			if (mapID == 0) {
				buildingNumCorrected = i;
			}
			else if (mapID == 1) {
				buildingNumCorrected = i + GameData.getNumberOfBuildings(mapID-1);
			}
			else if (mapID == 2) {
				buildingNumCorrected = i + GameData.getNumberOfBuildings(mapID-1) + GameData.getNumberOfBuildings(mapID-2);
			}
			
			buildingStatus = GameData.getBuildingStatus(buildingNumCorrected);

			if (buildingStatus == (int)GameData.BuildingStatus.completelyFixed) {				
				buttonsObjects[i].transform.SetAsLastSibling();
			}
		}
		
	}

	/// <summary>
	/// Returns one piece of button text. textType 1 gives the name, with a completed suffix once
	/// fully repaired. Type 2 gives the description for the current status, a locked label, or
	/// empty when completed. Type 3 gives the abbreviated cost, or empty for a zero amount or a
	/// locked or completed building. Any other textType returns an empty string. resourceQty is
	/// read only for type 3, which is why callers pass -1 otherwise.
	/// </summary>
	public static string getBuildingButtonText (int textType, int buildingID, int resourceQty, int buildingStatus) {
		
		string returnString = string.Empty;
		
		// object name [header text]
		if (textType == 1) {
			if (buildingStatus == (int)GameData.BuildingStatus.completelyFixed) {
				returnString = GameData.getBuildingName (buildingID) + " - Completed!";
			}
			else {
				returnString = GameData.getBuildingName (buildingID);
			}
		}
		
		// description / benefits
		else if (textType == 2) {
			if (buildingStatus == (int)GameData.BuildingStatus.locked) {
				returnString = " - L o c k e d -";
			}
			else if (buildingStatus == (int)GameData.BuildingStatus.completelyFixed) {
				returnString = string.Empty;
			}
			else {
				returnString = GameData.getBuildingDescription (buildingID, buildingStatus);
			}
		}
		
		// cost
		else if (textType == 3) {
			if (resourceQty == 0) {
				returnString = string.Empty;
			}
			else if (buildingStatus == (int)GameData.BuildingStatus.locked || GameData.getBuildingStatus(buildingID) == (int)GameData.BuildingStatus.completelyFixed) {
				returnString = string.Empty;
			}
			else {
				returnString = GameData.abbreviateValue (resourceQty);
			}
		}
		
		return returnString;
		
	}

	/// <summary>
	/// Recolours the four cost texts of each building that can still be repaired: white when
	/// affordable, red when not. Locked and completed entries are left as they are. The arrays are
	/// indexed by i, the position within the current map, while costs are looked up with the global
	/// number.
	/// </summary>
	void updateCostTextStatus () {
		
		int mapBuildingQty = GameData.getNumberOfBuildings(SaveGameController.currentData.currentMap);
		
		int buildingStatus = 0;
		int buildingNumCorrected = 0;
		int currentMap = SaveGameController.currentData.currentMap;
		
		for (int i = 0; i < mapBuildingQty; i++) {
			
			if (currentMap == 0) {
				buildingNumCorrected = i;
			}
			else if (currentMap == 1) {
				buildingNumCorrected = i + GameData.getNumberOfBuildings(currentMap-1);
			}
			else if (currentMap == 2) {
				buildingNumCorrected = i + GameData.getNumberOfBuildings(currentMap-1) + GameData.getNumberOfBuildings(currentMap-2);
			}
			
			buildingStatus = GameData.getBuildingStatus(buildingNumCorrected);
			
			if (buildingStatus != (int)GameData.BuildingStatus.locked && buildingStatus != (int)GameData.BuildingStatus.completelyFixed) {
				
				int resQty1 = 0;
				int resQty2 = 0;
				int resQty3 = 0;
				int resQty4 = 0;
				
				int resType1 = 0;
				int resType2 = 0;
				int resType3 = 0;
				int resType4 = 0;
				
				GameData.getBuildingRepairCost (buildingNumCorrected, out resType1, out resType2, out resType3, out resType4, out resQty1, out resQty2, out resQty3, out resQty4);
				
				if (GameData.getTotalResourceByType(resType1, true) >= resQty1) {
					buttonCost1Components[i].color = Color.white;
				}
				else {
					buttonCost1Components[i].color = Color.red;
				}
				
				if (GameData.getTotalResourceByType(resType2, true) >= resQty2) {
					buttonCost2Components[i].color = Color.white;
				}
				else {
					buttonCost2Components[i].color = Color.red;
				}
				
				if (GameData.getTotalResourceByType(resType3, true) >= resQty3) {
					buttonCost3Components[i].color = Color.white;
				}
				else {
					buttonCost3Components[i].color = Color.red;
				}
				
				if (GameData.getTotalResourceByType(resType4, true) >= resQty4) {
					buttonCost4Components[i].color = Color.white;
				}
				else {
					buttonCost4Components[i].color = Color.red;
				}
				
			}
		}
		
	}

	/// <summary>
	/// For each building whose status is above 1, lists its name and the descriptions of upgrades
	/// up to one below its status. For example, status 3 with 4 max upgrades adds descriptions 1
	/// and 2, because k + 1 must be below 3.
	/// </summary>
	void benefitsListTextSet () {
		
		string textToRead = string.Empty;
		
		int currentMap = SaveGameController.currentData.currentMap;
		int numberOfBuildings = GameData.getNumberOfBuildings (currentMap);
		int buildingStatus = 0;
		int buildingIDCorrected = 0;
		
		int maxUpgrades = 0;
		
		for (int i = 0; i < numberOfBuildings; i++) {
			
			if (currentMap == 0) {
				buildingIDCorrected = i;
			}
			else if (currentMap == 1) {
				buildingIDCorrected = i + GameData.getNumberOfBuildings(currentMap-1);
			}
			else if (currentMap == 2) {
				buildingIDCorrected = i + GameData.getNumberOfBuildings(currentMap-1) + GameData.getNumberOfBuildings(currentMap-2);
			}
			
			buildingStatus = GameData.getBuildingStatus (buildingIDCorrected);
			
			if (buildingStatus > 1) {
				
				textToRead += GameData.getBuildingName (buildingIDCorrected) + "\n";
				
				maxUpgrades = GameData.getBuildingMaxUpgrades (buildingIDCorrected);
				
				for (int k = 0; k < maxUpgrades; k++) {
					
					if (buildingStatus > (k+1)) {
						textToRead += " - " + GameData.getBuildingDescription (buildingIDCorrected, k+1) + "\n";
					}	
				}
				
				textToRead += "\n";
				
			}
			
		}
		
		benefitsTextObject.GetComponent<Text>().text = textToRead;
		
	}

	/// <summary>
	/// Forces the list view on every scene start and records it in the save data, so later toggles
	/// in CityButtonControllerV2 start from a known state.
	/// </summary>
	void setActiveView () {
		
		listViewTopPanel.SetActive(true);
		SaveGameController.currentData.buildingScreenView = true;
		zoomSlider.SetActive(false);
		
		plusIcon.SetActive(false);
		minusIcon.SetActive(false);
		
		toggleButtonObject.GetComponent<Image>().sprite = ResourceIconHandler.mapButtonSpriteStatic;
		
	}

	/// <summary>
	/// Chooses at most one tooltip from the saved tutorial progress. At either of the first two
	/// progress values, the progress is advanced before the tooltip shows; the other values only
	/// show a tooltip.
	/// </summary>
	void displayTutorialPopUp () {
		if (SaveGameController.currentData.tutorialProgress == 20 || SaveGameController.currentData.tutorialProgress == 25) {
			
			TutorialProgressController.advanceTutorialVariable (25);
			
			TutorialTooltip.generateTooltip ("This is the buildings and improvements screen. Here you can unlock a variety of new features and improve productivity.", 2);
			
		}
		else if (SaveGameController.currentData.tutorialProgress == 35) {
			TutorialTooltip.generateTooltip ("When you're ready, click the 'Carpenter's Longhouse' building to unlock it.", 4);
		}
		else if (SaveGameController.currentData.tutorialProgress == 80) {
			TutorialTooltip.generateTooltip ("The trading post is now available. Click on the icon of a barrel to go there now.", 2);
		}
		else if (SaveGameController.currentData.tutorialProgress == 95) {
			TutorialTooltip.generateTooltip ("Continue gathering resources and unlock the other three resource locations listed below ('mine', 'fishing cove' and 'raiding outpost').", 2);
		}
		else if (SaveGameController.currentData.tutorialProgress == 100) {
			TutorialTooltip.generateTooltip ("Nice work! Now that all four are unlocked, head to the resource screen to proceed.", 2);
		}
		else if (SaveGameController.currentData.tutorialProgress == 155) {
			TutorialTooltip.generateTooltip ("You've now unlocked the final screen: production. Click on the icon of the anvil to go there now.", 0);
		}
	}

	/// <summary>
	/// Fills and shows the pop-up panel. Type 0 takes a story text chosen by popUpTextID, in larger
	/// centred type; an unknown ID logs an error and leaves the text empty. Type 1 shows the
	/// prepared string left-aligned. Any other type leaves the previous text in place.
	/// </summary>
	void showPopUp () {
		
		if (popupType == 0) {
			
			string popUpContentString = string.Empty;

			switch (popUpTextID) {
				
			case 2:
				popUpContentString = "You’ve been gifted a crumpled and barely legible map.\n\n" +
					"It shows the route to Loki’s Sleng, a settlement to the south on sprawling plains.\n\n" +
						"Finish restoring all buildings at Odin’s Jarlshof, then you can travel there.";
				
				break;
				
			case 3:
				popUpContentString = "After a grueling and epic battle with the dark beings, you emerged battered but victorious!\n\n" +
					"Searching the battlefield afterwards, you half-inched a massive gem known as the Hagstone.";
				
				break;
				
			case 4:
				popUpContentString = "After a visually breathtaking battle of world class proportions, you managed to defeat the scaly serpent.\n\n" +
					"From it’s quivering body your cut free it’s tongue: the perfect trophy and testiment to your devotion to Loki.";
				
				break;
				
			case 5:
				popUpContentString = "Congratulation!\n\n" +
						"You’ve built three thriving settlements and three shining tributes to the gods.\n\n" +
						"When you're ready, visit the hero screen and choose to prestige to make your way " +
						"through as an empowered hero.";
				
				break;
				
			case 6:
				popUpContentString = "Great work! There’s no doubt in the minds of the vikings of Jarlshof that a great tribute to Odin has been established. With the hagstone in-hand, a settlement devoted to Loki becons.\n\n" +
						"When you're ready, go the map screen and you can advance to the next settlement!";
				
				break;
				
			case 7:
				popUpContentString = "Fantastic! The vikings of Sleng are most pleased to have had your assistance.\n\n" +
						"They’ll generate logs for you whilst you travel to build a tribute settlement to the mighty god, Thor.\n\n" +
						"When you're ready, go the map screen and you can advance to the next settlment.";
				
				break;
				
			default:
				Debug.LogError ("popuptextid incorrect: " + popUpTextID);
				break;
			}

			popUpTextComponent.text = popUpContentString;
			popUpTextComponent.fontSize = 14;
			popUpTextComponent.alignment = TextAnchor.MiddleCenter;
			
		}

		else if (popupType == 1) {
			
			popUpTextComponent.text = popUpPanelStringStatic;
			popUpTextComponent.fontSize = 12;
			popUpTextComponent.alignment = TextAnchor.MiddleLeft;
			
		}
		
		// An item image wins over a monster image; with both at -1, the image object is hidden.
		if (popUpItemImageID != -1) {
			popUpImageObject.SetActive(true);
			popUpImageObject.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(popUpItemImageID);
		}
		else if (popUpMonsterImageID != -1) {
			popUpImageObject.SetActive(true);
			popUpImageObject.GetComponent<Image>().sprite = ResourceIconHandler.getNPCIcon(popUpMonsterImageID);
		}
		else {
			popUpImageObject.SetActive(false);
		}
		
		
		// The panel is activated on every call, whatever type or ID was set.
		popUpPanel.SetActive(true);
		
	}
}

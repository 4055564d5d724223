/*
 * Manages the row of navigation buttons. It decides which buttons are visible from the current
 * map, the tutorial progress and the status of certain buildings, highlights the button for the
 * loaded scene index, and starts or stops a pulse that draws the eye to one button. Other scripts
 * never touch the buttons directly: they set the static flags, and this scene's instance acts on
 * each flag once in Update and then clears it. Start does the same full refresh and starts the
 * pulse when an event is pending.
 */
using UnityEngine;
using UnityEngine.UI;

public class NavigationButtonInitialise : MonoBehaviour
{
		public GameObject mapButton;
		public GameObject resourceButton;
		public GameObject buildingsButton;
		public GameObject shopButton;
		public GameObject recruitmentButton;
		public GameObject productionButton;
		public GameObject heroButton;
		public GameObject settingsButton;
	
		/// <summary>
		/// One-shot requests from other scripts, for example the map screen after travel or the
		/// popup dismiss handler; each is reset to false once handled.
		/// </summary>
		public static bool updateNavigationButtons = false;
		public static bool startButtonPulse;
		public static bool stopButtonPulse;
	
		void Start ()
		{
				updateButtonVisibility ();
				updateButtonState ();
				
				//check whether 'New Event' flash should be on
				if (SaveGameController.currentData.currentEventID != 0) {
						// A nonzero event ID means an event is waiting, so the pulse is started as
						// soon as the scene opens.
						startNavigationButtonPulse ();
				}
		}

		void Update ()
		{
				if (updateNavigationButtons) {
						updateButtonVisibility ();
						updateButtonState ();
						updateNavigationButtons = false;
				}
				if (startButtonPulse) {
						startNavigationButtonPulse ();
						startButtonPulse = false;
				}
				if (stopButtonPulse) {
						stopNavigationButtonPulse ();
						stopButtonPulse = false;
				}
		}
	
		// method sets the currently selected navigation button to be 'bright' to 'track'where the player is in the game
		private void updateButtonState ()
		{
				// Dim buttons keep their colour but drop to 25% alpha; only the button for the
				// current scene is fully opaque.
				Color disabled = new Color (1.0f, 1.0f, 1.0f, 0.25f);
				Color enabled = new Color (1.0f, 1.0f, 1.0f, 1.0f);
		
				//reset all buttons to disabled
				mapButton.GetComponent<Image> ().color = disabled;
				resourceButton.GetComponent<Image> ().color = disabled;
				buildingsButton.GetComponent<Image> ().color = disabled;
				shopButton.GetComponent<Image> ().color = disabled;
				recruitmentButton.GetComponent<Image> ().color = disabled;
				productionButton.GetComponent<Image> ().color = disabled;
				heroButton.GetComponent<Image> ().color = disabled;
				settingsButton.GetComponent<Image> ().color = disabled;
		
				// The build index of the loaded scene; the case comments name each scene. Scenes
				// 6, 8, 9, 10 and 11 all light the hero button.
				int currentSceneID = Application.loadedLevel;
		
				switch (currentSceneID) {
						case 0: //map_scene
								mapButton.GetComponent<Image> ().color = enabled;
								break;
					
						case 1: //resource_scene
								resourceButton.GetComponent<Image> ().color = enabled;
								break;
					
						case 2: //building_scene
								buildingsButton.GetComponent<Image> ().color = enabled;
								break;
					
						case 3: //shop_scene
								shopButton.GetComponent<Image> ().color = enabled;
								break;
					
						case 4: //recruitment_scene
								recruitmentButton.GetComponent<Image> ().color = enabled;
								break;
					
						case 5: //production_scene
								productionButton.GetComponent<Image> ().color = enabled;
								break;
					
						case 6: //hero_scene
								heroButton.GetComponent<Image> ().color = enabled;
								break;
				
						case 8: //event_scene
								heroButton.GetComponent<Image> ().color = enabled;
								break;
					
						case 7: //settings_scene
								settingsButton.GetComponent<Image> ().color = enabled;
								break;
				
						case 9: //event results
								heroButton.GetComponent<Image> ().color = enabled;
								break;
					
						case 10: //start game
								heroButton.GetComponent<Image> ().color = enabled;
								break;
					
						case 11: //customise character
								heroButton.GetComponent<Image> ().color = enabled;
								break;
					
						// An unknown index logs an error and leaves every button dim.
						default:
								Debug.LogError ("loaded level ID unknown: " + Application.loadedLevel);
								break;
				}
		}
	
		//method decides which buttons are visible, depending on the current city the player is on and the tutorial progress value
		private void updateButtonVisibility ()
		{
				//always hide following
				buildingsButton.SetActive (false);
				shopButton.SetActive (false);
				recruitmentButton.SetActive (false);
				productionButton.SetActive (false);
				heroButton.SetActive (false);
		
				//city 1
				if (SaveGameController.currentData.currentMap == 0) {
						//show the navigation buttons based on the tutorialProgress value
						if (SaveGameController.currentData.tutorialProgress >= 185) {
								heroButton.SetActive (true);
								buildingsButton.SetActive (true);
                                // From 185 on, buildings and hero are always shown, while shop,
                                // recruitment and production each wait for at least one of their
                                // listed buildings to be completely fixed.
                                if (GameData.getBuildingStatus (1) == (int)GameData.BuildingStatus.completelyFixed)
																{
                                        shopButton.SetActive (true);
                                }
                                if (GameData.getBuildingStatus (5) == (int)GameData.BuildingStatus.completelyFixed || 
										GameData.getBuildingStatus (0) == (int)GameData.BuildingStatus.completelyFixed ||
										GameData.getBuildingStatus (6) == (int)GameData.BuildingStatus.completelyFixed ||
										GameData.getBuildingStatus (7) == (int)GameData.BuildingStatus.completelyFixed){
				
										recruitmentButton.SetActive (true);
								}
								if (GameData.getBuildingStatus (8) == (int)GameData.BuildingStatus.completelyFixed ||
										GameData.getBuildingStatus (9) == (int)GameData.BuildingStatus.completelyFixed){
					
										productionButton.SetActive (true);
								}
			
						} else if (SaveGameController.currentData.tutorialProgress >= 155) {
								// Between 155 and 184 all five buttons are shown without checking
								// any building.
								buildingsButton.SetActive (true);
								shopButton.SetActive (true);
								recruitmentButton.SetActive (true);
								heroButton.SetActive (true);
								productionButton.SetActive (true);
			
						} else if (SaveGameController.currentData.tutorialProgress >= 110) {
								buildingsButton.SetActive (true);
								shopButton.SetActive (true);
								recruitmentButton.SetActive (true);
								heroButton.SetActive (true);
			
						} else if (SaveGameController.currentData.tutorialProgress >= 80) {
								buildingsButton.SetActive (true);
								recruitmentButton.SetActive (true);
                                shopButton.SetActive (true);
								
						} else if (SaveGameController.currentData.tutorialProgress >= 40) {
								buildingsButton.SetActive (true);
                                recruitmentButton.SetActive (true);
			
						} else if (SaveGameController.currentData.tutorialProgress >= 20) {
								buildingsButton.SetActive (true);			
						}
				}
		
				//city 2 (Loki)
				else if (SaveGameController.currentData.currentMap == 1) {
						// On map 1 the buildings and hero buttons are always shown, and the rest
						// follow building status; building 51 counts once its status is above 1,
						// not only when completely fixed.
						buildingsButton.SetActive (true);
						heroButton.SetActive (true);
						if (GameData.getBuildingStatus (48) == (int)GameData.BuildingStatus.completelyFixed) {//meadhall
								shopButton.SetActive (true);
						}
						if (GameData.getBuildingStatus (30) == (int)GameData.BuildingStatus.completelyFixed ||
								GameData.getBuildingStatus (31) == (int)GameData.BuildingStatus.completelyFixed ||
								GameData.getBuildingStatus (32) == (int)GameData.BuildingStatus.completelyFixed ||
								GameData.getBuildingStatus (33) == (int)GameData.BuildingStatus.completelyFixed) {//any person recruitment building
				
								recruitmentButton.SetActive (true);
						}
						if (GameData.getBuildingStatus (34) == (int)GameData.BuildingStatus.completelyFixed ||
								GameData.getBuildingStatus (51) > 1) {	//oxcart shed build (has its own special status)
					
								productionButton.SetActive (true);
						}
		
				} else if (SaveGameController.currentData.currentMap == 2) {
						// Map 2 follows the same pattern with its own building IDs; any other map
						// value leaves all five buttons hidden.
						buildingsButton.SetActive (true);
						heroButton.SetActive (true);
						if (GameData.getBuildingStatus (62) == (int)GameData.BuildingStatus.completelyFixed) {//mead hall
								shopButton.SetActive (true);
						}
						if (GameData.getBuildingStatus (56) == (int)GameData.BuildingStatus.completelyFixed ||
								GameData.getBuildingStatus (57) == (int)GameData.BuildingStatus.completelyFixed ||
								GameData.getBuildingStatus (58) == (int)GameData.BuildingStatus.completelyFixed ||
								GameData.getBuildingStatus (59) == (int)GameData.BuildingStatus.completelyFixed) {//any person recruitment building
				
								recruitmentButton.SetActive (true);
						}
						if (GameData.getBuildingStatus (60) == (int)GameData.BuildingStatus.completelyFixed ||
								GameData.getBuildingStatus (61) == (int)GameData.BuildingStatus.completelyFixed) {//any production building
					
								productionButton.SetActive (true);
						}		
				}
		}
	
		// method to start the 'new event' flash - uses the TutorialProgress controller to determine which button to flash
		private void startNavigationButtonPulse ()
		{					
				Color pulseOutColour = new Color (1f, 1f, 1f, 1f);
				GameObject flashButton = null;
		
				//always flash the hero/events button, can be superceded by a button below
				if (SaveGameController.currentData.currentEventID != 0) {
						flashButton = heroButton;
				}
		
				int sceneID = TutorialProgressController.getNavigationButtonFlashState (SaveGameController.currentData.tutorialProgress);
		
				switch (sceneID) {
						case -1: //tutorialstate is 0, no buttons to flash
								break;
					
						case 1: //resource screen
								flashButton = resourceButton;
								break;
					
						case 2: //building screen
								flashButton = buildingsButton;
								break;
					
						case 3: //shop screen
								flashButton = shopButton;
								break;
					
						case 4: //recruitment screen
								flashButton = recruitmentButton;
								break;
					
						case 5: //production screen
								flashButton = productionButton;
								break;
					
						case 6: //hero/event screen
								flashButton = heroButton;
								break;
					
						default:
								Debug.LogError ("sceneID invalid: " + sceneID);
								break;
				}
				// With no event and a result of -1, or an unknown result that is logged, no button
				// may be chosen, and then nothing pulses.
				if (flashButton != null) {
						// The pulse swings between full opacity and 0.15 alpha, with 2f as the
						// last argument to ColourPulse.
						ColourPulse.startPulsateImage (flashButton, pulseOutColour, new Color (1f, 1f, 1f, 0.15f), 2f);
				}
		}
	
		//method to reset the flash, should be called whenever the flashing sequence is complete
		private void stopNavigationButtonPulse ()
		{
				//set back to normal
				Color disabled = new Color (1f, 1f, 1f, 0.15f);
				Color enabled = new Color (1.0f, 1.0f, 1.0f, 1.0f);
		
				// Only the hero button is reset: index 6 (hero_scene) leaves it fully lit, and any
				// other scene sets it to 0.15 alpha before its pulse is stopped.
				if (Application.loadedLevel != 6) {
						heroButton.GetComponent<Image> ().color = disabled;
				} else {
						heroButton.GetComponent<Image> ().color = enabled;
				}
		
				ColourPulse.stopPulsate (heroButton);
		}
}

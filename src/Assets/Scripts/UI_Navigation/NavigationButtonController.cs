/*
 * Loads a scene when a navigation button is pressed, mapping IDs 1 to 8 onto scene names, and
 * returns early when the button matches the loaded scene. During tutorial step 110 the heroes
 * button opens character creation instead. Leaving the building scene first copies its scroll
 * position and zoom into static fields.
 */
using UnityEngine;
using UnityEngine.UI;

public class NavigationButtonController : MonoBehaviour
{
		public void navigationButtonClick (int buttonID)
		{
				// Build index of the active scene; each early return below pairs index n with
				// button n+1, e.g. index 2 with button 3.
				int currentScene = Application.loadedLevel;
				//check we're not on the current level
				if (currentScene == 0 && buttonID == 1) {
						return;
				}
				if (currentScene == 1 && buttonID == 2) {
						return;
				}
				if (currentScene == 2 && buttonID == 3) {
						return;
				}
				if (currentScene == 3 && buttonID == 4) {
						return;
				}
				if (currentScene == 4 && buttonID == 5) {
						return;
				}
				if (currentScene == 5 && buttonID == 6) {
						return;
				}
				if (currentScene == 6 && buttonID == 7) {
						return;
				}
				if (currentScene == 7 && buttonID == 8) {
						return;
				}
		
				//stop player being able to click heroes until first event has started
				if (buttonID == 7 && SaveGameController.currentData.tutorialProgress == 110) {
						Application.LoadLevel ("character_create_scene");
				} else {
						// store viewpos (as a safety check)
						if (currentScene == 2 && buttonID != 3) {
								// Runs before LoadLevel, while this scene's objects still exist;
								// the slider value is truncated to an int.
								CitySceneInitialiseV2.mapViewPos = CitySceneInitialiseV2.mapScrollLayerObjectStatic.transform.localPosition;
								CitySceneInitialiseV2.zoomValue = (int)CitySceneInitialiseV2.zoomSliderStatic.GetComponent<Slider> ().value;
						}
			
						//load scene based on buttonID
						switch (buttonID) {
						case 1:
								Application.LoadLevel ("map_scene");
								break;
				
						case 2:
								Application.LoadLevel ("resource_scene");
								break;
				
						case 3:
								Application.LoadLevel ("building_scene");
								break;
				
						case 4:
								Application.LoadLevel ("shop_scene");
								break;
				
						case 5:
								Application.LoadLevel ("recruitment_scene");
								break;
				
						case 6:
								Application.LoadLevel ("production_scene");
								break;
				
						case 7:
								Application.LoadLevel ("hero_scene");
								break;
				
						case 8:
								Application.LoadLevel ("settings_scene");
								break;
				
						// IDs outside 1 to 8 only log an error and load nothing.
						default:
								Debug.LogError ("buttonID incorrect: " + buttonID);
								break;
						}
				}
		}
}

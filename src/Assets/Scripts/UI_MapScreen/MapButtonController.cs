using UnityEngine;
using UnityEngine.UI;

public class MapButtonController : MonoBehaviour
{
		public void cityButtonClick (int buttonNum)
		{
				switch (buttonNum) {
						case 1:
								MapScreenInitialise.targetCityID = 0;
								break;
					
						case 2:
								MapScreenInitialise.targetCityID = 1;
								break;
					
						case 3:
								MapScreenInitialise.targetCityID = 2;
								break;
				
						default:
								Debug.LogError ("buttonID invalid: " + buttonNum);
								break;
				}
		
				//check the button isn't a city we're (currently) on or un-unlocked
				if (MapScreenInitialise.targetCityID > MapScreenInitialise.currentCity && SaveGameController.currentData.citiesUnlocked >= buttonNum) {
						//display confirmation panel
						confirmationPanel.SetActive (true);
				} else if (MapScreenInitialise.targetCityID == MapScreenInitialise.currentCity) {
						//load the resource gathering screen immediately
						Application.LoadLevel ("resource_scene");
				}
		}

		public GameObject confirmationPanel;

		public void confirmationAcceptButtonClick ()
		{
				//get targetcity pos
				float posX, posY;
		
				//disable panel
				confirmationPanel.SetActive (false);
		
				MapScreenInitialise.getPlayerGoalCoord (MapScreenInitialise.targetCityID, out posX, out posY);
		
				//tell the player to move
				MapScreenInitialise.startPos = MapScreenInitialise.playerAvatarObjectStatic.transform.localPosition;
				MapScreenInitialise.targetPos = new Vector3 (posX, posY, 0.0f);
				MapScreenInitialise.playerMoving = true;
				MapScreenInitialise.targetCity = MapScreenInitialise.targetCityID;	//we do this here because it needs to be disabled whilst player is moving
		}

		public void confirmationDeclineButtonClick ()
		{
				confirmationPanel.SetActive (false);
		}
	
		public void popUpPanelDismissButtonPress ()
		{
				MapScreenInitialise.popUpPanelStatic.SetActive (false);
		
				//start tutorial if applicable
				if (SaveGameController.currentData.tutorialProgress == 0) {
						TutorialProgressController.advanceTutorialVariable (5);
						NavigationButtonInitialise.startButtonPulse = true;
				}
		}
}

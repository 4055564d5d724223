/*
 * Handles the prestige screen's buttons. The two benefit buttons set the shared selectedBlessing
 * flag in PrestigeSceneInitialise and ask it to recolour its panels. Accept opens a confirmation
 * panel, and confirming resets the city, grants the chosen blessing and loads the resource scene.
 */
using UnityEngine;

public class PrestigeButtonController : MonoBehaviour {
	public GameObject confirmationPopUpPanelObject;
	
	/// <summary>
	/// ID 1 picks the left blessing (false) and ID 2 the right (true); any other ID does nothing,
	/// and the refresh flag is raised only when the choice actually changes.
	/// </summary>
	public void benefitSelectButtonClick(int buttonID){
		switch(buttonID) {
			case 1:
				if (PrestigeSceneInitialise.selectedBlessing){
					PrestigeSceneInitialise.selectedBlessing = false;
					PrestigeSceneInitialise.updateBenefitToggleButtons = true;
				}
			break;
			case 2:
				if (!PrestigeSceneInitialise.selectedBlessing){
					PrestigeSceneInitialise.selectedBlessing = true;
					PrestigeSceneInitialise.updateBenefitToggleButtons = true;
				}
			break;
		}
	}

	public void acceptPrestigeButtonClick(){
		confirmationPopUpPanelObject.SetActive(true);
	}
	
	public void confirmPopUpPrestigeButtonClick() {
		CityStartSetup.citySetup(0);
		SaveGameController.currentData.citiesUnlocked = 1;
		SaveGameController.currentData.currentMap = 0;
		SaveGameController.currentData.tutorialProgress = 185;

		int availBlessing1 = -1;
		int availBlessing2 = -1;
		PrestigeSceneInitialise.getAvailableBlessings(out availBlessing1, out availBlessing2);

		// Choosing the right slot falls back to the left blessing when no second one exists; with
		// none left, nothing is granted.
		if (!PrestigeSceneInitialise.selectedBlessing){
			if (availBlessing1 != -1){
				GameData.grantBlessing(availBlessing1);
			}	
		} else {
			if (availBlessing2 != -1){
				GameData.grantBlessing(availBlessing2);
			} else {
				if (availBlessing1 != -1){
					GameData.grantBlessing(availBlessing1);
				}
			}
		}
		AchievementsController.updateStatisticValue(2, -1);
		// The scene loads only after the reset and the grant, so it starts from the updated save
		// data.
		Application.LoadLevel("resource_scene");
	}
	
	public void declinePopUpPrestigeButtonClick() {
		confirmationPopUpPanelObject.SetActive(false);
	}
	
	public void declinePrestigeButtonClick() {
		Application.LoadLevel("hero_scene");
	}
}

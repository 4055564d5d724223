/*
 * Handles the character creation screen's UI events. The name field writes the typed name straight
 * into the current save data. The avatar and gender buttons only set request values on
 * CharacterCreateSceneInitialise. The continue button copies the chosen gender and avatar into the
 * save, then loads the hero scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class CharacterCreateButtonController : MonoBehaviour {

	public void nameTypeReturnPress () {
		
		SaveGameController.currentData.heroName = gameObject.GetComponent<InputField>().text;

	}

	public void continueButtonClick () {

		// An empty name falls back to a fixed default name; after that, both branches take the
		// same steps.
		if (SaveGameController.currentData.heroName != string.Empty) {

			TutorialProgressController.advanceTutorialVariable(115);
			
			SaveGameController.currentData.heroGender = CharacterCreateSceneInitialise.activeGender;

			SaveGameController.currentData.avatarImageID = CharacterCreateSceneInitialise.currentAvatar;
			
			Application.LoadLevel ("hero_scene");

		}
		else {
			SaveGameController.currentData.heroName = "Asger";
			TutorialProgressController.advanceTutorialVariable(115);
			
			SaveGameController.currentData.heroGender = CharacterCreateSceneInitialise.activeGender;

			SaveGameController.currentData.avatarImageID = CharacterCreateSceneInitialise.currentAvatar;
			
			Application.LoadLevel ("hero_scene");

		}
	}

	public void avatarSelect (int direction) {
		CharacterCreateSceneInitialise.initiateAvatarCycle = direction;
	}

	public void genderToggle (int gender) {

		// Button 1 requests a switch only while activeGender is true, and button 2 only while it
		// is false, so pressing the gender already selected does nothing.
		if (gender == 1) {
			if (CharacterCreateSceneInitialise.activeGender == true) {
				CharacterCreateSceneInitialise.switchGender = true;
			}
		}
		
		if (gender == 2) {
			if (CharacterCreateSceneInitialise.activeGender == false) {
				CharacterCreateSceneInitialise.switchGender = true;
			}
		}
	}
}

/*
 * Unity UI button handlers that call SaveGame's save, load and delete, then show a message in
 * feedbackText for the status code each returns. Codes 1–2 come from save, 3–4 from load and 5–6
 * from delete; any other code is logged as an error. Deleting also resets the shared progress data
 * and reloads the map scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class SaveButtons : MonoBehaviour {
	public Text feedbackText;

	public void saveButtonClick(){
		int successVal = 0;
		successVal = SaveGame.Save();
		
		switch(successVal){
		case 1:
			feedbackText.text = "Progress saved! (" + System.DateTime.Now + ")";
			break;
		case 2:
			feedbackText.text = "Failed to save - invalid object!";
			break;
		default:
			Debug.LogError("invalid successVal" + successVal);
			break;
		}
	}

	public void loadButtonClick(){
		int successVal = 0;
		successVal = SaveGame.Load();

		switch(successVal){
		case 3:
			feedbackText.text = "Progress loaded! (save from: " + SaveGameController.currentData.lastSave + ")";
			break;
		case 4:
			feedbackText.text = "Failed to load - no game file!";
			break;
		default:
			Debug.LogError("invalid successVal" + successVal);
			break;
		}
	}

	public void deleteButtonClick(){
		int successVal = 0;
		successVal = SaveGame.Delete();
				
		switch(successVal){
		case 5:
			feedbackText.text = "Save game deleted!";
			break;
		case 6:
			feedbackText.text = "Failed to delete - no game file!";
			break;
		default:
			Debug.LogError("invalid successVal" + successVal);
			break;
		}

		// This reset runs whatever Delete returned, including code 6 or an unexpected code.
		SaveGameController.currentData.clearMainProgressVariables();
		SaveGameController.currentData.citiesUnlocked = 1;
		CityStartSetup.citySetup(0);
		SaveGameController.currentData.currentMap = 0;
		// The scene loads last, after the reset values are already set.
		Application.LoadLevel("map_scene");
	}


}

using UnityEngine;
using System.Collections;

/// <summary>
/// The first instance survives scene loads; any later one destroys SaveControllerObject instead of
/// initialising again.
/// </summary>
public class SaveGameController : MonoBehaviour {

	public static bool progressDataCreated = false;
	public GameObject SaveControllerObject;
	
	public static ProgressData currentData;
	public static bool saveAsFile = false; // determines whether progress saved as file (for WP) or app data (other)
	public static bool kongregateFunctionActive = true;

	void Awake () {

		// One time only initialisations:
		if(!progressDataCreated){

			bool offlineEventTriggered = false; // indicates whether a random event should be triggered
			bool returnedOfflineProgressValue = false; // indicates whether offline progress was provided, used to show the offline popup

			// Initialisations:
			currentData = new ProgressData();
			
			// Start Autosave:
			Invoke ("startAutoSave", 60);
			
			// Load saved data:
			int loadResult = SaveGame.Load();
			// Offline benefit runs before startProgressionTimers, which reads currentData, so keep
			// this order.
			if(loadResult == 3){ // 3 = success
				
				// Check if tutorial has been completed sufficiently to warrant running offline progression:
				if(currentData.tutorialProgress > 150){
					// Its result only decides whether the offline popup is shown below.
					returnedOfflineProgressValue = OfflineProgression.provideOfflineBenefit();
				}
				
				// Set gathering values in update, and count down production time:
				startProgressionTimers();
				
				if(currentData.tutorialProgress < 10){
					// a new game - auto load main menu
				}
				else{
					// A tutorialProgress of 10 or more resumes in the resource scene; lower values
					// stay in the current scene.
					Application.LoadLevel("resource_scene");
				}

				// check if offline progress provided:
				if(returnedOfflineProgressValue){
					// return value indicates whether random event should be triggered
					offlineEventTriggered = GameData.eventTriggerChance(2);

					// show offline popup:
					ResourceSceneInitialise.popupType = 0; // offline popup
					// These are static, so they still hold after the scene change requested above.
					ResourceSceneInitialise.displayPopUp = true;
					ResourceSceneInitialise.popUpItemImageID = -1;
					ResourceSceneInitialise.popUpMonsterImageID = -1;
					if(offlineEventTriggered){
						ResourceSceneInitialise.showEventButton = true;
					}
				}
			}
			else if(loadResult == 4){ // 4 = failed - start from scratch
				
				// use city setup function for new game:
				CityStartSetup.citySetup(0);
				// Set after citySetup, so a failed load always starts on map 0.
				currentData.currentMap = 0;
				
				Application.LoadLevel("map_scene");
			}
			
			// treat controller as special, and don't destroy on new scene
			DontDestroyOnLoad(gameObject);
			// Static, so it outlives scene loads and sends any later controller to the Destroy
			// branch.
			progressDataCreated = true;
		}
		else{
			Destroy(SaveControllerObject);
		}
	}

	// called from within Awake:
	public void startAutoSave(){
		// Started by name, so renaming autoSaveCorroutine breaks this without a compile error.
		StartCoroutine("autoSaveCorroutine");
	}

	/// <summary>
	/// The first save runs 60 seconds after Awake, then one every 120 seconds while this object
	/// lives.
	/// </summary>
	IEnumerator autoSaveCorroutine(){

		int successVal;
		
		while(true){
			
			successVal = SaveGame.Save(); // perform save, have return val
			switch(successVal){ // check result
			case 1:
				Debug.Log("Progress saved! (" + System.DateTime.Now + ")");
				break;
			case 2:
				Debug.LogError("Failed to save - invalid object!");
				break;
			default:
				Debug.Log("invalid successVal" + successVal);
				break;
			}
			yield return new WaitForSeconds(120); // wait 2 mins
			
		}
	}
	
	public void OnApplicationQuit(){
		SaveGame.Save();
	}

	// Called within Awake, after any offline progression triggered, to set tick down flag booleans:
	void startProgressionTimers(){
		// Resource gathering:
		if(currentData.currentMap == 0){
			// Each map links different purchased units to gathering slots 1 to 4; any other
			// currentMap starts no gathering.
			if(currentData.woodsmanPurchased > 0)
				GatheringUpdater.gatherResource1Initiate = true;
			if(currentData.minersPurchased > 0)
				GatheringUpdater.gatherResource2Initiate = true;
			if(currentData.huntersPurchased > 0)
				GatheringUpdater.gatherResource3Initiate = true;
			if(currentData.meleeWarriorsPurchased > 0)
				GatheringUpdater.gatherResource4Initiate = true;
		}
		else if(currentData.currentMap == 1){
			if(currentData.woodsmanPurchased > 0)
				GatheringUpdater.gatherResource1Initiate = true;
			if(currentData.farmersPurchased > 0)
				GatheringUpdater.gatherResource2Initiate = true;
			if(currentData.trainersPurchased > 0)
				GatheringUpdater.gatherResource3Initiate = true;
			if(currentData.rangedWarriorsPurchased > 0)
				GatheringUpdater.gatherResource4Initiate = true;
		}
		else if(currentData.currentMap == 2){
			if(currentData.huntersPurchased > 0)
				GatheringUpdater.gatherResource1Initiate = true;
			if(currentData.farmersPurchased > 0)
				GatheringUpdater.gatherResource2Initiate = true;
			if(currentData.woodsmanPurchased > 0)
				GatheringUpdater.gatherResource3Initiate = true;
			if(currentData.mageWarriorsPurchased > 0)
				GatheringUpdater.gatherResource4Initiate = true;
		}
		if(currentData.production1Status == 1){
			ProductionUpdater.production1DurationContinue = true;
		}
		if(currentData.production2Status == 1){
			ProductionUpdater.production2DurationContinue = true;
		}
		// Special resource updater:
		SpecialResourceUpdater.specialResourceInitiate = 1;
	}
}

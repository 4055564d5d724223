using UnityEngine;

/// <summary>
/// Resets shared save data and static updater state so a city starts from a known point.
/// </summary>
public class CityStartSetup : MonoBehaviour {     
	// Function prepares a save data instance based on the parameter cityID.
    public static void citySetup(int cityID) {                                        
        // Runs first so the history snapshot reads the purchase counts, happiness and alignment
        // before clearCityProgressVariables runs.
        storeHistoricalProgress(cityID); // Store the historical progress i.e. the game state / data tracked.        
        SaveGameController.currentData.clearCityProgressVariables(); // Clear all variables tracking UI progression.
                
        // Any cityID other than 0, 1 or 2 gets only the history step and the clear, with no build,
        // panel or coroutine changes.
        if (cityID == 0) { // Default start, fresh hero village (tutorial).
            SaveGameController.currentData.tutorialProgress = 0; // Ensure tutorial is as yet not complete.
            SaveGameController.currentData.build1Progress = 1; // Keep walls unhidden.

            InfoPanelInitialise.activePanel = 1; // Set the default info panel state to workers.

            // Stop coroutines.
            GatheringUpdater.stopCoroutines = true;
            // Only city 0 stops the special-resource coroutines and sets specialResourceInitiate
            // to 0. Cities 1 and 2 leave those coroutines running and set it to 1.
            SpecialResourceUpdater.stopCoroutines = true;
            SpecialResourceUpdater.specialResourceInitiate = 0;
            ProductionUpdater.stopCoroutines = true;
            HeroGainController.stopCoroutines = true;

            // Reset gathering-specific static variables to progress from the start.
            GatheringUpdater.gather1ProgressValue = 0.0f;
            GatheringUpdater.gather2ProgressValue = 0.0f;
            GatheringUpdater.gather3ProgressValue = 0.0f;
            GatheringUpdater.gather4ProgressValue = 0.0f;
            GatheringUpdater.gather1InProgress = false;
            GatheringUpdater.gather2InProgress = false;
            GatheringUpdater.gather3InProgress = false;
            GatheringUpdater.gather4InProgress = false;            
        }
        else if (cityID == 1) { // Fresh hero village (with starting resources).
            SaveGameController.currentData.tutorialProgress = 180; // Finished the tutorial by going straight to level 1.
            SaveGameController.currentData.build1Progress = 1; // Keep walls unhidden.
            SaveGameController.currentData.build2Progress = 1;
            SaveGameController.currentData.build3Progress = 1;
            SaveGameController.currentData.build4Progress = 1;

            InfoPanelInitialise.activePanel = 1; // Set the default info panel state to workers.
            SpecialResourceUpdater.specialResourceInitiate = 1; // Set the special resources state to reveal extra resources.

            // Stop coroutines.
            GatheringUpdater.stopCoroutines = true;
            ProductionUpdater.stopCoroutines = true;
            HeroGainController.stopCoroutines = true;

            // Reset gathering-specific static variables to progress from the start.
            GatheringUpdater.gather1ProgressValue = 0.0f;
            GatheringUpdater.gather2ProgressValue = 0.0f;
            GatheringUpdater.gather3ProgressValue = 0.0f;
            GatheringUpdater.gather4ProgressValue = 0.0f;
            GatheringUpdater.gather1InProgress = false;
            GatheringUpdater.gather2InProgress = false;
            GatheringUpdater.gather3InProgress = false;
            GatheringUpdater.gather4InProgress = false;
        }
        else if (cityID == 2) {
            SaveGameController.currentData.tutorialProgress = 180; // Finished the tutorial by going straight to level 1.
            SaveGameController.currentData.build1Progress = 1; // Keep walls unhidden.
            SaveGameController.currentData.build2Progress = 1;
            SaveGameController.currentData.build3Progress = 1;
            SaveGameController.currentData.build4Progress = 1;
            SaveGameController.currentData.build8Progress = 1;
            SaveGameController.currentData.build9Progress = 1;
            SaveGameController.currentData.build10Progress = 1;

            InfoPanelInitialise.activePanel = 1; // Set the default info panel state to workers.
            SpecialResourceUpdater.specialResourceInitiate = 1; // Set the special resources state to reveal extra resources.

            // Stop coroutines.
            GatheringUpdater.stopCoroutines = true;
            ProductionUpdater.stopCoroutines = true;
            HeroGainController.stopCoroutines = true;

            // Reset gathering-specific static variables to progress from the start.
            GatheringUpdater.gather1ProgressValue = 0.0f;
            GatheringUpdater.gather2ProgressValue = 0.0f;
            GatheringUpdater.gather3ProgressValue = 0.0f;
            GatheringUpdater.gather4ProgressValue = 0.0f;
            GatheringUpdater.gather1InProgress = false;
            GatheringUpdater.gather2InProgress = false;
            GatheringUpdater.gather3InProgress = false;
            GatheringUpdater.gather4InProgress = false;
        }
    }

    // Function stores game/progress state information for the city ID provided.    
    private static void storeHistoricalProgress(int cityID) {
        // City 0 is a fresh start, so the history of both cities is zeroed.
        if (cityID == 0) {
            SaveGameController.currentData.historicalTotalWorkersCity1 = 0;
            SaveGameController.currentData.historicalTotalWorkersCity2 = 0;
            SaveGameController.currentData.historicalHappinessCity1 = 0;
            SaveGameController.currentData.historicalHappinessCity2 = 0;
            SaveGameController.currentData.historicalAlignmentCity1 = 0;
            SaveGameController.currentData.historicalAlignmentCity2 = 0;
        }
        else if (cityID == 1) {
            // Worker total is the sum of four purchase counts. For example 3 woodsmen, 2 miners, 1
            // hunter and 4 melee warriors store 10.
            SaveGameController.currentData.historicalTotalWorkersCity1 = SaveGameController.currentData.woodsmanPurchased + SaveGameController.currentData.minersPurchased + SaveGameController.currentData.huntersPurchased + SaveGameController.currentData.meleeWarriorsPurchased;
            SaveGameController.currentData.historicalHappinessCity1 = SaveGameController.currentData.happinessValue;            
            SaveGameController.currentData.historicalAlignmentCity1 = SaveGameController.currentData.heroAlignment;
        }
        else if (cityID == 2) {
            // City 2 sums a different set of purchases. Woodsmen count in both cities; miners,
            // hunters and melee warriors do not count here.
            SaveGameController.currentData.historicalTotalWorkersCity2 = SaveGameController.currentData.woodsmanPurchased + SaveGameController.currentData.farmersPurchased + SaveGameController.currentData.trainersPurchased + SaveGameController.currentData.rangedWarriorsPurchased;
            SaveGameController.currentData.historicalHappinessCity2 = SaveGameController.currentData.happinessValue;            
            SaveGameController.currentData.historicalAlignmentCity2 = SaveGameController.currentData.heroAlignment;
        }
    }    
}

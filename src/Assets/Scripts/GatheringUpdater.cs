/*
 * Runs four independent timed gathering slots that other scripts drive only through static flags:
 * a caller raises an initiate, refresh, stop or boost flag, and Update, polled every frame,
 * carries out the action and clears the flag. Starting a slot looks up its base duration for the
 * current map and launches a looping coroutine. Every 0.1 seconds that coroutine advances the
 * slot's 0–100 progress value and copies it to the resource scene's sliders. When a slot reaches
 * 100, the current map decides which resource is awarded, progress returns to zero, and the info
 * panel, the loaded scene and the achievement statistics are told. A single instance outlives
 * scene loads, so the static progress keeps advancing while other scenes are shown.
 */
using UnityEngine;
using System.Collections;

public class GatheringUpdater : MonoBehaviour {
    /// <summary>
    /// Awake destroys this object when an updater already exists, so it has to reference this
    /// copy's own GameObject for the duplicate to disappear.
    /// </summary>
    public GameObject gatheringUpdaterObject;

    /// <summary>
    /// These are command flags for slots 1–4. A true value makes the next Update start that slot
    /// and reset the flag to false.
    /// </summary>
    public static bool gatherResource1Initiate;
    public static bool gatherResource2Initiate;
    public static bool gatherResource3Initiate;
    public static bool gatherResource4Initiate;

    /// <summary>
    /// These are command flags that make the next Update reload a slot's base duration, which
    /// discards any gathering boost reduction on it.
    /// </summary>
    public static bool gatherDurationRefresh1;
    public static bool gatherDurationRefresh2;
    public static bool gatherDurationRefresh3;
    public static bool gatherDurationRefresh4;

    //---------------------------------------------------------

    public static float gather1ProgressDuration;
    /// <summary>
    /// These durations are the seconds one full 0–100 cycle of each slot takes. They are loaded
    /// from the map's base durations and lowered by a gathering boost, but never below 1.
    /// </summary>
    public static float gather2ProgressDuration;
    public static float gather3ProgressDuration;
    public static float gather4ProgressDuration;

    //---------------------------------------------------------

    public static float gather1ProgressValue;
    /// <summary>
    /// These progress values run from 0 to 100 and are advanced by the slot coroutines. They are
    /// static, so they keep their value while the resource scene is unloaded.
    /// </summary>
    public static float gather2ProgressValue;
    public static float gather3ProgressValue;
    public static float gather4ProgressValue;

    //--------------------------------------------------------

    public static bool gather1InProgress;
    /// <summary>
    /// These flags become true when a slot is started and are what getSliderStatus reports. Nothing
    /// in this class clears them.
    /// </summary>
    public static bool gather2InProgress;
    public static bool gather3InProgress;
    public static bool gather4InProgress;

    //--------------------------------------------------------

    public static bool stopCoroutines;

    /// <summary>
    /// Setting this trigger cuts every slot's duration by tempBoostTimeReductionGather seconds for
    /// tempBoostDurationGather seconds.
    /// </summary>
    public static bool tempBoostTriggerGather;
    public static float tempBoostDurationGather;
    public static float tempBoostTimeReductionGather;

    /// <summary>
    /// Setting this trigger schedules haltBoostPPC after tempBoostDurationPPC seconds. This class
    /// only ever resets the extra amount to 0.
    /// </summary>
    public static bool tempBoostTriggerPPC;
    public static int tempBoostExtraPPC;
    public static float tempBoostDurationPPC;

    //---------------------------------------------------------

    public static bool gatheringUpdaterCreated = false;

    /// <summary>
    /// The static flag outlives scene loads, so the first updater is kept alive with
    /// DontDestroyOnLoad. Any copy that wakes later, for example when its scene loads again,
    /// destroys its object, which keeps one set of coroutines ticking the shared state.
    /// </summary>
    void Awake()
    {
        if (!gatheringUpdaterCreated)
        {
            DontDestroyOnLoad(gameObject);
            gatheringUpdaterCreated = true;   
        }
        else
        {
            Destroy(gatheringUpdaterObject);
        }
    }

	void Update ()
    {
        // Flags are handled in a fixed order within one frame: starts, then duration refreshes,
        // then the coroutine stop, then boosts.
        if(gatherResource1Initiate)
        {
            startGather(1);
        }

        if (gatherResource2Initiate)
        {
            startGather(2);
        }

        if (gatherResource3Initiate)
        {
            startGather(3);
        }

        if (gatherResource4Initiate)
        {
            startGather(4);
        }

        //- refresh duration --------------------
        if(gatherDurationRefresh1)
        {
            refreshDuration(1);
        }

        if (gatherDurationRefresh2)
        {
            refreshDuration(2);
        }

        if (gatherDurationRefresh3)
        {
            refreshDuration(3);
        }

        if (gatherDurationRefresh4)
        {
            refreshDuration(4);
        }
        //---------------------------------------

        if(stopCoroutines)
        {
            // This runs after the start checks, so a slot started in the same frame is stopped
            // again at once. Boost calls scheduled with Invoke are not coroutines and still fire.
            StopAllCoroutines();
            stopCoroutines = false;
        }

        if (tempBoostTriggerGather)
        {
            triggerBoostGather();
        }

        if (tempBoostTriggerPPC)
        {
            // Each trigger schedules its own call by name, so overlapping triggers each zero the
            // extra amount when their own time runs out.
            Invoke("haltBoostPPC", tempBoostDurationPPC);
            tempBoostTriggerPPC = false;
        }
    }

    /// <summary>
    /// Slot numbers 1–4 are positions on screen, and the data resource behind a slot depends on the
    /// map. For example, on map 2 slot 1 reads the duration of resource 82 and slot 3 that of
    /// resource 1. On a map other than 0–2 the ID stays -1 and is passed on unchanged.
    /// </summary>
    private void startGather(int resourceID)
    {
        int dataResourceID = -1;
        if (SaveGameController.currentData.currentMap == 0)
        {
            if (resourceID == 1) { dataResourceID = 1; }
            else if (resourceID == 2) { dataResourceID = 2; }
            else if (resourceID == 3) { dataResourceID = 3; }
            else if (resourceID == 4) { dataResourceID = 4; }
        }
        else if(SaveGameController.currentData.currentMap == 1)
        {
            if (resourceID == 1) { dataResourceID = 1; }
            else if (resourceID == 2) { dataResourceID = 67; }
            else if (resourceID == 3) { dataResourceID = 5; }
            else if (resourceID == 4) { dataResourceID = 4; }
        }
        else if(SaveGameController.currentData.currentMap == 2)
        {
            if (resourceID == 1) { dataResourceID = 82; }
            else if (resourceID == 2) { dataResourceID = 67; }
            else if (resourceID == 3) { dataResourceID = 1; }
            else if (resourceID == 4) { dataResourceID = 4; }
        }

        // Each case sets the duration, starts the slot's looping coroutine by name and clears the
        // initiate flag. Every call adds another coroutine instance, and two running instances on
        // one slot would advance it twice per 0.1 seconds.
        switch (resourceID)
        {
            case 1:
                gather1ProgressDuration = GameData.getResourceBaseDuration(dataResourceID);

                StartCoroutine("updateSlider1");

                gatherResource1Initiate = false;
                gather1InProgress = true;

                break;
            case 2:
                gather2ProgressDuration = GameData.getResourceBaseDuration(dataResourceID);

                StartCoroutine("updateSlider2");

                gatherResource2Initiate = false;
                gather2InProgress = true;

                break;
            case 3:
                gather3ProgressDuration = GameData.getResourceBaseDuration(dataResourceID);

                StartCoroutine("updateSlider3");

                gatherResource3Initiate = false;
                gather3InProgress = true;

                break;
            case 4:
                gather4ProgressDuration = GameData.getResourceBaseDuration(dataResourceID);

                StartCoroutine("updateSlider4");

                gatherResource4Initiate = false;
                gather4InProgress = true;

                break;
            default:
                Debug.LogError("resource ID is invalid " + resourceID);
                break;
        }
    }

    /// <summary>
    /// This uses the same slot-to-resource mapping as startGather and has to stay in step with it.
    /// Only the duration is reloaded: progress already made is kept, and the rest runs at the new
    /// rate. For example, at 50 progress, going from a 4 s to an 8 s duration leaves 4 s instead of
    /// 2 s.
    /// </summary>
    private void refreshDuration(int resourceID)
    {
        int dataResourceID = -1;
        if (SaveGameController.currentData.currentMap == 0)
        {
            if (resourceID == 1) { dataResourceID = 1; }
            else if (resourceID == 2) { dataResourceID = 2; }
            else if (resourceID == 3) { dataResourceID = 3; }
            else if (resourceID == 4) { dataResourceID = 4; }
        }
        else if (SaveGameController.currentData.currentMap == 1)
        {
            if (resourceID == 1) { dataResourceID = 1; }
            else if (resourceID == 2) { dataResourceID = 67; }
            else if (resourceID == 3) { dataResourceID = 5; }
            else if (resourceID == 4) { dataResourceID = 4; }
        }
        else if (SaveGameController.currentData.currentMap == 2)
        {
            if (resourceID == 1) { dataResourceID = 82; }
            else if (resourceID == 2) { dataResourceID = 67; }
            else if (resourceID == 3) { dataResourceID = 1; }
            else if (resourceID == 4) { dataResourceID = 4; }
        }

        switch (resourceID)
        {
            case 1:
                gather1ProgressDuration = GameData.getResourceBaseDuration(dataResourceID);
                gatherDurationRefresh1 = false;
                break;
            case 2:
                gather2ProgressDuration = GameData.getResourceBaseDuration(dataResourceID);
                gatherDurationRefresh2 = false;
                break;
            case 3:
                gather3ProgressDuration = GameData.getResourceBaseDuration(dataResourceID);
                gatherDurationRefresh3 = false;
                break;
            case 4:
                gather4ProgressDuration = GameData.getResourceBaseDuration(dataResourceID);
                gatherDurationRefresh4 = false;
                break;
            default:
                Debug.LogError("resource ID is invalid " + resourceID);
                break;
        }
    }

    //apply the boost
    private void triggerBoostGather()
    {
        // Each duration drops by the reduction but never below 1 second, so the per-tick step in
        // updateGatherProgress never exceeds 10. For example, 8 s minus 5 s gives 3 s, and 3 s
        // minus 5 s gives 1 s.
        gather1ProgressDuration = Mathf.Max(gather1ProgressDuration - tempBoostTimeReductionGather, 1f);
        gather2ProgressDuration = Mathf.Max(gather2ProgressDuration - tempBoostTimeReductionGather, 1f);
        gather3ProgressDuration = Mathf.Max(gather3ProgressDuration - tempBoostTimeReductionGather, 1f);
        gather4ProgressDuration = Mathf.Max(gather4ProgressDuration - tempBoostTimeReductionGather, 1f);

        // When the boost time is up, haltBoostGather raises all four refresh flags. A duration
        // reloaded earlier by startGather or refreshDuration has already lost its reduction by
        // then.
        Invoke("haltBoostGather", tempBoostDurationGather);

        tempBoostTriggerGather = false;
    }

    //halt gathering boost ---------------------------------
    private void haltBoostGather()
    {
        // The restore happens on the next Update through the refresh flags, which reload the map's
        // base durations for all four slots at once.
        gatherDurationRefresh1 = true;
        gatherDurationRefresh2 = true;
        gatherDurationRefresh3 = true;
        gatherDurationRefresh4 = true;
    }

    //halt ppc boost --------------------
    private void haltBoostPPC()
    {
        // This ends a PPC boost by zeroing the extra amount, whatever value it had.
        tempBoostExtraPPC = 0;
    }


    //----------------------------------------------------

    IEnumerator updateSlider1()
    {
        // This loop runs until StopAllCoroutines is called. Each pass completes or advances its
        // slot, then waits 0.1 s of scaled game time, so a paused time scale also pauses
        // gathering.
        while (true)
        {
            updateSlider(1);

            yield return new WaitForSeconds(0.1f);
        }
    }

    IEnumerator updateSlider2()
    {
        while (true)
        {
            updateSlider(2);

            yield return new WaitForSeconds(0.1f);
        }
    }

    IEnumerator updateSlider3()
    {
        while (true)
        {
            updateSlider(3);

            yield return new WaitForSeconds(0.1f);
        }
    }

    IEnumerator updateSlider4()
    {
        while (true)
        {
            updateSlider(4);

            yield return new WaitForSeconds(0.1f);
        }
    }

    /// <summary>
    /// A tick either completes the slot, once progress has reached 100, or advances it, never both.
    /// For example, a 5 s slot rises by 2 per tick for 50 ticks and awards on the 51st, about 5.1 s
    /// after starting.
    /// </summary>
    private void updateSlider(int sliderID)
    {
        float currentValue = 0f;
        // On a map other than 0–2, quantity and resourceID stay 0. Such a tick awards nothing, yet
        // it still resets progress and queues ID 0 for flashing.
        int quantity = 0;
        int resourceID = 0;
        bool mugged = false;

        //find the current slider
        switch (sliderID)
        {
            case 1:
                currentValue = gather1ProgressValue;
                break;
            case 2:
                currentValue = gather2ProgressValue;
                break;
            case 3:
                currentValue = gather3ProgressValue;
                break;
            case 4:
                currentValue = gather4ProgressValue;
                break;
            default:
                // An invalid ID leaves currentValue at 0, so the tick falls through to the advance
                // branch, which logs the error again.
                Debug.LogError("sliderID invalid " + sliderID);
                break;
        }    

        //current slider filled?
        if (currentValue >= 100.0f)
        {
            //actions depending on map player is on
            if(SaveGameController.currentData.currentMap == 0)
            {
                // The first argument of giveResourceByType selects the resource type. The
                // assignment inside the call keeps the quantity for the resource scene report, and
                // the returned ID is the one flashed and reported.
                switch (sliderID)
                {
                    case 1: //wood resource
                        resourceID = GameData.giveResourceByType(1, quantity = GameData.getGatherWoodQuantity(2));//randomly give the player the resource
                        break;
                    case 2: //ore resource
                        resourceID = GameData.giveResourceByType(2, quantity = GameData.getGatherOreQuantity(2));//randomly give the player the resource
                        break;
                    case 3: //meat
                        resourceID = GameData.giveResourceByType(3, quantity = GameData.getGatherMeatQuantity(2));//randomly give the player the resource
                        break;
                    case 4:
                        // Slot 4 calls giveGuardItems, which hands back both the ID and the
                        // quantity through out parameters.
                        GameData.giveGuardItems(out resourceID, out quantity, 2);
                        break;
                    default:
                        Debug.LogError("sliderID invalid " + sliderID);
                        break;
                }
            }
            else if(SaveGameController.currentData.currentMap == 1)
            {
                switch (sliderID)
                {
                    case 1: //wood resource
                        resourceID = GameData.giveResourceByType(1, quantity = GameData.getGatherWoodQuantity(2));//randomly give the player the resource
                        break;
                    case 2: //farming resource
                        resourceID = GameData.giveResourceByType(67, quantity = GameData.getGatherFarmingQuantity(2));//randomly give the player the resource
                        break;
                    case 3: //agility resource
                        resourceID = GameData.giveResourceByType(5, quantity = GameData.getGatherAgilityQuantity(2));//randomly give the player the resource
                        break;
                    case 4:
                        GameData.giveGuardItems(out resourceID, out quantity, 2);
                        break;
                    default:
                        Debug.LogError("sliderID invalid " + sliderID);
                        break;
                }
            }
            else if (SaveGameController.currentData.currentMap == 2)
            {
                // Slot order differs per map and matches the mapping in startGather. For example,
                // slot 3 here gives type 1 with the wood quantity.
                switch (sliderID)
                {
                    case 1: //meat resource
                        resourceID = GameData.giveResourceByType(82, quantity = GameData.getGatherMeatQuantity(2));//randomly give the player the resource
                        break;
                    case 2: //farming resource
                        resourceID = GameData.giveResourceByType(67, quantity = GameData.getGatherFarmingQuantity(2));//randomly give the player the resource
                        break;
                    case 3: //wood resource
                        resourceID = GameData.giveResourceByType(1, quantity = GameData.getGatherWoodQuantity(2));//randomly give the player the resource
                        break;
                    case 4:
                        GameData.giveGuardItems(out resourceID, out quantity, 2);
                        break;
                    default:
                        Debug.LogError("sliderID invalid " + sliderID);
                        break;
                }
            }

            //reset progress value
            switch (sliderID)
            {
                case 1:
                    gather1ProgressValue = 0f;
                    break;
                case 2:
                    gather2ProgressValue = 0f;
                    break;
                case 3:
                    gather3ProgressValue = 0f;
                    break;
                case 4:
                    gather4ProgressValue = 0f;
                    break;
                default:
                    Debug.LogError("sliderID invalid " + sliderID);
                    break;
            }

            updateGatherSlider(sliderID);
            AchievementsController.updateStatisticValue(9, -1);

            //display is updated
            InfoPanelInitialise.updateResourceDisplay = true;
            // The awarded ID goes into the first of the four flash slots still holding -1. When
            // all four are taken, this award is not queued.
            if (InfoPanelInitialise.resourceDisplayFlashID1 == -1) { InfoPanelInitialise.resourceDisplayFlashID1 = resourceID; }
            else if (InfoPanelInitialise.resourceDisplayFlashID2 == -1) { InfoPanelInitialise.resourceDisplayFlashID2 = resourceID; }
            else if (InfoPanelInitialise.resourceDisplayFlashID3 == -1) { InfoPanelInitialise.resourceDisplayFlashID3 = resourceID; }
            else if (InfoPanelInitialise.resourceDisplayFlashID4 == -1) { InfoPanelInitialise.resourceDisplayFlashID4 = resourceID; }

            // Application.loadedLevel is the build index of the active scene, so only the scene
            // currently shown gets its refresh flag raised.
            if (Application.loadedLevel == 5) { ProductionSceneInitialiser.refreshQuantityTexts = true; }
            if (Application.loadedLevel == 3) { StoreSceneInitialise.updateItemButtonText = true; }
            if (Application.loadedLevel == 2) { CitySceneInitialiseV2.updateCostTextState = true; }

            // Only slot 4 on maps 1 and 2 rolls chanceLoseHiredPerson, with 7 and 8 as the
            // argument. On map 0, mugged stays false.
            if(SaveGameController.currentData.currentMap == 1 && sliderID == 4)
            {
                mugged = GameData.chanceLoseHiredPerson(7);
            }

            if (SaveGameController.currentData.currentMap == 2 && sliderID == 4)
            {
                mugged = GameData.chanceLoseHiredPerson(8);
            }

            // When build index 1 is active, the collected ID and quantity are handed over per
            // slot, and deathOccuredFlag is set to the slot number if the roll returned true. On
            // other scenes the roll's result is dropped.
            if (Application.loadedLevel == 1)
            {
                switch(sliderID)
                {
                    case 1:
                        ResourceSceneInitialise.resource1CollectedID = resourceID;
                        ResourceSceneInitialise.resource1CollectedQuantity = quantity;
                        break;
                    case 2:
                        ResourceSceneInitialise.resource2CollectedID = resourceID;
                        ResourceSceneInitialise.resource2CollectedQuantity = quantity;
                        break;
                    case 3:
                        ResourceSceneInitialise.resource3CollectedID = resourceID;
                        ResourceSceneInitialise.resource3CollectedQuantity = quantity;
                        break;
                    case 4:
                        ResourceSceneInitialise.resource4CollectedID = resourceID;
                        ResourceSceneInitialise.resource4CollectedQuantity = quantity;
                        break;
                }

                if(mugged)
                {
                    ResourceSceneInitialise.deathOccuredFlag = sliderID;
                }
            }
        }
        else
        {
            // Progress is updated before the slider, so the slider shows the newly advanced value.
            updateGatherProgress(sliderID);
            updateGatherSlider(sliderID);
        }
    }

    //update the gather progress value
    private void updateGatherProgress(int gatherID)
    {
        // Adding 10/duration every 0.1 s makes a full 100 take duration seconds. For example, a 20
        // s duration adds 0.5 per tick and needs 200 ticks.
        switch (gatherID)
        {
            case 1:
                gather1ProgressValue += 10f / gather1ProgressDuration//10 because of the 0.1 second update time, (10*0.1 = 1sec)
                                        * 
                                        1; //speed of one second per
                break;
            case 2:
                gather2ProgressValue += 10f / gather2ProgressDuration
                                        *
                                        1; //speed of one second per
                break;
            case 3:
                gather3ProgressValue += 10f / gather3ProgressDuration
                                        *
                                        1; //speed of one second per
                break;
            case 4:
                gather4ProgressValue += 10f / gather4ProgressDuration
                                        *
                                        1; //speed of one second per
                break;
            default:
                Debug.LogError("gather ID is invalid " + gatherID);
                break;
        }
    }

    private void updateGatherSlider(int gatherID)
    {
        // Only slot 1's slider is checked for null; the other three are written without a check,
        // so all four have to be assigned together.
        if (ResourceSceneInitialise.resource1SliderStatic == null) { return; } //no resource scene visited yet, or another scene is loaded
        switch(gatherID)
        {
            case 1:
                // The slider gets whole percents, so 49.6 shows as 50, while the stored progress
                // keeps its fraction for the next tick.
                ResourceSceneInitialise.resource1SliderStatic.value = (float)Mathf.RoundToInt(gather1ProgressValue);
                break;
            case 2:
                ResourceSceneInitialise.resource2SliderStatic.value = (float)Mathf.RoundToInt(gather2ProgressValue);
                break;
            case 3:
                ResourceSceneInitialise.resource3SliderStatic.value = (float)Mathf.RoundToInt(gather3ProgressValue);
                break;
            case 4:
                ResourceSceneInitialise.resource4SliderStatic.value = (float)Mathf.RoundToInt(gather4ProgressValue);
                break;
            default:
                Debug.LogError("gather ID is invalid " + gatherID);
                break;
        }
    }

    /// <summary>
    /// This reports a slot's in-progress flag. An unknown ID logs an error and reports false.
    /// </summary>
    public static bool getSliderStatus(int gatherID)
    {
        bool valueToTurn = false;

        switch(gatherID)
        {
            case 1:
                valueToTurn = gather1InProgress;
                break;
            case 2:
                valueToTurn = gather2InProgress;
                break;
            case 3:
                valueToTurn = gather3InProgress;
                break;
            case 4:
                valueToTurn = gather4InProgress;
                break;
            default:
                Debug.LogError("gather ID is invalid " + gatherID);
                break;
        }

        return valueToTurn;
    }
}

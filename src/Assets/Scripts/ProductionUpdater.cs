/*
 * Runs two production slots whose progress and status live in the save data, so a running order
 * keeps its stored progress. Other scripts request actions through static flags that Update polls
 * and clears. Start resets progress and sets status 1, continue restarts ticking from the stored
 * progress, refresh only reloads the duration, stop clears the order back to status 0, and a boost
 * jumps progress forward. A coroutine per slot adds to the progress every 0.1 s; at 100 it sets
 * status 2 and stops itself. While the production scene's controls exist, the coroutine also
 * updates the slider and the remaining-time text.
 */
using UnityEngine;
using System.Collections;

public class ProductionUpdater : MonoBehaviour {
    /// <summary>
    /// Awake destroys this object when an updater already exists, so it has to reference this
    /// copy's own GameObject.
    /// </summary>
    public GameObject productionUpdaterObject;

    /// <summary>
    /// These are per-slot command flags. A true value is handled and reset to false by the next
    /// Update.
    /// </summary>
    public static bool production1Initiate;
    public static bool production2Initiate;
    public static bool production1DurationRefresh;
    public static bool production2DurationRefresh;
    public static bool production1DurationContinue;
    public static bool production2DurationContinue;

    public static bool production1Stop;
    public static bool production2Stop;

    /// <summary>
    /// These are the seconds one full production run takes, computed from the slot, the item being
    /// produced and the quantity to claim.
    /// </summary>
    public static float production1ProgressDuration;
    public static float production2ProgressDuration;

    //---------------------------------------------------------

    public static bool stopCoroutines;

    /// <summary>
    /// Setting this trigger moves every running slot forward by tempBoostTimeReduction seconds of
    /// work, once.
    /// </summary>
    public static bool tempBoostTrigger;
    public static float tempBoostTimeReduction;

    public static bool productionUpdaterCreated = false;

    /// <summary>
    /// The first copy persists across scene loads through the static flag, and any later copy
    /// destroys its object, so only one set of coroutines ticks the save data.
    /// </summary>
    void Awake()
    {
        if (!productionUpdaterCreated)
        {
            DontDestroyOnLoad(gameObject);
            productionUpdaterCreated = true;
        }
        else
        {
            Destroy(productionUpdaterObject);
        }
    }

    void Update()
    {
        // Flags are handled in this order: start, refresh, continue, stop, stop-all, boost. A
        // start and a stop raised in the same frame therefore leave the slot at status 0.
        if (production1Initiate)
        {
            startProduction(1);
        }

        if (production2Initiate)
        {
            startProduction(2);
        }

        //-------------------------

        if (production1DurationRefresh)
        {
            refreshDuration(1);
        }

        if (production2DurationRefresh)
        {
            refreshDuration(2);
        }

        //--------------------------

        if (production1DurationContinue)
        {
            continueProduction(1);
        }

        if (production2DurationContinue)
        {
            continueProduction(2);
        }

        //--------------------------

        if (production1Stop)
        {
            stopProduction(1);
        }

        if (production2Stop)
        {
            stopProduction(2);
        }

        //---------------------------

        if (stopCoroutines)
        {
            StopAllCoroutines();
            stopCoroutines = false;
        }

        //--------------------------------

        if (tempBoostTrigger)
        {
            tempReductionBoost();
        }
    }

    /// <summary>
    /// Progress is reset before the coroutine starts, so the first tick counts from 0. Any slot
    /// number other than 1 or 2 does nothing.
    /// </summary>
    private void startProduction(int productionPlace) {
        if (productionPlace == 1)
        {
            production1ProgressDuration = GameData.getProductionBaseDuration(1, SaveGameController.currentData.producing1ItemID, SaveGameController.currentData.production1QuantityToClaim);

            production1Initiate = false;

            SaveGameController.currentData.production1Status = 1;
            SaveGameController.currentData.production1ProgressValue = 0f;

            //update
            StartCoroutine("productionSlider1");
        }
        else if (productionPlace == 2)
        {
            production2ProgressDuration = GameData.getProductionBaseDuration(2, SaveGameController.currentData.producing2ItemID, SaveGameController.currentData.production2QuantityToClaim);

            production2Initiate = false;

            SaveGameController.currentData.production2Status = 1;
            SaveGameController.currentData.production2ProgressValue = 0f;

            //update
            StartCoroutine("productionSlider2");
        }
    }

    /// <summary>
    /// This reloads only the duration. Stored progress stays, and only the rate and the
    /// remaining-time text change from the next tick.
    /// </summary>
    private void refreshDuration(int productionID)
    {
        switch(productionID)
        {
            case 1:
                production1ProgressDuration = GameData.getProductionBaseDuration(1, SaveGameController.currentData.producing1ItemID, SaveGameController.currentData.production1QuantityToClaim);
                production1DurationRefresh = false;
                break;
            case 2:
                production2ProgressDuration = GameData.getProductionBaseDuration(2, SaveGameController.currentData.producing2ItemID, SaveGameController.currentData.production2QuantityToClaim);
                production2DurationRefresh = false;
                break;
            default:
                Debug.LogError("resource ID is invalid " + productionID);
                break;
        }
    }

    /// <summary>
    /// Progress and status are left as stored, and only the duration and the coroutine are set up
    /// again. If progress is already at 100 or more, the first tick marks the slot as status 2.
    /// </summary>
    private void continueProduction(int productionID)
    {
        switch(productionID)
        {
            case 1:
                production1ProgressDuration = GameData.getProductionBaseDuration(1, SaveGameController.currentData.producing1ItemID, SaveGameController.currentData.production1QuantityToClaim);

                StartCoroutine("productionSlider1");

                production1DurationContinue = false;

                break;
            case 2:
                production2ProgressDuration = GameData.getProductionBaseDuration(2, SaveGameController.currentData.producing2ItemID, SaveGameController.currentData.production2QuantityToClaim);

                StartCoroutine("productionSlider2");

                production2DurationContinue = false;

                break;
            default:
                Debug.LogError("resource ID is invalid " + productionID);
                break;
        }
    }

    /// <summary>
    /// This clears the quantity and progress, sets status 0 and ends the loop started by name.
    /// Unlike the tick methods, it writes the slider without a null check.
    /// </summary>
    private void stopProduction(int productionID)
    {
        if (productionID == 1)
        {
            SaveGameController.currentData.production1QuantityToClaim = 0;
            SaveGameController.currentData.production1ProgressValue = 0f;
            SaveGameController.currentData.production1Status = 0;

            StopCoroutine("productionSlider1");
            ProductionSceneInitialiser.productionPanel1SliderStatic.value = 0f;

            production1Stop = false;
        }
        else if (productionID == 2)
        {
            SaveGameController.currentData.production2QuantityToClaim = 0;
            SaveGameController.currentData.production2ProgressValue = 0f;
            SaveGameController.currentData.production2Status = 0;

            StopCoroutine("productionSlider2");
            ProductionSceneInitialiser.productionPanel2SliderStatic.value = 0f;

            production2Stop = false;
        }
    }

    /// <summary>
    /// The reduction in seconds is converted to percent at 100/duration per second and capped at
    /// 100. For example, a 200 s run boosted by 50 s gains 25, so 80 becomes 100 rather than 105,
    /// and the next tick completes it. Only status-1 slots change.
    /// </summary>
    private void tempReductionBoost()
    {
        if (SaveGameController.currentData.production1Status == 1)
        {
            float rate = 100f / production1ProgressDuration;

            SaveGameController.currentData.production1ProgressValue = Mathf.Min(100.0f, SaveGameController.currentData.production1ProgressValue + (rate * tempBoostTimeReduction));
        }

        if (SaveGameController.currentData.production2Status == 1)
        {
            float rate = 100f / production2ProgressDuration;

            SaveGameController.currentData.production2ProgressValue = Mathf.Min(100.0f, SaveGameController.currentData.production2ProgressValue + (rate * tempBoostTimeReduction));
        }

        tempBoostTrigger = false;
    }

    //--------------------------------------------

    IEnumerator productionSlider1()
    {
        // This loops every 0.1 s until its own tick stops it at 100, or until a stop or stop-all
        // ends it.
        while (true)
        {
            updateProductionSlider1();

            yield return new WaitForSeconds(0.1f);
        }
    }

    IEnumerator productionSlider2()
    {
        while (true)
        {
            updateProductionSlider2();

            yield return new WaitForSeconds(0.1f);
        }
    }

    /// <summary>
    /// At 100 the slot becomes status 2, the coroutine stops and the slider is zeroed.
    /// </summary>
    private void updateProductionSlider1()
    {
        if (SaveGameController.currentData.production1ProgressValue >= 100.0f)
        {
            SaveGameController.currentData.production1Status = 2;
            if (Application.loadedLevel == 5) { ProductionSceneInitialiser.refreshQuantityTexts = true; }

            StopCoroutine("productionSlider1");

            if (ProductionSceneInitialiser.productionPanel1SliderStatic != null)
            {
                ProductionSceneInitialiser.productionPanel1SliderStatic.value = 0f;
            }
        }
        else
        {
            // Adding 10/duration every 0.1 s fills the bar in duration seconds. For example, a 300
            // s run adds about 0.033 per tick.
            SaveGameController.currentData.production1ProgressValue += 10f / production1ProgressDuration;

            if (ProductionSceneInitialiser.productionPanel1SliderStatic != null)
            {
                ProductionSceneInitialiser.productionPanel1SliderStatic.value = (float)Mathf.RoundToInt(SaveGameController.currentData.production1ProgressValue);
            }

            if(ProductionSceneInitialiser.remainingTimePanel1TextStatic != null)
            {
                // Elapsed time works out as progress × duration / 100. For example, a 200 s run at
                // 50 progress gives 50 / 0.5 = 100 s elapsed and 100 s left.
                float elapsedTime = SaveGameController.currentData.production1ProgressValue / ((10.0f / production1ProgressDuration) * 10.0f);

                float remainingTime = production1ProgressDuration - elapsedTime;

                // The cast applies to remainingTime before the integer divisions. For example,
                // 3725.4 s gives 1 h; 3725/60 = 62 and 62 % 60 = 2 m; 3725.4 % 60 = 5.4, truncated
                // to 5 s, so the text reads "1h 2m 5s".
                int hours = (int)remainingTime / 60 / 60;
                int minutes = (int)remainingTime / 60 % 60;
                int seconds = (int)(remainingTime % 60f);

                if(seconds == 60) { seconds = 0; }

                // "n0" adds group separators to large counts, and "n1" shows the progress percent
                // with one decimal.
                ProductionSceneInitialiser.remainingTimePanel1TextStatic.text = hours.ToString("n0") + "h " + minutes.ToString("n0") + "m " + seconds.ToString("n0") + "s"
                                                                                + "   (" + SaveGameController.currentData.production1ProgressValue.ToString("n1") + "%)";
            }
        }
    }

    /// <summary>
    /// Slot 2 follows the same steps as slot 1, using its own save fields, duration and scene
    /// controls.
    /// </summary>
    private void updateProductionSlider2()
    {
        if (SaveGameController.currentData.production2ProgressValue >= 100.0f)
        {
            SaveGameController.currentData.production2Status = 2;
            if (Application.loadedLevel == 5) { ProductionSceneInitialiser.refreshQuantityTexts = true; }

            StopCoroutine("productionSlider2");

            if (ProductionSceneInitialiser.productionPanel2SliderStatic != null)
            {
                ProductionSceneInitialiser.productionPanel2SliderStatic.value = 0f;
            }
        }
        else
        {
            // For the same 200 s run, each 0.1 s tick adds 0.05, so the bar reaches 100 after 2000
            // ticks.
            SaveGameController.currentData.production2ProgressValue += 10f / production2ProgressDuration;

            if (ProductionSceneInitialiser.productionPanel2SliderStatic != null)
            {
                ProductionSceneInitialiser.productionPanel2SliderStatic.value = (float)Mathf.RoundToInt(SaveGameController.currentData.production2ProgressValue);
            }

            if (ProductionSceneInitialiser.remainingTimePanel2TextStatic != null)
            {
                float elapsedTime = SaveGameController.currentData.production2ProgressValue / ((10.0f / production2ProgressDuration) * 10.0f);

                float remainingTime = production2ProgressDuration - elapsedTime;

                int hours = (int)remainingTime / 60 / 60;
                int minutes = (int)remainingTime / 60 % 60;
                int seconds = (int)(remainingTime % 60f);

                if (seconds == 60) { seconds = 0; }

                ProductionSceneInitialiser.remainingTimePanel2TextStatic.text = hours.ToString("n0") + "h " + minutes.ToString("n0") + "m " + seconds.ToString("n0") + "s"
                                                                                + "   (" + SaveGameController.currentData.production2ProgressValue.ToString("n1") + "%)";
            }
        }
    }
}

/*
 * Runs the hero's passive gains in the background across scene loads: while an activity is
 * assigned, one coroutine grants resources and another grants skill XP. One instance persists
 * through scene changes, and other classes steer it only through public static flags that Update
 * polls every frame to start, refresh or stop the work. Each coroutine ticks once a second and
 * fills a 0–100 progress value at a rate set by the activity's duration; the grant happens on the
 * tick after that value reaches 100. After a grant, it raises refresh flags on whichever scene's
 * initialiser matches the loaded build index, so that scene can show the change.
 */
using UnityEngine;
using System.Collections;

public class HeroGainController : MonoBehaviour {


    /// <summary>
    /// Destroyed in Awake when an instance already exists.
    /// </summary>
    public GameObject heroGainControllerObject;

    /// <summary>
    /// Both durations are re-read from GameData by initiateHeroWork and by
    /// refreshHeroActivityState. Each tick adds 100 / duration to the matching progress value.
    /// </summary>
    public static float heroXPGainDuration;
    public static float heroItemGainDuration;
    /// <summary>
    /// Progress toward the next grant, from 0 to 100 or just past it. These are public static, so
    /// they can be read without a reference to this object.
    /// </summary>
    public static float heroXPGainProgressValue;
    public static float heroItemGainProgressValue;
    /// <summary>
    /// Request flags that are set elsewhere, then consumed and cleared by Update on the next frame.
    /// </summary>
    public static bool refreshHeroActivity;
    public static bool startHeroActivity;
    public static bool stopCoroutines = false;

    /// <summary>
    /// Never reset in this class, so once the first instance wakes, every later instance is
    /// destroyed for the rest of the run.
    /// </summary>
    public static bool heroGainControllerCreated = false;

	void Awake ()
    {
        if (!heroGainControllerCreated)
        {
            DontDestroyOnLoad(gameObject);
            heroGainControllerCreated = true;
        }
        else
        {
            Destroy(heroGainControllerObject);
        }

    }

	// Use this for initialization
	void Start ()
    {
        // If currentActivity is already set when this instance starts, gains begin without waiting
        // for a start request.
        initiateHeroWork();
	}

    void Update()
    {
        //if something has happened that needs the hero's assigned activity refreshed eg reincarnation, refresh the durations and values.
        if (refreshHeroActivity)
        {
            refreshHeroActivityState();
            refreshHeroActivity = false;
        }

        //if the activity has been set to non -1 value then start hero gain coroutines
        if (startHeroActivity)
        {
            initiateHeroWork();
            startHeroActivity = false;
        }

        // Checked after the start request, so if both flags arrive in the same frame, the newly
        // started coroutines are stopped at once.
        if (stopCoroutines == true)
        {
            // Stops both gain coroutines. Nothing here resets the progress values or the activity,
            // so a later start resumes from the stored progress.
            StopAllCoroutines();
            stopCoroutines = false;
        }
    }

    private void initiateHeroWork()
    {
        if (SaveGameController.currentData.currentActivity != -1)
        {
            heroItemGainDuration = GameData.getHeroGainItemDuration();
            heroXPGainDuration = GameData.getHeroGainXPDuration();
            // Started by name. Each coroutine loops forever until StopAllCoroutines in Update
            // halts it.
            StartCoroutine("heroGatherItems");
            StartCoroutine("heroGatherXP");
        }
    }
   

    private void refreshHeroActivityState()
    {
        // Only the durations change. Running coroutines use the new rate on their next tick, and
        // progress already gathered carries over.
        heroItemGainDuration = GameData.getHeroGainItemDuration();
        heroXPGainDuration = GameData.getHeroGainXPDuration();
    }

    IEnumerator heroGatherItems()
    {
        while (true)
        {
            updateHeroItemGatherProgress();
            // Rolled every second whatever the item progress is, including while the hero is on a
            // production activity.
            GameData.eventTriggerChance(1); //heroes gather items = 1
            yield return new WaitForSeconds(1.0f);
        }
    }

    IEnumerator heroGatherXP()
    {
        while (true)
        {
            updateHeroXPGatherProgress();
            yield return new WaitForSeconds(1.0f);
        }
    }

    private void updateHeroItemGatherProgress()
    {
        int gainItemID = -1, resourceLocation = -1, itemQuantity = -1;
        //update progress value by itemgaindurationmaths
        if (heroItemGainProgressValue >= 100)
        {
            // The reset happens on the tick after progress reaches 100, so a grant comes every
            // duration + 1 ticks. With duration 10, ten ticks of +10 reach 100 and the eleventh
            // tick grants. The reset also happens on production activities, where nothing is
            // given.
            heroItemGainProgressValue = 0;
            if (!GameData.heroAssignedToProduction())
            {
                giveHeroGatherItems(out gainItemID, out resourceLocation, out itemQuantity);
                // Raised whatever scene is loaded. The checks below add refreshes for specific
                // scenes by build index.
                InfoPanelInitialise.updateResourceDisplay = true;
                if (Application.loadedLevel == 5)
                {
                    ProductionSceneInitialiser.refreshQuantityTexts = true;
                }
                if (Application.loadedLevel == 3)
                {
                    StoreSceneInitialise.updateItemButtonText = true;
                }
                if (Application.loadedLevel == 2)
                {
                    CitySceneInitialiseV2.updateCostTextState = true;
                }
                if (Application.loadedLevel == 6)
                {
                    HeroScreenInitialise.triggerItemGainPopUp = true;
                    HeroScreenInitialise.gainItemID = gainItemID;
                    HeroScreenInitialise.gainItemAmount = itemQuantity;
                }
                if (Application.loadedLevel == 1)
                {
                    // The source shown in the resource scene comes from
                    // GameData.getResourceLocation, not from the area output of
                    // giveHeroGatherItems.
                    int gainLocation = GameData.getResourceLocation();
                    ResourceSceneInitialise.heroResourceCollectedID = gainItemID;
                    ResourceSceneInitialise.heroResourceCollectedSource = gainLocation;
                    ResourceSceneInitialise.heroResourceCollectedQuantity = itemQuantity;
                    // false marks this as an item gain; the XP path sets true.
                    ResourceSceneInitialise.heroGainType = false;
                }
            }
        }
        else
        {
            heroItemGainProgressValue += (100.0f / heroItemGainDuration);
        }
    }

    private void updateHeroXPGatherProgress()
    {
        int giveXPamount = 0;
        //update progress value by xpgaindurationmaths
        if (heroXPGainProgressValue >= 100)
        {
            // XP is granted only while the level of the current activity's skill is below the
            // current map's cap. At the cap the timer still fills and resets but grants nothing.
            if (GameData.getLevelCap(SaveGameController.currentData.currentMap) > GameData.convertXPtoLevel(GameData.getCurrentXP(SaveGameController.currentData.currentActivity)))
            {
                //give xp and reset value
                giveXPamount = GameData.getHeroXPAmount(3, SaveGameController.currentData.currentActivity);

                // The activity ID doubles as the skill ID for stored XP.
                GameData.giveXP(SaveGameController.currentData.currentActivity, giveXPamount);

                if (Application.loadedLevel == 6)
                {
                    HeroScreenInitialise.updateXPDisplay = true;
                    HeroScreenInitialise.triggerXPGainPopUp = true;
                    HeroScreenInitialise.gainXPSkillID = SaveGameController.currentData.currentActivity;
                    HeroScreenInitialise.gainXPamount = giveXPamount;
                }
                else if(Application.loadedLevel == 1 && !GameData.heroAssignedToProduction())
                {
                    // In scene 1, XP gains are reported only for non-production activities,
                    // through the same fields used for items but with heroGainType set to true.
                    int gainLocation = GameData.getResourceLocation();
                    ResourceSceneInitialise.heroResourceCollectedID = 1;
                    ResourceSceneInitialise.heroResourceCollectedSource = gainLocation;
                    ResourceSceneInitialise.heroResourceCollectedQuantity = giveXPamount;
                    ResourceSceneInitialise.heroGainType = true;
                }
            }
            heroXPGainProgressValue = 0;
        }
        else
        {
            heroXPGainProgressValue += (100.0f / heroXPGainDuration);
        }
    }

    /// <summary>
    /// Grants one batch of the resource gathered by the current map and activity, and reports the
    /// ID and amount through the out parameters. Base quantities are multiplied by the activity's
    /// blessing multiplier: for example, a base of 4 with multiplier 2 gives 8.
    /// </summary>
    private void giveHeroGatherItems(out int resourceGiven, out int resourceArea, out int itemQuantity)
    {
        // Outputs start at -1 and stay there for activities with no case below, which only log an
        // error. resourceArea is not assigned again after this.
        resourceGiven = -1;
        resourceArea = -1;
        itemQuantity = -1;

        int multiplier = GameData.getBlessingQtyMultiplier(SaveGameController.currentData.currentActivity);

        if (SaveGameController.currentData.currentMap == 0)
        {
            switch (SaveGameController.currentData.currentActivity)
            {
                // itemQuantity is assigned inside the argument, so the reported amount is exactly
                // what was passed to giveResourceByType. resourceGiven is whatever ID that call
                // returns.
                case 0:
                    //give wood
                    resourceGiven = GameData.giveResourceByType(1, itemQuantity = (GameData.getGatherWoodQuantity(3) * multiplier));
                    break;
                case 1:
                    //give ore
                    resourceGiven = GameData.giveResourceByType(2, itemQuantity = (GameData.getGatherOreQuantity(3) * multiplier));
                    break;
                case 2:
                    //give meat
                    resourceGiven = GameData.giveResourceByType(3, itemQuantity = (GameData.getGatherMeatQuantity(3) * multiplier));
                    break;
                // Combat activities go through giveGuardItems, which fills both outputs itself;
                // the multiplier is not applied on this path.
                case 5:
                    GameData.giveGuardItems(out resourceGiven, out itemQuantity, 3);
                    break;
                default:
                    Debug.LogError("skill id invalid: " + SaveGameController.currentData.currentActivity);
                    break;
            }
        }
        else if (SaveGameController.currentData.currentMap == 1)
        {
            switch (SaveGameController.currentData.currentActivity)
            {
                case 0:
                    //give wood
                    resourceGiven = GameData.giveResourceByType(1, itemQuantity = (GameData.getGatherWoodQuantity(3) * multiplier));
                    break;
                case 3:
                    //brewing ingredients
                    resourceGiven = GameData.giveResourceByType(67, itemQuantity = (GameData.getGatherFarmingQuantity(3) * multiplier));
                    break;
                case 4:
                    //give trade coins
                    resourceGiven = GameData.giveResourceByType(5, itemQuantity = (GameData.getGatherAgilityQuantity(3) * multiplier));
                    break;
                case 7:
                    GameData.giveGuardItems(out resourceGiven, out itemQuantity, 3);
                    break;
                default:
                    Debug.LogError("skill id invalid: " + SaveGameController.currentData.currentActivity);
                    break;
            }
        }
        else if (SaveGameController.currentData.currentMap == 2)
        {
            // On map 2, skins (type 82) are given in the amount from getGatherMeatQuantity.
            switch (SaveGameController.currentData.currentActivity)
            {
                case 2:
                    //give skins
                    resourceGiven = GameData.giveResourceByType(82, itemQuantity = (GameData.getGatherMeatQuantity(3) * multiplier));
                    break;
                case 3:
                    //brewing
                    resourceGiven = GameData.giveResourceByType(67, itemQuantity = (GameData.getGatherFarmingQuantity(3) * multiplier));
                    break;
                case 0:
                    //give wood
                    resourceGiven = GameData.giveResourceByType(1, itemQuantity = (GameData.getGatherWoodQuantity(3) * multiplier));
                    break;
                case 6:
                    GameData.giveGuardItems(out resourceGiven, out itemQuantity, 3);
                    break;
                default:
                    Debug.LogError("skill id invalid: " + SaveGameController.currentData.currentActivity);
                    break;
            }
        }
    }
}

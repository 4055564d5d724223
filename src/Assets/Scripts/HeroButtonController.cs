/*
 * Handles the hero screen's buttons: choosing the hero's activity, showing help and skill info
 * popups, opening the event popup, and loading the prestige, blessings and achievements scenes.
 * Apart from activating the event popup, the handlers do not act on other objects directly.
 * Instead they write to SaveGameController.currentData and raise public static flags on
 * HeroScreenInitialise, HeroGainController and EventPopupInitialise, and those classes react to
 * the flags. Every info popup follows the same steps: set popUpPanelStringStatic, set
 * displayPopUp, then set popupType to 1. Choosing an activity is the one path that reaches past
 * this screen, because it tells HeroGainController whether to start the hero's timed gains or only
 * refresh them.
 */
using UnityEngine;

public class HeroButtonController : MonoBehaviour {

    /// <summary>
    /// Popup that eventButtonClick activates. It is used whenever an event is pending, so it must
    /// be assigned in the scene.
    /// </summary>
    public GameObject eventPopupObject;

    /// <summary>
    /// Turns a button position (1–6) into a skill ID that depends on the current map, so one button
    /// can mean different skills in different settlements. For example, button 4 selects 5 on map
    /// 0, 7 on map 1 and 6 on map 2. The ID stored in currentActivity is the same skill index that
    /// skillPanelClick describes and that HeroGainController passes to getCurrentXP and giveXP.
    /// </summary>
    public void activitySelectButtonClick(int buttonID)
    {
        // Captured before the switch overwrites currentActivity. A value of -1 means the hero was
        // idle, so no gain coroutines are running yet and they must be started rather than
        // refreshed.
        bool startHeroActivityAfterAttempt = false;
        if (SaveGameController.currentData.currentActivity == -1)
        {
            startHeroActivityAfterAttempt = true;
        }

        //npc activity button click
        if (SaveGameController.currentData.currentMap == 0)
        {
            // Map 0 offers Treefelling, Digging, Hunting, Weaponskill, Metalworking and Cooking
            // (IDs 0, 1, 2, 5, 8, 9).
            switch (buttonID)
            {
                case 1:
                    SaveGameController.currentData.currentActivity = 0;
                    break;
                case 2:
                    SaveGameController.currentData.currentActivity = 1;
                    break; 
                case 3:
                    SaveGameController.currentData.currentActivity = 2;
                    break;
                case 4:
                    SaveGameController.currentData.currentActivity = 5;
                    break;
                case 5:
                    SaveGameController.currentData.currentActivity = 8;
                    break;
                case 6:
                    SaveGameController.currentData.currentActivity = 9;
                    break;
                default:
                    // An unknown ID leaves currentActivity unchanged. If the hero was idle it
                    // stays -1, and the start request raised below does nothing because
                    // initiateHeroWork ignores -1.
                    Debug.LogError("buttonID id invalid: " + buttonID);
                    break;
            }
        }
        else if (SaveGameController.currentData.currentMap == 1)
        {
            // Map 1 swaps in Farming, Trading, Ballistics and Bowcraft (3, 4, 7, 11) and keeps
            // Treefelling and Cooking on the same buttons as map 0.
            switch (buttonID)
            {
                case 1:
                    SaveGameController.currentData.currentActivity = 0;
                    break;
                case 2:
                    SaveGameController.currentData.currentActivity = 3;
                    break;
                case 3:
                    SaveGameController.currentData.currentActivity = 4;
                    break;
                case 4:
                    SaveGameController.currentData.currentActivity = 7;
                    break;
                case 5:
                    SaveGameController.currentData.currentActivity = 11;
                    break;
                case 6:
                    SaveGameController.currentData.currentActivity = 9;
                    break;
                default:
                    Debug.LogError("buttonID id invalid: " + buttonID);
                    break;
            }
        }
        else if (SaveGameController.currentData.currentMap == 2)
        {
            // Map 2 reorders the buttons: Hunting comes first and Treefelling moves to button 3,
            // alongside Farming, Berserking, Skinning and Brewing (3, 6, 12, 10). A map value
            // outside 0–2 matches no branch and changes nothing.
            switch (buttonID)
            {
                case 1:
                    SaveGameController.currentData.currentActivity = 2;
                    break;
                case 2:
                    SaveGameController.currentData.currentActivity = 3;
                    break;
                case 3:
                    SaveGameController.currentData.currentActivity = 0;
                    break;
                case 4:
                    SaveGameController.currentData.currentActivity = 6;
                    break; 
                case 5:
                    SaveGameController.currentData.currentActivity = 12;
                    break;
                case 6:
                    SaveGameController.currentData.currentActivity = 10;
                    break;
                default:
                    Debug.LogError("buttonID id invalid: " + buttonID);
                    break;
            }
        } 

        // Raised whether or not the button ID was valid, so the activity display is redrawn either
        // way.
        HeroScreenInitialise.updateActivityDisplay = true;
        // For an idle hero, HeroGainController starts both gain coroutines on its next Update. For
        // a busy hero, the coroutines keep running and only their durations are re-read for the
        // new activity; progress already built up is not reset.
        if (startHeroActivityAfterAttempt)
        {
            HeroGainController.startHeroActivity = true;
        }
        else
        {
            HeroGainController.refreshHeroActivity = true;
        }

        // Tutorial step 125 is waiting for the first activity choice. Choosing one advances it to
        // 130, forces event 100 as the pending event and makes the event button flash.
        if (SaveGameController.currentData.tutorialProgress == 125)
        {
            TutorialProgressController.advanceTutorialVariable(130);
            TutorialTooltip.generateTooltip("Ah! An event has occured! Time to start shaping what kind of a leader you're going to be.\n\nClick on the 'event' button below to ensure you don't miss out.", 0);
            SaveGameController.currentData.currentEventID = 100;
            HeroScreenInitialise.startEventButtonFlash = true;
        }
    }

    public void helpButton()
    {
        // Map names and level caps for maps 0, 1 and 2 are fetched from GameData on every click,
        // so the text always shows the current caps.
        HeroScreenInitialise.popUpPanelStringStatic = "The Hero Screen\n\nSkills and Gaining XP\nYou can assign your hero to any of the resources or production areas for the settlement you are currently visiting (once unlocked!). Assigning your hero to these areas will slowly gain them xp in the related skill.\n\nWhen assigned to one of the four resource areas, your hero will also gain that resource type. Note that the amount your hero gathers is less than you can gather by assigning people on the recruitment screen (but every little helps!). The more significant benefit, is that your level in a skill affects the amount of resource you get when clicking on one of the four resources on the resource screen.\n\nWhen assigned to one of the production areas (e.g. the smithy), your level in the related skill (in this example, smithing) reduces the time it takes for items to be produced.\n\nYour levels in the various skills will also affect the options you can choose when events occur. Note that there is a cap to the levels you can reach based on the city you are at. For " + GameData.getMapName(0) + " it's: " + GameData.getLevelCap(0) + ". For " + GameData.getMapName(1) + " it's: " + GameData.getLevelCap(1) + ". For " + GameData.getMapName(2) + " it's: " + GameData.getLevelCap(2) + ".\n\n\nEvents\nFrom this screen, you will also be able to access 'events'. Events occur randomly and give you the opportunity to gain various one-off rewards and temporary boosts both to your hero and the settlement you're currently establishing. To visit an event, hit the event button on this screen when it's flashing!";
        HeroScreenInitialise.displayPopUp = true;
        HeroScreenInitialise.popupType = 1;
    }
 
    public void eventButtonClick()
    {
        // An event ID of 0 means no event is pending, so the click is ignored.
        if (SaveGameController.currentData.currentEventID != 0)
        {
            // Raised before the popup is activated, so the flag is already set when the popup
            // object becomes active.
            EventPopupInitialise.initialiseEventPopUpInfo = true;
            eventPopupObject.SetActive(true);
        }
    }

    //button onclicks
    public void prestigeButtonClick()
    {
        // Prestige opens only from map index 2 onward.
        if (SaveGameController.currentData.currentMap >= 2)
        {
            Application.LoadLevel("prestige_scene");
        }
    }

    public void blessingsButtonClick()
    {
        // Blessings open from map 2 onward, or earlier once at least one blessing is unlocked.
        if (SaveGameController.currentData.currentMap >= 2 || BlessingsScreenInitialise.getTotalBlessingUnlocked() > 0)
        {
            Application.LoadLevel("blessings_scene");
        }
    }
    public void achievementsButtonClick()
    {
        // Achievements stay closed until the tutorial reaches step 180.
        if (SaveGameController.currentData.tutorialProgress >= 180)
        {
            Application.LoadLevel("achievements_scene");
        }
    }
    public void skillPanelClick(int buttonID)
    {
        string infoString = string.Empty;
        // IDs 0–12 match the skill IDs stored in currentActivity. Any other ID leaves infoString
        // empty, and the popup is still shown with that empty text.
        switch (buttonID)
        {
            case 0:
                infoString = "<size=20>Treefelling</size>\n\nXP is gained from assigning your hero to chopping down trees to gain logs.";
                break;
            case 1:
                infoString = "<size=20>Digging</size>\n\nXP is gained from assigning your hero to digging to gather metal.";
                break;
            case 2:
                infoString = "<size=20>Hunting</size>\n\nXP is gained from assigning your hero to hunt for animal skins or meat.";
                break;
            case 3:
                infoString = "<size=20>Farming</size>\n\nXP is gained from assigning your hero to gather farming produce and brewing ingredients.";
                break;
            case 4:
                infoString = "<size=20>Trading</size>\n\nXP is gained from assigning your hero to the trading post at the second settlement.";
                break;
            case 5:
                infoString = "<size=20>Weaponskill</size>\n\nXP is gained from assigning your hero to fight monsters in the first settlement.";
                break;
            case 6:
                infoString = "<size=20>Berserking</size>\n\nXP is gained from assigning your hero to fight monsters in the third settlement.";
                break;
            case 7:
                infoString = "<size=20>Ballistics</size>\n\nXP is gained from assigning your hero to fight monsters in the second settlement.";
                break;
            case 8:
                infoString = "<size=20>Metalworking</size>\n\nXP is gained from assigning your hero to assist with producing items at the smithy.";
                break;
            case 9:
                infoString = "<size=20>Cooking</size>\n\nXP is gained by assigning your hero to assist with cooking both in settlements 1 or 2.";
                break;
            case 10:
                infoString = "<size=20>Brewing</size>\n\nXP is gained by assigning your hero to assis with brewing alcohol in settlement 2";
                break;
            case 11:
                infoString = "<size=20>Bowcraft</size>\n\nXP is gained by assigning your hero to make spears or bows in the second settlement.";
                break;
            case 12:
                infoString = "<size=20>Skinning</size>\n\nXP is gained by assigning your hero to make clothing or animal-skin-based-items at the skin stretching frame.";
                break;
        }

        HeroScreenInitialise.popUpPanelStringStatic = infoString;
        HeroScreenInitialise.displayPopUp = true;
        HeroScreenInitialise.popupType = 1;
    }

    public void alignmentMeterButtonClick()
    {
        HeroScreenInitialise.popUpPanelStringStatic = "This is your hero's alignment.\n\nTending towards the right means the vikings see you as a strong example of what it is to be a viking, whereas if it moves towards the left it means they have less respect for you as a viking.\n\nIt is affected by the choices you make from events. Not every option from an event will affect your alignment.\n\nTo be more of a viking is to choose options that are more historically accruate and befitting to their culture.\n\nThis won't affect your success but it is a factor in the 'ANTI viking / TRUE viking' achievements. ";
        HeroScreenInitialise.displayPopUp = true;
        HeroScreenInitialise.popupType = 1;
    }
}

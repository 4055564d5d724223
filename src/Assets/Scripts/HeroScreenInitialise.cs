/*
 * Fills the hero profile screen from the save data and keeps it current. Start fills thirteen
 * skill rows (icon, level, XP and XP still needed), the six activity buttons for the current map,
 * the benefit text, alignment slider, avatar and name, button tints and a tutorial tooltip. After
 * that, Update polls public static flags that other code raises; each raised flag runs its refresh
 * or pop-up and is then cleared, so one request is handled once. The pop-ups read payload fields
 * such as gainXPamount or gainItemID, which must hold their values by the time Update sees the
 * flag. The flags are static, so they are shared by all instances, and whichever instance runs
 * Update first consumes them.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// None of the public GameObject fields below is null-checked. Each must be assigned in the
/// Inspector and carry the component its setter asks for (Text, Image or Slider), because every
/// setter dereferences GetComponent directly.
/// </summary>
public class HeroScreenInitialise : MonoBehaviour
{
    /// <summary>
    /// The thirteen rows in each group below follow one fixed skill order: treefelling, digging,
    /// hunting, farming, trading, weaponskill, berserking, ballistics, smithing, cooking, brewing,
    /// woodwork, clothier. Row n of the level, XP, remaining-XP and icon groups always refers to
    /// the same skill.
    /// </summary>
    public GameObject skilllevelTextObject1;
    public GameObject skilllevelTextObject2;
    public GameObject skilllevelTextObject3;
    public GameObject skilllevelTextObject4;
    public GameObject skilllevelTextObject5;
    public GameObject skilllevelTextObject6;
    public GameObject skilllevelTextObject7;
    public GameObject skilllevelTextObject8;
    public GameObject skilllevelTextObject9;
    public GameObject skilllevelTextObject10;
    public GameObject skilllevelTextObject11;
    public GameObject skilllevelTextObject12;
    public GameObject skilllevelTextObject13;
    public GameObject skillXPTextObject1;
    public GameObject skillXPTextObject2;
    public GameObject skillXPTextObject3;
    public GameObject skillXPTextObject4;
    public GameObject skillXPTextObject5;
    public GameObject skillXPTextObject6;
    public GameObject skillXPTextObject7;
    public GameObject skillXPTextObject8;
    public GameObject skillXPTextObject9;
    public GameObject skillXPTextObject10;
    public GameObject skillXPTextObject11;
    public GameObject skillXPTextObject12;
    public GameObject skillXPTextObject13;
    /// <summary>
    /// setNextLevelxp fills these rows with either the XP left to the next level or the maxed text.
    /// </summary>
    public GameObject skillRemainXPTextObject1;
    public GameObject skillRemainXPTextObject2;
    public GameObject skillRemainXPTextObject3;
    public GameObject skillRemainXPTextObject4;
    public GameObject skillRemainXPTextObject5;
    public GameObject skillRemainXPTextObject6;
    public GameObject skillRemainXPTextObject7;
    public GameObject skillRemainXPTextObject8;
    public GameObject skillRemainXPTextObject9;
    public GameObject skillRemainXPTextObject10;
    public GameObject skillRemainXPTextObject11;
    public GameObject skillRemainXPTextObject12;
    public GameObject skillRemainXPTextObject13;

    public GameObject skillIconObject1;
    public GameObject skillIconObject2;
    public GameObject skillIconObject3;
    public GameObject skillIconObject4;
    public GameObject skillIconObject5;
    public GameObject skillIconObject6;
    public GameObject skillIconObject7;
    public GameObject skillIconObject8;
    public GameObject skillIconObject9;
    public GameObject skillIconObject10;
    public GameObject skillIconObject11;
    public GameObject skillIconObject12;
    public GameObject skillIconObject13;
    /// <summary>
    /// Other code raises this flag to request a redraw of the level, XP and remaining-XP rows.
    /// Update redraws all three groups and clears the flag, so raising it several times before an
    /// Update still causes one redraw.
    /// </summary>
    public static bool updateXPDisplay = false;
    /// <summary>
    /// This flag refreshes only the button highlight and the benefit text. Button icons and button
    /// visibility are set only in Start, so this flag does not cover a change of map.
    /// </summary>
    public static bool updateActivityDisplay = false;
    /// <summary>
    /// The XP pop-up takes its amount from gainXPamount and its icon from the current activity,
    /// both read at the moment Update handles the flag.
    /// </summary>
    public static bool triggerXPGainPopUp = false;
    public static int gainXPSkillID;
    /// <summary>
    /// The pop-up shows this amount as "+ " plus the value plus "XP". For example, 50 shows as "+
    /// 50XP". Only the value held when Update runs is shown, so two gains set before one Update
    /// show just the second amount.
    /// </summary>
    public static int gainXPamount;
    /// <summary>
    /// The item pop-up uses gainItemID for the sprite and gainItemAmount for the text. Both must be
    /// set no later than this flag.
    /// </summary>
    public static bool triggerItemGainPopUp = false;
    public static int gainItemID;
    /// <summary>
    /// The pop-up shows this as "x " plus the value. For example, 3 shows as "x 3".
    /// </summary>
    public static int gainItemAmount;

    /// <summary>
    /// Update checks the start flag before the stop flag. If both are raised before the same
    /// Update, the button first starts pulsing and is then stopped, so it ends grey and still.
    /// </summary>
    public static bool startEventButtonFlash = false;
    public static bool stopEventButtonFlash = false;
    
    /// <summary>
    /// The skill each of the six slots stands for depends on currentMap. The icon, highlight,
    /// visibility and benefit methods all use the same slot-to-skill table per map.
    /// </summary>
    public GameObject activity1ButtonIcon;
    public GameObject activity2ButtonIcon;
    public GameObject activity3ButtonIcon;
    public GameObject activity4ButtonIcon;
    public GameObject activity5ButtonIcon;
    public GameObject activity6ButtonIcon;

    /// <summary>
    /// The Image colour of each button marks the selected activity, and SetActive(false) hides a
    /// slot whose building condition is not met.
    /// </summary>
    public GameObject activity1Button;
    public GameObject activity2Button;
    public GameObject activity3Button;
    public GameObject activity4Button;
    public GameObject activity5Button;
    public GameObject activity6Button;

    /// <summary>
    /// Besides showing the avatar, this object is the anchor from which the XP and item pop-ups
    /// rise.
    /// </summary>
    public GameObject playerAvatarObject;
    public GameObject benefitTextObject;
    /// <summary>
    /// ColourPulse animates this object while an event is pending. stopEventButtonFlashing then
    /// resets its Text colour, so it needs a Text component.
    /// </summary>
    public GameObject eventButtonTextObject;
    public GameObject eventButtonObject;
    public GameObject prestigeButtonObject;
    public GameObject itemsButtonObject;
    public GameObject achievementsButtonObject;

    /// <summary>
    /// showPopUp rewrites this component only for popupType 1. For any other type the panel opens
    /// with whatever text and styling the component already holds.
    /// </summary>
    public Text popUpTextComponent;
    public GameObject popUpPanel;
    public static bool displayPopUp;
    /// <summary>
    /// This is the text copied into the pop-up when popupType is 1. It is ignored for other types.
    /// </summary>
    public static string popUpPanelStringStatic;
    public static int popUpTextID;
    /// <summary>
    /// Only the value 1 changes the pop-up text here. Any other value just activates the panel.
    /// </summary>
    public static int popupType;
    /// <summary>
    /// setAlignmentSlider writes into this object's Slider component once, in Start.
    /// </summary>
    public GameObject alignmentSlider;
    public GameObject playerNameObject;

    // Use this for initialization
    private void Start()
    {
        // The setters read save data and do not use each other's output. The only writes made
        // during Start are the default hero name in setAvatarAndName and the tutorial calls in
        // displayTutorialPopUp, which runs last, after every field on the screen has been filled.
        setSkillIcons();
        setCurrentLevels();
        setCurrentXP();
        setNextLevelxp();
        setActivitySelectButtonIcons();
        // Buttons are only ever hidden here, and Start runs once per component, so a slot hidden
        // now stays hidden for this instance unless other code shows it again.
        setActivityButtonVisibility();
        setActiveButton();
        setBenefitText();
        setAlignmentSlider();
        setAvatarAndName();
        // This may start the event button pulsing when an event is already pending at load,
        // without waiting for startEventButtonFlash.
        setButtonsStatus();
        displayTutorialPopUp();
    }

    // Update is called once per frame
    void Update()
    {
        // Each flag is tested and handled in a fixed order within one Update, and a flag raised by
        // another script is picked up on this component's next Update call. Every flag is cleared
        // only after its handler returns, so if a handler throws, the flag stays raised and the
        // handler runs again next frame.
        if (updateXPDisplay == true)
        {
            // The three row groups are redrawn together so that level, XP and remaining XP always
            // come from the same save state.
            setCurrentLevels();
            setCurrentXP();
            setNextLevelxp();
            updateXPDisplay = false;
        }
        if (updateActivityDisplay == true)
        {
            // Highlight and text are refreshed as a pair because both are keyed on the same
            // currentMap and currentActivity values.
            setActiveButton();
            setBenefitText();
            updateActivityDisplay = false;
        }
        if (triggerXPGainPopUp == true)
        {
            // The payload fields are read here, not when the flag was raised, so they must still
            // hold the intended values at this point.
            showXPGainPopUp();
            triggerXPGainPopUp = false;
        }
        if(triggerItemGainPopUp == true)
        {
            showItemGainPopUp();
            triggerItemGainPopUp = false;
        }
        if(startEventButtonFlash == true)
        {
            // The start flag is handled first. When both flags are raised, the stop below wins.
            startEventButtonFlashing();
            startEventButtonFlash = false;
        }
        if(stopEventButtonFlash == true)
        {
            stopEventButtonFlashing();
            stopEventButtonFlash = false;
        }
        if(displayPopUp == true)
        {
            // The panel is shown once per raise of the flag. Nothing in this class hides it again.
            showPopUp();
            displayPopUp = false;
        }
    }

    //set activity icons
    void setSkillIcons()
    {
        // The skill icons are fixed and do not depend on the map, unlike the activity button
        // icons. Each enum value is cast to int because getSkillingIcon takes an int ID.
        skillIconObject1.GetComponent<Image>().sprite = ResourceIconHandler.getSkillingIcon((int)GameData.SkillIDs.treefelling);

        skillIconObject2.GetComponent<Image>().sprite = ResourceIconHandler.getSkillingIcon((int)GameData.SkillIDs.digging);

        skillIconObject3.GetComponent<Image>().sprite = ResourceIconHandler.getSkillingIcon((int)GameData.SkillIDs.hunting);

        skillIconObject4.GetComponent<Image>().sprite = ResourceIconHandler.getSkillingIcon((int)GameData.SkillIDs.farming);

        skillIconObject5.GetComponent<Image>().sprite = ResourceIconHandler.getSkillingIcon((int)GameData.SkillIDs.trading);

        skillIconObject6.GetComponent<Image>().sprite = ResourceIconHandler.getSkillingIcon((int)GameData.SkillIDs.weaponskill);

        skillIconObject7.GetComponent<Image>().sprite = ResourceIconHandler.getSkillingIcon((int)GameData.SkillIDs.berserking);

        skillIconObject8.GetComponent<Image>().sprite = ResourceIconHandler.getSkillingIcon((int)GameData.SkillIDs.ballistics);

        skillIconObject9.GetComponent<Image>().sprite = ResourceIconHandler.getSkillingIcon((int)GameData.SkillIDs.smithing);

        skillIconObject10.GetComponent<Image>().sprite = ResourceIconHandler.getSkillingIcon((int)GameData.SkillIDs.cooking);

        skillIconObject11.GetComponent<Image>().sprite = ResourceIconHandler.getSkillingIcon((int)GameData.SkillIDs.brewing);

        skillIconObject12.GetComponent<Image>().sprite = ResourceIconHandler.getSkillingIcon((int)GameData.SkillIDs.woodwork);

        skillIconObject13.GetComponent<Image>().sprite = ResourceIconHandler.getSkillingIcon((int)GameData.SkillIDs.clothier);
    }

    //set text for activity levels
    void setCurrentLevels()
    {
        // Each row shows "Lvl: " followed by whatever convertXPtoLevel returns for that skill's
        // XP. For example, a return value of 12 shows as "Lvl: 12". Row 12 reads woodworkingXP,
        // the XP field paired with SkillIDs.woodwork.
        skilllevelTextObject1.GetComponent<Text>().text = "Lvl: " + GameData.convertXPtoLevel(SaveGameController.currentData.treefellingXP);

        skilllevelTextObject2.GetComponent<Text>().text = "Lvl: " + GameData.convertXPtoLevel(SaveGameController.currentData.diggingXP);

        skilllevelTextObject3.GetComponent<Text>().text = "Lvl: " + GameData.convertXPtoLevel(SaveGameController.currentData.huntingXP);

        skilllevelTextObject4.GetComponent<Text>().text = "Lvl: " + GameData.convertXPtoLevel(SaveGameController.currentData.farmingXP);

        skilllevelTextObject5.GetComponent<Text>().text = "Lvl: " + GameData.convertXPtoLevel(SaveGameController.currentData.tradingXP);

        skilllevelTextObject6.GetComponent<Text>().text = "Lvl: " + GameData.convertXPtoLevel(SaveGameController.currentData.weaponskillXP);

        skilllevelTextObject7.GetComponent<Text>().text = "Lvl: " + GameData.convertXPtoLevel(SaveGameController.currentData.berserkingXP);

        skilllevelTextObject8.GetComponent<Text>().text = "Lvl: " + GameData.convertXPtoLevel(SaveGameController.currentData.ballisticsXP);

        skilllevelTextObject9.GetComponent<Text>().text = "Lvl: " + GameData.convertXPtoLevel(SaveGameController.currentData.smithingXP);

        skilllevelTextObject10.GetComponent<Text>().text = "Lvl: " + GameData.convertXPtoLevel(SaveGameController.currentData.cookingXP);

        skilllevelTextObject11.GetComponent<Text>().text = "Lvl: " + GameData.convertXPtoLevel(SaveGameController.currentData.brewingXP);

        skilllevelTextObject12.GetComponent<Text>().text = "Lvl: " + GameData.convertXPtoLevel(SaveGameController.currentData.woodworkingXP);

        skilllevelTextObject13.GetComponent<Text>().text = "Lvl: " + GameData.convertXPtoLevel(SaveGameController.currentData.clothierXP);
    }

    //set text for activity xp
    void setCurrentXP()
    {
        // Each row shows "XP: " plus the abbreviated value. If the XP field holds a fraction, the
        // (long) cast drops it toward zero first, so 1234.9 is passed as 1234.
        skillXPTextObject1.GetComponent<Text>().text = "XP: " + GameData.abbreviateValue((long)SaveGameController.currentData.treefellingXP);

        skillXPTextObject2.GetComponent<Text>().text = "XP: " + GameData.abbreviateValue((long)SaveGameController.currentData.diggingXP);

        skillXPTextObject3.GetComponent<Text>().text = "XP: " + GameData.abbreviateValue((long)SaveGameController.currentData.huntingXP);

        skillXPTextObject4.GetComponent<Text>().text = "XP: " + GameData.abbreviateValue((long)SaveGameController.currentData.farmingXP);

        skillXPTextObject5.GetComponent<Text>().text = "XP: " + GameData.abbreviateValue((long)SaveGameController.currentData.tradingXP);

        skillXPTextObject6.GetComponent<Text>().text = "XP: " + GameData.abbreviateValue((long)SaveGameController.currentData.weaponskillXP);

        skillXPTextObject7.GetComponent<Text>().text = "XP: " + GameData.abbreviateValue((long)SaveGameController.currentData.berserkingXP);

        skillXPTextObject8.GetComponent<Text>().text = "XP: " + GameData.abbreviateValue((long)SaveGameController.currentData.ballisticsXP);

        skillXPTextObject9.GetComponent<Text>().text = "XP: " + GameData.abbreviateValue((long)SaveGameController.currentData.smithingXP);

        skillXPTextObject10.GetComponent<Text>().text = "XP: " + GameData.abbreviateValue((long)SaveGameController.currentData.cookingXP);

        skillXPTextObject11.GetComponent<Text>().text = "XP: " + GameData.abbreviateValue((long)SaveGameController.currentData.brewingXP);

        skillXPTextObject12.GetComponent<Text>().text = "XP: " + GameData.abbreviateValue((long)SaveGameController.currentData.woodworkingXP);

        skillXPTextObject13.GetComponent<Text>().text = "XP: " + GameData.abbreviateValue((long)SaveGameController.currentData.clothierXP);

    }

    //set text for activity xp remaining
    void setNextLevelxp()
    {
        // The XP threshold for level 95 is computed once and shared by all thirteen rows. In this
        // display, any skill at or above it counts as maxed.
        float maxXP = GameData.convertLeveltoXP(95);

        // The comparison is strict, so XP exactly equal to maxXP already shows the maxed text.
        if (SaveGameController.currentData.treefellingXP < maxXP)
        {
            // getRemainingXP receives only the skill ID, not the XP tested above. The ID on each
            // row must therefore match the XP field checked in that row's condition, and the
            // remaining rows keep the same pairing.
            skillRemainXPTextObject1.GetComponent<Text>().text = "Till next: " + GameData.abbreviateValue((long)GameData.getRemainingXP((int)GameData.SkillIDs.treefelling));
        }
        else
        {
            skillRemainXPTextObject1.GetComponent<Text>().text = "M A X E D  !";
        }

        if (SaveGameController.currentData.diggingXP < maxXP)
        {
            skillRemainXPTextObject2.GetComponent<Text>().text = "Till next: " + GameData.abbreviateValue((long)GameData.getRemainingXP((int)GameData.SkillIDs.digging)); 
        }
        else
        {
            skillRemainXPTextObject2.GetComponent<Text>().text = "M A X E D  !";
        }

        if (SaveGameController.currentData.huntingXP < maxXP)
        {
            skillRemainXPTextObject3.GetComponent<Text>().text = "Till next: " + GameData.abbreviateValue((long)GameData.getRemainingXP((int)GameData.SkillIDs.hunting));
        }
        else
        {
            skillRemainXPTextObject3.GetComponent<Text>().text = "M A X E D  !";
        }

        if (SaveGameController.currentData.farmingXP < maxXP)
        {
            skillRemainXPTextObject4.GetComponent<Text>().text = "Till next: " + GameData.abbreviateValue((long)GameData.getRemainingXP((int)GameData.SkillIDs.farming));
        }
        else
        {
            skillRemainXPTextObject4.GetComponent<Text>().text = "M A X E D  !";
        }

        if (SaveGameController.currentData.tradingXP < maxXP)
        {
            skillRemainXPTextObject5.GetComponent<Text>().text = "Till next: " + GameData.abbreviateValue((long)GameData.getRemainingXP((int)GameData.SkillIDs.trading));
        }
        else
        {
            skillRemainXPTextObject5.GetComponent<Text>().text = "M A X E D  !";
        }

        if (SaveGameController.currentData.weaponskillXP < maxXP)
        {
            skillRemainXPTextObject6.GetComponent<Text>().text = "Till next: " + GameData.abbreviateValue((long)GameData.getRemainingXP((int)GameData.SkillIDs.weaponskill));
        }
        else
        {
            skillRemainXPTextObject6.GetComponent<Text>().text = "M A X E D  !";
        }

        if (SaveGameController.currentData.berserkingXP < maxXP)
        {
            skillRemainXPTextObject7.GetComponent<Text>().text = "Till next: " + GameData.abbreviateValue((long)GameData.getRemainingXP((int)GameData.SkillIDs.berserking));
        }
        else
        {
            skillRemainXPTextObject7.GetComponent<Text>().text = "M A X E D  !";
        }

        if (SaveGameController.currentData.ballisticsXP < maxXP)
        {
            skillRemainXPTextObject8.GetComponent<Text>().text = "Till next: " + GameData.abbreviateValue((long)GameData.getRemainingXP((int)GameData.SkillIDs.ballistics));
        }
        else
        {
            skillRemainXPTextObject8.GetComponent<Text>().text = "M A X E D  !";
        }

        if (SaveGameController.currentData.smithingXP < maxXP)
        {
            skillRemainXPTextObject9.GetComponent<Text>().text = "Till next: " + GameData.abbreviateValue((long)GameData.getRemainingXP((int)GameData.SkillIDs.smithing));
        }
        else
        {
            skillRemainXPTextObject9.GetComponent<Text>().text = "M A X E D  !";
        }

        if (SaveGameController.currentData.cookingXP < maxXP)
        {
            skillRemainXPTextObject10.GetComponent<Text>().text = "Till next: " + GameData.abbreviateValue((long)GameData.getRemainingXP((int)GameData.SkillIDs.cooking));
        }
        else
        {
            skillRemainXPTextObject10.GetComponent<Text>().text = "M A X E D  !";
        }

        if (SaveGameController.currentData.brewingXP < maxXP)
        {
            skillRemainXPTextObject11.GetComponent<Text>().text = "Till next: " + GameData.abbreviateValue((long)GameData.getRemainingXP((int)GameData.SkillIDs.brewing));
        }
        else
        {
            skillRemainXPTextObject11.GetComponent<Text>().text = "M A X E D  !";
        }

        if (SaveGameController.currentData.woodworkingXP < maxXP)
        {
            skillRemainXPTextObject12.GetComponent<Text>().text = "Till next: " + GameData.abbreviateValue((long)GameData.getRemainingXP((int)GameData.SkillIDs.woodwork));
        }
        else
        {
            skillRemainXPTextObject12.GetComponent<Text>().text = "M A X E D  !";
        }

        if (SaveGameController.currentData.clothierXP < maxXP)
        {
            skillRemainXPTextObject13.GetComponent<Text>().text = "Till next: " + GameData.abbreviateValue((long)GameData.getRemainingXP((int)GameData.SkillIDs.clothier));
        }
        else
        {
            skillRemainXPTextObject13.GetComponent<Text>().text = "M A X E D  !";
        }
    }

    void setActivitySelectButtonIcons()
    {
        // Only maps 0, 1 and 2 are handled. For any other currentMap, the six icons keep whatever
        // sprites the scene already has. Each map sets its own table of six slots: for example,
        // slot 1 is treefelling on maps 0 and 1 but hunting on map 2.
        if (SaveGameController.currentData.currentMap == 0)
        {
            activity1ButtonIcon.GetComponent<Image>().sprite = ResourceIconHandler.getSkillingIcon((int)GameData.SkillIDs.treefelling);

            activity2ButtonIcon.GetComponent<Image>().sprite = ResourceIconHandler.getSkillingIcon((int)GameData.SkillIDs.digging);

            activity3ButtonIcon.GetComponent<Image>().sprite = ResourceIconHandler.getSkillingIcon((int)GameData.SkillIDs.hunting);

            activity4ButtonIcon.GetComponent<Image>().sprite = ResourceIconHandler.getSkillingIcon((int)GameData.SkillIDs.weaponskill);

            activity5ButtonIcon.GetComponent<Image>().sprite = ResourceIconHandler.getSkillingIcon((int)GameData.SkillIDs.smithing);

            activity6ButtonIcon.GetComponent<Image>().sprite = ResourceIconHandler.getSkillingIcon((int)GameData.SkillIDs.cooking);
        }
        else if (SaveGameController.currentData.currentMap == 1)
        {
            activity1ButtonIcon.GetComponent<Image>().sprite = ResourceIconHandler.getSkillingIcon((int)GameData.SkillIDs.treefelling);

            activity2ButtonIcon.GetComponent<Image>().sprite = ResourceIconHandler.getSkillingIcon((int)GameData.SkillIDs.farming);

            activity3ButtonIcon.GetComponent<Image>().sprite = ResourceIconHandler.getSkillingIcon((int)GameData.SkillIDs.trading);

            activity4ButtonIcon.GetComponent<Image>().sprite = ResourceIconHandler.getSkillingIcon((int)GameData.SkillIDs.ballistics);

            activity5ButtonIcon.GetComponent<Image>().sprite = ResourceIconHandler.getSkillingIcon((int)GameData.SkillIDs.woodwork);

            activity6ButtonIcon.GetComponent<Image>().sprite = ResourceIconHandler.getSkillingIcon((int)GameData.SkillIDs.cooking);
        }
        else if (SaveGameController.currentData.currentMap == 2)
        {
            // Map 2 reorders its slots: treefelling moves to slot 3, and hunting and farming take
            // slots 1 and 2.
            activity1ButtonIcon.GetComponent<Image>().sprite = ResourceIconHandler.getSkillingIcon((int)GameData.SkillIDs.hunting);

            activity2ButtonIcon.GetComponent<Image>().sprite = ResourceIconHandler.getSkillingIcon((int)GameData.SkillIDs.farming);

            activity3ButtonIcon.GetComponent<Image>().sprite = ResourceIconHandler.getSkillingIcon((int)GameData.SkillIDs.treefelling);

            activity4ButtonIcon.GetComponent<Image>().sprite = ResourceIconHandler.getSkillingIcon((int)GameData.SkillIDs.berserking);

            activity5ButtonIcon.GetComponent<Image>().sprite = ResourceIconHandler.getSkillingIcon((int)GameData.SkillIDs.clothier);

            activity6ButtonIcon.GetComponent<Image>().sprite = ResourceIconHandler.getSkillingIcon((int)GameData.SkillIDs.brewing);
        }
    }

    void setActiveButton()
    {
        // All six buttons are first reset to dark grey (0.2 on each colour channel), then at most
        // one is set back to white. This keeps a stale highlight from an earlier activity from
        // lingering after a refresh.
        Color deactiveColour = new Color(0.2f, 0.2f, 0.2f, 1f);
        Color activeColour = new Color(1f, 1f, 1f, 1f);
        
        activity1Button.GetComponent<Image>().color = deactiveColour;
        activity2Button.GetComponent<Image>().color = deactiveColour;
        activity3Button.GetComponent<Image>().color = deactiveColour;
        activity4Button.GetComponent<Image>().color = deactiveColour;
        activity5Button.GetComponent<Image>().color = deactiveColour;
        activity6Button.GetComponent<Image>().color = deactiveColour;
        

        if (SaveGameController.currentData.currentMap == 0)
        {
            // Each case must place the highlight in the same slot that
            // setActivitySelectButtonIcons gives that skill on this map. If the current activity
            // does not belong to this map's six (for example farming on map 0), no case matches
            // and every button stays grey.
            switch (SaveGameController.currentData.currentActivity)
            {
                case (int)GameData.SkillIDs.treefelling:
                    activity1Button.GetComponent<Image>().color = activeColour;
                    break;
                case (int)GameData.SkillIDs.digging:
                    activity2Button.GetComponent<Image>().color = activeColour;
                    break;
                case (int)GameData.SkillIDs.hunting:
                    activity3Button.GetComponent<Image>().color = activeColour;
                    break;
                case (int)GameData.SkillIDs.weaponskill:
                    activity4Button.GetComponent<Image>().color = activeColour;
                    break;
                case (int)GameData.SkillIDs.smithing:
                    activity5Button.GetComponent<Image>().color = activeColour;
                    break;
                case (int)GameData.SkillIDs.cooking:
                    activity6Button.GetComponent<Image>().color = activeColour;
                    break;
            }
        }
        else if (SaveGameController.currentData.currentMap == 1)
        {
            // Map 1 table: treefelling, farming, trading, ballistics, woodwork, cooking, matching
            // the icon table for map 1.
            switch (SaveGameController.currentData.currentActivity)
            {
                case (int)GameData.SkillIDs.treefelling:
                    activity1Button.GetComponent<Image>().color = activeColour;
                    break;
                case (int)GameData.SkillIDs.farming:
                    activity2Button.GetComponent<Image>().color = activeColour;
                    break;
                case (int)GameData.SkillIDs.trading:
                    activity3Button.GetComponent<Image>().color = activeColour;
                    break;
                case (int)GameData.SkillIDs.ballistics:
                    activity4Button.GetComponent<Image>().color = activeColour;
                    break;
                case (int)GameData.SkillIDs.woodwork:
                    activity5Button.GetComponent<Image>().color = activeColour;
                    break;
                case (int)GameData.SkillIDs.cooking:
                    activity6Button.GetComponent<Image>().color = activeColour;
                    break;
            }
        }
        else if (SaveGameController.currentData.currentMap == 2)
        {
            // Map 2 table: hunting, farming, treefelling, berserking, clothier, brewing, matching
            // the icon table for map 2.
            switch (SaveGameController.currentData.currentActivity)
            {
                case (int)GameData.SkillIDs.hunting:
                    activity1Button.GetComponent<Image>().color = activeColour;
                    break;
                case (int)GameData.SkillIDs.farming:
                    activity2Button.GetComponent<Image>().color = activeColour;
                    break;
                case (int)GameData.SkillIDs.treefelling:
                    activity3Button.GetComponent<Image>().color = activeColour;
                    break;
                case (int)GameData.SkillIDs.berserking:
                    activity4Button.GetComponent<Image>().color = activeColour;
                    break;
                case (int)GameData.SkillIDs.clothier:
                    activity5Button.GetComponent<Image>().color = activeColour;
                    break;
                case (int)GameData.SkillIDs.brewing:
                    activity6Button.GetComponent<Image>().color = activeColour;
                    break;
            }
        }
    }

    /// <summary>
    /// Each hidden slot depends on one building status from GameData.getBuildingStatus. Slots with
    /// no check are always visible on that map: slots 1 to 4 on map 0 and slot 1 on maps 1 and 2. A
    /// hidden slot still gets tinted by setActiveButton; the tint is simply not visible.
    /// </summary>
    void setActivityButtonVisibility()
    {
        if(SaveGameController.currentData.currentMap == 0)
        {
            // On map 0, slot 5 (smithing) depends on building 8 and slot 6 (cooking) on building
            // 9. Each needs the completelyFixed status to stay visible.
            if (GameData.getBuildingStatus(8) != (int)GameData.BuildingStatus.completelyFixed)
            {
                activity5Button.SetActive(false);
            }

            if(GameData.getBuildingStatus(9) != (int)GameData.BuildingStatus.completelyFixed)
            {
                activity6Button.SetActive(false);
            }
        }
        else if (SaveGameController.currentData.currentMap == 1)
        {
            // On map 1, slots 2 to 5 each depend on their own building reaching completelyFixed.
            if(GameData.getBuildingStatus(27) != (int)GameData.BuildingStatus.completelyFixed)
            {
                activity2Button.SetActive(false);
            }

            if(GameData.getBuildingStatus(28) != (int)GameData.BuildingStatus.completelyFixed)
            {
                activity3Button.SetActive(false);
            }

            if(GameData.getBuildingStatus(29) != (int)GameData.BuildingStatus.completelyFixed)
            {
                activity4Button.SetActive(false);
            }

            if(GameData.getBuildingStatus(34) != (int)GameData.BuildingStatus.completelyFixed)
            {
                activity5Button.SetActive(false);
            }

            // Slot 6 on map 1 uses a numeric threshold rather than the completelyFixed check: it
            // stays visible once getBuildingStatus(51) returns 2 or more, and is hidden for 0 or
            // 1.
            if(GameData.getBuildingStatus(51) < 2)
            {
                activity6Button.SetActive(false);
            }
        }
        else if (SaveGameController.currentData.currentMap == 2)
        {
            // On map 2, slots 2 to 6 each depend on their own building reaching completelyFixed.
            if (GameData.getBuildingStatus(53) != (int)GameData.BuildingStatus.completelyFixed)
            {
                activity2Button.SetActive(false);
            }

            if (GameData.getBuildingStatus(54) != (int)GameData.BuildingStatus.completelyFixed)
            {
                activity3Button.SetActive(false);
            }

            if (GameData.getBuildingStatus(55) != (int)GameData.BuildingStatus.completelyFixed)
            {
                activity4Button.SetActive(false);
            }

            if (GameData.getBuildingStatus(60) != (int)GameData.BuildingStatus.completelyFixed)
            {
                activity5Button.SetActive(false);
            }

            if (GameData.getBuildingStatus(61) != (int)GameData.BuildingStatus.completelyFixed)
            {
                activity6Button.SetActive(false);
            }
        }
    }

    /// <summary>
    /// The text is chosen by map and then by activity. The &lt;b&gt; and &lt;size=12&gt; tags are
    /// rich-text markup, so the target Text component must render rich text for the title to show
    /// as bold and sized.
    /// </summary>
    void setBenefitText()
    {
        // The empty default matters when currentMap is not 0, 1 or 2. In that case no branch runs,
        // and the empty string is written, blanking the panel.
        string benefitText = string.Empty;
        if (SaveGameController.currentData.currentMap == 0)
        {
            // An activity outside this map's six falls to the default prompt, so a stale activity
            // left from another map shows "Please select an activity." instead of a wrong
            // description.
            switch (SaveGameController.currentData.currentActivity)
            {
                case (int)GameData.SkillIDs.treefelling:
                    benefitText = "<b><size=12>Treefelling</size></b> - you're assigned to cutting logs. You'll now gain treefelling XP and automatically gather logs.\nThe higher your level, the more of the resource you'll gain from clicking on the resource spot.";
                    break;
                case (int)GameData.SkillIDs.digging:
                    benefitText = "<b><size=12>Digging</size></b> - you're assigned to digging for ore. You'll gain digging XP and automatically gather ore.\nThe higher your level, the more of the resource you'll gain from clicking on the resource spot.";
                    break;
                case (int)GameData.SkillIDs.hunting:
                    benefitText = "<b><size=12>Hunting</size></b> - you're assigned to hunting. You'll gain hunting XP and automatically gather meat.\nThe higher your level, the more of the resource you'll gain from clicking on the resource spot.";
                    break;
                case (int)GameData.SkillIDs.weaponskill:
                    benefitText = "<b><size=12>Weaponskill</size></b> - you're assigned to exploring and fighting for loot. You'll gain weaponskill XP and automatically gain loot.\nThe higher your level, the more of the resource you'll gain from clicking on the resource spot.";
                    break;
                case (int)GameData.SkillIDs.smithing:
                    benefitText = "<b><size=12>Metalworking</size></b> - you're assigned to metalworking. You'll gradually gain metalworking XP.\nThe higher your level the less time it takes to produce items.";
                    break;
                case (int)GameData.SkillIDs.cooking:
                    benefitText = "<b><size=12>Cooking</size></b> - you're assigned to cooking. You'll gradually gain cooking XP.\nThe higher your level the less time it takes to cook items.";
                    break;
                default:
                    benefitText = "Please select an activity.";
                    break;
            }
        }
        else if (SaveGameController.currentData.currentMap == 1)
        {
            switch (SaveGameController.currentData.currentActivity)
            {
                case (int)GameData.SkillIDs.treefelling:
                    benefitText = "<b><size=12>Treefelling</size></b> - you're assigned to cutting logs. You'll gain treefelling XP and automatically gather logs.\nThe higher your level, the more of the resource you'll gain from clicking on the resource spot.";
                    break;
                case (int)GameData.SkillIDs.farming:
                    benefitText = "<b><size=12>Farming</size></b> - you're assigned to farming. You'll gain farming XP and automatically gather farming produce.\nThe higher your level, the more of the resource you'll gain from clicking on the resource spot.";
                    break;
                case (int)GameData.SkillIDs.trading:
                    benefitText = "<b><size=12>Trading</size></b> - you're assigned to the trading training. You'll gain trading XP and automatically gain coins.\nThe higher your level, the more of the resource you'll gain from clicking on the resource spot.";
                    break;
                case (int)GameData.SkillIDs.ballistics:
                    benefitText = "<b><size=12>Ballistics</size></b> - you're assigned to fighting foes. You'll gain ballistics XP and automatically gain loot.\nThe higher your level, the more of the resource you'll gain from clicking on the resource spot.";
                    break;
                case (int)GameData.SkillIDs.woodwork:
                    benefitText = "<b><size=12>Bowcrafting</size></b> - you're assigned to crafting ranged weapons. You'll gradually gain bowcraft XP.\nThe higher your level the less time it takes to craft items.";
                    break;
                case (int)GameData.SkillIDs.cooking:
                    benefitText = "<b><size=12>Cooking</size></b> - you're assigned to cooking. You'll gradually gain cooking XP.\nThe higher your level the less time it takes to cook items.";
                    break;
                default:
                    benefitText = "Please select an activity.";
                    break;
            }
        }
        else if(SaveGameController.currentData.currentMap == 2)
        {
            switch (SaveGameController.currentData.currentActivity)
            {
                case (int)GameData.SkillIDs.hunting:
                    benefitText = "<b><size=12>Hunting</size></b> - you're assigned to gathering animal skins. You'll gain hunting XP and automatically gather animal skins.\nThe higher your level, the more of the resource you'll gain from clicking on the resource spot.";
                    break;
                case (int)GameData.SkillIDs.farming:
                    benefitText = "<b><size=12>Farming</size></b> - you're assigned to farming brewing ingredients. You'll gain farming XP and automatically gather ingredients.\nThe higher your level, the more of the resource you'll gain from clicking on the resource spot.";
                    break;
                case (int)GameData.SkillIDs.treefelling:
                    benefitText = "<b><size=12>Treefelling</size></b> - you're assigned to cutting logs. You'll gain treefelling XP and automatically gather logs.\nThe higher your level, the more of the resource you'll gain from clicking on the resource spot.";
                    break;
                case (int)GameData.SkillIDs.berserking:
                    benefitText = "<b><size=12>Berserking</size></b> - you're assigned to fighting foes. You'll gain berserking XP and automatically gain loot.\nThe higher your level, the more of the resource you'll gain from clicking on the resource spot.";
                    break;
                case (int)GameData.SkillIDs.clothier:
                    benefitText = "<b><size=12>Clothing-making</size></b> - you're assigned to making clothing from skins. You'll gradually gain clothier XP.\nThe higher your level the less time it takes to produce clothing.";
                    break;
                case (int)GameData.SkillIDs.brewing:
                    benefitText = "<b><size=12>Brewing</size></b> - you're assigned to making beverages. You'll gradually gain brewing XP.\nThe higher your level the less time it takes to make potions.";
                    break;
                default:
                    benefitText = "Please select an activity.";
                    break;
            }
        }

        // The text is written on every call, including the empty case, so earlier text never
        // survives a refresh.
        benefitTextObject.GetComponent<Text>().text = benefitText;
    }

    /// <summary>
    /// The prestige, items and achievements buttons are only ever dimmed here, never brightened.
    /// When their condition fails, they keep the colour set in the scene. The event button is
    /// always set one way or the other.
    /// </summary>
    void setButtonsStatus()
    {
        // A currentEventID of zero is treated as no pending event. Any other value starts the
        // pulse and turns the button white.
        if(SaveGameController.currentData.currentEventID != 0)
        {
            startEventButtonFlashing();
        }
        else
        {
            eventButtonObject.GetComponent<Image>().color = new Color(0.2f, 0.2f, 0.2f, 1f);
        }

        // Prestige stays dimmed on maps 0 and 1, and on any negative map value.
        if(SaveGameController.currentData.currentMap < 2)
        {
            prestigeButtonObject.GetComponent<Image>().color = new Color(0.2f, 0.2f, 0.2f, 1f);
        }

        // Both conditions must hold for the items button to be dimmed. For example, on map 1 with
        // one blessing unlocked, it keeps its scene colour.
        if (SaveGameController.currentData.currentMap < 2 && BlessingsScreenInitialise.getTotalBlessingUnlocked() < 1)
        {
            itemsButtonObject.GetComponent<Image>().color = new Color(0.2f, 0.2f, 0.2f, 1f);
        }

        // At a tutorialProgress of exactly 180 or above, the achievements button is no longer
        // dimmed. That same value of 180 triggers the prestige tooltip on map 2 in
        // displayTutorialPopUp.
        if (SaveGameController.currentData.tutorialProgress < 180)
        {
            achievementsButtonObject.GetComponent<Image>().color = new Color(0.2f, 0.2f, 0.2f, 1f);
        }
    }

    /// <summary>
    /// The avatar sprite defaults to male01 and is replaced only when avatarImageID matches a case.
    /// The chosen sprite is applied once, at the end.
    /// </summary>
    void setAvatarAndName()
    {
        //setup avatar defaults.
        Sprite avatar = ResourceIconHandler.male01SpriteStatic;

        //set name if blank.
        if (SaveGameController.currentData.heroName == string.Empty)
        {
            // The default is written back into currentData, not just shown, so later readers of
            // heroName see it too. A null name does not equal string.Empty, so only an empty
            // string is replaced.
            SaveGameController.currentData.heroName = "Billy No-name-set";
        }

        playerNameObject.GetComponent<Text>().text = SaveGameController.currentData.heroName;

        //set avatar by sex
        if (SaveGameController.currentData.heroGender == false) //male
        {
            // IDs 0 to 6 select sprites 01 to 07. Any other ID keeps the male01 default.
            switch (SaveGameController.currentData.avatarImageID)
            {
                case 0:
                    avatar = ResourceIconHandler.male01SpriteStatic;
                    break;
                case 1:
                    avatar = ResourceIconHandler.male02SpriteStatic;
                    break;
                case 2:
                    avatar = ResourceIconHandler.male03SpriteStatic;
                    break;
                case 3:
                    avatar = ResourceIconHandler.male04SpriteStatic;
                    break;
                case 4:
                    avatar = ResourceIconHandler.male05SpriteStatic;
                    break;
                case 5:
                    avatar = ResourceIconHandler.male06SpriteStatic;
                    break;
                case 6:
                    avatar = ResourceIconHandler.male07SpriteStatic;
                    break;
            }
        }
        else //female
        {
            // The female branch has no default of its own. For example, a female hero with
            // avatarImageID 9 falls through every case and shows the male01 sprite.
            switch (SaveGameController.currentData.avatarImageID)
            {
                case 0:
                    avatar = ResourceIconHandler.female01SpriteStatic;
                    break;
                case 1:
                    avatar = ResourceIconHandler.female02SpriteStatic;
                    break;
                case 2:
                    avatar = ResourceIconHandler.female03SpriteStatic;
                    break;
                case 3:
                    avatar = ResourceIconHandler.female04SpriteStatic;
                    break;
                case 4:
                    avatar = ResourceIconHandler.female05SpriteStatic;
                    break;
                case 5:
                    avatar = ResourceIconHandler.female06SpriteStatic;
                    break;
                case 6:
                    avatar = ResourceIconHandler.female07SpriteStatic;
                    break;
            }
        }

        // This single assignment applies whichever sprite the branches above left in avatar.
        playerAvatarObject.GetComponent<Image>().sprite = avatar;
    }

    void setAlignmentSlider()
    {
        // The result of interpretAlgnment is cast to float for Slider.value, and Unity's Slider
        // clamps that value to its own min and max range.
        alignmentSlider.GetComponent<Slider>().value = (float)GameData.interpretAlgnment();
    }

    void showXPGainPopUp()
    {
        // The icon follows the current activity at the moment the pop-up runs, not the skill that
        // was active when the XP was earned.
        Sprite icon = ResourceIconHandler.getSkillingIcon(SaveGameController.currentData.currentActivity);
        // The text is opaque green (Color32 0,255,0,255) and rises from the avatar object.
        TextRiser.spawnText(playerAvatarObject, "+ " + gainXPamount + "XP", 100f, 1.5f, new Color32(0,255,0,255), 18, false); //generate string based off further gain.
        ImageRiser.spawnImage(playerAvatarObject, icon, false, 1.5f, 50f, true, false); //generate skill related icon.
    }

    void showItemGainPopUp()
    {
        // The sprite is looked up by gainItemID. The amount is drawn in opaque white, rising from
        // the same avatar anchor as the XP pop-up.
        Sprite icon = ResourceIconHandler.getResourceSprite(gainItemID);
        TextRiser.spawnText(playerAvatarObject, "x " + gainItemAmount, 100f, 1.5f, new Color32(255, 255, 255, 255), 18, false);
        ImageRiser.spawnImage(playerAvatarObject, icon, false, 1.5f, 0, false, false); //generate item related icon.
    }

    void startEventButtonFlashing()
    {
        // The event button's text pulses between the two given colours through ColourPulse, while
        // the button image is set to full white to stand out from the dimmed buttons.
        ColourPulse.startPulsateText(eventButtonTextObject, new Color(0f, 0.25f, 0.4f, 1f), new Color(1f, 1f, 0f, 1f), 1.7f, false);
        eventButtonObject.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
    }

    void stopEventButtonFlashing()
    {
        // The pulse is stopped first, then the text colour is reset to white, so the last pulse
        // colour is not left behind. The button returns to the same 0.2 grey that setButtonsStatus
        // uses when no event is pending.
        ColourPulse.stopPulsate(eventButtonTextObject);
        eventButtonTextObject.GetComponent<Text>().color = new Color(1f, 1f, 1f, 1f);
        eventButtonObject.GetComponent<Image>().color = new Color(0.2f,0.2f,0.2f,1f);
    }

    void displayTutorialPopUp()
    {
        
		// Only one branch runs per Start. Each branch keys on an exact tutorialProgress value, and
		// the last branch also requires map 2. For example, a progress of 115 takes the first
		// branch, while 180 on map 1 matches nothing and shows no tooltip.
		if(SaveGameController.currentData.tutorialProgress == 110 || SaveGameController.currentData.tutorialProgress == 115 || SaveGameController.currentData.tutorialProgress == 120) //condition to make sure on first load none of them are flagged, always later appear. if any of them are, differing numbers so each only appears once.
        {
            TutorialProgressController.advanceTutorialVariable(120);
            TutorialTooltip.generateTooltip("This is your profile! Here you can assign your hero to different activities. When assigned, they will gain XP in the related skill and either gather resources or speed up production.", 5);
        }
		else if(SaveGameController.currentData.tutorialProgress == 125)
		{
            //progress also set at 120, but not advanced. this number is so it doesn't trip all others and pop up after every event.
			TutorialProgressController.advanceTutorialVariable(120);
			TutorialTooltip.generateTooltip("Here you can assign your hero to oversee and assist at different activities. Assign them to something now.", 3);
		}
		else if(SaveGameController.currentData.tutorialProgress == 130)
        {
			// This branch calls no advance, so while progress stays at 130 the tooltip reappears
			// every time this screen starts.
			TutorialTooltip.generateTooltip("Ah! An event has occured! Time to start shaping what kind of a leader you're going to be.\n\nClick on the 'event' button below to ensure you don't miss out.", 0);
		}
        else if(SaveGameController.currentData.currentMap == 2 && SaveGameController.currentData.tutorialProgress == 180)
        {
            // The tooltip is shown first, then advanceTutorialVariable(185) is called, so this
            // branch no longer matches an exact value of 180 on later visits.
            TutorialTooltip.generateTooltip("Now that you have reached Thor's Duiblinn, you can now choose to prestige your hero. For more info about prestiging, press the prestige button below.", 0);
            TutorialProgressController.advanceTutorialVariable(185);
        }
    }

    void showPopUp()
    {
        //0 is xp gain, 1 is log
        if(popupType == 1)
        {
            // These text, font size and alignment settings are never reset. A later pop-up of
            // another type opens with this text, size 11 and left-middle alignment.
            popUpTextComponent.text = popUpPanelStringStatic;
            popUpTextComponent.fontSize = 11;
            popUpTextComponent.alignment = TextAnchor.MiddleLeft;
            
        }

        // The panel is activated for every popupType, including types that leave the text
        // untouched.
        popUpPanel.SetActive(true);
    }
}

/*
 * Drives the resource gathering screen, with four gathering spots whose labels, icons, unlock
 * items, enemy heads and panels depend on the saved current map (0, 1 or 2). Start reads the save
 * data once to build the screen: worker counts, slider progress, locked items, panels, the hero
 * marker and a tutorial tooltip. After that, public static fields act as a one-slot mailbox. A
 * value is written into an ID, flag or pop-up field, and the next Update consumes it, spawns
 * floating text and icons or opens the pop-up, then resets the field. Static copies of the sliders
 * and pop-up objects are filled in Start so they can be reached without an instance.
 */
using UnityEngine;
using UnityEngine.UI;

public class ResourceSceneInitialise : MonoBehaviour
{

    /// <summary>
    /// Worker count labels for the four spots, written by setPeopleGatheringText; the job name in
    /// each label changes with the map, and the number is read from the save data.
    /// </summary>
    public Text peopleGatheringRes1TextComponent;
    public Text peopleGatheringRes2TextComponent;
    public Text peopleGatheringRes3TextComponent;
    public Text peopleGatheringRes4TextComponent;
    /// <summary>
    /// Progress bars for the four spots, given their starting value from GatheringUpdater in Start.
    /// </summary>
    public Slider resource1Slider;
    public Slider resource2Slider;
    public Slider resource3Slider;
    public Slider resource4Slider;
    /// <summary>
    /// Static copies of the four sliders, assigned in Start; they stay null until Start has run at
    /// least once.
    /// </summary>
    public static Slider resource1SliderStatic;
    public static Slider resource2SliderStatic;
    public static Slider resource3SliderStatic;
    public static Slider resource4SliderStatic;
    /// <summary>
    /// Clickable spot images. Each is both the anchor for the floating text and icons spawned for
    /// that spot and the Image whose sprite setResourceButtonIcons swaps per map.
    /// </summary>
    public GameObject resource1Object;
    public GameObject resource2Object;
    public GameObject resource3Object;
    public GameObject resource4Object;
    /// <summary>
    /// Spot panels. Panel 1 is shown on every known map; panels 2 to 4 depend on a building being
    /// completely fixed.
    /// </summary>
    public GameObject resource1Panel;
    public GameObject resource2Panel;
    public GameObject resource3Panel;
    public GameObject resource4Panel;
    /// <summary>
    /// Pending-collection mailbox for spot 1 (spots 2 to 4 follow the same pattern). Update treats
    /// 0 as "nothing pending", so resource ID 0 can never be shown this way. If the ID is written
    /// twice before the next frame, only the last value is displayed.
    /// </summary>
    public static int resource1CollectedID;
    public static int resource2CollectedID; //passed from gathering updater to control image of collection floating
    public static int resource3CollectedID;
    public static int resource4CollectedID;
    /// <summary>
    /// Quantity shown beside the pending icon; Update clears it to 0 together with its ID.
    /// </summary>
    public static int resource1CollectedQuantity;
    public static int resource2CollectedQuantity;
    public static int resource3CollectedQuantity;
    public static int resource4CollectedQuantity;
    /// <summary>
    /// -1 means idle; Update acts only on values above 0, and 1 to 4 select the spot. Any other
    /// positive value logs an error and falls back to spot 1. A value of 0 is ignored just like -1.
    /// </summary>
    public static int deathOccuredFlag = -1;
    /// <summary>
    /// Pending hero gain, handled when the ID is non-zero; the source value 1 to 4 picks which hero
    /// head the text rises from.
    /// </summary>
    public static int heroResourceCollectedID;
    public static int heroResourceCollectedQuantity;
    public static int heroResourceCollectedSource;
    /// <summary>
    /// Chooses the hero gain display: false shows a resource icon and "x quantity", true shows "+
    /// quantity xp" text only. Update never resets it, so it keeps its last value for the next
    /// gain.
    /// </summary>
    public static bool heroGainType;
    /// <summary>
    /// Unlockable item icons, four per spot for spots 1 to 3 (spot 4 has none). Their visibility
    /// and sprites are set per map from unlock IDs.
    /// </summary>
    public GameObject resource1Item1;
    public GameObject resource1Item2;
    public GameObject resource1Item3;
    public GameObject resource1Item4;
    public GameObject resource2Item1;
    public GameObject resource2Item2;
    public GameObject resource2Item3;
    public GameObject resource2Item4;
    public GameObject resource3Item1;
    public GameObject resource3Item2;
    public GameObject resource3Item3;
    public GameObject resource3Item4;
    /// <summary>
    /// Eight enemy heads. Which monster ID each head stands for differs per map, and the same ID
    /// order is used for visibility and for sprites.
    /// </summary>
    public GameObject combatHead1;
    public GameObject combatHead2;
    public GameObject combatHead3;
    public GameObject combatHead4;
    public GameObject combatHead5;
    public GameObject combatHead6;
    public GameObject combatHead7;
    public GameObject combatHead8;
    /// <summary>
    /// Hero markers, one per spot. setHeroHeadAppearance shows at most one of them, and they also
    /// anchor the hero's floating gain text.
    /// </summary>
    public GameObject resource1HeroHead;
    public GameObject resource2HeroHead;
    public GameObject resource3HeroHead;
    public GameObject resource4HeroHead;
    public Text popUpTextComponent;
    /// <summary>
    /// Static copy of the pop-up text, assigned in Start.
    /// </summary>
    public static Text popUpTextComponentStatic;
    public GameObject popUpPanel;
    public static GameObject popUpPanelStatic;
    /// <summary>
    /// Message text copied into the pop-up the next time Update sees displayPopUp set.
    /// </summary>
    public static string popUpPanelStringStatic;
    /// <summary>
    /// Request flag for the pop-up; Update calls showPopUp and clears it, so each request opens the
    /// pop-up once.
    /// </summary>
    public static bool displayPopUp;
    /// <summary>
    /// Any value other than 0 or 1 leaves the font size, alignment and help button as the previous
    /// pop-up left them.
    /// </summary>
    public static int popupType; // 0 is normal grey pop up box, 1 is yellow box
    public GameObject popUpImageObject;
    /// <summary>
    /// showPopUp checks the item ID before the monster ID. If both are set, the item image wins; if
    /// both are -1, the image is hidden.
    /// </summary>
    public static int popUpItemImageID = -1; //-1 is no item image
    public static int popUpMonsterImageID = -1; //-1 is no monster image
    /// <summary>
    /// Read on every pop-up display to show or hide the event button. Update does not reset it, nor
    /// the image IDs.
    /// </summary>
    public static bool showEventButton;
    public GameObject eventButtonObject;
    public GameObject popUpHelpButtonObject;

    /// <summary>
    /// Start runs once when the scene's object becomes active. Every setup step reads
    /// SaveGameController.currentData, so the screen reflects the save as it was when the scene
    /// opened.
    /// </summary>
    void Start()
    {
        setPeopleGatheringText();
        initialiseSliderStates();
        // Publishes the inspector references through static fields so they can be reached without
        // a scene reference.
        resource1SliderStatic = resource1Slider;
        resource2SliderStatic = resource2Slider;
        resource3SliderStatic = resource3Slider;
        resource4SliderStatic = resource4Slider;
        popUpTextComponentStatic = popUpTextComponent;
        popUpPanelStatic = popUpPanel;
        // Visibility only turns locked things off (apart from a few explicit SetActive(true)
        // calls), so unlocked items keep the active state they had in the scene.
        setResourceUnlocksVisibility(); //hides stuff that should be locked, which don't do this in the editor
        setResourceUnlocksSprites();
        setResourcePanelVisibility(); //hides panels which shouldnt be panels (eg if resource lock isn't unlocked)
        setResourceButtonIcons();
        setHeroHeadAppearance();
        // Runs last, after the screen is built, so the tooltip appears over the finished layout.
        displayTutorialPopUp();
    }
    /// <summary>
    /// Polls the static mailboxes every frame. Each handled entry is reset right after its spawn,
    /// so one write produces exactly one spawn.
    /// </summary>
    void Update()
    {
        if (resource1CollectedID != 0)
        {
            // The literal 1 tells triggerResourceSpawn to anchor the effect on resource1Object;
            // spots 2 to 4 pass 2 to 4 in the same way.
            triggerResourceSpawn(resource1CollectedID, resource1CollectedQuantity, 1);
            resource1CollectedID = 0;
            resource1CollectedQuantity = 0;
        }
        if (resource2CollectedID != 0)
        {
            triggerResourceSpawn(resource2CollectedID, resource2CollectedQuantity, 2);
            resource2CollectedID = 0;
            resource2CollectedQuantity = 0;
        }
        if (resource3CollectedID != 0)
        {
            triggerResourceSpawn(resource3CollectedID, resource3CollectedQuantity, 3);
            resource3CollectedID = 0;
            resource3CollectedQuantity = 0;
        }
        if (resource4CollectedID != 0)
        {
            triggerResourceSpawn(resource4CollectedID, resource4CollectedQuantity, 4);
            resource4CollectedID = 0;
            resource4CollectedQuantity = 0;
        }
        if (heroResourceCollectedID != 0)
        {
            // Passes the stored source straight through; triggerHeroResourceSpawn maps it to a
            // hero head and falls back to head 1 if it is out of range.
            triggerHeroResourceSpawn(heroResourceCollectedID, heroResourceCollectedQuantity, heroResourceCollectedSource);
            heroResourceCollectedID = 0;
            heroResourceCollectedQuantity = 0;
            heroResourceCollectedSource = 0;
        }
        if (deathOccuredFlag > 0)
        {
            // triggerDeathSpawn reads deathOccuredFlag itself, so it has to run before the flag is
            // reset to -1 on the next line.
            triggerDeathSpawn();
            deathOccuredFlag = -1;
        }
        if (displayPopUp)
        {
            showPopUp();
            displayPopUp = false;
        }
    }

    /// <summary>
    /// Labels each spot with its worker type and count for the current map. Maps other than 0 to 2
    /// leave the labels as they are. It is called again after a death so the count shown drops.
    /// </summary>
    private void setPeopleGatheringText()
    {
        if (SaveGameController.currentData.currentMap == 0)
        {
            peopleGatheringRes1TextComponent.text = "Woodsmen:\n" + SaveGameController.currentData.woodsmanPurchased;
            peopleGatheringRes2TextComponent.text = "Diggers:\n" + SaveGameController.currentData.minersPurchased;
            peopleGatheringRes3TextComponent.text = "Hunters:\n" + SaveGameController.currentData.huntersPurchased;
            peopleGatheringRes4TextComponent.text = "Warriors:\n" + SaveGameController.currentData.meleeWarriorsPurchased;
        }else if(SaveGameController.currentData.currentMap == 1)
        {
            peopleGatheringRes1TextComponent.text = "Woodsmen:\n" + SaveGameController.currentData.woodsmanPurchased;
            peopleGatheringRes2TextComponent.text = "Farmers:\n" + SaveGameController.currentData.farmersPurchased;
            peopleGatheringRes3TextComponent.text = "Traders:\n" + SaveGameController.currentData.trainersPurchased;
            peopleGatheringRes4TextComponent.text = "Rangers:\n" + SaveGameController.currentData.rangedWarriorsPurchased;
        }else if(SaveGameController.currentData.currentMap == 2)
        {
            peopleGatheringRes1TextComponent.text = "Hunters:\n" + SaveGameController.currentData.huntersPurchased;
            peopleGatheringRes2TextComponent.text = "Farmers:\n" + SaveGameController.currentData.farmersPurchased;
            peopleGatheringRes3TextComponent.text = "Woodsmen:\n" + SaveGameController.currentData.woodsmanPurchased;
            peopleGatheringRes4TextComponent.text = "Berserkers:\n" + SaveGameController.currentData.mageWarriorsPurchased;
        }
    }
    /// <summary>
    /// Rounds each stored progress to a whole number before assigning it, e.g. 42.4 becomes 42.
    /// </summary>
    private void initialiseSliderStates()//sets the current value to the value stored in the gathering updater
    {
        resource1Slider.value = Mathf.RoundToInt(GatheringUpdater.gather1ProgressValue);
        resource2Slider.value = Mathf.RoundToInt(GatheringUpdater.gather2ProgressValue);
        resource3Slider.value = Mathf.RoundToInt(GatheringUpdater.gather3ProgressValue);
        resource4Slider.value = Mathf.RoundToInt(GatheringUpdater.gather4ProgressValue);
    }
    /// <summary>
    /// Looks up the icon, picks the spot image as anchor from resourceSource, then spawns rising
    /// text and a rising icon there. An invalid source is logged and drawn on spot 1 rather than
    /// dropped.
    /// </summary>
    private void triggerResourceSpawn(int resourceID, int quantity, int resourceSource) 
    {
        GameObject buttonReference;
        Sprite resourceSprite = ResourceIconHandler.getResourceSprite(resourceID);
        if (resourceSource == 1)
        {
            buttonReference = resource1Object;
        }else if(resourceSource == 2)
        {
            buttonReference = resource2Object;
        }
        else if (resourceSource == 3)
        {
            buttonReference = resource3Object;
        }
        else if (resourceSource == 4)
        {
            buttonReference = resource4Object;
        }else
        {
            Debug.LogError("resourceSource invalid " + resourceSource);
            buttonReference = resource1Object;
        }
        // "n0" formats with group separators and no decimals in the current culture, e.g. quantity
        // 1500 gives "x 1,500" in English cultures.
        TextRiser.spawnText(buttonReference, "x " + quantity.ToString("n0"),200,1f,new Color(1,1,1), 20,true);
        ImageRiser.spawnImage(buttonReference, resourceSprite, true,3, 0f, false, false);
    }
    /// <summary>
    /// Same anchor selection as triggerResourceSpawn, but on the hero heads and with smaller text
    /// values, so hero gains rise from the hero marker rather than the spot.
    /// </summary>
    private void triggerHeroResourceSpawn(int resourceID, int quantity, int resourceSource)
    {
        GameObject buttonReference;
        if (resourceSource == 1)
        {
            buttonReference = resource1HeroHead;
        }
        else if (resourceSource == 2)
        {
            buttonReference = resource2HeroHead;
        }
        else if (resourceSource == 3)
        {
            buttonReference = resource3HeroHead;
        }
        else if (resourceSource == 4)
        {
            buttonReference = resource4HeroHead;
        }
        else
        {
            Debug.LogError("resourceSource invalid " + resourceSource);
            buttonReference = resource1HeroHead;
        }
        // The resource branch needs resourceID for the icon. The xp branch ignores it and only
        // formats the quantity, e.g. 250 gives "+ 250 xp".
        if(heroGainType == false)
        {
            Sprite resourceSprite = ResourceIconHandler.getResourceSprite(resourceID);
            TextRiser.spawnText(buttonReference, "x " + quantity.ToString("n0"), 100, 0.7f, new Color(1, 1, 1), 14,false);
            ImageRiser.spawnImage(buttonReference, resourceSprite, true,2, 0f, false, true);
        }
        else
        {
            TextRiser.spawnText(buttonReference, "+ " + quantity.ToString("n0") + " xp", 100, 0.7f, new Color(1, 1, 1), 14,false);
        }
        
    }
    /// <summary>
    /// Uses the static deathOccuredFlag (1 to 4) as the spot number instead of a parameter.
    /// </summary>
    void triggerDeathSpawn() {
        GameObject buttonReference;
        string outputString = string.Empty;
        if (deathOccuredFlag == 1)
        {
            buttonReference = resource1Object;
        }
        else if (deathOccuredFlag == 2)
        {
            buttonReference = resource2Object;
        }
        else if (deathOccuredFlag == 3)
        {
            buttonReference = resource3Object;
        }
        else if (deathOccuredFlag == 4)
        {
            buttonReference = resource4Object;
        }
        else
        {
            Debug.LogError("death resource source invalid " + deathOccuredFlag);
            buttonReference = resource1Object;
        }
        // Only maps 1 and 2 have a death message. On map 0 an error is logged and the text spawned
        // below is the empty string, while the grave icon still appears.
        if(SaveGameController.currentData.currentMap == 1)
        {
            outputString = "1 ranger died";
        }else if(SaveGameController.currentData.currentMap == 2)
        {
            outputString = "1 berserker died";
        }
        else
        {
            Debug.LogError("map ID invalid " + SaveGameController.currentData.currentMap);
        }
        // Red text and a grave icon mark the loss; the labels are then rebuilt from the save data
        // so the worker count shown matches it.
        TextRiser.spawnText(buttonReference, outputString, 100, 2f, new Color(1, 0, 0),  15,true);
        ImageRiser.spawnImage(buttonReference, ResourceIconHandler.graveSpriteStatic, true,3, 0f, false, false);
        setPeopleGatheringText();
       
    }
    
    /// <summary>
    /// Hides item icons and enemy heads that are not yet unlocked on the current map. Each item is
    /// checked with the same ID used for its sprite in setResourceUnlocksSprites. Slots a map does
    /// not use are turned off unconditionally. Item 1 of each spot is forced on.
    /// </summary>
    private void setResourceUnlocksVisibility()
    {
        if (SaveGameController.currentData.currentMap == 0)
        {
            resource1Item1.SetActive(true);
            if (!GameData.getResourceUnlockValue(7))
            {
                resource1Item2.SetActive(false);
            }
            if (!GameData.getResourceUnlockValue(8))
            {
                resource1Item3.SetActive(false);
            }
            if (!GameData.getResourceUnlockValue(9))
            {
                resource1Item4.SetActive(false);
            }
            resource2Item1.SetActive(true);
            if (!GameData.getResourceUnlockValue(15))
            {
                resource2Item2.SetActive(false);
            }
            if (!GameData.getResourceUnlockValue(16))
            {
                resource2Item3.SetActive(false);
            }
            if (!GameData.getResourceUnlockValue(17))
            {
                resource2Item4.SetActive(false);
            }
            resource3Item1.SetActive(true);
            if (!GameData.getResourceUnlockValue(19))
            {
                resource3Item2.SetActive(false);
            }
            if (!GameData.getResourceUnlockValue(20))
            {
                resource3Item3.SetActive(false);
            }
            if (!GameData.getResourceUnlockValue(21))
            {
                resource3Item4.SetActive(false);
            }
            // Map 0 head order uses monster IDs 1, 3, 5, 4, 2, 6, 7, 8. This order must match the
            // getNPCIcon order in setResourceUnlocksSprites, or a head would show one monster's
            // icon but follow another's availability.
            if (!GameData.getMonsterAvailability(1))
            {
                combatHead1.SetActive(false);
            }
            if (!GameData.getMonsterAvailability(3))
            {
                combatHead2.SetActive(false);
            }
            if (!GameData.getMonsterAvailability(5))
            {
                combatHead3.SetActive(false);
            }
            if (!GameData.getMonsterAvailability(4))
            {
                combatHead4.SetActive(false);
            }
            if (!GameData.getMonsterAvailability(2))
            {
                combatHead5.SetActive(false);
            }
            if (!GameData.getMonsterAvailability(6))
            {
                combatHead6.SetActive(false);
            }
            if (!GameData.getMonsterAvailability(7))
            {
                combatHead7.SetActive(false);
            }
            if (!GameData.getMonsterAvailability(8))
            {
                combatHead8.SetActive(false);
            }
        }else if(SaveGameController.currentData.currentMap == 1)
        {
            resource1Item1.SetActive(true);
            if (!GameData.getResourceUnlockValue(11))
            {
                resource1Item2.SetActive(false);
            }
            if (!GameData.getResourceUnlockValue(12))
            {
                resource1Item3.SetActive(false);
            }
            resource1Item4.SetActive(false);
            resource2Item1.SetActive(true);
            // Spot 2 items 2 to 4 check IDs 71, 70, 69 in that order, matching the sprite IDs
            // given to the same slots for map 1.
            if (!GameData.getResourceUnlockValue(71))
            {
                resource2Item2.SetActive(false);
            }
            if (!GameData.getResourceUnlockValue(70))
            {
                resource2Item3.SetActive(false);
            }
            if (!GameData.getResourceUnlockValue(69))
            {
                resource2Item4.SetActive(false);
            }
            resource3Item1.SetActive(true);
            resource3Item2.SetActive(false);
            resource3Item3.SetActive(false);
            resource3Item4.SetActive(false);
            if (!GameData.getMonsterAvailability(9))
            {
                combatHead1.SetActive(false);
            }
            if (!GameData.getMonsterAvailability(11))
            {
                combatHead2.SetActive(false);
            }
            if (!GameData.getMonsterAvailability(10))
            {
                combatHead3.SetActive(false);
            }
            if (!GameData.getMonsterAvailability(12))
            {
                combatHead4.SetActive(false);
            }
            if (!GameData.getMonsterAvailability(13))
            {
                combatHead5.SetActive(false);
            }
            if (!GameData.getMonsterAvailability(14))
            {
                combatHead6.SetActive(false);
            }
            combatHead7.SetActive(false);
            combatHead8.SetActive(false);
        }else if(SaveGameController.currentData.currentMap == 2)
        {
            resource1Item1.SetActive(true);
            resource1Item2.SetActive(false);
            resource1Item3.SetActive(false);
            resource1Item4.SetActive(false);
            resource2Item1.SetActive(true);
            if (!GameData.getResourceUnlockValue(71))
            {
                resource2Item2.SetActive(false);
            }
            // Spot 2 reuses ID 71 from map 1, and spot 3 reuses the 11 and 12 checks that map 1
            // uses on spot 1.
            if (!GameData.getResourceUnlockValue(81))
            {
                resource2Item3.SetActive(false);
            }
            resource2Item4.SetActive(false);
            resource3Item1.SetActive(true);
            if (!GameData.getResourceUnlockValue(11))
            {
                resource3Item2.SetActive(false);
            }
            if (!GameData.getResourceUnlockValue(12))
            {
                resource3Item3.SetActive(false);
            }
            resource3Item4.SetActive(false);
            combatHead1.SetActive(true);
            if (!GameData.getMonsterAvailability(16))
            {
                combatHead2.SetActive(false);
            }
            if (!GameData.getMonsterAvailability(17))
            {
                combatHead3.SetActive(false);
            }
            if (!GameData.getMonsterAvailability(18))
            {
                combatHead4.SetActive(false);
            }
            if (!GameData.getMonsterAvailability(19))
            {
                combatHead5.SetActive(false);
            }
            if (!GameData.getMonsterAvailability(20))
            {
                combatHead6.SetActive(false);
            }
            if (!GameData.getMonsterAvailability(21))
            {
                combatHead7.SetActive(false);
            }
            combatHead8.SetActive(false);
        }
        
    }
    /// <summary>
    /// Assigns the icons for item slots and enemy heads per map. Slots that the map switches off
    /// are not given a sprite and keep whatever sprite they had. Item 1's sprite ID is never
    /// unlock-checked, since that slot is always shown.
    /// </summary>
    private void setResourceUnlocksSprites()
    {
        if (SaveGameController.currentData.currentMap == 0)
        {
            resource1Item1.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getResourceSprite(6);
            resource1Item2.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getResourceSprite(7);
            resource1Item3.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getResourceSprite(8);
            resource1Item4.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getResourceSprite(9);
            resource2Item1.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getResourceSprite(14);
            resource2Item2.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getResourceSprite(15);
            resource2Item3.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getResourceSprite(16);
            resource2Item4.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getResourceSprite(17);
            resource3Item1.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getResourceSprite(18);
            resource3Item2.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getResourceSprite(19);
            resource3Item3.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getResourceSprite(20);
            resource3Item4.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getResourceSprite(21);
            combatHead1.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getNPCIcon(1);
            combatHead2.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getNPCIcon(3);
            combatHead3.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getNPCIcon(5);
            combatHead4.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getNPCIcon(4);
            combatHead5.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getNPCIcon(2);
            combatHead6.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getNPCIcon(6);
            combatHead7.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getNPCIcon(7);
            combatHead8.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getNPCIcon(8);
        }else if(SaveGameController.currentData.currentMap == 1)
        {
            resource1Item1.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getResourceSprite(10);
            resource1Item2.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getResourceSprite(11);
            resource1Item3.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getResourceSprite(12);
            resource2Item1.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getResourceSprite(68);
            resource2Item2.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getResourceSprite(71);
            resource2Item3.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getResourceSprite(70);
            resource2Item4.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getResourceSprite(69);
            // On map 1, spot 3 has only its first item, so only that slot gets a sprite here.
            resource3Item1.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getResourceSprite(5);
            combatHead1.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getNPCIcon(9);
            combatHead2.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getNPCIcon(11);
            combatHead3.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getNPCIcon(10);
            combatHead4.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getNPCIcon(12);
            combatHead5.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getNPCIcon(13);
            combatHead6.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getNPCIcon(14);
        }else if(SaveGameController.currentData.currentMap == 2)
        {
            resource1Item1.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getResourceSprite(82);
            resource2Item1.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getResourceSprite(79);
            resource2Item2.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getResourceSprite(71);
            resource2Item3.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getResourceSprite(81);
            resource3Item1.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getResourceSprite(13);
            resource3Item2.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getResourceSprite(11);
            resource3Item3.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getResourceSprite(12);
            combatHead1.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getNPCIcon(15);
            combatHead2.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getNPCIcon(16);
            combatHead3.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getNPCIcon(17);
            combatHead4.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getNPCIcon(18);
            combatHead5.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getNPCIcon(19);
            combatHead6.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getNPCIcon(20);
            combatHead7.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getNPCIcon(21);
        }
        
    }
    /// <summary>
    /// Swaps the four large spot images per map so they match the worker labels, e.g. on map 2 the
    /// tree icon moves to spot 3, where the Woodsmen label is.
    /// </summary>
    private void setResourceButtonIcons()
    {
        if (SaveGameController.currentData.currentMap == 0)
        {
            resource1Object.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.treeResourceStatic;
            resource2Object.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.diggingResourceStatic;
            resource3Object.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.huntingResourceStatic;
            resource4Object.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.meleeResourceStatic;
        }else if(SaveGameController.currentData.currentMap == 1)
        {
            resource1Object.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.treeResourceStatic;
            resource2Object.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.farmingResourceStatic;
            resource3Object.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.tradingResourceStatic;
            resource4Object.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.rangedResourceStatic;
        }else if(SaveGameController.currentData.currentMap == 2)
        {
            resource1Object.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.animalSkinResourceStatic;
            resource2Object.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.farmingResourceStatic;
            resource3Object.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.treeResourceStatic;
            resource4Object.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.magicResourceStatic;
        }
        
    }
    /// <summary>
    /// Panel 1 is always shown on maps 0 to 2. Panels 2 to 4 appear only when their building's
    /// status is exactly completelyFixed, so any lesser status hides them. Each map checks its own
    /// three building IDs: 2 to 4, 27 to 29 and 53 to 55.
    /// </summary>
    private void setResourcePanelVisibility()
    {
        if(SaveGameController.currentData.currentMap == 0)
        {
            resource1Panel.SetActive(true);
            if (GameData.getBuildingStatus(2) == (int)GameData.BuildingStatus.completelyFixed)
            {
                resource2Panel.SetActive(true);
            }
            else
            {
                resource2Panel.SetActive(false);
            }
            if (GameData.getBuildingStatus(3) == (int)GameData.BuildingStatus.completelyFixed)
            {
                resource3Panel.SetActive(true);
            }
            else
            {
                resource3Panel.SetActive(false);
            }
            if (GameData.getBuildingStatus(4) == (int)GameData.BuildingStatus.completelyFixed)
            {
                resource4Panel.SetActive(true);
            }
            else
            {
                resource4Panel.SetActive(false);
            }
        }else if(SaveGameController.currentData.currentMap == 1)
        {
            resource1Panel.SetActive(true);
            if (GameData.getBuildingStatus(27) == (int)GameData.BuildingStatus.completelyFixed)
            {
                resource2Panel.SetActive(true);
            }
            else
            {
                resource2Panel.SetActive(false);
            }
            if (GameData.getBuildingStatus(28) == (int)GameData.BuildingStatus.completelyFixed)
            {
                resource3Panel.SetActive(true);
            }
            else
            {
                resource3Panel.SetActive(false);
            }
            if (GameData.getBuildingStatus(29) == (int)GameData.BuildingStatus.completelyFixed)
            {
                resource4Panel.SetActive(true);
            }
            else
            {
                resource4Panel.SetActive(false);
            }
        }else if(SaveGameController.currentData.currentMap == 2)
        {
            resource1Panel.SetActive(true);
            if (GameData.getBuildingStatus(53) == (int)GameData.BuildingStatus.completelyFixed)
            {
                resource2Panel.SetActive(true);
            }
            else
            {
                resource2Panel.SetActive(false);
            }
            if (GameData.getBuildingStatus(54) == (int)GameData.BuildingStatus.completelyFixed)
            {
                resource3Panel.SetActive(true);
            }
            else
            {
                resource3Panel.SetActive(false);
            }
            if (GameData.getBuildingStatus(55) == (int)GameData.BuildingStatus.completelyFixed)
            {
                resource4Panel.SetActive(true);
            }
            else
            {
                resource4Panel.SetActive(false);
            }
        }
        
    }
    /// <summary>
    /// All four markers are hidden first, so at most one is ever visible. currentActivity -1, an
    /// activity the map does not list, or an unknown map leaves all of them hidden.
    /// </summary>
    private void setHeroHeadAppearance()
    {
        resource1HeroHead.SetActive(false);
        resource2HeroHead.SetActive(false);
        resource3HeroHead.SetActive(false);
        resource4HeroHead.SetActive(false);
        if(SaveGameController.currentData.currentActivity == -1)
        {
            return;
        }
        else
        {
            // The activity number follows the worker label rather than the spot: activity 0 sits
            // under Woodsmen on every map (spot 1 on maps 0 and 1, spot 3 on map 2). Activity 2
            // sits under Hunters on maps 0 and 2, and activity 3 under Farmers on maps 1 and 2.
            if(SaveGameController.currentData.currentMap == 0)
            {
                if(SaveGameController.currentData.currentActivity == 0)
                {
                    resource1HeroHead.SetActive(true);
                }
                else if(SaveGameController.currentData.currentActivity == 1)
                {
                    resource2HeroHead.SetActive(true);
                }
                else if(SaveGameController.currentData.currentActivity == 2)
                {
                    resource3HeroHead.SetActive(true);
                }
                else if(SaveGameController.currentData.currentActivity == 5)
                {
                    resource4HeroHead.SetActive(true);
                }
            }else if(SaveGameController.currentData.currentMap == 1)
            {
                if(SaveGameController.currentData.currentActivity == 0)
                {
                    resource1HeroHead.SetActive(true);
                }
                else if (SaveGameController.currentData.currentActivity == 3)
                {
                    resource2HeroHead.SetActive(true);
                }
                else if (SaveGameController.currentData.currentActivity == 4)
                {
                    resource3HeroHead.SetActive(true);
                }
                else if (SaveGameController.currentData.currentActivity == 7)
                {
                    resource4HeroHead.SetActive(true);
                }
            }
            else if (SaveGameController.currentData.currentMap == 2)
            {
                if (SaveGameController.currentData.currentActivity == 2)
                {
                    resource1HeroHead.SetActive(true);
                }
                else if (SaveGameController.currentData.currentActivity == 3)
                {
                    resource2HeroHead.SetActive(true);
                }
                else if (SaveGameController.currentData.currentActivity == 0)
                {
                    resource3HeroHead.SetActive(true);
                }
                else if (SaveGameController.currentData.currentActivity == 6)
                {
                    resource4HeroHead.SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// The first branch whose tutorial value matches wins. Some branches set the progress to that
    /// stage's value, e.g. progress 5 or 10 becomes 15, which still matches the same branch, so the
    /// tooltip returns on later visits until progress moves past it. Progress 75 and 110 show a
    /// tooltip without advancing.
    /// </summary>
    private void displayTutorialPopUp()
    {
        if (SaveGameController.currentData.tutorialProgress == 5 || SaveGameController.currentData.tutorialProgress == 10 || SaveGameController.currentData.tutorialProgress == 15)
        {
            TutorialProgressController.advanceTutorialVariable(15);
            TutorialTooltip.generateTooltip("This is the resource gathering screen. Resources are required to establish the clan's settlement. Gather 10 wood by clicking on the tree.", 5);
        }
        else if (SaveGameController.currentData.tutorialProgress == 65 || SaveGameController.currentData.tutorialProgress == 70 || SaveGameController.currentData.tutorialProgress == 60)
        {

            TutorialProgressController.advanceTutorialVariable(70);
            TutorialTooltip.generateTooltip("Here you can see a little progress bar gradually filling. This shows the progress of your woodsman working. When the progress bar is complete, you'll get a stack of wood.", 5);
        }else if (SaveGameController.currentData.tutorialProgress == 75)
        {
            TutorialTooltip.generateTooltip("It's time to build the trading post. Head to the building screen to unlock it.", 5);
        }
        else if (SaveGameController.currentData.tutorialProgress == 100 || SaveGameController.currentData.tutorialProgress == 105)
        {
            TutorialProgressController.advanceTutorialVariable(105);
            TutorialTooltip.generateTooltip("You now have all 4 resource spots to gather from. It's up to you to decide where to focus your efforts.", 0);
        }
        else if(SaveGameController.currentData.tutorialProgress == 110)
        {
            TutorialTooltip.generateTooltip("The hero tab has just been unlocked, head there now to learn more about it. Click on the icon of a head.", 0);

        }else if (CityBuildingAdvancement.checkAllBuildingsCompleted())
        {
            if(SaveGameController.currentData.currentMap == 2)
            {
                TutorialTooltip.generateTooltip("There are no more buildings to purchase. You must now prestige. Visit the hero screen to do so.", 4);
            }
            else
            {
                TutorialTooltip.generateTooltip("There are no more buildings or improvements to purchase. You can now advance to the next settlement. Visit the map screen to do so.", 4);
            }
        }
    }
    /// <summary>
    /// Fills the pop-up from the static fields and then activates the panel. Nothing here
    /// deactivates the panel, and only the fields named below are refreshed each time.
    /// </summary>
    private void showPopUp()
    {
        // Writes through the instance field; Start made popUpTextComponentStatic refer to the same
        // Text.
        popUpTextComponent.text = popUpPanelStringStatic;
        // Type 0 is centred 14-point text with the help button shown; type 1 is left-aligned
        // 12-point text with the help button hidden.
        if (popupType == 0)
        {
            popUpTextComponent.fontSize = 14;
            popUpTextComponent.alignment = TextAnchor.MiddleCenter;
            popUpHelpButtonObject.SetActive(true);
        }else if (popupType == 1)
        {
            popUpTextComponent.fontSize = 12;
            popUpTextComponent.alignment = TextAnchor.MiddleLeft;
            popUpHelpButtonObject.SetActive(false);
        }
        // The image object is reused for both kinds: an item ID loads a resource sprite, a monster
        // ID loads an NPC icon, and neither hides it.
        if (popUpItemImageID != -1)
        {
            popUpImageObject.SetActive(true);
            popUpImageObject.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getResourceSprite(popUpItemImageID);
        }else if (popUpMonsterImageID != -1)
        {
            popUpImageObject.SetActive(true);
            popUpImageObject.GetComponent<UnityEngine.UI.Image>().sprite = ResourceIconHandler.getNPCIcon(popUpMonsterImageID);
        }
        else
        {
            popUpImageObject.SetActive(false);
        }
        if (showEventButton)
        {
            eventButtonObject.SetActive(true);
        }
        else
        {
            eventButtonObject.SetActive(false);
        }

        // Activated last, so the text, image and buttons are already set when the panel becomes
        // visible.
        popUpPanel.SetActive(true);
    }
}

/*
 * Handles the clicks on the resource screen: the three gathering buttons, the fight button, the
 * help buttons and the popup buttons. A gathering click picks a base quantity and a skill from the
 * current map and the button, scales the quantity by the skill's blessing multiplier, and grants
 * the resource. It then gives skill XP while the skill is below the map's level cap, shows
 * floating text and an icon, and queues the item to flash in the resource display. The fight click
 * follows the same path but takes its loot from the guard reward. Both clicks count toward a click
 * statistic and set static flags that other scripts read to refresh the display; the help and
 * popup methods only set panel state.
 */
using UnityEngine;

public class ResourceButtonController : MonoBehaviour
{
    /// <summary>
    /// Hidden by both popUpPanelDismissButtonPress and eventButtonPress, so it must be assigned
    /// before either of them runs.
    /// </summary>
    public GameObject popUpPanel;
    public GameObject eventPopUpPanel;

    /// <summary>
    /// buttonID 1 to 3 selects one of three gathering spots, and what each spot gives depends on
    /// currentMap (0, 1 or 2). Any other buttonID only logs an error, leaving skillID 0 and
    /// addQuantity 0. The resource grant is then skipped, but the XP check still runs for skill 0.
    /// The same happens when currentMap is none of 0, 1 or 2.
    /// </summary>
    public void resourceButtonClick(int buttonID)
    {
        // Replaced at the display step with the sprite of the granted item, so this first value is
        // never shown.
        Sprite spriteToUse = ResourceIconHandler.getResourceSprite(36);

        int itemID = 0;
        int addQuantity = 0;
        int xpQuantity = 0;
        int qtyMultiplier = 0;
        int skillID = 0;

        // Each map block uses two switches. The first fixes the base quantity and the skill, and
        // the second grants the item, so the blessing multiplier is applied between them.
        if(SaveGameController.currentData.currentMap == 0) //wood, ore or meat city
        {
            switch(buttonID)
            {
                case 1:
                    addQuantity = GameData.getGatherWoodQuantity(1);
                    skillID = 0;
                    break;

                case 2:
                    addQuantity = GameData.getGatherOreQuantity(1);
                    skillID = 1;
                    break;

                case 3:
                    addQuantity = GameData.getGatherMeatQuantity(1);
                    skillID = 2;
                    break;
                    
                default:
                    Debug.LogError("buttonID incorrect: " + buttonID);
                    break;
            }

            // For example, a base of 5 with a multiplier of 3 grants 15, and a multiplier of 0
            // grants nothing.
            qtyMultiplier = GameData.getBlessingQtyMultiplier(skillID);
            addQuantity = (addQuantity * qtyMultiplier);

            switch(buttonID)
            {
                case 1:
                    // The item ID returned here drives the floating icon and the flash slot below.
                    itemID = GameData.giveResourceByType(1, addQuantity);
                    break;

                case 2:
                    itemID = GameData.giveResourceByType(2, addQuantity);
                    break;

                case 3:
                    itemID = GameData.giveResourceByType(3, addQuantity);
                    break;
                    
                default:
                    Debug.LogError("buttonID incorrect: " + buttonID);
                    break;
            }
        }
        else if(SaveGameController.currentData.currentMap == 1) //wood, farming or agility village
        {
            switch(buttonID)
            {
                case 1:
                    addQuantity = GameData.getGatherWoodQuantity(1);
                    skillID = 0;
                    break;

                case 2:
                    addQuantity = GameData.getGatherFarmingQuantity(1);
                    skillID = 3;
                    break;

                case 3:
                    addQuantity = GameData.getGatherAgilityQuantity(1);
                    skillID = 4;
                    break;
                    
                default:
                    Debug.LogError("buttonID incorrect: " + buttonID);
                    break;
            }

            qtyMultiplier = GameData.getBlessingQtyMultiplier(skillID);
            addQuantity = (addQuantity * qtyMultiplier);

            switch(buttonID)
            {
                case 1:
                    itemID = GameData.giveResourceByType(1, addQuantity); //wood
                    break;

                case 2:
                    itemID = GameData.giveResourceByType(67, addQuantity); //grain
                    break;

                case 3:
                    itemID = GameData.giveResourceByType(5, addQuantity); //leaves
                    break;
                    
                default:
                    Debug.LogError("buttonID incorrect: " + buttonID);
                    break;
            }
        }
        else if(SaveGameController.currentData.currentMap == 2) //meat, farming or wood encampment
        {
            switch(buttonID)
            {
                case 1:
                    addQuantity = GameData.getGatherMeatQuantity(1);
                    skillID = 2;
                    break;

                case 2:
                    addQuantity = GameData.getGatherFarmingQuantity(1);
                    skillID = 3;
                    break;

                case 3:
                    addQuantity = GameData.getGatherWoodQuantity(1);
                    skillID = 0;
                    break;
                    
                default:
                    Debug.LogError("buttonID incorrect: " + buttonID);
                    break;
            }

            qtyMultiplier = GameData.getBlessingQtyMultiplier(skillID);
            addQuantity = (addQuantity * qtyMultiplier);

            switch(buttonID)
            {
                case 1:
                    // On this map the first spot grants resource type 82 with meat quantity and
                    // skill, unlike map 0, where the same button grants type 3.
                    itemID = GameData.giveResourceByType(82, addQuantity); //peltRare
                    break;

                case 2:
                    itemID = GameData.giveResourceByType(67, addQuantity); //grain
                    break;

                case 3:
                    itemID = GameData.giveResourceByType(1, addQuantity); //wood
                    break;
                    
                default:
                    Debug.LogError("buttonID incorrect: " + buttonID);
                    break;
            }
        }

        //xp
        if (GameData.getLevelCap(SaveGameController.currentData.currentMap) > GameData.convertXPtoLevel(GameData.getCurrentXP(skillID)) && SaveGameController.currentData.currentActivity != -1)
        {
            // XP is given only while the skill's level is below the current map's level cap and an
            // activity is set (currentActivity is not -1). For example, with a cap of 20, level 19
            // still earns XP but level 20 earns none. The amount depends on currentActivity, not
            // on the button pressed.
            xpQuantity = GameData.getHeroXPAmount(1, SaveGameController.currentData.currentActivity);
            GameData.giveXP(skillID, xpQuantity);
        }      
        AchievementsController.updateStatisticValue(8, -1); //increment by one the number of clicks on main activities
        spriteToUse = ResourceIconHandler.getResourceSprite(itemID);
        // The n0 format adds group separators and drops decimals, for example 12345 shows as
        // 12,345 under an English culture.
        TextRiser.spawnText(gameObject,  "x " + addQuantity.ToString("n0"), 200, 1,new Color(1,1,1), 20, true);
        ImageRiser.spawnImage(gameObject, spriteToUse, true, 3.0f, 0, false, false);

        // Only the village map has the building 38 bonus. A status above 1 allows a vegetable
        // roll, and a status above 2 adds a separate fruit roll, so both can land on one click.
        if(SaveGameController.currentData.currentMap == 1) //wood, farming or agility village
        {
            if(GameData.getBuildingStatus(38) > 1)
            {
                // Integer Random.Range excludes the upper bound and returns 0 to 99, so only
                // values 0 to 9 pass: 10 in 100.
                if(Random.Range(0,100) < 10) //10%
                {
                    addQuantity = 100;   
                    spriteToUse = ResourceIconHandler.getResourceSprite(55); //vegetables
                    // This overwrites itemID, so the flash slot below receives the bonus item
                    // instead of the gathered one. The fixed 100 skips the blessing multiplier and
                    // gives no XP.
                    itemID = GameData.giveResourceByType(55, addQuantity);
                    TextRiser.spawnText(gameObject,  "x " + addQuantity.ToString(), 200, 1,new Color(1,1,1), 20, true);
                    ImageRiser.spawnImage(gameObject, spriteToUse, true, 3.0f, 0, false, false);
                }
            }

            if(GameData.getBuildingStatus(38) > 2)
            {
                if(Random.Range(0,100) < 10) //10%
                {
                   addQuantity = 100;   
                    spriteToUse = ResourceIconHandler.getResourceSprite(56); //fruit
                    itemID = GameData.giveResourceByType(56, addQuantity);
                    TextRiser.spawnText(gameObject,  "x " + addQuantity.ToString(), 200, 1,new Color(1,1,1), 20, true);
                    ImageRiser.spawnImage(gameObject, spriteToUse, true, 3.0f, 0, false, false);
                }
            }
        }

        //update resource display
        InfoPanelInitialise.updateResourceDisplay = true;
        //set up the icon to flash after updating resources for clicking on one of the main buttons
        if(InfoPanelInitialise.resourceDisplayFlashID1 == -1)
        {
            // The item goes into the first of the four flash slots still at -1. When all four are
            // taken, this click's item is not queued.
            InfoPanelInitialise.resourceDisplayFlashID1 = itemID;
        }
        else if(InfoPanelInitialise.resourceDisplayFlashID2 == -1)
        {
            InfoPanelInitialise.resourceDisplayFlashID2 = itemID;
        }
        else if(InfoPanelInitialise.resourceDisplayFlashID3 == -1)
        {
            InfoPanelInitialise.resourceDisplayFlashID3 = itemID;
        }
        else if(InfoPanelInitialise.resourceDisplayFlashID4 == -1)
        {
            InfoPanelInitialise.resourceDisplayFlashID4 = itemID;
        }

        //tutorial trigger
        if((SaveGameController.currentData.tutorialProgress == 15) && (GameData.getTotalResourceByType(1, false) >= 10))
        {
            // Runs when the tutorial sits at step 15 and the total of resource type 1, the same
            // type that button 1 grants on maps 0 and 1, has reached 10.
            TutorialProgressController.advanceTutorialVariable(20);
            HappinessController.updateHappinessValue(SaveGameController.currentData.currentMap);
            NavigationButtonInitialise.updateNavigationButtons = true;
            TutorialTooltip.generateTooltip("Now the buildings and improvements tab is available.\n\nClick the button of the building to go there.", 3);
            NavigationButtonInitialise.startButtonPulse = true;
        }

    } //resourceButtonClick

    /// <summary>
    /// Guard loot comes from giveGuardItems, which fills itemID and addQuantity through out
    /// parameters, and no blessing multiplier is applied. The XP skill is chosen by map: 5 for map
    /// 0, 7 for map 1 and 6 for map 2. For any other map it stays 0.
    /// </summary>
    public void fightButtonClick()
    {
        int addQuantity = 0;
        Sprite spriteToUse = ResourceIconHandler.getResourceSprite(36);
        int itemID = 0;
        int xpQuantity = 0;
        int fight = 0;

        GameData.giveGuardItems(out itemID, out addQuantity, 1); //ignore the '1' for item ID

        if(SaveGameController.currentData.currentMap == 0)
        {
            fight = 5;
        }
        else if(SaveGameController.currentData.currentMap == 1)
        {
            fight = 7;
        }
        else if(SaveGameController.currentData.currentMap == 2)
        {
            fight = 6;
        }

        // Uses the same level cap and activity check as the gathering path, applied to the fight
        // skill.
        if (GameData.getLevelCap(SaveGameController.currentData.currentMap) > GameData.convertXPtoLevel(GameData.getCurrentXP(fight)) && SaveGameController.currentData.currentActivity != -1)
        {
            xpQuantity = GameData.getHeroXPAmount(1, SaveGameController.currentData.currentActivity);
            GameData.giveXP(fight, xpQuantity);
        }
        
        AchievementsController.updateStatisticValue(8, -1); //increment by one the number of clicks on main activities
        spriteToUse = ResourceIconHandler.getResourceSprite(itemID);

        //update resource display
        InfoPanelInitialise.updateResourceDisplay = true;
        //set up the icon to flash after updating resources for clicking on one of the main buttons
        if(InfoPanelInitialise.resourceDisplayFlashID1 == -1)
        {
            InfoPanelInitialise.resourceDisplayFlashID1 = itemID;
        }
        else if(InfoPanelInitialise.resourceDisplayFlashID2 == -1)
        {
            InfoPanelInitialise.resourceDisplayFlashID2 = itemID;
        }
        else if(InfoPanelInitialise.resourceDisplayFlashID3 == -1)
        {
            InfoPanelInitialise.resourceDisplayFlashID3 = itemID;
        }
        else if(InfoPanelInitialise.resourceDisplayFlashID4 == -1)
        {
            InfoPanelInitialise.resourceDisplayFlashID4 = itemID;
        }

        // Here the floating text and icon come after the flash bookkeeping, the reverse of
        // resourceButtonClick. Both only read values that are already set.
        TextRiser.spawnText(gameObject,  "x " + addQuantity.ToString("n0"), 200, 1,new Color(1,1,1), 20, true);
        ImageRiser.spawnImage(gameObject, spriteToUse, true, 3.0f, 0, false, false);
    } //fightButtonClick

    /// <summary>
    /// buttonID 1 fills static popup fields on ResourceSceneInitialise, with popupType 1 and both
    /// image IDs at -1. buttonID 2 shows a worker tooltip, and any other ID does nothing.
    /// </summary>
    public void helpButton(int buttonID)
    {
        if(buttonID == 1)
        {
            ResourceSceneInitialise.popUpPanelStringStatic = "The Resource Screen\n\nGathering\nThe resource screen is all about gathering resources. Each settlement has up to 4 resource spots (e.g. treefelling and digging) which provide up to 4 tiers of item (e.g. treefelling provides alder, oak and willow logs).\n\nAs well as clicking on a resource to gather items, you can also hire workers to gather the resource for you. The amount you gain from clicking a resource is based on your hero's level in the related skill. The amount gathered from workers is based on the number of workers hired. Various boosts to both the quantity and speed at which resources can be gathered are available on the buildings screen.\n\n\nTiers of item\nNext to each resource spot, you will see at least one icon of an item. As you unlock further tiers of item, you will see more icons appear. There is always a higher chance of obtaining the highest tier of item that has been unlocked. Any upgrade that requests a lower tier of item can also be bought with a higher tier.\n\n\nResource panel\nAt the bottom of this screen (and most others) you will see a display of all the items you have gained, split into the three categories of resources, produced items and loot. To learn more about each item, what it does and how to obtain it, simply click on the particular item.";
            ResourceSceneInitialise.displayPopUp = true;
            ResourceSceneInitialise.popupType = 1;
            ResourceSceneInitialise.popUpItemImageID = -1;
            ResourceSceneInitialise.popUpMonsterImageID = -1;
        }
        else if(buttonID == 2)
        {
            TutorialTooltip.generateTooltip("Workers gather resources at a percentage of the rate of you actively playing. Production (e.g. smithy) continues in real-time. You won't get XP for your hero or any of the other items that are automatically generated.", 4);
        }
    }//helpButton

    //popUp button
    public void popUpPanelDismissButtonPress()
    {
        popUpPanel.SetActive(false);
    }

    public void eventButtonPress()
    {
        //this causes the initialiser code to run on next game update
        EventPopupInitialise.initialiseEventPopUpInfo = true;
        // Hides the resource popup and shows the event popup in the same call.
        popUpPanel.SetActive(false);
        eventPopUpPanel.SetActive(true);
    }
} //script

/*
 * Handles the recruitment screen's four hire buttons, its multiplier toggle and its help button.
 * performHire maps the current map and button slot to a worker type and that type's saved hire
 * count. It prices the next hires through getRecursiveHireCost and buys as many as the gold
 * allows. It then updates SaveGameController.currentData, achievements, worker sprites and
 * gathering flags. It talks to RecruitmentSceneInitialise only through that script's static
 * fields: purchaseMultiplier sets how many hires one click tries for, and raising
 * updateCostBenefitDisplay or displayPopUp makes that script redraw or open its popup on its next
 * Update.
 */
using UnityEngine;
using UnityEngine.UI;

public class RecruitmentButtonController : MonoBehaviour {


   




    /// <summary>
    /// Redrawn by multiplierButtonClick as "x " plus the abbreviated multiplier.
    /// </summary>
    public Text multiplierText;
    /// <summary>
    /// Turned red when a hire buys nothing, then back to white two seconds later by
    /// insufficientFundsColourRest.
    /// </summary>
    public Text costTextComponent;

    /// <summary>
    /// Anchor handed to TextRiser.spawnText for the green "+ n" shown after a successful hire.
    /// </summary>
    public GameObject spawnLocationObject;

    /// <summary>
    /// Parent passed to WorkerSpawner.spawnWorker, once per credited worker.
    /// </summary>
    public GameObject workerDisplayPanelObject;


    /*
   	 * AREA : 0
   	 * 1. Woodsman: 1
   	 * 2. Miner: 2
   	 * 3. Hunter: 3
   	 * 4. Axeman: 4
   	 * AREA : 1
   	 * 1. Woodsman: 1
   	 * 2. Farmer: 5
   	 * 3. Trader: 6
   	 * 4. Ranger: 7
   	 * AREA : 2
   	 * 1. Hunter: 3
   	 * 2. Farmer: 5
   	 * 3. Woodsman: 1
   	 * 4. Saer: 8
   	 * 
   	 * */

    public void performHire(int buttonID)
    {
        // These defaults last only when no case matches. An unknown buttonID, or a currentMap
        // other than 0, 1 or 2, leaves type 0 and count 0, and the method still goes on to price
        // that.
        int currentHires = 0;
        int workerTypeID = 0;
        int amountToHire = 0;

        long totalHireCost;
        long currentGoldValue;


        // Set by getRecursiveHireCost to how many of the requested hires passed its positive-sum
        // check; it caps every later count.
        int limitedAmountHire = 0;
    


        // Each map puts a different worker type behind the same four slots. This mapping is
        // repeated in the second switch below and in RecruitmentSceneInitialise, and all of them
        // have to agree.
        if (SaveGameController.currentData.currentMap == 0)
        {

            switch (buttonID)
            {
                case 1: currentHires = SaveGameController.currentData.woodsmanPurchased;
                    workerTypeID = 1;
                    break;
               
                case 2: currentHires = SaveGameController.currentData.minersPurchased;
                    workerTypeID = 2;
                    break;

                case 3: currentHires = SaveGameController.currentData.huntersPurchased;
                    workerTypeID = 3;
                    break;

                case 4: currentHires = SaveGameController.currentData.meleeWarriorsPurchased;
                    workerTypeID = 4;
                    break;

                default: Debug.LogError("buttonId is invalid");
                    break;
            }
        }
        else if (SaveGameController.currentData.currentMap == 1)
        {

            switch (buttonID)
            {
                case 1: currentHires = SaveGameController.currentData.woodsmanPurchased;
                    workerTypeID = 1;
                    break;

                case 2: currentHires = SaveGameController.currentData.farmersPurchased;
                    workerTypeID = 5;
                    break;

                case 3: currentHires = SaveGameController.currentData.trainersPurchased;
                    workerTypeID = 6;
                    break;

                case 4: currentHires = SaveGameController.currentData.rangedWarriorsPurchased;
                    workerTypeID = 7;
                    break;

                default: Debug.LogError("buttonId is invalid");
                    break;
            }
        }

        else if (SaveGameController.currentData.currentMap == 2)
        {
            switch (buttonID)
            {
                case 1: currentHires = SaveGameController.currentData.huntersPurchased;
                    workerTypeID = 3;
                    break;

                case 2: currentHires = SaveGameController.currentData.farmersPurchased;
                    workerTypeID = 5;
                    break;

                case 3: currentHires = SaveGameController.currentData.woodsmanPurchased;
                    workerTypeID = 1;
                    break;

                case 4: currentHires = SaveGameController.currentData.mageWarriorsPurchased;
                    workerTypeID = 8;
                    break;

                default: Debug.LogError("buttonId is invalid");
                    break;
            }
        }

        // Prices purchaseMultiplier hires starting at the current count, so the k-th extra hire
        // costs getSingularHireCost(type, currentHires + k).
        totalHireCost = getRecursiveHireCost(RecruitmentSceneInitialise.purchaseMultiplier, workerTypeID, currentHires, out limitedAmountHire);

        // Resource type 5 is the total the cost is checked against; the deduction later comes from
        // resourceCollectedGold.
        currentGoldValue = GameData.getTotalResourceByType(5, true);

        Debug.Log("limited amount to hire: " + limitedAmountHire);


        

        if (currentGoldValue >= totalHireCost)
        {
            // The whole batch is affordable, so it hires min(multiplier, limitedAmountHire) at the
            // summed cost.
            amountToHire = Mathf.Min(RecruitmentSceneInitialise.purchaseMultiplier, limitedAmountHire);

            Debug.Log("sufficient gold. Gold: " + currentGoldValue + ", total cost: " + totalHireCost + "amount to hire: " + amountToHire);
        }
        else
        {
            Debug.Log("in sufficient gold. Gold: " + currentGoldValue + ", total cost: " + totalHireCost);

            // Otherwise it buys one hire at a time until the next one would exceed the gold.
            // Example: multiplier 10, gold 35, single costs 10, 12, 14. The sums 10 and 22 fit, 36
            // does not, so it hires 2 workers for 22 gold.
            long tempSingleHireCost = 0;
            totalHireCost = 0;

            for (int i = 0; i < Mathf.Min(RecruitmentSceneInitialise.purchaseMultiplier, limitedAmountHire); i++)
            {
                tempSingleHireCost = GameData.getSingularHireCost(workerTypeID, currentHires + i);

                

                if(totalHireCost + tempSingleHireCost <= currentGoldValue)
                {
                    // A step whose sum would reach long.MaxValue is skipped, and the loop carries
                    // on to the next step.
                    if(totalHireCost + tempSingleHireCost < long.MaxValue)
                    {
                        totalHireCost += tempSingleHireCost;
                        amountToHire = i+1;
                    }
                    
                }
                else
                {
                    // Setting i to the multiplier ends the loop at the first hire that doesn't
                    // fit, so the hires bought stay consecutive from currentHires.
                    i = RecruitmentSceneInitialise.purchaseMultiplier;
                }
            }
        }

       

        // amountToHire is still 0 when not even one hire was affordable; that case falls through
        // to the red-text branch at the end.
        if (amountToHire > 0)
        {
            

            // Gold is deducted for the base count before the multiplication below. Hiring 3 with a
            // modified hire amount of 2 pays for 3 and credits 6.
            SaveGameController.currentData.resourceCollectedGold -= totalHireCost;

            amountToHire *= GameData.getModifiedHireAmount(workerTypeID);

            // Uses the same map and slot mapping as the first switch. Each case adds to the saved
            // count and updates that type's achievement, then a per-map statistic gets the
            // credited amount.
            if(SaveGameController.currentData.currentMap == 0)
            {
                switch(buttonID)
                {
                    case 1:
                        SaveGameController.currentData.woodsmanPurchased += amountToHire;
                        AchievementsController.updateAchievementStatus(13);
                        break;

                    case 2:
                        SaveGameController.currentData.minersPurchased += amountToHire;
                        AchievementsController.updateAchievementStatus(14);
                        break;

                    case 3:
                        SaveGameController.currentData.huntersPurchased += amountToHire;
                        AchievementsController.updateAchievementStatus(15);
                        break;
                    case 4:
                        SaveGameController.currentData.meleeWarriorsPurchased += amountToHire;
                        AchievementsController.updateAchievementStatus(16);
                        break;

                    default: Debug.LogError("buttonID is invalid");
                        break;
                }

                AchievementsController.updateStatisticValue(3, amountToHire);
            }
            else if(SaveGameController.currentData.currentMap == 1)
            {
                switch (buttonID)
                {
                    case 1:
                        SaveGameController.currentData.woodsmanPurchased += amountToHire;
                        AchievementsController.updateAchievementStatus(13);
                        break;

                    case 2:
                        SaveGameController.currentData.farmersPurchased += amountToHire;
                        AchievementsController.updateAchievementStatus(17);
                        break;

                    case 3:
                        SaveGameController.currentData.trainersPurchased += amountToHire;
                        AchievementsController.updateAchievementStatus(18);
                        break;
                    case 4:
                        SaveGameController.currentData.rangedWarriorsPurchased += amountToHire;
                        AchievementsController.updateAchievementStatus(19);
                        break;

                    default: Debug.LogError("buttonID is invalid");
                        break;
                }

                AchievementsController.updateStatisticValue(4, amountToHire);

            }

            else if(SaveGameController.currentData.currentMap == 2)
            {
                switch (buttonID)
                {
                    case 1:
                        SaveGameController.currentData.huntersPurchased += amountToHire;
                        AchievementsController.updateAchievementStatus(15);
                        break;

                    case 2:
                        SaveGameController.currentData.farmersPurchased += amountToHire;
                        AchievementsController.updateAchievementStatus(17);
                        break;

                    case 3:
                        SaveGameController.currentData.woodsmanPurchased += amountToHire;
                        AchievementsController.updateAchievementStatus(13);
                        break;

                    case 4:
                        SaveGameController.currentData.mageWarriorsPurchased += amountToHire;
                        AchievementsController.updateAchievementStatus(20);
                        break;

                    default: Debug.LogError("buttonID is invalid");
                        break;
                }

                AchievementsController.updateStatisticValue(5, amountToHire);
            }

            // Shows the credited amount, after the modifier.
            TextRiser.spawnText(spawnLocationObject, "+ " + amountToHire, 200f, .7f, new Color(0f, 1f, 0f), 18, false);


            // Refresh flags read on a later frame; RecruitmentSceneInitialise redraws costs,
            // counts and benefits for the new totals.
            InfoPanelInitialise.updateResourceDisplay = true;
            RecruitmentSceneInitialise.updateCostBenefitDisplay = true;

            // Adds one sprite per credited worker. addWorkers, which runs on scene load, caps each
            // type at 100 instead.
            for(int i = 0; i < amountToHire; i++)
            {
                WorkerSpawner.spawnWorker(workerDisplayPanelObject, workerTypeID);
            }

  
            // Keyed by button slot, not worker type: when getSliderStatus is false for this slot,
            // the matching initiate flag is raised for GatheringUpdater.
            if(!GatheringUpdater.getSliderStatus(buttonID))
            {

                switch(buttonID)
                {
                    case 1:
                        GatheringUpdater.gatherResource1Initiate = true;
                        break;

                    case 2:
                        GatheringUpdater.gatherResource2Initiate = true;
                        break;
                    case 3:
                        GatheringUpdater.gatherResource3Initiate = true;
                        break;

                    case 4:
                        GatheringUpdater.gatherResource4Initiate = true;
                        break;

                    default: Debug.LogError("buttonID is invalid");
                        break;
                }

            }

            //tutorial stuff'
            if (SaveGameController.currentData.tutorialProgress == 55)
            {
                // At tutorial stage 55 the first successful hire moves progress to 60 and shows
                // the follow-up tooltip.
                TutorialProgressController.advanceTutorialVariable(60);

                TutorialTooltip.generateTooltip("The more people you hire, the more will be gathered.\nOther improvements on the buildings screen will improve the speed and tiers of items gathered.", 2);
            }

        }
        else
        {
            // Invoke finds the method by its name string, so the string has to match
            // insufficientFundsColourRest exactly.
            costTextComponent.color = Color.red;
            //invoke reset the colour;
           
            Invoke("insufficientFundsColourRest", 2f);
        }

    }

    /// <summary>
    /// Cycles 1, 10, 100 and back to 1; any other value also resets to 1. The raised flag makes the
    /// cost and benefit texts reprice for the new batch size.
    /// </summary>
    public void multiplierButtonClick()
    {
        if(RecruitmentSceneInitialise.purchaseMultiplier == 1)
        {
            RecruitmentSceneInitialise.purchaseMultiplier = 10;
        }
        else if (RecruitmentSceneInitialise.purchaseMultiplier == 10)
        {
            RecruitmentSceneInitialise.purchaseMultiplier = 100;
        }
        else
        {
            RecruitmentSceneInitialise.purchaseMultiplier = 1;
        }

        multiplierText.text = "x " + GameData.abbreviateValue(RecruitmentSceneInitialise.purchaseMultiplier);

        RecruitmentSceneInitialise.updateCostBenefitDisplay = true;

    }


    /// <summary>
    /// Sums the single costs of numWorkers consecutive hires from currentWorkers and counts the
    /// steps it added. A step is kept only if the running sum stays above zero. An addition past
    /// long.MaxValue wraps negative in unchecked arithmetic, so that step is skipped and not
    /// counted; a zero-cost first step is skipped too. Example: costs 10, 12, 14 with numWorkers 3
    /// give 36 and limitedAmountHire 3.
    /// </summary>
    private long getRecursiveHireCost(int numWorkers, int workerTypeID, int currentWorkers, out int limitedAmountHire)
    {
        long totalCost = 0;
        limitedAmountHire = 0;

        for (int i = 0; i < numWorkers; i++)
        {
            if(totalCost + GameData.getSingularHireCost(workerTypeID, currentWorkers + i) > 0)
            {
                totalCost += GameData.getSingularHireCost(workerTypeID, currentWorkers + i);
                limitedAmountHire++;
            }
        }
        return totalCost;
    }


    /// <summary>
    /// Called by name two seconds after a failed hire.
    /// </summary>
    public void insufficientFundsColourRest()
    {
        costTextComponent.color = Color.white;
    }
   

    /// <summary>
    /// Fills RecruitmentSceneInitialise's static popup fields and raises displayPopUp; its next
    /// Update calls showPopUp. There, popupType 1 shows this text left-aligned, and the two -1
    /// image IDs hide the image.
    /// </summary>
    public void helpButton()
    {
        RecruitmentSceneInitialise.popUpPanelStringStatic = "The Recruitment Screen\n\nHiring\nIf you have one or more people hired, you will see a progress bar on the resource gathering screen. When that progress bar completes, you gain some resource.\n\nThe time it takes for the progress bar to fill can be improved by purchasing buliding upgrades.\n\nThe amount of resource you get when the progress bar completes is a factor of the number of people hired. Whilst the amount each hired worker will gather is the same, you'll find the cost of hiring increases exponentially.\n\n\nNote that the amount of resource you get when clicking one of the resources on the resource screen is a factor of your hero's level - see the hero screen for more details on how that works.\n\nFurther tiers of items for both your hero and the people you hire to gather, are obtained via unlocks on the buildings and improvements screen.";
        RecruitmentSceneInitialise.displayPopUp = true;
        RecruitmentSceneInitialise.popupType = 1;
        RecruitmentSceneInitialise.popUpItemImageID = -1;
        RecruitmentSceneInitialise.popUpMonsterImageID = -1;
    }
}

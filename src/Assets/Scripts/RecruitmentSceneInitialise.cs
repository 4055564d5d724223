/*
 * Builds the recruitment screen when the scene starts and keeps it current afterwards. For the
 * current map, Start fills the four panels: the cost of purchaseMultiplier hires, saved counts,
 * workers credited per click, which panels are shown, and titles. It then shows any tutorial
 * tooltip and spawns worker sprites. Static flags let RecruitmentButtonController ask for work on
 * a later frame. Update redraws costs, counts and benefits when updateCostBenefitDisplay is set,
 * opens the popup when displayPopUp is set, and clears each flag after use. FixedUpdate drives an
 * occasional speech bubble from a random spawned worker.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public class RecruitmentSceneInitialise : MonoBehaviour {


    /// <summary>
    /// Raised by RecruitmentButtonController after a hire or a multiplier change; cleared by Update
    /// once the three sets of texts are redrawn.
    /// </summary>
    public static bool updateCostBenefitDisplay = false;

    //area accessibility
    public GameObject resource1PanelObject;
    public GameObject resource2PanelObject;
    public GameObject resource3PanelObject;
    public GameObject resource4PanelObject;


    //area title text
    public Text panel1TitleText;
    public Text panel2TitleText;
    public Text panel3TitleText;
    public Text panel4TitleText;

    //worker hire cost
    public Text resource1HireCostText;
    public Text resource2HireCostText;
    public Text resource3HireCostText;
    public Text resource4HireCostText;

    //worker hire bought total
    public Text resource1HireBoughtText;
    public Text resource2HireBoughtText;
    public Text resource3HireBoughtText;
    public Text resource4HireBoughtText;

    /// <summary>
    /// Each shows "+" and the number of workers one full click credits: purchaseMultiplier times
    /// getModifiedHireAmount for that slot's type.
    /// </summary>
    public Text hireBenefit1Text;
    public Text hireBenefit2Text;
    public Text hireBenefit3Text;
    public Text hireBenefit4Text;

    //pop up controler stuff;
    public Text popUpTextComponent;
    public GameObject popUpPanel;

    /// <summary>
    /// Update calls showPopUp once and then clears this flag, so each raise opens the panel once.
    /// </summary>
    public static bool displayPopUp = false;
    public static string popUpPanelStringStatic;
    /// <summary>
    /// -1 means no image. When both this and popUpMonsterImageID are set, showPopUp uses the item
    /// image.
    /// </summary>
    public static int popUpItemImageID = -1;
    public static int popUpMonsterImageID = -1;
    public static int popUpTextID;
    /// <summary>
    /// 0 clears the popup text and 1 shows popUpPanelStringStatic; any other value leaves the text,
    /// font size and alignment as they were.
    /// </summary>
    public static int popupType;

    public GameObject popUpImageObject;
    //text change for multiplier
    public Text multiplierText;
    /// <summary>
    /// Static, so the batch size chosen by multiplierButtonClick (1, 10 or 100) is shared with the
    /// button script and kept across scene loads.
    /// </summary>
    public static int purchaseMultiplier = 1;


    /// <summary>
    /// Upper bound for the random worker number in chanceWorkerSpeech; addWorkers resets it before
    /// respawning.
    /// </summary>
    public static int totalWorkersSpawned;

    //worker spawning

    public GameObject workerDisplayPanelObject;
    /// <summary>
    /// Counts FixedUpdate ticks between speech attempts; being static, it carries over between
    /// loads of this scene.
    /// </summary>
    private static int workerSpeechChanceCounter;
    


    /// <summary>
    /// Everything here is chosen by currentMap; a map other than 0, 1 or 2 leaves costs, counts,
    /// benefits, titles and panel visibility as set in the scene, though the multiplier label and
    /// tutorial check still run.
    /// </summary>
    private void Start()
    {
        setCostText();
        setPurchasesText();
        setAreaAccessibility();
        setPanelTitles();

        multiplierText.text = "x " + GameData.abbreviateValue(purchaseMultiplier);
        setHireBenefitText();

        displayTutorialPopUp();
        addWorkers();
    }

    /// <summary>
    /// Each flag is checked once per frame and cleared after use, so several raises within one
    /// frame cause a single redraw.
    /// </summary>
    private void Update()
    {
        if(updateCostBenefitDisplay) {
            setCostText();
            setPurchasesText();
            setHireBenefitText();

            updateCostBenefitDisplay = false;
        }


        if (displayPopUp)
        {
            showPopUp();
            displayPopUp = false;
        }

    }

    /// <summary>
    /// Speech timing counts physics ticks, not rendered frames.
    /// </summary>
    private void FixedUpdate()
    {
        chanceWorkerSpeech();
    }

    /// <summary>
    /// Each label shows the total cost of the next purchaseMultiplier hires of that slot's type,
    /// priced from its saved count. The slot-to-type mapping matches
    /// RecruitmentButtonController.performHire.
    /// </summary>
    private void setCostText()
    {
        if(SaveGameController.currentData.currentMap == 0)
        {
            resource1HireCostText.text = GameData.abbreviateValue(getRecursiveHireCost(purchaseMultiplier, 1, SaveGameController.currentData.woodsmanPurchased));
            resource2HireCostText.text = GameData.abbreviateValue(getRecursiveHireCost(purchaseMultiplier, 2, SaveGameController.currentData.minersPurchased));
            resource3HireCostText.text = GameData.abbreviateValue(getRecursiveHireCost(purchaseMultiplier, 3, SaveGameController.currentData.huntersPurchased));
            resource4HireCostText.text = GameData.abbreviateValue(getRecursiveHireCost(purchaseMultiplier, 4, SaveGameController.currentData.meleeWarriorsPurchased));
        }
        else if (SaveGameController.currentData.currentMap == 1)
        {
			resource1HireCostText.text = GameData.abbreviateValue(getRecursiveHireCost(purchaseMultiplier, 1, SaveGameController.currentData.woodsmanPurchased));
            resource2HireCostText.text = GameData.abbreviateValue(getRecursiveHireCost(purchaseMultiplier, 5, SaveGameController.currentData.farmersPurchased));
            resource3HireCostText.text = GameData.abbreviateValue(getRecursiveHireCost(purchaseMultiplier, 6, SaveGameController.currentData.trainersPurchased));
            resource4HireCostText.text = GameData.abbreviateValue(getRecursiveHireCost(purchaseMultiplier, 7, SaveGameController.currentData.rangedWarriorsPurchased));
        }
        else if (SaveGameController.currentData.currentMap == 2)
        {
			resource1HireCostText.text = GameData.abbreviateValue(getRecursiveHireCost(purchaseMultiplier, 3, SaveGameController.currentData.huntersPurchased));
            resource2HireCostText.text = GameData.abbreviateValue(getRecursiveHireCost(purchaseMultiplier, 5, SaveGameController.currentData.farmersPurchased));
            resource3HireCostText.text = GameData.abbreviateValue(getRecursiveHireCost(purchaseMultiplier, 1, SaveGameController.currentData.woodsmanPurchased));
            resource4HireCostText.text = GameData.abbreviateValue(getRecursiveHireCost(purchaseMultiplier, 8, SaveGameController.currentData.mageWarriorsPurchased));
        }
    }

    /// <summary>
    /// The same summation as the button script's version, without the count. A step that would
    /// leave the sum at or below zero is skipped, such as one whose addition wraps past
    /// long.MaxValue. Every step is logged, so one redraw at multiplier 100 writes 400 log lines
    /// across the four panels.
    /// </summary>
    private long getRecursiveHireCost(int numWorkers, int workerTypeID,  int currentWorkers)
    {
        long totalCost = 0;
        long currentWorkerVal = 0;

        for(int i = 0; i < numWorkers; i++)
        {
            currentWorkerVal = GameData.getSingularHireCost(workerTypeID, currentWorkers + i);

            Debug.Log("currentWorkerVal: " + currentWorkerVal);

            if (totalCost + currentWorkerVal > 0)
            {
                totalCost += currentWorkerVal;
            }
        }

       

        return totalCost;
    }
    


    /// <summary>
    /// Writes the raw saved counts. Map 2 is tested by a separate if instead of else if, which
    /// makes no difference since currentMap holds one value.
    /// </summary>
    private void setPurchasesText()
    {
        if (SaveGameController.currentData.currentMap == 0)
        {
            resource1HireBoughtText.text = SaveGameController.currentData.woodsmanPurchased.ToString();
            resource2HireBoughtText.text = SaveGameController.currentData.minersPurchased.ToString();
            resource3HireBoughtText.text = SaveGameController.currentData.huntersPurchased.ToString();
            resource4HireBoughtText.text = SaveGameController.currentData.meleeWarriorsPurchased.ToString();
        }
        else if (SaveGameController.currentData.currentMap == 1)
        {
            resource1HireBoughtText.text = SaveGameController.currentData.woodsmanPurchased.ToString();
            resource2HireBoughtText.text = SaveGameController.currentData.farmersPurchased.ToString();
            resource3HireBoughtText.text = SaveGameController.currentData.trainersPurchased.ToString();
            resource4HireBoughtText.text = SaveGameController.currentData.rangedWarriorsPurchased.ToString();
        }
        if (SaveGameController.currentData.currentMap == 2)
        {
            resource1HireBoughtText.text = SaveGameController.currentData.huntersPurchased.ToString();
            resource2HireBoughtText.text = SaveGameController.currentData.farmersPurchased.ToString();
            resource3HireBoughtText.text = SaveGameController.currentData.woodsmanPurchased.ToString();
            resource4HireBoughtText.text = SaveGameController.currentData.mageWarriorsPurchased.ToString();
        }
    }

    /// <summary>
    /// Example: multiplier 10 and a modified hire amount of 3 show "+30", the number performHire
    /// credits for a full batch.
    /// </summary>
    private void setHireBenefitText()
    {
        if (SaveGameController.currentData.currentMap == 0)
        {
            hireBenefit1Text.text = "+" + GameData.abbreviateValue(purchaseMultiplier * GameData.getModifiedHireAmount(1));
            hireBenefit2Text.text = "+" + GameData.abbreviateValue(purchaseMultiplier * GameData.getModifiedHireAmount(2));
            hireBenefit3Text.text = "+" + GameData.abbreviateValue(purchaseMultiplier * GameData.getModifiedHireAmount(3));
            hireBenefit4Text.text = "+" + GameData.abbreviateValue(purchaseMultiplier * GameData.getModifiedHireAmount(4));
        }
        else if (SaveGameController.currentData.currentMap == 1)
        {
			hireBenefit1Text.text = "+" + GameData.abbreviateValue(purchaseMultiplier * GameData.getModifiedHireAmount(1));
            hireBenefit2Text.text = "+" + GameData.abbreviateValue(purchaseMultiplier * GameData.getModifiedHireAmount(5));
            hireBenefit3Text.text = "+" + GameData.abbreviateValue(purchaseMultiplier * GameData.getModifiedHireAmount(6));
            hireBenefit4Text.text = "+" + GameData.abbreviateValue(purchaseMultiplier * GameData.getModifiedHireAmount(7));
        }
        if (SaveGameController.currentData.currentMap == 2)
        {
			hireBenefit1Text.text = "+" + GameData.abbreviateValue(purchaseMultiplier * GameData.getModifiedHireAmount(3));
            hireBenefit2Text.text = "+" + GameData.abbreviateValue(purchaseMultiplier * GameData.getModifiedHireAmount(5));
            hireBenefit3Text.text = "+" + GameData.abbreviateValue(purchaseMultiplier * GameData.getModifiedHireAmount(1));
            hireBenefit4Text.text = "+" + GameData.abbreviateValue(purchaseMultiplier * GameData.getModifiedHireAmount(8));
        }
    }

    /// <summary>
    /// A panel is shown only when its building's status equals completelyFixed. Each map checks its
    /// own four building IDs, one per slot in slot order.
    /// </summary>
    private void setAreaAccessibility()
    {
        if(SaveGameController.currentData.currentMap == 0)
        {
            if(GameData.getBuildingStatus(0) == (int)GameData.BuildingStatus.completelyFixed)
            {
                resource1PanelObject.SetActive(true);
            }
            else
            {
                resource1PanelObject.SetActive(false);
            }
            if(GameData.getBuildingStatus(5) == (int)GameData.BuildingStatus.completelyFixed)
            {
                resource2PanelObject.SetActive(true);
            }
            else
            {
                resource2PanelObject.SetActive(false);
            }

            if(GameData.getBuildingStatus(6) == (int)GameData.BuildingStatus.completelyFixed)
            {
                resource3PanelObject.SetActive(true);
            } else
            {
                resource3PanelObject.SetActive(false);
            }
            if(GameData.getBuildingStatus(7) == (int)GameData.BuildingStatus.completelyFixed)
            {
                resource4PanelObject.SetActive(true);
            } else
            {
                resource4PanelObject.SetActive(false);
            }
        }
        else if(SaveGameController.currentData.currentMap == 1)
        {
            if(GameData.getBuildingStatus(30) == (int)GameData.BuildingStatus.completelyFixed)
            {
                resource1PanelObject.SetActive(true);
            } else
            {
                resource1PanelObject.SetActive(false);
            }
            if (GameData.getBuildingStatus(31) == (int)GameData.BuildingStatus.completelyFixed)
            {
                resource2PanelObject.SetActive(true);
            }
            else
            {
                resource2PanelObject.SetActive(false);
            }
            if (GameData.getBuildingStatus(32) == (int)GameData.BuildingStatus.completelyFixed)
            {
                resource3PanelObject.SetActive(true);
            }
            else
            {
                resource3PanelObject.SetActive(false);
            }
            if (GameData.getBuildingStatus(33) == (int)GameData.BuildingStatus.completelyFixed)
            {
                resource4PanelObject.SetActive(true);
            }
            else
            {
                resource4PanelObject.SetActive(false);
            }
        }

        if(SaveGameController.currentData.currentMap == 2)
        {
            if (GameData.getBuildingStatus(56) == (int)GameData.BuildingStatus.completelyFixed)
            {
                resource1PanelObject.SetActive(true);
            }
            else
            {
                resource1PanelObject.SetActive(false);
            }
            if (GameData.getBuildingStatus(57) == (int)GameData.BuildingStatus.completelyFixed)
            {
                resource2PanelObject.SetActive(true);
            }
            else
            {
                resource2PanelObject.SetActive(false);
            }
            if (GameData.getBuildingStatus(58) == (int)GameData.BuildingStatus.completelyFixed)
            {
                resource3PanelObject.SetActive(true);
            }
            else
            {
                resource3PanelObject.SetActive(false);
            }
            if (GameData.getBuildingStatus(59) == (int)GameData.BuildingStatus.completelyFixed)
            {
                resource4PanelObject.SetActive(true);
            }
            else
            {
                resource4PanelObject.SetActive(false);
            }
        }
            

    }

    /// <summary>
    /// Titles follow the same slot order as the worker types used for costs and counts.
    /// </summary>
    private void setPanelTitles()
    {
        if(SaveGameController.currentData.currentMap == 0)
        {
            panel1TitleText.text = "Woodsmen";
            panel2TitleText.text = "Miners";
            panel3TitleText.text = "Fishermen";
            panel4TitleText.text = "Axemen";
        }
        else if (SaveGameController.currentData.currentMap == 1)
        {
            panel1TitleText.text = "Woodsmen";
            panel2TitleText.text = "Farmers";
            panel3TitleText.text = "Traders";
            panel4TitleText.text = "Rangers";
        }
        else if (SaveGameController.currentData.currentMap == 2)
        {
            panel1TitleText.text = "Hunters";
            panel2TitleText.text = "Farmers";
            panel3TitleText.text = "Woodsmen";
            panel4TitleText.text = "Seers";
        }
    }

    /// <summary>
    /// Spawns one sprite per saved worker of each type on this map, capped at 100 per type, so at
    /// most 400 at load.
    /// </summary>
    private void addWorkers()
    {
        // Reset before spawning; being static, it would otherwise keep its value from an earlier
        // load of the scene.
        totalWorkersSpawned = 0;

        if (SaveGameController.currentData.currentMap == 0)
        {
            for (int i = 0; i < Mathf.Min(100, SaveGameController.currentData.woodsmanPurchased); i++)
            {
                WorkerSpawner.spawnWorker(workerDisplayPanelObject, 1);
            }

            for (int i = 0; i < Mathf.Min(100, SaveGameController.currentData.minersPurchased); i++)
            {
                WorkerSpawner.spawnWorker(workerDisplayPanelObject, 2);
            }

            for (int i = 0; i < Mathf.Min(100, SaveGameController.currentData.huntersPurchased); i++)
            {
                WorkerSpawner.spawnWorker(workerDisplayPanelObject, 3);
            }

            for (int i = 0; i < Mathf.Min(100, SaveGameController.currentData.meleeWarriorsPurchased); i++)
            {
                WorkerSpawner.spawnWorker(workerDisplayPanelObject, 4);
            }
        }
        else if(SaveGameController.currentData.currentMap == 1)
        {
			for (int i = 0; i < Mathf.Min(100, SaveGameController.currentData.woodsmanPurchased); i++)
            {
                WorkerSpawner.spawnWorker(workerDisplayPanelObject, 1);
            }
            for (int i = 0; i < Mathf.Min(100, SaveGameController.currentData.farmersPurchased); i++)
            {
                WorkerSpawner.spawnWorker(workerDisplayPanelObject, 5);
            }

            for (int i = 0; i < Mathf.Min(100, SaveGameController.currentData.trainersPurchased); i++)
            {
                WorkerSpawner.spawnWorker(workerDisplayPanelObject, 6);
            }

            for (int i = 0; i < Mathf.Min(100, SaveGameController.currentData.rangedWarriorsPurchased); i++)
            {
                WorkerSpawner.spawnWorker(workerDisplayPanelObject, 7);
            }
        }

        if (SaveGameController.currentData.currentMap == 2)
        {
            for (int i = 0; i < Mathf.Min(100, SaveGameController.currentData.huntersPurchased); i++)
            {
                WorkerSpawner.spawnWorker(workerDisplayPanelObject, 3);
            }
            for (int i = 0; i < Mathf.Min(100, SaveGameController.currentData.farmersPurchased); i++)
            {
                WorkerSpawner.spawnWorker(workerDisplayPanelObject, 5);
            }

            for (int i = 0; i < Mathf.Min(100, SaveGameController.currentData.woodsmanPurchased); i++)
            {
                WorkerSpawner.spawnWorker(workerDisplayPanelObject, 1);
            }

            for (int i = 0; i < Mathf.Min(100, SaveGameController.currentData.mageWarriorsPurchased); i++)
            {
                WorkerSpawner.spawnWorker(workerDisplayPanelObject, 8);
            }
        }
    }


    /// <summary>
    /// Counts ticks only while any worker is spawned. On the 801st tick since the last reset it
    /// draws a number from 1 to totalWorkersSpawned, since Random.Range's int upper bound is
    /// exclusive. It then sets triggerSpeech on the child named "worker" plus that number, if one
    /// exists. The counter resets either way, so a missing child just skips that attempt.
    /// </summary>
    private void chanceWorkerSpeech()
    {
        if (totalWorkersSpawned > 0)
        {
            workerSpeechChanceCounter++;

            if (workerSpeechChanceCounter > 800)
            {
                int tempRandomInt = UnityEngine.Random.Range(1, totalWorkersSpawned + 1);

                string childName = "worker" + tempRandomInt;
                Transform tempWorkerTransform = workerDisplayPanelObject.transform.FindChild(childName);

                if (tempWorkerTransform != null)
                {
                    tempWorkerTransform.gameObject.GetComponent<WorkerBehaviour>().triggerSpeech = true;
                }

                workerSpeechChanceCounter = 0;
            }
        }
    }



    /// <summary>
    /// Stages 40, 45 and 50 all set progress to 50 and show the intro tooltip, so coming back at
    /// stage 50 shows it again. Stage 55 prompts a hire, which performHire then moves to 60, and 65
    /// points to the gathering screen. Other stages show nothing.
    /// </summary>
    private void displayTutorialPopUp()
    {
        if (SaveGameController.currentData.tutorialProgress == 40 || SaveGameController.currentData.tutorialProgress == 45 || SaveGameController.currentData.tutorialProgress == 50)
        {
            TutorialProgressController.advanceTutorialVariable(50);

            TutorialTooltip.generateTooltip("This is the recruitment screen, here you can recruit workers to gather resources for you.", 4);
        }
        else if (SaveGameController.currentData.tutorialProgress == 55)
        {
            TutorialTooltip.generateTooltip("You've been gifted some gold.\n\nRecruit a woodsman by clicking on the 'hire' button!", 4);
        }
        else if (SaveGameController.currentData.tutorialProgress == 65)
        {
            TutorialTooltip.generateTooltip("Now head to the resource gathering screen to see your woodsman busy beavering away.", 2);
        }
    }

    /// <summary>
    /// Text and font come first, then the image, and the panel is activated last. The image comes
    /// from the item ID if set, otherwise from the monster ID, and is hidden when both are -1.
    /// </summary>
    private void showPopUp()
    {
        if (popupType == 0)
        {
            popUpTextComponent.text = string.Empty;
            popUpTextComponent.fontSize = 14;
            popUpTextComponent.alignment = TextAnchor.MiddleCenter;
        }
        else if (popupType == 1)
        {
            popUpTextComponent.text = popUpPanelStringStatic;
            popUpTextComponent.fontSize = 11;
            popUpTextComponent.alignment = TextAnchor.MiddleLeft;
        }

        if (popUpItemImageID != -1)
        {
            popUpImageObject.SetActive(true);
            popUpImageObject.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(popUpItemImageID);
        }
        else if (popUpMonsterImageID != -1)
        {
            popUpImageObject.SetActive(true);
            popUpImageObject.GetComponent<Image>().sprite = ResourceIconHandler.getNPCIcon(popUpMonsterImageID);
        }
        else
        {
            popUpImageObject.SetActive(false);
        }

        popUpPanel.SetActive(true);
    }
}

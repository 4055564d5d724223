/*
 * Builds and refreshes a two-panel production screen for whichever of three maps the save data
 * marks as current. It hides, greys or shows the item buttons, fills in per-resource costs and
 * time estimates, and switches each panel between its idle, in-progress and finished layouts.
 * Start runs every setup step once, and the order matters because setProgressInfo reaches the
 * sliders and remaining-time texts only through static copies assigned just before it. After that,
 * other code drives the screen through static fields: setting refreshQuantityTexts or displayPopUp
 * makes the next Update redraw costs and progress or open the pop-up, then clears the flag. Each
 * item slot's status of 0, 1 or 2 decides how it is drawn: 0 hides its button, 1 greys it, and 2
 * marks it as the active item whose ID getActiveItemID returns.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Panel 1 and panel 2 fields come in parallel numbered sets; each map fills only as many slots as
/// it uses, and the visibility methods deactivate the rest.
/// </summary>
public class ProductionSceneInitialiser : MonoBehaviour
{	
	/// <summary>
	/// Written once in Start with "x " and the abbreviated product of produceMultiplier and
	/// GameData.getProductionQuantityMultiplier(); Update never redraws it.
	/// </summary>
	public Text multiplierText;
	
	/// <summary>
	/// Six item buttons per panel; status 1 tints the button's Image grey, while status 0, or a
	/// slot the current map does not use, deactivates the whole object.
	/// </summary>
	public GameObject panel1Item1ButtonObject;
	public GameObject panel1Item2ButtonObject;
	public GameObject panel1Item3ButtonObject;
	public GameObject panel1Item4ButtonObject;
	public GameObject panel1Item5ButtonObject;
	public GameObject panel1Item6ButtonObject;
	public GameObject panel2Item1ButtonObject;
	public GameObject panel2Item2ButtonObject;
	public GameObject panel2Item3ButtonObject;
	public GameObject panel2Item4ButtonObject;
	public GameObject panel2Item5ButtonObject;
	public GameObject panel2Item6ButtonObject;
	
	/// <summary>
	/// Panel 1's four cost texts, filled by setRequirementText and coloured dark red when the
	/// scaled cost exceeds the stock; on map 2 only the first stays active.
	/// </summary>
	public Text panel1Required1TextComponent;
	public Text panel1Required2TextComponent;
	public Text panel1Required3TextComponent;
	public Text panel1Required4TextComponent;
	
	/// <summary>
	/// Panel 2's ten cost texts; map 0 keeps slots 1–4 active and map 1 keeps slots 1–8, and
	/// setReqResourceVisibility deactivates the others.
	/// </summary>
	public Text panel2Required1TextComponent;
	public Text panel2Required2TextComponent;
	public Text panel2Required3TextComponent;
	public Text panel2Required4TextComponent;
	public Text panel2Required5TextComponent;
	public Text panel2Required6TextComponent;
	public Text panel2Required7TextComponent;
	public Text panel2Required8TextComponent;
	public Text panel2Required9TextComponent;
	public Text panel2Required10TextComponent;
	
	/// <summary>
	/// The claim buttons show while a panel's status is 0 or 2 and hide while it is 1. The text
	/// objects must carry a Text component, because setProgressInfo fetches it to write either
	/// "Produce !" or the claim count.
	/// </summary>
	public GameObject claimButtonObjectPanel1;
	public GameObject claimButtonObjectPanel2;
	public GameObject claimButtonTextObject1;
	public GameObject claimButtonTextObject2;
	
	/// <summary>
	/// Status labels shown only while production is in progress, holding the item name and the
	/// quantity.
	/// </summary>
	public GameObject productionStatusPanel1Text;
	public GameObject productionStatusPanel2Text;
	
	public GameObject spawnObjectPanel1;
	public GameObject spawnObjectPanel2;
	
	/// <summary>
	/// Other code sets this to request one redraw of the cost texts and progress layout. Update
	/// performs the redraw on the next frame and resets the flag, so several requests in the same
	/// frame produce a single redraw.
	/// </summary>
	public static bool refreshQuantityTexts = false;
	
	public Text panel1TitleComponent;
	public Text panel2TitleComponent;
	
	public Slider productionPanel1Slider;
    /// <summary>
    /// Static handle that setProgressInfo uses instead of the instance field. It is null until
    /// Start runs, and each new instance's Start overwrites it with that instance's slider.
    /// </summary>
    public static Slider productionPanel1SliderStatic;

	public Slider productionPanel2Slider;
    public static Slider productionPanel2SliderStatic;

	public Text remainingTimePanel1Text;
    /// <summary>
    /// Assigned in Start together with the slider statics. setProgressInfo shows and hides these
    /// texts with the panel state but never writes their text.
    /// </summary>
    public static Text remainingTimePanel1TextStatic;

	public Text remainingTimePanel2Text;
    public static Text remainingTimePanel2TextStatic;
	
	public Text panel1ClaimButtonTextComponent;
	public Text panel2ClaimButtonTextComponent;
	
	/// <summary>
	/// These receive "Time required:", two line breaks, and then the duration as hours, minutes and
	/// seconds.
	/// </summary>
	public Text panel1RequiredTimeComponent;
	public Text panel2RequiredTimeComponent;
	
	/// <summary>
	/// setPanelVisibility can only deactivate this panel; when its building check passes, the panel
	/// keeps whatever active state the scene gave it.
	/// </summary>
	public GameObject panel2Object;
	
	/// <summary>
	/// Icons on the item buttons; setButtonImages assigns each one a sprite ID that is fixed per
	/// map.
	/// </summary>
	public GameObject panel1Button1Image;
    public GameObject panel1Button2Image;
    public GameObject panel1Button3Image;
    public GameObject panel1Button4Image;
    public GameObject panel1Button5Image;
    public GameObject panel1Button6Image;
	
	public GameObject panel2Button1Image;
    public GameObject panel2Button2Image;
    public GameObject panel2Button3Image;
    public GameObject panel2Button4Image;
    public GameObject panel2Button5Image;
    public GameObject panel2Button6Image;
	
	/// <summary>
	/// Icons beside the required-resource texts, indexed in step with the RequiredN text fields.
	/// </summary>
	public GameObject panel1Resource1Image;
    public GameObject panel1Resource2Image;
    public GameObject panel1Resource3Image;
    public GameObject panel1Resource4Image;
	
	public GameObject panel2Resource1Image;
    public GameObject panel2Resource2Image;
    public GameObject panel2Resource3Image;
    public GameObject panel2Resource4Image;
	public GameObject panel2Resource5Image;
    public GameObject panel2Resource6Image;
    public GameObject panel2Resource7Image;
    public GameObject panel2Resource8Image;
	public GameObject panel2Resource9Image;
    public GameObject panel2Resource10Image;
	
	/// <summary>
	/// Markers, one per panel, shown when the save's currentActivity matches that panel's value for
	/// the current map.
	/// </summary>
	public GameObject resource1HeroHead;
	public GameObject resource2HeroHead;
	
	/// <summary>
	/// Cancel buttons, visible only while their panel's production status is 1.
	/// </summary>
	public GameObject cancelButtonObject1;
	public GameObject cancelButtonObject2;
	
	/// <summary>
	/// Pop-up text and panel, filled and activated by showPopUp.
	/// </summary>
	public Text popUpTextComponent;
	public GameObject popUpPanel;
	
	/// <summary>
	/// Request flag for the pop-up: Update calls showPopUp once and clears it. popupType,
	/// popUpPanelStringStatic and the image IDs need to be set before the flag, because showPopUp
	/// reads them on that same frame.
	/// </summary>
	public static bool displayPopUp = false;
    public static int popUpTextID = 0;
    public static string popUpPanelStringStatic;

    /// <summary>
    /// Type 0 gives empty, centred 14-point text, and type 1 shows popUpPanelStringStatic
    /// left-aligned at 11 points. Any other value leaves the text empty and keeps the previous font
    /// size and alignment.
    /// </summary>
    public static int popupType = 0;

    /// <summary>
    /// Batch multiplier, default 1, applied to every displayed cost and also passed, times the
    /// quantity multiplier, to the duration lookup. Example: a base cost of 20 with a multiplier of
    /// 5 is shown as 100.
    /// </summary>
    public static int produceMultiplier = 1;
    /// <summary>
    /// A value of -1 means no image; when both IDs are set, the item sprite wins over the NPC icon.
    /// showPopUp never resets them, so a value stays in effect for later pop-ups until other code
    /// changes it.
    /// </summary>
    public static int popUpItemImageID = -1;
    public static int popUpMonsterImageID = -1;
	
	/// <summary>
	/// Image slot inside the pop-up, deactivated when neither ID is set.
	/// </summary>
	public GameObject popUpImageObject;
	
	// Use this for initialization
	void Start ()
	{
		// Example: produceMultiplier 10 and a quantity multiplier of 2 produce "x " followed by
		// the abbreviation of 20.
		multiplierText.text = "x " + GameData.abbreviateValue(produceMultiplier * GameData.getProductionQuantityMultiplier());
		// Button states and cost texts are set before the static handles exist; neither step reads
		// them.
		initialiseButtonsState();
		setRequirementText();
		setButtonImages();
		setResourceImages();
		setPanelTitles();
		
		// These static copies must be assigned before setProgressInfo, which reaches the sliders
		// and time texts only through them.
		productionPanel1SliderStatic = productionPanel1Slider;
		productionPanel2SliderStatic = productionPanel2Slider;
		remainingTimePanel1TextStatic = remainingTimePanel1Text;
		remainingTimePanel2TextStatic = remainingTimePanel2Text;
		
		setProgressInfo();
		// The visibility passes run after the sprite and text passes, so the slots they deactivate
		// are already filled; deactivating an object does not clear its content.
		setPanelVisibility();
		setReqResourceVisibility();
		setHeroHeadAppearance();
		
		// Runs after all layout work; only certain tutorialProgress values produce a tooltip.
		displayTutorialPopUp();
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Only the cost texts, time estimates and progress layout are redrawn here; button states,
		// images, titles and the multiplier label stay as Start left them.
		if (refreshQuantityTexts == true)
		{
			setRequirementText();
			setProgressInfo();
			refreshQuantityTexts = false;
		}
		
		// The flag is cleared after showing, so each request opens the pop-up once.
		if (displayPopUp == true)
		{
			showPopUp();
			displayPopUp = false;
		}
	}
	
	/// <summary>
	/// This method can only hide panel 2, which happens when the building status checked for the
	/// current map falls short. A map value other than 0–2 leaves the panel untouched.
	/// </summary>
	private void setPanelVisibility()
	{
		if (SaveGameController.currentData.currentMap == 0)
		{
			// Maps 0 and 2 require exactly the completelyFixed status, whereas map 1 hides the
			// panel for any status below 2.
			if (GameData.getBuildingStatus(9) != (int)GameData.BuildingStatus.completelyFixed)
			{
				panel2Object.SetActive(false);
			}
		}
		else if (SaveGameController.currentData.currentMap == 1)
		{
			if (GameData.getBuildingStatus(51) < 2)
			{
				panel2Object.SetActive(false);
			}
		}
		else if (SaveGameController.currentData.currentMap == 2)
		{
			if (GameData.getBuildingStatus(61) != (int)GameData.BuildingStatus.completelyFixed)
			{
				panel2Object.SetActive(false);
			}
		}
	}
	
	/// <summary>
	/// For each slot, status 0 deactivates the button and status 1 tints it to 40% grey; status 2
	/// or any other value keeps the colour set in the scene. Slots the current map never uses are
	/// deactivated unconditionally.
	/// </summary>
	private void initialiseButtonsState()
	{
		if (SaveGameController.currentData.currentMap == 0)
		{
			if (SaveGameController.currentData.smithyItem1Status == 0)
			{
				panel1Item1ButtonObject.SetActive(false);
			}
			
			if (SaveGameController.currentData.smithyItem2Status == 0)
			{
				panel1Item2ButtonObject.SetActive(false);
			}
			
			if (SaveGameController.currentData.smithyItem3Status == 0)
			{
				panel1Item3ButtonObject.SetActive(false);
			}
			
			if (SaveGameController.currentData.smithyItem4Status == 0)
			{
				panel1Item4ButtonObject.SetActive(false);
			}
			
			if (SaveGameController.currentData.smithyItem5Status == 0)
			{
				panel1Item5ButtonObject.SetActive(false);
			}
			
			if (SaveGameController.currentData.smithyItem6Status == 0)
			{
				panel1Item6ButtonObject.SetActive(false);
			}
			
			if (SaveGameController.currentData.kitchenItem1Status == 0)
			{
				panel2Item1ButtonObject.SetActive(false);
			}
			
			if (SaveGameController.currentData.kitchenItem2Status == 0)
			{
				panel2Item2ButtonObject.SetActive(false);
			}
			
			if (SaveGameController.currentData.kitchenItem3Status == 0)
			{
				panel2Item3ButtonObject.SetActive(false);
			}
			
			if (SaveGameController.currentData.kitchenItem4Status == 0)
			{
				panel2Item4ButtonObject.SetActive(false);
			}
			
			// Map 0 has only four panel 2 items, so slots 5 and 6 are always hidden.
			panel2Item5ButtonObject.SetActive(false);
			panel2Item6ButtonObject.SetActive(false);
			
			// This is the greying pass. A slot hidden above had status 0, so it can never also be
			// status 1, and the two passes never act on the same button.
			if (SaveGameController.currentData.smithyItem1Status == 1)
			{
				panel1Item1ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
			}
			
			if (SaveGameController.currentData.smithyItem2Status == 1)
			{
				panel1Item2ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
			}
			
			if (SaveGameController.currentData.smithyItem3Status == 1)
			{
				panel1Item3ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
			}
			
			if (SaveGameController.currentData.smithyItem4Status == 1)
			{
				panel1Item4ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
			}
			
			if (SaveGameController.currentData.smithyItem5Status == 1)
			{
				panel1Item5ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
			}
			
			if (SaveGameController.currentData.smithyItem6Status == 1)
			{
				panel1Item6ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
			}
			
			if (SaveGameController.currentData.kitchenItem1Status == 1)
			{
				panel2Item1ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
			}
			
			if (SaveGameController.currentData.kitchenItem2Status == 1)
			{
				panel2Item2ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
			}
			
			if (SaveGameController.currentData.kitchenItem3Status == 1)
			{
				panel2Item3ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
			}
			
			if (SaveGameController.currentData.kitchenItem4Status == 1)
			{
				panel2Item4ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
			}
		}
		else if (SaveGameController.currentData.currentMap == 1)
		{
			if (SaveGameController.currentData.woodworkUnlockItem1Status == 0)
			{
				panel1Item1ButtonObject.SetActive(false);
			}
			
			if (SaveGameController.currentData.woodworkUnlockItem2Status == 0)
			{
				panel1Item2ButtonObject.SetActive(false);
			}
			
			if (SaveGameController.currentData.woodworkUnlockItem3Status == 0)
			{
				panel1Item3ButtonObject.SetActive(false);
			}
			
			// Map 1 has three panel 1 items and four panel 2 items.
			panel1Item4ButtonObject.SetActive(false);
			panel1Item5ButtonObject.SetActive(false);
			panel1Item6ButtonObject.SetActive(false);
			
			if (SaveGameController.currentData.vegFooderyUnlockItem1Status == 0)
			{
				panel2Item1ButtonObject.SetActive(false);
			}
			
			if (SaveGameController.currentData.vegFooderyUnlockItem2Status == 0)
			{
				panel2Item2ButtonObject.SetActive(false);
			}
			
			if (SaveGameController.currentData.vegFooderyUnlockItem3Status == 0)
			{
				panel2Item3ButtonObject.SetActive(false);
			}
			
			if (SaveGameController.currentData.vegFooderyUnlockItem4Status == 0)
			{
				panel2Item4ButtonObject.SetActive(false);
			}
			
			panel2Item5ButtonObject.SetActive(false);
			panel2Item6ButtonObject.SetActive(false);
			
			if (SaveGameController.currentData.woodworkUnlockItem1Status == 1)
			{
				panel1Item1ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
			}
			
			if (SaveGameController.currentData.woodworkUnlockItem2Status == 1)
			{
				panel1Item2ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
			}
			
			if (SaveGameController.currentData.woodworkUnlockItem3Status == 1)
			{
				panel1Item3ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
			}
			
			if (SaveGameController.currentData.vegFooderyUnlockItem1Status == 1)
			{
				panel2Item1ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
			}
			
			if (SaveGameController.currentData.vegFooderyUnlockItem2Status == 1)
			{
				panel2Item2ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
			}
			
			if (SaveGameController.currentData.vegFooderyUnlockItem3Status == 1)
			{
				panel2Item3ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
			}
			
			if (SaveGameController.currentData.vegFooderyUnlockItem4Status == 1)
			{
				panel2Item4ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
			}
		}
		else if (SaveGameController.currentData.currentMap == 2)
		{
			// Map 2 uses all six slots on both panels.
			if (SaveGameController.currentData.clothingUnlockItem1Status == 0)
			{
				panel1Item1ButtonObject.SetActive(false);
			}
			
			if (SaveGameController.currentData.clothingUnlockItem2Status == 0)
			{
				panel1Item2ButtonObject.SetActive(false);
			}
			
			if (SaveGameController.currentData.clothingUnlockItem3Status == 0)
			{
				panel1Item3ButtonObject.SetActive(false);
			}
			
			if (SaveGameController.currentData.clothingUnlockItem4Status == 0)
			{
				panel1Item4ButtonObject.SetActive(false);
			}
			
			if (SaveGameController.currentData.clothingUnlockItem5Status == 0)
			{
				panel1Item5ButtonObject.SetActive(false);
			}
			
			if (SaveGameController.currentData.clothingUnlockItem6Status == 0)
			{
				panel1Item6ButtonObject.SetActive(false);
			}
			
			if (SaveGameController.currentData.brewingUnlockItem1Status == 0)
			{
				panel2Item1ButtonObject.SetActive(false);
			}
			
			if (SaveGameController.currentData.brewingUnlockItem2Status == 0)
			{
				panel2Item2ButtonObject.SetActive(false);
			}
			
			if (SaveGameController.currentData.brewingUnlockItem3Status == 0)
			{
				panel2Item3ButtonObject.SetActive(false);
			}
			
			if (SaveGameController.currentData.brewingUnlockItem4Status == 0)
			{
				panel2Item4ButtonObject.SetActive(false);
			}
			
			if (SaveGameController.currentData.brewingUnlockItem5Status == 0)
			{
				panel2Item5ButtonObject.SetActive(false);
			}
			
			if (SaveGameController.currentData.brewingUnlockItem6Status == 0)
			{
				panel2Item6ButtonObject.SetActive(false);
			}
			
			if (SaveGameController.currentData.clothingUnlockItem1Status == 1)
			{
				panel1Item1ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
			}
			
			if (SaveGameController.currentData.clothingUnlockItem2Status == 1)
			{
				panel1Item2ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
			}
			
			if (SaveGameController.currentData.clothingUnlockItem3Status == 1)
			{
				panel1Item3ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
			}
			
			if (SaveGameController.currentData.clothingUnlockItem4Status == 1)
			{
				panel1Item4ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
			}
			
			if (SaveGameController.currentData.clothingUnlockItem5Status == 1)
			{
				panel1Item5ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
			}
			
			if (SaveGameController.currentData.clothingUnlockItem6Status == 1)
			{
				panel1Item6ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
			}
			
			if (SaveGameController.currentData.brewingUnlockItem1Status == 1)
			{
				panel2Item1ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
			}
			
			if (SaveGameController.currentData.brewingUnlockItem2Status == 1)
			{
				panel2Item2ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
			}
			
			if (SaveGameController.currentData.brewingUnlockItem3Status == 1)
			{
				panel2Item3ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
			}

			if (SaveGameController.currentData.brewingUnlockItem4Status == 1)
			{
				panel2Item4ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
			}
			
			if (SaveGameController.currentData.brewingUnlockItem5Status == 1)
			{
				panel2Item5ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
			}
			
			if (SaveGameController.currentData.brewingUnlockItem6Status == 1)
			{
				panel2Item6ButtonObject.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f);
			}
		}
    }
	
	/// <summary>
	/// Fills both panels' cost texts, colours and time estimates for the items getActiveItemID
	/// reports as active. When no slot is active, the ID passed to GameData is 0.
	/// </summary>
	private void setRequirementText()
	{
		// Dark red marks a cost larger than the player's stock; black marks one that can be met.
		Color notEnoughTextColour = new Color(0.5f, 0, 0);
		Color enoughTextColour = new Color(0, 0, 0);
		
		long panel1Avail1 = 0;
        long panel1Avail2 = 0;
        long panel1Avail3 = 0;
		long panel1Avail4 = 0;
		
		long panel2Avail1 = 0;
        long panel2Avail2 = 0;
        long panel2Avail3 = 0;
        long panel2Avail4 = 0;
        long panel2Avail5 = 0;
        long panel2Avail6 = 0;
        long panel2Avail7 = 0;
        long panel2Avail8 = 0;
        long panel2Avail9 = 0;
        long panel2Avail10 = 0;
		
		// Costs are int while stock values are long, so the comparisons below widen each cost to
		// long.
		int production1Cost1 = 0; int production1Cost2 = 0; int production1Cost3 = 0; int production1Cost4 = 0;
        int production2Cost1 = 0; int production2Cost2 = 0; int production2Cost3 = 0; int production2Cost4 = 0;
        int production2Cost5 = 0; int production2Cost6 = 0; int production2Cost7 = 0; int production2Cost8 = 0;
        int production2Cost9 = 0; int production2Cost10 = 0;

		int activeProduction1ItemID = getActiveItemID(1);
        // Panel 1 displays only four cost and stock slots. The extra out values land in panel 2's
        // locals for slots 5–10, which the panel 2 calls reassign before anything reads them.
        GameData.getProductionItemCost(activeProduction1ItemID, out production1Cost1, out production1Cost2, out production1Cost3, out production1Cost4, out production2Cost5, out production2Cost6, out production2Cost7, out production2Cost8, out production2Cost9, out production2Cost10);
		GameData.getProductionAvailResource(activeProduction1ItemID, out panel1Avail1, out panel1Avail2, out panel1Avail3, out panel1Avail4, out panel2Avail5, out panel2Avail6, out panel2Avail7, out panel2Avail8, out panel2Avail9, out panel2Avail10);
		
		// Only panel 1's four displayed costs are scaled by produceMultiplier.
		production1Cost1 = production1Cost1 * produceMultiplier; production1Cost2 = production1Cost2 * produceMultiplier; production1Cost3 = production1Cost3 * produceMultiplier; production1Cost4 = production1Cost4 * produceMultiplier;

		// A cost of zero or less is shown as the literal "0" and is not passed to abbreviateValue.
		if (production1Cost1 > 0)
		{
			panel1Required1TextComponent.text = GameData.abbreviateValue(production1Cost1);
		}
		else
		{
			panel1Required1TextComponent.text = "0";
		}
		
		if (production1Cost2 > 0)
		{
			panel1Required2TextComponent.text = GameData.abbreviateValue(production1Cost2);
		}
		else
		{
			panel1Required2TextComponent.text = "0";
		}
		
		if (production1Cost3 > 0)
		{
			panel1Required3TextComponent.text = GameData.abbreviateValue(production1Cost3);
		}
		else
		{
			panel1Required3TextComponent.text = "0";
		}
		
		if (production1Cost4 > 0)
		{
			panel1Required4TextComponent.text = GameData.abbreviateValue(production1Cost4);
		}
		else
		{
			panel1Required4TextComponent.text = "0";
		}
		
		// The colour check compares the already-multiplied cost with the stock. A cost of 20 times
		// a multiplier of 5 gives 100: against 80 in stock it turns red, but against exactly 100
		// it stays black because the test is strictly greater.
		if (production1Cost1 > panel1Avail1)
		{
			panel1Required1TextComponent.color = notEnoughTextColour;
		}
		else
		{
			panel1Required1TextComponent.color = enoughTextColour;
		}
		
		if (production1Cost2 > panel1Avail2)
		{
			panel1Required2TextComponent.color = notEnoughTextColour;
		}
		else
		{
			panel1Required2TextComponent.color = enoughTextColour;
		}
		
		if (production1Cost3 > panel1Avail3)
		{
			panel1Required3TextComponent.color = notEnoughTextColour;
		}
		else
		{
			panel1Required3TextComponent.color = enoughTextColour;
		}
		
		if (production1Cost4 > panel1Avail4)
		{
			panel1Required4TextComponent.color = notEnoughTextColour;
		}
		else
		{
			panel1Required4TextComponent.color = enoughTextColour;
		}
		
		// The duration in seconds is requested for the whole batch size, so changing the
		// multiplier can change the time shown.
		float production1Duration = GameData.getProductionBaseDuration(1, activeProduction1ItemID, produceMultiplier * GameData.getProductionQuantityMultiplier());
        
		// The cast binds before the division, making this integer division of truncated seconds.
		// For 3725.5 s this gives 3725 / 3600 = 1 hour, the next line gives (int)62.09 % 60 = 2
		// minutes, and the one after gives (int)5.5 = 5 seconds, displayed as "1h 2m 5s".
		int time1productionHours = (int)production1Duration / (60 * 60);
        int time1productionMin = (int)(production1Duration / 60) % 60;
        int time1productionSec = (int)(production1Duration % 60);

        if (time1productionSec == 60)
        {
            time1productionSec = 0;
        }
		
		// The "n0" format groups digits with the current culture's separator and shows no
		// decimals, so 1234 hours appears as "1,234" under an English culture.
		panel1RequiredTimeComponent.text = "Time required:" + "\n" + "\n" + time1productionHours.ToString("n0") + "h " + time1productionMin.ToString("n0") + "m " + time1productionSec.ToString("n0") + "s";

		
		// Panel 2 repeats the same steps, using all ten cost and stock slots.
		int activeProduction2ItemID = getActiveItemID(2);
		GameData.getProductionItemCost(activeProduction2ItemID, out production2Cost1, out production2Cost2, out production2Cost3, out production2Cost4, out production2Cost5, out production2Cost6, out production2Cost7, out production2Cost8, out production2Cost9, out production2Cost10);
        GameData.getProductionAvailResource(activeProduction2ItemID, out panel2Avail1, out panel2Avail2, out panel2Avail3, out panel2Avail4, out panel2Avail5, out panel2Avail6, out panel2Avail7, out panel2Avail8, out panel2Avail9, out panel2Avail10);
		
		// All ten panel 2 costs are scaled, including slots that are deactivated on the current
		// map.
		production2Cost1 = production2Cost1 * produceMultiplier; production2Cost2 = production2Cost2 * produceMultiplier; production2Cost3 = production2Cost3 * produceMultiplier; production2Cost4 = production2Cost4 * produceMultiplier;
        production2Cost5 = production2Cost5 * produceMultiplier; production2Cost6 = production2Cost6 * produceMultiplier; production2Cost7 = production2Cost7 * produceMultiplier; production2Cost8 = production2Cost8 * produceMultiplier;
        production2Cost9 = production2Cost9 * produceMultiplier; production2Cost10 = production2Cost10 * produceMultiplier;

		if (production2Cost1 > 0)
		{
			panel2Required1TextComponent.text = GameData.abbreviateValue(production2Cost1);
		}
		else
		{
			panel2Required1TextComponent.text = "0";
		}
		
		if (production2Cost2 > 0)
		{
			panel2Required2TextComponent.text = GameData.abbreviateValue(production2Cost2);
		}
		else
		{
			panel2Required2TextComponent.text = "0";
		}
		
		if (production2Cost3 > 0)
		{
			panel2Required3TextComponent.text = GameData.abbreviateValue(production2Cost3);
		}
		else
		{
			panel2Required3TextComponent.text = "0";
		}
		
		if (production2Cost4 > 0)
		{
			panel2Required4TextComponent.text = GameData.abbreviateValue(production2Cost4);
		}
		else
		{
			panel2Required4TextComponent.text = "0";
		}
		
		if (production2Cost5 > 0)
		{
			panel2Required5TextComponent.text = GameData.abbreviateValue(production2Cost5);
		}
		else
		{
			panel2Required5TextComponent.text = "0";
		}
		
		if (production2Cost6 > 0)
		{
			panel2Required6TextComponent.text = GameData.abbreviateValue(production2Cost6);
		}
		else
		{
			panel2Required6TextComponent.text = "0";
		}
		
		if (production2Cost7 > 0)
		{
			panel2Required7TextComponent.text = GameData.abbreviateValue(production2Cost7);
		}
		else
		{
			panel2Required7TextComponent.text = "0";
		}
		
		if (production2Cost8 > 0)
		{
			panel2Required8TextComponent.text = GameData.abbreviateValue(production2Cost8);
		}
		else
		{
			panel2Required8TextComponent.text = "0";
		}
		
		if (production2Cost9 > 0)
		{
			panel2Required9TextComponent.text = GameData.abbreviateValue(production2Cost9);
		}
		else
		{
			panel2Required9TextComponent.text = "0";
		}
		
		if (production2Cost10 > 0)
		{
			panel2Required10TextComponent.text = GameData.abbreviateValue(production2Cost10);
		}
		else
		{
			panel2Required10TextComponent.text = "0";
		}
		
		// Same strictly-greater test as panel 1; hidden slots are still coloured.
		if (production2Cost1 > panel2Avail1)
		{
			panel2Required1TextComponent.color = notEnoughTextColour;
		}
		else
		{
			panel2Required1TextComponent.color = enoughTextColour;
		}
		
		if (production2Cost2 > panel2Avail2)
		{
			panel2Required2TextComponent.color = notEnoughTextColour;
		}
		else
		{
			panel2Required2TextComponent.color = enoughTextColour;
		}
		
		if (production2Cost3 > panel2Avail3)
		{
			panel2Required3TextComponent.color = notEnoughTextColour;
		}
		else
		{
			panel2Required3TextComponent.color = enoughTextColour;
		}
		
		if (production2Cost4 > panel2Avail4)
		{
			panel2Required4TextComponent.color = notEnoughTextColour;
		}
		else
		{
			panel2Required4TextComponent.color = enoughTextColour;
		}
		
		if (production2Cost5 > panel2Avail5)
		{
			panel2Required5TextComponent.color = notEnoughTextColour;
		}
		else
		{
			panel2Required5TextComponent.color = enoughTextColour;
		}
		
		if (production2Cost6 > panel2Avail6)
		{
			panel2Required6TextComponent.color = notEnoughTextColour;
		}
		else
		{
			panel2Required6TextComponent.color = enoughTextColour;
		}
		
		if (production2Cost7 > panel2Avail7)
		{
			panel2Required7TextComponent.color = notEnoughTextColour;
		}
		else
		{
			panel2Required7TextComponent.color = enoughTextColour;
		}
		
		if (production2Cost8 > panel2Avail8)
		{
			panel2Required8TextComponent.color = notEnoughTextColour;
		}
		else
		{
			panel2Required8TextComponent.color = enoughTextColour;
		}
		
		if (production2Cost9 > panel2Avail9)
		{
			panel2Required9TextComponent.color = notEnoughTextColour;
		}
		else
		{
			panel2Required9TextComponent.color = enoughTextColour;
		}
		
		if (production2Cost10 > panel2Avail10)
		{
			panel2Required10TextComponent.color = notEnoughTextColour;
		}
		else
		{
			panel2Required10TextComponent.color = enoughTextColour;
		}
		
		// Panel 1's duration and time variables are reused for panel 2, and production place 2 is
		// passed to the lookup.
		production1Duration = GameData.getProductionBaseDuration(2, activeProduction2ItemID, produceMultiplier * GameData.getProductionQuantityMultiplier());
        
		time1productionHours = (int)production1Duration / (60 * 60);
        time1productionMin = (int)(production1Duration / 60) % 60;
        time1productionSec = (int)(production1Duration % 60);

        if (time1productionSec == 60)
        {
            time1productionSec = 0;
        }
		
		panel2RequiredTimeComponent.text = "Time required:" + "\n" + "\n" + time1productionHours.ToString("n0") + "h " + time1productionMin.ToString("n0") + "m " + time1productionSec.ToString("n0") + "s";
	}
	
	/// <summary>
	/// Public and static, so it can be called without an instance. It returns the item ID fixed to
	/// the first slot, in order, whose status is 2 for the given place on the current map. It
	/// returns 0 if no slot has status 2, if the place is not 1 or 2, or if the map is not 0–2.
	/// </summary>
	public static int getActiveItemID(int productionPlace)
	{
		int activeProductionItemID = 0;
		
		if (SaveGameController.currentData.currentMap == 0)
		{
			// If several slots had status 2, the lowest-numbered one would win because of the
			// else-if chain.
			if (productionPlace == 1)
			{
				if (SaveGameController.currentData.smithyItem1Status == 2)
				{
					activeProductionItemID = 1;
				}
				else if (SaveGameController.currentData.smithyItem2Status == 2)
				{
					activeProductionItemID = 2;
				}
				else if (SaveGameController.currentData.smithyItem3Status == 2)
				{
					activeProductionItemID = 3;
				}
				else if (SaveGameController.currentData.smithyItem4Status == 2)
				{
					activeProductionItemID = 4;
				}
				else if (SaveGameController.currentData.smithyItem5Status == 2)
				{
					activeProductionItemID = 5;
				}
				else if (SaveGameController.currentData.smithyItem6Status == 2)
				{
					activeProductionItemID = 6;
				}
			}
			else if (productionPlace == 2)
			{
				// Map 0 panel 2 slots 1–4 map to IDs 7–10.
				if (SaveGameController.currentData.kitchenItem1Status == 2)
				{
					activeProductionItemID = 7;
				}
				else if (SaveGameController.currentData.kitchenItem2Status == 2)
				{
					activeProductionItemID = 8;
				}
				else if (SaveGameController.currentData.kitchenItem3Status == 2)
				{
					activeProductionItemID = 9;
				}
				else if (SaveGameController.currentData.kitchenItem4Status == 2)
				{
					activeProductionItemID = 10;
				}
			}
		}
		else if (SaveGameController.currentData.currentMap == 1)
		{
			// Map 1 uses IDs 11–13 for panel 1 and IDs 14–17 for panel 2.
			if (productionPlace == 1)
			{
				if (SaveGameController.currentData.woodworkUnlockItem1Status == 2)
				{
					activeProductionItemID = 11;
				}
				else if (SaveGameController.currentData.woodworkUnlockItem2Status == 2)
				{
					activeProductionItemID = 12;
				}
				else if (SaveGameController.currentData.woodworkUnlockItem3Status == 2)
				{
					activeProductionItemID = 13;
				}
			}
			else if (productionPlace == 2)
			{
				if (SaveGameController.currentData.vegFooderyUnlockItem1Status == 2)
				{
					activeProductionItemID = 14;
				}
				else if (SaveGameController.currentData.vegFooderyUnlockItem2Status == 2)
				{
					activeProductionItemID = 15;
				}
				else if (SaveGameController.currentData.vegFooderyUnlockItem3Status == 2)
				{
					activeProductionItemID = 16;
				}
				else if (SaveGameController.currentData.vegFooderyUnlockItem4Status == 2)
				{
					activeProductionItemID = 17;
				}
			}
		}
		else if (SaveGameController.currentData.currentMap == 2)
		{
			// On map 2 the ID ranges run opposite to panel order: panel 1 gets 24–29 and panel 2
			// gets 18–23. For example, brewing slot 3 at status 2 returns 20.
			if (productionPlace == 1)
			{
				if (SaveGameController.currentData.clothingUnlockItem1Status == 2)
				{
					activeProductionItemID = 24;
				}
				else if (SaveGameController.currentData.clothingUnlockItem2Status == 2)
				{
					activeProductionItemID = 25;
				}
				else if (SaveGameController.currentData.clothingUnlockItem3Status == 2)
				{
					activeProductionItemID = 26;
				}
				else if (SaveGameController.currentData.clothingUnlockItem4Status == 2)
				{
					activeProductionItemID = 27;
				}
				else if (SaveGameController.currentData.clothingUnlockItem5Status == 2)
				{
					activeProductionItemID = 28;
				}
				else if (SaveGameController.currentData.clothingUnlockItem6Status == 2)
				{
					activeProductionItemID = 29;
				}
			}
			else if (productionPlace == 2)
			{
				if (SaveGameController.currentData.brewingUnlockItem1Status == 2)
				{
					activeProductionItemID = 18;
				}
				else if (SaveGameController.currentData.brewingUnlockItem2Status == 2)
				{
					activeProductionItemID = 19;
				}
				else if (SaveGameController.currentData.brewingUnlockItem3Status == 2)
				{
					activeProductionItemID = 20;
				}
				else if (SaveGameController.currentData.brewingUnlockItem4Status == 2)
				{
					activeProductionItemID = 21;
				}
				else if (SaveGameController.currentData.brewingUnlockItem5Status == 2)
				{
					activeProductionItemID = 22;
				}
				else if (SaveGameController.currentData.brewingUnlockItem6Status == 2)
				{
					activeProductionItemID = 23;
				}
			}
		}
		
		return activeProductionItemID;
	}
	
	/// <summary>
	/// Sets each panel's layout from its production status. Status 0 and status 2 show the claim
	/// button with different labels, while status 1 shows the name, slider, remaining time and
	/// cancel button instead. Any other status leaves that panel unchanged, and because the method
	/// reads the static handles it must run after Start assigns them.
	/// </summary>
	private void setProgressInfo()
	{
		if (SaveGameController.currentData.production1Status == 0) // Not started
		{
			claimButtonObjectPanel1.SetActive(true);
			productionStatusPanel1Text.SetActive(false);
            productionPanel1SliderStatic.gameObject.SetActive(false);
            remainingTimePanel1TextStatic.gameObject.SetActive(false);
			cancelButtonObject1.SetActive(false);
			
			// The label lives on a Text component of the label object, fetched again on every
			// call.
			claimButtonTextObject1.GetComponent<Text>().text = "Produce !";
		}
		else if (SaveGameController.currentData.production1Status == 1) // In progress
		{
			claimButtonObjectPanel1.SetActive(false);
			productionStatusPanel1Text.SetActive(true);
            productionPanel1SliderStatic.gameObject.SetActive(true);
            remainingTimePanel1TextStatic.gameObject.SetActive(true);
			cancelButtonObject1.SetActive(true);
			
			string productionPanel1ItemName;
			// Uses the saved producing item ID rather than getActiveItemID, so the label names the
			// item that was actually started.
			productionPanel1ItemName = GameData.getProductionItemName(SaveGameController.currentData.producing1ItemID);
			
            // Example: an item name with quantity 1500 becomes the name, then " (x ", then the
            // abbreviation of 1500, then ")".
            productionStatusPanel1Text.GetComponent<Text>().text = productionPanel1ItemName + " (x " + GameData.abbreviateValue(SaveGameController.currentData.production1QuantityToClaim).ToString() + ")";
		}
		else if (SaveGameController.currentData.production1Status == 2) // Finished
		{
			claimButtonObjectPanel1.SetActive(true);
			productionStatusPanel1Text.SetActive(false);
            productionPanel1SliderStatic.gameObject.SetActive(false);
            remainingTimePanel1TextStatic.gameObject.SetActive(false);
			cancelButtonObject1.SetActive(false);
			
			// The finished label shows the claimable quantity between "Claim (" and " available)".
			claimButtonTextObject1.GetComponent<Text>().text = "Claim (" + GameData.abbreviateValue(SaveGameController.currentData.production1QuantityToClaim).ToString() + " available)";
		}
		
		// Panel 2 moves through the same three states independently of panel 1.
		if (SaveGameController.currentData.production2Status == 0) // Not started
		{
			claimButtonObjectPanel2.SetActive(true);
			productionStatusPanel2Text.SetActive(false);
            productionPanel2SliderStatic.gameObject.SetActive(false);
            remainingTimePanel2TextStatic.gameObject.SetActive(false);
			cancelButtonObject2.SetActive(false);
			
			claimButtonTextObject2.GetComponent<Text>().text = "Produce !";
		}
		else if (SaveGameController.currentData.production2Status == 1) // In progress
		{
			claimButtonObjectPanel2.SetActive(false);
			productionStatusPanel2Text.SetActive(true);
            productionPanel2SliderStatic.gameObject.SetActive(true);
            remainingTimePanel2TextStatic.gameObject.SetActive(true);
			cancelButtonObject2.SetActive(true);
			
			string productionPanel2ItemName;
			productionPanel2ItemName = GameData.getProductionItemName(SaveGameController.currentData.producing2ItemID);
			
            productionStatusPanel2Text.GetComponent<Text>().text = productionPanel2ItemName + " (x " + GameData.abbreviateValue(SaveGameController.currentData.production2QuantityToClaim).ToString() + ")";
		}
		else if (SaveGameController.currentData.production2Status == 2) // Finished
		{
			claimButtonObjectPanel2.SetActive(true);
			productionStatusPanel2Text.SetActive(false);
            productionPanel2SliderStatic.gameObject.SetActive(false);
            remainingTimePanel2TextStatic.gameObject.SetActive(false);
			cancelButtonObject2.SetActive(false);
			
			claimButtonTextObject2.GetComponent<Text>().text = "Claim (" + GameData.abbreviateValue(SaveGameController.currentData.production2QuantityToClaim).ToString() + " available)";
		}
	}
	
	/// <summary>
	/// Assigns sprite IDs that are fixed per map to the item buttons. Only the slots a map uses
	/// receive a sprite; the others keep the scene's sprite and are hidden by
	/// initialiseButtonsState.
	/// </summary>
	private void setButtonImages()
	{
		if (SaveGameController.currentData.currentMap == 0)
		{
			panel1Button1Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(22);
			panel1Button2Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(23);
			panel1Button3Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(24);
			panel1Button4Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(25);
			panel1Button5Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(26);
			panel1Button6Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(27);
			
			panel2Button1Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(28);
            panel2Button2Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(29);
            panel2Button3Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(30);
            panel2Button4Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(31);
		}
		else if (SaveGameController.currentData.currentMap == 1)
		{
			panel1Button1Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(72);
			panel1Button2Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(73);
			panel1Button3Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(74);
			
			panel2Button1Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(75);
            panel2Button2Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(76);
            panel2Button3Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(77);
            panel2Button4Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(78);
		}
		else if (SaveGameController.currentData.currentMap == 2)
		{
			panel1Button1Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(89);
			panel1Button2Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(90);
			panel1Button3Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(91);
			panel1Button4Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(92);
			panel1Button5Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(93);
			panel1Button6Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(94);
			
			panel2Button1Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(83);
            panel2Button2Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(84);
            panel2Button3Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(85);
            panel2Button4Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(86);
			panel2Button5Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(87);
			panel2Button6Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(88);
		}
	}
	
	/// <summary>
	/// Sets the resource icons beside each cost text. The slots filled for a map match those
	/// setReqResourceVisibility leaves active, and a sprite ID can be reused across maps (71
	/// appears on maps 1 and 2).
	/// </summary>
	private void setResourceImages()
	{
		if (SaveGameController.currentData.currentMap == 0)
		{
			panel1Resource1Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(14);
			panel1Resource2Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(15);
			panel1Resource3Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(16);
			panel1Resource4Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(17);
			
			panel2Resource1Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(18);
            panel2Resource2Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(19);
            panel2Resource3Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(20);
            panel2Resource4Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(21);
		}
		else if (SaveGameController.currentData.currentMap == 1)
		{
			panel1Resource1Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(48);
			panel1Resource2Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(10);
			panel1Resource3Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(11);
			panel1Resource4Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(12);
			
			panel2Resource1Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(55);
            panel2Resource2Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(68);
            panel2Resource3Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(52);
            panel2Resource4Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(69);
			panel2Resource5Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(56);
			panel2Resource6Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(58);
			panel2Resource7Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(71);
			panel2Resource8Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(70);
		}
		else if (SaveGameController.currentData.currentMap == 2)
		{
			// Map 2's panel 1 uses a single resource slot.
			panel1Resource1Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(82);
			
			panel2Resource1Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(62);
            panel2Resource2Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(79);
            panel2Resource3Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(71);
            panel2Resource4Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(81);
			panel2Resource5Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(60);
			panel2Resource6Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(63);
			panel2Resource7Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(59);
			panel2Resource8Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(64);
			panel2Resource9Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(61);
			panel2Resource10Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(65);
		}
	}
	
	/// <summary>
	/// Titles are fixed strings chosen by map index; any other map value keeps the scene's text.
	/// </summary>
	private void setPanelTitles()
	{
		if (SaveGameController.currentData.currentMap == 0)
		{
			panel1TitleComponent.text = "Smithy";
			panel2TitleComponent.text = "Kitchen";
		}
		else if (SaveGameController.currentData.currentMap == 1)
		{
			panel1TitleComponent.text = "Bowman's Workshop";
			panel2TitleComponent.text = "Loki's kitchen";
		}
		else if (SaveGameController.currentData.currentMap == 2)
		{
			panel1TitleComponent.text = "Skin Stretching Frame";
			panel2TitleComponent.text = "Heidrun's Alehouse";
		}
	}
	
	/// <summary>
	/// Deactivates the icon-and-text pairs that a map does not use. It never reactivates anything,
	/// and setRequirementText still fills and colours the hidden texts.
	/// </summary>
	private void setReqResourceVisibility()
	{
		if (SaveGameController.currentData.currentMap == 0)
		{
			panel2Resource5Image.gameObject.SetActive(false);
			panel2Resource6Image.gameObject.SetActive(false);
			panel2Resource7Image.gameObject.SetActive(false);
			panel2Resource8Image.gameObject.SetActive(false);
			panel2Resource9Image.gameObject.SetActive(false);
			panel2Resource10Image.gameObject.SetActive(false);
			
			panel2Required5TextComponent.gameObject.SetActive(false);
			panel2Required6TextComponent.gameObject.SetActive(false);
			panel2Required7TextComponent.gameObject.SetActive(false);
			panel2Required8TextComponent.gameObject.SetActive(false);
			panel2Required9TextComponent.gameObject.SetActive(false);
			panel2Required10TextComponent.gameObject.SetActive(false);
		}
		else if (SaveGameController.currentData.currentMap == 1)
		{
			panel2Resource9Image.gameObject.SetActive(false);
			panel2Resource10Image.gameObject.SetActive(false);
			
			panel2Required9TextComponent.gameObject.SetActive(false);
			panel2Required10TextComponent.gameObject.SetActive(false);
		}
		else if (SaveGameController.currentData.currentMap == 2)
		{	
			// Map 2 panel 1 keeps only its first resource slot.
			panel1Resource2Image.gameObject.SetActive(false);
			panel1Resource3Image.gameObject.SetActive(false);
			panel1Resource4Image.gameObject.SetActive(false);
			
			panel1Required2TextComponent.gameObject.SetActive(false);
			panel1Required3TextComponent.gameObject.SetActive(false);
			panel1Required4TextComponent.gameObject.SetActive(false);
		}
	}
	
	/// <summary>
	/// Both markers start hidden, and each switch below shows at most one of them. A
	/// currentActivity of -1 returns before any map is checked.
	/// </summary>
	private void setHeroHeadAppearance()
	{
		resource1HeroHead.SetActive(false);
		resource2HeroHead.SetActive(false);
		
		if (SaveGameController.currentData.currentActivity == -1)
		{
			return;
		}
		
		if (SaveGameController.currentData.currentMap == 0)
		{
			switch (SaveGameController.currentData.currentActivity)
			{
				case 8:
				resource1HeroHead.SetActive(true);
				break;
				
				case 9:
				resource2HeroHead.SetActive(true);
				break;
			}
		}
		else if (SaveGameController.currentData.currentMap == 1)
		{
			switch (SaveGameController.currentData.currentActivity)
			{
				case 11:
				resource1HeroHead.SetActive(true);
				break;
				
				// The value 9 selects the second marker on both map 0 and map 1, while map 2 uses
				// 10 for it.
				case 9:
				resource2HeroHead.SetActive(true);
				break;
			}
		}
		else if (SaveGameController.currentData.currentMap == 2)
		{
			switch (SaveGameController.currentData.currentActivity)
			{
				case 12:
				resource1HeroHead.SetActive(true);
				break;
				
				case 10:
				resource2HeroHead.SetActive(true);
				break;
			}
		}
	}
	
	/// <summary>
	/// Shows a tutorial tooltip only for specific tutorialProgress values; any other value does
	/// nothing.
	/// </summary>
	private void displayTutorialPopUp()
	{
		// The first branch also accepts 165, the value it advances to, so reopening the scene at
		// that stage shows the same tooltip again.
		if (SaveGameController.currentData.tutorialProgress == 155 || SaveGameController.currentData.tutorialProgress == 160 || SaveGameController.currentData.tutorialProgress == 165)
		{
			TutorialProgressController.advanceTutorialVariable(165);
			string tutorialTooltipDescription;
			tutorialTooltipDescription = "Here you can produce items out of your gathered resources. These items can either be sold for a stack of cash or spent on certain building upgrades.";
			TutorialTooltip.generateTooltip(tutorialTooltipDescription, 5);
		}
		else if (SaveGameController.currentData.tutorialProgress == 170)
		{
			// Progress values 170 and 175 only show a tooltip; this method does not advance
			// progress for them.
			string tutorialTooltipDescription;
			tutorialTooltipDescription = "Now make some bronze hatchets by clicking on the 'Produce button'. You've been given some copper and tin to ensure you have enough.";
			TutorialTooltip.generateTooltip(tutorialTooltipDescription, 4);
		}
		else if (SaveGameController.currentData.tutorialProgress == 175)
		{
			string tutorialTooltipDescription;
			tutorialTooltipDescription = "Production takes a while but it will continue even whilst the game isn't loaded.";
			TutorialTooltip.generateTooltip(tutorialTooltipDescription, 4);
		}
	}
	
	/// <summary>
	/// Fills and opens the pop-up from the static fields. The text is cleared first, so type 0 or
	/// an unknown type shows no text.
	/// </summary>
	private void showPopUp()
	{
		popUpTextComponent.text = string.Empty;

		if (popupType == 0)
		{
			popUpTextComponent.fontSize = 14;
			popUpTextComponent.alignment = TextAnchor.MiddleCenter;
		}
		else if (popupType == 1)
		{
			popUpTextComponent.text = popUpPanelStringStatic;
			popUpTextComponent.fontSize = 11;
			popUpTextComponent.alignment = TextAnchor.MiddleLeft;
		}
		
		// Any item image ID other than -1 takes priority; the NPC icon is used only when the item
		// ID is -1.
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
		
		// The panel is activated last, after its text and image are already in place.
		popUpPanel.SetActive(true);
	}
}

/*
 * Fills the event pop-up from GameData for the event in
 * SaveGameController.currentData.currentEventID, and plays the alignment pop-up after a choice.
 * Both are driven from Update by static flags that other scripts set. initialiseEventPopUpInfo
 * triggers a one-time fill of the title, image, description, option titles, benefits, requirement
 * labels and button shading. alignmentChangeFlag, set by EventButtonController, spawns a rising
 * icon and text. Each flag is cleared after it is handled, so its work runs once per request.
 */
using UnityEngine;
using UnityEngine.UI;

public class EventPopupInitialise : MonoBehaviour {
	
	public GameObject eventTitleObject;
	public GameObject eventDescriptionObject;
	public GameObject eventMainImageObject;
	
	public GameObject button1TitleObject;
	public GameObject button2TitleObject;
	public GameObject button3TitleObject;
	
	public GameObject button1BenefitObject;
	public GameObject button2BenefitObject;
	public GameObject button3BenefitObject;
	
	public GameObject option1ReqImageObject;
	public GameObject option2ReqImageObject;
	public GameObject option3ReqImageObject;
	
	public GameObject option1ReqTextObject;
	public GameObject option2ReqTextObject;
	public GameObject option3ReqTextObject;
	
	public GameObject option1ButtonObject;
	public GameObject option2ButtonObject;
	public GameObject option3ButtonObject;
	public GameObject optionsPanel;
	
	public GameObject premisePanel;
	public GameObject alignmentPopUpParent; // this gameObject tracks where pop ups are spawned
	
	/// <summary>
	/// Set to true elsewhere when an event should be shown. Update fills the panel on the next
	/// frame and sets the flag back to false.
	/// </summary>
	public static bool initialiseEventPopUpInfo = false; //bool to load in event info to popUp
	
	/// <summary>
	/// 0 means nothing is pending, 1 an alignment gain and 2 a loss. Any other non-zero value is
	/// cleared without showing anything.
	/// </summary>
	public static int alignmentChangeFlag;//communicates with eventButtonController to trigger pop de pending on intent
	
	// Update is called once per frame
	void Update ()
	{
		// The whole fill happens in one frame, and the flag is cleared only after every step has
		// run.
		if(initialiseEventPopUpInfo == true)
		{
			setTitle();
			setMainImage();
			setDescription();
			setOptionButtonTitles();
			setOptionButtonBenefits();
			setOptionLvlReqs();
			setButtonAccessibility();
			displayTutorialPopUp();
			
			initialiseEventPopUpInfo = false;
		}
		
		//handles any pops
		if(alignmentChangeFlag != 0)
		{
			triggerAlignmentPopUp();
			alignmentChangeFlag = 0;
		}
	}
	
	void setTitle()
	{
		eventTitleObject.GetComponent<Text>().text = GameData.getEventTitle(SaveGameController.currentData.currentEventID);
	}
	
	void setDescription()
	{
		eventDescriptionObject.GetComponent<Text>().text = GameData.getEventDescription(SaveGameController.currentData.currentEventID);
		// Sets the premise panel's lower anchor back to 0.4. EventButtonController moves it to
		// 0.25 to fit the outcome text of the previous event.
		premisePanel.GetComponent<RectTransform>().anchorMin = new Vector2(0, 0.4f);
	}
	
	void setMainImage()
	{
		eventMainImageObject.GetComponent<Image>().sprite = GameData.getEventImage(SaveGameController.currentData.currentEventID);
	}
	
	void setOptionButtonTitles()
	{
		string opt1Title = string.Empty;
		string opt2Title = string.Empty;
		string opt3Title = string.Empty;
		
		GameData.getEventOptionTitles(SaveGameController.currentData.currentEventID, out opt1Title, out opt2Title, out opt3Title);
		
		button1TitleObject.GetComponent<Text>().text = opt1Title;
		button2TitleObject.GetComponent<Text>().text = opt2Title;
		button3TitleObject.GetComponent<Text>().text = opt3Title;
	}
	
	void setOptionButtonBenefits()
	{
		string opt1Benefit = string.Empty;
		string opt2Benefit = string.Empty;
		string opt3Benefit = string.Empty;
		
		GameData.getEventOptionBenefits(SaveGameController.currentData.currentEventID, out opt1Benefit, out opt2Benefit, out opt3Benefit);
		
		// Each label is prefixed with "Benefit:" and a line break, so an option with an empty
		// benefit string still shows the heading.
		button1BenefitObject.GetComponent<Text>().text = "Benefit:\n" + opt1Benefit;
		button2BenefitObject.GetComponent<Text>().text = "Benefit:\n" + opt2Benefit;
		button3BenefitObject.GetComponent<Text>().text = "Benefit:\n" + opt3Benefit;
	}
	
	void setOptionLvlReqs()
	{
		//raw info fetched
		int req1aID;
		int req2aID;
		int req3aID;
		int req1aLvl;
		int req2aLvl;
		int req3aLvl;
		
		// A level of -1 marks an option with no requirement; for it, the level text is emptied and
		// the skill icon hidden. Otherwise the text reads "Lvl" above the number, and the icon
		// comes from the required skill ID.
		GameData.getEventReqs(SaveGameController.currentData.currentEventID, out req1aID, out req2aID, out req3aID, out req1aLvl, out req2aLvl, out req3aLvl);
		
		//set req lvls as text
		if(req1aLvl != -1)
		{
			option1ReqTextObject.GetComponent<Text>().text = "Lvl\n" + req1aLvl;
		}else {
			option1ReqTextObject.GetComponent<Text>().text = string.Empty;
		}
		
		if(req2aLvl != -1)
		{
			option2ReqTextObject.GetComponent<Text>().text = "Lvl\n" + req2aLvl;
		} else {
			option2ReqTextObject.GetComponent<Text>().text = string.Empty;
		}
		
		if(req3aLvl != -1)
		{
			option3ReqTextObject.GetComponent<Text>().text = "Lvl\n" + req3aLvl;
		} else {
			option3ReqTextObject.GetComponent<Text>().text = string.Empty;
		}
		
		//set req ativvity icons
		if(req1aLvl != -1)
		{
			option1ReqImageObject.GetComponent<Image>().sprite = ResourceIconHandler.getSkillingIcon(req1aID); 
			option1ReqImageObject.SetActive (true);
		} else {
			option1ReqImageObject.SetActive (false);
		}
		
		if(req2aLvl != -1)
		{
			option2ReqImageObject.GetComponent<Image>().sprite = ResourceIconHandler.getSkillingIcon(req2aID); 
			option2ReqImageObject.SetActive (true);
		} else {
			option2ReqImageObject.SetActive (false);
		}
		
		if(req3aLvl != -1)
		{
			option3ReqImageObject.GetComponent<Image>().sprite = ResourceIconHandler.getSkillingIcon(req3aID); 
			option3ReqImageObject.SetActive (true);
		} else {
			option3ReqImageObject.SetActive (false);
		}
	}
	
	void setButtonAccessibility()
	{
		//raw info fetched
		int req1aID;
		int req2aID;
		int req3aID;
		int req1aLvl;
		int req2aLvl;
		int req3aLvl;
		
		// The three-argument Color constructor gives alpha 1, so blocked buttons are an opaque
		// dark grey.
		Color buttonGroundForbiddenColor = new Color(0.2f, 0.2f, 0.2f);
		
		GameData.getEventReqs(SaveGameController.currentData.currentEventID, out req1aID, out req2aID, out req3aID, out req1aLvl, out req2aLvl, out req3aLvl);
		
		// The options panel is reactivated because EventButtonController hides it after a choice.
		// All three buttons are reset to white first, so shading from the previous event does not
		// carry over.
		optionsPanel.SetActive (true);
		option1ButtonObject.GetComponent<Image>().color = Color.white;
		option2ButtonObject.GetComponent<Image>().color = Color.white;
		option3ButtonObject.GetComponent<Image>().color = Color.white;
		
		//darken buttons whose level requirement is not met
		if(req1aLvl != -1)
		{
			int currentActivityLvl = GameData.convertXPtoLevel(GameData.getCurrentXP(req1aID));
			if(currentActivityLvl < req1aLvl)
			{
				option1ButtonObject.GetComponent<Image>().color = buttonGroundForbiddenColor; 
			}
		}
		
		if(req2aLvl != -1)
		{
			int currentActivityLvl = GameData.convertXPtoLevel(GameData.getCurrentXP(req2aID));
			if(currentActivityLvl < req2aLvl)
			{
				option2ButtonObject.GetComponent<Image>().color = buttonGroundForbiddenColor; 
			}
		}
		
		if(req3aLvl != -1)
		{
			int currentActivityLvl = GameData.convertXPtoLevel(GameData.getCurrentXP(req3aID));
			if(currentActivityLvl < req3aLvl)
			{
				option3ButtonObject.GetComponent<Image>().color = buttonGroundForbiddenColor; 
			}
		}
	}
	
	void triggerAlignmentPopUp()
	{
		// Flag 1 spawns the good-alignment sprite with green "+ viking alignment" text. Flag 2
		// spawns the evil sprite with red "- viking alignment" text. Both appear under
		// alignmentPopUpParent.
		if(alignmentChangeFlag == 1)
		{
			ImageRiser.spawnImage(alignmentPopUpParent, ResourceIconHandler.goodAlignmentSpriteStatic, false, 2f, 50f, true, false);
			TextRiser.spawnText(alignmentPopUpParent, "+ viking alignment", 100f , 1.5f, new Color(0,1,0), 18, false);
			
		}else if(alignmentChangeFlag == 2)
		{
			ImageRiser.spawnImage(alignmentPopUpParent, ResourceIconHandler.evilAlignmentSpriteStatic, false, 2f, 50f, true, false);
			TextRiser.spawnText(alignmentPopUpParent, "- viking alignment", 100f , 1.5f, new Color(1,0,0), 18, false);
			
		}
	}
	
	void displayTutorialPopUp()
	{
		//advance tutorial - "visited_event_screen"
		if(SaveGameController.currentData.tutorialProgress == 130 || SaveGameController.currentData.tutorialProgress == 135)
		{
			TutorialProgressController.advanceTutorialVariable(135);
			TutorialTooltip.generateTooltip("Events occur at random. They'll present a dilema and three options. Make your choice carefully as they affect not only the immediate reward but how the clans see you.", 5);
		}
	}
}

/*
 * Resolves the player's choice on the current event. A pressed option is checked against the
 * event's skill-level requirement. Only if it passes is the reward granted, the outcome text
 * shown, the alignment shifted and the event cleared from the save data. Effects on other screens
 * are raised through static flags that other scripts poll, such as
 * EventPopupInitialise.alignmentChangeFlag for the alignment pop-up. helpButton fills and shows
 * the shared hero-screen pop-up, and closeButton hides the event panel and asks the hero screen to
 * refresh.
 */
using UnityEngine;
using UnityEngine.UI;

public class EventButtonController : MonoBehaviour {

	public GameObject eventPanel;
	public GameObject optionsPanel;
	public GameObject descriptionText;
	public GameObject premisePanel;
	
	/// <summary>
	/// buttonID is 1, 2 or 3 and picks the matching slot from each of the three-valued GameData
	/// lookups below. Each requirement is a skill ID paired with a level, and a level of -1 means
	/// the option has no requirement.
	/// </summary>
	public void eventOptionButtonPress(int buttonID)
	{
		//Requirement variables	
		int req1aID = -1;
		int req2aID = -1;
		int req3aID = -1;
		int req1aLvl = -1;
		int req2aLvl = -1;
		int req3aLvl = -1;
		//Benefit Variables
		string opt1Bene = string.Empty;
		string opt2Bene = string.Empty;
		string opt3Bene = string.Empty;
		//Affect Variables
		int opt1Aff = 0;
		int opt2Aff = 0;
		int opt3Aff = 0;
		//Conseqence Variables
		string opt1Cons = string.Empty;
		string opt2Cons = string.Empty;
		string opt3Cons = string.Empty;
		//Multplier Variable
		int multFactor = 0;
		string multString = string.Empty;
		//bool determining if reward is given
		bool rewardTriggered = false;
		//controls change in vikingAlign (red/green pop)
		int alignmentChange = 0;
		//bool allowing button to initiate event
		bool buttonAccessible = true;
		
		//get requirements
		GameData.getEventReqs(SaveGameController.currentData.currentEventID, out req1aID, out req2aID, out req3aID, out req1aLvl, out req2aLvl, out req3aLvl);
		
		//check if a button that was pressed has unmet reqs, else reward given
		switch (buttonID)
		{
		case 1:
			// The option is refused when the hero's level in the required skill, derived from its
			// XP, is below the required level; an equal level passes. For example, a requirement
			// of level 10 against a current level of 9 sets buttonAccessible to false, and nothing
			// in the reward branch runs. This is the same comparison
			// EventPopupInitialise.setButtonAccessibility uses to darken buttons, so a darkened
			// button is one that is refused here.
			if(req1aLvl != -1)
			{
				if(GameData.convertXPtoLevel(GameData.getCurrentXP(req1aID)) >= req1aLvl)
				{
				} else {
					buttonAccessible = false;
				}
			}
			break;
		case 2:
			if(req2aLvl != -1)
			{
				if(GameData.convertXPtoLevel(GameData.getCurrentXP(req2aID)) >= req2aLvl)
				{
				} else {
					buttonAccessible = false;
				}
			}
			break;
		case 3:
			if(req3aLvl != -1)
			{
				if(GameData.convertXPtoLevel(GameData.getCurrentXP(req3aID)) >= req3aLvl)
				{
				} else {
					buttonAccessible = false;
				}
			}
			break;
		default:
			Debug.LogError("button ID invalid: " + buttonID);
			break;
		}

		//Provide reward if appropiate button is pressed
		if(buttonAccessible == true)
		{
			//gathers info
			rewardTriggered = GameData.giveEventReward(SaveGameController.currentData.currentEventID, buttonID);
			GameData.getEventAlignmentAffector(SaveGameController.currentData.currentEventID, out opt1Aff, out opt2Aff, out opt3Aff);
			GameData.getEventOptionBenefits(SaveGameController.currentData.currentEventID, out opt1Bene, out opt2Bene, out opt3Bene);
			GameData.getEventOptionConsequences(SaveGameController.currentData.currentEventID, out opt1Cons, out opt2Cons, out opt3Cons);
			
			//readjust position of premise box so a the premise/repsonse text & the benefitText fits.
		    premisePanel.GetComponent<RectTransform>().anchorMin = new Vector2(0, 0.25f);
			
			//get multplication factor if reward triggered
			if(rewardTriggered == true)
			{
				multFactor = GameData.getEventRewardMult();
				
				// The text depends on the prestige count. With 0, multString stays empty. With 1,
				// the "once" wording is used. With 2 or more, the count is named: 3 prestiges give
				// "From prestiging 3 times, your reward was multiplied by " followed by
				// multFactor.
				if(SaveGameController.currentData.numberOfPrestiges == 1)
				{
					multString = "\n\nFrom prestiging once, your reward was multiplied by " + multFactor + "!";
				}
				else if(SaveGameController.currentData.numberOfPrestiges > 0)
				{
					multString = "\n\nFrom prestiging " + SaveGameController.currentData.numberOfPrestiges + " times, your reward was multiplied by " + multFactor + "!";
				}
			}
			
			switch (buttonID)
			{
			case 1:
				descriptionText.GetComponent<Text>().text = opt1Cons + "\n\nYou gained: " + opt1Bene + multString;
				GameData.alterAlgnment(opt1Aff);
				alignmentChange = opt1Aff;
				break;
			case 2:
				descriptionText.GetComponent<Text>().text = opt2Cons + "\n\nYou gained: " + opt2Bene + multString;
				GameData.alterAlgnment(opt2Aff);
				alignmentChange = opt2Aff;
				break;
			case 3:
				descriptionText.GetComponent<Text>().text = opt3Cons + "\n\nYou gained: " + opt3Bene + multString;
				GameData.alterAlgnment(opt3Aff);
				alignmentChange = opt3Aff;
				break;
			default:
				Debug.LogError("button ID invalid: " + buttonID);
				break;
			}
			
			// Only the sign of the chosen option's affector matters. A positive value sets flag 1
			// (green pop-up) and a negative value sets flag 2 (red pop-up). Zero leaves the flag
			// untouched, so no pop-up appears. EventPopupInitialise.Update consumes the flag and
			// resets it to 0.
			if(alignmentChange > 0)
			{
				EventPopupInitialise.alignmentChangeFlag = 1;
			}
			else if(alignmentChange < 0)
			{
				EventPopupInitialise.alignmentChangeFlag = 2;
			}
			
			//clears current and previous events
			SaveGameController.currentData.previousEventID = SaveGameController.currentData.currentEventID;
			SaveGameController.currentData.currentEventID = 0;
			
			//updates events statistic
			AchievementsController.updateStatisticValue(7);
			
			//stops events button notification flart
			NavigationButtonInitialise.stopButtonPulse = true;
			HeroScreenInitialise.stopEventButtonFlash = true;
			ResourceSceneInitialise.showEventButton = false;
			
			//hides the option buttons
			optionsPanel.SetActive (false);
			
			//advance tutorial - "told_to_purchase_smithy"
			if(SaveGameController.currentData.tutorialProgress == 135 || SaveGameController.currentData.tutorialProgress == 140)
			{
				TutorialProgressController.advanceTutorialVariable(150);
				TutorialTooltip.generateTooltip("A bold choice! Now continue gathering resources until you have enough to purchase the smithy.", 2);
				SaveGameController.currentData.build6Progress = 1;
				SaveGameController.currentData.build7Progress = 1;
				SaveGameController.currentData.build8Progress = 1;
				SaveGameController.currentData.build9Progress = 1;
			}
		}
	}
	
	public void helpButton()
	{
		// The shared pop-up text is set first; displayPopUp and popupType are then set for
		// HeroScreenInitialise to show it.
		HeroScreenInitialise.popUpPanelStringStatic = "Events\n\nOccurance\nWhilst you're playing, events occur at random, and each time you return to the game there is a high chance that one will appear, but there is nothing you can do to improve the chance of getting them.\n\n\nOptions and Benefits\nYou'll find different events occur at different clan settlements. Each event has a maximum of three options you can choose. Some options will be locked behind certain skill requirements (the level of your hero). You'll need to level up your hero to access those options in future.\n\nWhilst most options will have an immediate benefit, you'll find that some will have a longer lasting affect on your character's alignment (displayed at the bottom of the hero screen).";
		HeroScreenInitialise.displayPopUp = true;
		HeroScreenInitialise.popupType = 1;
	}
	
	public void closeButton() 
	{
		HeroScreenInitialise.updateXPDisplay = true;//refreshes the event box in the hero screen
		eventPanel.SetActive (false);
	}	
}

/*
 * Keeps the tutorial's progress as an integer in SaveGameController.currentData.tutorialProgress,
 * with the named stages spaced five apart. advanceTutorialVariable is the forward-only setter that
 * other scripts call. popUpDismissedTutorialAdvance moves progress one stage per closed pop-up and
 * shows the next tooltip. getNavigationButtonFlashState maps a stage to the navigation button to
 * flash.
 */
using UnityEngine;

public class TutorialProgressController : MonoBehaviour {

	/// <summary>
	/// The numbers are the stored tutorialProgress values, and new_game is 0. The code compares
	/// against raw integer literals, so renumbering an entry has no effect unless those literals
	/// change too.
	/// </summary>
	public enum TutorialStates{
		new_game,
		premise_given = 5,
		visited_resource_panel = 10,
		told_about_resources = 15,
		gathered_wood = 20,
		visited_buildings_tab = 25,
		told_about_building_unlocks = 30,
		told_about_building_costs = 35,
		built_lumberjack_guild = 40,
		visted_recruitment_tab = 45,
		workers_explained = 50,
		told_to_recruit_worker = 55,
		hired_a_lumberjack = 60,
		told_about_recruiting_more = 65,
		returned_to_resource_screen = 70,
		been_shown_gathering = 75,
		built_shop = 80,
		visited_shop_tab = 85,
		told_about_selling = 90,
		player_sold_something = 95,
		unlocked_allresource_spots = 100,
		told_about_four_resources = 105,
		told_to_visit_hero_screen = 110,
		visited_hero_screen = 115,
		told_about_assignment = 120,
		told_about_levels = 125,
		assigned_hero = 130,
		visited_event_screen = 135,
		told_about_events = 140,
		chosen_event_option = 145,
		told_to_purchase_smithy = 150,
		purchased_smithy = 155,
		visted_production_tab = 160,
		told_about_production = 165,
		told_to_make_hatchets = 170,
		begun_producing = 175,
		told_of_tutorial_end = 180,
		introduced_pretige = 185,
	}
	
	/// <summary>
	/// Progress only moves forward: the new state must be strictly greater than the current one,
	/// and no change is made while progress is 185. The method returns true only when the value was
	/// written. For example, at 130 a request for 135 succeeds, while at 140 the same request
	/// returns false.
	/// </summary>
	public static bool advanceTutorialVariable(int intendedState)
	{
		bool validChange = false;
		
		if(intendedState > SaveGameController.currentData.tutorialProgress)
		{
			if(SaveGameController.currentData.tutorialProgress != 185)
			{
				SaveGameController.currentData.tutorialProgress = intendedState;	
				validChange = true;
			}
		}
		
		return validChange;
	}
	
	public static void popUpDismissedTutorialAdvance()
	{
		// Only the first matching branch runs, so one dismissal advances at most one stage. The
		// 25-to-30 step does not carry on into the 30-to-35 step, which waits for the next
		// dismissal. Stages not listed here are left unchanged.
		if(SaveGameController.currentData.tutorialProgress == 25) //visited_buildings_tab
		{
			advanceTutorialVariable(30);    //told_about_building_unlocks
			TutorialTooltip.generateTooltip("Each building has its own unique cost in resources.\n\nYou can view the settlements progress by clicking the icon of a map to the right.", 0);
		} 
		else if(SaveGameController.currentData.tutorialProgress == 30) //told_about_building_unlocks
		{
			advanceTutorialVariable(35);  //told_about_building_costs
			TutorialTooltip.generateTooltip("When you're ready, click the 'Carpenter's Longhouse' building to unlock it.", 4);
		}		
		else if(SaveGameController.currentData.tutorialProgress == 50) //workers_explained
		{
			// The resources are granted and the info panel refresh requested before the tooltip
			// that mentions the gift.
			GameData.giveResourceByType(5, 5);
			InfoPanelInitialise.updateResourceDisplay = true;
			advanceTutorialVariable(55); //told_to_recruit_worker
			TutorialTooltip.generateTooltip("You've been gifted some gold.\n\nRecruit a woodsman by clicking on the 'hire' button!", 4);
		}
		else if(SaveGameController.currentData.tutorialProgress == 60) // hired_a_lumberjack
		{
			TutorialTooltip.generateTooltip("Now head to the resource gathering screen to see your woodsman busy beavering away.", 2);
			advanceTutorialVariable(65); //told_about_recruiting_more
			NavigationButtonInitialise.startButtonPulse = true;
		}
		else if(SaveGameController.currentData.tutorialProgress == 70) //returned_to_resource_screen
		{
			TutorialTooltip.generateTooltip("It's time to build the trading post. Head to the building screen to unlock it.", 5);
			SaveGameController.currentData.build2Progress = 1;
			
			advanceTutorialVariable(75); //been_shown_gathering
			NavigationButtonInitialise.startButtonPulse = true;
		}
		else if(SaveGameController.currentData.tutorialProgress == 85) //visited_shop_tab
		{
			TutorialTooltip.generateTooltip("Sell some of the logs you have collected by clicking on the highlighted button of logs below.", 0);
			advanceTutorialVariable(90); //told_about_selling
		}		
		else if(SaveGameController.currentData.tutorialProgress == 120) //told_about_assignment
		{
			TutorialTooltip.generateTooltip("As your hero gathers XP, they will gain levels. The higher your levels, the more resource you will gain when clicking on resource spots.\n\nAssign your hero to a task by clicking one of the 4 activity buttons.", 0);
			advanceTutorialVariable(125); //told_about_levels
		}		
		else if(SaveGameController.currentData.tutorialProgress == 105) //told_about_four_resources
		{
			TutorialTooltip.generateTooltip("The hero tab has just been unlocked, head there now to learn more about it. Click on the icon of a head.", 0);
			advanceTutorialVariable(110); //told_to_visit_hero_screen
			NavigationButtonInitialise.updateNavigationButtons = true;
			NavigationButtonInitialise.startButtonPulse = true;
		}
		else if(SaveGameController.currentData.tutorialProgress == 135) //visited_event_screen
		{
			TutorialTooltip.generateTooltip("Choose one of the three options below.", 4);
			advanceTutorialVariable(140);//told_about_events
		}
		else if(SaveGameController.currentData.tutorialProgress == 165) //told_about_production
		{
			// Both items are granted and the production screen's quantities refreshed before the
			// tooltip asks the player to produce.
			GameData.giveResourceByType(14, 4000);
			GameData.giveResourceByType(15, 4000);
			InfoPanelInitialise.updateResourceDisplay = true;
			ProductionSceneInitialiser.refreshQuantityTexts = true;
			TutorialTooltip.generateTooltip("Now make some bronze hatchets by clicking on the 'produce' button. You've been given some copper and tin to ensure you have enough.", 4);
			advanceTutorialVariable(170);//told_to_make_hatchets
		}
		else if(SaveGameController.currentData.tutorialProgress == 175) //begun_producing
		{
			TutorialTooltip.generateTooltip("The chaos and desparation amongst the people of Odin's Jarlshof is escalating. It's now over to you to help save them! May the gods' might be with you, hero!", 4);
			advanceTutorialVariable(180);//told_of_tutorial_end
		}
	}
	
	/// <summary>
	/// Returns the index of the navigation button to flash for an exact stage value, and -1 for
	/// every other stage. Several stages share an index: 5, 65 and 100 all give 1, while 20 and 75
	/// give 2.
	/// </summary>
	public static int getNavigationButtonFlashState(int tutorialState)
	{
		int returnValue = -1;
		
		switch(tutorialState){
			
		case 5://premise_given
			returnValue = 1;
			break;
		case 20://gathered_wood
			returnValue = 2;
			break;
		case 40://built_lumberjack_guild
			returnValue = 4;
			break;
		case 65://told_about_recruiting_more
			returnValue = 1;
			break;
		case 75://been_shown_gathering
			returnValue = 2;
			break;
		case 80://built_shop
			returnValue = 3;
			break;
		case 100://unlocked_allresource_spots
			returnValue = 1;
			break;
		case 110://told_to_visit_hero_screen
			returnValue = 6;
			break;
		case 155://purchased_smithy
			returnValue = 5;
			break;
		default:
			//do nothing
			break;
		}
		
		return returnValue;
	}
}

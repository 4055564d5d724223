/*
 * Drives the map, the navigation bar, the info panel and the tutorial tooltips through the host.
 * Most tests seed a save before the host starts, and one starts with no save at all. The printed
 * screens are then cut apart at each "scene: " marker, so index 1 is the first screen typed and
 * index 0 is whatever came before it. The progress found in the folder once the host has quit
 * shows what the clicks changed.
 */
using Xunit;

public class MapAndNavigationTests
{
	/// <summary>
	/// Seeds a save at the given tutorial step. build1Progress at 99 is the value these tests give
	/// a finished building, and it stays unless a test overwrites it, as the tooltip test does with
	/// 1.
	/// </summary>
	static ProgressData save (int tutorialProgress)
	{
		ProgressData data = new ProgressData ();
		data.tutorialProgress = tutorialProgress;
		data.build1Progress = 99;
		return data;
	}

	[Fact]
	public void theWelcomePopupStartsTheTutorialAndOdinsSettlementOpensTheResourceScreen ()
	{
		string saves = Host.newSaveFolder ();

		// On a fresh folder, dismissing the welcome popup moves tutorialProgress from 0 to 5, and
		// that step is in the save afterwards.
		Host.play (saves, "click MapButtonController.popUpPanelDismissButtonPress");
		Assert.Equal (5, Host.readSave (saves).tutorialProgress);

		string screen = Host.play (saves, "screen", "click MapButtonController.cityButtonClick 1", "screen");

		// Everything before the resource scene dump belongs to the map screen printed first. If
		// the city click never reached the resource scene, IndexOf gives -1 and Substring throws,
		// which fails the test.
		string map = screen.Substring (0, screen.IndexOf ("scene: resource_scene"));
		Assert.DoesNotContain ("Welcome to Midgard!", map);
		Assert.Contains ("tooltip/tutorialText: Either click on 'Odin's' settlement", map);
		Assert.Contains ("tooltip/tutorialText: This is the resource gathering screen.", screen);
	}

	[Fact]
	public void anUnlockedSettlementAsksThenTheAvatarTravelsThere ()
	{
		string saves = Host.newSaveFolder ();
		// Tutorial step 185 with two settlements unlocked. The happinessValue of 81 is what the
		// first settlement keeps as its history once the avatar leaves it.
		ProgressData data = save (185);
		data.citiesUnlocked = 2;
		data.happinessValue = 81;
		Host.writeSave (saves, data);

		// Declining closes the panel without travelling. After accepting, one second of waiting is
		// not enough and a further 1.1 s is, so the journey ends between 1 and 2.1 seconds.
		string screen = Host.play (saves, "click NavigationButtonController.navigationButtonClick 1",
			"click MapButtonController.cityButtonClick 2", "screen", "click MapButtonController.confirmationDeclineButtonClick", "screen",
			"click MapButtonController.cityButtonClick 2", "click MapButtonController.confirmationAcceptButtonClick", "wait 1", "screen",
			"wait 1.1", "screen");

		string[] screens = screen.Split ("scene: ");
		Assert.Contains ("city2NameObject: Loki's Sleng", screens [1]);
		Assert.Contains ("open: confirmationPanel", screens [1]);
		Assert.DoesNotContain ("open: confirmationPanel", screens [2]);
		Assert.DoesNotContain ("You travelled many miles", screens [3]);
		Assert.Contains ("You travelled many miles", screens [4]);
		// On arrival the first settlement's panel shows 7% and no hired workers. The save holds
		// currentMap 1, the zero-based index of the second settlement, and drops tutorialProgress
		// from 185 to 180.
		Assert.Contains ("city1HappinessObject: 7%", screens [4]);
		Assert.Contains ("city1workersHiredObject: 0", screens [4]);
		ProgressData travelled = Host.readSave (saves);
		Assert.Equal (1, travelled.currentMap);
		Assert.Equal (180, travelled.tutorialProgress);
		Assert.Equal (81, travelled.historicalHappinessCity1);

		// A new host that is already on the second settlement asks nothing: clicking that
		// settlement opens its resource screen at once.
		screen = Host.play (saves, "click NavigationButtonController.navigationButtonClick 1", "click MapButtonController.cityButtonClick 2", "screen");

		Assert.Contains ("scene: resource_scene", screen);
		Assert.Contains ("resource2TitleTextComponent: Produce: ", screen);
	}

	[Fact]
	public void aLockedSettlementOrScreenStaysShut ()
	{
		string saves = Host.newSaveFolder ();

		// A fresh save has only the first settlement open. For a click on an object it is not
		// showing, the host prints that the object is not on the screen, so neither the
		// confirmation nor the buildings button responds and currentMap stays 0.
		string screen = Host.play (saves, "click MapButtonController.cityButtonClick 2", "click MapButtonController.confirmationAcceptButtonClick",
			"wait 3", "click NavigationButtonController.navigationButtonClick 3", "screen");

		Assert.Contains ("confirmationPanel is not on the screen", screen);
		Assert.Contains ("buildingsButton is not on the screen", screen);
		Assert.Contains ("scene: map_scene", screen);
		Assert.DoesNotContain ("open: confirmationPanel", screen);
		Assert.Equal (0, Host.readSave (saves).currentMap);
	}

	[Fact]
	public void theInfoPanelShowsCountsAndHappinessAndItsPopups ()
	{
		string saves = Host.newSaveFolder ();
		// The 1234 alder logs print as 1.2k and the 2,500,000 gold as 2.5M. The popups print each
		// newline as a backslash and an n, hence the doubled escapes below.
		ProgressData data = save (185);
		data.happinessValue = 81;
		data.resourceCollectedWoodType1 = 1234;
		data.resourceCollectedGold = 2500000;
		Host.writeSave (saves, data);

		string screen = Host.play (saves, "screen", "click InfoButtonController.resourceClick 1", "screen",
			"click NavigationButtonController.navigationButtonClick 3", "click InfoButtonController.monsterClick 1", "screen",
			"click InfoButtonController.hapinessClick", "screen");

		string[] screens = screen.Split ("scene: ");
		Assert.Contains ("resource1aTextComponent: 1.2k", screens [1]);
		Assert.Contains ("resource4TextComponent: 2.5M", screens [1]);
		Assert.Contains ("happinessTextComponent: 7%", screens [1]);
		Assert.Contains ("popUpTextComponent: <size=16>Alder logs</size>", screens [2]);
		Assert.Contains ("Sell value (coin): 1", screens [2]);
		Assert.Contains ("popUpTextComponent: Monk\\n\\n", screens [3]);
		Assert.Contains ("popUpTextComponent: Happiness\\n\\nAs you purchase", screens [4]);
	}

	[Fact]
	public void theNavigationBarOpensEachUnlockedScreen ()
	{
		string saves = Host.newSaveFolder ();
		ProgressData data = save (185);
		data.build2Progress = 99;
		data.build9Progress = 99;
		Host.writeSave (saves, data);

		// Buttons 3 to 8 are pressed first, then 1 and 2, with build2 and build9 finished as well
		// as build1.
		string screen = Host.play (saves, "click NavigationButtonController.navigationButtonClick 3", "screen",
			"click NavigationButtonController.navigationButtonClick 4", "screen", "click NavigationButtonController.navigationButtonClick 5", "screen",
			"click NavigationButtonController.navigationButtonClick 6", "screen", "click NavigationButtonController.navigationButtonClick 7", "screen",
			"click NavigationButtonController.navigationButtonClick 8", "screen", "click NavigationButtonController.navigationButtonClick 1", "screen",
			"click NavigationButtonController.navigationButtonClick 2", "screen");

		// Dropping the text before the first dump and cutting each remaining part at its first
		// newline leaves the scene names in the order the buttons were pressed.
		Assert.Equal (new[] { "building_scene", "shop_scene", "recruitment_scene", "production_scene", "hero_scene", "settings_scene", "map_scene", "resource_scene" },
			System.Array.ConvertAll (screen.Split ("scene: ") [1..], s => s.Substring (0, s.IndexOf ('\n'))));

		// At tutorial step 110 the hero button opens the character creation screen instead of the
		// hero screen.
		Host.writeSave (saves, save (110));
		Assert.Contains ("scene: character_create_scene", Host.play (saves, "click NavigationButtonController.navigationButtonClick 7", "screen"));
	}

	[Fact]
	public void pressingATutorialTooltipAdvancesTheTutorial ()
	{
		string saves = Host.newSaveFolder ();
		// Step 20, with the first building only at progress 1. Each tooltip press shows the next
		// text, and after two presses the saved step is 35.
		ProgressData data = save (20);
		data.build1Progress = 1;
		Host.writeSave (saves, data);

		string screen = Host.play (saves, "click NavigationButtonController.navigationButtonClick 3", "screen", "press tooltip", "screen", "press tooltip", "screen");

		string[] screens = screen.Split ("scene: ");
		Assert.Contains ("tooltip/tutorialText: This is the buildings and improvements screen.", screens [1]);
		Assert.Contains ("tooltip/tutorialText: Each building has its own unique cost in resources.", screens [2]);
		Assert.Contains ("tooltip/tutorialText: When you're ready, click the 'Carpenter's Longhouse'", screens [3]);
		Assert.Equal (35, Host.readSave (saves).tutorialProgress);
	}
}

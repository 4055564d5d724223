/*
 * Plays scripted sessions on the hero screen and checks hero creation, assigned activities and
 * their XP cap, events with requirements and prestige multipliers, a timed click boost, prestige
 * and blessings. `playedSave` seeds a save at the point these screens need. Each session's dumps
 * and the save read back afterwards are what the assertions compare. Several tests run `Host.play`
 * twice on one folder, or reuse one seeded object for two folders. Each play therefore starts from
 * whatever the previous one saved.
 */
using System;
using Xunit;

public class HeroAndEventTests
{
	// a settlement past the tutorial, saved just now (no offline progress)
	static ProgressData playedSave (string heroName)
	{
		ProgressData data = new ProgressData ();
		// Tutorial progress 190 is past the point where the hero screen, events and achievements
		// are reachable.
		data.tutorialProgress = 190;
		data.heroName = heroName;
		data.lastSave = DateTime.Now;
		return data;
	}

	[Fact]
	public void theHeroIsCreatedWithNameGenderAndAvatarOrNamedAsgerWhenLeftBlank ()
	{
		string saves = Host.newSaveFolder ();
		ProgressData data = new ProgressData ();
		data.tutorialProgress = 110;
		data.lastSave = DateTime.Now;
		Host.writeSave (saves, data);

		string screen = Host.play (saves,
			"click NavigationButtonController.navigationButtonClick 7",
			"type CharacterCreateButtonController Ragnhild",
			"click CharacterCreateButtonController.genderToggle 2",
			"click CharacterCreateButtonController.avatarSelect 1",
			"wait 1",
			"click CharacterCreateButtonController.continueButtonClick",
			"screen");

		Assert.Contains ("scene: hero_scene", screen);
		Assert.Contains ("playerNameObject: Ragnhild", screen);
		ProgressData saved = Host.readSave (saves);
		Assert.Equal ("Ragnhild", saved.heroName);
		Assert.True (saved.heroGender);
		Assert.Equal (1, saved.avatarImageID);

		string blank = Host.newSaveFolder ();
		// The same seeded object goes to a second, fresh folder, so this session starts without
		// the hero made above.
		Host.writeSave (blank, data);
		Host.play (blank,
			"click NavigationButtonController.navigationButtonClick 7",
			"click CharacterCreateButtonController.avatarSelect -1",
			"wait 1",
			"click CharacterCreateButtonController.continueButtonClick");

		saved = Host.readSave (blank);
		Assert.Equal ("Asger", saved.heroName);
		Assert.False (saved.heroGender);
		// With a blank name and avatar −1, the hero falls back to the name Asger, gender false and
		// avatar 6.
		Assert.Equal (6, saved.avatarImageID);
	}

	[Fact]
	public void anAssignedHeroGainsXPAndItemsAndTheScreenOpensOnlyWhatIsAllowed ()
	{
		string saves = Host.newSaveFolder ();
		Host.writeSave (saves, playedSave ("Ragnhild"));

		// Activity 5 is asked for first but is not offered. Activity 1 is then chosen, which the
		// save records as `currentActivity` 0.
		string screen = Host.play (saves,
			"click NavigationButtonController.navigationButtonClick 7",
			"click HeroButtonController.activitySelectButtonClick 5",
			"click HeroButtonController.activitySelectButtonClick 1",
			"wait 55",
			"screen",
			"click HeroButtonController.helpButton",
			"screen",
			"click HeroButtonController.prestigeButtonClick",
			"click HeroButtonController.achievementsButtonClick",
			"screen");

		// the smithy (building 8) is not built: its activity is not offered
		Assert.Contains ("activity5Button is not on the screen", screen);
		Assert.Contains ("benefitTextObject: <b><size=12>Treefelling</size></b> - you're assigned to cutting logs.", screen);
		Assert.Contains ("skillXPTextObject1: XP: 90", screen);
		// 90 XP at level 1 leaves 10 to the level-2 threshold of 100.
		Assert.Contains ("skillRemainXPTextObject1: Till next: 10", screen);
		Assert.Contains ("For Odin's Jarlshof it's: 40. For Loki's Sleng it's: 70. For Thor's Duiblinn it's: 95.", screen);
		// no prestige at the first settlement; achievements once the tutorial is done
		Assert.DoesNotContain ("scene: prestige_scene", screen);
		Assert.Contains ("scene: achievements_scene", screen);
		ProgressData saved = Host.readSave (saves);
		Assert.Equal (0, saved.currentActivity);
		Assert.True (saved.treefellingXP >= 90);
		Assert.True (saved.resourceCollectedWoodType1 + saved.resourceCollectedSpecialType3 > 0);
	}

	[Fact]
	public void heroXPStopsAtTheSettlementsLevelCap ()
	{
		string saves = Host.newSaveFolder ();
		ProgressData data = playedSave ("Ragnhild");
		data.diggingXP = GameData.convertLeveltoXP (40) - 1;
		data.currentActivity = 1;
		Host.writeSave (saves, data);

		string screen = Host.play (saves, "click NavigationButtonController.navigationButtonClick 7", "wait 60", "screen");

		// one tick (10 XP a level) reaches level 40, the cap of the first settlement; then no more
		Assert.Contains ("skilllevelTextObject2: Lvl: 40", screen);
		// Level 39 earns 39 × 10 = 390 XP in one tick. That lifts XP from one short of level 40 to
		// past the threshold; after that, no more is added.
		Assert.Equal (GameData.convertLeveltoXP (40) - 1 + 390, Host.readSave (saves).diggingXP);
	}

	[Fact]
	public void theTutorialsFirstEventGivesTheChosenRewardAndIsCounted ()
	{
		string saves = Host.newSaveFolder ();
		ProgressData data = new ProgressData ();
		data.tutorialProgress = 125;
		data.heroName = "Ragnhild";
		data.lastSave = DateTime.Now;
		Host.writeSave (saves, data);

		// Tutorial progress 125 is what puts the tutorial's first event ("The Mighty Hero") on the
		// event button.
		string screen = Host.play (saves,
			"click NavigationButtonController.navigationButtonClick 7",
			"click HeroButtonController.activitySelectButtonClick 1",
			"click HeroButtonController.eventButtonClick",
			"screen",
			"click EventButtonController.eventOptionButtonPress 2",
			"screen");

		Assert.Contains ("eventTitleObject: The Mighty Hero", screen);
		Assert.Contains ("button2TitleObject: The gods are with me...", screen);
		Assert.Contains ("button2BenefitObject: Benefit:\\n+500 coin", screen);
		Assert.Contains ("\\n\\nYou gained: +500 coin", screen);
		ProgressData saved = Host.readSave (saves);
		Assert.Equal (500, saved.resourceCollectedGold);
		Assert.Equal (10, saved.heroAlignment);
		Assert.Equal (1, saved.totalEventsCompleted);
		Assert.Equal (0, saved.currentEventID);
		// After the answer, no event is pending, and the tutorial's event is recorded with ID 100.
		Assert.Equal (100, saved.previousEventID);
		Assert.Equal (150, saved.tutorialProgress);
	}

	[Fact]
	public void anOptionWithAnUnmetRequirementDoesNothingAndAMetOneIsMultipliedByPrestige ()
	{
		string saves = Host.newSaveFolder ();
		ProgressData data = playedSave ("Ragnhild");
		data.currentEventID = 1;
		data.numberOfPrestiges = 1;
		Host.writeSave (saves, data);

		// Option 3 is pressed first. Its brewing requirement is unmet, so nothing happens; option
		// 2 is then answered.
		string screen = Host.play (saves,
			"click NavigationButtonController.navigationButtonClick 7",
			"click HeroButtonController.eventButtonClick",
			"screen",
			"click EventButtonController.eventOptionButtonPress 3",
			"click EventButtonController.eventOptionButtonPress 2",
			"screen");

		// option 3 asks brewing level 5
		Assert.Contains ("option3ReqTextObject: Lvl\\n5", screen);
		// One prestige multiplies the reward by 4, so the 1600 XP is 400 × 4.
		Assert.Contains ("You gained: +1600 weaponskill XP\\n\\nFrom prestiging once, your reward was multiplied by 4!", screen);
		ProgressData saved = Host.readSave (saves);
		Assert.Equal (0f, saved.brewingXP);
		Assert.Equal (1600f, saved.weaponskillXP);
		Assert.Equal (1, saved.totalEventsCompleted);
	}

	[Fact]
	public void theNextEventThatComesWhileTheHeroWorksShowsItsOwnRequirements ()
	{
		string saves = Host.newSaveFolder ();
		ProgressData data = playedSave ("Ragnhild");
		data.currentEventID = 16;
		data.currentActivity = 0;
		Host.writeSave (saves, data);

		// event 16 asks berserking level 20 for option 2; once answered, the hero's work brings event 1 (a 1 in 500 chance a second)
		string screen = Host.play (saves,
			"click NavigationButtonController.navigationButtonClick 7",
			"click HeroButtonController.eventButtonClick",
			"click EventButtonController.eventOptionButtonPress 1",
			"click EventButtonController.closeButton",
			"wait 5000",
			"click HeroButtonController.eventButtonClick",
			"screen");

		// event 1 asks brewing level 5 for option 3 alone
		Assert.Contains ("eventTitleObject: Bandits Attack!", screen);
		Assert.DoesNotContain ("option2ButtonObject: image", screen);
		// The requirement makes option 3 dim grey (RGBA 0.2). Its requirement image is then
		// expected not to be in the dump's first "hidden:" line.
		Assert.Contains ("option3ButtonObject: image RGBA(0.200, 0.200, 0.200, 1.000)", screen);
		Assert.DoesNotContain ("option3ReqImageObject", screen.Substring (screen.IndexOf ("hidden:")).Split ('\n') [0]);
	}

	[Fact]
	public void anEventWaitingAfterOfflineProgressOpensFromTheResourceScreenOnce ()
	{
		string saves = Host.newSaveFolder ();
		ProgressData data = playedSave ("Ragnhild");
		data.currentEventID = 4;
		data.production1Status = 1;
		data.producing1ItemID = 10;
		data.production1QuantityToClaim = 1;
		// A save from ten minutes back, with a production claim waiting, means the session opens
		// after offline progress.
		data.lastSave = DateTime.Now.AddMinutes (-10);
		Host.writeSave (saves, data);

		// Pressing the event button a second time, after answering, shows that the button is no
		// longer on the screen.
		string screen = Host.play (saves,
			"click ResourceButtonController.eventButtonPress",
			"screen",
			"click EventButtonController.eventOptionButtonPress 1",
			"click EventButtonController.closeButton",
			"click ResourceButtonController.helpButton 1",
			"click ResourceButtonController.eventButtonPress");

		Assert.Contains ("eventTitleObject: Thieves!", screen);
		// answered, the event's button no longer shows in the screen's popup
		Assert.Contains ("eventButtonObject is not on the screen", screen);
		ProgressData saved = Host.readSave (saves);
		Assert.Equal (200f, saved.treefellingXP);
		Assert.Equal (200f, saved.diggingXP);
		Assert.Equal (1, saved.totalEventsCompleted);
		Assert.Equal (4, saved.previousEventID);
	}

	[Fact]
	public void aHeroClickBoostLastsItsPromisedTime ()
	{
		string saves = Host.newSaveFolder ();
		ProgressData data = playedSave ("Ragnhild");
		data.currentEventID = 43;
		Host.writeSave (saves, data);

		// The boost is taken, and then the 25-second wait is still inside the 30 seconds. There a
		// click gives 1 + 3 = 4. Six seconds later, 31 seconds in, a click is back to 1.
		string screen = Host.play (saves,
			"click NavigationButtonController.navigationButtonClick 7",
			"click HeroButtonController.eventButtonClick",
			"click EventButtonController.eventOptionButtonPress 2",
			"screen",
			"click NavigationButtonController.navigationButtonClick 2",
			"wait 25",
			"click ResourceButtonController.resourceButtonClick 1",
			"screen",
			"wait 6",
			"click ResourceButtonController.resourceButtonClick 1",
			"screen");

		Assert.Contains ("You gained: +3 hero click for 30 seconds", screen);
		int boosted = screen.IndexOf ("risingText: x 4");
		Assert.True (boosted > 0);
		// The x 1 is searched only after the boosted x 4, so it must come from the later click.
		Assert.True (screen.IndexOf ("risingText: x 1", boosted) > boosted);
	}

	[Fact]
	public void prestigeGrantsTheChosenBlessingAndRestartsAtTheFirstSettlement ()
	{
		string saves = Host.newSaveFolder ();
		ProgressData data = playedSave ("Ragnhild");
		data.currentMap = 2;
		data.citiesUnlocked = 3;
		Host.writeSave (saves, data);

		// The first session declines and leaves the save unchanged; the second one then prestiges
		// from the same save.
		string declined = Host.play (saves,
			"click NavigationButtonController.navigationButtonClick 7",
			"click HeroButtonController.prestigeButtonClick",
			"click PrestigeButtonController.declinePrestigeButtonClick",
			"screen");
		Assert.Contains ("scene: hero_scene", declined);
		Assert.Equal (0, Host.readSave (saves).numberOfPrestiges);

		string screen = Host.play (saves,
			"click NavigationButtonController.navigationButtonClick 7",
			"click HeroButtonController.prestigeButtonClick",
			"screen",
			"click PrestigeButtonController.benefitSelectButtonClick 2",
			"click PrestigeButtonController.acceptPrestigeButtonClick",
			"click PrestigeButtonController.confirmPopUpPrestigeButtonClick",
			"screen");

		Assert.Contains ("prestigeBenefit01NameObject: Dagur's Illumination", screen);
		Assert.Contains ("prestigeBenefit02NameObject: Dawn of Delling", screen);
		// The prestige screen shows x 4, the factor that a single prestige applies to event
		// rewards in the earlier test.
		Assert.Contains ("eventMultiplierAmount: x 4", screen);
		Assert.Contains ("scene: resource_scene", screen);
		ProgressData saved = Host.readSave (saves);
		Assert.False (saved.blessing01Unlocked);
		Assert.True (saved.blessing02Unlocked);
		Assert.Equal (1, saved.numberOfPrestiges);
		Assert.Equal (0, saved.currentMap);
		// Prestige resets to the first settlement with one city unlocked, and puts the tutorial at
		// 185.
		Assert.Equal (1, saved.citiesUnlocked);
		Assert.Equal (185, saved.tutorialProgress);
	}

	[Fact]
	public void blessingsShowWhatIsUnlockedAndMultiplyTheirSkillsClicks ()
	{
		string saves = Host.newSaveFolder ();
		ProgressData data = playedSave ("Ragnhild");
		// two of treefelling's three blessings
		data.blessing01Unlocked = true;
		data.blessing14Unlocked = true;
		Host.writeSave (saves, data);

		string screen = Host.play (saves,
			"click ResourceButtonController.resourceButtonClick 1",
			"screen",
			"click NavigationButtonController.navigationButtonClick 7",
			"click HeroButtonController.blessingsButtonClick",
			"click BlessingsButtonController.blessingIconButtonClick 1",
			"screen",
			"click BlessingsButtonController.blessingIconButtonClick 2",
			"screen");

		// With two of treefelling's blessings, one wood click gathers 3 instead of 1.
		Assert.Contains ("risingText: x 3", screen);
		ProgressData saved = Host.readSave (saves);
		Assert.Equal (3, saved.resourceCollectedWoodType1 + saved.resourceCollectedSpecialType3);
		Assert.Contains ("blessingsUnlockedTextObject: ( Blessings: 2 / 39 )", screen);
		Assert.Contains ("tooltip/tutorialText: Blessing: Dagur's Illumination\\n\\n", screen);
		// Icon 2 is blessing 02, which this save has not unlocked, so its tooltip gives only the
		// name and an unknown benefit.
		Assert.Contains ("tooltip/tutorialText: Dawn of Delling\\n\\nBenefit unknown...", screen);
	}
}

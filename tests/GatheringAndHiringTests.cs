/*
 * Plays short scripted sessions and checks how manual clicks, fights, hired gatherers and hiring
 * with a cost multiplier change the screen and the saved `ProgressData`. Seeded saves set
 * `lastSave` to now, so the session starts without catching up on time away. Timed behaviour is
 * reached with "wait" commands that advance the game clock. The assertions then read the dumps
 * returned by `screens` and the counts read back from the save.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class GatheringAndHiringTests
{
	/// <summary>
	/// The suffix a dump line carries when its text is tinted pure red, used here for unaffordable
	/// costs.
	/// </summary>
	const string red = " RGBA(1.000, 0.000, 0.000, 1.000)";

	// every item the save holds, of all kinds
	static long collected (ProgressData save)
	{
		// Reflection sums every public field whose name begins with "resourceCollected".
		// `Convert.ToInt64` lets fields of any numeric type add up into a single long total.
		return typeof(ProgressData).GetFields ().Where (f => f.Name.StartsWith ("resourceCollected")).Sum (f => Convert.ToInt64 (f.GetValue (save)));
	}

	static string[] screens (string output)
	{
		// `Skip(1)` drops the output that precedes the first "scene: ", so the first "screen"
		// command's dump is at index 0.
		return output.Split ("scene: ").Skip (1).ToArray ();
	}

	[Fact]
	public void aNewGamesTenWoodClicksGatherTenWoodAndOpenTheBuildings ()
	{
		string saves = Host.newSaveFolder ();

		// Ten first-tier wood clicks gather ten wood, one per click. Those clicks are what move
		// `tutorialProgress` to 20 and open the buildings tab.
		string output = Host.play (saves, new[] {
			"click MapButtonController.popUpPanelDismissButtonPress",
			"click MapButtonController.cityButtonClick 1"
		}.Concat (Enumerable.Repeat ("click ResourceButtonController.resourceButtonClick 1", 10)).Append ("screen").ToArray ());

		Assert.Contains ("risingText: x 1", output);
		Assert.Contains ("tooltip/tutorialText: Now the buildings and improvements tab is available.", output);
		ProgressData save = Host.readSave (saves);
		Assert.Equal (10, save.resourceCollectedWoodType1);
		Assert.Equal (20, save.tutorialProgress);
		Assert.Equal (10, save.totalManualClicks);
		// no hero assigned yet: no XP
		Assert.Equal (0f, save.treefellingXP);
	}

	[Fact]
	public void aFightGivesLootAndTheAssignedHeroGainsXpOnlyUnderTheLevelCap ()
	{
		string saves = Host.newSaveFolder ();
		ProgressData data = new ProgressData ();
		data.tutorialProgress = 180;
		data.lastSave = DateTime.Now;
		data.build1Progress = 99;
		data.build5Progress = 99;
		data.currentActivity = 5;
		// `convertLeveltoXP(40)` places treefelling exactly at level 40, the cap of the first
		// settlement.
		data.treefellingXP = GameData.convertLeveltoXP (40);
		Host.writeSave (saves, data);

		// One fight and one wood click make two manual clicks in total.
		string output = Host.play (saves, "click ResourceButtonController.fightButtonClick", "click ResourceButtonController.resourceButtonClick 1", "screen");

		// weaponskill level 1 fights for 1 loot, treefelling level 40 gathers 40 wood
		Assert.Contains ("risingText: x 1", output);
		Assert.Contains ("risingText: x 40", output);
		ProgressData save = Host.readSave (saves);
		// The fight yields 1 loot and the wood click yields 40 wood, so the summed counts come to
		// 41.
		Assert.Equal (41, collected (save));
		Assert.Equal (5f, save.weaponskillXP);
		// Treefelling at its cap keeps the same XP, while weaponskill below its cap gains 5.
		Assert.Equal (GameData.convertLeveltoXP (40), save.treefellingXP);
		Assert.Equal (2, save.totalManualClicks);
	}

	[Fact]
	public void hiredWoodsmenFillTheirSliderInTwentySecondsAndGatherTheirNumber ()
	{
		string saves = Host.newSaveFolder ();
		ProgressData data = new ProgressData ();
		data.tutorialProgress = 180;
		data.lastSave = DateTime.Now;
		data.build1Progress = 99;
		data.woodsmanPurchased = 2;
		Host.writeSave (saves, data);

		// The woodsman cycle at the first settlement is 20 seconds. After 19.8 seconds nothing has
		// been delivered; 0.4 seconds later, at 20.2 seconds, the first delivery of 2 has
		// happened.
		string[] shown = screens (Host.play (saves, "wait 19.8", "screen", "wait 0.4", "screen"));

		Assert.DoesNotContain ("risingText: x 2", shown [0]);
		Assert.Contains ("risingText: x 2", shown [1]);
		ProgressData save = Host.readSave (saves);
		// wood, or now and then a raven egg in its place
		Assert.Equal (2, save.resourceCollectedWoodType1 + save.resourceCollectedSpecialType3);
		// Exactly one cycle completed within the 20.2 seconds of play.
		Assert.Equal (1, save.totalGathererCompletions);
	}

	[Fact]
	public void aRangerUpgradeShortensTheRunningCycleAtOnce ()
	{
		string saves = Host.newSaveFolder ();
		ProgressData data = new ProgressData ();
		data.tutorialProgress = 180;
		data.lastSave = DateTime.Now;
		data.currentMap = 1;
		data.citiesUnlocked = 2;
		data.build3Progress = 99;
		data.rangedWarriorsPurchased = 1;
		// building 40 ("Improved quivers"), with what its first upgrade costs
		data.build14Progress = 1;
		data.resourceCollectedWoodworkType1 = 200;
		data.resourceCollectedGold = 30000;
		Host.writeSave (saves, data);

		// buildingButton13 is the button for `build14Progress`. Pressing it pays 200 woodwork and
		// gold to move the upgrade from 1 to 2. The 28.2-second wait then has to fit exactly one
		// shortened ranger cycle.
		Host.play (saves, "click NavigationButtonController.navigationButtonClick 3", "press buildingButton13", "wait 28.2");

		ProgressData save = Host.readSave (saves);
		Assert.Equal (2, save.build14Progress);
		Assert.Equal (1, save.totalGathererCompletions);
	}

	[Fact]
	public void rangersDieNowAndThenOnTheirTripsButNeverTheLastOne ()
	{
		string saves = Host.newSaveFolder ();
		ProgressData data = new ProgressData ();
		data.tutorialProgress = 180;
		data.lastSave = DateTime.Now;
		data.currentMap = 1;
		data.citiesUnlocked = 2;
		data.build3Progress = 99;
		data.rangedWarriorsPurchased = 2;
		// the upgrades that bring the rangers' trip down to 14 seconds: 200 trips, each with a 5% risk
		data.build13Progress = 3;
		data.build14Progress = 3;
		data.build17Progress = 3;
		data.build21Progress = 2;
		data.build23Progress = 2;
		Host.writeSave (saves, data);

		// 2830 seconds at 14 seconds a trip is about 202 trips, each carrying the 5% risk.
		string[] shown = screens (Host.play (saves, "screen", "wait 2830", "screen"));

		// one of the two died, the other one never does
		Assert.Equal (1, Host.readSave (saves).rangedWarriorsPurchased);
		Assert.Contains ("peopleGatheringRes4TextComponent: Rangers:\\n2", shown [0]);
		// The "\n" after the 1 rules out longer numbers beginning with 1.
		Assert.Contains ("peopleGatheringRes4TextComponent: Rangers:\\n1\n", shown [1]);
	}

	[Fact]
	public void hiringSpendsTheGoldRaisesTheCostAndEveryNewWorkerSpeaksNowAndThen ()
	{
		string saves = Host.newSaveFolder ();
		ProgressData data = new ProgressData ();
		data.tutorialProgress = 55;
		data.build1Progress = 99;
		data.resourceCollectedGold = 20;
		Host.writeSave (saves, data);

		// one woodsman for 5, then x 10 with 15 gold left: only the next two (6 + 7)
		string[] shown = screens (Host.play (saves, new[] {
			"click NavigationButtonController.navigationButtonClick 5", "screen",
			"click RecruitmentButtonController.performHire 1", "screen",
			"click RecruitmentButtonController.multiplierButtonClick", "screen",
			"click RecruitmentButtonController.performHire 1", "screen",
			"click RecruitmentButtonController.multiplierButtonClick", "screen",
			"click RecruitmentButtonController.multiplierButtonClick", "screen"
		}.Concat (Enumerable.Repeat (new[] { "wait 16.1", "screen" }, 25).SelectMany (c => c)).ToArray ()));

		Assert.Contains ("resource1HireCostText: 5\n", shown [0]);
		Assert.Contains ("risingText: + 1", shown [1]);
		Assert.Contains ("resource1HireCostText: 6\n", shown [1]);
		Assert.Contains ("resource1HireBoughtText: 1", shown [1]);
		Assert.Contains ("multiplierText: x 10", shown [2]);
		Assert.Contains ("hireBenefit1Text: +10", shown [2]);
		// 92 is the summed cost of the next ten woodsmen at the x 10 multiplier.
		Assert.Contains ("resource1HireCostText: 92\n", shown [2]);
		Assert.Contains ("risingText: + 2", shown [3]);
		Assert.Contains ("resource1HireBoughtText: 3", shown [3]);
		Assert.Contains ("multiplierText: x 100", shown [4]);
		Assert.Contains ("multiplierText: x 1\n", shown [5]);
		// a sprite for each of the three hired, the newest one too (25 speeches)
		int[] speakers = Regex.Matches (string.Join ("", shown.Skip (6)), @"worker(\d+)/workerSpeechPanel/workerSpeech: ")
			.Select (m => int.Parse (m.Groups [1].Value)).ToArray ();
		Assert.All (speakers, worker => Assert.InRange (worker, 1, 3));
		Assert.Contains (3, speakers);
		ProgressData save = Host.readSave (saves);
		Assert.Equal (3, save.woodsmanPurchased);
		// 20 gold − 5 − 6 − 7 = 2 gold left after three woodsmen.
		Assert.Equal (2, save.resourceCollectedGold);
		Assert.Equal (60, save.tutorialProgress);
	}

	[Fact]
	public void tooLittleGoldHiresNobodyAndTurnsTheCostRedForTwoSeconds ()
	{
		string saves = Host.newSaveFolder ();
		ProgressData data = new ProgressData ();
		data.tutorialProgress = 180;
		data.lastSave = DateTime.Now;
		data.build1Progress = 99;
		data.resourceCollectedGold = 4;
		Host.writeSave (saves, data);

		string[] shown = screens (Host.play (saves,
			"click NavigationButtonController.navigationButtonClick 5",
			"click RecruitmentButtonController.performHire 1", "screen", "wait 2", "screen"));

		// Straight after the failed hire the cost turns red; after a 2-second wait it shows
		// without the colour suffix and nothing was bought.
		Assert.Contains ("resource1HireCostText: 5" + red, shown [0]);
		Assert.Contains ("resource1HireCostText: 5\n", shown [1]);
		Assert.Contains ("resource1HireBoughtText: 0", shown [1]);
		ProgressData save = Host.readSave (saves);
		Assert.Equal (0, save.woodsmanPurchased);
		Assert.Equal (4, save.resourceCollectedGold);
	}
}

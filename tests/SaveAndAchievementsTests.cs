/*
 * Covers the save, load and delete buttons, time away, the cheat buttons and achievements. Each
 * test seeds a save in its own folder, then checks both the printed screens and the progress found
 * there after the host quits. savedAt stamps lastSave with the current time, and in this file only
 * the ninety-minute test moves it back to create time away. The two achievement tests differ only
 * in whether KONGREGATE_USER is set when the host starts, which decides whether a save also
 * submits stats to the page.
 */
using System;
using Xunit;

public class SaveAndAchievementsTests
{
	static ProgressData savedAt (int tutorialProgress)
	{
		ProgressData data = new ProgressData ();
		data.tutorialProgress = tutorialProgress;
		data.lastSave = DateTime.Now;
		return data;
	}

	[Fact]
	public void savedProgressContinuesOnTheResourceScreenUntilDeleted ()
	{
		string saves = Host.newSaveFolder ();
		// The 1234 gold shows as 1.2k. One click on the first resource button is counted as one
		// manual click in the progress written by the save button.
		ProgressData data = savedAt (10);
		data.resourceCollectedGold = 1234;
		Host.writeSave (saves, data);

		string played = Host.play (saves,
			"screen",
			"click ResourceButtonController.resourceButtonClick 1",
			"click NavigationButtonController.navigationButtonClick 8",
			"click SaveButtons.saveButtonClick",
			"screen");

		Assert.Contains ("scene: resource_scene", played);
		Assert.Contains ("resource4TextComponent: 1.2k", played);
		Assert.Contains ("feedbackText: Progress saved! (", played);
		Assert.Equal (1, Host.readSave (saves).totalManualClicks);

		// The second run still opens on the resource screen from the save. Deleting then returns
		// to the map with the welcome popup, and the save is reset to tutorial step 0 with no
		// gold.
		string next = Host.play (saves,
			"screen",
			"click NavigationButtonController.navigationButtonClick 8",
			"click SaveButtons.deleteButtonClick",
			"screen");

		Assert.Contains ("scene: resource_scene", next);
		Assert.Contains ("scene: map_scene", next);
		Assert.Contains ("Welcome to Midgard!", next);
		Assert.Equal (0, Host.readSave (saves).tutorialProgress);
		Assert.Equal (0, Host.readSave (saves).resourceCollectedGold);
	}

	[Fact]
	public void loadFailsWithoutASaveAndFindsTheAutosaveAfterAMinute ()
	{
		string saves = Host.newSaveFolder ();

		// There is no save at the start or 59 seconds in, but after 61 seconds an autosave exists,
		// so it is written between those two times.
		string played = Host.play (saves,
			"click NavigationButtonController.navigationButtonClick 8",
			"click SaveButtons.loadButtonClick",
			"screen",
			"wait 59",
			"click SaveButtons.loadButtonClick",
			"screen",
			"wait 2",
			"click SaveButtons.loadButtonClick",
			"screen");

		// Splitting at the label gives one part more than there are feedback lines, so four parts
		// mean exactly three messages.
		string[] feedback = played.Split ("feedbackText: ");
		Assert.Equal (4, feedback.Length);
		Assert.StartsWith ("Failed to load - no game file!", feedback [1]);
		Assert.StartsWith ("Failed to load - no game file!", feedback [2]);
		Assert.StartsWith ("Progress loaded! (save from: ", feedback [3]);
	}

	[Fact]
	public void ninetyMinutesAwayGiveWhatTheWorkersGatheredAndFinishTheProduction ()
	{
		string saves = Host.newSaveFolder ();
		// Production 1 is running with 100 items to claim, and lastSave is 90 minutes back. On
		// start-up the welcome reports 1 hours, 30 mins and the smithy moves to status 2, ready to
		// claim.
		ProgressData data = savedAt (180);
		data.lastSave = DateTime.Now.AddMinutes (-90);
		data.woodsmanPurchased = 2;
		data.production1Status = 1;
		data.producing1ItemID = 1;
		data.production1QuantityToClaim = 100;
		Host.writeSave (saves, data);

		string screen = Host.play (saves, "screen");

		Assert.Contains ("scene: resource_scene", screen);
		Assert.Contains ("Welcome back!</size>\\n\\nTime passed: 1 hours, 30 mins", screen);
		Assert.Contains ("Items are ready to claim at the smithy!", screen);
		ProgressData after = Host.readSave (saves);
		// two woodsmen, 20 s a cycle, a tenth of 90 minutes, in three gifts: 3 x 18 logs (or raven eggs)
		Assert.Equal (54, after.resourceCollectedWoodType1 + after.resourceCollectedWoodType2 + after.resourceCollectedWoodType3
			+ after.resourceCollectedWoodType4 + after.resourceCollectedSpecialType3);
		Assert.Equal (2, after.production1Status);
		// The time away is stored in minutes, here 90.
		Assert.Equal (90, after.totalRecentIdleTime);
	}

	[Fact]
	public void cheatButtonsGiveResourcesAndXpAndJumpToTheThirdSettlement ()
	{
		string saves = Host.newSaveFolder ();
		Host.writeSave (saves, savedAt (180));

		// Cheat 8 moves to the resource screen. The second visit to the settings presses cheats 1
		// and 9, which together leave 50,000,000 gold, 10,000,000 clothier XP and the third
		// settlement unlocked and current.
		string played = Host.play (saves,
			"click NavigationButtonController.navigationButtonClick 8",
			"click CheatButtons.cheatButton 8",
			"screen",
			"click NavigationButtonController.navigationButtonClick 8",
			"click CheatButtons.cheatButton 1",
			"click CheatButtons.cheatButton 9");

		Assert.Contains ("scene: resource_scene", played);
		Assert.Contains ("peopleGatheringRes1TextComponent: Hunters:", played);
		ProgressData after = Host.readSave (saves);
		// currentMap is zero-based, so 2 is the third of citiesUnlocked 3.
		Assert.Equal (2, after.currentMap);
		Assert.Equal (3, after.citiesUnlocked);
		Assert.Equal (50000000, after.resourceCollectedGold);
		Assert.Equal (10000000f, after.clothierXP);
	}

	static ProgressData withAchievements ()
	{
		// One prestige, the first settlement at 100%, 150,000 gold from the store and seven
		// events. That reaches some achievements but not others, such as the second settlement's
		// completion.
		ProgressData data = savedAt (185);
		data.numberOfPrestiges = 1;
		data.hundredPercentedCity1 = true;
		data.totalGoldFromStore = 150000;
		data.totalEventsCompleted = 7;
		return data;
	}

	[Fact]
	public void achievementsShowFromTheSaveAndASignedInSaveSubmitsThem ()
	{
		string saves = Host.newSaveFolder ();
		Host.writeSave (saves, withAchievements ());

		string played;
		// ProcessStartInfo.Environment starts from this process's environment, so setting the
		// variable here signs the host in. Clearing it in finally keeps later tests signed out,
		// and the non-parallel collection keeps tests from overlapping while it is set.
		Environment.SetEnvironmentVariable ("KONGREGATE_USER", "0|Guest|");
		try {
			played = Host.play (saves,
				"click NavigationButtonController.navigationButtonClick 7",
				"click HeroButtonController.achievementsButtonClick",
				"screen",
				"click NavigationButtonController.navigationButtonClick 8",
				"click SaveButtons.saveButtonClick",
				"screen");
		}
		finally {
			Environment.SetEnvironmentVariable ("KONGREGATE_USER", null);
		}

		Assert.Contains ("achievementNameObject01: Reach 100% at Odin's Jarlshof", played);
		Assert.Contains ("statisticNameObject05: Events completed", played);
		Assert.Contains ("statisticValueObject06: 150,000", played);
		// an achievement not reached has its status icon hidden
		string hidden = played.Split ("hidden: ") [1].Split ('\n') [0].Replace (",", "") + " ";
		Assert.DoesNotContain ("achievementStatusObject01 ", hidden);
		Assert.Contains ("achievementStatusObject02 ", hidden);
		Assert.DoesNotContain ("achievementStatusObject04 ", hidden);
		Assert.Contains ("achievementStatusObject05 ", hidden);
		// When signed in, the save sends one page call per reached stat: the load itself, the
		// completed first settlement, the gold100k mark and the exact store total of 150000.
		Assert.Contains ("[page] kongregate.stats.submit('gameLoaded', 1)", played);
		Assert.Contains ("[page] kongregate.stats.submit('city1Completed', 1)", played);
		Assert.Contains ("[page] kongregate.stats.submit('gold100k', 1)", played);
		Assert.Contains ("[page] kongregate.stats.submit('sellTotalGold', 150000)", played);
		Assert.DoesNotContain ("'city2Completed'", played);
		Assert.Contains ("feedbackText: Progress saved! (", played);
	}

	[Fact]
	public void withoutSignInASaveSubmitsNothingAndStillSaves ()
	{
		string saves = Host.newSaveFolder ();
		Host.writeSave (saves, withAchievements ());

		// With no KONGREGATE_USER, the same save makes no stats call, yet the progress,
		// achievement flags included, is still written.
		string played = Host.play (saves,
			"click NavigationButtonController.navigationButtonClick 8",
			"click SaveButtons.saveButtonClick",
			"screen");

		Assert.DoesNotContain ("kongregate.stats.submit", played);
		Assert.Contains ("feedbackText: Progress saved! (", played);
		Assert.True (Host.readSave (saves).hundredPercentedCity1);
	}
}

/*
 * Checks pure `GameData` rules for XP and levels, number abbreviation, and each settlement's
 * happiness goal, against a fresh static `SaveGameController.currentData`.
 */
using Xunit;

public class HeroAndBlessingRulesTests
{
	[Fact]
	public void xpAndLevelConvertBothWaysAndStopAt95 ()
	{
		SaveGameController.currentData = new ProgressData ();

		Assert.Equal (0f, GameData.convertLeveltoXP (1));
		Assert.Equal (100f, GameData.convertLeveltoXP (2));
		// The three anchors fit 100 × (level − 1)², for example 94² × 100 = 883600 at level 95.
		Assert.Equal (883600f, GameData.convertLeveltoXP (95));

		for (int level = 2; level <= 95; level++)
		{
			float xp = GameData.convertLeveltoXP (level);
			Assert.Equal (level, GameData.convertXPtoLevel (xp));
			// XP one below a level's threshold still reads as the level below it.
			Assert.Equal (level - 1, GameData.convertXPtoLevel (xp - 1));
		}

		Assert.Equal (1, GameData.convertXPtoLevel (0));
		Assert.Equal (95, GameData.convertXPtoLevel (10000000));

		Assert.Equal (100f, GameData.getRemainingXP (8));
		// Giving far more XP than level 95 needs leaves nothing remaining for that skill.
		GameData.giveXP (8, 10000000);
		Assert.Equal (0f, GameData.getRemainingXP (8));
	}

	[Theory]
	[InlineData (999L, "999")]
	[InlineData (1000L, "1k")]
	[InlineData (200000L, "200k")]
	public void abbreviateValueAtItsBorders (long value, string shown)
	{
		Assert.Equal (shown, GameData.abbreviateValue (value));
	}

	[Theory]
	[InlineData (0, 27)]
	[InlineData (1, 26)]
	[InlineData (2, 25)]
	public void everyBuildingCompleteReachesExactlyTheHappinessGoal (int mapID, int buildings)
	{
		SaveGameController.currentData = new ProgressData ();
		for (int k = 1; k <= buildings; k++)
		{
			// Reflection completes the first `buildings` buildings, so the sum of their happiness
			// must equal the settlement's goal exactly.
			typeof (ProgressData).GetField ("build" + k + "Progress").SetValue (SaveGameController.currentData, 99);
		}

		int happiness = mapID == 0 ? GameData.getHappinessClan1 ()
			: mapID == 1 ? GameData.getHappinessClan2 ()
			: GameData.getHappinessClan3 ();

		Assert.Equal (GameData.getHappinessGoal (mapID), happiness);
	}
}

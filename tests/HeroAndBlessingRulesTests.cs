using System;
using Xunit;

public class HeroAndBlessingRulesTests
{
	[Fact]
	public void xpAndLevelConvertBothWaysAndStopAt95 ()
	{
		SaveGameController.currentData = new ProgressData ();

		Assert.Equal (0f, GameData.convertLeveltoXP (1));
		Assert.Equal (100f, GameData.convertLeveltoXP (2));
		Assert.Equal (883600f, GameData.convertLeveltoXP (95));

		for (int level = 2; level <= 95; level++)
		{
			float xp = GameData.convertLeveltoXP (level);
			Assert.Equal (level, GameData.convertXPtoLevel (xp));
			Assert.Equal (level - 1, GameData.convertXPtoLevel (xp - 1));
		}

		Assert.Equal (1, GameData.convertXPtoLevel (0));
		Assert.Equal (95, GameData.convertXPtoLevel (10000000));

		Assert.Equal (100f, GameData.getRemainingXP (8));
		GameData.giveXP (8, 10000000);
		Assert.Equal (0f, GameData.getRemainingXP (8));
	}

	[Fact]
	public void giveXPLandsInItsSkillAndNoOther ()
	{
		Func<ProgressData, float>[] skillFields = {
			d => d.treefellingXP, d => d.diggingXP, d => d.huntingXP, d => d.farmingXP,
			d => d.tradingXP, d => d.weaponskillXP, d => d.berserkingXP, d => d.ballisticsXP,
			d => d.smithingXP, d => d.cookingXP, d => d.brewingXP, d => d.woodworkingXP,
			d => d.clothierXP
		};

		for (int skillID = 0; skillID <= 12; skillID++)
		{
			SaveGameController.currentData = new ProgressData ();

			GameData.giveXP (skillID, 250);

			for (int other = 0; other <= 12; other++)
			{
				float expected = other == skillID ? 250f : 0f;
				Assert.Equal (expected, skillFields[other] (SaveGameController.currentData));
				Assert.Equal (expected, GameData.getCurrentXP (other));
			}
		}
	}

	[Theory]
	[InlineData (999L, "999")]
	[InlineData (1000L, "1k")]
	[InlineData (1234L, "1.2k")]
	[InlineData (200000L, "200k")]
	[InlineData (999999L, "999k")]
	[InlineData (2500000L, "2.5M")]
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
			typeof (ProgressData).GetField ("build" + k + "Progress").SetValue (SaveGameController.currentData, 99);
		}

		int happiness = mapID == 0 ? GameData.getHappinessClan1 ()
			: mapID == 1 ? GameData.getHappinessClan2 ()
			: GameData.getHappinessClan3 ();

		Assert.Equal (GameData.getHappinessGoal (mapID), happiness);
	}

	[Theory]
	[InlineData (1, 0)]
	[InlineData (27, 0)]
	[InlineData (9, 8)]
	[InlineData (39, 12)]
	public void grantBlessingRaisesOnlyItsSkillsMultipliers (int blessingID, int skillID)
	{
		SaveGameController.currentData = new ProgressData ();
		int otherSkill = (skillID + 1) % 13;

		Assert.False (GameData.getBlessingStatus (blessingID));
		Assert.Equal (1, GameData.getBlessingQtyMultiplier (skillID));
		Assert.Equal (1f, GameData.getBlessingProductionDurMultiplier (skillID));

		GameData.grantBlessing (blessingID);

		Assert.True (GameData.getBlessingStatus (blessingID));
		Assert.Equal (2, GameData.getBlessingQtyMultiplier (skillID));
		Assert.Equal (1.015f, GameData.getBlessingProductionDurMultiplier (skillID), 4);
		Assert.Equal (1, GameData.getBlessingQtyMultiplier (otherSkill));
		Assert.Equal (1f, GameData.getBlessingProductionDurMultiplier (otherSkill));
	}
}

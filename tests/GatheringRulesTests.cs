/*
 * Calls `GameData` rules directly, without playing a session. Each test first replaces the static
 * `SaveGameController.currentData`, because the hire costs, monster availability, loot and cycle
 * durations computed here all read their inputs from that shared object. Loot is drawn at random,
 * so the loot tests run many fights. They check only which items can appear and in what quantity,
 * plus ratio bounds wide enough to allow for chance.
 */
using System.Collections.Generic;
using Xunit;

public class GatheringRulesTests
{
	[Fact]
	public void hireCostGrowsWithEachWorkerHired ()
	{
		// Hire costs are read without setting any progress, on an otherwise empty save.
		SaveGameController.currentData = new ProgressData ();

		for (int type = 1; type <= 8; type++) {
			for (int nth = 0; nth < 200; nth++) {
				long cost = GameData.getSingularHireCost (type, nth);
				Assert.True (cost > 0);
				// The cost never falls from one hire to the next, and it strictly rises over any
				// ten hires.
				Assert.True (GameData.getSingularHireCost (type, nth + 1) >= cost);
				Assert.True (GameData.getSingularHireCost (type, nth + 10) > cost);
			}
		}

		// a tenth more each time, rounded up
		Assert.Equal (55L, GameData.getSingularHireCost (4, 1));
	}

	[Fact]
	public void aFightsLootComesOnlyFromAvailableMonstersDrops ()
	{
		SaveGameController.currentData = new ProgressData ();
		SaveGameController.currentData.currentMap = 0;
		// The number of melee warriors is expected as the quantity of every drop: 3.
		SaveGameController.currentData.meleeWarriorsPurchased = 3;
		Assert.True (GameData.getMonsterAvailability (1));
		for (int monster = 2; monster <= 21; monster++) {
			Assert.False (GameData.getMonsterAvailability (monster));
		}

		// monster 1: bones, robes, and wood, ore and meat as giveResourceByType turns them into tiers
		HashSet<int> monster1Drops = new HashSet<int> {
			36, 39,
			6, 7, 8, 9, 34,
			14, 15, 16, 17, 32,
			18, 19, 20, 21
		};
		bool robesSeen = false;
		for (int fight = 0; fight < 2000; fight++) {
			// The 2000 draws make it very likely that the robes drop, which is rarer than the
			// others, turns up at least once.
			GameData.giveGuardItems (out int itemID, out int quantity, 2);
			Assert.Contains (itemID, monster1Drops);
			Assert.Equal (3, quantity);
			robesSeen |= itemID == 39;
		}
		Assert.True (robesSeen);
	}

	[Fact]
	public void withNoMonsterOnTheSecondMapAFightGivesOnlyTheCommonDrops ()
	{
		SaveGameController.currentData = new ProgressData ();
		SaveGameController.currentData.currentMap = 1;
		SaveGameController.currentData.rangedWarriorsPurchased = 2;

		// wood 10-12, produce 68-71, gold 5
		HashSet<int> commonDrops = new HashSet<int> { 10, 11, 12, 68, 69, 70, 71, 5 };
		for (int fight = 0; fight < 1000; fight++) {
			GameData.giveGuardItems (out int itemID, out int quantity, 2);
			Assert.Contains (itemID, commonDrops);
		}
	}

	[Fact]
	public void upgradesPromisingMoreGoldAndRangersLootGiveIt ()
	{
		SaveGameController.currentData = new ProgressData ();
		SaveGameController.currentData.currentMap = 1;
		SaveGameController.currentData.trainersPurchased = 5;
		SaveGameController.currentData.rangedWarriorsPurchased = 10;

		// building 39's "trade with locals" is its fifth upgrade
		SaveGameController.currentData.build13Progress = 5;
		// Trainers gather 5 with the fifth upgrade of `build13Progress`, and 10 once that field is
		// at 6.
		Assert.Equal (5, GameData.getGatherAgilityQuantity (2));
		SaveGameController.currentData.build13Progress = 6;
		Assert.Equal (10, GameData.getGatherAgilityQuantity (2));

		// building 40's "Loki's blessing" and "angry warcry": half as much again each, for the rangers' own cycle
		int[] statuses = { 3, 4, 5 };
		int[] loot = { 10, 15, 20 };
		for (int i = 0; i < statuses.Length; i++) {
			SaveGameController.currentData.build14Progress = statuses [i];
			GameData.giveGuardItems (out int itemID, out int quantity, 2);
			// Ten rangers gather 10 at status 3. Status 4 adds half of that (15), and status 5
			// another half (20).
			Assert.Equal (loot [i], quantity);
		}
		GameData.giveGuardItems (out int heroItemID, out int heroQuantity, 3);
		// With 3 as the last argument the quantity is 1, not the ranger count.
		Assert.Equal (1, heroQuantity);
	}

	[Fact]
	public void aMonumentFloorDoublesItsMonsterSpottedAndItsDrops ()
	{
		SaveGameController.currentData = new ProgressData ();
		SaveGameController.currentData.currentMap = 2;
		SaveGameController.currentData.mageWarriorsPurchased = 3;

		// monster 15 drops grapes, Sidhe (16) juniper; the first floor doubles Sidhe
		SaveGameController.currentData.build13Progress = 2;
		SaveGameController.currentData.build22Progress = 2;
		int grapes = 0;
		int juniper = 0;
		for (int fight = 0; fight < 6000; fight++) {
			GameData.giveGuardItems (out int itemID, out int quantity, 2);
			// Item 61 is the grapes of monster 15, and item 59 the Sidhe's juniper, which comes
			// doubled (6 for 3 mages).
			if (itemID == 61) {
				grapes++;
				Assert.Equal (3, quantity);
			} else if (itemID == 59) {
				juniper++;
				Assert.Equal (6, quantity);
			} else {
				Assert.Equal (3, quantity);
			}
		}
		// Sidhe is spotted twice as often as monster 15. The bounds of 1.5 to 3 times the grape
		// count leave room for random variation over 6000 fights.
		Assert.InRange (juniper, grapes * 3 / 2, grapes * 3);
	}

	[Fact]
	public void anUpgradePromisingFasterGatheringShortensTheCycle ()
	{
		SaveGameController.currentData = new ProgressData ();
		SaveGameController.currentData.currentMap = 0;
		// Base durations in seconds with no upgrades: 20 for wood (resource 1) and 30 for resource
		// 4.
		Assert.Equal (20, GameData.getResourceBaseDuration (1));
		Assert.Equal (30, GameData.getResourceBaseDuration (4));

		// building 13's first two upgrades: hatchets, adzes
		SaveGameController.currentData.build14Progress = 2;
		// Upgrade progress 2 and 3 bring wood from 20 to 18 and then 16 seconds, without changing
		// resource 2.
		Assert.Equal (18, GameData.getResourceBaseDuration (1));
		SaveGameController.currentData.build14Progress = 3;
		Assert.Equal (16, GameData.getResourceBaseDuration (1));
		Assert.Equal (20, GameData.getResourceBaseDuration (2));

		// building 12 makes everything faster
		SaveGameController.currentData.build13Progress = 99;
		// With `build13Progress` completed, wood goes from 16 to 13 and resource 2 from 20 to 17.
		Assert.Equal (13, GameData.getResourceBaseDuration (1));
		Assert.Equal (17, GameData.getResourceBaseDuration (2));
	}

	[Fact]
	public void theCycleNeverGoesUnderFiveSeconds ()
	{
		SaveGameController.currentData = new ProgressData ();
		SaveGameController.currentData.currentMap = 1;

		// every produce upgrade of buildings 38 and 43, and both "everything is faster" ones (47, 49)
		SaveGameController.currentData.build12Progress = 99;
		SaveGameController.currentData.build17Progress = 99;
		SaveGameController.currentData.build21Progress = 99;
		SaveGameController.currentData.build23Progress = 99;
		// Stacking every speed upgrade still leaves resource 67 at exactly the 5-second floor.
		Assert.Equal (5, GameData.getResourceBaseDuration (67));
	}
}

/*
 * Exercises the store, the production panels and the timed generation by upgraded buildings. Each
 * test seeds resources into a save at tutorial step 180 and reads the totals back after the host
 * quits. Every expected amount follows from the prices, batch sizes and durations the game
 * applies, so it is a small sum over the clicks and waits typed. Where the host runs twice, the
 * second save is written either from the first seeded data or from what the host saved, and that
 * choice decides whether earlier gains carry over.
 */
using System;
using Xunit;

public class ShopAndProductionTests
{
	// a settlement past the tutorial, saved just now
	static ProgressData settlement ()
	{
		// With lastSave at the current time, these tests start without a large time-away gain.
		ProgressData data = new ProgressData ();
		data.tutorialProgress = 180;
		data.lastSave = DateTime.Now;
		return data;
	}

	[Fact]
	public void sellingPaysThePriceTimesTheMultiplierAndNothingForWhatYouLack ()
	{
		string saves = Host.newSaveFolder ();
		ProgressData data = settlement ();
		data.resourceCollectedWoodType1 = 50;
		data.resourceCollectedSmithyType1 = 3;
		Host.writeSave (saves, data);

		// The first multiplier click shows x 10 and four more show All. Filter 2 swaps the
		// resource list for the produce list, where button 13 sells the bronze hatchets.
		string screen = Host.play (saves,
			"click NavigationButtonController.navigationButtonClick 4",
			"click StoreButtonController.multiplierButtonClick",
			"click StoreButtonController.sellTradeButtonClick 1",
			"click StoreButtonController.sellTradeButtonClick 3",
			"screen",
			"click StoreButtonController.multiplierButtonClick",
			"click StoreButtonController.multiplierButtonClick",
			"click StoreButtonController.multiplierButtonClick",
			"click StoreButtonController.multiplierButtonClick",
			"click StoreButtonController.filterButtonClick 2",
			"screen",
			"click StoreButtonController.sellTradeButtonClick 13");

		// alder logs sell at 1 gold, ten at a time; willow is lacking; bronze hatchets at 250, all of them
		Assert.Contains ("multiplierText: x 10\n", screen);
		Assert.Contains ("resourceButton1TextQty: 10\n", screen);
		Assert.Contains ("multiplierText: All\n", screen);
		Assert.Contains ("resourceButton13Text: 750\n", screen);
		// the produce list replaced the resources list
		Assert.Equal (1, screen.Split ("resourceButton1Text:").Length - 1);
		ProgressData saved = Host.readSave (saves);
		// 50 - 10 = 40 logs are left, and 10 x 1 + 3 x 250 = 760 gold, counted both as gold held
		// and as gold earned from the store.
		Assert.Equal (40L, saved.resourceCollectedWoodType1);
		Assert.Equal (0, saved.resourceCollectedSmithyType1);
		Assert.Equal (760L, saved.resourceCollectedGold);
		Assert.Equal (760L, saved.totalGoldFromStore);
	}

	[Fact]
	public void sellAllSellsTheFiltersItemsOnceConfirmed ()
	{
		string saves = Host.newSaveFolder ();
		ProgressData data = settlement ();
		data.resourceCollectedWoodType1 = 50;
		data.resourceCollectedWoodType2 = 5;
		data.resourceCollectedOreType1 = 7;
		data.resourceCollectedSmithyType1 = 3;
		Host.writeSave (saves, data);

		// Sell all acts only after the confirmation click. Under the default filter it sells the
		// resources but not the produce.
		Host.play (saves,
			"click NavigationButtonController.navigationButtonClick 4",
			"click StoreButtonController.sellAllButtonClick",
			"click StoreButtonController.confirmSellAllButtonClick");

		ProgressData saved = Host.readSave (saves);
		// 50 alder logs at 1, 5 of the second wood at 2 and 7 of the first ore at 1 make 50 + 10 +
		// 7 = 67 gold, while the three hatchets are kept.
		Assert.Equal (50L + 5 * 2 + 7, saved.resourceCollectedGold);
		Assert.Equal (0L, saved.resourceCollectedWoodType1 + saved.resourceCollectedWoodType2 + saved.resourceCollectedOreType1);
		Assert.Equal (3, saved.resourceCollectedSmithyType1);
	}

	[Fact]
	public void buyingOnTheSecondSettlementSpendsGoldAndNeedsEnoughOfIt ()
	{
		string saves = Host.newSaveFolder ();
		ProgressData data = settlement ();
		// The second settlement, with build22Progress 99, has a buy page. The 439 gold is 39 short
		// of two batches of ten at 40 each.
		data.currentMap = 1;
		data.citiesUnlocked = 2;
		data.build22Progress = 99;
		data.resourceCollectedGold = 439;
		Host.writeSave (saves, data);

		string screen = Host.play (saves,
			"click NavigationButtonController.navigationButtonClick 4",
			"screen",
			"click StoreButtonController.pageButtonClick 2",
			"click StoreButtonController.multiplierButtonClick",
			"click StoreButtonController.buyTradeButtonClick 1",
			"click StoreButtonController.buyTradeButtonClick 1",
			"screen");

		// the buy page shows its list; ten wheat at 40 each, then 39 gold buys nothing
		Assert.Equal (1, screen.Split ("buyResourceButton1Text:").Length - 1);
		ProgressData saved = Host.readSave (saves);
		// totalItemsBought counts items, so one batch of ten adds 10.
		Assert.Equal (10L, saved.resourceCollectedFarmingType1);
		Assert.Equal (39L, saved.resourceCollectedGold);
		Assert.Equal (10L, saved.totalItemsBought);

		// gold past the range of an int buys all it can
		data.resourceCollectedGold = 3000000000;
		Host.writeSave (saves, data);
		// Five multiplier clicks reach All, as in the selling test. 3,000,000,000 / 40 =
		// 75,000,000 wheat exactly, so every coin is spent and the gold ends at 0.
		Host.play (saves,
			"click NavigationButtonController.navigationButtonClick 4",
			"click StoreButtonController.pageButtonClick 2",
			"click StoreButtonController.multiplierButtonClick",
			"click StoreButtonController.multiplierButtonClick",
			"click StoreButtonController.multiplierButtonClick",
			"click StoreButtonController.multiplierButtonClick",
			"click StoreButtonController.multiplierButtonClick",
			"click StoreButtonController.buyTradeButtonClick 1");
		saved = Host.readSave (saves);
		Assert.Equal (75000000L, saved.resourceCollectedFarmingType1);
		Assert.Equal (0L, saved.resourceCollectedGold);
	}

	[Fact]
	public void producingSpendsTheResourcesRunsTheBarAndHandsOutTheItemsInChunks ()
	{
		string saves = Host.newSaveFolder ();
		ProgressData data = settlement ();
		data.resourceCollectedOreType1 = 4000;
		data.resourceCollectedOreType2 = 4000;
		Host.writeSave (saves, data);

		// A claim click on an idle panel starts production. 880 s is short of the 897 s needed, so
		// the panel is still running and shows no claim button, and the next 20 s carry it past
		// the end at 900 s.
		string screen = Host.play (saves,
			"click NavigationButtonController.navigationButtonClick 6",
			"click ProductionButtonController.panel1ClaimButtonClick",
			"wait 880",
			"screen",
			"wait 20",
			"screen",
			"click ProductionButtonController.panel1ClaimButtonClick",
			"screen",
			"click ProductionButtonController.panel1ClaimButtonClick",
			"click ProductionButtonController.panel1ClaimButtonClick",
			"click ProductionButtonController.panel1ClaimButtonClick",
			"click ProductionButtonController.panel1ClaimButtonClick",
			"screen");

		// 897 seconds at level 1 smithing, then 20 a claim
		string[] screens = screen.Split ("scene: ");
		Assert.Contains ("panel1RequiredTimeComponent: Time required:\\n\\n0h 14m 57s", screens [1]);
		Assert.Contains ("productionStatusPanel1Text: Bronze Hatchets (x 100)", screens [1]);
		Assert.DoesNotContain ("claimButtonTextObject1", screens [1]);
		Assert.Contains ("claimButtonTextObject1: Claim (100 available)", screens [2]);
		// 100 items in chunks of 20 take five claims: 100, 80, 60, 40, 20 available. After the
		// fifth claim the panel offers to produce again.
		Assert.Contains ("claimButtonTextObject1: Claim (80 available)", screens [3]);
		Assert.Contains ("claimButtonTextObject1: Produce !", screens [4]);
		ProgressData saved = Host.readSave (saves);
		// One batch of 100 hatchets spends all 4000 of each of the two ores.
		Assert.Equal (0L, saved.resourceCollectedOreType1 + saved.resourceCollectedOreType2);
		Assert.Equal (100, saved.resourceCollectedSmithyType1);
		Assert.Equal (0, saved.production1Status);
	}

	[Fact]
	public void tooFewResourcesStartNothingAndTheKitchenPanelShowsOnceItsBuildingIsComplete ()
	{
		string saves = Host.newSaveFolder ();
		ProgressData data = settlement ();
		// 3999 of the first ore is one short of the 4000 a batch needs. The kitchen panel is not
		// printed until build10Progress is 99.
		data.resourceCollectedOreType1 = 3999;
		data.resourceCollectedMeatType1 = 5000;
		Host.writeSave (saves, data);
		string screen = Host.play (saves, "click NavigationButtonController.navigationButtonClick 6", "screen");
		Assert.DoesNotContain ("panel2TitleComponent", screen);

		data.build10Progress = 99;
		Host.writeSave (saves, data);
		screen = Host.play (saves,
			"click NavigationButtonController.navigationButtonClick 6",
			"click ProductionButtonController.panel1ClaimButtonClick",
			"click ProductionButtonController.panel2ClaimButtonClick",
			"screen");

		Assert.Contains ("panel2TitleComponent: Kitchen", screen);
		Assert.Contains ("claimButtonTextObject1: Produce !", screen);
		Assert.Contains ("productionStatusPanel2Text: Salted Trouts (x 100)", screen);
		ProgressData saved = Host.readSave (saves);
		Assert.Equal (0, saved.production1Status);
		// The failed start spends nothing and leaves panel 1 at status 0, while the kitchen batch
		// takes all 5000 meat and sets panel 2 running.
		Assert.Equal (3999L, saved.resourceCollectedOreType1);
		Assert.Equal (1, saved.production2Status);
		Assert.Equal (0L, saved.resourceCollectedMeatType1);
	}

	[Fact]
	public void theAlehouseSpendsItsOwnTierAndAnUpgradeMidwayDoesNotFinishTheBrew ()
	{
		string saves = Host.newSaveFolder ();
		ProgressData data = settlement ();
		// On the third settlement the alehouse is panel 2. 10000 of each of two farming tiers are
		// seeded, so the tier that is spent is the one that drops to 0.
		data.currentMap = 2;
		data.citiesUnlocked = 3;
		data.build9Progress = 99;
		data.brewingUnlockItem1Status = 1;
		data.brewingUnlockItem5Status = 2;
		data.resourceCollectedSpecialType3 = 100;
		data.resourceCollectedSpecialType4 = 100;
		data.resourceCollectedFarmingType2 = 10000;
		data.resourceCollectedFarmingType3 = 10000;
		Host.writeSave (saves, data);

		Host.play (saves, "click NavigationButtonController.navigationButtonClick 6", "click ProductionButtonController.panel2ClaimButtonClick");

		// speed meads cost honey (tier 3), not barley below it
		ProgressData saved = Host.readSave (saves);
		Assert.Equal (10000L, saved.resourceCollectedFarmingType2);
		Assert.Equal (0L, saved.resourceCollectedFarmingType3);
		Assert.Equal (1, saved.production2Status);

		// the ale houses double each batch: the brew of one old batch, half a new one, still takes time
		saved.build24Progress = 2;
		Host.writeSave (saves, saved);
		Host.play (saves, "wait 5");
		Assert.Equal (1, Host.readSave (saves).production2Status);
	}

	[Fact]
	public void cancellingRefundsWhatThatProductionSpent ()
	{
		string saves = Host.newSaveFolder ();
		ProgressData data = settlement ();
		data.resourceCollectedOreType1 = 25000;
		data.resourceCollectedOreType2 = 25000;
		data.smithyItem2Status = 1;
		Host.writeSave (saves, data);

		// five batches of bronze hatchets, then the dearer pickaxes are selected before the cancel
		string screen = Host.play (saves,
			"click NavigationButtonController.navigationButtonClick 6",
			"click ProductionButtonController.multiplierButtonClick",
			"click ProductionButtonController.panel1ClaimButtonClick",
			"wait 10",
			"click ProductionButtonController.panel1ItemSelectButtonClick 2",
			"click ProductionButtonController.cancelProductionClick 1",
			"click ProductionButtonController.confirmCancelProductionClick",
			"screen");

		Assert.Contains ("claimButtonTextObject1: Produce !", screen);
		ProgressData saved = Host.readSave (saves);
		Assert.Equal (25000L, saved.resourceCollectedOreType1);
		Assert.Equal (25000L, saved.resourceCollectedOreType2);
		Assert.Equal (0, saved.production1Status);
		// Both the status and the quantity to claim go back to 0, so nothing is left to claim from
		// the cancelled run.
		Assert.Equal (0, saved.production1QuantityToClaim);
	}

	[Fact]
	public void upgradedBuildingsGenerateTheirItemsAndGoldAndAutoSellWhereUnlocked ()
	{
		string saves = Host.newSaveFolder ();
		ProgressData data = settlement ();
		// Each upgraded building runs its own timer while the host waits 40 s. Runestones come at
		// 11, 22 and 33 s, making 3; gold comes at 17 and 34 s, making 22; and one 37 s cycle
		// gives 2 poems.
		data.build19Progress = 2;
		data.build20Progress = 2;
		data.build21Progress = 3;
		Host.writeSave (saves, data);
		Host.play (saves, "wait 40");

		// a runestone every 11 seconds, 11 gold every 17, two poems every 37
		ProgressData saved = Host.readSave (saves);
		Assert.Equal (3L, saved.resourceCollectedSpecialType10);
		Assert.Equal (22L, saved.resourceCollectedGold);
		Assert.Equal (2L, saved.resourceCollectedSpecialType11);

		// data, not what the host saved, is written back, so runestones and gold start again from
		// 0. In 30 s the runestones made at 11 and 22 s sell for 2 x 2 = 4 gold, and the single 17
		// s cycle adds 11, for 15 in all.
		data.build26Progress = 2;
		Host.writeSave (saves, data);
		Host.play (saves, "wait 30");

		// both runestones sold, at 2 gold each
		saved = Host.readSave (saves);
		Assert.Equal (0L, saved.resourceCollectedSpecialType10);
		Assert.Equal (15L, saved.resourceCollectedGold);
	}

	[Fact]
	public void generationStartsAgainWhenTheBuildingIsRebuiltAfterTheSettlementIsReset ()
	{
		string saves = Host.newSaveFolder ();
		ProgressData data = settlement ();
		data.build10Progress = 99;
		data.build19Progress = 1;
		data.resourceCollectedWoodType1 = 100000;
		data.resourceCollectedOreType1 = 100000;
		Host.writeSave (saves, data);

		// the reset starts the first settlement over, as a deleted save or a prestige does; the save then
		// brings the temple back unbuilt, and building it again must start the runestones again
		Host.play (saves,
			"click NavigationButtonController.navigationButtonClick 8",
			"click CheatButtons.cheatButton 7",
			"click NavigationButtonController.navigationButtonClick 8",
			"click SaveButtons.loadButtonClick",
			"click NavigationButtonController.navigationButtonClick 1",
			"click NavigationButtonController.navigationButtonClick 3",
			"press buildingButton18",
			"wait 12");

		// Pressing the building raises build19Progress from 1 to 2. Within the 12 s wait one 11 s
		// cycle then yields a single runestone.
		ProgressData saved = Host.readSave (saves);
		Assert.Equal (2, saved.build19Progress);
		Assert.Equal (1L, saved.resourceCollectedSpecialType10);
	}
}

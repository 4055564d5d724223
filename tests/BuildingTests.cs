/*
 * An end-to-end xUnit check of the buildings screen, driven through `Host`. Each test gets a fresh
 * save folder from `Host.newSaveFolder`. It may seed a `ProgressData` with `Host.writeSave`, and
 * then replays scripted clicks, presses and waits with `Host.play`. The test asserts on the text
 * that `Host.play` returns for each "screen" command, and on the save that `Host.readSave` loads
 * afterwards. A building's state is read from its `buildNProgress` field, where 99 is what a
 * completed building holds.
 */
using System.Collections.Generic;
using Xunit;

public class BuildingTests
{
	[Fact]
	public void aNewGameRepairsTheCarpentersLonghouseWithTwelveWood ()
	{
		string saves = Host.newSaveFolder ();
		// Starting from an empty save, the first two clicks dismiss the map popup and enter the
		// first settlement, which makes the wood button usable.
		List<string> commands = new List<string> {
			"click MapButtonController.popUpPanelDismissButtonPress",
			"click MapButtonController.cityButtonClick 1"
		};
		// Twelve wood clicks at one wood each leave 12 wood. Paying the Longhouse's cost of 10
		// leaves the 2 wood that the save check at the end expects.
		for (int i = 0; i < 12; i++) {
			commands.Add ("click ResourceButtonController.resourceButtonClick 1");
		}
		commands.AddRange (new[] {
			"click NavigationButtonController.navigationButtonClick 3",
			"screen",
			"press buildingButton0",
			"screen",
			"click NavigationButtonController.navigationButtonClick 5",
			"screen"
		});

		// The split only indexes correctly if every dump begins with "scene: ". Element 0 is the
		// output before the first dump, so the first "screen" command lands at index 1.
		string[] screens = Host.play (saves, commands.ToArray ()).Split ("scene: ");

		// Button indexes are zero-based and map one higher onto the save fields. For example,
		// buildingButton0 belongs to `build1Progress`, and buildingButton25 to `build26Progress`.
		Assert.Contains ("buildingButton0/buildingNameText: Carpenter's Longhouse RGBA(0.000, 1.000, 0.000, 1.000)", screens [1]);
		Assert.Contains ("buildingButton0/buildingBenefitText: Allows you to hire woodsmen to get wood for you.", screens [1]);
		// Ending the expected text at "\n" means the cost line carries no colour suffix. With 12
		// wood the cost of 10 is affordable and is not shown in red.
		Assert.Contains ("buildingButton0/buildingCostText1: 10\n", screens [1]);
		Assert.Contains ("buildingButton26/buildingNameText: Fight Svartalfar", screens [1]);
		Assert.Contains ("buildingButton1/buildingBenefitText:  - L o c k e d -", screens [1]);
		Assert.Contains ("buildingButton0/buildingNameText: Carpenter's Longhouse - Completed!", screens [2]);
		// Once completed, the button no longer shows a cost line at all.
		Assert.DoesNotContain ("buildingButton0/buildingCostText1", screens [2]);
		Assert.Contains ("Now the recruitment tab is unlocked.", screens [2]);
		Assert.StartsWith ("recruitment_scene", screens [3]);
		ProgressData save = Host.readSave (saves);
		// 99 is the completed state for a building; the starting state is left unasserted.
		Assert.Equal (99, save.build1Progress);
		Assert.Equal (2, save.resourceCollectedWoodType1);
		Assert.Equal (3, save.happinessValue);
	}

	[Fact]
	public void tooFewResourcesChangeNothing ()
	{
		string saves = Host.newSaveFolder ();
		ProgressData data = new ProgressData ();
		data.tutorialProgress = 35;
		// `build1Progress` 1 with only 9 wood: one short of the cost of 10, so pressing the button
		// must leave every field below unchanged.
		data.build1Progress = 1;
		data.resourceCollectedWoodType1 = 9;
		Host.writeSave (saves, data);

		string screen = Host.play (saves, "click NavigationButtonController.navigationButtonClick 3", "press buildingButton0", "screen");

		Assert.Contains ("buildingButton0/buildingNameText: Carpenter's Longhouse RGBA(0.000, 1.000, 0.000, 1.000)", screen);
		// The red RGBA suffix is how the dump shows that the cost is not affordable.
		Assert.Contains ("buildingButton0/buildingCostText1: 10 RGBA(1.000, 0.000, 0.000, 1.000)", screen);
		ProgressData save = Host.readSave (saves);
		Assert.Equal (1, save.build1Progress);
		Assert.Equal (9, save.resourceCollectedWoodType1);
		Assert.Equal (0, save.happinessValue);
		Assert.Equal (35, save.tutorialProgress);
	}

	[Fact]
	public void theInfoAndBenefitsPopupsAndTheListOrMapView ()
	{
		string saves = Host.newSaveFolder ();
		ProgressData data = new ProgressData ();
		data.tutorialProgress = 200;
		data.build1Progress = 99;
		data.build2Progress = 1;
		Host.writeSave (saves, data);

		// The screens land at these indexes: [1] is the info popup of the locked third building,
		// [2] the benefits panel, [3] the map view after the benefits panel is toggled off, and
		// [4] the screen after leaving and returning.
		string[] screens = Host.play (saves,
			"click NavigationButtonController.navigationButtonClick 3",
			"press buildingButton2/buildingInfoButton",
			"screen",
			"close popUpPanel",
			"press benefitsButton",
			"screen",
			"press benefitsButton",
			"press toggleButtonObject",
			"screen",
			"click NavigationButtonController.navigationButtonClick 2",
			"click NavigationButtonController.navigationButtonClick 3",
			"press benefitsButton",
			"screen").Split ("scene: ");

		// The doubled backslash matches a literal backslash-n inside the popup text, while a
		// single "\n" is the real line break that ends a dump line.
		Assert.Contains ("popUpTextComponent: <size=18>Mine</size>\\n\\nTo find out more about this set of improvements, you'll need to unlock it first!", screens [1]);
		Assert.Contains ("benefitsTextObject: Carpenter's Longhouse\\n - Allows you to hire woodsmen to get wood for you.\\n\\n\n", screens [2]);
		Assert.DoesNotContain ("buildingButton0/buildingNameText", screens [2]);
		// the map view hides the list of buildings
		Assert.DoesNotContain ("buildingButton0/buildingNameText", screens [3]);
		// back on the screen it opens in the list view, which the benefits panel then covers
		Assert.Contains ("benefitsTextObject: Carpenter's Longhouse", screens [4]);
		Assert.DoesNotContain ("buildingButton0/buildingNameText", screens [4]);
	}

	[Fact]
	public void completingTheSettlementsLastBuildingUnlocksTheNextSettlement ()
	{
		string saves = Host.newSaveFolder ();
		ProgressData data = new ProgressData ();
		data.tutorialProgress = 200;
		// Every building of the first settlement except the 26th is completed; `build26Progress`
		// is set to 9 instead.
		data.build1Progress = data.build2Progress = data.build3Progress = data.build4Progress = data.build5Progress = 99;
		data.build6Progress = data.build7Progress = data.build8Progress = data.build9Progress = data.build10Progress = 99;
		data.build11Progress = data.build12Progress = data.build13Progress = data.build14Progress = data.build15Progress = 99;
		data.build16Progress = data.build17Progress = data.build18Progress = data.build19Progress = data.build20Progress = 99;
		data.build21Progress = data.build22Progress = data.build23Progress = data.build24Progress = data.build25Progress = 99;
		data.build27Progress = 99;
		data.build26Progress = 9;
		// Happiness 1056 of the 1134 goal gives 1056 / 1134 ≈ 93.1%, shown as "93%".
		data.happinessValue = 1134 - 78;
		// higher tiers of wood count for the wood a building costs
		data.resourceCollectedWoodType1 = 100000;
		// 100000 first-tier wood plus 30000 fourth-tier wood makes exactly the 130000 ("130k")
		// that Odin's Longhouse costs in wood. That is why both wood counts reach 0 after the
		// purchase.
		data.resourceCollectedWoodType4 = 30000;
		data.resourceCollectedOreType1 = 125000;
		data.resourceCollectedSpecialType12 = 1;
		Host.writeSave (saves, data);

		string[] screens = Host.play (saves,
			"click NavigationButtonController.navigationButtonClick 3",
			"screen",
			"press buildingButton25",
			"screen",
			"click NavigationButtonController.navigationButtonClick 1",
			"screen").Split ("scene: ");

		Assert.Contains ("buildingButton25/buildingCostText1: 130k", screens [1]);
		// Completing Odin's Longhouse adds the missing 78 happiness, bringing it to the 1134 goal
		// and to 100%.
		Assert.Contains ("happinessTextComponent: 93%", screens [1]);
		Assert.Contains ("popUpTextComponent: Great work! There’s no doubt in the minds of the vikings of Jarlshof", screens [2]);
		Assert.Contains ("buildingButton25/buildingNameText: Odin's Longhouse - Completed!", screens [2]);
		Assert.Contains ("happinessTextComponent: 100%", screens [2]);
		Assert.Contains ("city2NameObject: Loki's Sleng", screens [3]);
		ProgressData save = Host.readSave (saves);
		Assert.Equal (2, save.citiesUnlocked);
		Assert.Equal (99, save.build26Progress);
		Assert.Equal (1134, save.happinessValue);
		Assert.Equal (0, save.resourceCollectedWoodType1 + save.resourceCollectedWoodType4);
		Assert.Equal (0, save.resourceCollectedSpecialType12);

		// the third settlement has 25 buildings: with the last one unfinished there are still buildings to purchase
		ProgressData third = new ProgressData ();
		third.tutorialProgress = 200;
		third.currentMap = 2;
		third.citiesUnlocked = 3;
		// Reflection fills `build1Progress` to `build24Progress` on the third settlement's save,
		// so the loop bound must match the field names that exist.
		for (int i = 1; i <= 24; i++) {
			typeof(ProgressData).GetField ("build" + i + "Progress").SetValue (third, 99);
		}
		third.build25Progress = 1;
		Host.writeSave (saves, third);
		// A single "screen" command is enough here; the assertion is on the whole output rather
		// than on a split dump.
		Assert.DoesNotContain ("There are no more buildings to purchase", Host.play (saves, "screen"));
	}
}

using Xunit;

// the game keeps its state in statics: one test at a time
[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class ProgressDataTests
{
	[Fact]
	public void clearingMainProgressLeavesNoProgressBehind ()
	{
		ProgressData data = new ProgressData ();
		data.tutorialProgress = 185;
		data.smithingXP = 5000f;
		data.heroName = "Ragnhild";
		data.heroAlignment = 40;
		data.blessing07Unlocked = true;
		data.numberOfPrestiges = 2;
		data.totalManualClicks = 300;
		data.totalGoldFromStore = 90000L;
		data.hundredPercentedCity1 = true;

		data.clearMainProgressVariables ();

		ProgressData fresh = new ProgressData ();
		Assert.Equal (fresh.tutorialProgress, data.tutorialProgress);
		Assert.Equal (fresh.smithingXP, data.smithingXP);
		Assert.Equal (string.Empty, data.heroName);
		Assert.Equal (fresh.heroAlignment, data.heroAlignment);
		Assert.False (data.blessing07Unlocked);
		Assert.Equal (fresh.numberOfPrestiges, data.numberOfPrestiges);
		Assert.Equal (fresh.totalManualClicks, data.totalManualClicks);
		Assert.Equal (fresh.totalGoldFromStore, data.totalGoldFromStore);
		Assert.False (data.hundredPercentedCity1);
	}
}

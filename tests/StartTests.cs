using Xunit;

public class StartTests
{
	[Fact]
	public void aNewGameStartsOnTheMapWithTheWelcomePopup ()
	{
		string saves = Host.newSaveFolder ();

		string screen = Host.play (saves, "screen");

		Assert.Contains ("scene: map_scene", screen);
		Assert.Contains ("Welcome to Midgard!", screen);
		Assert.Contains ("city1NameObject: Odin's Jarlshof", screen);
	}
}

/*
 * Starts the host with no save and with an unreadable save, and expects both to open a new game on
 * the map with the welcome popup.
 */
using System.IO;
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

		// a save that cannot be read starts a new game too
		string corrupted = Host.newSaveFolder ();
		// The saveGameData entry is base64 that does not deserialize as progress.
		File.WriteAllText (Path.Combine (corrupted, "PlayerPrefs.json"), "{\"saveGameData\":\"bm90IGEgc2F2ZQ==\"}");
		Assert.Contains ("Welcome to Midgard!", Host.play (corrupted, "screen"));
	}
}

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Text.Json;
using Xunit;

// the game keeps its state in statics: one test at a time
[assembly: CollectionBehavior (DisableTestParallelization = true)]

// Plays the game as a player does: the host program, started on a save folder of the test's own, with typed commands.
static class Host
{
	public static string newSaveFolder ()
	{
		// A fresh GUID folder for each call keeps each test's saves apart; nothing removes it.
		string folder = Path.Combine (Path.GetTempPath (), "viking-settlement-tests", Guid.NewGuid ().ToString ("N"));
		Directory.CreateDirectory (folder);
		return folder;
	}

	// what the host prints while these commands are typed, one a line
	public static string play (string saveFolder, params string[] commands)
	{
		ProcessStartInfo start = new ProcessStartInfo ("dotnet", Path.Combine (AppContext.BaseDirectory, "Player.dll")) {
			RedirectStandardInput = true,
			RedirectStandardOutput = true,
			RedirectStandardError = true
		};
		// The host keeps its PlayerPrefs.json under this path.
		start.Environment ["PERSISTENT_DATA_PATH"] = saveFolder;
		using Process host = Process.Start (start);
		StringBuilder errors = new StringBuilder ();
		// Standard error is read in the background while stdout is read to the end, so neither
		// pipe can fill and stall the host.
		host.ErrorDataReceived += (sender, e) => errors.AppendLine (e.Data);
		host.BeginErrorReadLine ();
		// "quit" ends the session, and closing stdin gives end of file, so the host never waits
		// for more input.
		host.StandardInput.Write (string.Join ("\n", commands) + "\nquit\n");
		host.StandardInput.Close ();
		string output = host.StandardOutput.ReadToEnd ();
		// The parameterless WaitForExit also waits for the last error lines, so errors is complete
		// when it is checked.
		host.WaitForExit ();
		// a script that throws is a fault, though the player goes on as Unity does
		Assert.DoesNotContain ("Exception", errors.ToString ());
		return output;
	}

	// a save as the game keeps it: the progress, binary formatted, in PlayerPrefs
	public static void writeSave (string saveFolder, ProgressData data)
	{
		MemoryStream stream = new MemoryStream ();
		new BinaryFormatter ().Serialize (stream, data);
		// This writes the whole file, so the save is the only key the host finds.
		File.WriteAllText (Path.Combine (saveFolder, "PlayerPrefs.json"),
			JsonSerializer.Serialize (new Dictionary<string, string> { { "saveGameData", Convert.ToBase64String (stream.ToArray ()) } }));
	}

	public static ProgressData readSave (string saveFolder)
	{
		string prefs = Path.Combine (saveFolder, "PlayerPrefs.json");
		// Returns null when the host never saved.
		if (!File.Exists (prefs)) {
			return null;
		}
		Dictionary<string, string> keys = JsonSerializer.Deserialize<Dictionary<string, string>> (File.ReadAllText (prefs));
		return keys.ContainsKey ("saveGameData")
			? (ProgressData)new BinaryFormatter ().Deserialize (new MemoryStream (Convert.FromBase64String (keys ["saveGameData"])))
			: null;
	}
}

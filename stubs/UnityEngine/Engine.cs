// A stand-in for the Unity engine: Time, Random, Debug, Application, PlayerPrefs, Resources and the assets a game loads.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime
		{
			get { return PlayerLoop.frameTime; }
		}

		public static float fixedDeltaTime
		{
			get { return PlayerLoop.frameTime; }
		}
	}

	public static class Random
	{
		static readonly System.Random generator = new System.Random ();

		// the maximum is excluded
		public static int Range (int min, int max)
		{
			return max <= min ? min : generator.Next (min, max);
		}

		// from min up to max, which itself never comes (NextDouble is under 1)
		public static float Range (float min, float max)
		{
			return min + (float)generator.NextDouble () * (max - min);
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.Error.WriteLine (message);
		}

		public static void LogWarning (object message)
		{
			Console.Error.WriteLine ("Warning: " + message);
		}

		public static void LogError (object message)
		{
			Console.Error.WriteLine ("Error: " + message);
		}
	}

	public static class Application
	{
		// where PlayerPrefs and saved files are kept; PERSISTENT_DATA_PATH points it elsewhere
		public static string persistentDataPath
		{
			get {
				return Environment.GetEnvironmentVariable ("PERSISTENT_DATA_PATH")
					?? Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.ApplicationData), "unity3d", "VikingSettlement");
			}
		}

		public static int loadedLevel
		{
			get { return PlayerLoop.loadedLevel; }
		}

		// done when the current frame ends, as in Unity
		public static void LoadLevel (string name)
		{
			PlayerLoop.levelToLoad = name;
		}

		// there is no web page here: each call is printed as the page would receive it
		public static void ExternalEval (string script)
		{
			Console.WriteLine ("[page] " + script);
		}

		public static void ExternalCall (string functionName, params object[] args)
		{
			Console.WriteLine ("[page] " + functionName + "(" + string.Join (", ", Array.ConvertAll (args, a => a is string s ? "'" + s + "'" : Convert.ToString (a))) + ")");
		}
	}

	// kept in a file under persistentDataPath, so that what is saved is there at the next start
	public static class PlayerPrefs
	{
		static string filePath
		{
			get { return Path.Combine (Application.persistentDataPath, "PlayerPrefs.json"); }
		}

		static Dictionary<string, string> read ()
		{
			return File.Exists (filePath)
				? JsonSerializer.Deserialize<Dictionary<string, string>> (File.ReadAllText (filePath))
				: new Dictionary<string, string> ();
		}

		static void write (Dictionary<string, string> prefs)
		{
			Directory.CreateDirectory (Application.persistentDataPath);
			File.WriteAllText (filePath, JsonSerializer.Serialize (prefs));
		}

		public static bool HasKey (string key)
		{
			return read ().ContainsKey (key);
		}

		public static string GetString (string key)
		{
			return read ().TryGetValue (key, out string value) ? value : "";
		}

		public static void SetString (string key, string value)
		{
			Dictionary<string, string> prefs = read ();
			prefs [key] = value;
			write (prefs);
		}

		public static void DeleteKey (string key)
		{
			Dictionary<string, string> prefs = read ();
			if (prefs.Remove (key)) {
				write (prefs);
			}
		}

		// each change is written at once
		public static void Save ()
		{
		}
	}

	public static class Resources
	{
		// no art here: a blank asset of that name
		public static Object GetBuiltinResource (Type type, string path)
		{
			Object asset = (Object)Activator.CreateInstance (type, true);
			asset.name = path;
			return asset;
		}
	}

	public class Sprite : Object
	{
	}

	public class Font : Object
	{
	}

	public enum FontStyle
	{
		Normal,
		Bold
	}

	public enum TextAnchor
	{
		MiddleLeft,
		MiddleCenter
	}

	// values are kept; there is no physics
	public class Rigidbody2D : Component
	{
		public float gravityScale { get; set; } = 1;

		public void AddForce (Vector2 force)
		{
		}
	}
}

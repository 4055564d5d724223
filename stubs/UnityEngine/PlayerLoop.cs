// A stand-in for the Unity engine: the player's frame loop on a simulated clock, for the host program that plays Unity's part.
// Frame by frame: Start before an object's first Update, FixedUpdate, Update, then due coroutines and Invokes;
// destroyed objects go and a requested scene loads when the frame ends.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class PlayerLoop
	{
		public const float frameTime = 0.02f;

		// what a float's rounding may take from a wait (WaitForSeconds (0.1f) is five frames)
		const double margin = 1e-5;

		// the build's scene list, by build index, and what puts each scene's objects in place
		public static string[] scenes = new string[0];
		public static Action<int> sceneBuilder;

		internal static readonly List<GameObject> objects = new List<GameObject> ();
		internal static readonly List<Object> destroyAtFrameEnd = new List<Object> ();
		internal static readonly List<Invocation> invokes = new List<Invocation> ();
		internal static double now;
		internal static long frameCount;
		internal static int loadedLevel;
		internal static string levelToLoad;

		static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo> ();

		// a new player: no objects, the clock at zero, the first scene of the list loaded
		public static void start ()
		{
			foreach (GameObject g in objects) {
				g.destroyed = true;
			}
			objects.Clear ();
			destroyAtFrameEnd.Clear ();
			invokes.Clear ();
			now = 0;
			frameCount = 0;
			levelToLoad = null;
			loadScene (0);
		}

		public static string loadedScene
		{
			get { return scenes [loadedLevel]; }
		}

		// the live objects, in the order they were made
		public static IEnumerable<GameObject> sceneObjects
		{
			get { return objects.Where (g => !g.destroyed); }
		}

		// a blank object standing for one that a scene or prefab would hold
		public static GameObject blank (string name)
		{
			GameObject g = new GameObject (name);
			g.placeholder = true;
			return g;
		}

		// a blank prefab: it stays out of the scene, its copies made by Instantiate take part
		public static GameObject prefab (string name)
		{
			GameObject g = blank (name);
			g.asset = true;
			return g;
		}

		// one frame; true when a scene was loaded as it ended
		public static bool frame ()
		{
			frameCount++;
			now = frameCount * (double)frameTime;
			foreach (MonoBehaviour b in running ()) {
				if (!b.started) {
					b.started = true;
					send (b, "Start");
				}
			}
			foreach (MonoBehaviour b in running ().Where (b => b.started)) {
				send (b, "FixedUpdate");
			}
			foreach (MonoBehaviour b in running ().Where (b => b.started)) {
				send (b, "Update");
			}
			// due within a float's rounding: WaitForSeconds (0.1f) is a hair over 0.1 s
			foreach (MonoBehaviour b in running ()) {
				foreach (Routine routine in b.routines.ToArray ()) {
					if (!routine.stopped && frameCount >= routine.resumeFrame && now + margin >= routine.resumeAt) {
						step (b, routine);
					}
				}
			}
			foreach (Invocation due in invokes.Where (i => now + margin >= i.due).OrderBy (i => i.due).ToArray ()) {
				invokes.Remove (due);
				if (due.target != null) {
					send (due.target, due.methodName);
				}
			}
			return endFrame ();
		}

		// frames until the given seconds have passed on the simulated clock
		public static void run (float seconds)
		{
			double end = now + seconds - margin;
			while (now < end) {
				frame ();
			}
		}

		public static void quit ()
		{
			foreach (MonoBehaviour b in running ()) {
				send (b, "OnApplicationQuit");
			}
		}

		static IEnumerable<MonoBehaviour> running ()
		{
			return objects.ToArray ()
				.Where (g => g.activeInHierarchy && !g.destroyPending)
				.SelectMany (g => g.components.OfType<MonoBehaviour> ().ToArray ())
				.Where (b => b.awake && !b.destroyPending && !b.destroyed);
		}

		static bool endFrame ()
		{
			foreach (Object o in destroyAtFrameEnd.ToArray ()) {
				finishDestroy (o);
			}
			destroyAtFrameEnd.Clear ();
			if (levelToLoad != null) {
				int index = Array.IndexOf (scenes, levelToLoad);
				levelToLoad = null;
				if (index < 0) {
					Debug.LogError ("Scene couldn't be loaded because it has not been added to the build settings");
					return false;
				}
				foreach (GameObject g in objects.ToArray ()) {
					if (g.transform.parent == null && !g.persistent) {
						finishDestroy (g);
					}
				}
				loadScene (index);
				return true;
			}
			return false;
		}

		static void finishDestroy (Object o)
		{
			if (o is GameObject g) {
				foreach (GameObject d in g.hierarchy ().ToArray ()) {
					d.destroyed = true;
					foreach (Component c in d.components) {
						c.destroyed = true;
					}
					objects.Remove (d);
				}
				if (g.transform.parent != null) {
					g.transform.parent.children.Remove (g.transform);
				}
			}
			else if (o is Component c) {
				c.destroyed = true;
				c.gameObject.components.Remove (c);
			}
		}

		static void loadScene (int index)
		{
			loadedLevel = index;
			sceneBuilder (index);
		}

		internal static void step (MonoBehaviour b, Routine routine)
		{
			bool more;
			try {
				more = routine.steps.MoveNext ();
			}
			catch (Exception e) {
				logException (e);
				more = false;
			}
			if (!more || routine.stopped) {
				routine.stopped = true;
				b.routines.Remove (routine);
				return;
			}
			routine.resumeFrame = frameCount + 1;
			routine.resumeAt = routine.steps.Current is WaitForSeconds wait ? now + wait.seconds : now;
		}

		// a message (Awake, Start, Update, an Invoke's method...) by name, private ones too
		internal static void send (MonoBehaviour b, string methodName)
		{
			MethodInfo method = message (b.GetType (), methodName);
			if (method == null) {
				return;
			}
			try {
				method.Invoke (b, null);
			}
			catch (TargetInvocationException e) {
				logException (e.InnerException);
			}
		}

		internal static MethodInfo message (Type type, string methodName)
		{
			if (!messages.TryGetValue ((type, methodName), out MethodInfo method)) {
				for (Type t = type; method == null && t != typeof(MonoBehaviour); t = t.BaseType) {
					method = t.GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				}
				messages [(type, methodName)] = method;
			}
			return method;
		}

		// as in Unity, a script's exception is logged and the game goes on
		static void logException (Exception e)
		{
			Console.Error.WriteLine (e);
		}
	}
}

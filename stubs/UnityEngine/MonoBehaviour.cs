// A stand-in for the Unity engine: MonoBehaviour with Invoke and coroutines, run by the PlayerLoop on its simulated clock.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		internal bool started;
		internal List<Routine> routines = new List<Routine> ();

		public void Invoke (string methodName, float time)
		{
			PlayerLoop.invokes.Add (new Invocation { target = this, methodName = methodName, due = PlayerLoop.now + time });
		}

		// the method is found by name, private ones too; it runs to its first yield at once
		public void StartCoroutine (string methodName)
		{
			IEnumerator steps = (IEnumerator)PlayerLoop.message (GetType (), methodName).Invoke (this, null);
			Routine routine = new Routine { name = methodName, steps = steps };
			routines.Add (routine);
			PlayerLoop.step (this, routine);
		}

		// also from inside the coroutine itself, which then goes no further
		public void StopCoroutine (string methodName)
		{
			foreach (Routine routine in routines) {
				if (routine.name == methodName) {
					routine.stopped = true;
				}
			}
			routines.RemoveAll (routine => routine.stopped);
		}

		public void StopAllCoroutines ()
		{
			foreach (Routine routine in routines) {
				routine.stopped = true;
			}
			routines.Clear ();
		}

		internal override void awaken ()
		{
			if (!awake) {
				awake = true;
				PlayerLoop.send (this, "Awake");
			}
		}

		internal override void freshCopy ()
		{
			base.freshCopy ();
			started = false;
			routines = new List<Routine> ();
		}
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}

	internal class Routine
	{
		internal string name;
		internal IEnumerator steps;
		internal double resumeAt;
		internal long resumeFrame;
		internal bool stopped;
	}

	internal class Invocation
	{
		internal MonoBehaviour target;
		internal string methodName;
		internal double due;
	}
}

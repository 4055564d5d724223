// A stand-in for the Unity engine: the UI parts the game's screens use; what a Text says is kept, nothing is drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
	public abstract class Graphic : Behaviour
	{
		public Color color { get; set; } = Color.white;
	}

	public class Text : Graphic
	{
		public string text { get; set; } = "";

		public Font font { get; set; }

		public int fontSize { get; set; } = 14;

		public FontStyle fontStyle { get; set; }

		public TextAnchor alignment { get; set; }
	}

	public class Image : Graphic
	{
		public Sprite sprite { get; set; }
	}

	public class Slider : Behaviour
	{
		/// <summary>
		/// Any value is kept as set, whereas Unity clamps it to the slider's range and raises
		/// onValueChanged.
		/// </summary>
		public float value { get; set; }
	}

	public class InputField : Behaviour
	{
		public string text { get; set; } = "";

		public SubmitEvent onEndEdit { get; } = new SubmitEvent ();

		public class SubmitEvent
		{
			readonly List<Action<string>> listeners = new List<Action<string>> ();

			public void AddListener (Action<string> call)
			{
				listeners.Add (call);
			}

			public void Invoke (string text)
			{
				foreach (Action<string> call in listeners) {
					call (text);
				}
			}
		}
	}

	public class LayoutElement : Behaviour
	{
		public float minHeight { get; set; }
	}

	public class Button : Behaviour
	{
		public ButtonClickedEvent onClick { get; internal set; } = new ButtonClickedEvent ();

		public class ButtonClickedEvent
		{
			readonly List<Action> listeners = new List<Action> ();

			public void AddListener (Action call)
			{
				listeners.Add (call);
			}

			public void Invoke ()
			{
				foreach (Action call in listeners.ToArray ()) {
					call ();
				}
			}

			// a copied button calls the copies of the scripts it called
			internal ButtonClickedEvent remapped (Dictionary<Object, Object> map)
			{
				ButtonClickedEvent copy = new ButtonClickedEvent ();
				foreach (Action call in listeners) {
					copy.listeners.Add (call.Target is Object target && map.TryGetValue (target, out Object targetCopy)
						? (Action)Delegate.CreateDelegate (typeof(Action), targetCopy, call.Method)
						: call);
				}
				return copy;
			}
		}
	}
}

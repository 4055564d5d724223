// A stand-in for the Unity engine: Object, GameObject and Component, the scene's objects, with no renderer.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string objectName = "";
		internal bool destroyed;
		internal bool destroyPending;

		public virtual string name
		{
			get { return objectName; }
			set { objectName = value; }
		}

		// a destroyed object compares equal to null, as in Unity
		static bool alive (Object o)
		{
			return !ReferenceEquals (o, null) && !o.destroyed;
		}

		public static implicit operator bool (Object o)
		{
			return alive (o);
		}

		public static bool operator == (Object a, Object b)
		{
			if (!alive (a) || !alive (b)) {
				return alive (a) == alive (b);
			}
			return ReferenceEquals (a, b);
		}

		public static bool operator != (Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals (object other)
		{
			return other is Object o ? this == o : other == null && !alive (this);
		}

		public override int GetHashCode ()
		{
			return base.GetHashCode ();
		}

		// destroyed when the frame ends; an object destroyed before its Start gets no Start or Update
		public static void Destroy (Object o)
		{
			if (!alive (o)) {
				return;
			}
			if (o is GameObject g) {
				foreach (GameObject d in g.hierarchy ()) {
					d.destroyPending = true;
				}
			}
			o.destroyPending = true;
			PlayerLoop.destroyAtFrameEnd.Add (o);
		}

		public static void DontDestroyOnLoad (Object o)
		{
			GameObject g = o is Component c ? c.gameObject : (GameObject)o;
			while (g.transform.parent != null) {
				g = g.transform.parent.gameObject;
			}
			g.persistent = true;
		}

		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original is Component c ? c.gameObject : (GameObject)original;
			Dictionary<Object, Object> map = new Dictionary<Object, Object> ();
			GameObject copy = cloneHierarchy (source, null, map);
			copy.name = source.name + "(Clone)";
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (KeyValuePair<Object, Object> pair in map) {
				if (pair.Value is Component component) {
					remapFields (component, map);
				}
			}
			copy.wake ();
			return original is Component ? map [original] : copy;
		}

		internal Object copyFields ()
		{
			return (Object)MemberwiseClone ();
		}

		static GameObject cloneHierarchy (GameObject source, Transform parent, Dictionary<Object, Object> map)
		{
			GameObject copy = new GameObject (source.name, source.transform);
			copy.placeholder = source.placeholder;
			copy.activeSelf = source.activeSelf;
			map [source] = copy;
			map [source.transform] = copy.transform;
			if (parent != null) {
				copy.transform.SetParent (parent, false);
			}
			foreach (Component component in source.components) {
				if (component is Transform || component.destroyed) {
					continue;
				}
				Component clone = (Component)component.copyFields ();
				clone.gameObject = copy;
				clone.freshCopy ();
				copy.components.Add (clone);
				map [component] = clone;
			}
			foreach (Transform child in source.transform.children) {
				cloneHierarchy (child.gameObject, copy.transform, map);
			}
			return copy;
		}

		// references into the copied hierarchy point at the copy, as Unity's Instantiate does
		static void remapFields (Component component, Dictionary<Object, Object> map)
		{
			for (Type type = component.GetType (); type != typeof(Component); type = type.BaseType) {
				foreach (FieldInfo field in type.GetFields (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					object value = field.GetValue (component);
					if (value is Object o && map.TryGetValue (o, out Object copy)) {
						field.SetValue (component, copy);
					}
				}
			}
			if (component is UI.Button button) {
				button.onClick = button.onClick.remapped (map);
			}
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component> ();
		internal bool persistent;
		internal bool placeholder;
		internal bool asset;
		RectTransform rectTransform;

		public GameObject () : this ("New Game Object")
		{
		}

		public GameObject (string name) : this (name, null)
		{
		}

		internal GameObject (string name, Transform template)
		{
			this.name = name;
			// Every object gets a RectTransform here, where Unity gives a plain Transform to an
			// object not made as a UI element.
			rectTransform = new RectTransform ();
			rectTransform.gameObject = this;
			if (template != null) {
				rectTransform.copyValues (template);
			}
			components.Add (rectTransform);
			PlayerLoop.objects.Add (this);
		}

		public bool activeSelf { get; internal set; } = true;

		public bool activeInHierarchy
		{
			get {
				if (destroyed || !activeSelf) {
					return false;
				}
				Transform parent = rectTransform.parent;
				return parent == null ? !asset : parent.gameObject.activeInHierarchy;
			}
		}

		public Transform transform
		{
			get { return rectTransform; }
		}

		public GameObject gameObject
		{
			get { return this; }
		}

		public void SetActive (bool value)
		{
			activeSelf = value;
			if (value) {
				wake ();
			}
		}

		public T GetComponent<T> () where T : class
		{
			foreach (Component component in components) {
				if (component is T found && !component.destroyed) {
					return found;
				}
			}
			// a placeholder holds whatever engine part it is asked for, as the scene or prefab would have had it
			if (placeholder && typeof(Component).IsAssignableFrom (typeof(T)) && typeof(T).Assembly == typeof(GameObject).Assembly && !typeof(T).IsAbstract) {
				// Unity's GetComponent gives null for a missing component and never adds one.
				return (T)(object)AddComponent (typeof(T));
			}
			return null;
		}

		public T[] GetComponents<T> () where T : class
		{
			return components.Where (component => !component.destroyed).OfType<T> ().ToArray ();
		}

		public T GetComponentInParent<T> () where T : class
		{
			for (Transform t = transform; t != null; t = t.parent) {
				T found = t.gameObject.GetComponent<T> ();
				if (found != null) {
					return found;
				}
			}
			return null;
		}

		public T AddComponent<T> () where T : Component
		{
			return (T)AddComponent (typeof(T));
		}

		public Component AddComponent (Type type)
		{
			if (type == typeof(RectTransform) || type == typeof(Transform)) {
				// Asking for a Transform returns the one already there, where Unity refuses to add
				// a second Transform and gives null.
				return rectTransform;
			}
			Component component = (Component)Activator.CreateInstance (type, true);
			component.gameObject = this;
			components.Add (component);
			if (activeInHierarchy) {
				component.awaken ();
			}
			return component;
		}

		// this object and every object below it
		internal IEnumerable<GameObject> hierarchy ()
		{
			yield return this;
			foreach (Transform child in rectTransform.children.ToArray ()) {
				foreach (GameObject g in child.gameObject.hierarchy ()) {
					yield return g;
				}
			}
		}

		// Awake for the parts that have become active
		internal void wake ()
		{
			foreach (GameObject g in hierarchy ()) {
				if (!g.activeInHierarchy) {
					continue;
				}
				foreach (Component component in g.components.ToArray ()) {
					component.awaken ();
				}
			}
		}
	}

	public class Component : Object
	{
		internal bool awake;

		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public T GetComponent<T> () where T : class
		{
			return gameObject.GetComponent<T> ();
		}

		internal virtual void awaken ()
		{
			awake = true;
		}

		// a copy made by Instantiate starts its life again
		internal virtual void freshCopy ()
		{
			awake = false;
			destroyed = false;
			destroyPending = false;
		}
	}

	public class Behaviour : Component
	{
	}
}

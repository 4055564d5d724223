// A stand-in for the Unity engine: Transform and RectTransform keep positions and the parent-child tree; nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform> ();
		Transform parentTransform;

		public Vector3 localPosition { get; set; }

		public Vector3 localScale { get; set; } = new Vector3 (1, 1, 1);

		public Quaternion rotation { get; set; }

		public Vector3 eulerAngles { get; set; }

		public Vector3 position
		{
			// Adds only the parent's world position: unlike Unity, a parent's rotation and scale
			// never move a child.
			get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
			set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
		}

		public Transform parent
		{
			get { return parentTransform; }
			set { SetParent (value); }
		}

		public void SetParent (Transform newParent)
		{
			SetParent (newParent, true);
		}

		public void SetParent (Transform newParent, bool worldPositionStays)
		{
			Vector3 world = position;
			if (parentTransform != null) {
				parentTransform.children.Remove (this);
			}
			parentTransform = newParent;
			if (newParent != null) {
				newParent.children.Add (this);
			}
			if (worldPositionStays) {
				position = world;
			}
			gameObject.wake ();
		}

		public void SetAsLastSibling ()
		{
			if (parentTransform != null) {
				parentTransform.children.Remove (this);
				parentTransform.children.Add (this);
			}
		}

		// a child by name, or a path of names joined by '/'
		public Transform FindChild (string name)
		{
			Transform found = this;
			foreach (string part in name.Split ('/')) {
				Transform next = found.children.Find (child => child.gameObject.name == part && !child.destroyed);
				// Under a placeholder a missing child is made as a blank placeholder, where Unity
				// returns null.
				if (next == null && found.gameObject.placeholder) {
					GameObject blank = new GameObject (part);
					blank.placeholder = true;
					blank.transform.SetParent (found, false);
					next = blank.transform;
				}
				if (next == null) {
					return null;
				}
				found = next;
			}
			return found;
		}

		public void Translate (Vector3 translation)
		{
			localPosition = localPosition + translation;
		}

		internal virtual void copyValues (Transform source)
		{
			localPosition = source.localPosition;
			localScale = source.localScale;
			rotation = source.rotation;
			eulerAngles = source.eulerAngles;
		}
	}

	public class RectTransform : Transform
	{
		public enum Axis
		{
			Horizontal,
			Vertical
		}

		internal Vector2 sizeDelta { get; set; } = new Vector2 (100, 100);

		public Vector2 anchorMin { get; set; } = new Vector2 (0.5f, 0.5f);

		public Vector2 anchorMax { get; set; } = new Vector2 (0.5f, 0.5f);

		public Rect rect
		{
			// Size comes straight from sizeDelta, unlike Unity, where stretched anchors add part
			// of the parent's size.
			get { return new Rect (sizeDelta.x, sizeDelta.y); }
		}

		public void SetSizeWithCurrentAnchors (Axis axis, float size)
		{
			sizeDelta = axis == Axis.Horizontal ? new Vector2 (size, sizeDelta.y) : new Vector2 (sizeDelta.x, size);
		}

		internal override void copyValues (Transform source)
		{
			base.copyValues (source);
			RectTransform rectSource = (RectTransform)source;
			sizeDelta = rectSource.sizeDelta;
			anchorMin = rectSource.anchorMin;
			anchorMax = rectSource.anchorMax;
		}
	}

	public struct Rect
	{
		public float width;
		public float height;

		internal Rect (float width, float height)
		{
			this.width = width;
			this.height = height;
		}
	}
}

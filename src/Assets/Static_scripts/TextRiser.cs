/*
 * Floats a UI text label upward while fading it, then destroys it. spawnText builds an 80×60
 * centred Arial label under a parent, at the origin or at a random x within ±25, and attaches
 * TextRiser with speed and duration. FixedUpdate counts down, moves the label up and sets its
 * alpha to the time left.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextRiser : MonoBehaviour {

      public float speed;
      public float destroyAfter;
	
	void FixedUpdate () {

    destroyAfter -= Time.deltaTime;
    if (destroyAfter < 0) {
        // Destroy is deferred to the end of the frame, so the movement and fade below still run
        // this step.
        Destroy (this.gameObject);
      }
    
    this.transform.Translate (Vector3.up * speed * Time.deltaTime);


        Color fadingColour= gameObject.GetComponent<Text> ().color;
        // Alpha tracks the seconds left, so the visible fade happens in the final second.
        fadingColour.a = destroyAfter;
        gameObject.GetComponent<Text> ().color = fadingColour;
    
	}

  public static void spawnText (GameObject parentObject, string text, float speed, float duration, Color colour, int fontSize,
                                bool randomiseStartPos)
  {
    GameObject newTextObject = new GameObject ("risingText");
    newTextObject.transform.parent = parentObject.transform;
    // Adding Text also adds the RectTransform that the sizing below uses.
    Text newText = newTextObject.AddComponent <Text> ();

      Vector3 textStartPos;
      if (randomiseStartPos == false) {
          textStartPos = new Vector3 (0, 0, 0);
        } else {
          textStartPos = new Vector3(Random.Range(-25f, 25f), 0 , 0);
        }

      newTextObject.GetComponent<RectTransform>().SetSizeWithCurrentAnchors (RectTransform.Axis.Horizontal, 80);
      newTextObject.GetComponent<RectTransform>().SetSizeWithCurrentAnchors (RectTransform.Axis.Vertical, 60);
      newTextObject.GetComponent<RectTransform> ().localPosition = textStartPos;
     
      newText.alignment = TextAnchor.MiddleCenter;
      // The built-in Arial font is assigned because a newly created Text has no font set.
      newText.font = (Font)Resources.GetBuiltinResource(typeof(Font), "Arial.ttf");
      newText.fontSize = fontSize;
      newText.text = text;
      newText.color = colour;
     


    newTextObject.AddComponent <TextRiser> ();
      newTextObject.GetComponent <TextRiser> ().speed = speed;
      newTextObject.GetComponent <TextRiser> ().destroyAfter = duration;

  }
}

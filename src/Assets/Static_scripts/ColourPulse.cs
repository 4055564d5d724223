/*
 * Pulses the colour of a UI Image or Text back and forth between two colours, using a component
 * added at runtime. The static start methods attach a ColourPulse and set its colours, speed and
 * componentType. FixedUpdate then advances progress each physics step, lerps the colour, and
 * reverses direction each time progress reaches 1. stopPulsate removes the component and, for
 * text, restores normal style and size 12; a once-only pulse does the same itself after one
 * forward-and-back cycle.
 */
using UnityEngine;
using UnityEngine.UI;

public class ColourPulse : MonoBehaviour
{
	public Color startColour;
	public Color endColour;
	public Color currentColour;
	/// <summary>
	/// False means the start-to-end leg and true the end-to-start leg.
	/// </summary>
	public bool direction = false;
	public float speed;
	/// <summary>
	/// Lerp factor for the current leg; Color.Lerp clamps it, so an overshoot past 1 still gives
	/// the end colour.
	/// </summary>
	public float progress;

	public int componentType; // image is 1, text is 2

	public bool onceOnly = false;

  public static void startPulsateImage (GameObject objectToPulsate, Color colourA, Color colourB, float speed)
  {
    objectToPulsate.AddComponent <ColourPulse> ();
    objectToPulsate.GetComponent <ColourPulse> ().startColour = colourA;
    objectToPulsate.GetComponent <ColourPulse> ().endColour = colourB;
    objectToPulsate.GetComponent <ColourPulse> ().speed = speed;

    objectToPulsate.GetComponent<ColourPulse>().componentType = 1;
      objectToPulsate.GetComponent<ColourPulse>().progress = 0;

  }



  public static void startPulsateText (GameObject objectToPulsate, Color colourA, Color colourB, float speed, bool pulseOnceOnly)
  {

    // An existing pulse is kept with its settings, and the bold styling is not reapplied.
    if (objectToPulsate.GetComponent<ColourPulse>()) {
        return;
      }
    
    objectToPulsate.AddComponent <ColourPulse> ();
    objectToPulsate.GetComponent <ColourPulse> ().startColour = colourA;
    objectToPulsate.GetComponent <ColourPulse> ().endColour = colourB;
    objectToPulsate.GetComponent <ColourPulse> ().speed = speed;
ColourPulse pulseComponent = objectToPulsate.GetComponent<ColourPulse>();
pulseComponent.componentType = 2;
pulseComponent.progress = 0;  
  objectToPulsate.GetComponent <ColourPulse> ().onceOnly = pulseOnceOnly;

    // Pulsing text is shown bold at size 13; stopPulsate and the once-only ending restore Normal
    // at 12.
    objectToPulsate.GetComponent<Text>().fontStyle = FontStyle.Bold;
      objectToPulsate.GetComponent<Text>().fontSize = 13;

  }

  public static void stopPulsate(GameObject objectToPulsate)
  {
      if(objectToPulsate.GetComponent<ColourPulse>()) {

        // Only text pulses changed the font, so only they are restored.
        if (objectToPulsate.GetComponent<ColourPulse> ().componentType == 2) {
          objectToPulsate.GetComponent<Text> ().fontStyle = FontStyle.Normal;
            objectToPulsate.GetComponent<Text>().fontSize = 12;
        }

        Destroy (objectToPulsate.GetComponent<ColourPulse> ());
      }
  }
	
	void FixedUpdate () {

    // With speed 2 and a fixed step of 0.02 s, progress rises 0.04 per step, so each leg takes 25
    // steps (0.5 s).
    progress = progress + Time.fixedDeltaTime * speed;

    if (direction == false) 
    {
      if (componentType == 1) { // image
              gameObject.GetComponent<Image> ().color = Color.Lerp (startColour, endColour, progress);
            } else if (componentType == 2) { // text
              gameObject.GetComponent<Text> ().color = Color.Lerp (startColour, endColour, progress);
      }
      // Progress resets to 0 rather than carrying any overshoot into the return leg.
      if (progress >= 1)
      {
        progress = 0;
        direction = true;
      }
    } else 
    {
      if (componentType == 1) { // image
        gameObject.GetComponent<Image> ().color = Color.Lerp (endColour, startColour, progress);
      } else if (componentType == 2) { // text
        gameObject.GetComponent<Text> ().color = Color.Lerp (endColour, startColour, progress);
      }
      if (progress >= 1)
      {
        progress = 0;
        direction = false;

        // A once-only pulse ends after the return leg, so the colour finishes at startColour.
        if (onceOnly == true) {
            if (componentType == 2) { // text
              gameObject.GetComponent<Text> ().fontStyle = FontStyle.Normal;
            }
            if (componentType == 2) { // text
              gameObject.GetComponent<Text> ().fontSize = 12;
            }
          Destroy (gameObject.GetComponent<ColourPulse> ());
        }
      }

    }
	}
}

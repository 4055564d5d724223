/*
 * Removes a clicked tutorial popup, then tells the tutorial progress controller to advance.
 */
using UnityEngine;

public class TutorialTooltipPress : MonoBehaviour {

  public static void tutorialPopUpClick (GameObject mainObject)
  {
    Destroy (mainObject);
    TutorialProgressController.popUpDismissedTutorialAdvance ();
  }
}

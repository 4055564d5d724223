/*
 * Shows one tutorial popup at a time on a UI parent, placed in one of nine screen positions. Awake
 * copies the inspector-set prefab and parent into static fields, so an instance must have woken
 * before the static generateTooltip is called. Each call destroys the previously shown tooltip,
 * instantiates a new one under the parent and sets its text. It then anchors the tooltip by an
 * integer whose values 0 to 8 follow the order of ScreenPos. Finally it adds a Button whose click
 * passes that tooltip to TutorialTooltipPress.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public class TutorialTooltip : MonoBehaviour
{
  public GameObject popUpPrefab;
  public GameObject parentObject;
  /// <summary>
  /// Static copies filled in Awake so the static method can reach the prefab and parent; they stay
  /// null until an instance has run Awake.
  /// </summary>
  public static GameObject popUpPrefabStatic;
  public static GameObject parentObjectStatic;
  /// <summary>
  /// Remembers the last tooltip created so the next call can destroy it before showing another.
  /// </summary>
  public static GameObject previousTooltipObject;

  public enum ScreenPos
  {
    topLeft,
    topcentre,
    topRight,
    middleLeft,
    middleCentre,
    middleRight,
    bottomLeft,
    bottomCentre,
    bottomRight
  };

  void Awake ()
  {
    popUpPrefabStatic = popUpPrefab;
    parentObjectStatic = parentObject;
  }

  /// <summary>
  /// Any position outside 0 to 8 falls to default and skips the placement step entirely.
  /// </summary>
  public static void generateTooltip (String tutorialText, int position)
  {
    float tooltipWidth = 200;
    float tooltipHeight = 150;
    // These sizes only feed the offset arithmetic below; they do not resize the instantiated
    // tooltip.
    float screenMargin = 10;
    
    if (previousTooltipObject != null) {
        Destroy (previousTooltipObject);
      }

    GameObject newTooltip = (GameObject)Instantiate (popUpPrefabStatic, parentObjectStatic.transform.position, parentObjectStatic.transform.rotation);
    newTooltip.name = "tooltip";
    previousTooltipObject = newTooltip;
    newTooltip.transform.SetParent (parentObjectStatic.transform);
    // The prefab needs a child named "tutorialText" carrying a Text component.
    GameObject textObject = newTooltip.transform.FindChild ("tutorialText").gameObject;
    textObject.GetComponent<Text> ().text = tutorialText;
    
    switch (position) { 
        // top left
        case 0:
          // Offset from the top-left anchor: x = 200 / 2 + 10 = 110 right, y = -(150 / 2 + 10) =
          // -85 down, so a 200 by 150 tooltip with a centred pivot sits 10 units in from both
          // edges.
          newTooltip.GetComponent<RectTransform> ().localPosition =
              new Vector2 (tooltipWidth / 2 + screenMargin, -(tooltipHeight / 2 + screenMargin));
          // Equal min and max anchors pin the tooltip to a single point of the parent, here its
          // top-left corner.
          newTooltip.GetComponent<RectTransform> ().anchorMax = new Vector2 (0f, 1f);
          newTooltip.GetComponent<RectTransform> ().anchorMin = new Vector2 (0f, 1f);
          break;
        // top centre
        case 1:
          newTooltip.GetComponent<RectTransform> ().localPosition =
              new Vector2 (0, -(tooltipHeight / 2 + screenMargin));
          newTooltip.GetComponent<RectTransform> ().anchorMax = new Vector2 (.5f, 1f);
          newTooltip.GetComponent<RectTransform> ().anchorMin = new Vector2 (.5f, 1f);
          break;
        // top right
        case 2:
          newTooltip.GetComponent<RectTransform> ().localPosition =
              new Vector2 (-(tooltipWidth / 2 + screenMargin), -(tooltipHeight / 2 + screenMargin));
          newTooltip.GetComponent<RectTransform> ().anchorMax = new Vector2 (1f, 1f);
          newTooltip.GetComponent<RectTransform> ().anchorMin = new Vector2 (1f, 1f);
          break;
        // middle left
        case 3:
          newTooltip.GetComponent<RectTransform> ().localPosition =
              new Vector2 (tooltipWidth / 2 + screenMargin, 0);
          newTooltip.GetComponent<RectTransform> ().anchorMax = new Vector2 (0f, .5f);
          newTooltip.GetComponent<RectTransform> ().anchorMin = new Vector2 (0f, .5f);
          break;
        // middle centre
        case 4:
          // Middle centre sets only the position and keeps whatever anchors the prefab already
          // has.
          newTooltip.transform.localPosition = new Vector2 (0, 0);
          break;
        // middle right
        case 5:
          newTooltip.GetComponent<RectTransform> ().localPosition = new Vector2 (-(tooltipWidth / 2 + screenMargin), 0);
          newTooltip.GetComponent<RectTransform> ().anchorMax = new Vector2 (1f, .5f);
          newTooltip.GetComponent<RectTransform> ().anchorMin = new Vector2 (1f, .5f);
          break;
        // bottom left
        case 6:
          newTooltip.GetComponent<RectTransform> ().localPosition =
              new Vector2 (tooltipWidth / 2 + screenMargin, tooltipHeight / 2 + screenMargin);
          newTooltip.GetComponent<RectTransform> ().anchorMax = new Vector2 (0f, 0f);
          newTooltip.GetComponent<RectTransform> ().anchorMin = new Vector2 (0f, 0f);
          break;
        // bottom centre
        case 7:
          newTooltip.GetComponent<RectTransform> ().localPosition =
              new Vector2 (0, tooltipHeight / 2 + screenMargin);
          newTooltip.GetComponent<RectTransform> ().anchorMax = new Vector2 (.5f, 0f);
          newTooltip.GetComponent<RectTransform> ().anchorMin = new Vector2 (.5f, 0f);
          break;
        // bottom right
        case 8:
          newTooltip.GetComponent<RectTransform> ().localPosition =
              new Vector2 (-(tooltipWidth / 2 + screenMargin), tooltipHeight / 2 + screenMargin);
          newTooltip.GetComponent<RectTransform> ().anchorMax = new Vector2 (1f, 0f);
          newTooltip.GetComponent<RectTransform> ().anchorMin = new Vector2 (1f, 0f);
          break;
        default:
          break;
      }
    
    
    // The lambda captures this newTooltip, so a click targets the popup it belongs to.
    Button popUpButton = newTooltip.AddComponent <Button> ();
    popUpButton.onClick.AddListener (() => {
      TutorialTooltipPress.tutorialPopUpClick (newTooltip);
    }
    );
  }
}

/*
 * Spawns a short-lived UI image under a parent, which either rises at a set speed or is thrown
 * upward by 2D physics, then fades and removes itself. spawnImage builds the object, sizes it 30
 * or 15 square, and places it at the parent's origin or at a random x within ±25. It then attaches
 * ImageRiser with the lifetime. FixedUpdate counts that lifetime down, moves risers upward, sets
 * alpha to the time left, and destroys the object once it drops below zero.
 */
using UnityEngine;
using UnityEngine.UI;

public class ImageRiser : MonoBehaviour
{

  public float speed;
  public float destroyAfter;
  public bool riser;

  public static void spawnImage (GameObject parentObject, Sprite image, bool randomiseStartPos, float duration, float speed, bool riser, bool mini)
  {
    GameObject newImageObject = new GameObject ("risingImage");
    newImageObject.transform.parent = parentObject.transform;
    // Adding an Image also brings a RectTransform, which the sizing and positioning below rely on.
    Image newImage = newImageObject.AddComponent <Image> ();
    


      Vector3 imageStartPos;
      if (randomiseStartPos == false) {
          imageStartPos = new Vector3 (0, 0, 0);
        } else {
          imageStartPos = new Vector3 (Random.Range (-25f, 25f), 0, 0);
        }

      if (mini == false) {
          newImageObject.GetComponent<RectTransform> ().SetSizeWithCurrentAnchors (RectTransform.Axis.Horizontal, 30);
          newImageObject.GetComponent<RectTransform> ().SetSizeWithCurrentAnchors (RectTransform.Axis.Vertical, 30);
        } else {
          newImageObject.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, 15);
          newImageObject.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, 15);
        }

    newImageObject.GetComponent <RectTransform> ().localPosition = imageStartPos;
    newImage.sprite = image;
    if (riser == false) {
        // Non-risers get a random sideways and strong upward push under gravity scale 15, so they
        // arc up and fall; speed is left at 0 for them.
        float bounceX = Random.Range (-1500f, 1500f);
        float bounceY = Random.Range (6000f, 8000f);
        newImageObject.AddComponent <Rigidbody2D> ();
        newImageObject.GetComponent<Rigidbody2D> ().gravityScale = 15;
        newImageObject.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (bounceX, bounceY));
        newImageObject.AddComponent <ImageRiser> ();
        newImageObject.GetComponent <ImageRiser> ().destroyAfter = duration;
        newImageObject.GetComponent<ImageRiser>().riser = riser;
      } else {
        newImageObject.AddComponent <ImageRiser> ();
        newImageObject.GetComponent <ImageRiser> ().destroyAfter = duration;
        newImageObject.GetComponent <ImageRiser> ().speed = speed;
          newImageObject.GetComponent<ImageRiser>().riser = riser;
        }
  }

  void FixedUpdate ()
  {
    // Inside FixedUpdate, Time.deltaTime returns the fixed step.
    destroyAfter -= Time.deltaTime;
    if (destroyAfter < 0) {
        // Destroy takes effect after this frame, so the code below still runs once.
        Destroy (this.gameObject);
      }
    if (riser == true) {
      this.transform.Translate (Vector3.up * speed * Time.deltaTime);
      }

      Color fadingColour= gameObject.GetComponent<Image> ().color;
      // Alpha equals the seconds left: with duration 3, the image stays opaque for 2 s and fades
      // over the last second.
      fadingColour.a = destroyAfter;
      gameObject.GetComponent<Image> ().color = fadingColour;
  }
}

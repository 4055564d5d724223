using UnityEngine.UI;
using UnityEngine;

/// <summary>
/// Drives the character-creation carousel. Buttons talk to it only through the public static
/// fields, and avatar IDs run 0 to 6 and wrap at both ends. Because the fields are static, the
/// chosen avatar and gender carry over between scene loads.
/// </summary>
public class CharacterCreateSceneInitialise : MonoBehaviour {
    private const float speed = 2.0f; // Animation speed.
    public GameObject currentAvatarImage; // Current avatar image object.
    public GameObject nextAvatarImage; // Next/preview avatar image object.
    private static int avatarCycling; // A flag that indicates if the system is in animation/cycling state.
    private Vector2 centralPos = new Vector2(0.0f, 0.0f); // The central position.
    private Vector2 leftPos = new Vector2(-100.0f, 0.0f); // The left position.    
    private Vector2 rightPos = new Vector2(100.0f, 0.0f); // The right position.
    public static bool switchGender; // A public static variable that is used by the gender button to indicate if the player desires to change the gender of the character displayed. 
    /// <summary>
    /// 1 asks for a forward cycle and any other non-zero value asks for a backward one. A request
    /// made while a cycle is running waits here and starts on the first frame after that cycle
    /// ends.
    /// </summary>
    public static int initiateAvatarCycle = 0; // A public static variable that is used by the avatar arrow buttons to trigger an avatar cycle (forward/backwards).
    private static float progress; // A float value that tracks the progress of the animation/cycling.
    public static int currentAvatar; // The presently displayed avatar.
    public static bool activeGender; // Gender flag, false means male, true means female.      
    public GameObject maleButtonObject; // UI Button object for male.
    public GameObject femaleButtonObject; // UI Button object for female.

    // Start is called before the first frame update. Setup our current images. 
    void Start() {
        TutorialTooltip.generateTooltip("What kind of a hero and viking leader are you going to be?\n\nMake your choices then hit the 'create' button.", 4);
        currentAvatarImage.GetComponent<Image>().sprite = getAvatarImage(currentAvatar);            
        // The preview image stays at alpha 0 until a cycle fades it in. Without this it would show
        // on top of the current avatar at scene start.
        nextAvatarImage.GetComponent<Image>().color = new Color(1f, 1f, 1f, 0f);
        setGenderButtonsState();
    }

    // Update is called once per frame. The function checks for state changes, e.g. if avatar needs to cycle, if there is a gender switch is requested. 
    void Update() {
        // If an avatar cycle is fresh, we prepare the relevant avatar textures.
        if (initiateAvatarCycle != 0 && avatarCycling == 0) {
            // Only starts when idle, so overlapping clicks queue up instead of restarting the
            // animation halfway through.
            beginAvatarCycle(); 
        }

        // If an avatar cycle is in progress, update the avatar cycle animation.
        if (avatarCycling != 0) {
            updateAvatarCycle();
        }

        // If the player/user has opted to change the gender of the avatar showcased, then update the avatar textures and gender buttons.
        if (switchGender) {
            // Placed after the cycle update. A gender switch during a cycle therefore re-sprites
            // only the current image, and the preview keeps the sprite picked in beginAvatarCycle.
            updateGenderButtons();
        }
    }

    // Function updates the avatar textures as per the gender of the character the player/user has selected.
    private void updateGenderButtons() {
        // Toggle activeGender.
        if (!activeGender) {
            activeGender = true;
        }
        else {
            activeGender = false;
        }
            
        // Reset the switch gender flag.
        switchGender = false;
        // Update the gender buttons.
        setGenderButtonsState();
        // Update the current avatar displayed.
        currentAvatarImage.GetComponent<Image>().sprite = getAvatarImage(currentAvatar);
    }

    // Function updates the gender buttons according to the activeGender flag.
    private void setGenderButtonsState() {
        Color unselectedColour = new Color(0.2f, 0.2f, 0.2f);
        Color selectedColour = new Color(1f, 1f, 1f);

        if (!activeGender) {
            maleButtonObject.GetComponent<Image>().color = selectedColour;
            femaleButtonObject.GetComponent<Image>().color = unselectedColour;
        }
        else {
            maleButtonObject.GetComponent<Image>().color = unselectedColour;
            femaleButtonObject.GetComponent<Image>().color = selectedColour;
        }                
    }

    // A function to initialise the avatar cycle (clockwise/anticlockwise).
    private void beginAvatarCycle() {
        // If cycling is initiated, we decide which image to show in the next position.
        if (initiateAvatarCycle == 1) {
            // Wraps forward past 6 to 0, matching the increment at the end of updateAvatarCycle.
            if (currentAvatar < 6) {
                nextAvatarImage.GetComponent<Image>().sprite = getAvatarImage(currentAvatar + 1);
            }
            else {
                nextAvatarImage.GetComponent<Image>().sprite = getAvatarImage(0);
            }
        }
        else {
            if (currentAvatar > 0) {
                nextAvatarImage.GetComponent<Image>().sprite = getAvatarImage(currentAvatar - 1);
            }
            else {
                nextAvatarImage.GetComponent<Image>().sprite = getAvatarImage(6);
            }            
        }

        // Copy the direction before clearing the request. Reversing these two lines would start
        // the cycle with direction 0, and no animation would run.
        avatarCycling = initiateAvatarCycle;
        initiateAvatarCycle = 0;
    }

    // A function that updates the avatar cycle animation based on time.
    private void updateAvatarCycle() {                
        // With speed 2 a cycle lasts about half a second, e.g. at 60 fps progress gains about
        // 0.033 per frame. The last frame can overshoot 1, but Vector2.Lerp and Color.Lerp clamp t
        // to [0, 1].
        progress += Time.deltaTime * speed;
        
        if (avatarCycling == 1) {
            // Update current image for next cycle.
            currentAvatarImage.transform.localPosition = Vector2.Lerp(centralPos, leftPos, progress);
            currentAvatarImage.GetComponent<Image>().color = Color.Lerp(new Color(1f,1f,1f,1f), new Color(1f, 1f, 1f, 0f), progress);
            currentAvatarImage.transform.localScale = Vector2.Lerp(new Vector2(1f, 1f), new Vector2(0.2f, 0.2f), progress);
            // Update next image for next cycle.
            nextAvatarImage.transform.localPosition = Vector2.Lerp(rightPos, centralPos, progress);
            nextAvatarImage.GetComponent<Image>().color = Color.Lerp(new Color(1f, 1f, 1f, 0f), new Color(1f, 1f, 1f, 1f), progress);
            nextAvatarImage.transform.localScale = Vector2.Lerp(new Vector2(0.2f, 0.2f), new Vector2(1f, 1f), progress);

            // If cycle is complete, we reset state and images such that we arrive back at the initial starting point.
            if (progress >= 1) {
                // The two objects never swap roles. Instead the current image snaps back to the
                // centre at full size and alpha, and takes the new sprite. The preview returns
                // hidden to its start side, ready for the next cycle.
                progress = 0f;
                avatarCycling = 0;
                currentAvatar++;
                if (currentAvatar > 6) {
                    currentAvatar = 0;
                }

                currentAvatarImage.transform.localPosition = centralPos;                
                nextAvatarImage.transform.localPosition = rightPos;

                currentAvatarImage.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
                nextAvatarImage.GetComponent<Image>().color = new Color(1f, 1f, 1f, 0f);

                currentAvatarImage.transform.localScale = new Vector2(1f, 1f);
                nextAvatarImage.transform.localScale = new Vector2(0.2f, 0.2f);

                currentAvatarImage.GetComponent<Image>().sprite = getAvatarImage(currentAvatar);
            }
        }
        else {
            // Update current image for next cycle.
            currentAvatarImage.transform.localPosition = Vector2.Lerp(centralPos, rightPos, progress);
            currentAvatarImage.GetComponent<Image>().color = Color.Lerp(new Color(1f, 1f, 1f, 1f), new Color(1f, 1f, 1f, 0f), progress);
            currentAvatarImage.transform.localScale = Vector2.Lerp(new Vector2(1f, 1f), new Vector2(0.2f, 0.2f), progress);
            // Update next image for next cycle.
            nextAvatarImage.transform.localPosition = Vector2.Lerp(leftPos, centralPos, progress);
            nextAvatarImage.GetComponent<Image>().color = Color.Lerp(new Color(1f, 1f, 1f, 0f), new Color(1f, 1f, 1f, 1f), progress);
            nextAvatarImage.transform.localScale = Vector2.Lerp(new Vector2(0.2f, 0.2f), new Vector2(1f, 1f), progress);

            // If cycle is complete, we reset state and images such that we arrive back at the initial starting point.
            if (progress >= 1) {
                progress = 0f;
                avatarCycling = 0;
                currentAvatar--;
                if (currentAvatar < 0) {
                    currentAvatar = 6;
                }

                currentAvatarImage.transform.localPosition = centralPos;
                // The backward preview waits on the left, mirroring rightPos in the forward
                // branch.
                nextAvatarImage.transform.localPosition = leftPos;

                currentAvatarImage.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
                nextAvatarImage.GetComponent<Image>().color = new Color(1f, 1f, 1f, 0f);

                currentAvatarImage.transform.localScale = new Vector2(1f, 1f);
                nextAvatarImage.transform.localScale = new Vector2(0.2f, 0.2f);

                currentAvatarImage.GetComponent<Image>().sprite = getAvatarImage(currentAvatar);
            }
        }
    }

    // A function that returns an avatar image based on the avatar ID and the gender flag (Male default).
    private Sprite getAvatarImage(int avatarID) {
        // Returned only for IDs outside 0 to 6, but fetched on every call.
        Sprite error = ResourceIconHandler.getResourceSprite(36);

        if (!activeGender) {
            switch (avatarID) {
                case 0: return ResourceIconHandler.male01SpriteStatic;
                case 1: return ResourceIconHandler.male02SpriteStatic;
                case 2: return ResourceIconHandler.male03SpriteStatic;
                case 3: return ResourceIconHandler.male04SpriteStatic;
                case 4: return ResourceIconHandler.male05SpriteStatic;
                case 5: return ResourceIconHandler.male06SpriteStatic;
                case 6: return ResourceIconHandler.male07SpriteStatic;
            }
        }
        else {
            switch (avatarID) {
                case 0: return ResourceIconHandler.female01SpriteStatic;
                case 1: return ResourceIconHandler.female02SpriteStatic;
                case 2: return ResourceIconHandler.female03SpriteStatic;
                case 3: return ResourceIconHandler.female04SpriteStatic;
                case 4: return ResourceIconHandler.female05SpriteStatic;
                case 5: return ResourceIconHandler.female06SpriteStatic;
                case 6: return ResourceIconHandler.female07SpriteStatic;
            }
        }

        return error;
    }
}

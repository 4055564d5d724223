/*
 * Dims the icons of locked blessings on a blessings screen, shows a count of unlocked blessings,
 * and starts a pulse effect on a subset of the icons. Every decision comes from the unlock flags
 * in SaveGameController.currentData. Start runs three steps once: each of the 39 icons whose flag
 * is false gets its Image alpha set to 0.3, a Text label is filled with the tally from
 * getTotalBlessingUnlocked, and twenty icons are handed to ColourPulse.startPulsateImage with a
 * dim colour pair if locked or a bright pair if unlocked. The save data must already be loaded
 * when Start runs, and every icon field must point at an object with an Image component.
 */
using UnityEngine.UI;
using UnityEngine;

/// <summary>
/// All of its work happens in Start, which Unity calls once per instance, so the screen reflects
/// the unlock flags as they stood at that moment. A flag that changes later is not shown until a
/// new instance starts.
/// </summary>
public class BlessingsScreenInitialise : MonoBehaviour
{

    /// <summary>
    /// Icon fields are matched to flags by their two-digit number, so blessingIcon07 is checked
    /// against blessing07Unlocked. They are set in the Inspector, and all 39 are dereferenced in
    /// setAvailableBlessingIcons. A missing reference or a missing Image component throws there,
    /// which aborts the rest of Start, including the label and the pulse steps.
    /// </summary>
    public GameObject blessingIcon01;
    public GameObject blessingIcon02;
    public GameObject blessingIcon03;
    public GameObject blessingIcon04;
    public GameObject blessingIcon05;
    public GameObject blessingIcon06;
    public GameObject blessingIcon07;
    public GameObject blessingIcon08;
    public GameObject blessingIcon09;
    public GameObject blessingIcon10;
    public GameObject blessingIcon11;
    public GameObject blessingIcon12;
    public GameObject blessingIcon13;
    public GameObject blessingIcon14;
    public GameObject blessingIcon15;
    public GameObject blessingIcon16;
    public GameObject blessingIcon17;
    public GameObject blessingIcon18;
    public GameObject blessingIcon19;
    public GameObject blessingIcon20;
    public GameObject blessingIcon21;
    public GameObject blessingIcon22;
    public GameObject blessingIcon23;
    public GameObject blessingIcon24;
    public GameObject blessingIcon25;
    public GameObject blessingIcon26;
    public GameObject blessingIcon27;
    public GameObject blessingIcon28;
    public GameObject blessingIcon29;
    public GameObject blessingIcon30;
    public GameObject blessingIcon31;
    public GameObject blessingIcon32;
    public GameObject blessingIcon33;
    public GameObject blessingIcon34;
    public GameObject blessingIcon35;
    public GameObject blessingIcon36;
    public GameObject blessingIcon37;
    public GameObject blessingIcon38;
    public GameObject blessingIcon39;

    /// <summary>
    /// Must carry a UI Text component, whose whole text is overwritten by setBlessingsUnlockedText.
    /// </summary>
    public GameObject blessingsUnlockedTextObject;

	// Use this for initialization
	void Start()
    {
        // This step runs first. A locked icon that is also pulsed therefore already has alpha 0.3
        // before its pulse starts, the same value as the brighter colour of the locked pair in
        // setStarsPulsate.
        setAvailableBlessingIcons();
        // Independent of the icon steps: it only reads the flags and writes the label, so moving
        // it does not change the icons.
        setBlessingsUnlockedText();
        // Runs last, so whatever the pulse applies to its twenty icons comes after the static
        // dimming above.
        setStarsPulsate();
	}
    
    /// <summary>
    /// For each of the 39 blessings, a false flag makes that icon's Image white with alpha 0.3. An
    /// unlocked icon is not touched, so it keeps whatever colour its Image was given in the scene.
    /// Nothing here makes it opaque.
    /// </summary>
    void setAvailableBlessingIcons()
    {
        // RGB stays at 1 so the sprite's own colours are multiplied by white and show unchanged;
        // only opacity drops, to 30 percent.
        Color iconTranslucentColour = new Color(1f, 1f, 1f, 0.3f);

        // Each line reads one flag and writes one icon. No line depends on another, so their order
        // has no effect and one icon's state never changes another's.
        if (SaveGameController.currentData.blessing01Unlocked == false) { blessingIcon01.GetComponent<Image>().color = iconTranslucentColour; }
        if (SaveGameController.currentData.blessing02Unlocked == false) { blessingIcon02.GetComponent<Image>().color = iconTranslucentColour; }
        if (SaveGameController.currentData.blessing03Unlocked == false) { blessingIcon03.GetComponent<Image>().color = iconTranslucentColour; }
        if (SaveGameController.currentData.blessing04Unlocked == false) { blessingIcon04.GetComponent<Image>().color = iconTranslucentColour; }
        if (SaveGameController.currentData.blessing05Unlocked == false) { blessingIcon05.GetComponent<Image>().color = iconTranslucentColour; }
        if (SaveGameController.currentData.blessing06Unlocked == false) { blessingIcon06.GetComponent<Image>().color = iconTranslucentColour; }
        if (SaveGameController.currentData.blessing07Unlocked == false) { blessingIcon07.GetComponent<Image>().color = iconTranslucentColour; }
        if (SaveGameController.currentData.blessing08Unlocked == false) { blessingIcon08.GetComponent<Image>().color = iconTranslucentColour; }
        if (SaveGameController.currentData.blessing09Unlocked == false) { blessingIcon09.GetComponent<Image>().color = iconTranslucentColour; }
        if (SaveGameController.currentData.blessing10Unlocked == false) { blessingIcon10.GetComponent<Image>().color = iconTranslucentColour; }
        if (SaveGameController.currentData.blessing11Unlocked == false) { blessingIcon11.GetComponent<Image>().color = iconTranslucentColour; }
        if (SaveGameController.currentData.blessing12Unlocked == false) { blessingIcon12.GetComponent<Image>().color = iconTranslucentColour; }
        if (SaveGameController.currentData.blessing13Unlocked == false) { blessingIcon13.GetComponent<Image>().color = iconTranslucentColour; }
        if (SaveGameController.currentData.blessing14Unlocked == false) { blessingIcon14.GetComponent<Image>().color = iconTranslucentColour; }
        if (SaveGameController.currentData.blessing15Unlocked == false) { blessingIcon15.GetComponent<Image>().color = iconTranslucentColour; }
        if (SaveGameController.currentData.blessing16Unlocked == false) { blessingIcon16.GetComponent<Image>().color = iconTranslucentColour; }
        if (SaveGameController.currentData.blessing17Unlocked == false) { blessingIcon17.GetComponent<Image>().color = iconTranslucentColour; }
        if (SaveGameController.currentData.blessing18Unlocked == false) { blessingIcon18.GetComponent<Image>().color = iconTranslucentColour; }
        if (SaveGameController.currentData.blessing19Unlocked == false) { blessingIcon19.GetComponent<Image>().color = iconTranslucentColour; }
        if (SaveGameController.currentData.blessing20Unlocked == false) { blessingIcon20.GetComponent<Image>().color = iconTranslucentColour; }
        if (SaveGameController.currentData.blessing21Unlocked == false) { blessingIcon21.GetComponent<Image>().color = iconTranslucentColour; }
        if (SaveGameController.currentData.blessing22Unlocked == false) { blessingIcon22.GetComponent<Image>().color = iconTranslucentColour; }
        if (SaveGameController.currentData.blessing23Unlocked == false) { blessingIcon23.GetComponent<Image>().color = iconTranslucentColour; }
        if (SaveGameController.currentData.blessing24Unlocked == false) { blessingIcon24.GetComponent<Image>().color = iconTranslucentColour; }
        if (SaveGameController.currentData.blessing25Unlocked == false) { blessingIcon25.GetComponent<Image>().color = iconTranslucentColour; }
        if (SaveGameController.currentData.blessing26Unlocked == false) { blessingIcon26.GetComponent<Image>().color = iconTranslucentColour; }
        if (SaveGameController.currentData.blessing27Unlocked == false) { blessingIcon27.GetComponent<Image>().color = iconTranslucentColour; }
        if (SaveGameController.currentData.blessing28Unlocked == false) { blessingIcon28.GetComponent<Image>().color = iconTranslucentColour; }
        if (SaveGameController.currentData.blessing29Unlocked == false) { blessingIcon29.GetComponent<Image>().color = iconTranslucentColour; }
        if (SaveGameController.currentData.blessing30Unlocked == false) { blessingIcon30.GetComponent<Image>().color = iconTranslucentColour; }
        if (SaveGameController.currentData.blessing31Unlocked == false) { blessingIcon31.GetComponent<Image>().color = iconTranslucentColour; }
        if (SaveGameController.currentData.blessing32Unlocked == false) { blessingIcon32.GetComponent<Image>().color = iconTranslucentColour; }
        if (SaveGameController.currentData.blessing33Unlocked == false) { blessingIcon33.GetComponent<Image>().color = iconTranslucentColour; }
        if (SaveGameController.currentData.blessing34Unlocked == false) { blessingIcon34.GetComponent<Image>().color = iconTranslucentColour; }
        if (SaveGameController.currentData.blessing35Unlocked == false) { blessingIcon35.GetComponent<Image>().color = iconTranslucentColour; }
        if (SaveGameController.currentData.blessing36Unlocked == false) { blessingIcon36.GetComponent<Image>().color = iconTranslucentColour; }
        if (SaveGameController.currentData.blessing37Unlocked == false) { blessingIcon37.GetComponent<Image>().color = iconTranslucentColour; }
        if (SaveGameController.currentData.blessing38Unlocked == false) { blessingIcon38.GetComponent<Image>().color = iconTranslucentColour; }
        // The last check covers icon 39. Its number matches the literal 39 in the label text and
        // the last flag counted in getTotalBlessingUnlocked.
        if (SaveGameController.currentData.blessing39Unlocked == false) { blessingIcon39.GetComponent<Image>().color = iconTranslucentColour; }
    }

    /// <summary>
    /// Writes the label from the static counter instead of counting in this method, so the screen
    /// and any other caller share one tally.
    /// </summary>
    void setBlessingsUnlockedText()
    {
        // With 12 flags true the label reads "( Blessings: 12 / 39 )". The denominator is a
        // literal, so it stays right only while getTotalBlessingUnlocked counts exactly 39 flags.
        blessingsUnlockedTextObject.GetComponent<Text>().text = "( Blessings: " + getTotalBlessingUnlocked() + " / 39 )";
    }

    /// <summary>
    /// Static and reads nothing but SaveGameController.currentData, so it can be called without an
    /// instance of this screen. The result is always between 0 and 39 because each of the 39 checks
    /// adds at most one.
    /// </summary>
    public static int getTotalBlessingUnlocked()
    {
        // Starting at zero means a save with no unlocked blessings yields 0 and the label shows "0
        // / 39".
        int blessingsUnlockedTotal = 0;

        // Each flag is a single bool read once, so a blessing can never be counted twice. The
        // checks run in the same 01 to 39 order as the dimming step. For example, if only 01, 05
        // and 39 are true, three increments run and the method returns 3.
        if (SaveGameController.currentData.blessing01Unlocked) { blessingsUnlockedTotal++; }
        if (SaveGameController.currentData.blessing02Unlocked) { blessingsUnlockedTotal++; }
        if (SaveGameController.currentData.blessing03Unlocked) { blessingsUnlockedTotal++; }
        if (SaveGameController.currentData.blessing04Unlocked) { blessingsUnlockedTotal++; }
        if (SaveGameController.currentData.blessing05Unlocked) { blessingsUnlockedTotal++; }
        if (SaveGameController.currentData.blessing06Unlocked) { blessingsUnlockedTotal++; }
        if (SaveGameController.currentData.blessing07Unlocked) { blessingsUnlockedTotal++; }
        if (SaveGameController.currentData.blessing08Unlocked) { blessingsUnlockedTotal++; }
        if (SaveGameController.currentData.blessing09Unlocked) { blessingsUnlockedTotal++; }
        if (SaveGameController.currentData.blessing10Unlocked) { blessingsUnlockedTotal++; }
        if (SaveGameController.currentData.blessing11Unlocked) { blessingsUnlockedTotal++; }
        if (SaveGameController.currentData.blessing12Unlocked) { blessingsUnlockedTotal++; }
        if (SaveGameController.currentData.blessing13Unlocked) { blessingsUnlockedTotal++; }
        if (SaveGameController.currentData.blessing14Unlocked) { blessingsUnlockedTotal++; }
        if (SaveGameController.currentData.blessing15Unlocked) { blessingsUnlockedTotal++; }
        if (SaveGameController.currentData.blessing16Unlocked) { blessingsUnlockedTotal++; }
        if (SaveGameController.currentData.blessing17Unlocked) { blessingsUnlockedTotal++; }
        if (SaveGameController.currentData.blessing18Unlocked) { blessingsUnlockedTotal++; }
        if (SaveGameController.currentData.blessing19Unlocked) { blessingsUnlockedTotal++; }
        if (SaveGameController.currentData.blessing20Unlocked) { blessingsUnlockedTotal++; }
        if (SaveGameController.currentData.blessing21Unlocked) { blessingsUnlockedTotal++; }
        if (SaveGameController.currentData.blessing22Unlocked) { blessingsUnlockedTotal++; }
        if (SaveGameController.currentData.blessing23Unlocked) { blessingsUnlockedTotal++; }
        if (SaveGameController.currentData.blessing24Unlocked) { blessingsUnlockedTotal++; }
        if (SaveGameController.currentData.blessing25Unlocked) { blessingsUnlockedTotal++; }
        if (SaveGameController.currentData.blessing26Unlocked) { blessingsUnlockedTotal++; }
        if (SaveGameController.currentData.blessing27Unlocked) { blessingsUnlockedTotal++; }
        if (SaveGameController.currentData.blessing28Unlocked) { blessingsUnlockedTotal++; }
        if (SaveGameController.currentData.blessing29Unlocked) { blessingsUnlockedTotal++; }
        if (SaveGameController.currentData.blessing30Unlocked) { blessingsUnlockedTotal++; }
        if (SaveGameController.currentData.blessing31Unlocked) { blessingsUnlockedTotal++; }
        if (SaveGameController.currentData.blessing32Unlocked) { blessingsUnlockedTotal++; }
        if (SaveGameController.currentData.blessing33Unlocked) { blessingsUnlockedTotal++; }
        if (SaveGameController.currentData.blessing34Unlocked) { blessingsUnlockedTotal++; }
        if (SaveGameController.currentData.blessing35Unlocked) { blessingsUnlockedTotal++; }
        if (SaveGameController.currentData.blessing36Unlocked) { blessingsUnlockedTotal++; }
        if (SaveGameController.currentData.blessing37Unlocked) { blessingsUnlockedTotal++; }
        if (SaveGameController.currentData.blessing38Unlocked) { blessingsUnlockedTotal++; }
        if (SaveGameController.currentData.blessing39Unlocked) { blessingsUnlockedTotal++; }

        // The value is computed fresh on every call from the current flags. Nothing is cached, so
        // a call after unlocking a blessing reflects it at once.
        return blessingsUnlockedTotal;
    }

    /// <summary>
    /// Starts a pulse on twenty chosen icons: 01, 03, 08 to 13, 18, 19, 23, 24, 26 and 29 to 35.
    /// The other nineteen get no call here and keep the static colour from
    /// setAvailableBlessingIcons. For each pulsed icon, its flag selects which colour pair is
    /// passed.
    /// </summary>
    void setStarsPulsate()
    {
        // The pair used for unlocked icons is fully opaque white and white at 40 percent alpha.
        Color iconFullColour = new Color(1f, 1f, 1f, 1f);
        Color iconFadedColour = new Color(1f, 1f, 1f, 0.4f);

        // The pair used for locked icons has alphas of 30 and 10 percent. Both are below the two
        // unlocked alphas of 100 and 40 percent, so the locked pair is always the fainter one.
        Color iconDimmerColour = new Color(1f, 1f, 1f, 0.3f);
        Color iconDarkerColour = new Color(1f, 1f, 1f, 0.1f);

        // Every block has the same shape. The icon and the trailing float are identical in both
        // branches, and only the colour pair depends on the flag. Changing an icon's float
        // therefore means editing it in both branches, or its locked and unlocked states will
        // diverge.
        if (SaveGameController.currentData.blessing01Unlocked == false)
            { ColourPulse.startPulsateImage(blessingIcon01, iconDimmerColour, iconDarkerColour, 0.5f); }
        else
            { ColourPulse.startPulsateImage(blessingIcon01, iconFullColour, iconFadedColour, 0.5f); }

        // The trailing float varies between icons, ranging from 0.1 to 0.75 across these calls,
        // but it never varies with lock state. Here icon 03 passes 0.4 either way.
        if (SaveGameController.currentData.blessing03Unlocked == false)
            { ColourPulse.startPulsateImage(blessingIcon03, iconDimmerColour, iconDarkerColour, 0.4f); }
        else
            { ColourPulse.startPulsateImage(blessingIcon03, iconFullColour, iconFadedColour, 0.4f); }

        if (SaveGameController.currentData.blessing08Unlocked == false)
            { ColourPulse.startPulsateImage(blessingIcon08, iconDimmerColour, iconDarkerColour, 0.3f); }
        else
            { ColourPulse.startPulsateImage(blessingIcon08, iconFullColour, iconFadedColour, 0.3f); }

        if (SaveGameController.currentData.blessing09Unlocked == false)
            { ColourPulse.startPulsateImage(blessingIcon09, iconDimmerColour, iconDarkerColour, 0.6f); }
        else
            { ColourPulse.startPulsateImage(blessingIcon09, iconFullColour, iconFadedColour, 0.6f); }

        if (SaveGameController.currentData.blessing10Unlocked == false)
            { ColourPulse.startPulsateImage(blessingIcon10, iconDimmerColour, iconDarkerColour, 0.5f); }
        else
            { ColourPulse.startPulsateImage(blessingIcon10, iconFullColour, iconFadedColour, 0.5f); }

        if (SaveGameController.currentData.blessing11Unlocked == false)
            { ColourPulse.startPulsateImage(blessingIcon11, iconDimmerColour, iconDarkerColour, 0.45f); }
        else
            { ColourPulse.startPulsateImage(blessingIcon11, iconFullColour, iconFadedColour, 0.45f); }

        if (SaveGameController.currentData.blessing12Unlocked == false)
            { ColourPulse.startPulsateImage(blessingIcon12, iconDimmerColour, iconDarkerColour, 0.35f); }
        else
            { ColourPulse.startPulsateImage(blessingIcon12, iconFullColour, iconFadedColour, 0.35f); }

        if (SaveGameController.currentData.blessing13Unlocked == false)
            { ColourPulse.startPulsateImage(blessingIcon13, iconDimmerColour, iconDarkerColour, 0.25f); }
        else
            { ColourPulse.startPulsateImage(blessingIcon13, iconFullColour, iconFadedColour, 0.25f); }

        // Icons 14 to 17 are skipped, so the pulsed set jumps from 13 to 18. Adding a pulse to a
        // skipped icon needs a new block with the same shape.
        if (SaveGameController.currentData.blessing18Unlocked == false)
            { ColourPulse.startPulsateImage(blessingIcon18, iconDimmerColour, iconDarkerColour, 0.15f); }
        else
            { ColourPulse.startPulsateImage(blessingIcon18, iconFullColour, iconFadedColour, 0.15f); }

        if (SaveGameController.currentData.blessing19Unlocked == false)
            { ColourPulse.startPulsateImage(blessingIcon19, iconDimmerColour, iconDarkerColour, 0.75f); }
        else
            { ColourPulse.startPulsateImage(blessingIcon19, iconFullColour, iconFadedColour, 0.75f); }

        if (SaveGameController.currentData.blessing23Unlocked == false)
            { ColourPulse.startPulsateImage(blessingIcon23, iconDimmerColour, iconDarkerColour, 0.55f); }
        else
            { ColourPulse.startPulsateImage(blessingIcon23, iconFullColour, iconFadedColour, 0.55f); }

        if (SaveGameController.currentData.blessing24Unlocked == false)
            { ColourPulse.startPulsateImage(blessingIcon24, iconDimmerColour, iconDarkerColour, 0.5f); }
        else
            { ColourPulse.startPulsateImage(blessingIcon24, iconFullColour, iconFadedColour, 0.5f); }

        if (SaveGameController.currentData.blessing26Unlocked == false)
            { ColourPulse.startPulsateImage(blessingIcon26, iconDimmerColour, iconDarkerColour, 0.45f); }
        else
            { ColourPulse.startPulsateImage(blessingIcon26, iconFullColour, iconFadedColour, 0.45f); }

        if (SaveGameController.currentData.blessing29Unlocked == false)
            { ColourPulse.startPulsateImage(blessingIcon29, iconDimmerColour, iconDarkerColour, 0.35f); }
        else
            { ColourPulse.startPulsateImage(blessingIcon29, iconFullColour, iconFadedColour, 0.35f); }

        if (SaveGameController.currentData.blessing30Unlocked == false)
            { ColourPulse.startPulsateImage(blessingIcon30, iconDimmerColour, iconDarkerColour, 0.3f); }
        else
            { ColourPulse.startPulsateImage(blessingIcon30, iconFullColour, iconFadedColour, 0.3f); }

        if (SaveGameController.currentData.blessing31Unlocked == false)
            { ColourPulse.startPulsateImage(blessingIcon31, iconDimmerColour, iconDarkerColour, 0.2f); }
        else
            { ColourPulse.startPulsateImage(blessingIcon31, iconFullColour, iconFadedColour, 0.2f); }

        // Icon 32 passes the smallest float in the method, 0.1, in both branches.
        if (SaveGameController.currentData.blessing32Unlocked == false)
            { ColourPulse.startPulsateImage(blessingIcon32, iconDimmerColour, iconDarkerColour, 0.1f); }
        else
            { ColourPulse.startPulsateImage(blessingIcon32, iconFullColour, iconFadedColour, 0.1f); }

        if (SaveGameController.currentData.blessing33Unlocked == false)
            { ColourPulse.startPulsateImage(blessingIcon33, iconDimmerColour, iconDarkerColour, 0.15f); }
        else
            { ColourPulse.startPulsateImage(blessingIcon33, iconFullColour, iconFadedColour, 0.15f); }

        if (SaveGameController.currentData.blessing34Unlocked == false)
            { ColourPulse.startPulsateImage(blessingIcon34, iconDimmerColour, iconDarkerColour, 0.25f); }
        else
            { ColourPulse.startPulsateImage(blessingIcon34, iconFullColour, iconFadedColour, 0.25f); }

        // Icon 35 is the last pulsed icon. Icons 36 to 39 are only dimmed or left as they are by
        // setAvailableBlessingIcons.
        if (SaveGameController.currentData.blessing35Unlocked == false)
            { ColourPulse.startPulsateImage(blessingIcon35, iconDimmerColour, iconDarkerColour, 0.35f); }
        else
            { ColourPulse.startPulsateImage(blessingIcon35, iconFullColour, iconFadedColour, 0.35f); }
    }



}

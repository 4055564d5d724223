/*
 * Fills an achievements-and-statistics screen once when the scene starts: it writes achievement
 * names and statistic labels and values into UI Text components referenced by public fields, and
 * hides the status icon of each achievement that is not unlocked. Names come from GameData, while
 * unlock status and statistic values come from AchievementsController; this script only reads from
 * them and keeps no state of its own. Start runs four fill steps in a fixed order, and each step
 * touches only its own group of fields. Achievement fields match IDs 1 to 41 by their suffix,
 * whereas the 14 statistic slots map to a hand-picked, non-contiguous list of statistic IDs that
 * both statistic steps repeat.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds four groups of scene references: 41 achievement name labels, 41 status icons, 14 statistic
/// name labels and 14 statistic value labels. Every one is dereferenced in Start without a null
/// check, so each must be assigned and every label object must carry a UI Text component; otherwise
/// the call throws, and the rest of that fill step and every later step are skipped for this scene
/// load.
/// </summary>
public class AchievementsSceneInitialise : MonoBehaviour
{
    //achievements names
    public GameObject achievementNameObject01;				
	public GameObject achievementNameObject02;
	public GameObject achievementNameObject03;
	public GameObject achievementNameObject04;
	public GameObject achievementNameObject05;
	public GameObject achievementNameObject06;
	public GameObject achievementNameObject07;
	public GameObject achievementNameObject08;
	public GameObject achievementNameObject09;
	public GameObject achievementNameObject10;				
	public GameObject achievementNameObject11;
	public GameObject achievementNameObject12;
	public GameObject achievementNameObject13;
	public GameObject achievementNameObject14;
	public GameObject achievementNameObject15;
	public GameObject achievementNameObject16;
	public GameObject achievementNameObject17;
	public GameObject achievementNameObject18;
	public GameObject achievementNameObject19;
	public GameObject achievementNameObject20;				
	public GameObject achievementNameObject21;
	public GameObject achievementNameObject22;
	public GameObject achievementNameObject23;
	public GameObject achievementNameObject24;
	public GameObject achievementNameObject25;
	public GameObject achievementNameObject26;
	public GameObject achievementNameObject27;
	public GameObject achievementNameObject28;
	public GameObject achievementNameObject29;
	public GameObject achievementNameObject30;				
	public GameObject achievementNameObject31;
	public GameObject achievementNameObject32;
	public GameObject achievementNameObject33;
	public GameObject achievementNameObject34;
	public GameObject achievementNameObject35;
	public GameObject achievementNameObject36;
	public GameObject achievementNameObject37;
	public GameObject achievementNameObject38;
	public GameObject achievementNameObject39;
	public GameObject achievementNameObject40;				
	public GameObject achievementNameObject41;

    //statistics names
    public GameObject statisticNameObject01;						
	/// <summary>
	/// The statistic slots are display positions, not statistic IDs: slot 01 shows ID 2 and slot 13
	/// shows ID 18, as set out in setStatisticNames.
	/// </summary>
	public GameObject statisticNameObject02;
	public GameObject statisticNameObject03;
	public GameObject statisticNameObject04;
	public GameObject statisticNameObject05;
	public GameObject statisticNameObject06;
	public GameObject statisticNameObject07;
	public GameObject statisticNameObject08;
	public GameObject statisticNameObject09;
	public GameObject statisticNameObject10;				
	public GameObject statisticNameObject11;
	public GameObject statisticNameObject12;
	public GameObject statisticNameObject13;
	public GameObject statisticNameObject14;


    //achievements status icons
    public GameObject achievementStatusObject01;
	/// <summary>
	/// An icon left active marks its achievement as unlocked; the code only ever switches these
	/// off, so each icon has to start active in the scene for unlocked achievements to show one.
	/// </summary>
	public GameObject achievementStatusObject02;
	public GameObject achievementStatusObject03;
	public GameObject achievementStatusObject04;
	public GameObject achievementStatusObject05;
	public GameObject achievementStatusObject06;
	public GameObject achievementStatusObject07;
	public GameObject achievementStatusObject08;
	public GameObject achievementStatusObject09;
	public GameObject achievementStatusObject10;
	public GameObject achievementStatusObject11;
	public GameObject achievementStatusObject12;
	public GameObject achievementStatusObject13;
	public GameObject achievementStatusObject14;
	public GameObject achievementStatusObject15;
	public GameObject achievementStatusObject16;
	public GameObject achievementStatusObject17;
	public GameObject achievementStatusObject18;
	public GameObject achievementStatusObject19;
	public GameObject achievementStatusObject20;
	public GameObject achievementStatusObject21;
	public GameObject achievementStatusObject22;
	public GameObject achievementStatusObject23;
	public GameObject achievementStatusObject24;
	public GameObject achievementStatusObject25;
	public GameObject achievementStatusObject26;
	public GameObject achievementStatusObject27;
	public GameObject achievementStatusObject28;
	public GameObject achievementStatusObject29;
	public GameObject achievementStatusObject30;
	public GameObject achievementStatusObject31;
	public GameObject achievementStatusObject32;
	public GameObject achievementStatusObject33;
	public GameObject achievementStatusObject34;
	public GameObject achievementStatusObject35;
	public GameObject achievementStatusObject36;
	public GameObject achievementStatusObject37;
	public GameObject achievementStatusObject38;
	public GameObject achievementStatusObject39;
	public GameObject achievementStatusObject40;
	public GameObject achievementStatusObject41;


    //statistic values
    public GameObject statisticValueObject01;
	/// <summary>
	/// Value slot N pairs with name slot N, so these fields follow the same ID mapping as the
	/// statistic name fields, including the blank fourteenth slot.
	/// </summary>
	public GameObject statisticValueObject02;
	public GameObject statisticValueObject03;
	public GameObject statisticValueObject04;
	public GameObject statisticValueObject05;
	public GameObject statisticValueObject06;
	public GameObject statisticValueObject07;
	public GameObject statisticValueObject08;
	public GameObject statisticValueObject09;
	public GameObject statisticValueObject10;
	public GameObject statisticValueObject11;
	public GameObject statisticValueObject12;
	public GameObject statisticValueObject13;
	public GameObject statisticValueObject14;



    /// <summary>
    /// Unity calls Start once, before the object's first frame update, so the screen reflects the
    /// data as it stands when the scene loads and does not refresh if achievements change while it
    /// is open. The order matters for failures: an exception in an earlier step, such as a missing
    /// Text component, stops Start and leaves all later groups unfilled.
    /// </summary>
    void Start()
    {
        //populate achievement names
        setAchievementNames();

        //set achievement status icons
        setAchievementStatusIcons();

        //populate statistic names
        setStatisticNames();

        //populate statistic values
        setStatisticValues();

    }


    ////////////////
    //METHODS

    void setAchievementNames()
    {
        // Achievement IDs here are 1-based and equal the field suffix, so field 01 gets the name
        // for ID 1 and field 41 the name for ID 41; GetComponent looks up the Text component
        // separately for each label.
        achievementNameObject01.GetComponent<Text>().text = GameData.getAchievementName(1);

        achievementNameObject02.GetComponent<Text>().text = GameData.getAchievementName(2);

        achievementNameObject03.GetComponent<Text>().text = GameData.getAchievementName(3);

        achievementNameObject04.GetComponent<Text>().text = GameData.getAchievementName(4);

        achievementNameObject05.GetComponent<Text>().text = GameData.getAchievementName(5);

        achievementNameObject06.GetComponent<Text>().text = GameData.getAchievementName(6);

        achievementNameObject07.GetComponent<Text>().text = GameData.getAchievementName(7);

        achievementNameObject08.GetComponent<Text>().text = GameData.getAchievementName(8);

        achievementNameObject09.GetComponent<Text>().text = GameData.getAchievementName(9);

        achievementNameObject10.GetComponent<Text>().text = GameData.getAchievementName(10);

        achievementNameObject11.GetComponent<Text>().text = GameData.getAchievementName(11);

        achievementNameObject12.GetComponent<Text>().text = GameData.getAchievementName(12);

        achievementNameObject13.GetComponent<Text>().text = GameData.getAchievementName(13);

        achievementNameObject14.GetComponent<Text>().text = GameData.getAchievementName(14);

        achievementNameObject15.GetComponent<Text>().text = GameData.getAchievementName(15);

        achievementNameObject16.GetComponent<Text>().text = GameData.getAchievementName(16);

        achievementNameObject17.GetComponent<Text>().text = GameData.getAchievementName(17);

        achievementNameObject18.GetComponent<Text>().text = GameData.getAchievementName(18);

        achievementNameObject19.GetComponent<Text>().text = GameData.getAchievementName(19);

        achievementNameObject20.GetComponent<Text>().text = GameData.getAchievementName(20);

        achievementNameObject21.GetComponent<Text>().text = GameData.getAchievementName(21);

        achievementNameObject22.GetComponent<Text>().text = GameData.getAchievementName(22);

        achievementNameObject23.GetComponent<Text>().text = GameData.getAchievementName(23);

        achievementNameObject24.GetComponent<Text>().text = GameData.getAchievementName(24);

        achievementNameObject25.GetComponent<Text>().text = GameData.getAchievementName(25);

        achievementNameObject26.GetComponent<Text>().text = GameData.getAchievementName(26);

        achievementNameObject27.GetComponent<Text>().text = GameData.getAchievementName(27);

        achievementNameObject28.GetComponent<Text>().text = GameData.getAchievementName(28);

        achievementNameObject29.GetComponent<Text>().text = GameData.getAchievementName(29);

        achievementNameObject30.GetComponent<Text>().text = GameData.getAchievementName(30);

        achievementNameObject31.GetComponent<Text>().text = GameData.getAchievementName(31);

        achievementNameObject32.GetComponent<Text>().text = GameData.getAchievementName(32);

        achievementNameObject33.GetComponent<Text>().text = GameData.getAchievementName(33);

        achievementNameObject34.GetComponent<Text>().text = GameData.getAchievementName(34);

        achievementNameObject35.GetComponent<Text>().text = GameData.getAchievementName(35);

        achievementNameObject36.GetComponent<Text>().text = GameData.getAchievementName(36);

        achievementNameObject37.GetComponent<Text>().text = GameData.getAchievementName(37);

        achievementNameObject38.GetComponent<Text>().text = GameData.getAchievementName(38);

        achievementNameObject39.GetComponent<Text>().text = GameData.getAchievementName(39);

        achievementNameObject40.GetComponent<Text>().text = GameData.getAchievementName(40);

        // ID 41 is the highest achievement read; showing another achievement needs a new name
        // field, a new status field and a matching line in both this method and
        // setAchievementStatusIcons.
        achievementNameObject41.GetComponent<Text>().text = GameData.getAchievementName(41);
    }


    /// <summary>
    /// Uses the same 1-to-41 ID numbering as setAchievementNames, so icon N sits beside name N.
    /// Each check is independent, and a true status leaves the icon exactly as the scene set it up,
    /// because nothing here calls SetActive(true).
    /// </summary>
    void setAchievementStatusIcons()
    {
        // For example, if ID 1 reports false, icon 01 is deactivated, which hides it along with
        // any children it has; if ID 1 reports true, this branch is skipped and the icon keeps its
        // scene state.
        if(!AchievementsController.getAchievementStatus(1)) //not unlocked, so turn off icon
        {
            achievementStatusObject01.SetActive(false);
        }

        if(!AchievementsController.getAchievementStatus(2)) //not unlocked, so turn off icon
        {
            achievementStatusObject02.SetActive(false);
        }

        if(!AchievementsController.getAchievementStatus(3)) //not unlocked, so turn off icon
        {
            achievementStatusObject03.SetActive(false);
        }

        if(!AchievementsController.getAchievementStatus(4)) //not unlocked, so turn off icon
        {
            achievementStatusObject04.SetActive(false);
        }

        if(!AchievementsController.getAchievementStatus(5)) //not unlocked, so turn off icon
        {
            achievementStatusObject05.SetActive(false);
        }

        if(!AchievementsController.getAchievementStatus(6)) //not unlocked, so turn off icon
        {
            achievementStatusObject06.SetActive(false);
        }

        if(!AchievementsController.getAchievementStatus(7)) //not unlocked, so turn off icon
        {
            achievementStatusObject07.SetActive(false);
        }

        if(!AchievementsController.getAchievementStatus(8)) //not unlocked, so turn off icon
        {
            achievementStatusObject08.SetActive(false);
        }

        if(!AchievementsController.getAchievementStatus(9)) //not unlocked, so turn off icon
        {
            achievementStatusObject09.SetActive(false);
        }

        if(!AchievementsController.getAchievementStatus(10)) //not unlocked, so turn off icon
        {
            achievementStatusObject10.SetActive(false);
        }

        if(!AchievementsController.getAchievementStatus(11)) //not unlocked, so turn off icon
        {
            achievementStatusObject11.SetActive(false);
        }

        if(!AchievementsController.getAchievementStatus(12)) //not unlocked, so turn off icon
        {
            achievementStatusObject12.SetActive(false);
        }

        if(!AchievementsController.getAchievementStatus(13)) //not unlocked, so turn off icon
        {
            achievementStatusObject13.SetActive(false);
        }

        if(!AchievementsController.getAchievementStatus(14)) //not unlocked, so turn off icon
        {
            achievementStatusObject14.SetActive(false);
        }

        if(!AchievementsController.getAchievementStatus(15)) //not unlocked, so turn off icon
        {
            achievementStatusObject15.SetActive(false);
        }

        if(!AchievementsController.getAchievementStatus(16)) //not unlocked, so turn off icon
        {
            achievementStatusObject16.SetActive(false);
        }

        if(!AchievementsController.getAchievementStatus(17)) //not unlocked, so turn off icon
        {
            achievementStatusObject17.SetActive(false);
        }

        if(!AchievementsController.getAchievementStatus(18)) //not unlocked, so turn off icon
        {
            achievementStatusObject18.SetActive(false);
        }

        if(!AchievementsController.getAchievementStatus(19)) //not unlocked, so turn off icon
        {
            achievementStatusObject19.SetActive(false);
        }

        if(!AchievementsController.getAchievementStatus(20)) //not unlocked, so turn off icon
        {
            achievementStatusObject20.SetActive(false);
        }

        if(!AchievementsController.getAchievementStatus(21)) //not unlocked, so turn off icon
        {
            achievementStatusObject21.SetActive(false);
        }

        if(!AchievementsController.getAchievementStatus(22)) //not unlocked, so turn off icon
        {
            achievementStatusObject22.SetActive(false);
        }

        if(!AchievementsController.getAchievementStatus(23)) //not unlocked, so turn off icon
        {
            achievementStatusObject23.SetActive(false);
        }

        if(!AchievementsController.getAchievementStatus(24)) //not unlocked, so turn off icon
        {
            achievementStatusObject24.SetActive(false);
        }

        if(!AchievementsController.getAchievementStatus(25)) //not unlocked, so turn off icon
        {
            achievementStatusObject25.SetActive(false);
        }

        if(!AchievementsController.getAchievementStatus(26)) //not unlocked, so turn off icon
        {
            achievementStatusObject26.SetActive(false);
        }

        if(!AchievementsController.getAchievementStatus(27)) //not unlocked, so turn off icon
        {
            achievementStatusObject27.SetActive(false);
        }

        if(!AchievementsController.getAchievementStatus(28)) //not unlocked, so turn off icon
        {
            achievementStatusObject28.SetActive(false);
        }

        if(!AchievementsController.getAchievementStatus(29)) //not unlocked, so turn off icon
        {
            achievementStatusObject29.SetActive(false);
        }

        if(!AchievementsController.getAchievementStatus(30)) //not unlocked, so turn off icon
        {
            achievementStatusObject30.SetActive(false);
        }

        if(!AchievementsController.getAchievementStatus(31)) //not unlocked, so turn off icon
        {
            achievementStatusObject31.SetActive(false);
        }

        if(!AchievementsController.getAchievementStatus(32)) //not unlocked, so turn off icon
        {
            achievementStatusObject32.SetActive(false);
        }

        if(!AchievementsController.getAchievementStatus(33)) //not unlocked, so turn off icon
        {
            achievementStatusObject33.SetActive(false);
        }

        if(!AchievementsController.getAchievementStatus(34)) //not unlocked, so turn off icon
        {
            achievementStatusObject34.SetActive(false);
        }

        if(!AchievementsController.getAchievementStatus(35)) //not unlocked, so turn off icon
        {
            achievementStatusObject35.SetActive(false);
        }

        if(!AchievementsController.getAchievementStatus(36)) //not unlocked, so turn off icon
        {
            achievementStatusObject36.SetActive(false);
        }

        if(!AchievementsController.getAchievementStatus(37)) //not unlocked, so turn off icon
        {
            achievementStatusObject37.SetActive(false);
        }

        if(!AchievementsController.getAchievementStatus(38)) //not unlocked, so turn off icon
        {
            achievementStatusObject38.SetActive(false);
        }

        if(!AchievementsController.getAchievementStatus(39)) //not unlocked, so turn off icon
        {
            achievementStatusObject39.SetActive(false);
        }

        if(!AchievementsController.getAchievementStatus(40)) //not unlocked, so turn off icon
        {
            achievementStatusObject40.SetActive(false);
        }

        if(!AchievementsController.getAchievementStatus(41)) //not unlocked, so turn off icon
        {
            // Deactivation lasts only for this scene instance; loading the scene again restores
            // the icons' saved active state before these checks run again.
            achievementStatusObject41.SetActive(false);
        }
    }


    /// <summary>
    /// Maps the 14 display slots to statistic IDs 2, 3, 4, 5, 7, 10, 11, 13, 14, 15, 16, 17 and 18,
    /// so 13 slots carry a statistic and IDs 1, 6, 8, 9 and 12 are never shown. setStatisticValues
    /// repeats this exact list; changing an ID here without changing the matching value line would
    /// put one statistic's value next to another statistic's name.
    /// </summary>
    void setStatisticNames()
    {
        // Slot numbering and ID numbering diverge from the first line: slot 01 reads statistic ID
        // 2.
        statisticNameObject01.GetComponent<Text>().text = GameData.getStatisticName(2);

        statisticNameObject02.GetComponent<Text>().text = GameData.getStatisticName(3);

        statisticNameObject03.GetComponent<Text>().text = GameData.getStatisticName(4);

        statisticNameObject04.GetComponent<Text>().text = GameData.getStatisticName(5);

        // Slot 05 reads ID 7, skipping ID 6, so from here on each slot number sits at least two
        // below its ID.
        statisticNameObject05.GetComponent<Text>().text = GameData.getStatisticName(7);

        // Slot 06 jumps to ID 10, skipping IDs 8 and 9.
        statisticNameObject06.GetComponent<Text>().text = GameData.getStatisticName(10);

        statisticNameObject07.GetComponent<Text>().text = GameData.getStatisticName(11);

        // Slot 08 reads ID 13, skipping ID 12; the remaining slots then run through IDs 14 to 18
        // without gaps.
        statisticNameObject08.GetComponent<Text>().text = GameData.getStatisticName(13);

        statisticNameObject09.GetComponent<Text>().text = GameData.getStatisticName(14);

        statisticNameObject10.GetComponent<Text>().text = GameData.getStatisticName(15);

        statisticNameObject11.GetComponent<Text>().text = GameData.getStatisticName(16);

        statisticNameObject12.GetComponent<Text>().text = GameData.getStatisticName(17);

        statisticNameObject13.GetComponent<Text>().text = GameData.getStatisticName(18);

        // Slot 14 has no statistic and is set to an empty string, which clears whatever text the
        // label held in the scene rather than leaving it visible.
        statisticNameObject14.GetComponent<Text>().text = string.Empty;
    }


    /// <summary>
    /// Reads each statistic's value from AchievementsController rather than GameData, using the
    /// same slot-to-ID list as setStatisticNames so that value slot N lines up with name slot N.
    /// </summary>
    void setStatisticValues()
    {
        // The "n0" format writes the number with group separators and no decimal places, using the
        // current culture; for example 1234567 becomes 1,234,567 under an English culture, and a
        // fractional value would be rounded to a whole number.
        statisticValueObject01.GetComponent<Text>().text = AchievementsController.getStatisticValue(2).ToString("n0");

        statisticValueObject02.GetComponent<Text>().text = AchievementsController.getStatisticValue(3).ToString("n0");

        statisticValueObject03.GetComponent<Text>().text = AchievementsController.getStatisticValue(4).ToString("n0");

        statisticValueObject04.GetComponent<Text>().text = AchievementsController.getStatisticValue(5).ToString("n0");

        statisticValueObject05.GetComponent<Text>().text = AchievementsController.getStatisticValue(7).ToString("n0");

        statisticValueObject06.GetComponent<Text>().text = AchievementsController.getStatisticValue(10).ToString("n0");

        statisticValueObject07.GetComponent<Text>().text = AchievementsController.getStatisticValue(11).ToString("n0");

        statisticValueObject08.GetComponent<Text>().text = AchievementsController.getStatisticValue(13).ToString("n0");

        statisticValueObject09.GetComponent<Text>().text = AchievementsController.getStatisticValue(14).ToString("n0");

        statisticValueObject10.GetComponent<Text>().text = AchievementsController.getStatisticValue(15).ToString("n0");

        statisticValueObject11.GetComponent<Text>().text = AchievementsController.getStatisticValue(16).ToString("n0");

        statisticValueObject12.GetComponent<Text>().text = AchievementsController.getStatisticValue(17).ToString("n0");

        // ID 18 is the last value read; a new statistic slot needs a name field, a value field and
        // one line in each of the two statistic methods.
        statisticValueObject13.GetComponent<Text>().text = AchievementsController.getStatisticValue(18).ToString("n0");

        // Blanked to match the empty name in slot 14, so no number left over from the scene sits
        // beside the empty label.
        statisticValueObject14.GetComponent<Text>().text = string.Empty;
    }


}

/*
 * Tracks the game's achievements and statistics as views over the one shared save record,
 * SaveGameController.currentData, which every method here reads or writes directly. Achievements
 * and statistics are addressed by integer IDs, and each switch maps an ID to one saved field, flag
 * or threshold test. Gameplay code records progress through updateAchievementStatus and
 * updateStatisticValue, and getAchievementStatus and getStatisticValue read it back.
 * submitAllStats walks achievement IDs 1 to 41 and statistic IDs 2 to 18, sending the met
 * achievements and the positive statistics through the KongregateStatController component. Unknown
 * IDs are logged with Debug.LogError rather than thrown.
 */
using UnityEngine;

/// <summary>
/// Every member that does work is static and keeps no state of its own. Calls go through the class
/// name and read whatever save record is current at the time of the call, so the component instance
/// itself carries nothing.
/// </summary>
public class AchievementsController : MonoBehaviour {

    //controller script for handling Achievements and Statistics

    public AchievementsController()
    {
    }

    //checks the status of the achievement based on ID number
    public static bool getAchievementStatus(int achievementID)
    {
        // Starting at false means two kinds of call both return false: an ID that matches no case,
        // and a threshold case whose test fails.
        bool achievementResult = false; //return false if achievement ID not found
        // The IDs fall into groups: 1 to 3 are stored city flags, 4 to 12 prestige counts, 13 to
        // 20 hiring flags, 21 to 30 all-skill levels, 31 and 32 stored alignment flags, 33 to 35
        // store gold, 36 to 38 items bought, and 39 to 41 total produce.
        switch (achievementID)
        { case 1: achievementResult = SaveGameController.currentData.hundredPercentedCity1;
                break;
            case 2: achievementResult = SaveGameController.currentData.hundredPercentedCity2;

                break;
            case 3: achievementResult = SaveGameController.currentData.hundredPercentedCity3;
                break;
        // Greater than zero means a single prestige is enough. The later cases climb in steps of
        // five from 5 to 35 and then end at 39 rather than 40, so ID 12 is met when
        // numberOfPrestiges reaches 39.
        case 4: if (SaveGameController.currentData.numberOfPrestiges > 0)
                    achievementResult = true;
                break;
        case 5: if (SaveGameController.currentData.numberOfPrestiges >= 5)
                    achievementResult = true;
                break;
        case 6: if (SaveGameController.currentData.numberOfPrestiges >= 10)
                    achievementResult = true;
                break;
        case 7: if (SaveGameController.currentData.numberOfPrestiges >= 15)
                    achievementResult = true;
                break;
        case 8: if (SaveGameController.currentData.numberOfPrestiges >= 20)
                    achievementResult = true;
                break;
        case 9: if (SaveGameController.currentData.numberOfPrestiges >= 25)
                    achievementResult = true;
                break;
        case 10: if (SaveGameController.currentData.numberOfPrestiges >= 30)
                    achievementResult = true;
                break;
        case 11: if (SaveGameController.currentData.numberOfPrestiges >= 35)
                    achievementResult = true;
                break;
        case 12: if (SaveGameController.currentData.numberOfPrestiges >= 39)
                    achievementResult = true;
                break;
        // Cases 13 to 20 read flags that updateAchievementStatus sets only once the matching
        // purchase count reaches 100. Nothing here looks at the purchase counts themselves.
        case 13: achievementResult = SaveGameController.currentData.hiredTargetWoodcutters;
                break;
        case 14: achievementResult = SaveGameController.currentData.hiredTargetMiners;
                break;
        case 15: achievementResult = SaveGameController.currentData.hiredTargetHunters;
                break;
        case 16: achievementResult = SaveGameController.currentData.hiredTargetMeleeWarriors;
                break;
        case 17: achievementResult = SaveGameController.currentData.hiredTargetFarmers;
                break;
        case 18: achievementResult = SaveGameController.currentData.hiredTargetTrainers;
                break;
        case 19: achievementResult = SaveGameController.currentData.hiredTargetRangedWarriors;
                break;
        case 20: achievementResult = SaveGameController.currentData.hiredTargetMageWarriors;
                break;
        // Cases 21 to 30 require every skill to be at the given level, with thresholds from 10 to
        // 90 in steps of ten and then 95. Because the thresholds rise, a save that meets ID 25
        // (level 50) also meets IDs 21 to 24.
        case 21: achievementResult = checkSkillsAchievement(10);
                break;
        case 22: achievementResult = checkSkillsAchievement(20);
                break;
        case 23: achievementResult = checkSkillsAchievement(30);
                break;
        case 24: achievementResult = checkSkillsAchievement(40);
                break;
        case 25: achievementResult = checkSkillsAchievement(50);
                break;
        case 26: achievementResult = checkSkillsAchievement(60);
                break;
        case 27: achievementResult = checkSkillsAchievement(70);
                break;
        case 28: achievementResult = checkSkillsAchievement(80);
                break;
        case 29: achievementResult = checkSkillsAchievement(90);
                break;
        case 30: achievementResult = checkSkillsAchievement(95);
                break;
        // Cases 31 and 32 read independent flags, so both can be true at once if both have been
        // set.
        case 31: achievementResult = SaveGameController.currentData.becomeTrulyEvil;
                break;
        case 32: achievementResult = SaveGameController.currentData.becomeTrulyGood;
                break;
        // totalGoldFromStore is compared against 100000, 1000000 and 1000000000 for IDs 33 to 35.
        // The running total grows through updateStatisticValue case 10, which adds the full long
        // value.
        case 33: if(SaveGameController.currentData.totalGoldFromStore >= 100000)
                        achievementResult = true;
                break;
        case 34: if (SaveGameController.currentData.totalGoldFromStore >= 1000000)
                        achievementResult = true;
                break;
        case 35: if (SaveGameController.currentData.totalGoldFromStore >= 1000000000)
                        achievementResult = true;
                break;
        // Items bought are checked at 100, 1000 and 10000. The counter grows through
        // updateStatisticValue case 11.
        case 36: if (SaveGameController.currentData.totalItemsBought >= 100)
                        achievementResult = true;
                break;
        case 37: if (SaveGameController.currentData.totalItemsBought >= 1000)
                        achievementResult = true;
                break;
        case 38: if (SaveGameController.currentData.totalItemsBought >= 10000)
                        achievementResult = true;
                break;
        // The six per-product counters are summed before the test, so the goal counts produce of
        // any type. For example, 400 of 1A plus 600 of 3B totals 1000, which meets ID 39 but not
        // ID 40.
        case 39: if (SaveGameController.currentData.totalProduceItems1A + SaveGameController.currentData.totalProduceItems1B
                        + SaveGameController.currentData.totalProduceItems2A + SaveGameController.currentData.totalProduceItems2B
                        + SaveGameController.currentData.totalProduceItems3A + SaveGameController.currentData.totalProduceItems3B
                        >= 1000)
                        achievementResult = true;
                break;
        case 40: if (SaveGameController.currentData.totalProduceItems1A + SaveGameController.currentData.totalProduceItems1B
                        + SaveGameController.currentData.totalProduceItems2A + SaveGameController.currentData.totalProduceItems2B
                        + SaveGameController.currentData.totalProduceItems3A + SaveGameController.currentData.totalProduceItems3B
                        >= 10000)
                        achievementResult = true;
                break;
        case 41: if (SaveGameController.currentData.totalProduceItems1A + SaveGameController.currentData.totalProduceItems1B
                        + SaveGameController.currentData.totalProduceItems2A + SaveGameController.currentData.totalProduceItems2B
                        + SaveGameController.currentData.totalProduceItems3A + SaveGameController.currentData.totalProduceItems3B
                        >= 100000)
                        achievementResult = true;
                break;
            // An unknown ID is reported but not fatal; the method then returns the initial false.
            default: Debug.LogError("achievement value invalid: " + achievementID);
                break;
        }

        return achievementResult;
    }

    /// <summary>
    /// Returns true only when each of the thirteen skills is at least level, after
    /// GameData.convertXPtoLevel turns its stored XP into a level. The &amp;&amp; chain stops at
    /// the first skill below the bar, so with level 20 a single skill at level 19 makes the result
    /// false however high the others are.
    /// </summary>
    private static bool checkSkillsAchievement(int level)
    {
        bool result = false;
        if (GameData.convertXPtoLevel(SaveGameController.currentData.treefellingXP) >= level
                        && GameData.convertXPtoLevel(SaveGameController.currentData.diggingXP) >= level
                        && GameData.convertXPtoLevel(SaveGameController.currentData.huntingXP) >= level
                        && GameData.convertXPtoLevel(SaveGameController.currentData.farmingXP) >= level
                        && GameData.convertXPtoLevel(SaveGameController.currentData.tradingXP) >= level
                        && GameData.convertXPtoLevel(SaveGameController.currentData.weaponskillXP) >= level
                        && GameData.convertXPtoLevel(SaveGameController.currentData.berserkingXP) >= level
                        && GameData.convertXPtoLevel(SaveGameController.currentData.ballisticsXP) >= level
                        && GameData.convertXPtoLevel(SaveGameController.currentData.smithingXP) >= level
                        && GameData.convertXPtoLevel(SaveGameController.currentData.cookingXP) >= level
                        && GameData.convertXPtoLevel(SaveGameController.currentData.brewingXP) >= level
                        && GameData.convertXPtoLevel(SaveGameController.currentData.woodworkingXP) >= level
                        && GameData.convertXPtoLevel(SaveGameController.currentData.clothierXP) >= level)
                        result = true;
        return result;
    }

    //updates local achievements setting with completion status of achievement
    public static void updateAchievementStatus(int achievementID, int value = -1)
    {
        // Only achievements whose state is a stored flag have cases here. Achievements derived
        // from counters (4 to 12, 21 to 30, 33 to 41) are judged from those counters by
        // getAchievementStatus, and passing their IDs here falls to the default and logs the
        // invalid-ID error.
        switch (achievementID)
        {
            case 1:
                // Cases 1 to 3, 31 and 32 set their flag with no check, so the caller decides when
                // the condition is met. Nothing in this class ever sets a flag back to false.
                SaveGameController.currentData.hundredPercentedCity1 = true;
                break;
            case 2:
                SaveGameController.currentData.hundredPercentedCity2 = true;
                break;
            case 3:
                SaveGameController.currentData.hundredPercentedCity3 = true;
                break;
        // Each hiring case sets its flag only when that worker type's purchase count is at least
        // 100; below that the call changes nothing and logs nothing. It can therefore be called
        // after every purchase, and it latches the flag the first time the count reaches 100.
        case 13: if(SaveGameController.currentData.woodsmanPurchased >= 100)
                        SaveGameController.currentData.hiredTargetWoodcutters = true;
                break;
        case 14: if (SaveGameController.currentData.minersPurchased >= 100)
                        SaveGameController.currentData.hiredTargetMiners = true;
                break;
        case 15: if (SaveGameController.currentData.huntersPurchased >= 100)
                        SaveGameController.currentData.hiredTargetHunters = true;
                break;
        case 16: if (SaveGameController.currentData.meleeWarriorsPurchased >= 100)
                        SaveGameController.currentData.hiredTargetMeleeWarriors = true;
                break;
        case 17: if (SaveGameController.currentData.farmersPurchased >= 100)
                        SaveGameController.currentData.hiredTargetFarmers = true;
                break;
        case 18: if (SaveGameController.currentData.trainersPurchased >= 100)
                        SaveGameController.currentData.hiredTargetTrainers = true;
                break;
        case 19: if (SaveGameController.currentData.rangedWarriorsPurchased >= 100)
                        SaveGameController.currentData.hiredTargetRangedWarriors = true;
                break;
        case 20: if (SaveGameController.currentData.mageWarriorsPurchased >= 100)
                        SaveGameController.currentData.hiredTargetMageWarriors = true;
                break;
        case 31: SaveGameController.currentData.becomeTrulyEvil = true;
                break;
        case 32: SaveGameController.currentData.becomeTrulyGood = true;
                break;
        default: Debug.LogError("achievement value invalid: " + achievementID);
                break;
        }
    }

    //returns value of statistic X
    public static long getStatisticValue(int statisticID)
    {
        // -1 marks an unknown ID. The valid statistics here are counts, and submitAllStats skips
        // anything not greater than zero, so the -1 result is never sent.
        long statisticResult = -1; //return -1 if statistic ID not found
        switch (statisticID)
        { case 1: statisticResult = 1;
                break;
            case 2: statisticResult = SaveGameController.currentData.numberOfPrestiges;
                break;
            case 3: statisticResult = SaveGameController.currentData.totalHiredWorkersCity1;
                break;
            case 4: statisticResult = SaveGameController.currentData.totalHiredWorkersCity2;
                break;
            case 5: statisticResult = SaveGameController.currentData.totalHiredWorkersCity3;
                break;
            // In this class tutorialProgress is only read. updateStatisticValue has no case 6, and
            // passing 6 there logs the invalid-ID error, yet submitAllStats still sends this value
            // whenever it is positive.
            case 6: statisticResult = SaveGameController.currentData.tutorialProgress;
                break;
            case 7: statisticResult = SaveGameController.currentData.totalEventsCompleted;
                break;
            case 8: statisticResult = SaveGameController.currentData.totalManualClicks;
                break;
        case 9: statisticResult = SaveGameController.currentData.totalGathererCompletions;
                break;
        case 10: statisticResult = SaveGameController.currentData.totalGoldFromStore;
                break;
        case 11: statisticResult = SaveGameController.currentData.totalItemsBought;
                break;
        // Statistic 12 holds the last value given to updateStatisticValue case 12, not a running
        // sum.
        case 12: statisticResult = SaveGameController.currentData.totalRecentIdleTime;
                break;
        case 13: statisticResult = SaveGameController.currentData.totalProduceItems1A;
                break;
        case 14: statisticResult = SaveGameController.currentData.totalProduceItems1B;
                break;
        case 15: statisticResult = SaveGameController.currentData.totalProduceItems2A;
                break;
        case 16: statisticResult = SaveGameController.currentData.totalProduceItems2B;
                break;
        case 17: statisticResult = SaveGameController.currentData.totalProduceItems3A;
                break;
        case 18: statisticResult = SaveGameController.currentData.totalProduceItems3B;
                break;
            default: Debug.LogError("statistic value invalid: " + statisticID);
                break;
        }

        return statisticResult;
    }

    //updates local statistics setting with the new value of statistic X
    public static void updateStatisticValue(int statisticID, long value = -1)
    {
        // The value argument is used only by cases 3 to 5 and 10 to 18; cases 2, 7, 8 and 9 always
        // add exactly one and ignore it. Because value defaults to -1, callers of the adding cases
        // must pass an explicit amount, or the counter drops by one.
        switch (statisticID)
        {
            case 2:
                SaveGameController.currentData.numberOfPrestiges += 1;
                break;
            case 3:
                // The (int) cast turns the long into an int. In the default unchecked context,
                // amounts outside the int range wrap around instead of failing, so amounts passed
                // for these counters must fit in an int.
                SaveGameController.currentData.totalHiredWorkersCity1 += (int)value;
                break;
            case 4:
                SaveGameController.currentData.totalHiredWorkersCity2 += (int)value;
                break;
            case 5:
                SaveGameController.currentData.totalHiredWorkersCity3 += (int)value;
                break;
        case 7: SaveGameController.currentData.totalEventsCompleted += 1;
                break;
        case 8: SaveGameController.currentData.totalManualClicks += 1;
                break;
        case 9: SaveGameController.currentData.totalGathererCompletions += 1;
                break;
        // Gold is added without a cast, so the full long amount is kept; this is the one counter
        // that can take amounts beyond the int range.
        case 10: SaveGameController.currentData.totalGoldFromStore += value;
                break;
        case 11: SaveGameController.currentData.totalItemsBought += (int)value;
                break;
        // This case assigns rather than adds, so each call replaces the stored idle time and a
        // later getStatisticValue(12) returns only the latest value.
        case 12: SaveGameController.currentData.totalRecentIdleTime = (int)value; //replace
                break;
        case 13: SaveGameController.currentData.totalProduceItems1A += (int)value;
                break;
        case 14: SaveGameController.currentData.totalProduceItems1B += (int)value;
                break;
        case 15: SaveGameController.currentData.totalProduceItems2A += (int)value;
                break;
        case 16: SaveGameController.currentData.totalProduceItems2B += (int)value;
                break;
        case 17: SaveGameController.currentData.totalProduceItems3A += (int)value;
                break;
        case 18: SaveGameController.currentData.totalProduceItems3B += (int)value;
                break;
            // IDs 1 and 6, and any ID outside 2 to 18, land here and leave the save record
            // untouched.
            default: Debug.LogError("statistic value invalid: " + statisticID);
                break;
        }
    }

    //submits all achievements and statistics to Kongregate
   public static void submitAllStats()
    {
        // Each submission looks up KongregateStatController again on the static
        // kongregateControllerObjectStatic object, so that object must be set and carry the
        // component before this runs. For achievements the first argument is -1, the second is the
        // achievement ID and the value is 1. Every met achievement is sent on every call, not only
        // ones newly met.
        if (getAchievementStatus(1))
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(-1, 1, 1);
        if (getAchievementStatus(2))
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(-1, 2, 1);
        if (getAchievementStatus(3))
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(-1, 3, 1);
        if (getAchievementStatus(4))
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(-1, 4, 1);
        if (getAchievementStatus(5))
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(-1, 5, 1);
        if (getAchievementStatus(6))
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(-1, 6, 1);
        if (getAchievementStatus(7))
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(-1, 7, 1);
        if (getAchievementStatus(8))
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(-1, 8, 1);
        if (getAchievementStatus(9))
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(-1, 9, 1);
        if (getAchievementStatus(10))
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(-1, 10, 1);
        if (getAchievementStatus(11))
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(-1, 11, 1);
        if (getAchievementStatus(12))
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(-1, 12, 1);
        if (getAchievementStatus(13))
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(-1, 13, 1);
        if (getAchievementStatus(14))
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(-1, 14, 1);
        if (getAchievementStatus(15))
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(-1, 15, 1);
        if (getAchievementStatus(16))
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(-1, 16, 1);
        if (getAchievementStatus(17))
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(-1, 17, 1);
        if (getAchievementStatus(18))
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(-1, 18, 1);
        if (getAchievementStatus(19))
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(-1, 19, 1);
        if (getAchievementStatus(20))
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(-1, 20, 1);
        if (getAchievementStatus(21))
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(-1, 21, 1);
        if (getAchievementStatus(22))
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(-1, 22, 1);
        if (getAchievementStatus(23))
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(-1, 23, 1);
        if (getAchievementStatus(24))
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(-1, 24, 1);
        if (getAchievementStatus(25))
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(-1, 25, 1);
        if (getAchievementStatus(26))
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(-1, 26, 1);
        if (getAchievementStatus(27))
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(-1, 27, 1);
        if (getAchievementStatus(28))
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(-1, 28, 1);
        if (getAchievementStatus(29))
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(-1, 29, 1);
        if (getAchievementStatus(30))
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(-1, 30, 1);
        if (getAchievementStatus(31))
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(-1, 31, 1);
        if (getAchievementStatus(32))
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(-1, 32, 1);
        if (getAchievementStatus(33))
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(-1, 33, 1);
        if (getAchievementStatus(34))
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(-1, 34, 1);
        if (getAchievementStatus(35))
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(-1, 35, 1);
        if (getAchievementStatus(36))
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(-1, 36, 1);
        if (getAchievementStatus(37))
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(-1, 37, 1);
        if (getAchievementStatus(38))
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(-1, 38, 1);
        if (getAchievementStatus(39))
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(-1, 39, 1);
        if (getAchievementStatus(40))
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(-1, 40, 1);
        if (getAchievementStatus(41))
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(-1, 41, 1);

        // For statistics the roles of the first two arguments swap: the ID comes first and -1
        // second. Each statistic is sent only when positive, so zero counters and the -1 unknown
        // result are skipped, and getStatisticValue runs twice per ID, once for the test and once
        // for the value.
        if (getStatisticValue(2) > 0)
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(2, -1, (int)getStatisticValue(2));
        if (getStatisticValue(3) > 0)
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(3, -1, (int)getStatisticValue(3));
        if (getStatisticValue(4) > 0)
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(4, -1, (int)getStatisticValue(4));
        if (getStatisticValue(5) > 0)
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(5, -1, (int)getStatisticValue(5));
        // Statistic 6 follows the same rule: tutorialProgress is sent whenever it is above zero.
        if (getStatisticValue(6) > 0)
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(6, -1, (int)getStatisticValue(6));
        if (getStatisticValue(7) > 0)
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(7, -1, (int)getStatisticValue(7));
        if (getStatisticValue(8) > 0)
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(8, -1, (int)getStatisticValue(8));
        if (getStatisticValue(9) > 0)
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(9, -1, (int)getStatisticValue(9));
        // Statistic 10 is passed as a long without the (int) cast used for the others, so gold
        // totals beyond the int range reach the submit call intact; the other statistics wrap if
        // they exceed it.
        if (getStatisticValue(10) > 0)
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(10, -1, getStatisticValue(10));
        if (getStatisticValue(11) > 0)
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(11, -1, (int)getStatisticValue(11));
        if (getStatisticValue(12) > 0)
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(12, -1, (int)getStatisticValue(12));
        // The six produce counters are sent one by one under IDs 13 to 18, while achievements 39
        // to 41 judge their sum.
        if (getStatisticValue(13) > 0)
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(13, -1, (int)getStatisticValue(13));
        if (getStatisticValue(14) > 0)
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(14, -1, (int)getStatisticValue(14));
        if (getStatisticValue(15) > 0)
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(15, -1, (int)getStatisticValue(15));
        if (getStatisticValue(16) > 0)
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(16, -1, (int)getStatisticValue(16));
        if (getStatisticValue(17) > 0)
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(17, -1, (int)getStatisticValue(17));
        if (getStatisticValue(18) > 0)
            KongregateStatController.kongregateControllerObjectStatic.GetComponent<KongregateStatController>().submitToKongregate(18, -1, (int)getStatisticValue(18));
    }
}

/*
 * Copies one clan settlement's happiness score into the current save data, unlocks that
 * settlement's completion achievement once the score meets its goal, and flags the info panel to
 * refresh its happiness display.
 */
using UnityEngine;

public class HappinessController : MonoBehaviour
{
    /// <summary>
    /// regionID is matched against MapIDs values cast to int, and every settlement writes the same
    /// single happinessValue field, so it holds only the last region updated.
    /// </summary>
    public static void updateHappinessValue(int regionID)
    {
        switch (regionID)
        {
            case (int)GameData.MapIDs.clan1Settlement:
                SaveGameController.currentData.happinessValue = GameData.getHappinessClan1();
                // Reaching the goal exactly counts: a score of 50 against a goal of 50 unlocks the
                // achievement, and it is re-sent on every later call while the score stays there.
                if (SaveGameController.currentData.happinessValue >= GameData.getHappinessGoal(regionID))
                {
                    AchievementsController.updateAchievementStatus((int)GameData.AchievementIDs.city1Completed);
                }
                break;
            case (int)GameData.MapIDs.clan2Settlement:
                SaveGameController.currentData.happinessValue = GameData.getHappinessClan2();
                if (SaveGameController.currentData.happinessValue >= GameData.getHappinessGoal(regionID))
                {
                    AchievementsController.updateAchievementStatus((int)GameData.AchievementIDs.city2Completed);
                }
                break;
            case (int)GameData.MapIDs.clan3Settlement:
                SaveGameController.currentData.happinessValue = GameData.getHappinessClan3();
                if (SaveGameController.currentData.happinessValue >= GameData.getHappinessGoal(regionID))
                {
                    AchievementsController.updateAchievementStatus((int)GameData.AchievementIDs.city3Completed);
                }
                break;
            default:
                Debug.LogError("regionID invalid" + regionID);
                break;
        }

        // This is set after the switch, so it is raised on every call, even for an invalid
        // regionID that left happinessValue unchanged.
        InfoPanelInitialise.updateHappinessDisplay = true;
    }
}

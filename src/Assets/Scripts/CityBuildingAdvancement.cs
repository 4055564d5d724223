/*
 * Advances the repair progress of city buildings stored in SaveGameController.currentData and
 * fires the side effects tied to each stage. advanceBuildStatus takes an ID from one flat range
 * that covers three cities (0–26, 27–52, 53–77) and reads the building's stage once. It then
 * completes the building, adds one to a multi-stage counter, opens later buildings at stage 1,
 * grants resources, moves the tutorial on, or raises static refresh and popup flags on other
 * classes. advanceCityCheck and checkAllBuildingsCompleted read the same save fields, chosen by
 * currentMap, to unlock the next city and to report whether the current city is finished. The
 * three cities share build1Progress to build27Progress, so the fields an ID writes depend on its
 * range and not on currentMap.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The class has only static members, so callers use it by class name without an instance. All
/// persistent state lives in SaveGameController.currentData, and every other effect is a static
/// field set on another class; nothing is kept here between calls.
/// </summary>
public class CityBuildingAdvancement : MonoBehaviour
{
    /// <summary>
    /// Moves one building forward by a single step. Single-step buildings jump straight to
    /// completelyFixed. Multi-stage buildings read the stage held in incoming and add one, except
    /// on their highest listed stage, where they assign completelyFixed. The caller must pass an ID
    /// from the range of the city that is loaded: cases 0, 27 and 53 all write build1Progress, and
    /// this method never looks at currentMap to tell them apart.
    /// </summary>
    public static void advanceBuildStatus(int buildingID)
    {
        // The stage is read once, before the switch writes anything, so each if/else chain below
        // selects on the stage the building had when the call began. Example: ID 10 with incoming
        // 1 adds one to build11Progress and sets smithyItem3Status; the same call never also runs
        // the incoming 2 branch, even though the field has just changed.
        int incoming = GameData.getBuildingStatus(buildingID);
        // It stays false unless a case calls advanceTutorialVariable, and only cases 0, 1, 2, 3, 4
        // and 8 do. A tooltip tied to that call appears only when the call returns true.
        bool tutAdvanceCheck = false;

        // Inside each range, the ID's offset from the range's first ID, plus one, gives the build
        // field: ID 30 gives 30 − 27 + 1 = 4, so build4Progress. In every multi-stage case the
        // lower stages add one to the stored field, not to incoming, and only the highest listed
        // stage assigns completelyFixed. An incoming value that matches no branch, such as 0,
        // changes nothing.
        switch(buildingID)
        {
            // This is the first building of the first city. Completing it also feeds the tutorial
            // and may open the next nine buildings.
            case 0:
                SaveGameController.currentData.build1Progress = (int)GameData.BuildingStatus.completelyFixed;

                // The value 40 is passed to advanceTutorialVariable. Its boolean result alone
                // decides whether the recruitment tooltip and the pulse below are shown.
                tutAdvanceCheck = TutorialProgressController.advanceTutorialVariable(40);

                if (tutAdvanceCheck == true)
                {
                    // The number after the text goes straight to generateTooltip. Cases 1, 2–4 and
                    // 8 pass 2 or 0 in the same position.
                    TutorialTooltip.generateTooltip("Now the recruitment tab is unlocked. Head there now (click on the icon of the man at the top of the screen).", 4);

                    // Here the pulse is raised only when the tutorial advanced. Cases 1 and 8
                    // raise it on every completion.
                    NavigationButtonInitialise.startButtonPulse = true;
                }

                // This check runs after advanceTutorialVariable, so it sees any change that call
                // made to tutorialProgress. Only at exactly 185 are build2 to build10 (IDs 1–9)
                // opened at stage 1; any other value leaves them as they were.
                if (SaveGameController.currentData.tutorialProgress == 185)
                {
                    // Each field is assigned 1 directly, whatever value it held before the call.
                    SaveGameController.currentData.build2Progress = 1;
                    SaveGameController.currentData.build3Progress = 1;
                    SaveGameController.currentData.build4Progress = 1;
                    SaveGameController.currentData.build5Progress = 1;
                    SaveGameController.currentData.build6Progress = 1;
                    SaveGameController.currentData.build7Progress = 1;
                    SaveGameController.currentData.build8Progress = 1;
                    SaveGameController.currentData.build9Progress = 1;
                    SaveGameController.currentData.build10Progress = 1;
                }

                // This flag is raised whether or not the tutorial advanced, so the navigation
                // buttons are refreshed after every completion of this building.
                NavigationButtonInitialise.updateNavigationButtons = true;
                break;
            // Completes build2Progress and passes 80 to the tutorial controller.
            case 1:
                SaveGameController.currentData.build2Progress = (int)GameData.BuildingStatus.completelyFixed;

                // The trading post tooltip is shown only when this call returns true.
                tutAdvanceCheck = TutorialProgressController.advanceTutorialVariable(80);

                if (tutAdvanceCheck == true)
                {
                    TutorialTooltip.generateTooltip("The trading post is now available. Click on the icon of a barrel to go there now.", 2);
                }

                // Both flags are set unconditionally, so the navigation refresh and the pulse
                // happen even when the tutorial call returned false.
                NavigationButtonInitialise.updateNavigationButtons = true;
                NavigationButtonInitialise.startButtonPulse = true;
                break;
            // Cases 2, 3 and 4 share one rule. Each marks its own building done, then tests
            // build3, build4 and build5 together. Whichever of the three is finished last passes
            // the test and makes the tutorial call, so the order in which they are completed does
            // not matter.
            case 2:
                SaveGameController.currentData.build3Progress = (int)GameData.BuildingStatus.completelyFixed;

                // The building's own field was set on the line above, so in practice this test
                // depends only on the other two. If either of them is below completelyFixed,
                // nothing more happens in this call.
                if(SaveGameController.currentData.build3Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build4Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build5Progress == (int)GameData.BuildingStatus.completelyFixed)
                {
                    // All three cases pass the same value, 100, so the trigger is identical
                    // whichever building completes the set.
                    tutAdvanceCheck = TutorialProgressController.advanceTutorialVariable(100);

                    if (tutAdvanceCheck == true)
                    {
                        TutorialTooltip.generateTooltip("Nice work! Now that all four are unlocked, head to the resource screen to proceed.", 2);
                        NavigationButtonInitialise.startButtonPulse = true;
                    }                    
                }
                break;
            // Same rule as case 2, applied to build4Progress.
            case 3:
                SaveGameController.currentData.build4Progress = (int)GameData.BuildingStatus.completelyFixed;

                if (SaveGameController.currentData.build3Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build4Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build5Progress == (int)GameData.BuildingStatus.completelyFixed)
                {
                    tutAdvanceCheck = TutorialProgressController.advanceTutorialVariable(100);

                    if (tutAdvanceCheck == true)
                    {
                        TutorialTooltip.generateTooltip("Nice work! Now that all four are unlocked, head to the resource screen to proceed.", 2);
                        NavigationButtonInitialise.startButtonPulse = true;
                    }
                }
                break;
            // Same rule as case 2, applied to build5Progress.
            case 4:
                SaveGameController.currentData.build5Progress = (int)GameData.BuildingStatus.completelyFixed;

                if (SaveGameController.currentData.build3Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build4Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build5Progress == (int)GameData.BuildingStatus.completelyFixed)
                {
                    tutAdvanceCheck = TutorialProgressController.advanceTutorialVariable(100);

                    if (tutAdvanceCheck == true)
                    {
                        TutorialTooltip.generateTooltip("Nice work! Now that all four are unlocked, head to the resource screen to proceed.", 2);
                        NavigationButtonInitialise.startButtonPulse = true;
                    }
                }
                break;
            // Cases 5, 6 and 7 only complete their own field (build6, build7 and build8) and have
            // no side effects.
            case 5:
                SaveGameController.currentData.build6Progress = (int)GameData.BuildingStatus.completelyFixed;
                break;
            case 6:
                SaveGameController.currentData.build7Progress = (int)GameData.BuildingStatus.completelyFixed;
                break;
            case 7:
                SaveGameController.currentData.build8Progress = (int)GameData.BuildingStatus.completelyFixed;
                break;
            // Completing build9Progress passes 155 to the tutorial controller. The tooltip depends
            // on the result, but the pulse and the navigation refresh after it are raised every
            // time.
            case 8:
                SaveGameController.currentData.build9Progress = (int)GameData.BuildingStatus.completelyFixed;

                tutAdvanceCheck = TutorialProgressController.advanceTutorialVariable(155);

                if (tutAdvanceCheck == true)
                {
                    TutorialTooltip.generateTooltip("You've now unlocked the final screen: production. Click on the icon of the anvil to go there now.", 0);
                }

                NavigationButtonInitialise.startButtonPulse = true;
                NavigationButtonInitialise.updateNavigationButtons = true;
                break;
            // Completing build10Progress opens all sixteen buildings from build11 to build26 (IDs
            // 10–25) at stage 1 in one step. build27 stays closed until case 25 passes its first
            // stage.
            case 9:
                SaveGameController.currentData.build10Progress = (int)GameData.BuildingStatus.completelyFixed;

                // These assignments ignore the fields' current values; each field ends this call
                // at 1.
                SaveGameController.currentData.build11Progress = 1;
                SaveGameController.currentData.build12Progress = 1;
                SaveGameController.currentData.build13Progress = 1;
                SaveGameController.currentData.build14Progress = 1;
                SaveGameController.currentData.build15Progress = 1;
                SaveGameController.currentData.build16Progress = 1;
                SaveGameController.currentData.build17Progress = 1;
                SaveGameController.currentData.build18Progress = 1;
                SaveGameController.currentData.build19Progress = 1;
                SaveGameController.currentData.build20Progress = 1;
                SaveGameController.currentData.build21Progress = 1;
                SaveGameController.currentData.build22Progress = 1;
                SaveGameController.currentData.build23Progress = 1;
                SaveGameController.currentData.build24Progress = 1;
                SaveGameController.currentData.build25Progress = 1;
                SaveGameController.currentData.build26Progress = 1;
                break;
            case 10: //smithing
                // Seven stages. Stages 1–4 each unlock one smithy item, items 3 to 6 in order, so
                // the item number is the stage plus two. Stages 5–7 raise the first production
                // refresh flag instead, and stage 7 finishes the building.
                if (incoming == 1)
                {
                    SaveGameController.currentData.build11Progress += 1;
                    // The item status is set on the same stage that adds one to the counter.
                    // Nothing in this method clears it, so it stays at 1 afterwards.
                    SaveGameController.currentData.smithyItem3Status = 1;
                }
                else if(incoming == 2)
                {
                    SaveGameController.currentData.build11Progress += 1;
                    SaveGameController.currentData.smithyItem4Status = 1;
                }
                else if (incoming == 3)
                {
                    SaveGameController.currentData.build11Progress += 1;
                    SaveGameController.currentData.smithyItem5Status = 1;
                }
                else if (incoming == 4)
                {
                    SaveGameController.currentData.build11Progress += 1;
                    SaveGameController.currentData.smithyItem6Status = 1;
                }
                else if (incoming == 5)
                {
                    SaveGameController.currentData.build11Progress += 1;
                    // This static flag is only ever set to true in this method, never back to
                    // false.
                    ProductionUpdater.production1DurationRefresh = true;
                }
                else if (incoming == 6) //7 available totally
                {
                    SaveGameController.currentData.build11Progress += 1;
                    ProductionUpdater.production1DurationRefresh = true;
                }
                else if (incoming == 7)
                {
                    // Final stage: it assigns completelyFixed instead of adding one, and still
                    // raises the refresh flag as stages 5 and 6 do.
                    SaveGameController.currentData.build11Progress = (int)GameData.BuildingStatus.completelyFixed;
                    ProductionUpdater.production1DurationRefresh = true;
                }
                break;
            case 11: //woodwork
                // Three stages, and each of them raises gatherDurationRefresh3. Stage 3 completes
                // build12Progress.
                if (incoming == 1)
                {
                    SaveGameController.currentData.build12Progress += 1;
                    GatheringUpdater.gatherDurationRefresh3 = true;
                }
                else if (incoming == 2)
                {
                    SaveGameController.currentData.build12Progress += 1;
                    GatheringUpdater.gatherDurationRefresh3 = true;
                }
                else if (incoming == 3)
                {
                    SaveGameController.currentData.build12Progress = (int)GameData.BuildingStatus.completelyFixed;
                    GatheringUpdater.gatherDurationRefresh3 = true;
                }
                break;
            // Single step. It completes build13Progress and raises all four gathering flags and
            // both production flags at once. The same full set of six is used by case 39's last
            // stage and by stage 1 of cases 47 and 49.
            case 12:
                SaveGameController.currentData.build13Progress = (int)GameData.BuildingStatus.completelyFixed;
                GatheringUpdater.gatherDurationRefresh1 = true;
                GatheringUpdater.gatherDurationRefresh2 = true;
                GatheringUpdater.gatherDurationRefresh3 = true;
                GatheringUpdater.gatherDurationRefresh4 = true;
                ProductionUpdater.production1DurationRefresh = true;
                ProductionUpdater.production2DurationRefresh = true;
                break;
            case 13: //forestry
                // Six stages on build14Progress. Only stages 1 and 2 raise gatherDurationRefresh1,
                // stages 3–5 just add one, and stage 6 completes the building.
                if(incoming == 1)
                {
                    SaveGameController.currentData.build14Progress += 1;
                    GatheringUpdater.gatherDurationRefresh1 = true;
                }
                else if (incoming == 2)
                {
                    SaveGameController.currentData.build14Progress += 1;
                    GatheringUpdater.gatherDurationRefresh1 = true;
                }
                else if (incoming == 3)
                {
                    SaveGameController.currentData.build14Progress += 1;
                }
                else if (incoming == 4)
                {
                    SaveGameController.currentData.build14Progress += 1;
                }
                else if (incoming == 5)
                {
                    SaveGameController.currentData.build14Progress += 1;
                }
                else if (incoming == 6)
                {
                    SaveGameController.currentData.build14Progress = (int)GameData.BuildingStatus.completelyFixed;
                }
                break;
            case 14: //stone
                // Five stages on build15Progress. The second gathering flag is raised on stages 2
                // and 4 only, and stage 5 completes the building.
                if (incoming == 1)
                {
                    SaveGameController.currentData.build15Progress += 1;
                }
                else if (incoming == 2)
                {
                    SaveGameController.currentData.build15Progress += 1;
                    GatheringUpdater.gatherDurationRefresh2 = true;
                }
                else if (incoming == 3)
                {
                    SaveGameController.currentData.build15Progress += 1;
                }
                else if (incoming == 4)
                {
                    SaveGameController.currentData.build15Progress += 1;
                    GatheringUpdater.gatherDurationRefresh2 = true;
                }
                else if (incoming == 5)
                {
                    SaveGameController.currentData.build15Progress = (int)GameData.BuildingStatus.completelyFixed;
                }
                break;
            case 15: //rest
                // Three stages with no side effects: two increments, then completelyFixed.
                if (incoming == 1)
                {
                    SaveGameController.currentData.build16Progress += 1;
                }
                else if (incoming == 2)
                {
                    SaveGameController.currentData.build16Progress += 1;
                }
                else if (incoming == 3)
                {
                    SaveGameController.currentData.build16Progress = (int)GameData.BuildingStatus.completelyFixed;
                }
                break;
            case 16: //combat
                // Gold is granted on stages 2 and 3 only: 200000 and then 500000, 700000 over the
                // whole building. Stage 1 only adds one.
                if (incoming == 1)
                {
                    SaveGameController.currentData.build17Progress += 1;
                }
                else if (incoming == 2)
                {
                    SaveGameController.currentData.build17Progress += 1;
                    GameData.giveResourceByType((int)GameData.ItemIDs.gold, 200000);
                }
                else if (incoming == 3)
                {
                    SaveGameController.currentData.build17Progress = (int)GameData.BuildingStatus.completelyFixed;
                    GameData.giveResourceByType((int)GameData.ItemIDs.gold, 500000);
                }
                break;
            case 17: //workbench
                // Seven stages, and each of them raises gatherDurationRefresh4. Stage 7 assigns
                // completelyFixed instead of adding one.
                if (incoming == 1)
                {
                    SaveGameController.currentData.build18Progress += 1;
                    GatheringUpdater.gatherDurationRefresh4 = true;
                }
                else if (incoming == 2)
                {
                    SaveGameController.currentData.build18Progress += 1;
                    GatheringUpdater.gatherDurationRefresh4 = true;
                }
                else if (incoming == 3)
                {
                    SaveGameController.currentData.build18Progress += 1;
                    GatheringUpdater.gatherDurationRefresh4 = true;
                }
                else if (incoming == 4)
                {
                    SaveGameController.currentData.build18Progress += 1;
                    GatheringUpdater.gatherDurationRefresh4 = true;
                }
                else if (incoming == 5)
                {
                    SaveGameController.currentData.build18Progress += 1;
                    GatheringUpdater.gatherDurationRefresh4 = true;
                }
                else if (incoming == 6)
                {
                    SaveGameController.currentData.build18Progress += 1;
                    GatheringUpdater.gatherDurationRefresh4 = true;
                }
                else if (incoming == 7)
                {
                    SaveGameController.currentData.build18Progress = (int)GameData.BuildingStatus.completelyFixed;
                    GatheringUpdater.gatherDurationRefresh4 = true;
                }
                break;
            case 18: //kitchen
                // Stage 1 also starts the special resource system if it has not started yet.
                // Stages 2–4 only add one, and stage 5 completes build19Progress.
                if (incoming == 1)
                {
                    SaveGameController.currentData.build19Progress += 1;

                    // This only moves specialResourceInitiate from 0 to 1 and keeps any other
                    // value it already holds. The same guarded step appears in cases 19, 20, 42,
                    // 70, 73 and 75, so whichever of them runs first makes the change and the rest
                    // leave it alone.
                    if(SpecialResourceUpdater.specialResourceInitiate == 0)
                    {
                        SpecialResourceUpdater.specialResourceInitiate = 1;
                    }
                }
                else if (incoming == 2)
                {
                    SaveGameController.currentData.build19Progress += 1;
                }
                else if (incoming == 3)
                {
                    SaveGameController.currentData.build19Progress += 1;
                }
                else if (incoming == 4)
                {
                    SaveGameController.currentData.build19Progress += 1;
                }
                else if (incoming == 5)
                {
                    SaveGameController.currentData.build19Progress = (int)GameData.BuildingStatus.completelyFixed;
                }
                break;
            case 19: //book
                // Two stages. Stage 1 adds one and may start the special resource system; stage 2
                // completes build20Progress.
                if (incoming == 1)
                {
                    SaveGameController.currentData.build20Progress += 1;

                    if (SpecialResourceUpdater.specialResourceInitiate == 0)
                    {
                        SpecialResourceUpdater.specialResourceInitiate = 1;
                    }
                }
                else if (incoming == 2)
                {
                    SaveGameController.currentData.build20Progress = (int)GameData.BuildingStatus.completelyFixed;
                }
                break;
            case 20: //herb
                // Six stages on build21Progress. Here the special resource start sits on stage 2
                // rather than stage 1, stage 5 grants 5000 robes, and stage 6 completes the
                // building.
                if (incoming == 1)
                {
                    SaveGameController.currentData.build21Progress += 1;
                }
                else if (incoming == 2)
                {
                    SaveGameController.currentData.build21Progress += 1;

                    if (SpecialResourceUpdater.specialResourceInitiate == 0)
                    {
                        SpecialResourceUpdater.specialResourceInitiate = 1;
                    }
                }
                else if (incoming == 3)
                {
                    SaveGameController.currentData.build21Progress += 1;
                }
                else if (incoming == 4)
                {
                    SaveGameController.currentData.build21Progress += 1;
                }
                else if (incoming == 5)
                {
                    SaveGameController.currentData.build21Progress += 1;
                    GameData.giveResourceByType((int)GameData.ItemIDs.robes, 5000);
                }
                else if (incoming == 6)
                {
                    SaveGameController.currentData.build21Progress = (int)GameData.BuildingStatus.completelyFixed;
                }
                break;
            case 21: //glassblower
                // Single step. Completing build22Progress also sets kitchenItem4Status to 1 in the
                // same call.
                SaveGameController.currentData.build22Progress = (int)GameData.BuildingStatus.completelyFixed;

                SaveGameController.currentData.kitchenItem4Status = 1;
                break;
            case 22: //book journey system1
                // Single-step completion with no side effects. Cases 5–7, 24, 30–32, 34, 48, 50,
                // 56–61 and 77 follow the same pattern.
                SaveGameController.currentData.build23Progress = (int)GameData.BuildingStatus.completelyFixed;
                break;
            case 23: //herb system2
                // Two stages. The final one completes build24Progress, sets currentEventID to 101
                // and raises the navigation pulse.
                if (incoming == 1)
                {
                    SaveGameController.currentData.build24Progress += 1;
                }
                else if (incoming == 2)
                {
                    SaveGameController.currentData.build24Progress = (int)GameData.BuildingStatus.completelyFixed;
                    SaveGameController.currentData.currentEventID = 101;
                    NavigationButtonInitialise.startButtonPulse = true;
                }
                break;
            case 24:  //glassblower system3
                SaveGameController.currentData.build25Progress = (int)GameData.BuildingStatus.completelyFixed;
                break;
            case 25: //alchemy
                // Nine stages on build26Progress. Stage 1 opens build27 (ID 26) at stage 1. Stages
                // 2–3 raise the second production flag, stage 4 raises the fourth gathering flag,
                // stage 8 queues popup text 2, and stage 9 completes the building. ID 25 is also
                // the building advanceCityCheck tests on the first map.
                if (incoming == 1)
                {
                    SaveGameController.currentData.build26Progress += 1;
                    // build27 cannot be advanced before this point, because case 9 opens build11
                    // to build26 but not build27.
                    SaveGameController.currentData.build27Progress = 1;
                }
                else if (incoming == 2)
                { 
                    SaveGameController.currentData.build26Progress += 1;
                    ProductionUpdater.production2DurationRefresh = true;
                }
                else if (incoming == 3)
                {
                    SaveGameController.currentData.build26Progress += 1;
                    ProductionUpdater.production2DurationRefresh = true;
                }
                else if (incoming == 4)
                {
                    SaveGameController.currentData.build26Progress += 1;
                    GatheringUpdater.gatherDurationRefresh4 = true;
                }
                else if (incoming == 5)
                {
                    SaveGameController.currentData.build26Progress += 1;
                }
                else if (incoming == 6)
                {
                    SaveGameController.currentData.build26Progress += 1;
                }
                else if (incoming == 7)
                {
                    SaveGameController.currentData.build26Progress += 1;
                }
                else if (incoming == 8)
                {
                    SaveGameController.currentData.build26Progress += 1;
                    // All five popup fields are written together, so the popup does not inherit a
                    // text or image value left by an earlier popup. The same five-field block is
                    // used in cases 26 and 52 and in advanceCityCheck.
                    CitySceneInitialiseV2.displayPopUp = true;
                    CitySceneInitialiseV2.popUpTextID = 2;
                    CitySceneInitialiseV2.popupType = 0;
                    CitySceneInitialiseV2.popUpItemImageID = -1;
                    CitySceneInitialiseV2.popUpMonsterImageID = -1;
                }
                else if (incoming == 9)
                {
                    SaveGameController.currentData.build26Progress = (int)GameData.BuildingStatus.completelyFixed;
                }
                break;
            case 26: // rat cage
                // Completing the last building of the first city grants one hagstone and queues
                // popup text 3.
                SaveGameController.currentData.build27Progress = (int)GameData.BuildingStatus.completelyFixed;
                //give rat
                GameData.giveResourceByType((int)GameData.ItemIDs.hagstone, 1);
                CitySceneInitialiseV2.displayPopUp = true;
                CitySceneInitialiseV2.popUpTextID = 3;
                CitySceneInitialiseV2.popupType = 0;
                CitySceneInitialiseV2.popUpItemImageID = -1;
                CitySceneInitialiseV2.popUpMonsterImageID = -1;
                break;
                //LINE BREAK - NOW DOING CITY 2//
            case 27:
                // The second city starts here. IDs 27, 28 and 29 each complete one of build1 to
                // build3 and open build5, build6 or build7 at stage 1. This gives three short
                // chains: 27 to 31, 28 to 32, and 29 to 33.
                SaveGameController.currentData.build1Progress = (int)GameData.BuildingStatus.completelyFixed;
                SaveGameController.currentData.build5Progress = 1;
                break;
            case 28:
                SaveGameController.currentData.build2Progress = (int)GameData.BuildingStatus.completelyFixed;
                SaveGameController.currentData.build6Progress = 1;
                break;
            case 29:
                SaveGameController.currentData.build3Progress = (int)GameData.BuildingStatus.completelyFixed;
                SaveGameController.currentData.build7Progress = 1;
                break;
            case 30:
                SaveGameController.currentData.build4Progress = (int)GameData.BuildingStatus.completelyFixed;
                break;
            case 31:
                SaveGameController.currentData.build5Progress = (int)GameData.BuildingStatus.completelyFixed;
                break;
            case 32:
                SaveGameController.currentData.build6Progress = (int)GameData.BuildingStatus.completelyFixed;
                break;
            case 33:
                // Completing build7Progress (ID 33) opens eleven buildings at stage 1: build8 to
                // build16 and build19 to build20, which are IDs 34–42, 45 and 46. build17 and
                // build18 are opened by case 38, and build21 to build26 by cases 39, 41 and 49.
                SaveGameController.currentData.build7Progress = (int)GameData.BuildingStatus.completelyFixed;
                SaveGameController.currentData.build8Progress = 1;
                SaveGameController.currentData.build9Progress = 1;
                SaveGameController.currentData.build10Progress = 1;
                SaveGameController.currentData.build11Progress = 1;
                SaveGameController.currentData.build12Progress = 1;
                SaveGameController.currentData.build13Progress = 1;
                SaveGameController.currentData.build14Progress = 1;
                SaveGameController.currentData.build15Progress = 1;
                SaveGameController.currentData.build16Progress = 1;
                SaveGameController.currentData.build19Progress = 1;
                SaveGameController.currentData.build20Progress = 1;
                break;
            case 34:
                SaveGameController.currentData.build8Progress = (int)GameData.BuildingStatus.completelyFixed;
                break;
            case 35:
                // Two stages. The ++ here has the same effect as the += 1 used in the other cases.
                if (incoming == 1)
                {
                    SaveGameController.currentData.build9Progress++;
                }
                else if (incoming == 2)
                {
                    SaveGameController.currentData.build9Progress = (int)GameData.BuildingStatus.completelyFixed;
                }
                break;
            case 36:
                // Three stages with no side effects on build10Progress.
                if(incoming == 1)
                {
                    SaveGameController.currentData.build10Progress += 1;
                }
                else if (incoming == 2)
                {
                    SaveGameController.currentData.build10Progress += 1;
                }
                else if (incoming == 3)
                {
                    SaveGameController.currentData.build10Progress = (int)GameData.BuildingStatus.completelyFixed;
                }
                break;
            case 37:
                // Two stages with no side effects on build11Progress.
                if(incoming == 1)
                {
                    SaveGameController.currentData.build11Progress += 1;
                }
                else if(incoming == 2)
                {
                    SaveGameController.currentData.build11Progress = (int)GameData.BuildingStatus.completelyFixed;
                }
                break;
            case 38:
                // Eight stages on build12Progress. Stages 3 and 4 open build17 (ID 43) and build18
                // (ID 44) at stage 1. Stages 5–8 raise gatherDurationRefresh2, and stage 8
                // completes the building.
                if (incoming == 1)
                {
                    SaveGameController.currentData.build12Progress += 1;
                }
                else if (incoming == 2)
                {
                    SaveGameController.currentData.build12Progress += 1;
                }
                else if (incoming == 3)
                {
                    SaveGameController.currentData.build12Progress += 1;
                    SaveGameController.currentData.build17Progress = 1;
                }
                else if (incoming == 4)
                {
                    SaveGameController.currentData.build12Progress += 1;
                    SaveGameController.currentData.build18Progress = 1;
                }
                else if (incoming == 5)
                {
                    SaveGameController.currentData.build12Progress += 1;
                    GatheringUpdater.gatherDurationRefresh2 = true;
                }
                else if (incoming == 6)
                {
                    SaveGameController.currentData.build12Progress += 1;
                    GatheringUpdater.gatherDurationRefresh2 = true;
                }
                else if (incoming == 7)
                {
                    SaveGameController.currentData.build12Progress += 1;
                    GatheringUpdater.gatherDurationRefresh2 = true;
                }
                else if (incoming == 8)
                {
                    SaveGameController.currentData.build12Progress = (int)GameData.BuildingStatus.completelyFixed;
                    GatheringUpdater.gatherDurationRefresh2 = true;
                }
                break;
            case 39:
                // Seven stages on build13Progress, and stages 1–2 raise the fourth gathering flag.
                // Stage 7 completes the building, opens build24 (ID 50) and build26 (ID 52), and
                // raises all six refresh flags.
                if (incoming == 1)
                {
                    SaveGameController.currentData.build13Progress += 1;
                    GatheringUpdater.gatherDurationRefresh4 = true;
                }
                else if (incoming == 2)
                {
                    SaveGameController.currentData.build13Progress += 1;
                    GatheringUpdater.gatherDurationRefresh4 = true;
                }
                else if (incoming == 3)
                {
                    SaveGameController.currentData.build13Progress += 1;
                }
                else if (incoming == 4)
                {
                    SaveGameController.currentData.build13Progress += 1;
                }
                else if (incoming == 5)
                {
                    SaveGameController.currentData.build13Progress += 1;
                }
                else if (incoming == 6)
                {
                    SaveGameController.currentData.build13Progress += 1;
                }
                else if (incoming == 7)
                {
                    SaveGameController.currentData.build13Progress = (int)GameData.BuildingStatus.completelyFixed;
                    // ID 50 is the building advanceCityCheck tests on the second map. This stage
                    // therefore has to be reached before the third city can unlock.
                    SaveGameController.currentData.build24Progress = 1;
                    SaveGameController.currentData.build26Progress = 1;
                    GatheringUpdater.gatherDurationRefresh1 = true;
                    GatheringUpdater.gatherDurationRefresh2 = true;
                    GatheringUpdater.gatherDurationRefresh3 = true;
                    GatheringUpdater.gatherDurationRefresh4 = true;
                    ProductionUpdater.production1DurationRefresh = true;
                    ProductionUpdater.production2DurationRefresh = true;                    
                }
                break;
            case 40:
                // Six stages on build14Progress. Stages 1–2 raise the fourth gathering flag, and
                // stage 6 completes the building.
                if (incoming == 1)
                {
                    SaveGameController.currentData.build14Progress += 1;
                    GatheringUpdater.gatherDurationRefresh4 = true;
                }
                else if (incoming == 2)
                {
                    SaveGameController.currentData.build14Progress += 1;
                    GatheringUpdater.gatherDurationRefresh4 = true;
                }
                else if (incoming == 3)
                {
                    SaveGameController.currentData.build14Progress += 1;
                }
                else if (incoming == 4)
                {
                    SaveGameController.currentData.build14Progress += 1;
                }
                else if (incoming == 5)
                {
                    SaveGameController.currentData.build14Progress += 1;
                }
                else if (incoming == 6)
                {
                    SaveGameController.currentData.build14Progress = (int)GameData.BuildingStatus.completelyFixed;
                }
                break;
            case 41:
                // Four stages on build15Progress. Stage 3 opens build21 (ID 47). Stage 4 completes
                // the building and opens build22 and build23 (IDs 48 and 49).
                if (incoming == 1)
                {
                    SaveGameController.currentData.build15Progress += 1;
                }
                else if (incoming == 2)
                {
                    SaveGameController.currentData.build15Progress += 1;
                }
                else if (incoming == 3)
                {
                    SaveGameController.currentData.build15Progress += 1;
                    SaveGameController.currentData.build21Progress = 1;
                }
                else if (incoming == 4)
                {
                    SaveGameController.currentData.build15Progress = (int)GameData.BuildingStatus.completelyFixed;
                    SaveGameController.currentData.build22Progress = 1;
                    SaveGameController.currentData.build23Progress = 1;
                }
                break;
            case 42:
                if (incoming == 1)
                {
                    SaveGameController.currentData.build16Progress += 1;

                    if (SpecialResourceUpdater.specialResourceInitiate == 0)
                    {
                        SpecialResourceUpdater.specialResourceInitiate = 1;
                    }
                }
                else if (incoming == 2)
                {
                    SaveGameController.currentData.build16Progress += 1;
                }
                else if (incoming == 3)
                {
                    SaveGameController.currentData.build16Progress += 1;
                }
                else if (incoming == 4)
                {
                    SaveGameController.currentData.build16Progress = (int)GameData.BuildingStatus.completelyFixed;
                }
                break;
            case 43:
                // Three stages. Stage 1 raises the second gathering flag and stage 2 the fourth;
                // stage 3 completes build17Progress.
                if (incoming == 1)
                {
                    SaveGameController.currentData.build17Progress += 1;
                    GatheringUpdater.gatherDurationRefresh2 = true;
                }
                else if (incoming == 2)
                {
                    SaveGameController.currentData.build17Progress += 1;
                    GatheringUpdater.gatherDurationRefresh4 = true;
                }
                else if (incoming == 3)
                {
                    SaveGameController.currentData.build17Progress = (int)GameData.BuildingStatus.completelyFixed;
                }
                break;
            case 44:
                // Two stages. Stage 1 raises the first gathering flag, and the completing stage
                // raises the fourth.
                if (incoming == 1)
                {
                    SaveGameController.currentData.build18Progress += 1;
                    GatheringUpdater.gatherDurationRefresh1 = true;
                }
                else if (incoming == 2)
                {
                    SaveGameController.currentData.build18Progress = (int)GameData.BuildingStatus.completelyFixed;
                    GatheringUpdater.gatherDurationRefresh4 = true;
                }
                break;
            case 45:
                // Two stages with no side effects on build19Progress.
                if (incoming == 1)
                {
                    SaveGameController.currentData.build19Progress += 1;
                }
                else if (incoming == 2)
                {
                    SaveGameController.currentData.build19Progress = (int)GameData.BuildingStatus.completelyFixed;
                }
                break;
            case 46:
                // Three stages. 240000 gold is granted on stage 1 only, and stage 3 completes
                // build20Progress.
                if (incoming == 1)
                {
                    SaveGameController.currentData.build20Progress += 1;
                    GameData.giveResourceByType((int)GameData.ItemIDs.gold, 240000);
                }
                else if(incoming == 2)
                {
                    SaveGameController.currentData.build20Progress += 1;
                }
                else if (incoming == 3)
                {
                    SaveGameController.currentData.build20Progress = (int)GameData.BuildingStatus.completelyFixed;
                }
                break;
            case 47:
                // Two stages. Stage 1 raises all six refresh flags. Stage 2 completes
                // build21Progress and grants 120000 wood plus 30000 each of wheat, carrot, apple
                // and barley, 240000 units in all.
                if (incoming == 1)
                {
                    SaveGameController.currentData.build21Progress += 1;
                    GatheringUpdater.gatherDurationRefresh1 = true;
                    GatheringUpdater.gatherDurationRefresh2 = true;
                    GatheringUpdater.gatherDurationRefresh3 = true;
                    GatheringUpdater.gatherDurationRefresh4 = true;
                    ProductionUpdater.production1DurationRefresh = true;
                    ProductionUpdater.production2DurationRefresh = true;
                }
                else if (incoming == 2)
                {
                    //resource increase
                    SaveGameController.currentData.build21Progress = (int)GameData.BuildingStatus.completelyFixed;
                    GameData.giveResourceByType((int)GameData.ItemIDs.wood, 120000);
                    GameData.giveResourceByType((int)GameData.ItemIDs.wheat, 30000);
                    GameData.giveResourceByType((int)GameData.ItemIDs.carrot, 30000);
                    GameData.giveResourceByType((int)GameData.ItemIDs.apple, 30000);                    
                    GameData.giveResourceByType((int)GameData.ItemIDs.barley, 30000);
                }
                break;
            case 48: //book wide
                SaveGameController.currentData.build22Progress = (int)GameData.BuildingStatus.completelyFixed;
                break;
            case 49:
                // Four stages on build23Progress. Stage 1 raises all six refresh flags, stage 2
                // opens build25 (ID 51), and stage 4 completes the building.
                if (incoming == 1)
                {
                    SaveGameController.currentData.build23Progress += 1;
                    GatheringUpdater.gatherDurationRefresh1 = true;
                    GatheringUpdater.gatherDurationRefresh2 = true;
                    GatheringUpdater.gatherDurationRefresh3 = true;
                    GatheringUpdater.gatherDurationRefresh4 = true;
                    ProductionUpdater.production1DurationRefresh = true;
                    ProductionUpdater.production2DurationRefresh = true;
                }
                else if (incoming == 2)
                {
                    SaveGameController.currentData.build23Progress += 1;
                    SaveGameController.currentData.build25Progress = 1;
                }
                else if (incoming == 3)
                {
                    SaveGameController.currentData.build23Progress += 1;
                }
                else if (incoming == 4)
                {
                    SaveGameController.currentData.build23Progress = (int)GameData.BuildingStatus.completelyFixed;
                }
                break;
            case 50:  //glass blower gets more items
                // Single step. This completion is what advanceCityCheck looks for on the second
                // map.
                SaveGameController.currentData.build24Progress = (int)GameData.BuildingStatus.completelyFixed;
                break;
            case 51: //alchemy 2 gets tag cloud
                // Five stages. Stages 3, 4 and 5 unlock vegFooderyUnlockItem2, 3 and 4 in order,
                // so the item number is one less than the stage. Stage 5 also completes the
                // building.
                if (incoming == 1)
                {
                    SaveGameController.currentData.build25Progress += 1;
                }
                else if (incoming == 2)
                {
                    SaveGameController.currentData.build25Progress += 1;
                }
                else if (incoming == 3)
                {
                    SaveGameController.currentData.build25Progress += 1;

                    SaveGameController.currentData.vegFooderyUnlockItem2Status = 1;
                }
                else if (incoming == 4)
                {
                    SaveGameController.currentData.build25Progress += 1;

                    SaveGameController.currentData.vegFooderyUnlockItem3Status = 1;
                }
                else if (incoming == 5)
                {
                    SaveGameController.currentData.build25Progress = (int)GameData.BuildingStatus.completelyFixed;

                    SaveGameController.currentData.vegFooderyUnlockItem4Status = 1;
                }
                break;
            case 52: //rat cage 2
                // Completing the last building of the second city grants one asgersDagger and
                // queues popup text 4.
                SaveGameController.currentData.build26Progress = (int)GameData.BuildingStatus.completelyFixed;

                GameData.giveResourceByType((int)GameData.ItemIDs.asgersDagger, 1);
                CitySceneInitialiseV2.displayPopUp = true;
                CitySceneInitialiseV2.popUpTextID = 4;
                CitySceneInitialiseV2.popupType = 0;
                CitySceneInitialiseV2.popUpItemImageID = -1;
                CitySceneInitialiseV2.popUpMonsterImageID = -1;
                break;
                //LINE BREAK - NOW DOING CITY 3//
            case 53:
                // The third city starts here with the same opening chains as the second: 53 to 57,
                // 54 to 58, and 55 to 59, through build5, build6 and build7.
                SaveGameController.currentData.build1Progress = (int)GameData.BuildingStatus.completelyFixed;
                SaveGameController.currentData.build5Progress = 1;
                break;
            case 54:
                SaveGameController.currentData.build2Progress = (int)GameData.BuildingStatus.completelyFixed;
                SaveGameController.currentData.build6Progress = 1;
                break;
            case 55:
                SaveGameController.currentData.build3Progress = (int)GameData.BuildingStatus.completelyFixed;
                SaveGameController.currentData.build7Progress = 1;
                break;
            case 56:
                SaveGameController.currentData.build4Progress = (int)GameData.BuildingStatus.completelyFixed;
                break;
            case 57:
                SaveGameController.currentData.build5Progress = (int)GameData.BuildingStatus.completelyFixed;
                break;
            case 58:
                SaveGameController.currentData.build6Progress = (int)GameData.BuildingStatus.completelyFixed;
                break;
            case 59: 
                SaveGameController.currentData.build7Progress = (int)GameData.BuildingStatus.completelyFixed;
                break;
            case 60:
                SaveGameController.currentData.build8Progress = (int)GameData.BuildingStatus.completelyFixed;
                break;
            case 61:
                SaveGameController.currentData.build9Progress = (int)GameData.BuildingStatus.completelyFixed;
                break;
            case 62:
                // Completing build10Progress (ID 62) opens fourteen buildings, build11 to build24
                // (IDs 63–76), at stage 1. build25 (ID 77) is opened only by cases 63 and 64.
                SaveGameController.currentData.build10Progress = (int)GameData.BuildingStatus.completelyFixed;
                SaveGameController.currentData.build11Progress = 1;
                SaveGameController.currentData.build12Progress = 1;
                SaveGameController.currentData.build13Progress = 1;
                SaveGameController.currentData.build14Progress = 1;
                SaveGameController.currentData.build15Progress = 1;
                SaveGameController.currentData.build16Progress = 1;
                SaveGameController.currentData.build17Progress = 1;
                SaveGameController.currentData.build18Progress = 1;
                SaveGameController.currentData.build19Progress = 1;
                SaveGameController.currentData.build20Progress = 1;
                SaveGameController.currentData.build21Progress = 1;
                SaveGameController.currentData.build22Progress = 1;
                SaveGameController.currentData.build23Progress = 1;
                SaveGameController.currentData.build24Progress = 1;
                break;
            case 63:
                // Six stages with no side effects until the last.
                if (incoming == 1)
                {
                    SaveGameController.currentData.build11Progress += 1;
                }
                else if (incoming == 2)
                {
                    SaveGameController.currentData.build11Progress += 1;
                }
                else if (incoming == 3)
                {
                    SaveGameController.currentData.build11Progress += 1;
                }
                else if (incoming == 4)
                {
                    SaveGameController.currentData.build11Progress += 1;
                }
                else if (incoming == 5)
                {
                    SaveGameController.currentData.build11Progress += 1;
                }
                else if (incoming == 6)
                {
                    // Cases 63 and 64 each test the other's field after completing their own.
                    // build25 (ID 77) therefore opens on whichever of the two finishes second, in
                    // either order.
                    SaveGameController.currentData.build11Progress = (int)GameData.BuildingStatus.completelyFixed;

                    if (SaveGameController.currentData.build12Progress == (int)GameData.BuildingStatus.completelyFixed) //if the other smithy upgrade is done, then make the miner passive income upgrade
                    {
                        SaveGameController.currentData.build25Progress = 1;
                    }
                }
                break;
            case 64:
                if (incoming == 1)
                {
                    SaveGameController.currentData.build12Progress += 1;
                }
                else if (incoming == 2)
                {
                    SaveGameController.currentData.build12Progress += 1;
                }
                else if (incoming == 3)
                {
                    SaveGameController.currentData.build12Progress += 1;
                }
                else if (incoming == 4)
                {
                    SaveGameController.currentData.build12Progress += 1;
                }
                else if (incoming == 5)
                {
                    SaveGameController.currentData.build12Progress += 1;
                }
                else if (incoming == 6)
                {
                    // Mirror of case 63's final stage, with the two fields swapped.
                    SaveGameController.currentData.build12Progress = (int)GameData.BuildingStatus.completelyFixed;

                    if(SaveGameController.currentData.build11Progress == (int)GameData.BuildingStatus.completelyFixed) //if the other smithy upgrade is done, then make the miner passive income upgrade
                    {
                        SaveGameController.currentData.build25Progress = 1;
                    }
                }
                break;
            case 65:
                // Six stages with no side effects on build13Progress.
                if (incoming == 1)
                {
                    SaveGameController.currentData.build13Progress += 1;
                }
                else if (incoming == 2)
                {
                    SaveGameController.currentData.build13Progress += 1;
                }
                else if (incoming == 3)
                {
                    SaveGameController.currentData.build13Progress += 1;
                }
                else if (incoming == 4)
                {
                    SaveGameController.currentData.build13Progress += 1;
                }
                else if (incoming == 5)
                {
                    SaveGameController.currentData.build13Progress += 1;
                }
                else if (incoming == 6)
                {
                    SaveGameController.currentData.build13Progress = (int)GameData.BuildingStatus.completelyFixed;
                }
                break;
            case 66:
                // Two stages with no side effects on build14Progress.
                if (incoming == 1)
                {
                    SaveGameController.currentData.build14Progress += 1;
                }
                else if (incoming == 2)
                {
                    SaveGameController.currentData.build14Progress = (int)GameData.BuildingStatus.completelyFixed;
                }
                break;
            case 67:
                // Two stages with no side effects on build15Progress.
                if (incoming == 1)
                {
                    SaveGameController.currentData.build15Progress += 1;
                }
                else if (incoming == 2)
                {
                    SaveGameController.currentData.build15Progress = (int)GameData.BuildingStatus.completelyFixed;
                }
                break;
            case 68:
                // Six stages on build16Progress, and each of them raises gatherDurationRefresh1.
                if (incoming == 1)
                {
                    SaveGameController.currentData.build16Progress += 1;
                    GatheringUpdater.gatherDurationRefresh1 = true;
                }
                else if (incoming == 2)
                {
                    SaveGameController.currentData.build16Progress += 1;
                    GatheringUpdater.gatherDurationRefresh1 = true;
                }
                else if (incoming == 3)
                {
                    SaveGameController.currentData.build16Progress += 1;
                    GatheringUpdater.gatherDurationRefresh1 = true;
                }
                else if (incoming == 4)
                {
                    SaveGameController.currentData.build16Progress += 1;
                    GatheringUpdater.gatherDurationRefresh1 = true;
                }
                else if (incoming == 5)
                {
                    SaveGameController.currentData.build16Progress += 1;
                    GatheringUpdater.gatherDurationRefresh1 = true;
                }
                else if (incoming == 6)
                {
                    SaveGameController.currentData.build16Progress = (int)GameData.BuildingStatus.completelyFixed;
                    GatheringUpdater.gatherDurationRefresh1 = true;
                }
                break;
            case 69:
                // Five stages, each unlocking one clothing item whose number is one more than the
                // stage: stage 1 gives item 2 and stage 5 gives item 6. Stage 5 also completes
                // build17Progress.
                if (incoming == 1)
                {
                    SaveGameController.currentData.build17Progress += 1;

                    SaveGameController.currentData.clothingUnlockItem2Status = 1;
                }
                else if (incoming == 2)
                {
                    SaveGameController.currentData.build17Progress += 1;

                    SaveGameController.currentData.clothingUnlockItem3Status = 1;
                }
                else if (incoming == 3)
                {
                    SaveGameController.currentData.build17Progress += 1;

                    SaveGameController.currentData.clothingUnlockItem4Status = 1;
                }
                else if (incoming == 4)
                {
                    SaveGameController.currentData.build17Progress += 1;

                    SaveGameController.currentData.clothingUnlockItem5Status = 1;
                }
                else if (incoming == 5)
                {
                    SaveGameController.currentData.build17Progress = (int)GameData.BuildingStatus.completelyFixed;

                    SaveGameController.currentData.clothingUnlockItem6Status = 1;
                }
                break;
            case 70:
                // Three stages. Stage 1 may start the special resource system and stage 2 raises
                // specialResourceRefresh; case 75 repeats this pattern for build23Progress.
                if (incoming == 1)
                {
                    SaveGameController.currentData.build18Progress += 1;

                    if (SpecialResourceUpdater.specialResourceInitiate == 0)
                    {
                        SpecialResourceUpdater.specialResourceInitiate = 1;
                    }
                }
                else if(incoming == 2)
                {
                    SaveGameController.currentData.build18Progress += 1;

                    SpecialResourceUpdater.specialResourceRefresh = true;
                }
                else if (incoming == 3)
                {
                    SaveGameController.currentData.build18Progress = (int)GameData.BuildingStatus.completelyFixed;
                }
                break;
            case 71:
                // Four stages, and each of them raises gatherDurationRefresh2.
                if (incoming == 1)
                {
                    SaveGameController.currentData.build19Progress += 1;
                    GatheringUpdater.gatherDurationRefresh2 = true;
                }
                else if (incoming == 2)
                {
                    SaveGameController.currentData.build19Progress += 1;
                    GatheringUpdater.gatherDurationRefresh2 = true;
                }
                else if (incoming == 3)
                {
                    SaveGameController.currentData.build19Progress += 1;
                    GatheringUpdater.gatherDurationRefresh2 = true;
                }
                else if (incoming == 4)
                {
                    SaveGameController.currentData.build19Progress = (int)GameData.BuildingStatus.completelyFixed;
                    GatheringUpdater.gatherDurationRefresh2 = true;
                }
                break;
            case 72:
                // Four stages, and each of them raises gatherDurationRefresh4.
                if (incoming == 1)
                {
                    SaveGameController.currentData.build20Progress += 1;
                    GatheringUpdater.gatherDurationRefresh4 = true;
                }
                else if (incoming == 2)
                {
                    SaveGameController.currentData.build20Progress += 1;
                    GatheringUpdater.gatherDurationRefresh4 = true;
                }
                else if (incoming == 3)
                {
                    SaveGameController.currentData.build20Progress += 1;
                    GatheringUpdater.gatherDurationRefresh4 = true;
                }
                else if (incoming == 4)
                {
                    SaveGameController.currentData.build20Progress = (int)GameData.BuildingStatus.completelyFixed;
                    GatheringUpdater.gatherDurationRefresh4 = true;
                }
                break;
            case 73:
                // Single-step completion that may also start the special resource system.
                SaveGameController.currentData.build21Progress = (int)GameData.BuildingStatus.completelyFixed;

                if (SpecialResourceUpdater.specialResourceInitiate == 0)
                {
                    SpecialResourceUpdater.specialResourceInitiate = 1;
                }
                break;
            case 74:
                // Six stages with no side effects on build22Progress.
                if (incoming == 1)
                {
                    SaveGameController.currentData.build22Progress += 1;
                }
                else if (incoming == 2)
                {
                    SaveGameController.currentData.build22Progress += 1;
                }
                else if (incoming == 3)
                {
                    SaveGameController.currentData.build22Progress += 1;
                }
                else if (incoming == 4)
                {
                    SaveGameController.currentData.build22Progress += 1;
                }
                else if (incoming == 5)
                {
                    SaveGameController.currentData.build22Progress += 1;
                }
                else if (incoming == 6)
                {
                    SaveGameController.currentData.build22Progress = (int)GameData.BuildingStatus.completelyFixed;
                }
                break;
            case 75:
                // Same three-stage pattern as case 70, applied to build23Progress.
                if (incoming == 1)
                {
                    SaveGameController.currentData.build23Progress += 1;

                    if (SpecialResourceUpdater.specialResourceInitiate == 0)
                    {
                        SpecialResourceUpdater.specialResourceInitiate = 1;
                    }
                }
                else if(incoming == 2)
                {
                    SaveGameController.currentData.build23Progress += 1;

                    SpecialResourceUpdater.specialResourceRefresh = true;
                }
                else if (incoming == 3)
                {
                    SaveGameController.currentData.build23Progress = (int)GameData.BuildingStatus.completelyFixed;
                }
                break;
            case 76:
                // Four stages with no side effects on build24Progress.
                if (incoming == 1)
                {
                    SaveGameController.currentData.build24Progress += 1;
                }
                else if (incoming == 2)
                {
                    SaveGameController.currentData.build24Progress += 1;
                }
                else if (incoming == 3)
                {
                    SaveGameController.currentData.build24Progress += 1;
                }
                else if (incoming == 4)
                {
                    SaveGameController.currentData.build24Progress = (int)GameData.BuildingStatus.completelyFixed;
                }
                break;
            case 77:
                // Single step. Completing build25Progress (ID 77) is what advanceCityCheck tests
                // on the third map.
                SaveGameController.currentData.build25Progress = (int)GameData.BuildingStatus.completelyFixed;

                break;
            default:
                // An ID outside 0–77 only logs an error; no save field or flag is changed.
                Debug.LogError("buildingID invalid: " + buildingID);
                break;
        }

        
    }

    /// <summary>
    /// Reads a single key building for the current map and raises citiesUnlocked when it is
    /// complete. Map 0 tests ID 25 and sets 2, map 1 tests ID 50 and sets 3, and map 2 tests ID 77
    /// and sets 4. Any other currentMap value does nothing.
    /// </summary>
    public static void advanceCityCheck() //check to see if an additional have been unlocked here in the event DIDN'T advanceBuildStatus()
    {
        // The branches exclude each other and are chosen by currentMap alone.
        if(SaveGameController.currentData.currentMap == 0)
        {
            // The != 2 test makes the unlock and its popup happen once. After citiesUnlocked holds
            // 2, later calls skip the block.
            if (GameData.getBuildingStatus(25) == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.citiesUnlocked != 2)
            {
                SaveGameController.currentData.citiesUnlocked = 2;
                // Popup text 6 is queued by writing the shared static popup fields.
                CitySceneInitialiseV2.displayPopUp = true;
                CitySceneInitialiseV2.popupType = 0;
                CitySceneInitialiseV2.popUpTextID = 6;
                CitySceneInitialiseV2.popUpItemImageID = -1;
                CitySceneInitialiseV2.popUpMonsterImageID = -1;                
            }
        }else
        if (SaveGameController.currentData.currentMap == 1)
        {
            // Same pattern for the second map, with popup text 7.
            if (GameData.getBuildingStatus(50) == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.citiesUnlocked != 3)
            {
                SaveGameController.currentData.citiesUnlocked = 3;
                CitySceneInitialiseV2.displayPopUp = true;
                CitySceneInitialiseV2.popupType = 0;
                CitySceneInitialiseV2.popUpTextID = 7;
                CitySceneInitialiseV2.popUpItemImageID = -1;
                CitySceneInitialiseV2.popUpMonsterImageID = -1;
            }
        }else
        if (SaveGameController.currentData.currentMap == 2)
        {
            // Same pattern for the third map. Popup text 5 is used here, so the text IDs do not
            // follow map order.
            if (GameData.getBuildingStatus(77) == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.citiesUnlocked != 4)
            {
                SaveGameController.currentData.citiesUnlocked = 4;
                CitySceneInitialiseV2.displayPopUp = true;
                CitySceneInitialiseV2.popupType = 0;
                CitySceneInitialiseV2.popUpTextID = 5;
                CitySceneInitialiseV2.popUpItemImageID = -1;
                CitySceneInitialiseV2.popUpMonsterImageID = -1;
            }
        }
    }

    //structure update check for next city
    public static bool checkAllBuildingsCompleted()
    {
        // Starts false, so a currentMap other than 0, 1 or 2 returns false.
        bool trueCheck = false;

        // The number of fields tested drops by one per map: 27 for map 0, 26 for map 1 and 25 for
        // map 2. These counts match the 27, 26 and 25 IDs each city has in advanceBuildStatus.
        if(SaveGameController.currentData.currentMap == 0)
        {
            // All 27 fields must equal completelyFixed. A single field at a lower stage makes the
            // result false.
            if (SaveGameController.currentData.build1Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build2Progress == (int)GameData.BuildingStatus.completelyFixed &&
                SaveGameController.currentData.build3Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build4Progress == (int)GameData.BuildingStatus.completelyFixed &&
                SaveGameController.currentData.build5Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build6Progress == (int)GameData.BuildingStatus.completelyFixed &&
                SaveGameController.currentData.build7Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build8Progress == (int)GameData.BuildingStatus.completelyFixed &&
                SaveGameController.currentData.build9Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build10Progress == (int)GameData.BuildingStatus.completelyFixed &&
                SaveGameController.currentData.build11Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build12Progress == (int)GameData.BuildingStatus.completelyFixed &&
                SaveGameController.currentData.build13Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build14Progress == (int)GameData.BuildingStatus.completelyFixed &&
                SaveGameController.currentData.build15Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build16Progress == (int)GameData.BuildingStatus.completelyFixed &&
                SaveGameController.currentData.build17Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build18Progress == (int)GameData.BuildingStatus.completelyFixed &&
                SaveGameController.currentData.build19Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build20Progress == (int)GameData.BuildingStatus.completelyFixed &&
                SaveGameController.currentData.build21Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build22Progress == (int)GameData.BuildingStatus.completelyFixed &&
                SaveGameController.currentData.build23Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build24Progress == (int)GameData.BuildingStatus.completelyFixed &&
                SaveGameController.currentData.build25Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build26Progress == (int)GameData.BuildingStatus.completelyFixed &&
                SaveGameController.currentData.build27Progress == (int)GameData.BuildingStatus.completelyFixed)
            {
                trueCheck = true;
            }
        }else
        if (SaveGameController.currentData.currentMap == 1)
        {
            // build27Progress is not tested on map 1.
            if (SaveGameController.currentData.build1Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build2Progress == (int)GameData.BuildingStatus.completelyFixed &&
               SaveGameController.currentData.build3Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build4Progress == (int)GameData.BuildingStatus.completelyFixed &&
               SaveGameController.currentData.build5Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build6Progress == (int)GameData.BuildingStatus.completelyFixed &&
               SaveGameController.currentData.build7Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build8Progress == (int)GameData.BuildingStatus.completelyFixed &&
               SaveGameController.currentData.build9Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build10Progress == (int)GameData.BuildingStatus.completelyFixed &&
               SaveGameController.currentData.build11Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build12Progress == (int)GameData.BuildingStatus.completelyFixed &&
               SaveGameController.currentData.build13Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build14Progress == (int)GameData.BuildingStatus.completelyFixed &&
               SaveGameController.currentData.build15Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build16Progress == (int)GameData.BuildingStatus.completelyFixed &&
               SaveGameController.currentData.build17Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build18Progress == (int)GameData.BuildingStatus.completelyFixed &&
               SaveGameController.currentData.build19Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build20Progress == (int)GameData.BuildingStatus.completelyFixed &&
               SaveGameController.currentData.build21Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build22Progress == (int)GameData.BuildingStatus.completelyFixed &&
               SaveGameController.currentData.build23Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build24Progress == (int)GameData.BuildingStatus.completelyFixed &&
               SaveGameController.currentData.build25Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build26Progress == (int)GameData.BuildingStatus.completelyFixed)
            {
                trueCheck = true;
            }
        }else
        if (SaveGameController.currentData.currentMap == 2)
        {
            // build26Progress and build27Progress are not tested on map 2.
            if (SaveGameController.currentData.build1Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build2Progress == (int)GameData.BuildingStatus.completelyFixed &&
              SaveGameController.currentData.build3Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build4Progress == (int)GameData.BuildingStatus.completelyFixed &&
              SaveGameController.currentData.build5Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build6Progress == (int)GameData.BuildingStatus.completelyFixed &&
              SaveGameController.currentData.build7Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build8Progress == (int)GameData.BuildingStatus.completelyFixed &&
              SaveGameController.currentData.build9Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build10Progress == (int)GameData.BuildingStatus.completelyFixed &&
              SaveGameController.currentData.build11Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build12Progress == (int)GameData.BuildingStatus.completelyFixed &&
              SaveGameController.currentData.build13Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build14Progress == (int)GameData.BuildingStatus.completelyFixed &&
              SaveGameController.currentData.build15Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build16Progress == (int)GameData.BuildingStatus.completelyFixed &&
              SaveGameController.currentData.build17Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build18Progress == (int)GameData.BuildingStatus.completelyFixed &&
              SaveGameController.currentData.build19Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build20Progress == (int)GameData.BuildingStatus.completelyFixed &&
              SaveGameController.currentData.build21Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build22Progress == (int)GameData.BuildingStatus.completelyFixed &&
              SaveGameController.currentData.build23Progress == (int)GameData.BuildingStatus.completelyFixed && SaveGameController.currentData.build24Progress == (int)GameData.BuildingStatus.completelyFixed &&
              SaveGameController.currentData.build25Progress == (int)GameData.BuildingStatus.completelyFixed)
            {
                trueCheck = true;
            }
        }

        return trueCheck;
    }
}

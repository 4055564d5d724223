/*
 * Turns a chosen event option into a reward, tracks experience and levels for each skill, and
 * decides when a random event appears and which one comes next. Everything is static and reads or
 * writes SaveGameController.currentData. eventTriggerChance rolls for a new event only while
 * currentEventID is 0, then stores the ID that getNextEventID picks from the current map and
 * previousEventID. giveEventReward pays out one option for an event ID and reports whether the
 * popup should close. Resource, XP, counter and extra PPC amounts pass through eventRewardMult;
 * boost durations and time reductions are fixed numbers. XP is stored as raw totals per skill, and
 * convertLeveltoXP and convertXPtoLevel translate between totals and levels on a quadratic curve
 * capped at level 95.
 */
using System;
using UnityEngine;

public partial class GameData
{
    /// <summary>
    /// Applies one option of one event and returns whether the caller should close the event popup.
    /// buttonNum 1 and 2 pick the first two options; every other value, including 0, 3 or a
    /// negative number, falls into the final else and gets the third option. Events 1 to 16 can be
    /// returned by getNextEventID on every map, 17 to 24 only on map 0, 25 to 35 only on map 1 and
    /// 36 to 47 only on map 2. Events 102 to 104 come from its resource-total checks, and it never
    /// returns 100 or 101. This method neither reads nor clears currentEventID.
    /// </summary>
    public static bool giveEventReward(int eventID, int buttonNum)
    {
        // Starts true. Only the gather-time boost branches (tempBoostTriggerGather) and the
        // production boost branches (ProductionUpdater.tempBoostTrigger) set it to false. The PPC
        // boost branches, all resource, XP and counter rewards, the empty option of event 16 and
        // an unknown eventID all leave it true.
        bool closePopup = true;

        // Each case is a self-contained set of three options. Cases share no state beyond the save
        // and updater fields they write, so the order of the cases has no effect.
        switch (eventID)
        {
            case 1:
                if (buttonNum == 1)
                {
                    // The literal is the base figure handed to eventRewardMult, and whatever that
                    // returns is what giveResourceByType receives for resource type 36. The same
                    // pattern holds for every amount in this switch.
                    giveResourceByType(36, eventRewardMult(100));
                }
                else if (buttonNum == 2)
                {
                    // Skill IDs follow the switch in giveXP: here 5 adds to weaponskillXP, and in
                    // the else below 10 adds to brewingXP.
                    giveXP(5, eventRewardMult(400));
                }
                else
                {
                    giveXP(10, eventRewardMult(500));
                }
                break;
            case 2:
                if (buttonNum == 1)
                {
                    giveResourceByType(5, eventRewardMult(2000));
                }
                else if (buttonNum == 2)
                {
                    // Gather boost: sets the trigger flag on GatheringUpdater with a 120-second
                    // duration, the longest here (every other gather boost uses 60), and a time
                    // reduction of 10. This method only writes the three static fields, so any
                    // values still pending there are overwritten.
                    GatheringUpdater.tempBoostTriggerGather = true;
                    GatheringUpdater.tempBoostDurationGather = 120f;
                    GatheringUpdater.tempBoostTimeReductionGather = 10f;
                    closePopup = false;
                }
                else
                {
                    // Four separate calls, each with its own eventRewardMult(1000), give XP to
                    // skills 0 to 3. giveXP maps these to treefellingXP, diggingXP, huntingXP and
                    // farmingXP.
                    giveXP(0, eventRewardMult(1000));
                    giveXP(1, eventRewardMult(1000));
                    giveXP(2, eventRewardMult(1000));
                    giveXP(3, eventRewardMult(1000));
                }
                break;
            case 3:
                if (buttonNum == 1)
                {
                    // The resource set depends on currentMap: maps 0, 1 and 2 each grant three
                    // map-specific resource types at a base of 200 each. Any other map value
                    // matches no branch, so this option grants nothing but still returns true.
                    if (SaveGameController.currentData.currentMap == 0)
                    {
                        giveResourceByType(32, eventRewardMult(200));
                        giveResourceByType(33, eventRewardMult(200));
                        giveResourceByType(40, eventRewardMult(200));
                    }
                    else if (SaveGameController.currentData.currentMap == 1)
                    {
                        giveResourceByType(53, eventRewardMult(200));
                        giveResourceByType(49, eventRewardMult(200));
                        giveResourceByType(50, eventRewardMult(200));
                    }
                    else if (SaveGameController.currentData.currentMap == 2)
                    {
                        giveResourceByType(59, eventRewardMult(200));
                        giveResourceByType(60, eventRewardMult(200));
                        giveResourceByType(63, eventRewardMult(200));
                    }
                }
                else if (buttonNum == 2)
                {
                    giveResourceByType(5, eventRewardMult(1000));
                }
                else
                {
                    if (SaveGameController.currentData.currentMap == 0)
                    {
                        // Unit rewards skip any helper and add straight to the purchased counters
                        // in the save data. Each counter gets one base unit, for four unit kinds
                        // chosen by map; an unmatched map again grants nothing.
                        SaveGameController.currentData.woodsmanPurchased += eventRewardMult(1);
                        SaveGameController.currentData.minersPurchased += eventRewardMult(1);
                        SaveGameController.currentData.huntersPurchased += eventRewardMult(1);
                        SaveGameController.currentData.meleeWarriorsPurchased += eventRewardMult(1);
                    }
                    else if (SaveGameController.currentData.currentMap == 1)
                    {
                        SaveGameController.currentData.woodsmanPurchased += eventRewardMult(1);
                        SaveGameController.currentData.farmersPurchased += eventRewardMult(1);
                        SaveGameController.currentData.trainersPurchased += eventRewardMult(1);
                        SaveGameController.currentData.rangedWarriorsPurchased += eventRewardMult(1);
                    }
                    else if (SaveGameController.currentData.currentMap == 2)
                    {
                        SaveGameController.currentData.huntersPurchased += eventRewardMult(1);
                        SaveGameController.currentData.farmersPurchased += eventRewardMult(1);
                        SaveGameController.currentData.woodsmanPurchased += eventRewardMult(1);
                        SaveGameController.currentData.mageWarriorsPurchased += eventRewardMult(1);
                    }
                }
                break;
            case 4:
                if (buttonNum == 1)
                {
                    // In giveXP, skills 0, 11, 6 and 1 are treefellingXP, woodworkingXP,
                    // berserkingXP and diggingXP, each at a base of 200.
                    giveXP(0, eventRewardMult(200));
                    giveXP(11, eventRewardMult(200));
                    giveXP(6, eventRewardMult(200));
                    giveXP(1, eventRewardMult(200));
                }
                else if (buttonNum == 2)
                {
                    giveResourceByType(5, eventRewardMult(1000)); 
                }
                else
                {
                    // Production boost: only the trigger and a time reduction of 300 are set on
                    // ProductionUpdater. There is no duration field, and closePopup becomes false
                    // as in every production boost branch.
                    ProductionUpdater.tempBoostTrigger = true;
                    ProductionUpdater.tempBoostTimeReduction = 300f;
                    closePopup = false;
                }
                break;
            case 5:
                if (buttonNum == 1)
                {
                    giveResourceByType(36, eventRewardMult(250));
                }
                else if (buttonNum == 2)
                {
                    GatheringUpdater.tempBoostTriggerGather = true;
                    GatheringUpdater.tempBoostDurationGather = 60f;
                    GatheringUpdater.tempBoostTimeReductionGather = 10f;
                    closePopup = false;
                }
                else
                {
                    // Skill 9 is cookingXP in giveXP.
                    giveXP(9, eventRewardMult(250));
                }
                break;
            case 6:
                if (buttonNum == 1)
                {
                    // Event 6 gives XP to a different skill for each option: 5, 6 and 7, which
                    // giveXP maps to weaponskillXP, berserkingXP and ballisticsXP.
                    giveXP(5, eventRewardMult(250));
                }
                else if (buttonNum == 2)
                {
                    giveXP(6, eventRewardMult(500));
                }
                else
                {
                    giveXP(7, eventRewardMult(400));
                }
                break;
            case 7:
                if (buttonNum == 1)
                {
                    giveXP(5, eventRewardMult(200));
                }
                else if (buttonNum == 2)
                {
                    // PPC boost: writes the trigger, a 60-second duration and an extra amount from
                    // eventRewardMult(3) to GatheringUpdater. Unlike the gather and production
                    // boosts, PPC branches leave closePopup true. The extra, not the duration, is
                    // what passes through eventRewardMult.
                    GatheringUpdater.tempBoostTriggerPPC = true;
                    GatheringUpdater.tempBoostDurationPPC = 60f;
                    GatheringUpdater.tempBoostExtraPPC = eventRewardMult(3);
                }
                else
                {
                    // A base of 10000 of resource type 5. Type 5 is the resource granted most
                    // often in this table, from a base of 500 (event 100) up to 200000 (event
                    // 101).
                    giveResourceByType(5, eventRewardMult(10000));
                }
                break;
            case 8:
                if (buttonNum == 1)
                {
                    // The same map-dependent three-resource grant as event 3 option 1, with the
                    // same base amounts of 200.
                    if (SaveGameController.currentData.currentMap == 0)
                    {
                        giveResourceByType(32, eventRewardMult(200));
                        giveResourceByType(33, eventRewardMult(200));
                        giveResourceByType(40, eventRewardMult(200));
                    }
                    else if (SaveGameController.currentData.currentMap == 1)
                    {
                        giveResourceByType(53, eventRewardMult(200));
                        giveResourceByType(49, eventRewardMult(200));
                        giveResourceByType(50, eventRewardMult(200));
                    }
                    else if (SaveGameController.currentData.currentMap == 2)
                    {
                        giveResourceByType(59, eventRewardMult(200));
                        giveResourceByType(60, eventRewardMult(200));
                        giveResourceByType(63, eventRewardMult(200));
                    }
                }
                else if (buttonNum == 2)
                {
                    // In event 8, option 2 is a production boost and option 3 is a PPC boost, so
                    // only option 2 returns false.
                    ProductionUpdater.tempBoostTrigger = true;
                    ProductionUpdater.tempBoostTimeReduction = 300f;
                    closePopup = false;
                }
                else
                {
                    GatheringUpdater.tempBoostTriggerPPC = true;
                    GatheringUpdater.tempBoostDurationPPC = 60f;
                    GatheringUpdater.tempBoostExtraPPC = eventRewardMult(3);
                }
                break;
            case 9:
                if (buttonNum == 1)
                {
                    // A gather boost as in event 5 option 2: 60 seconds with a time reduction of
                    // 10, and the method returns false.
                    GatheringUpdater.tempBoostTriggerGather = true;
                    GatheringUpdater.tempBoostDurationGather = 60f;
                    GatheringUpdater.tempBoostTimeReductionGather = 10f;
                    closePopup = false;
                }
                else if (buttonNum == 2)
                {
                    giveXP(0, eventRewardMult(250));
                }
                else
                {
                    giveXP(10, eventRewardMult(300));
                }
                break;
            case 10:
                if (buttonNum == 1)
                {
                    GatheringUpdater.tempBoostTriggerPPC = true;
                    GatheringUpdater.tempBoostDurationPPC = 60f;
                    GatheringUpdater.tempBoostExtraPPC = eventRewardMult(3);
                }
                else if (buttonNum == 2)
                {
                    // Adds three base woodsman units directly to the save counter, whatever the
                    // map.
                    SaveGameController.currentData.woodsmanPurchased += eventRewardMult(3);
                }
                else
                {
                    // A production boost with a time reduction of 600, twice the 300 used by most
                    // production branches.
                    ProductionUpdater.tempBoostTrigger = true;
                    ProductionUpdater.tempBoostTimeReduction = 600f;
                    closePopup = false;
                }
                break;
            case 11:    
                if (buttonNum == 1)
                {
                    giveXP(7, eventRewardMult(2000));
                }
                else if (buttonNum == 2)
                {
                    giveResourceByType(5, eventRewardMult(5000));
                }
                else
                {
                    giveXP(6, eventRewardMult(250));
                }
                break;
            case 12:
                if (buttonNum == 1)
                {
                    // A time reduction of 1200 is the largest production boost in this table; the
                    // method again returns false.
                    ProductionUpdater.tempBoostTrigger = true;
                    ProductionUpdater.tempBoostTimeReduction = 1200f;
                    closePopup = false;
                }
                else if (buttonNum == 2)
                {
                    giveXP(0, eventRewardMult(400));
                    giveXP(1, eventRewardMult(400));
                    giveXP(2, eventRewardMult(400));
                    giveXP(3, eventRewardMult(400));
                }
                else
                {
                    giveXP(5, eventRewardMult(1000));
                }
                break;
            case 13:
                if (buttonNum == 1)
                {
                    giveResourceByType(5, eventRewardMult(5000));
                }
                else if (buttonNum == 2)
                {
                    giveXP(1, eventRewardMult(1000));
                }
                else
                {
                    ProductionUpdater.tempBoostTrigger = true;
                    ProductionUpdater.tempBoostTimeReduction = 300f;
                    closePopup = false;
                }
                break;
            case 14:
                if (buttonNum == 1)
                {
                    giveXP(7, eventRewardMult(300));
                }
                else if (buttonNum == 2)
                {
                    giveResourceByType(5, eventRewardMult(5000));
                }
                else
                {
                    giveXP(6, eventRewardMult(300));
                }
                break;
            case 15:
                if (buttonNum == 1)
                {
                    // Event 15 mixes all three forms: a gather boost that returns false, resource
                    // type 5, and a PPC boost that returns true.
                    GatheringUpdater.tempBoostTriggerGather = true;
                    GatheringUpdater.tempBoostDurationGather = 60f;
                    GatheringUpdater.tempBoostTimeReductionGather = 10f;
                    closePopup = false;
                }
                else if (buttonNum == 2)
                {
                    giveResourceByType(5, eventRewardMult(5000));
                }
                else
                {
                    GatheringUpdater.tempBoostTriggerPPC = true;
                    GatheringUpdater.tempBoostDurationPPC = 60f;
                    GatheringUpdater.tempBoostExtraPPC = eventRewardMult(3);
                }
                break;
            case 16:
                // Option 1 of event 16 has an empty body. Choosing it grants nothing and returns
                // true.
                if (buttonNum == 1)
                {
                }
                else if (buttonNum == 2)
                {
                    // Bases of 20 and 25 are far below the hundreds used by most XP options.
                    // Skills 6 and 7 are berserkingXP and ballisticsXP.
                    giveXP(6, eventRewardMult(20));
                }
                else
                {
                    giveXP(7, eventRewardMult(25));
                }
                break;
            case 17:
                if (buttonNum == 1)
                {
                    giveResourceByType(40, eventRewardMult(2));
                }
                else if (buttonNum == 2)
                {
                    giveResourceByType(5, eventRewardMult(1000));
                }
                else
                {
                    giveXP(5, eventRewardMult(400));
                }
                break;
            case 18:
                if (buttonNum == 1)
                {
                    // Adds one base melee warrior to the purchased counter on any map.
                    SaveGameController.currentData.meleeWarriorsPurchased += eventRewardMult(1);
                }
                else if (buttonNum == 2)
                {
                    GatheringUpdater.tempBoostTriggerPPC = true;
                    GatheringUpdater.tempBoostDurationPPC = 60f;
                    // A PPC extra base of 5 is the highest among the PPC branches. All others use
                    // 3, except event 38, which uses 2 with a 30-second duration.
                    GatheringUpdater.tempBoostExtraPPC = eventRewardMult(5);
                }
                else
                {
                    giveResourceByType(22, eventRewardMult(20));
                }
                break;
            case 19:
                if (buttonNum == 1)
                {
                    giveXP(10, eventRewardMult(300));
                }
                else if (buttonNum == 2)
                {
                    giveXP(3, eventRewardMult(300));
                }
                else
                {
                    giveXP(8, eventRewardMult(300));
                }
                break;
            case 20:
                if (buttonNum == 1)
                {
                    giveXP(5, eventRewardMult(100));
                }
                else if (buttonNum == 2)
                {
                    giveResourceByType(5, eventRewardMult(1000));
                }
                else
                {
                    giveResourceByType(17, eventRewardMult(5000));
                }
                break;
            case 21:
                if (buttonNum == 1)
                {
                    giveResourceByType(41, eventRewardMult(50));
                }
                else if (buttonNum == 2)
                {
                    giveResourceByType(5, eventRewardMult(6000));
                }
                else
                {
                    GatheringUpdater.tempBoostTriggerGather = true;
                    GatheringUpdater.tempBoostDurationGather = 60f;
                    GatheringUpdater.tempBoostTimeReductionGather = 10f;
                    closePopup = false;
                }
                break;
            case 22:
                if (buttonNum == 1)
                {
                    giveResourceByType(8, eventRewardMult(3000));
                }
                else if (buttonNum == 2)
                {
                    giveResourceByType(20, eventRewardMult(3000));
                }
                else
                {
                    giveResourceByType(16, eventRewardMult(3000));
                }
                break;
            case 23:
                if (buttonNum == 1)
                {
                    // One option grants three resource types, at bases of 200, 100 and 200, each
                    // through its own eventRewardMult call.
                    giveResourceByType(37, eventRewardMult(200));
                    giveResourceByType(34, eventRewardMult(100));
                    giveResourceByType(44, eventRewardMult(200));
                }
                else if (buttonNum == 2)
                {
                    giveResourceByType(15, eventRewardMult(2000));
                }
                else
                {
                    giveResourceByType(18, eventRewardMult(2000));
                }
                break;
            case 24:
                if (buttonNum == 1)
                {
                    // Options 1 and 2 of event 24 grant the same resource type 18 at the same base
                    // of 2000, so either button gives the same result.
                    giveResourceByType(18, eventRewardMult(2000));
                }
                else if (buttonNum == 2)
                {
                    giveResourceByType(18, eventRewardMult(2000));
                }
                else
                {
                    giveResourceByType(17, eventRewardMult(2000));
                }
                break;
            case 25:
                if (buttonNum == 1)
                {
                    GatheringUpdater.tempBoostTriggerPPC = true;
                    GatheringUpdater.tempBoostDurationPPC = 60f;
                    GatheringUpdater.tempBoostExtraPPC = eventRewardMult(3);
                }
                else if (buttonNum == 2)
                {
                    giveXP(3, eventRewardMult(1000));
                }
                else
                {
                    giveXP(9, eventRewardMult(1000));
                }
                break;
            case 26:
                if (buttonNum == 1)
                {
                    giveXP(0, eventRewardMult(1000));
                }
                else if (buttonNum == 2)
                {
                    giveResourceByType(55, eventRewardMult(100));
                }
                else
                {
                    giveResourceByType(10, eventRewardMult(1000));
                    giveResourceByType(11, eventRewardMult(1000));
                    giveResourceByType(12, eventRewardMult(1000));
                }
                break;
            case 27:
                if (buttonNum == 1)
                {                  
                    giveResourceByType(73, eventRewardMult(100));
                }
                else if (buttonNum == 2)
                {
                    GatheringUpdater.tempBoostTriggerGather = true;
                    GatheringUpdater.tempBoostDurationGather = 60f;
                    GatheringUpdater.tempBoostTimeReductionGather = 10f;
                    closePopup = false;
                }
                else
                {
                    giveXP(4, eventRewardMult(1000));
                }
                break;
            case 28:
                if (buttonNum == 1)
                {
                    giveResourceByType(78,eventRewardMult(50));
                }
                else if (buttonNum == 2)
                {
                    giveXP(5, eventRewardMult(2000));
                }
                else
                {
                    giveXP(9, eventRewardMult(3000));
                }
                break;
            case 29:
                if (buttonNum == 1)
                {
                    // Each option of event 29 adds five base units to one counter: woodsman,
                    // farmers or ranged warriors, whatever the map.
                    SaveGameController.currentData.woodsmanPurchased += eventRewardMult(5);
                }
                else if (buttonNum == 2)
                {
                    SaveGameController.currentData.farmersPurchased += eventRewardMult(5);
                }
                else
                {
                    SaveGameController.currentData.rangedWarriorsPurchased += eventRewardMult(5);
                }
                break;
            case 30:
                if (buttonNum == 1)
                {
                    giveXP(5, eventRewardMult(500));
                }
                else if (buttonNum == 2)
                {
                    SaveGameController.currentData.rangedWarriorsPurchased += eventRewardMult(2);
                }
                else
                {
                    GatheringUpdater.tempBoostTriggerPPC = true;
                    GatheringUpdater.tempBoostDurationPPC = 60f;
                    GatheringUpdater.tempBoostExtraPPC = eventRewardMult(3);
                }
                break;
            case 31:
                if (buttonNum == 1)
                {
                    giveXP(5, eventRewardMult(400));
                }
                else if (buttonNum == 2)
                {
                    GatheringUpdater.tempBoostTriggerPPC = true;
                    GatheringUpdater.tempBoostDurationPPC = 60f;
                    GatheringUpdater.tempBoostExtraPPC = eventRewardMult(3);
                }
                else
                {
                    giveResourceByType(48, eventRewardMult(200));
                }
                break;
            case 32:
                if (buttonNum == 1)
                {
                    giveResourceByType(74, eventRewardMult(100));
                }
                else if (buttonNum == 2)
                {
                    giveXP(9, eventRewardMult(5000));
                }
                else
                {
                    giveResourceByType(77, eventRewardMult(100));
                }
                break;
            case 33:
                if (buttonNum == 1)
                {
                    giveResourceByType(78, eventRewardMult(100));
                }
                else if (buttonNum == 2)
                {
                    // A map-dependent grant like event 3 option 1, but with bases of 300, 300 and
                    // 200. An unmatched map grants nothing.
                    if (SaveGameController.currentData.currentMap == 0)
                    {
                        giveResourceByType(32, eventRewardMult(300));
                        giveResourceByType(33, eventRewardMult(300));
                        giveResourceByType(40, eventRewardMult(200));
                    }
                    else if (SaveGameController.currentData.currentMap == 1)
                    {
                        giveResourceByType(53, eventRewardMult(300));
                        giveResourceByType(49, eventRewardMult(300));
                        giveResourceByType(50, eventRewardMult(200));
                    }
                    else if (SaveGameController.currentData.currentMap == 2)
                    {
                        giveResourceByType(59, eventRewardMult(300));
                        giveResourceByType(60, eventRewardMult(300));
                        giveResourceByType(63, eventRewardMult(200));
                    }
                }
                else
                {
                    giveResourceByType(52, eventRewardMult(1000));
                }
                break;
            case 34:
                if (buttonNum == 1)
                {
                    giveResourceByType(71, eventRewardMult(1000));
                }
                else if (buttonNum == 2)
                {
                    giveResourceByType(58, eventRewardMult(1000));
                }
                else
                {
                    giveResourceByType(69, eventRewardMult(1000));
                }
                break;
            case 35:
                if (buttonNum == 1)
                {
                    giveResourceByType(5, eventRewardMult(10000));
                }
                else if (buttonNum == 2)
                {
                    ProductionUpdater.tempBoostTrigger = true;
                    ProductionUpdater.tempBoostTimeReduction = 600f;
                    closePopup = false;
                }
                else
                {
                    GatheringUpdater.tempBoostTriggerPPC = true;
                    GatheringUpdater.tempBoostDurationPPC = 60f;
                    GatheringUpdater.tempBoostExtraPPC = eventRewardMult(3);
                }
                break;
            case 36:
                if (buttonNum == 1)
                {
                    giveResourceByType(13, eventRewardMult(400));
                    giveResourceByType(11, eventRewardMult(400));
                    giveResourceByType(12, eventRewardMult(400));
                }
                else if (buttonNum == 2)
                {
                    giveResourceByType(82, eventRewardMult(500));
                }
                else
                {
                    giveResourceByType(59, eventRewardMult(200));
                    giveResourceByType(61, eventRewardMult(200));
                    giveResourceByType(63, eventRewardMult(100));
                }
                break;
            case 37:
                if (buttonNum == 1)
                {
                    // Event 37 uses both kinds of boost that return false: a gather boost on
                    // option 1 and a production boost on option 3. Only option 2 returns true.
                    GatheringUpdater.tempBoostTriggerGather = true;
                    GatheringUpdater.tempBoostDurationGather = 60f;
                    GatheringUpdater.tempBoostTimeReductionGather = 10f;
                    closePopup = false;
                }
                else if (buttonNum == 2)
                {
                    giveResourceByType(5, eventRewardMult(10000));
                }
                else
                {
                    ProductionUpdater.tempBoostTrigger = true;
                    ProductionUpdater.tempBoostTimeReduction = 300f;
                    closePopup = false;
                }
                break;
            case 38:
                if (buttonNum == 1)
                {
                    GatheringUpdater.tempBoostTriggerGather = true;
                    GatheringUpdater.tempBoostDurationGather = 60f;
                    GatheringUpdater.tempBoostTimeReductionGather = 10f;
                    closePopup = false;
                }
                else if (buttonNum == 2)
                {
                    GatheringUpdater.tempBoostTriggerPPC = true;
                    // A shorter PPC boost: 30 seconds with an extra from eventRewardMult(2). Like
                    // every PPC branch it leaves closePopup true.
                    GatheringUpdater.tempBoostDurationPPC = 30f;
                    GatheringUpdater.tempBoostExtraPPC = eventRewardMult(2);
                }
                else
                {
                    giveResourceByType(5, eventRewardMult(9500));
                }
                break;
            case 39:
                if (buttonNum == 1)
                {
                    giveResourceByType(5, eventRewardMult(2000));
                }
                else if (buttonNum == 2)
                {
                    giveXP(9, eventRewardMult(1000));
                }
                else
                {
                    GatheringUpdater.tempBoostTriggerGather = true;
                    GatheringUpdater.tempBoostDurationGather = 60f;
                    GatheringUpdater.tempBoostTimeReductionGather = 10f;
                    closePopup = false;
                }
                break;
            case 40:
                if (buttonNum == 1)
                {
                    giveXP(10, eventRewardMult(2000));
                }
                else if (buttonNum == 2)
                {
                    giveXP(0, eventRewardMult(2000));
                }
                else
                {
                    giveXP(3, eventRewardMult(2000));
                }
                break;
            case 41:
                if (buttonNum == 1)
                {
                    GatheringUpdater.tempBoostTriggerPPC = true;
                    GatheringUpdater.tempBoostDurationPPC = 60f;
                    GatheringUpdater.tempBoostExtraPPC = eventRewardMult(3);
                }
                else if (buttonNum == 2)
                {
                    giveResourceByType(5, eventRewardMult(5000));
                }
                else
                {
                    ProductionUpdater.tempBoostTrigger = true;
                    ProductionUpdater.tempBoostTimeReduction = 300f;
                    closePopup = false;
                }
                break;
            case 42:
                if (buttonNum == 1)
                {
                    giveResourceByType(5, eventRewardMult(5000));
                }
                else if (buttonNum == 2)
                {
                    giveXP(3, eventRewardMult(500));
                }
                else
                {
                    giveResourceByType(62, eventRewardMult(100));
                }
                break;
            case 43:
                if (buttonNum == 1)
                {
                    giveResourceByType(36, eventRewardMult(4000));
                }
                else if (buttonNum == 2)
                {
                    // A 30-second PPC boost with the usual extra base of 3.
                    GatheringUpdater.tempBoostTriggerPPC = true;
                    GatheringUpdater.tempBoostDurationPPC = 30f;
                    GatheringUpdater.tempBoostExtraPPC = eventRewardMult(3);
                }
                else
                {
                    giveResourceByType(61, eventRewardMult(100));
                }
                break;
            case 44:
                if (buttonNum == 1)
                {
                    giveResourceByType(60, eventRewardMult(200));
                }
                else if (buttonNum == 2)
                {
                    // The same map-dependent set and bases as event 3 option 1, placed here on
                    // option 2.
                    if (SaveGameController.currentData.currentMap == 0)
                    {
                        giveResourceByType(32, eventRewardMult(200));
                        giveResourceByType(33, eventRewardMult(200));
                        giveResourceByType(40, eventRewardMult(200));
                    }
                    else if (SaveGameController.currentData.currentMap == 1)
                    {
                        giveResourceByType(53, eventRewardMult(200));
                        giveResourceByType(49, eventRewardMult(200));
                        giveResourceByType(50, eventRewardMult(200));
                    }
                    else if (SaveGameController.currentData.currentMap == 2)
                    {
                        giveResourceByType(59, eventRewardMult(200));
                        giveResourceByType(60, eventRewardMult(200));
                        giveResourceByType(63, eventRewardMult(200));
                    }
                }
                else
                {
                    GatheringUpdater.tempBoostTriggerPPC = true;
                    GatheringUpdater.tempBoostDurationPPC = 30f;
                    GatheringUpdater.tempBoostExtraPPC = eventRewardMult(3);
                }
                break;
            case 45:
                if (buttonNum == 1)
                {
                    GatheringUpdater.tempBoostTriggerPPC = true;
                    GatheringUpdater.tempBoostDurationPPC = 60f;
                    GatheringUpdater.tempBoostExtraPPC = eventRewardMult(3);
                }
                else if (buttonNum == 2)
                {
                    giveResourceByType(63, eventRewardMult(100));
                }
                else
                {
                    giveResourceByType(64, eventRewardMult(100));
                }
                break;
            case 46:
                if (buttonNum == 1)
                {
                    GatheringUpdater.tempBoostTriggerGather = true;
                    GatheringUpdater.tempBoostDurationGather = 60f;
                    GatheringUpdater.tempBoostTimeReductionGather = 10f;
                    closePopup = false;
                }
                else if (buttonNum == 2)
                {
                    giveResourceByType(82, eventRewardMult(1000));
                }
                else
                {
                    giveResourceByType(79, eventRewardMult(1000));
                }
                break;
            case 47:
                if (buttonNum == 1)
                {
                    giveResourceByType(5, eventRewardMult(5000));
                }
                else if (buttonNum == 2)
                {
                    giveXP(4, eventRewardMult(500));
                }
                else
                {
                    GatheringUpdater.tempBoostTriggerPPC = true;
                    GatheringUpdater.tempBoostDurationPPC = 30f;
                    GatheringUpdater.tempBoostExtraPPC = eventRewardMult(3);
                }
                break;
            // getNextEventID never returns event 100. When 100 is the previousEventID,
            // getNextEventID on any map picks a random map event, the same way it does for 0.
            case 100:
                if (buttonNum == 1)
                {
                    GatheringUpdater.tempBoostTriggerGather = true;
                    GatheringUpdater.tempBoostDurationGather = 60f;
                    GatheringUpdater.tempBoostTimeReductionGather = 10f;
                    closePopup = false;
                }
                else if (buttonNum == 2)
                {
                    giveResourceByType(5, eventRewardMult(500));
                }
                else
                {
                    giveResourceByType(38, eventRewardMult(200));
                }
                break;
            // getNextEventID never returns event 101 either. As a previousEventID it leads to
            // event 19 on map 0, and to the error log and -1 on maps 1 and 2. Its bases of 100000
            // and 200000 are the largest in the table.
            case 101: 
                if (buttonNum == 1)
                {
                    giveResourceByType(17, eventRewardMult(100000));
                }
                else if(buttonNum == 2)
                {
                    GatheringUpdater.tempBoostTriggerPPC = true;
                    GatheringUpdater.tempBoostDurationPPC = 120f;
                    GatheringUpdater.tempBoostExtraPPC = eventRewardMult(3);
                }
                else
                {
                    giveResourceByType(5, eventRewardMult(200000));
                }
                break;
            // getNextEventID picks events 102 to 104 when the total of resource type 1, 3 or 5
            // exceeds 2,000,000. Event 102 offers type 5, type 1 or a production boost of 300.
            case 102:
                if (buttonNum == 1)
                {
                    giveResourceByType(5, eventRewardMult(2000));
                }
                else if (buttonNum == 2)
                {
                    giveResourceByType(1, eventRewardMult(3000));
                }
                else
                {
                    ProductionUpdater.tempBoostTrigger = true;
                    ProductionUpdater.tempBoostTimeReduction = 300f;
                    closePopup = false;
                }
                break;
            case 103:
                if (buttonNum == 1)
                {
                    giveResourceByType(3, eventRewardMult(3000));
                }
                else if (buttonNum == 2)
                {
                    ProductionUpdater.tempBoostTrigger = true;
                    ProductionUpdater.tempBoostTimeReduction = 300f;
                    closePopup = false;
                }
                else
                {
                    GatheringUpdater.tempBoostTriggerPPC = true;
                    GatheringUpdater.tempBoostDurationPPC = 60f;
                    GatheringUpdater.tempBoostExtraPPC = eventRewardMult(3);
                }
                break;
            // Event 104 grants the same base of 5000 of resource type 5 whichever button is
            // chosen.
            case 104:
                if (buttonNum == 1)
                {
                    giveResourceByType(5, eventRewardMult(5000));
                }
                else if (buttonNum == 2)
                {
                    giveResourceByType(5, eventRewardMult(5000));
                }
                else
                {
                    giveResourceByType(5, eventRewardMult(5000));
                }
                break;
            // An unknown eventID is logged and grants nothing; closePopup stays true.
            default:
                Debug.LogError("event ID invalid: " + eventID);
                break;
        }

        return closePopup;
    }

    /// <summary>
    /// Reads the stored XP total for a skill ID in the same 0-to-12 order that giveXP writes. The
    /// two switches must be kept in step when a skill is added.
    /// </summary>
    public static float getCurrentXP(int skillID)
    {
        // Stays 0 for any skill ID outside 0 to 12, and unlike giveXP no error is logged.
        // convertXPtoLevel then treats such an ID as level 1.
        float currentXP = 0;

        switch (skillID)
        {
            case 0:
                currentXP = SaveGameController.currentData.treefellingXP;
                break;
            case 1:
                currentXP = SaveGameController.currentData.diggingXP;
                break;
            case 2:
                currentXP = SaveGameController.currentData.huntingXP;
                break;
            case 3:
                currentXP = SaveGameController.currentData.farmingXP;
                break;
            case 4:
                currentXP = SaveGameController.currentData.tradingXP;
                break;
            case 5:
                currentXP = SaveGameController.currentData.weaponskillXP;
                break;
            case 6:
                currentXP = SaveGameController.currentData.berserkingXP;
                break;
            case 7:
                currentXP = SaveGameController.currentData.ballisticsXP;
                break;
            case 8:
                currentXP = SaveGameController.currentData.smithingXP;
                break;
            case 9:
                currentXP = SaveGameController.currentData.cookingXP;
                break;
            case 10:
                currentXP = SaveGameController.currentData.brewingXP;
                break;
            case 11:
                currentXP = SaveGameController.currentData.woodworkingXP;
                break;
            case 12:
                currentXP = SaveGameController.currentData.clothierXP;
                break;
        }

        return currentXP;
    }

    /// <summary>
    /// Adds amount to one skill's XP total in the save data; a negative amount is added as it is
    /// and lowers the total. Unknown IDs are logged and change nothing. The case order matches
    /// getCurrentXP, so an ID written here is the one read back there.
    /// </summary>
    public static void giveXP(int skillID, int amount)    //no cap here: callers check it, events and cheats skip it
    {
        switch (skillID)
        {
            case 0:
                SaveGameController.currentData.treefellingXP += amount;
                break;
            case 1:
                SaveGameController.currentData.diggingXP += amount;
                break;
            case 2:
                SaveGameController.currentData.huntingXP += amount;
                break;
            case 3:
                SaveGameController.currentData.farmingXP += amount;
                break;
            case 4:
                SaveGameController.currentData.tradingXP += amount;
                break;
            case 5:
                SaveGameController.currentData.weaponskillXP += amount;
                break;
            case 6:
                SaveGameController.currentData.berserkingXP += amount;
                break;
            case 7:
                SaveGameController.currentData.ballisticsXP += amount;
                break;
            case 8:
                SaveGameController.currentData.smithingXP += amount;
                break;
            case 9:
                SaveGameController.currentData.cookingXP += amount;
                break;
            case 10:
                SaveGameController.currentData.brewingXP += amount;
                break;
            case 11:
                SaveGameController.currentData.woodworkingXP += amount;
                break;
            case 12:
                SaveGameController.currentData.clothierXP += amount;
                break;
            default:
                Debug.LogError("skill id invalid: " + skillID);
                break;
        }
    }

    /// <summary>
    /// The threshold is 100 times the square of (level - 1). So level 10 needs 100 * 9 * 9 = 8,100
    /// XP and level 11 needs 10,000. Inputs below 1 still give a positive value; level 0 gives 100,
    /// since (0 - 1) squared is 1.
    /// </summary>
    public static float convertLeveltoXP(int level)  //level 1 at 0 xp, level 2 at 100, level 95 at 883,600
    {
        return 100f * (level - 1) * (level - 1);
    }

    /// <summary>
    /// Finds the highest level whose threshold is at most xp by stepping up from 1, so the result
    /// always lies between 1 and 95. For xp = 8,500 the loop passes level 10 (8,100) and stops
    /// before 11 (10,000), returning 10. Negative xp returns 1.
    /// </summary>
    public static int convertXPtoLevel(float xp)
    {
        int level = 1;

        // The level < 95 test stops the climb at 95 whatever the total. The inclusive <= means
        // reaching a threshold exactly counts as the new level, so xp = 100 returns level 2. At
        // most 94 iterations run.
        while (level < 95 && convertLeveltoXP(level + 1) <= xp)
        {
            level++;
        }

        return level;
    }

    /// <summary>
    /// Returns the XP still needed for the next level. For 8,500 XP the level is 10 and the next
    /// threshold is 10,000, so 1,500 remains. At level 95 there is no next level and the result
    /// stays 0. For an unknown skill ID the total reads as 0, so the result is 100.
    /// </summary>
    public static float getRemainingXP(int skillID)
    {
        float remainingXP = 0;
        int level = convertXPtoLevel(getCurrentXP(skillID));

        if (level < 95)
        {
            // getCurrentXP is read a second time here. It returns the same value used for the
            // level, because nothing in between writes it.
            remainingXP = convertLeveltoXP(level + 1) - getCurrentXP(skillID);
        }

        return remainingXP;
    }

    /// <summary>
    /// The highest level allowed on each map: 40, 70 and 95 for maps 0, 1 and 2. Map 2's 95 equals
    /// the ceiling of convertXPtoLevel. An unknown map is logged and gives 0.
    /// </summary>
    public static int getLevelCap(int mapID)
    {
        int levelCap = 0;

        switch (mapID)
        {
            case 0:
                levelCap = 40;
                break;
            case 1:
                levelCap = 70;
                break;
            case 2:
                levelCap = 95;
                break;
            default:
                Debug.LogError("mapID invalid: " + mapID);
                break;
        }

        return levelCap;
    }

    /// <summary>
    /// XP per gain scales linearly with the skill's current level: at level 10, a player click
    /// gives 50 and a hero gives 100. Any other source, including 2, is logged and yields 0.
    /// </summary>
    public static int getHeroXPAmount(int source, int skillID)
    {
        int xpAmount = 0;
        // The level comes from the stored total through convertXPtoLevel. An unknown skillID
        // therefore counts as level 1, giving 5 for a click and 10 for a hero.
        int level = convertXPtoLevel(getCurrentXP(skillID));

        switch (source)
        {
            case 1:     //player click
                xpAmount = 5 * level;
                break;
            case 3:     //hero
                xpAmount = 10 * level;
                break;
            default:
                Debug.LogError("source invalid: " + source);
                break;
        }

        return xpAmount;
    }

    /// <summary>
    /// A fixed interval of 5, independent of skill, level or activity.
    /// </summary>
    public static float getHeroGainXPDuration()  //seconds
    {
        return 5f;
    }

    /// <summary>
    /// A fixed interval of 10, twice the XP interval.
    /// </summary>
    public static float getHeroGainItemDuration()    //seconds
    {
        return 10f;
    }

    /// <summary>
    /// True only for currentActivity values 8 to 12 inclusive. These are the same numbers that
    /// getCurrentXP maps to smithingXP, cookingXP, brewingXP, woodworkingXP and clothierXP.
    /// </summary>
    public static bool heroAssignedToProduction()   //production skills are 8-12
    {
        return SaveGameController.currentData.currentActivity >= 8 && SaveGameController.currentData.currentActivity <= 12;
    }

    /// <summary>
    /// Rolls for a new event and reports whether one is pending afterwards. Any nonzero
    /// currentEventID, including -1 stored when getNextEventID finds no match, makes it return true
    /// without rolling. A successful roll stores the next ID and sets UI flags, but leaves
    /// previousEventID as it is.
    /// </summary>
    public static bool eventTriggerChance(int source)// 1 = scene transition, 2 = manual button press
    {
        bool createdEvent = false;
        float randomChance = 0;
        int denominator = 0;

        // A pending event blocks any new roll, so at most one event ID is stored at a time.
        if (SaveGameController.currentData.currentEventID == 0)
        {
            
            // Odds are 1 in 500 per call from a scene transition and 1 in 4 per manual press.
            if (source == 1)
            {
                denominator = 500;
            }
            else if (source == 2)
            {
                denominator = 4;
            }
            else
            {
                Debug.LogError("source invalid: " + source);
            }

            // The int overload of UnityEngine.Random.Range excludes its upper bound, hence the +
            // 1. With denominator 4 the result is 1, 2, 3 or 4, and only 1 creates an event, a 25%
            // chance. The int result is stored as a float and compared exactly.
            randomChance = UnityEngine.Random.Range(1, denominator + 1);

            if (randomChance == 1)
            {
                createdEvent = true;
                // The ID is chosen and saved at trigger time. startButtonPulse is set for every
                // new event, and the hero-screen flag only when scene 6 is loaded.
                SaveGameController.currentData.currentEventID = getNextEventID();
                NavigationButtonInitialise.startButtonPulse = true;
                if (Application.loadedLevel == 6) //if on hero screen, trigger flashing event fire button
                {
                    HeroScreenInitialise.startEventButtonFlash = true;
                }
            }
        }
        else
        {
            createdEvent = true;    //there is already an event, just return true so it can be opened or ignored
        }

        return createdEvent;
    }

    /// <summary>
    /// Chooses the event that follows previousEventID on the current map. Three rare events are
    /// tried first. Otherwise each map has a fixed chain in which events 1 to 16 are shared and
    /// interleaved with that map's own IDs, and a previous ID of 0 or 100 starts at a random map
    /// event. It returns -1 with an error log for an unlisted previousEventID, and -1 with no log
    /// for a map other than 0 to 2.
    /// </summary>
    public static int getNextEventID()
    {
        int nextEventID = -1;

        // Checked in the order 102, 103, 104. Each needs the total of resource type 1, 3 or 5
        // above 2,000,000, and only then rolls Random.Range(0, 10), which gives 0 to 9, so 1 has a
        // 1 in 10 chance. Because && short-circuits, a type below the threshold uses no roll, and
        // a failed roll lets the next type try.
        if (getTotalResourceByType(1, false) > 2000000 && UnityEngine.Random.Range(0, 10) == 1)
        {
            nextEventID = 102;
        }
        else if (getTotalResourceByType(3, false) > 2000000 && UnityEngine.Random.Range(0, 10) == 1)
        {
            nextEventID = 103;
        }
        else if (getTotalResourceByType(5, false) > 2000000 && UnityEngine.Random.Range(0, 10) == 1)
        {
            nextEventID = 104;
        }

        // A rare pick skips the map chain entirely, whatever previousEventID is.
        if (nextEventID != -1)
        {
            return nextEventID;
        }

        // Map 0 chain, traced: 1 -> 17 -> 2 -> 18 -> ... -> 8 -> 24 -> 9 -> 10 -> ... -> 16 -> 1.
        // So shared events 1 to 8 alternate with map events 17 to 24, and events 9 to 16 run back
        // to back. The other IDs join it as 101 -> 19, 102 -> 11, 103 -> 1 and 104 -> 16.
        if (SaveGameController.currentData.currentMap == 0)
        {
            switch (SaveGameController.currentData.previousEventID)
            {
                case 0:
                    // Range(17, 24) excludes 24, so a fresh start picks 17 to 23; event 24 is only
                    // reached from event 8.
                    nextEventID = UnityEngine.Random.Range(17,24);
                    break;
                case 100:
                    nextEventID = UnityEngine.Random.Range(17, 24);
                    break;
                case 101:
                    nextEventID = 19;
                    break;
                case 102:
                    nextEventID = 11;
                    break;
                case 103:
                    nextEventID = 1;
                    break;
                case 104:
                    nextEventID = 16;
                    break;
                case 1:
                    nextEventID = 17;
                    break;
                case 2:
                    nextEventID = 18;
                    break;
                case 3:
                    nextEventID = 19;
                    break;
                case 4:
                    nextEventID = 20;
                    break;
                case 5:
                    nextEventID = 21;
                    break;
                case 6:
                    nextEventID = 22;
                    break;
                case 7:
                    nextEventID = 23;
                    break;
                case 8:
                    nextEventID = 24;
                    break;
                case 9:
                    nextEventID = 10;
                    break;
                case 10:
                    nextEventID = 11;
                    break;
                case 11:
                    nextEventID = 12;
                    break;
                case 12:
                    nextEventID = 13;
                    break;
                case 13:
                    nextEventID = 14;
                    break;
                case 14:
                    nextEventID = 15;
                    break;
                case 15:
                    nextEventID = 16;
                    break;
                case 16:
                    nextEventID = 1;
                    break;
                case 17:
                    nextEventID = 2;
                    break;
                case 18:
                    nextEventID = 3;
                    break;
                case 19:
                    nextEventID = 4;
                    break;
                case 20:
                    nextEventID = 5;
                    break;
                case 21:
                    nextEventID = 6;
                    break;
                case 22:
                    nextEventID = 7;
                    break;
                case 23:
                    nextEventID = 8;
                    break;
                case 24:
                    nextEventID = 9;
                    break;
                default:
                    Debug.LogError("previous eventID invalid: " + SaveGameController.currentData.previousEventID);
                    break;
            }
        }
        else if (SaveGameController.currentData.currentMap == 1)
        {
            // Map 1 chain: 1 -> 25 -> 2 -> 26 -> ... -> 11 -> 35 -> 12 -> 13 -> 14 -> 15 -> 16 ->
            // 1, interleaving shared events 1 to 11 with map events 25 to 35. There is no case for
            // 101 or for map 0's events 17 to 24, so those reach the default and give -1.
            switch (SaveGameController.currentData.previousEventID)
            {
                case 0:
                    // Range(25, 35) gives 25 to 34; event 35 is only reached from event 11.
                    nextEventID = UnityEngine.Random.Range(25, 35);
                    break;
                case 100:
                    nextEventID = UnityEngine.Random.Range(25, 35);
                    break;
                  
                case 102:
                    nextEventID = 11;
                    break;
                case 103:
                    nextEventID = 1;
                    break;
                case 104:
                    nextEventID = 16;
                    break;
                case 1:
                    nextEventID = 25;
                    break;
                case 2:
                    nextEventID = 26;
                    break;
                case 3:
                    nextEventID = 27;
                    break;
                case 4:
                    nextEventID = 28;
                    break;
                case 5:
                    nextEventID = 29;
                    break;
                case 6:
                    nextEventID = 30;
                    break;
                case 7:
                    nextEventID = 31;
                    break;
                case 8:
                    nextEventID = 32;
                    break;
                case 9:
                    nextEventID = 33;
                    break;
                case 10:
                    nextEventID = 34;
                    break;
                case 11:
                    nextEventID = 35;
                    break;
                case 12:
                    nextEventID = 13;
                    break;
                case 13:
                    nextEventID = 14;
                    break;
                case 14:
                    nextEventID = 15;
                    break;
                case 15:
                    nextEventID = 16;
                    break;
                case 16:
                    nextEventID = 1;
                    break;
                case 25:
                    nextEventID = 2;
                    break;
                case 26:
                    nextEventID = 3;
                    break;
                case 27:
                    nextEventID = 4;
                    break;
                case 28:
                    nextEventID = 5;
                    break;
                case 29:
                    nextEventID = 6;
                    break;
                case 30:
                    nextEventID = 7;
                    break;
                case 31:
                    nextEventID = 8;
                    break;
                case 32:
                    nextEventID = 9;
                    break;
                case 33:
                    nextEventID = 10;
                    break;
                case 34:
                    nextEventID = 11;
                    break;
                case 35:
                    nextEventID = 12;
                    break;
                default:
                    Debug.LogError("previous eventID invalid: " + SaveGameController.currentData.previousEventID);
                    break;
            }
        }
        else if (SaveGameController.currentData.currentMap == 2)
        {
            // Map 2 chain: 1 -> 36 -> 2 -> 37 -> ... -> 12 -> 47 -> 13 -> 14 -> 15 -> 16 -> 1,
            // interleaving shared events 1 to 12 with map events 36 to 47. 101 and the other maps'
            // events are not listed and reach the default.
            switch (SaveGameController.currentData.previousEventID)
            {
                case 0:
                    // Range(36, 47) gives 36 to 46; event 47 is only reached from event 12.
                    nextEventID = UnityEngine.Random.Range(36, 47);
                    break;
                case 100:
                    nextEventID = UnityEngine.Random.Range(36, 47);
                    break;
                case 102:
                    nextEventID = 11;
                    break;
                case 103:
                    nextEventID = 1;
                    break;
                case 104:
                    nextEventID = 16;
                    break;
                case 1:
                    nextEventID = 36;
                    break;
                case 2:
                    nextEventID = 37;
                    break;
                case 3:
                    nextEventID = 38;
                    break;
                case 4:
                    nextEventID = 39;
                    break;
                case 5:
                    nextEventID = 40;
                    break;
                case 6:
                    nextEventID = 41;
                    break;
                case 7:
                    nextEventID = 42;
                    break;
                case 8:
                    nextEventID = 43;
                    break;
                case 9:
                    nextEventID = 44;
                    break;
                case 10:
                    nextEventID = 45;
                    break;
                case 11:
                    nextEventID = 46;
                    break;
                case 12:
                    nextEventID = 47;
                    break;
                case 13:
                    nextEventID = 14;
                    break;
                case 14:
                    nextEventID = 15;
                    break;
                case 15:
                    nextEventID = 16;
                    break;
                case 16:
                    nextEventID = 1;
                    break;
                case 36:
                    nextEventID = 2;
                    break;
                case 37:
                    nextEventID = 3;
                    break;
                case 38:
                    nextEventID = 4;
                    break;
                case 39:
                    nextEventID = 5;
                    break;
                case 40:
                    nextEventID = 6;
                    break;
                case 41:
                    nextEventID = 7;
                    break;
                case 42:
                    nextEventID = 8;
                    break;
                case 43:
                    nextEventID = 9;
                    break;
                case 44:
                    nextEventID = 10;
                    break;
                case 45:
                    nextEventID = 11;
                    break;
                case 46:
                    nextEventID = 12;
                    break;
                case 47:
                    nextEventID = 13;
                    break;
                default:
                    Debug.LogError("previous eventID invalid: " + SaveGameController.currentData.previousEventID);
                    break;
            }
        }

        // -1 here means no branch set a value: either an unlisted previousEventID or a map outside
        // 0 to 2.
        return nextEventID;
    }
}

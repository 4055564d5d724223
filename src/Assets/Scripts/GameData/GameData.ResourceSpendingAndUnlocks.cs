/*
 * Deducts resource amounts from the shared save record SaveGameController.currentData, and decides
 * from building progress whether a resource type is available on the current map.
 * spendResourceByType maps an integer type id and an andAbove flag to one branch of an if/else
 * chain. That branch either drains a family of four tiered fields from the lowest tier up or
 * subtracts the whole amount from a single field. getResourceUnlockValue reads
 * currentData.currentMap and compares getBuildingStatus results for fixed building ids against
 * per-resource thresholds. Both methods act on whatever record currentData holds when they are
 * called, and neither returns a balance.
 */
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using UnityEngine;
using UnityEngine.UI;

public partial class GameData
{
	/// <summary>
	/// Exactly one branch runs per call, and the first matching condition wins, so branch order is
	/// significant. When andAbove is true, ids such as 6, 10 or 13 reach a cascading branch before
	/// the single-field branches further down are tested. When it is false, they fall through to
	/// the single-field branch for that id. Ids 1, 2, 3 and 67 cascade whatever the flag says. An
	/// id that matches no branch changes nothing.
	/// </summary>
	public static void spendResourceByType(int type, long amount, bool andAbove)
    {
        // amountLeft is what still has to be taken from the fields not yet visited in a cascading
        // branch; each step lowers it by the amount just taken.
        long amountLeft = amount;
        // Holds the amount taken from the current field only, and is reassigned at each step of a
        // cascade, so it never holds a running total.
        long amountSpent = 0;
        if ((((type == 1) || (andAbove && (type == 6))) || (andAbove && (type == 10))) || (andAbove && (type == 13)))
        {
            // Cascade over all four wood tiers, starting at tier 1. Each step takes the smaller of
            // the field's balance and amountLeft. Example: amount 100 with tiers holding 30, 50,
            // 40 and 10 takes 30 (left 70), then 50 (left 20), then 20 (tier 3 keeps 20), then 0.
            // If the four tiers together hold less than the amount, each is emptied and the rest
            // is not deducted.
            amountSpent = (long)Mathf.Min((float)SaveGameController.currentData.resourceCollectedWoodType1, (float)amountLeft);
            SaveGameController.currentData.resourceCollectedWoodType1 -= amountSpent;
            amountLeft -= amountSpent;
            amountSpent = (long)Mathf.Min((float)SaveGameController.currentData.resourceCollectedWoodType2, (float)amountLeft);
            SaveGameController.currentData.resourceCollectedWoodType2 -= amountSpent;
            amountLeft -= amountSpent;
            amountSpent = (long)Mathf.Min((float)SaveGameController.currentData.resourceCollectedWoodType3, (float)amountLeft);
            SaveGameController.currentData.resourceCollectedWoodType3 -= amountSpent;
            amountLeft -= amountSpent;
            amountSpent = (long)Mathf.Min((float)SaveGameController.currentData.resourceCollectedWoodType4, (float)amountLeft);
            SaveGameController.currentData.resourceCollectedWoodType4 -= amountSpent;
            // Mathf.Min works on float, so both operands are converted from long and the result is
            // cast back. float holds whole numbers exactly only up to 16,777,216, so balances or
            // amounts above that are compared and subtracted in rounded form.
            amountLeft -= amountSpent;
        }
        else if ((andAbove && (type == 7)) || (andAbove && (type == 11)))
        {
            // Ids 7 and 11 with andAbove start the wood cascade at tier 2, so tier 1 is never
            // touched. Example: amount 60 with tier 2 at 40 and tier 3 at 100 takes 40, then 20.
            amountSpent = (long)Mathf.Min((float)SaveGameController.currentData.resourceCollectedWoodType2, (float)amountLeft);
            SaveGameController.currentData.resourceCollectedWoodType2 -= amountSpent;
            amountLeft -= amountSpent;
            amountSpent = (long)Mathf.Min((float)SaveGameController.currentData.resourceCollectedWoodType3, (float)amountLeft);
            SaveGameController.currentData.resourceCollectedWoodType3 -= amountSpent;
            amountLeft -= amountSpent;
            amountSpent = (long)Mathf.Min((float)SaveGameController.currentData.resourceCollectedWoodType4, (float)amountLeft);
            SaveGameController.currentData.resourceCollectedWoodType4 -= amountSpent;
            amountLeft -= amountSpent;
        }
        else if ((andAbove && (type == 8)))
        {
            // Id 8 with andAbove draws only on wood tiers 3 and 4, lowest first.
            amountSpent = (long)Mathf.Min((float)SaveGameController.currentData.resourceCollectedWoodType3, (float)amountLeft);
            SaveGameController.currentData.resourceCollectedWoodType3 -= amountSpent;
            amountLeft -= amountSpent;
            amountSpent = (long)Mathf.Min((float)SaveGameController.currentData.resourceCollectedWoodType4, (float)amountLeft);
            SaveGameController.currentData.resourceCollectedWoodType4 -= amountSpent;
            amountLeft -= amountSpent;
        }
        else if ((type == 2) || (andAbove && (type == 14)))
        {
            // Ore counterpart of the full wood cascade: id 2, or id 14 with andAbove, drains ore
            // tiers 1 to 4 in order.
            amountSpent = (long)Mathf.Min((float)SaveGameController.currentData.resourceCollectedOreType1, (float)amountLeft);
            SaveGameController.currentData.resourceCollectedOreType1 -= amountSpent;
            amountLeft -= amountSpent;
            amountSpent = (long)Mathf.Min((float)SaveGameController.currentData.resourceCollectedOreType2, (float)amountLeft);
            SaveGameController.currentData.resourceCollectedOreType2 -= amountSpent;
            amountLeft -= amountSpent;
            amountSpent = (long)Mathf.Min((float)SaveGameController.currentData.resourceCollectedOreType3, (float)amountLeft);
            SaveGameController.currentData.resourceCollectedOreType3 -= amountSpent;
            amountLeft -= amountSpent;
            amountSpent = (long)Mathf.Min((float)SaveGameController.currentData.resourceCollectedOreType4, (float)amountLeft);
            SaveGameController.currentData.resourceCollectedOreType4 -= amountSpent;
            amountLeft -= amountSpent;
        }
        else if ((andAbove && (type == 15)))
        {
            // Id 15 with andAbove skips ore tier 1 and cascades across tiers 2, 3 and 4.
            amountSpent = (long)Mathf.Min((float)SaveGameController.currentData.resourceCollectedOreType2, (float)amountLeft);
            SaveGameController.currentData.resourceCollectedOreType2 -= amountSpent;
            amountLeft -= amountSpent;
            amountSpent = (long)Mathf.Min((float)SaveGameController.currentData.resourceCollectedOreType3, (float)amountLeft);
            SaveGameController.currentData.resourceCollectedOreType3 -= amountSpent;
            amountLeft -= amountSpent;
            amountSpent = (long)Mathf.Min((float)SaveGameController.currentData.resourceCollectedOreType4, (float)amountLeft);
            SaveGameController.currentData.resourceCollectedOreType4 -= amountSpent;
            amountLeft -= amountSpent;
        }
        else if ((andAbove && (type == 16)))
        {
            // Id 16 with andAbove takes from ore tier 3 first and moves on to tier 4 only for the
            // part tier 3 could not cover.
            amountSpent = (long)Mathf.Min((float)SaveGameController.currentData.resourceCollectedOreType3, (float)amountLeft);
            SaveGameController.currentData.resourceCollectedOreType3 -= amountSpent;
            amountLeft -= amountSpent;
            amountSpent = (long)Mathf.Min((float)SaveGameController.currentData.resourceCollectedOreType4, (float)amountLeft);
            SaveGameController.currentData.resourceCollectedOreType4 -= amountSpent;
            amountLeft -= amountSpent;
        }
        else if ((type == 3) || (andAbove && (type == 18)))
        {
            // Meat cascade over all four tiers, chosen by id 3 or by id 18 with andAbove,
            // following the same smallest-of-balance-and-remainder rule as the wood branch.
            amountSpent = (long)Mathf.Min((float)SaveGameController.currentData.resourceCollectedMeatType1, (float)amountLeft);
            SaveGameController.currentData.resourceCollectedMeatType1 -= amountSpent;
            amountLeft -= amountSpent;
            amountSpent = (long)Mathf.Min((float)SaveGameController.currentData.resourceCollectedMeatType2, (float)amountLeft);
            SaveGameController.currentData.resourceCollectedMeatType2 -= amountSpent;
            amountLeft -= amountSpent;
            amountSpent = (long)Mathf.Min((float)SaveGameController.currentData.resourceCollectedMeatType3, (float)amountLeft);
            SaveGameController.currentData.resourceCollectedMeatType3 -= amountSpent;
            amountLeft -= amountSpent;
            amountSpent = (long)Mathf.Min((float)SaveGameController.currentData.resourceCollectedMeatType4, (float)amountLeft);
            SaveGameController.currentData.resourceCollectedMeatType4 -= amountSpent;
            amountLeft -= amountSpent;
        }
        else if ((andAbove && (type == 19)))
        {
            // Id 19 with andAbove starts the meat cascade at tier 2.
            amountSpent = (long)Mathf.Min((float)SaveGameController.currentData.resourceCollectedMeatType2, (float)amountLeft);
            SaveGameController.currentData.resourceCollectedMeatType2 -= amountSpent;
            amountLeft -= amountSpent;
            amountSpent = (long)Mathf.Min((float)SaveGameController.currentData.resourceCollectedMeatType3, (float)amountLeft);
            SaveGameController.currentData.resourceCollectedMeatType3 -= amountSpent;
            amountLeft -= amountSpent;
            amountSpent = (long)Mathf.Min((float)SaveGameController.currentData.resourceCollectedMeatType4, (float)amountLeft);
            SaveGameController.currentData.resourceCollectedMeatType4 -= amountSpent;
            amountLeft -= amountSpent;
        }
        else if ((andAbove && (type == 20)))
        {
            // Id 20 with andAbove drains meat tier 3 and then tier 4.
            amountSpent = (long)Mathf.Min((float)SaveGameController.currentData.resourceCollectedMeatType3, (float)amountLeft);
            SaveGameController.currentData.resourceCollectedMeatType3 -= amountSpent;
            amountLeft -= amountSpent;
            amountSpent = (long)Mathf.Min((float)SaveGameController.currentData.resourceCollectedMeatType4, (float)amountLeft);
            SaveGameController.currentData.resourceCollectedMeatType4 -= amountSpent;
            amountLeft -= amountSpent;
        }
        else if ((((type == 67) || (andAbove && (type == 68))) || (andAbove && (type == 79))))
        {
            // Farming cascade over tiers 1 to 4, chosen by id 67 alone or by ids 68 and 79 with
            // andAbove.
            amountSpent = (long)Mathf.Min((float)SaveGameController.currentData.resourceCollectedFarmingType1, (float)amountLeft);
            SaveGameController.currentData.resourceCollectedFarmingType1 -= amountSpent;
            amountLeft -= amountSpent;
            amountSpent = (long)Mathf.Min((float)SaveGameController.currentData.resourceCollectedFarmingType2, (float)amountLeft);
            SaveGameController.currentData.resourceCollectedFarmingType2 -= amountSpent;
            amountLeft -= amountSpent;
            amountSpent = (long)Mathf.Min((float)SaveGameController.currentData.resourceCollectedFarmingType3, (float)amountLeft);
            SaveGameController.currentData.resourceCollectedFarmingType3 -= amountSpent;
            amountLeft -= amountSpent;
            amountSpent = (long)Mathf.Min((float)SaveGameController.currentData.resourceCollectedFarmingType4, (float)amountLeft);
            SaveGameController.currentData.resourceCollectedFarmingType4 -= amountSpent;
            amountLeft -= amountSpent;
        }
        else if ((andAbove && (type == 71)))
        {
            // Id 71 with andAbove starts the farming cascade at tier 2. Without andAbove, id 71
            // reaches the single-field branch for farming tier 2 further down.
            amountSpent = (long)Mathf.Min((float)SaveGameController.currentData.resourceCollectedFarmingType2, (float)amountLeft);
            SaveGameController.currentData.resourceCollectedFarmingType2 -= amountSpent;
            amountLeft -= amountSpent;
            amountSpent = (long)Mathf.Min((float)SaveGameController.currentData.resourceCollectedFarmingType3, (float)amountLeft);
            SaveGameController.currentData.resourceCollectedFarmingType3 -= amountSpent;
            amountLeft -= amountSpent;
            amountSpent = (long)Mathf.Min((float)SaveGameController.currentData.resourceCollectedFarmingType4, (float)amountLeft);
            SaveGameController.currentData.resourceCollectedFarmingType4 -= amountSpent;
            amountLeft -= amountSpent;
        }
        else if ((andAbove && (type == 70)) || (andAbove && (type == 81)))
        {
            // Ids 70 and 81 with andAbove cascade over farming tiers 3 and 4 only.
            amountSpent = (long)Mathf.Min((float)SaveGameController.currentData.resourceCollectedFarmingType3, (float)amountLeft);
            SaveGameController.currentData.resourceCollectedFarmingType3 -= amountSpent;
            amountLeft -= amountSpent;
            amountSpent = (long)Mathf.Min((float)SaveGameController.currentData.resourceCollectedFarmingType4, (float)amountLeft);
            SaveGameController.currentData.resourceCollectedFarmingType4 -= amountSpent;
            amountLeft -= amountSpent;
        }
        else if ((type == 6))
        {
            // From here on, each branch takes the full amount from one field with no clamp against
            // its balance and no cascade. Id 6 reaches this line only when andAbove is false.
            SaveGameController.currentData.resourceCollectedWoodType1 -= amount;
        }
        else if ((type == 7))
        {
            SaveGameController.currentData.resourceCollectedWoodType2 -= amount;
        }
        else if ((type == 8))
        {
            SaveGameController.currentData.resourceCollectedWoodType3 -= amount;
        }
        else if ((type == 9))
        {
            SaveGameController.currentData.resourceCollectedWoodType4 -= amount;
        }
        else if ((type == 10))
        {
            // Ids 10 and 13 also subtract from wood tier 1 when andAbove is false, the same field
            // as id 6.
            SaveGameController.currentData.resourceCollectedWoodType1 -= amount;
        }
        else if ((type == 11))
        {
            SaveGameController.currentData.resourceCollectedWoodType2 -= amount;
        }
        else if ((type == 12))
        {
            SaveGameController.currentData.resourceCollectedWoodType3 -= amount;
        }
        else if ((type == 13))
        {
            // With andAbove true, id 13 was already taken by the first branch, so this line runs
            // only when the flag is false.
            SaveGameController.currentData.resourceCollectedWoodType1 -= amount;
        }
        else if ((type == 14))
        {
            // Id 14 without andAbove takes from ore tier 1 only, whereas with andAbove it cascades
            // through all four ore tiers.
            SaveGameController.currentData.resourceCollectedOreType1 -= amount;
        }
        else if ((type == 15))
        {
            SaveGameController.currentData.resourceCollectedOreType2 -= amount;
        }
        else if ((type == 16))
        {
            SaveGameController.currentData.resourceCollectedOreType3 -= amount;
        }
        else if ((type == 17))
        {
            SaveGameController.currentData.resourceCollectedOreType4 -= amount;
        }
        else if ((type == 18))
        {
            SaveGameController.currentData.resourceCollectedMeatType1 -= amount;
        }
        else if ((type == 19))
        {
            SaveGameController.currentData.resourceCollectedMeatType2 -= amount;
        }
        else if ((type == 20))
        {
            SaveGameController.currentData.resourceCollectedMeatType3 -= amount;
        }
        else if ((type == 21))
        {
            SaveGameController.currentData.resourceCollectedMeatType4 -= amount;
        }
        else if ((type == 68))
        {
            // Farming ids map to fields out of numeric order: 68 and 79 use tier 1, 71 uses tier
            // 2, 70 and 81 use tier 3, and 69 uses tier 4.
            SaveGameController.currentData.resourceCollectedFarmingType1 -= amount;
        }
        else if ((type == 71))
        {
            SaveGameController.currentData.resourceCollectedFarmingType2 -= amount;
        }
        else if ((type == 70))
        {
            SaveGameController.currentData.resourceCollectedFarmingType3 -= amount;
        }
        else if ((type == 69))
        {
            SaveGameController.currentData.resourceCollectedFarmingType4 -= amount;
        }
        else if ((type == 79))
        {
            SaveGameController.currentData.resourceCollectedFarmingType1 -= amount;
        }
        else if ((type == 71))
        {
            SaveGameController.currentData.resourceCollectedFarmingType2 -= amount;
        }
        else if ((type == 81))
        {
            SaveGameController.currentData.resourceCollectedFarmingType3 -= amount;
        }
        else if ((type == 5))
        {
            // Gold has a single field and no cascade, so andAbove has no effect for id 5.
            SaveGameController.currentData.resourceCollectedGold -= amount;
        }
        else if ((type == 22))
        {
            // The crafted-good fields from here on receive the amount cast to int. With C#'s
            // default unchecked conversion, an amount outside int range keeps only its low 32 bits
            // before it is subtracted.
            SaveGameController.currentData.resourceCollectedSmithyType1 -= ((int)(amount));
        }
        else if ((type == 23))
        {
            SaveGameController.currentData.resourceCollectedSmithyType2 -= ((int)(amount));
        }
        else if ((type == 24))
        {
            SaveGameController.currentData.resourceCollectedSmithyType3 -= ((int)(amount));
        }
        else if ((type == 25))
        {
            SaveGameController.currentData.resourceCollectedSmithyType4 -= ((int)(amount));
        }
        else if ((type == 26))
        {
            SaveGameController.currentData.resourceCollectedSmithyType5 -= ((int)(amount));
        }
        else if ((type == 27))
        {
            SaveGameController.currentData.resourceCollectedSmithyType6 -= ((int)(amount));
        }
        else if ((type == 28))
        {
            SaveGameController.currentData.resourceCollectedKitchenType1 -= ((int)(amount));
        }
        else if ((type == 29))
        {
            SaveGameController.currentData.resourceCollectedKitchenType2 -= ((int)(amount));
        }
        else if ((type == 30))
        {
            SaveGameController.currentData.resourceCollectedKitchenType3 -= ((int)(amount));
        }
        else if ((type == 31))
        {
            SaveGameController.currentData.resourceCollectedKitchenType4 -= ((int)(amount));
        }
        else if ((type == 72))
        {
            // Ids 72 to 74 map to the three woodwork fields and 75 to 78 to the four fooding
            // fields, each with its own int cast.
            SaveGameController.currentData.resourceCollectedWoodworkType1 -= ((int)(amount));
        }
        else if ((type == 73))
        {
            SaveGameController.currentData.resourceCollectedWoodworkType2 -= ((int)(amount));
        }
        else if ((type == 74))
        {
            SaveGameController.currentData.resourceCollectedWoodworkType3 -= ((int)(amount));
        }
        else if ((type == 75))
        {
            SaveGameController.currentData.resourceCollectedVegFooderyType1 -= ((int)(amount));
        }
        else if ((type == 76))
        {
            SaveGameController.currentData.resourceCollectedVegFooderyType2 -= ((int)(amount));
        }
        else if ((type == 77))
        {
            SaveGameController.currentData.resourceCollectedVegFooderyType3 -= ((int)(amount));
        }
        else if ((type == 78))
        {
            SaveGameController.currentData.resourceCollectedVegFooderyType4 -= ((int)(amount));
        }
        else if ((type == 82))
        {
            // Id 82 subtracts the full amount from ore tier 1, the same field as id 14 without
            // andAbove, and is not part of any cascade.
            SaveGameController.currentData.resourceCollectedOreType1 -= amount;
        }
        else if ((type == 83))
        {
            SaveGameController.currentData.resourceCollectedBrewingType1 -= ((int)(amount));
        }
        else if ((type == 84))
        {
            SaveGameController.currentData.resourceCollectedBrewingType2 -= ((int)(amount));
        }
        else if ((type == 85))
        {
            SaveGameController.currentData.resourceCollectedBrewingType3 -= ((int)(amount));
        }
        else if ((type == 86))
        {
            SaveGameController.currentData.resourceCollectedBrewingType4 -= ((int)(amount));
        }
        else if ((type == 87))
        {
            SaveGameController.currentData.resourceCollectedBrewingType5 -= ((int)(amount));
        }
        else if ((type == 88))
        {
            SaveGameController.currentData.resourceCollectedBrewingType6 -= ((int)(amount));
        }
        else if ((type == 89))
        {
            SaveGameController.currentData.resourceCollectedClothingType1 -= ((int)(amount));
        }
        else if ((type == 90))
        {
            SaveGameController.currentData.resourceCollectedClothingType2 -= ((int)(amount));
        }
        else if ((type == 91))
        {
            SaveGameController.currentData.resourceCollectedClothingType3 -= ((int)(amount));
        }
        else if ((type == 92))
        {
            SaveGameController.currentData.resourceCollectedClothingType4 -= ((int)(amount));
        }
        else if ((type == 93))
        {
            SaveGameController.currentData.resourceCollectedClothingType5 -= ((int)(amount));
        }
        else if ((type == 94))
        {
            SaveGameController.currentData.resourceCollectedClothingType6 -= ((int)(amount));
        }
        else if ((type == 32))
        {
            // Ids 32 to 47 map one-to-one onto special fields 1 to 16, subtracting the amount as a
            // long without a cast.
            SaveGameController.currentData.resourceCollectedSpecialType1 -= amount;
        }
        else if ((type == 33))
        {
            SaveGameController.currentData.resourceCollectedSpecialType2 -= amount;
        }
        else if ((type == 34))
        {
            SaveGameController.currentData.resourceCollectedSpecialType3 -= amount;
        }
        else if ((type == 35))
        {
            SaveGameController.currentData.resourceCollectedSpecialType4 -= amount;
        }
        else if ((type == 36))
        {
            SaveGameController.currentData.resourceCollectedSpecialType5 -= amount;
        }
        else if ((type == 37))
        {
            SaveGameController.currentData.resourceCollectedSpecialType6 -= amount;
        }
        else if ((type == 38))
        {
            SaveGameController.currentData.resourceCollectedSpecialType7 -= amount;
        }
        else if ((type == 39))
        {
            SaveGameController.currentData.resourceCollectedSpecialType8 -= amount;
        }
        else if ((type == 40))
        {
            SaveGameController.currentData.resourceCollectedSpecialType9 -= amount;
        }
        else if ((type == 41))
        {
            SaveGameController.currentData.resourceCollectedSpecialType10 -= amount;
        }
        else if ((type == 42))
        {
            SaveGameController.currentData.resourceCollectedSpecialType11 -= amount;
        }
        else if ((type == 43))
        {
            SaveGameController.currentData.resourceCollectedSpecialType12 -= amount;
        }
        else if ((type == 44))
        {
            SaveGameController.currentData.resourceCollectedSpecialType13 -= amount;
        }
        else if ((type == 45))
        {
            SaveGameController.currentData.resourceCollectedSpecialType14 -= amount;
        }
        else if ((type == 46))
        {
            SaveGameController.currentData.resourceCollectedSpecialType15 -= amount;
        }
        else if ((type == 47))
        {
            SaveGameController.currentData.resourceCollectedSpecialType16 -= amount;
        }
        else if ((type == 48))
        {
            // Ids 48 to 58 go back to the start of the special fields. 48 to 51 map to special 1
            // to 4, and 52 onward maps to special 6 and up, so special 5 is reachable only through
            // id 36.
            SaveGameController.currentData.resourceCollectedSpecialType1 -= amount;
        }
        else if ((type == 49))
        {
            SaveGameController.currentData.resourceCollectedSpecialType2 -= amount;
        }
        else if ((type == 50))
        {
            SaveGameController.currentData.resourceCollectedSpecialType3 -= amount;
        }
        else if ((type == 51))
        {
            SaveGameController.currentData.resourceCollectedSpecialType4 -= amount;
        }
        else if ((type == 52))
        {
            SaveGameController.currentData.resourceCollectedSpecialType6 -= amount;
        }
        else if ((type == 53))
        {
            SaveGameController.currentData.resourceCollectedSpecialType7 -= amount;
        }
        else if ((type == 54))
        {
            SaveGameController.currentData.resourceCollectedSpecialType8 -= amount;
        }
        else if ((type == 55))
        {
            SaveGameController.currentData.resourceCollectedSpecialType9 -= amount;
        }
        else if ((type == 56))
        {
            SaveGameController.currentData.resourceCollectedSpecialType10 -= amount;
        }
        else if ((type == 57))
        {
            SaveGameController.currentData.resourceCollectedSpecialType11 -= amount;
        }
        else if ((type == 58))
        {
            SaveGameController.currentData.resourceCollectedSpecialType12 -= amount;
        }
        else if ((type == 59))
        {
            // Ids 59 to 66 repeat the pattern of 48 onward on special fields 1 to 4 and 6 to 9.
            // Several ids therefore draw on the same balance.
            SaveGameController.currentData.resourceCollectedSpecialType1 -= amount;
        }
        else if ((type == 60))
        {
            SaveGameController.currentData.resourceCollectedSpecialType2 -= amount;
        }
        else if ((type == 61))
        {
            SaveGameController.currentData.resourceCollectedSpecialType3 -= amount;
        }
        else if ((type == 62))
        {
            SaveGameController.currentData.resourceCollectedSpecialType4 -= amount;
        }
        else if ((type == 63))
        {
            SaveGameController.currentData.resourceCollectedSpecialType6 -= amount;
        }
        else if ((type == 64))
        {
            SaveGameController.currentData.resourceCollectedSpecialType7 -= amount;
        }
        else if ((type == 65))
        {
            SaveGameController.currentData.resourceCollectedSpecialType8 -= amount;
        }
        else if ((type == 66))
        {
            SaveGameController.currentData.resourceCollectedSpecialType9 -= amount;
        }
    }
    /// <summary>
    /// Returns true only when the current map has a rule for resourceType and the linked building
    /// has reached that rule's level. Any id with no rule on the current map gives false, as does a
    /// currentMap value other than 0, 1 or 2. Example: on map 0 with building 13 at status 5, type
    /// 8 passes because 5 &gt; 4, type 9 fails because 5 is not greater than 5, and type 7 passes.
    /// </summary>
    public static bool getResourceUnlockValue(int resourceType)
    {
        // Starts false and is only ever set to true, never reset. Because each rule tests a single
        // resourceType, the order of the checks does not change the result.
        bool value = false;
        // Only one of the three map blocks can run, because each compares the same currentMap
        // value. The same resource id can therefore carry different rules per map: 11 and 12
        // depend on building 35 on map 1 and on building 67 on map 2.
        if ((SaveGameController.currentData.currentMap == 0))
        {
            // Tiered unlocks use a strict greater-than on the building's status. A higher tier
            // needs a higher status from the same building, such as levels above 3, 4 and 5 for
            // wood ids 7, 8 and 9.
            if (((resourceType == 7) && (getBuildingStatus(13) > 3)))
            {
                value = true;
            }
            if (((resourceType == 8) && (getBuildingStatus(13) > 4)))
            {
                value = true;
            }
            if (((resourceType == 9) && (getBuildingStatus(13) > 5)))
            {
                value = true;
            }
            // The first tier of ore (14) and of meat (18) unlocks only when buildings 2 and 3,
            // respectively, equal BuildingStatus.completelyFixed, compared as an int. This is an
            // equality test, not a threshold.
            if (((resourceType == 14) && (getBuildingStatus(2) == (int)BuildingStatus.completelyFixed)))
            {
                value = true;
            }
            if (((resourceType == 15) && (getBuildingStatus(14) > 1)))
            {
                value = true;
            }
            if (((resourceType == 16) && (getBuildingStatus(14) > 3)))
            {
                value = true;
            }
            if (((resourceType == 17) && (getBuildingStatus(14) > 5)))
            {
                value = true;
            }
            if (((resourceType == 18) && (getBuildingStatus(3) == (int)BuildingStatus.completelyFixed)))
            {
                value = true;
            }
            if (((resourceType == 19) && (getBuildingStatus(15) > 1)))
            {
                value = true;
            }
            if (((resourceType == 20) && (getBuildingStatus(15) > 2)))
            {
                value = true;
            }
            if (((resourceType == 21) && (getBuildingStatus(15) > 3)))
            {
                value = true;
            }
        }
        // Map 1 covers wood ids 11 and 12 through building 35, and farming ids 68, 71, 70 and 69
        // through buildings 27 and 36.
        if ((SaveGameController.currentData.currentMap == 1))
        {
            if (((resourceType == 11) && (getBuildingStatus(35) > 1)))
            {
                value = true;
            }
            if (((resourceType == 12) && (getBuildingStatus(35) > 2)))
            {
                value = true;
            }
            // Farming id 68 requires building 27 to equal completelyFixed exactly. The later
            // farming tiers 71, 70 and 69 then step up with building 36 above 1, 2 and 3.
            if (((resourceType == 68) && (getBuildingStatus(27) == (int)BuildingStatus.completelyFixed)))
            {
                value = true;
            }
            if (((resourceType == 71) && (getBuildingStatus(36) > 1)))
            {
                value = true;
            }
            if (((resourceType == 70) && (getBuildingStatus(36) > 2)))
            {
                value = true;
            }
            if (((resourceType == 69) && (getBuildingStatus(36) > 3)))
            {
                value = true;
            }
        }
        // Map 2 reuses some ids from map 1 with other buildings. Id 71 depends on building 66
        // here, not 36, and ids 11 and 12 depend on building 67.
        if ((SaveGameController.currentData.currentMap == 2))
        {
            if (((resourceType == 79) && (getBuildingStatus(53) == (int)BuildingStatus.completelyFixed)))
            {
                value = true;
            }
            // On this map id 71 opens when building 66 passes 1 and id 81 when it passes 2, while
            // id 79 needs building 53 to equal completelyFixed.
            if (((resourceType == 71) && (getBuildingStatus(66) > 1)))
            {
                value = true;
            }
            if (((resourceType == 81) && (getBuildingStatus(66) > 2)))
            {
                value = true;
            }
            if (((resourceType == 13) && (getBuildingStatus(54) == (int)BuildingStatus.completelyFixed)))
            {
                value = true;
            }
            if (((resourceType == 11) && (getBuildingStatus(67) > 1)))
            {
                value = true;
            }
            if (((resourceType == 12) && (getBuildingStatus(67) > 2)))
            {
                value = true;
            }
        }
        // The result is computed fresh from currentMap and building statuses on every call and is
        // not stored, so it changes as soon as either changes.
        return value;
    }
}

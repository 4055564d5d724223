/*
 * Maps a numeric building ID and a status value to a fixed display string that describes a
 * building or one of its upgrades. One static switch covers IDs 0 through 77: some IDs return a
 * single string whatever the status is, and tiered IDs choose a string by status. Tiered IDs start
 * at status 1, and every status above the last tier returns the last tier's text. Nothing is
 * stored or shared between calls. The only side effect is an error log for an unknown ID, written
 * through Debug from the UnityEngine import, and any unmatched input returns an empty string.
 */
using UnityEngine;

public partial class GameData
{
    /* Descriptions to be used for building upgrades. */
    public static string getBuildingDescription(int buildingID, int buildingStatus)
    {
        // Starting from string.Empty means any pair that no branch matches returns "" rather than
        // null. That includes a tiered ID with status 0 or a negative status, and an ID outside 0
        // to 77.
        string description = string.Empty;
        // The switch chooses on buildingID alone, and buildingStatus is read only inside the
        // tiered cases. Every case body ends in break, so exactly one body runs and nothing falls
        // through to the next case.
        switch (buildingID)
        {
            // Cases 0 through 9 never read buildingStatus. For example, (3, 0), (3, 1) and (3, 99)
            // all return the same lakeside gathering text.
            case 0: // Woodsmen
                description = "Allows you to hire woodsmen to get wood for you.";
                break;
            case 1: // Trader's Hut
                description = "Allows you to sell resources for coin.";
                break;
            case 2: // Tin Mine
                description = "Unlock the ability to gather ore.";
                break;
            case 3: // Lakeside
                description = "Unlock the ability to gather fish.";
                break;
            case 4: // Forest Mound
                description = "Unlock the ability to gather loot.";
                break;
            case 5: // Mining
                // Cases 0, 5, 6 and 7 use a parallel "Allows you to hire ..." wording, while cases
                // 2, 3 and 4 use "Unlock the ability to ...".
                description = "Allows you to hire diggers to get ore for you.";
                break;
            case 6: // Fishing
                description = "Allows you to hire hunters to get fish for you.";
                break;
            case 7: // Warriors
                description = "Allows you to hire warriors to gather loot for you.";
                break;
            case 8: // Smithy
                description = "Unlocks the ability to perform metalworking.";
                break;
            case 9: // Kitchen
                description = "Unlocks the ability to cook food.";
                break;
            // This is the first tiered case. Statuses 1 to 6 each select their own text, and the
            // final branch uses >= 7, so (10, 5) gives the furnace text and (10, 12) still gives
            // the bigger-smithy text. A status of 0 or below matches no branch, so the method
            // returns "".
            case 10: // Smithy upgrades
                if (buildingStatus == 1)
                {
                    // Tiers 1 to 4 name tool unlocks, and tiers 5 and up name time reductions.
                    // This method only returns the wording and changes no timing itself.
                    description = "Unlock iron adzes at the smithy.";
                }
                else if (buildingStatus == 2)
                {
                    description = "Unlock iron chisels at the smithy.";
                }
                else if (buildingStatus == 3)
                {
                    description = "Unlock steel saws at the smithy.";
                }
                else if (buildingStatus == 4)
                {
                    description = "Unlock steel augers at the smithy.";
                }
                else if (buildingStatus == 5)
                {
                    description = "Construct a new furnace! (reduce time to smith).";
                }
                else if (buildingStatus == 6)
                {
                    description = "Construct a new anvil! (reduce time to smith).";
                }
                else if (buildingStatus >= 7)
                {
                    description = "Build a bigger smithy! (reduce time to smith).";
                }
                break;
            // This case has three tiers: status 1 gives nets, 2 gives tracking, and 3 or above
            // gives trapping. For example, (11, 2) returns the tracking text, and (11, 0) returns
            // "".
            case 11: // Mead Hall upgrades
                if (buildingStatus == 1)
                {
                    description = "Give nets to the hunters (reduce time to gather).";
                }
                else if (buildingStatus == 2)
                {
                    description = "Hunters learn tracking (reduce time to gather).";
                }
                else if (buildingStatus >= 3)
                {
                    description = "Hunters learn trapping (reduce time to gather).";
                }
                break;
            // Status is not checked here, so every value, including 0 and negatives, yields this
            // one string. That differs from the tiered cases on either side.
            case 12: // Mote upgrades
                description = "Reduce the time it takes to gather and produce for all!";
                break;
            // This case has six tiers. Statuses 1 and 2 describe tool upgrades, 3 to 5 describe
            // new log types, and 6 or more returns the selkiefolk text. That last text acts as the
            // cap, so (13, 10) also returns it.
            case 13: // Woodsmen upgrades
                if (buildingStatus == 1)
                {
                    description = "Deploy bronze hatchets to the woodsmen (reduce time to gather).";
                }
                else if (buildingStatus == 2)
                {
                    description = "Deploy iron adzes to the woodsmen (reduce time to gather).";
                }
                else if (buildingStatus == 3)
                {
                    description = "Locate oak trees (unlock oak logs as a gatherable resource).";
                }
                else if (buildingStatus == 4)
                {
                    description = "Locate willow trees (unlock willow logs as a gatherable resource).";
                }
                else if (buildingStatus == 5)
                {
                    description = "Locate chesnut trees (unlock teak logs as a gatherable resource).";
                }
                else if (buildingStatus >= 6)
                {
                    description = "Discoverd Selkiefolk! (unlocks selkiefolk, which can be faught for loot)";
                }
                break;
            // The tin mine tiers alternate between locating an ore and equipping miners: status 1,
            // 3 and 5 locate, and 2 and 4 equip. Status 5 and everything above it returns the coal
            // text.
            case 14: // Tin mine upgrades
                if (buildingStatus == 1)
                {
                    description = "Locate tin ore (unlock tin ore as a gatherable resource).";
                }
                else if (buildingStatus == 2)
                {
                    description = "Deploy bronze pickaxes to the miners (reduce time to gather).";
                }
                else if (buildingStatus == 3)
                {
                    description = "Locate iron ore (unlock iron ore as a gatherable resource).";
                }
                else if (buildingStatus == 4)
                {
                    description = "Deploy iron chisels to the miners (reduce time to gather).";
                }
                else if (buildingStatus >= 5)
                {
                    description = "Locate coal (unlock coal as a gatherable resource).";
                }
                break;
            // Statuses 1, 2 and 3 map in order to goat, boar and bear. Any status of 3 or more
            // repeats the bear text, and 0 gives "".
            case 15: // Lakeside upgrades
                if (buildingStatus == 1)
                {
                    description = "Discover mountain goats (unlock goat meat as a gatherable resource).";
                }
                else if (buildingStatus == 2)
                {
                    description = "Discover boar (unlock boar meat as a gatherable resource).";
                }
                else if (buildingStatus >= 3)
                {
                    description = "Discover bears (unlock bear meat as a gatherable resource).";
                }
                break;
            // This case has three tiers. The gold amounts inside tiers 2 and 3 are plain text:
            // this method returns the string and grants nothing itself.
            case 16: // Barrow upgrades
                if (buildingStatus == 1)
                {
                    description = "Learn bonecrafting (increase the sell value of bones).";
                }
                else if (buildingStatus == 2)
                {
                    description = "Viking burial (one-off reward of 200k gold).";
                }
                else if (buildingStatus >= 3)
                {
                    description = "Extravagant viking burial (one-off reward of 500k gold).";
                }
                break;
            // There are seven training levels, and their texts differ only in the level number.
            // Because the final branch is >= 7, a status such as 20 still returns the level 7
            // text, so the level shown never goes past 7.
            case 17: // Combat upgrades
                if (buildingStatus == 1)
                {
                    description = "Combat training level 1 (reduce time for warriors to gather).";
                }
                else if (buildingStatus == 2)
                {
                    description = "Combat training level 2 (reduce time for warriors to gather).";
                }
                else if (buildingStatus == 3)
                {
                    description = "Combat training level 3 (reduce time for warriors to gather).";
                }
                else if (buildingStatus == 4)
                {
                    description = "Combat training level 4 (reduce time for warriors to gather).";
                }
                else if (buildingStatus == 5)
                {
                    description = "Combat training level 5 (reduce time for warriors to gather).";
                }
                else if (buildingStatus == 6)
                {
                    description = "Combat training level 6 (reduce time for warriors to gather).";
                }
                else if (buildingStatus >= 7)
                {
                    description = "Combat training level 7 (reduce time for warriors to gather).";
                }
                break;
            // This case has five tiers. Statuses 1, 3, 4 and 5 describe something that starts
            // generating, and status 2 adds a creature to fight. Status 5 and above all return the
            // last shrine text.
            case 18: // Village Shrines
                if (buildingStatus == 1)
                {
                    description = "Add a shrine to Odin! (starts generation of runestones).";
                }
                else if (buildingStatus == 2)
                {
                    description = "Learn to spot Finfolk! (add finfolk to the list of creatures warriors will fight).";
                }
                else if (buildingStatus == 3)
                {
                    description = "Add a shrine to Frigg (starts generation of wooden boxs).";
                }
                else if (buildingStatus == 4)
                {
                    description = "Summon Audumbla, the primeval cow (starts generation of milk).";
                }
                else if (buildingStatus >= 5)
                {
                    description = "Add a shrine to Buldur (starts generation of torches).";
                }
                break;
            // This case has two tiers: status 1 returns the +10 text, and any status of 2 or more
            // returns the +20 text. The coin rates appear only inside the strings; nothing is
            // computed from them here.
            case 19: // Church Upgrades
                if (buildingStatus == 1)
                {
                    description = "Force monks to donate coin (+10 coins / 15 sec).";
                }
                else if (buildingStatus >= 2)
                {
                    description = "Force monks to donate more coin (+20 coins / 15 sec).";
                }
                break;
            // This case has six tiers, and the inline remarks on tiers 1 to 4 and 6 restate what
            // each string says. Tiers 4 and 6 both start with "Decipher language" and differ only
            // in which source drops the maps, so the exact status decides which one is returned.
            case 20: // Steam Baths Upgrades
                if (buildingStatus == 1) // Add Witches to the list of enemies warriors fight.
                {
                    description = "Add witches to the list of creatures warriors will fight.";
                }
                else if (buildingStatus == 2) // Passively generate poetry!
                {
                    description = "Build Bragi's firepit (starts generation of poems to sell).";
                }
                else if (buildingStatus == 3) // Add mermen to list of enemies warriors fight.
                {
                    description = "Learn about Mermen! (adds Mermen a creatures warriors will hunt).";
                }
                else if (buildingStatus == 4) // Add maps to the list of drops from the monks.
                {
                    description = "Decipher language (adds maps to list of drops from monks).";
                }
                else if (buildingStatus == 5)
                {
                    // Tier 5 is a one-off reward described in text only. Status 6 and anything
                    // higher returns the mermen-map text.
                    description = "Learn about Pict stories (one-off reward of 5k robes).";
                }
                else if (buildingStatus >= 6) // Add maps to the list of drops from the mermen.
                {
                    description = "Decipher language (add maps to list of drops from mermen).";
                }
                break;
            // Cases 21 and 22 each return one string for every status, like the untiered cases
            // earlier.
            case 21: // Smokehouse
                description = "Build the smokehouse (unlocks smoked bear at kitchen).";
                break;
            case 22: // Rune stone monument
                description = "Locate the Giants (Add Giants to the list of creatures warriors will fight).";
                break;
            // This case has two tiers: status 1 returns the trade-ship text, and 2 or higher
            // returns the bannerboat event text.
            case 23: // Standing stone upgrades
                if (buildingStatus == 1)
                {
                    description = "Attract viking trade ships (allows poems to be sold).";
                }
                else if (buildingStatus >= 2)
                {
                    description = "Attract Loki's bannerboat (trigger a unique event!).";
                }
                break;
            // Case 24 is untiered, so the Hobgoons text is returned whatever the status is.
            case 24: // New wonder
                description = "Locate the Hobgoons (Add Hobgoons to the list of creatures Warriors will fight).";
                break;
            // This is the longest chain so far, with nine tiers, and status 9 or more returns the
            // settlement-unlock text. For example, (25, 5) yields the Odin's blessing line, (25,
            // 15) yields the tribute line, and (25, 0) yields "".
            case 25: // Loki's Temple upgrades
                if (buildingStatus == 1)
                {
                    description = "Teach villagers how to read (gathered runestones instantly sold to store).";
                }
                else if (buildingStatus == 2)
                {
                    description = "Teach villagers how to tend fires (reduce time to cook at kitchen).";
                }
                else if (buildingStatus == 3)
                {
                    description = "Teach villagers how to compost waste (reduce time to cook at kitchen).";
                }
                else if (buildingStatus == 4)
                {
                    description = "Teach warriors how to navigate on land (reduces time for warriors to fight).";
                }
                else if (buildingStatus == 5)
                {
                    // The +50% figure is part of the string only; no sell price is touched here.
                    description = "Receive Odin's blessing (+50% gold when selling).";
                }
                else if (buildingStatus == 6)
                {
                    description = "Learn about Trow! (add Trow to the list of creatures warriors will fight).";
                }
                else if (buildingStatus == 7)
                {
                    description = "Learn firestarting techniques (reduces time takes to cook at the kitchen).";
                }
                else if (buildingStatus == 8)
                {
                    description = "Receive map to Loki's Sleng (learn about expanding your horizons...).";
                }
                else if (buildingStatus >= 9)
                {
                    description = "Build a tribute to Loki (unlock the next settlement: Loki's Sleng!).";
                }
                break;
            // Cases 26 through 34 each return a fixed string and never read buildingStatus.
            case 26: // The Trowlabjorr monument
                description = "Defeat them to obtain a Hagstone.";
                break;
            case 27: // Farming Motes!
                description = "Unlock the ability to gather various farming resources.";
                break;
            case 28: // Trader's Lodge
                description = "Unlock the ability to gather coin.";
                break;
            case 29: // Sleng Mound
                description = "Unlock ability to gather loot.";
                break;
            // Case 30 has no label comment. Its text is close to case 0's but uses "gather" where
            // case 0 says "get", so the two IDs return different strings.
            case 30:
                description = "Allows you to hire woodsmen to gather wood for you.";
                break;
            case 31: // Farmer Image
                description = "Allows you to hire farmers to gather farming produce for you.";
                break;
            case 32: // Jarlshoff View
                description = "Unlock the ability to hire viking traders to provide gold income for you.";
                break;
            case 33: // Ranger Images
                description = "Allows you to hire rangers to gather loot for you.";
                break;
            case 34: // Flectheim Workshops!
                description = "Unlocks the ability to produce various spears and bows.";
                break;
            // This case has two tiers. Case 67 returns exactly the same two strings for the same
            // statuses, so the returned text alone cannot tell these IDs apart.
            case 35: // Woodsmen upgrades
                if (buildingStatus == 1)
                {
                    description = "Locate yew trees (unlocks yew logs as a gatherable resource).";
                }
                else if (buildingStatus >= 2)
                {
                    description = "Locate walnut trees (unlocks walnut logs as a gatherable resource).";
                }
                break;
            // This case has three tiers, unlocking barley, apples and carrots in that order.
            // Status 3 or above returns the carrot text.
            case 36: // Farmer upgrades
                if (buildingStatus == 1)
                {
                    description = "Plant barley seeds (unlocks barley as a gatherable resource).";
                }
                else if (buildingStatus == 2)
                {
                    description = "Plant apple trees (unlocks apples as a gatherable resource).";
                }
                else if (buildingStatus >= 3)
                {
                    description = "Plant carrot seeds (unlocks carrots as a gatherable resource).";
                }
                break;
            // This case has two tiers: status 1 returns the hedgefolk text, and 2 or more returns
            // the Draugr text.
            case 37: // Combat upgrades
                if (buildingStatus == 1)
                {
                    description = "Discover Hedgefolk (unlocks hedgefolk, which can be faught for loot).";
                }
                else if (buildingStatus >= 2)
                {
                    description = "Discover Draugr (unlocks Draugr, which can be faught for loot).";
                }
                break;
            // This case has eight tiers. Tiers 3 and 4 describe requirements for other buildings'
            // improvements, but those requirements exist only as text and are not checked here.
            // Tiers 5 to 8 share the farmer time-reduction suffix, and status 8 or more returns
            // the carts text.
            case 38: // Farming upgrades
                if (buildingStatus == 1)
                {
                    description = "Nuts! She's nuts! (get nuts as a side product to all resource gathering).";
                }
                else if (buildingStatus == 2)
                {
                    description = "Nasty sting to her tale (nettles side product to all resource gathering).";
                }
                else if (buildingStatus == 3)
                {
                    description = "Observe hunting dogs in the cauldron (required for dog kennel improvements).";
                }
                else if (buildingStatus == 4)
                {
                    description = "See wild horses in the smoke (required for Sliepnr Stable improvements).";
                }
                else if (buildingStatus == 5)
                {
                    description = "Ploughing (reduces time for farmers to gather farming produce).";
                }
                else if (buildingStatus == 6)
                {
                    description = "Weed control (reduces time for farmers to gather farming produce).";
                }
                else if (buildingStatus == 7)
                {
                    description = "Fertilisers (reduces time for farmers to gather farming produce).";
                }
                else if (buildingStatus >= 8)
                {
                    description = "Bigger carts (reduces time for farmers to gather farming produce).";
                }
                break;
            // This case has seven tiers that mix ranger speed (1 and 2), coin generation (3 to 5)
            // and story steps (6 and 7). For example, (39, 4) returns the Loki stories text, and
            // (39, 9) returns the mead text.
            case 39: // Trade upgrades
                if (buildingStatus == 1)
                {
                    description = "Understand the lay of the land (reduces time for rangers to gather loot).";
                }
                else if (buildingStatus == 2)
                {
                    description = "Gain local knowledge (reduces time for rangers to gather loot).";
                }
                else if (buildingStatus == 3)
                {
                    description = "Accept local tribute (automatically generates more coin).";
                }
                else if (buildingStatus == 4)
                {
                    description = "Tell stories of Loki (generates even more coin!).";
                }
                else if (buildingStatus == 5)
                {
                    description = "Trade with locals (significantly increases gold from the trade training).";
                }
                else if (buildingStatus == 6)
                {
                    description = "Mass Trickery! (gets you closer to your goal of satisfying Loki).";
                }
                else if (buildingStatus >= 7)
                {
                    description = "Share the mead! (slows production of everything but unlocks Loki's Temple).";
                }
                break;
            // This case has six tiers. The wording moves from time reductions (1 and 2) to loot
            // amounts (3 and 4) to per-ranger multipliers (5 and 6). Status 6 and above returns
            // the quadruple text.
            case 40: // Ranger upgrades
                if (buildingStatus == 1)
                {
                    description = "Improved quivers (reduce time for rangers to gather loot).";
                }
                else if (buildingStatus == 2)
                {
                    description = "Muscle up! (reduce time for rangers to gather loot).";
                }
                else if (buildingStatus == 3)
                {
                    description = "Loki's blessing (increase amount of loot gathered by rangers).";
                }
                else if (buildingStatus == 4)
                {
                    description = "Angry warcry (increase amount of loot gathered by rangers).";
                }
                else if (buildingStatus == 5)
                {
                    description = "Keen eye training (every ranger hired is worth double!).";
                }
                else if (buildingStatus >= 6)
                {
                    description = "Rapid shot training (every ranger hired is worth quadruple!).";
                }
                break;
            // This case has four tiers. Tiers 3 and 4 describe requirements for other upgrades as
            // text only, and status 4 or more returns the Dwarven Ruins text.
            case 41: // Workshops upgrades
                if (buildingStatus == 1)
                {
                    description = "Yew grove (boosts chance of getting yew logs).";
                }
                else if (buildingStatus == 2)
                {
                    description = "Walnut grove (boosts chance of getting walnut logs).";
                }
                else if (buildingStatus == 3)
                {
                    description = "Steal the golden hair (required for 'Loki's Tapestry' upgrades).";
                }
                else if (buildingStatus >= 4)
                {
                    description = "Dwarven Ruins (required for 'Thor's Tribute' upgrades).";
                }
                break;
            // This case has four tiers: status 1 describes starting production, and 2 to 4 each
            // describe a quantity increase. Status 4 and above share the last string.
            case 42: // Leather shop upgrades
                if (buildingStatus == 1)
                {
                    description = "Leather grip production (automatically generated from ranger's loot).";
                }
                else if (buildingStatus == 2)
                {
                    description = "Professional Viking (improves qty of leather grips gathered).";
                }
                else if (buildingStatus == 3)
                {
                    description = "Well versed in song (improves qty of leather grips gathered).";
                }
                else if (buildingStatus >= 4)
                {
                    description = "Attract Bruni's friends (improves qty of leather grips gathered).";
                }
                break;
            // This case has three tiers that cover farmers, then rangers, then a new ranger
            // target. Status 3 or more returns the outlaws text.
            case 43: // Dog Kennel upgrades
                if (buildingStatus == 1)
                {
                    description = "Dog training (reduce time for farmers to gather farming produce).";
                }
                else if (buildingStatus == 2)
                {
                    description = "Kill! Fetch! (reduces time for rangers to gather loot).";
                }
                else if (buildingStatus >= 3)
                {
                    description = "Attract outlaws (unlock outlaws as a target for rangers to gather loot from).";
                }
                break;
            // This case has two tiers: status 1 returns the mounted-woodsmen text, and 2 or more
            // returns the warden text.
            case 44: // Stable Upgrades
                if (buildingStatus == 1)
                {
                    description = "Mounted woodsmen (reduce time for woodsmen to gather wood).";
                }
                else if (buildingStatus >= 2)
                {
                    description = "Uncover the Vordr Warden (new target and loot for rangers to gather from).";
                }
                break;
            // This case has two tiers, and both describe lowering ranger deaths. Only the named
            // tribute differs between status 1 and status 2 or higher.
            case 45: // Trader's Lodge Upgrades
                if (buildingStatus == 1)
                {
                    description = "Give tribute to Hel (reduce liklihood of ranger deaths).";
                }
                else if (buildingStatus >= 2)
                {
                    description = "An oath to Mistletoe (reduce liklihood of ranger deaths).";
                }
                break;
            // This case has three tiers. Status 1 is a one-off coin reward written into the text,
            // status 2 describes extra gold income, and 3 or more describes a new target.
            case 46: // Jarlshof Upgrades
                if (buildingStatus == 1)
                {
                    description = "Send tribute back home (one-off reward of 240k coins).";
                }
                else if (buildingStatus == 2)
                {
                    description = "Send Gungir the spear to Odin (increase gold trickle from Jarlshof).";
                }
                else if (buildingStatus >= 3)
                {
                    description = "Attract Trolls (new target and set of loot for archers to gather).";
                }
                break;
            // This case has two tiers: status 1 returns the speed-up text, and status 2 or higher
            // returns the one-off reward text.
            case 47: // Carving Mounds Upgrades
                if (buildingStatus == 1)
                {
                    description = "Inspirational art (reduces time it takes for everything in Sleng!).";
                }
                else if (buildingStatus >= 2)
                {
                    description = "Blessings of the land (one-off reward of 120k wood and produce).";
                }
                break;
            // The label says upgrades, but this case ignores buildingStatus and returns the same
            // shop text for every value.
            case 48: // Flectheim Workshops Upgrades
                description = "Open the shop (unlocks the shop and the ability to sell items).";
                break;
            // This case has four tiers: a global speed-up, a building requirement, and two selling
            // unlocks. Status 4 or above returns the warden roots text.
            case 49: // Sleng Mound Upgrades
                if (buildingStatus == 1)
                {
                    description = "Chased by shadows (reduces time it takes for everything!).";
                }
                else if (buildingStatus == 2)
                {
                    description = "Build the feasting hall (required for Loki's kitchen upgrade).";
                }
                else if (buildingStatus == 3)
                {
                    description = "Bows are for wusses! (bows can now be sold).";
                }
                else if (buildingStatus >= 4)
                {
                    description = "Broaden horizons! (allows warden roots and knives to be sold).";
                }
                break;
            // Cases 50 and 52 are untiered and return one string regardless of status.
            case 50: // Loki's Temple Upgrades
                description = "Build the Loki's temple (unlocks the Dublinir, the next settlement).";
                break;
            // This case has five tiers. Tier 1 unlocks cooking, and tiers 2 to 5 each allow one
            // dish. For example, (51, 3) returns the carrot stew text, and (51, 7) returns the
            // porridge text.
            case 51: // Feasting Hall upgrades
                if (buildingStatus == 1)
                {
                    description = "Prepare the feast! (unlocks cooking in the production screen).";
                }
                else if (buildingStatus == 2)
                {
                    description = "Nuts? We can do better! (allow nut loaves to be sold).";
                }
                else if (buildingStatus == 3)
                {
                    description = "Carrot stew? We're not rabbits! (allow carrot stew to be made and sold).";
                }
                else if (buildingStatus == 4)
                {
                    description = "Innards and nettle? (allow green soup to be made and sold).";
                }
                else if (buildingStatus >= 5)
                {
                    description = "Apple porridge... the dish of kings (allow porridge to be made and sold).";
                }
                break;
            case 52: // Trader's Lodge Upgrades
                description = "Provides a Asger's Dagger, a unique critical item.";
                break;
            // Cases 53 through 62 each map to a single string and do not read buildingStatus.
            // Several of their label comments repeat names used by earlier IDs.
            case 53: // Farming Motes!
                description = "Unlock the ability to gather brewing ingredients.";
                break;
            case 54: // Sleng Mound
                description = "Unlock the ability to gather wood.";
                break;
            case 55: // Sleng Mound
                description = "Unlock the ability to gather loot with berserkers.";
                break;
            case 56: // Hunter Image
                description = "Allows you to hire hunters to gather animal skins for you.";
                break;
            case 57: // Farmer Image
                description = "Allows you to hire farmers to gather brewing ingredients for you.";
                break;
            case 58: // Woodsmen Image
                description = "Allows you to hire woodsmen to gather wood for you.";
                break;
            case 59: // Ranger Image
                description = "Allows you to hire berserkers to gather loot for you.";
                break;
            case 60: // Uvnek Workshops
                description = "Unlocks the ability to craft berserker gear on the production screen.";
                break;
            case 61: // Uvnek Workshops
                description = "Unlocks the ability to brew alcohol on the production screen.";
                break;
            case 62: // Trader's Hut
                description = "Allows you to sell resources for gold.";
                break;
            // This case has six tiers, and each names one piece of berserker equipment followed by
            // the same Frost Giant suffix. Status 6 or more returns the rope text.
            case 63: // Jarlshof upgrades
                if (buildingStatus == 1)
                {
                    description = "Equip your Berserkers with cloaks (required prep to defeat Frost Giant).";
                }
                else if (buildingStatus == 2)
                {
                    description = "Equip your Berserkers with shoes (required prep to defeat Frost Giant).";
                }
                else if (buildingStatus == 3)
                {
                    description = "Equip your Berserkers with waterskins (required prep to defeat Frost Giant).";
                }
                else if (buildingStatus == 4)
                {
                    description = "Equip your Berserkers with jerkins (required prep to defeat Frost Giant).";
                }
                else if (buildingStatus == 5)
                {
                    description = "Equip your Berserkers with vambraces (required prep to defeat Frost Giant).";
                }
                else if (buildingStatus >= 6)
                {
                    description = "Equip your Berserkers with rope (required prep to defeat Frost Giant).";
                }
                break;
            // This case has six tiers, and each names a drink tied to the Frost Giant. The status
            // 6 and higher text ends with a shorter "prep for Frost Giant" suffix instead of the
            // phrase used by tiers 1 to 5.
            case 64: // Jarlshof upgrades
                if (buildingStatus == 1)
                {
                    description = "Celebrate with your Berserkers (required to defeat the Frost Giant).";
                }
                else if (buildingStatus == 2)
                {
                    description = "Sharpen eyesight with a Peek-a-Brew (required to defeat the Frost Giant).";
                }
                else if (buildingStatus == 3)
                {
                    description = "Harden your skin with a Nail Ale (required to defeat the Frost Giant).";
                }
                else if (buildingStatus == 4)
                {
                    description = "Dream of spilling innards with Entrale (required to defeat the Frost Giant).";
                }
                else if (buildingStatus == 5)
                {
                    description = "Become fleet of foot with Speed mead (required to defeat the Frost Giant).";
                }
                else if (buildingStatus >= 6)
                {
                    description = "Join Berserkers in a mind trance with Bleed Mead (prep for Frost Giant).";
                }
                break;
            // This case has six tiers, and each adds one creature that berserkers can loot. For
            // example, (65, 3) returns the dwarfs text, and (65, 0) returns "".
            case 65: // Uvnek upgrades
                if (buildingStatus == 1)
                {
                    description = "Stamp on its home! (Sidhe can now be looted by Berserkers).";
                }
                else if (buildingStatus == 2)
                {
                    description = "Rip out its throat! (Banshees can now be looted by Berserkers).";
                }
                else if (buildingStatus == 3)
                {
                    description = "Kick it in the fire! (Abhartach Dwarfs can now be looted by Berserkers).";
                }
                else if (buildingStatus == 4)
                {
                    description = "Steal its ale and take its women! (Cluricaun can now be looted).";
                }
                else if (buildingStatus == 5)
                {
                    description = "Throw it across the ocean! (Far Darrig can now be looted by Berserkers).";
                }
                else if (buildingStatus >= 6)
                {
                    description = "Choke it with its own food! (Fear Gorta can now be looted by Berserkers).";
                }
                break;
            // This case has two tiers. Tier 1 here is worded differently from tier 1 of case 36,
            // although both describe unlocking barley.
            case 66: // Farmer upgrades
                if (buildingStatus == 1)
                {
                    description = "Grow barley (unlocks barley as a gatherable resource).";
                }
                else if (buildingStatus >= 2)
                {
                    description = "Keep bees (unlocks honey as a gatherable resource).";
                }
                break;
            // The texts and tiers are identical to case 35: status 1 gives yew, and 2 or more
            // gives walnut.
            case 67: // Woodsmen upgrades
                if (buildingStatus == 1)
                {
                    description = "Locate yew trees (unlocks yew logs as a gatherable resource).";
                }
                else if (buildingStatus >= 2)
                {
                    description = "Locate walnut trees (unlocks walnut logs as a gatherable resource).";
                }
                break;
            // This case has six tiers, and each ends with the same hunter time-reduction suffix.
            // Status 6 or more returns the night hunting text.
            case 68: // Hunting upgrades
                if (buildingStatus == 1)
                {
                    description = "Skulking training (reduces time it takes for hunters to gather skins).";
                }
                else if (buildingStatus == 2)
                {
                    description = "Hiding up trees (reduces time it takes for hunters to gather skins).";
                }
                else if (buildingStatus == 3)
                {
                    description = "Trap setting (reduces time it takes for hunters to gather skins).";
                }
                else if (buildingStatus == 4)
                {
                    description = "Animal calls (reduces time it takes for hunters to gather skins).";
                }
                else if (buildingStatus == 5)
                {
                    description = "Scent covering (reduces time it takes for hunters to gather skins).";
                }
                else if (buildingStatus >= 6)
                {
                    description = "Night hunting (reduces time it takes for hunters to gather skins).";
                }
                break;
            // This case has five tiers, and each unlocks production of one item for skinners.
            // Status 5 or higher returns the rope text.
            case 69: // Skinning upgrades
                if (buildingStatus == 1)
                {
                    description = "Blessing of the feet (unlocks shoe production for skinners).";
                }
                else if (buildingStatus == 2)
                {
                    description = "Blessing of the rain (unlocks waterskin production for skinners).";
                }
                else if (buildingStatus == 3)
                {
                    description = "Blessing of the heart (unlocks leather jerkin production for skinners).";
                }
                else if (buildingStatus == 4)
                {
                    description = "Blessing of the arm (unlocks vambrace production for skinners).";
                }
                else if (buildingStatus >= 5)
                {
                    description = "Blessing of the neck (unlocks rope production for skinners).";
                }
                break;
            // This case has three tiers, which describe starting generation, then its rate, then
            // its quantity. Status 3 or more returns the free beer text.
            case 70: // Viking Stones upgrades
                if (buildingStatus == 1)
                {
                    description = "Discover Thor's rage (unlocks auto-generation of fly agaric).";
                }
                else if (buildingStatus == 2)
                {
                    description = "Navigate the dream storm (increases the rate of fly agaric gathering).";
                }
                else if (buildingStatus >= 3)
                {
                    description = "Free beer for fly agaric gatherers (increase quantity of fly agaric gathered).";
                }
                break;
            // This case has four tiers that share a farmer time-reduction suffix. Status 4 or
            // higher returns the festival text.
            case 71: // Farmer upgrades
                if (buildingStatus == 1)
                {
                    description = "Master the plough (reduces time it takes farmers to gather brewing ingredients).";
                }
                else if (buildingStatus == 2)
                {
                    description = "Bee charm (reduces time it takes farmers to gather brewing ingredients).";
                }
                else if (buildingStatus == 3)
                {
                    description = "Farm rejuvination (reduces time it takes farmers to gather brewing ingredients).";
                }
                else if (buildingStatus >= 4)
                {
                    description = "Farming festival (reduces time it takes farmers to gather brewing ingredients).";
                }
                break;
            // This case has four tiers, and each describes a berserker speed gain. Status 4 or
            // more returns the iron gloves text.
            case 72: // Berserker upgrades
                if (buildingStatus == 1)
                {
                    description = "Skol to Eric Bloodaxe (reduce time for berserkers to gather loot).";
                }
                else if (buildingStatus == 2)
                {
                    description = "Skol to Eriksdottir! May our women be fierce (increase berserker speed).";
                }
                else if (buildingStatus == 3)
                {
                    description = "Skol to Thor's Girdle! May ours be strong! (increase berserkers speed).";
                }
                else if (buildingStatus >= 4)
                {
                    description = "Skol to his iron gloves! May our grip be as strong! (increase berserker speed).";
                }
                break;
            // Case 73 is untiered and returns one string for any status.
            case 73: // Thor's Tribute!
                description = "Small handle, but its might is unrivalled (auto-generation of hammer pendants).";
                break;
            // This case has six tiers, one per floor, and each doubles one creature and its drops.
            // For example, (74, 2) returns the Banshee floor text, and (74, 6) or higher returns
            // the Fear Gorta floor text.
            case 74: // Fear Gorta Monument
                if (buildingStatus == 1)
                {
                    description = "Construct the first floor (double 'Sidhe' spotted and their drops).";
                }
                else if (buildingStatus == 2)
                {
                    description = "Construct the second floor (double 'Banshee' spotted and their drops).";
                }
                else if (buildingStatus == 3)
                {
                    description = "Construct the third floor (double 'Ab. dwarfs' spotted and their drops).";
                }
                else if (buildingStatus == 4)
                {
                    description = "Construct the fourth floor (double 'Cluricaun' spotted and their drops).";
                }
                else if (buildingStatus == 5)
                {
                    description = "Construct the fifth floor (double 'Far Darrig' spotted and their drops).";
                }
                else if (buildingStatus >= 6)
                {
                    description = "Construct the sixth floor (double 'Fear Gorta' spotted and their drops).";
                }
                break;
            // This case has three tiers, which describe starting lingonberry generation, then its
            // rate, then its quantity. Status 3 and above returns the leprechaun king text.
            case 75: // Skinning upgrades
                if (buildingStatus == 1)
                {
                    description = "Lingonberry? YUM! (unlocks the auto-generation of lingonberry).";
                }
                else if (buildingStatus == 2)
                {
                    description = "Kids love lingonberry (increases the rate that lingonberries are gathered).";
                }
                else if (buildingStatus >= 3)
                {
                    description = "Charm the leprechaun king (increases the quantity of lingonberries gathered).";
                }
                break;
            // This case has four tiers, and each claims doubled output at the stretching frame.
            // Status 4 or more returns the giant cats text.
            case 76: // Skinner Upgrades
                if (buildingStatus == 1)
                {
                    description = "Learn frugal knife skills (double qty of items made at skin stretching frame).";
                }
                else if (buildingStatus == 2)
                {
                    description = "Learn to hunt larger prey (double qty of items made at skin stretching frame).";
                }
                else if (buildingStatus == 3)
                {
                    description = "Sacrifice an eye for knowledge (double qty of items made at skin stretch frame).";
                }
                else if (buildingStatus >= 4)
                {
                    description = "Hunt giant cats (double quantity of items made at skin stretching frame).";
                }
                break;
            // ID 77 is the highest ID handled, and like the other untiered cases it ignores
            // status.
            case 77: // Dublinir
                description = "Vanquish Thor's greatest enemy to complete the settlement.";
                break;
            // Any ID outside 0 to 77, including negative values, ends up here. It logs "buildingID
            // invalid: " plus the ID through Unity's Debug.LogError and leaves description as "".
            // For example, (78, 1) logs "buildingID invalid: 78" and returns an empty string
            // instead of throwing.
            default:
                Debug.LogError("buildingID invalid: " + buildingID);
                break;
        }

        // The returned value is either one of the literal strings above or the initial
        // string.Empty, so it is never null.
        return description;
    }
}

/*
 * Derives clan happiness scores from the saved progress of numbered buildings, and supplies the
 * fixed title, description, sprite and three choice labels for each numbered event. The three
 * happiness methods read build1Progress onward from SaveGameController.currentData at the moment
 * of the call. For every building whose progress equals BuildingStatus.completelyFixed, they add
 * three times that building's number. getHappinessGoal returns, per map, a constant equal to the
 * full total that one of those methods can reach. The event methods hold no state and share one ID
 * set, 1 to 47 plus 100 to 104, so a caller passes the same ID to each of them to assemble one
 * event.
 */
using UnityEngine;
using System.Collections;

public partial class GameData {
    /// <summary>
    /// Sums a weight for each of buildings 1 to 25 that is completely fixed, where building k
    /// weighs 3·k, so the result runs from 0 up to 3·(1+2+…+25) = 975. For example, with only
    /// buildings 1, 4 and 10 fixed, the total is 3 + 12 + 30 = 45. Buildings 26 and 27 are not read
    /// here, unlike in getHappinessClan1.
    /// </summary>
    public static int getHappinessClan3() {
        // Starts at 0, so a save with no finished building yields 0. The checks below only ever
        // add, so the result is never negative.
        int happinessClan3 = 0;
        // Only exact equality with completelyFixed counts. Any other progress value, however far
        // along, adds nothing for that building. Each check reads currentData again, so the total
        // reflects the saved state at the time of the call.
        if (SaveGameController.currentData.build1Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan3 += 3;
        }
        if (SaveGameController.currentData.build2Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan3 += 6;
        }
        if (SaveGameController.currentData.build3Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan3 += 9;
        }
        if (SaveGameController.currentData.build4Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan3 += 12;
        }
        if (SaveGameController.currentData.build5Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan3 += 15;
        }
        if (SaveGameController.currentData.build6Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan3 += 18;
        }
        if (SaveGameController.currentData.build7Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan3 += 21;
        }
        if (SaveGameController.currentData.build8Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan3 += 24;
        }
        if (SaveGameController.currentData.build9Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan3 += 27;
        }
        if (SaveGameController.currentData.build10Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan3 += 30;
        }
        if (SaveGameController.currentData.build11Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan3 += 33;
        }
        if (SaveGameController.currentData.build12Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan3 += 36;
        }
        if (SaveGameController.currentData.build13Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan3 += 39;
        }
        // Later buildings dominate the score: buildings 14 to 25 alone account for 3·(14+…+25) =
        // 702 of the 975 maximum.
        if (SaveGameController.currentData.build14Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan3 += 42;
        }
        if (SaveGameController.currentData.build15Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan3 += 45;
        }
        if (SaveGameController.currentData.build16Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan3 += 48;
        }
        if (SaveGameController.currentData.build17Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan3 += 51;
        }
        if (SaveGameController.currentData.build18Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan3 += 54;
        }
        if (SaveGameController.currentData.build19Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan3 += 57;
        }
        if (SaveGameController.currentData.build20Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan3 += 60;
        }
        if (SaveGameController.currentData.build21Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan3 += 63;
        }
        if (SaveGameController.currentData.build22Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan3 += 66;
        }
        if (SaveGameController.currentData.build23Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan3 += 69;
        }
        if (SaveGameController.currentData.build24Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan3 += 72;
        }
        if (SaveGameController.currentData.build25Progress == (int)BuildingStatus.completelyFixed)
        {
            // Building 25 is the last one read here and carries the largest weight in this method,
            // 75. That alone exceeds the combined weight of buildings 1 to 6, which is
            // 3+6+9+12+15+18 = 63.
            happinessClan3 += 75;
        }
        // The checks are independent and addition does not depend on order, so the sequence of the
        // if blocks does not change the result. With all 25 buildings fixed this returns 975, the
        // value getHappinessGoal gives for mapID 2.
        return happinessClan3;
    }

    /// <summary>
    /// Applies the same weighting as getHappinessClan3 but over buildings 1 to 27, so the maximum
    /// is 3·(27·28/2) = 1134, the value getHappinessGoal returns for mapID 0. Buildings 26 and 27
    /// add 78 and 81. A save where only those two are fixed therefore scores 159 here but 0 in
    /// getHappinessClan3.
    /// </summary>
    public static int getHappinessClan1() {
        // The accumulator begins at zero and is only increased inside this method, never reset.
        int happinessClan1 = 0;
        // The weight is three times the building number throughout: building 1 gives 3, building 2
        // gives 6, building 3 gives 9, and so on. The weights follow the numbers in the field
        // names, not the position of the check.
        if (SaveGameController.currentData.build1Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan1 += 3;
        }
        if (SaveGameController.currentData.build2Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan1 += 6;
        }
        if (SaveGameController.currentData.build3Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan1 += 9;
        }
        if (SaveGameController.currentData.build4Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan1 += 12;
        }
        if (SaveGameController.currentData.build5Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan1 += 15;
        }
        if (SaveGameController.currentData.build6Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan1 += 18;
        }
        if (SaveGameController.currentData.build7Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan1 += 21;
        }
        if (SaveGameController.currentData.build8Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan1 += 24;
        }
        if (SaveGameController.currentData.build9Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan1 += 27;
        }
        if (SaveGameController.currentData.build10Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan1 += 30;
        }
        if (SaveGameController.currentData.build11Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan1 += 33;
        }
        if (SaveGameController.currentData.build12Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan1 += 36;
        }
        if (SaveGameController.currentData.build13Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan1 += 39;
        }
        if (SaveGameController.currentData.build14Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan1 += 42;
        }
        // Buildings 1 to 15 together give 3·120 = 360, under a third of the 1134 maximum. Most of
        // this score comes from the higher-numbered buildings.
        if (SaveGameController.currentData.build15Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan1 += 45;
        }
        if (SaveGameController.currentData.build16Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan1 += 48;
        }
        if (SaveGameController.currentData.build17Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan1 += 51;
        }
        if (SaveGameController.currentData.build18Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan1 += 54;
        }
        if (SaveGameController.currentData.build19Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan1 += 57;
        }
        if (SaveGameController.currentData.build20Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan1 += 60;
        }
        if (SaveGameController.currentData.build21Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan1 += 63;
        }
        if (SaveGameController.currentData.build22Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan1 += 66;
        }
        if (SaveGameController.currentData.build23Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan1 += 69;
        }
        if (SaveGameController.currentData.build24Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan1 += 72;
        }
        if (SaveGameController.currentData.build25Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan1 += 75;
        }
        // Building 26 is read only here and in getHappinessClan2. It adds 78.
        if (SaveGameController.currentData.build26Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan1 += 78;
        }
        // Building 27 is read only in this method. It adds 81, the largest single weight across
        // the three happiness methods.
        if (SaveGameController.currentData.build27Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan1 += 81;
        }
        // With every building from 1 to 27 fixed this returns 1134; with none fixed it returns 0.
        return happinessClan1;
    }

    /// <summary>
    /// Applies the same rule over buildings 1 to 26, giving a maximum of 3·(26·27/2) = 1053, the
    /// constant getHappinessGoal returns for mapID 1. A building at any status other than
    /// completelyFixed, including one partly fixed, contributes nothing.
    /// </summary>
    public static int getHappinessClan2() {
        int happinessClan2 = 0;
        // Example: with buildings 1, 2 and 26 fixed, the total is 3 + 6 + 78 = 87.
        if (SaveGameController.currentData.build1Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan2 += 3;
        }
        if (SaveGameController.currentData.build2Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan2 += 6;
        }
        if (SaveGameController.currentData.build3Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan2 += 9;
        }
        if (SaveGameController.currentData.build4Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan2 += 12;
        }
        if (SaveGameController.currentData.build5Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan2 += 15;
        }
        if (SaveGameController.currentData.build6Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan2 += 18;
        }
        if (SaveGameController.currentData.build7Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan2 += 21;
        }
        if (SaveGameController.currentData.build8Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan2 += 24;
        }
        if (SaveGameController.currentData.build9Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan2 += 27;
        }
        if (SaveGameController.currentData.build10Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan2 += 30;
        }
        if (SaveGameController.currentData.build11Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan2 += 33;
        }
        if (SaveGameController.currentData.build12Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan2 += 36;
        }
        if (SaveGameController.currentData.build13Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan2 += 39;
        }
        if (SaveGameController.currentData.build14Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan2 += 42;
        }
        // If buildings 1 to 25 are fixed but 26 is not, this returns 975. That equals
        // getHappinessGoal(2) but is still 78 short of getHappinessGoal(1).
        if (SaveGameController.currentData.build15Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan2 += 45;
        }
        if (SaveGameController.currentData.build16Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan2 += 48;
        }
        if (SaveGameController.currentData.build17Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan2 += 51;
        }
        if (SaveGameController.currentData.build18Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan2 += 54;
        }
        if (SaveGameController.currentData.build19Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan2 += 57;
        }
        if (SaveGameController.currentData.build20Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan2 += 60;
        }
        if (SaveGameController.currentData.build21Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan2 += 63;
        }
        if (SaveGameController.currentData.build22Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan2 += 66;
        }
        if (SaveGameController.currentData.build23Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan2 += 69;
        }
        if (SaveGameController.currentData.build24Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan2 += 72;
        }
        if (SaveGameController.currentData.build25Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan2 += 75;
        }
        // Building 26 is the last one read here. Building 27 is ignored even if fixed, so the
        // total cannot pass 1053.
        if (SaveGameController.currentData.build26Progress == (int)BuildingStatus.completelyFixed)
        {
            happinessClan2 += 78;
        }
        // The result ranges from 0 to 1053 and is always a multiple of 3, because every weight is.
        return happinessClan2;
    }

    /// <summary>
    /// Returns a fixed target for each map, each equal to the all-fixed total of one happiness
    /// method. The 1134 for map 0 is getHappinessClan1's maximum, 1053 for map 1 is
    /// getHappinessClan2's, and 975 for map 2 is getHappinessClan3's. Changing a building weight,
    /// or adding a building to one of those methods, changes its maximum, so the matching constant
    /// here has to change with it.
    /// </summary>
    public static int getHappinessGoal(int mapID) {  //every building of that map complete
        // Starts at 0, which is also the value returned for an unrecognised mapID.
        int happinessGoal = 0;
        switch (mapID)
        {
            case 0:
                // 1134 = 3·(1+2+…+27) = 3·378.
                happinessGoal = 1134;
                break;
            case 1:
                // 1053 = 3·(1+2+…+26) = 3·351.
                happinessGoal = 1053;
                break;
            case 2:
                // 975 = 3·(1+2+…+25) = 3·325.
                happinessGoal = 975;
                break;
            default:
                // An unknown mapID, such as 3 or -1, only logs an error. Execution continues and
                // the method returns 0, a goal that any total from the happiness methods already
                // meets, since those totals never go below 0.
                Debug.LogError("mapID invalid: " + mapID);
                break;
        }
        return happinessGoal;
    }
    
    
    //event titles
    public static string getEventTitle(int eventID) {
        // Maps an event ID to its heading. The variable starts as string.Empty, so an unknown ID
        // returns an empty string rather than null.
        string toReturn = string.Empty;
        // The accepted IDs are 1 through 47 and 100 through 104. The same set appears in
        // getEventDescription, getEventImage and getEventOptionTitles, so a new event needs a case
        // in all four switches. Otherwise some lookups for it will log errors and fall back to
        // their defaults.
        switch (eventID) {
            // The case labels are plain integers with no shared constant, so the same number must
            // be typed identically in each of the four event switches.
            case 1:
                toReturn = "Bandits Attack!";
                break;
            case 2:
                toReturn = "Earthquake!";
                break;
            case 3:
                toReturn = "Hidden Treasure";
                break;
            case 4:
                toReturn = "Thieves!";
                break;
            case 5:
                toReturn = "Wolves Attack!";
                break;
            case 6:
                toReturn = "Challenge";
                break;
            case 7:
                toReturn = "Visitor from Home";
                break;
            case 8:
                toReturn = "The Witch";
                break;
            case 9:
                toReturn = "Childsplay";
                break;
            case 10:
                toReturn = "The Cursed Stone Circle";
                break;
            case 11:
                toReturn = "The Albatross";
                break;
            case 12:
                toReturn = "Boats for Leif";
                break;
            case 13:
                toReturn = "Shooting Star";
                break;
            case 14:
                toReturn = "Bandit's at the Gate ";
                break;
            case 15:
                toReturn = "Storytime";
                break;
            case 16:
                toReturn = "The Winged Serpent";
                break;
            case 17:
                toReturn = "Odin and the Runes";
                break;
            case 18:
                toReturn = "Mirmir's Well";
                break;
            case 19:
                toReturn = "How Odin Brought Mead to Asgard";
                break;
            case 20:
                toReturn = "Odin's Wolves";
                break;
            case 21:
                toReturn = "Odin's Ravens";
                break;
            case 22:
                toReturn = "Odin's Throne";
                break;
            case 23:
                toReturn = "The Monks";
                break;
            case 24:
                toReturn = "The Fishing Trip";
                break;
            case 25:
                toReturn = "The Golden Haired Maiden";
                break;
            case 26:
                toReturn = "Are Giants Bad?";
                break;
            case 27:
                toReturn = "The Meat that would not Cook";
                break;
            case 28:
                toReturn = "Golden Apples";
                break;
            case 29:
                toReturn = "The Locals";
                break;
            case 30:
                toReturn = "The Slaver";
                break;
            case 31:
                toReturn = "The Pesky Fly";
                break;
            case 32:
                toReturn = "Death!";
                break;
            case 33:
                toReturn = "Fenrir the Wolf";
                break;
            case 34:
                toReturn = "Farmer's Dilemma";
                break;
            case 35:
                toReturn = "The Beautiful Horse";
                break;
            case 36:
                toReturn = "Girdles are for Girls!";
                break;
            case 37:
                toReturn = "Lucky Dice";
                break;
            case 38:
                toReturn = "Marrowbone";
                break;
            case 39:
                toReturn = "Respect your Elders";
                break;
            case 40:
                toReturn = "Lightning!";
                break;
            case 41:
                toReturn = "The Rowan Tree by the River";
                break;
            case 42:
                toReturn = "Drinking Contest";
                break;
            case 43:
                toReturn = "Whetstone";
                break;
            case 44:
                toReturn = "Local Tribute";
                break;
            case 45:
                toReturn = "The Black Cat";
                break;
            case 46:
                toReturn = "Gloves are for Stupid Farmers";
                break;
            case 47:
                toReturn = "The Ring";
                break;
            // IDs 100 to 104 form a separate range after 47. The IDs 48 to 99 have no case and
            // fall through to the default branch.
            case 100:
                toReturn = "The Mighty Hero";
                break;
            case 101:
                toReturn = "Attract Loki's Bannerboat";
                break;
            case 102:
                toReturn = "So much wood!";
                break;
            case 103:
                toReturn = "To the Meat of it";
                break;
            case 104:
                toReturn = "Piles of Coin";
                break;
            default:
                // Logs the bad ID and leaves toReturn empty. No exception is thrown, so execution
                // carries on and the caller receives an empty title.
                Debug.LogError("event ID invalid: " + eventID);
                break;
        }
        return toReturn;
    }
    //event descriptions
    public static string getEventDescription(int eventID) {
        // Uses the same ID set and fallback as getEventTitle: a matching case assigns the text,
        // and anything else logs an error and returns an empty string.
        string toReturn = string.Empty;
        // The answers to each prompt come from getEventOptionTitles with the same ID. For example,
        // ID 20 asks what Odin should name his wolves, and that method offers three name pairs for
        // ID 20.
        switch (eventID)
        {
            case 1:
                toReturn = "One of your farmsteads is being attacked by bandits!";
                break;
            case 2:
                toReturn = "No doubt caused by some disgruntled frost giants, the ground shakes! Your clansmen start to worry that the gods are displeased...";
                break;
            case 3:
                toReturn = "Deep within the roots of a tree, you find a horde of beautiful jewellery. What do you do with it?";
                break;
            case 4:
                toReturn = "Whilst sleeping, one of your own clansmen sneaks into your longhouse and tries to steal your favourite axe. He begs for forgiveness. What do you do!";
                break;
            case 5:
                toReturn = "A pack of hungry wolves attack your settlement, searching for the old and weak. What do you do?";
                break;
            case 6:
                toReturn = "A Hero of the local people strides forward to your gate, challenging you to a fight. 'Face me or leave this place you dirty scum!' is the shout. What do you do?";
                break;
            case 7:
                toReturn = "A ship appears, bearing the colours of your old chief. It seems he is checking up on you! What do you do?";
                break;
            case 8:
                toReturn = "A witch appears in the centre of the settlement, claiming she has the answer to the questions you seek. Typical cryptic witch. You don’t recall having any questions... what do you do?";
                break;
            case 9:
                toReturn = "Some of the children in the settlement have trapped a small goblin-like creature in a cave and are building a fire in front. What do you do?";
                break;
            case 10:
                toReturn = "You enter a glade in the middle of the forest. A collection of large stones surround a huge stone altar. On the wind, you can hear the sound of muffled wails. What do you do?";
                break;
            case 11:
                toReturn = "As if possessed by the greatest marksman of all time, a raven is decorating the heads of your clansmen with its own artistic interpretation of the world. What do you do?";
                break;
            case 12:
                toReturn = "A brave Viking explorer asks you to support his plans to explore over the 'Sea with no end'. It’s a brave move that might end up with great rewards in the future. He claims to have the blessing of the gods. Do you want to help out?";
                break;
            case 13:
                toReturn = "Whilst sleeping in your longhouse dreaming of a glorious death in battle, you are awoken by a blazing rock that lights up the sky above you, illuminating the world like a fire arrow across a calm lake. It crashes to the ground just outside your settlement. What do you do?";
                break;
            case 14:
                toReturn = "Enemies at the gate! A group of bandits, brandishing torches and crude weapons are climbing the walls. What do you do?";
                break;
            case 15:
                toReturn = "Gathered around the fire, your clansmen ask you for a tale of your antics as a youth. What story do you wish to tell?";
                break;
            case 16:
                toReturn = "Screams echo across the settlement as a large beast, the size of a tree appears on the horizon, flying towards your camp leaving clumps of fire behind it. It is a fearsome beast, and even you are shaken by its massive mouth and rows of dagger-like teeth. You’re not dressed for battle, it’s the middle of the night! What do you do?";
                break;
            case 17:
                toReturn = "During a deep slumber, your dreams drift to the god’s world of Asgard. Your mind is dominated by one simple question - How far would you go for the pursuit of knowledge?";
                break;
            case 18:
                // Events 17 to 22 all open with the same sentence about dreams drifting to Asgard,
                // and their option labels in getEventOptionTitles follow that theme.
                toReturn = "During a deep slumber, your dreams drift to the god’s world of Asgard. You stand infront of a huge Ash tree who’s roots knit around a large bowl the size of a lake. The trees branches stretch out infront of you obscuring the sky. A voice, clear and deep as the lake bellows out 'If you wish to drink from the Well of Urd, you must sacrifice an eye!' What do you do?";
                break;
            case 19:
                toReturn = "During a deep slumber, your dreams drift to the god’s world of Asgard. The gods had heard of a wondrous drink brewed by the giants, known as mead. They want some! Heading to the land of the giants, you discover that the mead is kept deep underground, but that you might get a sip if you were to help with the harvest. What do you do?";
                break;
            case 20:
                toReturn = "During a deep slumber, your dreams drift to the god’s world of Asgard. Odin seems deep in thought. 'These wolves are my hunting hounds, mighty creatures that deserve a name!' What should he call them?";
                break;
            case 21:
                toReturn = "During a deep slumber, your dreams drift to the god’s world of Asgard. Odin seems deep in thought. 'These raven are my scouts, watching over the world and brining me tales of your exploits. Mighty creatures that deserve a name!' What should he call them?";
                break;
            case 22:
                toReturn = "During a deep slumber, your dreams drift to the god’s world of Asgard. Odin demands a throne fit for himself, the Allfather, Chief of the gods.";
                break;
            case 23:
                toReturn = "The local monks attempt to make peace with you, offering tribute in return for peace on the island. What do you do?";
                break;
            case 24:
                toReturn = "Your best friend and hunting partner invites you to relax for a while and share some fine mead he has acquired. He suggests a fishing trip, like old times. You accept, but what do you intend to use for bait?";
                break;
            case 25:
                toReturn = "A beautiful maiden has been spotted by the lake, with long flowing golden hair that she constantly brushes with a jewelled hairbrush. You go to investigate and find she is fast asleep. What do you do?";
                break;
            case 26:
                toReturn = "A young boy in your settlement approaches you to ask 'Are all giants bad? I have heard tales that they are just picked upon by the gods. I think they are fantastic. What do you think?'";
                break;
            case 27:
                toReturn = "One morning, you find three of your clansmen arguing around a fire. They claim that they have been cooking a large side of boar for hours, but it is still raw. One of them claims that an eagle has told him that the meat will never cook unless they share with the eagle. What do you do?";
                break;
            case 28:
                toReturn = "What to do with a golden-ish apple? One of your farmers has found a yellow apple in a tree full of dark red ones... everybody knows golden apples are meant for the gods and your clansmen think it’s a sign. What do you do with it?";
                break;
            case 29:
                toReturn = "After a particularly ferocious fight with a nearby village, you take several of their women captive and put them to work in your settlement. But what should they do?";
                break;
            case 30:
                toReturn = "A wagon passes in front of your settlement, it has no horses and is instead being pulled by slaves! You recognise a few of them as Vikings. You know that being captured as a slave is a fate worse than any you could imagine. What do you do?";
                break;
            case 31:
                toReturn = "Your bowmakers are complaining about a pesky fly who has been biting them while trying to make weapons. You insult them for being so weak, but the bites they show you are huge! What do you do?";
                break;
            case 32:
                toReturn = "Once again, you are stopped by one of the children in the settlement. What is death? She asks?";
                break;
            case 33:
                toReturn = "A child stops you and asks 'I have heard tale of Fenrir, the wolf, and how he is set to kill Odin at the end of all things. But Fenrir is the son of Loki, whom you ask us to worship? How can this be, oh great Chief?'";
                break;
            case 34:
                toReturn = "A farmer approaches you. I have cleared a new patch of land, oh mighty chief. What should I plant?";
                break;
            case 35:
                toReturn = "Your clansmen tell you tales of a beautiful white horse which has been seen playing near the farmsteads. It’s distracting your stallions and causing all sorts of disruptions. What do you do?";
                break;
            case 36:
                toReturn = "A group of young berserkers are mocking one of the older fighters for wearing a girdle. What do you do?";
                break;
            case 37:
                toReturn = "During a well-earned break, you spot a group of older men playing a game, moving pieces around a board. They spot you staring their way and rub their hands in glee at the prospect of earning a few coin from a beginner. 'It’s called Hnefatafl. Care to join us for a small wager?'";
                break;
            case 38:
                toReturn = "You notice that a few of your workers are hollowing out bones and making a stew with the marrow. One of them says 'Ah, these are the bones of a goat! Nobody wants to eat goat! Do you want to get involved?'";
                break;
            case 39:
                toReturn = "The local wise woman, eyes spinning and face twisted with death arrives at the gates to your settlement and demands to face you in a duel! Apparently your men have shown her great disrespect and smashed her house! What do you do?";
                break;
            case 40:
                toReturn = "During the night, a huge storm erupts and lightning sets one of your barns alight. Despite a bold effort to save it, it is burnt to the ground. What do you say to your clansmen?";
                break;
            case 41:
                toReturn = "Your workers are in an argument about chopping down a rowan tree by the river to make a bridge. Do you get involved?";
                break;
            case 42:
                toReturn = "A few of your clansmen have started a drinking contest and they invite you to challenge one of them. One is a burly warrior who is betting gold, another is a thin man who is betting work... what do you do?";
                break;
            case 43:
                toReturn = "You see some children playing with the whetstone, used to sharpen all the tools in the village. They don’t seem to be showing it any respect. What do you do?";
                break;
            case 44:
                toReturn = "A group of locals approach your camp, asking for peace in return for tribute. What do you do?";
                break;
            case 45:
                toReturn = "A black cat has taken to sleeping at the bottom of your bed. What do you do?";
                break;
            case 46:
                toReturn = "You overhear a group of your berserkers, complaining about the scratchy gloves they have been given to wear in battle. What do you do?";
                break;
            case 47:
                toReturn = "Your berserkers have found a fantastic gold ring in the remnants of a fire which bears similar inscriptions to those of Thors hammer. What do you do with it?";
                break;
            case 100:
                // As with the titles, IDs 100 to 104 sit in their own block. 101 concerns Loki's
                // longship, and 102 to 104 concern large stockpiles of wood, meat and coin.
                toReturn = "You stride into the camp, knowing you have the eyes of the gods upon you. Your first words are of utmost importance to both you and the awaiting clansmen. What do you say?";
                break;
            case 101:
                toReturn = "You signal the longship which proudly bears Loki’s banner. It seems to be on fire... which is no surprise since Loki is the god of fire, both a saviour and destroyer of man. You know to be weary of the trickster. They invite you to join them in their settlement once your task is complete here, and offer you tribute. What would you like?";
                break;
            case 102:
                toReturn = "The timber that you've been holding onto is getting to such a large amount that you're running out of spcae. You know you'll use it when the time is right, but where can more wood be accomodated?";
                break;
            case 103:
                toReturn = "The amount of meat that you're hoarding it getting particularly large. Some of it's been sitting there for a long time... The stench is getting extreme and the vikings are complaining. What should you do?";
                break;
            case 104:
                toReturn = "The viking eldars have noticed that you seem to be holding onto an inordinate amount of coin. You feel like you'll use it when the time is right, but what do you tell them?";
                break;
            default:
                // Invalid IDs log the same message as in getEventTitle and return an empty
                // description.
                Debug.LogError("event ID invalid: " + eventID);
                break;
        }
        return toReturn;

    }
    //event image
    public static Sprite getEventImage(int eventID) {
        // Initialised to the standard event sprite, so an ID that reaches the default branch still
        // returns that sprite. The text methods, by contrast, fall back to empty strings.
        Sprite toReturn = ResourceIconHandler.standardEventSpriteStatic;
        // Every case below assigns the same standardEventSpriteStatic, so the switch currently
        // decides only whether an error is logged. A different sprite for one event would be set
        // in that event's own case.
        switch (eventID)
        {
            case 1:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 2:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 3:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 4:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 5:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 6:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 7:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 8:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 9:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 10:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 11:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 12:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 13:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 14:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 15:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 16:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 17:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 18:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 19:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 20:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 21:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 22:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 23:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 24:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 25:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 26:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 27:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 28:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 29:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 30:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 31:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 32:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 33:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 34:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 35:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 36:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 37:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 38:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 39:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 40:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 41:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 42:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 43:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 44:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 45:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 46:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 47:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            // The 100 to 104 block mirrors the one in the text methods, so all four event switches
            // accept the same IDs.
            case 100:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 101:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 102:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 103:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            case 104:
                toReturn = ResourceIconHandler.standardEventSpriteStatic;
                break;
            default:
                // The error is logged, but toReturn keeps its initial value, so the caller still
                // gets the standard sprite.
                Debug.LogError("event ID invalid: " + eventID);
                break;
        }
        // The sprite is read from ResourceIconHandler's static field at call time. This method
        // holds no sprite of its own and returns whatever that field holds when it runs.
        return toReturn;
    }
    /// <summary>
    /// Returns three answer labels for an event through out parameters rather than a return value,
    /// so a caller receives all three from one call. Every case sets all three, giving each listed
    /// event exactly three choices in the order title1, title2, title3.
    /// </summary>
    public static void getEventOptionTitles(int eventID, out string title1, out string title2, out string title3)
    {
        // C# requires every out parameter to be assigned before the method returns. Setting all
        // three to empty up front satisfies that for the default branch, where an unknown ID
        // leaves them empty.
        title1 = string.Empty;
        title2 = string.Empty;
        title3 = string.Empty;
        // Uses the same IDs as the other event methods. An ID accepted by getEventTitle but
        // missing here would yield three empty labels and a logged error.
        switch (eventID)
        {
            case 1:
                title1 = "Have the bandits slaughtered!";
                title2 = "Challenge the leader!";
                title3 = "Drink beer with the bandits!";
                break;
            case 2:
                title1 = "Have a feast!";
                title2 = "Look after your clansmen!";
                title3 = "Pray to Odin!";
                break;
            case 3:
                title1 = "Shopping spree!";
                title2 = "Finders Keepers!";
                title3 = "Give it to the poor!";
                break;
            case 4:
                title1 = "Slaughter!";
                title2 = "Forgive!";
                title3 = "Make an example!";
                break;
            case 5:
                title1 = "Slay them!";
                title2 = "Let them in!";
                title3 = "Feed them!";
                break;
            case 6:
                title1 = "Stride out to face him!";
                title2 = "Set fire to your beard and charge!";
                title3 = "Shoot him from the wall!";
                break;
            case 7:
                title1 = "Kill something!";
                title2 = "Gather something!";
                title3 = "Ask for assistance";
                break;
            case 8:
                title1 = "Threaten her!";
                title2 = "Feed her";
                title3 = "Pay for a spell";
                break;
            case 9:
                title1 = "Kill the creature";
                title2 = "Bring more wood!";
                title3 = "Distract the children with stories";
                break;
            case 10:
                title1 = "Smash it all!";
                title2 = "Destroy the altar";
                title3 = "Make a sacrifice";
                break;
            case 11:
                title1 = "Shoot it!";
                title2 = "Be lucky!";
                title3 = "Go mental!";
                break;
            case 12:
                title1 = "Honour him in a great feast!";
                title2 = "Pledge materials!";
                title3 = "Kick him out!";
                break;
            case 13:
                title1 = "Show the locals";
                title2 = "Mine it!";
                title3 = "Leave it alone!";
                break;
            case 14:
                title1 = "Shoot them!";
                title2 = "Threaten them!";
                title3 = "Leap down and savage them!";
                break;
            case 15:
                title1 = "Laziness is a sin!";
                title2 = "A tale of obsession";
                title3 = "Fighting a wolf bare handed as a child";
                break;
            case 16:
                title1 = "Wait for it...";
                title2 = "CHARGE!";
                title3 = "Bring it down!";
                break;
            case 17:
                title1 = "Hang yourself";
                title2 = "Go without food and water for 9 days";
                title3 = "Self-mutilation by spear";
                break;
            case 18:
                title1 = "Stare at your reflection";
                title2 = "Gouge out an eyeball";
                title3 = "Take an axe to the tree";
                break;
            case 19:
                title1 = "Turn to a worm and steal it";
                title2 = "Do the farming yourself";
                title3 = "Sharpen the farmers scythes";
                break;
            case 20:
                // The three choices for event 20 are name pairs for Odin's wolves. Event 21 offers
                // name pairs for his ravens in the same way.
                title1 = "Geri and Freki";
                title2 = "Ant and Dec";
                title3 = "Pinky and the Brain";
                break;
            case 21:
                title1 = "Romeo and Juliet";
                title2 = "Nosey and Peep";
                title3 = "Hugin and Munin";
                break;
            case 22:
                title1 = "A mighty wooden throne!";
                title2 = "A throne made of fish!";
                title3 = "A stone throne... it sounds poetic";
                break;
            case 23:
                title1 = "Kill them!";
                title2 = "Accept tribute, demand ore";
                title3 = "Accept tribute, demand fish";
                break;
            case 24:
                title1 = "The innards of your enemies";
                title2 = "Maggots";
                title3 = "Pretty shimmering leaves";
                break;
            case 25:
                title1 = "Chop off her hair!";
                title2 = "Pray to her for a bountiful harvest";
                title3 = "Cook her a meal and try to woo her.";
                break;
            case 26:
                title1 = "Giants should be chopped down!";
                title2 = "Giants are nuts!";
                title3 = "Giants aren’t all bad!";
                break;
            case 27:
                title1 = "Shoot the eagle";
                title2 = "Cook something else";
                title3 = "Feed the eagle all the meat";
                break;
            case 28:
                title1 = "Give it to the chefs!";
                title2 = "Leave it as a tribute to Loki";
                title3 = "Make some porridge with it yourself";
                break;
            case 29:
                title1 = "Make them woodsmen!";
                title2 = "Make them farmers!";
                title3 = "Make them rangers!";
                break;
            case 30:
                title1 = "Kill everything!";
                title2 = "Buy them";
                title3 = "Consult the bones!";
                break;
            case 31:
                title1 = "Squish the fly!";
                title2 = "Tell Loki to stop playing games";
                title3 = "Slap them for being weak";
                break;
            case 32:
                title1 = "The beginning";
                title2 = "The end";
                title3 = "The greatest";
                break;
            case 33:
                title1 = "Loki is fire";
                title2 = "Slap the child";
                title3 = "Fathers are not responsible...";
                break;
            case 34:
                title1 = "BARLEY! NOW LEAVE!";
                title2 = "Let the gods decide!";
                title3 = "I trust you";
                break;
            case 35:
                title1 = "Capture the horse";
                title2 = "Build a fence";
                title3 = "Tell Loki to stop!";
                break;
            case 36:
                title1 = "Reprimand and send to the forest!";
                title2 = "Reprimand and send to the skinners!";
                title3 = "Praise them and send them to battle!";
                break;
            case 37:
                title1 = "Back to work!";
                title2 = "Join in";
                title3 = "Back to the longhouse!";
                break;
            case 38:
                title1 = "Ignore them";
                title2 = "Goats are mighty beasts!";
                title3 = "Leave the bones alone!";
                break;
            case 39:
                title1 = "Smash her";
                title2 = "Apologise and cook a meal";
                title3 = "Offer to rebuild";
                break;
            case 40:
                title1 = "Thors blessing! A meadhouse!";
                title2 = "Thors anger! Let it regrow!";
                title3 = "Ignore the lightning, Rebuild the barn";
                break;
            case 41:
                title1 = "Nope, have a few meads instead";
                title2 = "Chop down the tree";
                title3 = "Tell them to leave the tree alone";
                break;
            case 42:
                title1 = "Join in for a wager of gold";
                title2 = "Join in for wager of work";
                title3 = "Tell a tale";
                break;
            case 43:
                title1 = "Send them to the woods!";
                title2 = "Tell a story!";
                title3 = "Send them to the skinner!";
                break;
            case 44:
                title1 = "Accept tribute";
                title2 = "Slaughter them!";
                title3 = "Negotiate a better deal";
                break;
            case 45:
                title1 = "Keep the cat";
                title2 = "Boot it out";
                title3 = "Give it to the wise woman";
                break;
            case 46:
                title1 = "Labour punishment";
                title2 = "Complain to the skinner";
                title3 = "Go farm then!";
                break;
            case 47:
                title1 = "Sell it";
                title2 = "Give it to the elders";
                title3 = "Wear it";
                break;
            // The labels for IDs 100 to 104 answer the prompts with the same IDs in
            // getEventDescription. For example, ID 102 offers three places to store surplus wood.
            case 100:
                title1 = "Get to work!";
                title2 = "The gods are with me...";
                title3 = "Good luck fools!";
                break;
            case 101:
                title1 = "We need ore to build";
                title2 = "A blessing, nothing for my kin!";
                title3 = "My men need coin";
                break;
            case 102:
                title1 = "Viking homes";
                title2 = "Underground";
                title3 = "Stack it higher";
                break;
            case 103:
                title1 = "Lavender";
                title2 = "Lie";
                title3 = "Explain";
                break;
            case 104:
                title1 = "Pay them";
                title2 = "Kill one";
                title3 = "Fire one";
                break;
            default:
                // Logs the same message as the other event lookups. The three out values stay as
                // the empty strings set before the switch.
                Debug.LogError("event ID invalid: " + eventID);
                break;
        }
    }
}

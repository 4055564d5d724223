/*
 * Static lookup tables that turn integer map and building IDs into display names, per-map building
 * totals and per-building maximum upgrade counts. Each method switches on the ID it is given and
 * does not throw when the ID is unknown. Instead it logs a Unity error through Debug.LogError and
 * returns a fallback: an empty string for names, zero for counts. getBuildingName and
 * getBuildingMaxUpgrades share one building numbering, 0 through 77, so a building added to one
 * table needs a matching case in the other. getMapName and getNumberOfBuildings share the map
 * numbering 0 through 2.
 */
using UnityEngine;

public partial class GameData 
{


	/// <summary>
	/// A parameterless constructor with an empty body. Every lookup in this part is static and is
	/// called without an instance.
	/// </summary>
	public GameData ()
	{
	}


	/// <summary>
	/// Resolves map IDs 0, 1 and 2 to their names. For example, getMapName(1) returns "Loki's
	/// Sleng", while getMapName(3) logs "mapID incorrect: 3" and returns an empty string.
	/// </summary>
	public static string getMapName(int mapID)
	{
		// Starting from string.Empty means an unmatched ID yields a blank name rather than null,
		// so callers can concatenate or display the result without a null check.
		string mapName = string.Empty;

		switch(mapID)
		{
		case(0):
			mapName = "Odin's Jarlshof";
			break;
		case(1):
			mapName = "Loki's Sleng";
			break;
		case(2):
			mapName = "Thor's Duiblinn";
			break;
		// Negative IDs and IDs above 2 end up here; only the log records the bad value.
		default:
			Debug.LogError("mapID incorrect: " + mapID);
			break;
		}

		return mapName;
	}




	/// <summary>
	/// Resolves building IDs 0 to 77 to display names. Names are not unique: IDs 0, 30 and 58 all
	/// return "Carpenter's Longhouse", 31 and 57 both return "Farmer's Longhouse", and 4 and 29
	/// both return "Raiding Outpost". Because of this, a name cannot be mapped back to a single
	/// building, and code that needs to tell buildings apart must compare IDs.
	/// </summary>
	public static string getBuildingName(int buildingID)
	{

		// Same empty-string fallback as getMapName, so an invalid ID produces blank text rather
		// than null.
		string buildingName = string.Empty;

		switch(buildingID)
		{
		case(0):
			buildingName = "Carpenter's Longhouse";
			break;
		case(1):
			buildingName = "Trading Post";
			break;
		case(2):
			buildingName = "Mine";
			break;
		case(3):
			buildingName = "Fishing Cove";
			break;
		case(4):
			buildingName = "Raiding Outpost";
			break;
		case(5):
			buildingName = "Digger's Longhouse";
			break;
		case(6):
			buildingName = "Hunter's Longhouse";
			break;
		case(7):
			buildingName = "Warrior's Longhouse";
			break;
		case(8):
			buildingName = "Smithy";
			break;
		case(9):
			buildingName = "Kitchen";
			break;
		case(10):
			buildingName = "Wayland the Smith";
			break;
		case(11):
			buildingName = "Hunter's Outpost";
			break;
		case(12):
			buildingName = "Island Hopping";
			break;
		case(13):
			buildingName = "Forrest Exploration";
			break;
		case(14):
			buildingName = "Cave Exploration";
			break;
		case(15):
			buildingName = "Island Exploration";
			break;
		case(16):
			buildingName = "Elder's Longhouse";
			break;
		case(17):
			buildingName = "Warrior Training";
			break;
		case(18):
			buildingName = "Temple";
			break;
		case(19):
			buildingName = "Monestary Outpost";
			break;
		case(20):
			buildingName = "Storytelling Pit";
			break;
		case(21):
			buildingName = "Smokehouse";
			break;
		case (22):
			buildingName = "Giant's Cave";
			break;
		case (23):
			buildingName = "Dock";
			break;
		case (24):
			buildingName = "Hobgoon Lair";
			break;
		case (25):
			buildingName = "Odin's Longhouse";
			break;
		case (26):
			buildingName = "Fight Svartalfar";
			break;
		case (27):
			buildingName = "Farmstead";
			break;
		case (28):
			buildingName = "Trade Outpost";
			break;
		case (29):
			buildingName = "Raiding Outpost";
			break;
		case (30):
			buildingName = "Carpenter's Longhouse";
			break;
		case (31):
			buildingName = "Farmer's Longhouse";
			break;
		case (32):
			buildingName = "Trader's Longhouse";
			break;
		case (33):
			buildingName = "Ranger's Longhouse";
			break;
		case (34):
			buildingName = "Spearwright Workshop";
			break;
		case (35):
			buildingName = "Forest Exploration";
			break;
		case (36):
			buildingName = "Larger Farming Plot";
			break;
		case (37):
			buildingName = "Explore the Caverns";
			break;
		case (38):
			buildingName = "A Home for the Madwoman";
			break;
		case (39):
			buildingName = "Explore the Local Villages";
			break;
		case (40):
			buildingName = "Halfdan Strongbow's Longhouse";
			break;
		case (41):
			buildingName = "The Dark Forest";
			break;
		case (42):
			buildingName = "Bruni's Longhouse";
			break;
		case (43):
			buildingName = "Dog Kennels";
			break;
		case (44):
			buildingName = "Sleipnir's Stable";
			break;
		case (45):
			buildingName = "Temple to Hel";
			break;
		case (46):
			buildingName = "Loki's Gift Shop";
			break;
		case (47):
			buildingName = "Loki's Tapestry";
			break;
		case (48):
			buildingName = "Sleng Shop";
			break;
		case (49):
			buildingName = "Thor's Tribute";
			break;
		case (50):
			buildingName = "Loki's Temple";
			break;
		case (51):
			buildingName = "Loki's Kitchen";
			break;
		case (52):
			buildingName = "Defeat the Serpent";
			break;
		case (53):
			buildingName = "Farming Plot";
			break;
		case (54):
			buildingName = "Locate the Ancient Forest";
			break;
		case (55):
			buildingName = "Provoke the Berserkers";
			break;
		case (56):
			buildingName = "Hunters Longhouse";
			break;
		case (57):
			buildingName = "Farmer's Longhouse";
				break;
		case (58):
			buildingName = "Carpenter's Longhouse";
				break;
		case (59):
			buildingName = "Berserker's Longhouse";
				break;
		case (60):
			buildingName = "Skinner's Stretching Frame";
				break;
		case (61):
			buildingName = "Heidrun's Alehouse";
				break;
		case (62):
			buildingName = "Duiblinn Shop";
				break;
		case (63):
			buildingName = "Berserker's Outpost";
				break;
		case (64):
			buildingName = "Thor's Meadhouse";
				break;
		case (65):
			buildingName = "Thor's Great Hunt";
				break;
		case (66):
			buildingName = "Expand the Farm!";
				break;
		case (67):
			buildingName = "Explore the Ancient Forest";
			break;
		case (68):
			buildingName = "Atterdags Hunting Grounds";
			break;
		case (69):
			buildingName = "Temple to Jord";
			break;
		case (70):
			buildingName = "Discover Ancient Forest's Hart";
			break;
		case (71):
			buildingName = "Chadveld, Master Builder's Lonhouse";
			break;
		case (72):
			buildingName = "Temple to Thor";
			break;
		case (73):
			buildingName = "Mjolnir Carvingstone";
			break;
		case (74):
			buildingName = "Bilskirnir, home of Thor";
			break;
		case (75):
			buildingName = "Discover Leprechaun Grove";
			break;
		case (76):
			buildingName = "Ogalf, Master Hunter's Home";
			break;
		case (77):
			buildingName = "Defeat the Frost Giant";
			break;
		// Any ID outside 0 to 77 lands here. For example, 78 logs "buildingID invalid: 78" and
		// returns an empty string.
		default:
			Debug.LogError("buildingID invalid: " + buildingID);
			break;
		}

		return buildingName;
	}



	/// <summary>
	/// Returns how many buildings each map has: 27 for map 0, 26 for map 1 and 25 for map 2.
	/// Together these add up to 78 (27 + 26 + 25), the same as the number of building IDs that
	/// getBuildingName handles.
	/// </summary>
	public static int getNumberOfBuildings(int mapID)
	{

		// Zero is the fallback, so a loop bounded by this count over an unknown map runs no
		// iterations.
		int buildingTotal = 0;

		switch(mapID)
		{
		case(0):
			buildingTotal = 27;
			break;
		case(1):
			buildingTotal = 26;
			break;
		case(2):
			buildingTotal = 25;
			break;
		// An unknown map is logged with the wording "mapID invalid", which differs from the "mapID
		// incorrect" text in getMapName; anyone searching the logs needs both strings.
		default:
			Debug.LogError("mapID invalid: " + mapID);
			break;
		}

		return buildingTotal;
	}



	/// <summary>
	/// Returns the upgrade ceiling for each building, using the same ID numbering as
	/// getBuildingName. Every known ID returns at least 1. For example, ID 10 returns 7, ID 25
	/// returns 9, the largest value in the table, and ID 78 logs an error and returns 0.
	/// </summary>
	public static int getBuildingMaxUpgrades(int buildingID)
	{

		// Because every valid building maps to 1 or more, the starting value of 0 returned for an
		// unknown ID is distinguishable from any real ceiling.
		int upgrades = 0;

		switch(buildingID)
		{
		case(0):
			upgrades = 1;
			break;
		case(1):
			upgrades = 1;
			break;
		case(2):
			upgrades = 1;
			break;
		case(3):
			upgrades = 1;
			break;
		case(4):
			upgrades = 1;
			break;
		case(5):
			upgrades = 1;
			break;
		case(6):
			upgrades = 1;
			break;
		case(7):
			upgrades = 1;
			break;
		case(8):
			upgrades = 1;
			break;
		case(9):
			upgrades = 1;
			break;
		case(10):
			upgrades = 7;
			break;
		case(11):
			upgrades = 3;
			break;
		case(12):
			upgrades = 1;
			break;
		case(13):
			upgrades = 6;
			break;
		case(14):
			upgrades = 5;
			break;
		case(15):
			upgrades = 3;
			break;
		case(16):
			upgrades = 3;
			break;
		case(17):
			upgrades = 7;
			break;
		case(18):
			upgrades = 5;
			break;
		case(19):
			upgrades = 2;
			break;
		case(20):
			upgrades = 6;
			break;
		case(21):
			upgrades = 1;
			break;
		case(22):
			upgrades = 1;
			break;
		case(23):
			upgrades = 2;
			break;
		case(24):
			upgrades = 1;
			break;
		case(25):
			upgrades = 9;
			break;
		case(26):
			upgrades = 1;
			break;
		case(27):
			upgrades = 1;
			break;
		case(28):
			upgrades = 1;
			break;
		case(29):
			upgrades = 1;
			break;
		case(30):
			upgrades = 1;
			break;
		case(31):
			upgrades = 1;
			break;
		case(32):
			upgrades = 1;
			break;
		case(33):
			upgrades = 1;
			break;
		case(34):
			upgrades = 1;
			break;
		case(35):
			upgrades = 2;
			break;
		case(36):
			upgrades = 3;
			break;
		case(37):
			upgrades = 2;
			break;
		case(38):
			upgrades = 8;
			break;
		case(39):
			upgrades = 7;
			break;
		case(40):
			upgrades = 6;
			break;
		case(41):
			upgrades = 4;
			break;
		case(42):
			upgrades = 4;
			break;
		case(43):
			upgrades = 3;
			break;
		case(44):
			upgrades = 2;
			break;
		case(45):
			upgrades = 2;
			break;
		case(46):
			upgrades = 3;
			break;
		case(47):
			upgrades = 2;
			break;
		case(48):
			upgrades = 1;
			break;
		case(49):
			upgrades = 4;
			break;
		case(50):
			upgrades = 1;
			break;
		case(51):
			upgrades = 5;
			break;
		case(52):
			upgrades = 1;
			break;
		case(53):
			upgrades = 1;
			break;
		case(54):
			upgrades = 1;
			break;
		case(55):
			upgrades = 1;
			break;
		case(56):
			upgrades = 1;
			break;
		case(57):
			upgrades = 1;
			break;
		case(58):
			upgrades = 1;
			break;
		case(59):
			upgrades = 1;
			break;
		case(60):
			upgrades = 1;
			break;
		case(61):
			upgrades = 1;
			break;
		case(62):
			upgrades = 1;
			break;
		case(63):
			upgrades = 6;
			break;
		case(64):
			upgrades = 6;
			break;
		case(65):
			upgrades = 6;
			break;
		case(66):
			upgrades = 2;
			break;
		case(67):
			upgrades = 2;
			break;
		case(68):
			upgrades = 6;
			break;
		case(69):
			upgrades = 5;
			break;
		case(70):
			upgrades = 3;
			break;
		case(71):
			upgrades = 4;
			break;
		case(72):
			upgrades = 4;
			break;
		case(73):
			upgrades = 1;
			break;
		case(74):
			upgrades = 6;
			break;
		case(75):
			upgrades = 3;
			break;
		case(76):
			upgrades = 4;
			break;
		case(77):
			upgrades = 1;
			break;
		// Reached for negative IDs or IDs above 77. This method logs the same message text as
		// getBuildingName, so a log line alone does not show which lookup failed.
		default:
			Debug.LogError("buildingID invalid: " + buildingID);
			break;
		}

		return upgrades;
	}
}

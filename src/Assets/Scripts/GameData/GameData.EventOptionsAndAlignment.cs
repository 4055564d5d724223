/*
 * Static lookup tables and helpers for game events and hero alignment, all driven by an integer
 * event ID or by the save data in SaveGameController.currentData. For each event ID, three
 * parallel lookups return three values apiece: display text for benefits, alignment shifts, and
 * skill/level requirements. Numeric benefit amounts are scaled through eventRewardMult, so the
 * text grows with numberOfPrestiges. Alignment is kept in currentData.heroAlignment and held
 * within -150..150 by alterAlgnment. It can be turned into a tier label by getAlignmentDescription
 * or into a 0..100 figure by interpretAlgnment.
 */
using UnityEngine;

public partial class GameData {

	/// <summary>
	/// Builds three display strings for an event by concatenating a sign, an amount and a label.
	/// Counted rewards go through eventRewardMult, so the shown number already includes the
	/// prestige bonus. Time reductions and other fixed effects are literal text that does not
	/// change with prestige.
	/// </summary>
	public static void getEventOptionBenefits(int eventID, out string benefit1, out string benefit2, out string benefit3)
	{
		// C# requires every out parameter to be assigned on all paths, so all three start empty.
		// With these defaults, an unknown ID only needs to log and the caller still gets three
		// non-null strings.
		benefit1 = string.Empty;
		benefit2 = string.Empty;
		benefit3 = string.Empty;


		// Known IDs are 1 to 47 and 100 to 104. Anything else, including 0, negatives and 48 to
		// 99, reaches the default branch.
		switch (eventID)
		{
			case 1 :
				// With zero prestiges this reads "+100 bones". With one prestige, eventRewardMult
				// gives 100 * 2 * 2 = 400, so it reads "+400 bones".
				benefit1 = "+" + eventRewardMult(100) + " bones" ;
			    benefit2 = "+" + eventRewardMult(400) + " weaponskill XP";
			    benefit3 = "+" + eventRewardMult(500) + " berwing XP";

			    break;
			
			case 2 :
				benefit1 =  "+" + eventRewardMult(2000) + " coin";
			    // Duration and time-cut effects are plain text, so they read the same at every
			    // prestige count, unlike the coin and XP amounts around them.
			    benefit2 =  "-10 sec to worker gather time for 2 min";
			    benefit3 =  "+" + eventRewardMult(1000) + "XP to all your gathering skills";
			    break;
			case 3 :
				 benefit1 =  "+" + eventRewardMult(200) + " assorted items";
			    benefit2 =  "+" + eventRewardMult(1000) + " coin";
			    // Even a count of 1 is scaled: it stays 1 with no prestige but becomes 4 after one
			    // prestige and 6 after two.
			    benefit3 =  "+" + eventRewardMult(1)  + " worker of each type";
			    break;
			case 4 :
				 benefit1 =  "+" + eventRewardMult(200) + " XP to various skills";
			    benefit2 =  "+" + eventRewardMult(1000) + " coin";
			    benefit3 =  "-5 min to active production";
			    break;
			case 5 :
				 benefit1 =  "+" + eventRewardMult(250) + " bones";
			    benefit2 =  "-10 sec to worker gather time for 1 min";
			    benefit3 =  "+" + eventRewardMult(250) + " cooking XP";
			    break;
			case 6 :
				 benefit1 =  "+" + eventRewardMult(250) + " weaponskill XP";
			    benefit2 =  "+" + eventRewardMult(500) + " berserking XP";
			    benefit3 =  "+" + eventRewardMult(400) + " ballistics XP";
			    break;
			case 7 :
				 benefit1 =  "+" + eventRewardMult(200) + " weaponskill XP";
			    benefit2 =  "+" + eventRewardMult(3) + " hero click for 60 seconds";
			    benefit3 =  "+" + eventRewardMult(10000) + " coin";
			    break;
			case 8 :
				 benefit1 =  "+" + eventRewardMult(600) + " assorted items";
			    benefit2 =  "-5 mins to active production";
			    benefit3 =  "+" + eventRewardMult(3) + " hero click for 60 seconds";
			    break;
			case 9 :
				 benefit1 =  "-10 sec to to worker gather time for 1 min";
			    benefit2 =  "+" + eventRewardMult(250) + " treefelling XP";
			    benefit3 =  "+" + eventRewardMult(300) + " berwing XP";
			    break;
			case 10 :
				 benefit1 =  "+" + eventRewardMult(3) + " hero click for 60 seconds";
			    benefit2 =  "+" + eventRewardMult(3) + " woodsmen";
			    benefit3 =  "-10 mins to active production";
			    break;
			case 11 :
				 benefit1 =  "+" + eventRewardMult(2000) + " ballistics XP";
			    benefit2 =  "+" + eventRewardMult(5000) + " coin";
			    benefit3 =  "+" + eventRewardMult(250) + " berserking XP";
			    break;
			case 12 :
				 benefit1 =  "-20 mins to active production";
			    benefit2 =  "+" + eventRewardMult(400) + "xp to some gathering skills";
			    benefit3 =  "+" + eventRewardMult(1000) + " weaponskill XP";
			    break;
			case 13 :
				 benefit1 =  "+" + eventRewardMult(5000) + " coin";
			    benefit2 =  "+" + eventRewardMult(1000) + " digging XP";
			    benefit3 =  "-5 mins to active production";
			    break;
			case 14 :
				 benefit1 =  "+" + eventRewardMult(300) + " ballistics XP";
			    benefit2 =  "+" + eventRewardMult(5000) + " coin";
			    benefit3 =  "+" + eventRewardMult(300) + " berserking XP";
			    break;
			case 15 :
				 benefit1 =  "-10 sec to worker gather time for 1 min";
			    benefit2 =  "+" + eventRewardMult(5000) + " coin";
			    benefit3 =  "+" + eventRewardMult(3) + " hero click for 60 seconds";
			    break;
			case 16 :
				 // Only the second and third strings of this event carry scaled amounts. The first
				 // is fixed text.
				 benefit1 =  "Nothing...";
			    benefit2 =  "+" + eventRewardMult(20) + " berserking XP";
			    benefit3 =  "+" + eventRewardMult(25) + " ballistics XP";
			    break;
			case 17 :
				 benefit1 =  "+" + eventRewardMult(2) + " charms";
			    benefit2 =  "+" + eventRewardMult(1000) + " coin";
			    benefit3 =  "+" + eventRewardMult(400) + " weaponskill XP";
			    // These are the largest bases in the table. Because eventRewardMult multiplies in
			    // int, 200000 * 2 * (numberOfPrestiges + 1) stays within int range only while
			    // numberOfPrestiges is at most 5367.
			    break;
			case 18 :
				 benefit1 =  "+" + eventRewardMult(1) + " warrior hired";
			    benefit2 =  "+" + eventRewardMult(5) + " hero click for 60 secs";
			    benefit3 =  "+" + eventRewardMult(20) + " bronze hatchets";
			    break;
			case 19 :
				 benefit1 =  "+" + eventRewardMult(300) + " brewing XP";
			    benefit2 =  "+" + eventRewardMult(300) + " farming XP";
			    benefit3 =  "+" + eventRewardMult(300) + " metalworking XP";
			    break;
			case 20 :
				 benefit1 =  "+" + eventRewardMult(100) + " weaponskill XP";
			    benefit2 =  "+" + eventRewardMult(1000) + " coin";
			    benefit3 =  "+" + eventRewardMult(5000) + " coal";
			    break;
			case 21 :
				 benefit1 =  "+" + eventRewardMult(50) + " runestones";
			    benefit2 =  "+" + eventRewardMult(6000) + " coin";
			    benefit3 =  "-10 sec to worker gather time for 1 min";
			    break;
			case 22 :
				 benefit1 =  "+" + eventRewardMult(3000) + " logs";
			    benefit2 =  "+" + eventRewardMult(3000) + " meat";
			    benefit3 =  "+" + eventRewardMult(3000) + " ore";
			    break;
			case 23 :
				 benefit1 =  "+ various loot";
			    benefit2 =  "+" + eventRewardMult(2000) + " tin ore";
			    benefit3 =  "+" + eventRewardMult(2000) + " trout";
			    break;
			case 24 :
				 benefit1 =  "+" + eventRewardMult(2000) + " fish";
			    benefit2 =  "+" + eventRewardMult(2000) + " fish";
			    benefit3 =  "+" + eventRewardMult(2000) + " ore";
			    break;
			case 25 :
				 benefit1 =  "+" + eventRewardMult(3) + " hero click for 60 seconds";
			    benefit2 =  "+" + eventRewardMult(1000) + " farming XP";
			    benefit3 =  "+" + eventRewardMult(1000) + " cooking XP";
			    break;
			case 26 :
				 benefit1 =  "+" + eventRewardMult(1000) + " treefelling XP";
			    benefit2 =  "+" + eventRewardMult(100) + " nuts";
			    benefit3 =  "+" + eventRewardMult(1000) + " logs of each type";
			    break;
			case 27 :
				 benefit1 =  "+" + eventRewardMult(100) + " yew spear";
			    benefit2 =  "-10 sec to to worker gather time for 1 min";
			    benefit3 =  "+" + eventRewardMult(1000) + " trading XP";
			    break;
			case 28 :
				 benefit1 =  "+" + eventRewardMult(50) + " apple porridge";
			    benefit2 =  "+" + eventRewardMult(2000) + " weaponskill XP";
			    benefit3 =  "+" + eventRewardMult(3000) + " cooking XP";
			    break;
			case 29 :
				 benefit1 =  "+" + eventRewardMult(5) + " woodsmen";
			    benefit2 =  "+" + eventRewardMult(5) + " farmers";
			    benefit3 =  "+" + eventRewardMult(5) + " rangers";
			    break;
			case 30 :
				 benefit1 =  "+" + eventRewardMult(500) + " weaponskill XP";
			    benefit2 =  "+" + eventRewardMult(2) + " rangers";
			    benefit3 =  "+" + eventRewardMult(3) + " hero click for 60 seconds";
			    break;
			case 31 :
				 benefit1 =  "+" + eventRewardMult(400) + " weaponskill XP";
			    benefit2 =  "+" + eventRewardMult(3) + " hero click for 60 seconds";
			    benefit3 =  "+" + eventRewardMult(200) + " leather grips";
			    break;
			case 32 :
				 benefit1 =  "+" + eventRewardMult(100) + " walnut bows";
			    benefit2 =  "+" + eventRewardMult(5000) + " cooking XP";
			    benefit3 =  "+" + eventRewardMult(100) + " green soup";
			    break;
			case 33 :
				 benefit1 =  "+" + eventRewardMult(100) + " apple porridge";
			    benefit2 =  "+" + eventRewardMult(800) + " assorted items";
			    benefit3 =  "+" + eventRewardMult(1000) + " all spice";
			    break;
			case 34 :
				 benefit1 =  "+" + eventRewardMult(1000) + " barley";
			    benefit2 =  "+" + eventRewardMult(1000) + " innards";
			    benefit3 =  "+" + eventRewardMult(1000) + " carrots";
			    break;
			case 35 :
				 benefit1 =  "+" + eventRewardMult(10000) + " coin";
			    benefit2 =  "-10 mins to active production";
			    benefit3 =  "+" + eventRewardMult(3) + " hero click for 60 seconds";
			    break;
			case 36 :
				 benefit1 =  "+" + eventRewardMult(400) + " logs of each type";
			    benefit2 =  "+" + eventRewardMult(500) + " animal skins";
			    benefit3 =  "+" + eventRewardMult(500) + " assorted loot";
			    break;
			case 37 :
				 benefit1 =  "-10 sec to worker gather time for 1 mins";
			    benefit2 =  "+" + eventRewardMult(10000) + " coin";
			    benefit3 =  "-5 min duration to active production";
			    break;
			case 38 :
				 benefit1 =  "-10 sec to worker gather time for 1 mins";
			    benefit2 =  "+" + eventRewardMult(2) + " hero click for 30 seconds";
			    benefit3 =  "+" + eventRewardMult(9500) + " coin";
			    break;
			case 39 :
				 benefit1 =  "+" + eventRewardMult(2000) + " coin";
			    benefit2 =  "+" + eventRewardMult(1000) + " cooking XP";
			    benefit3 =  "-10 sec to worker gather time for 1 min";
			    break;
			case 40 :
				 benefit1 =  "+" + eventRewardMult(2000) + " brewing XP";
			    benefit2 =  "+" + eventRewardMult(2000) + " treefelling XP";
			    benefit3 =  "+" + eventRewardMult(2000) + " farming XP";
			    break;
			case 41 :
				 benefit1 =  "+" + eventRewardMult(3) + " hero click for 60 seconds";
			    benefit2 =  "+" + eventRewardMult(5000) + " coin";
			    benefit3 =  "-5 min duration to active production";
			    break;
			case 42 :
				 benefit1 =  "+" + eventRewardMult(5000) + " coin";
			    benefit2 =  "+" + eventRewardMult(500) + " farming XP";
			    benefit3 =  "+" + eventRewardMult(100) + " horns";
			    break;
			case 43 :
				 benefit1 =  "+" + eventRewardMult(4000) + " bones";
			    benefit2 =  "+" + eventRewardMult(3) + " hero click for 30 seconds";
			    benefit3 =  "+" + eventRewardMult(100) + " grapes";
			    break;
			case 44 :
				 benefit1 =  "+" + eventRewardMult(200) + " bog myrtle";
			    benefit2 =  "+" + eventRewardMult(600) + " assorted items";
			    benefit3 =  "+" + eventRewardMult(3) + " hero click for 30 seconds";
			    break;
			case 45 :
				 benefit1 =  "+" + eventRewardMult(3) + " hero click for 60 seconds";
			    benefit2 =  "+" + eventRewardMult(100) + " yarrow";
			    benefit3 =  "+" + eventRewardMult(100) + " lingonberry";
			    break;
			case 46 :
				 benefit1 =  "-10 sec to worker gather time for 1 min";
			    benefit2 =  "+" + eventRewardMult(1000) + " animal skins";
			    benefit3 =  "+" + eventRewardMult(1000) + " rye";
			    break;
			case 47 :
				 benefit1 =  "+" + eventRewardMult(5000) + " coin";
			    benefit2 =  "+" + eventRewardMult(500) + " trading XP";
			    benefit3 =  "+" + eventRewardMult(3) + " hero click for 30 seconds";
			    break;
			// The numbering jumps from 47 to 100. IDs in between have no entry here and end in the
			// default branch.
			case 100 :
				 benefit1 =  "-10 sec to worker gather time for 1 min";
			    benefit2 =  "+" + eventRewardMult(500) + " coin";
			    benefit3 =  "+" + eventRewardMult(200) + " bone dice";
			    break;
			case 101 :
				 benefit1 =  "+" + eventRewardMult(100000) + " coal";
			    benefit2 =  "+" + eventRewardMult(3) + " hero click for 2 mins";
			    benefit3 =  "+" + eventRewardMult(200000) + " coin";
			    break;
			case 102 :
				 benefit1 =  "+" + eventRewardMult(2000) + " coin";
			    benefit2 =  "+" + eventRewardMult(3000) + " wood";
			    benefit3 =  "-5 min duration to active production";
			    break;
			case 103 :
				 benefit1 =  "+" + eventRewardMult(3000) + " meat";
			    benefit2 =  "-5 min duration to active production";
			    benefit3 =  "+" + eventRewardMult(3) + " hero click for 60 seconds";
			    break;
			case 104 :
				 // All three strings of this event are identical, since each uses the same base
				 // and label.
				 benefit1 =  "+" + eventRewardMult(5000) + " coin";
			    benefit2 =  "+" + eventRewardMult(5000) + " coin";
			    benefit3 =  "+" + eventRewardMult(5000) + " coin";
			    break;
			
			default:
				// Reports the unknown ID through Unity's console. The out strings keep their empty
				// defaults.
				Debug.LogError("event ID invalid: " + eventID);
			break;
		}
	}



	/// <summary>
	/// Returns baseReward unchanged when numberOfPrestiges is 0. Otherwise it returns baseReward *
	/// 2 * (numberOfPrestiges + 1). The first prestige therefore quadruples a reward: 1000 coin
	/// becomes 4000. Two prestiges give 1000 * 2 * 3 = 6000.
	/// </summary>
	public static int eventRewardMult(int baseReward)
	{
		int result = baseReward;
		// Adding 1 and comparing with 1 is the same test as numberOfPrestiges > 0 for an int. So
		// only a positive prestige count applies the doubled multiplier.
		if(SaveGameController.currentData.numberOfPrestiges + 1 > 1)
			result = (baseReward * 2) * (SaveGameController.currentData.numberOfPrestiges + 1) ;
		
		
		return result;
	}

	public static int getEventRewardMult()
	{
		// This is the factor eventRewardMult applies once at least one prestige exists. For
		// example, 3 prestiges give 2 * 4 = 8.
		return 2 * (SaveGameController.currentData.numberOfPrestiges + 1);
	}

	public static int getEventRewardMultNext()
	{
		// Same formula with one more prestige counted. With 3 prestiges this returns 10, against 8
		// from getEventRewardMult.
		return 2 * (SaveGameController.currentData.numberOfPrestiges + 2);
	}
		


	/// <summary>
	/// Returns three alignment shifts for an event. Unlike the benefit amounts, they are not scaled
	/// by prestige. Every value in the table is 0, 10, -10, 20 or -20.
	/// </summary>
	public static void getEventAlignmentAffector(int eventID, out int affector1, out int affector2, out int affector3)
	{
		// These defaults satisfy the out-parameter rule and are what callers see for an unknown
		// ID.
		affector1 = 0;
		affector2 = 0;
		affector3 = 0;


		switch (eventID)
		{
			case 1 :
				affector1 = 0;
			affector2 = 10;
			affector3 = -10;
			break;
			
			case 2 :
				affector1 = 0;
			affector2 = 10;
			affector3 = 0;
			break;
			case 3 :
				affector1 = 0;
			affector2 = -10;
			affector3 = 20;
			break;
			case 4 :
				affector1 = 10;
			affector2 = -10;
			affector3 = 0;
			break;
			case 5 :
				affector1 = 10;
			affector2 = -20;
			affector3 = 10;
			break;
			case 6 :
				affector1 = 20;
			affector2 = 10;
			affector3 = -10;
			break;
			case 7 :
				affector1 = 10;
			affector2 = 0;
			affector3 = -20;
			break;
			case 8 :
				affector1 = 10;
			affector2 = 0;
			affector3 = -20;
			break;
			case 9 :
				affector1 = 20;
			affector2 = 0;
			affector3 = -10;
			break;
			case 10 :
				affector1 = 10;
			affector2 = 0;
			affector3 = -20;
			break;
			case 11 :
				affector1 = -10;
			affector2 = 10;
			affector3 = 0;
			break;
			case 12 :
				affector1 = 20;
			affector2 = 10;
			affector3 = -10;
			break;
			case 13 :
				affector1 = -10;
			affector2 = 10;
			affector3 = 0;
			break;
			case 14 :
				affector1 = 0;
			affector2 = 0;
			affector3 = 20;
			break;
			case 15 :
				affector1 = -10;
			affector2 = 0;
			affector3 = 20;
			break;
			// This event shifts nothing on any of its three values. The same all-zero pattern
			// holds for 18, 19, 23, 24, 29, 32, 45 and 104.
			case 16 :
				affector1 = 0;
			affector2 = 0;
			affector3 = 0;
			break;
			case 17 :
				affector1 = 10;
			affector2 = 10;
			affector3 = 10;
			break;
			case 18 :
				affector1 = 0;
			affector2 = 0;
			affector3 = 0;
			break;
			case 19 :
				affector1 = 0;
			affector2 = 0;
			affector3 = 0;
			break;
			case 20 :
				affector1 = 10;
			affector2 = 0;
			affector3 = -10;
			break;
			case 21 :
				affector1 = 0;
			affector2 = -10;
			affector3 = 20;
			break;
			case 22 :
				affector1 = 10;
			affector2 = 10;
			affector3 = 10;
			break;
			case 23 :
				affector1 = 0;
			affector2 = 0;
			affector3 = 0;
			break;
			case 24 :
				affector1 = 0;
			affector2 = 0;
			affector3 = 0;
			break;
			case 25 :
				affector1 = 10;
			affector2 = 20;
			affector3 = -10;
			break;
			case 26 :
				affector1 = 10;
			affector2 = 0;
			affector3 = 20;
			break;
			case 27 :
				affector1 = 10;
			affector2 = -10;
			affector3 = 20;
			break;
			case 28 :
				affector1 = 0;
			affector2 = 20;
			affector3 = 0;
			break;
			case 29 :
				affector1 = 0;
			affector2 = 0;
			affector3 = 0;
			break;
			case 30 :
				affector1 = 10;
			affector2 = -10;
			affector3 = 20;
			break;
			case 31 :
				affector1 = 0;
			affector2 = 20;
			affector3 = -10;
			break;
			case 32 :
				affector1 = 0;
			affector2 = 0;
			affector3 = 0;
			break;
			case 33 :
				affector1 = 20;
			affector2 = -20;
			affector3 = 10;
			break;
			case 34 :
				affector1 = 0;
			affector2 = -10;
			affector3 = 20;
			break;
			case 35 :
				affector1 = 0;
			affector2 = 0;
			affector3 = 20;
			break;
			case 36 :
				affector1 = 10;
			affector2 = 10;
			affector3 = -10;
			break;
			case 37 :
				affector1 = -10;
			affector2 = 10;
			affector3 = -10;
			break;
			case 38 :
				affector1 = 0;
			affector2 = 10;
			affector3 = 20;
			break;
			case 39 :
				affector1 = -10;
			affector2 = 10;
			affector3 = 20;
			break;
			case 40 :
				affector1 = 10;
			affector2 = 10;
			affector3 = -10;
			break;
			case 41 :
				affector1 = 0;
			affector2 = -10;
			affector3 = 20;
			break;
			case 42 :
				affector1 = 10;
			affector2 = -10;
			affector3 = 20;
			break;
			case 43 :
				affector1 = -10;
			affector2 = 0;
			affector3 = 0;
			break;
			case 44 :
				affector1 = 10;
			affector2 = 10;
			affector3 = -10;
			break;
			case 45 :
				affector1 = 0;
			affector2 = 0;
			affector3 = 0;
			break;
			case 46 :
				affector1 = 0;
			affector2 = -10;
			affector3 = 10;
			break;
			case 47 :
				affector1 = -10;
			affector2 = 10;
			affector3 = 10;
			break;
			case 100 :
				affector1 = 0;
			affector2 = 10;
			affector3 = -10;
			break;
			case 101 :
				affector1 = 10;
			affector2 = -10;
			affector3 = 10;
			break;
			case 102 :
				affector1 = 0;
			affector2 = 10;
			affector3 = 0;
			break;
			case 103 :
				affector1 = 0;
			affector2 = 0;
			affector3 = 10;
			break;
			case 104 :
				affector1 = 0;
			affector2 = 0;
			affector3 = 0;
			break;
			
			default:
				// Logs the unknown ID. The three outputs stay 0, so applying them changes no
				// alignment.
				Debug.LogError("event ID invalid: " + eventID);
			break;
		}
	}

	/// <summary>
	/// Adds amount to the saved heroAlignment but keeps the result within -150..150. The sum is
	/// tested before anything is written, so an overshoot lands exactly on the bound. For example,
	/// 140 + 20 = 160 stores 150, and -145 - 10 stores -150.
	/// </summary>
	public static void alterAlgnment(int amount)
	{
		if(SaveGameController.currentData.heroAlignment + amount > 150)
		{
			SaveGameController.currentData.heroAlignment = 150;
		}
		else if(SaveGameController.currentData.heroAlignment + amount < -150)
		{
			SaveGameController.currentData.heroAlignment = -150;
		}
		else
		{
			SaveGameController.currentData.heroAlignment += amount;
		}

		// The achievement checks run after clamping and test the final value, not a crossing.
		// Every call that leaves alignment at -150 or 150 reports again, including calls made
		// while it already sits there.
		if(SaveGameController.currentData.heroAlignment == -150)
			AchievementsController.updateAchievementStatus(31,-1);
		if(SaveGameController.currentData.heroAlignment == 150)
			AchievementsController.updateAchievementStatus(32,-1);
	}


	/// <summary>
	/// Maps an alignment value to a label. It reads only its argument, not the save data. The
	/// branches are tested from lowest to highest, so each one covers the range just above the
	/// previous threshold up to its own bound.
	/// </summary>
	public static string getAlignmentDescription(int amount)
	{
		string result = string.Empty; 

			// Only exactly -150 gets the first label. Values below -150, such as -200, fall to
			// "Not a viking". Tier examples: -100 gives "Not a viking", -99 gives "Viking
			// deficient", 0 gives "A bold hero" (range -4..5), and 6 gives "Thrall-like". At the
			// top, 149 gives "A great viking", and 150 or more gives the final label.
			if(amount == -150)
			{
				result = "ANTI viking!";
			}
			else if (amount <= -100)
			{
				result = "Not a viking";
			}
			else if(amount <= -50)
			{
				result = "Viking deficient";
			}
			else if (amount <= -20)
			{
				result = "A bit too normal";
			}
			else if (amount <= -5)
			{
				result = "Lacking viking tendencies";
			}
			else if (amount <= 5)
			{
				result = "A bold hero";
			}
			else if (amount <= 20)
			{
				result = "Thrall-like";
			}
			else if (amount <= 50)
			{
				result = "An upcomming viking";
			}
			else if (amount <= 100)
			{
				result = "A solid viking";
			}
			else if (amount < 150)
			{
				result = "A great viking";
			}
			else
			{
				result = "A TRUE viking!";
			}

		return result;
	}

	/// <summary>
	/// Rescales heroAlignment from -150..150 to 0..100 using float division, then truncates toward
	/// zero in the int cast. So -150 gives 0, 0 gives 50, 150 gives 100, and 10 gives 160 / 300 *
	/// 100 = 53.33, which becomes 53.
	/// </summary>
	public static int interpretAlgnment()
	{
		return (int)(((SaveGameController.currentData.heroAlignment + 150f) /300f) *100);


	}

	/// <summary>
	/// Returns a skill number and a minimum level for each of the three options of an event. Every
	/// listed case sets exactly one option's pair. The other two options, and every unlisted ID,
	/// keep their defaults.
	/// </summary>
	public static void getEventReqs(int eventID, out int option1SkillReq, out int option2SkillReq, out int option3SkillReq, out int option1LvlReq, out int option2LvlReq, out int option3LvlReq)
	{
		// -1 marks an option with no requirement. Skill number 0 is used as a real requirement
		// below, so -1, not 0, is what signals absence.
		option1SkillReq = -1;
		option2SkillReq = -1;
		option3SkillReq = -1;
		option1LvlReq = -1;
		option2LvlReq = -1;
		option3LvlReq = -1;



		// There is no default branch here. An unknown ID therefore returns six -1 values without
		// logging, unlike the two lookups above.
		switch (eventID)
		{
			case 1 :
				option3SkillReq = 10;
			    option3LvlReq = 5;
			    break;
			case 6 :
				option2SkillReq = 6;
			    option2LvlReq = 5;
			    break;
			case 8 :
				option1SkillReq = 5;
			    option1LvlReq = 5;
			    break;
			case 10 :
				option2SkillReq = 1;
			    option2LvlReq = 10;
			    break;
			case 11 :
				option1SkillReq = 7;
			    option1LvlReq = 15;
			    break;
			case 13 :
				option2SkillReq = 1;
			    option2LvlReq = 5;
			    break;
			case 16 :
				option2SkillReq = 6;
			    option2LvlReq = 20;
			    break;
			case 17 :
				option3SkillReq = 5;
			    option3LvlReq = 5;
			    break;
			case 18 :
				option3SkillReq = 8;
			    option3LvlReq = 5;
			    break;
			case 19 :
				option2SkillReq = 3;
			    option2LvlReq = 10;
			    break;
			
			case 22 :
				option2SkillReq = 2;
			    option2LvlReq = 20;
			    break;
			case 23 :
				option2SkillReq = 1;
			    option2LvlReq = 20;
			    break;
			case 24 :
				option1SkillReq = 2;
			    option1LvlReq = 30;
			    break;
			case 25 :
				option2SkillReq = 3;
			    option2LvlReq = 5;
			    break;
			
			case 27 :
				option1SkillReq = 11;
			    option1LvlReq = 20;
			    break;
			case 28 :
				option2SkillReq = 5;
			    option2LvlReq = 20;
			    break;
			case 29 :
				option3SkillReq = 7;
			    option3LvlReq = 20;
			    break;
			case 30 :
				option1SkillReq = 5;
			    option1LvlReq = 40;
			    break;
			
			case 32 :
				option2SkillReq = 9;
			    option2LvlReq = 25;
			    break;
			
			case 34 :
				option2SkillReq = 9;
			    option2LvlReq = 25;
			    break;
			case 36 :
				// The only entry that uses skill number 0, which is distinct from the -1 default.
				option1SkillReq = 0;
			    option1LvlReq = 30;
			    break;

			case 40 :
				option3SkillReq = 3;
			option3LvlReq = 35;
			break;
			
			case 42 :
				option2SkillReq = 3;
			option2LvlReq = 40;
			break;

			case 44 :
				option1SkillReq = 10;
			option1LvlReq = 35;
			break;
			
			case 103 :
				option1SkillReq = 2;
			option1LvlReq = 30;
			break;

			
		}

	}
}

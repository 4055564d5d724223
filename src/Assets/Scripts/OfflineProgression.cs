/*
 * Grants resources and production progress for the time the game was closed, then builds the text
 * of a welcome-back popup. provideOfflineBenefit measures the minutes since the last save and
 * passes them to giveOfflineReward. That method calls giveOfflineItems once for each of three
 * gatherer slots, then advanceProductionStatus for the two production panels, and finally
 * showPopUp. Every step reads and writes the shared SaveGameController.currentData. Results are
 * handed on through out parameters, where -1 means nothing happened. The finished text goes into
 * ResourceSceneInitialise.popUpPanelStringStatic, and SaveGameController.Awake then flags the
 * popup for display.
 */
using UnityEngine;

public class OfflineProgression : MonoBehaviour {

	// returns true if offline progress was provided
	public static bool provideOfflineBenefit(){

		// Stays false when a minute or less has passed, so the caller shows no popup.
		bool returnValue = false;

		// calculate time difference between last saved time and now:
		System.DateTime dateTimeLastSaved = SaveGameController.currentData.lastSave;
		// Both sides use the local clock, since SaveGame.Save stamps lastSave with DateTime.Now.
		// If the clock was set back since then, the difference is negative and no reward is given.
		System.TimeSpan timeDif = System.DateTime.Now - dateTimeLastSaved;
		// TotalMinutes is fractional, and only its truncation is used below. For example, 90
		// seconds gives 1.5, which passes the check but yields offlineTime 1.
		double minuteDif = timeDif.TotalMinutes;

		// if time dif is sufficient (i.e. > 1 mins since last save), start calculation
		if(minuteDif > 1){

			// calculate new total offline gather time in mins (cap 5 days):
			int offlineTime = Mathf.Min((int)minuteDif, 7200);
			// award and show popup, returns bool if reward was awarded
			returnValue = giveOfflineReward(offlineTime);
			// increment offline time in mins in AchievementsController, along with check:
			AchievementsController.updateStatisticValue(12, offlineTime);
		}
		return returnValue;
	}





	/// <summary>
	/// Returns true only if at least one resource was granted or a production panel was running.
	/// Each map assigns its own three gatherer counts and item types to the slots. Slot n fills
	/// item(3n-2..3n)Given and item(n)Qty.
	/// </summary>
	public static bool giveOfflineReward(int minutesPassed){

		// Set true only just before the popup text is built, so a false result leaves the popup
		// string untouched.
		bool rewardGiven = false;

		// locals:
		int item1Given = -1;
		int item2Given = -1;
		int item3Given = -1;
		int item4Given = -1;
		int item5Given = -1;
		int item6Given = -1;
		int item7Given = -1;
		int item8Given = -1;
		int item9Given = -1;
		// The -1 defaults survive whenever giveOfflineItems hires nobody or computes a zero
		// quantity, and showPopUp then skips that row.
		int item1Qty = -1;
		int item2Qty = -1;
		int item3Qty = -1;

		// -1 means the panel had no ongoing production; advanceProductionStatus overwrites it with
		// 1 or 2.
		int panel1ProductionResult = -1;
		int panel2ProductionResult = -1;

		// A currentMap value other than 0, 1 or 2 skips all gathering, so only production can
		// still produce a reward.
		if(SaveGameController.currentData.currentMap == 0){		
			
			// item 1:
			giveOfflineItems(SaveGameController.currentData.woodsmanPurchased, minutesPassed, 1, GameData.getGatherWoodQuantity(2),
			                 out item1Given, out item2Given, out item3Given, out item1Qty);
			// item 2:
			giveOfflineItems(SaveGameController.currentData.minersPurchased, minutesPassed, 2, GameData.getGatherOreQuantity(2), 
			                 out item4Given, out item5Given, out item6Given, out item2Qty);
			// item 3:
			giveOfflineItems(SaveGameController.currentData.huntersPurchased, minutesPassed, 3, GameData.getGatherMeatQuantity(2),
			                 out item7Given, out item8Given, out item9Given, out item3Qty);
		}
		else if(SaveGameController.currentData.currentMap == 1){
			
			// item 1:
			giveOfflineItems(SaveGameController.currentData.woodsmanPurchased, minutesPassed, 1, GameData.getGatherWoodQuantity(2),
			                 out item1Given, out item2Given, out item3Given, out item1Qty);
			// item 2:
			giveOfflineItems(SaveGameController.currentData.farmersPurchased, minutesPassed, 67, GameData.getGatherFarmingQuantity(2), 
			                 out item4Given, out item5Given, out item6Given, out item2Qty);
			// item 3:
			giveOfflineItems(SaveGameController.currentData.trainersPurchased, minutesPassed, 5, GameData.getGatherAgilityQuantity(2),
			                 out item7Given, out item8Given, out item9Given, out item3Qty);
		}
		else if(SaveGameController.currentData.currentMap == 2){
			
			// item 1:
			giveOfflineItems(SaveGameController.currentData.huntersPurchased, minutesPassed, 82, GameData.getGatherMeatQuantity(2),
			                 out item1Given, out item2Given, out item3Given, out item1Qty);
			// item 2:
			giveOfflineItems(SaveGameController.currentData.farmersPurchased, minutesPassed, 67, GameData.getGatherFarmingQuantity(2), 
			                 out item4Given, out item5Given, out item6Given, out item2Qty);
			// item 3:
			giveOfflineItems(SaveGameController.currentData.woodsmanPurchased, minutesPassed, 1, GameData.getGatherWoodQuantity(2),
			                 out item7Given, out item8Given, out item9Given, out item3Qty);
		}
		
		// advance production status:
		advanceProductionStatus(minutesPassed, out panel1ProductionResult, out panel2ProductionResult);
		
		// A production result of 1 (advanced) or 2 (finished) counts as a reward on its own, even
		// when no resources were gathered.
		if(item1Qty > 0 || item2Qty > 0 || item3Qty > 0 || panel1ProductionResult != -1 || panel2ProductionResult != -1){
			rewardGiven = true;
			// show popup:
			showPopUp(minutesPassed, item1Given, item2Given, item3Given, item4Given, item5Given, item6Given,
			          item7Given, item8Given, item9Given, item1Qty, item2Qty, item3Qty, panel1ProductionResult, panel2ProductionResult);
		}
		return rewardGiven;
	}





	/// <summary>
	/// Gives the same per-item quantity three times for one core item type and reports each
	/// resulting item ID. Example: baseQuantity 5 and baseDuration 30 give 10 per minute. Over 90
	/// minutes that is 900, which the over-60 tier cuts to 90, and the split below to 30 per call.
	/// Only peopleHired &gt; 0 matters here; its size does not scale the result.
	/// </summary>
	public static void giveOfflineItems(int peopleHired, int minutesPassed, int coreItemType, int baseQuantity,
	                                    out int item1Given, out int item2Given, out int item3Given, out int item1Qty){

		// init locals:
		item1Given = -1;
		item2Given = -1;
		item3Given = -1;
		item1Qty = -1;

		// check if any item purchased:
		if(peopleHired > 0){
			
			// base duration of core item type:
			int baseDuration = GameData.getResourceBaseDuration(coreItemType);

			// get value of 1 min gathering of core item:
			float value1MinBase = ((float)baseQuantity / (float)baseDuration) * 60;
			
			// total available item value from offline gathering:
			float totalResourceValue = value1MinBase * minutesPassed;

			// nerf offline progress calculation (proportional to amount of time away from app):
			if(minutesPassed > 3600){
				// The tiers are tested from longest to shortest, so only the first match applies.
				// For example, exactly 1440 minutes fails > 1440 and takes the 0.03 tier.
				totalResourceValue *= 0.01f;
			}
			else if(minutesPassed > 1440){
				totalResourceValue *= 0.02f;
			}
			else if(minutesPassed > 720){
				totalResourceValue *= 0.03f;
			}
			else if(minutesPassed > 480){
				totalResourceValue *= 0.04f;
			}
			else if(minutesPassed > 240){
				totalResourceValue *= 0.06f;
			}
			else if(minutesPassed > 120){
				totalResourceValue *= 0.08f;
			}
			else if(minutesPassed > 60){
				totalResourceValue *= 0.1f;
			}
			else if(minutesPassed > 30){
				totalResourceValue *= 0.15f;
			}
			else{
				totalResourceValue *= 0.2f; // greater quantity during first 30 mins, when player most likely to be on game
			}

			// nerf by 1/3 for 3 items:
			totalResourceValue /= 3;
			
			// The float is truncated, so a value of 0.9 grants nothing and leaves all four outputs
			// at -1.
			if((int)totalResourceValue > 0){
				item1Qty = (int)totalResourceValue;
				// Three separate calls are made with the same quantity. The item IDs they return
				// may differ, and showPopUp later merges any that are equal.
				item1Given = GameData.giveResourceByType(coreItemType, (int)totalResourceValue);
				item2Given = GameData.giveResourceByType(coreItemType, (int)totalResourceValue);
				item3Given = GameData.giveResourceByType(coreItemType, (int)totalResourceValue);
			}
		}
	}





	/// <summary>
	/// Advances each production panel whose status is 1 by the offline minutes, and writes its
	/// progress and status back into currentData. The rate is (10 / baseDuration) * 600 = 6000 /
	/// baseDuration points per minute. For example, a duration of 600 gives 10 points per minute.
	/// </summary>
	public static void advanceProductionStatus(int minutesPassed, out int production1Result, out int production2Result){
		
		// set locals:
		int prodBaseDuration = 0;
		float progressToAdvance = 0f;
		// Outputs: -1 means the panel was idle, 1 means it advanced but is unfinished, and 2 means
		// it is complete and claimable.
		production1Result = -1;
		production2Result = -1;
		
		// check if production is ongoing (status == 1):
		if(SaveGameController.currentData.production1Status == 1){
			
			// get base duration:
			prodBaseDuration = GameData.getProductionBaseDuration(1, SaveGameController.currentData.producing1ItemID, SaveGameController.currentData.production1QuantityToClaim);
			
			// calculate required progress point advance per minute:
			progressToAdvance = (10f / prodBaseDuration) * 600f;
			
			// add amount of progress points according to minutes passed:
			if(SaveGameController.currentData.production1ProgressValue + (progressToAdvance * minutesPassed) > 100.0f){
				// Progress is clamped to 100 and status 2 marks it ready to claim. For example, 60
				// plus 10 per minute over 5 minutes gives 110, so the panel completes. A sum of
				// exactly 100 takes the else branch instead.
				SaveGameController.currentData.production1ProgressValue = 100f;
				SaveGameController.currentData.production1Status = 2;
				production1Result = 2;
			}
			else{
				// Partial progress is added as is, so the status stays 1 and the live production
				// timer continues from here.
				SaveGameController.currentData.production1ProgressValue += (progressToAdvance * minutesPassed);
				production1Result = 1;
			}
		}

		// panel 2:
		if(SaveGameController.currentData.production2Status == 1){
			
			// get base duration:
			prodBaseDuration = GameData.getProductionBaseDuration(2, SaveGameController.currentData.producing2ItemID, SaveGameController.currentData.production2QuantityToClaim);
			
			// calculate required progress point advance per minute:
			progressToAdvance = (10f / prodBaseDuration) * 600f;
			
			// add amount of progress points according to minutes passed:
			if(SaveGameController.currentData.production2ProgressValue + (progressToAdvance * minutesPassed) > 100.0f){
				// Same rule as panel 1, applied to the panel 2 fields.
				SaveGameController.currentData.production2ProgressValue = 100f;
				SaveGameController.currentData.production2Status = 2;
				production2Result = 2;
			}
			else{
				SaveGameController.currentData.production2ProgressValue += (progressToAdvance * minutesPassed);
				production2Result = 1;
			}
		}
	}





	/// <summary>
	/// Builds the popup using Unity rich-text size tags. It has a header with the elapsed time, one
	/// line per gatherer slot with a quantity above zero, and one status line per production panel,
	/// worded by currentMap. Quantities use "n0", which gives group separators and no decimals.
	/// </summary>
	public static void showPopUp(int minutesPassed, int item1Given, int item2Given, int item3Given, int item4Given, int item5Given, int item6Given, int item7Given, int item8Given, int item9Given, int item1Qty, int item2Qty, int item3Qty, int panel1ProductionResult, int panel2ProductionResult){

		string newString = string.Empty;
		int remainingMins = 0;
		int hours = 0;

		// set popup according to time passed
		if(minutesPassed < 60){
			newString = "<size=20>Welcome back!</size>\n\nTime passed: " + minutesPassed + "mins\n\n\n<size=17>Gain whilst away:</size>\n\n";
		}
		else{
			// For example, 135 minutes becomes 2 hours and 15 mins. Values under 60 skip this and
			// print minutes only.
			hours = minutesPassed/60;
			remainingMins = minutesPassed%60;
			newString = "<size=20>Welcome back!</size>\n\nTime passed: " + hours + " hours, " + remainingMins + " mins\n\n\n<size=17>Gain whilst away:</size>\n\n";
		}

		// first resource row:
		if(item1Qty > 0){
			// Equal item IDs are merged by multiplying the shared quantity. For example, IDs 5, 5
			// and 7 with a quantity of 30 read as item 5: 60, item 7: 30, and three equal IDs show
			// a single entry times 3.
			if(item1Given == item2Given && item2Given == item3Given){
				newString = newString + GameData.getItemName(item1Given) + ": " + (item1Qty*3).ToString("n0") + "\n\n";
			}
			else{
				// The three pair cases are tested in order: 1 with 2, then 2 with 3, then 1 with
				// 3. A -1 ID is never treated as a match partner.
				if(item1Given == item2Given && item1Given != -1){
					newString = newString + GameData.getItemName(item1Given) + ": " + (item1Qty*2).ToString("n0");
					if(item3Given != -1){
						newString = newString + ", " + GameData.getItemName(item3Given) + ": " + item1Qty.ToString("n0") + "\n\n";
					}
				}
				else if(item2Given == item3Given && item2Given != -1){
					newString = newString + GameData.getItemName(item2Given) + ": " + (item1Qty*2).ToString("n0");
					if(item1Given != -1){
						newString = newString + ", " + GameData.getItemName(item1Given) + ": " + item1Qty.ToString("n0") + "\n\n";
					}
				}
				else if(item1Given == item3Given && item1Given != -1){
					newString = newString + GameData.getItemName(item1Given) + ": " + (item1Qty*2).ToString("n0");
					if(item2Given != -1){
						newString = newString + ", " + GameData.getItemName(item2Given) + ": " + item1Qty.ToString("n0") + "\n\n";
					}
				}
				else{
					// All three IDs differ: each one that is not -1 is listed at the base
					// quantity, separated by commas.
					if(item1Given != -1){
						newString = newString + GameData.getItemName(item1Given) + ": " + item1Qty.ToString("n0") + ", ";
					}
					if(item2Given != -1){
						newString = newString + GameData.getItemName(item2Given) + ": " + item1Qty.ToString("n0") + ", ";
					}
					if(item3Given != -1){
						newString = newString + GameData.getItemName(item3Given) + ": " + item1Qty.ToString("n0") + "\n\n";
					}
				}
			}
		}

		// second resource row:
		if(item2Qty > 0){
			// Same grouping as the first row, applied to IDs 4 to 6 with item2Qty.
			if(item4Given == item5Given && item5Given == item6Given){
				newString = newString + GameData.getItemName(item4Given) + ": " + (item2Qty*3).ToString("n0") + "\n\n";
			}
			else{
				if(item4Given == item5Given && item4Given != -1){
					newString = newString + GameData.getItemName(item4Given) + ": " + (item2Qty*2).ToString("n0");
					if(item6Given != -1){
						newString = newString + ", " + GameData.getItemName(item6Given) + ": " + item2Qty.ToString("n0") + "\n\n";
					}
				}
				else if(item5Given == item6Given && item5Given != -1){
					newString = newString + GameData.getItemName(item5Given) + ": " + (item2Qty*2).ToString("n0");
					if(item4Given != -1){
						newString = newString + ", " + GameData.getItemName(item4Given) + ": " + item2Qty.ToString("n0") + "\n\n";
					}
				}
				else if(item4Given == item6Given && item4Given != -1){
					newString = newString + GameData.getItemName(item4Given) + ": " + (item2Qty*2).ToString("n0");
					if(item5Given != -1){
						newString = newString + ", " + GameData.getItemName(item5Given) + ": " + item2Qty.ToString("n0") + "\n\n";
					}
				}
				else{
					if(item4Given != -1){
						newString = newString + GameData.getItemName(item4Given) + ": " + item2Qty.ToString("n0") + ", ";
					}
					if(item5Given != -1){
						newString = newString + GameData.getItemName(item5Given) + ": " + item2Qty.ToString("n0") + ", ";
					}
					if(item6Given != -1){
						newString = newString + GameData.getItemName(item6Given) + ": " + item2Qty.ToString("n0") + "\n\n";
					}
				}
			}
		}
		
		// third resource row:
		if(item3Qty > 0){
			// Same grouping again, applied to IDs 7 to 9 with item3Qty.
			if(item7Given == item8Given && item8Given == item9Given){
				newString = newString + GameData.getItemName(item7Given) + ": " + (item3Qty*3).ToString("n0") + "\n\n";
			}
			else{
				if(item7Given == item8Given && item7Given != -1){
					newString = newString + GameData.getItemName(item7Given) + ": " + (item3Qty*2).ToString("n0");
					if(item9Given != -1){
						newString = newString + ", " + GameData.getItemName(item9Given) + ": " + item3Qty.ToString("n0") + "\n\n";
					}
				}
				else if(item8Given == item9Given && item8Given != -1){
					newString = newString + GameData.getItemName(item8Given) + ": " + (item3Qty*2).ToString("n0");
					if(item7Given != -1){
						newString = newString + ", " + GameData.getItemName(item7Given) + ": " + item3Qty.ToString("n0") + "\n\n";
					}
				}
				else if(item7Given == item9Given && item7Given != -1){
					newString = newString + GameData.getItemName(item7Given) + ": " + (item3Qty*2).ToString("n0");
					if(item8Given != -1){
						newString = newString + ", " + GameData.getItemName(item8Given) + ": " + item3Qty.ToString("n0") + "\n\n";
					}
				}
				else{
					if(item7Given != -1){
						newString = newString + GameData.getItemName(item7Given) + ": " + item3Qty.ToString("n0") + ", ";
					}
					if(item8Given != -1){
						newString = newString + GameData.getItemName(item8Given) + ": " + item3Qty.ToString("n0") + ", ";
					}
					if(item9Given != -1){
						newString = newString + GameData.getItemName(item9Given) + ": " + item3Qty.ToString("n0") + "\n\n";
					}
				}
			}
		}

		// production panels
		if(SaveGameController.currentData.currentMap == 0){
			// panel1
			if(panel1ProductionResult == 1){
				// Panel 1 lines end with a blank line because the panel 2 line may follow. The
				// panel 2 lines end the text.
				newString = newString + "Production at the smithy advanced!\n\n";
			}
			else if(panel1ProductionResult == 2){
				newString = newString + "Items are ready to claim at the smithy!\n\n";
			}
			// panel2
			if(panel2ProductionResult == 1){
				newString = newString + "Production at the kitchen advanced!";
			}
			else if(panel2ProductionResult == 2){
				newString = newString + "Items are ready to claim at the kitchen!";
			}
		}
		else if(SaveGameController.currentData.currentMap == 1){
			// panel1
			if(panel1ProductionResult == 1){
				newString = newString + "Production at the bowman's workshop advanced!\n\n";
			}
			else if(panel1ProductionResult == 2){
				newString = newString + "Items are ready to claim at the bowman's workshop!\n\n";
			}
			// panel2
			if(panel2ProductionResult == 1){
				newString = newString + "Production at the Loki's kitchen advanced!";
			}
			else if(panel2ProductionResult == 2){
				newString = newString + "Items are ready to claim at the Loki's kitchen!";
			}
		}
		else if(SaveGameController.currentData.currentMap == 2){
			// panel1
			if(panel1ProductionResult == 1){
				newString = newString + "Production at the skin stretching frame advanced!\n\n";
			}
			else if(panel1ProductionResult == 2){
				newString = newString + "Items are ready to claim at the skin stretching frame!\n\n";
			}
			// panel2
			if(panel2ProductionResult == 1){
				newString = newString + "Production at the Heidrun's alehouse advanced!";
			}
			else if(panel2ProductionResult == 2){
				newString = newString + "Items are ready to claim at Heidrun's alehouse!";
			}
		}

		// ready to give popup message:
		ResourceSceneInitialise.popUpPanelStringStatic = newString;
	}
}

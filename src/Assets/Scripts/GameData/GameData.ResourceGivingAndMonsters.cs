/*
 * Credits collected resources into the save data in SaveGameController.currentData and resolves
 * one guard fight against a monster. giveResourceByType is the one place in this code that adds to
 * the resourceCollected counters. A few category types roll a random tier from the map and the
 * unlocks, and every other listed type credits one fixed counter; either way the method returns
 * the item ID it credited. giveGuardItems sets the current map's skill, warriors, monster range
 * and common drops, filters monsters through getMonsterAvailability, picks one monster and one
 * drop, and hands the drop to giveResourceByType. The name, description and location lookups are
 * keyed on IDs, and the map-dependent ones read currentMap and currentActivity, so that state must
 * be set before any of them is called.
 */
using UnityEngine;

public partial class GameData {

	// Apply by map
	public static int giveResourceByType(int type, int amount) {
		// Returns the item ID actually credited, or 0 when nothing was added. That happens for
		// type 67 on map 0, for type 1 on a map other than 0 to 2, and for any type with no branch
		// below. amount is added as given with no range check, so zero adds nothing and a negative
		// amount lowers the counter.
		float unlockChance = 0f;
		// Random.Range with two int arguments returns an int from 0 to 5999, so a threshold of N
		// succeeds with probability N/6000. A threshold of 100 gives 1 in 60 and 3900 gives 65%.
		// This roll is drawn on every call, before the type is known, but only types 1 and 2 read
		// it.
		float specialRoll = Random.Range(0, 6000);
		// Stays 0 until a branch credits something. Each tier check below tests it first, so at
		// most one counter is credited per call.
		int givenItemID = 0;
		
		// Types
		if (type == 1) {
			
			// Map1
			if (SaveGameController.currentData.currentMap == 0) {
				
				unlockChance = 100;
				// The special item 34 can only come up once tutorialProgress exceeds 85, at 1 in
				// 60 odds from specialRoll. When it hits, every later check sees givenItemID set
				// and skips its roll.
				if (specialRoll < unlockChance && SaveGameController.currentData.tutorialProgress > 85) {
					SaveGameController.currentData.resourceCollectedSpecialType3 += amount;
					givenItemID = 34;
				}
				// Tiers are tried from highest to lowest, each needing its unlock and a fresh 65%
				// roll, and a miss falls through to the next tier. With items 9, 8 and 7 unlocked
				// and no special hit, item 9 comes out 65% of the time, 8 about 22.75% (0.35 x
				// 0.65), 7 about 7.96% and the base item 6 about 4.29% (0.35 cubed). A locked tier
				// is skipped without a roll.
				if (givenItemID == 0 && getResourceUnlockValue(9)) {
					unlockChance = 3900;
					if (Random.Range(0, 6000) < unlockChance) {
						SaveGameController.currentData.resourceCollectedWoodType4 += amount;
						givenItemID = 9;
					}
				}
				if (givenItemID == 0 && getResourceUnlockValue(8)) {
					unlockChance = 3900;
					if (Random.Range(0, 6000) < unlockChance) {
						SaveGameController.currentData.resourceCollectedWoodType3 += amount;
						givenItemID = 8;
					}
				}
				if (givenItemID == 0 && getResourceUnlockValue(7)) {
					unlockChance = 3900;
					if (Random.Range(0, 6000) < unlockChance) {
						SaveGameController.currentData.resourceCollectedWoodType2 += amount;
						givenItemID = 7;
					}
				} 
				// Base wood is the unconditional fallback, so type 1 on map 0 always credits
				// something and never returns 0.
				if (givenItemID == 0) {
					SaveGameController.currentData.resourceCollectedWoodType1 += amount;
					givenItemID = 6;
				}
				
				// Map2
			} else if (SaveGameController.currentData.currentMap == 1) {

				// Nothing runs before this check on map 1, so the givenItemID test is always true
				// here, and this map has no special roll.
				if (givenItemID == 0 && getResourceUnlockValue(12)) {
					unlockChance = 3900;
					// A building 41 status above 2 raises this tier's threshold to 4900 of 6000,
					// about 81.7%. The tier below gets the same boost at a status above 1. At
					// status 2, item 12 stays at 65% while item 11, if reached, rolls at 81.7%.
					if (getBuildingStatus(41) > 2) {
						unlockChance = unlockChance + 1000;
					}
					if (Random.Range(0, 6000) < unlockChance) {
						// Item 12 counts in WoodType3 and item 11 below counts in WoodType2, the
						// same counters as map 0's items 8 and 7. The returned ID is what tells
						// them apart.
						SaveGameController.currentData.resourceCollectedWoodType3 += amount;
						givenItemID = 12;
					}
				}				
				if (givenItemID == 0 && getResourceUnlockValue(11)) {
					unlockChance = 3900;
					if (getBuildingStatus(41) > 1) {
						unlockChance = unlockChance + 1000;
					}
					if (Random.Range(0, 6000) < unlockChance) {
						SaveGameController.currentData.resourceCollectedWoodType2 += amount;
						givenItemID = 11;
					}
				} 
				if (givenItemID == 0) {
					SaveGameController.currentData.resourceCollectedWoodType1 += amount;
					// Map 1's base item is 10, but it adds to the same WoodType1 counter as map
					// 0's item 6.
					givenItemID = 10;
				}

				// Map3
			} else if (SaveGameController.currentData.currentMap == 2) {
				
				// Map 2 uses the same two tiers as map 1 but without the building 41 boost, so
				// both tiers always roll at 65%.
				if (givenItemID == 0 && getResourceUnlockValue(12)) {
					unlockChance = 3900;
					if (Random.Range(0, 6000) < unlockChance) {
						SaveGameController.currentData.resourceCollectedWoodType3 += amount;
						givenItemID = 12;
					}
				}				
				if (givenItemID == 0 && getResourceUnlockValue(11)) {
					unlockChance = 3900;
					if (Random.Range(0, 6000) < unlockChance) {
						SaveGameController.currentData.resourceCollectedWoodType2 += amount;
						givenItemID = 11;
					}
				} 
				if (givenItemID == 0) {
					SaveGameController.currentData.resourceCollectedWoodType1 += amount;
					// The base item here is 13, again credited to WoodType1.
					givenItemID = 13;
				}
			}
		} else if (type == 2) {
			
			unlockChance = 100;
			// Type 2 ignores the current map. Its special item 32 is possible from the start, with
			// no tutorial check as type 1 has.
			if (specialRoll < unlockChance) {
				SaveGameController.currentData.resourceCollectedSpecialType1 += amount;
				givenItemID = 32;
			} 
			// Same highest-first cascade as wood: 17, 16, 15, then ore item 14 as the
			// unconditional fallback.
			if (givenItemID == 0 && getResourceUnlockValue(17)) {
				unlockChance = 3900;
				if (Random.Range(0, 6000) < unlockChance) {
					SaveGameController.currentData.resourceCollectedOreType4 += amount;
					givenItemID = 17;
				}
			}			
			if (givenItemID == 0 && getResourceUnlockValue(16)) {
				unlockChance = 3900;
				if (Random.Range(0, 6000) < unlockChance) {
					SaveGameController.currentData.resourceCollectedOreType3 += amount;
					givenItemID = 16;
				}
			} 
			if (givenItemID == 0 && getResourceUnlockValue(15)) {
				unlockChance = 3900;
				if (Random.Range(0, 6000) < unlockChance) {
					SaveGameController.currentData.resourceCollectedOreType2 += amount;
					givenItemID = 15;
				}
			}  
			if (givenItemID == 0) {
				SaveGameController.currentData.resourceCollectedOreType1 += amount;
				givenItemID = 14;
			}
		} else if (type == 3) {
			// Meat has no special roll, so this first check always sees a zero givenItemID. With
			// 21, 20 and 19 unlocked, the split is 65%, 22.75%, 7.96% and 4.29%, as for wood.
			if (givenItemID == 0 && getResourceUnlockValue(21)) {
				unlockChance = 3900;
				if (Random.Range(0, 6000) < unlockChance) {
					SaveGameController.currentData.resourceCollectedMeatType4 += amount;
					givenItemID = 21;
				}
			}			
			if (givenItemID == 0 && getResourceUnlockValue(20)) {
				unlockChance = 3900;
				if (Random.Range(0, 6000) < unlockChance) {
					SaveGameController.currentData.resourceCollectedMeatType3 += amount;
					givenItemID = 20;
				}
			} 
			if (givenItemID == 0 && getResourceUnlockValue(19)) {
				unlockChance = 3900;
				if (Random.Range(0, 6000) < unlockChance) {
					SaveGameController.currentData.resourceCollectedMeatType2 += amount;
					givenItemID = 19;
				}
			}  
			if (givenItemID == 0) {
				SaveGameController.currentData.resourceCollectedMeatType1 += amount;
				givenItemID = 18;
			}
			
		} else if (type == 67) {
			
			// Map2
			if (SaveGameController.currentData.currentMap == 1) {

				// Type 67 has branches only for maps 1 and 2, so on map 0 it credits nothing and
				// returns 0. Item 69 is tried first and credits FarmingType4, then 70 credits
				// FarmingType3 and 71 credits FarmingType2.
				if (givenItemID == 0 && getResourceUnlockValue(69)) {
					unlockChance = 3900;
					if (Random.Range(0, 6000) < unlockChance) {
						SaveGameController.currentData.resourceCollectedFarmingType4 += amount;
						givenItemID = 69;
					}
				}			
				if (givenItemID == 0 && getResourceUnlockValue(70)) {
					unlockChance = 3900;
					if (Random.Range(0, 6000) < unlockChance) {
						SaveGameController.currentData.resourceCollectedFarmingType3 += amount;
						givenItemID = 70;
					}
				} 
				if (givenItemID == 0 && getResourceUnlockValue(71)) {
					unlockChance = 3900;
					if (Random.Range(0, 6000) < unlockChance) {
						SaveGameController.currentData.resourceCollectedFarmingType2 += amount;
						givenItemID = 71;
					}
				} 
				if (givenItemID == 0) {
					SaveGameController.currentData.resourceCollectedFarmingType1 += amount;
					givenItemID = 68;
				}
				
				// Map3
			} else if (SaveGameController.currentData.currentMap == 2) {
				
				// Map 2's farming cascade has two tiers: 81 into FarmingType3, and 71 into
				// FarmingType2, shared with map 1. Its fallback item 79 credits the same
				// FarmingType1 counter as item 68.
				if (givenItemID == 0 && getResourceUnlockValue(81)) {
					unlockChance = 3900;
					if (Random.Range(0, 6000) < unlockChance) {
						SaveGameController.currentData.resourceCollectedFarmingType3 += amount;
						givenItemID = 81;
					}
				}
				if (givenItemID == 0 && getResourceUnlockValue(71)) {
					unlockChance = 3900;
					if (Random.Range(0, 6000) < unlockChance) {
						SaveGameController.currentData.resourceCollectedFarmingType2 += amount;
						givenItemID = 71;
					}
				} 
				if (givenItemID == 0) {
					SaveGameController.currentData.resourceCollectedFarmingType1 += amount;
					givenItemID = 79;
				}
			}
		} else if (type == 6) {
			// From here on, each type maps straight to one counter with no roll and returns its
			// own ID. These include every ID the cascades above can produce. Several IDs share a
			// counter; for example, 6, 10 and 13 all add to WoodType1.
			SaveGameController.currentData.resourceCollectedWoodType1 += amount;
			givenItemID = 6;
		} else if (type == 7) {
			SaveGameController.currentData.resourceCollectedWoodType2 += amount;
			givenItemID = 7;
		} else if (type == 8) {
			SaveGameController.currentData.resourceCollectedWoodType3 += amount;
			givenItemID = 8;
		} else if (type == 9) {
			SaveGameController.currentData.resourceCollectedWoodType4 += amount;
			givenItemID = 9;
		} else if (type == 10) {
			SaveGameController.currentData.resourceCollectedWoodType1 += amount;
			givenItemID = 10;
		} else if (type == 11) {
			SaveGameController.currentData.resourceCollectedWoodType2 += amount;
			givenItemID = 11;
		} else if (type == 12) {
			SaveGameController.currentData.resourceCollectedWoodType3 += amount;
			givenItemID = 12;
		} else if (type == 13) {
			SaveGameController.currentData.resourceCollectedWoodType1 += amount;
			givenItemID = 13;
		} else if (type == 14) {
			SaveGameController.currentData.resourceCollectedOreType1 += amount;
			givenItemID = 14;
		} else if (type == 15) {
			SaveGameController.currentData.resourceCollectedOreType2 += amount;
			givenItemID = 15;
		} else if (type == 16) {
			SaveGameController.currentData.resourceCollectedOreType3 += amount;
			givenItemID = 16;
		} else if (type == 17) {
			SaveGameController.currentData.resourceCollectedOreType4 += amount;
			givenItemID = 17;
		} else if (type == 18) {
			SaveGameController.currentData.resourceCollectedMeatType1 += amount;
			givenItemID = 18;
		} else if (type == 19) {
			SaveGameController.currentData.resourceCollectedMeatType2 += amount;
			givenItemID = 19;
		} else if (type == 20) {
			SaveGameController.currentData.resourceCollectedMeatType3 += amount;
			givenItemID = 20;
		} else if (type == 21) {
			SaveGameController.currentData.resourceCollectedMeatType4 += amount;
			givenItemID = 21;
		} else if (type == 68) {
			SaveGameController.currentData.resourceCollectedFarmingType1 += amount;
			givenItemID = 68;
		} else if (type == 71) {
			SaveGameController.currentData.resourceCollectedFarmingType2 += amount;
			givenItemID = 71;
		} else if (type == 70) {
			SaveGameController.currentData.resourceCollectedFarmingType3 += amount;
			givenItemID = 70;
		} else if (type == 69) {
			SaveGameController.currentData.resourceCollectedFarmingType4 += amount;
			givenItemID = 69;
		} else if (type == 22) {
			SaveGameController.currentData.resourceCollectedSmithyType1 += amount;
			givenItemID = 22;
		} else if (type == 23) {
			SaveGameController.currentData.resourceCollectedSmithyType2 += amount;
			givenItemID = 23;
		} else if (type == 24) {
			SaveGameController.currentData.resourceCollectedSmithyType3 += amount;
			givenItemID = 24;
		} else if (type == 25) {
			SaveGameController.currentData.resourceCollectedSmithyType4 += amount;
			givenItemID = 25;
		} else if (type == 26) {
			SaveGameController.currentData.resourceCollectedSmithyType5 += amount;
			givenItemID = 26;
		} else if (type == 27) {
			SaveGameController.currentData.resourceCollectedSmithyType6 += amount;
			givenItemID = 27;
		} else if (type == 28) {
			SaveGameController.currentData.resourceCollectedKitchenType1 += amount;
			givenItemID = 28;
		} else if (type == 29) {
			SaveGameController.currentData.resourceCollectedKitchenType2 += amount;
			givenItemID = 29;
		} else if (type == 30) {
			SaveGameController.currentData.resourceCollectedKitchenType3 += amount;
			givenItemID = 30;
		} else if (type == 31) {
			SaveGameController.currentData.resourceCollectedKitchenType4 += amount;
			givenItemID = 31;
		} else if (type == 72) {
			SaveGameController.currentData.resourceCollectedWoodworkType1 += amount;
			givenItemID = 72;
		} else if (type == 73) {
			SaveGameController.currentData.resourceCollectedWoodworkType2 += amount;
			givenItemID = 73;
		} else if (type == 74) {
			SaveGameController.currentData.resourceCollectedWoodworkType3 += amount;
			givenItemID = 74;
		} else if (type == 75) {
			SaveGameController.currentData.resourceCollectedVegFooderyType1 += amount;
			givenItemID = 75;
		} else if (type == 76) {
			SaveGameController.currentData.resourceCollectedVegFooderyType2 += amount;
			givenItemID = 76;
		} else if (type == 77) {
			SaveGameController.currentData.resourceCollectedVegFooderyType3 += amount;
			givenItemID = 77;
		} else if (type == 78) {
			SaveGameController.currentData.resourceCollectedVegFooderyType4 += amount;
			givenItemID = 78;
		} else if (type == 79) {
			SaveGameController.currentData.resourceCollectedFarmingType1 += amount;
			givenItemID = 79;
		} else if (type == 81) {
			SaveGameController.currentData.resourceCollectedFarmingType3 += amount;
			givenItemID = 81;
		} else if (type == 82) {
			// Item 82 adds to the OreType1 counter, the same one item 14 uses.
			SaveGameController.currentData.resourceCollectedOreType1 += amount;
			givenItemID = 82;
		} else if (type == 83) {
			SaveGameController.currentData.resourceCollectedBrewingType1 += amount;
			givenItemID = 83;
		} else if (type == 84) {
			SaveGameController.currentData.resourceCollectedBrewingType2 += amount;
			givenItemID = 84;
		} else if (type == 85) {
			SaveGameController.currentData.resourceCollectedBrewingType3 += amount;
			givenItemID = 85;
		} else if (type == 86) {
			SaveGameController.currentData.resourceCollectedBrewingType4 += amount;
			givenItemID = 86;
		} else if (type == 87) {
			SaveGameController.currentData.resourceCollectedBrewingType5 += amount;
			givenItemID = 87;
		} else if (type == 88) {
			SaveGameController.currentData.resourceCollectedBrewingType6 += amount;
			givenItemID = 88;
		} else if (type == 89) {
			SaveGameController.currentData.resourceCollectedClothingType1 += amount;
			givenItemID = 89;
		} else if (type == 90) {
			SaveGameController.currentData.resourceCollectedClothingType2 += amount;
			givenItemID = 90;
		} else if (type == 91) {
			SaveGameController.currentData.resourceCollectedClothingType3 += amount;
			givenItemID = 91;
		} else if (type == 92) {
			SaveGameController.currentData.resourceCollectedClothingType4 += amount;
			givenItemID = 92;
		} else if (type == 93) {
			SaveGameController.currentData.resourceCollectedClothingType5 += amount;
			givenItemID = 93;
		} else if (type == 94) {
			SaveGameController.currentData.resourceCollectedClothingType6 += amount;
			givenItemID = 94;
		} else if (type == 36) {
			SaveGameController.currentData.resourceCollectedSpecialType5 += amount;
			givenItemID = 36;
		} else if (type == 32) {
			// Every special type from 32 to 47 has its own counter, SpecialType1 to SpecialType16
			// in order.
			SaveGameController.currentData.resourceCollectedSpecialType1 += amount;
			givenItemID = 32;
		} else if (type == 33) {
			SaveGameController.currentData.resourceCollectedSpecialType2 += amount;
			givenItemID = 33;
		} else if (type == 34) {
			SaveGameController.currentData.resourceCollectedSpecialType3 += amount;
			givenItemID = 34;
		} else if (type == 35) {
			SaveGameController.currentData.resourceCollectedSpecialType4 += amount;
			givenItemID = 35;
		} else if (type == 37) {
			SaveGameController.currentData.resourceCollectedSpecialType6 += amount;
			givenItemID = 37;
		} else if (type == 38) {
			SaveGameController.currentData.resourceCollectedSpecialType7 += amount;
			givenItemID = 38;
		} else if (type == 39) {
			SaveGameController.currentData.resourceCollectedSpecialType8 += amount;
			givenItemID = 39;
		} else if (type == 40) {
			SaveGameController.currentData.resourceCollectedSpecialType9 += amount;
			givenItemID = 40;
		} else if (type == 41) {
			SaveGameController.currentData.resourceCollectedSpecialType10 += amount;
			givenItemID = 41;
		} else if (type == 42) {
			SaveGameController.currentData.resourceCollectedSpecialType11 += amount;
			givenItemID = 42;
		} else if (type == 43) {
			SaveGameController.currentData.resourceCollectedSpecialType12 += amount;
			givenItemID = 43;
		} else if (type == 44) {
			SaveGameController.currentData.resourceCollectedSpecialType13 += amount;
			givenItemID = 44;
		} else if (type == 45) {
			SaveGameController.currentData.resourceCollectedSpecialType14 += amount;
			givenItemID = 45;
		} else if (type == 46) {
			SaveGameController.currentData.resourceCollectedSpecialType15 += amount;
			givenItemID = 46;
		} else if (type == 47) {
			SaveGameController.currentData.resourceCollectedSpecialType16 += amount;
			givenItemID = 47;
		} else if (type == 48) {
			// IDs 48 to 58 reuse special counters. 48 to 51 map onto SpecialType1 to 4, then 52 to
			// 58 skip to SpecialType6 through 12. IDs 59 to 66 repeat that pattern up to
			// SpecialType9. As a result, SpecialType5 is reached only from 36, and SpecialType13
			// to 16 only from 44 to 47.
			SaveGameController.currentData.resourceCollectedSpecialType1 += amount;
			givenItemID = 48;
		} else if (type == 49) {
			SaveGameController.currentData.resourceCollectedSpecialType2 += amount;
			givenItemID = 49;
		} else if (type == 50) {
			SaveGameController.currentData.resourceCollectedSpecialType3 += amount;
			givenItemID = 50;
		} else if (type == 51) {
			SaveGameController.currentData.resourceCollectedSpecialType4 += amount;
			givenItemID = 51;
		} else if (type == 52) {
			SaveGameController.currentData.resourceCollectedSpecialType6 += amount;
			givenItemID = 52;
		} else if (type == 53) {
			SaveGameController.currentData.resourceCollectedSpecialType7 += amount;
			givenItemID = 53;
		} else if (type == 54) {
			SaveGameController.currentData.resourceCollectedSpecialType8 += amount;
			givenItemID = 54;
		} else if (type == 55) {
			SaveGameController.currentData.resourceCollectedSpecialType9 += amount;
			givenItemID = 55;
		} else if (type == 56) {
			SaveGameController.currentData.resourceCollectedSpecialType10 += amount;
			givenItemID = 56;
		} else if (type == 57) {
			SaveGameController.currentData.resourceCollectedSpecialType11 += amount;
			givenItemID = 57;
		} else if (type == 58) {
			SaveGameController.currentData.resourceCollectedSpecialType12 += amount;
			givenItemID = 58;
		} else if (type == 59) {
			SaveGameController.currentData.resourceCollectedSpecialType1 += amount;
			givenItemID = 59;
		} else if (type == 60) {
			SaveGameController.currentData.resourceCollectedSpecialType2 += amount;
			givenItemID = 60;
		} else if (type == 61) {
			SaveGameController.currentData.resourceCollectedSpecialType3 += amount;
			givenItemID = 61;
		} else if (type == 62) {
			SaveGameController.currentData.resourceCollectedSpecialType4 += amount;
			givenItemID = 62;
		} else if (type == 63) {
			SaveGameController.currentData.resourceCollectedSpecialType6 += amount;
			givenItemID = 63;
		} else if (type == 64) {
			SaveGameController.currentData.resourceCollectedSpecialType7 += amount;
			givenItemID = 64;
		} else if (type == 65) {
			SaveGameController.currentData.resourceCollectedSpecialType8 += amount;
			givenItemID = 65;
		} else if (type == 66) {
			SaveGameController.currentData.resourceCollectedSpecialType9 += amount;
			givenItemID = 66;
		} else if (type == 5) {
			// Gold is the last branch; any type not matched by now leaves givenItemID at 0.
			SaveGameController.currentData.resourceCollectedGold += amount;
			givenItemID = 5;
		} 

		// giveGuardItems passes this value straight back as the item it reports, so a 0 there also
		// means nothing was credited.
		return givenItemID;
	}

	/// <summary>
	/// Translates the current activity into a slot from 1 to 4 for the current map, and the same
	/// activity gives different slots on different maps. Activity 0 is slot 1 on maps 0 and 1 but
	/// slot 3 on map 2, while activity 3 is slot 2 on both maps 1 and 2. Any other activity, or a
	/// map outside 0 to 2, returns 0.
	/// </summary>
	public static int getResourceLocation() {
		
		int resourceLocation = 0;
		
		if (SaveGameController.currentData.currentMap == 0) {
			switch (SaveGameController.currentData.currentActivity) {
				case 0: resourceLocation = 1; break;
				case 1: resourceLocation = 2; break;
				case 2: resourceLocation = 3; break;
				case 5: resourceLocation = 4; break;
			}
		} else if (SaveGameController.currentData.currentMap == 1) {
			switch (SaveGameController.currentData.currentActivity) {
				case 0: resourceLocation = 1; break;
				case 3: resourceLocation = 2; break;
				case 4: resourceLocation = 3; break;
				case 7: resourceLocation = 4; break;
			}
		} else if (SaveGameController.currentData.currentMap == 2) {
			switch (SaveGameController.currentData.currentActivity) {
				case 2: resourceLocation = 1; break;
				case 3: resourceLocation = 2; break;
				case 0: resourceLocation = 3; break;
				case 6: resourceLocation = 4; break;
			}
		}
		
		return resourceLocation;
	}

	public static string getMonsterName(int monsterID) {
		// A plain lookup for IDs 1 to 21, matching the ranges giveGuardItems uses per map (1 to 8,
		// 9 to 14, 15 to 21). Any other ID logs an error and returns an empty string rather than
		// null.
		string monsterName = string.Empty;
		switch (monsterID) {
			case 1: monsterName = "Monk"; break;
			case 2: monsterName = "Finfolk"; break;
			case 3: monsterName = "Selkiefolk"; break;
			case 4: monsterName = "Witch"; break;
			case 5: monsterName = "Merman"; break;
			case 6: monsterName = "Hobgoon"; break;
			case 7: monsterName = "Giant"; break;
			case 8: monsterName = "Trow"; break;
			case 9: monsterName = "Moor Goblin"; break;
			case 10: monsterName = "Outlaw"; break;
			case 11: monsterName = "Hedgefolk"; break;
			case 12: monsterName = "Vordr Warden"; break;
			case 13: monsterName = "Troll"; break;
			case 14: monsterName = "Draugr"; break;
			case 15: monsterName = "Leprechaun"; break;
			case 16: monsterName = "Sidhe"; break;
			case 17: monsterName = "Banshee"; break;
			case 18: monsterName = "Abratach Dwarf"; break;
			case 19: monsterName = "Cluricaun"; break;
			case 20: monsterName = "Far Darrig"; break;
			case 21: monsterName = "Fear Gorta"; break;
			default: Debug.LogError("monsterID invalid: " + monsterID); break;
		}
		return monsterName;
	}

	// Only the current map's monsters can be available
	public static bool getMonsterAvailability(int monsterID) {
		// Defaults to false, so an unknown ID logs an error and reports unavailable. Each case
		// checks currentMap first, then one building's status. The "greater than" thresholds open
		// at a status level and stay open above it, while the completelyFixed cases need that
		// exact status value.
		bool monsterAvailable = false;
		int currentMap = SaveGameController.currentData.currentMap;
		switch (monsterID) {
			case 1: monsterAvailable = currentMap == 0; break;
			case 2: monsterAvailable = currentMap == 0 && getBuildingStatus(18) > 2; break;
			case 3: monsterAvailable = currentMap == 0 && getBuildingStatus(13) == (int)BuildingStatus.completelyFixed; break;
			case 4: monsterAvailable = currentMap == 0 && getBuildingStatus(20) > 1; break;
			case 5: monsterAvailable = currentMap == 0 && getBuildingStatus(20) > 3; break;
			case 6: monsterAvailable = currentMap == 0 && getBuildingStatus(24) == (int)BuildingStatus.completelyFixed; break;
			case 7: monsterAvailable = currentMap == 0 && getBuildingStatus(22) == (int)BuildingStatus.completelyFixed; break;
			case 8: monsterAvailable = currentMap == 0 && getBuildingStatus(25) > 6; break;
			case 9: monsterAvailable = currentMap == 1 && getBuildingStatus(29) == (int)BuildingStatus.completelyFixed; break;
			case 10: monsterAvailable = currentMap == 1 && getBuildingStatus(43) == (int)BuildingStatus.completelyFixed; break;
			case 11: monsterAvailable = currentMap == 1 && getBuildingStatus(37) > 1; break;
			case 12: monsterAvailable = currentMap == 1 && getBuildingStatus(44) == (int)BuildingStatus.completelyFixed; break;
			case 13: monsterAvailable = currentMap == 1 && getBuildingStatus(46) == (int)BuildingStatus.completelyFixed; break;
			case 14: monsterAvailable = currentMap == 1 && getBuildingStatus(37) == (int)BuildingStatus.completelyFixed; break;
			case 15: monsterAvailable = currentMap == 2; break;
			// Monsters 16 to 21 all depend on building 65, each needing one status level more than
			// the one before. At status 4, monsters 16, 17 and 18 are available but 19 is not;
			// monster 15 needs no building.
			case 16: monsterAvailable = currentMap == 2 && getBuildingStatus(65) > 1; break;
			case 17: monsterAvailable = currentMap == 2 && getBuildingStatus(65) > 2; break;
			case 18: monsterAvailable = currentMap == 2 && getBuildingStatus(65) > 3; break;
			case 19: monsterAvailable = currentMap == 2 && getBuildingStatus(65) > 4; break;
			case 20: monsterAvailable = currentMap == 2 && getBuildingStatus(65) > 5; break;
			case 21: monsterAvailable = currentMap == 2 && getBuildingStatus(65) > 6; break;
			default: Debug.LogError("monsterID invalid: " + monsterID); break;
		}
		return monsterAvailable;
	}

	// One fight: a random available monster, a random one of its drops
	public static void giveGuardItems(out int itemID, out int quantity, int source) {
		// Both outputs are zeroed first, so a caller still receives itemID 0 and quantity 0 if
		// currentMap is invalid and the method returns early. source selects how the quantity is
		// computed.
		itemID = 0;
		quantity = 0;
		int skillID = 0;
		int warriors = 0;
		int firstMonster = 0;
		int lastMonster = 0;
		// Stays null only on the early-return path, so the Length reads further down always see a
		// real array.
		int[] commonDrops = null;

		// Map1
		if (SaveGameController.currentData.currentMap == 0) {
			skillID = (int)SkillIDs.weaponskill;
			warriors = SaveGameController.currentData.meleeWarriorsPurchased;
			firstMonster = 1;
			lastMonster = 8;
			commonDrops = new int[] {(int)ItemIDs.bones, (int)ItemIDs.wood, (int)ItemIDs.ore, (int)ItemIDs.meat};

			// Map2
		} else if (SaveGameController.currentData.currentMap == 1) {
			skillID = (int)SkillIDs.ballistics;
			warriors = SaveGameController.currentData.rangedWarriorsPurchased;
			firstMonster = 9;
			lastMonster = 14;
			commonDrops = new int[] {(int)ItemIDs.wood, (int)ItemIDs.farmingProduce, (int)ItemIDs.gold};

			// Map3
		} else if (SaveGameController.currentData.currentMap == 2) {
			skillID = (int)SkillIDs.berserking;
			warriors = SaveGameController.currentData.mageWarriorsPurchased;
			firstMonster = 15;
			lastMonster = 21;
			commonDrops = new int[] {(int)ItemIDs.bones, (int)ItemIDs.farmingProduce, (int)ItemIDs.wood, (int)ItemIDs.animalSkin};
		} else {
			// Any map other than 0, 1 or 2 logs and returns before anything is rolled or credited.
			Debug.LogError("currentMap invalid: " + SaveGameController.currentData.currentMap);
			return;
		}

		// Quantity by source, with the map's combat skill and warriors
		quantity = getGatherQuantity(source, skillID, warriors);
		// The blessing multiplier applies to every source except the gatherer. The gatherer gets
		// the map 1 bonus below instead, so the two never apply to the same fight.
		if (source != (int)SourceIDs.gatherer) {
			quantity *= getBlessingQtyMultiplier(skillID);
		}

		// Rangers: Loki's blessing and the angry warcry, half as much again each
		if (source == (int)SourceIDs.gatherer && SaveGameController.currentData.currentMap == 1) {
			// halves counts half-shares: 2 is the base, and each building 40 threshold passed adds
			// one. Integer division truncates: quantity 5 at status 4 gives 5 * 3 / 2 = 7, and at
			// status 5 or more gives 5 * 4 / 2 = 10.
			int halves = 2;
			if (getBuildingStatus(40) > 3) {
				halves++;
			}
			if (getBuildingStatus(40) > 4) {
				halves++;
			}
			quantity = quantity * halves / 2;
		}

		// Monster
		int[] availableMonsters = new int[14];
		int availableCount = 0;
		for (int i = firstMonster; i <= lastMonster; i++) {
			if (getMonsterAvailability(i)) {
				availableMonsters[availableCount] = i;
				availableCount++;
				// Fear Gorta Monument: each floor doubles one monster of map 3 spotted
				if (i > 15 && getBuildingStatus(74) > i - 15) {
					// The extra copy doubles the monster's chance of being picked. With 15, 16 and
					// 17 available and building 74 at status 3, the list is 15, 16, 16, 17, 17, so
					// 16 comes up 2 times in 5. Monster 16 needs a status above 1 and monster 21 a
					// status above 6.
					availableMonsters[availableCount] = i;
					availableCount++;
				}
			}
		}
		int monsterID = 0;
		// With no monster available, monsterID stays 0, which matches no case in the switch below,
		// so only common drops can be chosen.
		if (availableCount > 0) {
			monsterID = availableMonsters[Random.Range(0, availableCount)];
		}

		// Its own drops (none when no monster is available: only the common ones)
		int[] monsterDrops = new int[0];
		switch (monsterID) {
			case 1:
				// Building 20 adds the map as a second own drop, for monster 1 above status 4 and
				// for monster 5 at completelyFixed. Adding it halves the chance of the robes or
				// trident within the own-drop share.
				if (getBuildingStatus(20) > 4) {
					monsterDrops = new int[] {(int)ItemIDs.robes, (int)ItemIDs.map};
				} else {
					monsterDrops = new int[] {(int)ItemIDs.robes};
				}
				break;
			case 2: monsterDrops = new int[] {(int)ItemIDs.milk}; break;
			case 3: monsterDrops = new int[] {(int)ItemIDs.sapphire}; break;
			case 4: monsterDrops = new int[] {(int)ItemIDs.boneDice}; break;
			case 5:
				if (getBuildingStatus(20) == (int)BuildingStatus.completelyFixed) {
					monsterDrops = new int[] {(int)ItemIDs.trident, (int)ItemIDs.map};
				} else {
					monsterDrops = new int[] {(int)ItemIDs.trident};
				}
				break;
			case 6: monsterDrops = new int[] {(int)ItemIDs.gold}; break;
			case 7: monsterDrops = new int[] {(int)ItemIDs.charm}; break;
			case 8: monsterDrops = new int[] {(int)ItemIDs.candlestick}; break;
			case 9: monsterDrops = new int[] {(int)ItemIDs.innards, (int)ItemIDs.bones}; break;
			case 10: monsterDrops = new int[] {(int)ItemIDs.leatherGrip, (int)ItemIDs.bones}; break;
			case 11: monsterDrops = new int[] {(int)ItemIDs.nettles, (int)ItemIDs.rake}; break;
			case 12: monsterDrops = new int[] {(int)ItemIDs.treeBark, (int)ItemIDs.wardenRoots}; break;
			case 13: monsterDrops = new int[] {(int)ItemIDs.silverPendant, (int)ItemIDs.knife}; break;
			case 14: monsterDrops = new int[] {(int)ItemIDs.nuts, (int)ItemIDs.allspice}; break;
			case 15: monsterDrops = new int[] {(int)ItemIDs.grapes}; break;
			case 16: monsterDrops = new int[] {(int)ItemIDs.juniper}; break;
			case 17: monsterDrops = new int[] {(int)ItemIDs.bogMyrtle}; break;
			case 18: monsterDrops = new int[] {(int)ItemIDs.horn}; break;
			case 19: monsterDrops = new int[] {(int)ItemIDs.yarrow}; break;
			case 20: monsterDrops = new int[] {(int)ItemIDs.grapes, (int)ItemIDs.juniper}; break;
			case 21: monsterDrops = new int[] {(int)ItemIDs.yarrow, (int)ItemIDs.bogMyrtle}; break;
		}

		// Drop
		int drop = Random.Range(0, commonDrops.Length + monsterDrops.Length);
		if (drop < commonDrops.Length) {
			// giveResourceByType credits the counter and returns the ID it really credited, which
			// becomes the reported itemID. If an ItemIDs value matches one of its rolled
			// categories, the reported ID is the tier that came up rather than the value passed
			// in.
			itemID = giveResourceByType(commonDrops[drop], quantity);
		} else {
			// and its own drops
			if (monsterID > 15 && getBuildingStatus(74) > monsterID - 15) {
				quantity *= 2;
			}
			// drop minus the common count indexes the own-drop list. This branch runs only when
			// monsterDrops is non-empty, because with an empty list drop is always below
			// commonDrops.Length.
			itemID = giveResourceByType(monsterDrops[drop - commonDrops.Length], quantity);
		}
	}

	public static string getMonsterDescription(int monsterID) {
		// Player-facing text for IDs 1 to 21. giveGuardItems builds its drop arrays separately and
		// never reads this text, so editing one leaves the other unchanged. Unknown IDs log an
		// error and return an empty string.
		string monsterDescription = string.Empty;
		switch (monsterID) {
			case 1: monsterDescription = "Unlocked from the outset, these people will drop: bones, robes, wood, ore and meat.\n\nAlso, having unlocked via an improvement at the storytelling pit: maps."; break;
			case 2: monsterDescription = "These are unlocked at the temple. When killed they drop bones, milk, wood, ore and meat."; break;
			case 3: monsterDescription = "You can unlock these via forest exploration. They will drop the following items: bones, sapphires, logs, ore and meat."; break;
			case 4: monsterDescription = "These are unlocked after an upgrade at the Storytelling Pit. They will drop bones, bone dice, wood, ore and meat."; break;
			case 5: monsterDescription = "Unlocked at the Storytelling Pit, these creatures will drop bones, tridents, wood, ore and meat.\n\nAlso, having unlocked via an improvement at the storytelling pit: maps."; break;
			case 6: monsterDescription = "This particularly fearsome enemies can be unlocked after an upgrade at the Hobgoon Lair. They will drop bones, gold, wood, ore and meat."; break;
			case 7: monsterDescription = "These lofty people are unlocked after restoring the Giant's Cave. They will drop bones, charms, wood, ore and meat."; break;
			case 8: monsterDescription = "This creature is unlocked via an upgrade at the Odin's Longhouse and will drop bones, candlesticks, wood, ore and meat."; break;
			case 9: monsterDescription = "Moor Goblins are unlocked after building the raiding outpost. They will drop innards, bones, logs, farming produce and gold."; break;
			case 10: monsterDescription = "Outlaws are unlocked after purchasing an improvemnt at the dog kennels. They drop leather grips, bones, wood, farming produce and gold."; break;
			case 11: monsterDescription = "These folk are unlocked as a part of the 'Explore the caverns' upgrades. They will drop nettles, rakes, wood, farming produce and gold."; break;
			case 12: monsterDescription = "These are unlocked Sleipnir's stable and will drop tree bark, warden roots, wood, farming produce, and gold."; break;
			case 13: monsterDescription = "These beasts are unlocked after an upgrade at Loki's gift shop. They will drop silver pendantes, knives, wood, farming produce and gold."; break;
			case 14: monsterDescription = "These are unlocked as a part of the 'Explore the caverns' upgrades. They will drop nuts, allspice, wood, farming produce and gold."; break;
			case 15: monsterDescription = "These short chaps are available from the outset and will drop bear fur, bones, grapes, farming produce and wood."; break;
			case 16: monsterDescription = "These are available as a part of the 'Thor's Great Hunt' upgrade and will drop juniper, bones, rune animal skin, farming produce and wood."; break;
			case 17: monsterDescription = "These screaming beings are available as a part of the 'Thor's Great Hunt' upgrade and will drop eyes of bog myrtle, bones, rune animal skin, farming produce and wood."; break;
			case 18: monsterDescription = "These hardy people are available as a part of the 'Thor's Great Hunt' upgrade and will drop horns, bones, rune animal skin, farming produce and wood."; break;
			case 19: monsterDescription = "These are available as a part of the 'Thor's Great Hunt' upgrade and will drop yarrow, bones, animal skin, farming produce and wood."; break;
			case 20: monsterDescription = "These are available as a part of the 'Thor's Great Hunt' upgrade and will drop grapes, bones, animal skin, farming produce and wood."; break;
			case 21: monsterDescription = "These are available as a part of the 'Thor's Great Hunt' upgrade and will drop yarrow, bones, animal skin, farming produce and wood."; break;
			default: Debug.LogError("monsterID invalid: " + monsterID); break;
		}
		return monsterDescription;
	}
}

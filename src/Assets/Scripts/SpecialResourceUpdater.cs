/*
 * Runs a persistent once-per-second loop that grants map-specific resources on a timer; on map 0
 * it also sells one unit of item 41 per auto-sell cycle for gold. Each resource keeps a static
 * progress value that climbs by 100 divided by its duration per tick. Once that value reaches 100
 * or more, the resource is paid out and the value reset on the following tick. Durations come from
 * GameData and are reloaded on request. Other scripts steer the loop through static flags polled
 * in Update: specialResourceInitiate starts it, specialResourceRefresh reloads durations and
 * stopCoroutines halts it.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class SpecialResourceUpdater : MonoBehaviour
{

	public GameObject specialResourceUpdaterObject;
	/// <summary>
	/// 0 is idle and 1 requests a start. startProduction then sets it to 2, so one request starts
	/// the loop only once.
	/// </summary>
	public static int specialResourceInitiate = 0;
	public static bool specialResourceRefresh = false;
	/// <summary>
	/// Durations are counted in one-second ticks of the generation loop, since each tick adds 100
	/// divided by the duration to the matching progress value.
	/// </summary>
	public static int runestoneProgressDuration = 0;
	public static int woodenBoxProgressDuration = 0;
	public static int milkProgressDuration = 0;
	public static int torchProgressDuration = 0;
	public static int poemProgressDuration = 0;
	public static int goldProgressDuration = 0;
	public static int leatherGripProgressDuration = 0;
	public static int woodProgressDuration = 0;
	public static int flyAgaricProgressDuration = 0;
	public static int lingonberryProgressDuration = 0;
	public static int hammerPendantProgressDuration = 0;
	public static int autoSellProgressDuration = 0;

	/// <summary>
	/// Progress values are static, so they keep their level across scene loads and across a restart
	/// of the loop.
	/// </summary>
	public static float specialResourceRunestoneProgressValue = 0;
	public static float specialResourceWoodenBoxProgressValue = 0;
	public static float specialResourceMilkProgressValue = 0;
	public static float specialResourceTorchProgressValue = 0;
	public static float specialResourcePoemProgressValue = 0;
	public static float specialResourceGoldProgressValue = 0;
	public static float specialResourceLeatherGripProgressValue = 0;
	public static float specialResourceWoodProgressValue = 0;
	public static float specialResourceFlyAgaricProgressValue = 0;
	public static float specialResourceLingonberryProgressValue = 0;
	public static float specialResourceHammerPendantProgressValue = 0;
	public static float autoSellProgressValue = 0;
	

	public static bool stopCoroutines = false;

	public static bool specialResourceUpdaterCreated = false;
	
	/// <summary>
	/// The first instance persists across scene loads and sets the static flag. Any later instance
	/// destroys the object referenced by specialResourceUpdaterObject instead.
	/// </summary>
	void Awake(){
		if(!specialResourceUpdaterCreated){
			DontDestroyOnLoad(gameObject);
			specialResourceUpdaterCreated = true;
		} else {
			Destroy(specialResourceUpdaterObject);
		}
	}

	void Update()
	{
		if(specialResourceInitiate == 1)
		{
			startProduction();	
		}
		
		if(specialResourceRefresh == true)
		{
			refreshProduction();
		}
		
		// Stopping does not move specialResourceInitiate off 2, so the loop stays stopped until
		// something sets it back to 1.
		if(stopCoroutines == true)
		{
			StopAllCoroutines();
			stopCoroutines = false;
		}
	}

	void startProduction(){
		setDurationValues();
		specialResourceInitiate = 2;
		// Stopping by name before starting keeps a repeated start from leaving two loops running
		// side by side.
		StopCoroutine("specialResourceGeneration");
		StartCoroutine("specialResourceGeneration");
	}	
	
	/// <summary>
	/// Only the durations are reloaded; progress values and the running loop are left as they are.
	/// </summary>
	void refreshProduction(){
		setDurationValues();
		specialResourceRefresh = false;
	}
	
	void setDurationValues(){
		
		// Only the durations for the current map's resources are set; the others keep whatever
		// earlier calls gave them.
		if(SaveGameController.currentData.currentMap == 0)
		{
			runestoneProgressDuration = GameData.getSpecialResourceBaseDuration(41);
			woodenBoxProgressDuration = GameData.getSpecialResourceBaseDuration(44);
			milkProgressDuration = GameData.getSpecialResourceBaseDuration(45);
			torchProgressDuration = GameData.getSpecialResourceBaseDuration(46);
			poemProgressDuration = GameData.getSpecialResourceBaseDuration(42);
			goldProgressDuration = GameData.getSpecialResourceBaseDuration(5);
			autoSellProgressDuration = GameData.getAutoSellDuration();
			
		}
		else if(SaveGameController.currentData.currentMap == 1)
		{
			goldProgressDuration = GameData.getSpecialResourceBaseDuration(5);
			leatherGripProgressDuration = GameData.getSpecialResourceBaseDuration(48);	
		}
		else if(SaveGameController.currentData.currentMap == 2)
		{
			goldProgressDuration = GameData.getSpecialResourceBaseDuration(5);
			woodProgressDuration = GameData.getSpecialResourceBaseDuration(1);
			flyAgaricProgressDuration = GameData.getSpecialResourceBaseDuration(65);
			lingonberryProgressDuration = GameData.getSpecialResourceBaseDuration(64);
			hammerPendantProgressDuration = GameData.getSpecialResourceBaseDuration(66);
		}
		
	}
	
	IEnumerator specialResourceGeneration()
	{
		// The current map is checked on every pass, so a map change alters which items advance
		// from the next tick on without restarting the loop.
		while(true)
		{
			if(SaveGameController.currentData.currentMap == 0)
			{
				// On map 0, a higher status of building 18 unlocks more items. Above 1 gives item
				// 41, above 3 adds 44, above 4 adds 45, and above 5 adds 46. So status 5 advances
				// 41, 44 and 45 each tick.
				if(GameData.getBuildingStatus(18) > 1)
				{
					provideResource(41);
				}
				
				if(GameData.getBuildingStatus(18) > 3)
				{
					provideResource(44);	
				}
				if(GameData.getBuildingStatus(18) > 4)
				{
					provideResource(45);
				}
				if(GameData.getBuildingStatus(18) > 5)
				{
					provideResource(46);	
				}
				if(GameData.getBuildingStatus(20) > 2)
				{
					provideResource(42);
				}
				if(GameData.getBuildingStatus(19) > 1 || GameData.getBuildingStatus(19) > 2)
				{
					provideResource(5);
				}
				// Auto-selling needs both building 18 and building 25 above status 1, and it only
				// ever sells item 41.
				if(GameData.getBuildingStatus(18) > 1 && GameData.getBuildingStatus(25) > 1)
				{
					autoSellResource(41);
				}
			}
			else if(SaveGameController.currentData.currentMap == 1)
			{
				// On maps 1 and 2, item 5 (and item 1 on map 2) advances every tick with no
				// building condition.
				provideResource(5);
				if(GameData.getBuildingStatus(42) > 1)
				{
					provideResource(48);
				}
			}
			else if(SaveGameController.currentData.currentMap == 2)
			{
				provideResource(5);
				provideResource(1);
				if(GameData.getBuildingStatus(70) > 1)
				{
					provideResource(65);
				}
				if(GameData.getBuildingStatus(75) > 1)
				{
					provideResource(64);
				}
				if(GameData.getBuildingStatus(73) > 1)
				{
					provideResource(66);
				}
			}
			
			yield return new WaitForSeconds(1f);
		}
	}
	
	void provideResource(int itemID)
	{
		// The first switch reads the item's progress. The code below then either pays out and
		// resets the value, or adds 100 divided by the item's duration. For example, with a
		// duration of 20 each tick adds 5. The value reaches 100 on tick 20, and the payout
		// happens on tick 21 when the check sees it, giving one payout every 21 ticks.
		float resourceValue = 0f;
		
		switch(itemID)
		{
		case 41:
			resourceValue = specialResourceRunestoneProgressValue;
			break;
		case 44:
			resourceValue = specialResourceWoodenBoxProgressValue;
			break;
		case 45:
			resourceValue = specialResourceMilkProgressValue;
			break;
		case 46:
			resourceValue = specialResourceTorchProgressValue;
			break;
		case 42:
			resourceValue = specialResourcePoemProgressValue;
			break;
		case 5:
			resourceValue = specialResourceGoldProgressValue;
			break;
		case 48:
			resourceValue = specialResourceLeatherGripProgressValue;
			break;
		case 1:
			resourceValue = specialResourceWoodProgressValue;
			break;
		case 65:
			resourceValue = specialResourceFlyAgaricProgressValue;
			break;
		case 64:
			resourceValue = specialResourceLingonberryProgressValue;
			break;		
		case 66:
			resourceValue = specialResourceHammerPendantProgressValue;
			break;
			
		default:
			Debug.LogError("itemID invalid " + itemID);
			break;
		}
		
		
		// A payout and an increment never happen on the same tick. A paying tick leaves progress
		// at 0, and adding resumes on the next tick.
		if(resourceValue >= 100)
		{
			// The quantity granted comes from GameData for each item and does not depend on the
			// duration.
			GameData.giveResourceByType(itemID, GameData.getSpecialResourceQuantity(itemID));
			
			// While scene index 0 is loaded, a payout of item 5 sets map item spawn 1 once the
			// current map is past 0. A payout of item 1 sets spawn 2 once the map is past 1.
			if(Application.loadedLevel == 0)
			{
				if(itemID == 5 && SaveGameController.currentData.currentMap > 0)
				{
					MapScreenInitialise.triggerItemSpawn = 1;
				}
				else if(itemID == 1 && SaveGameController.currentData.currentMap > 1)
				{
					MapScreenInitialise.triggerItemSpawn = 2;
				}
			}
			
			switch(itemID)
			{
			case 41:
				specialResourceRunestoneProgressValue = 0;
				break;
			case 44:
				specialResourceWoodenBoxProgressValue = 0;
				break;
			case 45:
				specialResourceMilkProgressValue = 0;
				break;
			case 46:
				specialResourceTorchProgressValue = 0;
				break;
			case 42:
				specialResourcePoemProgressValue = 0;
				break;
			case 5:
				specialResourceGoldProgressValue = 0;
				break;
			case 48:
				specialResourceLeatherGripProgressValue = 0;
				break;
			case 1:
				specialResourceWoodProgressValue = 0;
				break;
			case 65:
				specialResourceFlyAgaricProgressValue = 0;
				break;
			case 64:
				specialResourceLingonberryProgressValue = 0;
				break;
			case 66:
				specialResourceHammerPendantProgressValue = 0;
				break;
				
			default:
				Debug.LogError("itemID invalid " + itemID);
				break;
			}
			
			// A resource panel refresh is requested on every payout. The scene-specific refreshes
			// that follow apply to scene 5 only for item 1, to scene 3 for any item, and to scene
			// 2 for items 1 and 5.
			InfoPanelInitialise.updateResourceDisplay = true;
			
			if(itemID == 1 && Application.loadedLevel == 5)
			{
				ProductionSceneInitialiser.refreshQuantityTexts = true;	
			}
			if(Application.loadedLevel == 3)
			{
				StoreSceneInitialise.updateItemButtonText = true;	
			}
			
			if(itemID == 1 || itemID == 5)
			{
				if(Application.loadedLevel == 2)
				{
					CitySceneInitialiseV2.updateCostTextState = true;	
				}
			}
		}
		else 
		{
			switch(itemID)
			{
			case 41:
				specialResourceRunestoneProgressValue += 100f / runestoneProgressDuration;
				break;
			case 44:
				specialResourceWoodenBoxProgressValue += 100f / woodenBoxProgressDuration;
				break;
			case 45:
				specialResourceMilkProgressValue += 100f / milkProgressDuration;
				break;
			case 46:
				specialResourceTorchProgressValue += 100f / torchProgressDuration;
				break;
			case 42:
				specialResourcePoemProgressValue += 100f / poemProgressDuration;
				break;
			case 5:
				specialResourceGoldProgressValue += 100f / goldProgressDuration;
				break;
			case 48:
				specialResourceLeatherGripProgressValue += 100f / leatherGripProgressDuration;
				break;
			case 1:
				specialResourceWoodProgressValue += 100f / woodProgressDuration;
				break;
			case 65:
				specialResourceFlyAgaricProgressValue += 100f / flyAgaricProgressDuration;
				break;
			case 64:
				specialResourceLingonberryProgressValue += 100f / lingonberryProgressDuration;
				break;
			case 66:
				specialResourceHammerPendantProgressValue += 100f / hammerPendantProgressDuration;
				break;
					
				default:
					Debug.LogError("itemID invalid " + itemID);
					break;	
			}
		}
	}
	
	void autoSellResource(int itemID)
	{
		// This follows the same accumulate-then-fire pattern as provideResource, using
		// autoSellProgressDuration. Progress resets to 0 at each firing, even when nothing was
		// available to sell.
		if(autoSellProgressValue >= 100)
		{
			switch(itemID)
			{
			case 41:
				// When GameData reports any of item 41, resourceCollectedSpecialType10 drops by
				// one and gold rises by resourceTradeBenefits(41, 1), so one unit is sold per
				// firing.
				if(GameData.getTotalResourceByType(41, true) > 0)
				{
					SaveGameController.currentData.resourceCollectedSpecialType10--;
					SaveGameController.currentData.resourceCollectedGold += GameData.resourceTradeBenefits(41, 1);
					
				}							
				break;
			default:
				Debug.LogError("itemID invalid " + itemID);
				break;
			}
			autoSellProgressValue = 0;
			InfoPanelInitialise.updateResourceDisplay = true;
		} else {
			autoSellProgressValue += 100f / autoSellProgressDuration;
		}
	}
}

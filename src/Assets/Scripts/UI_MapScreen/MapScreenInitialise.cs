/*
 * Drives the world-map screen. On Start it fills in the city names, benefit icons and benefit
 * texts from the saved citiesUnlocked count, copies scene objects into static fields, places the
 * avatar on the saved city and may queue the welcome popup. The static fields act as a mailbox
 * between scripts: the map button handler sets targetCityID, startPos, targetPos, targetCity and
 * playerMoving, and other code sets displayPopUp or triggerItemSpawn. Update and FixedUpdate
 * consume these flags on this instance. Start must run before getPlayerGoalCoord is called,
 * because that method reads the static goal objects it assigns.
 */
using UnityEngine;
using UnityEngine.UI;

public class MapScreenInitialise : MonoBehaviour
{
		public GameObject city1NameObject;
		public GameObject city2NameObject;
		public GameObject city3NameObject;
		public GameObject city4NameObject;
		public GameObject city5NameObject;
	
		public GameObject city1BenefitIconObject;
		public GameObject city2BenefitIconObject;
		public GameObject city3BenefitIconObject;
		public GameObject city4BenefitIconObject;
		public GameObject city5BenefitIconObject;
	
		public GameObject city1BenefitTextObject;
		public GameObject city2BenefitTextObject;
		public GameObject city3BenefitTextObject;
		public GameObject city4BenefitTextObject;
		public GameObject city5BenefitTextObject;
	
		public GameObject city1GoalPositionObject;
		public GameObject city2GoalPositionObject;
		public GameObject city3GoalPositionObject;
		public GameObject city4GoalPositionObject;
		public GameObject city5GoalPositionObject;
	
		/// <summary>
		/// Static copies of the goal markers, assigned in Start, so that the static
		/// getPlayerGoalCoord can reach them without an instance; they stay null until Start has
		/// run.
		/// </summary>
		public static GameObject city1GoalPositionObjectStatic;
		public static GameObject city2GoalPositionObjectStatic;
		public static GameObject city3GoalPositionObjectStatic;
		public static GameObject city4GoalPositionObjectStatic;
		public static GameObject city5GoalPositionObjectStatic;
	
	
	
		/// <summary>
		/// currentCity is the city the avatar stands on; targetCity is copied into it only when the
		/// walk in FixedUpdate finishes.
		/// </summary>
		public static int currentCity;
		public static int targetCity;
		public static Vector3 startPos;
		public static Vector3 targetPos;
		/// <summary>
		/// Units of progress per second: at 0.5, progress goes from 0 to 1 in 2 seconds, so every
		/// trip between cities takes the same time whatever the distance.
		/// </summary>
		public static float speed = 0.5f;
		/// <summary>
		/// Fraction of the current trip, used as the Lerp factor; it is reset to 0 on arrival, so
		/// the next trip starts from the beginning.
		/// </summary>
		public static float progress;
	
		public GameObject playerAvatarObject;
		public static GameObject playerAvatarObjectStatic;
		/// <summary>
		/// Set true from outside once startPos and targetPos are filled in; FixedUpdate moves the
		/// avatar only while it is true.
		/// </summary>
		public static bool playerMoving = false;
	
		/// <summary>
		/// Read and reset in Update, so each request spawns at most once; only 1 and 2 produce an
		/// image, and any other value is cleared without effect.
		/// </summary>
		public static int triggerItemSpawn = -1;	//set this to a city number to trigger an item spawn
	
		//objects for displaying the city 'alignment' buff
		public GameObject city1InfoPanelObject;
		public GameObject city2InfoPanelObject;
		public GameObject city1workersHiredObject;
		public GameObject city2workersHiredObject;
		public GameObject city1HappinessObject;
		public GameObject city2HappinessObject;
		public GameObject city1AlignmentTextObject;
		public GameObject city2AlignmentTextObject;
		public GameObject city1AlignmentImageObject;
		public GameObject city2AlignmentImageObject;
	
		/// <summary>
		/// The city the player clicked, set before confirmation; targetCity only takes this value
		/// when the move is accepted.
		/// </summary>
		public static int targetCityID;
	
		public Text popUpTextComponent;
		public static Text popUpTextComponentStatic;
		public GameObject popUpPanel;
		public static GameObject popUpPanelStatic;
		/// <summary>
		/// Popup mailbox: the text, the one-shot display flag and the layout type read by
		/// showPopUp.
		/// </summary>
		public static string popUpPanelStringStatic;
		public static bool displayPopUp;
		public static int popupType;
	
		//initialisation
		void Start ()
		{
				//set the names of the cities
				setCityNames ();
				// Icons and texts are shown or hidden from the same citiesUnlocked value as the
				// names.
				setCityBenefitIcons ();
				setcityBenefitTexts ();
		
				//store city goal positions
				city1GoalPositionObjectStatic = city1GoalPositionObject;
				city2GoalPositionObjectStatic = city2GoalPositionObject;
				city3GoalPositionObjectStatic = city3GoalPositionObject;
				city4GoalPositionObjectStatic = city4GoalPositionObject;
				city5GoalPositionObjectStatic = city5GoalPositionObject;
		
				// Must be assigned before setPlayerAvatarPosition below, which moves the avatar
				// through this static.
				playerAvatarObjectStatic = playerAvatarObject;
				popUpPanelStatic = popUpPanel;

				// The saved map decides where the avatar starts; setPlayerAvatarPosition and
				// initialiseCityInfoPanels both depend on it.
				currentCity = SaveGameController.currentData.currentMap;
		
				setPlayerAvatarPosition ();
		
				initialiseCityInfoPanels ();
		
				//check if first scene
				if (SaveGameController.currentData.tutorialProgress == 0) {
						// The popup is not shown here; Update sees the flag on the next frame,
						// calls showPopUp and clears it.
						displayPopUp = true;
						popupType = 0;		//0 = always centre aligned
						popUpPanelStringStatic = "<size=18>Welcome to Midgard!</size>\n\nIn honour of the three gods, Odin, Loki and Thor, it has been decreed that three settlements must be established in their honour." +
								"The people are in need of a hero and leader like yourself to help build these tributes, one settlement at a time." +
								"\n\n" +
								"The tribute to Odin is your starting settlement, and you'll need to start gathering resources to build the settlement up. Hire workers to help you reach the goal of completing Odin’s " +
								"longhouse!\n\nOnce Odin's settlement is complete, you'll be able to move onto the next settlement, exploring new skills, adventures and challenges." +
		
								"";		//this string is stored and called from map dismiss button
				}
			
			
				//give text prompt for user to click on Odin
				if (SaveGameController.currentData.tutorialProgress == 0 || SaveGameController.currentData.tutorialProgress == 5) {
						// Shown both before the tutorial starts and at step 5, which is the value
						// the popup dismiss handler advances the tutorial to.
						TutorialTooltip.generateTooltip ("Either click on 'Odin's' settlement or the icon of a hand at the top to go to the resource gathering screen.", (int)TutorialTooltip.ScreenPos.topLeft);
				}
		}
	
		void FixedUpdate ()
		{
				if (playerMoving) {
						// Example: with a 0.02 s fixed step, progress grows by 0.01 per step and
						// reaches 1 after 100 steps, or 2 seconds.
						progress += Time.fixedDeltaTime * speed;
						playerAvatarObjectStatic.transform.localPosition = Vector3.Lerp (startPos, targetPos, progress);
			
						// Progress can pass 1 by a fraction of a step; Vector3.Lerp clamps its
						// factor to 0..1, so the avatar still ends exactly on targetPos.
						if (progress >= 1.0f) {
								playerMoving = false;
								// currentMap is saved before initialiseCityInfoPanels runs,
								// because that method reads the saved map, not the static field.
								currentCity = targetCity;
								progress = 0f;
				
								//store new city ID
								SaveGameController.currentData.currentMap = currentCity;
				
								//call city start setup
								CityStartSetup.citySetup (currentCity);
				
								//enable alignment bonus box if appropriate
								initialiseCityInfoPanels ();
				
								//update nav buttons
								NavigationButtonInitialise.updateNavigationButtons = true;
				
								// Only arrivals at maps 1 and 2 queue a story popup; reaching map
								// 0 shows none.
								if (SaveGameController.currentData.currentMap == 1) {
				
										displayPopUp = true;
										popupType = 0;		//0 = always centre aligned
										popUpPanelStringStatic = "You travelled many miles from the mountainous region of Odin’s Jarlshof to the open plains and perfect grounding for " +
												"Loki’s Sleng.\n\nStarting with just a couple of huts yet several eager viking settlers, it’s going to be a tough job." +
												"\n\n" +
												"There are several local villages that you’ll need to entice to join your settlement, if it is to be a true tribute to the god, Loki." +
								"";		//this string is stored and called from map dismiss button
								} else if (SaveGameController.currentData.currentMap == 2) {
										displayPopUp = true;
										popupType = 0;		//0 = always centre aligned
										popUpPanelStringStatic = "You arrived unharmed at the coastal location where you plan to establish the settlment, Thor’s Duiblinn.\n\nThe few settlers that " +
												"travelled ahead, greet you with thinly-vailed fear.\n\nAs well as the daunting task of establishing the settlment, an army needs to be built to " +
												"confront a nearby threat: the horrific Frost Giant." +
								"";		//this string is stored and called from map dismiss button
								}
						}
				}
		}
	
		void Update ()
		{
				// Clearing after the call makes the popup a one-shot request.
				if (displayPopUp) {
						showPopUp ();
						displayPopUp = false;
				}
		
				//spawn an item from the target city
				if (triggerItemSpawn != -1) {
						spawnItemFromCity (triggerItemSpawn);
						triggerItemSpawn = -1;
				}
		}
	
		/// <summary>
		/// City 1 is always named; cities 2 and 3 get their map names once citiesUnlocked exceeds
		/// their index, otherwise they read "Undiscovered" in dark grey.
		/// </summary>
		private void setCityNames ()
		{
				int citiesUnlocked = SaveGameController.currentData.citiesUnlocked;
		
				Color disabled = new Color (0.2f, 0.2f, 0.2f);
		
				//set city1 (ID = 0)
				city1NameObject.GetComponent<Text> ().text = GameData.getMapName (0);
		
				// Example: citiesUnlocked = 2 names city 2 and leaves city 3 as a dimmed
				// "Undiscovered".
				if (citiesUnlocked > 1) {
						city2NameObject.GetComponent<Text> ().text = GameData.getMapName (1);
				} else {
						city2NameObject.GetComponent<Text> ().text = "Undiscovered";
						city2NameObject.GetComponent<Text> ().color = disabled;
				}
		
				if (citiesUnlocked > 2) {
						city3NameObject.GetComponent<Text> ().text = GameData.getMapName (2);
				} else {
						city3NameObject.GetComponent<Text> ().text = "Undiscovered";
						city3NameObject.GetComponent<Text> ().color = disabled;
				}
		
				if (citiesUnlocked > 3) {
						city4NameObject.GetComponent<Text> ().text = "Undiscovered";
				} else {
						city4NameObject.GetComponent<Text> ().text = "Undiscovered";
						city4NameObject.GetComponent<Text> ().color = disabled;
				}
		
				if (citiesUnlocked > 4) {
						city5NameObject.GetComponent<Text> ().text = "Undiscovered";
				} else {
						city5NameObject.GetComponent<Text> ().text = "Undiscovered";
						city5NameObject.GetComponent<Text> ().color = disabled;
				}
		}
	
		/// <summary>
		/// A city's benefit icon appears only once the following city is unlocked (citiesUnlocked
		/// &gt; its own number), and the icon is hidden otherwise; the numbers are resource IDs
		/// passed to ResourceIconHandler.
		/// </summary>
		private void setCityBenefitIcons ()
		{
				int citiesUnlocked = SaveGameController.currentData.citiesUnlocked;
		
				if (citiesUnlocked > 1) {
						city1BenefitIconObject.GetComponent<Image> ().sprite = ResourceIconHandler.getResourceSprite (5);
				} else {
						city1BenefitIconObject.SetActive (false);
				}
		
				if (citiesUnlocked > 2) {
						city2BenefitIconObject.GetComponent<Image> ().sprite = ResourceIconHandler.getResourceSprite (1);
				} else {
						city2BenefitIconObject.SetActive (false);
				}
		
				if (citiesUnlocked > 3) {
						city3BenefitIconObject.GetComponent<Image> ().sprite = ResourceIconHandler.getResourceSprite (82);
				} else {
						city3BenefitIconObject.SetActive (false);
				}
		
				if (citiesUnlocked > 4) {
						city4BenefitIconObject.GetComponent<Image> ().sprite = ResourceIconHandler.getResourceSprite (18);
				} else {
						city4BenefitIconObject.SetActive (false);
				}
		
				if (citiesUnlocked > 5) {
						city5BenefitIconObject.GetComponent<Image> ().sprite = ResourceIconHandler.getResourceSprite (33);	
				} else {
						city5BenefitIconObject.SetActive (false);
				}
		}
	
		/// <summary>
		/// City 1's text has two levels: citiesUnlocked 2 gives "1 per sec", 3 or more gives "3 per
		/// sec", and 1 or less hides it.
		/// </summary>
		private void setcityBenefitTexts ()
		{
				int citiesUnlocked = SaveGameController.currentData.citiesUnlocked;
		
				if (citiesUnlocked > 2) {
						city1BenefitTextObject.GetComponent<Text> ().text = "3 per sec";
				} else if (citiesUnlocked > 1) {
						city1BenefitTextObject.GetComponent<Text> ().text = "1 per sec";
				} else {
						city1BenefitTextObject.SetActive (false);
				}
		
				if (citiesUnlocked > 2) {
						city2BenefitTextObject.GetComponent<Text> ().text = "3 per 5 secs";
				} else {
						city2BenefitTextObject.SetActive (false);
				}
		
				if (citiesUnlocked > 3) {
						city3BenefitTextObject.GetComponent<Text> ().text = "1/s";
				} else {
						city3BenefitTextObject.SetActive (false);
				}
		
				if (citiesUnlocked > 4) {
						city4BenefitTextObject.GetComponent<Text> ().text = "1/s";
				} else {
						city4BenefitTextObject.SetActive (false);
				}
		
				if (citiesUnlocked > 5) {
						city5BenefitTextObject.GetComponent<Text> ().text = "1/s";
				} else {
						city5BenefitTextObject.SetActive (false);
				}
		}
	
		/// <summary>
		/// The outputs start at zero, so any mapID other than 0, 1 or 2 yields (0, 0).
		/// </summary>
		public static void getPlayerGoalCoord (int mapID, out float xcoord, out float ycoord)
		{
				xcoord = 0.0f;
				ycoord = 0.0f;
		
				switch (mapID) {
						case 0:
								xcoord = city1GoalPositionObjectStatic.transform.localPosition.x;
								ycoord = city1GoalPositionObjectStatic.transform.localPosition.y;
								break;
			
						case 1:
								xcoord = city2GoalPositionObjectStatic.transform.localPosition.x;
								ycoord = city2GoalPositionObjectStatic.transform.localPosition.y;
								break;
			
						case 2:
								xcoord = city3GoalPositionObjectStatic.transform.localPosition.x;
								ycoord = city3GoalPositionObjectStatic.transform.localPosition.y;
								break;
				}
		}
	
		/// <summary>
		/// The Vector2 is widened to a Vector3 with z = 0 when it is assigned to localPosition.
		/// </summary>
		private void setPlayerAvatarPosition ()
		{
				float posX = 0.0f;
				float posY = 0.0f;
		
				getPlayerGoalCoord (currentCity, out posX, out posY);
		
				Vector2 newPlayerPos = new Vector2 (posX, posY);
				playerAvatarObjectStatic.transform.localPosition = newPlayerPos;
		}
	
		/// <summary>
		/// City 1 rises sprite 5 and city 2 rises sprite 1, the same resource sprites that
		/// setCityBenefitIcons gives their benefit icons, and the image starts at that icon.
		/// </summary>
		private void spawnItemFromCity (int cityNum)
		{
				if (cityNum == 1) {
						ImageRiser.spawnImage (city1BenefitIconObject, ResourceIconHandler.getResourceSprite (5), false, 3.0f, 0f, false, true); //3=number of seconds the effect lasts for				
				} else if (cityNum == 2) {
						ImageRiser.spawnImage (city2BenefitIconObject, ResourceIconHandler.getResourceSprite (1), false, 3.0f, 0f, false, true); //3=number of seconds the effect lasts for
				}
		}
	
		/// <summary>
		/// Both panels are hidden first, so calling this again after travel starts from a clean
		/// state; a city's panel shows only once the saved map has moved past it, for example
		/// currentMap 1 shows city 1 only.
		/// </summary>
		private void initialiseCityInfoPanels ()
		{
				//hide the text boxes initially
				city1InfoPanelObject.SetActive (false);			
				city2InfoPanelObject.SetActive (false);
		
				float happinessPercent = 0f;
		
				//update any city alignment info boxes based on history values
				//do for city 1
				if (SaveGameController.currentData.currentMap > 0) {
						city1InfoPanelObject.SetActive (true);
			
						//set workers hired
						city1workersHiredObject.GetComponent<Text> ().text = SaveGameController.currentData.historicalTotalWorkersCity1.ToString ();
			
						//set city happiness
						happinessPercent = SaveGameController.currentData.historicalHappinessCity1 * 100f;
						// Example: historical happiness 45 with a goal of 60 gives 4500 / 60 = 75,
						// shown as "75%"; the "n0" format rounds to a whole number.
						happinessPercent /= GameData.getHappinessGoal (0);	//0 is the id for city one's happiness goal
						city1HappinessObject.GetComponent<Text> ().text = happinessPercent.ToString ("n0") + "%";	//0 gives us rounding to 0 D.P.
			
						// The text turns green only at or above the goal; below it the colour is
						// left as it is.
						if (happinessPercent >= 100f) {
								city1HappinessObject.GetComponent<Text> ().color = Color.green;
						}
			
						//set city alignment status
						city1AlignmentTextObject.GetComponent<Text> ().text = GameData.getAlignmentDescription (SaveGameController.currentData.historicalAlignmentCity1);
			
						//alignment image should be hidden sinceit's just 'lawful neutral'
						if (SaveGameController.currentData.historicalAlignmentCity1 <= -5) {
								// City 1 uses thresholds: -5 or less shows the evil sprite, above
								// 5 the good sprite, and anything from -4 to 5 hides the image.
								city1AlignmentImageObject.GetComponent<Image> ().sprite = ResourceIconHandler.evilAlignmentSpriteStatic;
						} else if (SaveGameController.currentData.historicalAlignmentCity1 > 5) {	//is actually +3, but range of 5-10 gives bonus
								city1AlignmentImageObject.GetComponent<Image> ().sprite = ResourceIconHandler.goodAlignmentSpriteStatic;
						} else {
								city1AlignmentImageObject.SetActive (false);
						}
				}
		
				//do for city 2
				if (SaveGameController.currentData.currentMap > 1) {
						city2InfoPanelObject.SetActive (true);
			
						//set workers hired
						city2workersHiredObject.GetComponent<Text> ().text = SaveGameController.currentData.historicalTotalWorkersCity2.ToString ();
			
						//set city happiness
						happinessPercent = SaveGameController.currentData.historicalHappinessCity2 * 100f;
						happinessPercent /= GameData.getHappinessGoal (1);	//1 is the id for city two's happiness goal
						city2HappinessObject.GetComponent<Text> ().text = happinessPercent.ToString ("n0") + "%";	//0 gives us rounding to 0 D.P.
			
						if (happinessPercent >= 100f) {
								city2HappinessObject.GetComponent<Text> ().color = Color.green;
						}
			
						//set city alignment status
						city2AlignmentTextObject.GetComponent<Text> ().text = GameData.getAlignmentDescription (SaveGameController.currentData.historicalAlignmentCity2);
			
						//alignment image should be hidden sinceit's just 'lawful neutral'
						if (SaveGameController.currentData.historicalAlignmentCity2 == 0) {
								// City 2 goes by sign alone: 0 hides the image, any positive value
								// shows the good sprite and any negative value the evil sprite.
								city2AlignmentImageObject.SetActive (false);
						} else if (SaveGameController.currentData.historicalAlignmentCity2 > 0) {
								city2AlignmentImageObject.GetComponent<Image> ().sprite = ResourceIconHandler.goodAlignmentSpriteStatic;
						} else {
								city2AlignmentImageObject.GetComponent<Image> ().sprite = ResourceIconHandler.evilAlignmentSpriteStatic;
						}
				}
		}

		/// <summary>
		/// Type 0 gives 14 pt centred text and type 1 gives 12 pt left-aligned text; any other type
		/// keeps the font size and alignment the component already has.
		/// </summary>
		private void showPopUp ()
		{
				popUpTextComponent.text = popUpPanelStringStatic;	//set the text
		
				//popuptype sets the aligment of the full text block
				//default is always centre
				if (popupType == 0) {
						popUpTextComponent.fontSize = 14;
						popUpTextComponent.alignment = TextAnchor.MiddleCenter;
				} else if (popupType == 1) {
						//text is left aligned
						popUpTextComponent.fontSize = 12;
						popUpTextComponent.alignment = TextAnchor.MiddleLeft;
				}
			
				// The panel is activated only after its text and layout are set; the map button
				// handler's dismiss method hides it again.
				popUpPanel.SetActive (true);
		}
}

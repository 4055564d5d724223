using UnityEngine;

public class KongregateStatController : MonoBehaviour
{
		public GameObject kongregateControllerObject;
		public static GameObject kongregateControllerObjectStatic;
	
		public static bool kongregateControllerCreated = false;
	
		public static bool connectedToKongregate { get; private set; }

		public static int userID { get; private set; }

		public static string username { get; private set; }

		public static string gameAuthToken { get; private set; }

		public delegate void OnConnectDelegate ();


		public event OnConnectDelegate OnConnect;
	
	
		/// <summary>
		/// Only the first instance survives scene loads and publishes its object statically; any
		/// later copy destroys its referenced object, so one controller handles the connection.
		/// </summary>
		void Awake ()
		{
				if (!kongregateControllerCreated) {
						DontDestroyOnLoad (gameObject);
						kongregateControllerCreated = true;
						kongregateControllerObjectStatic = kongregateControllerObject;
				} else {
						Destroy (kongregateControllerObject);
				}
		}

		void Start ()
		{
				//connect to kongregate
				if (SaveGameController.kongregateFunctionActive) {
						connectToKongregate ();
				}	
		}

		public void connectToKongregate ()
		{
				if (!connectedToKongregate) {
						// The Kongregate page calls OnKongregateAPILoaded back on the object with
						// this name, so renaming the object breaks the callback. The typeof guard
						// makes this do nothing outside that page.
						Application.ExternalEval ("if(typeof(kongregateUnitySupport) != 'undefined') {kongregateUnitySupport.initAPI('" + gameObject.name + "', 'OnKongregateAPILoaded');}");
				} else {
						Debug.LogWarning ("attempting to connect to kongregate\'s API multiple times.");
				}
		}
	
		//method checks whether the kongregate function is active (should always be active if using this controller) and if we have connected to Kongregate - and submits the statistic
		public void submitToKongregate (int statisticID, int achievementID, long value)
		{
				string statName = string.Empty;
		
				if (SaveGameController.kongregateFunctionActive) {
						//convert the ID into a string
						if (achievementID != -1) {
								statName = System.Enum.GetName (typeof(GameData.AchievementIDs), achievementID);
						}
						// -1 means "unused". If both IDs are set, the statistic name wins because
						// it is assigned last.
						if (statisticID != -1) {
								statName = System.Enum.GetName (typeof(GameData.StatisticIDs), statisticID);
						}
			
						//if we managed to get a valid string, then send it to Kongregate
						if (statName != string.Empty) {
								if (connectedToKongregate) {
										Application.ExternalCall ("kongregate.stats.submit", statName, value);
								} else {
										Debug.LogWarning ("attempting to submit a statistic without being connected to Kongregate\'s API.");
								}
						}
				}

		}
	
		private void OnKongregateAPILoaded (string userInfoString)
		{
				connectedToKongregate = true;
		
				// The string must be "id|name|token". Fewer than three parts or a non-numeric id
				// throws before OnConnect fires.
				string[] parameters = userInfoString.Split ('|');
				userID = System.Convert.ToInt32 (parameters [0]);
				username = parameters [1];
				gameAuthToken = parameters [2];
		
				// This runs after the user fields are set, so handlers can read them.
				if (OnConnect != null)
						OnConnect ();

				//add a play time statistic
				kongregateControllerObjectStatic.GetComponent<KongregateStatController> ().submitToKongregate (1, -1, 1);		
		}
}

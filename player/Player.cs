// The host that plays the Unity player's part: the build's scene list with what each scene holds, the frame loop
// on the engine stand-in's simulated clock, and the typed commands of a player (see README.md).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Player
{
	// the build's scene list, in GameData.SceneIDs order
	public static readonly string[] scenes = {
		"map_scene", "resource_scene", "building_scene", "shop_scene", "recruitment_scene", "production_scene",
		"hero_scene", "settings_scene", "character_create_scene", "prestige_scene", "blessings_scene", "achievements_scene"
	};

	// panels a scene holds hidden until the game opens them
	static readonly string[] hiddenAtStart = {
		"popUpPanel", "confirmationPanel", "confirmationPopUpPanelObject", "eventPopupObject", "benefitsPanel"
	};

	// the buttons that call a handler, one per value of its int argument (from 1; one, without), where the game hides a button that is locked or not shown
	// (a handler without one: the panel its button sits in, there only while the panel is open)
	static readonly Dictionary<string, string[]> buttons = new Dictionary<string, string[]> {
		{ "MapButtonController.confirmationAcceptButtonClick", new[] { "confirmationPanel" } },
		{ "MapButtonController.confirmationDeclineButtonClick", new[] { "confirmationPanel" } },
		{ "NavigationButtonController.navigationButtonClick", new[] {
				"mapButton", "resourceButton", "buildingsButton", "shopButton", "recruitmentButton", "productionButton", "heroButton", "settingsButton"
			} },
		{ "HeroButtonController.activitySelectButtonClick", new[] {
				"activity1Button", "activity2Button", "activity3Button", "activity4Button", "activity5Button", "activity6Button"
			} },
		{ "ResourceButtonController.eventButtonPress", new[] { "eventButtonObject" } },
		{ "StoreButtonController.sellTradeButtonClick", Enumerable.Range (1, 40).Select (i => "resourceButton" + i).ToArray () },
		{ "StoreButtonController.buyTradeButtonClick", Enumerable.Range (1, 16).Select (i => "buyResourceButton" + i).ToArray () },
		{ "ProductionButtonController.panel1ItemSelectButtonClick", Enumerable.Range (1, 6).Select (i => "panel1Item" + i + "ButtonObject").ToArray () },
		{ "ProductionButtonController.panel2ItemSelectButtonClick", Enumerable.Range (1, 6).Select (i => "panel2Item" + i + "ButtonObject").ToArray () },
		{ "ResourceButtonController.resourceButtonClick", new[] { "resource1Panel", "resource2Panel", "resource3Panel" } },
		{ "ResourceButtonController.fightButtonClick", new[] { "resource4Panel" } },
		{ "RecruitmentButtonController.performHire", new[] {
				"resource1PanelObject", "resource2PanelObject", "resource3PanelObject", "resource4PanelObject"
			} },
		{ "EventButtonController.eventOptionButtonPress", new[] { "option1ButtonObject", "option2ButtonObject", "option3ButtonObject" } },
		{ "PrestigeButtonController.confirmPopUpPrestigeButtonClick", new[] { "confirmationPopUpPanelObject" } },
		{ "PrestigeButtonController.declinePopUpPrestigeButtonClick", new[] { "confirmationPopUpPanelObject" } },
		{ "InfoButtonController.infoButtonClick", new[] {
				"infoPanel/resourceButton1", "infoPanel/resourceButton2", "infoPanel/resourceButton3", "infoPanel/bestiaryButton"
			} },
		{ "BlessingsButtonController.blessingIconButtonClick", Enumerable.Range (1, 39).Select (i => "blessingIcon" + i.ToString ("00")).ToArray () }
	};

	// the blanks of the scene being built, by name: fields of one name in one scene share one object
	static Dictionary<string, GameObject> sceneParts;
	static List<GameObject> holders;

	public static void Main (string[] args)
	{
		start ();
		string line;
		while ((line = Console.ReadLine ()) != null) {
			if (!command (line.Trim ())) {
				break;
			}
		}
	}

	public static void start ()
	{
		PlayerLoop.scenes = scenes;
		PlayerLoop.sceneBuilder = buildScene;
		PlayerLoop.start ();
		settle ();
		kongregateSignIn ();
	}

	// the Kongregate page's answer to initAPI, when KONGREGATE_USER holds a sign-in "userId|username|token" (a guest: "0|Guest|")
	static void kongregateSignIn ()
	{
		string user = Environment.GetEnvironmentVariable ("KONGREGATE_USER");
		KongregateStatController page = PlayerLoop.sceneObjects.FirstOrDefault (g => g.name == "kongregateControllerObject")?.GetComponent<KongregateStatController> ();
		if (user == null || page == null) {
			return;
		}
		try {
			typeof(KongregateStatController).GetMethod ("OnKongregateAPILoaded", BindingFlags.Instance | BindingFlags.NonPublic).Invoke (page, new object[] { user });
		}
		catch (TargetInvocationException e) {
			Console.Error.WriteLine (e.InnerException);
		}
	}

	// frames until one loads no new scene, so that what a command started has run
	static void settle ()
	{
		while (PlayerLoop.frame ()) {
		}
	}

	static void buildScene (int index)
	{
		sceneParts = new Dictionary<string, GameObject> ();
		holders = new List<GameObject> ();
		switch (index) {
		case 0:
			put ("spriteHandlerObject", typeof(ResourceIconHandler));
			put ("SaveControllerObject", typeof(SaveGameController));
			put ("gatheringUpdaterObject", typeof(GatheringUpdater));
			put ("productionUpdaterObject", typeof(ProductionUpdater));
			put ("specialResourceUpdaterObject", typeof(SpecialResourceUpdater));
			put ("heroGainControllerObject", typeof(HeroGainController));
			put ("kongregateControllerObject", typeof(KongregateStatController));
			put ("mapScreen", typeof(MapScreenInitialise), typeof(MapButtonController));
			break;
		case 1:
			// the event button sits in the screen's popup, shown when an event waits after offline progress
			part ("eventButtonObject", part ("popUpPanel", put ("resourceScreen", typeof(ResourceSceneInitialise), typeof(ResourceButtonController))));
			eventPopup ();
			infoPanel ();
			break;
		case 2:
			buildingScreen (put ("buildingScreen", typeof(CitySceneInitialiseV2)));
			buildingButtonPrefab ();
			infoPanel ();
			break;
		case 3:
			GameObject shop = put ("shopScreen", typeof(StoreSceneInitialise), typeof(StoreButtonController));
			// each trade button in its list, with its price and quantity on it
			for (int i = 1; i <= 40; i++) {
				inside ("resourceButton" + i, i <= 12 ? "sellResourcePanel" : i <= 24 ? "sellProducePanel" : "sellLootPanel", shop);
				inside ("resourceButton" + i + "Text", "resourceButton" + i, shop);
				inside ("resourceButton" + i + "TextQty", "resourceButton" + i, shop);
			}
			for (int i = 1; i <= 16; i++) {
				inside ("buyResourceButton" + i, i <= 6 ? "buyResourcePanel" : "buyLootPanel", shop);
				inside ("buyResourceButton" + i + "Text", "buyResourceButton" + i, shop);
				inside ("buyResourceButton" + i + "TextQty", "buyResourceButton" + i, shop);
			}
			infoPanel ();
			break;
		case 4:
			put ("recruitmentScreen", typeof(RecruitmentSceneInitialise), typeof(RecruitmentButtonController), typeof(WorkerSpawner));
			// each hire button has its own script, whose cost text is its panel's
			for (int i = 1; i <= 4; i++) {
				GameObject panel = put ("resource" + i + "PanelObject", typeof(RecruitmentButtonController));
				panel.GetComponent<RecruitmentButtonController> ().costTextComponent = part ("resource" + i + "HireCostText", panel).GetComponent<Text> ();
			}
			sceneParts ["workerPrefab"] = PlayerLoop.prefab ("workerPrefab");
			sceneParts ["workerPrefab"].AddComponent<WorkerBehaviour> ();
			infoPanel ();
			break;
		case 5:
			GameObject production = put ("productionScreen", typeof(ProductionSceneInitialiser), typeof(ProductionButtonController));
			// a claim button's label, which both scripts write; the second panel holds its own parts
			sceneParts ["panel1ClaimButtonTextComponent"] = inside ("claimButtonTextObject1", "claimButtonObjectPanel1", production);
			sceneParts ["panel2ClaimButtonTextComponent"] = inside ("claimButtonTextObject2", "claimButtonObjectPanel2", production);
			foreach (string name in new[] { "claimButtonObjectPanel2", "productionStatusPanel2Text", "remainingTimePanel2Text", "panel2TitleComponent", "panel2RequiredTimeComponent" }
				.Concat (Enumerable.Range (1, 10).Select (i => "panel2Required" + i + "TextComponent"))
				.Concat (Enumerable.Range (1, 6).Select (i => "panel2Item" + i + "ButtonObject"))) {
				inside (name, "panel2Object", production);
			}
			infoPanel ();
			break;
		case 6:
			put ("heroScreen", typeof(HeroScreenInitialise), typeof(HeroButtonController));
			eventPopup ();
			break;
		case 7:
			put ("settingsScreen", typeof(SaveButtons));
			put ("debugPanel", typeof(CheatButtons));
			break;
		case 8:
			put ("characterCreateScreen", typeof(CharacterCreateSceneInitialise));
			// the name field's On End Edit calls nameTypeReturnPress
			GameObject nameField = put ("heroNameInputField", typeof(CharacterCreateButtonController));
			nameField.GetComponent<InputField> ().onEndEdit.AddListener (text => nameField.GetComponent<CharacterCreateButtonController> ().nameTypeReturnPress ());
			break;
		case 9:
			put ("prestigeScreen", typeof(PrestigeSceneInitialise), typeof(PrestigeButtonController));
			break;
		case 10:
			put ("blessingsScreen", typeof(BlessingsScreenInitialise), typeof(BlessingsButtonController));
			break;
		case 11:
			put ("achievementsScreen", typeof(AchievementsSceneInitialise));
			break;
		}
		if (index != (int)GameData.SceneIDs.characterCreate) {
			put ("navigationBar", typeof(NavigationButtonInitialise), typeof(NavigationButtonController));
		}
		put ("tutorial", typeof(TutorialTooltip));
		foreach (GameObject holder in holders) {
			fillBlanks (holder);
		}
		// what shows inside another part: a popup's text and image in the popup, an event's option buttons in its options panel, a count beside its icon
		foreach (string name in sceneParts.Keys.ToArray ()) {
			string within = name == "popUpTextComponent" || name == "popUpImageObject" ? "popUpPanel"
				: name.StartsWith ("button") || name.StartsWith ("option") && name != "optionsPanel" ? "optionsPanel" : name.Replace ("TextComponent", "GraphicComponent");
			if (within != name && sceneParts.ContainsKey (within)) {
				sceneParts [name].transform.SetParent (sceneParts [within].transform, false);
			}
		}
		foreach (string name in hiddenAtStart) {
			if (sceneParts.ContainsKey (name)) {
				sceneParts [name].SetActive (false);
			}
		}
		// the scene is in place: Awake for every active part
		foreach (GameObject holder in holders) {
			holder.SetActive (!hiddenAtStart.Contains (holder.name));
		}
	}

	// an object of the scene holding these scripts; it is not awake until the scene is in place
	static GameObject put (string name, params Type[] scripts)
	{
		GameObject holder = PlayerLoop.blank (name);
		holder.SetActive (false);
		foreach (Type script in scripts) {
			holder.AddComponent (script);
		}
		sceneParts [name] = holder;
		holders.Add (holder);
		return holder;
	}

	// the event popup panel: its own buttons' script and the screen's event button open it
	static void eventPopup ()
	{
		GameObject panel = put ("eventPopupObject", typeof(EventPopupInitialise), typeof(EventButtonController));
		sceneParts ["eventPanel"] = panel;
		sceneParts ["eventPopUpPanel"] = panel;
		sceneParts ["descriptionText"] = part ("eventDescriptionObject", panel);
	}

	// the view buttons: the zoom slider, the list/map toggle and the benefits button; the list holds the building buttons
	static void buildingScreen (GameObject screen)
	{
		put ("zoomSlider", typeof(CityButtonControllerV2));
		GameObject toggle = sceneParts ["viewToggleButton"] = put ("toggleButtonObject", typeof(CityButtonControllerV2));
		toggle.AddComponent<Button> ().onClick.AddListener (toggle.GetComponent<CityButtonControllerV2> ().listToggleButtonClick);
		GameObject benefits = put ("benefitsButton", typeof(CityButtonControllerV2));
		benefits.AddComponent<Button> ().onClick.AddListener (benefits.GetComponent<CityButtonControllerV2> ().benefitsButtonClick);
		sceneParts ["mapPanel"] = part ("mapScrollLayerObject", screen);
		sceneParts ["listPanel"] = part ("listViewTopPanel", screen);
		part ("buttonPanel", sceneParts ["listPanel"]);
		part ("benefitsTextObject", part ("benefitsPanel", screen));
	}

	// a building's button: pressed, it repairs or upgrades the building; its info button opens the building's popup
	static void buildingButtonPrefab ()
	{
		GameObject prefab = PlayerLoop.prefab ("buildingButtonPrefab");
		prefab.AddComponent<Button> ().onClick.AddListener (prefab.AddComponent<CityButtonControllerV2> ().buildingButtonClickList);
		GameObject info = PlayerLoop.blank ("buildingInfoButton");
		info.transform.SetParent (prefab.transform, false);
		info.AddComponent<Button> ().onClick.AddListener (info.AddComponent<CityButtonControllerV2> ().buildingInfoButtonClick);
		sceneParts ["buildingButtonPrefab"] = prefab;
	}

	// its tab buttons are its own, though the shop's trade buttons have the first three's names
	static void infoPanel ()
	{
		GameObject panel = put ("infoPanel", typeof(InfoPanelInitialise), typeof(InfoButtonController));
		foreach (string tab in new[] { "resourceButton1", "resourceButton2", "resourceButton3", "bestiaryButton" }) {
			GameObject button = sceneParts ["infoPanel/" + tab] = PlayerLoop.blank (tab);
			button.transform.SetParent (panel.transform, false);
			typeof(InfoPanelInitialise).GetField (tab).SetValue (panel.GetComponent<InfoPanelInitialise> (), button);
		}
	}

	// every public field of an engine object type that is still empty gets the scene's blank of that name
	static void fillBlanks (GameObject holder)
	{
		foreach (MonoBehaviour script in holder.GetComponents<MonoBehaviour> ()) {
			foreach (FieldInfo field in script.GetType ().GetFields (BindingFlags.Instance | BindingFlags.Public)) {
				if (!typeof(UnityEngine.Object).IsAssignableFrom (field.FieldType) || (UnityEngine.Object)field.GetValue (script) != null) {
					continue;
				}
				field.SetValue (script, blankFor (field.FieldType, field.Name, holder));
			}
		}
	}

	static UnityEngine.Object blankFor (Type type, string name, GameObject holder)
	{
		if (type == typeof(Sprite)) {
			UnityEngine.Object asset = (UnityEngine.Object)Activator.CreateInstance (type);
			asset.name = name;
			return asset;
		}
		GameObject blank = part (name, holder);
		if (type == typeof(GameObject)) {
			return blank;
		}
		if (type == typeof(Graphic)) {
			return (UnityEngine.Object)blank.GetComponent<Graphic> () ?? blank.GetComponent<Image> ();
		}
		return (UnityEngine.Object)typeof(GameObject).GetMethod ("GetComponent").MakeGenericMethod (type).Invoke (blank, null);
	}

	// a part of the scene inside another
	static GameObject inside (string name, string parent, GameObject holder)
	{
		GameObject inner = part (name, holder);
		inner.transform.SetParent (part (parent, holder).transform, false);
		return inner;
	}

	static GameObject part (string name, GameObject holder)
	{
		if (!sceneParts.TryGetValue (name, out GameObject blank)) {
			blank = name.EndsWith ("Prefab") ? PlayerLoop.prefab (name) : PlayerLoop.blank (name);
			if (!name.EndsWith ("Prefab")) {
				blank.transform.SetParent (holder.transform, false);
			}
			sceneParts [name] = blank;
		}
		return blank;
	}

	// one typed command; false when the player quits
	public static bool command (string line)
	{
		string[] words = line.Split (' ', 3, StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0) {
			return true;
		}
		if (words.Length == 1 && new[] { "click", "press", "close", "type", "wait" }.Contains (words [0])) {
			Console.WriteLine (words [0] + " needs what to " + words [0] + " (see README.md)");
			return true;
		}
		switch (words [0]) {
		case "click":
			click (words [1], words.Length > 2 ? words [2] : null);
			settle ();
			break;
		case "press":
			Button button = find (words [1])?.GetComponent<Button> ();
			if (button == null) {
				Console.WriteLine ("no button " + words [1] + " on the screen");
			}
			else {
				button.onClick.Invoke ();
			}
			settle ();
			break;
		case "close":
			find (words [1])?.SetActive (false);
			settle ();
			break;
		case "type":
			// the text goes in, then leaving the field ends the edit
			MonoBehaviour typedInto = script (words [1]);
			if (typedInto != null) {
				InputField field = typedInto.gameObject.GetComponent<InputField> ();
				field.text = words.Length > 2 ? words [2] : "";
				field.onEndEdit.Invoke (field.text);
			}
			settle ();
			break;
		case "wait":
			if (!float.TryParse (words [1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds)) {
				Console.WriteLine ("wait needs a number of seconds: " + line);
				break;
			}
			PlayerLoop.run (seconds);
			settle ();
			break;
		case "screen":
			screen ();
			break;
		case "quit":
			PlayerLoop.quit ();
			return false;
		default:
			Console.WriteLine ("unknown command: " + line);
			break;
		}
		return true;
	}

	// the handler a button of that script calls, on the script's instance in the loaded scene
	static void click (string handler, string argument)
	{
		string[] names = handler.Split ('.');
		MonoBehaviour target = script (names [0]);
		if (target == null || names.Length != 2) {
			return;
		}
		MethodInfo method = target.GetType ().GetMethod (names [1]);
		if (method == null) {
			Console.WriteLine ("no handler " + handler);
			return;
		}
		int number = 1;
		if (method.GetParameters ().Length > 0 && !int.TryParse (argument, out number)) {
			Console.WriteLine (handler + " needs a number");
			return;
		}
		object[] arguments = method.GetParameters ().Length == 0 ? null : new object[] { number };
		if (buttons.TryGetValue (handler, out string[] buttonNames)) {
			if (number < 1 || number > buttonNames.Length) {
				Console.WriteLine ("no button " + number + " for " + handler);
				return;
			}
			GameObject button = sceneParts [buttonNames [number - 1]];
			if (!button.activeInHierarchy) {
				Console.WriteLine (button.name + " is not on the screen");
				return;
			}
			// a button that holds its own script calls the handler there
			target = button.GetComponents<MonoBehaviour> ().FirstOrDefault (s => s.GetType () == target.GetType ()) ?? target;
		}
		try {
			method.Invoke (target, arguments);
		}
		catch (TargetInvocationException e) {
			Console.Error.WriteLine (e.InnerException);
		}
	}

	static MonoBehaviour script (string name)
	{
		MonoBehaviour found = PlayerLoop.sceneObjects
			.Where (g => g.activeInHierarchy)
			.SelectMany (g => g.GetComponents<MonoBehaviour> ())
			.FirstOrDefault (s => s.GetType ().Name == name);
		if (found == null) {
			Console.WriteLine ("no " + name + " on the screen");
		}
		return found;
	}

	// an active object by name, or by a path of names joined by '/'
	static GameObject find (string path)
	{
		string[] names = path.Split ('/');
		GameObject found = PlayerLoop.sceneObjects.FirstOrDefault (g => g.activeInHierarchy && g.name == names [0]);
		for (int i = 1; i < names.Length && found != null; i++) {
			found = PlayerLoop.sceneObjects.FirstOrDefault (g => g.activeInHierarchy && g.name == names [i] && g.transform.parent == found.transform);
		}
		if (found == null) {
			Console.WriteLine ("no " + path + " on the screen");
		}
		return found;
	}

	// an object made while playing is named with the objects it was made under, up to the scene's own parts
	static string path (GameObject g)
	{
		string name = g.name;
		for (Transform t = g.transform.parent; t != null && !sceneParts.ContainsValue (t.gameObject); t = t.parent) {
			name = t.gameObject.name + "/" + name;
		}
		return name;
	}

	// the loaded scene, the panels open on it, the other objects the game has hidden, what every active text on it says,
	// and its colour when not white, and every active image whose colour is not white
	static void screen ()
	{
		Console.WriteLine ("scene: " + PlayerLoop.loadedScene);
		foreach (string name in hiddenAtStart.Where (name => sceneParts.ContainsKey (name) && sceneParts [name].activeInHierarchy)) {
			Console.WriteLine ("open: " + name);
		}
		Console.WriteLine ("hidden: " + string.Join (", ", PlayerLoop.sceneObjects.Where (g => !g.activeSelf && !hiddenAtStart.Contains (g.name)).Select (path)));
		foreach (GameObject g in PlayerLoop.sceneObjects.Where (g => g.activeInHierarchy)) {
			Text text = g.GetComponents<Text> ().FirstOrDefault ();
			if (text != null && text.text != "") {
				Console.WriteLine (path (g) + ": " + text.text.Replace ("\n", "\\n") + (text.color.Equals (Color.white) ? "" : " " + text.color));
			}
			Image image = g.GetComponents<Image> ().FirstOrDefault ();
			if (image != null && !image.color.Equals (Color.white)) {
				Console.WriteLine (path (g) + ": image " + image.color);
			}
		}
	}
}

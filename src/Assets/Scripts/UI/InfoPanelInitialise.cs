/*
 * Keeps an in-game information panel up to date from the current save data. The panel has three
 * resource tabs and a bestiary tab. It fills count labels, row titles, icon sprites and icon tints
 * for whichever map currentMap selects (0, 1 or 2). Start runs every refresh routine except the
 * highlight once. After that, other code asks for redraws by setting the public static flags, and
 * Update runs the matching routine and clears each flag. The static activePanel and the four flash
 * slots are state that other code writes and this component reads: when counts are redrawn, any
 * pending slot has its label pulsed and is then reset to -1. Each map puts its resource IDs into
 * the same fixed set of text and icon fields, so setResourceText, setResourceGraphics,
 * setResourceIconUnlockState and highlightResourceText have to agree slot for slot.
 */
using UnityEngine;
using UnityEngine.UI;

public class InfoPanelInitialise : MonoBehaviour {

	//resource panel id's
	public enum PanelIDs
	{
		/// <summary>
		/// The IDs start at 1 rather than 0 and are compared as plain ints against activePanel. Any
		/// int outside 1 to 4 written to activePanel reaches the error branch in setActivePanel and
		/// selects no panel.
		/// </summary>
		resource1 = 1,
		resource2 = 2,
		resource3 = 3,
		bestiary = 4,
	};
	/// <summary>
	/// Static, so every instance shares the chosen tab, and Start does not reset it. It begins on
	/// the first resource tab. Other code writes a PanelIDs value here and then raises
	/// updateActivePanel so that the next Update applies it.
	/// </summary>
	public static int activePanel = (int)PanelIDs.resource1;
	
	//resource IDs to flash on discovery
	public static int resourceDisplayFlashID1 = -1;
	/// <summary>
	/// Together with resourceDisplayFlashID1 above, these four slots each hold one resource ID
	/// whose label should pulse, with -1 meaning empty. They are read only when
	/// updateResourceDisplay is raised. highlightResourceText then resets every slot to -1 whether
	/// or not the ID matched a label on the current map. An ID written without raising that flag
	/// waits for the next count refresh.
	/// </summary>
	public static int resourceDisplayFlashID2 = -1;
	public static int resourceDisplayFlashID3 = -1;
	public static int resourceDisplayFlashID4 = -1;
	
	//game objects
	public GameObject resourceButton1;
	/// <summary>
	/// These are the tab buttons. setActivePanel shows or hides the second, third and bestiary
	/// buttons according to progress, tints the button matching activePanel white and tints the
	/// rest dark. Each one needs an Image component, because its colour is set through
	/// GetComponent&lt;Image&gt;().
	/// </summary>
	public GameObject resourceButton2;
	public GameObject resourceButton3;
	public GameObject bestiaryButton;
	
	/// <summary>
	/// Exactly one of these four panels is active after setActivePanel succeeds, chosen by
	/// activePanel; the other three are deactivated.
	/// </summary>
	public GameObject resourcePanel1;
	public GameObject resourcePanel2;
	public GameObject resourcePanel3;
	public GameObject bestiaryPanel;
	
	/// <summary>
	/// These are the count labels, named by row digit and slot letter. What each one shows changes
	/// per map: setResourceText fills it with a different resource ID depending on currentMap and
	/// blanks the slots a map does not use. highlightResourceText must pulse the same field that
	/// setResourceText fills for a given ID. resource4TextComponent is the exception, showing
	/// resourceCollectedGold rather than a per-type total.
	/// </summary>
	public Text resource1aTextComponent;
	public Text resource1bTextComponent;
	public Text resource1cTextComponent;
	public Text resource1dTextComponent;
	public Text resource2aTextComponent;
	public Text resource2bTextComponent;
	public Text resource2cTextComponent;
	public Text resource2dTextComponent;
	public Text resource3aTextComponent;
	public Text resource3bTextComponent;
	public Text resource3cTextComponent;
	public Text resource3dTextComponent;
	public Text resource4TextComponent;
	public Text resource5aTextComponent;
	public Text resource5bTextComponent;
	public Text resource5cTextComponent;
	public Text resource5dTextComponent;
	public Text resource5eTextComponent;
	public Text resource5fTextComponent;
	public Text resource6aTextComponent;
	public Text resource6bTextComponent;
	public Text resource6cTextComponent;
	public Text resource6dTextComponent;
	public Text resource6eTextComponent;
	public Text resource6fTextComponent;
	public Text resource7aTextComponent;
	public Text resource7bTextComponent;
	public Text resource7cTextComponent;
	public Text resource7dTextComponent;
	public Text resource7eTextComponent;
	public Text resource7fTextComponent;
	public Text resource7gTextComponent;
	public Text resource7hTextComponent;
	public Text resource7iTextComponent;
	public Text resource7jTextComponent;
	public Text resource7kTextComponent;
	public Text resource7lTextComponent;
	public Text resource7mTextComponent;
	public Text resource7nTextComponent;
	public Text resource7oTextComponent;
	public Text resource7pTextComponent;
	public Text resource7qTextComponent;
	/// <summary>
	/// Filled by setHappinessText with a whole-number percentage of the current map's happiness
	/// goal. Its colour is set to green once the unrounded value reaches 100.
	/// </summary>
	public Text happinessTextComponent;
	
	/// <summary>
	/// Row titles, set per map by setResourceTitleText. There is no title field for row 4, the gold
	/// row. Row 3's title is emptied on map 1, where the whole row is hidden.
	/// </summary>
	public Text resource1TitleTextComponent;
	public Text resource2TitleTextComponent;
	public Text resource3TitleTextComponent;
	public Text resource5TitleTextComponent;
	public Text resource6TitleTextComponent;
	public Text resource7TitleTextComponent;
	
	/// <summary>
	/// Icon slots that pair one to one with the count labels above. They are typed as Graphic, but
	/// every use goes through GetComponent&lt;Image&gt;() to change the sprite or tint, so each of
	/// these objects needs an Image component. Without one, GetComponent returns null and the
	/// assignment throws. Slots a map does not use are deactivated in setResourceGraphics rather
	/// than blanked.
	/// </summary>
	public Graphic resource1aGraphicComponent;
	public Graphic resource1bGraphicComponent;
	public Graphic resource1cGraphicComponent;
	public Graphic resource1dGraphicComponent;
	public Graphic resource2aGraphicComponent;
	public Graphic resource2bGraphicComponent;
	public Graphic resource2cGraphicComponent;
	public Graphic resource2dGraphicComponent;
	public Graphic resource3aGraphicComponent;
	public Graphic resource3bGraphicComponent;
	public Graphic resource3cGraphicComponent;
	public Graphic resource3dGraphicComponent;
	public Graphic resource4GraphicComponent;
	public Graphic resource5aGraphicComponent;
	public Graphic resource5bGraphicComponent;
	public Graphic resource5cGraphicComponent;
	public Graphic resource5dGraphicComponent;
	public Graphic resource5eGraphicComponent;
	public Graphic resource5fGraphicComponent;
	public Graphic resource6aGraphicComponent;
	public Graphic resource6bGraphicComponent;
	public Graphic resource6cGraphicComponent;
	public Graphic resource6dGraphicComponent;
	public Graphic resource6eGraphicComponent;
	public Graphic resource6fGraphicComponent;
	public Graphic resource7aGraphicComponent;
	public Graphic resource7bGraphicComponent;
	public Graphic resource7cGraphicComponent;
	public Graphic resource7dGraphicComponent;
	public Graphic resource7eGraphicComponent;
	public Graphic resource7fGraphicComponent;
	public Graphic resource7gGraphicComponent;
	public Graphic resource7hGraphicComponent;
	public Graphic resource7iGraphicComponent;
	public Graphic resource7jGraphicComponent;
	public Graphic resource7kGraphicComponent;
	public Graphic resource7lGraphicComponent;
	public Graphic resource7mGraphicComponent;
	public Graphic resource7nGraphicComponent;
	public Graphic resource7oGraphicComponent;
	public Graphic resource7pGraphicComponent;
	public Graphic resource7qGraphicComponent;
	/// <summary>
	/// Bestiary icons. setResourceGraphics gives them NPC icons through
	/// ResourceIconHandler.getNPCIcon. setResourceIconUnlockState darkens each one whose NPC ID
	/// getMonsterAvailability reports as false, using the same ID that chose its icon.
	/// </summary>
	public Graphic monster1aGraphicComponent;
	public Graphic monster1bGraphicComponent;
	public Graphic monster1cGraphicComponent;
	public Graphic monster1dGraphicComponent;
	public Graphic monster1eGraphicComponent;
	public Graphic monster1fGraphicComponent;
	public Graphic monster1gGraphicComponent;
	public Graphic monster1hGraphicComponent;

	/// <summary>
	/// Dirty flags that other code sets to request a redraw. Update checks each one once per frame,
	/// runs the matching routine and sets the flag back to false, so several requests within one
	/// frame cause a single refresh. No flag exists for titles or icon sprites:
	/// setResourceTitleText and setResourceGraphics are called only from Start in this class.
	/// </summary>
	public static bool updateResourceDisplay = false;
	public static bool updateHappinessDisplay = false;
	public static bool updateActivePanel = false; //change which panel is on display
	public static bool updateResourceLockState = false; //change whether player has access to different resource types
	
	/// <summary>
	/// Brings every part of the panel in line with the save data before any flag is raised. Sprites
	/// are assigned in setResourceGraphics before setResourceIconUnlockState sets the tint of the
	/// same Image components. Flash slots are not processed here, so IDs placed in them before
	/// Start wait for the first updateResourceDisplay request.
	/// </summary>
	void Start () {
		//initialise text and active panel
		setActivePanel();
		setResourceTitleText();
		setResourceText();
		setResourceGraphics();
		setHappinessText();
		setResourceIconUnlockState();
	}

	/// <summary>
	/// Polls the four static flags each frame. Each block runs its refresh and then clears only its
	/// own flag, so a flag raised after this Update has run is still true on the next frame and is
	/// handled then.
	/// </summary>
	void Update () {

		// Counts are rewritten before the highlights, so the pulsed labels already show the new
		// numbers. All four slots go to highlightResourceText, which ignores empty (-1) slots and
		// clears every slot it is given, so every flash slot is -1 after this block.
		if(updateResourceDisplay == true){
			setResourceText();
			highlightResourceText(resourceDisplayFlashID1, 1);
			highlightResourceText(resourceDisplayFlashID2, 2);
			highlightResourceText(resourceDisplayFlashID3, 3);
			highlightResourceText(resourceDisplayFlashID4, 4);
			updateResourceDisplay = false;
		}
		// Happiness is redrawn separately from the counts, so raising updateHappinessDisplay alone
		// leaves the resource labels and flash slots untouched.
		if(updateHappinessDisplay == true){
			setHappinessText();
			updateHappinessDisplay = false;
		}
		// Applies a tab change written to activePanel. Until this flag is raised, a new value in
		// activePanel has no visible effect.
		if(updateActivePanel == true){
			setActivePanel();
			updateActivePanel = false;
		}
		// Re-tints icons after progress changes. Only colours are recomputed here; sprites and
		// deactivated slots stay as Start left them.
		if(updateResourceLockState == true){
			setResourceIconUnlockState();
			updateResourceLockState = false;
		}
	}

	/// <summary>
	/// Writes the abbreviated count of each resource type into the label slots used by the current
	/// map. Every count comes from GameData.getTotalResourceByType with false as the second
	/// argument, except the gold label, which reads resourceCollectedGold directly. Slots a map
	/// does not use get an empty string, so no number from another layout is left behind. If
	/// currentMap is outside 0 to 2, no branch runs and every label keeps its previous text. Any
	/// change to which ID sits in which slot must be copied into setResourceGraphics,
	/// setResourceIconUnlockState and highlightResourceText.
	/// </summary>
	void setResourceText(){ //update the resource count text
		
		// Map 0 gives one consecutive ID to each slot in slot order: 6 to 9 in row 1, 14 to 21
		// across rows 2 and 3, then 22 to 47 through rows 5, 6 and 7.
		if(SaveGameController.currentData.currentMap == 0){ //set resources for map1
			resource1aTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(6, false));
			resource1bTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(7, false));
			resource1cTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(8, false));
			resource1dTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(9, false));
			
			resource2aTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(14, false));
			resource2bTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(15, false));
			resource2cTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(16, false));
			resource2dTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(17, false));
			
			resource3aTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(18, false));
			resource3bTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(19, false));
			resource3cTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(20, false));
			resource3dTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(21, false));
			
			// Gold is shown on every map from the save field itself rather than through
			// getTotalResourceByType. highlightResourceText pulses this label for ID 5.
			resource4TextComponent.text = GameData.abbreviateValue(SaveGameController.currentData.resourceCollectedGold);
			
			// All six row-5 slots are used on this map, IDs 22 to 27 from a to f.
			resource5aTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(22, false));
			resource5bTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(23, false));
			resource5cTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(24, false));
			resource5dTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(25, false));
			resource5eTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(26, false));
			resource5fTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(27, false));
			
			resource6aTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(28, false));
			resource6bTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(29, false));
			resource6cTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(30, false));
			resource6dTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(31, false));
			// Row 6 has only four entries on this map, so its last two labels are blanked, and
			// setResourceGraphics hides the matching icons.
			resource6eTextComponent.text = string.Empty;
			resource6fTextComponent.text = string.Empty;
			
			resource7aTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(32, false));
			resource7bTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(33, false));
			resource7cTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(34, false));
			resource7dTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(35, false));
			resource7eTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(36, false));
			resource7fTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(37, false));
			resource7gTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(38, false));
			resource7hTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(39, false));
			resource7iTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(40, false));
			resource7jTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(41, false));
			resource7kTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(42, false));
			resource7lTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(43, false));
			resource7mTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(44, false));
			resource7nTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(45, false));
			resource7oTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(46, false));
			resource7pTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(47, false));
			// Row 7 carries IDs 32 to 47 in slots a to p here, and 7q is left blank.
			resource7qTextComponent.text = string.Empty;
			
		}else if(SaveGameController.currentData.currentMap == 1){ //set resources for map2
			// Row 1 uses IDs 10 to 12 on this map. The fourth slot is blanked and its icon hidden.
			resource1aTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(10, false));
			resource1bTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(11, false));
			resource1cTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(12, false));
			resource1dTextComponent.text = string.Empty;
			
			// The IDs are not in ascending order across slots a to d (68, 71, 70, 69). The icon,
			// tint and highlight code use the same order, so all four must be kept in step if it
			// changes.
			resource2aTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(68, false));
			resource2bTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(71, false));
			resource2cTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(70, false));
			resource2dTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(69, false));
			
			// Row 3 is empty on this map. Its title is also emptied in setResourceTitleText, and
			// its icons are deactivated in setResourceGraphics.
			resource3aTextComponent.text = string.Empty;
			resource3bTextComponent.text = string.Empty;
			resource3cTextComponent.text = string.Empty;
			resource3dTextComponent.text = string.Empty;
						
			// Same gold source as on map 0.
			resource4TextComponent.text = GameData.abbreviateValue(SaveGameController.currentData.resourceCollectedGold);
			
			// Only slots a, c and e carry IDs on this map, and b, d and f are blanked just below.
			// The icon, tint and highlight code use the same alternating layout.
			resource5aTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(72, false));
			resource5cTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(73, false));
			resource5eTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(74, false));
			resource5bTextComponent.text = string.Empty;
			resource5dTextComponent.text = string.Empty;
			resource5fTextComponent.text = string.Empty;
			
			// Row 6 uses IDs 75 to 78 in order, with slots e and f blank as on map 0.
			resource6aTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(75, false));
			resource6bTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(76, false));
			resource6cTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(77, false));
			resource6dTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(78, false));
			resource6eTextComponent.text = string.Empty;
			resource6fTextComponent.text = string.Empty;
			
			// ID 36 is shown in slot 7a here, whereas maps 0 and 2 show it in slot 7e. The
			// highlight switch follows the same placement for each map.
			resource7aTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(36, false));
			resource7bTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(48, false));
			resource7cTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(49, false));
			resource7dTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(50, false));
			resource7eTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(51, false));
			resource7fTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(52, false));
			resource7gTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(53, false));
			resource7hTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(54, false));
			resource7iTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(55, false));
			resource7jTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(56, false));
			resource7kTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(57, false));
			resource7lTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(58, false));
			// Slots 7m to 7q hold nothing on this map. Their icons are hidden in
			// setResourceGraphics.
			resource7mTextComponent.text = string.Empty;
			resource7nTextComponent.text = string.Empty;
			resource7oTextComponent.text = string.Empty;
			resource7pTextComponent.text = string.Empty;
			resource7qTextComponent.text = string.Empty;
			
		}else if(SaveGameController.currentData.currentMap == 2){ //set resources for map3
			// Only slot 1a is used in row 1 on this map.
			resource1aTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(82, false));
			resource1bTextComponent.text = string.Empty;
			resource1cTextComponent.text = string.Empty;
			resource1dTextComponent.text = string.Empty;
			
			// ID 71 appears again in slot 2b, as on map 1. IDs 11 and 12, which fill row 1 on map
			// 1, are shown in row 3 below.
			resource2aTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(79, false));
			resource2bTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(71, false));
			resource2cTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(81, false));
			resource2dTextComponent.text = string.Empty;
			
			// Row 3 is in use on this map, starting with ID 13 in slot 3a.
			resource3aTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(13, false));
			resource3bTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(11, false));
			resource3cTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(12, false));
			resource3dTextComponent.text = string.Empty;
						
			resource4TextComponent.text = GameData.abbreviateValue(SaveGameController.currentData.resourceCollectedGold);
			
			// Rows 5 and 6 use all six slots here (89 to 94 and 83 to 88), so none of their labels
			// is blanked.
			resource5aTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(89, false));
			resource5bTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(90, false));
			resource5cTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(91, false));
			resource5dTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(92, false));
			resource5eTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(93, false));
			resource5fTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(94, false));
			
			resource6aTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(83, false));
			resource6bTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(84, false));
			resource6cTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(85, false));
			resource6dTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(86, false));
			resource6eTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(87, false));
			resource6fTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(88, false));
			
			// Row 7 runs 59 to 62, then the shared ID 36 in slot 7e, then 63 to 66. Slots 7j to 7q
			// are blank.
			resource7aTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(59, false));
			resource7bTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(60, false));
			resource7cTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(61, false));
			resource7dTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(62, false));
			resource7eTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(36, false));
			resource7fTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(63, false));
			resource7gTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(64, false));
			resource7hTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(65, false));
			resource7iTextComponent.text = GameData.abbreviateValue(GameData.getTotalResourceByType(66, false));
			resource7jTextComponent.text = string.Empty;
			resource7kTextComponent.text = string.Empty;
			resource7lTextComponent.text = string.Empty;
			resource7mTextComponent.text = string.Empty;
			resource7nTextComponent.text = string.Empty;
			resource7oTextComponent.text = string.Empty;
			resource7pTextComponent.text = string.Empty;
			resource7qTextComponent.text = string.Empty;
		}
	}
	
	/// <summary>
	/// Sets each slot's icon sprite from ResourceIconHandler.getResourceSprite, using the same ID
	/// layout as setResourceText. It deactivates the GameObject of each slot the map does not use
	/// and assigns bestiary icons from getNPCIcon. In this class it is called only from Start, and
	/// nothing here re-enables a deactivated slot. The gold row has no icon assignment. If
	/// currentMap is outside 0 to 2, every icon stays as placed in the scene.
	/// </summary>
	void setResourceGraphics(){
		
		// Map 0's sprite IDs match setResourceText slot for slot, and nothing is hidden in rows 1
		// to 5.
		if(SaveGameController.currentData.currentMap == 0){ //set resources for map1
			resource1aGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(6);
			resource1bGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(7);
			resource1cGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(8);
			resource1dGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(9);
			
			resource2aGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(14);
			resource2bGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(15);
			resource2cGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(16);
			resource2dGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(17);
			
			resource3aGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(18);
			resource3bGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(19);
			resource3cGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(20);
			resource3dGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(21);
			
			//resource4 gold
			
			resource5aGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(22);
			resource5bGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(23);
			resource5cGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(24);
			resource5dGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(25);
			resource5eGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(26);
			resource5fGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(27);
			
			resource6aGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(28);
			resource6bGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(29);
			resource6cGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(30);
			resource6dGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(31);
			// Hiding the icon's GameObject matches the empty strings setResourceText writes for 6e
			// and 6f on this map.
			resource6eGraphicComponent.gameObject.SetActive(false);
			resource6fGraphicComponent.gameObject.SetActive(false);

			resource7aGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(32);
			resource7bGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(33);
			resource7cGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(34);
			resource7dGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(35);
			resource7eGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(36);
			resource7fGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(37);
			resource7gGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(38);
			resource7hGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(39);
			resource7iGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(40);
			resource7jGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(41);
			resource7kGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(42);
			resource7lGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(43);
			resource7mGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(44);
			resource7nGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(45);
			resource7oGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(46);
			resource7pGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(47);
			resource7qGraphicComponent.gameObject.SetActive(false);
			
			// The NPC IDs go to the slots out of numeric order (1, 3, 5, 4, 2, 6, 7, 8).
			// setResourceIconUnlockState checks getMonsterAvailability with the same IDs in the
			// same slots, so any reordering must be made in both places.
			monster1aGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getNPCIcon(1);
			monster1bGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getNPCIcon(3);
			monster1cGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getNPCIcon(5);
			monster1dGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getNPCIcon(4);
			monster1eGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getNPCIcon(2);
			monster1fGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getNPCIcon(6);
			monster1gGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getNPCIcon(7);
			monster1hGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getNPCIcon(8);
			
		}else if(SaveGameController.currentData.currentMap == 1){
			// Map 1's icon IDs follow its text layout: 10 to 12 in row 1, with 1d hidden to match
			// its blank label.
			resource1aGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(10);
			resource1bGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(11);
			resource1cGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(12);
			resource1dGraphicComponent.gameObject.SetActive(false);
			
			resource2aGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(68);
			resource2bGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(71);
			resource2cGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(70);
			resource2dGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(69);
			
			// All of row 3 is hidden on this map. This matches its empty labels and empty title.
			resource3aGraphicComponent.gameObject.SetActive(false);
			resource3bGraphicComponent.gameObject.SetActive(false);
			resource3cGraphicComponent.gameObject.SetActive(false);
			resource3dGraphicComponent.gameObject.SetActive(false);
			
			//resource4 gold
			
			resource5aGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(72);
			// Only slots a, c and e get sprites, and b, d and f are hidden on the next lines.
			resource5cGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(73);
			resource5eGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(74);
			resource5bGraphicComponent.gameObject.SetActive(false);
			resource5dGraphicComponent.gameObject.SetActive(false);
			resource5fGraphicComponent.gameObject.SetActive(false);

			// Row 6 uses sprites 75 to 78, and slots e and f are hidden as on map 0.
			resource6aGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(75);
			resource6bGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(76);
			resource6cGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(77);
			resource6dGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(78);
			resource6eGraphicComponent.gameObject.SetActive(false);
			resource6fGraphicComponent.gameObject.SetActive(false);
			
			// ID 36 takes the first slot of row 7 on this map, matching the text.
			resource7aGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(36);
			resource7bGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(48);
			resource7cGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(49);
			resource7dGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(50);
			resource7eGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(51);
			resource7fGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(52);
			resource7gGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(53);
			resource7hGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(54);
			resource7iGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(55);
			resource7jGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(56);
			resource7kGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(57);
			resource7lGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(58);
			resource7mGraphicComponent.gameObject.SetActive(false);
			resource7nGraphicComponent.gameObject.SetActive(false);
			resource7oGraphicComponent.gameObject.SetActive(false);
			resource7pGraphicComponent.gameObject.SetActive(false);
			resource7qGraphicComponent.gameObject.SetActive(false);
			
			monster1aGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getNPCIcon(9);
			monster1bGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getNPCIcon(10);
			monster1cGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getNPCIcon(11);
			monster1dGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getNPCIcon(12);
			monster1eGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getNPCIcon(13);
			monster1fGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getNPCIcon(14);
			// Only six bestiary icons are used on this map, NPC IDs 9 to 14, so the last two are
			// hidden.
			monster1gGraphicComponent.gameObject.SetActive(false);
			monster1hGraphicComponent.gameObject.SetActive(false);
			
		}else if(SaveGameController.currentData.currentMap == 2){
			
			// Map 2 keeps only slot 1a in row 1. The three hidden slots match the blank labels.
			resource1aGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(82);
			resource1bGraphicComponent.gameObject.SetActive(false);
			resource1cGraphicComponent.gameObject.SetActive(false);
			resource1dGraphicComponent.gameObject.SetActive(false);
			
			resource2aGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(79);
			resource2bGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(71);
			resource2cGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(81);
			resource2dGraphicComponent.gameObject.SetActive(false);
			
			// These lines go through .gameObject before GetComponent, which reaches the same Image
			// component as the other lines.
			resource3aGraphicComponent.gameObject.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(13);
			resource3bGraphicComponent.gameObject.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(11);
			resource3cGraphicComponent.gameObject.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(12);
			resource3dGraphicComponent.gameObject.SetActive(false);
			
			//resource4 gold
			
			resource5aGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(89);
			resource5bGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(90);
			resource5cGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(91);
			resource5dGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(92);
			resource5eGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(93);
			resource5fGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(94);
			
			// Row 6 uses all six icons here, so none is hidden, unlike maps 0 and 1.
			resource6aGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(83);
			resource6bGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(84);
			resource6cGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(85);
			resource6dGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(86);
			resource6eGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(87);
			resource6fGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(88);
			
			resource7aGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(59);
			resource7bGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(60);
			resource7cGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(61);
			resource7dGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(62);
			resource7eGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(36);
			resource7fGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(63);
			resource7gGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(64);
			resource7hGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(65);
			resource7iGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(66);
			resource7jGraphicComponent.gameObject.SetActive(false);
			resource7kGraphicComponent.gameObject.SetActive(false);
			resource7lGraphicComponent.gameObject.SetActive(false);
			resource7mGraphicComponent.gameObject.SetActive(false);
			resource7nGraphicComponent.gameObject.SetActive(false);
			resource7oGraphicComponent.gameObject.SetActive(false);
			resource7pGraphicComponent.gameObject.SetActive(false);
			resource7qGraphicComponent.gameObject.SetActive(false);
			
			// Seven bestiary icons are used here, NPC IDs 15 to 21, and monster1h is hidden.
			monster1aGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getNPCIcon(15);
			monster1bGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getNPCIcon(16);
			monster1cGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getNPCIcon(17);
			monster1dGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getNPCIcon(18);
			monster1eGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getNPCIcon(19);
			monster1fGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getNPCIcon(20);
			monster1gGraphicComponent.GetComponent<Image>().sprite = ResourceIconHandler.getNPCIcon(21);
			monster1hGraphicComponent.gameObject.SetActive(false);
			
		}
	}
	
	/// <summary>
	/// Sets the row titles for the current map from literal strings. Row 4 (gold) gets no title. In
	/// this class it is called only from Start. If currentMap is outside 0 to 2, the titles keep
	/// their scene text.
	/// </summary>
	void setResourceTitleText(){
		if(SaveGameController.currentData.currentMap == 0){
			resource1TitleTextComponent.text = "Wood: ";
			resource2TitleTextComponent.text = "Ore: ";
			resource3TitleTextComponent.text = "Meat: ";
			resource5TitleTextComponent.text = "Tools: ";
			resource6TitleTextComponent.text = "Food: ";
			resource7TitleTextComponent.text = "Loot: ";
		}else if(SaveGameController.currentData.currentMap == 1){
			resource1TitleTextComponent.text = "Wood: ";
			resource2TitleTextComponent.text = "Produce: ";
			// Left empty because row 3 carries no resources on this map.
			resource3TitleTextComponent.text = string.Empty;
			resource5TitleTextComponent.text = "Woodwork: ";
			resource6TitleTextComponent.text = "Cuisine: ";
			resource7TitleTextComponent.text = "Loot: ";
		}else if(SaveGameController.currentData.currentMap == 2){
			resource1TitleTextComponent.text = "Skins: ";
			resource2TitleTextComponent.text = "Produce: ";
			resource3TitleTextComponent.text = "Wood";
			resource5TitleTextComponent.text = "Crafted: ";
			resource6TitleTextComponent.text = "Brews: ";
			resource7TitleTextComponent.text = "Loot: ";
		}
	}

	/// <summary>
	/// Shows happiness as a whole-number percentage of the current map's goal. The raw value is
	/// multiplied by 100 before dividing by GameData.getHappinessGoal. For example, a
	/// happinessValue of 45 against a goal of 60 gives 4500 / 60 = 75, and the label reads 75%.
	/// </summary>
	void setHappinessText(){
		// val is a float, so the division below is floating-point whatever numeric type the goal
		// has. A goal of zero gives infinity or NaN instead of throwing.
		float val = 0f;
		
		//get resident happiness value
		val = SaveGameController.currentData.happinessValue * 100;

		//turn this into a percentage for the happiness collected goal of the map
		val /= GameData.getHappinessGoal(SaveGameController.currentData.currentMap);
		
		// The "n0" format rounds away the fraction and inserts the current culture's group
		// separators, so 1234.4 is shown as 1,234 under an English culture.
		happinessTextComponent.text = val.ToString("n0")+"%";
		
		if(val >= 100){
			happinessTextComponent.color = Color.green;
		}
	}
	
	/// <summary>
	/// Tints icons dark grey or white according to progress in the save. Most resource rows use
	/// GameData.getResourceUnlockValue, other rows mostly use building state from
	/// getBuildingStatus, and loot and bestiary slots use getMonsterAvailability. Every check
	/// writes a colour for both outcomes, so running it again after progress changes brightens or
	/// re-darkens each checked icon. Slots with no check here, such as 1a on every map, keep their
	/// current colour. If currentMap is outside 0 to 2, nothing changes.
	/// </summary>
	void setResourceIconUnlockState(){ //darken the icons based on what's discovered in the save game data
		// Image multiplies its sprite by this colour, so white leaves the sprite's own colours as
		// they are. 0.2 on each channel reduces it to a fifth of its brightness. The
		// three-argument Color constructor sets alpha to 1, so neither tint changes transparency.
		Color darkColor = new Color(0.2f, 0.2f, 0.2f);
		Color lightColor = new Color(1.0f, 1.0f, 1.0f);
		
		// Map 0's checks begin at slot 1b; 1a is not tinted by any branch.
		if(SaveGameController.currentData.currentMap == 0){ //set resources for map1
			if(GameData.getResourceUnlockValue(7) == false){
				resource1bGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource1bGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getResourceUnlockValue(8) == false){
				resource1cGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource1cGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getResourceUnlockValue(9) == false){
				resource1dGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource1dGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			
			if(GameData.getResourceUnlockValue(14) == false){
				resource2aGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource2aGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getResourceUnlockValue(15) == false){
				resource2bGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource2bGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getResourceUnlockValue(16) == false){
				resource2cGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource2cGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getResourceUnlockValue(17) == false){
				resource2dGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource2dGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			
			if(GameData.getResourceUnlockValue(18) == false){
				resource3aGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource3aGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getResourceUnlockValue(19) == false){
				resource3bGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource3bGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getResourceUnlockValue(20) == false){
				resource3cGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource3cGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getResourceUnlockValue(21) == false){
				resource3dGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource3dGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			
			
			// Building checks take two forms. A != completelyFixed test lights the icon only in
			// that exact state. A < n test lights it once the status number reaches n or more.
			if(GameData.getBuildingStatus(8) != (int)GameData.BuildingStatus.completelyFixed){
				resource5aGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource5aGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getBuildingStatus(8) != (int)GameData.BuildingStatus.completelyFixed){
				resource5bGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource5bGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			// Slots 5c to 5f step through thresholds 2 to 5 on the same building, so they light
			// one at a time. A status of 3 lights 5c and 5d (3 is not below 2 or 3) and keeps 5e
			// and 5f dark.
			if(GameData.getBuildingStatus(10) < 2){
				resource5cGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource5cGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getBuildingStatus(10) < 3){
				resource5dGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource5dGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getBuildingStatus(10) < 4){
				resource5eGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource5eGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getBuildingStatus(10) < 5){
				resource5fGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource5fGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			
			// Slots 6a to 6c depend on one building. Slot 6d, below, depends on another.
			if(GameData.getBuildingStatus(9) != (int)GameData.BuildingStatus.completelyFixed){
				resource6aGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource6aGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getBuildingStatus(9) != (int)GameData.BuildingStatus.completelyFixed){
				resource6bGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource6bGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getBuildingStatus(9) != (int)GameData.BuildingStatus.completelyFixed){
				resource6cGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource6cGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getBuildingStatus(21) != (int)GameData.BuildingStatus.completelyFixed){
				resource6dGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource6dGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			
			// Loot icons here mostly follow monster availability, and slots 7a, 7c and 7e are not
			// tinted at all. The monster IDs do not follow slot order: for example, 7b follows
			// monster 8 and 7h follows monster 1.
			if(GameData.getMonsterAvailability(8) == false){
				resource7bGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource7bGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getMonsterAvailability(2) == false){
				resource7dGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource7dGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getMonsterAvailability(3) == false){
				resource7fGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource7fGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getMonsterAvailability(4) == false){
				resource7gGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource7gGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getMonsterAvailability(1) == false){
				resource7hGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource7hGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getMonsterAvailability(7) == false){
				resource7iGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource7iGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			// Buildings 18 and 20 each unlock several loot slots at rising thresholds. Building 18
			// lights 7j at 2, then 7m, 7n and 7o at 4, 5 and 6. Building 20 lights 7k at 3 and 7p
			// at 5.
			if(GameData.getBuildingStatus(18) < 2){
				resource7jGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource7jGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getBuildingStatus(20) < 3){
				resource7kGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource7kGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			// Unlike the threshold checks, this slot lights as soon as the building is in any
			// state other than locked.
			if(GameData.getBuildingStatus(26) == (int)GameData.BuildingStatus.locked){
				resource7lGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource7lGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getBuildingStatus(18) < 4){
				resource7mGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource7mGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getBuildingStatus(18) < 5){
				resource7nGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource7nGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getBuildingStatus(18) < 6){
				resource7oGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource7oGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getBuildingStatus(20) < 5){
				resource7pGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource7pGraphicComponent.GetComponent<Image>().color = lightColor;
			}

			// Bestiary tints use the same NPC IDs that setResourceGraphics assigned to these slots
			// (1, 3, 5, 4, 2, 6, 7, 8), so each darkened icon is the one whose monster is
			// unavailable.
			if(GameData.getMonsterAvailability(1) == false){
				monster1aGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				monster1aGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getMonsterAvailability(3) == false){
				monster1bGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				monster1bGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getMonsterAvailability(5) == false){
				monster1cGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				monster1cGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getMonsterAvailability(4) == false){
				monster1dGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				monster1dGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getMonsterAvailability(2) == false){
				monster1eGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				monster1eGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getMonsterAvailability(6) == false){
				monster1fGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				monster1fGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getMonsterAvailability(7) == false){
				monster1gGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				monster1gGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getMonsterAvailability(8) == false){
				monster1hGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				monster1hGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			
		}else if(SaveGameController.currentData.currentMap == 1){
			// Map 1 has no check for 1a or 1d (1d is hidden) and none for row 3, which is hidden
			// entirely.
			if(GameData.getResourceUnlockValue(11) == false){
				resource1bGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource1bGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getResourceUnlockValue(12) == false){
				resource1cGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource1cGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			
			if(GameData.getResourceUnlockValue(68) == false){
				resource2aGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource2aGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getResourceUnlockValue(71) == false){
				resource2bGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource2bGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getResourceUnlockValue(70) == false){
				resource2cGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource2cGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getResourceUnlockValue(69) == false){
				resource2dGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource2dGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			
			// All three craft slots in use on this map (a, c and e) depend on the same building
			// being completelyFixed.
			if(GameData.getBuildingStatus(34) != (int)GameData.BuildingStatus.completelyFixed){
				resource5aGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource5aGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getBuildingStatus(34) != (int)GameData.BuildingStatus.completelyFixed){
				resource5cGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource5cGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getBuildingStatus(34) != (int)GameData.BuildingStatus.completelyFixed){
				resource5eGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource5eGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			
			// Row 6 steps through thresholds 1, 4, 5 and 6 on one building. A status of 4 lights
			// 6a and 6b but not 6c or 6d.
			if(GameData.getBuildingStatus(51) < 1){
				resource6aGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource6aGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getBuildingStatus(51) < 4){
				resource6bGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource6bGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getBuildingStatus(51) < 5){
				resource6cGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource6cGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getBuildingStatus(51) < 6){
				resource6dGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource6dGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			
			// Loot slot 7a depends on a building and most of the rest follow monster availability.
			// Some monsters light two slots: 10 for 7b and 7e, 14 for 7f and 7g, and 11 for 7h and
			// 7j.
			if(GameData.getBuildingStatus(29) != (int)GameData.BuildingStatus.completelyFixed){
				resource7aGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource7aGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getMonsterAvailability(10) == false){
				resource7bGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource7bGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getMonsterAvailability(12) == false){
				resource7cGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource7cGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getMonsterAvailability(13) == false){
				resource7dGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource7dGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getMonsterAvailability(10) == false){
				resource7eGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource7eGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getMonsterAvailability(14) == false){
				resource7fGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource7fGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getMonsterAvailability(14) == false){
				resource7gGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource7gGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getMonsterAvailability(11) == false){
				resource7hGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource7hGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			// This slot stays dark only while both conditions hold: monster 13 is unavailable and
			// the building status is below 2. Either the monster becoming available or the
			// building reaching 2 lights it.
			if((GameData.getMonsterAvailability(13)  == false) && (GameData.getBuildingStatus(38) < 2)){
				resource7iGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource7iGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getMonsterAvailability(11) == false){
				resource7jGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource7jGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			// Lights once the building leaves the locked state, as with slot 7l on map 0.
			if(GameData.getBuildingStatus(52) == (int)GameData.BuildingStatus.locked){
				resource7kGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource7kGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getMonsterAvailability(9) == false){
				resource7lGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource7lGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			// Bestiary slots a to f follow monsters 9 to 14, matching the icons set for this map.
			// The hidden slots g and h get no colour.
			if(GameData.getMonsterAvailability(9) == false){
				monster1aGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				monster1aGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getMonsterAvailability(10) == false){
				monster1bGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				monster1bGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getMonsterAvailability(11) == false){
				monster1cGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				monster1cGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getMonsterAvailability(12) == false){
				monster1dGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				monster1dGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getMonsterAvailability(13) == false){
				monster1eGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				monster1eGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getMonsterAvailability(14) == false){
				monster1fGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				monster1fGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			
		}else if(SaveGameController.currentData.currentMap == 2){
			
			// Row 1 on this map holds only 1a, which is not tinted, so the checks start at row 2.
			// Slot 2d is hidden and gets no check.
			if(GameData.getResourceUnlockValue(79) == false){
				resource2aGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource2aGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getResourceUnlockValue(71) == false){
				resource2bGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource2bGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getResourceUnlockValue(81) == false){
				resource2cGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource2cGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			
			// Row 3 here is checked with IDs 13, 11 and 12. The last two are the same unlock calls
			// used for row 1 on map 1.
			if(GameData.getResourceUnlockValue(13) == false){
				resource3aGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource3aGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getResourceUnlockValue(11) == false){
				resource3bGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource3bGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getResourceUnlockValue(12) == false){
				resource3cGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource3cGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			
			// Slot 5a needs its building completelyFixed. Slots 5b to 5f step through thresholds 2
			// to 6 on another building, so a status of 4 lights 5b, 5c and 5d and leaves 5e and 5f
			// dark.
			if(GameData.getBuildingStatus(60) != (int)GameData.BuildingStatus.completelyFixed){
				resource5aGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource5aGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getBuildingStatus(69) < 2){
				resource5bGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource5bGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getBuildingStatus(69) < 3){
				resource5cGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource5cGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getBuildingStatus(69) < 4){
				resource5dGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource5dGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getBuildingStatus(69) < 5){
				resource5eGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource5eGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getBuildingStatus(69) < 6){
				resource5fGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource5fGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			
			// All six slots of row 6, and loot slots 7g and 7h further down, depend on building 61
			// being completelyFixed.
			if(GameData.getBuildingStatus(61) != (int)GameData.BuildingStatus.completelyFixed){
				resource6aGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource6aGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getBuildingStatus(61) != (int)GameData.BuildingStatus.completelyFixed){
				resource6bGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource6bGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getBuildingStatus(61) != (int)GameData.BuildingStatus.completelyFixed){
				resource6cGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource6cGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getBuildingStatus(61) != (int)GameData.BuildingStatus.completelyFixed){
				resource6dGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource6dGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getBuildingStatus(61) != (int)GameData.BuildingStatus.completelyFixed){
				resource6eGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource6eGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getBuildingStatus(61) != (int)GameData.BuildingStatus.completelyFixed){
				resource6fGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource6fGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			
			// Each of these loot slots can be lit by either of two monsters, and it stays dark
			// only when neither is available. Slot 7d depends on a single monster. Slot 7e, which
			// shows the shared ID 36, is not tinted here.
			if(!GameData.getMonsterAvailability(16) && !GameData.getMonsterAvailability(20)){
				resource7aGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource7aGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(!GameData.getMonsterAvailability(17) && !GameData.getMonsterAvailability(21)){
				resource7bGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource7bGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(!GameData.getMonsterAvailability(15) && !GameData.getMonsterAvailability(20)){
				resource7cGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource7cGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(!GameData.getMonsterAvailability(18)){
				resource7dGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource7dGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(!GameData.getMonsterAvailability(19) && !GameData.getMonsterAvailability(21)){
				resource7fGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource7fGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getBuildingStatus(61) != (int)GameData.BuildingStatus.completelyFixed){
				resource7gGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource7gGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getBuildingStatus(61) != (int)GameData.BuildingStatus.completelyFixed){
				resource7hGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource7hGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			// Slot 7i is the only loot slot on this map tied to building 73.
			if(GameData.getBuildingStatus(73) != (int)GameData.BuildingStatus.completelyFixed){
				resource7iGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				resource7iGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			
			// Bestiary slots a to g follow monsters 15 to 21, the same IDs as their icons.
			// monster1h is hidden and gets no tint.
			if(GameData.getMonsterAvailability(15) == false){
				monster1aGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				monster1aGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getMonsterAvailability(16) == false){
				monster1bGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				monster1bGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getMonsterAvailability(17) == false){
				monster1cGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				monster1cGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getMonsterAvailability(18) == false){
				monster1dGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				monster1dGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getMonsterAvailability(19) == false){
				monster1eGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				monster1eGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getMonsterAvailability(20) == false){
				monster1fGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				monster1fGraphicComponent.GetComponent<Image>().color = lightColor;
			}
			if(GameData.getMonsterAvailability(21) == false){
				monster1gGraphicComponent.GetComponent<Image>().color = darkColor;
			}else{
				monster1gGraphicComponent.GetComponent<Image>().color = lightColor;
			}
		}
	}
	
	/// <summary>
	/// First shows or hides the tab buttons according to progress, independently of activePanel.
	/// Then it activates one panel, tints its button white and tints the others dark. If
	/// activePanel is outside 1 to 4, it logs an error and leaves panels and tints as they were. It
	/// runs from Start and whenever updateActivePanel is raised.
	/// </summary>
	void setActivePanel(){ //set the active resource panel, and highligh the associated button
		
		// Same dark and light values as the icon tints in setResourceIconUnlockState. The selected
		// button gets white and the others 0.2.
		Color darkColor = new Color(0.2f, 0.2f, 0.2f);
		Color lightColor = new Color(1.0f, 1.0f, 1.0f);
		
		//the second resource tab is available only once the tutorial has progressed far enough
		if(SaveGameController.currentData.tutorialProgress >= 160){
			// resourceButton1 is never hidden here; only the second, third and bestiary buttons
			// depend on progress.
			resourceButton2.SetActive(true);
		}else{
			resourceButton2.SetActive(false);
		}
		
		//the third resource tab and the bestiary tab are available later in the tutorial, or once building 4 is complete
		if(SaveGameController.currentData.tutorialProgress >= 180 || GameData.getBuildingStatus(4) == (int)GameData.BuildingStatus.completelyFixed){
			// Either condition is enough. With tutorialProgress at 170, these buttons still appear
			// if getBuildingStatus(4) reports completelyFixed. At 180 or more, || short-circuits
			// and the building status is not queried.
			resourceButton3.SetActive(true);
			bestiaryButton.SetActive(true);
		}else{
			resourceButton3.SetActive(false);
			bestiaryButton.SetActive(false);
		}
		
		//set resource panel active
		if(activePanel == (int)PanelIDs.resource1){
			//panels
			resourcePanel1.SetActive(true);
			// Each branch sets all four panels and all four button tints explicitly, so the result
			// does not depend on which tab was active before.
			resourcePanel2.SetActive(false);
			resourcePanel3.SetActive(false);
			bestiaryPanel.SetActive(false);
			//buttons
			resourceButton1.GetComponent<Image>().color = lightColor;
			resourceButton2.GetComponent<Image>().color = darkColor;
			resourceButton3.GetComponent<Image>().color = darkColor;
			bestiaryButton.GetComponent<Image>().color = darkColor;
		}else if(activePanel == (int)PanelIDs.resource2){
			//panels
			resourcePanel1.SetActive(false);
			resourcePanel2.SetActive(true);
			resourcePanel3.SetActive(false);
			bestiaryPanel.SetActive(false);
			//buttons
			resourceButton1.GetComponent<Image>().color = darkColor;
			resourceButton2.GetComponent<Image>().color = lightColor;
			resourceButton3.GetComponent<Image>().color = darkColor;
			bestiaryButton.GetComponent<Image>().color = darkColor;
		}else if(activePanel == (int)PanelIDs.resource3){
			//panels
			resourcePanel1.SetActive(false);
			resourcePanel2.SetActive(false);
			resourcePanel3.SetActive(true);
			bestiaryPanel.SetActive(false);
			//buttons
			resourceButton1.GetComponent<Image>().color = darkColor;
			resourceButton2.GetComponent<Image>().color = darkColor;
			resourceButton3.GetComponent<Image>().color = lightColor;
			bestiaryButton.GetComponent<Image>().color = darkColor;
		}else if(activePanel == (int)PanelIDs.bestiary){
			//panels
			resourcePanel1.SetActive(false);
			resourcePanel2.SetActive(false);
			resourcePanel3.SetActive(false);
			bestiaryPanel.SetActive(true);
			//buttons
			resourceButton1.GetComponent<Image>().color = darkColor;
			resourceButton2.GetComponent<Image>().color = darkColor;
			resourceButton3.GetComponent<Image>().color = darkColor;
			bestiaryButton.GetComponent<Image>().color = lightColor;
		}else{
			// For an invalid ID, the panel states and button tints stay as they were. The button
			// visibility set above has already been applied.
			Debug.LogError("activePanel ID incorrect: " + activePanel);
		}
	}
	
	//pulse the text of a resource waiting in a flash slot, then clear that slot
	void highlightResourceText(int itemID, int flashSlot){
		// The lookup depends on the map, because one ID can sit in different labels: 36 is slot 7e
		// on maps 0 and 2 but 7a on map 1. An ID with no case on the current map, such as 9 on map
		// 1, pulses nothing. In every case, the slot named by flashSlot is reset at the end.
		if(itemID != -1){ //only if there's a stat to highlight (this is set to -1 when the resource is highlighted to avoid beating it again in the next update)
			
			// Every case passes these two colours, together with 1.7f and true, to
			// ColourPulse.startPulsateText on the label's GameObject. Changing the pulse means
			// editing these values or the shared arguments on each case line.
			Color greyColor = new Color(0.51f, 0.53f, 0.32f);
			Color greenColor = new Color(0.0f, 1.0f, 0.0f);
			
			// If currentMap is outside 0 to 2, no switch runs and nothing is pulsed.
			if(SaveGameController.currentData.currentMap == 0){ //set resources for map1
				// The cases mirror setResourceText's map 0 layout, plus 5 for the gold label. For
				// example, ID 32 pulses resource7aTextComponent, the label that shows
				// getTotalResourceByType(32, false).
				switch(itemID){
					case 6: ColourPulse.startPulsateText(resource1aTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 7: ColourPulse.startPulsateText(resource1bTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 8: ColourPulse.startPulsateText(resource1cTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 9: ColourPulse.startPulsateText(resource1dTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					
					case 14: ColourPulse.startPulsateText(resource2aTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 15: ColourPulse.startPulsateText(resource2bTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 16: ColourPulse.startPulsateText(resource2cTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 17: ColourPulse.startPulsateText(resource2dTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					
					case 18: ColourPulse.startPulsateText(resource3aTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 19: ColourPulse.startPulsateText(resource3bTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 20: ColourPulse.startPulsateText(resource3cTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 21: ColourPulse.startPulsateText(resource3dTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					
					// ID 5 targets the gold label on every map, the one setResourceText fills from
					// resourceCollectedGold.
					case 5: ColourPulse.startPulsateText(resource4TextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					
					case 22: ColourPulse.startPulsateText(resource5aTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 23: ColourPulse.startPulsateText(resource5bTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 24: ColourPulse.startPulsateText(resource5cTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 25: ColourPulse.startPulsateText(resource5dTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 26: ColourPulse.startPulsateText(resource5eTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 27: ColourPulse.startPulsateText(resource5fTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					
					case 28: ColourPulse.startPulsateText(resource6aTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 29: ColourPulse.startPulsateText(resource6bTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 30: ColourPulse.startPulsateText(resource6cTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 31: ColourPulse.startPulsateText(resource6dTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					
					case 32: ColourPulse.startPulsateText(resource7aTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 33: ColourPulse.startPulsateText(resource7bTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 34: ColourPulse.startPulsateText(resource7cTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 35: ColourPulse.startPulsateText(resource7dTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 36: ColourPulse.startPulsateText(resource7eTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 37: ColourPulse.startPulsateText(resource7fTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 38: ColourPulse.startPulsateText(resource7gTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 39: ColourPulse.startPulsateText(resource7hTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 40: ColourPulse.startPulsateText(resource7iTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 41: ColourPulse.startPulsateText(resource7jTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 42: ColourPulse.startPulsateText(resource7kTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 43: ColourPulse.startPulsateText(resource7lTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 44: ColourPulse.startPulsateText(resource7mTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 45: ColourPulse.startPulsateText(resource7nTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 46: ColourPulse.startPulsateText(resource7oTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 47: ColourPulse.startPulsateText(resource7pTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					
				}
			}else if(SaveGameController.currentData.currentMap == 1){ //set resources for map2
				// Map 1's cases follow its text layout, including the non-sequential 68, 71, 70,
				// 69 order in row 2.
				switch(itemID){
					case 10: ColourPulse.startPulsateText(resource1aTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 11: ColourPulse.startPulsateText(resource1bTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 12: ColourPulse.startPulsateText(resource1cTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					
					case 68: ColourPulse.startPulsateText(resource2aTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 71: ColourPulse.startPulsateText(resource2bTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 70: ColourPulse.startPulsateText(resource2cTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 69: ColourPulse.startPulsateText(resource2dTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					
					case 5: ColourPulse.startPulsateText(resource4TextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					
					// Only slots a, c and e have cases in row 5, matching the three labels that
					// carry IDs on this map.
					case 72: ColourPulse.startPulsateText(resource5aTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 73: ColourPulse.startPulsateText(resource5cTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 74: ColourPulse.startPulsateText(resource5eTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					
					case 75: ColourPulse.startPulsateText(resource6aTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 76: ColourPulse.startPulsateText(resource6bTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 77: ColourPulse.startPulsateText(resource6cTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 78: ColourPulse.startPulsateText(resource6dTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					
					// The shared ID 36 maps to slot 7a here, as in setResourceText for map 1.
					case 36: ColourPulse.startPulsateText(resource7aTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 48: ColourPulse.startPulsateText(resource7bTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 49: ColourPulse.startPulsateText(resource7cTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 50: ColourPulse.startPulsateText(resource7dTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 51: ColourPulse.startPulsateText(resource7eTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 52: ColourPulse.startPulsateText(resource7fTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 53: ColourPulse.startPulsateText(resource7gTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 54: ColourPulse.startPulsateText(resource7hTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 55: ColourPulse.startPulsateText(resource7iTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 56: ColourPulse.startPulsateText(resource7jTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 57: ColourPulse.startPulsateText(resource7kTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 58: ColourPulse.startPulsateText(resource7lTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					
				}
			}else if(SaveGameController.currentData.currentMap == 2){ //set resources for map3
				// Map 2 reuses IDs 71, 11, 12 and 36 in the same slots that setResourceText gives
				// them on this map.
				switch(itemID){
					case 82: ColourPulse.startPulsateText(resource1aTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					
					case 79: ColourPulse.startPulsateText(resource2aTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 71: ColourPulse.startPulsateText(resource2bTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 81: ColourPulse.startPulsateText(resource2cTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					
					// IDs 11 and 12 pulse row 3 here, whereas on map 1 the same IDs pulse row 1.
					case 13: ColourPulse.startPulsateText(resource3aTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 11: ColourPulse.startPulsateText(resource3bTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 12: ColourPulse.startPulsateText(resource3cTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					
					case 5: ColourPulse.startPulsateText(resource4TextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					
					case 89: ColourPulse.startPulsateText(resource5aTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 90: ColourPulse.startPulsateText(resource5bTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 91: ColourPulse.startPulsateText(resource5cTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 92: ColourPulse.startPulsateText(resource5dTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 93: ColourPulse.startPulsateText(resource5eTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 94: ColourPulse.startPulsateText(resource5fTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					
					// All six row-6 labels have cases on this map, matching its use of 83 to 88.
					case 83: ColourPulse.startPulsateText(resource6aTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 84: ColourPulse.startPulsateText(resource6bTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 85: ColourPulse.startPulsateText(resource6cTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 86: ColourPulse.startPulsateText(resource6dTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 87: ColourPulse.startPulsateText(resource6eTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 88: ColourPulse.startPulsateText(resource6fTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					
					case 59: ColourPulse.startPulsateText(resource7aTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 60: ColourPulse.startPulsateText(resource7bTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 61: ColourPulse.startPulsateText(resource7cTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 62: ColourPulse.startPulsateText(resource7dTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 36: ColourPulse.startPulsateText(resource7eTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 63: ColourPulse.startPulsateText(resource7fTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 64: ColourPulse.startPulsateText(resource7gTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 65: ColourPulse.startPulsateText(resource7hTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					case 66: ColourPulse.startPulsateText(resource7iTextComponent.gameObject, greyColor, greenColor, 1.7f, true); break;
					
				}
			}
		}
		
		//unset flashing item ID
		if(flashSlot == 1){
			// The reset runs even when itemID was already -1 or matched no case, so after Update's
			// count refresh no slot still holds an ID. A flashSlot outside 1 to 4 clears nothing.
			resourceDisplayFlashID1 = -1;
		}else if(flashSlot == 2){
			resourceDisplayFlashID2 = -1;
		}else if(flashSlot == 3){
			resourceDisplayFlashID3 = -1;
		}else if(flashSlot == 4){
			resourceDisplayFlashID4 = -1;
		}
	}
}

/*
 * Runs a store screen where the player sells held resources and, on some maps, buys resources with
 * the amount held of resource 5. Every button slot is a fixed inspector field. Each map hard-wires
 * its own item ID for each slot. Start fills each slot's price and quantity labels, sets its icon,
 * hides slots the map does not use, dims slots that cannot trade, opens the panel for the chosen
 * mode and filter, and may show a tutorial tooltip. After that, Update polls static request flags
 * every frame, so any code can ask for a popup, a panel switch or a label refresh without a
 * reference to this component. The static tradeMultiplier caps how many units a button trades, and
 * 123 means the whole amount.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// All UI references are public fields wired in the scene, and the methods read them directly with
/// no null checks. Every field that a branch for the current map touches must therefore be assigned
/// before Start runs. Slot numbers line up across the Text, Qty, Image and root GameObject field
/// groups, so slot 7's price label, quantity label, icon and button all share the number 7.
/// </summary>
public class StoreSceneInitialise : MonoBehaviour {


    /// <summary>
    /// Units per trade, shared by every instance and kept across scene loads because it is static.
    /// Any value other than 123 acts as a cap, so quantities become the smaller of the amount held
    /// and tradeMultiplier. The value 123 is the sentinel for trading everything. Start shows it as
    /// "All", and each amount helper tests for it before applying the cap.
    /// </summary>
    public static int tradeMultiplier = 1;

    /// <summary>
    /// Sell price labels for slots 1 to 40. Which item a slot describes depends on currentMap.
    /// setTradeButtonText writes only the slots a map uses, for example skipping 23, 24 and 40 on
    /// map 0, and setButtonVisibliity hides the skipped ones.
    /// </summary>
    public Text resourceButton1Text;
    public Text resourceButton2Text;
    public Text resourceButton3Text;
    public Text resourceButton4Text;
    public Text resourceButton5Text;
    public Text resourceButton6Text;
    public Text resourceButton7Text;
    public Text resourceButton8Text;
    public Text resourceButton9Text;
    public Text resourceButton10Text;
    public Text resourceButton11Text;
    public Text resourceButton12Text;
    public Text resourceButton13Text;
    public Text resourceButton14Text;
    public Text resourceButton15Text;
    public Text resourceButton16Text;
    public Text resourceButton17Text;
    public Text resourceButton18Text;
    public Text resourceButton19Text;
    public Text resourceButton20Text;
    public Text resourceButton21Text;
    public Text resourceButton22Text;
    public Text resourceButton23Text;
    public Text resourceButton24Text;
    public Text resourceButton25Text;
    public Text resourceButton26Text;
    public Text resourceButton27Text;
    public Text resourceButton28Text;
    public Text resourceButton29Text;
    public Text resourceButton30Text;
    public Text resourceButton31Text;
    public Text resourceButton32Text;
    public Text resourceButton33Text;
    public Text resourceButton34Text;
    public Text resourceButton35Text;
    public Text resourceButton36Text;
    public Text resourceButton37Text;
    public Text resourceButton38Text;
    public Text resourceButton39Text;
    public Text resourceButton40Text;
    /// <summary>
    /// Buy price labels for slots 1 to 16. Only map 1 writes them (slots 1 to 4 and 7 to 10), and
    /// map 2 (slots 7 to 13). Map 0 hides all sixteen buy buttons, so none of these labels is
    /// filled there.
    /// </summary>
    public Text buyResourceButton1Text;
    public Text buyResourceButton2Text;
    public Text buyResourceButton3Text;
    public Text buyResourceButton4Text;
    public Text buyResourceButton5Text;
    public Text buyResourceButton6Text;
    public Text buyResourceButton7Text;
    public Text buyResourceButton8Text;
    public Text buyResourceButton9Text;
    public Text buyResourceButton10Text;
    public Text buyResourceButton11Text;
    public Text buyResourceButton12Text;
    public Text buyResourceButton13Text;
    public Text buyResourceButton14Text;
    public Text buyResourceButton15Text;
    public Text buyResourceButton16Text;

    /// <summary>
    /// Quantity labels, paired one-to-one with the price labels of the same slot. Every branch
    /// fills a price label and its quantity label from the same item ID, so the two numbers on a
    /// button describe one trade.
    /// </summary>
    public Text resourceButton1TextQty;
    public Text resourceButton2TextQty;
    public Text resourceButton3TextQty;
    public Text resourceButton4TextQty;
    public Text resourceButton5TextQty;
    public Text resourceButton6TextQty;
    public Text resourceButton7TextQty;
    public Text resourceButton8TextQty;
    public Text resourceButton9TextQty;
    public Text resourceButton10TextQty;
    public Text resourceButton11TextQty;
    public Text resourceButton12TextQty;
    public Text resourceButton13TextQty;
    public Text resourceButton14TextQty;
    public Text resourceButton15TextQty;
    public Text resourceButton16TextQty;
    public Text resourceButton17TextQty;
    public Text resourceButton18TextQty;
    public Text resourceButton19TextQty;
    public Text resourceButton20TextQty;
    public Text resourceButton21TextQty;
    public Text resourceButton22TextQty;
    public Text resourceButton23TextQty;
    public Text resourceButton24TextQty;
    public Text resourceButton25TextQty;
    public Text resourceButton26TextQty;
    public Text resourceButton27TextQty;
    public Text resourceButton28TextQty;
    public Text resourceButton29TextQty;
    public Text resourceButton30TextQty;
    public Text resourceButton31TextQty;
    public Text resourceButton32TextQty;
    public Text resourceButton33TextQty;
    public Text resourceButton34TextQty;
    public Text resourceButton35TextQty;
    public Text resourceButton36TextQty;
    public Text resourceButton37TextQty;
    public Text resourceButton38TextQty;
    public Text resourceButton39TextQty;
    public Text resourceButton40TextQty;
    /// <summary>
    /// Buy quantity labels. They are filled by buyGetQtyAmount, which never shows 0, so an
    /// unaffordable buy still reads 1 here and relies on setSaleStatus dimming to show it cannot be
    /// afforded.
    /// </summary>
    public Text buyResourceButton1TextQty;
    public Text buyResourceButton2TextQty;
    public Text buyResourceButton3TextQty;
    public Text buyResourceButton4TextQty;
    public Text buyResourceButton5TextQty;
    public Text buyResourceButton6TextQty;
    public Text buyResourceButton7TextQty;
    public Text buyResourceButton8TextQty;
    public Text buyResourceButton9TextQty;
    public Text buyResourceButton10TextQty;
    public Text buyResourceButton11TextQty;
    public Text buyResourceButton12TextQty;
    public Text buyResourceButton13TextQty;
    public Text buyResourceButton14TextQty;
    public Text buyResourceButton15TextQty;
    public Text buyResourceButton16TextQty;

    /// <summary>
    /// Icon holders for the sell slots. setTradeButtonGraphic calls GetComponent&lt;Image&gt;() on
    /// each used one, so every holder a map uses must carry an Image component.
    /// </summary>
    public GameObject resourceButton1Image;
    public GameObject resourceButton2Image;
    public GameObject resourceButton3Image;
    public GameObject resourceButton4Image;
    public GameObject resourceButton5Image;
    public GameObject resourceButton6Image;
    public GameObject resourceButton7Image;
    public GameObject resourceButton8Image;
    public GameObject resourceButton9Image;
    public GameObject resourceButton10Image;
    public GameObject resourceButton11Image;
    public GameObject resourceButton12Image;
    public GameObject resourceButton13Image;
    public GameObject resourceButton14Image;
    public GameObject resourceButton15Image;
    public GameObject resourceButton16Image;
    public GameObject resourceButton17Image;
    public GameObject resourceButton18Image;
    public GameObject resourceButton19Image;
    public GameObject resourceButton20Image;
    public GameObject resourceButton21Image;
    public GameObject resourceButton22Image;
    public GameObject resourceButton23Image;
    public GameObject resourceButton24Image;
    public GameObject resourceButton25Image;
    public GameObject resourceButton26Image;
    public GameObject resourceButton27Image;
    public GameObject resourceButton28Image;
    public GameObject resourceButton29Image;
    public GameObject resourceButton30Image;
    public GameObject resourceButton31Image;
    public GameObject resourceButton32Image;
    public GameObject resourceButton33Image;
    public GameObject resourceButton34Image;
    public GameObject resourceButton35Image;
    public GameObject resourceButton36Image;
    public GameObject resourceButton37Image;
    public GameObject resourceButton38Image;
    public GameObject resourceButton39Image;
    public GameObject resourceButton40Image;
    /// <summary>
    /// Icon holders for the buy slots. Only slots 1 to 4 and 7 to 13 receive sprites, depending on
    /// the map.
    /// </summary>
    public GameObject buyResourceButton1Image;
    public GameObject buyResourceButton2Image;
    public GameObject buyResourceButton3Image;
    public GameObject buyResourceButton4Image;
    public GameObject buyResourceButton5Image;
    public GameObject buyResourceButton6Image;
    public GameObject buyResourceButton7Image;
    public GameObject buyResourceButton8Image;
    public GameObject buyResourceButton9Image;
    public GameObject buyResourceButton10Image;
    public GameObject buyResourceButton11Image;
    public GameObject buyResourceButton12Image;
    public GameObject buyResourceButton13Image;
    public GameObject buyResourceButton14Image;
    public GameObject buyResourceButton15Image;
    public GameObject buyResourceButton16Image;

    /// <summary>
    /// Root objects of the sell slots. SetActive on them hides or shows a whole slot. Their own
    /// Image colour carries the dimming from setSaleStatus, so each used root needs an Image
    /// component as well.
    /// </summary>
    public GameObject resourceButton1;
    public GameObject resourceButton2;
    public GameObject resourceButton3;
    public GameObject resourceButton4;
    public GameObject resourceButton5;
    public GameObject resourceButton6;
    public GameObject resourceButton7;
    public GameObject resourceButton8;
    public GameObject resourceButton9;
    public GameObject resourceButton10;
    public GameObject resourceButton11;
    public GameObject resourceButton12;
    public GameObject resourceButton13;
    public GameObject resourceButton14;
    public GameObject resourceButton15;
    public GameObject resourceButton16;
    public GameObject resourceButton17;
    public GameObject resourceButton18;
    public GameObject resourceButton19;
    public GameObject resourceButton20;
    public GameObject resourceButton21;
    public GameObject resourceButton22;
    public GameObject resourceButton23;
    public GameObject resourceButton24;
    public GameObject resourceButton25;
    public GameObject resourceButton26;
    public GameObject resourceButton27;
    public GameObject resourceButton28;
    public GameObject resourceButton29;
    public GameObject resourceButton30;
    public GameObject resourceButton31;
    public GameObject resourceButton32;
    public GameObject resourceButton33;
    public GameObject resourceButton34;
    public GameObject resourceButton35;
    public GameObject resourceButton36;
    public GameObject resourceButton37;
    public GameObject resourceButton38;
    public GameObject resourceButton39;
    public GameObject resourceButton40;
    /// <summary>
    /// Root objects of the buy slots. They are hidden per map in setButtonVisibliity and dimmed in
    /// setSaleStatus when the buy price is more than the amount held of resource 5.
    /// </summary>
    public GameObject buyResourceButton1;
    public GameObject buyResourceButton2;
    public GameObject buyResourceButton3;
    public GameObject buyResourceButton4;
    public GameObject buyResourceButton5;
    public GameObject buyResourceButton6;
    public GameObject buyResourceButton7;
    public GameObject buyResourceButton8;
    public GameObject buyResourceButton9;
    public GameObject buyResourceButton10;
    public GameObject buyResourceButton11;
    public GameObject buyResourceButton12;
    public GameObject buyResourceButton13;
    public GameObject buyResourceButton14;
    public GameObject buyResourceButton15;
    public GameObject buyResourceButton16;

    /// <summary>
    /// Filter tabs. setPanelStatus tints the tab matching filterStatus (0, 1 or 2 in this order)
    /// white and the other two dark grey.
    /// </summary>
    public GameObject filterButtonResource;
    public GameObject filterButtonProduce;
    public GameObject filterButtonLoot;



    /// <summary>
    /// Trade size label, written once in Start as "x " plus the abbreviated multiplier, or "All"
    /// for 123. Update never rewrites it, so it shows tradeMultiplier as it was when the scene
    /// started.
    /// </summary>
    public Text multiplierText;

    /// <summary>
    /// Popup body. showPopUp sets its text, font size and alignment from popupType before the panel
    /// is activated.
    /// </summary>
    public Text popUpTextComponent;
    /// <summary>
    /// Popup container. showPopUp switches it on as its last step, and no method in this class
    /// switches it off again.
    /// </summary>
    public GameObject popUpPanel;
    /// <summary>
    /// Popup request flag. Update calls showPopUp on the first frame it sees true and then clears
    /// the flag. Setting it twice before that frame therefore produces one popup, built from
    /// whatever the other static popup fields hold at that moment.
    /// </summary>
    public static bool displayPopUp;
    public static int popUpTextID;
    /// <summary>
    /// Popup body text. showPopUp copies it into the text component only when popupType is 1.
    /// </summary>
    public static string popUpPanelStringStatic;
    /// <summary>
    /// Item icon selector, where -1 means no item icon. showPopUp tests it before
    /// popUpMonsterImageID, so if both are set the item icon is shown. showPopUp leaves both values
    /// as they are after use.
    /// </summary>
    public static int popUpItemImageID = -1;
    /// <summary>
    /// Second icon selector, where -1 means none. It is used only when popUpItemImageID is -1, and
    /// the sprite is looked up through ResourceIconHandler.getNPCIcon rather than
    /// getResourceSprite.
    /// </summary>
    public static int popUpMonsterImageID = -1;
    /// <summary>
    /// Popup layout switch. A value of 0 clears the text and centres it at size 14, and 1 shows
    /// popUpPanelStringStatic left-aligned at size 12. Any other value leaves the text component
    /// exactly as the last popup left it.
    /// </summary>
    public static int popupType;
    /// <summary>
    /// Image shown in the popup. It is activated and given a sprite when one of the two icon IDs is
    /// set, and deactivated otherwise.
    /// </summary>
    public GameObject popUpImageObject;

    /// <summary>
    /// Mode toggles. setPanelStatus paints the active mode's toggle white and the other dark grey,
    /// following shopScreenState.
    /// </summary>
    public GameObject sellButton;
    public GameObject buyButton;

    /// <summary>
    /// Three sell panels and three buy panels. setPanelStatus turns all six off and then turns on
    /// at most one of them, chosen by shopScreenState and filterStatus together.
    /// </summary>
    public GameObject sellResourcePanel;
    public GameObject sellProducePanel;
    public GameObject sellLootPanel;

    public GameObject buyResourcePanel;
    public GameObject buyProducePanel;
    public GameObject buyLootPanel;

    /// <summary>
    /// false selects sell mode and true selects buy mode. It is read only in setPanelStatus, so
    /// changing it has no visible effect until updateActivePanel is also set or the scene restarts.
    /// </summary>
    public static bool shopScreenState;
    /// <summary>
    /// Active filter: 0, 1 or 2 picks the resource, produce or loot panel for the current mode.
    /// With any other value every panel stays hidden and the three tab colours keep their previous
    /// tints.
    /// </summary>
    public static int filterStatus;
    /// <summary>
    /// Request flag to rerun setPanelStatus once on the next frame. Neither shopScreenState nor
    /// filterStatus is watched directly, so this flag must be raised after changing either of them.
    /// </summary>
    public static bool updateActivePanel;
    /// <summary>
    /// Request flag to refresh every price and quantity label and the dimming once on the next
    /// frame. Icons and slot visibility are not recomputed by this path.
    /// </summary>
    public static bool updateItemButtonText;

    /// <summary>
    /// Shown only in sell mode. setPanelStatus activates it when shopScreenState is false and hides
    /// it otherwise.
    /// </summary>
    public GameObject sellAllButton;

    // Use this for initialization
    void Start () {
        // Start builds the whole screen once. Each per-map method reads
        // SaveGameController.currentData.currentMap on its own, and all of them act only for map
        // 0, 1 or 2. On any other map, the labels, icons, visibility and dimming all keep their
        // scene-authored state.
        setTradeButtonText();
        // Icons depend only on the map, so they are set here and never again. Update's refresh
        // path does not call this method.
        setTradeButtonGraphic();
        // Visibility is decided only at scene start. A building status that changes while the
        // store is open does not show or hide slots until the scene loads again.
        setButtonVisibliity();
        // The sentinel 123 is shown as "All". Any other value is prefixed with "x ", so a
        // multiplier of 10 is shown as "x " followed by GameData.abbreviateValue(10).
        if(tradeMultiplier != 123) {
            multiplierText.text = "x " + GameData.abbreviateValue(tradeMultiplier);
        }
        else {
            multiplierText.text = "All";
        }
        // Dimming reads the same holdings and amount of resource 5 as the labels just written, so
        // the two agree on the first frame.
        setSaleStatus();
        // Opens the panel for the stored mode and filter. Because both are static, the store
        // reopens on the mode and filter that were last used.
        setPanelStatus();

        // Runs on every scene start, so the tutorial progress check repeats each time this scene
        // opens.
        displayTutorialPopUp();
    }
	
	// Update is called once per frame
	void Update () {
        // Each flag is cleared only after its work is done, so one request produces exactly one
        // call, on the first frame the flag is seen.
        if (displayPopUp == true) {
            showPopUp(); 
            displayPopUp = false;
        }
        // Panel switching is deferred to Update rather than done by the caller. This lets code
        // that only changed the static state get the UI rebuilt on the next frame.
        if(updateActivePanel == true) {
            setPanelStatus();
            updateActivePanel = false;
        }
        // Labels and dimming are refreshed together, because both depend on current holdings and
        // on the amount of resource 5. Refreshing only one of them would leave a button's text and
        // its tint describing different states.
        if (updateItemButtonText == true) {
            setTradeButtonText();
            setSaleStatus();
            updateItemButtonText = false;
        }
    }

    /// <summary>
    /// Writes price and quantity labels for the current map. The item ID for each slot is
    /// hard-wired separately here, in setTradeButtonGraphic and in setSaleStatus. Changing a slot's
    /// item therefore means editing all three, or its label, icon and dimming will describe
    /// different items.
    /// </summary>
    void setTradeButtonText() {
        // Map 0 writes only sell slots. Every buy button is hidden on this map, so no buy label is
        // filled.
        if (SaveGameController.currentData.currentMap == 0) {
            // Each price label shows the abbreviated result of sellGetGPAmount, the gold the
            // current trade size would earn. For example, holding 7 with multiplier 10 and unit
            // value 5 shows the abbreviation of 35.
            resourceButton1Text.text = GameData.abbreviateValue(sellGetGPAmount(6)).ToString();
            resourceButton2Text.text = GameData.abbreviateValue(sellGetGPAmount(7)).ToString();
            resourceButton3Text.text = GameData.abbreviateValue(sellGetGPAmount(8)).ToString();
            resourceButton4Text.text = GameData.abbreviateValue(sellGetGPAmount(9)).ToString();
            resourceButton5Text.text = GameData.abbreviateValue(sellGetGPAmount(14)).ToString();
            resourceButton6Text.text = GameData.abbreviateValue(sellGetGPAmount(15)).ToString();
            resourceButton7Text.text = GameData.abbreviateValue(sellGetGPAmount(16)).ToString();
            resourceButton8Text.text = GameData.abbreviateValue(sellGetGPAmount(17)).ToString();
            resourceButton9Text.text = GameData.abbreviateValue(sellGetGPAmount(18)).ToString();
            resourceButton10Text.text = GameData.abbreviateValue(sellGetGPAmount(19)).ToString();
            resourceButton11Text.text = GameData.abbreviateValue(sellGetGPAmount(20)).ToString();
            resourceButton12Text.text = GameData.abbreviateValue(sellGetGPAmount(21)).ToString();
            resourceButton13Text.text = GameData.abbreviateValue(sellGetGPAmount(22)).ToString();
            resourceButton14Text.text = GameData.abbreviateValue(sellGetGPAmount(23)).ToString();
            resourceButton15Text.text = GameData.abbreviateValue(sellGetGPAmount(24)).ToString();
            resourceButton16Text.text = GameData.abbreviateValue(sellGetGPAmount(25)).ToString();
            resourceButton17Text.text = GameData.abbreviateValue(sellGetGPAmount(26)).ToString();
            resourceButton18Text.text = GameData.abbreviateValue(sellGetGPAmount(27)).ToString();
            resourceButton19Text.text = GameData.abbreviateValue(sellGetGPAmount(28)).ToString();
            resourceButton20Text.text = GameData.abbreviateValue(sellGetGPAmount(29)).ToString();
            resourceButton21Text.text = GameData.abbreviateValue(sellGetGPAmount(30)).ToString();
            resourceButton22Text.text = GameData.abbreviateValue(sellGetGPAmount(31)).ToString();
            // Slot numbering jumps from 22 to 25 while the item IDs continue from 31 to 32. Slots
            // 23 and 24 get no text on this map and are hidden.
            resourceButton25Text.text = GameData.abbreviateValue(sellGetGPAmount(32)).ToString();
            resourceButton26Text.text = GameData.abbreviateValue(sellGetGPAmount(33)).ToString();
            resourceButton27Text.text = GameData.abbreviateValue(sellGetGPAmount(34)).ToString();
            resourceButton28Text.text = GameData.abbreviateValue(sellGetGPAmount(35)).ToString();
            resourceButton29Text.text = GameData.abbreviateValue(sellGetGPAmount(36)).ToString();
            resourceButton30Text.text = GameData.abbreviateValue(sellGetGPAmount(37)).ToString();
            resourceButton31Text.text = GameData.abbreviateValue(sellGetGPAmount(38)).ToString();
            resourceButton32Text.text = GameData.abbreviateValue(sellGetGPAmount(39)).ToString();
            resourceButton33Text.text = GameData.abbreviateValue(sellGetGPAmount(40)).ToString();
            resourceButton34Text.text = GameData.abbreviateValue(sellGetGPAmount(41)).ToString();
            resourceButton35Text.text = GameData.abbreviateValue(sellGetGPAmount(42)).ToString();
            // No slot here uses item 43, so slot 35 takes item 42 and slot 36 takes item 44. Slot
            // 40 is never written on map 0.
            resourceButton36Text.text = GameData.abbreviateValue(sellGetGPAmount(44)).ToString();
            resourceButton37Text.text = GameData.abbreviateValue(sellGetGPAmount(45)).ToString();
            resourceButton38Text.text = GameData.abbreviateValue(sellGetGPAmount(46)).ToString();
            resourceButton39Text.text = GameData.abbreviateValue(sellGetGPAmount(47)).ToString();

            // The quantity labels follow the same slot-to-ID order as the price labels above. Both
            // blocks must change together when a slot's item changes.
            resourceButton1TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(6)).ToString();
            resourceButton2TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(7)).ToString();
            resourceButton3TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(8)).ToString();
            resourceButton4TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(9)).ToString();
            resourceButton5TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(14)).ToString();
            resourceButton6TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(15)).ToString();
            resourceButton7TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(16)).ToString();
            resourceButton8TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(17)).ToString();
            resourceButton9TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(18)).ToString();
            resourceButton10TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(19)).ToString();
            resourceButton11TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(20)).ToString();
            resourceButton12TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(21)).ToString();
            resourceButton13TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(22)).ToString();
            resourceButton14TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(23)).ToString();
            resourceButton15TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(24)).ToString();
            resourceButton16TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(25)).ToString();
            resourceButton17TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(26)).ToString();
            resourceButton18TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(27)).ToString();
            resourceButton19TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(28)).ToString();
            resourceButton20TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(29)).ToString();
            resourceButton21TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(30)).ToString();
            resourceButton22TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(31)).ToString();
            resourceButton25TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(32)).ToString();
            resourceButton26TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(33)).ToString();
            resourceButton27TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(34)).ToString();
            resourceButton28TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(35)).ToString();
            resourceButton29TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(36)).ToString();
            resourceButton30TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(37)).ToString();
            resourceButton31TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(38)).ToString();
            resourceButton32TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(39)).ToString();
            resourceButton33TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(40)).ToString();
            resourceButton34TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(41)).ToString();
            resourceButton35TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(42)).ToString();
            resourceButton36TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(44)).ToString();
            resourceButton37TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(45)).ToString();
            resourceButton38TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(46)).ToString();
            resourceButton39TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(47)).ToString();
        }
        else if (SaveGameController.currentData.currentMap == 1) {
            // Map 1 uses sell slots 1 to 7, 13 to 19 and 25 to 35. Slots 8 to 12, 20 to 24 and 36
            // to 40 are left unwritten, and setButtonVisibliity hides them on this map.
            resourceButton1Text.text = GameData.abbreviateValue(sellGetGPAmount(10)).ToString();
            resourceButton2Text.text = GameData.abbreviateValue(sellGetGPAmount(11)).ToString();
            resourceButton3Text.text = GameData.abbreviateValue(sellGetGPAmount(12)).ToString();
            resourceButton4Text.text = GameData.abbreviateValue(sellGetGPAmount(68)).ToString();
            resourceButton5Text.text = GameData.abbreviateValue(sellGetGPAmount(69)).ToString();
            resourceButton6Text.text = GameData.abbreviateValue(sellGetGPAmount(70)).ToString();
            resourceButton7Text.text = GameData.abbreviateValue(sellGetGPAmount(71)).ToString();
            // The slot number jumps from 7 to 13 while the IDs run on from 71 to 72. Slots 13 to
            // 19 are also subject to the building-status checks in setButtonVisibliity.
            resourceButton13Text.text = GameData.abbreviateValue(sellGetGPAmount(72)).ToString();
            resourceButton14Text.text = GameData.abbreviateValue(sellGetGPAmount(73)).ToString();
            resourceButton15Text.text = GameData.abbreviateValue(sellGetGPAmount(74)).ToString();
            resourceButton16Text.text = GameData.abbreviateValue(sellGetGPAmount(75)).ToString();
            resourceButton17Text.text = GameData.abbreviateValue(sellGetGPAmount(76)).ToString();
            resourceButton18Text.text = GameData.abbreviateValue(sellGetGPAmount(77)).ToString();
            resourceButton19Text.text = GameData.abbreviateValue(sellGetGPAmount(78)).ToString();
            // Item 36 appears on every map: in slot 29 on maps 0 and 2, and in slot 25 here. Its
            // holding and price therefore come from the same item wherever it is shown.
            resourceButton25Text.text = GameData.abbreviateValue(sellGetGPAmount(36)).ToString();
            resourceButton26Text.text = GameData.abbreviateValue(sellGetGPAmount(48)).ToString();
            resourceButton27Text.text = GameData.abbreviateValue(sellGetGPAmount(49)).ToString();
            resourceButton28Text.text = GameData.abbreviateValue(sellGetGPAmount(50)).ToString();
            resourceButton29Text.text = GameData.abbreviateValue(sellGetGPAmount(51)).ToString();
            resourceButton30Text.text = GameData.abbreviateValue(sellGetGPAmount(52)).ToString();
            resourceButton31Text.text = GameData.abbreviateValue(sellGetGPAmount(53)).ToString();
            resourceButton32Text.text = GameData.abbreviateValue(sellGetGPAmount(54)).ToString();
            resourceButton33Text.text = GameData.abbreviateValue(sellGetGPAmount(55)).ToString();
            resourceButton34Text.text = GameData.abbreviateValue(sellGetGPAmount(56)).ToString();
            resourceButton35Text.text = GameData.abbreviateValue(sellGetGPAmount(58)).ToString();

            resourceButton1TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(10)).ToString();
            resourceButton2TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(11)).ToString();
            resourceButton3TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(12)).ToString();
            resourceButton4TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(68)).ToString();
            resourceButton5TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(69)).ToString();
            resourceButton6TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(70)).ToString();
            resourceButton7TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(71)).ToString();
            resourceButton13TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(72)).ToString();
            resourceButton14TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(73)).ToString();
            resourceButton15TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(74)).ToString();
            resourceButton16TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(75)).ToString();
            resourceButton17TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(76)).ToString();
            resourceButton18TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(77)).ToString();
            resourceButton19TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(78)).ToString();
            resourceButton25TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(36)).ToString();
            resourceButton26TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(48)).ToString();
            resourceButton27TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(49)).ToString();
            resourceButton28TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(50)).ToString();
            resourceButton29TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(51)).ToString();
            resourceButton30TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(52)).ToString();
            resourceButton31TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(53)).ToString();
            resourceButton32TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(54)).ToString();
            resourceButton33TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(55)).ToString();
            resourceButton34TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(56)).ToString();
            resourceButton35TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(58)).ToString();

            // Buy slots 1 to 4 take IDs 68, 69, 71, 70, in that order, which differs from their
            // sell order 68, 69, 70, 71. Buy slot 3 is item 71 and slot 4 is item 70, and
            // setTradeButtonGraphic and setSaleStatus use the same order.
            buyResourceButton1Text.text = GameData.abbreviateValue(buyGetGPAmount(68)).ToString();
            buyResourceButton2Text.text = GameData.abbreviateValue(buyGetGPAmount(69)).ToString();
            buyResourceButton3Text.text = GameData.abbreviateValue(buyGetGPAmount(71)).ToString();
            buyResourceButton4Text.text = GameData.abbreviateValue(buyGetGPAmount(70)).ToString();

            // Quantity shown for each purchase. It is at least 1 even when nothing is affordable,
            // because buyGetQtyAmount replaces 0 with 1.
            buyResourceButton1TextQty.text = GameData.abbreviateValue(buyGetQtyAmount(68)).ToString();
            buyResourceButton2TextQty.text = GameData.abbreviateValue(buyGetQtyAmount(69)).ToString();
            buyResourceButton3TextQty.text = GameData.abbreviateValue(buyGetQtyAmount(71)).ToString();
            buyResourceButton4TextQty.text = GameData.abbreviateValue(buyGetQtyAmount(70)).ToString();


            // Buy slots 5 and 6 are skipped and hidden. Slots 7 to 10 take 55, 52, 56 and 58,
            // which are the items of sell slots 33, 30, 34 and 35, in a different order from the
            // sell row.
            buyResourceButton7Text.text = GameData.abbreviateValue(buyGetGPAmount(55)).ToString();
            buyResourceButton8Text.text = GameData.abbreviateValue(buyGetGPAmount(52)).ToString();
            buyResourceButton9Text.text = GameData.abbreviateValue(buyGetGPAmount(56)).ToString();
            buyResourceButton10Text.text = GameData.abbreviateValue(buyGetGPAmount(58)).ToString();

            buyResourceButton7TextQty.text = GameData.abbreviateValue(buyGetQtyAmount(55)).ToString();
            buyResourceButton8TextQty.text = GameData.abbreviateValue(buyGetQtyAmount(52)).ToString();
            buyResourceButton9TextQty.text = GameData.abbreviateValue(buyGetQtyAmount(56)).ToString();
            buyResourceButton10TextQty.text = GameData.abbreviateValue(buyGetQtyAmount(58)).ToString();

        }
        else if (SaveGameController.currentData.currentMap == 2) {
            // Map 2 uses sell slots 1 to 7 and 13 to 33, and slots 8 to 12 and 34 to 40 are
            // hidden. It writes only buy slots 7 to 13.
            resourceButton1Text.text = GameData.abbreviateValue(sellGetGPAmount(82)).ToString();
            resourceButton2Text.text = GameData.abbreviateValue(sellGetGPAmount(13)).ToString();
            resourceButton3Text.text = GameData.abbreviateValue(sellGetGPAmount(11)).ToString();
            resourceButton4Text.text = GameData.abbreviateValue(sellGetGPAmount(12)).ToString();
            resourceButton5Text.text = GameData.abbreviateValue(sellGetGPAmount(79)).ToString();
            resourceButton6Text.text = GameData.abbreviateValue(sellGetGPAmount(71)).ToString();
            resourceButton7Text.text = GameData.abbreviateValue(sellGetGPAmount(81)).ToString();
            resourceButton13Text.text = GameData.abbreviateValue(sellGetGPAmount(89)).ToString();
            resourceButton14Text.text = GameData.abbreviateValue(sellGetGPAmount(90)).ToString();
            resourceButton15Text.text = GameData.abbreviateValue(sellGetGPAmount(91)).ToString();
            resourceButton16Text.text = GameData.abbreviateValue(sellGetGPAmount(92)).ToString();
            resourceButton17Text.text = GameData.abbreviateValue(sellGetGPAmount(93)).ToString();
            resourceButton18Text.text = GameData.abbreviateValue(sellGetGPAmount(94)).ToString();
            // The IDs are not in slot order here. Slots 13 to 18 take 89 to 94, and slots 19 to 24
            // take 83 to 88.
            resourceButton19Text.text = GameData.abbreviateValue(sellGetGPAmount(83)).ToString();
            resourceButton20Text.text = GameData.abbreviateValue(sellGetGPAmount(84)).ToString();
            resourceButton21Text.text = GameData.abbreviateValue(sellGetGPAmount(85)).ToString();
            resourceButton22Text.text = GameData.abbreviateValue(sellGetGPAmount(86)).ToString();
            resourceButton23Text.text = GameData.abbreviateValue(sellGetGPAmount(87)).ToString();
            // Slots 23 and 24 are filled only on this map. Maps 0 and 1 leave them unwritten and
            // hidden.
            resourceButton24Text.text = GameData.abbreviateValue(sellGetGPAmount(88)).ToString();
            resourceButton25Text.text = GameData.abbreviateValue(sellGetGPAmount(59)).ToString();
            resourceButton26Text.text = GameData.abbreviateValue(sellGetGPAmount(60)).ToString();
            resourceButton27Text.text = GameData.abbreviateValue(sellGetGPAmount(61)).ToString();
            resourceButton28Text.text = GameData.abbreviateValue(sellGetGPAmount(62)).ToString();
            // Item 36 sits in slot 29, between items 62 and 63, which offsets the IDs of slots 30
            // to 33 by one from their slot order.
            resourceButton29Text.text = GameData.abbreviateValue(sellGetGPAmount(36)).ToString();
            resourceButton30Text.text = GameData.abbreviateValue(sellGetGPAmount(63)).ToString();
            resourceButton31Text.text = GameData.abbreviateValue(sellGetGPAmount(64)).ToString();
            resourceButton32Text.text = GameData.abbreviateValue(sellGetGPAmount(65)).ToString();
            resourceButton33Text.text = GameData.abbreviateValue(sellGetGPAmount(66)).ToString();

            resourceButton1TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(82)).ToString();
            resourceButton2TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(13)).ToString();
            resourceButton3TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(11)).ToString();
            resourceButton4TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(12)).ToString();
            resourceButton5TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(79)).ToString();
            resourceButton6TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(71)).ToString();
            resourceButton7TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(81)).ToString();
            resourceButton13TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(89)).ToString();
            resourceButton14TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(90)).ToString();
            resourceButton15TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(91)).ToString();
            resourceButton16TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(92)).ToString();
            resourceButton17TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(93)).ToString();
            resourceButton18TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(94)).ToString();
            resourceButton19TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(83)).ToString();
            resourceButton20TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(84)).ToString();
            resourceButton21TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(85)).ToString();
            resourceButton22TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(86)).ToString();
            resourceButton23TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(87)).ToString();
            resourceButton24TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(88)).ToString();
            resourceButton25TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(59)).ToString();
            resourceButton26TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(60)).ToString();
            resourceButton27TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(61)).ToString();
            resourceButton28TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(62)).ToString();
            resourceButton29TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(36)).ToString();
            resourceButton30TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(63)).ToString();
            resourceButton31TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(64)).ToString();
            resourceButton32TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(65)).ToString();
            resourceButton33TextQty.text = GameData.abbreviateValue(sellGetQtyAmount(66)).ToString();

            // Buy slots 7 to 13 take 59 to 65. These are the items of sell slots 25 to 28 and 30
            // to 32, so the same items can be both sold and bought on this map.
            buyResourceButton7Text.text = GameData.abbreviateValue(buyGetGPAmount(59)).ToString();
            buyResourceButton8Text.text = GameData.abbreviateValue(buyGetGPAmount(60)).ToString();
            buyResourceButton9Text.text = GameData.abbreviateValue(buyGetGPAmount(61)).ToString();
            buyResourceButton10Text.text = GameData.abbreviateValue(buyGetGPAmount(62)).ToString();
            buyResourceButton11Text.text = GameData.abbreviateValue(buyGetGPAmount(63)).ToString();
            buyResourceButton12Text.text = GameData.abbreviateValue(buyGetGPAmount(64)).ToString();
            buyResourceButton13Text.text = GameData.abbreviateValue(buyGetGPAmount(65)).ToString();

            buyResourceButton7TextQty.text = GameData.abbreviateValue(buyGetQtyAmount(59)).ToString();
            buyResourceButton8TextQty.text = GameData.abbreviateValue(buyGetQtyAmount(60)).ToString();
            buyResourceButton9TextQty.text = GameData.abbreviateValue(buyGetQtyAmount(61)).ToString();
            buyResourceButton10TextQty.text = GameData.abbreviateValue(buyGetQtyAmount(62)).ToString();
            buyResourceButton11TextQty.text = GameData.abbreviateValue(buyGetQtyAmount(63)).ToString();
            buyResourceButton12TextQty.text = GameData.abbreviateValue(buyGetQtyAmount(64)).ToString();
            buyResourceButton13TextQty.text = GameData.abbreviateValue(buyGetQtyAmount(65)).ToString();

        }
    }

    /// <summary>
    /// Units a sell button would take. Under the 123 sentinel this is the whole holding, and
    /// otherwise it is the smaller of holding and tradeMultiplier. For example, holding 7 gives 7
    /// with multiplier 10 and 1 with multiplier 1, and holding 0 gives 0 in every case.
    /// </summary>
    long sellGetQtyAmount(int itemID) {
        long amount = 0;
        // The sentinel branch skips the cap entirely, so the whole holding is used however large
        // it is.
        if(tradeMultiplier == 123) {
            amount = GameData.getTotalResourceByType(itemID, false);
        }
        else {
            // Mathf.Min takes float arguments, so both the long holding and the int multiplier are
            // converted to float, and the smaller value is cast back to long.
            amount = (long)Mathf.Min(GameData.getTotalResourceByType(itemID, false), tradeMultiplier);
        }
        return amount;
    }

    /// <summary>
    /// Gold a sell would earn. The units are found by the same rule as sellGetQtyAmount and
    /// multiplied by resourceTradeBenefits(itemID, 1). For example, holding 7, multiplier 10 and
    /// unit value 5 give min(7, 10) * 5 = 35, and multiplier 1 gives 5.
    /// </summary>
    long sellGetGPAmount(int itemID) {
        long amount = 0;
        if(tradeMultiplier == 123) {
             // Under the sentinel every held unit is priced. For example, a holding of 7 at unit
             // value 5 gives 35, the same result as any multiplier of 7 or more.
             amount = GameData.resourceTradeBenefits(itemID, 1) * GameData.getTotalResourceByType(itemID, false);
        }
        else {
            // The cast applies to the Min result before the multiplication, so the capped unit
            // count is a whole number when it is multiplied by the unit value.
            amount = (long)Mathf.Min(GameData.getTotalResourceByType(itemID, false), tradeMultiplier) * GameData.resourceTradeBenefits(itemID, 1);
        }
        return amount;
    }

    /// <summary>
    /// Units a buy would purchase. This is how many whole units at price
    /// resourceTradeBenefits(itemID, 2) fit in the amount held of resource 5, capped by
    /// tradeMultiplier unless the sentinel is set. For example, with 250 held and price 40, 250 /
    /// 40 = 6 by integer division, so multiplier 10 gives 6 and multiplier 1 gives 1.
    /// </summary>
    long buyGetQtyAmount(int itemID) {
        long amount = 0;
        // The buy price comes from mode 2 of resourceTradeBenefits, while the sell helpers use
        // mode 1.
        int tradeValue = GameData.resourceTradeBenefits(itemID, 2);
        // The funds for any purchase are the current total of resource 5. It is read again on
        // every call, so it reflects holdings at the time the labels are refreshed.
        long goldAmount = GameData.getTotalResourceByType(5, false);
        if (tradeMultiplier == 123) {
            // Integer division drops any remainder. With 250 held at price 40, the leftover 10 is
            // not enough for a seventh unit.
            amount = goldAmount / tradeValue;
        } else {
            // Same float-based Mathf.Min and cast back to long as in sellGetQtyAmount, applied to
            // the affordable count and the cap.
            amount = (long)Mathf.Min(goldAmount / tradeValue, tradeMultiplier);
        }
        // When nothing is affordable, the label still shows 1 rather than 0. For example, 30 held
        // against price 40 gives 0, which becomes 1. setSaleStatus dims that button because the
        // price is more than the amount held.
        if(amount == 0) {
            amount = 1;
        }
        return amount;
    }

    /// <summary>
    /// Cost of the purchase paired with buyGetQtyAmount: the affordable whole units times the
    /// price, capped at tradeMultiplier units. For example, 250 held, price 40 and multiplier 10
    /// give (250 / 40) * 40 = 240 against a cap of 10 * 40 = 400, so the result is 240. Multiplier
    /// 1 gives min(240, 40) = 40.
    /// </summary>
    long buyGetGPAmount(int itemID) {
        long amount = 0;
        int tradeValue = GameData.resourceTradeBenefits(itemID, 2);
        long goldAmount = GameData.getTotalResourceByType(5, false);
        if (tradeMultiplier == 123) {
            // Under the sentinel, the funds are rounded down to a whole multiple of the price. For
            // example, 250 at price 40 becomes 240, the cost of every affordable unit.
            amount = (goldAmount / tradeValue) * tradeValue;
        } else {
            // The cap tradeMultiplier * tradeValue is computed in int before being passed to
            // Mathf.Min with the rounded funds.
            amount = (long)Mathf.Min((goldAmount / tradeValue) * tradeValue, tradeMultiplier * tradeValue);
        }
        // This mirrors the floor of 1 in buyGetQtyAmount. With 30 held and price 40, the cost
        // shown becomes 40, one unit's price, so the quantity and cost labels still describe the
        // same single unit.
        if(amount == 0) {
            amount = tradeValue;
        }
        return amount;
    }

    /// <summary>
    /// Assigns each used slot's icon from ResourceIconHandler.getResourceSprite, using the same
    /// per-map slot-to-ID layout as setTradeButtonText. It is called only from Start, because the
    /// icons change only with the map.
    /// </summary>
    void setTradeButtonGraphic() {
        if (SaveGameController.currentData.currentMap == 0) {
            // The Image component is looked up on every assignment rather than cached. That lookup
            // is also why every icon holder must carry an Image.
            resourceButton1Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(6);
            resourceButton2Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(7);
            resourceButton3Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(8);
            resourceButton4Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(9);
            resourceButton5Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(14);
            resourceButton6Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(15);
            resourceButton7Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(16);
            resourceButton8Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(17);
            resourceButton9Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(18);
            resourceButton10Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(19);
            resourceButton11Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(20);
            resourceButton12Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(21);
            resourceButton13Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(22);
            resourceButton14Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(23);
            resourceButton15Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(24);
            resourceButton16Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(25);
            resourceButton17Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(26);
            resourceButton18Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(27);
            resourceButton19Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(28);
            resourceButton20Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(29);
            resourceButton21Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(30);
            resourceButton22Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(31);
            resourceButton25Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(32);
            resourceButton26Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(33);
            resourceButton27Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(34);
            resourceButton28Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(35);
            resourceButton29Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(36);
            resourceButton30Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(37);
            resourceButton31Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(38);
            resourceButton32Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(39);
            resourceButton33Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(40);
            resourceButton34Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(41);
            resourceButton35Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(42);
            // As in the label block, slot 36 takes item 44 because slot 35 holds item 42, and slot
            // 40 receives no icon on map 0.
            resourceButton36Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(44);
            resourceButton37Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(45);
            resourceButton38Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(46);
            resourceButton39Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(47);
        }
        else if (SaveGameController.currentData.currentMap == 1) {
            // Map 1 icons follow the label layout: sell slots 1 to 7, 13 to 19 and 25 to 35, with
            // item 36 in slot 25.
            resourceButton1Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(10);
            resourceButton2Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(11);
            resourceButton3Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(12);
            resourceButton4Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(68);
            resourceButton5Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(69);
            resourceButton6Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(70);
            resourceButton7Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(71);
            resourceButton13Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(72);
            resourceButton14Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(73);
            resourceButton15Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(74);
            resourceButton16Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(75);
            resourceButton17Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(76);
            resourceButton18Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(77);
            resourceButton19Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(78);
            resourceButton25Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(36);
            resourceButton26Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(48);
            resourceButton27Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(49);
            resourceButton28Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(50);
            resourceButton29Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(51);
            resourceButton30Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(52);
            resourceButton31Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(53);
            resourceButton32Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(54);
            resourceButton33Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(55);
            resourceButton34Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(56);
            resourceButton35Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(58);

            // Buy icons use the order 68, 69, 71, 70, matching the buy labels, so buy slot 3 shows
            // item 71 and slot 4 shows item 70.
            buyResourceButton1Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(68);
            buyResourceButton2Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(69);
            buyResourceButton3Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(71);
            buyResourceButton4Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(70);

            // Buy slots 7 to 10 show 55, 52, 56 and 58, the same order their labels and dimming
            // use.
            buyResourceButton7Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(55);
            buyResourceButton8Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(52);
            buyResourceButton9Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(56);
            buyResourceButton10Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(58);
        }
        else if (SaveGameController.currentData.currentMap == 2) {
            // Map 2 icons follow the label layout. Slots 13 to 18 take 89 to 94, slots 19 to 24
            // take 83 to 88, and item 36 is in slot 29.
            resourceButton1Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(82);
            resourceButton2Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(13);
            resourceButton3Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(11);
            resourceButton4Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(12);
            resourceButton5Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(79);
            resourceButton6Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(71);
            resourceButton7Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(81);
            resourceButton13Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(89);
            resourceButton14Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(90);
            resourceButton15Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(91);
            resourceButton16Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(92);
            resourceButton17Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(93);
            resourceButton18Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(94);
            resourceButton19Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(83);
            resourceButton20Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(84);
            resourceButton21Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(85);
            resourceButton22Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(86);
            resourceButton23Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(87);
            resourceButton24Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(88);
            resourceButton25Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(59);
            resourceButton26Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(60);
            resourceButton27Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(61);
            resourceButton28Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(62);
            resourceButton29Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(36);
            resourceButton30Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(63);
            resourceButton31Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(64);
            resourceButton32Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(65);
            resourceButton33Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(66);

            // Buy slots 7 to 13 show items 59 to 65 in slot order, matching their labels and
            // dimming checks.
            buyResourceButton7Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(59);
            buyResourceButton8Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(60);
            buyResourceButton9Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(61);
            buyResourceButton10Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(62);
            buyResourceButton11Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(63);
            buyResourceButton12Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(64);
            buyResourceButton13Image.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(65);
        }
    }

    /// <summary>
    /// Turns on the single panel chosen by shopScreenState and filterStatus, and tints the mode
    /// toggles and filter tabs to match. It runs from Start and whenever updateActivePanel is
    /// raised.
    /// </summary>
    void setPanelStatus() {
        // Colour meanings: dark grey marks the unselected mode toggle or filter tab, and white
        // marks the selected one.
        Color darkColour = new Color(0.2f, 0.2f, 0.2f); //dark grey
        Color lightColour = new Color(1f, 1f, 1f); //white

        // All six panels are switched off first. Whatever was open before, at most one panel is
        // active after the branches below.
        sellResourcePanel.SetActive(false);
        sellProducePanel.SetActive(false);
        sellLootPanel.SetActive(false);

        // The buy panels are cleared together with the sell panels, so switching mode never leaves
        // the other mode's panel showing.
        buyResourcePanel.SetActive(false);
        buyProducePanel.SetActive(false);
        buyLootPanel.SetActive(false);
        

        // Sell mode: the sell toggle is white, the buy toggle dark grey, and the Sell All button
        // is visible.
        if (shopScreenState == false) {
            buyButton.GetComponent<Image>().color = darkColour;
            sellButton.GetComponent<Image>().color = lightColour;
            sellAllButton.SetActive(true);
        }
        else {
            // Buy mode: the toggles swap colours and Sell All is hidden, since it belongs to sell
            // mode.
            buyButton.GetComponent<Image>().color = lightColour;
            sellButton.GetComponent<Image>().color = darkColour;
            sellAllButton.SetActive(false);
        }

        // Filter 0: the first tab is lit, and the resource panel of the current mode opens.
        if (filterStatus == 0) {
            filterButtonResource.GetComponent<Image>().color = lightColour;
            filterButtonProduce.GetComponent<Image>().color = darkColour;
            filterButtonLoot.GetComponent<Image>().color = darkColour;

            if (shopScreenState == false) {
                sellResourcePanel.SetActive(true);
            }
            else {
                buyResourcePanel.SetActive(true);
            }
        }
        else if (filterStatus == 1) {
            // Filter 1: the produce tab is lit, and the produce panel of the current mode opens.
            filterButtonResource.GetComponent<Image>().color = darkColour;
            filterButtonProduce.GetComponent<Image>().color = lightColour;
            filterButtonLoot.GetComponent<Image>().color = darkColour;
            if (shopScreenState == false) {
                sellProducePanel.SetActive(true);
            }
            else {
                buyProducePanel.SetActive(true);
            }
        }
        else if (filterStatus == 2) {
            // Filter 2: the loot tab is lit, and the loot panel of the current mode opens.
            filterButtonResource.GetComponent<Image>().color = darkColour;
            filterButtonProduce.GetComponent<Image>().color = darkColour;
            filterButtonLoot.GetComponent<Image>().color = lightColour;

            if (shopScreenState == false) {
                sellLootPanel.SetActive(true);
            }
            else {
                buyLootPanel.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Shows or hides whole slots for the current map, on maps 0 and 1 using thresholds on
    /// GameData.getBuildingStatus. It touches only the slots it names, and every other slot keeps
    /// the active state it has in the scene. It runs only from Start.
    /// </summary>
    void setButtonVisibliity() {
        if (SaveGameController.currentData.currentMap == 0) {
            // On map 0, slot 35 appears only when building 23's status is above 1. For example,
            // status 2 shows it and status 1 hides it, although its label and icon are written
            // either way.
            if (GameData.getBuildingStatus(23) > 1) {
                resourceButton35.SetActive(true);
            }
            else {
                resourceButton35.SetActive(false);
            }

            // Slots that map 0 leaves unwritten are hidden, together with all sixteen buy buttons,
            // so no buy button is shown on this map.
            resourceButton23.SetActive(false);
            resourceButton24.SetActive(false);
            resourceButton40.SetActive(false);
            buyResourceButton1.SetActive(false);
            buyResourceButton2.SetActive(false);
            buyResourceButton3.SetActive(false);
            buyResourceButton4.SetActive(false);
            buyResourceButton5.SetActive(false);
            buyResourceButton6.SetActive(false);
            buyResourceButton7.SetActive(false);
            buyResourceButton8.SetActive(false);
            buyResourceButton9.SetActive(false);
            buyResourceButton10.SetActive(false);
            buyResourceButton11.SetActive(false);
            buyResourceButton12.SetActive(false);
            buyResourceButton13.SetActive(false);
            buyResourceButton14.SetActive(false);
            buyResourceButton15.SetActive(false);
            buyResourceButton16.SetActive(false);
        }
        else if (SaveGameController.currentData.currentMap == 1) {
            // Building 49 unlocks slots in two steps. Status 4 shows slots 13 to 15, status 5 or
            // more also shows slots 27 and 28, and status 3 or less hides all five.
            if (GameData.getBuildingStatus(49) > 3) {
                resourceButton13.SetActive(true);
                resourceButton14.SetActive(true);
                resourceButton15.SetActive(true);
            } else {
                resourceButton13.SetActive(false);
                resourceButton14.SetActive(false);
                resourceButton15.SetActive(false);
            }
            if (GameData.getBuildingStatus(49) > 4) {
                resourceButton27.SetActive(true);
                resourceButton28.SetActive(true);
            }
            else {
                resourceButton27.SetActive(false);
                resourceButton28.SetActive(false);
            }
            // Building 51 unlocks one slot per level: status 3 shows slot 16, status 4 slot 17,
            // status 5 slot 18, and status 6 or more slot 19. For example, status 4 shows 16 and
            // 17 and hides 18 and 19.
            if (GameData.getBuildingStatus(51) > 2) {
                resourceButton16.SetActive(true);
            }
            else {
                resourceButton16.SetActive(false);
            }
            if (GameData.getBuildingStatus(51) > 3) {
                resourceButton17.SetActive(true);
            }
            else {
                resourceButton17.SetActive(false);
            }
            if (GameData.getBuildingStatus(51) > 4) {
                resourceButton18.SetActive(true);
            }
            else {
                resourceButton18.SetActive(false);
            }
            if (GameData.getBuildingStatus(51) > 5) {
                resourceButton19.SetActive(true);
            }
            else {
                resourceButton19.SetActive(false);
            }

            // The sell slots that map 1 leaves unwritten are hidden unconditionally: 8 to 12, 20
            // to 24 and 36 to 40.
            resourceButton8.SetActive(false);
            resourceButton9.SetActive(false);
            resourceButton10.SetActive(false);
            resourceButton11.SetActive(false);
            resourceButton12.SetActive(false);
            resourceButton20.SetActive(false);
            resourceButton21.SetActive(false);
            resourceButton22.SetActive(false);
            resourceButton23.SetActive(false);
            resourceButton24.SetActive(false);
            resourceButton36.SetActive(false);
            resourceButton37.SetActive(false);
            resourceButton38.SetActive(false);
            resourceButton39.SetActive(false);
            resourceButton40.SetActive(false);
            // Buy slots 5, 6 and 11 to 16 are hidden. Buy slots 1 to 4 and 7 to 10 are not
            // touched, so they rely on being active in the scene.
            buyResourceButton5.SetActive(false);
            buyResourceButton6.SetActive(false);
            buyResourceButton11.SetActive(false);
            buyResourceButton12.SetActive(false);
            buyResourceButton13.SetActive(false);
            buyResourceButton14.SetActive(false);
            buyResourceButton15.SetActive(false);
            buyResourceButton16.SetActive(false);

        }
        else if (SaveGameController.currentData.currentMap == 2) {
            // Map 2 has no building thresholds. It simply hides the sell slots it does not fill, 8
            // to 12 and 34 to 40, and leaves 1 to 7 and 13 to 33 as placed in the scene.
            resourceButton8.SetActive(false);
            resourceButton9.SetActive(false);
            resourceButton10.SetActive(false);
            resourceButton11.SetActive(false);
            resourceButton12.SetActive(false);
            resourceButton34.SetActive(false);
            resourceButton35.SetActive(false);
            resourceButton36.SetActive(false);
            resourceButton37.SetActive(false);
            resourceButton38.SetActive(false);
            resourceButton39.SetActive(false);
            resourceButton40.SetActive(false);
            // Buy slots 1 to 6 and 14 to 16 are hidden. Slots 7 to 13, the ones map 2 fills, keep
            // their scene state.
            buyResourceButton1.SetActive(false);
            buyResourceButton2.SetActive(false);
            buyResourceButton3.SetActive(false);
            buyResourceButton4.SetActive(false);
            buyResourceButton5.SetActive(false);
            buyResourceButton6.SetActive(false);
            buyResourceButton14.SetActive(false);
            buyResourceButton15.SetActive(false);
            buyResourceButton16.SetActive(false);
        }
    }

    /// <summary>
    /// Tints each used slot's root Image to show whether it can trade right now, using the same
    /// slot-to-ID layout as the labels. It runs from Start and whenever updateItemButtonText is
    /// raised, so the tint follows holdings after each trade.
    /// </summary>
    void setSaleStatus() {
        // Despite its name, invisibleColour is white at 60% alpha, which dims the button rather
        // than hiding it. The Image colour multiplies its sprite, so the fully opaque white
        // restores the sprite as drawn.
        Color invisibleColour = new Color(1, 1, 1, 0.6f);
        Color visibleColour = new Color(1, 1, 1, 1);
        // Each branch sets a colour for every slot that map fills. The tint of each slot is
        // rewritten on every refresh, regardless of its earlier tint.
        if (SaveGameController.currentData.currentMap == 0) {
            // Sell rule: a slot is dimmed when the holding is below 1. For example, a holding of 0
            // dims the slot and a holding of 1 or more shows it at full colour.
            if (GameData.getTotalResourceByType(6, false) < 1) {
                resourceButton1.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton1.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(7, false) < 1) {
                resourceButton2.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton2.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(8, false) < 1) {
                resourceButton3.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton3.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(9, false) < 1) {
                resourceButton4.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton4.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(14, false) < 1) {
                resourceButton5.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton5.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(15, false) < 1) {
                resourceButton6.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton6.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(16, false) < 1) {
                resourceButton7.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton7.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(17, false) < 1) {
                resourceButton8.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton8.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(18, false) < 1) {
                resourceButton9.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton9.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(19, false) < 1) {
                resourceButton10.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton10.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(20, false) < 1) {
                resourceButton11.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton11.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(21, false) < 1) {
                resourceButton12.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton12.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(22, false) < 1) {
                resourceButton13.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton13.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(23, false) < 1) {
                resourceButton14.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton14.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(24, false) < 1) {
                resourceButton15.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton15.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(25, false) < 1) {
                resourceButton16.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton16.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(26, false) < 1) {
                resourceButton17.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton17.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(27, false) < 1) {
                resourceButton18.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton18.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(28, false) < 1) {
                resourceButton19.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton19.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(29, false) < 1) {
                resourceButton20.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton20.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(30, false) < 1) {
                resourceButton21.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton21.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(31, false) < 1) {
                resourceButton22.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton22.GetComponent<Image>().color = visibleColour;
            }
            // Slots 23 and 24 are skipped again, matching the label and icon blocks, so slot 25 is
            // tied to item 32.
            if (GameData.getTotalResourceByType(32, false) < 1) {
                resourceButton25.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton25.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(33, false) < 1) {
                resourceButton26.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton26.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(34, false) < 1) {
                resourceButton27.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton27.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(35, false) < 1) {
                resourceButton28.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton28.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(36, false) < 1) {
                resourceButton29.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton29.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(37, false) < 1) {
                resourceButton30.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton30.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(38, false) < 1) {
                resourceButton31.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton31.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(39, false) < 1) {
                resourceButton32.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton32.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(40, false) < 1) {
                resourceButton33.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton33.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(41, false) < 1) {
                resourceButton34.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton34.GetComponent<Image>().color = visibleColour;
            }
            // Slot 35 is tinted whether or not setButtonVisibliity showed it. Colour is applied to
            // inactive objects too and becomes visible if the slot is later activated.
            if (GameData.getTotalResourceByType(42, false) < 1) {
                resourceButton35.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton35.GetComponent<Image>().color = visibleColour;
            }
            // The layout again skips item 43: slot 36 is checked against item 44, in line with its
            // label and icon.
            if (GameData.getTotalResourceByType(44, false) < 1) {
                resourceButton36.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton36.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(45, false) < 1) {
                resourceButton37.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton37.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(46, false) < 1) {
                resourceButton38.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton38.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(47, false) < 1) {
                resourceButton39.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton39.GetComponent<Image>().color = visibleColour;
            }

        }
        else if (SaveGameController.currentData.currentMap == 1) {
            // Map 1 sell checks use the same holdings rule and slot layout as its labels: slots 1
            // to 7, 13 to 19 and 25 to 35.
            if (GameData.getTotalResourceByType(10, false) < 1) {
                resourceButton1.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton1.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(11, false) < 1) {
                resourceButton2.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton2.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(12, false) < 1) {
                resourceButton3.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton3.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(68, false) < 1) {
                resourceButton4.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton4.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(69, false) < 1) {
                resourceButton5.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton5.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(70, false) < 1) {
                resourceButton6.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton6.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(71, false) < 1) {
                resourceButton7.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton7.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(72, false) < 1) {
                resourceButton13.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton13.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(73, false) < 1) {
                resourceButton14.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton14.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(74, false) < 1) {
                resourceButton15.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton15.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(75, false) < 1) {
                resourceButton16.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton16.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(76, false) < 1) {
                resourceButton17.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton17.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(77, false) < 1) {
                resourceButton18.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton18.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(78, false) < 1) {
                resourceButton19.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton19.GetComponent<Image>().color = visibleColour;
            }

            // Item 36 is checked for slot 25 on this map, matching where setTradeButtonText and
            // setTradeButtonGraphic put it.
            if (GameData.getTotalResourceByType(36, false) < 1) {
                resourceButton25.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton25.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(48, false) < 1) {
                resourceButton26.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton26.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(49, false) < 1) {
                resourceButton27.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton27.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(50, false) < 1) {
                resourceButton28.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton28.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(51, false) < 1) {
                resourceButton29.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton29.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(52, false) < 1) {
                resourceButton30.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton30.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(53, false) < 1) {
                resourceButton31.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton31.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(54, false) < 1) {
                resourceButton32.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton32.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(55, false) < 1) {
                resourceButton33.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton33.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(56, false) < 1) {
                resourceButton34.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton34.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(58, false) < 1) {
                resourceButton35.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton35.GetComponent<Image>().color = visibleColour;
            }

            // Buy rule: a slot is dimmed when the mode 2 price is more than the amount held of
            // resource 5. For example, price 40 with 30 held is dimmed, and with 40 held it is
            // not, since 40 > 40 is false.
            if (GameData.resourceTradeBenefits(68, 2) > GameData.getTotalResourceByType(5, false)) {
                buyResourceButton1.GetComponent<Image>().color = invisibleColour;
            } else {
                buyResourceButton1.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.resourceTradeBenefits(69, 2) > GameData.getTotalResourceByType(5, false)) {
                buyResourceButton2.GetComponent<Image>().color = invisibleColour;
            } else {
                buyResourceButton2.GetComponent<Image>().color = visibleColour;
            }
            // Buy slot 3 is checked against item 71 and slot 4 against item 70, the same swapped
            // order used by its label and icon.
            if (GameData.resourceTradeBenefits(71, 2) > GameData.getTotalResourceByType(5, false)) {
                buyResourceButton3.GetComponent<Image>().color = invisibleColour;
            } else {
                buyResourceButton3.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.resourceTradeBenefits(70, 2) > GameData.getTotalResourceByType(5, false)) {
                buyResourceButton4.GetComponent<Image>().color = invisibleColour;
            } else {
                buyResourceButton4.GetComponent<Image>().color = visibleColour;
            }

            // Buy slots 7 to 10 are checked against items 55, 52, 56 and 58, in the order their
            // labels use.
            if (GameData.resourceTradeBenefits(55, 2) > GameData.getTotalResourceByType(5, false)) {
                buyResourceButton7.GetComponent<Image>().color = invisibleColour;
            } else {
                buyResourceButton7.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.resourceTradeBenefits(52, 2) > GameData.getTotalResourceByType(5, false)) {
                buyResourceButton8.GetComponent<Image>().color = invisibleColour;
            } else {
                buyResourceButton8.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.resourceTradeBenefits(56, 2) > GameData.getTotalResourceByType(5, false)) {
                buyResourceButton9.GetComponent<Image>().color = invisibleColour;
            } else {
                buyResourceButton9.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.resourceTradeBenefits(58, 2) > GameData.getTotalResourceByType(5, false)) {
                buyResourceButton10.GetComponent<Image>().color = invisibleColour;
            } else {
                buyResourceButton10.GetComponent<Image>().color = visibleColour;
            }
        }
        else if (SaveGameController.currentData.currentMap == 2) {
            // Map 2 sell checks follow its label layout. Slots 13 to 18 map to 89 to 94, slots 19
            // to 24 to 83 to 88, and slot 29 to item 36.
            if (GameData.getTotalResourceByType(82, false) < 1)
            {
                resourceButton1.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton1.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(13, false) < 1)
            {
                resourceButton2.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton2.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(11, false) < 1)
            {
                resourceButton3.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton3.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(12, false) < 1)
            {
                resourceButton4.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton4.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(79, false) < 1)
            {
                resourceButton5.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton5.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(71, false) < 1)
            {
                resourceButton6.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton6.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(81, false) < 1)
            {
                resourceButton7.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton7.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(89, false) < 1)
            {
                resourceButton13.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton13.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(90, false) < 1)
            {
                resourceButton14.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton14.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(91, false) < 1)
            {
                resourceButton15.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton15.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(92, false) < 1)
            {
                resourceButton16.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton16.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(93, false) < 1)
            {
                resourceButton17.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton17.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(94, false) < 1)
            {
                resourceButton18.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton18.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(83, false) < 1)
            {
                resourceButton19.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton19.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(84, false) < 1)
            {
                resourceButton20.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton20.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(85, false) < 1)
            {
                resourceButton21.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton21.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(86, false) < 1)
            {
                resourceButton22.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton22.GetComponent<Image>().color = visibleColour;
            }
            // Slots 23 and 24 are tinted only on this map, the only map that fills and keeps them.
            if (GameData.getTotalResourceByType(87, false) < 1)
            {
                resourceButton23.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton23.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(88, false) < 1)
            {
                resourceButton24.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton24.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(59, false) < 1)
            {
                resourceButton25.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton25.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(60, false) < 1)
            {
                resourceButton26.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton26.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(61, false) < 1)
            {
                resourceButton27.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton27.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(62, false) < 1)
            {
                resourceButton28.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton28.GetComponent<Image>().color = visibleColour;
            }
            // Item 36 is checked for slot 29 on this map, where its label and icon are placed.
            if (GameData.getTotalResourceByType(36, false) < 1)
            {
                resourceButton29.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton29.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(63, false) < 1)
            {
                resourceButton30.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton30.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(64, false) < 1)
            {
                resourceButton31.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton31.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(65, false) < 1)
            {
                resourceButton32.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton32.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.getTotalResourceByType(66, false) < 1)
            {
                resourceButton33.GetComponent<Image>().color = invisibleColour;
            }
            else {
                resourceButton33.GetComponent<Image>().color = visibleColour;
            }
            // Buy slots 7 to 13 are checked against prices for items 59 to 65. Each one dims when
            // a single unit costs more than the amount held of resource 5.
            if (GameData.resourceTradeBenefits(59, 2) > GameData.getTotalResourceByType(5, false)) {
                buyResourceButton7.GetComponent<Image>().color = invisibleColour;
            } else {
                buyResourceButton7.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.resourceTradeBenefits(60, 2) > GameData.getTotalResourceByType(5, false)) {
                buyResourceButton8.GetComponent<Image>().color = invisibleColour;
            } else {
                buyResourceButton8.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.resourceTradeBenefits(61, 2) > GameData.getTotalResourceByType(5, false)) {
                buyResourceButton9.GetComponent<Image>().color = invisibleColour;
            } else {
                buyResourceButton9.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.resourceTradeBenefits(62, 2) > GameData.getTotalResourceByType(5, false)) {
                buyResourceButton10.GetComponent<Image>().color = invisibleColour;
            } else {
                buyResourceButton10.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.resourceTradeBenefits(63, 2) > GameData.getTotalResourceByType(5, false)) {
                buyResourceButton11.GetComponent<Image>().color = invisibleColour;
            } else {
                buyResourceButton11.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.resourceTradeBenefits(64, 2) > GameData.getTotalResourceByType(5, false)) {
                buyResourceButton12.GetComponent<Image>().color = invisibleColour;
            } else {
                buyResourceButton12.GetComponent<Image>().color = visibleColour;
            }
            if (GameData.resourceTradeBenefits(65, 2) > GameData.getTotalResourceByType(5, false)) {
                buyResourceButton13.GetComponent<Image>().color = invisibleColour;
            } else {
                buyResourceButton13.GetComponent<Image>().color = visibleColour;
            }
        }
    }

    /// <summary>
    /// Tutorial hook run once from Start. At progress 80 or 85 it records step 85 through
    /// advanceTutorialVariable and shows the introduction tooltip, and at 90 it shows the sell
    /// prompt. Any other progress value shows nothing.
    /// </summary>
    void displayTutorialPopUp() {
        // Progress 85 is accepted as well as 80. If the scene is reopened while progress is still
        // 85, the introduction tooltip is shown again.
        if (SaveGameController.currentData.tutorialProgress == 80 || SaveGameController.currentData.tutorialProgress == 85) {
            TutorialProgressController.advanceTutorialVariable(85);
            // The text and the second argument are passed unchanged to
            // TutorialTooltip.generateTooltip. This branch passes 5, while the progress-90 branch
            // passes 0.
            TutorialTooltip.generateTooltip("This is the trading post. Here you can sell your items for gold. Gold is particularly useful for hiring workers and purchasing certain upgrades.", 5);
        }
        else if (SaveGameController.currentData.tutorialProgress == 90) {
            // Progress is not changed in this branch, so this method leaves it at 90 and the
            // prompt appears on each visit until progress moves on.
            TutorialTooltip.generateTooltip("Sell some of the logs you have collected by clicking on the highlighted button of logs below.", 0);
        }
    }

    /// <summary>
    /// Fills and opens the popup from the static popup fields. Update calls it once per
    /// displayPopUp request, and it reads whatever values those fields hold at that moment.
    /// </summary>
    void showPopUp() {

        // Type 0 clears the text and uses size 14, centred, leaving an image-only or empty popup.
        if (popupType == 0) {
            popUpTextComponent.text = "";
            popUpTextComponent.fontSize = 14; //font size
            popUpTextComponent.alignment = TextAnchor.MiddleCenter; //alignment
        }
        else if (popupType == 1) {
            popUpTextComponent.text = popUpPanelStringStatic;
            popUpTextComponent.fontSize = 12; //font size
            popUpTextComponent.alignment = TextAnchor.MiddleLeft; //alignment
        }

        // The item icon takes priority over the monster icon. Either one switches the image object
        // on before its sprite is assigned.
        if(popUpItemImageID != -1) {
            popUpImageObject.SetActive(true);
            popUpImageObject.GetComponent<Image>().sprite = ResourceIconHandler.getResourceSprite(popUpItemImageID);
        }
        else if (popUpMonsterImageID != -1) {
            popUpImageObject.SetActive(true);
            popUpImageObject.GetComponent<Image>().sprite = ResourceIconHandler.getNPCIcon(popUpMonsterImageID);
        }
        else {
            // With both IDs at -1, the image object is hidden, so an icon from an earlier popup
            // does not remain on screen.
            popUpImageObject.SetActive(false);
        }

        // The panel is activated last, after its text and image are set, so it appears already
        // filled.
        popUpPanel.SetActive(true);
    }
}

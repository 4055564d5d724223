/*
 * Holds the game's icon sprites, assigned in the Unity inspector, and republishes them through
 * static fields so static lookup methods can turn integer IDs into sprites without a scene
 * reference. Awake runs once per instance: the first instance keeps its GameObject alive across
 * scene loads and sets a shared static flag, while later instances destroy the object held in
 * spriteHandlerObject. Either way, the instance then copies its sprite fields into the statics.
 * getResourceSprite, getSkillingIcon and getNPCIcon only read those statics, so they return null
 * until an instance has woken, and each falls back to a fixed sprite for an ID it does not match.
 */
using UnityEngine;

/// <summary>
/// Must sit on a GameObject in a loaded scene for its Awake to run; until then every static sprite
/// below stays null and every lookup method returns null.
/// </summary>
public class ResourceIconHandler : MonoBehaviour {

    /// <summary>
    /// Object passed to Destroy when this instance wakes after another has already set
    /// spriteHandlerCreated. Whether it is this component's own GameObject depends on how the
    /// inspector field is wired, so a duplicate only removes itself if it points here.
    /// </summary>
    public GameObject spriteHandlerObject;
    /// <summary>
    /// Inspector-assigned sprite references, each mirrored by a static field with the same name
    /// plus "Static" that Awake fills. None of the three lookup methods returns these nine
    /// resource-category sprites.
    /// </summary>
    public Sprite treeResource;
    public Sprite diggingResource;
    public Sprite huntingResource;
    public Sprite meleeResource;
    public Sprite rangedResource;
    public Sprite tradingResource;
    public Sprite farmingResource;
    public Sprite magicResource;
    public Sprite animalSkinResource;
    /// <summary>
    /// Skill icons returned by getSkillingIcon, keyed by skill IDs 0 to 12 in the order
    /// treefelling, digging, hunting, farming, trading, melee, mage, ranged, smithing, cooking,
    /// brewing, woodwork, clothier.
    /// </summary>
    public Sprite treefellingSprite;
    public Sprite diggingSprite;
    public Sprite huntingSprite;
    public Sprite farmingSprite;
    public Sprite tradingSprite;
    public Sprite meleeSprite;
    public Sprite mageSprite;
    public Sprite rangedSprite;
    public Sprite smithingSprite;
    public Sprite cookingSprite;
    public Sprite brewingSprite;
    public Sprite woodworkSprite;
    public Sprite clothierSprite;
    /// <summary>
    /// This sprite and the worker sprites below are mirrored into statics by Awake, but none of the
    /// lookup methods in this class returns them.
    /// </summary>
    public Sprite standardEventSprite;
    public Sprite workerFitnessSprite;
    public Sprite workerRangedWarriorSprite;
    public Sprite workerFarmerSprite;
    public Sprite workerHunterSprite;
    public Sprite workerMeleeWarriorSprite;
    public Sprite workerWoodcutterSprite;
    public Sprite workerMageWarriorSprite;
    public Sprite workerMinerSprite;
    /// <summary>
    /// Head sprites for getNPCIcon, which maps IDs 1 to 21 onto them in this same declaration
    /// order, from monk at 1 to fear gorta at 21.
    /// </summary>
    public Sprite monkHeadSprite;
    public Sprite finfolkHeadSprite;
    public Sprite selkiefolkHeadSprite;
    public Sprite witchHeadSprite;
    public Sprite mermanHeadSprite;
    public Sprite hobgoonHeadSprite;
    public Sprite giantHeadSprite;
    public Sprite trowHeadSprite;
    public Sprite moorGoblinHeadSprite;
    public Sprite outlawHeadSprite;
    public Sprite hedgefolkHeadSprite;
    public Sprite wardenHeadSprite;
    public Sprite trollHeadSprite;
    public Sprite draugrHeadSprite;
    public Sprite leprechaunHeadSprite;
    public Sprite sidheHeadSprite;
    public Sprite bansheeHeadSprite;
    public Sprite dwarfHeadSprite;
    public Sprite cluricaunHeadSprite;
    public Sprite darDarrigHeadSprite;
    public Sprite fearGortaHeadSprite;
    /// <summary>
    /// Item sprites for getResourceSprite. Its switch maps several IDs to the same sprite, such as
    /// 1 and 6 to alder logs and 2 and 14 to copper.
    /// </summary>
    public Sprite alderLogsSprite;
    public Sprite oakLogsSprite;
    public Sprite willowLogsSprite;
    public Sprite chesnutLogsSprite;
    public Sprite copperMetalSprite;
    public Sprite tinMetalSprite;
    public Sprite ironMetalSprite;
    public Sprite coalMetalSprite;
    public Sprite troutSprite;
    public Sprite goatSprite;
    public Sprite boarSprite;
    public Sprite bearSprite;
    public Sprite goldSprite;
    public Sprite bronzeHatchetSprite;
    public Sprite bronzePickaxeSprite;
    public Sprite ironAdzeSprite;
    public Sprite ironChiselSprite;
    public Sprite steelSawSprite;
    public Sprite steelAugerSprite;
    public Sprite flyAgaricTroutSprite;
    public Sprite goatStewSprite;
    public Sprite roastedBoarSprite;
    public Sprite smokedBearSprite;
    public Sprite sunstoneSprite;
    public Sprite candlestickSprite;
    public Sprite ravenEggSprite;
    public Sprite tridentSprite;
    public Sprite sapphireSprite;
    public Sprite bonesSprite;
    public Sprite boneDiceSprite;
    public Sprite robesSprite;
    public Sprite charmSprite;
    public Sprite runestoneSprite;
    public Sprite poemSprite;
    public Sprite hagstoneSprite;
    public Sprite woodenBoxSprite;
    public Sprite milkSprite;
    public Sprite torchSprite;
    public Sprite mapSprite;
    public Sprite wheatSprite;
    public Sprite carrotSprite;
    public Sprite appleSprite;
    public Sprite barleySprite;
    public Sprite mapleLogSprite;
    public Sprite yewLogSprite;
    public Sprite walnutLogSprite;
    public Sprite mapleSpearSprite;
    public Sprite yewSpearSprite;
    public Sprite walnutBowSprite;
    public Sprite nutLoafSprite;
    public Sprite carrotStewSprite;
    public Sprite greenSoupSprite;
    public Sprite applePorridgeSprite;
    public Sprite leatherGripSprite;
    public Sprite treeBarkSprite;
    public Sprite rakeSprite;
    public Sprite wardenRootsSprite;
    public Sprite knifeSprite;
    public Sprite allspiceSprite;
    public Sprite silverPendantSprite;
    public Sprite nutsSprite;
    public Sprite nettlesSprite;
    public Sprite asgersDaggerSprite;
    public Sprite innardsSprite;
    public Sprite hazelLogSprite;
    public Sprite ryeSprite;
    public Sprite honeySprite;
    public Sprite animalSkinSprite;
    public Sprite crewBrewSprite;
    public Sprite peekABrewSprite;
    public Sprite nailAleSprite;
    public Sprite entraleSprite;
    public Sprite speedMeadSprite;
    public Sprite bleedMeadPotionSprite;
    public Sprite cloakSprite;
    public Sprite vambraceSprite;
    public Sprite waterSkinSprite;
    public Sprite leatherJerkinSprite;
    public Sprite ropeSprite;
    /// <summary>
    /// Unlike its neighbours, this field has no "Sprite" suffix, and its static mirror is
    /// hardenedShoesStatic, so renaming must keep both names and the Awake assignment in step.
    /// </summary>
    public Sprite hardenedShoes;
    public Sprite juniperSprite;
    public Sprite bogMyrtleSprite;
    public Sprite grapesSprite;
    public Sprite hornSprite;
    public Sprite yarrowSprite;
    public Sprite lingonberrySprite;
    public Sprite flyAgaricSprite;
    public Sprite hammerPendantSprite;
    /// <summary>
    /// Portrait and interface sprites from here to the end of the list are only mirrored into
    /// statics; no lookup method in this class selects them by ID.
    /// </summary>
    public Sprite male01Sprite;
    public Sprite male02Sprite;
    public Sprite male03Sprite;
    public Sprite male04Sprite;
    public Sprite male05Sprite;
    public Sprite male06Sprite;
    public Sprite male07Sprite;
    public Sprite female01Sprite;
    public Sprite female02Sprite;
    public Sprite female03Sprite;
    public Sprite female04Sprite;
    public Sprite female05Sprite;
    public Sprite female06Sprite;
    public Sprite female07Sprite;
    public Sprite lockedIconSprite;
    public Sprite completedIconSprite;
    public Sprite speechBubbleSprite;
    public Sprite goodAlignmentSprite;
    public Sprite evilAlignmentSprite;
    public Sprite closeButtonSprite;
    public Sprite listButtonSprite;
    public Sprite mapButtonSprite;
    public Sprite benefitsButtonSprite;
    public Sprite graveSprite;

    /// <summary>
    /// Class-wide copies of the inspector sprites. Because they are static, they outlive any one
    /// instance and any scene load. They hold whatever the most recent instance to run Awake
    /// assigned.
    /// </summary>
    public static Sprite monkHeadSpriteStatic;
    public static Sprite finfolkHeadSpriteStatic;
    public static Sprite selkiefolkHeadSpriteStatic;
    public static Sprite witchHeadSpriteStatic;
    public static Sprite mermanHeadSpriteStatic;
    public static Sprite hobgoonHeadSpriteStatic;
    public static Sprite giantHeadSpriteStatic;
    public static Sprite trowHeadSpriteStatic;
    public static Sprite moorGoblinHeadSpriteStatic;
    public static Sprite outlawHeadSpriteStatic;
    public static Sprite hedgefolkHeadSpriteStatic;
    public static Sprite wardenHeadSpriteStatic;
    public static Sprite trollHeadSpriteStatic;
    public static Sprite draugrHeadSpriteStatic;
    public static Sprite leprechaunHeadSpriteStatic;
    public static Sprite sidheHeadSpriteStatic;
    public static Sprite bansheeHeadSpriteStatic;
    public static Sprite dwarfHeadSpriteStatic;
    public static Sprite cluricaunHeadSpriteStatic;
    public static Sprite darDarrigHeadSpriteStatic;
    public static Sprite fearGortaHeadSpriteStatic;
    public static Sprite treeResourceStatic;
    public static Sprite diggingResourceStatic;
    public static Sprite huntingResourceStatic;
    public static Sprite meleeResourceStatic;
    public static Sprite rangedResourceStatic;
    public static Sprite tradingResourceStatic;
    public static Sprite farmingResourceStatic;
    public static Sprite magicResourceStatic;
    public static Sprite animalSkinResourceStatic;
    public static Sprite treefellingSpriteStatic;
    public static Sprite diggingSpriteStatic;
    public static Sprite huntingSpriteStatic;
    public static Sprite farmingSpriteStatic;
    public static Sprite tradingSpriteStatic;
    public static Sprite meleeSpriteStatic;
    public static Sprite mageSpriteStatic;
    public static Sprite rangedSpriteStatic;
    public static Sprite smithingSpriteStatic;
    public static Sprite cookingSpriteStatic;
    public static Sprite brewingSpriteStatic;
    public static Sprite woodworkSpriteStatic;
    public static Sprite clothierSpriteStatic;
    public static Sprite standardEventSpriteStatic;
    public static Sprite workerFitnessSpriteStatic;
    public static Sprite workerRangedWarriorSpriteStatic;
    public static Sprite workerFarmerSpriteStatic;
    public static Sprite workerHunterSpriteStatic;
    public static Sprite workerMeleeWarriorSpriteStatic;
    public static Sprite workerWoodcutterSpriteStatic;
    public static Sprite workerMageWarriorSpriteStatic;
    public static Sprite workerMinerSpriteStatic;
    public static Sprite alderLogsSpriteStatic;
    public static Sprite oakLogsSpriteStatic;
    public static Sprite willowLogsSpriteStatic;
    public static Sprite chesnutLogsSpriteStatic;
    public static Sprite copperMetalSpriteStatic;
    public static Sprite tinMetalSpriteStatic;
    public static Sprite ironMetalSpriteStatic;
    public static Sprite coalMetalSpriteStatic;
    public static Sprite troutSpriteStatic;
    public static Sprite goatSpriteStatic;
    public static Sprite boarSpriteStatic;
    public static Sprite bearSpriteStatic;
    public static Sprite goldSpriteStatic;
    public static Sprite bronzeHatchetSpriteStatic;
    public static Sprite bronzePickaxeSpriteStatic;
    public static Sprite ironAdzeSpriteStatic;
    public static Sprite ironChiselSpriteStatic;
    public static Sprite steelSawSpriteStatic;
    public static Sprite steelAugerSpriteStatic;
    public static Sprite flyAgaricTroutSpriteStatic;
    public static Sprite goatStewSpriteStatic;
    public static Sprite roastedBoarSpriteStatic;
    public static Sprite smokedBearSpriteStatic;
    public static Sprite sunstoneSpriteStatic;
    public static Sprite candlestickSpriteStatic;
    public static Sprite ravenEggSpriteStatic;
    public static Sprite tridentSpriteStatic;
    public static Sprite sapphireSpriteStatic;
    public static Sprite bonesSpriteStatic;
    public static Sprite boneDiceSpriteStatic;
    public static Sprite robesSpriteStatic;
    public static Sprite charmSpriteStatic;
    public static Sprite runestoneSpriteStatic;
    public static Sprite poemSpriteStatic;
    public static Sprite hagstoneSpriteStatic;
    public static Sprite woodenBoxSpriteStatic;
    public static Sprite milkSpriteStatic;
    public static Sprite torchSpriteStatic;
    public static Sprite mapSpriteStatic;
    public static Sprite wheatSpriteStatic;
    public static Sprite carrotSpriteStatic;
    public static Sprite appleSpriteStatic;
    public static Sprite barleySpriteStatic;
    public static Sprite mapleLogSpriteStatic;
    public static Sprite yewLogSpriteStatic;
    public static Sprite walnutLogSpriteStatic;
    public static Sprite mapleSpearSpriteStatic;
    public static Sprite yewSpearSpriteStatic;
    public static Sprite walnutBowSpriteStatic;
    public static Sprite nutLoafSpriteStatic;
    public static Sprite carrotStewSpriteStatic;
    public static Sprite greenSoupSpriteStatic;
    public static Sprite applePorridgeSpriteStatic;
    public static Sprite leatherGripSpriteStatic;
    public static Sprite treeBarkSpriteStatic;
    public static Sprite rakeSpriteStatic;
    public static Sprite wardenRootsSpriteStatic;
    public static Sprite knifeSpriteStatic;
    public static Sprite allspiceSpriteStatic;
    public static Sprite silverPendantSpriteStatic;
    public static Sprite nutsSpriteStatic;
    public static Sprite nettlesSpriteStatic;
    public static Sprite asgersDaggerSpriteStatic;
    public static Sprite innardsSpriteStatic;
    public static Sprite hazelLogSpriteStatic;
    public static Sprite ryeSpriteStatic;
    public static Sprite honeySpriteStatic;
    public static Sprite animalSkinSpriteStatic;
    public static Sprite crewBrewSpriteStatic;
    public static Sprite peekABrewSpriteStatic;
    public static Sprite nailAleSpriteStatic;
    public static Sprite entraleSpriteStatic;
    public static Sprite speedMeadSpriteStatic;
    public static Sprite bleedMeadPotionSpriteStatic;
    public static Sprite cloakSpriteStatic;
    public static Sprite vambraceSpriteStatic;
    public static Sprite waterSkinSpriteStatic;
    public static Sprite leatherJerkinSpriteStatic;
    public static Sprite ropeSpriteStatic;
    public static Sprite hardenedShoesStatic;
    public static Sprite juniperSpriteStatic;
    public static Sprite bogMyrtleSpriteStatic;
    public static Sprite grapesSpriteStatic;
    public static Sprite hornSpriteStatic;
    public static Sprite yarrowSpriteStatic;
    public static Sprite lingonberrySpriteStatic;
    public static Sprite flyAgaricSpriteStatic;
    public static Sprite hammerPendantSpriteStatic;
    public static Sprite male01SpriteStatic;
    public static Sprite male02SpriteStatic;
    public static Sprite male03SpriteStatic;
    public static Sprite male04SpriteStatic;
    public static Sprite male05SpriteStatic;
    public static Sprite male06SpriteStatic;
    public static Sprite male07SpriteStatic;
    public static Sprite female01SpriteStatic;
    public static Sprite female02SpriteStatic;
    public static Sprite female03SpriteStatic;
    public static Sprite female04SpriteStatic;
    public static Sprite female05SpriteStatic;
    public static Sprite female06SpriteStatic;
    public static Sprite female07SpriteStatic;
    public static Sprite lockedIconSpriteStatic;
    public static Sprite completedIconSpriteStatic;
    public static Sprite speechBubbleSpriteStatic;
    public static Sprite goodAlignmentSpriteStatic;
    public static Sprite evilAlignmentSpriteStatic;
    public static Sprite closeButtonSpriteStatic;
    public static Sprite listButtonSpriteStatic;
    public static Sprite mapButtonSpriteStatic;
    public static Sprite benefitsButtonSpriteStatic;
    public static Sprite graveSpriteStatic;

    /// <summary>
    /// Set by the first instance to wake and never set back to false in this class. While it stays
    /// true, every later instance takes the destroy branch in Awake instead of becoming the
    /// persistent one.
    /// </summary>
    public static bool spriteHandlerCreated = false;
    /// <summary>
    /// Unity calls this when the component's object is loaded or instantiated, before the lookup
    /// methods can see any sprites from this instance.
    /// </summary>
    void Awake()
    {
        // The first instance to get here claims the persistent role. Unity runs Awake calls on the
        // main thread one after another, so two instances cannot both see false.
        if (!spriteHandlerCreated) {
            // Keeps this GameObject, and with it the inspector references, alive when a new scene
            // loads, so the first instance's sprites stay valid afterwards.
            DontDestroyOnLoad(this.gameObject);
            spriteHandlerCreated = true;
        } else { //destroy other spriteHandlerObjects so only one in the map
            // Unity's Destroy takes effect at the end of the frame, so this instance still runs
            // the copying below before it disappears.
            Destroy(spriteHandlerObject);
        }

        // This copy runs on both branches above. Each waking instance therefore overwrites the
        // statics with its own inspector references, including any it left unassigned, which
        // become null.
        treeResourceStatic = treeResource;
        diggingResourceStatic = diggingResource;
        huntingResourceStatic = huntingResource;
        meleeResourceStatic = meleeResource;
        rangedResourceStatic = rangedResource;
        tradingResourceStatic = tradingResource;
        farmingResourceStatic = farmingResource;
        magicResourceStatic = magicResource;
        animalSkinResourceStatic = animalSkinResource;
        treefellingSpriteStatic = treefellingSprite;
        diggingSpriteStatic = diggingSprite;
        huntingSpriteStatic = huntingSprite;
        farmingSpriteStatic = farmingSprite;
        tradingSpriteStatic = tradingSprite;
        meleeSpriteStatic = meleeSprite;
        mageSpriteStatic = mageSprite;
        rangedSpriteStatic = rangedSprite;
        smithingSpriteStatic = smithingSprite;
        cookingSpriteStatic = cookingSprite;
        brewingSpriteStatic = brewingSprite;
        woodworkSpriteStatic = woodworkSprite;
        clothierSpriteStatic = clothierSprite;
        standardEventSpriteStatic = standardEventSprite;
        workerFitnessSpriteStatic = workerFitnessSprite;
        workerRangedWarriorSpriteStatic = workerRangedWarriorSprite;
        workerFarmerSpriteStatic = workerFarmerSprite;
        workerHunterSpriteStatic = workerHunterSprite;
        workerMeleeWarriorSpriteStatic = workerMeleeWarriorSprite;
        workerWoodcutterSpriteStatic = workerWoodcutterSprite;
        workerMageWarriorSpriteStatic = workerMageWarriorSprite;
        workerMinerSpriteStatic = workerMinerSprite;
        // The head sprites are copied here, in a different order from their declarations; the
        // order of these assignments has no effect on the result.
        monkHeadSpriteStatic = monkHeadSprite;
        finfolkHeadSpriteStatic = finfolkHeadSprite;
        selkiefolkHeadSpriteStatic = selkiefolkHeadSprite;
        witchHeadSpriteStatic = witchHeadSprite;
        mermanHeadSpriteStatic = mermanHeadSprite;
        hobgoonHeadSpriteStatic = hobgoonHeadSprite;
        giantHeadSpriteStatic = giantHeadSprite;
        trowHeadSpriteStatic = trowHeadSprite;
        moorGoblinHeadSpriteStatic = moorGoblinHeadSprite;
        outlawHeadSpriteStatic = outlawHeadSprite;
        hedgefolkHeadSpriteStatic = hedgefolkHeadSprite;
        wardenHeadSpriteStatic = wardenHeadSprite;
        trollHeadSpriteStatic = trollHeadSprite;
        draugrHeadSpriteStatic = draugrHeadSprite;
        leprechaunHeadSpriteStatic = leprechaunHeadSprite;
        sidheHeadSpriteStatic = sidheHeadSprite;
        bansheeHeadSpriteStatic = bansheeHeadSprite;
        dwarfHeadSpriteStatic = dwarfHeadSprite;
        cluricaunHeadSpriteStatic = cluricaunHeadSprite;
        darDarrigHeadSpriteStatic = darDarrigHeadSprite;
        fearGortaHeadSpriteStatic = fearGortaHeadSprite;
        // Log and metal sprites. getResourceSprite also uses alderLogsSpriteStatic as its
        // fallback, so an unassigned alder logs sprite makes every unknown ID return null as well.
        alderLogsSpriteStatic = alderLogsSprite;
        oakLogsSpriteStatic = oakLogsSprite;
        willowLogsSpriteStatic = willowLogsSprite;
        chesnutLogsSpriteStatic = chesnutLogsSprite;
        copperMetalSpriteStatic = copperMetalSprite;
        tinMetalSpriteStatic = tinMetalSprite;
        ironMetalSpriteStatic = ironMetalSprite;
        coalMetalSpriteStatic = coalMetalSprite;
        troutSpriteStatic = troutSprite;
        goatSpriteStatic = goatSprite;
        boarSpriteStatic = boarSprite;
        bearSpriteStatic = bearSprite;
        goldSpriteStatic = goldSprite;
        bronzeHatchetSpriteStatic = bronzeHatchetSprite;
        bronzePickaxeSpriteStatic = bronzePickaxeSprite;
        ironAdzeSpriteStatic = ironAdzeSprite;
        ironChiselSpriteStatic = ironChiselSprite;
        steelSawSpriteStatic = steelSawSprite;
        steelAugerSpriteStatic = steelAugerSprite;
        flyAgaricTroutSpriteStatic = flyAgaricTroutSprite;
        goatStewSpriteStatic = goatStewSprite;
        roastedBoarSpriteStatic = roastedBoarSprite;
        smokedBearSpriteStatic = smokedBearSprite;
        sunstoneSpriteStatic = sunstoneSprite;
        candlestickSpriteStatic = candlestickSprite;
        ravenEggSpriteStatic = ravenEggSprite;
        sapphireSpriteStatic = sapphireSprite;
        tridentSpriteStatic = tridentSprite;
        bonesSpriteStatic = bonesSprite;
        boneDiceSpriteStatic = boneDiceSprite;
        robesSpriteStatic = robesSprite;
        charmSpriteStatic = charmSprite;
        runestoneSpriteStatic = runestoneSprite;
        poemSpriteStatic = poemSprite;
        hagstoneSpriteStatic = hagstoneSprite;
        woodenBoxSpriteStatic = woodenBoxSprite;
        milkSpriteStatic = milkSprite;
        torchSpriteStatic = torchSprite;
        mapSpriteStatic = mapSprite;
        wheatSpriteStatic = wheatSprite;
        carrotSpriteStatic = carrotSprite;
        appleSpriteStatic = appleSprite;
        barleySpriteStatic = barleySprite;
        mapleLogSpriteStatic = mapleLogSprite;
        yewLogSpriteStatic = yewLogSprite;
        walnutLogSpriteStatic = walnutLogSprite;
        mapleSpearSpriteStatic = mapleSpearSprite;
        yewSpearSpriteStatic = yewSpearSprite;
        walnutBowSpriteStatic = walnutBowSprite;
        nutLoafSpriteStatic = nutLoafSprite;
        carrotStewSpriteStatic = carrotStewSprite;
        greenSoupSpriteStatic = greenSoupSprite;
        applePorridgeSpriteStatic = applePorridgeSprite;
        leatherGripSpriteStatic = leatherGripSprite;
        treeBarkSpriteStatic = treeBarkSprite;
        rakeSpriteStatic = rakeSprite;
        wardenRootsSpriteStatic = wardenRootsSprite;
        knifeSpriteStatic = knifeSprite;
        allspiceSpriteStatic = allspiceSprite;
        silverPendantSpriteStatic = silverPendantSprite;
        nutsSpriteStatic = nutsSprite;
        nettlesSpriteStatic = nettlesSprite;
        asgersDaggerSpriteStatic = asgersDaggerSprite;
        innardsSpriteStatic = innardsSprite;
        hazelLogSpriteStatic = hazelLogSprite;
        ryeSpriteStatic = ryeSprite;
        // barleySpriteStatic was already set from barleySprite above; assigning the same value
        // again leaves it unchanged.
        barleySpriteStatic = barleySprite;
        honeySpriteStatic = honeySprite;
        animalSkinSpriteStatic = animalSkinSprite;
        crewBrewSpriteStatic = crewBrewSprite;
        peekABrewSpriteStatic = peekABrewSprite;
        nailAleSpriteStatic = nailAleSprite;
        entraleSpriteStatic = entraleSprite;
        speedMeadSpriteStatic = speedMeadSprite;
        bleedMeadPotionSpriteStatic = bleedMeadPotionSprite;
        cloakSpriteStatic = cloakSprite;
        vambraceSpriteStatic = vambraceSprite;
        waterSkinSpriteStatic = waterSkinSprite;
        leatherJerkinSpriteStatic = leatherJerkinSprite;
        ropeSpriteStatic = ropeSprite;
        hardenedShoesStatic = hardenedShoes;
        juniperSpriteStatic = juniperSprite;
        bogMyrtleSpriteStatic = bogMyrtleSprite;
        grapesSpriteStatic = grapesSprite;
        hornSpriteStatic = hornSprite;
        yarrowSpriteStatic = yarrowSprite;
        lingonberrySpriteStatic = lingonberrySprite;
        flyAgaricSpriteStatic = flyAgaricSprite;
        hammerPendantSpriteStatic = hammerPendantSprite;
        // Portrait sprites, copied so that code outside the lookup methods can read them through
        // the statics.
        male01SpriteStatic = male01Sprite;
        male02SpriteStatic = male02Sprite;
        male03SpriteStatic = male03Sprite;
        male04SpriteStatic = male04Sprite;
        male05SpriteStatic = male05Sprite;
        male06SpriteStatic = male06Sprite;
        male07SpriteStatic = male07Sprite;
        female01SpriteStatic = female01Sprite;
        female02SpriteStatic = female02Sprite;
        female03SpriteStatic = female03Sprite;
        female04SpriteStatic = female04Sprite;
        female05SpriteStatic = female05Sprite;
        female06SpriteStatic = female06Sprite;
        female07SpriteStatic = female07Sprite;
        // Interface icons. These end the copy list, and Awake does nothing after them.
        lockedIconSpriteStatic = lockedIconSprite;
        completedIconSpriteStatic = completedIconSprite;
        speechBubbleSpriteStatic = speechBubbleSprite;
        goodAlignmentSpriteStatic = goodAlignmentSprite;
        evilAlignmentSpriteStatic = evilAlignmentSprite;
        closeButtonSpriteStatic = closeButtonSprite;
        listButtonSpriteStatic = listButtonSprite;
        mapButtonSpriteStatic = mapButtonSprite;
        benefitsButtonSpriteStatic = benefitsButtonSprite;
        graveSpriteStatic = graveSprite;
    }

    /// <summary>
    /// Maps an item ID to its icon with a switch over the statics. Covered IDs are 1, 2, 3, 5
    /// through 79, and 81 through 94; anything else, such as 0, 4, 80 or 95, logs an error and
    /// returns the alder logs sprite. The case labels are not in numeric order, so check the whole
    /// switch for a label before adding one, because C# rejects duplicate case values.
    /// </summary>
    public static Sprite getResourceSprite(int itemType)
    {

        // Doubles as the result for IDs that hit the default branch. For example,
        // getResourceSprite(80) logs "resourceID incorrect: 80" and returns this sprite.
        Sprite spriteToSend = alderLogsSpriteStatic;
        switch (itemType)
        {
            // ID 5 sits apart from the 1, 2, 3 group and from the 6 and up ranges, and returns the
            // gold sprite.
            case 5:
                spriteToSend = goldSpriteStatic; break;
            // IDs 22 to 31 run through six tool sprites and then four cooked-food sprites in
            // consecutive order.
            case 22:
                spriteToSend = bronzeHatchetSpriteStatic; break;
            case 23:
                spriteToSend = bronzePickaxeSpriteStatic; break;
            case 24:
                spriteToSend = ironAdzeSpriteStatic; break;
            case 25:
                spriteToSend = ironChiselSpriteStatic; break;
            case 26:
                spriteToSend = steelSawSpriteStatic; break;
            case 27:
                spriteToSend = steelAugerSpriteStatic; break;
            case 28:
                spriteToSend = flyAgaricTroutSpriteStatic; break;
            case 29:
                spriteToSend = goatStewSpriteStatic; break;
            case 30:
                spriteToSend = roastedBoarSpriteStatic; break;
            case 31:
                spriteToSend = smokedBearSpriteStatic; break;
            // IDs 1 and 6 both give alder logs, and 7 to 13 continue with the other log sprites.
            // In the same way, 2 and 14 share copper, and 3 and 18 share trout.
            case 1:
                spriteToSend = alderLogsSpriteStatic; break;
            case 6:
                spriteToSend = alderLogsSpriteStatic; break;
            case 7:
                spriteToSend = oakLogsSpriteStatic; break;
            case 8:
                spriteToSend = willowLogsSpriteStatic; break;
            case 9:
                spriteToSend = chesnutLogsSpriteStatic; break;
            case 10:
                spriteToSend = mapleLogSpriteStatic; break;
            case 11:
                spriteToSend = yewLogSpriteStatic; break;
            case 12:
                spriteToSend = walnutLogSpriteStatic; break;
            case 13:
                spriteToSend = hazelLogSpriteStatic; break;
            // IDs 14 to 17 cover copper, tin, iron and coal in that order.
            case 2:
                spriteToSend = copperMetalSpriteStatic; break;
            case 14:
                spriteToSend = copperMetalSpriteStatic; break;
            case 15:
                spriteToSend = tinMetalSpriteStatic; break;
            case 16:
                spriteToSend = ironMetalSpriteStatic; break;
            case 17:
                spriteToSend = coalMetalSpriteStatic; break;
            // IDs 18 to 21 cover trout, goat, boar and bear.
            case 3:
                spriteToSend = troutSpriteStatic; break;
            case 18:
                spriteToSend = troutSpriteStatic; break;
            case 19:
                spriteToSend = goatSpriteStatic; break;
            case 20:
                spriteToSend = boarSpriteStatic; break;
            case 21:
                spriteToSend = bearSpriteStatic; break;
            // IDs 67 and 68 both return the wheat sprite.
            case 67:
                spriteToSend = wheatSpriteStatic; break;
            case 68:
                spriteToSend = wheatSpriteStatic; break;
            case 69:
                spriteToSend = carrotSpriteStatic; break;
            case 70:
                spriteToSend = appleSpriteStatic; break;
            case 71:
                spriteToSend = barleySpriteStatic; break;
            case 72:
                spriteToSend = mapleSpearSpriteStatic; break;
            case 73:
                spriteToSend = yewSpearSpriteStatic; break;
            case 74:
                spriteToSend = walnutBowSpriteStatic; break;
            case 75:
                spriteToSend = nutLoafSpriteStatic; break;
            case 76:
                spriteToSend = carrotStewSpriteStatic; break;
            case 77:
                spriteToSend = greenSoupSpriteStatic; break;
            case 78:
                spriteToSend = applePorridgeSpriteStatic; break;
            // After 79 (rye) the labels jump to 81, so ID 80 falls through to the default error.
            case 79:
                spriteToSend = ryeSpriteStatic; break;
            case 81:
                spriteToSend = honeySpriteStatic; break;
            case 82:
                spriteToSend = animalSkinSpriteStatic; break;
            case 83:
                spriteToSend = crewBrewSpriteStatic; break;
            case 84:
                spriteToSend = peekABrewSpriteStatic; break;
            case 85:
                spriteToSend = nailAleSpriteStatic; break;
            case 86:
                spriteToSend = entraleSpriteStatic; break;
            case 87:
                spriteToSend = speedMeadSpriteStatic; break;
            case 88:
                spriteToSend = bleedMeadPotionSpriteStatic; break;
            case 89:
                spriteToSend = cloakSpriteStatic; break;
            // The 89 to 94 labels are out of numeric order: 89 cloak, 90 hardened shoes, 91 water
            // skin, 92 leather jerkin, 93 vambrace, 94 rope.
            case 93:
                spriteToSend = vambraceSpriteStatic; break;
            case 91:
                spriteToSend = waterSkinSpriteStatic; break;
            case 92:
                spriteToSend = leatherJerkinSpriteStatic; break;
            case 94:
                spriteToSend = ropeSpriteStatic; break;
            case 90:
                spriteToSend = hardenedShoesStatic; break;
            // IDs 32 to 66 are contiguous. Note that 36 returns bones and 37 returns sapphire, the
            // reverse of the order in which those sprites are declared.
            case 32:
                spriteToSend = sunstoneSpriteStatic; break;
            case 33:
                spriteToSend = candlestickSpriteStatic; break;
            case 34:
                spriteToSend = ravenEggSpriteStatic; break;
            case 35:
                spriteToSend = tridentSpriteStatic; break;
            case 36:
                spriteToSend = bonesSpriteStatic; break;
            case 37:
                spriteToSend = sapphireSpriteStatic; break;
            case 38:
                spriteToSend = boneDiceSpriteStatic; break;
            case 39:
                spriteToSend = robesSpriteStatic; break;
            case 40:
                spriteToSend = charmSpriteStatic; break;
            case 41:
                spriteToSend = runestoneSpriteStatic; break;
            case 42:
                spriteToSend = poemSpriteStatic; break;
            case 43:
                spriteToSend = hagstoneSpriteStatic; break;
            case 44:
                spriteToSend = woodenBoxSpriteStatic; break;
            case 45:
                spriteToSend = milkSpriteStatic; break;
            case 46:
                spriteToSend = torchSpriteStatic; break;
            case 47:
                spriteToSend = mapSpriteStatic; break;
            case 48:
                spriteToSend = leatherGripSpriteStatic; break;
            case 49:
                spriteToSend = wardenRootsSpriteStatic; break;
            case 50:
                spriteToSend = knifeSpriteStatic; break;
            case 51:
                spriteToSend = treeBarkSpriteStatic; break;
            case 52:
                spriteToSend = allspiceSpriteStatic; break;
            case 53:
                spriteToSend = silverPendantSpriteStatic; break;
            case 54:
                spriteToSend = rakeSpriteStatic; break;
            case 55:
                spriteToSend = nutsSpriteStatic; break;
            case 56:
                spriteToSend = nettlesSpriteStatic; break;
            case 57:
                spriteToSend = asgersDaggerSpriteStatic; break;
            case 58:
                spriteToSend = innardsSpriteStatic; break;
            case 59:
                spriteToSend = juniperSpriteStatic; break;
            case 60:
                spriteToSend = bogMyrtleSpriteStatic; break;
            case 61:
                spriteToSend = grapesSpriteStatic; break;
            case 62:
                spriteToSend = hornSpriteStatic; break;
            case 63:
                spriteToSend = yarrowSpriteStatic; break;
            case 64:
                spriteToSend = lingonberrySpriteStatic; break;
            case 65:
                spriteToSend = flyAgaricSpriteStatic; break;
            case 66:
                spriteToSend = hammerPendantSpriteStatic; break;
            // This is the only lookup method that reports an unmatched ID; it logs the bad value
            // and still returns the alder logs fallback rather than null.
            default: Debug.LogError("resourceID incorrect: " + itemType); break;
        }

        // The result is null if the chosen static was never assigned, even for a listed ID,
        // because the switch does not check its value.
        return spriteToSend;
    }

    /// <summary>
    /// Maps skill IDs 0 to 12 onto the skill icons. Any other value, including negatives, returns
    /// the treefelling icon without logging.
    /// </summary>
    public static Sprite getSkillingIcon(int skillID)
    {
        // This starting value is both the fallback and the case 0 result, so getSkillingIcon(13)
        // and getSkillingIcon(0) return the same sprite.
        Sprite iconToSend = treefellingSpriteStatic;
        // There is no default branch, so unmatched IDs leave the initial value in place.
        switch (skillID)
        {
            case 0: iconToSend = treefellingSpriteStatic; break;
            case 1: iconToSend = diggingSpriteStatic; break;
            case 2: iconToSend = huntingSpriteStatic; break;
            case 3: iconToSend = farmingSpriteStatic; break;
            case 4: iconToSend = tradingSpriteStatic; break;
            case 5: iconToSend = meleeSpriteStatic; break;
            case 6: iconToSend = mageSpriteStatic; break;
            case 7: iconToSend = rangedSpriteStatic; break;
            case 8: iconToSend = smithingSpriteStatic; break;
            case 9: iconToSend = cookingSpriteStatic; break;
            case 10: iconToSend = brewingSpriteStatic; break;
            case 11: iconToSend = woodworkSpriteStatic; break;
            case 12: iconToSend = clothierSpriteStatic; break;
        }
        // As with the other lookups, this returns null if no instance has woken yet or if the
        // chosen sprite was left unassigned in the inspector.
        return iconToSend;
    }

    /// <summary>
    /// Maps NPC IDs 1 to 21 onto the head sprites. Zero, negatives and values above 21 silently
    /// return the monk head, the same sprite as ID 1.
    /// </summary>
    public static Sprite getNPCIcon(int monsterID)
    {
        // This starting value is the fallback, which makes getNPCIcon(0) and getNPCIcon(1)
        // indistinguishable to the caller.
        Sprite iconToSend = monkHeadSpriteStatic;
        // The case labels are unordered, so check the whole list before adding an ID; 19
        // (cluricaun) and 18 (dwarf) appear after later numbers.
        switch (monsterID)
        {
            case 1: iconToSend = monkHeadSpriteStatic; break;
            case 5: iconToSend = mermanHeadSpriteStatic; break;
            case 8: iconToSend = trowHeadSpriteStatic; break;
            case 4: iconToSend = witchHeadSpriteStatic; break;
            case 3: iconToSend = selkiefolkHeadSpriteStatic; break;
            case 6: iconToSend = hobgoonHeadSpriteStatic; break;
            case 2: iconToSend = finfolkHeadSpriteStatic; break;
            case 7: iconToSend = giantHeadSpriteStatic; break;
            case 9: iconToSend = moorGoblinHeadSpriteStatic; break;
            case 11: iconToSend = hedgefolkHeadSpriteStatic; break;
            case 10: iconToSend = outlawHeadSpriteStatic; break;
            case 12: iconToSend = wardenHeadSpriteStatic; break;
            case 13: iconToSend = trollHeadSpriteStatic; break;
            case 14: iconToSend = draugrHeadSpriteStatic; break;
            case 15: iconToSend = leprechaunHeadSpriteStatic; break;
            case 19: iconToSend = cluricaunHeadSpriteStatic; break;
            case 16: iconToSend = sidheHeadSpriteStatic; break;
            case 17: iconToSend = bansheeHeadSpriteStatic; break;
            case 20: iconToSend = darDarrigHeadSpriteStatic; break;
            case 21: iconToSend = fearGortaHeadSpriteStatic; break;
            case 18: iconToSend = dwarfHeadSpriteStatic; break;
        }
        // The result is null if the chosen head sprite's static was never filled.
        return iconToSend;
    }
}

/*
 * Static lookup tables for the game. It defines integer ID enums for achievements, blessings,
 * buildings, events, items, maps, monsters, worker types, production items, save results, scenes,
 * skills, sources and statistics, plus static helpers that turn those IDs into display text or
 * game values. The text helpers take a plain int and use switch tables keyed on that number, so an
 * unknown number yields an empty string; the achievement and blessing helpers also log an error
 * through Unity's Debug.LogError. Blessing state lives in the per-blessing unlock flags on
 * SaveGameController.currentData. getBlessingStatus reads those flags and grantBlessing sets them,
 * while getBlessingQtyMultiplier and getBlessingProductionDurMultiplier count them per skill on
 * every call, so a grant shows up on the next read. abbreviateValue is separate and formats large
 * counts with a k, M, B or T suffix.
 */
using UnityEngine;

public partial class GameData
{
    /// <summary>
    /// Achievement IDs start at 1 and run without gaps to 41. getAchievementName has one case per
    /// value, so a new entry needs a matching case there, or it logs an error and shows an empty
    /// name. Members are grouped by goal type, and the thresholds appear only in the member names
    /// and in the display text.
    /// </summary>
    public enum AchievementIDs
    {
        /// <summary>
        /// The display texts name these three cities Odin's Jarlshof, Loki's Sleng and Thor's
        /// Duiblinn, the same names getStatisticName uses for the city1Workers to city3Workers
        /// statistics.
        /// </summary>
        city1Completed = 1,
        city2Completed = 2,
        city3Completed = 3,

        /// <summary>
        /// Blessing-count goals rise in steps of five after the first, and allBlessings sits above
        /// thirty-five with BlessingIDs holding 39 values.
        /// </summary>
        oneBlessings = 4,
        fiveBlessings = 5,
        tenBlessings = 6,
        fifteenBlessings = 7,
        twentyBlessings = 8,
        twentyFiveBlessings = 9,
        thirtyBlessings = 10,
        thirtyFiveBlessings = 11,
        allBlessings = 12,

        /// <summary>
        /// Eight worker goals, the same count as PeopleTypeIDs. getAchievementName describes each
        /// one as having 100 of one kind of worker at the same time.
        /// </summary>
        hired100workerType1 = 13,
        hired100workerType2 = 14,
        hired100workerType3 = 15,
        hired100workerType4 = 16,
        hired100workerType5 = 17,
        hired100workerType6 = 18,
        hired100workerType7 = 19,
        hired100workerType8 = 20,

        /// <summary>
        /// Skill-level goals step by ten up to 90 and then make a final step to 95. Their display
        /// text asks for that level in all skills.
        /// </summary>
        skillLvl10Reached = 21,
        skillLvl20Reached = 22,
        skillLvl30Reached = 23,
        skillLvl40Reached = 24,
        skillLvl50Reached = 25,
        skillLvl60Reached = 26,
        skillLvl70Reached = 27,
        skillLvl80Reached = 28,
        skillLvl90Reached = 29,
        skillLvl95Reached = 30,

        /// <summary>
        /// The two ends of hero alignment, as their display texts describe them.
        /// </summary>
        trulyEvil = 31,
        trulyGood = 32,

        /// <summary>
        /// Gold goals step from 100k to 1M (a factor of ten) and then to 1B (a factor of a
        /// thousand). The buying and production groups below each step by ten.
        /// </summary>
        gold100k = 33,
        gold1M = 34,
        gold1B = 35,

        bought100Items = 36,
        bought1KItems = 37,
        bough10KItems = 38,

        prod1KItems = 39,
        prod10KItems = 40,
        prod100KItems = 41,

    }

    /// <summary>
    /// Blessing IDs run 1 to 39 with no gaps, and every blessing helper below hard-codes that
    /// range, both in its switch cases and in the 1 to 39 loop of getBlessingQtyMultiplier. The
    /// number alone decides which skill a blessing feeds: IDs 1, 14 and 27 feed skill 0, and 13, 26
    /// and 39 feed skill 12, so thirteen skills times three blessings gives 39.
    /// </summary>
    public enum BlessingIDs
    {
        dagursIllumination = 1,
        dawnOfDelling = 2,
        forsetisValor = 3,
        nerpusAptitude = 4,
        baldursInnocence = 5,
        sifsHarvest = 6,
        burisKnowledge = 7,
        manisMoonlight = 8,
        thruersPatience = 9,
        hoenirsPatience = 10,
        borrsCunning = 11,
        snortrasPrudence = 12,
        gefjunsVirility = 13,
        heimdallursProtection = 14,
        vesCreativity = 15,
        magnisStrength = 16,
        lofnsPassion = 17,
        ellisExperience = 18,
        birthOfEostre = 19,
        valisVengeance = 20,
        bragisInnovation = 21,
        helsDarkness = 22,
        yggdrasilsConnections = 23,
        solsEnlightenment = 24,
        nottsSeclusion = 25,
        mimirsInsight = 26,
        eirsHealingTouch = 27,
        varsCommitment = 28,
        tyrsCourage = 29,
        freyasFertility = 30,
        ullrsProwess = 31,
        ransSealegs = 32,
        vorsWisdom = 33,
        sagasFarsight = 34,
        fullasServitude = 35,
        sjofnsAffection = 36,
        jorosMaternalInstinct = 37,
        nanasJoy = 38,
        kvasirsInspiration = 39
    }

    /// <summary>
    /// Building IDs are zero-based and contiguous from 0 to 77. Each clan's stretch closes with its
    /// boss entry: clan1Boss at 26, clan2Boss at 52 and clan3Boss at 77.
    /// </summary>
    public enum BuildingIDs
    {
        carpentersLonghouse = 0,
        tradingPost = 1,
        mine = 2,
        fishingCove = 3,
        raidingOutpost = 4,
        diggersLonghouse = 5,
        clan1HuntersLonghouse = 6,
        warriorsLonghouse = 7,
        smithy = 8,
        kitchen = 9,
        waylandTheSmith = 10,
        huntersOutpost = 11,
        islandHopping = 12,
        clan1ForestExploration = 13,
        clan1CaveExploration = 14,
        clan1IslandExploration = 15,
        eldersLonghouse = 16,
        warriorTraining = 17,
        temple = 18,
        monestaryOutpost = 19,
        storytellingPit = 20,
        smokehouse = 21,
        giantsCave = 22,
        dock = 23,
        hobgoonLair = 24,
        odinsLonghouse = 25,
        clan1Boss = 26,
        farmstead = 27,
        tradeOutpost = 28,
        clan2RaidingOutpost = 29,
        carpentersLonghouseClan2 = 30,
        clan2FarmersLonghouse = 31,
        tradersLonghouse = 32,
        rangersLonghouse = 33,
        spearwrightWorkshop = 34,
        clan2ForestExploration = 35,
        largerFarmingPlot = 36,
        exploreTheCaverns = 37,
        homeForMadwoman = 38,
        exploreLocalVillages = 39,
        halfdanStrongbowLonghouse = 40,
        darkForest = 41,
        brunisLonghouse = 42,
        dogKennels = 43,
        sleipnirsStable = 44,
        templeToHel = 45,
        lokisGiftShop = 46,
        lokisTapestry = 47,
        slengShop = 48,
        thorsTribute = 49,
        lokisTemple = 50,
        lokisKitchen = 51,
        clan2Boss = 52,
        farmingPlot = 53,
        locateAncientForest = 54,
        provokeBerserkers = 55,
        clan3HuntersLonghouse = 56,
        clan3FarmersLonghouse = 57,
        carpentersLonghouseClan3 = 58,
        berserkersLonghouse = 59,
        skinnersStretchingFrame = 60,
        heidrunsAlehouse = 61,
        duiblinnShop = 62,
        berserkersOutpost = 63,
        thorsMeadhouse = 64,
        thorsGreatHunt = 65,
        expandTheFarm = 66,
        exploreAncientForest = 67,
        atterdagsHuntingGrounds = 68,
        templeToJord = 69,
        discoverAncientForests = 70,
        chadveldMasterBuilders = 71,
        templeToThor = 72,
        mjolnirCarvingstone = 73,
        bilskirnir = 74,
        discoverLeprechaunGrove = 75,
        ogalfMasterHuntersHome = 76,
        clan3Boss = 77
    }

    /// <summary>
    /// Only the two ends of a building's status have names here, 0 for locked and 99 for
    /// completelyFixed; no other integer is named.
    /// </summary>
    public enum BuildingStatus
    {
        locked = 0,
        completelyFixed = 99
    }

    /// <summary>
    /// Event IDs form two blocks, 1 to 47 and then 100 to 104, so code that walks event numbers
    /// cannot assume a single contiguous range.
    /// </summary>
    public enum EventIDs
    {
        eventFarmBanditsAttack = 1,
        eventEarthquake = 2,
        eventHiddenTreasure = 3,
        eventPestyThieves = 4,
        eventWolvesAttack = 5,
        eventChallenge = 6,
        eventVisitorFromHome = 7,
        eventTheWitch = 8,
        eventChildsplay = 9,
        eventCursedStone = 10,
        eventAlbatross = 11,
        eventBoatsForLeif = 12,
        eventShootingStar = 13,
        eventBanditsAttack = 14,
        eventStoryTime = 15,
        eventWingedSerpent = 16,
        eventOdinRunes = 17,
        eventMirmirsWell = 18,
        eventOdinMead = 19,
        eventOdinWolves = 20,
        eventOdinRavens = 21,
        eventOdinThrone = 22,
        eventMonks = 23,
        eventFishingTrip = 24,
        eventGoldenHaired = 25,
        eventGiantsBad = 26,
        eventMeatWouldCook = 27,
        eventGoldenApples = 28,
        eventTheLocals = 29,
        eventTheSlaver = 30,
        eventThePeskyFly = 31,
        eventDeath = 32,
        eventFenrirWolf = 33,
        eventFarmerDilema = 34,
        eventBeautifulHorse = 35,
        eventGirdlesForGirls = 36,
        eventLuckyDice = 37,
        eventMarrowbone = 38,
        eventRespectElders = 39,
        eventLightning = 40,
        eventRowanTree = 41,
        eventDrinkContest = 42,
        eventWhetstone = 43,
        eventLocalTribute = 44,
        eventBlackCat = 45,
        eventFarmersGloves = 46,
        eventTheRing = 47,
        /// <summary>
        /// The second block starts at 100, which leaves 48 to 99 unassigned.
        /// </summary>
        eventTutorial = 100,
        eventAttractLokiBoat = 101,
        eventWoodStockpile = 102,
        eventMeatStockpile = 103,
        eventCashStockpile = 104,
    }

    /// <summary>
    /// Item IDs begin at 1, with the five base resources first. Per-type woods, ores and meats come
    /// next, followed by crafted goods and assorted items. The value 80 is not assigned, so 1 to 94
    /// has one hole between rye and honey.
    /// </summary>
    public enum ItemIDs
    {
        wood = 1,
        ore = 2,
        meat = 3,
        loot = 4,
        gold = 5,
        woodAlder = 6,
        woodOak = 7,
        woodWillow = 8,
        woodChesnut = 9,
        woodMaple = 10,
        woodYew = 11,
        woodWalnut = 12,
        woodHazel = 13,
        oreCopper = 14,
        oreTin = 15,
        oreIron = 16,
        oreCoal = 17,
        meatTrout = 18,
        meatGoat = 19,
        meatBoar = 20,
        meatBear = 21,
        /// <summary>
        /// Items 22 to 31 appear in the same order as ProductionItemIDs 1 to 10, so for these ten
        /// the ItemIDs value equals the ProductionItemIDs value plus 21. For example, bronzeHatchet
        /// is 22 here and 1 there.
        /// </summary>
        bronzeHatchet = 22,
        bronzePickaxe = 23,
        ironAdze = 24,
        ironChisel = 25,
        steelSaw = 26,
        steelAuger = 27,
        flyAgaricTrout = 28,
        goatStew = 29,
        roastedBoar = 30,
        smokedBear = 31,
        sunstone = 32,
        candlestick = 33,
        ravenEgg = 34,
        trident = 35,
        bones = 36,
        sapphire = 37,
        boneDice = 38,
        robes = 39,
        charm = 40,
        runestone = 41,
        poem = 42,
        hagstone = 43,
        woodenBox = 44,
        milk = 45,
        torch = 46,
        map = 47,
        leatherGrip = 48,
        wardenRoots = 49,
        knife = 50,
        treeBark = 51,
        allspice = 52,
        silverPendant = 53,
        rake = 54,
        nuts = 55,
        nettles = 56,
        asgersDagger = 57,
        innards = 58,
        juniper = 59,
        bogMyrtle = 60,
        grapes = 61,
        horn = 62,
        yarrow = 63,
        lingonberry = 64,
        flyAgaric = 65,
        hammerPendant = 66,
        farmingProduce = 67,
        wheat = 68,
        carrot = 69,
        apple = 70,
        barley = 71,
        /// <summary>
        /// From mapleSpear to applePorridge (72 to 78) the offset to ProductionItemIDs is 61. From
        /// crewBrew to rope (83 to 94) it is 65, because rye, the unused 80, honey and animalSkin
        /// sit in between.
        /// </summary>
        mapleSpear = 72,
        yewSpear = 73,
        walnutBow = 74,
        nutLoaf = 75,
        carrotStew = 76,
        greenSoup = 77,
        applePorridge = 78,
        rye = 79,
        honey = 81,
        animalSkin = 82,
        crewBrew = 83,
        peekABrew = 84,
        nailAle = 85,
        entrale = 86,
        speedMead = 87,
        bleedMead = 88,
        cloak = 89,
        hardenedShoes = 90,
        waterSkin = 91,
        leatherJerkin = 92,
        vambrace = 93,
        rope = 94,
    }


    /// <summary>
    /// Map IDs are zero-based, one per clan settlement.
    /// </summary>
    public enum MapIDs
    {
        clan1Settlement = 0,
        clan2Settlement = 1,
        clan3Settlement = 2
    }

    /// <summary>
    /// Monster IDs run 1 to 21 without gaps.
    /// </summary>
    public enum MonsterIDs
    {
        monsterMonk = 1,
        monsterFinfolk = 2,
        monsterSelkiefolk = 3,
        monsterWitch = 4,
        monsterMerman = 5,
        monsterHobgoon = 6,
        monsterGiant = 7,
        monsterTrow = 8,
        monsterMoorGoblin = 9,
        monsterOutlaw = 10,
        monsterHedgefolk = 11,
        monsterVordrWarden = 12,
        monsterTroll = 13,
        monsterDraugr = 14,
        monsterLeprechaun = 15,
        monsterSidhe = 16,
        monsterBanshee = 17,
        monsterAbhartachDwarf = 18,
        monsterCluricaun = 19,
        monsterDarDarrig = 20,
        monsterFearGorta = 21,
    }

    /// <summary>
    /// Worker type IDs start at 1, and there are eight of them.
    /// </summary>
    public enum PeopleTypeIDs
    {
        woodsman = 1,
        miner = 2,
        hunter = 3,
        meleeWarrior = 4,
        farmer = 5,
        trainer = 6,
        rangedWarrior = 7,
        mageWarrior = 8
    }

    /// <summary>
    /// Production item IDs run 1 to 29 in the same order as the crafted entries of ItemIDs, but the
    /// numbers differ. A direct cast between the two enums therefore lands on another item:
    /// ProductionItemIDs.bronzeHatchet (1) cast to ItemIDs gives wood.
    /// </summary>
    public enum ProductionItemIDs
    {
        bronzeHatchet = 1,
        bronzePickaxe = 2,
        ironAdze = 3,
        ironChisel = 4,
        steelSaw = 5,
        steelAuger = 6,
        flyAgaricTrout = 7,
        goatStew = 8,
        roastedBoar = 9,
        smokedBear = 10,
        mapleSpear = 11,
        yewSpear = 12,
        walnutBow = 13,
        nutLoaf = 14,
        carrotStew = 15,
        greenSoup = 16,
        applePorridge = 17,
        crewBrew = 18,
        peekABrew = 19,
        nailAle = 20,
        entrale = 21,
        speedMead = 22,
        bleedMead = 23,
        cloak = 24,
        hardenedShoes = 25,
        waterSkin = 26,
        leatherJerkin = 27,
        vambrace = 28,
        rope = 29,
    }

    /// <summary>
    /// Result codes for save, load and delete attempts. Each operation has one success value and
    /// one failure value.
    /// </summary>
    public enum SaveStatusIDs
    {
        savedOk = 1,
        savedFailInvalidObject = 2,
        loadOk = 3,
        loadFailNoFile = 4,
        deleteOK = 5,
        deleteFailNoFile = 6
    }

    /// <summary>
    /// Scene IDs are zero-based, with the map scene at 0.
    /// </summary>
    public enum SceneIDs
    {
        map = 0,
        resource = 1,
        building = 2,
        shop = 3,
        recruitment = 4,
        production = 5,
        hero = 6,
        settings = 7,
        characterCreate = 8,
        prestige = 9,
        blessings = 10,
        achievements = 11
    }

    /// <summary>
    /// Skill IDs are zero-based and run 0 to 12. getBlessingQtyMultiplier compares (blessingID - 1)
    /// % 13 directly with this value, so inserting or reordering a skill changes which blessings
    /// feed which skill, and the 13 in that formula has to equal the number of skills.
    /// </summary>
    public enum SkillIDs
    {
        treefelling = 0,
        digging = 1,
        hunting = 2,
        farming = 3,
        trading = 4,
        weaponskill = 5,
        berserking = 6,
        ballistics = 7,
        smithing = 8,
        cooking = 9,
        brewing = 10,
        woodwork = 11,
        clothier = 12
    }

    /// <summary>
    /// Where a gain came from, numbered from 1.
    /// </summary>
    public enum SourceIDs
    {
        playerClick = 1,
        gatherer = 2,
        hero = 3
    }

    /// <summary>
    /// Statistic IDs run 1 to 18 without gaps. Only twelve of them have a label in
    /// getStatisticName.
    /// </summary>
    public enum StatisticIDs
    {
        gameLoaded = 1,
        prestigeTally = 2,
        city1Workers = 3,
        city2Workers = 4,
        city3Workers = 5,
        tutorialProgress = 6,
        eventsCompleted = 7,
        manualClicks = 8,
        gathererCompletions = 9,
        sellTotalGold = 10,
        itemsBought = 11,
        idleTime = 12,
        /// <summary>
        /// Six production tallies. getStatisticName labels each one by the workshop that made the
        /// items.
        /// </summary>
        product1AItemTally = 13,
        product1BItemTally = 14,
        product2AItemTally = 15,
        product2BItemTally = 16,
        product3AItemTally = 17,
        product3BItemTally = 18,
    }

    public enum eventSourceIDs
    {
        playerGather = 1,
        gameStart = 2
    }

    /// <summary>
    /// Returns the display text for an achievement number, with cases 1 to 41 mirroring
    /// AchievementIDs. Any other number logs an error and returns an empty string rather than
    /// throwing, so to a caller an empty result is the only sign of a bad ID.
    /// </summary>
    public static string getAchievementName(int achievmentID)
    {
        // Starting empty lets the default branch return an empty string without assigning it.
        string name = string.Empty;
        switch (achievmentID)
        {
            case 1:
                name = "Reach 100% at Odin's Jarlshof";
                break;
            case 2:
                name = "Reach 100% at Loki's Sleng";
                break;
            case 3:
                name = "Reach 100% at Thor's Duiblinn";
                break;
            case 4:
                name = "Obtain one blessing";
                break;
            case 5:
                name = "Obtain five blessings";
                break;
            case 6:
                name = "Obtain ten blessings";
                break;
            case 7:
                name = "Obtain fifteen blessings";
                break;
            case 8:
                name = "Obtain twenty blessings";
                break;
            case 9:
                name = "Obtain twenty-five blessings";
                break;
            case 10:
                name = "Obtain thirty blessings";
                break;
            case 11:
                name = "Obtain thirty-five blessings";
                break;
            case 12:
                name = "Obtain all blessings";
                break;
            case 13:
                name = "Have 100 woodsmen (at any one time)";
                break;
            case 14:
                name = "Have 100 diggers (at any one time)";
                break;
            case 15:
                name = "Have 100 hunters (at any one time)";
                break;
            case 16:
                name = "Have 100 warriors (at any one time)";
                break;
            case 17:
                name = "Have 100 farmers (at any one time)";
                break;
            case 18:
                name = "Have 100 traders (at any one time)";
                break;
            case 19:
                name = "Have 100 ranger (at any one time)";
                break;
            case 20:
                name = "Have 100 berserker (at any one time)";
                break;
            case 21:
                name = "Reach level 10 in all skills";
                break;
            case 22:
                name = "Reach level 20 in all skills";
                break;
            case 23:
                name = "Reach level 30 in all skills";
                break;
            case 24:
                name = "Reach level 40 in all skills";
                break;
            case 25:
                name = "Reach level 50 in all skills";
                break;
            case 26:
                name = "Reach level 60 in all skills";
                break;
            case 27:
                name = "Reach level 70 in all skills";
                break;
            case 28:
                name = "Reach level 80 in all skills";
                break;
            case 29:
                name = "Reach level 90 in all skills";
                break;
            case 30:
                name = "Reach level 95 in all skills";
                break;
            case 31:
                name = "Become ANTI-viking! (hero alignment)";
                break;
            case 32:
                name = "Become a TRUE viking! (hero alignment)";
                break;
            case 33:
                name = "Make 100k from selling items";
                break;
            case 34:
                name = "Make 1M from selling items";
                break;
            case 35:
                name = "Make 1B from selling items";
                break;
            case 36:
                name = "Buy 100 items";
                break;
            case 37:
                name = "Buy 1000 items";
                break;
            case 38:
                name = "Buy 10,000 items";
                break;
            case 39:
                name = "Produce and claim 1,000 items";
                break;
            case 40:
                name = "Produce and claim 10,000 items";
                break;
            case 41:
                name = "Produce and claim 100,000 items";
                break;
            default:
                // Unlike the blessing helpers, this message does not include the rejected ID.
                Debug.LogError("achievementID invalid");
                break;
        }

        return name;
    }

    /// <summary>
    /// Display name for blessings 1 to 39, in BlessingIDs order. Any other number logs the bad ID
    /// and returns an empty string.
    /// </summary>
    public static string getBlessingName(int blessingID)
    {
        string name = string.Empty;
        switch (blessingID)
        {
            case 1:
                name = "Dagur's Illumination";
                break;
            case 2:
                name = "Dawn of Delling";
                break;
            case 3:
                name = "Forseti's Valor";
                break;
            case 4:
                name = "Nerpus' Aptitude";
                break;
            case 5:
                name = "Baldur's Innocence";
                break;
            case 6:
                name = "Sif's Harvest";
                break;
            case 7:
                name = "Buri's Knowledge";
                break;
            case 8:
                name = "Mani's Moonlight";
                break;
            case 9:
                name = "Thruer's Patience";
                break;
            case 10:
                name = "Hoenir's Patience";
                break;
            case 11:
                name = "Borr's Cunning";
                break;
            case 12:
                name = "Snortra's Prudence";
                break;
            case 13:
                name = "Gefjun's Virility";
                break;
            case 14:
                name = "Heimdallur's Protection";
                break;
            case 15:
                name = "Ve's Creativity";
                break;
            case 16:
                name = "Magni's Strength";
                break;
            case 17:
                name = "Lofn's Passion";
                break;
            case 18:
                name = "Elli's Experience";
                break;
            case 19:
                name = "Birth of Eostre";
                break;
            case 20:
                name = "Vali's Vengeance";
                break;
            case 21:
                name = "Bragi's Innovation";
                break;
            case 22:
                name = "Hel's Darkness";
                break;
            case 23:
                name = "Yggdrasil's Connections";
                break;
            case 24:
                name = "Sol's Enlightenment";
                break;
            case 25:
                name = "Nott's Seclusion";
                break;
            case 26:
                name = "Mimir's Insight";
                break;
            case 27:
                name = "Eir's Healing Touch";
                break;
            case 28:
                name = "Var's Commitment";
                break;
            case 29:
                name = "Tyr's Courage";
                break;
            case 30:
                name = "Freya's Fertility";
                break;
            case 31:
                name = "Ullr's Prowess";
                break;
            case 32:
                name = "Ran's Sealegs";
                break;
            case 33:
                name = "Vor's Wisdom";
                break;
            case 34:
                name = "Saga's Farsight";
                break;
            case 35:
                name = "Fulla's Servitude";
                break;
            case 36:
                name = "Sjofn's Affection";
                break;
            case 37:
                name = "Joro's Maternal Instinct";
                break;
            case 38:
                name = "Nana's Joy";
                break;
            case 39:
                name = "Kvasir's Inspiration";
                break;
            default:
                Debug.LogError("blessingID invalid: " + blessingID);
                break;
        }

        return name;
    }

    /// <summary>
    /// Returns the effect text for a blessing. Cases are stacked in threes, so the text depends
    /// only on the skill the blessing feeds. The texts for skills 0 to 7 state the formula of
    /// getBlessingQtyMultiplier, and those for skills 8 to 12 state the 1.5% step used by
    /// getBlessingProductionDurMultiplier.
    /// </summary>
    public static string getBlessingDescription(int blessingID)   //blessing b serves skill (b-1) % 13
    {
        // Empty is what an unknown ID returns after the error is logged.
        string description = string.Empty;
        switch (blessingID)
        {
            // Treefelling's three blessings. Each following group of three cases moves one step
            // along SkillIDs.
            case 1:
            case 14:
            case 27:
                description = "Logs gathered by clicks and by your hero are multiplied by 1 + the number of treefelling blessings you hold.";
                break;
            case 2:
            case 15:
            case 28:
                description = "Ore gathered by clicks and by your hero is multiplied by 1 + the number of digging blessings you hold.";
                break;
            case 3:
            case 16:
            case 29:
                description = "Meat and skins gathered by clicks and by your hero are multiplied by 1 + the number of hunting blessings you hold.";
                break;
            case 4:
            case 17:
            case 30:
                description = "Farming produce gathered by clicks and by your hero is multiplied by 1 + the number of farming blessings you hold.";
                break;
            case 5:
            case 18:
            case 31:
                description = "Coins gathered by clicks and by your hero are multiplied by 1 + the number of trading blessings you hold.";
                break;
            case 6:
            case 19:
            case 32:
                description = "Loot from weaponskill fights by clicks and by your hero is multiplied by 1 + the number of weaponskill blessings you hold.";
                break;
            case 7:
            case 20:
            case 33:
                description = "Loot from berserking fights by clicks and by your hero is multiplied by 1 + the number of berserking blessings you hold.";
                break;
            case 8:
            case 21:
            case 34:
                description = "Loot from ballistics fights by clicks and by your hero is multiplied by 1 + the number of ballistics blessings you hold.";
                break;
            // These are the blessings for skill 8, which SkillIDs calls smithing; this text calls
            // that skill metalworking.
            case 9:
            case 22:
            case 35:
                description = "Your metalworking level cuts 1.5% more time from smithy items for each metalworking blessing you hold.";
                break;
            case 10:
            case 23:
            case 36:
                description = "Your cooking level cuts 1.5% more time from cooked items for each cooking blessing you hold.";
                break;
            case 11:
            case 24:
            case 37:
                description = "Your brewing level cuts 1.5% more time from brewed items for each brewing blessing you hold.";
                break;
            // These are the blessings for skill 11, which SkillIDs calls woodwork; this text calls
            // that skill bowcraft.
            case 12:
            case 25:
            case 38:
                description = "Your bowcraft level cuts 1.5% more time from crafted ranged weapons for each bowcraft blessing you hold.";
                break;
            case 13:
            case 26:
            case 39:
                description = "Your clothier level cuts 1.5% more time from clothing for each clothier blessing you hold.";
                break;
            default:
                Debug.LogError("blessingID invalid: " + blessingID);
                break;
        }

        return description;
    }

    /// <summary>
    /// Reads one blessing's unlock flag from SaveGameController.currentData at call time, so the
    /// answer follows whatever save data is loaded at that moment. Each ID maps to its own
    /// two-digit field, blessing01Unlocked through blessing39Unlocked. An ID outside 1 to 39 logs
    /// an error and reports false, the same answer as a locked blessing.
    /// </summary>
    public static bool getBlessingStatus(int blessingID)
    {
        // False is the fallback that the default branch leaves in place.
        bool unlocked = false;
        switch (blessingID)
        {
            case 1:
                unlocked = SaveGameController.currentData.blessing01Unlocked;
                break;
            case 2:
                unlocked = SaveGameController.currentData.blessing02Unlocked;
                break;
            case 3:
                unlocked = SaveGameController.currentData.blessing03Unlocked;
                break;
            case 4:
                unlocked = SaveGameController.currentData.blessing04Unlocked;
                break;
            case 5:
                unlocked = SaveGameController.currentData.blessing05Unlocked;
                break;
            case 6:
                unlocked = SaveGameController.currentData.blessing06Unlocked;
                break;
            case 7:
                unlocked = SaveGameController.currentData.blessing07Unlocked;
                break;
            case 8:
                unlocked = SaveGameController.currentData.blessing08Unlocked;
                break;
            case 9:
                unlocked = SaveGameController.currentData.blessing09Unlocked;
                break;
            case 10:
                unlocked = SaveGameController.currentData.blessing10Unlocked;
                break;
            case 11:
                unlocked = SaveGameController.currentData.blessing11Unlocked;
                break;
            case 12:
                unlocked = SaveGameController.currentData.blessing12Unlocked;
                break;
            case 13:
                unlocked = SaveGameController.currentData.blessing13Unlocked;
                break;
            case 14:
                unlocked = SaveGameController.currentData.blessing14Unlocked;
                break;
            case 15:
                unlocked = SaveGameController.currentData.blessing15Unlocked;
                break;
            case 16:
                unlocked = SaveGameController.currentData.blessing16Unlocked;
                break;
            case 17:
                unlocked = SaveGameController.currentData.blessing17Unlocked;
                break;
            case 18:
                unlocked = SaveGameController.currentData.blessing18Unlocked;
                break;
            case 19:
                unlocked = SaveGameController.currentData.blessing19Unlocked;
                break;
            case 20:
                unlocked = SaveGameController.currentData.blessing20Unlocked;
                break;
            case 21:
                unlocked = SaveGameController.currentData.blessing21Unlocked;
                break;
            case 22:
                unlocked = SaveGameController.currentData.blessing22Unlocked;
                break;
            case 23:
                unlocked = SaveGameController.currentData.blessing23Unlocked;
                break;
            case 24:
                unlocked = SaveGameController.currentData.blessing24Unlocked;
                break;
            case 25:
                unlocked = SaveGameController.currentData.blessing25Unlocked;
                break;
            case 26:
                unlocked = SaveGameController.currentData.blessing26Unlocked;
                break;
            case 27:
                unlocked = SaveGameController.currentData.blessing27Unlocked;
                break;
            case 28:
                unlocked = SaveGameController.currentData.blessing28Unlocked;
                break;
            case 29:
                unlocked = SaveGameController.currentData.blessing29Unlocked;
                break;
            case 30:
                unlocked = SaveGameController.currentData.blessing30Unlocked;
                break;
            case 31:
                unlocked = SaveGameController.currentData.blessing31Unlocked;
                break;
            case 32:
                unlocked = SaveGameController.currentData.blessing32Unlocked;
                break;
            case 33:
                unlocked = SaveGameController.currentData.blessing33Unlocked;
                break;
            case 34:
                unlocked = SaveGameController.currentData.blessing34Unlocked;
                break;
            case 35:
                unlocked = SaveGameController.currentData.blessing35Unlocked;
                break;
            case 36:
                unlocked = SaveGameController.currentData.blessing36Unlocked;
                break;
            case 37:
                unlocked = SaveGameController.currentData.blessing37Unlocked;
                break;
            case 38:
                unlocked = SaveGameController.currentData.blessing38Unlocked;
                break;
            case 39:
                unlocked = SaveGameController.currentData.blessing39Unlocked;
                break;
            default:
                Debug.LogError("blessingID invalid: " + blessingID);
                break;
        }

        return unlocked;
    }

    /// <summary>
    /// Sets one blessing's unlock flag on SaveGameController.currentData to true. It never clears a
    /// flag, and granting a blessing that is already unlocked leaves everything as it was. The
    /// multiplier helpers below read the flags on every call, so they reflect a grant at once. An
    /// ID outside 1 to 39 logs an error and changes no flag.
    /// </summary>
    public static void grantBlessing(int blessingID)  //prestige counts itself, only the flag is set here
    {
        switch (blessingID)
        {
            case 1:
                SaveGameController.currentData.blessing01Unlocked = true;
                break;
            case 2:
                SaveGameController.currentData.blessing02Unlocked = true;
                break;
            case 3:
                SaveGameController.currentData.blessing03Unlocked = true;
                break;
            case 4:
                SaveGameController.currentData.blessing04Unlocked = true;
                break;
            case 5:
                SaveGameController.currentData.blessing05Unlocked = true;
                break;
            case 6:
                SaveGameController.currentData.blessing06Unlocked = true;
                break;
            case 7:
                SaveGameController.currentData.blessing07Unlocked = true;
                break;
            case 8:
                SaveGameController.currentData.blessing08Unlocked = true;
                break;
            case 9:
                SaveGameController.currentData.blessing09Unlocked = true;
                break;
            case 10:
                SaveGameController.currentData.blessing10Unlocked = true;
                break;
            case 11:
                SaveGameController.currentData.blessing11Unlocked = true;
                break;
            case 12:
                SaveGameController.currentData.blessing12Unlocked = true;
                break;
            case 13:
                SaveGameController.currentData.blessing13Unlocked = true;
                break;
            case 14:
                SaveGameController.currentData.blessing14Unlocked = true;
                break;
            case 15:
                SaveGameController.currentData.blessing15Unlocked = true;
                break;
            case 16:
                SaveGameController.currentData.blessing16Unlocked = true;
                break;
            case 17:
                SaveGameController.currentData.blessing17Unlocked = true;
                break;
            case 18:
                SaveGameController.currentData.blessing18Unlocked = true;
                break;
            case 19:
                SaveGameController.currentData.blessing19Unlocked = true;
                break;
            case 20:
                SaveGameController.currentData.blessing20Unlocked = true;
                break;
            case 21:
                SaveGameController.currentData.blessing21Unlocked = true;
                break;
            case 22:
                SaveGameController.currentData.blessing22Unlocked = true;
                break;
            case 23:
                SaveGameController.currentData.blessing23Unlocked = true;
                break;
            case 24:
                SaveGameController.currentData.blessing24Unlocked = true;
                break;
            case 25:
                SaveGameController.currentData.blessing25Unlocked = true;
                break;
            case 26:
                SaveGameController.currentData.blessing26Unlocked = true;
                break;
            case 27:
                SaveGameController.currentData.blessing27Unlocked = true;
                break;
            case 28:
                SaveGameController.currentData.blessing28Unlocked = true;
                break;
            case 29:
                SaveGameController.currentData.blessing29Unlocked = true;
                break;
            case 30:
                SaveGameController.currentData.blessing30Unlocked = true;
                break;
            case 31:
                SaveGameController.currentData.blessing31Unlocked = true;
                break;
            case 32:
                SaveGameController.currentData.blessing32Unlocked = true;
                break;
            case 33:
                SaveGameController.currentData.blessing33Unlocked = true;
                break;
            case 34:
                SaveGameController.currentData.blessing34Unlocked = true;
                break;
            case 35:
                SaveGameController.currentData.blessing35Unlocked = true;
                break;
            case 36:
                SaveGameController.currentData.blessing36Unlocked = true;
                break;
            case 37:
                SaveGameController.currentData.blessing37Unlocked = true;
                break;
            case 38:
                SaveGameController.currentData.blessing38Unlocked = true;
                break;
            case 39:
                SaveGameController.currentData.blessing39Unlocked = true;
                break;
            default:
                Debug.LogError("blessingID invalid: " + blessingID);
                break;
        }
    }

    /// <summary>
    /// Counts the unlocked blessings that feed the given skill and adds one. Each skill has exactly
    /// three blessings among 1 to 39, so the result is a whole number from 1 to 4 for skills 0 to
    /// 12. A skillID outside 0 to 12, including a negative one, matches no blessing and yields 1.
    /// </summary>
    public static int getBlessingQtyMultiplier(int skillID)   //1 + the number of that skill's blessings unlocked
    {
        int blessingsUnlocked = 0;

        // Scans every blessing ID. The bound 39 has to follow the size of BlessingIDs.
        for (int blessingID = 1; blessingID <= 39; blessingID++)
        {
            // The skill test comes first, so && looks up only the three matching blessings. For
            // hunting (skillID 2), blessings 3, 16 and 29 give (b - 1) % 13 = 2; if 3 and 29 are
            // unlocked the count is 2 and the method returns 3.
            if ((blessingID - 1) % 13 == skillID && getBlessingStatus(blessingID))
            {
                blessingsUnlocked++;
            }
        }

        // The base of 1 leaves gains unchanged when the player holds no blessing for the skill.
        return 1 + blessingsUnlocked;
    }

    /// <summary>
    /// Turns the same count into a float factor: 1.0 with no blessings of the skill, rising by
    /// 0.015 per blessing to 1.045 with all three.
    /// </summary>
    public static float getBlessingProductionDurMultiplier(int skillID)    //scales the time cut by level, 1.5% per blessing of that skill
    {
        // Subtracting 1 removes the base that getBlessingQtyMultiplier adds, leaving the bare
        // count. For example, two cooking blessings give a qty multiplier of 3, so the result is 1
        // + 0.015 × 2 = 1.03.
        return 1f + 0.015f * (getBlessingQtyMultiplier(skillID) - 1);
    }

    /// <summary>
    /// Display label for a statistic. There is no default branch, so gameLoaded, tutorialProgress,
    /// manualClicks, gathererCompletions and idleTime, like any unknown number, return an empty
    /// string and log nothing.
    /// </summary>
    public static string getStatisticName(int statisticID)
    {
        string name = string.Empty;

        switch (statisticID)
        {
            // Each case label casts the enum to int because the switch works on a plain int.
            case (int)StatisticIDs.prestigeTally:
                name = "Times prestiged";
                break;
            case (int)StatisticIDs.city1Workers:
                name = "Total workers hired in Odin's Jarlshof";
                break;
            case (int)StatisticIDs.city2Workers:
                name = "Total workers hired in Loki's Sleng";
                break;
            case (int)StatisticIDs.city3Workers:
                name = "Total workers hired in Thor's Duiblinn";
                break;
            case (int)StatisticIDs.eventsCompleted:
                name = "Events completed";
                break;
            case (int)StatisticIDs.sellTotalGold:
                name = "Total gold gained from shop";
                break;
            case (int)StatisticIDs.itemsBought:
                name = "Total items bought from shop";
                break;
            case (int)StatisticIDs.product1AItemTally:
                name = "Total items made at smithy";
                break;
            case (int)StatisticIDs.product1BItemTally:
                name = "Total items made at kitchen";
                break;
            case (int)StatisticIDs.product2AItemTally:
                name = "Total items made at woodcrafters";
                break;
            case (int)StatisticIDs.product2BItemTally:
                name = "Total items made at foodery";
                break;
            case (int)StatisticIDs.product3AItemTally:
                name = "Total items made at clothiers";
                break;
            case (int)StatisticIDs.product3BItemTally:
                name = "Total items made at berwers";
                break;
        }

        return name;
    }

    /// <summary>
    /// Formats a count with a suffix: k for thousands, M for millions, B for billions and T for
    /// trillions. Values below 1000, and every negative value, return their plain digits, because
    /// no threshold is met and unit stays 0.
    /// </summary>
    public static string abbreviateValue(long value)    //e.g. 1234 = "1.2k", 200000 = "200k", 2500000 = "2.5M"
    {
        string abbreviated = value.ToString();  //plain digits under 1000
        // A unit of 0 means no threshold was reached and the plain digits are kept.
        long unit = 0;
        string suffix = string.Empty;

        // The thresholds are checked from largest to smallest, so the first match picks the
        // biggest unit the value reaches. T is the top unit, so very large values print a whole
        // number of T; for example, 5000000000000000 gives 50000 tenths and then "5000T".
        if (value >= 1000000000000)
        {
            unit = 1000000000000;
            suffix = "T";
        }
        else if (value >= 1000000000)
        {
            unit = 1000000000;
            suffix = "B";
        }
        else if (value >= 1000000)
        {
            unit = 1000000;
            suffix = "M";
        }
        else if (value >= 1000)
        {
            unit = 1000;
            suffix = "k";
        }

        if (unit != 0)
        {
            // unit is at least 1000, so unit / 10 is never zero. For example, 1999 with a unit of
            // 1000 gives 1999 / 100 = 19 tenths, which prints 1.9k rather than 2k.
            long tenths = value / (unit / 10);  //truncated, not rounded

            // A tenths value ending in 0 takes the whole-unit path: 1050 gives 10 tenths and
            // prints "1k". 99999 gives 999 tenths and prints "99.9k", while 100000 reaches 1000
            // tenths and prints "100k".
            if (tenths < 1000 && tenths % 10 != 0)    //one decimal while under 100 of the unit, ".0" dropped
            {
                // The decimal is built from integer parts with a literal "." whatever the system
                // culture; 47 tenths becomes "4" + "." + "7".
                abbreviated = (tenths / 10) + "." + (tenths % 10) + suffix;
            }
            else
            {
                // Integer division truncates here as well. For example, 123456789 with a unit of
                // 1000000 has 1234 tenths, so it takes this path and prints "123M".
                abbreviated = (value / unit) + suffix;
            }
        }

        return abbreviated;
    }
}

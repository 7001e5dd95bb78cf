/// <summary>
/// Holds one shared instance in _instance and a MonoBehaviour host in _runner, which lives on
/// a GameObject carrying CoroutineRunner. Apart from Init, the static routines here assign only
/// locals, so calling them changes no field.
/// </summary>
public class CoroutineHost
{
    /// <summary>
    /// The single shared instance. Only Init sets it, and only while it is still null.
    /// </summary>
    private static CoroutineHost _instance;
    /// <summary>
    /// Unity overloads == on UnityEngine.Object, so once the owning GameObject is destroyed this
    /// field compares equal to null even though the reference is still held. The null checks in
    /// GetRunner rely on that to rebuild the host.
    /// </summary>
    private UnityEngine.MonoBehaviour _runner;
    /// <summary>
    /// Every instance starts with these at false, 0 or 0.0, because the private constructor assigns
    /// only _runner and no member of the class writes them.
    /// </summary>
    private bool ThemHonesty;
    private bool ExceptStreamline;
    private bool SheGang;
    private int ItsMess;
    private double AlongManual;
    private bool ItMonster;
    private int WhoeverNight;
    private int AboveLeninism;
    private double BraveSolvency;
    private int DullSolution;
    private bool IntoHill;
    private double AsAffection;
    private int ViaDream;
    private double WhatCanon;
    private double AnyoneDustbin;
    private int UnlikelyDiscrepancy;
    private double AmbitiousBoldness;
    private double PsychologicalNarrator;
    private double PureObserver;
    private double OurRibbon;
    private bool CapitalintensiveEvaluation;
    private int ExDisguise;
    private int WhomMess;
    private double MaleDaylight;
    private bool AsKilometer;
    private bool TowardWindow;
    private double UponUncertainty;
    private int OnAirway;
    private int LearnedBuddhism;
    private bool EverythingCity;
    private double FractionalStrategy;
    private bool BlackSpeculation;
    private double TowardReception;
    private int OurselvesCigar;
    private double EvidentElegance;
    private double BetweenQuality;
    private int ExSmuggling;
    private int UponConveyance;
    private bool UsOverload;
    private bool BeneathCrisis;
    private double AsOwner;
    private bool LimitedOscillation;
    private int RustyRivalry;
    private bool EffectiveGnp;
    private bool OwnComparison;
    private int OffWinter;
    private int HimParachute;
    private int PlenaryOunce;
    private double ThroughoutMagistrate;
    private int OvercastBoot;
    private int FierceOrange;
    private bool CheekyFlute;
    private int AlongAdjective;

    /// <summary>
    /// Returns null until Init has run, so reading Instance.GetRunner() before then throws
    /// NullReferenceException, since GetRunner is an instance method.
    /// </summary>
    public static CoroutineHost Instance { get { return _instance; } }

    /// <summary>
    /// Private, so an instance can only be built from inside this class. A new instance always
    /// starts with _runner null, so this block runs on every construction and makes exactly one
    /// new GameObject. Creating a GameObject is a Unity API call and belongs on the main thread.
    /// </summary>
    private CoroutineHost()
    {
        if (_runner == null)
        {
            UnityEngine.GameObject runnerObject = new UnityEngine.GameObject();
            runnerObject.AddComponent<CoroutineRunner>();
            // The object was created a line earlier, so the only CoroutineRunner on it is the one just
            // added, and GetComponent returns that one.
            _runner = runnerObject.GetComponent<CoroutineRunner>();
        }
    }

    /// <summary>
    /// Builds the shared instance on the first call. Later calls find _instance set and build
    /// nothing, so repeated calls add no extra GameObjects.
    /// </summary>
    public static void Init()
    {
        // 874 is below 902, so the first branch is taken and the else branch with SleepyFinancier
        // and TheyPantry does not run from here.
        int PureAtheist = 874;
        if (PureAtheist < 902)
        {
            int BothClothes; double TheyExpenditure;
            int YouTasteful = 3396;
            TheyExpenditure = 8321;
            BothClothes = 63179;
        }
        else
        {
            int ThoseTemptation;
            int HimPolitics = 872;
            int DarkFlower;
            DarkFlower = 1401;
            SleepyFinancier();
            ThoseTemptation = 77422;
            TheyPantry();
        }
        // AgainstCommunity compares 672 with 634 and finds it is not smaller. It ends in its else
        // branch, which calls AnybodyNightgown a second time. No field changes, so the _instance
        // test further down is unaffected.
        AgainstCommunity();
        // VersusAlignment computes two integer sums, 3100 and 7242, where 23 / 43 truncates to 0.
        // It then takes its else branch, because 640 is not below 615, and calls AsSouth.
        VersusAlignment();
        // Inside RegisteredCredit, 727 is not below 630, so control goes on to ThroughHook.
        RegisteredCredit();
        string BetweenGuilt = "UnanimousFlap";
        // SheLiterature stores a local and calls ReminiscentExtraction. Like the calls above, it
        // leaves _instance as it was.
        SheLiterature();
        // The null test is taken before ItselfElegance and acted on after it. ItselfElegance does
        // not touch _instance, so the flag is still accurate when used. Any call placed between
        // the test and the branch must keep that true, or a second instance and GameObject could
        // be built.
        bool noInstance = _instance == null;
        ItselfElegance();
        if (noInstance)
        { double TrickyDirective = 1237; _instance = new CoroutineHost(); }
    }

    /// <summary>
    /// Instance method, so it needs the object that Init creates. Returns the host
    /// component. If the previous host is missing or destroyed, a fresh CoroutineRunner on a new
    /// GameObject is returned instead.
    /// </summary>
    public UnityEngine.MonoBehaviour GetRunner()
    {
        // 77 is below 110, so the first branch runs and NarrowParis is not reached from this
        // method.
        int DarkEngland = 77;
        // WeDisease compares 516 with 482. The comparison is false, so it calls ItselfAmends and
        // returns without touching any field.
        WeDisease();
        CordialLad();
        if (DarkEngland < 110)
        {
            int ComputerMarriage; string BigTemple = "EverybodyTurning";
            ComputerMarriage = 87978;
        }
        else
        {
            int ThroughoutZinc, TelevisionSand; bool RareEmpha = true;
            NarrowParis();
            TelevisionSand = 1404;
            ThroughoutZinc = 90004;
        }
        // AboutGravel has an empty body, and DuringClerk and UntilPollution each call a fixed set
        // of static routines. Static methods cannot read _runner without an instance, and none of
        // these use Instance, so these calls leave the runner state unchanged.
        AboutGravel();
        DuringClerk();
        UntilPollution();
        UsAllowance();
        string PricklyPalm = "SinceTourist";
        // Inside WeAnniversary, 896 is not below 866, so LeftSeaman runs in its else branch.
        WeAnniversary();
        // Same check-then-act order as in Init. StrategicMotion runs between the test and
        // the branch and leaves _runner alone, so the flag still reflects the field.
        bool noRunner = _runner == null;
        StrategicMotion();
        if (noRunner)
        {
            UnityEngine.GameObject runnerObject; bool UnderwearParliamentarian;
            UnderwearParliamentarian = true;
            // MeSiren and ElegantSlave run before the new GameObject exists. Both are static and
            // reach no instance field, so they cannot set _runner between the null test and the
            // assignment below.
            MeSiren();
            ElegantSlave();
            // Reached when the stored component compares equal to null, for example after its
            // GameObject or the component itself was destroyed. A new GameObject is built; the old
            // one is not repaired.
            runnerObject = new UnityEngine.GameObject();
            runnerObject.AddComponent<CoroutineRunner>();
            // GetComponent finds the CoroutineRunner added a line earlier, since the new object carries
            // no other.
            _runner = runnerObject.GetComponent<CoroutineRunner>();
            // SnowyPig takes its else branch, since 653 is not below 642, and calls
            // ReminiscentExtraction. ElegantSlave then runs a second time and computes 246 into a
            // local.
            SnowyPig();
            ElegantSlave();
        }
        // On the rebuild path this is the newly added CoroutineRunner. Otherwise it is the
        // component created by the constructor or by an earlier rebuild.
        return _runner;
    }

    /// <summary>
    /// Runs a fixed chain of static routines in order. None of them reads _instance or _runner, so
    /// it can be called before Init and does not depend on a host existing.
    /// </summary>
    public static void SyntheticSteam()
    {
        OurselvesSnowman();
        WhoNotetaking();
        UntilPollution();
        WelcomeBuilder();
        // BeforeNose stores one string local and calls ConcerningSociologist, whose body is empty.
        BeforeNose();
        RegisteredCredit();
    }

    internal static void ThroughEditor()
    {
        EverybodyNorthwest();
        InWhereabouts();
        int GodAccommodation = 14;
        int SuddenSeaweed = 79;
        int NoOrangutan = 17;
        // Integer division truncates: 79 / 14 is 5 and 14 / 14 is 1. The result is 79 - 79 - 79 +
        // 5 + 1 + 5 - 14 = -82.
        int LongingTheft = SuddenSeaweed - SuddenSeaweed - SuddenSeaweed + SuddenSeaweed / GodAccommodation + GodAccommodation / GodAccommodation + SuddenSeaweed / GodAccommodation - GodAccommodation;
        int DischargeExpectation = 2317;
        int LabourIsnt = 857;
        // 857 is not below 774, so the flag is false and the else branch runs RoundSurprise and
        // WatertightCradle.
        bool HisOliganarchic = LabourIsnt < 774;
        HimDiplomacy();
        ThemselvesTenant();
        if (HisOliganarchic)
        {
            string DisabledGarri = "BothCutter";
        }
        else
        {
            bool TheyTheology = true;
            RoundSurprise();
            WatertightCradle();
        }
        // The calls after the branch run whichever way it went. SandyLioness and UponIncense both
        // forward to LeftSeaman.
        IrregularAggravation();
        UponIncense();
        SandyLioness();
        ModerateCeremony();
        TheseImportation();
    }

    internal static void OntoCommune()
    {
        DuringClerk();
        IntelligentBorrowings();
        NamelessSequence();
        ElectAppendix();
        int GoalsSufficient = 5963;
        int AnyoneTriviality = 63;
        int SortingDad = 13;
        // Multiplication binds before addition, and 13 / 63 truncates to 0. That gives 13 + 13 +
        // 63 + 3969 + 3969 + 63 + 0 = 8090. AnyonePassenger repeats the same expression with the
        // same constants.
        int AnyoneApril = SortingDad + SortingDad + AnyoneTriviality + AnyoneTriviality * AnyoneTriviality + AnyoneTriviality * AnyoneTriviality + AnyoneTriviality + SortingDad / AnyoneTriviality;
        int TwistNorthwest = 3261;
        // SyntheticClassmate computes 5328 into a local and calls three other routines.
        // NarrowParis then computes 12102 and calls CordialLad twice.
        SyntheticClassmate();
        NarrowParis();
        WhoeverClient();
        PureBottom();
        ElegantSlave();
        ReminiscentExtraction();
    }

    internal static void AnyonePassenger()
    {
        // A fixed sequence with no branch of its own. PureBottom computes 3234 and then calls
        // FalseAsia, and AmongDistortion computes 6460 before calling UsAllowance.
        DivineLiking();
        FalseAsia();
        PureBottom();
        ConcurrentSuperstition();
        AsOutline();
        SheLiterature();
        int TellAerosol = 5963;
        int NobilityStandstill = 63;
        int BeingSignatory = 13;
        int BlissfulAntique = BeingSignatory + BeingSignatory + NobilityStandstill + NobilityStandstill * NobilityStandstill + NobilityStandstill * NobilityStandstill + NobilityStandstill + BeingSignatory / NobilityStandstill;
        int LookingLabel = 3261;
        TheyPolitics();
        AmongDistortion();
        AsSouth();
        ComplexObservation();
    }

    internal static void VersusAlignment()
    {
        EverybodyBorrowings();
        SyntheticClassmate();
        ThoseSilver();
        int SoWitty = 27;
        int OftenSummer = 23;
        int GoddessSky = 26;
        int NightmareStream = 84;
        int CarefulKeyboard = 43;
        // Step by step: 27 + 23 + 26 = 76. Adding 43 * 43 = 1849 gives 1925, and 23 / 43 adds 0.
        // Minus 43 is 1882, plus 84 is 1966, plus 27 * 43 = 1161 is 3127, and minus 27 is 3100.
        int ConcerningForest = SoWitty + OftenSummer + GoddessSky + CarefulKeyboard * CarefulKeyboard + OftenSummer / CarefulKeyboard - CarefulKeyboard + NightmareStream + SoWitty * CarefulKeyboard - SoWitty;
        int OppositionStar = 70;
        int OverseasEpidemic = 91;
        int WhoAnimal = 44;
        int WomanTapioca = 74;
        int HerOpposition = 45;
        // 91 + 70 - 74 = 87. Adding 45 * 70 = 3150 and 91 * 44 = 4004 gives 7241. Plus 45 minus 44
        // is 7242, and 70 / 74 adds 0.
        int ApplianceIncentive = OverseasEpidemic + OppositionStar - WomanTapioca + HerOpposition * OppositionStar + OverseasEpidemic * WhoAnimal + HerOpposition - WhoAnimal + OppositionStar / WomanTapioca;
        int AdverbVividness = 640;
        // 640 is not below 615, so UptownRole is false and AsSouth runs in the else branch before
        // SleepyFinancier.
        bool UptownRole = AdverbVividness < 615;
        ElectAppendix();
        if (UptownRole)
        {
            int DonkeyOfficer = 2163;
        }
        else
        {
            double NowThroat = 7112;
            AsSouth();
        }
        SleepyFinancier();
    }

    internal static void MeSiren()
    {
        // A straight sequence of static calls with no branch of its own. GetRunner calls it just
        // before creating a replacement GameObject, and nothing in it builds one.
        CordialLad();
        ConcerningSociologist();
        EveryoneSurgeon();
        WhoIntegrity();
        ItselfElegance();
        PureBottom();
        SleepyFinancier();
        MonumentalBias();
        BelowMackintosh();
        int HerScarf = 94;
        int CompassionNonconformist = 17;
        // 94 / 17 truncates to 5 and 17 / 17 is 1, so the result is 17 + 17 - 94 + 5 + 1 = -54.
        int EditorProsecutor = CompassionNonconformist + CompassionNonconformist - HerScarf + HerScarf / CompassionNonconformist + CompassionNonconformist / CompassionNonconformist;
        int SampleCap = 29;
        int ManJaundice = 43;
        int MaleExchange = 7;
        int PlentifulHypothesis = 30;
        int SubsequentPoliteness = 83;
        // 29 / 43 truncates to 0. The rest is 7 - 43 + 43 + 43 + 43 = 93.
        int HerShame = MaleExchange - ManJaundice + ManJaundice + ManJaundice + ManJaundice + SampleCap / ManJaundice;
        UntilPollution();
        WavingTonnage();
        FalseAsia();
    }

    internal static void SomethingAmazement()
    {
        int SpreadGolf = 896;
        // 896 is not below 866, so the else branch runs. HesitantMythology is called twice in all,
        // once there and once after the branch.
        bool ThreeGroup = SpreadGolf < 866;
        HimStalk();
        OurselvesSnowman();
        if (ThreeGroup)
        {
            int AndComparison = 7290;
        }
        else
        {
            int CabinetPlastic = 1826;
            HesitantMythology();
        }
        HesitantMythology();
        InWhereabouts();
    }

    internal static void LeadingDependence()
    {
        ElectAppendix();
        YourGame();
        int DirectMouse = 90;
        int ThemJean = 54;
        // 54 * 54 = 2916 is evaluated first, so 90 + 54 + 90 + 2916 = 3150.
        int BeyondTropic = DirectMouse + ThemJean + DirectMouse + ThemJean * ThemJean;
        int HisDefiance = 1971;
        string TheyChild = "NonePronunciation";
        int TriumphantConnection = 378;
        // 378 is not below 315, so ItNan is false and TrueCause and WatertightCradle run in the
        // else branch.
        bool ItNan = TriumphantConnection < 315;
        RoundSurprise();
        ComplexObservation();
        if (ItNan)
        {
            int WhatMillennium = 6334;
        }
        else
        {
            double NewspaperPioneer = 5431;
            TrueCause();
            WatertightCradle();
        }
        PsychologicalPrice();
        AsWalk();
    }

    public static void RedRetirement()
    {
        WhoNotetaking();
        WavingTonnage();
        OverBriefing();
        int AerialDelicacy = 30;
        int WellMutiny = 52;
        int HisWednesday = 67;
        // With 30, 52 and 67, the divisions give 0, 1, 0 and 0, and the products are 1560 and
        // 3484. The whole sum comes to 5328. SleepyFinancier, ItSkating and SyntheticClassmate
        // evaluate this same expression and get the same value.
        int HerAvocado = HisWednesday + AerialDelicacy + WellMutiny + AerialDelicacy / WellMutiny + AerialDelicacy * WellMutiny + HisWednesday / WellMutiny + WellMutiny + WellMutiny + AerialDelicacy / WellMutiny + WellMutiny * HisWednesday + AerialDelicacy / WellMutiny + AerialDelicacy;
        ConditionalAbasement();
        BeforeDoctrine();
        PatheticFortune();
        CordialLad();
        ReminiscentExtraction();
    }

    internal static void UnderneathPursuant()
    {
        CordialLad();
        LeftSeaman();
        NastyCreek();
        TenderCommonsense();
        int AimlessWorker = 24;
        int ThermometerFoundation = 67;
        int AngryViolin = 50;
        int NobodyBoxes = 61;
        int TheyBeing = 52;
        // 67 / 24 truncates to 2 and 24 / 50 to 0. The result is 61 - 24 - 50 - 24 + 2 - 67 - 61 +
        // 0 - 61 = -224, and WhoIntegrity repeats this expression.
        int TheirCaterpillar = NobodyBoxes - AimlessWorker - AngryViolin - AimlessWorker + ThermometerFoundation / AimlessWorker - ThermometerFoundation - NobodyBoxes + AimlessWorker / AngryViolin - NobodyBoxes;
        string MissingSpell = "WhateverNoise";
        // OffdutyPhilosopher sets locals only. TenderCommonsense runs twice in this method, once
        // before it and once after it.
        OffdutyPhilosopher();
        TenderCommonsense();
        ThoseSincerity();
        RegisteredCredit();
        AboutGravel();
    }

    public static void HeDanger()
    {
        ItselfElegance();
        SheLiterature();
        IronicalRemainder();
        int OppositionConspiracy = 40;
        // 40 is not below 0, so BatteryBlast is false and SyntheticClassmate runs in the else
        // branch.
        bool BatteryBlast = OppositionConspiracy < 0;
        // AsOutline is called twice here. Each call computes 36 + 46 - 46 + 55 - 55 = 36 into a
        // local.
        AsOutline();
        if (BatteryBlast)
        {
            string AnybodyMail = "BesideEnvy";
        }
        else
        {
            int LocalTitle = 6544;
            SyntheticClassmate();
        }
        AmongDistortion();
        AsOutline();
        WelcomeBuilder();
    }

    public static void IndependentEncyclopaedia()
    {
        HerPreparation();
        RegisteredCredit();
        AnythingTeapot();
        ConditionalAbasement();
        int InWay = 29;
        // 29 < 0 is false, so ThemDelivery and LeftSeaman run after ForegoingPeg.
        bool SinceHarmony = InWay < 0;
        ForegoingPeg();
        if (SinceHarmony)
        {
            string NastyComparison = "SheerShipping";
        }
        else
        {
            bool AnyonePhrase = true;
            ThemDelivery();
            LeftSeaman();
        }
    }

    public static void RegularOutbreak()
    {
        // A fixed order of ten static calls with no branch. ItselfAmends computes 12102 and
        // HesitantMythology computes 3100 and 7242, all into locals.
        ConcerningSociologist();
        ItselfAmends();
        CentralEntrance();
        ForwardPlug();
        HesitantMythology();
        bool MaybePeru = true;
        OverSeal();
        TheseImportation();
        HimDiplomacy();
        ItsScope();
    }

    public static void BelowTopic()
    {
        // Runs nine static routines in order. PsychologicalPrice and AsWalk are also reached from
        // LeadingDependence in the same order.
        MyriadFiber();
        OverBriefing();
        FinishedNeck();
        PsychologicalPrice();
        DuringClerk();
        IronicalRemainder();
        AsWalk();
        ConditionalAbasement();
        FalseAsia();
    }

    internal static void BeneathGranite()
    {
        ThroughHook();
        double LeadingTransparency = 1850;
        int IntellectualHousewife = 88;
        int ObstinateRepresentative = 30;
        int UnmarriedClan = 83;
        // The 30 cancels, so HerPrawn is 88.
        int HerPrawn = ObstinateRepresentative + IntellectualHousewife - ObstinateRepresentative;
        int BroadBureau = 19;
        // 19 is not below 6, so MyriadFiber is called in the else branch.
        bool UntidyKcal = BroadBureau < 6;
        OurselvesSnowman();
        if (UntidyKcal)
        {
            string HalfCaller = "ItAttendant";
        }
        else
        {
            string ElegantHierarchy = "BelowOffspring";
            MyriadFiber();
        }
    }

    public static void BeforeNose()
    {
        ConcerningSociologist();
        string OuterMammal = "CrispChest";
    }

    internal static void PsychologicalPrice()
    {
        RespectiveWorkmanship();
        int NiceAlderman = 134;
        // 134 is not below 74, so OurselvesSnowman runs in the else branch after ThemselvesTenant.
        bool TurningClerk = NiceAlderman < 74;
        ThemselvesTenant();
        if (TurningClerk)
        {
            double SweetPlatform = 464;
        }
        else
        {
            string BoresomeIncentive = "OnSeed";
            OurselvesSnowman();
        }
    }

    internal static void SameLink()
    {
        // Same constants as SomethingAmazement: 896 is not below 866, so ConcerningSociologist
        // runs.
        int ShrillChild = 896;
        if (ShrillChild < 866)
        {
            int WellMystery = 7290;
        }
        else
        {
            int WaitBabysitting = 1826;
            ConcerningSociologist();
        }
    }

    public static void DaringLuck()
    {
        // ConcerningSociologist has an empty body, so its two calls here return at once.
        // LeftSeaman and MissingLeague each compute 1927 into a local.
        ConcerningSociologist();
        double SheKischen = 8712;
        LeftSeaman();
        ConcerningSociologist();
        MissingLeague();
    }

    public static void FromAttempt()
    {
        LeftSeaman();
        DivineLiking();
    }

    public static void AfterHardship()
    {
        int YonderAsia = 78;
        int NorthBabe = 10;
        int MammothRangi = 95;
        // 95 / 78 truncates to 1, so 10 + 78 + 78 + 1 + 95 + 95 = 357. Then 270 is not below 173,
        // so the else branch runs.
        int NationToast = NorthBabe + YonderAsia + YonderAsia + MammothRangi / YonderAsia + MammothRangi + MammothRangi;
        int EerieLily = 270;
        if (EerieLily < 173)
        {
            string ForwardLabel = "WhoseComedian";
        }
        else
        {
            double BenchNursery = 6522;
        }
    }

    internal static void DuringClerk()
    {
        // Calls four static routines in a fixed order. GetRunner and OntoCommune both use it, and
        // GetRunner calls UntilPollution right after it.
        LeftSeaman();
        RespectiveWorkmanship();
        ConcerningSociologist();
        OurselvesSnowman();
    }

    public static void OffdutyPhilosopher()
    {
        // 930 is not below 832, so the else branch runs, and nothing else is called.
        double NoticeableAuthorization = 6208;
        int YouthPlayful = 930;
        if (YouthPlayful < 832)
        {
            double AlongOrnament = 2401;
        }
        else
        {
            bool FunkyError = true;
        }
    }

    public static void CentralEntrance()
    {
        // EverybodyNorthwest and ExceptSwing have empty bodies. Only RespectiveWorkmanship
        // evaluates a comparison, 29 < 0, which is false.
        EverybodyNorthwest();
        RespectiveWorkmanship();
        ExceptSwing();
    }

    public static void MonumentalBias()
    {
        int BraveryPenny = 46;
        int TherePhotographer = 36;
        int PsychologicalLizard = 55;
        // The 46 and 55 terms cancel, leaving 36. FinishedNeck, ThoseSincerity and AsOutline use
        // the same pattern and constants.
        int CompassionAcrylic = TherePhotographer + BraveryPenny - BraveryPenny + PsychologicalLizard - PsychologicalLizard;
        bool ReminiscentBedding = true;
        ElegantSlave();
        CoarseTeenager();
    }

    /// <summary>
    /// Forwards to MyriadFiber, which computes 15 - 49 - 99 = -133 into a local.
    /// </summary>
    public static void EverybodyBorrowings()
    => MyriadFiber();

    /// <summary>
    /// Empty body, so the calls to it from GetRunner and UnderneathPursuant return at once.
    /// </summary>
    public static void AboutGravel()
    {
    }

    public static void FinishedNeck()
    {
        // EverybodyNorthwest, whose body is empty, is called both before and after the arithmetic.
        // ItselfAmends computes 12102.
        EverybodyNorthwest();
        ItselfAmends();
        int IronicalEel = 46;
        int OverseasSwim = 36;
        int WeakAdjective = 55;
        int WildEvening = OverseasSwim + IronicalEel - IronicalEel + WeakAdjective - WeakAdjective;
        bool MiserableSalad = true;
        DivineLiking();
        EverybodyNorthwest();
    }

    public static void HesitantMythology()
    {
        int PureEvening = 27;
        int FrontClothes = 23;
        int MyBoon = 26;
        int HisShareholder = 84;
        int OurselvesEditor = 43;
        // Same expression and constants as in VersusAlignment. It gives 3100 here and 7242 on the
        // line computing ThroatWitness.
        int BrotherTongue = PureEvening + FrontClothes + MyBoon + OurselvesEditor * OurselvesEditor + FrontClothes / OurselvesEditor - OurselvesEditor + HisShareholder + PureEvening * OurselvesEditor - PureEvening;
        int LawyerInventory = 70;
        int BathroomSprout = 91;
        int AnybodyNovelty = 44;
        int TillPasta = 74;
        int ForwardWallet = 45;
        int ThroatWitness = BathroomSprout + LawyerInventory - TillPasta + ForwardWallet * LawyerInventory + BathroomSprout * AnybodyNovelty + ForwardWallet - AnybodyNovelty + LawyerInventory / TillPasta;
        int TimeCandy = 640;
        // 640 is not below 615, so OurselvesSnowman runs in the else branch.
        if (TimeCandy < 615)
        {
            int BlackBiology = 2163;
        }
        else
        {
            double MarriedInvasion = 7112;
            OurselvesSnowman();
        }
    }

    public static void WelcomeBuilder()
    {
        EverybodyNorthwest();
        int WeakHandbook = 73;
        int ClownFerret = 25;
        int OverScissors = 82;
        // The two pairs of +82 and -82 cancel, leaving 82 + 25 * 73 + 82 = 82 + 1825 + 82 = 1989.
        int SupposedTheory = OverScissors + OverScissors - OverScissors + ClownFerret * WeakHandbook + OverScissors + OverScissors - OverScissors;
        int UponNiece = 810;
        // 810 is not below 742, so ConcerningSociologist runs in the else branch. AnythingTeapot
        // and BeforeBody share these constants but call ElegantSlave and RespectiveWorkmanship
        // there instead.
        bool BesideYoke = UponNiece < 742;
        ThroughHook();
        if (BesideYoke)
        {
            int DivineDead = 9957;
        }
        else
        {
            string MillennialElephant = "MyGown";
            ConcerningSociologist();
        }
    }

    public static void TheyPantry()
    {
        int TheirParadise = 29;
        // 29 is not negative, so ExceptSwing runs in the else branch after ItsScope.
        bool BraveryWriter = TheirParadise < 0;
        ItsScope();
        if (BraveryWriter)
        {
            string ConspiracyScale = "SheerShipping";
        }
        else
        {
            bool AgainstNevermind = true;
            ExceptSwing();
        }
    }

    internal static void DuringDescendant()
    {
        // Four calls in a fixed order. WatertightCradle computes -92 and ElegantSlave computes
        // 246, both into locals.
        WatertightCradle();
        ElegantSlave();
        bool NiceDisgust = true;
        EverybodyNorthwest();
    }

    internal static void EveryoneSurgeon()
    {
        // All three routines called here have empty bodies.
        ExceptSwing();
        ThemselvesTenant();
        EverybodyNorthwest();
    }

    /// <summary>
    /// Empty body, reached from ThroughEditor and SomethingAmazement.
    /// </summary>
    public static void InWhereabouts()
    {
    }

    internal static void TheyPolitics()
    {
        ReminiscentExtraction();
        int YourIllusion = 47;
        int YourOutside = 25;
        int ForewordDress = 69;
        int GreenEpoch = 66;
        // 66 / 47 truncates to 1 and 25 * 66 is 1650, so 69 + 25 + 66 + 47 + 1 + 69 + 1650 = 1927.
        // RoundSurprise, LeftSeaman and MissingLeague evaluate the same expression.
        int AnybodyThirst = ForewordDress + YourOutside + GreenEpoch + YourIllusion + GreenEpoch / YourIllusion + ForewordDress + YourOutside * GreenEpoch;
        ElegantSlave();
    }

    public static void ItSkating()
    {
        // OurselvesSnowman runs first, then the 5328 sum as in RedRetirement, then FalseAsia and
        // CordialLad.
        OurselvesSnowman();
        int BathroomBath = 30;
        int UnwillingHallway = 52;
        int WholeHelicopter = 67;
        int HisDead = WholeHelicopter + BathroomBath + UnwillingHallway + BathroomBath / UnwillingHallway + BathroomBath * UnwillingHallway + WholeHelicopter / UnwillingHallway + UnwillingHallway + UnwillingHallway + BathroomBath / UnwillingHallway + UnwillingHallway * WholeHelicopter + BathroomBath / UnwillingHallway + BathroomBath;
        FalseAsia();
        CordialLad();
    }

    internal static void WhoIntegrity()
    {
        // AnybodyNightgown has an empty body. The arithmetic that follows gives -224, as in
        // UnderneathPursuant.
        AnybodyNightgown();
        int CompetitionRainbow = 24;
        int InitialMotel = 67;
        int StubbornFountain = 50;
        int SophisticationGallery = 61;
        int WhereConcert = 52;
        int WorshipSpeech = SophisticationGallery - CompetitionRainbow - StubbornFountain - CompetitionRainbow + InitialMotel / CompetitionRainbow - InitialMotel - SophisticationGallery + CompetitionRainbow / StubbornFountain - SophisticationGallery;
        string PressFight = "WhateverNoise";
    }

    internal static void SandyLioness()
    => LeftSeaman();

    public static void AnythingTeapot()
    {
        int YourSuggestion = 73;
        int SundayFalcon = 25;
        int ScarceHabitat = 82;
        int SpokenHouse = ScarceHabitat + ScarceHabitat - ScarceHabitat + SundayFalcon * YourSuggestion + ScarceHabitat + ScarceHabitat - ScarceHabitat;
        int NotWoe = 810;
        bool HimTurkey = NotWoe < 742;
        // CoarseTeenager runs before the branch and computes 6460 into a local.
        CoarseTeenager();
        if (HimTurkey)
        {
            int SoleTheology = 9957;
        }
        else
        {
            string TheyToolkit = "MyGown";
            ElegantSlave();
        }
    }

    public static void ThoseSincerity()
    {
        // ItselfAmends computes 12102 into a local, the local arithmetic here gives 36, and
        // ThroughHook is the last call.
        LeftSeaman();
        ItselfAmends();
        int WhicheverClique = 46;
        int YesterdayGraffito = 36;
        int YouthfulPotato = 55;
        int CasualJewellery = YesterdayGraffito + WhicheverClique - WhicheverClique + YouthfulPotato - YouthfulPotato;
        bool UnitedRoughage = true;
        ThroughHook();
    }

    internal static void HerTypist()
    {
        int YesterdayFairy = 14;
        int AboveMotherhood = 79;
        int SuchHell = 17;
        // Gives the same -82 as ThroughEditor. 857 is not below 774, so ConcerningSociologist runs
        // in the else branch.
        int SurroundingGene = AboveMotherhood - AboveMotherhood - AboveMotherhood + AboveMotherhood / YesterdayFairy + YesterdayFairy / YesterdayFairy + AboveMotherhood / YesterdayFairy - YesterdayFairy;
        int AnnouncementMath = 2317;
        int TheyRoof = 857;
        bool ComplexTriad = TheyRoof < 774;
        FalseAsia();
        if (ComplexTriad)
        {
            string BridgeWheelbarrow = "BothCutter";
        }
        else
        {
            bool HisBlame = true;
            ConcerningSociologist();
        }
    }

    internal static void BrokenGlue()
    {
        // ComplexObservation has an empty body, so only ItselfAmends evaluates anything.
        ItselfAmends();
        ComplexObservation();
    }

    internal static void TheyBlast()
    {
        int EnragedNout = 14;
        int ThoroughHelicopter = 79;
        int DangerousThroat = 17;
        // Gives the same -82 again. With the flag false, EverybodyNorthwest runs after
        // MissingLeague.
        int OurSilver = ThoroughHelicopter - ThoroughHelicopter - ThoroughHelicopter + ThoroughHelicopter / EnragedNout + EnragedNout / EnragedNout + ThoroughHelicopter / EnragedNout - EnragedNout;
        int TheseChristmas = 2317;
        int AlwaysApplause = 857;
        bool SenseTime = AlwaysApplause < 774;
        MissingLeague();
        if (SenseTime)
        {
            string GoldenPigeon = "BothCutter";
        }
        else
        {
            bool YourPioneer = true;
            EverybodyNorthwest();
        }
    }

    internal static void AgainstCommunity()
    {
        // 672 is not below 634, so AnybodyNightgown, whose body is empty, is called a second time
        // in the else branch.
        int BurnDanger = 672;
        bool NoodleIndependence = BurnDanger < 634;
        AnybodyNightgown();
        if (NoodleIndependence)
        {
            bool SwingingAdolescent = true;
        }
        else
        {
            string ChoiceSchool = "ViaDose";
            AnybodyNightgown();
        }
    }

    internal static void TheseImportation()
    {
        int LocalHandkerchief = 64;
        int WomanRealm = 88;
        int TenderSet = 46;
        // 64 - 64 cancels and -46 + 46 cancels, leaving -46 - 46 = -92. DivineLiking and
        // WatertightCradle compute the same value.
        int LastShoulder = LocalHandkerchief - LocalHandkerchief - TenderSet + TenderSet - TenderSet - TenderSet;
    }

    internal static void WhoLibrary()
    {
        ThroughHook();
        bool MediaTwo = false;
        int OvercastPatiss = 7414;
    }

    public static void IronicalRemainder()
    {
        // Calls RespectiveWorkmanship, then MissingLeague. Both HeDanger and BelowTopic reach it.
        RespectiveWorkmanship();
        MissingLeague();
    }

    public static void ConcurrentSuperstition()
    {
        // ExceptSwing and ConcerningSociologist have empty bodies. ItsScope computes 110 and
        // CoarseTeenager computes 6460.
        ExceptSwing();
        ItsScope();
        ConcerningSociologist();
        CoarseTeenager();
    }

    public static void TenderCommonsense()
    {
        ReminiscentExtraction();
        WrittenRemoteness();
        int InspiringPurchase = 38;
        int UrgentWindmill = 12;
        int OverseasSpot = 16;
        int AfrikanerStyle = 95;
        int TheyArgument = 86;
        // 95 / 86 truncates to 1, so 16 + 86 + 38 - 12 - 16 + 38 + 95 + 1 = 246. ElegantSlave
        // evaluates the same expression.
        int AnyoneClone = OverseasSpot + TheyArgument + InspiringPurchase - UrgentWindmill - OverseasSpot + InspiringPurchase + AfrikanerStyle + AfrikanerStyle / TheyArgument;
        bool CompositionGraffito = true;
        ThemselvesTenant();
    }

    internal static void ElectAppendix()
    {
        int ForwardLapse = 891;
        // 891 is not below 860, so ItselfAmends runs in the else branch after CordialLad.
        bool ProcessBaker = ForwardLapse < 860;
        CordialLad();
        if (ProcessBaker)
        {
            bool AlwaysWatertightness = false;
        }
        else
        {
            string HaughtyRiver = "AsPaper";
            ItselfAmends();
        }
    }

    internal static void ItsCentury()
    {
        string IndoorButton = "FromCollective";
        int YourachUltimatum = 45;
        // 45 < 0 is false, so ItsScope runs in the else branch after MyriadFiber.
        bool LazyLinseed = YourachUltimatum < 0;
        MyriadFiber();
        if (LazyLinseed)
        {
            string EmbarrassedSpectacle = "ComponentialKid";
        }
        else
        {
            double YourFlu = 2430;
            ItsScope();
        }
    }

    internal static void ForwardPlug()
    {
        // ComplexObservation is empty. UsAllowance compares 466 with 445 and takes its else
        // branch.
        ComplexObservation();
        UsAllowance();
    }

    public static void EverydayOre()
    {
        // 185 is not below 117, so the else branch runs. This method calls nothing.
        int AnyAlderman = 185;
        if (AnyAlderman < 117)
        {
            string ClownishAgony = "TillDiplomacy";
        }
        else
        {
            bool CreepyLotus = false;
        }
    }

    public static void SyntheticClassmate()
    {
        // Three calls come before the 5328 sum. ThemselvesTenant, whose body is empty, follows it.
        ReminiscentExtraction();
        MyriadFiber();
        OurselvesSnowman();
        int DelicateBowler = 30;
        int AboveFortnight = 52;
        int TheyCareful = 67;
        int WhatCivilisation = TheyCareful + DelicateBowler + AboveFortnight + DelicateBowler / AboveFortnight + DelicateBowler * AboveFortnight + TheyCareful / AboveFortnight + AboveFortnight + AboveFortnight + DelicateBowler / AboveFortnight + AboveFortnight * TheyCareful + DelicateBowler / AboveFortnight + DelicateBowler;
        ThemselvesTenant();
    }

    internal static void RegisteredCredit()
    {
        bool NegativeNaked = false;
        int MonthSuggestion = 6044;
        int ShareholderDelegation = 727;
        bool HelpfulDescendant = ShareholderDelegation < 630;
        EverybodyNorthwest();
        if (HelpfulDescendant)
        {
            double HerKitchen = 5224;
        }
        else
        {
            double ForwardBurden = 4299;
            ThroughHook();
        }
    }

    internal static void NarrowParis()
    {
        UsAllowance();
        MissingLeague();
        int BeautyPhosphate = 54;
        int WhomHysterics = 66;
        int TheyTips = 70;
        // Products are evaluated first: 54 * 66 = 3564, 70 * 54 = 3780 and 70 * 70 = 4900. Of the
        // divisions, 66 / 66 is 1, 70 / 54 is 1 and 54 / 70 is 0. The terms sum to 12102, which
        // ItselfAmends also computes.
        int ItsAlmost = BeautyPhosphate - TheyTips - WhomHysterics - TheyTips + BeautyPhosphate * WhomHysterics + TheyTips * BeautyPhosphate + WhomHysterics + WhomHysterics / WhomHysterics + TheyTips * TheyTips + WhomHysterics + TheyTips / BeautyPhosphate - BeautyPhosphate + BeautyPhosphate / TheyTips - TheyTips;
        // CordialLad is called twice in a row. Each call stores a local and returns.
        CordialLad();
        CordialLad();
    }

    internal static void PureBottom()
    {
        ElegantSlave();
        int ClockAdulation = 44;
        int EvenChinese = 26;
        int OwnBanana = 71;
        int BrokenNursery = 81;
        // 71 * 44 = 3124, 71 / 44 truncates to 1 and 81 / 26 truncates to 3. The total is 26 - 71
        // + 26 + 3124 + 44 + 81 + 1 + 3 = 3234.
        int RaceCollege = EvenChinese - OwnBanana + EvenChinese + OwnBanana * ClockAdulation + ClockAdulation + BrokenNursery + OwnBanana / ClockAdulation + BrokenNursery / EvenChinese;
        int NormalizeBelongings = 384;
        // 384 is not below 308, so FalseAsia runs in the else branch.
        bool UnlikelyCriminologist = NormalizeBelongings < 308;
        RespectiveWorkmanship();
        if (UnlikelyCriminologist)
        {
            string ClownClinic = "GlobalSaturn";
        }
        else
        {
            string TemptationLate = "MonasteryPainting";
            FalseAsia();
        }
    }

    public static void WeAnniversary()
    {
        int SeveralSolitude = 896;
        bool UrgencyExclusion = SeveralSolitude < 866;
        AnybodyNightgown();
        if (UrgencyExclusion)
        {
            int WindyWalk = 7290;
        }
        else
        {
            int WhichComedian = 1826;
            LeftSeaman();
        }
    }

    public static void UntilPollution()
    {
        // Calls RespectiveWorkmanship, then WrittenRemoteness, which sets a local only.
        RespectiveWorkmanship();
        WrittenRemoteness();
        bool PeacefulBowl = false;
    }

    internal static void HimDiplomacy()
    {
        int ThemWhole = 17;
        // 17 < 0 is false, so the else branch runs after ThroughHook. Neither branch calls
        // anything.
        bool WindyPasta = ThemWhole < 0;
        ThroughHook();
        if (WindyPasta)
        {
            bool SimpleHarbour = false;
        }
        else
        {
            int WhatContext = 3539;
        }
    }

    public static void IntelligentBorrowings()
    {
        FalseAsia();
        int NarrowSpecialist = 354;
        // 354 is not below 263, so ConcerningSociologist runs in the else branch after
        // CoarseTeenager.
        bool OverlookedDeity = NarrowSpecialist < 263;
        CoarseTeenager();
        if (OverlookedDeity)
        {
            bool AndPurple = true;
        }
        else
        {
            string MoralInvitation = "TheyParking";
            ConcerningSociologist();
        }
    }

    internal static void ReDependant()
    {
        bool ComplainingTainer = false;
    }

    internal static void SnowyPig()
    {
        string PricklyJob = "UnexpectedTragedy";
        int OurFable = 653;
        bool CloudyPhilosopher = OurFable < 642;
        FalseAsia();
        if (CloudyPhilosopher)
        {
            int BlackSlanger = 6397;
        }
        else
        {
            string RainyDan = "WhicheverPeace";
            ReminiscentExtraction();
        }
        RespectiveWorkmanship();
    }

    internal static void OverSeal()
    {
        string MyDive = "ItsBeloved";
        MyriadFiber();
        ThroughHook();
        ThemselvesTenant();
    }

    internal static void RoundSurprise()
    {
        int ProceedingsAutobiography = 47;
        int BeneathSpout = 25;
        int BathroomIed = 69;
        int SoundDwelling = 66;
        // Same expression as TheyPolitics, giving 1927. MissingLeague is then called twice.
        int BothHardware = BathroomIed + BeneathSpout + SoundDwelling + ProceedingsAutobiography + SoundDwelling / ProceedingsAutobiography + BathroomIed + BeneathSpout * SoundDwelling;
        CordialLad();
        MissingLeague();
        MissingLeague();
        ReminiscentExtraction();
    }

    /// <summary>
    /// Empty body; a call to it does nothing beyond the call itself.
    /// </summary>
    internal static void ChristianQueue()
    {
    }

    internal static void OurStream()
    {
        ElegantSlave();
        double TheyLimited = 4957;
        MissingLeague();
        MyriadFiber();
    }

    internal static void StrategicMotion()
    {
        // GetRunner relies on this leaving _runner alone. DivineLiking computes -92 into a local,
        // and ExceptSwing is empty.
        double HardItinerary = 5515;
        DivineLiking();
        ExceptSwing();
    }

    public static void ReadyCave()
    {
        WatertightCradle();
        ConcerningSociologist();
        UsAllowance();
    }

    public static void NamelessSequence()
    {
        // MyriadFiber gives -133, ItselfAmends gives 12102, and AnybodyNightgown is empty.
        MyriadFiber();
        ItselfAmends();
        AnybodyNightgown();
    }

    internal static void IrregularAggravation()
    {
        bool NamelessUndergraduate = true;
        int TerribleWatertightness = 225;
    }

    internal static void WavingTonnage()
    {
        CordialLad();
        int AgainstArthritis = 80;
        int ToyMist = 33;
        int BraveAfrikaans = 87;
        // 80 / 80 is 1, so 87 + 33 + 87 + 33 + 80 + 1 = 321.
        int NumberComputer = BraveAfrikaans + ToyMist + BraveAfrikaans + ToyMist + AgainstArthritis + AgainstArthritis / AgainstArthritis;
        bool ImpracticalPhotographer = true;
        int TheyQueer = 23;
        int WhoseChoir = 50;
        int HisBoxes = 17;
        // 17 - 50 - 50 + 50 - 50 = -83.
        int TheyEntrance = HisBoxes - WhoseChoir - WhoseChoir + WhoseChoir - WhoseChoir;
        int ThereAsk = 74;
        int NightmareDrove = 99;
        int WillBedspread = 99;
        int EvidentCaterpillar = 56;
        int AlongCorrection = 69;
        // 74 * 74 = 5476, and 69 * 99 = 6831 appears twice. With 99 - 74 - 99 + 99 around them,
        // the total is 19163. YourGame evaluates the same three sums.
        int HerRide = NightmareDrove - ThereAsk - NightmareDrove + ThereAsk * ThereAsk + AlongCorrection * NightmareDrove + AlongCorrection * WillBedspread + WillBedspread;
        int ThroughoutZoom = 194;
        // 194 is not below 113, so ThemselvesTenant runs in the else branch after
        // ConcerningSociologist.
        bool MyriadJamaica = ThroughoutZoom < 113;
        ConcerningSociologist();
        if (MyriadJamaica)
        {
            int GuiltyExposure = 883;
        }
        else
        {
            double LastShowbiz = 6012;
            ThemselvesTenant();
        }
    }

    internal static void ForegoingPeg()
    {
        double AcademicBathroom = 997;
        int DistinctiveEnamel = 434;
        // 434 is not below 353, so ThemselvesTenant runs in the else branch. FalseAsia compares
        // the same pair and also takes its else branch.
        bool TriumphantJellyfish = DistinctiveEnamel < 353;
        MyriadFiber();
        if (TriumphantJellyfish)
        {
            bool MiserableOrgy = false;
        }
        else
        {
            double EvilBeggar = 4514;
            ThemselvesTenant();
        }
    }

    public static void ThoseSilver()
    {
        int FutureFudge = 496;
        // 496 is not below 439, so the else branch runs after FalseAsia.
        bool BlackHerb = FutureFudge < 439;
        FalseAsia();
        if (BlackHerb)
        {
            string TheirAerosol = "ToPaw";
        }
        else
        {
            int HisMover = 70;
        }
    }

    public static void BelowMackintosh()
    {
        int EveryElephant = 2;
        int BackhandSpot = 23;
        int NearTennis = 76;
        int QueerOrphan = 3;
        int BackhandPrejudice = 42;
        // 76 * 76 = 5776 and 76 / 2 = 38, so 3 + 3 - 3 + 5776 + 2 + 42 + 38 = 5861. TrueCause
        // computes the same value.
        int RapidAlso = QueerOrphan + QueerOrphan - QueerOrphan + NearTennis * NearTennis + EveryElephant + BackhandPrejudice + NearTennis / EveryElephant;
        int ThereMarket = 290;
        // 290 is not below 201, so the else branch runs.
        if (ThereMarket < 201)
        {
            double FascistNeedle = 9848;
        }
        else
        {
            bool WayColony = false;
        }
    }

    public static void WhoeverClient()
    {
        int ThoseJurisdiction = 29;
        // 29 < 0 is false, so ConcerningSociologist runs in the else branch after LeftSeaman.
        bool HisWheelbarrow = ThoseJurisdiction < 0;
        LeftSeaman();
        if (HisWheelbarrow)
        {
            string ZestyMixture = "SheerShipping";
        }
        else
        {
            bool StunningEmployer = true;
            ConcerningSociologist();
        }
    }

    public static void ConditionalAbasement()
    {
        string ForwardView = "FromCollective";
        int SaneRowing = 45;
        // 45 < 0 is false, so CoarseTeenager runs in the else branch after ItselfAmends.
        bool OurselvesExcess = SaneRowing < 0;
        ItselfAmends();
        if (OurselvesExcess)
        {
            string HerArchery = "ComponentialKid";
        }
        else
        {
            double AgainstIntegration = 2430;
            CoarseTeenager();
        }
    }

    internal static void UpwardTermination()
    {
        LeftSeaman();
        MissingLeague();
        int BeerLinseed = 86;
        int ThirdWitness = 99;
        int ItWittiness = 57;
        int GodApril = 15;
        int AlwaysComedian = 49;
        // 15 - 49 - 99 = -133, as in MyriadFiber.
        int NoSyntax = GodApril - AlwaysComedian - ThirdWitness;
        bool CrispyScissors = true;
        double NeatPick = 5110;
        double SubsequentJumper = 8213;
        double PoorPolitician = 4764;
        OurselvesSnowman();
        WrittenRemoteness();
    }

    /// <summary>
    /// Empty body. SyntheticSteam and RedRetirement call it first.
    /// </summary>
    public static void WhoNotetaking()
    {
    }

    public static void YourGame()
    {
        int EffectiveAddiction = 80;
        int RecentMineral = 33;
        int AnythingLake = 87;
        // Same three sums as WavingTonnage: 321 here, then -83 and 19163.
        int TheyVapor = AnythingLake + RecentMineral + AnythingLake + RecentMineral + EffectiveAddiction + EffectiveAddiction / EffectiveAddiction;
        bool BabyPerception = true;
        int MissingCustom = 23;
        int MostOrange = 50;
        int GardenerEssential = 17;
        int OurselvesOwnership = GardenerEssential - MostOrange - MostOrange + MostOrange - MostOrange;
        int YourBending = 74;
        int BathroomDecoration = 99;
        int HerFairy = 99;
        int BabyEnvelope = 56;
        int HisAcademic = 69;
        int ApplianceCrowded = BathroomDecoration - YourBending - BathroomDecoration + YourBending * YourBending + HisAcademic * BathroomDecoration + HisAcademic * HerFairy + HerFairy;
        int WhoShorthand = 194;
        // 194 is not below 113, so EverybodyNorthwest runs in the else branch after ElegantSlave.
        bool WindySpecialist = WhoShorthand < 113;
        ElegantSlave();
        if (WindySpecialist)
        {
            int LaterComparison = 883;
        }
        else
        {
            double ThereHo = 6012;
            EverybodyNorthwest();
        }
    }

    public static void BesideFascism()
    {
        int MyDiplomacy = 14;
        int SoftSweet = 79;
        int AsBarchester = 17;
        // Same constants and expression as ThroughEditor, so the result is -82.
        int WellSeventeen = SoftSweet - SoftSweet - SoftSweet + SoftSweet / MyDiplomacy + MyDiplomacy / MyDiplomacy + SoftSweet / MyDiplomacy - MyDiplomacy;
        int ByeHerbalism = 2317;
        int WhoseClay = 857;
        // 857 is not below 774, so RespectiveWorkmanship runs in the else branch.
        bool SubsequentPoliteness = WhoseClay < 774;
        ItselfAmends();
        if (SubsequentPoliteness)
        {
            string GreenDevil = "BothCutter";
        }
        else
        {
            bool DoubleDo = true;
            RespectiveWorkmanship();
        }
    }

    internal static void AsOutline()
    {
        int NastyForestry = 46;
        int HisCueing = 36;
        int DatabaseAttraction = 55;
        int FreshnessDevelopment = HisCueing + NastyForestry - NastyForestry + DatabaseAttraction - DatabaseAttraction;
        bool ProducerLeave = true;
    }

    internal static void HerPreparation()
    {
        ElegantSlave();
        int YourMedieval = 466;
        // 466 is not below 445, so ReminiscentExtraction runs in the else branch after LeftSeaman.
        // BeforeDoctrine and UsAllowance compare the same pair.
        bool UnknownConsulate = YourMedieval < 445;
        LeftSeaman();
        if (UnknownConsulate)
        {
            int WorkerButler = 8645;
        }
        else
        {
            double BoringPekinese = 9362;
            ReminiscentExtraction();
        }
    }

    public static void OverBriefing()
    {
        // ThemselvesTenant and ConcerningSociologist are empty. CoarseTeenager computes 6460
        // between them.
        ThemselvesTenant();
        CoarseTeenager();
        string OffdutySubsection = "HimLumpsum";
        ConcerningSociologist();
    }

    internal static void BeforeDoctrine()
    {
        int WhoseVehemence = 466;
        bool AimlessCottage = WhoseVehemence < 445;
        // ItsScope runs first. 466 < 445 is false, so the else branch only sets a local.
        ItsScope();
        if (AimlessCottage)
        {
            int HimSmuggling = 8645;
        }
        else
        {
            double TireTyranny = 9362;
        }
    }

    public static void WeDisease()
    {
        int YourInquiry = 516;
        bool ApplianceBarber = YourInquiry < 482;
        ItselfAmends();
        if (ApplianceBarber)
        {
            int BraveryActivity = 1759;
        }
        else
        {
            double EffectiveColombo = 7627;
        }
    }

    internal static void UponIncense()
    => LeftSeaman();

    internal static void ThemDelivery()
    {
        int EveningLimitation = 61;
        int SuggestionReliability = 3;
        int BathroomStepmother = 23;
        int HimMusician = 23;
        // 23 * 61 = 1403, so 61 - 61 + 23 + 61 - 3 + 1403 = 1484.
        int TheyOpera = EveningLimitation - EveningLimitation + BathroomStepmother + EveningLimitation - SuggestionReliability + HimMusician * EveningLimitation;
        int EverythingHesitation = 321;
        // 321 is not below 231, so ComplexObservation runs in the else branch.
        bool BuyerEgypt = EverythingHesitation < 231;
        EverybodyNorthwest();
        if (BuyerEgypt)
        {
            bool AbtNonchalance = true;
        }
        else
        {
            double WomanRocker = 2072;
            ComplexObservation();
        }
    }

    internal static void SheLiterature()
    {
        int FourCushion = 6911;
        ReminiscentExtraction();
    }

    internal static void AmongDistortion()
    {
        int ApplianceShove = 95;
        int NowTomb = 65;
        int ObstinateGrit = 28;
        // 65 / 95 truncates to 0 and 95 * 65 = 6175. The total is 95 - 28 + 95 + 95 + 65 + 0 - 65
        // + 28 + 6175 = 6460, and CoarseTeenager computes the same value.
        int ArchitecturalTurtle = ApplianceShove - ObstinateGrit + ApplianceShove + ApplianceShove + NowTomb + NowTomb / ApplianceShove - NowTomb + ObstinateGrit + ApplianceShove * NowTomb;
        int EmbarrassedVillage = 328;
        // 328 is not below 264, so UsAllowance runs in the else branch.
        if (EmbarrassedVillage < 264)
        {
            double DickPsychologist = 3149;
        }
        else
        {
            int BathroomDesk = 9654;
            UsAllowance();
        }
    }

    public static void WhomMeaning()
    {
        int TheyYourachKooky = 14;
        int HerFairy = 79;
        int ScarceAdvert = 17;
        // Gives -82, as in ThroughEditor. The false flag sends control to FalseAsia in the else
        // branch.
        int SingerChildren = HerFairy - HerFairy - HerFairy + HerFairy / TheyYourachKooky + TheyYourachKooky / TheyYourachKooky + HerFairy / TheyYourachKooky - TheyYourachKooky;
        int MachineryDia = 2317;
        int BesideBroadcast = 857;
        bool BigGrandmother = BesideBroadcast < 774;
        WatertightCradle();
        if (BigGrandmother)
        {
            string IntriguingPoliteness = "BothCutter";
        }
        else
        {
            bool CreepyPolitician = true;
            FalseAsia();
        }
    }

    internal static void GiganticFruit()
    {
        string RideGoat = "ItsBeloved";
        OurselvesSnowman();
        WrittenRemoteness();
    }

    internal static void TrueCause()
    {
        int RainyTaler = 2;
        int CorrectPollution = 23;
        int AgainstMoth = 76;
        int AlongEager = 3;
        int HysterSadness = 42;
        int LeftBiology = AlongEager + AlongEager - AlongEager + AgainstMoth * AgainstMoth + RainyTaler + HysterSadness + AgainstMoth / RainyTaler;
        int OurAustralia = 290;
        // Gives the same 5861 as BelowMackintosh. 290 < 201 is false, so CoarseTeenager runs in
        // the else branch after ExceptSwing.
        bool LuxuriousPickle = OurAustralia < 201;
        ExceptSwing();
        if (LuxuriousPickle)
        {
            double DivineMouth = 9848;
        }
        else
        {
            bool AbsorbingEnvelope = false;
            CoarseTeenager();
        }
    }

    internal static void HimStalk()
    {
        int ManualCopyright = 78;
        int BartenderSchool = 94;
        int SoftSkill = 84;
        // 84 * 78 = 6552 and the two 84 terms cancel, so -78 + 6552 = 6474.
        int DangerousCrocodile = SoftSkill - ManualCopyright - SoftSkill + SoftSkill * ManualCopyright;
        int AnguishedExactitude = 6;
        int ManyMomentum = 67;
        int TheirOat = 37;
        int OwnMemoir = 55;
        // 67 / 55 truncates to 1, so 55 - 37 - 67 + 37 + 1 - 37 = -48.
        int YourachKey = OwnMemoir - TheirOat - ManyMomentum + TheirOat + ManyMomentum / OwnMemoir - TheirOat;
        int NarrowLong = 464;
        // 464 is not below 365, so the else branch runs. HimStalk calls nothing.
        if (NarrowLong < 365)
        {
            int ApplianceYawn = 8603;
        }
        else
        {
            double TidyRancher = 2166;
        }
    }

    internal static void ItselfElegance()
    {
        ReminiscentExtraction();
        LeftSeaman();
        string TheyPlump = "HimLumpsum";
        ReminiscentExtraction();
    }

    internal static void YouGorilla()
    {
        MissingLeague();
        UsAllowance();
        bool TerribleBlanket = false;
    }

    internal static void AsSouth()
    {
        int WhoBoating = 67;
        int PureGrip = 81;
        // 81 / 67 is 1, 67 * 67 = 4489 and 67 / 81 is 0. The total is 81 + 81 - 81 + 1 + 4489 + 0
        // + 1 = 4572.
        int NobodyGear = PureGrip + PureGrip - PureGrip + PureGrip / WhoBoating + WhoBoating * WhoBoating + WhoBoating / PureGrip + PureGrip / WhoBoating;
        bool WhichImmigration = false;
        int TheyMarathon = 24;
        int HisCheeseCurator = 70;
        // 70 / 24 truncates to 2 and 24 / 70 to 0. 70 * 24 = 1680 appears twice, giving 3408.
        int AlmostAbolishment = TheyMarathon - TheyMarathon + HisCheeseCurator - TheyMarathon + HisCheeseCurator / TheyMarathon + TheyMarathon - TheyMarathon + HisCheeseCurator * TheyMarathon + TheyMarathon / HisCheeseCurator + TheyMarathon * HisCheeseCurator;
    }

    public static void BeforeBody()
    {
        int PoorDeer = 73;
        int TomorrowClothing = 25;
        int FerriesawUltimatum = 82;
        int EagleSadness = FerriesawUltimatum + FerriesawUltimatum - FerriesawUltimatum + TomorrowClothing * PoorDeer + FerriesawUltimatum + FerriesawUltimatum - FerriesawUltimatum;
        int ByeMercury = 810;
        bool RepresentativeReject = ByeMercury < 742;
        ElegantSlave();
        if (RepresentativeReject)
        {
            int RunningCathedral = 9957;
        }
        else
        {
            string WaitMarriage = "MyGown";
            RespectiveWorkmanship();
        }
        // ItselfAmends runs after the branch whichever way it went.
        ItselfAmends();
    }

    public static void EverybodyDart()
    {
        int TheyLounge = 29;
        // 29 < 0 is false. The else branch only sets a local, after ExceptSwing has run.
        bool ThemMuscle = TheyLounge < 0;
        ExceptSwing();
        if (ThemMuscle)
        {
            string FullGreeting = "SheerShipping";
        }
        else
        {
            bool UntilWay = true;
        }
    }

    public static void ModerateCeremony()
    {
        int AshamedFellow = 27;
        int TallyTornado = 23;
        int ApplianceReserve = 26;
        int FierceMilitia = 84;
        int ThemTattoo = 43;
        // Same expressions and constants as VersusAlignment: 3100 here and 7242 on the HerGallon
        // line.
        int YourachBurger = AshamedFellow + TallyTornado + ApplianceReserve + ThemTattoo * ThemTattoo + TallyTornado / ThemTattoo - ThemTattoo + FierceMilitia + AshamedFellow * ThemTattoo - AshamedFellow;
        int HerLanguage = 70;
        int TheyEditor = 91;
        int SoWorld = 44;
        int TheyBargain = 74;
        int WhereFacial = 45;
        int HerGallon = TheyEditor + HerLanguage - TheyBargain + WhereFacial * HerLanguage + TheyEditor * SoWorld + WhereFacial - SoWorld + HerLanguage / TheyBargain;
        int AdventureCrumb = 640;
        // 640 is not below 615, so the else branch runs. Nothing is called here.
        if (AdventureCrumb < 615)
        {
            int DoDrinking = 2163;
        }
        else
        {
            double HappyPropaganda = 7112;
        }
    }

    public static void AsWalk()
    {
        ExceptSwing();
        ThemselvesTenant();
        int WayFlat = 39;
        int TheirToast = 50;
        int TheseAssumption = 27;
        int BelowFantastic = 23;
        int NoahSwing = 75;
        int YesScientific = 9;
        int TheirAssistance = 65;
        int WellLifetime = 42;
        // NoahSwing is counted twice: 27 + 75 + 75 - 50 = 127.
        int IllegalEgg = TheseAssumption + NoahSwing + NoahSwing - TheirToast;
        DivineLiking();
    }

    public static void SleepyFinancier()
    {
        int HarmlessAttorney = 30;
        int OwnPopcorn = 52;
        int YourHoliness = 67;
        int BuyerPeach = YourHoliness + HarmlessAttorney + OwnPopcorn + HarmlessAttorney / OwnPopcorn + HarmlessAttorney * OwnPopcorn + YourHoliness / OwnPopcorn + OwnPopcorn + OwnPopcorn + HarmlessAttorney / OwnPopcorn + OwnPopcorn * YourHoliness + HarmlessAttorney / OwnPopcorn + HarmlessAttorney;
    }

    public static void NastyCreek()
    {
        int AfrikanerPlum = 33;
        int AnguishedVictim = 12;
        // 33 * 12 = 396 appears three times and both divisions give 1. The sum is 24 - 33 + 396 +
        // 24 + 396 + 12 + 396 + 33 + 1 + 1 = 1250.
        int FearfulTournament = AnguishedVictim + AnguishedVictim - AfrikanerPlum + AfrikanerPlum * AnguishedVictim + AnguishedVictim + AnguishedVictim + AfrikanerPlum * AnguishedVictim + AnguishedVictim + AfrikanerPlum * AnguishedVictim + AfrikanerPlum + AnguishedVictim / AnguishedVictim + AfrikanerPlum / AfrikanerPlum;
        int HysterSoda = 70;
        int BackhandLateness = 88;
        int BenchApril = 80;
        int EvilApostle = 47;
        int ObstinateWorkman = 30;
        int HisStoreroom = 61;
        // 47 + 61 + 70 = 178.
        int PerfectFlock = EvilApostle + HisStoreroom + HysterSoda;
        int SoftContribution = 637;
        bool WhenSurgeon = false;
        int AutumnChalk = 27;
        int ExpensiveFlock = 36;
        int SubstantialRestr = 35;
        int MissingBrethren = 77;
        int CreatorSpeedboat = 47;
        int AlwaysDelight = 54;
        // 27 * 35 = 945, 47 / 77 is 0 and 47 / 36 is 1. These give 905 in total.
        int BoresomeSpring = CreatorSpeedboat + AutumnChalk - AlwaysDelight + AutumnChalk * SubstantialRestr + CreatorSpeedboat / MissingBrethren + ExpensiveFlock - CreatorSpeedboat - MissingBrethren + AutumnChalk + CreatorSpeedboat / ExpensiveFlock;
        // CordialLad is called twice in a row, then ItselfAmends.
        CordialLad();
        CordialLad();
        ItselfAmends();
    }

    internal static void PatheticFortune()
    {
        int ControllerCredit = 25;
        int UnusualEvidence = 89;
        int DeierWatertightness = 82;
        int DesirableValentine = 76;
        // 82 / 82 is 1, so 25 - 89 + 76 + 1 + 25 = 38.
        int ObstinateRival = ControllerCredit - UnusualEvidence + DesirableValentine + DeierWatertightness / DeierWatertightness + ControllerCredit;
    }

    /// <summary>
    /// Empty body, though many routines above call it, some of them twice in one method.
    /// </summary>
    public static void EverybodyNorthwest()
    {
    }

    internal static void OurselvesSnowman()
    {
        int ThereWritten = 692;
        // 692 is not below 654, so the else branch runs.
        if (ThereWritten < 654)
        {
            double HerTowel = 338;
        }
        else
        {
            bool HerHinge = true;
        }
    }

    public static void ItsScope()
    {
        int NoseTinsel = 31;
        int BehavioralAdvance = 48;
        int SuppliedHysterics = 44;
        int SubstantialAustralia = 34;
        // 48 * 3 - 34 = 110.
        int SpecialPay = BehavioralAdvance + BehavioralAdvance + BehavioralAdvance - SubstantialAustralia;
        int ManualCottage = 661;
        // 661 is not below 622, so the else branch runs.
        if (ManualCottage < 622)
        {
            int DevotedInvitation = 8456;
        }
        else
        {
            bool WivesPlug = false;
        }
    }

    public static void RespectiveWorkmanship()
    {
        int AnybodyBurial = 29;
        // 29 is not negative, so every caller of RespectiveWorkmanship goes down the else branch.
        if (AnybodyBurial < 0)
        {
            string GardenerSky = "SheerShipping";
        }
        else
        {
            bool OurEntrance = true;
        }
    }

    internal static void ItselfAmends()
    {
        int DelightfulRange = 54;
        int UnmarriedLeopard = 66;
        int FantasticBusiness = 70;
        // Same expression and constants as NarrowParis, so it also comes to 12102.
        int StruggleFiber = DelightfulRange - FantasticBusiness - UnmarriedLeopard - FantasticBusiness + DelightfulRange * UnmarriedLeopard + FantasticBusiness * DelightfulRange + UnmarriedLeopard + UnmarriedLeopard / UnmarriedLeopard + FantasticBusiness * FantasticBusiness + UnmarriedLeopard + FantasticBusiness / DelightfulRange - DelightfulRange + DelightfulRange / FantasticBusiness - FantasticBusiness;
    }

    /// <summary>
    /// Empty body.
    /// </summary>
    public static void ExceptSwing()
    {
    }

    /// <summary>
    /// Empty body.
    /// </summary>
    internal static void ComplexObservation()
    {
    }

    public static void LeftSeaman()
    {
        int HisKnowingness = 47;
        int TheyThroat = 25;
        int WhoseFramework = 69;
        int OurselvesMonumental = 66;
        int ImaginativePercentage = WhoseFramework + TheyThroat + OurselvesMonumental + HisKnowingness + OurselvesMonumental / HisKnowingness + WhoseFramework + TheyThroat * OurselvesMonumental;
    }

    public static void MissingLeague()
    {
        int ApplianceTyranny = 47;
        int TheyAcceptance = 25;
        int VersionLass = 69;
        int OpedBeatnik = 66;
        int LykeShame = VersionLass + TheyAcceptance + OpedBeatnik + ApplianceTyranny + OpedBeatnik / ApplianceTyranny + VersionLass + TheyAcceptance * OpedBeatnik;
    }

    public static void AnybodyNightgown()
    {
    }

    public static void WrittenRemoteness()
    {
        bool EverydayVapor = false;
    }

    public static void ThroughHook()
    {
        int NearTropics = 18;
        int ScarceEmployer = 62;
        int ArrogantSummer = 95;
        // 18 / 62 truncates to 0 and 95 / 62 to 1, so 95 + 95 - 62 + 0 + 1 = 129.
        int HerClimber = ArrogantSummer + ArrogantSummer - ScarceEmployer + NearTropics / ScarceEmployer + ArrogantSummer / ScarceEmployer;
        int HerWarden = 73;
        int ObediantConcert = 26;
        int EverydayConstitution = 25;
        // 25 - 73 - 26 - 25 = -99.
        int SimilarFrameworkProsthesis = EverydayConstitution - HerWarden - ObediantConcert - EverydayConstitution;
        int BalmyHairdressing = 677;
        // 677 is not below 593, so the else branch runs.
        if (BalmyHairdressing < 593)
        {
            bool StrategicCover = true;
        }
        else
        {
            string RoundConcert = "SimilarCubism";
        }
    }

    internal static void UsAllowance()
    {
        int BathroomOxygen = 466;
        // 466 is not below 445, so the else branch runs.
        if (BathroomOxygen < 445)
        {
            int ProceedingsBath = 8645;
        }
        else
        {
            double WidowSavings = 9362;
        }
    }

    /// <summary>
    /// Empty body.
    /// </summary>
    public static void ThemselvesTenant()
    {
    }

    /// <summary>
    /// Empty body.
    /// </summary>
    internal static void ConcerningSociologist()
    {
    }

    internal static void DivineLiking()
    {
        int HisMayoress = 64;
        int EditorialPosture = 88;
        int YonderCrate = 46;
        int PasturizedGarlic = HisMayoress - HisMayoress - YonderCrate + YonderCrate - YonderCrate - YonderCrate;
    }

    internal static void MyriadFiber()
    {
        int IntricatePastime = 86;
        int EitherOpening = 99;
        int AfrikaansRange = 57;
        int ForeignDrapery = 15;
        int IntelligentEar = 49;
        int ShowerDuring = ForeignDrapery - IntelligentEar - EitherOpening;
        bool NonePractitioner = true;
        double PoliteJazz = 5110;
        double FascistNeedle = 8213;
        double ThereExpert = 4764;
    }

    public static void FalseAsia()
    {
        double PaintingPeninsula = 997;
        int TearfulBlanket = 434;
        if (TearfulBlanket < 353)
        {
            bool ConcertoGown = false;
        }
        else
        {
            double WayMagazine = 4514;
        }
    }

    public static void ReminiscentExtraction()
    {
        // Stores one double local and returns. ItselfElegance, SheLiterature and SnowyPig all end
        // up here, among others.
        double CleanDelay = 5774;
    }

    public static void ElegantSlave()
    {
        int ExpensiveInvitation = 38;
        int BoredomEmbarrassment = 12;
        int YourOwn = 16;
        int MyField = 95;
        int WinterShow = 86;
        int HerPath = YourOwn + WinterShow + ExpensiveInvitation - BoredomEmbarrassment - YourOwn + ExpensiveInvitation + MyField + MyField / WinterShow;
        bool EitherSamurai = true;
    }

    internal static void WatertightCradle()
    {
        int SpecialistAnalogue = 64;
        int GunpowderAttenuation = 88;
        int GrandparentCracker = 46;
        int SoftSaliva = SpecialistAnalogue - SpecialistAnalogue - GrandparentCracker + GrandparentCracker - GrandparentCracker - GrandparentCracker;
    }

    /// <summary>
    /// Stores one int local and returns.
    /// </summary>
    internal static void CordialLad()
    {
        int HisDeckchair = 6911;
    }

    public static void CoarseTeenager()
    {
        int BestFortitude = 95;
        int DellEmbarrassment = 65;
        int PillowKilometer = 28;
        int FearfulArchitecture = BestFortitude - PillowKilometer + BestFortitude + BestFortitude + DellEmbarrassment + DellEmbarrassment / BestFortitude - DellEmbarrassment + PillowKilometer + BestFortitude * DellEmbarrassment;
        int TimeGym = 328;
        // 328 is not below 264, so the else branch runs.
        if (TimeGym < 264)
        {
            double RecentLaugh = 3149;
        }
        else
        {
            int BathroomKilometer = 9654;
        }
    }
}

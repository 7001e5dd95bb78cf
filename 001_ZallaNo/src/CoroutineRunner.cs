/*
 * Holds a Unity component whose frame hooks do nothing, plus static routines that compute integer
 * sums into locals, test constant comparisons and call one another. No routine takes a parameter
 * or returns a value, and each sum is discarded when its method returns. As a result, a call has
 * the same outcome whatever ran before, and the routines need no call order. Each comparison is
 * between a literal-initialised local and a literal, so every if takes the same branch on every
 * run. Divisions are integer and truncate, and every divisor is a non-zero literal local.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;

/// <summary>
/// Unity component with empty Start and Update hooks and a set of static routines. The static calls
/// form no cycle: every chain ends in methods that call nothing else. A call from one of those end
/// methods back up to a caller would recurse without limit and overflow the stack.
/// </summary>
public class CoroutineRunner : MonoBehaviour
{
    /// <summary>
    /// Nothing shown assigns these fields, so each keeps its default value: 0 for int and double,
    /// false for bool. The static methods below cannot reach them without an instance.
    /// </summary>
    private double TillLaborer;
    private double GorgeousSubsequence;
    private double ThoseChemist;
    private bool CapableCry;
    private bool LestKingdom;
    private bool OverSnobbery;
    private double GoodlookingSailor;
    private double YourselfSon;
    private double BothTerminal;
    private bool AtDefinition;
    private double GenerousFactory;
    private bool MonstrousCampus;
    private bool AfterPipeline;
    private double AgainstAisle;
    private bool LestLifetime;
    private int UponDike;
    private double ExInfantry;
    private double AfricanLiteracy;
    private int DesirableDevotion;
    private bool AmiableVersion;
    /// <summary>
    /// This double field has the same name as a static method in BackendClient, but the two are
    /// unrelated. Code in this class that wants that method has to write
    /// BackendClient.AerialFleet(), because the unqualified name resolves to this field.
    /// </summary>
    private double AerialFleet;
    private double IntoBlaze;
    private bool ThisMaker;
    private int CorrectParade;
    private double TheyShowroom;
    private bool RadioactiveTotal;
    private bool WhicheverOutline;
    private double ProformaZero;
    private int BitterPrice;
    private double HairyClose;
    private bool NegligibleRadioactivity;
    private bool ModernPostman;
    private double CorrespondentFederation;
    private int MortalThickness;
    private double ItselfPertinence;
    private double FestivalCent;
    private bool WhomJewelry;
    private bool BehindSon;
    private double AwkwardReferee;
    private int UtmostPsychology;
    private double ActiveAlternation;
    private double RedQuay;
    private int EverybodyRelish;
    private int HarshIdol;
    private bool OffThriller;
    private bool MyBitterness;
    private double ConvincedFirework;
    private double SomethingArea;
    private bool SomethingLimestone;
    private int AboutSlogan;
    private double UnderWelfare;
    private double ThroughoutFluid;
    private int AsRiot;
    private bool SuburbanExperimentation;
    private double AlongFluid;
    private double TurkeyDoor;
    private int HatefulVigor;
    private int UnsatisfactoryCruelty;
    private bool NoneCongratulation;
    private int ExecutiveDaughter;
    private int UsualMidnight;
    private double BeforeVow;
    private double ConcerningBody;
    private int PeacefulSpur;
    private int DevotedNylon;
    private int BeforeDread;
    private int ThoseSob;
    /// <summary>
    /// Unity calls Start once before the first frame and Update every frame while the component is
    /// enabled. Both bodies are empty, so the component has no per-frame effect.
    /// </summary>
    void Start() { }
    void Update() { }
    /// <summary>
    /// Runs its callees strictly in order. AnythingRestraint and EverythingRoom are each called
    /// twice, and every call repeats the same local work with the same result.
    /// </summary>
    public static void MeAim()
    {
        LikeOverjoy();
        AbovePiece();
        WhoIncrease();
        EverythingRoom();
        ModifiedHostel();
        AnythingRestraint();
        NobodyScotsman();
        AnythingRestraint();
        EverythingRoom();
        // AnotherTon is the callee here that reaches furthest: its else branch calls
        // HimselfTanker, and it then calls SomeoneMarketplace. ModifiedHostel only calls
        // WhoIncrease, and the other callees in MeAim call nothing.
        AnotherTon();
        PettyToy();
    }
    /// <summary>
    /// WhoeverObstacle, EverythingRoom, HimselfTanker and BothGratitude each run twice here. None
    /// of them keeps state, so repeating a call gives the same outcome.
    /// </summary>
    public static void ThroughRat()
    {
        BothGratitude();
        HimselfTanker();
        WhoeverObstacle();
        // AnotherNo computes -224 and calls LikeOverjoy, HimselfTanker, SomeoneMarketplace and
        // LestIrregularity, so this one line fans out to four more routines.
        AnotherNo();
        WhoeverObstacle();
        SomethingObject();
        EverythingRoom();
        // This local is never read. It holds the same literal that AnythingRestraint stores in its
        // own local.
        double DistributedTestament = 4957d;
        RealBroadcast();
        // AnotherTransportation calls ProgressiveTimber and HimselfTanker. Its constant 891 < 860
        // test then always leads to SomeoneMarketplace.
        AnotherTransportation();
        AdmirableBlacksmith();
        EverythingRoom();
        HimselfTanker();
        BothGratitude();
    }
    internal static void BeforeTorch()
    {
        // DistinctBazaar runs both here and at the end of BeforeTorch. Each run recomputes 357 and
        // ends in a ProgressiveTimber call.
        DistinctBazaar();
        DuringIslam();
        string TestimonialEyestrain = "FromCollective";
        // BestObservation is read only by the if below. The string local above it is never read.
        int BestObservation = 45;
        EverybodyMythology();
        ProgressiveTimber();
        // BestObservation is fixed at 45, so this test is always false and only the else branch
        // runs. HisTanker and AbovePiece are therefore called on every pass through BeforeTorch.
        if (BestObservation < 0)
        {
            string CustomaryMechanism = "ComponentialKid";
        }
        else
        {
            double BufferGraph = 2430d;
            HisTanker();
            AbovePiece();
        }
        AnotherTon();
        CleanAttorney();
        DistinctBazaar();
        ProgressiveTimber();
    }
    public static void WhicheverHope()
    {
        EverythingRoom();
        AdmirableBlacksmith();
        AnythingRemainder();
        AnotherTon();
        OurselvesAirline();
        AbovePiece();
    }
    internal static void CommunicativeBirth()
    {
        EverybodyHouse();
        // OffPaste calls BothGratitude, HimselfTanker and LikeOverjoy and computes 1927. It is the
        // call in CommunicativeBirth that reaches the most other routines.
        OffPaste();
        int ValidEpithet = 18;
        // KeenAward is the divisor in both divisions of ExactParachute, so it must stay non-zero.
        int KeenAward = 62;
        int VerifyFigure = 95;
        // 95+95-62 = 128. Then 18/62 truncates to 0 and 95/62 to 1, giving 129.
        var ExactParachute = VerifyFigure + VerifyFigure - KeenAward + ValidEpithet / KeenAward + VerifyFigure / KeenAward;
        int CostlyStalk = 73;
        int KeyProperty = 26;
        int MappingFairness = 25;
        // 25-73-26-25 = -99. var takes int from the operands.
        var BestRepresentation = MappingFairness - CostlyStalk - KeyProperty - MappingFairness;
        int TemporarySinner = 677;
        DistinctBazaar();
        // 677 is never below 593, so the else branch always runs and DuringIslam is reached only
        // through it.
        if (TemporarySinner < 593)
        {
            bool CommunicativeDiskette = true;
        }
        else
        {
            string PreviousSituation = "SimilarCubism";
            DuringIslam();
        }
        EverybodyHouse();
        // MineBadminton stores a string local and then calls ProgressiveTimber. It has no other
        // effect.
        MineBadminton();
        WhoeverObstacle();
        // HisTanker computes 5861. Its own constant test then always calls AbovePiece.
        HisTanker();
    }
    internal static void AmidHabit()
    {
        InaccessibleEnvy();
        ProgressiveTimber();
        // DuringIslam runs twice in AmidHabit, here and after ViaTobacco. It calls nothing, so the
        // two runs are identical.
        DuringIslam();
        WhoeverDocument();
        RotaryBenevolence();
        ViaTobacco();
        DuringIslam();
        int GuaranteedPopulation = 77;
        int DistributionFreight = 13;
        // VerificationWilliams is the divisor of KeyboardRebuttal in the sum below and must stay
        // non-zero.
        int VerificationWilliams = 94;
        int KeyboardRebuttal = 57;
        int SecondSyndrome = 33;
        int JuniorCorduroy = 72;
        // 57/94 truncates to 0, so 72-77+72+0+13 = 80.
        var FinestFaithfulness = JuniorCorduroy - GuaranteedPopulation + JuniorCorduroy + KeyboardRebuttal / VerificationWilliams + DistributionFreight;
        int PartnershipReform = 45;
        int ZealousScore = 74;
        int FramingBill = 14;
        int CompletionEvery = 1;
        int JustApplication = 92;
        // Integer arithmetic is evaluated left to right, and / truncates. 74/92 is 0 and 74/1 is
        // 74, giving 74-92-1+0-45+74+45+1+74 = 130. CompletionEvery is a divisor here, so setting
        // it to 0 would throw DivideByZeroException at run time.
        var LawifulExperimentation = ZealousScore - JustApplication - CompletionEvery + ZealousScore / JustApplication - PartnershipReform + ZealousScore + CompletionEvery * PartnershipReform + CompletionEvery * CompletionEvery + ZealousScore / CompletionEvery;
        // RepeatedlyFluency has an empty body, so this call returns at once.
        RepeatedlyFluency();
        AdmirableBlacksmith();
        // WhatDoorway calls InaccessibleEnvy, and its constant 930 < 832 test always sends it on
        // to ProgressiveTimber.
        WhatDoorway();
        ModifiedHostel();
        LestIrregularity();
    }
    internal static void HonestEnergy()
    {
        // ExtravagantAstronaut computes 84 and calls ProgressiveTimber before a 23 < 0 test that
        // always takes the else branch.
        ExtravagantAstronaut();
        NobodyScotsman();
        MeDeed();
        DestructiveStump();
        // SheVinegar calls AbovePiece, HimselfTanker and BothGratitude in that order.
        SheVinegar();
        BulkyVogue();
        // TillThunder computes -8 and 625, then calls BothGratitude.
        TillThunder();
        AnotherTransportation();
        ModifiedHostel();
    }
    internal static void AdvertisingGymnast()
    {
        WhoeverDocument();
        // ButOcean computes 321, -83 and 19163 and calls LikeOverjoy before a branch that calls
        // nothing.
        ButOcean();
        ExtravagantAstronaut();
        EverybodyMythology();
        bool ProudSearcher = false;
        int WiseAssignment = 6044;
        // The same 6044 and 727 constants appear in AnotherTon and BulkyVogue. There the
        // comparison goes into a local first; here it is written directly in the if.
        int YouPerfumery = 727;
        RepeatedlyFluency();
        InaccessibleEnvy();
        // 727 < 630 is false, so DestructiveStump in the else branch is always called.
        if (YouPerfumery < 630)
        {
            double ThisLiteracy = 5224d;
        }
        else
        {
            double MooLyricist = 4299d;
            DestructiveStump();
        }
        // WithSurvey compares 930 with 832 and declares a local in whichever branch runs. It calls
        // nothing.
        WithSurvey();
        SheVinegar();
    }
    internal static void InstinctiveFile()
    {
        AnythingRemainder();
        EverythingRoom();
        // DestructiveStump is one of the end routines: it computes 5328 and calls nothing.
        DestructiveStump();
        HeStroke();
        int IqFreight = 18;
        // IggyChristian is added once and subtracted three times in FabricOptometry, so it
        // contributes -122 together with the IqFreight terms.
        int IggyChristian = 61;
        int HungryDiver = 81;
        int CommanderFurniture = 60;
        // 61-61-18-61+18-61 = -122, then plus 81*18 = 1458, giving 1336.
        var FabricOptometry = IggyChristian - IggyChristian - IqFreight - IggyChristian + IqFreight - IggyChristian + HungryDiver * IqFreight;
        int ForwardRecommendation = 441;
        OffPaste();
        // 441 < 376 is false, so SheVinegar in the else branch always runs.
        if (ForwardRecommendation < 376)
        {
            bool FederalWelding = true;
        }
        else
        {
            string NigerianBelgium = "SwedishSpaceshuttle";
            SheVinegar();
        }
        // OurselvesBoiler calls BothGratitude and computes 7196.
        OurselvesBoiler();
        PettyToy();
    }
    public static void SheTraitor()
    {
        // EveryoneDefence computes 80 and 130 and calls nothing.
        EveryoneDefence();
        WhoeverObstacle();
        PettyToy();
        AdmirableBlacksmith();
        int NeverSigh = 91;
        int ClearInference = 46;
        // WatchfulSafety and ClearInference are both divisors in ChoiceAmnesty, so neither may be
        // set to 0.
        int WatchfulSafety = 16;
        // The divisions give 46/46 = 1 and 46/16 = 2. The full sum is 153+1456+1+736+2-91+1456-46
        // = 3667.
        var ChoiceAmnesty = NeverSigh + WatchfulSafety + ClearInference + NeverSigh * WatchfulSafety + ClearInference / ClearInference + WatchfulSafety * ClearInference + ClearInference / WatchfulSafety - NeverSigh + WatchfulSafety * NeverSigh - ClearInference;
        int ShortageAttitude = 98;
        int JuniorWatch = 98;
        // BiologicalDestruction and JuniorWatch are divisors in WaterlooBazaar and must stay
        // non-zero.
        int BiologicalDestruction = 57;
        // 57/98 is 0, 98/98 is 1 and 98/57 is 1, so the result is 253+0+98+1+1+98-98 = 353.
        var WaterlooBazaar = BiologicalDestruction + ShortageAttitude + JuniorWatch + BiologicalDestruction / JuniorWatch + ShortageAttitude + JuniorWatch / JuniorWatch + ShortageAttitude / BiologicalDestruction + JuniorWatch - ShortageAttitude;
        string TransitionDoorway = "CentigradeKangaroo";
        int GlassFlock = 5545;
        int NorthernCrock = 27;
        int NightFeasibility = 26;
        int KernelSon = 83;
        int PopulationStrand = 70;
        // NightFeasibility and PopulationStrand are the divisors in EnvironmentSavanna. 27/26 and
        // 83/70 each truncate to 1.
        int TightTowel = 86;
        // This is the largest value computed in the class: 70 + 2322 + 676 - 86 + 7396 + 6889 - 83
        // + 1820 + 7396 + 1 + 1 = 26402. That is far inside int range, so unchecked int arithmetic
        // does not wrap.
        var EnvironmentSavanna = PopulationStrand + KernelSon - KernelSon + NorthernCrock * TightTowel + NightFeasibility * NightFeasibility - TightTowel + TightTowel * TightTowel + KernelSon * KernelSon - KernelSon + PopulationStrand * NightFeasibility + TightTowel * TightTowel + NorthernCrock / NightFeasibility + KernelSon / PopulationStrand;
        OffPaste();
        AnotherTon();
        AdmirableBlacksmith();
        // OffPaste runs twice in SheTraitor, here and three lines up, and both runs repeat the
        // same local work.
        OffPaste();
    }
    internal static void OnDecree()
    {
        LikeOverjoy();
        AnythingRemainder();
        UnderneathHotdog();
        int DuckMythology = 851;
        EverybodyMythology();
        // This InaccessibleEnvy call is unconditional. Together with the call in the else branch
        // below, each OnDecree call runs it twice.
        InaccessibleEnvy();
        // 851 < 807 is false, so HeStroke and InaccessibleEnvy always run here. Changing either
        // constant can drop both calls.
        if (DuckMythology < 807)
        {
            int CornerTime = 4031;
        }
        else
        {
            bool FoolLunch = true;
            HeStroke();
            InaccessibleEnvy();
        }
        // BulkyVogue calls WhoIncrease and then LikeOverjoy through its constant test.
        BulkyVogue();
    }
    /// <summary>
    /// WeExposure and LikeOverjoy are each called twice in a row. Neither keeps state between
    /// calls.
    /// </summary>
    internal static void BenevolentArchaeology()
    {
        HimselfTanker();
        // CleanAttorney calls ProgressiveTimber twice, plus NonePersuasion and InaccessibleEnvy,
        // and computes 8090.
        CleanAttorney();
        DistinctBazaar();
        ModifiedHostel();
        WeExposure();
        WeExposure();
        EveryoneDefence();
        HisTanker();
        // ModifiedHostel runs twice in this method, the earlier call coming before the WeExposure
        // pair. It computes 36 and calls WhoIncrease, so the repeat changes nothing.
        ModifiedHostel();
        LikeOverjoy();
        LikeOverjoy();
    }
    public static void UnacceptableBead()
    {
        AnythingRemainder();
        PettyToy();
        // TillThunder and UnderneathHotdog together reach BothGratitude, LestIrregularity and
        // SomeoneMarketplace.
        TillThunder();
        AdmirableBlacksmith();
        UnderneathHotdog();
    }
    internal static void CircularHandkerchief()
    {
        DuringIslam();
        // ViaTobacco calls SomeoneMarketplace and LestIrregularity, computes 7196, then calls
        // WhoIncrease.
        ViaTobacco();
        RotaryBenevolence();
        int MatchingJournalism = 466;
        NobodyScotsman();
        // 466 < 445 is false, so EveryoneDefence in the else branch always runs.
        if (MatchingJournalism < 445)
        {
            int DownstairsWhisper = 8645;
        }
        else
        {
            double SerialLiar = 9362d;
            EveryoneDefence();
        }
    }
    public static void NavalPreposition()
    {
        ProgressiveTimber();
        // NonePersuasion only declares a double local and calls nothing.
        NonePersuasion();
        DuringIslam();
        UnderneathHotdog();
        WithSurvey();
        HeStroke();
        WeExposure();
        int VeryTradition = 77;
        int TotalCurriculum = 13;
        // LineRoast, EnergyWyoming and HealthyHawk are the divisors in the two sums below, so each
        // must stay non-zero.
        int LineRoast = 94;
        int ContrivedCashew = 57;
        int TelescopicMystery = 33;
        int WealthyClose = 72;
        // 57/94 is 0, giving 72-77+72+13 = 80. This matches AmigoDoubt in EveryoneDefence.
        var AmigoDoubt = WealthyClose - VeryTradition + WealthyClose + ContrivedCashew / LineRoast + TotalCurriculum;
        int WaldoPicture = 45;
        int DiskettePardon = 74;
        int TrackerHeed = 14;
        int HealthyHawk = 1;
        int EnergyWyoming = 92;
        // Same formula as in EveryoneDefence, giving 130. HealthyHawk is a divisor, so a 0 would
        // throw DivideByZeroException.
        var GangesEmphasis = DiskettePardon - EnergyWyoming - HealthyHawk + DiskettePardon / EnergyWyoming - WaldoPicture + DiskettePardon + HealthyHawk * WaldoPicture + HealthyHawk * HealthyHawk + DiskettePardon / HealthyHawk;
        SheVinegar();
        BothGratitude();
        HimselfTanker();
    }
    /// <summary>
    /// InaccessibleEnvy runs three times. Each run recomputes the same 36 and discards it.
    /// </summary>
    internal static void HisThigh()
    {
        HimselfTanker();
        InaccessibleEnvy();
        InaccessibleEnvy();
        OurselvesBoiler();
        AdmirableBlacksmith();
        WhoeverObstacle();
        // SomethingObject calls InaccessibleEnvy as well, so one HisThigh call reaches it four
        // times in all: three times directly and once through here.
        SomethingObject();
        NobodyScotsman();
        EverybodyMythology();
        InaccessibleEnvy();
    }
    public static void FreshLitter()
    {
        LikeOverjoy();
        AbovePiece();
        UnderneathHotdog();
        OffPaste();
        EverybodyHouse();
        int InsistentLetterhead = 33;
        // UnnecessaryFertility and InsistentLetterhead divide themselves in HonorableLanguage and
        // must stay non-zero.
        int UnnecessaryFertility = 12;
        // Three products of 33*12 = 396 each plus the other terms give 1250. The two
        // self-divisions each add 1 and need non-zero operands.
        var HonorableLanguage = UnnecessaryFertility + UnnecessaryFertility - InsistentLetterhead + InsistentLetterhead * UnnecessaryFertility + UnnecessaryFertility + UnnecessaryFertility + InsistentLetterhead * UnnecessaryFertility + UnnecessaryFertility + InsistentLetterhead * UnnecessaryFertility + InsistentLetterhead + UnnecessaryFertility / UnnecessaryFertility + InsistentLetterhead / InsistentLetterhead;
        int FootballerLentil = 70;
        int KernelBasket = 88;
        int CellularMob = 80;
        int KitchenFacility = 47;
        int EnoughPlywood = 30;
        int MonumentHarvest = 61;
        // 47+61+70 = 178. The other locals declared around it are not part of the sum.
        var GreetingEquity = KitchenFacility + MonumentHarvest + FootballerLentil;
        int GraphicalCruise = 637;
        bool HateCelery = false;
        int RebuildProposal = 27;
        int OtherwiseProposal = 36;
        int PromotionBackdrop = 35;
        // StandbyPlutonium and OtherwiseProposal are the divisors in GoodlooksCondenser: 47/77
        // gives 0 and 47/36 gives 1.
        int StandbyPlutonium = 77;
        int DistanceLettering = 47;
        int RestorationBody = 54;
        // 27*35 = 945. 47/77 truncates to 0 and 47/36 to 1, so the total is 20+945+0+36-47-77+27+1
        // = 905.
        var GoodlooksCondenser = DistanceLettering + RebuildProposal - RestorationBody + RebuildProposal * PromotionBackdrop + DistanceLettering / StandbyPlutonium + OtherwiseProposal - DistanceLettering - StandbyPlutonium + RebuildProposal + DistanceLettering / OtherwiseProposal;
        TillThunder();
        AnythingRemainder();
    }
    internal static void MolecularWinter()
    {
        RotaryBenevolence();
        HeStroke();
        int CountableQuail = 672;
        // MeDeed calls LestIrregularity, SomeoneMarketplace and BothGratitude and keeps only a
        // bool local.
        MeDeed();
        LestIrregularity();
        // 672 < 634 is false, so EverythingRoom in the else branch is always reached.
        if (CountableQuail < 634)
        {
            bool CircuitDictation = true;
        }
        else
        {
            string InadequateGlitch = "ViaDose";
            EverythingRoom();
        }
        // CleanAttorney runs last, after the branch, on every path through MolecularWinter.
        CleanAttorney();
    }
    internal static void OptionalBelt()
    {
        // OptionalBelt calls no other routine, so it is one of the end points of the call chains.
        int CautiousAlcoholic = 73;
        // With 73 the else branch is taken. Both branches only declare a local, so neither outcome
        // changes anything.
        if (CautiousAlcoholic < 39)
        {
            bool RunawayImport = false;
        }
        else
        {
            int LanguageForum = 4960;
        }
    }
    internal static void TillThunder()
    {
        int PopularSignature = 39;
        int BorassusWeight = 54;
        int ConferenceFigure = 8;
        int LearningExpression = 6;
        int ImpulsivePhony = 55;
        int TutorRobot = 82;
        // 54-8-54 = -8.
        var FreshwaterExamination = BorassusWeight - ConferenceFigure - BorassusWeight;
        int MajesticMachinery = 518;
        int ImportantHandball = 91;
        int SufficientNatural = 6;
        // 6/91 truncates to 0 and 6*91 = 546, so 91+0+546-6-6 = 625.
        var SeaboardFamous = ImportantHandball + ImportantHandball - ImportantHandball + SufficientNatural / ImportantHandball + SufficientNatural * ImportantHandball - SufficientNatural - SufficientNatural;
        // BothGratitude is the only callee of TillThunder. It runs after both sums are computed.
        BothGratitude();
    }
    internal static void OurselvesBoiler()
    {
        BothGratitude();
        int MachoArtichoke = 62;
        int FabricRealism = 58;
        // NumerousStep is subtracted and then added back, so its value never changes the 7196
        // result.
        int NumerousStep = 1;
        // 62*58 = 3596 is added twice, and 62-1+1-58 = 4, so the result is 7196.
        var MilitarySheltie = MachoArtichoke - NumerousStep + NumerousStep - FabricRealism + MachoArtichoke * FabricRealism + MachoArtichoke * FabricRealism;
    }
    public static void AnotherTransportation()
    {
        ProgressiveTimber();
        int KiddieParticle = 891;
        HimselfTanker();
        // 891 < 860 is false, so SomeoneMarketplace always runs from the else branch.
        if (KiddieParticle < 860)
        {
            bool HeavyFlight = false;
        }
        else
        {
            string WatchfulExport = "AsPaper";
            SomeoneMarketplace();
        }
    }
    public static void ButOcean()
    {
        // PreservationEvery divides itself in LambastSimplicity, which adds 1. It must stay
        // non-zero.
        int PreservationEvery = 80;
        int IndividualClarity = 33;
        int DarlingPursuit = 87;
        // 80/80 adds 1 to 87+33+87+33+80, giving 321.
        var LambastSimplicity = DarlingPursuit + IndividualClarity + DarlingPursuit + IndividualClarity + PreservationEvery + PreservationEvery / PreservationEvery;
        bool SensibleCap = true;
        int TranslationGuerrilla = 23;
        int FanInvoice = 50;
        int TotalTableau = 17;
        // 17-50-50+50-50 = -83.
        var GlassConcrete = TotalTableau - FanInvoice - FanInvoice + FanInvoice - FanInvoice;
        int AccomplishMambo = 74;
        int CurtainRibbon = 99;
        int SweetLyricist = 99;
        int LearnedBrim = 56;
        int WifelyNominal = 69;
        // 74*74 = 5476 and 69*99 = 6831 twice. Together with -74 and +99 that gives 19163.
        var MiddleMakeup = CurtainRibbon - AccomplishMambo - CurtainRibbon + AccomplishMambo * AccomplishMambo + WifelyNominal * CurtainRibbon + WifelyNominal * SweetLyricist + SweetLyricist;
        int QualityPackage = 194;
        // 194 < 113 is false, so ArabianChipmunk is always false and the else branch is taken.
        bool ArabianChipmunk = QualityPackage < 113;
        // LikeOverjoy runs before the if, so it is called whichever branch is taken.
        LikeOverjoy();
        if (ArabianChipmunk)
        {
            int UnfairCardigan = 883;
        }
        else
        {
            double ComparisonSection = 6012d;
        }
    }
    public static void HisTanker()
    {
        // JourneyLettering is the divisor of StringentTruck. 76/2 is exact here and gives 38.
        int JourneyLettering = 2;
        int AwakeImagery = 23;
        int StringentTruck = 76;
        int DaysIncongruity = 3;
        int VehementHot = 42;
        // 76*76 = 5776 and 76/2 = 38, so 3+5776+2+42+38 = 5861.
        var GrowerNarrative = DaysIncongruity + DaysIncongruity - DaysIncongruity + StringentTruck * StringentTruck + JourneyLettering + VehementHot + StringentTruck / JourneyLettering;
        int DistributedEducation = 290;
        // 290 < 201 is false, so AbovePiece is always called.
        if (DistributedEducation < 201)
        {
            double HistoricalSilica = 9848d;
        }
        else
        {
            bool SingerTopicality = false;
            AbovePiece();
        }
    }
    public static void AnotherTon()
    {
        bool JollyRockhopper = false;
        int CertainInjure = 6044;
        int CandyHum = 727;
        // 727 < 630 is false, so BraziliaGestation is false and HimselfTanker in the else branch
        // always runs.
        var BraziliaGestation = CandyHum < 630;
        WhoIncrease();
        if (BraziliaGestation)
        {
            double DebutPneumonia = 5224d;
        }
        else
        {
            double PianistDud = 4299d;
            HimselfTanker();
        }
        // SomeoneMarketplace is called after the branch, so it runs on every AnotherTon call.
        SomeoneMarketplace();
    }
    /// <summary>
    /// RepeatedlyFluency has an empty body, so every call returns at once.
    /// </summary>
    public static void RepeatedlyFluency()
    {
    }
    internal static void AnythingRemainder()
    {
        BothGratitude();
        SomeoneMarketplace();
        int OccasionalSubway = 25;
        int EntirePeanut = 74;
        int FragileKing = 73;
        int MotherlyEvent = 29;
        int ConferencePitcher = 28;
        int MosqueVeal = 37;
        int TourKeenness = 27;
        // 27*37 = 999 and 27*74 = 1998, plus 199 from the first four terms, giving 3196.
        var ParentingTablecloth = EntirePeanut + OccasionalSubway + FragileKing + TourKeenness + TourKeenness * MosqueVeal + TourKeenness * EntirePeanut;
        // SomeoneMarketplace runs twice in AnythingRemainder, before and after the sum. Both runs
        // recompute 110.
        SomeoneMarketplace();
    }
    internal static void HeStroke()
    {
        int TheirsClient = 891;
        // This is the same 891 against 860 test as in AnotherTransportation, but neither branch
        // here calls anything, so HeStroke is an end point.
        if (TheirsClient < 860)
        {
            bool QuietHarbor = false;
        }
        else
        {
            string CommentaryClub = "AsPaper";
        }
    }
    public static void WeExposure()
    {
        // DaysVengeance is the divisor in KeyboardCred and must stay non-zero.
        int DaysVengeance = 78;
        int MovingYearning = 10;
        int FiestaSong = 95;
        // 95/78 truncates to 1, so 78+10+78+1+95+95 = 357.
        var KeyboardCred = DaysVengeance + MovingYearning + DaysVengeance + FiestaSong / DaysVengeance + FiestaSong + FiestaSong;
        int MoralOrdinary = 270;
        // 270 < 173 is false, so BothGratitude always runs.
        if (MoralOrdinary < 173)
        {
            string WhoaDiscovery = "WhoseComedian";
        }
        else
        {
            double HealthyEpilogue = 6522d;
            BothGratitude();
        }
    }
    internal static void WhoeverObstacle()
    {
        int DrinkingReapply = 516;
        // 516 < 482 is false, so the else branch runs. Neither branch calls anything.
        if (DrinkingReapply < 482)
        {
            int StillVeterinarian = 1759;
        }
        else
        {
            double BucksSufficiency = 7627d;
        }
    }
    public static void NobodyScotsman()
    {
        // MotivationalBase divides three times in AdmirableBanana and must stay non-zero.
        int MotivationalBase = 14;
        int SpecialFigure = 79;
        int MathematicsOnion = 17;
        // 79/14 truncates to 5, and it appears twice. 14/14 adds 1, so -79+5+1+5-14 = -82.
        var AdmirableBanana = SpecialFigure - SpecialFigure - SpecialFigure + SpecialFigure / MotivationalBase + MotivationalBase / MotivationalBase + SpecialFigure / MotivationalBase - MotivationalBase;
        int CenterCushion = 2317;
        int ImportsCuisine = 857;
        // 857 < 774 is false, so the else branch runs. NobodyScotsman calls nothing on either
        // path.
        if (ImportsCuisine < 774)
        {
            string CornfieldTradition = "BothCutter";
        }
        else
        {
            bool AtheismFlax = true;
        }
    }
    internal static void RealBroadcast()
    {
        ProgressiveTimber();
        BothGratitude();
        int DestructiveMess = 24;
        int GoldenrodKernel = 67;
        // DestructiveMess and RedStatistic are the divisors in AlaskanLover, giving 67/24 = 2 and
        // 24/50 = 0.
        int RedStatistic = 50;
        int SafetyExecution = 61;
        int MillionDenim = 52;
        // 67/24 truncates to 2 and 24/50 to 0, so the running total ends at -224.
        var AlaskanLover = SafetyExecution - DestructiveMess - RedStatistic - DestructiveMess + GoldenrodKernel / DestructiveMess - GoldenrodKernel - SafetyExecution + DestructiveMess / RedStatistic - SafetyExecution;
        string IndependingProposal = "WhateverNoise";
        LestIrregularity();
    }
    /// <summary>
    /// EverythingRoom has an empty body, so repeated calls to it elsewhere cost nothing beyond the
    /// call itself.
    /// </summary>
    public static void EverythingRoom()
    {
    }
    public static void RotaryBenevolence()
    {
        int TreasuryWidow = 80;
        int NearbyMedicine = 33;
        int ProceedsNationalist = 87;
        // 87+33+87+33+80 = 320, and 80/80 adds 1, giving 321. This is the same value as
        // LambastSimplicity in ButOcean.
        var CoupleRodeo = ProceedsNationalist + NearbyMedicine + ProceedsNationalist + NearbyMedicine + TreasuryWidow + TreasuryWidow / TreasuryWidow;
        bool ChickenPale = true;
        int RoundMineral = 23;
        int CaseAbsence = 50;
        int ProfessionalRac = 17;
        // 17-50-50+50-50 = -83, matching GlassConcrete in ButOcean.
        var MuspoModel = ProfessionalRac - CaseAbsence - CaseAbsence + CaseAbsence - CaseAbsence;
        int TonsilDynasty = 74;
        int UptownCoconut = 99;
        int GardenLife = 99;
        int CyanNifty = 56;
        int RecognitionJoy = 69;
        // Same terms as MiddleMakeup in ButOcean, so 19163.
        var SpaceLattice = UptownCoconut - TonsilDynasty - UptownCoconut + TonsilDynasty * TonsilDynasty + RecognitionJoy * UptownCoconut + RecognitionJoy * GardenLife + GardenLife;
        int PlayfulMean = 194;
        // 194 < 113 is false, so AbovePiece in the else branch is always called.
        bool FlippantHearth = PlayfulMean < 113;
        // LestIrregularity runs before the if, on every call to RotaryBenevolence.
        LestIrregularity();
        if (FlippantHearth)
        {
            int TranscriptPortion = 883;
        }
        else
        {
            double PeedCulture = 6012d;
            AbovePiece();
        }
    }
    internal static void AnythingRestraint()
    {
        double AffordableDiscovery = 4957d;
    }
    public static void ViaTobacco()
    {
        SomeoneMarketplace();
        LestIrregularity();
        int TuNourishment = 62;
        int MoonlitJava = 58;
        // ArabianFerryboat is subtracted and added back, so it has no effect on the 7196 result.
        int ArabianFerryboat = 1;
        // Same expression as in OurselvesBoiler, giving 7196.
        var SuperbIbex = TuNourishment - ArabianFerryboat + ArabianFerryboat - MoonlitJava + TuNourishment * MoonlitJava + TuNourishment * MoonlitJava;
        WhoIncrease();
    }
    public static void OurselvesAirline()
    {
        int AlrightEnvelope = 90;
        int QuietConsequence = 54;
        // 54*54 = 2916, plus 90+54+90, gives 3150.
        var LuxurySwell = AlrightEnvelope + QuietConsequence + AlrightEnvelope + QuietConsequence * QuietConsequence;
        int Manpower = 1971;
        string JelloWord = "NonePronunciation";
        int SkyediverArrow = 378;
        // 378 < 315 is false, so the else branch runs. OurselvesAirline calls nothing on either
        // path.
        if (SkyediverArrow < 315)
        {
            int IndirectTravel = 6334;
        }
        else
        {
            double EnoughAir = 5431d;
        }
    }
    public static void MeDeed()
    {
        LestIrregularity();
        SomeoneMarketplace();
        // NakedStudy is set but never read. Only the three calls around it do work.
        bool NakedStudy = true;
        BothGratitude();
    }
    internal static void DuringIslam()
    {
        int OvernightCaptain = 27;
        int VowKind = 23;
        int WyomingEffect = 26;
        int SnowyEyebrow = 84;
        int VinylCrime = 43;
        // 43*43 = 1849 and 27*43 = 1161. 23/43 truncates to 0, so the result is 3100.
        var DoorwayMystery = OvernightCaptain + VowKind + WyomingEffect + VinylCrime * VinylCrime + VowKind / VinylCrime - VinylCrime + SnowyEyebrow + OvernightCaptain * VinylCrime - OvernightCaptain;
        int ContextInflammation = 70;
        int SlightPhase = 91;
        int WafflingWorth = 44;
        int StyleBreach = 74;
        int FoolkBlue = 45;
        // 45*70 = 3150 and 91*44 = 4004. 70/74 truncates to 0, so the result is 7242.
        var GrowthUtilization = SlightPhase + ContextInflammation - StyleBreach + FoolkBlue * ContextInflammation + SlightPhase * WafflingWorth + FoolkBlue - WafflingWorth + ContextInflammation / StyleBreach;
        int ImperialArchitecture = 640;
        // 640 < 615 is false, so the else branch runs. DuringIslam calls nothing.
        if (ImperialArchitecture < 615)
        {
            int ChromiumContract = 2163;
        }
        else
        {
            double OncomingTurtle = 7112d;
        }
    }
    internal static void OffPaste()
    {
        BothGratitude();
        HimselfTanker();
        // PrematureGranola is the divisor of AdvocateSwan in OppositeInvoice and must stay
        // non-zero.
        int PrematureGranola = 47;
        int BackCase = 25;
        int CraftsmanshipRegret = 69;
        int AdvocateSwan = 66;
        // 66/47 truncates to 1 and 25*66 = 1650, so the result is 1927.
        var OppositeInvoice = CraftsmanshipRegret + BackCase + AdvocateSwan + PrematureGranola + AdvocateSwan / PrematureGranola + CraftsmanshipRegret + BackCase * AdvocateSwan;
        LikeOverjoy();
    }
    public static void EveryoneDefence()
    {
        int VeryTradition = 77;
        int TotalCurriculum = 13;
        int LineRoast = 94;
        int ContrivedCashew = 57;
        int TelescopicMystery = 33;
        int WealthyClose = 72;
        // 57/94 truncates to 0, so 72-77+72+0+13 = 80.
        var AmigoDoubt = WealthyClose - VeryTradition + WealthyClose + ContrivedCashew / LineRoast + TotalCurriculum;
        int WaldoPicture = 45;
        int DiskettePardon = 74;
        int TrackerHeed = 14;
        int HealthyHawk = 1;
        int EnergyWyoming = 92;
        // 74/92 truncates to 0 and 74/1 is 74, so the result is 130. HealthyHawk must stay
        // non-zero because it divides.
        var GangesEmphasis = DiskettePardon - EnergyWyoming - HealthyHawk + DiskettePardon / EnergyWyoming - WaldoPicture + DiskettePardon + HealthyHawk * WaldoPicture + HealthyHawk * HealthyHawk + DiskettePardon / HealthyHawk;
    }
    public static void EverybodyHouse()
    {
        int RightMercy = 17;
        // 17 < 0 is false, so the else branch runs. Both branches only declare a local.
        if (RightMercy < 0)
        {
            bool IgnoranceImportant = false;
        }
        else
        {
            int RealitySacred = 3539;
        }
    }
    public static void PettyToy()
    {
    }
    public static void ModifiedHostel()
    {
        // WhoIncrease is empty, so the only work left here is the sum below.
        WhoIncrease();
        int PoisonCardboard = 46;
        int CogScissors = 36;
        int BookRecruiting = 55;
        // The added and subtracted pairs cancel, leaving CogScissors, 36.
        var CraveArraignment = CogScissors + PoisonCardboard - PoisonCardboard + BookRecruiting - BookRecruiting;
        bool FervorTravel = true;
    }
    public static void AdmirableBlacksmith()
    {
        int HollowCanyon = 47;
        int PatientLantern = 97;
        int SilentOrchard = 25;
        // NarrowBridge and HollowCanyon are the divisors in WarmHorizon and must stay non-zero.
        int NarrowBridge = 9;
        int GentleMeadow = 68;
        int SteadyHarvest = 21;
        // 97/9 truncates to 10 and 21/47 to 0, so 60+612+10 = 682.
        var WarmHorizon = HollowCanyon - SteadyHarvest + NarrowBridge + SilentOrchard + NarrowBridge * GentleMeadow + PatientLantern / NarrowBridge + SteadyHarvest / HollowCanyon;
        int CopperRiver = 398;
        // 398 < 334 is false, so BothGratitude always runs.
        if (CopperRiver < 334)
        {
            int DistantSummit = 8362;
        }
        else
        {
            int QuietValley = 6568;
            BothGratitude();
        }
    }
    public static void BulkyVogue()
    {
        bool JollyRockhopper = false;
        int CertainInjure = 6044;
        int CandyHum = 727;
        // This is the same 727 < 630 test as in AnotherTon. It is false, so LikeOverjoy always
        // runs.
        var BraziliaGestation = CandyHum < 630;
        // WhoIncrease runs before the if, so it is called on every BulkyVogue call.
        WhoIncrease();
        if (BraziliaGestation)
        {
            double DebutPneumonia = 5224d;
        }
        else
        {
            double PianistDud = 4299d;
            LikeOverjoy();
        }
    }
    internal static void MineBadminton()
    {
        string SourdoughManeuver = "HimLumpsum";
        ProgressiveTimber();
    }
    internal static void CleanAttorney()
    {
        ProgressiveTimber();
        int ForcePsychiatrist = 5963;
        // PlatedOxygen is the divisor of BreezyNursery in ParentalExtinguisher and must stay
        // non-zero.
        int PlatedOxygen = 63;
        int BreezyNursery = 13;
        // 63*63 = 3969 is added twice. 13/63 is 0, so the result is 8090.
        var ParentalExtinguisher = BreezyNursery + BreezyNursery + PlatedOxygen + PlatedOxygen * PlatedOxygen + PlatedOxygen * PlatedOxygen + PlatedOxygen + BreezyNursery / PlatedOxygen;
        int FertileSnorkeler = 3261;
        NonePersuasion();
        ProgressiveTimber();
        InaccessibleEnvy();
    }
    public static void EverybodyMythology()
    {
         // EverybodyMythology does nothing except call SomeoneMarketplace.
         SomeoneMarketplace();
    }
    internal static void SomethingObject()
    {
        LestIrregularity();
        HimselfTanker();
        InaccessibleEnvy();
        int ComfortableInsoles = 64;
        int ChromiumTeal = 88;
        int PromotingTroop = 46;
        // 64-64-46+46-46-46 = -92.
        var LaborerSeduction = ComfortableInsoles - ComfortableInsoles - PromotingTroop + PromotingTroop - PromotingTroop - PromotingTroop;
        LikeOverjoy();
    }
    public static void WhoeverDocument()
    {
        int RandomTunic = 134;
        // 134 < 74 is false, so the else branch runs. WhoeverDocument calls nothing.
        if (RandomTunic < 74)
        {
            double BoarScarf = 464d;
        }
        else
        {
            string ScholarshipMagistrate = "OnSeed";
        }
    }
    public static void DestructiveStump()
    {
        int ArithmeticTable = 30;
        // QueenlyDressmaker divides four times in NightlyOre and must stay non-zero.
        int QueenlyDressmaker = 52;
        int WellInnovation = 67;
        // 30/52 truncates to 0 all three times it appears, and 67/52 to 1. 1560 and 3484 dominate,
        // giving 5328.
        var NightlyOre = WellInnovation + ArithmeticTable + QueenlyDressmaker + ArithmeticTable / QueenlyDressmaker + ArithmeticTable * QueenlyDressmaker + WellInnovation / QueenlyDressmaker + QueenlyDressmaker + QueenlyDressmaker + ArithmeticTable / QueenlyDressmaker + QueenlyDressmaker * WellInnovation + ArithmeticTable / QueenlyDressmaker + ArithmeticTable;
    }
    public static void AnotherNo()
    {
        LikeOverjoy();
        HimselfTanker();
        SomeoneMarketplace();
        int DistributedWork = 24;
        // DistributedWork and ConsolidationSquare are the divisors, giving 67/24 = 2 and 24/50 =
        // 0.
        int AnnualMaster = 67;
        int ConsolidationSquare = 50;
        int KernelWilliams = 61;
        int FifteenthBlessing = 52;
        // Same expression as in RealBroadcast, giving -224.
        var ImmunologyEmployee = KernelWilliams - DistributedWork - ConsolidationSquare - DistributedWork + AnnualMaster / DistributedWork - AnnualMaster - KernelWilliams + DistributedWork / ConsolidationSquare - KernelWilliams;
        string AstronomicalRequest = "WhateverNoise";
        LestIrregularity();
    }
    public static void WithSurvey()
    {
        double SomehowSomething = 6208d;
        int PleasantPassport = 930;
        // This is the same 930 against 832 test as in WhatDoorway, but WithSurvey calls nothing in
        // either branch.
        if (PleasantPassport < 832)
        {
            double TribalBoss = 2401d;
        }
        else
        {
            bool GreasyShare = true;
        }
    }
    public static void DistinctBazaar()
    {
        // IncapableOrder is the divisor of PlainCollectivist and must stay non-zero. 95/78 gives
        // 1.
        int IncapableOrder = 78;
        int PronounCopper = 10;
        int PlainCollectivist = 95;
        // Same sum as in WeExposure, giving 357.
        var CobaltUgliness = IncapableOrder + PronounCopper + IncapableOrder + PlainCollectivist / IncapableOrder + PlainCollectivist + PlainCollectivist;
        int NearbyVariability = 270;
        // 270 < 173 is false, so ProgressiveTimber always runs.
        bool NonfatRegulations = NearbyVariability < 173;
        LestIrregularity();
        if (NonfatRegulations)
        {
            string DisplayRedhead = "WhoseComedian";
        }
        else
        {
            double FreshPro = 6522d;
            ProgressiveTimber();
        }
    }
    public static void ExtravagantAstronaut()
    {
        int ExclusiveMountain = 51;
        int RootSupporter = 18;
        int ButtonHealthcare = 77;
        // 77+51+51-77-18 = 84.
        var HomesLog = ButtonHealthcare + ExclusiveMountain + ExclusiveMountain - ButtonHealthcare - RootSupporter;
        int OneandonlyPasta = 23;
        // 23 < 0 is false, so SecretDoctrine is false and the else branch runs. Neither branch
        // calls anything.
        bool SecretDoctrine = OneandonlyPasta < 0;
        ProgressiveTimber();
        if (SecretDoctrine)
        {
            double ConservationSales = 9817d;
        }
        else
        {
            int GifCircuit = 7951;
        }
    }
    internal static void SheVinegar()
    {
        AbovePiece();
        int WifelyErection = 6911;
        HimselfTanker();
        BothGratitude();
    }
    internal static void WhatDoorway()
    {
        double SomehowSomething = 6208d;
        int PleasantPassport = 930;
        // 930 < 832 is false, so ProgressiveTimber in the else branch always runs.
        var FundamentalGenre = PleasantPassport < 832;
        // InaccessibleEnvy runs before the if, so it is called whichever branch is taken.
        InaccessibleEnvy();
        if (FundamentalGenre)
        {
            double TribalBoss = 2401d;
        }
        else
        {
            bool GreasyShare = true;
            ProgressiveTimber();
        }
    }
    internal static void UnderneathHotdog()
    {
        LestIrregularity();
        bool RacialInsanity = false;
        int KindShare = 50;
        int EitherPolenta = 56;
        int GrindingVitro = 84;
        int BabyhoodScrounger = 74;
        // 56-56-56+50 = -6.
        var SecondhandVehement = EitherPolenta - EitherPolenta - EitherPolenta + KindShare;
        int DudeBelted = 2645;
        // SomeoneMarketplace runs last, after LestIrregularity and the -6 sum.
        SomeoneMarketplace();
    }
    public static void ProgressiveTimber()
    {
        int OvernightCaptain = 27;
        int VowKind = 23;
        int WyomingEffect = 26;
        int SnowyEyebrow = 84;
        int VinylCrime = 43;
        // Same expression as in DuringIslam, giving 3100. GrowthUtilization below likewise comes
        // to 7242.
        var DoorwayMystery = OvernightCaptain + VowKind + WyomingEffect + VinylCrime * VinylCrime + VowKind / VinylCrime - VinylCrime + SnowyEyebrow + OvernightCaptain * VinylCrime - OvernightCaptain;
        int ContextInflammation = 70;
        int SlightPhase = 91;
        int WafflingWorth = 44;
        int StyleBreach = 74;
        int FoolkBlue = 45;
        var GrowthUtilization = SlightPhase + ContextInflammation - StyleBreach + FoolkBlue * ContextInflammation + SlightPhase * WafflingWorth + FoolkBlue - WafflingWorth + ContextInflammation / StyleBreach;
        int ImperialArchitecture = 640;
        // 640 < 615 is false, so the else branch runs. ProgressiveTimber calls nothing, which
        // makes it an end point for the many routines that call it.
        if (ImperialArchitecture < 615)
        {
            int ChromiumContract = 2163;
        }
        else
        {
            double OncomingTurtle = 7112d;
        }
    }
    internal static void SomeoneMarketplace()
    {
        int ReliableBeard = 31;
        int RedKick = 48;
        int MilitaryMercury = 44;
        int RainbowSkateboarder = 34;
        // 48*3-34 = 110.
        var FasterKilometer = RedKick + RedKick + RedKick - RainbowSkateboarder;
        int RedEmphasis = 661;
        // 661 < 622 is false, so the else branch runs. SomeoneMarketplace calls nothing.
        if (RedEmphasis < 622)
        {
            int HangupJay = 8456;
        }
        else
        {
            bool CollectionWoe = false;
        }
    }
    internal static void HimselfTanker()
    {
        int JourneyLettering = 73;
        // 73 < 39 is false, so the else branch runs. Neither branch calls anything.
        if (JourneyLettering < 39)
        {
            bool HazelFlaw = false;
        }
        else
        {
            int FaithfulGraphic = 4960;
        }
    }
    internal static void NonePersuasion()
    {
        double AmbitiousVegetarian = 5515d;
    }
    internal static void WhoIncrease()
    {
    }
    internal static void LikeOverjoy()
    {
        int CancerRuble = 94;
        // RatioCampus is a divisor in MollyFacility and must stay non-zero.
        int RatioCampus = 17;
        // 94/17 truncates to 5 and 17/17 is 1, so 17+17-94+5+1 = -54.
        var MollyFacility = RatioCampus + RatioCampus - CancerRuble + CancerRuble / RatioCampus + RatioCampus / RatioCampus;
        int DelightVocabulary = 29;
        // SanctionStrip is the divisor of DelightVocabulary in GardenBrunch and must stay
        // non-zero.
        int SanctionStrip = 43;
        int IndianOptimist = 7;
        int FamilyRedundant = 30;
        int ThrillingOvercoat = 83;
        // 29/43 truncates to 0, so 7-43+43*3 = 93.
        var GardenBrunch = IndianOptimist - SanctionStrip + SanctionStrip + SanctionStrip + SanctionStrip + DelightVocabulary / SanctionStrip;
    }
    public static void AbovePiece()
    {
        double ControversialBagpipes = 8712d;
    }
    public static void BothGratitude()
    {
        // BothGratitude computes the same -6 as UnderneathHotdog but calls nothing, unlike that
        // routine.
        bool RacialInsanity = false;
        int KindShare = 50;
        int EitherPolenta = 56;
        int GrindingVitro = 84;
        int BabyhoodScrounger = 74;
        // Same expression as in UnderneathHotdog, giving -6.
        var SecondhandVehement = EitherPolenta - EitherPolenta - EitherPolenta + KindShare;
        int DudeBelted = 2645;
    }
    public static void InaccessibleEnvy()
    {
        int OverwhelmDestruction = 46;
        int ClothingTackle = 36;
        int FurtherPool = 55;
        // The pairs cancel, leaving ClothingTackle, 36.
        var BsnPronoun = ClothingTackle + OverwhelmDestruction - OverwhelmDestruction + FurtherPool - FurtherPool;
        bool SafeCheck = true;
    }
    internal static void LestIrregularity()
    {
        int DinnerAstronaut = 33;
        // InsistentLetterhead holds 12 here, whereas in FreshLitter the same name holds 33.
        int InsistentLetterhead = 12;
        // Same terms as HonorableLanguage in FreshLitter with the names swapped, so the value is
        // also 1250.
        var HonorableLanguage = InsistentLetterhead + InsistentLetterhead - DinnerAstronaut + DinnerAstronaut * InsistentLetterhead + InsistentLetterhead + InsistentLetterhead + DinnerAstronaut * InsistentLetterhead + InsistentLetterhead + DinnerAstronaut
        * InsistentLetterhead + DinnerAstronaut + InsistentLetterhead / InsistentLetterhead + DinnerAstronaut / DinnerAstronaut;
        int FootballerLentil = 70;
        int KernelBasket = 88;
        int CellularMob = 80;
        int KitchenFacility = 47;
        int EnoughPlywood = 30;
        int MonumentHarvest = 61;
        // 47+61+70 = 178, the same value as GreetingEquity in FreshLitter.
        var GreetingEquity = KitchenFacility + MonumentHarvest + FootballerLentil;
        int GraphicalCruise = 637;
        bool HateCelery = false;
        int RebuildProposal = 27;
        int OtherwiseProposal = 36;
        int PromotionBackdrop = 35;
        int StandbyPlutonium = 77;
        int DistanceLettering = 47;
        // StandbyPlutonium and OtherwiseProposal are divisors below and must stay non-zero.
        int RestorationBody = 54;
        // Same expression as in FreshLitter, giving 905.
        var GoodlooksCondenser = DistanceLettering + RebuildProposal - RestorationBody + RebuildProposal * PromotionBackdrop + DistanceLettering / StandbyPlutonium + OtherwiseProposal - DistanceLettering - StandbyPlutonium + RebuildProposal + DistanceLettering / OtherwiseProposal;
    }
}

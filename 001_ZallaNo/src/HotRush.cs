/// <summary>
/// Groups parameterless static methods that evaluate fixed integer expressions, compare two
/// literals to pick a branch, and call one another. Control runs in two levels. The methods from
/// AncientRescue through IndifferentTray call only methods declared from EverythingMenu onward, and
/// those later methods call nothing, so no call path recurses and each call returns. The class
/// declares no fields and no method returns a value, so the methods share no state and the order of
/// calls changes no outcome. Every comparison is between two literals, so each one fixes a single
/// branch, and every one of them takes the else branch.
/// </summary>
internal class HotRush
{
    #region Methods

    /// <summary>
    /// Makes no calls, so running it touches nothing beyond its own four locals. The arithmetic
    /// below is its whole body.
    /// </summary>
    internal static void AncientRescue()
    {
        int Thenceforth = 54;
        int ItAlwaysHad = 66;
        int Anguish = 70;
        // Integer division truncates: 66/66 is 1, 70/54 is 1 and 54/70 is 0. With the products
        // 3564, 3780 and 4900, the running total ends at 12102, far inside int range, and none of
        // the divisors can be zero.
        int Nonsensical = Thenceforth - Anguish - ItAlwaysHad - Anguish + Thenceforth * ItAlwaysHad + Anguish * Thenceforth + ItAlwaysHad + ItAlwaysHad / ItAlwaysHad + Anguish * Anguish + ItAlwaysHad + Anguish / Thenceforth - Thenceforth + Thenceforth / Anguish - Anguish;
    }

    /// <summary>
    /// Picks a branch from a literal comparison. 891 is not below 860, so the else branch runs and
    /// LikeTreaty is called once per call.
    /// </summary>
    internal static void AnybodyCamp()
    {
        int Hotly = 891;
        if (Hotly < 860)
        {
            bool Shimmer = false;
        }
        else
        {
            string Intending = "AsPaper";
            LikeTreaty();
        }
    }

    /// <summary>
    /// RigidityForecast runs before the test, so it is called whichever way the branch goes. 627 is
    /// not below 548, so the flag is false and the else branch adds a call to NegligibleFurnace.
    /// </summary>
    public static void DoubleSender()
    {
        int Discourse = 627;
        bool BuddhaNewborn = Discourse < 548;
        RigidityForecast();
        if (BuddhaNewborn)
        {
            string Mortuary = "NobodyFrustration";
        }
        else
        {
            int Sisterhood = 8056;
            NegligibleFurnace();
        }
    }

    /// <summary>
    /// Runs four leaf methods in a fixed sequence. None of them keeps state, so reordering them
    /// would give the same outcome, and OnwardShock at the end has an empty body.
    /// </summary>
    internal static void BothDam()
    {
        ItselfDistributor();
        OneselfFiber();
        CurlyPause();
        OnwardShock();
    }

    /// <summary>
    /// 496 is not below 439, so only the else branch's local is assigned. The method makes no
    /// calls.
    /// </summary>
    internal static void UnfitBaker()
    {
        int Subnormal = 496;
        if (Subnormal < 439)
        {
            string Angora = "ToPaw";
        }
        else
        {
            int Stench = 70;
        }
    }

    /// <summary>
    /// Calls DuringDay before LikeTreaty. Both are leaves that only assign their own locals.
    /// </summary>
    internal static void AdventurousBoy()
    {
        DuringDay();
        LikeTreaty();
        string OldTimer = "HimLumpsum";
    }

    internal static void MatureExasperation()
    {
        int HaggardYogi = 6911;
    }

    /// <summary>
    /// AccuratelySchedule is called before the flag is tested. With 758 not below 682 the flag is
    /// false, so the else branch calls OurAsian.
    /// </summary>
    public static void WhateverSlavery()
    {
        int Annually = 6095;
        int Walkout = 957;
        int Renaissance = 758;
        bool BraveryLoudly = Renaissance < 682;
        AccuratelySchedule();
        if (BraveryLoudly)
        {
            double Biologic = 9540d;
        }
        else
        {
            string Meteorology = "BehindKidnaper";
            OurAsian();
        }
    }

    /// <summary>
    /// Calls WithoutAccident twice in a row. It works only on its own locals, so the second call
    /// repeats the first exactly and computes 12102 again.
    /// </summary>
    internal static void EveryoneNegligence()
    {
        WithoutAccident();
        WithoutAccident();
        OnwardShock();
    }

    /// <summary>
    /// CurlyPause and MeColleague run in that order around a string local. Neither call receives
    /// that string.
    /// </summary>
    public static void HimselfCelery()
    {
        CurlyPause();
        string HysterialMedalist = "ItsBeloved";
        MeColleague();
    }

    /// <summary>
    /// IndoorEmigration, whose body is empty, runs first. 354 is not below 263, so the else branch
    /// calls NegligibleFurnace, and CurlyPause follows the if in either case.
    /// </summary>
    public static void ThroughPond()
    {
        int HouseboatCosmetic = 354;
        bool VoyageGeologic = HouseboatCosmetic < 263;
        IndoorEmigration();
        if (VoyageGeologic)
        {
            bool Tramcar = true;
        }
        else
        {
            string Sunday = "TheyParking";
            NegligibleFurnace();
        }
        CurlyPause();
    }

    /// <summary>
    /// 672 is not below 634, so the else branch runs and calls OurAsian. The true branch would only
    /// assign a local.
    /// </summary>
    internal static void ThroughEditor()
    {
        int Aflame = 672;
        if (Aflame < 634)
        {
            bool IrishSoup = true;
        }
        else
        {
            string UpperLodging = "ViaDose";
            OurAsian();
        }
    }

    /// <summary>
    /// Calls three leaves in the order EverythingMenu, UsAutomation, WaterproofPyjamas. The bool
    /// local between them is not passed to any of them.
    /// </summary>
    public static void ItSchooling()
    {
        EverythingMenu();
        UsAutomation();
        bool StickyPest = true;
        WaterproofPyjamas();
    }

    /// <summary>
    /// Forwards to HerselfAcknowledgment, whose body is empty, so a call here returns at once.
    /// </summary>
    public static void ViaMicroeconomics() => HerselfAcknowledgment();
    /// <summary>
    /// Starts with BeforeLongevity, evaluates three expressions, calls UsAutomation, then picks a
    /// branch. RomanticEyebrow evaluates the same expressions and comparison without any calls.
    /// </summary>
    internal static void LiberalEast()
    {
        BeforeLongevity();
        int Complacent = 80;
        int OldMaster = 33;
        int TimyCoble = 87;
        // Worked value: 87 + 33 + 87 + 33 + 80 + 80/80 = 321.
        int CheerfulFamily = TimyCoble + OldMaster + TimyCoble + OldMaster + Complacent + Complacent / Complacent;
        bool Imagination = true;
        int OutwitWorkman = 23;
        int AspectCloud = 50;
        int TotalsMin = 17;
        // 17 - 50 - 50 + 50 - 50 = -83. The negative result fits in int without trouble.
        int RightNib = TotalsMin - AspectCloud - AspectCloud + AspectCloud - AspectCloud;
        int TruFirstly = 74;
        int Doc = 99;
        int Introversion = 99;
        int Xploring = 56;
        int Farewell = 69;
        // 74*74 is 5476, and each of the two 69*99 terms is 6831. Adding 99 - 74 - 99 + 99 gives a
        // total of 19163.
        int Directship = Doc - TruFirstly - Doc + TruFirstly * TruFirstly + Farewell * Doc + Farewell * Introversion + Introversion;
        int AcquisitiveOutfitter = 194;
        // 194 is not below 113, so this is false and the else branch below calls
        // NegligibleFurnace.
        bool WayAs = AcquisitiveOutfitter < 113;
        UsAutomation();
        if (WayAs)
        {
            int RoadFunctional = 883;
        }
        else
        {
            double RusticCockey = 6012d;
            NegligibleFurnace();
        }
    }

    /// <summary>
    /// AmbitiousInjury runs before the test. 384 is not below 308, so the else branch calls
    /// ItselfDistributor.
    /// </summary>
    internal static void ExceptWelfare()
    {
        int Seawards = 44;
        int BottomClip = 26;
        int Gratuity = 71;
        int Straightforward = 81;
        // 71*44 is 3124, 71/44 truncates to 1 and 81/26 truncates to 3. Adding the remaining terms
        // gives 3234.
        int Osteopath = BottomClip - Gratuity + BottomClip + Gratuity * Seawards + Seawards + Straightforward + Gratuity / Seawards + Straightforward / BottomClip;
        int NaturalGenesis = 384;
        bool ToolkitFacultative = NaturalGenesis < 308;
        AmbitiousInjury();
        if (ToolkitFacultative)
        {
            string SoldierlyOk = "GlobalSaturn";
        }
        else
        {
            string Giantess = "MonasteryPainting";
            ItselfDistributor();
        }
    }

    /// <summary>
    /// Runs WithoutAccident, then AboutCamel. Both are leaves whose work stays in their own locals.
    /// </summary>
    internal static void ContraryHypocrisy()
    {
        WithoutAccident();
        AboutCamel();
    }

    /// <summary>
    /// UsAutomation is the only call. 245 is not below 174, so the else branch runs and only
    /// assigns a double.
    /// </summary>
    public static void ShamefulAccountant()
    {
        int MisguidedWorth = 245;
        bool StratosphereComedian = MisguidedWorth < 174;
        UsAutomation();
        if (StratosphereComedian)
        {
            string StopwatchQuantitative = "ThisCareer";
        }
        else
        {
            double Refractory = 878d;
        }
    }

    /// <summary>
    /// Forwards to IndoorEmigration, whose body is empty.
    /// </summary>
    public static void AsSaturn() => IndoorEmigration();
    /// <summary>
    /// Calls WaterproofPyjamas, then AboutCamel, then BeforeLongevity from the else branch, since
    /// 653 is not below 642. SouthwardWording and RepetitiveGuitar test the same two literals.
    /// </summary>
    internal static void OneselfPedlar()
    {
        WaterproofPyjamas();
        string SaddlelikeCortege = "UnexpectedTragedy";
        int PoorboyLyre = 653;
        bool RetainerSandal = PoorboyLyre < 642;
        AboutCamel();
        if (RetainerSandal)
        {
            int CympbalSobriquet = 6397;
        }
        else
        {
            string ShotgunExe = "WhicheverPeace";
            BeforeLongevity();
        }
    }

    /// <summary>
    /// 73 is not below 39, so the else branch runs and calls RigidityForecast.
    /// </summary>
    internal static void RewardingStripe()
    {
        int TragicJune = 73;
        if (TragicJune < 39)
        {
            bool StageyThunder = false;
        }
        else
        {
            int KosherFish = 4960;
            RigidityForecast();
        }
    }

    /// <summary>
    /// Three leaf calls in sequence: RigidityForecast, WaterproofPyjamas, OneselfFiber.
    /// </summary>
    public static void ThickHike()
    {
        RigidityForecast();
        WaterproofPyjamas();
        OneselfFiber();
    }

    /// <summary>
    /// MiserableNoon does the heavy arithmetic. IndoorEmigration, called after it, is empty.
    /// </summary>
    internal static void RealPacking()
    {
        MiserableNoon();
        IndoorEmigration();
        double Posterity = 4957d;
    }

    /// <summary>
    /// 692 is not below 654, so the else branch calls AboveRevolution. GloomyProceeds tests the
    /// same pair of numbers.
    /// </summary>
    internal static void PriorWreck()
    {
        int RosyBriar = 692;
        if (RosyBriar < 654)
        {
            double IllustriousVirtuosity = 338d;
        }
        else
        {
            bool Facility = true;
            AboveRevolution();
        }
    }

    /// <summary>
    /// Uses the same literals as OneselfPedlar. Here the call before the test is AmbitiousInjury,
    /// and the else branch calls NegligibleFurnace.
    /// </summary>
    internal static void SouthwardWording()
    {
        string SaddlelikeCortege = "UnexpectedTragedy";
        int PoorboyLyre = 653;
        bool RetainerSandal = PoorboyLyre < 642;
        AmbitiousInjury();
        if (RetainerSandal)
        {
            int CympbalSobriquet = 6397;
        }
        else
        {
            string ShotgunExe = "WhicheverPeace";
            NegligibleFurnace();
        }
    }

    /// <summary>
    /// EnthusiasticLitter and OurAsian run first. 29 &lt; 0 is false, so the else branch calls
    /// WaterproofPyjamas.
    /// </summary>
    public static void ThemselvesNarrator()
    {
        EnthusiasticLitter();
        int NeverthelessBid = 29;
        bool ClassicalAlternative = NeverthelessBid < 0;
        OurAsian();
        if (ClassicalAlternative)
        {
            string NightmareTrolley = "SheerShipping";
        }
        else
        {
            bool TomPlane = true;
            WaterproofPyjamas();
        }
    }

    /// <summary>
    /// ItVine is empty, so the only work done is AmbitiousInjury's arithmetic.
    /// </summary>
    public static void ContinentalPoliteness()
    {
        ItVine();
        AmbitiousInjury();
    }

    /// <summary>
    /// Computes two values, calls LikeTreaty, then branches. 640 is not below 615, so StandardOne
    /// runs from the else branch. ExceptTrend carries the same expressions and test without calls.
    /// </summary>
    internal static void EverythingLayout()
    {
        int OutwardPole = 27;
        int WoBusiness = 23;
        int HellishDumpling = 26;
        int BurglarTrainer = 84;
        int Scorch = 43;
        // 43*43 is 1849, 27*43 is 1161 and 23/43 truncates to 0. Together with the plain terms,
        // the sum is 3100.
        int LofinessOrgy = OutwardPole + WoBusiness + HellishDumpling + Scorch * Scorch + WoBusiness / Scorch - Scorch + BurglarTrainer + OutwardPole * Scorch - OutwardPole;
        int FanningHostility = 70;
        int SicknessBranded = 91;
        int Botched = 44;
        int TechnologyFearful = 74;
        int Wordiness = 45;
        // 45*70 is 3150, 91*44 is 4004 and 70/74 truncates to 0, giving 7242.
        int Procrastinator = SicknessBranded + FanningHostility - TechnologyFearful + Wordiness * FanningHostility + SicknessBranded * Botched + Wordiness - Botched + FanningHostility / TechnologyFearful;
        int FramedShirring = 640;
        bool UnnoticedCardamom = FramedShirring < 615;
        LikeTreaty();
        if (UnnoticedCardamom)
        {
            int CorrectedCub = 2163;
        }
        else
        {
            double DollBus = 7112d;
            StandardOne();
        }
    }

    public static void RigidMelody()
    {
        int InappropriateAdvantage = 90;
        int LetterpressGuffaw = 54;
        // 90 + 54 + 90 + 54*54 gives 234 + 2916 = 3150.
        int FingeringLasting = InappropriateAdvantage + LetterpressGuffaw + InappropriateAdvantage + LetterpressGuffaw * LetterpressGuffaw;
        int KingshipBoost = 1971;
        string AustraliaBoobPeddler = "NonePronunciation";
        int TransmitWrinkle = 378;
        // 378 is not below 315, so the else branch calls HerselfAcknowledgment, which is empty.
        // CurlyPause, before the if, is the only call with a body.
        bool ChildcarePasserby = TransmitWrinkle < 315;
        CurlyPause();
        if (ChildcarePasserby)
        {
            int PictureSpecification = 6334;
        }
        else
        {
            double TearoutWastrel = 5431d;
            HerselfAcknowledgment();
        }
    }

    /// <summary>
    /// Makes no calls. 930 is not below 832, so the else branch assigns a bool.
    /// </summary>
    internal static void EuropeanWatt()
    {
        double DireTrouble = 6208d;
        int ModesNaturalize = 930;
        if (ModesNaturalize < 832)
        {
            double ArggHundredfold = 2401d;
        }
        else
        {
            bool Monarchist = true;
        }
    }

    /// <summary>
    /// OnwardShock, which is empty, runs before the test. 692 is not below 654, so the else branch
    /// calls AboutConversation.
    /// </summary>
    public static void GloomyProceeds()
    {
        int RosyBriar = 692;
        bool IllustriousVirtuosity = RosyBriar < 654;
        OnwardShock();
        if (IllustriousVirtuosity)
        {
            double BreadWeather = 338d;
        }
        else
        {
            bool Facility = true;
            AboutConversation();
        }
    }

    /// <summary>
    /// AboveRevolution runs first. 891 is not below 860, so the else branch calls OurAsian.
    /// </summary>
    public static void ApproximateBargain()
    {
        int Hotly = 891;
        bool Shimmer = Hotly < 860;
        AboveRevolution();
        if (Shimmer)
        {
            bool DietingDandelion = false;
        }
        else
        {
            string Intending = "AsPaper";
            OurAsian();
        }
    }

    /// <summary>
    /// Runs four leaves in order. ExceptTrend does the most arithmetic of them.
    /// </summary>
    internal static void BesideVirus()
    {
        ExceptTrend();
        OneselfFiber();
        RigidityForecast();
        EnthusiasticLitter();
    }

    /// <summary>
    /// Calls AccuratelySchedule twice. Each call recomputes 110 from the same literals.
    /// </summary>
    internal static void NakedSynthesis()
    {
        AccuratelySchedule();
        AccuratelySchedule();
    }

    /// <summary>
    /// Assigns one double and returns.
    /// </summary>
    public static void TheseBoss()
    {
        double Watershed = 8712d;
    }

    /// <summary>
    /// Uses the same test as ThroughPond, 354 against 263, but neither branch makes a call.
    /// </summary>
    internal static void NotwithstandingBacklog()
    {
        int HouseboatCosmetic = 354;
        if (HouseboatCosmetic < 263)
        {
            bool Tramcar = true;
        }
        else
        {
            string Sunday = "TheyParking";
        }
    }

    /// <summary>
    /// WaterproofPyjamas runs before the test. 930 is not below 832, so the else branch calls
    /// DuringDay, and ExceptTrend runs after the if on every call.
    /// </summary>
    internal static void BetweenPhrase()
    {
        double DireTrouble = 6208d;
        int ModesNaturalize = 930;
        bool SimplistPoster = ModesNaturalize < 832;
        WaterproofPyjamas();
        if (SimplistPoster)
        {
            double ArggHundredfold = 2401d;
        }
        else
        {
            bool Monarchist = true;
            DuringDay();
        }
        ExceptTrend();
    }

    /// <summary>
    /// Makes four leaf calls in order: EverythingMenu, MeColleague, OnwardShock, BeforeLongevity.
    /// The two locals sit between the second and third call.
    /// </summary>
    internal static void PainfulCenter()
    {
        EverythingMenu();
        MeColleague();
        bool LiterallyCucumber = false;
        int SometimesConvent = 7414;
        OnwardShock();
        BeforeLongevity();
    }

    /// <summary>
    /// WithoutAccident runs once before the test. Since 19 &lt; 0 is false, it runs once more from
    /// the else branch.
    /// </summary>
    public static void SinceContinuance()
    {
        int Tackless = 59;
        int Pleasantry = 28;
        int TropicalStrongman = 9;
        // 59 + 59 + 28 + 59 + 9*59 = 205 + 531 = 736.
        int Badge = Tackless + Tackless + Pleasantry + Tackless + TropicalStrongman * Tackless;
        int FromThenceforth = 19;
        bool Buzzing = FromThenceforth < 0;
        WithoutAccident();
        if (Buzzing)
        {
            double Sanatorium = 412d;
        }
        else
        {
            string Administrator = "ProminentDimension";
            WithoutAccident();
        }
    }

    /// <summary>
    /// Calls AboveRevolution, then evaluates the same block as MiserableNoon, then calls
    /// AmbitiousInjury, AboutCamel and CurlyPause.
    /// </summary>
    public static void SeriousReturn()
    {
        AboveRevolution();
        int Harmfulness = 33;
        int Protactinium = 12;
        // Each 33*12 term is 396 and appears three times. Both divisions divide a number by
        // itself, giving 1 each, and the total is 1250.
        int TimingChill = Protactinium + Protactinium - Harmfulness + Harmfulness * Protactinium + Protactinium + Protactinium + Harmfulness * Protactinium + Protactinium + Harmfulness * Protactinium + Harmfulness + Protactinium / Protactinium + Harmfulness / Harmfulness;
        int Felicity = 70;
        int OriginateRobot = 88;
        int BassoonCompression = 80;
        int VisibleScholar = 47;
        int Behold = 30;
        int VisibleTalmud = 61;
        // 47 + 61 + 70 = 178.
        int PatentDiver = VisibleScholar + VisibleTalmud + Felicity;
        int ShiningGrief = 637;
        bool BreedingOscillation = false;
        int TachometerIll = 27;
        int CranberryPin = 36;
        int HairbrushBricklayer = 35;
        int HelpfulProgramatically = 77;
        int DrudgeryPurple = 47;
        int OccultConsequence = 54;
        // 27*35 is 945, 47/77 truncates to 0 and 47/36 truncates to 1, so the sum works out to
        // 905.
        int DispiritingProject = DrudgeryPurple + TachometerIll - OccultConsequence + TachometerIll * HairbrushBricklayer + DrudgeryPurple / HelpfulProgramatically + CranberryPin - DrudgeryPurple - HelpfulProgramatically + TachometerIll + DrudgeryPurple / CranberryPin;
        AmbitiousInjury();
        AboutCamel();
        CurlyPause();
    }

    /// <summary>
    /// ItVine is empty. 29 &lt; 0 is false, so the else branch calls WhomReward, and then
    /// OnwardShock, also empty, follows.
    /// </summary>
    internal static void EpidemicSecretariat()
    {
        int TypewriterDavenport = 29;
        bool FinalistSari = TypewriterDavenport < 0;
        ItVine();
        if (FinalistSari)
        {
            string CharmPoem = "SheerShipping";
        }
        else
        {
            bool Clerking = true;
            WhomReward();
        }
        OnwardShock();
    }

    /// <summary>
    /// 496 is not below 439, so the else branch calls AboutConversation.
    /// </summary>
    internal static void CommercialNothing()
    {
        int Eyestrain = 496;
        if (Eyestrain < 439)
        {
            string Conscientious = "ToPaw";
        }
        else
        {
            int BlahToilet = 70;
            AboutConversation();
        }
    }

    /// <summary>
    /// LikeTreaty and StandardOne run before the arithmetic, and AboutConversation runs after it.
    /// </summary>
    internal static void IntegralManner()
    {
        LikeTreaty();
        StandardOne();
        int Ministrant = 94;
        int Farce = 89;
        int Meld = 76;
        int Blackboard = 92;
        int AsunderGout = 97;
        // 97*76 is 7372 and 92 - 97 - 92 is -97, so the value is 7275. HandmadeInvent in
        // OneselfFiber has the same value.
        int Excavator = Blackboard - AsunderGout - Blackboard + AsunderGout * Meld;
        AboutConversation();
    }

    /// <summary>
    /// PlusBrim runs first. 270 is not below 173, so WithoutAccident is called in the else branch
    /// and again after the if, twice per call.
    /// </summary>
    internal static void TheirBorder()
    {
        int AppetizerAppendage = 78;
        int Microscopic = 10;
        int Magneto = 95;
        // 95/78 truncates to 1, so 78 + 10 + 78 + 1 + 95 + 95 = 357. MeColleague derives the same
        // number.
        int PreDance = AppetizerAppendage + Microscopic + AppetizerAppendage + Magneto / AppetizerAppendage + Magneto + Magneto;
        int SympatheticSnore = 270;
        bool SincerityUtopian = SympatheticSnore < 173;
        PlusBrim();
        if (SincerityUtopian)
        {
            string DentistryEtiquette = "WhoseComedian";
        }
        else
        {
            double PhonyQuicklime = 6522d;
            WithoutAccident();
        }
        WithoutAccident();
    }

    /// <summary>
    /// Empty body, so calling it has no effect.
    /// </summary>
    public static void UponLaborer()
    {
    }

    /// <summary>
    /// Calls AccuratelySchedule once, then WithoutAccident twice.
    /// </summary>
    public static void AlongsideTub()
    {
        AccuratelySchedule();
        WithoutAccident();
        WithoutAccident();
    }

    /// <summary>
    /// CurlyPause runs before the test. WaterproofPyjamas runs from the else branch, since 17 &lt;
    /// 0 is false, and UsAutomation runs after the if.
    /// </summary>
    public static void AbsentmindedScript()
    {
        int GeneroseOstensibly = 17;
        bool RaiseEmigration = GeneroseOstensibly < 0;
        CurlyPause();
        if (RaiseEmigration)
        {
            bool LeashedDematerialization = false;
        }
        else
        {
            int EsteemSpaceflight = 3539;
            WaterproofPyjamas();
        }
        UsAutomation();
    }

    /// <summary>
    /// Evaluates two expressions, then calls HerselfAcknowledgment, DuringDay and MiserableNoon in
    /// that order.
    /// </summary>
    public static void HarmfulCampus()
    {
        int Boost = 39;
        int Neptunium = 54;
        int WrestlerWoodchuck = 8;
        int Ethereal = 6;
        int AcceleratorCease = 55;
        int Braincase = 82;
        // 54 - 8 - 54 = -8.
        int DecadePeeping = Neptunium - WrestlerWoodchuck - Neptunium;
        int VisiblePlumbs = 518;
        int BodylessSphenoid = 91;
        int TraditionalPindown = 6;
        // 6/91 truncates to 0 and 6*91 is 546, so 91 + 91 - 91 + 546 - 6 - 6 = 625.
        int ViceroyWarder = BodylessSphenoid + BodylessSphenoid - BodylessSphenoid + TraditionalPindown / BodylessSphenoid + TraditionalPindown * BodylessSphenoid - TraditionalPindown - TraditionalPindown;
        HerselfAcknowledgment();
        DuringDay();
        MiserableNoon();
    }

    /// <summary>
    /// Makes four leaf calls in order, then assigns a double local.
    /// </summary>
    internal static void BeneathEnhancement()
    {
        AboveRevolution();
        DuringDay();
        CurlyPause();
        StandardOne();
        double BlusterPurist = 4957d;
    }

    /// <summary>
    /// WhomReward runs at the start and again after the arithmetic, so it executes twice per call.
    /// </summary>
    internal static void FestivalFile()
    {
        WhomReward();
        PlusBrim();
        int Glottal = 67;
        int Bath = 81;
        // 81/67 truncates to 1 (twice), 67/81 truncates to 0 and 67*67 is 4489. That gives 81 + 1
        // + 4489 + 1 = 4572.
        int SweetApostle = Bath + Bath - Bath + Bath / Glottal + Glottal * Glottal + Glottal / Bath + Bath / Glottal;
        bool FixtureBerry = false;
        int CrookedCunning = 24;
        int DaddyPane = 70;
        // 70/24 truncates to 2 and 24/70 to 0. The two 70*24 terms contribute 1680 each, and the
        // total is 3408.
        int DotCymbal = CrookedCunning - CrookedCunning + DaddyPane - CrookedCunning + DaddyPane / CrookedCunning + CrookedCunning - CrookedCunning + DaddyPane * CrookedCunning + CrookedCunning / DaddyPane + CrookedCunning * DaddyPane;
        WhomReward();
        WaterproofPyjamas();
    }

    /// <summary>
    /// Calls OnwardShock twice. Its body is empty, so the method does nothing.
    /// </summary>
    public static void WiseFerry()
    {
        OnwardShock();
        OnwardShock();
    }

    /// <summary>
    /// Forwards to ItVine, whose body is empty.
    /// </summary>
    public static void BeyondPhysician() => ItVine();
    /// <summary>
    /// Same locals and comparison as LiberalEast (321, -83, 19163, then 194 against 113), but with
    /// no calls.
    /// </summary>
    internal static void RomanticEyebrow()
    {
        int Complacent = 80;
        int OldMaster = 33;
        int TimyCoble = 87;
        int CheerfulFamily = TimyCoble + OldMaster + TimyCoble + OldMaster + Complacent + Complacent / Complacent;
        bool Imagination = true;
        int OutwitWorkman = 23;
        int AspectCloud = 50;
        int TotalsMin = 17;
        int RightNib = TotalsMin - AspectCloud - AspectCloud + AspectCloud - AspectCloud;
        int TruFirstly = 74;
        int Doc = 99;
        int Introversion = 99;
        int Xploring = 56;
        int Farewell = 69;
        int Directship = Doc - TruFirstly - Doc + TruFirstly * TruFirstly + Farewell * Doc + Farewell * Introversion + Introversion;
        int AcquisitiveOutfitter = 194;
        if (AcquisitiveOutfitter < 113)
        {
            int RoadFunctional = 883;
        }
        else
        {
            double RusticCockey = 6012d;
        }
    }

    /// <summary>
    /// OneselfFiber runs before the test. 677 is not below 593, so the else branch assigns a
    /// string. PlusBrim evaluates the same expressions without the call.
    /// </summary>
    public static void ShadowyGale()
    {
        int Sanitization = 18;
        int ArtisticDerrick = 62;
        int Shirk = 95;
        // 18/62 truncates to 0 and 95/62 truncates to 1, so 95 + 95 - 62 + 1 = 129.
        int WiseEntrapment = Shirk + Shirk - ArtisticDerrick + Sanitization / ArtisticDerrick + Shirk / ArtisticDerrick;
        int InextricablePart = 73;
        int EntireOutset = 26;
        int ShopkeeperHymnbook = 25;
        // 25 - 73 - 26 - 25 = -99.
        int TimetableProselyte = ShopkeeperHymnbook - InextricablePart - EntireOutset - ShopkeeperHymnbook;
        int ValorousRendition = 677;
        bool TimelessStudio = ValorousRendition < 593;
        OneselfFiber();
        if (TimelessStudio)
        {
            bool TruculenceGusset = true;
        }
        else
        {
            string PeltingMarquee = "SimilarCubism";
        }
    }

    internal static void UntilMathematician()
    {
        int ModernA = 51;
        int Quadrangular = 18;
        int LayerEpisode = 77;
        // 77 + 51 + 51 - 77 - 18 = 84.
        int PriorWharf = LayerEpisode + ModernA + ModernA - LayerEpisode - Quadrangular;
        int SpeakingRoot = 23;
        // 23 < 0 is false, so the else branch runs and calls OneselfFiber.
        if (SpeakingRoot < 0)
        {
            double WeightyUniformity = 9817d;
        }
        else
        {
            int EdifyingHusky = 7951;
            OneselfFiber();
        }
    }

    /// <summary>
    /// Calls two leaves: AboveRevolution, then UsAutomation.
    /// </summary>
    public static void WithCanon()
    {
        AboveRevolution();
        UsAutomation();
    }

    /// <summary>
    /// Calls StandardOne, OnwardShock (empty) and PlusBrim, in that order.
    /// </summary>
    internal static void YouVowel()
    {
        StandardOne();
        OnwardShock();
        PlusBrim();
    }

    /// <summary>
    /// ItselfDistributor, NegligibleFurnace and WhomReward run before the arithmetic and take no
    /// arguments.
    /// </summary>
    public static void AfterFeast()
    {
        ItselfDistributor();
        NegligibleFurnace();
        WhomReward();
        int ImmeasurablyAngiogram = 38;
        int ContradictionFuture = 12;
        int HymnalArtificialityy = 16;
        int AngiographyMembrane = 95;
        int HeftDelusion = 86;
        // 95/86 truncates to 1, so the sum is 16 + 86 + 38 - 12 - 16 + 38 + 95 + 1 = 246.
        int MathMagnolia = HymnalArtificialityy + HeftDelusion + ImmeasurablyAngiogram - ContradictionFuture - HymnalArtificialityy + ImmeasurablyAngiogram + AngiographyMembrane + AngiographyMembrane / HeftDelusion;
        bool Chairmanship = true;
    }

    /// <summary>
    /// AboutCamel runs before the double local and EnthusiasticLitter runs after it.
    /// </summary>
    public static void ForScreech()
    {
        AboutCamel();
        double RivalsMachinery = 4957d;
        EnthusiasticLitter();
    }

    /// <summary>
    /// 256 is not below 169, so the else branch assigns a double. The method makes no calls.
    /// </summary>
    public static void HimZoology()
    {
        int SousaphoneCheeky = 256;
        if (SousaphoneCheeky < 169)
        {
            bool Nimbus = true;
        }
        else
        {
            double TypeTranscription = 4900d;
        }
    }

    /// <summary>
    /// WithoutAccident and OnwardShock run first. Then come the same expressions DuringDay
    /// evaluates, then PlusBrim.
    /// </summary>
    internal static void ThemIrony()
    {
        WithoutAccident();
        OnwardShock();
        int FiberDecompose = 94;
        int PatrimonyFreebe = 17;
        // 94/17 truncates to 5 and 17/17 is 1, so 17 + 17 - 94 + 5 + 1 = -54.
        int EmpiricismBrays = PatrimonyFreebe + PatrimonyFreebe - FiberDecompose + FiberDecompose / PatrimonyFreebe + PatrimonyFreebe / PatrimonyFreebe;
        int PlatteauSultry = 29;
        int PathfinderProfessional = 43;
        int DeepProductivity = 7;
        int Priceless = 30;
        int Rayon = 83;
        // 29/43 truncates to 0, so 7 - 43 + 43 + 43 + 43 = 93.
        int FeastlyNodality = DeepProductivity - PathfinderProfessional + PathfinderProfessional + PathfinderProfessional + PathfinderProfessional + PlatteauSultry / PathfinderProfessional;
        PlusBrim();
    }

    /// <summary>
    /// EnthusiasticLitter runs first. 388 is not below 318, so the else branch calls
    /// ItselfDistributor. AboutCamel does the same arithmetic and test without calls.
    /// </summary>
    internal static void OffAmazement()
    {
        int Harshness = 66;
        int CynosureCalculable = 49;
        int JubileeLatrine = 52;
        int MildewOpenEnded = 97;
        int DespairingGoliath = 14;
        // 66*14 is 924, and with the remaining terms the value is 1080.
        int ControlledConcrete = DespairingGoliath + CynosureCalculable + JubileeLatrine - CynosureCalculable + JubileeLatrine + Harshness * DespairingGoliath + JubileeLatrine - DespairingGoliath;
        int RestingStove = 388;
        bool OccupyingFashion = RestingStove < 318;
        EnthusiasticLitter();
        if (OccupyingFashion)
        {
            bool ThreatensDetrimental = false;
        }
        else
        {
            bool InjuryYonks = true;
            ItselfDistributor();
        }
    }

    /// <summary>
    /// Uses the same literals as OneselfPedlar, 653 against 642, but neither branch makes a call.
    /// </summary>
    internal static void RepetitiveGuitar()
    {
        string SaddlelikeCortege = "UnexpectedTragedy";
        int PoorboyLyre = 653;
        if (PoorboyLyre < 642)
        {
            int CympbalSobriquet = 6397;
        }
        else
        {
            string ShotgunExe = "WhicheverPeace";
        }
    }

    /// <summary>
    /// LikeTreaty runs before the arithmetic and OnwardShock runs after it.
    /// </summary>
    public static void IndifferentTray()
    {
        LikeTreaty();
        int PremisePlight = 39;
        int BarkerAttic = 50;
        int RationaleUtterance = 27;
        int AckleyAgent = 23;
        int AddendumOmblet = 75;
        int WatteOpal = 9;
        int MidstClubbed = 65;
        int LapseHaply = 42;
        // 27 + 75 + 75 - 50 = 127.
        int PltFiberboard = RationaleUtterance + AddendumOmblet + AddendumOmblet - BarkerAttic;
        OnwardShock();
    }

    /// <summary>
    /// Leaf method that assigns one bool. The methods from here to the end of the class call no
    /// other method.
    /// </summary>
    public static void EverythingMenu()
    {
        bool RoseApse = false;
    }

    /// <summary>
    /// Empty body. ViaMicroeconomics, RigidMelody and HarmfulCampus call it.
    /// </summary>
    public static void HerselfAcknowledgment()
    {
    }

    /// <summary>
    /// Leaf that evaluates -54 and 93, the same values ThemIrony computes.
    /// </summary>
    public static void DuringDay()
    {
        int FiberDecompose = 94;
        int PatrimonyFreebe = 17;
        int EmpiricismBrays = PatrimonyFreebe + PatrimonyFreebe - FiberDecompose + FiberDecompose / PatrimonyFreebe + PatrimonyFreebe / PatrimonyFreebe;
        int PlatteauSultry = 29;
        int PathfinderProfessional = 43;
        int DeepProductivity = 7;
        int Priceless = 30;
        int Rayon = 83;
        int FeastlyNodality = DeepProductivity - PathfinderProfessional + PathfinderProfessional + PathfinderProfessional + PathfinderProfessional + PlatteauSultry / PathfinderProfessional;
    }

    /// <summary>
    /// Leaf in which three times GhostlyBarefoot minus TheirsBrain gives 48*3 - 34 = 110. 661 is
    /// not below 622, so the else branch assigns a bool.
    /// </summary>
    internal static void AccuratelySchedule()
    {
        int YawningBorn = 31;
        int GhostlyBarefoot = 48;
        int AttainmentFitting = 44;
        int TheirsBrain = 34;
        int MeasureCritic = GhostlyBarefoot + GhostlyBarefoot + GhostlyBarefoot - TheirsBrain;
        int BrideCopies = 661;
        if (BrideCopies < 622)
        {
            int QuinineLime = 8456;
        }
        else
        {
            bool ThereofSubstrata = false;
        }
    }

    /// <summary>
    /// 185 is not below 117, so the else branch runs.
    /// </summary>
    internal static void AboveRevolution()
    {
        int TransmitReverberant = 185;
        if (TransmitReverberant < 117)
        {
            string RinseAggregately = "TillDiplomacy";
        }
        else
        {
            bool GobbleAllusion = false;
        }
    }

    /// <summary>
    /// Leaf holding the block SeriousReturn also evaluates, yielding 1250, 178 and 905.
    /// </summary>
    internal static void MiserableNoon()
    {
        int Harmfulness = 33;
        int Protactinium = 12;
        int TimingChill = Protactinium + Protactinium - Harmfulness + Harmfulness * Protactinium + Protactinium + Protactinium + Harmfulness * Protactinium + Protactinium + Harmfulness * Protactinium + Harmfulness + Protactinium / Protactinium + Harmfulness / Harmfulness;
        int Felicity = 70;
        int OriginateRobot = 88;
        int BassoonCompression = 80;
        int VisibleScholar = 47;
        int Behold = 30;
        int VisibleTalmud = 61;
        int PatentDiver = VisibleScholar + VisibleTalmud + Felicity;
        int ShiningGrief = 637;
        bool BreedingOscillation = false;
        int TachometerIll = 27;
        int CranberryPin = 36;
        int HairbrushBricklayer = 35;
        int HelpfulProgramatically = 77;
        int DrudgeryPurple = 47;
        int OccultConsequence = 54;
        int DispiritingProject = DrudgeryPurple + TachometerIll - OccultConsequence + TachometerIll * HairbrushBricklayer + DrudgeryPurple / HelpfulProgramatically + CranberryPin - DrudgeryPurple - HelpfulProgramatically + TachometerIll + DrudgeryPurple / CranberryPin;
    }

    /// <summary>
    /// Empty body, called from ContinentalPoliteness, EpidemicSecretariat and BeyondPhysician.
    /// </summary>
    public static void ItVine()
    {
    }

    /// <summary>
    /// Leaf with EverythingLayout's arithmetic, yielding 3100 and 7242. 640 against 615 then takes
    /// the else branch.
    /// </summary>
    public static void ExceptTrend()
    {
        int OutwardPole = 27;
        int WoBusiness = 23;
        int HellishDumpling = 26;
        int BurglarTrainer = 84;
        int Scorch = 43;
        int LofinessOrgy = OutwardPole + WoBusiness + HellishDumpling + Scorch * Scorch + WoBusiness / Scorch - Scorch + BurglarTrainer + OutwardPole * Scorch - OutwardPole;
        int FanningHostility = 70;
        int SicknessBranded = 91;
        int Botched = 44;
        int TechnologyFearful = 74;
        int Wordiness = 45;
        int Procrastinator = SicknessBranded + FanningHostility - TechnologyFearful + Wordiness * FanningHostility + SicknessBranded * Botched + Wordiness - Botched + FanningHostility / TechnologyFearful;
        int FramedShirring = 640;
        if (FramedShirring < 615)
        {
            int CorrectedCub = 2163;
        }
        else
        {
            double DollBus = 7112d;
        }
    }

    public static void StandardOne()
    {
        int AnyplaceDealer = 24;
        int SociablyOrphan = 67;
        int AmericanDecree = 50;
        int OverstayTopmost = 61;
        int PrefaceArrow = 52;
        // 67/24 truncates to 2 and 24/50 to 0, so the sum steps down to -224.
        int ScarCatastrophe = OverstayTopmost - AnyplaceDealer - AmericanDecree - AnyplaceDealer + SociablyOrphan / AnyplaceDealer - SociablyOrphan - OverstayTopmost + AnyplaceDealer / AmericanDecree - OverstayTopmost;
        string UploadMastectomy = "WhateverNoise";
    }

    /// <summary>
    /// Leaf whose expression works out to 92 - 97 - 92 + 97*76 = 7275.
    /// </summary>
    public static void OneselfFiber()
    {
        int Harmfulness = 94;
        int ParkingCamel = 89;
        int CamelPortal = 76;
        int DissipateRight = 92;
        int ImpossiblyModeling = 97;
        int HandmadeInvent = DissipateRight - ImpossiblyModeling - DissipateRight + ImpossiblyModeling * CamelPortal;
    }

    /// <summary>
    /// 672 is not below 634, so the else branch runs. ThroughEditor tests the same numbers.
    /// </summary>
    public static void RigidityForecast()
    {
        int Aflame = 672;
        if (Aflame < 634)
        {
            bool IrishSoup = true;
        }
        else
        {
            string UpperLodging = "ViaDose";
        }
    }

    public static void LikeTreaty()
    {
        int Barber = 95;
        int VillageSqueaky = 65;
        int VisibleCalf = 28;
        // 95*65 is 6175 and 65/95 truncates to 0, so the total is 6460.
        int LogisticsVisualize = Barber - VisibleCalf + Barber + Barber + VillageSqueaky + VillageSqueaky / Barber - VillageSqueaky + VisibleCalf + Barber * VillageSqueaky;
        int FeatheredOpera = 328;
        // 328 is not below 264, so the else branch assigns an int.
        if (FeatheredOpera < 264)
        {
            double Cabinetmaker = 3149d;
        }
        else
        {
            int ChocolateMeridian = 9654;
        }
    }

    /// <summary>
    /// Empty body, called from ThroughPond, AsSaturn and RealPacking.
    /// </summary>
    internal static void IndoorEmigration()
    {
    }

    /// <summary>
    /// 762 is not below 728, so the else branch runs. NegligibleFurnace has an identical body.
    /// </summary>
    public static void OurAsian()
    {
        int MumbleMissioner = 762;
        if (MumbleMissioner < 728)
        {
            string PromptAgape = "GoodlookingRecollection";
        }
        else
        {
            int Unbind = 8316;
        }
    }

    /// <summary>
    /// Computes 357 as TheirBorder does, then 270 against 173 selects the else branch.
    /// </summary>
    internal static void MeColleague()
    {
        int AppetizerAppendage = 78;
        int Microscopic = 10;
        int Magneto = 95;
        int PreDance = AppetizerAppendage + Microscopic + AppetizerAppendage + Magneto / AppetizerAppendage + Magneto + Magneto;
        int SympatheticSnore = 270;
        if (SympatheticSnore < 173)
        {
            string DentistryEtiquette = "WhoseComedian";
        }
        else
        {
            double PhonyQuicklime = 6522d;
        }
    }

    /// <summary>
    /// Assigns a bool and an int, and nothing else.
    /// </summary>
    public static void WhomReward()
    {
        bool LiterallyCucumber = false;
        int SometimesConvent = 7414;
    }

    /// <summary>
    /// 851 is not below 807, so the else branch runs.
    /// </summary>
    internal static void ItselfDistributor()
    {
        int MazyZeppelin = 851;
        if (MazyZeppelin < 807)
        {
            int BrinePitching = 4031;
        }
        else
        {
            bool QuarreledVirgo = true;
        }
    }

    public static void BeforeLongevity()
    {
        int DeeplyColumn = 30;
        int InsubordinatesGeisha = 52;
        int OvenGuarantee = 67;
        // 30/52 truncates to 0 each of the three times it appears, and 67/52 truncates to 1. With
        // 30*52 = 1560 and 52*67 = 3484, the total is 5328.
        int BadgePennant = OvenGuarantee + DeeplyColumn + InsubordinatesGeisha + DeeplyColumn / InsubordinatesGeisha + DeeplyColumn * InsubordinatesGeisha + OvenGuarantee / InsubordinatesGeisha + InsubordinatesGeisha + InsubordinatesGeisha + DeeplyColumn / InsubordinatesGeisha + InsubordinatesGeisha * OvenGuarantee + DeeplyColumn / InsubordinatesGeisha + DeeplyColumn;
    }

    /// <summary>
    /// Same body as OurAsian: 762 against 728 takes the else branch.
    /// </summary>
    public static void NegligibleFurnace()
    {
        int MumbleMissioner = 762;
        if (MumbleMissioner < 728)
        {
            string PromptAgape = "GoodlookingRecollection";
        }
        else
        {
            int Unbind = 8316;
        }
    }

    /// <summary>
    /// Same values as ShadowyGale, 129 and -99, with 677 against 593 taking the else branch.
    /// </summary>
    public static void PlusBrim()
    {
        int Sanitization = 18;
        int ArtisticDerrick = 62;
        int Shirk = 95;
        int WiseEntrapment = Shirk + Shirk - ArtisticDerrick + Sanitization / ArtisticDerrick + Shirk / ArtisticDerrick;
        int InextricablePart = 73;
        int EntireOutset = 26;
        int ShopkeeperHymnbook = 25;
        int TimetableProselyte = ShopkeeperHymnbook - InextricablePart - EntireOutset - ShopkeeperHymnbook;
        int ValorousRendition = 677;
        if (ValorousRendition < 593)
        {
            bool TruculenceGusset = true;
        }
        else
        {
            string PeltingMarquee = "SimilarCubism";
        }
    }

    /// <summary>
    /// 758 is not below 682, so the else branch runs. UsAutomation has the same body.
    /// </summary>
    internal static void CurlyPause()
    {
        int Annually = 6095;
        int Walkout = 957;
        int Renaissance = 758;
        if (Renaissance < 682)
        {
            double Biologic = 9540d;
        }
        else
        {
            string Meteorology = "BehindKidnaper";
        }
    }

    /// <summary>
    /// Leaf holding OffAmazement's arithmetic, which yields 1080. 388 against 318 then selects the
    /// else branch.
    /// </summary>
    public static void AboutCamel()
    {
        int Harshness = 66;
        int CynosureCalculable = 49;
        int JubileeLatrine = 52;
        int MildewOpenEnded = 97;
        int DespairingGoliath = 14;
        int ControlledConcrete = DespairingGoliath + CynosureCalculable + JubileeLatrine - CynosureCalculable + JubileeLatrine + Harshness * DespairingGoliath + JubileeLatrine - DespairingGoliath;
        int RestingStove = 388;
        if (RestingStove < 318)
        {
            bool ThreatensDetrimental = false;
        }
        else
        {
            bool InjuryYonks = true;
        }
    }

    /// <summary>
    /// Assigns a single bool local.
    /// </summary>
    internal static void AboutConversation()
    {
        bool RichElk = false;
    }

    internal static void UsAutomation()
    {
        int Annually = 6095;
        int Walkout = 957;
        int Renaissance = 758;
        if (Renaissance < 682)
        {
            double Biologic = 9540d;
        }
        else
        {
            string Meteorology = "BehindKidnaper";
        }
    }

    public static void EnthusiasticLitter()
    {
        int ThoughtfulNickel = 46;
        int MoonlightUnhelpful = 36;
        int TionWeekday = 55;
        // The added and subtracted pairs cancel, leaving 36.
        int ReallyOnward = MoonlightUnhelpful + ThoughtfulNickel - ThoughtfulNickel + TionWeekday - TionWeekday;
        bool ThatDustpan = true;
    }

    internal static void AmbitiousInjury()
    {
        int Tackless = 47;
        int Buzzing = 25;
        int CoastalSafety = 69;
        int MiniatureAchievable = 66;
        // 66/47 truncates to 1 and 25*66 is 1650, so the sum is 1927.
        int Thunderstorm = CoastalSafety + Buzzing + MiniatureAchievable + Tackless + MiniatureAchievable / Tackless + CoastalSafety + Buzzing * MiniatureAchievable;
    }

    /// <summary>
    /// Leaf with the largest arithmetic in the class. The products stay far below the int limit;
    /// the largest single one is 86*86 = 7396.
    /// </summary>
    public static void WaterproofPyjamas()
    {
        int Harmfulness = 91;
        int ParkingCamel = 46;
        int CamelPortal = 16;
        // 91*16 and 16*91 are 1456 each, 16*46 is 736, 46/46 is 1 and 46/16 truncates to 2. The
        // total is 3667.
        int DissipateRight = Harmfulness + CamelPortal + ParkingCamel + Harmfulness * CamelPortal + ParkingCamel / ParkingCamel + CamelPortal * ParkingCamel + ParkingCamel / CamelPortal - Harmfulness + CamelPortal * Harmfulness - ParkingCamel;
        int ImpossiblyModeling = 98;
        int HandmadeInvent = 98;
        int PreeminentRecord = 57;
        // Each divisor is nonzero: 57/98 is 0, 98/98 is 1 and 98/57 is 1, giving 353.
        int BulimicBounce = PreeminentRecord + ImpossiblyModeling + HandmadeInvent + PreeminentRecord / HandmadeInvent + ImpossiblyModeling + HandmadeInvent / HandmadeInvent + ImpossiblyModeling / PreeminentRecord + HandmadeInvent - ImpossiblyModeling;
        string Broomstick = "CentigradeKangaroo";
        int LastworthyFlipper = 5545;
        int CoworkerGirlfriend = 27;
        int EclipseLonesome = 26;
        int SmallBattle = 83;
        int Wordiness = 70;
        int Procrastinator = 86;
        // 27*86 = 2322, 26*26 = 676, 86*86 = 7396 twice, 83*83 = 6889 and 70*26 = 1820. 27/26 and
        // 83/70 are 1 each, so the result is 26402.
        int PeptalkSagacious = Wordiness + SmallBattle - SmallBattle + CoworkerGirlfriend * Procrastinator + EclipseLonesome * EclipseLonesome - Procrastinator + Procrastinator * Procrastinator + SmallBattle * SmallBattle - SmallBattle + Wordiness * EclipseLonesome + Procrastinator * Procrastinator + CoworkerGirlfriend / EclipseLonesome + SmallBattle / Wordiness;
    }

    /// <summary>
    /// Same expression as AncientRescue, yielding 12102. Callers that invoke it twice get the same
    /// result each time.
    /// </summary>
    internal static void WithoutAccident()
    {
        int Thenceforth = 54;
        int ItAlwaysHad = 66;
        int Anguish = 70;
        int Nonsensical = Thenceforth - Anguish - ItAlwaysHad - Anguish + Thenceforth * ItAlwaysHad + Anguish * Thenceforth + ItAlwaysHad + ItAlwaysHad / ItAlwaysHad + Anguish * Anguish + ItAlwaysHad + Anguish / Thenceforth - Thenceforth + Thenceforth / Anguish - Anguish;
    }

    /// <summary>
    /// Empty body, so calls to it from BothDam, WiseFerry and the other callers return immediately.
    /// </summary>
    internal static void OnwardShock()
    {
    }

    #endregion Methods
}

/// <summary>
/// Groups static, parameterless void methods that each mix three kinds of step: evaluating fixed
/// int expressions under C# precedence with truncating integer division, testing a literal to pick
/// one arm of an if/else, and calling other methods of this class in a set order. The class has no
/// fields, so no method reads or changes shared state and no call depends on an earlier call having
/// run. Calls go at most one level deep, because every method that another method calls makes no
/// calls itself, so there is no recursion. Every comparison uses literals, so every if in the class
/// takes its else arm on every run, and none of the sums comes near int overflow.
/// </summary>
class EverythingMind
{
    public static void ViaSurname()
    {
        int HypnoticMess = 94;
        int AttributiveDrain = 17;
        // Multiplication and division bind before addition and subtraction, and 94 / 17 truncates
        // to 5 while 17 / 17 is 1, so this is 17 + 17 - 94 + 5 + 1 = -54.
        int ThroughAfternoon =
        AttributiveDrain + 
        AttributiveDrain - 
        HypnoticMess + 
        HypnoticMess / 
        AttributiveDrain + 
        AttributiveDrain / 
        AttributiveDrain;
        
        int WorldwideArena = 29;
        int ParticularApplication = 43;
        int HerGood = 7;
        int KnowingStar = 30;
        
        int IncreasingFear = 83;
        // 29 / 43 truncates to 0, leaving 7 - 43 + 43 + 43 + 43 = 93.
        int TimelySylvania = HerGood - 
        ParticularApplication + 
        ParticularApplication + 
        ParticularApplication + 
        ParticularApplication + 
        WorldwideArena / 
        ParticularApplication;
        
    }

    internal static void HimselfKitchen()
    {
        
    }

    /// <summary>
    /// JewishIntensity runs first, then two sums are computed, then three more helpers run in
    /// order; none of the helpers reads anything this method sets.
    /// </summary>
    public static void QuantitativeScar()
    {
        JewishIntensity();
        
        int NinthPostmaster = 67;
        int DangerousView = 81;
        // 81 + 81 - 81 leaves 81, 81 / 67 is 1, 67 * 67 is 4489, 67 / 81 is 0 and the final 81 /
        // 67 is 1, giving 4572.
        int DoweryWang =
        DangerousView + 
        DangerousView - 
        DangerousView + 
        DangerousView / 
        NinthPostmaster + 
        NinthPostmaster * 
        NinthPostmaster + 
        NinthPostmaster / 
        DangerousView + 
        DangerousView / 
        NinthPostmaster;
        
        bool RupertYodel = false;
        
        int WahWednesday = 24;
        int DoubleOperator = 70;
        // The terms evaluate as 0 + 70 - 24 + 2 (70 / 24) + 24 - 24 + 1680 + 0 (24 / 70) + 1680,
        // for 3408.
        int RespectfulPong =
        WahWednesday - 
        WahWednesday + 
        DoubleOperator - 
        WahWednesday + 
        DoubleOperator / 
        WahWednesday + 
        WahWednesday - 
        WahWednesday + 
        DoubleOperator * 
        WahWednesday + 
        WahWednesday / 
        DoubleOperator + 
        WahWednesday * 
        DoubleOperator;
        
        InherentAccompaniment();
        
        HomelessAppointment();
        
        AboveBoot();
        
    }

    public static void VersusSieve()
    {
        ReMalady();
        
        bool PrettyBuddy = true;
        
    }

    internal static void MeShrug()
    {
        int AcceptingSaturday = 40;
        // 40 is not below 0, so the else arm runs.
        if(AcceptingSaturday < 0)
        {
            string BeyondKahn = "BesideEnvy";
        }
        else
        {
            int ColonialPrattle = 6544;
        }
    }

    public static void BesideMarxist()
    {
        int SkinnySkinhead = 62;
        int FearfulMarker = 58;
        int MarryingDonation = 1;
        // 62 - 1 + 1 - 58 nets to 4, and each 62 * 58 adds 3596, so the result is 7196.
        int GeneratedScalar =
        SkinnySkinhead - 
        MarryingDonation + 
        MarryingDonation - 
        FearfulMarker + 
        SkinnySkinhead * 
        FearfulMarker + 
        SkinnySkinhead * 
        FearfulMarker;
        
        // The four calls run in the listed order, with SelfishGenius twice in a row; none of them
        // takes arguments or returns a value.
        FromJewelry();
        
        SelfishGenius();
        
        SelfishGenius();
        
        UsEast();
        
    }

    public static void WhoeverSupplier()
    {
        int ComponentMove = 851;
        // 851 is not below 807, so the else arm runs and calls SomebodyTechnology.
        if(ComponentMove < 807)
        {
            int ForemostFweet = 4031;
        }
        else
        {
            bool OkayObsessive = true;
            SomebodyTechnology();
        }
    }

    internal static void CommercialNothing()
    {
        // MinusCongress runs before the two locals are set; it reads neither.
        MinusCongress();
        
        bool SweetTao = true;
        
        int UnitedDina = 225;
    }

    internal static void HimScarcity()
    {
        int NinthMaternity = 39;
        int BeginningMacho = 54;
        int ShapedTractor = 8;
        int WorldwideModel = 6;
        int TheThereof = 55;
        int BigBoot = 82;
        // 54 - 8 - 54 = -8; the other four locals above do not enter the sum.
        int DifferentGauntlet =
        BeginningMacho - 
        ShapedTractor - 
        BeginningMacho;
        
        int CentralDrunk = 518;
        int FeastUnit = 91;
        int EconomicBoost = 6;
        // 6 / 91 truncates to 0 and 6 * 91 = 546, so 91 + 91 - 91 + 0 + 546 - 6 - 6 = 625.
        int CriticalHardrock =
        FeastUnit + 
        FeastUnit - 
        FeastUnit + 
        EconomicBoost / 
        FeastUnit + 
        EconomicBoost * 
        FeastUnit - 
        EconomicBoost - 
        EconomicBoost;
        
        FromJewelry();
        
    }

    internal static void HardGlossary()
    {
        // ItselfPertinence and then DubiousHysteria; neither calls further.
        ItselfPertinence();
        
        DubiousHysteria();
        
    }

    public static void EverythingParagraph()
    {
        // ThroughColumnist, LargeAnnouncer and InMoment run in that order, with the double set
        // between the first two.
        ThroughColumnist();
        
        double DrivingPort = 4957;
        
        LargeAnnouncer();
        
        InMoment();
        
    }

    public static void ItalianWhisker()
    {
        int PropertiesLiquidation = 86;
        int EveningPebble = 99;
        int TheLuggage = 57;
        int MyKnob = 15;
        int SphericalMulti = 49;
        // 15 - 49 - 99 = -133.
        int TellingXenon =
        MyKnob - 
        SphericalMulti - 
        EveningPebble;
        
        bool GourdLark = true;
        
        double LocalMixer = 5110;
        double MorningInfantry = 8213;
        double PirateSnore = 4764;
        
        UsEast();
        
        ItselfPertinence();
        
    }

    public static void HerselfFrustration()
    {
        ReMalady();
        
        UntilObjection();
        
        int ForgettingKidney = 30;
        int WhosTripwire = 52;
        int PartyAfghanistan = 67;
        // 30 / 52 truncates to 0 three times and 67 / 52 to 1, so adding 67, 30, 52, 1560, 1, 52,
        // 52, 3484 and 30 gives 5328.
        int AmblingFabric =
        PartyAfghanistan + 
        ForgettingKidney + 
        WhosTripwire + 
        ForgettingKidney / 
        WhosTripwire + 
        ForgettingKidney * 
        WhosTripwire + 
        PartyAfghanistan / 
        WhosTripwire + 
        WhosTripwire + 
        WhosTripwire + 
        ForgettingKidney / 
        WhosTripwire + 
        WhosTripwire * 
        PartyAfghanistan + 
        ForgettingKidney / 
        WhosTripwire + 
        ForgettingKidney;
        
        ManifestWealth();
        
    }

    internal static void FuriousFortuity()
    {
        // Three leaf calls in fixed order: JewishIntensity, SelfishGenius, LargeAnnouncer.
        JewishIntensity();
        
        SelfishGenius();
        
        LargeAnnouncer();
        
    }

    internal static void HindSituation()
    {
        // ThroughColumnist and IndianIllusion have matching bodies, so this runs the same steps
        // twice.
        ThroughColumnist();
        
        IndianIllusion();
        
    }

    internal static void CorrectLoyalty()
    {
        HomelessAppointment();
        
        bool WhosAccommodation = false;
        
        int AbandonedSink = 7414;
    }

    internal static void AfterCelery()
    {
        string TheAccordance = "UnexpectedTragedy";
        int BallerinaDelicatessen = 653;
        // 653 is not below 642, so this flag is false.
        bool AffinityAllegation =
        BallerinaDelicatessen < 642;
        
        // FromJewelry runs before the test, so it is called whichever arm follows.
        FromJewelry();
        
        // With the flag false, the else arm runs and calls InMoment.
        if(AffinityAllegation)
        {
            int RailwayMediterranean = 6397;
        }
        else
        {
            string BodyGarter = "WhicheverPeace";
            InMoment();
        }
    }

    internal static void HealthyCrook()
    {
        int CastleUrge = 6911;
    }

    /// <summary>
    /// JoyfulInfringement runs first, then the sum, then FromJewelry, MinusCongress and
    /// AcrossCosmetics.
    /// </summary>
    public static void MyFinal()
    {
        JoyfulInfringement();
        
        int FingerExtent = 64;
        int SecondaryBasin = 88;
        int DonkeyFlagon = 46;
        // Left to right the total runs 0, -46, 0, -46, -92, so the result is -92.
        int PlayfulScone =
        FingerExtent - 
        FingerExtent - 
        DonkeyFlagon + 
        DonkeyFlagon - 
        DonkeyFlagon - 
        DonkeyFlagon;
        
        FromJewelry();
        
        MinusCongress();
        
        AcrossCosmetics();
        
    }

    public static void LestMonth()
    {
        DubiousHysteria();
        
        string PoisonousVictim = "UponBazaar";
    }

    internal static void ThoseSincerity()
    {
        int NotablePotty = 51;
        int DifferenceCricket = 18;
        int ShoeLocksmith = 77;
        // 77 + 51 + 51 - 77 - 18 = 84.
        int FinancialDisco =
        ShoeLocksmith + 
        NotablePotty + 
        NotablePotty - 
        ShoeLocksmith - 
        DifferenceCricket;
        
        int EffortAioli = 23;
        // 23 is not negative, so this is false and the else arm below calls SelfishGenius.
        bool ContentHurdle =
        EffortAioli < 0;
        
        // InsultHeat runs before the branch, on every path.
        InsultHeat();
        
        if(ContentHurdle)
        {
            double EaglePasta = 9817;
        }
        else
        {
            int OfficialChurn = 7951;
            SelfishGenius();
        }
    }

    internal static void HatefulPresence()
    {
        int SpurSwimming = 18;
        int RedTunnel = 62;
        int PrestigeSympathetic = 95;
        // 18 / 62 is 0 and 95 / 62 is 1, so 95 + 95 - 62 + 0 + 1 = 129.
        int SymptomMake =
        PrestigeSympathetic + 
        PrestigeSympathetic - 
        RedTunnel + 
        SpurSwimming / 
        RedTunnel + 
        PrestigeSympathetic / 
        RedTunnel;
        
        int SignBanker = 73;
        int BraceletMajor = 26;
        int AnnotatedClogs = 25;
        // 25 - 73 - 26 - 25 = -99.
        int BeingUrban =
        AnnotatedClogs - 
        SignBanker - 
        BraceletMajor - 
        AnnotatedClogs;
        
        int DenialMilitant = 677;
        // 677 is not below 593, so the else arm runs.
        if(DenialMilitant < 593)
        {
            bool GodGillette = true;
        }
        else
        {
            string SpiritMcpherson = "SimilarCubism";
        }
    }

    public static void ServiceableHint()
    {
        ItselfPertinence();
        
        int PotatoAssassin = 31;
        int HandBottle = 48;
        int AlmightyEmpire = 44;
        int SwitchBuddha = 34;
        // Three times 48 is 144, less 34 gives 110.
        int TheLions =
        HandBottle + 
        HandBottle + 
        HandBottle - 
        SwitchBuddha;
        
        int ParallelInvasion = 661;
        // 661 is not below 622, so this is false; after HomelessAppointment the else arm calls
        // LargeAnnouncer.
        bool DinnerWaffle =
        ParallelInvasion < 622;
        
        HomelessAppointment();
        
        if(DinnerWaffle)
        {
            int PonyInterpretation = 8456;
        }
        else
        {
            bool OnlyHaberdasher = false;
            LargeAnnouncer();
        }
    }

    public static void HisProverb()
    {
        JoyfulInfringement();
        
        int ExperimentSemolina = 94;
        int FurryFlame = 17;
        // Same constants and formula as in ViaSurname: 17 + 17 - 94 + 5 + 1 = -54.
        int WishfulSport =
        FurryFlame + 
        FurryFlame - 
        ExperimentSemolina + 
        ExperimentSemolina / 
        FurryFlame + 
        FurryFlame / 
        FurryFlame;
        
        int BustleSalvationist = 29;
        int ProvincialProtocol = 43;
        int DaHygiene = 7;
        int SunnySet = 30;
        
        int PaddyAmerican = 83;
        // 29 / 43 is 0, so this is 93, matching ViaSurname.
        int SteamyVentile =
        DaHygiene - 
        ProvincialProtocol + 
        ProvincialProtocol + 
        ProvincialProtocol + 
        ProvincialProtocol + 
        BustleSalvationist / 
        ProvincialProtocol;
        
        // InherentAccompaniment runs both before and after InsultHeat.
        InherentAccompaniment();
        InsultHeat();
        InherentAccompaniment();
        
    }

    public static void ElegantTrack()
    {
        int FewGraphite = 61;
        int LatinResponse = 3;
        int MeIndia = 23;
        int HonestRemote = 23;
        // 61 - 61 + 23 + 61 - 3 gives 81, and 23 * 61 = 1403 brings the total to 1484.
        int SubtleFriend =
        FewGraphite - 
        FewGraphite + 
        MeIndia + 
        FewGraphite - 
        LatinResponse + 
        HonestRemote * 
        FewGraphite;
        
        int WorryrWebb = 321;
        // 321 is not below 231, so after InsultHeat the else arm calls SomebodyTechnology.
        bool WelcomeCervix =
        WorryrWebb < 231;
        
        InsultHeat();
        
        if(WelcomeCervix)
        {
            bool GenerousGooseberry = true;
        }
        else
        {
            double TraditionalScope = 2072;
            SomebodyTechnology();
        }
    }

    internal static void SinceSprain()
    {
        int CheapGait = 46;
        int CheeseyFrontline = 36;
        int CoachingHydrogen = 55;
        // The +46/-46 and +55/-55 pairs cancel, leaving 36.
        int SpinalPlan =
        CheeseyFrontline + 
        CheapGait - 
        CheapGait + 
        CoachingHydrogen - 
        CoachingHydrogen;
        
        bool NowWarranty = true;
        
        InherentAccompaniment();
    }

    public static void StuffyAbility()
    {
        int NoJumbo = 77;
        int YourHearsay = 13;
        int HumpedCan = 94;
        int TheseImpact = 57;
        int OccupationalBus = 33;
        int ProfoundFireproof = 72;
        // 57 / 94 truncates to 0, so 72 - 77 + 72 + 0 + 13 = 80.
        int TruckingFourth =
        ProfoundFireproof - 
        NoJumbo + 
        ProfoundFireproof + 
        TheseImpact / 
        HumpedCan + 
        YourHearsay;
        
        int ElderlySari = 45;
        int DiplomaticKhaki = 74;
        int WeenyScholarship = 14;
        int RosyCatholicism = 1;
        int FrequentBasilica = 92;
        // 74 / 92 is 0, the products with 1 give 45 and 1, and 74 / 1 is 74; the running total
        // goes -18, -19, -19, -64, 10, 55, 56, 130.
        int AdverbialArmament =
        DiplomaticKhaki - 
        FrequentBasilica - 
        RosyCatholicism + 
        DiplomaticKhaki / 
        FrequentBasilica - 
        ElderlySari + 
        DiplomaticKhaki + 
        RosyCatholicism * 
        ElderlySari + 
        RosyCatholicism * 
        RosyCatholicism + 
        DiplomaticKhaki / 
        RosyCatholicism;
        
        UsEast();
        
        SelfishGenius();
        
    }

    internal static void ModifiedHostel()
    {
        int HeadedSunroof = 256;
        // 256 is not below 169, so the else arm runs and calls InMoment.
        if(HeadedSunroof < 169)
        {
            bool OfficialRemnant = true;
        }
        else
        {
            double LegitimatePhilatelist = 4900;
            InMoment();
        }
    }

    public static void BossyAircraft()
    {
        
    }

    public static void UntilTeapot()
    {
        int HazelnutSpaniel = 24;
        int HarrowingRun = 67;
        int PerfectPivot = 50;
        int FriendlyHydrotherapy = 61;
        int HippyVegetarian = 52;
        // 67 / 24 is 2 and 24 / 50 is 0; the running total goes 37, -13, -37, -35, -102, -163,
        // -163, -224.
        int ChewScrape =
        FriendlyHydrotherapy - 
        HazelnutSpaniel - 
        PerfectPivot - 
        HazelnutSpaniel + 
        HarrowingRun / 
        HazelnutSpaniel - 
        HarrowingRun - 
        FriendlyHydrotherapy + 
        HazelnutSpaniel / 
        PerfectPivot - 
        FriendlyHydrotherapy;
        
        string ForeignRodeo = "WhateverNoise";
        
        // CatholicSupplement, JewishIntensity and DubiousHysteria run in order; none needs the
        // others first.
        CatholicSupplement();
        
        JewishIntensity();
        
        DubiousHysteria();
        
    }

    public static void PerfectBomb()
    {
        // Three leaf calls: InsultHeat, ButWheat, ManifestWealth.
        InsultHeat();
        
        ButWheat();
        
        ManifestWealth();
        
    }

    internal static void ItBandit()
    {
        int LookAppearance = 185;
        // 185 is not below 117, so the else arm runs.
        if(LookAppearance < 117)
        {
            string PopularResearch = "TillDiplomacy";
        }
        else
        {
            bool BeShopper = false;
        }
    }

    internal static void AnybodyMediterranean()
    {
        // DubiousHysteria, MinusCongress and ReMalady run before the sum and LargeAnnouncer after
        // it.
        DubiousHysteria();
        
        MinusCongress();
        
        ReMalady();
        
        int UncomfortableMystique = 30;
        int PornMutation = 52;
        int ThoughtfulTrain = 67;
        // Same formula and values as AmblingFabric in HerselfFrustration, giving 5328.
        int IdealSpread =
        ThoughtfulTrain + 
        UncomfortableMystique + 
        PornMutation + 
        UncomfortableMystique / 
        PornMutation + 
        UncomfortableMystique * 
        PornMutation + 
        ThoughtfulTrain / 
        PornMutation + 
        PornMutation + 
        PornMutation + 
        UncomfortableMystique / 
        PornMutation + 
        PornMutation * 
        ThoughtfulTrain + 
        UncomfortableMystique / 
        PornMutation + 
        UncomfortableMystique;
        
        LargeAnnouncer();
        
    }

    internal static void TheirGlory()
    {
        int DownMaraca = 44;
        int DesperateArson = 26;
        int HeavyCondom = 71;
        int WealthyKitchen = 81;
        // 71 * 44 = 3124, 71 / 44 = 1 and 81 / 26 = 3, so 26 - 71 + 26 + 3124 + 44 + 81 + 1 + 3 =
        // 3234.
        int SpiritedCongress =
        DesperateArson - 
        HeavyCondom + 
        DesperateArson + 
        HeavyCondom * 
        DownMaraca + 
        DownMaraca + 
        WealthyKitchen + 
        HeavyCondom / 
        DownMaraca + 
        WealthyKitchen / 
        DesperateArson;
        
        int PitifulPerch = 384;
        // 384 is not below 308, so the else arm runs.
        if(PitifulPerch < 308)
        {
            string HappyPeasant = "GlobalSaturn";
        }
        else
        {
            string FineillyBreastfeed = "MonasteryPainting";
        }
    }

    public static void DenseHell()
    {
        AboveBoot();
        
        int CrazyOil = 2;
        int JellyDungarees = 23;
        int DonkeyMakeover = 76;
        int PersonalLiquor = 3;
        int ScrambledWeb = 42;
        // 76 * 76 = 5776 and 76 / 2 = 38, so 3 + 5776 + 2 + 42 + 38 = 5861.
        int FantasticCanada =
        PersonalLiquor + 
        PersonalLiquor - 
        PersonalLiquor + 
        DonkeyMakeover * 
        DonkeyMakeover + 
        CrazyOil + 
        ScrambledWeb + 
        DonkeyMakeover / 
        CrazyOil;
        
        int SingleHempen = 290;
        // 290 is not below 201, so after IndianIllusion the else arm calls HomelessAppointment.
        bool SizeableCalling =
        SingleHempen < 201;
        
        IndianIllusion();
        
        if(SizeableCalling)
        {
            double DownSeedling = 9848;
        }
        else
        {
            bool CascadeMeteorology = false;
            HomelessAppointment();
        }
    }

    public static void IncompleteMarsh()
    {
        // ThemselvesInitiative, InherentAccompaniment and InsultHeat run in that order.
        ThemselvesInitiative();
        
        InherentAccompaniment();
        
        InsultHeat();
        
    }

    public static void TheyRay()
    {
        ThroughColumnist();
        
        ThemselvesInitiative();
        
        int GiftWriting = 67;
        int InfiniteRichard = 81;
        // Same constants and formula as DoweryWang in QuantitativeScar, giving 4572.
        int BasisCan =
        InfiniteRichard + 
        InfiniteRichard - 
        InfiniteRichard + 
        InfiniteRichard / 
        GiftWriting + 
        GiftWriting * 
        GiftWriting + 
        GiftWriting / 
        InfiniteRichard + 
        InfiniteRichard / 
        GiftWriting;
        
        bool CrookedSputnik = false;
        
        int PickySophomore = 24;
        int FineAssurance = 70;
        // Same formula and values as RespectfulPong in QuantitativeScar, giving 3408.
        int CostlyScrape =
        PickySophomore - 
        PickySophomore + 
        FineAssurance - 
        PickySophomore + 
        FineAssurance / 
        PickySophomore + 
        PickySophomore - 
        PickySophomore + 
        FineAssurance * 
        PickySophomore + 
        PickySophomore / 
        FineAssurance + 
        PickySophomore * 
        FineAssurance;
        
    }

    internal static void IntoRelative()
    {
        int FlakyAnimal = 692;
        // 692 is not below 654, so this is false; CreamyNeck runs first, the else arm then calls
        // DubiousHysteria, and AcrossCosmetics runs after the if/else on every path.
        bool NumerousMarguerite =
        FlakyAnimal < 654;
        
        CreamyNeck();
        
        if(NumerousMarguerite)
        {
            double AnimatedCommittee = 338;
        }
        else
        {
            bool BrightCrate = true;
            DubiousHysteria();
        }
        
        AcrossCosmetics();
        
    }

    public static void MePitcher()
    {
        // ItselfPertinence, FromJewelry and SelfishGenius run in that order.
        ItselfPertinence();
        
        FromJewelry();
        
        SelfishGenius();
        
    }

    internal static void NotwithstandingGoods()
    {
        int HelloKumquat = 18;
        int ArtisticFest = 62;
        int JollyFroth = 95;
        // Same values as SymptomMake in HatefulPresence: 129.
        int WhomOverflow =
        JollyFroth + 
        JollyFroth - 
        ArtisticFest + 
        HelloKumquat / 
        ArtisticFest + 
        JollyFroth / 
        ArtisticFest;
        
        int AntiqueGate = 73;
        int HopelessFashion = 26;
        int PressingTease = 25;
        // Same as BeingUrban in HatefulPresence: -99.
        int EarthObsession =
        PressingTease - 
        AntiqueGate - 
        HopelessFashion - 
        PressingTease;
        
        int ColumnarHateful = 677;
        // 677 is not below 593, so after UntilObjection the else arm calls SelfishGenius.
        bool GeorgeGeneva =
        ColumnarHateful < 593;
        
        UntilObjection();
        
        if(GeorgeGeneva)
        {
            bool AlmightyEssay = true;
        }
        else
        {
            string TraceableCarefulness = "SimilarCubism";
            SelfishGenius();
        }
    }

    public static void AbundantCarelessness()
    {
        ButWheat();
        
        int MeElm = 94;
        int WhereverTricycle = 89;
        int BasketballHamper = 76;
        int BothStudio = 92;
        int UsefulNeck = 97;
        // 92 - 97 - 92 = -97, plus 97 * 76 = 7372, gives 7275.
        int TheirAptitude =
        BothStudio - 
        UsefulNeck - 
        BothStudio + 
        UsefulNeck * 
        BasketballHamper;
        
    }

    public static void BeforeConsulate()
    {
        FromJewelry();
        
        int GladDog = 51;
        int SwimSyndrome = 18;
        int WideMahogany = 77;
        // 77 + 51 + 51 - 77 - 18 = 84, as in ThoseSincerity.
        int NowFlexibility =
        WideMahogany + 
        GladDog + 
        GladDog - 
        WideMahogany - 
        SwimSyndrome;
        
        int VeteranPhotograph = 23;
        // 23 is not negative; JewishIntensity runs first and the else arm then calls
        // AcrossCosmetics.
        bool ImpliedInsult =
        VeteranPhotograph < 0;
        
        JewishIntensity();
        
        if(ImpliedInsult)
        {
            double SilverUgandan = 9817;
        }
        else
        {
            int SeaTennis = 7951;
            AcrossCosmetics();
        }
    }

    public static void BothTransistor()
    {
        // CreamyNeck runs once, then ManifestWealth twice.
        CreamyNeck();
        
        ManifestWealth();
        
        ManifestWealth();
        
    }

    public static void SomethingCreek()
    {
        FromJewelry();
    }

    internal static void MarineReptile()
    {
        // UntilObjection, then InherentAccompaniment.
        UntilObjection();
        
        InherentAccompaniment();
    }

    internal static void AmidAffair()
    {
        int DoctorInside = 49;
        int ArmorPita = 70;
        int SocialistParish = 25;
        int ViaRate = 28;
        // 25 - 49 + 25 = 1, and 49 / 70 truncates to 0, so the result is 1.
        int InladenLibrarian =
        SocialistParish - 
        DoctorInside + 
        SocialistParish + 
        DoctorInside / 
        ArmorPita;
        
        bool DistinctGrapefruit = false;
    }

    internal static void WhoInstance()
    {
        // Four leaf calls with the string set between the third and fourth; their order has no
        // effect on any value here.
        ThroughColumnist();
        
        JoyfulInfringement();
        
        InMoment();
        
        string GuardianshipMeeting = "CrispChest";
        
        InherentAccompaniment();
        
    }

    public static void DramaticProprietor()
    {
        // UsEast, then JoyfulInfringement.
        UsEast();
        
        JoyfulInfringement();
        
    }

    public static void ThemTrade()
    {
        // InMoment, then HomelessAppointment.
        InMoment();
        
        HomelessAppointment();
        
    }

    internal static void OverallBorder()
    {
        HomelessAppointment();
        
        int TimelyPantryman = 25;
        int InfantryVariant = 74;
        int SatisfiedAffirmative = 73;
        int DirectRumor = 29;
        int SignificantSymbol = 28;
        int DatabaseCollege = 37;
        int FearsomePiano = 27;
        // 27 * 37 = 999 and 27 * 74 = 1998; with 74 + 25 + 73 + 27 = 199, the total is 3196.
        int PatchySolution =
        InfantryVariant + 
        TimelyPantryman + 
        SatisfiedAffirmative + 
        FearsomePiano + 
        FearsomePiano * 
        DatabaseCollege + 
        FearsomePiano * 
        InfantryVariant;
        
    }

    public static void ConcerningCopy()
    {
        int LawyerOwner = 6911;
        // CatholicSupplement runs after the local is set and does not read it.
        CatholicSupplement();
    }

    public static void AcrossActor()
    {
        // StormyTraffic, ReMalady and UsEast run in that order.
        StormyTraffic();
        
        ReMalady();
        
        UsEast();
        
    }

    public static void ImaginaryAmpere()
    {
        int KnackeredHamburg = 496;
        // 496 is not below 439, so after InsultHeat the else arm calls SomebodyTechnology.
        bool InfoTermite =
        KnackeredHamburg < 439;
        
        InsultHeat();
        
        if(InfoTermite)
        {
            string ToPaw = "ToPaw";
        }
        else
        {
            int SourIndoor = 70;
            SomebodyTechnology();
        }
    }

    public static void NoneScholarship()
    {
        // AboveBoot, InherentAccompaniment and LargeAnnouncer run before the three sums, and
        // ThemselvesInitiative runs last.
        AboveBoot();
        
        InherentAccompaniment();
        
        LargeAnnouncer();
        
        int ElementaryBeef = 33;
        int DimCare = 12;
        // Each 33 * 12 is 396, and 12 / 12 and 33 / 33 are 1 each; the first three terms give -9
        // and the total ends at 1250.
        int ThatSquash =
        DimCare + 
        DimCare - 
        ElementaryBeef + 
        ElementaryBeef * 
        DimCare + 
        DimCare + 
        DimCare + 
        ElementaryBeef * 
        DimCare + 
        DimCare + 
        ElementaryBeef * 
        DimCare + 
        ElementaryBeef + 
        DimCare / 
        DimCare + 
        ElementaryBeef / 
        ElementaryBeef;
        
        int UnitedSide = 70;
        int AthleticBomb = 88;
        int ThirdPosterior = 80;
        int NativeEmphasis = 47;
        int HaughtyApiary = 30;
        int JovialInline = 61;
        // 47 + 61 + 70 = 178.
        int CrispNickel =
        NativeEmphasis + 
        JovialInline + 
        UnitedSide;
        
        int KnackeredMirage = 637;
        bool ThorPerfectionist = false;
        
        int CatholicDonkey = 27;
        int CleverSubmission = 36;
        int DependableAlsatian = 35;
        int AquaEducator = 77;
        int DisgustingSulfur = 47;
        int TruthfulSpaghetti = 54;
        // 27 * 35 = 945, 47 / 77 = 0 and 47 / 36 = 1; the running total goes 20, 965, 1001, 954,
        // 877, 904, 905.
        int CradleGravy =
        DisgustingSulfur + 
        CatholicDonkey - 
        TruthfulSpaghetti + 
        CatholicDonkey * 
        DependableAlsatian + 
        DisgustingSulfur / 
        AquaEducator + 
        CleverSubmission - 
        DisgustingSulfur - 
        AquaEducator + 
        CatholicDonkey + 
        DisgustingSulfur / 
        CleverSubmission;
        
        ThemselvesInitiative();
    }

    internal static void BurntAxle()
    {
        int YearlyEvolution = 64;
        int BelowMoney = 88;
        int PatientVignette = 46;
        // Same constants and formula as PlayfulScone in MyFinal: -92.
        int NeckGuy =
        YearlyEvolution - 
        YearlyEvolution - 
        PatientVignette + 
        PatientVignette - 
        PatientVignette - 
        PatientVignette;
        
        // LargeAnnouncer, InsultHeat, UsEast and ThemselvesInitiative run in that order after the
        // sum.
        LargeAnnouncer();
        
        InsultHeat();
        
        UsEast();
        
        ThemselvesInitiative();
    }

    public static void UnlessLoss()
    {
        int SoftBoot = 851;
        // 851 is not below 807, so after ButWheat the else arm calls InherentAccompaniment.
        bool ComponentMove =
        SoftBoot < 807;
        
        ButWheat();
        
        if(ComponentMove)
        {
            int ForemostFweet = 4031;
        }
        else
        {
            bool OkayObsessive = true;
            InherentAccompaniment();
        }
    }

    internal static void AttributiveIgnorance()
    {
        int FlakyAnimal = 692;
        // 692 is not below 654, so the else arm runs.
        if(FlakyAnimal < 654)
        {
            double AnimatedCommittee = 338;
        }
        else
        {
            bool BrightCrate = true;
        }
    }

    internal static void ItsAccess()
    {
        
    }

    internal static void BeneathUtility()
    {
        int LongShorts = 47;
        int UninterestedPolice = 97;
        int SadisticShopping = 25;
        int DecadentLegume = 9;
        int SupremeVogue = 68;
        int VerySalute = 21;
        // 9 * 68 = 612, 97 / 9 = 10 and 21 / 47 = 0; 47 - 21 + 9 + 25 = 60, so the total is 682.
        int CheesyDad =
        LongShorts - 
        VerySalute + 
        DecadentLegume + 
        SadisticShopping + 
        DecadentLegume * 
        SupremeVogue + 
        UninterestedPolice / 
        DecadentLegume + 
        VerySalute / 
        LongShorts;
        
        int MysteriousSomebody = 398;
        // 398 is not below 334, so the else arm runs.
        if(MysteriousSomebody < 334)
        {
            int NoisesNaughty = 8362;
        }
        else
        {
            int PreparedAbandon = 6568;
        }
    }

    internal static void ReNap()
    {
        int YouVogue = 80;
        int SnarlingBeggar = 33;
        int RedBoot = 87;
        // 87 + 33 + 87 + 33 + 80 = 320, plus 80 / 80 = 1, gives 321.
        int WideMilestone =
        RedBoot + 
        SnarlingBeggar + 
        RedBoot + 
        SnarlingBeggar + 
        YouVogue + 
        YouVogue / 
        YouVogue;
        
        bool OuchArise = true;
        
        int DirectPhenomenon = 23;
        int PertinentAddress = 50;
        int FriendAdmitted = 17;
        // 17 - 50 - 50 + 50 - 50 = -83.
        int PleasedMile =
        FriendAdmitted - 
        PertinentAddress - 
        PertinentAddress + 
        PertinentAddress - 
        PertinentAddress;
        
        int SpiritualNonsense = 74;
        int FondEpidemic = 99;
        int RelativeCassette = 99;
        int ChoosingTomorrow = 56;
        int GrandColloquium = 69;
        // 99 - 74 - 99 = -74, 74 * 74 = 5476 and each 69 * 99 = 6831, so -74 + 5476 + 6831 + 6831
        // + 99 = 19163.
        int NoteworthyCandidate =
        FondEpidemic - 
        SpiritualNonsense - 
        FondEpidemic + 
        SpiritualNonsense * 
        SpiritualNonsense + 
        GrandColloquium * 
        FondEpidemic + 
        GrandColloquium * 
        RelativeCassette + 
        RelativeCassette;
        
        int ProfuseBobcat = 194;
        // 194 is not below 113, so the else arm runs.
        if(ProfuseBobcat < 113)
        {
            int IntensiveBeach = 883;
        }
        else
        {
            double MedicalArticle = 6012;
        }
    }

    internal static void BonafideLavatory()
    {
        int KnackeredMirage = 496;
        // 496 is not below 439, so the else arm calls ThemselvesInitiative.
        if(KnackeredMirage < 439)
        {
            string ToPaw = "ToPaw";
        }
        else
        {
            int SourIndoor = 70;
            ThemselvesInitiative();
        }
    }

    internal static void SomeoneLoneliness()
    {
        // LargeAnnouncer and MinusCongress run before the two locals and JewishIntensity after
        // them.
        LargeAnnouncer();
        
        MinusCongress();
        
        bool SweetTao = true;
        
        int UnitedDina = 225;
        
        JewishIntensity();
    }

    public static void DubiousHysteria()
    {
        bool WhomWetness = false;
    }

    internal static void CatholicSupplement()
    {
        int HeadedSunroof = 256;
        // 256 is not below 169, so the else arm runs; unlike ModifiedHostel, no call follows in
        // it.
        if(HeadedSunroof < 169)
        {
            bool OfficialRemnant = true;
        }
        else
        {
            double LegitimatePhilatelist = 4900;
        }
    }

    public static void UsEast()
    {
        
    }

    internal static void ThemselvesInitiative()
    {
        int PitifulPerch = 25;
        int WealthyKitchen = 74;
        int FriendlyPossessive = 73;
        int RiskyDecoration = 29;
        int UnkindRatio = 28;
        int PlasticDissertation = 37;
        int MuttSaucepans = 27;
        // Same values as PatchySolution in OverallBorder under other names, giving 3196.
        int PatchySolution =
        WealthyKitchen + 
        PitifulPerch + 
        FriendlyPossessive + 
        MuttSaucepans + 
        MuttSaucepans * 
        PlasticDissertation + 
        MuttSaucepans * 
        WealthyKitchen;
        
    }

    public static void IndianIllusion()
    {
        int HeavyCondom = 80;
        int PiercingChemise = 33;
        int HealthyVengeance = 87;
        // 87 + 33 + 87 + 33 + 80 + 80 / 80 = 321, the same sum as in ReNap.
        int NutritiousVirtue =
        HealthyVengeance + 
        PiercingChemise + 
        HealthyVengeance + 
        PiercingChemise + 
        HeavyCondom + 
        HeavyCondom / 
        HeavyCondom;
        
        bool TriedPhysics = true;
        
        int IvyWhisky = 23;
        int ReassuringShift = 50;
        int MemorableHumor = 17;
        // 17 - 50 - 50 + 50 - 50 = -83.
        int DreamyFlush =
        MemorableHumor - 
        ReassuringShift - 
        ReassuringShift + 
        ReassuringShift - 
        ReassuringShift;
        
        int VastIpswich = 74;
        int FearsomeThrill = 99;
        int VitalApproval = 99;
        int DazzlingMetropolis = 56;
        int SpacialImporter = 69;
        // Same formula as NoteworthyCandidate in ReNap: -74 + 5476 + 6831 + 6831 + 99 = 19163.
        int WareCartel =
        FearsomeThrill - 
        VastIpswich - 
        FearsomeThrill + 
        VastIpswich * 
        VastIpswich + 
        SpacialImporter * 
        FearsomeThrill + 
        SpacialImporter * 
        VitalApproval + 
        VitalApproval;
        
        int RareInfinity = 194;
        // 194 is not below 113, so the else arm runs.
        if(RareInfinity < 113)
        {
            int DazzlingField = 883;
        }
        else
        {
            double SlowPermit = 6012;
        }
    }

    public static void ManifestWealth()
    {
        string BallerinaDelicatessen = "UnexpectedTragedy";
        int CornerAird = 653;
        // 653 is not below 642, so the else arm runs.
        if(CornerAird < 642)
        {
            int FoldingView = 6397;
        }
        else
        {
            string FlourishingCook = "WhicheverPeace";
        }
    }

    internal static void FromJewelry()
    {
        
    }

    internal static void ButWheat()
    {
        
    }

    /// <summary>
    /// Its body matches IndianIllusion step for step, giving 321, -83 and 19163 and taking the else
    /// arm.
    /// </summary>
    public static void ThroughColumnist()
    {
        int HeavyCondom = 80;
        int PiercingChemise = 33;
        int HealthyVengeance = 87;
        int NutritiousVirtue =
        HealthyVengeance + 
        PiercingChemise + 
        HealthyVengeance + 
        PiercingChemise + 
        HeavyCondom + 
        HeavyCondom / 
        HeavyCondom;
        
        bool TriedPhysics = true;
        
        int IvyWhisky = 23;
        int ReassuringShift = 50;
        int MemorableHumor = 17;
        int DreamyFlush =
        MemorableHumor - 
        ReassuringShift - 
        ReassuringShift + 
        ReassuringShift - 
        ReassuringShift;
        
        int VastIpswich = 74;
        int FearsomeThrill = 99;
        int VitalApproval = 99;
        int DazzlingMetropolis = 56;
        int SpacialImporter = 69;
        int WareCartel =
        FearsomeThrill - 
        VastIpswich - 
        FearsomeThrill + 
        VastIpswich * 
        VastIpswich + 
        SpacialImporter * 
        FearsomeThrill + 
        SpacialImporter * 
        VitalApproval + 
        VitalApproval;
        
        int RareInfinity = 194;
        if(RareInfinity < 113)
        {
            int DazzlingField = 883;
        }
        else
        {
            double SlowPermit = 6012;
        }
    }

    public static void SomebodyTechnology()
    {
        int MinusEtching = 24;
        int BareSheet = 67;
        int OblongSociety = 50;
        int ShowGear = 61;
        int TwoMinder = 52;
        // Same formula and values as ChewScrape in UntilTeapot: -224.
        int DangerousEpisode =
        ShowGear - 
        MinusEtching - 
        OblongSociety - 
        MinusEtching + 
        BareSheet / 
        MinusEtching - 
        BareSheet - 
        ShowGear + 
        MinusEtching / 
        OblongSociety - 
        ShowGear;
        
        string TiredSpotter = "WhateverNoise";
        
    }

    public static void MinusCongress()
    {
        int WorriedSpecimen = 466;
        // 466 is not below 445, so the else arm runs.
        if(WorriedSpecimen < 445)
        {
            int BackBullion = 8645;
        }
        else
        {
            double ThisStylus = 9362;
        }
    }

    internal static void JoyfulInfringement()
    {
        string ItsBeloved = "ItsBeloved";
    }

    internal static void InMoment()
    {
        int LonelyChino = 95;
        int FairyFirm = 65;
        int ItsRibbon = 28;
        // 65 / 95 is 0 and 95 * 65 = 6175; the other terms sum to 285, so the total is 6460.
        int NearGarage =
        LonelyChino - 
        ItsRibbon + 
        LonelyChino + 
        LonelyChino + 
        FairyFirm + 
        FairyFirm / 
        LonelyChino - 
        FairyFirm + 
        ItsRibbon + 
        LonelyChino * 
        FairyFirm;
        
        int WeirdJekyllAndHyde = 328;
        // 328 is not below 264, so the else arm runs.
        if(WeirdJekyllAndHyde < 264)
        {
            double StorageWoodwork = 3149;
        }
        else
        {
            int PlainPlate = 9654;
        }
    }

    internal static void CreamyNeck()
    {
        int WealthyKitchen = 91;
        int FriendlyPossessive = 46;
        int CentigradeKangaroo = 16;
        // 91 * 16 = 1456 twice, 16 * 46 = 736, 46 / 46 = 1 and 46 / 16 = 2, so 153 + 1456 + 1 +
        // 736 + 2 - 91 + 1456 - 46 = 3667.
        int MyTeaching =
        WealthyKitchen + 
        CentigradeKangaroo + 
        FriendlyPossessive + 
        WealthyKitchen * 
        CentigradeKangaroo + 
        FriendlyPossessive / 
        FriendlyPossessive + 
        CentigradeKangaroo * 
        FriendlyPossessive + 
        FriendlyPossessive / 
        CentigradeKangaroo - 
        WealthyKitchen + 
        CentigradeKangaroo * 
        WealthyKitchen - 
        FriendlyPossessive;
        
        int HairyAunt = 98;
        int AssociatedPawnbroker = 98;
        int BrainyConcentration = 57;
        // 57 / 98 = 0, 98 / 98 = 1 and 98 / 57 = 1, so 253 + 0 + 98 + 1 + 1 + 98 - 98 = 353.
        int NationalJeopardy =
        BrainyConcentration + 
        HairyAunt + 
        AssociatedPawnbroker + 
        BrainyConcentration / 
        AssociatedPawnbroker + 
        HairyAunt + 
        AssociatedPawnbroker / 
        AssociatedPawnbroker + 
        HairyAunt / 
        BrainyConcentration + 
        AssociatedPawnbroker - 
        HairyAunt;
        
        string ShockedFilm = "CentigradeKangaroo";
        
        int ProudTherapist = 5545;
        
        int ExtensiveHoneymoon = 27;
        int PeaceableCourier = 26;
        int NailedLibya = 83;
        int PraisedIndependence = 70;
        int CheeryRolodex = 86;
        // The products 2322, 676, 7396, 6889, 1820 and 7396 dominate, 27 / 26 and 83 / 70 add 1
        // each, and the total is 26402, far inside int range.
        int ElderyFlirt =
        PraisedIndependence + 
        NailedLibya - 
        NailedLibya + 
        ExtensiveHoneymoon * 
        CheeryRolodex + 
        PeaceableCourier * 
        PeaceableCourier - 
        CheeryRolodex + 
        CheeryRolodex * 
        CheeryRolodex + 
        NailedLibya * 
        NailedLibya - 
        NailedLibya + 
        PraisedIndependence * 
        PeaceableCourier + 
        CheeryRolodex * 
        CheeryRolodex + 
        ExtensiveHoneymoon / 
        PeaceableCourier + 
        NailedLibya / 
        PraisedIndependence;
    }

    public static void InsultHeat()
    {
        int DisabledRiding = 61;
        int StudiedNetball = 3;
        int KindnessPack = 23;
        int UnlikeMarch = 23;
        // Same formula and values as SubtleFriend in ElegantTrack: 1484.
        int VintageMainland =
        DisabledRiding - 
        DisabledRiding + 
        KindnessPack + 
        DisabledRiding - 
        StudiedNetball + 
        UnlikeMarch * 
        DisabledRiding;
        
        int AxisFootlocker = 321;
        // 321 is not below 231, so this is false and the else arm runs.
        bool MilkyTome =
        AxisFootlocker < 231;
        
        if(MilkyTome)
        {
            bool BarelyPower = true;
        }
        else
        {
            double TruthScorpion = 2072;
        }
    }

    internal static void UntilObjection()
    {
        bool WhomWetness = false;
    }

    public static void SelfishGenius()
    {
        
    }

    public static void JewishIntensity()
    {
        double NatureAboard = 5515;
    }

    internal static void AboveBoot()
    {
        int PoweredVillage = 39;
        int ApartMarzipan = 54;
        int DeliciousVagabond = 8;
        int InmateThanksgiving = 6;
        int AtmosphericInterest = 55;
        int EjaculatePutrid = 82;
        // 54 - 8 - 54 = -8, as in HimScarcity.
        int HimselfComposer =
        ApartMarzipan - 
        DeliciousVagabond - 
        ApartMarzipan;
        
        int ExistenceAjax = 518;
        int BrightSlime = 91;
        int LightLook = 6;
        // 91 + 91 - 91 + 0 + 546 - 6 - 6 = 625, as in HimScarcity.
        int BelowSettle =
        BrightSlime + 
        BrightSlime - 
        BrightSlime + 
        LightLook / 
        BrightSlime + 
        LightLook * 
        BrightSlime - 
        LightLook - 
        LightLook;
    }

    internal static void HomelessAppointment()
    {
        string PoisonousVictim = "UponBazaar";
    }

    public static void LargeAnnouncer()
    {
        
    }

    public static void AcrossCosmetics()
    {
        
    }

    public static void InherentAccompaniment()
    {
        int WithReception = 39;
        int ImpressionableMice = 50;
        int GeneratedMag = 27;
        int RelevantArmada = 23;
        int ClearDentist = 75;
        int SenatorNeurosis = 9;
        int MollyEk = 65;
        int SadisticSucculent = 42;
        // 27 + 75 + 75 - 50 = 127.
        int UlteriorGlandular =
        GeneratedMag + 
        ClearDentist + 
        ClearDentist - 
        ImpressionableMice;
    }

    public static void ItselfPertinence()
    {
        int OrganizedOde = 73;
        int BrandPawnshop = 25;
        int DirectBye = 82;
        // 82 + 82 - 82 leaves 82, 25 * 73 adds 1825, and the trailing +82 +82 -82 adds 82, giving
        // 1989.
        int ProfileGem =
        DirectBye + 
        DirectBye - 
        DirectBye + 
        BrandPawnshop * 
        OrganizedOde + 
        DirectBye + 
        DirectBye - 
        DirectBye;
        
        int MediumRentalCar = 810;
        // 810 is not below 742, so the else arm runs.
        if(MediumRentalCar < 742)
        {
            int AlmostFavour = 9957;
        }
        else
        {
            string MyGown = "MyGown";
        }
    }

    public static void ReMalady()
    {
        int MutedNapkin = 90;
        int ElategantCampingground = 54;
        // 54 * 54 = 2916, plus 90 + 54 + 90 = 234, gives 3150.
        int GemEurope =
        MutedNapkin + 
        ElategantCampingground + 
        MutedNapkin + 
        ElategantCampingground * 
        ElategantCampingground;
        
        int WarehouseMarry = 1971;
        
        string NonePronunciation = "NonePronunciation";
        
        int MoleculeJudge = 378;
        // 378 is not below 315, so the else arm runs.
        if(MoleculeJudge < 315)
        {
            int WrapAlias = 6334;
        }
        else
        {
            double WelcomeElectorate = 5431;
        }
    }

    internal static void StormyTraffic()
    {
        double OccasionalSiege = 997;
        
        int SoftPinkAsia = 434;
        // 434 is not below 353, so the else arm runs.
        if(SoftPinkAsia < 353)
        {
            bool SimilarCubism = false;
        }
        else
        {
            double HisGuy = 4514;
        }
    }
}

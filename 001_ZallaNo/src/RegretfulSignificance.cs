/// <summary>
/// Collects parameterless static void methods that compute integers from literals, run literal
/// threshold tests and call a group of leaf methods, HerMattress through NotwithstandingResume,
/// none of which calls anything further. The class has no fields, and no method takes input or
/// returns a value, so calls share no state and their order changes no outcome. Every if-test
/// compares a local set from a literal and comes out false, so each else branch is the one that
/// runs. Many bodies repeat expressions found in DivineLiking, but the two classes do not call each
/// other.
/// </summary>
public class RegretfulSignificance
{
    /// <summary>
    /// Has an empty body, so a call returns at once.
    /// </summary>
    public static void SaltyStair()
    {
    }

    internal static void UnlikeTraining()
    {
        // 896 < 866 is false, so the else branch runs and calls EverythingSpeed.
        int MemorableSegment = 896; if (MemorableSegment < 866) { int MajesticCounter = 7290; } else { int RiskyPlatform = 1826; EverythingSpeed();  }
    }

    internal static void TranscientSoftware()
    {
        int EuropeanGlove = 59;
        int ColdRuby = 28;
        int FaintPebble = 9;
        // 59 + 59 + 28 + 59 = 205, plus 9 * 59 = 531, giving 736; WavingProtestant repeats this.
        int VirtualPhosphorus = EuropeanGlove + (EuropeanGlove) + ColdRuby + EuropeanGlove + FaintPebble * (EuropeanGlove);
        // 19 < 0 is false, so the else branch sets a string.
        int KindElevator = 19; if (KindElevator < 0) { double UnusualCard = 412; } else { string ProminentDimension = "ProminentDimension"; }
    }

    /// <summary>
    /// Calls RegardingRat first, BusyGentleman after the arithmetic, and NotwithstandingResume last
    /// from the else branch.
    /// </summary>
    public static void ContinentalFooting()
    {
        RegardingRat();
        int SweetdealingArithmetic = 78;
        int BrightClassification = 94;
        int CompulsoryCarbon = 84;
        // Same arithmetic as DespiteVariety in DivineLiking: 6474 here and -48 for OptimisticThigh
        // below.
        int OpenInspection = CompulsoryCarbon - (SweetdealingArithmetic) - (CompulsoryCarbon) + CompulsoryCarbon * (SweetdealingArithmetic);
        int GloomyCord = 6;
        int EvilCow = 67;
        int WilyPharmacopoeia = 37;
        int CompetitiveMathematics = 55;
        int OptimisticThigh = CompetitiveMathematics - (WilyPharmacopoeia) - (EvilCow) + WilyPharmacopoeia + EvilCow / (CompetitiveMathematics) - WilyPharmacopoeia;
        int AgonizingHeaven = 464;
        bool RigidCeiling = AgonizingHeaven < 365;
        BusyGentleman();
        // 464 < 365 is false, so NotwithstandingResume runs.
        if (RigidCeiling) { int VerbalMansion = 8603; } else { double AmoralWatermelon = 2166; NotwithstandingResume(); }
    }

    public static void MistyIdiom()
    {
        HerMattress();
        int SizableLuge = 39;
        int RightOtter = 50;
        int DeliciousZoo = 27;
        int VivaciousCaribou = 23;
        int HealthyAustralia = 75;
        int ObsoleteRatio = 9;
        int HardTrombone = 65;
        int UnusualGinger = 42;
        // 27 + 75 + 75 - 50 = 127.
        int AlienSweatshop = DeliciousZoo + (HealthyAustralia) + HealthyAustralia - (RightOtter);
        // After the sum, HerselfGuy, AmateurExplosion and InvalidStab run in that order.
        HerselfGuy();
        AmateurExplosion();
        InvalidStab();
    }

    /// <summary>
    /// Computes 8090 on one line (13 + 13 + 63 + 3969 + 3969 + 63, with 13 / 63 as 0) and calls
    /// nothing; EverythingSpeed has the same body.
    /// </summary>
    internal static void HerProceeds() { int TasteChampionship = 5963; int ChiefGuidance = 63; int PreciousWalk = 13; int WoodenHistory = PreciousWalk + (PreciousWalk) + ChiefGuidance + (ChiefGuidance) * (ChiefGuidance) + (ChiefGuidance) * (ChiefGuidance) + ChiefGuidance + PreciousWalk / (ChiefGuidance); int HomelyExpedition = 3261; }

    /// <summary>
    /// Calls four leaves in turn: WavingProtestant, InvalidStab, HerselfGuy, HumidRail.
    /// </summary>
    public static void AlongVillain()
    {
        WavingProtestant();
        InvalidStab();
        HerselfGuy();
        HumidRail();
    }

    /// <summary>
    /// Calls three leaves, computes the sum, then calls WavingProtestant last.
    /// </summary>
    public static void WoollenArbitrator()
    {
        HerselfGuy();
        HumidRail();
        EverythingSpeed();
        int PainfulBase = 25;
        int UniformJuice = 89;
        int BlueJewellery = 82;
        int SurprisingPencil = 76;
        // 25 - 89 + 76 + 1 + 25 = 38, where 82 / 82 supplies the 1.
        int AbundantHarvest = PainfulBase - (UniformJuice) + SurprisingPencil + BlueJewellery / (BlueJewellery) + PainfulBase;
        WavingProtestant();
    }

    /// <summary>
    /// Calls DarlingDestruction, AverageMischief and HerMattress before the arithmetic.
    /// </summary>
    internal static void AmidCountermeasure()
    {
        DarlingDestruction();
        AverageMischief();
        HerMattress();
        int SmallPhone = 62;
        int AverageProcess = 58;
        int DryDenouement = 1;
        // 62 - 1 + 1 - 58 = 4, plus 62 * 58 = 3596 twice, giving 7196.
        int NiceEnergy = SmallPhone - (DryDenouement) + DryDenouement - (AverageProcess) + SmallPhone * (AverageProcess) + SmallPhone * (AverageProcess);
    }

    public static void DecorativeLabel()
    {
        bool HomelyTreatment = true;
        HumidRail();
    }

    public static void MeGasoline()
    {
        int SleepyBoxer = 39;
        int ObviousStratum = 50;
        int YearlyWarning = 27;
        int MassiveImplementation = 23;
        int GloomyRestriction = 75;
        int BeneficialCarob = 9;
        int NeedySilkworm = 65;
        int VoluminousWood = 42;
        // 27 + 75 + 75 - 50 = 127, the same sum MistyIdiom computes.
        int WhicheverDream = YearlyWarning + (GloomyRestriction) + GloomyRestriction - (ObviousStratum);
        NotwithstandingResume();
        EverythingSpeed();
        InvalidStab();
    }

    /// <summary>
    /// 29 &lt; 0 is false, so WavingProtestant runs from the else branch.
    /// </summary>
    internal static void CulturalConfusion() { int WhichJacket = 29; if (WhichJacket < 0) { string SheerShipping = "SheerShipping"; } else { bool RemainingManufacturer = true; WavingProtestant(); } }

    public static void NarrowCarriage()
    {
        int MeasurableExit = 44;
        int AwareSyllable = 26;
        int EarnestTire = 71;
        int DirtyMuscat = 81;
        // 26 - 71 + 26 = -19, plus 71 * 44 = 3124, + 44 + 81, and 71 / 44 and 81 / 26 truncate to
        // 1 and 3, giving 3234.
        int AbundantSnowmobile = AwareSyllable - (EarnestTire) + AwareSyllable + (EarnestTire) * (MeasurableExit) + MeasurableExit + (DirtyMuscat) + EarnestTire / (MeasurableExit) + DirtyMuscat / (AwareSyllable);
        int LightReputation = 384;
        bool ModernLord = LightReputation < 308;
        HerMattress();
        // 384 < 308 is false, so WavingProtestant runs after HerMattress.
        if (ModernLord) { string NobleAssessment = "GlobalSaturn"; } else { string PlasticEmotion = "MonasteryPainting"; WavingProtestant();  }
    }

    internal static void LatterCause()
    {
        RegardingRat();
        int BaselessIlluminati = 24;
        int DefectiveJournal = 67;
        int MeagerWoodland = 50;
        int LargeMall = 61;
        int RealCable = 52;
        // Yields -224, as WhomObstacle in DivineLiking does; it sits between the RegardingRat and
        // InvalidStab calls.
        int PoliteGrow = LargeMall - (BaselessIlluminati) - MeagerWoodland - BaselessIlluminati + DefectiveJournal / (BaselessIlluminati) - DefectiveJournal - (LargeMall) + BaselessIlluminati / (MeagerWoodland) - LargeMall;
        string ObjectiveContinuity = "WhateverNoise";
        InvalidStab();
    }

    public static void NobodyShop()
    {
        int ElectricAcquaintance = 47;
        int HeavyJava = 97;
        int LimitedSeed = 25;
        int NextNarrative = 9;
        int GraciousAwareness = 68;
        int ObeseSandra = 21;
        // 47 - 21 + 9 + 25 = 60, plus 9 * 68 = 612; 97 / 9 and 21 / 47 truncate to 10 and 0,
        // giving 682.
        int ReadyAmbulance = ElectricAcquaintance - (ObeseSandra) + NextNarrative + LimitedSeed + NextNarrative * (GraciousAwareness) + HeavyJava / (NextNarrative) + ObeseSandra / (ElectricAcquaintance);
        int SingleNitrogen = 398;
        bool AbleIsotope = SingleNitrogen < 334;
        RegardingRat();
        // 398 < 334 is false, so HerMattress runs after RegardingRat.
        if (AbleIsotope) { int RejectedSynod = 8362; } else { int NotableLitigation = 6568; HerMattress();  }
    }

    internal static void AlongsideDrug() { }

    public static void MagneticNegation()
    {
        WavingProtestant();
        // WavingProtestant runs twice, then BusyGentleman, and AmateurExplosion follows on the
        // next line.
        WavingProtestant(); BusyGentleman();
        AmateurExplosion();
    }

    /// <summary>
    /// 73 &lt; 39 is false, so only the else local is set.
    /// </summary>
    internal static void UsAbsence() { int PleasantPod = 73; if (PleasantPod < 39) { bool BestBracket = false; } else { int NextConfusion = 4960; } }

    /// <summary>
    /// 692 &lt; 654 is false; EverythingSpeed is the only call, made before the test.
    /// </summary>
    internal static void TillMarketing() { int SpiritualPencil = 692; bool CooperativeForm = SpiritualPencil < 654; EverythingSpeed(); if (CooperativeForm) { double PotentialPie = 338; } else { bool FamiliarCourage = true; } }

    /// <summary>
    /// Calls EverythingSpeed, then AmateurExplosion.
    /// </summary>
    internal static void DigitalWalker()
    {
        EverythingSpeed();
        AmateurExplosion();
    }

    public static void MinimumStar()
    {
        int BriefFarmer = 2;
        int SignificantSaxophone = 23;
        int ForeignLabel = 76;
        int WillingTuna = 3;
        int AbleYen = 42;
        // 3 + 3 - 3 = 3, plus 76 * 76 = 5776, + 2 + 42, and 76 / 2 = 38, giving 5861.
        int TenderSelection = WillingTuna + (WillingTuna) - (WillingTuna) + ForeignLabel * (ForeignLabel) + BriefFarmer + (AbleYen) + ForeignLabel / (BriefFarmer);
        // 290 < 201 is false, so HerselfGuy runs from the else branch.
        int AwfulRule = 290; if (AwfulRule < 201) { double ActualWeight = 9848; } else { bool OurListen = false; HerselfGuy();  }
    }

    internal static void LovableEffect()
    {
        HumidRail();
        AverageMischief();
    }

    /// <summary>
    /// The string local sits between BusyGentleman and AmateurExplosion and is passed to neither.
    /// </summary>
    public static void WaterproofRegularity()
    {
        BusyGentleman();
        string ModestPathology = "UponBazaar";
        AmateurExplosion();
    }

    public static void BehindDressing() => HerselfGuy();

    public static void AnybodyPuppy()
    {
        string AbleProduction = "UnexpectedTragedy";
        int MoreOverall = 653;
        bool FuneralRite = MoreOverall < 642;
        HerselfGuy();
        // 653 < 642 is false, so DarlingDestruction follows HerselfGuy.
        if (FuneralRite) { int DirtySubmarine = 6397; } else { string SneakyMarrow = "WhicheverPeace"; DarlingDestruction();  }
    }

    public static void FromRazor() => WavingProtestant();

    internal static void GenuineRemnant()
    {
        int NormalChair = 3;
        int DangerousDesign = 85;
        int OrderlyChap = 77;
        int WhateverHumidity = 30;
        // 85 + 30 - 85 - 77 = -47; 3 / 3 adds 1, 3 * 85 adds 255, 30 * 3 adds 90 and - 30 gives
        // 269.
        int ExcellentGuard = DangerousDesign + (WhateverHumidity) - (DangerousDesign) - (OrderlyChap) + NormalChair / (NormalChair) + NormalChair * (DangerousDesign) + WhateverHumidity * (NormalChair) - (WhateverHumidity);
        int TenderPerformer = 9247;
        int GloomyJudo = 755;
        bool NoticeableEducator = GloomyJudo < 692;
        AverageMischief();
        // 755 < 692 is false, so the else branch sets a local; AverageMischief, which is empty, is
        // the only call.
        if (NoticeableEducator) { int SimpleDisease = 9409; } else { int AbandonedWine = 5129; }
    }

    internal static void AlongMansion() => WavingProtestant();

    internal static void SinceSay()
    {
        AverageMischief();
        int PleasedCommittee = 46;
        int WelcomeEverything = 36;
        int CuteScam = 55;
        // The 46s and the 55s cancel, leaving WelcomeEverything, 36.
        int NextRodent = WelcomeEverything + (PleasedCommittee) - (PleasedCommittee) + CuteScam - (CuteScam);
        // NotwithstandingResume runs twice in a row here, after AverageMischief.
        bool CalmPark = true; NotwithstandingResume(); NotwithstandingResume();
    }

    internal static void LikeSatellite() => NotwithstandingResume();

    /// <summary>
    /// Calls RegardingRat twice, then HerselfGuy.
    /// </summary>
    internal static void OverallMixer()
    {
        RegardingRat();
        RegardingRat();
        HerselfGuy();
    }

    internal static void OurSofa()
    {
        int AgonizingCounty = 90;
        int TenseJacket = 54;
        // 90 + 54 + 90 + 54 * 54 = 3150, matching FamiliarMishap in DivineLiking.
        int PopularBag = AgonizingCounty + (TenseJacket) + AgonizingCounty + TenseJacket * (TenseJacket);
        int WestBass = 1971;
        string HarshContextualism = "NonePronunciation";
        // 378 < 315 is false; this version calls nothing in either branch.
        int DependableUmbrella = 378; if (DependableUmbrella < 315) { int TightColumn = 6334; } else { double SelfSkill = 5431; }
    }

    public static void EveryoneEnd() { }

    internal static void BeneathDisbursement()
    {
        int ClearMedium = 73;
        int BroadCommon = 25;
        int CrazyCynic = 82;
        // The added and subtracted 82s cancel to 82 + 82, and 25 * 73 = 1825, giving 1989.
        int WeirdFamily = CrazyCynic + (CrazyCynic) - (CrazyCynic) + BroadCommon * (ClearMedium) + CrazyCynic + (CrazyCynic) - (CrazyCynic);
        int TenderActor = 810;
        bool QuaintDan = TenderActor < 742;
        NotwithstandingResume();
        // 810 < 742 is false; NotwithstandingResume has already run before the test.
        if (QuaintDan) { int MatureFirm = 9957; } else { string NormalSport = "MyGown"; }
    }

    /// <summary>
    /// Calls EverythingSpeed, InvalidStab and RegardingRat in turn.
    /// </summary>
    internal static void AboutHedge()
    {
        EverythingSpeed();
        InvalidStab();
        RegardingRat();
    }

    /// <summary>
    /// Calls WavingProtestant once and RegardingRat twice.
    /// </summary>
    public static void TheseOverpayment()
    {
        WavingProtestant();
        RegardingRat();
        RegardingRat();
    }

    internal static void InsufficientSail()
    {
        int NormalJocket = 692;
        bool VeganDisease = NormalJocket < 654;
        WavingProtestant();
        // 692 < 654 is false, so only the else local is set after WavingProtestant.
        if (VeganDisease) { double TallPingPong = 338; } else { bool UnwillingAdventure = true; }
    }

    internal static void ImmortalTortoise()
    {
        int ChristianSchool = 25;
        int PleasantMoccasins = 89;
        int MinorManicure = 82;
        int DisguisedYogurt = 76;
        // 25 - 89 + 76 + 1 + 25 = 38, after which HerselfGuy runs.
        int KindlyShaker = ChristianSchool - (PleasantMoccasins) + DisguisedYogurt + MinorManicure / (MinorManicure) + ChristianSchool;
        HerselfGuy();
    }

    internal static void WhoseEstimate()
    {
        int JealousPincushion = 29;
        bool VividCattle = JealousPincushion < 0;
        BusyGentleman();
        // 29 < 0 is false, so WavingProtestant runs after BusyGentleman.
        if (VividCattle) { string DistantGrammar = "SheerShipping"; } else { bool ShinyJeep = true; WavingProtestant();  }
    }

    public static void VersusTorment()
    {
        BusyGentleman();
        int ActualSleep = 86;
        int PoliteMess = 99;
        int WarmBoot = 57;
        int ExoticDiscipline = 15;
        int GeneralHaircut = 49;
        // 15 - 49 - 99 = -133; HumidRail repeats this body without the BusyGentleman call.
        int GroomedAvalanche = ExoticDiscipline - (GeneralHaircut) - (PoliteMess);
        bool TastyCanteen = true;
        double SpecialSquare = 5110;
        double SmoothKermit = 8213;
        double NaiveFarmer = 4764;
    }

    public static void WhoeverSkyscraper()
    {
        int TonalNerve = 672;
        // 672 < 634 is false, so NotwithstandingResume runs.
        if (TonalNerve < 634) { bool NormalCare = true; } else { string FrankArmy = "ViaDose"; NotwithstandingResume();  }
    }

    public static void WhatSickle()
    {
        int BlueFlu = 47;
        int CharmingCaper = 97;
        int TrueSchoolhouse = 25;
        int EvilTemple = 9;
        int DigitalSun = 68;
        int ElectricBobcat = 21;
        // Same terms as NobodyShop under other names, giving 682.
        int BulbousAttraction = BlueFlu - (ElectricBobcat) + EvilTemple + TrueSchoolhouse + EvilTemple * (DigitalSun) + CharmingCaper / (EvilTemple) + ElectricBobcat / (BlueFlu);
        int TritePrimrose = 398;
        bool DentalStadium = TritePrimrose < 334;
        WavingProtestant();
        // 398 < 334 is false, so HerselfGuy runs after WavingProtestant.
        if (DentalStadium) { int AudioCrayfish = 8362; } else { int SameHighway = 6568; HerselfGuy();  }
    }

    public static void SickPasture()
    {
        int MadPlanet = 95;
        int ConfusedGame = 65;
        int FuzzyPersonnel = 28;
        // 95 - 28 + 95 + 95 + 65 = 322; 65 / 95 truncates to 0, - 65 + 28 gives 285, and 95 * 65 =
        // 6175 brings it to 6460.
        int CalmCrop = MadPlanet - (FuzzyPersonnel) + MadPlanet + MadPlanet + ConfusedGame + ConfusedGame / (MadPlanet) - ConfusedGame + FuzzyPersonnel + MadPlanet * (ConfusedGame);
        int WindyPeak = 328;
        bool SadSiege = WindyPeak < 264;
        HerselfGuy();
        // 328 < 264 is false; HerselfGuy has run before the test, unconditionally.
        if (SadSiege) { double ProperPork = 3149; } else { int ManyOperator = 9654; }
    }

    internal static void SuperstitiousDensity()
    {
        int ReadyBowl = 73;
        int RuralDump = 25;
        int UnderlyingFaucet = 82;
        // Same 1989 result as BeneathDisbursement.
        int CredibleComplication = UnderlyingFaucet + (UnderlyingFaucet) - (UnderlyingFaucet) + RuralDump * (ReadyBowl) + UnderlyingFaucet + (UnderlyingFaucet) - (UnderlyingFaucet);
        int ValuableLemonade = 810;
        bool NecessaryLaser = ValuableLemonade < 742;
        HerselfGuy();
        // 810 < 742 is false, so HerMattress runs after HerselfGuy.
        if (NecessaryLaser) { int SteepDonor = 9957; } else { string PaltryConfidential = "MyGown"; HerMattress();  }
    }

    internal static void WhoeverGreece()
    {
        HerMattress();
        int DearPond = 134;
        bool TiredManna = DearPond < 74;
        DarlingDestruction();
        // 134 < 74 is false, so BusyGentleman runs third, after HerMattress and
        // DarlingDestruction.
        if (TiredManna) { double UnbiasedHunger = 464; } else { string LeadingMocha = "OnSeed"; BusyGentleman();  }
    }

    internal static void AmbientTuna() { }

    internal static void PortablePropaganda()
    {
        int HideousReliance = 27;
        int DangerousImmigration = 23;
        int UptightEsteem = 26;
        int FilthyElegance = 84;
        int FastingUnderclothes = 43;
        // Gives 3100, as EverythingSequence in DivineLiking does: 43 * 43 = 1849 and 27 * 43 =
        // 1161 dominate, and 23 / 43 truncates to 0.
        int WellLesson = HideousReliance + (DangerousImmigration) + UptightEsteem + FastingUnderclothes * (FastingUnderclothes) + DangerousImmigration / (FastingUnderclothes) - (FastingUnderclothes) + FilthyElegance + (HideousReliance) * (FastingUnderclothes) - (HideousReliance);
        int HugeProfession = 70;
        int PoorToe = 91;
        int MinorSeaweed = 44;
        int WorriedCancer = 74;
        int EgyptianDad = 45;
        // Gives 7242: 3150 from 45 * 70 and 4004 from 91 * 44 on top of 91 + 70 - 74 + 45 - 44.
        int OlympicValidator = PoorToe + (HugeProfession) - (WorriedCancer) + EgyptianDad * (HugeProfession) + PoorToe * (MinorSeaweed) + EgyptianDad - (MinorSeaweed) + HugeProfession / (WorriedCancer);
        int LoudSociology = 640;
        bool HonestBulb = LoudSociology < 615;
        NotwithstandingResume();
        // 640 < 615 is false, so DarlingDestruction runs and AmateurExplosion follows the if,
        // giving the order NotwithstandingResume, DarlingDestruction, AmateurExplosion.
        if (HonestBulb) { int WellFleece = 2163; } else { double AbundantSolace = 7112; DarlingDestruction();  } AmateurExplosion();
    }

    /// <summary>
    /// 466 &lt; 445 is false; the body matches CoarsePerfume in DivineLiking.
    /// </summary>
    internal static void SomeoneIntercourse() { int SoftCamp = 466; if (SoftCamp < 445) { int YellowPeasant = 8645; } else { double WhoseFarmer = 9362; } }

    /// <summary>
    /// 627 &lt; 548 is false, so NotwithstandingResume runs from the else branch.
    /// </summary>
    internal static void SomebodyInspection() { int PleasantAngel = 627; if (PleasantAngel < 548) { string KnottyLeadership = "NobodyFrustration"; } else { int VacantStock = 8056; NotwithstandingResume();  } }

    public static void NeedyCosmopolitan()
    {
        BusyGentleman();
        RegardingRat();
        BusyGentleman();
        int SmallKidney = 25;
        int WindyPie = 74;
        int StableErster = 73;
        int MedicalFortnight = 29;
        int SadPan = 28;
        int MuscularLeprosy = 37;
        int StrongPie = 27;
        // 74 + 25 + 73 + 27 = 199, plus 999 and 1998, giving 3196; it runs after two BusyGentleman
        // calls that bracket RegardingRat.
        int GoodEye = WindyPie + (SmallKidney) + StableErster + StrongPie + StrongPie * (MuscularLeprosy) + StrongPie * (WindyPie);
    }

    /// <summary>
    /// The leading double is set before three leaf calls and is passed to none of them.
    /// </summary>
    internal static void OffdutyPhilosopher()
    {
        double ClociePhilosophy = 5515;
        HerselfGuy();
        AverageMischief();
        InvalidStab();
    }

    /// <summary>
    /// Calls DarlingDestruction and HerMattress around a string local.
    /// </summary>
    public static void DecorativeEducation()
    {
        DarlingDestruction();
        string ClociePhilosophy = "UponBazaar";
        HerMattress();
    }

    internal static void UnlikeShock()
    {
        int BlueFlu = 47;
        int CharmingCaper = 97;
        int TrueSchoolhouse = 25;
        int EvilTemple = 9;
        int DigitalSun = 68;
        int ElectricBobcat = 21;
        int BulbousAttraction = BlueFlu - (ElectricBobcat) + EvilTemple + TrueSchoolhouse + EvilTemple * (DigitalSun) + CharmingCaper / (EvilTemple) + ElectricBobcat / (BlueFlu);
        int TritePrimrose = 398;
        // 398 < 334 is false; unlike WhatSickle, neither branch makes a call.
        if (TritePrimrose < 334) { int AudioCrayfish = 8362; } else { int SameHighway = 6568; }
    }

    internal static void DuringBrochure()
    {
        BusyGentleman();
        // BusyGentleman runs twice here, then EverythingSpeed.
        bool SeriousSelf = false; BusyGentleman();
        EverythingSpeed();
    }

    internal static void ExOk()
    {
        EverythingSpeed();
        int CharmingCork = 49;
        int DarlingEarthquake = 70;
        int SleepyBenefactor = 25;
        int AbleDumbwaiter = 28;
        // 25 - 49 + 25 = 1, and 49 / 70 truncates to 0, so the result is 1; NotwithstandingResume
        // has the same body.
        int AboveDisguise = SleepyBenefactor - (CharmingCork) + SleepyBenefactor + CharmingCork / (DarlingEarthquake);
        bool LatterRegret = false;
    }

    public static void BeyondWhite()
    {
        int DearPond = 134;
        bool TiredManna = DearPond < 74;
        BusyGentleman();
        // 134 < 74 is false, so HerMattress runs between BusyGentleman and the closing HerselfGuy.
        if (TiredManna) { double UnbiasedHunger = 464; } else { string LeadingMocha = "OnSeed"; HerMattress();  }
        HerselfGuy();
    }

    public static void SincereLobster()
    {
        int BriefFarmer = 2;
        int SignificantSaxophone = 23;
        int ForeignLabel = 76;
        int WillingTuna = 3;
        int AbleYen = 42;
        int TenderSelection = WillingTuna + (WillingTuna) - (WillingTuna) + ForeignLabel * (ForeignLabel) + BriefFarmer + (AbleYen) + ForeignLabel / (BriefFarmer);
        // Same 5861 sum and false 290 < 201 test as MinimumStar, but the else branch calls
        // nothing.
        int AwfulRule = 290; if (AwfulRule < 201) { double ActualWeight = 9848; } else { bool OurListen = false; }
    }

    /// <summary>
    /// Calls RegardingRat, then BusyGentleman.
    /// </summary>
    internal static void UntilReceiver()
    {
        RegardingRat();
        BusyGentleman();
        double ClociePhilosophy = 5515;
    }

    internal static void WestPoll()
    {
        int KidneyDesign = 14;
        int FantasticMonkey = 79;
        int HealthyHug = 17;
        // Gives -82, as LestMonth in DivineLiking does: 79 / 14 truncates to 5 twice and 14 / 14
        // is 1.
        int HighProvider = FantasticMonkey - (FantasticMonkey) - (FantasticMonkey) + FantasticMonkey / (KidneyDesign) + KidneyDesign / (KidneyDesign) + FantasticMonkey / (KidneyDesign) - (KidneyDesign);
        int AmountSnail = 2317;
        int TrimestPrice = 857; if (TrimestPrice < 774) { string HarshCutter = "BothCutter"; } else { bool TinyFog = true; }
    }

    /// <summary>
    /// 256 &lt; 169 is false, so only the else local is set.
    /// </summary>
    internal static void SeniorIncident() { int AggressiveCircuit = 256; if (AggressiveCircuit < 169) { bool RepeatedCane = true; } else { double ScaredPole = 4900; } }

    public static void SomebodyFootball()
    {
        AverageMischief();
        int NormalJocket = 692;
        bool VeganDisease = NormalJocket < 654;
        RegardingRat();
        // 692 < 654 is false, so AmateurExplosion runs after AverageMischief and RegardingRat.
        if (VeganDisease) { double TallPingPong = 338; } else { bool UnwillingAdventure = true; AmateurExplosion();  }
    }

    internal static void FierceOrange()
    {
        int TasteChampionship = 5963;
        int ChiefGuidance = 63;
        int PreciousWalk = 13;
        int WoodenHistory = PreciousWalk + (PreciousWalk) + ChiefGuidance + (ChiefGuidance) * (ChiefGuidance) + (ChiefGuidance) * (ChiefGuidance) + ChiefGuidance + PreciousWalk / (ChiefGuidance);
        int HomelyExpedition = 3261;
        // Computes 8090 as EverythingSpeed does, then calls DarlingDestruction.
        DarlingDestruction();
    }

    internal static void MyselfOxygen()
    {
        RegardingRat();
        double UnfoldDenominator = 6208;
        int CharmingHockey = 930;
        bool JuicyStraw = CharmingHockey < 832;
        EverythingSpeed();
        // 930 < 832 is false, so DarlingDestruction runs after RegardingRat and EverythingSpeed.
        if (JuicyStraw) { double MadZillionaire = 2401; } else { bool MoralCurling = true; DarlingDestruction();  }
    }

    internal static void NobodyLane()
    {
        int QuaintPenny = 18;
        int CongruousManipulation = 62;
        int TerribleNarrowness = 95;
        // 95 + 95 - 62 = 128; 18 / 62 truncates to 0 and 95 / 62 to 1, giving 129.
        int AbleTarget = TerribleNarrowness + (TerribleNarrowness) - (CongruousManipulation) + QuaintPenny / (CongruousManipulation) + TerribleNarrowness / (CongruousManipulation);
        int BreakableCaravan = 73;
        int CharmingWinner = 26;
        int RedTyre = 25;
        // 25 - 73 - 26 - 25 = -99.
        int UnequalTruth = RedTyre - (BreakableCaravan) - (CharmingWinner) - (RedTyre);
        int MuscularSuperstition = 677;
        bool CautiousGentleman = MuscularSuperstition < 593;
        EverythingSpeed();
        // 677 < 593 is false, so InvalidStab runs after EverythingSpeed.
        if (CautiousGentleman) { bool ClociePhilosophy = true; } else { string EfficientMednasday = "SimilarCubism"; InvalidStab();  }
    }

    public static void ContraryHypocrisy()
    {
        AmateurExplosion();
        HumidRail();
    }

    public static void ReasonableIslam()
    {
        int BlueFlu = 47;
        int CharmingCaper = 25;
        int TrueSchoolhouse = 69;
        int EvilTemple = 66;
        // 69 + 25 + 66 + 47 = 207; 66 / 47 truncates to 1, and + 69 and 25 * 66 = 1650 give 1927.
        // InvalidStab has this body.
        int DigitalSun = TrueSchoolhouse + (CharmingCaper) + EvilTemple + BlueFlu + EvilTemple / (BlueFlu) + TrueSchoolhouse + CharmingCaper * (EvilTemple);
    }

    internal static void TraditionalOrigin()
    {
        int HideousReliance = 27;
        int DangerousImmigration = 23;
        int UptightEsteem = 26;
        int FilthyElegance = 84;
        int FastingUnderclothes = 43;
        int WellLesson = HideousReliance + (DangerousImmigration) + UptightEsteem + FastingUnderclothes * (FastingUnderclothes) + DangerousImmigration / (FastingUnderclothes) - (FastingUnderclothes) + FilthyElegance + (HideousReliance) * (FastingUnderclothes) - (HideousReliance);
        int HugeProfession = 70;
        int PoorToe = 91;
        int MinorSeaweed = 44;
        int WorriedCancer = 74;
        int EgyptianDad = 45;
        int OlympicValidator = PoorToe + (HugeProfession) - (WorriedCancer) + EgyptianDad * (HugeProfession) + PoorToe * (MinorSeaweed) + EgyptianDad - (MinorSeaweed) + HugeProfession / (WorriedCancer);
        int LoudSociology = 640;
        // 640 < 615 is false; this copy of PortablePropaganda's arithmetic makes no calls.
        if (LoudSociology < 615) { int WellFleece = 2163; } else { double AbundantSolace = 7112; }
    }

    public static void AnybodyNecessity()
    {
        RegardingRat();
        int UnsightlyPlane = 62;
        int HumbleLocust = 58;
        int GladCrochet = 1;
        // Same 7196 as AmidCountermeasure, computed between two RegardingRat calls.
        int NextMemory = UnsightlyPlane - (GladCrochet) + GladCrochet - (HumbleLocust) + UnsightlyPlane * (HumbleLocust) + UnsightlyPlane * (HumbleLocust);
        RegardingRat();
    }

    public static void SpiritualCape()
    {
        EverythingSpeed();
        NotwithstandingResume();
        int UnsightlyPlane = 62;
        int HumbleLocust = 58;
        int GladCrochet = 1;
        // Computes 7196, and a second NotwithstandingResume call follows on the same line, so that
        // method runs on both sides of the sum before InvalidStab.
        int NextMemory = UnsightlyPlane - (GladCrochet) + GladCrochet - (HumbleLocust) + UnsightlyPlane * (HumbleLocust) + UnsightlyPlane * (HumbleLocust); NotwithstandingResume();
        InvalidStab();
    }

    /// <summary>
    /// EverythingSpeed and HumidRail each run twice, alternating.
    /// </summary>
    public static void PermissiveContingency()
    {
        EverythingSpeed();
        HumidRail();
        EverythingSpeed();
        double ClociePhilosophy = 5515;
        HumidRail();
    }

    internal static void BoringBrake()
    {
        bool ClociePhilosophy = true;
        HerselfGuy();
    }

    public static void AcceptableWrist()
    {
        int SweetdealingArithmetic = 78;
        int BrightClassification = 94;
        int CompulsoryCarbon = 84;
        int OpenInspection = CompulsoryCarbon - (SweetdealingArithmetic) - (CompulsoryCarbon) + CompulsoryCarbon * (SweetdealingArithmetic);
        int GloomyCord = 6;
        int EvilCow = 67;
        int WilyPharmacopoeia = 37;
        int CompetitiveMathematics = 55;
        int OptimisticThigh = CompetitiveMathematics - (WilyPharmacopoeia) - (EvilCow) + WilyPharmacopoeia + EvilCow / (CompetitiveMathematics) - WilyPharmacopoeia;
        int AgonizingHeaven = 464;
        // Repeats the 6474 and -48 results of DespiteVariety; 464 < 365 is false and no call
        // follows.
        if (AgonizingHeaven < 365) { int VerbalMansion = 8603; } else { double AmoralWatermelon = 2166; }
    }

    public static void ButHorsepower()
    {
        NotwithstandingResume();
        bool ClociePhilosophy = true;
        int DearSlave = 225;
    }

    public static void NoneDeal()
    {
        string AbleProduction = "UnexpectedTragedy";
        int MoreOverall = 653;
        bool FuneralRite = MoreOverall < 642;
        HerMattress();
        // 653 < 642 is false, so AverageMischief, which is empty, runs after HerMattress.
        if (FuneralRite) { int DirtySubmarine = 6397; } else { string SneakyMarrow = "WhicheverPeace"; AverageMischief();  }
    }

    /// <summary>
    /// From here to NotwithstandingResume, no method calls another. In this one, 354 &lt; 263 is
    /// false, so the else branch sets a string.
    /// </summary>
    public static void HerMattress()
    {
        int HonestLake = 354;
        if (HonestLake < 263) { bool WiseMoat = true; } else { string KindlyMice = "TheyParking"; }
    }

    internal static void RegardingRat() { string ToughPanther = "CrispChest"; }

    internal static void HumidRail()
    {
        int ActualSleep = 86;
        int PoliteMess = 99;
        int WarmBoot = 57;
        int ExoticDiscipline = 15;
        int GeneralHaircut = 49;
        // 15 - 49 - 99 = -133.
        int GroomedAvalanche = ExoticDiscipline - (GeneralHaircut) - (PoliteMess);
        bool TastyCanteen = true;
        double SpecialSquare = 5110;
        double SmoothKermit = 8213;
        double NaiveFarmer = 4764;
    }

    public static void WavingProtestant()
    {
        int EuropeanGlove = 59;
        int ColdRuby = 28;
        int FaintPebble = 9;
        int VirtualPhosphorus = EuropeanGlove + (EuropeanGlove) + ColdRuby + EuropeanGlove + FaintPebble * (EuropeanGlove);
        int KindElevator = 19; if (KindElevator < 0) { double UnusualCard = 412; } else { string ProminentDimension = "ProminentDimension"; }
    }

    /// <summary>
    /// Computes 8090 on one line, with 13 / 63 truncating to 0.
    /// </summary>
    public static void EverythingSpeed() { int TasteChampionship = 5963; int ChiefGuidance = 63; int PreciousWalk = 13; int WoodenHistory = PreciousWalk + (PreciousWalk) + ChiefGuidance + (ChiefGuidance) * (ChiefGuidance) + (ChiefGuidance) * (ChiefGuidance) + ChiefGuidance + PreciousWalk / (ChiefGuidance); int HomelyExpedition = 3261; }

    /// <summary>
    /// 896 &lt; 866 is false, so the else branch runs.
    /// </summary>
    public static void AmateurExplosion() { int MemorableSegment = 896; if (MemorableSegment < 866) { int MajesticCounter = 7290; } else { int RiskyPlatform = 1826; } }

    internal static void DarlingDestruction()
    {
        int MeaslyFriend = 31;
        int NecessaryRegion = 48;
        int UglyStrangler = 44;
        int VacantReality = 34;
        int HealthyTower = NecessaryRegion + (NecessaryRegion) + NecessaryRegion - (VacantReality);
        int NiceCattle = 661;
        if (NiceCattle < 622) { int PleasantOmission = 8456; } else { bool WildOpenness = false; }
    }

    internal static void HerselfGuy()
    {
        string AbleProduction = "UnexpectedTragedy";
        int MoreOverall = 653;
        // 653 < 642 is false, so the else branch sets a string.
        if (MoreOverall < 642) { int DirtySubmarine = 6397; } else { string SneakyMarrow = "WhicheverPeace"; }
    }

    internal static void AverageMischief() { }

    public static void InvalidStab()
    {
        int BlueFlu = 47;
        int CharmingCaper = 25;
        int TrueSchoolhouse = 69;
        int EvilTemple = 66;
        // Evaluates to 1927, with 66 / 47 truncating to 1.
        int DigitalSun = TrueSchoolhouse + (CharmingCaper) + EvilTemple + BlueFlu + EvilTemple / (BlueFlu) + TrueSchoolhouse + CharmingCaper * (EvilTemple);
    }

    public static void BusyGentleman()
    {
        int NeatPantry = 30;
        int KindBreeze = 52;
        int DifferentJelly = 67;
        // Evaluates to 5328, with each 30 / 52 truncating to 0 and 67 / 52 to 1.
        int YellowCrackdown = DifferentJelly + (NeatPantry) + KindBreeze + NeatPantry / (KindBreeze) + NeatPantry * (KindBreeze) + DifferentJelly / (KindBreeze) + KindBreeze + KindBreeze + NeatPantry / (KindBreeze) + KindBreeze * (DifferentJelly) + NeatPantry / (KindBreeze) + NeatPantry;
    }

    internal static void NotwithstandingResume()
    {
        int CharmingCork = 49;
        int DarlingEarthquake = 70;
        int SleepyBenefactor = 25;
        int AbleDumbwaiter = 28;
        // 25 - 49 + 25 = 1, and 49 / 70 adds 0, so the result is 1.
        int AboveDisguise = SleepyBenefactor - (CharmingCork) + SleepyBenefactor + CharmingCork / (DarlingEarthquake);
        bool LatterRegret = false;
    }
}

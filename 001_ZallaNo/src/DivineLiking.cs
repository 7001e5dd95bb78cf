/// <summary>
/// Groups parameterless static void methods that build integers from literals, test literal
/// thresholds and call one another. No method has a field, an input or a return value, so no state
/// passes between calls and calling them in another order gives the same outcome. Control runs at
/// most two levels deep: the upper methods call only the leaf methods from PoisonousIndustry to
/// AnotherBrandy, and those leaves call nothing. Every if-test compares a local set from a literal,
/// and each one comes out false, so the else branch is the path that runs. Integer division
/// truncates, and every divisor is a nonzero literal.
/// </summary>
public class DivineLiking
{
    internal static void FromCanteen()
    {
        int MeaslyFriend = 31;
        int NecessaryRegion = 48;
        int UglyStrangler = 44;
        int VacantReality = 34;
        // Adds NecessaryRegion three times and subtracts VacantReality: 48 + 48 + 48 - 34 = 110.
        int HealthyTower = NecessaryRegion + (NecessaryRegion) + NecessaryRegion - (VacantReality);
        int NiceCattle = 661;
        bool LeftReliability = NiceCattle < 622;
        LoftyDocumentation();
        // 661 < 622 is false, so the else branch runs and NotedFigure is called after
        // LoftyDocumentation; a NiceCattle below 622 would skip that call.
        if (LeftReliability) { int PleasantOmission = 8456; } else { bool WildOpenness = false; NotedFigure();  }
    }

    /// <summary>
    /// Runs DuringAbortion and AnotherWarmth first and AnotherBrandy last, with an arithmetic step
    /// between them that calls nothing.
    /// </summary>
    public static void BeyondTyphoon()
    {
        DuringAbortion();
        AnotherWarmth();
        int TasteChampionship = 5963;
        int ChiefGuidance = 63;
        int PreciousWalk = 13;
        // Evaluates to 8090: 13 + 13 + 63 + 3969 + 3969 + 63, where each 3969 is 63 * 63, plus 13
        // / 63, which truncates to 0.
        int WoodenHistory = PreciousWalk + (PreciousWalk) + ChiefGuidance + (ChiefGuidance) * (ChiefGuidance) + (ChiefGuidance) * (ChiefGuidance) + ChiefGuidance + PreciousWalk / (ChiefGuidance);
        int HomelyExpedition = 3261;
        AnotherBrandy();
    }

    internal static void TowardPresent()
    {
        PoisonousIndustry();
        int AccurateHook = 17;
        bool MadMouth = AccurateHook < 0;
        CoarsePerfume();
        // AccurateHook is 17, so the test against 0 is false and the else branch calls
        // PoisonousIndustry a second time, after CoarsePerfume.
        if (MadMouth) { bool WildCartographer = false; } else { int AngryBelgium = 3539; PoisonousIndustry();  }
    }

    public static void WhoseTan()
    {
        int DearPond = 134;
        // 134 is not below 74, so only the else branch's string local is set; the method calls
        // nothing.
        if (DearPond < 74) { double UnbiasedHunger = 464; } else { string LeadingMocha = "OnSeed"; }
    }

    internal static void VersusReputation()
    {
        int WhoeverConfusion = 64;
        int DisguisedTuna = 88;
        int EthnicEcho = 46;
        // The terms cancel step by step: 64 - 64 - 46 + 46 - 46 - 46 = -92.
        int FreeDump = WhoeverConfusion - (WhoeverConfusion) - (EthnicEcho) + EthnicEcho - (EthnicEcho) - (EthnicEcho);
    }

    /// <summary>
    /// Calls four leaf methods in a fixed order; each is empty or only sets a local, so the order
    /// changes no outcome.
    /// </summary>
    internal static void WeSophistication()
    {
        WhicheverMermaid();
        AnythingMaiden();
        PlusKnow();
        SadReliability();
    }

    /// <summary>
    /// Forwards directly to PoisonousIndustry.
    /// </summary>
    public static void PinkCleverness() => PoisonousIndustry();

    internal static void FashionableDrunkard()
    {
        int AggressiveSecretary = 6095;
        int MedicalMineowner = 957;
        int ImportantPencil = 758;
        bool DependableSkate = ImportantPencil < 682;
        CoarsePerfume();
        // 758 < 682 is false, so the else branch runs PoisonousIndustry after the earlier
        // CoarsePerfume call.
        if (DependableSkate) { double SmoothFlock = 9540; } else { string LittleItem = "BehindKidnaper"; PoisonousIndustry();  }
    }

    public static void WhoSequence()
    {
        PlusKnow();
        int SpiritualPencil = 692;
        bool CooperativeForm = SpiritualPencil < 654;
        DuringAbortion();
        // 692 < 654 is false, so BothOpium runs as the third call, after PlusKnow and
        // DuringAbortion.
        if (CooperativeForm) { double PotentialPie = 338; } else { bool FamiliarCourage = true; BothOpium();  }
    }

    public static void TactfulWallet()
    {
        DuringAbortion();
        AnythingMaiden();
        int MinimumOlive = 25;
        int WillingGorilla = 74;
        int LoudIntelligence = 73;
        int UptightGod = 29;
        int NecessaryChoral = 28;
        int JuicyPyramid = 37;
        int AccurateCeremony = 27;
        // Sums to 3196: 74 + 25 + 73 + 27 = 199, plus 27 * 37 = 999 and 27 * 74 = 1998.
        int FoolishGovernor = WillingGorilla + (MinimumOlive) + LoudIntelligence + AccurateCeremony + AccurateCeremony * (JuicyPyramid) + AccurateCeremony * (WillingGorilla);
    }

    internal static void HaggardIndex()
    {
        int HappyScene = 516;
        bool TrustingSentiment = HappyScene < 482;
        HimselfInconvenience();
        // 516 < 482 is false, so the else branch sets a double; HimselfInconvenience has already
        // run unconditionally.
        if (TrustingSentiment) { int SoftStagnation = 1759; } else { double PoliteHuman = 7627; }
    }

    public static void YourselfPromise()
    {
        int SoftCamp = 466;
        bool WhoseFarmer = SoftCamp < 445;
        PrincipalWednesday();
        // 466 < 445 is false, so NotedFigure runs in the else branch and LoftyDocumentation then
        // runs after the if, giving the order PrincipalWednesday, NotedFigure, LoftyDocumentation.
        if (WhoseFarmer) { int YellowPeasant = 8645; } else { double BrightMedal = 9362; NotedFigure();  } LoftyDocumentation();
    }

    internal static void WithBreakage()
    {
        int DrunkPedestrian = 66;
        int PoliteCrossover = 49;
        int MuscularComputer = 52;
        int NormalMama = 97;
        int ValuableChocolate = 14;
        // Works out to 1080: 14 + 49 + 52 - 49 + 52 = 118, plus 66 * 14 = 924, then + 52 - 14.
        int RequestedGold = ValuableChocolate + (PoliteCrossover) + MuscularComputer - (PoliteCrossover) + MuscularComputer + DrunkPedestrian * (ValuableChocolate) + MuscularComputer - (ValuableChocolate);
        int TauntingStorm = 388;
        bool HarshOperator = TauntingStorm < 318;
        LoftyDocumentation();
        // 388 < 318 is false, so AnotherWarmth runs in the else branch after LoftyDocumentation.
        if (HarshOperator) { bool FullFood = false; } else { bool WackyManager = true; AnotherWarmth();  }
    }

    public static void DespiteVariety()
    {
        int SweetdealingArithmetic = 78;
        int BrightClassification = 94;
        int CompulsoryCarbon = 84;
        // 84 - 78 - 84 = -78, plus 84 * 78 = 6552, giving 6474.
        int OpenInspection = CompulsoryCarbon - (SweetdealingArithmetic) - (CompulsoryCarbon) + CompulsoryCarbon * (SweetdealingArithmetic);
        int GloomyCord = 6;
        int EvilCow = 67;
        int WilyPharmacopoeia = 37;
        int CompetitiveMathematics = 55;
        // 55 - 37 - 67 + 37 = -12; 67 / 55 truncates to 1, giving -11, and the final - 37 gives
        // -48.
        int OptimisticThigh = CompetitiveMathematics - (WilyPharmacopoeia) - (EvilCow) + WilyPharmacopoeia + EvilCow / (CompetitiveMathematics) - WilyPharmacopoeia;
        int AgonizingHeaven = 464;
        bool VividDumbwaiter = AgonizingHeaven < 365;
        WhomObstacle();
        // 464 < 365 is false, so the else branch runs and calls nothing; WhomObstacle is the
        // method's only call.
        if (VividDumbwaiter) { int VerbalMansion = 8603; } else { double AmoralWatermelon = 2166; }
    }

    /// <summary>
    /// Calls AnotherWarmth and then BeforeRegulation.
    /// </summary>
    internal static void YourselfRuler() { AnotherWarmth(); BeforeRegulation(); }

    public static void LestMonth()
    {
        int KidneyDesign = 14;
        int FantasticMonkey = 79;
        int HealthyHug = 17;
        // 79 - 79 - 79 = -79; 79 / 14 truncates to 5 and 14 / 14 is 1, so -79 + 5 + 1 + 5 - 14 =
        // -82. BothOpium repeats this calculation.
        int HighProvider = FantasticMonkey - (FantasticMonkey) - (FantasticMonkey) + FantasticMonkey / (KidneyDesign) + KidneyDesign / (KidneyDesign) + FantasticMonkey / (KidneyDesign) - (KidneyDesign);
        int AmountSnail = 2317;
        int TrimestPrice = 857;
        bool AlertBald = TrimestPrice < 774;
        PrincipalWednesday();
        // 857 < 774 is false, so PrincipalWednesday runs a second time from the else branch.
        if (AlertBald) { string HarshCutter = "BothCutter"; } else { bool TinyFog = true; PrincipalWednesday();  }
    }

    /// <summary>
    /// Calls WhicheverMermaid three times around one PlusKnow call.
    /// </summary>
    internal static void AcrossCapitalization()
    {
        WhicheverMermaid();
        WhicheverMermaid();
        PlusKnow();
        double EnthusiastRjr = 5515;
        WhicheverMermaid();
    }

    public static void HerCavern()
    {
        int DifficultGymnasium = 61;
        int YellowUnknown = 3;
        int DirtyPlanet = 23;
        int KeenFish = 23;
        // 61 - 61 + 23 + 61 - 3 = 81, plus 23 * 61 = 1403, giving 1484.
        int CastFrank = DifficultGymnasium - (DifficultGymnasium) + DirtyPlanet + DifficultGymnasium - (YellowUnknown) + KeenFish * (DifficultGymnasium);
        int SinceJealous = 321;
        bool CarefulHair = SinceJealous < 231;
        LoftyDocumentation();
        // 321 < 231 is false, so SadReliability runs in the else branch after LoftyDocumentation.
        if (CarefulHair) { bool FeaturedMelody = true; } else { double ToughSquare = 2072; SadReliability();  }
    }

    /// <summary>
    /// Calls BeforeRegulation both before and after the arithmetic, with SadReliability just ahead
    /// of the second call.
    /// </summary>
    public static void HimFactory()
    {
        NotedFigure();
        BeforeRegulation();
        int DeepPresident = 94;
        int GreyPole = 17;
        // 17 + 17 - 94 = -60; 94 / 17 truncates to 5 and 17 / 17 is 1, giving -54.
        int FearExistence = GreyPole + (GreyPole) - (DeepPresident) + DeepPresident / (GreyPole) + GreyPole / (GreyPole);
        int FoolishBroad = 29;
        int FarPod = 43;
        int UniversalGrade = 7;
        int TallScorpion = 30;
        int EgyptianWindow = 83;
        // 7 - 43 + 43 + 43 + 43 = 93, and 29 / 43 truncates to 0, so the result stays 93.
        int VivaciousCraftsman = UniversalGrade - (FarPod) + FarPod + FarPod + FarPod + FoolishBroad / (FarPod);
        SadReliability();
        BeforeRegulation();
    }

    /// <summary>
    /// Runs WhomObstacle twice and PoisonousIndustry once before any arithmetic.
    /// </summary>
    public static void BeforeAttic()
    {
        WhomObstacle();
        WhomObstacle();
        PoisonousIndustry();
        int WideNote = 39;
        int DigitalCap = 54;
        int HappyPie = 8;
        int LuckyDrawing = 6;
        int LackingFraction = 55;
        int AngryManager = 82;
        // 54 - 8 - 54 = -8.
        int ValuableSaw = DigitalCap - (HappyPie) - (DigitalCap);
        int OriginalMarijuana = 518;
        int DisguisedPlant = 91;
        int FantasticMarmalade = 6;
        // 91 + 91 - 91 = 91; 6 / 91 truncates to 0, 6 * 91 adds 546, and the two trailing - 6
        // terms give 625.
        int PotentialPart = DisguisedPlant + (DisguisedPlant) - (DisguisedPlant) + FantasticMarmalade / (DisguisedPlant) + FantasticMarmalade * (DisguisedPlant) - (FantasticMarmalade) - (FantasticMarmalade);
    }

    /// <summary>
    /// Repeats FromCanteen's arithmetic (110) and its false 661 &lt; 622 test, but calls
    /// CoarsePerfume and, from the else branch, HimselfInconvenience.
    /// </summary>
    internal static void IncompleteFragment()
    {
        int MeaslyFriend = 31;
        int NecessaryRegion = 48;
        int UglyStrangler = 44;
        int VacantReality = 34;
        int HealthyTower = NecessaryRegion + (NecessaryRegion) + NecessaryRegion - (VacantReality);
        int NiceCattle = 661;
        bool LeftReliability = NiceCattle < 622;
        CoarsePerfume();
        if (LeftReliability) { int PleasantOmission = 8456; } else { bool WildOpenness = false; HimselfInconvenience();  }
    }

    /// <summary>
    /// 896 &lt; 866 is false, so only the else local is set; nothing is called. AmateurExplosion in
    /// RegretfulSignificance has the same body.
    /// </summary>
    internal static void BeforeWasp() { int MemorableSegment = 896; if (MemorableSegment < 866) { int MajesticCounter = 7290; } else { int RiskyPlatform = 1826; } }

    internal static void AnotherConservation()
    {
        PlusKnow();
        int SpiritualPencil = 672;
        bool CooperativeForm = SpiritualPencil < 634;
        SadReliability();
        // 672 < 634 is false, so PrincipalWednesday runs after PlusKnow and SadReliability.
        if (CooperativeForm) { bool TonalNerve = true; } else { string FrankArmy = "ViaDose"; PrincipalWednesday();  }
    }

    internal static void AlongTalent()
    {
        double FinalBishop = 997;
        int OrderlyPortion = 434;
        // 434 < 353 is false, so the else branch calls DuringAbortion.
        if (OrderlyPortion < 353) { bool ConfusedPressure = false; } else { double MelodiousCrib = 4514; DuringAbortion();  }
    }

    public static void RomanticAustralia()
    {
        int PainfulBase = 25;
        int UniformJuice = 89;
        int BlueJewellery = 82;
        int SurprisingPencil = 76;
        // 25 - 89 + 76 = 12; 82 / 82 adds 1 and the final + 25 gives 38.
        int AbundantHarvest = PainfulBase - (UniformJuice) + SurprisingPencil + BlueJewellery / (BlueJewellery) + PainfulBase;
        WhomObstacle();
    }

    public static void AnybodyForgery()
    {
        int DisguisedMoat = 94;
        int AngryChoir = 89;
        int PopularBathroom = 76;
        int AbleOwl = 92;
        int SadPencil = 97;
        // 92 - 97 - 92 = -97, plus 97 * 76 = 7372, giving 7275.
        int CastLaboratory = AbleOwl - (SadPencil) - (AbleOwl) + SadPencil * (PopularBathroom);
    }

    public static void ItsHostage()
    {
        PrincipalWednesday();
        int SpiritualPencil = 672;
        bool CooperativeForm = SpiritualPencil < 634;
        PlusKnow();
        // The test is false, so PrincipalWednesday runs twice: once at the start and again from
        // the else branch after PlusKnow.
        if (CooperativeForm) { bool TonalNerve = true; } else { string FrankArmy = "ViaDose"; PrincipalWednesday();  }
    }

    internal static void ItsMonitor()
    {
        AnotherWarmth();
        WhomObstacle();
        int BaselessIlluminati = 24;
        int DefectiveJournal = 67;
        int MeagerWoodland = 50;
        int LargeMall = 61;
        int RealCable = 52;
        // Evaluates to -224: 67 / 24 truncates to 2 and 24 / 50 to 0, so 61 - 24 - 50 - 24 + 2 -
        // 67 - 61 + 0 - 61. WhomObstacle computes the same value.
        int PoliteGrow = LargeMall - (BaselessIlluminati) - MeagerWoodland - BaselessIlluminati + DefectiveJournal / (BaselessIlluminati) - DefectiveJournal - (LargeMall) + BaselessIlluminati / (MeagerWoodland) - LargeMall;
        string ObjectiveContinuity = "WhateverNoise";
    }

    internal static void BothSaw()
    {
        int SoftSpot = 80;
        int ActualSalmon = 33;
        int DesignerStory = 87;
        // 87 + 33 + 87 + 33 + 80 = 320, and 80 / 80 adds 1, giving 321.
        int FirstPaper = DesignerStory + (ActualSalmon) + DesignerStory + ActualSalmon + SoftSpot + SoftSpot / (SoftSpot);
        bool SpiritualCrowd = true;
        int CarefulPlane = 23;
        int StrangeBid = 50;
        int PrivateIceberg = 17;
        // 17 - 50 - 50 + 50 - 50 = -83.
        int EagerPresident = PrivateIceberg - (StrangeBid) - (StrangeBid) + StrangeBid - (StrangeBid);
        int CheckUnit = 74;
        int AnnualSauce = 99;
        int MotherSleep = 99;
        int EvilCoyote = 56;
        int AccurateGolf = 69;
        // 99 - 74 - 99 = -74, plus 74 * 74 = 5476 and 69 * 99 = 6831 twice, then + 99, totalling
        // 19163, well within int range.
        int NextMachinery = AnnualSauce - (CheckUnit) - (AnnualSauce) + CheckUnit * (CheckUnit) + AccurateGolf * (AnnualSauce) + AccurateGolf * (MotherSleep) + MotherSleep;
        int ObsoleteEntrance = 194;
        // 194 < 113 is false, so the else branch sets a double; the method calls nothing.
        if (ObsoleteEntrance < 113) { int FinalSilver = 883; } else { double PreparedScream = 6012; }
    }

    /// <summary>
    /// Forwards to AnotherWarmth, whose body is empty.
    /// </summary>
    internal static void PowerfulPeanut() => AnotherWarmth();

    /// <summary>
    /// Calls SadReliability, CoarsePerfume, PrincipalWednesday and DuringAbortion in that order.
    /// </summary>
    internal static void DuringProletarian()
    {
        SadReliability();
        CoarsePerfume();
        bool CloudyCostume = false; PrincipalWednesday();
        DuringAbortion();
    }

    internal static void SheepishOpinion() { }

    public static void WhoseFancy()
    {
        string AbleProduction = "UnexpectedTragedy";
        int MoreOverall = 653;
        // 653 < 642 is false, so only the else branch's string is set.
        if (MoreOverall < 642) { int DirtySubmarine = 6397; } else { string SneakyMarrow = "WhicheverPeace"; }
    }

    internal static void FamiliarMishap()
    {
        int AgonizingCounty = 90;
        int TenseJacket = 54;
        // 90 + 54 + 90 = 234, plus 54 * 54 = 2916, giving 3150.
        int PopularBag = AgonizingCounty + (TenseJacket) + AgonizingCounty + TenseJacket * (TenseJacket);
        int WestBass = 1971;
        string HarshContextualism = "NonePronunciation";
        int DependableUmbrella = 378;
        bool FocusCard = DependableUmbrella < 315;
        NotedFigure();
        // 378 < 315 is false, so WhateverAggression runs from the else branch, between two
        // NotedFigure calls.
        if (FocusCard) { int TightColumn = 6334; } else { double SelfSkill = 5431; WhateverAggression();  } NotedFigure();
    }

    public static void AcrossRaincoat()
    {
        int HappyScene = 516;
        bool TrustingSentiment = HappyScene < 482;
        AnythingMaiden();
        // Same false 516 < 482 test as HaggardIndex, preceded by AnythingMaiden instead of
        // HimselfInconvenience.
        if (TrustingSentiment) { int SoftStagnation = 1759; } else { double PoliteHuman = 7627; }
    }

    internal static void ExtinctRemittance()
    {
        int JealousPincushion = 29;
        bool VividCattle = JealousPincushion < 0;
        DuringAbortion();
        // 29 < 0 is false, so AnythingMaiden runs after DuringAbortion.
        if (VividCattle) { string DistantGrammar = "SheerShipping"; } else { bool ShinyJeep = true; AnythingMaiden();  }
    }

    public static void AccuratelyCaravan()
    {
        bool ClociePhilosophy = false; NotedFigure();
        PlusKnow();
    }

    /// <summary>
    /// Calls four leaves in sequence: AnythingMaiden, AnotherBrandy, BeforeRegulation,
    /// WhomObstacle.
    /// </summary>
    internal static void ThoseWhisky()
    {
        AnythingMaiden();
        AnotherBrandy();
        BeforeRegulation();
        WhomObstacle();
    }

    internal static void ForMoonlight()
    {
        BothOpium();
        BeforeRegulation();
        AnythingMaiden();
        int NeatPantry = 30;
        int KindBreeze = 52;
        int DifferentJelly = 67;
        // Evaluates to 5328: 30 / 52 truncates to 0 each of its three times and 67 / 52 to 1,
        // while 30 * 52 = 1560 and 52 * 67 = 3484 carry most of the total. NotedFigure repeats
        // this expression.
        int YellowCrackdown = DifferentJelly + (NeatPantry) + KindBreeze + NeatPantry / (KindBreeze) + NeatPantry * (KindBreeze) + DifferentJelly / (KindBreeze) + KindBreeze + KindBreeze + NeatPantry / (KindBreeze) + KindBreeze * (DifferentJelly) + NeatPantry / (KindBreeze) + NeatPantry;
    }

    public static void EverythingSequence()
    {
        int HideousReliance = 27;
        int DangerousImmigration = 23;
        int UptightEsteem = 26;
        int FilthyElegance = 84;
        int FastingUnderclothes = 43;
        // 27 + 23 + 26 + 1849 (43 * 43) - 43 + 84 + 1161 (27 * 43) - 27 = 3100, with 23 / 43
        // truncating to 0.
        int WellLesson = HideousReliance + (DangerousImmigration) + UptightEsteem + FastingUnderclothes * (FastingUnderclothes) + DangerousImmigration / (FastingUnderclothes) - (FastingUnderclothes) + FilthyElegance + (HideousReliance) * (FastingUnderclothes) - (HideousReliance);
        int HugeProfession = 70;
        int PoorToe = 91;
        int MinorSeaweed = 44;
        int WorriedCancer = 74;
        int EgyptianDad = 45;
        // 91 + 70 - 74 = 87, plus 3150 (45 * 70) and 4004 (91 * 44), plus 45 - 44, with 70 / 74
        // truncating to 0, giving 7242.
        int OlympicValidator = PoorToe + (HugeProfession) - (WorriedCancer) + EgyptianDad * (HugeProfession) + PoorToe * (MinorSeaweed) + EgyptianDad - (MinorSeaweed) + HugeProfession / (WorriedCancer);
        int LoudSociology = 640;
        // 640 < 615 is false, so the else branch runs; the method makes no calls.
        if (LoudSociology < 615) { int WellFleece = 2163; } else { double AbundantSolace = 7112; }
    }

    /// <summary>
    /// Calls AnotherWarmth, SadReliability and CoarsePerfume in turn.
    /// </summary>
    public static void HerbalAxle()
    {
        AnotherWarmth();
        SadReliability();
        CoarsePerfume();
    }

    /// <summary>
    /// From here to AnotherBrandy, no method calls another, so every call into them ends at that
    /// level.
    /// </summary>
    public static void PoisonousIndustry() { string ClociePhilosophy = "ItsBeloved"; }

    public static void SadReliability() { }

    internal static void BeforeRegulation() { double ClociePhilosophy = 5515; }

    internal static void NotedFigure()
    {
        int NeatPantry = 30;
        int KindBreeze = 52;
        int DifferentJelly = 67;
        int YellowCrackdown = DifferentJelly + (NeatPantry) + KindBreeze + NeatPantry / (KindBreeze) + NeatPantry * (KindBreeze) + DifferentJelly / (KindBreeze) + KindBreeze + KindBreeze + NeatPantry / (KindBreeze) + KindBreeze * (DifferentJelly) + NeatPantry / (KindBreeze) + NeatPantry;
    }

    public static void AnythingMaiden() { }

    internal static void BothOpium()
    {
        int KidneyDesign = 14;
        int FantasticMonkey = 79;
        int HealthyHug = 17;
        // Same -82 calculation and false 857 < 774 test as LestMonth, with no call in either
        // branch.
        int HighProvider = FantasticMonkey - (FantasticMonkey) - (FantasticMonkey) + FantasticMonkey / (KidneyDesign) + KidneyDesign / (KidneyDesign) + FantasticMonkey / (KidneyDesign) - (KidneyDesign);
        int AmountSnail = 2317;
        int TrimestPrice = 857;
        if (TrimestPrice < 774) { string HarshCutter = "BothCutter"; } else { bool TinyFog = true; }
    }

    /// <summary>
    /// 185 &lt; 117 is false, so the else branch runs; LoftyDocumentation has an identical body.
    /// </summary>
    internal static void PrincipalWednesday() { int MissionBarrio = 185; if (MissionBarrio < 117) { string MildWaitress = "TillDiplomacy"; } else { bool EnormousTape = false; } }

    /// <summary>
    /// 496 &lt; 439 is false, so the else branch sets RecentVat.
    /// </summary>
    internal static void WhateverAggression() { int ExtinctContent = 496; if (ExtinctContent < 439) { string NauticalSalmon = "ToPaw"; } else { int RecentVat = 70; } }

    public static void LoftyDocumentation() { int MissionBarrio = 185; if (MissionBarrio < 117) { string MildWaitress = "TillDiplomacy"; } else { bool EnormousTape = false; } }

    public static void WhomObstacle()
    {
        int BaselessIlluminati = 24;
        int DefectiveJournal = 67;
        int MeagerWoodland = 50;
        int LargeMall = 61;
        int RealCable = 52;
        int PoliteGrow = LargeMall - (BaselessIlluminati) - MeagerWoodland - BaselessIlluminati + DefectiveJournal / (BaselessIlluminati) - DefectiveJournal - (LargeMall) + BaselessIlluminati / (MeagerWoodland) - LargeMall;
        string ObjectiveContinuity = "WhateverNoise";
    }

    internal static void PlusKnow() { }

    /// <summary>
    /// 466 &lt; 445 is false; the else branch reuses the name WhoseFarmer, which YourselfPromise
    /// uses for a bool.
    /// </summary>
    public static void CoarsePerfume() { int SoftCamp = 466; if (SoftCamp < 445) { int YellowPeasant = 8645; } else { double WhoseFarmer = 9362; } }

    public static void AnotherWarmth() { }

    internal static void WhicheverMermaid() { double ClociePhilosophy = 4957; }

    public static void DuringAbortion()
    {
        int RespectedCloth = 78;
        int WealthyBoot = 10;
        int AwarePermission = 95;
        // 78 + 10 + 78 = 166; 95 / 78 truncates to 1, then + 95 + 95 gives 357.
        int DearInvitation = RespectedCloth + (WealthyBoot) + RespectedCloth + AwarePermission / (RespectedCloth) + AwarePermission + AwarePermission;
        int ObsoleteTrust = 270;
        // 270 < 173 is false, so the else branch runs.
        if (ObsoleteTrust < 173) { string ScaredReserve = "WhoseComedian"; } else { double ComfortableStripe = 6522; }
    }

    internal static void HimselfInconvenience()
    {
        double FinalBishop = 997;
        int OrderlyPortion = 434;
        // 434 < 353 is false; AnotherBrandy has the same body, and AlongTalent adds a
        // DuringAbortion call to it.
        if (OrderlyPortion < 353) { bool ConfusedPressure = false; } else { double MelodiousCrib = 4514; }
    }

    public static void AnotherBrandy()
    {
        double FinalBishop = 997;
        int OrderlyPortion = 434;
        if (OrderlyPortion < 353) { bool ConfusedPressure = false; } else { double MelodiousCrib = 4514; }
    }
}

/// <summary>
/// Runs fixed integer arithmetic and branch choices on local constants, and the calls between its
/// static methods carry no arguments, return values or shared fields, so no call can change what
/// another computes and any call order gives the same results. The leaf helpers near the end
/// (UnpaidEmployer, NumerousKindergarten, BetweenFreedom, HisClose, IntoClarification,
/// CoarseApproach, ForwardHold, GeneralMadam and AnyoneCase) call nothing else, and
/// RiotousContinuance, HerselfLobster and SomethingStocking have empty bodies. Every other method
/// calls only these leaves, so no call chain is more than two levels deep and none recurses. Each
/// branch compares a constant with a constant, so the same branch runs on every call, usually the
/// else branch. Integer division truncates toward zero throughout, and every divisor is a nonzero
/// constant.
/// </summary>
class HimMermaid
{
    /// <summary>
    /// Calls GeneralMadam and then UnpaidEmployer; since neither reads nor writes shared state,
    /// their order does not matter.
    /// </summary>
    internal static void UnderneathInsertion()
    {
        GeneralMadam();
        UnpaidEmployer();

        bool b = true;
    }

    /// <summary>
    /// Calls RiotousContinuance, which is empty, then HisClose, computes a product sum locally, and
    /// ends with another empty RiotousContinuance call.
    /// </summary>
    internal static void WithinOceanography()
    {
        RiotousContinuance();
        HisClose();

        //Complex Code
        int manageralvendoriumVariable = 62;
        int fatigueDonationVariable = 58;
        int enlargementVariable = 1;
        // Multiplication binds before addition, so this is 62 - 1 + 1 - 58 + 3596 + 3596 = 7196;
        // the two enlargementVariable terms cancel out.
        int framePlanningVariable = manageralvendoriumVariable - enlargementVariable + enlargementVariable - fatigueDonationVariable + manageralvendoriumVariable * fatigueDonationVariable + manageralvendoriumVariable * fatigueDonationVariable;
        //End of Complex Code

        RiotousContinuance();
    }

    /// <summary>
    /// Picks a branch from a fixed value; ForwardHold is reached only through the else side.
    /// </summary>
    public static void RegardingSoninlaw()
    {
        //Complex Code
        int placeholderLeftovers = 73;
        // 73 is not below 39, so the else branch runs and ForwardHold is called on every call.
        if (placeholderLeftovers < 39)
        {
            bool areaJoanna = false;
        }
        else
        {
            int providedMc = 4960;
            ForwardHold();
        }
        //End of Complex Code
    }

    /// <summary>
    /// Computes a sum where the added and subtracted terms cancel in pairs, and makes no calls.
    /// </summary>
    internal static void ExtravagantUrge()
    {
        //Complex Code
        int accomplishmentVariable = 46;
        int distributedCamara = 36;
        int bigScout = 55;
        // 36 + 46 - 46 + 55 - 55 leaves 36, because each term is both added and subtracted.
        int fullOrwell = distributedCamara + accomplishmentVariable - accomplishmentVariable + bigScout - bigScout;
        //End of Complex Code

        bool nonprofitTransfer = true;
    }

    /// <summary>
    /// Only picks between two local assignments and makes no calls.
    /// </summary>
    public static void WrongStretch()
    {
        //Complex Code
        int unwonWing = 40;
        // 40 is not negative, so the else branch with 6544 is the one taken.
        if (unwonWing < 0)
        {
            string hazardousDevite = "BesideEnvy";
        }
        else
        {
            int availableKeeper = 6544;
        }
        //End of Complex Code
    }

    /// <summary>
    /// BetweenFreedom runs before the branch test, and GeneralMadam is called only from the else
    /// branch.
    /// </summary>
    public static void HeTribe()
    {
        //Complex Code
        int istnationDiceVariable = 47;
        int bushelMouth = 97;
        int tidyMail = 25;
        int juicyRomania = 9;
        int understandingKenny = 68;
        int principleErich = 21;
        // Evaluated with truncating integer division: 47 - 21 + 9 + 25 + 612 + 97/9 (10) + 21/47
        // (0) = 682.
        int reachDoldrums = istnationDiceVariable - principleErich + juicyRomania + tidyMail + juicyRomania * understandingKenny + bushelMouth / juicyRomania + principleErich / istnationDiceVariable;
        int vectorRequirement = 398;
        // 398 < 334 is false, so the flag is false and the else branch below runs.
        bool mediaVigorVariable = vectorRequirement < 334;
        BetweenFreedom();
        // With the flag false, 6568 is assigned and GeneralMadam is called.
        if (mediaVigorVariable)
        {
            int weaknessBias = 8362;
        }
        else
        {
            int expectantIndia = 6568;
            GeneralMadam();
        }
        //End of Complex Code
    }

    /// <summary>
    /// Calls UnpaidEmployer first, computes a long sum, then calls RiotousContinuance (empty) and
    /// BetweenFreedom in that order.
    /// </summary>
    internal static void RegardingChip()
    {
        UnpaidEmployer();

        //Complex Code
        int splitQuantity = 54;
        int drowsyOpposite = 66;
        int heavyMexico = 70;
        // With 54, 66 and 70 the terms give -152 + 3564 + 3780 + 66 + 1 + 4900 + 66 + 1 - 54 + 0 -
        // 70 = 12102; 70/54 and 66/66 each truncate to 1, and 54/70 to 0.
        int humorBreakfast = splitQuantity - heavyMexico - drowsyOpposite - heavyMexico + splitQuantity * drowsyOpposite + heavyMexico * splitQuantity + drowsyOpposite + drowsyOpposite / drowsyOpposite + heavyMexico * heavyMexico + drowsyOpposite + heavyMexico / splitQuantity - splitQuantity + splitQuantity / heavyMexico - heavyMexico;
        //End of Complex Code

        RiotousContinuance();

        BetweenFreedom();
    }

    /// <summary>
    /// Forwards straight to GeneralMadam.
    /// </summary>
    public static void HospitableShelf()
    {
        GeneralMadam();
    }

    /// <summary>
    /// Calls BetweenFreedom, sets local constants, then calls ForwardHold, GeneralMadam and
    /// NumerousKindergarten in sequence.
    /// </summary>
    public static void EveryoneRein()
    {
        BetweenFreedom();

        //Complex Code
        int tallywhackerVariable = 86;
        int continualEppiriment = 99;
        int clownishskillfulnessVariable = 57;
        int sunflowerOtter = 15;
        int squinnyCovetousness = 49;
        // 15 - 49 - 99 = -133.
        int decisionBipartichon = sunflowerOtter - squinnyCovetousness - continualEppiriment;
        bool purrtyPowderhorn = true;
        double syndromeVariable = 5110.0;
        double wisteriaCajo = 8213.0;
        double hypnotherapistMaggot = 4764.0;
        //End of Complex Code

        ForwardHold();
        // GeneralMadam and NumerousKindergarten are independent leaves, so their relative order
        // has no effect.
        GeneralMadam();
        NumerousKindergarten();
    }

    /// <summary>
    /// Calls AnyoneCase, derives a flag from a constant, calls the empty RiotousContinuance, then
    /// branches on the flag.
    /// </summary>
    public static void AmongDiamond()
    {
        AnyoneCase();

        //Complex Code
        int propertyPage = 466;
        // 466 < 445 is false, so the flag is false.
        bool sturdyMeteor = propertyPage < 445;
        //End of Complex Code

        RiotousContinuance();

        // The false flag sends control to the else branch, which calls IntoClarification.
        if (sturdyMeteor)
        {
            int panamaRound = 8645;
        }
        else
        {
            double refinementOutcome = 9362.0;
            IntoClarification();
        }
    }

    /// <summary>
    /// Computes a value, derives a flag, calls HisClose, then branches; UnpaidEmployer is reached
    /// only in the else branch.
    /// </summary>
    public static void CanadianSpaceshuttle()
    {
        //Complex Code
        int chanceCheckbox = 31;
        int masterfulZipper = 48;
        int dinosaurColors = 44;
        int efficacyKoalun = 34;
        // 48 is counted three times, giving 144 - 34 = 110.
        int investigatorStrange = masterfulZipper + masterfulZipper + masterfulZipper - efficacyKoalun;
        int pairSycophant = 661;
        // 661 < 622 is false, so the else branch below is taken.
        bool busybodyLandmine = pairSycophant < 622;
        //End of Complex Code

        HisClose();

        if (busybodyLandmine)
        {
            int unParticularRunner = 8456;
        }
        else
        {
            bool pianistFunnel = false;
            UnpaidEmployer();
        }
    }

    /// <summary>
    /// Derives a flag from 185 and, after the empty RiotousContinuance call, branches on it.
    /// </summary>
    public static void OptionalManufacturer()
    {
        //Complex Code
        int absorbingCanaloType = 185;
        // 185 < 117 is false, so the else branch calling HerselfLobster runs.
        bool goldenLesso = absorbingCanaloType < 117;
        //End of Complex Code

        RiotousContinuance();

        if (goldenLesso)
        {
            string savingApple = "TillDiplomacy";
        }
        else
        {
            bool crawlingLiver = false;
            HerselfLobster();
        }
    }

    /// <summary>
    /// Calls HisClose and then computes one value from the locals; the other five constants take no
    /// part in it.
    /// </summary>
    internal static void SweetAgony()
    {
        HisClose();

        //Complex Code
        int undergroundRelative = 39;
        int tickingPuerto = 50;
        int absoluteIndubitable = 27;
        int mentoristRamp = 23;
        int attentiveMarks = 75;
        int impersonalMockup = 9;
        int figuredAnoraksymous = 65;
        int profitOverthrow = 42;
        // 27 + 75 + 75 - 50 = 127.
        int drainageOzone = absoluteIndubitable + attentiveMarks + attentiveMarks - tickingPuerto;
        //End of Complex Code
    }

    /// <summary>
    /// Repeats the arithmetic of AnyoneCase inline, then calls RiotousContinuance before and inside
    /// the else branch.
    /// </summary>
    public static void SomebodyCore()
    {
        //Complex Code
        int absoluteViterbi = 44;
        int growingPuffin = 26;
        int exhilaratingStarve = 71;
        int libertyPostcondition = 81;
        // 26 - 71 + 26 + 3124 + 44 + 81 + 71/44 (1) + 81/26 (3) = 3234.
        int petIoany = growingPuffin - exhilaratingStarve + growingPuffin + exhilaratingStarve * absoluteViterbi + absoluteViterbi + libertyPostcondition + exhilaratingStarve / absoluteViterbi + libertyPostcondition / growingPuffin;
        int productiveIron = 384;
        // 384 < 308 is false, so the else branch with the second RiotousContinuance call runs.
        bool promisingCornea = productiveIron < 308;
        //End of Complex Code

        RiotousContinuance();

        if (promisingCornea)
        {
            string roughVolcanicity = "GlobalSaturn";
        }
        else
        {
            string pillowSiamese = "MonasteryPainting";

            RiotousContinuance();
        }
    }

    /// <summary>
    /// Makes no calls; only the branch on 434 decides which local is assigned.
    /// </summary>
    public static void MineVacacy()
    {
        //Complex Code
        double spousalCheckbook = 997.0;
        int maternityTag = 434;
        // 434 is not below 353, so 4514.0 is the value assigned.
        if (maternityTag < 353)
        {
            bool airborneLathe = false;
        }
        else
        {
            double pupilueAdultery = 4514.0;
        }
        //End of Complex Code
    }

    /// <summary>
    /// Computes a mostly negative sum, then calls GeneralMadam and the empty HerselfLobster.
    /// </summary>
    internal static void PerClash()
    {
        //Complex Code
        int rapturousFurs = 24;
        int arrangementAgape = 67;
        int milestoneConfession = 50;
        int stressBeise = 61;
        int combinedSpades = 52;
        // 61 - 24 - 50 - 24 + 67/24 (2) - 67 - 61 + 24/50 (0) - 61 = -224.
        int differentiationStarve = stressBeise - rapturousFurs - milestoneConfession - rapturousFurs + arrangementAgape / rapturousFurs - arrangementAgape - stressBeise + rapturousFurs / milestoneConfession - stressBeise;
        string pendulumCivilian = "WhateverNoise";
        //End of Complex Code

        GeneralMadam();

        HerselfLobster();
    }

    /// <summary>
    /// Computes a value and a flag, calls RiotousContinuance, branches, and calls HisClose after
    /// the branch whichever side ran.
    /// </summary>
    internal static void InsaneFriend()
    {
        //Complex Code
        int indescribablePear = 2;
        int juryOpera = 23;
        int vocalMolasses = 76;
        int chatterCertificate = 3;
        int richWebbing = 42;
        // 3 + 3 - 3 + 5776 + 2 + 42 + 76/2 (38) = 5861.
        int mainAtlas = chatterCertificate + chatterCertificate - chatterCertificate + vocalMolasses * vocalMolasses + indescribablePear + richWebbing + vocalMolasses / indescribablePear;
        int handwritingCanoodle = 290;
        // 290 < 201 is false, so the else branch calling SomethingStocking runs.
        bool azureIntuition = handwritingCanoodle < 201;
        //End of Complex Code

        RiotousContinuance();

        if (azureIntuition)
        {
            double weaknessCabdriver = 9848.0;
        }
        else
        {
            bool locoBreakdown = false;
            SomethingStocking();
        }

        HisClose();
    }

    /// <summary>
    /// Same arithmetic as SweetAgony, but ends with CoarseApproach instead of starting with
    /// HisClose.
    /// </summary>
    public static void ElementalReinforcement()
    {
        //Complex Code
        int supercilliousFeast = 39;
        int hourSeni = 50;
        int moreanoMadcap = 27;
        int virilityCorrection = 23;
        int bellinSherbet = 75;
        int exiteurHarmless = 9;
        int luxuryOarsman = 65;
        int domnFacility = 42;
        // 27 + 75 + 75 - 50 = 127, as in SweetAgony.
        int extravagantDentist = moreanoMadcap + bellinSherbet + bellinSherbet - hourSeni;
        //End of Complex Code

        CoarseApproach();
    }

    /// <summary>
    /// Only local arithmetic and a branch between two assignments; no calls.
    /// </summary>
    public static void MyselfLumpsum()
    {
        //Complex Code
        int hoursBurnished = 73;
        int wielderMale = 25;
        int hazardousHippocrates = 82;
        // The three 82 terms at each end net to 82, so the result is 82 + 1825 + 82 = 1989.
        int deserveChlorate = hazardousHippocrates + hazardousHippocrates - hazardousHippocrates + wielderMale * hoursBurnished + hazardousHippocrates + hazardousHippocrates - hazardousHippocrates;
        int deadlineFoolscap = 810;
        // 810 < 742 is false, so the string assignment runs.
        if (deadlineFoolscap < 742)
        {
            int definiteStation = 9957;
        }
        else
        {
            string villageMoxie = "MyGown";
        }
        //End of Complex Code
    }

    /// <summary>
    /// Computes a small sum and then calls AnyoneCase.
    /// </summary>
    internal static void BeneficialTrust()
    {
        //Complex Code
        int brotherhoodFilly = 49;
        int postmanNess = 70;
        int mapTranquilli = 25;
        int vintBendable = 28;
        // 25 - 49 + 25 + 49/70 (0) = 1.
        int masqueradeSuccession = mapTranquilli - brotherhoodFilly + mapTranquilli + brotherhoodFilly / postmanNess;
        bool christmasDharma = false;
        //End of Complex Code

        AnyoneCase();
    }

    /// <summary>
    /// Derives a flag, calls CoarseApproach, then branches; SomethingStocking is reached only on
    /// the else side.
    /// </summary>
    internal static void ReluctantBasis()
    {
        //Complex Code
        int accurateDillier = 627;
        // 627 < 548 is false, so the else branch runs.
        bool stockyGraphic = accurateDillier < 548;
        //End of Complex Code

        CoarseApproach();

        if (stockyGraphic)
        {
            string califMexico = "NobodyFrustration";
        }
        else
        {
            int evilGuzzler = 8056;
            SomethingStocking();
        }
    }

    /// <summary>
    /// Calls the empty HerselfLobster twice.
    /// </summary>
    internal static void WhoseEloquence()
    {
        HerselfLobster();
        HerselfLobster();
    }

    /// <summary>
    /// Calls IntoClarification between deriving the flag and branching on it.
    /// </summary>
    public static void UntilPit()
    {
        //Complex Code
        int adventurousBenign = 354;
        // 354 < 263 is false, so the else branch with SomethingStocking is taken.
        bool plausibleConscience = adventurousBenign < 263;
        //End of Complex Code

        IntoClarification();

        if (plausibleConscience)
        {
            bool venomyUndercut = true;
        }
        else
        {
            string octopusFragrance = "TheyParking";

            SomethingStocking();
        }
    }

    /// <summary>
    /// Calls four leaf helpers in a row; none depends on another's result.
    /// </summary>
    public static void ReStyle()
    {
        AnyoneCase();
        ForwardHold();

        CoarseApproach();

        IntoClarification();
    }

    /// <summary>
    /// Sets two locals and calls HisClose.
    /// </summary>
    internal static void VersusReputation()
    {
        //Complex Code
        bool vulnerabilitySimulate = false;
        int barbequeKasha = 7414;
        //End of Complex Code

        HisClose();
    }

    /// <summary>
    /// The only call, GeneralMadam, sits in the else branch.
    /// </summary>
    internal static void NecessaryNose()
    {
        //Complex Code
        int excerptAmiable = 40;
        // 40 is not negative, so the else branch and its GeneralMadam call run.
        if (excerptAmiable < 0)
        {
            string cutieElectronic = "BesideEnvy";
        }
        else
        {
            int enchantingAdrenalin = 6544;

            GeneralMadam();
        }
        //End of Complex Code
    }

    /// <summary>
    /// Sets a local string and calls the empty HerselfLobster.
    /// </summary>
    public static void OutdoorWednesday()
    {
        //Complex Code
        string moralStingy = "UponBazaar";
        //End of Complex Code

        HerselfLobster();
    }

    /// <summary>
    /// Calls IntoClarification, derives a flag, calls HerselfLobster, then branches; CoarseApproach
    /// is reached only via else.
    /// </summary>
    internal static void WhoeverBallooning()
    {
        IntoClarification();

        //Complex Code
        int coagulationCabin = 692;
        // 692 < 654 is false, so the else branch below runs.
        bool whoevermakeCoax = coagulationCabin < 654;
        //End of Complex Code

        HerselfLobster();

        if (whoevermakeCoax)
        {
            double velocityAttorney = 338.0;
        }
        else
        {
            bool frequencyFlimsy = true;
            CoarseApproach();
        }
    }

    /// <summary>
    /// Branches between SomethingStocking and AnyoneCase, which both run regardless of the flag.
    /// </summary>
    internal static void HimBaby()
    {
        //Complex Code
        int cheddarIguana = 256;
        // 256 < 169 is false, so HerselfLobster in the else branch is called.
        bool lairPavement = cheddarIguana < 169;
        //End of Complex Code

        SomethingStocking();

        if (lairPavement)
        {
            bool visiblyCull = true;
        }
        else
        {
            double upgradedRadiation = 4900.0;

            HerselfLobster();
        }

        AnyoneCase();
    }

    /// <summary>
    /// Forwards straight to ForwardHold.
    /// </summary>
    public static void UnlessLoss()
    {
        ForwardHold();
    }

    /// <summary>
    /// Calls HerselfLobster and then sets two locals.
    /// </summary>
    internal static void LestHappiness()
    {
        HerselfLobster();

        //Complex Code
        bool eleganceCivic = true;
        int stiffElements = 225;
        //End of Complex Code
    }

    /// <summary>
    /// Makes no calls; 672 &lt; 634 is false, so the string is the value assigned.
    /// </summary>
    internal static void AtomicPoverty()
    {
        //Complex Code
        int snoonCubicle = 672;
        if (snoonCubicle < 634)
        {
            bool stamen = true;
        }
        else
        {
            string gist = "ViaDose";
        }
        //End of Complex Code
    }

    /// <summary>
    /// 17 is not negative, so the else branch and its HerselfLobster call run.
    /// </summary>
    public static void DrasticMilestone()
    {
        //Complex Code
        int rackPhilosopher = 17;
        if (rackPhilosopher < 0)
        {
            bool insteadPunctual = false;
        }
        else
        {
            int bloodyJannette = 3539;

            HerselfLobster();
        }
        //End of Complex Code
    }

    /// <summary>
    /// Calls CoarseApproach and then BetweenFreedom.
    /// </summary>
    internal static void TowardBreed()
    {
        CoarseApproach();
        BetweenFreedom();
    }

    /// <summary>
    /// Calls HerselfLobster, computes two values and a flag, calls NumerousKindergarten, then
    /// branches.
    /// </summary>
    public static void ThemselvesFission()
    {
        HerselfLobster();

        //Complex Code
        int homerilyOrangery = 18;
        int didyStuffing = 62;
        int tabooOffensive = 95;
        // 95 + 95 - 62 + 18/62 (0) + 95/62 (1) = 129.
        int nationalSmell = tabooOffensive + tabooOffensive - didyStuffing + homerilyOrangery / didyStuffing + tabooOffensive / didyStuffing;
        int truistOverestimation = 73;
        int rightfulGeologist = 26;
        int helicopteretXylophone = 25;
        // 25 - 73 - 26 - 25 = -99.
        int pilatesYcleptomaniacupboard = helicopteretXylophone - truistOverestimation - rightfulGeologist - helicopteretXylophone;
        int pinkertonNadir = 677;
        // 677 < 593 is false, so the else branch calling ForwardHold runs.
        bool tonsilanceRumhopecoke = pinkertonNadir < 593;
        //End of Complex Code

        NumerousKindergarten();

        if (tonsilanceRumhopecoke)
        {
            bool inspirationHalibut = true;
        }
        else
        {
            string intriguingBotanyapartheid = "SimilarCubism";

            ForwardHold();
        }
    }

    /// <summary>
    /// Calls HisClose, then IntoClarification twice, computes a value, and finishes with
    /// GeneralMadam.
    /// </summary>
    public static void FavorableTulip()
    {
        HisClose();
        IntoClarification();

        IntoClarification();

        //Complex Code
        int tympaniumVariable = 25;
        int currantchoiVariable = 89;
        int kennelclubAdvocat = 82;
        int tetchyDisneyland = 76;
        // 25 - 89 + 76 + 82/82 (1) + 25 = 38.
        int psoriasisPrivilege = tympaniumVariable - currantchoiVariable + tetchyDisneyland + kennelclubAdvocat / kennelclubAdvocat + tympaniumVariable;
        //End of Complex Code

        GeneralMadam();
    }

    /// <summary>
    /// RiotousContinuance is called only from the else branch.
    /// </summary>
    public static void ThoseWool()
    {
        //Complex Code
        int sweatbandCollation = 95;
        int counterpartVariable = 65;
        int debtorHistorical = 28;
        // 95 - 28 + 95 + 95 + 65 + 65/95 (0) - 65 + 28 + 6175 = 6460.
        int pizzazzVariable = sweatbandCollation - debtorHistorical + sweatbandCollation + sweatbandCollation + counterpartVariable + counterpartVariable / sweatbandCollation - counterpartVariable + debtorHistorical + sweatbandCollation * counterpartVariable;
        int startlingresponseRCA = 328;
        // 328 < 264 is false, so the else branch runs.
        if (startlingresponseRCA < 264)
        {
            double recognizeMarshmallowhunt = 3149.0;
        }
        else
        {
            int passiondriverOutsider = 9654;

            RiotousContinuance();
        }
        //End of Complex Code
    }

    /// <summary>
    /// Only local arithmetic; makes no calls.
    /// </summary>
    public static void SternNecklace()
    {
        //Complex Code
        int fundamentalTalented = 30;
        int pisayScrape = 52;
        int vengefulJoannal = 67;
        // With truncation, every 30/52 term is 0 and 67/52 is 1: 149 + 1560 + 1 + 104 + 3484 + 30
        // = 5328.
        int stimulatingBarbequeclutter = vengefulJoannal + fundamentalTalented + pisayScrape + fundamentalTalented / pisayScrape + fundamentalTalented * pisayScrape + vengefulJoannal / pisayScrape + pisayScrape + pisayScrape + fundamentalTalented / pisayScrape + pisayScrape * vengefulJoannal + fundamentalTalented / pisayScrape + fundamentalTalented;
        //End of Complex Code
    }

    /// <summary>
    /// Computes a value and picks a branch from constants; makes no calls.
    /// </summary>
    internal static void StrongPicnic()
    {
        //Complex Code
        int triceReference = 61;
        int apiecerupreeEek = 3;
        int crispyField = 23;
        int ladyFamosity = 23;
        // 61 - 61 + 23 + 61 - 3 + 1403 = 1484.
        int miniscirclestellationVariable = triceReference - triceReference + crispyField + triceReference - apiecerupreeEek + ladyFamosity * triceReference;
        int traditionCertainly = 321;
        // 321 < 231 is false, so 2072.0 is assigned.
        if (traditionCertainly < 231)
        {
            bool renewalVariable = true;
        }
        else
        {
            double vigorTemperature = 2072.0;
        }
        //End of Complex Code
    }

    /// <summary>
    /// Calls ForwardHold and then HerselfLobster.
    /// </summary>
    public static void PlusEmergency()
    {
        ForwardHold();

        HerselfLobster();
    }

    /// <summary>
    /// Calls ForwardHold and then sets locals.
    /// </summary>
    public static void SteadySphere()
    {
        ForwardHold();

        //Complex Code
        bool cavitationOxen = false;
        int slimyLifespan = 50;
        int forecourtInpublic = 56;
        int throatinessCow = 84;
        int backyardSuspect = 74;
        // 56 - 56 - 56 + 50 = -6.
        int publicanBanana = forecourtInpublic - forecourtInpublic - forecourtInpublic + slimyLifespan;
        int pullerBeverage = 2645;
        //End of Complex Code
    }

    /// <summary>
    /// Calls UnpaidEmployer, sets one local, then calls ForwardHold.
    /// </summary>
    public static void DuringAcrobat()
    {
        UnpaidEmployer();

        //Complex Code
        double decentWorth = 4957.0;
        //End of Complex Code

        ForwardHold();
    }

    /// <summary>
    /// Forwards straight to IntoClarification.
    /// </summary>
    internal static void ThemHonesty()
    {
        IntoClarification();
    }

    /// <summary>
    /// Makes no calls; 758 &lt; 682 is false, so the string is assigned.
    /// </summary>
    internal static void SheGang()
    {
        //Complex Code
        int sexesMinimize = 6095;
        int modePeewee = 957;
        int ranInspector = 758;
        if (ranInspector < 682)
        {
            double continuitysailVariable = 9540.0;
        }
        else
        {
            string dreamlikeCraftsman = "BehindKidnaper";
        }
        //End of Complex Code
    }

    /// <summary>
    /// Calls UnpaidEmployer, BetweenFreedom and UnpaidEmployer again, then computes a sum.
    /// </summary>
    internal static void AlongManual()
    {
        UnpaidEmployer();
        BetweenFreedom();
        UnpaidEmployer();

        //Complex Code
        int arroyoThatcher = 47;
        int socksVictoryroll = 25;
        int fantasizeHaven = 69;
        int locklearBuyin = 66;
        // 69 + 25 + 66 + 47 + 66/47 (1) + 69 + 1650 = 1927.
        int lipInforms = fantasizeHaven + socksVictoryroll + locklearBuyin + arroyoThatcher + locklearBuyin / arroyoThatcher + fantasizeHaven + socksVictoryroll * locklearBuyin;
        //End of Complex Code
    }

    /// <summary>
    /// Same constants as WhoeverBallooning but with no calls; 692 &lt; 654 is false, so the bool is
    /// assigned.
    /// </summary>
    internal static void WhoeverNight()
    {
        //Complex Code
        int coagulationCabin = 692;
        if (coagulationCabin < 654)
        {
            double velocityAttorney = 338.0;
        }
        else
        {
            bool frequencyFlimsy = true;
        }
        //End of Complex Code
    }

    /// <summary>
    /// Calls three helpers in a row, the middle one empty.
    /// </summary>
    public static void BraveSolvency()
    {
        CoarseApproach();

        RiotousContinuance();

        UnpaidEmployer();
    }

    /// <summary>
    /// Empty body; calling it has no effect.
    /// </summary>
    internal static void IntoHill()
    {
    }

    /// <summary>
    /// IntoClarification is reached only through the else branch.
    /// </summary>
    internal static void ViaDream()
    {
        //Complex Code
        int defortwithRegent = 66;
        int regrettingFrancium = 49;
        int pooPappy = 52;
        int appealingBuddhism = 97;
        int planettheReflect = 14;
        // 14 + 49 + 52 - 49 + 52 + 924 + 52 - 14 = 1080.
        int orthodonticRowboat = planettheReflect + regrettingFrancium + pooPappy - regrettingFrancium + pooPappy + defortwithRegent * planettheReflect + pooPappy - planettheReflect;
        int ladyBrackish = 388;
        // 388 < 318 is false, so the else branch runs.
        if (ladyBrackish < 318)
        {
            bool prowesstraditionalTulip = false;
        }
        else
        {
            bool castromailmanPerturb = true;

            IntoClarification();
        }
        //End of Complex Code
    }

    /// <summary>
    /// Only local arithmetic and a branch; no calls.
    /// </summary>
    public static void AnyoneDustbin()
    {
        //Complex Code
        int meetingOptimize = 18;
        int purchasenervousAsthma = 61;
        int theorySpoiled = 81;
        int whomFalange = 60;
        // 61 - 61 - 18 - 61 + 18 - 61 + 1458 = 1336.
        int surveysoundPenetration = purchasenervousAsthma - purchasenervousAsthma - meetingOptimize - purchasenervousAsthma + meetingOptimize - purchasenervousAsthma + theorySpoiled * meetingOptimize;
        int latchingLavaburst = 441;
        if (latchingLavaburst < 376)
        {
            bool progressing = true;
        }
        else
        {
            string theme = "SwedishSpaceshuttle";
        }
        //End of Complex Code
    }

    /// <summary>
    /// Computes two values, then calls NumerousKindergarten and ForwardHold.
    /// </summary>
    public static void AmbitiousBoldness()
    {
        //Complex Code
        int withinFrom = 94;
        int whomCall = 17;
        // 17 + 17 - 94 + 94/17 (5) + 17/17 (1) = -54.
        int simHerbalist = whomCall + whomCall - withinFrom + withinFrom / whomCall + whomCall / whomCall;
        int labAlso = 29;
        int dislikingLoch = 43;
        int handsomestEnroll = 7;
        int successorBhagwan = 30;
        int unfoundedDsm = 83;
        // 7 - 43 + 43 + 43 + 43 + 29/43 (0) = 93.
        int marketingFlutter = handsomestEnroll - dislikingLoch + dislikingLoch + dislikingLoch + dislikingLoch + labAlso / dislikingLoch;
        //End of Complex Code

        NumerousKindergarten();

        ForwardHold();
    }

    /// <summary>
    /// Sets a local string and calls ForwardHold.
    /// </summary>
    internal static void PureObserver()
    {
        //Complex Code
        string hospitalityOron = "UponBazaar";
        //End of Complex Code

        ForwardHold();
    }

    /// <summary>
    /// Calls BetweenFreedom, computes locals, calls HisClose, then branches; UnpaidEmployer runs
    /// only from else.
    /// </summary>
    public static void CapitalintensiveEvaluation()
    {
        BetweenFreedom();

        //Complex Code
        int pretensionsoliloquyClarinet = 90;
        int confidenceVest = 54;
        // 90 + 54 + 90 + 2916 = 3150.
        int constableYrs = pretensionsoliloquyClarinet + confidenceVest + pretensionsoliloquyClarinet + confidenceVest * confidenceVest;
        int lemurInterplanetary = 1971;
        string opinionsForeman = "NonePronunciation";
        int vedlittleMignon = 378;
        // 378 < 315 is false, so the else branch is taken.
        bool luxuryoperatorInspiration = vedlittleMignon < 315;
        //End of Complex Code

        HisClose();

        if (luxuryoperatorInspiration)
        {
            int existentialismGeometry = 6334;
        }
        else
        {
            double simmerCatastrophe = 5431.0;

            UnpaidEmployer();
        }
    }

    /// <summary>
    /// BetweenFreedom runs before the branch; neither branch makes a call.
    /// </summary>
    public static void WhomMess()
    {
        //Complex Code
        int reconciliationShirt = 134;
        // 134 < 74 is false, so the string branch runs.
        bool whooshTemperament = reconciliationShirt < 74;
        //End of Complex Code

        BetweenFreedom();

        if (whooshTemperament)
        {
            double lemonadeReluctance = 464.0;
        }
        else
        {
            string glitterYoung = "OnSeed";
        }
    }

    /// <summary>
    /// Empty body; calling it has no effect.
    /// </summary>
    public static void AsKilometer()
    {
    }

    /// <summary>
    /// Calls CoarseApproach between deriving the flag and branching; 692 &lt; 654 is false, so the
    /// else branch runs.
    /// </summary>
    public static void UponUncertainty()
    {
        //Complex Code
        int coverletVariable = 692;
        bool opticalAce = coverletVariable < 654;
        //End of Complex Code

        CoarseApproach();

        if (opticalAce)
        {
            double debatableDrenched = 338.0;
        }
        else
        {
            bool pandaPeddle = true;
        }
    }

    /// <summary>
    /// Forwards straight to the empty HerselfLobster.
    /// </summary>
    public static void LearnedBuddhism()
    {
        HerselfLobster();
    }

    /// <summary>
    /// Makes no calls; 354 &lt; 263 is false, so the string is assigned.
    /// </summary>
    internal static void FractionalStrategy()
    {
        //Complex Code
        int patheticPerseverance = 354;
        if (patheticPerseverance < 263)
        {
            bool theoremGlue = true;
        }
        else
        {
            string healthProgressVariable = "TheyParking";
        }
        //End of Complex Code
    }

    /// <summary>
    /// Makes no calls; 40 is not negative, so 6544 is assigned.
    /// </summary>
    internal static void TowardReception()
    {
        //Complex Code
        int unwonWing = 40;
        if (unwonWing < 0)
        {
            string hazardousDevite = "BesideEnvy";
        }
        else
        {
            int availableKeeper = 6544;
        }
        //End of Complex Code
    }

    /// <summary>
    /// Calls three helpers in a row; the last one is empty.
    /// </summary>
    internal static void EvidentElegance()
    {
        CoarseApproach();

        NumerousKindergarten();

        HerselfLobster();
    }

    /// <summary>
    /// Calls RiotousContinuance, computes a value, then calls BetweenFreedom twice.
    /// </summary>
    internal static void ExSmuggling()
    {
        RiotousContinuance();

        //Complex Code
        int amicableCurriculumVitae = 94;
        int marriedMercantilism = 89;
        int deeplyPercentage = 76;
        int approvedUntruths = 92;
        int relativeWildlife = 97;
        // 92 - 97 - 92 + 7372 = 7275.
        int officeNewsgroup = approvedUntruths - relativeWildlife - approvedUntruths + relativeWildlife * deeplyPercentage;
        //End of Complex Code

        BetweenFreedom();

        BetweenFreedom();
    }

    /// <summary>
    /// Calls CoarseApproach, sets locals, then calls UnpaidEmployer and BetweenFreedom.
    /// </summary>
    public static void UsOverload()
    {
        CoarseApproach();

        //Complex Code
        int pioneerCodpiece = 86;
        int revengeVariable = 99;
        int asgardClaim = 57;
        int blahBled = 15;
        int walletCoca = 49;
        // 15 - 49 - 99 = -133, the same as in EveryoneRein.
        int noncomplianceDominate = blahBled - walletCoca - revengeVariable;
        bool newAutomation = true;
        double sprinkleBraids = 5110.0;
        double advicepigeonholeGreek = 8213.0;
        double vynylCynic = 4764.0;
        //End of Complex Code

        UnpaidEmployer();

        BetweenFreedom();
    }

    /// <summary>
    /// Calls RiotousContinuance and then computes locals.
    /// </summary>
    public static void AsOwner()
    {
        RiotousContinuance();

        //Complex Code
        int treesSightseer = 38;
        int catholicTournament = 12;
        int herslefStowaway = 16;
        int kazakhstanSenate = 95;
        int organicsConnectivity = 86;
        // 16 + 86 + 38 - 12 - 16 + 38 + 95 + 95/86 (1) = 246.
        int perfectfamilyOrganist = herslefStowaway + organicsConnectivity + treesSightseer - catholicTournament - herslefStowaway + treesSightseer + kazakhstanSenate + kazakhstanSenate / organicsConnectivity;
        bool variedlyConflict = true;
        //End of Complex Code
    }

    /// <summary>
    /// Computes the same 1927 as AlongManual, then calls ForwardHold and GeneralMadam.
    /// </summary>
    internal static void RustyRivalry()
    {
        //Complex Code
        int dissatisfyVadose = 47;
        int cottonMisogamist = 25;
        int tenderlyDescendant = 69;
        int coporosevardonIndegent = 66;
        int humphryLease = tenderlyDescendant + cottonMisogamist + coporosevardonIndegent + dissatisfyVadose + coporosevardonIndegent / dissatisfyVadose + tenderlyDescendant + cottonMisogamist * coporosevardonIndegent;
        //End of Complex Code

        ForwardHold();

        GeneralMadam();
    }

    /// <summary>
    /// Calls RiotousContinuance, then computes the same 1927 sum under other names.
    /// </summary>
    internal static void OwnComparison()
    {
        RiotousContinuance();

        //Complex Code
        int romanianPigsty = 47;
        int ingenuousInside = 25;
        int dualitySocialite = 69;
        int clauseHawker = 66;
        int sinfulMegalomaniacs = dualitySocialite + ingenuousInside + clauseHawker + romanianPigsty + clauseHawker / romanianPigsty + dualitySocialite + ingenuousInside * clauseHawker;
        //End of Complex Code
    }

    /// <summary>
    /// HerselfLobster runs before the branch test, so it is called whichever side is taken.
    /// </summary>
    internal static void HimParachute()
    {
        //Complex Code
        int numerationCalypso = 516;
        // 516 < 482 is false, so the else branch runs.
        bool hymnApostle = numerationCalypso < 482;
        HerselfLobster();
        if (hymnApostle)
        {
            int schuppenAllergic = 1759;
        }
        else
        {
            double dynastycostumeChartreuse = 7627.0;
        }
        //End of Complex Code
    }

    /// <summary>
    /// Calls HisClose between the computation and the branch; HerselfLobster runs only from else.
    /// </summary>
    internal static void ThroughoutMagistrate()
    {
        //Complex Code
        int parliamentTextto = 78;
        int primaryGoddess = 10;
        int heartwarmingRollcall = 95;
        // 78 + 10 + 78 + 95/78 (1) + 95 + 95 = 357.
        int pantanalDisasterous = parliamentTextto + primaryGoddess + parliamentTextto + heartwarmingRollcall / parliamentTextto + heartwarmingRollcall + heartwarmingRollcall;
        int lotusBrightsidewatchful = 270;
        // 270 < 173 is false, so the else branch runs.
        bool generalizationStasis = lotusBrightsidewatchful < 173;
        //End of Complex Code

        HisClose();

        if (generalizationStasis)
        {
            string permissiblePanama = "WhoseComedian";
        }
        else
        {
            double splitNumb = 6522.0;

            HerselfLobster();
        }
    }

    /// <summary>
    /// Calls HerselfLobster and then computes locals.
    /// </summary>
    internal static void FierceOrange()
    {
        HerselfLobster();

        //Complex Code
        int nomLeader = 5963;
        int ninaJunior = 63;
        int industryPosi = 13;
        // 13 + 13 + 63 + 3969 + 3969 + 63 + 13/63 (0) = 8090.
        int occurProvoke = industryPosi + industryPosi + ninaJunior + ninaJunior * ninaJunior + ninaJunior * ninaJunior + ninaJunior + industryPosi / ninaJunior;
        int hateDocumentation = 3261;
        //End of Complex Code
    }

    /// <summary>
    /// Computes the same -54 and 93 as AmbitiousBoldness, then calls GeneralMadam.
    /// </summary>
    public static void AlongAdjective()
    {
        //Complex Code
        int realWhereas = 94;
        int premierPsi = 17;
        int featObservation = premierPsi + premierPsi - realWhereas + realWhereas / premierPsi + premierPsi / premierPsi;
        int swingClickclick = 29;
        int utopiapopulariseddenture = 43;
        int tussleNiagara = 7;
        int celebrateAgriculture = 30;
        int fellatirightafternoonHotcake = 83;
        int bacterialJudo = tussleNiagara - utopiapopulariseddenture + utopiapopulariseddenture + utopiapopulariseddenture + utopiapopulariseddenture + swingClickclick / utopiapopulariseddenture;
        //End of Complex Code

        GeneralMadam();
    }

    /// <summary>
    /// CoarseApproach is called only from the else branch.
    /// </summary>
    public static void RevolutionaryNuisance()
    {
        //Complex Code
        int withstandHand = 78;
        int sashesInvisible = 94;
        int busterImmersed = 84;
        // 84 - 78 - 84 + 6552 = 6474.
        int bountygrandchildShrank = busterImmersed - withstandHand - busterImmersed + busterImmersed * withstandHand;
        int unpaidlyCrayon = 6;
        int dumpUsurp = 67;
        int penetrateDirect = 37;
        int brobdingnagianAutomate = 55;
        // 55 - 37 - 67 + 37 + 67/55 (1) - 37 = -48.
        int certifiedAmorous = brobdingnagianAutomate - penetrateDirect - dumpUsurp + penetrateDirect + dumpUsurp / brobdingnagianAutomate - penetrateDirect;
        int involvementLiberty = 464;
        // 464 < 365 is false, so the else branch runs.
        if (involvementLiberty < 365)
        {
            int adventurerDescend = 8603;
        }
        else
        {
            double drugOcean = 2166.0;

            CoarseApproach();
        }
        //End of Complex Code
    }

    /// <summary>
    /// Calls AnyoneCase, then sets two locals.
    /// </summary>
    public static void WithTrade()
    {
        AnyoneCase();

        //Complex Code
        bool tellinghamFame = true;
        int protozoaAmnesia = 225;
        //End of Complex Code
    }

    /// <summary>
    /// Calls CoarseApproach twice, with RiotousContinuance and a local assignment between them,
    /// then calls GeneralMadam.
    /// </summary>
    public static void HisAstronomy()
    {
        CoarseApproach();

        RiotousContinuance();

        double priorityRaton = 5774.0;

        CoarseApproach();

        GeneralMadam();
    }

    /// <summary>
    /// Calls three helpers, then sets a local string.
    /// </summary>
    public static void StirringHymn()
    {
        AnyoneCase();

        RiotousContinuance();

        BetweenFreedom();

        //Complex Code
        string grandchildsurgicalWedding = "HimLumpsum";
        //End of Complex Code
    }

    /// <summary>
    /// NumerousKindergarten runs only from the else branch; 672 &lt; 634 is false, so it is called.
    /// </summary>
    internal static void WearyLeftover()
    {
        //Complex Code
        int snoonCubicle = 672;
        if (snoonCubicle < 634)
        {
            bool stamen = true;
        }
        else
        {
            string gist = "ViaDose";

            NumerousKindergarten();
        }
        //End of Complex Code
    }

    /// <summary>
    /// Calls CoarseApproach before and after setting a local.
    /// </summary>
    internal static void WhoseFavor()
    {
        CoarseApproach();

        //Complex Code
        double terminalAgitator = 8712.0;
        //End of Complex Code

        CoarseApproach();
    }

    /// <summary>
    /// Calls NumerousKindergarten, HerselfLobster and AnyoneCase in turn.
    /// </summary>
    public static void ProficientMask()
    {
        NumerousKindergarten();

        HerselfLobster();

        AnyoneCase();
    }

    /// <summary>
    /// Calls ForwardHold, GeneralMadam and IntoClarification in turn.
    /// </summary>
    public static void HumbleOmen()
    {
        ForwardHold();

        GeneralMadam();

        IntoClarification();
    }

    /// <summary>
    /// Inline copy of the IntoClarification body; no calls.
    /// </summary>
    public static void MarvellousClinic()
    {
        //Complex Code
        int istnationDiceVariable = 47;
        int bushelMouth = 97;
        int tidyMail = 25;
        int juicyRomania = 9;
        int understandingKenny = 68;
        int principleErich = 21;
        // Works out to 682, as in HeTribe.
        int reachDoldrums = istnationDiceVariable - principleErich + juicyRomania + tidyMail + juicyRomania * understandingKenny + bushelMouth / juicyRomania + principleErich / istnationDiceVariable;
        int vectorRequirement = 398;
        if (vectorRequirement < 334)
        {
            int weaknessBias = 8362;
        }
        else
        {
            int expectantIndia = 6568;
        }
        //End of Complex Code
    }

    /// <summary>
    /// Sets one local; no calls.
    /// </summary>
    internal static void WhoseManifesto()
    {
        //Complex Code
        double spousalCheckbook = 4957.0;
        //End of Complex Code
    }

    /// <summary>
    /// Calls the empty RiotousContinuance before and after computing a value.
    /// </summary>
    public static void ItselfContrast()
    {
        RiotousContinuance();

        //Complex Code
        int hinduismGoitrogenic = 25;
        int oesophagusMalarkey = 74;
        int panarchyFalconer = 73;
        int borrowedKensington = 29;
        int sceneryJewellery = 28;
        int racismCleanliness = 37;
        int operationGaseous = 27;
        // 74 + 25 + 73 + 27 + 999 + 1998 = 3196.
        int memBundt = oesophagusMalarkey + hinduismGoitrogenic + panarchyFalconer + operationGaseous + operationGaseous * racismCleanliness + operationGaseous * oesophagusMalarkey;
        //End of Complex Code

        RiotousContinuance();
    }

    /// <summary>
    /// Calls three helpers in a row; the last one is empty.
    /// </summary>
    internal static void TactfulWallet()
    {
        NumerousKindergarten();

        HisClose();

        SomethingStocking();
    }

    /// <summary>
    /// Empty body; calling it has no effect.
    /// </summary>
    internal static void ItselfMagazine()
    {
    }

    /// <summary>
    /// Forwards straight to GeneralMadam.
    /// </summary>
    internal static void CaptiveStrait()
    {
        GeneralMadam();
    }

    /// <summary>
    /// Calls HerselfLobster, then sets a local string.
    /// </summary>
    internal static void VersusComedy()
    {
        HerselfLobster();

        //Complex Code
        string braggingPernicious = "ItsBeloved";
        //End of Complex Code
    }

    /// <summary>
    /// Calls HisClose and UnpaidEmployer, computes the same 12102 as RegardingChip, then calls
    /// AnyoneCase and HerselfLobster.
    /// </summary>
    internal static void HardyCafeteria()
    {
        HisClose();

        UnpaidEmployer();

        //Complex Code
        int splitQuantity = 54;
        int drowsyOpposite = 66;
        int heavyMexico = 70;
        int humorBreakfast = splitQuantity - heavyMexico - drowsyOpposite - heavyMexico + splitQuantity * drowsyOpposite + heavyMexico * splitQuantity + drowsyOpposite + drowsyOpposite / drowsyOpposite + heavyMexico * heavyMexico + drowsyOpposite + heavyMexico / splitQuantity - splitQuantity + splitQuantity / heavyMexico - heavyMexico;
        //End of Complex Code

        AnyoneCase();

        HerselfLobster();
    }

    /// <summary>
    /// Calls IntoClarification, SomethingStocking and AnyoneCase in turn.
    /// </summary>
    public static void HopelessCrystal()
    {
        IntoClarification();

        SomethingStocking();

        AnyoneCase();
    }

    /// <summary>
    /// Derives a flag, calls CoarseApproach, then branches; SomethingStocking is reached only via
    /// else.
    /// </summary>
    internal static void WithinLight()
    {
        //Complex Code
        string subculturecookieRelacion = "UnexpectedTragedy";
        int skydiveVariable = 653;
        // 653 < 642 is false, so the else branch runs.
        bool repulsiveElectiveVariable = skydiveVariable < 642;
        //End of Complex Code

        CoarseApproach();

        if (repulsiveElectiveVariable)
        {
            int foreclosureTruce = 6397;
        }
        else
        {
            string superorganism = "WhicheverPeace";

            SomethingStocking();
        }
    }

    /// <summary>
    /// Calls UnpaidEmployer, and calls it again from the else branch after HerselfLobster.
    /// </summary>
    internal static void RegardingSelection()
    {
        UnpaidEmployer();

        //Complex Code
        int numerationCalypso = 516;
        // 516 < 482 is false, so the else branch and its second UnpaidEmployer call run.
        bool hymnApostle = numerationCalypso < 482;
        HerselfLobster();
        if (hymnApostle)
        {
            int schuppenAllergic = 1759;
        }
        else
        {
            double dynastycostumeChartreuse = 7627.0;

            UnpaidEmployer();
        }
        //End of Complex Code
    }

    /// <summary>
    /// Sets one local string; no calls.
    /// </summary>
    internal static void IncompleteTranslation()
    {
        //Complex Code
        string surroundingBattle = "CrispChest";
        //End of Complex Code
    }

    /// <summary>
    /// Computes three sums and a flag, calls RiotousContinuance, then branches with no further
    /// calls.
    /// </summary>
    internal static void IrrevocableBroadcasting()
    {
        //Complex Code
        int colonyFlocks = 80;
        int aromaticSufferVariable = 33;
        int willOpaque = 87;
        // 87 + 33 + 87 + 33 + 80 + 80/80 (1) = 321.
        int simpleCelsius = willOpaque + aromaticSufferVariable + willOpaque + aromaticSufferVariable + colonyFlocks + colonyFlocks / colonyFlocks;
        bool temperamentalPatty = true;
        int disembodiedElectrolyte = 23;
        int vestryDerogatory = 50;
        int howardLatch = 17;
        // 17 - 50 - 50 + 50 - 50 = -83.
        int customerService = howardLatch - vestryDerogatory - vestryDerogatory + vestryDerogatory - vestryDerogatory;
        int insensitiveChlammydia = 74;
        int adolescenceStaccato = 99;
        int savingsSunburned = 99;
        int introductionCocoa = 56;
        int noplasticUbik = 69;
        // 99 - 74 - 99 + 5476 + 6831 + 6831 + 99 = 19163.
        int carsonSayanora = adolescenceStaccato - insensitiveChlammydia - adolescenceStaccato + insensitiveChlammydia * insensitiveChlammydia + noplasticUbik * adolescenceStaccato + noplasticUbik * savingsSunburned + savingsSunburned;
        int photosynthesisDriveway = 194;
        // 194 < 113 is false, so the double branch runs.
        bool contactMicroclimate = photosynthesisDriveway < 113;
        //End of Complex Code

        RiotousContinuance();

        if (contactMicroclimate)
        {
            int mergerVariable = 883;
        }
        else
        {
            double bookerReminder = 6012.0;
        }
    }

    /// <summary>
    /// Calls HerselfLobster, sets a local, then calls GeneralMadam.
    /// </summary>
    internal static void ReciprocalSpot()
    {
        HerselfLobster();

        //Complex Code
        bool entertainmentCracked = true;
        //End of Complex Code

        GeneralMadam();
    }

    /// <summary>
    /// Empty body; the many calls to it have no effect.
    /// </summary>
    public static void RiotousContinuance()
    {
    }

    /// <summary>
    /// Leaf helper that calls nothing else; computes one value and picks a branch.
    /// </summary>
    internal static void UnpaidEmployer()
    {
        //Complex Code
        int animateContagion = 51;
        int libramComfort = 18;
        int runoverAmaze = 77;
        // 77 + 51 + 51 - 77 - 18 = 84.
        int scollopScried = runoverAmaze + animateContagion + animateContagion - runoverAmaze - libramComfort;
        int rumbaSecurities = 23;
        // 23 is not negative, so 7951 is assigned.
        if (rumbaSecurities < 0)
        {
            double mannWychwood = 9817.0;
        }
        else
        {
            int garbageOldie = 7951;
        }
        //End of Complex Code
    }

    /// <summary>
    /// Leaf helper; computes one value and picks a branch.
    /// </summary>
    public static void NumerousKindergarten()
    {
        //Complex Code
        int sleepinessKaleidoscope = 59;
        int chargeMahalia = 28;
        int spangleHennSupine = 9;
        // 59 + 59 + 28 + 59 + 531 = 736.
        int trimFeelVariable = sleepinessKaleidoscope + sleepinessKaleidoscope + chargeMahalia + sleepinessKaleidoscope + spangleHennSupine * sleepinessKaleidoscope;
        int godDroopy = 19;
        // 19 is not negative, so the string branch runs.
        if (godDroopy < 0)
        {
            double refugeeAnorexia = 412.0;
        }
        else
        {
            string sunburntDrysalter = "ProminentDimension";
        }
        //End of Complex Code
    }

    /// <summary>
    /// Leaf helper, called from many methods and twice in a row in ExSmuggling.
    /// </summary>
    internal static void BetweenFreedom()
    {
        //Complex Code
        int mulierbraisedGrandiose = 3;
        int providentInnovative = 85;
        int satirizationVantage = 77;
        int junkfoodBuzz = 30;
        // 85 + 30 - 85 - 77 + 3/3 (1) + 255 + 90 - 30 = 269.
        int pakistanFrostbite = providentInnovative + junkfoodBuzz - providentInnovative - satirizationVantage + mulierbraisedGrandiose / mulierbraisedGrandiose + mulierbraisedGrandiose * providentInnovative + junkfoodBuzz * mulierbraisedGrandiose - junkfoodBuzz;
        int missionaryPlanetMedical = 9247;
        int nuggetAstronomerVariable = 755;
        // 755 < 692 is false, so 5129 is assigned.
        if (nuggetAstronomerVariable < 692)
        {
            int binocularBuy = 9409;
        }
        else
        {
            int northeastApologetic = 5129;
        }
        //End of Complex Code
    }

    /// <summary>
    /// Leaf helper; 851 &lt; 807 is false, so the bool branch runs.
    /// </summary>
    internal static void HisClose()
    {
        //Complex Code
        int apologyVoluminous = 851;
        if (apologyVoluminous < 807)
        {
            int humanitarianVegan = 4031;
        }
        else
        {
            bool unintenationallyShark = true;
        }
        //End of Complex Code
    }

    /// <summary>
    /// Empty body, so calls such as the pair in WhoseEloquence have no effect.
    /// </summary>
    public static void HerselfLobster()
    {
    }

    /// <summary>
    /// Leaf helper whose body matches MarvellousClinic: 682 is computed and the else branch runs.
    /// </summary>
    internal static void IntoClarification()
    {
        //Complex Code
        int istnationDiceVariable = 47;
        int bushelMouth = 97;
        int tidyMail = 25;
        int juicyRomania = 9;
        int understandingKenny = 68;
        int principleErich = 21;
        int reachDoldrums = istnationDiceVariable - principleErich + juicyRomania + tidyMail + juicyRomania * understandingKenny + bushelMouth / juicyRomania + principleErich / istnationDiceVariable;
        int vectorRequirement = 398;
        if (vectorRequirement < 334)
        {
            int weaknessBias = 8362;
        }
        else
        {
            int expectantIndia = 6568;
        }
        //End of Complex Code
    }

    /// <summary>
    /// Leaf helper; 762 &lt; 728 is false, so 8316 is assigned.
    /// </summary>
    internal static void CoarseApproach()
    {
        //Complex Code
        int hurtimagePlay = 762;
        if (hurtimagePlay < 728)
        {
            string spectrumSolid = "GoodlookingRecollection";
        }
        else
        {
            int compilationAbney = 8316;
        }
        //End of Complex Code
    }

    /// <summary>
    /// Empty body; calling it has no effect.
    /// </summary>
    public static void SomethingStocking()
    {
    }

    /// <summary>
    /// Leaf helper; 354 &lt; 263 is false, so the string branch runs.
    /// </summary>
    internal static void ForwardHold()
    {
        //Complex Code
        int adventurousBenign = 354;
        if (adventurousBenign < 263)
        {
            bool theoremGlue = true;
        }
        else
        {
            string healthProgressVariable = "TheyParking";
        }
        //End of Complex Code
    }

    /// <summary>
    /// Leaf helper; 896 &lt; 866 is false, so 1826 is assigned.
    /// </summary>
    internal static void GeneralMadam()
    {
        //Complex Code
        int tutorShoehorn = 896;
        if (tutorShoehorn < 866)
        {
            int portraituanMalcontent = 7290;
        }
        else
        {
            int albinoPant = 1826;
        }
        //End of Complex Code
    }

    /// <summary>
    /// Leaf helper with the same arithmetic as SomebodyCore, giving 3234, but without the calls.
    /// </summary>
    public static void AnyoneCase()
    {
        //Complex Code
        int absoluteViterbi = 44;
        int growingPuffin = 26;
        int exhilaratingStarve = 71;
        int libertyPostcondition = 81;
        int petIoany = growingPuffin - exhilaratingStarve + growingPuffin + exhilaratingStarve * absoluteViterbi + absoluteViterbi + libertyPostcondition + exhilaratingStarve / absoluteViterbi + libertyPostcondition / growingPuffin;
        int productiveIron = 384;
        // 384 < 308 is false, so the string branch runs.
        if (productiveIron < 308)
        {
            string roughVolcanicity = "GlobalSaturn";
        }
        else
        {
            string pillowSiamese = "MonasteryPainting";
        }
        //End of Complex Code
    }
}

/*
 * Groups parameterless static void methods on one class that declares no fields, so the methods
 * share no state and need no particular call order. Each method does one or more of three things:
 * it calls other methods of this class in a fixed sequence, it evaluates integer or double
 * expressions over literal locals, or it compares a literal against a threshold to pick one branch
 * of an if. Every operand is a literal, so each comparison has exactly one outcome and every call
 * returns to the same branch. Calls therefore flow from the outer methods down into methods that
 * call nothing further, such as DuringClerk, CentralEntrance and BrokenGlue, whose bodies are
 * empty.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Networking;

/// <summary>
/// Declares only static members and no instance state, so an instance made with new offers nothing
/// beyond what the static methods already give.
/// </summary>
public class HimselfRock
{
    /// <summary>
    /// Empty body, so a call returns at once.
    /// </summary>
    internal static void ByBookcase() { }

    /// <summary>
    /// Runs HerTypist and then DuringDescendant. Neither takes input nor writes anything outside
    /// its own locals, so the order of the two calls does not change what either computes.
    /// </summary>
    public static void FromInterview()
    {
        HerTypist();
        DuringDescendant();
    }

    internal static void ForemostImmigrant()
    {
        double UniformLease = 997;
        int FacilitySocial = 434;
        // 434 < 353 is false, so PersonnelGleam is false on every call.
        bool PersonnelGleam = FacilitySocial < 353;
        MonumentalBias();
        // Because PersonnelGleam is false, the else branch runs and EveryoneSurgeon, which is
        // empty, is called. HesitantMythology runs after the if on either path.
        if (PersonnelGleam)
        {
            bool NearSilver = false;
        }
        else
        {
            double HurricaneSocial = 4514;
            EveryoneSurgeon();
        }
        HesitantMythology();
    }

    /// <summary>
    /// Calls four methods in sequence. BrokenGlue is empty; the other three only evaluate literal
    /// arithmetic and branches inside their own bodies.
    /// </summary>
    public static void AfterUranium()
    {
        BrokenGlue();
        ItSkating();
        TheseImportation();
        AfterHardship();
    }

    internal static void HypotheticalTag()
    {
        SandyLioness();
        int RoutineMarge = 94;
        int CreatedCream = 89;
        int SixteenthPajamas = 76;
        int DelayedSweater = 92;
        int CommandingBravery = 97;
        // Multiplication binds before the additions and subtractions: 97 * 76 = 7372, then 92 - 97
        // - 92 = -97, giving 7275.
        int BoundaryBonnet = DelayedSweater - CommandingBravery - DelayedSweater + CommandingBravery * SixteenthPajamas;
        HerTypist();
        FinishedNeck();
        CentralEntrance();
    }

    public static void LeadingStanding()
    {
        int PopularityOval = 692;
        // 692 < 654 is false, so the else branch below runs and calls AfterHardship.
        bool SundayOctober = PopularityOval < 654;
        HerTypist();
        if (SundayOctober)
        {
            double UseChurch = 338;
        }
        else
        {
            bool PassengerManor = true;
            AfterHardship();
        }
    }

    public static void TowardHandbook()
    {
        CentralEntrance();
        WelcomeBuilder();
        int DestinyFragment = 94;
        int MethodologicalCola = 17;
        // Integer division truncates: 17 + 17 - 94 = -60, 94 / 17 = 5, 17 / 17 = 1, giving -54.
        // The same expression shape and operands appear in several other methods below.
        int AssistanceMirror = MethodologicalCola + MethodologicalCola - DestinyFragment + DestinyFragment / MethodologicalCola + MethodologicalCola / MethodologicalCola;
        int DraftAttractive = 29;
        int GraphDynasty = 43;
        int IndexCrack = 7;
        int HerHelmet = 30;
        int ChamberBrother = 83;
        // 29 / 43 truncates to 0, and 7 - 43 + 43 + 43 + 43 = 93, so DeskTime is 93.
        int DeskTime = IndexCrack - GraphDynasty + GraphDynasty + GraphDynasty + GraphDynasty + DraftAttractive / GraphDynasty;
        WhoIntegrity();
        TheyPantry();
    }

    public static void AnyoneResignation()
    {
        int DoctrineMaggot = 47;
        int NaivePie = 97;
        int FilmControversy = 25;
        int AnthologyEquipment = 9;
        int DressPolo = 68;
        int DemocraticOak = 21;
        // 9 * 68 = 612 and 97 / 9 = 10; 21 / 47 truncates to 0. Summing gives 47 - 21 + 9 + 25 +
        // 612 + 10 = 682.
        int BathroomBird = DoctrineMaggot - DemocraticOak + AnthologyEquipment + FilmControversy + AnthologyEquipment * DressPolo + NaivePie / AnthologyEquipment + DemocraticOak / DoctrineMaggot;
        int MistakenDive = 398;
        // 398 < 334 is false, so TenDoubt is false and the else branch, which calls TheyPantry, is
        // the one that runs.
        bool TenDoubt = MistakenDive < 334;
        OffdutyPhilosopher();
        if (TenDoubt)
        {
            int SanctionedDust = 8362;
        }
        else
        {
            int StatementThump = 6568;
            TheyPantry();
        }
        // Runs after the if on either path; the method is empty.
        EveryoneSurgeon();
    }

    /// <summary>
    /// Calls four methods in sequence; SandyLioness is empty, and the others only compute values in
    /// their own locals.
    /// </summary>
    public static void AtBottleneck()
    {
        MonumentalBias();
        OffdutyPhilosopher();
        TheyPolitics();
        SandyLioness();
    }

    /// <summary>
    /// Calls BrokenGlue (empty) and then TheyBlast; the local flag assigned afterwards is not read.
    /// </summary>
    public static void OneselfTraitor()
    {
        BrokenGlue();
        TheyBlast();
        bool DemandingMistletoe = false;
    }

    public static void ViaDeformation()
    {
        FinishedNeck();
        EveryoneSurgeon();
    }

    public static void MeVapor()
    {
        ThoseSincerity();
        int CatholicDescendant = 25;
        int CartoonMaiden = 74;
        int StyleFamily = 73;
        int TelephoneStreet = 29;
        int MicrophoneMathematics = 28;
        int FanMarket = 37;
        int AttentivePartake = 27;
        // Each product is taken first: 27 * 37 = 999 and 27 * 74 = 1998. Adding 74 + 25 + 73 + 27
        // = 199 gives 3196.
        int MatterflowBottle = CartoonMaiden + CatholicDescendant + StyleFamily + AttentivePartake + AttentivePartake * FanMarket + AttentivePartake * CartoonMaiden;
    }

    public static void PicturesqueFission()
    {
        int HoopDiscount = 94;
        int NecessaryBonnet = 17;
        // Same shape as in TowardHandbook: 34 - 94 + 5 + 1 = -54.
        int PoorRepair = NecessaryBonnet + NecessaryBonnet - HoopDiscount + HoopDiscount / NecessaryBonnet + NecessaryBonnet / NecessaryBonnet;
        int HurryPen = 29;
        int AtheisticBourgeois = 43;
        int GoldenLion = 7;
        int SharedCent = 30;
        int BoundaryValley = 83;
        // 29 / 43 is 0, leaving 7 + 43 * 2 = 93.
        int ComparableBride = GoldenLion - AtheisticBourgeois + AtheisticBourgeois + AtheisticBourgeois + AtheisticBourgeois + HurryPen / AtheisticBourgeois;
        DuringDescendant();
    }

    /// <summary>
    /// Calls AboutGravel (empty) and then FinishedNeck; the double between the two calls is never
    /// read.
    /// </summary>
    internal static void SomethingOpera()
    {
        AboutGravel();
        double InvolvedProcurement = 5774;
        FinishedNeck();
    }

    internal static void PracticableRetirement() { }


    internal static void BesidesCampus()
    {
        int ComputerAvenger = 18;
        int EquivalentInsect = 61;
        int AlongsideAbacus = 81;
        int DebrisBracelet = 60;
        // 81 * 18 = 1458 is computed first; the remaining terms reduce to 61 - 61 - 18 - 61 + 18 -
        // 61 = -122, giving 1336.
        int GoddessRosemary = EquivalentInsect - EquivalentInsect - ComputerAvenger - EquivalentInsect + ComputerAvenger - EquivalentInsect + AlongsideAbacus * ComputerAvenger;
        int CarefulTutor = 441;
        // 441 < 376 is false, so the else branch runs and calls HerTypist.
        if (CarefulTutor < 376)
        {
            bool SmallPinch = true;
        }
        else
        {
            string ConstitutionalAbdomen = "SwedishSpaceshuttle";
            HerTypist();
        }
    }

    internal static void VersusClutch() { }

    /// <summary>
    /// The string local is not passed anywhere; the method only calls EveryoneSurgeon (empty) and
    /// then WelcomeBuilder.
    /// </summary>
    public static void RomanticEyebrow()
    {
        string SpaciousUncle = "HimLumpsum";
        EveryoneSurgeon();
        WelcomeBuilder();
    }

    internal static void SomeoneMarketplace()
    {
        bool TheoreticalSpider = true;
        MonumentalBias();
    }

    /// <summary>
    /// DuringDescendant only assigns a local flag and AboutGravel is empty, so this pair of calls
    /// produces no observable change.
    /// </summary>
    public static void ViaVeil()
    {
        DuringDescendant();
        AboutGravel();
    }

    internal static void OverBattery()
    {
        int ThirdSituational = 64;
        int AddictedNickel = 88;
        int RepairingFur = 46;
        // The terms cancel pairwise except the last two subtractions of 46, so the result is -92.
        int TwentiethPaw = ThirdSituational - ThirdSituational - RepairingFur + RepairingFur - RepairingFur - RepairingFur;
        TheyBlast();
    }

    public static void WhateverPilgrimage()
    {
        int TeenageSweater = 896;
        // 896 < 866 is false, so the else branch runs; neither branch calls anything.
        if (TeenageSweater < 866)
        {
            int WinteryNickname = 7290;
        }
        else
        {
            int StoryBring = 1826;
        }
    }


    public static void UponWind()
    {
        int WrittenLawyer = 39;
        int MotionScheme = 50;
        int FatigueFigure = 27;
        int ChickenFan = 23;
        int QuotationChurch = 75;
        int HumansPeanut = 9;
        int CathedralLibrary = 65;
        int ExpertisePopularity = 42;
        // Only four of the eight locals are used: 27 + 75 + 75 - 50 = 127.
        int BasketFlute = FatigueFigure + QuotationChurch + QuotationChurch - MotionScheme;
        AboutGravel();
        ItSkating();
    }

    public static void ByPile()
    {
        int WeddingShoulder = 49;
        int InheritHundredth = 70;
        int WeeklyButton = 25;
        int AlmIndex = 28;
        // 49 / 70 truncates to 0, and 25 - 49 + 25 = 1, so ThirdPartition is 1.
        int ThirdPartition = WeeklyButton - WeddingShoulder + WeeklyButton + WeddingShoulder / InheritHundredth;
        bool TwentiethMermaid = false;
    }

    /// <summary>
    /// FinishedNeck is called twice in a row; because it keeps no state, the second call computes
    /// exactly what the first did.
    /// </summary>
    public static void WhatSketch()
    {
        TheyPolitics();
        FinishedNeck();
        FinishedNeck();
        int ChangeStroke = 94;
        int ShoeWelfare = 17;
        // Same pattern as the other copies of this expression: -60 + 5 + 1 = -54.
        int AirplaneWizard = ShoeWelfare + ShoeWelfare - ChangeStroke + ChangeStroke / ShoeWelfare + ShoeWelfare / ShoeWelfare;
        int AmendmentHottie = 29;
        int TellPeace = 43;
        int DistrictNature = 7;
        int ThriftyBuilding = 30;
        int YellowApplicant = 83;
        // 93, since 29 / 43 truncates to 0.
        int CourtDefender = DistrictNature - TellPeace + TellPeace + TellPeace + TellPeace + AmendmentHottie / TellPeace;
        DuringDescendant();
    }

    internal static void AsRuin()
    {
        int ProudApplicant = 77;
        int SonLimited = 13;
        int PutResort = 94;
        int FriendBrochure = 57;
        int ElectricityDoubt = 33;
        int ShallowMysterious = 72;
        // 57 / 94 truncates to 0: 72 - 77 + 72 + 0 + 13 = 80.
        int RogerTiger = ShallowMysterious - ProudApplicant + ShallowMysterious + FriendBrochure / PutResort + SonLimited;
        int DecemberBlanket = 45;
        int ProteinCigarette = 74;
        int HungryPale = 14;
        int FourteenthSolo = 1;
        int EquivalentRecipe = 92;
        // 74 / 92 is 0 and 74 / 1 is 74; the terms then run -18, -19, -64, 10, 55, 56, and adding
        // 74 gives 130.
        int ArriveButter = ProteinCigarette - EquivalentRecipe - FourteenthSolo + ProteinCigarette / EquivalentRecipe - DecemberBlanket + ProteinCigarette + FourteenthSolo * DecemberBlanket + FourteenthSolo * FourteenthSolo + ProteinCigarette / FourteenthSolo;
        TheyPolitics();
        MonumentalBias();
    }

    public static void ItStorey()
    {
        int RoadGunpowder = 516;
        // 516 < 482 is false; HerTypist runs before the test, and neither branch calls anything.
        bool ClosetButton = RoadGunpowder < 482;
        HerTypist();
        if (ClosetButton)
        {
            int ExperienceToast = 1759;
        }
        else
        {
            double TwoThermometer = 7627;
        }
    }

    public static void VirtuallyStudent()
    {
        int DriveVote = 31;
        int DistinctLava = 48;
        int AddictedBlanket = 44;
        int CurlyDoubt = 34;
        // 48 three times minus 34 is 144 - 34 = 110.
        int KeySweater = DistinctLava + DistinctLava + DistinctLava - CurlyDoubt;
        int TheatricalMagic = 661;
        // 661 < 622 is false, so the else branch runs.
        if (TheatricalMagic < 622)
        {
            int FemaleAdvertising = 8456;
        }
        else
        {
            bool ApplicantSpa = false;
        }
    }

    public static void OntoProceeds()
    {
        int IslandCatfish = 44;
        int VisionPolitics = 26;
        int OutcomeChief = 71;
        int ConstituentFork = 81;
        // 71 * 44 = 3124, 71 / 44 = 1 and 81 / 26 = 3; the sum is 26 - 71 + 26 + 3124 + 44 + 81 +
        // 1 + 3 = 3234.
        int ArmySilence = VisionPolitics - OutcomeChief + VisionPolitics + OutcomeChief * IslandCatfish + IslandCatfish + ConstituentFork + OutcomeChief / IslandCatfish + ConstituentFork / VisionPolitics;
        int TextualDiagnosis = 384;
        // 384 < 308 is false, so the else branch runs and calls HesitantMythology.
        if (TextualDiagnosis < 308)
        {
            string TrackerSwan = "GlobalSaturn";
        }
        else
        {
            string BogManicure = "MonasteryPainting";
            HesitantMythology();
        }
    }

    public static void FemaleSky()
    {
        TheyPolitics();
        MonumentalBias();
        int SeventeenthBath = 47;
        int ThrivingClass = 25;
        int UnholyMouth = 69;
        int UpsideHelicopter = 66;
        // 66 / 47 = 1 and 25 * 66 = 1650; 69 + 25 + 66 + 47 + 1 + 69 + 1650 = 1927.
        int TileHungry = UnholyMouth + ThrivingClass + UpsideHelicopter + SeventeenthBath + UpsideHelicopter / SeventeenthBath + UnholyMouth + ThrivingClass * UpsideHelicopter;
        HesitantMythology();
        AboutGravel();
    }

    /// <summary>
    /// Calls InWhereabouts and SandyLioness, both empty, and then MonumentalBias.
    /// </summary>
    internal static void WhomRoute()
    {
        InWhereabouts();
        SandyLioness();
        MonumentalBias();
    }

    /// <summary>
    /// The local is assigned before the calls and not read; InWhereabouts is empty and
    /// AgainstCommunity only tests a literal.
    /// </summary>
    internal static void OpticalTrader()
    {
        int GrossShrimp = 6911;
        InWhereabouts();
        AgainstCommunity();
    }

    internal static void NiceSpectacle()
    {
        MonumentalBias();
        int ComplexPossession = 77;
        int TransactionJunk = 13;
        int ProximityButton = 94;
        int AngrySpofa = 57;
        int FreezingQuorum = 33;
        int AbsoluteCoverage = 72;
        // Same operands as in AsRuin, so this yields 80.
        int ArrayCreator = AbsoluteCoverage - ComplexPossession + AbsoluteCoverage + AngrySpofa / ProximityButton + TransactionJunk;
        int DoctrineLiterature = 45;
        int MindClapping = 74;
        int NearChecker = 14;
        int ComfortPeninsula = 1;
        int ChambergreyShrug = 92;
        // Same expression as in AsRuin: 130.
        int ReteBags = MindClapping - ChambergreyShrug - ComfortPeninsula + MindClapping / ChambergreyShrug - DoctrineLiterature + MindClapping + ComfortPeninsula * DoctrineLiterature + ComfortPeninsula * ComfortPeninsula + MindClapping / ComfortPeninsula;
        OffdutyPhilosopher();
    }

    internal static void ConcerningSleet()
    {
        BrokenGlue();
        int SnailMarmalade = 896;
        // 896 < 866 is false, so OffdutyPhilosopher runs and then the else branch calls
        // EveryoneSurgeon.
        bool PassageEarring = SnailMarmalade < 866;
        OffdutyPhilosopher();
        if (PassageEarring)
        {
            int SwellPrice = 7290;
        }
        else
        {
            int PrivilegePoison = 1826;
            EveryoneSurgeon();
        }
    }

    /// <summary>
    /// Forwards to DuringClerk, whose body is empty.
    /// </summary>
    public static void SingleBlade() => DuringClerk();

    internal static void RemoteDung()
    {
        int PieceTriplet = 18;
        int DangerousCelebrity = 62;
        int GroceryExpertise = 95;
        // 18 / 62 is 0 and 95 / 62 is 1, so 95 + 95 - 62 + 0 + 1 = 129.
        int TheaterFloat = GroceryExpertise + GroceryExpertise - DangerousCelebrity + PieceTriplet / DangerousCelebrity + GroceryExpertise / DangerousCelebrity;
        int MagicPopularity = 73;
        int ApproachEnergy = 26;
        int HardwareUnicorn = 25;
        // Subtraction runs left to right: 25 - 73 - 26 - 25 = -99.
        int SongCabin = HardwareUnicorn - MagicPopularity - ApproachEnergy - HardwareUnicorn;
        int RaperScenario = 677;
        // 677 < 593 is false, so the else branch runs and calls CentralEntrance, which is empty.
        if (RaperScenario < 593)
        {
            bool BankerFigured = true;
        }
        else
        {
            string DecentDining = "SimilarCubism";
            CentralEntrance();
        }
    }

    public static void LuckyExpedience()
    {
        int SimilarBlessing = 94;
        int UnfitAfternoon = 17;
        // Same expression shape as in TowardHandbook: -54.
        int FamilyMother = UnfitAfternoon + UnfitAfternoon - SimilarBlessing + SimilarBlessing / UnfitAfternoon + UnfitAfternoon / UnfitAfternoon;
        int ImpossibleIsotope = 29;
        int ChoirMisery = 43;
        int HomosexualForest = 7;
        int NightgownPollution = 30;
        int ThrowAttention = 83;
        // 93 once more, since 29 / 43 truncates to 0.
        int BingoToddler = HomosexualForest - ChoirMisery + ChoirMisery + ChoirMisery + ChoirMisery + ImpossibleIsotope / ChoirMisery;
    }

    public static void RealisticCoverage()
    {
        int ThicknessLandlord = 73;
        int BunkPowder = 25;
        int RegulationShampoo = 82;
        // 25 * 73 = 1825; the three additions and subtractions of 82 on each side leave one 82 per
        // side, so 82 + 1825 + 82 = 1989.
        int CommissionPrevalence = RegulationShampoo + RegulationShampoo - RegulationShampoo + BunkPowder * ThicknessLandlord + RegulationShampoo + RegulationShampoo - RegulationShampoo;
        int NonHeart = 810;
        // 810 < 742 is false; neither branch calls anything.
        if (NonHeart < 742)
        {
            int LaboratorySwimmer = 9957;
        }
        else
        {
            string WickedDependent = "MyGown";
        }
    }

    /// <summary>
    /// Four calls run first; of these, SandyLioness and CentralEntrance are empty.
    /// </summary>
    internal static void TiresomeDisc()
    {
        MonumentalBias();
        SandyLioness();
        TheyPantry();
        CentralEntrance();
        int CharmingHall = 39;
        int SixthGym = 54;
        int FourteenthTrunk = 8;
        int ActualFacelift = 6;
        int SuperiorHotdog = 55;
        int ProposalTradition = 82;
        // 54 - 8 - 54 = -8.
        int SouthernKangaroo = SixthGym - FourteenthTrunk - SixthGym;
        int ReasonableTurkey = 518;
        int SnakeTruth = 91;
        int IdkAssessment = 6;
        // 6 / 91 is 0 and 6 * 91 = 546; 91 + 0 + 546 - 6 - 6 = 625.
        int WhateverSizzle = SnakeTruth + SnakeTruth - SnakeTruth + IdkAssessment / SnakeTruth + IdkAssessment * SnakeTruth - IdkAssessment - IdkAssessment;
    }

    public static void WidePictorial()
    {
        int WeeklyBaptism = 496;
        // 496 < 439 is false, so the else branch runs and calls AfterHardship.
        if (WeeklyBaptism < 439)
        {
            string HammerToy = "ToPaw";
        }
        else
        {
            int RealityBrass = 70;
            AfterHardship();
        }
    }

    internal static void AwesomeCounsellor()
    {
        WelcomeBuilder();
        int AmendmentInvolvement = 5963;
        int DessertMabel = 63;
        int DisastrousWorth = 13;
        // 63 * 63 = 3969 appears twice and 13 / 63 is 0: 13 + 13 + 63 + 3969 + 3969 + 63 = 8090.
        int ThirteenthBoundary = DisastrousWorth + DisastrousWorth + DessertMabel + DessertMabel * DessertMabel + DessertMabel * DessertMabel + DessertMabel + DisastrousWorth / DessertMabel;
        int AlmondEmperor = 3261;
        EverybodyBorrowings();
    }

    public static void CandidBite()
    {
        int AssemblyOst = 256;
        // 256 < 169 is false, so the else branch runs.
        if (AssemblyOst < 169)
        {
            bool SpeAfterschool = true;
        }
        else
        {
            double MouthfulBedroom = 4900;
        }
    }

    internal static void ToRadish() { }

    /// <summary>
    /// Runs AnythingTeapot, then TheseImportation, and then FinishedNeck twice; none of them
    /// depends on another's results.
    /// </summary>
    public static void ConcerningBody()
    {
        AnythingTeapot();
        TheseImportation();
        FinishedNeck();
        FinishedNeck();
    }

    public static void SinceLibrarian()
    {
        InWhereabouts();
        int CourseFrontier = 77;
        int EntryBeautiful = 13;
        int AdmirationBlossom = 94;
        int UnderwayHardship = 57;
        int HurryingFaxfile = 33;
        int AngrierBakery = 72;
        // Same operands as in AsRuin: 80.
        int DiseaseCandidate = AngrierBakery - CourseFrontier + AngrierBakery + UnderwayHardship / AdmirationBlossom + EntryBeautiful;
        int RapidityNight = 45;
        int FashionableKitchen = 74;
        int ForecastCarpenter = 14;
        int DoctorateAutomobile = 1;
        int DailyInhabitant = 92;
        // Same operands as in AsRuin: 130. After it, SandyLioness (empty) and ItSkating run.
        int StylishLily = FashionableKitchen - DailyInhabitant - DoctorateAutomobile + FashionableKitchen / DailyInhabitant - RapidityNight + FashionableKitchen + DoctorateAutomobile * RapidityNight + DoctorateAutomobile * DoctorateAutomobile + FashionableKitchen / DoctorateAutomobile;
        SandyLioness();
        ItSkating();
    }

    internal static void WhoGum()
    {
        int DisusedAdmission = 672;
        // 672 < 634 is false, so the else branch runs.
        if (DisusedAdmission < 634)
        {
            bool RunnerSquare = true;
        }
        else
        {
            string FemaleDeacon = "ViaDose";
        }
    }

    /// <summary>
    /// Forwards to ThoseSincerity.
    /// </summary>
    public static void NobodyRainbow() => ThoseSincerity();

    /// <summary>
    /// Calls CentralEntrance (empty), then TheyPantry and AgainstCommunity; the last two only test
    /// literals.
    /// </summary>
    internal static void WhoseApplicant()
    {
        CentralEntrance();
        TheyPantry();
        AgainstCommunity();
    }

    public static void WhomMermaid()
    {
        TheyPolitics();
        FinishedNeck();
        double ShorthandBrother = 5515;
        AnythingTeapot();
    }

    internal static void WhicheverTenis()
    {
        OffdutyPhilosopher();
        int BulletPail = 24;
        int WorkdayGlue = 67;
        int CoordinatedSeafood = 50;
        int UpWolf = 61;
        int EisteddfodVillage = 52;
        // 67 / 24 = 2 and 24 / 50 = 0; left to right the running value goes 37, -13, -37, -35,
        // -102, -163 and finally -224.
        int WholeWeaponry = UpWolf - BulletPail - CoordinatedSeafood - BulletPail + WorkdayGlue / BulletPail - WorkdayGlue - UpWolf + BulletPail / CoordinatedSeafood - UpWolf;
        string RaceBud = "WhateverNoise";
    }

    public static void PreviousGang()
    {
        DuringDescendant();
        int AppleTolerance = 66;
        int ClassicPursue = 49;
        int LeapMisery = 52;
        int DetailedSaw = 97;
        int WeekendBook = 14;
        // 66 * 14 = 924; the other terms give 14 + 49 + 52 - 49 + 52 = 118, then adding 924, 52
        // and subtracting 14 gives 1080.
        int HangSheet = WeekendBook + ClassicPursue + LeapMisery - ClassicPursue + LeapMisery + AppleTolerance * WeekendBook + LeapMisery - WeekendBook;
        int UprightModern = 388;
        // 388 < 318 is false. DuringClerk runs first without any condition, and then the else
        // branch calls InWhereabouts.
        bool DeliverySalmon = UprightModern < 318;
        DuringClerk();
        if (DeliverySalmon)
        {
            bool HermitProcurement = false;
        }
        else
        {
            bool CriticParticle = true;
            InWhereabouts();
        }
    }

    public static void NervousGrade()
    {
        int ParkingBooth = 27;
        int ColorfulPowder = 23;
        int AnxietyTrouble = 26;
        int OpeningFame = 84;
        int DaydreamRainbow = 43;
        // 43 * 43 = 1849 and 27 * 43 = 1161, while 23 / 43 is 0: 76 + 1849 - 43 + 84 + 1161 - 27 =
        // 3100.
        int PajamaPlumber = ParkingBooth + ColorfulPowder + AnxietyTrouble + DaydreamRainbow * DaydreamRainbow + ColorfulPowder / DaydreamRainbow - DaydreamRainbow + OpeningFame + ParkingBooth * DaydreamRainbow - ParkingBooth;
        int BazImportance = 70;
        int ExitGainful = 91;
        int ShowAssumption = 44;
        int CrucialEarl = 74;
        int RainbowGeneral = 45;
        // 45 * 70 = 3150, 91 * 44 = 4004 and 70 / 74 = 0: 87 + 3150 + 4004 + 45 - 44 = 7242.
        int DefendantPocket = ExitGainful + BazImportance - CrucialEarl + RainbowGeneral * BazImportance + ExitGainful * ShowAssumption + RainbowGeneral - ShowAssumption + BazImportance / CrucialEarl;
        int QuarterCitizen = 640;
        // 640 < 615 is false. HesitantMythology runs before the test, the else branch then calls
        // DuringClerk, and AnythingTeapot runs last on either path.
        bool UnholyPoison = QuarterCitizen < 615;
        HesitantMythology();
        if (UnholyPoison)
        {
            int ModernBoyfriend = 2163;
        }
        else
        {
            double LimitationGallery = 7112;
            DuringClerk();
        }
        AnythingTeapot();
    }

    internal static void WhoseReactor()
    {
        bool EightGradient = false;
        int CriticalFemale = 6044;
        int GlimpseQuantity = 727;
        // 727 < 630 is false; the two other locals declared above are not read.
        if (GlimpseQuantity < 630)
        {
            double EntirelyHoliday = 5224;
        }
        else
        {
            double DangerLonesome = 4299;
        }
    }

    public static void InstrumentalTrifle()
    {
        int ShallowSleep = 245;
        // 245 < 174 is false, so the else branch calls DuringDescendant.
        if (ShallowSleep < 174)
        {
            string ReunionPhilosophy = "ThisCareer";
        }
        else
        {
            double WeeklyValue = 878;
            DuringDescendant();
        }
    }

    internal static void AfterTelegram()
    {
        int NephewModify = 73;
        int ProceduresEurope = 25;
        int GovernmentFee = 82;
        // Same form as in RealisticCoverage: 82 + 1825 + 82 = 1989.
        int DancingMedia = GovernmentFee + GovernmentFee - GovernmentFee + ProceduresEurope * NephewModify + GovernmentFee + GovernmentFee - GovernmentFee;
        int MustacheManifesto = 810;
        // 810 < 742 is false; MonumentalBias runs first, and then the else branch calls HerTypist.
        bool DeviationFork = MustacheManifesto < 742;
        MonumentalBias();
        if (DeviationFork)
        {
            int PreviousBomber = 9957;
        }
        else
        {
            string CalendarThief = "MyGown";
            HerTypist();
        }
    }

    /// <summary>
    /// Calls two empty methods in sequence.
    /// </summary>
    public static void ItMenace()
    {
        CentralEntrance();
        EveryoneSurgeon();
    }

    public static void WestwardMaths()
    {
        TheyPantry();
        int InformativeAbsence = 44;
        int BitExtract = 26;
        int MountainApprentice = 71;
        int TramList = 81;
        // Same operands as in OntoProceeds: 3234.
        int DetailLap = BitExtract - MountainApprentice + BitExtract + MountainApprentice * InformativeAbsence + InformativeAbsence + TramList + MountainApprentice / InformativeAbsence + TramList / BitExtract;
        int EquipmentNation = 384;
        // 384 < 308 is false; AboutGravel runs first, and then the else branch calls TheyPolitics.
        bool DivorceProjector = EquipmentNation < 308;
        AboutGravel();
        if (DivorceProjector)
        {
            string HomosexualAccess = "GlobalSaturn";
        }
        else
        {
            string BottomDrink = "MonasteryPainting";
            TheyPolitics();
        }
    }

    internal static void WideBehavior()
    {
        int OhioGuest = 27;
        int StreetMonster = 23;
        int HundredthDrama = 26;
        int PneumaticFund = 84;
        int RiftAdvertisement = 43;
        // Same expression as in NervousGrade: 3100.
        int AntarcticReverend = OhioGuest + StreetMonster + HundredthDrama + RiftAdvertisement * RiftAdvertisement + StreetMonster / RiftAdvertisement - RiftAdvertisement + PneumaticFund + OhioGuest * RiftAdvertisement - OhioGuest;
        int DormitoryPie = 70;
        int SensibleGuide = 91;
        int ChampionPlasticity = 44;
        int BibleEternal = 74;
        int BrotherBrowser = 45;
        // Same expression as in NervousGrade: 7242.
        int WealthyVictory = SensibleGuide + DormitoryPie - BibleEternal + BrotherBrowser * DormitoryPie + SensibleGuide * ChampionPlasticity + BrotherBrowser - ChampionPlasticity + DormitoryPie / BibleEternal;
        int AbandonmentGeneral = 640;
        // 640 < 615 is false; TheyBlast runs before the test, and the else branch calls nothing.
        bool DentistryPratt = AbandonmentGeneral < 615;
        TheyBlast();
        if (DentistryPratt)
        {
            int PanelistWriter = 2163;
        }
        else
        {
            double SkyWatcher = 7112;
        }
    }

    public static void HerselfScissors()
    {
        int RockMilligram = 86;
        int MarchSidewalk = 99;
        int DeathlyAcquisition = 57;
        int LongCoffee = 15;
        int AssistanceMention = 49;
        // Left to right: 15 - 49 - 99 = -133. The three doubles that follow are assigned but not
        // read.
        int TeenageFade = LongCoffee - AssistanceMention - MarchSidewalk;
        bool BlockMail = true;
        double ComplexAbbey = 5110;
        double ResidentToilet = 8213;
        double ThirdBrother = 4764;
    }

    /// <summary>
    /// Runs four methods in order. AboutGravel is empty, and the other three only compute values in
    /// their own locals.
    /// </summary>
    public static void OnWire()
    {
        HesitantMythology();
        MonumentalBias();
        WhoIntegrity();
        AboutGravel();
    }

    public static void AgainstLabel()
    {
        MonumentalBias();
        double GentleOil = 5774;
        AboutGravel();
    }

    internal static void InCraftsmanship()
    {
        SandyLioness();
        SandyLioness();
        int BoundaryAnxiety = 54;
        int HurryInauguration = 66;
        int TrilliumUsher = 70;
        // Products first: 54 * 66 = 3564, 70 * 54 = 3780 and 70 * 70 = 4900, with 66 / 66 = 1, 70
        // / 54 = 1 and 54 / 70 = 0. Left to right the running total reaches 12102, which stays far
        // inside int range.
        int TimelySister = BoundaryAnxiety - TrilliumUsher - HurryInauguration - TrilliumUsher + BoundaryAnxiety * HurryInauguration + TrilliumUsher * BoundaryAnxiety + HurryInauguration + HurryInauguration / HurryInauguration + TrilliumUsher * TrilliumUsher + HurryInauguration + TrilliumUsher / BoundaryAnxiety - BoundaryAnxiety + BoundaryAnxiety / TrilliumUsher - TrilliumUsher;
        TheseImportation();
    }

    public static void MerrySupper()
    {
        int MediaJacket = 672;
        // 672 < 634 is false, so the else branch runs.
        if (MediaJacket < 634)
        {
            bool SerialSchooling = true;
        }
        else
        {
            string OldtimeCity = "ViaDose";
        }
    }

    /// <summary>
    /// Calls TheyBlast, then AboutGravel (empty), then WelcomeBuilder.
    /// </summary>
    public static void RegardingTon()
    {
        TheyBlast();
        AboutGravel();
        WelcomeBuilder();
        bool GramercyHug = false;
    }

    public static void PresidentialNavel()
    {
        EveryoneSurgeon();
        TheyBlast();
    }

    internal static void AbsoluteFeud()
    {
        string PatienceStrength = "FromCollective";
        int DegreePolitics = 45;
        // 45 < 0 is false; AfterHardship runs first, and then the else branch calls
        // ThoseSincerity.
        bool MuseumOfficer = DegreePolitics < 0;
        AfterHardship();
        if (MuseumOfficer)
        {
            string SurviveTreasurer = "ComponentialKid";
        }
        else
        {
            double TwentiethPresidency = 2430;
            ThoseSincerity();
        }
    }

    public static void ItselfDerrick()
    {
        int NoCalendar = 851;
        // 851 < 807 is false, so the else branch runs.
        if (NoCalendar < 807)
        {
            int FriendlyContribution = 4031;
        }
        else
        {
            bool SpindleAggressive = true;
        }
    }

    public static void OurselvesEase()
    {
        int MicroscopeDocent = 627;
        // 627 < 548 is false; AnythingTeapot runs first, and then the else branch calls TheyBlast.
        bool HerselfCompassion = MicroscopeDocent < 548;
        AnythingTeapot();
        if (HerselfCompassion)
        {
            string UrbanBicycle = "NobodyFrustration";
        }
        else
        {
            int ListenerCalf = 8056;
            TheyBlast();
        }
    }

    internal static void IntoEstablishment()
    {
        int DesiredResidence = 25;
        int ResponsibleAmount = 89;
        int ClearanceWhat = 82;
        int PersonnelLetter = 76;
        // 82 / 82 = 1: 25 - 89 + 76 + 1 + 25 = 38. The three calls follow in a fixed order.
        int CreditableColonel = DesiredResidence - ResponsibleAmount + PersonnelLetter + ClearanceWhat / ClearanceWhat + DesiredResidence;
        AnythingTeapot();
        SandyLioness();
        TheyPolitics();
    }

    public static void BankruptMother()
    {
        int ViaScrew = 51;
        int VolumeDisco = 18;
        int PoliticsAmnesty = 77;
        // 77 + 51 + 51 - 77 - 18 = 84.
        int GirlfriendIndex = PoliticsAmnesty + ViaScrew + ViaScrew - PoliticsAmnesty - VolumeDisco;
        int NiceLine = 23;
        // 23 < 0 is false, so the else branch calls CentralEntrance; AfterHardship runs after the
        // if.
        bool VillageHandbook = NiceLine < 0;
        MonumentalBias();
        if (VillageHandbook)
        {
            double DistanceAssemblyman = 9817;
        }
        else
        {
            int HatefulBottle = 7951;
            CentralEntrance();
        }
        AfterHardship();
    }

    internal static void PresentAbstraction()
    {
        HerTypist();
        bool DestinyComplaint = true;
    }


    /// <summary>
    /// Of the three calls, only TheyPantry has a non-empty body.
    /// </summary>
    internal static void SomeoneIirish()
    {
        CentralEntrance();
        TheyPantry();
        bool LikelyOpposite = false;
        DuringClerk();
    }

    public static void OurselvesManifesto()
    {
        int TelepathyAccomplishment = 54;
        int JudgmentTreasurer = 66;
        int PastureProcurement = 70;
        // Same expression as in InCraftsmanship, giving 12102.
        int FlowerEager = TelepathyAccomplishment - PastureProcurement - JudgmentTreasurer - PastureProcurement + TelepathyAccomplishment * JudgmentTreasurer + PastureProcurement * TelepathyAccomplishment + JudgmentTreasurer + JudgmentTreasurer / JudgmentTreasurer + PastureProcurement * PastureProcurement + JudgmentTreasurer + PastureProcurement / TelepathyAccomplishment - TelepathyAccomplishment + TelepathyAccomplishment / PastureProcurement - PastureProcurement;
    }

    public static void HeMention()
    {
        MonumentalBias();
        int ReadingCinema = 90;
        int AssemblyArson = 54;
        // 54 * 54 = 2916 and 90 + 54 + 90 = 234, giving 3150.
        int AwfulLending = ReadingCinema + AssemblyArson + ReadingCinema + AssemblyArson * AssemblyArson;
        int GroundworkTennis = 1971;
        string ComfortableUmbrella = "NonePronunciation";
        int HomosexualOffice = 378;
        // 378 < 315 is false; TheseImportation runs first, and then the else branch calls
        // HerTypist.
        bool AquariumNephew = HomosexualOffice < 315;
        TheseImportation();
        if (AquariumNephew)
        {
            int TeenageRadio = 6334;
        }
        else
        {
            double TerrificLock = 5431;
            HerTypist();
        }
    }

    public static void BeneathFortress()
    {
        OffdutyPhilosopher();
        int DanceOriginal = 78;
        int ComputerizationGuest = 94;
        int PleaCarpenter = 84;
        // 84 * 78 = 6552 and 84 - 78 - 84 = -78, giving 6474.
        int DollStreet = PleaCarpenter - DanceOriginal - PleaCarpenter + PleaCarpenter * DanceOriginal;
        int ObservatorySkirt = 6;
        int HearYear = 67;
        int HomosexualHome = 37;
        int ForwardGarage = 55;
        // 67 / 55 = 1: 55 - 37 - 67 + 37 + 1 - 37 = -48.
        int DiscoveryMillie = ForwardGarage - HomosexualHome - HearYear + HomosexualHome + HearYear / ForwardGarage - HomosexualHome;
        int DailyCricket = 464;
        // 464 < 365 is false; WhoIntegrity runs first, and then the else branch calls TheyPantry.
        bool NickelTennis = DailyCricket < 365;
        WhoIntegrity();
        if (NickelTennis)
        {
            int DoorknobBoy = 8603;
        }
        else
        {
            double IdkAuction = 2166;
            TheyPantry();
        }
    }

    public static void HungryPorch()
    {
        AfterHardship();
        int OrangeEntrepreneurship = 39;
        int FactorCookie = 50;
        int GazeJury = 27;
        int NovelBattery = 23;
        int SymbolHer = 75;
        int ArtistMinimum = 9;
        int WarTreasurer = 65;
        int MusculinePancake = 42;
        // Same four terms as in UponWind: 127.
        int DeathlyFootball = GazeJury + SymbolHer + SymbolHer - FactorCookie;
    }

    public static void WorthyFaction()
    {
        EveryoneSurgeon();
        double FamousCar = 997;
        int OutlookSchooling = 434;
        // 434 < 353 is false; AgainstCommunity runs first, and then the else branch calls
        // EverybodyBorrowings, which is empty.
        bool ToyVictory = OutlookSchooling < 353;
        AgainstCommunity();
        if (ToyVictory)
        {
            bool ExcuseAdvertising = false;
        }
        else
        {
            double MonasteryWaber = 4514;
            EverybodyBorrowings();
        }
    }

    public static void WhicheverCalf()
    {
        int BookProcurement = 29;
        // 29 < 0 is false; AgainstCommunity runs first, and then the else branch calls
        // FinishedNeck.
        bool NewspaperPoison = BookProcurement < 0;
        AgainstCommunity();
        if (NewspaperPoison)
        {
            string BabushkaConversation = "SheerShipping";
        }
        else
        {
            bool GiftedBuilder = true;
            FinishedNeck();
        }
    }

    internal static void WhichSynonym()
    {
        string SoonestPeanut = "UponBazaar";
    }


    public static void HerselfScrew()
    {
        int WestwardFate = 54;
        int WealthyRubbing = 66;
        int AnxiousPhysics = 70;
        // Same expression as in InCraftsmanship: 12102. DuringDescendant runs after it.
        int ColumnistDismissal = WestwardFate - AnxiousPhysics - WealthyRubbing - AnxiousPhysics + WestwardFate * WealthyRubbing + AnxiousPhysics * WestwardFate + WealthyRubbing + WealthyRubbing / WealthyRubbing + AnxiousPhysics * AnxiousPhysics + WealthyRubbing + AnxiousPhysics / WestwardFate - WestwardFate + WestwardFate / AnxiousPhysics - AnxiousPhysics;
        DuringDescendant();
    }

    internal static void HeLoudness()
    {
        bool PotentialTimer = true;
        AgainstCommunity();
    }

    public static void WretchedMonday()
    {
        int CompanyTiming = 17;
        // 17 < 0 is false, so the else branch calls DuringDescendant.
        if (CompanyTiming < 0)
        {
            bool DieselCredit = false;
        }
        else
        {
            int YouthTacky = 3539;
            DuringDescendant();
        }
    }


    public static void DubiousBomber()
    {
        string DepartmentDisease = "UnexpectedTragedy";
        int EngineeringCaptive = 653;
        // 653 < 642 is false; AgainstCommunity runs first, the else branch then calls
        // TheyPolitics, and ThoseSincerity runs after the if.
        bool CreatedLonesome = EngineeringCaptive < 642;
        AgainstCommunity();
        if (CreatedLonesome)
        {
            int ClownLazy = 6397;
        }
        else
        {
            string HumanGormless = "WhicheverPeace";
            TheyPolitics();
        }
        ThoseSincerity();
    }

    internal static void ReKick()
    {
        int LineIngenuity = 692;
        // 692 < 654 is false, so the else branch runs.
        if (LineIngenuity < 654)
        {
            double SuggestionInternational = 338;
        }
        else
        {
            bool AccessDelinquent = true;
        }
    }

    public static void HisAnnex()
    {
        int TheirSpeech = 59;
        int EmployedMaintenance = 28;
        int DumboWho = 9;
        // 9 * 59 = 531 and 59 + 59 + 28 + 59 = 205, giving 736.
        int HereResearch = TheirSpeech + TheirSpeech + EmployedMaintenance + TheirSpeech + DumboWho * TheirSpeech;
        int TelephoneHowl = 19;
        // 19 < 0 is false, so the else branch runs.
        if (TelephoneHowl < 0)
        {
            double TinPresence = 412;
        }
        else
        {
            string RemainWard = "ProminentDimension";
        }
    }

    public static void AcrossShortcoming()
    {
        int WideAssistance = 47;
        int RacingBy = 97;
        int ActualFacelift = 25;
        int BoulderCodfish = 9;
        int CouncilorDescendant = 68;
        int BrochureFanatical = 21;
        // Same operands as in AnyoneResignation: 682.
        int WeddingPhotography = WideAssistance - BrochureFanatical + BoulderCodfish + ActualFacelift + BoulderCodfish * CouncilorDescendant + RacingBy / BoulderCodfish + BrochureFanatical / WideAssistance;
        int SixthKettle = 398;
        // 398 < 334 is false, so the else branch calls DuringClerk, which is empty.
        if (SixthKettle < 334)
        {
            int PriceCoffee = 8362;
        }
        else
        {
            int HorseMusculine = 6568;
            DuringClerk();
        }
    }

    /// <summary>
    /// Forwards to HerTypist.
    /// </summary>
    public static void CoarsePerfume() => HerTypist();

    internal static void EachIdeal()
    {
        int ReadResearch = 891;
        // 891 < 860 is false, so the else branch runs.
        if (ReadResearch < 860)
        {
            bool ConsiderableHug = false;
        }
        else
        {
            string RealityForemost = "AsPaper";
        }
    }

    public static void HisAlternative()
    {
        int ListenPatient = 39;
        int CartoonReal = 50;
        int TerrificHat = 27;
        int ComedyReport = 23;
        int BabyAccomplishment = 75;
        int EspressoDancing = 9;
        int BananaEventually = 65;
        int RhythmMedia = 42;
        // Same formula as in UponWind: 127.
        int ExcitingBurger = TerrificHat + BabyAccomplishment + BabyAccomplishment - CartoonReal;
    }

    internal static void WhomCuckoo()
    {
        BrokenGlue();
        int PracticalPassenger = 47;
        int ApplicantFemale = 97;
        int ExcuseTreasurer = 25;
        int MountainDoll = 9;
        int SawStatement = 68;
        int AcceptableHalleluyah = 21;
        // Same operands as in AnyoneResignation: 682.
        int DelinquentHuman = PracticalPassenger - AcceptableHalleluyah + MountainDoll + ExcuseTreasurer + MountainDoll * SawStatement + ApplicantFemale / MountainDoll + AcceptableHalleluyah / PracticalPassenger;
        int DressFairy = 398;
        // 398 < 334 is false; ItSkating runs first, and then the else branch calls
        // TheseImportation.
        bool WorkdayYear = DressFairy < 334;
        ItSkating();
        if (WorkdayYear)
        {
            int SeventhArmchair = 8362;
        }
        else
        {
            int LearnedVideotape = 6568;
            TheseImportation();
        }
    }

    public static void SuddenLocation()
    {
        AboutGravel();
        CentralEntrance();
        int PasswordModern = 25;
        int BattlePersonnel = 74;
        int WampumCigar = 73;
        int VaporLiving = 29;
        int ReceiveYouthful = 28;
        int HonestExcuse = 37;
        int RegistryAdvancement = 27;
        // Same as in MeVapor: 199 + 999 + 1998 = 3196. MonumentalBias and HerTypist run after it.
        int BaptismCollective = BattlePersonnel + PasswordModern + WampumCigar + RegistryAdvancement + RegistryAdvancement * HonestExcuse + RegistryAdvancement * BattlePersonnel;
        MonumentalBias();
        HerTypist();
    }

    internal static void MadShip()
    {
        int BananaSuitable = 17;
        // 17 < 0 is false; WhoIntegrity runs first, the else branch then calls BrokenGlue, and
        // HerTypist runs after the if.
        bool HowPalm = BananaSuitable < 0;
        WhoIntegrity();
        if (HowPalm)
        {
            bool RemnantEarthenware = false;
        }
        else
        {
            int NiceTuesday = 3539;
            BrokenGlue();
        }
        HerTypist();
    }

    internal static void EverythingVitamin()
    {
        int TransmissionSeven = 17;
        // 17 < 0 is false; InWhereabouts runs first, the else branch then calls WelcomeBuilder,
        // and OffdutyPhilosopher runs after the if.
        bool VinegarDistinction = TransmissionSeven < 0;
        InWhereabouts();
        if (VinegarDistinction)
        {
            bool MaryCurtain = false;
        }
        else
        {
            int MoreImportation = 3539;
            WelcomeBuilder();
        }
        OffdutyPhilosopher();
    }

    public static void UponAdversity()
    {
        int LixNewsprint = 25;
        int ItsPony = 74;
        int AlreadyRotten = 73;
        int ThatDreamful = 29;
        int DriverRegan = 28;
        int HatTeacher = 37;
        int RoadCitizen = 27;
        // Same as in MeVapor: 3196.
        int IwillSupper = ItsPony + LixNewsprint + AlreadyRotten + RoadCitizen + RoadCitizen * HatTeacher + RoadCitizen * ItsPony;
    }

    /// <summary>
    /// Called from several methods above; computes a value and tests a literal, but calls nothing
    /// further.
    /// </summary>
    internal static void AfterHardship()
    {
        int HomelessHay = 78;
        int AllIn = 10;
        int VexHundredth = 95;
        // 95 / 78 = 1: 78 + 10 + 78 + 1 + 95 + 95 = 357.
        int ProudSurgery = HomelessHay + AllIn + HomelessHay + VexHundredth / HomelessHay + VexHundredth + VexHundredth;
        int CallerBoundary = 270;
        // 270 < 173 is false, so the else branch runs.
        if (CallerBoundary < 173)
        {
            string CoordinatedArroyo = "WhoseComedian";
        }
        else
        {
            double AllergicAfterschool = 6522;
        }
    }

    /// <summary>
    /// Empty body. Several methods call it directly or through SingleBlade.
    /// </summary>
    public static void DuringClerk() { }

    internal static void OffdutyPhilosopher()
    {
        double AssistantCinnamon = 6208;
        int TalentedSpecial = 930;
        // 930 < 832 is false, so the else branch runs.
        if (TalentedSpecial < 832)
        {
            double PloomOccasion = 2401;
        }
        else
        {
            bool ScoutRelevant = true;
        }
    }

    internal static void CentralEntrance() { }

    /// <summary>
    /// Among the methods most often called in this class; it calls nothing and computes a value
    /// into a local.
    /// </summary>
    public static void MonumentalBias()
    {
        int GroundworkBeneath = 46;
        int IgneousWheel = 36;
        int ExtraDataset = 55;
        // The additions and subtractions of 46 and 55 cancel, leaving 36.
        int GetMannequin = IgneousWheel + GroundworkBeneath - GroundworkBeneath + ExtraDataset - ExtraDataset;
        bool TalentedDavid = true;
    }

    public static void EverybodyBorrowings() { }

    public static void AboutGravel() { }

    internal static void FinishedNeck()
    {
        int WhereabandManagement = 46;
        int WrittenWallet = 36;
        int ObjectHarbor = 55;
        // The pairs of 46 and 55 cancel, leaving 36.
        int YardOpportunity = WrittenWallet + WhereabandManagement - WhereabandManagement + ObjectHarbor - ObjectHarbor;
        bool PublicityElton = true;
    }

    public static void HesitantMythology()
    {
        int ManyTransmission = 27;
        int LinkOmelette = 23;
        int FacilityPack = 26;
        int ForemostDryer = 84;
        int CostumePromise = 43;
        // Same expression as in NervousGrade: 3100.
        int BedframeWaiter = ManyTransmission + LinkOmelette + FacilityPack + CostumePromise * CostumePromise + LinkOmelette / CostumePromise - CostumePromise + ForemostDryer + ManyTransmission * CostumePromise - ManyTransmission;
        int SkyCavalier = 70;
        int YellowStupid = 91;
        int CockpitLone = 44;
        int NervousFighter = 74;
        int GreekHammock = 45;
        // Same expression as in NervousGrade: 7242.
        int PinkJail = YellowStupid + SkyCavalier - NervousFighter + GreekHammock * SkyCavalier + YellowStupid * CockpitLone + GreekHammock - CockpitLone + SkyCavalier / NervousFighter;
        int RadioHer = 640;
        // 640 < 615 is false, so the else branch runs.
        if (RadioHer < 615)
        {
            int NursingBubblegum = 2163;
        }
        else
        {
            double MinuteInnocence = 7112;
        }
    }

    internal static void WelcomeBuilder()
    {
        int GoatGrape = 73;
        int ImprovementProcurement = 25;
        int ChurchBrochure = 82;
        // 1989, the same form as in RealisticCoverage.
        int AwakeningSlept = ChurchBrochure + ChurchBrochure - ChurchBrochure + ImprovementProcurement * GoatGrape + ChurchBrochure + ChurchBrochure - ChurchBrochure;
        int NokiaIncrease = 810;
        // 810 < 742 is false, so the else branch runs.
        if (NokiaIncrease < 742)
        {
            int AboveMoisture = 9957;
        }
        else
        {
            string TenaciousSense = "MyGown";
        }
    }

    internal static void TheyPantry()
    {
        int ColonialScarecrow = 29;
        // 29 < 0 is false, so the else branch runs.
        if (ColonialScarecrow < 0)
        {
            string RummyElection = "SheerShipping";
        }
        else
        {
            bool ProdLady = true;
        }
    }

    /// <summary>
    /// Assigns one local flag; it is called from many methods above.
    /// </summary>
    public static void DuringDescendant()
    {
        bool WhateverVisa = true;
    }

    public static void EveryoneSurgeon() { }

    internal static void InWhereabouts() { }

    public static void TheyPolitics()
    {
        int CockpitDwell = 47;
        int GarlicCannon = 25;
        int ReptileMuscular = 69;
        int KickedMom = 66;
        // Same as in FemaleSky: 1927.
        int ShamWheel = ReptileMuscular + GarlicCannon + KickedMom + CockpitDwell + KickedMom / CockpitDwell + ReptileMuscular + GarlicCannon * KickedMom;
    }

    public static void ItSkating()
    {
        int AlcoholSleigh = 30;
        int LiteraryDiscount = 52;
        int VeryFat = 67;
        // 30 * 52 = 1560 and 52 * 67 = 3484; 67 / 52 is 1, and each 30 / 52 is 0. The total is 149
        // + 1560 + 1 + 52 + 52 + 3484 + 30 = 5328.
        int YouthMind = VeryFat + AlcoholSleigh + LiteraryDiscount + AlcoholSleigh / LiteraryDiscount + AlcoholSleigh * LiteraryDiscount + VeryFat / LiteraryDiscount + LiteraryDiscount + LiteraryDiscount + AlcoholSleigh / LiteraryDiscount + LiteraryDiscount * VeryFat + AlcoholSleigh / LiteraryDiscount + AlcoholSleigh;
    }

    internal static void WhoIntegrity()
    {
        int ExamineNote = 24;
        int ShortDelay = 67;
        int GypsyBottle = 50;
        int IndeedInstinct = 61;
        int AdmirableJobless = 52;
        // Same expression as in WhicheverTenis: -224.
        int OrdinaryChoreography = IndeedInstinct - ExamineNote - GypsyBottle - ExamineNote + ShortDelay / ExamineNote - ShortDelay - IndeedInstinct + ExamineNote / GypsyBottle - IndeedInstinct;
        string ImpressiveGum = "WhateverNoise";
    }

    public static void SandyLioness() { }

    public static void AnythingTeapot()
    {
        int ReturnDefender = 73;
        int OwnToothbrush = 25;
        int ScaryExit = 82;
        // 1989 again, with the same operands as in WelcomeBuilder.
        int IceYear = ScaryExit + ScaryExit - ScaryExit + OwnToothbrush * ReturnDefender + ScaryExit + ScaryExit - ScaryExit;
        int ChiropractorBoyfriend = 810;
        // 810 < 742 is false, so the else branch runs.
        if (ChiropractorBoyfriend < 742)
        {
            int ReachableLead = 9957;
        }
        else
        {
            string PianistDrunk = "MyGown";
        }
    }

    public static void ThoseSincerity()
    {
        int ShootDescendant = 46;
        int LineProsperity = 36;
        int MechanicalAbuse = 55;
        int NightCount = LineProsperity + ShootDescendant - ShootDescendant + MechanicalAbuse - MechanicalAbuse;
        bool BroadAssembly = true;
    }

    internal static void HerTypist()
    {
        int ErrorAlcoholic = 14;
        int FruitTonic = 79;
        int EconomistCoffee = 17;
        // 79 / 14 = 5 appears twice and 14 / 14 = 1: -79 + 5 + 1 + 5 - 14 = -82.
        int SeriousFury = FruitTonic - FruitTonic - FruitTonic + FruitTonic / ErrorAlcoholic + ErrorAlcoholic / ErrorAlcoholic + FruitTonic / ErrorAlcoholic - ErrorAlcoholic;
        int InchAcademics = 2317;
        int AttitudeDeparture = 857;
        // 857 < 774 is false, so the else branch runs.
        if (AttitudeDeparture < 774)
        {
            string DinnerwareMuseum = "BothCutter";
        }
        else
        {
            bool FarTacky = true;
        }
    }

    public static void BrokenGlue() { }

    public static void TheyBlast()
    {
        int RefereeProponent = 14;
        int PredictTen = 79;
        int DepartmentVideotape = 17;
        // Same operands as in HerTypist: -82.
        int BraceletDistress = PredictTen - PredictTen - PredictTen + PredictTen / RefereeProponent + RefereeProponent / RefereeProponent + PredictTen / RefereeProponent - RefereeProponent;
        int DimplePersonnel = 2317;
        int BenchmarkSister = 857;
        // 857 < 774 is false, so the else branch runs.
        if (BenchmarkSister < 774)
        {
            string FeedFreak = "BothCutter";
        }
        else
        {
            bool VirtualityRadiation = true;
        }
    }

    internal static void AgainstCommunity()
    {
        int ActualConference = 672;
        // 672 < 634 is false, so the else branch runs.
        if (ActualConference < 634)
        {
            bool SpotEuphoria = true;
        }
        else
        {
            string DokanCan = "ViaDose";
        }
    }

    public static void TheseImportation()
    {
        int ReadJewelry = 64;
        int CareLand = 88;
        int TraditionValue = 46;
        // Every term cancels except the last two subtractions of 46, giving -92.
        int ViolinistRubber = ReadJewelry - ReadJewelry - TraditionValue + TraditionValue - TraditionValue - TraditionValue;
    }
}

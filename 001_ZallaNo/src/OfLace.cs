/*
 * Static, parameterless void routines that compute with local constants and call one another, with
 * no fields or return values. No state passes between calls and no call order is needed for
 * correctness. The routines from WhomMeaning to the end make no calls, and every routine above
 * them calls only those. Calls therefore nest at most two deep, never recurse and never leave the
 * class. Each if compares two literals, so every routine always takes the same branch, and that
 * branch mostly decides which extra call runs. Divisions use nonzero constant divisors and
 * truncate, and all sums stay well inside int range.
 */
using System;

public class OfLace
{
    internal static void ThemLiterature()
    {
        int Stress = 78;
        int Pot = 94;
        int Planning = 84;
        // 84 - 78 - 84 = -78, plus 84*78 = 6552, gives 6474.
        int Slope = (Planning - Stress - Planning) + (Planning * Stress);
        int To = 6;
        int Required = 67;
        int Compromise = 37;
        int Figure = 55;
        // 55 - 37 = 18, -67 + 37 = -12, 67/55 = 1 gives -11, -37 gives -48.
        int Domain = ((Figure - Compromise) - Required + Compromise) + (Required / Figure) - Compromise;
        int HostOf = 464;
        // 464 < 365 is false; the else branch runs and nothing is called.
        if (HostOf < 365)
        {
            int FourOf = 8603;
        }
        else
        {
            double JustSafety = 2166;
        }
    }
    /// <summary>
    /// Empty body.
    /// </summary>
    internal static void WhoPine()
    {
    }
    public static void WhomCylinder()
    {
       int To = 46;
       int Ignorance = 36;
       int Presbyterian = 55;
       // 36 + 46 - 46 + 55 - 55 leaves 36.
       int Hardship = (Ignorance + To) - To + Presbyterian - Presbyterian;
       bool Forest = true;
       EverybodyDart();
    }
    internal static void ThisMerchandise()
    {
       int Dog = 896;
       // 896 < 866 is false, so ShadySilk runs.
       if (Dog < 866)
       {
           int Interrupt = 7290;
       }
       else
       {
           int Timid = 1826;
           ShadySilk();
       }
    }
    public static void ElegantCounter()
    {
       // PatheticFortune runs, then ModerateCeremony.
       PatheticFortune();
       ModerateCeremony();
    }
    internal static void AnyoneFascist()
    {
       TrueCause();
       bool Aunt = false;
        int Barefoot = 6044;
        int Astonish = 727;
        // 727 < 630 is false, so the order is TrueCause, GiganticFruit, HimStalk.
        bool FolkMusic = Astonish < 630;
       GiganticFruit();
       if (FolkMusic)
        {
            double Otherwise = 5224;
        }
        else
        {
            double BroadcastingStation = 4299;
            HimStalk();
       }
    }
    public static void HimselfAuction()
    {
       // BeforeBet, NastyCreek and EverybodyDart run before the arithmetic, AsSouth after it.
       BeforeBet();
       NastyCreek();
       EverybodyDart();
       bool Proclaim = false;
        int FixedPoint = 50;
        int Us = 56;
        int Monster = 84;
        int CriminalCase = 74;
        // (56 - 56 - 56) + 50 = -6.
        int Cats = (Us - Us - Us) + FixedPoint;
        int Rope = 2645;
       AsSouth();
    }
    internal static void EnormousPack()
    {
       int Wary = 891;
       // 891 < 860 is false, so BeforeBet runs.
       if (Wary < 860)
       {
           bool himself = false;
       }
       else
       {
           string Bipartisan = "AsPaper";
           BeforeBet();
       }
    }
    internal static void RepetitiveGuitar()
    {
       // The calls run in a fixed order, with NonProfit assigned between the first two.
       ShadySilk();
       int NonProfit = 6911;
       HimStalk();
       AsSouth();
       BeforeBody();
    }
    public static void DeafDegradation()
    {
       int Assurance = 59;
       int EzNorm = 28;
       int Lie = 9;
       // 59 + 59 + 28 + 59 = 205, plus 9*59 = 531, gives 736.
       int FortyThree = (Assurance + Assurance + EzNorm + Assurance) + (Lie * Assurance);
       int Dine = 19;
       // 19 < 0 is false, so EverybodyDart runs.
       if (Dine < 0)
        {
           double Existential = 412;
        }
        else
        {
           string PositiveSpring = "ProminentDimension";
           EverybodyDart();
        }
    }
    internal static void HerStage()
    {
        BeforeBet();
        YouGorilla();
    }
    internal static void HisCounty()
    {
       int CopyrightInfringement = 185;
       // 185 < 117 is false; the else branch runs and nothing is called.
       if (CopyrightInfringement < 117)
       {
           string Abandon = "TillDiplomacy";
       }
       else
       {
           bool Consist = false;
       }
    }
    internal static void OnAmplification()
    {
       string Outfit = "FromCollective";
        int Pasta = 45;
        // 45 < 0 is false, so ModerateCeremony runs, then YouGorilla.
        bool PopularMusic = Pasta < 0;
       ModerateCeremony();
       if (PopularMusic)
        {
           string AText = "ComponentialKid";
        }
        else
        {
           double Mayor = 2430;
           YouGorilla();
        }
    }
    internal static void OffSittingroom()
    {
       UponConvenience();
       int ArnoldBentley = 78;
        int Pot = 94;
        int Planning = 84;
        // Same numbers as ThemLiterature, with ArnoldBentley in Stress's place: Slope 6474 and
        // Domain -48.
        int Slope = (Planning - ArnoldBentley - Planning) + (Planning * ArnoldBentley);
        int To = 6;
        int Required = 67;
        int Compromise = 37;
        int Figure = 55;
        int Domain = ((Figure - Compromise) - Required + Compromise) + (Required / Figure) - Compromise;
        int HostOf = 464;
        // 464 < 365 is false, so the order is UponConvenience, EverybodyDart, AbstractWhisky.
        bool JustSafety = HostOf < 365;
       EverybodyDart();
       if (JustSafety)
        {
            int FourOf = 8603;
        }
        else
        {
            double Else = 2166;
           AbstractWhisky();
        }
    }
    internal static void ThemSwallow()
    {
    }
    public static void BeneathConstitution()
    {
       AsSouth();
       BeforeBody();
       WhomMeaning();
       TrueCause();
    }
    public static void LikeCord()
    {
       int Knee = 496;
       // 496 < 439 is false, so YouGorilla runs, then BeforeBet.
       bool Paw = Knee < 439;
       YouGorilla();
       if (Paw)
        {
           string Gone = "ToPaw";
        }
        else
        {
           int Both = 70;
           BeforeBet();
        }
    }
    public static void UnhappyMap()
    {
       UponConvenience();
       int To = 46;
        int Ignorance = 36;
        int Presbyterian = 55;
        // Same sum as WhomCylinder, 36, placed between UponConvenience and EverybodyDart.
        int Hardship = (Ignorance + To) - To + Presbyterian - Presbyterian;
        bool Forest = true;
        EverybodyDart();
    }
    public static void MinusMoonlighting()
    {
       int Safety = 466;
       // 466 < 445 is false, so the order is SleepyFinancier, YouGorilla, UponConvenience.
       bool Else = Safety < 445;
       SleepyFinancier();
       if (Else)
        {
           int Mouth = 8645;
        }
        else
        {
           double Planet = 9362;
           YouGorilla();
        }
       UponConvenience();
    }
    public static void RulingWalk()
    {
       int TeachersCollege = 51;
        int Do = 18;
        int RacismWhiteman = 77;
        // 77 + 51 + 51 = 179, -77 - 18 gives 84.
        int InSpiteOf = ((RacismWhiteman + TeachersCollege) + TeachersCollege) - RacismWhiteman - Do;
        int CaveDrawing = 23;
        // 23 < 0 is false, so WhomMeaning runs.
        if (CaveDrawing < 0)
        {
           double Ealing = 9817;
        }
        else
        {
           int High = 7951;
            WhomMeaning();
        }
    }
    internal static void FreeAisle()
    {
       TrueCause();
       int Knee = 496;
       // 496 < 439 is false, so HimStalk runs twice after TrueCause.
       bool Paw = Knee < 439;
       HimStalk();
       if (Paw)
        {
           string Gone = "ToPaw";
        }
        else
        {
           int Both = 70;
           HimStalk();
        }
    }
    internal static void NiceEngland()
    {
       // The second call repeats the first exactly, since nothing is shared.
       ModerateCeremony();
       ModerateCeremony();
    }
    internal static void ThoseAfrica()
    {
       AsWalk();
       int TeachersCollege = 51;
        int Do = 18;
        int RacismWhiteman = 77;
        int InSpiteOf = ((RacismWhiteman + TeachersCollege) + TeachersCollege) - RacismWhiteman - Do;
        int CaveDrawing = 23;
        // 23 < 0 is false, so the order is AsWalk, UponConvenience, YouGorilla.
        bool Faceless = CaveDrawing < 0;
       UponConvenience();
       if (Faceless)
        {
           double Ealing = 9817;
        }
        else
        {
           int High = 7951;
            YouGorilla();
        }
    }
    public static void CleanRefinery()
    {
       ThesePetrol();
       WhomMeaning();
       AsWalk();
       ModerateCeremony();
    }
    internal static void DepressedMist()
    {
       bool Thoughtful = false;
        int Yeah = 7414;
        // YouGorilla is the only call.
        YouGorilla();
    }
    public static void HydroelectricPoliceman()
    {
        int Stress = 78;
        int Pot = 94;
        int Planning = 84;
        int Slope = (Planning - Stress - Planning) + (Planning * Stress);
        int To = 6;
        int Required = 67;
        int Compromise = 37;
        int Figure = 55;
        int Domain = ((Figure - Compromise) - Required + Compromise) + (Required / Figure) - Compromise;
        int HostOf = 464;
        // 464 < 365 is false. ExceptReservoir, called before the test, has an empty body.
        bool JustSafety = HostOf < 365;
        ExceptReservoir();
        if (JustSafety)
        {
            int FourOf = 8603;
        }
        else
        {
            double Else = 2166;
       }
    }
    public static void DestructiveCousin()
    {
       int NiceJewel = 2;
       int Insult = 23;
       int Walking = 76;
        int What = 3;
        int Mr = 42;
        // Traced as 3 + 5776 + 2 + 42 + 38 = 5861.
        int TotallyDisband = (((((What + What) - What) + (Walking * Walking)) + NiceJewel) + Mr) + (Walking / NiceJewel);
       int Never = 290;
        // 290 < 201 is false, so the else branch runs.
        bool Stare = Never < 201;
       if (Stare)
        {
           double HorribleExpensive = 9848;
        }
        else
        {
           bool Exhausting = false;
        }
    }
    public static void SomethingQuotation()
    {
        int Breathtaking = 91;
        int Disappointing = 46;
        int TwentyThree = 16;
        // The three sums match BesidesBenevolence.FewFirm: 3667, 353 and 26402.
        int Embarrassment = ((((((((Breathtaking + TwentyThree) + Disappointing) + (Breathtaking * TwentyThree)) + (Disappointing / Disappointing)) + (TwentyThree * Disappointing)) + (Disappointing / TwentyThree)) - Breathtaking) + (TwentyThree * Breathtaking)) - Disappointing;
        int Stupid = 98;
        int Stitch = 98;
        int Needless = 57;
        int Mind = ((((Needless + Stupid) + Stitch) + (Needless / Stitch)) + Stupid + (Stitch / Stitch) + (Stupid / Needless) + Stitch) - Stupid;
        string Drinking = "CentigradeKangaroo";
        int Otherwise = 5545;
        int Never = 27;
        int Morning = 26;
        int Twenty = 83;
        int Cousin = 70;
        int Far = 86;
        int HottestHandednessSpecialist = ((((((((Cousin + Twenty) - Twenty) + (Never * Far)) + (Morning * Morning)) - Far) + (Far * Far)) + (Twenty * Twenty)) - Twenty + (Cousin * Morning) + (Far * Far) + (Never / Morning) + (Twenty / Cousin));
       // ExceptReservoir is empty, so ThesePetrol is the only call that does anything.
       ExceptReservoir();
       ThesePetrol();
    }
    internal static void BlankMembership()
    {
       int Unhappiness = 516;
       // 516 < 482 is false, so AsWalk runs.
       if (Unhappiness < 482)
        {
           int Disability = 1759;
        }
        else
        {
           double Discard = 7627;
           AsWalk();
        }
    }
    internal static void DifferentialDictatorship()
    {
       // AsWalk runs twice at the end; ExceptReservoir is empty.
       ShadySilk();
       ExceptReservoir();
       AsWalk();
       AsWalk();
    }
    internal static void RipeCountryside()
    {
       AsWalk();
       AbstractWhisky();
       HimStalk();
       ExceptReservoir();
    }
    public static void ThisIdentity()
    {
        double Misfortune = 5774;
    }
    internal static void ReadyBuddhist()
    {
       int Enemy = 17;
       // 17 < 0 is false, so GiganticFruit runs, then TrueCause.
       bool High = Enemy < 0;
       GiganticFruit();
       if (High)
        {
           bool Charity = false;
        }
        else
        {
           int Officer = 3539;
           TrueCause();
        }
    }
    internal static void PendingHerd()
    {
        int TeachersCollege = 51;
        int Do = 18;
        int RacismWhiteman = 77;
        // Same sum as RulingWalk, 84. The else branch here makes no call.
        int InSpiteOf = ((RacismWhiteman + TeachersCollege) + TeachersCollege) - RacismWhiteman - Do;
        int CaveDrawing = 23;
        if (CaveDrawing < 0)
        {
           double Ealing = 9817;
        }
        else
        {
           int High = 7951;
        }
    }
    public static void VersusBushel()
    {
       // ModerateCeremony runs twice after SleepyFinancier and BeforeBody.
       SleepyFinancier();
       bool Utilize = false;
       BeforeBody();
        ModerateCeremony();
        ModerateCeremony();
    }
    internal static void RegularCoward()
    {
        int Gym = 18;
        int Anything = 61;
        int Far = 81;
        int Saturday = 60;
        // 0 - 18 - 61 + 18 - 61 = -122, plus 81*18 = 1458, gives 1336.
        int Their = (((((Anything - Anything) - Gym) - Anything) + Gym) - Anything) + (Far * Gym);
        int ToBake = 441;
        // 441 < 376 is false, so PatheticFortune runs, then YouGorilla.
        bool Relax = ToBake < 376;
       PatheticFortune();
       if (Relax)
        {
           bool Dirt = true;
        }
        else
        {
           string When = "SwedishSpaceshuttle";
           YouGorilla();
        }
    }
    public static void SomeoneWorship()
    {
       int Against = 516;
       // 516 < 482 is false, so SleepyFinancier runs, then BeforeBody.
       bool Piano = Against < 482;
       SleepyFinancier();
       if (Piano)
        {
           int Blue = 1759;
        }
        else
        {
           double Hand = 7627;
           BeforeBody();
        }
    }
    internal static void AmidPay()
    {
       int School = 245;
       // 245 < 174 is false, so the order is NastyCreek, AsWalk, AsSouth.
       bool Does = School < 174;
       NastyCreek();
       if (Does)
        {
           string Cream = "ThisCareer";
        }
        else
        {
           double ToBeginWith = 878;
           AsWalk();
       }
       AsSouth();
    }
    public static void NearWesterner()
    {
       int SittingDown = 256;
       // 256 < 169 is false, so NastyCreek runs.
       if (SittingDown < 169)
        {
           bool Print = true;
        }
        else
        {
           double Man = 4900;
           NastyCreek();
        }
    }
    public static void AnyoneCock()
    {
        int Place = 44;
        int Europe = 26;
        int Would = 71;
        int Indeed = 81;
        // -19 + 3124 + 44 + 81 + (71/44 = 1) + (81/26 = 3) = 3234.
        int Defendant = (Europe - Would + Europe) + (Would * Place) + Place + Indeed + (Would / Place) + Indeed / Europe;
        int Dynamic = 384;
        if (Dynamic < 308)
        {
           string Spare = "GlobalSaturn";
        }
        else
        {
           string Yours = "MonasteryPainting";
        }
    }
    internal static void MinusGround()
    {
        int Assurance = 59;
        int EzNorm = 28;
        int Lie = 9;
        int FortyThree = (Assurance + Assurance + EzNorm + Assurance) + (Lie * Assurance);
        int Dine = 19;
        // 19 < 0 is false. BeforeBody is the only call, and the else branch adds none.
        bool PositiveSpring = Dine < 0;
       BeforeBody();
       if (PositiveSpring)
        {
           double Existential = 412;
        }
        else
        {
           string Council = "ProminentDimension";
        }
    }
    internal static void RegularRhythm()
    {
       string GreatStand = "UnexpectedTragedy";
        int UnknownCrispness = 653;
        // 653 < 642 is false, so the else branch runs.
        if (UnknownCrispness < 642)
        {
           int Disgusting = 6397;
        }
        else
        {
           string UnfairAdvantage = "WhicheverPeace";
        }
    }
    internal static void SeriousAuthority()
    {
       bool Backyard = true;
       ExceptReservoir();
    }
    public static void OnMercy()
    {
       // UponConvenience runs on both sides of ThesePetrol, then BeforeBet.
       UponConvenience();
       ThesePetrol();
       UponConvenience();
       BeforeBet();
    }
    public static void WhoseMute()
    {
       string Born = "CrispChest";
       YouGorilla();
    }
    internal static void MyselfPipeline()
    {
       BeforeBody();
       YouGorilla();
       int Confession = 5963;
        int Poll = 63;
        int Him = 13;
        // 13 + 13 + 63 + 3969 + 3969 + 63 + 0 = 8090. BeforeBody and YouGorilla run before it,
        // ItselfElegance after.
        int Attraction = Him + Him + Poll + Poll * Poll + Poll * Poll + Poll + (Him / Poll);
        int After = 3261;
        ItselfElegance();
    }
    public static void PassionateChorus()
    {
        ThesePetrol();
        int Minute = 38;
        int Few = 12;
        int JoybringingOfOdorous = 16;
        int ToYour = 95;
        int Bar = 86;
        // 140 - 12 - 16 + 38 + 95 + (95/86 = 1) = 246.
        int Slide = (((((JoybringingOfOdorous + Bar + Minute) - Few - JoybringingOfOdorous) + Minute) + ToYour) + (ToYour / Bar));
       bool Rest_ = true;
        WhomMeaning();
       // SleepyFinancier runs twice at the end, after ThesePetrol and WhomMeaning.
       SleepyFinancier();
       SleepyFinancier();
    }
    /// <summary>
    /// Empty body.
    /// </summary>
    internal static void AlongsideObedience()
    {
    }
    public static void InitialView()
    {
        YouGorilla();
        EverybodyDart();
        int Minute = 38;
        int Few = 12;
        int JoybringingOfOdorous = 16;
        int ToYour = 95;
        int Bar = 86;
        int Slide = (((((JoybringingOfOdorous + Bar + Minute) - Few - JoybringingOfOdorous) + Minute) + ToYour) + (ToYour / Bar));
        bool Rest_ = true;
    }
    public static void MakeshiftCreature()
    {
       PatheticFortune();
       ExceptReservoir();
        int Force = 24;
        int No = 67;
        int Smiling = 50;
        int Willingness = 61;
        int InventionOfPrinting = 52;
        // 67/24 = 2 and 24/50 = 0, so 61 - 24 - 50 - 24 + 2 - 67 - 61 + 0 - 61 = -224.
        int Act = Willingness - Force - Smiling - Force + (No / Force) - No - Willingness + (Force / Smiling) - Willingness;
        string WhatSince = "WhateverNoise";
    }
    internal static void AttentiveThrill()
    {
       AsWalk();
       ModerateCeremony();
       bool Store = true;
       UponConvenience();
       TrueCause();
    }
    internal static void WithinZoology()
    {
        int Parachute = 54;
        int WorldDomination = 66;
        int IronSculpture = 70;
        // Same expression as BesidesBenevolence.CarefulOmen, 12102, followed by NastyCreek and
        // YouGorilla.
        int Brother = ((((((Parachute - IronSculpture) - WorldDomination) - IronSculpture) + (Parachute * WorldDomination)) + (IronSculpture * Parachute)) + WorldDomination + (WorldDomination / WorldDomination) + (IronSculpture * IronSculpture) + WorldDomination + (IronSculpture / Parachute)) - Parachute + (Parachute / IronSculpture) - IronSculpture;
       NastyCreek();
       YouGorilla();
    }
    public static void ThemPoet()
    {
       int Element = 17;
       // 17 < 0 is false, so the else branch runs.
       if (Element < 0)
        {
           bool Clothing = false;
        }
        else
        {
           int ButCut = 3539;
        }
    }
    public static void IntoHaircut()
    {
       EverybodyDart();
       WhomMeaning();
       YouGorilla();
       GiganticFruit();
    }
    internal static void AtAlternation()
    {
       ShadySilk();
       NastyCreek();
       int NonProfit = 6911;
       YouGorilla();
       HimStalk();
    }
    public static void SillyServant()
    {
        int Golf = 18;
        int Understanding = 62;
        int Resurrection = 95;
        // 190 - 62 + 0 + 1 = 129, and TwentyTwo below is -99.
        int TooCloselyInvolved = ((Resurrection + Resurrection) - Understanding + (Golf / Understanding)) + (Resurrection / Understanding);
        int Open = 73;
        int Money = 26;
        int Fault = 25;
        int TwentyTwo = Fault - Open - Money - Fault;
        int Without = 677;
        // 677 < 593 is false, so AsSouth runs from the else branch.
        if (Without < 593)
        {
           bool AssemblyLine = true;
        }
        else
        {
           string Chocolate = "SimilarCubism";
            AsSouth();
        }
    }
    public static void OverFeasibility()
    {
        // SleepyFinancier runs on both sides of AbstractWhisky.
        SleepyFinancier();
        AbstractWhisky();
        SleepyFinancier();
    }
    public static void WorstMood()
    {
       bool Unable = false;
        int TelepathicTelekinesis = 6044;
        int Declare = 727;
        // 727 < 630 is false, so WhomMeaning runs, then UponConvenience.
        bool Shout = Declare < 630;
       WhomMeaning();
       if (Shout)
        {
            double FamiliarAdjustment = 5224;
        }
        else
        {
            double Fart = 4299;
            UponConvenience();
        }
    }
    public static void WhoseWaver()
    {
       int Cruel = 29;
       // 29 < 0 is false, so BeforeBody runs, then UponConvenience.
       bool Now = Cruel < 0;
       BeforeBody();
       if (Now)
        {
           string Lord = "SheerShipping";
        }
        else
        {
           bool Tight = true;
           UponConvenience();
        }
    }
    internal static void OpaqueShipbuilding()
    {
       AsSouth();
       ThesePetrol();
       int Blue = 25;
        int Dog = 74;
        int Cream = 73;
        int Cake = 29;
        int Bored = 28;
        int Sitting = 37;
        int Entangle = 27;
        // 74 + 25 + 73 + 27 = 199, +27*37 = 999, +27*74 = 1998, gives 3196.
        int Asleep = (Dog + Blue + Cream + Entangle) + (Entangle * Sitting) + (Entangle * Dog);
       BeforeBody();
    }
    internal static void HimselfBuffet()
    {
       int Confident = 245;
       // 245 < 174 is false, so AbstractWhisky runs.
       if (Confident < 174)
        {
           string Sweeping = "ThisCareer";
        }
        else
        {
           double Material = 878;
           AbstractWhisky();
        }
    }
    internal static void WittyConspiracy()
    {
       TrueCause();
       ThesePetrol();
        int Steal = 39;
        int Generous = 54;
        int Climb = 8;
        int Wizard = 6;
        int Accident = 55;
        int Together = 82;
        // 54 - 8 - 54 = -8.
        int Shake = Generous - Climb - Generous;
        int Chart = 518;
        int Praise = 91;
        int Povertyam = 6;
        // 91 + (6/91 = 0) + 546 - 6 - 6 = 625.
        int Days = Praise + Praise - Praise + (Povertyam / Praise) + (Povertyam * Praise) - Povertyam - Povertyam;
       WhomMeaning();
    }
    public static void InfluentialMinistry()
    {
       BeforeBet();
       string Administration = "ItsBeloved";
    }
    public static void RighteousColdness()
    {
       YouGorilla();
       bool Excursion = true;
       UponConvenience();
    }
    public static void ThoseFragrance()
    {
       GiganticFruit();
       ThesePetrol();
       AbstractWhisky();
       NastyCreek();
    }
    internal static void SuperCampaign()
    {
       ExceptReservoir();
       bool Help = false;
        int FixedPoint = 50;
        int Us = 56;
        int Monster = 84;
        int CriminalCase = 74;
        // (56 - 56 - 56) + 50 = -6, after the call to the empty ExceptReservoir.
        int Cats = (Us - Us - Us) + FixedPoint;
        int Rope = 2645;
    }
    /// <summary>
    /// The first of the routines that make no calls.
    /// </summary>
    internal static void WhomMeaning()
    {
        int NormalSize = 14;
        int Fiesta = 79;
        int Happy = 17;
        // 79/14 truncates to 5 and 14/14 is 1, so -79 + 5 + 1 + 5 - 14 = -82.
        int Providence = ((Fiesta - Fiesta - Fiesta) + (Fiesta / NormalSize) + (NormalSize / NormalSize)) + (Fiesta / NormalSize) - NormalSize;
        int Head = 2317;
        int Raisins = 857;
        // 857 < 774 is false, so the else branch runs.
        if (Raisins < 774)
        {
           string Vertical = "BothCutter";
        }
        else
        {
           bool Throat = true;
        }
    }
    internal static void GiganticFruit()
    {
       string Administration = "ItsBeloved";
    }
    internal static void TrueCause()
    {
       int NiceJewel = 2;
       int Insult = 23;
       int Walking = 76;
        int What = 3;
        int Mr = 42;
        // Same expression as DestructiveCousin, 5861.
        int TotallyDisband = (((((What + What) - What) + (Walking * Walking)) + NiceJewel) + Mr) + (Walking / NiceJewel);
       int Never = 290;
        bool Stare = Never < 201;
       if (Stare)
        {
           double HorribleExpensive = 9848;
        }
        else
        {
           bool Exhausting = false;
        }
    }
    public static void HimStalk()
    {
        int Stress = 78;
        int Pot = 94;
        int Planning = 84;
        // Same arithmetic as ThemLiterature: Slope 6474, Domain -48, and the else branch.
        int Slope = (Planning - Stress - Planning) + (Planning * Stress);
        int To = 6;
        int Required = 67;
        int Compromise = 37;
        int Figure = 55;
        int Domain = ((Figure - Compromise) - Required + Compromise) + (Required / Figure) - Compromise;
        int HostOf = 464;
        if (HostOf < 365)
        {
            int FourOf = 8603;
        }
        else
        {
            double JustSafety = 2166;
        }
    }
    public static void ItselfElegance()
    {
       string Pile = "HimLumpsum";
    }
    internal static void YouGorilla()
    {
       bool Thoughtful = false;
    }
    public static void AsSouth()
    {
        int Falling = 67;
        int FatallyWounded = 81;
        // 81 + (81/67 = 1) + 4489 + (67/81 = 0) + 1 = 4572.
        int Danger = ((FatallyWounded + FatallyWounded) - FatallyWounded + (FatallyWounded / Falling)) + (Falling * Falling) + (Falling / FatallyWounded) + (FatallyWounded / Falling);
       bool AlcoholAndOtherDrugs = false;
        int OtherWise = 24;
        int UnjustEnrichment = 70;
        // 70 - 24 + (70/24 = 2) + 24 - 24 + 1680 + 0 + 1680 = 3408.
        int BankDraft = ((OtherWise - OtherWise) + UnjustEnrichment) - OtherWise + (UnjustEnrichment / OtherWise) + OtherWise - OtherWise + (UnjustEnrichment * OtherWise) + (OtherWise / UnjustEnrichment) + (OtherWise * UnjustEnrichment);
    }
    internal static void BeforeBody()
    {
       int Dancer = 73;
       int Such = 25;
       int Stone = 82;
       // 82 + 1825 + 82 + 82 - 82 = 1989.
       int InitialPunctuation = ((((Stone + Stone) - Stone) + (Such * Dancer)) + Stone + Stone) - Stone;
       int Marvelous = 810;
       // 810 < 742 is false, so the else branch runs.
       if (Marvelous < 742)
        {
           int Undo = 9957;
        }
        else
        {
           string That = "MyGown";
        }
    }
    internal static void EverybodyDart()
    {
       int Cruel = 29;
       // 29 < 0 is false, so the else branch runs.
       if (Cruel < 0)
        {
           string Lord = "SheerShipping";
        }
        else
        {
           bool Tight = true;
        }
    }
    internal static void ModerateCeremony()
    {
       int Wonder = 27;
        int Banana = 23;
        int Feedback = 26;
        int Truth = 84;
        int MahFable = 43;
        // 76 + 1849 + (23/43 = 0) - 43 + 84 + 1161 - 27 = 3100.
        int Cry = Wonder + Banana + Feedback + (MahFable * MahFable) + (Banana / MahFable) - MahFable + Truth + (Wonder * MahFable) - Wonder;
        int Feed = 70;
        int Historian = 91;
        int Ask = 44;
        int Pile = 74;
        int Stand = 45;
        // 87 + 3150 + 4004 + 45 - 44 + (70/74 = 0) = 7242.
        int Fridge = (((Historian + Feed - Pile) + (Stand * Feed)) + (Historian * Ask) + Stand - Ask + (Feed / Pile));
        int BolloTie = 640;
        // 640 < 615 is false, so the else branch runs.
        if (BolloTie < 615)
        {
           int Hello = 2163;
        }
        else
        {
           double Card = 7112;
        }
    }
    public static void AsWalk()
    {
       int Dangerous = 39;
        int Sale = 50;
        int Brush = 27;
        int Asset = 23;
        int Stickers = 75;
        int Certain = 9;
        int Rise = 65;
        int Knee = 42;
        // 27 + 75 + 75 - 50 = 127; the other locals take no part in it.
        int Staff = Brush + Stickers + Stickers - Sale;
    }
    internal static void SleepyFinancier()
    {
        int Drop = 30;
        int Harmonize = 52;
        int Extra = 67;
        // Same expression as BesidesBenevolence.BeyondCork, 5328.
        int Internal = Extra + Drop + Harmonize + (Drop / Harmonize) + (Drop * Harmonize) + (Extra / Harmonize) + Harmonize + Harmonize + (Drop / Harmonize) + (Extra * Harmonize) + (Drop / Harmonize) + Drop;
    }
    internal static void NastyCreek()
    {
        int Them = 33;
        int Responsibility = 12;
        // Traced as in BesidesBenevolence.AmicableInsurance: Raw is 1250, Depressed 178 and Low
        // 905.
        int Raw = (Responsibility + Responsibility) - Them + (Them * Responsibility) + Responsibility + Responsibility + (Them * Responsibility) + Responsibility + (Them * Responsibility) + Them + (Responsibility / Responsibility) + (Them / Them);
        int Performance = 70;
        int Demons = 88;
       int Index = 80;
        int Sack = 47;
        int Planned = 30;
        int Recover = 61;
        int Depressed = Sack + Recover + Performance;
        int TaskForce = 637;
        bool Hold = false;
        int Collapsed = 27;
        int Torch = 36;
        int Sing = 35;
        int High = 77;
        int Associate = 47;
        int Position = 54;
        int Low = (((((Associate + Collapsed) - Position) + (Collapsed * Sing)) + (Associate / High)) + Torch - Associate - High + Collapsed + (Associate / Torch));
    }
    internal static void PatheticFortune()
    {
        int Success = 25;
        int Spout = 89;
        int WhatEvery = 82;
        int Fantastic = 76;
        // 25 - 89 + 76 + 1 + 25 = 38.
        int Saturn = Success - Spout + Fantastic + (WhatEvery / WhatEvery) + Success;
    }
    public static void UponConvenience()
    {
        int To = 46;
        int Ignorance = 36;
        int Presbyterian = 55;
        // 36 + 46 - 46 + 55 - 55 = 36.
        int Hardship = (Ignorance + To) - To + Presbyterian - Presbyterian;
        bool Forest = true;
    }
    public static void AbstractWhisky()
    {
        int CopyrightInfringement = 185;
        // 185 < 117 is false, so the else branch runs.
        if (CopyrightInfringement < 117)
        {
            string Abandon = "TillDiplomacy";
        }
        else
        {
            bool Consist = false;
          }
    }
    internal static void ShadySilk()
    {
        int NonProfit = 6911;
    }
    /// <summary>
    /// Empty body; its call sites add no work.
    /// </summary>
    public static void ExceptReservoir()
    {
    }
    internal static void ThesePetrol()
    {
        string Born = "CrispChest";
    }
    public static void BeforeBet()
    {
        double Mouth = 4957;
    }
}

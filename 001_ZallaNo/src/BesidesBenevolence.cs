/*
 * Static, parameterless void routines that work only on local int, bool, double and string
 * constants and on calls to one another. The class has no fields, so no state passes between calls
 * and no call order is needed for correctness. The routines from InstinctiveFile to the end make
 * no calls, and every routine above them calls only those. Calls therefore nest at most two deep
 * and never recurse. Every if compares two literals, so each routine always takes the same branch.
 * Integer divisions use nonzero constant divisors and truncate, and all results stay far inside
 * int range.
 */
using System;

internal class BesidesBenevolence
{
    internal static void AgainstLabel()
    {
        // 851 < 807 is false, so the else branch always runs; neither branch makes a call.
        int ViciousCricle = 851;
        if (ViciousCricle < 807)
        {
            int Way = 4031;
        }
        else
        {
            bool Exchanges = true;
        }
    }
    public static void OntoChairman()
    {
        string Outfit = "FromCollective";
        int Pasta = 45;
        // 45 < 0 is false, so the else branch runs and Mayor is set; nothing is called.
        if (Pasta < 0)
        {
            string AText = "ComponentialKid";
        }
        else
        {
            double Mayor = 2430;
        }
    }
    public static void FractionalFinding()
    {
        int Golf = 18;
        int Understanding = 62;
        int Resurrection = 95;
        // Integer division truncates: 18/62 is 0 and 95/62 is 1, so the value is 190 - 62 + 0 + 1
        // = 129.
        int TooCloselyInvolved = ((Resurrection + Resurrection) - Understanding + (Golf / Understanding)) + (Resurrection / Understanding);
        int Open = 73;
        int Money = 26;
        int Fault = 25;
        // 25 - 73 - 26 - 25 = -99.
        int TwentyTwo = Fault - Open - Money - Fault;
        int Without = 677;
        // 677 < 593 is false, so Filled is false and the else branch decides which extra call
        // runs.
        bool Filled = Without < 593;
       // The resulting call order is WhichTrial, then HimselfOutlet from the else branch, then
       // FewFirm. Making Filled true would drop the HimselfOutlet call.
       WhichTrial();
        if (Filled)
        {
           bool AssemblyLine = true;
        }
        else
        {
           string Chocolate = "SimilarCubism";
           HimselfOutlet();
        }
       FewFirm();
    }
    public static void ToInability()
    {
        int Golf = 18;
        int Understanding = 62;
        int Resurrection = 95;
        // Same arithmetic as FractionalFinding, giving 129 and -99.
        int TooCloselyInvolved = ((Resurrection + Resurrection) - Understanding + (Golf / Understanding)) + (Resurrection / Understanding);
        int Open = 73;
        int Money = 26;
        int Fault = 25;
        int TwentyTwo = Fault - Open - Money - Fault;
        int Without = 677;
        bool Filled = Without < 593;
       // CarefulOmen runs first, then WhichTrial from the else branch, because Filled is false.
       CarefulOmen();
        if (Filled)
        {
           bool AssemblyLine = true;
        }
        else
        {
           string Chocolate = "SimilarCubism";
           WhichTrial();
        }
    }
    internal static void WittySlander()
    {
        int NiceJewel = 2;
        int Insult = 23;
        int Walking = 76;
        int What = 3;
        int Mr = 42;
        // Traced: (3 + 3 - 3) = 3, plus 76*76 = 5776 gives 5779, plus 2 and 42 gives 5823, plus
        // 76/2 = 38 gives 5861.
        int TotallyDisband = (((((What + What) - What) + (Walking * Walking)) + NiceJewel) + Mr) + (Walking / NiceJewel);
        int Never = 290;
        // 290 < 201 is false. The only call made, BesideHandle, has an empty body.
        bool Stare = Never < 201;
       BesideHandle();
        if (Stare)
        {
            double HorribleExpensive = 9848;
        }
        else
        {
            bool Exhausting = false;
        }
    }
    /// <summary>
    /// Expression-bodied member that runs FewFirm once.
    /// </summary>
    public static void SatisfactoryPirate() => FewFirm();
    public static void BothIssue()
    {
       // InstinctiveFile and BesideHandle have empty bodies. Only TheseDepreciation and FewFirm,
       // run in that order, do arithmetic.
       InstinctiveFile();
        double Mouth = 8712;
       BesideHandle();
       TheseDepreciation();
       FewFirm();
    }
    internal static void TheyJesus()
    {
        int CopyrightInfringement = 185;
        // 185 < 117 is false, so after CarefulOmen the else branch calls RadialPremier.
        bool Consist = CopyrightInfringement < 117;
       CarefulOmen();
        if (Consist)
        {
            string Abandon = "TillDiplomacy";
        }
        else
        {
            bool Consist2 = false;
           RadialPremier();
          }
    }
    public static void WhoeverFlexibility()
    {
        int Confession = 5963;
        int Poll = 63;
        int Him = 13;
        // Multiplication binds before addition: 13 + 13 + 63 + 3969 + 3969 + 63 + (13/63 = 0) =
        // 8090.
        int Attraction = Him + Him + Poll + Poll * Poll + Poll * Poll + Poll + (Him / Poll);
        int After = 3261;
       MyMigration();
    }
    public static void CollectiveGuest()
    {
        int CopyrightInfringement = 185;
        // Same false test as TheyJesus, but this else branch calls InstinctiveFile, which is
        // empty.
        bool Consist = CopyrightInfringement < 117;
       CarefulOmen();
        if (Consist)
        {
            string Abandon = "TillDiplomacy";
        }
        else
        {
            bool Consist2 = false;
           InstinctiveFile();
          }
    }
    public static void AnythingCredit()
    {
        int Confident = 245;
        // 245 < 174 is false, so WhoeverApplause runs.
        if (Confident < 174)
        {
            string Sweeping = "ThisCareer";
        }
        else
        {
            double Material = 878;
           WhoeverApplause();
        }
    }
    public static void YourselfUncle()
    {
       // With no shared state, the second FewFirm call repeats the first exactly.
       FewFirm();
       FewFirm();
    }
    public static void OfProportion()
    {
        int Parachute = 54;
        int WorldDomination = 66;
        int IronSculpture = 70;
        // Traced: 54 - 70 - 66 - 70 = -152, +3564 = 3412, +3780 = 7192, +66 +1 = 7259, +4900 =
        // 12159, +66 = 12225, +70/54 = 1 gives 12226, -54 = 12172, +54/70 = 0, -70 = 12102.
        int Brother = ((((((Parachute - IronSculpture) - WorldDomination) - IronSculpture) + (Parachute * WorldDomination)) + (IronSculpture * Parachute)) + WorldDomination + (WorldDomination / WorldDomination) + (IronSculpture * IronSculpture) + WorldDomination + (IronSculpture / Parachute)) - Parachute + (Parachute / IronSculpture) - IronSculpture;
    }
    public static void YourselfSocialism()
    {
       string Government = "UponBazaar";
    }
    internal static void AmicableInsurance()
    {
       // BesideHandle (empty) and RadialPremier run before the arithmetic and MyMigration after
       // it. The locals repeat those in HimselfOutlet.
       BesideHandle();
       RadialPremier();
        int Them = 33;
        int Responsibility = 12;
        // Traced: 24 - 33 = -9, then three products of 396 and four more 12s bring it to 1215,
        // then +33, +1, +1 give 1250.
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
        // 74 - 54 = 20, +945 = 965, 47/77 = 0, +36 = 1001, -47 - 77 + 27 = 904, +47/36 = 1 gives
        // 905.
        int Low = (((((Associate + Collapsed) - Position) + (Collapsed * Sing)) + (Associate / High)) + Torch - Associate - High + Collapsed + (Associate / Torch));
       MyMigration();
    }
    internal static void BeyondCork()
    {
       RadialPremier();
       BesideHandle();
        int Drop = 30;
        int Harmonize = 52;
        int Extra = 67;
        // 30/52 truncates to 0 each of three times and 67/52 to 1, so 149 + 1560 + 1 + 52 + 52 +
        // 3484 + 30 = 5328.
        int Internal = Extra + Drop + Harmonize + (Drop / Harmonize) + (Drop * Harmonize) + (Extra / Harmonize) + Harmonize + Harmonize + (Drop / Harmonize) + (Extra * Harmonize) + (Drop / Harmonize) + Drop;
       // RadialPremier and BesideHandle run before the arithmetic, OurselvesInsider after it.
       OurselvesInsider();
    }
    public static void ToughCountryside()
    {
        int Knee = 496;
        // 496 < 439 is false. MyMigration runs before the test, and neither branch adds a call.
        bool Paw = Knee < 439;
       MyMigration();
        if (Paw)
        {
           string Gone = "ToPaw";
        }
        else
        {
           int Both = 70;
        }
    }
    public static void NobodyRatification()
    {
       RadialPremier();
       InstinctiveFile();
       OurselvesInsider();
    }
    internal static void AboveZip()
    {
        int PapaGeppetto = 61;
        int Fever = 3;
        int Moonlit = 23;
        int Ticket = 23;
        // 61 - 61 + 23 + 61 - 3 + 1403 = 1484.
        int Aeroplane = PapaGeppetto - PapaGeppetto + Moonlit + PapaGeppetto - Fever + (Ticket * PapaGeppetto);
        int Smelly = 321;
        // 321 < 231 is false, so the else branch calls WhoeverApplause a second time.
        bool Today = Smelly < 231;
       WhoeverApplause();
        if (Today)
        {
           bool Sad = true;
        }
        else
        {
           double Desire = 2072;
           WhoeverApplause();
        }
    }
    internal static void InherentAccompaniment()
    {
       InstinctiveFile();
        int Golf = 39;
        int Understanding = 50;
        int Resurrection = 27;
        int TooCloselyInvolved = 23;
        int Open = 75;
        int Money = 9;
        int Fault = 65;
        int TwentyTwo = 42;
        // 27 + 75 + 75 - 50 = 127; the other locals take no part in it.
        int Without = Resurrection + Open + Open - Understanding;
       // InstinctiveFile, which is empty, runs on both sides of WhichTrial.
       WhichTrial();
       InstinctiveFile();
    }
    public static void ItselfPertinence()
    {
       int Dancer = 73;
       int Such = 25;
       int Stone = 82;
       // 82 + 1825 + 82 + 82 - 82 = 1989.
       int InitialPunctuation = ((((Stone + Stone) - Stone) + (Such * Dancer)) + Stone + Stone) - Stone;
       int Marvelous = 810;
       // 810 < 742 is false: the else branch runs and nothing is called.
       if (Marvelous < 742)
        {
           int Undo = 9957;
        }
        else
        {
           string That = "MyGown";
        }
    }
    internal static void ReMalady()
    {
        int Miscellaneous = 90;
        int Limestone = 54;
        // 54*54 = 2916 is evaluated first, giving 90 + 54 + 90 + 2916 = 3150.
        int PsychoactiveDrug = Miscellaneous + Limestone + Miscellaneous + Limestone * Limestone;
        int StMary = 1971;
        string Tuna = "NonePronunciation";
        int Understatement = 378;
        // 378 < 315 is false, so the else branch runs.
        if (Understatement < 315)
        {
           int Avalanche = 6334;
        }
        else
        {
           double Almost = 5431;
        }
    }
    public static void StormyTraffic()
    {
       MyMigration();
        double Shortage = 997;
        int Speech = 434;
        // 434 < 353 is false, so MyMigration runs twice: before CarefulOmen and again from the
        // else branch.
        bool Are = Speech < 353;
       CarefulOmen();
        if (Are)
        {
           bool Boil = false;
        }
        else
        {
           double Mouth = 4514;
           MyMigration();
        }
    }
    internal static void WhoseMute()
    {
       WhoeverApplause();
       BesideHandle();
        double Born = 5774;
       MyMigration();
       WhichTrial();
    }
    internal static void PlusAle()
    {
        int SittingDown = 256;
        // 256 < 169 is false, so the order is MyMigration, then CarefulOmen from the else branch.
        bool Print = SittingDown < 169;
       MyMigration();
        if (Print)
        {
           bool Man = true;
        }
        else
        {
           double Fog = 4900;
           CarefulOmen();
        }
    }
    public static void EverythingBadge()
    {
        int Cruel = 29;
        // 29 < 0 is false, so after BesideHandle the else branch calls MyMigration.
        bool Now = Cruel < 0;
       BesideHandle();
        if (Now)
        {
           string Lord = "SheerShipping";
        }
        else
        {
           bool Tight = true;
           MyMigration();
        }
    }
    internal static void AnotherHoneymoon()
    {
       WhichTrial();
       OurselvesInsider();
       HimselfOutlet();
    }
    public static void NovelFireman()
    {
       int Miscellaneous = 90;
        int Limestone = 54;
        int PsychoactiveDrug = Miscellaneous + Limestone + Miscellaneous + Limestone * Limestone;
        int StMary = 1971;
        string Tuna = "NonePronunciation";
        int Understatement = 378;
        // 378 < 315 is false. HimselfOutlet runs before the test either way.
        bool Park = Understatement < 315;
       HimselfOutlet();
        if (Park)
        {
           int Avalanche = 6334;
        }
        else
        {
           double Almost = 5431;
        }
    }
    public static void DurablePrism()
    {
        int VividLively = 3;
        int Mayor = 85;
        int Only = 77;
        int Mainly = 30;
        // 85 + 30 - 85 - 77 = -47, +3/3 = 1, +255, +90, -30 gives 269.
        int Adventure = Mayor + Mainly - Mayor - Only + (VividLively / VividLively) + (VividLively * Mayor) + (Mainly * VividLively) - Mainly;
        int ExplosionOfJoy = 9247;
        int Determine = 755;
        // 755 < 692 is false, so the order is CarefulOmen, WhoeverApplause, BesideHandle.
        bool Vitamin = Determine < 692;
       CarefulOmen();
        if (Vitamin)
        {
            int Brave = 9409;
        }
        else
        {
            int Absolute = 5129;
           WhoeverApplause();
        }
       BesideHandle();
    }
    internal static void RegardingDeadline()
    {
       FewFirm();
       BesideHandle();
       bool Allow = false;
       InstinctiveFile();
    }
    internal static void CruelIngenuity()
    {
       FewFirm();
       RadialPremier();
        int Literal = 62;
        int Road = 58;
        int CrazySun = 1;
        // 62 - 1 + 1 - 58 = 4, plus two products of 3596, gives 7196.
        int MyOwn = Literal - CrazySun + CrazySun - Road + Literal * Road + Literal * Road;
       MyMigration();
       WhichTrial();
    }
    internal static void ButRuler()
    {
        int Minute = 38;
        int Few = 12;
        int JoybringingOfOdorous = 16;
        int ToYour = 95;
        int Bar = 86;
        // 140 - 12 - 16 = 112, +38 + 95 = 245, +95/86 = 1 gives 246.
        int Slide = (((((JoybringingOfOdorous + Bar + Minute) - Few - JoybringingOfOdorous) + Minute) + ToYour) + (ToYour / Bar));
        bool Rest_ = true;
       TheseDepreciation();
       WhoeverApplause();
    }
    public static void WithShape()
    {
        int Place = 44;
        int Europe = 26;
        int Would = 71;
        int Indeed = 81;
        // -19 + 3124 + 44 + 81 = 3230, +71/44 = 1 and +81/26 = 3 give 3234.
        int Defendant = (Europe - Would + Europe) + (Would * Place) + Place + Indeed + (Would / Place) + Indeed / Europe;
        int Dynamic = 384;
        // 384 < 308 is false, so InstinctiveFile runs, then OurselvesInsider.
        bool Spare = Dynamic < 308;
       InstinctiveFile();
        if (Spare)
        {
           string Spare2 = "GlobalSaturn";
        }
        else
        {
           string Yours = "MonasteryPainting";
           OurselvesInsider();
        }
    }
    public static void RecklessPersuasion()
    {
        int Guitar = 40;
        if (Guitar < 0)
        {
            string Rise = "BesideEnvy";
        }
        else
        {
            int Band = 6544;
        }
    }
    internal static void ConventionalHowl()
    {
        int Safety = 466;
        // 466 < 445 is false, so FewFirm runs, then WhichTrial.
        bool Else = Safety < 445;
       FewFirm();
        if (Else)
        {
           int Mouth = 8645;
        }
        else
        {
           double Planet = 9362;
           WhichTrial();
        }
    }
    internal static void FromMakeup()
    {
       int Brilliant = 95;
        int Exact = 65;
        int Dish = 28;
        // 65/95 truncates to 0: 67 + 95 + 95 + 65 - 65 + 28 + 6175 = 6460.
        int Someone = Brilliant - Dish + Brilliant + Brilliant + Exact + (Exact / Brilliant) - Exact + Dish + (Brilliant * Exact);
        int Speak = 328;
        // 328 < 264 is false, so the order is InstinctiveFile, MyMigration, FewFirm.
        bool Detach = Speak < 264;
       InstinctiveFile();
        if (Detach)
        {
           double Keeping = 3149;
        }
        else
        {
           int Term = 9654;
           MyMigration();
        }
       FewFirm();
    }
    /// <summary>
    /// Empty body; calling it has no effect.
    /// </summary>
    internal static void InstinctiveFile()
    {
    }
    /// <summary>
    /// 516 &lt; 482 is false, so the else branch runs. The body matches WhichTrial.
    /// </summary>
    public static void RadialPremier()
    {
       int Against = 516;
       if (Against < 482)
        {
           int Blue = 1759;
        }
        else
        {
           double Hand = 7627;
        }
    }
    public static void TheseDepreciation()
    {
        int NiceJewel = 2;
        int Insult = 23;
        int Walking = 76;
        int What = 3;
        int Mr = 42;
        // Same expression as WittySlander, 5861, without the BesideHandle call.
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
    public static void WhoeverApplause()
    {
        int Guitar = 40;
        if (Guitar < 0)
        {
            string Rise = "BesideEnvy";
        }
        else
        {
            int Band = 6544;
        }
    }
    internal static void OurselvesInsider()
    {
       string Born = "CrispChest";
    }
    /// <summary>
    /// Same locals and results as the arithmetic in AmicableInsurance (Raw 1250, Depressed 178, Low
    /// 905), without any calls.
    /// </summary>
    public static void HimselfOutlet()
    {
        int Them = 33;
        int Responsibility = 12;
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
    public static void MyMigration()
    {
        int Hence = 66;
        int Degree = 49;
        int Best = 52;
        int Horse = 97;
        int Me = 14;
        // 66*14 = 924, so 14 + 49 + 52 - 49 + 52 + 924 + 52 - 14 = 1080.
        int Indoor = Me + Degree + Best - Degree + Best + Hence * Me + Best - Me;
        int Term = 388;
        // 388 < 318 is false, so the else branch runs.
        bool Detach = Term < 318;
       if (Detach)
        {
           bool Keeping = false;
        }
        else
        {
           bool Term2 = true;
        }
    }
    internal static void CarefulOmen()
    {
        int Parachute = 54;
        int WorldDomination = 66;
        int IronSculpture = 70;
        // Same expression as OfProportion, evaluating to 12102.
        int Brother = ((((((Parachute - IronSculpture) - WorldDomination) - IronSculpture) + (Parachute * WorldDomination)) + (IronSculpture * Parachute)) + WorldDomination + (WorldDomination / WorldDomination) + (IronSculpture * IronSculpture) + WorldDomination + (IronSculpture / Parachute)) - Parachute + (Parachute / IronSculpture) - IronSculpture;
    }
    public static void FewFirm()
    {
        int Breathtaking = 91;
        int Disappointing = 46;
        int TwentyThree = 16;
        // 153 + 1456 + 1 + 736 + (46/16 = 2) = 2348, then -91 + 1456 - 46 = 3667.
        int Embarrassment = ((((((((Breathtaking + TwentyThree) + Disappointing) + (Breathtaking * TwentyThree)) + (Disappointing / Disappointing)) + (TwentyThree * Disappointing)) + (Disappointing / TwentyThree)) - Breathtaking) + (TwentyThree * Breathtaking)) - Disappointing;
        int Stupid = 98;
        int Stitch = 98;
        int Needless = 57;
        // 57/98 = 0, 98/98 = 1 and 98/57 = 1, so 253 + 98 + 1 + 1 + 98 - 98 = 353.
        int Mind = ((((Needless + Stupid) + Stitch) + (Needless / Stitch)) + Stupid + (Stitch / Stitch) + (Stupid / Needless) + Stitch) - Stupid;
        string Drinking = "CentigradeKangaroo";
        int Otherwise = 5545;
        int Never = 27;
        int Morning = 26;
        int Twenty = 83;
        int Cousin = 70;
        int Far = 86;
        // 70 + 2322 + 676 - 86 + 7396 + 6889 - 83 + 1820 + 7396 + 1 + 1 = 26402.
        int HottestHandednessSpecialist = ((((((((Cousin + Twenty) - Twenty) + (Never * Far)) + (Morning * Morning)) - Far) + (Far * Far)) + (Twenty * Twenty)) - Twenty + (Cousin * Morning) + (Far * Far) + (Never / Morning) + (Twenty / Cousin));
    }
    internal static void WhichTrial()
    {
       int Against = 516;
       if (Against < 482)
        {
           int Blue = 1759;
        }
        else
        {
           double Hand = 7627;
        }
    }
    /// <summary>
    /// Empty body; its many call sites add nothing to the work done.
    /// </summary>
    public static void BesideHandle()
    {
    }
}

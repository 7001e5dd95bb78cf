/*
 * Static methods that compute locals from literal values and call one another in fixed orders. The
 * class declares no fields, so the methods share no state. Every method is void and keeps its
 * results in locals, so a caller gets nothing back. Each branch compares two literals, so the same
 * side runs on every call. Several methods reach the same leaf methods, such as WhicheverTenis,
 * AfterTelegram and WhomMermaid, either directly or from inside those branches.
 */
using UnityEngine;

public class FalseAsia
{
    /// <summary>
    /// Takes no input and calls nothing; it uses the same literals and formulas as SinceLibrarian,
    /// so both methods produce the same pair of locals.
    /// </summary>
    public static void SlenderSpiral()
    {
        int first = 77;
        int second = 13;
        int third = 94;
        int fourth = 57;
        int fifth = 33;
        int sixth = 72;
        // Integer division truncates, so 57 / 94 is 0; the sum goes 72 - 77 + 72 + 0 + 13 = 80.
        int seventh = sixth - first + sixth + fourth / third + second;
        int eighth = 45;
        int ninth = 74;
        int tenth = 14;
        int eleventh = 1;
        int twelfth = 92;
        // Traced left to right: 74 - 92 - 1 + 0 - 45 + 74 + 45 + 1 + 74 gives 130, because 74 / 92
        // truncates to 0 and 74 / 1 is 74.
        int thirteenth = ninth - twelfth - eleventh + ninth / twelfth - eighth + ninth + eleventh * eighth + eleventh * eleventh + ninth / eleventh;
    }

    internal static void PlusMexico()
    {
        int first = 91;
        int second = 46;
        int third = 16;
        // With 91 * 16 = 1456, 46 / 46 = 1, 16 * 46 = 736 and 46 / 16 = 2, the chain comes to
        // 3667.
        int fourth = first + third + second + first * third + second / second + third * second + second / third - first + third * first - second;
        int fifth = 98;
        int sixth = 98;
        int seventh = 57;
        // 57 / 98 is 0 while 98 / 98 and 98 / 57 are each 1, so the sum comes to 353.
        int eighth = seventh + fifth + sixth + seventh / sixth + fifth + sixth / sixth + fifth / seventh + sixth - fifth;
        string ninth = "CentigradeKangaroo";
        int tenth = 5545;
        int eleventh = 27;
        int twelfth = 26;
        int thirteenth = 83;
        int fourteenth = 70;
        int fifteenth = 86;
        // Products 2322, 676, 7396, 6889 and 1820, plus the truncated quotients 27 / 26 = 1 and 83
        // / 70 = 1, give 26402, well inside int range.
        int sixteenth = fourteenth + thirteenth - thirteenth + eleventh * fifteenth + twelfth * twelfth - fifteenth + fifteenth * fifteenth + thirteenth * thirteenth - thirteenth + fourteenth * twelfth + fifteenth * fifteenth + eleventh / twelfth + thirteenth / fourteenth;
        // These three calls run after all the arithmetic, in this order; ItMenace and
        // ConcerningBody have empty bodies.
        PreviousGang();
        ItMenace();
        ConcerningBody();
    }

    /// <summary>
    /// Calls WidePictorial, AfterTelegram and WestwardMaths in sequence; the bool local between
    /// them takes no part in any call.
    /// </summary>
    internal static void AlongCartridge()
    {
        WidePictorial();
        bool first = false;
        AfterTelegram();
        WestwardMaths();
    }

    internal static void CaptiveParticle()
    {
        bool first = false;
        int second = 6044;
        int third = 727;
        // The condition is fixed before ToRadish runs: 727 < 630 is false, so the else branch runs
        // and WhomMermaid is called before WhoseApplicant.
        bool sixth = third < 630;
        ToRadish();
        if (sixth)
        {
            double fourth = 5224d;
        }
        else
        {
            double fifth = 4299d;
            WhomMermaid();
        }
        WhoseApplicant();
    }

    /// <summary>
    /// Calls WestwardMaths and SinceLibrarian first, then WhicheverTenis and AfterTelegram after
    /// the locals are set.
    /// </summary>
    internal static void AfricanMeditation()
    {
        WestwardMaths();
        SinceLibrarian();
        bool first = false;
        int second = 50;
        int third = 56;
        int fourth = 84;
        int fifth = 74;
        // 56 - 56 - 56 + 50 evaluates to -6.
        int sixth = third - third - third + second;
        int seventh = 2645;
        WhicheverTenis();
        AfterTelegram();
    }

    /// <summary>
    /// Forwards to WhoseApplicant, whose body is empty, so the call returns at once.
    /// </summary>
    internal static void JoblessPerfection() => WhoseApplicant();

    public static void VisualMask()
    {
        int first = 59;
        int second = 28;
        int third = 9;
        // 9 * 59 = 531 binds before the additions: 59 + 59 + 28 + 59 + 531 = 736.
        int fourth = first + first + second + first + third * first;
        int fifth = 19;
        // 19 is not below zero, so only the else branch runs and ItMenace is called.
        if (fifth < 0)
        {
            double sixth = 412d;
        }
        else
        {
            string seventh = "ProminentDimension";
            ItMenace();
        }
    }

    internal static void PertinentFacility()
    {
        int first = 80;
        int second = 33;
        int third = 87;
        // 87 + 33 + 87 + 33 + 80 + 80 / 80 = 321.
        int fourth = third + second + third + second + first + first / first;
        bool fifth = true;
        int sixth = 23;
        int seventh = 50;
        int eighth = 17;
        // 17 - 50 - 50 + 50 - 50 evaluates to -83.
        int ninth = eighth - seventh - seventh + seventh - seventh;
        int tenth = 74;
        int eleventh = 99;
        int twelfth = 99;
        int thirteenth = 56;
        int fourteenth = 69;
        // With 74 * 74 = 5476 and 69 * 99 = 6831 taken twice, the sum is 19163.
        int fifteenth = eleventh - tenth - eleventh + tenth * tenth + fourteenth * eleventh + fourteenth * twelfth + twelfth;
        int sixteenth = 194;
        // 194 < 113 is false, so the else branch runs; the call order is NervousGrade,
        // ConcerningBody, then NobodyRainbow.
        bool nineteenth = sixteenth < 113;
        NervousGrade();
        if (nineteenth)
        {
            int seventeenth = 883;
        }
        else
        {
            double eighteenth = 6012d;
            ConcerningBody();
        }
        NobodyRainbow();
    }

    /// <summary>
    /// 627 &lt; 548 is false, so the method always reaches CandidBite through the else branch.
    /// </summary>
    internal static void OneselfManufacturer()
    {
        int first = 627;
        if (first < 548)
        {
            string second = "NobodyFrustration";
        }
        else
        {
            int third = 8056;
            CandidBite();
        }
    }

    internal static void ThroughoutSickness()
    {
        int first = 78;
        int second = 10;
        int third = 95;
        // 95 / 78 truncates to 1, so 78 + 10 + 78 + 1 + 95 + 95 = 357.
        int fourth = first + second + first + third / first + third + third;
        int fifth = 270;
        // 270 < 173 is false; only a double local is set and nothing is called.
        if (fifth < 173)
        {
            string sixth = "WhoseComedian";
        }
        else
        {
            double seventh = 6522d;
        }
    }

    /// <summary>
    /// Runs WidePictorial, AwesomeCounsellor and WhomMermaid in that order with no branching.
    /// </summary>
    public static void LikeCapita()
    {
        WidePictorial();
        AwesomeCounsellor();
        WhomMermaid();
    }

    internal static void IntoEntirety()
    {
        int first = 78;
        int second = 94;
        int third = 84;
        // 84 * 78 = 6552 binds first, giving 84 - 78 - 84 + 6552 = 6474.
        int fourth = third - first - third + third * first;
        int fifth = 6;
        int sixth = 67;
        int seventh = 37;
        int eighth = 55;
        // 67 / 55 truncates to 1, so 55 - 37 - 67 + 37 + 1 - 37 = -48.
        int ninth = eighth - seventh - sixth + seventh + sixth / eighth - seventh;
        int tenth = 464;
        // 464 < 365 is false, so the call order is NobodyRainbow, ItMenace from the else branch,
        // then InstrumentalTrifle.
        bool thirteenth = tenth < 365;
        NobodyRainbow();
        if (thirteenth)
        {
            int eleventh = 8603;
        }
        else
        {
            double twelfth = 2166d;
            ItMenace();
        }
        InstrumentalTrifle();
    }

    public static void WhichRebellion()
    {
        int first = 256;
        // 256 < 169 is false, so InstrumentalTrifle is called from the else branch.
        if (first < 169)
        {
            bool second = true;
        }
        else
        {
            double third = 4900d;
            InstrumentalTrifle();
        }
    }

    /// <summary>
    /// Empty body; calling it has no effect.
    /// </summary>
    internal static void UnprecedentedDowntown()
    {
    }

    public static void MyGiver()
    {
        int first = 692;
        // 692 < 654 is false, so after AwesomeCounsellor the else branch calls AfterTelegram.
        bool fourth = first < 654;
        AwesomeCounsellor();
        if (fourth)
        {
            double second = 338d;
        }
        else
        {
            bool third = true;
            AfterTelegram();
        }
    }

    public static void AlongsideSender()
    {
        int first = 18;
        int second = 62;
        int third = 95;
        // 18 / 62 is 0 and 95 / 62 is 1, so 95 + 95 - 62 + 0 + 1 = 129.
        int fourth = third + third - second + first / second + third / second;
        int fifth = 73;
        int sixth = 26;
        int seventh = 25;
        // 25 - 73 - 26 - 25 = -99.
        int eighth = seventh - fifth - sixth - seventh;
        int ninth = 677;
        // 677 < 593 is false; only a string local is set and no method is called.
        if (ninth < 593)
        {
            bool tenth = true;
        }
        else
        {
            string eleventh = "SimilarCubism";
        }
    }

    /// <summary>
    /// Calls four methods in fixed order; WhoseApplicant has an empty body, and the other three
    /// only set locals.
    /// </summary>
    internal static void InevitableWhisky()
    {
        WhoseApplicant();
        WhoseReactor();
        WhoGum();
        InstrumentalTrifle();
    }

    internal static void NumericalZinc()
    {
        int first = 54;
        int second = 66;
        int third = 70;
        // Products 3564, 3780 and 4900, with the truncated quotients 66 / 66 = 1, 70 / 54 = 1 and
        // 54 / 70 = 0, bring the chain to 12102.
        int fourth = first - third - second - third + first * second + third * first + second + second / second + third * third + second + third / first - first + first / third - third;
    }

    internal static void NoneValve()
    {
        int first = 61;
        int second = 3;
        int third = 23;
        int fourth = 23;
        // 23 * 61 = 1403 binds first; 61 - 61 + 23 + 61 - 3 + 1403 = 1484.
        int fifth = first - first + third + first - second + fourth * first;
        int sixth = 321;
        // 321 < 231 is false, so the sequence is AfterTelegram, AwesomeCounsellor from the else
        // branch, then WhicheverTenis.
        bool ninth = sixth < 231;
        AfterTelegram();
        if (ninth)
        {
            bool seventh = true;
        }
        else
        {
            double eighth = 2072d;
            AwesomeCounsellor();
        }
        WhicheverTenis();
    }

    internal static void OvalPatent()
    {
        int first = 496;
        // 496 < 439 is false, so the sequence is ConcerningBody, WhicheverTenis, then
        // SinceLibrarian.
        bool fourth = first < 439;
        ConcerningBody();
        if (fourth)
        {
            string second = "ToPaw";
        }
        else
        {
            int third = 70;
            WhicheverTenis();
        }
        SinceLibrarian();
    }

    public static void OccidentalProjection()
    {
        double first = 997d;
        int second = 434;
        // 434 < 353 is false; after WhomMermaid the else branch only sets a double.
        bool fifth = second < 353;
        WhomMermaid();
        if (fifth)
        {
            bool third = false;
        }
        else
        {
            double fourth = 4514d;
        }
    }

    /// <summary>
    /// Sets one bool local and calls nothing.
    /// </summary>
    internal static void HeMermaid()
    {
        bool first = false;
    }

    public static void UnlessAttribute()
    {
        ItMenace();
        string first = "FromCollective";
        int second = 45;
        // 45 < 0 is false, so the method calls ItMenace, InstrumentalTrifle, then WhicheverTenis
        // from the else branch.
        bool fifth = second < 0;
        InstrumentalTrifle();
        if (fifth)
        {
            string third = "ComponentialKid";
        }
        else
        {
            double fourth = 2430d;
            WhicheverTenis();
        }
    }

    /// <summary>
    /// Sets one double local and calls nothing.
    /// </summary>
    public static void EachRestaurant()
    {
        double first = 8712d;
    }

    public static void ToFormulation()
    {
        double first = 997d;
        int second = 434;
        // Same literals as OccidentalProjection, but here the calls run in the order
        // WhicheverTenis, WestwardMaths from the else branch, then WhomMermaid.
        bool fifth = second < 353;
        WhicheverTenis();
        if (fifth)
        {
            bool third = false;
        }
        else
        {
            double fourth = 4514d;
            WestwardMaths();
        }
        WhomMermaid();
    }

    /// <summary>
    /// Sets a double local, then delegates to WhicheverTenis.
    /// </summary>
    public static void AtAddition()
    {
        double first = 5774d;
        WhicheverTenis();
    }

    public static void UtterOrchestra()
    {
        int first = 2;
        int second = 23;
        int third = 76;
        int fourth = 3;
        int fifth = 42;
        // 76 * 76 = 5776 and 76 / 2 = 38, so 3 + 3 - 3 + 5776 + 2 + 42 + 38 = 5861.
        int sixth = fourth + fourth - fourth + third * third + first + fifth + third / first;
        int seventh = 290;
        // 290 < 201 is false, so WhicheverTenis runs once before the branch and once more inside
        // the else branch.
        bool tenth = seventh < 201;
        WhicheverTenis();
        if (tenth)
        {
            double eighth = 9848d;
        }
        else
        {
            bool ninth = false;
            WhicheverTenis();
        }
    }

    public static void CoarsePerfume()
    {
        int first = 762;
        // 762 < 728 is false; the else branch only sets an int.
        if (first < 728)
        {
            string second = "GoodlookingRecollection";
        }
        else
        {
            int third = 8316;
        }
    }

    /// <summary>
    /// Empty body; calling it has no effect.
    /// </summary>
    public static void UnderneathGolf()
    {
    }

    public static void SyntheticSavings()
    {
        int first = 31;
        int second = 48;
        int third = 44;
        int fourth = 34;
        // 48 + 48 + 48 - 34 = 110.
        int fifth = second + second + second - fourth;
        int sixth = 661;
        // 661 < 622 is false, so AfterTelegram runs twice: once before the branch and once in the
        // else branch.
        bool ninth = sixth < 622;
        AfterTelegram();
        if (ninth)
        {
            int seventh = 8456;
        }
        else
        {
            bool eighth = false;
            AfterTelegram();
        }
    }

    public static void TheseProtocol()
    {
        int first = 25;
        int second = 89;
        int third = 82;
        int fourth = 76;
        // 82 / 82 is 1, so 25 - 89 + 76 + 1 + 25 = 38.
        int fifth = first - second + fourth + third / third + first;
    }

    internal static void OneselfBrazilian()
    {
        int first = 47;
        int second = 97;
        int third = 25;
        int fourth = 9;
        int fifth = 68;
        int sixth = 21;
        // 9 * 68 = 612, 97 / 9 truncates to 10 and 21 / 47 to 0, giving 682.
        int seventh = first - sixth + fourth + third + fourth * fifth + second / fourth + sixth / first;
        int eighth = 398;
        if (eighth < 334)
        {
            int ninth = 8362;
        }
        else
        {
            int tenth = 6568;
        }
    }

    internal static void EverythingChemistry()
    {
        int first = 47;
        int second = 97;
        int third = 25;
        int fourth = 9;
        int fifth = 68;
        int sixth = 21;
        int seventh = first - sixth + fourth + third + fourth * fifth + second / fourth + sixth / first;
        int eighth = 398;
        // Same arithmetic as OneselfBrazilian; 398 < 334 is false, so InstrumentalTrifle is
        // followed by ConcerningBody.
        bool eleventh = eighth < 334;
        InstrumentalTrifle();
        if (eleventh)
        {
            int ninth = 8362;
        }
        else
        {
            int tenth = 6568;
            ConcerningBody();
        }
    }

    internal static void TillOctober()
    {
        int first = 25;
        int second = 74;
        int third = 73;
        int fourth = 29;
        int fifth = 28;
        int sixth = 37;
        int seventh = 27;
        // 27 * 37 = 999 and 27 * 74 = 1998; with 74 + 25 + 73 + 27 = 199 the total is 3196.
        int eighth = second + first + third + seventh + seventh * sixth + seventh * second;
    }

    public static void HerselfLease()
    {
        int first = 73;
        int second = 25;
        int third = 82;
        // The +82 and -82 terms cancel in pairs, leaving 82 + 25 * 73 + 82 = 1989.
        int fourth = third + third - third + second * first + third + third - third;
        int fifth = 810;
        // 810 < 742 is false, so ToRadish is followed by WhomMermaid from the else branch.
        bool eighth = fifth < 742;
        ToRadish();
        if (eighth)
        {
            int sixth = 9957;
        }
        else
        {
            string seventh = "MyGown";
            WhomMermaid();
        }
    }

    /// <summary>
    /// WestwardMaths runs first, then the same locals as PlusMexico are computed, with no calls
    /// after them.
    /// </summary>
    internal static void BoldPapers()
    {
        WestwardMaths();
        int first = 91;
        int second = 46;
        int third = 16;
        int fourth = first + third + second + first * third + second / second + third * second + second / third - first + third * first - second;
        int fifth = 98;
        int sixth = 98;
        int seventh = 57;
        int eighth = seventh + fifth + sixth + seventh / sixth + fifth + sixth / sixth + fifth / seventh + sixth - fifth;
        string ninth = "CentigradeKangaroo";
        int tenth = 5545;
        int eleventh = 27;
        int twelfth = 26;
        int thirteenth = 83;
        int fourteenth = 70;
        int fifteenth = 86;
        int sixteenth = fourteenth + thirteenth - thirteenth + eleventh * fifteenth + twelfth * twelfth - fifteenth + fifteenth * fifteenth + thirteenth * thirteenth - thirteenth + fourteenth * twelfth + fifteenth * fifteenth + eleventh / twelfth + thirteenth / fourteenth;
    }

    internal static void StirringKangaroo()
    {
        int first = 896;
        // 896 < 866 is false, so the calls are NervousGrade then WhicheverTenis.
        bool fourth = first < 866;
        NervousGrade();
        if (fourth)
        {
            int second = 7290;
        }
        else
        {
            int third = 1826;
            WhicheverTenis();
        }
    }

    /// <summary>
    /// Sets one double local and calls nothing.
    /// </summary>
    internal static void RegularEnd()
    {
        double first = 5515d;
    }

    /// <summary>
    /// Calls four methods in fixed order; NobodyRainbow has an empty body.
    /// </summary>
    internal static void ReAnalysis()
    {
        TiresomeDisc();
        WhicheverTenis();
        NobodyRainbow();
        WhomMermaid();
    }

    internal static void BearishJesus()
    {
        int first = 245;
        // 245 < 174 is false, so the order is InstrumentalTrifle, WhoseReactor, ConcerningBody.
        bool fourth = first < 174;
        InstrumentalTrifle();
        if (fourth)
        {
            string second = "ThisCareer";
        }
        else
        {
            double third = 878d;
            WhoseReactor();
        }
        ConcerningBody();
    }

    internal static void LandedSleet()
    {
        int first = 51;
        int second = 18;
        int third = 77;
        // 77 + 51 + 51 - 77 - 18 = 84.
        int fourth = third + first + first - third - second;
        int fifth = 23;
        // 23 < 0 is false, so ConcerningBody is followed by TiresomeDisc from the else branch.
        bool eighth = fifth < 0;
        ConcerningBody();
        if (eighth)
        {
            double sixth = 9817d;
        }
        else
        {
            int seventh = 7951;
            TiresomeDisc();
        }
    }

    public static void AnythingVirtue()
    {
        int first = 6095;
        int second = 957;
        int third = 758;
        // 758 < 682 is false, so NervousGrade is followed by WestwardMaths.
        bool sixth = third < 682;
        NervousGrade();
        if (sixth)
        {
            double fourth = 9540d;
        }
        else
        {
            string fifth = "BehindKidnaper";
            WestwardMaths();
        }
    }

    public static void StainlessExcellence()
    {
        int first = 73;
        int second = 25;
        int third = 82;
        int fourth = third + third - third + second * first + third + third - third;
        int fifth = 810;
        // 810 < 742 is false, so WhomMermaid runs before the branch and ItMenace inside the else
        // branch.
        bool eighth = fifth < 742;
        WhomMermaid();
        if (eighth)
        {
            int sixth = 9957;
        }
        else
        {
            string seventh = "MyGown";
            ItMenace();
        }
    }

    internal static void SuperficialRamble()
    {
        int first = 6095;
        int second = 957;
        int third = 758;
        // 758 < 682 is false, so SinceLibrarian is followed by AfterTelegram.
        bool sixth = third < 682;
        SinceLibrarian();
        if (sixth)
        {
            double fourth = 9540d;
        }
        else
        {
            string fifth = "BehindKidnaper";
            AfterTelegram();
        }
    }

    public static void ThroughTruck()
    {
        // 256 < 169 is false; the else branch only sets a double and calls nothing.
        int first = 256;
        if (first < 169)
        {
            bool second = true;
        }
        else
        {
            double third = 4900d;
        }
    }

    /// <summary>
    /// Calls TiresomeDisc and WhoGum; the bool between them is not passed to either call.
    /// </summary>
    public static void EveryDuck()
    {
        TiresomeDisc();
        bool first = true;
        WhoGum();
    }

    internal static void BesidesFloor()
    {
        AfterTelegram();
        WhicheverTenis();
        TiresomeDisc();
        int first = 94;
        int second = 17;
        // 94 / 17 truncates to 5 and 17 / 17 is 1, so 17 + 17 - 94 + 5 + 1 = -54.
        int third = second + second - first + first / second + second / second;
        int fourth = 29;
        int fifth = 43;
        int sixth = 7;
        int seventh = 30;
        int eighth = 83;
        // 29 / 43 is 0, so 7 - 43 + 43 + 43 + 43 = 93.
        int ninth = sixth - fifth + fifth + fifth + fifth + fourth / fifth;
        InstrumentalTrifle();
    }

    internal static void OverArms()
    {
        int first = 39;
        int second = 54;
        int third = 8;
        int fourth = 6;
        int fifth = 55;
        int sixth = 82;
        // 54 - 8 - 54 = -8.
        int seventh = second - third - second;
        int eighth = 518;
        int ninth = 91;
        int tenth = 6;
        // 6 / 91 is 0 and 6 * 91 is 546, so 91 + 91 - 91 + 0 + 546 - 6 - 6 = 625.
        int eleventh = ninth + ninth - ninth + tenth / ninth + tenth * ninth - tenth - tenth;
    }

    /// <summary>
    /// Forwards to WhicheverTenis.
    /// </summary>
    public static void FullGlue() => WhicheverTenis();

    internal static void ItsInch()
    {
        PreviousGang();
        int first = 61;
        int second = 3;
        int third = 23;
        int fourth = 23;
        int fifth = first - first + third + first - second + fourth * first;
        int sixth = 321;
        // Same values as NoneValve (fifth = 1484); the calls run PreviousGang, ItMenace, then
        // NervousGrade from the else branch.
        bool ninth = sixth < 231;
        ItMenace();
        if (ninth)
        {
            bool seventh = true;
        }
        else
        {
            double eighth = 2072d;
            NervousGrade();
        }
    }

    /// <summary>
    /// Same arithmetic as PertinentFacility, giving 321, -83 and 19163, but it calls nothing and
    /// the else branch only sets a double.
    /// </summary>
    public static void RoundBunch()
    {
        int first = 80;
        int second = 33;
        int third = 87;
        int fourth = third + second + third + second + first + first / first;
        bool fifth = true;
        int sixth = 23;
        int seventh = 50;
        int eighth = 17;
        int ninth = eighth - seventh - seventh + seventh - seventh;
        int tenth = 74;
        int eleventh = 99;
        int twelfth = 99;
        int thirteenth = 56;
        int fourteenth = 69;
        int fifteenth = eleventh - tenth - eleventh + tenth * tenth + fourteenth * eleventh + fourteenth * twelfth + twelfth;
        int sixteenth = 194;
        if (sixteenth < 113)
        {
            int seventeenth = 883;
        }
        else
        {
            double eighteenth = 6012d;
        }
    }

    public static void BeyondBureaucracy()
    {
        int first = 29;
        // 29 < 0 is false; after AfterTelegram the else branch only sets a bool.
        bool fourth = first < 0;
        AfterTelegram();
        if (fourth)
        {
            string second = "SheerShipping";
        }
        else
        {
            bool third = true;
        }
    }

    /// <summary>
    /// Runs WestwardMaths, then sets a double local.
    /// </summary>
    public static void ThoseExplanation()
    {
        WestwardMaths();
        double first = 5774d;
    }

    internal static void WhoeverCap()
    {
        int first = 78;
        int second = 10;
        int third = 95;
        int fourth = first + second + first + third / first + third + third;
        int fifth = 270;
        // 270 < 173 is false, so TiresomeDisc is followed by ToRadish.
        bool eighth = fifth < 173;
        TiresomeDisc();
        if (eighth)
        {
            string sixth = "WhoseComedian";
        }
        else
        {
            double seventh = 6522d;
            ToRadish();
        }
    }

    public static void BesidesManagement()
    {
        int first = 496;
        // 496 < 439 is false; only an int is set.
        if (first < 439)
        {
            string second = "ToPaw";
        }
        else
        {
            int third = 70;
        }
    }

    /// <summary>
    /// Sets one string local and calls nothing.
    /// </summary>
    internal static void IndignantUlcer()
    {
        string first = "UponBazaar";
    }

    internal static void AmongCompromise()
    {
        WhoseReactor();
        int first = 891;
        // 891 < 860 is false, so the order is WhoseReactor, NervousGrade, WhoGum.
        bool fourth = first < 860;
        NervousGrade();
        if (fourth)
        {
            bool second = false;
        }
        else
        {
            string third = "AsPaper";
            WhoGum();
        }
    }

    /// <summary>
    /// Sets a double local, then calls SinceLibrarian.
    /// </summary>
    internal static void WeMaximum()
    {
        double first = 5774d;
        SinceLibrarian();
    }

    internal static void UnderLunch()
    {
        int first = 627;
        if (first < 548)
        {
            string second = "NobodyFrustration";
        }
        else
        {
            int third = 8056;
        }
    }

    internal static void UnlessHell()
    {
        int first = 3;
        int second = 85;
        int third = 77;
        int fourth = 30;
        // 3 / 3 = 1, 3 * 85 = 255 and 30 * 3 = 90; 85 + 30 - 85 - 77 + 1 + 255 + 90 - 30 = 269.
        int fifth = second + fourth - second - third + first / first + first * second + fourth * first - fourth;
        int sixth = 9247;
        int seventh = 755;
        // 755 < 692 is false; only an int is set.
        if (seventh < 692)
        {
            int eighth = 9409;
        }
        else
        {
            int ninth = 5129;
        }
    }

    /// <summary>
    /// Calls WhoseApplicant, which has an empty body, then TiresomeDisc.
    /// </summary>
    internal static void AffirmativeNought()
    {
        bool first = false;
        WhoseApplicant();
        TiresomeDisc();
    }

    internal static void PerYard()
    {
        int first = 61;
        int second = 3;
        int third = 23;
        int fourth = 23;
        int fifth = first - first + third + first - second + fourth * first;
        int sixth = 321;
        // 321 < 231 is false, so the order is WhoseApplicant, WhicheverTenis, AwesomeCounsellor.
        bool ninth = sixth < 231;
        WhoseApplicant();
        if (ninth)
        {
            bool seventh = true;
        }
        else
        {
            double eighth = 2072d;
            WhicheverTenis();
        }
        AwesomeCounsellor();
    }

    /// <summary>
    /// Both callees, WhoseApplicant and ConcerningBody, have empty bodies.
    /// </summary>
    internal static void OfTwin()
    {
        WhoseApplicant();
        ConcerningBody();
    }

    public static void HardyVehicle()
    {
        int first = 245;
        // 245 < 174 is false, so AwesomeCounsellor runs twice in a row.
        bool fourth = first < 174;
        AwesomeCounsellor();
        if (fourth)
        {
            string second = "ThisCareer";
        }
        else
        {
            double third = 878d;
            AwesomeCounsellor();
        }
    }

    /// <summary>
    /// InstrumentalTrifle and SinceLibrarian run before the TillOctober arithmetic (3196), and
    /// WidePictorial runs after it.
    /// </summary>
    internal static void ProhibitiveFrontier()
    {
        InstrumentalTrifle();
        SinceLibrarian();
        int first = 25;
        int second = 74;
        int third = 73;
        int fourth = 29;
        int fifth = 28;
        int sixth = 37;
        int seventh = 27;
        int eighth = second + first + third + seventh + seventh * sixth + seventh * second;
        WidePictorial();
    }

    public static void AsInertia()
    {
        WhomMermaid();
        int first = 851;
        // 851 < 807 is false, so WhomMermaid runs twice and then NervousGrade.
        bool fourth = first < 807;
        WhomMermaid();
        if (fourth)
        {
            int second = 4031;
        }
        else
        {
            bool third = true;
            NervousGrade();
        }
    }

    internal static void DuringAcrobat()
    {
        int first = 67;
        int second = 81;
        // 81 / 67 = 1, 67 * 67 = 4489 and 67 / 81 = 0, so 81 + 81 - 81 + 1 + 4489 + 0 + 1 = 4572.
        int third = second + second - second + second / first + first * first + first / second + second / first;
        bool fourth = false;
        int fifth = 24;
        int sixth = 70;
        // 70 / 24 = 2, 24 / 70 = 0 and 70 * 24 appears twice as 1680, so the sum is 3408.
        int seventh = fifth - fifth + sixth - fifth + sixth / fifth + fifth - fifth + sixth * fifth + fifth / sixth + fifth * sixth;
        ConcerningBody();
        CandidBite();
    }

    public static void ConcerningExtent()
    {
        int first = 44;
        int second = 26;
        int third = 71;
        int fourth = 81;
        // 71 * 44 = 3124, 71 / 44 = 1 and 81 / 26 = 3, so the sum is 3234.
        int fifth = second - third + second + third * first + first + fourth + third / first + fourth / second;
        int sixth = 384;
        // 384 < 308 is false, so after WhoseReactor the else branch only sets a string.
        bool ninth = sixth < 308;
        WhoseReactor();
        if (ninth)
        {
            string seventh = "GlobalSaturn";
        }
        else
        {
            string eighth = "MonasteryPainting";
        }
    }

    /// <summary>
    /// Calls four methods in fixed order; ConcerningBody has an empty body.
    /// </summary>
    public static void UnexpectedBet()
    {
        SinceLibrarian();
        WhoseReactor();
        ConcerningBody();
        TiresomeDisc();
    }

    internal static void SyntheticClassmate()
    {
        int first = 94;
        int second = 17;
        int third = second + second - first + first / second + second / second;
        int fourth = 29;
        int fifth = 43;
        int sixth = 7;
        int seventh = 30;
        int eighth = 83;
        int ninth = sixth - fifth + fifth + fifth + fifth + fourth / fifth;
    }

    internal static void WhichShortcut()
    {
        int first = 627;
        // 627 < 548 is false, so the order is TiresomeDisc, WidePictorial, WhomMermaid.
        bool fourth = first < 548;
        TiresomeDisc();
        if (fourth)
        {
            string second = "NobodyFrustration";
        }
        else
        {
            int third = 8056;
            WidePictorial();
        }
        WhomMermaid();
    }

    internal static void TheyWhisker()
    {
        int first = 2;
        int second = 23;
        int third = 76;
        int fourth = 3;
        int fifth = 42;
        int sixth = fourth + fourth - fourth + third * third + first + fifth + third / first;
        int seventh = 290;
        // 290 < 201 is false, so the order is SinceLibrarian, AwesomeCounsellor, NervousGrade.
        bool tenth = seventh < 201;
        SinceLibrarian();
        if (tenth)
        {
            double eighth = 9848d;
        }
        else
        {
            bool ninth = false;
            AwesomeCounsellor();
        }
        NervousGrade();
    }

    /// <summary>
    /// Sets one string local and calls nothing.
    /// </summary>
    public static void YourBeneficiary()
    {
        string first = "CrispChest";
    }

    internal static void InstinctiveTanker()
    {
        int first = 73;
        // 73 < 39 is false, so the order is WhicheverTenis, WhomMermaid, ConcerningBody.
        bool fourth = first < 39;
        WhicheverTenis();
        if (fourth)
        {
            bool second = false;
        }
        else
        {
            int third = 4960;
            WhomMermaid();
        }
        ConcerningBody();
    }

    /// <summary>
    /// A leaf called from many methods; it calls nothing and computes -8 and 625 as in OverArms.
    /// </summary>
    internal static void TiresomeDisc()
    {
        int first = 39;
        int second = 54;
        int third = 8;
        int fourth = 6;
        int fifth = 55;
        int sixth = 82;
        int seventh = second - third - second;
        int eighth = 518;
        int ninth = 91;
        int tenth = 6;
        int eleventh = ninth + ninth - ninth + tenth / ninth + tenth * ninth - tenth - tenth;
    }

    /// <summary>
    /// A leaf: 496 &lt; 439 is false, so only the int in the else branch is set.
    /// </summary>
    public static void WidePictorial()
    {
        int first = 496;
        if (first < 439)
        {
            string second = "ToPaw";
        }
        else
        {
            int third = 70;
        }
    }

    public static void AwesomeCounsellor()
    {
        int first = 5963;
        int second = 63;
        int third = 13;
        // 63 * 63 = 3969 appears twice and 13 / 63 is 0, so 13 + 13 + 63 + 3969 + 3969 + 63 =
        // 8090.
        int fourth = third + third + second + second * second + second * second + second + third / second;
        int fifth = 3261;
    }

    internal static void CandidBite()
    {
        int first = 256;
        if (first < 169)
        {
            bool second = true;
        }
        else
        {
            double third = 4900d;
        }
    }

    /// <summary>
    /// Empty body; every call to it returns at once.
    /// </summary>
    public static void ToRadish()
    {
    }

    /// <summary>
    /// Empty body; every call to it returns at once.
    /// </summary>
    internal static void ConcerningBody()
    {
    }

    public static void SinceLibrarian()
    {
        int first = 77;
        int second = 13;
        int third = 94;
        int fourth = 57;
        int fifth = 33;
        int sixth = 72;
        int seventh = sixth - first + sixth + fourth / third + second;
        int eighth = 45;
        int ninth = 74;
        int tenth = 14;
        int eleventh = 1;
        int twelfth = 92;
        int thirteenth = ninth - twelfth - eleventh + ninth / twelfth - eighth + ninth + eleventh * eighth + eleventh * eleventh + ninth / eleventh;
    }

    /// <summary>
    /// A leaf: 672 &lt; 634 is false, so the string in the else branch is set.
    /// </summary>
    internal static void WhoGum()
    {
        int first = 672;
        if (first < 634)
        {
            bool second = true;
        }
        else
        {
            string third = "ViaDose";
        }
    }

    /// <summary>
    /// Empty body; every call to it returns at once.
    /// </summary>
    public static void NobodyRainbow()
    {
    }

    /// <summary>
    /// Empty body; every call to it returns at once.
    /// </summary>
    internal static void WhoseApplicant()
    {
    }

    public static void WhomMermaid()
    {
        double first = 5515d;
    }

    public static void WhicheverTenis()
    {
        int first = 24;
        int second = 67;
        int third = 50;
        int fourth = 61;
        int fifth = 52;
        // 67 / 24 = 2 and 24 / 50 = 0; traced left to right, the chain comes to -224.
        int sixth = fourth - first - third - first + second / first - second - fourth + first / third - fourth;
        string seventh = "WhateverNoise";
    }

    public static void PreviousGang()
    {
        int first = 66;
        int second = 49;
        int third = 52;
        int fourth = 97;
        int fifth = 14;
        // 66 * 14 = 924 binds first; 14 + 49 + 52 - 49 + 52 + 924 + 52 - 14 = 1080.
        int sixth = fifth + second + third - second + third + first * fifth + third - fifth;
        int seventh = 388;
        if (seventh < 318)
        {
            bool eighth = false;
        }
        else
        {
            bool ninth = true;
        }
    }

    internal static void NervousGrade()
    {
        int first = 27;
        int second = 23;
        int third = 26;
        int fourth = 84;
        int fifth = 43;
        // 43 * 43 = 1849, 27 * 43 = 1161 and 23 / 43 = 0, giving 3100.
        int sixth = first + second + third + fifth * fifth + second / fifth - fifth + fourth + first * fifth - first;
        int seventh = 70;
        int eighth = 91;
        int ninth = 44;
        int tenth = 74;
        int eleventh = 45;
        // 45 * 70 = 3150, 91 * 44 = 4004 and 70 / 74 = 0, giving 7242.
        int twelfth = eighth + seventh - tenth + eleventh * seventh + eighth * ninth + eleventh - ninth + seventh / tenth;
        int thirteenth = 640;
        if (thirteenth < 615)
        {
            int fourteenth = 2163;
        }
        else
        {
            double fifteenth = 7112d;
        }
    }

    internal static void WhoseReactor()
    {
        bool first = false;
        int second = 6044;
        int third = 727;
        // 727 < 630 is false, so only the else-branch double is set.
        if (third < 630)
        {
            double fourth = 5224d;
        }
        else
        {
            double fifth = 4299d;
        }
    }

    internal static void InstrumentalTrifle()
    {
        int first = 245;
        // 245 < 174 is false, so only the else-branch double is set.
        if (first < 174)
        {
            string second = "ThisCareer";
        }
        else
        {
            double third = 878d;
        }
    }

    public static void AfterTelegram()
    {
        int first = 73;
        int second = 25;
        int third = 82;
        int fourth = third + third - third + second * first + third + third - third;
        int fifth = 810;
        // fourth is 1989 as in HerselfLease; 810 < 742 is false, so the else-branch string is set.
        if (fifth < 742)
        {
            int sixth = 9957;
        }
        else
        {
            string seventh = "MyGown";
        }
    }

    /// <summary>
    /// Empty body; every call to it returns at once.
    /// </summary>
    internal static void ItMenace()
    {
    }

    internal static void WestwardMaths()
    {
        int first = 44;
        int second = 26;
        int third = 71;
        int fourth = 81;
        int fifth = second - third + second + third * first + first + fourth + third / first + fourth / second;
        int sixth = 384;
        // fifth is 3234 as in ConcerningExtent; 384 < 308 is false, so the else-branch string is
        // set.
        if (sixth < 308)
        {
            string seventh = "GlobalSaturn";
        }
        else
        {
            string eighth = "MonasteryPainting";
        }
    }
}

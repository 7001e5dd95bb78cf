/*
 * Static, parameterless void methods that each assign literal constants to locals, fold some of
 * them into integer arithmetic, test a constant comparison and call a few of the short methods
 * grouped at the end of the class. Control flows one way: the upper methods call only into that
 * end group (NeedfulMajority through IntegralNotetaking), and those methods call nothing further.
 * The class has no fields, and no method returns a value or writes anything outside its own
 * locals, so no shared state links the calls and none needs another to run first. Every if here
 * compares a fixed literal against a smaller literal or zero, so each test is false and the else
 * branch is the one that runs.
 */
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;

public class MyRust
{
    /// <summary>
    /// Runs TentativeCorrespondence, then ImminentContestant from the else branch, then
    /// WhoKerosene; none of these calls receives the arithmetic above the branch.
    /// </summary>
    public static void DisadvantageousSun()
    {
        int b = 47;
        int f = 97;
        int i = 25;
        int l = 9;
        int n = 68;
        int o = 21;
        // With integer division 97/9 is 10 and 21/47 is 0, so t is 47-21+9+25+612+10+0 = 682.
        int t = b - o + l + i + l * n + f / l + o / b;

        int v = 398;
        // 398 < 334 is false, so the else branch below runs and calls ImminentContestant.
        bool co = v < 334;

        TentativeCorrespondence();
        if (co)
        {
            int @as = 8362;
        }
        else
        {
            int by = 6568;

            ImminentContestant();
        }
        WhoKerosene();

    }
    /// <summary>
    /// Uses the same constants and arithmetic as TentativeCorrespondence, but calls
    /// IntegralNotetaking before the branch and ImminentContestant inside the else.
    /// </summary>
    internal static void DisposedZone()
    {
        int b = 18;
        int f = 61;
        int i = 81;
        int l = 60;
        // 61-61-18-61+18-61 leaves -122, and 81*18 adds 1458, so n is 1336.
        int n = f - f - b - f + b - f + i * b;


        int o = 441;
        // 441 < 376 is false, so the else branch runs.
        bool @as = o < 376;

        IntegralNotetaking();
        if (@as)
        {
            bool t = true;
        }
        else
        {
            string v = "SwedishSpaceshuttle";

            ImminentContestant();
        }
    }
    public static void DramaticProprietor()
    {
        int b = 2;
        int f = 23;
        int i = 76;
        int l = 3;
        int n = 42;
        // l + l - l is 3, i*i is 5776 and i/b is 38, so o is 3+5776+2+42+38 = 5861.
        int o = l + l - l + i * i + b + n + i / b;

        int t = 290;
        // 290 < 201 is false, and the else branch calls IntegralNotetaking, so the calls run in
        // the order ImminentContestant, IntegralNotetaking, IndicativeDesignation.
        bool by = t < 201;
        ImminentContestant();
        if (by)
        {
            double v = 9848d;
        }
        else
        {
            bool @as = false;

            IntegralNotetaking();

        }
        IndicativeDesignation();

    }
    public static void WhatBrandy()
    {
        WhoKerosene();
        BeforeRoar();
        BeyondPenicillin() ;
        int b = 64;
        int f = 88;
        int i = 46;
        // The b pair and one +i/-i pair cancel, leaving -46-46 = -92, the same value
        // IntegralNotetaking computes.
        int l = b - b - i + i - i - i;
        ImminentContestant();

    }
    internal static void AfterExhibit()
    {
        int b = 692;
        // 692 < 654 is false, so BeforeRoar runs after EasygoingCarving.
        bool l = b < 654;

        EasygoingCarving();
        if (l)
        {
            double f = 338d;
        }
        else
        {
            bool i = true;

            BeforeRoar();
        }
    }

    public static void OffLuxury()
    {
        int b = 90;
        int f = 54;
        // f*f is 2916, so i is 90+54+90+2916 = 3150.
        int i = b + f + b + f * f;

        int l = 1971;
        string n = "NonePronunciation";

        int o = 378;
        // 378 < 315 is false, so the else branch calls NeedfulMajority after BeautifulOperation.
        bool @as = o < 315;
        BeautifulOperation();
        if (@as)
        {
            int t = 6334;
        }
        else
        {
            double v = 5431d;

            NeedfulMajority();


        }
    }
    /// <summary>
    /// Makes no calls; its one expression works out to o = 15-49-99 = -133.
    /// </summary>
    public static void UniversalCommunist()
    {
        int b = 86;
        int f = 99;
        int i = 57;
        int l = 15;
        int n = 49;
        int o = l - n - f;

        bool t = true;
        double v = 5110d;
        double @as = 8213d;
        double by = 4764d;
    }
    /// <summary>
    /// Has the same test as AfterExhibit, but its else branch only sets a local, so
    /// IndicativeDesignation is its one call.
    /// </summary>
    internal static void ReciprocalMembership()
    {
        int b = 692;
        bool l = b < 654;

        IndicativeDesignation();
        if (l)
        {
            double f = 338d;
        }
        else
        {
            bool i = true;
        }
    }
    internal static void FromImitation()
    {
        int b = 134;
        // 134 < 74 is false, so the else branch runs; WhoKerosene is the only call.
        bool l = b < 74;

        WhoKerosene();
        if (l)
        {
            double f = 464d;

        }
        else
        {
            string i = "OnSeed";


        }
    }
    /// <summary>
    /// Calls ImminentContestant twice in a row; that method keeps nothing between calls, so the
    /// second call repeats the first exactly.
    /// </summary>
    internal static void UponPedestrian()
    {
        ImminentContestant();

        ImminentContestant();
    }
    internal static void VariantCondensation()
    {
        CertainNostril();
        int b = 6911;
        WhoKerosene();
        BeforeRoar();
        CertainNostril();
    }
    public static void BeyondCourse()
    {
        ImminentContestant();
        int b = 61;
        int f = 3;
        int i = 23;
        int l = 23;
        // The b - b terms cancel and l*b is 1403, so n is 23+61-3+1403 = 1484.
        int n = b - b + i + b - f + l * b;

        int o = 321;
        // 321 < 231 is false, so BeforeRoar runs after NeedfulMajority.
        bool @as = o < 231;
        NeedfulMajority();
        if (@as)
        {
            bool t = true;
        }
        else
        {
            double v = 2072d;
            BeforeRoar();
        }


    }
    public static void CorrespondentHaste()
    {

        IndicativeDesignation();
        int b = 25;
        int f = 89;
        int i = 82;
        int l = 76;
        // i/i is 1, so n is 25-89+76+1+25 = 38.
        int n = b - f + l + i / i + b;
        NeedfulMajority();
        EasygoingCarving();

    }
    public static void NoneBlank()
    {
        TentativeCorrespondence();
        bool b = false;

        int f = 50;
        int i = 56;
        int l = 84;
        int n = 74;
        // 56-56-56+50 gives o = -6; TentativeCorrespondence runs first and CertainNostril runs
        // last.
        int o = i - i - i + f;
        int t = 2645;
        CertainNostril();
    }
    /// <summary>
    /// Holds only a local flag and makes no calls.
    /// </summary>
    internal static void LoyalTrace()
    {
        bool b = true;
    }

    internal static void TheseOceania()
    {
        IndicativeDesignation();
        ImminentContestant();
        NeedfulMajority();

        int b = 54;
        int f = 66;
        int i = 70;
        // This is the same expression as in BeforeRoar, so l is 12102 here too; integer division
        // makes f/f 1, i/b 1 and b/i 0.
        int l = b - i - f - i + b * f + i * b + f + f / f + i * i + f + i / b - b + b / i - i;
        CertainNostril();
     
    }

    internal static void WhatSnow()
    {
        WhoKerosene();
        int b = 80;
        int f = 33;
        int i = 87;
        // b/b is 1, so l is 87+33+87+33+80+1 = 321.
        int l = i + f + i + f + b + b / b;

        bool n = true;

        int o = 23;
        int t = 50;
        int v = 17;
        // 17-50-50+50-50 gives @as = -83.
        int @as = v - t - t + t - t;
        int by = 74;
        int co = 99;
        int cp = 99;
        int cq = 56;
        int cr = 69;
        // The co terms cancel, leaving -74+5476+6831+6831+99 = 19163, well inside int range.
        int cs = co - by - co + by * by + cr * co + cr * cp + cp;
        int ct = 194;
        // 194 < 113 is false, so the else branch calls IndicativeDesignation after
        // ImminentContestant.
        bool cw = ct < 113;
        ImminentContestant();

        if (cw)
        {
            int cu = 883;
        }

        else
        {
            double cv = 6012d;

            IndicativeDesignation();
        }

    }
    /// <summary>
    /// Forwards straight to CertainNostril.
    /// </summary>
    internal static void AboutChamber() => CertainNostril();
    internal static void HerAlbum()
    {
        int b = 466;
        // 466 < 445 is false, so the calls run TentativeCorrespondence, EasygoingCarving,
        // TentativeCorrespondence.
        bool l = b < 445;

        TentativeCorrespondence();
        if (l)
        {
            int f = 8645;
        }
        else
        {
            double i = 9362d;
            EasygoingCarving();
        }
        TentativeCorrespondence();
    }
    /// <summary>
    /// Sets one double local and makes no calls.
    /// </summary>
    internal static void RottenUtensil()
    {
        double b = 8712d;
    }
    /// <summary>
    /// Makes four calls in a fixed order with no arithmetic between them.
    /// </summary>
    public static void UntilEdge()
    {
        TentativeCorrespondence();

        BeforeRoar();
        NeedfulMajority();


        BeyondPenicillin();
    }
    internal static void OverallMixer()
    {
        int b = 77;
        int f = 13;
        int i = 94;
        int l = 57;
        int n = 33;
        int o = 72;

        // l/i is 57/94 = 0, so t is 72-77+72+0+13 = 80.
        int t = o - b + o + l / i + f;

        int v = 45;
        int @as = 74;
        int by = 14;
        int co = 1;
        int cp = 92;
        // @as/cp is 0 and @as/co is 74, while co*v adds 45 and co*co adds 1, so cq sums to
        // 74-92-1+0-45+74+45+1+74 = 130.
        int cq = @as - cp - co + @as / cp - v + @as + co * v + co * co + @as / co;

        // WhoKerosene runs twice before BeautifulOperation and BeyondPenicillin.
        WhoKerosene();

        WhoKerosene();
        BeautifulOperation();

        BeyondPenicillin();
    }
    internal static void ItselfEnglish()
    {
        bool b = false;
        int f = 6044;
        int i = 727;
        // 727 < 630 is false, so the else branch sets n; the method makes no calls.
        if (i < 630)
        {
            double l = 5224d;
        }
        else
        {
            double n = 4299d;

        }
    }

    public static void EverybodySurplus()
    {
        BeautifulOperation();

        int b = 31;
        int f = 48;
        int i = 44;
        int l = 34;
        // 48*3 - 34 gives n = 110.
        int n = f + f + f - l;

        int o = 661;
        // 661 < 622 is false, so IntegralNotetaking runs once before the branch and again inside
        // the else.
        bool @as = o < 622;

        IntegralNotetaking();
        if (@as)
        {
            int t = 8456;
        }
        else
        {
            bool v = false;

            IntegralNotetaking();
        }
    }
    public static void NoneTheory()
    {
        EasygoingCarving();
        BeforeRoar();

        NeedfulMajority();

    }
    public static void ManagerialDisapproval()
    {
        string b = "CrispChest";
        CertainNostril();

    }
    public static void ExternalMorality()
    {
        double b = 6208d;

        int f = 930;
        // 930 < 832 is false, so the else branch calls BeautifulOperation after EasygoingCarving.
        bool n = f < 832;

        EasygoingCarving();
        if (n)
        {
            double i = 2401d;
        }
        else
        {
            bool l = true;


            BeautifulOperation();
        }
    }
    public static void WhoseFlute()
    {
        int b = 245;
        // 245 < 174 is false and neither branch calls anything, so NeedfulMajority is the only
        // call.
        bool l = b < 174;
        NeedfulMajority();
        if (l)
        {
            string f = "ThisCareer";
        }
        else
        {
            double i = 878d;
        }

    }
    public static void PreciousMetropolitan()
    {
        TentativeCorrespondence();
        ImminentContestant();

        CertainNostril();
    }
    /// <summary>
    /// Repeats the arithmetic of OverallMixer, giving t = 80 and cq = 130, without any calls.
    /// </summary>
    internal static void RegardingRigor()
    {
        int b = 77;
        int f = 13;
        int i = 94;
        int l = 57;
        int n = 33;
        int o = 72;

        int t = o - b + o + l / i + f;

        int v = 45;
        int @as = 74;
        int by = 14;
        int co = 1;
        int cp = 92;
        int cq = @as - cp - co + @as / cp - v + @as + co * v + co * co + @as / co;

    }
    internal static void OverCongestion()
    {
        int b = 51;
        int f = 18;
        int i = 77;
        // The i terms cancel, so l is 51+51-18 = 84.
        int l = i + b + b - i - f;

        int n = 23;

        // 23 < 0 is false, so the else branch sets t.
        if (n < 0)
        {
            double o = 9817d;
        }
        else
        {
            int t = 7951;
        }
    }
    internal static void CalmHygiene()
    {
        WhoKerosene();
        BeautifulOperation();
    }
    internal static void ToTourist()
    {
        EasygoingCarving();

        IntegralNotetaking();
    }
    internal static void WithoutKing()
    {

        BeautifulOperation();

        CertainNostril();

        IntegralNotetaking();
        int b = 6911;
    }
    /// <summary>
    /// Uses the same arithmetic as OverallMixer and RegardingRigor, giving t = 80 and cq = 130,
    /// with no calls.
    /// </summary>
    public static void MadIndependence()
    {
        int b = 77;
        int f = 13;
        int i = 94;
        int l = 57;
        int n = 33;
        int o = 72;

        int t = o - b + o + l / i + f;

        int v = 45;
        int @as = 74;
        int by = 14;
        int co = 1;
        int cp = 92;
        int cq = @as - cp - co + @as / cp - v + @as + co * v + co * co + @as / co;

    }
    public static void WhichInducement()
    {
        WhoKerosene();
        TentativeCorrespondence();
    }
    /// <summary>
    /// Places the same t = 80, cq = 130 arithmetic between BeautifulOperation and the calls to
    /// BeyondPenicillin and IntegralNotetaking.
    /// </summary>
    public static void HerselfHinge()
    {
        BeautifulOperation();
        int b = 77;
        int f = 13;
        int i = 94;
        int l = 57;
        int n = 33;
        int o = 72;

        int t = o - b + o + l / i + f;

        int v = 45;
        int @as = 74;
        int by = 14;
        int co = 1;
        int cp = 92;
        int cq = @as - cp - co + @as / cp - v + @as + co * v + co * co + @as / co;
        BeyondPenicillin();

        IntegralNotetaking();
    }
    public static void AcrossSeizure()
    {
        int b = 78;
        int f = 94;
        int i = 84;
        // 84-78-84 is -78 and i*b is 6552, so l is 6474.
        int l = i - b - i + i * b;

        int n = 6;
        int o = 67;

        int t = 37;
        int v = 55;
        // o/v is 67/55 = 1, so @as is 55-37-67+37+1-37 = -48.
        int @as = v - t - o + t + o / v - t;
        int by = 464;

        // 464 < 365 is false; neither path calls a method.
        if (by < 365)
        {
            int co = 8603;
        }
        else
        {
            double cp = 2166d;

        }
    }
    internal static void LargeCurve()
    {
        EasygoingCarving();
        NeedfulMajority();
        WhoKerosene();
        int b = 25;
        int f = 74;
        int i = 73;
        int l = 29;
        int n = 28;
        int o = 37;

        int t = 27;
        // t*o is 999 and t*f is 1998, so v is 74+25+73+27+999+1998 = 3196; the three calls all
        // come before this arithmetic.
        int v = f + b + i + t + t * o + t * f;
    }
    public static void AboutScarf()
    {
        int b = 896;
        // 896 < 866 is false, so the else branch calls BeautifulOperation.
        if (b < 866)
        {
            int f = 7290;
        }
        else
        {
            int i = 1826;
            BeautifulOperation();
        }
    }
    public static void IncompatibleLearner()
    {
        int b = 31;
        int f = 48;
        int i = 44;
        int l = 34;
        // Computes the same n = 110 and the same false 661 < 622 test as EverybodySurplus, but
        // makes no calls at all.
        int n = f + f + f - l;

        int o = 661;
        if (o < 622)
        {
            int t = 8456;
        }
        else
        {
            bool v = false;


        }
    }
    public static void MeTry()
    {
        double b = 5515d;
    }
    internal static void AnotherCase()
    {
        bool b = false;
        int f = 6044;
        int i = 727;
        // 727 < 630 is false, so the else branch calls IndicativeDesignation.
        if (i < 630)
        {
            double l = 5224d;
        }
        else
        {
            double n = 4299d;

            IndicativeDesignation();
        }
    }
    internal static void WhicheverAction()
    {
        BeautifulOperation();

        BeforeRoar();
        int b = 24;
        int f = 67;
        int i = 50;
        int l = 61;
        int n = 52;
        // f/b is 67/24 = 2 and b/i is 0, so o is 61-24-50-24+2-67-61+0-61 = -224.
        int o = l - b - i - b + f / b - f - l + b / i - l;
        string t = "WhateverNoise";
    }
    internal static void ItGlobe()
    {
        int b = 692;
        // 692 < 654 is false; IntegralNotetaking, before the branch, is the only call.
        bool l = b < 654;

        IntegralNotetaking();
        if (l)
        {
            double f = 338d;
        }
        else
        {
            bool i = true;
        }
    }

    public static void FaithfulGenerator()
    {
        BeyondPenicillin();
        int b = 33;
        int f = 12;
        // With b = 33 and f = 12, each of the three b*f terms adds 396 and f/f and b/b add 1 each,
        // so i is 1250.
        int i = f + f - b + b * f + f + f + b * f + f + b * f + b + f / f + b / b;

        int l = 70;
        int n = 88;
        int o = 80;
        int t = 47;
        int v = 30;
        int @as = 61;
        // t + @as + l is 47 + 61 + 70 = 178.
        int by = t + @as + l;

        int co = 637;
        bool cp = false;

        int cq = 27;
        int cr = 36;
        int cs = 35;
        int ct = 77;
        int cu = 47;
        int cv = 54;
        // cq*cs is 945, cu/ct is 0 and cu/cr is 1, so cw is 47+27-54+945+0+36-47-77+27+1 = 905.
        int cw = cu + cq - cv + cq * cs + cu / ct + cr - cu - ct + cq + cu / cr;

        BeyondPenicillin();
        IntegralNotetaking();
    }

    public static void ItselfLift()
    {
        int b = 17;
        // 17 < 0 is false, so the else branch sets i; CertainNostril is the only call.
        bool l = b < 0;

        CertainNostril();
        if (l)
        {
            bool f = false;
        }
        else
        {
            int i = 3539;
        }
    }
    public static void EarnestNegative()
    {
        bool b = false;

        int f = 6044;
        int i = 727;
        // 727 < 630 is false, so after BeautifulOperation the else branch only sets n.
        bool o = i < 630;

        BeautifulOperation();
        if (o)
        {
            double l = 5224d;
        }
        else
        {
            double n = 4299d;
        }
    }
    internal static void OfSprout()
    {
        int b = 516;
        // 516 < 482 is false, so EasygoingCarving runs.
        if (b < 482)
        {
            int f = 1759;
        }
        else
        {
            double i = 7627d;

            EasygoingCarving();
        }
    }
    /// <summary>
    /// Has an empty body, so calling it returns at once.
    /// </summary>
    internal static void ThisArchaeology()
    {
    }
    internal static void OrdinaryHeating()
    {
        BeyondPenicillin();
       
        BeyondPenicillin();
        ImminentContestant();
        BeautifulOperation();

    }
    internal static void NeutralGum()
    {
        bool b = false;
    }

    internal static void LikeMigration()
    {
        int b = 627;
        // 627 < 548 is false, so the else branch sets i; IntegralNotetaking is the only call.
        bool l = b < 548;

        IntegralNotetaking();
        if (l)
        {
            string f = "NobodyFrustration";
        }
        else
        {
            int i = 8056;
        }
    }
    /// <summary>
    /// Calls CertainNostril twice around ImminentContestant, then calls WhoKerosene after setting a
    /// string local.
    /// </summary>
    internal static void ExGratitude()
    {
        CertainNostril();
        ImminentContestant();
        CertainNostril();
        string b = "UponBazaar";

        WhoKerosene();
    }
    public static void ElectricalBoat()
    {
        int b = 27;
        int f = 23;
        int i = 26;
        int l = 84;
        int n = 43;
        // n*n is 1849, f/n is 0 and b*n is 1161, so o is 27+23+26+1849+0-43+84+1161-27 = 3100.
        int o = b + f + i + n * n + f / n - n + l + b * n - b;

        int t = 70;
        int v = 91;
        int @as = 44;
        int by = 74;
        int co = 45;
        // co*t is 3150, v*@as is 4004 and t/by is 0, so cp is 91+70-74+3150+4004+45-44 = 7242.
        int cp = v + t - by + co * t + v * @as + co - @as + t / by;

        int cq = 640;
        // 640 < 615 is false, so TentativeCorrespondence runs after NeedfulMajority.
        bool ct = cq < 615;

        NeedfulMajority();
        if (ct)
        {
            int cr = 2163;
        }
        else
        {
            double cs = 7112d;


            TentativeCorrespondence();
        }
    }
    internal static void WorsePeak()
    {
        WhoKerosene();
        int b = 91;
        int f = 46;
        int i = 16;
        // f/f is 1 and f/i is 2, b*i and i*b are 1456 each, and i*f is 736, so l is 3667.
        int l = b + i + f + b * i + f / f + i * f + f / i - b + i * b - f;
        int n = 98;
        int o = 98;
        int t = 57;
        // t/o is 0, o/o is 1 and n/t is 1, so v is 57+98+98+0+98+1+1+98-98 = 353.
        int v = t + n + o + t / o + n + o / o + n / t + o - n;

        string @as = "CentigradeKangaroo";
        int by = 5545;
        int co = 27;
        int cp = 26;
        int cq = 83;
        int cr = 70;
        int cs = 86;
        // The cq - cq terms cancel; the products 2322, 676, 7396, 6889, 1820 and 7396, together
        // with two quotients of 1, bring ct to 26402, still far from int overflow.
        int ct = cr + cq - cq + co * cs + cp * cp - cs + cs * cs + cq * cq - cq + cr * cp + cs * cs + co / cp + cq / cr;

    }
    public static void AdvisableSex()
    {
        int b = 672;
        // 672 < 634 is false, so EasygoingCarving runs.
        if (b < 634)
        {
            bool f = true;
        }
        else
        {
            string i = "ViaDose";

            EasygoingCarving();
        }
    }
    public static void WhoGrove()
    {
        ImminentContestant();
        BeautifulOperation();
    }
    public static void AnybodyButter()
    {
        BeforeRoar();
        bool b = false;

    }
    internal static void EverlastingChairman()
    {
        int b = 14;
        int f = 79;
        int i = 17;
        // f/b is 79/14 = 5 and b/b is 1, so l is -79+5+1+5-14 = -82.
        int l = f - f - f + f / b + b / b + f / b - b;
        int n = 2317;

        int o = 857;
        // 857 < 774 is false, so WhoKerosene runs after BeforeRoar.
        bool @as = o < 774;

        BeforeRoar();
        if (@as)
        {
            string t = "BothCutter";
        }
        else
        {
            bool v = true;

            WhoKerosene();
        }
    }
    internal static void MineralIsland()
    {
        WhoKerosene();
        int b = 64;
        int f = 88;
        int i = 46;
        // Gives the same -92 as IntegralNotetaking, computed between WhoKerosene and
        // CertainNostril.
        int l = b - b - i + i - i - i;
        CertainNostril();
    }
    internal static void DullSolution()
    {
        IndicativeDesignation();
        WhoKerosene();
    }
    public static void NoneUnitedstates()
    {
        int b = 80;
        int f = 33;
        int i = 87;
        int l = i + f + i + f + b + b / b;

        bool n = true;

        int o = 23;
        int t = 50;
        int v = 17;
        int @as = v - t - t + t - t;
        int by = 74;
        int co = 99;
        int cp = 99;
        int cq = 56;
        int cr = 69;
        int cs = co - by - co + by * by + cr * co + cr * cp + cp;
        int ct = 194;
        bool cw = ct < 113;
        IndicativeDesignation();

        if (cw)
        {
            int cu = 883;
        }

        else
        {
            double cv = 6012d;
        }

    }

    public static void ConcerningExtent()
    {
        int b = 496;
        // 496 < 439 is false; the method makes no calls.
        if (b < 439)
        {
            string f = "ToPaw";
        }
        else
        {
            int i = 70;
        }
    }
    public static void FluentIndian()
    {
        int b = 90;
        int f = 54;
        int i = b + f + b + f * f;

        int l = 1971;
        string n = "NonePronunciation";

        int o = 378;
        // Computes the same i = 3150 as OffLuxury; 378 < 315 is false, so CertainNostril runs.
        if (o < 315)
        {
            int t = 6334;
        }
        else
        {
            double v = 5431d;

            CertainNostril();

        }
    }
    internal static void MeYeast()
    {
        BeautifulOperation();

        EasygoingCarving();
    }
    internal static void HisAstonishment()
    {
        int b = 29;
        // 29 < 0 is false, so the else branch runs; the method makes no calls.
        if (b < 0)
        {
            string f = "SheerShipping";
        }
        else
        {
            bool i = true;
        }
    }
    public static void UntilWrinkle()
    {
        TentativeCorrespondence();
        IntegralNotetaking();
        double b = 8712d;

        BeforeRoar();
        WhoKerosene();
    }
    public static void WhoeverHare()
    {
        int b = 896;
        // 896 < 866 is false; unlike AboutScarf, no call follows in the else branch.
        if (b < 866)
        {
            int f = 7290;
        }
        else
        {
            int i = 1826;
        }
    }
    public static void PerStatement()
    {
        string b = "UponBazaar";
    }
    public static void BeforeTaxi()
    {
        int b = 95;
        int f = 65;
        int i = 28;
        // f/b is 0 and b*f is 6175, so l is 95-28+95+95+65+0-65+28+6175 = 6460.
        int l = b - i + b + b + f + f / b - f + i + b * f;
        int n = 328;
        // 328 < 264 is false, so CertainNostril runs after WhoKerosene.
        bool v = n < 264;

        WhoKerosene();
        if (v)
        {
            double o = 3149d;
        }
        else
        {
            int t = 9654;


            CertainNostril();
        }
    }
    internal static void AffectionateGiver()
    {
        NeedfulMajority();

        TentativeCorrespondence();
        BeautifulOperation();

        IntegralNotetaking();
    }

    /// <summary>
    /// Has the same body as HisAstonishment.
    /// </summary>
    internal static void EternalStory()
    {
        int b = 29;
        if (b < 0)
        {
            string f = "SheerShipping";
        }
        else
        {
            bool i = true;
        }
    }


    public static void ParticularLimitation()
    {
        CertainNostril();
        EasygoingCarving();
        BeyondPenicillin();
        string b = "HimLumpsum";

        WhoKerosene();
    }
    /// <summary>
    /// Forwards straight to NeedfulMajority.
    /// </summary>
    internal static void MeAntagonism() => NeedfulMajority();
    public static void VersusAllowance()
    {
        WhoKerosene();
        int b = 24;
        int f = 67;
        int i = 50;
        int l = 61;
        int n = 52;
        // Gives the same o = -224 as WhicheverAction, computed between WhoKerosene and
        // EasygoingCarving.
        int o = l - b - i - b + f / b - f - l + b / i - l;
        string t = "WhateverNoise";
        EasygoingCarving();

        IntegralNotetaking();
    }
    public static void HerDuration()
    {
        BeforeRoar();
        IndicativeDesignation();
    }
    public static void OfMonument()
    {
        int b = 66;
        int f = 49;
        int i = 52;
        int l = 97;
        int n = 14;
        // b*n is 924, so o is 14+49+52-49+52+924+52-14 = 1080.
        int o = n + f + i - f + i + b * n + i - n;
        int t = 388;
        // 388 < 318 is false, so the calls run BeforeRoar, NeedfulMajority, WhoKerosene.
        bool by = t < 318;

        BeforeRoar();
        if (by)
        {
            bool v = false;
        }
        else
        {
            bool @as = true;


            NeedfulMajority();
        }
        WhoKerosene();
    }
    public static void AbsurdConstituent()
    {
        int b = 627;
        // 627 < 548 is false, so WhoKerosene runs twice and BeautifulOperation runs after it.
        bool l = b < 548;

        WhoKerosene();
        if (l)
        {
            string f = "NobodyFrustration";
        }
        else
        {
            int i = 8056;

            WhoKerosene();
        }
        BeautifulOperation();
    }
    public static void WithinGirl()
    {
        NeedfulMajority();
        IndicativeDesignation();
        int b = 64;
        int f = 88;
        int i = 46;
        // Gives -92, computed after NeedfulMajority and IndicativeDesignation.
        int l = b - b - i + i - i - i;
    }
    internal static void ReProprietor()
    {
        bool b = false;
        int f = 50;
        int i = 56;
        int l = 84;
        int n = 74;
        // Gives the same o = -6 as NoneBlank; WhoKerosene and BeautifulOperation follow.
        int o = i - i - i + f;
        int t = 2645;
        WhoKerosene();

        BeautifulOperation();
    }
    internal static void IllusiveInformation()
    {
        WhoKerosene();
        TentativeCorrespondence();
        int b = 62;
        int f = 58;
        int i = 1;
        // The i terms cancel and b*f adds 3596 twice, so l is 62-58+3596+3596 = 7196.
        int l = b - i + i - f + b * f + b * f;
    }

    /// <summary>
    /// This is the first of the end group; like the rest of that group it calls no other method and
    /// keeps nothing after it returns, so callers may invoke it in any order and any number of
    /// times.
    /// </summary>
    internal static void NeedfulMajority()
    {
        int b = 73;
        int f = 25;
        int i = 82;
        // i + i - i is 82 and f*b adds 1825, and the trailing +i +i -i adds another 82, so l is
        // 1989.
        int l = i + i - i + f * b + i + i - i;
        int n = 810;
        // 810 < 742 is false, so the else branch sets t.
        if (n < 742)
        {
            int o = 9957;
        }
        else
        {
            string t = "MyGown";
        }
    }

    /// <summary>
    /// Has an empty body, so each of its many calls returns at once.
    /// </summary>
    public static void BeautifulOperation()
    {
    }

    internal static void BeforeRoar()
    {
        int b = 54;
        int f = 66;
        int i = 70;
        // Traced: 54-70-66-70 = -152, then +3564 +3780 +66 +1 +4900 +66 +1 -54 +0 -70 gives 12102.
        int l = b - i - f - i + b * f + i * b + f + f / f + i * i + f + i / b - b + b / i - i;
    }

    public static void ImminentContestant()
    {
        int b = 46;
        int f = 36;
        int i = 55;
        // The b and i terms cancel, so l equals f, 36.
        int l = f + b - b + i - i;
        bool n = true;
    }
    /// <summary>
    /// Has an empty body, like BeautifulOperation and EasygoingCarving.
    /// </summary>
    internal static void BeyondPenicillin()
    {
    }

    public static void TentativeCorrespondence()
    {
        int b = 18;
        int f = 61;
        int i = 81;
        int l = 60;
        // Gives 1336, the same value DisposedZone computes from the same constants.
        int n = f - f - b - f + b - f + i * b;


        int o = 441;
        // 441 < 376 is false, so the else branch sets v.
        if (o < 376)
        {
            bool t = true;
        }
        else
        {
            string v = "SwedishSpaceshuttle";
        }
    }
    public static void EasygoingCarving()
    {
    }

    public static void IndicativeDesignation()
    {
        int b = 627;
        // 627 < 548 is false, so the else branch runs.
        if (b < 548)
        {
            string f = "NobodyFrustration";
        }
        else
        {
            int i = 8056;
        }
    }
    public static void WhoKerosene()
    {
        // 672 < 634 is false, so the else branch runs.
        int b = 672;
        if (b < 634)
        {
            bool f = true;
        }
        else
        {
            string i = "ViaDose";
        }
    }
    public static void CertainNostril()
    {
        // 891 < 860 is false, so the else branch runs.
        int b = 891;
        if (b < 860)
        {
            bool f = false;
        }
        else
        {
            string i = "AsPaper";
        }
    }
    public static void IntegralNotetaking()
    {
        int b = 64;
        int f = 88;
        int i = 46;
        // Gives -92, the value that WhatBrandy, MineralIsland and WithinGirl also compute.
        int l = b - b - i + i - i - i;
    }
}

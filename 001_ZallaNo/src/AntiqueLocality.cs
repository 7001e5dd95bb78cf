/// <summary>
/// Holds only static, parameterless void methods and no fields, so no call can pass data to another
/// or leave state behind. Each method assigns literal values to locals and combines some of them
/// with integer arithmetic. Many also compare a literal against a fixed threshold to choose a
/// branch, and may call other methods of the class. The methods from UponWind to RealisticCoverage
/// call nothing, and every call made elsewhere lands on one of them, so control goes at most one
/// level down and returns. Because every input is a literal, each comparison resolves the same way
/// on every call.
/// </summary>
public class AntiqueLocality
{
    public static void AtOmission()
    {
        OntoProceeds();
        ConcerningSleet();
        int b = 39;
        int f = 50;
        int i = 27;
        int l = 23;
        int n = 75;
        int o = 9;
        int t = 65;
        int v = 42;
        int @as = i + n + n - f;
        ConcerningSleet();
    }

    /// <summary>
    /// b is 496, so b &lt; 439 is false and the else branch assigning 70 always runs; HisMint
    /// performs the same steps.
    /// </summary>
    internal static void ToMass()
    {
        int b = 496;
        if (b < 439)
        {
            string f = "ToPaw";
        }
        else
        {
            int i = 70;
        }
    }

    public static void HisAstonishment()
    {
    }

    /// <summary>
    /// n = i + f - i reduces to f, 88. o is 19, so o &lt; 6 fails and the else branch calls
    /// LuckyExpedience; OfMarking runs the same steps without that call.
    /// </summary>
    internal static void YouLongevity()
    {
        double b = 1850;
        int f = 88;
        int i = 30;
        int l = 83;
        int n = i + f - i;
        int o = 19;
        if (o < 6)
        {
            string t = "ItAttendant";
        }
        else
        {
            string v = "BelowOffspring";
            LuckyExpedience();
        }
    }

    /// <summary>
    /// l = 77 + 51 + 51 - 77 - 18 = 84. OntoProceeds runs before the test on both paths; v = 23
    /// &lt; 0 is false, so the else branch calls NiceSpectacle.
    /// </summary>
    public static void BesideGinger()
    {
        int b = 51;
        int f = 18;
        int i = 77;
        int l = i + b + b - i - f;
        int n = 23;
        bool v = n < 0;
        OntoProceeds();
        if (v)
        {
            double o = 9817;
        }
        else
        {
            int t = 7951;
            NiceSpectacle();
        }
    }

    /// <summary>
    /// RemoteDung runs first, then o = 15 - 49 - 99 = -133, then OntoProceeds and ConcerningSleet
    /// in that order.
    /// </summary>
    public static void MeticulousCarton()
    {
        RemoteDung();
        int b = 86;
        int f = 99;
        int i = 57;
        int l = 15;
        int n = 49;
        int o = l - n - f;
        bool t = true;
        double v = 5110;
        double @as = 8213;
        double by = 4764;
        OntoProceeds();
        ConcerningSleet();
    }

    /// <summary>
    /// n = 48 + 48 + 48 - 34 = 110. The flag is captured before OpticalTrader runs, and since 661
    /// &lt; 622 is false the else branch calls WhatSketch.
    /// </summary>
    internal static void RearRecollection()
    {
        int b = 31;
        int f = 48;
        int i = 44;
        int l = 34;
        int n = f + f + f - l;
        int o = 661;
        bool @as = o < 622;
        OpticalTrader();
        if (@as)
        {
            int t = 8456;
        }
        else
        {
            bool v = false;
            WhatSketch();
        }
    }

    internal static void EverybodyBanana()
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
        // Multiplication binds first: -74 + 5476 + 6831 + 6831 + 99 gives 19163, well inside int
        // range.
        int cs = co - by - co + by * by + cr * co + cr * cp + cp;
        // 194 < 113 is false, so only the else branch runs.
        int ct = 194;
        if (ct < 113)
        {
            int cu = 883;
        }
        else
        {
            double cv = 6012;
        }
    }

    /// <summary>
    /// 185 &lt; 117 is false, so the else branch runs and calls ByPile.
    /// </summary>
    internal static void TheyLearning()
    {
        int b = 185;
        if (b < 117)
        {
            string f = "TillDiplomacy";
        }
        else
        {
            bool i = false;
            ByPile();
        }
    }

    /// <summary>
    /// 516 &lt; 482 is false; ItStorey runs the same test.
    /// </summary>
    internal static void ReDispleasure()
    {
        int b = 516;
        if (b < 482)
        {
            int f = 1759;
        }
        else
        {
            double i = 7627;
        }
    }

    /// <summary>
    /// i * b is 531, so l = 59 + 59 + 28 + 59 + 531 = 736. n = 19 is not negative, so
    /// ConcerningSleet is called.
    /// </summary>
    internal static void UnlessCorrespondent()
    {
        int b = 59;
        int f = 28;
        int i = 9;
        int l = b + b + f + b + i * b;
        int n = 19;
        if (n < 0)
        {
            double o = 412;
        }
        else
        {
            string t = "ProminentDimension";
            ConcerningSleet();
        }
    }

    /// <summary>
    /// 245 &lt; 174 is false; the else branch runs.
    /// </summary>
    internal static void YourPlane()
    {
        int b = 245;
        if (b < 174)
        {
            string f = "ThisCareer";
        }
        else
        {
            double i = 878;
        }
    }

    /// <summary>
    /// Runs LuckyExpedience, WhatSketch, RemoteDung and WhatSketch again; with no shared state, the
    /// second WhatSketch recomputes the same locals.
    /// </summary>
    internal static void WeInstance()
    {
        LuckyExpedience();
        WhatSketch();
        double b = 8712;
        RemoteDung();
        WhatSketch();
    }

    /// <summary>
    /// Same arithmetic as BesideGinger (l = 84, else branch) but calls nothing.
    /// </summary>
    public static void VitalJew()
    {
        int b = 51;
        int f = 18;
        int i = 77;
        int l = i + b + b - i - f;
        int n = 23;
        if (n < 0)
        {
            double o = 9817;
        }
        else
        {
            int t = 7951;
        }
    }

    /// <summary>
    /// Runs AsRuin and OpticalTrader before the arithmetic and RealisticCoverage after it.
    /// </summary>
    public static void ExceptMotel()
    {
        AsRuin();
        OpticalTrader();
        int b = 30;
        int f = 52;
        int i = 67;
        // Integer division truncates: 30 / 52 is 0 and 67 / 52 is 1, so l = 67 + 30 + 52 + 0 +
        // 1560 + 1 + 52 + 52 + 0 + 3484 + 0 + 30 = 5328.
        int l = i + b + f + b / f + b * f + i / f + f + f + b / f + f * i + b / f + b;
        RealisticCoverage();
    }

    internal static void FinalOvercoat()
    {
        OpticalTrader();
        WhatSketch();
        LuckyExpedience();
        ByPile();
    }

    /// <summary>
    /// The test result is stored in l before ItStorey runs; 627 &lt; 548 is false, so the else
    /// branch calls ByPile.
    /// </summary>
    public static void BehindDeletion()
    {
        int b = 627;
        bool l = b < 548;
        ItStorey();
        if (l)
        {
            string f = "NobodyFrustration";
        }
        else
        {
            int i = 8056;
            ByPile();
        }
    }

    /// <summary>
    /// Only assigns a string literal to a local.
    /// </summary>
    public static void ThatUnit()
    {
        string b = "CrispChest";
    }

    internal static void OffensiveHostage()
    {
    }

    /// <summary>
    /// VirtuallyStudent runs before the branch. 354 &lt; 263 is false, so ByPile runs, and
    /// LuckyExpedience runs after the if/else on either path.
    /// </summary>
    public static void EccentricExperiment()
    {
        int b = 354;
        bool l = b < 263;
        VirtuallyStudent();
        if (l)
        {
            bool f = true;
        }
        else
        {
            string i = "TheyParking";
            ByPile();
        }
        LuckyExpedience();
    }

    /// <summary>
    /// Same steps as ToMass: the else branch always runs.
    /// </summary>
    public static void HisMint()
    {
        int b = 496;
        if (b < 439)
        {
            string f = "ToPaw";
        }
        else
        {
            int i = 70;
        }
    }

    /// <summary>
    /// With 81 * 18 = 1458 evaluated first, n = 61 - 61 - 18 - 61 + 18 - 61 + 1458 = 1336.
    /// </summary>
    public static void ElegantPursuit()
    {
        int b = 18;
        int f = 61;
        int i = 81;
        int l = 60;
        int n = f - f - b - f + b - f + i * b;
        int o = 441;
        // 441 < 376 is false, so between the two LuckyExpedience calls the else branch calls
        // ItStorey.
        bool @as = o < 376;
        LuckyExpedience();
        if (@as)
        {
            bool t = true;
        }
        else
        {
            string v = "SwedishSpaceshuttle";
            ItStorey();
        }
        LuckyExpedience();
    }

    internal static void BluntConjunction()
    {
    }

    public static void BelowGoose()
    {
    }

    /// <summary>
    /// Forwards to WhomRoute, whose body is empty.
    /// </summary>
    public static void LestRubber() => WhomRoute();

    /// <summary>
    /// Uses the same test as BehindDeletion, but calls VirtuallyStudent from the else branch and
    /// nothing before it.
    /// </summary>
    public static void IceboundEarth()
    {
        int b = 627;
        if (b < 548)
        {
            string f = "NobodyFrustration";
        }
        else
        {
            int i = 8056;
            VirtuallyStudent();
        }
    }

    /// <summary>
    /// 896 &lt; 866 is false; ConcerningSleet runs the same steps.
    /// </summary>
    public static void TheyRecreation()
    {
        int b = 896;
        if (b < 866)
        {
            int f = 7290;
        }
        else
        {
            int i = 1826;
        }
    }

    /// <summary>
    /// Order is RemoteDung, the comparison 466 &lt; 445 (false), WhomRoute, then NiceSpectacle from
    /// the else branch.
    /// </summary>
    public static void HerAcquaint()
    {
        RemoteDung();
        int b = 466;
        bool l = b < 445;
        WhomRoute();
        if (l)
        {
            int f = 8645;
        }
        else
        {
            double i = 9362;
            NiceSpectacle();
        }
    }

    /// <summary>
    /// b = 17 is not negative. ItStorey runs first, then the else branch calls ByPile.
    /// </summary>
    internal static void ExceptMention()
    {
        int b = 17;
        bool l = b < 0;
        ItStorey();
        if (l)
        {
            bool f = false;
        }
        else
        {
            int i = 3539;
            ByPile();
        }
    }

    /// <summary>
    /// Integer division gives 79 / 14 = 5 and 14 / 14 = 1, so l = -79 + 5 + 1 + 5 - 14 = -82. 857
    /// &lt; 774 is false.
    /// </summary>
    public static void ModerateSampling()
    {
        int b = 14;
        int f = 79;
        int i = 17;
        int l = f - f - f + f / b + b / b + f / b - b;
        int n = 2317;
        int o = 857;
        if (o < 774)
        {
            string t = "BothCutter";
        }
        else
        {
            bool v = true;
        }
    }

    /// <summary>
    /// Calls WhomRoute and then AsRuin twice before computing o = -133, then ByPile.
    /// </summary>
    internal static void BesidesSoftness()
    {
        WhomRoute();
        AsRuin();
        AsRuin();
        int b = 86;
        int f = 99;
        int i = 57;
        int l = 15;
        int n = 49;
        int o = l - n - f;
        bool t = true;
        double v = 5110;
        double @as = 8213;
        double by = 4764;
        ByPile();
    }

    /// <summary>
    /// 40 &lt; 0 is false, so after VirtuallyStudent the else branch calls LuckyExpedience.
    /// </summary>
    internal static void DuringTurnip()
    {
        int b = 40;
        bool l = b < 0;
        VirtuallyStudent();
        if (l)
        {
            string f = "BesideEnvy";
        }
        else
        {
            int i = 6544;
            LuckyExpedience();
        }
    }

    internal static void ForRevolution()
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
        // The result is stored before VirtuallyStudent runs. It is false, so NiceSpectacle runs,
        // then ItStorey on every path.
        bool cw = ct < 113;
        VirtuallyStudent();
        if (cw)
        {
            int cu = 883;
        }
        else
        {
            double cv = 6012;
            NiceSpectacle();
        }
        ItStorey();
    }

    /// <summary>
    /// Same values as ElegantPursuit (n = 1336, else branch) without calls.
    /// </summary>
    internal static void WhomOxide()
    {
        int b = 18;
        int f = 61;
        int i = 81;
        int l = 60;
        int n = f - f - b - f + b - f + i * b;
        int o = 441;
        if (o < 376)
        {
            bool t = true;
        }
        else
        {
            string v = "SwedishSpaceshuttle";
        }
    }

    /// <summary>
    /// i / i is 1, so n = 25 - 89 + 76 + 1 + 25 = 38. ItStorey runs before the arithmetic,
    /// VirtuallyStudent and ConcerningSleet after it.
    /// </summary>
    internal static void BeyondSolidarity()
    {
        ItStorey();
        int b = 25;
        int f = 89;
        int i = 82;
        int l = 76;
        int n = b - f + l + i / i + b;
        VirtuallyStudent();
        ConcerningSleet();
    }

    /// <summary>
    /// Same values as ModerateSampling (l = -82); UponWind runs between the comparison and the
    /// branch.
    /// </summary>
    public static void EverythingChristmas()
    {
        int b = 14;
        int f = 79;
        int i = 17;
        int l = f - f - f + f / b + b / b + f / b - b;
        int n = 2317;
        int o = 857;
        bool @as = o < 774;
        UponWind();
        if (@as)
        {
            string t = "BothCutter";
        }
        else
        {
            bool v = true;
        }
    }

    /// <summary>
    /// Calls OpticalTrader, then ItStorey.
    /// </summary>
    internal static void ItWealth()
    {
        OpticalTrader();
        ItStorey();
    }

    /// <summary>
    /// 18 / 62 is 0 and 95 / 62 is 1, so l = 95 + 95 - 62 + 0 + 1 = 129; v = 25 - 73 - 26 - 25 =
    /// -99.
    /// </summary>
    public static void SlyPudding()
    {
        int b = 18;
        int f = 62;
        int i = 95;
        int l = i + i - f + b / f + i / f;
        int n = 73;
        int o = 26;
        int t = 25;
        int v = t - n - o - t;
        int @as = 677;
        // 677 < 593 is false, so after WhatSketch the else branch calls LuckyExpedience; FemaleSky
        // runs last on every path.
        bool cp = @as < 593;
        WhatSketch();
        if (cp)
        {
            bool by = true;
        }
        else
        {
            string co = "SimilarCubism";
            LuckyExpedience();
        }
        FemaleSky();
    }

    /// <summary>
    /// 354 &lt; 263 is false; the else branch runs.
    /// </summary>
    internal static void ThemselvesCommittee()
    {
        int b = 354;
        if (b < 263)
        {
            bool f = true;
        }
        else
        {
            string i = "TheyParking";
        }
    }

    /// <summary>
    /// Three calls precede the arithmetic, and LuckyExpedience runs again at the end.
    /// </summary>
    internal static void HerScholar()
    {
        VirtuallyStudent();
        FemaleSky();
        LuckyExpedience();
        int b = 77;
        int f = 13;
        int i = 94;
        int l = 57;
        int n = 33;
        int o = 72;
        // 57 / 94 truncates to 0, so t = 72 - 77 + 72 + 0 + 13 = 80.
        int t = o - b + o + l / i + f;
        int v = 45;
        int @as = 74;
        int by = 14;
        int co = 1;
        int cp = 92;
        // co is 1, so co * v is 45, co * co is 1 and @as / co is 74, while 74 / 92 is 0: cq = 74 -
        // 92 - 1 + 0 - 45 + 74 + 45 + 1 + 74 = 130.
        int cq = @as - cp - co + @as / cp - v + @as + co * v + co * co + @as / co;
        LuckyExpedience();
    }

    public static void OrnamentalContrast()
    {
    }

    /// <summary>
    /// Assigns a string literal only.
    /// </summary>
    internal static void WhicheverEquivalence()
    {
        string b = "ItsBeloved";
    }

    /// <summary>
    /// UponWind, OpticalTrader and SingleBlade run before the arithmetic.
    /// </summary>
    internal static void TillAlphabet()
    {
        UponWind();
        OpticalTrader();
        SingleBlade();
        int b = 91;
        int f = 46;
        int i = 16;
        // 46 / 46 is 1 and 46 / 16 truncates to 2: l = 91 + 16 + 46 + 1456 + 1 + 736 + 2 - 91 +
        // 1456 - 46 = 3667.
        int l = b + i + f + b * i + f / f + i * f + f / i - b + i * b - f;
        int n = 98;
        int o = 98;
        int t = 57;
        // 57 / 98 is 0, 98 / 98 is 1 and 98 / 57 is 1, giving v = 353.
        int v = t + n + o + t / o + n + o / o + n / t + o - n;
        string @as = "CentigradeKangaroo";
        int by = 5545;
        int co = 27;
        int cp = 26;
        int cq = 83;
        int cr = 70;
        int cs = 86;
        // Products dominate: 70 + 2322 + 676 - 86 + 7396 + 6889 - 83 + 1820 + 7396 + 1 + 1 =
        // 26402, with 27 / 26 and 83 / 70 each truncating to 1.
        int ct = cr + cq - cq + co * cs + cp * cp - cs + cs * cs + cq * cq - cq + cr * cp + cs * cs + co / cp + cq / cr;
    }

    /// <summary>
    /// VirtuallyStudent runs before the test and again in the else branch, since 40 &lt; 0 is
    /// false.
    /// </summary>
    internal static void WhateverOutcome()
    {
        int b = 40;
        bool l = b < 0;
        VirtuallyStudent();
        if (l)
        {
            string f = "BesideEnvy";
        }
        else
        {
            int i = 6544;
            VirtuallyStudent();
        }
    }

    /// <summary>
    /// 354 &lt; 263 is false, so WhatSketch is called.
    /// </summary>
    internal static void SomethingCollision()
    {
        int b = 354;
        if (b < 263)
        {
            bool f = true;
        }
        else
        {
            string i = "TheyParking";
            WhatSketch();
        }
    }

    /// <summary>
    /// 672 &lt; 634 is false. RemoteDung runs first, then the else branch calls AsRuin.
    /// </summary>
    public static void MeCapital()
    {
        int b = 672;
        bool l = b < 634;
        RemoteDung();
        if (l)
        {
            bool f = true;
        }
        else
        {
            string i = "ViaDose";
            AsRuin();
        }
    }

    public static void IntelligentLawn()
    {
        int b = 78;
        int f = 94;
        int i = 84;
        int l = i - b - i + i * b;
        int n = 6;
        int o = 67;
        int t = 37;
        int v = 55;
        int @as = v - t - o + t + o / v - t;
        int by = 464;
        // 464 < 365 is false; OpticalTrader runs, then the else branch.
        bool cq = by < 365;
        OpticalTrader();
        if (cq)
        {
            int co = 8603;
        }
        else
        {
            double cp = 2166;
        }
    }

    /// <summary>
    /// 95 / 86 is 1, so o = 16 + 86 + 38 - 12 - 16 + 38 + 95 + 1 = 246. LoudAggregation,
    /// MarriedVenture and InadequateDramatist compute the same value.
    /// </summary>
    internal static void WhichTackle()
    {
        int b = 38;
        int f = 12;
        int i = 16;
        int l = 95;
        int n = 86;
        int o = i + n + b - f - i + b + l + l / n;
        bool t = true;
    }

    /// <summary>
    /// Calls OntoProceeds, RemoteDung and ConcerningSleet in order after the string assignment.
    /// </summary>
    public static void AmongReel()
    {
        string b = "HimLumpsum";
        OntoProceeds();
        RemoteDung();
        ConcerningSleet();
    }

    /// <summary>
    /// OpticalTrader runs before the string assignment.
    /// </summary>
    public static void WhateverMagnet()
    {
        OpticalTrader();
        string b = "HimLumpsum";
    }

    /// <summary>
    /// Same arithmetic as WhichTackle, o = 246.
    /// </summary>
    public static void LoudAggregation()
    {
        int b = 38;
        int f = 12;
        int i = 16;
        int l = 95;
        int n = 86;
        int o = i + n + b - f - i + b + l + l / n;
        bool t = true;
    }

    /// <summary>
    /// o = 56 - 56 - 56 + 50 = -6. UponWind runs first, FemaleSky and WhatSketch last.
    /// </summary>
    internal static void OffUncle()
    {
        UponWind();
        bool b = false;
        int f = 50;
        int i = 56;
        int l = 84;
        int n = 74;
        int o = i - i - i + f;
        int t = 2645;
        FemaleSky();
        WhatSketch();
    }

    /// <summary>
    /// Same values as ModerateSampling; the else branch calls WhomRoute.
    /// </summary>
    public static void ParlimentalAle()
    {
        int b = 14;
        int f = 79;
        int i = 17;
        int l = f - f - f + f / b + b / b + f / b - b;
        int n = 2317;
        int o = 857;
        if (o < 774)
        {
            string t = "BothCutter";
        }
        else
        {
            bool v = true;
            WhomRoute();
        }
    }

    /// <summary>
    /// Same values and branch as RemoteDung: l = 129, v = -99, else taken.
    /// </summary>
    public static void AboutMonth()
    {
        int b = 18;
        int f = 62;
        int i = 95;
        int l = i + i - f + b / f + i / f;
        int n = 73;
        int o = 26;
        int t = 25;
        int v = t - n - o - t;
        int @as = 677;
        if (@as < 593)
        {
            bool by = true;
        }
        else
        {
            string co = "SimilarCubism";
        }
    }

    /// <summary>
    /// 17 &lt; 0 is false; the else branch runs.
    /// </summary>
    internal static void EverythingBadge()
    {
        int b = 17;
        if (b < 0)
        {
            bool f = false;
        }
        else
        {
            int i = 3539;
        }
    }

    /// <summary>
    /// 692 &lt; 654 is false, so the boolean branch runs.
    /// </summary>
    public static void OurPrevalence()
    {
        int b = 692;
        if (b < 654)
        {
            double f = 338;
        }
        else
        {
            bool i = true;
        }
    }

    /// <summary>
    /// Computes o = -133 like MeticulousCarton but calls nothing.
    /// </summary>
    internal static void EssentiallyAffair()
    {
        int b = 86;
        int f = 99;
        int i = 57;
        int l = 15;
        int n = 49;
        int o = l - n - f;
        bool t = true;
        double v = 5110;
        double @as = 8213;
        double by = 4764;
    }

    /// <summary>
    /// Runs four calls in order: LuckyExpedience, RemoteDung, WhomRoute, RealisticCoverage.
    /// </summary>
    public static void BarrenChess()
    {
        LuckyExpedience();
        RemoteDung();
        WhomRoute();
        RealisticCoverage();
    }

    /// <summary>
    /// 95 / 78 truncates to 1, so l = 78 + 10 + 78 + 1 + 95 + 95 = 357; 270 &lt; 173 is false.
    /// </summary>
    public static void LivelyHumanism()
    {
        int b = 78;
        int f = 10;
        int i = 95;
        int l = b + f + b + i / b + i + i;
        int n = 270;
        if (n < 173)
        {
            string o = "WhoseComedian";
        }
        else
        {
            double t = 6522;
        }
    }

    /// <summary>
    /// Computes o = 246, then calls ConcerningSleet.
    /// </summary>
    public static void MarriedVenture()
    {
        int b = 38;
        int f = 12;
        int i = 16;
        int l = 95;
        int n = 86;
        int o = i + n + b - f - i + b + l + l / n;
        bool t = true;
        ConcerningSleet();
    }

    /// <summary>
    /// Same values as OffUncle (o = -6). SingleBlade runs at the start; FemaleSky,
    /// RealisticCoverage and WhatSketch run at the end.
    /// </summary>
    public static void BlankLinguist()
    {
        SingleBlade();
        bool b = false;
        int f = 50;
        int i = 56;
        int l = 84;
        int n = 74;
        int o = i - i - i + f;
        int t = 2645;
        FemaleSky();
        RealisticCoverage();
        WhatSketch();
    }

    /// <summary>
    /// Forwards to WhomRoute.
    /// </summary>
    public static void AboveOriental() => WhomRoute();

    /// <summary>
    /// Each i + i - i group reduces to 82, so l = 82 + 25 * 73 + 82 = 1989. 810 &lt; 742 is false,
    /// so UponWind runs, then LuckyExpedience on every path.
    /// </summary>
    internal static void UncertainDiversion()
    {
        int b = 73;
        int f = 25;
        int i = 82;
        int l = i + i - i + f * b + i + i - i;
        int n = 810;
        bool v = n < 742;
        RemoteDung();
        if (v)
        {
            int o = 9957;
        }
        else
        {
            string t = "MyGown";
            UponWind();
        }
        LuckyExpedience();
    }

    /// <summary>
    /// 23 / 43 is 0, so o = 76 + 1849 + 0 - 43 + 84 + 1161 - 27 = 3100.
    /// </summary>
    internal static void StillEndures()
    {
        int b = 27;
        int f = 23;
        int i = 26;
        int l = 84;
        int n = 43;
        int o = b + f + i + n * n + f / n - n + l + b * n - b;
        int t = 70;
        int v = 91;
        int @as = 44;
        int by = 74;
        int co = 45;
        // 70 / 74 is 0: cp = 87 + 3150 + 4004 + 45 - 44 + 0 = 7242.
        int cp = v + t - by + co * t + v * @as + co - @as + t / by;
        int cq = 640;
        // 640 < 615 is false. AsRuin runs, then OpticalTrader from the else branch.
        bool ct = cq < 615;
        AsRuin();
        if (ct)
        {
            int cr = 2163;
        }
        else
        {
            double cs = 7112;
            OpticalTrader();
        }
    }

    /// <summary>
    /// Computes the same value as FemaleSky, n = 1927, then calls UponWind.
    /// </summary>
    internal static void ViscousSpanish()
    {
        int b = 47;
        int f = 25;
        int i = 69;
        int l = 66;
        int n = i + f + l + b + l / b + i + f * l;
        UponWind();
    }

    /// <summary>
    /// YouLongevity's values, without the call in the else branch.
    /// </summary>
    internal static void OfMarking()
    {
        double b = 1850;
        int f = 88;
        int i = 30;
        int l = 83;
        int n = i + f - i;
        int o = 19;
        if (o < 6)
        {
            string t = "ItAttendant";
        }
        else
        {
            string v = "BelowOffspring";
        }
    }

    /// <summary>
    /// StillEndures's values (o = 3100, cp = 7242) and branch, with no calls.
    /// </summary>
    public static void HeRepublic()
    {
        int b = 27;
        int f = 23;
        int i = 26;
        int l = 84;
        int n = 43;
        int o = b + f + i + n * n + f / n - n + l + b * n - b;
        int t = 70;
        int v = 91;
        int @as = 44;
        int by = 74;
        int co = 45;
        int cp = v + t - by + co * t + v * @as + co - @as + t / by;
        int cq = 640;
        if (cq < 615)
        {
            int cr = 2163;
        }
        else
        {
            double cs = 7112;
        }
    }

    /// <summary>
    /// 62 - 1 + 1 - 58 is 4 and each b * f is 3596, so l = 7196. NiceSpectacle runs before the
    /// arithmetic and ByPile after it.
    /// </summary>
    internal static void OwingRein()
    {
        NiceSpectacle();
        int b = 62;
        int f = 58;
        int i = 1;
        int l = b - i + i - f + b * f + b * f;
        ByPile();
    }

    /// <summary>
    /// Assigns a boolean literal only.
    /// </summary>
    internal static void HePaw()
    {
        bool b = true;
    }

    /// <summary>
    /// Forwards to UponWind.
    /// </summary>
    internal static void SteadyFitness() => UponWind();

    /// <summary>
    /// 97 / 9 is 10 and 21 / 47 is 0, so t = 47 - 21 + 9 + 25 + 612 + 10 + 0 = 682; 398 &lt; 334 is
    /// false.
    /// </summary>
    public static void AnybodyMass()
    {
        int b = 47;
        int f = 97;
        int i = 25;
        int l = 9;
        int n = 68;
        int o = 21;
        int t = b - o + l + i + l * n + f / l + o / b;
        int v = 398;
        bool co = v < 334;
        ItStorey();
        if (co)
        {
            int @as = 8362;
        }
        else
        {
            int by = 6568;
        }
    }

    /// <summary>
    /// Forwards to ItStorey.
    /// </summary>
    internal static void VersusBrand() => ItStorey();

    /// <summary>
    /// 653 &lt; 642 is false. After WhatSketch the else branch calls SingleBlade, whose body is
    /// empty.
    /// </summary>
    internal static void LikePreposition()
    {
        string b = "UnexpectedTragedy";
        int f = 653;
        bool n = f < 642;
        WhatSketch();
        if (n)
        {
            int i = 6397;
        }
        else
        {
            string l = "WhicheverPeace";
            SingleBlade();
        }
    }

    /// <summary>
    /// o = 246, matching WhichTackle.
    /// </summary>
    internal static void InadequateDramatist()
    {
        int b = 38;
        int f = 12;
        int i = 16;
        int l = 95;
        int n = 86;
        int o = i + n + b - f - i + b + l + l / n;
        bool t = true;
    }

    public static void UponWind()
    {
        int b = 39;
        int f = 50;
        int i = 27;
        int l = 23;
        int n = 75;
        int o = 9;
        int t = 65;
        int v = 42;
        int @as = i + n + n - f;
    }

    /// <summary>
    /// 25 - 49 + 25 is 1 and 49 / 70 truncates to 0, so n = 1.
    /// </summary>
    internal static void ByPile()
    {
        int b = 49;
        int f = 70;
        int i = 25;
        int l = 28;
        int n = i - b + i + b / f;
        bool o = false;
    }

    /// <summary>
    /// 94 / 17 truncates to 5 and 17 / 17 is 1, so i = 17 + 17 - 94 + 5 + 1 = -54.
    /// </summary>
    internal static void WhatSketch()
    {
        int b = 94;
        int f = 17;
        int i = f + f - b + b / f + f / f;
        int l = 29;
        int n = 43;
        int o = 7;
        int t = 30;
        int v = 83;
        // 29 / 43 is 0, so @as = 7 - 43 + 43 + 43 + 43 = 93. LuckyExpedience computes the same
        // values.
        int @as = o - n + n + n + n + l / n;
    }

    /// <summary>
    /// Yields t = 80 and cq = 130, the same values as HerScholar and NiceSpectacle.
    /// </summary>
    public static void AsRuin()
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

    /// <summary>
    /// 516 &lt; 482 is false; the else branch runs.
    /// </summary>
    public static void ItStorey()
    {
        int b = 516;
        if (b < 482)
        {
            int f = 1759;
        }
        else
        {
            double i = 7627;
        }
    }

    /// <summary>
    /// n = 110, and 661 &lt; 622 is false, matching RearRecollection without its calls.
    /// </summary>
    internal static void VirtuallyStudent()
    {
        int b = 31;
        int f = 48;
        int i = 44;
        int l = 34;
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

    public static void OntoProceeds()
    {
        int b = 44;
        int f = 26;
        int i = 71;
        int l = 81;
        // 71 / 44 is 1 and 81 / 26 is 3: n = 26 - 71 + 26 + 3124 + 44 + 81 + 1 + 3 = 3234.
        int n = f - i + f + i * b + b + l + i / b + l / f;
        // 384 < 308 is false, so the second string branch runs.
        int o = 384;
        if (o < 308)
        {
            string t = "GlobalSaturn";
        }
        else
        {
            string v = "MonasteryPainting";
        }
    }

    /// <summary>
    /// 66 / 47 is 1 and 25 * 66 is 1650, so n = 69 + 25 + 66 + 47 + 1 + 69 + 1650 = 1927.
    /// </summary>
    public static void FemaleSky()
    {
        int b = 47;
        int f = 25;
        int i = 69;
        int l = 66;
        int n = i + f + l + b + l / b + i + f * l;
    }

    /// <summary>
    /// Empty body; LestRubber, AboveOriental, HerAcquaint, BesidesSoftness, ParlimentalAle and
    /// BarrenChess reach it.
    /// </summary>
    internal static void WhomRoute()
    {
    }

    /// <summary>
    /// Assigns one integer literal.
    /// </summary>
    public static void OpticalTrader()
    {
        int b = 6911;
    }

    /// <summary>
    /// Same arithmetic as AsRuin: t = 80, cq = 130.
    /// </summary>
    public static void NiceSpectacle()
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

    /// <summary>
    /// 896 &lt; 866 is false; the else branch runs.
    /// </summary>
    internal static void ConcerningSleet()
    {
        int b = 896;
        if (b < 866)
        {
            int f = 7290;
        }
        else
        {
            int i = 1826;
        }
    }

    /// <summary>
    /// Empty body; reached from TillAlphabet, BlankLinguist and LikePreposition.
    /// </summary>
    public static void SingleBlade()
    {
    }

    /// <summary>
    /// l = 129 and v = -99; 677 &lt; 593 is false, so the else branch runs.
    /// </summary>
    public static void RemoteDung()
    {
        int b = 18;
        int f = 62;
        int i = 95;
        int l = i + i - f + b / f + i / f;
        int n = 73;
        int o = 26;
        int t = 25;
        int v = t - n - o - t;
        int @as = 677;
        if (@as < 593)
        {
            bool by = true;
        }
        else
        {
            string co = "SimilarCubism";
        }
    }

    internal static void LuckyExpedience()
    {
        int b = 94;
        int f = 17;
        int i = f + f - b + b / f + f / f;
        int l = 29;
        int n = 43;
        int o = 7;
        int t = 30;
        int v = 83;
        int @as = o - n + n + n + n + l / n;
    }

    /// <summary>
    /// l = 1989; 810 &lt; 742 is false, so the string branch runs.
    /// </summary>
    public static void RealisticCoverage()
    {
        int b = 73;
        int f = 25;
        int i = 82;
        int l = i + i - i + f * b + i + i - i;
        int n = 810;
        if (n < 742)
        {
            int o = 9957;
        }
        else
        {
            string t = "MyGown";
        }
    }
}

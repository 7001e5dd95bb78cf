/// <summary>
/// Groups parameterless static void methods that hold no fields and pass nothing between them, so
/// the only effect of any call is the chain of further calls it makes. Each method sets local
/// constants and may compute integer arithmetic on them. In every method that has an if, the
/// constant comparison is false, so the else branch is the one that runs. Calls go at most one
/// level deep: the methods from AtColor to the end of the class call nothing, and every call in the
/// class lands on one of them. With no shared state, the order of calls inside a method changes no
/// value.
/// </summary>
internal class ThroughHook
{
    /// <summary>
    /// Runs four of the bottom-level methods in sequence; none of them reads or writes shared data,
    /// so swapping these calls changes no result.
    /// </summary>
    public static void WithThought()
    {
        RewardingStripe();
        ForSardine();
        ForwardHold();
        HystericMagic();
    }

    public static void SteadySphere()
    {
        int b = 18;
        int f = 62;
        int i = 95;
        // Integer division truncates, so 18 / 62 is 0 and 95 / 62 is 1, giving l = 95 + 95 - 62 +
        // 0 + 1 = 129.
        var l = i + i - f + b / f + i / f;
        int n = 73;
        int o = 26;
        int t = 25;
        // Evaluates left to right as 25 - 73 - 26 - 25 = -99.
        var v = t - n - o - t;
        int @as = 677;
        // 677 < 593 is false, so cp is false and the else branch below is taken; TillOutcome runs
        // before the test either way.
        var cp = @as < 593;
        TillOutcome();
        if (cp)
        {
            bool by = true;
        }
        else
        {
            string co = "SimilarCubism";
            FromCivilization();
        }
    }

    public static void YourSardine()
    {
        int b = 66;
        int f = 49;
        int i = 52;
        int l = 97;
        int n = 14;
        // Multiplication binds first (66 * 14 = 924), so o = 14 + 49 + 52 - 49 + 52 + 924 + 52 -
        // 14 = 1080.
        var o = n + f + i - f + i + b * n + i - n;
        int t = 388;
        // 388 < 318 is false, so the else branch sets @as.
        if (t < 318)
        {
            bool v = false;
        }
        else
        {
            bool @as = true;
        }
    }

    internal static void BeyondCorrespondent()
    {
        // Both calls compute the same locals inside OverwhelmingEra, so the second call repeats
        // the first exactly.
        OverwhelmingEra();
        OverwhelmingEra();
        int b = 94;
        int f = 89;
        int i = 76;
        int l = 92;
        int n = 97;
        // 97 * 76 = 7372, so o = 92 - 97 - 92 + 7372 = 7275.
        var o = l - n - l + n * i;
    }

    internal static void BesidePoliceman()
    {
        int b = 14;
        int f = 79;
        int i = 17;
        // With truncating division 79 / 14 = 5 and 14 / 14 = 1, l = -79 + 5 + 1 + 5 - 14 = -82.
        int l = f - f - f + f / b + b / b + f / b - b;
        int n = 2317;
        int o = 857;
        // 857 < 774 is false, so OntoHumidity is the call that runs.
        if (o < 774)
        {
            string t = "BothCutter";
        }
        else
        {
            bool v = true;
            OntoHumidity();
        }
    }

    internal static void YouTiger()
    {
        TillOutcome();
        int b = 134;
        // 134 < 74 is false, so HystericMagic runs after WeYolk.
        var l = b < 74;
        WeYolk();
        if (l)
        {
            double f = 464;
        }
        else
        {
            string i = "OnSeed";
            HystericMagic();
        }
    }

    public static void AboveErrand()
    {
        int b = 31;
        int f = 48;
        int i = 44;
        int l = 34;
        // n = 48 + 48 + 48 - 34 = 110. NotwithstandingBlanket repeats these steps without the
        // VagueCrowd call, and editing one does not change the other.
        int n = f + f + f - l;
        int o = 661;
        if (o < 622)
        {
            int t = 8456;
        }
        else
        {
            bool v = false;
            VagueCrowd();
        }
    }

    public static void ProhibitiveTrip()
    {
        int b = 40;
        // 40 < 0 is false, so i is set to 6544.
        if (b < 0)
        {
            string f = "BesideEnvy";
        }
        else
        {
            int i = 6544;
        }
    }

    public static void IntoStack()
    {
        ForSardine();
        int b = 185;
        // 185 < 117 is false, so FromConsumption runs a second time inside the else branch.
        var l = b < 117;
        FromConsumption();
        if (l)
        {
            string f = "TillDiplomacy";
        }
        else
        {
            bool i = false;
            FromConsumption();
        }
    }

    internal static void ConcerningEmployee()
    {
        int b = 73;
        // 73 < 39 is false, so the else branch sets i.
        if (b < 39)
        {
            bool f = false;
        }
        else
        {
            int i = 4960;
        }
    }

    public static void PrecedingRest()
    {
        OntoHumidity();
        WeYolk();
        OverwhelmingEra();
        OverwhelmingEra();
    }

    public static void DesolateTribe()
    {
        int b = 94;
        int f = 89;
        int i = 76;
        int l = 92;
        int n = 97;
        // Same arithmetic as BeyondCorrespondent, giving o = 7275, but without the two
        // OverwhelmingEra calls.
        var o = l - n - l + n * i;
    }

    internal static void RosyBoundary()
    {
        int b = 18;
        int f = 62;
        int i = 95;
        var l = i + i - f + b / f + i / f;
        int n = 73;
        int o = 26;
        int t = 25;
        var v = t - n - o - t;
        int @as = 677;
        if (@as < 593)
        {
            bool by = true;
        }
        else
        {
            string co = "SimilarCubism";
            FromCivilization();
        }
    }

    internal static void AngularFooting()
    {
        int b = 44;
        int f = 26;
        int i = 71;
        int l = 81;
        // 71 * 44 = 3124, 71 / 44 = 1 and 81 / 26 = 3, so n = 26 - 71 + 26 + 3124 + 44 + 81 + 1 +
        // 3 = 3234.
        int n = f - i + f + i * b + b + l + i / b + l / f;
        int o = 384;
        // 384 < 308 is false, so AtColor runs after HystericMagic.
        var @as = o < 308;
        HystericMagic();
        if (@as)
        {
            string t = "GlobalSaturn";
        }
        else
        {
            string v = "MonasteryPainting";
            AtColor();
        }
    }

    public static void BelowDelcredere()
    {
        ForwardHold();
        NotwithstandingBlanket();
        BeneathUtility();
    }

    public static void ShinyProverb()
    {
        int b = 851;
        // 851 < 807 is false, so OverwhelmingEra runs twice in total per call.
        var l = b < 807;
        OverwhelmingEra();
        if (l)
        {
            int f = 4031;
        }
        else
        {
            bool i = true;
            OverwhelmingEra();
        }
    }

    internal static void WhatPanda()
    {
        int b = 354;
        // 354 < 263 is false, so AcademicDream runs.
        if (b < 263)
        {
            bool f = true;
        }
        else
        {
            string i = "TheyParking";
            AcademicDream();
        }
    }

    internal static void YourProspect()
    {
        FromConsumption();
        bool b = true;
        int f = 225;
        VagueCrowd();
        ForwardHold();
    }

    internal static void ThickMeaning()
    {
        WeYolk();
        double b = 4957;
        RegardingShield();
        RewardingStripe();
        DuringMaple();
    }

    internal static void BehindMister()
    {
        ForSardine();
        bool b = false;
        int f = 50;
        int i = 56;
        int l = 84;
        int n = 74;
        // o = 56 - 56 - 56 + 50 = -6.
        var o = i - i - i + f;
        int t = 2645;
    }

    public static void GenerousRush()
    {
        NotwithstandingBlanket();
        PlusFreezer();
    }

    internal static void BossyNiece()
    {
        WeYolk();
        int b = 47;
        int f = 25;
        int i = 69;
        int l = 66;
        // 66 / 47 = 1 and 25 * 66 = 1650, so n = 69 + 25 + 66 + 47 + 1 + 69 + 1650 = 1927.
        int n = i + f + l + b + l / b + i + f * l;
        AcademicDream();
        RewardingStripe();
        ForwardHold();
    }

    public static void WithinPredecessor()
    {
        DuringMaple();
        int b = 25;
        int f = 89;
        int i = 82;
        int l = 76;
        // i / i is 1 because i is 82 and nonzero, so n = 25 - 89 + 76 + 1 + 25 = 38.
        int n = b - f + l + i / i + b;
        ForSardine();
        AtColor();
    }

    public static void AfraidCruelty()
    {
        int b = 46;
        int f = 36;
        int i = 55;
        // The b and i terms cancel, leaving l = f = 36.
        int l = f + b - b + i - i;
        bool n = true;
        BestsellingLeave();
        RegardingShield();
    }

    internal static void HerselfSurveyor()
    {
        GrimScholarship();
        FromCivilization();
        double b = 8712;
        WeYolk();
        ForSardine();
    }

    internal static void HonestGuilt()
    {
        ForSardine();
        bool b = true;
        int f = 225;
        FromConsumption();
        ForwardHold();
        GrimScholarship();
    }

    internal static void LonesomeDrill()
    {
        int b = 73;
        // 73 < 39 is false, so RewardingStripe runs after VagueCrowd; ConcerningEmployee makes the
        // same test without either call.
        var l = b < 39;
        VagueCrowd();
        if (l)
        {
            bool f = false;
        }
        else
        {
            int i = 4960;
            RewardingStripe();
        }
    }

    internal static void ContinentMerit()
    {
        PlusFreezer();
        int b = 94;
        int f = 17;
        // 94 / 17 = 5 and 17 / 17 = 1, so i = 17 + 17 - 94 + 5 + 1 = -54.
        var i = f + f - b + b / f + f / f;
        int l = 29;
        int n = 43;
        int o = 7;
        int t = 30;
        int v = 83;
        // 29 / 43 truncates to 0, so @as = 7 - 43 + 43 + 43 + 43 = 93.
        int @as = o - n + n + n + n + l / n;
    }

    public static void EverybodyMagnitude()
    {
        int b = 95;
        int f = 65;
        int i = 28;
        // 65 / 95 is 0 and 95 * 65 = 6175, so l = 95 - 28 + 95 + 95 + 65 + 0 - 65 + 28 + 6175 =
        // 6460.
        var l = b - i + b + b + f + f / b - f + i + b * f;
        int n = 328;
        // 328 < 264 is false, so t is set to 9654.
        if (n < 264)
        {
            double o = 3149;
        }
        else
        {
            int t = 9654;
        }
    }

    /// <summary>
    /// Expression-bodied form of a method whose whole body is one ForwardHold call.
    /// </summary>
    public static void OverVanity()
        => ForwardHold();

    internal static void UnderneathInsertion()
    {
        string b = "UponBazaar";
        FromConsumption();
    }

    public static void ToPat()
    {
        int b = 185;
        // Same test as IntoStack (185 < 117, false), but neither branch here makes a call.
        var l = b < 117;
        HystericMagic();
        if (l)
        {
            string f = "TillDiplomacy";
        }
        else
        {
            bool i = false;
        }
    }

    public static void OrdinaryHeating()
    {
        BeneathUtility();
        BeneathUtility();
        int b = 86;
        int f = 99;
        int i = 57;
        int l = 15;
        int n = 49;
        // o = 15 - 49 - 99 = -133.
        var o = l - n - f;
        bool t = true;
        double v = 5110;
        double @as = 8213;
        double by = 4764;
    }

    public static void GrimTerrace()
    {
        AtColor();
        bool b = false;
        int f = 7414;
        RegardingShield();
        NotwithstandingBlanket();
    }

    internal static void AboveCover()
    {
        double b = 6208;
        int f = 930;
        // 930 < 832 is false; BossyElectron holds the identical steps.
        if (f < 832)
        {
            double i = 2401;
        }
        else
        {
            bool l = true;
        }
    }

    internal static void InsufficientSail()
    {
        int b = 134;
        // 134 < 74 is false, so AcademicDream runs after FromConsumption.
        var l = b < 74;
        FromConsumption();
        if (l)
        {
            double f = 464;
        }
        else
        {
            string i = "OnSeed";
            AcademicDream();
        }
    }

    public static void AnythingFlour()
    {
        DuringMaple();
        NotwithstandingBlanket();
        PlusFreezer();
        ForwardHold();
    }

    public static void BetweenSkull()
    {
        double b = 8712;
        BossyElectron();
        WeYolk();
    }

    public static void SuperDelegate()
    {
        DuringMaple();
        RewardingStripe();
        double b = 5515;
        BossyElectron();
    }

    internal static void IntoFlesh()
    {
        HystericMagic();
        OverwhelmingEra();
        int b = 86;
        int f = 99;
        int i = 57;
        int l = 15;
        int n = 49;
        var o = l - n - f;
        bool t = true;
        double v = 5110;
        double @as = 8213;
        double by = 4764;
        TillOutcome();
        NotwithstandingBlanket();
    }

    internal static void BothExcitement()
    {
        int b = 627;
        // 627 < 548 is false, so i is set to 8056.
        if (b < 548)
        {
            string f = "NobodyFrustration";
        }
        else
        {
            int i = 8056;
        }
    }

    public static void MonetaryEquivalence()
    {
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
        // co is 1, so @as / co = 74 and co * v = 45, while 74 / 92 = 0, giving cq = 74 - 92 - 1 +
        // 0 - 45 + 74 + 45 + 1 + 74 = 130.
        var cq = @as - cp - co + @as / cp - v + @as + co * v + co * co + @as / co;
        PlusFreezer();
    }

    public static void HatefulPresence()
    {
        double b = 1850;
        int f = 88;
        int i = 30;
        int l = 83;
        int n = i + f - i;
        int o = 19;
        // 19 < 6 is false, so the else branch sets v.
        var @as = o < 6;
        WeYolk();
        if (@as)
        {
            string t = "ItAttendant";
        }
        else
        {
            string v = "BelowOffspring";
        }
    }

    internal static void MinusThrone()
    {
        int b = 47;
        int f = 97;
        int i = 25;
        int l = 9;
        int n = 68;
        int o = 21;
        // 9 * 68 = 612, 97 / 9 = 10 and 21 / 47 = 0, so t = 47 - 21 + 9 + 25 + 612 + 10 + 0 = 682.
        int t = b - o + l + i + l * n + f / l + o / b;
        int v = 398;
        if (v < 334)
        {
            int @as = 8362;
        }
        else
        {
            int by = 6568;
        }
    }

    internal static void TinyAmplifier()
    {
        int b = 2;
        int f = 23;
        int i = 76;
        int l = 3;
        int n = 42;
        // 76 * 76 = 5776 and 76 / 2 = 38, so o = 3 + 3 - 3 + 5776 + 2 + 42 + 38 = 5861.
        int o = l + l - l + i * i + b + n + i / b;
        int t = 290;
        if (t < 201)
        {
            double v = 9848;
        }
        else
        {
            bool @as = false;
        }
    }

    /// <summary>
    /// First of the methods that call nothing; 496 &lt; 439 is false, so i is set to 70.
    /// </summary>
    public static void AtColor()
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

    internal static void WeYolk()
    {
        double b = 5774;
    }

    internal static void ForSardine()
    {
    }

    internal static void FromCivilization()
    {
    }

    public static void FromConsumption()
    {
        int b = 27;
        int f = 23;
        int i = 26;
        int l = 84;
        int n = 43;
        // 43 * 43 = 1849, 27 * 43 = 1161 and 23 / 43 = 0, so o = 27 + 23 + 26 + 1849 + 0 - 43 + 84
        // + 1161 - 27 = 3100.
        var o = b + f + i + n * n + f / n - n + l + b * n - b;
        int t = 70;
        int v = 91;
        int @as = 44;
        int by = 74;
        int co = 45;
        // 45 * 70 = 3150, 91 * 44 = 4004 and 70 / 74 = 0, so cp = 91 + 70 - 74 + 3150 + 4004 + 45
        // - 44 + 0 = 7242.
        var cp = v + t - by + co * t + v * @as + co - @as + t / by;
        int cq = 640;
        // 640 < 615 is false, so cs is set.
        if (cq < 615)
        {
            int cr = 2163;
        }
        else
        {
            double cs = 7112;
        }
    }

    public static void AcademicDream()
    {
    }

    internal static void OverwhelmingEra()
    {
        int b = 47;
        int f = 25;
        int i = 69;
        int l = 66;
        // Same arithmetic as BossyNiece, giving n = 1927.
        int n = i + f + l + b + l / b + i + f * l;
    }

    public static void ForwardHold()
    {
        int b = 6095;
        int f = 957;
        int i = 758;
        // 758 < 682 is false, so n is set to the string.
        if (i < 682)
        {
            double l = 9540;
        }
        else
        {
            string n = "BehindKidnaper";
        }
    }

    internal static void VagueCrowd()
    {
        int b = 51;
        int f = 18;
        int i = 77;
        // The i terms cancel, so l = 51 + 51 - 18 = 84.
        var l = i + b + b - i - f;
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

    internal static void BeneathUtility()
    {
        double b = 8712;
    }

    public static void BestsellingLeave()
    {
        int b = 80;
        int f = 33;
        int i = 87;
        // 80 / 80 = 1, so l = 87 + 33 + 87 + 33 + 80 + 1 = 321.
        int l = i + f + i + f + b + b / b;
        bool n = true;
        int o = 23;
        int t = 50;
        int v = 17;
        // @as = 17 - 50 - 50 + 50 - 50 = -83.
        var @as = v - t - t + t - t;
        int by = 74;
        int co = 99;
        int cp = 99;
        int cq = 56;
        int cr = 69;
        // 74 * 74 = 5476 and 69 * 99 = 6831 twice, so cs = 99 - 74 - 99 + 5476 + 6831 + 6831 + 99
        // = 19163, far inside the int range.
        var cs = co - by - co + by * by + cr * co + cr * cp + cp;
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

    public static void RewardingStripe()
    {
        int b = 6911;
    }

    internal static void GrimScholarship()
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
    /// Same steps as OntoHumidity: 256 &lt; 169 is false, so i is set to 4900.
    /// </summary>
    internal static void TillOutcome()
    {
        int b = 256;
        if (b < 169)
        {
            bool f = true;
        }
        else
        {
            double i = 4900;
        }
    }

    public static void NotwithstandingBlanket()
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

    public static void PlusFreezer()
    {
        double b = 997;
        int f = 434;
        // 434 < 353 is false, so l is set to 4514.
        if (f < 353)
        {
            bool i = false;
        }
        else
        {
            double l = 4514;
        }
    }

    internal static void OntoHumidity()
    {
        int b = 256;
        if (b < 169)
        {
            bool f = true;
        }
        else
        {
            double i = 4900;
        }
    }

    internal static void HystericMagic()
    {
        int b = 30;
        int f = 52;
        int i = 67;
        // 30 * 52 = 1560, 52 * 67 = 3484, 67 / 52 = 1 and each 30 / 52 is 0, so l = 67 + 30 + 1560
        // + 1 + 52 + 52 + 3484 + 30 = 5328.
        int l = i + b + f + b / f + b * f + i / f + f + f + b / f + f * i + b / f + b;
    }

    public static void RegardingShield()
    {
        double b = 4957;
    }

    public static void DuringMaple()
    {
        int b = 672;
        // 672 < 634 is false, so i is set to the string.
        if (b < 634)
        {
            bool f = true;
        }
        else
        {
            string i = "ViaDose";
        }
    }

    /// <summary>
    /// Same steps as AboveCover: 930 &lt; 832 is false, so l is set to true.
    /// </summary>
    internal static void BossyElectron()
    {
        double b = 6208;
        int f = 930;
        if (f < 832)
        {
            double i = 2401;
        }
        else
        {
            bool l = true;
        }
    }
}

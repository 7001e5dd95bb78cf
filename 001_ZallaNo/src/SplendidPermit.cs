/// <summary>
/// Static members with no parameters, fields or return values: each one stores computed integer
/// values in locals, sometimes chooses an if/else branch by comparing two constants, and calls
/// other members of this class. Calls go at most two levels deep. The members from WeFlower to the
/// end call nothing, and every call made anywhere lands on one of them, so there is no recursion.
/// No state is shared between calls, so the order of calls carries no requirement. Every if/else
/// here compares constants that make the condition false, so the else branch is always the one that
/// runs.
/// </summary>
internal class SplendidPermit
{
    /// <summary>
    /// Forwards to ThoseBullion, whose body is empty.
    /// </summary>
    public static void ToSun() => ThoseBullion();
    internal static void ChineseFancy() { }
    internal static void DuringMethod()
    {
        int b = 78;
        int f = 94;
        int i = 84;
        // Evaluates to 6474: 84 - 78 - 84 is -78, and adding 84*78 = 6552 gives 6474.
        int l = i - b - i + i*b;
        int n = 6;
        int o = 67;
        int t = 37;
        int v = 55;
        // Integer division makes 67/55 equal 1, so the sum is 55 - 37 - 67 + 37 + 1 - 37 = -48.
        int @as = v - t - o + t + o/v - t;
        int by = 464;
        // 464 < 365 is false, so the else branch below runs, and AnyoneDoctor is called before the
        // branch either way.
        bool cq = by < 365;
        AnyoneDoctor();
        if (cq)
        {
            int co = 8603;
        }
        else
        {
            double cp = 2166;
        }
    }
    internal static void CooperativeAggravation()
    {
        int b = 692;
        // 692 < 654 is false, so BeneathCourtyard in the else branch runs on every call.
        if (b < 654)
        {
            double f = 338;
        }
        else
        {
            bool i = true;
            BeneathCourtyard();
        }
    }
    public static void VersusTone()
    {
        // The four calls run in the order written and call nothing further; l comes to 64 - 64 -
        // 46 + 46 - 46 - 46 = -92.
        ConcerningFret();
        ThoseBullion();
        int b = 64;
        int f = 88;
        int i = 46;
        int l = b - b - i + i - i - i;
        BeneathCourtyard();
        WhatHell();
    }
    public static void SincereLobster()
    {
        int b = 66;
        int f = 49;
        int i = 52;
        int l = 97;
        int n = 14;
        // Worked through: 14 + 49 + 52 - 49 + 52 + 66*14 (924) + 52 - 14 = 1080.
        int o = n + f + i - f + i + b*n + i - n;
        int t = 388;
        // 388 < 318 is false, so ThoseBullion in the else branch runs after ItDigestion.
        bool by = t < 318;
        ItDigestion();
        if (by)
        {
            bool v = false;
        }
        else
        {
            bool @as = true;
            ThoseBullion();
        }
    }
    public static void GratefulContainer()
    {
        int b = 51;
        int f = 18;
        int i = 77;
        // 77 + 51 + 51 - 77 - 18 = 84; the literal 23 fails n < 0 below, so the else branch is
        // taken.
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
    internal static void SurprisingIrony()
    {
        int b = 25;
        int f = 74;
        int i = 73;
        int l = 29;
        int n = 28;
        int o = 37;
        int t = 27;
        // 27*37 = 999 and 27*74 = 1998; with 74 + 25 + 73 + 27 = 199 the total is 3196.
        int v = f + b + i + t + t*o + t*f;
        BeneathCourtyard();
    }
    public static void HonorableVolcano()
    {
        int b = 47;
        int f = 97;
        int i = 25;
        int l = 9;
        int n = 68;
        int o = 21;
        // 97/9 truncates to 10 and 21/47 to 0, so t = 26 + 9 + 25 + 612 + 10 = 682.
        int t = b - o + l + i + l*n + f/l + o/b;
        int v = 398;
        // 398 < 334 is false, so ItDigestion runs in the else branch, after SomebodyFootball.
        bool co = v < 334;
        SomebodyFootball();
        if (co)
        {
            int @as = 8362;
        }
        else
        {
            int by = 6568;
            ItDigestion();
        }
    }
    public static void UntilWorm()
    {
        WhatHell();
        int b = 39;
        int f = 54;
        int i = 8;
        int l = 6;
        int n = 55;
        int o = 82;
        // f cancels out, leaving -i = -8.
        int t = f - i - f;
        int v = 518;
        int @as = 91;
        int by = 6;
        // 6/91 truncates to 0, so co = 91 + 546 - 6 - 6 = 625.
        int co = @as + @as - @as + by/@as + by*@as - by - by;
        AlongIcecream();
    }
    public static void ThroughoutWorks()
    {
        // Four leaf calls in sequence, none of which reads or changes anything outside its own
        // locals.
        SomebodyPersonality();
        OneselfTraitor();
        ThoseBullion();
        double b = 8712;
        DimensionalHotelling();
    }
    internal static void UnusualReminiscence()
    {
        int b = 3;
        int f = 85;
        int i = 77;
        int l = 30;
        // Worked through: 115 - 85 - 77 = -47, then +1 (b/b) +255 +90 -30 gives 269.
        int n = f + l - f - i + b/b + b*f + l*b - l;
        int o = 9247;
        int t = 755;
        // 755 < 692 is false, so IndianHay, whose body is empty, is the call that follows
        // BeneathCourtyard.
        bool by = t < 692;
        BeneathCourtyard();
        if (by)
        {
            int v = 9409;
        }
        else
        {
            int @as = 5129;
            IndianHay();
        }
    }
    public static void ObscureCompetitor()
    {
        double b = 997;
        int f = 434;
        // 434 < 353 is false, so only the else branch's double is assigned.
        if (f < 353)
        {
            bool i = false;
        }
        else
        {
            double l = 4514;
        }
    }
    internal static void EverybodySunlight()
    {
        int b = 59;
        int f = 28;
        int i = 9;
        // 59*3 + 28 + 9*59 (531) = 736.
        int l = b + b + f + b + i*b;
        int n = 19;
        // The literal 19 is never below 0, so the else branch calls WhatHell after OneselfTraitor.
        bool v = n < 0;
        OneselfTraitor();
        if (v)
        {
            double o = 412;
        }
        else
        {
            string t = "ProminentDimension";
            WhatHell();
        }
    }
    public static void SouthwardConflict()
    {
        int b = 66;
        int f = 49;
        int i = 52;
        int l = 97;
        int n = 14;
        // Same arithmetic as SincereLobster, giving 1080, but with no calls; 388 < 318 sends
        // control to else.
        int o = n + f + i - f + i + b*n + i - n;
        int t = 388;
        if (t < 318)
        {
            bool v = false;
        }
        else
        {
            bool @as = true;
        }
    }
    public static void AdverbialTerritory()
    {
        // The three calls happen before any local is set; @as then comes to 27 + 75 + 75 - 50 =
        // 127.
        EachPerception();
        ThoseBullion();
        SomebodyFootball();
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
    internal static void BeneathEve()
    {
        int b = 185;
        // 185 < 117 is false, so i = false is the assignment made.
        if (b < 117)
        {
            string f = "TillDiplomacy";
        }
        else
        {
            bool i = false;
        }
    }
    internal static void AnotherSittingroom()
    {
        int b = 29;
        // 29 < 0 is false; ItDigestion runs before the test regardless of its outcome.
        bool l = b < 0;
        ItDigestion();
        if (l)
        {
            string f = "SheerShipping";
        }
        else
        {
            bool i = true;
        }
    }
    public static void NotwithstandingMinority()
    {
        int b = 891;
        // 891 < 860 is false, so the string branch runs.
        if (b < 860)
        {
            bool f = false;
        }
        else
        {
            string i = "AsPaper";
        }
    }
    public static void ImaginaryAmpere()
    {
        int b = 25;
        int f = 74;
        int i = 73;
        int l = 29;
        int n = 28;
        int o = 37;
        int t = 27;
        // Same values and sum as SurprisingIrony, 3196, without the trailing BeneathCourtyard
        // call.
        int v = f + b + i + t + t*o + t*f;
    }
    public static void UsBandit()
    {
        int b = 672;
        // 672 < 634 is false; WeFlower is called before the branch is chosen.
        bool l = b < 634;
        WeFlower();
        if (l)
        {
            bool f = true;
        }
        else
        {
            string i = "ViaDose";
        }
    }
    internal static void UnderneathDebit()
    {
        int b = 354;
        // 354 < 263 is false, so WhatHell in the else branch follows OneselfTraitor.
        bool l = b < 263;
        OneselfTraitor();
        if (l)
        {
            bool f = true;
        }
        else
        {
            string i = "TheyParking";
            WhatHell();
        }
    }
    internal static void MyselfCrime()
    {
        int b = 24;
        int f = 67;
        int i = 50;
        int l = 61;
        int n = 52;
        // 67/24 truncates to 2 and 24/50 to 0, so o works out to -224.
        int o = l - b - i - b + f/b - f - l + b/i - l;
        string t = "WhateverNoise";
    }
    internal static void LaborintensiveSun()
    {
        SomeoneSatisfaction();
        AlongIcecream();
        int b = 5963;
        int f = 63;
        int i = 13;
        // 63*63 = 3969 is added twice; with 13 + 13 + 63 + 63 and 13/63 = 0 the result is 8090.
        int l = i + i + f + f*f + f*f + f + i/f;
        int n = 3261;
        OneselfTraitor();
        DimensionalHotelling();
    }
    public static void CatholicLeftover()
    {
        bool b = false;
        int f = 7414;
    }
    public static void MortalJournalism()
    {
        string b = "ItsBeloved";
        SomebodyPersonality();
        YouEntirety();
    }
    public static void TheoreticalSnatch()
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
    public static void ThoseAdvantage()
    {
        int b = 3;
        int f = 85;
        int i = 77;
        int l = 30;
        // Same sum as UnusualReminiscence, 269; 755 < 692 is false, so @as is set and no call
        // follows.
        int n = f + l - f - i + b/b + b*f + l*b - l;
        int o = 9247;
        int t = 755;
        if (t < 692)
        {
            int v = 9409;
        }
        else
        {
            int @as = 5129;
        }
    }
    public static void MineSpeed()
    {
        // ShallowSportsmanship runs twice in a row; each run repeats the same local arithmetic.
        SomeoneSatisfaction();
        ShallowSportsmanship();
        ShallowSportsmanship();
    }
    public static void InstinctiveBlast()
    {
        WhatHell();
        ShallowSportsmanship();
        ConcerningFret();
        WhomPrudence();
        int b = 49;
        int f = 70;
        int i = 25;
        int l = 28;
        // 49/70 truncates to 0, so n = 25 - 49 + 25 = 1.
        int n = i - b + i + b/f;
        bool o = false;
    }
    public static void IntroductoryMoral()
    {
        SomebodyFootball();
        bool b = true;
    }
    public static void VoidCrop()
    {
        YouEntirety();
        int b = 33;
        int f = 12;
        // Each b*f term is 396; summing left to right with f/f and b/b as 1 gives 1250.
        int i = f + f - b + b*f + f + f + b*f + f + b*f + b + f/f + b/b;
        int l = 70;
        int n = 88;
        int o = 80;
        int t = 47;
        int v = 30;
        int @as = 61;
        // 47 + 61 + 70 = 178.
        int by = t + @as + l;
        int co = 637;
        bool cp = false;
        int cq = 27;
        int cr = 36;
        int cs = 35;
        int ct = 77;
        int cu = 47;
        int cv = 54;
        // 27*35 = 945, 47/77 = 0 and 47/36 = 1, so cw comes to 905.
        int cw = cu + cq - cv + cq*cs + cu/ct + cr - cu - ct + cq + cu/cr;
        PossessiveMermaid();
        ThoseBullion();
    }
    internal static void HerselfSantaclaus()
    {
        int b = 54;
        int f = 66;
        int i = 70;
        // The products 3564, 3780 and 4900 dominate; with 70/54 = 1 and 54/70 = 0 the sum is
        // 12102.
        int l = b - i - f - i + b*f + i*b + f + f/f + i*i + f + i/b - b + b/i - i;
        SomeoneSatisfaction();
        BeneathCourtyard();
        AlongIcecream();
    }
    public static void ExceptSociologist()
    {
        int b = 51;
        int f = 18;
        int i = 77;
        int l = i + b + b - i - f;
        int n = 23;
        // 23 < 0 is false, so YouEntirety in the else branch runs after ConcerningFret.
        bool v = n < 0;
        ConcerningFret();
        if (v)
        {
            double o = 9817;
        }
        else
        {
            int t = 7951;
            YouEntirety();
        }
    }
    public static void TentativeSinger()
    {
        int b = 25;
        int f = 89;
        int i = 82;
        int l = 76;
        // 25 - 89 + 76 + 1 + 25 = 38.
        int n = b - f + l + i/i + b;
        SomeoneSatisfaction();
    }
    /// <summary>
    /// Forwards to ThoseBullion, whose body is empty.
    /// </summary>
    internal static void SomethingEfficiency() => ThoseBullion();
    public static void DominantOrient()
    {
        // Four leaf calls with no branching, in the order written.
        InstantTermination();
        AnyoneDoctor();
        DimensionalHotelling();
        SomeoneSatisfaction();
    }
    internal static void DuringSugar()
    {
        AnyoneDoctor();
        PossessiveMermaid();
    }
    public static void UnusualEarnings()
    {
        int b = 14;
        int f = 79;
        int i = 17;
        // 79/14 truncates to 5 twice and 14/14 is 1, so l = -79 + 5 + 1 + 5 - 14 = -82.
        int l = f - f - f + f/b + b/b + f/b - b;
        int n = 2317;
        int o = 857;
        // 857 < 774 is false, so AnyoneDoctor is called from the else branch.
        if (o < 774)
        {
            string t = "BothCutter";
        }
        else
        {
            bool v = true;
            AnyoneDoctor();
        }
    }
    internal static void AnotherBulk()
    {
        BeneathCourtyard();
        int b = 851;
        // 851 < 807 is false, so WeFlower runs once before the test and again in the else branch.
        bool l = b < 807;
        WeFlower();
        if (l)
        {
            int f = 4031;
        }
        else
        {
            bool i = true;
            WeFlower();
        }
    }
    public static void UponNortheast()
    {
        int b = 354;
        // 354 < 263 is false, so InstantTermination runs on every call.
        if (b < 263)
        {
            bool f = true;
        }
        else
        {
            string i = "TheyParking";
            InstantTermination();
        }
    }
    public static void NamelessSequence() { }
    /// <summary>
    /// Forwards to EachPerception, whose branch outcome is fixed.
    /// </summary>
    internal static void WhoeverJoy() => EachPerception();
    public static void LatterCause()
    {
        WhatHell();
        int b = 54;
        int f = 66;
        int i = 70;
        // Same expression as HerselfSantaclaus, 12102, preceded by a WhatHell call.
        int l = b - i - f - i + b*f + i*b + f + f/f + i*i + f + i/b - b + b/i - i;
    }
    internal static void EuropeanIntent() { }
    public static void ReNap()
    {
        int b = 73;
        // 73 < 39 is false, so i = 4960 is the assignment made.
        if (b < 39)
        {
            bool f = false;
        }
        else
        {
            int i = 4960;
        }
    }
    internal static void MeAim() { }
    public static void FromTanker()
    {
        int b = 672;
        // 672 < 634 is false, so PossessiveMermaid runs in the else branch.
        if (b < 634)
        {
            bool f = true;
        }
        else
        {
            string i = "ViaDose";
            PossessiveMermaid();
        }
    }
    internal static void DuringGrocery()
    {
        ItDigestion();
        int b = 94;
        int f = 17;
        // 94/17 truncates to 5, so i = 34 - 94 + 5 + 1 = -54.
        int i = f + f - b + b/f + f/f;
        int l = 29;
        int n = 43;
        int o = 7;
        int t = 30;
        int v = 83;
        // 29/43 truncates to 0, so @as = 7 - 43 + 43 + 43 + 43 = 93.
        int @as = o - n + n + n + n + l/n;
    }
    public static void FarMadam()
    {
        int b = 59;
        int f = 28;
        int i = 9;
        int l = b + b + f + b + i*b;
        int n = 19;
        // 19 < 0 is false; BeneathCourtyard runs before the branch either way.
        bool v = n < 0;
        BeneathCourtyard();
        if (v)
        {
            double o = 412;
        }
        else
        {
            string t = "ProminentDimension";
        }
    }
    internal static void ItselfAttribution()
    {
        WeFlower();
        PossessiveMermaid();
    }
    public static void RipeEcho()
    {
        string b = "UnexpectedTragedy";
        int f = 653;
        // 653 < 642 is false, so the WhicheverPeace string branch runs.
        bool n = f < 642;
        AnyoneDoctor();
        if (n)
        {
            int i = 6397;
        }
        else
        {
            string l = "WhicheverPeace";
        }
    }
    public static void WhoTelegraph()
    {
        int b = 896;
        // 896 < 866 is false, so i = 1826 is the assignment made.
        if (b < 866)
        {
            int f = 7290;
        }
        else
        {
            int i = 1826;
        }
    }
    public static void SomethingNut()
    {
        YouEntirety();
        DimensionalHotelling();
    }
    public static void NotwithstandingExhaustion()
    {
        int b = 245;
        // 245 < 174 is false, so DimensionalHotelling runs after ItDigestion.
        bool l = b < 174;
        ItDigestion();
        if (l)
        {
            string f = "ThisCareer";
        }
        else
        {
            double i = 878;
            DimensionalHotelling();
        }
    }
    public static void ContemptuousInspection()
    {
        int b = 25;
        int f = 89;
        int i = 82;
        int l = 76;
        // Same sum as TentativeSinger, 38, followed by three leaf calls.
        int n = b - f + l + i/i + b;
        WeFlower();
        OneselfTraitor();
        WhomPrudence();
    }
    internal static void IrrevocablePlague()
    {
        SomebodyFootball();
        WhatFisherman();
    }
    public static void ProfessionalCar()
    {
        YouEntirety();
        DimensionalHotelling();
        ThoseBullion();
    }
    public static void PerAlarm()
    {
        int b = 245;
        // 245 < 174 is false, so YouEntirety in the else branch runs on every call.
        if (b < 174)
        {
            string f = "ThisCareer";
        }
        else
        {
            double i = 878;
            YouEntirety();
        }
    }
    internal static void DemocraticVerb()
    {
        int b = 94;
        int f = 89;
        int i = 76;
        int l = 92;
        int n = 97;
        // 76*97 = 7372, and 92 - 97 - 92 adds -97, giving 7275.
        int o = l - n - l + n*i;
        InstantTermination();
    }
    public static void TolerableOrderly()
    {
        int b = 73;
        // 73 < 39 is false, so the call order is InstantTermination, DimensionalHotelling, then
        // WhatFisherman after the if/else.
        bool l = b < 39;
        InstantTermination();
        if (l)
        {
            bool f = false;
        }
        else
        {
            int i = 4960;
            DimensionalHotelling();
        }
        WhatFisherman();
    }
    /// <summary>
    /// Forwards to SomebodyPersonality.
    /// </summary>
    internal static void TolerableMedium() => SomebodyPersonality();
    internal static void CrookedCrook()
    {
        // SomebodyFootball runs twice, around the CorrespondingSpade call.
        SomebodyFootball();
        CorrespondingSpade();
        SomebodyFootball();
        AlongIcecream();
    }
    internal static void ConcerningPostcard()
    {
        ConcerningFret();
        BeneathCourtyard();
        bool b = false;
        int f = 7414;
    }
    public static void MineSculptor()
    {
        int b = 46;
        int f = 36;
        int i = 55;
        // b and i cancel, leaving f = 36.
        int l = f + b - b + i - i;
        bool n = true;
    }
    public static void WhoeverIrregularity()
    {
        int b = 6911;
        ConcerningFret();
        ItDigestion();
        BeneathCourtyard();
    }
    internal static void FondLegislation()
    {
        ConcerningFret();
        int b = 77;
        int f = 13;
        int i = 94;
        int l = 57;
        int n = 33;
        int o = 72;
        // 57/94 truncates to 0, so t = 72 - 77 + 72 + 13 = 80.
        int t = o - b + o + l/i + f;
        int v = 45;
        int @as = 74;
        int by = 14;
        int co = 1;
        int cp = 92;
        // With co = 1, co*v is 45 and @as/co is 74, while @as/cp truncates to 0; the total is 130.
        int cq = @as - cp - co + @as/cp - v + @as + co*v + co*co + @as/co;
    }
    public static void YourMillion()
    {
        int b = 24;
        int f = 67;
        int i = 50;
        int l = 61;
        int n = 52;
        // Same expression and result as MyselfCrime, -224.
        int o = l - b - i - b + f/b - f - l + b/i - l;
        string t = "WhateverNoise";
    }
    public static void YourFrustration()
    {
        AlongIcecream();
        WhatFisherman();
        int b = 39;
        int f = 54;
        int i = 8;
        int l = 6;
        int n = 55;
        int o = 82;
        int t = f - i - f;
        int v = 518;
        int @as = 91;
        int by = 6;
        // Same arithmetic as UntilWorm, 625, between four leaf calls.
        int co = @as + @as - @as + by/@as + by*@as - by - by;
        WhomPrudence();
        YouEntirety();
    }
    public static void HerInferiority()
    {
        WhatHell();
        int b = 78;
        int f = 94;
        int i = 84;
        int l = i - b - i + i*b;
        int n = 6;
        int o = 67;
        int t = 37;
        int v = 55;
        int @as = v - t - o + t + o/v - t;
        int by = 464;
        // 464 < 365 is false, so the else branch calls IndianHay, whose body is empty.
        bool cq = by < 365;
        ConcerningFret();
        if (cq)
        {
            int co = 8603;
        }
        else
        {
            double cp = 2166;
            IndianHay();
        }
    }
    internal static void BothHam()
    {
        WhatHell();
        double b = 5774;
        WhatFisherman();
    }
    internal static void AnybodyDew()
    {
        bool b = false;
        int f = 50;
        int i = 56;
        int l = 84;
        int n = 74;
        // i cancels down to -i + f = -56 + 50 = -6.
        int o = i - i - i + f;
        int t = 2645;
        PossessiveMermaid();
        DimensionalHotelling();
        CorrespondingSpade();
    }
    internal static void ImpartialAttendant()
    {
        SomeoneSatisfaction();
        int b = 51;
        int f = 18;
        int i = 77;
        int l = i + b + b - i - f;
        int n = 23;
        // 23 < 0 is false, so CorrespondingSpade follows SomeoneSatisfaction and WhomPrudence.
        bool v = n < 0;
        WhomPrudence();
        if (v)
        {
            double o = 9817;
        }
        else
        {
            int t = 7951;
            CorrespondingSpade();
        }
    }
    internal static void DisciplinaryTare()
    {
        int b = 17;
        // 17 < 0 is false, so DimensionalHotelling runs after CorrespondingSpade.
        bool l = b < 0;
        CorrespondingSpade();
        if (l)
        {
            bool f = false;
        }
        else
        {
            int i = 3539;
            DimensionalHotelling();
        }
    }
    public static void OccidentalPremises()
    {
        double b = 1850;
        int f = 88;
        int i = 30;
        int l = 83;
        // i cancels, leaving f = 88; 19 < 6 is false, so the else string branch runs.
        int n = i + f - i;
        int o = 19;
        bool @as = o < 6;
        EachPerception();
        if (@as)
        {
            string t = "ItAttendant";
        }
        else
        {
            string v = "BelowOffspring";
        }
    }
    internal static void AccuratelyComedian()
    {
        // Two leaf calls with a local assignment between them.
        SomebodyPersonality();
        bool b = false;
        OneselfTraitor();
    }
    public static void WeFlower()
    {
        int b = 64;
        int f = 88;
        int i = 46;
        // 64 - 64 - 46 + 46 - 46 - 46 = -92; ShallowSportsmanship computes the same value.
        int l = b - b - i + i - i - i;
    }
    internal static void CorrespondingSpade()
    {
        int b = 25;
        int f = 89;
        int i = 82;
        int l = 76;
        // 25 - 89 + 76 + 82/82 + 25 = 38.
        int n = b - f + l + i/i + b;
    }
    public static void EachPerception()
    {
        int b = 90;
        int f = 54;
        // 54*54 = 2916 plus 90 + 54 + 90 gives 3150; 378 < 315 then fails, so the double branch
        // runs.
        int i = b + f + b + f*f;
        int l = 1971;
        string n = "NonePronunciation";
        int o = 378;
        if (o < 315)
        {
            int t = 6334;
        }
        else
        {
            double v = 5431;
        }
    }
    internal static void PossessiveMermaid()
    {
        int b = 31;
        int f = 48;
        int i = 44;
        int l = 34;
        // 48*3 - 34 = 110; SomeoneSatisfaction repeats this code exactly, and 661 < 622 sends both
        // to else.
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
    internal static void WhomPrudence()
    {
        int b = 46;
        int f = 36;
        int i = 55;
        // b and i cancel, leaving f = 36.
        int l = f + b - b + i - i;
        bool n = true;
    }
    internal static void IndianHay() { }
    public static void ConcerningFret()
    {
        double b = 5515;
    }
    public static void ThoseBullion() { }
    public static void OneselfTraitor()
    {
        bool b = true;
    }
    public static void AlongIcecream()
    {
        // 256 < 169 is false; SomebodyFootball has the same body and outcome.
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
    internal static void WhatFisherman() { }
    public static void InstantTermination()
    {
        int b = 18;
        int f = 62;
        int i = 95;
        // 18/62 truncates to 0 and 95/62 to 1, so l = 95 + 95 - 62 + 1 = 129.
        int l = i + i - f + b/f + i/f;
        int n = 73;
        int o = 26;
        int t = 25;
        // t cancels, leaving -n - o = -99; afterwards 677 < 593 fails and the string branch runs.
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
    public static void BeneathCourtyard()
    {
        int b = 61;
        int f = 3;
        int i = 23;
        int l = 23;
        // 23*61 = 1403; with 23 + 61 - 3 = 81 the sum is 1484, and 321 < 231 sends control to
        // else.
        int n = b - b + i + b - f + l*b;
        int o = 321;
        if (o < 231)
        {
            bool t = true;
        }
        else
        {
            double v = 2072;
        }
    }
    internal static void YouEntirety()
    {
        int b = 516;
        // 516 < 482 is false, so the double branch runs.
        if (b < 482)
        {
            int f = 1759;
        }
        else
        {
            double i = 7627;
        }
    }
    public static void AnyoneDoctor()
    {
        string b = "HimLumpsum";
    }
    internal static void ItDigestion()
    {
        int b = 59;
        int f = 28;
        int i = 9;
        // Same sum as EverybodySunlight, 736; the n < 0 test fails for 19.
        int l = b + b + f + b + i*b;
        int n = 19;
        if (n < 0)
        {
            double o = 412;
        }
        else
        {
            string t = "ProminentDimension";
        }
    }
    public static void SomeoneSatisfaction()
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
    public static void WhatHell()
    {
        int b = 6095;
        int f = 957;
        int i = 758;
        // 758 < 682 is false, so the BehindKidnaper string branch runs; b and f are assigned and
        // not compared.
        if (i < 682)
        {
            double l = 9540;
        }
        else
        {
            string n = "BehindKidnaper";
        }
    }
    public static void SomebodyFootball()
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
    internal static void ShallowSportsmanship()
    {
        int b = 64;
        int f = 88;
        int i = 46;
        // Same sum as WeFlower, -92.
        int l = b - b - i + i - i - i;
    }
    internal static void DimensionalHotelling()
    {
        // Same body as AnyoneDoctor: one string local.
        string b = "HimLumpsum";
    }
    internal static void SomebodyPersonality()
    {
        int b = 354;
        // 354 < 263 is false, so the TheyParking branch runs, the same outcome as in UponNortheast
        // without its call.
        if (b < 263)
        {
            bool f = true;
        }
        else
        {
            string i = "TheyParking";
        }
    }
}

/// <summary>
/// Static methods that take no arguments and return nothing. Each one does local integer
/// arithmetic, compares a literal against a constant, or calls other methods of this class in a
/// fixed order. Every compared value is a literal in the same method, so each if statement takes
/// the same branch on every call. Entry points such as WhicheverFake, MuddyProcess and TruthfulBoss
/// fan out to leaf methods such as BehindSon, BeforeDread and TurkeyDoor, which call nothing
/// further. The class has no fields, so calls share no state, and running them in any order gives
/// the same values.
/// </summary>
public class ComplexObservation
{
    public static void AfraidCruelty ()
    {
        // Multiplication binds first, so with l copied from i: n = 61 - 61 + 23 + 61 - 3 + 23*61 =
        // 0 + 23 + 61 - 3 + 1403 = 1484.
        int b = 61, f = 3, i = 23, l = i, n = b - b + i + b - f + l * b;
        int o = 321;
        // 321 is not below 231, so only the else branch runs, here and on every call.
        if (o < 231) {
            bool t = true;
        }
        else {
            double v = 2072;
        }
    }
    internal static void AnybodyProtestant ()
    {
        string b = "HimLumpsum";
        // AboveHammer has an empty body, so this call returns at once.
        AboveHammer ();
    }
    public static void ItselfPreparation ()
    {
        int b = 891;
        // 891 is not below 860, so the else branch runs and MyBitterness is called every time.
        if (b < 860) {
            bool f = false;
        }
        else {
            string i = "AsPaper";
            MyBitterness ();
        }
    }
    internal static void WhicheverFake ()
    {
        // MortalThickness, TurkeyDoor and ExecutiveDaughter run in this order. None of them reads
        // or writes anything outside its own locals.
        MortalThickness ();
        TurkeyDoor ();
        double b = 8712;
        ExecutiveDaughter ();
    }
    internal static void MainStage ()
    {
        ThroughoutFluid ();
        SomethingArea ();
        int b = 94, f = 17;
        // Integer division truncates: 94/17 is 5 and 17/17 is 1, so i = 17 + 17 - 94 + 5 + 1 =
        // -54.
        int i = f + f - b + b / f + f / f;
        int l = 29, n = 43, o = 7, t = 30, v = 83;
        // 29/43 truncates to 0, and the four added n terms cancel the subtracted one, so @as = 7 -
        // 43 + 43*3 + 0 = 93.
        int @as = o - n + n + n + n + l / n;
        UnsatisfactoryCruelty ();
    }
    public static void ForNap ()
    {
        double b = 6208;
        int f = 930;
        // 930 is not below 832, so the else branch is taken.
        if (f < 832) {
            double i = 2401;
        }
        else {
            bool l = true;
        }
    }
    public static void NoneBiologist ()
    {
        // The calls run in this order: BelowDelcredere, HarshIdol, then SomethingArea. Each one
        // only sets locals of its own.
        BelowDelcredere ();
        HarshIdol ();
        SomethingArea ();
    }
    internal static void LeanBeach ()
    {
        int b = 14, f = 79;
        int i = 17;
        // 79/14 truncates to 5, so l = 79 - 79 - 79 + 5 + 1 + 5 - 14 = -82.
        int l = f - f - f + f / b + b / b + f / b - b;
        int n = 2317;
        int o = 857;
        if (o < 774) {
            string t = "BothCutter";
        }
        else {
            bool v = true;
        }
    }
    public static void AmidReimbursement ()
    {
        // AboutSlogan has an empty body. Only BeforeDread and ToAirline do any work here.
        BeforeDread ();
        AboutSlogan ();
        ToAirline ();
        bool b = true;
    }
    public static void EverythingMind ()
    {
        BehindSon ();
        RedQuay ();
        int b = 47, f = 25;
        int i = 69, l = 66;
        // l*f is 66*25 = 1650 and 66/47 truncates to 1, so n = 69 + 25 + 66 + 47 + 1 + 69 + 1650 =
        // 1927.
        int n = i + f + l + b + l / b + i + f * l;
        BeforeVow ();
    }
    internal static void PneumaticMop ()
    {
        int b = 95, f = 65;
        int i = 28;
        // f/b is 65/95, which truncates to 0, so l = 95 - 28 + 95 + 95 + 65 + 0 - 65 + 28 + 6175 =
        // 6460.
        int l = b - i + b + b + f + f / b - f + i + b * f;
        int n = 328;
        if (n < 264) {
            double o = 3149;
        }
        else {
            int t = 9654;
        }
    }
    internal static void MuddyProcess ()
    {
        // NationalHouse has an empty body. The remaining calls each set only their own locals.
        PeacefulSpur ();
        NationalHouse ();
        ToAirline ();
        UtmostPsychology ();
    }
    public static void YourselfCommune ()
    {
        int b = 66;
        int f = 49, i = 52, l = 97;
        int n = 14;
        // b*n = 924, and the f terms cancel, so o = 14 + 52 + 52 + 924 + 52 - 14 = 1080.
        int o = n + f + i - f + i + b * n + i - n;
        int t = 388;
        // 388 is not below 318, so v is false. BeforeDread runs before the test, so it runs
        // whichever branch follows.
        bool v = t < 318;
        BeforeDread ();
        if (v) {
            bool @as = false;
        }
        else {
            bool by = true;
        }
    }
    public static void PositiveArtist ()
    {
        int b = 95, f = 65, i = 28;
        // This repeats the PneumaticMop arithmetic, so l is 6460. The test on n is false, and
        // MyBitterness runs before it.
        int l = b - i + b + b + f + f / b - f + i + b * f;
        int n = 328;
        bool v = n < 264;
        MyBitterness ();
        if (v) {
            double o = 3149;
        }
        else {
            int t = 9654;
        }
    }
    public static void TruthfulBoss ()
    {
        // Four calls run in a fixed order. None of them takes arguments or returns a value.
        TurkeyDoor ();
        ExecutiveDaughter ();
        BehindSon ();
        bool b = true;
        IntoBuilding ();
    }
    internal static void OurselvesPillow ()
    {
        double b = 8712;
        UnsatisfactoryCruelty ();
        IntoBuilding ();
    }
    internal static void DomesticIndebtedness ()
    {
        int b = 6911;
    }
    internal static void LuxuriousClay ()
    {
        bool b = false;
        int f = 6044;
        int i = 727;
        // 727 is not below 630, so o is false. SuburbanExperimentation runs first, and then
        // BeforeDread runs from the else branch on every call.
        bool o = i < 630;
        SuburbanExperimentation ();
        if (o) {
            double l = 5224;
        }
        else {
            double n = 4299;
            BeforeDread ();
        }
    }
    internal static void AsDonkey ()
    {
        int b = 185;
        // 185 is not below 117, so l is false. BeforeDread and then ExecutiveDaughter run on every
        // call.
        bool l = b < 117;
        BeforeDread ();
        if (l) {
            string f = "TillDiplomacy";
        }
        else {
            bool i = false;
            ExecutiveDaughter ();
        }
    }
    public static void OverInjury ()
    {
        ThroughoutFluid ();
        HarshIdol ();
        VariedVogue ();
    }
    public static void OffBlanket ()
    {
        int b = 78;
        int f = 10, i = 95;
        // 95/78 truncates to 1, so l = 78 + 10 + 78 + 1 + 95 + 95 = 357.
        int l = b + f + b + i / b + i + i;
        int n = 270;
        // 270 is not below 173, so v is false. HarshIdol runs first, then BeforeDread runs from
        // the else branch.
        bool v = n < 173;
        HarshIdol ();
        if (v) {
            string o = "WhoseComedian";
        }
        else {
            double t = 6522;
            BeforeDread ();
        }
    }
    public static void UnlessOne ()
    {
        int b = 354;
        // 354 is not below 263, so the else branch runs and TurkeyDoor is called.
        if (b < 263) {
            bool f = true;
        }
        else {
            string i = "TheyParking";
            TurkeyDoor ();
        }
    }
    internal static void MineSpeed ()
    {
        int b = 51, f = 18;
        int i = 77;
        // The i terms cancel, so l = 51 + 51 - 18 = 84.
        int l = i + b + b - i - f;
        int n = 23;
        // 23 is not negative, so v is false. AboveHammer runs first, then MortalThickness runs
        // from the else branch.
        bool v = n < 0;
        AboveHammer ();
        if (v) {
            double o = 9817;
        }
        else {
            int t = 7951;
            MortalThickness ();
        }
    }
    internal static void OurPlot ()
    {
        double b = 5774;
    }
    internal static void OpenReactor ()
    {
        int b = 6095;
        int f = 957, i = 758;
        // 758 is not below 682, so o is false and the else branch runs after ToAirline.
        bool o = i < 682;
        ToAirline ();
        if (o) {
            double l = 9540;
        }
        else {
            string n = "BehindKidnaper";
        }
    }
    public static void ShinyProverb ()
    {
        SuburbanExperimentation ();
        FieryFair ();
    }
    public static void WhomReward ()
    {
        ExecutiveDaughter ();
        int b = 38, f = 12;
        int i = 16;
        int l = 95, n = 86;
        // 95/86 truncates to 1, so o = 16 + 86 + 38 - 12 - 16 + 38 + 95 + 1 = 246.
        int o = i + n + b - f - i + b + l + l / n;
        bool t = true;
        ThisSilence ();
    }
    public static void ForCountenance ()
    {
        PeacefulSpur ();
        BehindSon ();
    }
    internal static void InCrystal ()
    {
        int b = 39, f = 50;
        int i = 27;
        int l = 23, n = 75;
        int o = 9, t = 65, v = 42;
        // @as = 27 + 75 + 75 - 50 = 127. The other locals take no part in it.
        int @as = i + n + n - f;
    }
    public static void ModifiedMessenger ()
    {
        int b = 466;
        // 466 is not below 445, so l is false. RedQuay has an empty body, so ExecutiveDaughter
        // does the only work.
        bool l = b < 445;
        RedQuay ();
        if (l) {
            int f = 8645;
        }
        else {
            double i = 9362;
            ExecutiveDaughter ();
        }
    }
    internal static void SlackInstructor ()
    {
        int b = 94, f = 89;
        int i = 76;
        int l = 92, n = 97;
        // The l terms cancel, so o = -97 + 97*76 = -97 + 7372 = 7275.
        int o = l - n - l + n * i;
        PeacefulSpur ();
    }
    public static void WhoeverViolin ()
    {
        NationalHouse ();
        bool b = false;
        int f = 7414;
    }
    internal static void MortalThickness ()
    {
        int b = 73;
        if (b < 39) {
            bool f = false;
        }
        else {
            int i = 4960;
        }
    }
    internal static void FestivalCent ()
    {
        int b = 24, f = 67, i = 50;
        int l = 61, n = 52;
        // 67/24 truncates to 2 and 24/50 to 0, so o = 61 - 24 - 50 - 24 + 2 - 67 - 61 + 0 - 61 =
        // -224.
        int o = l - b - i - b + f / b - f - l + b / i - l;
        string t = "WhateverNoise";
    }
    internal static void BehindSon ()
    {
        int b = 73;
        int f = 25;
        int i = 82;
        // The i terms reduce to 2*i, so l = 82 + 25*73 + 82 = 82 + 1825 + 82 = 1989.
        int l = i + i - i + f * b + i + i - i;
        int n = 810;
        if (n < 742) {
            int o = 9957;
        }
        else {
            string t = "MyGown";
        }
    }
    public static void UtmostPsychology ()
    {
        int b = 354;
        if (b < 263) {
            bool f = true;
        }
        else {
            string i = "TheyParking";
        }
    }
    public static void RedQuay ()
    {
    }
    public static void HarshIdol ()
    {
        int b = 6095;
        int f = 957, i = 758;
        if (i < 682) {
            double l = 9540;
        }
        else {
            string n = "BehindKidnaper";
        }
    }
    public static void MyBitterness ()
    {
        int b = 6911;
    }
    internal static void SomethingArea ()
    {
        string b = "HimLumpsum";
    }
    public static void AboutSlogan ()
    {
    }
    public static void ThroughoutFluid ()
    {
    }
    public static void SuburbanExperimentation ()
    {
        int b = 78;
        int f = 10, i = 95;
        int l = b + f + b + i / b + i + i;
        int n = 270;
        if (n < 173) {
            string o = "WhoseComedian";
        }
        else {
            double t = 6522;
        }
    }
    internal static void TurkeyDoor ()
    {
        int b = 54, f = 66, i = 70;
        // The products are 3564, 3780 and 4900, and 66/66, 70/54 and 54/70 give 1, 1 and 0. The
        // running total comes to l = 12102.
        int l = b - i - f - i + b * f + i * b + f + f / f + i * i + f + i / b - b + b / i - i;
    }
    internal static void UnsatisfactoryCruelty ()
    {
        int b = 95, f = 65;
        int i = 28;
        int l = b - i + b + b + f + f / b - f + i + b * f;
        int n = 328;
        if (n < 264) {
            double o = 3149;
        }
        else {
            int t = 9654;
        }
    }
    public static void ExecutiveDaughter ()
    {
        int b = 49, f = 70;
        int i = 25, l = 28;
        // 49/70 truncates to 0, so n = 25 - 49 + 25 + 0 = 1.
        int n = i - b + i + b / f;
        bool o = false;
    }
    internal static void BeforeVow ()
    {
        double b = 8712;
    }
    internal static void PeacefulSpur ()
    {
        int b = 91, f = 46;
        int i = 16;
        // 46/46 is 1 and 46/16 truncates to 2, so l = 91 + 16 + 46 + 1456 + 1 + 736 + 2 - 91 +
        // 1456 - 46 = 3667.
        int l = b + i + f + b * i + f / f + i * f + f / i - b + i * b - f;
        int n = 98, o = 98, t = 57;
        // n and o are both 98, so o/o is 1 and n/t = 98/57 truncates to 1. This gives v = 353.
        int v = t + n + o + t / o + n + o / o + n / t + o - n;
        string @as = "CentigradeKangaroo";
        int by = 5545;
        int co = 27, cp = 26, cq = 83, cr = 70;
        int cs = 86;
        // The squares 7396 (counted twice) and 6889, with 27/26 and 83/70 each truncating to 1,
        // give ct = 26402. This stays well inside the int range.
        int ct = cr + cq - cq + co * cs + cp * cp - cs + cs * cs + cq * cq - cq + cr * cp + cs * cs + co / cp + cq / cr;
    }
    internal static void BeforeDread ()
    {
        int b = 90;
        int f = 54;
        // f*f is 2916, so i = 90 + 54 + 90 + 2916 = 3150.
        int i = b + f + b + f * f;
        int l = 1971;
        string n = "NonePronunciation";
        int o = 378;
        if (o < 315) {
            int t = 6334;
        }
        else {
            double v = 5431;
        }
    }
    public static void NationalHouse ()
    {
    }
    internal static void VariedVogue ()
    {
        int b = 66;
        int f = 49, i = 52, l = 97;
        int n = 14;
        int o = n + f + i - f + i + b * n + i - n;
        int t = 388;
        if (t < 318) {
            bool v = false;
        }
        else {
            bool @as = true;
        }
    }
    public static void ThisSilence ()
    {
        int b = 6911;
    }
    internal static void AboveHammer ()
    {
    }
    internal static void ToAirline ()
    {
        bool b = true;
        int f = 225;
    }
    internal static void BelowDelcredere ()
    {
        int b = 80;
        int f = 33, i = 87;
        // b/b is 1, so l = 87 + 33 + 87 + 33 + 80 + 1 = 321.
        int l = i + f + i + f + b + b / b;
        bool n = true;
        int o = 23;
        int t = 50, v = 17;
        // @as = 17 - 50 - 50 + 50 - 50 = -83.
        int @as = v - t - t + t - t;
        int by = 74, co = 99, cp = 99, cq = 56, cr = 69;
        // The co terms cancel, and cr*co and cr*cp are both 6831 because cp equals co. So cs = -74
        // + 5476 + 6831 + 6831 + 99 = 19163.
        int cs = co - by - co + by * by + cr * co + cr * cp + cp;
        int ct = 194;
        if (ct < 113) {
            int cu = 883;
        }
        else {
            double cv = 6012;
        }
    }
    public static void PossessiveMethod ()
    {
        int b = 77;
        int f = 13, i = 94;
        int l = 57;
        int n = 33;
        int o = 72;
        // l/i is 57/94, which truncates to 0, so t = 72 - 77 + 72 + 0 + 13 = 80.
        int t = o - b + o + l / i + f;
        int v = 45;
        int @as = 74, by = 14, co = 1;
        int cp = 92;
        // co is 1, so @as/co is 74 and co*co is 1, while 74/92 truncates to 0. That gives cq = 74
        // - 92 - 1 + 0 - 45 + 74 + 45 + 1 + 74 = 130.
        int cq = @as - cp - co + @as / cp - v + @as + co * v + co * co + @as / co;
    }
    internal static void FieryFair ()
    {
        int b = 891;
        if (b < 860) {
            bool f = false;
        }
        else {
            string i = "AsPaper";
        }
    }
    public static void IntoBuilding ()
    {
        int b = 466;
        if (b < 445) {
            int f = 8645;
        }
        else {
            double i = 9362;
        }
    }
}

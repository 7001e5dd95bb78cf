/// <summary>
/// Static methods that fill locals from literal values, combine some of them with integer
/// arithmetic, compare a literal-valued local against another literal to choose a branch, and call
/// other methods of this class. No method takes arguments or returns a value, and the class has no
/// fields, so no state passes between calls and their order changes only which code runs. The upper
/// methods call only a group of methods, such as SomeonePrivilege, WhomMattress, MonotonousPoll and
/// ItCart, that call nothing further. Every comparison here is false, so each else branch is the
/// one that runs, and every division has a nonzero divisor.
/// </summary>
public class AnotherNightgown
{
    public static void UponConveyance ()
    {
        int b = 134;
    
        // 134 is not below 74, so this test is false and only the else branch, which sets i to
        // "OnSeed", runs.
        if (b < 74)
        {
            double f = 464;
        }
        else
        {
            string i = "OnSeed";
        }
    }

    static internal void ThemMotor ()
    {
        // ProportionalAnt runs before the arithmetic and ItCart after it; neither receives any of
        // these values.
        ProportionalAnt ();
        int b = 46;
        int f = 36;
        int i = 55;
        // The added and subtracted b and i cancel, so l equals f: 36 + 46 - 46 + 55 - 55 = 36.
        int l = f + b - b + i - i;
        bool n = true;
        ItCart ();
    }

    static internal void VersusMystery ()
    {
        int b = 39;
        int f = 54;
        int i = 8;
        int l = 6;
        int n = 55;
        int o = 82;
        // Evaluated left to right: 54 - 8 - 54 = -8.
        int t = f - i - f;
        int v = 518;
        int a = 91;
        int c = 6;
        // Integer division truncates, so c / a is 6 / 91 = 0; with a + a - a = 91 and c * a = 546,
        // d = 91 + 0 + 546 - 6 - 6 = 625.
        int d = a + a - a + c / a + c * a - c - c;
    }

    public static void YourselfCommemorate ()
    {
        // The locals that follow repeat WhoCampaign's own body, so the same -224 is computed once
        // inside the call and once here.
        WhoCampaign ();
        int b = 24;
        int f = 67;
        int i = 50;
        int l = 61;
        int n = 52;
        // Worked through: 61 - 24 - 50 - 24 = -37, plus 67 / 24 = 2 gives -35, minus 67 and 61
        // gives -163, 24 / 50 adds 0, and the last minus 61 gives -224.
        int o = l - b - i - b + f / b - f - l + b / i - l;
        string t = "WhateverNoise";
    }

    static internal void RetroactiveJanuary ()
    {
        // WhoCampaign keeps nothing between calls, so the second call repeats exactly the work of
        // the first.
        WhoCampaign ();
        WhoCampaign ();
        LeanVender ();
        AfterMelody ();
    }

    static internal void WithVision ()
    {
        int b = 91;
        int f = 46;
        int i = 16;
        // With b = 91, f = 46, i = 16 the terms are 153 + 1456 + 1 + 736 + 2 - 91 + 1456 - 46 =
        // 3667; f / i truncates 2.875 to 2.
        int l = b + i + f + b * i + f / f + i * f + f / i - b + i * b - f;
        int n = 98;
        int o = 98;
        int t = 57;
        // t / o is 57 / 98 = 0, o / o is 1 and n / t is 98 / 57 = 1, so v = 253 + 0 + 98 + 1 + 1 +
        // 98 - 98 = 353.
        int v = t + n + o + t / o + n + o / o + n / t + o - n;
        string a = "CentigradeKangaroo";
        int c = 5545;
        int d = 27;
        int e = 26;
        int h = 83;
        int j = 70;
        int k = 86;
        // j + h - h leaves 70; the products add 2322, 676, 7396, 6889, 1820 and 7396 again, k and
        // h are subtracted once each, and d / e and h / j each add 1, giving m = 26402, well
        // inside int range.
        int m = j + h - h + d * k + e * e - k + k * k + h * h - h + j * e + k * k + d / e + h / j;
        OffStillness ();
        SomeonePrivilege ();
    }

    public static void EngagedDerivation ()
    {
        int b = 3;
        int f = 85;
        int i = 77;
        int l = 30;
        // With b = 3, f = 85, i = 77, l = 30: 85 + 30 - 85 - 77 = -47, then +1 from b / b, +255,
        // +90 and -30 give 269.
        int n = f + l - f - i + b / b + b * f + l * b - l;
        int o = 9247;
        int t = 755;
        // 755 is not below 692, so v is false and only the else branch, setting c to 5129, runs;
        // SomeonePrivilege is called before the test and does not depend on it.
        bool v = t < 692;
        SomeonePrivilege ();

        if (v)
        {
            int a = 9409;
        }
        else
        {
            int c = 5129;
        }
    }

    public static void VersusFeast ()
    {
        EverythingLatin ();
        BeforeApparatus ();
        CunningProtest ();
        int b = 54;
        int f = 66;
        int i = 70;
        // With b = 54, i = 70, f = 66 the leading terms give -152, the products add 3564, 3780 and
        // 4900, f / f and i / b each add 1, b / i adds 0, and the total is 12102.
        int l = b - i - f - i + b * f + i * b + f + f / f + i * i + f + i / b - b + b / i - i;
        ItCart ();
    }

    public static void FinalPrivacy ()
    {
        int b = 47;
        int f = 97;
        int i = 25;
        int l = 9;
        int n = 68;
        int o = 21;
        // f / l is 97 / 9 = 10 and o / b is 21 / 47 = 0, so t = 26 + 9 + 25 + 612 + 10 + 0 = 682.
        int t = b - o + l + i + l * n + f / l + o / b;
        int v = 398;
        // 398 is not below 334, so a is false and the else branch calls BeforeApparatus; ItCart
        // runs after the branch either way.
        bool a = v < 334;
        WhomMattress ();

        if (a)
        {
            int c = 8362;
        }
        else
        {
            int d = 6568;
            BeforeApparatus ();
        }

        ItCart ();
    }

    public static void HeSweater ()
    {
        int b = 61;
        int f = 3;
        int i = 23;
        int l = 23;
        // b - b cancels, so n = 23 + 61 - 3 + 23 * 61 = 81 + 1403 = 1484, the same value
        // InstrumentalPurpose computes.
        int n = b - b + i + b - f + l * b;
        int o = 321;

        // 321 < 231 is false, so EverythingLatin is called from the else branch.
        if (o < 231)
        {
            bool t = true;
        }
        else
        {
            double v = 2072;
            EverythingLatin ();
        }
    }

    public static void BothWeather ()
    {
        int b = 516;
        // 516 < 482 is false, so after EverythingLatin runs, the else branch calls CunningProtest.
        bool f = b < 482;
        EverythingLatin ();

        if (f)
        {
            int i = 1759;
        }
        else
        {
            double l = 7627;
            CunningProtest ();
        }
    }

    static internal void AbsentWit ()
    {
        CunningProtest ();
        ItCart ();
        int b = 25;
        int f = 89;
        int i = 82;
        int l = 76;
        // i / i is 1, so n = 25 - 89 + 76 + 1 + 25 = 38; EverythingTelevision repeats this
        // computation.
        int n = b - f + l + i / i + b;
        BearishQuilt ();
    }

    public static void EachHorsepower ()
    {
        WhomMattress ();
        AfterMelody ();
        string b = "UponBazaar";
        CunningProtest ();
        BearishQuilt ();
    }

    static internal void AcrossCamp ()
    {
        SomeonePrivilege ();
        SomeonePrivilege ();
        WhomMattress ();
        ItCart ();
        int b = 94;
        int f = 89;
        int i = 76;
        int l = 92;
        int n = 97;
        // 92 - 97 - 92 = -97 and 97 * 76 = 7372, so o = 7275; ThisOpponent computes the same.
        int o = l - n - l + n * i;
    }

    static internal void MyselfOccasion ()
    {
        int b = 762;
        // 762 < 728 is false, so BeforeApparatus runs in the else branch, then MistakenResentment
        // runs after the branch.
        bool l = b < 728;
        MonotonousPoll ();

        if (l)
        {
            string f = "GoodlookingRecollection";
        }
        else
        {
            int i = 8316;
            BeforeApparatus ();
        }

        MistakenResentment ();
    }

    static internal void ExceptFortune ()
    {
        WhoCampaign ();
        int b = 896;
        // 896 < 866 is false, so the else branch calls OffStillness after WhomMattress has already
        // run.
        bool l = b < 866;
        WhomMattress ();

        if (l)
        {
            int f = 7290;
        }
        else
        {
            int i = 1826;
            OffStillness ();
        }
    }

    static internal void FondJustice ()
    {
        CunningProtest ();
        AfterMelody ();
        OffStillness ();
        InstrumentalPurpose ();
    }

    public static void TalkativeAssociation ()
    {
        BehindConviction ();
        MonotonousPoll ();
        bool b = true;
        BeforeApparatus ();
        ItCart ();
    }

    public static void UnderVan ()
    {
        AfterMelody ();
        ProportionalAnt ();
    }

    public static void AsSaturn ()
    {
        BeforeApparatus ();
        OffStillness ();
    }

    public static void OperativeClassroom ()
    {
        SomeonePrivilege ();
        string b = "UponBazaar";
    }

    public static void EverybodyMinimum ()
    {
        MistakenResentment ();
        int b = 6911;
        MistakenResentment ();
    }

    public static void DuringEurope ()
    {
        int b = 38;
        int f = 12;
        int i = 16;
        int l = 95;
        int n = 86;
        // With i = 16, n = 86, b = 38, f = 12, l = 95 the sums give 245 and l / n is 95 / 86 = 1,
        // so o = 246; SubtleBreakage computes the same.
        int o = i + n + b - f - i + b + l + l / n;
        bool t = true;
        MistakenResentment ();
    }

    static internal void ThickShipping ()
    {
        EverythingLatin ();
        MonotonousPoll ();
        MonotonousPoll ();
    }

    public static void WindingInflation ()
    {
        string b = "FromCollective";
        int f = 45;

        // 45 is not negative, so the else branch sets l to 2430; ProportionalAnt has the same
        // body.
        if (f < 0)
        {
            string i = "ComponentialKid";
        }
        else
        {
            double l = 2430;
        }
    }

    static internal void AgainstFreezer ()
    {
        int b = 466;

        // 466 < 445 is false, so the else branch calls BearishQuilt.
        if (b < 445)
        {
            int f = 8645;
        }
        else
        {
            double i = 9362;
            BearishQuilt ();
        }
    }

    public static void HisShroud () => WhoCampaign ();
    public static void ThemPhonetics ()
    {
        int b = 17;
        // 17 < 0 is false, so f is false and the else branch calls SomeonePrivilege.
        bool f = b < 0;
        EverythingLatin ();

        if (f)
        {
            bool i = false;
        }
        else
        {
            int l = 3539;
            SomeonePrivilege ();
        }
    }

    static internal void EverythingTelevision ()
    {
        WhomMattress ();
        int b = 25;
        int f = 89;
        int i = 82;
        int l = 76;
        int n = b - f + l + i / i + b;
    }

    static internal void WhichPulley ()
    {
        BearishQuilt ();
        int b = 31;
        int f = 48;
        int i = 44;
        int l = 34;
        // 48 * 3 - 34 = 110.
        int n = f + f + f - l;
        int o = 661;
        // 661 < 622 is false, so the else branch calls MistakenResentment a second time, after the
        // call just above.
        bool t = o < 622;
        MistakenResentment ();

        if (t)
        {
            int v = 8456;
        }
        else
        {
            bool a = false;
            MistakenResentment ();
        }
    }

    public static void CorrespondingClay ()
    {
        int b = 66;
        int f = 49;
        int i = 52;
        int l = 97;
        int n = 14;
        // With n = 14, f = 49, i = 52, b = 66 the f terms cancel, the three i terms add 156, b * n
        // adds 924 and the n terms cancel, giving 1080.
        int o = n + f + i - f + i + b * n + i - n;
        int t = 388;
        // 388 < 318 is false, so BearishQuilt is called from the else branch after
        // SomeonePrivilege.
        bool v = t < 318;
        SomeonePrivilege ();

        if (v)
        {
            bool a = false;
        }
        else
        {
            bool c = true;
            BearishQuilt ();
        }
    }

    public static void OldVersion ()
    {
        bool b = false;
        int f = 7414;
        ProportionalAnt ();
    }

    public static void AlongsideBat () => MonotonousPoll ();
    static internal void MeSignature ()
    {
        int b = 73;
        int f = 25;
        int i = 82;
        // The i terms net to twice i, so l = 164 + 25 * 73 = 164 + 1825 = 1989; SomeonePrivilege
        // and AfterMelody compute the same.
        int l = i + i - i + f * b + i + i - i;
        int n = 810;
        // 810 < 742 is false, so the else branch sets a to "MyGown" and calls WhoCampaign.
        bool t = n < 742;
        WhomMattress ();

        if (t)
        {
            int o = 9957;
        }
        else
        {
            string a = "MyGown";
            WhoCampaign ();
        }
    }

    static internal void AngryConsignment ()
    {
        BearishQuilt ();
        EverythingLatin ();
        int b = 25;
        int f = 74;
        int i = 73;
        int l = 29;
        int n = 28;
        int o = 37;
        int t = 27;
        // 74 + 25 + 73 + 27 = 199, plus 27 * 37 = 999 and 27 * 74 = 1998, gives 3196; PromptRag
        // computes the same.
        int v = f + b + i + t + t * o + t * f;
        BehindConviction ();
    }

    static internal void ForeignFragment ()
    {
        int b = 51;
        int f = 18;
        int i = 77;
        // The i terms cancel: 51 + 51 - 18 = 84, the same as MonotonousPoll.
        int l = i + b + b - i - f;
        int n = 23;
        // 23 < 0 is false, so only the else branch runs, after ItCart.
        bool o = n < 0;
        ItCart ();

        if (o)
        {
            double t = 9817;
        }
        else
        {
            int v = 7951;
        }
    }

    public static void AmidPay ()
    {
        int b = 672;
        bool f = b < 634;
        WhomMattress ();

        if (f)
        {
            bool i = true;
        }
        else
        {
            string l = "ViaDose";
        }
    }

    static internal void YouTobacco ()
    {
        int b = 78;
        int f = 94;
        int i = 84;
        // 84 - 78 - 84 = -78, plus 84 * 78 = 6552, gives 6474.
        int l = i - b - i + i * b;
        int n = 6;
        int o = 67;
        int t = 37;
        int v = 55;
        // o / v is 67 / 55 = 1, so a = 55 - 37 - 67 + 37 + 1 - 37 = -48.
        int a = v - t - o + t + o / v - t;
        int c = 464;
        // 464 < 365 is false, so the else branch calls BeforeApparatus; ByBump repeats these
        // values but calls MonotonousPoll instead.
        bool d = c < 365;
        OffStillness ();

        if (d)
        {
            int e = 8603;
        }
        else
        {
            double h = 2166;
            BeforeApparatus ();
        }
    }

    public static void EverybodyPackaging ()
    {
        int b = 6911;
    }

    static internal void ByBump ()
    {
        int b = 78;
        int f = 94;
        int i = 84;
        int l = i - b - i + i * b;
        int n = 6;
        int o = 67;
        int t = 37;
        int v = 55;
        int a = v - t - o + t + o / v - t;
        int c = 464;
        bool d = c < 365;
        MonotonousPoll ();

        if (d)
        {
            int e = 8603;
        }
        else
        {
            double h = 2166;
        }
    }

    public static void SomeoneGang ()
    {
        int b = 78;
        int f = 10;
        int i = 95;
        // i / b is 95 / 78 = 1, so l = 78 + 10 + 78 + 1 + 95 + 95 = 357.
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

    static internal void SubtleBreakage ()
    {
        int b = 38;
        int f = 12;
        int i = 16;
        int l = 95;
        int n = 86;
        int o = i + n + b - f - i + b + l + l / n;
        bool t = true;
    }

    public static void WeIllusion ()
    {
        int b = 134;
        // Same test as UponConveyance, stored in l first: 134 < 74 is false, so the else branch
        // runs after OffStillness.
        bool l = b < 74;
        OffStillness ();

        if (l)
        {
            double f = 464;
        }
        else
        {
            string i = "OnSeed";
        }
    }

    public static void PromptRag ()
    {
        AfterMelody ();
        int b = 25;
        int f = 74;
        int i = 73;
        int l = 29;
        int n = 28;
        int o = 37;
        int t = 27;
        int v = f + b + i + t + t * o + t * f;
        MonotonousPoll ();
    }

    static internal void ThisOpponent ()
    {
        ProportionalAnt ();
        SomeonePrivilege ();
        int b = 94;
        int f = 89;
        int i = 76;
        int l = 92;
        int n = 97;
        int o = l - n - l + n * i;
    }

    public static void AdjacentSaint ()
    {
        WhomMattress ();
        int b = 896;
        bool l = b < 866;
        EverythingLatin ();

        if (l)
        {
            int f = 7290;
        }
        else
        {
            int i = 1826;
            MistakenResentment ();
        }
    }

    static internal void AgainstAutobiography ()
    {
        int b = 77;
        int f = 13;
        int i = 94;
        int l = 57;
        int n = 33;
        int o = 72;
        // l / i is 57 / 94 = 0, so t = 72 - 77 + 72 + 0 + 13 = 80.
        int t = o - b + o + l / i + f;
        int v = 45;
        int a = 74;
        int c = 14;
        int d = 1;
        int e = 92;
        // With d = 1, a / d is 74 and d * d is 1, while a / e is 74 / 92 = 0; the running total
        // goes -18, -19, -19, -64, 10, 55, 56, 130, so h = 130.
        int h = a - e - d + a / e - v + a + d * v + d * d + a / d;
        MonotonousPoll ();
    }

    public static void RareCarpenter () => BearishQuilt ();
    /// <summary>
    /// The body is empty, so a call returns at once.
    /// </summary>
    static internal void PoisonousIndustry ()
    {
    }

    static internal void BelowVoice ()
    {
        WhoCampaign ();
        BeforeApparatus ();
        int b = 6911;
    }

    static internal void UnderlyingEarl ()
    {
        int b = 516;
        // 516 < 482 is false, so InstrumentalPurpose is called from the else branch after
        // AfterMelody.
        bool l = b < 482;
        AfterMelody ();

        if (l)
        {
            int f = 1759;
        }
        else
        {
            double i = 7627;
            InstrumentalPurpose ();
        }
    }

    public static void OneselfLoan ()
    {
        int b = 33;
        int f = 12;
        // With b = 33 and f = 12 the single f and b terms sum to 60, the three b * f products add
        // 1188, and f / f and b / b add 1 each, so i = 1250.
        int i = f + f - b + b * f + f + f + b * f + f + b * f + b + f / f + b / b;
        int l = 70;
        int n = 88;
        int o = 80;
        int t = 47;
        int v = 30;
        int a = 61;
        int c = t + a + l;
        int d = 637;
        bool e = false;
        int h = 27;
        int j = 36;
        int k = 35;
        int m = 77;
        int p = 47;
        int q = 54;
        // p / m is 47 / 77 = 0 and p / j is 47 / 36 = 1; with h * k = 945 the running total goes
        // 20, 965, 965, 1001, 954, 877, 904, 905, so r = 905.
        int r = p + h - q + h * k + p / m + j - p - m + h + p / j;
    }

    static internal void ProneLubrication ()
    {
    }

    static internal void UncommonPrecedent ()
    {
        LeanVender ();
        EverythingLatin ();
    }

    static internal void ElegantCounter ()
    {
        MonotonousPoll ();
        AfterMelody ();
        SomeonePrivilege ();
        AfterMelody ();
        bool b = false;
    }

    public static void WhoMotion ()
    {
        MistakenResentment ();
        SomeonePrivilege ();
        LeanVender ();
        OffStillness ();
    }

    public static void SomeonePrivilege ()
    {
        int b = 73;
        int f = 25;
        int i = 82;
        // The same 1989 traced in MeSignature.
        int l = i + i - i + f * b + i + i - i;
        int n = 810;

        // 810 < 742 is false, so t is set to "MyGown"; AfterMelody has this same body.
        if (n < 742)
        {
            int o = 9957;
        }
        else
        {
            string t = "MyGown";
        }
    }

    static internal void WhomMattress ()
    {
        int b = 354;

        // 354 < 263 is false, so i is set to "TheyParking".
        if (b < 263)
        {
            bool f = true;
        }
        else
        {
            string i = "TheyParking";
        }
    }

    public static void MonotonousPoll ()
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

    static internal void OffStillness ()
    {
        int b = 256;

        // 256 < 169 is false, so i is set to 4900.
        if (b < 169)
        {
            bool f = true;
        }
        else
        {
            double i = 4900;
        }
    }

    static internal void AfterMelody ()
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

    static internal void MistakenResentment ()
    {
        int b = 86;
        int f = 99;
        int i = 57;
        int l = 15;
        int n = 49;
        // 15 - 49 - 99 = -133.
        int o = l - n - f;
        bool t = true;
        double v = 5110;
        double a = 8213;
        double c = 4764;
    }

    public static void EverythingLatin ()
    {
    }

    public static void BeforeApparatus ()
    {
    }

    static internal void ItCart ()
    {
        int b = 516;

        // 516 < 482 is false, so i is set to 7627; BothWeather and UnderlyingEarl test the same
        // literals.
        if (b < 482)
        {
            int f = 1759;
        }
        else
        {
            double i = 7627;
        }
    }

    static internal void LeanVender ()
    {
        bool b = false;
        int f = 6044;
        int i = 727;

        // Only i enters the test: 727 < 630 is false, so n is set to 4299.
        if (i < 630)
        {
            double l = 5224;
        }
        else
        {
            double n = 4299;
        }
    }

    public static void CunningProtest ()
    {
        bool b = false;
        int f = 50;
        int i = 56;
        int l = 84;
        int n = 74;
        // i - i - i + f = -56 + 50 = -6.
        int o = i - i - i + f;
        int t = 2645;
    }

    static internal void BehindConviction ()
    {
        double b = 5774;
    }

    public static void InstrumentalPurpose ()
    {
        int b = 61;
        int f = 3;
        int i = 23;
        int l = 23;
        int n = b - b + i + b - f + l * b;
        int o = 321;

        // 321 < 231 is false, so v is set to 2072 after n reaches 1484.
        if (o < 231)
        {
            bool t = true;
        }
        else
        {
            double v = 2072;
        }
    }

    public static void WhoCampaign ()
    {
        int b = 24;
        int f = 67;
        int i = 50;
        int l = 61;
        int n = 52;
        int o = l - b - i - b + f / b - f - l + b / i - l;
        string t = "WhateverNoise";
    }

    static internal void BearishQuilt ()
    {
        int b = 90;
        int f = 54;
        // 90 + 54 + 90 + 54 * 54 = 234 + 2916 = 3150.
        int i = b + f + b + f * f;
        int l = 1971;
        string n = "NonePronunciation";
        int o = 378;

        // 378 < 315 is false, so v is set to 5431.
        if (o < 315)
        {
            int t = 6334;
        }
        else
        {
            double v = 5431;
        }
    }

    static internal void ProportionalAnt ()
    {
        string b = "FromCollective";
        int f = 45;

        // 45 is not negative, so l is set to 2430.
        if (f < 0)
        {
            string i = "ComponentialKid";
        }
        else
        {
            double l = 2430;
        }
    }
}

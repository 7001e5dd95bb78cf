/// <summary>
/// Groups parameterless static methods of two kinds: methods that call other methods of this class
/// in a fixed order, and methods that fill local variables from integer literals and compare one of
/// them against a fixed threshold. Control runs from the entry methods down to leaf methods near
/// the end of the class, such as UponSite, ForwardPlug, FastLord and FarMillionaire, which make no
/// further calls. No method reads or writes a field or returns a value, so calls share no state and
/// their order does not change any result. Every branch condition compares constants, so each
/// method takes the same path on every call.
/// </summary>
public class NegligentOath {
    /// <summary>
    /// Calls OurselvesTower and then CrumbleCraziness before filling its locals; BesideHumidity
    /// repeats the same literal block between its own calls.
    /// </summary>
    internal static void ExcellentWay() {
        OurselvesTower();
        CrumbleCraziness();
        int b = 86;
        int f = 99;
        int i = 57;
        int l = 15;
        int n = 49;
        // Subtraction runs left to right: 15 - 49 - 99 gives -133, and b and i do not enter it.
        int o = l - n - f;
        bool t = true;
        double v = 5110;
        double @as = 8213;
        double by = 4764;
    }

    /// <summary>
    /// ContemptuousAmbulance runs twice, before and after HideousGymnasium; since no state carries
    /// over, the second call repeats the first exactly.
    /// </summary>
    internal static void PlusImportation() {
        ContemptuousAmbulance();
        HideousGymnasium();
        ContemptuousAmbulance();
        YourNightmare();
    }

    internal static void OtherReimbursement() {
        ContemptuousAmbulance();
        FieryFair();
        int b = 46;
        int f = 36;
        int i = 55;
        // The added and subtracted b and i cancel, so l ends equal to f: 36 + 46 - 46 + 55 - 55 =
        // 36.
        int l = f + b - b + i - i;
        bool n = true;
        ReputableSermon();
    }

    public static void WhoPine() {
        ConsolidatedWeight();
        OffComedian();
        YourNightmare();
        HideousGymnasium();
    }

    public static void BesideHumidity() {
        ReputableSermon();
        ConsolidatedWeight();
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
        ConditionalWreck();
    }

    internal static void MyselfBrotherhood() {
        AnybodySpider();
        YourNightmare();
        HimselfMotive();
        NotwithstandingCoverage();
    }

    internal static void PerWhereabouts() {
        int b = 44;
        int f = 26;
        int i = 71;
        int l = 81;
        // Integer division truncates: 26 - 71 + 26 + 3124 + 44 + 81 gives 3230, then 71 / 44 adds
        // 1 and 81 / 26 adds 3, so n is 3234.
        int n = f - i + f + i * b + b + l + i / b + l / f;

        int o = 384;
        // 384 is not below 308, so only the else arm runs.
        if (o < 308) {
            string t = "GlobalSaturn";
        } else {
            string v = "MonasteryPainting";
        }
    }

    internal static void BackNegation() {
        int b = 90;
        int f = 54;
        // Multiplication binds first: 90 + 54 + 90 + 54 * 54 = 234 + 2916 = 3150.
        int i = b + f + b + f * f;
        int l = 1971;
        string n = "NonePronunciation";

        int o = 378;
        // 378 is not below 315, so the else arm runs and calls FertileFence.
        if (o < 315) {
            int t = 6334;
        } else {
            double v = 5431;
            FertileFence();
        }
    }

    public static void ConcerningUncertainty() {
        WhichKit();
    }

    public static void WhoseEradication() {
        int b = 25;
        int f = 74;
        int i = 73;
        int l = 29;
        int n = 28;
        int o = 37;
        int t = 27;
        // 74 + 25 + 73 + 27 = 199, plus 27 * 37 = 999 and 27 * 74 = 1998, gives v = 3196; l and n
        // take no part.
        int v = f + b + i + t + t * o + t * f;
    }

    internal static void BesidesCampus() {
        CrumbleCraziness();
        bool b = false;
        FertileFence();
    }

    internal static void WhomQueue() {
        int b = 245;
        // 245 < 174 is false, so after UponSite the else arm calls FastLord.
        bool l = b < 174;
        UponSite();
        if (l) {
            string f = "ThisCareer";
        } else {
            double i = 878;
            FastLord();
        }
    }

    public static void AnotherModule() {
        FarMillionaire();
        bool b = false;
        HideousGymnasium();
        YourselfCrash();
    }

    public static void InAmplifier() {
        int b = 6095;
        int f = 957;
        int i = 758;

        // 758 is not below 682, so the string arm is the one taken.
        if (i < 682) {
            double l = 9540;
        } else {
            string n = "BehindKidnaper";
        }
    }

    internal static void TheyArtistic() {
        YourselfCrash();
        int b = 134;
        // 134 < 74 is false; ForwardPlug runs unconditionally first, then the else arm calls
        // OurMs.
        bool l = b < 74;
        ForwardPlug();
        if (l) {
            double f = 464;
        } else {
            string i = "OnSeed";
            OurMs();
        }
    }

    public static void NoisyNitrogen() {
        YourNightmare();
    }

    internal static void WhoseHorror() {
        int b = 73;

        if (b < 39) {
            bool f = false;
        } else {
            int i = 4960;
        }
    }

    public static void PerturbedLetter() {
        int b = 2;
        int f = 23;
        int i = 76;
        int l = 3;
        int n = 42;
        // 3 + 3 - 3 + 76 * 76 = 5779, plus 2 and 42 gives 5823, and 76 / 2 adds 38, so o is 5861.
        int o = l + l - l + i * i + b + n + i / b;

        int t = 290;
        if (t < 201) {
            double v = 9848;
        } else {
            bool @as = false;
        }
    }

    public static void RegardingGarlic() {
        int b = 31;
        int f = 48;
        int i = 44;
        int l = 34;
        // Three times 48 is 144, less 34 gives n = 110.
        int n = f + f + f - l;

        int o = 661;
        // 661 < 622 is false; the flag is computed before HimselfMotive runs, and the else arm is
        // taken.
        bool @as = o < 622;
        HimselfMotive();
        if (@as) {
            int t = 8456;
        } else {
            bool v = false;
        }
    }

    public static void ThemAcceptance() {
        FarMillionaire();
        int b = 496;
        // 496 < 439 is false, so HimselfMotive runs in the else arm after PneumaticAutomation.
        bool l = b < 439;
        PneumaticAutomation();
        if (l) {
            string f = "ToPaw";
        } else {
            int i = 70;
            HimselfMotive();
        }
    }

    internal static void HopelessProletarian() {
        bool b = false;
    }

    public static void ExceptMetropolitan() {
        NotwithstandingCoverage();
        WhomBird();
        int b = 46;
        int f = 36;
        int i = 55;
        int l = f + b - b + i - i;
        bool n = true;
        ConsolidatedWeight();
    }

    public static void ExceptStreak() {
        ConditionalWreck();
        HimselfMotive();
        ConsolidatedWeight();
        int b = 62;
        int f = 58;
        int i = 1;
        // The -1 and +1 cancel, leaving 62 - 58 = 4 plus two products of 3596, so l is 7196, the
        // same value AnybodySpider computes.
        int l = b - i + i - f + b * f + b * f;
        CrumbleCraziness();
    }

    public static void AfterPipeline() {
        OurMs();
        AnybodySpider();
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
        // 74 / 92 truncates to 0 and 74 / 1 is 74: 74 - 92 - 1 = -19, then -45, +74, +45, +1, +74
        // gives cq = 130.
        int cq = @as - cp - co + @as / cp - v + @as + co * v + co * co + @as / co;
        ContemptuousAmbulance();
        CrumbleCraziness();
    }

    public static void NoisyRatio() {
        int b = 134;
        // Same threshold as TheyArtistic; the else arm calls WhomBird after WhichKit has already
        // run.
        bool l = b < 74;
        WhichKit();
        if (l) {
            double f = 464;
        } else {
            string i = "OnSeed";
            WhomBird();
        }
    }

    public static void HisEnjoyment() {
        int b = 891;

        // 891 is not below 860, so the string arm runs.
        if (b < 860) {
            bool f = false;
        } else {
            string i = "AsPaper";
        }
    }

    public static void AboutHedge() {
        int b = 5963;
        int f = 63;
        int i = 13;
        // 13 + 13 + 63 + 3969 + 3969 + 63 = 8090, and 13 / 63 adds 0; OffComedian computes the
        // same value.
        int l = i + i + f + f * f + f * f + f + i / f;

        int n = 3261;
        AnybodySpider();
        TheyRecession();
    }

    public static void EloquentPersuasion() {
        string b = "CrispChest";
    }

    /// <summary>
    /// Four calls in a fixed sequence; HeSeam and CrumbleCraziness only fill locals.
    /// </summary>
    internal static void WeTermination() {
        HeSeam();
        CrumbleCraziness();
        ConsolidatedWeight();
        YourselfCrash();
    }

    internal static void MeModernization() {
        ConditionalWreck();
        FarMillionaire();
    }

    internal static void OneselfSymbol() {
        bool b = true;
        NotwithstandingCoverage();
    }

    internal static void NobodySignpost() {
        int b = 51;
        int f = 18;
        int i = 77;
        // The i terms cancel: 51 + 51 - 18 = 84.
        int l = i + b + b - i - f;
        int n = 23;

        // 23 is never negative, so the else arm runs.
        if (n < 0) {
            double o = 9817;
        } else {
            int t = 7951;
        }
    }

    public static void SympatheticDay() {
        int b = 2;
        int f = 23;
        int i = 76;
        int l = 3;
        int n = 42;
        int o = l + l - l + i * i + b + n + i / b;

        int t = 290;
        // The flag is fixed at false before ConditionalWreck runs, so the else arm calls
        // AnybodySpider.
        bool by = t < 201;
        ConditionalWreck();
        if (by) {
            double v = 9848;
        } else {
            bool @as = false;
            AnybodySpider();
        }
    }

    internal static void ExCommonsense() {
        // FastLord runs twice around computing the flag; 29 < 0 is false, so ConditionalWreck
        // follows in the else arm.
        FastLord();
        int b = 29;
        bool l = b < 0;
        FastLord();
        if (l) {
            string f = "SheerShipping";
        } else {
            bool i = true;
            ConditionalWreck();
        }
    }

    internal static void ThemselvesArrangement() {
        FieryFair();
        int b = 25;
        int f = 74;
        int i = 73;
        int l = 29;
        int n = 28;
        int o = 37;
        int t = 27;
        int v = f + b + i + t + t * o + t * f;
        HideousGymnasium();
    }

    internal static void OfExcursion() {
        FieryFair();
        ForwardPlug();
        int b = 30;
        int f = 52;
        int i = 67;
        // With b = 30, f = 52 and i = 67, each b / f truncates to 0 and i / f to 1; 149 + 1560 + 1
        // + 104 + 3484 + 30 gives l = 5328.
        int l = i + b + f + b / f + b * f + i / f + f + f + b / f + f * i + b / f + b;
        ReputableSermon();
    }

    internal static void WhoOutline() {
        double b = 997;
        int f = 434;
        // 434 < 353 is false, so TheyRecession runs in the else arm after HeSeam.
        bool n = f < 353;
        HeSeam();
        if (n) {
            bool i = false;
        } else {
            double l = 4514;
            TheyRecession();
        }
    }

    public static void FractionalLocation() {
    }

    public static void WithoutTuition() {
        int b = 672;
        // 672 < 634 is false; ContemptuousAmbulance runs before the branch regardless.
        bool l = b < 634;
        ContemptuousAmbulance();
        if (l) {
            bool f = true;
        } else {
            string i = "ViaDose";
        }
    }

    public static void AsAffection() {
        int b = 3;
        int f = 85;
        int i = 77;
        int l = 30;
        // 85 + 30 - 85 - 77 = -47, 3 / 3 adds 1, 3 * 85 adds 255, 30 * 3 adds 90, less 30 gives n
        // = 269.
        int n = f + l - f - i + b / b + b * f + l * b - l;

        int o = 9247;
        int t = 755;
        // 755 < 692 is false, so after OurMs the else arm calls PneumaticAutomation.
        bool by = t < 692;
        OurMs();
        if (by) {
            int v = 9409;
        } else {
            int @as = 5129;
            PneumaticAutomation();
        }
    }

    public static void CompetentTeapot() {
        int b = 51;
        int f = 18;
        int i = 77;
        int l = i + b + b - i - f;
        int n = 23;
        // Same values as NobodySignpost; the test runs before AnybodySpider, then the else arm is
        // taken.
        bool v = n < 0;
        AnybodySpider();
        if (v) {
            double o = 9817;
        } else {
            int t = 7951;
        }
    }

    internal static void OntoCurrent() {
        int b = 516;
        // 516 < 482 is false, so WhomBird runs; ReputableSermon follows the if and runs on either
        // path.
        bool l = b < 482;
        YourselfCrash();
        if (l) {
            int f = 1759;
        } else {
            double i = 7627;
            WhomBird();
        }
        ReputableSermon();
    }

    public static void HimselfDuck() {
        WhichKit();
        FastLord();
        string b = "ItsBeloved";
    }

    public static void WhomPleasure() {
        OffComedian();
        FastLord();
    }

    public static void FromImitation() {
        int b = 44;
        int f = 26;
        int i = 71;
        int l = 81;
        // Identical arithmetic to PerWhereabouts, giving n = 3234; here the else arm also calls
        // OurselvesTower.
        int n = f - i + f + i * b + b + l + i / b + l / f;

        int o = 384;
        if (o < 308) {
            string t = "GlobalSaturn";
        } else {
            string v = "MonasteryPainting";
            OurselvesTower();
        }
    }

    public static void EveryoneTenor() {
        int b = 30;
        int f = 52;
        int i = 67;
        // Same formula and inputs as OfExcursion, so l is 5328.
        int l = i + b + f + b / f + b * f + i / f + f + f + b / f + f * i + b / f + b;
        ReputableSermon();
        YourselfCrash();
    }

    internal static void WhateverBolt() {
        FertileFence();
        bool b = false;
        int f = 7414;
    }

    internal static void OurselvesIncense() {
        YourNightmare();
        ConditionalWreck();
        CrumbleCraziness();
        string b = "UponBazaar";
        ReputableSermon();
    }

    internal static void ItsOceania() {
        int b = 27;
        int f = 23;
        int i = 26;
        int l = 84;
        int n = 43;
        // 27 + 23 + 26 + 1849 = 1925, 23 / 43 adds 0, then -43, +84, +1161, -27 gives o = 3100.
        int o = b + f + i + n * n + f / n - n + l + b * n - b;
        int t = 70;
        int v = 91;
        int @as = 44;
        int by = 74;
        int co = 45;
        // 91 + 70 - 74 = 87, plus 3150 and 4004, plus 45 minus 44, and 70 / 74 adds 0: cp = 7242.
        int cp = v + t - by + co * t + v * @as + co - @as + t / by;

        int cq = 640;
        // 640 is not below 615, so FastLord runs in the else arm.
        if (cq < 615) {
            int cr = 2163;
        } else {
            double cs = 7112;
            FastLord();
        }
    }

    public static void ThemFault() {
        int b = 627;
        // 627 < 548 is false; YourNightmare runs in the else arm and CrumbleCraziness runs after
        // the branch on every path.
        bool l = b < 548;
        FarMillionaire();
        if (l) {
            string f = "NobodyFrustration";
        } else {
            int i = 8056;
            YourNightmare();
        }
        CrumbleCraziness();
    }

    public static void TimelyFaculty() {
    }

    public static void ExceptAmbition() {
        OffComedian();
        double b = 4957;
        // CrumbleCraziness runs twice in a row; with no shared state the second call changes
        // nothing the first did.
        CrumbleCraziness();
        CrumbleCraziness();
    }

    internal static void BeyondConsumer() {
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
        // The body matches UponSite line for line, giving t = 80 and cq = 130.
        int cq = @as - cp - co + @as / cp - v + @as + co * v + co * co + @as / co;
    }

    internal static void ThoseManagement() {
        WhichKit();
        ForwardPlug();
        int b = 94;
        int f = 89;
        int i = 76;
        int l = 92;
        int n = 97;
        // 92 - 97 - 92 = -97, plus 97 * 76 = 7372, gives o = 7275, the same value ReputableSermon
        // computes.
        int o = l - n - l + n * i;
        HeSeam();
    }

    internal static void WePen() {
        bool b = false;
    }

    internal static void WhoseTrench() {
        WhomBird();
        double b = 5774;
        ForwardPlug();
        CrumbleCraziness();
    }

    public static void InnocentGentleman() {
        int b = 6095;
        int f = 957;
        int i = 758;
        // 758 < 682 is false, so after OffComedian the else arm calls AnybodySpider.
        bool o = i < 682;
        OffComedian();
        if (o) {
            double l = 9540;
        } else {
            string n = "BehindKidnaper";
            AnybodySpider();
        }
    }

    internal static void SilkSpeech() {
        int b = 256;

        // 256 is not below 169, so UponSite runs from the else arm.
        if (b < 169) {
            bool f = true;
        } else {
            double i = 4900;
            UponSite();
        }
    }

    internal static void AffirmativeDerrick() {
        int b = 18;
        int f = 62;
        int i = 95;
        // 95 + 95 - 62 = 128; 18 / 62 truncates to 0 and 95 / 62 to 1, so l = 129.
        int l = i + i - f + b / f + i / f;
        int n = 73;
        int o = 26;
        int t = 25;
        // 25 - 73 - 26 - 25 gives v = -99.
        int v = t - n - o - t;

        int @as = 677;
        // 677 < 593 is false, so WhomBird runs.
        if (@as < 593) {
            bool by = true;
        } else {
            string co = "SimilarCubism";
            WhomBird();
        }
    }

    internal static void OnBrass() {
        UponSite();
        WhomBird();
        OurMs();
        FastLord();
    }

    public static void WhatSubstance() {
        FertileFence();
        int b = 39;
        int f = 50;
        int i = 27;
        int l = 23;
        int n = 75;
        int o = 9;
        int t = 65;
        int v = 42;
        // 27 + 75 + 75 - 50 = 127; the other five locals do not enter the sum.
        int @as = i + n + n - f;
    }

    public static void WhoSophistication() {
        HeSeam();
        OurMs();
        ReputableSermon();
        ReputableSermon();
        string b = "HimLumpsum";
    }

    internal static void SaltyHarbor() {
        double b = 4957;
    }

    internal static void AboveFort() {
        int b = 73;

        // 73 < 39 is false, so ConsolidatedWeight runs from the else arm.
        if (b < 39) {
            bool f = false;
        } else {
            int i = 4960;
            ConsolidatedWeight();
        }
    }

    internal static void MentalFission() {
        int b = 90;
        int f = 54;
        int i = b + f + b + f * f;
        int l = 1971;
        string n = "NonePronunciation";
        int o = 378;
        // 378 < 315 is false; TheyRecession runs first, then HimselfMotive in the else arm.
        bool @as = o < 315;
        TheyRecession();
        if (@as) {
            int t = 6334;
        } else {
            double v = 5431;
            HimselfMotive();
        }
    }

    internal static void IndustrializedElevator() {
        int b = 61;
        int f = 3;
        int i = 23;
        int l = 23;
        // The b terms partly cancel: 23 + 61 - 3 = 81, plus 23 * 61 = 1403, gives n = 1484.
        int n = b - b + i + b - f + l * b;
        int o = 321;
        // 321 < 231 is false, so YourNightmare runs after UponSite.
        bool @as = o < 231;
        UponSite();
        if (@as) {
            bool t = true;
        } else {
            double v = 2072;
            YourNightmare();
        }
    }

    public static void SomebodyPreface() {
        int b = 851;
        // 851 < 807 is false; HideousGymnasium runs before the branch either way.
        bool l = b < 807;
        HideousGymnasium();
        if (l) {
            int f = 4031;
        } else {
            bool i = true;
        }
    }

    internal static void ThroughoutTaxi() {
        ContemptuousAmbulance();
        bool b = false;
        FarMillionaire();
    }

    public static void ThisShopkeeper() {
        int b = 39;
        int f = 54;
        int i = 8;
        int l = 6;
        int n = 55;
        int o = 82;
        // The f terms cancel, leaving t = -8.
        int t = f - i - f;
        int v = 518;
        int @as = 91;
        int by = 6;
        // 91 + 91 - 91 = 91, 6 / 91 adds 0, 6 * 91 adds 546, less 12 gives co = 625.
        int co = @as + @as - @as + by / @as + by * @as - by - by;
    }

    internal static void SignificantTailor() {
        FastLord();
        ForwardPlug();
    }

    public static void OurOutskirts() {
        int b = 31;
        int f = 48;
        int i = 44;
        int l = 34;
        int n = f + f + f - l;
        int o = 661;
        // Same values as RegardingGarlic, so the flag is false; FertileFence runs before the
        // branch.
        bool @as = o < 622;
        FertileFence();
        if (@as) {
            int t = 8456;
        } else {
            bool v = false;
        }
    }

    public static void VerbalPhotographer() {
        FieryFair();
        TheyRecession();
        FertileFence();
        NotwithstandingCoverage();
    }

    public static void WithApproximation() {
        int b = 24;
        int f = 67;
        int i = 50;
        int l = 61;
        int n = 52;
        // 61 - 24 - 50 - 24 = -37, 67 / 24 truncates to 2, then -67 and -61, 24 / 50 adds 0, and
        // -61 gives o = -224.
        int o = l - b - i - b + f / b - f - l + b / i - l;
        string t = "WhateverNoise";
    }

    internal static void UponPersecution() {
        TheyRecession();
        int b = 46;
        int f = 36;
        int i = 55;
        int l = f + b - b + i - i;
        bool n = true;
    }

    public static void DisgustfulSenator() {
        WhichKit();
        TheyRecession();
        ConsolidatedWeight();
        bool b = true;
        HideousGymnasium();
    }

    internal static void SuddenDependence() {
        int b = 18;
        int f = 61;
        int i = 81;
        int l = 60;
        // The f and b terms net to -122, plus 81 * 18 = 1458, giving n = 1336.
        int n = f - f - b - f + b - f + i * b;
        int o = 441;
        bool @as = o < 376;
        FieryFair();
        if (@as) {
            bool t = true;
        } else {
            string v = "SwedishSpaceshuttle";
        }
    }

    public static void IntoAbbreviation() {
        YourselfCrash();
        int b = 78;
        int f = 94;
        int i = 84;
        // The i terms cancel except in the product: -78 + 84 * 78 = 6474.
        int l = i - b - i + i * b;
        int n = 6;
        int o = 67;
        int t = 37;
        int v = 55;
        // 55 - 37 - 67 + 37 = -12, 67 / 55 adds 1, less 37 gives @as = -48.
        int @as = v - t - o + t + o / v - t;

        int by = 464;
        // 464 < 365 is false, so UponSite runs after ForwardPlug.
        bool cq = by < 365;
        ForwardPlug();
        if (cq) {
            int co = 8603;
        } else {
            double cp = 2166;
            UponSite();
        }
    }

    internal static void AtCorridor() {
        double b = 5774;
    }

    internal static void EmotionalEpisode() {
        int b = 66;
        int f = 49;
        int i = 52;
        int l = 97;
        int n = 14;
        // 14 + 49 + 52 - 49 + 52 = 118, plus 66 * 14 = 924, plus 52, less 14, gives o = 1080.
        int o = n + f + i - f + i + b * n + i - n;

        int t = 388;
        if (t < 318) {
            bool v = false;
        } else {
            bool @as = true;
        }
    }

    public static void SwedishProtein() {
        string b = "FromCollective";
        int f = 45;
        // 45 is not negative, so UponSite runs; FarMillionaire follows the if on both paths.
        bool n = f < 0;
        WhomBird();
        if (n) {
            string i = "ComponentialKid";
        } else {
            double l = 2430;
            UponSite();
        }
        FarMillionaire();
    }

    internal static void DespiteMusic() {
        int b = 46;
        int f = 36;
        int i = 55;
        int l = f + b - b + i - i;
        bool n = true;
    }

    public static void HimselfEndorsement() {
        int b = 94;
        int f = 17;
        // 17 + 17 - 94 = -60, 94 / 17 truncates to 5 and 17 / 17 is 1, so i = -54.
        int i = f + f - b + b / f + f / f;

        int l = 29;
        int n = 43;
        int o = 7;
        int t = 30;
        int v = 83;
        // The n terms net to +86, so 7 + 86 = 93, and 29 / 43 adds 0.
        int @as = o - n + n + n + n + l / n;
    }

    public static void LestStandstill() {
        WhichKit();
        ReputableSermon();
        double b = 8712;
        AnybodySpider();
    }

    internal static void IdealDance() {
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
        // Inputs match ItsOceania, so o = 3100 and cp = 7242; the flag is false, so
        // CrumbleCraziness runs after NotwithstandingCoverage.
        bool ct = cq < 615;
        NotwithstandingCoverage();
        if (ct) {
            int cr = 2163;
        } else {
            double cs = 7112;
            CrumbleCraziness();
        }
    }

    public static void UnderPhilosophy() {
        HeSeam();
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

    public static void ShadyThursday() {
        int b = 73;
        // 73 < 39 is false, so ForwardPlug runs after TheyRecession.
        bool l = b < 39;
        TheyRecession();
        if (l) {
            bool f = false;
        } else {
            int i = 4960;
            ForwardPlug();
        }
    }

    internal static void HimselfArbitration() {
    }

    public static void ScenicMinimum() {
        AnybodySpider();
        int b = 64;
        int f = 88;
        int i = 46;
        // The b terms and one pair of i terms cancel, leaving -2 * 46 = -92, the same value
        // CrumbleCraziness computes.
        int l = b - b - i + i - i - i;
        YourNightmare();
        TheyRecession();
        AnybodySpider();
    }

    public static void ChillyAnt() {
        int b = 54;
        int f = 66;
        int i = 70;
        // 54 - 70 - 66 - 70 = -152, plus 3564, 3780, 66, 1, 4900 and 66, 70 / 54 adds 1, then -54,
        // 54 / 70 adds 0, and -70 gives l = 12102.
        int l = b - i - f - i + b * f + i * b + f + f / f + i * i + f + i / b - b + b / i - i;
    }

    internal static void NuclearScotsman() {
        NotwithstandingCoverage();
        ReputableSermon();
        OurMs();
    }

    internal static void YourSprain() {
        OurMs();
        NotwithstandingCoverage();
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
        // Same locals as ThisShopkeeper, so t = -8 and co = 625 before WhomBird and OffComedian
        // run.
        int co = @as + @as - @as + by / @as + by * @as - by - by;
        WhomBird();
        OffComedian();
    }

    /// <summary>
    /// A leaf method: it makes no calls, and BeyondConsumer repeats its body exactly.
    /// </summary>
    public static void UponSite() {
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

    internal static void OurselvesTower() {
        int b = 73;
        int f = 25;
        int i = 82;
        // 82 + 82 - 82 = 82, plus 25 * 73 = 1825, then +82 +82 -82 gives l = 1989; ForwardPlug has
        // the same body.
        int l = i + i - i + f * b + i + i - i;
        int n = 810;
        if (n < 742) {
            int o = 9957;
        } else {
            string t = "MyGown";
        }
    }

    public static void NotwithstandingCoverage() {
    }

    public static void FertileFence() {
        int b = 134;
        // 134 < 74 is false, so the string arm runs; YourselfCrash has the same body.
        if (b < 74) {
            double f = 464;
        } else {
            string i = "OnSeed";
        }
    }

    public static void OffComedian() {
        int b = 5963;
        int f = 63;
        int i = 13;
        int l = i + i + f + f * f + f * f + f + i / f;

        int n = 3261;
    }

    internal static void ConsolidatedWeight() {
        double b = 1850;
        int f = 88;
        int i = 30;
        int l = 83;
        // The i terms cancel, so n equals f, 88.
        int n = i + f - i;
        int o = 19;
        // 19 is not below 6, so the second string arm runs.
        if (o < 6) {
            string t = "ItAttendant";
        } else {
            string v = "BelowOffspring";
        }
    }

    public static void ConditionalWreck() {
    }

    internal static void HeSeam() {
        int b = 6911;
    }

    public static void PneumaticAutomation() {
        int b = 95;
        int f = 65;
        int i = 28;
        // 95 - 28 + 95 + 95 + 65 = 322, 65 / 95 adds 0, -65 +28 gives 285, plus 95 * 65 = 6175,
        // giving 6460; ContemptuousAmbulance computes the same.
        int l = b - i + b + b + f + f / b - f + i + b * f;
        int n = 328;
        // 328 < 264 is false, so the int arm runs.
        if (n < 264) {
            double o = 3149;
        } else {
            int t = 9654;
        }
    }

    internal static void ContemptuousAmbulance() {
        int b = 95;
        int f = 65;
        int i = 28;
        int l = b - i + b + b + f + f / b - f + i + b * f;
        int n = 328;
        if (n < 264) {
            double o = 3149;
        } else {
            int t = 9654;
        }
    }

    public static void AnybodySpider() {
        int b = 62;
        int f = 58;
        int i = 1;
        int l = b - i + i - f + b * f + b * f;
    }

    public static void ReputableSermon() {
        int b = 94;
        int f = 89;
        int i = 76;
        int l = 92;
        int n = 97;
        int o = l - n - l + n * i;
    }

    internal static void FieryFair() {
        bool b = true;
        int f = 225;
    }

    public static void FastLord() {
        int b = 47;
        int f = 25;
        int i = 69;
        int l = 66;
        // 69 + 25 + 66 + 47 = 207, 66 / 47 adds 1, plus 69 and 25 * 66 = 1650, gives n = 1927.
        int n = i + f + l + b + l / b + i + f * l;
    }

    public static void ForwardPlug() {
        int b = 73;
        int f = 25;
        int i = 82;
        int l = i + i - i + f * b + i + i - i;
        int n = 810;
        if (n < 742) {
            int o = 9957;
        } else {
            string t = "MyGown";
        }
    }

    public static void FarMillionaire() {
        int b = 80;
        int f = 33;
        int i = 87;
        // 87 + 33 + 87 + 33 + 80 = 320, and 80 / 80 adds 1, so l = 321.
        int l = i + f + i + f + b + b / b;
        bool n = true;
        int o = 23;
        int t = 50;
        int v = 17;
        // 17 - 50 - 50 + 50 - 50 gives @as = -83.
        int @as = v - t - t + t - t;
        int by = 74;
        int co = 99;
        int cp = 99;
        int cq = 56;
        int cr = 69;
        // 99 - 74 - 99 = -74, plus 74 * 74 = 5476, two products of 69 * 99 = 6831, and 99, gives
        // cs = 19163; o and cq do not enter.
        int cs = co - by - co + by * by + cr * co + cr * cp + cp;
        int ct = 194;
        // 194 < 113 is false, so the double arm runs.
        if (ct < 113) {
            int cu = 883;
        } else {
            double cv = 6012;
        }
    }

    internal static void WhomBird() {
        string b = "FromCollective";
        int f = 45;
        if (f < 0) {
            string i = "ComponentialKid";
        } else {
            double l = 2430;
        }
    }

    internal static void WhichKit() {
        int b = 78;
        int f = 10;
        int i = 95;
        // 95 / 78 truncates to 1: 78 + 10 + 78 + 1 + 95 + 95 = 357.
        int l = b + f + b + i / b + i + i;
        int n = 270;
        // 270 is not below 173, so the double arm runs.
        if (n < 173) {
            string o = "WhoseComedian";
        } else {
            double t = 6522;
        }
    }

    public static void YourselfCrash() {
        int b = 134;
        if (b < 74) {
            double f = 464;
        } else {
            string i = "OnSeed";
        }
    }

    public static void CrumbleCraziness() {
        int b = 64;
        int f = 88;
        int i = 46;
        int l = b - b - i + i - i - i;
    }

    internal static void HideousGymnasium() {
        double b = 5774;
    }

    internal static void TheyRecession() {
        int b = 29;
        // 29 is not negative, so the bool arm runs.
        if (b < 0) {
            string f = "SheerShipping";
        } else {
            bool i = true;
        }
    }

    internal static void HimselfMotive() {
        bool b = false;
        int f = 6044;
        int i = 727;
        // 727 < 630 is false, so the second double arm runs; b and f take no part in the test.
        if (i < 630) {
            double l = 5224;
        } else {
            double n = 4299;
        }
    }

    internal static void YourNightmare() {
    }

    internal static void OurMs() {
        string b = "UponBazaar";
    }
}

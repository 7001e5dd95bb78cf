/// <summary>
/// Groups parameterless static void methods that take no input, return nothing and use no fields,
/// so they share no state and the order of calls changes no outcome. The methods from
/// ProtectiveRehearsal to the end are leaves: none of them calls another method, and each one fills
/// local variables with fixed integer arithmetic and then picks an if/else branch by comparing two
/// constants. The earlier methods either do the same kind of local arithmetic or run some of those
/// leaves in sequence, so calls never go more than two levels deep. In every comparison shown, the
/// left constant is not smaller than the right, so the else branch is always taken, including any
/// leaf call inside it. Integer division truncates toward zero throughout.
/// </summary>
internal class TheseCent {
    /// <summary>
    /// Calls three leaf methods one after another and has no branch of its own.
    /// </summary>
    public static void ForAmbassador() {
        BothThriller();
        TerminalGaol();
        AlongBook();
    }
    internal static void UnmerchantableImporter() {
        AnyoneBarber();
        OurselvesBeginning();
    }
    /// <summary>
    /// With f = 653, the test 653 &lt; 642 is false, so n is false and the else branch runs. As a
    /// result, DownwardPrism runs twice on each call.
    /// </summary>
    internal static void DiligentDating() {
        string b = "UnexpectedTragedy";
        int f = 653;
        bool n = f < 642;
        DownwardPrism();
        if (n) {
            int i = 6397;
        } else {
            string l = "WhicheverPeace";
            DownwardPrism();
        }
    }
    public static void EarnestNegative() {
        SeriousAuthority();
        double b = 5515;
        ThroughReporter();
        ItsPlaywright();
        EagerIvory();
    }
    /// <summary>
    /// l works out to f, 36 + 46 - 46 + 55 - 55 = 36, because each added term is subtracted again.
    /// </summary>
    public static void ThroughHook() {
        int b = 46;
        int f = 36;
        int i = 55;
        int l = f + b - b + i - i;
        bool n = true;
        ThroughReporter();
        AngularUpcreep();
        ProtectiveRehearsal();
    }
    internal static void ThisFlock() {
        InclinedNetwork();
        AnyoneBarber();
        InclinedNetwork();
    }
    internal static void HeAmendment() => ThroughReporter();
    /// <summary>
    /// b is 17, so l = 17 &lt; 0 is false and the else branch calls AlongBook. BeneathRear runs
    /// after the if in either case.
    /// </summary>
    public static void AmongPuppet() {
        int b = 17;
        bool l = b < 0;
        InclinedNetwork();
        if (l) {
            bool f = false;
        } else {
            int i = 3539;
            AlongBook();
        }
        BeneathRear();
    }
    public static void MonotonousPoll() {
    }
    internal static void StandardLaundry() {
        PointedLathe();
        bool b = true;
        int f = 225;
    }
    /// <summary>
    /// Calls nothing and only evaluates two expressions. Worked: i = 81 + 81 - 81 + 81/67 + 67*67 +
    /// 67/81 + 81/67 = 81 + 1 + 4489 + 0 + 1 = 4572, with each division truncated.
    /// </summary>
    internal static void CardinalWhaling() {
        int b = 67;
        int f = 81;
        int i = f + f - f + f / b + b * b + b / f + f / b;
        bool l = false;
        int n = 24;
        int o = 70;
        // With n = 24 and o = 70: 0 + 70 - 24 + 2 (70/24) + 24 - 24 + 1680 + 0 (24/70) + 1680 =
        // 3408.
        int t = n - n + o - n + o / n + n - n + o * n + n / o + n * o;
    }
    internal static void OurselvesTelegraph() {
        BeneathRear();
        int b = 6911;
        ConscientiousAggravation();
    }
    /// <summary>
    /// 672 &lt; 634 is false, so the else branch calls AnyoneBarber after InclinedNetwork.
    /// </summary>
    internal static void SomebodySprain() {
        int b = 672;
        bool l = b < 634;
        InclinedNetwork();
        if (l) {
            bool f = true;
        } else {
            string i = "ViaDose";
            AnyoneBarber();
        }
    }
    internal static void HimUnitedstates() {
        AngularUpcreep();
        int b = 25;
        int f = 89;
        int i = 82;
        int l = 76;
        // n = 25 - 89 + 76 + 1 + 25 = 38. i / i is 1 because i is the nonzero 82.
        int n = b - f + l + i / i + b;
    }
    internal static void TypicalEnding() {
        int b = 851;
        if (b < 807) {
            int f = 4031;
        } else {
            bool i = true;
        }
    }
    public static void OntoShorthand() {
        SeriousAuthority();
        int b = 39;
        int f = 54;
        int i = 8;
        int l = 6;
        int n = 55;
        int o = 82;
        // t = 54 - 8 - 54 = -8, a negative int.
        int t = f - i - f;
        int v = 518;
        int @as = 91;
        int by = 6;
        // co = 91 + 91 - 91 + 0 (6/91 truncates) + 546 - 6 - 6 = 625.
        int co = @as + @as - @as + by / @as + by * @as - by - by;
    }
    public static void AlongInsider() {
        bool b = false;
        int f = 6044;
        int i = 727;
        if (i < 630) {
            double l = 5224;
        } else {
            double n = 4299;
        }
    }
    internal static void TowardWidow() {
        PointedLathe();
        string b = "ItsBeloved";
        AlongBook();
    }
    /// <summary>
    /// 134 &lt; 74 is false, so WithoutConvenience runs in the else branch. SuchConduction follows
    /// the same path without the BothThriller call.
    /// </summary>
    internal static void PainfulWorkman() {
        InclinedNetwork();
        int b = 134;
        bool l = b < 74;
        BothThriller();
        if (l) {
            double f = 464;
        } else {
            string i = "OnSeed";
            WithoutConvenience();
        }
    }
    public static void HeAsh() {
        int b = 73;
        int f = 25;
        int i = 82;
        // l = 82 + 1825 + 82 = 1989, because the paired + i - i terms cancel. TerminalGaol and
        // NoSwing compute the same value.
        int l = i + i - i + f * b + i + i - i;
        int n = 810;
        if (n < 742) {
            int o = 9957;
        } else {
            string t = "MyGown";
        }
    }
    public static void BothMaker() => BeneathRear();
    internal static void EverybodyComponent() {
        int b = 17;
        if (b < 0) {
            bool f = false;
        } else {
            int i = 3539;
        }
    }
    public static void HisProverb() => ProtectiveRehearsal();
    public static void AcrossGeometry() {
        int b = 27;
        int f = 23;
        int i = 26;
        int l = 84;
        int n = 43;
        // o = 76 + 1849 + 0 (23/43) - 43 + 84 + 1161 - 27 = 3100.
        int o = b + f + i + n * n + f / n - n + l + b * n - b;
        int t = 70;
        int v = 91;
        int @as = 44;
        int by = 74;
        int co = 45;
        // cp = 91 + 70 - 74 + 3150 + 4004 + 45 - 44 + 0 (70/74) = 7242.
        int cp = v + t - by + co * t + v * @as + co - @as + t / by;
        int cq = 640;
        if (cq < 615) {
            int cr = 2163;
        } else {
            double cs = 7112;
        }
    }
    public static void SlenderAthlete() {
        int b = 692;
        bool l = b < 654;
        TerminalGaol();
        if (l) {
            double f = 338;
        } else {
            bool i = true;
            BothThriller();
        }
    }
    /// <summary>
    /// OurselvesBeginning runs twice before the arithmetic. Then o = 92 - 97 - 92 + 7372 = 7275,
    /// the same value ConcreteYoungster computes.
    /// </summary>
    internal static void SelectWhaling() {
        OurselvesBeginning();
        OurselvesBeginning();
        int b = 94;
        int f = 89;
        int i = 76;
        int l = 92;
        int n = 97;
        int o = l - n - l + n * i;
        TerminalGaol();
        PointedLathe();
    }
    public static void ThroughoutOutbreak() {
        BeneathRear();
        int b = 77;
        int f = 13;
        int i = 94;
        int l = 57;
        int n = 33;
        int o = 72;
        // t = 72 - 77 + 72 + 0 (57/94) + 13 = 80.
        int t = o - b + o + l / i + f;
        int v = 45;
        int @as = 74;
        int by = 14;
        int co = 1;
        int cp = 92;
        // co is 1, so every division by co has a nonzero divisor and @as / co is 74. Worked: cq =
        // 74 - 92 - 1 + 0 - 45 + 74 + 45 + 1 + 74 = 130.
        int cq = @as - cp - co + @as / cp - v + @as + co * v + co * co + @as / co;
    }
    internal static void SuchConduction() {
        int b = 134;
        bool l = b < 74;
        InclinedNetwork();
        if (l) {
            double f = 464;
        } else {
            string i = "OnSeed";
            WithoutConvenience();
        }
    }
    public static void ExtensiveCarpet() {
        SeriousAuthority();
        BothThriller();
        int b = 64;
        int f = 88;
        int i = 46;
        // l = 64 - 64 - 46 + 46 - 46 - 46 = -92.
        int l = b - b - i + i - i - i;
        ProtectiveRehearsal();
        ConscientiousAggravation();
    }
    public static void PlusPropagation() {
        SeriousAuthority();
        ThroughReporter();
        int b = 94;
        int f = 17;
        // i = 34 - 94 + 5 (94/17) + 1 = -54. This matches OurselvesBeginning, which this method
        // also calls.
        int i = f + f - b + b / f + f / f;
        int l = 29;
        int n = 43;
        int o = 7;
        int t = 30;
        int v = 83;
        // @as = 7 + 43 + 43 + 0 (29/43) = 93, because the first - n and + n cancel.
        int @as = o - n + n + n + n + l / n;
        DownwardPrism();
        OurselvesBeginning();
    }
    public static void YourselfSkirt() {
        int b = 692;
        if (b < 654) {
            double f = 338;
        } else {
            bool i = true;
        }
    }
    /// <summary>
    /// Repeats the arithmetic of ThroughoutOutbreak (t = 80, cq = 130). It runs PointedLathe before
    /// it and BeneathRear and AnyoneBarber after it.
    /// </summary>
    internal static void HisTaperecorder() {
        PointedLathe();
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
        BeneathRear();
        AnyoneBarber();
    }
    public static void LuminousJungle() {
        int b = 627;
        bool l = b < 548;
        DecliningMansion();
        if (l) {
            string f = "NobodyFrustration";
        } else {
            int i = 8056;
        }
    }
    internal static void SomeoneAd() {
        int b = 47;
        int f = 97;
        int i = 25;
        int l = 9;
        int n = 68;
        int o = 21;
        // t = 47 - 21 + 9 + 25 + 612 + 10 (97/9) + 0 (21/47) = 682. SinceInvasion, MePorridge and
        // BehindConviction compute the same value.
        int t = b - o + l + i + l * n + f / l + o / b;
        int v = 398;
        // 398 < 334 is false, so co is false and the else branch calls SinceInvasion.
        // RiotousSolution runs afterwards regardless of the branch.
        bool co = v < 334;
        DownwardPrism();
        if (co) {
            int @as = 8362;
        } else {
            int by = 6568;
            SinceInvasion();
        }
        RiotousSolution();
    }
    internal static void ItselfRestraint() {
    }
    public static void UponWind() => NoSwing();
    internal static void SignificantSuccess() {
        int b = 185;
        if (b < 117) {
            string f = "TillDiplomacy";
        } else {
            bool i = false;
        }
    }
    internal static void SomethingMaintenance() {
        double b = 1850;
        int f = 88;
        int i = 30;
        int l = 83;
        // n = 30 + 88 - 30 = 88.
        int n = i + f - i;
        int o = 19;
        // 19 < 6 is false, so the else branch runs AnyoneBarber.
        if (o < 6) {
            string t = "ItAttendant";
        } else {
            string v = "BelowOffspring";
            AnyoneBarber();
        }
    }
    public static void ViaMagnet() {
        int b = 73;
        bool l = b < 39;
        SinceInvasion();
        if (l) {
            bool f = false;
        } else {
            int i = 4960;
        }
    }
    /// <summary>
    /// 762 &lt; 728 is false, so WithoutConvenience runs. OurselvesBeginning then runs after the if
    /// either way.
    /// </summary>
    internal static void BeyondDamage() {
        int b = 762;
        bool l = b < 728;
        PointedLathe();
        if (l) {
            string f = "GoodlookingRecollection";
        } else {
            int i = 8316;
            WithoutConvenience();
        }
        OurselvesBeginning();
    }
    public static void WhomWar() {
        int b = 6911;
    }
    internal static void MePorridge() {
        int b = 47;
        int f = 97;
        int i = 25;
        int l = 9;
        int n = 68;
        int o = 21;
        int t = b - o + l + i + l * n + f / l + o / b;
        int v = 398;
        bool co = v < 334;
        AnyoneBarber();
        if (co) {
            int @as = 8362;
        } else {
            int by = 6568;
            OurselvesBeginning();
        }
    }
    internal static void DustyTwilight() {
        AnyoneBarber();
        RiotousSolution();
        EagerIvory();
    }
    internal static void IrrespectiveAward() {
        int b = 256;
        if (b < 169) {
            bool f = true;
        } else {
            double i = 4900;
        }
    }
    /// <summary>
    /// 930 &lt; 832 is false, so n is false and InclinedNetwork runs after TerminalGaol.
    /// </summary>
    public static void WhoTheft() {
        double b = 6208;
        int f = 930;
        bool n = f < 832;
        TerminalGaol();
        if (n) {
            double i = 2401;
        } else {
            bool l = true;
            InclinedNetwork();
        }
    }
    /// <summary>
    /// 73 &lt; 39 is false, so AngularUpcreep runs after BeneathRear. ViaMagnet makes the same test
    /// but calls only SinceInvasion.
    /// </summary>
    internal static void OverTurnover() {
        int b = 73;
        bool l = b < 39;
        BeneathRear();
        if (l) {
            bool f = false;
        } else {
            int i = 4960;
            AngularUpcreep();
        }
    }
    /// <summary>
    /// AlongBook runs twice, once before the locals and once after them. Worked: o = 56 - 56 - 56 +
    /// 50 = -6.
    /// </summary>
    internal static void AdditionalPot() {
        BeneathRear();
        ConscientiousAggravation();
        AlongBook();
        bool b = false;
        int f = 50;
        int i = 56;
        int l = 84;
        int n = 74;
        int o = i - i - i + f;
        int t = 2645;
        AlongBook();
    }
    public static void BeyondConvict() {
        int b = 86;
        int f = 99;
        int i = 57;
        int l = 15;
        int n = 49;
        // o = 15 - 49 - 99 = -133.
        int o = l - n - f;
        bool t = true;
        double v = 5110;
        double @as = 8213;
        double by = 4764;
    }
    public static void ThemselvesBazaar() {
        AlongBook();
        BothThriller();
        int b = 46;
        int f = 36;
        int i = 55;
        int l = f + b - b + i - i;
        bool n = true;
        ProtectiveRehearsal();
    }
    public static void AdolescentAvailability() {
        int b = 245;
        bool l = b < 174;
        AngularUpcreep();
        if (l) {
            string f = "ThisCareer";
        } else {
            double i = 878;
        }
    }
    /// <summary>
    /// 45 &lt; 0 is false, so the else branch calls AlongBook after SeriousAuthority.
    /// </summary>
    internal static void AnybodyRecorder() {
        string b = "FromCollective";
        int f = 45;
        bool n = f < 0;
        SeriousAuthority();
        if (n) {
            string i = "ComponentialKid";
        } else {
            double l = 2430;
            AlongBook();
        }
    }
    /// <summary>
    /// 758 &lt; 682 is false, so TerminalGaol runs after ProtectiveRehearsal.
    /// </summary>
    internal static void WhomMess() {
        int b = 6095;
        int f = 957;
        int i = 758;
        bool o = i < 682;
        ProtectiveRehearsal();
        if (o) {
            double l = 9540;
        } else {
            string n = "BehindKidnaper";
            TerminalGaol();
        }
    }
    public static void BehindConviction() {
        int b = 47;
        int f = 97;
        int i = 25;
        int l = 9;
        int n = 68;
        int o = 21;
        int t = b - o + l + i + l * n + f / l + o / b;
        int v = 398;
        if (v < 334) {
            int @as = 8362;
        } else {
            int by = 6568;
        }
    }
    public static void ExceptionalRunning() {
        int b = 354;
        if (b < 263) {
            bool f = true;
        } else {
            string i = "TheyParking";
        }
    }
    public static void LestChemistry() {
        int b = 516;
        if (b < 482) {
            int f = 1759;
        } else {
            double i = 7627;
        }
    }
    internal static void OutwardBase() {
        RiotousSolution();
        ItsPlaywright();
        double b = 5515;
        SinceInvasion();
        AngularUpcreep();
    }
    internal static void ConcreteYoungster() {
        int b = 94;
        int f = 89;
        int i = 76;
        int l = 92;
        int n = 97;
        int o = l - n - l + n * i;
        AlongBook();
        ProtectiveRehearsal();
    }
    /// <summary>
    /// TerminalGaol runs twice back to back. Since it keeps no state, the second call repeats the
    /// first exactly.
    /// </summary>
    public static void AmongCompromise() {
        TerminalGaol();
        TerminalGaol();
        OurselvesBeginning();
        BeneathRear();
    }
    public static void ThatSpectrum() {
        PointedLathe();
        BeneathRear();
        BothThriller();
    }
    public static void UnexpectedBolt() {
        int b = 762;
        if (b < 728) {
            string f = "GoodlookingRecollection";
        } else {
            int i = 8316;
        }
    }
    internal static void HimselfStare() {
        int b = 54;
        int f = 66;
        int i = 70;
        // Worked left to right: -16 - 66 - 70 + 3564 + 3780 + 66 + 1 + 4900 + 66 + 1 (70/54) - 54
        // + 0 (54/70) - 70 = 12102, the same value AlongBook gets.
        int l = b - i - f - i + b * f + i * b + f + f / f + i * i + f + i / b - b + b / i - i;
        SeriousAuthority();
        AngularUpcreep();
    }
    public static void PlusFestival() {
        DownwardPrism();
        double b = 5774;
        InclinedNetwork();
        BeneathRear();
        AlongBook();
    }
    internal static void UntilWeekly() {
        BeneathRear();
        int b = 18;
        int f = 61;
        int i = 81;
        int l = 60;
        // n = 0 - 18 - 61 + 18 - 61 + 1458 = 1336.
        int n = f - f - b - f + b - f + i * b;
        int o = 441;
        // 441 < 376 is false, so RiotousSolution runs in the else branch after WithoutConvenience.
        bool @as = o < 376;
        WithoutConvenience();
        if (@as) {
            bool t = true;
        } else {
            string v = "SwedishSpaceshuttle";
            RiotousSolution();
        }
    }
    /// <summary>
    /// Each method from here to the end calls no other method, so calling them from the methods
    /// above never recurses.
    /// </summary>
    public static void ProtectiveRehearsal() {
        bool b = false;
    }
    /// <summary>
    /// 17 &lt; 0 is false, so the else branch assigns 3539. EverybodyComponent holds the same code.
    /// </summary>
    public static void BeneathRear() {
        int b = 17;
        if (b < 0) {
            bool f = false;
        } else {
            int i = 3539;
        }
    }
    public static void AlongBook() {
        int b = 54;
        int f = 66;
        int i = 70;
        int l = b - i - f - i + b * f + i * b + f + f / f + i * i + f + i / b - b + b / i - i;
    }
    public static void InclinedNetwork() {
    }
    public static void DecliningMansion() {
        string b = "UponBazaar";
    }
    internal static void BothThriller() {
        bool b = true;
    }
    public static void AnyoneBarber() {
        int b = 516;
        if (b < 482) {
            int f = 1759;
        } else {
            double i = 7627;
        }
    }
    public static void ConscientiousAggravation() {
        int b = 51;
        int f = 18;
        int i = 77;
        // l = 77 + 51 + 51 - 77 - 18 = 84. Then 23 < 0 is false, so the else branch runs.
        int l = i + b + b - i - f;
        int n = 23;
        if (n < 0) {
            double o = 9817;
        } else {
            int t = 7951;
        }
    }
    public static void ThroughReporter() {
    }
    public static void SinceInvasion() {
        int b = 47;
        int f = 97;
        int i = 25;
        int l = 9;
        int n = 68;
        int o = 21;
        // Uses the same arithmetic as SomeoneAd, so t = 682. Then 398 < 334 fails, so by = 6568.
        int t = b - o + l + i + l * n + f / l + o / b;
        int v = 398;
        if (v < 334) {
            int @as = 8362;
        } else {
            int by = 6568;
        }
    }
    public static void PointedLathe() {
        int b = 95;
        int f = 65;
        int i = 28;
        // l = 67 + 95 + 95 + 65 + 0 (65/95) - 65 + 28 + 6175 = 6460. ItsPlaywright repeats this
        // calculation.
        int l = b - i + b + b + f + f / b - f + i + b * f;
        int n = 328;
        if (n < 264) {
            double o = 3149;
        } else {
            int t = 9654;
        }
    }
    internal static void AngularUpcreep() {
        int b = 40;
        if (b < 0) {
            string f = "BesideEnvy";
        } else {
            int i = 6544;
        }
    }
    public static void TerminalGaol() {
        int b = 73;
        int f = 25;
        int i = 82;
        // l = 1989. Then 810 < 742 is false, so the string branch runs.
        int l = i + i - i + f * b + i + i - i;
        int n = 810;
        if (n < 742) {
            int o = 9957;
        } else {
            string t = "MyGown";
        }
    }
    internal static void EagerIvory() {
        int b = 18;
        int f = 62;
        int i = 95;
        // l = 128 + 0 (18/62) + 1 (95/62) = 129, and v below is 25 - 73 - 26 - 25 = -99.
        int l = i + i - f + b / f + i / f;
        int n = 73;
        int o = 26;
        int t = 25;
        int v = t - n - o - t;
        int @as = 677;
        if (@as < 593) {
            bool by = true;
        } else {
            string co = "SimilarCubism";
        }
    }
    public static void OurselvesBeginning() {
        int b = 94;
        int f = 17;
        // i = 34 - 94 + 5 + 1 = -54, with 94/17 truncated from 5.5 to 5.
        int i = f + f - b + b / f + f / f;
        int l = 29;
        int n = 43;
        int o = 7;
        int t = 30;
        int v = 83;
        int @as = o - n + n + n + n + l / n;
    }
    internal static void ItsPlaywright() {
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
    public static void WithoutConvenience() {
        int b = 762;
        if (b < 728) {
            string f = "GoodlookingRecollection";
        } else {
            int i = 8316;
        }
    }
    internal static void NoSwing() {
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
    internal static void DownwardPrism() {
        int b = 78;
        int f = 10;
        int i = 95;
        // l = 166 + 1 (95/78) + 95 + 95 = 357. Then 270 < 173 fails, so the double branch runs.
        int l = b + f + b + i / b + i + i;
        int n = 270;
        if (n < 173) {
            string o = "WhoseComedian";
        } else {
            double t = 6522;
        }
    }
    public static void SeriousAuthority() {
        bool b = true;
        int f = 225;
    }
    public static void RiotousSolution() {
        int b = 44;
        int f = 26;
        int i = 71;
        int l = 81;
        // n = -19 + 3124 + 44 + 81 + 1 (71/44) + 3 (81/26) = 3234. Then 384 < 308 is false, so the
        // else branch runs.
        int n = f - i + f + i * b + b + l + i / b + l / f;
        int o = 384;
        if (o < 308) {
            string t = "GlobalSaturn";
        } else {
            string v = "MonasteryPainting";
        }
    }
}

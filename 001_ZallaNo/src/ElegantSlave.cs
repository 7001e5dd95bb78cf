/*
 * Provides a second set of parameterless static methods that assign locals, evaluate integer
 * expressions on literals and call other methods of the same class, with no fields and no return
 * values. The methods from ItMadam to the end call nothing, and every call made by the earlier
 * methods targets that block, so no chain is deeper than one call. Each if compares two literals,
 * and in every case the test is false, so the else branch is the one that runs. The class shares
 * the names ItsInstrument and IllegalGauge with ConsonantCapability but not their bodies, and
 * neither class calls the other.
 */
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.Events;

/// <summary>
/// Declared without an access modifier, so the class is internal to its assembly.
/// </summary>
class ElegantSlave {
    
    internal static void ParticularLearning() {
        
        int b = 2;
        int f = 23;
        int i = 76;
        int l = 3;
        int n = 42;
        // 76 * 76 = 5776 and 76 / 2 = 38, and l + l - l leaves 3, so o = 3 + 5776 + 2 + 42 + 38 =
        // 5861.
        int o = l + l - l + i * i + b + n + i / b;
        int t = 290;
        // 290 < 201 is false, so after LikeRealist the else branch calls BesideFascism.
        bool by = t < 201;
        
        ElegantSlave.LikeRealist();
        
        if (by) {
            
            double v = 9848;
        } else {
            bool @as = false;
            ElegantSlave.BesideFascism();
        }
    }
    
    /// <summary>
    /// Calls three leaf methods in sequence; none shares state, so their order changes nothing
    /// observable.
    /// </summary>
    internal static void UponToken() {
        ElegantSlave.ElegantPursuit();
        ElegantSlave.InAttitude();
        ElegantSlave.HimColdness();
    }
    

    public static void AboutWillingness() {
        ElegantSlave.HimColdness();
        ElegantSlave.PerpendicularArithmetic();
        ElegantSlave.OnCrane();
        
        string b = "ItsBeloved";
    }
    
    /// <summary>
    /// MinusDate is empty, so the last call that does work here is RareTub, whose arithmetic yields
    /// cq = 130.
    /// </summary>
    public static void AnyoneFisherman() {
        ElegantSlave.OverMuch();
        ElegantSlave.HimScarcity();
        
        bool b = true;
        ElegantSlave.RareTub();
        ElegantSlave.MinusDate();
    }
    
    public static void OntoAccommodation() {
        ElegantSlave.OffVarnish();
        
        double b = 5515;
    }
    

    internal static void EverythingAtlantic() {
        ElegantSlave.HerselfDeliberation();
        ElegantSlave.ThemselvesLump();
        
        int b = 25;
        int f = 74;
        int i = 73;
        int l = 29;
        int n = 28;
        int o = 37;
        int t = 27;
        
        // t * o = 999 and t * f = 1998, so v = 74 + 25 + 73 + 27 + 999 + 1998 = 3196.
        int v = f + b + i + t + t * o + t * f;
        
        ElegantSlave.MinusDate();
    }
    

    internal static void ItselfFavor() {
        int b = 61;
        int f = 3;
        int i = 23;
        int l = 23;
        // b - b cancels: n = 23 + 61 - 3 + 1403 = 1484.
        int n = b - b + i + b - f + l * b;
        int o = 321;
        // 321 < 231 is false, so ItMadam, MinusDate and StainlessExcellence run in that order.
        bool @as = o < 231;
        
        ElegantSlave.ItMadam();
        
        if (@as) {
            bool t = true;
        } else {
            double v = 2072;
            
            ElegantSlave.MinusDate();
        }
        
        ElegantSlave.StainlessExcellence();
    }

    

    /// <summary>
    /// Separate from ConsonantCapability.ItsInstrument. 762 &lt; 728 is false, so HimScarcity is
    /// followed by HimColdness.
    /// </summary>
    public static void ItsInstrument() {
        int b = 762;
        bool l = b < 728;
        
        ElegantSlave.HimScarcity();
        
        if (l) {
            string f = "GoodlookingRecollection";
        } else {
            int i = 8316;
            
            ElegantSlave.HimColdness();
        }
    }
    
    /// <summary>
    /// 891 &lt; 860 fails, so the string branch runs after ElegantPursuit.
    /// </summary>
    public static void AtPrison() {
        int b = 891;
        bool l = b < 860;
        
        ElegantSlave.ElegantPursuit();
        
        if (l) {
            bool f = false;
        } else {
            string i = "AsPaper";
        }
    }

    

    public static void UsBandit() {
        int b = 25;
        int f = 89;
        int i = 82;
        int l = 76;
        // 82 / 82 = 1, so n = 25 - 89 + 76 + 1 + 25 = 38.
        int n = b - f + l + i / i + b;
        
        ElegantSlave.SinceFund();
    }

    
    public static void SheLathe() {
        ElegantSlave.RepetitiveBronze();
        ElegantSlave.ImpossibleProcedure();
        ElegantSlave.WhateverVirgin();
    }

    public static void UnderneathStove() {
        ElegantSlave.ImpossibleProcedure();
        ElegantSlave.OneselfStreak();
        
        int b = 67;
        int f = 81;
        // f / b is 81 / 67 = 1 and b / f is 0, so i = 81 + 1 + 4489 + 0 + 1 = 4572.
        int i = f + f - f + f / b + b * b + b / f + f / b;
        bool l = false;
        int n = 24;
        int o = 70;
        // 70 / 24 = 2, 24 / 70 = 0 and both products are 1680, so t = 70 - 24 + 2 + 1680 + 0 +
        // 1680 = 3408.
        int t = n - n + o - n + o / n + n - n + o * n + n / o + n * o;
        ElegantSlave.SinceFund();
    }

    
    public static void OnTrace() {
        int b = 6911;
    }

    

    public static void MyColumn() {
        int b = 61;
        int f = 3;
        int i = 23;
        int l = 23;
        int n = b - b + i + b - f + l * b;
        int o = 321;
        // 321 < 231 is false, so HimselfPalm is followed by AnybodyBarn.
        bool @as = o < 231;
        
        ElegantSlave.HimselfPalm();
        
        if (@as) {
            bool t = true;
        } else {
            double v = 2072;
            ElegantSlave.AnybodyBarn();
        }
    }

    internal static void GreedyIdol() {
        
        int b = 59;
        int f = 28;
        int i = 9;
        // i * b = 531, so l = 59 + 59 + 28 + 59 + 531 = 736.
        int l = b + b + f + b + i * b;
        int n = 19;
        // 19 < 0 is false, so HerselfDeliberation runs after LikeRealist.
        bool v = n < 0;
        
        ElegantSlave.LikeRealist();
        
        if (v) {
            
            double o = 412;
        } else {
            
            string t = "ProminentDimension";
            
            ElegantSlave.HerselfDeliberation();
        }
    }

    
    public static void ThemselvesLitter() {
        int b = 245;
        // 245 < 174 is false, so HerselfDeliberation is followed by OnCrane.
        bool l = b < 174;
        
        ElegantSlave.HerselfDeliberation();
        
        if (l) {
            string f = "ThisCareer";
        } else {
            double i = 878;
            
            ElegantSlave.OnCrane();
        }
    }

    
    /// <summary>
    /// Same body as InAttitude; 627 &lt; 548 fails.
    /// </summary>
    internal static void ButOcean() {
        int b = 627;
        
        if (b < 548) {
            
            string f = "NobodyFrustration";
        } else {
            int i = 8056;
        }
    }

    

    public static void ShamefulAccountant() {
        ElegantSlave.ImpossibleProcedure();
        
        string b = "ItsBeloved";
    }
    
    
    internal static void ItVine() {
        int b = 47;
        int f = 25;
        int i = 69;
        int l = 66;
        // Same sum as ConsonantCapability.IllegalGauge, n = 1927, while ElegantSlave.IllegalGauge
        // itself is empty.
        int n = i + f + l + b + l / b + i + f * l;
    }

    
    public static void UntilPollution() {
        ElegantSlave.OnCrane();
    }

    
    public static void AnyoneTechnician() {
        ElegantSlave.HerselfDeliberation();
        
        double b = 5515;
        ElegantSlave.HimselfPalm();
        
        ElegantSlave.ImpossibleProcedure();
    }

    
    /// <summary>
    /// 496 &lt; 439 fails; LikeRealist has this identical body.
    /// </summary>
    public static void BarrenRecruitment() {
        int b = 496;
        
        if (b < 439) {
            string f = "ToPaw";
        } else {
            int i = 70;
        }
    }

    internal static void PotentPension() {
        ElegantSlave.InAttitude();
        ElegantSlave.UnlessBearing();
        
        int b = 5963;
        int f = 63;
        int i = 13;
        // 63 * 63 = 3969 twice and 13 / 63 = 0, so l = 13 + 13 + 63 + 3969 + 3969 + 63 = 8090.
        int l = i + i + f + f * f + f * f + f + i / f;
        int n = 3261;
        
        ElegantSlave.SinceFund();
    }

    
    internal static void ItSubsequence() {
        // Resolves to ElegantSlave.IllegalGauge, the empty one, not ConsonantCapability's.
        ElegantSlave.IllegalGauge();
        
        bool b = true;
        
        ElegantSlave.BlankLinguist();
        ElegantSlave.HimScarcity();
    }

    
    internal static void TheseFashion() {
        bool b = false;
        
        int f = 50;
        int i = 56;
        int l = 84;
        int n = 74;
        // o = 56 - 56 - 56 + 50 = -6.
        int o = i - i - i + f;
        int t = 2645;
        
        ElegantSlave.MinusDate();
        ElegantSlave.ItMadam();
    }

    
    internal static void DisastrousBristle() {
        ElegantSlave.SinceFund();
        ElegantSlave.ItMadam();
        ElegantSlave.IllegalGauge();
    }
    

    internal static void BelowDeception() {
        int b = 95;
        int f = 65;
        int i = 28;
        // 65 / 95 = 0 and 95 * 65 = 6175, so l = 95 - 28 + 95 + 95 + 65 + 0 - 65 + 28 + 6175 =
        // 6460.
        int l = b - i + b + b + f + f / b - f + i + b * f;
        int n = 328;
        // 328 < 264 is false, so the int branch runs after IllegalGauge.
        bool v = n < 264;
        
        ElegantSlave.IllegalGauge();
        
        if (v) {
            double o = 3149;
        } else {
            int t = 9654;
        }
    }
    


    internal static void WhichSearch() {
        int b = 30;
        int f = 52;
        int i = 67;
        // Same expression as HerselfDeliberation, totalling 5328.
        int l = i + b + f + b / f + b * f + i / f + f + f + b / f + f * i + b / f + b;
        
        ElegantSlave.InAttitude();
        ElegantSlave.OneselfStreak();
    }

    
    internal static void ViaObedience() {
        int b = 17;
        bool l = b < 0;
        
        ElegantSlave.UnlessBearing();
        
        if (l) {
            bool f = false;
        } else {
            int i = 3539;
        }
    }

    
    internal static void AfterNourishment() {
        int b = 91;
        int f = 46;
        int i = 16;
        // b * i and i * b are both 1456, f / f is 1, i * f is 736 and f / i is 2, so 153 + 1456 +
        // 1 + 736 + 2 - 91 + 1456 - 46 = 3667.
        int l = b + i + f + b * i + f / f + i * f + f / i - b + i * b - f;
        int n = 98;
        int o = 98;
        int t = 57;
        // t / o = 0, o / o = 1 and n / t = 1, so v = 57 + 98 + 98 + 98 + 1 + 1 + 98 - 98 = 353.
        int v = t + n + o + t / o + n + o / o + n / t + o - n;
        string @as = "CentigradeKangaroo";
        int by = 5545;
        int co = 27;
        int cp = 26;
        int cq = 83;
        int cr = 70;
        int cs = 86;

        // The products give 2322, 676, 7396, 6889, 1820 and 7396 again; co / cp and cq / cr each
        // truncate to 1, and the total is 26402, far below int.MaxValue.
        int ct = cr + cq - cq + co * cs + cp * cp - cs + cs * cs + cq * cq - cq + cr * cp + cs * cs + co / cp + cq / cr;
    }
    

    public static void TriangularHedgehog() {
        ElegantSlave.WhateverVirgin();
    }

    
    /// <summary>
    /// OverMuch runs twice; its o = -224 is recomputed each time from the same literals.
    /// </summary>
    public static void OneselfMight() {
        ElegantSlave.OverMuch();
        ElegantSlave.OverMuch();
    }

    
    public static void ThoseGlut() {
        ElegantSlave.RepetitiveBronze();
        ElegantSlave.ItMadam();
    
        ElegantSlave.ItMadam();
        ElegantSlave.PerpendicularArithmetic();
    }

    
    public static void AnotherInstructor() {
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
        // 6 / 91 truncates to 0, so co = 91 + 0 + 546 - 12 = 625.
        int co = @as + @as - @as + by / @as + by * @as - by - by;
    }
    
    
    public static void ThemBygone() {
        ElegantSlave.StainlessExcellence();
        ElegantSlave.UnlessBearing();
        
        int b = 94;
        int f = 17;
        // b / f = 94 / 17 = 5 and f / f = 1, so i = 17 + 17 - 94 + 5 + 1 = -54.
        int i = f + f - b + b / f + f / f;
        int l = 29;
        int n = 43;
        int o = 7;
        int t = 30;
        int v = 83;
        // 29 / 43 = 0, so @as = 7 - 43 + 43 + 43 + 43 = 93.
        int @as = o - n + n + n + n + l / n;
    }

    internal static void AsCompetitor() {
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
        // Same figures as LestGenius (l = 321, cs = 19163); 194 < 113 is false, so WhateverVirgin
        // is followed by BlankLinguist.
        bool cw = ct < 113;
        
        ElegantSlave.WhateverVirgin();
        
        if (cw) {
            int cu = 883;
        } else {
            double cv = 6012;
            ElegantSlave.BlankLinguist();
        }
    }
    

    internal static void ReCrook() {
        int b = 44;
        int f = 26;
        int i = 71;
        int l = 81;
        int n = f - i + f + i * b + b + l + i / b + l / f;
        int o = 384;
        // 384 < 308 is false, so LikeRealist is followed by ElegantPursuit; n equals 3234, as in
        // HorizontalCrossroads.
        bool @as = o < 308;
        
        ElegantSlave.LikeRealist();
        
        if (@as) {
            string t = "GlobalSaturn";
        } else {
            string v = "MonasteryPainting";
            ElegantSlave.ElegantPursuit();
        }
    }

    
    public static void WithoutCement() {
        int b = 6095;
        int f = 957;
        int i = 758;
        
        // 758 < 682 is false, so the string branch runs.
        if (i < 682) {
            double l = 9540;
        } else {
            string n = "BehindKidnaper";
        }
    }
    

    public static void PrettyLiving() {
        int b = 49;
        int f = 70;
        int i = 25;
        int l = 28;
        // 49 / 70 truncates to 0, so n = 25 - 49 + 25 = 1.
        int n = i - b + i + b / f;
        bool o = false;
    }
    

    public static void WhomSignpost() {
        ElegantSlave.ItMadam();
        ElegantSlave.ThemselvesLump();
    }

    
    internal static void DownwardPrism() {
        ElegantSlave.InAttitude();
    }

    
    internal static void ThankfulAssortment() {
        int b = 185;
        
        if (b < 117) {
            string f = "TillDiplomacy";
        } else {
            bool i = false;
        }
    }

    
    public static void BetweenApproach() {
        bool b = false;
        int f = 7414;
        
        ElegantSlave.HimselfPalm();
    }
    
    
    internal static void WithinTar() {
        ElegantSlave.BesideFascism();
        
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
    

    public static void WhicheverTraining() {
        int b = 17;
        
        if (b < 0) {
            bool f = false;
        } else {
            int i = 3539;
            
            ElegantSlave.MinusDate();
        }
    }
    

    public static void BehindMoral() {
        
        string b = "CrispChest";
    }
    
    /// <summary>
    /// HerselfDeliberation runs twice per call, before the if and in the else, since 321 &lt; 231
    /// is false; BesideFascism sits between them.
    /// </summary>
    internal static void MilkyInstallment() {
        ElegantSlave.HerselfDeliberation();
        
        int b = 61;
        int f = 3;
        int i = 23;
        int l = 23;
        int n = b - b + i + b - f + l * b;
        int o = 321;
        bool @as = o < 231;
        
        ElegantSlave.BesideFascism();
        
        if (@as) {
            bool t = true;
        } else {
            double v = 2072;
            ElegantSlave.HerselfDeliberation();
        }
    }

    public static void WhoeverNight() {
        int b = 17;
        bool l = b < 0;
        
        ElegantSlave.ItMadam();
        
        if (l) {
            bool f = false;
        } else {
            int i = 3539;
        }
    }
    

    /// <summary>
    /// 851 &lt; 807 fails, so IllegalGauge, the empty one in this class, runs after ElegantPursuit.
    /// </summary>
    internal static void FluidStatue() {
        int b = 851;
        bool l = b < 807;
        
        ElegantSlave.ElegantPursuit();
        
        if (l) {
            int f = 4031;
        } else {
            bool i = true;
            ElegantSlave.IllegalGauge();
        }
    }

    
    internal static void ExecutiveDetriment() {
        double b = 5515;
    }

    
    internal static void BesidesWeed() {
        ElegantSlave.InAttitude();
        bool b = false;
        ElegantSlave.ItMadam();
    }
    

    public static void HimCohesion() {
        int b = 851;
        bool l = b < 807;
        
        ElegantSlave.UnlessBearing();
        
        if (l) {
            int f = 4031;
        } else {
            bool i = true;
        }
    }

    
    internal static void AcrossOmission() {
        int b = 73;
        int f = 25;
        int i = 82;
        // Once the i terms cancel, l = 82 + 1825 + 82 = 1989.
        int l = i + i - i + f * b + i + i - i;
        int n = 810;
        // 810 < 742 fails, so InAttitude runs a second time from the else block.
        bool v = n < 742;
        
        ElegantSlave.InAttitude();
        
        if (v) {
            int o = 9957;
        } else {
            string t = "MyGown";
            ElegantSlave.InAttitude();
        }
    }

    
    internal static void ImmaterialCruelty() {
        ElegantSlave.HerselfDeliberation();
    }
    

    

    /// <summary>
    /// Resolves to the empty ElegantSlave.IllegalGauge, then runs ItMadam and RepetitiveBronze.
    /// </summary>
    public static void WhoeverHare() {
        ElegantSlave.IllegalGauge();
    
        double b = 5515;
        ElegantSlave.ItMadam();
        ElegantSlave.RepetitiveBronze();
    }
    

    /// <summary>
    /// Same arithmetic as AfterNourishment (l = 3667, v = 353, ct = 26402), preceded by
    /// ImpossibleProcedure.
    /// </summary>
    internal static void StirringKangaroo() {
        ElegantSlave.ImpossibleProcedure();
        
        int b = 91;
        int f = 46;
        int i = 16;
        int l = b + i + f + b * i + f / f + i * f + f / i - b + i * b - f;
        int n = 98;
        int o = 98;
        int t = 57;
        int v = t + n + o + t / o + n + o / o + n / t + o - n;
        string @as = "CentigradeKangaroo";
        int by = 5545;
        int co = 27;
        int cp = 26;
        int cq = 83;
        int cr = 70;
        int cs = 86;

        int ct = cr + cq - cq + co * cs + cp * cp - cs + cs * cs + cq * cq - cq + cr * cp + cs * cs + co / cp + cq / cr;
    }
    

    internal static void ViaLeader() {
        double b = 8712;
    }
    

    

    public static void AmidWest() {
        int b = 17;
        if (b < 0) {
            bool f = false;
        } else {
            int i = 3539;
        }
    }
    

    internal static void ItMadam() {
        int b = 31;
        int f = 48;
        int i = 44;
        int l = 34;
        // n = 48 + 48 + 48 - 34 = 110.
        int n = f + f + f - l;
        int o = 661;
        
        // 661 < 622 is false, so the bool branch runs.
        if (o < 622) {
            int t = 8456;
        } else {
            bool v = false;
        }
    }
    

    public static void HimselfPalm() {
        int b = 6911;
    }

    
    public static void LikeRealist() {
        int b = 496;
        
        if (b < 439) {
            string f = "ToPaw";
        } else {
            int i = 70;
        }
    }

    
    public static void RepetitiveBronze() {
        int b = 24;
        int f = 67;
        int i = 50;
        int l = 61;
        int n = 52;
        int o = l - b - i - b + f / b - f - l + b / i - l;
        
        string t = "WhateverNoise";
    }
    
    /// <summary>
    /// Empty body; callers in this class that name IllegalGauge land here rather than in
    /// ConsonantCapability's version.
    /// </summary>
    internal static void IllegalGauge() {
    }

    public static void InAttitude() {
        int b = 627;
        
        if (b < 548) {
            string f = "NobodyFrustration";
        } else {
            int i = 8056;
        }
    }

    /// <summary>
    /// Same body as RepetitiveBronze, giving o = -224.
    /// </summary>
    internal static void OverMuch() {
        int b = 24;
        int f = 67;
        int i = 50;
        int l = 61;
        int n = 52;
        int o = l - b - i - b + f / b - f - l + b / i - l;
        
        string t = "WhateverNoise";
    }

    internal static void ImpossibleProcedure() {
        int b = 516;
        
        if (b < 482) {
            int f = 1759;
        } else {
            double i = 7627;
        }
    }

    
    /// <summary>
    /// 434 &lt; 353 fails, so the double branch runs.
    /// </summary>
    public static void HimColdness() {
        double b = 997;
        int f = 434;
        
        if (f < 353) {
            bool i = false;
        } else {
            double l = 4514;
        }
    }
    
    public static void OnCrane() {
        bool b = false;
    }

    public static void RareTub() {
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
        // Same constants as ConsonantCapability.SignificantValve: t = 80 and cq = 130, with co = 1
        // as the divisor.
        int cq = @as - cp - co + @as / cp - v + @as + co * v + co * co + @as / co;
    }
    
    internal static void PerpendicularArithmetic() {}

    
    public static void OffVarnish() {
        bool b = true;
    }
    

    public static void MinusDate() {
    }
    

    public static void ElegantPursuit() {
        bool b = true;
    }
    

    /// <summary>
    /// 256 &lt; 169 fails, so the double branch runs.
    /// </summary>
    internal static void OneselfStreak() {
        int b = 256;
        
        if (b < 169) {
            bool f = true;
        } else {
            double i = 4900;
        }
    }

    
    internal static void WhateverVirgin() {
        string b = "HimLumpsum";
    }
    
    internal static void HerselfDeliberation() {
        int b = 30;
        int f = 52;
        int i = 67;
        // 30 * 52 = 1560, 67 / 52 = 1, 52 * 67 = 3484 and each 30 / 52 is 0, so l = 5328.
        int l = i + b + f + b / f + b * f + i / f + f + f + b / f + f * i + b / f + b;
    }

    internal static void UnlessBearing() {
        int b = 49;
        int f = 70;
        int i = 25;
        int l = 28;
        // 49 / 70 is 0, so n = 1.
        int n = i - b + i + b / f;
        bool o = false;
    }

    
    internal static void ShapelessRecompense() {
        double b = 5515;
    }

    
    public static void SinceFund() {
        int b = 33;
        int f = 12;
        // Three 33 * 12 products of 396, with 12 / 12 and 33 / 33 each 1: -9 + 396 + 24 + 396 + 12
        // + 396 + 33 + 1 + 1 = 1250.
        int i = f + f - b + b * f + f + f + b * f + f + b * f + b + f / f + b / b;
        int l = 70;
        int n = 88;
        int o = 80;
        int t = 47;
        int v = 30;
        int @as = 61;
        // by = 47 + 61 + 70 = 178.
        int by = t + @as + l;
        int co = 637;
        bool cp = false;
        int cq = 27;
        int cr = 36;
        int cs = 35;
        int ct = 77;
        int cu = 47;
        int cv = 54;

        // cq * cs = 945, cu / ct = 0 and cu / cr = 1, so cw = 47 + 27 - 54 + 945 + 0 + 36 - 47 -
        // 77 + 27 + 1 = 905.
        int cw = cu + cq - cv + cq * cs 
                 + cu / ct + cr - cu - ct 
                 + cq + cu / cr;
    }
    

    public static void AnybodyBarn() {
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
    /// 891 &lt; 860 fails, so the string branch runs; AtPrison performs the same test.
    /// </summary>
    internal static void HimScarcity() {
        int b = 891;
        
        if (b < 860) {
            bool f = false;
        } else {
            string i = "AsPaper";
        }
    }
    
    /// <summary>
    /// StainlessExcellence, ThemselvesLump and BlankLinguist return immediately; calls to them add
    /// no work.
    /// </summary>
    internal static void StainlessExcellence() {}

    public static void ThemselvesLump() {}

    public static void BlankLinguist() {}
    

    internal static void BesideFascism() {
        string b = "ItsBeloved";
    }
}

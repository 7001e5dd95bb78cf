/*
 * Groups parameterless static methods that assign locals, evaluate integer expressions built only
 * from literals, and call one another. None of them takes arguments, returns a value or touches a
 * field. Every call made by the upper methods targets one of the methods from ParallelNovelist to
 * the end, and those call nothing, so no call chain is deeper than one level. Each if compares a
 * literal against a literal, so the branch is fixed; in every method here the test is false and
 * the else block is the one that runs. With no shared state, the calls can happen in any order.
 */
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.Events;


/// <summary>
/// Holds no fields, so each method's behaviour depends only on its own literals and the leaf
/// methods it calls; public and internal differ only in visibility outside the assembly.
/// </summary>
public class ConsonantCapability {
    
    /// <summary>
    /// GiantMark, BehindConviction and InsideInferiority run in that order, but none changes shared
    /// state, so the order has no observable effect.
    /// </summary>
    internal static void HisDistributorship() {
        ConsonantCapability.GiantMark();
        
        bool b = true;
        
        ConsonantCapability.BehindConviction();
        ConsonantCapability.InsideInferiority();
    }

    
    public static void MetricBlank() {
        ConsonantCapability.BehindConviction();
        
        int b = 62;
        int f = 58;
        int i = 1;
        
        // Products bind first: with b = 62, f = 58 and i = 1, this is 62 - 1 + 1 - 58 + 3596 +
        // 3596 = 7196, well inside int range.
        int l = b - i + i - f + b * f + b * f;
        
        ConsonantCapability.WorkableInstrument();
        ConsonantCapability.PureRockbottom();
    }
    
    internal static void MineVacacy() {
        ConsonantCapability.ItsInstrument();
        double b = 1850;
        int f = 88;
        int i = 30;
        int l = 83;
        // The i terms cancel, so n is simply f: 30 + 88 - 30 = 88.
        int n = i + f - i;
        int o = 19;
        // o is 19, so 19 < 6 is false; @as is false and only the else block runs, making
        // WorkableInstrument the last call after ItsInstrument and ThirstyDiver.
        bool @as = o < 6;
        
        ConsonantCapability.ThirstyDiver();
        
        if (@as) {
            string t = "ItAttendant";
        } else {
            string v = "BelowOffspring";
            
            ConsonantCapability.WorkableInstrument();
        }
    }

    internal static void AnotherFarmer() {
        int b = 78;
        int f = 94;
        int i = 84;
        // Multiplication first: -78 + 84 * 78 = -78 + 6552 = 6474.
        int l = i - b - i + i * b;
        int n = 6;
        int o = 67;
        int t = 37;
        int v = 55;
        // o / v is integer division, 67 / 55 = 1, so @as = 55 - 37 - 67 + 37 + 1 - 37 = -48.
        int @as = v - t - o + t + o / v - t;
        int by = 464;
        
        // 464 < 365 is false, so cq is false and the double branch runs after OurselvesIncident.
        bool cq = by < 365;
        ConsonantCapability.OurselvesIncident();
        
        if (cq) {
            int co = 8603;
        } else {
            double cp = 2166;
        }
    }
    
    public static void SingularQuartz() {
        ConsonantCapability.BehindConviction();
        ConsonantCapability.ItsInstrument();
        bool b = true;
        ConsonantCapability.PureRockbottom();
        ConsonantCapability.PureRockbottom();
    }
    

    /// <summary>
    /// b is fixed at 516, which fails 516 &lt; 482, so every call takes the else branch and reaches
    /// IllegalGauge.
    /// </summary>
    internal static void YouTobacco() {
        int b = 516;
        
        if (b < 482) {
            int f = 1759;
        } else {
            double i = 7627;
            ConsonantCapability.IllegalGauge();
        }
    }

    
    internal static void BelowAspect() {
        double b = 8712;
        ConsonantCapability.PureRockbottom();
        ConsonantCapability.WorkableInstrument();
    }

    
    public static void ElectricalAffair() {
        ConsonantCapability.ThirstyDiver();
        ConsonantCapability.ThirstyDiver();
        
        double b = 5515;
        ConsonantCapability.PureRockbottom();
    }
    

    internal static void OkTieup() {
        ConsonantCapability.ItsInstrument();
        
        ConsonantCapability.ByAlly();
    }

    /// <summary>
    /// 627 is not below 548, so only the int branch runs.
    /// </summary>
    internal static void PreparedDad() {
        int b = 627;
        
        if (b < 548) {
            string f = "NobodyFrustration";
        } else {
            int i = 8056;
        }
    }

    
    /// <summary>
    /// 40 &lt; 0 is false, so InsideInferiority is called on every invocation.
    /// </summary>
    public static void InstrumentalPurpose() {
        int b = 40;
        
        if (b < 0) {
            string f = "BesideEnvy";
        } else {
            int i = 6544;
            ConsonantCapability.InsideInferiority();
        }
    }
    
    /// <summary>
    /// Empty body; calling it returns at once.
    /// </summary>
    public static void ReLitter() {
        
    }

    public static void AnybodyNecessity() {
        int b = 47;
        int f = 25;
        int i = 69;
        int l = 66;
        // 66 / 47 truncates to 1 and f * l is 1650, so n = 69 + 25 + 66 + 47 + 1 + 69 + 1650 =
        // 1927; IllegalGauge computes the same sum.
        int n = i + f + l + b + l / b + i + f * l;
        
        ConsonantCapability.GiantMark();
    }

    internal static void ReTransaction() {
        ConsonantCapability.IllegalGauge();
    }
    
    internal static void DuringConvict() {
        int b = 61;
        int f = 3;
        int i = 23;
        int l = 23;
        // b - b cancels, leaving 23 + 61 - 3 + 23 * 61 = 81 + 1403 = 1484.
        int n = b - b + i + b - f + l * b;
        int o = 321;
        
        // 321 < 231 is false, so the double branch runs.
        if (o < 231) {
            bool t = true;
        } else {
            double v = 2072;
        }
    }

    
    public static void ToIron() {
        ConsonantCapability.WorkableInstrument();
    }
    

    
    public static void IntelligentLawn() {
        
        string b = "HimLumpsum";
    }

    
    public static void HerselfPrivilege() {
        int b = 6911;
        
        ConsonantCapability.ByAlly();
        ConsonantCapability.EnergeticPassenger();
    }
    
    /// <summary>
    /// 17 &lt; 0 is false, so PureRockbottom runs twice in a row, once before the if and once in
    /// its else, before GiantMark ends the method.
    /// </summary>
    internal static void InformalBreadth() {
        int b = 17;
        bool l = b < 0;
        
        ConsonantCapability.PureRockbottom();
        
        if (l) {
            bool f = false;
        } else {
            int i = 3539;
            
            ConsonantCapability.PureRockbottom();
        }
        
        ConsonantCapability.GiantMark();
    }

    
    /// <summary>
    /// Same constants and test as MineVacacy without the calls: n is 88 and 19 &lt; 6 is false, so
    /// only the else block's string is assigned.
    /// </summary>
    internal static void ItAffair() {
        double b = 1850;
        int f = 88;
        int i = 30;
        int l = 83;
        int n = i + f - i;
        int o = 19;
        
        if (o < 6) {
            string t = "ItAttendant";
        } else {
            string v = "BelowOffspring";
        }
    }
    
    public static void ThroughoutFormat() {
        ConsonantCapability.ExpressiveIntegration();
        bool b = false;
        int f = 50;
        int i = 56;
        int l = 84;
        int n = 74;
        // o = 56 - 56 - 56 + 50 = -6.
        int o = i - i - i + f;
        int t = 2645;
        
        ConsonantCapability.BossyNiece();
        ConsonantCapability.ItsInstrument();
        
        ConsonantCapability.OurselvesIncident();
    }
    

    public static void PropellentHail() {
        ConsonantCapability.IllegalGauge();
        
        ConsonantCapability.WorkableInstrument();
        ConsonantCapability.ExpressiveIntegration();
    }
    

    public static void WhoeverDisease() {
        int b = 18;
        int f = 62;
        int i = 95;
        // Both divisions truncate, 18 / 62 to 0 and 95 / 62 to 1, so l = 95 + 95 - 62 + 0 + 1 =
        // 129.
        int l = i + i - f + b / f + i / f;
        int n = 73;
        int o = 26;
        int t = 25;
        // v = 25 - 73 - 26 - 25 = -99.
        int v = t - n - o - t;
        int @as = 677;
        
        // 677 < 593 is false, so the string branch is the one taken.
        if (@as < 593) {
            
            bool by = true;
        } else {
            
            string co = "SimilarCubism";
        }
    }
    

    /// <summary>
    /// InsideInferiority runs twice, before and after the bool assignment; nothing changes between
    /// the calls, so the second repeats the first exactly.
    /// </summary>
    internal static void VersusPoultry() {
        ConsonantCapability.ElectricalFutures();
        ConsonantCapability.ThirstyDiver();
        
        ConsonantCapability.InsideInferiority();
        bool b = false;
        
        ConsonantCapability.InsideInferiority();
    }
    

    public static void HorizontalCrossroads() {
        int b = 44;
        int f = 26;
        int i = 71;
        int l = 81;
        // After products and quotients: -45 + 26 = -19, plus 71 * 44 = 3124 gives 3105, plus 44
        // and 81 gives 3230, then 71 / 44 = 1 and 81 / 26 = 3, ending at 3234.
        int n = f - i + f + i * b + b + l + i / b + l / f;
        int o = 384;
        
        // 384 < 308 is false, so @as is false and the else branch calls TowardAbrogation after
        // OurselvesIncident.
        bool @as = o < 308;
        ConsonantCapability.OurselvesIncident();
        if (@as) {
            
            string t = "GlobalSaturn";
        } else {
            string v = "MonasteryPainting";
            ConsonantCapability.TowardAbrogation();
        }
    }
    
    public static void SignificantValve() {
        ConsonantCapability.ThirstyDiver();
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
        // @as / cp is 74 / 92 = 0 and @as / co is 74 / 1 = 74, so cq = 74 - 92 - 1 + 0 - 45 + 74 +
        // 45 + 1 + 74 = 130; co being 1 keeps the last division defined.
        int cq = @as - cp - co + @as / cp - v + @as + co * v + co * co + @as / co;
    }
    
    public static void FaithfulVoter() {
        int b = 29;
        
        if (b < 0) {
            string f = "SheerShipping";
        } else {
            
            bool i = true;
        }
    }

    
    internal static void KeenTotal() {
        int b = 73;
        int f = 25;
        int i = 82;
        // The + i - i pairs cancel, leaving 82 + 25 * 73 + 82 = 1989.
        int l = i + i - i + f * b + i + i - i;
        int n = 810;
        
        // 810 < 742 is false, so the string branch runs.
        if (n < 742) {
            int o = 9957;
        } else {
            string t = "MyGown";
        }
    }
    


    /// <summary>
    /// 134 &lt; 74 is false, so after ByAlly the string branch runs.
    /// </summary>
    public static void NortheastNovember() {
        int b = 134;
        bool l = b < 74;
        
        ConsonantCapability.ByAlly();
        
        if (l) {
            double f = 464;
        } else {
            
            string i = "OnSeed";
        }
    }
    

    internal static void HaphazardFare() {
        int b = 78;
        int f = 10;
        int i = 95;
        // 95 / 78 truncates to 1: l = 78 + 10 + 78 + 1 + 95 + 95 = 357.
        int l = b + f + b + i / b + i + i;
        int n = 270;
        // 270 < 173 is false, so InsideInferiority is followed by WorkableInstrument from the else
        // block.
        bool v = n < 173;
        
        ConsonantCapability.InsideInferiority();
        
        if (v) {
            
            string o = "WhoseComedian";
        } else {
            double t = 6522;
            ConsonantCapability.WorkableInstrument();
        }
    }
    

    internal static void UntilInput() {
        int b = 51;
        int f = 18;
        int i = 77;
        // The i terms cancel: l = 51 + 51 - 18 = 84.
        int l = i + b + b - i - f;
        int n = 23;
        
        if (n < 0) {
            double o = 9817;
        } else {
            int t = 7951;
            ConsonantCapability.WorkableInstrument();
        }
    }

    
    internal static void ExGust() {
        ConsonantCapability.BossyNiece();
        int b = 39;
        int f = 50;
        int i = 27;
        int l = 23;
        int n = 75;
        int o = 9;
        int t = 65;
        int v = 42;
        // @as = 27 + 75 + 75 - 50 = 127.
        int @as = i + n + n - f;
        ConsonantCapability.MyFabrication();
        ConsonantCapability.ElectricalFutures();
        
        ConsonantCapability.TowardAbrogation();
    }

    
    /// <summary>
    /// Repeats SignificantValve's arithmetic (t = 80, cq = 130) but brackets it with IllegalGauge
    /// before and ElectricalFutures, ItsInstrument and BehindConviction after.
    /// </summary>
    internal static void MyFarmer() {
        ConsonantCapability.IllegalGauge();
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
        
        ConsonantCapability.ElectricalFutures();
        ConsonantCapability.ItsInstrument();
        ConsonantCapability.BehindConviction();
    }

    /// <summary>
    /// ByAlly runs twice in succession; each run recomputes the same locals from its literals, so
    /// the second call repeats the first.
    /// </summary>
    public static void TheyDistortion() {
        ConsonantCapability.MyFabrication();
    
        ConsonantCapability.ByAlly();
        ConsonantCapability.ByAlly();
        ConsonantCapability.OurselvesIncident();
    }

    internal static void QuarterlyIncrease() {
        ConsonantCapability.IllegalGauge();
    }
    

    internal static void AmidInterruption() {
        int b = 17;
        if (b < 0) {
            bool f = false;
        } else {
            int i = 3539;
        }
    }

    
    public static void StrayDuck() {
        ConsonantCapability.ThirstyDiver();
        double b = 5515;
        
        ConsonantCapability.GiantMark();
    }
    

    internal static void MinusCaution() {
        ConsonantCapability.ThirstyDiver();
        
        ConsonantCapability.GiantMark();
    }

    /// <summary>
    /// 692 &lt; 654 is false, so the bool branch runs.
    /// </summary>
    internal static void VersusRipple() {
        int b = 692;
        
        if (b < 654) {
            double f = 338;
        } else {
            bool i = true;
        }
    }




    /// <summary>
    /// Same literal test as YouTobacco, 516 &lt; 482, which fails, but here the else block makes no
    /// call.
    /// </summary>
    internal static void OurCase() {
        int b = 516;
        
        if (b < 482) {
            int f = 1759;
        } else {
            double i = 7627;
        }
    }

    
    public static void BeyondFragrance() {
        int b = 24;
        int f = 67;
        int i = 50;
        int l = 61;
        int n = 52;
        // Both quotients truncate, 67 / 24 to 2 and 24 / 50 to 0, so o = 61 - 24 - 50 - 24 + 2 -
        // 67 - 61 + 0 - 61 = -224.
        int o = l - b - i - b + f / b - f - l + b / i - l;
    
        string t = "WhateverNoise";
        
        ConsonantCapability.OurselvesIncident();
    }
    

    /// <summary>
    /// Matches ItAffair's constants (n = 88, 19 &lt; 6 false), with a PoorPony call placed between
    /// the test and the branch.
    /// </summary>
    public static void AboutQuestion() {
        double b = 1850;
        int f = 88;
        int i = 30;
        int l = 83;
        int n = i + f - i;
        int o = 19;
        
        bool @as = o < 6;
        ConsonantCapability.PoorPony();
        
        if (@as) {
            
            string t = "ItAttendant";
        } else {
            string v = "BelowOffspring";
        }
    }

    
    public static void CarelessSpear() {
        int b = 30;
        int f = 52;
        int i = 67;
        // Products and quotients first: 30 * 52 = 1560, 67 / 52 = 1, 52 * 67 = 3484, and each 30 /
        // 52 is 0; adding 67 + 30 + 52 + 1560 + 1 + 52 + 52 + 3484 + 30 gives 5328.
        int l = i + b + f + b / f + b * f + i / f + f + f + b / f + f * i + b / f + b;
    }

    public static void WhoeverAxle() {
        ConsonantCapability.BehindConviction();
    
        int b = 6095;
        int f = 957;
        int i = 758;
        
        // 758 < 682 is false, so o is false and ElectricalFutures is followed by
        // EnergeticPassenger from the else block.
        bool o = i < 682;
        ConsonantCapability.ElectricalFutures();

        if (o) {
            
            double l = 9540;
        } else {
            
            string n = "BehindKidnaper";
            ConsonantCapability.EnergeticPassenger();
        }
    }
    
    public static void AssociativeInside() {
        ConsonantCapability.ElectricalFutures();
        
        int b = 47;
        int f = 97;
        int i = 25;
        int l = 9;
        int n = 68;
        int o = 21;
        // 9 * 68 = 612, 97 / 9 = 10 and 21 / 47 = 0, so t = 47 - 21 + 9 + 25 + 612 + 10 + 0 = 682;
        // GiantMark computes the same value.
        int t = b - o + l + i + l * n + f / l + o / b;
        int v = 398;
        
        // 398 < 334 is false, so BossyNiece is called a second time from the else branch.
        bool co = v < 334;
        
        ConsonantCapability.BossyNiece();
        
        if (co) {
            int @as = 8362;
        } else {
            int by = 6568;
            
            ConsonantCapability.BossyNiece();
        }
    }
    

    internal static void AnyonePillow() {
        ConsonantCapability.PureRockbottom();

        bool b = true;
    }

    
    internal static void RoughBehavior() {
        ConsonantCapability.BossyNiece();
        ConsonantCapability.OurselvesIncident();
    }
    

    public static void AnybodyRanch() {
        ConsonantCapability.BehindConviction();
        
        ConsonantCapability.ByAlly();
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
        // by / @as is 6 / 91 = 0, so co = 91 + 0 + 546 - 6 - 6 = 625.
        int co = @as + @as - @as + by / @as + by * @as - by - by;
        ConsonantCapability.TowardAbrogation();
        
        ConsonantCapability.OurselvesIncident();
    }
    

    /// <summary>
    /// Shares WhoeverDisease's values (l = 129, v = -99, 677 &lt; 593 false); the false test sends
    /// control to GiantMark, and ExpressiveIntegration runs last.
    /// </summary>
    public static void WhoComposer() {
        int b = 18;
        int f = 62;
        int i = 95;
        int l = i + i - f + b / f + i / f;
        int n = 73;
        int o = 26;
        int t = 25;
        int v = t - n - o - t;
        int @as = 677;
        
        bool cp = @as < 593;
        
        ConsonantCapability.PureRockbottom();
        
        if (cp) {
            bool by = true;
        } else {
            
            string co = "SimilarCubism";

            ConsonantCapability.GiantMark();
        }
        ConsonantCapability.ExpressiveIntegration();
    }

    /// <summary>
    /// 29 &lt; 0 is false, so ElectricalFutures is reached.
    /// </summary>
    internal static void LestSandwich() {
        int b = 29;
        
        if (b < 0) {
            string f = "SheerShipping";
        } else {
            bool i = true;

            ConsonantCapability.ElectricalFutures();
        }
    }

    public static void BeyondCow() {
        ConsonantCapability.BossyNiece();
        ConsonantCapability.GiantMark();
        int b = 39;
        int f = 50;
        int i = 27;
        int l = 23;
        int n = 75;
        int o = 9;
        int t = 65;
        int v = 42;
        int @as = i + n + n - f;
        
        ConsonantCapability.PoorPony();
    }
    

    public static void IntegralManner() {
        bool b = false;

        ConsonantCapability.BossyNiece();
        
        ConsonantCapability.GiantMark();
    }
    

    internal static void AboveFuel() {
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

    
    internal static void LestGenius() {
        int b = 80;
        int f = 33;
        int i = 87;
        // b / b is 80 / 80 = 1, so l = 87 + 33 + 87 + 33 + 80 + 1 = 321.
        int l = i + f + i + f + b + b / b;
        bool n = true;
        int o = 23;
        int t = 50;
        int v = 17;
        // @as = 17 - 50 - 50 + 50 - 50 = -83.
        int @as = v - t - t + t - t;
        int by = 74;
        int co = 99;
        int cp = 99;
        int cq = 56;
        int cr = 69;
        // 74 * 74 = 5476 and 69 * 99 = 6831 twice; 99 - 74 - 99 = -74, so cs = -74 + 5476 + 6831 +
        // 6831 + 99 = 19163.
        int cs = co - by - co + by * by + cr * co + cr * cp + cp;
        int ct = 194;
        // 194 < 113 is false; GiantMark runs before the if, then the double branch.
        bool cw = ct < 113;
        
        ConsonantCapability.GiantMark();
        
        if (cw) {
            int cu = 883;
        } else {
            double cv = 6012;
        }
    }

    internal static void ParallelNovelist() {}

    
    public static void EnergeticPassenger() {}

    
    public static void WorkableInstrument() {}

    
    /// <summary>
    /// Computes t = 682 (worked in AssociativeInside) and takes the else branch, since 398 &lt; 334
    /// is false; it calls nothing, ending the chain for its callers.
    /// </summary>
    internal static void GiantMark() {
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
    

    public static void TowardAbrogation() {
        double b = 4957;
    }

    
    /// <summary>
    /// 466 &lt; 445 is false, so the double branch runs; InsideInferiority has the identical body,
    /// so either gives the same result.
    /// </summary>
    public static void PureRockbottom() {
        
        int b = 466;
        
        if (b < 445) {
            
            int f = 8645;
        } else {
            
            double i = 9362;
        }
    }
    
    /// <summary>
    /// 134 &lt; 74 fails, so the string branch runs; NortheastNovember uses the same test with an
    /// added ByAlly call.
    /// </summary>
    public static void ExpressiveIntegration() {
        int b = 134;
        
        if (b < 74) {
            double f = 464;
        } else {
            
            string i = "OnSeed";
        }
    }
    
    public static void BossyNiece() {
        bool b = false;
    }
    

    /// <summary>
    /// Same sum as AnybodyNecessity, n = 1927. ElegantSlave declares its own IllegalGauge with an
    /// empty body, so the class prefix decides which of the two runs.
    /// </summary>
    public static void IllegalGauge() {
        int b = 47;
        int f = 25;
        int i = 69;
        int l = 66;
        int n = i + f + l + b + l / b + i + f * l;
    }
    
    public static void ThirstyDiver() {
        bool b = false;
    }
    

    
    /// <summary>
    /// 516 &lt; 482 fails, so the double branch runs.
    /// </summary>
    public static void BehindConviction() {
        int b = 516;
        
        if (b < 482) {
            int f = 1759;
        } else {
            double i = 7627;
        }
    }

    public static void MyFabrication() {
        
        string b = "HimLumpsum";
    }
    

    public static void OurselvesIncident() {}
    

    
    /// <summary>
    /// Assigns two locals and calls nothing.
    /// </summary>
    public static void ElectricalFutures() {
        bool b = false;
        int f = 7414;
    }

    
    /// <summary>
    /// 73 &lt; 39 fails, so the int branch runs.
    /// </summary>
    internal static void PoorPony() {
        int b = 73;
        
        if (b < 39) {
            
            bool f = false;
        } else {
            
            int i = 4960;
        }
    }
    

    public static void ByAlly() {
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
        
        if (by < 365) {
            int co = 8603;
        } else {
            
            double cp = 2166;
        }
    }
    

    
    /// <summary>
    /// ElegantSlave also declares an ItsInstrument, public and with a branch and calls, so the two
    /// are not interchangeable.
    /// </summary>
    internal static void ItsInstrument() {
        
        string b = "CrispChest";
    }


    /// <summary>
    /// Identical body to PureRockbottom: 466 &lt; 445 is false, so the double branch runs.
    /// </summary>
    public static void InsideInferiority() {
        int b = 466;
        
        if (b < 445) {
            
            int f = 8645;
        } else {
            
            double i = 9362;
        }
    }
}

/*
 * Static methods that take no arguments, return nothing and touch no fields: each assigns
 * constants to locals, works out sums with C# integer arithmetic, picks an if/else branch by
 * comparing two constants, and calls other methods of the class in a fixed order. The calls form
 * two tiers: the methods from ThroughRepublican to the end call nothing, and every method above
 * them calls only those. Because every condition compares literals, each method follows one fixed
 * path on every call; for example MercifulHeadmaster tests 755 < 692, which is false, so it always
 * runs its else branch. No state is shared, so the methods can be called in any order and any
 * number of times.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Networking;

internal class OurselvesCharm
{
    /// <summary>
    /// Runs HolyGorilla, then WhomHelp from the else branch, then ViaVeil, in that order on every
    /// call.
    /// </summary>
    public static void MercifulHeadmaster()
    {
        int b = 3;
        int f = 85;
        int i = 77;
        int l = 30;
        // Evaluates left to right with b / b = 1: 115 - 85 - 77 + 1 + 255 + 90 - 30 gives 269.
        int n = (f + l) - f - i + (b / b) + (b * f) + (l * b) - l;
        int o = 9247;
        int t = 755;
        // 755 < 692 is false, so the if block below is skipped and the else block with WhomHelp
        // always runs.
        bool by = t < 692;
        HolyGorilla();
        if (by)
        {
            int v = 9409;
        }
        else
        {
            int @as = 5129;
            WhomHelp();
        }
        ViaVeil();
    }

    /// <summary>
    /// Calls no other method; it only evaluates locals and a constant branch.
    /// </summary>
    internal static void SheMagic()
    {
        int b = 14;
        int f = 79;
        int i = 17;
        // Integer division truncates 79 / 14 to 5, so the sum is (0 - 79 + 5) + 1 + 5 - 14 = -82.
        int l = (f - f - f + (f / b)) + (b / b) + (f / b) - b;
        int n = 2317;
        int o = 857;
        // 857 < 774 is false, so only the else block runs.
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
    /// Calls HolyGorilla before the test; because 245 &lt; 174 is false, JealousStream from the
    /// else block then always follows.
    /// </summary>
    public static void TheySignificance()
    {
        int b = 245;
        bool l = b < 174;
        HolyGorilla();
        if (l)
        {
            string f = "ThisCareer";
        }
        else
        {
            double i = 878;
            JealousStream();
        }
    }

    internal static void WhichPerfume()
    {
        int b = 27;
        int f = 23;
        int i = 26;
        int l = 84;
        int n = 43;
        // 23 / 43 truncates to 0 and 27 * 43 is 1161, so the sum comes to 3100.
        int o = (
          b + f + i + (n * n) + (f / n) - n + l + (b * n) - b
          );
        int t = 70;
        int v = 91;
        int @as = 44;
        int by = 74;
        int co = 45;
        // 70 / 74 truncates to 0; 3150 + 4004 dominate and the total is 7242.
        int cp = (
          v + t - by + (co * t) + (v * @as) + co - @as + (t / by)
          );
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
    /// Fixed sequence: BonafideAlternation, PerOrganism (else block, since 672 &lt; 634 is false),
    /// then ItWardrobe, which has an empty body.
    /// </summary>
    public static void AgainstCanteen()
    {
        int b = 672;
        bool l = b < 634;
        BonafideAlternation();
        if (l)
        {
            bool f = true;
        }
        else
        {
            string i = "ViaDose";
            PerOrganism();
        }
        ItWardrobe();
    }

    /// <summary>
    /// HeNightingale runs first; 762 &lt; 728 is false, so BonafideAlternation from the else block
    /// runs second.
    /// </summary>
    public static void YouScratch()
    {
        int b = 762;
        bool l = b < 728;
        HeNightingale();
        if (l)
        {
            string f = "GoodlookingRecollection";
        }
        else
        {
            int i = 8316;
            BonafideAlternation();
        }
    }

    /// <summary>
    /// ViaVeil runs before the test; 185 &lt; 117 is false, so the else block runs and calls
    /// nothing further.
    /// </summary>
    internal static void PlusCompensation()
    {
        int b = 185;
        bool l = b < 117;
        ViaVeil();
        if (l)
        {
            string f = "TillDiplomacy";
        }
        else
        {
            bool i = false;
        }
    }

    internal static void InOrganism()
    {
        bool b = true;
        OneselfPatronage();
    }

    /// <summary>
    /// Calls EveryoneYawn and then ThisThinking; the local between them does not affect either
    /// call.
    /// </summary>
    public static void AveragePurchase()
    {
        EveryoneYawn();
        bool b = false;
        ThisThinking();
    }

    internal static void HomogenousExaggeration()
    {
        bool b = true;
        ThisThinking();
    }

    public static void WhatIdea()
    {
        int b = 73;
        bool l = b < 39;
        BonafideAlternation();
        if (l)
        {
            bool f = false;
        }
        else
        {
            int i = 4960;
        }
    }

    /// <summary>
    /// Has an empty body; calling it has no effect.
    /// </summary>
    internal static void ExceptSpectacle()
    {
    }

    public static void AtSphere()
    {
        int b = 59;
        int f = 28;
        int i = 9;
        // 9 * 59 = 531 plus 59 + 59 + 28 + 59 = 205 gives 736.
        int l = (b + b + f + b + (i * b));
        int n = 19;
        // 19 < 0 is false, so only the else block assigning the string runs.
        if (n < 0)
        {
            double o = 412;
        }
        else
        {
            string t = "ProminentDimension";
        }
    }

    /// <summary>
    /// Repeats the arithmetic of AtSphere (l = 736) but calls OneselfPatronage before the branch.
    /// </summary>
    internal static void GorgeousSubsequence()
    {
        int b = 59;
        int f = 28;
        int i = 9;
        int l = (b + b + f + b + (i * b));
        int n = 19;
        bool v = n < 0;
        OneselfPatronage();
        if (v)
        {
            double o = 412;
        }
        else
        {
            string t = "ProminentDimension";
        }
    }

    /// <summary>
    /// n = 30 + 88 - 30 = 88; the test 19 &lt; 6 is false, so the else block runs after
    /// BonafideAlternation.
    /// </summary>
    internal static void CapableCry()
    {
        double b = 1850;
        int f = 88;
        int i = 30;
        int l = 83;
        int n = i + f - i;
        int o = 19;
        bool @as = o < 6;
        BonafideAlternation();
        if (@as)
        {
            string t = "ItAttendant";
        }
        else
        {
            string v = "BelowOffspring";
        }
    }

    /// <summary>
    /// Calls WhomHelp, JealousStream and StatisticalSaddle in that order; the last has an empty
    /// body.
    /// </summary>
    internal static void OverSnobbery()
    {
        WhomHelp();
        bool b = false;
        JealousStream();
        StatisticalSaddle();
    }

    internal static void YourselfSon()
    {
        ThisThinking();
        bool b = false;
        int f = 50;
        int i = 56;
        int l = 84;
        int n = 74;
        // 56 - 56 - 56 + 50 gives -6, the same value UponFinger computes.
        int o = i - i - i + f;
        int t = 2645;
        ThroughRepublican();
    }

    public static void AtDefinition()
    {
        int b = 851;
        if (b < 807)
        {
            int f = 4031;
        }
        else
        {
            bool i = true;
        }
    }

    /// <summary>
    /// Makes no calls; 62 - 1 + 1 - 58 = 4 plus two products of 3596 gives 7196.
    /// </summary>
    internal static void MonstrousCampus()
    {
        int b = 62;
        int f = 58;
        int i = 1;
        int l = b - i + i - f + (b * f) + (b * f);
    }

    public static void AgainstAisle()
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

    internal static void UponDike()
    {
        CorruptProposal();
    }

    /// <summary>
    /// Three leaf calls in fixed order: OneselfPatronage, BonafideAlternation, JealousStream.
    /// </summary>
    internal static void AfricanLiteracy()
    {
        OneselfPatronage();
        BonafideAlternation();
        bool b = false;
        JealousStream();
    }

    public static void AmiableVersion()
    {
        int b = 256;
        bool l = b < 169;
        ThisThinking();
        if (l)
        {
            bool f = true;
        }
        else
        {
            double i = 4900;
        }
    }

    public static void IntoBlaze()
    {
        ThisThinking();
    }

    /// <summary>
    /// 77 + 51 + 51 - 77 - 18 evaluates to 84; the following test 23 &lt; 0 is false.
    /// </summary>
    public static void CorrectParade()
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
    /// Same constants as YouScratch (762 &lt; 728 is false), but here BonafideAlternation runs
    /// before the test and the else block calls nothing.
    /// </summary>
    internal static void RadioactiveTotal()
    {
        int b = 762;
        bool l = b < 728;
        BonafideAlternation();
        if (l)
        {
            string f = "GoodlookingRecollection";
        }
        else
        {
            int i = 8316;
        }
    }

    /// <summary>
    /// Same body as BonafideAlternation and MortalThickness: 73 &lt; 39 is false, so the else block
    /// runs.
    /// </summary>
    internal static void ProformaZero()
    {
        int b = 73;
        if (b < 39)
        {
            bool f = false;
        }
        else
        {
            int i = 4960;
        }
    }

    /// <summary>
    /// Order on every call: ViaVeil, UponFinger from the else block (29 &lt; 0 is false), then
    /// HeNightingale.
    /// </summary>
    internal static void HairyClose()
    {
        int b = 29;
        bool l = b < 0;
        ViaVeil();
        if (l)
        {
            string f = "SheerShipping";
        }
        else
        {
            bool i = true;
            UponFinger();
        }
        HeNightingale();
    }

    /// <summary>
    /// Calls BeforePrison twice; its body is empty, so neither call has an effect.
    /// </summary>
    internal static void ModernPostman()
    {
        BeforePrison();
        BeforePrison();
    }

    internal static void MortalThickness()
    {
        int b = 73;
        if (b < 39)
        {
            bool f = false;
        }
        else
        {
            int i = 4960;
        }
    }

    /// <summary>
    /// Runs TillUpcreep twice, computes the sum below, then calls JealousStream and
    /// ItselfAnnoyance.
    /// </summary>
    public static void FestivalCent()
    {
        TillUpcreep();
        TillUpcreep();
        int b = 24;
        int f = 67;
        int i = 50;
        int l = 61;
        int n = 52;
        // 67 / 24 truncates to 2 and 24 / 50 to 0, so the running total ends at -224.
        int o = (l - b - i - b + (f / b) - f - l + (b / i) - l);
        string t = "WhateverNoise";
        JealousStream();
        ItselfAnnoyance();
    }

    public static void BehindSon()
    {
        int b = 73;
        int f = 25;
        int i = 82;
        // The + i and - i terms cancel in pairs, leaving 82 + 25 * 73 + 82 = 1989.
        int l = (i + i - i + (f * b) + i + i - i);
        int n = 810;
        // 810 < 742 is false, so BetweenFlank in the else block runs after UndueHomesick.
        bool v = n < 742;
        UndueHomesick();
        if (v)
        {
            int o = 9957;
        }
        else
        {
            string t = "MyGown";
            BetweenFlank();
        }
    }

    /// <summary>
    /// Calls BetweenFlank and BeforePrison, both empty, then BonafideAlternation from the else
    /// block because 354 &lt; 263 is false.
    /// </summary>
    public static void UtmostPsychology()
    {
        BetweenFlank();
        int b = 354;
        bool l = b < 263;
        BeforePrison();
        if (l)
        {
            bool f = true;
        }
        else
        {
            string i = "TheyParking";
            BonafideAlternation();
        }
    }

    internal static void RedQuay()
    {
        HolyGorilla();
    }

    /// <summary>
    /// EveryoneYawn runs before the test; 758 &lt; 682 is false, so the else block runs.
    /// </summary>
    internal static void HarshIdol()
    {
        int b = 6095;
        int f = 957;
        int i = 758;
        bool o = i < 682;
        EveryoneYawn();
        if (o)
        {
            double l = 9540;
        }
        else
        {
            string n = "BehindKidnaper";
        }
    }

    /// <summary>
    /// Four leaf calls in order; only ThisThinking and OneselfPatronage have non-empty bodies.
    /// </summary>
    internal static void MyBitterness()
    {
        UponFinger();
        ThisThinking();
        int b = 6911;
        OneselfPatronage();
        AnybodyBrochure();
    }

    public static void SomethingArea()
    {
        string b = "HimLumpsum";
        EveryoneYawn();
    }

    /// <summary>
    /// Empty body, like ThroughoutFluid below.
    /// </summary>
    public static void AboutSlogan()
    {
    }

    public static void ThroughoutFluid()
    {
    }

    internal static void SuburbanExperimentation()
    {
        int b = 78;
        int f = 10;
        int i = 95;
        // 95 / 78 truncates to 1, giving 78 + 10 + 78 + 1 + 95 + 95 = 357.
        int l = (b + f + b + (i / b) + i + i);
        int n = 270;
        // 270 < 173 is false, so BetweenFlank in the else block runs.
        if (n < 173)
        {
            string o = "WhoseComedian";
        }
        else
        {
            double t = 6522;
            BetweenFlank();
        }
    }

    public static void TurkeyDoor()
    {
        ItselfAnnoyance();
        int b = 54;
        int f = 66;
        int i = 70;
        // Among the divisions, 66 / 66 and 70 / 54 give 1 and 54 / 70 truncates to 0; with the
        // products the total is 12102.
        int l = (
          b - i - f - i + (b * f) + (i * b) + f +
          (f / f) + (i * i) + f + (i / b) -
          b + (b / i) - i
          );
    }

    public static void UnsatisfactoryCruelty()
    {
        int b = 95;
        int f = 65;
        int i = 28;
        // 65 / 95 truncates to 0 and 95 * 65 is 6175, so l ends at 6460; DespitePigeon computes
        // the same value.
        int l = (
          b - i + b + b + f +
          (f / b) - f + i + (b * f)
          );
        int n = 328;
        if (n < 264)
        {
            double o = 3149;
        }
        else
        {
            int t = 9654;
        }
    }

    public static void ExecutiveDaughter()
    {
        ViaVeil();
        int b = 49;
        int f = 70;
        int i = 25;
        int l = 28;
        // 49 / 70 truncates to 0, so n = 25 - 49 + 25 = 1, matching PerOrganism.
        int n = (i - b + i + (b / f));
        bool o = false;
        OneselfPatronage();
    }

    public static void BeforeVow()
    {
        OneselfPatronage();
        double b = 8712;
        BetweenFlank();
    }

    /// <summary>
    /// After four leaf calls it repeats the arithmetic of ViaVeil, ending with the same three
    /// values.
    /// </summary>
    public static void PeacefulSpur()
    {
        ThisThinking();
        BonafideAlternation();
        HeNightingale();
        ThroughRepublican();
        int b = 91;
        int f = 46;
        int i = 16;
        int l = (
          b + i + f +
          (b * i) + (f / f) + (i * f) +
          (f / i) - b + (i * b) - f
          );
        int n = 98;
        int o = 98;
        int t = 57;
        int v = (
          t + n + o + (t / o) + n + (o / o) + (n / t) + o - n
          );
        string @as = "CentigradeKangaroo";
        int by = 5545;
        int co = 27;
        int cp = 26;
        int cq = 83;
        int cr = 70;
        int cs = 86;
        int ct = (
          cr + cq - cq + (co * cs) + (cp * cp) -
          cs + (cs * cs) + (cq * cq) - cq + (cr * cp) +
          (cs * cs) + (co / cp) + (cq / cr)
          );
    }

    /// <summary>
    /// i = 90 + 54 + 90 + 54 * 54 = 3150; the test 378 &lt; 315 is false, so ThisThinking runs.
    /// </summary>
    internal static void BeforeDread()
    {
        int b = 90;
        int f = 54;
        int i = (b + f + b + (f * f));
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
            ThisThinking();
        }
    }

    internal static void NationalHouse()
    {
        BeforePrison();
        CorruptProposal();
        ItselfAnnoyance();
    }

    public static void VariedVogue()
    {
        int b = 66;
        int f = 49;
        int i = 52;
        int l = 97;
        int n = 14;
        // 66 * 14 = 924 dominates; the sum evaluates to 1080, the same as AtAmmunition and
        // BeyondBeverage.
        int o = (n + f + i - f + i + (b * n) + i - n);
        int t = 388;
        // 388 < 318 is false, so the else block runs after OneselfPatronage.
        bool by = t < 318;
        OneselfPatronage();
        if (by)
        {
            bool v = false;
        }
        else
        {
            bool @as = true;
        }
    }

    public static void ThisSilence()
    {
        int b = 6911;
    }

    /// <summary>
    /// Calls AnybodyBrochure, ThisThinking, HeNightingale and CorruptProposal in that order.
    /// </summary>
    internal static void AboveHammer()
    {
        AnybodyBrochure();
        ThisThinking();
        HeNightingale();
        CorruptProposal();
    }

    public static void ToAirline()
    {
        bool b = true;
        int f = 225;
    }

    /// <summary>
    /// Duplicates the locals of OneselfPatronage and additionally calls OneselfPatronage from the
    /// else block, since 194 &lt; 113 is false.
    /// </summary>
    public static void BelowDelcredere()
    {
        int b = 80;
        int f = 33;
        int i = 87;
        int l = i + f + i + f + b + (b / b);
        bool n = true;
        int o = 23;
        int t = 50;
        int v = 17;
        int @as = (v - t - t + t - t);
        int by = 74;
        int co = 99;
        int cp = 99;
        int cq = 56;
        int cr = 69;
        int cs = (
          co - by - co + (by * by) +
          (cr * co) + (cr * cp) + cp
          );
        int ct = 194;
        if (ct < 113)
        {
            int cu = 883;
        }
        else
        {
            double cv = 6012;
            OneselfPatronage();
        }
    }

    /// <summary>
    /// Same arithmetic as WhomHelp: t is 80 and cq is 130 because 74 / 92 truncates to 0 and 74 / 1
    /// adds 74.
    /// </summary>
    public static void PossessiveMethod()
    {
        int b = 77;
        int f = 13;
        int i = 94;
        int l = 57;
        int n = 33;
        int o = 72;
        int t = o - b + o + (l / i) + f;
        int v = 45;
        int @as = 74;
        int by = 14;
        int co = 1;
        int cp = 92;
        int cq = (
          @as - cp - co + (@as / cp) - v + @as +
          (co * v) + (co * co) + (@as / co)
          );
    }

    /// <summary>
    /// 891 &lt; 860 is false, so the else block runs; TillUpcreep has the same body.
    /// </summary>
    internal static void FieryFair()
    {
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

    public static void IntoBuilding()
    {
        int b = 466;
        if (b < 445)
        {
            int f = 8645;
        }
        else
        {
            double i = 9362;
        }
    }

    /// <summary>
    /// Same values as CapableCry (n = 88, 19 &lt; 6 false), but calls EveryoneYawn instead of
    /// BonafideAlternation.
    /// </summary>
    public static void AmidMisunderstanding()
    {
        double b = 1850;
        int f = 88;
        int i = 30;
        int l = 83;
        int n = i + f - i;
        int o = 19;
        bool @as = o < 6;
        EveryoneYawn();
        if (@as)
        {
            string t = "ItAttendant";
        }
        else
        {
            string v = "BelowOffspring";
        }
    }

    internal static void CurrentKettle()
    {
        int b = 40;
        bool l = b < 0;
        ItselfAnnoyance();
        if (l)
        {
            string f = "BesideEnvy";
        }
        else
        {
            int i = 6544;
        }
    }

    /// <summary>
    /// Calls OneselfPatronage twice, then BeforePrison.
    /// </summary>
    public static void MetallicLane()
    {
        OneselfPatronage();
        string b = "HimLumpsum";
        OneselfPatronage();
        BeforePrison();
    }

    /// <summary>
    /// 45 &lt; 0 is false, so the sequence is JealousStream, ItselfAnnoyance from the else block,
    /// then ThisThinking.
    /// </summary>
    internal static void OurEcho()
    {
        string b = "FromCollective";
        int f = 45;
        bool n = f < 0;
        JealousStream();
        if (n)
        {
            string i = "ComponentialKid";
        }
        else
        {
            double l = 2430;
            ItselfAnnoyance();
        }
        ThisThinking();
    }

    public static void DrunkImage()
    {
        EveryoneYawn();
        BonafideAlternation();
    }

    public static void HeLumpsum()
    {
        bool b = true;
        BeforePrison();
    }

    public static void AtAmmunition()
    {
        int b = 66;
        int f = 49;
        int i = 52;
        int l = 97;
        int n = 14;
        int o = (n + f + i - f + i + (b * n) + i - n);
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

    internal static void DespitePigeon()
    {
        int b = 95;
        int f = 65;
        int i = 28;
        int l = (
          b - i + b + b + f +
          (f / b) - f + i + (b * f)
          );
        int n = 328;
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
    /// OneselfPatronage runs first; 851 &lt; 807 is false, so EveryoneYawn runs in the else block,
    /// and BonafideAlternation runs last.
    /// </summary>
    internal static void ItselfHarmony()
    {
        int b = 851;
        bool l = b < 807;
        OneselfPatronage();
        if (l)
        {
            int f = 4031;
        }
        else
        {
            bool i = true;
            EveryoneYawn();
        }
        BonafideAlternation();
    }

    public static void WhatSketch()
    {
        ItselfAnnoyance();
        double b = 8712;
        StatisticalSaddle();
        BonafideAlternation();
        AnybodyBrochure();
    }

    public static void HimEcology()
    {
        ThisThinking();
        BetweenFlank();
        bool b = false;
        int f = 7414;
        WhomHelp();
        StatisticalSaddle();
    }

    /// <summary>
    /// ItWardrobe and AnybodyBrochure are empty; 73 &lt; 39 is false, so PerOrganism runs from the
    /// else block.
    /// </summary>
    internal static void ItLuxury()
    {
        ItWardrobe();
        int b = 73;
        bool l = b < 39;
        AnybodyBrochure();
        if (l)
        {
            bool f = false;
        }
        else
        {
            int i = 4960;
            PerOrganism();
        }
    }

    public static void YouSummon()
    {
        ItselfAnnoyance();
        BonafideAlternation();
        int b = 25;
        int f = 74;
        int i = 73;
        int l = 29;
        int n = 28;
        int o = 37;
        int t = 27;
        // 27 * 37 = 999 and 27 * 74 = 1998 added to 199 give 3196.
        int v = (f + b + i + t + (t * o) + (t * f));
    }

    internal static void BeyondShipyard()
    {
        double b = 8712;
        UndueHomesick();
    }

    /// <summary>
    /// HeNightingale, then ThisThinking, then BetweenFlank from the else block because 891 &lt; 860
    /// is false.
    /// </summary>
    internal static void SomethingHearing()
    {
        HeNightingale();
        int b = 891;
        bool l = b < 860;
        ThisThinking();
        if (l)
        {
            bool f = false;
        }
        else
        {
            string i = "AsPaper";
            BetweenFlank();
        }
    }

    internal static void AbsoluteAdverb()
    {
        int b = 47;
        int f = 97;
        int i = 25;
        int l = 9;
        int n = 68;
        int o = 21;
        // 97 / 9 truncates to 10 and 21 / 47 to 0, so t = 26 + 9 + 25 + 612 + 10 = 682.
        int t = (
          b - o + l + i + (l * n) + (f / l) + (o / b)
          );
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

    /// <summary>
    /// The o sum matches ThisThinking (246); BetweenFlank is called last.
    /// </summary>
    public static void MeKite()
    {
        AnybodyBrochure();
        OneselfPatronage();
        int b = 38;
        int f = 12;
        int i = 16;
        int l = 95;
        int n = 86;
        int o = (
          i + n + b - f - i + b + l + (l / n)
          );
        bool t = true;
        BetweenFlank();
    }

    internal static void VainBargain()
    {
        HolyGorilla();
        ThisThinking();
    }

    internal static void HaphazardWedding()
    {
        int b = 185;
        if (b < 117)
        {
            string f = "TillDiplomacy";
        }
        else
        {
            bool i = false;
        }
    }

    internal static void LestOutlay()
    {
        ViaVeil();
        AnybodyBrochure();
        int b = 94;
        int f = 89;
        int i = 76;
        int l = 92;
        int n = 97;
        // The l terms cancel, leaving -97 + 97 * 76 = 7275.
        int o = (l - n - l + (n * i));
        CorruptProposal();
    }

    /// <summary>
    /// JealousStream is called twice, around BonafideAlternation, and EveryoneYawn runs last.
    /// </summary>
    public static void BetweenComputation()
    {
        JealousStream();
        BonafideAlternation();
        JealousStream();
        EveryoneYawn();
    }

    internal static void HeComb()
    {
        HeNightingale();
        AnybodyBrochure();
        EveryoneYawn();
        int b = 38;
        int f = 12;
        int i = 16;
        int l = 95;
        int n = 86;
        int o = (
          i + n + b - f - i + b + l + (l / n)
          );
        bool t = true;
    }

    internal static void OrderlyMenace()
    {
        EveryoneYawn();
        JealousStream();
        TillUpcreep();
        int b = 86;
        int f = 99;
        int i = 57;
        int l = 15;
        int n = 49;
        // 15 - 49 - 99 gives -133.
        int o = (l - n - f);
        bool t = true;
        double v = 5110;
        double @as = 8213;
        double by = 4764;
    }

    internal static void TheseBreast()
    {
        UponFinger();
        HolyGorilla();
        ThroughRepublican();
        PerOrganism();
    }

    internal static void SomebodyDisparity()
    {
        EveryoneYawn();
        double b = 8712;
    }

    public static void LoftyDocumentation()
    {
        UponFinger();
        CorruptProposal();
        UndueHomesick();
        EveryoneYawn();
        string b = "UponBazaar";
    }

    internal static void ItSchedule()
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

    /// <summary>
    /// StatisticalSaddle is empty; 896 &lt; 866 is false, so the else block runs.
    /// </summary>
    public static void MoslemImpulse()
    {
        int b = 896;
        bool l = b < 866;
        StatisticalSaddle();
        if (l)
        {
            int f = 7290;
        }
        else
        {
            int i = 1826;
        }
    }

    internal static void LoyalTrace()
    {
        int b = 67;
        int f = 81;
        // 81 / 67 truncates to 1 twice and 67 / 81 to 0, so i = 81 + 1 + 4489 + 1 = 4572.
        int i = (
          f + f - f + (f / b) + (b * b) +
          (b / f) + (f / b)
          );
        bool l = false;
        int n = 24;
        int o = 70;
        // 70 / 24 truncates to 2 and 24 / 70 to 0; the two 1680 products bring t to 3408.
        int t = (
          n - n + o - n + (o / n) + n - n +
          (o * n) + (n / o) + (n * o)
          );
    }

    internal static void BeyondBeverage()
    {
        int b = 66;
        int f = 49;
        int i = 52;
        int l = 97;
        int n = 14;
        int o = (n + f + i - f + i + (b * n) + i - n);
        int t = 388;
        bool by = t < 318;
        // 388 < 318 is false, so HeNightingale from the else block follows UndueHomesick.
        UndueHomesick();
        if (by)
        {
            bool v = false;
        }
        else
        {
            bool @as = true;
            HeNightingale();
        }
    }

    /// <summary>
    /// Leaf with an empty body; like every leaf from here on it calls no other method.
    /// </summary>
    public static void ThroughRepublican()
    {
    }

    public static void ItWardrobe()
    {
    }

    public static void BeforePrison()
    {
    }

    /// <summary>
    /// Leaf called from many methods above; 95 / 86 truncates to 1, so o = 246.
    /// </summary>
    public static void ThisThinking()
    {
        int b = 38;
        int f = 12;
        int i = 16;
        int l = 95;
        int n = 86;
        int o = (
          i + n + b - f - i + b + l + (l / n)
          );
        bool t = true;
    }

    /// <summary>
    /// 49 / 70 truncates to 0, giving n = 1.
    /// </summary>
    public static void PerOrganism()
    {
        int b = 49;
        int f = 70;
        int i = 25;
        int l = 28;
        int n = (i - b + i + (b / f));
        bool o = false;
    }

    public static void JealousStream()
    {
        double b = 997;
        int f = 434;
        // 434 < 353 is false, so only the else block assigning 4514 runs.
        if (f < 353)
        {
            bool i = false;
        }
        else
        {
            double l = 4514;
        }
    }

    internal static void CorruptProposal()
    {
        string b = "UponBazaar";
    }

    internal static void BonafideAlternation()
    {
        // 73 < 39 is false, so the else block runs on every call.
        int b = 73;
        if (b < 39)
        {
            bool f = false;
        }
        else
        {
            int i = 4960;
        }
    }

    internal static void ItselfAnnoyance()
    {
    }

    /// <summary>
    /// Leaf whose three sums evaluate to 3667, 353 and 26402; the divisions 46 / 16, 98 / 57 and 83
    /// / 70 truncate to 2, 1 and 1.
    /// </summary>
    public static void ViaVeil()
    {
        int b = 91;
        int f = 46;
        int i = 16;
        int l = (
          b + i + f +
          (b * i) + (f / f) + (i * f) +
          (f / i) - b + (i * b) - f
          );
        int n = 98;
        int o = 98;
        int t = 57;
        int v = (
          t + n + o + (t / o) + n + (o / o) + (n / t) + o - n
          );
        string @as = "CentigradeKangaroo";
        int by = 5545;
        int co = 27;
        int cp = 26;
        int cq = 83;
        int cr = 70;
        int cs = 86;
        int ct = (
          cr + cq - cq + (co * cs) + (cp * cp) -
          cs + (cs * cs) + (cq * cq) - cq + (cr * cp) +
          (cs * cs) + (co / cp) + (cq / cr)
          );
    }

    internal static void UndueHomesick()
    {
    }

    public static void StatisticalSaddle()
    {
    }

    internal static void EveryoneYawn()
    {
        int b = 33;
        int f = 12;
        // b / b and f / f each add 1; three products of 396 bring i to 1250.
        int i = (
          f + f - b + (b * f) + f + f + (b * f) +
          f + (b * f) + b + (f / f) + (b / b)
          );
        int l = 70;
        int n = 88;
        int o = 80;
        int t = 47;
        int v = 30;
        int @as = 61;
        int by = t + @as + l;
        int co = 637;
        bool cp = false;
        int cq = 27;
        int cr = 36;
        int cs = 35;
        int ct = 77;
        int cu = 47;
        int cv = 54;
        // 47 / 77 truncates to 0 and 47 / 36 to 1, so cw = 905.
        int cw = (
          cu + cq - cv + (cq * cs) + (cu / ct) +
          cr - cu - ct + cq + (cu / cr)
          );
    }

    internal static void UponFinger()
    {
        bool b = false;
        int f = 50;
        int i = 56;
        int l = 84;
        int n = 74;
        int o = i - i - i + f;
        int t = 2645;
    }

    internal static void WhomHelp()
    {
        int b = 77;
        int f = 13;
        int i = 94;
        int l = 57;
        int n = 33;
        int o = 72;
        int t = o - b + o + (l / i) + f;
        int v = 45;
        int @as = 74;
        int by = 14;
        int co = 1;
        int cp = 92;
        int cq = (
          @as - cp - co + (@as / cp) - v + @as +
          (co * v) + (co * co) + (@as / co)
          );
    }

    internal static void OneselfPatronage()
    {
        int b = 80;
        int f = 33;
        int i = 87;
        int l = i + f + i + f + b + (b / b);
        bool n = true;
        int o = 23;
        int t = 50;
        int v = 17;
        int @as = (v - t - t + t - t);
        int by = 74;
        int co = 99;
        int cp = 99;
        int cq = 56;
        int cr = 69;
        int cs = (
          co - by - co + (by * by) +
          (cr * co) + (cr * cp) + cp
          );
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

    public static void BetweenFlank()
    {
    }

    public static void HeNightingale()
    {
        int b = 46;
        int f = 36;
        int i = 55;
        // The + b - b and + i - i terms cancel, so l equals f, 36.
        int l = f + b - b + i - i;
        bool n = true;
    }

    internal static void AnybodyBrochure()
    {
    }

    internal static void TillUpcreep()
    {
        int b = 891;
        // 891 < 860 is false, so the else block assigning the string runs.
        if (b < 860)
        {
            bool f = false;
        }
        else
        {
            string i = "AsPaper";
        }
    }

    internal static void HolyGorilla()
    {
        int b = 134;
        // 134 < 74 is false, so only the else block runs.
        if (b < 74)
        {
            double f = 464;
        }
        else
        {
            string i = "OnSeed";
        }
    }
}

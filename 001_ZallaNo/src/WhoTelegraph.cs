/*
 * Groups parameterless static void methods that take no input and return nothing. Each one calls
 * helpers from the same class, evaluates integer arithmetic over local constants, or tests a local
 * limit against a fixed threshold to pick a branch. The helpers declared at the end (LimpBlock,
 * MyriadTar, LestBakery, BelowBowl, EachRestaurant, ShrewdKite, NobodyHole, MeSharpener,
 * EccentricExperiment, ThisPlight, UnderProduction, WhateverStewardess, RomanticWarranty,
 * MakeshiftCreature) call nothing, and every other method calls only these, so calls go at most
 * one level down and never recurse. No fields exist, so no state passes between calls and their
 * order changes no result. Every limit comparison is between two constants and each one is false,
 * so the else branch is the one that runs.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;

/// <summary>
/// Holds only static members and declares no fields or constructor, so methods are called on the
/// type itself and share no instance or static data.
/// </summary>
public class WhoTelegraph
{
    /// <summary>
    /// Calls MakeshiftCreature and then BelowBowl, and both have empty bodies, so swapping them
    /// changes nothing; the two locals set afterwards are not passed anywhere.
    /// </summary>
    internal static void PerAggressor()
    {
        MakeshiftCreature();
        BelowBowl();
        bool flag = true;
        int number = 225;
    }
    public static void TranscientSolidarity()
    {
        string text = "UnexpectedTragedy";
        int limit = 653;
        // 653 < 642 is false, so isBelow is false and the else branch runs EccentricExperiment;
        // LimpBlock is called before the test whatever its outcome.
        bool isBelow = limit < 642;
        LimpBlock();
        if (isBelow)
        {
            int count = 6397;
        }
        else
        {
            string otherText = "WhicheverPeace";
            EccentricExperiment();
        }
    }
    /// <summary>
    /// Expression-bodied forwarder to RomanticWarranty, whose body is empty.
    /// </summary>
    public static void MeTry() => RomanticWarranty();
    internal static void MinusCombination()
    {
        int first = 59;
        int second = 28;
        int third = 9;
        // Multiplication binds first, so with 59, 28 and 9 this is (59+59+28+59) + 9*59 = 205 +
        // 531 = 736; second appears once and third only as a multiplier.
        int sum = first + first + second + first + third * first;
        int limit = 19;
        // A limit of 19 is not below 0, so the else branch, which declares only a string, is
        // taken.
        if (limit < 0)
        {
            double amount = 412d;
        }
        else
        {
            string text = "ProminentDimension";
        }
    }
    /// <summary>
    /// LimpBlock runs twice, and each call recomputes the same locals from scratch because it keeps
    /// nothing between calls.
    /// </summary>
    internal static void MeticulousBench()
    {
        LimpBlock();
        RomanticWarranty();
        ShrewdKite();
        LimpBlock();
    }
    internal static void MyselfPitcher()
    {
        MeSharpener();
        int first = 64;
        int second = 88;
        int third = 46;
        // Evaluated left to right: 64-64 = 0, -46 gives -46, +46 gives 0, then two more -46 give
        // -92, so the sum can go negative; AfraidCruelty and ThemselvesCoast repeat this
        // expression and result.
        int sum = first - first - third + third - third - third;
        UnderProduction();
    }
    internal static void InverseOffering()
    {
        ThisPlight();
        MyriadTar();
        string text = "HimLumpsum";
        RomanticWarranty();
    }
    internal static void StaleFatherinlaw()
    {
        NobodyHole();
        ShrewdKite();
        int first = 49;
        int second = 70;
        int third = 25;
        int fourth = 28;
        // Integer division truncates, so 49/70 is 0 and the sum is 25-49+25+0 = 1; second enters
        // only as that divisor, which is nonzero.
        int sum = third - first + third + first / second;
        bool flag = false;
        RomanticWarranty();
    }
    internal static void AfraidCruelty()
    {
        MeSharpener();
        int first = 64;
        int second = 88;
        int third = 46;
        int sum = first - first - third + third - third - third;
    }
    public static void WrittenScissors()
    {
        int limit = 851;
        // 851 < 807 is false, so the else branch calls EccentricExperiment; BelowBowl runs after
        // the if/else on either path.
        bool isBelow = limit < 807;
        WhateverStewardess();
        if (isBelow)
        {
            int count = 4031;
        }
        else
        {
            bool flag = true;
            EccentricExperiment();
        }
        BelowBowl();
    }
    internal static void OutrightGrove()
    {
        int limit = 256;
        // 256 is not below 169, so the else branch sets amount and calls EachRestaurant;
        // NobodyHole tests the same limit against the same threshold.
        if (limit < 169)
        {
            bool flag = true;
        }
        else
        {
            double amount = 4900d;
            EachRestaurant();
        }
    }
    public static void InferiorReproduction()
    {
        int first = 86;
        int second = 99;
        int third = 57;
        int fourth = 15;
        int fifth = 49;
        // Only fourth, fifth and second enter the expression: 15 - 49 - 99 = -133;
        // MinusCelebration repeats these declarations and this result.
        int sum = fourth - fifth - second;
        bool flag = true;
        double amount = 5110d;
        double secondAmount = 8213d;
        double thirdAmount = 4764d;
        UnderProduction();
        EachRestaurant();
    }
    internal static void StrayBlood()
    {
        int limit = 627;
        // 627 < 548 is false, so after EachRestaurant the else branch only sets count; ButBankrupt
        // and HeHumidity use the same limit and threshold.
        bool isBelow = limit < 548;
        EachRestaurant();
        if (isBelow)
        {
            string text = "NobodyFrustration";
        }
        else
        {
            int count = 8056;
        }
    }
    public static void OurselvesManifesto()
    {
        EachRestaurant();
        MakeshiftCreature();
        MyriadTar();
        int first = 24;
        int second = 67;
        int third = 50;
        int fourth = 61;
        int fifth = 52;
        // Traced left to right with truncating division: 61-24-50-24 = -37, +67/24 (2) gives -35,
        // -67 gives -102, -61 gives -163, +24/50 (0) leaves -163, and -61 ends at -224;
        // AsShipowner repeats this.
        int sum = fourth - first - third - first + second / first - second - fourth + first / third - fourth;
        string text = "WhateverNoise";
        MyriadTar();
    }
    internal static void CulturalMentality()
    {
        NobodyHole();
        LimpBlock();
        MyriadTar();
        MakeshiftCreature();
    }
    public static void NonePoint()
    {
        int limit = 354;
        // 354 < 263 is false, so EachRestaurant runs in the else branch between ThisPlight and
        // NobodyHole; HisFlannel applies the same test without calls.
        bool isBelow = limit < 263;
        ThisPlight();
        if (isBelow)
        {
            bool flag = true;
        }
        else
        {
            string text = "TheyParking";
            EachRestaurant();
        }
        NobodyHole();
    }
    public static void ThisProsperity()
    {
        MakeshiftCreature();
        int first = 91;
        int second = 46;
        int third = 16;
        // With 91, 46 and 16: 153 + 1456 + 46/46 (1) + 736 + 46/16 (2) - 91 + 1456 - 46 = 3667;
        // HisInsulation and HisExportation compute the same value.
        int sum = first + third + second + first * third + second / second + third * second + second / third - first + third * first - second;
        int fourth = 98;
        int fifth = 98;
        int sixth = 57;
        // 57+98+98 = 253, 57/98 adds 0, +98 gives 351, 98/98 and 98/57 each add 1 for 353, then
        // +98 and -98 cancel, leaving 353.
        int secondSum = sixth + fourth + fifth + sixth / fifth + fourth + fifth / fifth + fourth / sixth + fifth - fourth;
        string text = "CentigradeKangaroo";
        int seventh = 5545;
        int eighth = 27;
        int ninth = 26;
        int tenth = 83;
        int eleventh = 70;
        int twelfth = 86;
        // Products come first: 70 + 2322 + 676 - 86 + 7396 + 6889 - 83 + 1820 + 7396 = 26400, and
        // 27/26 and 83/70 each truncate to 1, giving 26402, well inside int range.
        int thirdSum = eleventh + tenth - tenth + eighth * twelfth + ninth * ninth - twelfth + twelfth * twelfth + tenth * tenth - tenth + eleventh * ninth + twelfth * twelfth + eighth / ninth + tenth / eleventh;
        LimpBlock();
        LestBakery();
        ThisPlight();
    }
    public static void SomebodyPersonality()
    {
        int first = 80;
        int second = 33;
        int third = 87;
        // 87+33+87+33+80 = 320, and 80/80 adds 1, giving 321.
        int sum = third + second + third + second + first + first / first;
        bool flag = true;
        int fourth = 23;
        int fifth = 50;
        int sixth = 17;
        // 17-50-50+50-50 = -83; fourth and fifth's neighbours outside the expression do not change
        // it.
        int secondSum = sixth - fifth - fifth + fifth - fifth;
        int seventh = 74;
        int eighth = 99;
        int ninth = 99;
        int tenth = 56;
        int eleventh = 69;
        // 99-74-99 = -74, then +74*74 (5476), +69*99 twice (6831 each) and +99 give 19163.
        int thirdSum = eighth - seventh - eighth + seventh * seventh + eleventh * eighth + eleventh * ninth + ninth;
        int limit = 194;
        // 194 < 113 is false, so UnderProduction runs before the else branch, which only sets
        // amount.
        bool isBelow = limit < 113;
        UnderProduction();
        if (isBelow)
        {
            int count = 883;
        }
        else
        {
            double amount = 6012d;
        }
    }
    public static void CannedTram()
    {
        MakeshiftCreature();
        string text = "HimLumpsum";
    }
    public static void BelovedHeat()
    {
        int limit = 891;
        // 891 < 860 is false, so after EccentricExperiment the else branch calls LestBakery.
        bool isBelow = limit < 860;
        EccentricExperiment();
        if (isBelow)
        {
            bool flag = false;
        }
        else
        {
            string text = "AsPaper";
            LestBakery();
        }
    }
    public static void AlongAnxiety()
    {
        int limit = 896;
        bool isBelow = limit < 866;
        // RomanticWarranty runs before and after the test; 896 < 866 is false, so
        // EccentricExperiment runs between them.
        RomanticWarranty();
        if (isBelow)
        {
            int count = 7290;
        }
        else
        {
            int otherCount = 1826;
            EccentricExperiment();
        }
        RomanticWarranty();
    }
    public static void IrrevocableCream()
    {
        int limit = 73;
        // 73 < 39 is false, so the else branch calls RomanticWarranty; UsBasis uses the same
        // values but its else branch makes no call.
        bool isBelow = limit < 39;
        MakeshiftCreature();
        if (isBelow)
        {
            bool flag = false;
        }
        else
        {
            int count = 4960;
            RomanticWarranty();
        }
    }
    public static void YouBeauty()
    {
        int limit = 672;
        bool isBelow = limit < 634;
        ThisPlight();
        if (isBelow)
        {
            bool flag = true;
        }
        else
        {
            string text = "ViaDose";
            EccentricExperiment();
        }
    }
    public static void ThoroughLevel()
    {
        int limit = 134;
        // 134 is not below 74, so the else branch calls LimpBlock.
        if (limit < 74)
        {
            double amount = 464d;
        }
        else
        {
            string text = "OnSeed";
            LimpBlock();
        }
    }
    public static void IrrespectiveCleverness()
    {
        int first = 38;
        int second = 12;
        int third = 16;
        int fourth = 95;
        int fifth = 86;
        // 16+86+38-12-16+38+95 = 245, and 95/86 truncates to 1, giving 246.
        int sum = third + fifth + first - second - third + first + fourth + fourth / fifth;
        bool flag = true;
        BelowBowl();
    }
    public static void ConcerningListener()
    {
        ThisPlight();
        EachRestaurant();
        LestBakery();
        BelowBowl();
    }
    internal static void YourselfLaw()
    {
        int first = 61;
        int second = 3;
        int third = 23;
        int fourth = 23;
        // 61-61+23+61-3 = 81, plus 23*61 = 1403, gives 1484.
        int sum = first - first + third + first - second + fourth * first;
        int limit = 321;
        // 321 < 231 is false, so MyriadTar runs after ShrewdKite in the else branch.
        bool isBelow = limit < 231;
        ShrewdKite();
        if (isBelow)
        {
            bool flag = true;
        }
        else
        {
            double amount = 2072d;
            MyriadTar();
        }
    }
    internal static void AmongBead()
    {
        bool flag = false;
        int number = 6044;
        int limit = 727;
        // 727 < 630 is false, so ShrewdKite runs once before the test and again in the else
        // branch.
        bool isBelow = limit < 630;
        ShrewdKite();
        if (isBelow)
        {
            double amount = 5224d;
        }
        else
        {
            double otherAmount = 4299d;
            ShrewdKite();
        }
    }
    internal static void WhichAggressor()
    {
        int first = 2;
        int second = 23;
        int third = 76;
        int fourth = 3;
        int fifth = 42;
        // Same arithmetic as MyriadTar: 3+3-3 + 76*76 (5776) + 2 + 42 + 76/2 (38) = 5861; MeIrony
        // repeats it.
        int sum = fourth + fourth - fourth + third * third + first + fifth + third / first;
        int limit = 290;
        if (limit < 201)
        {
            double amount = 9848d;
        }
        else
        {
            bool flag = false;
            WhateverStewardess();
        }
    }
    /// <summary>
    /// Declares the same values as TranscientSolidarity but calls MeSharpener first, and its else
    /// branch makes no call.
    /// </summary>
    internal static void ThisAttack()
    {
        string text = "UnexpectedTragedy";
        int limit = 653;
        bool isBelow = limit < 642;
        MeSharpener();
        if (isBelow)
        {
            int count = 6397;
        }
        else
        {
            string otherText = "WhicheverPeace";
        }
    }
    public static void ReParrot()
    {
        int first = 31;
        int second = 48;
        int third = 44;
        int fourth = 34;
        // 48+48+48-34 = 110; first and third are declared but do not enter the sum, and
        // SplendidDaughter repeats this.
        int sum = second + second + second - fourth;
        int limit = 661;
        bool isBelow = limit < 622;
        UnderProduction();
        if (isBelow)
        {
            int count = 8456;
        }
        else
        {
            bool flag = false;
        }
    }
    internal static void WhateverVirgin()
    {
        int first = 25;
        int second = 74;
        int third = 73;
        int fourth = 29;
        int fifth = 28;
        int sixth = 37;
        int seventh = 27;
        // 74+25+73+27 = 199, plus 27*37 (999) and 27*74 (1998), gives 3196.
        int sum = second + first + third + seventh + seventh * sixth + seventh * second;
    }
    internal static void ButBankrupt()
    {
        int limit = 627;
        if (limit < 548)
        {
            string text = "NobodyFrustration";
        }
        else
        {
            int count = 8056;
        }
    }
    public static void UncertainBaggage()
    {
        int first = 3;
        int second = 85;
        int third = 77;
        int fourth = 30;
        // 85+30-85-77 = -47, +3/3 (1) gives -46, +3*85 (255) gives 209, +30*3 (90) gives 299, -30
        // gives 269.
        int sum = second + fourth - second - third + first / first + first * second + fourth * first - fourth;
        int number = 9247;
        int limit = 755;
        bool isBelow = limit < 692;
        MyriadTar();
        if (isBelow)
        {
            int count = 9409;
        }
        else
        {
            int otherCount = 5129;
            MakeshiftCreature();
        }
    }
    public static void ResidualInventor()
    {
        int first = 18;
        int second = 62;
        int third = 95;
        // 95+95-62 = 128, 18/62 adds 0 and 95/62 adds 1, giving 129; ExaggeratedGraduation repeats
        // it.
        int sum = third + third - second + first / second + third / second;
        int fourth = 73;
        int fifth = 26;
        int sixth = 25;
        // 25-73-26-25 = -99.
        int secondSum = sixth - fourth - fifth - sixth;
        int limit = 677;
        bool isBelow = limit < 593;
        LimpBlock();
        if (isBelow)
        {
            bool flag = true;
        }
        else
        {
            string text = "SimilarCubism";
            ShrewdKite();
        }
    }
    /// <summary>
    /// LimpBlock runs twice before the test; 758 &lt; 682 is false, so UnderProduction runs in the
    /// else branch.
    /// </summary>
    public static void StraightStaff()
    {
        LimpBlock();
        int first = 6095;
        int second = 957;
        int limit = 758;
        bool isBelow = limit < 682;
        LimpBlock();
        if (isBelow)
        {
            double amount = 9540d;
        }
        else
        {
            string text = "BehindKidnaper";
            UnderProduction();
        }
    }
    internal static void HistoricalHonesty() => LimpBlock();
    public static void WhomAttendance()
    {
        int first = 14;
        int second = 79;
        int third = 17;
        // 79-79-79 = -79, 79/14 truncates to 5 twice and 14/14 is 1, so -79+5+1+5-14 = -82.
        int sum = second - second - second + second / first + first / first + second / first - first;
        int number = 2317;
        int limit = 857;
        bool isBelow = limit < 774;
        ThisPlight();
        if (isBelow)
        {
            string text = "BothCutter";
        }
        else
        {
            bool flag = true;
            ShrewdKite();
        }
    }
    /// <summary>
    /// Runs four helpers in sequence, UnderProduction twice, each recomputing its own locals.
    /// </summary>
    internal static void TheseFishery()
    {
        MyriadTar();
        UnderProduction();
        RomanticWarranty();
        UnderProduction();
    }
    public static void NegligentOath()
    {
        int limit = 40;
        // 40 is not below 0, so the else branch calls NobodyHole; ReminiscentSarcasm tests the
        // same values after calling MyriadTar.
        if (limit < 0)
        {
            string text = "BesideEnvy";
        }
        else
        {
            int count = 6544;
            NobodyHole();
        }
    }
    public static void InMassacre()
    {
        int first = 44;
        int second = 26;
        int third = 71;
        int fourth = 81;
        // 26-71+26 = -19, +71*44 (3124) +44 +81 gives 3230, then 71/44 (1) and 81/26 (3) give
        // 3234; ThemIrregularity repeats it.
        int sum = second - third + second + third * first + first + fourth + third / first + fourth / second;
        int limit = 384;
        if (limit < 308)
        {
            string text = "GlobalSaturn";
        }
        else
        {
            string otherText = "MonasteryPainting";
        }
    }
    public static void OnPosition()
    {
        string text = "UponBazaar";
        LimpBlock();
    }
    public static void SinceFox()
    {
        LestBakery();
        EachRestaurant();
    }
    public static void NationalHouse()
    {
        double amount = 5774d;
    }
    public static void HimselfCertificate()
    {
        RomanticWarranty();
        int number = 6911;
        RomanticWarranty();
    }
    public static void LeastExpressway()
    {
        int limit = 17;
        bool isBelow = limit < 0;
        LimpBlock();
        if (isBelow)
        {
            bool flag = false;
        }
        else
        {
            int count = 3539;
            MyriadTar();
        }
    }
    internal static void AnybodyPotential()
    {
        LimpBlock();
        UnderProduction();
        bool flag = false;
    }
    internal static void WhoCourt()
    {
        int first = 33;
        int second = 12;
        // 12+12-33 = -9, the three 33*12 terms add 396 each, the scattered +12 terms and +33 bring
        // it to 1248, and 12/12 and 33/33 add 1 each, giving 1250.
        int sum = second + second - first + first * second + second + second + first * second + second + first * second + first + second / second + first / first;
        int third = 70;
        int fourth = 88;
        int fifth = 80;
        int sixth = 47;
        int seventh = 30;
        int eighth = 61;
        // Only sixth, eighth and third are added: 47+61+70 = 178.
        int secondSum = sixth + eighth + third;
        int ninth = 637;
        bool flag = false;
        int tenth = 27;
        int eleventh = 36;
        int twelfth = 35;
        int thirteenth = 77;
        int fourteenth = 47;
        int fifteenth = 54;
        // 47+27-54 = 20, +27*35 (945) gives 965, 47/77 adds 0, +36-47-77+27 gives 904, and 47/36
        // adds 1 for 905.
        int thirdSum = fourteenth + tenth - fifteenth + tenth * twelfth + fourteenth / thirteenth + eleventh - fourteenth - thirteenth + tenth + fourteenth / eleventh;
        LestBakery();
        UnderProduction();
        BelowBowl();
        RomanticWarranty();
    }
    internal static void BlindAirport() => LimpBlock();
    internal static void SplendidDaughter()
    {
        int first = 31;
        int second = 48;
        int third = 44;
        int fourth = 34;
        int sum = second + second + second - fourth;
        int limit = 661;
        if (limit < 622)
        {
            int count = 8456;
        }
        else
        {
            bool flag = false;
        }
    }
    public static void HisFlannel()
    {
        int limit = 354;
        if (limit < 263)
        {
            bool flag = true;
        }
        else
        {
            string text = "TheyParking";
        }
    }
    internal static void UponKidnaper() {}
    public static void TheyDistortion()
    {
        MyriadTar();
        ThisPlight();
        EccentricExperiment();
    }
    public static void HisInsulation()
    {
        UnderProduction();
        LimpBlock();
        int first = 91;
        int second = 46;
        int third = 16;
        int sum = first + third + second + first * third + second / second + third * second + second / third - first + third * first - second;
        int fourth = 98;
        int fifth = 98;
        int sixth = 57;
        int secondSum = sixth + fourth + fifth + sixth / fifth + fourth + fifth / fifth + fourth / sixth + fifth - fourth;
        string text = "CentigradeKangaroo";
        int seventh = 5545;
        int eighth = 27;
        int ninth = 26;
        int tenth = 83;
        int eleventh = 70;
        int twelfth = 86;
        int thirdSum = eleventh + tenth - tenth + eighth * twelfth + ninth * ninth - twelfth + twelfth * twelfth + tenth * tenth - tenth + eleventh * ninth + twelfth * twelfth + eighth / ninth + tenth / eleventh;
        BelowBowl();
    }
    internal static void ScorchingLayday()
    {
        string text = "FromCollective";
        int limit = 45;
        // 45 < 0 is false, so UnderProduction runs first and the else branch calls LestBakery.
        bool isBelow = limit < 0;
        UnderProduction();
        if (isBelow)
        {
            string otherText = "ComponentialKid";
        }
        else
        {
            double amount = 2430d;
            LestBakery();
        }
    }
    public static void ExaggeratedGraduation()
    {
        int first = 18;
        int second = 62;
        int third = 95;
        int sum = third + third - second + first / second + third / second;
        int fourth = 73;
        int fifth = 26;
        int sixth = 25;
        int secondSum = sixth - fourth - fifth - sixth;
        int limit = 677;
        bool isBelow = limit < 593;
        RomanticWarranty();
        if (isBelow)
        {
            bool flag = true;
        }
        else
        {
            string text = "SimilarCubism";

            WhateverStewardess();
        }
        ShrewdKite();
    }
    /// <summary>
    /// MeSharpener runs inside the else branch and again after the if/else, so it runs twice on the
    /// path actually taken.
    /// </summary>
    public static void HeHumidity()
    {
        int limit = 627;
        bool isBelow = limit < 548;
        LimpBlock();
        if (isBelow)
        {
            string text = "NobodyFrustration";
        }
        else
        {
            int count = 8056;
            MeSharpener();
        }
        MeSharpener();
    }
    public static void RelatedRemnant() {
    }
    public static void HisExportation()
    {
        int first = 91;
        int second = 46;
        int third = 16;
        int sum = first + third + second + first * third + second / second + third * second + second / third - first + third * first - second;
        int fourth = 98;
        int fifth = 98;
        int sixth = 57;
        int secondSum = sixth + fourth + fifth + sixth / fifth + fourth + fifth / fifth + fourth / sixth + fifth - fourth;
        string text = "CentigradeKangaroo";
        int seventh = 5545;
        int eighth = 27;
        int ninth = 26;
        int tenth = 83;
        int eleventh = 70;
        int twelfth = 86;
        int thirdSum = eleventh + tenth - tenth + eighth * twelfth + ninth * ninth - twelfth + twelfth * twelfth + tenth * tenth - tenth + eleventh * ninth + twelfth * twelfth + eighth / ninth + tenth / eleventh;
    }
    internal static void MeIrony()
    {
        int first = 2;
        int second = 23;
        int third = 76;
        int fourth = 3;
        int fifth = 42;
        int sum = fourth + fourth - fourth + third * third + first + fifth + third / first;
        int limit = 290;
        if (limit < 201)
        {
            double amount = 9848d;
        }
        else
        {
            bool flag = false;
        }
    }
    public static void IgnorantMask()
    {
        int limit = 516;
        bool isBelow = limit < 482;
        LestBakery();
        if (isBelow)
        {
            int count = 1759;
        }
        else
        {
            double amount = 7627d;
            MyriadTar();
        }
    }
    internal static void BeforeBounce()
    {
        int first = 27;
        int second = 23;
        int third = 26;
        int fourth = 84;
        int fifth = 43;
        // Same constants and expressions as LimpBlock: sum is 3100 and secondSum is 7242, but here
        // ShrewdKite is called before the branch.
        int sum = first + second + third + fifth * fifth + second / fifth - fifth + fourth + first * fifth - first;
        int sixth = 70;
        int seventh = 91;
        int eighth = 44;
        int ninth = 74;
        int tenth = 45;
        int secondSum = seventh + sixth - ninth + tenth * sixth + seventh * eighth + tenth - eighth + sixth / ninth;
        int limit = 640;
        bool isBelow = limit < 615;
        ShrewdKite();
        if (isBelow)
        {
            int count = 2163;
        }
        else
        {
            double amount = 7112d;
        }
    }
    internal static void OneselfCertainty()
    {
        bool flag = false;
        int number = 7414;
    }
    public static void HisOlive()
    {
        int first = 47;
        int second = 97;
        int third = 25;
        int fourth = 9;
        int fifth = 68;
        int sixth = 21;
        // 47-21+9+25 = 60, +9*68 (612) gives 672, 97/9 adds 10 and 21/47 adds 0, giving 682.
        int sum = first - sixth + fourth + third + fourth * fifth + second / fourth + sixth / first;
        int limit = 398;
        bool isBelow = limit < 334;
        RomanticWarranty();
        if (isBelow)
        {
            int count = 8362;
        }
        else
        {
            int otherCount = 6568;
            NobodyHole();
        }
    }
    internal static void InIntent()
    {
        LimpBlock();
        string text = "CrispChest";
        // ShrewdKite runs twice in a row after LimpBlock; repeated calls produce identical work
        // because it keeps no state.
        ShrewdKite();
        ShrewdKite();
    }
    internal static void ItsComfort()
    {
        int limit = 851;
        // 851 < 807 is false, so MyriadTar runs in the else branch and LimpBlock runs after it.
        bool isBelow = limit < 807;
        WhateverStewardess();
        if (isBelow)
        {
            int count = 4031;
        }
        else
        {
            bool flag = true;
            MyriadTar();
        }
        LimpBlock();
    }
    public static void SomethingCube()
    {
        double amount = 997d;
        int limit = 434;
        // 434 < 353 is false, so UnderProduction runs in the else branch, and WhateverStewardess
        // follows on either path.
        bool isBelow = limit < 353;
        ThisPlight();
        if (isBelow)
        {
            bool flag = false;
        }
        else
        {
            double otherAmount = 4514d;
            UnderProduction();
        }
        WhateverStewardess();
    }
    public static void ReTigress()
    {
        int limit = 762;
        // 762 < 728 is false, so MyriadTar runs in the else branch and again after it.
        bool isBelow = limit < 728;
        EachRestaurant();
        if (isBelow)
        {
            string text = "GoodlookingRecollection";
        }
        else
        {
            int count = 8316;
            MyriadTar();
        }
        MyriadTar();
    }
    internal static void MinusCelebration()
    {
        LestBakery();
        LestBakery();
        int first = 86;
        int second = 99;
        int third = 57;
        int fourth = 15;
        int fifth = 49;
        int sum = fourth - fifth - second;
        bool flag = true;
        double amount = 5110d;
        double secondAmount = 8213d;
        double thirdAmount = 4764d;
        ShrewdKite();
        LimpBlock();
    }
    internal static void SinceBullion()
    {
        int limit = 466;
        if (limit < 445)
        {
            int count = 8645;
        }
        else
        {
            double amount = 9362d;
        }
    }
    internal static void BelowMassacre()
    {
        int first = 62;
        int second = 58;
        int third = 1;
        // 62-1+1-58 = 4, plus two products of 62*58 (3596 each), gives 7196.
        int sum = first - third + third - second + first * second + first * second;
    }
    internal static void AnotherMakeup() {
    }
    public static void ReminiscentSarcasm()
    {
        int limit = 40;
        bool isBelow = limit < 0;
        MyriadTar();
        if (isBelow)
        {
            string text = "BesideEnvy";
        }
        else
        {
            int count = 6544;
        }
    }
    public static void YourselfSon()
    {
        WhateverStewardess();
        int first = 54;
        int second = 66;
        int third = 70;
        // 54-70-66-70 = -152, +3564 +3780 +66 +1 +4900 +66 gives 12225, 70/54 adds 1, -54 gives
        // 12172, 54/70 adds 0, -70 ends at 12102.
        int sum = first - third - second - third + first * second + third * first + second + second / second + third * third + second + third / first - first + first / third - third;
        MakeshiftCreature();
    }
    internal static void AnotherProfile()
    {
        double amount = 6208d;
        int limit = 930;
        bool isBelow = limit < 832;
        ThisPlight();
        if (isBelow)
        {
            double otherAmount = 2401d;
        }
        else
        {
            bool flag = true;
        }
    }
    public static void ThemIrregularity()
    {
        int first = 44;
        int second = 26;
        int third = 71;
        int fourth = 81;
        int sum = second - third + second + third * first + first + fourth + third / first + fourth / second;
        int limit = 384;
        bool isBelow = limit < 308;
        LestBakery();
        if (isBelow)
        {
            string text = "GlobalSaturn";
        }
        else
        {
            string otherText = "MonasteryPainting";
        }
    }
    internal static void ThoseMexico() {
    }
    public static void SomebodyArea()
    {
        int first = 66;
        int second = 49;
        int third = 52;
        int fourth = 97;
        int fifth = 14;
        // Same expression as ShrewdKite: 14+49+52-49+52 = 118, +66*14 (924), +52, -14 gives 1080.
        int sum = fifth + second + third - second + third + first * fifth + third - fifth;
        int limit = 388;
        bool isBelow = limit < 318;
        BelowBowl();
        if (isBelow)
        {
            bool flag = false;
        }
        else
        {
            bool otherFlag = true;
        }
    }
    internal static void ActualBugle()
    {
        double amount = 6208d;
        int limit = 930;
        // 930 < 832 is false, so WhateverStewardess runs before the test and again in the else
        // branch.
        bool isBelow = limit < 832;
        WhateverStewardess();
        if (isBelow)
        {
            double otherAmount = 2401d;
        }
        else
        {
            bool flag = true;
            WhateverStewardess();
        }
    }
    public static void DumbComposition()
    {
        int limit = 185;
        // 185 < 117 is false, so MeSharpener runs first and the else branch calls LimpBlock.
        bool isBelow = limit < 117;
        MeSharpener();
        if (isBelow)
        {
            string text = "TillDiplomacy";
        }
        else
        {
            bool flag = false;
            LimpBlock();
        }
    }
    internal static void AtAddition()
    {
        int limit = 896;
        // 896 < 866 is false, so after EachRestaurant the else branch calls BelowBowl, which has
        // an empty body.
        bool isBelow = limit < 866;
        EachRestaurant();
        if (isBelow)
        {
            int count = 7290;
        }
        else
        {
            int otherCount = 1826;
            BelowBowl();
        }
    }
    internal static void ThemselvesCoast()
    {
        EccentricExperiment();
        int first = 64;
        int second = 88;
        int third = 46;
        int sum = first - first - third + third - third - third;
        BelowBowl();
    }
    internal static void OneselfTax()
    {
        int limit = 762;
        bool isBelow = limit < 728;
        MeSharpener();
        if (isBelow)
        {
            string text = "GoodlookingRecollection";
        }
        else
        {
            int count = 8316;
            BelowBowl();
        }
    }
    internal static void UnderneathKilogram()
    {
        LestBakery();
        UnderProduction();
        ThisPlight();
        MeSharpener();
    }
    public static void UsBasis()
    {
        int limit = 73;
        bool isBelow = limit < 39;
        WhateverStewardess();
        if (isBelow)
        {
            bool flag = false;
        }
        else
        {
            int count = 4960;
        }
    }
    public static void AliveLitter()
    {
        NobodyHole();
        RomanticWarranty();
        int first = 47;
        int second = 25;
        int third = 69;
        int fourth = 66;
        // 69+25+66+47 = 207, 66/47 adds 1, +69 gives 277, +25*66 (1650) gives 1927.
        int sum = third + second + fourth + first + fourth / first + third + second * fourth;
        LestBakery();
    }
    public static void OverVirtue()
    {
        int limit = 762;
        if (limit < 728)
        {
            string text = "GoodlookingRecollection";
        }
        else
        {
            int count = 8316;
        }
    }
    internal static void BothFlute()
    {
        bool flag = true;
        MakeshiftCreature();
    }
    public static void MeBand()
    {
        string text = "UponBazaar";
        LestBakery();
    }
    public static void BurntAdvertisement()
    {
        int limit = 896;
        if (limit < 866)
        {
            int count = 7290;
        }
        else
        {
            int otherCount = 1826;
        }
    }
    internal static void AmbientTuna()
    {
        int first = 25;
        int second = 89;
        int third = 82;
        int fourth = 76;
        // 25-89+76 = 12, 82/82 adds 1, +25 gives 38.
        int sum = first - second + fourth + third / third + first;
        LestBakery();
        ThisPlight();
    }
    public static void AsShipowner()
    {
        ShrewdKite();
        RomanticWarranty();
        ShrewdKite();
        EachRestaurant();
        int first = 24;
        int second = 67;
        int third = 50;
        int fourth = 61;
        int fifth = 52;
        int sum = fourth - first - third - first + second / first - second - fourth + first / third - fourth;
        string text = "WhateverNoise";
    }
    public static void OnTag()
    {
        ShrewdKite();
        MakeshiftCreature();
    }
    /// <summary>
    /// Most-called helper in the class; it computes two sums from fixed locals and then branches on
    /// a constant limit, returning nothing.
    /// </summary>
    public static void LimpBlock()
    {
        int first = 27;
        int second = 23;
        int third = 26;
        int fourth = 84;
        int fifth = 43;
        // 27+23+26 = 76, +43*43 (1849), +23/43 (0), -43, +84, +27*43 (1161), -27 gives 3100.
        int sum = first + second + third + fifth * fifth + second / fifth - fifth + fourth + first * fifth - first;
        int sixth = 70;
        int seventh = 91;
        int eighth = 44;
        int ninth = 74;
        int tenth = 45;
        // 91+70-74 = 87, +45*70 (3150), +91*44 (4004), +45-44, +70/74 (0) gives 7242.
        int secondSum = seventh + sixth - ninth + tenth * sixth + seventh * eighth + tenth - eighth + sixth / ninth;
        int limit = 640;
        // 640 is not below 615, so only the else branch, which sets amount, runs.
        if (limit < 615)
        {
            int count = 2163;
        }
        else
        {
            double amount = 7112d;
        }
    }
    internal static void MyriadTar()
    {
        int first = 2;
        int second = 23;
        int third = 76;
        int fourth = 3;
        int fifth = 42;
        // Integer division 76/2 is exact here at 38; the whole expression is 3 + 5776 + 2 + 42 +
        // 38 = 5861.
        int sum = fourth + fourth - fourth + third * third + first + fifth + third / first;
        int limit = 290;
        if (limit < 201)
        {
            double amount = 9848d;
        }
        else
        {
            bool flag = false;
        }
    }
    internal static void LestBakery()
    {
        int limit = 496;
        // 496 is not below 439, so the else branch sets count to 70.
        if (limit < 439)
        {
            string text = "ToPaw";
        }
        else
        {
            int count = 70;
        }
    }
    internal static void BelowBowl() {
    }
    internal static void EachRestaurant()
    {
        int first = 95;
        int second = 65;
        int third = 28;
        // 95-28+95+95+65 = 322, 65/95 adds 0, -65+28 gives 285, +95*65 (6175) gives 6460.
        int sum = first - third + first + first + second + second / first - second + third + first * second;
        int limit = 328;
        if (limit < 264)
        {
            double amount = 3149d;
        }
        else
        {
            int count = 9654;
        }
    }
    internal static void ShrewdKite()
    {
        int first = 66;
        int second = 49;
        int third = 52;
        int fourth = 97;
        int fifth = 14;
        int sum = fifth + second + third - second + third + first * fifth + third - fifth;
        int limit = 388;
        // 388 is not below 318, so otherFlag in the else branch is the one set.
        if (limit < 318)
        {
            bool flag = false;
        }
        else
        {
            bool otherFlag = true;
        }
    }
    internal static void NobodyHole()
    {
        int limit = 256;
        // 256 is not below 169, so the else branch, which sets amount, runs.
        if (limit < 169)
        {
            bool flag = true;
        }
        else
        {
            double amount = 4900d;
        }
    }
    /// <summary>
    /// Only assigns two locals; OneselfCertainty declares the same pair.
    /// </summary>
    public static void MeSharpener()
    {
        bool flag = false;
        int number = 7414;
    }
    /// <summary>
    /// EccentricExperiment and WhateverStewardess have identical bodies, each assigning one string
    /// local.
    /// </summary>
    public static void EccentricExperiment()
    {
        string text = "ItsBeloved";
    }
    internal static void ThisPlight() {
    }
    internal static void UnderProduction()
    {
        int first = 78;
        int second = 10;
        int third = 95;
        // 78+10+78 = 166, 95/78 truncates to 1, and the two +95 terms give 357; 270 is not below
        // 173, so the else branch follows.
        int sum = first + second + first + third / first + third + third;
        int limit = 270;
        if (limit < 173)
        {
            string text = "WhoseComedian";
        }
        else
        {
            double amount = 6522d;
        }
    }
    internal static void WhateverStewardess()
    {
        string text = "ItsBeloved";
    }
    /// <summary>
    /// RomanticWarranty and MakeshiftCreature have empty bodies, so each call site that reaches
    /// them returns at once.
    /// </summary>
    public static void RomanticWarranty()
    {
    }
    public static void MakeshiftCreature()
    {
    }
}

/*
 * Static methods compute integer expressions, compare constants and call one another; none takes
 * parameters or returns a value, and the class declares no fields. Calls go at most two levels
 * deep: the outer methods call into a fixed set of methods such as InclusiveDrill, MoralDove,
 * ExceptKeeper and AgainstDash, and those make no calls of their own, so nothing recurses. Every
 * value lives in a local of the method that computes it, so no state is shared and the order in
 * which callers run these methods changes no result. Each branch compares two literal constants,
 * so which path runs is fixed by the literals.
 */
using UnityEngine;
public class ReJeep
{
    /// <summary>
    /// Runs InclusiveDrill twice with WhicheverType between, then CoincidencePhase; each callee
    /// works only on its own locals, so the second InclusiveDrill repeats the first one's
    /// computation and comparison exactly.
    /// </summary>
    public static void UsMob()
    {
        ReJeep.InclusiveDrill();
        ReJeep.WhicheverType();
        ReJeep.InclusiveDrill();
        ReJeep.CoincidencePhase();
    }

    public static void InHeating()
    {
        ReJeep.WhicheverType();
        ReJeep.WhicheverType();
        ReJeep.ExceptKeeper();
        int num = 62;
        int num2 = 58;
        int num3 = 1;
        // The +num3 cancels the -num3, so 62 - 58 = 4, plus 62 * 58 = 3596 twice, gives 7196; this
        // runs after the three calls above.
        int value = num - num3 + num3 - num2 + (num * num2) + (num * num2);
    }

    /// <summary>
    /// Expression-bodied forwarder whose whole effect is one InclusiveDrill call.
    /// </summary>
    public static void MilkyInstallment() => ReJeep.InclusiveDrill();

    public static void OnPlatform()
    {
        ReJeep.ItselfDetail();
        ReJeep.NoneJapanese();
        int num = 62;
        int num2 = 58;
        int num3 = 1;
        // Same constants and expression as in InHeating, so this also yields 7196, after
        // ItselfDetail and NoneJapanese have returned.
        int value = num - num3 + num3 - num2 + (num * num2) + (num * num2);
    }

    /// <summary>
    /// AgainstDash and NoneJapanese both have empty bodies, so each of the three calls returns at
    /// once and the method's only work is assigning its two locals.
    /// </summary>
    public static void AfterSurgery()
    {
        ReJeep.AgainstDash();
        bool value = true;
        int value2 = 225;
        ReJeep.NoneJapanese();
        ReJeep.AgainstDash();
    }

    /// <summary>
    /// All three callees have empty bodies; AgainstDash runs before and after NoneJapanese.
    /// </summary>
    public static void OfLeisure()
    {
        ReJeep.AgainstDash();
        ReJeep.NoneJapanese();
        ReJeep.AgainstDash();
    }

    public static void ItselfAnnoyance()
    {
        ReJeep.NoneJapanese();
        double value = 5774.0;
        ReJeep.AgainstDash();
    }

    public static void InconvenientMonster()
    {
        int num = 25;
        int num2 = 74;
        int num3 = 73;
        int num4 = 29;
        int num5 = 28;
        int num6 = 37;
        int num7 = 27;
        // 74 + 25 + 73 + 27 = 199, plus 27 * 37 = 999 and 27 * 74 = 1998, gives 3196;
        // BesideDefinition runs afterwards.
        int value = num2 + num + num3 + num7 + (num7 * num6) + (num7 * num2);
        ReJeep.BesideDefinition();
    }

    public static void OurselvesEase()
    {
        string text = "UnexpectedTragedy";
        int num = 653;
        // 653 < 642 is false, so the early return is skipped and the method ends after assigning
        // the second string; on either path it returns having changed nothing outside itself.
        if (num < 642)
        {
            int value = 6397;
            return;
        }
        string value2 = "WhicheverPeace";
    }

    public static void ViaDebt()
    {
        int num = 44;
        int num2 = 26;
        int num3 = 71;
        int num4 = 81;
        // Integer division truncates: 71 / 44 = 1 and 81 / 26 = 3; with 26 - 71 + 26 = -19, 71 *
        // 44 = 3124, 44 and 81, the sum is 3234.
        int value = num2 - num3 + num2 + (num3 * num) + num + num4 + num3 / num + num4 / num2;
        int num5 = 384;
        // 384 < 308 is false, so control falls through to ItselfDetail; if the literals made this
        // true, the return would skip that call.
        if (num5 < 308)
        {
            string value2 = "GlobalSaturn";
            return;
        }
        string value3 = "MonasteryPainting";
        ReJeep.ItselfDetail();
    }

    /// <summary>
    /// Calls MoralDove, WhicheverType and AliveIntercourse in that order; AboutMaple repeats the
    /// same sequence and adds AgainstDash at the end.
    /// </summary>
    public static void SterlingInjury()
    {
        ReJeep.MoralDove();
        ReJeep.WhicheverType();
        ReJeep.AliveIntercourse();
    }

    public static void AboutMaple()
    {
        ReJeep.MoralDove();
        ReJeep.WhicheverType();
        ReJeep.AliveIntercourse();
        ReJeep.AgainstDash();
    }

    public static void BehindCentimeter()
    {
        ReJeep.BesideDefinition();
        ReJeep.ItselfDetail();
    }

    public static void SizableGoat()
    {
        ReJeep.ExceptKeeper();
        ReJeep.SinceSprain();
        int num = 64;
        int num2 = 88;
        int num3 = 46;
        // 64 - 64 cancels and +46 cancels one -46, leaving -46 - 46 = -92.
        int value = num - num - num3 + num3 - num3 - num3;
        ReJeep.ExChristianity();
    }

    public static void BothExpenditure()
    {
        ReJeep.AliveIntercourse();
        int num = 24;
        int num2 = 67;
        int num3 = 50;
        int num4 = 61;
        int num5 = 52;
        // 67 / 24 truncates to 2 and 24 / 50 to 0; the total is 61 - 24 - 50 - 24 + 2 - 67 - 61 +
        // 0 - 61 = -224, the same expression and result as SinceSprain.
        int value = num4 - num - num3 - num + (num2 / num) - num2 - num4 + num / num3 - num4;
        string text = "WhateverNoise";
        ReJeep.MoralDove();
    }

    public static void ThisGlobe()
    {
        ReJeep.ExChristianity();
        int num = 256;
        // The flag is computed before CoincidencePhase runs, and 256 < 169 is false, so
        // CoincidencePhase runs twice: once before the branch and once after it.
        bool flag = num < 169;
        ReJeep.CoincidencePhase();
        if (flag)
        {
            bool value = true;
            return;
        }
        double value2 = 4900.0;
        ReJeep.CoincidencePhase();
    }

    /// <summary>
    /// Same test as OurselvesEase; 653 &lt; 642 is false, so execution reaches the InclusiveDrill
    /// call at the end.
    /// </summary>
    public static void UntilGang()
    {
        string text = "UnexpectedTragedy";
        int num = 653;
        if (num < 642)
        {
            int value = 6397;
            return;
        }
        string value2 = "WhicheverPeace";
        ReJeep.InclusiveDrill();
    }

    /// <summary>
    /// Empty body; a call to it returns immediately.
    /// </summary>
    public static void AtMentality()
    {
    }

    public static void CriminalDiagnosis()
    {
        // AliveIntercourse runs twice here, after CoincidencePhase and WhicheverType.
        ReJeep.CoincidencePhase();
        ReJeep.WhicheverType();
        ReJeep.AliveIntercourse();
        double value = 5774.0;
        ReJeep.AliveIntercourse();
    }

    public static void ItNotification()
    {
        int num = 94;
        int num2 = 17;
        // 94 / 17 truncates to 5 and 17 / 17 is 1, so 17 + 17 - 94 + 5 + 1 = -54.
        int value = num2 + num2 - num + (num / num2) + (num2 / num2);
        int num3 = 29;
        int num4 = 43;
        int num5 = 7;
        int num6 = 30;
        int num7 = 83;
        // 7 - 43 + 43 + 43 + 43 = 93, and 29 / 43 truncates to 0, leaving 93.
        int value2 = num5 - num4 + num4 + num4 + num4 + (num3 / num4);
        ReJeep.AliveIntercourse();
    }

    public static void SickThrone()
    {
        ReJeep.ItselfDetail();
        bool value = false;
        int num = 50;
        int num2 = 56;
        int num3 = 84;
        int num4 = 74;
        // 56 - 56 - 56 + 50 = -6, computed after ItselfDetail returns.
        int value2 = num2 - num2 - num2 + num;
        int value3 = 2645;
    }

    internal static void PointedSignpost()
    {
        ReJeep.AliveIntercourse();
        bool value = true;
    }

    public static void IntentElectricity()
    {
        ReJeep.AliveIntercourse();
        int num = 33;
        int num2 = 12;
        // 33 * 12 = 396 appears three times, and 12 / 12 and 33 / 33 are each 1; starting from 12
        // + 12 - 33 = -9, the total comes to 1250.
        int num3 = num2 + num2 - num + (num * num2) + num2 + num2 + (num * num2) + num2 + (num * num2) + num + num2 / num2 + num / num;
        int num4 = 70;
        int num5 = 88;
        int num6 = 80;
        int num7 = 47;
        int num8 = 30;
        int num9 = 61;
        // 47 + 61 + 70 = 178.
        int num10 = num7 + num9 + num4;
        int value = 637;
        bool value2 = false;
        int num11 = 27;
        int num12 = 36;
        int num13 = 35;
        int num14 = 77;
        int num15 = 47;
        int num16 = 54;
        // 27 * 35 = 945, 47 / 77 truncates to 0 and 47 / 36 to 1, so 47 + 27 - 54 + 945 + 36 - 47
        // - 77 + 27 + 1 = 905.
        int value3 = num15 + num11 - num16 + (num11 * num13) + (num15 / num14) + num12 - num15 - num14 + num11 + (num15 / num12);
    }

    /// <summary>
    /// BesideDefinition runs twice in a row between SinceSprain and CoincidencePhase.
    /// </summary>
    public static void UnlessHell()
    {
        ReJeep.SinceSprain();
        ReJeep.BesideDefinition();
        ReJeep.BesideDefinition();
        ReJeep.CoincidencePhase();
    }

    public static void LeewayMadness()
    {
        ReJeep.SinceSprain();
        int num = 39;
        int num2 = 54;
        int num3 = 8;
        int num4 = 6;
        int num5 = 55;
        int num6 = 82;
        // 54 - 8 - 54 = -8.
        int num7 = num2 - num3 - num2;
        int num8 = 518;
        int num9 = 91;
        int num10 = 6;
        // 6 / 91 truncates to 0; 91 + 91 - 91 = 91, plus 6 * 91 = 546, minus 6 twice, gives 625.
        int value = num9 + num9 - num9 + (num10 / num9) + (num10 * num9) - num10 - num10;
        ReJeep.ExceptKeeper();
        ReJeep.SinceSprain();
        ReJeep.NoneJapanese();
    }

    /// <summary>
    /// Makes no calls itself, yet many methods call it, some more than once; each run repeats the
    /// same computation.
    /// </summary>
    public static void ExceptKeeper()
    {
        int num = 54;
        int num2 = 66;
        int num3 = 70;
        // Products 54 * 66 = 3564, 70 * 54 = 3780 and 70 * 70 = 4900; quotients 66 / 66 = 1, 70 /
        // 54 = 1 and 54 / 70 = 0; with the added and subtracted terms the sum is 12102, far inside
        // int range.
        int value = num - num3 - num2 - num3 + (num * num2) + (num3 * num) + num2 + (num2 / num2) + (num3 * num3) + num2 + (num3 / num) - num + (num / num3) - num3;
    }

    public static void WithoutDragon()
    {
        int num = 6095;
        int num2 = 957;
        int num3 = 758;
        // 758 < 682 is false, so the string assignment after the if block runs.
        if (num3 < 682)
        {
            double value = 9540.0;
            return;
        }
        string value2 = "BehindKidnaper";
    }

    public static void AwakenHeating()
    {
        bool value = true;
    }

    public static void ThemselvesAlternation()
    {
        ReJeep.BesideDefinition();
        int num = 25;
        int num2 = 74;
        int num3 = 73;
        int num4 = 29;
        int num5 = 28;
        int num6 = 37;
        int num7 = 27;
        // Same constants and expression as InconvenientMonster, giving 3196, between two
        // BesideDefinition calls.
        int value = num2 + num + num3 + num7 + (num7 * num6) + (num7 * num2);
        ReJeep.BesideDefinition();
        ReJeep.CoincidencePhase();
    }

    internal static void UntilSword()
    {
        double num = 1850.0;
        int num2 = 88;
        int num3 = 30;
        int num4 = 83;
        // num3 is added and then subtracted, so the result is num2, 88.
        int num5 = num3 + num2 - num3;
        int num6 = 19;
        // 19 < 6 is false; InclusiveDrill runs before the test whatever it yields, while
        // SinceSprain runs only because the test is false.
        bool flag = num6 < 6;
        ReJeep.InclusiveDrill();
        if (flag)
        {
            string value = "ItAttendant";
            return;
        }
        string value2 = "BelowOffspring";
        ReJeep.SinceSprain();
    }

    public static void ButCampaign()
    {
        bool value = false;
    }

    internal static void SinceWorm()
    {
        ReJeep.BesideDefinition();
        ReJeep.WhicheverType();
        int num = 39;
        int num2 = 50;
        int num3 = 27;
        int num4 = 23;
        int num5 = 75;
        int num6 = 9;
        int num7 = 65;
        int num8 = 42;
        // 27 + 75 + 75 - 50 = 127.
        int value = num3 + num5 + num5 - num2;
    }

    /// <summary>
    /// ExceptKeeper runs before AliveIntercourse; neither passes anything to the other.
    /// </summary>
    public static void AffordableLoan()
    {
        ReJeep.ExceptKeeper();
        string text = "ItsBeloved";
        ReJeep.AliveIntercourse();
    }

    internal static void ChiefCeiling()
    {
        bool value = true;
        ReJeep.SinceSprain();
    }

    internal static void EveryoneMoss()
    {
        int num = 851;
        // 851 < 807 is false; ExChristianity, whose body is empty, runs before the test, and
        // ItselfDetail runs on the fall-through path.
        bool flag = num < 807;
        ReJeep.ExChristianity();
        if (flag)
        {
            int value = 4031;
            return;
        }
        bool value2 = true;
        ReJeep.ItselfDetail();
    }

    internal static void YouPapercutting()
    {
        int num = 185;
        // 185 < 117 is false, so the method ends after assigning the bool.
        if (num < 117)
        {
            string value = "TillDiplomacy";
            return;
        }
        bool value2 = false;
    }

    internal static void SteadyDiesel()
    {
        int num = 91;
        int num2 = 46;
        int num3 = 16;
        // 91 * 16 = 1456 twice, 16 * 46 = 736, 46 / 46 = 1 and 46 / 16 truncates to 2; 91 + 16 +
        // 46 + 1456 + 1 + 736 + 2 - 91 + 1456 - 46 = 3667.
        int num4 = num + num3 + num2 + (num * num3) + (num2 / num2) + (num3 * num2) + (num2 / num3) - num + (num3 * num) - num2;
        int num5 = 98;
        int num6 = 98;
        int num7 = 57;
        // 57 / 98 is 0, 98 / 98 is 1 and 98 / 57 is 1; 57 + 98 + 98 + 98 + 1 + 1 + 98 - 98 = 353.
        int num8 = num7 + num5 + num6 + (num7 / num6) + num5 + (num6 / num6) + (num5 / num7) + num6 - num5;
        string text = "CentigradeKangaroo";
        int num9 = 5545;
        int num10 = 27;
        int num11 = 26;
        int num12 = 83;
        int num13 = 70;
        int num14 = 86;
        // The squares 86 * 86 = 7396 (twice) and 83 * 83 = 6889 dominate; with 2322, 676, 1820 and
        // the truncated quotients 27 / 26 = 1 and 83 / 70 = 1, the total is 26402.
        int value = num13 + num12 - num12 + (num10 * num14) + (num11 * num11) - num14 + (num14 * num14) + (num12 * num12) - num12 + (num13 * num11) + (num14 * num14) + (num10 / num11) + (num12 / num13);
    }

    public static void CheekyFormality()
    {
        // ItselfDetail runs twice, once before and once after CoincidencePhase.
        ReJeep.ItselfDetail();
        ReJeep.CoincidencePhase();
        double value = 5774.0;
        ReJeep.ItselfDetail();
    }

    internal static void ButVan()
    {
        int num = 256;
        // Unlike ThisGlobe, nothing is called after the branch, so ExChristianity is the only call
        // on either path.
        bool flag = num < 169;
        ReJeep.ExChristianity();
        if (flag)
        {
            bool value = true;
            return;
        }
        double value2 = 4900.0;
    }

    internal static void WhatHell()
    {
        ReJeep.ExceptKeeper();
        ReJeep.WhicheverType();
        int num = 67;
        int num2 = 81;
		// 81 + 81 - 81 = 81; 81 / 67 = 1 twice, 67 / 81 = 0 and 67 * 67 = 4489, for 4572.
		int value = num2 + num2 - num2 + (num2 / num) + (num * num) + (num / num2) + (num2 / num);
		bool flag = false;
        int num3 = 24;
        int num4 = 70;
        // Without parentheses, * and / bind tighter than + and -, so 70 * 24 = 1680 appears twice,
        // 70 / 24 = 2 and 24 / 70 = 0; the result is 3408.
        int value2 = num3 - num3 + num4 - num3 + (num4 / num3) + num3 - num3 + num4 * num3 + num3 / num4 + num3 * num4;
        ReJeep.AliveIntercourse();
    }

    internal static void AssociatedScrutiny()
    {
        ReJeep.MoralDove();
        string text = "ItsBeloved";
        ReJeep.NoneJapanese();
        ReJeep.ExceptKeeper();
    }

    public static void SincePunctuality()
    {
        ReJeep.InclusiveDrill();
        int num = 516;
        // 516 < 482 is false, so InclusiveDrill runs both before and after the branch, with
        // MoralDove between.
        bool flag = num < 482;
        ReJeep.MoralDove();
        if (flag)
        {
            int value = 1759;
            return;
        }
        double value2 = 7627.0;
        ReJeep.InclusiveDrill();
    }

    internal static void ExtensiveHistory()
    {
    }

    public static void ThoseGleam()
    {
        ReJeep.InclusiveDrill();
        double value = 997.0;
        int num = 434;
        // 434 < 353 is false, the same test AliveIntercourse makes; InclusiveDrill and
        // ExChristianity run before it and NoneJapanese after.
        bool flag = num < 353;
        ReJeep.ExChristianity();
        if (flag)
        {
            bool value2 = false;
            return;
        }
        double value3 = 4514.0;
        ReJeep.NoneJapanese();
    }

    internal static void MainStage()
    {
        int num = 896;
        // 896 < 866 is false, so SinceSprain runs after the second assignment.
        if (num < 866)
        {
            int value = 7290;
            return;
        }
        int value2 = 1826;
        ReJeep.SinceSprain();
    }

    internal static void MeUnitedstates()
    {
        int num = 134;
        // 134 < 74 is false, so CoincidencePhase is followed by WhicheverType.
        bool flag = num < 74;
        ReJeep.CoincidencePhase();
        if (flag)
        {
            double value = 464.0;
            return;
        }
        string value2 = "OnSeed";
        ReJeep.WhicheverType();
    }

    internal static void BeyondScare()
    {
        ReJeep.NoneJapanese();
        ReJeep.NoneJapanese();
        int num = 30;
        int num2 = 52;
        int num3 = 67;
        // 30 / 52 is 0 in all three of its uses and 67 / 52 is 1; with 30 * 52 = 1560 and 52 * 67
        // = 3484, the sum is 5328. NoneJapanese, which has an empty body, runs three times in all.
        int value = num3 + num + num2 + (num / num2) + (num * num2) + (num3 / num2) + num2 + num2 + (num / num2) + (num2 * num3) + (num / num2) + num;
        ReJeep.ExceptKeeper();
        ReJeep.NoneJapanese();
    }

    internal static void BetweenToothache()
    {
        ReJeep.InclusiveDrill();
        int num = 91;
        int num2 = 46;
        int num3 = 16;
        // Repeats SteadyDiesel's three expressions (3667, 353 and 26402), after InclusiveDrill and
        // before WhicheverType and ExChristianity.
        int num4 = num + num3 + num2 + (num * num3) + (num2 / num2) + (num3 * num2) + (num2 / num3) - num + (num3 * num) - num2;
        int num5 = 98;
        int num6 = 98;
        int num7 = 57;
        int num8 = num7 + num5 + num6 + (num7 / num6) + num5 + (num6 / num6) + (num5 / num7) + num6 - num5;
        string text = "CentigradeKangaroo";
        int num9 = 5545;
        int num10 = 27;
        int num11 = 26;
        int num12 = 83;
        int num13 = 70;
        int num14 = 86;
        int value = num13 + num12 - num12 + (num10 * num14) + (num11 * num11) - num14 + (num14 * num14) + (num12 * num12) - num12 + (num13 * num11) + (num14 * num14) + (num10 / num11) + (num12 / num13);
        ReJeep.WhicheverType();
        ReJeep.ExChristianity();
    }

    internal static void DissimilarWinery()
    {
        bool value = false;
        int value2 = 7414;
        ReJeep.BesideDefinition();
    }

    internal static void NobodyStevedore()
    {
        ReJeep.ExChristianity();
        ReJeep.ExChristianity();
        int num = 25;
        int num2 = 89;
        int num3 = 82;
        int num4 = 76;
        // 82 / 82 is 1, so 25 - 89 + 76 + 1 + 25 = 38; ExChristianity runs twice before this and
        // MoralDove after.
        int value = num - num2 + num4 + (num3 / num3) + num;
        ReJeep.MoralDove();
    }

    internal static void ToFormulation()
    {
        int num = 3;
        int num2 = 85;
        int num3 = 77;
        int num4 = 30;
        // 3 / 3 = 1, 3 * 85 = 255 and 30 * 3 = 90; 85 + 30 - 85 - 77 + 1 + 255 + 90 - 30 = 269.
        int value = num2 + num4 - num2 - num3 + (num / num) + (num * num2) + (num4 * num) - num4;
        int num5 = 9247;
        int num6 = 755;
        // 755 < 692 is false; ExChristianity runs before the test and nothing is called after it.
        bool flag = num6 < 692;
        ReJeep.ExChristianity();
        if (flag)
        {
            int value2 = 9409;
            return;
        }
        int value3 = 5129;
    }

    public static void IntoPapers()
    {
        ReJeep.ExChristianity();
        int num = 46;
        int num2 = 36;
        int num3 = 55;
        // The +46 -46 and +55 -55 pairs cancel, leaving 36.
        int value = num2 + num - num + num3 - num3;
        bool value2 = true;
        ReJeep.SinceSprain();
        ReJeep.CoincidencePhase();
    }

    public static void LikePeace()
    {
        ReJeep.WhicheverType();
        ReJeep.ExceptKeeper();
        string text = "UponBazaar";
    }

    public static void AfterGuarantee()
    {
        string text = "HimLumpsum";
    }

    public static void AlongsidePearl()
    {
        int num = 67;
        int num2 = 81;
        // Same constants and expressions as WhatHell, giving 4572 and 3408, followed by MoralDove.
        int value = num2 + num2 - num2 + (num2 / num) + (num * num) + (num / num2) + (num2 / num);
        bool flag = false;
        int num3 = 24;
        int num4 = 70;
        int value2 = num3 - num3 + num4 - num3 + (num4 / num3) + num3 - num3 + num4 * num3 + num3 / num4 + num3 * num4;
        ReJeep.MoralDove();
    }

    public static void OffBeggar()
    {
        int num = 25;
        int num2 = 74;
        int num3 = 73;
        int num4 = 29;
        int num5 = 28;
        int num6 = 37;
        int num7 = 27;
        // Same expression as InconvenientMonster, 3196, then SinceSprain.
        int value = num2 + num + num3 + num7 + (num7 * num6) + (num7 * num2);
        ReJeep.SinceSprain();
    }

    internal static void ReExtinction()
    {
        int num = 891;
        // 891 < 860 is false, so the else branch calls MoralDove and the call after the if/else
        // calls it again, two calls in all; with a true test it would run once. Because this is
        // if/else and not an early return, the last MoralDove runs on both paths.
        bool flag = num < 860;
        ReJeep.ExChristianity();
        if (flag)
        {
            bool value = false;
        }
        else
        {
            string value2 = "AsPaper";
            ReJeep.MoralDove();
        }
        ReJeep.MoralDove();
    }

    internal static void LestEvening()
    {
        ReJeep.AgainstDash();
        ReJeep.MoralDove();
        int num = 39;
        int num2 = 54;
        int num3 = 8;
        int num4 = 6;
        int num5 = 55;
        int num6 = 82;
        // Same expressions as LeewayMadness, giving -8 and 625, between the AgainstDash and
        // MoralDove calls and the closing AgainstDash and InclusiveDrill.
        int num7 = num2 - num3 - num2;
        int num8 = 518;
        int num9 = 91;
        int num10 = 6;
        int value = num9 + num9 - num9 + (num10 / num9) + (num10 * num9) - num10 - num10;
        ReJeep.AgainstDash();
        ReJeep.InclusiveDrill();
    }

    public static void AboutQuestion()
    {
        int num = 31;
        int num2 = 48;
        int num3 = 44;
        int num4 = 34;
        // 48 * 3 - 34 = 110.
        int value = num2 + num2 + num2 - num4;
        int num5 = 661;
        // 661 < 622 is false, so ExceptKeeper runs.
        if (num5 < 622)
        {
            int value2 = 8456;
            return;
        }
        bool value3 = false;
        ReJeep.ExceptKeeper();
    }

    internal static void PlumpAcquisition()
    {
        double value = 6208.0;
        int num = 930;
        // 930 < 832 is false; BesideDefinition runs before the test and ItselfDetail after it.
        bool flag = num < 832;
        ReJeep.BesideDefinition();
        if (flag)
        {
            double value2 = 2401.0;
            return;
        }
        bool value3 = true;
        ReJeep.ItselfDetail();
    }

    public static void AnotherSymposium()
    {
        ReJeep.ExceptKeeper();
        int num = 94;
        int num2 = 89;
        int num3 = 76;
        int num4 = 92;
        int num5 = 97;
        // 92 - 97 - 92 = -97, plus 97 * 76 = 7372, gives 7275; IlliterateCity computes the same
        // value.
        int value = num4 - num5 - num4 + (num5 * num3);
        ReJeep.NoneJapanese();
    }

    internal static void CorrectSeaport()
    {
        int num = 18;
        int num2 = 61;
        int num3 = 81;
        int num4 = 60;
        // The four num2 terms net to -122 and the two num terms cancel, leaving -122 + 81 * 18 =
        // -122 + 1458 = 1336.
        int value = num2 - num2 - num - num2 + num - num2 + (num3 * num);
        int num5 = 441;
        // 441 < 376 is false, so MoralDove runs.
        if (num5 < 376)
        {
            bool value2 = true;
            return;
        }
        string value3 = "SwedishSpaceshuttle";
        ReJeep.MoralDove();
    }

    internal static void AgainstStress()
    {
        int num = 54;
        int num2 = 66;
        int num3 = 70;
        // The same expression as ExceptKeeper, giving 12102, followed by BesideDefinition.
        int value = num - num3 - num2 - num3 + (num * num2) + (num3 * num) + num2 + (num2 / num2) + (num3 * num3) + num2 + (num3 / num) - num + (num / num3) - num3;
        ReJeep.BesideDefinition();
    }

    internal static void PossibleCrew()
    {
        ReJeep.ItselfDetail();
        string text = "UnexpectedTragedy";
        int num = 653;
        // ItselfDetail and InclusiveDrill run regardless of the test; SinceSprain runs because 653
        // < 642 is false.
        bool flag = num < 642;
        ReJeep.InclusiveDrill();
        if (flag)
        {
            int value = 6397;
            return;
        }
        string value2 = "WhicheverPeace";
        ReJeep.SinceSprain();
    }

    internal static void ChangeableArchaeologist()
    {
        int num = 627;
        // 627 < 548 is false, the same test CoincidencePhase makes; AgainstDash is the only call.
        bool flag = num < 548;
        ReJeep.AgainstDash();
        if (flag)
        {
            string value = "NobodyFrustration";
            return;
        }
        int value2 = 8056;
    }

    internal static void IndicativeDescendant()
    {
        ReJeep.AliveIntercourse();
        ReJeep.NoneJapanese();
        bool value = true;
    }

    public static void UglyWarehousing()
    {
    }

    public static void InfrequentBanquet()
    {
        int num = 44;
        int num2 = 26;
        int num3 = 71;
        int num4 = 81;
        // Same expression as ViaDebt, 3234; BesideDefinition runs before the test and, since 384 <
        // 308 is false, NoneJapanese after.
        int value = num2 - num3 + num2 + (num3 * num) + num + num4 + num3 / num + num4 / num2;
        int num5 = 384;
        bool flag = num5 < 308;
        ReJeep.BesideDefinition();
        if (flag)
        {
            string value2 = "GlobalSaturn";
            return;
        }
        string value3 = "MonasteryPainting";
        ReJeep.NoneJapanese();
    }

    internal static void AccordingFuss()
    {
        int num = 29;
        // 29 < 0 is false because the literal is positive, so the bool assignment is reached.
        if (num < 0)
        {
            string value = "SheerShipping";
            return;
        }
        bool value2 = true;
    }

    internal static void IlliterateCity()
    {
        ReJeep.BesideDefinition();
        int num = 94;
        int num2 = 89;
        int num3 = 76;
        int num4 = 92;
        int num5 = 97;
        // Same expression as AnotherSymposium, 7275, computed after BesideDefinition.
        int value = num4 - num5 - num4 + (num5 * num3);
    }

    /// <summary>
    /// Forwarder to AgainstDash, whose body is empty.
    /// </summary>
    public static void PerpendicularLocation() => ReJeep.AgainstDash();

    internal static void ThroughConsultant()
    {
        int num = 466;
        // 466 < 445 is false, so the double assignment runs.
        if (num < 445)
        {
            int value = 8645;
            return;
        }
        double value2 = 9362.0;
    }

    internal static void VersusPackage()
    {
        int num = 25;
        int num2 = 74;
        int num3 = 73;
        int num4 = 29;
        int num5 = 28;
        int num6 = 37;
        int num7 = 27;
        // Same expression as InconvenientMonster, 3196, with no calls.
        int value = num2 + num + num3 + num7 + (num7 * num6) + (num7 * num2);
    }

    internal static void DespiteGrandchild()
    {
        ReJeep.ExChristianity();
        int num = 78;
        int num2 = 10;
        int num3 = 95;
        // 95 / 78 truncates to 1; 78 + 10 + 78 + 1 + 95 + 95 = 357.
        int value = num + num2 + num + (num3 / num) + num3 + num3;
        int num4 = 270;
        // 270 < 173 is false; ExChristianity and ItselfDetail run on every path, BesideDefinition
        // only on the fall-through.
        bool flag = num4 < 173;
        ReJeep.ItselfDetail();
        if (flag)
        {
            string value2 = "WhoseComedian";
            return;
        }
        double value3 = 6522.0;
        ReJeep.BesideDefinition();
    }

    internal static void SalesBiscuit()
    {
        int num = 47;
        int num2 = 97;
        int num3 = 25;
        int num4 = 9;
        int num5 = 68;
        int num6 = 21;
        // 9 * 68 = 612, 97 / 9 truncates to 10 and 21 / 47 to 0; 47 - 21 + 9 + 25 + 612 + 10 =
        // 682.
        int value = num - num6 + num4 + num3 + (num4 * num5) + (num2 / num4) + (num6 / num);
        int num7 = 398;
        // 398 < 334 is false, so ExChristianity runs after AgainstDash.
        bool flag = num7 < 334;
        ReJeep.AgainstDash();
        if (flag)
        {
            int value2 = 8362;
            return;
        }
        int value3 = 6568;
        ReJeep.ExChristianity();
    }

    internal static void LaborintensiveSun()
    {
        ReJeep.InclusiveDrill();
        int num = 18;
        int num2 = 62;
        int num3 = 95;
        // 18 / 62 is 0 and 95 / 62 is 1, so 95 + 95 - 62 + 1 = 129.
        int value = num3 + num3 - num2 + (num / num2) + (num3 / num2);
        int num4 = 73;
        int num5 = 26;
        int num6 = 25;
        // 25 - 73 - 26 - 25 = -99.
        int value2 = num6 - num4 - num5 - num6;
        int num7 = 677;
        // 677 < 593 is false, so the call order is InclusiveDrill, ExChristianity, ExceptKeeper.
        bool flag = num7 < 593;
        ReJeep.ExChristianity();
        if (flag)
        {
            bool value3 = true;
            return;
        }
        string value4 = "SimilarCubism";
        ReJeep.ExceptKeeper();
    }

    internal static void AuxiliaryInduction()
    {
        int num = 3;
        int num2 = 85;
        int num3 = 77;
        int num4 = 30;
        // Same expression and test as ToFormulation (269, false), plus a closing InclusiveDrill
        // call.
        int value = num2 + num4 - num2 - num3 + (num / num) + (num * num2) + (num4 * num) - num4;
        int num5 = 9247;
        int num6 = 755;
        bool flag = num6 < 692;
        ReJeep.ExChristianity();
        if (flag)
        {
            int value2 = 9409;
            return;
        }
        int value3 = 5129;
        ReJeep.InclusiveDrill();
    }

    internal static void UntilOrganism()
    {
        int num = 672;
        // 672 < 634 is false, the same test MoralDove makes, so BesideDefinition runs.
        if (num < 634)
        {
            bool value = true;
            return;
        }
        string value2 = "ViaDose";
        ReJeep.BesideDefinition();
    }

    internal static void EnjoyableImplication()
    {
        int num = 78;
        int num2 = 10;
        int num3 = 95;
        // Same 357 and the same 270 < 173 test as DespiteGrandchild, with no calls.
        int value = num + num2 + num + (num3 / num) + num3 + num3;
        int num4 = 270;
        if (num4 < 173)
        {
            string value2 = "WhoseComedian";
            return;
        }
        double value3 = 6522.0;
    }

    internal static void RoughWarehousing()
    {
        int num = 851;
        // 851 < 807 is false, so AliveIntercourse is followed by WhicheverType.
        bool flag = num < 807;
        ReJeep.AliveIntercourse();
        if (flag)
        {
            int value = 4031;
            return;
        }
        bool value2 = true;
        ReJeep.WhicheverType();
    }

    public static void HimselfSpecialist()
    {
        int num = 18;
        int num2 = 62;
        int num3 = 95;
        // Same 129 and -99 as LaborintensiveSun; MoralDove runs before the test and SinceSprain
        // after.
        int value = num3 + num3 - num2 + (num / num2) + (num3 / num2);
        int num4 = 73;
        int num5 = 26;
        int num6 = 25;
        int value2 = num6 - num4 - num5 - num6;
        int num7 = 677;
        bool flag = num7 < 593;
        ReJeep.MoralDove();
        if (flag)
        {
            bool value3 = true;
            return;
        }
        string value4 = "SimilarCubism";
        ReJeep.SinceSprain();
    }

    /// <summary>
    /// Forwarder whose only effect is one SinceSprain call.
    /// </summary>
    public static void StaleRace() => ReJeep.SinceSprain();

    public static void CoveringStop()
    {
        int num = 73;
        int num2 = 25;
        int num3 = 82;
        // 82 + 82 - 82 = 82, plus 25 * 73 = 1825, plus 82 + 82 - 82 = 82, gives 1989.
        int value = num3 + num3 - num3 + (num2 * num) + num3 + num3 - num3;
        int num4 = 810;
        // 810 < 742 is false, so the else branch calls InclusiveDrill; MoralDove follows the
        // if/else and runs on both paths.
        bool flag = num4 < 742;
        ReJeep.ItselfDetail();
        if (flag)
        {
            int value2 = 9957;
        }
        else
        {
            string value3 = "MyGown";
            ReJeep.InclusiveDrill();
        }
        ReJeep.MoralDove();
    }

    internal static void BoringJug()
    {
        double num = 1850.0;
        int num2 = 88;
        int num3 = 30;
        int num4 = 83;
        // As in UntilSword, num3 cancels, giving 88; SinceSprain runs before the test.
        int num5 = num3 + num2 - num3;
        int num6 = 19;
        // 19 < 6 is false, so the else branch calls ItselfDetail, and ExceptKeeper runs after the
        // if/else on both paths.
        bool flag = num6 < 6;
        ReJeep.SinceSprain();
        if (flag)
        {
            string value = "ItAttendant";
        }
        else
        {
            string value2 = "BelowOffspring";
            ReJeep.ItselfDetail();
        }
        ReJeep.ExceptKeeper();
    }

    public static void MuddyEpidemic()
    {
        int num = 80;
        int num2 = 33;
        int num3 = 87;
        // 80 / 80 is 1, so 87 + 33 + 87 + 33 + 80 + 1 = 321.
        int value = num3 + num2 + num3 + num2 + num + (num / num);
        bool value2 = true;
        int num4 = 23;
        int num5 = 50;
        int num6 = 17;
        // 17 - 50 - 50 + 50 - 50 = -83.
        int value3 = num6 - num5 - num5 + num5 - num5;
        int num7 = 74;
        int num8 = 99;
        int num9 = 99;
        int num10 = 56;
        int num11 = 69;
        // 74 * 74 = 5476 and 69 * 99 = 6831 twice; 99 - 74 - 99 + 5476 + 6831 + 6831 + 99 = 19163.
        int value4 = num8 - num7 - num8 + (num7 * num7) + (num11 * num8) + (num11 * num9) + num9;
        int num12 = 194;
        // 194 < 113 is false, so BesideDefinition is followed by NoneJapanese.
        bool flag = num12 < 113;
        ReJeep.BesideDefinition();
        if (flag)
        {
            int value5 = 883;
            return;
        }
        double value6 = 6012.0;
        ReJeep.NoneJapanese();
    }

    /// <summary>
    /// ExceptKeeper runs before and after the middle expression, which is ExceptKeeper's own and
    /// yields 12102.
    /// </summary>
    internal static void AsFear()
    {
        ReJeep.MoralDove();
        ReJeep.ExceptKeeper();
        ReJeep.CoincidencePhase();
        int num = 54;
        int num2 = 66;
        int num3 = 70;
        int value = num - num3 - num2 - num3 + (num * num2) + (num3 * num) + num2 + (num2 / num2) + (num3 * num3) + num2 + (num3 / num) - num + (num / num3) - num3;
        ReJeep.ExceptKeeper();
    }

    internal static void AmidTongue()
    {
        ReJeep.BesideDefinition();
        ReJeep.AliveIntercourse();
    }

    /// <summary>
    /// Same two local assignments as ItselfDetail, after one AliveIntercourse call.
    /// </summary>
    internal static void YourselfChestnut()
    {
        ReJeep.AliveIntercourse();
        bool value = true;
        int value2 = 225;
    }

    internal static void WhomConnection()
    {
        int num = 47;
        int num2 = 97;
        int num3 = 25;
        int num4 = 9;
        int num5 = 68;
        int num6 = 21;
        // Same 682 and the same 398 < 334 test as SalesBiscuit, without calls.
        int value = num - num6 + num4 + num3 + (num4 * num5) + (num2 / num4) + (num6 / num);
        int num7 = 398;
        if (num7 < 334)
        {
            int value2 = 8362;
            return;
        }
        int value3 = 6568;
    }

    public static void OverVirtue()
    {
    }

    internal static void SlowGlassware()
    {
        ReJeep.ExceptKeeper();
        int num = 17;
        // 17 < 0 is false, so NoneJapanese runs after MoralDove.
        bool flag = num < 0;
        ReJeep.MoralDove();
        if (flag)
        {
            bool value = false;
            return;
        }
        int value2 = 3539;
        ReJeep.NoneJapanese();
    }

    public static void ContextualCrow()
    {
        int num = 891;
        // 891 < 860 is false, so BesideDefinition runs twice, before and after the test.
        bool flag = num < 860;
        ReJeep.BesideDefinition();
        if (flag)
        {
            bool value = false;
            return;
        }
        string value2 = "AsPaper";
        ReJeep.BesideDefinition();
    }

    internal static void ViolentDiscount()
    {
    }

    internal static void StraightStaff()
    {
        int num = 6095;
        int num2 = 957;
        int num3 = 758;
        // 758 < 682 is false, so WhicheverType runs twice.
        bool flag = num3 < 682;
        ReJeep.WhicheverType();
        if (flag)
        {
            double value = 9540.0;
            return;
        }
        string value2 = "BehindKidnaper";
        ReJeep.WhicheverType();
    }

    /// <summary>
    /// Makes no calls; 851 &lt; 807 is false, so it assigns the bool and returns.
    /// </summary>
    internal static void BesideDefinition()
    {
        int num = 851;
        if (num < 807)
        {
            int value = 4031;
            return;
        }
        bool value2 = true;
    }

    /// <summary>
    /// Makes no calls; 672 &lt; 634 is false, so the string assignment runs.
    /// </summary>
    internal static void MoralDove()
    {
        int num = 672;
        if (num < 634)
        {
            bool value = true;
            return;
        }
        string value2 = "ViaDose";
    }

    /// <summary>
    /// Only assigns two locals; the many calls to it leave nothing behind.
    /// </summary>
    internal static void ItselfDetail()
    {
        bool value = true;
        int value2 = 225;
    }

    /// <summary>
    /// Empty body; every call to it returns immediately.
    /// </summary>
    public static void NoneJapanese()
    {
    }

    public static void SinceSprain()
    {
        int num = 24;
        int num2 = 67;
        int num3 = 50;
        int num4 = 61;
        int num5 = 52;
        // Same constants and expression as BothExpenditure, giving -224.
        int value = num4 - num - num3 - num + (num2 / num) - num2 - num4 + num / num3 - num4;
        string text = "WhateverNoise";
    }

    /// <summary>
    /// Makes no calls; the sum reduces to 88, and 19 &lt; 6 is false, so it ends after the second
    /// string assignment.
    /// </summary>
    internal static void InclusiveDrill()
    {
        double num = 1850.0;
        int num2 = 88;
        int num3 = 30;
        int num4 = 83;
        int num5 = num3 + num2 - num3;
        int num6 = 19;
        if (num6 < 6)
        {
            string value = "ItAttendant";
            return;
        }
        string value2 = "BelowOffspring";
    }

    /// <summary>
    /// Makes no calls; 434 &lt; 353 is false, so the second double is assigned.
    /// </summary>
    internal static void AliveIntercourse()
    {
        double value = 997.0;
        int num = 434;
        if (num < 353)
        {
            bool value2 = false;
            return;
        }
        double value3 = 4514.0;
    }

    /// <summary>
    /// Empty body; calls to it return immediately.
    /// </summary>
    internal static void ExChristianity()
    {
    }

    /// <summary>
    /// Its only work is one double assignment.
    /// </summary>
    internal static void WhicheverType()
    {
        double value = 5515.0;
    }

    /// <summary>
    /// Makes no calls; 627 &lt; 548 is false, so the int assignment runs.
    /// </summary>
    public static void CoincidencePhase()
    {
        int num = 627;
        if (num < 548)
        {
            string value = "NobodyFrustration";
            return;
        }
        int value2 = 8056;
    }

    /// <summary>
    /// Empty body; both direct calls and the PerpendicularLocation forwarder return immediately.
    /// </summary>
    public static void AgainstDash()
    {
    }
}

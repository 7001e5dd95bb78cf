/// <summary>
/// Groups parameterless static void routines that evaluate integer expressions over local literals,
/// compare a literal limit with a threshold, and call other routines of the same class. Control
/// goes at most one call deep: the upper methods call only the lower routines, and those call
/// nothing. The class has no fields, so nothing is shared between calls and the order of calls
/// leaves no different state behind. Every limit comparison in the class works out false, so the
/// else branch is the one that runs each time.
/// </summary>
internal class ExceptSwing
{
    internal static void BeforeUpcreep()
    {
        double amount = 6208.0;
        int limit = 930;
        // With limit fixed at 930, 930 < 832 is false, so the else branch runs and AtSphere is
        // called between ReciprocalSpot and YouScratch.
        bool isBelow = limit < 832;
        ReciprocalSpot();
        if (isBelow)
        {
            double other = 2401.0;
        }
        else
        {
            bool enabled = true;
            AtSphere();
        }
        YouScratch();
    }
    internal static void WithinNitrogen()
    {
        // Runs three leaf routines in sequence. None of them reads or writes shared state, so
        // swapping their order changes nothing observable.
        WhichPerfume();
        GorgeousSubsequence();
        HomogenousExaggeration();
    }
    internal static void BesideCivilization()
    {
        // Four leaf calls surround a local count. VersusComedy and IncompleteTranslation only bind
        // string locals, while SheMagic and RegardingSelection evaluate branches on literal
        // limits.
        VersusComedy();
        SheMagic();
        int count = 6911;
        IncompleteTranslation();
        RegardingSelection();
    }
    internal static void SpeedyGermany()
    {
        int first = 24;
        int second = 67;
        int third = 50;
        int fourth = 61;
        int fifth = 52;
        // Integer division truncates: 67 / 24 gives 2 and 24 / 50 gives 0. The chain therefore
        // works out as 61-24-50-24+2-67-61+0-61 = -224. The same expression with the same
        // constants appears in BearishNiece, YearlyNotebook, and in FarewellKidney's OptimalPoison
        // and PromisingError.
        int result = fourth - first - third - first + second / first - second - fourth + first / third - fourth;
        string label = "WhateverNoise";
        HardyCafeteria();
        IrrevocableBroadcasting();
        HomogenousExaggeration();
    }
    public static void OverBriefing()
    {
        int count = 5963;
        int first = 63;
        int second = 13;
        // Multiplication binds tighter than addition, so this is 13+13+63+3969+3969+63 plus 13 /
        // 63. That quotient truncates to 0, giving 8090.
        int result = second + second + first + first * first + first * first + first + second / first;
        int other = 3261;
        RegardingSelection();
    }
    public static void AutonomousGame()
    {
    }
    public static void OpportuneContemporarian()
    {
        int first = 91;
        int second = 46;
        int third = 16;
        // Traced left to right with 91, 46 and 16: 107, 153, then +1456 = 1609, +1 (46 / 46) =
        // 1610, +736 = 2346, +2 (46 / 16) = 2348, -91 = 2257, +1456 = 3713, -46 = 3667.
        int partial = first + third + second + first * third + second / second + third * second + second / third - first + third * first - second;
        int fourth = 98;
        int fifth = 98;
        int sixth = 57;
        // With 98, 98 and 57, the quotients 57 / 98, 98 / 98 and 98 / 57 truncate to 0, 1 and 1,
        // so the sum comes to 353.
        int mix = sixth + fourth + fifth + sixth / fifth + fourth + fifth / fifth + fourth / sixth + fifth - fourth;
        string label = "CentigradeKangaroo";
        int count = 5545;
        int seventh = 27;
        int eighth = 26;
        int ninth = 83;
        int tenth = 70;
        int eleventh = 86;
        // The products 2322, 676, 7396 (twice), 6889 and 1820 make up most of the value. The
        // quotients 27 / 26 and 83 / 70 each add 1, and the final value is 26402, far inside the
        // int range, so no overflow arises.
        int total = tenth + ninth - ninth + seventh * eleventh + eighth * eighth - eleventh + eleventh * eleventh + ninth * ninth - ninth + tenth * eighth + eleventh * eleventh + seventh / eighth + ninth / tenth;
    }
    internal static void WillingDecency()
    {
    }
    internal static void WithinLiver()
    {
        int limit = 354;
        // 354 < 263 is false, so the else path calls CapableCry. WhichPerfume then runs after the
        // branch.
        bool isBelow = limit < 263;
        HardyCafeteria();
        if (isBelow)
        {
            bool enabled = true;
        }
        else
        {
            string label = "TheyParking";
            CapableCry();
        }
        WhichPerfume();
    }
    public static void AboutOrgan()
    {
        int limit = 17;
        // 17 < 0 is false, so after HomogenousExaggeration the else path calls AtSphere.
        bool isBelow = limit < 0;
        HomogenousExaggeration();
        if (isBelow)
        {
            bool enabled = false;
        }
        else
        {
            int code = 3539;
            AtSphere();
        }
    }
    internal static void RetroactiveAttribute()
    {
        IncompleteTranslation();
        int first = 49;
        int second = 70;
        int third = 25;
        int fourth = 28;
        // 25 - 49 + 25 = 1, and 49 / 70 truncates to 0, so result is 1.
        int result = third - first + third + first / second;
        bool enabled = false;
        HardyCafeteria();
        CapableCry();
        IrrevocableBroadcasting();
    }
    internal static void DutyfreeLaser()
    {
        IncompleteTranslation();
        int limit = 245;
        // 245 < 174 is false. The else path calls HardyCafeteria after IncompleteTranslation and
        // WithinLight have run.
        bool isBelow = limit < 174;
        WithinLight();
        if (isBelow)
        {
            string label = "ThisCareer";
        }
        else
        {
            double amount = 878.0;
            HardyCafeteria();
        }
    }
    public static void SkillfulPetition()
    {
    }
    internal static void BearishNiece()
    {
        WhichPerfume();
        int first = 24;
        int second = 67;
        int third = 50;
        int fourth = 61;
        int fifth = 52;
        // Uses the same constants and expression as SpeedyGermany, so result is again -224. The
        // surrounding calls go to WhichPerfume and ReciprocalSpot instead.
        int result = fourth - first - third - first + second / first - second - fourth + first / third - fourth;
        string label = "WhateverNoise";
        ReciprocalSpot();
    }
    internal static void CleanStretch()
    {
        int limit = 851;
        // 851 < 807 is false, and the else branch only binds a flag. The one call, CaptiveStrait,
        // has an empty body.
        bool isBelow = limit < 807;
        CaptiveStrait();
        if (isBelow)
        {
            int code = 4031;
        }
        else
        {
            bool enabled = true;
        }
    }
    internal static void BeneathCollege()
    {
        int first = 59;
        int second = 28;
        int third = 9;
        // 9 * 59 = 531 is added to 59+59+28+59 = 205, giving 736. AtSphere and GorgeousSubsequence
        // repeat this exact computation.
        int sum = first + first + second + first + third * first;
        int limit = 19;
        // The literal 19 compared with 0 takes the else branch, which only binds a string.
        if (limit < 0)
        {
            double amount = 412.0;
        }
        else
        {
            string label = "ProminentDimension";
        }
    }
    public static void EverybodyCattle()
    {
        // Makes no calls. The comparison 17 < 0 selects the else branch, whose one statement binds
        // a local.
        int limit = 17;
        if (limit < 0)
        {
            bool enabled = false;
        }
        else
        {
            int code = 3539;
        }
    }
    public static void WhicheverAppearance()
    {
        ReciprocalSpot();
        WhichPerfume();
    }
    public static void FondMiracle()
    {
        int first = 66;
        int second = 49;
        int third = 52;
        int fourth = 97;
        int fifth = 14;
        // With 66, 49, 52 and 14: 14+49+52-49+52 = 118, plus 66 * 14 = 924 gives 1042, then +52-14
        // gives 1080. The value 97 held in fourth does not enter the sum.
        int result = fifth + second + third - second + third + first * fifth + third - fifth;
        int limit = 388;
        // 388 < 318 is false, so RegardingSelection runs after YouScratch.
        bool isBelow = limit < 318;
        YouScratch();
        if (isBelow)
        {
            bool enabled = false;
        }
        else
        {
            bool active = true;
            RegardingSelection();
        }
    }
    public static void SureGreece()
    {
        int first = 18;
        int second = 62;
        int third = 95;
        // 95+95-62 = 128. Then 18 / 62 truncates to 0 and 95 / 62 to 1, so partial is 129.
        int partial = third + third - second + first / second + third / second;
        int fourth = 73;
        int fifth = 26;
        int sixth = 25;
        // 25-73-26-25 = -99.
        int difference = sixth - fourth - fifth - sixth;
        int limit = 677;
        // 677 < 593 is false, so PlusCompensation is called in the else branch.
        if (limit < 593)
        {
            bool enabled = true;
        }
        else
        {
            string label = "SimilarCubism";
            PlusCompensation();
        }
    }
    internal static void TrueAfrican()
    {
        ExceptSpectacle();
        int first = 77;
        int second = 13;
        int third = 94;
        int fourth = 57;
        int fifth = 33;
        int sixth = 72;
        // 72-77+72 = 67, 57 / 94 truncates to 0, and adding 13 gives 80.
        int partial = sixth - first + sixth + fourth / third + second;
        int seventh = 45;
        int eighth = 74;
        int ninth = 14;
        int tenth = 1;
        int eleventh = 92;
        // tenth is 1, so eighth / tenth is a plain 74 and tenth * seventh is 45. Meanwhile 74 / 92
        // is 0, and the whole expression evaluates to 130.
        int mix = (eighth - eleventh - tenth + eighth / eleventh - seventh + eighth + tenth * seventh + tenth * tenth + eighth / tenth);
        AveragePurchase();
        ReciprocalSpot();
    }
    internal static void DoubleSubstitution()
    {
        int first = 80;
        int second = 33;
        int third = 87;
        // 87+33+87+33+80, plus 80 / 80 = 1, gives 321.
        int total = third + second + third + second + first + first / first;
        bool enabled = true;
        int fourth = 23;
        int fifth = 50;
        int sixth = 17;
        // 17-50-50+50-50 = -83.
        int difference = sixth - fifth - fifth + fifth - fifth;
        int seventh = 74;
        int eighth = 99;
        int ninth = 99;
        int tenth = 56;
        int eleventh = 69;
        // 99-74-99 = -74. Adding 74 * 74 = 5476, then 69 * 99 = 6831 twice, then a final 99 gives
        // 19163.
        int product = eighth - seventh - eighth + seventh * seventh + eleventh * eighth + eleventh * ninth + ninth;
        int limit = 194;
        // 194 < 113 is false, so WhatIdea runs after AgainstCanteen.
        bool isBelow = limit < 113;
        AgainstCanteen();
        if (isBelow)
        {
            int code = 883;
        }
        else
        {
            double amount = 6012.0;
            WhatIdea();
        }
    }
    /// <summary>
    /// Repeats OpportuneContemporarian's constants and expressions exactly, yielding 3667, 353 and
    /// 26402, but makes no calls.
    /// </summary>
    internal static void AfterCarriage()
    {
        int first = 91;
        int second = 46;
        int third = 16;
        int partial = first + third + second + first * third + second / second + third * second + second / third - first + third * first - second;
        int fourth = 98;
        int fifth = 98;
        int sixth = 57;
        int mix = sixth + fourth + fifth + sixth / fifth + fourth + fifth / fifth + fourth / sixth + fifth - fourth;
        string label = "CentigradeKangaroo";
        int count = 5545;
        int seventh = 27;
        int eighth = 26;
        int ninth = 83;
        int tenth = 70;
        int eleventh = 86;
        int total = tenth + ninth - ninth + seventh * eleventh + eighth * eighth - eleventh + eleventh * eleventh + ninth * ninth - ninth + tenth * eighth + eleventh * eleventh + seventh / eighth + ninth / tenth;
    }
    internal static void ManifestMillimetre()
    {
        // 73 < 39 is false. HopelessCrystal, an empty body, runs first, then AgainstCanteen runs
        // in the else branch.
        int limit = 73;
        bool isBelow = limit < 39;
        HopelessCrystal();
        if (isBelow)
        {
            bool enabled = false;
        }
        else
        {
            int code = 4960;
            AgainstCanteen();
        }
    }
    public static void SomeMaker()
    {
        int first = 30;
        int second = 52;
        int third = 67;
        // With 30, 52 and 67: each of the three 30 / 52 terms truncates to 0, and 67 / 52 gives 1.
        // The products 1560 and 3484 carry most of the total of 5328.
        int result = third + first + second + first / second + first * second + third / second + second + second + first / second + second * third + first / second + first;
    }
    public static void WhatCompromise()
    {
        // Calls four leaf routines in order. ExceptSpectacle has an empty body and AveragePurchase
        // only binds a flag.
        CapableCry();
        AveragePurchase();
        ExceptSpectacle();
        YouScratch();
    }
    public static void ItselfElegance()
    {
        // CapableCry runs twice, once before and once after the 3667, 353 and 26402 computation
        // seen in OpportuneContemporarian. Each call recomputes 88 from scratch, since nothing is
        // kept between calls.
        IrrevocableBroadcasting();
        CapableCry();
        int first = 91;
        int second = 46;
        int third = 16;
        int partial = first + third + second + first * third + second / second + third * second + second / third - first + third * first - second;
        int fourth = 98;
        int fifth = 98;
        int sixth = 57;
        int mix = sixth + fourth + fifth + sixth / fifth + fourth + fifth / fifth + fourth / sixth + fifth - fourth;
        string label = "CentigradeKangaroo";
        int count = 5545;
        int seventh = 27;
        int eighth = 26;
        int ninth = 83;
        int tenth = 70;
        int eleventh = 86;
        int total = tenth + ninth - ninth + seventh * eleventh + eighth * eighth - eleventh + eleventh * eleventh + ninth * ninth - ninth + tenth * eighth + eleventh * eleventh + seventh / eighth + ninth / tenth;
        CapableCry();
        ExceptSpectacle();
    }
    public static void YearlyNotebook()
    {
        int first = 24;
        int second = 67;
        int third = 50;
        int fourth = 61;
        int fifth = 52;
        int result = fourth - first - third - first + second / first - second - fourth + first / third - fourth;
        string label = "WhateverNoise";
        // After computing -224 as SpeedyGermany does, four leaf calls follow. InOrganism only
        // binds a flag.
        InOrganism();
        IrrevocableBroadcasting();
        CapableCry();
        HardyCafeteria();
    }
    internal static void LastNumber()
    {
        // PlusCompensation is called twice in a row. With no fields, the second call sees the same
        // literals and takes the same else branch as the first.
        PlusCompensation();
        PlusCompensation();
        GorgeousSubsequence();
    }
    internal static void AnybodyFireplace()
    {
        int first = 47;
        int second = 25;
        int third = 69;
        int fourth = 66;
        // 69+25+66+47 = 207, 66 / 47 adds 1, then 69 and 25 * 66 = 1650 bring the result to 1927.
        // RustyRivalry and OwnComparison in FarewellKidney compute the same value.
        int result = third + second + fourth + first + fourth / first + third + second * fourth;
    }
    internal static void NobodySubway()
    {
        // The 5328 computation from SomeMaker sits between YouScratch and WhatIdea.
        YouScratch();
        int first = 30;
        int second = 52;
        int third = 67;
        int result = third + first + second + first / second + first * second + third / second + second + second + first / second + second * third + first / second + first;
        WhatIdea();
    }
    public static void OurselvesManifesto()
    {
        // Four leaf calls. CaptiveStrait does nothing, and the other three bind locals or evaluate
        // literal branches.
        WithinLight();
        SheMagic();
        CaptiveStrait();
        HomogenousExaggeration();
    }
    internal static void IncompatibleHoe()
    {
        // Evaluates the same 8090 expression as OverBriefing. Two calls precede it and YouScratch
        // follows it.
        RegardingSelection();
        PlusCompensation();
        int count = 5963;
        int first = 63;
        int second = 13;
        int result = second + second + first + first * first + first * first + first + second / first;
        int other = 3261;
        YouScratch();
    }
    public static void WithoutBasketball()
    {
        CapableCry();
        WhichPerfume();
    }
    public static void DubiousHandbag()
    {
        bool enabled = false;
        ReciprocalSpot();
        GorgeousSubsequence();
        InOrganism();
    }
    internal static void CaptiveStrait()
    {
    }
    internal static void VersusComedy()
    {
        string label = "ItsBeloved";
    }
    public static void HardyCafeteria()
    {
        int first = 54;
        int second = 66;
        int third = 70;
        // Traced with 54, 66 and 70: 54-70-66-70 = -152. Adding 3564, 3780, 66, 1 (66 / 66), 4900
        // and 66 gives 12225. Then 70 / 54 adds 1, -54 leaves 12172, 54 / 70 adds 0, and the final
        // -70 gives 12102.
        int result = first - third - second - third + first * second + third * first + second + second / second + third * third + second + third / first - first + first / third - third;
    }
    public static void HopelessCrystal()
    {
    }
    internal static void WithinLight()
    {
        string label = "UnexpectedTragedy";
        int limit = 653;
        // 653 < 642 is false, so the string branch is taken.
        if (limit < 642)
        {
            int code = 6397;
        }
        else
        {
            string other = "WhicheverPeace";
        }
    }
    internal static void RegardingSelection()
    {
        int limit = 516;
        if (limit < 482)
        {
            int code = 1759;
        }
        else
        {
            double amount = 7627.0;
        }
    }
    internal static void IncompleteTranslation()
    {
        string label = "CrispChest";
    }
    public static void IrrevocableBroadcasting()
    {
        int first = 80;
        int second = 33;
        int third = 87;
        int total = third + second + third + second + first + first / first;
        bool enabled = true;
        int fourth = 23;
        int fifth = 50;
        int sixth = 17;
        // Uses the constants of DoubleSubstitution and produces the same 321, -83 and 19163, but
        // calls nothing from either branch.
        int difference = sixth - fifth - fifth + fifth - fifth;
        int seventh = 74;
        int eighth = 99;
        int ninth = 99;
        int tenth = 56;
        int eleventh = 69;
        int product = eighth - seventh - eighth + seventh * seventh + eleventh * eighth + eleventh * ninth + ninth;
        int limit = 194;
        if (limit < 113)
        {
            int code = 883;
        }
        else
        {
            double amount = 6012.0;
        }
    }
    internal static void ReciprocalSpot()
    {
        bool enabled = true;
    }
    public static void MercifulHeadmaster()
    {
        int first = 3;
        int second = 85;
        int third = 77;
        int fourth = 30;
        // 85+30-85-77 = -47 and 3 / 3 adds 1. Then 3 * 85 = 255 and 30 * 3 = 90 raise it to 299,
        // and -30 gives 269.
        int result = second + fourth - second - third + first / first + first * second + fourth * first - fourth;
        int count = 9247;
        int limit = 755;
        if (limit < 692)
        {
            int code = 9409;
        }
        else
        {
            int other = 5129;
        }
    }
    internal static void SheMagic()
    {
        int first = 14;
        int second = 79;
        int third = 17;
        // 79 / 14 truncates to 5 and appears twice: 79-79-79 = -79, then +5, +1, +5 and -14 give
        // -82.
        int result = second - second - second + second / first + first / first + second / first - first;
        int count = 2317;
        int limit = 857;
        if (limit < 774)
        {
            string label = "BothCutter";
        }
        else
        {
            bool enabled = true;
        }
    }
    internal static void TheySignificance()
    {
        int limit = 245;
        if (limit < 174)
        {
            string label = "ThisCareer";
        }
        else
        {
            double amount = 878.0;
        }
    }
    internal static void WhichPerfume()
    {
        int first = 27;
        int second = 23;
        int third = 26;
        int fourth = 84;
        int fifth = 43;
        // 43 * 43 = 1849 and 27 * 43 = 1161 carry the sum, while 23 / 43 truncates to 0. The final
        // value is 3100.
        int partial = first + second + third + fifth * fifth + second / fifth - fifth + fourth + first * fifth - first;
        int sixth = 70;
        int seventh = 91;
        int eighth = 44;
        int ninth = 74;
        int tenth = 45;
        // With 70, 91, 44, 74 and 45: 91+70-74 = 87, then +3150, +4004, +45 and -44 give 7242.
        // Finally 70 / 74 adds 0.
        int mix = (seventh + sixth - ninth + tenth * sixth + seventh * eighth + tenth - eighth + sixth / ninth);
        int limit = 640;
        if (limit < 615)
        {
            int code = 2163;
        }
        else
        {
            double amount = 7112.0;
        }
    }
    public static void AgainstCanteen()
    {
        int limit = 672;
        if (limit < 634)
        {
            bool enabled = true;
        }
        else
        {
            string label = "ViaDose";
        }
    }
    public static void YouScratch()
    {
        int limit = 762;
        if (limit < 728)
        {
            string label = "GoodlookingRecollection";
        }
        else
        {
            int code = 8316;
        }
    }
    public static void PlusCompensation()
    {
        int limit = 185;
        if (limit < 117)
        {
            string label = "TillDiplomacy";
        }
        else
        {
            bool enabled = false;
        }
    }
    public static void InOrganism()
    {
        bool enabled = true;
    }
    internal static void AveragePurchase()
    {
        bool enabled = false;
    }
    internal static void HomogenousExaggeration()
    {
        bool enabled = true;
    }
    internal static void WhatIdea()
    {
        int limit = 73;
        if (limit < 39)
        {
            bool enabled = false;
        }
        else
        {
            int code = 4960;
        }
    }
    public static void ExceptSpectacle()
    {
    }
    internal static void AtSphere()
    {
        int first = 59;
        int second = 28;
        int third = 9;
        int sum = first + first + second + first + third * first;
        int limit = 19;
        if (limit < 0)
        {
            double amount = 412.0;
        }
        else
        {
            string label = "ProminentDimension";
        }
    }
    internal static void GorgeousSubsequence()
    {
        int first = 59;
        int second = 28;
        int third = 9;
        int sum = first + first + second + first + third * first;
        int limit = 19;
        if (limit < 0)
        {
            double amount = 412.0;
        }
        else
        {
            string label = "ProminentDimension";
        }
    }
    public static void CapableCry()
    {
        double amount = 1850.0;
        int first = 88;
        int second = 30;
        int third = 83;
        // The expression reads only first and second, and second cancels, so result equals 88.
        int result = second + first - second;
        int limit = 19;
        // 19 < 6 is false, so the second string is bound.
        if (limit < 6)
        {
            string label = "ItAttendant";
        }
        else
        {
            string other = "BelowOffspring";
        }
    }
}

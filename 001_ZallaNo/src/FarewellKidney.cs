/// <summary>
/// Holds parameterless static routines that each evaluate integer expressions over local literals,
/// compare a literal limit with a threshold, and in many cases call other routines of the same
/// class. The calling methods reach only the plain routines near the end of the class, which call
/// nothing, so no chain is more than one call deep. Without fields the class keeps no state, and
/// each method's work depends only on its own literals. Every threshold test here comes out false,
/// so the else branches are the ones that execute. Several methods repeat the exact arithmetic of
/// methods in ExceptSwing.
/// </summary>
public class FarewellKidney
{
    internal static void SouthLodging()
    {
        TactfulWallet();
        int first = 80;
        int second = 33;
        int third = 87;
        // The parentheses only group the left-to-right additions, so the value matches the
        // unparenthesised form in ExceptSwing: 87+33+87+33+80 plus 80 / 80 gives 321.
        int total = (((third + second) + third) + second) + first + first / first;
        bool enabled = true;
        int fourth = 23;
        int fifth = 50;
        int sixth = 17;
        int difference = sixth - fifth - fifth + fifth - fifth;
        int seventh = 74;
        int eighth = 99;
        int ninth = 99;
        int tenth = 56;
        int eleventh = 69;
        // The grouping follows default precedence, so product is 19163 as in DoubleSubstitution:
        // -74 + 5476 + 6831 + 6831 + 99.
        int product = (((eighth - seventh - eighth) + seventh * seventh) + eleventh * eighth) + eleventh * ninth + ninth;
        int limit = 194;
        // 194 < 113 is false. TactfulWallet and ItselfContrast run before the test, and
        // StirringHymn runs in the else branch.
        bool isBelow = limit < 113;
        ItselfContrast();
        if (isBelow)
        {
            int code = 883;
        }
        else
        {
            double amount = 6012.0;
            StirringHymn();
        }
    }
    public static void RulingPretense()
    {
        int first = 90;
        int second = 54;
        // second * second is 2916, so 90+54+90+2916 = 3150.
        int sum = first + second + first + second * second;
        int count = 1971;
        string label = "NonePronunciation";
        int limit = 378;
        // 378 < 315 is false, so HumbleOmen, whose body is empty, follows ExSmuggling.
        bool isBelow = limit < 315;
        ExSmuggling();
        if (isBelow)
        {
            int code = 6334;
        }
        else
        {
            double amount = 5431.0;
            HumbleOmen();
        }
    }
    internal static void ThroughCapita()
    {
        int limit = 134;
        // 134 < 74 is false. RevolutionaryNuisance runs first, then ItselfContrast runs in the
        // else branch.
        bool isBelow = limit < 74;
        RevolutionaryNuisance();
        if (isBelow)
        {
            double amount = 464.0;
        }
        else
        {
            string label = "OnSeed";
            ItselfContrast();
        }
    }
    internal static void ConstituentProhibition()
    {
        // Calls nothing. 29 < 0 is false, so only the flag in the else branch is bound.
        int limit = 29;
        if (limit < 0)
        {
            string label = "SheerShipping";
        }
        else
        {
            bool enabled = true;
        }
    }
    internal static void PartialBurst()
    {
        int first = 47;
        int second = 97;
        int third = 25;
        int fourth = 9;
        int fifth = 68;
        int sixth = 21;
        // The outer parentheses change nothing. 47-21+9+25 = 60, and 9 * 68 = 612 brings it to
        // 672. Then 97 / 9 truncates to 10 and 21 / 47 to 0, so result is 682, the same value
        // MarvellousClinic computes.
        int result = (((first - sixth + fourth + third + fourth * fifth) + second / fourth) + sixth / first);
        int limit = 398;
        // 398 < 334 is false, so MarvellousClinic is called in the else branch.
        if (limit < 334)
        {
            int code = 8362;
        }
        else
        {
            int other = 6568;
            MarvellousClinic();
        }
    }
    public static void TowardChairman()
    {
        int limit = 29;
        // 29 < 0 is false. TowardReception runs before the test and StirringHymn after it.
        bool isBelow = limit < 0;
        TowardReception();
        if (isBelow)
        {
            string label = "SheerShipping";
        }
        else
        {
            bool enabled = true;
            StirringHymn();
        }
    }
    internal static void EverythingDiesel()
    {
        bool enabled = true;
    }
    internal static void ThisProse()
    {
        // 40 < 0 is false, so ItselfContrast is called from the else branch.
        int limit = 40;
        if (limit < 0)
        {
            string label = "BesideEnvy";
        }
        else
        {
            int code = 6544;
            ItselfContrast();
        }
    }
    internal static void FreeVillain()
    {
        int first = 44;
        int second = 26;
        int third = 71;
        int fourth = 81;
        // 26-71+26 = -19, and 71 * 44 = 3124 brings it to 3105. Adding 44 and 81 gives 3230, and
        // the quotients 71 / 44 = 1 and 81 / 26 = 3 bring it to 3234.
        int result = (second - third + second + third * first + first + fourth + third / first + fourth / second);
        int limit = 384;
        // The call to ItselfContrast sits before the branch, and both branches only bind strings.
        // 384 < 308 is false, so the second string is bound.
        bool isBelow = limit < 308;
        ItselfContrast();
        if (isBelow)
        {
            string label = "GlobalSaturn";
        }
        else
        {
            string other = "MonasteryPainting";
        }
    }
    internal static void FreeDepression()
    {
        bool enabled = false;
        int count = 6044;
        int limit = 727;
        // 727 < 630 is false, so EvidentElegance, an empty body, runs after MarvellousClinic.
        bool isBelow = limit < 630;
        MarvellousClinic();
        if (isBelow)
        {
            double amount = 5224.0;
        }
        else
        {
            double other = 4299.0;
            EvidentElegance();
        }
    }
    internal static void OptimalPoison()
    {
        // StirringHymn runs before the -224 computation shared with SpeedyGermany, and
        // RustyRivalry and ExSmuggling run after it.
        StirringHymn();
        int first = 24;
        int second = 67;
        int third = 50;
        int fourth = 61;
        int fifth = 52;
        int result = fourth - first - third - first + second / first - second - fourth + first / third - fourth;
        string label = "WhateverNoise";
        RustyRivalry();
        ExSmuggling();
    }
    internal static void SomeoneThrow()
    {
        AlongAdjective();
        int first = 59;
        int second = 28;
        int third = 9;
        // 205 + 9 * 59 = 736, as in AtSphere.
        int sum = first + first + second + first + third * first;
        int limit = 19;
        // 19 < 0 is false. After AlongAdjective and RustyRivalry, the else branch calls
        // ItselfMagazine, which has an empty body.
        bool isBelow = limit < 0;
        RustyRivalry();
        if (isBelow)
        {
            double amount = 412.0;
        }
        else
        {
            string label = "ProminentDimension";
            ItselfMagazine();
        }
    }
    internal static void ExceptBasis()
    {
        int first = 3;
        int second = 85;
        int third = 77;
        int fourth = 30;
        // Same expression and constants as MercifulHeadmaster, giving 269. 755 < 692 is false, so
        // ItselfContrast is called.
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
            ItselfContrast();
        }
    }
    public static void CertainNostril()
    {
        bool enabled = false;
        int first = 50;
        int second = 56;
        int third = 84;
        int fourth = 74;
        // 56-56-56+50 = -6.
        int result = second - second - second + first;
        int count = 2645;
        ExSmuggling();
        ProficientMask();
        WearyLeftover();
    }
    internal static void ThemShaft()
    {
        // OwnComparison and ItselfContrast compute 1927 and 3196 respectively, each in its own
        // locals.
        OwnComparison();
        ItselfContrast();
    }
    public static void ClosedSinger()
    {
        int first = 44;
        int second = 26;
        int third = 71;
        int fourth = 81;
        // Computes FreeVillain's 3234 but calls nothing, so the branch only binds a string.
        int result = (second - third + second + third * first + first + fourth + third / first + fourth / second);
        int limit = 384;
        if (limit < 308)
        {
            string label = "GlobalSaturn";
        }
        else
        {
            string other = "MonasteryPainting";
        }
    }
    public static void BehindHairpin()
    {
        int first = 90;
        int second = 54;
        int sum = first + second + first + second * second;
        int count = 1971;
        string label = "NonePronunciation";
        int limit = 378;
        // 378 < 315 is false, so TowardReception follows AsOwner.
        bool isBelow = limit < 315;
        AsOwner();
        if (isBelow)
        {
            int code = 6334;
        }
        else
        {
            double amount = 5431.0;
            TowardReception();
        }
    }
    public static void BeyondLoom()
    {
        // Both callees have empty bodies, so a call does no work beyond the two invocations.
        EvidentElegance();
        ProficientMask();
    }
    internal static void ItsFounder()
    {
        WhoseFavor();
        int first = 33;
        int second = 12;
        // With 33 and 12: 24-33 = -9. The 33 * 12 = 396 term appears three times, and together
        // with the extra 12s, 33 and the two self-divisions adding 1 each, the sum reaches 1250.
        int sum = second + second - first + first * second + second + second + first * second + second + first * second + first + second / second + first / first;
        int third = 70;
        int fourth = 88;
        int fifth = 80;
        int sixth = 47;
        int seventh = 30;
        int eighth = 61;
        // 47 + 61 + 70 = 178.
        int partial = sixth + eighth + third;
        int count = 637;
        bool enabled = false;
        int ninth = 27;
        int tenth = 36;
        int eleventh = 35;
        int twelfth = 77;
        int thirteenth = 47;
        int fourteenth = 54;
        // 27 * 35 = 945 is the only product. 47 / 77 truncates to 0 and 47 / 36 to 1, and the sum
        // ends at 905.
        int mix = thirteenth + ninth - fourteenth + ninth * eleventh + thirteenth / twelfth + tenth - thirteenth - twelfth + ninth + thirteenth / tenth;
        ProficientMask();
    }
    public static void MinusBlank()
    {
        bool enabled = false;
        int count = 6044;
        int limit = 727;
        // 727 < 630 is false, and no method is called from either branch.
        if (limit < 630)
        {
            double amount = 5224.0;
        }
        else
        {
            double other = 4299.0;
        }
    }
    internal static void MonumentalBoundary()
    {
        // Calls four routines: ExSmuggling computes 7275, UsOverload computes -133,
        // EvidentElegance does nothing, and WithTrade binds two locals.
        ExSmuggling();
        UsOverload();
        EvidentElegance();
        WithTrade();
        bool enabled = false;
        int count = 7414;
    }
    internal static void SpatialCanada()
    {
        AsOwner();
    }
    public static void FarEquator()
    {
        int first = 77;
        int second = 13;
        int third = 94;
        int fourth = 57;
        int fifth = 33;
        int sixth = 72;
        // Same constants as TrueAfrican, so partial is 80 and mix is 130. UsOverload runs
        // afterwards.
        int partial = sixth - first + sixth + fourth / third + second;
        int seventh = 45;
        int eighth = 74;
        int ninth = 14;
        int tenth = 1;
        int eleventh = 92;
        int mix = (eighth - eleventh - tenth + eighth / eleventh - seventh + eighth + tenth * seventh + tenth * tenth + eighth / tenth);
        UsOverload();
    }
    internal static void WildAssortment()
    {
        ThroughoutMagistrate();
    }
    internal static void UnlessBit()
    {
        int first = 62;
        int second = 58;
        int third = 1;
        // 62-1+1-58 = 4, and adding 62 * 58 = 3596 twice gives 7196.
        int result = first - third + third - second + first * second + first * second;
    }
    internal static void BeneathThickness()
    {
        int first = 51;
        int second = 18;
        int third = 77;
        // 77+51+51-77-18 = 84.
        int result = third + first + first - third - second;
        int limit = 23;
        // 23 < 0 is false, so RustyRivalry runs after AsOwner.
        bool isBelow = limit < 0;
        AsOwner();
        if (isBelow)
        {
            double amount = 9817.0;
        }
        else
        {
            int code = 7951;
            RustyRivalry();
        }
    }
    internal static void ToSweat()
    {
        int first = 31;
        int second = 48;
        int third = 44;
        int fourth = 34;
        // 3 * 48 - 34 = 110.
        int result = second + second + second - fourth;
        int limit = 661;
        // 661 < 622 is false, so HumbleOmen, an empty body, is called.
        if (limit < 622)
        {
            int code = 8456;
        }
        else
        {
            bool enabled = false;
            HumbleOmen();
        }
    }
    internal static void SwedishNose()
    {
        int limit = 256;
        // 256 < 169 is false, so RustyRivalry is called.
        if (limit < 169)
        {
            bool enabled = true;
        }
        else
        {
            double amount = 4900.0;
            RustyRivalry();
        }
    }
    public static void InevitableDisabled()
    {
        int first = 18;
        int second = 62;
        int third = 95;
        // Same arithmetic as SureGreece: partial is 129 and difference is -99, with no calls from
        // either branch.
        int partial = third + third - second + first / second + third / second;
        int fourth = 73;
        int fifth = 26;
        int sixth = 25;
        int difference = sixth - fourth - fifth - sixth;
        int limit = 677;
        if (limit < 593)
        {
            bool enabled = true;
        }
        else
        {
            string label = "SimilarCubism";
        }
    }
    internal static void UnwillingPoker()
    {
        HimParachute();
        UsOverload();
    }
    internal static void ConcerningAccommodation()
    {
    }
    internal static void UltimoUncle()
    {
        int count = 6095;
        int other = 957;
        int limit = 758;
        // 758 < 682 is false. TactfulWallet runs before the test and AsOwner runs in the else
        // branch.
        bool isBelow = limit < 682;
        TactfulWallet();
        if (isBelow)
        {
            double amount = 9540.0;
        }
        else
        {
            string label = "BehindKidnaper";
            AsOwner();
        }
    }
    internal static void WhateverHook()
    {
        WhoseFavor();
        HumbleOmen();
    }
    public static void SarcasticNapkin()
    {
        TactfulWallet();
        AlongAdjective();
    }
    public static void ThisComputerization()
    {
        string label = "UnexpectedTragedy";
        int limit = 653;
        // 653 < 642 is false, so RustyRivalry runs in the else branch. HimParachute follows
        // whichever branch is taken.
        bool isBelow = limit < 642;
        ThroughoutMagistrate();
        if (isBelow)
        {
            int code = 6397;
        }
        else
        {
            string other = "WhicheverPeace";
            RustyRivalry();
        }
        HimParachute();
    }
    internal static void OnStereo()
    {
        double amount = 6208.0;
        int limit = 930;
        // 930 < 832 is false, so HimParachute is called.
        if (limit < 832)
        {
            double other = 2401.0;
        }
        else
        {
            bool enabled = true;
            HimParachute();
        }
    }
    public static void PromisingError()
    {
        int first = 24;
        int second = 67;
        int third = 50;
        int fourth = 61;
        int fifth = 52;
        // Same expression as SpeedyGermany, giving -224.
        int result = fourth - first - third - first + second / first - second - fourth + first / third - fourth;
        string label = "WhateverNoise";
    }
    public static void OnPricelist()
    {
        int first = 46;
        int second = 36;
        int third = 55;
        // first and third cancel, so result equals second, 36.
        int result = second + first - first + third - third;
        bool enabled = true;
    }
    public static void TheseBanquet()
    {
        int first = 90;
        int second = 54;
        int sum = first + second + first + second * second;
        int count = 1971;
        string label = "NonePronunciation";
        int limit = 378;
        // 378 < 315 is false, so WearyLeftover is called.
        if (limit < 315)
        {
            int code = 6334;
        }
        else
        {
            double amount = 5431.0;
            WearyLeftover();
        }
    }
    internal static void MyRefugee()
    {
        ExSmuggling();
        WhoseFavor();
        WhoseManifesto();
        WearyLeftover();
    }
    internal static void BesidesBusiness()
    {
        // FierceOrange computes 8090 last, after ThroughoutMagistrate, ExSmuggling and
        // MarvellousClinic.
        ThroughoutMagistrate();
        ExSmuggling();
        string label = "HimLumpsum";
        MarvellousClinic();
        FierceOrange();
    }
    public static void AtUsage()
    {
        double amount = 5515.0;
        StirringHymn();
    }
    public static void EccentricExperiment()
    {
        HimParachute();
        int first = 14;
        int second = 79;
        int third = 17;
        // Same as SheMagic, giving -82. 857 < 774 is false, so WhoseFavor is called after
        // HimParachute and TactfulWallet.
        int result = second - second - second + second / first + first / first + second / first - first;
        int count = 2317;
        int limit = 857;
        bool isBelow = limit < 774;
        TactfulWallet();
        if (isBelow)
        {
            string label = "BothCutter";
        }
        else
        {
            bool enabled = true;
            WhoseFavor();
        }
    }
    internal static void PrimitiveMount()
    {
        int limit = 354;
        // 354 < 263 is false. RevolutionaryNuisance runs first and AsOwner runs in the else
        // branch.
        bool isBelow = limit < 263;
        RevolutionaryNuisance();
        if (isBelow)
        {
            bool enabled = true;
        }
        else
        {
            string label = "TheyParking";
            AsOwner();
        }
    }
    internal static void HerselfComputerization()
    {
        ItselfContrast();
    }
    internal static void PoorClub()
    {
        double amount = 4957.0;
        AsOwner();
        WhoseManifesto();
    }
    public static void RepetitiveGuitar()
    {
        MarvellousClinic();
        WearyLeftover();
        WhoseManifesto();
        WhoseFavor();
    }
    internal static void PromptChurch()
    {
        // HumbleOmen is empty, StirringHymn binds a string, and OwnComparison computes 1927.
        HumbleOmen();
        bool enabled = false;
        int count = 7414;
        StirringHymn();
        OwnComparison();
    }
    public static void InstantUranium()
    {
        ItselfMagazine();
        int first = 94;
        int second = 17;
        // 17+17-94 = -60. Then 94 / 17 truncates to 5 and 17 / 17 is 1, giving -54.
        int partial = second + second - first + first / second + second / second;
        int third = 29;
        int fourth = 43;
        int fifth = 7;
        int sixth = 30;
        int seventh = 83;
        // 7-43+43+43+43 = 93, and 29 / 43 adds 0.
        int mix = fifth - fourth + fourth + fourth + fourth + third / fourth;
        EvidentElegance();
    }
    internal static void AmongSample()
    {
        string label = "HimLumpsum";
        StirringHymn();
    }
    internal static void ReStrategy()
    {
        int limit = 185;
        // 185 < 117 is false, so TactfulWallet is called.
        bool isBelow = limit < 117;
        ThroughoutMagistrate();
        if (isBelow)
        {
            string label = "TillDiplomacy";
        }
        else
        {
            bool enabled = false;
            TactfulWallet();
        }
    }
    public static void AnyoneWoodpecker()
    {
        int first = 78;
        int second = 10;
        int third = 95;
        // 78+10+78 = 166, 95 / 78 adds 1, and two 95s bring it to 357.
        int sum = first + second + first + third / first + third + third;
        int limit = 270;
        // 270 < 173 is false, so OwnComparison follows StirringHymn.
        bool isBelow = limit < 173;
        StirringHymn();
        if (isBelow)
        {
            string label = "WhoseComedian";
        }
        else
        {
            double amount = 6522.0;
            OwnComparison();
        }
    }
    public static void WhoeverAccident()
    {
        // HisAstronomy runs first. The rest repeats OpportuneContemporarian's arithmetic, giving
        // 3667, 353 and 26402.
        HisAstronomy();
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
    internal static void UponFavor()
    {
        int limit = 692;
        // 692 < 654 is false, so WithTrade is called after MarvellousClinic.
        bool isBelow = limit < 654;
        MarvellousClinic();
        if (isBelow)
        {
            double amount = 338.0;
        }
        else
        {
            bool enabled = true;
            WithTrade();
        }
    }
    public static void VigorousNightmare()
    {
        int count = 5963;
        int first = 63;
        int second = 13;
        // Same as OverBriefing, giving 8090, after which ItselfContrast runs.
        int result = second + second + first + first * first + first * first + first + second / first;
        int other = 3261;
        ItselfContrast();
    }
    internal static void AmongCarpenter()
    {
        int first = 27;
        int second = 23;
        int third = 26;
        int fourth = 84;
        int fifth = 43;
        int partial = first + second + third + fifth * fifth + second / fifth - fifth + fourth + first * fifth - first;
        int sixth = 70;
        int seventh = 91;
        int eighth = 44;
        int ninth = 74;
        int tenth = 45;
        int mix = (seventh + sixth - ninth + tenth * sixth + seventh * eighth + tenth - eighth + sixth / ninth);
        int limit = 640;
        // 640 < 615 is false, so AsOwner runs twice, once before the test and once in the else
        // branch, and HimParachute runs last. The arithmetic matches WhichPerfume, giving 3100 and
        // 7242.
        bool isBelow = limit < 615;
        AsOwner();
        if (isBelow)
        {
            int code = 2163;
        }
        else
        {
            double amount = 7112.0;
            AsOwner();
        }
        HimParachute();
    }
    internal static void ThoseQuay()
    {
        int limit = 672;
        // 672 < 634 is false, so WithTrade follows MarvellousClinic.
        bool isBelow = limit < 634;
        MarvellousClinic();
        if (isBelow)
        {
            bool enabled = true;
        }
        else
        {
            string label = "ViaDose";
            WithTrade();
        }
    }
    internal static void AcrossProcedure()
    {
        WhoseManifesto();
        int first = 61;
        int second = 3;
        int third = 23;
        int fourth = 23;
        // 61-61+23+61-3 = 81, and adding 23 * 61 = 1403 gives 1484.
        int result = first - first + third + first - second + fourth * first;
        int limit = 321;
        // 321 < 231 is false. WhoseManifesto and HumbleOmen run first, then ItselfContrast.
        bool isBelow = limit < 231;
        HumbleOmen();
        if (isBelow)
        {
            bool enabled = true;
        }
        else
        {
            double amount = 2072.0;
            ItselfContrast();
        }
    }
    public static void AmongOpponent()
    {
        double amount = 6208.0;
        int limit = 930;
        // 930 < 832 is false. The only call is TactfulWallet, which has an empty body.
        bool isBelow = limit < 832;
        TactfulWallet();
        if (isBelow)
        {
            double other = 2401.0;
        }
        else
        {
            bool enabled = true;
        }
    }
    internal static void TowardReception()
    {
        int limit = 40;
        if (limit < 0)
        {
            string label = "BesideEnvy";
        }
        else
        {
            int code = 6544;
        }
    }
    internal static void EvidentElegance()
    {
    }
    internal static void ExSmuggling()
    {
        int first = 94;
        int second = 89;
        int third = 76;
        int fourth = 92;
        int fifth = 97;
        // 92-97-92 = -97, and adding 97 * 76 = 7372 gives 7275.
        int result = fourth - fifth - fourth + fifth * third;
    }
    public static void UsOverload()
    {
        int first = 86;
        int second = 99;
        int third = 57;
        int fourth = 15;
        int fifth = 49;
        // 15-49-99 = -133.
        int result = fourth - fifth - second;
        bool enabled = true;
        double amount = 5110.0;
        double other = 8213.0;
        double extra = 4764.0;
    }
    internal static void AsOwner()
    {
        int first = 38;
        int second = 12;
        int third = 16;
        int fourth = 95;
        int fifth = 86;
        // 16+86+38-12-16+38+95 = 235, and 95 / 86 adds 1 for 236.
        int result = third + fifth + first - second - third + first + fourth + fourth / fifth;
        bool enabled = true;
    }
    public static void RustyRivalry()
    {
        int first = 47;
        int second = 25;
        int third = 69;
        int fourth = 66;
        // Identical to AnybodyFireplace, giving 1927. OwnComparison below repeats it.
        int result = third + second + fourth + first + fourth / first + third + second * fourth;
    }
    internal static void OwnComparison()
    {
        int first = 47;
        int second = 25;
        int third = 69;
        int fourth = 66;
        int result = third + second + fourth + first + fourth / first + third + second * fourth;
    }
    public static void HimParachute()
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
    public static void ThroughoutMagistrate()
    {
        int first = 78;
        int second = 10;
        int third = 95;
        // Same as AnyoneWoodpecker's sum, 357. The test 270 < 173 is false.
        int sum = first + second + first + third / first + third + third;
        int limit = 270;
        if (limit < 173)
        {
            string label = "WhoseComedian";
        }
        else
        {
            double amount = 6522.0;
        }
    }
    internal static void FierceOrange()
    {
        int count = 5963;
        int first = 63;
        int second = 13;
        // Same as OverBriefing, giving 8090.
        int result = second + second + first + first * first + first * first + first + second / first;
        int other = 3261;
    }
    internal static void AlongAdjective()
    {
        int first = 94;
        int second = 17;
        // Same as InstantUranium, giving -54 and 93.
        int partial = second + second - first + first / second + second / second;
        int third = 29;
        int fourth = 43;
        int fifth = 7;
        int sixth = 30;
        int seventh = 83;
        int mix = fifth - fourth + fourth + fourth + fourth + third / fourth;
    }
    public static void RevolutionaryNuisance()
    {
        int first = 78;
        int second = 94;
        int third = 84;
        // 84-78-84 = -78, and adding 84 * 78 = 6552 gives 6474.
        int partial = third - first - third + third * first;
        int fourth = 6;
        int fifth = 67;
        int sixth = 37;
        int seventh = 55;
        // 55-37-67+37 = -12, 67 / 55 adds 1, and -37 gives -48.
        int mix = seventh - sixth - fifth + sixth + fifth / seventh - sixth;
        int limit = 464;
        if (limit < 365)
        {
            int code = 8603;
        }
        else
        {
            double amount = 2166.0;
        }
    }
    public static void WithTrade()
    {
        bool enabled = true;
        int count = 225;
    }
    public static void HisAstronomy()
    {
        double amount = 5774.0;
    }
    public static void StirringHymn()
    {
        string label = "HimLumpsum";
    }
    public static void WearyLeftover()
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
    internal static void WhoseFavor()
    {
        double amount = 8712.0;
    }
    public static void ProficientMask()
    {
    }
    public static void HumbleOmen()
    {
    }
    public static void MarvellousClinic()
    {
        int first = 47;
        int second = 97;
        int third = 25;
        int fourth = 9;
        int fifth = 68;
        int sixth = 21;
        // Same as PartialBurst without the parentheses, giving 682.
        int result = first - sixth + fourth + third + fourth * fifth + second / fourth + sixth / first;
        int limit = 398;
        if (limit < 334)
        {
            int code = 8362;
        }
        else
        {
            int other = 6568;
        }
    }
    public static void WhoseManifesto()
    {
        double amount = 4957.0;
    }
    public static void ItselfContrast()
    {
        int first = 25;
        int second = 74;
        int third = 73;
        int fourth = 29;
        int fifth = 28;
        int sixth = 37;
        int seventh = 27;
        // 74+25+73+27 = 199. Adding 27 * 37 = 999 and 27 * 74 = 1998 gives 3196.
        int result = (second + first + third + seventh + seventh * sixth + seventh * second);
    }
    internal static void TactfulWallet()
    {
    }
    internal static void ItselfMagazine()
    {
    }
}

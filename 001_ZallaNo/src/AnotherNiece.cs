/// <summary>
/// Groups static methods that share no fields, so each call depends only on its own literal locals
/// and on the methods it calls. Every method assigns constants and folds them through integer
/// expressions, where / truncates toward zero. Many methods then compare a constant against a
/// threshold to choose a branch. The methods from BelowMackintosh down to AmongDistortion call
/// nothing else, and every method above them calls only those, so a call chain is at most two
/// levels deep with no recursion. With no shared state, the order in which callers are invoked
/// changes no result.
/// </summary>
internal class AnotherNiece
{
    internal static void ThisThinking()
    {
        AmongDistortion();
        int F = 5963;
        int I = 63;
        int dJ = 13;
        // With I = 63 and dJ = 13, the two 63 * 63 terms give 3969 each and 13 / 63 truncates to
        // 0, so U is 26 + 63 + 3969 + 3969 + 63 = 8090.
        int U = dJ + dJ + I + I * I + I * I + I + dJ / I;
        int Y = 3261;
        BelowMackintosh();
    }

    public static void BeforeAirport()
    {
        OverBriefing();
        int V = 29;
        // V is 29, so T is false and the else branch runs, making WhoeverClient the third call
        // after the two OverBriefing calls.
        bool T = V < 0;
        OverBriefing();
        if (T)
        {
            string I = "SheerShipping";
        }
        else
        {
            bool dJ = true;
            WhoeverClient();
        }
    }

    public static void IndustrialAttempt()
    {
    }

    internal static void WelcomeBuilder()
    {
        int F = 18;
        int I = 62;
        int dJ = 95;
        // 18 / 62 truncates to 0 and 95 / 62 to 1, so U = 95 + 95 - 62 + 0 + 1 = 129. R a few
        // lines below works out to 25 - 73 - 26 - 25 = -99.
        int U = dJ + dJ - I + F / I + dJ / I;
        int Y = 73;
        int T = 26;
        int V = 25;
        int R = V - Y - T - V;
        int fP = 677;
        // 677 is not below 593, so W is false and the else branch calls SheLiterature, which then
        // runs a second time after the if.
        bool W = fP < 593;
        AmongDistortion();
        if (W)
        {
            bool OF = true;
        }
        else
        {
            string ga = "SimilarCubism";
            SheLiterature();
        }

        SheLiterature();
    }

    public static void ReSouvenir()
    {
        BeforeDoctrine();
        int F = 47;
        int I = 25;
        int dJ = 69;
        int U = 66;
        // U / F is 66 / 47 = 1 and I * U is 1650, giving Y = 69 + 25 + 66 + 47 + 1 + 69 + 1650 =
        // 1927.
        int Y = dJ + I + U + F + U / F + dJ + I * U;
    }

    public static void YourselfThought()
    {
        AsOutline();
        bool F = true;
    }

    internal static void MeThanks()
    {
        int F = 91;
        int I = 46;
        int dJ = 16;
        // C# precedence takes the products and quotients first. Adding 1456 + 1 + 736 + 2 (from 46
        // / 16) + 1456 to 91 + 16 + 46, then subtracting 91 and 46, gives U = 3667.
        int U = F + dJ + I + F * dJ + I / I + dJ * I + I / dJ - F + dJ * F - I;
        int Y = 98;
        int T = 98;
        int V = 57;
        // V / T is 57 / 98 = 0, T / T is 1 and Y / V is 98 / 57 = 1, so R = 57 + 98 + 98 + 0 + 98
        // + 1 + 1 + 98 - 98 = 353.
        int R = V + Y + T + V / T + Y + T / T + Y / V + T - Y;
        string fP = "CentigradeKangaroo";
        int W = 5545;
        int ga = 27;
        int by = 26;
        int P = 83;
        int Q = 70;
        int S = 86;
        // The largest terms are S * S twice (7396 each), P * P (6889) and Q * by (1820). With 27 /
        // 26 and 83 / 70 each truncating to 1, Z comes to 26402, well inside int range.
        int Z = Q + P - P + ga * S + by * by - S + S * S + P * P - P + Q * by + S * S + ga / by + P / Q;
    }

    internal static void IntoIdiot()
    {
        BelowMackintosh();
        int F = 39;
        int I = 54;
        int dJ = 8;
        int U = 6;
        int Y = 55;
        int T = 82;
        int V = I - dJ - I;
        int R = 518;
        int fP = 91;
        int W = 6;
        // W / fP is 6 / 91 = 0, so ga = 91 + 546 - 6 - 6 = 625.
        int ga = fP + fP - fP + W / fP + W * fP - W - W;
        BelowMackintosh();
    }

    internal static void WhoeverLime()
    {
        int F = 3;
        int I = 85;
        int dJ = 77;
        int U = 30;
        // F / F contributes 1, F * I 255 and U * F 90, so Y = 30 - 77 + 1 + 255 + 90 - 30 = 269.
        int Y = I + U - I - dJ + F / F + F * I + U * F - U;
        int T = 9247;
        int V = 755;
        // 755 is not below 692, so the else branch is the one taken.
        if (V < 692)
        {
            int R = 9409;
        }
        else
        {
            int fP = 5129;
        }
    }

    internal static void FavorableCutting()
    {
        int F = 245;
        // 245 is not below 174, so U is false and BeforeDoctrine runs in the else branch after
        // OverBriefing.
        bool U = F < 174;
        OverBriefing();
        if (U)
        {
            string I = "ThisCareer";
        }
        else
        {
            double dJ = 878;
            BeforeDoctrine();
        }
    }

    internal static void OffMankind()
    {
        int F = 67;
        int I = 81;
        int dJ = I + I - I + I / F + F * F + F / I + I / F;
        bool U = false;
        int Y = 24;
        int T = 70;
        // T / Y = 70 / 24 = 2, Y / T = 0 and the two T * Y products add 1680 each, so V = 46 + 2 +
        // 1680 + 1680 = 3408.
        int V = Y - Y + T - Y + T / Y + Y - Y + T * Y + Y / T + Y * T;
        AsOutline();
        WhoeverClient();
        AsOutline();
    }

    public static void EverlastingChairman()
    {
        AmongDistortion();
        WhoNotetaking();
        ConditionalAbasement();
        bool F = false;
        int I = 50;
        int dJ = 56;
        int U = 84;
        int Y = 74;
        // The three dJ terms net to -56, so T = -56 + 50 = -6.
        int T = dJ - dJ - dJ + I;
        int V = 2645;
        OverBriefing();
    }

    internal static void MinusBoss()
    {
        HerPreparation();
        int F = 6911;
        UpwardTermination();
    }

    public static void RoundSurprise()
    {
    }

    public static void AsMustard()
    {
        BeforeDoctrine();
        ConditionalAbasement();
        BelowMackintosh();
        OverBriefing();
    }

    internal static void DisinclinedGuarantee()
    {
        UponIncense();
        HerPreparation();
        int F = 86;
        int I = 99;
        int dJ = 57;
        int U = 15;
        int Y = 49;
        // T = 15 - 49 - 99 = -133, the same value UpwardTermination and HisHobby compute from the
        // same literals.
        int T = U - Y - I;
        bool V = true;
        double R = 5110;
        double fP = 8213;
        double W = 4764;
        HerPreparation();
    }

    internal static void AnalyticalPrisoner()
    {
        WhoeverClient();
        string F = "UponBazaar";
    }

    internal static void UntilNovel()
    {
        bool F = true;
        int I = 225;
    }

    internal static void MinusEsteem()
    {
        UponIncense();
    }

    public static void ItSchedule()
    {
        int F = 18;
        int I = 62;
        int dJ = 95;
        int U = dJ + dJ - I + F / I + dJ / I;
        int Y = 73;
        int T = 26;
        int V = 25;
        int R = V - Y - T - V;
        int fP = 677;
        // The literals and results match WelcomeBuilder (U = 129, R = -99). 677 is not below 593,
        // so the else branch is taken, and neither branch makes a call.
        if (fP < 593)
        {
            bool W = true;
        }
        else
        {
            string ga = "SimilarCubism";
        }
    }

    internal static void WhicheverCalf()
    {
        HerPreparation();
        int F = 46;
        int I = 36;
        int dJ = 55;
        // The F and dJ terms cancel in pairs, leaving U equal to I, 36.
        int U = I + F - F + dJ - dJ;
        bool Y = true;
        WhoeverClient();
        BesideFascism();
    }

    public static void BothConfession()
    {
        int F = 354;
        // 354 is not below 263, so the else branch runs.
        if (F < 263)
        {
            bool I = true;
        }
        else
        {
            string dJ = "TheyParking";
        }
    }

    public static void NativeRestaurant()
    {
        int F = 64;
        int I = 88;
        int dJ = 46;
        // U = 64 - 64 - 46 + 46 - 46 - 46 = -92.
        int U = F - F - dJ + dJ - dJ - dJ;
        SheLiterature();
        OverBriefing();
        WhoNotetaking();
        BesideFascism();
    }

    public static void ThemBreakfast()
    {
        int F = 24;
        int I = 67;
        int dJ = 50;
        int U = 61;
        int Y = 52;
        // I / F = 67 / 24 = 2 and F / dJ = 24 / 50 = 0, so T = 61 - 24 - 50 - 24 + 2 - 67 - 61 + 0
        // - 61 = -224.
        int T = U - F - dJ - F + I / F - I - U + F / dJ - U;
        string V = "WhateverNoise";
        AmongDistortion();
    }

    internal static void ProtectiveRehearsal()
    {
        int F = 49;
        int I = 70;
        int dJ = 25;
        int U = 28;
        // 49 / 70 truncates to 0, so Y = 25 - 49 + 25 = 1.
        int Y = dJ - F + dJ + F / I;
        bool T = false;
    }

    public static void ItselfExcellence()
    {
        UponIncense();
        int F = 3;
        int I = 85;
        int dJ = 77;
        int U = 30;
        int Y = I + U - I - dJ + F / F + F * I + U * F - U;
        int T = 9247;
        int V = 755;
        // This repeats WhoeverLime's arithmetic (Y = 269). 755 is not below 692, so R is false and
        // YourGame runs in the else branch.
        bool R = V < 692;
        BeforeDoctrine();
        if (R)
        {
            int fP = 9409;
        }
        else
        {
            int W = 5129;
            YourGame();
        }
    }

    public static void InefficientMan()
    {
        AmongDistortion();
        BelowMackintosh();
        SheLiterature();
        int F = 5963;
        int I = 63;
        int dJ = 13;
        // This is the same expression as in ThisThinking, giving 8090.
        int U = dJ + dJ + I + I * I + I * I + I + dJ / I;
        int Y = 3261;
        OverBriefing();
    }

    internal static void WhoeverSaucer()
    {
        BeforeDoctrine();
        BesideFascism();
        AmongDistortion();
        OverBriefing();
    }

    internal static void ApproximateVariation()
    {
        ConditionalAbasement();
        ThemDelivery();
        int F = 25;
        int I = 89;
        int dJ = 82;
        int U = 76;
        // dJ / dJ is 1, so Y = 25 - 89 + 76 + 1 + 25 = 38.
        int Y = F - I + U + dJ / dJ + F;
        WhoNotetaking();
    }

    public static void SomeoneMarketplace()
    {
        BelowMackintosh();
        OverBriefing();
        int F = 47;
        int I = 25;
        int dJ = 69;
        int U = 66;
        int Y = dJ + I + U + F + U / F + dJ + I * U;
        AmongDistortion();
    }

    public static void RiotousBrotherinlaw()
    {
        WeDisease();
        int F = 47;
        int I = 25;
        int dJ = 69;
        int U = 66;
        int Y = dJ + I + U + F + U / F + dJ + I * U;
        UponIncense();
        UpwardTermination();
    }

    public static void TillDecrease()
    {
        string F = "UponBazaar";
    }

    public static void WhicheverInfinity()
    {
        int F = 31;
        int I = 48;
        int dJ = 44;
        int U = 34;
        // Y = 3 * 48 - 34 = 110.
        int Y = I + I + I - U;
        int T = 661;
        // 661 is not below 622, so the else branch runs.
        if (T < 622)
        {
            int V = 8456;
        }
        else
        {
            bool R = false;
        }
    }

    public static void FinishedGinger()
    {
        double F = 6208;
        int I = 930;
        // 930 is not below 832, so the else branch calls UponIncense, whose body is empty.
        if (I < 832)
        {
            double dJ = 2401;
        }
        else
        {
            bool U = true;
            UponIncense();
        }
    }

    public static void MeekFake()
    {
        UpwardTermination();
        int F = 18;
        int I = 62;
        int dJ = 95;
        int U = dJ + dJ - I + F / I + dJ / I;
        int Y = 73;
        int T = 26;
        int V = 25;
        int R = V - Y - T - V;
        int fP = 677;
        // 677 is not below 593, so W is false and HerPreparation runs in the else branch.
        bool W = fP < 593;
        OverBriefing();
        if (W)
        {
            bool ga = true;
        }
        else
        {
            string by = "SimilarCubism";
            HerPreparation();
        }
    }

    public static void BeneathModesty()
    {
        YourGame();
        BesideFascism();
        int F = 94;
        int I = 89;
        int dJ = 76;
        int U = 92;
        int Y = 97;
        // The U terms cancel, so T = -97 + 97 * 76 = 7275.
        int T = U - Y - U + Y * dJ;
        AmongDistortion();
        ThemDelivery();
    }

    internal static void TechnicalFixture()
    {
        int F = 2;
        int I = 23;
        int dJ = 76;
        int U = 3;
        int Y = 42;
        // dJ * dJ is 5776 and dJ / F is 38, so T = 3 + 5776 + 2 + 42 + 38 = 5861. BelowMackintosh
        // repeats this exact computation.
        int T = U + U - U + dJ * dJ + F + Y + dJ / F;
        int V = 290;
        if (V < 201)
        {
            double R = 9848;
        }
        else
        {
            bool fP = false;
        }
    }

    internal static void SomethingThriller()
    {
        int F = 762;
        // 762 is not below 728, so the else branch runs.
        if (F < 728)
        {
            string I = "GoodlookingRecollection";
        }
        else
        {
            int dJ = 8316;
        }
    }

    public static void BesideCivilization()
    {
        BesideFascism();
        int F = 39;
        int I = 54;
        int dJ = 8;
        int U = 6;
        int Y = 55;
        int T = 82;
        int V = I - dJ - I;
        int R = 518;
        int fP = 91;
        int W = 6;
        // This matches IntoIdiot: V = -8 and ga = 625.
        int ga = fP + fP - fP + W / fP + W * fP - W - W;
    }

    public static void IllAccordance()
    {
        int F = 54;
        int I = 66;
        int dJ = 70;
        // F * I = 3564, dJ * F = 3780 and dJ * dJ = 4900 dominate. 66 / 66 adds 1, 70 / 54 adds 1
        // and 54 / 70 adds 0, so U = 12102.
        int U = F - dJ - I - dJ + F * I + dJ * F + I + I / I + dJ * dJ + I + dJ / F - F + F / dJ - dJ;
    }

    internal static void AfterFairy()
    {
        int F = 185;
        // 185 is not below 117, so ThemDelivery runs in the else branch.
        if (F < 117)
        {
            string I = "TillDiplomacy";
        }
        else
        {
            bool dJ = false;
            ThemDelivery();
        }
    }

    public static void OrientalDenmark()
    {
        int F = 47;
        int I = 97;
        int dJ = 25;
        int U = 9;
        int Y = 68;
        int T = 21;
        // U * Y is 612, I / U is 97 / 9 = 10 and T / F is 0, so V = 47 - 21 + 9 + 25 + 612 + 10 =
        // 682.
        int V = F - T + U + dJ + U * Y + I / U + T / F;
        int R = 398;
        // 398 is not below 334, so fP is false and UpwardTermination runs in the else branch after
        // ThemDelivery.
        bool fP = R < 334;
        ThemDelivery();
        if (fP)
        {
            int W = 8362;
        }
        else
        {
            int ga = 6568;
            UpwardTermination();
        }
    }

    internal static void YourGap()
    {
        int F = 51;
        int I = 18;
        int dJ = 77;
        // The dJ terms cancel, giving U = 51 + 51 - 18 = 84.
        int U = dJ + F + F - dJ - I;
        int Y = 23;
        // Y is 23, so R is false and WhoeverClient runs after BesideFascism.
        bool R = Y < 0;
        BesideFascism();
        if (R)
        {
            double T = 9817;
        }
        else
        {
            int V = 7951;
            WhoeverClient();
        }
    }

    internal static void HisHobby()
    {
        AmongDistortion();
        int F = 86;
        int I = 99;
        int dJ = 57;
        int U = 15;
        int Y = 49;
        // This is the same subtraction as DisinclinedGuarantee, giving -133.
        int T = U - Y - I;
        bool V = true;
        double R = 5110;
        double fP = 8213;
        double W = 4764;
        YourGame();
    }

    public static void HypotheticalShovel()
    {
        UponIncense();
        OverBriefing();
        BeforeDoctrine();
        OverBriefing();
    }

    public static void DespiteDesert()
    {
        WhoNotetaking();
        double F = 4957;
    }

    public static void UnusualFactor()
    {
        int F = 17;
        // 17 is not negative, so the else branch runs after HerPreparation.
        bool U = F < 0;
        HerPreparation();
        if (U)
        {
            bool I = false;
        }
        else
        {
            int dJ = 3539;
        }
    }

    public static void YouTrend()
    {
        HerPreparation();
        int F = 49;
        int I = 70;
        int dJ = 25;
        int U = 28;
        // This is the same as ProtectiveRehearsal, giving Y = 1.
        int Y = dJ - F + dJ + F / I;
        bool T = false;
        BelowMackintosh();
        WhoNotetaking();
        OverBriefing();
    }

    internal static void NoBarrier()
    {
    }

    internal static void ReSymphony()
    {
        int F = 185;
        // 185 is not below 117, so U is false and OverBriefing runs after WeDisease.
        bool U = F < 117;
        WeDisease();
        if (U)
        {
            string I = "TillDiplomacy";
        }
        else
        {
            bool dJ = false;
            OverBriefing();
        }
    }

    internal static void WhoseBurglary()
    {
        int F = 245;
        // 245 is not below 174, so ConditionalAbasement runs in the else branch.
        if (F < 174)
        {
            string I = "ThisCareer";
        }
        else
        {
            double dJ = 878;
            ConditionalAbasement();
        }
    }

    internal static void UsPoet()
    {
        SheLiterature();
        bool F = false;
        int I = 6044;
        int dJ = 727;
        // 727 is not below 630, so T is false and UponIncense runs after ConditionalAbasement.
        bool T = dJ < 630;
        ConditionalAbasement();
        if (T)
        {
            double U = 5224;
        }
        else
        {
            double Y = 4299;
            UponIncense();
        }
    }

    internal static void WhatIntensity()
    {
        AsOutline();
        int F = 24;
        int I = 67;
        int dJ = 50;
        int U = 61;
        int Y = 52;
        // This is the same expression as ThemBreakfast, giving -224.
        int T = U - F - dJ - F + I / F - I - U + F / dJ - U;
        string V = "WhateverNoise";
        AsOutline();
        HerPreparation();
    }

    public static void BelowMackintosh()
    {
        int F = 2;
        int I = 23;
        int dJ = 76;
        int U = 3;
        int Y = 42;
        int T = U + U - U + dJ * dJ + F + Y + dJ / F;
        int V = 290;
        // 290 is not below 201, so the else branch runs.
        if (V < 201)
        {
            double R = 9848;
        }
        else
        {
            bool fP = false;
        }
    }

    public static void WhoeverClient()
    {
        int F = 29;
        // 29 is not negative, so the else branch runs.
        if (F < 0)
        {
            string I = "SheerShipping";
        }
        else
        {
            bool dJ = true;
        }
    }

    public static void ConditionalAbasement()
    {
        string F = "FromCollective";
        int I = 45;
        // 45 is not negative, so the else branch runs.
        if (I < 0)
        {
            string dJ = "ComponentialKid";
        }
        else
        {
            double U = 2430;
        }
    }

    public static void UpwardTermination()
    {
        int F = 86;
        int I = 99;
        int dJ = 57;
        int U = 15;
        int Y = 49;
        int T = U - Y - I;
        bool V = true;
        double R = 5110;
        double fP = 8213;
        double W = 4764;
    }

    internal static void WhoNotetaking()
    {
    }

    internal static void YourGame()
    {
        int F = 80;
        int I = 33;
        int dJ = 87;
        // F / F is 1, so U = 87 + 33 + 87 + 33 + 80 + 1 = 321.
        int U = dJ + I + dJ + I + F + F / F;
        bool Y = true;
        int T = 23;
        int V = 50;
        int R = 17;
        // fP = 17 - 50 - 50 + 50 - 50 = -83.
        int fP = R - V - V + V - V;
        int W = 74;
        int ga = 99;
        int by = 99;
        int P = 56;
        int Q = 69;
        // W * W = 5476, and Q * ga and Q * by are 6831 each, so S = 99 - 74 - 99 + 5476 + 6831 +
        // 6831 + 99 = 19163.
        int S = ga - W - ga + W * W + Q * ga + Q * by + by;
        int Z = 194;
        // 194 is not below 113, so the else branch runs.
        if (Z < 113)
        {
            int K = 883;
        }
        else
        {
            double L = 6012;
        }
    }

    public static void BesideFascism()
    {
        int F = 14;
        int I = 79;
        int dJ = 17;
        // I / F = 79 / 14 = 5 appears twice and F / F = 1, so U = -79 + 5 + 1 + 5 - 14 = -82.
        int U = I - I - I + I / F + F / F + I / F - F;
        int Y = 2317;
        int T = 857;
        // 857 is not below 774, so the else branch runs.
        if (T < 774)
        {
            string V = "BothCutter";
        }
        else
        {
            bool R = true;
        }
    }

    internal static void AsOutline()
    {
        int F = 46;
        int I = 36;
        int dJ = 55;
        int U = I + F - F + dJ - dJ;
        bool Y = true;
    }

    public static void HerPreparation()
    {
        int F = 466;
        // 466 is not below 445, so the else branch runs; BeforeDoctrine has an identical body.
        if (F < 445)
        {
            int I = 8645;
        }
        else
        {
            double dJ = 9362;
        }
    }

    internal static void OverBriefing()
    {
        string F = "HimLumpsum";
    }

    internal static void BeforeDoctrine()
    {
        int F = 466;
        if (F < 445)
        {
            int I = 8645;
        }
        else
        {
            double dJ = 9362;
        }
    }

    internal static void WeDisease()
    {
        int F = 516;
        // 516 is not below 482, so the else branch runs.
        if (F < 482)
        {
            int I = 1759;
        }
        else
        {
            double dJ = 7627;
        }
    }

    public static void UponIncense()
    {
    }

    public static void ThemDelivery()
    {
        int F = 61;
        int I = 3;
        int dJ = 23;
        int U = 23;
        // U * F = 1403, so Y = 23 + 61 - 3 + 1403 = 1484.
        int Y = F - F + dJ + F - I + U * F;
        int T = 321;
        // 321 is not below 231, so the else branch runs.
        if (T < 231)
        {
            bool V = true;
        }
        else
        {
            double R = 2072;
        }
    }

    internal static void SheLiterature()
    {
        int F = 6911;
    }

    internal static void AmongDistortion()
    {
        int F = 95;
        int I = 65;
        int dJ = 28;
        // I / F = 0 and F * I = 6175, so U = 95 - 28 + 95 + 95 + 65 + 0 - 65 + 28 + 6175 = 6460.
        int U = F - dJ + F + F + I + I / F - I + dJ + F * I;
        int Y = 328;
        // 328 is not below 264, so the else branch runs.
        if (Y < 264)
        {
            double T = 3149;
        }
        else
        {
            int V = 9654;
        }
    }
}

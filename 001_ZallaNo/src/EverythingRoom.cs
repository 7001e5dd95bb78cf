/// <summary>
/// Holds parameterless static void methods that call one another, assign literal numbers and
/// strings to locals, fold some of them through integer arithmetic and branch on comparisons
/// between literals. The class has no fields and no method returns a value, so the methods share no
/// state and each computed value lives only in its own frame. Control moves only by direct calls,
/// and the leaf methods near the end (BetweenSummer through UnderneathRussian) make no further
/// calls. Because every branch condition compares two constants, each method takes the same path on
/// every call, and no call order is needed.
/// </summary>
internal class EverythingRoom
{
    /// <summary>
    /// Calls OffTaste, AmongDeficiency, ByAirplane and OffTaste again, in that order; none of them
    /// reads or writes shared state, so the sequence affects only which calls happen, not any
    /// result.
    /// </summary>
    public static void EverythingHorizon()
    {
        OffTaste();
        AmongDeficiency();
        ByAirplane();
        bool doNothing = true;
        OffTaste();
    }

    /// <summary>
    /// Forwards directly to PsychologicalNarrator, which on each call takes its fixed else branch.
    /// </summary>
    internal static void AgainstPavement() => PsychologicalNarrator();

    public static void WhicheverMill()
    {
        int doNothing3 = 80;
        int doNothing2 = 33;
        int doNothing1 = 87;
        // Integer arithmetic with these literals: 87 + 33 + 87 + 33 + 80 + 80/80 = 321; the
        // division yields exactly 1.
        int doNothing0 = doNothing1 + doNothing2 + doNothing1 + doNothing2 + doNothing3 + doNothing3 / doNothing3;
        bool doNothing = true;
        int doNothing4 = 23;
        int doNothing5 = 50;
        int doNothing6 = 17;
        // Left to right: 17 - 50 - 50 + 50 - 50 = -83, so the result is negative.
        int doNothing7 = doNothing6 - doNothing5 - doNothing5 + doNothing5 - doNothing5;
        int doNothing8 = 74;
        int doNothing9 = 99;
        int doNothing10 = 99;
        int doNothing11 = 56;
        int doNothing12 = 69;
        // Multiplication binds first: 99 - 74 - 99 = -74, plus 74*74 = 5476, plus 69*99 twice =
        // 13662, plus 99, gives 19163, well within int range.
        int doNothing13 = doNothing9 - doNothing8 - doNothing9 + doNothing8 * doNothing8 + doNothing12 * doNothing9 +
                          doNothing12 * doNothing10 + doNothing10;
        int doNothing14 = 194;
        // 194 < 113 is false, so the else branch below runs and calls OnlyBlank after
        // BehindStaircase has already run.
        bool doNothingBool = doNothing14 < 113;
        BehindStaircase();
        if (doNothingBool)
        {
            int doNothingElse = 883;
        }
        else
        {
            double doNothingElse =
                (double)6012;
            OnlyBlank();
        }
    }

    /// <summary>
    /// Empty body; a call returns at once.
    /// </summary>
    public static void RationalUniversity()
    {
    }

    public static void ToParachute()
    {
        ByAirplane();
        HimselfDefault();
        int doNothing0 = 54;
        int doNothing1 = 66;
        int doNothing2 = 70;
        // Evaluates to 12102; the integer divisions give 66/66 = 1, 70/54 = 1 and 54/70 = 0, so
        // truncation changes the sum.
        int doNothing3 = doNothing0 - doNothing2 - doNothing1 - doNothing2 + doNothing0 * doNothing1 +
                         doNothing2 * doNothing0 + doNothing1 + doNothing1 / doNothing1 + doNothing2 * doNothing2 +
                         doNothing1 + doNothing2 / doNothing0 - doNothing0 + doNothing0 / doNothing2 - doNothing2;
        // Runs after the arithmetic, then ByAirplane runs again, so ByAirplane brackets this
        // method.
        HeMachine();
        ByAirplane();
    }

    internal static void WhatRotation()
    {
        int doNothing0 = 27;
        int doNothing1 = 23;
        int doNothing2 = 26;
        int doNothing3 = 84;
        int doNothing4 = 43;
        // Evaluates to 3100: 76 + 1849 + 0 (23/43 truncates) - 43 + 84 + 1161 - 27.
        int doNothing5 = doNothing0 + doNothing1 + doNothing2 + doNothing4 * doNothing4 + doNothing1 / doNothing4 -
                         doNothing4 + doNothing3 + doNothing0 * doNothing4 - doNothing0;
        int doNothing6 = 70;
        int doNothing7 = 91;
        int doNothing8 = 44;
        int doNothing9 = 74;
        int doNothing10 = 45;
        // Evaluates to 7242; 70/74 truncates to 0 and contributes nothing.
        int doNothing11 = doNothing7 + doNothing6 - doNothing9 + doNothing10 * doNothing6 +
                          doNothing7 * doNothing8 + doNothing10 - doNothing8 + doNothing6 / doNothing9;
        int doNothing12 = 640;
        // 640 < 615 is false, so the else branch assigning a double is the one taken.
        if (doNothing12 < 615)
        {
            int doNothingElse = 2163;
        }
        else
        {
            double doNothingElse =
                (double)7112;
        }
    }

    internal static void WithSurvey()
    {
        int doNothing0 = 47;
        int doNothing1 = 97;
        int doNothing2 = 25;
        int doNothing3 = 9;
        int doNothing4 = 68;
        int doNothing5 = 21;
        // Evaluates to 682: 97/9 truncates to 10 and 21/47 to 0.
        int doNothing6 = doNothing0 - doNothing5 + doNothing3 + doNothing2 + doNothing3 * doNothing4 +
                         doNothing1 / doNothing3 + doNothing5 / doNothing0;
        int doNothing7 = 398;
        // 398 < 334 is false, so the else branch runs.
        if (doNothing7 < 334)
        {
            int doNothingElse = 8362;
        }
        else
        {
            int doNothingElse = 6568;
        }
    }

    public static void ItRemainder()
    {
        int doNothing0 = 90;
        int doNothing1 = 54;
        // 90 + 54 + 90 + 54*54 = 234 + 2916 = 3150.
        int doNothing2 = doNothing0 + doNothing1 + doNothing0 + doNothing1 * doNothing1;
        int doNothing3 = 1971;
        string doNothing4 = "NonePronunciation";
        int doNothing5 = 378;
        // 378 < 315 is false, so after the empty UnderneathRussian call the else branch calls
        // EveryoneDanish.
        bool doNothingBool = doNothing5 < 315;
        UnderneathRussian();
        if (doNothingBool)
        {
            int doNothingElse = 6334;
        }
        else
        {
            double doNothingElse =
                (double)5431;
            EveryoneDanish();
        }
    }

    internal static void WhichLieutenant()
    {
        int doNothing0 = 29;
        // 29 < 0 is false, so the bool in the else branch is assigned after HimselfDefault
        // returns.
        bool doNothingBool = doNothing0 < 0;
        HimselfDefault();
        if (doNothingBool)
        {
            string doNothingElse = "SheerShipping";
        }
        else
        {
            bool doNothingElse = true;
        }
    }

    internal static void SinceBullion()
    {
        int doNothing0 = 73;
        int doNothing1 = 25;
        int doNothing2 = 82;
        // 82 + 82 - 82 + 25*73 + 82 + 82 - 82 = 1989; the added and subtracted 82s cancel down to
        // two of them plus 1825.
        int doNothing3 = doNothing2 + doNothing2 - doNothing2 + doNothing1 * doNothing0 + doNothing2 + doNothing2 -
                         doNothing2;
        int doNothing4 = 810;
        // 810 < 742 is false, so the else branch with the string local is taken after
        // EveryoneDanish.
        bool doNothingBool = doNothing4 < 742;
        EveryoneDanish();
        if (doNothingBool)
        {
            int doNothingElse = 9957;
        }
        else
        {
            string doNothingElse = "MyGown";
        }
    }

    public static void DespiteCover()
    {
        int doNothing0 = 896;
        // 896 < 866 is false; the else branch is taken.
        if (doNothing0 < 866)
        {
            int doNothingElse = 7290;
        }
        else
        {
            int doNothingElse = 1826;
        }
    }

    /// <summary>
    /// Forwards to HimselfDefault, which only assigns a string local.
    /// </summary>
    public static void DismalRelativity() => HimselfDefault();

    internal static void UsLocation()
    {
        int doNothing0 = 40;
        // 40 < 0 is false, so the int in the else branch is assigned.
        if (doNothing0 < 0)
        {
            string doNothingElse = "BesideEnvy";
        }
        else
        {
            int doNothingElse = 6544;
        }
    }

    internal static void EpochmakingImporter()
    {
        HeMachine();
        int doNothing0 = 94;
        int doNothing1 = 17;
        // 17 + 17 - 94 = -60, plus 94/17 = 5 and 17/17 = 1, gives -54.
        int doNothing2 = doNothing1 + doNothing1 - doNothing0 + doNothing0 / doNothing1 + doNothing1 / doNothing1;
        int doNothing3 = 29;
        int doNothing4 = 43;
        int doNothing5 = 7;
        int doNothing6 = 30;
        int doNothing7 = 83;
        // 7 - 43 + 43 + 43 + 43 = 93, and 29/43 truncates to 0, so the result is 93.
        int doNothing8 = doNothing5 - doNothing4 + doNothing4 + doNothing4 + doNothing4 + doNothing3 / doNothing4;
        // HeMachine runs first and HimselfDefault last, around the arithmetic.
        HimselfDefault();
    }

    internal static void SmoothFarmhouse()
    {
        double doNothing0 = (double)6208;
        int doNothing1 = 930;
        // 930 < 832 is false, so the else branch runs.
        if (doNothing1 < 832)
        {
            double doNothingElse =
                (double)2401;
        }
        else
        {
            bool doNothingElse = true;
        }
    }

    internal static void WhomSocialist()
    {
        bool doNothingBool = false;
        int doNothing0 = 6044;
        int doNothing1 = 727;
        // 727 < 630 is false, so the else branch's 4299 is assigned.
        if (doNothing1 < 630)
        {
            double doNothingElse =
                (double)5224;
        }
        else
        {
            double doNothingElse = (double)4299;
        }
    }

    /// <summary>
    /// Forwards to HeMachine.
    /// </summary>
    public static void SuperShrimp() => HeMachine();

    public static void UsLighter()
    {
        EveryoneDanish();
        // Runs after EveryoneDanish; neither call depends on the other.
        StrictCrate();
    }

    internal static void RadialNun()
    {
        int doNothing0 = 38;
        int doNothing1 = 12;
        int doNothing2 = 16;
        int doNothing3 = 95;
        int doNothing4 = 86;
        // Evaluates to 246: the running sum reaches 245 and 95/86 adds 1.
        int doNothing5 = doNothing2 + doNothing4 + doNothing0 - doNothing1 - doNothing2 + doNothing0 + doNothing3 +
                         doNothing3 / doNothing4;
        bool doNothing = true;
        OffTaste();
    }

    internal static void TheseJupiter()
    {
        OffTaste();
        int doNothing0 = 62;
        int doNothing1 = 58;
        int doNothing2 = 1;
        // 62 - 1 + 1 - 58 = 4, plus 62*58 twice (7192), gives 7196.
        int doNothing3 = doNothing0 - doNothing2 + doNothing2 - doNothing1 + doNothing0 * doNothing1 +
                         doNothing0 * doNothing1;
        StrictCrate();
    }

    internal static void RegardingHappiness()
    {
        // Calls AmongDeficiency twice with HimselfDefault between; each call takes the same fixed
        // path.
        AmongDeficiency();
        HimselfDefault();
        AmongDeficiency();
    }

    public static void InsultHeat()
    {
        int doNothing1 = 891;
        // 891 < 860 is false, so the else branch calls BlindAirport; PsychologicalNarrator after
        // the if runs either way.
        bool doNothingBool = doNothing1 < 860;
        OnlyBlank();
        if (doNothingBool)
        {
            bool doNothingElse = false;
        }
        else
        {
            string doNothingElse = "AsPaper";
            BlindAirport();
        }
        PsychologicalNarrator();
    }

    internal static void CompetentPile()
    {
        int doNothing0 = 51;
        int doNothing1 = 18;
        int doNothing2 = 77;
        // 77 + 51 + 51 - 77 - 18 = 84.
        int doNothing3 = doNothing2 + doNothing0 + doNothing0 - doNothing2 - doNothing1;
        int doNothing4 = 23;
        // 23 < 0 is false, so the else branch runs once LoyalSession returns.
        bool doNothingBool = doNothing4 < 0;
        LoyalSession();
        if (doNothingBool)
        {
            double doNothingElse =
                (double)9817;
        }
        else
        {
            int doNothingElse = 7951;
        }
    }

    public static void WithoutConvenience()
    {
        // ByAirplane then AmongDeficiency; the string local between them plays no part in either
        // call.
        ByAirplane();
        string doNothing0 = "HimLumpsum";
        AmongDeficiency();
    }

    public static void UnderLunch()
    {
        OnlyBlank();
        double doNothing0 = 997;
        int doNothing6 = 434;
        // 434 < 353 is false, so the else branch calls AmongDeficiency; OnlyBlank has been called
        // twice by then.
        bool doNothingBool1 = doNothing6 < 353;
        OnlyBlank();
        if (doNothingBool1)
        {
            bool doNothingElse = false;
        }
        else
        {
            double doNothingElse = 4514;
            AmongDeficiency();
        }
    }

    public static void UnlessSaw()
    {
        int doNothing0 = 6095;
        int doNothing1 = 957;
        int doNothing2 = 758;
        // 758 < 682 is false, so the string branch is taken after EveryoneDanish.
        bool doNothingBool = doNothing2 < 682;
        EveryoneDanish();
        if (doNothingBool)
        {
            double doNothingElse =
                (double)9540;
        }
        else
        {
            string doNothingElse = "BehindKidnaper";
        }
    }

    /// <summary>
    /// Empty body; a call returns at once.
    /// </summary>
    internal static void BothSpace()
    {
    }

    internal static void IncompatibleHoe()
    {
        // AmongDeficiency then BlindAirport, each on its fixed branch.
        AmongDeficiency();
        BlindAirport();
    }

    /// <summary>
    /// Forwards to BetweenSummer.
    /// </summary>
    internal static void YourselfOriginal() => BetweenSummer();

    public static void ImmatureCongratulation()
    {
        int doNothing0 = 73;
        int doNothing1 = 25;
        int doNothing2 = 82;
        int doNothing3 = doNothing2 + doNothing2 - doNothing2 + doNothing1 * doNothing0 + doNothing2 + doNothing2 -
                         doNothing2;
        int doNothing4 = 810;
        // Same numbers as SinceBullion: 810 < 742 is false, so the else branch runs and calls
        // BlindAirport.
        if (doNothing4 < 742)
        {
            int doNothingElse = 9957;
        }
        else
        {
            string doNothingElse = "MyGown";
            BlindAirport();
        }
    }

    public static void InfluentialPatch()
    {
        int doNothing0 = 2;
        int doNothing1 = 23;
        int doNothing2 = 76;
        int doNothing3 = 3;
        int doNothing4 = 42;
        // 3 + 3 - 3 + 76*76 + 2 + 42 + 76/2 = 3 + 5776 + 44 + 38 = 5861.
        int doNothing5 = doNothing3 + doNothing3 - doNothing3 + doNothing2 * doNothing2 + doNothing0 + doNothing4 +
                         doNothing2 / doNothing0;
        int doNothing6 = 290;
        // 290 < 201 is false, so the bool branch runs.
        if (doNothing6 < 201)
        {
            double doNothingElse =
                (double)9848;
        }
        else
        {
            bool doNothingElse = false;
        }
    }

    public static void BeforeFort()
    {
        // Calls EveryoneDanish, PsychologicalNarrator, StrictCrate and BetweenSummer in that
        // order.
        EveryoneDanish();
        PsychologicalNarrator();
        bool doNothing0 = true;
        StrictCrate();
        BetweenSummer();
    }

    public static void SinceMisfortune()
    {
        BlindAirport();
        ByAirplane();
        int doNothing0 = 94;
        int doNothing1 = 17;
        // Same arithmetic as EpochmakingImporter, giving -54 here and 93 below, with BlindAirport
        // called before and after.
        int doNothing2 = doNothing1 + doNothing1 - doNothing0 + doNothing0 / doNothing1 + doNothing1 / doNothing1;
        int doNothing3 = 29;
        int doNothing4 = 43;
        int doNothing5 = 7;
        int doNothing6 = 30;
        int doNothing7 = 83;
        int doNothing8 = doNothing5 - doNothing4 + doNothing4 + doNothing4 + doNothing4 + doNothing3 / doNothing4;
        BlindAirport();
    }

    public static void OurBehavior()
    {
        LoyalSession();
        StrictCrate();
        int doNothing0 = 47;
        int doNothing1 = 25;
        int doNothing2 = 69;
        int doNothing3 = 66;
        // Evaluates to 1927: 207 + 66/47 (1) + 69 + 25*66 (1650); OffTaste computes the same sum.
        int doNothing4 = doNothing2 + doNothing1 + doNothing3 + doNothing0 + doNothing3 / doNothing0 +
                         doNothing2 + doNothing1 * doNothing3;
        PsychologicalNarrator();
        ByAirplane();
    }

    internal static void MilitaryWindowsill()
    {
        string doNothing0 = "ItsBeloved";
        // The only call; the string local before it plays no part in it.
        BehindStaircase();
    }

    internal static void DeficientMask()
    {
        AmongDeficiency();
        // AmongDeficiency then BetweenSummer.
        BetweenSummer();
    }

    internal static void ProudApproval()
    {
        int doNothing0 = 30;
        int doNothing1 = 52;
        int doNothing2 = 67;
        // Evaluates to 5328; each 30/52 term truncates to 0 and 67/52 to 1, so only the products
        // 1560 and 3484 carry most of the value.
        int doNothing3 = doNothing2 + doNothing0 + doNothing1 + doNothing0 / doNothing1 + doNothing0 * doNothing1 +
                         doNothing2 / doNothing1 + doNothing1 + doNothing1 + doNothing0 / doNothing1 +
                         doNothing1 * doNothing2 + doNothing0 / doNothing1 + doNothing0;
    }

    internal static void UnaccommodatingCivilization()
    {
        int doNothing0 = 851;
        // 851 < 807 is false, so the else branch runs and calls BlindAirport.
        if (doNothing0 < 807)
        {
            int doNothingElse = 4031;
        }
        else
        {
            bool doNothingElse = true;
            BlindAirport();
        }
    }

    public static void PerTransformation()
    {
        int doNothing0 = 78;
        int doNothing1 = 94;
        int doNothing2 = 84;
        // 84 - 78 - 84 + 84*78 = -78 + 6552 = 6474.
        int doNothing3 = doNothing2 - doNothing0 - doNothing2 + doNothing2 * doNothing0;
        int doNothing4 = 6;
        int doNothing5 = 67;
        int doNothing6 = 37;
        int doNothing7 = 55;
        // 55 - 37 - 67 + 37 = -12, plus 67/55 = 1, minus 37, gives -48.
        int doNothing8 = doNothing7 - doNothing6 - doNothing5 + doNothing6 + doNothing5 / doNothing7 - doNothing6;
        int doNothing9 = 464;
        // 464 < 365 is false, so after BlindAirport the else branch assigns 2166 as a double.
        bool doNothingBool = doNothing9 < 365;
        BlindAirport();
        if (doNothingBool)
        {
            int doNothingElse = 8603;
        }
        else
        {
            double doNothingElse =
                (double)2166;
        }
    }

    internal static void WhicheverDigestion()
    {
        int doNothing0 = 33;
        int doNothing1 = 12;
        // Evaluates to 1250: -9 + three products of 33*12 (396 each) + the 12s and 33 + 12/12 and
        // 33/33, each 1.
        int doNothing2 = doNothing1 + doNothing1 - doNothing0 + doNothing0 * doNothing1 + doNothing1 +
                         doNothing1 + doNothing0 * doNothing1 + doNothing1 + doNothing0 * doNothing1 + doNothing0 +
                         doNothing1 / doNothing1 + doNothing0 / doNothing0;
        int doNothing3 = 70;
        int doNothing4 = 88;
        int doNothing5 = 80;
        int doNothing6 = 47;
        int doNothing7 = 30;
        int doNothing8 = 61;
        // 47 + 61 + 70 = 178.
        int doNothing9 = doNothing6 + doNothing8 + doNothing3;
        int doNothing10 = 637;
        bool doNothingBool = false;
        int doNothing11 = 27;
        int doNothing12 = 36;
        int doNothing13 = 35;
        int doNothing14 = 77;
        int doNothing15 = 47;
        int doNothing16 = 54;
        // Evaluates to 905: 20 + 945 + 0 (47/77) + 36 - 47 - 77 + 27 + 1 (47/36).
        int doNothing17 = doNothing15 + doNothing11 - doNothing16 + doNothing11 * doNothing13 +
                          doNothing15 / doNothing14 + doNothing12 - doNothing15 - doNothing14 + doNothing11 +
                          doNothing15 / doNothing12;
        // The single call, made only after all the arithmetic above.
        OnlyBlank();
    }

    public static void ConcerningRiot()
    {
        int doNothing0 = 256;
        // 256 < 169 is false, so the else branch runs after UnderneathRussian.
        bool doNothingBool = doNothing0 < 169;
        UnderneathRussian();
        if (doNothingBool)
        {
            bool doNothingElse = true;
        }
        else
        {
            double doNothingElse = 4900;
        }
    }

    internal static void ChiefAccommodation()
    {
        // BlindAirport, LoyalSession and PsychologicalNarrator, each taking its fixed else branch.
        BlindAirport();
        LoyalSession();
        PsychologicalNarrator();
    }

    /// <summary>
    /// Empty body; a call returns at once.
    /// </summary>
    public static void GrammaticalProtest()
    {
    }

    internal static void ByFrost()
    {
        HeMachine();
        int doNothing0 = 77;
        int doNothing1 = 13;
        int doNothing2 = 94;
        int doNothing3 = 57;
        int doNothing4 = 33;
        int doNothing5 = 72;
        // 72 - 77 + 72 + 57/94 + 13 = 80, with 57/94 truncating to 0.
        int doNothing6 = doNothing5 - doNothing0 + doNothing5 + doNothing3 / doNothing2 + doNothing1;
        int doNothing7 = 45;
        int doNothing8 = 74;
        int doNothing9 = 14;
        int doNothing10 = 1;
        int doNothing11 = 92;
        // Evaluates to 130: -19 + 0 (74/92) - 45 + 74 + 45 + 1 + 74/1 (74).
        int doNothing12 = doNothing8 - doNothing11 - doNothing10 + doNothing8 / doNothing11 - doNothing7 +
                          doNothing8 + doNothing10 * doNothing7 + doNothing10 * doNothing10 + doNothing8 / doNothing10;
        // StrictCrate is called twice in a row, then BehindStaircase; each repeat takes the same
        // path.
        StrictCrate();
        StrictCrate();
        BehindStaircase();
    }

    public static void AboutPigeon()
    {
        int doNothing0 = 6095;
        int doNothing1 = 957;
        int doNothing2 = 758;
        // 758 < 682 is false, so the else branch runs and calls ByAirplane.
        bool doNothingBool = doNothing2 < 682;
        EveryoneDanish();
        if (doNothingBool)
        {
            double doNothingElse =
                (double)9540;
        }
        else
        {
            string doNothingElse = "BehindKidnaper";
            ByAirplane();
        }
    }

    /// <summary>
    /// Forwards to AmongDeficiency.
    /// </summary>
    public static void StinkPillar() => AmongDeficiency();

    /// <summary>
    /// Forwards to BlindAirport.
    /// </summary>
    public static void OutdoorWednesday() => BlindAirport();

    internal static void RapidMythology()
    {
        // EveryoneDanish runs both first and last, around BehindStaircase and BlindAirport.
        EveryoneDanish();
        BehindStaircase();
        BlindAirport();
        int doNothing6 = 6911;
        EveryoneDanish();
    }

    internal static void AlongHousekeeper()
    {
        int doNothing0 = 54;
        int doNothing1 = 66;
        int doNothing2 = 70;
        // Same expression and literals as ToParachute, so it also evaluates to 12102, but this
        // method makes no calls.
        int doNothing3 = doNothing0 - doNothing2 - doNothing1 - doNothing2 + doNothing0 * doNothing1 +
                         doNothing2 * doNothing0 + doNothing1 + doNothing1 / doNothing1 + doNothing2 * doNothing2 +
                         doNothing1 + doNothing2 / doNothing0 - doNothing0 + doNothing0 / doNothing2 - doNothing2;
    }

    public static void InMoment()
    {
        int doNothing0 = 31;
        int doNothing1 = 48;
        int doNothing2 = 44;
        int doNothing3 = 34;
        // 48 + 48 + 48 - 34 = 110.
        int doNothing4 = doNothing1 + doNothing1 + doNothing1 - doNothing3;
        int doNothing5 = 661;
        if (doNothing5 < 622)
        {
            int doNothingElse = 8456;
        }
        else
        {
            bool doNothingElse = false;
        }
    }

    internal static void TranscientSolidarity()
    {
        StrictCrate();
        int doNothing0 = 134;
        // 134 < 74 is false, so the else branch calls OnlyBlank after StrictCrate and HeMachine.
        bool doNothingBool = doNothing0 < 74;
        HeMachine();
        if (doNothingBool)
        {
            double doNothingElse =
                (double)464;
        }
        else
        {
            string doNothingElse = "OnSeed";
            OnlyBlank();
        }
    }

    public static void HarshAgony()
    {
        BetweenSummer();
        string doNothing0 = "UnexpectedTragedy";
        int doNothing1 = 653;
        // 653 < 642 is false, so the else branch calls OffTaste a second time.
        bool doNothingBool = doNothing1 < 642;
        OffTaste();
        if (doNothingBool)
        {
            int doNothingElse = 6397;
        }
        else
        {
            string doNothingElse = "WhicheverPeace";
            OffTaste();
        }
    }

    public static void IntoLoyalty()
    {
        int doNothing1 = 17;
        // 17 < 0 is false, so UnderneathRussian is called again in the else branch.
        bool doNothingBool = doNothing1 < 0;
        UnderneathRussian();
        if (doNothingBool)
        {
            bool doNothingElse = false;
        }
        else
        {
            int doNothingElse = 3539;
            UnderneathRussian();
        }
    }

    public static void AsFabrication()
    {
        int doNothing1 = 17;
        // Same branch as LoyalSession: 17 < 0 is false and 3539 is assigned.
        if (doNothing1 < 0)
        {
            bool doNothingElse = false;
        }
        else
        {
            int doNothingElse = 3539;
        }
    }

    public static void NormalNamesake()
    {
        int doNothing1 = 29;
        // 29 < 0 is false, so the bool branch runs, as in WhichLieutenant.
        if (doNothing1 < 0)
        {
            string doNothingElse = "SheerShipping";
        }
        else
        {
            bool doNothingElse = true;
        }
    }

    public static void MetallicCooperative()
    {
        LoyalSession();
        int doNothing0 = 49;
        int doNothing2 = 70;
        int doNothing5 = 25;
        int doNothing7 = 28;
        // 25 - 49 + 25 = 1, and 49/70 truncates to 0, so the result is 1.
        int doNothing8 = doNothing5 - doNothing0 + doNothing5 + doNothing0 / doNothing2;
        bool doNothingBool = false;
    }

    internal static void EnoughArchaeology()
    {
        UnderneathRussian();
        // ByAirplane is called twice in a row after UnderneathRussian; the arithmetic that follows
        // repeats ByFrost's, giving 80 and 130.
        ByAirplane();
        ByAirplane();
        int doNothing0 = 77;
        int doNothing1 = 13;
        int doNothing2 = 94;
        int doNothing3 = 57;
        int doNothing4 = 33;
        int doNothing5 = 72;
        int doNothing6 = doNothing5 - doNothing0 + doNothing5 + doNothing3 / doNothing2 + doNothing1;
        int doNothing7 = 45;
        int doNothing8 = 74;
        int doNothing9 = 14;
        int doNothing10 = 1;
        int doNothing11 = 92;
        int doNothing12 = doNothing8 - doNothing11 - doNothing10 + doNothing8 / doNothing11 - doNothing7 +
                          doNothing8 + doNothing10 * doNothing7 + doNothing10 * doNothing10 + doNothing8 / doNothing10;
        EveryoneDanish();
    }

    public static void FastSpecialty()
    {
        int doNothing0 = 134;
        // 134 < 74 is false, so the string branch is taken.
        if (doNothing0 < 74)
        {
            double doNothingElse =
                (double)464;
        }
        else
        {
            string doNothingElse = "OnSeed";
        }
    }

    internal static void PerfectBomb()
    {
        OffTaste();
        ByAirplane();
        LoyalSession();
        int doNothing0 = 24;
        int doNothing1 = 67;
        int doNothing2 = 50;
        int doNothing3 = 61;
        int doNothing4 = 52;
        // Evaluates to -224: -37 + 67/24 (2) - 67 - 61 + 24/50 (0) - 61.
        int doNothing5 = doNothing3 - doNothing0 - doNothing2 - doNothing0 + doNothing1 / doNothing0 -
                         doNothing1 - doNothing3 + doNothing0 / doNothing2 - doNothing3;
        string doNothing9 = "WhateverNoise";
        // StrictCrate runs last, after OffTaste, ByAirplane and LoyalSession.
        StrictCrate();
    }

    public static void WhomPhonetics()
    {
        OffTaste();
        ByAirplane();
        int doNothing0 = 24;
        int doNothing1 = 67;
        int doNothing2 = 50;
        int doNothing3 = 61;
        int doNothing4 = 52;
        // Same expression as PerfectBomb, so -224, with only OffTaste and ByAirplane called before
        // it.
        int doNothing5 = doNothing3 - doNothing0 - doNothing2 - doNothing0 + doNothing1 / doNothing0 -
                         doNothing1 - doNothing3 + doNothing0 / doNothing2 - doNothing3;
        string doNothing9 = "WhateverNoise";
    }

    public static void MyselfCircle()
    {
        BetweenSummer();
        double doNothing0 = (double)6208;
        int doNothing1 = 930;
        // 930 < 832 is false, so the else branch calls OffTaste after BetweenSummer and
        // HimselfDefault.
        bool doNothingBool = doNothing1 < 832;
        HimselfDefault();
        if (doNothingBool)
        {
            double doNothingElse =
                (double)2401;
        }
        else
        {
            bool doNothingElse = true;
            OffTaste();
        }
    }

    public static void PlusClub()
    {
        int doNothing0 = 64;
        int doNothing2 = 88;
        int doNothing3 = 46;
        // 64 - 64 - 46 + 46 - 46 - 46 = -92.
        int doNothing4 = doNothing0 - doNothing0 - doNothing3 + doNothing3 - doNothing3 - doNothing3;
    }

    public static void BetweenSilicon()
    {
        // LoyalSession, OnlyBlank, BehindStaircase and UnderneathRussian in order; two of the four
        // are empty.
        LoyalSession();
        OnlyBlank();
        BehindStaircase();
        UnderneathRussian();
    }

    public static void DishonorableCigarette()
    {
        int doNothing1 = 891;
        // 891 < 860 is false, so the else branch calls PsychologicalNarrator.
        bool doNothingBool = doNothing1 < 860;
        HeMachine();
        if (doNothingBool)
        {
            bool doNothingElse = false;
        }
        else
        {
            string doNothingElse = "AsPaper";
            PsychologicalNarrator();
        }
    }

    public static void HimselfCredit()
    {
        // AmongDeficiency then BetweenSummer, the same pair as DeficientMask.
        AmongDeficiency();
        BetweenSummer();
    }

    internal static void MobileOccupation()
    {
        // LoyalSession, HimselfDefault and UnderneathRussian; the string local holds the same
        // literal HimselfDefault assigns.
        LoyalSession();
        HimselfDefault();
        string doNothing = "CrispChest";
        UnderneathRussian();
    }

    public static void LowPrisoner()
    {
        bool doNothingBool1 = false;
        int doNothing6 = 6044;
        int doNothing7 = 727;
        // 727 < 630 is false, so 4299 is assigned after HeMachine.
        bool doNothingBool = doNothing7 < 630;
        HeMachine();
        if (doNothingBool)
        {
            double doNothingElse =
                (double)5224;
        }
        else
        {
            double doNothingElse = (double)4299;
        }
    }

    public static void EverybodySurplus()
    {
        int doNothing0 = 78;
        int doNothing1 = 94;
        int doNothing2 = 84;
        int doNothing3 = doNothing2 - doNothing0 - doNothing2 + doNothing2 * doNothing0;
        int doNothing4 = 6;
        int doNothing5 = 67;
        int doNothing6 = 37;
        int doNothing7 = 55;
        int doNothing8 = doNothing7 - doNothing6 - doNothing5 + doNothing6 + doNothing5 / doNothing7 - doNothing6;
        int doNothing9 = 464;
        // 464 < 365 is false, so the else branch calls HeMachine, then BlindAirport runs after the
        // if.
        bool doNothingBool = doNothing9 < 365;
        OffTaste();
        if (doNothingBool)
        {
            int doNothingElse = 8603;
        }
        else
        {
            double doNothingElse =
                (double)2166;
            HeMachine();
        }
        BlindAirport();
    }

    public static void ThemselvesStamp()
    {
        // HimselfDefault, UnderneathRussian, OffTaste and ByAirplane in order.
        HimselfDefault();
        UnderneathRussian();
        OffTaste();
        ByAirplane();
    }

    internal static void ExVelvet()
    {
        int doNothing0 = 496;
        // 496 < 439 is false, so after BlindAirport the else branch calls OnlyBlank.
        bool doNothingBool = doNothing0 < 439;
        BlindAirport();
        if (doNothingBool)
        {
            string doNothingElse = "ToPaw";
        }
        else
        {
            int doNothingElse = 70;
            OnlyBlank();
        }
    }

    public static void EverythingAgony()
    {
        int doNothing0 = 90;
        int doNothing1 = 54;
        int doNothing2 = doNothing0 + doNothing1 + doNothing0 + doNothing1 * doNothing1;
        int doNothing3 = 1971;
        string doNothing4 = "NonePronunciation";
        int doNothing5 = 378;
        // 378 < 315 is false, so the else branch calls AmongDeficiency after HimselfDefault.
        bool doNothingBool = doNothing5 < 315;
        HimselfDefault();
        if (doNothingBool)
        {
            int doNothingElse = 6334;
        }
        else
        {
            double doNothingElse =
                (double)5431;
            AmongDeficiency();
        }
    }

    internal static void AnyoneAirplane()
    {
        // The only call; the two locals after it are plain literals.
        PsychologicalNarrator();
        bool doNothing = false;
        int doNothingElse = 7414;
    }

    internal static void AsHaste()
    {
        int doNothing0 = 851;
        // 851 < 807 is false, so the else branch calls StrictCrate after EveryoneDanish.
        bool doNothingBool = doNothing0 < 807;
        EveryoneDanish();
        if (doNothingBool)
        {
            int doNothingElse = 4031;
        }
        else
        {
            bool doNothingElse = true;
            StrictCrate();
        }
    }

    public static void BetweenSummer()
    {
        int doNothing0 = 627;
        // 627 < 548 is false, so the int branch runs; BehindStaircase has the same body.
        if (doNothing0 < 548)
        {
            string doNothingElse = "NobodyFrustration";
        }
        else
        {
            int doNothingElse = 8056;
        }
    }

    public static void BehindStaircase()
    {
        int doNothing0 = 627;
        if (doNothing0 < 548)
        {
            string doNothingElse = "NobodyFrustration";
        }
        else
        {
            int doNothingElse = 8056;
        }
    }

    /// <summary>
    /// Empty body; callers such as WhicheverMill and ExVelvet reach it only through their else
    /// branches.
    /// </summary>
    public static void OnlyBlank()
    {
    }

    public static void ByAirplane()
    {
        int doNothing = 672;
        // 672 < 634 is false, so the string branch runs on each call.
        if (doNothing < 634)
        {
            bool doNothingElse = true;
        }
        else
        {
            string doNothingElse = "ViaDose";
        }
    }

    public static void BlindAirport()
    {
        int doNothing0 = 59;
        int doNothing1 = 28;
        int doNothing2 = 9;
        // 59 + 59 + 28 + 59 + 9*59 = 205 + 531 = 736.
        int doNothing3 = doNothing0 + doNothing0 + doNothing1 + doNothing0 + doNothing2 * doNothing0;
        int doNothing4 = 19;
        // 19 < 0 is false, so the string branch is taken; PsychologicalNarrator repeats this body
        // exactly.
        if (doNothing4 < 0)
        {
            double doNothingElse =
                (double)412;
        }
        else
        {
            string doNothingElse = "ProminentDimension";
        }
    }

    internal static void StrictCrate()
    {
        int doNothing0 = 78;
        int doNothing1 = 94;
        int doNothing2 = 84;
        // Same literals as PerTransformation, giving 6474 here and -48 below.
        int doNothing3 = doNothing2 - doNothing0 - doNothing2 + doNothing2 * doNothing0;
        int doNothing4 = 6;
        int doNothing5 = 67;
        int doNothing6 = 37;
        int doNothing7 = 55;
        int doNothing8 = doNothing7 - doNothing6 - doNothing5 + doNothing6 + doNothing5 / doNothing7 - doNothing6;
        int doNothing9 = 464;
        // 464 < 365 is false, so the double branch runs.
        if (doNothing9 < 365)
        {
            int doNothingElse = 8603;
        }
        else
        {
            double doNothingElse =
                (double)2166;
        }
    }

    public static void HeMachine()
    {
        int doNothing0 = 25;
        int doNothing1 = 89;
        int doNothing2 = 82;
        int doNothing3 = 76;
        // 25 - 89 + 76 = 12, plus 82/82 = 1 and 25, gives 38.
        int doNothing4 = doNothing0 - doNothing1 + doNothing3 + doNothing2 / doNothing2 + doNothing0;
    }

    public static void HimselfDefault()
    {
        string doNothing = "CrispChest";
    }

    public static void PsychologicalNarrator()
    {
        int doNothing0 = 59;
        int doNothing1 = 28;
        int doNothing2 = 9;
        // Evaluates to 736, the same as BlindAirport.
        int doNothing3 = doNothing0 + doNothing0 + doNothing1 + doNothing0 + doNothing2 * doNothing0;
        int doNothing4 = 19;
        if (doNothing4 < 0)
        {
            double doNothingElse =
                (double)412;
        }
        else
        {
            string doNothingElse = "ProminentDimension";
        }
    }

    internal static void LoyalSession()
    {
        int doNothing = 17;
        // 17 < 0 is false, so 3539 is assigned.
        if (doNothing < 0)
        {
            bool doNothingElse = false;
        }
        else
        {
            int doNothingElse = 3539;
        }
    }

    internal static void EveryoneDanish()
    {
        double doNothing0 = 997;
        int doNothing6 = 434;
        // 434 < 353 is false, so the double branch runs.
        if (doNothing6 < 353)
        {
            bool doNothingElse = false;
        }
        else
        {
            double doNothingElse = 4514;
        }
    }

    public static void AmongDeficiency()
    {
        int doNothing = 496;
        // 496 < 439 is false, so the int branch runs.
        if (doNothing < 439)
        {
            string doNothingElse = "ToPaw";
        }
        else
        {
            int doNothingElse = 70;
        }
    }

    internal static void OffTaste()
    {
        int doNothing0 = 47;
        int doNothing2 = 25;
        int doNothing3 = 69;
        int doNothing4 = 66;
        // 69 + 25 + 66 + 47 + 66/47 (1) + 69 + 25*66 (1650) = 1927.
        int doNothing5 = doNothing3 + doNothing2 + doNothing4 + doNothing0 + doNothing4 / doNothing0 + doNothing3 +
                         doNothing2 * doNothing4;
    }

    /// <summary>
    /// Empty body; IntoLoyalty and other callers invoke it without any effect on their own path.
    /// </summary>
    public static void UnderneathRussian()
    {
    }
}

/// <summary>
/// A static class of parameterless void methods that work only on their own local variables, with
/// no fields shared between calls. Each method assigns integer, double, bool or string constants,
/// evaluates integer arithmetic on them, and sometimes branches on a comparison between two
/// constants, so the branch taken is fixed at compile time. Every call in the class goes to one of
/// the twelve helpers at its end, from UntilAbeyance to HeInsect, and none of those helpers calls
/// anything. Call chains are therefore never more than one level deep, and there is no recursion.
/// Because no state survives a call, callers may invoke the methods in any order or any number of
/// times and get the same behavior.
/// </summary>
internal class PerDependence
{
    public static void PerMagistrate()
    {
        int Wonderful = 73;
        int Armful = 25;
        int Possibility = 82;
        // Addition and subtraction run left to right: (82 + 82) - 82 = 82, plus 25 * 73 = 1825
        // gives 1907, then +82, +82, -82 ends at 1989, well inside int range.
        int INTENTIONALITY = ((((((Possibility + Possibility) - Possibility) + (Armful * Wonderful)) + Possibility) + Possibility) - Possibility);
        int SWEDISH_CRONE = 810;
        // 810 < 742 is false, so only the else branch runs and only the string local is assigned.
        if ((SWEDISH_CRONE < 742))
        {
            int DriveWay = 9957;
        }
        else
        {
            string TheFeline = "MyGown";
        }
    }
    /// <summary>
    /// Runs BeyondLegend twice and then UntilAbeyance; since those helpers keep nothing between
    /// calls, the repeat and the order leave no trace.
    /// </summary>
    public static void SomethingCouncil()
    {
        BeyondLegend();
        BeyondLegend();
        UntilAbeyance();
    }
    public static void ThroughoutMagnetism()
    {
        // The flag is set before the three helper calls and is not tested afterward; the calls run
        // ThemComrade, GratifyingStencil and LestLag in that order regardless.
        bool FamilyDegeneration = true;
        ThemComrade();
        GratifyingStencil();
        LestLag();
    }
    public static void GratefulSet()
    {
        // NobodyScotsman runs first and last, with UntilAbeyance and ThemComrade between; each
        // helper only evaluates its own locals, so repeating one is harmless.
        NobodyScotsman();
        UntilAbeyance();
        ThemComrade();
        NobodyScotsman();
    }
    public static void ThesePlight()
    {
        double NearbySecretary = 1850;
        int EndsApples = 88;
        int HisDistillery = 30;
        int RestingfulClimber = 83;
        // (30 + 88) - 30 evaluates to 88, which is just EndsApples again.
        int SanitaryLegendary = ((HisDistillery + EndsApples) - HisDistillery);
        int RightHistory = 19;
        // 19 < 6 is false, so SufficientMid is false and the if at the next test takes the else
        // path.
        bool SufficientMid = (RightHistory < 6);
        // This call runs unconditionally, so with the fixed false condition ConceptiveFir runs
        // twice per call: here and again inside the else branch.
        ConceptiveFir();
        if (SufficientMid)
        {
            string TrieWrong = "ItAttendant";
        }
        else
        {
            string FynesseCobblet = "BelowOffspring";
            ConceptiveFir();
        }
        NobodyScotsman();
    }
    /// <summary>
    /// Expression-bodied forwarder: its only work is one call to ThoseDeal, which assigns a single
    /// string local.
    /// </summary>
    public static void BothHam()
        => ThoseDeal();
    public static void InflammablePot()
    {
        bool SingleExploration = false;
        int RiddleToast = 50;
        int OvernightCommentator = 56;
        int ManyEndeavor = 84;
        int BothMonument = 74;
        // Traced: (56 - 56) = 0, minus 56 = -56, plus 50 gives -6; a negative result is fine for
        // int.
        int FourthNightmare = (((OvernightCommentator - OvernightCommentator) - OvernightCommentator) + RiddleToast);
        int HereCoot = 2645;

        // SavagePrestige is the only helper reached from this method, and it runs after all the
        // locals are set.
        SavagePrestige();
    }

    internal static void SinceCloth()
    {
        int NextToward = 185;
        // 185 < 117 is false, so the else branch runs and ThemComrade is called; the same constant
        // comparison appears inside ConceptiveFir.
        if ((NextToward < 117))
        {
            string EachPrinciple = "TillDiplomacy";
        }
        else
        {
            bool ForemostDisregard = false;
            ThemComrade();
        }
    }

    internal static void HerExercisebook()
    {
        int HesitationBurn = 17;
        // 17 < 0 is false, so MyShield is false and the else branch with YouMonkey runs after
        // LestLag.
        bool MyShield = (HesitationBurn < 0);
        LestLag();
        if (MyShield)
        {
            bool OfZoo = false;
        }
        else
        {
            int HaveDoughnut = 3539;
            YouMonkey();
        }
    }

    public static void OneselfGarbage()
    {
        SavagePrestige();
        int ArbitraryPencil = 496;
        // 496 < 439 is false; call order is therefore SavagePrestige, ThemComrade, then
        // UntilAbeyance from the else branch.
        bool OurChandelier = (ArbitraryPencil < 439);
        ThemComrade();
        if (OurChandelier)
        {
            string SoughtImplement = "ToPaw";
        }
        else
        {
            int FacingBestseller = 70;
            UntilAbeyance();
        }
    }

    public static void GeneralPause()
    {
        // Straight-line sequence of four helper calls with a double local assigned between them;
        // nothing passes from one call to the next.
        AnotherCargo();
        NobodyScotsman();
        double ThereDen = 5774;
        UntilAbeyance();
        LestLag();
    }

    public static void WorthlessOmission()
    {
        int UsSizzler = 851;
        // 851 < 807 is false, so the else branch assigns the bool; no helper is called from this
        // method.
        if ((UsSizzler < 807))
        {
            int SimpleKidney = 4031;
        }
        else
        {
            bool TheseFew = true;
        }
    }

    public static void SwedishLaser()
    {
        // NobodyScotsman runs before and SavagePrestige after the double assignment, in that fixed
        // order.
        NobodyScotsman();
        double AndInnocence = 4957;
        SavagePrestige();
    }

    internal static void UsefulVenture()
    {
        int CrossBelief = 61;
        int ConsequentlyNerve = 3;
        int AsFreedom = 23;
        int RemarkableHowever = 23;
        // Traced: (61 - 61) + 23 = 23, +61 = 84, -3 = 81, then 23 * 61 = 1403 added gives 1484.
        int WhateverDynamite = (((((CrossBelief - CrossBelief) + AsFreedom) + CrossBelief) - ConsequentlyNerve) + (RemarkableHowever * CrossBelief));
        int FullDonkey = 321;
        // 321 < 231 is false, so the else branch runs and YouMonkey follows the unconditional
        // ThemComrade call.
        bool UnderneathCast = (FullDonkey < 231);
        ThemComrade();
        if (UnderneathCast)
        {
            bool SoonDeal = true;
        }
        else
        {
            double MyClay = 2072;
            YouMonkey();
        }
    }

    internal static void EverybodyNap()
    {
        // Four helpers called in a fixed order with no values exchanged between them.
        LestLag();
        ThemComrade();
        GratifyingStencil();
        UntilAbeyance();
    }

    internal static void BothWeather()
    {
        int WeVictim = 185;
        // 185 < 117 is false, so after GratifyingStencil the else branch calls ThoseDeal.
        bool YourHome = (WeVictim < 117);
        GratifyingStencil();
        if (YourHome)
        {
            string FalseEastern = "TillDiplomacy";
        }
        else
        {
            bool ConcernedFighter = false;
            ThoseDeal();
        }
    }

    /// <summary>
    /// Expression-bodied forwarder to NobodyScotsman.
    /// </summary>
    internal static void LikePortrait()
        => NobodyScotsman();

    internal static void LiteraryPregnancy()
    {
        int SorryMechanical = 896;
        // 896 < 866 is false; only the else branch's int local is assigned and no helper is
        // called.
        if ((SorryMechanical < 866))
        {
            int NobodySpectator = 7290;
        }
        else
        {
            int SideThesis = 1826;
        }
    }

    internal static void MinusBeginner()
    {
        // HeInsect and LestLag run before the arithmetic, GratifyingStencil after it.
        HeInsect();
        LestLag();
        int NoseAddition = 5963;
        int HandcuffPant = 63;
        int TheirBankbook = 13;
        // Traced: 13 + 13 + 63 = 89, plus 3969 twice gives 8027, plus 63 gives 8090; 13 / 63 is
        // integer division and truncates to 0, so the total stays 8090.
        int FaceZebra = ((((((TheirBankbook + TheirBankbook) + HandcuffPant) + (HandcuffPant * HandcuffPant)) + (HandcuffPant * HandcuffPant)) + HandcuffPant) + (TheirBankbook / HandcuffPant));
        int ThatDecision = 3261;
        GratifyingStencil();
    }

    public static void ReCharacteristic()
    {
        double AssessmentHorror = 6208;
        int SecondMystery = 930;
        // 930 < 832 is false, so after LestLag the else branch assigns the bool.
        bool ColonialCoffin = (SecondMystery < 832);
        LestLag();
        if (ColonialCoffin)
        {
            double DarknessCrickets = 2401;
        }
        else
        {
            bool FieldBlackberry = true;
        }
    }

    internal static void HistoricalFrenchman()
    {
        // ThoseDeal is called first; the locals that follow are evaluated afterward and do not
        // depend on it.
        ThoseDeal();
        int ElsewhereExtra = 86;
        int IntellectualBlink = 99;
        int NotFacelessness = 57;
        int WildCasualty = 15;
        int BehindHonor = 49;
        // (15 - 49) - 99 gives -133.
        int GoldenCloak = ((WildCasualty - BehindHonor) - IntellectualBlink);
        bool DecorativeSlum = true;
        double LobsterCattle = 5110;
        double AmongstTann = 8213;
        double WhileAlly = 4764;
    }

    public static void ModernPostman()
    {
        int KindGuitarist = 24;
        int SmallestCheer = 67;
        int AtRidicule = 50;
        int TheirTactic = 61;
        int AsToothpaste = 52;
        // Traced: 61 - 24 - 50 - 24 = -37, plus 67 / 24 = 2 gives -35, minus 67 and 61 gives -163,
        // plus 24 / 50 = 0, minus 61 ends at -224. Both divisions truncate toward zero.
        int MyculeProgression = (((((((TheirTactic - KindGuitarist) - AtRidicule) - KindGuitarist) + (SmallestCheer / KindGuitarist)) - SmallestCheer) - TheirTactic) + (KindGuitarist / AtRidicule) - TheirTactic);
        string WhichSelfmade = "WhateverNoise";
        GratifyingStencil();
        UntilAbeyance();
    }

    internal static void MemorialListener()
    {
        int WhereasSlope = 14;
        int ThatPencil = 79;
        int ThoughtlessnessDustman = 17;
        // Traced: (79 - 79) - 79 = -79, plus 79 / 14 = 5 gives -74, plus 14 / 14 = 1 gives -73,
        // plus 5 again gives -68, minus 14 gives -82. The same expression appears in
        // GratifyingStencil.
        int MuchProvisions = ((((ThatPencil - ThatPencil) - ThatPencil) + (ThatPencil / WhereasSlope)) + (WhereasSlope / WhereasSlope) + (ThatPencil / WhereasSlope)) - WhereasSlope;
        int IntelligentIso = 2317;
        int BusyCoarse = 857;
        // 857 < 774 is false, so the else branch runs and ThoseDeal is called twice per call of
        // this method, before UntilAbeyance.
        bool BehindMote = (BusyCoarse < 774);
        ThoseDeal();
        if (BehindMote)
        {
            string WitSystematic = "BothCutter";
        }
        else
        {
            bool LaughMechanism = true;
            ThoseDeal();
        }
        UntilAbeyance();
    }

    internal static void VersusCustody()
    {
        // YouMonkey runs before any local is computed.
        YouMonkey();
        int FormerForehead = 67;
        int SomewhereIllusion = 81;
        // Traced: 81 + 81 - 81 = 81, plus 81 / 67 = 1 gives 82, plus 67 * 67 = 4489 gives 4571,
        // plus 67 / 81 = 0 and 81 / 67 = 1 gives 4572.
        int IndependentCrimson = ((((SomewhereIllusion + SomewhereIllusion) - SomewhereIllusion) + (SomewhereIllusion / FormerForehead)) + (FormerForehead * FormerForehead) + (FormerForehead / SomewhereIllusion) + (SomewhereIllusion / FormerForehead));
        bool HerbAlcohol = false;
        int EveningEdge = 24;
        int ServiceceibleGossip = 70;
        // The parenthesized part is 24 - 24 + 70 - 24 + 70 / 24 (2) = 48; +24 - 24 keeps 48, 70 *
        // 24 = 1680 brings it to 1728, 24 / 70 adds 0, and another 1680 gives 3408.
        int NotEstimate = (EveningEdge - EveningEdge + ServiceceibleGossip - EveningEdge + (ServiceceibleGossip / EveningEdge)) + EveningEdge - EveningEdge + (ServiceceibleGossip * EveningEdge) + (EveningEdge / ServiceceibleGossip) + (EveningEdge * ServiceceibleGossip);
    }

    public static void WhichGallon()
    {
        YouMonkey();
        int OnceKnight = 91;
        int NumerousLolly = 46;
        int NeatRenaissance = 16;
        // Traced: 91 + 16 + 46 = 153, plus 1456 gives 1609, +1 gives 1610, +736 gives 2346, +46 /
        // 16 = 2 gives 2348, -91 gives 2257, +1456 gives 3713, -46 gives 3667.
        int YourKale = OnceKnight + NeatRenaissance + NumerousLolly + (OnceKnight * NeatRenaissance) + (NumerousLolly / NumerousLolly) + (NeatRenaissance * NumerousLolly) + (NumerousLolly / NeatRenaissance) - OnceKnight + (NeatRenaissance * OnceKnight) - NumerousLolly;
        int WhichforeverPrecedent = 98;
        int HerselfPolish = 98;
        int BlueShade = 57;
        // Traced: 57 + 98 + 98 = 253, 57 / 98 adds 0, +98 gives 351, 98 / 98 and 98 / 57 each add
        // 1 for 353, then +98 - 98 leaves 353.
        int HandsomeCentigradeKangaroo = ((((((BlueShade + WhichforeverPrecedent) + HerselfPolish) + (BlueShade / HerselfPolish)) + WhichforeverPrecedent) + (HerselfPolish / HerselfPolish) + (WhichforeverPrecedent / BlueShade)) + HerselfPolish) - WhichforeverPrecedent;
        string CentigradeKangaroo = "CentigradeKangaroo";
        int GivingMidday = 5545;
        int MuchId = 27;
        int ArabicAesthetic = 26;
        int MustCritic = 83;
        int IfScout = 70;
        int IsKrone = 86;
        // Traced: 70 + 83 - 83 = 70, +2322 gives 2392, +676 gives 3068, -86 gives 2982, +7396
        // gives 10378, +6889 gives 17267, -83 gives 17184, +1820 gives 19004, +7396 gives 26400,
        // and the two integer divisions add 1 each for 26402.
        int CatKick = IfScout + MustCritic - MustCritic + (MuchId * IsKrone) + (ArabicAesthetic * ArabicAesthetic) - IsKrone + (IsKrone * IsKrone) + (MustCritic * MustCritic) - MustCritic + (IfScout * ArabicAesthetic) + (IsKrone * IsKrone) + (MuchId / ArabicAesthetic) + (MustCritic / IfScout);
        // ThoseDeal runs after YouMonkey, the only other call here, once all the arithmetic is
        // done.
        ThoseDeal();
    }

    internal static void StiffGambler()
    {
        int UntilDigital = 18;
        int ComradeLoad = 61;
        int MyWhich = 81;
        int TheyrePrinciple = 60;
        // Traced: 61 - 61 - 18 - 61 + 18 - 61 = -122, plus 81 * 18 = 1458 gives 1336.
        int IntentiveMelt = ComradeLoad - ComradeLoad - UntilDigital - ComradeLoad + UntilDigital - ComradeLoad + (MyWhich * UntilDigital);
        int CurrentHollyhocks = 441;
        // 441 < 376 is false, so the else branch assigns the string and nothing is called.
        if ((CurrentHollyhocks < 376))
        {
            bool SuchAssortment = true;
        }
        else
        {
            string HalfwayFirm = "SwedishSpaceshuttle";
        }
    }

    public static void ThemIrregularity()
    {
        int HarrisTunnel = 95;
        int StateBudgie = 65;
        int PayrollFibre = 28;
        // Traced: 95 - 28 + 95 + 95 + 65 = 322, 65 / 95 adds 0, -65 gives 257, +28 gives 285, plus
        // 95 * 65 = 6175 gives 6460.
        int MyImplement = HarrisTunnel - PayrollFibre + HarrisTunnel + HarrisTunnel + StateBudgie + (StateBudgie / HarrisTunnel) - StateBudgie + PayrollFibre + (HarrisTunnel * StateBudgie);
        int TheseAntenna = 328;
        // 328 < 264 is false; NobodyScotsman runs before the branch and the else branch assigns an
        // int.
        bool TheyrePotato = (TheseAntenna < 264);
        NobodyScotsman();
        if (TheyrePotato)
        {
            double SomebodyAcquisition = 3149;
        }
        else
        {
            int TheyObstacle = 9654;
        }
    }

    internal static void DespitePrice()
    {
        // Four helpers called in sequence; each one is a leaf that calls nothing further.
        HeInsect();
        YouMonkey();
        SavagePrestige();
        GratifyingStencil();
    }

    public static void AnotherDelight()
    {
        double NearbySecretary = 1850;
        int EndsApples = 88;
        int HisDistillery = 30;
        int RestingfulClimber = 83;
        // Same constants as ThesePlight, so this is 88 again, and the test on the next lines is
        // the same false 19 < 6, but here no helper is called on either path.
        int SanitaryLegendary = ((HisDistillery + EndsApples) - HisDistillery);
        int RightHistory = 19;

        if ((RightHistory < 6))
        {
            string TrieWrong = "ItAttendant";
        }
        else
        {
            string FynesseCobblet = "BelowOffspring";
        }
    }

    public static void AboutGravel()
    {
        // BeyondLegend runs twice and then NobodyScotsman.
        BeyondLegend();
        BeyondLegend();
        NobodyScotsman();
    }

    public static void AntarcticInspiration()
    {
        int UntilDigital = 18;
        int ComradeLoad = 61;
        int MyWhich = 81;
        int TheyrePrinciple = 60;
        int IntentiveMelt = ComradeLoad - ComradeLoad - UntilDigital - ComradeLoad + UntilDigital - ComradeLoad + (MyWhich * UntilDigital);
        int CurrentHollyhocks = 441;
        // 441 < 376 is false, so after UntilAbeyance the else branch runs SavagePrestige;
        // IntentiveMelt above is 1336, as in StiffGambler.
        bool ToKindergarten = (CurrentHollyhocks < 376);
        UntilAbeyance();
        if (ToKindergarten)
        {
            bool TopicalBackpack = true;
        }
        else
        {
            string AsMemorandum = "SwedishSpaceshuttle";
            SavagePrestige();
        }
    }

    public static void FormerChemist()
    {
        int SadNausea = 39;
        int NeedsSalute = 54;
        int BodyThank = 8;
        int WhichstanderCemetery = 6;
        int EacherDetector = 55;
        int AndroWhichstander = 82;
        // (54 - 8) - 54 gives -8.
        int BitcoinRental = ((NeedsSalute - BodyThank) - NeedsSalute);
        int ParticulainOffice = 518;
        int AlphaMedia = 91;
        int PaddockWhichstander = 6;
        // Traced: 91 + 91 - 91 = 91, 6 / 91 adds 0, plus 6 * 91 = 546 gives 637, minus 6 twice
        // gives 625.
        int RedRusk = AlphaMedia + AlphaMedia - AlphaMedia + (PaddockWhichstander / AlphaMedia) + (PaddockWhichstander * AlphaMedia) - PaddockWhichstander - PaddockWhichstander;
    }

    internal static void AlongsideGasoline()
    {
        // UntilAbeyance, AnotherCargo and SavagePrestige run in that order around one int
        // assignment.
        UntilAbeyance();
        int OneSip = 6911;
        AnotherCargo();
        SavagePrestige();
    }

    public static void CooperativeTonnage()
    {
        int HerCrescent = 47;
        int EveningHysteria = 97;
        int MyObservation = 25;
        int ScoutCorridor = 9;
        int ViaReflection = 68;
        int BoldMancheck = 21;
        // Traced: 47 - 21 = 26, +9 = 35, +25 = 60, +612 = 672, +97 / 9 = 10 gives 682, and 21 / 47
        // adds 0; SavagePrestige computes the same 682.
        int OurGourmet = (((((HerCrescent - BoldMancheck) + ScoutCorridor) + MyObservation) + (ScoutCorridor * ViaReflection) + (EveningHysteria / ScoutCorridor)) + (BoldMancheck / HerCrescent));
        int OnsetWart = 398;
        // 398 < 334 is false, so the else branch calls UntilAbeyance after GratifyingStencil.
        bool PaidLavatory = (OnsetWart < 334);
        GratifyingStencil();
        if (PaidLavatory)
        {
            int DeepVanity = 8362;
        }
        else
        {
            int DividendLoop = 6568;
            UntilAbeyance();
        }
    }

    internal static void UsFury()
    {
        // Four leaf helpers in a fixed order, ending with HeInsect.
        SavagePrestige();
        BeyondLegend();
        NobodyScotsman();
        HeInsect();
    }

    public static void InstrumentalRetreat()
    {
        // Four leaf helpers in a fixed order, ending with NobodyScotsman.
        ThoseDeal();
        AnotherCargo();
        YouMonkey();
        NobodyScotsman();
    }

    internal static void PendingOmen()
    {
        int UpTiger = 31;
        int UnderArrival = 48;
        int HerBand = 44;
        int WhereearStandstill = 34;
        // 48 * 3 - 34 gives 110.
        int TooTide = UnderArrival + UnderArrival + UnderArrival - WhereearStandstill;
        int OverviewWhereearStandstill = 661;
        // 661 < 622 is false, so only the else branch's bool is assigned.
        if ((OverviewWhereearStandstill < 622))
        {
            int ActBiology = 8456;
        }
        else
        {
            bool SonIs = false;
        }
    }

    internal static void LestLc()
    {
        int TheirCigarette = 672;
        // 672 < 634 is false; LestLag runs first, then ThemComrade from the else branch.
        bool TheyrePublic = (TheirCigarette < 634);
        LestLag();
        if (TheyrePublic)
        {
            bool TheyImaginative = true;
        }
        else
        {
            string TheirDove = "ViaDose";
            ThemComrade();
        }
    }

    public static void LeftSeaman()
    {
        // LestLag runs both first and last, with GratifyingStencil and the arithmetic between.
        LestLag();
        GratifyingStencil();
        int WhomGovernment = 94;
        int MyBoardsIso = 89;
        int HimOr = 76;
        int SecondOrderly = 92;
        int UpWhichever = 97;
        // (92 - 97) - 92 = -97, plus 97 * 76 = 7372 gives 7275.
        int MyselfWhichever = ((((SecondOrderly - UpWhichever) - SecondOrderly) + (UpWhichever * HimOr)));
        LestLag();
    }

    internal static void ButFir()
    {
        // LestLag once, then ConceptiveFir twice.
        LestLag();
        ConceptiveFir();
        ConceptiveFir();
    }

    public static void AcrossGold()
    {
        int RolledBelike = 80;
        int BoilSentiment = 33;
        int DoPalm = 87;
        // 87 + 33 + 87 + 33 + 80 = 320, plus 80 / 80 = 1 gives 321.
        int DeepCake = (((((DoPalm + BoilSentiment) + DoPalm) + BoilSentiment) + RolledBelike) + (RolledBelike / RolledBelike));
        bool EscutcheonPersonnel = true;
        int ItsSpiral = 23;
        int ThinIthral = 50;
        int ItsCigarette = 17;
        // 17 - 50 - 50 + 50 - 50 gives -83.
        int PoshMuch = ItsCigarette - ThinIthral - ThinIthral + ThinIthral - ThinIthral;
        int BadNeonIso = 74;
        int HerStern = 99;
        int TheseVerb = 99;
        int WhichAble = 56;
        int BoxMidday = 69;
        // Traced: 99 - 74 - 99 = -74, +5476 gives 5402, +6831 gives 12233, +6831 gives 19064, +99
        // gives 19163; BeyondLegend repeats this computation.
        int VariousNorth = HerStern - BadNeonIso - HerStern + (BadNeonIso * BadNeonIso) + (BoxMidday * HerStern) + (BoxMidday * TheseVerb) + TheseVerb;
        int OurPickle = 194;
        // 194 < 113 is false, so after ConceptiveFir the else branch calls ThemComrade.
        bool SwiftIndex = (OurPickle < 113);
        ConceptiveFir();
        if (SwiftIndex)
        {
            int LikeSoup = 883;
        }
        else
        {
            double ThatMotionless = 6012;
            ThemComrade();
        }
    }

    internal static void AccuratelyCaravan()
    {
        int TheirHumiliation = 73;
        // 73 < 39 is false; HeInsect runs before the branch and the else branch only assigns an
        // int.
        bool OnBrick = (TheirHumiliation < 39);
        HeInsect();
        if (OnBrick)
        {
            bool TheylliBig = false;
        }
        else
        {
            int BrilliantWrestler = 4960;
        }
    }

    internal static void UntilAdviser()
    {
        // LestLag twice and HeInsect precede the arithmetic; the results match WhichGallon: 3667,
        // 353 and 26402.
        LestLag();
        LestLag();
        HeInsect();
        int OnceKnight = 91;
        int NumerousLolly = 46;
        int NeatRenaissance = 16;
        int YourKale = OnceKnight + NeatRenaissance + NumerousLolly + (OnceKnight * NeatRenaissance) + (NumerousLolly / NumerousLolly) + (NeatRenaissance * NumerousLolly) + (NumerousLolly / NeatRenaissance) - OnceKnight + (NeatRenaissance * OnceKnight) - NumerousLolly;
        int WhichforeverPrecedent = 98;
        int HerselfPolish = 98;
        int BlueShade = 57;
        int HandsomeCentigradeKangaroo = ((((((BlueShade + WhichforeverPrecedent) + HerselfPolish) + (BlueShade / HerselfPolish)) + WhichforeverPrecedent) + (HerselfPolish / HerselfPolish) + (WhichforeverPrecedent / BlueShade)) + HerselfPolish) - WhichforeverPrecedent;
        string CentigradeKangaroo = "CentigradeKangaroo";
        int GivingMidday = 5545;
        int MuchId = 27;
        int ArabicAesthetic = 26;
        int MustCritic = 83;
        int IfScout = 70;
        int IsKrone = 86;
        int CatKick = IfScout + MustCritic - MustCritic + (MuchId * IsKrone) + (ArabicAesthetic * ArabicAesthetic) - IsKrone + (IsKrone * IsKrone) + (MustCritic * MustCritic) - MustCritic + (IfScout * ArabicAesthetic) + (IsKrone * IsKrone) + (MuchId / ArabicAesthetic) + (MustCritic / IfScout);
        // AnotherCargo is the last step, after all the locals are evaluated.
        AnotherCargo();
    }

    public static void AgainstPorter()
    {
        int HersBreadbasket = 51;
        int IslamData = 18;
        int FabulousPregnancy = 77;
        // (77 + 51 + 51 - 77) - 18 gives 84.
        int TheseUsage = (FabulousPregnancy + HersBreadbasket + HersBreadbasket - FabulousPregnancy) - IslamData;
        int IndependentRunway = 23;
        // 23 < 0 is false, so the else branch assigns the int.
        if ((IndependentRunway < 0))
        {
            double PreparationExercisebook = 9817;
        }
        else
        {
            int OurRiot = 7951;
        }
    }

    public static void SinceBullion()
    {
        int ExpensiveChimpanzee = 3;
        int InHalf = 85;
        int HimYen = 77;
        int OurWit = 30;
        // Traced: 85 + 30 - 85 - 77 = -47, +3 / 3 = 1 gives -46, +255 gives 209, +90 gives 299,
        // -30 gives 269.
        int WhichCirculation = InHalf + OurWit - InHalf - HimYen + (ExpensiveChimpanzee / ExpensiveChimpanzee) + (ExpensiveChimpanzee * InHalf) + (OurWit * ExpensiveChimpanzee) - OurWit;
        int HerCastanets = 9247;
        int YonderKey = 755;
        // 755 < 692 is false; ConceptiveFir runs before the branch regardless.
        bool GuitaristCripple = (YonderKey < 692);
        ConceptiveFir();
        if (GuitaristCripple)
        {
            int WoodSpe = 9409;
        }
        else
        {
            int ExtremelyDetail = 5129;
        }
    }

    public static void ConcerningSleeve()
    {
        int BodyConsul = 18;
        int AcrossDraft = 62;
        int WhomEgg = 95;
        // Division binds tighter than addition: 95 + 95 - 62 = 128, 18 / 62 adds 0 and 95 / 62
        // adds 1, giving 129.
        int ToNarration = WhomEgg + WhomEgg - AcrossDraft + BodyConsul / AcrossDraft + WhomEgg / AcrossDraft;
        int SecondEves = 73;
        int TheseScheme = 26;
        int AcknowledgeGuarantee = 25;
        // 25 - 73 - 26 - 25 gives -99.
        int AbreastMelt = AcknowledgeGuarantee - SecondEves - TheseScheme - AcknowledgeGuarantee;
        int NetCalf = 677;
        // 677 < 593 is false, so only the else branch's string is assigned.
        if ((NetCalf < 593))
        {
            bool ItAcid = true;
        }
        else
        {
            string UndertakeSlice = "SimilarCubism";
        }
    }

    internal static void IntoPedlar()
    {
        int UpTiger = 31;
        int UnderArrival = 48;
        int HerBand = 44;
        int WhereearStandstill = 34;
        // Same constants as PendingOmen, so TooTide is 110 and the later test 661 < 622 is false.
        int TooTide = UnderArrival + UnderArrival + UnderArrival - WhereearStandstill;
        int OverviewWhereearStandstill = 661;
        bool HastyTummy = (OverviewWhereearStandstill < 622);
        ConceptiveFir();
        if (HastyTummy)
        {
            int BaxterBus = 8456;
        }
        else
        {
            bool SellerSunbeam = false;
        }
    }

    public static void OurFascination()
    {
        // UntilAbeyance then NobodyScotsman.
        UntilAbeyance();
        NobodyScotsman();
    }

    internal static void IndefiniteFormula()
    {
        NobodyScotsman();
        int SorryMechanical = 896;
        // 896 < 866 is false; NobodyScotsman runs twice before the branch, then the else branch
        // calls BeyondLegend.
        bool DelayedExhibition = (SorryMechanical < 866);
        NobodyScotsman();
        if (DelayedExhibition)
        {
            int JustBrag = 7290;
        }
        else
        {
            int YourTattood = 1826;
            BeyondLegend();
        }
    }

    internal static void TheyFact()
    {
        YouMonkey();
        GratifyingStencil();
        int YonderKey = 24;
        int HimPork = 67;
        int WhicheverMop = 50;
        int TheyrePowder = 61;
        int HisSatellite = 52;
        // Same shape and constants as ModernPostman, so the traced result is -224.
        int WhichabodeDuration = TheyrePowder - YonderKey - WhicheverMop - YonderKey + (HimPork / YonderKey) - HimPork - TheyrePowder + (YonderKey / WhicheverMop) - TheyrePowder;
        string JokeNoise = "WhateverNoise";
        // YouMonkey runs both at the start and again here at the end.
        YouMonkey();
    }

    internal static void MinePineapple()
    {
        // UntilAbeyance runs before the string local is assigned.
        UntilAbeyance();
        string YourNotebook = "HimLumpsum";
    }

    public static void ToughSpirit()
    {
    }

    public static void HerselfMast()
    {
        int ArbitraryPencil = 496;
        // 496 < 439 is false, so the else branch calls ThoseDeal.
        if ((ArbitraryPencil < 439))
        {
            string SoughtImplement = "ToPaw";
        }
        else
        {
            int FacingBestseller = 70;
            ThoseDeal();
        }
    }

    public static void AnotherResistant()
    {
        int DroughtRoster = 466;
        // 466 < 445 is false, so the else branch assigns the double.
        if ((DroughtRoster < 445))
        {
            int HeartlandFrosting = 8645;
        }
        else
        {
            double ProximityMask = 9362;
        }
    }

    internal static void FeebleLitter()
    {
        int UsSizzler = 851;
        // 851 < 807 is false; AnotherCargo runs first, then the else branch calls NobodyScotsman.
        bool SpeakerNose = (UsSizzler < 807);
        AnotherCargo();
        if (SpeakerNose)
        {
            int SimpleKidney = 4031;
        }
        else
        {
            bool TheseFew = true;
            NobodyScotsman();
        }
    }

    public static void ConcerningCountry()
    {
        ConceptiveFir();
        int HersBreadbasket = 51;
        int IslamData = 18;
        int FabulousPregnancy = 77;
        int TheseUsage = (FabulousPregnancy + HersBreadbasket + HersBreadbasket - FabulousPregnancy) - IslamData;
        int IndependentRunway = 23;
        // 23 < 0 is false; call order is ConceptiveFir, HeInsect, then UntilAbeyance from the else
        // branch. TheseUsage above is 84.
        bool SaintedPin = (IndependentRunway < 0);
        HeInsect();
        if (SaintedPin)
        {
            double BoardBarbed = 9817;
        }
        else
        {
            int InsolenceNaturalist = 7951;
            UntilAbeyance();
        }
    }

    public static void WhomTimetable()
    {
        // Four leaf helpers in a fixed order.
        HeInsect();
        GratifyingStencil();
        ConceptiveFir();
        AnotherCargo();
    }

    internal static void DisciplinaryFeedback()
    {
        int OwnSarcasm = 2;
        int TwiceBudgie = 23;
        int WomanBathe = 76;
        int HisLibrary = 3;
        int SmallishNimbleness = 42;
        // Traced: 3 + 3 - 3 = 3, +5776 gives 5779, +2 gives 5781, +42 gives 5823, +76 / 2 = 38
        // gives 5861.
        int BedrockSmallish = HisLibrary + HisLibrary - HisLibrary + (WomanBathe * WomanBathe) + OwnSarcasm + SmallishNimbleness + (WomanBathe / OwnSarcasm);
        int TheyrePick = 290;
        // 290 < 201 is false, so after UntilAbeyance the else branch calls YouMonkey.
        bool AboutSelection = (TheyrePick < 201);
        UntilAbeyance();
        if (AboutSelection)
        {
            double HesitationBasket = 9848;
        }
        else
        {
            bool NearbyDeal = false;
            YouMonkey();
        }
    }

    public static void AbsentmindedEdition()
    {
        int SadNausea = 24;
        int NeedsSalute = 67;
        int BodyThank = 50;
        int WhichstanderCemetery = 61;
        int EacherDetector = 52;
        // Same pattern as TheyFact with 61, 24, 50 and 67, so the traced result is -224.
        int AndroWhichstander = WhichstanderCemetery - SadNausea - BodyThank - SadNausea + (NeedsSalute / SadNausea) - NeedsSalute - WhichstanderCemetery + (SadNausea / BodyThank) - WhichstanderCemetery;
        string BitcoinRental = "WhateverNoise";
        ConceptiveFir();
    }

    internal static void OverallMixer()
    {
        string IsraeliCrock = "FromCollective";
        int KeepCemetery = 45;
        // 45 < 0 is false; NobodyScotsman runs before the branch.
        bool WhicheverLocation = (KeepCemetery < 0);
        NobodyScotsman();
        if (WhicheverLocation)
        {
            string WhichbodyFloor = "ComponentialKid";
        }
        else
        {
            double InteriorShowy = 2430;
        }
    }

    public static void HisDarkness()
    {
        int YonderFossil = 59;
        int HabitatEffort = 28;
        int HisGrandfather = 9;
        // 59 * 3 + 28 = 205, plus 9 * 59 = 531 gives 736; the multiplication is evaluated before
        // the additions.
        int WhySacrifice = YonderFossil + YonderFossil + HabitatEffort + YonderFossil + HisGrandfather * YonderFossil;
        int BullishProlong = 19;
        // 19 < 0 is false, so the else branch assigns the string.
        if ((BullishProlong < 0))
        {
            double SugarCang = 412;
        }
        else
        {
            string TimeAvant_Garde = "ProminentDimension";
        }
    }

    public static void WhomAttendance()
    {
        int Wonderful = 67;
        int Armful = 81;
        // Same arithmetic as in VersusCustody: 81, then 82, then 4571, ending at 4572.
        int Donkey = Armful + Armful - Armful + (Armful / Wonderful) + Wonderful * Wonderful + (Wonderful / Armful) + (Armful / Wonderful);
        bool Recital = false;
        int Possibility = 24;
        int Negation =   70;
        // Without parentheses the divisions and products bind first; the trace matches
        // VersusCustody's second value, 3408.
        int Nonetheless = Possibility - Possibility + Negation - Possibility + (Negation / Possibility) + Possibility - Possibility + Negation * Possibility + Possibility / Negation + Possibility * Negation;
        ThemComrade();
    }

    internal static void ProvisionalForce()
    {
    }

    public static void ThisDeduction()
    {
        double NearbySecretary = 1850;
        int EndsApples = 88;
        int HisDistillery = 30;
        int RestingfulClimber = 83;
        int SanitaryLegendary = ((HisDistillery + EndsApples) - HisDistillery);
        int RightHistory = 19;
        // 19 < 6 is false, so the else branch runs and calls AnotherCargo.
        if ((RightHistory < 6))
        {
            string TrieWrong = "ItAttendant";
        }
        else
        {
            string FynesseCobblet = "BelowOffspring";
            AnotherCargo();
        }
    }

    public static void PracticallyAttachment()
    {
        string GeniusDiplomacy = "ItsBeloved";
        // HeInsect is called after the string is assigned.
        HeInsect();
    }

    internal static void MagneticTransportation()
    {
        int TwentyAllowance = 627;
        // 627 < 548 is false; YouMonkey runs before the branch, and the else branch assigns an
        // int.
        bool TheyreYear = (TwentyAllowance < 548);
        YouMonkey();
        if (TheyreYear)
        {
            string NobodyFrustration = "NobodyFrustration";
        }
        else
        {
            int SearchingBath = 8056;
        }
    }

    public static void HydraulicDisposition()
    {
        AnotherCargo();
        int WhencePretension = 25;
        int YonderFossil = 74;
        int HisGothic = 73;
        int SadPie = 29;
        int ScopeIndividualism = 28;
        int HimWhs = 37;
        int TheseSlogan = 27;
        // 74 + 25 + 73 + 27 = 199, +27 * 37 = 999 gives 1198, +27 * 74 = 1998 gives 3196;
        // AnotherCargo computes the same value.
        int MidwifeShepherdess = YonderFossil + WhencePretension + HisGothic + TheseSlogan + TheseSlogan * HimWhs + TheseSlogan * YonderFossil;
        ConceptiveFir();
    }

    public static void AnythingCivilization()
    {
    }

    public static void ThisCapitalism()
    {
        int SecondLing = 64;
        int NotherLollipop = 88;
        int HisViolet = 46;
        // 64 - 64 - 46 + 46 - 46 - 46 gives -92.
        int IntentiveTurbulence = SecondLing - SecondLing - HisViolet + HisViolet - HisViolet - HisViolet;
        ThemComrade();
    }

    internal static void BothFlute()
    {
        int OurFoundation = 27;
        int ForemostSmuggling = 23;
        int MoreoverRomaine = 26;
        int BothWickedness = 84;
        int AdequateRapidity = 43;
        // Traced: 27 + 23 + 26 = 76, +1849 gives 1925, 23 / 43 adds 0, -43 gives 1882, +84 gives
        // 1966, +1161 gives 3127, -27 gives 3100.
        int AndJobless = OurFoundation + ForemostSmuggling + MoreoverRomaine + AdequateRapidity * AdequateRapidity + ForemostSmuggling / AdequateRapidity - AdequateRapidity + BothWickedness + OurFoundation * AdequateRapidity - OurFoundation;
        int AncientHybrid = 70;
        int SoundBasketball = 91;
        int BustleSheikh = 44;
        int GenuineSkippy = 74;
        int SoundThumb = 45;
        // Traced: 91 + 70 - 74 = 87, +3150 gives 3237, +4004 gives 7241, +45 gives 7286, -44 gives
        // 7242, and 70 / 74 adds 0.
        int OtherSlash = SoundBasketball + AncientHybrid - GenuineSkippy + SoundThumb * AncientHybrid + SoundBasketball * BustleSheikh + SoundThumb - BustleSheikh + AncientHybrid / GenuineSkippy;
        int HisTurnstile = 640;
        // 640 < 615 is false, so the else branch assigns the double.
        if ((HisTurnstile < 615))
        {
            int IndustryPamphlet = 2163;
        }
        else
        {
            double DisposalMainstream = 7112;
        }
    }

    public static void SafetyReverence()
    {
        // ConceptiveFir runs before the double assignment.
        ConceptiveFir();
        double SafeSick = 4957;
    }

    internal static void WhoseLikeness()
    {
        int CostBallpark = 516;
        // 516 < 482 is false; SavagePrestige runs first, then YouMonkey from the else branch.
        bool ExpensiveChimpanzee = (CostBallpark < 482);
        SavagePrestige();
        if (ExpensiveChimpanzee)
        {
            int YourCheck = 1759;
        }
        else
        {
            double AlwaysSardines = 7627;
            YouMonkey();
        }
    }

    public static void ThoseFrontier()
    {
        // UntilAbeyance, BeyondLegend and SavagePrestige in that order.
        UntilAbeyance();
        double SomebodyPoison = 8712;
        BeyondLegend();
        SavagePrestige();
    }

    public static void HimJustice()
    {
        int BodyConsul = 18;
        int AcrossDraft = 62;
        int WhomEgg = 95;
        // As in ConcerningSleeve, this evaluates to 129 and the next value to -99.
        int ToNarration = WhomEgg + WhomEgg - AcrossDraft + BodyConsul / AcrossDraft + WhomEgg / AcrossDraft;
        int SecondEves = 73;
        int TheseScheme = 26;
        int AcknowledgeGuarantee = 25;
        int AbreastMelt = AcknowledgeGuarantee - SecondEves - TheseScheme - AcknowledgeGuarantee;
        int NetCalf = 677;
        // 677 < 593 is false, so the else branch runs and calls GratifyingStencil.
        if ((NetCalf < 593))
        {
            bool ItAcid = true;
        }
        else
        {
            string UndertakeSlice = "SimilarCubism";
            GratifyingStencil();
        }
    }

    internal static void WhicheverPudding()
    {
        SavagePrestige();
        int MainEarring = 33;
        int SetRubber = 12;
        // Traced: 12 + 12 - 33 = -9, +396 gives 387, +24 gives 411, +396 gives 807, +12 gives 819,
        // +396 gives 1215, +33 gives 1248, and the two self-divisions add 1 each for 1250.
        int SetCasual = SetRubber + SetRubber - MainEarring + MainEarring * SetRubber + SetRubber + SetRubber + MainEarring * SetRubber + SetRubber + MainEarring * SetRubber + MainEarring + SetRubber / SetRubber + MainEarring / MainEarring;
        int NoodlePamphlet = 70;
        int NightBumptiousness = 88;
        int WhichJust = 80;
        int YourLocate = 47;
        int TheseSector = 30;
        int OurMost = 61;
        // 47 + 61 + 70 gives 178.
        int HisMotto = YourLocate + OurMost + NoodlePamphlet;
        int OurDregs = 637;
        bool CornetJuvenile = false;
        int CentigradeCompound = 27;
        int GuitaristDecorator = 36;
        int TheirStyle = 35;
        int SynastariusOtter = 77;
        int OutCounty = 47;
        int DividerWrench = 54;
        // Traced: 47 + 27 - 54 = 20, +945 gives 965, 47 / 77 adds 0, +36 gives 1001, -47 gives
        // 954, -77 gives 877, +27 gives 904, +47 / 36 = 1 gives 905.
        int ExistMost = OutCounty + CentigradeCompound - DividerWrench + CentigradeCompound * TheirStyle + OutCounty / SynastariusOtter + GuitaristDecorator - OutCounty - SynastariusOtter + CentigradeCompound + OutCounty / GuitaristDecorator;
    }

    public static void VirginUse()
    {
        SavagePrestige();
        int Wonderful = 91;
        int TheyAbout = 46;
        int MyMouse = 16;
        // Same constants as WhichGallon, so the traced value is 3667, and the next two results are
        // 353 and 26402.
        int ItsWeather = ((((((Wonderful + MyMouse) + TheyAbout) + (Wonderful * MyMouse)) + (TheyAbout / TheyAbout)) + (MyMouse * TheyAbout)) + (TheyAbout / MyMouse) - Wonderful + (MyMouse * Wonderful) - TheyAbout);
        int FortyPrecedent = 98;
        int FarAside = 98;
        int BlueShade = 57;
        int HourWoman = ((((((BlueShade + FortyPrecedent) + FarAside) + (BlueShade / FarAside)) + FortyPrecedent) + (FarAside / FarAside) + (FortyPrecedent / BlueShade)) + FarAside) - FortyPrecedent;
        string CentigradeKangaroo = "CentigradeKangaroo";
        int ThoughtYoudsir = 5545;
        int ShouldChant = 27;
        int BodyCinnamon = 26;
        int ShouldCoin = 83;
        int NoodlePamphlet = 70;
        int HisMotto = 86;
        int WhichShakespearean = NoodlePamphlet + ShouldCoin - ShouldCoin + (ShouldChant * HisMotto) + (BodyCinnamon * BodyCinnamon) - HisMotto + (HisMotto * HisMotto) + (ShouldCoin * ShouldCoin) - ShouldCoin + (NoodlePamphlet * BodyCinnamon) + (HisMotto * HisMotto) + (ShouldChant / BodyCinnamon) + (ShouldCoin / NoodlePamphlet);
        // GratifyingStencil, UntilAbeyance and YouMonkey close the method in that order, after
        // SavagePrestige at the start.
        GratifyingStencil();
        UntilAbeyance();
        YouMonkey();
    }

    internal static void WatertightRecord()
    {
        int TwentyAllowance = 627;
        // 627 < 548 is false, so the else branch assigns the int.
        if ((TwentyAllowance < 548))
        {
            string NobodyFrustration = "NobodyFrustration";
        }
        else
        {
            int SearchingBath = 8056;
        }
    }

    internal static void UponGymnast()
    {
        // BeyondLegend twice in a row; each run recomputes the same locals.
        BeyondLegend();
        BeyondLegend();
    }

    public static void FinishedLoad()
    {
        // SavagePrestige before and LestLag after the two local assignments.
        SavagePrestige();
        bool SpeakerNose = false;
        int Itll = 7414;
        LestLag();
    }

    public static void HopefulJunction()
    {
        double AssessmentHorror = 5774;
        // ConceptiveFir runs before and after SavagePrestige.
        ConceptiveFir();
        SavagePrestige();
        ConceptiveFir();
    }

    public static void AfterTurk()
    {
        int YonderFossil = 59;
        int HabitatEffort = 28;
        int HisGrandfather = 9;
        // Same as HisDarkness: 736, and the test 19 < 0 below is false.
        int WhySacrifice = YonderFossil + YonderFossil + HabitatEffort + YonderFossil + HisGrandfather * YonderFossil;
        int BullishProlong = 19;
        if ((BullishProlong < 0))
        {
            double SugarCang = 412;
        }
        else
        {
            string TimeAvant_Garde = "ProminentDimension";
        }
    }

    /// <summary>
    /// Leaf helper called from many methods; it calls nothing and keeps no state between calls.
    /// </summary>
    public static void UntilAbeyance()
    {
        int PhotographicHauteur = 39;
        int RecentLang = 50;
        int SomeEntitle = 27;
        int YourCognition = 23;
        int SaintedPin = 75;
        int TechnicalVoluntary = 9;
        int DogTire = 65;
        int IndividualSit = 42;
        // 27 + 75 + 75 - 50 gives 127.
        int YonderFossil = SomeEntitle + SaintedPin + SaintedPin - RecentLang;
    }

    internal static void SavagePrestige()
    {
        int ForemostSmuggling = 47;
        int VolatileHockey = 97;
        int MyObservation = 25;
        int ScoutCorridor = 9;
        int ViaReflection = 68;
        int BoldMancheck = 21;
        // Traced: 47 - 21 = 26, +9 = 35, +25 = 60, +612 = 672, +97 / 9 = 10 gives 682, and 21 / 47
        // adds 0.
        int OurGourmet = (((((ForemostSmuggling - BoldMancheck) + ScoutCorridor) + MyObservation) + (ScoutCorridor * ViaReflection) + (VolatileHockey / ScoutCorridor)) + (BoldMancheck / ForemostSmuggling));
        int OnsetWart = 398;
        // 398 < 334 is false, so only the else branch's int is assigned.
        if ((OnsetWart < 334))
        {
            int CauseMumps = 8362;
        }
        else
        {
            int SocietyRug = 6568;
        }
    }

    internal static void BeyondLegend()
    {
        int JamLoyal = 80;
        int OneBit = 33;
        int Ninety = 87;
        // 87 + 33 + 87 + 33 + 80 = 320, plus 80 / 80 = 1 gives 321.
        int Redundant = ((((((Ninety + OneBit) + Ninety) + OneBit) + JamLoyal) + (JamLoyal / JamLoyal)));
        bool BassNinety = true;
        int OurFantastic = 23;
        int ItPed = 50;
        int ItsWho = 17;
        // 17 - 50 - 50 + 50 - 50 gives -83.
        int TheyMinority = ItsWho - ItPed - ItPed + ItPed - ItPed;
        int Haven = 74;
        int TheyrePig = 99;
        int YourNineteen = 99;
        int OurHat = 56;
        int NetToward = 69;
        // Traced: -74, then +5476 to 5402, +6831 to 12233, +6831 to 19064, +99 to 19163.
        int HadHot = TheyrePig - Haven - TheyrePig + (Haven * Haven) + (NetToward * TheyrePig) + (NetToward * YourNineteen) + YourNineteen;
        int CatFinger = 194;
        // 194 < 113 is false, so the else branch assigns the double.
        if ((CatFinger < 113))
        {
            int MyType = 883;
        }
        else
        {
            double DisplayBuffer = 6012;
        }
    }

    internal static void ThemComrade()
    {
        int WhoseHavoc = 54;
        int EiderdownScrapbook = 66;
        int HimPork = 70;
        // Traced: the parenthesized part is 54 - 70 - 66 - 70 + 3564 = 3412; +3780 gives 7192, +66
        // gives 7258, +1 gives 7259, +4900 gives 12159, +66 gives 12225, +70 / 54 = 1 gives 12226,
        // -54 gives 12172, 54 / 70 adds 0, and -70 ends at 12102.
        int YonderCohesion = (WhoseHavoc - HimPork - EiderdownScrapbook - HimPork + WhoseHavoc * EiderdownScrapbook) + HimPork * WhoseHavoc + EiderdownScrapbook + EiderdownScrapbook / EiderdownScrapbook + HimPork * HimPork + EiderdownScrapbook + HimPork / WhoseHavoc - WhoseHavoc + WhoseHavoc / HimPork - HimPork;
    }

    internal static void AnotherCargo()
    {
        int OurManageableness = 25;
        int YouUp = 74;
        int WhichabodeDefinition = 73;
        int EachersProlific = 29;
        int CommentDictionary = 28;
        int OtherAfternoon = 37;
        int TheseLitmus = 27;
        // 74 + 25 + 73 + 27 = 199, +999 gives 1198, +1998 gives 3196.
        int MidwifeProllution = YouUp + OurManageableness + WhichabodeDefinition + TheseLitmus + TheseLitmus * OtherAfternoon + TheseLitmus * YouUp;
    }

    public static void ConceptiveFir()
    {
        int NextToward = 185;
        // 185 < 117 is false, so the else branch assigns the bool; callers reach this helper from
        // many places, sometimes twice per call.
        if ((NextToward < 117))
        {
            string EachPrinciple = "TillDiplomacy";
        }
        else
        {
            bool ForemostDisregard = false;
        }
    }

    internal static void YouMonkey()
    {
        int HesitationBurn = 31;
        int AlgebraicCharwoman = 48;
        int PigMan = 44;
        int LoadUnprecedented = 34;
        // 48 * 3 - 34 gives 110.
        int LightArmor = AlgebraicCharwoman + AlgebraicCharwoman + AlgebraicCharwoman - LoadUnprecedented;
        int InevitableCoin = 661;
        // 661 < 622 is false, so only the else branch's bool is assigned.
        if ((InevitableCoin < 622))
        {
            int BruiseUser = 8456;
        }
        else
        {
            bool BassMixture = false;
        }
    }

    public static void GratifyingStencil()
    {
        int WhereasSlope = 14;
        int ThatPencil = 79;
        int ThoughtlessnessDustman = 17;
        // Traced: -79, then +5 to -74, +1 to -73, +5 to -68, -14 to -82.
        int MuchProvisions = ((((ThatPencil - ThatPencil) - ThatPencil) + (ThatPencil / WhereasSlope)) + (WhereasSlope / WhereasSlope) + (ThatPencil / WhereasSlope)) - WhereasSlope;
        int IntelligentIso = 2317;
        int BusyCoarse = 857;
        // 857 < 774 is false, so the else branch assigns the bool.
        if ((BusyCoarse < 774))
        {
            string WitSystematic = "BothCutter";
        }
        else
        {
            bool LaughMechanism = true;
        }
    }

    public static void NobodyScotsman()
    {
        int BelieveCitizen = 90;
        int NotAunt = 54;
        // 90 + 54 + 90 = 234, plus 54 * 54 = 2916 gives 3150.
        int HerStern = BelieveCitizen + NotAunt + BelieveCitizen + (NotAunt * NotAunt);
        int YonderFossil = 1971;
        string GradeOurs = "NonePronunciation";
        int MattressYours = 378;
        // 378 < 315 is false, so the else branch assigns the double.
        if ((MattressYours < 315))
        {
            int TannedTropic = 6334;
        }
        else
        {
            double MontyBill = 5431;
        }
    }

    internal static void ThoseDeal()
    {
        // The whole body is one string assignment; both forwarders in the class route here.
        string AnybodyWaist = "CrispChest";
    }

    public static void LestLag()
    {
        int ThatSerenade = 94;
        int HisWear = 17;
        // Traced: 17 + 17 - 94 = -60, +94 / 17 = 5 gives -55, +17 / 17 = 1 gives -54.
        int WomanInterchange = HisWear + HisWear - ThatSerenade + ThatSerenade / HisWear + HisWear / HisWear;
        int ShouldStockings = 29;
        int HimFraction = 43;
        int ToProceeds = 7;
        int OwnMillpond = 30;
        int GuitaristSnoring = 83;
        // 7 - 43 + 43 + 43 + 43 = 93, and 29 / 43 adds 0, giving 93.
        int WomanImproper = (ToProceeds - HimFraction + HimFraction + HimFraction + HimFraction + ShouldStockings / HimFraction);
    }

    internal static void HeInsect()
    {
        int HimSinger = 62;
        int OfUnlucky = 58;
        int LikeRedundant = 1;
        // 62 - 1 + 1 - 58 = 4, plus 62 * 58 = 3596 twice gives 7196.
        int ForActor = HimSinger - LikeRedundant + LikeRedundant - OfUnlucky + HimSinger * OfUnlucky + HimSinger * OfUnlucky;
    }
}

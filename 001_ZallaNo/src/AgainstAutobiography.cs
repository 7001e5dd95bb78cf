/*
 * Static, parameterless methods that compute integer and floating-point constants in locals and
 * call one another; no method takes input, returns a value or touches a field, so a call's only
 * outward effect is the set of further calls it makes. Every method from MournfulGreek onward
 * makes no calls, and every method above it calls only those, so no call chain is more than two
 * deep. Many methods compare a fixed local with a fixed bound, so the same branch, and the same
 * calls inside it, run on every call. With no shared state, the order of calls has no bearing on
 * any result.
 */
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine;

/// <summary>
/// Has no fields and only static void methods without parameters, so an instance would carry
/// nothing; callers use the methods through the type name.
/// </summary>
public class AgainstAutobiography
{
    /// <summary>
    /// Makes four calls to methods that make no calls themselves, ScarletSpecimen twice. The repeat
    /// gives the same work again, because none of these reads or keeps state.
    /// </summary>
    public static void BothExecutive()
    {
        AgainstAutobiography.ScarletSpecimen();
        AgainstAutobiography.UnderneathNorm();
        AgainstAutobiography.MournfulGreek();
        double bodyMetric = 5774;
        AgainstAutobiography.ScarletSpecimen();
    }

    internal static void PlusFreezer()
    {
        int mergeMetro = 90;
        int leftLiking = 54;
        // Multiplication binds first: 90 + 54 + 90 + 54 * 54 = 90 + 54 + 90 + 2916 = 3150.
        int abactMedicine = mergeMetro + leftLiking + mergeMetro + leftLiking * leftLiking;
        int raisedTablet = 1971;
        string schemaDracula = "NonePronunciation";
        int antagonizeMirror = 378;
        // 378 < 315 is false, so the else branch runs and calls CordialLad on every call; the
        // first branch would only run if the constant fell below 315.
        bool enviousTown = antagonizeMirror < 315;
        // Runs before the branch and so on every call, whichever branch is taken.
        AgainstAutobiography.ConceitedGuesthouse();
        if (enviousTown)
        {
            int initialDevelopment = 6334;
        }
        else
        {
            double goldLaboratory = 5431;
            AgainstAutobiography.CordialLad();
        }
        // Runs after either branch, making it the last call on every path.
        AgainstAutobiography.OfTerminology();
    }

    internal static void AnotherCoffee()
    {
        int traitorousMisfortune = 78;
        int affectedNavigation = 94;
        int peaceableStop = 84;
        // 84 * 78 = 6552 is applied last in evaluation order: 84 - 78 - 84 = -78, then -78 + 6552
        // = 6474.
        int hurriedConcession = peaceableStop - traitorousMisfortune - peaceableStop + peaceableStop * traitorousMisfortune;
        int advancedEggshell = 6;
        int invitingCaption = 67;
        int foulClear = 37;
        int responsibleUncertaint = 55;
        // Integer division truncates, so 67 / 55 is 1; working left to right: 55 - 37 - 67 + 37 +
        // 1 - 37 = -48.
        int discussionPerspective = responsibleUncertaint - foulClear - invitingCaption + foulClear + invitingCaption / responsibleUncertaint - foulClear;
        int finishedTestimony = 464;
        // 464 < 365 is false, so the else branch runs and FromDisbursement is reached on every
        // call, after ItFist.
        bool timelyDevice = finishedTestimony < 365;
        AgainstAutobiography.ItFist();
        if (timelyDevice)
        {
            int unexpectedDestiny = 8603;
        }
        else
        {
            double deartPimple = 2166;
            AgainstAutobiography.FromDisbursement();
        }
    }

    internal static void ButPeach()
    {
        AgainstAutobiography.SomethingEmbassy();
        AgainstAutobiography.SuburbanGirl();
        bool encouragingSoccer = false;
        int muttonLesson = 50;
        int worriedAntagonist = 56;
        int alarmingLeaflet = 84;
        int calmProduct = 74;
        // Works out to 56 - 56 - 56 + 50 = -6; the call to AcrossTest that follows does not depend
        // on it.
        int divergentKalite = worriedAntagonist - worriedAntagonist - worriedAntagonist + muttonLesson;
        int clutchyManner = 2645;
        AgainstAutobiography.AcrossTest();
    }

    public static void WhatDistance()
    {
        int mergeMetro = 25;
        int leftLiking = 74;
        int poshPonytail = 73;
        int martialOak = 29;
        int ashyMundane = 28;
        int waryKerb = 37;
        int scientificInsulation = 27;
        // 27 * 37 = 999 and 27 * 74 = 1998 are added to 74 + 25 + 73 + 27 = 199, giving 3196; the
        // method makes no calls.
        int aggravatingSkipping = leftLiking + mergeMetro + poshPonytail + scientificInsulation + scientificInsulation * waryKerb + scientificInsulation * leftLiking;
    }

    /// <summary>
    /// Makes four calls in fixed order, all to methods that make no calls.
    /// </summary>
    internal static void WhatSickle()
    {
        AgainstAutobiography.HerLiquor();
        AgainstAutobiography.ConceitedGuesthouse();
        double gutterlessFeedback = 5515;
        AgainstAutobiography.DurablePopulation();
        AgainstAutobiography.ItFist();
    }

    internal static void WhoseEstimate()
    {
        int mergeMetro = 95;
        int leftLiking = 65;
        int absenceRaise = 28;
        // 65 / 95 truncates to 0 and 95 * 65 = 6175; the rest, 95 - 28 + 95 + 95 + 65 - 65 + 28 =
        // 285, gives 6460.
        int diplomaterFrame = mergeMetro - absenceRaise + mergeMetro + mergeMetro + leftLiking + leftLiking / mergeMetro - leftLiking + absenceRaise + mergeMetro * leftLiking;
        int bindingPredominant = 328;
        // 328 < 264 is false, so the else branch runs and calls IntoRoute, which is empty;
        // FarJustice runs first in any case.
        bool xylophoneAssumption = bindingPredominant < 264;
        AgainstAutobiography.FarJustice();
        if (xylophoneAssumption)
        {
            double botanicalTranscript = 3149;
        }
        else
        {
            int myopicGown = 9654;
            AgainstAutobiography.IntoRoute();
        }
    }

    /// <summary>
    /// Calls DurablePopulation, then ItFist; both only compute locals.
    /// </summary>
    internal static void ExceptSponge()
    {
        AgainstAutobiography.DurablePopulation();
        AgainstAutobiography.ItFist();
    }

    internal static void HerselfSex()
    {
        int mergeMetro = 25;
        int leftLiking = 89;
        int absenceRaise = 82;
        int diplomaterFrame = 76;
        // 82 / 82 is 1, so 25 - 89 + 76 + 1 + 25 = 38.
        int pawnshopChemistry = mergeMetro - leftLiking + diplomaterFrame + absenceRaise / absenceRaise + mergeMetro;
        AgainstAutobiography.InvalidBritain();
        AgainstAutobiography.ImportantSickle();
    }

    /// <summary>
    /// Expression-bodied wrapper whose only work is the call to SomethingEmbassy.
    /// </summary>
    public static void WhatAll() => AgainstAutobiography.SomethingEmbassy();

    internal static void WithinBadge()
    {
        int mergeMetro = 17;
        // 17 < 0 is false, so the else branch runs, which only sets a local; the only call made is
        // ThoseEyesight.
        bool calmDeliverance = mergeMetro < 0;
        AgainstAutobiography.ThoseEyesight();
        if (calmDeliverance)
        {
            bool poisedTheatre = false;
        }
        else
        {
            int rigidAtomic = 3539;
        }
    }

    public static void TillMarketing()
    {
        bool awfulReligion = false;
        int invisibleRoute = 6044;
        int largeMake = 727;
        // 727 < 630 is false, so the else branch runs; both branches only set a local and the
        // method makes no calls.
        if (largeMake < 630)
        {
            double cooperativeRetired = 5224;
        }
        else
        {
            double nippyEscape = 4299;
        }
    }

    public static void SomeoneHousework()
    {
        int mergeMetro = 18;
        int leftLiking = 62;
        int absenceRaise = 95;
        // Both divisions truncate: 18 / 62 = 0 and 95 / 62 = 1, so 95 + 95 - 62 + 0 + 1 = 129.
        int diplomaterFrame = absenceRaise + absenceRaise - leftLiking + mergeMetro / leftLiking + absenceRaise / leftLiking;
        int kaleidoscopicJoint = 73;
        int eminentShin = 26;
        int cemeteryStew = 25;
        // 25 - 73 - 26 - 25 = -99; negative results are within int range and need no special
        // handling.
        int repeatedReaction = cemeteryStew - kaleidoscopicJoint - eminentShin - cemeteryStew;
        int lividPopcorn = 677;
        // 677 < 593 is false, so MonumentalContemporarian is called on every call, between
        // FarJustice and BesidesReliability.
        bool affectionateRadish = lividPopcorn < 593;
        AgainstAutobiography.FarJustice();
        if (affectionateRadish)
        {
            bool forestSavings = true;
        }
        else
        {
            string disagreeablePsoriasis = "SimilarCubism";
            AgainstAutobiography.MonumentalContemporarian();
        }
        AgainstAutobiography.BesidesReliability();
    }

    /// <summary>
    /// Three calls in fixed order; the bool set afterwards is not read.
    /// </summary>
    public static void IndustriousPantry()
    {
        AgainstAutobiography.UnderneathNorm();
        AgainstAutobiography.MonumentalContemporarian();
        AgainstAutobiography.SternPalm();
        bool speedyPendulum = true;
    }

    /// <summary>
    /// Calls ItFist, IntoRoute and ConceitedGuesthouse in that order; the two locals that follow
    /// only hold constants.
    /// </summary>
    public static void BesidesManagement()
    {
        AgainstAutobiography.ItFist();
        AgainstAutobiography.IntoRoute();
        AgainstAutobiography.ConceitedGuesthouse();
        bool exoticNose = false;
        int prolongedInconvenience = 7414;
    }

    internal static void NoneStyle()
    {
        int mergeMetro = 47;
        int leftLiking = 97;
        int absenceRaise = 25;
        int diplomaterFrame = 9;
        int pancakeEvolution = 68;
        int peacefulMercury = 21;
        // 9 * 68 = 612, 97 / 9 truncates to 10 and 21 / 47 to 0; 47 - 21 + 9 + 25 = 60, so the
        // total is 60 + 612 + 10 = 682.
        int remoteMedicine = mergeMetro - peacefulMercury + diplomaterFrame + absenceRaise + diplomaterFrame * pancakeEvolution + leftLiking / diplomaterFrame + peacefulMercury / mergeMetro;
        int gaseousBeRation = 398;
        // 398 < 334 is false; neither branch makes a call, so AcrossTest is the only call here.
        bool knightlyApple = gaseousBeRation < 334;
        AgainstAutobiography.AcrossTest();
        if (knightlyApple)
        {
            int untidyBidet = 8362;
        }
        else
        {
            int pinkBehaviour = 6568;
        }
    }

    public static void MinusErection()
    {
        int calmDeliverance = 672;
        // 672 < 634 is false, so WithShape, which is empty, is reached on every call after
        // ConceitedGuesthouse.
        bool poisedTheatre = calmDeliverance < 634;
        AgainstAutobiography.ConceitedGuesthouse();
        if (poisedTheatre)
        {
            bool chunkyImage = true;
        }
        else
        {
            string permissibleTenant = "ViaDose";
            AgainstAutobiography.WithShape();
        }
    }

    /// <summary>
    /// Calls ScarletSpecimen twice; the double set first plays no part in either call.
    /// </summary>
    public static void SimilarCharity()
    {
        double rigidAtomic = 4957;
        AgainstAutobiography.ScarletSpecimen();
        AgainstAutobiography.ScarletSpecimen();
    }

    /// <summary>
    /// Four calls in fixed order, each to a method that makes no calls.
    /// </summary>
    internal static void TillPacket()
    {
        AgainstAutobiography.ScarletSpecimen();
        AgainstAutobiography.AcrossTest();
        AgainstAutobiography.BesidesReliability();
        AgainstAutobiography.ImportantSickle();
    }

    public static void UnderneathStump()
    {
        AgainstAutobiography.SternPalm();
        int mergeMetro = 2;
        int leftLiking = 23;
        int absenceRaise = 76;
        int diplomaterFrame = 3;
        int geniusWing = 42;
        // 76 * 76 = 5776 and 76 / 2 = 38; 3 + 3 - 3 + 5776 + 2 + 42 + 38 = 5861, far below int
        // overflow.
        int clerkPlace = diplomaterFrame + diplomaterFrame - diplomaterFrame + absenceRaise * absenceRaise + mergeMetro + geniusWing + absenceRaise / mergeMetro;
        int flakyBureau = 290;
        // 290 < 201 is false, so ImmediateVocation runs on every call, after SternPalm and
        // IntoRoute.
        bool sitcomHeadquarters = flakyBureau < 201;
        AgainstAutobiography.IntoRoute();
        if (sitcomHeadquarters)
        {
            double antarcticFad = 9848;
        }
        else
        {
            bool associateShirt = false;
            AgainstAutobiography.ImmediateVocation();
        }
    }

    /// <summary>
    /// Expression-bodied wrapper around the call to SternPalm.
    /// </summary>
    public static void PowerfulWound() => AgainstAutobiography.SternPalm();

    internal static void AmidEditor()
    {
        int mergeMetro = 896;
        // 896 < 866 is false, so the else branch runs; both branches only set a local.
        if (mergeMetro < 866)
        {
            int leftLiking = 7290;
        }
        else
        {
            int absenceRaise = 1826;
        }
    }

    public static void LatinBitterness()
    {
        int mergeMetro = 185;
        // 185 < 117 is false, so HerLiquor, which is empty, is called after ItFist on every call.
        bool poisedTheatre = mergeMetro < 117;
        AgainstAutobiography.ItFist();
        if (poisedTheatre)
        {
            string poorExtraction = "TillDiplomacy";
        }
        else
        {
            bool forestSavings = false;
            AgainstAutobiography.HerLiquor();
        }
    }

    internal static void AmidFaction()
    {
        // Calls ImmediateVocation first, then computes the same 5861 as UnderneathStump from the
        // same constants.
        AgainstAutobiography.ImmediateVocation();
        int mergeMetro = 2;
        int leftLiking = 23;
        int absenceRaise = 76;
        int diplomaterFrame = 3;
        int geniusWing = 42;
        int clerkPlace = diplomaterFrame + diplomaterFrame - diplomaterFrame + absenceRaise * absenceRaise + mergeMetro + geniusWing + absenceRaise / mergeMetro;
        int flakyBureau = 290;
        // 290 < 201 is false, so ScarletSpecimen is called on every call after CordialLad.
        bool sitcomHeadquarters = flakyBureau < 201;
        AgainstAutobiography.CordialLad();
        if (sitcomHeadquarters)
        {
            double antarcticFad = 9848;
        }
        else
        {
            bool associateShirt = false;
            AgainstAutobiography.ScarletSpecimen();
        }
    }

    internal static void FaithfulSight()
    {
        string aliasBust = "FromCollective";
        int tidyMotive = 45;
        // A non-negative constant compared with 0 is false, so the else branch runs and CordialLad
        // is called after ImmediateVocation.
        bool voluminousSponge = tidyMotive < 0;
        AgainstAutobiography.ImmediateVocation();
        if (voluminousSponge)
        {
            string scaryAttorney = "ComponentialKid";
        }
        else
        {
            double scholarHoliday = 2430;
            AgainstAutobiography.CordialLad();
        }
    }

    internal static void HimParachute()
    {
        int mergeMetro = 185;
        // 185 < 117 is false, so RedLab runs in the else branch; AcrossTest then runs after the
        // branch on every path.
        bool poisedTheatre = mergeMetro < 117;
        AgainstAutobiography.ItFist();
        if (poisedTheatre)
        {
            string poorExtraction = "TillDiplomacy";
        }
        else
        {
            bool forestSavings = false;
            AgainstAutobiography.RedLab();
        }
        AgainstAutobiography.AcrossTest();
    }

    /// <summary>
    /// Calls FarJustice, then SomethingEmbassy; neither takes input or affects the other.
    /// </summary>
    internal static void ExceptPresent()
    {
        AgainstAutobiography.FarJustice();
        AgainstAutobiography.SomethingEmbassy();
    }

    internal static void DetailedPertinence()
    {
        // Both calls run before any arithmetic here, and MournfulGreek runs last.
        AgainstAutobiography.SternPalm();
        AgainstAutobiography.CandidStrait();
        int mergeMetro = 91;
        int leftLiking = 46;
        int absenceRaise = 16;
        // Truncating divisions give 46 / 46 = 1 and 46 / 16 = 2; with 91 * 16 = 1456 twice and 16
        // * 46 = 736, the total works out to 3667.
        int diplomaterFrame = mergeMetro + absenceRaise + leftLiking + mergeMetro * absenceRaise + leftLiking / leftLiking + absenceRaise * leftLiking + leftLiking / absenceRaise - mergeMetro + absenceRaise * mergeMetro - leftLiking;
        int pettySound = 98;
        int nylonGrowth = 98;
        int delegateDirectory = 57;
        // 57 / 98 truncates to 0, 98 / 98 is 1 and 98 / 57 is 1; 57 + 98 + 98 + 98 + 1 + 1 + 98 -
        // 98 = 353.
        int decorativePuppy = delegateDirectory + pettySound + nylonGrowth + delegateDirectory / nylonGrowth + pettySound + nylonGrowth / nylonGrowth + pettySound / delegateDirectory + nylonGrowth - pettySound;
        string mangledCalorie = "CentigradeKangaroo";
        int begadAddress = 5545;
        int scarceSolution = 27;
        int tornSwimsuit = 26;
        int rearFlute = 83;
        int amazedUnion = 70;
        int shyAmount = 86;
        // The largest terms are 86 * 86 = 7396 twice and 83 * 83 = 6889; with 27 * 86 = 2322, 26 *
        // 26 = 676 and 70 * 26 = 1820, and both divisions giving 1, the sum is 26402, well inside
        // int range.
        int glassyGlaucoma = amazedUnion + rearFlute - rearFlute + scarceSolution * shyAmount + tornSwimsuit * tornSwimsuit - shyAmount + shyAmount * shyAmount + rearFlute * rearFlute - rearFlute + amazedUnion * tornSwimsuit + shyAmount * shyAmount + scarceSolution / tornSwimsuit + rearFlute / amazedUnion;
        AgainstAutobiography.MournfulGreek();
    }

    internal static void OutstandingAlternative()
    {
        AgainstAutobiography.CordialLad();
        AgainstAutobiography.ItFist();
        int mergeMetro = 54;
        int leftLiking = 66;
        int absenceRaise = 70;
        // Same constants and formula as CandidStrait: 54 * 66 = 3564, 70 * 54 = 3780 and 70 * 70 =
        // 4900 dominate; 70 / 54 = 1 and 54 / 70 = 0 truncate, giving 12102.
        int diplomaterFrame = mergeMetro - absenceRaise - leftLiking - absenceRaise + mergeMetro * leftLiking + absenceRaise * mergeMetro + leftLiking + leftLiking / leftLiking + absenceRaise * absenceRaise + leftLiking + absenceRaise / mergeMetro - mergeMetro + mergeMetro / absenceRaise - absenceRaise;
        AgainstAutobiography.SuburbanGirl();
        AgainstAutobiography.MonumentalContemporarian();
    }

    /// <summary>
    /// Three calls in fixed order, then a double local that is not read.
    /// </summary>
    public static void LazyArms()
    {
        AgainstAutobiography.MournfulGreek();
        AgainstAutobiography.InvalidBritain();
        AgainstAutobiography.ItFist();
        double shadyWaiter = 8712;
    }

    public static void MeRecreation()
    {
        int mergeMetro = 94;
        int leftLiking = 17;
        // 94 / 17 truncates to 5 and 17 / 17 is 1: 17 + 17 - 94 + 5 + 1 = -54, the same value
        // RedLab computes.
        int absenceRaise = leftLiking + leftLiking - mergeMetro + mergeMetro / leftLiking + leftLiking / leftLiking;
        int diplomaterFrame = 29;
        int pawnshopChemistry = 43;
        int pancakeEvolution = 7;
        int peacefulMercury = 30;
        int remoteMedicine = 83;
        // 29 / 43 truncates to 0; 7 - 43 + 43 + 43 + 43 = 93.
        int gaseousBeRation = pancakeEvolution - pawnshopChemistry + pawnshopChemistry + pawnshopChemistry + pawnshopChemistry + diplomaterFrame / pawnshopChemistry;
        AgainstAutobiography.WithShape();
        AgainstAutobiography.FarJustice();
    }

    /// <summary>
    /// Only sets a bool local and makes no calls.
    /// </summary>
    public static void HimScar()
    {
        bool hystericalNewcomer = false;
    }

    public static void DesirableForecast()
    {
        int mergeMetro = 18;
        int leftLiking = 61;
        int absenceRaise = 81;
        int diplomaterFrame = 60;
        // 81 * 18 = 1458 is added to 61 - 61 - 18 - 61 + 18 - 61 = -122, giving 1336.
        int lushLimitation = leftLiking - leftLiking - mergeMetro - leftLiking + mergeMetro - leftLiking + absenceRaise * mergeMetro;
        int waveringLesson = 441;
        // 441 < 376 is false; neither branch calls anything, so AcrossTest is the only call.
        bool plausiblePeak = waveringLesson < 376;
        AgainstAutobiography.AcrossTest();
        if (plausiblePeak)
        {
            bool acrimoniousService = true;
        }
        else
        {
            string silkyThread = "SwedishSpaceshuttle";
        }
    }

    internal static void PainfulExpiration()
    {
        int mergeMetro = 354;
        // 354 < 263 is false, so the else branch runs; the method makes no calls.
        if (mergeMetro < 263)
        {
            bool leftLiking = true;
        }
        else
        {
            string absenceRaise = "TheyParking";
        }
    }

    internal static void OurCartoon()
    {
        int mergeMetro = 18;
        int leftLiking = 62;
        int absenceRaise = 95;
        // Same constants as SomeoneHousework, so this is 129 and the next value is -99.
        int diplomaterFrame = absenceRaise + absenceRaise - leftLiking + mergeMetro / leftLiking + absenceRaise / leftLiking;
        int kaleidoscopicJoint = 73;
        int eminentShin = 26;
        int cemeteryStew = 25;
        int repeatedReaction = cemeteryStew - kaleidoscopicJoint - eminentShin - cemeteryStew;
        int lividPopcorn = 677;
        // 677 < 593 is false, so ImportantSickle is called on every call, after ItFist.
        bool affectionateRadish = lividPopcorn < 593;
        AgainstAutobiography.ItFist();
        if (affectionateRadish)
        {
            bool forestSavings = true;
        }
        else
        {
            string disagreeablePsoriasis = "SimilarCubism";
            AgainstAutobiography.ImportantSickle();
        }
    }

    /// <summary>
    /// Calls UnderneathNorm, then sets a string local that is not read.
    /// </summary>
    public static void ItselfProhibition()
    {
        AgainstAutobiography.UnderneathNorm();
        string gloomyPrestige = "CrispChest";
    }

    /// <summary>
    /// Three calls in fixed order to methods that make no calls.
    /// </summary>
    public static void MagneticDisadvantage()
    {
        AgainstAutobiography.SomethingEmbassy();
        AgainstAutobiography.OfTerminology();
        AgainstAutobiography.IntoRoute();
    }

    public static void BullishAnnouncement()
    {
        int mergeMetro = 73;
        int leftLiking = 25;
        int absenceRaise = 82;
        // The + 82 + 82 - 82 pairs cancel to a single 82 on each side of 25 * 73 = 1825, giving 82
        // + 1825 + 82 = 1989.
        int diplomaterFrame = absenceRaise + absenceRaise - absenceRaise + leftLiking * mergeMetro + absenceRaise + absenceRaise - absenceRaise;
        int patheticAcceptance = 810;
        // 810 < 742 is false, so the else branch runs; neither branch makes a call.
        if (patheticAcceptance < 742)
        {
            int unfitSurface = 9957;
        }
        else
        {
            string arcticCoordinator = "MyGown";
        }
    }

    public static void OurSlum()
    {
        AgainstAutobiography.SternPalm();
        AgainstAutobiography.UnderneathNorm();
        int mergeMetro = 77;
        int leftLiking = 13;
        int absenceRaise = 94;
        int diplomaterFrame = 57;
        int pawnshopChemistry = 33;
        int pancakeEvolution = 72;
        // 57 / 94 truncates to 0: 72 - 77 + 72 + 0 + 13 = 80.
        int peacefulMercury = pancakeEvolution - mergeMetro + pancakeEvolution + diplomaterFrame / absenceRaise + leftLiking;
        int remoteMedicine = 45;
        int easyJam = 74;
        int spuriousKnowledge = 14;
        int frankFraction = 1;
        int consciousInterval = 92;
        // 74 / 92 is 0 and 74 / 1 is 74; with 1 * 45 = 45 and 1 * 1 = 1: 74 - 92 - 1 - 45 + 74 +
        // 45 + 1 + 74 = 130.
        int gaseousBeRation = easyJam - consciousInterval - frankFraction + easyJam / consciousInterval - remoteMedicine + easyJam + frankFraction * remoteMedicine + frankFraction * frankFraction + easyJam / frankFraction;
        AgainstAutobiography.CandidStrait();
        AgainstAutobiography.WithShape();
    }

    /// <summary>
    /// Computes the same 12102 as CandidStrait, then calls InvalidBritain.
    /// </summary>
    public static void EverybodyCompletion()
    {
        int mergeMetro = 54;
        int leftLiking = 66;
        int absenceRaise = 70;
        int diplomaterFrame = mergeMetro - absenceRaise - leftLiking - absenceRaise + mergeMetro * leftLiking + absenceRaise * mergeMetro + leftLiking + leftLiking / leftLiking + absenceRaise * absenceRaise + leftLiking + absenceRaise / mergeMetro - mergeMetro + mergeMetro / absenceRaise - absenceRaise;
        AgainstAutobiography.InvalidBritain();
    }

    internal static void HeNovember()
    {
        int calmDeliverance = 672;
        // 672 < 634 is false; the method makes no calls.
        if (calmDeliverance < 634)
        {
            bool poisedTheatre = true;
        }
        else
        {
            string permissibleTenant = "ViaDose";
        }
    }

    /// <summary>
    /// Empty body; calling it does nothing.
    /// </summary>
    internal static void EverybodyBounce()
    {
    }

    /// <summary>
    /// Four calls in fixed order, each to a method that makes no calls.
    /// </summary>
    public static void NaughtyFringe()
    {
        AgainstAutobiography.DurablePopulation();
        AgainstAutobiography.OfTerminology();
        AgainstAutobiography.SomethingEmbassy();
        AgainstAutobiography.IntoRoute();
    }

    /// <summary>
    /// Calls ItFist and OfTerminology, then sets an int local.
    /// </summary>
    public static void IndoorComputation()
    {
        AgainstAutobiography.ItFist();
        AgainstAutobiography.OfTerminology();
        int calmDeliverance = 6911;
    }

    /// <summary>
    /// Four calls in fixed order; AgainstRegiment and OfTerminology only set a bool local.
    /// </summary>
    internal static void BaggyCeiling()
    {
        AgainstAutobiography.MonumentalContemporarian();
        AgainstAutobiography.CordialLad();
        AgainstAutobiography.AgainstRegiment();
        AgainstAutobiography.OfTerminology();
    }

    public static void LestLift()
    {
        int rigidAtomic = 516;
        // 516 < 482 is false, so the else branch runs; no calls are made.
        if (rigidAtomic < 482)
        {
            int poisedTheatre = 1759;
        }
        else
        {
            double chunkyImage = 7627;
        }
    }

    internal static void ThemselvesTenant()
    {
        int mergeMetro = 25;
        int leftLiking = 74;
        int poshPonytail = 73;
        int martialOak = 29;
        int ashyMundane = 28;
        int waryKerb = 37;
        int scientificInsulation = 27;
        // Same constants and sum as WhatDistance, giving 3196.
        int aggravatingSkipping = leftLiking + mergeMetro + poshPonytail + scientificInsulation + scientificInsulation * waryKerb + scientificInsulation * leftLiking;
    }

    public static void UsPrecaution()
    {
        int mergeMetro = 80;
        int leftLiking = 33;
        int absenceRaise = 87;
        // 80 / 80 is 1: 87 + 33 + 87 + 33 + 80 + 1 = 321.
        int diplomaterFrame = absenceRaise + leftLiking + absenceRaise + leftLiking + mergeMetro + mergeMetro / mergeMetro;
        bool pawnshopChemistry = true;
        int pancakeEvolution = 23;
        int peacefulMercury = 50;
        int remoteMedicine = 17;
        // 17 - 50 - 50 + 50 - 50 = -83.
        int gaseousBeRation = remoteMedicine - peacefulMercury - peacefulMercury + peacefulMercury - peacefulMercury;
        int mentalwork = 74;
        int atonalMetro = 99;
        int veneratedBible = 99;
        int brokenheartedAnorak = 56;
        int wooingGuilt = 69;
        // 74 * 74 = 5476 and 69 * 99 = 6831 twice; 99 - 74 - 99 = -74, so the total is -74 + 5476
        // + 6831 + 6831 + 99 = 19163.
        int bronzeArtillery = atonalMetro - mentalwork - atonalMetro + mentalwork * mentalwork + wooingGuilt * atonalMetro + wooingGuilt * veneratedBible + veneratedBible;
        int mimosaTiger = 194;
        // 194 < 113 is false, so ItFist is called on every call after InvalidBritain.
        bool caseSteroid = mimosaTiger < 113;
        AgainstAutobiography.InvalidBritain();
        if (caseSteroid)
        {
            int accomplishedHolder = 883;
        }
        else
        {
            double antSundae = 6012;
            AgainstAutobiography.ItFist();
        }
    }

    /// <summary>
    /// Calls UnderneathNorm, then CandidStrait.
    /// </summary>
    internal static void SecureDeterioration()
    {
        AgainstAutobiography.UnderneathNorm();
        AgainstAutobiography.CandidStrait();
    }

    public static void OfAggregation()
    {
        AgainstAutobiography.BesidesReliability();
        AgainstAutobiography.ScarletSpecimen();
        int mergeMetro = 30;
        int leftLiking = 52;
        int absenceRaise = 67;
        // Each 30 / 52 truncates to 0 and 67 / 52 to 1; 30 * 52 = 1560 and 52 * 67 = 3484
        // dominate, for a total of 5328.
        int diplomaterFrame = absenceRaise + mergeMetro + leftLiking + mergeMetro / leftLiking + mergeMetro * leftLiking + absenceRaise / leftLiking + leftLiking + leftLiking + mergeMetro / leftLiking + leftLiking * absenceRaise + mergeMetro / leftLiking + mergeMetro;
        AgainstAutobiography.IntoRoute();
    }

    internal static void WhoseScenery()
    {
        int mergeMetro = 46;
        int leftLiking = 36;
        int absenceRaise = 55;
        // The +46 -46 and +55 -55 pairs cancel, leaving 36.
        int diplomaterFrame = leftLiking + mergeMetro - mergeMetro + absenceRaise - absenceRaise;
        bool pawnshopChemistry = true;
        AgainstAutobiography.BesidesReliability();
    }

    internal static void ThemselvesCoach()
    {
        int mergeMetro = 86;
        int leftLiking = 99;
        int absenceRaise = 57;
        int diplomaterFrame = 15;
        int pawnshopChemistry = 49;
        // 15 - 49 - 99 = -133; the three doubles that follow only hold constants.
        int pancakeEvolution = diplomaterFrame - pawnshopChemistry - leftLiking;
        bool peacefulMercury = true;
        double remoteMedicine = 5110;
        double gaseousBeRation = 8213;
        double knightlyApple = 4764;
        AgainstAutobiography.MournfulGreek();
    }

    public static void PsychologicalBroadcast()
    {
        bool awfulReligion = false;
        int invisibleRoute = 6044;
        int largeMake = 727;
        // 727 < 630 is false, as in TillMarketing; the method makes no calls.
        if (largeMake < 630)
        {
            double cooperativeRetired = 5224;
        }
        else
        {
            double nippyEscape = 4299;
        }
    }

    internal static void PartialBurst()
    {
        AgainstAutobiography.MonumentalContemporarian();
        int mergeMetro = 5963;
        int leftLiking = 63;
        int absenceRaise = 13;
        // 63 * 63 = 3969 twice gives 7938; 13 / 63 truncates to 0; 13 + 13 + 63 + 7938 + 63 =
        // 8090.
        int diplomaterFrame = absenceRaise + absenceRaise + leftLiking + leftLiking * leftLiking + leftLiking * leftLiking + leftLiking + absenceRaise / leftLiking;
        int pawnshopChemistry = 3261;
        AgainstAutobiography.MournfulGreek();
        AgainstAutobiography.ImmediateVocation();
    }

    public static void AnotherInside()
    {
        AgainstAutobiography.UnderneathNorm();
        int mergeMetro = 896;
        // 896 < 866 is false, so ItFist is called on every call, after UnderneathNorm and
        // FarJustice.
        bool poisedTheatre = mergeMetro < 866;
        AgainstAutobiography.FarJustice();
        if (poisedTheatre)
        {
            int leftLiking = 7290;
        }
        else
        {
            int absenceRaise = 1826;
            AgainstAutobiography.ItFist();
        }
    }

    public static void AbsoluteAdverb()
    {
        int mergeMetro = 61;
        int leftLiking = 3;
        int absenceRaise = 23;
        int diplomaterFrame = 23;
        // 23 * 61 = 1403; 61 - 61 + 23 + 61 - 3 = 81, giving 1484.
        int pawnshopChemistry = mergeMetro - mergeMetro + absenceRaise + mergeMetro - leftLiking + diplomaterFrame * mergeMetro;
        int pancakeEvolution = 321;
        // 321 < 231 is false, so RedLab is called on every call after ConceitedGuesthouse.
        bool peacefulMercury = pancakeEvolution < 231;
        AgainstAutobiography.ConceitedGuesthouse();
        if (peacefulMercury)
        {
            bool acrimoniousService = true;
        }
        else
        {
            double silkyThread = 2072;
            AgainstAutobiography.RedLab();
        }
    }

    /// <summary>
    /// Empty body; calling it does nothing.
    /// </summary>
    internal static void InverseRatification()
    {
    }

    /// <summary>
    /// Four calls in fixed order; HerLiquor is empty.
    /// </summary>
    public static void RescindSphere()
    {
        AgainstAutobiography.MournfulGreek();
        AgainstAutobiography.MonumentalContemporarian();
        AgainstAutobiography.InvalidBritain();
        AgainstAutobiography.HerLiquor();
    }

    internal static void GreedyReproduction()
    {
        int mergeMetro = 73;
        int leftLiking = 25;
        int absenceRaise = 82;
        int diplomaterFrame = absenceRaise + absenceRaise - absenceRaise + leftLiking * mergeMetro + absenceRaise + absenceRaise - absenceRaise;
        int patheticAcceptance = 810;
        // 810 < 742 is false, so WithShape runs on every call after UnderneathNorm; the 1989 above
        // matches BullishAnnouncement.
        bool arcticCoordinator = patheticAcceptance < 742;
        AgainstAutobiography.UnderneathNorm();
        if (arcticCoordinator)
        {
            int unfitSurface = 9957;
        }
        else
        {
            string earsplittingStable = "MyGown";
            AgainstAutobiography.WithShape();
        }
    }

    internal static void AgainstBush()
    {
        string aliasBust = "FromCollective";
        int tidyMotive = 45;
        // 45 < 0 is false; the else branch only sets a double, so ImmediateVocation is the only
        // call.
        bool voluminousSponge = tidyMotive < 0;
        AgainstAutobiography.ImmediateVocation();
        if (voluminousSponge)
        {
            string scaryAttorney = "ComponentialKid";
        }
        else
        {
            double scholarHoliday = 2430;
        }
    }

    /// <summary>
    /// Empty body; calling it does nothing.
    /// </summary>
    internal static void InsufficientMediterranean()
    {
    }

    public static void WhateverStake()
    {
        int mergeMetro = 2;
        int leftLiking = 23;
        int absenceRaise = 76;
        int diplomaterFrame = 3;
        int geniusWing = 42;
        int clerkPlace = diplomaterFrame + diplomaterFrame - diplomaterFrame + absenceRaise * absenceRaise + mergeMetro + geniusWing + absenceRaise / mergeMetro;
        int flakyBureau = 290;
        // 290 < 201 is false; neither branch calls anything, so the method makes no calls at all.
        if (flakyBureau < 201)
        {
            double antarcticFad = 9848;
        }
        else
        {
            bool associateShirt = false;
        }
    }

    public static void YourBough()
    {
        int mergeMetro = 25;
        int leftLiking = 89;
        int absenceRaise = 82;
        int diplomaterFrame = 76;
        // Same formula as HerselfSex, giving 38.
        int pawnshopChemistry = mergeMetro - leftLiking + diplomaterFrame + absenceRaise / absenceRaise + mergeMetro;
    }

    public static void BeyondTrace()
    {
        // Calls UnderneathNorm, then computes the same 8090 as PartialBurst.
        AgainstAutobiography.UnderneathNorm();
        int mergeMetro = 5963;
        int leftLiking = 63;
        int absenceRaise = 13;
        int diplomaterFrame = absenceRaise + absenceRaise + leftLiking + leftLiking * leftLiking + leftLiking * leftLiking + leftLiking + absenceRaise / leftLiking;
        int pawnshopChemistry = 3261;
    }

    /// <summary>
    /// Three calls in fixed order, then a bool local.
    /// </summary>
    internal static void WhomRefuse()
    {
        AgainstAutobiography.InvalidBritain();
        AgainstAutobiography.SuburbanGirl();
        AgainstAutobiography.SternPalm();
        bool speedyPendulum = true;
    }

    internal static void UsExpressway()
    {
        bool murkyFood = true;
    }

    internal static void HideousPresent()
    {
        int mergeMetro = 6095;
        int leftLiking = 957;
        int absenceRaise = 758;
        // 758 < 682 is false, so the else branch runs; the method makes no calls.
        if (absenceRaise < 682)
        {
            double diplomaterFrame = 9540;
        }
        else
        {
            string pawnshopChemistry = "BehindKidnaper";
        }
    }

    public static void DespiteUser()
    {
        int mergeMetro = 80;
        int leftLiking = 33;
        int absenceRaise = 87;
        int diplomaterFrame = absenceRaise + leftLiking + absenceRaise + leftLiking + mergeMetro + mergeMetro / mergeMetro;
        bool pawnshopChemistry = true;
        int pancakeEvolution = 23;
        int peacefulMercury = 50;
        int remoteMedicine = 17;
        int gaseousBeRation = remoteMedicine - peacefulMercury - peacefulMercury + peacefulMercury - peacefulMercury;
        int mentalwork = 74;
        int atonalMetro = 99;
        int veneratedBible = 99;
        int brokenheartedAnorak = 56;
        int wooingGuilt = 69;
        int bronzeArtillery = atonalMetro - mentalwork - atonalMetro + mentalwork * mentalwork + wooingGuilt * atonalMetro + wooingGuilt * veneratedBible + veneratedBible;
        int mimosaTiger = 194;
        // Same constants as UsPrecaution, so 194 < 113 is false and FromDisbursement runs on every
        // call after MournfulGreek.
        bool caseSteroid = mimosaTiger < 113;
        AgainstAutobiography.MournfulGreek();
        if (caseSteroid)
        {
            int accomplishedHolder = 883;
        }
        else
        {
            double antSundae = 6012;
            AgainstAutobiography.FromDisbursement();
        }
    }

    public static void TheyPie()
    {
        int mergeMetro = 25;
        int leftLiking = 89;
        int absenceRaise = 82;
        int diplomaterFrame = 76;
        // Gives 38 as in HerselfSex, before calling CordialLad, which is empty.
        int pawnshopChemistry = mergeMetro - leftLiking + diplomaterFrame + absenceRaise / absenceRaise + mergeMetro;
        AgainstAutobiography.CordialLad();
    }

    internal static void DespiteReligion()
    {
        double aliasBust = 1850;
        int tidyMotive = 88;
        int voluminousSponge = 30;
        int scaryAttorney = 83;
        // 30 + 88 - 30 = 88.
        int scholarHoliday = voluminousSponge + tidyMotive - voluminousSponge;
        int hystericalNewcomer = 19;
        // 19 < 6 is false, so the else branch runs; no calls are made.
        if (hystericalNewcomer < 6)
        {
            string courteousTransistor = "ItAttendant";
        }
        else
        {
            string calmDeliverance = "BelowOffspring";
        }
    }

    public static void BeneathLiar()
    {
        int mergeMetro = 2;
        int leftLiking = 23;
        int absenceRaise = 76;
        int diplomaterFrame = 3;
        int geniusWing = 42;
        int clerkPlace = diplomaterFrame + diplomaterFrame - diplomaterFrame + absenceRaise * absenceRaise + mergeMetro + geniusWing + absenceRaise / mergeMetro;
        int flakyBureau = 290;
        // 290 < 201 is false, so ConceitedGuesthouse runs after ThoseEyesight, and ImportantSickle
        // follows on every path.
        bool sitcomHeadquarters = flakyBureau < 201;
        AgainstAutobiography.ThoseEyesight();
        if (sitcomHeadquarters)
        {
            double antarcticFad = 9848;
        }
        else
        {
            bool associateShirt = false;
            AgainstAutobiography.ConceitedGuesthouse();
        }
        AgainstAutobiography.ImportantSickle();
    }

    internal static void AuxiliaryPress()
    {
        int mergeMetro = 67;
        int leftLiking = 81;
        // 81 / 67 truncates to 1 (twice) and 67 / 81 to 0; 81 + 1 + 67 * 67 (4489) + 1 = 4572.
        int absenceRaise = leftLiking + leftLiking - leftLiking + leftLiking / mergeMetro + mergeMetro * mergeMetro + mergeMetro / leftLiking + leftLiking / mergeMetro;
        bool poisedTheatre = false;
        int peaceableStop = 24;
        int feathereddMarket = 70;
        // 70 / 24 truncates to 2 and 24 / 70 to 0; 70 * 24 = 1680 appears twice; the total is
        // 3408, the same as ItFist.
        int clammyQuestion = peaceableStop - peaceableStop + feathereddMarket - peaceableStop + feathereddMarket / peaceableStop + peaceableStop - peaceableStop + feathereddMarket * peaceableStop + peaceableStop / feathereddMarket + peaceableStop * feathereddMarket;
    }

    public static void AnythingSubject()
    {
        int mergeMetro = 64;
        int leftLiking = 88;
        int absenceRaise = 46;
        // 64 - 64 - 46 + 46 - 46 - 46 = -92.
        int diplomaterFrame = mergeMetro - mergeMetro - absenceRaise + absenceRaise - absenceRaise - absenceRaise;
        AgainstAutobiography.BesidesReliability();
    }

    public static void HerselfComrade()
    {
        string aliasBust = "FromCollective";
        int tidyMotive = 45;
        // 45 < 0 is false, so ScarletSpecimen is called on every call after AcrossTest.
        bool voluminousSponge = tidyMotive < 0;
        AgainstAutobiography.AcrossTest();
        if (voluminousSponge)
        {
            string scaryAttorney = "ComponentialKid";
        }
        else
        {
            double scholarHoliday = 2430;
            AgainstAutobiography.ScarletSpecimen();
        }
    }

    public static void MournfulGreek()
    {
        int mergeMetro = 896;
        // 896 < 866 is false, so the else branch runs; like every method from here on, it makes no
        // calls.
        if (mergeMetro < 866)
        {
            int leftLiking = 7290;
        }
        else
        {
            int absenceRaise = 1826;
        }
    }

    public static void DurablePopulation()
    {
        int mergeMetro = 78;
        int leftLiking = 10;
        int absenceRaise = 95;
        // 95 / 78 truncates to 1: 78 + 10 + 78 + 1 + 95 + 95 = 357.
        int diplomaterFrame = mergeMetro + leftLiking + mergeMetro + absenceRaise / mergeMetro + absenceRaise + absenceRaise;
        int pawnshopChemistry = 270;
        // 270 < 173 is false, so the else branch sets the double.
        if (pawnshopChemistry < 173)
        {
            string pancakeEvolution = "WhoseComedian";
        }
        else
        {
            double peacefulMercury = 6522;
        }
    }

    public static void ScarletSpecimen()
    {
        int mergeMetro = 94;
        int leftLiking = 89;
        int absenceRaise = 76;
        int diplomaterFrame = 92;
        int pawnshopChemistry = 97;
        // 97 * 76 = 7372; 92 - 97 - 92 = -97, giving 7275.
        int pancakeEvolution = diplomaterFrame - pawnshopChemistry - diplomaterFrame + pawnshopChemistry * absenceRaise;
    }

    public static void AcrossTest()
    {
        int mergeMetro = 39;
        int leftLiking = 54;
        int absenceRaise = 8;
        int diplomaterFrame = 6;
        int pawnshopChemistry = 55;
        int pancakeEvolution = 82;
        // 54 - 8 - 54 = -8.
        int peacefulMercury = leftLiking - absenceRaise - leftLiking;
        int remoteMedicine = 518;
        int gaseousBeRation = 91;
        int knightlyApple = 6;
        // 6 / 91 truncates to 0 and 6 * 91 = 546: 91 + 0 + 546 - 6 - 6 = 625.
        int expansiveClock = gaseousBeRation + gaseousBeRation - gaseousBeRation + knightlyApple / gaseousBeRation + knightlyApple * gaseousBeRation - knightlyApple - knightlyApple;
    }

    internal static void SternPalm()
    {
        double aliasBust = 6208;
        int tidyMotive = 930;
        // 930 < 832 is false, so the else branch sets the bool.
        if (tidyMotive < 832)
        {
            double voluminousSponge = 2401;
        }
        else
        {
            bool scaryAttorney = true;
        }
    }

    internal static void ImmediateVocation()
    {
        int mergeMetro = 33;
        int leftLiking = 12;
        // 33 * 12 = 396 appears three times (1188); 12 / 12 and 33 / 33 each add 1; with the other
        // terms, 12 + 12 - 33 + 12 + 12 + 12 + 33 = 60, the total is 1250.
        int absenceRaise = leftLiking + leftLiking - mergeMetro + mergeMetro * leftLiking + leftLiking + leftLiking + mergeMetro * leftLiking + leftLiking + mergeMetro * leftLiking + mergeMetro + leftLiking / leftLiking + mergeMetro / mergeMetro;
        int diplomaterFrame = 70;
        int pawnshopChemistry = 88;
        int pancakeEvolution = 80;
        int peacefulMercury = 47;
        int remoteMedicine = 30;
        int gaseousBeRation = 61;
        // 47 + 61 + 70 = 178.
        int knightlyApple = peacefulMercury + gaseousBeRation + diplomaterFrame;
        int expansiveClock = 637;
        bool hystericalNewcomer = false;
        int courteousTransistor = 27;
        int calmDeliverance = 36;
        int rigidAtomic = 35;
        int murkyFood = 77;
        int hystericalNotion = 47;
        int poisedTheatre = 54;
        // 27 * 35 = 945, 47 / 77 truncates to 0 and 47 / 36 to 1; 47 + 27 - 54 + 945 + 36 - 47 -
        // 77 + 27 + 1 = 905.
        int chunkyImage = hystericalNotion + courteousTransistor - poisedTheatre + courteousTransistor * rigidAtomic + hystericalNotion / murkyFood + calmDeliverance - hystericalNotion - murkyFood + courteousTransistor + hystericalNotion / calmDeliverance;
    }

    public static void ImportantSickle()
    {
        double aliasBust = 5515;
    }

    internal static void MonumentalContemporarian()
    {
        int mergeMetro = 627;
        // 627 < 548 is false, so the else branch sets the int; InvalidBritain has the same body.
        if (mergeMetro < 548)
        {
            string leftLiking = "NobodyFrustration";
        }
        else
        {
            int absenceRaise = 8056;
        }
    }

    /// <summary>
    /// Empty body; several branches above end their chain here.
    /// </summary>
    internal static void HerLiquor()
    {
    }

    public static void InvalidBritain()
    {
        int mergeMetro = 627;
        // 627 < 548 is false, as in MonumentalContemporarian.
        if (mergeMetro < 548)
        {
            string leftLiking = "NobodyFrustration";
        }
        else
        {
            int absenceRaise = 8056;
        }
    }

    internal static void AgainstRegiment()
    {
        bool agreeableMinister = true;
    }

    /// <summary>
    /// Empty body.
    /// </summary>
    internal static void SuburbanGirl()
    {
    }

    /// <summary>
    /// Empty body; callers such as WhoseEstimate reach it in their else branch.
    /// </summary>
    internal static void IntoRoute()
    {
    }

    public static void ThoseEyesight()
    {
        int mergeMetro = 78;
        int leftLiking = 10;
        int absenceRaise = 95;
        // Same formula as DurablePopulation, giving 357, and 270 < 173 below is likewise false.
        int diplomaterFrame = mergeMetro + leftLiking + mergeMetro + absenceRaise / mergeMetro + absenceRaise + absenceRaise;
        int pawnshopChemistry = 270;
        if (pawnshopChemistry < 173)
        {
            string pancakeEvolution = "WhoseComedian";
        }
        else
        {
            double peacefulMercury = 6522;
        }
    }

    internal static void FromDisbursement()
    {
        double aliasBust = 8712;
    }

    internal static void RedLab()
    {
        int mergeMetro = 94;
        int leftLiking = 17;
        // Gives -54, as in MeRecreation; the value at gaseousBeRation is 93.
        int absenceRaise = leftLiking + leftLiking - mergeMetro + mergeMetro / leftLiking + leftLiking / leftLiking;
        int diplomaterFrame = 29;
        int pawnshopChemistry = 43;
        int pancakeEvolution = 7;
        int peacefulMercury = 30;
        int remoteMedicine = 83;
        int gaseousBeRation = pancakeEvolution - pawnshopChemistry + pawnshopChemistry + pawnshopChemistry + pawnshopChemistry + diplomaterFrame / pawnshopChemistry;
    }

    public static void ItFist()
    {
        int mergeMetro = 67;
        int leftLiking = 81;
        // 81 / 67 = 1, 67 * 67 = 4489, 67 / 81 = 0: the result is 4572.
        int absenceRaise = leftLiking + leftLiking - leftLiking + leftLiking / mergeMetro + mergeMetro * mergeMetro + mergeMetro / leftLiking + leftLiking / mergeMetro;
        bool poisedTheatre = false;
        int peaceableStop = 24;
        int feathereddMarket = 70;
        // 70 / 24 = 2 and 24 * 70 = 1680 twice; the total is 3408.
        int clammyQuestion = peaceableStop - peaceableStop + feathereddMarket - peaceableStop + feathereddMarket / peaceableStop + peaceableStop - peaceableStop + feathereddMarket * peaceableStop + peaceableStop / feathereddMarket + peaceableStop * feathereddMarket;
    }

    public static void ConceitedGuesthouse()
    {
        int mergeMetro = 31;
        int leftLiking = 48;
        int absenceRaise = 44;
        int diplomaterFrame = 34;
        // 48 * 3 - 34 = 110.
        int pawnshopChemistry = leftLiking + leftLiking + leftLiking - diplomaterFrame;
        int pancakeEvolution = 661;
        // 661 < 622 is false, so the else branch sets the bool.
        if (pancakeEvolution < 622)
        {
            int peacefulMercury = 8456;
        }
        else
        {
            bool remoteMedicine = false;
        }
    }

    internal static void UnderneathNorm()
    {
        int mergeMetro = 39;
        int leftLiking = 54;
        int absenceRaise = 8;
        int diplomaterFrame = 6;
        int pawnshopChemistry = 55;
        int pancakeEvolution = 82;
        // Same constants as AcrossTest: -8 here and 625 at expansiveClock.
        int peacefulMercury = leftLiking - absenceRaise - leftLiking;
        int remoteMedicine = 518;
        int gaseousBeRation = 91;
        int knightlyApple = 6;
        int expansiveClock = gaseousBeRation + gaseousBeRation - gaseousBeRation + knightlyApple / gaseousBeRation + knightlyApple * gaseousBeRation - knightlyApple - knightlyApple;
    }

    public static void OfTerminology()
    {
        bool murkyFood = false;
    }

    internal static void CandidStrait()
    {
        int mergeMetro = 54;
        int leftLiking = 66;
        int absenceRaise = 70;
        // 54 * 66 = 3564, 70 * 54 = 3780 and 70 * 70 = 4900, with 66 / 66 = 1, 70 / 54 = 1 and 54
        // / 70 = 0, give 12102.
        int diplomaterFrame = mergeMetro - absenceRaise - leftLiking - absenceRaise + mergeMetro * leftLiking + absenceRaise * mergeMetro + leftLiking + leftLiking / leftLiking + absenceRaise * absenceRaise + leftLiking + absenceRaise / mergeMetro - mergeMetro + mergeMetro / absenceRaise - absenceRaise;
    }

    /// <summary>
    /// Empty body; reached from several else branches.
    /// </summary>
    public static void CordialLad()
    {
    }

    public static void SomethingEmbassy()
    {
        int mergeMetro = 49;
        int leftLiking = 70;
        int absenceRaise = 25;
        int diplomaterFrame = 28;
        // 49 / 70 truncates to 0: 25 - 49 + 25 + 0 = 1.
        int pawnshopChemistry = absenceRaise - mergeMetro + absenceRaise + mergeMetro / leftLiking;
        bool pancakeEvolution = false;
    }

    public static void FarJustice()
    {
        int mergeMetro = 256;
        // 256 < 169 is false, so the else branch sets the double.
        if (mergeMetro < 169)
        {
            bool leftLiking = true;
        }
        else
        {
            double absenceRaise = 4900;
        }
    }

    public static void BesidesReliability()
    {
        double aliasBust = 4957;
    }

    /// <summary>
    /// Empty body; the last method any call chain can reach.
    /// </summary>
    internal static void WithShape()
    {
    }
}

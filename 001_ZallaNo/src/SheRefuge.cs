/// <summary>
/// Holds only static methods that take no arguments, return nothing and read or write no field, so
/// the whole effect of any call is the set of other methods it invokes. The methods from
/// HomogenousManufacture to the end make no calls. The methods above them either call nothing or
/// call only those, so every call chain is at most two levels deep and nothing recurses. Each
/// method fills locals from constants, mixes them with integer arithmetic whose division truncates,
/// and tests a constant comparison. Every if in the class takes its else branch, and every call
/// inside an if sits in that branch.
/// </summary>
internal class SheRefuge
{
    /// <summary>
    /// Only binds a string literal to a local and returns; it calls no other method, so invoking it
    /// has no effect outside its own frame.
    /// </summary>
    internal static void AtmosphericArms()
    {
        var jarAtlantis = "UponBazaar";
    }
    public static void EverythingAtlantic()
    {
        int elyBoomtown = 40;
        // 40 < 0 is false, so the else branch runs and MysteriousDart is the one call this method
        // makes; a negative start value would skip that call.
        if (elyBoomtown < 0)
        {
            var hence = "BesideEnvy";
        }
        else
        {
            int cutterSchedule = 6544;
            SheRefuge.MysteriousDart();
        }
    }
    public static void NegligentDiagnosis()
    {
        int slyAcquisition = 14;
        int wilyPresence = 79;
        int mightyBacon = 17;
        // With integer division 79/14 is 5 and 14/14 is 1, so the sum is 79-79-79+5+1+5-14 = -82.
        int untoLubricant = wilyPresence - wilyPresence - wilyPresence + wilyPresence / slyAcquisition + slyAcquisition / slyAcquisition + wilyPresence / slyAcquisition - slyAcquisition;
        int runnerCliff = 2317;
        int whoseArticle = 857;
        // 857 < 774 is false, so control reaches OneselfSkiing in the else branch; the -82 result
        // and runnerCliff play no part in the test.
        if (whoseArticle < 774)
        {
            var sloppyExhaust = "BothCutter";
        }
        else
        {
            bool eyelashOrgan = true;
            SheRefuge.OneselfSkiing();
        }
    }
    public static void ThoseSolicitor()
    {
        // LiteralLattice runs first and TextualEllipsis runs before the branch, so both run on
        // every call; AnythingTeapot runs third, from the else branch.
        SheRefuge.LiteralLattice();
        int elyBoomtown = 95;
        int wilyPresence = 65;
        int mightyBacon = 28;
        // 65/95 truncates to 0 and 95*65 is 6175; left to right, 95-28+95+95+65+0-65+28+6175 gives
        // 6460, well inside int range.
        int untoLubricant = elyBoomtown - mightyBacon + elyBoomtown + elyBoomtown + wilyPresence + wilyPresence / elyBoomtown - wilyPresence + mightyBacon + elyBoomtown * wilyPresence;
        int runnerCliff = 328;
        // 328 < 264 is false, so eyelashOrgan is false and the branch below goes to else.
        bool eyelashOrgan = runnerCliff < 264;
        SheRefuge.TextualEllipsis();
        if (eyelashOrgan)
        {
            double whoseArticle = 3149d;
        }
        else
        {
            int chefKindle = 9654;
            SheRefuge.AnythingTeapot();
        }
    }
    /// <summary>
    /// Uses the same arithmetic as NegligentDiagnosis, giving -82, and the same 857 &lt; 774 test;
    /// unlike that method, its else branch makes no call, so it calls nothing at all.
    /// </summary>
    internal static void TragicCircumference()
    {
        int slyAcquisition = 14;
        int wilyPresence = 79;
        int mightyBacon = 17;
        int untoLubricant = wilyPresence - wilyPresence - wilyPresence + wilyPresence / slyAcquisition + slyAcquisition / slyAcquisition + wilyPresence / slyAcquisition - slyAcquisition;
        int runnerCliff = 2317;
        int whoseArticle = 857;
        if (whoseArticle < 774)
        {
            var sloppyExhaust = "BothCutter";
        }
        else
        {
            bool eyelashOrgan = true;
        }
    }
    public static void NativeMotion()
    {
        bool grandmaOverture = false;
        int mightyBacon = 6044;
        int newBenefactor = 727;
        // 727 < 630 is false, so newUpstairs is false; AcrossCertificate is called before the test
        // either way, and the else branch only sets a double.
        bool newUpstairs = newBenefactor < 630;
        SheRefuge.AcrossCertificate();
        if (newUpstairs)
        {
            double slyAcquisition = 5224d;
        }
        else
        {
            double runnerCliff = 4299d;
        }
    }
    internal static void BeforeTurbine()
    {
        // MysteriousDart runs before all the arithmetic and OneselfSkiing runs after it; no value
        // computed in between is passed to either.
        SheRefuge.MysteriousDart();
        int svelteExploration = 91;
        int hjoltConversation = 46;
        int vrahirCommunity = 16;
        // With 46/46 = 1 and 46/16 = 2, the terms are 91+16+46+1456+1+736+2-91+1456-46, which is
        // 3667.
        int dalbyImam = svelteExploration + vrahirCommunity + hjoltConversation + svelteExploration * vrahirCommunity + hjoltConversation / hjoltConversation + vrahirCommunity * hjoltConversation + hjoltConversation / vrahirCommunity - svelteExploration + vrahirCommunity * svelteExploration - hjoltConversation;
        int brovalaBaguette = 98;
        int svelteEmporium = 98;
        int vrahirGovernment = 57;
        // 57/98 is 0, 98/98 is 1 and 98/57 is 1, so 57+98+98+0+98+1+1+98-98 comes to 353.
        int hjoltId = vrahirGovernment + brovalaBaguette + svelteEmporium + vrahirGovernment / svelteEmporium + brovalaBaguette + svelteEmporium / svelteEmporium + brovalaBaguette / vrahirGovernment + svelteEmporium - brovalaBaguette;
        string vrahirJoke = "CentigradeKangaroo";
        int francHabit = 5545;
        int vrahirHamster = 27;
        int hjoltCustomer = 26;
        int svefnirEnforcement = 83;
        int brovalaShareholder = 70;
        int brovalaTreasury = 86;
        // The largest products are 86*86 = 7396, used twice, and 83*83 = 6889; with 27/26 and
        // 83/70 each equal to 1, the total is 26402.
        int svefnirRepresentational = brovalaShareholder + svefnirEnforcement - svefnirEnforcement + vrahirHamster * brovalaTreasury + hjoltCustomer * hjoltCustomer - brovalaTreasury + brovalaTreasury * brovalaTreasury + svefnirEnforcement * svefnirEnforcement - svefnirEnforcement + brovalaShareholder * hjoltCustomer + brovalaTreasury * brovalaTreasury + vrahirHamster / hjoltCustomer + svefnirEnforcement / brovalaShareholder;
        SheRefuge.OneselfSkiing();
    }
    /// <summary>
    /// Expression-bodied forwarder: calling EverythingLatin is the same as calling ThemUnemloyment.
    /// </summary>
    public static void EverythingLatin() => SheRefuge.ThemUnemloyment();
    internal static void WhichTrial()
    {
        // Runs RearStrife, WhoScrewdriver and AnotherHallmark in that order; none of them touches
        // shared state, so their order does not change any outcome.
        SheRefuge.RearStrife();
        SheRefuge.WhoScrewdriver();
        SheRefuge.AnotherHallmark();
        bool grandmaOverture = true;
    }
    public static void FeudalAdvance()
    {
        // HomogenousManufacture runs first and ThemUnemloyment runs last; the -224 and the string
        // computed between them are not handed to either.
        SheRefuge.HomogenousManufacture();
        int mightyBacon = 24;
        int newBenefactor = 67;
        int newUpstairs = 50;
        int newRiver = 61;
        int wetNose = 52;
        // 67/24 is 2 and 24/50 is 0, so 61-24-50-24+2-67-61+0-61 gives -224; the same formula
        // recurs in LestAttribution, MinusPamphlet and PatheticPeriodical.
        int royalEmployment = newRiver - mightyBacon - newUpstairs - mightyBacon + newBenefactor / mightyBacon - newBenefactor - newRiver + mightyBacon / newUpstairs - newRiver;
        string lateGarage = "WhateverNoise";
        SheRefuge.ThemUnemloyment();
    }
    public static void RetroactiveAttribute()
    {
        int elyBoomtown = 354;
        // 354 < 263 is false, so the else branch runs and LiteralLattice is the only call; a start
        // value below 263 would take the call-free branch instead.
        if (elyBoomtown < 263)
        {
            bool sloppyExhaust = true;
        }
        else
        {
            var scoutleaderLobbying = "TheyParking";
            SheRefuge.LiteralLattice();
        }
    }
    internal static void CoolSmell()
    {
        // BeneathBazaar is called before the arithmetic and MysteriousDart after it.
        SheRefuge.BeneathBazaar();
        int mightyBacon = 38;
        int newBenefactor = 12;
        int newUpstairs = 16;
        int newRiver = 95;
        int wetNose = 86;
        // 95/86 truncates to 1, so 16+86+38-12-16+38+95+1 gives 246.
        int royalElbow = newUpstairs + wetNose + mightyBacon - newBenefactor - newUpstairs + mightyBacon + newRiver + newRiver / wetNose;
        bool blimpEcology = true;
        SheRefuge.MysteriousDart();
    }
    internal static void WhatSociety()
    {
        int elyBoomtown = 466;
        // 466 < 445 is false, so the else branch calls UnanimousFlap; the full call order is
        // OneselfSkiing, UnanimousFlap, MysteriousDart.
        bool eyelashOrgan = elyBoomtown < 445;
        SheRefuge.OneselfSkiing();
        if (eyelashOrgan)
        {
            int svelteFrustr = 8645;
        }
        else
        {
            double newFarmers = 9362d;
            SheRefuge.UnanimousFlap();
        }
        SheRefuge.MysteriousDart();
    }
    internal static void SteepAdult()
    {
        // Makes two calls in sequence, InfrequentBanquet then AnythingTeapot, and does nothing
        // else.
        SheRefuge.InfrequentBanquet();
        SheRefuge.AnythingTeapot();
    }
    internal static void OurCourt()
    {
        // UniversalIntellect and InfrequentBanquet both run before any local is set.
        SheRefuge.UniversalIntellect();
        SheRefuge.InfrequentBanquet();
        int mightyBacon = 86;
        int newBenefactor = 99;
        int newUpstairs = 57;
        int newRiver = 15;
        int wetNose = 49;
        // 15 - 49 - 99 is -133; mightyBacon, newUpstairs and the three doubles below take no part
        // in it.
        int royalMaid = newRiver - wetNose - newBenefactor;
        bool blimpLanguage = true;
        double doughyArrow = 5110d;
        double doughyBeer = 8213d;
        double doughyPaste = 4764d;
    }
    public static void MechanicalCoach()
    {
        int mightyBacon = 18;
        int newBenefactor = 62;
        int newUpstairs = 95;
        // 18/62 is 0 and 95/62 is 1, so 95+95-62+0+1 gives 129.
        int newRiver = newUpstairs + newUpstairs - newBenefactor + mightyBacon / newBenefactor + newUpstairs / newBenefactor;
        int wetNose = 73;
        int royalEmployment = 26;
        int doughyArrow = 25;
        // The two doughyArrow terms cancel, so the result is -73 - 26 = -99.
        int blimpPower = doughyArrow - wetNose - royalEmployment - doughyArrow;
        int blimpTape = 677;
        // 677 < 593 is false, so the else branch calls ReMariner; the call order is
        // WhicheverGoodself, ReMariner, then TranscientMaths.
        bool doughyPaste = blimpTape < 593;
        SheRefuge.WhicheverGoodself();
        if (doughyPaste)
        {
            bool eyelashOrgan = true;
        }
        else
        {
            var royalGain = "SimilarCubism";
            SheRefuge.ReMariner();
        }
        SheRefuge.TranscientMaths();
    }
    internal static void ImmortalFiction()
    {
        // TranscientMaths runs before the arithmetic and InfrequentBanquet after it.
        SheRefuge.TranscientMaths();
        int mightyBacon = 5963;
        int newBenefactor = 63;
        int newUpstairs = 13;
        // 63*63 is 3969 and 13/63 is 0, so 13+13+63+3969+3969+63+0 gives 8090.
        int newRiver = newUpstairs + newUpstairs + newBenefactor + newBenefactor * newBenefactor + newBenefactor * newBenefactor + newBenefactor + newUpstairs / newBenefactor;
        int wetNose = 3261;
        SheRefuge.InfrequentBanquet();
    }
    public static void InterestingBirth()
    {
        // Makes four calls in fixed order: AcrossCertificate, TextualEllipsis, ThemUnemloyment,
        // UnanimousFlap; the string set between the second and third call is not passed to them.
        SheRefuge.AcrossCertificate();
        SheRefuge.TextualEllipsis();
        var lateGarage = "ItsBeloved";
        SheRefuge.ThemUnemloyment();
        SheRefuge.UnanimousFlap();
    }
    public static void UponDrill()
    {
        // Calls AcrossCertificate, then sets a local flag.
        SheRefuge.AcrossCertificate();
        bool grandmaOverture = false;
    }
    internal static void LestDisc()
    {
        int elyBoomtown = 256;
        // 256 < 169 is false, so the else branch sets a double; neither path makes a call.
        if (elyBoomtown < 169)
        {
            bool sloppyExhaust = true;
        }
        else
        {
            double doughyArrow = 4900d;
        }
    }
    public static void UponDitto()
    {
        int mightyBacon = 3;
        int newBenefactor = 85;
        int newUpstairs = 77;
        int newRiver = 30;
        // 3/3 is 1, 3*85 is 255 and 30*3 is 90, so 85+30-85-77+1+255+90-30 gives 269.
        int wetNose = newBenefactor + newRiver - newBenefactor - newUpstairs + mightyBacon / mightyBacon + mightyBacon * newBenefactor + newRiver * mightyBacon - newRiver;
        int royalEmployment = 9247;
        int blimpPower = 755;
        // 755 < 692 is false, so the else branch calls UniversalIntellect; the call order is
        // HomogenousManufacture, UniversalIntellect, AnotherHallmark.
        bool doughyPaste = blimpPower < 692;
        SheRefuge.HomogenousManufacture();
        if (doughyPaste)
        {
            int eyelashOrgan = 9409;
        }
        else
        {
            int royalGain = 5129;
            SheRefuge.UniversalIntellect();
        }
        SheRefuge.AnotherHallmark();
    }
    internal static void UnpaidMarriage()
    {
        int mightyBacon = 77;
        int newBenefactor = 13;
        int newUpstairs = 94;
        int newRiver = 57;
        int wetNose = 33;
        int royalEmployment = 72;
        // 57/94 truncates to 0, so 72-77+72+0+13 gives 80.
        int blimpPower = royalEmployment - mightyBacon + royalEmployment + newRiver / newUpstairs + newBenefactor;
        int doughyArrow = 45;
        int doughyBeer = 74;
        int doughyPaste = 14;
        int blimpTape = 1;
        int royalGain = 92;
        // With blimpTape at 1, blimpTape*doughyArrow is 45, blimpTape*blimpTape is 1 and
        // doughyBeer/blimpTape is 74; with 74/92 = 0 the sum is 74-92-1+0-45+74+45+1+74 = 130. A
        // blimpTape of 0 would throw DivideByZeroException here.
        int royalCoal = doughyBeer - royalGain - blimpTape + doughyBeer / royalGain - doughyArrow + doughyBeer + blimpTape * doughyArrow + blimpTape * blimpTape + doughyBeer / blimpTape;
    }
    internal static void LeftGrandmother()
    {
        // Calls UniversalIntellect, then sets a local flag.
        SheRefuge.UniversalIntellect();
        bool grandmaOverture = false;
    }
    public static void ViaScreen()
    {
        // UniversalIntellect runs before TextualEllipsis, and both run before the arithmetic.
        SheRefuge.UniversalIntellect();
        SheRefuge.TextualEllipsis();
        int mightyBacon = 64;
        int newBenefactor = 88;
        int newUpstairs = 46;
        // The terms cancel in pairs and leave -newUpstairs - newUpstairs, so with 46 the result is
        // -92 whatever mightyBacon is.
        int newRiver = mightyBacon - mightyBacon - newUpstairs + newUpstairs - newUpstairs - newUpstairs;
    }
    internal static void ForthcomingTyphoon()
    {
        // Binds a string literal and returns without calling anything.
        var lateGarage = "ItsBeloved";
    }
    public static void EternalThrone()
    {
        int mightyBacon = 39;
        int newBenefactor = 54;
        int newUpstairs = 8;
        int newRiver = 6;
        int wetNose = 55;
        int royalEmployment = 82;
        // newBenefactor cancels, so royalMaid is -newUpstairs, that is -8.
        int royalMaid = newBenefactor - newUpstairs - newBenefactor;
        int blimpPower = 518;
        int blimpTape = 91;
        int doughyPaste = 6;
        // 6/91 is 0 and 6*91 is 546, so 91+91-91+0+546-6-6 gives 625.
        int eyelashOrgan = blimpTape + blimpTape - blimpTape + doughyPaste / blimpTape + doughyPaste * blimpTape - doughyPaste - doughyPaste;
    }
    internal static void MaleDaylight()
    {
        int elyBoomtown = 73;
        int wilyPresence = 25;
        int mightyBacon = 82;
        // The mightyBacon terms net to two copies, so the result is 2*82 + 25*73 = 164 + 1825 =
        // 1989.
        int untoLubricant = mightyBacon + mightyBacon - mightyBacon + wilyPresence * elyBoomtown + mightyBacon + mightyBacon - mightyBacon;
        int runnerCliff = 810;
        // 810 < 742 is false, so the else branch runs and calls AnotherHallmark.
        if (runnerCliff < 742)
        {
            int whoseArticle = 9957;
        }
        else
        {
            var sloppyExhaust = "MyGown";
            SheRefuge.AnotherHallmark();
        }
    }
    internal static void DimensionalLoop()
    {
        // Makes four calls in order: UnanimousFlap, PatheticPeriodical, HomogenousManufacture,
        // UniversalIntellect; the double set between the second and third call is not passed on.
        SheRefuge.UnanimousFlap();
        SheRefuge.PatheticPeriodical();
        double mightyBacon = 8712d;
        SheRefuge.HomogenousManufacture();
        SheRefuge.UniversalIntellect();
    }
    /// <summary>
    /// Empty body: calling it does nothing.
    /// </summary>
    public static void FortunateClassification()
    {
    }
    /// <summary>
    /// Forwards straight to MonetarySoldier.
    /// </summary>
    public static void OverCruelty() => SheRefuge.MonetarySoldier();
    internal static void HerselfRebellion()
    {
        // WhoScrewdriver and MonetarySoldier run first, then OneselfSkiing and WhicheverGoodself;
        // the -92 computed between them uses the same formula as ViaScreen and is not passed on.
        SheRefuge.WhoScrewdriver();
        SheRefuge.MonetarySoldier();
        int mightyBacon = 64;
        int newBenefactor = 88;
        int newUpstairs = 46;
        int newRiver = mightyBacon - mightyBacon - newUpstairs + newUpstairs - newUpstairs - newUpstairs;
        SheRefuge.OneselfSkiing();
        SheRefuge.WhicheverGoodself();
    }
    public static void NotwithstandingContainer()
    {
        // Makes three calls in order: WhoScrewdriver, UniversalIntellect, ThemUnemloyment.
        SheRefuge.WhoScrewdriver();
        SheRefuge.UniversalIntellect();
        SheRefuge.ThemUnemloyment();
    }
    public static void PeacefulFoliage()
    {
        int mightyBacon = 86;
        int newBenefactor = 99;
        int newUpstairs = 57;
        int newRiver = 15;
        int wetNose = 49;
        // Uses the same values as OurCourt, so 15 - 49 - 99 gives -133; unlike OurCourt, this
        // method calls nothing before or after.
        int royalEmployment = newRiver - wetNose - newBenefactor;
        bool blimpPower = true;
        double doughyPaste = 5110d;
        double blimpTape = 8213d;
        double royalGain = 4764d;
    }
    public static void AntarcticInspiration()
    {
        int mightyBacon = 78;
        int newBenefactor = 10;
        int newUpstairs = 95;
        // 95/78 is 1, so 78+10+78+1+95+95 gives 357.
        int newRiver = mightyBacon + newBenefactor + mightyBacon + newUpstairs / mightyBacon + newUpstairs + newUpstairs;
        int wetNose = 270;
        // 270 < 173 is false, so after UniversalIntellect runs, the else branch calls
        // WhicheverGoodself.
        bool blimpPower = wetNose < 173;
        SheRefuge.UniversalIntellect();
        if (blimpPower)
        {
            var doughyPaste = "WhoseComedian";
        }
        else
        {
            double blimpTape = 6522d;
            SheRefuge.WhicheverGoodself();
        }
    }
    internal static void RipeAxle()
    {
        int elyBoomtown = 245;
        // 245 < 174 is false; LiteralLattice runs before the test and UnanimousFlap runs from the
        // else branch.
        bool sloppyExhaust = elyBoomtown < 174;
        SheRefuge.LiteralLattice();
        if (sloppyExhaust)
        {
            var whereBelt = "ThisCareer";
        }
        else
        {
            double brightShape = 878d;
            SheRefuge.UnanimousFlap();
        }
    }
    public static void BeyondDamage()
    {
        SheRefuge.PatheticPeriodical();
        int elyBoomtown = 896;
        // 896 < 866 is false; the call order is PatheticPeriodical, AnythingTeapot, then
        // WhicheverGoodself from the else branch.
        bool sloppyExhaust = elyBoomtown < 866;
        SheRefuge.AnythingTeapot();
        if (sloppyExhaust)
        {
            int svelteFrustr = 7290;
        }
        else
        {
            int svelteKangaroo = 1826;
            SheRefuge.WhicheverGoodself();
        }
    }
    internal static void MyselfTerminal()
    {
        // Sets one local double and makes no call.
        double mightyBacon = 5515d;
    }
    internal static void OnUnderwear()
    {
        int mightyBacon = 78;
        int newBenefactor = 94;
        int newUpstairs = 84;
        // newUpstairs cancels in the first three terms, leaving -78 + 84*78 = -78 + 6552 = 6474.
        int newRiver = newUpstairs - mightyBacon - newUpstairs + newUpstairs * mightyBacon;
        int wetNose = 6;
        int royalEmployment = 67;
        int doughyArrow = 37;
        int doughyBeer = 55;
        // 67/55 is 1, so 55-37-67+37+1-37 gives -48.
        int doughyPaste = doughyBeer - doughyArrow - royalEmployment + doughyArrow + royalEmployment / doughyBeer - doughyArrow;
        int blimpPower = 464;
        // 464 < 365 is false, so the else branch runs and calls RearStrife, whose body is empty.
        if (blimpPower < 365)
        {
            int doughyBagel = 8603;
        }
        else
        {
            double biskitWhich = 2166d;
            SheRefuge.RearStrife();
        }
    }
    public static void WhichDressing()
    {
        int elyBoomtown = 354;
        // 354 < 263 is false, so the else branch calls WhoScrewdriver and the unconditional call
        // after the if calls it again; it therefore runs twice per call, after UniversalIntellect.
        bool sloppyExhaust = elyBoomtown < 263;
        SheRefuge.UniversalIntellect();
        if (sloppyExhaust)
        {
            bool chefKindle = true;
        }
        else
        {
            var scoutleaderLobbying = "TheyParking";
            SheRefuge.WhoScrewdriver();
        }
        SheRefuge.WhoScrewdriver();
    }
    internal static void UnlessMaximum()
    {
        // LiteralLattice, AnythingTeapot and MonetarySoldier run first and PatheticPeriodical runs
        // last, with the arithmetic in between.
        SheRefuge.LiteralLattice();
        SheRefuge.AnythingTeapot();
        SheRefuge.MonetarySoldier();
        int mightyBacon = 94;
        int newBenefactor = 17;
        // 94/17 is 5 and 17/17 is 1, so 17+17-94+5+1 gives -54.
        int newUpstairs = newBenefactor + newBenefactor - mightyBacon + mightyBacon / newBenefactor + newBenefactor / newBenefactor;
        int newRiver = 29;
        int wetNose = 43;
        int royalEmployment = 7;
        int blimpPower = 30;
        int blimpTape = 83;
        // 29/43 is 0, and one +wetNose cancels the -wetNose, leaving 7 + 43 + 43 = 93.
        int doughyPaste = royalEmployment - wetNose + wetNose + wetNose + wetNose + newRiver / wetNose;
        SheRefuge.PatheticPeriodical();
    }
    internal static void AboveBurglary()
    {
        // ThemUnemloyment runs before the arithmetic and OneselfSkiing after it.
        SheRefuge.ThemUnemloyment();
        int mightyBacon = 30;
        int newBenefactor = 52;
        int newUpstairs = 67;
        // The integer quotients are 30/52 = 0, which appears three times, and 67/52 = 1; with
        // 30*52 = 1560 and 52*67 = 3484, the sum is 5328.
        int newRiver = newUpstairs + mightyBacon + newBenefactor + mightyBacon / newBenefactor + mightyBacon * newBenefactor + newUpstairs / newBenefactor + newBenefactor + newBenefactor + mightyBacon / newBenefactor + newBenefactor * newUpstairs + mightyBacon / newBenefactor + mightyBacon;
        SheRefuge.OneselfSkiing();
    }
    internal static void FromEngineer()
    {
        // Calls TextualEllipsis, then InfrequentBanquet.
        SheRefuge.TextualEllipsis();
        SheRefuge.InfrequentBanquet();
    }
    public static void UnableArch()
    {
        int mightyBacon = 94;
        int newBenefactor = 89;
        int newUpstairs = 76;
        int newRiver = 92;
        int wetNose = 97;
        // newRiver cancels, so the result is -97 + 97*76 = -97 + 7372 = 7275; UnanimousFlap
        // computes the same value.
        int royalEmployment = newRiver - wetNose - newRiver + wetNose * newUpstairs;
    }
    public static void NoticeableAptitude()
    {
        int mightyBacon = 46;
        int newBenefactor = 36;
        int newUpstairs = 55;
        // Both mightyBacon and newUpstairs cancel, leaving newBenefactor, which is 36.
        int newRiver = newBenefactor + mightyBacon - mightyBacon + newUpstairs - newUpstairs;
        bool wetNose = true;
        // TranscientMaths runs before ThemUnemloyment.
        SheRefuge.TranscientMaths();
        SheRefuge.ThemUnemloyment();
    }
    internal static void HeBurial()
    {
        int elyBoomtown = 891;
        // 891 < 860 is false, so after AnotherHallmark runs, the else branch calls
        // MonetarySoldier, and ReMariner runs last.
        bool sloppyExhaust = elyBoomtown < 860;
        SheRefuge.AnotherHallmark();
        if (sloppyExhaust)
        {
            bool chefKindle = false;
        }
        else
        {
            var scoutleaderLobbying = "AsPaper";
            SheRefuge.MonetarySoldier();
        }
        SheRefuge.ReMariner();
    }
    public static void EveryonePeople()
    {
        // ThemUnemloyment runs first; PatheticPeriodical, TextualEllipsis and TranscientMaths
        // follow the arithmetic, which repeats the -8 and 625 that TranscientMaths itself
        // computes.
        SheRefuge.ThemUnemloyment();
        int mightyBacon = 39;
        int newBenefactor = 54;
        int newUpstairs = 8;
        int newRiver = 6;
        int wetNose = 55;
        int royalEmployment = 82;
        int royalMaid = newBenefactor - newUpstairs - newBenefactor;
        int blimpPower = 518;
        int blimpTape = 91;
        int doughyPaste = 6;
        int eyelashOrgan = blimpTape + blimpTape - blimpTape + doughyPaste / blimpTape + doughyPaste * blimpTape - doughyPaste - doughyPaste;
        SheRefuge.PatheticPeriodical();
        SheRefuge.TextualEllipsis();
        SheRefuge.TranscientMaths();
    }
    public static void ContraryDollar()
    {
        double mightyBacon = 1850d;
        int newBenefactor = 88;
        int newUpstairs = 30;
        int newRiver = 83;
        // newUpstairs cancels, leaving newBenefactor, which is 88.
        int wetNose = newUpstairs + newBenefactor - newUpstairs;
        int royalEmployment = 19;
        // 19 < 6 is false; LiteralLattice runs before the test and HomogenousManufacture runs from
        // the else branch.
        bool blimpPower = royalEmployment < 6;
        SheRefuge.LiteralLattice();
        if (blimpPower)
        {
            var doughyPaste = "ItAttendant";
        }
        else
        {
            var blimpTape = "BelowOffspring";
            SheRefuge.HomogenousManufacture();
        }
    }
    public static void DuringAllowance()
    {
        // Calls PatheticPeriodical, then sets a local flag.
        SheRefuge.PatheticPeriodical();
        bool grandmaOverture = false;
    }
    public static void VersusArgument()
    {
        int mightyBacon = 51;
        int newBenefactor = 18;
        int newUpstairs = 77;
        // newUpstairs cancels, leaving 51 + 51 - 18 = 84, the same value TextualEllipsis computes.
        int newRiver = newUpstairs + mightyBacon + mightyBacon - newUpstairs - newBenefactor;
        int wetNose = 23;
        // 23 < 0 is false, so after PatheticPeriodical runs, the else branch calls
        // TranscientMaths.
        bool blimpTape = wetNose < 0;
        SheRefuge.PatheticPeriodical();
        if (blimpTape)
        {
            double royalEmployment = 9817d;
        }
        else
        {
            int svelteFrustr = 7951;
            SheRefuge.TranscientMaths();
        }
    }
    internal static void InstinctiveRate()
    {
        // Sets one local flag and makes no call.
        bool grandmaOverture = true;
    }
    public static void AboveDecree()
    {
        int mightyBacon = 31;
        int newBenefactor = 48;
        int newUpstairs = 44;
        int newRiver = 34;
        // Three copies of 48 minus 34 gives 110.
        int wetNose = newBenefactor + newBenefactor + newBenefactor - newRiver;
        int royalEmployment = 661;
        // 661 < 622 is false; HomogenousManufacture runs before the test and LiteralLattice runs
        // from the else branch.
        bool blimpPower = royalEmployment < 622;
        SheRefuge.HomogenousManufacture();
        if (blimpPower)
        {
            int sunNarrative = 8456;
        }
        else
        {
            bool chefKindle = false;
            SheRefuge.LiteralLattice();
        }
    }
    internal static void WhichKit()
    {
        int elyBoomtown = 672;
        // 672 < 634 is false; TranscientMaths is the only call, made before the test, and the else
        // branch only binds a string.
        bool sloppyExhaust = elyBoomtown < 634;
        SheRefuge.TranscientMaths();
        if (sloppyExhaust)
        {
            bool chefKindle = true;
        }
        else
        {
            var scoutleaderLobbying = "ViaDose";
        }
    }
    public static void ConsecutiveJournalist()
    {
        // Calls LiteralLattice, then sets a local double.
        SheRefuge.LiteralLattice();
        double mightyBacon = 4957d;
    }
    internal static void YourselfGuarantee()
    {
        int mightyBacon = 54;
        int newBenefactor = 66;
        int newUpstairs = 70;
        // The products 54*66 = 3564, 70*54 = 3780 and 70*70 = 4900 dominate; with 66/66 = 1, 70/54
        // = 1 and 54/70 = 0, the total is 12102, which BeyondMechanism also computes.
        int newRiver = mightyBacon - newUpstairs - newBenefactor - newUpstairs + mightyBacon * newBenefactor + newUpstairs * mightyBacon + newBenefactor + newBenefactor / newBenefactor + newUpstairs * newUpstairs + newBenefactor + newUpstairs / mightyBacon - mightyBacon + mightyBacon / newUpstairs - newUpstairs;
    }
    public static void AlongMarriage()
    {
        SheRefuge.ReMariner();
        int mightyBacon = 95;
        int newBenefactor = 65;
        int newUpstairs = 28;
        // 65/95 is 0 and 95*65 is 6175, so the sum is 6460, as in ThoseSolicitor and
        // BehindExpense.
        int newRiver = mightyBacon - newUpstairs + mightyBacon + mightyBacon + newBenefactor + newBenefactor / mightyBacon - newBenefactor + newUpstairs + mightyBacon * newBenefactor;
        int wetNose = 328;
        // 328 < 264 is false; the call order is ReMariner, TextualEllipsis, then ThemUnemloyment
        // from the else branch.
        bool blimpPower = wetNose < 264;
        SheRefuge.TextualEllipsis();
        if (blimpPower)
        {
            double royalEmployment = 3149d;
        }
        else
        {
            int chefKindle = 9654;
            SheRefuge.ThemUnemloyment();
        }
    }
    public static void AbsentCamera()
    {
        int elyBoomtown = 496;
        // 496 < 439 is false, so the else branch calls DuringCorrespondence; this is the only
        // method that calls it.
        if (elyBoomtown < 439)
        {
            var whereBelt = "ToPaw";
        }
        else
        {
            int dowdyGlitch = 70;
            SheRefuge.DuringCorrespondence();
        }
    }
    public static void LestAttribution()
    {
        int mightyBacon = 24;
        int newBenefactor = 67;
        int newUpstairs = 50;
        int newRiver = 61;
        int wetNose = 52;
        // Computes the same -224 as FeudalAdvance; after it, OneselfSkiing, BeneathBazaar and
        // WhoScrewdriver run in that order.
        int royalEmployment = newRiver - mightyBacon - newUpstairs - mightyBacon + newBenefactor / mightyBacon - newBenefactor - newRiver + mightyBacon / newUpstairs - newRiver;
        string lateGarage = "WhateverNoise";
        SheRefuge.OneselfSkiing();
        SheRefuge.BeneathBazaar();
        SheRefuge.WhoScrewdriver();
    }
    internal static void GladYawn()
    {
        // Sets one local flag and makes no call.
        bool grandmaOverture = true;
    }
    public static void EmotionalInside()
    {
        bool grandmaOverture = false;
        int mightyBacon = 6044;
        int newBenefactor = 727;
        // 727 < 630 is false; HomogenousManufacture runs before the test and AnythingTeapot runs
        // from the else branch.
        bool newUpstairs = newBenefactor < 630;
        SheRefuge.HomogenousManufacture();
        if (newUpstairs)
        {
            double newRiver = 5224d;
        }
        else
        {
            double wetNose = 4299d;
            SheRefuge.AnythingTeapot();
        }
    }
    public static void EverythingRegion()
    {
        SheRefuge.TextualEllipsis();
        int elyBoomtown = 73;
        // 73 < 39 is false, so the else branch calls TextualEllipsis again; the call order is
        // TextualEllipsis, TranscientMaths, TextualEllipsis.
        bool sloppyExhaust = elyBoomtown < 39;
        SheRefuge.TranscientMaths();
        if (sloppyExhaust)
        {
            bool chefKindle = false;
        }
        else
        {
            int wilyPresence = 4960;
            SheRefuge.TextualEllipsis();
        }
    }
    /// <summary>
    /// Empty body: calling it does nothing.
    /// </summary>
    internal static void UnderneathDating()
    {
    }
    public static void OverCongestion()
    {
        int mightyBacon = 77;
        int newBenefactor = 13;
        int newUpstairs = 94;
        int newRiver = 57;
        int wetNose = 33;
        int royalEmployment = 72;
        // Uses the same formulas as UnpaidMarriage, giving 80 here and 130 below; ThemUnemloyment
        // and then MysteriousDart run after both.
        int blimpPower = royalEmployment - mightyBacon + royalEmployment + newRiver / newUpstairs + newBenefactor;
        int doughyArrow = 45;
        int doughyBeer = 74;
        int doughyPaste = 14;
        int blimpTape = 1;
        int royalGain = 92;
        int royalCoal = doughyBeer - royalGain - blimpTape + doughyBeer / royalGain - doughyArrow + doughyBeer + blimpTape * doughyArrow + blimpTape * blimpTape + doughyBeer / blimpTape;
        SheRefuge.ThemUnemloyment();
        SheRefuge.MysteriousDart();
    }
    public static void BeyondMechanism()
    {
        // MysteriousDart runs first; after the 12102 computed as in YourselfGuarantee come
        // WhicheverGoodself, UnanimousFlap and InfrequentBanquet.
        SheRefuge.MysteriousDart();
        int mightyBacon = 54;
        int newBenefactor = 66;
        int newUpstairs = 70;
        int newRiver = mightyBacon - newUpstairs - newBenefactor - newUpstairs + mightyBacon * newBenefactor + newUpstairs * mightyBacon + newBenefactor + newBenefactor / newBenefactor + newUpstairs * newUpstairs + newBenefactor + newUpstairs / mightyBacon - mightyBacon + mightyBacon / newUpstairs - newUpstairs;
        SheRefuge.WhicheverGoodself();
        SheRefuge.UnanimousFlap();
        SheRefuge.InfrequentBanquet();
    }
    /// <summary>
    /// Forwards straight to AnotherHallmark.
    /// </summary>
    public static void PlusClaw() => SheRefuge.AnotherHallmark();
    internal static void DeliciousPretense()
    {
        // Calls HomogenousManufacture, then binds a string.
        SheRefuge.HomogenousManufacture();
        var lateGarage = "CrispChest";
    }
    public static void WithoutOriginality()
    {
        // Makes three calls in order: LiteralLattice, BeneathBazaar, UniversalIntellect.
        SheRefuge.LiteralLattice();
        SheRefuge.BeneathBazaar();
        SheRefuge.UniversalIntellect();
    }
    public static void UnwillingJeans()
    {
        // Calls PatheticPeriodical, then sets two locals.
        SheRefuge.PatheticPeriodical();
        bool grandmaOverture = false;
        int mightyBacon = 7414;
    }
    internal static void ByPrelude()
    {
        int mightyBacon = 31;
        int newBenefactor = 48;
        int newUpstairs = 44;
        int newRiver = 34;
        int wetNose = newBenefactor + newBenefactor + newBenefactor - newRiver;
        int royalEmployment = 661;
        // Uses the same 110 and the same 661 < 622 test as AboveDecree, but the calls differ:
        // AnythingTeapot runs before the test and InfrequentBanquet runs from the else branch.
        bool blimpPower = royalEmployment < 622;
        SheRefuge.AnythingTeapot();
        if (blimpPower)
        {
            int sunNarrative = 8456;
        }
        else
        {
            bool chefKindle = false;
            SheRefuge.InfrequentBanquet();
        }
    }
    /// <summary>
    /// Forwards straight to LiteralLattice.
    /// </summary>
    public static void ShallowSportsmanship() => SheRefuge.LiteralLattice();
    internal static void SomeoneExertion()
    {
        // Binds the same string literal as LiteralLattice and makes no call.
        var lateGarage = "HimLumpsum";
    }
    public static void MinusPamphlet()
    {
        // MysteriousDart runs twice back to back, then OneselfSkiing; BeneathBazaar runs after the
        // -224 arithmetic shared with FeudalAdvance.
        SheRefuge.MysteriousDart();
        SheRefuge.MysteriousDart();
        SheRefuge.OneselfSkiing();
        int mightyBacon = 24;
        int newBenefactor = 67;
        int newUpstairs = 50;
        int newRiver = 61;
        int wetNose = 52;
        int royalEmployment = newRiver - mightyBacon - newUpstairs - mightyBacon + newBenefactor / mightyBacon - newBenefactor - newRiver + mightyBacon / newUpstairs - newRiver;
        string lateGarage = "WhateverNoise";
        SheRefuge.BeneathBazaar();
    }
    internal static void OneselfEncyclopaedia()
    {
        int elyBoomtown = 496;
        // 496 < 439 is false; AnotherHallmark runs before the test and TranscientMaths runs from
        // the else branch.
        bool sloppyExhaust = elyBoomtown < 439;
        SheRefuge.AnotherHallmark();
        if (sloppyExhaust)
        {
            var whereBelt = "ToPaw";
        }
        else
        {
            int dowdyGlitch = 70;
            SheRefuge.TranscientMaths();
        }
    }
    internal static void BeforeMovie()
    {
        // InfrequentBanquet runs before RearStrife, whose body is empty.
        SheRefuge.InfrequentBanquet();
        double mightyBacon = 8712d;
        SheRefuge.RearStrife();
    }
    public static void BehindExpense()
    {
        int mightyBacon = 95;
        int newBenefactor = 65;
        int newUpstairs = 28;
        int newRiver = mightyBacon - newUpstairs + mightyBacon + mightyBacon + newBenefactor + newBenefactor / mightyBacon - newBenefactor + newUpstairs + mightyBacon * newBenefactor;
        int wetNose = 328;
        // Uses the same 6460 as AlongMarriage, and 328 < 264 is false; here the else branch makes
        // no call, so the method calls nothing.
        if (wetNose < 264)
        {
            double royalEmployment = 3149d;
        }
        else
        {
            int chefKindle = 9654;
        }
    }
    /// <summary>
    /// Empty body: calling it does nothing.
    /// </summary>
    public static void ByBump()
    {
    }
    public static void LikeCord()
    {
        // MonetarySoldier runs before WhicheverGoodself.
        SheRefuge.MonetarySoldier();
        bool grandmaOverture = false;
        SheRefuge.WhicheverGoodself();
    }
    internal static void IndividualTomb()
    {
        int elyBoomtown = 762;
        // 762 < 728 is false; PatheticPeriodical is called before the test, and neither branch
        // calls anything.
        bool sloppyExhaust = elyBoomtown < 728;
        SheRefuge.PatheticPeriodical();
        if (sloppyExhaust)
        {
            var whereBelt = "GoodlookingRecollection";
        }
        else
        {
            int svelteFrustr = 8316;
        }
    }
    public static void HomogenousManufacture()
    {
        int mightyBacon = 90;
        int newBenefactor = 54;
        // 54*54 is 2916, so 90+54+90+2916 gives 3150.
        int newUpstairs = mightyBacon + newBenefactor + mightyBacon + newBenefactor * newBenefactor;
        int newRiver = 1971;
        var wetNose = "NonePronunciation";
        int royalEmployment = 378;
        // 378 < 315 is false, so the else branch sets a double.
        if (royalEmployment < 315)
        {
            int blimpPower = 6334;
        }
        else
        {
            double doughyArrow = 5431d;
        }
    }
    public static void PatheticPeriodical()
    {
        int mightyBacon = 24;
        int newBenefactor = 67;
        int newUpstairs = 50;
        int newRiver = 61;
        int wetNose = 52;
        // Repeats the -224 computation of FeudalAdvance with the same inputs: 67/24 = 2 and 24/50
        // = 0.
        int royalEmployment = newRiver - mightyBacon - newUpstairs - mightyBacon + newBenefactor / mightyBacon - newBenefactor - newRiver + mightyBacon / newUpstairs - newRiver;
        var blimpPower = "WhateverNoise";
    }
    /// <summary>
    /// Empty body, so the calls from WhichTrial, OnUnderwear and BeforeMovie return at once.
    /// </summary>
    internal static void RearStrife()
    {
    }
    public static void TranscientMaths()
    {
        int mightyBacon = 39;
        int newBenefactor = 54;
        int newUpstairs = 8;
        int newRiver = 6;
        int wetNose = 55;
        int royalEmployment = 82;
        // newBenefactor cancels, giving -8.
        int royalMaid = newBenefactor - newUpstairs - newBenefactor;
        int blimpPower = 518;
        int blimpTape = 91;
        int doughyPaste = 6;
        // 6/91 is 0 and 6*91 is 546, so 91 + 546 - 12 gives 625.
        int eyelashOrgan = blimpTape + blimpTape - blimpTape + doughyPaste / blimpTape + doughyPaste * blimpTape - doughyPaste - doughyPaste;
    }
    public static void InfrequentBanquet()
    {
        int mightyBacon = 27;
        int newBenefactor = 23;
        int newUpstairs = 26;
        int newRiver = 84;
        int wetNose = 43;
        // 43*43 is 1849, 27*43 is 1161 and 23/43 is 0, so 27+23+26+1849+0-43+84+1161-27 gives
        // 3100.
        int royalEmployment = mightyBacon + newBenefactor + newUpstairs + wetNose * wetNose + newBenefactor / wetNose - wetNose + newRiver + mightyBacon * wetNose - mightyBacon;
        int blimpPower = 70;
        int blimpTape = 91;
        int doughyPaste = 44;
        int royalGain = 74;
        int royalCoal = 45;
        // 45*70 is 3150, 91*44 is 4004 and 70/74 is 0, so 91+70-74+3150+4004+45-44 gives 7242.
        int brightGrief = blimpTape + blimpPower - royalGain + royalCoal * blimpPower + blimpTape * doughyPaste + royalCoal - doughyPaste + blimpPower / royalGain;
        int serenityNexus = 640;
        // 640 < 615 is false, so the else branch runs.
        if (serenityNexus < 615)
        {
            int serenityLanguage = 2163;
        }
        else
        {
            double serenityLace = 7112d;
        }
    }
    public static void MysteriousDart()
    {
        int elyBoomtown = 891;
        // 891 < 860 is false, so the else branch binds the string.
        if (elyBoomtown < 860)
        {
            bool sloppyExhaust = false;
        }
        else
        {
            var scoutleaderLobbying = "AsPaper";
        }
    }
    internal static void LiteralLattice()
    {
        // Binds a string and returns; callers include ThoseSolicitor, RetroactiveAttribute and
        // ShallowSportsmanship.
        var lateGarage = "HimLumpsum";
    }
    public static void OneselfSkiing()
    {
        // Sets one local flag and returns.
        bool grandmaOverture = false;
    }
    public static void ReMariner()
    {
        int mightyBacon = 91;
        int newBenefactor = 46;
        int newUpstairs = 16;
        // Uses the same inputs and formula as the first sum in BeforeTurbine:
        // 91+16+46+1456+1+736+2-91+1456-46 = 3667.
        int newRiver = mightyBacon + newUpstairs + newBenefactor + mightyBacon * newUpstairs + newBenefactor / newBenefactor + newUpstairs * newBenefactor + newBenefactor / newUpstairs - mightyBacon + newUpstairs * mightyBacon - newBenefactor;
        int wetNose = 98;
        int royalEmployment = 98;
        int blimpPower = 57;
        // 57/98 = 0, 98/98 = 1 and 98/57 = 1, which gives 353.
        int blimpTape = blimpPower + wetNose + royalEmployment + blimpPower / royalEmployment + wetNose + royalEmployment / royalEmployment + wetNose / blimpPower + royalEmployment - wetNose;
        var doughyPaste = "CentigradeKangaroo";
        int doughyArrow = 5545;
        int doughyBeer = 27;
        int doughyPaste2 = 26;
        int royalGain = 83;
        int royalCoal = 70;
        int royalMaid = 86;
        // The products 27*86, 26*26, 86*86 twice, 83*83 and 70*26, plus two quotients of 1, give
        // 26402.
        int ancientWorld = royalCoal + royalGain - royalGain + doughyBeer * royalMaid + doughyPaste2 * doughyPaste2 - royalMaid + royalMaid * royalMaid + royalGain * royalGain - royalGain + royalCoal * doughyPaste2 + royalMaid * royalMaid + doughyBeer / doughyPaste2 + royalGain / royalCoal;
    }
    public static void ThemUnemloyment()
    {
        int elyBoomtown = 466;
        // 466 < 445 is false, so the else branch sets a double.
        if (elyBoomtown < 445)
        {
            int svelteFrustr = 8645;
        }
        else
        {
            double newFarmers = 9362d;
        }
    }
    internal static void WhicheverGoodself()
    {
        double mightyBacon = 997d;
        int elyBoomtown = 434;
        // 434 < 353 is false, so the else branch runs.
        if (elyBoomtown < 353)
        {
            bool sloppyExhaust = false;
        }
        else
        {
            double wilyPresence = 4514d;
        }
    }
    public static void AnotherHallmark()
    {
        int mightyBacon = 18;
        int newBenefactor = 61;
        int newUpstairs = 81;
        int newRiver = 60;
        // The four newBenefactor terms net to -122 and the mightyBacon terms cancel, so -122 +
        // 81*18 = -122 + 1458 = 1336.
        int wetNose = newBenefactor - newBenefactor - mightyBacon - newBenefactor + mightyBacon - newBenefactor + newUpstairs * mightyBacon;
        int royalEmployment = 441;
        // 441 < 376 is false, so the else branch binds the string.
        if (royalEmployment < 376)
        {
            bool blimpPower = true;
        }
        else
        {
            var blimpTape = "SwedishSpaceshuttle";
        }
    }
    public static void MonetarySoldier()
    {
        int mightyBacon = 29;
        // 29 < 0 is false, so the else branch sets the flag; callers are OverCruelty,
        // HerselfRebellion, UnlessMaximum, HeBurial and LikeCord.
        if (mightyBacon < 0)
        {
            var hence = "SheerShipping";
        }
        else
        {
            bool grandmaOverture = true;
        }
    }
    public static void AcrossCertificate()
    {
        // Sets one local double; it is reached from NativeMotion, InterestingBirth and UponDrill.
        double mightyBacon = 4957d;
    }
    public static void AnythingTeapot()
    {
        int mightyBacon = 25;
        int newBenefactor = 74;
        int newUpstairs = 73;
        int newRiver = 29;
        int wetNose = 28;
        int royalEmployment = 37;
        int blimpPower = 27;
        // 27*37 is 999 and 27*74 is 1998, so 74+25+73+27+999+1998 gives 3196; WhoScrewdriver
        // computes the same value.
        int blimpTape = newBenefactor + mightyBacon + newUpstairs + blimpPower + blimpPower * royalEmployment + blimpPower * newBenefactor;
    }
    internal static void TextualEllipsis()
    {
        int mightyBacon = 51;
        int newBenefactor = 18;
        int newUpstairs = 77;
        // newUpstairs cancels, leaving 51 + 51 - 18 = 84.
        int newRiver = newUpstairs + mightyBacon + mightyBacon - newUpstairs - newBenefactor;
        int wetNose = 23;
        // 23 < 0 is false, so the else branch runs.
        if (wetNose < 0)
        {
            double royalEmployment = 9817d;
        }
        else
        {
            int svelteFrustr = 7951;
        }
    }
    internal static void BeneathBazaar()
    {
        int elyBoomtown = 627;
        // 627 < 548 is false, so the else branch sets an int.
        if (elyBoomtown < 548)
        {
            var hence = "NobodyFrustration";
        }
        else
        {
            int svelteKangaroo = 8056;
        }
    }
    public static void UniversalIntellect()
    {
        bool grandmaOverture = false;
        int mightyBacon = 6044;
        int newBenefactor = 727;
        // 727 < 630 is false, so the else branch sets a double.
        if (newBenefactor < 630)
        {
            double newUpstairs = 5224d;
        }
        else
        {
            double newRiver = 4299d;
        }
    }
    internal static void UnanimousFlap()
    {
        int mightyBacon = 94;
        int newBenefactor = 89;
        int newUpstairs = 76;
        int newRiver = 92;
        int wetNose = 97;
        // newRiver cancels, so -97 + 97*76 gives 7275, as in UnableArch.
        int royalEmployment = newRiver - wetNose - newRiver + wetNose * newUpstairs;
    }
    internal static void DuringCorrespondence()
    {
        int mightyBacon = 91;
        int newBenefactor = 46;
        int newUpstairs = 16;
        // Only AbsentCamera calls this method; its three sums match ReMariner's, giving 3667, 353
        // and 26402.
        int newRiver = mightyBacon + newUpstairs + newBenefactor + mightyBacon * newUpstairs + newBenefactor / newBenefactor + newUpstairs * newBenefactor + newBenefactor / newUpstairs - mightyBacon + newUpstairs * mightyBacon - newBenefactor;
        int wetNose = 98;
        int royalEmployment = 98;
        int blimpPower = 57;
        int blimpTape = blimpPower + wetNose + royalEmployment + blimpPower / royalEmployment + wetNose + royalEmployment / royalEmployment + wetNose / blimpPower + royalEmployment - wetNose;
        var doughyPaste = "CentigradeKangaroo";
        int doughyArrow = 5545;
        int doughyBeer = 27;
        int doughyPaste2 = 26;
        int royalGain = 83;
        int royalCoal = 70;
        int royalMaid = 86;
        int ancientWorld = royalCoal + royalGain - royalGain + doughyBeer * royalMaid + doughyPaste2 * doughyPaste2 - royalMaid + royalMaid * royalMaid + royalGain * royalGain - royalGain + royalCoal * doughyPaste2 + royalMaid * royalMaid + doughyBeer / doughyPaste2 + royalGain / royalCoal;
    }
    internal static void WhoScrewdriver()
    {
        int mightyBacon = 25;
        int newBenefactor = 74;
        int newUpstairs = 73;
        int newRiver = 29;
        int wetNose = 28;
        int royalEmployment = 37;
        int blimpPower = 27;
        // Computes the same 3196 as AnythingTeapot; it is reached from WhichTrial,
        // HerselfRebellion, NotwithstandingContainer, WhichDressing (twice) and LestAttribution.
        int blimpTape = newBenefactor + mightyBacon + newUpstairs + blimpPower + blimpPower * royalEmployment + blimpPower * newBenefactor;
    }
}

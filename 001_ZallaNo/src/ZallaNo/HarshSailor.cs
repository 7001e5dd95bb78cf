
/*
 * Fills locals with fixed numbers, strings and flags, folds some of the numbers into integer
 * expressions, tests comparisons between constants, and calls helper methods, all inside one
 * static class of parameterless void methods. Control goes at most one level deep: the methods
 * call only the twelve helpers defined from AcademicApproval through DrasticMilestone at the end
 * of the class, and none of those helpers calls anything. Every if in the class compares two
 * constants and evaluates to false, so the else branch is always the one that runs. The class has
 * no fields and no method returns a value, so no state passes between calls and the methods can
 * run in any order or repeatedly with the same outcome.
 */
namespace ZallaNoInternals
{
    /// <summary>
    /// Every member is static, so callers invoke methods through the type name, and internal keeps
    /// the class visible only inside its own assembly.
    /// </summary>
    internal class HarshSailor {
    /// <summary>
    /// Runs EverybodyHouse unconditionally before the branch; because 441 &lt; 376 is false, the
    /// else path runs and adds a call to TheyPanther, so the full sequence is EverybodyHouse then
    /// TheyPanther.
    /// </summary>
    public static void MercifulHeadmaster() {
        int emperorOuter = 18;
        int unfortunateOrder = 61;
        int sculptorFlying = 81;
        int convenientProvision = 60;
        // Multiplication binds first, so 81 * 18 = 1458; then, left to right, 61 - 61 - 18 - 61 +
        // 18 - 61 = -122, and -122 + 1458 gives 1336.
        int harshSailor = unfortunateOrder - unfortunateOrder - emperorOuter - unfortunateOrder + emperorOuter - unfortunateOrder + sculptorFlying * emperorOuter;
        int horrificDescription = 441;
        bool potatoFather = horrificDescription < 376;
        EverybodyHouse();
        if (potatoFather) {
            bool firstOxygen = true;
        }
        else
        {
            string sixthKey = "SwedishSpaceshuttle";
            TheyPanther();
        }
    }        
    /// <summary>
    /// Calls EverybodyHouse, UnmerchantableFutures, EverybodyHouse and WhateverPad in that order;
    /// the integer total computed between them does not change which helpers run.
    /// </summary>
    internal static void SomeoneShipyard() {
        EverybodyHouse();
        UnmerchantableFutures();
        int dramaticAmbassador = 38;
        int sacrificeComforter = 12;
        int absoluteSell = 16;
        int baldBen = 95;
        int secretsFlexibility = 86;
        // 95 / 86 is integer division and truncates to 1, while 16 + 86 + 38 - 12 - 16 + 38 + 95 =
        // 245, so the result is 246; NoBarrier repeats the same expression.
        int invasionCustody = absoluteSell + secretsFlexibility + dramaticAmbassador - sacrificeComforter - absoluteSell + dramaticAmbassador + baldBen + baldBen / secretsFlexibility;
        bool vulnerableSpread = true;
        EverybodyHouse();
        WhateverPad();
    }        
    /// <summary>
    /// Calls DespiteAdult once; 762 &lt; 728 is false, so only the else branch, which assigns 8316,
    /// executes.
    /// </summary>
    internal static void CountlessWhisker() {
        int caffeinePump = 762;
        bool ecologyDeposit = caffeinePump < 728;
        DespiteAdult();
        if (ecologyDeposit) {
            string organizationalLook = "GoodlookingRecollection";
        }
        else
        {
            int extremeRead = 8316;
        }
    }        
    /// <summary>
    /// Runs TheyPanther and then IceboundDinner, with no local work of its own.
    /// </summary>
    public static void AnotherMidnight() {
        TheyPanther();
        IceboundDinner();
    }        
    /// <summary>
    /// Makes no calls; 378 &lt; 315 is false, so the else branch runs.
    /// </summary>
    internal static void BelowAgreement() {
        int formalBubble = 90;
        int mysteriousGlove = 54;
        // 54 * 54 = 2916 is evaluated first, then 90 + 54 + 90 is added to it, giving 3150;
        // HumidRail and NobodyPhysicist use the same expression.
        int radicalShower = formalBubble + mysteriousGlove + formalBubble + mysteriousGlove * mysteriousGlove;
        int heavyStrip = 1971;
        string grossTension = "NonePronunciation";
        int convincingAction = 378;
        if (convincingAction < 315) {
            int objectiveGap = 6334;
        }
        else
        {
            double superiorImprovement = 5431;
        }
    }        
    /// <summary>
    /// Calls UnreasonableBalloon, then IceboundDinner from the else branch (290 &lt; 201 is false),
    /// and finally DrasticMilestone after the if.
    /// </summary>
    internal static void WorldwideExcuse() {
        int firmCheese = 2;
        int drasticLock = 23;
        int independentBench = 76;
        int vulnerableExpression = 3;
        int victorianListen = 42;
        // 76 * 76 = 5776 and 76 / 2 = 38 are evaluated first, so 3 + 3 - 3 + 5776 + 2 + 42 + 38 =
        // 5861; SinceGust uses the identical formula.
        int worldwideExcuse = vulnerableExpression + vulnerableExpression - vulnerableExpression + independentBench * independentBench + firmCheese + victorianListen + independentBench / firmCheese;
        int generousFee = 290;
        bool barrierRise = generousFee < 201;
        UnreasonableBalloon();
        if (barrierRise) {
            double solidBoss = 9848;
        }
        else
        {
            bool sharpDegree = false;
            IceboundDinner();
        }
        DrasticMilestone();
    }        
    /// <summary>
    /// Three helper calls in a fixed order: DrasticMilestone, DespiteAdult, WhateverPad.
    /// </summary>
    internal static void AlongLabel() {
        DrasticMilestone();
        DespiteAdult();
        WhateverPad();
    }        
    /// <summary>
    /// Builds three totals from constants and makes its one call, EverybodyHouse, after all of
    /// them; HerselfViewpoint and UnderneathFlock compute the same three values.
    /// </summary>
    public static void UsMissile() {
        int highBeauty = 33;
        int firmBrick = 12;
        // Each 33 * 12 product is 396 and both self-divisions give 1; 12 + 12 - 33 = -9, and -9 +
        // 396 + 12 + 12 + 396 + 12 + 396 + 33 + 1 + 1 = 1250.
        int ourStair = firmBrick + firmBrick - highBeauty + highBeauty * firmBrick + firmBrick + firmBrick + highBeauty * firmBrick + firmBrick + highBeauty * firmBrick + highBeauty + firmBrick / firmBrick + highBeauty / highBeauty;
        int lightStrain = 70;
        int tradeModel = 88;
        int bottomAdult = 80;
        int electricalCup = 47;
        int stylePotter = 30;
        int kitchenMaterial = 61;
        // 47 + 61 + 70 = 178.
        int industrialAlert = electricalCup + kitchenMaterial + lightStrain;
        int administrativeSimple = 637;
        bool gymnasiumRobot = false;
        int unattachedQuickness = 27;
        int onlySeminar = 36;
        int bottleUnfairness = 35;
        int bushelPocket = 77;
        int quaintWound = 47;
        int powerfulCottage = 54;
        // Both divisions truncate, giving 47 / 77 = 0 and 47 / 36 = 1, and 27 * 35 = 945; left to
        // right the sum comes to 905.
        int passablePartition = quaintWound + unattachedQuickness - powerfulCottage + unattachedQuickness * bottleUnfairness + quaintWound / bushelPocket + onlySeminar - quaintWound - bushelPocket + unattachedQuickness + quaintWound / onlySeminar;
        EverybodyHouse();
    }        
    /// <summary>
    /// Calls WhateverPad, TheyPanther, AcademicApproval and WhateverPad in that order, with one
    /// integer computed between the first two calls.
    /// </summary>
    public static void ToRoof() {
        WhateverPad();
        int firmSoup = 62;
        int accessibleHam = 58;
        int carefulBath = 1;
        // 62 * 58 = 3596 appears twice and 62 - 1 + 1 - 58 = 4, so the result is 4 + 3596 + 3596 =
        // 7196, the same value TheyPanther computes.
        int ingenuityThigh = firmSoup - carefulBath + carefulBath - accessibleHam + firmSoup * accessibleHam + firmSoup * accessibleHam;
        TheyPanther();
        AcademicApproval();
        WhateverPad();
    }        
    /// <summary>
    /// 256 &lt; 169 is false, so the else branch assigns 4900; no helpers are called.
    /// </summary>
    internal static void IntermediateDanger() {
        int fadedMachine = 256;
        if (fadedMachine < 169) {
            bool displayAssignment = true;
        }
        else
        {
            double brickDictator = 4900;
        }
    }        
    /// <summary>
    /// Makes no calls and only computes one negative total.
    /// </summary>
    public static void HimCounty() {
        int rurerFunction = 24;
        int paleTriangle = 67;
        int suspiciousTransition = 50;
        int generalBag = 61;
        int educationalPatent = 52;
        // Integer division gives 67 / 24 = 2 and 24 / 50 = 0; the additions and subtractions of
        // 61, 24, 50 and 67 then bring the total to -224, which still sits well inside the int
        // range.
        int fixedReturn = generalBag - rurerFunction - suspiciousTransition - rurerFunction + paleTriangle / rurerFunction - paleTriangle - generalBag + rurerFunction / suspiciousTransition - generalBag;
        string dramaticFacility = "WhateverNoise";
    }        
    /// <summary>
    /// SomethingDiscretion runs first; 321 &lt; 231 is false, so the else branch calls
    /// DrasticMilestone, and IceboundDinner runs last on either path.
    /// </summary>
    public static void VersusBeginner() {
        int specificTutor = 61;
        int libraryStick = 3;
        int expensiveRole = 23;
        int vastMaple = 23;
        // The two 61 terms cancel and 23 * 61 = 1403, so 23 + 61 - 3 + 1403 = 1484.
        int frozenHelmetDestroyer = specificTutor - specificTutor + expensiveRole + specificTutor - libraryStick + vastMaple * specificTutor;
        int firmLeft = 321;
        bool honestDebris = firmLeft < 231;
        SomethingDiscretion();
        if (honestDebris) {
            bool intermediateMilestone = true;
        }
        else
        {
            double classicalCombination = 2072;
            DrasticMilestone();
        }
        IceboundDinner();
    }        
    /// <summary>
    /// Empty body: returns immediately.
    /// </summary>
    internal static void ImaginaryAnnouncement() {
    }        
    /// <summary>
    /// IceboundDinner runs before the test; 891 &lt; 860 is false, so SomethingDiscretion runs in
    /// the else branch, followed by UnderStomach. VersusTalent, BeneathMillionaire and
    /// RetroactiveJanuary test the same two constants.
    /// </summary>
    public static void ManagerialAlarm() {
        int thoughtfulAssociation = 891;
        bool qualifiedGymnasium = thoughtfulAssociation < 860;
        IceboundDinner();
        if (qualifiedGymnasium) {
            bool frenchBrazil = false;
        }
        else
        {
            string prestigiousStretch = "AsPaper";
            SomethingDiscretion();
        }
        UnderStomach();
    }        
    /// <summary>
    /// Calls UnmerchantableFutures and DrasticMilestone, declares eight integer constants, computes
    /// one total, and ends with DespiteAdult.
    /// </summary>
    public static void WoundedDetective() {
        UnmerchantableFutures();
        DrasticMilestone();
        int severeGazelle = 39;
        int notableYard = 50;
        int primitiveFert = 27;
        int objectiveKangaroo = 23;
        int festivalPin = 75;
        int independentBan = 9;
        int expandLocator = 65;
        int sacredSpaceship = 42;
        // The total draws on 27, 75 and 50: 27 + 75 + 75 - 50 = 127; UntilShutter and
        // CharmingLicense compute the same value.
        int tinyBruised = primitiveFert + festivalPin + festivalPin - notableYard;
        DespiteAdult();
    }        
    /// <summary>
    /// Sets one flag and calls DespiteAdult.
    /// </summary>
    public static void WithinOffer() {
        bool brainyTablet = true;
        DespiteAdult();
    }        
    /// <summary>
    /// DrasticMilestone and IceboundDinner run before the test; 516 &lt; 482 is false, so the else
    /// branch adds a call to EverythingChristmas.
    /// </summary>
    public static void ThemWedge() {
        DrasticMilestone();
        int heavenlyMembership = 516;
        bool filthyBrochure = heavenlyMembership < 482;
        IceboundDinner();
        if (filthyBrochure) {
            int mentalMechanism = 1759;
        }
        else
        {
            double absoluteHappening = 7627;
            EverythingChristmas();
        }
    }        
    /// <summary>
    /// WhateverPad runs before the arithmetic, and nothing is called afterwards.
    /// </summary>
    public static void HisHelp() {
        WhateverPad();
        int tentativeSpring = 47;
        int crispSpray = 25;
        int tediousDecrease = 69;
        int specialistSpeaker = 66;
        // 66 / 47 truncates to 1 and 25 * 66 = 1650; adding 69, 25, 66, 47 and 69 brings the total
        // to 1927.
        int ruinedFollowing = tediousDecrease + crispSpray + specialistSpeaker + tentativeSpring + specialistSpeaker / tentativeSpring + tediousDecrease + crispSpray * specialistSpeaker;
    }        
    /// <summary>
    /// SomethingDiscretion and EverybodyHouse run first; because 45 &lt; 0 is false, the else
    /// branch calls UnderStomach.
    /// </summary>
    internal static void DissimilarChair() {
        SomethingDiscretion();
        string firstEffort = "FromCollective";
        int prestigiousNorth = 45;
        bool etchingReflection = prestigiousNorth < 0;
        EverybodyHouse();
        if (etchingReflection) {
            string cheapOra = "ComponentialKid";
        }
        else
        {
            double rudeHeating = 2430;
            UnderStomach();
        }
    }        
    /// <summary>
    /// 73 &lt; 39 is false, so the else branch runs and calls IceboundDinner.
    /// </summary>
    internal static void WhoOutline() {
        int liberalCaterpillar = 73;
        if (liberalCaterpillar < 39) {
            bool hopefulDestroyer = false;
        }
        else
        {
            int sevenHandicap = 4960;
            IceboundDinner();
        }
    }        
    /// <summary>
    /// Computes the same three totals and the same comparison as WhateverPad, then calls
    /// WhateverPad and, since 194 &lt; 113 is false, UnderStomach in the else branch.
    /// </summary>
    public static void SomebodyPuzzle() {
        int fairDeep = 80;
        int miscellaneousEffort = 33;
        int usualFlour = 87;
        // 80 / 80 = 1, so 87 + 33 + 87 + 33 + 80 + 1 = 321.
        int pristineFloor = usualFlour + miscellaneousEffort + usualFlour + miscellaneousEffort + fairDeep + fairDeep / fairDeep;
        bool triumphantPalm = true;
        int skepticMeter = 23;
        int internationalRight = 50;
        int unlawfulElephant = 17;
        // Left to right, 17 - 50 - 50 + 50 - 50 = -83.
        int respondingProof = unlawfulElephant - internationalRight - internationalRight + internationalRight - internationalRight;
        int disgustingSpring = 74;
        int modernSycamore = 99;
        int purplePhysician = 99;
        int dirtyBean = 56;
        int drunkJungle = 69;
        // 74 * 74 = 5476 and 69 * 99 = 6831 (twice); 99 - 74 - 99 = -74, and -74 + 5476 + 6831 +
        // 6831 + 99 = 19163.
        int boxingPrayer = modernSycamore - disgustingSpring - modernSycamore + disgustingSpring * disgustingSpring + drunkJungle * modernSycamore + drunkJungle * purplePhysician + purplePhysician;
        int deepMeeting = 194;
        bool doubtfulLunch = deepMeeting < 113;
        WhateverPad();
        if (doubtfulLunch) {
            int straightforwardSea = 883;
        }
        else
        {
            double keyMarble = 6012;
            UnderStomach();
        }
    }        
    /// <summary>
    /// Computes the same 1250, 178 and 905 as UsMissile but calls no helper.
    /// </summary>
    public static void HerselfViewpoint() {
        int highBeauty = 33;
        int firmBrick = 12;
        int ourStair = firmBrick + firmBrick - highBeauty + highBeauty * firmBrick + firmBrick + firmBrick + highBeauty * firmBrick + firmBrick + highBeauty * firmBrick + highBeauty + firmBrick / firmBrick + highBeauty / highBeauty;
        int lightStrain = 70;
        int tradeModel = 88;
        int bottomAdult = 80;
        int electricalCup = 47;
        int stylePotter = 30;
        int kitchenMaterial = 61;
        int industrialAlert = electricalCup + kitchenMaterial + lightStrain;
        int administrativeSimple = 637;
        bool gymnasiumRobot = false;
        int unattachedQuickness = 27;
        int onlySeminar = 36;
        int bottleUnfairness = 35;
        int bushelPocket = 77;
        int quaintWound = 47;
        int powerfulCottage = 54;
        int passablePartition = quaintWound + unattachedQuickness - powerfulCottage + unattachedQuickness * bottleUnfairness + quaintWound / bushelPocket + onlySeminar - quaintWound - bushelPocket + unattachedQuickness + quaintWound / onlySeminar;
    }        
    /// <summary>
    /// Calls IceboundDinner, then WhateverPad from the else branch because 692 &lt; 654 is false,
    /// then UnderStomach.
    /// </summary>
    public static void ConduciveSetting() {
        int unwillingCommand = 692;
        bool crudeTimber = unwillingCommand < 654;
        IceboundDinner();
        if (crudeTimber) {
            double remarkablePledge = 338;
        }
        else
        {
            bool monitorMatter = true;
            WhateverPad();
        }
        UnderStomach();
    }        
    /// <summary>
    /// Makes no calls; 19 &lt; 0 is false, so the else branch runs.
    /// </summary>
    public static void DistantProof() {
        int decentTheme = 59;
        int musclePin = 28;
        int franticCookie = 9;
        // 9 * 59 = 531 is evaluated first, and 59 + 59 + 28 + 59 = 205, giving 736.
        int mellowRuler = decentTheme + decentTheme + musclePin + decentTheme + franticCookie * decentTheme;
        int bitterStation = 19;
        if (bitterStation < 0) {
            double classicCemetery = 412;
        }
        else
        {
            string heavenSailor = "ProminentDimension";
        }
    }        
    /// <summary>
    /// Since 23 &lt; 0 is false, the else branch runs and calls UnmerchantableFutures.
    /// </summary>
    internal static void LeanDialect() {
        int doubtfulStem = 51;
        int aloneRadio = 18;
        int liberalTruth = 77;
        // The two 77 terms cancel, leaving 51 + 51 - 18 = 84; AnybodyFireplace and SinceArchitect
        // compute the same value.
        int contemporaryMarriage = liberalTruth + doubtfulStem + doubtfulStem - liberalTruth - aloneRadio;
        int dimFold = 23;
        if (dimFold < 0) {
            double ultraNoon = 9817;
        }
        else
        {
            int convenientAustralian = 7951;
            UnmerchantableFutures();
        }
    }        
    /// <summary>
    /// DrasticMilestone is called before the test, and the else branch that runs makes no further
    /// call.
    /// </summary>
    internal static void AnybodyFireplace() {
        int doubtfulArm = 51;
        int aloneRadio = 18;
        int liberalTruth = 77;
        int contemporaryMarriage = liberalTruth + doubtfulArm + doubtfulArm - liberalTruth - aloneRadio;
        int dimFold = 23;
        bool qualifiedSupervisor = dimFold < 0;
        DrasticMilestone();
        if (qualifiedSupervisor) {
            double ultraNoon = 9817;
        }
        else
        {
            int convenientAustralian = 7951;
        }
    }        
    /// <summary>
    /// Calls UnmerchantableFutures and then SomethingDiscretion twice; both helpers have empty
    /// bodies.
    /// </summary>
    internal static void OurselvesManifesto() {
        UnmerchantableFutures();
        SomethingDiscretion();
        SomethingDiscretion();
    }        
    /// <summary>
    /// Calls DespiteAdult, AcademicApproval, TheyPanther and SomethingDiscretion in that order.
    /// </summary>
    internal static void EverythingDisorder() {
        DespiteAdult();
        AcademicApproval();
        int plainMovie = 6911;
        TheyPanther();
        SomethingDiscretion();
    }        
    /// <summary>
    /// Computes 5861 the same way WorldwideExcuse does; 290 &lt; 201 is false, so the else branch
    /// calls AcademicApproval.
    /// </summary>
    internal static void SinceGust() {
        int firmCheese = 2;
        int drasticLock = 23;
        int independentBench = 76;
        int vulnerableExpression = 3;
        int victorianListen = 42;
        int worldwideExcuse = vulnerableExpression + vulnerableExpression - vulnerableExpression + independentBench * independentBench + firmCheese + victorianListen + independentBench / firmCheese;
        int generousFee = 290;
        if (generousFee < 201) {
            double barrierRise = 9848;
        }
        else
        {
            bool solidBoss = false;
            AcademicApproval();
        }
    }        
    /// <summary>
    /// Calls UnderStomach, UnreasonableBalloon and EverybodyHouse around one constant assignment.
    /// </summary>
    public static void AsKilometer() {
        UnderStomach();
        int largeToy = 6911;
        UnreasonableBalloon();
        EverybodyHouse();
    }        
    /// <summary>
    /// 45 &lt; 0 is false, so the else branch calls WhateverPad.
    /// </summary>
    public static void IndirectlyContribution() {
        string firstEffort = "FromCollective";
        int prestigiousNorth = 45;
        if (prestigiousNorth < 0) {
            string cheapOra = "ComponentialKid";
        }
        else
        {
            double rudeHeating = 2430;
            WhateverPad();
        }
    }        
    /// <summary>
    /// Uses the same 3150 total and 378 &lt; 315 test as BelowAgreement; the else branch runs and
    /// calls nothing.
    /// </summary>
    public static void HumidRail() {
        int pressingOil = 90;
        int purpleWash = 54;
        int consequentNap = pressingOil + purpleWash + pressingOil + purpleWash * purpleWash;
        int neutralMammal = 1971;
        string mineProteration = "NonePronunciation";
        int armoredRay = 378;
        if (armoredRay < 315) {
            int magnificentHardware = 6334;
        }
        else
        {
            double enoughCloth = 5431;
        }
    }        
    public static void AgreeableSlump() {
        string dorsalDispute = "CrispChest";
    }        
    /// <summary>
    /// UnreasonableBalloon runs before the arithmetic and TheyPanther after it.
    /// </summary>
    public static void HerselfElevator() {
        UnreasonableBalloon();
        int torrentLocation = 5963;
        int sharpArea = 63;
        int imaginaryRadio = 13;
        // 63 * 63 = 3969 appears twice and 13 / 63 truncates to 0, so 13 + 13 + 63 + 3969 + 3969 +
        // 63 = 8090.
        int robustTriumphant = imaginaryRadio + imaginaryRadio + sharpArea + sharpArea * sharpArea + sharpArea * sharpArea + sharpArea + imaginaryRadio / sharpArea;
        int wonderfulStructure = 3261;
        TheyPanther();
    }        
    /// <summary>
    /// Calls EverybodyHouse and then UnderStomach.
    /// </summary>
    internal static void CoincidentIntensity() {
        EverybodyHouse();
        UnderStomach();
    }        
    /// <summary>
    /// Calls TheyPanther three times, twice before the total and once after it.
    /// </summary>
    public static void AssociativeInside() {
        TheyPanther();
        TheyPanther();
        int powerboat = 25;
        int brownOyster = 89;
        int herRock = 82;
        int grossMilk = 76;
        // 82 / 82 = 1, so 25 - 89 + 76 + 1 + 25 = 38; BlankPurchaser computes the same value.
        int corridorSugar = powerboat - brownOyster + grossMilk + herRock / herRock + powerboat;
        TheyPanther();
    }        
    /// <summary>
    /// Computes the same 127 as WoundedDetective and makes no calls.
    /// </summary>
    internal static void UntilShutter() {
        int severeGazelle = 39;
        int notableYard = 50;
        int primitiveFert = 27;
        int objectiveKangaroo = 23;
        int festivalPin = 75;
        int independentBan = 9;
        int expandLocator = 65;
        int sacredSpaceship = 42;
        int tinyBruised = primitiveFert + festivalPin + festivalPin - notableYard;
    }        
    /// <summary>
    /// UnreasonableBalloon runs twice before the test; 245 &lt; 174 is false, so the else branch
    /// calls UnderStomach.
    /// </summary>
    internal static void UnderWelfare() {
        UnreasonableBalloon();
        int heavyAside = 245;
        bool inferiorRobert = heavyAside < 174;
        UnreasonableBalloon();
        if (inferiorRobert) {
            string disastrousSugar = "ThisCareer";
        }
        else
        {
            double extraChapter = 878;
            UnderStomach();
        }
    }        
    /// <summary>
    /// Calls UnderStomach, then UnreasonableBalloon, then WhateverPad from the else branch, which
    /// is chosen because 378 &lt; 315 is false.
    /// </summary>
    public static void NobodyPhysicist() {
        UnderStomach();
        int pressingOil = 90;
        int purpleWash = 54;
        int consequentNap = pressingOil + purpleWash + pressingOil + purpleWash * purpleWash;
        int neutralMammal = 1971;
        string mineProteration = "NonePronunciation";
        int armoredRay = 378;
        bool certainPrivilege = armoredRay < 315;
        UnreasonableBalloon();
        if (certainPrivilege) {
            int magnificentHardware = 6334;
        }
        else
        {
            double enoughCloth = 5431;
            WhateverPad();
        }
    }        
    /// <summary>
    /// Empty body: returns immediately.
    /// </summary>
    public static void AncientConstruction() {
    }        
    /// <summary>
    /// Calls EverybodyHouse twice, then EverythingChristmas and IceboundDinner.
    /// </summary>
    internal static void ReAcid() {
        EverybodyHouse();
        double retireJump = 8712;
        EverybodyHouse();
        EverythingChristmas();
        IceboundDinner();
    }        
    /// <summary>
    /// SomethingDiscretion runs first and IceboundDinner last.
    /// </summary>
    public static void NegotiableWoods() {
        SomethingDiscretion();
        bool telephoneTrial = false;
        int proposalLift = 50;
        int regionalVelocity = 56;
        int secondWrench = 84;
        int sinfulClock = 74;
        // 56 - 56 - 56 + 50 = -6.
        int basicMortgage = regionalVelocity - regionalVelocity - regionalVelocity + proposalLift;
        int drasticPudding = 2645;
        IceboundDinner();
    }        
    /// <summary>
    /// Empty body: returns immediately.
    /// </summary>
    public static void AsEmbassy() {
    }        
    /// <summary>
    /// SomethingDiscretion runs before the test; 891 &lt; 860 is false, so AcademicApproval runs in
    /// the else branch.
    /// </summary>
    public static void VersusTalent() {
        int thoughtfulAssociation = 891;
        bool qualifiedGymnasium = thoughtfulAssociation < 860;
        SomethingDiscretion();
        if (qualifiedGymnasium) {
            bool frenchBrazil = false;
        }
        else
        {
            string prestigiousStretch = "AsPaper";
            AcademicApproval();
        }
    }        
    /// <summary>
    /// Calls EverythingChristmas once, then UnreasonableBalloon twice.
    /// </summary>
    public static void SomebodyTalk() {
        EverythingChristmas();
        int plainMovie = 6911;
        UnreasonableBalloon();
        UnreasonableBalloon();
    }        
    /// <summary>
    /// Calls AcademicApproval, then computes the UsMissile totals under different local names:
    /// 1250, 178 and 905.
    /// </summary>
    internal static void UnderneathFlock() {
        AcademicApproval();
        int find_Bishop = 33;
        int column_Dirt = 12;
        int victorian_Doubt = column_Dirt + column_Dirt - find_Bishop + find_Bishop * column_Dirt + column_Dirt + column_Dirt + find_Bishop * column_Dirt + column_Dirt + find_Bishop * column_Dirt + find_Bishop + column_Dirt / column_Dirt + find_Bishop / find_Bishop;
        int imaginary_Industry = 70;
        int potential_Highway = 88;
        int represented_Factory = 80;
        int workshop_Organization = 47;
        int invisible_Navigation = 30;
        int advanced_Danger = 61;
        int announced_Sunset = workshop_Organization + advanced_Danger + imaginary_Industry;
        int deadly_Administrative = 637;
        bool created_Bishop = false;
        int policeman_Chocolate = 27;
        int conventional_Choice = 36;
        int inevitable_Valley = 35;
        int ecstatic_Stone = 77;
        int European_Workshop = 47;
        int initial_Boss = 54;
        int powerhouse_Bishop = European_Workshop + policeman_Chocolate - initial_Boss + policeman_Chocolate * inevitable_Valley + European_Workshop / ecstatic_Stone + conventional_Choice - European_Workshop - ecstatic_Stone + policeman_Chocolate + European_Workshop / conventional_Choice;
    }        
    /// <summary>
    /// Computes two totals; since 677 &lt; 593 is false, the else branch then calls
    /// DrasticMilestone.
    /// </summary>
    internal static void UndersignedOnion() {
        int newPotato = 18;
        int massiveExcept = 62;
        int respectableDesire = 95;
        // 18 / 62 = 0 and 95 / 62 = 1, so 95 + 95 - 62 + 0 + 1 = 129.
        int suspiciousDepend = respectableDesire + respectableDesire - massiveExcept + newPotato / massiveExcept + respectableDesire / massiveExcept;
        int crazyCrowd = 73;
        int mammothFox = 26;
        int legalCost = 25;
        // 25 - 73 - 26 - 25 = -99.
        int thisStuff = legalCost - crazyCrowd - mammothFox - legalCost;
        int greatLake = 677;
        if (greatLake < 593) {
            bool mysticalLaundry = true;
        }
        else
        {
            string tinyCover = "SimilarCubism";
            DrasticMilestone();
        }
    }        
    /// <summary>
    /// UnreasonableBalloon and UnderStomach run first, three totals follow, and UnderStomach runs
    /// again at the end.
    /// </summary>
    internal static void BeyondSolidarity() {
        UnreasonableBalloon();
        UnderStomach();
        int possibleTime = 91;
        int municipalAmbition = 46;
        int speciesConservation = 16;
        // 91 * 16 = 1456 appears twice (once as 16 * 91), 16 * 46 = 736, 46 / 46 = 1 and 46 / 16 =
        // 2, so 91 + 16 + 46 + 1456 + 1 + 736 + 2 - 91 + 1456 - 46 = 3667.
        int chemicalPhotograph = possibleTime + speciesConservation + municipalAmbition + possibleTime * speciesConservation + municipalAmbition / municipalAmbition + speciesConservation * municipalAmbition + municipalAmbition / speciesConservation - possibleTime + speciesConservation * possibleTime - municipalAmbition;
        int respectablePin = 98;
        int intentionalMachine = 98;
        int romanCard = 57;
        // 57 / 98 truncates to 0, while 98 / 98 and 98 / 57 are both 1; the total is 353.
        int famousCenter = romanCard + respectablePin + intentionalMachine + romanCard / intentionalMachine + respectablePin + intentionalMachine / intentionalMachine + respectablePin / romanCard + intentionalMachine - respectablePin;
        string personalMonth = "CentigradeKangaroo";
        int sophisticatedDozen = 5545;
        int acuteDrain = 27;
        int temporaryAgreement = 26;
        int loudBlanket = 83;
        int strangeEvent = 70;
        int entireDesire = 86;
        // The largest value in the class: 86 * 86 = 7396 twice, 83 * 83 = 6889, 27 * 86 = 2322, 70
        // * 26 = 1820, 26 * 26 = 676, and both divisions give 1, for 26402, far below
        // int.MaxValue, so overflow cannot occur here.
        int chaosUncle = strangeEvent + loudBlanket - loudBlanket + acuteDrain * entireDesire + temporaryAgreement * temporaryAgreement - entireDesire + entireDesire * entireDesire + loudBlanket * loudBlanket - loudBlanket + strangeEvent * temporaryAgreement + entireDesire * entireDesire + acuteDrain / temporaryAgreement + loudBlanket / strangeEvent;
        UnderStomach();
    }        
    /// <summary>
    /// Calls EverythingChristmas, UnderStomach and DrasticMilestone, then sets a flag.
    /// </summary>
    internal static void InSister() {
        EverythingChristmas();
        UnderStomach();
        DrasticMilestone();
        bool whichSkin = true;
    }        
    /// <summary>
    /// Four helper calls come before the 38 total: UnmerchantableFutures, AcademicApproval,
    /// EverybodyHouse and DespiteAdult.
    /// </summary>
    public static void BlankPurchaser() {
        UnmerchantableFutures();
        AcademicApproval();
        EverybodyHouse();
        DespiteAdult();
        int powerboat = 25;
        int brownOyster = 89;
        int herRock = 82;
        int grossMilk = 76;
        int corridorSugar = powerboat - brownOyster + grossMilk + herRock / herRock + powerboat;
    }        
    /// <summary>
    /// SomethingDiscretion, UnmerchantableFutures and WhateverPad run before the 246 total,
    /// computed as in SomeoneShipyard, and SomethingDiscretion runs again after it.
    /// </summary>
    public static void NoBarrier() {
        SomethingDiscretion();
        UnmerchantableFutures();
        WhateverPad();
        int dramaticAmbassador = 38;
        int sacrificeComforter = 12;
        int absoluteSell = 16;
        int baldBen = 95;
        int secretsFlexibility = 86;
        int invasionCustody = absoluteSell + secretsFlexibility + dramaticAmbassador - sacrificeComforter - absoluteSell + dramaticAmbassador + baldBen + baldBen / secretsFlexibility;
        bool acutePloughman = true;
        SomethingDiscretion();
    }        
    /// <summary>
    /// UnmerchantableFutures runs before the test; 851 &lt; 807 is false, so the else branch calls
    /// DespiteAdult.
    /// </summary>
    public static void RegardingSpeech() {
        int secretaryConsonant = 851;
        bool softGhost = secretaryConsonant < 807;
        UnmerchantableFutures();
        if (softGhost) {
            int infantryDrawer = 4031;
        }
        else
        {
            bool artisticInterrupt = true;
            DespiteAdult();
        }
    }        
    /// <summary>
    /// Calls UnmerchantableFutures and then AcademicApproval.
    /// </summary>
    internal static void OfOrchestra() {
        UnmerchantableFutures();
        AcademicApproval();
    }        
    /// <summary>
    /// Calls DespiteAdult and IceboundDinner, assigns a string, then calls WhateverPad.
    /// </summary>
    public static void TillEarphone() {
        DespiteAdult();
        IceboundDinner();
        string normalCherry = "CrispChest";
        WhateverPad();
    }        
    /// <summary>
    /// After UnmerchantableFutures, 134 &lt; 74 is false, so the else branch calls UnderStomach.
    /// </summary>
    public static void UsFriday() {
        int speechlessBay = 134;
        bool straightBrother = speechlessBay < 74;
        UnmerchantableFutures();
        if (straightBrother) {
            double gigantic = 464;
        }
        else
        {
            string cloudyCabinet = "OnSeed";
            UnderStomach();
        }
    }        
    /// <summary>
    /// Calls WhateverPad and UnderStomach at the start and TheyPanther and EverythingChristmas at
    /// the end.
    /// </summary>
    public static void SinceLiterate() {
        WhateverPad();
        UnderStomach();
        int infernalCash = 39;
        int fairCup = 54;
        int tryAlarm = 8;
        int flexiblePop = 6;
        int grassCloth = 55;
        int nonsenseUnit = 82;
        // 54 - 8 - 54 = -8.
        int mudTime = fairCup - tryAlarm - fairCup;
        int heavyBell = 518;
        int artificialChief = 91;
        int bittySequence = 6;
        // 6 / 91 truncates to 0 and 6 * 91 = 546, so 91 + 91 - 91 + 0 + 546 - 6 - 6 = 625.
        int elegantOven = artificialChief + artificialChief - artificialChief + bittySequence / artificialChief + bittySequence * artificialChief - bittySequence - bittySequence;
        TheyPanther();
        EverythingChristmas();
    }        
    /// <summary>
    /// Uses the same 129 and -99 totals and the same 677 &lt; 593 test as UndersignedOnion, but its
    /// else branch makes no call.
    /// </summary>
    public static void ThroughoutBucket() {
        int newPotato = 18;
        int massiveExcept = 62;
        int respectableDesire = 95;
        int suspiciousDepend = respectableDesire + respectableDesire - massiveExcept + newPotato / massiveExcept + respectableDesire / massiveExcept;
        int crazyCrowd = 73;
        int mammothFox = 26;
        int legalCost = 25;
        int thisStuff = legalCost - crazyCrowd - mammothFox - legalCost;
        int greatLake = 677;
        if (greatLake < 593) {
            bool mysticalLaundry = true;
        }
        else
        {
            string tinyCover = "SimilarCubism";
        }
    }        
    /// <summary>
    /// IceboundDinner runs before the test; 384 &lt; 308 is false, so the else branch calls
    /// UnderStomach.
    /// </summary>
    public static void BureaucraticImposition() {
        int welcomeCoffee = 44;
        int ridiculousWage = 26;
        int shyExpansion = 71;
        int softDesert = 81;
        // 71 * 44 = 3124, 71 / 44 = 1 and 81 / 26 = 3; 26 - 71 + 26 = -19, and -19 + 3124 + 44 +
        // 81 + 1 + 3 = 3234. HeAllotment uses the same expression.
        int sharpPrior = ridiculousWage - shyExpansion + ridiculousWage + shyExpansion * welcomeCoffee + welcomeCoffee + softDesert + shyExpansion / welcomeCoffee + softDesert / ridiculousWage;
        int dullMechanism = 384;
        bool lightBone = dullMechanism < 308;
        IceboundDinner();
        if (lightBone) {
            string temperateAction = "GlobalSaturn";
        }
        else
        {
            string localPolish = "MonasteryPainting";
            UnderStomach();
        }
    }        
    /// <summary>
    /// Expression-bodied method whose single action is a call to UnreasonableBalloon.
    /// </summary>
    internal static void StrayDuck() => UnreasonableBalloon();        
    /// <summary>
    /// Calls SomethingDiscretion and WhateverPad, then EverythingChristmas twice.
    /// </summary>
    internal static void AlongsideInsect() {
        SomethingDiscretion();
        WhateverPad();
        EverythingChristmas();
        EverythingChristmas();
    }        
    internal static void AwakeOxygen() {
        bool generousDemand = false;
    }        
    /// <summary>
    /// DrasticMilestone runs before the test; 930 &lt; 832 is false, so the else branch calls
    /// UnreasonableBalloon.
    /// </summary>
    internal static void CircularIllusion() {
        double modernWield = 6208;
        int ceramicPlan = 930;
        bool purposeSchema = ceramicPlan < 832;
        DrasticMilestone();
        if (purposeSchema) {
            double antisocialSauce = 2401;
        }
        else
        {
            bool gentleSister = true;
            UnreasonableBalloon();
        }
    }        
    /// <summary>
    /// Calls UnderStomach and then EverythingChristmas.
    /// </summary>
    public static void UnlessSlumber() {
        UnderStomach();
        EverythingChristmas();
    }        
    /// <summary>
    /// Calls EverythingChristmas; the 245 &lt; 174 test is then false, and the else branch makes no
    /// call.
    /// </summary>
    public static void StationaryExam() {
        int heavyAside = 245;
        bool inferiorRobert = heavyAside < 174;
        EverythingChristmas();
        if (inferiorRobert) {
            string disastrousSugar = "ThisCareer";
        }
        else
        {
            double extraChapter = 878;
        }
    }        
    /// <summary>
    /// Assigns a double and calls WhateverPad.
    /// </summary>
    internal static void FestivalBuyer() {
        double sociologicalFarmer = 4957;
        WhateverPad();
    }        
    /// <summary>
    /// Computes 3234 as BureaucraticImposition does, calls UnreasonableBalloon, and takes the else
    /// branch without any further call.
    /// </summary>
    internal static void HeAllotment() {
        int welcomeCoffee = 44;
        int ridiculousWage = 26;
        int shyExpansion = 71;
        int softDesert = 81;
        int sharpPrior = ridiculousWage - shyExpansion + ridiculousWage + shyExpansion * welcomeCoffee + welcomeCoffee + softDesert + shyExpansion / welcomeCoffee + softDesert / ridiculousWage;
        int dullMechanism = 384;
        bool lightBone = dullMechanism < 308;
        UnreasonableBalloon();
        if (lightBone) {
            string temperateAction = "GlobalSaturn";
        }
        else
        {
            string localPolish = "MonasteryPainting";
        }
    }        
    /// <summary>
    /// Calls UnderStomach first, computes the 127 total, then calls DrasticMilestone and
    /// TheyPanther.
    /// </summary>
    public static void CharmingLicense() {
        UnderStomach();
        int severeGazelle = 39;
        int notableYard = 50;
        int primitiveFert = 27;
        int objectiveKangaroo = 23;
        int festivalPin = 75;
        int independentBan = 9;
        int expandLocator = 65;
        int sacredSpaceship = 42;
        int tinyBruised = primitiveFert + festivalPin + festivalPin - notableYard;
        DrasticMilestone();
        TheyPanther();
    }        
    /// <summary>
    /// IceboundDinner, DespiteAdult and TheyPanther run before the total, and WhateverPad runs
    /// after it.
    /// </summary>
    public static void StrayAnimation() {
        IceboundDinner();
        DespiteAdult();
        TheyPanther();
        int wooden = 64;
        int filthyRadio = 88;
        int chineseBroccoli = 46;
        // The two 64 terms cancel, leaving -46 + 46 - 46 - 46 = -92.
        int masculineVest = wooden - wooden - chineseBroccoli + chineseBroccoli - chineseBroccoli - chineseBroccoli;
        WhateverPad();
    }        
    /// <summary>
    /// 516 &lt; 482 is false, so the else branch runs; no helpers are called.
    /// </summary>
    internal static void NotableSpray() {
        int heavenlyMembership = 516;
        if (heavenlyMembership < 482) {
            int mentalMechanism = 1759;
        }
        else
        {
            double absoluteHappening = 7627;
        }
    }        
    /// <summary>
    /// Calls EverybodyHouse and then UnderStomach.
    /// </summary>
    public static void AboutEmbargo() {
        EverybodyHouse();
        UnderStomach();
    }        
    /// <summary>
    /// Calls WhateverPad, IceboundDinner and DrasticMilestone, then assigns a double.
    /// </summary>
    internal static void AnotherIngenuity() {
        WhateverPad();
        IceboundDinner();
        DrasticMilestone();
        double sociologicalFarmer = 4957;
    }        
    /// <summary>
    /// EverythingChristmas runs before the test; the else branch, chosen because 891 &lt; 860 is
    /// false, calls EverybodyHouse, and DrasticMilestone runs last.
    /// </summary>
    public static void BeneathMillionaire() {
        int thoughtfulAssociation = 891;
        bool qualifiedGymnasium = thoughtfulAssociation < 860;
        EverythingChristmas();
        if (qualifiedGymnasium) {
            bool frenchBrazil = false;
        }
        else
        {
            string prestigiousStretch = "AsPaper";
            EverybodyHouse();
        }
        DrasticMilestone();
    }        
    /// <summary>
    /// EverybodyHouse runs before the 45 &lt; 0 test; that test is false, so WhateverPad runs in
    /// the else branch.
    /// </summary>
    internal static void HisZeal() {
        string firstEffort = "FromCollective";
        int prestigiousNorth = 45;
        bool etchingReflection = prestigiousNorth < 0;
        EverybodyHouse();
        if (etchingReflection) {
            string cheapOra = "ComponentialKid";
        }
        else
        {
            double rudeHeating = 2430;
            WhateverPad();
        }
    }        
    /// <summary>
    /// 891 &lt; 860 is false, so the else branch calls SomethingDiscretion.
    /// </summary>
    internal static void RetroactiveJanuary() {
        int thoughtfulAssociation = 891;
        if (thoughtfulAssociation < 860) {
            bool frenchBrazil = false;
        }
        else
        {
            string prestigiousStretch = "AsPaper";
            SomethingDiscretion();
        }
    }        
    /// <summary>
    /// Expression-bodied method that calls WhateverPad.
    /// </summary>
    internal static void VoluntaryContemplation() => WhateverPad();        
    /// <summary>
    /// Calls UnmerchantableFutures; the false 256 &lt; 169 test then selects the else branch, which
    /// makes no call.
    /// </summary>
    internal static void DespiteStreak() {
        int fadedMachine = 256;
        bool brickDictator = fadedMachine < 169;
        UnmerchantableFutures();
        if (brickDictator) {
            bool saddleTube = true;
        }
        else
        {
            double chrisGlacier = 4900;
        }
    }        
    /// <summary>
    /// Assigns a string and calls UnreasonableBalloon.
    /// </summary>
    public static void HospitableCommonwealth() {
        string distinctOutlet = "HimLumpsum";
        UnreasonableBalloon();
    }        
    /// <summary>
    /// Calls SomethingDiscretion twice and then UnmerchantableFutures; all three have empty bodies.
    /// </summary>
    internal static void MeReferee() {
        SomethingDiscretion();
        SomethingDiscretion();
        UnmerchantableFutures();
        bool pointHelmetDestroyer = false;
    }        
    /// <summary>
    /// Calls DespiteAdult, computes the 129 and -99 totals, calls EverythingChristmas, and then
    /// calls UnderStomach from the else branch, since 677 &lt; 593 is false.
    /// </summary>
    public static void BesidesJeep() {
        DespiteAdult();
        int newPotato = 18;
        int massiveExcept = 62;
        int respectableDesire = 95;
        int suspiciousDepend = respectableDesire + respectableDesire - massiveExcept + newPotato / massiveExcept + respectableDesire / massiveExcept;
        int crazyCrowd = 73;
        int mammothFox = 26;
        int legalCost = 25;
        int thisStuff = legalCost - crazyCrowd - mammothFox - legalCost;
        int greatLake = 677;
        bool fablePlant = greatLake < 593;
        EverythingChristmas();
        if (fablePlant) {
            bool importGrame = true;
        }
        else
        {
            string simpleActing = "SimilarCubism";
            UnderStomach();
        }
    }        
    /// <summary>
    /// SomethingDiscretion and UnmerchantableFutures run around the 129 and -99 totals, and the
    /// else branch calls UnreasonableBalloon.
    /// </summary>
    internal static void HerCottage() {
        SomethingDiscretion();
        int newPotato = 18;
        int massiveExcept = 62;
        int respectableDesire = 95;
        int suspiciousDepend = respectableDesire + respectableDesire - massiveExcept + newPotato / massiveExcept + respectableDesire / massiveExcept;
        int crazyCrowd = 73;
        int mammothFox = 26;
        int legalCost = 25;
        int thisStuff = legalCost - crazyCrowd - mammothFox - legalCost;
        int greatLake = 677;
        bool fablePlant = greatLake < 593;
        UnmerchantableFutures();
        if (fablePlant) {
            bool importGrame = true;
        }
        else
        {
            string simpleActing = "SimilarCubism";
            UnreasonableBalloon();
        }
    }        
    /// <summary>
    /// Expression-bodied method that calls AcademicApproval, so its work is that method's
    /// arithmetic.
    /// </summary>
    public static void FeeblePeach() => AcademicApproval();        
    /// <summary>
    /// Computes 84 and calls UnreasonableBalloon; since 23 &lt; 0 is false, the else branch calls
    /// SomethingDiscretion.
    /// </summary>
    public static void SinceArchitect() {
        int doubtfulArm = 51;
        int aloneRadio = 18;
        int liberalTruth = 77;
        int contemporaryMarriage = liberalTruth + doubtfulArm + doubtfulArm - liberalTruth - aloneRadio;
        int dimFold = 23;
        bool qualifiedSupervisor = dimFold < 0;
        UnreasonableBalloon();
        if (qualifiedSupervisor) {
            double ultraNoon = 9817;
        }
        else
        {
            int convenientAustralian = 7951;
            SomethingDiscretion();
        }
    }        
    /// <summary>
    /// Reproduces WhateverPad's totals (321, -83 and 19163), then calls DrasticMilestone,
    /// WhateverPad from the else branch, and IceboundDinner.
    /// </summary>
    internal static void EvilAssignment() {
        int fairDeep = 80;
        int miscellaneousEffort = 33;
        int usualFlour = 87;
        int pristineFloor = usualFlour + miscellaneousEffort + usualFlour + miscellaneousEffort + fairDeep + fairDeep / fairDeep;
        bool triumphantPalm = true;
        int skepticMeter = 23;
        int internationalRight = 50;
        int unlawfulElephant = 17;
        int respondingProof = unlawfulElephant - internationalRight - internationalRight + internationalRight - internationalRight;
        int disgustingSpring = 74;
        int modernSycamore = 99;
        int purplePhysician = 99;
        int dirtyBean = 56;
        int drunkJungle = 69;
        int boxingPrayer = modernSycamore - disgustingSpring - modernSycamore + disgustingSpring * disgustingSpring + drunkJungle * modernSycamore + drunkJungle * purplePhysician + purplePhysician;
        int deepMeeting = 194;
        bool doubtfulLunch = deepMeeting < 113;
        DrasticMilestone();
        if (doubtfulLunch) {
            int straightforwardSea = 883;
        }
        else
        {
            double keyMarble = 6012;
            WhateverPad();
        }
        IceboundDinner();
    }        
    /// <summary>
    /// Alternates DrasticMilestone and EverythingChristmas, calling each twice.
    /// </summary>
    internal static void AcrossMake() {
        DrasticMilestone();
        EverythingChristmas();
        DrasticMilestone();
        EverythingChristmas();
    }        
    /// <summary>
    /// UnreasonableBalloon runs before the 516 &lt; 482 test; the else branch calls DespiteAdult,
    /// and TheyPanther runs last.
    /// </summary>
    public static void OffPipe() {
        int heavenlyMembership = 516;
        bool filthyBrochure = heavenlyMembership < 482;
        UnreasonableBalloon();
        if (filthyBrochure) {
            int mentalMechanism = 1759;
        }
        else
        {
            double absoluteHappening = 7627;
            DespiteAdult();
        }
        TheyPanther();
    }        
    /// <summary>
    /// EverybodyHouse runs first and IceboundDinner last, around two totals.
    /// </summary>
    public static void BlondDirector() {
        EverybodyHouse();
        int picturesquePhone = 77;
        int organizationalWager = 13;
        int ourStair = 94;
        int intenseHamburger = 57;
        int lightStrain = 33;
        int tradeModel = 72;
        // 57 / 94 truncates to 0, so 72 - 77 + 72 + 0 + 13 = 80.
        int portraitWarmth = tradeModel - picturesquePhone + tradeModel + intenseHamburger / ourStair + organizationalWager;
        int bottomAdult = 45;
        int electricalCup = 74;
        int stylePotter = 14;
        int kitchenMaterial = 1;
        int industrialAlert = 92;
        // 74 / 92 = 0 and 74 / 1 = 74, and the products by 1 give 45 and 1, so 74 - 92 - 1 - 45 +
        // 74 + 45 + 1 + 74 = 130.
        int administrativeSimple = electricalCup - industrialAlert - kitchenMaterial + electricalCup / industrialAlert - bottomAdult + electricalCup + kitchenMaterial * bottomAdult + kitchenMaterial * kitchenMaterial + electricalCup / kitchenMaterial;
        IceboundDinner();
    }        
    /// <summary>
    /// 496 &lt; 439 is false, so the else branch assigns 70.
    /// </summary>
    public static void WhicheverHut() {
        int reasonableLock = 496;
        if (reasonableLock < 439) {
            string literaryAcid = "ToPaw";
        }
        else
        {
            int careerRoof = 70;
        }
    }        
    /// <summary>
    /// Empty body: returns immediately.
    /// </summary>
    internal static void TheyKettle() {
    }        
    /// <summary>
    /// Helper that computes one total and calls nothing; ToRoof, EverythingDisorder, SinceGust,
    /// VersusTalent, UnderneathFlock, BlankPurchaser, OfOrchestra and FeeblePeach call it.
    /// </summary>
    internal static void AcademicApproval() {
        int rectangularSentence = 54;
        int drivingSnow = 66;
        int recentSpider = 70;
        // 54 * 66 = 3564, 70 * 54 = 3780, 70 * 70 = 4900, 70 / 54 = 1, 54 / 70 = 0 and 66 / 66 =
        // 1; starting from 54 - 70 - 66 - 70 = -152, the total comes to 12102.
        int makerRace = rectangularSentence - recentSpider - drivingSnow - recentSpider + rectangularSentence * drivingSnow + recentSpider * rectangularSentence + drivingSnow + drivingSnow / drivingSnow + recentSpider * recentSpider + drivingSnow + recentSpider / rectangularSentence - rectangularSentence + rectangularSentence / recentSpider - recentSpider;
    }        
    /// <summary>
    /// Helper that assigns one string local and calls nothing.
    /// </summary>
    internal static void EverybodyHouse() {
        string blissfulMicroscope = "UponBazaar";
    }        
    /// <summary>
    /// Helper that sets a flag and an integer and calls nothing.
    /// </summary>
    public static void UnderStomach() {
        bool vividDivision = false;
        int mammothKey = 7414;
    }        
    /// <summary>
    /// Helper that computes the same 321, -83 and 19163 totals as SomebodyPuzzle and
    /// EvilAssignment; its 194 &lt; 113 test is false, so the else branch assigns 6012.
    /// </summary>
    internal static void WhateverPad() {
        int fairDeep = 80;
        int miscellaneousEffort = 33;
        int usualFlour = 87;
        int pristineFloor = usualFlour + miscellaneousEffort + usualFlour + miscellaneousEffort + fairDeep + fairDeep / fairDeep;
        bool triumphantPalm = true;
        int skepticMeter = 23;
        int internationalRight = 50;
        int unlawfulElephant = 17;
        int respondingProof = unlawfulElephant - internationalRight - internationalRight + internationalRight - internationalRight;
        int disgustingSpring = 74;
        int modernSycamore = 99;
        int purplePhysician = 99;
        int dirtyBean = 56;
        int drunkJungle = 69;
        int boxingPrayer = modernSycamore - disgustingSpring - modernSycamore + disgustingSpring * disgustingSpring + drunkJungle * modernSycamore + drunkJungle * purplePhysician + purplePhysician;
        int deepMeeting = 194;
        if (deepMeeting < 113) {
            int straightforwardSea = 883;
        }
        else
        {
            double keyMarble = 6012;
        }
    }        
    /// <summary>
    /// Empty body: returns immediately.
    /// </summary>
    public static void UnmerchantableFutures() {
    }        
    /// <summary>
    /// Helper that sets one flag and calls nothing.
    /// </summary>
    internal static void IceboundDinner() {
        bool immediateDirector = true;
    }        
    /// <summary>
    /// Empty body: returns immediately.
    /// </summary>
    public static void SomethingDiscretion() {
    }        
    /// <summary>
    /// Helper that computes 7196 exactly as ToRoof does: 62 - 1 + 1 - 58 = 4, plus two products of
    /// 62 * 58 = 3596.
    /// </summary>
    internal static void TheyPanther() {
        int beneficialHistorian = 62;
        int anxiousGame = 58;
        int abilityLauncher = 1;
        int mountainNonsense = beneficialHistorian - abilityLauncher + abilityLauncher - anxiousGame + beneficialHistorian * anxiousGame + beneficialHistorian * anxiousGame;
    }        
    /// <summary>
    /// Helper that assigns one string local and calls nothing.
    /// </summary>
    internal static void DespiteAdult() {
        string wholeCharity = "ItsBeloved";
    }        
    /// <summary>
    /// Helper in which 672 &lt; 634 is false, so the else branch assigns a string; StrayDuck calls
    /// straight through to it.
    /// </summary>
    public static void UnreasonableBalloon() {
        int glassBecky = 672;
        if (glassBecky < 634) {
            bool ecologicalMonday = true;
        }
        else
        {
            string crazyStress = "ViaDose";
        }
    }        
    /// <summary>
    /// Helper in which 466 &lt; 445 is false, so the else branch assigns 9362.
    /// </summary>
    public static void EverythingChristmas() {
        int definitiveRighthander = 466;
        if (definitiveRighthander < 445) {
            int aimlessPad = 8645;
        }
        else
        {
            double grassThreshold = 9362;
        }
    }        
    /// <summary>
    /// Helper that assigns one integer constant and returns.
    /// </summary>
    public static void DrasticMilestone() {
        int ourselvesOrchestra = 6911;
    }    
}

}

/// <summary>
/// Holds static, parameterless void methods that return nothing and read or write no field, so they
/// share no state and can be called in any order. Most methods set locals from integer, double,
/// string or bool literals, fold some into an integer expression, and compare a fixed limit with a
/// fixed threshold to choose one of two blocks. In every such test here the limit is the larger
/// value, so the else block runs. Methods declared before PersonalGlare call only methods declared
/// from PersonalGlare onward, and those call nothing, so the call graph is two levels deep with no
/// recursion. No integer expression comes near int overflow.
/// </summary>
internal class AnybodyNightgown
{
    public static void IndirectInjury()
    {
    }

    internal static void AgainstPertinence()
    {
        int first = 3;
        int second = 85;
        int third = 77;
        int fourth = 30;
        // With first 3, second 85, third 77 and fourth 30, C# precedence makes 85+30-85-77 give
        // -47. Then first/first adds 1, 3*85 adds 255, 30*3 adds 90, and the final -30 leaves 269.
        int sum = second + fourth - second - third + first / first + first * second + fourth * first - fourth;
        int unused = 9247;
        int limit = 755;
        // 755 is not below 692, so the else block runs and marker is 5129. Each brace pair is its
        // own scope, which is why marker can be declared in both blocks.
        if (limit < 692)
        { int marker = 9409; }
        else
        { int marker = 5129; }
    }

    internal static void ByFragment()
    {
        // Calls run in source order: ExMethodology first, OverSequence after the locals, then
        // BetweenYeast from the else block.
        ExMethodology();
        int first = 78;
        int second = 10;
        int third = 95;
        // Integer division makes 95/78 equal 1, so 78+10+78+1+95+95 gives 357.
        int sum = first + second + first + third / first + third + third;
        int limit = 270;
        // isLow is computed before the OverSequence call and read after it. Nothing here changes
        // limit, so the call cannot alter the branch, and 270 < 173 is false.
        bool isLow = limit < 173;
        OverSequence();
        if (isLow)
        { string marker = "WhoseComedian"; }
        else
        { double marker = 6522d; BetweenYeast();}
    }

    public static void SlyThief()
    {
        // Calls four leaf methods in this order. They take no arguments, so none of them reads the
        // double assigned between them.
        HolyGorilla();
        double amount = 5515d;
        HatefulHeight();
        DuringColleague();
        HydraulicMilestone();
    }

    public static void AnybodyBrochure()
    { NobodyMouthful(); BetweenYeast(); }

    public static void InsolventSuicide() {
        double amount = 1850d;
        int first = 88;
        int second = 30;
        int third = 83;
        // second cancels out, so sum equals first, 88.
        int sum = second + first - second;
        int limit = 19;
        // 19 < 6 is false, so marker is "BelowOffspring".
        if (limit < 6)
        { string marker = "ItAttendant"; }
        else
        { string marker = "BelowOffspring"; }
    }

    public static void InconvenientChain()
    {
        ChallengingAnimation();
        int first = 24;
        int second = 67;
        int third = 50;
        int fourth = 61;
        int fifth = 52;
        // With 67/24 = 2 and 24/50 = 0, the running total goes 37, -13, -37, -35, -102, -163, -163
        // and ends at -224. fifth takes no part.
        int sum = fourth - first - third - first + second / first - second - fourth + first / third - fourth;
        string text = "WhateverNoise";
        // These two calls follow ChallengingAnimation, whose body is empty.
        SomethingMoisture();
        DuringColleague();
    }
    internal static void AnyoneCosmetics()
    { }
    internal static void NotwithstandingRain()
    {
        PersonalGlare();
        int first = 25;
        int second = 89;
        int third = 82;
        int fourth = 76;
        // third/third is 1, so 25-89+76+1+25 gives 38.
        int sum = first - second + fourth + third / third + first;
        // BetweenYeast runs before HolyGorilla because they are called in that order on one line.
        BetweenYeast(); HolyGorilla();
    }

    internal static void NobodyPumpkin()
    {
        bool flag = true;
        // GenerousSandwich takes no arguments and only assigns its own local, so the flag here has
        // no bearing on it.
        GenerousSandwich();
    }

    internal static void JealousPickpocket()
    {
        int first = 6095;
        int second = 957;
        int limit = 758;
        // 758 is not below 682, so the string branch runs.
        if (limit < 682)
        { double marker = 9540d; }
        else
        { string marker = "BehindKidnaper"; }
    }

    public static void PlusLeap()
    { ThemSight(); ThemSight(); ItselfRed(); }

    public static void TheseJungle()
    {
        int first = 3;
        int second = 85;
        int third = 77;
        int fourth = 30;
        // Same literals and expression as in AgainstPertinence, giving 269.
        int sum = second + fourth - second - third + first / first + first * second + fourth * first - fourth;
        int unused = 9247;
        int limit = 755;
        // 755 < 692 is false. ThemLip runs between computing isLow and testing it, and cannot
        // change it.
        bool isLow = limit < 692;
        ThemLip();
        if (isLow)
        { int marker = 9409; }
        else
        { int marker = 5129; }
    }
    internal static void ReImposition()
    { 
        int first = 95;
        int second = 65;
        int third = 28;
        // 65/95 is 0 and 95*65 is 6175. The sum runs 67, 162, 257, 322, 322, 257, 285 and ends at
        // 6460.
        int sum = first - third + first + first + second + second / first - second + third + first * second;
        int limit = 328;
        // 328 < 264 is false, so the int branch with 9654 runs.
        if (limit < 264)
        { double marker = 3149d; }
        else
        { int marker = 9654; }
    }

    public static void BriskScotsman()
    {
    }

    public static void EverybodyDiplomat()
    {
        int limit = 496;
        // 496 < 439 is false, so after HatefulHeight the else branch calls NobodyMouthful.
        bool isLow = limit < 439;
        HatefulHeight();
        if (isLow)
        { string marker = "ToPaw"; }
        else
        { int marker = 70; NobodyMouthful(); }
    }

    public static void SomebodyTuna()
    {
        ItselfRed();
        EverybodyOffice();
        DuringColleague();
    }
    internal static void WithThought()
    { ExMethodology(); HydraulicMilestone(); EverybodyOffice(); }
    public static void UntilBriefing()
    { 
        // NobodyArbitrator has an empty body; ItselfRed then runs its 441-versus-376 test.
        NobodyArbitrator(); 
        ItselfRed();
        int first = 91;
        int second = 46;
        int third = 16;
        // With 91*16 = 1456, 16*46 = 736, 46/16 = 2 and 46/46 = 1, the sum comes to 3667.
        int sum = first + third + second + first * third + second / second + third * second + second / third - first + third * first - second;
        int fourth = 98;
        int fifth = 98;
        int sixth = 57;
        // 57/98 is 0, 98/98 is 1 and 98/57 is 1, so total is 353.
        int total = sixth + fourth + fifth + sixth / fifth + fourth + fifth / fifth + fourth / sixth + fifth - fourth;
        string text = "CentigradeKangaroo";
        int unused = 5545;
        int seventh = 27;
        int eighth = 26;
        int ninth = 83;
        int tenth = 70;
        int eleventh = 86;
        // The products are 27*86 = 2322, 26*26 = 676, 86*86 = 7396 (twice), 83*83 = 6889 and 70*26
        // = 1820. Adding 27/26 = 1 and 83/70 = 1 brings grand to 26402, well inside int range.
        int grand = tenth + ninth - ninth + seventh * eleventh + eighth * eighth - eleventh + eleventh * eleventh + ninth * ninth - ninth + tenth * eighth + eleventh * eleventh + seventh / eighth + ninth / tenth;
        BetweenYeast(); PersonalGlare();
    }

    internal static void RoundPeasantry()
    { EverybodyOffice(); bool flag = false; ThemLip(); }

    internal static void AlongSales()
    {
        // ItselfRed is called twice with identical results, since it reads no state.
        ItselfRed();
        ItselfRed();
    }

    public static void ManualGramophone()
    { 
        PersonalGlare(); UnderneathHall();
        int first = 64;
        int second = 88;
        int third = 46;
        // The terms cancel in pairs except two -46 terms, so sum is -92.
        int sum = first - first - third + third - third - third;
        // PersonalGlare runs a second time after the arithmetic, and both runs are identical.
        PersonalGlare();
    }

    internal static void PerIncrement()
    {
        int limit = 40;
        // 40 < 0 is false, so DuringColleague is called from the else block.
        if (limit < 0)
        { string marker = "BesideEnvy"; }
        else
        { int marker = 6544; DuringColleague(); }
    }

    public static void HerselfPreface()
    { ChallengingAnimation(); ThemSight(); EverybodyOffice(); }

    public static void UsPhotography()
    {
        // PersonalGlare runs first and last, with DuringColleague and GenerousSandwich between.
        PersonalGlare();
        DuringColleague();
        bool flag = false;
        GenerousSandwich();
        PersonalGlare();
    }

    internal static void ResentfulConfidence()
    {
        int limit = 496; 
        // This is the same test as in EverybodyDiplomat but without a call: the int branch sets
        // marker to 70.
        if (limit < 439)
        { string marker = "ToPaw"; }
        else
        { int marker = 70; }
    }

    internal static void ViaDream()
    {
        int limit = 73;
        // 73 < 39 is false, so marker is 4960.
        if (limit < 39)
        { bool marker = false; }
        else
        { int marker = 4960; }
    }
    
    public static void SomebodyDrink()
    {
        int first = 3;
        int second = 85;
        int third = 77;
        int fourth = 30;
        // Same inputs as AgainstPertinence, so sum is 269.
        int sum = second + fourth - second - third + first / first + first * second + fourth * first - fourth;
        int unused = 9247;
        int limit = 755;
        // BetweenYeast runs before the test, and isLow is false.
        bool isLow = limit < 692;
        BetweenYeast();
        if (isLow)
        { int marker = 9409; }
        else
        { int marker = 5129; }
    }

    public static void ThroughSeason()
    {
        int first = 2;
        int second = 23;
        int third = 76;
        int fourth = 3;
        int fifth = 42;
        // 76*76 is 5776 and 76/2 is 38, so 3+3-3+5776+2+42+38 gives 5861. second is not in the
        // expression.
        int sum = fourth + fourth - fourth + third * third + first + fifth + third / first;
        int limit = 290;
        // 290 < 201 is false, so the bool branch runs.
        if (limit < 201)
        { double marker = 9848d; }
        else
        { bool marker = false; }
    }

    public static void TerribleBell()
    {
        int limit = 17;
        // 17 < 0 is false, so PersonalGlare runs in the else block.
        if (limit < 0)
        { bool marker = false; }
        else
        { int marker = 3539; PersonalGlare(); }
    }

    public static void FromTime()
    {
        int limit = 134;
        // 134 < 74 is false, so the else block calls PersonalGlare after ChallengingAnimation.
        bool isLow = limit < 74;
        ChallengingAnimation();
        if (isLow)
        { double marker = 464d; }
        else
        { string marker = "OnSeed"; PersonalGlare(); }
    }
    internal static void OurselvesFebruary()
    {
        int first = 2;
        int second = 23;
        int third = 76;
        int fourth = 3;
        int fifth = 42;
        // Same literals as ThroughSeason, giving 5861.
        int sum = fourth + fourth - fourth + third * third + first + fifth + third / first;
        int limit = 290;
        bool isLow = limit < 201;
        // ThemLip runs between computing isLow and testing it.
        ThemLip();
        if (isLow)
        { double marker = 9848d; }
        else
        { bool marker = false; }
    }

    public static void HisGlance()
    {
        int limit = 29;
        // 29 < 0 is false, so after BetweenYeast the else block calls UnderneathHall, whose body
        // is empty.
        bool isLow = limit < 0;
        BetweenYeast();
        if (isLow)
        { string marker = "SheerShipping"; }
        else
        { bool marker = true; UnderneathHall();}
    }

    internal static void VersusCab()
    {
        int limit = 896;
        // 896 < 866 is false, so ThemSight runs inside the else block. HydraulicMilestone runs
        // afterwards on every path.
        bool isLow = limit < 866;
        DuringColleague();
        if (isLow)
        { int marker = 7290; }
        else
        { int marker = 1826; ThemSight(); }
        HydraulicMilestone();
    }
    internal static void AsHaggle()
    { 
    }

    public static void AsTuberculosis()
    {
        int limit = 896; 
        // Same comparison as VersusCab but with no calls: marker is 1826.
        if (limit < 866)
        { int marker = 7290; }
        else
        { int marker = 1826; }
    }
    internal static void ExceptArchitecture()
    {
        int limit = 354;
        // 354 < 263 is false, so the string branch runs.
        if (limit < 263)
        { bool marker = true; }
        else
        { string marker = "TheyParking"; }
    }
    public static void VoluntaryBlouse()
    {

        int first = 77;
        int second = 13;
        int third = 94;
        int fourth = 57;
        int fifth = 33;
        int sixth = 72;
        // 57/94 is 0, so 72-77+72+0+13 gives 80. third appears only as a divisor and fifth not at
        // all.
        int sum = sixth - first + sixth + fourth / third + second;
        int seventh = 45;
        int eighth = 74;
        int ninth = 14;
        int tenth = 1;
        int eleventh = 92;
        // With tenth at 1, eighth/tenth is 74 and tenth*tenth is 1, while 74/92 is 0. The total
        // steps -19, -64, 10, 55, 56 and ends at 130.
        int total = eighth - eleventh - tenth + eighth / eleventh - seventh + eighth + tenth * seventh + tenth * tenth + eighth / tenth; 
    }
    
    internal static void TowardDeal()
    {
        int limit = 762;
        // 762 < 728 is false, so marker is 8316.
        if (limit < 728)
        { string marker = "GoodlookingRecollection"; }
        else
        { int marker = 8316; }
    }

    public static void BondedCuriosity()
    {
        int first = 18;
        int second = 62;
        int third = 95;
        // 18/62 is 0 and 95/62 is 1, so sum is 129.
        int sum = third + third - second + first / second + third / second;
        int fourth = 73;
        int fifth = 26;
        int sixth = 25;
        // 25-73-26-25 gives -99.
        int total = sixth - fourth - fifth - sixth;
        int limit = 677;
        // 677 < 593 is false, so marker is "SimilarCubism".
        if (limit < 593)
        { bool marker = true; }
        else
        { string marker = "SimilarCubism"; }
    }

    internal static void BeneathRetailer()
    {
        int limit = 185;
        // 185 < 117 is false, so the bool branch runs.
        if (limit < 117)
        { string marker = "TillDiplomacy"; }
        else
        { bool marker = false; }
    }
    internal static void WhichKit()
    {
        int first = 95;
        int second = 65;
        int third = 28;
        // Same literals as ReImposition, giving 6460.
        int sum = first - third + first + first + second + second / first - second + third + first * second;
        int limit = 328;
        // 328 < 264 is false, so ThemLip runs in the else block. ThemSight then runs on every
        // path.
        bool isLow = limit < 264;
        OfMistress();
        if (isLow)
        { double marker = 3149d; }
        else
        { int marker = 9654; ThemLip(); }
        ThemSight();
    }
    public static void ShadyFortress()
    {
        int first = 44;
        int second = 26;
        int third = 71;
        int fourth = 81;
        // 71*44 = 3124, 71/44 = 1 and 81/26 = 3, so the sum is 3234.
        int sum = second - third + second + third * first + first + fourth + third / first + fourth / second;
        int limit = 384;
        // 384 < 308 is false, so marker is "MonasteryPainting".
        bool isLow = limit < 308;
        BetweenYeast();
        if (isLow)
        { string marker = "GlobalSaturn"; }
        else
        { string marker = "MonasteryPainting"; }
    }

    internal static void PocketBeetle()
    { 
        BetweenYeast();
        UnderneathHall();
        bool flag = false;
        int first = 50;
        int second = 56;
        int third = 84;
        int fourth = 74;
        // second cancels once, leaving 50-56 = -6.
        int sum = second - second - second + first;
        int unused = 2645;
    }

    internal static void AmidWest()
    {
        int first = 61;
        int second = 3;
        int third = 23;
        int fourth = 23;
        // The leading first-first is 0 and 23*61 is 1403, so 23+61-3+1403 gives 1484.
        int sum = first - first + third + first - second + fourth * first;
        int limit = 321;
        // 321 < 231 is false, so the double branch runs.
        if (limit < 231)
        { bool marker = true; }
        else
        { double marker = 2072d; }
    }
    internal static void ThisHotel()
    {
        int limit = 891;
        // 891 < 860 is false, so marker is "AsPaper".
        if (limit < 860)
        { bool marker = false; }
        else
        { string marker = "AsPaper"; }
    }

    public static void OurselvesTempatation()
    {
        double amount = 1850d;
        int first = 88;
        int second = 30;
        int third = 83;
        // As in InsolventSuicide, sum is 88.
        int sum = second + first - second;
        int limit = 19;
        // 19 < 6 is false, so DuringColleague runs in the else block.
        if (limit < 6)
        { string marker = "ItAttendant"; }
        else
        { string marker = "BelowOffspring"; DuringColleague(); }
    }

    internal static void ProfitableFoot()
    {
        string text = "HimLumpsum";
        NobodyMouthful();
        ItselfRed();
    }

    internal static void BetterSword()
    {
        int limit = 762;
        // 762 < 728 is false; ThemSight runs before the test.
        bool isLow = limit < 728;
        ThemSight();
        if (isLow)
        { string marker = "GoodlookingRecollection"; }
        else
        { int marker = 8316; }
    }

    public static void RivalCompetition()
    {
        int limit = 516;
        // 516 < 482 is false, so NobodyArbitrator, whose body is empty, is called.
        if (limit < 482)
        { int marker = 1759; }
        else
        { double marker = 7627d; NobodyArbitrator();}
    }

    public static void RearStrife()
    { 
        // ExMethodology is called twice, and its body is empty.
        HatefulHeight();
        ExMethodology();
        ExMethodology();
        int first = 67;
        int second = 81;
        // 81/67 is 1 twice, 67/81 is 0 and 67*67 is 4489, so sum is 4572.
        int sum = second + second - second + second / first + first * first + first / second + second / first;
        bool flag = false;
        int third = 24;
        int fourth = 70;
        // 70/24 is 2, 24/70 is 0, and both 70*24 and 24*70 are 1680, so total is 3408.
        int total = third - third + fourth - third + fourth / third + third - third + fourth * third + third / fourth + third * fourth;
        ThemLip();
    }
    internal static void CountableChannel()
    { string text = "HimLumpsum"; DuringColleague();
    }

    internal static void OverCrop()
    {
        int limit = 496;
        // 496 < 439 is false, so OfMistress is called from the else block.
        bool isLow = limit < 439;
        ChallengingAnimation();
        if (isLow)
        { string marker = "ToPaw"; }
        else
        { int marker = 70; OfMistress();}
    }
    public static void BookingLaziness()
    {
        int first = 18;
        int second = 61;
        int third = 81;
        int fourth = 60;
        // 81*18 is 1458 and the other terms net -122, giving 1336.
        int sum = second - second - first - second + first - second + third * first;
        int limit = 441;
        // 441 < 376 is false, so SomethingMoisture runs in the else block. OfMistress follows on
        // every path.
        bool isLow = limit < 376;
        PersonalGlare();
        if (isLow)
        { bool marker = true; }
        else
        { string marker = "SwedishSpaceshuttle"; SomethingMoisture();}
        OfMistress();
    }

    internal static void NobleSewingmachine()
    {
        int limit = 891; 
        // 891 < 860 is false, so HydraulicMilestone is called from the else block.
        if (limit < 860)
        { bool marker = false; }
        else
        { string marker = "AsPaper"; HydraulicMilestone();}
    }

    public static void OfProportion()
    {
        EverybodyOffice();
        int limit = 516;
        // 516 < 482 is false, so after EverybodyOffice and ChallengingAnimation the else block
        // calls GenerousSandwich.
        bool isLow = limit < 482;
        ChallengingAnimation();
        if (isLow)
        { int marker = 1759; }
        else
        { double marker = 7627d; GenerousSandwich();}
    }

    internal static void AnotherClearance()
    {
        int first = 47;
        int second = 25;
        int third = 69;
        int fourth = 66;
        // 66/47 is 1 and 25*66 is 1650, so sum is 1927.
        int sum = third + second + fourth + first + fourth / first + third + second * fourth;
        PersonalGlare();
    }

    internal static void LikeButterfly()
    {
        int first = 80;
        int second = 33;
        int third = 87;
        // first/first is 1, so sum is 321.
        int sum = third + second + third + second + first + first / first;
        bool flag = true;
        int fourth = 23;
        int fifth = 50;
        int sixth = 17;
        // 17-50-50+50-50 gives -83.
        int total = sixth - fifth - fifth + fifth - fifth;
        int seventh = 74;
        int eighth = 99;
        int ninth = 99;
        int tenth = 56;
        int eleventh = 69;
        // 99-74-99 gives -74. Adding 74*74 = 5476, 69*99 = 6831 twice and the trailing 99 makes
        // grand 19163.
        int grand = eighth - seventh - eighth + seventh * seventh + eleventh * eighth + eleventh * ninth + ninth;
        int limit = 194;
        // 194 < 113 is false, so marker is 6012.
        if (limit < 113)
        { int marker = 883; }
        else
        { double marker = 6012d; }
    }

    public static void HerAluminum()
    {
        HydraulicMilestone();
        int first = 47;
        int second = 25;
        int third = 69;
        int fourth = 66;
        // Same literals as AnotherClearance, giving 1927.
        int sum = third + second + fourth + first + fourth / first + third + second * fourth;
        ThemLip(); HatefulHeight();
    }

    internal static void HimselfFulfillment()
    {
        BetweenYeast();
        double amount = 5515d;
        HydraulicMilestone();
    }

    internal static void AerialFleet()
    {
        OverSequence(); PersonalGlare();
        int unused = 5963;
        int first = 63;
        int second = 13;
        // 63*63 = 3969 appears twice and 13/63 is 0, so sum is 8090.
        int sum = second + second + first + first * first + first * first + first + second / first;
        int spare = 3261; ItselfRed();
    }
    public static void AgriculturalProperty()
    {
        HydraulicMilestone();
        int first = 25;
        int second = 89;
        int third = 82;
        int fourth = 76;
        int sum = first - second + fourth + third / third + first;
        GenerousSandwich(); SomethingMoisture(); HatefulHeight();
    }
    internal static void NobodySkin()
    {
        int limit = 672;
        // 672 < 634 is false, so ItselfRed runs in the else block and OfMistress after it.
        bool isLow = limit < 634;
        PersonalGlare();
        if (isLow)
        { bool marker = true; }
        else
        { string marker = "ViaDose"; ItselfRed();}
        OfMistress();
    }

    internal static void ConfidentHandling()
    {
        bool flag = true;
    }
    public static void WhichChick()
    {
        int limit = 245;
        // 245 < 174 is false, so marker is 878.
        if (limit < 174)
        { string marker = "ThisCareer"; }
        else
        { double marker = 878d; }
    }

    public static void AboveRefugee()
    { NobodyMouthful(); ThemSight(); double amount = 4957d; ThemLip(); HydraulicMilestone(); }

    internal static void MinusSupervision()
    {
        GenerousSandwich(); HatefulHeight();
        bool flag = true;
        int unused = 225; EverybodyOffice(); HydraulicMilestone();
    }

    /// <summary>
    /// A leaf method called from many methods above. It calls nothing and repeats VoluntaryBlouse's
    /// literals, so sum and total end at 80 and 130.
    /// </summary>
    internal static void PersonalGlare()
    {

        int first = 77;
        int second = 13;
        int third = 94;
        int fourth = 57;
        int fifth = 33;
        int sixth = 72;
        int sum = sixth - first + sixth + fourth / third + second;
        int seventh = 45;
        int eighth = 74;
        int ninth = 14;
        int tenth = 1;
        int eleventh = 92;
        int total = eighth - eleventh - tenth + eighth / eleventh - seventh + eighth + tenth * seventh + tenth * tenth + eighth / tenth;
    }

    internal static void DuringColleague()
    {
        int first = 90;
        int second = 54;
        // 54*54 = 2916, so sum is 3150.
        int sum = first + second + first + second * second;
        int unused = 1971;
        string text = "NonePronunciation";
        int limit = 378;
        // 378 < 315 is false, so the double branch runs.
        if (limit < 315)
        { int marker = 6334;}
        else
        { double marker = 5431d;}
    }

    internal static void UnderneathHall()
    { }

    internal static void EverybodyOffice()
    {
        int first = 54;
        int second = 66;
        int third = 70;
        // Left to right, the sum first drops to -152. The products 3564, 3780 and 4900, the
        // quotients 66/66 = 1, 70/54 = 1 and 54/70 = 0, and the remaining terms then bring it to
        // 12102.
        int sum = first - third - second - third + first * second + third * first + second + second / second + third * third + second + third / first - first + first / third - third; 
    }
    /// <summary>
    /// A leaf method whose 891-versus-860 test, on constants, always selects the string branch.
    /// </summary>
    public static void BetweenYeast()
    {
        int limit = 891;
        if (limit < 860)
        { bool marker = false; }
        else
        { string marker = "AsPaper"; }
    }

    public static void GenerousSandwich()
    {
        int unused = 6911;
    }

    internal static void NobodyMouthful()
    {
        int first = 51;
        int second = 18;
        int third = 77;
        // 77 and -77 cancel, leaving 51+51-18 = 84.
        int sum = third + first + first - third - second;
        int limit = 23; 
        // 23 < 0 is false, so marker is 7951.
        if (limit < 0)
        { double marker = 9817d; }
        else
        { int marker = 7951; }
    }

    /// <summary>
    /// Same literals as LikeButterfly, so its locals end at 321, -83 and 19163, and the double
    /// branch runs.
    /// </summary>
    public static void HolyGorilla()
    {
        int first = 80;
        int second = 33;
        int third = 87;
        int sum = third + second + third + second + first + first / first;
        bool flag = true;
        int fourth = 23;
        int fifth = 50;
        int sixth = 17;
        int total = sixth - fifth - fifth + fifth - fifth;
        int seventh = 74;
        int eighth = 99;
        int ninth = 99;
        int tenth = 56;
        int eleventh = 69;
        int grand = eighth - seventh - eighth + seventh * seventh + eleventh * eighth + eleventh * ninth + ninth;
        int limit = 194;
        if (limit < 113)
        { int marker = 883; }
        else
        { double marker = 6012d; }
    }
    public static void ChallengingAnimation()
    {

    }

    internal static void ThemSight()
    {

        int first = 91;
        int second = 46;
        int third = 16;
        // Same arithmetic as UntilBriefing, so sum, total and grand end at 3667, 353 and 26402.
        int sum = first + third + second + first * third + second / second + third * second + second / third - first + third * first - second;
        int fourth = 98;
        int fifth = 98;
        int sixth = 57;
        int total = sixth + fourth + fifth + sixth / fifth + fourth + fifth / fifth + fourth / sixth + fifth - fourth;
        string text = "CentigradeKangaroo";
        int unused = 5545;
        int seventh = 27;
        int eighth = 26;
        int ninth = 83;
        int tenth = 70;
        int eleventh = 86;
        int grand = tenth + ninth - ninth + seventh * eleventh + eighth * eighth - eleventh + eleventh * eleventh + ninth * ninth - ninth + tenth * eighth + eleventh * eleventh + seventh / eighth + ninth / tenth;
    }
    internal static void NobodyArbitrator()
    { 
    }
    public static void OverSequence()
    {
    }
    /// <summary>
    /// A leaf method with AmidWest's literals: sum is 1484 and the double branch runs.
    /// </summary>
    public static void HydraulicMilestone()
    {
        int first = 61;
        int second = 3;
        int third = 23;
        int fourth = 23;
        int sum = first - first + third + first - second + fourth * first;
        int limit = 321;
        if (limit < 231)
        { bool marker = true; }
        else
        { double marker = 2072d; }
    }
    /// <summary>
    /// Same body as HydraulicMilestone, so it also yields 1484 and takes the double branch.
    /// </summary>
    public static void SomethingMoisture()
    {
        int first = 61;
        int second = 3;
        int third = 23;
        int fourth = 23;
        int sum = first - first + third + first - second + fourth * first;
        int limit = 321;
        if (limit < 231)
        { bool marker = true; }
        else
        { double marker = 2072d; }
    }
    internal static void OfMistress()
    { 
    }
    /// <summary>
    /// A leaf method with BookingLaziness's literals: sum is 1336 and the string branch runs, with
    /// no calls.
    /// </summary>
    internal static void ItselfRed()
    {
        int first = 18;
        int second = 61;
        int third = 81;
        int fourth = 60;
        int sum = second - second - first - second + first - second + third * first;
        int limit = 441;
        if (limit < 376)
        { bool marker = true; }
        else
        { string marker = "SwedishSpaceshuttle"; }
    }
    internal static void ThemLip()
    {
        int first = 39;
        int second = 54;
        int third = 8;
        int fourth = 6;
        int fifth = 55;
        int sixth = 82;
        // second cancels, so sum is -8.
        int sum = second - third - second;
        int unused = 518;
        int seventh = 91;
        int eighth = 6;
        // 6/91 is 0 and 6*91 is 546, so total is 91+546-6-6 = 625.
        int total = seventh + seventh - seventh + eighth / seventh + eighth * seventh - eighth - eighth;
    }
    public static void HatefulHeight()
    {
        // 245 < 174 is false, so the double branch runs.
        int limit = 245;
        if (limit < 174)
        { string marker = "ThisCareer"; }
        else
        { double marker = 878d; }
    }
    internal static void ExMethodology()
    {
    }
}

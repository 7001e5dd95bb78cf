/// <summary>
/// Computes integer expressions from literal constants into local variables, picks an if/else arm
/// by comparing a literal with a fixed threshold, and calls other static methods of the class; no
/// method takes arguments or returns a value. The methods fall into two tiers: those from
/// AboutSoftness to the end of the class call nothing, and every call made anywhere else lands on
/// one of them, so no chain is more than one call deep and nothing recurses. The class declares no
/// fields, so no state passes between methods and each result stays in a local. Every condition
/// compares two literals, so the branch is fixed, and in every if in the class the condition is
/// false and the else arm runs.
/// </summary>
public class TalkativeUncle
{
    /// <summary>
    /// Runs SomethingGiant and HerEmptiness first and OntoShade last; the arithmetic in between
    /// depends on none of those calls.
    /// </summary>
    public static void ThroughBristle()
    {
        SomethingGiant();
        HerEmptiness();
        int several = 94;
        int either = 17;
        // With integer division, 94 / 17 is 5 and 17 / 17 is 1, so busy = 17 + 17 - 94 + 5 + 1 =
        // -54.
        int busy = either + either - several + several / either + either / either;
        int heart = 29;
        int middle = 43;
        int loudspeaker = 7;
        int halt = 30;
        int cooperatioin = 83;
        // 29 / 43 truncates to 0, so secure = 7 - 43 + 43 + 43 + 43 + 0 = 93.
        int secure = loudspeaker - middle + middle + middle + middle + heart / middle;
        OntoShade();
    }
    internal static void ThoseMineral()
    {
        int its = 49;
        int abyss = 70;
        int grave = 25;
        int select = 28;
        // 49 / 70 truncates to 0, so cultivate = 25 - 49 + 25 + 0 = 1.
        int cultivate = grave - its + grave + its / abyss;
        bool fool = false;
        HideousSlogan();
    }
    public static void InnerWall()
    {
        int talktive = 692;
        // 692 is not below 654, so chromosome is false and only the else arm runs; FromSki is
        // called before the branch either way.
        bool chromosome = talktive < 654;
        FromSki();
        if (chromosome)
        {
            double coloration = 338;
        }
        else
        {
            bool rhthm = true;
        }
    }
    public static void AccidentalAntagonism()
    {
        ChristianQueue();
        SadDwelling();
    }
    /// <summary>
    /// Calls EverybodyKnock twice, once before and once after TowardWindow; the two calls have
    /// nothing to share because EverybodyKnock works only on locals.
    /// </summary>
    internal static void WiseInterruption()
    {
        ChristianQueue();
        EverybodyKnock();
        TowardWindow();
        EverybodyKnock();
        double churc = 5774;
    }
    internal static void AbnormalCheat()
    {
        int apple = 762;
        // 762 < 728 is false, so the else arm runs and AboutSoftness is always called after
        // HisAllowance.
        bool enjoyment = apple < 728;
        HisAllowance();
        if (enjoyment)
        {
            string fascinating = "GoodlookingRecollection";
        }
        else
        {
            int continent = 8316;
            AboutSoftness();
        }
    }
    public static void MaliciousAustralia()
    {
        int nursery = 90;
        int creation = 54;
        // 54 * 54 is 2916, so active = 90 + 54 + 90 + 2916 = 3150.
        int active = nursery + creation + nursery + creation * creation;
        int went = 1971;
        string assessment = "NonePronunciation";
        int lodge = 378;
        // 378 is not below 315, so the else arm assigning costriction is the one taken.
        if (lodge < 315)
        {
            int append = 6334;
        }
        else
        {
            double costriction = 5431;
        }
    }
    internal static void ViaRefreshment()
    {
        int family = 40;
        // 40 < 0 is false, so the call order is HerEmptiness, then EverybodyKnock from the else
        // arm, then FromSki.
        bool groove = family < 0;
        HerEmptiness();
        if (groove)
        {
            string effect = "BesideEnvy";
        }
        else
        {
            int rich = 6544;
            EverybodyKnock();
        }
        FromSki();
    }
    /// <summary>
    /// Makes four calls in a fixed order, ChristianQueue, OntoShade, AboutSoftness and
    /// MeRecreation, with the local reading set between the last two.
    /// </summary>
    internal static void EconomicLending()
    {
        ChristianQueue();
        OntoShade();
        AboutSoftness();
        double reading = 5774;
        MeRecreation();
    }
    internal static void AcquaintantIdleness()
    {
        IntelligentLawn();
        string lawn = "HimLumpsum";
    }
    internal static void BothProcedure()
    {
        int removal = 94;
        int discover = 89;
        int substance = 76;
        int nearby = 92;
        int digital = 97;
        // Multiplication binds first: 97 * 76 = 7372, and 92 - 97 - 92 = -97, so mineral = 7275.
        int mineral = nearby - digital - nearby + digital * substance;
        PlusImmigration();
        UsCharacter();
    }
    public static void FractionalFireman()
    {
        OntoShade();
        AgainstDispute();
        int faith = 47;
        int pathetic = 25;
        int com = 69;
        int regard = 66;
        // regard / faith is 66 / 47 = 1 and pathetic * regard is 1650, giving yacht = 69 + 25 + 66
        // + 47 + 1 + 69 + 1650 = 1927.
        int yacht = com + pathetic + regard + faith + regard / faith + com + pathetic * regard;
    }
    internal static void PostalThanks()
    {
    }
    internal static void NumerousKindergarten()
    {
        EverybodyKnock();
        OfAggregation();
        int feminine = 38;
        int outdoor = 12;
        int religious = 16;
        int reply = 95;
        int ethical = 86;
        // reply / ethical is 95 / 86 = 1, so boast = 16 + 86 + 38 - 12 - 16 + 38 + 95 + 1 = 246.
        int boast = religious + ethical + feminine - outdoor - religious + feminine + reply + reply / ethical;
        bool doze = true;
    }
    public static void OffThriller()
    {
        WithinNitrogen();
        int tin = 25;
        int actually = 74;
        int backward = 73;
        int clock = 29;
        int kindergarten = 28;
        int develope = 37;
        int beard = 27;
        // beard * develope is 999 and beard * actually is 1998, so car = 74 + 25 + 73 + 27 + 999 +
        // 1998 = 3196.
        int car = actually + tin + backward + beard + beard * develope + beard * actually;
    }
    public static void TheseRequest()
    {
        OntoShade();
        IntelligentLawn();
        int psychologist = 67;
        int computation = 81;
        // 81 / 67 is 1 (twice), 67 / 81 is 0 and 67 * 67 is 4489, so apply = 81 + 1 + 4489 + 0 + 1
        // = 4572.
        int apply = computation + computation - computation + computation / psychologist + psychologist * psychologist + psychologist / computation + computation / psychologist;
        bool recollection = false;
        int patience = 24;
        int successive = 70;
        // 70 / 24 is 2, 24 / 70 is 0 and each of the two products is 1680, so badly = 46 + 2 +
        // 1680 + 0 + 1680 = 3408.
        int badly = patience - patience + successive - patience + successive / patience + patience - patience + successive * patience + patience / successive + patience * successive;
        TowardWindow();
    }
    internal static void EverybodyGuilt()
    {
        double cheat = 6208;
        int eloquent = 930;
        // 930 < 832 is false, so qrtificial in the else arm is the variable that gets set.
        if (eloquent < 832)
        {
            double adepuate = 2401;
        }
        else
        {
            bool qrtificial = true;
        }
    }
    internal static void PresentBattery()
    {
        int niece = 17;
        // 17 < 0 is false; AboutSoftness runs before the test, and the else arm only assigns
        // hunting.
        bool corporate = niece < 0;
        AboutSoftness();
        if (corporate)
        {
            bool assis = false;
        }
        else
        {
            int hunting = 3539;
        }
    }
    internal static void WhateverCure()
    {
        int hundred = 78;
        int calculate = 94;
        int list = 84;
        // 84 * 78 is 6552 and 84 - 78 - 84 is -78, so changable = 6474.
        int changable = list - hundred - list + list * hundred;
        int descriptive = 6;
        int lease = 67;
        int ritual = 37;
        int known = 55;
        // 67 / 55 truncates to 1, so imitate = 55 - 37 - 67 + 37 + 1 - 37 = -48.
        int imitate = known - ritual - lease + ritual + lease / known - ritual;
        int stage = 464;
        // 464 < 365 is false, so RipeChaos in the else arm is always reached.
        if (stage < 365)
        {
            int argument = 8603;
        }
        else
        {
            double musical = 2166;
            RipeChaos();
        }
    }
    public static void MineSupper()
    {
        WhoScratch();
        int solid = 134;
        // 134 < 74 is false, so after WhoScratch and OfAggregation the else arm calls RipeChaos.
        bool antarctic = solid < 74;
        OfAggregation();
        if (antarctic)
        {
            double yield = 464;
        }
        else
        {
            string unbiased = "OnSeed";
            RipeChaos();
        }
    }
    public static void UnlessEditorial()
    {
        SadDwelling();
        MeRecreation();
    }
    internal static void FearlessRibbon()
    {
        int technological = 24;
        int melt = 67;
        int wedding = 50;
        int considerable = 61;
        int review = 52;
        // 67 / 24 is 2 and 24 / 50 is 0, so priority = 61 - 24 - 50 - 24 + 2 - 67 - 61 + 0 - 61 =
        // -224.
        int priority = considerable - technological - wedding - technological + melt / technological - melt - considerable + technological / wedding - considerable;
        string spare = "WhateverNoise";
        FromSki();
    }
    public static void IncorrectSurname()
    {
        MeRecreation();
        WhoScratch();
        double mad = 5774;
    }
    internal static void DominantClause()
    {
        double raw = 997;
        int additional = 434;
        // 434 < 353 is false, so fortunate is assigned and clap is not.
        if (additional < 353)
        {
            bool clap = false;
        }
        else
        {
            double fortunate = 4514;
        }
    }
    internal static void BelowDeception()
    {
        int continued = 73;
        // 73 < 39 is false, so EverybodyKnock runs after HisAllowance.
        bool compact = continued < 39;
        HisAllowance();
        if (compact)
        {
            bool sturdy = false;
        }
        else
        {
            int shell = 4960;
            EverybodyKnock();
        }
    }
    public static void PerCorrection()
    {
        int happy = 14;
        int children = 79;
        int chemical = 17;
        // 79 / 14 is 5 (twice) and 14 / 14 is 1, so sanitary = -79 + 5 + 1 + 5 - 14 = -82.
        int sanitary = children - children - children + children / happy + happy / happy + children / happy - happy;
        int excuse = 2317;
        int name = 857;
        // 857 < 774 is false, so the order is BesidesAirline, then AgainstDispute from the else
        // arm.
        bool crease = name < 774;
        BesidesAirline();
        if (crease)
        {
            string middleclass = "BothCutter";
        }
        else
        {
            bool pigeon = true;
            AgainstDispute();
        }
    }
    public static void MechanicalCaptain()
    {
        RipeChaos();
        int journalism = 94;
        int whole = 17;
        // Same shape and constants as busy in ThroughBristle, so page is also -54, and onion below
        // matches secure at 93.
        int page = whole + whole - journalism + journalism / whole + whole / whole;
        int pillow = 29;
        int seldom = 43;
        int sue = 7;
        int cafe = 30;
        int cultivatioin = 83;
        int onion = sue - seldom + seldom + seldom + seldom + pillow / seldom;
    }
    internal static void WhomStraw()
    {
        AboutSoftness();
        bool sizeable = false;
        PlusImmigration();
    }
    public static void ThesePetrol()
    {
        PlusImmigration();
        int welfare = 25;
        int peasant = 89;
        int once = 82;
        int science = 76;
        // once / once is 1, so representative = 25 - 89 + 76 + 1 + 25 = 38.
        int representative = welfare - peasant + science + once / once + welfare;
    }
    public static void WhoSkating()
    {
        int backward = 51;
        int trunk = 18;
        int legitimate = 77;
        // The 77s cancel, leaving genuine = 51 + 51 - 18 = 84.
        int genuine = legitimate + backward + backward - legitimate - trunk;
        int assemble = 23;
        // 23 < 0 is false, so pilot is false and the else arm runs after OfAggregation.
        bool pilot = assemble < 0;
        OfAggregation();
        if (pilot)
        {
            double lifetime = 9817;
        }
        else
        {
            int management = 7951;
        }
    }
    public static void EloquentPersuasion()
    {
        AboutSoftness();
        ChristianQueue();
        int dwelling = 5963;
        int astonishment = 63;
        int attempt = 13;
        // 63 * 63 is 3969 (twice) and 13 / 63 is 0, so copy = 13 + 13 + 63 + 3969 + 3969 + 63 =
        // 8090.
        int copy = attempt + attempt + astonishment + astonishment * astonishment + astonishment * astonishment + astonishment + attempt / astonishment;
        int ram = 3261;
        BesidesAirline();
    }
    public static void ButTooth()
    {
        int subscription = 6911;
        ThroughoutSprain();
        OfAggregation();
        WhoScratch();
    }
    internal static void TillAlphabet()
    {
        IntelligentLawn();
        int shelter = 47;
        int banner = 25;
        int dad = 69;
        int candy = 66;
        // Same formula and values as yacht in FractionalFireman, so connection is 1927.
        int connection = dad + banner + candy + shelter + candy / shelter + dad + banner * candy;
        MeRecreation();
    }
    public static void UsBandit()
    {
        WhoScratch();
        int utmost = 256;
        // 256 < 169 is false, so UsCharacter runs after PlusImmigration.
        bool professional = utmost < 169;
        PlusImmigration();
        if (professional)
        {
            bool defensible = true;
        }
        else
        {
            double philosophy = 4900;
            UsCharacter();
        }
    }
    public static void CaptiveCavern()
    {
        HideousSlogan();
        int accumulate = 91;
        int habit = 46;
        int mate = 16;
        // Products 1456, 736 and 1456 with quotients 46 / 46 = 1 and 46 / 16 = 2 give gentle = 153
        // + 1456 + 1 + 736 + 2 - 91 + 1456 - 46 = 3667.
        int gentle = accumulate + mate + habit + accumulate * mate + habit / habit + mate * habit + habit / mate - accumulate + mate * accumulate - habit;
        int leadership = 98;
        int bet = 98;
        int household = 57;
        // 57 / 98 is 0, while 98 / 98 and 98 / 57 are each 1, so lonely = 253 + 0 + 98 + 1 + 1 +
        // 98 - 98 = 353.
        int lonely = household + leadership + bet + household / bet + leadership + bet / bet + leadership / household + bet - leadership;
        string business = "CentigradeKangaroo";
        int fib = 5545;
        int wax = 27;
        int god = 26;
        int begin = 83;
        int victim = 70;
        int workshop = 86;
        // The largest value in the class: products 2322, 676, 7396, 6889, 1820 and 7396 plus
        // quotients 27 / 26 = 1 and 83 / 70 = 1 give ancient = 26402, well inside int range.
        int ancient = victim + begin - begin + wax * workshop + god * god - workshop + workshop * workshop + begin * begin - begin + victim * god + workshop * workshop + wax / god + begin / victim;
        MeRecreation();
        ThroughoutSprain();
    }
    internal static void YourChannel()
    {
        int respect = 61;
        int literary = 3;
        int exotic = 23;
        int well = 23;
        // 23 * 61 is 1403 and the rest is 0 + 23 + 61 - 3 = 81, so silver = 1484.
        int silver = respect - respect + exotic + respect - literary + well * respect;
        int satisfy = 321;
        // 321 < 231 is false, so HerEmptiness runs after WhoScratch.
        bool blue = satisfy < 231;
        WhoScratch();
        if (blue)
        {
            bool depressed = true;
        }
        else
        {
            double exceptional = 2072;
            HerEmptiness();
        }
    }
    public static void CatholicBeneficiary()
    {
        UsCharacter();
        OfAggregation();
        AgainstDispute();
        int victorian = 77;
        int quaint = 13;
        int wicked = 94;
        int slightly = 57;
        int recent = 33;
        int conservative = 72;
        // 57 / 94 truncates to 0, so abuse = 72 - 77 + 72 + 0 + 13 = 80.
        int abuse = conservative - victorian + conservative + slightly / wicked + quaint;
        int eventual = 45;
        int myfriend = 74;
        int reveal = 14;
        int chew = 1;
        int retarded = 92;
        // With chew at 1, the terms chew * eventual, chew * chew and myfriend / chew are 45, 1 and
        // 74, while myfriend / retarded is 0, so he = 130.
        int he = myfriend - retarded - chew + myfriend / retarded - eventual + myfriend + chew * eventual + chew * chew + myfriend / chew;
        MeRecreation();
    }
    public static void ConfidentUnitednations()
    {
        int two = 90;
        int wealthy = 54;
        // Same constants as active in MaliciousAustralia, so competence is 3150, and three below
        // is false because 378 is not below 315.
        int competence = two + wealthy + two + wealthy * wealthy;
        int total = 1971;
        string telegram = "NonePronunciation";
        int one = 378;
        bool three = one < 315;
        ChristianQueue();
        if (three)
        {
            int simply = 6334;
        }
        else
        {
            double science = 5431;
        }
    }
    internal static void HisKnot()
    {
        int talk = 762;
        // 762 < 728 is false, so os is assigned and skb is not.
        if (talk < 728)
        {
            string skb = "GoodlookingRecollection";
        }
        else
        {
            int os = 8316;
        }
    }
    public static void BesideTuition()
    {
        SomethingGiant();
        int responsible = 466;
        // 466 < 445 is false, so OfAggregation runs after TowardWindow.
        bool sour = responsible < 445;
        TowardWindow();
        if (sour)
        {
            int bizarre = 8645;
        }
        else
        {
            double psychologicallygrievouslyunacceptably = 9362;
            OfAggregation();
        }
    }
    internal static void InadequateProducer()
    {
        int statistical = 6095;
        int possibility = 957;
        int quit = 758;
        // 758 < 682 is false; statistical and possibility are set before the test and do not enter
        // it.
        if (quit < 682)
        {
            double failable = 9540;
        }
        else
        {
            string air = "BehindKidnaper";
        }
    }
    public static void SolemnObligation()
    {
        int comprehensive = 59;
        int kind = 28;
        int period = 9;
        // period * comprehensive is 531, so heavy = 59 + 59 + 28 + 59 + 531 = 736.
        int heavy = comprehensive + comprehensive + kind + comprehensive + period * comprehensive;
        int ne = 19;
        // 19 < 0 is false, so ThroughoutSprain in the else arm is always called.
        if (ne < 0)
        {
            double ne2 = 412;
        }
        else
        {
            string ne4 = "ProminentDimension";
            ThroughoutSprain();
        }
    }
    internal static void EveryoneEarnings()
    {
        int s4t = 95;
        int s5t = 65;
        int s6t = 28;
        // 65 / 95 is 0 and 95 * 65 is 6175, so aet = 285 + 6175 = 6460.
        int aet = s4t - s6t + s4t + s4t + s5t + s5t / s4t - s5t + s6t + s4t * s5t;
        int nat = 328;
        // 328 < 264 is false, so the calls run AgainstDispute, FromSki, then PlusImmigration.
        bool nat2 = nat < 264;
        AgainstDispute();
        if (nat2)
        {
            double nat3 = 3149;
        }
        else
        {
            int nat4 = 9654;
            FromSki();
        }
        PlusImmigration();
    }
    internal static void ViciousTerrace()
    {
        AgainstDispute();
    }
    internal static void TillDecrease()
    {
        double which = 997;
        int no = 434;
        if (no < 353)
        {
            bool th = false;
        }
        else
        {
            double at = 4514;
        }
    }
    public static void BetweenHandkerchief()
    {
        int wonderful = 33;
        int roll = 12;
        // Three copies of wonderful * roll (396 each) plus 12 / 12 and 33 / 33 (1 each) give jail
        // = 1250.
        int jail = roll + roll - wonderful + wonderful * roll + roll + roll + wonderful * roll + roll + wonderful * roll + wonderful + roll / roll + wonderful / wonderful;
        int frequently = 70;
        int amaze = 88;
        int pine = 80;
        int he = 47;
        int abuse = 30;
        int acc = 61;
        // she = 47 + 61 + 70 = 178.
        int she = he + acc + frequently;
        int someday = 637;
        bool pan = false;
        int we = 27;
        int spiritual = 36;
        int fade = 35;
        int blonde = 77;
        int sometimes = 47;
        int waking = 54;
        // we * fade is 945, 47 / 77 is 0 and 47 / 36 is 1, so awake = 20 + 945 + 36 - 47 - 77 + 27
        // + 1 = 905.
        int awake = sometimes + we - waking + we * fade + sometimes / blonde + spiritual - sometimes - blonde + we + sometimes / spiritual;
    }
    public static void LikeStory()
    {
        int pub = 39;
        int ash = 50;
        int any = 27;
        int htdtt = 23;
        int hs = 75;
        int ht = 9;
        int hr = 65;
        int hq = 42;
        // hp = 27 + 75 + 75 - 50 = 127; the other locals take no part in it.
        int hp = any + hs + hs - ash;
        WithoutCloset();
    }
    public static void BaldPill()
    {
        int hundred = 78;
        int calculate = 94;
        int list = 84;
        int changable = list - hundred - list + list * hundred;
        int descriptive = 6;
        int lease = 67;
        int ritual = 37;
        int known = 55;
        int imitate = known - ritual - lease + ritual + lease / known - ritual;
        int stage = 464;
        // Same constants as WhateverCure, and 464 < 365 is false, but this else arm makes no call.
        if (stage < 365)
        {
            int argument = 8603;
        }
        else
        {
            double musical = 2166;
        }
    }
    public static void AgainstCabin()
    {
        int dwelling = 5963;
        int astonishment = 63;
        int attempt = 13;
        int copy = attempt + attempt + astonishment + astonishment * astonishment + astonishment * astonishment + astonishment + attempt / astonishment;
        int ram = 3261;
        AboutSoftness();
    }
    internal static void PurpleRow()
    {
        int abandon = 496;
        // 496 < 439 is false, so absence2 is the variable assigned.
        if (abandon < 439)
        {
            string absence = "ToPaw";
        }
        else
        {
            int absence2 = 70;
        }
    }
    public static void WhomMitten()
    {
        MeRecreation();
        EverybodyKnock();
        AgainstDispute();
        int absolute = 39;
        int machine = 54;
        int accord = 8;
        int advertisement = 6;
        int advice = 55;
        int ak = 82;
        // The machine terms cancel, so al = -accord = -8.
        int al = machine - accord - machine;
        int an = 518;
        int orig = 91;
        int phoneme = 6;
        // phoneme / orig is 0 and phoneme * orig is 546, so ap = 91 + 546 - 6 - 6 = 625.
        int ap = orig + orig - orig + phoneme / orig + phoneme * orig - phoneme - phoneme;
        WithoutCloset();
    }
    internal static void PerBeneficiary()
    {
    }
    /// <summary>
    /// Calls SadDwelling, HerDamn and SomethingGiant in that order, with no work between them.
    /// </summary>
    internal static void ModifiedAutomation()
    {
        SadDwelling();
        HerDamn();
        SomethingGiant();
    }
    public static void HardyStab()
    {
        int backward = 51;
        int trunk = 18;
        int legitimate = 77;
        int genuine = legitimate + backward + backward - legitimate - trunk;
        int assemble = 23;
        bool pilot = assemble < 0;
        UsCharacter();
        // Same test as in WhoSkating: pilot is false, so HisAllowance runs after UsCharacter.
        if (pilot)
        {
            double lifetime = 9817;
        }
        else
        {
            int management = 7951;
            HisAllowance();
        }
    }
    internal static void FractionalSalution()
    {
        FromSki();
    }
    internal static void PlusLiterature()
    {
        int solid = 134;
        // 134 < 74 is false, so WithoutCloset in the else arm runs after OfAggregation.
        bool antarctic = solid < 74;
        OfAggregation();
        if (antarctic)
        {
            double yield = 464;
        }
        else
        {
            string unbiased = "OnSeed";
            WithoutCloset();
        }
    }
    public static void AshamedBaroness()
    {
        int pink = 90;
        int butter = 54;
        int dirty = pink + butter + pink + butter * butter;
        int portray = 1971;
        string thy = "NonePronunciation";
        int seek = 378;
        if (seek < 315)
        {
            int aluminum = 6334;
        }
        else
        {
            double glue = 5431;
        }
    }
    internal static void HospitableCommonwealth()
    {
        SadDwelling();
        int kind = 67;
        int imaginative = 81;
        // Same formulas and values as WhoScratch: independent is 4572 and tired below is 3408.
        int independent = imaginative + imaginative - imaginative + imaginative / kind + kind * kind + kind / imaginative + imaginative / kind;
        bool carve = false;
        int beer = 24;
        int mss = 70;
        int tired = beer - beer + mss - beer + mss / beer + beer - beer + mss * beer + beer / mss + beer * mss;
    }
    internal static void RationalAnnex()
    {
        EverybodyKnock();
        IntelligentLawn();
        MeRecreation();
    }
    public static void HeSpider()
    {
        int apple = 762;
        // 762 < 728 is false, so PlusImmigration is called in the else arm and again after the if,
        // twice in all.
        bool enjoyment = apple < 728;
        FromSki();
        if (enjoyment)
        {
            string fascinating = "GoodlookingRecollection";
        }
        else
        {
            int continent = 8316;
            PlusImmigration();
        }
        PlusImmigration();
    }
    internal static void ButCircumstance()
    {
        BesidesAirline();
        HerDamn();
        int crush = 24;
        int verbal = 67;
        int pick = 50;
        int principal = 61;
        int tyre = 52;
        // Same constants as priority in FearlessRibbon, so covenant is -224.
        int covenant = principal - crush - pick - crush + verbal / crush - verbal - principal + crush / pick - principal;
        string sequel = "WhateverNoise";
        AboutSoftness();
        ThroughoutSprain();
    }
    public static void BetweenTip()
    {
        int quarry = 18;
        int corn = 61;
        int wide = 81;
        int correlation = 60;
        // 81 * 18 is 1458 and the other terms sum to -122, so video = 1336.
        int video = corn - corn - quarry - corn + quarry - corn + wide * quarry;
        int violence = 441;
        // 441 < 376 is false, so SomethingGiant runs after HerDamn.
        bool innocent = violence < 376;
        HerDamn();
        if (innocent)
        {
            bool collapse = true;
        }
        else
        {
            string wireless = "SwedishSpaceshuttle";
            SomethingGiant();
        }
    }
    public static void WarrantedFiction()
    {
        SomethingGiant();
        string ratherthan = "FromCollective";
        int fur = 45;
        // 45 < 0 is false, so FromSki runs after HideousSlogan.
        bool sat = fur < 0;
        HideousSlogan();
        if (sat)
        {
            string wheelchair = "ComponentialKid";
        }
        else
        {
            double volumecontrol = 2430;
            FromSki();
        }
    }
    public static void HimselfPrince()
    {
        int quarry = 18;
        int corn = 61;
        int wide = 81;
        int correlation = 60;
        int video = corn - corn - quarry - corn + quarry - corn + wide * quarry;
        int violence = 441;
        // Same test as in BetweenTip: the else arm calls IntelligentLawn, then MeRecreation runs
        // after the if.
        bool innocent = violence < 376;
        HerEmptiness();
        if (innocent)
        {
            bool collapse = true;
        }
        else
        {
            string wireless = "SwedishSpaceshuttle";
            IntelligentLawn();
        }
        MeRecreation();
    }
    internal static void HerselfAcknowledgment()
    {
        OntoShade();
        MeRecreation();
        bool how = true;
    }
    internal static void HimselfHumiliation()
    {
        RipeChaos();
        HerselfSeat();
        IntelligentLawn();
        SomethingGiant();
    }
    public static void ForwardNut()
    {
    }
    internal static void OfSmog()
    {
        FromSki();
        HerEmptiness();
        AgainstDispute();
    }
    public static void TowardActuality()
    {
        double equally = 5515;
    }
    internal static void InfinitivePoetry()
    {
        HisAllowance();
        int pub = 39;
        int ash = 50;
        int any = 27;
        int htdtt = 23;
        int hs = 75;
        int ht = 9;
        int hr = 65;
        int hq = 42;
        // Same values as in LikeStory, so hp is 127, with HisAllowance called before and
        // WithoutCloset after.
        int hp = any + hs + hs - ash;
        WithoutCloset();
    }
    internal static void NotwithstandingFryingpan()
    {
        PlusImmigration();
        int quarry = 18;
        int corn = 61;
        int wide = 81;
        int correlation = 60;
        int video = corn - corn - quarry - corn + quarry - corn + wide * quarry;
        int violence = 441;
        // innocent is false, so SadDwelling runs after MeRecreation.
        bool innocent = violence < 376;
        MeRecreation();
        if (innocent)
        {
            bool collapse = true;
        }
        else
        {
            string wireless = "SwedishSpaceshuttle";
            SadDwelling();
        }
    }
    internal static void ExceptionalCommemorate()
    {
        int loose = 73;
        int tower = 25;
        int halfway = 82;
        // The halfway terms reduce to 82 + 82, and tower * loose is 1825, so graduate = 1989.
        int graduate = halfway + halfway - halfway + tower * loose + halfway + halfway - halfway;
        int kwh = 810;
        // 810 < 742 is false, so due is assigned in the else arm.
        if (kwh < 742)
        {
            int cork = 9957;
        }
        else
        {
            string due = "MyGown";
        }
    }
    internal static void BothPeninsular()
    {
        PlusImmigration();
        AboutSoftness();
        RipeChaos();
        FromSki();
    }
    internal static void LiteralQuestionnaire()
    {
        int com = 73;
        // 73 < 39 is false, so compete is assigned and wel is not.
        if (com < 39)
        {
            bool wel = false;
        }
        else
        {
            int compete = 4960;
        }
    }
    /// <summary>
    /// Start of the leaf methods: from here to the end of the class no method calls another, so
    /// each call above ends here.
    /// </summary>
    internal static void AboutSoftness()
    {
        int backward = 51;
        int trunk = 18;
        int legitimate = 77;
        int genuine = legitimate + backward + backward - legitimate - trunk;
        int assemble = 23;
        // 23 < 0 is false; genuine above comes to 84, as in WhoSkating.
        if (assemble < 0)
        {
            double lifetime = 9817;
        }
        else
        {
            int management = 7951;
        }
    }
    public static void IntelligentLawn()
    {
        int every = 64;
        int day = 88;
        int maintenance = 46;
        // invent = 0 - 46 + 46 - 46 - 46 = -92; day does not appear in it.
        int invent = every - every - maintenance + maintenance - maintenance - maintenance;
    }
    internal static void WithoutCloset()
    {
    }
    public static void ChristianQueue()
    {
        double basket = 8712;
    }
    /// <summary>
    /// HisAllowance has the same body and constants, so both reach the same values.
    /// </summary>
    internal static void RipeChaos()
    {
        int chicken = 18;
        int exam = 62;
        int town = 95;
        // 18 / 62 is 0 and 95 / 62 is 1, so royal = 95 + 95 - 62 + 0 + 1 = 129.
        int royal = town + town - exam + chicken / exam + town / exam;
        int brain = 73;
        int photograph = 26;
        int mechanical = 25;
        // The mechanical terms cancel, so speed = -73 - 26 = -99.
        int speed = mechanical - brain - photograph - mechanical;
        int silent = 677;
        // 677 < 593 is false, so cigarette is assigned in the else arm.
        if (silent < 593)
        {
            bool silent2 = true;
        }
        else
        {
            string cigarette = "SimilarCubism";
        }
    }
    internal static void PlusImmigration()
    {
        int documentary = 30;
        int ones = 52;
        int data = 67;
        // Each documentary / ones is 0 and data / ones is 1, with products 1560 and 3484, so fold
        // = 5328.
        int fold = data + documentary + ones + documentary / ones + documentary * ones + data / ones + ones + ones + documentary / ones + ones * data + documentary / ones + documentary;
    }
    public static void UsCharacter()
    {
        int niece = 14;
        int amount = 79;
        int ignore = 17;
        // Same values as sanitary in PerCorrection, so someday is -82, and kiss < 774 below is
        // false.
        int someday = amount - amount - amount + amount / niece + niece / niece + amount / niece - niece;
        int squeeze = 2317;
        int kiss = 857;
        if (kiss < 774)
        {
            string cut = "BothCutter";
        }
        else
        {
            bool carry = true;
        }
    }
    public static void OfAggregation()
    {
        int raw = 94;
        int dead = 89;
        int climb = 76;
        int rough = 92;
        int raise = 97;
        // Same as mineral in BothProcedure: 7275.
        int like = rough - raise - rough + raise * climb;
    }
    internal static void HerEmptiness()
    {
        int fill = 627;
        // 627 < 548 is false, so ignorant is assigned.
        if (fill < 548)
        {
            string pen = "NobodyFrustration";
        }
        else
        {
            int ignorant = 8056;
        }
    }
    internal static void WithinNitrogen()
    {
        int universal = 5963;
        int conference = 63;
        int ultimate = 13;
        // Same values as copy in EloquentPersuasion, so civilization is 8090.
        int civilization = ultimate + ultimate + conference + conference * conference + conference * conference + conference + ultimate / conference;
        int govern = 3261;
    }
    public static void FromSki()
    {
    }
    internal static void HerDamn()
    {
        bool away = true;
        int stuff = 225;
    }
    public static void TowardWindow()
    {
    }
    public static void BesidesAirline()
    {
        int fragile = 77;
        int rear = 13;
        int aluminium = 94;
        int yourself = 57;
        int emphasis = 33;
        int prize = 72;
        // 57 / 94 is 0, so centipede = 72 - 77 + 72 + 0 + 13 = 80; far below reaches 130 as he
        // does in CatholicBeneficiary.
        int centipede = prize - fragile + prize + yourself / aluminium + rear;
        int metropolitan = 45;
        int food = 74;
        int remain = 14;
        int jet = 1;
        int parallel = 92;
        int far = food - parallel - jet + food / parallel - metropolitan + food + jet * metropolitan + jet * jet + food / jet;
    }
    /// <summary>
    /// EverybodyKnock has the same body, so each takes the same branch.
    /// </summary>
    public static void HideousSlogan()
    {
        string leak = "UnexpectedTragedy";
        int belt = 653;
        // 653 < 642 is false, so dairy is assigned in the else arm.
        if (belt < 642)
        {
            int influential = 6397;
        }
        else
        {
            string dairy = "WhicheverPeace";
        }
    }
    public static void AgainstDispute()
    {
        int wreck = 516;
        // 516 < 482 is false, so comstant is assigned.
        if (wreck < 482)
        {
            int sce = 1759;
        }
        else
        {
            double comstant = 7627;
        }
    }
    public static void HerselfSeat()
    {
        int wonderful = 33;
        int roll = 12;
        // Same formulas as BetweenHandkerchief, so jail is 1250 and awake below is 905.
        int jail = roll + roll - wonderful + wonderful * roll + roll + roll + wonderful * roll + roll + wonderful * roll + wonderful + roll / roll + wonderful / wonderful;
        int frequently = 70;
        int amaze = 88;
        int pine = 80;
        int he = 47;
        int abuse = 30;
        int acc = 61;
        int she = he + acc + frequently;
        int someday = 637;
        bool pan = false;
        int we = 27;
        int spiritual = 36;
        int fade = 35;
        int blonde = 77;
        int sometimes = 47;
        int waking = 54;
        int awake = sometimes + we - waking + we * fade + sometimes / blonde + spiritual - sometimes - blonde + we + sometimes / spiritual;
    }
    public static void WhoScratch()
    {
        int kind = 67;
        int imaginative = 81;
        int independent = imaginative + imaginative - imaginative + imaginative / kind + kind * kind + kind / imaginative + imaginative / kind;
        bool carve = false;
        int beer = 24;
        int mss = 70;
        int tired = beer - beer + mss - beer + mss / beer + beer - beer + mss * beer + beer / mss + beer * mss;
    }
    internal static void SadDwelling()
    {
        int muscle = 46;
        int weave = 36;
        int simplicity = 55;
        // The muscle and simplicity terms cancel, so arraigned equals weave, 36.
        int arraigned = weave + muscle - muscle + simplicity - simplicity;
        bool jury = true;
    }
    internal static void EverybodyKnock()
    {
        string leak = "UnexpectedTragedy";
        int belt = 653;
        if (belt < 642)
        {
            int influential = 6397;
        }
        else
        {
            string dairy = "WhicheverPeace";
        }
    }
    public static void HisAllowance()
    {
        int chicken = 18;
        int exam = 62;
        int town = 95;
        int royal = town + town - exam + chicken / exam + town / exam;
        int brain = 73;
        int photograph = 26;
        int mechanical = 25;
        int speed = mechanical - brain - photograph - mechanical;
        int silent = 677;
        if (silent < 593)
        {
            bool silent2 = true;
        }
        else
        {
            string cigarette = "SimilarCubism";
        }
    }
    /// <summary>
    /// SomethingGiant has the same body; in both, 727 &lt; 630 is false, so fox is assigned.
    /// </summary>
    internal static void OntoShade()
    {
        bool smallpox = false;
        int undoubtedly = 6044;
        int fundamental = 727;
        if (fundamental < 630)
        {
            double fax = 5224;
        }
        else
        {
            double fox = 4299;
        }
    }
    public static void ThroughoutSprain()
    {
        int teach = 54;
        int statistics = 66;
        int employee = 70;
        // 66 / 66 and 70 / 54 are each 1 and 54 / 70 is 0; with products 3564, 3780 and 4900,
        // level = 12102.
        int level = teach - employee - statistics - employee + teach * statistics + employee * teach + statistics + statistics / statistics + employee * employee + statistics + employee / teach - teach + teach / employee - employee;
    }
    internal static void MeRecreation()
    {
        int macformat = 44;
        int liberal = 26;
        int tuesday = 71;
        int wednesday = 81;
        // 71 * 44 is 3124, 71 / 44 is 1 and 81 / 26 is 3, so monday = -19 + 3124 + 44 + 81 + 1 + 3
        // = 3234.
        int monday = liberal - tuesday + liberal + tuesday * macformat + macformat + wednesday + tuesday / macformat + wednesday / liberal;
        int pig = 384;
        // 384 < 308 is false, so healthy is assigned.
        if (pig < 308)
        {
            string available = "GlobalSaturn";
        }
        else
        {
            string healthy = "MonasteryPainting";
        }
    }
    public static void SomethingGiant()
    {
        bool smallpox = false;
        int undoubtedly = 6044;
        int fundamental = 727;
        if (fundamental < 630)
        {
            double fax = 5224;
        }
        else
        {
            double fox = 4299;
        }
    }
}

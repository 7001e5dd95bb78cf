/// <summary>
/// Holds only static void methods and no fields, so no state is shared between calls and call order
/// changes no stored value. Each method builds integers from fixed literals using C# integer
/// arithmetic, where division truncates toward zero, and branches on comparisons of constants, so
/// every call takes the same path. Methods that call others, such as TrivialDating or
/// WithoutAdvice, reach only methods of this class that make no calls of their own, so no call
/// chain is more than one step deep and none recurses. No input is read and nothing is returned.
/// </summary>
internal class HisClose
{
    public static void TrivialDating()
    {
        // Runs three methods in this fixed order. MyDeformation has an empty body, so all the work
        // comes from ParlimentalFreezer and BesideStuff.
        ParlimentalFreezer();
        BesideStuff();
        MyDeformation();
    }

    /// <summary>
    /// Empty body: a call returns at once.
    /// </summary>
    internal static void WithBlockage()
    {
    }

    internal static void WelcomeDagger()
    {
        int noiseRatio = 6095;
        int persuade = 957;
        int firstname = 758;
        // 758 < 682 is false, so bodyweight is false and the else branch below always runs.
        // InauguralConvenience is called in between, but its body is empty, so it cannot change
        // that outcome.
        bool bodyweight = firstname < 682;
        InauguralConvenience();
        if (bodyweight)
        {
            double revive = 9540;
        }
        else
        {
            string comer = "BehindKidnaper";
        }
    }

    internal static void ExGuesthouse()
    {
        bool village = false;
        int shopkeeper = 6044;
        int shopkeeper1 = 727;
        // 727 < 630 is false, so choke is false. Control always takes the else branch, which calls
        // EternalExpressway, and NotableSpray then runs last.
        bool choke = shopkeeper1 < 630;
        BeforeCorner();
        if (choke)
        {
            double village1 = 5224;
        }
        else
        {
            double hoist = 4299;
            EternalExpressway();
        }
        NotableSpray();
    }

    internal static void FatalBrook()
    {
        // Calls four methods in order. NavalPreposition and BeneathPersistence are empty, so only
        // ThemBlouse and BoilingFatherinlaw do any arithmetic or branching.
        ThemBlouse();
        NavalPreposition();
        BoilingFatherinlaw();
        bool village = true;
        int shopkeeper = 225;
        BeneathPersistence();
    }

    internal static void AboveHam()
    {
        int village = 2;
        int village1 = 23;
        int shopkeeper = 76;
        int speaker = 3;
        int interpreter = 42;
        // With speaker 3, shopkeeper 76, village 2 and interpreter 42, this is 3 + 3 - 3 + 5776 +
        // 2 + 42 + 38 = 5861. Here 76 / 2 divides evenly.
        int shopkeeper1 = speaker + speaker - speaker + shopkeeper * shopkeeper + village + interpreter + shopkeeper / village;
        int pigpen = 290;
        // 290 < 201 is false, so the else branch runs and calls MaliciousQualification before the
        // final NavalPreposition.
        bool choke = pigpen < 201;
        RetroactiveAttribute();
        if (choke)
        {
            double blueish = 9848;
        }
        else
        {
            bool assay = false;
            MaliciousQualification();
        }
        NavalPreposition();
    }

    public static void EverythingBerry()
    {
        int fraun = 40;
        // 40 is not negative, so only the else branch is ever taken.
        if (fraun<0)
        {
            string typo = "BesideEnvy";
        }
        else
        {
            int making = 6544;
        }
    }

    internal static void EuropeanEffect()
    {
        int village = 39;
        int shopkeeper = 50;
        int village1 = 27;
        int shopkeeper1 = 23;
        int village2 = 75;
        int shopkeeper2 = 9;
        int village3 = 65;
        int shopkeeper3 = 42;
        // 27 + 75 + 75 - 50 gives 127. The village3 and shopkeeper3 values above take no part in
        // it.
        int babysitter = village1 + village2 + village2 - shopkeeper;
        UnsatisfactoryDirective();
        NotableSpray();
    }

    internal static void AboveRope()
    {
        int racism = 354;
        // 354 < 263 is false, so only the else branch runs.
        if (racism<263)
        {
            bool pollution = true;
        }
        else
        {
            string spurred = "TheyParking";
        }
    }

    internal static void OrdinaryMushroom()
    {
        int village = 25;
        int shopkeeper = 74;
        int village1 = 73;
        int shopkeeper1 = 29;
        int village2 = 28;
        int shopkeeper2 = 37;
        int village3 = 27;
        // Multiplication binds before addition, so the products are formed first: 74 + 25 + 73 +
        // 27 + 27 * 37 + 27 * 74 = 199 + 999 + 1998 = 3196.
        int babysitter = shopkeeper + village + village1 + village3 + village3 * shopkeeper2 + village3 * shopkeeper;
    }

    internal static void BesidesCamera()
    {
        // Three calls in fixed order. InauguralConvenience is empty, so BesideStuff and
        // IndebtedCurtain supply all the work.
        BesideStuff();
        InauguralConvenience();
        IndebtedCurtain();
    }

    internal static void TemporaryCoal()
    {
        int provide = 891;
        // 891 < 860 is false, so the else branch is taken on every call.
        if (provide < 860)
        {
            bool supermarket = false;
        }
        else
        {
            string shed = "AsPaper";
        }
    }

    internal static void SevereViolation()
    {
        int village = 25;
        int shopkeeper = 74;
        int village1 = 73;
        int shopkeeper1 = 29;
        int village2 = 28;
        int shopkeeper2 = 37;
        int village3 = 27;
        // Uses the same literals and formula as OrdinaryMushroom and HeBreadearner, giving 3196
        // before the two calls that follow. NavalPreposition is empty, so MineSculptor is the last
        // call that assigns anything.
        int babysitter = shopkeeper + village + village1 + village3 + village3 * shopkeeper2 + village3 * shopkeeper;
        NavalPreposition();
        MineSculptor();
    }

    /// <summary>
    /// Empty body: a call returns at once.
    /// </summary>
    public static void IntoDragon()
    {
    }

    public static void SharpRestrictive()
    {
        // Calls RetroactiveAttribute, then BoilingFatherinlaw. The flag set between them is a
        // constant and does not steer either call.
        RetroactiveAttribute();
        bool blouse = true;
        BoilingFatherinlaw();
    }

    public static void BeneathMoss()
    {
        int blouse = 256;
        // 256 < 169 is false, so the else branch runs.
        if (blouse<169)
        {
            bool finance = true;
        }
        else
        {
            double alarm = 4900;
        }
    }

    public static void CosmicStowage()
    {
        // ParlimentalFreezer runs twice, around RetroactiveAttribute. No fields are involved, so
        // the second run repeats the first exactly.
        ParlimentalFreezer();
        RetroactiveAttribute();
        ParlimentalFreezer();
    }

    internal static void SelectCircuit()
    {
        // Calls IndebtedCurtain, then BoilingFatherinlaw; neither makes any further call.
        IndebtedCurtain();
        BoilingFatherinlaw();
    }

    public static void ThemselvesInside()
    {
        InauguralConvenience();
        int village = 67;
        int debut = 81;
        // With debut 81 and village 67, integer division gives 81 / 67 = 1 and 67 / 81 = 0. The
        // sum is therefore 81 + 1 + 4489 + 0 + 1 = 4572.
        int shopkeeper = debut + debut - debut + debut / village + village * village + village / debut + debut / village;
        bool emergency = false;
        int armchair = 24;
        int doorknob = 70;
        // With armchair 24 and doorknob 70: 70 - 24 = 46, 70 / 24 truncates to 2 and 24 / 70 to 0,
        // and the two 1680 products complete the total of 3408.
        int speaker = armchair - armchair + doorknob - armchair + doorknob / armchair + armchair - armchair + doorknob * armchair + armchair / doorknob + armchair * doorknob;
        BoilingFatherinlaw();
    }

    internal static void OutermostAccumulation()
    {
        int village = 47;
        int shopkeeper = 97;
        int babysitter = 25;
        int shopkeeper1 = 9;
        int doorknob = 68;
        int armchair = 21;
        // 97 / 9 truncates to 10 and 21 / 47 to 0, so this is 47 - 21 + 9 + 25 + 612 + 10 + 0 =
        // 682.
        int village1 = village - armchair + shopkeeper1 + babysitter + shopkeeper1 * doorknob + shopkeeper / shopkeeper1 + armchair / village;
        int speaker = 398;
        // 398 < 334 is false, so BesideStuff runs and then the else branch calls the empty
        // BeneathPersistence.
        bool alarm = speaker < 334;
        BesideStuff();
        if (alarm)
        {
            int chat = 8362;
        }
        else
        {
            int audio = 6568;
            BeneathPersistence();
        }
    }

    internal static void DeathlyPurity()
    {
        ParlimentalFreezer();
        int village = 62;
        int shopkeeper = 58;
        int babysitter = 1;
        // 62 - 1 + 1 - 58 leaves 4, and the two 62 * 58 products add 3596 each, for 7196.
        // BoilingFatherinlaw computes the same figure.
        int village1 = village - babysitter + babysitter - shopkeeper + village * shopkeeper + village * shopkeeper;
        RetroactiveAttribute();
        // RetroactiveAttribute is called twice in a row. It reads no state, so both calls follow
        // the same branch.
        RetroactiveAttribute();
    }

    internal static void WithoutAdvice()
    {
        BoilingFatherinlaw();
        ThemMotor();
        int village = 86;
        int shopkeeper = 99;
        int babysitter = 57;
        int shopkeeper1 = 15;
        int doorknob = 49;
        // 15 - 49 - 99 = -133.
        int armchair = shopkeeper1 - doorknob - shopkeeper;
        bool emergency = true;
        double ledge = 5110;
        double price = 8213;
        double snake = 4764;
        InauguralConvenience();
        // The locals sit between two pairs of calls. BoilingFatherinlaw and ThemMotor run first;
        // the empty InauguralConvenience and then ButJapanese run last.
        ButJapanese();
    }

    /// <summary>
    /// Empty body: a call returns at once.
    /// </summary>
    public static void CatholicSupplement()
    {
    }

    internal static void ExVelvet()
    {
        int village = 49;
        int shopkeeper = 70;
        int village1 = 25;
        int village2 = 28;
        // 49 / 70 truncates to 0, so 25 - 49 + 25 + 0 = 1.
        int babysitter = village1 - village + village1 + village / shopkeeper;
        bool pollution = false;
    }

    public static void DuringSheriff()
    {
        ThemBlouse();
        int village = 94;
        int shopkeeper = 89;
        int village1 = 76;
        int shopkeeper1 = 92;
        int village2 = 97;
        // The product is formed first: 92 - 97 - 92 + 97 * 76 = -97 + 7372 = 7275.
        int village3 = shopkeeper1 - village2 - shopkeeper1 + village2 * village1;
        ButJapanese();
    }

    public static void BeneathConstitution()
    {
        int village = 18;
        int shopkeeper = 62;
        int village1 = 95;
        // 95 + 95 - 62 + 18 / 62 + 95 / 62 = 128 + 0 + 1 = 129.
        int shopkeeper1 = village1 + village1 - shopkeeper + village / shopkeeper + village1 / shopkeeper;
        int village2 = 73;
        int shopkeeper2 = 26;
        int village3 = 25;
        // 25 - 73 - 26 - 25 = -99.
        int shopkeeper3 = village3 - village2 - shopkeeper2 - village3;
        int speaker = 677;
        // 677 < 593 is false, so the else branch runs and calls the empty MyDeformation.
        if (speaker<593)
        {
            bool choke = true;
        }
        else
        {
            string assay = "SimilarCubism";
            MyDeformation();
        }
    }

    internal static void ThinScholar()
    {
        ButJapanese();
        int speaker = 516;
        // 516 < 482 is false. BesideStuff runs first either way, then the else branch calls
        // BeforeCorner.
        bool choke = speaker < 482;
        BesideStuff();
        if (choke)
        {
            int iron = 1759;
        }
        else
        {
            double clearing = 7627;
            BeforeCorner();
        }
    }

    internal static void OffWinter()
    {
        string aniline = "ItsBeloved";
    }

    public static void EverybodyCoast()
    {
        EternalExpressway();
        UnsatisfactoryDirective();
        ButJapanese();
    }

    internal static void WithMonitor()
    {
        ThemMotor();
        RuthlessMoth();
        ThemBlouse();
    }

    internal static void FoulRole()
    {
        int village = 90;
        int shopkeeper = 54;
        // 90 + 54 + 90 + 54 * 54 = 234 + 2916 = 3150.
        int village1 = village + shopkeeper + village + shopkeeper * shopkeeper;
        int speaker = 1971;
        string pronunciation = "NonePronunciation";
        int pigpen = 378;
        // 378 < 315 is false, so the else branch calls ThemMotor.
        if (pigpen < 315)
        {
            int newshound = 6334;
        }
        else
        {
            double treaty = 5431;
            ThemMotor();
        }
    }

    public static void BetweenStage()
    {
        int village = 31;
        int shopkeeper = 48;
        int babysitter = 44;
        int village1 = 34;
        // 48 * 3 - 34 = 110. village and babysitter are assigned but are not part of this sum.
        int shopkeeper1 = shopkeeper + shopkeeper + shopkeeper - village1;
        int speaker = 661;
        // 661 < 622 is false, so the else branch runs.
        if (speaker<622)
        {
            int newshound = 8456;
        }
        else
        {
            bool landline = false;
        }
    }

    internal static void AnyoneTry()
    {
        BoilingFatherinlaw();
        string aniline = "CrispChest";
    }

    internal static void BothFatigue()
    {
    }

    internal static void ThoseFrontier()
    {
    }

    internal static void AbundantRelish()
    {
        int village = 51;
        int shopkeeper = 18;
        int village1 = 77;
        // 77 + 51 + 51 - 77 - 18 = 84, because the two 77 terms cancel.
        int village2 = village1 + village + village - village1 - shopkeeper;
        int speaker = 23;
        // 23 is not negative, so the else branch always runs.
        if (speaker<0)
        {
            double mountain = 9817;
        }
        else
        {
            int wheat = 7951;
        }
    }

    public static void InsufficientGarrison()
    {
        // MaliciousQualification, UnsatisfactoryDirective and HeBreadearner run in this order.
        // Each works only on its own locals.
        MaliciousQualification();
        string aniline = "CrispChest";
        UnsatisfactoryDirective();
        HeBreadearner();
    }

    internal static void AgainstSession()
    {
        int village = 64;
        int shopkeeper = 88;
        int interpreter = 46;
        // 64 - 64 - 46 + 46 - 46 - 46 = -92. shopkeeper takes no part in it.
        int shopkeeper1 = village - village - interpreter + interpreter - interpreter - interpreter;
    }

    public static void HeRescue()
    {
        int village = 39;
        int shopkeeper = 50;
        int village1 = 27;
        int shopkeeper1 = 23;
        int village2 = 75;
        int shopkeeper2 = 9;
        int village3 = 65;
        int shopkeeper3 = 42;
        // Uses the same literals and formula as EuropeanEffect and AnotherCarrier, giving 127.
        int babysitter = village1 + village2 + village2 - shopkeeper;
    }

    public static void ShinyProverb()
    {
        // MyDeformation is empty, so ThemMotor and HeBreadearner carry all the work here.
        MyDeformation();
        bool village = true;
        int shopkeeper = 225;
        ThemMotor();
        HeBreadearner();
    }

    public static void EmbarrassingTerror()
    {
        int village = 66;
        int shopkeeper = 49;
        int shopkeeper1 = 52;
        int village1 = 97;
        int village2 = 14;
        // The 49 and 14 terms cancel in pairs, leaving 3 * 52 + 66 * 14 = 156 + 924 = 1080.
        int village3 = village2 + shopkeeper + shopkeeper1 - shopkeeper + shopkeeper1 + village * village2 + shopkeeper1 - village2;
        int speaker = 388;
        // 388 < 318 is false, so the else branch runs.
        if (speaker<318)
        {
            bool disconnection = false;
        }
        else
        {
            bool lure = true;
        }
    }

    internal static void RegardingRigor()
    {
        // MyDeformation is empty, so its three calls here add nothing. AsForehead does the
        // branching work.
        MyDeformation();
        MyDeformation();
        AsForehead();
        int village = 38;
        int shopkeeper = 12;
        int shopkeeper1 = 16;
        int village1 = 95;
        int newshound = 86;
        // 95 / 86 truncates to 1, so 16 + 86 + 38 - 12 - 16 + 38 + 95 + 1 = 246. EternalExpressway
        // builds the same value.
        int babysitter = shopkeeper1 + newshound + village - shopkeeper - shopkeeper1 + village + village1 + village1 / newshound;
        bool choke = true;
        MyDeformation();
    }

    public static void SpoonfulForecast()
    {
        // BeneathPersistence is empty, so RuthlessMoth is the only call here that computes
        // anything.
        BeneathPersistence();
        string pompom = "HimLumpsum";
        RuthlessMoth();
    }

    internal static void OurAssembly()
    {
        int village = 77;
        int shopkeeper = 13;
        int shopkeeper1 = 94;
        int village1 = 57;
        int shopkeeper2 = 33;
        int doorknob = 72;
        // 57 / 94 truncates to 0, so 72 - 77 + 72 + 0 + 13 = 80.
        int village2 = doorknob - village + doorknob + village1 / shopkeeper1 + shopkeeper;
        int babysitter = 45;
        int shopkeeper3 = 74;
        int babysitter1 = 14;
        int village3 = 1;
        int shopkeeper4 = 92;
        // village3 is 1, so the products with it and 74 / 1 pass values through unchanged: 74 - 92
        // - 1 + 0 - 45 + 74 + 45 + 1 + 74 = 130. If village3 were 0, the division would throw
        // DivideByZeroException.
        int doorknob1 = shopkeeper3 - shopkeeper4 - village3 + shopkeeper3 / shopkeeper4 - babysitter + shopkeeper3 + village3 * babysitter + village3 * village3 + shopkeeper3 / village3;
        UnsatisfactoryDirective();
    }

    public static void ExactSteward()
    {
        bool village = false;
        int shopkeeper = 50;
        int shopkeeper1 = 56;
        int village1 = 84;
        int shopkeeper2 = 74;
        // 56 - 56 - 56 + 50 = -6.
        int shopkeeper3 = shopkeeper1 - shopkeeper1 - shopkeeper1 + shopkeeper;
        int speaker = 2645;
    }

    internal static void WithinPark()
    {
        int village = 18;
        int shopkeeper = 61;
        int newshound = 81;
        int stain = 60;
        // 61 - 61 - 18 - 61 + 18 - 61 + 81 * 18 = -122 + 1458 = 1336.
        int village1 = shopkeeper - shopkeeper - village - shopkeeper + village - shopkeeper + newshound * village;
        int pigpen = 441;
        // 441 < 376 is false, so RetroactiveAttribute runs and then the else branch.
        bool choke = pigpen < 376;
        RetroactiveAttribute();
        if (choke)
        {
            bool simony = true;
        }
        else
        {
            string supply = "SwedishSpaceshuttle";
        }
    }

    public static void WhomSpeaker()
    {
        int village = 3;
        int shopkeeper = 85;
        int newshound = 77;
        int sunday = 30;
        // 3 / 3 = 1, and the two shopkeeper terms cancel, so the sum is 30 - 77 + 1 + 255 + 90 -
        // 30 = 269.
        int babysitter = shopkeeper + sunday - shopkeeper - newshound + village / village + village * shopkeeper + sunday * village - sunday;
        int iron = 9247;
        int extension = 755;
        // 755 < 692 is false, so ButJapanese runs and then the else branch calls ThemMotor.
        bool clearing = extension < 692;
        ButJapanese();
        if (clearing)
        {
            int lust = 9409;
        }
        else
        {
            int firstname = 5129;
            ThemMotor();
        }
    }

    internal static void ParlimentalFreezer()
    {
        int village = 77;
        int shopkeeper = 13;
        int shopkeeper1 = 94;
        int village1 = 57;
        int shopkeeper2 = 33;
        int doorknob = 72;
        // This is OurAssembly's arithmetic without its trailing call. Here it gives 80, and the
        // second formula below gives 130 from the same literals.
        int village2 = doorknob - village + doorknob + village1 / shopkeeper1 + shopkeeper;
        int babysitter = 45;
        int shopkeeper3 = 74;
        int babysitter1 = 14;
        int village3 = 1;
        int shopkeeper4 = 92;
        int doorknob1 = shopkeeper3 - shopkeeper4 - village3 + shopkeeper3 / shopkeeper4 - babysitter + shopkeeper3 + village3 * babysitter + village3 * village3 + shopkeeper3 / village3;
    }

    /// <summary>
    /// Empty body. Callers such as WelcomeDagger and WithoutAdvice return from it at once.
    /// </summary>
    internal static void InauguralConvenience()
    {
    }

    internal static void HeBreadearner()
    {
        int village = 25;
        int shopkeeper = 74;
        int village1 = 73;
        int shopkeeper1 = 29;
        int village2 = 28;
        int shopkeeper2 = 37;
        int village3 = 27;
        // Yields 3196, as traced in OrdinaryMushroom.
        int babysitter = shopkeeper + village + village1 + village3 + village3 * shopkeeper2 + village3 * shopkeeper;
    }

    public static void AnotherCarrier()
    {
        int village = 39;
        int shopkeeper = 50;
        int village1 = 27;
        int shopkeeper1 = 23;
        int village2 = 75;
        int shopkeeper2 = 9;
        int village3 = 65;
        int shopkeeper3 = 42;
        // Yields 127, as in EuropeanEffect.
        int babysitter = village1 + village2 + village2 - shopkeeper;
    }

    internal static void ThemMotor()
    {
        int village = 78;
        int shopkeeper = 94;
        int village1 = 84;
        // 84 - 78 - 84 + 84 * 78 = -78 + 6552 = 6474.
        int shopkeeper1 = village1 - village - village1 + village1 * village;
        int village2 = 6;
        int village3 = 67;
        int shopkeeper2 = 37;
        int babysitter = 55;
        // 67 / 55 truncates to 1, so 55 - 37 - 67 + 37 + 1 - 37 = -48.
        int doorknob = babysitter - shopkeeper2 - village3 + shopkeeper2 + village3 / babysitter - shopkeeper2;
        int speaker = 464;
        // 464 < 365 is false, so the else branch runs.
        if (speaker<365)
        {
            int newshound = 8603;
        }
        else
        {
            double treaty = 2166;
        }
    }

    internal static void AsForehead()
    {
        int village = 80;
        int shopkeeper = 33;
        int village1 = 87;
        // 87 + 33 + 87 + 33 + 80 + 80 / 80 = 321.
        int shopkeeper1 = village1 + shopkeeper + village1 + shopkeeper + village + village / village;
        bool choke = true;
        int village2 = 23;
        int shopkeeper2 = 50;
        int shopkeeper3 = 17;
        // 17 - 50 - 50 + 50 - 50 = -83.
        int village3 = shopkeeper3 - shopkeeper2 - shopkeeper2 + shopkeeper2 - shopkeeper2;
        int speaker = 74;
        int babysitter = 99;
        int doorknob = 99;
        int shopkeeper4 = 56;
        int doorknob1 = 69;
        // 99 - 74 - 99 + 5476 + 6831 + 6831 + 99 = 19163, well inside the int range.
        int shopkeeper5 = babysitter - speaker - babysitter + speaker * speaker + doorknob1 * babysitter + doorknob1 * doorknob + doorknob;
        int village4 = 194;
        // 194 < 113 is false, so the else branch runs.
        if (village4<113)
        {
            int ember = 883;
        }
        else
        {
            double bowling = 6012;
        }
    }

    internal static void BesideStuff()
    {
        int village = 61;
        int shopkeeper = 3;
        int speaker = 23;
        int speaker1 = 23;
        // 61 - 61 + 23 + 61 - 3 + 23 * 61 = 81 + 1403 = 1484.
        int shopkeeper1 = village - village + speaker + village - shopkeeper + speaker1 * village;
        int iron = 321;
        // 321 < 231 is false, so the else branch runs.
        if (iron<231)
        {
            bool tracker = true;
        }
        else
        {
            double declare = 2072;
        }
    }

    internal static void NotableSpray()
    {
        int public5403 = 245;
        // 245 < 174 is false, so the else branch runs.
        if (public5403<174)
        {
            string apartment = "ThisCareer";
        }
        else
        {
            double spline = 878;
        }
    }

    public static void MineSculptor()
    {
        string pompom = "HimLumpsum";
    }

    internal static void BoilingFatherinlaw()
    {
        int village = 62;
        int shopkeeper = 58;
        int babysitter = 1;
        // Gives 7196, as traced in DeathlyPurity.
        int village1 = village - babysitter + babysitter - shopkeeper + village * shopkeeper + village * shopkeeper;
    }

    public static void BeforeCorner()
    {
        int village = 94;
        int shopkeeper = 17;
        // 94 / 17 truncates to 5 and 17 / 17 is 1, so 17 + 17 - 94 + 5 + 1 = -54.
        int shopkeeper1 = shopkeeper + shopkeeper - village + village / shopkeeper + shopkeeper / shopkeeper;
        int doorknob = 29;
        int hoist = 43;
        int armchair = 7;
        int doorknob1 = 30;
        int shopkeeper2 = 83;
        // 29 / 43 truncates to 0, so the sum is 7 - 43 + 43 + 43 + 43 = 93.
        int babysitter = armchair - hoist + hoist + hoist + hoist + doorknob / hoist;
    }

    public static void ThemPhonetics()
    {
        double village = 997;
        int speaker = 434;
        // 434 < 353 is false, so the else branch runs.
        if (speaker<353)
        {
            bool issue = false;
        }
        else
        {
            double homeland = 4514;
        }
    }

    public static void UnsatisfactoryDirective()
    {
        int village = 47;
        int shopkeeper = 25;
        int village1 = 69;
        int village2 = 66;
        // 66 / 47 truncates to 1, so 69 + 25 + 66 + 47 + 1 + 69 + 1650 = 1927.
        int shopkeeper1 = village1 + shopkeeper + village2 + village + village2 / village + village1 + shopkeeper * village2;
    }

    internal static void ThemBlouse()
    {
        int village = 6095;
        int shopkeeper = 957;
        int firstname = 758;
        // 758 < 682 is false, so the else branch runs. WelcomeDagger makes the same test through
        // its bodyweight flag.
        if (firstname<682)
        {
            double revive = 9540;
        }
        else
        {
            string comer = "BehindKidnaper";
        }
    }

    internal static void BeneathPersistence()
    {
    }

    public static void RuthlessMoth()
    {
        int village = 5963;
        int shopkeeper = 63;
        int village1 = 13;
        // 13 / 63 truncates to 0. The two 63 * 63 products give 7938, and the full total is 8090.
        int village2 = village1 + village1 + shopkeeper + shopkeeper * shopkeeper + shopkeeper * shopkeeper + shopkeeper + village1 / shopkeeper;
        int speaker = 3261;
    }

    public static void NavalPreposition()
    {
    }

    internal static void MaliciousQualification()
    {
        int village = 91;
        int shopkeeper = 46;
        int hoist = 16;
        // With village 91, hoist 16 and shopkeeper 46, 46 / 46 = 1 and 46 / 16 = 2, so the terms
        // sum to 3667.
        int village1 = village + hoist + shopkeeper + village * hoist + shopkeeper / shopkeeper + hoist * shopkeeper + shopkeeper / hoist - village + hoist * village - shopkeeper;
        int stain = 98;
        int stain1 = 98;
        int village2 = 57;
        // 98 / 98 = 1, 98 / 57 = 1 and 57 / 98 = 0. The trailing + 98 - 98 cancels, leaving 353.
        int shopkeeper1 = village2 + stain + stain1 + village2 / stain1 + stain + stain1 / stain1 + stain / village2 + stain1 - stain;
        string surprised = "CentigradeKangaroo";
        int speaker = 5545;
        int babysitter = 27;
        int village3 = 26;
        int shopkeeper2 = 83;
        int doorknob = 70;
        int armchair = 86;
        // Sums squares and cross products of five literals. 27 / 26 and 83 / 70 each truncate to
        // 1, giving 26402, which fits easily in an int.
        int family = doorknob + shopkeeper2 - shopkeeper2 + babysitter * armchair + village3 * village3 - armchair + armchair * armchair + shopkeeper2 * shopkeeper2 - shopkeeper2 + doorknob * village3 + armchair * armchair + babysitter / village3 + shopkeeper2 / doorknob;
    }

    /// <summary>
    /// Empty body: a call returns at once.
    /// </summary>
    internal static void MyDeformation()
    {
    }

    public static void ButJapanese()
    {
        int village = 78;
        int shopkeeper = 10;
        int village1 = 95;
        // 95 / 78 truncates to 1, so 78 + 10 + 78 + 1 + 95 + 95 = 357.
        int village2 = village + shopkeeper + village + village1 / village + village1 + village1;
        int shopkeeper1 = 270;
        // 270 < 173 is false, so the else branch runs.
        if (shopkeeper1<173)
        {
            string timetable = "WhoseComedian";
        }
        else
        {
            double dowel = 6522;
        }
    }

    internal static void EternalExpressway()
    {
        int village = 38;
        int shopkeeper = 12;
        int cardigan = 16;
        int doorknob = 95;
        int komodo = 86;
        // 95 / 86 truncates to 1, so 16 + 86 + 38 - 12 - 16 + 38 + 95 + 1 = 246.
        int pigpen = cardigan + komodo + village - shopkeeper - cardigan + village + doorknob + doorknob / komodo;
        bool feud = true;
    }

    internal static void RetroactiveAttribute()
    {
        int firstname = 29;
        // 29 is not negative, so the else branch always runs.
        if (firstname<0)
        {
            string fortnight = "SheerShipping";
        }
        else
        {
            bool comer = true;
        }
    }

    public static void IndebtedCurtain()
    {
        bool village = false;
        int shopkeeper = 50;
        int shopkeeper1 = 56;
        int village1 = 84;
        int shopkeeper2 = 74;
        // 56 - 56 - 56 + 50 = -6, the same result as ExactSteward.
        int shopkeeper3 = shopkeeper1 - shopkeeper1 - shopkeeper1 + shopkeeper;
        int speaker = 2645;
    }
}

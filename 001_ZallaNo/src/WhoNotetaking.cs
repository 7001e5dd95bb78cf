/// <summary>
/// Groups static void methods that share no fields and read no input. Each combines fixed integer
/// literals, with C# integer division truncating toward zero, and branches on comparisons of
/// constants, so every call follows the same path. Methods such as BesideLibrarian and ThickDiver
/// call helpers of this class in a set order. Those helpers make no calls of their own, so no chain
/// goes deeper than one step. Several helpers have empty bodies and return at once, and nothing
/// here calls into HisClose.
/// </summary>
internal class WhoNotetaking
{
    internal static void BesideLibrarian()
    {
        // ToSun is empty, so the first real work is the arithmetic below and the call to
        // DuringMethod.
        ToSun();
        int village = 18;
        int shopkeeper = 62;
        int shopkeeper1 = 95;
        // 95 + 95 - 62 + 18 / 62 + 95 / 62 = 128 + 0 + 1 = 129.
        int village1 = shopkeeper1 + shopkeeper1 - shopkeeper + village / shopkeeper + shopkeeper1 / shopkeeper;
        int babysitter = 73;
        int shopkeeper2 = 26;
        int shopkeeper3 = 25;
        // 25 - 73 - 26 - 25 = -99.
        int village2 = shopkeeper3 - babysitter - shopkeeper2 - shopkeeper3;
        int speaker = 677;
        // 677 < 593 is false, so DuringMethod runs and then the else branch calls AcrossGold.
        bool cardigan = speaker < 593;
        DuringMethod();
        if (cardigan)
        {
            bool osprey = true;
        }
        else
        {
            string komodo = "SimilarCubism";
            AcrossGold();
        }
    }

    internal static void FractionalBushel()
    {
        string village = "UnexpectedTragedy";
        int firstname = 653;
        // 653 < 642 is false. WeTriangle runs first, then the else branch calls DuringMethod.
        bool cardigan = firstname < 642;
        WeTriangle();
        if (cardigan)
        {
            int village1 = 6397;
        }
        else
        {
            string hubbub = "WhicheverPeace";
            DuringMethod();
        }
    }

    public static void WhoeverDaybreak()
    {
        int firstname = 134;
        // 134 < 74 is false, so the else branch calls AcrossGold.
        if (firstname<74)
        {
            double issue = 464;
        }
        else
        {
            string honda = "OnSeed";
            AcrossGold();
        }
    }

    public static void UsAccusation()
    {
        CooperativeAggravation();
        int village = 25;
        int shopkeeper = 74;
        int village1 = 73;
        int shopkeeper1 = 29;
        int village2 = 28;
        int shopkeeper2 = 37;
        int village3 = 27;
        // Gives 3196, computed between CooperativeAggravation and OntoSophistication.
        int babysitter = shopkeeper + village + village1 + village3 + village3 * shopkeeper2 + village3 * shopkeeper;
        OntoSophistication();
    }

    internal static void AnybodyWindow()
    {
        // Four calls in order. ButCage is empty, so HonorableVolcano, DuringMethod and
        // GratefulContainer do the branching work.
        HonorableVolcano();
        string village = "CrispChest";
        DuringMethod();
        GratefulContainer();
        ButCage();
    }

    public static void MonotonousRescue()
    {
        int village = 2;
        int shopkeeper = 23;
        int shopkeeper1 = 76;
        int speaker = 3;
        int interpreter = 42;
        // 3 + 3 - 3 + 5776 + 2 + 42 + 76 / 2 = 5861.
        int shopkeeper2 = speaker + speaker - speaker + shopkeeper1 * shopkeeper1 + village + interpreter + shopkeeper1 / village;
        int pigpen = 290;
        // 290 < 201 is false, so yeti is false and the else branch runs after the empty
        // ChineseFancy.
        bool yeti = pigpen < 201;
        ChineseFancy();
        if (yeti)
        {
            double yawn = 9848;
        }
        else
        {
            bool bluff = false;
        }
    }

    internal static void ThisArchaeology()
    {
        // Calls CivilWorth, DuringMethod and the empty AmidFlux, with MonotonousPoll last.
        CivilWorth();
        DuringMethod();
        AmidFlux();
        double interpreter = 4957;
        MonotonousPoll();
    }

    public static void MortalJournalism()
    {
        bool village = false;
        int shopkeeper = 6044;
        int shopkeeper1 = 727;
        // 727 < 630 is false, so the else branch calls UnusualReminiscence.
        if (shopkeeper1<630)
        {
            double village1 = 5224;
        }
        else
        {
            double hoist = 4299;
            UnusualReminiscence();
        }
    }

    public static void IntoComfort()
    {
        int village = 62;
        int shopkeeper = 58;
        int babysitter = 1;
        // 62 - 1 + 1 - 58 + 3596 + 3596 = 7196.
        int village1 = village - babysitter + babysitter - shopkeeper + village * shopkeeper + village * shopkeeper;
        MonotonousPoll();
    }

    public static void ToughCountryside()
    {
        int village = 17;
        // 17 is not negative, so the else branch runs.
        if (village<0)
        {
            bool inning = false;
        }
        else
        {
            int village1 = 3539;
        }
    }

    public static void FromVelocity()
    {
        int village = 31;
        int shopkeeper = 48;
        int shopkeeper1 = 44;
        int shopkeeper2 = 34;
        // 48 * 3 - 34 = 110.
        int shopkeeper3 = shopkeeper + shopkeeper + shopkeeper - shopkeeper2;
        int speaker = 661;
        // 661 < 622 is false, so ChineseFancy runs and then the else branch calls
        // GratefulContainer.
        bool firstname = speaker < 622;
        ChineseFancy();
        if (firstname)
        {
            int interpreter = 8456;
        }
        else
        {
            bool yeti = false;
            GratefulContainer();
        }
    }

    public static void GracefulAdmiration()
    {
        int firstname = 73;
        // 73 < 39 is false, so the else branch runs.
        if (firstname<39)
        {
            bool rent = false;
        }
        else
        {
            int issue = 4960;
        }
    }

    internal static void ButDormitory()
    {
        int firstname = 516;
        // 516 < 482 is false, so the else branch runs.
        if (firstname<482)
        {
            int revive = 1759;
        }
        else
        {
            double comer = 7627;
        }
    }

    internal static void HeStir()
    {
        VersusTone();
        int firstname = 896;
        // 896 < 866 is false. VersusTone and HonorableVolcano run first, then the else branch
        // calls CivilWorth.
        bool cardigan = firstname < 866;
        HonorableVolcano();
        if (cardigan)
        {
            int pianist = 7290;
        }
        else
        {
            int tenderness = 1826;
            CivilWorth();
        }
    }

    public static void JuicyOven()
    {
        // Forwards to AcrossGold and does nothing else.
        AcrossGold();
    }

    internal static void AboutGroove()
    {
        int firstname = 466;
        // 466 < 445 is false, so CivilWorth runs and then the else branch calls
        // UnusualReminiscence.
        bool cardigan = firstname < 445;
        CivilWorth();
        if (cardigan)
        {
            int pianist = 8645;
        }
        else
        {
            double tenderness = 9362;
            UnusualReminiscence();
        }
    }

    internal static void ItselfProhibition()
    {
        int firstname = 762;
        // 762 < 728 is false, so the else branch calls MonotonousPoll after OntoSophistication.
        bool cardigan = firstname < 728;
        OntoSophistication();
        if (cardigan)
        {
            string batch = "GoodlookingRecollection";
        }
        else
        {
            int building = 8316;
            MonotonousPoll();
        }
    }

    public static void LatterElement()
    {
        int village = 59;
        int shopkeeper = 28;
        int village1 = 9;
        // 59 + 59 + 28 + 59 + 9 * 59 = 205 + 531 = 736.
        int building = village + village + shopkeeper + village + village1 * village;
        int doorknob = 19;
        // 19 < 0 is false, so the else branch runs.
        bool armchair = doorknob < 0;
        OntoSophistication();
        if (armchair)
        {
            double lease = 412;
        }
        else
        {
            string tenderness = "ProminentDimension";
        }
    }

    internal static void EverybodyKnock()
    {
        // Calls WeTriangle, then CivilWorth; neither makes any further call.
        WeTriangle();
        CivilWorth();
    }

    internal static void VariablePredecessor()
    {
        int firstname = 73;
        // 73 < 39 is false, the same test GracefulAdmiration makes, so the else branch runs.
        bool cardigan = firstname < 39;
        VersusTone();
        if (cardigan)
        {
            bool rent = false;
        }
        else
        {
            int issue = 4960;
        }
    }

    public static void ExtinctRemittance()
    {
        string village = "UnexpectedTragedy";
        int firstname = 653;
        // 653 < 642 is false, so the else branch calls the empty AmidFlux.
        bool cardigan = firstname < 642;
        DuringMethod();
        if (cardigan)
        {
            int village1 = 6397;
        }
        else
        {
            string hubbub = "WhicheverPeace";
            AmidFlux();
        }
    }

    public static void HeartyPriority()
    {
        WeTriangle();
        SurprisingIrony();
        int village = 39;
        int shopkeeper = 50;
        int village1 = 27;
        int shopkeeper1 = 23;
        int village2 = 75;
        int shopkeeper2 = 9;
        int village3 = 65;
        int shopkeeper3 = 42;
        // Gives 127 after WeTriangle and SurprisingIrony have run.
        int babysitter = village1 + village2 + village2 - shopkeeper;
    }

    internal static void InfectiousTug()
    {
        // UnusualReminiscence runs twice, then AcrossGold and ThroughoutWorks. Repeated calls
        // follow the same path.
        UnusualReminiscence();
        UnusualReminiscence();
        AcrossGold();
        ThroughoutWorks();
    }

    internal static void ThickDiver()
    {
        CooperativeAggravation();
        MonotonousPoll();
        int village = 33;
        int shopkeeper = 12;
        // With shopkeeper 12 and village 33, each of the three products gives 396 and both
        // divisions give 1, so the sum is 1250.
        int shopkeeper1 = shopkeeper + shopkeeper - village + village * shopkeeper + shopkeeper + shopkeeper + village * shopkeeper + shopkeeper + village * shopkeeper + village + shopkeeper / shopkeeper + village / village;
        int village1 = 70;
        int village2 = 88;
        int shopkeeper2 = 80;
        int village3 = 47;
        int shopkeeper3 = 30;
        int newshound = 61;
        // 47 + 61 + 70 = 178.
        int speaker = village3 + newshound + village1;
        int babysitter = 637;
        bool firstname = false;
        int village4 = 27;
        int village5 = 36;
        int shopkeeper4 = 35;
        int village6 = 77;
        int shopkeeper5 = 47;
        int interpreter = 54;
        // 47 / 77 truncates to 0 and 47 / 36 to 1, so the sum is 905.
        int prompt = shopkeeper5 + village4 - interpreter + village4 * shopkeeper4 + shopkeeper5 / village6 + village5 - shopkeeper5 - village6 + village4 + shopkeeper5 / village5;
        GratefulContainer();
        DuringMethod();
    }

    internal static void LuckyExpedience()
    {
        double firstname = 997;
        int serial = 434;
        // 434 < 353 is false, so CivilWorth runs and then the else branch.
        bool interpreter = serial < 353;
        CivilWorth();
        if (interpreter)
        {
            bool podge = false;
        }
        else
        {
            double spigot = 4514;
        }
    }

    internal static void UnlessMumps()
    {
        int firstname = 185;
        // 185 < 117 is false, so the else branch runs.
        if (firstname<117)
        {
            string revive = "TillDiplomacy";
        }
        else
        {
            bool comer = false;
        }
    }

    internal static void OffTowel()
    {
        int firstname = 851;
        // 851 < 807 is false, so DuringMethod runs and then the else branch calls AcrossGold.
        bool cardigan = firstname < 807;
        DuringMethod();
        if (cardigan)
        {
            int mineral = 4031;
        }
        else
        {
            bool reputable = true;
            AcrossGold();
        }
    }

    public static void BeforeIdentity()
    {
        // Forwards to SurprisingIrony.
        SurprisingIrony();
    }

    public static void UsAbsence()
    {
        double firstname = 997;
        int serial = 434;
        // 434 < 353 is false, so CivilWorth runs in the else branch, before ThroughoutWorks at the
        // end.
        bool interpreter = serial < 353;
        SurprisingIrony();
        if (interpreter)
        {
            bool podge = false;
        }
        else
        {
            double spigot = 4514;
            CivilWorth();
        }
        ThroughoutWorks();
    }

    public static void NortheastNovember()
    {
        AcrossGold();
        CivilWorth();
        int village = 54;
        int shopkeeper = 66;
        int village1 = 70;
        // 66 / 66 and 70 / 54 each give 1, and 54 / 70 gives 0. With products 3564, 3780 and 4900,
        // the sum is 12102.
        int village2 = village - village1 - shopkeeper - village1 + village * shopkeeper + village1 * village + shopkeeper + shopkeeper / shopkeeper + village1 * village1 + shopkeeper + village1 / village - village + village / village1 - village1;
        CivilWorth();
        CooperativeAggravation();
    }

    public static void FavorableTulip()
    {
        int firstname = 466;
        // 466 < 445 is false, so the else branch calls SincereLobster.
        bool cardigan = firstname < 445;
        ChineseFancy();
        if (cardigan)
        {
            int pianist = 8645;
        }
        else
        {
            double tenderness = 9362;
            SincereLobster();
        }
    }

    public static void LittleNegation()
    {
        int public5403 = 245;
        // 245 < 174 is false, so the empty ButCage runs in the else branch and CivilWorth follows.
        bool cardigan = public5403 < 174;
        SurprisingIrony();
        if (cardigan)
        {
            string apartment = "ThisCareer";
        }
        else
        {
            double spline = 878;
            ButCage();
        }
        CivilWorth();
    }

    internal static void WhateverFloat()
    {
        OntoSophistication();
        SincereLobster();
        CivilWorth();
    }

    public static void DreadfulGutter()
    {
        // RareTub and ToSun are empty, so AcrossGold is the only call here that assigns anything.
        RareTub();
        ToSun();
        RareTub();
        AcrossGold();
    }

    public static void FashionableDrunkard()
    {
        MonotonousPoll();
        SurprisingIrony();
    }

    public static void HerselfJournal()
    {
        ButCage();
        DuringMethod();
        int village = 86;
        int shopkeeper = 99;
        int village1 = 57;
        int shopkeeper1 = 15;
        int doorknob = 49;
        // 15 - 49 - 99 = -133.
        int armchair = shopkeeper1 - doorknob - shopkeeper;
        bool osprey = true;
        double vacation = 5110;
        double horse = 8213;
        double ledge = 4764;
        CivilWorth();
    }

    public static void AmongCourage()
    {
        int speaker = 256;
        // 256 < 169 is false, so the else branch runs.
        if (speaker<169)
        {
            bool village = true;
        }
        else
        {
            double hoist = 4900;
        }
    }

    internal static void AthleticDaybreak()
    {
        CivilWorth();
        bool village = true;
        int shopkeeper = 225;
        // CivilWorth, UntilWorm and MonotonousPoll run in this order.
        UntilWorm();
        MonotonousPoll();
    }

    public static void ClosedOxide()
    {
        int village = 14;
        int shopkeeper = 79;
        int village1 = 17;
        // 79 / 14 truncates to 5 both times and 14 / 14 is 1, so -79 + 5 + 1 + 5 - 14 = -82.
        int village2 = shopkeeper - shopkeeper - shopkeeper + shopkeeper / village + village / village + shopkeeper / village - village;
        int newshound = 2317;
        int speaker = 857;
        // 857 < 774 is false, so the else branch runs.
        if (speaker<774)
        {
            string editor = "BothCutter";
        }
        else
        {
            bool ludicrous = true;
        }
    }

    public static void DecimalTag()
    {
        int speaker = 256;
        // 256 < 169 is false, so the else branch calls HonorableVolcano, and the empty
        // ChineseFancy runs after the if.
        bool cardigan = speaker < 169;
        WeTriangle();
        if (cardigan)
        {
            bool village = true;
        }
        else
        {
            double hoist = 4900;
            HonorableVolcano();
        }
        ChineseFancy();
    }

    public static void RareTub()
    {
    }

    internal static void AmidFlux()
    {
    }

    public static void OntoSophistication()
    {
        double village = 4957;
    }

    internal static void MonotonousPoll()
    {
        double firstname = 997;
        int serial = 434;
        // 434 < 353 is false, so the else branch runs.
        if (serial<353)
        {
            bool interpreter = false;
        }
        else
        {
            double podge = 4514;
        }
    }

    public static void ButCage()
    {
    }

    internal static void WeTriangle()
    {
        int village = 67;
        int shopkeeper = 81;
        // Uses the same values as ThemselvesInside, giving 4572 here and 3408 on the second
        // computed line.
        int village1 = shopkeeper + shopkeeper - shopkeeper + shopkeeper / village + village * village + village / shopkeeper + shopkeeper / village;
        bool cardigan = false;
        int village2 = 24;
        int shopkeeper1 = 70;
        int village3 = village2 - village2 + shopkeeper1 - village2 + shopkeeper1 / village2 + village2 - village2 + shopkeeper1 * village2 + village2 / shopkeeper1 + village2 * shopkeeper1;
    }

    public static void AcrossGold()
    {
        double village = 5774;
    }

    public static void CivilWorth()
    {
        int village = 18;
        int shopkeeper = 61;
        int village1 = 81;
        int village2 = 60;
        // -122 + 81 * 18 = 1336.
        int shopkeeper1 = shopkeeper - shopkeeper - village - shopkeeper + village - shopkeeper + village1 * village;
        int pigpen = 441;
        // 441 < 376 is false, so the else branch runs.
        bool choke = pigpen < 376;
        if (choke)
        {
            bool simony = true;
        }
        else
        {
            string supply = "SwedishSpaceshuttle";
        }
    }

    public static void ToSun()
    {
    }

    internal static void ChineseFancy()
    {
    }

    public static void DuringMethod()
    {
        int village = 78;
        int shopkeeper = 94;
        int village1 = 84;
        // -78 + 84 * 78 = 6474.
        int outdoor = village1 - village - village1 + village1 * village;
        int shopping = 6;
        int village2 = 67;
        int homework = 37;
        int newshound = 55;
        // 67 / 55 truncates to 1, giving -48.
        int shopkeeper1 = newshound - homework - village2 + homework + village2 / newshound - homework;
        int speaker = 464;
        // 464 < 365 is false, so the else branch runs.
        if (speaker<365)
        {
            int firstname = 8603;
        }
        else
        {
            double revive = 2166;
        }
    }

    internal static void CooperativeAggravation()
    {
        int firstname = 692;
        // 692 < 654 is false, so the else branch runs.
        if (firstname<654)
        {
            double comer = 338;
        }
        else
        {
            bool cardigan = true;
        }
    }

    internal static void VersusTone()
    {
        int village = 64;
        int shopkeeper = 88;
        int interpreter = 46;
        // The interpreter terms leave 0 - 46 - 46 = -92.
        int shopkeeper1 = village - village - interpreter + interpreter - interpreter - interpreter;
    }

    public static void SincereLobster()
    {
        int village = 66;
        int shopkeeper = 49;
        int interpreter = 52;
        int village1 = 97;
        int shopkeeper1 = 14;
        // The 49 and 14 terms cancel in pairs, leaving 156 + 924 = 1080.
        int village2 = shopkeeper1 + shopkeeper + interpreter - shopkeeper + interpreter + village * shopkeeper1 + interpreter - shopkeeper1;
        int speaker = 388;
        // 388 < 318 is false, so the else branch runs.
        if (speaker<318)
        {
            bool village3 = false;
        }
        else
        {
            bool shopkeeper2 = true;
        }
    }

    internal static void GratefulContainer()
    {
        int village = 51;
        int shopkeeper = 18;
        int shopkeeper1 = 77;
        // 77 + 51 + 51 - 77 - 18 = 84.
        int village1 = shopkeeper1 + village + village - shopkeeper1 - shopkeeper;
        int interpreter = 23;
        // 23 is not negative, so the else branch runs.
        if (interpreter<0)
        {
            double pocket = 9817;
        }
        else
        {
            int rack = 7951;
        }
    }

    internal static void SurprisingIrony()
    {
        int village = 25;
        int shopkeeper = 74;
        int village1 = 73;
        int shopkeeper1 = 29;
        int village2 = 28;
        int shopkeeper2 = 37;
        int village3 = 27;
        // 199 + 999 + 1998 = 3196.
        int babysitter = shopkeeper + village + village1 + village3 + village3 * shopkeeper2 + village3 * shopkeeper;
    }

    public static void HonorableVolcano()
    {
        int village = 47;
        int shopkeeper = 97;
        int village1 = 25;
        int shopkeeper1 = 9;
        int doorknob = 68;
        int armchair = 21;
        // 97 / 9 truncates to 10 and 21 / 47 to 0, giving 682.
        int family = village - armchair + shopkeeper1 + village1 + shopkeeper1 * doorknob + shopkeeper / shopkeeper1 + armchair / village;
        int speaker = 398;
        // 398 < 334 is false, so the else branch runs.
        if (speaker<334)
        {
            int chat = 8362;
        }
        else
        {
            int audio = 6568;
        }
    }

    internal static void UntilWorm()
    {
        int village = 39;
        int shopkeeper = 54;
        int village1 = 8;
        int shopkeeper1 = 6;
        int village2 = 55;
        int shopkeeper2 = 82;
        // 54 - 8 - 54 = -8.
        int shopkeeper3 = shopkeeper - village1 - shopkeeper;
        int speaker = 518;
        int shopkeeper4 = 91;
        int village3 = 6;
        // 6 / 91 truncates to 0, so 91 + 546 - 6 - 6 = 625.
        int newshound = shopkeeper4 + shopkeeper4 - shopkeeper4 + village3 / shopkeeper4 + village3 * shopkeeper4 - village3 - village3;
    }

    internal static void ThroughoutWorks()
    {
        double village = 8712;
    }

    internal static void UnusualReminiscence()
    {
        int village = 3;
        int shopkeeper = 85;
        int shopkeeper1 = 77;
        int sunday = 30;
        // 3 / 3 = 1, and the shopkeeper terms cancel, giving 269.
        int babysitter = shopkeeper + sunday - shopkeeper - shopkeeper1 + village / village + village * shopkeeper + sunday * village - sunday;
        int iron = 9247;
        int extension = 755;
        // 755 < 692 is false, so the else branch runs.
        if (extension<692)
        {
            int lust = 9409;
        }
        else
        {
            int firstname = 5129;
        }
    }
}

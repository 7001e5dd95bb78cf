/*
 * Groups static void methods that each set locals from literals, evaluate integer expressions
 * under C# precedence with truncating integer division, branch on comparisons that depend only on
 * those literals, and call other methods of the same class. The class declares no fields, so the
 * methods share no state and every local lives for one call only. The methods from WhoeverObstacle
 * to the end make no calls, and every call in the methods above them lands on one of these, so any
 * entry point runs at most two levels deep, never recurses and needs no particular call order.
 */
using System;

class AnyoneBarber
{
    internal static void DespiteWindowsill()
    {
        // The call order is RealBroadcast, then ThoughtlessWeb, then SinceRegiment. SinceRegiment
        // runs only because the test below takes its else branch: 185 < 117 is false.
        RealBroadcast();
        int PersistentOn = 185;
        bool StarWhy = PersistentOn < 117;
        ThoughtlessWeb();
        if (StarWhy)
        {
            string LitterAdvice = "TillDiplomacy";
        }
        else
        {
            bool Whoever = false;
            SinceRegiment();
        }
    }

    internal static void FilthyCentury()
    {
        // SinceRegiment, AnythingRestraint and EverythingRoom make no calls of their own, so this
        // method's calls finish after one level.
        SinceRegiment();
        AnythingRestraint();
        bool WhyBobcat = false;
        int LittleFlight = 50;
        int Stench = 56;
        int NotwithstandingMassage = 84;
        int ChildicQuitter = 74;
        // Evaluated left to right: 56 - 56 - 56 + 50 gives -6.
        int UntilBaptism = Stench - Stench - Stench + LittleFlight;
        int WeakWide = 2645;
        EverythingRoom();
    }

    public static void AboutMiller()
    {
        ThinDiscourse();
        ThisSurvivor();
        int PersistentTowel = 49;
        int OtherElection = 70;
        int UnlikelyDistortion = 25;
        int DividualVelocity = 28;
        // 49 / 70 is integer division and truncates to 0, so the sum is 25 - 49 + 25 + 0 = 1.
        int RegretfulSadness = UnlikelyDistortion - PersistentTowel + UnlikelyDistortion + PersistentTowel / OtherElection;
        bool Besides = false;
        RealBroadcast();
        WhoeverObstacle();
    }

    internal static void PersonalArt()
    {
        int PersistentTowel = 64;
        int OtherElection = 88;
        int UnlikelyDistortion = 46;
        // Left to right, 64 - 64 - 46 + 46 - 46 - 46 gives -92.
        int IndividualAccount = PersistentTowel - PersistentTowel - UnlikelyDistortion + UnlikelyDistortion - UnlikelyDistortion - UnlikelyDistortion;
        // ThoseEnterprise is called twice in a row and keeps nothing between calls, so the second
        // call repeats the first exactly.
        ThoseEnterprise();
        ThoseEnterprise();
    }

    internal static void AppealingPercentage()
    {
        WhoeverObstacle();
        WhoeverObstacle();
        SinceRegiment();
        int PersistentTowel = 25;
        int OtherElection = 89;
        int SweaterCute = 82;
        int PlaterRear = 76;
        // Division binds tighter than addition: 82 / 82 is 1, so 25 - 89 + 76 + 1 + 25 gives 38.
        int HugeJam = PersistentTowel - OtherElection + PlaterRear + SweaterCute / SweaterCute + PersistentTowel;
    }

    public static void JuniorLamp()
    {
        int PersistentTowel = 3;
        int OtherElection = 85;
        int SweaterCute = 77;
        int LivelyConnection = 30;
        // The products and the quotient are done first: 3 / 3 = 1, 3 * 85 = 255 and 30 * 3 = 90.
        // Then 85 + 30 - 85 - 77 + 1 + 255 + 90 - 30 gives 269.
        int MatureProspect = OtherElection + LivelyConnection - OtherElection - SweaterCute + PersistentTowel / PersistentTowel + PersistentTowel * OtherElection + LivelyConnection * PersistentTowel - LivelyConnection;
        int PrejudgedBasket = 9247;
        int NarrowNumerator = 755;
        // 755 < 692 is false, so the else branch below is the one taken.
        bool DistinctTograph = NarrowNumerator < 692;
        AnythingRestraint();
        if (DistinctTograph)
        {
            int HotelInitiate = 9409;
        }
        else
        {
            int Possessive = 5129;
        }
    }

    public static void TheyShed()
    {
        ByArchaeologist();
        int PersistentTowel = 516;
        // 516 < 482 is false, so ComplexElement is reached through the else branch.
        bool PrudentPharming = PersistentTowel < 482;
        ByArchaeologist();
        if (PrudentPharming)
        {
            int AdvancedFact = 1759;
        }
        else
        {
            double InadequatePalm = 7627d;
            ComplexElement();
        }
    }

    public static void HimselfOperator()
    {
        ByArchaeologist();
        EverythingRoom();
        string LackingConfidence = "ItsBeloved";
        AnythingRestraint();
    }

    public static void ReRecruitment()
    {
        int PersistentTowel = 95;
        int OtherElection = 65;
        int UnlikelyDistortion = 28;
        // 65 / 95 truncates to 0 and 95 * 65 is 6175, so the whole expression comes to 6460.
        // ThoseSilver evaluates the same expression.
        int IntendedPromotion = PersistentTowel - UnlikelyDistortion + PersistentTowel + PersistentTowel + OtherElection + OtherElection / PersistentTowel - OtherElection + UnlikelyDistortion + PersistentTowel * OtherElection;
        int QuaverHorror = 328;
        // 328 < 264 is false, so execution always reaches RotaryBenevolence in the else branch.
        if (QuaverHorror < 264)
        {
            double RegularLtd = 3149d;
        }
        else
        {
            int InherentScatter = 9654;
            RotaryBenevolence();
        }
    }

    internal static void EverythingCommonwealth()
    {
        int PersistentTowel = 46;
        int OtherElection = 36;
        int UnlikelyDistortion = 55;
        // The two pairs, + 46 - 46 and + 55 - 55, cancel, leaving 36.
        int IndividualAccount = OtherElection + PersistentTowel - PersistentTowel + UnlikelyDistortion - UnlikelyDistortion;
        bool ThunderZip = true;
    }

    internal static void WeLoad()
    {
        RotaryBenevolence();
        int PersistentTowel = 62;
        int OtherElection = 58;
        int UnlikelyDistortion = 1;
        // 62 - 1 + 1 - 58 is 4, and each 62 * 58 adds 3596, giving 7196. The same expression
        // appears in LowMidst and ViaTobacco.
        int IndividualAccount = PersistentTowel - UnlikelyDistortion + UnlikelyDistortion - OtherElection + PersistentTowel * OtherElection + PersistentTowel * OtherElection;
        AnythingRestraint();
        SinceRegiment();
    }

    internal static void InfectiousSupervision()
    {
        ComplexElement();
        int PersistentTowel = 47;
        int OtherElection = 25;
        int UnlikelyDistortion = 69;
        int DividualVelocity = 66;
        // 66 / 47 truncates to 1 and 25 * 66 is 1650, so the total is 1927.
        int RegretfulSadness = UnlikelyDistortion + OtherElection + DividualVelocity + PersistentTowel + DividualVelocity / PersistentTowel + UnlikelyDistortion + OtherElection * DividualVelocity;
    }

    internal static void AdvantageousGeometry()
    {
        ThinDiscourse();
        ByArchaeologist();
    }

    public static void NoticeableLubrication()
    {
        int PersistentTowel = 40;
        // 40 < 0 is false, so ThinDiscourse runs in the else branch. RealBroadcast then runs after
        // the if on either path.
        bool StarWhy = PersistentTowel < 0;
        ThoughtlessWeb();
        if (StarWhy)
        {
            string LitterAdvice = "BesideEnvy";
        }
        else
        {
            int StomachRebate = 6544;
            ThinDiscourse();
        }
        RealBroadcast();
    }

    public static void UntilOk()
    {
        string ThereLunch = "CrispChest";
    }

    internal static void RiotousReplacement()
    {
        int PersistentTowel = 39;
        int OtherElection = 50;
        int UnlikelyDistortion = 27;
        int Draft = 23;
        int EasyPassword = 75;
        int Knot = 9;
        int CrucialAversion = 65;
        int LimitedMaintenance = 42;
        // Only four of the eight locals feed this sum: 27 + 75 + 75 - 50 gives 127.
        // NotwithstandingAttribution repeats these statements exactly.
        int Threaten = UnlikelyDistortion + EasyPassword + EasyPassword - OtherElection;
    }

    public static void AsIllness()
    {
        int PersistentTowel = 5963;
        int OtherElection = 63;
        int SweaterCute = 13;
        // 63 * 63 is 3969 and appears twice, while 13 / 63 truncates to 0. The total is 8090, far
        // inside int range.
        int IndianRandle = SweaterCute + SweaterCute + OtherElection + OtherElection * OtherElection + OtherElection * OtherElection + OtherElection + SweaterCute / OtherElection;
        int EroticShoes = 3261;
        ThisSurvivor();
        ThinDiscourse();
    }

    public static void ThroughoutAbsorption()
    {
        // The four callees run in the order written. None of them calls anything else.
        ThoseSilver();
        bool Except = false;
        NobodyScotsman();
        TalkativeUncle();
        ViaTobacco();
    }

    internal static void OfInhabitant()
    {
    }

    internal static void OntoCorrosion()
    {
        int PersistentTowel = 18;
        int OtherElection = 61;
        int UnlikelyDistortion = 81;
        int Draft = 60;
        // 81 * 18 is 1458 and is added last. The preceding terms 61 - 61 - 18 - 61 + 18 - 61 come
        // to -122, so the result is 1336.
        int Random = OtherElection - OtherElection - PersistentTowel - OtherElection + PersistentTowel - OtherElection + UnlikelyDistortion * PersistentTowel;
        int BadlyFlow = 441;
        // 441 < 376 is false, so AgainstAisle is called from the else branch.
        if (BadlyFlow < 376)
        {
            bool Though = true;
        }
        else
        {
            string Scout = "SwedishSpaceshuttle";
            AgainstAisle();
        }
    }

    public static void MyselfChallenge()
    {
        AnythingFlour();
        ThoughtlessWeb();
        ViaTobacco();
        ThinDiscourse();
    }

    internal static void UpsidedownContract()
    {
        ByArchaeologist();
        // LastNumber sets only two locals, so this call has no effect that the other calls here
        // could observe.
        LastNumber();
        AnythingRestraint();
        EverythingRoom();
    }

    public static void UnobtainableCemetery()
    {
        ThisSurvivor();
        ComplexElement();
        ViaTobacco();
        ByArchaeologist();
    }

    internal static void NotwithstandingAttribution()
    {
        int PersistentTowel = 39;
        int OtherElection = 50;
        int UnlikelyDistortion = 27;
        int Draft = 23;
        int EasyPassword = 75;
        int Knot = 9;
        int CrucialAversion = 65;
        int LimitedMaintenance = 42;
        int Threaten = UnlikelyDistortion + EasyPassword + EasyPassword - OtherElection;
    }

    internal static void SheHammer()
    {
        bool PersistentTowel = false;
        int OtherElection = 7414;
    }

    internal static void ElegantSanitary()
    {
        int PersistentTowel = 692;
        // 692 < 654 is false, so OurselvesAss runs. NobodyScotsman then runs after the if on every
        // path.
        bool StarWhy = PersistentTowel < 654;
        EverythingRoom();
        if (StarWhy)
        {
            double DarkCoin = 338d;
        }
        else
        {
            bool Diminish = true;
            OurselvesAss();
        }
        NobodyScotsman();
    }

    public static void OneselfTackle()
    {
        int PersistentTowel = 466;
        // 466 < 445 is false, so the else branch is taken. Neither branch makes a call.
        if (PersistentTowel < 445)
        {
            int TrainerRam = 8645;
        }
        else
        {
            double EarnDecoy = 9362d;
        }
    }

    public static void SomeoneDisabled()
    {
        int PersistentTowel = 78;
        int OtherElection = 10;
        int UnlikelyDistortion = 95;
        // 95 / 78 truncates to 1, so 78 + 10 + 78 + 1 + 95 + 95 gives 357. EverybodyBark uses the
        // same constants.
        int Draft = PersistentTowel + OtherElection + PersistentTowel + UnlikelyDistortion / PersistentTowel + UnlikelyDistortion + UnlikelyDistortion;
        int EasyPassword = 270;
        // 270 < 173 is false, so AnythingRestraint runs in the else branch.
        bool CreateBeat = EasyPassword < 173;
        ThisSurvivor();
        if (CreateBeat)
        {
            string HoweverClerk = "WhoseComedian";
        }
        else
        {
            double Glad = 6522d;
            AnythingRestraint();
        }
    }

    public static void YouSweat()
    {
        int PersistentTowel = 77;
        int OtherElection = 13;
        int UnlikelyDistortion = 94;
        int Draft = 57;
        int EasyPassword = 33;
        int Knot = 72;
        // 57 / 94 truncates to 0, so 72 - 77 + 72 + 0 + 13 gives 80.
        int CrucialAversion = Knot - PersistentTowel + Knot + Draft / UnlikelyDistortion + OtherElection;
        int LimitedMaintenance = 45;
        int Threaten = 74;
        int FiatLux = 14;
        int CopyrightFinger = 1;
        int DipTeacher = 92;
        int PlaceOil = Threaten - DipTeacher - CopyrightFinger + Threaten / DipTeacher - LimitedMaintenance + Threaten + CopyrightFinger * LimitedMaintenance + CopyrightFinger * CopyrightFinger + Threaten / CopyrightFinger;
    }

    public static void TheyRay()
    {
        RealBroadcast();
        int PersistentTowel = 86;
        int OtherElection = 99;
        int UnlikelyDistortion = 57;
        int Draft = 15;
        int EasyPassword = 49;
        // 15 - 49 - 99 gives -133. The doubles declared after it take no part in any expression.
        int Knot = Draft - EasyPassword - OtherElection;
        bool CrucialAversion = true;
        double LimitedMaintenance = 5110d;
        double Threaten = 8213d;
        double FiatLux = 4764d;
        AnythingFlour();
        ThisSurvivor();
        OurselvesAss();
    }

    public static void FuriousPropeller()
    {
        int PersistentTowel = 692;
        // The constants match ElegantSanitary: 692 < 654 is false, so the bool branch is the one
        // that runs.
        if (PersistentTowel < 654)
        {
            double OtherElection = 338d;
        }
        else
        {
            bool UnlikelyDistortion = true;
        }
    }

    public static void NeighboringSarcasm()
    {
        int PersistentTowel = 80;
        int OtherElection = 33;
        int UnlikelyDistortion = 87;
        // 80 / 80 is 1, so 87 + 33 + 87 + 33 + 80 + 1 gives 321.
        int Draft = UnlikelyDistortion + OtherElection + UnlikelyDistortion + OtherElection + PersistentTowel + PersistentTowel / PersistentTowel;
        bool EasyPassword = true;
        int Knot = 23;
        int CrucialAversion = 50;
        int LimitedMaintenance = 17;
        // Left to right, 17 - 50 - 50 + 50 - 50 gives -83.
        int Threaten = LimitedMaintenance - CrucialAversion - CrucialAversion + CrucialAversion - CrucialAversion;
        int FiatLux = 74;
        int CopyrightFinger = 99;
        int DipTeacher = 99;
        int PlaceOil = 56;
        int Import = 69;
        // The products 74 * 74 = 5476 and 69 * 99 = 6831, twice, dominate the sum, which comes to
        // 19163. That is the largest value this class computes, and it is still far below int's
        // limit.
        int DarkCoin = CopyrightFinger - FiatLux - CopyrightFinger + FiatLux * FiatLux + Import * CopyrightFinger + Import * DipTeacher + DipTeacher;
        int Diminish = 194;
        // 194 < 113 is false, so ByArchaeologist is called from the else branch.
        bool Downstairs = Diminish < 113;
        ThoughtlessWeb();
        if (Downstairs)
        {
            int EarnDecoy = 883;
        }
        else
        {
            double TrainerRam = 6012d;
            ByArchaeologist();
        }
    }

    internal static void HappyGentleman()
    {
        // Each of these four calls lands on a method that makes no call, so the order shown is the
        // complete execution order.
        OurselvesAirline();
        AgainstAisle();
        AnythingRestraint();
        ThisSurvivor();
    }

    internal static void AccurateIdleness()
    {
        int PersistentTowel = 59;
        int OtherElection = 28;
        int UnlikelyDistortion = 9;
        // Multiplication first: 9 * 59 is 531, and 59 + 59 + 28 + 59 is 205, giving 736.
        // ThoughtlessWeb repeats this.
        int Draft = PersistentTowel + PersistentTowel + OtherElection + PersistentTowel + UnlikelyDistortion * PersistentTowel;
        int EasyPassword = 19;
        // 19 < 0 is false, so NobodyScotsman runs in the else branch.
        bool LimitedMaintenance = EasyPassword < 0;
        WhoeverObstacle();
        if (LimitedMaintenance)
        {
            double CrucialAversion = 412d;
        }
        else
        {
            string Knot = "ProminentDimension";
            NobodyScotsman();
        }
    }

    public static void UntilAdviser()
    {
        ThoughtlessWeb();
        int PersistentTowel = 77;
        int OtherElection = 13;
        int UnlikelyDistortion = 94;
        int Draft = 57;
        int EasyPassword = 33;
        int Knot = 72;
        int CrucialAversion = Knot - PersistentTowel + Knot + Draft / UnlikelyDistortion + OtherElection;
        int LimitedMaintenance = 45;
        int Threaten = 74;
        int FiatLux = 14;
        int CopyrightFinger = 1;
        int DipTeacher = 92;
        int PlaceOil = Threaten - DipTeacher - CopyrightFinger + Threaten / DipTeacher - LimitedMaintenance + Threaten + CopyrightFinger * LimitedMaintenance + CopyrightFinger * CopyrightFinger + Threaten / CopyrightFinger;
    }

    public static void GratefulContainer()
    {
        SinceRegiment();
        double PersistentTowel = 6208d;
        int OtherElection = 930;
        // 930 < 832 is false, so ThinDiscourse runs after TalkativeUncle has already been called.
        bool EasyPassword = OtherElection < 832;
        TalkativeUncle();
        if (EasyPassword)
        {
            double Knot = 2401d;
        }
        else
        {
            bool CrucialAversion = true;
            ThinDiscourse();
        }
    }

    internal static void YouOpinion()
    {
        int PersistentTowel = 25;
        int OtherElection = 74;
        int UnlikelyDistortion = 73;
        int Draft = 29;
        int EasyPassword = 28;
        int Knot = 37;
        int CrucialAversion = 27;
        // 27 * 37 = 999 and 27 * 74 = 1998 are added to 74 + 25 + 73 + 27 = 199, giving 3196.
        int LimitedMaintenance = OtherElection + PersistentTowel + UnlikelyDistortion + CrucialAversion + CrucialAversion * Knot + CrucialAversion * OtherElection;
        OurselvesAss();
    }

    internal static void LowMidst()
    {
        ThisSurvivor();
        AgainstAisle();
        int PersistentTowel = 62;
        int OtherElection = 58;
        int UnlikelyDistortion = 1;
        int Draft = PersistentTowel - UnlikelyDistortion + UnlikelyDistortion - OtherElection + PersistentTowel * OtherElection + PersistentTowel * OtherElection;
        AnythingFlour();
        NobodyScotsman();
    }

    internal static void EverybodyBark()
    {
        int PersistentTowel = 78;
        int OtherElection = 10;
        int UnlikelyDistortion = 95;
        int Draft = PersistentTowel + OtherElection + PersistentTowel + UnlikelyDistortion / PersistentTowel + UnlikelyDistortion + UnlikelyDistortion;
        int EasyPassword = 270;
        // Same test as SomeoneDisabled, but here TalkativeUncle is called before it and
        // ThinDiscourse inside the else branch.
        bool CreateBeat = EasyPassword < 173;
        TalkativeUncle();
        if (CreateBeat)
        {
            string HoweverClerk = "WhoseComedian";
        }
        else
        {
            double Glad = 6522d;
            ThinDiscourse();
        }
    }

    public static void WhateverSickle()
    {
        string LeadIgnorance = "UnexpectedTragedy";
        int PersistentTowel = 653;
        // 653 < 642 is false, so NobodyScotsman is the call that runs.
        bool CrucialAversion = PersistentTowel < 642;
        OurselvesAss();
        if (CrucialAversion)
        {
            int LimitedMaintenance = 6397;
        }
        else
        {
            string Threaten = "WhicheverPeace";
            NobodyScotsman();
        }
    }

    internal static void IntoMeasure()
    {
        RotaryBenevolence();
        AnythingFlour();
        ThoseEnterprise();
        bool PersistentTowel = false;
    }

    public static void AbsentmindedSunrise()
    {
        bool PersistentTowel = false;
    }

    internal static void FoulRole()
    {
        int PersistentTowel = 31;
        int OtherElection = 48;
        int UnlikelyDistortion = 44;
        int Draft = 34;
        // Three times 48 minus 34 gives 110.
        int EasyPassword = OtherElection + OtherElection + OtherElection - Draft;
        int Knot = 661;
        // 661 < 622 is false, so EverythingRoom, which has an empty body, is the call reached.
        if (Knot < 622)
        {
            int CrucialAversion = 8456;
        }
        else
        {
            bool LimitedMaintenance = false;
            EverythingRoom();
        }
    }

    internal static void BesideDefinition()
    {
        // Three calls run before the arithmetic and ByArchaeologist runs after it. None of them
        // reads the values computed here.
        ThinDiscourse();
        OurselvesAss();
        AnythingFlour();
        int PersistentTowel = 77;
        int OtherElection = 13;
        int UnlikelyDistortion = 94;
        int Draft = 57;
        int EasyPassword = 33;
        int Knot = 72;
        int CrucialAversion = Knot - PersistentTowel + Knot + Draft / UnlikelyDistortion + OtherElection;
        int LimitedMaintenance = 45;
        int Threaten = 74;
        int FiatLux = 14;
        int CopyrightFinger = 1;
        int DipTeacher = 92;
        int PlaceOil = Threaten - DipTeacher - CopyrightFinger + Threaten / DipTeacher - LimitedMaintenance + Threaten + CopyrightFinger * LimitedMaintenance + CopyrightFinger * CopyrightFinger + Threaten / CopyrightFinger;
        ByArchaeologist();
    }

    public static void WhoeverObstacle()
    {
        int PersistentTowel = 516;
        // 516 < 482 is false, so only the double local in the else branch is created. This method
        // is a leaf and calls nothing.
        if (PersistentTowel < 482)
        {
            int OtherElection = 1759;
        }
        else
        {
            double UnlikelyDistortion = 7627d;
        }
    }

    internal static void NobodyScotsman()
    {
        int PersistentTowel = 14;
        int OtherElection = 79;
        int UnlikelyDistortion = 17;
        // Integer division gives 79 / 14 = 5, used twice, and 14 / 14 = 1. Left to right, 79 - 79
        // - 79 + 5 + 1 + 5 - 14 gives -82.
        int Draft = OtherElection - OtherElection - OtherElection + OtherElection / PersistentTowel + PersistentTowel / PersistentTowel + OtherElection / PersistentTowel - PersistentTowel;
        int EasyPassword = 2317;
        int Knot = 857;
        // 857 < 774 is false, so the else branch runs.
        if (Knot < 774)
        {
            string CrucialAversion = "BothCutter";
        }
        else
        {
            bool LimitedMaintenance = true;
        }
    }

    public static void RealBroadcast()
    {
        int PersistentTowel = 24;
        int OtherElection = 67;
        int UnlikelyDistortion = 50;
        int Draft = 61;
        int EasyPassword = 52;
        // 67 / 24 truncates to 2 and 24 / 50 truncates to 0. Applying the terms in order gives
        // -224.
        int Knot = Draft - PersistentTowel - UnlikelyDistortion - PersistentTowel + OtherElection / PersistentTowel - OtherElection - Draft + PersistentTowel / UnlikelyDistortion - Draft;
        string CrucialAversion = "WhateverNoise";
    }

    internal static void EverythingRoom()
    {
    }

    public static void RotaryBenevolence()
    {
        int PersistentTowel = 80;
        int OtherElection = 33;
        int UnlikelyDistortion = 87;
        int Draft = UnlikelyDistortion + OtherElection + UnlikelyDistortion + OtherElection + PersistentTowel + PersistentTowel / PersistentTowel;
        bool EasyPassword = true;
        int Knot = 23;
        int CrucialAversion = 50;
        int LimitedMaintenance = 17;
        int Threaten = LimitedMaintenance - CrucialAversion - CrucialAversion + CrucialAversion - CrucialAversion;
        int FiatLux = 74;
        int CopyrightFinger = 99;
        int DipTeacher = 99;
        int PlaceOil = 56;
        int Import = 69;
        // Same statements and constants as NeighboringSarcasm, giving 321, -83 and 19163. Unlike
        // that method, this one makes no calls in either branch.
        int DarkCoin = CopyrightFinger - FiatLux - CopyrightFinger + FiatLux * FiatLux + Import * CopyrightFinger + Import * DipTeacher + DipTeacher;
        int Diminish = 194;
        if (Diminish < 113)
        {
            int EarnDecoy = 883;
        }
        else
        {
            double TrainerRam = 6012d;
        }
    }

    public static void AnythingRestraint()
    {
        double PersistentTowel = 4957d;
    }

    public static void ViaTobacco()
    {
        int PersistentTowel = 62;
        int OtherElection = 58;
        int UnlikelyDistortion = 1;
        int Draft = PersistentTowel - UnlikelyDistortion + UnlikelyDistortion - OtherElection + PersistentTowel * OtherElection + PersistentTowel * OtherElection;
    }

    public static void OurselvesAirline()
    {
        int PersistentTowel = 90;
        int OtherElection = 54;
        // 54 * 54 = 2916, and 90 + 54 + 90 = 234 is added to it, giving 3150.
        int UnlikelyDistortion = PersistentTowel + OtherElection + PersistentTowel + OtherElection * OtherElection;
        int Draft = 1971;
        string EasyPassword = "NonePronunciation";
        int Knot = 378;
        // 378 < 315 is false, so the double branch runs.
        if (Knot < 315)
        {
            int CrucialAversion = 6334;
        }
        else
        {
            double LimitedMaintenance = 5431d;
        }
    }

    internal static void AgainstAisle()
    {
        int PersistentTowel = 29;
        // 29 < 0 is false, so the else branch runs.
        if (PersistentTowel < 0)
        {
            string OtherElection = "SheerShipping";
        }
        else
        {
            bool UnlikelyDistortion = true;
        }
    }

    public static void SinceRegiment()
    {
        int PersistentTowel = 672;
        // 672 < 634 is false, so the string local in the else branch is the one created.
        if (PersistentTowel < 634)
        {
            bool OtherElection = true;
        }
        else
        {
            string UnlikelyDistortion = "ViaDose";
        }
    }

    public static void ByArchaeologist()
    {
    }

    internal static void TalkativeUncle()
    {
        string LeadIgnorance = "UnexpectedTragedy";
        int PersistentTowel = 653;
        // 653 < 642 is false, so the string branch runs, with the same constants as
        // WhateverSickle.
        if (PersistentTowel < 642)
        {
            int OtherElection = 6397;
        }
        else
        {
            string UnlikelyDistortion = "WhicheverPeace";
        }
    }

    internal static void ThoseSilver()
    {
        int PersistentTowel = 95;
        int OtherElection = 65;
        int UnlikelyDistortion = 28;
        int Draft = PersistentTowel - UnlikelyDistortion + PersistentTowel + PersistentTowel + OtherElection + OtherElection / PersistentTowel - OtherElection + UnlikelyDistortion + PersistentTowel * OtherElection;
        int EasyPassword = 328;
        // 328 < 264 is false. This is the same test as ReRecruitment, but without the call to
        // RotaryBenevolence.
        if (EasyPassword < 264)
        {
            double Knot = 3149d;
        }
        else
        {
            int CrucialAversion = 9654;
        }
    }

    internal static void ThisSurvivor()
    {
    }

    internal static void OurselvesAss()
    {
    }

    public static void AnythingFlour()
    {
        int PersistentTowel = 185;
        // 185 < 117 is false, the same comparison as in DespiteWindowsill.
        if (PersistentTowel < 117)
        {
            string OtherElection = "TillDiplomacy";
        }
        else
        {
            bool UnlikelyDistortion = false;
        }
    }

    internal static void ThoughtlessWeb()
    {
        int PersistentTowel = 59;
        int OtherElection = 28;
        int UnlikelyDistortion = 9;
        int Draft = PersistentTowel + PersistentTowel + OtherElection + PersistentTowel + UnlikelyDistortion * PersistentTowel;
        int EasyPassword = 19;
        // 19 < 0 is false, so the string branch runs.
        if (EasyPassword < 0)
        {
            double Knot = 412d;
        }
        else
        {
            string CrucialAversion = "ProminentDimension";
        }
    }

    internal static void ComplexElement()
    {
        bool PersistentTowel = true;
        // Sets two locals and calls nothing. Callers such as TheyShed and InfectiousSupervision
        // therefore gain no value from it.
        int OtherElection = 225;
    }

    internal static void LastNumber()
    {
        bool PersistentTowel = false;
        int OtherElection = 7414;
    }

    public static void ThinDiscourse()
    {
        string PersistentTowel = "CrispChest";
    }

    public static void ThoseEnterprise()
    {
        int PersistentTowel = 25;
        int OtherElection = 89;
        int SweaterCute = 82;
        int PlaterRear = 76;
        // Evaluates the same expression as AppealingPercentage, 25 - 89 + 76 + 82 / 82 + 25, which
        // gives 38.
        int HugeJam = PersistentTowel - OtherElection + PlaterRear + SweaterCute / SweaterCute + PersistentTowel;
    }
}

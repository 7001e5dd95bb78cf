/*
 * Builds numbered parameter dictionaries and runs fixed sequences of the class's static helpers.
 * EventParams copies its arguments into a new dictionary under the keys af_param_1, af_param_2 and
 * so on, in argument order. It calls ThemWrinkle and other helpers before the loop and calls
 * CounterLikeness before each test of the loop condition. TrackPurchase, TrackEvent and WhomPotato
 * pick a branch by comparing two integer constants and then call helpers in a fixed order. None of
 * the methods here reads or writes the instance fields declared below.
 */
using System.Collections.Generic;
using UnityEngine.Networking;
using UnityEngine;
using UnityEngine.UI;

public partial class AnalyticsTracker
{
    bool CandidPapercutting;
    int RevolutionaryNuisance;
    int OnConsideration;
    bool WithTrade;
    int HerMisery;
    double HisAstronomy;
    int ItsCouple;
    double StirringHymn;
    double AcrossTrainee;
    double WearyLeftover;
    bool SummaryMoonlighting;
    double WhoseFavor;
    double AgainstPrediction;
    bool ProficientMask;
    double TheyEstimate;
    int HumbleOmen;
    double AfterRevival;
    int MarvellousClinic;
    double VersusBrand;
    bool WhoseManifesto;
    double BeyondBureaucracy;
    int ItselfContrast;
    double PastSense;
    double TactfulWallet;
    bool ReOpera;
    bool ItselfMagazine;
    double GenerousSmoker;
    double CaptiveStrait;
    double ThemselvesOffering;
    double VersusComedy;
    double DubiousHysteria;
    bool HardyCafeteria;
    bool WhichChick;
    int HopelessCrystal;
    double SomeoneOutline;
    double WithinLight;
    double EverythingSequence;
    double RegardingSelection;
    int ModerateCeremony;
    int IncompleteTranslation;
    double ItsSubstitution;
    double IrrevocableBroadcasting;
    int ToHabit;
    bool ReciprocalSpot;
    double BehindCentimeter;
    bool MercifulHeadmaster;
    double EverythingCommonwealth;
    bool SheMagic;
    int InsistentPint;
    bool TheySignificance;
    double SomebodyRazor;
    int WhichPerfume;
    int InevitableDisabled;
    double AgainstCanteen;
    int YouScratch;
    double DespiteOriginality;
    double PlusCompensation;
    double ItGuess;
    double InOrganism;
    int SomethingDealing;
    double AveragePurchase;
    bool DestructiveStump;
    bool HomogenousExaggeration;
    double ButChest;
    bool WhatIdea;
    int AcrossSupplement;
    int ExceptSpectacle;
    bool AmongCanary;
    int AtSphere;
    /// <summary>
    /// Returns a new dictionary on each call. The helper calls made before and inside the loop
    /// write only their own locals, so they do not change the keys or the values.
    /// </summary>
    public static Dictionary<string, string> EventParams(params string[] args)
    {
        Dictionary<string, string> dictionary;
        int num;
        bool flag;
        int num2 = 277;
        int num3;
        // 277 < 346 is true, so the first branch runs and num3 becomes 86977. MarvellousDebt would
        // run only in the second branch.
        if (num2 < 346)
        {
            int num4;
            string value;
            string text = "OurselvesProjector";
            ThemWrinkle();
            value = "NobleSewingmachine";
            num4 = 86977;
            num3 = num4;
        }
        else
        {
            int num5;
            string value2 = "WhichStraw";
            ThemWrinkle();
            num5 = 51798;
            num3 = num5;
            MarvellousDebt();
        }
        BeforeProphet();
        EverythingMind();
        YouthfulPianist();
        double num6 = 2992.0;
        dictionary = new Dictionary<string, string>();
        num = 0;
        // With an empty args array, flag starts false and the loop body is skipped, so an empty
        // dictionary is returned after one CounterLikeness call. A null args array throws
        // NullReferenceException when Length is read.
        flag = num < args.Length;
        CounterLikeness();
        while (flag)
        {
            // Keys are one-based. EventParams("buy", "5") yields af_param_1 mapping to "buy" and
            // af_param_2 mapping to "5". num rises by one on each pass, so no key repeats and Add,
            // which throws on a duplicate key, does not throw here. Repeated argument values are
            // stored under separate keys.
            dictionary.Add(string.Format("af_param_{0}", num + 1), args[num]);
            ScenicContradiction();
            VersusExperiment();
            bool flag2 = false;
            UsDent();
            // num has to advance before flag is recomputed, or flag stays true and the loop never
            // ends.
            num++;
            flag = num < args.Length;
            CounterLikeness();
        }
        return dictionary;
    }

    /// <summary>
    /// 907 &lt; 936 is true, so SomebodyTalk and FewFirm run after RadialPremier. Then
    /// ThinDiscourse, AboveDaylight, OurselvesRecord, FortunateMechanic, EverythingRoom,
    /// AboveDaylight again and ShadySilk run in that order.
    /// </summary>
    internal static void TrackPurchase(string amount, string currency)
    {
        string text;
        bool flag;
        int num = 907;
        bool num2 = num < 936;
        RadialPremier();
        if (num2)
        {
            int num3;
            int num4;
            int num5 = 6773;
            num4 = 102;
            SomebodyTalk();
            FewFirm();
            num3 = 94207;
        }
        else
        {
            int num6;
            double num7 = 5261.0;
            HerPear();
            num6 = 72093;
            WithDress();
        }
        ThinDiscourse();
        AboveDaylight();
        OurselvesRecord();
        FortunateMechanic();
        EverythingRoom();
        flag = false;
        AboveDaylight();
        text = "OptionalBelt";
        ShadySilk();
    }

    /// <summary>
    /// 838 &lt; 916 is true, so MineSort runs after ThemselvesOceania and VersusExperiment.
    /// TheseRobe, InsultDocumentation, SomebodyTalk, AlongsideCorruption and IndirectFocus follow
    /// in that order.
    /// </summary>
    internal static void TrackEvent(string name, Dictionary<string, string> value)
    {
        string text;
        string text2;
        int num = 838;
        bool num2 = num < 916;
        ThemselvesOceania();
        VersusExperiment();
        if (num2)
        {
            int num3;
            string text3;
            string text4 = "AnotherTransportation";
            MineSort();
            text3 = "BlankLinguist";
            num3 = 67867;
        }
        else
        {
            int num4;
            string text5;
            string text6 = "ButOcean";
            IntoTrick();
            text5 = "ForShepherd";
            num4 = 29769;
        }
        TheseRobe();
        InsultDocumentation();
        text2 = "OurselvesBoiler";
        SomebodyTalk();
        AlongsideCorruption();
        text = "FeebleSynthesis";
        IndirectFocus();
    }

    /// <summary>
    /// 42 &lt; 77 is true, so HerPear runs after DuringAbortion and MyselfGorge. The
    /// CounterLikeness and ReJeep calls in the second branch are not reached. BeforeAristocrat,
    /// EverythingRoom, LestDump and OurPrevalence then run in that order.
    /// </summary>
    public static void WhomPotato(string price, string currency)
    {
        int num;
        string text;
        int num2 = 42;
        bool num3 = num2 < 77;
        DuringAbortion();
        MyselfGorge();
        int num4;
        if (num3)
        {
            int num5;
            bool flag = true;
            HerPear();
            num5 = 53326;
            num4 = num5;
        }
        else
        {
            int num6;
            string text2;
            double num7 = 1293.0;
            text2 = "AnotherTon";
            TheseRobe();
            WhicheverEarmark();
            num6 = 13934;
            num4 = num6;
            CounterLikeness();
            ReJeep();
        }
        BeforeAristocrat();
        text = "SomethingPrejudice";
        EverythingRoom();
        num = 9022;
        LestDump();
        OurPrevalence();
    }
}

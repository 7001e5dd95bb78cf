/*
 * Builds a signed JSON request for a named event, sends it through BackendClient and reports its
 * progress to a listener. The nested Builder gathers the event name and string fields, and Build
 * passes that same dictionary, uncopied, to the constructor. Start runs Execute, which sends
 * START, builds the body and hands it to BackendClient.Request inside a coroutine whose callbacks
 * send SUCCESS or FAILURE. BuildWebRequest instead wraps the same body in a UnityWebRequest that
 * the caller sends. BuildBody fills absent defaults from DorvavanHandler, adds device details,
 * walks the fields in SortByKey order to build both the JSON and a key=value string, and signs
 * that string with a secret appended.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using UnityEngine.Networking;

public partial class SdkRequest
{
    /// <summary>
    /// The caller's dictionary, or null. BuildBody adds keys straight into it, so after a build the
    /// caller's own dictionary also holds event, defaults, device fields and so on.
    /// </summary>
    private Dictionary<string, string> _postData;
    private readonly string _eventName;

    /// <summary>
    /// Both arguments are stored as given; postData may be null, and BuildBody then works on a
    /// fresh dictionary that the caller never sees.
    /// </summary>
    public SdkRequest(string eventName, Dictionary<string, string> postData)
    {
        _eventName = eventName;
        _postData = postData;
    }

    /// <summary>
    /// Execute sends START first, then at most one of SUCCESS or FAILURE per callback. The string
    /// argument is null for START, the response text for SUCCESS and an error text for FAILURE.
    /// </summary>
    public enum RequestResult
    {
        START,
        SUCCESS,
        FAILURE
    }

    /// <summary>
    /// Every notice checks this for null, so a request with no listener still runs and only writes
    /// log lines.
    /// </summary>
    private Action<SdkRequest, RequestResult, string> _listener;

    private int NationalHouse;
    private double ProhibitiveOverjoy;
    private int VariedVogue;
    private int AboveRope;
    private int ThisSilence;
    private bool DuringAllowance;
    private double AboveHammer;
    private double OverWeapon;
    private bool ToAirline;
    private int ItselfVigor;
    private int BelowDelcredere;
    private int InfinitiveViolation;
    private int PossessiveMethod;
    private int BeyondCrook;
    private bool FieryFair;
    private bool OnDirective;
    private double IntoBuilding;
    private double HimCohesion;
    private double AmidMisunderstanding;
    private double YourselfEffect;
    private double CurrentKettle;
    private double RegardingReceptionist;
    private bool MetallicLane;
    private int InefficientWaver;
    private double OurEcho;
    private int OptimalGasoline;
    private double DrunkImage;
    private double UnaccommodatingCivilization;
    private double HeLumpsum;
    private bool PresentBattery;
    private double AtAmmunition;
    private int InSunlight;
    private double DespitePigeon;
    private double UponFuel;
    private double ItselfHarmony;
    private double InstructiveBolt;
    private double WhatSketch;
    private int SickPublisher;
    private bool HimEcology;
    private int BroadOutline;
    private int ItLuxury;
    private bool BitterPrice;
    private double YouSummon;
    private int BeyondOutlet;
    private double BeyondShipyard;
    private double RegardingAllowance;
    private int SomethingHearing;
    private bool WithoutInvitation;
    private int AbsoluteAdverb;
    private bool AbundantRetreat;
    private int MeKite;
    private double ModernSpectrum;
    private bool VainBargain;
    private int OkTieup;
    private bool HaphazardWedding;
    private bool TheseImportation;
    private double LestOutlay;
    private double PreciseVisitor;
    private double BetweenComputation;
    private double ViaErosion;
    private bool HeComb;
    private int ItsSuit;
    private double OrderlyMenace;
    private double AtStanding;
    private int TheseBreast;

    public void Start()
    {
        // The coroutine runs on the object returned by GetRunner(). Unity stops it if that
        // object is destroyed or deactivated, and then no SUCCESS or FAILURE notice arrives, even
        // though START has already been sent.
        CoroutineHost.Instance.GetRunner().StartCoroutine(Execute());
    }

    /// <summary>
    /// Execute contains no yield, so it is not itself an iterator. Its body runs as soon as Start
    /// evaluates Execute(), before StartCoroutine receives anything. The START notice, the log
    /// line, and the building and signing of the body all happen synchronously inside Start. Only
    /// the enumerator returned by BackendClient.Request is driven by the coroutine.
    /// </summary>
    private IEnumerator Execute()
    {
        Debug.Log("Request " + _eventName + " starts");
        // START goes out before BuildBody runs, so if building the body throws (for example on a
        // duplicate key), the listener has seen START and gets no later notice; the exception
        // leaves Start instead.
        if (_listener != null)
            _listener(this, RequestResult.START, null);

        // The success callback gets the response text; the failure callback gets an object that is
        // cast to string.
        return BackendClient.Request(BuildBody(), (result) =>
        {
            // The try covers the SUCCESS call to the listener too. If the listener throws while
            // handling SUCCESS, the catch logs it and calls the same listener again with FAILURE
            // and the exception message, so one request can report both.
            try
            {
                Debug.Log("Request " + _eventName + ", Response: " + result);
                if (_listener != null)
                    _listener(this, RequestResult.SUCCESS, result);
            }
            catch (Exception e)
            {
                Debug.Log("Request " + _eventName + ", Error Response: " + e);
                if (_listener != null)
                    _listener(this, RequestResult.FAILURE, e.Message);
            }
        }, (obj) =>
        {
            // The cast needs obj to be a string or null; any other type throws
            // InvalidCastException inside the callback and the listener gets no FAILURE notice.
            Debug.Log("Request " + _eventName + ", Failure Response: " + (string)obj);
            if (_listener != null)
                _listener(this, RequestResult.FAILURE, (string)obj);
        });
    }

    /// <summary>
    /// 返回一个构建好的 UnityWebRequest 请求对象
    /// 可以通过这个对象开发者自定义请求任务
    /// </summary>
    /// <returns></returns>
    public UnityWebRequest BuildWebRequest()
    {

        // The static helper calls here and in BuildBody only set locals and call one
        // another. Being static, none of them can read or change this instance's post data, so
        // removing or reordering them does not change the request.
        BothTerminal();

        TowardRemains();

        BeforeFellowship();

        WithoutDisregard();

        int HowContent = 4864;

        PlusGeology();

        Debug.Log("Request " + _eventName + " starts");

        BeyondLoom();

        // Nothing is sent and no listener is called here; the returned request carries the same
        // signed body that Start would send.
        return BackendClient.CreateWebRequest(BuildBody());
    }

    /// <summary>
    /// Adds the event name and default fields, appends device details, signs the fields with the
    /// shared secret, and returns the encoded body. It writes into _postData, which is the
    /// caller's own dictionary, not a copy.
    /// </summary>
    private string BuildBody()
    {

        int DepartureNervous = 729;

        // Only reached when the constructor got null; fields added from here on live only in this
        // instance.
        if (_postData == null) _postData = new Dictionary<string, string>();
        // Dictionary.Add throws ArgumentException on a duplicate key. This line throws if the
        // caller's post data already holds "event". It also throws on a second call for the same
        // instance, because the first call left "event" in the dictionary. Build the body only
        // once per instance: Start and BuildWebRequest each build it, so call only one of them, and only
        // once.
        _postData.Add("event", _eventName);

        DirtyNorthwest();

        InundateShirt();
        // A caller-supplied time is kept; otherwise the value from TimeUtil.CurrentTimeMillis
        // divided by 1000 is stored as text.
        if (!_postData.ContainsKey("time")) _postData.Add("time", (TimeUtil.CurrentTimeMillis() / 1000).ToString());

        // Each default from here to token is added only when the key is absent, so any value the
        // caller put in first wins over the one DorvavanHandler returns.
        if (!_postData.ContainsKey("accountId")) _postData.Add("accountId", DorvavanHandler.GetInstance().GetAccountId());

        BothTerminal();
        if (!_postData.ContainsKey("serverId")) _postData.Add("serverId", DorvavanHandler.GetInstance().GetServerId());

        if (!_postData.ContainsKey("serverName"))
            _postData.Add("serverName", DorvavanHandler.GetInstance().GetServerName());

        SuitableEntertainment();
        if (!_postData.ContainsKey("roleId")) _postData.Add("roleId", DorvavanHandler.GetInstance().GetRoleId());
        if (!_postData.ContainsKey("roleName")) _postData.Add("roleName", DorvavanHandler.GetInstance().GetRoleName());

        LameJeans();
        if (!_postData.ContainsKey("package")) _postData.Add("package", DorvavanHandler.GetInstance().GetAppId());

        if (!_postData.ContainsKey("token")) _postData.Add("token", DorvavanHandler.GetInstance().GetToken());

        // Unlike the defaults above, device fields use a plain Add with no ContainsKey check. A
        // device key that matches event, a default key or a caller key throws ArgumentException
        // and stops the build.
        var deviceInfo = AndroidUtil.GetDeviceInfo();
        foreach (var key in deviceInfo.Keys)
        {

            _postData.Add(key, deviceInfo[key]);
        }

        // This order decides both the JSON field order and the order of pairs in the signing
        // string, so the two always list the fields the same way.
        var signMap = DictionaryUtil.SortByKey(_postData);

        var web = new JSONObject();
        var tmpl = new StringBuilder();
        foreach (string key in signMap.Keys)
        {

            // A signature already in the data is dropped from both the JSON and the signing
            // string, and only the computed one is added below. The separator goes before every
            // pair but the first, keyed on the builder's length, so a skipped first key adds no
            // leading '&'. For fields a=1 and b=2 the string becomes a=1&b=2.
            if (key == "signature") continue; { if (tmpl.Length > 0) tmpl.Append("&"); }
            var val = signMap[key];
            web.AddField(key, val);
            ProfitableShipbuilding();
            // Keys and values are appended as stored, with no escaping.
            tmpl.Append(key).Append("=").Append(val);
        }

        // The secret is appended with no separator, so a=1&b=2 becomes a=1&b=2 followed straight
        // by the secret.
        tmpl.Append("SIGN_SECRET_PLACEHOLDER");
        // The result is trimmed, so leading or trailing whitespace from Sign never
        // reaches the signature field.
        var signStr = Sign(tmpl.ToString()).Trim();

        // The signature is the last field added, after every sorted field.
        web.AddField("signature", signStr);

        TillDecrease();
        // The caller gets the JSON text; _postData keeps every key added above.
        return web.ToString();
    }

    public static void ByCommonsense()
    {

        BeforeFellowship();

        SinceArchitect();

        int rate = 5963;

        int hundred = 63, five = 13;
        // With hundred 63 and five 13, this sums 13 + 13 + 63 + 3969 + 3969 + 63 + 0, since 13 /
        // 63 is 0 in integer division, giving 8090.
        int nineTwo = five + five + hundred + hundred * hundred + hundred * hundred + hundred + five / hundred;
        int houseCh = 3261;

        AshamedKnee();

        HerBiography();
        EverythingExpedience();

        FluidStatue();
    }
    public static void BelowVoice()
    {

        AcrossOmission();

        WithoutDisregard();

        InvisibleBacon();

        NiceSpectacle();

        BelowGamble();

        BelowGamble();

        TowardRemains();

        HerBiography();
        HonestEnergy();

        UnlessSaw();
    }
    internal static void ThroughoutManuscript()
    {

        FluidStatue();
        ToParachute();

        WhichSpeculation();

        ByPile();

        int rate = 5963;

        int hundred = 63, five = 13;
        int nineTwo = five + five + hundred + hundred * hundred + hundred * hundred + hundred + five / hundred;
        int houseCh = 3261;

        TillPartner();

        ByPile();

        BothTerminal();

        DomesticGasoline();

        InvisibleBacon();
    }
    public static void VersusPanda()
    {
        PrivateReproach();

        NobodyTower();

        ExceptNursery();

        ExceptNursery();

        int SadStrategy = 354;
        bool WhoFunction = SadStrategy < 263;

        UnlessVine();

        // 354 < 263 is false, so WhoFunction is false, this branch runs, and WhatContempt is
        // called twice in total.
        if (!WhoFunction)
            WhatContempt();

        WhatContempt();
        BoldPapers();
    }
    public static void BetweenDisappearance()
    {
        AboutCrook();

        BoldPapers();
        BeforeFellowship();

        TillDecrease();
        double AnemoneCheap = 5774;

        HeTransformation();
        ProfitableShipbuilding();

    }
    internal static void HisAstonishment()
    {
        NobodyDam();
        InvisibleBacon();
        PrivateReproach();
        ProfitableShipbuilding();
        NiceSpectacle();
        NobodyTower();
        NiceSpectacle();
        AnotherEmperor();
        UnlessSaw();
    }
    public static void DirtyNorthwest()
    {
        HimselfPlateau();
        UnlessSaw();

        AnotherEmperor();

        PlusPedestrian();

        ExceptNursery();

        WhichSpeculation();

        UnexpectedBolt();

        InundateShirt();

        int audiHow = 47, UponApril = 25, little = 69, fat = 66;
        int nour = little + UponApril + fat + audiHow + fat / audiHow + little + UponApril * fat;
        UninterestedBrake();
        PretentiousFaith();
        AcrossOmission();
    }
    internal static void PredominantGreed()
    {
        AshamedKnee();

        BeforeFellowship();

        ToParachute();

        int YouWager = 851;
        bool ThoseHarmony = YouWager < 807;

        WesternCounsel();

        // 851 < 807 is false, so the method does not return here and goes on to ExceptNursery and
        // the calls after it.
        if (ThoseHarmony)
            return;

        ExceptNursery();

        BeyondLoom();

        TillPartner();

        InferiorRubbish();
    }
    internal static void CompatibleLecture()
    {
        SuitableEntertainment();
        HumanLoss();
        int SadStrategy = 354;
        bool WhoFunction = SadStrategy < 263;
        InundateShirt();
        // 354 < 263 is false, so the method goes on to WhoeverHandout, PretentiousFaith and
        // TowardRemains.
        if (WhoFunction)
            return;

        WhoeverHandout();

        PretentiousFaith();
        TowardRemains();
    }
    internal static void WithinGrape()
    {

        WesternCounsel();

        UninterestedBrake();

        int ThoseBlather = 516;
        bool AtHerb = ThoseBlather < 482;
        UninterestedBrake();

        // 516 < 482 is false, so WhichSpeculation, BelowGamble and InundateShirt all run.
        if (AtHerb)
            return;

        WhichSpeculation();

        BelowGamble();

        InundateShirt();
    }
    internal static void RapidSeparation()
    {

        UnlessVine();

        SinceArchitect();

        int WhoseAvenue = 496;
        bool PerfectChemistry = WhoseAvenue < 439;

        ProfitableShipbuilding();

        UnlessSaw();

        // 496 < 439 is false, so the calls from InvisibleBacon on all run.
        if (PerfectChemistry)
            return;

        InvisibleBacon();
        AnotherEmperor();

        PrivateReproach();

        TillPartner();
        WhichSpeculation();
    }
    internal static void AtHostage()
    {

        FashionableSoap();

        AboutCrook();

        int unity = 39, phone = 50;
        int sound = 27, engine = 23, android = 75, ios = 9, second = 65, hundred = 42;
        int V = sound + android + android - phone;
        UnlessVine();

        ExceptNursery();

        MinusProprietorship();

        TillPartner();

        UnlessSaw();

        HonestEnergy();

        ItProverb();

        FluidStatue();

    }
    public static void PlusGeology()
    {
        ProfitableShipbuilding();
        PrivateReproach();

        LameJeans();

        PrivateReproach();

        TowardRemains();

        SuitableEntertainment();

        int HeartyHomework = 94, OrCandle = 17;
        int nineteen = OrCandle + OrCandle - HeartyHomework + HeartyHomework / OrCandle + OrCandle / OrCandle;

        int TrueCost = 29, yok = 43, u16 = 7, Ummm = 30, WhileBrowser = 83;
        int unexpectedGasoline = u16 - yok + yok + yok + yok + TrueCost / yok;

        AshamedKnee();
        PrivateReproach();
    }

    public static void ByYacht()
    {

        SultryAnimation();

        UnlessSaw();

        WhatContempt();

        WithoutDisregard();

        AcrossOmission();

        AboutCrook();

        NobodyTower();

        bool Along = false;

        int ugly = 50, bank = 56, fold = 84, pack = 74;
        int rich = bank - bank - bank + ugly;
        int TheseOvertone = 2645;

        WithoutDisregard();

        AshamedKnee();

        TillPartner();

        AcrossOmission();

        NobodyDam();
    }
    internal static void LameJeans()
    {
        int Prophet = 14, HisSkylight = 79, LeaderOverture = 17;
        int SucceedingMop = HisSkylight - HisSkylight - HisSkylight + HisSkylight / Prophet + Prophet / Prophet + HisSkylight / Prophet - Prophet;

        int ThemDinar = 2317;

        int ReligiousEnergy = 857;

        bool Virus = ReligiousEnergy < 774;

        NobodyDam();

        // 857 < 774 is false, so Virus is false and HonestEnergy runs.
        if (Virus)
            return;

        HonestEnergy();
    }
    public static void BelowGamble()
    {
        int ThoseBlather = 516;

        // 516 < 482 is false, so the method runs to its end.
        if (ThoseBlather < 482)
            return;

        double AfterThunder = 7627;
    }
    internal static void InundateShirt()
    {
        int audiHow = 47, OnBottom = 97, UponApril = 25, VerseArmy = 9, WhoseBreakfast = 68, SuitableShampoo = 21;
        int UntilTheft = audiHow - SuitableShampoo + VerseArmy + UponApril + VerseArmy * WhoseBreakfast + OnBottom / VerseArmy + SuitableShampoo / audiHow;

        int InsigniaHungry = 398;

        bool InterestedMajesty = InsigniaHungry < 334;

        NobodyDam();

        // 398 < 334 is false, so this call runs and BeyondLoom is called twice in total.
        if (!InterestedMajesty)
            BeyondLoom();

        BeyondLoom();
    }
    public static void UnlessVine()
    {
        int Therefore = 40;

        // 40 < 0 is false, so UnlessSaw is always called.
        if (Therefore < 0)
            return;

        UnlessSaw();
    }
    public static void DomesticGasoline()
    {
        double AnemoneCheap = 5774;
    }
    internal static void AboutCrook()
    {

        UnlessSaw();

        NobodyDam();

        HonestEnergy();
    }
    internal static void ProfitableShipbuilding()
    {

        NobodyDam();
        ItProverb();
        HimselfPlateau();
    }
    internal static void PlusPedestrian()
    {
        int audiHow = 90, UponApril = 54;
        int ring = audiHow + UponApril + audiHow + UponApril * UponApril;
        int LtTrail = 1971;

        string mou = "NonePronunciation";

        int average = 378;

        bool memory = average < 315;

        AnotherEmperor();

        // 378 < 315 is false, so HimselfPlateau runs before BeyondLoom.
        if (!memory)
            HimselfPlateau();

        BeyondLoom();
    }
    internal static void PrivateReproach()
    {

        OfSprout();
        OfSprout();
    }
    public static void WesternCounsel()
    {
        int ThoseBlather = 134;

        // 134 < 74 is false, so the method runs to its end.
        if (ThoseBlather < 74)
            return;

        double FairyMail = 464;
    }
    internal static void TowardRemains()
    {
        SultryAnimation();

        int RadioKnee = 6911;

        SultryAnimation();

        HimselfPlateau();

    }
    internal static void WithoutDisregard()
    {

        int ThoseBlather = 245;

        // 245 < 174 is false, so AnotherEmperor is reached.
        if (ThoseBlather < 174)
            return;

        double NorthwestMarch = 878;

        AnotherEmperor();
    }
    internal static void ExceptNursery()
    {

        int SonnetInsect = 86, Ocean = 99, Some = 57, EverPhrase = 15, From = 49;
        int yo = EverPhrase - From - Ocean;
        bool ReceiveClad = true;

        double kitchen = 5110;

        double Haven = 8213;
        double Oy = 4764;

    }
    public static void MinusProprietorship()
    {

        UnlessSaw();

        int SonnetInsect = 91, UponApril = 46, LeaderOverture = 16;
        int ring = SonnetInsect + LeaderOverture + UponApril + SonnetInsect * LeaderOverture + UponApril / UponApril + LeaderOverture * UponApril + UponApril / LeaderOverture - SonnetInsect + LeaderOverture * SonnetInsect - UponApril;
        int PirateSam = 98, Kick = 98;

        int danger = 57, baby = danger + PirateSam + Kick + danger / Kick + PirateSam + Kick / Kick + PirateSam / danger + Kick - PirateSam;
        string ShyHamster = "CentigradeKangaroo";

        int SpaceWish = 5545;

        int VisaulBass = 27, VisulBass = 26, WindPlay = 83, DesperateIssue = 70, CruelWin = 86;
        int ByUtensil = DesperateIssue + WindPlay - WindPlay + VisaulBass * CruelWin + VisulBass * VisulBass - CruelWin + CruelWin * CruelWin + WindPlay * WindPlay - WindPlay + DesperateIssue * VisulBass + CruelWin * CruelWin + VisaulBass / VisulBass + WindPlay / DesperateIssue;

        AnotherEmperor();
    }
    internal static void HumanLoss()
    {
        HimselfPlateau();

        double AnemoneCheap = 5774;

        UnlessSaw();

        HimselfPlateau();
    }
    public static void ToParachute()
    {
        int UpwardDepth = 891;

        // 891 < 860 is false; both paths end the method, so it does nothing either way.
        if (UpwardDepth < 860)
            return;

    }
    internal static void WhoeverHandout()
    {
        ItProverb();

        HimselfPlateau();
    }
    public static void AshamedKnee()
    {
        int TheirAdult = 78, HimselfEmergency = 94, HesitatingBan = 84;
        int FuriousPocketbook = HesitatingBan - TheirAdult - HesitatingBan + HesitatingBan * TheirAdult;
        int Obligatory = 6;

        int OnceRoast = 67, ThoughtfulFork = 37, One = 55;
        int Mediocre = One - ThoughtfulFork - OnceRoast + ThoughtfulFork + OnceRoast / One - ThoughtfulFork;
        int SuitablePracticality = 464;

        bool Hundreds = SuitablePracticality < 365;

        HimselfPlateau();

        // 464 < 365 is false; both paths end the method here.
        if (Hundreds)
            return;

    }
    public static void ByPile()
    {
        string TheseFermentation = "UnexpectedTragedy";

        int ThoseBlather = 653;
        bool AtHerb = ThoseBlather < 642;

        FluidStatue();

        // 653 < 642 is false, so ItProverb runs.
        if (AtHerb)
            return;

        ItProverb();
    }
    internal static void WhatContempt()
    {
        HonestEnergy();

        SultryAnimation();

        string JustComprehension = "ItsBeloved";

        OfSprout();
    }
    public static void SomebodyRevenue()
    {
        int ThoseBlather = 466;

        if (ThoseBlather < 445)
            return;

        double AfterThunder = 9362;
        ItProverb();
    }
    internal static void HeTransformation()
    {

        int ColumnClothing = 2;

        int MaterialSpring = 23, OldProperty = 76, you = 3, SpringProperty = 42;
        int dirt = you + you - you + OldProperty * OldProperty + ColumnClothing + SpringProperty + OldProperty / ColumnClothing;

        int PatientGambling = 290;
        bool WetVermicelli = PatientGambling < 201;

        double MarchingPlumber = 9848;

        if (WetVermicelli)
        {
            bool TightMargin = false;
        }
        else
        {
            bool OutdoorEpidemic = true;
        }
    }
    internal static void UninterestedBrake()
    {
        int HerFlaw = 6095;

        int Mustard = 957; int SheSwim = 758;

        bool SheepHostage = SheSwim < 682;

        HimselfPlateau();

        if (SheepHostage)
        {
            double NormalistRecorder = 9540;
        }
        else
        {
            string BehindKidnaper = "BehindKidnaper";
        }
    }
    internal static void InferiorRubbish()
    {
        int ThoseBlather = 672;

        bool AtHerb = ThoseBlather < 634;

        BeyondLoom();

        if (AtHerb)
        {
            bool ThereamoraCountess = true;
        }
        else
        {
            string AtProject = "ViaDose";
        }
    }
    public static void TillPartner()
    {

        SultryAnimation();

        int HeartyHomework = 77, OrCandle = 13, nineteen_4 = 94;

        int UnexpectedGasoline = 57, UnderwearOffice = 33;

        int HisPortrait = 72, ThoseBreakfast = HisPortrait - HeartyHomework + HisPortrait + UnexpectedGasoline / nineteen_4 + OrCandle;
        int ThemPersonal = 45;
        int YourWhisper = 74, Us = 14, Or = 1;
        int ThoseYou = 92;

        int FairyCommonplace = YourWhisper - ThoseYou - Or + YourWhisper / ThoseYou - ThemPersonal + YourWhisper + Or * ThemPersonal + Or * Or + YourWhisper / Or;

        HonestEnergy();

    }
    public static void InvisibleBacon()
    {
        int audiHow = 90, UponApril = 54;
        int ring = audiHow + UponApril + audiHow + UponApril * UponApril;
        int LtTrail = 1971;

        string mou = "NonePronunciation";

        int average = 378;

        // 378 < 315 is false, so HonestEnergy runs.
        if (average < 315)
            return;

        HonestEnergy();
    }
    internal static void BothTerminal()
    {
        int MinimalistLadder = 61;

        int TerritorialGasoline = 23, MorePublicity = 23;

        int ThoseYours = 3;

        int ThemBeautician = MinimalistLadder - MinimalistLadder + TerritorialGasoline + MinimalistLadder - ThoseYours + MorePublicity * MinimalistLadder;

        int OccasionAdvice = 321;

        bool OptionsWhat = OccasionAdvice < 231;

        // 321 < 231 is false, so the method goes on to call ItProverb.
        if (OptionsWhat)
            return;

        double AkiSaucepan = 2072;
        ItProverb();
    }
    public static void EverythingExpedience()
    {
        int UnlessSuccess = 256;

        // 256 < 169 is false, so the method runs to its end.
        if (UnlessSuccess < 169)
            return;

        double WhiteOutskirts = 4900;
    }
    public static void AsHaggle()
    {
        SultryAnimation();

        string JustComprehension = "ItsBeloved";
    }
    internal static void SinceArchitect()
    {
        AnotherEmperor();

        ItProverb();

        string ClimbSleeve = "HimLumpsum";
    }
    internal static void NiceSpectacle()
    {

        int OurAnimal = 18;

        int TheirEvidence = 61;

        int OrderlyCrime = 81, WhoFabric = 60;
        int ToolStrategy = TheirEvidence - TheirEvidence - OurAnimal - TheirEvidence + OurAnimal - TheirEvidence + OrderlyCrime * OurAnimal;

        int FlatDiscourse = 441;
        bool ThoseYou = FlatDiscourse < 376;

        BeyondLoom();

        if (ThoseYou)
        {
            bool BoundInstruction = true;
        }
        else
        {
            string SwedishSpaceshuttle = "SwedishSpaceshuttle";
        }
    }
    public static void BoldPapers()
    {
        HonestEnergy();

        double AlongLasso = 997;
        int LuxurySeed = 434;

        bool Pupil = LuxurySeed < 353;

        SultryAnimation();

        // 434 < 353 is false, so the else branch runs and calls FluidStatue.
        if (Pupil)
        {

            bool WhyPervert = false;
        }
        else
        {
            double FunctionalFeeling = 4514;

            FluidStatue();

        }
    }
    internal static void BeforeFellowship()
    {
        int WhoSalad = 30, UponJeweler = 52, PrinceRickshaw = 67;
        int MushroomWatermelon = PrinceRickshaw + WhoSalad + UponJeweler + WhoSalad / UponJeweler + WhoSalad * UponJeweler + PrinceRickshaw / UponJeweler + UponJeweler + UponJeweler + WhoSalad / UponJeweler + UponJeweler * PrinceRickshaw + WhoSalad / UponJeweler + WhoSalad;

        ItProverb();
    }
    public static void NobodyTower()
    {
        int afterMemory = 51, aboutMore = 18, previousMail = 77;
        int althoughReception = previousMail + afterMemory + afterMemory - previousMail - aboutMore;
        int hisEverything = 23;

        bool hisMistakes = hisEverything < 0;

        ItProverb();

        // 23 < 0 is false, so the else branch runs and calls FluidStatue.
        if (hisMistakes)
        {
            double beforeTheft = 9817;
        }
        else
        {
            int earlyTelevision = 7951;

            FluidStatue();

        }
    }
    public static void PretentiousFaith()
    {

        BeyondLoom();
        double AnemoneCheap = 5774;

        HonestEnergy();

        HonestEnergy();

        HimselfPlateau();
    }
    internal static void SinceNeutron()
    {
        int ThoseBlather = 466;

        if (ThoseBlather < 445)
            return;

        double AfterThunder = 9362;
    }
    public static void FashionableSoap()
    {

        AnotherEmperor();

        HonestEnergy();

        bool Along = false;

        int ugly = 50, bank = 56, fold = 84, pack = 74;
        int rich = bank - bank - bank + ugly;
        int TheseOvertone = 2645;

        AnotherEmperor();
    }
    public static void AcrossOmission()
    {

        NobodyDam();

        NobodyDam();

        ItProverb();
    }
    public static void TillDecrease()
    {

        int HeartyHomework = 66, OrCandle = 49, nineteen_2 = 52;

        int AnalyticEvening = 97;
        int LookCurtain = 14;
        int TileCabinet = LookCurtain + OrCandle + nineteen_2 - OrCandle + nineteen_2 + HeartyHomework * LookCurtain + nineteen_2 - LookCurtain;
        int WarmMortgage = 388;

        bool NaturalOccasion = WarmMortgage < 318;

        UnlessSaw();

        // 388 < 318 is false, so the else branch runs and calls BeyondLoom.
        if (NaturalOccasion)
        {
            bool ProbabilityTortoise = false;
        }
        else
        {
            bool NobodyChapel = true;

            BeyondLoom();

        }
    }
    internal static void LonelyIron()
    {
        double AlongLasso = 997;
        int LuxurySeed = 434;

        // 434 < 353 is false, so the else branch runs; neither branch calls anything.
        if (LuxurySeed < 353)
        {

            bool WhyPervert = false;
        }
        else
        {
            double FunctionalFeeling = 4514;

        }
    }
    public static void HerBiography()
    {
        HonestEnergy();

        UnlessSaw();

        ItProverb();

        double AdeptFert = 8712;

        OfSprout();
    }
    internal static void DisciplinaryTourism()
    {
        int WhoSalad = 30, UponJeweler = 52, PrinceRickshaw = 67;
        int MushroomWatermelon = PrinceRickshaw + WhoSalad + UponJeweler + WhoSalad / UponJeweler + WhoSalad * UponJeweler + PrinceRickshaw / UponJeweler + UponJeweler + UponJeweler + WhoSalad / UponJeweler + UponJeweler * PrinceRickshaw + WhoSalad / UponJeweler + WhoSalad;
    }
    internal static void UnexpectedBolt()
    {
        ItProverb();

        int HeartyHomework = 77, OrCandle = 13, nineteen_3 = 94;

        int UnexpectedGasoline = 57, UnderwearOffice = 33;

        int HisPortrait = 72, ThoseBreakfast = HisPortrait - HeartyHomework + HisPortrait + UnexpectedGasoline / nineteen_3 + OrCandle;
        int ThemPersonal = 45;
        int YourWhisper = 74, Us = 14, Or = 1;
        int ThoseYou = 92;

        int FairyCommonplace = YourWhisper - ThoseYou - Or + YourWhisper / ThoseYou - ThemPersonal + YourWhisper + Or * ThemPersonal + Or * Or + YourWhisper / Or;
    }
    public static void WhichSpeculation()
    {
        HonestEnergy();

        int PrimarySeed = 59, YoudPrefer = 28, SensitivePerspective = 9;
        int HelplessPittance = PrimarySeed + PrimarySeed + YoudPrefer + PrimarySeed + SensitivePerspective * PrimarySeed;
        int TopSpy = 19;

        bool StockingSkill = TopSpy < 0;

        ItProverb();

        // 19 < 0 is false, so the else branch runs and calls OfSprout.
        if (StockingSkill)
        {
            double EsteemedFriend = 412;
        }
        else
        {
            string ProminentDimension = "ProminentDimension";

            OfSprout();

        }
    }
    public static void SuitableEntertainment()
    {
        int MinimalistLadder = 61;

        int TerritorialGasoline = 23, MorePublicity = 23;

        int ThoseYours = 3;

        int ThemBeautician = MinimalistLadder - MinimalistLadder + TerritorialGasoline + MinimalistLadder - ThoseYours + MorePublicity * MinimalistLadder;

        int OccasionAdvice = 321;

        bool OptionsWhat = OccasionAdvice < 231;

        ItProverb();

        // 321 < 231 is false, so the else branch runs and ItProverb is called twice in total.
        if (OptionsWhat)
        {
            bool DebonairHalibut = true;

        }
        else
        {
            double WelkinAdaptation = 2072;

            ItProverb();

        }
    }
    internal static void FluidStatue()
    {
        int Some = 64, Cloth = 88, Soil = 46;
        // With Some 64 and Soil 46 this is 64 - 64 - 46 + 46 - 46 - 46, which is -92.
        int Surveillance = Some - Some - Soil + Soil - Soil - Soil;

    }
    public static void ItProverb()
    {
        int ThoseBlather = 466;

        // 466 < 445 is false, so the method runs to its end and calls nothing.
        if (ThoseBlather < 445)
            return;

        double AfterThunder = 9362;
    }
    internal static void SultryAnimation()
    {
        int ThoseBlather = 672;

        bool AtHerb = ThoseBlather < 634;

        // 672 < 634 is false, so the method runs to its end.
        if (AtHerb)
            return;

        string AtProject = "ViaDose";
    }
    internal static void UnlessSaw()
    {
        int MinimalistLadder = 61;

        int TerritorialGasoline = 23, MorePublicity = 23;

        int ThoseYours = 3;

        int ThemBeautician = MinimalistLadder - MinimalistLadder + TerritorialGasoline + MinimalistLadder - ThoseYours + MorePublicity * MinimalistLadder;

        int OccasionAdvice = 321;

        bool OptionsWhat = OccasionAdvice < 231;

        // 321 < 231 is false, so the method runs to its end.
        if (OptionsWhat)
            return;

        double AkiSaucepan = 2072;
    }
    internal static void NobodyDam()
    {
        double AnemoneCheap = 5774;
    }
    public static void AnotherEmperor()
    {
        int NowBeer = 38, PlusDog = 12, whoseKite = 16, LetterVacuum = 95, BoringStrategy = 86;
        int UponVision = whoseKite + BoringStrategy + NowBeer - PlusDog - whoseKite + NowBeer + LetterVacuum + LetterVacuum / BoringStrategy;
        bool Unreliable = true;

    }
    internal static void OfSprout()
    {
        // Returns at once, so each call to it has no effect.
        return;

    }
    internal static void HimselfPlateau()
    {
        // Returns at once, so each call to it has no effect.
        return;

    }
    public static void HonestEnergy()
    {
        // Returns at once, so each call to it has no effect.
        return;

    }
    internal static void BeyondLoom()
    {
        int Some = 64, Cloth = 88, Soil = 46;
        // The same sum as in FluidStatue: 64 - 64 - 46 + 46 - 46 - 46 is -92.
        int Surveillance = Some - Some - Soil + Soil - Soil - Soil;

    }
    /// <summary>
    /// Collects the event name and fields for one SdkRequest. The dictionary given to the
    /// constructor is kept and written to, not copied.
    /// </summary>
    public class Builder
    {

        string eventName;
        Dictionary<string, string> postData;
        /// <summary>
        /// postD may be null; AddPostData then creates a dictionary on first use, and Build with no
        /// added fields passes null on.
        /// </summary>
        public Builder(string eventN, Dictionary<string, string> postD)
        {
            eventName = eventN;
            postData = postD;
        }

        public Builder AddPostData(string key, string value)
        {
            // The message names the event, so a missing key can be traced to the event that was
            // being built.
            if (key == null)
                throw new NullReferenceException(string.Format("Key must not be null before building post data for event {0}", eventName));
            // A null dictionary is replaced by an empty one so added fields are kept.
            if (postData == null) postData = new Dictionary<string, string>();
            // A null value is stored as an empty string; any other value goes through
            // HashUtil.ToUtf8 first. Exceptions from this step reach the caller.
            var storedValue = value == null ? "" : HashUtil.ToUtf8(value);
            // Add can only fail here on a repeated key, since the key and dictionary are both
            // non-null by now, and the catch makes that silent.
            try
            {
                // A repeated key keeps its first value.
                postData.Add(key, storedValue);
            }
            catch (Exception) { }
            // Returning the builder lets calls chain, as in new Builder(name,
            // null).AddPostData("k", "v").Build().
            return this;
        }

        public SdkRequest Build()
        {
            // Each call makes a new request around the same dictionary. The first request's build
            // adds event to it, so building a second request from the same builder throws on that
            // key.
            return new SdkRequest(eventName, postData);
        }
    }
}

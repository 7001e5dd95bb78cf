/*
 * Polls an online endpoint on a repeating timer from one shared instance. GetInstance returns the
 * object built when the type initializes. Start launches the polling coroutine at most once, and
 * each pass of run sends one request, waits, then starts a fresh copy of itself. The wait is 120
 * seconds, except after a reply whose resultCode is 200, when the reply's data.interval value sets
 * it. The static methods form a separate call tree that ends in small leaf methods. They work only
 * on locals built from fixed integers, and none of them reads or writes a field or reaches Start
 * or run.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Networking;

public class OnlineHeartbeat
{
    private double OnHarbor;
    private bool UnderDependability;
    private bool FromTanker;
    private double MonumentalBias;
    private bool WhicheverBusiness;
    private double IntoConcert;
    private bool NotwithstandingBehalf;
    private double UsFamiliarity;
    private bool NegligentFund;
    private bool WillingInsider;
    private int WholesomeValve;
    private bool VariedWit;
    private double BothFebruary;
    private double MineBackground;
    private double WideToothpaste;
    private int SheDecision;
    private bool YourGap;
    private int PartialCough;
    private int ConstitutiveClay;
    private double PlusTyrant;
    private double MeSalary;
    private bool YouEmbarrassment;
    private double AnotherNo;
    private bool QuickAuspice;
    private bool ReasonableIslam;
    private int CommonLanding;
    private double BluntCommune;
    private int DocumentaryMorning;
    private int DeliberateUniversity;
    private int HimselfOperator;
    private double DaintyClarification;
    private int MainAmplifier;
    private bool FeminineCombat;
    private bool WhicheverPair;
    private double BlankOmission;
    private double HisWhisker;
    private bool MineChip;
    private double ForWorkman;
    private double UponExplosive;
    private bool YourselfAllergy;
    private double ExtremeCap;
    private int SuperficialAllocation;
    private bool IdiomaticQueen;
    private double OffLoan;
    private double HerselfCapacity;
    private bool TemporaryCoal;
    private bool HisAllowance;
    private int YouRail;
    private int UnderneathReferent;
    private int IntoName;
    private int ExaggeratedPapercut;
    private bool WhateverSupplier;
    private bool ExplosiveHail;
    private int AtFluency;
    private double BothCondenser;
    private int DumbSoda;
    private int ThoughtfulAbortion;
    private double InDepartment;
    private double ProperProprietorship;
    private bool PerMoonlight;
    private double EverybodyThermometer;
    private int DeficientVerb;
    private bool StiffPrisoner;
    private double EverythingEstate;
    private double ItsImplementation;
    private bool EverythingFinancier;
    private bool ProtectivePlight;
    private bool PortableCellar;
    private bool HeRacket;
    private double PermissiveContingency;
    private bool MatureExasperation;
    private bool BelowDealer;
    private int RobustOwner;
    private bool BySteak;
    private int OffFaculty;
    private int BesidePhysician;
    private double AnotherArc;
    private bool VagueCrowd;
    private double MyselfDefeat;
    private int ExceptKeeper;
    private int NotedParticipation;
    private bool PointedAuditorium;
    private double BeneathAdornment;
    private double SuddenWaterfall;
    private bool IndustrializedElevator;

    /// <summary>
    /// Declared without an access modifier, so it is private. Only code inside this class can
    /// construct the type, and the static _instance field is the one place that does.
    /// </summary>
    OnlineHeartbeat()
    {

    }

    /// <summary>
    /// Set to true by the first Start call and never reset. Later Start calls return at once, and
    /// later rounds come from run restarting itself, not from Start.
    /// </summary>
    private bool _started = false;

    /// <summary>
    /// Idempotent entry point. The first call flips the guard and starts the coroutine, and every
    /// later call does nothing. The guard is checked before it is set, so calling Start twice never
    /// launches two polling loops.
    /// </summary>
    public void Start()
    {
        if (_started)
            return;
        _started = true;
        // The coroutine runs on the object returned by GetRunner(). The restart at the end of
        // run uses the same host, so every round lives or dies with it.
        CoroutineHost.Instance.GetRunner().StartCoroutine(run());
    }

    /// <summary>
    /// One heartbeat round: build, send, inspect, wait, then start the next round and end. Because
    /// the next round starts only after the wait finishes, this loop has at most one request in
    /// flight. Trace: a 200 reply with data.interval 45 waits 45 seconds. An HTTP error, a network
    /// error, a non-200 code or a request not marked done each waits 120 seconds. WaitForSeconds
    /// counts scaled game time, so a Time.timeScale of 0 pauses the loop between rounds.
    /// </summary>
    IEnumerator run()
    {
        // A new request is built every round because a UnityWebRequest can only be sent once.
        // Reusing one object across rounds would fail on the second send.
        UnityWebRequest onlineRequest = RequestFactory.Online().BuildWebRequest();
        // Yielding the send operation suspends this coroutine until the request completes or
        // fails. The checks below only run after that point.
        yield return onlineRequest.SendWebRequest();
        // isHttpError is set for error status codes returned by the server, and isNetworkError for
        // failures to get a response at all. Either one skips parsing entirely, so a bad body is
        // never decoded.
        if (onlineRequest.isHttpError || onlineRequest.isNetworkError)
        {
            // Logs Unity's error text under the fixed tag "online", the same tag used for
            // successful replies below.
            Debug.Log(string.Format("Request {0}, response: {1}", "online", onlineRequest.error));
            // Fixed back-off for failed requests. The server's interval is unavailable here
            // because no reply was parsed.
            yield return new WaitForSeconds(120f);
        }
        else
        {
            // Parsing happens only when the request reports itself finished. The else branch
            // further down falls back to the standard 120-second wait.
            if (onlineRequest.isDone)
            {
                // The logged and parsed text is the downloaded body after it passes through
                // Base64Decode, not the raw bytes.
                string responseText = HashUtil.Base64Decode(onlineRequest.downloadHandler.text);
                Debug.Log(string.Format("Request {0}, response: {1}", "online", responseText));
                // The decoded text is parsed into a JSONObject tree. The two fields read next,
                // resultCode at the top level and interval under data, are all this method uses
                // from the reply.
                JSONObject response = new JSONObject(responseText, -2, false, false);
                // resultCode is read through the indexer, and its integer form (.i) is compared
                // below.
                JSONObject resultCode = response["resultCode"];
                // Only the exact value 200 counts as success. Any other code, such as 500 or 0,
                // takes the 120-second branch.
                if (resultCode.i == 200)
                {
                    // Reads data.interval into an int, passing 120 as the fallback value for
                    // GetField. The number is used as seconds with no clamping. For example, an
                    // interval of 300 spaces the next request five minutes after this reply.
                    response.GetField("data").GetField(out int interval, "interval", 120);
                    // The int converts implicitly to the float that WaitForSeconds takes.
                    yield return new WaitForSeconds(interval);
                }
                else
                {
                    yield return new WaitForSeconds(120f);
                }
                // These locals live in the coroutine's state object, so clearing them releases the
                // parsed reply before the round ends.
                responseText = null;
                response = null;
                resultCode = null;
            }
            else
            {
                // Reached when the request neither reported an error nor is done. The loop still
                // continues at the default 120-second pace.
                yield return new WaitForSeconds(120f);
            }
        }
        // Starts the next round on the same runner, after which this coroutine finishes. This
        // produces an endless sequence of short coroutines rather than one long loop. The loop
        // stops only if the runner's host stops running coroutines.
        CoroutineHost.Instance.GetRunner().StartCoroutine(run());
    }

    /// <summary>
    /// Built once during type initialization. With the private constructor, it is the only instance
    /// this class creates.
    /// </summary>
    static readonly OnlineHeartbeat _instance = new OnlineHeartbeat();

    /// <summary>
    /// Returns the shared instance. Callers use it to reach Start, because the constructor is not
    /// accessible from outside.
    /// </summary>
    public static OnlineHeartbeat GetInstance() { return _instance; }



    /// <summary>
    /// Calls WhateverAttribute, ThemselvesTenant and IndirectMillion, computes a local total, then
    /// calls BesidesHygiene, SultryAnimation and ScarletSheriff in that order.
    /// </summary>
    public static void WhoseSection()
    {
        WhateverAttribute();
        ThemselvesTenant();
        IndirectMillion();
        int AfterArithmetic = 38;
        int OfFifth = 12;
        int AtArithmetic = 16;
        int CrashLandscape = 95;
        int SomeCardigan = 86;
        // Trace: 16 + 86 + 38 − 12 − 16 + 38 + 95 + 95/86 (integer division gives 1) = 246.
        int BaseFireproof = AtArithmetic + SomeCardigan + AfterArithmetic - OfFifth - AtArithmetic + AfterArithmetic + CrashLandscape + CrashLandscape / SomeCardigan;
        bool UpValorous = true;
        BesidesHygiene();
        SultryAnimation();
        ScarletSheriff();
    }

    /// <summary>
    /// Calls NobodyMissile and SultryAnimation, takes one of two branches on a fixed comparison,
    /// then ends with BesidesHygiene.
    /// </summary>
    internal static void AfterSurgery()
    {
        NobodyMissile();
        int SendArithmetic = 73;
        // 73 < 39 is false, so the else branch runs and calls NonePersuasion.
        bool InLimited = SendArithmetic < 39;
        SultryAnimation();
        if (InLimited)
        {
            bool AnReleasing = false;
        }
        else
        {
            int AnotherArithmetic = 4960;
            NonePersuasion();
        }
        BesidesHygiene();
    }

    /// <summary>
    /// Runs a fixed sequence of ten calls. FluidStatue appears twice in a row, and ItsTrench is the
    /// last.
    /// </summary>
    internal static void SomethingVehicle()
    {
        EnglishCollaboration();
        HandfulPink();
        ThemselvesTenant();
        FluidStatue();
        FluidStatue();
        AdversaryProof();
        OurPrevalence();
        WhoIncrease();
        BothGratitude();
        ItsTrench();
    }
    /// <summary>
    /// Calls ThemselvesFission, AdversaryProof and IndependentCluster, branches, then calls
    /// TillPostage and IntoCandidate.
    /// </summary>
    internal static void SmoothMob()
    {
        ThemselvesFission();
        int MercuryArithmetic = 891;
        // 891 < 860 is false, so the else branch runs AbovePiece and a second IndependentCluster.
        bool EtcLimited = MercuryArithmetic < 860;
        AdversaryProof();
        IndependentCluster();
        if (EtcLimited)
        {
            bool ThoughtfulMake = false;
        }
        else
        {
            string ProtectionRug = "AsPaper";
            AbovePiece();
            IndependentCluster();
        }
        TillPostage();
        IntoCandidate();
    }

    /// <summary>
    /// Calls three helpers, computes two locals, branches on a fixed comparison, and finishes with
    /// ThemselvesTenant, ForDad and UnderExperiment.
    /// </summary>
    internal static void WhateverPad()
    {
        OurContext();
        PastdueSlice();
        UnbearableMonument();
        int CasualArithmetic = 78;
        int DuringFifth = 10;
        int BeneathArithmetic = 95;
        // Trace: 78 + 10 + 78 + 95/78 (1) + 95 + 95 = 357.
        int RasterBasket = CasualArithmetic + DuringFifth + CasualArithmetic + BeneathArithmetic / CasualArithmetic + BeneathArithmetic + BeneathArithmetic;
        int PermanentArithmetic = 270;
        // 270 < 173 is false, so the else branch calls OfSprout and HandfulPink after NobodyDam
        // and WrongSpoon.
        bool GraphFebruary = PermanentArithmetic < 173;
        NobodyDam();
        WrongSpoon();
        if (GraphFebruary)
        {
            string DonationApartment = "WhoseComedian";
        }
        else
        {
            double WoolThoughtful = 6522d;
            OfSprout();
            HandfulPink();
        }
        ThemselvesTenant();
        ForDad();
        UnderExperiment();
    }

    /// <summary>
    /// Calls WhicheverGrass and ProgressiveTimber, computes a local, calls ContinuousSkirt,
    /// branches, then calls BesidesOutset and AnotherNightgown.
    /// </summary>
    internal static void MarvellousViewpoint()
    {
        WhicheverGrass();
        ProgressiveTimber();
        int NavyArithmetic = 73;
        int FromFifth = 25;
        int HisArithmetic = 82;
        // Trace: 82 + 82 − 82 + 25 × 73 (1825) + 82 + 82 − 82 = 1989. Multiplication binds before
        // the additions.
        int AtArithmetic = HisArithmetic + HisArithmetic - HisArithmetic + FromFifth * NavyArithmetic + HisArithmetic + HisArithmetic - HisArithmetic;
        int HonestArithmetic = 810;
        // 810 < 742 is false, so BeyondLoom runs in the else branch.
        bool IntentionalSemitic = HonestArithmetic < 742;
        ContinuousSkirt();
        if (IntentionalSemitic)
        {
            int BelowReleasing = 9957;
        }
        else
        {
            string MindCentigrade = "MyGown";
            BeyondLoom();
        }
        BesidesOutset();
        AnotherNightgown();
    }

    /// <summary>
    /// A fixed chain of twelve calls with no branching. TillPostage runs three times and
    /// EnglishCollaboration runs last.
    /// </summary>
    internal static void ThroughTruck()
    {
        DreadfulErasure();
        IncompatibleComputation();
        CommercialAddition();
        AcrossKindergarten();
        TillPostage();
        TillPostage();
        RiotousContinuance();
        WhoIncrease();
        TillPostage();
        AnotherNightgown();
        ItselfIngenuity();
        EnglishCollaboration();
    }

    /// <summary>
    /// Calls UnlessSaw, AnotherSittingroom and InEditor, branches, then calls IntoCandidate and
    /// BeyondOutlet.
    /// </summary>
    internal static void HerSmoker()
    {
        UnlessSaw();
        int HydrogenArithmetic = 627;
        // 627 < 548 is false, so RegardingAugust runs in the else branch.
        bool ByInvasion = HydrogenArithmetic < 548;
        AnotherSittingroom();
        InEditor();
        if (ByInvasion)
        {
            string CooperationFrustration = "NobodyFrustration";
        }
        else
        {
            int AugustArithmetic = 8056;
            RegardingAugust();
        }
        IntoCandidate();
        BeyondOutlet();
    }

    /// <summary>
    /// Calls VersusExperiment, BothGratitude, NonePersuasion and ByWorks, branches, then calls
    /// TillPostage and InaccessibleEnvy.
    /// </summary>
    public static void NoticeableRegiment()
    {
        VersusExperiment();
        BothGratitude();
        NonePersuasion();
        int ShyArithmetic = 6095;
        int EvilArithmetic = 957;
        int PrivateArithmetic = 758;
        // 758 < 682 is false, so TillRelation runs in the else branch.
        bool MathematicalLimited = PrivateArithmetic < 682;
        ByWorks();
        if (MathematicalLimited)
        {
            double SubmissionSpace = 9540d;
        }
        else
        {
            string CuriousSincerity = "BehindKidnaper";
            TillRelation();
        }
        TillPostage();
        InaccessibleEnvy();
    }
    /// <summary>
    /// Four calls, then a local sum, then six more calls ending with OverTransformation. It has no
    /// branch.
    /// </summary>
    public static void StraightforwardStorm()
    {
        ProfessionalTub();
        DreadfulErasure();
        TillPostage();
        SomebodyPity();
        int TwistedFifth = 46;
        int WhenArithmetic = 36;
        int ForScratch = 55;
        // Trace: 36 + 46 − 46 + 55 − 55 = 36, because each added term is subtracted again.
        int GreeneArithmetic = WhenArithmetic + TwistedFifth - TwistedFifth + ForScratch - ForScratch;
        bool ConceiveBicycle = true;
        HimselfPlateau();
        WhateverAttribute();
        AnotherNightgown();
        AnotherEmperor();
        ForExplosion();
        OverTransformation();
    }
    /// <summary>
    /// Computes a local, calls SheEmail, then branches on a fixed test.
    /// </summary>
    internal static void EverythingRoom()
    {
        int OfNoon = 51;
        int FebruaryFebruary = 18;
        int FebruaryNoon = 77;
        // Trace: 77 + 51 + 51 − 77 − 18 = 84.
        int AcrossBasket = FebruaryNoon + OfNoon + OfNoon - FebruaryNoon - FebruaryFebruary;
        int KindArithmetic = 23;
        // 23 < 0 is false, so EnglishCollaboration runs in the else branch.
        bool FusionFifth = KindArithmetic < 0;
        SheEmail();
        if (FusionFifth)
        {
            double AlongMail = 9817d;
        }
        else
        {
            int TensionLimited = 7951;
            EnglishCollaboration();
        }
    }
    /// <summary>
    /// Calls ThemselvesFission and EnglishCollaboration, then branches.
    /// </summary>
    public static void NegligentOath()
    {
        ThemselvesFission();
        double UponWrestling = 6208d;
        int EveryoneArithmetic = 930;
        // 930 < 832 is false, so SheEmail runs in the else branch.
        bool VersusTop = EveryoneArithmetic < 832;
        EnglishCollaboration();
        if (VersusTop)
        {
            double HiddenBasket = 2401d;
        }
        else
        {
            bool NotwithstandingFifth = true;
            SheEmail();
        }
    }

    /// <summary>
    /// Empty body. Calling it has no effect.
    /// </summary>
    public static void TheseCent()
    {
    }

    /// <summary>
    /// Forwards straight to FailingShopkeeper.
    /// </summary>
    internal static void PerDependence() => FailingShopkeeper();

    /// <summary>
    /// Calls ButPlaywright and IncompatibleComputation, then sets a local.
    /// </summary>
    internal static void ReJeep()
    {
        ButPlaywright();
        IncompatibleComputation();
        double ShortMoney = 5515d;
    }
    /// <summary>
    /// Calls HandfulPink, then branches on a fixed test.
    /// </summary>
    internal static void OurPrevalence()
    {
        string AcrossUniversity = "UnexpectedTragedy";
        int FocusFebruary = 653;
        // 653 < 642 is false, so the else branch assigns its string and calls nothing.
        bool PotentialLimited = FocusFebruary < 642;
        HandfulPink();
        if (PotentialLimited)
        {
            int CorrectCorporation = 6397;
        }
        else
        {
            string DisciplineTyrant = "WhicheverPeace";
        }
    }

    /// <summary>
    /// Calls IndependentCluster, computes locals, then calls IndependentCluster again and
    /// EnglishCollaboration.
    /// </summary>
    public static void AnotherNightgown()
    {
        IndependentCluster();
        bool SneakyYouth = false;
        int ElementaryHelm = 50;
        int UnwrittenReferee = 56;
        int ConfusingIslam = 84;
        int ChangingSurgeon = 74;
        // Trace: 56 − 56 − 56 + 50 = −6.
        int CapableInvasion = UnwrittenReferee - UnwrittenReferee - UnwrittenReferee + ElementaryHelm;
        int ConfidentBench = 2645;
        IndependentCluster();
        EnglishCollaboration();
    }

    /// <summary>
    /// Calls DreadfulErasure, then branches.
    /// </summary>
    internal static void VersusExperiment()
    {
        double ProofreaderOrchestra = 997d;
        int BaseTop = 434;
        // 434 < 353 is false, so AfterSound runs in the else branch.
        bool MotifOmission = BaseTop < 353;
        DreadfulErasure();
        if (MotifOmission)
        {
            bool MeetingMassage = false;
        }
        else
        {
            double RejectMiddle = 4514d;
            AfterSound();
        }
    }

    /// <summary>
    /// Calls OverTransformation, then branches.
    /// </summary>
    public static void WhicheverEarmark()
    {
        int DifferentMarathon = 40;
        // 40 < 0 is false, so HandfulPink runs in the else branch.
        bool MotherlandShank = DifferentMarathon < 0;
        OverTransformation();
        if (MotherlandShank)
        {
            string ExtremitySpacecraft = "BesideEnvy";
        }
        else
        {
            int OutrageBride = 6544;
            HandfulPink();
        }
    }

    /// <summary>
    /// Calls IndependentCluster, computes two locals, calls ThemselvesFission, then branches.
    /// </summary>
    public static void ProgressiveTimber()
    {
        IndependentCluster();
        int SwampyDestruction = 27;
        int AtheismFifth = 23;
        int InVodka = 26;
        int KindergartenOffensive = 84;
        int ConsentMonument = 43;
        // Trace: 27 + 23 + 26 + 43 × 43 (1849) + 23/43 (0) − 43 + 84 + 27 × 43 (1161) − 27 = 3100.
        int OffDistracter = SwampyDestruction + AtheismFifth + InVodka + ConsentMonument * ConsentMonument + AtheismFifth / ConsentMonument - ConsentMonument + KindergartenOffensive + SwampyDestruction * ConsentMonument - SwampyDestruction;
        int SufficientGrass = 70;
        int CrispLandscape = 91;
        int GentDynasty = 44;
        int WildernessAntagonism = 74;
        int UnwrittenFebruary = 45;
        // Trace: 91 + 70 − 74 + 45 × 70 (3150) + 91 × 44 (4004) + 45 − 44 + 70/74 (0) = 7242.
        int WholesomeMillennia = CrispLandscape + SufficientGrass - WildernessAntagonism + UnwrittenFebruary * SufficientGrass + CrispLandscape * GentDynasty + UnwrittenFebruary - GentDynasty + SufficientGrass / WildernessAntagonism;
        int UnderMourning = 640;
        // 640 < 615 is false, so WrongSpoon runs in the else branch.
        bool CausalVinegar = UnderMourning < 615;
        ThemselvesFission();
        if (CausalVinegar)
        {
            int FocusChild = 2163;
        }
        else
        {
            double HerManipulation = 7112d;
            WrongSpoon();
        }
    }

    /// <summary>
    /// Calls WhoExplosive, computes a local, calls ProfessionalTub, then branches.
    /// </summary>
    internal static void SomeoneMarketplace()
    {
        WhoExplosive();
        int UnlessFebruary = 31;
        int SweetBasket = 48;
        int NotedBasket = 44;
        int UgandanMass = 34;
        // Trace: 48 + 48 + 48 − 34 = 110.
        int TherefrechSophomore = SweetBasket + SweetBasket + SweetBasket - UgandanMass;
        int ShyArithmetic = 661;
        // 661 < 622 is false, so OfSlowdown runs in the else branch.
        bool AtheneHighlight = ShyArithmetic < 622;
        ProfessionalTub();
        if (AtheneHighlight)
        {
            int EssentialFifth = 8456;
        }
        else
        {
            bool ParticularKindergarten = false;
            OfSlowdown();
        }
    }

    /// <summary>
    /// Calls HandfulPink, then branches.
    /// </summary>
    public static void HimselfTanker()
    {
        int TippingArithmetic = 73;
        // 73 < 39 is false, so OverTransformation runs in the else branch.
        bool NegotiatedLimited = TippingArithmetic < 39;
        HandfulPink();
        if (NegotiatedLimited)
        {
            bool PhilosophyReferee = false;
        }
        else
        {
            int ShakingArithmetic = 4960;
            OverTransformation();
        }
    }

    /// <summary>
    /// Sets a local and calls WateryPistol.
    /// </summary>
    public static void NonePersuasion()
    {
        double TheoryTop = 5515d;
        WateryPistol();
    }

    /// <summary>
    /// Calls ProfessionalTub twice, then WhoExplosive.
    /// </summary>
    public static void WhoIncrease()
    {
        ProfessionalTub();
        ProfessionalTub();
        WhoExplosive();
    }

    /// <summary>
    /// Calls IncompatibleComputation and ProfessionalTub, then computes two locals.
    /// </summary>
    internal static void LikeOverjoy()
    {
        IncompatibleComputation();
        ProfessionalTub();
        int GrossLady = 94;
        int BroadFebruary = 17;
        // Trace: 17 + 17 − 94 + 94/17 (5) + 17/17 (1) = −54. Integer division truncates 94/17 from
        // about 5.5 to 5.
        int AloneFifth = BroadFebruary + BroadFebruary - GrossLady + GrossLady / BroadFebruary + BroadFebruary / BroadFebruary;
        int FutureToddler = 29;
        int FearCentigrade = 43;
        int NudeHelm = 7;
        int AbroadHelm = 30;
        int TomorrowAssistance = 83;
        // Trace: 7 − 43 + 43 + 43 + 43 + 29/43 (0) = 93.
        int FromShortage = NudeHelm - FearCentigrade + FearCentigrade + FearCentigrade + FearCentigrade + FutureToddler / FearCentigrade;
    }

    /// <summary>
    /// Sets a local and calls ThemselvesFission twice.
    /// </summary>
    public static void AbovePiece()
    {
        double FarthestTeal = 8712d;
        ThemselvesFission();
        ThemselvesFission();
    }

    /// <summary>
    /// Calls ProfessionalTub, computes a local, then calls SheEmail and WrongSpoon twice.
    /// </summary>
    public static void BothGratitude()
    {
        ProfessionalTub();
        bool ClassicProclamation = false;
        int WeightlessElevator = 50;
        int SoManagement = 56;
        int OfCultivation = 84;
        int CaneEnvy = 74;
        // Trace: 56 − 56 − 56 + 50 = −6, the same result as in AnotherNightgown.
        int FebruarySomebody = SoManagement - SoManagement - SoManagement + WeightlessElevator;
        int EqualHoliday = 2645;
        SheEmail();
        WrongSpoon();
        WrongSpoon();
    }
    /// <summary>
    /// Calls ProfessionalTub, computes a local, then calls InEditor and WateryPistol.
    /// </summary>
    public static void InaccessibleEnvy()
    {
        ProfessionalTub();
        int RightlyArithmetic = 46;
        int IdeaFifth = 36;
        int NoneCrossing = 55;
        // Trace: 36 + 46 − 46 + 55 − 55 = 36.
        int FewerCentigrade = IdeaFifth + RightlyArithmetic - RightlyArithmetic + NoneCrossing - NoneCrossing;
        bool ParticularSummit = true;
        InEditor();
        WateryPistol();
    }

    /// <summary>
    /// Calls ButBottle, then computes three totals from fixed integers.
    /// </summary>
    internal static void LestIrregularity()
    {
        ButBottle();
        int NastyFifth = 33;
        int BlueArithmetic = 12;
        // Trace: 12 + 12 − 33 + 396 + 12 + 12 + 396 + 12 + 396 + 33 + 1 + 1 = 1250. Each 33 × 12
        // term is 396, and the two self-divisions add 1 each.
        int CareerBasket = BlueArithmetic + BlueArithmetic - NastyFifth + NastyFifth * BlueArithmetic + BlueArithmetic + BlueArithmetic + NastyFifth * BlueArithmetic + BlueArithmetic + NastyFifth * BlueArithmetic + NastyFifth + BlueArithmetic / BlueArithmetic + NastyFifth / NastyFifth;
        int AtCrackdown = 70;
        int SomethingArithmetic = 88;
        int ShoeArithmetic = 80;
        int EachArithmetic = 47;
        int FamilyArithmetic = 30;
        int ChampionshipArithmetic = 61;
        // Trace: 47 + 61 + 70 = 178.
        int GrandArithmetic = EachArithmetic + ChampionshipArithmetic + AtCrackdown;
        int LikelyArithmetic = 637;
        bool FinalLimited = false;
        int BelowFebruary = 27;
        int WarWednesday = 36;
        int ArtArithmetic = 35;
        int HerArithmetic = 77;
        int CarefulBasket = 47;
        int InSufficient = 54;
        // Trace: 47 + 27 − 54 + 27 × 35 (945) + 47/77 (0) + 36 − 47 − 77 + 27 + 47/36 (1) = 905.
        int ForBasket = CarefulBasket + BelowFebruary - InSufficient + BelowFebruary * ArtArithmetic + CarefulBasket / HerArithmetic + WarWednesday - CarefulBasket - HerArithmetic + BelowFebruary + CarefulBasket / WarWednesday;
    }
    /// <summary>
    /// Computes a local, then calls HandfulPink and ProfessionalTub.
    /// </summary>
    internal static void FluidStatue()
    {
        int FortunateFifth = 64;
        int PulpyFebruary = 88;
        int SweetFebruary = 46;
        // Trace: 64 − 64 − 46 + 46 − 46 − 46 = −92.
        int OfMothers = FortunateFifth - FortunateFifth - SweetFebruary + SweetFebruary - SweetFebruary - SweetFebruary;
        HandfulPink();
        ProfessionalTub();
    }

    /// <summary>
    /// Calls SheEmail twice around a fixed test.
    /// </summary>
    internal static void ItProverb()
    {
        SheEmail();
        int SellSeventh = 466;
        // 466 < 445 is false, so IncompatibleComputation runs in the else branch.
        bool ConceiveLimited = SellSeventh < 445;
        SheEmail();
        if (ConceiveLimited)
        {
            int ConfidentCamouflage = 8645;
        }
        else
        {
            double FemaleAlertness = 9362d;
            IncompatibleComputation();
        }
    }

    /// <summary>
    /// Calls EnglishCollaboration, then branches.
    /// </summary>
    public static void SultryAnimation()
    {
        int ChallengingFifth = 672;
        // 672 < 634 is false, so ButPlaywright runs in the else branch.
        bool ExcitingLimited = ChallengingFifth < 634;
        EnglishCollaboration();
        if (ExcitingLimited)
        {
            bool IndividualHorror = true;
        }
        else
        {
            string AnyComputation = "ViaDose";
            ButPlaywright();
        }
    }

    /// <summary>
    /// Computes a local, then branches, and calls no other method.
    /// </summary>
    internal static void UnlessSaw()
    {
        int MadOctober = 61;
        int NowhereThree = 3;
        int ControlArithmetic = 23;
        int BroadArithmetic = 23;
        // Trace: 61 − 61 + 23 + 61 − 3 + 23 × 61 (1403) = 1484.
        int DreamArithmetic = MadOctober - MadOctober + ControlArithmetic + MadOctober - NowhereThree + BroadArithmetic * MadOctober;
        int CloseArithmetic = 321;
        // 321 < 231 is false, so the else branch sets a double.
        if (CloseArithmetic < 231)
        {
            bool RottenArithmetic = true;
        }
        else
        {
            double TenFifth = 2072d;
        }
    }
    /// <summary>
    /// Calls IndependentCluster, ThemselvesFission, ProfessionalTub and ButBottle in that order.
    /// </summary>
    internal static void NobodyDam()
    {
        IndependentCluster();
        double TwelveArithmetic = 5774d;
        ThemselvesFission();
        ProfessionalTub();
        ButBottle();
    }

    /// <summary>
    /// Computes a local, then calls OurContext, WrongSpoon, HandfulPink and ButPlaywright.
    /// </summary>
    internal static void AnotherEmperor()
    {
        int YellowNeedle = 38;
        int UpValorous = 12;
        int ChopArithmetic = 16;
        int DisturbingArithmetic = 95;
        int FromArithmetic = 86;
        // Trace: 16 + 86 + 38 − 12 − 16 + 38 + 95 + 95/86 (1) = 246, the same formula as in
        // WhoseSection.
        int MayArithmetic = ChopArithmetic + FromArithmetic + YellowNeedle - UpValorous - ChopArithmetic + YellowNeedle + DisturbingArithmetic + DisturbingArithmetic / FromArithmetic;
        bool ForRail = true;
        OurContext();
        WrongSpoon();
        HandfulPink();
        ButPlaywright();
    }

    /// <summary>
    /// Calls FailingShopkeeper, then OfSlowdown.
    /// </summary>
    public static void OfSprout()
    {
        FailingShopkeeper();
        OfSlowdown();
    }
    /// <summary>
    /// Calls EachPerception, DreadfulErasure and OfSlowdown.
    /// </summary>
    internal static void HimselfPlateau()
    {
        EachPerception();
        DreadfulErasure();
        OfSlowdown();
    }

    /// <summary>
    /// Empty body.
    /// </summary>
    internal static void HonestEnergy()
    {
    }

    /// <summary>
    /// Calls AfterSound twice, computes a local, then calls ButBottle and IndependentCluster.
    /// </summary>
    public static void BeyondLoom()
    {
        AfterSound();
        AfterSound();
        int MetalMinister = 64;
        int BabyRetardant = 88;
        int ItRobe = 46;
        // Trace: 64 − 64 − 46 + 46 − 46 − 46 = −92.
        int ClassicAugust = MetalMinister - MetalMinister - ItRobe + ItRobe - ItRobe - ItRobe;
        ButBottle();
        IndependentCluster();
    }

    /// <summary>
    /// Forwards to AfterSound.
    /// </summary>
    public static void YouPotentiality() => AfterSound();

    /// <summary>
    /// Calls four helpers in a fixed order, then sets a flag local.
    /// </summary>
    internal static void AerialFleet()
    {
        OfSlowdown();
        AfterSound();
        OurContext();
        IndependentCluster();
        bool ChangingContest = false;
    }

    /// <summary>
    /// Empty body, reached from AfterSurgery.
    /// </summary>
    public static void NobodyMissile()
    {
    }

    /// <summary>
    /// Calls WateryPistol, computes a local, then calls WrongSpoon and OfSlowdown.
    /// </summary>
    internal static void FirmAuthority()
    {
        WateryPistol();
        int SendFifth = 39;
        int DangerousBasket = 50;
        int WhereinArithmetic = 27;
        int NobodyCentigrade = 23;
        int KindNoon = 75;
        int FillNoon = 9;
        int MyFifth = 65;
        int OmissionFifth = 42;
        // Trace: 27 + 75 + 75 − 50 = 127.
        int AmateurFifth = WhereinArithmetic + KindNoon + KindNoon - DangerousBasket;
        WrongSpoon();
        OfSlowdown();
    }

    /// <summary>
    /// Computes two locals, then calls InEditor.
    /// </summary>
    internal static void WhateverAttribute()
    {
        int AirlineArithmetic = 39;
        int WellOnion = 54;
        int SuitableArithmetic = 8;
        int OftenArithmetic = 6;
        int MyOnion = 55;
        int BitOnion = 82;
        // Trace: 54 − 8 − 54 = −8.
        int AstArithmetic = WellOnion - SuitableArithmetic - WellOnion;
        int LoyalArithmetic = 518;
        int AllergyTop = 91;
        int TiredOctober = 6;
        // Trace: 91 + 91 − 91 + 6/91 (0) + 6 × 91 (546) − 6 − 6 = 625.
        int UndergroundChampagne = AllergyTop + AllergyTop - AllergyTop + TiredOctober / AllergyTop + TiredOctober * AllergyTop - TiredOctober - TiredOctober;
        InEditor();
    }

    /// <summary>
    /// Calls AfterSound, branches, then calls EnglishCollaboration.
    /// </summary>
    internal static void ScarletSheriff()
    {
        bool PersonalityLimited = false;
        int HerretoraFebruary = 6044;
        int ExtraFebruary = 727;
        // 727 < 630 is false, so FailingShopkeeper runs in the else branch.
        bool DismalLimited = ExtraFebruary < 630;
        AfterSound();
        if (DismalLimited)
        {
            double RandomFifth = 5224d;
        }
        else
        {
            double TopFifth = 4299d;
            FailingShopkeeper();
        }
        EnglishCollaboration();
    }

    /// <summary>
    /// Calls WrongSpoon, then computes a local and assigns a string.
    /// </summary>
    public static void ItselfAnnoyance()
    {
        WrongSpoon();
        int UseArithmetic = 24;
        int SpaceArithmetic = 67;
        int EveningArithmetic = 50;
        int FrankArithmetic = 61;
        int DivineArithmetic = 52;
        // Trace: 61 − 24 − 50 − 24 + 67/24 (2) − 67 − 61 + 24/50 (0) − 61 = −224.
        int ShortageArithmetic = FrankArithmetic - UseArithmetic - EveningArithmetic - UseArithmetic + SpaceArithmetic / UseArithmetic - SpaceArithmetic - FrankArithmetic + UseArithmetic / EveningArithmetic - FrankArithmetic;
        string RetailFebruary = "WhateverNoise";
    }

    /// <summary>
    /// Calls OfSlowdown, then branches without further calls.
    /// </summary>
    internal static void AnybodyFist()
    {
        int BabyArithmetic = 627;
        // 627 < 548 is false, so the else branch sets an int.
        bool EleganceLimited = BabyArithmetic < 548;
        OfSlowdown();
        if (EleganceLimited)
        {
            string RobustDegree = "NobodyFrustration";
        }
        else
        {
            int HarpOctober = 8056;
        }
    }

    /// <summary>
    /// Calls IndependentCluster, HandfulPink, ButBottle and EachPerception.
    /// </summary>
    public static void ReliableUnderwear()
    {
        IndependentCluster();
        HandfulPink();
        ButBottle();
        EachPerception();
    }

    /// <summary>
    /// Forwards to ButPlaywright.
    /// </summary>
    internal static void BesidesOutset() => ButPlaywright();

    /// <summary>
    /// Computes a local, calls HerselfScissors, then branches.
    /// </summary>
    internal static void AnotherSittingroom()
    {
        int ActionStance = 47;
        int ProcessNowhere = 97;
        int FathomlessHelm = 25;
        int NightWould = 9;
        int HamlessMix = 68;
        int FogWould = 21;
        // Trace: 47 − 21 + 9 + 25 + 9 × 68 (612) + 97/9 (10) + 21/47 (0) = 682.
        int MedicalArithmetic = ActionStance - FogWould + NightWould + FathomlessHelm + NightWould * HamlessMix + ProcessNowhere / NightWould + FogWould / ActionStance;
        int HairFifth = 398;
        // 398 < 334 is false, so ButPlaywright runs in the else branch.
        bool BorderlineArithmetic = HairFifth < 334;
        HerselfScissors();
        if (BorderlineArithmetic)
        {
            int MetalArithmetic = 8362;
        }
        else
        {
            int PoliticalArithmetic = 6568;
            ButPlaywright();
        }
    }

    /// <summary>
    /// Calls IndependentCluster and OfSlowdown, computes three totals, then calls DreadfulErasure
    /// and EnglishCollaboration.
    /// </summary>
    public static void ItsTrench()
    {
        IndependentCluster();
        OfSlowdown();
        int SomewhereDeepness = 91;
        int FireplaceFifth = 46;
        int PinFebruary = 16;
        // Trace: 91 + 16 + 46 + 1456 + 1 + 736 + 2 − 91 + 1456 − 46 = 3667. The 46/16 term
        // truncates to 2.
        int InstitutionConscience = SomewhereDeepness + PinFebruary + FireplaceFifth + SomewhereDeepness * PinFebruary + FireplaceFifth / FireplaceFifth + PinFebruary * FireplaceFifth + FireplaceFifth / PinFebruary - SomewhereDeepness + PinFebruary * SomewhereDeepness - FireplaceFifth;
        int ForeignArithmetic = 98;
        int LargeFebruary = 98;
        int CongressArithmetic = 57;
        // Trace: 57 + 98 + 98 + 0 + 98 + 1 + 1 + 98 − 98 = 353. 57/98 gives 0, and 98/57 gives 1.
        int ForwardArithmetic = CongressArithmetic + ForeignArithmetic + LargeFebruary + CongressArithmetic / LargeFebruary + ForeignArithmetic + LargeFebruary / LargeFebruary + ForeignArithmetic / CongressArithmetic + LargeFebruary - ForeignArithmetic;
        string BusyWolf = "CentigradeKangaroo";
        int ClassyFifth = 5545;
        int BroadFebruary = 27;
        int OftenFebruary = 26;
        int SympathyFifth = 83;
        int AstonishingFifth = 70;
        int FitnessFifth = 86;
        // Trace: the terms sum to 26402. The largest terms are 86 × 86 (7396), counted twice, and
        // 83 × 83 (6889). This stays far below the int limit.
        int ToddlerOmission = AstonishingFifth + SympathyFifth - SympathyFifth + BroadFebruary * FitnessFifth + OftenFebruary * OftenFebruary - FitnessFifth + FitnessFifth * FitnessFifth + SympathyFifth * SympathyFifth - SympathyFifth + AstonishingFifth * OftenFebruary + FitnessFifth * FitnessFifth + BroadFebruary / OftenFebruary + SympathyFifth / AstonishingFifth;
        DreadfulErasure();
        EnglishCollaboration();
    }

    /// <summary>
    /// Calls OurContext twice, then FailingShopkeeper.
    /// </summary>
    public static void ItsTune()
    {
        OurContext();
        OurContext();
        FailingShopkeeper();
    }

    /// <summary>
    /// Calls HerselfScissors and ButBottle, computes a local, then calls OverTransformation.
    /// </summary>
    internal static void SympatheticRobbery()
    {
        HerselfScissors();
        ButBottle();
        int WatchingArithmetic = 46;
        int ZealHelm = 36;
        int AllergyChampionship = 55;
        // Trace: 36 + 46 − 46 + 55 − 55 = 36.
        int DynastyChampionship = ZealHelm + WatchingArithmetic - WatchingArithmetic + AllergyChampionship - AllergyChampionship;
        bool NorthlyArithmetic = true;
        OverTransformation();
    }

    /// <summary>
    /// Branches once on a fixed test.
    /// </summary>
    public static void BigTail()
    {
        int WarTyrant = 245;
        // 245 < 174 is false, so the else branch calls DreadfulErasure, which has an empty body.
        if (WarTyrant < 174)
        {
            string InternationalFifth = "ThisCareer";
        }
        else
        {
            double ViaFifth = 878d;
            DreadfulErasure();
        }
    }

    /// <summary>
    /// Calls HerselfScissors, branches, then calls OfSlowdown.
    /// </summary>
    public static void CommercialAddition()
    {
        double PaleFifth = 6208d;
        int RoughAugust = 930;
        // 930 < 832 is false, so SheEmail runs in the else branch.
        bool CarefulWen = RoughAugust < 832;
        HerselfScissors();
        if (CarefulWen)
        {
            double ParentLimited = 2401d;
        }
        else
        {
            bool SpokesmanSoda = true;
            SheEmail();
        }
        OfSlowdown();
    }

    /// <summary>
    /// Calls OverTransformation, then branches. Three other methods call it, ThroughTruck three
    /// times in a row.
    /// </summary>
    internal static void TillPostage()
    {
        bool AbsurdFifth = false;
        int ClosetGround = 6044;
        int SoloNowhere = 727;
        // 727 < 630 is false, so HandfulPink runs in the else branch.
        bool ForgottenLimited = SoloNowhere < 630;
        OverTransformation();
        if (ForgottenLimited)
        {
            double FurNowhere = 5224d;
        }
        else
        {
            double MadFifth = 4299d;
            HandfulPink();
        }
    }

    /// <summary>
    /// Calls EachPerception, WateryPistol and ButBottle around a string local.
    /// </summary>
    public static void BesidesHygiene()
    {
        EachPerception();
        string SunHelm = "CrispChest";
        WateryPistol();
        ButBottle();
    }

    /// <summary>
    /// Calls ButPlaywright, computes a local, then calls EnglishCollaboration.
    /// </summary>
    internal static void AdversaryProof()
    {
        ButPlaywright();
        int RosyOnion = 24;
        int DelightDynasty = 67;
        int DistinctHelm = 50;
        int CrispArithmetic = 61;
        int PollutionHelm = 52;
        // Trace: the same formula and inputs as in ItselfAnnoyance, giving −224.
        int StrainedHelm = CrispArithmetic - RosyOnion - DistinctHelm - RosyOnion + DelightDynasty / RosyOnion - DelightDynasty - CrispArithmetic + RosyOnion / DistinctHelm - CrispArithmetic;
        string NobodyButtocks = "WhateverNoise";
        EnglishCollaboration();
    }
    /// <summary>
    /// Sets two locals and calls IndependentCluster.
    /// </summary>
    public static void WhoseForefinger()
    {
        bool VisitingArithmetic = true;
        int AugustWen = 225;
        IndependentCluster();
    }

    /// <summary>
    /// Calls OfSlowdown and ThemselvesFission, computes a local, then calls WateryPistol.
    /// </summary>
    internal static void SomebodyPity()
    {
        OfSlowdown();
        ThemselvesFission();
        int TimeSeventh = 54;
        int GaySeventh = 66;
        int FearlessFifth = 70;
        // Trace: −152 + 3564 + 3780 + 66 + 1 + 4900 + 66 + 1 − 54 + 0 − 70 = 12102.
        int SyntheticFifth = TimeSeventh - FearlessFifth - GaySeventh - FearlessFifth + TimeSeventh * GaySeventh + FearlessFifth * TimeSeventh + GaySeventh + GaySeventh / GaySeventh + FearlessFifth * FearlessFifth + GaySeventh + FearlessFifth / TimeSeventh - TimeSeventh + TimeSeventh / FearlessFifth - FearlessFifth;
        WateryPistol();
    }

    /// <summary>
    /// Computes one local and calls nothing.
    /// </summary>
    public static void IntoCandidate()
    {
        int DangerousCucumber = 30;
        int UnwrittenBasket = 52;
        int MainFifth = 67;
        // Trace: 67 + 30 + 52 + 1560 + 1 + 52 + 52 + 3484 + 30 = 5328. Each 30/52 term is 0.
        int FocusBasket = MainFifth + DangerousCucumber + UnwrittenBasket + DangerousCucumber / UnwrittenBasket + DangerousCucumber * UnwrittenBasket + MainFifth / UnwrittenBasket + UnwrittenBasket + UnwrittenBasket + DangerousCucumber / UnwrittenBasket + UnwrittenBasket * MainFifth + DangerousCucumber / UnwrittenBasket + DangerousCucumber;
    }

    /// <summary>
    /// Computes a local, calls ProfessionalTub, then branches.
    /// </summary>
    public static void InvalidVersion()
    {
        int WildArithmetic = 14;
        int TheArithmetic = 79;
        int FactArithmetic = 17;
        // Trace: 79 − 79 − 79 + 5 + 1 + 5 − 14 = −82. 79/14 truncates to 5.
        int ShyArithmetic = TheArithmetic - TheArithmetic - TheArithmetic + TheArithmetic / WildArithmetic + WildArithmetic / WildArithmetic + TheArithmetic / WildArithmetic - WildArithmetic;
        int RelatedArithmetic = 2317;
        int ObservantArithmetic = 857;
        // 857 < 774 is false, so the else branch sets a bool.
        bool TendencyLimited = ObservantArithmetic < 774;
        ProfessionalTub();
        if (TendencyLimited)
        {
            string AgonyArithmetic = "BothCutter";
        }
        else
        {
            bool EffectLimited = true;
        }
    }

    /// <summary>
    /// Calls HandfulPink, computes a local, then calls ButPlaywright.
    /// </summary>
    internal static void WhicheverGrass()
    {
        HandfulPink();
        int ReleveOnion = 54;
        int FrenchTop = 66;
        int ConfusionHelm = 70;
        // Trace: the same shape and inputs as the total in SomebodyPity, giving 12102.
        int AgonyCentigrade = ReleveOnion - ConfusionHelm - FrenchTop - ConfusionHelm + ReleveOnion * FrenchTop + ConfusionHelm * ReleveOnion + FrenchTop + FrenchTop / FrenchTop + ConfusionHelm * ConfusionHelm + FrenchTop + ConfusionHelm / ReleveOnion - ReleveOnion + ReleveOnion / ConfusionHelm - ConfusionHelm;
        ButPlaywright();
    }

    /// <summary>
    /// Calls DreadfulErasure twice and ButBottle, then sets locals.
    /// </summary>
    internal static void AcademicHelicopter()
    {
        DreadfulErasure();
        DreadfulErasure();
        ButBottle();
        int CheckArithmetic = 86;
        int NobelArithmetic = 99;
        int BedroomArithmetic = 57;
        int AmountArithmetic = 15;
        int GirlArithmetic = 49;
        // Trace: 15 − 49 − 99 = −133.
        int ToddlerArithmetic = AmountArithmetic - GirlArithmetic - NobelArithmetic;
        bool IndependentLimited = true;
        double FurHeart = 5110d;
        double OrangeWisdom = 8213d;
        double YouthfulMud = 4764d;
    }

    /// <summary>
    /// Calls ButPlaywright, sets two locals, then calls FailingShopkeeper.
    /// </summary>
    public static void NegativeCocktail()
    {
        ButPlaywright();
        bool CentigradeReferee = true;
        int DangerousWen = 225;
        FailingShopkeeper();
    }

    /// <summary>
    /// Calls OfSlowdown, InEditor and HandfulPink.
    /// </summary>
    public static void WhoeverFlexibility()
    {
        OfSlowdown();
        bool AstonishingIslam = true;
        InEditor();
        HandfulPink();
    }

    /// <summary>
    /// Computes a local, calls FailingShopkeeper, branches, then calls WhoExplosive.
    /// </summary>
    public static void ForDad()
    {
        double BacklogBasket = 1850d;
        int DevoteBasket = 88;
        int FortunateCucumber = 30;
        int FriendlySphere = 83;
        // Trace: 30 + 88 − 30 = 88.
        int MythicalArithmetic = FortunateCucumber + DevoteBasket - FortunateCucumber;
        int CountingCentigrade = 19;
        // 19 < 6 is false, so OverTransformation runs in the else branch.
        bool JointAttendant = CountingCentigrade < 6;
        FailingShopkeeper();
        if (JointAttendant)
        {
            string AustralianHour = "ItAttendant";
        }
        else
        {
            string WastePublicity = "BelowOffspring";
            OverTransformation();
        }
        WhoExplosive();
    }

    /// <summary>
    /// Branches once and calls nothing.
    /// </summary>
    internal static void DisadvantageousRefinery()
    {
        int WarehouseChild = 692;
        // 692 < 654 is false, so the else branch sets a bool.
        if (WarehouseChild < 654)
        {
            double HandfulWolf = 338d;
        }
        else
        {
            bool GraphHurry = true;
        }
    }

    /// <summary>
    /// Calls HerselfScissors, ButPlaywright, WhoExplosive and IndependentCluster.
    /// </summary>
    public static void AcrossKindergarten()
    {
        HerselfScissors();
        ButPlaywright();
        double BedroomArithmetic = 5774d;
        WhoExplosive();
        IndependentCluster();
    }
    /// <summary>
    /// Calls OverTransformation, OurContext, WhoExplosive and WrongSpoon.
    /// </summary>
    public static void PastdueSlice()
    {
        OverTransformation();
        OurContext();
        WhoExplosive();
        bool LogoProclamation = true;
        WrongSpoon();
    }

    /// <summary>
    /// Calls SheEmail, then computes two locals.
    /// </summary>
    public static void IndirectMillion()
    {
        SheEmail();
        int OneFiveArithmetic = 94;
        int ClassLumber = 17;
        // Trace: 17 + 17 − 94 + 5 + 1 = −54.
        int BitterFifth = ClassLumber + ClassLumber - OneFiveArithmetic + OneFiveArithmetic / ClassLumber + ClassLumber / ClassLumber;
        int NobelRaster = 29;
        int SeaCountry = 43;
        int QueenLumber = 7;
        int MineLumber = 30;
        int PredictionFifth = 83;
        // Trace: 7 − 43 + 43 + 43 + 43 + 0 = 93.
        int NeeTenant = QueenLumber - SeaCountry + SeaCountry + SeaCountry + SeaCountry + NobelRaster / SeaCountry;
    }

    /// <summary>
    /// Calls InEditor, then WateryPistol.
    /// </summary>
    public static void WhoseYear()
    {
        InEditor();
        WateryPistol();
    }

    /// <summary>
    /// Calls HerselfScissors, branches, then calls ThemselvesFission.
    /// </summary>
    internal static void AdvertisingGymnast()
    {
        int PleasantArithmetic = 29;
        // 29 < 0 is false, so OurContext runs in the else branch.
        bool PossibilityLimited = PleasantArithmetic < 0;
        HerselfScissors();
        if (PossibilityLimited)
        {
            string SwimNowhere = "SheerShipping";
        }
        else
        {
            bool PublicArithmetic = true;
            OurContext();
        }
        ThemselvesFission();
    }

    /// <summary>
    /// Branches once and calls nothing.
    /// </summary>
    internal static void SomeoneTwin()
    {
        int SleeveFebruary = 762;
        // 762 < 728 is false, so the else branch sets an int.
        if (SleeveFebruary < 728)
        {
            string VirtueCardigan = "GoodlookingRecollection";
        }
        else
        {
            int BusyCucumber = 8316;
        }
    }

    /// <summary>
    /// Sets a string, then calls OverTransformation and SheEmail.
    /// </summary>
    public static void PertinentPore()
    {
        string MarvellousFilm = "CrispChest";
        OverTransformation();
        SheEmail();
    }

    /// <summary>
    /// Computes two locals, calls ThemselvesFission, then branches.
    /// </summary>
    internal static void HimMechanism()
    {
        int WallArithmetic = 78;
        int PrisonArithmetic = 94;
        int BirthdayArithmetic = 84;
        // Trace: 84 − 78 − 84 + 84 × 78 (6552) = 6474.
        int CaughtHelm = BirthdayArithmetic - WallArithmetic - BirthdayArithmetic + BirthdayArithmetic * WallArithmetic;
        int CorrectFebruary = 6;
        int CallingRegiment = 67;
        int ChestRegiment = 37;
        int AdultLimited = 55;
        // Trace: 55 − 37 − 67 + 37 + 67/55 (1) − 37 = −48.
        int LimitedNowhere = AdultLimited - ChestRegiment - CallingRegiment + ChestRegiment + CallingRegiment / AdultLimited - ChestRegiment;
        int ClosetLimited = 464;
        // 464 < 365 is false, so OfSlowdown runs in the else branch.
        bool ElementaryLimited = ClosetLimited < 365;
        ThemselvesFission();
        if (ElementaryLimited)
        {
            int FundPattern = 8603;
        }
        else
        {
            double ExcessivePattern = 2166d;
            OfSlowdown();
        }
    }

    /// <summary>
    /// Branches once and calls nothing.
    /// </summary>
    internal static void TillRelation()
    {
        int AtheisticNowhere = 466;
        // 466 < 445 is false, so the else branch sets a double.
        if (AtheisticNowhere < 445)
        {
            int InsistentArithmetic = 8645;
        }
        else
        {
            double EyeballArithmetic = 9362d;
        }
    }

    /// <summary>
    /// Calls OurContext, ButPlaywright and WrongSpoon.
    /// </summary>
    public static void UnbearableMonument()
    {
        OurContext();
        ButPlaywright();
        WrongSpoon();
    }

    /// <summary>
    /// Computes two locals, then branches.
    /// </summary>
    internal static void BesideConvenience()
    {
        int ActualGeorgia = 18;
        int DistinctCherry = 62;
        int NudeOctober = 95;
        // Trace: 95 + 95 − 62 + 0 + 1 = 129.
        int OfLandward = NudeOctober + NudeOctober - DistinctCherry + ActualGeorgia / DistinctCherry + NudeOctober / DistinctCherry;
        int MeasurementRiot = 73;
        int AtFifth = 26;
        int CertainLimited = 25;
        // Trace: 25 − 73 − 26 − 25 = −99.
        int ChoosyLandward = CertainLimited - MeasurementRiot - AtFifth - CertainLimited;
        int WholesomeLimited = 677;
        // 677 < 593 is false, so EnglishCollaboration runs in the else branch.
        if (WholesomeLimited < 593)
        {
            bool MassageOctober = true;
        }
        else
        {
            string AbraFebruary = "SimilarCubism";
            EnglishCollaboration();
        }
    }

    /// <summary>
    /// Computes a local, then branches.
    /// </summary>
    public static void NoneStyle()
    {
        int BodyArithmetic = 14;
        int KeepArithmetic = 79;
        int UpValorous = 17;
        // Trace: the same formula and inputs as in InvalidVersion, giving −82.
        int PlaygroundArithmetic = KeepArithmetic - KeepArithmetic - KeepArithmetic + KeepArithmetic / BodyArithmetic + BodyArithmetic / BodyArithmetic + KeepArithmetic / BodyArithmetic - BodyArithmetic;
        int ImagineCrime = 2317;
        int EmploymentLimited = 857;
        // 857 < 774 is false, so ThemselvesFission runs in the else branch.
        if (EmploymentLimited < 774)
        {
            string SilenceFifth = "BothCutter";
        }
        else
        {
            bool InexpensiveArithmetic = true;
            ThemselvesFission();
        }
    }

    /// <summary>
    /// Calls OfSlowdown, then ButPlaywright.
    /// </summary>
    public static void ContinuousSkirt()
    {
        OfSlowdown();
        bool OfCrime = false;
        ButPlaywright();
    }

    /// <summary>
    /// Computes three totals, then calls ProfessionalTub, FailingShopkeeper, OverTransformation and
    /// WhoExplosive.
    /// </summary>
    internal static void IntentionalCoordination()
    {
        int NicerDepartment = 33;
        int LawfulArithmetic = 12;
        // Trace: the same formula and inputs as in LestIrregularity, giving 1250.
        int RestlessDepartment = LawfulArithmetic + LawfulArithmetic - NicerDepartment + NicerDepartment * LawfulArithmetic + LawfulArithmetic + LawfulArithmetic + NicerDepartment * LawfulArithmetic + LawfulArithmetic + NicerDepartment * LawfulArithmetic + NicerDepartment + LawfulArithmetic / LawfulArithmetic + NicerDepartment / NicerDepartment;
        int PleasantOwner = 70;
        int RadianceArithmetic = 88;
        int WatchfulOwner = 80;
        int DrugWould = 47;
        int CorrectWould = 30;
        int ImBasket = 61;
        int DistinctWould = DrugWould + ImBasket + PleasantOwner;
        int LikelyArithmetic = 637;
        bool DisadvantageousOwner = false;
        int AbsolutelyArithmetic = 27;
        int GreedyHelm = 36;
        int MercantilePapercut = 35;
        int CorrectCrime = 77;
        int CriedArithmetic = 47;
        int CasualOwner = 54;
        // Trace: the same formula and inputs as the last total in LestIrregularity, giving 905.
        int BanGroceryStore = CriedArithmetic + AbsolutelyArithmetic - CasualOwner + AbsolutelyArithmetic * MercantilePapercut + CriedArithmetic / CorrectCrime + GreedyHelm - CriedArithmetic - CorrectCrime + AbsolutelyArithmetic + CriedArithmetic / GreedyHelm;
        ProfessionalTub();
        FailingShopkeeper();
        OverTransformation();
        WhoExplosive();
    }

    /// <summary>
    /// Branches once and calls nothing.
    /// </summary>
    internal static void ByWorks()
    {
        int SelectedHurry = 692;
        // 692 < 654 is false, so the else branch sets a bool.
        if (SelectedHurry < 654)
        {
            double FastenProclamation = 338d;
        }
        else
        {
            bool HonestArithmetic = true;
        }
    }

    /// <summary>
    /// Calls ButBottle, branches, then calls EnglishCollaboration.
    /// </summary>
    public static void AptInfection()
    {
        int FreePattern = 185;
        // 117 is less than 185, so the test is false and the else branch calls
        // EnglishCollaboration. The method therefore calls EnglishCollaboration twice in total.
        bool NearlyPattern = FreePattern < 117;
        ButBottle();
        if (NearlyPattern)
        {
            string MarvellousBasket = "TillDiplomacy";
        }
        else
        {
            bool EverydayCardigan = false;
            EnglishCollaboration();
        }
        EnglishCollaboration();
    }

    /// <summary>
    /// Calls OverTransformation, then branches without further calls.
    /// </summary>
    public static void SheMechanism()
    {
        int ValueLimited = 496;
        // 496 < 439 is false, so the else branch sets an int.
        bool NotedLimited = ValueLimited < 439;
        OverTransformation();
        if (NotedLimited)
        {
            string UnderneathComputer = "ToPaw";
        }
        else
        {
            int AttractionTop = 70;
        }
    }

    /// <summary>
    /// Calls ProfessionalTub, then branches.
    /// </summary>
    internal static void BesidesClip()
    {
        int GiveawayLimited = 496;
        // 496 < 439 is false, so OverTransformation runs in the else branch.
        bool LoudLimited = GiveawayLimited < 439;
        ProfessionalTub();
        if (LoudLimited)
        {
            string SurpriseArithmetic = "ToPaw";
        }
        else
        {
            int ExpensiveTop = 70;
            OverTransformation();
        }
    }

    /// <summary>
    /// Computes three totals, then branches, and calls nothing.
    /// </summary>
    public static void EverybodyLook()
    {
        int PoweredArithmetic = 80;
        int StiffFebruary = 33;
        int WildLimited = 87;
        // Trace: 87 + 33 + 87 + 33 + 80 + 1 = 321.
        int IndefiniteFebruary = WildLimited + StiffFebruary + WildLimited + StiffFebruary + PoweredArithmetic + PoweredArithmetic / PoweredArithmetic;
        bool WellArithmetic = true;
        int NamelyCorporation = 23;
        int EntireBasket = 50;
        int JacketDepartment = 17;
        // Trace: 17 − 50 − 50 + 50 − 50 = −83.
        int VariedDepartment = JacketDepartment - EntireBasket - EntireBasket + EntireBasket - EntireBasket;
        int BasicCucumber = 74;
        int DailyOctober = 99;
        int PostageOctober = 99;
        int ClosetArithmetic = 56;
        int OnlyGeorgia = 69;
        // Trace: 99 − 74 − 99 + 5476 + 6831 + 6831 + 99 = 19163.
        int AlscSpaceshuttle = DailyOctober - BasicCucumber - DailyOctober + BasicCucumber * BasicCucumber + OnlyGeorgia * DailyOctober + OnlyGeorgia * PostageOctober + PostageOctober;
        int FadedLimited = 194;
        if (FadedLimited < 113)
        {
            int ImpliedBasket = 883;
        }
        else
        {
            double CardiganCentigrade = 6012d;
        }
    }

    /// <summary>
    /// Branches once on a fixed test.
    /// </summary>
    public static void ItselfIngenuity()
    {
        bool CorrectedTrick = false;
        int OfficialSweetie = 6044;
        int SoupyQueen = 727;
        // 727 < 630 is false, so OfSlowdown runs in the else branch.
        if (SoupyQueen < 630)
        {
            double NormalSweetie = 5224d;
        }
        else
        {
            double PenniesSweetie = 4299d;
            OfSlowdown();
        }
    }

    /// <summary>
    /// Computes a local, then branches, and calls nothing.
    /// </summary>
    public static void ThemselvesTenant()
    {
        int SoaringArithmetic = 18;
        int CircumstanceHelm = 61;
        int ImportantCherry = 81;
        int GossipHelm = 60;
        // Trace: 61 − 61 − 18 − 61 + 18 − 61 + 81 × 18 (1458) = 1336.
        int ItCareer = CircumstanceHelm - CircumstanceHelm - SoaringArithmetic - CircumstanceHelm + SoaringArithmetic - CircumstanceHelm + ImportantCherry * SoaringArithmetic;
        int BossyOctober = 441;
        if (BossyOctober < 376)
        {
            bool SubmarineTop = true;
        }
        else
        {
            string CuttingFifth = "SwedishSpaceshuttle";
        }
    }

    /// <summary>
    /// Computes a local, calls ProfessionalTub, then branches.
    /// </summary>
    public static void ItsAccess()
    {
        int ExceedingOnion = 90;
        int AtOnion = 54;
        // Trace: 90 + 54 + 90 + 54 × 54 (2916) = 3150.
        int AnotherCrackdown = ExceedingOnion + AtOnion + ExceedingOnion + AtOnion * AtOnion;
        int BossyFifth = 1971;
        string RandomCorporation = "NonePronunciation";
        int ToyArithmetic = 378;
        // 378 < 315 is false, so IndependentCluster runs in the else branch.
        bool WhetherFifth = ToyArithmetic < 315;
        ProfessionalTub();
        if (WhetherFifth)
        {
            int UnusualFifth = 6334;
        }
        else
        {
            double PipeFifth = 5431d;
            IndependentCluster();
        }
    }

    /// <summary>
    /// Computes a local, then branches, and calls nothing.
    /// </summary>
    internal static void ForExplosion()
    {
        int FerociousTeal = 2;
        int ReleveCardigan = 23;
        int QueenTop = 76;
        int UnexpectedFifth = 3;
        int FilmwgrapherFifth = 42;
        // Trace: 3 + 3 − 3 + 5776 + 2 + 42 + 76/2 (38) = 5861.
        int OfferingMillennia = UnexpectedFifth + UnexpectedFifth - UnexpectedFifth + QueenTop * QueenTop + FerociousTeal + FilmwgrapherFifth + QueenTop / FerociousTeal;
        int MachineFifth = 290;
        if (MachineFifth < 201)
        {
            double DonationArithmetic = 9848d;
        }
        else
        {
            bool YearlyArithmetic = false;
        }
    }

    /// <summary>
    /// Calls IncompatibleComputation, OverTransformation and SheEmail.
    /// </summary>
    internal static void WhiteMust()
    {
        IncompatibleComputation();
        OverTransformation();
        SheEmail();
    }

    /// <summary>
    /// Calls OverTransformation, then branches.
    /// </summary>
    internal static void BeyondOutlet()
    {
        int BlueJune = 851;
        // 851 < 807 is false, so the else branch sets a bool.
        bool PriceLimited = BlueJune < 807;
        OverTransformation();
        if (PriceLimited)
        {
            int UnlimitedBasket = 4031;
        }
        else
        {
            bool YourselfArithmetic = true;
        }
    }

    /// <summary>
    /// Branches once and calls nothing.
    /// </summary>
    public static void LikeButterfly()
    {
        int ScrewSixth = 762;
        // 762 < 728 is false, so the else branch sets an int.
        if (ScrewSixth < 728)
        {
            string BeginningOctober = "GoodlookingRecollection";
        }
        else
        {
            int ClearCentigrade = 8316;
        }
    }

    /// <summary>
    /// Calls IndependentCluster, then branches.
    /// </summary>
    internal static void UnderExperiment()
    {
        int ObviousFifth = 29;
        // 29 < 0 is false, so InEditor runs in the else branch.
        bool CozyLimited = ObviousFifth < 0;
        IndependentCluster();
        if (CozyLimited)
        {
            string EcstasyChampionship = "SheerShipping";
        }
        else
        {
            bool NoteFebruary = true;
            InEditor();
        }
    }

    /// <summary>
    /// Calls ThemselvesFission, then EnglishCollaboration.
    /// </summary>
    internal static void RegardingAugust()
    {
        ThemselvesFission();
        bool MatchLimited = true;
        EnglishCollaboration();
    }

    /// <summary>
    /// Calls three helpers, computes three totals, then calls WrongSpoon.
    /// </summary>
    public static void WithoutTreason()
    {
        HandfulPink();
        OverTransformation();
        InEditor();
        int KindMonth = 33;
        int KingRacket = 12;
        // Trace: the same formula and inputs as in LestIrregularity, giving 1250.
        int RowdyNoon = KingRacket + KingRacket - KindMonth + KindMonth * KingRacket + KingRacket + KingRacket + KindMonth * KingRacket + KingRacket + KindMonth * KingRacket + KindMonth + KingRacket / KingRacket + KindMonth / KindMonth;
        int DoubtHelm = 70;
        int NotedSchool = 88;
        int CafeNoon = 80;
        int WalkHelm = 47;
        int TheseBasket = 30;
        int FriendArithmetic = 61;
        int MajorFifth = WalkHelm + FriendArithmetic + DoubtHelm;
        int DamagedFifth = 637;
        bool YourselfCake = false;
        int GentleArithmetic = 27;
        int EffectWen = 36;
        int FrozenFifth = 35;
        int ShoeRegiment = 77;
        int HamRail = 47;
        int PolyesterWood = 54;
        // Trace: 47 + 27 − 54 + 945 + 0 + 36 − 47 − 77 + 27 + 1 = 905.
        int DelightWood = HamRail + GentleArithmetic - PolyesterWood + GentleArithmetic * FrozenFifth + HamRail / ShoeRegiment + EffectWen - HamRail - ShoeRegiment + GentleArithmetic + HamRail / EffectWen;
        WrongSpoon();
    }

    /// <summary>
    /// Calls ButBottle, then OfSlowdown.
    /// </summary>
    public static void RiotousContinuance()
    {
        ButBottle();
        OfSlowdown();
    }

    /// <summary>
    /// A leaf method that computes a local and branches.
    /// </summary>
    public static void IncompatibleComputation()
    {
        int ThirtyTwoArithmetic = 73;
        int ThirtyOneArithmetic = 25;
        int SolemnSeventh = 82;
        // Trace: 82 + 82 − 82 + 1825 + 82 + 82 − 82 = 1989.
        int NineFourArithmetic = SolemnSeventh + SolemnSeventh - SolemnSeventh + ThirtyOneArithmetic * ThirtyTwoArithmetic + SolemnSeventh + SolemnSeventh - SolemnSeventh;
        int EightArithmetic = 810;
        // 810 < 742 is false, so the else branch sets a string.
        if (EightArithmetic < 742)
        {
            int NineNineArithmetic = 9957;
        }
        else
        {
            string YouHeart = "MyGown";
        }
    }
    /// <summary>
    /// A leaf method with one fixed test. OfSlowdown is called from many of the methods above.
    /// </summary>
    internal static void OfSlowdown()
    {
        double SixTwoArithmetic = 6208d;
        int NineThreeArithmetic = 930;
        // 930 < 832 is false, so the else branch sets a bool.
        if (NineThreeArithmetic < 832)
        {
            double EightSevenArithmetic = 2401d;
        }
        else
        {
            bool WatchfulSheep = true;
        }
    }

    /// <summary>
    /// A leaf method. 134 &lt; 74 is false, so the else branch sets a string.
    /// </summary>
    public static void FailingShopkeeper()
    {
        int SixPercentArithmetic = 134;
        if (SixPercentArithmetic < 74)
        {
            double SixFourArithmetic = 464d;
        }
        else
        {
            string IndispensableChildhood = "OnSeed";
        }
    }

    /// <summary>
    /// Empty body, though many methods above call it.
    /// </summary>
    public static void SheEmail()
    {
    }
    /// <summary>
    /// A leaf method that only sets a local.
    /// </summary>
    internal static void InEditor()
    {
        double EightSevenArithmetic = 8712d;
    }

    /// <summary>
    /// A leaf method. 17 &lt; 0 is false, so the else branch sets an int.
    /// </summary>
    public static void AfterSound()
    {
        int OneSevenArithmetic = 17;
        if (OneSevenArithmetic < 0)
        {
            bool NineSixArithmetic = false;
        }
        else
        {
            int ThisBasket = 3539;
        }
    }

    /// <summary>
    /// A leaf method that computes a local, then branches.
    /// </summary>
    public static void ButPlaywright()
    {
        int FiveArithmetic = 51;
        int OneNineArithmetic = 18;
        int SixOnionArithmetic = 77;
        // Trace: 77 + 51 + 51 − 77 − 18 = 84.
        int WowCandle = SixOnionArithmetic + FiveArithmetic + FiveArithmetic - SixOnionArithmetic - OneNineArithmetic;
        int TurtleRealm = 23;
        // 23 < 0 is false, so the else branch sets an int.
        if (TurtleRealm < 0)
        {
            double ThreeTwoCandle = 9817d;
        }
        else
        {
            int VeryTrench = 7951;
        }
    }

    /// <summary>
    /// Empty body, though many methods above call it.
    /// </summary>
    internal static void HandfulPink()
    {
    }

    /// <summary>
    /// A leaf method with the same body as AfterSound. 17 &lt; 0 is false, so the else branch sets
    /// an int.
    /// </summary>
    public static void EnglishCollaboration()
    {
        int OneSevenArithmetic = 17;
        if (OneSevenArithmetic < 0)
        {
            bool NineSixArithmetic = false;
        }
        else
        {
            int ThisBasket = 3539;
        }
    }

    /// <summary>
    /// A leaf method. 496 &lt; 439 is false, so the else branch sets an int.
    /// </summary>
    public static void ButBottle()
    {
        int TurtleRealm = 496;
        if (TurtleRealm < 439)
        {
            string ToPig = "ToPaw";
        }
        else
        {
            int TooPig = 70;
        }
    }

    /// <summary>
    /// A leaf method that computes a local, then branches.
    /// </summary>
    public static void OverTransformation()
    {
        int EmotionFifth = 66;
        int OneFiveArithmetic = 49;
        int RightArithmetic = 52;
        int ForPrank = 97;
        int PointRealm = 14;
        // Trace: 14 + 49 + 52 − 49 + 52 + 66 × 14 (924) + 52 − 14 = 1080.
        int TwilightArithmetic = PointRealm + OneFiveArithmetic + RightArithmetic - OneFiveArithmetic + RightArithmetic + EmotionFifth * PointRealm + RightArithmetic - PointRealm;
        int BestArithmetic = 388;
        // 388 < 318 is false, so the else branch sets a bool.
        if (BestArithmetic < 318)
        {
            bool SpecialArithmetic = false;
        }
        else
        {
            bool OverArithmetic = true;
        }
    }

    /// <summary>
    /// Empty body.
    /// </summary>
    internal static void EachPerception()
    {
    }

    /// <summary>
    /// A leaf method that computes a local, then branches.
    /// </summary>
    public static void ProfessionalTub()
    {
        int NineFiveArithmetic = 44;
        int NinetyTwoArithmetic = 26;
        int NinetySevenArithmetic = 71;
        int NinetyFiveArithmetic = 81;
        // Trace: 26 − 71 + 26 + 3124 + 44 + 81 + 1 + 3 = 3234. 81/26 truncates to 3.
        int SoaringPrisoner = NinetyTwoArithmetic - NinetySevenArithmetic + NinetyTwoArithmetic + NinetySevenArithmetic * NineFiveArithmetic + NineFiveArithmetic + NinetyFiveArithmetic + NinetySevenArithmetic / NineFiveArithmetic + NinetyFiveArithmetic / NinetyTwoArithmetic;
        int NineSixArithmetic = 384;
        // 384 < 308 is false, so the else branch sets a string.
        if (NineSixArithmetic < 308)
        {
            string HeyFebruary = "GlobalSaturn";
        }
        else
        {
            string InvasionBasket = "MonasteryPainting";
        }
    }

    /// <summary>
    /// Empty body.
    /// </summary>
    public static void DreadfulErasure()
    {
    }
    /// <summary>
    /// A leaf method that sets two locals.
    /// </summary>
    internal static void OurContext()
    {
        bool NineTwoArithmetic = false;
        int FourOneTwoFourArithmetic = 7414;
    }

    /// <summary>
    /// A leaf method that sets one string local.
    /// </summary>
    public static void IndependentCluster()
    {
        string LoyalBasket = "CrispChest";
    }
    /// <summary>
    /// A leaf method that computes two totals, then branches.
    /// </summary>
    internal static void WrongSpoon()
    {
        int ThirtyTwoArithmetic = 27;
        int ThirtyOneArithmetic = 23;
        int ThirtyThreeArithmetic = 26;
        int EightTwoArithmetic = 84;
        int NineOneArithmetic = 43;
        // Trace: the same formula and inputs as in ProgressiveTimber, giving 3100.
        int EleganceArithmetic = ThirtyTwoArithmetic + ThirtyOneArithmetic + ThirtyThreeArithmetic + NineOneArithmetic * NineOneArithmetic + ThirtyOneArithmetic / NineOneArithmetic - NineOneArithmetic + EightTwoArithmetic + ThirtyTwoArithmetic * NineOneArithmetic - ThirtyTwoArithmetic;
        int SevenZeroArithmetic = 70;
        int NinetyOneArithmetic = 91;
        int FourFourArithmetic = 44;
        int SevenFourArithmetic = 74;
        int FourFiveArithmetic = 45;
        // Trace: the same formula and inputs as in ProgressiveTimber, giving 7242.
        int StormArithmetic = NinetyOneArithmetic + SevenZeroArithmetic - SevenFourArithmetic + FourFiveArithmetic * SevenZeroArithmetic + NinetyOneArithmetic * FourFourArithmetic + FourFiveArithmetic - FourFourArithmetic + SevenZeroArithmetic / SevenFourArithmetic;
        int SixFourAndTwoArithmetic = 640;
        // 640 < 615 is false, so the else branch sets a double.
        if (SixFourAndTwoArithmetic < 615)
        {
            int ThreeSixTwoArithmetic = 2163;
        }
        else
        {
            double FourOneTwoArithmetic = 7112d;
        }
    }

    /// <summary>
    /// A leaf method. 672 &lt; 634 is false, so the else branch sets a string.
    /// </summary>
    internal static void ThemselvesFission()
    {
        int FiveFourArithmetic = 672;
        if (FiveFourArithmetic < 634)
        {
            bool NineThreeArithmetic = true;
        }
        else
        {
            string HipCandle = "ViaDose";
        }
    }

    /// <summary>
    /// A leaf method. 40 &lt; 0 is false, so the else branch sets an int.
    /// </summary>
    public static void WhoExplosive()
    {
        int NiceArithmetic = 40;
        if (NiceArithmetic < 0)
        {
            string KidnapeeEnvy = "BesideEnvy";
        }
        else
        {
            int NamelyArithmetic = 6544;
        }
    }

    /// <summary>
    /// A leaf method that sets one bool local.
    /// </summary>
    public static void WateryPistol()
    {
        bool PassingWen = false;
    }

    /// <summary>
    /// Empty body, the last leaf in the call tree.
    /// </summary>
    internal static void HerselfScissors()
    {
    }
}

/*
 * Sends a string payload to a backend by HTTP POST and hands the reply to callbacks. WrapInForm
 * passes the payload through HashUtil.Base64Encode and stores it under a name from
 * RandomFieldName. The public Request overload builds that form and returns the private iterator.
 * The iterator posts the form to BaseUrl with a 30-second timeout and gives the Base64Decode
 * result to the success or failure callback. CreateWebRequest builds the same POST but returns it
 * unsent. The many parameterless void methods only call one another, and each chain ends in empty
 * bodies, so they hold no state and leave every form and request unchanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using UnityEngine.Networking;

public class BackendClient
{

    /// <summary>
    /// Read again on every access, so a change to SDK_BASE_URL in the process environment takes
    /// effect on the next request. When the variable is not set, GetEnvironmentVariable returns
    /// null and the literal fallback is used.
    /// </summary>
    private static string BaseUrl { get { return Environment.GetEnvironmentVariable("SDK_BASE_URL") ?? "https://api.service.example"; } }

    /// <summary>
    /// Holds 62 characters: ten digits, 26 lower-case letters and 26 upper-case letters.
    /// RandomFieldName indexes it with Next(Length), so every position can be drawn.
    /// </summary>
    private const string FieldNameChars = "0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";

    /// <summary>
    /// Private and empty, so no instance can be created from outside the class; every other member
    /// is static.
    /// </summary>
    private BackendClient()
    {
    }

    /// <summary>
    /// Each of the seven callees ends in empty bodies, so calling this changes no state;
    /// EveryoneDanish, for one, has an empty body itself.
    /// </summary>
    public static void AwesomeVacacy()
    {
        BigTail();
        EveryoneDanish();
        EveryoneShipwreck();
        TheseConcept();
        FirmAuthority();
        NoneQuilt();
        NobodyMissile();
    }

    /// <summary>
    /// Calls BigTail twice in a row; BigTail's body is empty, so the repeat adds nothing.
    /// </summary>
    public static void ForCartridge()
    {
        AnotherSittingroom();
        BigTail();
        BigTail();
    }

    public static void SomebodyCavity()
    {
        ThemselvesAllocation();
        DuplicateAlcoholism();
        SlowDiary();
        ItJingle();
        AnotherSittingroom();
        AsMercury();
        ScarletSheriff();
        ItselfOrange();
        DuplicateAlcoholism();
        WhateverAttribute();
    }

    public static void LeewayRelaxation()
    {
        BigTail();
        FirmAuthority();
        AnotherSittingroom();
        ReliableUnderwear();
        SheUtensil();
        AmidWarrior();
        IncapableAle();
        JustifiableHeadline();
        BeyondCrook();
        ItsFurnace();
        LikelyGoose();
        WhoeverJob();
        ExcellentPostman();
    }

    public static void OneselfManufacturer()
    {
        AnotherSittingroom();
        BesidesOutset();
    }

    public static void ForwardHold()
    {
        YouPotentiality();
        SympatheticRobbery();
        AerialFleet();
    }

    public static void DistinctTomb()
    {
        AfterGuarantee();
        HerselfWorkman();
        AboveThesis();
        FatalBrook();
        AsMercury();
        ScarletSheriff();
        HerGlory();
        VitalLearner();
        AboveThesis();
    }

    public static void ThemFortune()
    {
        AnotherSittingroom();
        AerialFleet();
        ItselfAnnoyance();
        SheUtensil();
        EveryoneShipwreck();
        RegardingAmmunition();
        HerGlory();
        ItselfOrange();
        NobodyPond();
        WhateverAttribute();
    }

    public static void AboveFuel()
    {
        ExcellentPostman();
        EveryoneDanish();
        OnAmplification();
        LestWinner();
    }

    public static void OurselvesTribe()
    {
        AnybodyFist();
        LikeHeir();
        OntoProceeds();
        ButComponent();
        AssuredRelation();
        AnnualDevil();
        NobodyMissile();
    }

    /// <summary>
    /// Has an empty body; OfSky is the caller within this class.
    /// </summary>
    public static void ConcerningRipple()
    {
    }

    public static void MeIntention()
    {
        ItsTune();
        ReliableUnderwear();
        YouPotentiality();
    }

    public static void AlcoholicAvailability()
    {
    }

    public static void WhatCrossroads()
    {
        SympatheticRobbery();
        TillPostage();
    }

    public static void UnderneathNorm()
    {
        AerialFleet();
        CommercialAddition();
    }

    public static void HisExpert()
    {
        ScarletSheriff();
        BesidesOutset();
    }

    /// <summary>
    /// Called from ExactSteward and NervousMop; all three of its callees have empty bodies.
    /// </summary>
    internal static void UnobtainableDrug()
    {
        AerialFleet();
        TillPostage();
        BesidesOutset();
    }

    internal static void JoblessPlane()
    {
        ItsTrench();
        YouPotentiality();
        NobodyMissile();
        CommercialAddition();
    }

    public static void PlusKnow()
    {
        AnotherSittingroom();
        BigTail();
    }

    internal static void HimselfPoverty()
    {
        BigTail();
        YouPotentiality();
    }

    public static void EveryoneDanish()
    {
    }

    public static void AtPaint()
    {
        AnotherSittingroom();
        AnybodyFist();
    }

    public static void RegardingChair()
    {
        WhateverAttribute();
        ItsTrench();
        CommercialAddition();
    }

    public static void HairyVacation()
    {
    }

    public static void ExtensiveHistory()
    {
        CommercialAddition();
    }

    public static void ShortLink()
    {
    }

    public static void UntilHandling()
    {
    }

    /// <summary>
    /// FatalFashion is called twice and AlcoholicAvailability once; both have empty bodies, so the
    /// repeats make no difference.
    /// </summary>
    internal static void ExactSteward()
    {
        FirmAuthority();
        WhoGardening();
        UnobtainableDrug();
        FatalFashion();
        FatalFashion();
        CarelessProjector();
        CivilWorth();
        TheseConcept();
        AlcoholicAvailability();
        BigTail();
    }

    public static void OnAmplification()
    {
        AnybodyFist();
        BigTail();
        ReliableUnderwear();
    }

    public static void ChristianTent()
    {
        NobodyMissile();
    }

    public static void ItJug()
    {
        ItselfAnnoyance();
        BigTail();
        WhateverAttribute();
        ItsTrench();
    }

    internal static void ItsTrench()
    {
    }

    /// <summary>
    /// Reaches WhatCrossroads, UnderneathAppreciation and BothLiar, and each of them ends in empty
    /// methods within one or two calls.
    /// </summary>
    internal static void OfSky()
    {
        CommercialAddition();
        FirmAuthority();
        WhateverAttribute();
        OurselvesDetermination();
        ComplexSofa();
        ConcerningRipple();
        BothLiar();
        UnderneathAppreciation();
        WhatCrossroads();
        BigTail();
    }

    public static void SomeoneWhirl()
    {
        NobodyMissile();
    }

    public static void ForbiddenTonight()
    {
    }

    public static void SociableObservance()
    {
        YouPotentiality();
    }

    public static void NervousMop()
    {
        ThemselvesAllocation();
        JustifiableHeadline();
        FatalFashion();
        UnobtainableDrug();
        JoblessPlane();
        ScarletSheriff();
        WhateverAttribute();
    }

    public static void NoneDigit()
    {
        WhateverAttribute();
    }

    public static void VastMaterial()
    {
    }

    public static void WaterproofCompany()
    {
        SympatheticRobbery();
        FirmAuthority();
        ReliableUnderwear();
    }

    public static void CarelessProjector()
    {
        ItsTrench();
        AnotherSittingroom();
    }

    public static void DuringReading()
    {
        ItsTrench();
    }

    public static void AfterNickel()
    {
        BesidesOutset();
        ScarletSheriff();
        ReliableUnderwear();
    }

    public static void BothLiar()
    {
        AnybodyFist();
    }

    internal static void SomethingBread()
    {
        TillPostage();
        ReliableUnderwear();
        AnotherSittingroom();
    }

    public static void FatalBrook()
    {
        ItsTrench();
    }

    public static void JustifiableHeadline()
    {
    }

    public static void SheUtensil()
    {
        AerialFleet();
        TillPostage();
    }

    public static void EveryoneAmmunition()
    {
        FirmAuthority();
        AnotherSittingroom();
        NobodyMissile();
        ReliableUnderwear();
    }

    public static void AssuredRelation()
    {
        CommercialAddition();
        CommercialAddition();
        AnybodyFist();
    }

    public static void ItJingle()
    {
        YouPotentiality();
        TillPostage();
    }

    internal static void UnderneathAppreciation()
    {
        TillPostage();
        ItselfAnnoyance();
        ItsTune();
    }

    /// <summary>
    /// ToForm calls it twice: once before the dictionary size check and once inside it.
    /// </summary>
    internal static void UnlessMaximum()
    {
        ScarletSheriff();
        AnotherSittingroom();
        ItsTrench();
    }

    public static void WhoeverJob()
    {
        YouPotentiality();
        FirmAuthority();
    }

    public static void RegardingAmmunition()
    {
        ScarletSheriff();
    }

    /// <summary>
    /// This overload has no yield, so it is not an iterator itself. WrapInForm and the log run
    /// as soon as it is called, but nothing is sent until the returned iterator is run, for example
    /// by StartCoroutine. Both callbacks must be non-null because they are invoked without checks.
    /// </summary>
    public static IEnumerator Request(string data, Action<string> successCallback, Action<object> failureCallback)
    {
        WWWForm form = WrapInForm(data);
        // Logs the raw payload before any encoding, so whatever data holds appears in the Unity
        // log.
        Debug.Log("Request-params: " + data);
        return Request(form, successCallback, failureCallback);
    }

    private static IEnumerator Request(WWWForm form, Action<string> successCallback, Action<object> failureCallback)
    {
        // A new request is built each time the iterator runs. BaseUrl is read at this moment, and
        // Post sends the form as the request body.
        UnityWebRequest req = UnityWebRequest.Post(BaseUrl, form);
        // UnityWebRequest.timeout is in seconds; when it elapses, the request ends with an error
        // and takes the failure branch below.
        req.timeout = 30;
        // Suspends the coroutine until the send completes, so the checks below see a finished
        // request.
        yield return req.SendWebRequest();
        // Both network failures and HTTP error statuses take this branch. Any other result reaches
        // the isDone check.
        if (req.isNetworkError || req.isHttpError)
        {
            // downloadHandler may be null, so null can be passed to Base64Decode here.
            Debug.Log("result: " + HashUtil.Base64Decode(req.downloadHandler?.text));
            // req.error stays the message passed to failureCallback when the response has no body
            // text.
            string value = req.error;
            if (req.downloadHandler?.text != null)
            {
                string errResp = HashUtil.Base64Decode(req.downloadHandler?.text);
                // The decoded error body is parsed as JSON so that its "message" field can be read
                // out.
                JSONObject errJSON = new JSONObject(errResp, -2, false, false);
                // value is an out argument, so whatever GetField assigns replaces req.error;
                // "message" and req.error are passed to it as well.
                errJSON.GetField(out value, "message", req.error);
            }
            // The failure callback is typed to take an object but receives a string here.
            failureCallback(value);
        }
        else if (req.isDone)
        {
            // The body goes through Base64Decode before the success callback sees it.
            successCallback(HashUtil.Base64Decode(req.downloadHandler.text));
        }
    }

    /// <summary>
    /// Builds the same POST as the iterator path, with the same encoding, random field name and
    /// timeout. It returns the request before it is sent, without callbacks, and nothing here
    /// passes the response through Base64Decode. The calls before and after the form is built end
    /// in empty bodies, so the request is returned unchanged.
    /// </summary>
    internal static UnityWebRequest CreateWebRequest(string data)
    {
        NoneDigit();
        NobodyMissile();
        LowCabin();
        TowardIntensity();
        DuplicateAlcoholism();
        LowCabin();
        TowardReligion();
        WWWForm form = WrapInForm(data);
        Debug.Log("Request-params: " + data);
        UnityWebRequest request = UnityWebRequest.Post(BaseUrl, form);
        request.timeout = 30;
        UnbearableMonument();
        return request;
    }

    /// <summary>
    /// Copies each entry whose value is not null into a new WWWForm. Entries with null values are
    /// dropped, an empty dictionary yields an empty form, and a null dictionary throws at
    /// form.Count. For example, { a: "1", b: null } gives a form with only field a.
    /// </summary>
    private static WWWForm ToForm(Dictionary<string, string> form)
    {
        SheUtensil();
        UnlessMaximum();
        WhoeverJob();
        WWWForm result = new WWWForm();
        if (form.Count > 0)
        {
            AnybodyFist();
            UnlessMaximum();
            LikelyGoose();
            foreach (KeyValuePair<string, string> current in form)
            {
                if (current.Value != null)
                {
                    result.AddField(current.Key, current.Value);
                    ThemselvesAllocation();
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Returns a form with one field when data is non-null and an empty form when data is null.
    /// Neither Request nor CreateWebRequest checks data, so both post that empty form as well.
    /// </summary>
    private static WWWForm WrapInForm(string data)
    {
        UntilHandling();
        SomebodyBone();
        ReliableUnderwear();
        UnderneathNorm();
        ItselfOrange();
        ItsTrench();
        WWWForm form = new WWWForm();
        AerialFleet();
        if (data != null)
        {
            ExcellentPostman();
            // Base64Encode is applied to the data before it becomes the field value; the key
            // comes from RandomFieldName.
            form.AddField(RandomFieldName(), HashUtil.Base64Encode(data));
            // FierceOrange, AfterNickel and FirmAuthority run only for non-null data. Like the
            // calls above, each of their chains ends in empty bodies.
            FierceOrange();
            AfterNickel();
            FirmAuthority();
        }
        return form;
    }

    /// <summary>
    /// Returns a random name 1 to 16 characters long, drawn from FieldNameChars. For example, if
    /// Next(16) returns 4 the length is 5, and each character is FieldNameChars[Next(62)], so
    /// index 0 gives '0' and index 61 gives 'Z'. The result is never empty.
    /// </summary>
    private static string RandomFieldName()
    {
        ExtensiveHistory();
        AnotherSittingroom();
        LestWinner();
        NoneDigit();
        AerialFleet();
        // A new Random is created on every call with the default constructor, which picks its own
        // seed.
        System.Random random = new System.Random();
        int num = 1 + random.Next(16);
        StringBuilder stringBuilder = new StringBuilder();
        for (int i = 0; i < num; i++)
        {
            // TowardGeneralization, MeIntention and TillPostage each run once per character, so a
            // 16-character name makes 16 calls to each of them.
            TowardGeneralization();
            stringBuilder.Append(FieldNameChars.Substring(random.Next(FieldNameChars.Length), 1));
            MeIntention();
            TillPostage();
        }
        AlcoholicAvailability();
        return stringBuilder.ToString();
    }

    /// <summary>
    /// Calls LikelyGoose twice in a row; LikelyGoose only calls AerialFleet and TillPostage, and
    /// both have empty bodies.
    /// </summary>
    internal static void ReFahrenheit()
    {
        BesidesOutset();
        DuringReading();
        ForwardHold();
        AssuredRelation();
        WhoGardening();
        RegardingAmmunition();
        LikelyGoose();
        LikelyGoose();
        AfterGuarantee();
        BothFun();
    }

    /// <summary>
    /// Among its calls is UnbearableMonument, which CreateWebRequest also calls after it builds its
    /// request.
    /// </summary>
    internal static void UnexpectedEndures()
    {
        SympatheticRobbery();
        WhoeverJob();
        UnbearableMonument();
        BothLiar();
        ScarletSheriff();
        WaterproofCompany();
        AnotherSittingroom();
        StonyBall();
        ThemselvesAllocation();
        SlowDiary();
        AnnualDevil();
    }

    internal static void OffAlcoholism()
    {
        BigTail();
        ScarletSheriff();
        FirmAuthority();
        TillPostage();
    }

    internal static void NobodyPond()
    {
        WhateverAttribute();
        AnybodyFist();
        CommercialAddition();
        ItsTune();
    }

    internal static void DuplicateAlcoholism()
    {
        BigTail();
        CommercialAddition();
    }

    internal static void AmidWarrior()
    {
        NobodyMissile();
        YouPotentiality();
        YouPotentiality();
        WhateverAttribute();
    }

    internal static void AsMercury()
    {
        WhateverAttribute();
    }

    internal static void VitalLearner()
    {
        CommercialAddition();
        CommercialAddition();
    }

    /// <summary>
    /// WhatCrossroads is called twice; each call runs SympatheticRobbery and TillPostage, and both
    /// have empty bodies.
    /// </summary>
    internal static void PronePhotographer()
    {
        WhatCrossroads();
        LestWinner();
        IncorrectTank();
        WhatCrossroads();
        ThemselvesAllocation();
        FrightfulFigure();
        OneselfManufacturer();
        FatalBrook();
    }

    internal static void ExceptOptimum()
    {
        ItselfAnnoyance();
        NobodyMissile();
        CommercialAddition();
    }

    internal static void HisAirmail()
    {
        AnotherSittingroom();
        EveryoneDanish();
        LestWinner();
        DuringReading();
        SlowDiary();
        NobodyPond();
        RegardingChair();
        AboveThesis();
        VitalLearner();
        SympatheticRobbery();
    }

    internal static void HerGlory()
    {
        ScarletSheriff();
        CommercialAddition();
        TillPostage();
    }

    internal static void AfterGuarantee()
    {
        AnotherSittingroom();
        AnybodyFist();
        AnybodyFist();
    }

    internal static void WhoGardening()
    {
        ReliableUnderwear();
        ItselfAnnoyance();
    }

    internal static void CivilWorth()
    {
        TillPostage();
        ItsTrench();
        AnotherSittingroom();
    }

    public static void OurselvesDetermination()
    {
    }

    public static void FatalFashion()
    {
    }

    /// <summary>
    /// ToForm calls it once for each field it adds. SomebodyCavity, NervousMop, PronePhotographer
    /// and UnexpectedEndures call it too.
    /// </summary>
    internal static void ThemselvesAllocation()
    {
        ScarletSheriff();
        AerialFleet();
    }

    internal static void WeMovie()
    {
        NobodyMissile();
    }

    internal static void ComplexSofa()
    {
    }

    internal static void ButComponent()
    {
        ItsTune();
    }

    internal static void FromStadium()
    {
        YouPotentiality();
    }

    /// <summary>
    /// CreateWebRequest calls it twice before building the form; each call reaches only the empty
    /// ItsTrench.
    /// </summary>
    public static void LowCabin()
    {
        ItsTrench();
    }

    internal static void AmbitiousInjury()
    {
        TillPostage();
        YouPotentiality();
    }

    public static void InCraftsmanship()
    {
        ItselfAnnoyance();
        ItsTrench();
        ItsTrench();
    }

    public static void ItsFurnace()
    {
        ItsTune();
        ItsTrench();
        YouPotentiality();
    }

    internal static void NobodyMissile()
    {
    }

    internal static void FirmAuthority()
    {
    }

    public static void WhateverAttribute()
    {
    }

    internal static void ExcellentPostman()
    {
        SympatheticRobbery();
    }

    internal static void ScarletSheriff()
    {
    }

    public static void ItselfAnnoyance()
    {
    }

    public static void AnybodyFist()
    {
    }

    public static void ReliableUnderwear()
    {
    }

    internal static void BesidesOutset()
    {
    }

    public static void AnnualDevil()
    {
        ItsTrench();
        BesidesOutset();
        AnotherSittingroom();
    }

    internal static void LestWinner()
    {
    }

    public static void SympatheticRobbery()
    {
    }

    internal static void AnotherSittingroom()
    {
    }

    public static void CommercialAddition()
    {
    }

    /// <summary>
    /// Called from LeewayRelaxation, from ToForm only when the dictionary is not empty, and twice
    /// from ReFahrenheit.
    /// </summary>
    internal static void LikelyGoose()
    {
        AerialFleet();
        TillPostage();
    }

    internal static void AboveThesis()
    {
        YouPotentiality();
    }

    internal static void HerselfWorkman()
    {
        ItsTrench();
        AerialFleet();
        TillPostage();
    }

    public static void YouPotentiality()
    {
    }

    internal static void BigTail()
    {
    }

    internal static void AerialFleet()
    {
    }

    internal static void TillPostage()
    {
    }

    /// <summary>
    /// CreateWebRequest is its only caller within this class. It fans out to seven calls, and each
    /// of them ends in empty bodies.
    /// </summary>
    internal static void TowardIntensity()
    {
        AfterNickel();
        EveryoneAmmunition();
        EveryoneDanish();
        FromStadium();
        WeMovie();
        IncorrectTank();
        CivilWorth();
    }

    /// <summary>
    /// WrapInForm is its only caller within this class, and only for non-null data. It makes eight
    /// calls, including OffAlcoholism and ItJingle, and all of them end in empty bodies.
    /// </summary>
    internal static void FierceOrange()
    {
        OffAlcoholism();
        ShortLink();
        AtPaint();
        ItJingle();
        CarelessProjector();
        BesidesOutset();
        CommercialAddition();
        ItsTune();
    }

    public static void TheseConcept()
    {
        CommercialAddition();
        NobodyMissile();
    }

    internal static void ItselfOrange()
    {
        FirmAuthority();
        FirmAuthority();
    }

    public static void IncapableAle()
    {
        ScarletSheriff();
        CommercialAddition();
        BigTail();
        SympatheticRobbery();
    }

    internal static void BothFun()
    {
        ItselfAnnoyance();
        AerialFleet();
        CommercialAddition();
    }

    public static void SomebodyBone()
    {
        AnybodyFist();
        ItselfAnnoyance();
    }

    internal static void WithAdolescence()
    {
    }

    internal static void NobodySkin()
    {
        TillPostage();
        SympatheticRobbery();
        AerialFleet();
    }

    public static void NoneQuilt()
    {
        CommercialAddition();
        SympatheticRobbery();
    }

    internal static void TowardReligion()
    {
        ScarletSheriff();
        BesidesOutset();
        YouPotentiality();
    }

    public static void EveryoneShipwreck()
    {
    }

    /// <summary>
    /// Called by CreateWebRequest just before the request is returned, and by UnexpectedEndures;
    /// both of its callees have empty bodies.
    /// </summary>
    internal static void UnbearableMonument()
    {
        ScarletSheriff();
        ReliableUnderwear();
    }

    internal static void BeyondCrook()
    {
        AerialFleet();
        ItsTune();
    }

    internal static void SlowDiary()
    {
        AnybodyFist();
        ReliableUnderwear();
    }

    internal static void HimTube()
    {
        AnybodyFist();
        AnotherSittingroom();
        SympatheticRobbery();
        BesidesOutset();
    }

    public static void StonyBall()
    {
        ItsTune();
    }

    internal static void LikeHeir()
    {
        ScarletSheriff();
    }

    internal static void FrightfulFigure()
    {
        BesidesOutset();
        FirmAuthority();
        ReliableUnderwear();
        BesidesOutset();
    }

    public static void OntoProceeds()
    {
    }

    internal static void IncorrectTank()
    {
    }

    /// <summary>
    /// RandomFieldName is its only caller, once per generated character. It calls TillPostage once
    /// and BigTail twice, and both have empty bodies.
    /// </summary>
    internal static void TowardGeneralization()
    {
        TillPostage();
        BigTail();
        BigTail();
    }

    /// <summary>
    /// Has an empty body; the chains of ItsFurnace, ButComponent, StonyBall, FierceOrange and
    /// several other methods end here.
    /// </summary>
    internal static void ItsTune()
    {
    }
}

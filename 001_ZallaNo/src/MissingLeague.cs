/// <summary>
/// Groups parameterless static methods that set literal locals, evaluate integer arithmetic over
/// them and pick one of two branches by comparing a literal with a threshold, with many of them
/// calling, in a fixed order, twelve helper methods declared at the end of the class. The class has
/// no fields, so calls share no state; each method works only on its own locals and returns
/// nothing. None of the twelve helpers calls another method, so control never goes more than one
/// call below any other method. Every compared value is a literal, so each branch outcome is the
/// same on every call, and every division is an integer division that truncates.
/// </summary>
public class MissingLeague
{
    public static void TransparentSpain()
    {
        bool unKip = true;
        int kukase = 225;
    }

    /// <summary>
    /// Calls BeneathEve before any local is set, so that helper's fixed else branch runs first.
    /// </summary>
    internal static void WithoutSupermarket()
    {
        BeneathEve();

        int uxrosys = 25;
        int ixarah = 74;
        int nuvopalo = 73;
        int ipyvypyq = 29;
        int ykokaw = 28;
        int dyxaxif = 37;
        int tedingi = 27;
        // Multiplication binds before addition, so this is 74 + 25 + 73 + 27 + 999 + 1998 = 3196,
        // well inside int range.
        int ysekulat = ixarah + uxrosys + nuvopalo + tedingi + tedingi * dyxaxif + tedingi * ixarah;
    }

    /// <summary>
    /// Runs EverybodyPeg, then EverybodySunlight, then BeneathEve through the else branch; the
    /// order is fixed because the branch test uses literals.
    /// </summary>
    public static void WhateverStewardess()
    {
        EverybodyPeg();

        int adyxoq = 3;
        int oruzaka = 85;
        int emodaj = 77;
        int uwine = 30;

        // After precedence: 85 + 30 - 85 - 77 + 3/3 (1) + 3*85 (255) + 30*3 (90) - 30 = 269;
        // adyxoq / adyxoq is 1 because adyxoq is the nonzero literal 3.
        int ygoxy = oruzaka + uwine - oruzaka - emodaj + adyxoq / adyxoq + adyxoq * oruzaka + uwine * adyxoq - uwine;
        int ivyjul = 9247;
        int kytef = 755;

        // 755 < 692 is false, so pykar is false and the else block always runs.
        bool pykar = kytef < 692;

        EverybodySunlight();

        if (pykar)
        {
            int apysu = 9409;
        }

        else
        {
            int ygajeham = 5129;

            BeneathEve();
        }
    }

    /// <summary>
    /// Calls ObscureCompetitor and then, from the else branch, EverybodyPeg.
    /// </summary>
    public static void UnlessMetal()
    {
        int vybuq = 95;
        int uwiz = 65;
        int unupifa = 28;
        // uwiz / vybuq is 65 / 95, which truncates to 0, so the total is 95 - 28 + 95 + 95 + 65 +
        // 0 - 65 + 28 + 6175 = 6460.
        int byxes = vybuq - unupifa + vybuq + vybuq + uwiz + uwiz / vybuq - uwiz + unupifa + vybuq * uwiz;
        int imadase = 328;
        // 328 < 264 is false, so the else branch is taken.
        bool ifeze = imadase < 264;

        ObscureCompetitor();

        if (ifeze)
        {
            double oseme = 3149;
        }

        else
        {
            int opazynu = 9654;

            EverybodyPeg();
        }
    }

    internal static void ReAlly()
    {
        int ekuvaka = 66;
        int sydog = 49;
        int ipewro = 52;
        int yynari = 97;
        int eqolafu = 14;
        // Traces to 14 + 49 + 52 - 49 + 52 + 924 + 52 - 14 = 1080, the same expression and
        // literals that SouthwardConflict evaluates.
        int uqosofy = eqolafu + sydog + ipewro - sydog + ipewro + ekuvaka * eqolafu + ipewro - eqolafu;
        int wefyl = 388;

        // 388 < 318 is false, so kape is set in the else block; BesidesLoudness, called between
        // the test and the branch, has an empty body and cannot change that.
        bool eviwit = wefyl < 318;

        BesidesLoudness();

        if (eviwit)
        {
            bool wirode = false;
        }

        else
        {
            bool kape = true;
        }
    }

    /// <summary>
    /// Calls EverybodySunlight three times and SouthwardConflict once, second; with no shared
    /// state, a repeated call just repeats the same local work.
    /// </summary>
    public static void UptodateCalculation()
    {
        EverybodySunlight();

        SouthwardConflict();

        EverybodySunlight();

        EverybodySunlight();
    }

    public static void TowardSpecification()
    {
        int uso = 31;
        int uqonarut = 48;
        int ogik = 44;
        int pabyj = 34;
        // 48 + 48 + 48 - 34 = 110.
        int umu = uqonarut + uqonarut + uqonarut - pabyj;
        int qusela = 661;

        // 661 < 622 is false, so the else block runs.
        if (qusela < 622)
        {
            int iwu = 8456;
        }

        else
        {
            bool ezukodyw = false;
        }
    }
	
    /// <summary>
    /// Calls SouthwardConflict twice in a row between AdverbialTerritory and OurselvesLime.
    /// </summary>
    internal static void WhoseCinema()
    {
        AdverbialTerritory();

        SouthwardConflict();

        SouthwardConflict();

        int esedu = 6911;

        OurselvesLime();
    }

    internal static void VersusPackage()
    {
        DeathlyMouse();

        int ucyfe = 90;
        int ybav = 54;
        // 90 + 54 + 90 + 54 * 54 (2916) = 3150.
        int tafino = ucyfe + ybav + ucyfe + ybav * ybav;
        int sujatyn = 1971;
        string irubuw = "NonePronunciation";

        int oky = 378;
        // 378 < 315 is false, so the else branch calls BeneathEve after MinusSphere has already
        // run.
        bool udurof = oky < 315;

        MinusSphere();

        if (udurof)
        {
            int aqydip = 6334;
        }

        else
        {
            double wasize = 5431;

            BeneathEve();
        }
    }

    public static void AnythingHinge()
    {
        int oxytot = 25;
        int mypy = 89;
        int enuwa = 82;
        int abora = 76;

        // enuwa / enuwa is 82 / 82 = 1, so the sum is 25 - 89 + 76 + 1 + 25 = 38.
        int yvyzu = oxytot - mypy + abora + enuwa / enuwa + oxytot;
    }

    /// <summary>
    /// Expression-bodied forwarder whose whole effect is one AdverbialTerritory call.
    /// </summary>
    internal static void TowardTurning()
        => AdverbialTerritory();

    internal static void AnyoneTack()
    {
        DeathlyMouse();

        int apapa = 18;
        int axuq = 62;
        int adytut = 95;

        // Both quotients truncate: 18 / 62 is 0 and 95 / 62 is 1, giving 95 + 95 - 62 + 0 + 1 =
        // 129.
        int idiqu = adytut + adytut - axuq + apapa / axuq + adytut / axuq;
        int irikewe = 73;
        int eqoboxo = 26;
        int wihagu = 25;

        // 25 - 73 - 26 - 25 = -99.
        int ped = wihagu - irikewe - eqoboxo - wihagu;
        int aboga = 677;

        // 677 < 593 is false, so the else branch runs and AnotherSittingroom follows
        // HandfulFooting.
        bool ireji = aboga < 593;

        HandfulFooting();

        if (ireji)
        {
            bool egike = true;
        }

        else
        {
            string ular = "SimilarCubism";

            AnotherSittingroom();
        }
    }

    internal static void BothSystem()
    {
        int irig = 354;

        // 354 < 263 is false, so only the else block's string assignment runs.
        if (irig < 263)
        {
            bool abomy = true;
        }

        else
        {
            string calevez = "TheyParking";
        }
    }

    public static void FatalObstruction()
    {
        double udin = 4957;

        AdverbialTerritory();
    }

    /// <summary>
    /// Shares its locals and test with IntoEjection, but calls BeneathEve first and EverybodyPeg
    /// from the else branch.
    /// </summary>
    internal static void BeforeFinding()
    {
        double ifets = 1850;
        int akof = 88;
        int qunaloq = 30;
        int kaqucys = 83;
        // qunaloq is added then subtracted, so amyklul equals akof, 88.
        int amyklul = qunaloq + akof - qunaloq;
        int urisu = 19;

        // 19 < 6 is false.
        bool uwystyj = urisu < 6;

        BeneathEve();

        if (uwystyj)
        {
            string ocysa = "ItAttendant";
        }

        else
        {
            string onalahi = "BelowOffspring";

            EverybodyPeg();
        }
    }

    internal static void UsEarthquake()
    {
        string al = "HimLumpsum";

        ObscureCompetitor();
    }

    /// <summary>
    /// Calls run as SouthwardConflict, HandfulFooting, EverybodyPeg, EverybodySunlight, with the
    /// arithmetic between the second and third.
    /// </summary>
    internal static void UneasyClip()
    {
        SouthwardConflict();
        HandfulFooting();

        int ivav = 47;
        int nof = 25;
        int vemy = 69;
        int exesan = 66;
        // exesan / ivav is 66 / 47 = 1 and nof * exesan is 1650, so the total is 69 + 25 + 66 + 47
        // + 1 + 69 + 1650 = 1927.
        int okolireb = vemy + nof + exesan + ivav + exesan / ivav + vemy + nof * exesan;

        EverybodyPeg();
        EverybodySunlight();
    }
	
    public static void StaleHelicopter()
    {
        MinusSphere();

        int uxyvyhypu = 54;
        int aqeter = 66;
        int idehurec = 70;

        // With 54, 66 and 70 the products are 3564, 3780 and 4900, the quotients 66/66, 70/54 and
        // 54/70 are 1, 1 and 0, and the added and subtracted single terms net to -144, giving
        // 12102.
        int uxydab = uxyvyhypu - idehurec - aqeter - idehurec + uxyvyhypu * aqeter + idehurec * uxyvyhypu
            + aqeter + aqeter / aqeter + idehurec * idehurec + aqeter + idehurec / uxyvyhypu - uxyvyhypu + uxyvyhypu / idehurec - idehurec;
    }

    public static void AmidCamera()
    {
        int abipavo = 39;
        int uneki = 54;
        int ixogy = 8;
        int oseju = 6;

        int ypavip = 55;
        int akuquts = 82;

        // 54 - 8 - 54 = -8.
        int emucuwe = uneki - ixogy - uneki;

        int ehacysug = 518;
        int apevyc = 91;
        int elilaqa = 6;

        // elilaqa / apevyc is 6 / 91 = 0, so ywyk is 91 + 91 - 91 + 0 + 546 - 6 - 6 = 625.
        int ywyk = apevyc + apevyc - apevyc + elilaqa / apevyc + elilaqa * apevyc - elilaqa - elilaqa;
    }

    /// <summary>
    /// Forwards straight to SouthwardConflict.
    /// </summary>
    internal static void ProperMajority()
        => SouthwardConflict();

    internal static void EconomicFur()
    {
        AdverbialTerritory();

        int emeqecu = 94;
        int uzobory = 17;

        // 94 / 17 = 5 and 17 / 17 = 1, so pikyl is 17 + 17 - 94 + 5 + 1 = -54.
        int pikyl = uzobory + uzobory - emeqecu + emeqecu / uzobory + uzobory / uzobory;
        int ifipome = 29;
        int iqi = 43;
        int wat = 7;
        int qaqas = 30;

        int oxa = 83;
        // ifipome / iqi is 29 / 43 = 0, leaving 7 - 43 + 43 + 43 + 43 = 93.
        int udukul = wat - iqi + iqi + iqi + iqi + ifipome / iqi;
    }

    public static void EnergeticPassenger()
    {
        BeneathEve();

        int ximer = 30;
        int akosizetu = 52;
        int ymer = 67;

        // Each ximer / akosizetu is 30 / 52 = 0 and ymer / akosizetu is 67 / 52 = 1, so the total
        // is 67 + 30 + 52 + 1560 + 1 + 52 + 52 + 3484 + 30 = 5328; WeReputation, TheseBacklog,
        // InstructiveHandling, BeforeInterruption and HandfulFooting evaluate the same expression
        // on the same literals and also reach 5328.
        int ywucakyxa = ymer + ximer + akosizetu + ximer / akosizetu + ximer * akosizetu + ymer / akosizetu + akosizetu + akosizetu + ximer / akosizetu + akosizetu * ymer + ximer / akosizetu + ximer;

        // BeneathEve runs both before and after the arithmetic.
        EverybodySunlight();
        BeneathEve();
        HandfulFooting();
    }

    public static void WeReputation()
    {
        BesidesLoudness();

        int ixoru = 30;
        int iw = 52;
        int wef = 67;

        int exi = wef + ixoru + iw + ixoru / iw + ixoru * iw + wef / iw + iw + iw + ixoru / iw + iw * wef + ixoru / iw + ixoru;
    }
	
    internal static void HimRubbish()
    {
    }

    /// <summary>
    /// SouthwardConflict runs on both sides of EverybodyPeg.
    /// </summary>
    internal static void RightShopkeeper()
    {
        SouthwardConflict();

        string jeco = "ItsBeloved";

        EverybodyPeg();
        SouthwardConflict();
    }

    public static void ThroughDomain()
    {
        int exodil = 672;

        // 672 < 634 is false, so the else block runs.
        if (exodil < 634)
        {
            bool etezupap = true;
        }

        else
        {
            string obe = "ViaDose";
        }
    }

    /// <summary>
    /// AdverbialTerritory runs twice; each call sets up its own locals again.
    /// </summary>
    public static void AnybodyMigration()
    {
        AdverbialTerritory();

        AdverbialTerritory();

        string pukiac = "UponBazaar";
    }
	
    public static void DespitePerception()
    {
        EverybodySunlight();

        string uka = "HimLumpsum";

        EverybodySunlight();
    }

    public static void TowardDiver()
    {
        string bidy = "UnexpectedTragedy";
        int ota = 653;

        // 653 < 642 is false, so the else block runs.
        if (ota < 642)
        {
            int nqan = 6397;
        }

        else
        {
            string uvi = "WhicheverPeace";
        }
    }

    public static void AtDead()
    {
        int uvopa = 29;

        // 29 < 0 is false; AnotherSittingroom holds the same literal and test.
        if (uvopa < 0)
        {
            string mise = "SheerShipping";
        }

        else
        {
            bool mipodyn = true;
        }
    }

    public static void NoneUnitedstates()
    {
        int uxrosyo = 25;
        int ixarad = 74;
        int nuviv = 73;
        int ipewit = 29;
        int ykoka = 28;
        int dyxaw = 37;
        int tedin = 27;
        // Same literals and expression as WithoutSupermarket, so the result is again 3196.
        int yseqikys = ixarad + uxrosyo + nuviv + tedin + tedin * dyxaw + tedin * ixarad;

        // Unlike WithoutSupermarket, the helper calls come after the arithmetic.
        SouthwardConflict();
        BesidesLoudness();
    }

    public static void AgainstFowl()
    {
        int ijazoh = 95;
        int ucumam = 65;
        int upev = 28;
        // Same expression and literals as UnlessMetal, so this also yields 6460.
        int pyvypixu = ijazoh - upev + ijazoh + ijazoh + ucumam + ucumam / ijazoh - ucumam + upev + ijazoh * ucumam;
        int onewi = 328;
        // 328 < 264 is false, so the else branch runs and SouthwardConflict is called a second
        // time.
        bool falef = onewi < 264;

        SouthwardConflict();

        if (falef)
        {
            double ovik = 3149;
        }

        else
        {
            int ymefuh = 9654;

            SouthwardConflict();
        }
    }

    internal static void WhateverEndorsement()
    {
        int vehu = 78;
        int ebosa = 10;
        int okaja = 95;

        // okaja / vehu is 95 / 78 = 1, so ycyv is 78 + 10 + 78 + 1 + 95 + 95 = 357.
        int ycyv = vehu + ebosa + vehu + okaja / vehu + okaja + okaja;
        int ymesy = 270;

        // 270 < 173 is false, so EverybodyPeg is called from the else branch after
        // EverybodySunlight.
        bool aqy = ymesy < 173;

        EverybodySunlight();

        if (aqy)
        {
            string nebousi = "WhoseComedian";
        }

        else
        {
            double soj = 6522;

            EverybodyPeg();
        }
    }

    public static void TheseBacklog()
    {
        int exer = 30;
        int uweb = 52;
        int pujeh = 67;

        int pbed = pujeh + exer + uweb + exer / uweb + exer * uweb + pujeh / uweb + uweb + uweb + exer / uweb + uweb * pujeh + exer / uweb + exer;
    }

    internal static void NotwithstandingMinority()
    {
        int kisodo = 466;
        // 466 < 445 is false, so HandfulFooting runs from the else branch.
        bool zas = kisodo < 445;

        MinusSphere();

        if (zas)
        {
            int gybok = 8645;
        }

        else
        {
            double wisloz = 9362;

            HandfulFooting();
        }
    }

    /// <summary>
    /// Runs three helpers in sequence; the middle one, BesidesLoudness, has an empty body.
    /// </summary>
    internal static void DisadvantageousRefinery()
    {
        AdverbialTerritory();
        BesidesLoudness();
        HandfulFooting();
    }

    public static void GrandHandbag()
    {
        int eriron = 24;
        int amaxugi = 67;
        int ufapin = 50;
        int ekycim = 61;
        int kivodo = 52;

        // amaxugi / eriron is 67 / 24 = 2 and eriron / ufapin is 24 / 50 = 0, so the sum is 61 -
        // 24 - 50 - 24 + 2 - 67 - 61 + 0 - 61 = -224.
        int uzazuwag = ekycim - eriron - ufapin - eriron + amaxugi / eriron - amaxugi - ekycim + eriron / ufapin - ekycim;

        string akelun = "WhateverNoise";

        AnotherSittingroom();
    }

    internal static void ForwardObjective()
    {
        int abybipo = 354;

        // 354 < 263 is false, so AnotherSittingroom runs in the else branch.
        if (abybipo < 263)
        {
            bool aluc = true;
        }

        else
        {
            string asis = "TheyParking";

            AnotherSittingroom();
        }
    }

    /// <summary>
    /// Runs SouthwardConflict twice and BesidesLoudness before the arithmetic, and OurselvesLime
    /// after it.
    /// </summary>
    internal static void MerchantTie()
    {
        SouthwardConflict();
        SouthwardConflict();

        BesidesLoudness();

        bool ijiketun = false;
        int awaf = 50;
        int ideth = 56;
        int iqidacu = 84;
        int ozudip = 74;

        // 56 - 56 - 56 + 50 = -6.
        int oxyjeky = ideth - ideth - ideth + awaf;
        int asek = 2645;

        OurselvesLime();
    }

    internal static void SomebodyInference()
    {
        EverybodyPeg();

        int axeju = 78;
        int ugexux = 94;
        int egeru = 84;

        // 84 - 78 - 84 + 84 * 78 (6552) = 6474; AnythingSonyericsson and ScornfulFlap repeat this
        // expression with the same literals.
        int ubyqy = egeru - axeju - egeru + egeru * axeju;
        int ybekar = 6;
        int itesed = 67;

        int ipej = 37;
        int iloj = 55;
        // itesed / iloj is 67 / 55 = 1, so bagep is 55 - 37 - 67 + 37 + 1 - 37 = -48.
        int bagep = iloj - ipej - itesed + ipej + itesed / iloj - ipej;

        int itylypy = 464;

        // 464 < 365 is false, so the else branch calls AnotherSittingroom after BesidesLoudness.
        bool oxib = itylypy < 365;

        BesidesLoudness();

        if (oxib)
        {
            int ixyx = 8603;
        }

        else
        {
            double ytak = 2166;

            AnotherSittingroom();
        }
    }

    internal static void WithLeopard()
    {
        SouthwardConflict();

        int yroxyd = 67;
        int itup = 81;
        // itup / yroxyd is 81 / 67 = 1 and yroxyd / itup is 0, so iwuzi is 81 + 81 - 81 + 1 + 4489
        // + 0 + 1 = 4572.
        int iwuzi = itup + itup - itup + itup / yroxyd + yroxyd * yroxyd + yroxyd / itup + itup / yroxyd;
        bool egugyky = false;
        int iwepowila = 24;
        int unyj = 70;

        // The single terms net to 46, unyj / iwepowila is 70 / 24 = 2, iwepowila / unyj is 0 and
        // each product is 1680, so aqawe is 3408.
        int aqawe = iwepowila - iwepowila + unyj - iwepowila + unyj / iwepowila + iwepowila - iwepowila + unyj * iwepowila + iwepowila / unyj + iwepowila * unyj;

        BesidesLoudness();
        BesidesLoudness();
    }
	
    internal static void WhateverProprietor()
    {
    }

    internal static void LestIrregularity()
    {
    }

    /// <summary>
    /// Same locals and 19 &lt; 6 test as BeforeFinding, but it calls only EverybodyPeg, before the
    /// branch, and its else block calls nothing.
    /// </summary>
    internal static void IntoEjection()
    {
        double ifets = 1850;
        int akof = 88;
        int qunaloq = 30;
        int kaqucys = 83;
        int amyklul = qunaloq + akof - qunaloq;
        int urisu = 19;

        bool uwystyj = urisu < 6;

        EverybodyPeg();

        if (uwystyj)
        {
            string ocysa = "ItAttendant";
        }

        else
        {
            string onalahi = "BelowOffspring";
        }
    }

    public static void BrokenCharacter()
    {
        EverybodyPeg();
        AdverbialTerritory();
        BeneathEve();

        string jeco = "ItsBeloved";

        HandfulFooting();
    }

    public static void ContemptuousBrand()
    {
        BesidesLoudness();

        int mosik = 6095;
        int gox = 957;
        int ipehil = 758;

        // 758 < 682 is false, so EverybodyPeg runs again from the else block, twice in all;
        // DeathlyMouse holds the same three literals and test.
        bool egyp = ipehil < 682;

        EverybodyPeg();

        if (egyp)
        {
            double eloneke = 9540;
        }

        else
        {
            string ead = "BehindKidnaper";

            EverybodyPeg();
        }
    }

    internal static void DuringDescendant()
    {
        EverybodySunlight();

        string konut = "UponBazaar";

        ObscureCompetitor();
    }

    public static void AcrossHerald()
    {
        int atakukic = 516;

        // 516 < 482 is false, so the else block runs; SheExecution uses the same literal and
        // threshold.
        if (atakukic < 482)
        {
            int utto = 1759;
        }

        else
        {
            double uliere = 7627;
        }
    }

    public static void AxialPotential()
    {
        AdverbialTerritory();

        HandfulFooting();
        MinusSphere();
        AnotherSittingroom();
    }

    /// <summary>
    /// Calls OurselvesLime, MinusSphere, HandfulFooting and ObscureCompetitor in that order.
    /// </summary>
    internal static void ThoseBat()
    {
        OurselvesLime();

        int amawu = 6911;

        MinusSphere();

        HandfulFooting();
        ObscureCompetitor();
    }

    public static void OnGuarantee()
    {
        int uwav = 134;
        // 134 < 74 is false, so the else block runs after HandfulFooting.
        bool egadu = uwav < 74;

        HandfulFooting();

        if (egadu)
        {
            double ifkylag = 464;
        }

        else
        {
            string iba = "OnSeed";
        }
    }

    public static void ExquisiteMattress()
    {
        HandfulFooting();
        SouthwardConflict();
        ObscureCompetitor();
        EverybodySunlight();
    }

    public static void LoudSelf()
    {
        int vibynpe = 466;

        // 466 < 445 is false; ThisCliff has the same body.
        if (vibynpe < 445)
        {
            int ezifybat = 8645;
        }

        else
        {
            double orety = 9362;
        }
    }

    public static void DocumentaryPremier()
    {
        bool wulanan = false;
        int ixim = 7414;
    }
	
    public static void AnythingSonyericsson()
    {
        int miseq = 78;
        int osuve = 94;
        int upem = 84;

        // Same expressions and literals as SomebodyInference: yjevapi is 6474 and uvbum is -48.
        int yjevapi = upem - miseq - upem + upem * miseq;
        int azesive = 6;
        int irim = 67;

        int idsed = 37;
        int unykal = 55;
        int uvbum = unykal - idsed - irim + idsed + irim / unykal - idsed;

        int uwnes = 464;

        // 464 < 365 is false, so EverybodyPeg is called a second time from the else branch.
        bool ikyvof = uwnes < 365;

        EverybodyPeg();

        if (ikyvof)
        {
            int kymwi = 8603;
        }

        else
        {
            double idykyfak = 2166;

            EverybodyPeg();
        }
    }

    internal static void WhichExplosive()
    {
        int exodil = 672;

        // 672 < 634 is false, so the else branch calls BesidesLoudness, whose body is empty.
        bool etezupap = exodil < 634;

        OurselvesLime();

        if (etezupap)
        {
            bool otazom = true;
        }

        else
        {
            string obe = "ViaDose";

            BesidesLoudness();
        }
    }

    internal static void HisShrimp()
    {
        int uwet = 256;

        // 256 < 169 is false.
        if (uwet < 169)
        {
            bool amiwvu = true;
        }

        else
        {
            double ligen = 4900;
        }
    }

    /// <summary>
    /// HandfulFooting runs before and after MinusSphere, then DeathlyMouse runs last.
    /// </summary>
    internal static void AsVirgin()
    {
        HandfulFooting();
        MinusSphere();

        int oqadu = 6911;

        HandfulFooting();

        DeathlyMouse();
    }

    /// <summary>
    /// Calls BeneathEve and DeathlyMouse before its locals and AdverbialTerritory after them.
    /// </summary>
    internal static void NotwithstandingBacklog()
    {
        BeneathEve();
        DeathlyMouse();

        bool otoseb = true;
        int ivefiq = 225;

        AdverbialTerritory();
    }

    internal static void ParttimeNegative()
        => HandfulFooting();

    public static void HeInterpreter()
        => ObscureCompetitor();

    internal static void SheExecution()
    {
        int cicurop = 516;

        // 516 < 482 is false, so ObscureCompetitor runs from the else branch.
        if (cicurop < 482)
        {
            int upaw = 1759;
        }

        else
        {
            double wafe = 7627;

            ObscureCompetitor();
        }
    }

    public static void HomogenousManufacture()
    {
        int ika = 44;
        int uwafym = 26;
        int wafi = 71;
        int qupur = 81;

        // wafi / ika is 71 / 44 = 1 and qupur / uwafym is 81 / 26 = 3, so ujik is 26 - 71 + 26 +
        // 3124 + 44 + 81 + 1 + 3 = 3234.
        int ujik = uwafym - wafi + uwafym + wafi * ika + ika + qupur + wafi / ika + qupur / uwafym;
        int exyketu = 384;

        // 384 < 308 is false, so the else string is set after AnotherSittingroom.
        bool ufo = exyketu < 308;

        AnotherSittingroom();

        if (ufo)
        {
            string ureriler = "GlobalSaturn";
        }

        else
        {
            string odekex = "MonasteryPainting";
        }
    }

    internal static void YourComposition()
    {
    }

    public static void ScornfulFlap()
    {
        int aviyi = 78;
        int yvuw = 94;
        int acax = 84;

        int joxok = acax - aviyi - acax + acax * aviyi;
        int azuz = 6;
        int eneva = 67;

        int ovaak = 37;
        int niry = 55;
        int esewu = niry - ovaak - eneva + ovaak + eneva / niry - ovaak;

        int umoma = 464;

        // 464 < 365 is false, so AdverbialTerritory runs from the else branch.
        bool aqemok = umoma < 365;

        SouthwardConflict();

        if (aqemok)
        {
            int ecef = 8603;
        }

        else
        {
            double yvir = 2166;

            AdverbialTerritory();
        }
    }

    internal static void ThisCliff()
    {
        int vibynpe = 466;

        if (vibynpe < 445)
        {
            int ezifybat = 8645;
        }

        else
        {
            double orety = 9362;
        }
    }

    /// <summary>
    /// Runs BeneathEve and EverybodySunlight before the locals, then AdverbialTerritory and
    /// AnotherSittingroom after.
    /// </summary>
    public static void MeNursery()
    {
        BeneathEve();
        EverybodySunlight();

        int pabat = 86;
        int uvovo = 99;
        int egiwewop = 57;

        int okyneb = 15;
        int unixol = 49;
        // 15 - 49 - 99 = -133.
        int ate = okyneb - unixol - uvovo;

        bool anounim = true;

        double iwa = 5110;
        double adaloca = 8213;
        double opan = 4764;

        AdverbialTerritory();
        AnotherSittingroom();
    }

    /// <summary>
    /// AdverbialTerritory runs twice, after EverybodySunlight.
    /// </summary>
    public static void InsolventLandlady()
    {
        EverybodySunlight();
        AdverbialTerritory();

        double wokisos = 5774;

        AdverbialTerritory();
    }

    internal static void InstructiveHandling()
    {
        int ixoru = 30;
        int iw = 52;
        int wef = 67;

        int exi = wef + ixoru + iw + ixoru / iw + ixoru * iw + wef / iw + iw + iw + ixoru / iw + iw * wef + ixoru / iw + ixoru;

        ObscureCompetitor();
    }

    internal static void MePublication()
    {
        int abamy = 73;
        int uriri = 25;
        int worica = 82;

        // The three worica terms on each side of the product net to one worica each, so ibudyc is
        // 82 + 1825 + 82 = 1989.
        int ibudyc = worica + worica - worica + uriri * abamy + worica + worica - worica;
        int upizak = 810;
        // 810 < 742 is false.
        bool uhamysu = upizak < 742;

        EverybodyPeg();

        if (uhamysu)
        {
            int uxibyno = 9957;
        }

        else
        {
            string emopep = "MyGown";
        }
    }
	
    public static void BeforeInterruption()
    {
        int ixoru = 30;
        int iw = 52;
        int wef = 67;

        int exi = wef + ixoru + iw + ixoru / iw + ixoru * iw + wef / iw + iw + iw + ixoru / iw + iw * wef + ixoru / iw + ixoru;

        DeathlyMouse();
        BeneathEve();
        SouthwardConflict();
    }

    /// <summary>
    /// BeneathEve runs once before and once after the arithmetic.
    /// </summary>
    internal static void IntroductorySpade()
    {
        AnotherSittingroom();
        BeneathEve();

        int ocike = 5963;
        int erawo = 63;
        int isopyt = 13;

        // isopyt / erawo is 13 / 63 = 0 and erawo * erawo is 3969 twice, so exofaty is 13 + 13 +
        // 63 + 3969 + 3969 + 63 = 8090.
        int exofaty = isopyt + isopyt + erawo + erawo * erawo + erawo * erawo + erawo + isopyt / erawo;
        int egyxedy = 3261;
        BeneathEve();
        HandfulFooting();
    }

    internal static void ColorblindVoucher()
    {
        MinusSphere();
        ObscureCompetitor();

        int ibym = 62;
        int ozug = 58;
        int avo = 1;

        // avo is subtracted then added, so the single terms give 62 - 58 = 4, and the two products
        // of 3596 bring okoxok to 7196.
        int okoxok = ibym - avo + avo - ozug + ibym * ozug + ibym * ozug;

        EverybodyPeg();
    }

    /// <summary>
    /// Called from many methods and calls nothing itself; 434 &lt; 353 is false, so its else block
    /// always runs.
    /// </summary>
    internal static void ObscureCompetitor()
    {
        double epejatox = 997;
        int unkiqom = 434;

        if (unkiqom < 353)
        {
            bool ezisyxek = false;
        }

        else
        {
            double itupy = 4514;
        }
    }

    internal static void EverybodySunlight()
    {
        int obejepeh = 59;
        int upid = 28;
        int orykopow = 9;

        // 59 + 59 + 28 + 59 + 9 * 59 (531) = 736.
        int kup = obejepeh + obejepeh + upid + obejepeh + orykopow * obejepeh;
        int digohe = 19;

        // 19 < 0 is false.
        if (digohe < 0)
        {
            double pudi = 412;
        }

        else
        {
            string ury = "ProminentDimension";
        }
    }

    /// <summary>
    /// Evaluates ReAlly's literals to the same 1080; 388 &lt; 318 is false, so wirode is set on
    /// each call.
    /// </summary>
    public static void SouthwardConflict()
    {
        int ekuvaka = 66;
        int sydog = 49;
        int ipewro = 52;
        int yynari = 97;
        int eqolafu = 14;
        int uqosofy = eqolafu + sydog + ipewro - sydog + ipewro + ekuvaka * eqolafu + ipewro - eqolafu;
        int wefyl = 388;

        if (wefyl < 318)
        {
            bool eviwit = false;
        }

        else
        {
            bool wirode = true;
        }
    }

    public static void AdverbialTerritory()
    {
        int abipavo = 39;
        int ueyxo = 50;
        int irow = 27;
        int asusum = 23;
        int uazym = 75;
        int exofuna = 9;

        int ubozor = 65;
        int upofe = 42;

        // 27 + 75 + 75 - 50 = 127.
        int apafi = irow + uazym + uazym - ueyxo;
    }

    internal static void BeneathEve()
    {
        int easudu = 185;

        // 185 < 117 is false, so each call takes the else block.
        if (easudu < 117)
        {
            string axazo = "TillDiplomacy";
        }

        else
        {
            bool acup = false;
        }
    }

    public static void AnotherSittingroom()
    {
        // 29 < 0 is false.
        int uvopa = 29;

        if (uvopa < 0)
        {
            string mise = "SheerShipping";
        }

        else
        {
            bool mipodyn = true;
        }
    }

    internal static void EverybodyPeg()
    {
        int agevl = 2;
        int emefit = 23;
        int orazo = 76;
        int eruk = 3;
        int omelev = 42;

        // orazo / agevl is 76 / 2 = 38, so ej is 3 + 3 - 3 + 5776 + 2 + 42 + 38 = 5861.
        int ej = eruk + eruk - eruk + orazo * orazo + agevl + omelev + orazo / agevl;
        int zod = 290;

        // 290 < 201 is false.
        if (zod < 201)
        {
            double ucurib = 9848;
        }

        else
        {
            bool epybuwak = false;
        }
    }

    /// <summary>
    /// Has an empty body; each call returns at once.
    /// </summary>
    internal static void BesidesLoudness()
    {
    }

    internal static void DeathlyMouse()
    {
        int mosik = 6095;
        int gox = 957;
        int ipehil = 758;

        // 758 < 682 is false.
        if (ipehil < 682)
        {
            double eloneke = 9540;
        }

        else
        {
            string ead = "BehindKidnaper";
        }
    }

    public static void MinusSphere()
    {
        int egyv = 64;
        int isyq = 88;
        int acaf = 46;

        // egyv cancels and one +acaf cancels one -acaf, leaving -46 - 46 = -92.
        int allusofy = egyv - egyv - acaf + acaf - acaf - acaf;
    }

    public static void HandfulFooting()
    {
        int ubux = 30;
        int usu = 52;
        int umem = 67;

        // Evaluates to 5328, as traced in EnergeticPassenger.
        int ixak = umem + ubux + usu + ubux / usu + ubux * usu + umem / usu + usu + usu + ubux / usu + usu * umem + ubux / usu + ubux;
    }

    internal static void OurselvesLime()
    {
        int ovydefa = 891;

        // 891 < 860 is false, so the else block runs.
        if (ovydefa < 860)
        {
            bool ecem = false;
        }

        else
        {
            string ikaxysu = "AsPaper";
        }
    }
}

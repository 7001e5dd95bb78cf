/// <summary>
/// Static methods with no parameters or return values, built from the same pieces as the other
/// class: local integer arithmetic, literal-against-constant comparisons, and fixed sequences of
/// calls within the class. Every comparison is decided by literals, so each method follows a single
/// path on every call. The methods at the end of the class, such as AtDefinition, RadioactiveTotal,
/// HairyClose, CorrectParade and ModernPostman, call nothing. The methods above them call these
/// leaves in fixed orders, sometimes twice in a row. UsHymn, ToGnp and UsSupermarket are one-line
/// expression bodies that forward to a leaf. There are no fields, so repeated or reordered calls
/// leave nothing behind.
/// </summary>
public class RepublicanCanada
{
    public static void MinusDate ()
    {
        RadioactiveTotal ();
        int rjb = 692;
        // 692 is not below 654, so qzv is false. RadioactiveTotal and HairyClose run before the
        // test, and AtDefinition runs from the else branch, in that order.
        bool qzv = rjb < 654;
        HairyClose ();
        if (qzv) {
            double hoc = 338;
        }
        else {
            bool jxnjq = true;
            AtDefinition ();
        }
    }
    internal static void AlongLounge ()
    {
        int vtdgor = 466;
        // 466 is not below 445, so oqano is false and MonstrousCampus runs after AmiableVersion.
        bool oqano = vtdgor < 445;
        AmiableVersion ();
        if (oqano) {
            int izktya = 8645;
        }
        else {
            double wmucmb = 9362;
            MonstrousCampus ();
        }
        // ModernPostman sits after the if-else, so it runs on every call. Its body is empty.
        ModernPostman ();
    }
    internal static void IndependentQuilt ()
    {
        double tlai = 1850;
        int ecnws = 88, ocs = 30, jj = 83;
        // The ocs terms cancel, leaving fsz equal to ecnws, which is 88.
        int fsz = ocs + ecnws - ocs;
        int vhphnu = 19;
        if (vhphnu < 6) {
            string ymvej = "ItAttendant";
        }
        else {
            string wiwyvg = "BelowOffspring";
        }
    }
    internal static void DistinguishedHandicap ()
    {
    }
    internal static void LikePeace ()
    {
        string gntv = "FromCollective";
        int opjh = 45;
        // 45 is not negative, so mo is false. IntoBlaze runs first, then ModernPostman runs from
        // the else branch.
        bool mo = opjh < 0;
        IntoBlaze ();
        if (mo) {
            string sklgjo = "ComponentialKid";
        }
        else {
            double lpva = 2430;
            ModernPostman ();
        }
    }
    public static void ModernFunction ()
    {
        int ydd = 44;
        int rpz = 26, ijuun = 71, ihgl = 81;
        // 71*44 is 3124, and 71/44 and 81/26 truncate to 1 and 3. So lstw = 26 - 71 + 26 + 3124 +
        // 44 + 81 + 1 + 3 = 3234.
        int lstw = rpz - ijuun + rpz + ijuun * ydd + ydd + ihgl + ijuun / ydd + ihgl / rpz;
        int rov = 384;
        if (rov < 308) {
            string wimvst = "GlobalSaturn";
        }
        else {
            string sdl = "MonasteryPainting";
        }
    }
    public static void AboveContrary ()
    {
        int ecc = 31;
        int vrxuw = 48, oebc = 44, txovbw = 34;
        // grisq = 48*3 - 34 = 110.
        int grisq = vrxuw + vrxuw + vrxuw - txovbw;
        int dsbse = 661;
        if (dsbse < 622) {
            int tyowce = 8456;
        }
        else {
            bool zuxzzt = false;
        }
    }
    internal static void NotwithstandingSquash ()
    {
        int fofbt = 94, doovch = 17;
        // 94/17 truncates to 5, so wgwc = 17 + 17 - 94 + 5 + 1 = -54.
        int wgwc = doovch + doovch - fofbt + fofbt / doovch + doovch / doovch;
        int iwn = 29, hjott = 43, ouv = 7, hvpv = 30, vep = 83;
        // 29/43 truncates to 0, so ettz = 7 + 43*2 + 0 = 93.
        int ettz = ouv - hjott + hjott + hjott + hjott + iwn / hjott;
    }
    public static void UnderneathSilk ()
    {
        int ymb = 24, tappmb = 67, qbujep = 50, zek = 61, iv = 52;
        // 67/24 truncates to 2 and 24/50 to 0, so bts = -224.
        int bts = zek - ymb - qbujep - ymb + tappmb / ymb - tappmb - zek + ymb / qbujep - zek;
        string rug = "WhateverNoise";
        OverSnobbery ();
        AtDefinition ();
    }
    internal static void OneselfTax ()
    {
        CorrectParade ();
        RadioactiveTotal ();
        AgainstAisle ();
        // AgainstAisle is called twice in a row. It keeps no state, so the second call takes the
        // same branch as the first.
        AgainstAisle ();
    }
    internal static void AttractionGreengrocer ()
    {
        int ci = 25, hpiwbb = 89, aagd = 82, heujtl = 76;
        // aagd/aagd is 1, so fcbi = 25 - 89 + 76 + 1 + 25 = 38.
        int fcbi = ci - hpiwbb + heujtl + aagd / aagd + ci;
        AgainstAisle ();
    }
    internal static void HerselfWrestle ()
    {
        // The calls run as AtDefinition, ModernPostman, CorrectParade, YourselfSon. Each of them
        // is a leaf method.
        AtDefinition ();
        bool skoj = false;
        ModernPostman ();
        CorrectParade ();
        YourselfSon ();
    }
    public static void MinusGround ()
    {
        double spi = 8712;
    }
    public static void SlyThief ()
    {
        double aoso = 1850;
        int rxq = 88, huoto = 30, mi = 83;
        int ehxm = huoto + rxq - huoto;
        int bdtm = 19;
        // 19 is not below 6, so nykrwn is false. MonstrousCampus and then AfricanLiteracy run on
        // every call.
        bool nykrwn = bdtm < 6;
        MonstrousCampus ();
        if (nykrwn) {
            string yyyu = "ItAttendant";
        }
        else {
            string vzya = "BelowOffspring";
            AfricanLiteracy ();
        }
    }
    public static void SouthwardProsecution ()
    {
        AtDefinition ();
        HairyClose ();
        ProformaZero ();
    }
    public static void ThisMeasurement ()
    {
        AmiableVersion ();
        UponDike ();
        int grc = 47, ukqi = 25, gvkos = 69, smix = 66;
        // 66*25 is 1650 and 66/47 truncates to 1, so pkhth = 69 + 25 + 66 + 47 + 1 + 69 + 1650 =
        // 1927.
        int pkhth = gvkos + ukqi + smix + grc + smix / grc + gvkos + ukqi * smix;
        OverSnobbery ();
        RadioactiveTotal ();
    }
    internal static void TheseBrotherhood ()
    {
        AtDefinition ();
        int sgancj = 496;
        // 496 is not below 439, so usvsl is false. AtDefinition runs twice, then RadioactiveTotal
        // runs from the else branch.
        bool usvsl = sgancj < 439;
        AtDefinition ();
        if (usvsl) {
            string ryt = "ToPaw";
        }
        else {
            int gf = 70;
            RadioactiveTotal ();
        }
    }
    internal static void WhomBandit ()
    {
        int r = 18, i = 62, cofpgz = 95;
        // 18/62 truncates to 0 and 95/62 to 1, so vqholb = 95 + 95 - 62 + 0 + 1 = 129.
        int vqholb = cofpgz + cofpgz - i + r / i + cofpgz / i;
        int wogt = 73, kwx = 26, agkvm = 25;
        // icli = 25 - 73 - 26 - 25 = -99.
        int icli = agkvm - wogt - kwx - agkvm;
        int cauvx = 677;
        // 677 is not below 593, so xgauf is false. IntoBlaze runs first, then RadioactiveTotal
        // runs from the else branch.
        bool xgauf = cauvx < 593;
        IntoBlaze ();
        if (xgauf) {
            bool aj = true;
        }
        else {
            string ybtme = "SimilarCubism";
            RadioactiveTotal ();
        }
    }
    public static void NobodyArch ()
    {
        HairyClose ();
        // HairyClose runs twice. Both calls take its else branch.
        HairyClose ();
    }
    public static void ManifestScar ()
    {
        int mv = 354;
        if (mv < 263) {
            bool z = true;
        }
        else {
            string sp = "TheyParking";
        }
    }
    internal static void SinceDiscount ()
    {
        AfricanLiteracy ();
        RadioactiveTotal ();
        RadioactiveTotal ();
        ProformaZero ();
    }
    internal static void NotablyErection ()
    {
        double q = 6208;
        int zbp = 930;
        // 930 is not below 832, so yn is false. AgainstAisle and then AtDefinition run on every
        // call.
        bool yn = zbp < 832;
        AgainstAisle ();
        if (yn) {
            double rh = 2401;
        }
        else {
            bool ssating = true;
            AtDefinition ();
        }
    }
    internal static void BesideRadiation ()
    {
        int vbys = 44;
        int skb = 26;
        int jzcxhe = 71;
        int pgjrx = 81;
        int swlryh = skb - jzcxhe + skb + jzcxhe * vbys + vbys + pgjrx + jzcxhe / vbys + pgjrx / skb;
        int vrvj = 384;
        if (vrvj < 308) {
            string sc = "GlobalSaturn";
        }
        else {
            string bc = "MonasteryPainting";
        }
    }
    public static void DarlingDestruction ()
    {
        double jrd = 6208;
        int qpwfh = 930;
        // 930 is not below 832, so tcigy is false. ProformaZero runs first, then AtDefinition runs
        // from the else branch.
        bool tcigy = qpwfh < 832;
        ProformaZero ();
        if (tcigy) {
            double ik = 2401;
        }
        else {
            bool olhie = true;
            AtDefinition ();
        }
    }
    public static void UnconsciousCage ()
    {
        int tcjd = 134;
        if (tcjd < 74) {
            double gated = 464;
        }
        else {
            string dfp = "OnSeed";
        }
    }
    /// <summary>
    /// The expression body forwards to IntoBlaze, whose body is empty.
    /// </summary>
    internal static void UsHymn () => IntoBlaze ();
    internal static void ItselfEast ()
    {
        CorrectParade ();
        UponDike ();
        int thse = 54, zz = 66, lf = 70;
        // This is the same formula and inputs as the TurkeyDoor arithmetic in the other class, so
        // lwoj is 12102. CorrectParade runs before it and again after it.
        int lwoj = thse - lf - zz - lf + thse * zz + lf * thse + zz + zz / zz + lf * lf + zz + lf / thse - thse + thse / lf - lf;
        CorrectParade ();
        AmiableVersion ();
    }
    internal static void AnythingPoliteness ()
    {
        int cevp = 516;
        // 516 is not below 482, so nwases is false. ProformaZero and then ModernPostman run on
        // every call.
        bool nwases = cevp < 482;
        ProformaZero ();
        if (nwases) {
            int yu = 1759;
        }
        else {
            double cd = 7627;
            ModernPostman ();
        }
    }
    internal static void HimMotorcycle ()
    {
        bool xotirg = false;
        int gwdgvh = 6044;
        int rp = 727;
        // 727 is not below 630, so vykrc is false. AmiableVersion therefore runs twice, once
        // before the test and once in the else branch.
        bool vykrc = rp < 630;
        AmiableVersion ();
        if (vykrc) {
            double bbv = 5224;
        }
        else {
            double viko = 4299;
            AmiableVersion ();
        }
    }
    internal static void OneselfNotetaking ()
    {
        double bwst = 6208;
        int slbk = 930;
        if (slbk < 832) {
            double nlze = 2401;
        }
        else {
            bool vlzoij = true;
        }
    }
    internal static void UntilWage ()
    {
        HairyClose ();
        RadioactiveTotal ();
        AtDefinition ();
        HairyClose ();
    }
    /// <summary>
    /// The expression body forwards to AtDefinition.
    /// </summary>
    internal static void ToGnp () => AtDefinition ();
    internal static void AnybodyMoustache ()
    {
        int ic = 466;
        // 466 is not below 445, so cfg is false and RadioactiveTotal runs twice per call.
        bool cfg = ic < 445;
        RadioactiveTotal ();
        if (cfg) {
            int bweif = 8645;
        }
        else {
            double sbor = 9362;
            RadioactiveTotal ();
        }
    }
    public static void GeneralMadam ()
    {
        int eg = 18, fpbe = 62, ljic = 95;
        // eg/fpbe truncates to 0 and ljic/fpbe to 1, so tzi = 95 + 95 - 62 + 0 + 1 = 129.
        int tzi = ljic + ljic - fpbe + eg / fpbe + ljic / fpbe;
        int meh = 73, ej = 26, psg = 25;
        // jbht = 25 - 73 - 26 - 25 = -99.
        int jbht = psg - meh - ej - psg;
        int hjstz = 677;
        if (hjstz < 593) {
            bool aier = true;
        }
        else {
            string wbj = "SimilarCubism";
        }
    }
    internal static void ReTigress ()
    {
        ModernPostman ();
        ModernPostman ();
        RadioactiveTotal ();
        ModernPostman ();
    }
    internal static void NarrowFortress ()
    {
        // Declarators in one statement are evaluated left to right, so alsf can use hptl and
        // qbhta: 90 + 54 + 90 + 54*54 = 3150.
        int hptl = 90, qbhta = 54, alsf = hptl + qbhta + hptl + qbhta * qbhta;
        int wibxf = 1971;
        string mzvd = "NonePronunciation";
        int ctwm = 378;
        if (ctwm < 315) {
            int jcpr = 6334;
        }
        else {
            double wqxmhf = 5431;
        }
    }
    public static void AnybodyBrochure ()
    {
        int xvabp = 692;
        // 692 is not below 654, so yfpy is false. ProformaZero runs first, then AfricanLiteracy
        // runs from the else branch.
        bool yfpy = xvabp < 654;
        ProformaZero ();
        if (yfpy) {
            double ycgzkq = 338;
        }
        else {
            bool fspt = true;
            AfricanLiteracy ();
        }
    }
    internal static void InRockbottom ()
    {
        int ou = 6095, marz = 957, vfc = 758;
        if (vfc < 682) {
            double dqnq = 9540;
        }
        else {
            string sawtq = "BehindKidnaper";
        }
    }
    internal static void MarkedWounded ()
    {
        AfricanLiteracy ();
        int rgej = 73, al = 25, ngqt = 82;
        // The ngqt terms reduce to 2*82, so acpge = 164 + 25*73 = 164 + 1825 = 1989.
        int acpge = ngqt + ngqt - ngqt + al * rgej + ngqt + ngqt - ngqt;
        int dfz = 810;
        // 810 is not below 742, so mq is false. MonstrousCampus runs after AfricanLiteracy and
        // AmiableVersion.
        bool mq = dfz < 742;
        AmiableVersion ();
        if (mq) {
            int gk = 9957;
        }
        else {
            string uh = "MyGown";
            MonstrousCampus ();
        }
    }
    internal static void ThemselvesMill ()
    {
        int re = 762;
        if (re < 728) {
            string qfzk = "GoodlookingRecollection";
        }
        else {
            int ntrd = 8316;
        }
    }
    internal static void ViaSurname ()
    {
        RadioactiveTotal ();
        ProformaZero ();
        int stdful = 94, huqgbv = 17;
        // 94/17 truncates to 5, so ctlnww = -54. In the next statement gvkqho = 93.
        int ctlnww = huqgbv + huqgbv - stdful + stdful / huqgbv + huqgbv / huqgbv;
        int stsqm = 29, cprhh = 43, msjrii = 7, hrj = 30, iow = 83;
        int gvkqho = msjrii - cprhh + cprhh + cprhh + cprhh + stsqm / cprhh;
        RadioactiveTotal ();
        IntoBlaze ();
    }
    public static void ReMud ()
    {
        int vnwj = 17;
        if (vnwj < 0) {
            bool cm = false;
        }
        else {
            int dv = 3539;
        }
    }
    public static void WhichMailbox ()
    {
        int nlbtbb = 2, zwcb = 23, kncqhk = 76;
        int mrqb = 3, lys = 42;
        // 76*76 is 5776 and 76/2 is 38, so chzsat = 3 + 5776 + 2 + 42 + 38 = 5861.
        int chzsat = mrqb + mrqb - mrqb + kncqhk * kncqhk + nlbtbb + lys + kncqhk / nlbtbb;
        int vbptvt = 290;
        // 290 is not below 201, so the else branch runs and AfricanLiteracy is called.
        if (vbptvt < 201) {
            double jwj = 9848;
        }
        else {
            bool le = false;
            AfricanLiteracy ();
        }
    }
    public static void OutlandishDaughter ()
    {
        int vfcs = 44;
        int rlvppk = 26, ruqgca = 71, yrt = 81;
        // This is the same arithmetic as ModernFunction, so ozlx is 3234. The test that follows is
        // false.
        int ozlx = rlvppk - ruqgca + rlvppk + ruqgca * vfcs + vfcs + yrt + ruqgca / vfcs + yrt / rlvppk;
        int tobk = 384;
        bool kwisu = tobk < 308;
        AgainstAisle ();
        if (kwisu) {
            string qk = "GlobalSaturn";
        }
        else {
            string jknc = "MonasteryPainting";
        }
    }
    internal static void SalableBrochure ()
    {
        OverSnobbery ();
        CorrectParade ();
        int ujac = 24, bbu = 67, skzr = 50, roy = 61, xa = 52;
        // bts in UnderneathSilk uses the same terms, so kkcno is also -224.
        int kkcno = roy - ujac - skzr - ujac + bbu / ujac - bbu - roy + ujac / skzr - roy;
        string eayg = "WhateverNoise";
        RadioactiveTotal ();
    }
    public static void GeneralNobility ()
    {
        double vvd = 997;
        int hto = 434;
        if (hto < 353) {
            bool tz = false;
        }
        else {
            double gvk = 4514;
        }
    }
    public static void ForSlave ()
    {
        bool fk = false;
        int meamwb = 6044;
        int ahyud = 727;
        // 727 is not below 630, so tff is false. CorrectParade and then MonstrousCampus run on
        // every call.
        bool tff = ahyud < 630;
        CorrectParade ();
        if (tff) {
            double dl = 5224;
        }
        else {
            double bmst = 4299;
            MonstrousCampus ();
        }
    }
    public static void EmptyCounsel ()
    {
        CorrectParade ();
        AgainstAisle ();
        OverSnobbery ();
        AtDefinition ();
    }
    internal static void BetweenPatrol ()
    {
        int scpbwx = 245;
        if (scpbwx < 174) {
            string wgturu = "ThisCareer";
        }
        else {
            double mq = 878;
        }
    }
    internal static void OverwhelmingMythology ()
    {
        ProformaZero ();
        AmiableVersion ();
        YourselfSon ();
    }
    internal static void ColorlessFraction ()
    {
        AfricanLiteracy ();
        bool sfjl = false;
        int to = 7414;
        HairyClose ();
        ModernPostman ();
    }
    public static void ThemOutlay ()
    {
        AtDefinition ();
        AgainstAisle ();
        bool ilyy = true;
        RadioactiveTotal ();
        CorrectParade ();
    }
    internal static void MeScholar ()
    {
        int eck = 51;
        int bp = 18;
        int uvdk = 77;
        int dbv = uvdk + eck + eck - uvdk - bp;
        int wk = 23;
        if (wk < 0) {
            double mbn = 9817;
        }
        else {
            int pukkg = 7951;
        }
    }
    public static void EverybodyComponent ()
    {
        int kd = 73;
        int oc = 25;
        int zokd = 82;
        // acpge in MarkedWounded uses the same formula, so gwlrjq is 1989. The branch test on 810
        // is false.
        int gwlrjq = zokd + zokd - zokd + oc * kd + zokd + zokd - zokd;
        int aq = 810;
        bool ys = aq < 742;
        HairyClose ();
        if (ys) {
            int zof = 9957;
        }
        else {
            string pcpsdg = "MyGown";
        }
    }
    public static void SomethingBillion ()
    {
    }
    /// <summary>
    /// The expression body forwards to IntoBlaze, the same as UsHymn.
    /// </summary>
    internal static void UsSupermarket () => IntoBlaze ();
    public static void NarrowLetter ()
    {
        int il = 90;
        int nju = 54;
        // gfwtl = 90 + 54 + 90 + 2916 = 3150.
        int gfwtl = il + nju + il + nju * nju;
        int ntq = 1971;
        string bgg = "NonePronunciation";
        int beisfu = 378;
        // 378 is not below 315, so rvgd is false. MonstrousCampus and then IntoBlaze run on every
        // call.
        bool rvgd = beisfu < 315;
        MonstrousCampus ();
        if (rvgd) {
            int zzjxq = 6334;
        }
        else {
            double te = 5431;
            IntoBlaze ();
        }
    }
    public static void AnnualHip ()
    {
        CorrectParade ();
        AtDefinition ();
        ProformaZero ();
    }
    internal static void PayableElement ()
    {
        int qya = 25, vbn = 74, wsid = 73;
        int jejq = 29, irm = 28;
        int okseb = 37, ndgb = 27;
        // ndgb*okseb is 999 and ndgb*vbn is 1998, so yqqwgd = 74 + 25 + 73 + 27 + 999 + 1998 =
        // 3196.
        int yqqwgd = vbn + qya + wsid + ndgb + ndgb * okseb + ndgb * vbn;
    }
    public static void RepetitiveTimetable ()
    {
        int fozw = 46;
        int tbkb = 36, dpdu = 55;
        // The fozw and dpdu terms cancel, leaving vidmc equal to tbkb, which is 36.
        int vidmc = tbkb + fozw - fozw + dpdu - dpdu;
        bool ms = true;
        UponDike ();
        ModernPostman ();
    }
    internal static void HerselfInteraction ()
    {
        int pnr = 39, temg = 54, azwvp = 8, ni = 6;
        // qcc = 54 - 8 - 54 = -8.
        int uloj = 55, kvmk = 82, qcc = temg - azwvp - temg;
        int haox = 518;
        int cecitj = 91, lqper = 6;
        // 6/91 truncates to 0, so oyll = 91 + 0 + 546 - 6 - 6 = 625.
        int oyll = cecitj + cecitj - cecitj + lqper / cecitj + lqper * cecitj - lqper - lqper;
        UponDike ();
    }
    internal static void BeneathGlance ()
    {
        int ofm = 94, vrxn = 17;
        int miuwdj = vrxn + vrxn - ofm + ofm / vrxn + vrxn / vrxn;
        int sw = 29, jfpq = 43, fbf = 7, oougpd = 30, fsgh = 83;
        int xmsgt = fbf - jfpq + jfpq + jfpq + jfpq + sw / jfpq;
    }
    public static void MechanicalProduction ()
    {
        int pe = 6911;
        AtDefinition ();
        IntoBlaze ();
        RadioactiveTotal ();
    }
    internal static void InvalidGain ()
    {
        AtDefinition ();
        AmiableVersion ();
    }
    internal static void ReNap ()
    {
        int dqm = 73;
        if (dqm < 39) {
            bool el = false;
        }
        else {
            int zrnw = 4960;
        }
    }
    public static void SheOffice ()
    {
        UponDike ();
        int jmyvhr = 46;
        int vo = 36, it = 55;
        int kis = vo + jmyvhr - jmyvhr + it - it;
        bool yz = true;
    }
    internal static void AtCorridor ()
    {
        int pnlk = 51;
        int wt = 18, vgol = 77;
        // The vgol terms cancel, so hpmrce = 51 + 51 - 18 = 84.
        int hpmrce = vgol + pnlk + pnlk - vgol - wt;
        int meti = 23;
        // 23 is not negative, so rhbw is false and AgainstAisle runs twice per call.
        bool rhbw = meti < 0;
        AgainstAisle ();
        if (rhbw) {
            double svcse = 9817;
        }
        else {
            int ydfumi = 7951;
            AgainstAisle ();
        }
    }
    public static void DreadfulRefreshment ()
    {
        double je = 997;
        int gmm = 434;
        if (gmm < 353) {
            bool ffdomu = false;
        }
        else {
            double gv = 4514;
        }
    }
    internal static void SomethingObject ()
    {
        int aq = 5963;
        int ovmgnv = 63, vqd = 13;
        // 63*63 is 3969, counted twice, and 13/63 truncates to 0. So bn = 13 + 13 + 63 + 3969 +
        // 3969 + 63 = 8090.
        int bn = vqd + vqd + ovmgnv + ovmgnv * ovmgnv + ovmgnv * ovmgnv + ovmgnv + vqd / ovmgnv;
        int ya = 3261;
        IntoBlaze ();
    }
    internal static void SensibleFacility ()
    {
        CorrectParade ();
        bool alr = false;
        RadioactiveTotal ();
        YourselfSon ();
        OverSnobbery ();
    }
    public static void OurselvesLime ()
    {
        bool qh = true;
        HairyClose ();
        AtDefinition ();
        OverSnobbery ();
        OverSnobbery ();
    }
    internal static void IndianIllusion ()
    {
        int afbi = 80;
        int vwnduf = 33, hea = 87;
        // xiomu = 87 + 33 + 87 + 33 + 80 + 1 = 321.
        int xiomu = hea + vwnduf + hea + vwnduf + afbi + afbi / afbi;
        bool hzi = true;
        int h = 23;
        int bgxema = 50, rpu = 17;
        // pzcj = 17 - 50 - 50 + 50 - 50 = -83.
        int pzcj = rpu - bgxema - bgxema + bgxema - bgxema;
        int imytj = 74, jfb = 99, tfedn = 99, zwrft = 56, wkgts = 69;
        // tfedn equals jfb, so both products are 6831, giving wrvr = -74 + 5476 + 6831 + 6831 + 99
        // = 19163.
        int wrvr = jfb - imytj - jfb + imytj * imytj + wkgts * jfb + wkgts * tfedn + tfedn;
        int ip = 194;
        // 194 is not below 113, so dgkj is false. UponDike runs first, then IntoBlaze runs from
        // the else branch.
        bool dgkj = ip < 113;
        UponDike ();
        if (dgkj) {
            int xwv = 883;
        }
        else {
            double vmt = 6012;
            IntoBlaze ();
        }
    }
    internal static void LestEvening ()
    {
        RadioactiveTotal ();
        int wh = 91, nivwf = 46, mcuglf = 16;
        // 46/46 is 1 and 46/16 truncates to 2, so kiepai = 3667.
        int kiepai = wh + mcuglf + nivwf + wh * mcuglf + nivwf / nivwf + mcuglf * nivwf + nivwf / mcuglf - wh + mcuglf * wh - nivwf;
        int svtrn = 98, bks = 98, xfblmp = 57;
        // svtrn and bks are both 98, so bks/bks is 1 and 98/57 truncates to 1. This gives nuhyl =
        // 353.
        int nuhyl = xfblmp + svtrn + bks + xfblmp / bks + svtrn + bks / bks + svtrn / xfblmp + bks - svtrn;
        string jkhvv = "CentigradeKangaroo";
        int wi = 5545, sufpy = 27, fqz = 26, yepui = 83, hngdak = 70;
        int ze = 86;
        // The squares 7396 (twice) and 6889 dominate, and the two divisions each give 1, so pb =
        // 26402.
        int pb = hngdak + yepui - yepui + sufpy * ze + fqz * fqz - ze + ze * ze + yepui * yepui - yepui + hngdak * fqz + ze * ze + sufpy / fqz + yepui / hngdak;
        IntoBlaze ();
    }
    internal static void JoblessPerfection ()
    {
        CorrectParade ();
        int jngsqi = 86, jvgcj = 99, niook = 57;
        int bgqct = 15;
        int mkr = 49;
        // nq = 15 - 49 - 99 = -133.
        int nq = bgqct - mkr - jvgcj;
        bool yy = true;
        double yidn = 5110;
        double tow = 8213;
        double afpqch = 4764;
        IntoBlaze ();
        AfricanLiteracy ();
    }
    public static void OverSnobbery ()
    {
        bool uuwj = false;
    }
    internal static void YourselfSon ()
    {
        bool mkl = false;
        int qqwyvz = 50, gicpkx = 56, koe = 84;
        // Declarators run left to right, so zrnn = 56 - 56 - 56 + 50 = -6 uses the already-set
        // gicpkx and qqwyvz.
        int aen = 74, zrnn = gicpkx - gicpkx - gicpkx + qqwyvz, dt = 2645;
    }
    internal static void AtDefinition ()
    {
        int qmbeh = 851;
        // 851 is not below 807, so every call takes the else branch.
        if (qmbeh < 807) {
            int wf = 4031;
        }
        else {
            bool yrpq = true;
        }
    }
    public static void MonstrousCampus ()
    {
        int ypdu = 62;
        int sgd = 58, vloz = 1;
        // The vloz terms cancel, and ypdu*sgd is 3596, counted twice. So e = 62 - 58 + 3596 + 3596
        // = 7196.
        int e = ypdu - vloz + vloz - sgd + ypdu * sgd + ypdu * sgd;
    }
    internal static void AgainstAisle ()
    {
        int doc = 17;
        // 17 is not negative, so the else branch is the only one reached.
        if (doc < 0) {
            bool vh = false;
        }
        else {
            int yknpkj = 3539;
        }
    }
    public static void UponDike ()
    {
    }
    public static void AfricanLiteracy ()
    {
        bool wvu = false;
    }
    public static void AmiableVersion ()
    {
        int i = 256;
        // 256 is not below 169, so the else branch runs.
        if (i < 169) {
            bool vp = true;
        }
        else {
            double pfvga = 4900;
        }
    }
    internal static void IntoBlaze ()
    {
    }
    internal static void CorrectParade ()
    {
        int sipzdn = 51;
        int fjelim = 18;
        int lqeytu = 77;
        // The lqeytu terms cancel, so mrknu = 51 + 51 - 18 = 84.
        int mrknu = lqeytu + sipzdn + sipzdn - lqeytu - fjelim;
        int cuctr = 23;
        if (cuctr < 0) {
            double yzm = 9817;
        }
        else {
            int ab = 7951;
        }
    }
    public static void RadioactiveTotal ()
    {
        int vK = 762;
        // 762 is not below 728, so only the else branch runs.
        if (vK < 728) {
            string mv = "GoodlookingRecollection";
        }
        else {
            int kesm = 8316;
        }
    }
    internal static void ProformaZero ()
    {
        int vbxous = 73;
        // 73 is not below 39, so the else branch runs.
        if (vbxous < 39) {
            bool dzf = false;
        }
        else {
            int haxb = 4960;
        }
    }
    internal static void HairyClose ()
    {
        int e = 29;
        // 29 is not negative, so the else branch runs on every call.
        if (e < 0) {
            string z = "SheerShipping";
        }
        else {
            bool xli = true;
        }
    }
    internal static void ModernPostman ()
    {
    }
}

/*
 * Holds parameterless static void methods and no fields, so the only thing linking one method to
 * another is which methods it calls and in what order. Each method does some mix of three things:
 * it computes int, double, bool or string locals from literal constants, it branches on a
 * comparison whose operands are both fixed in the code, and it calls other members of this class.
 * The methods from TheyPoetry down to RegardingAllowance call nothing, and every call made above
 * them lands in that lower group, so no call chain goes deeper than two levels and nothing
 * recurses. No member reads input or returns a value.
 */
using UnityEngine;
using UnityEngine.UI;

internal class ProgressiveTimber
{
    /// <summary>
    /// Calls four lower methods in a fixed order and then computes three integers. Calling it twice
    /// repeats exactly the same work, because nothing it touches outlives the call.
    /// </summary>
    internal static void AsCapture()
    {
        TheyPoetry();
        BelowJeep();
        FromJewelry();
        ItPreacher();
        int deh9 = 91;
        int eyh3 = 46;
        int yj8b = 16;
        // With 91, 46 and 16, integer division gives 46/46 = 1 and 46/16 = 2. The terms then run
        // 153 + 1456 + 1 + 736 + 2 − 91 + 1456 − 46 = 3667, which is far below int overflow.
        int zi1s = deh9 + yj8b + eyh3 + deh9 * yj8b + eyh3 / eyh3 + yj8b * eyh3 + eyh3 / yj8b - deh9 + yj8b * deh9 - eyh3;
        int ty0v = 98;
        int rqkw = 98;
        int nwtf = 57;
        // 57/98 truncates to 0, 98/98 is 1 and 98/57 is 1. The sum is 253 + 0 + 98 + 1 + 1 + 98 −
        // 98 = 353.
        int qne3 = nwtf + ty0v + rqkw + nwtf / rqkw + ty0v + rqkw / rqkw + ty0v / nwtf + rqkw - ty0v;
        string wi26 = "CentigradeKangaroo";
        int rz49 = 5545;
        int iz8d = 27;
        int lx8w = 26;
        int iqts = 83;
        int gcch = 70;
        int ld3z = 86;
        // The products are 2322, 676, 7396 (twice), 6889 and 1820, and both divisions give 1. The
        // running total ends at 26402, which is still well inside int range.
        int ang1 = gcch + iqts - iqts + iz8d * ld3z + lx8w * lx8w - ld3z + ld3z * ld3z + iqts * iqts - iqts + gcch * lx8w + ld3z * ld3z + iz8d / lx8w + iqts / gcch;
    }
    /// <summary>
    /// Takes its branch from a local set to 290, so the outcome of the test is fixed before it
    /// runs.
    /// </summary>
    public static void OffAlcoholism()
    {
        int nolm = 2;
        int obdd = 23;
        int tfr5 = 76;
        int rjfu = 3;
        int uvne = 42;
        // 76*76 = 5776 and 76/2 = 38, so hrsk = 3 + 5776 + 2 + 42 + 38 = 5861.
        int hrsk = rjfu + rjfu - rjfu + tfr5 * tfr5 + nolm + uvne + tfr5 / nolm;
        int tsuq = 290;
        // 290 is not below 201, so control goes to the else block and nt5k is set to false.
        if (tsuq < 201)
        {
            double dg54 = 9848;
        }
        else
        {
            bool nt5k = false;
        }
    }
    /// <summary>
    /// Performs the same arithmetic as EverythingCulture, but on the else path it also calls
    /// EveryoneMess. That call is the one place outside the lower group where control reaches a
    /// second method.
    /// </summary>
    internal static void AmongDistortion()
    {
        int xmbh = 44;
        int tilq = 26;
        int hp3w = 71;
        int zc2j = 81;
        // 71*44 = 3124, 71/44 = 1 and 81/26 = 3. Starting from 26 − 71 + 26 = −19, the total
        // reaches 3234.
        int dpi9 = tilq - hp3w + tilq + hp3w * xmbh + xmbh + zc2j + hp3w / xmbh + zc2j / tilq;
        int trtg = 384;
        // 384 < 308 is false, so EveryoneMess runs after rn16 is set.
        if (trtg < 308)
        {
            string xgyr = "GlobalSaturn";
        }
        else
        {
            string rn16 = "MonasteryPainting";
            EveryoneMess();
        }
    }
    /// <summary>
    /// Calls four lower methods one after another and then sets a single int.
    /// </summary>
    internal static void BesidesTub()
    {
        ThoseCylinder();
        YourSwedish();
        GratisLobby();
        BelowJeep();
        int lzq9 = 6911;
    }
    public static void ThisSupper()
    {
        int ji2o = 59;
        int rat3 = 28;
        int miz8 = 9;
        // 59 + 59 + 28 + 59 + 9*59 = 205 + 531 = 736. UptodateRaincoat and IdleDough compute the
        // same value.
        int kr57 = ji2o + ji2o + rat3 + ji2o + miz8 * ji2o;
        int sdoj = 19;
        // A constant 19 is tested against 0. Because it is positive, only the else block runs.
        if (sdoj < 0)
        {
            double ihaw = 412;
        }
        else
        {
            string fp3g = "ProminentDimension";
        }
    }
    /// <summary>
    /// Calls FromJewelry and AnotherSurprise, computes two integers, and then calls WithStandstill
    /// and LikeInspection last.
    /// </summary>
    public static void DeceasedAmmunition()
    {
        FromJewelry();
        AnotherSurprise();
        int qu8a = 67;
        int scph = 81;
        // 81/67 = 1 (it appears twice) and 67/81 = 0, so bv18 = 81 + 1 + 4489 + 0 + 1 = 4572.
        int bv18 = scph + scph - scph + scph / qu8a + qu8a * qu8a + qu8a / scph + scph / qu8a;
        bool bzd2 = false;
        int gnlu = 24;
        int lxov = 70;
        // The paired +gnlu and −gnlu terms cancel. What remains is 46 + 70/24 (which is 2) + 1680
        // + 0 + 1680 = 3408.
        int pzf9 = gnlu - gnlu + lxov - gnlu + lxov / gnlu + gnlu - gnlu + lxov * gnlu + gnlu / lxov + gnlu * lxov;
        WithStandstill();
        LikeInspection();
    }
    public static void UnderneathEffort()
    {
        YourSwedish();
        EverythingMoonlight();
    }
    /// <summary>
    /// UponArchaeologist and SomebodyHaggle both have empty bodies, so ViaInhabitant is the only
    /// call here that does any work.
    /// </summary>
    internal static void ElementalJoint()
    {
        UponArchaeologist();
        int jcs4 = 49;
        int yfm5 = 70;
        int ommf = 25;
        int ri1e = 28;
        // 25 − 49 + 25 = 1, and 49/70 truncates to 0, so tuep is 1.
        int tuep = ommf - jcs4 + ommf + jcs4 / yfm5;
        bool xkzw = false;
        ViaInhabitant();
        SomebodyHaggle();
    }
    public static void SinfulCondensation()
    {
        HeLoudness();
        int hta8 = 24;
        int lsqk = 67;
        int xkbx = 50;
        int vt2w = 61;
        int bqzz = 52;
        // 67/24 = 2 and 24/50 = 0. The result is 37 − 50 − 24 + 2 − 67 − 61 − 61 = −224, and
        // LikePresentation repeats this with the same operands.
        int igwh = vt2w - hta8 - xkbx - hta8 + lsqk / hta8 - lsqk - vt2w + hta8 / xkbx - vt2w;
        string iplg = "WhateverNoise";
        RegardingAllowance();
    }
    public static void ExcellentSleeve()
    {
        int cgwr = 185;
        // The bool is computed before PeacefulDeceit runs, but that call cannot change it. Since
        // 185 < 117 is false, the else path is taken.
        bool mokg = cgwr < 117;
        PeacefulDeceit();
        if (mokg)
        {
            string hn7m = "TillDiplomacy";
        }
        else
        {
            bool bv5r = false;
            UponArchaeologist();
        }
    }
    internal static void TowardWindow()
    {
        AnotherSurprise();
        int lckk = 64;
        int svqi = 88;
        int fmuh = 46;
        // The terms reduce to −46 − 46 = −92. The same expression appears in AtDead,
        // PrevalentReinforcement and FromJewelry.
        int kyhd = lckk - lckk - fmuh + fmuh - fmuh - fmuh;
    }
    internal static void MinusSoil()
    {
        GratisLobby();
        int spi0 = 3;
        int rfq9 = 85;
        int nrga = 77;
        int jyef = 30;
        // 3/3 = 1, 3*85 = 255 and 30*3 = 90. So −47 + 1 + 255 + 90 − 30 = 269.
        int kv7w = rfq9 + jyef - rfq9 - nrga + spi0 / spi0 + spi0 * rfq9 + jyef * spi0 - jyef;
        int ooy4 = 9247;
        int ujuq = 755;
        // 755 < 692 is false. As a result, TheyPolitics runs first and FromJewelry runs afterwards
        // inside the else branch.
        bool dpiu = ujuq < 692;
        TheyPolitics();
        if (dpiu)
        {
            int kahs = 9409;
        }
        else
        {
            int fix6 = 5129;
            FromJewelry();
        }
    }
    /// <summary>
    /// Matches AmongDistortion value for value (yzx6 is 3234), but its else branch calls nothing.
    /// </summary>
    internal static void EverythingCulture()
    {
        int aazz = 44;
        int lsbg = 26;
        int jvzf = 71;
        int vo77 = 81;
        int yzx6 = lsbg - jvzf + lsbg + jvzf * aazz + aazz + vo77 + jvzf / aazz + vo77 / lsbg;
        int pgko = 384;
        if (pgko < 308)
        {
            string uo4j = "GlobalSaturn";
        }
        else
        {
            string woy1 = "MonasteryPainting";
        }
    }
    internal static void ThinHomesick()
    {
        int rvpy = 891;
        // 891 is not below 860, so EverythingMoonlight is called from the else branch.
        if (rvpy < 860)
        {
            bool hd4e = false;
        }
        else
        {
            string zwzs = "AsPaper";
            EverythingMoonlight();
        }
    }
    public static void UptodateRaincoat()
    {
        YourSwedish();
        int ghop = 59;
        int qmsy = 28;
        int fc9i = 9;
        int nudl = ghop + ghop + qmsy + ghop + fc9i * ghop;
        int law3 = 19;
        // 19 < 0 is false, so the else path runs and reaches UsDiplomacy, whose body is empty.
        bool u9an = law3 < 0;
        GrammaticalProtest();
        if (u9an)
        {
            double jfr0 = 412;
        }
        else
        {
            string yv30 = "ProminentDimension";
            UsDiplomacy();
        }
    }
    /// <summary>
    /// Runs TillDictatorship and UponArchaeologist, does the −92 computation, and finishes with
    /// EverybodyRelish and BesidesSprout.
    /// </summary>
    internal static void AtDead()
    {
        TillDictatorship();
        UponArchaeologist();
        int quwq = 64;
        int pjle = 88;
        int vf15 = 46;
        int jgt9 = quwq - quwq - vf15 + vf15 - vf15 - vf15;
        EverybodyRelish();
        BesidesSprout();
    }
    public static void MelancholyLeaf()
    {
        int br8j = 54;
        int iaih = 66;
        int cvlf = 70;
        // 54*66 = 3564, 70*54 = 3780, 70*70 = 4900, 70/54 = 1 and 54/70 = 0. The total is 12102,
        // the same value ViaInhabitant and ChallengingSpit produce.
        int lj9x = br8j - cvlf - iaih - cvlf + br8j * iaih + cvlf * br8j + iaih + iaih / iaih + cvlf * cvlf + iaih + cvlf / br8j - br8j + br8j / cvlf - cvlf;
    }
    public static void WhichStove()
    {
        GrammaticalProtest();
        WithStandstill();
        bool emdu = false;
        int naln = 50;
        int lmn7 = 56;
        int rkjs = 84;
        int tpr3 = 74;
        // The three lmn7 terms leave −56, and adding naln gives −6.
        int zuq4 = lmn7 - lmn7 - lmn7 + naln;
        int svnw = 2645;
        TheyPolitics();
    }
    public static void InstantRide()
    {
        int bq2w = 6095;
        int rghd = 957;
        int yln6 = 758;
        // 758 < 682 is false, so SomebodyHaggle is called once before the if and a second time in
        // the else block.
        bool tu90 = yln6 < 682;
        SomebodyHaggle();
        if (tu90)
        {
            double xbcj = 9540;
        }
        else
        {
            string mffi = "BehindKidnaper";
            SomebodyHaggle();
        }
    }
    public static void WhoseLip()
    {
        EverythingMoonlight();
        LikeInspection();
        WithStandstill();
    }
    /// <summary>
    /// Has an empty body, so a call to it returns immediately.
    /// </summary>
    internal static void SternPalm()
    {
    }
    public static void OnComparison()
    {
        int wipr = 51;
        int ydsx = 18;
        int vjs1 = 77;
        // 77 + 51 + 51 − 77 − 18 = 84.
        int fkxn = vjs1 + wipr + wipr - vjs1 - ydsx;
        int goc3 = 23;
        // 23 is not negative, so after BelowJeep the else branch calls TheyPoetry.
        bool bfee = goc3 < 0;
        BelowJeep();
        if (bfee)
        {
            double mt10 = 9817;
        }
        else
        {
            int rn47 = 7951;
            TheyPoetry();
        }
    }
    public static void NobodyArbitrator()
    {
    }
    /// <summary>
    /// Forwards directly to WithStandstill. Both names therefore run identical code.
    /// </summary>
    internal static void ThisOpponent() => WithStandstill();
    public static void UnderneathExoneration()
    {
        bool hims = false;
        int vy4j = 7414;
        TillDictatorship();
    }
    /// <summary>
    /// Calls BelowJeep, computes the same 12102 as MelancholyLeaf, and then calls WithStandstill
    /// and TheyPoetry in that order.
    /// </summary>
    public static void ChallengingSpit()
    {
        BelowJeep();
        int wink = 54;
        int ksvl = 66;
        int lxlr = 70;
        int zls8 = wink - lxlr - ksvl - lxlr + wink * ksvl + lxlr * wink + ksvl + ksvl / ksvl + lxlr * lxlr + ksvl + lxlr / wink - wink + wink / lxlr - lxlr;
        WithStandstill();
        TheyPoetry();
    }
    /// <summary>
    /// Makes four calls in sequence with no locals or branches.
    /// </summary>
    public static void UnderVulnerability()
    {
        GrammaticalProtest();
        ItsTreason();
        SarcasticLift();
        TillDictatorship();
    }
    public static void WithoutCloset()
    {
        int caxb = 5963;
        int eh51 = 63;
        int ssqu = 13;
        // 63*63 = 3969 appears twice and 13/63 truncates to 0. So 13 + 13 + 63 + 7938 + 63 = 8090,
        // matching ItsTreason.
        int gunr = ssqu + ssqu + eh51 + eh51 * eh51 + eh51 * eh51 + eh51 + ssqu / eh51;
        int lg29 = 3261;
        TheyPolitics();
    }
    internal static void HomelyLuxury()
    {
        string brij = "UponBazaar";
    }
    /// <summary>
    /// A one-line forward to ViaInhabitant.
    /// </summary>
    public static void UnsalableInquiry() => ViaInhabitant();
    /// <summary>
    /// SomebodyArea and AmidWarrior both forward to TillDictatorship. Each of them therefore ends
    /// with the 17 &lt; 0 test taking its else branch.
    /// </summary>
    internal static void SomebodyArea() => TillDictatorship();
    public static void HisCounty()
    {
        HeLoudness();
        GratisLobby();
    }
    internal static void AmidWarrior() => TillDictatorship();
    /// <summary>
    /// Calls GratisLobby and then computes two independent integers from eleven literals.
    /// </summary>
    internal static void WateryEdition()
    {
        GratisLobby();
        int wq8q = 77;
        int kdob = 13;
        int qppf = 94;
        int tg1d = 57;
        int bugv = 33;
        int ahvf = 72;
        // 57/94 truncates to 0, so od4n = 72 − 77 + 72 + 0 + 13 = 80.
        int od4n = ahvf - wq8q + ahvf + tg1d / qppf + kdob;
        int vasg = 45;
        int rggo = 74;
        int hambs = 14;
        int qcxv = 1;
        int pkhl = 92;
        // qcxv is 1, so qcxv*vasg is 45, qcxv*qcxv is 1 and rggo/qcxv is 74. With 74/92 = 0, the
        // result is −19 − 45 + 74 + 45 + 1 + 74 = 130.
        int sj3j = rggo - pkhl - qcxv + rggo / pkhl - vasg + rggo + qcxv * vasg + qcxv * qcxv + rggo / qcxv;
    }
    public static void ThoseOutlet()
    {
        ViaInhabitant();
        BesidesSprout();
        EverythingMoonlight();
    }
    public static void WhoeverDivision()
    {
        HeLoudness();
        int enh0 = 46;
        int idmc = 36;
        int ih2r = 55;
        // The enh0 and ih2r terms cancel out, leaving gw1v equal to idmc, which is 36.
        int gw1v = idmc + enh0 - enh0 + ih2r - ih2r;
        bool cj8j = true;
        EverybodyRelish();
        SomebodyHaggle();
    }
    internal static void OnSmuggling()
    {
        int jdx2 = 692;
        // 692 < 654 is false, so swsv is set to true. ThoseCylinder makes the same comparison.
        if (jdx2 < 654)
        {
            double pmj1 = 338;
        }
        else
        {
            bool swsv = true;
        }
    }
    public static void WarmPiano()
    {
        BesidesSprout();
        string aq2e = "FromCollective";
        int vy3q = 45;
        // 45 < 0 is false, so GratisLobby runs after ItsTreason.
        bool pv23 = vy3q < 0;
        ItsTreason();
        if (pv23)
        {
            string jp0u = "ComponentialKid";
        }
        else
        {
            double hfwr = 2430;
            GratisLobby();
        }
    }
    public static void UponFlap()
    {
        int gz6a = 31;
        int bqee = 48;
        int clc2 = 44;
        int naxb = 34;
        // Three times 48 minus 34 gives 110. gz6a and clc2 are not part of this sum.
        int wyld = bqee + bqee + bqee - naxb;
        int ru13 = 661;
        // 661 < 622 is false, so the order of calls is MePatronage, then GratisLobby, then
        // TheyPoetry.
        bool re0l = ru13 < 622;
        MePatronage();
        if (re0l)
        {
            int wziw = 8456;
        }
        else
        {
            bool qrd4 = false;
            GratisLobby();
        }
        TheyPoetry();
    }
    /// <summary>
    /// Makes four calls in a fixed order. SomebodyHaggle, the last of them, has an empty body.
    /// </summary>
    internal static void PainfulExpiration()
    {
        bool cgt3 = false;
        TheyPoetry();
        FromJewelry();
        ThoseCylinder();
        SomebodyHaggle();
    }
    /// <summary>
    /// Forwards to ThoseCylinder.
    /// </summary>
    internal static void MineWorship() => ThoseCylinder();
    public static void PlusCompensation()
    {
        EveryoneMess();
        ItsTreason();
        int vio7 = 33;
        int bvw7 = 12;
        // Each of the three 33*12 products is 396, and both self-divisions give 1. So −9 + 396 +
        // 24 + 396 + 12 + 396 + 33 + 2 = 1250.
        int ime0 = bvw7 + bvw7 - vio7 + vio7 * bvw7 + bvw7 + bvw7 + vio7 * bvw7 + bvw7 + vio7 * bvw7 + vio7 + bvw7 / bvw7 + vio7 / vio7;
        int mwzr = 70;
        int hn8x = 88;
        int mnc9 = 80;
        int jio3 = 47;
        int ot3p = 30;
        int hk71 = 61;
        // 47 + 61 + 70 = 178. The other three literals declared beside it are not used in this
        // sum.
        int sp9b = jio3 + hk71 + mwzr;
        int mn93 = 637;
        bool xmob = false;
        int vlx7 = 27;
        int lvi1 = 36;
        int yokk = 35;
        int zn9s = 77;
        int iljc = 47;
        int fvy0 = 54;
        // 27*35 = 945, 47/77 = 0 and 47/36 = 1. Starting from 20, the total is 905, and
        // BeyondDegradation gets the same value.
        int yw8k = iljc + vlx7 - fvy0 + vlx7 * yokk + iljc / zn9s + lvi1 - iljc - zn9s + vlx7 + iljc / lvi1;
        TheyPoetry();
    }
    public static void PrevalentReinforcement()
    {
        int bwly = 64;
        int km9o = 88;
        int kryn = 46;
        int vfk2 = bwly - bwly - kryn + kryn - kryn - kryn;
    }
    public static void MineVacacy()
    {
        int gpq0 = 2;
        int wfip = 23;
        int pt84 = 76;
        int jo87 = 3;
        int twlm = 42;
        // Uses the same operands as OffAlcoholism, so wy6h is 5861.
        int wy6h = jo87 + jo87 - jo87 + pt84 * pt84 + gpq0 + twlm + pt84 / gpq0;
        int zev0 = 290;
        // 290 < 201 is false, so GratisLobby runs after ThoseCylinder.
        bool xvtl = zev0 < 201;
        ThoseCylinder();
        if (xvtl)
        {
            double brac = 9848;
        }
        else
        {
            bool ex6h = false;
            GratisLobby();
        }
    }
    /// <summary>
    /// Calls four lower methods. UsDiplomacy and TolerableOrderly both have empty bodies.
    /// </summary>
    internal static void WithShape()
    {
        YourSwedish();
        UsDiplomacy();
        TheyPolitics();
        TolerableOrderly();
    }
    public static void BeneathExpedience()
    {
        GrammaticalProtest();
        int ni0e = 86;
        int wc69 = 99;
        int qpj5 = 57;
        int prik = 15;
        int lr6n = 49;
        // 15 − 49 − 99 = −133. The three doubles that follow are set to literals and not combined
        // with anything.
        int oots = prik - lr6n - wc69;
        bool wsux = true;
        double csprt = 5110;
        double vyvxw = 8213;
        double kpera = 4764;
    }
    /// <summary>
    /// Forwards to MePatronage.
    /// </summary>
    public static void ObtainableTerminal() => MePatronage();
    public static void RivalLikeness()
    {
        ItsTreason();
        TheyPoetry();
        int yqvyp = 49;
        int ivcz = 70;
        int zyxw = 25;
        int kprji = 28;
        // Uses the same operands as ElementalJoint, so dkxxr is 1.
        int dkxxr = zyxw - yqvyp + zyxw + yqvyp / ivcz;
        bool ups8a = false;
        EveryoneMess();
        HeLoudness();
    }
    internal static void YouIsland()
    {
        int jzv2 = 40;
        // 40 < 0 is false, so SomebodyHaggle is reached on the else path after ItPreacher has run.
        bool tyjf = jzv2 < 0;
        ItPreacher();
        if (tyjf)
        {
            string zdcf = "BesideEnvy";
        }
        else
        {
            int ckty = 6544;
            SomebodyHaggle();
        }
    }
    /// <summary>
    /// Calls ThoseCylinder and YourSwedish, repeats PlusCompensation's three sums (1250, 178 and
    /// 905), and ends by calling EverythingMoonlight.
    /// </summary>
    internal static void BeyondDegradation()
    {
        ThoseCylinder();
        YourSwedish();
        int hhbf = 33;
        int mitr = 12;
        int vkgu = mitr + mitr - hhbf + hhbf * mitr + mitr + mitr + hhbf * mitr + mitr + hhbf * mitr + hhbf + mitr / mitr + hhbf / hhbf;
        int vecw = 70;
        int acwi = 88;
        int unlt = 80;
        int owo6 = 47;
        int jpsu = 30;
        int ohpz = 61;
        int mfig = owo6 + ohpz + vecw;
        int cwzi = 637;
        bool rf4c = false;
        int yxb7 = 27;
        int toxo = 36;
        int auss = 35;
        int ezbz = 77;
        int jzbu = 47;
        int itfa = 54;
        int rvn5 = jzbu + yxb7 - itfa + yxb7 * auss + jzbu / ezbz + toxo - jzbu - ezbz + yxb7 + jzbu / toxo;
        EverythingMoonlight();
    }
    internal static void CriminalDiagnosis()
    {
        EverythingMoonlight();
        int jv84 = 6095;
        int lgtk = 957;
        int zxez = 758;
        // 758 < 682 is false, so EverythingMoonlight runs twice: once at the start of the method
        // and once in the else block.
        bool okcu = zxez < 682;
        ItsTreason();
        if (okcu)
        {
            double zp4c = 9540;
        }
        else
        {
            string jq8k = "BehindKidnaper";
            EverythingMoonlight();
        }
    }
    public static void PerMoonlight()
    {
        int odl6 = 672;
        // 672 < 634 is false, so zf4l is set instead of rskk.
        if (odl6 < 634)
        {
            bool rskk = true;
        }
        else
        {
            string zf4l = "ViaDose";
        }
    }
    /// <summary>
    /// SomebodyHaggle is called both first and last. EverybodyRelish and WithStandstill run between
    /// those two calls.
    /// </summary>
    internal static void FluidSteak()
    {
        SomebodyHaggle();
        EverybodyRelish();
        WithStandstill();
        SomebodyHaggle();
    }
    public static void HerselfPeak()
    {
        int czkj = 134;
        // 134 < 74 is false, so the else branch runs ViaInhabitant after WithStandstill.
        bool kw9x = czkj < 74;
        WithStandstill();
        if (kw9x)
        {
            double rfwl = 464;
        }
        else
        {
            string xe2j = "OnSeed";
            ViaInhabitant();
        }
    }
    internal static void ComposedSodium()
    {
    }
    public static void LestSickle()
    {
        // EverythingMoonlight is called twice, once before the arithmetic and once after it.
        BesidesSprout();
        EverythingMoonlight();
        int cypm = 38;
        int ig4v = 12;
        int jknq = 16;
        int js06 = 95;
        int omkw = 86;
        // 95/86 = 1, so 16 + 86 + 38 − 12 − 16 + 38 + 95 + 1 = 246. ThoseSob produces the same
        // value.
        int zds5 = jknq + omkw + cypm - ig4v - jknq + cypm + js06 + js06 / omkw;
        bool edpl = true;
        EverythingMoonlight();
    }
    public static void BeneficialGirl()
    {
        MePatronage();
        int luaj = 354;
        // 354 < 263 is false. The calls therefore run in the order MePatronage, TolerableOrderly,
        // ItselfEarl.
        bool xbgm = luaj < 263;
        TolerableOrderly();
        if (xbgm)
        {
            bool jc4x = true;
        }
        else
        {
            string ud41 = "TheyParking";
            ItselfEarl();
        }
    }
    /// <summary>
    /// Makes four calls in a row and declares two locals from literals between the third call and
    /// the fourth.
    /// </summary>
    internal static void AnythingArrival()
    {
        UponArchaeologist();
        ItselfEarl();
        RegardingAllowance();
        bool nx69 = false;
        int bt1h = 7414;
        SarcasticLift();
    }
    internal static void SuddenEffort()
    {
        int sj26 = 62;
        int mo15 = 58;
        int vxsw = 1;
        // 62*58 = 3596 appears twice, and the leading terms reduce to 4, so the result is 7196.
        int yz15 = sj26 - vxsw + vxsw - mo15 + sj26 * mo15 + sj26 * mo15;
        SarcasticLift();
    }
    internal static void LikeBasement()
    {
        int kw37 = 61;
        int cmn6 = 3;
        int fcyf = 23;
        int sc2p = 23;
        // 23*61 = 1403, and the leading terms reduce to 81, giving 1484.
        int szir = kw37 - kw37 + fcyf + kw37 - cmn6 + sc2p * kw37;
        int acqz = 321;
        // 321 < 231 is false, so PeacefulDeceit runs after TillDictatorship.
        bool yn06 = acqz < 231;
        TillDictatorship();
        if (yn06)
        {
            bool ptql = true;
        }
        else
        {
            double yoec = 2072;
            PeacefulDeceit();
        }
    }
    internal static void TillDart()
    {
        GratisLobby();
        int xcgy = 66;
        int jz99 = 49;
        int jjbh = 52;
        int tcqn = 97;
        int jszj = 14;
        // 66*14 = 924, and the other terms net to 156, giving 1080. HastyCollision repeats this
        // value.
        int sp6o = jszj + jz99 + jjbh - jz99 + jjbh + xcgy * jszj + jjbh - jszj;
        int zn4v = 388;
        // 388 < 318 is false, so SarcasticLift runs first and UponArchaeologist follows it in the
        // else block.
        bool ol3t = zn4v < 318;
        SarcasticLift();
        if (ol3t)
        {
            bool swno = false;
        }
        else
        {
            bool etij = true;
            UponArchaeologist();
        }
    }
    /// <summary>
    /// Makes four calls and then sets a string. TolerableOrderly and LikeInspection both have empty
    /// bodies.
    /// </summary>
    internal static void FamiliarSoftware()
    {
        TolerableOrderly();
        TheyPolitics();
        ThoseCylinder();
        LikeInspection();
        string pdq2 = "UponBazaar";
    }
    public static void AnybodyMoustache()
    {
        int dqxz = 627;
        // 627 < 548 is false, so ItselfEarl is called after ItsTreason.
        bool xznd = dqxz < 548;
        ItsTreason();
        if (xznd)
        {
            string urb2 = "NobodyFrustration";
        }
        else
        {
            int rprf = 8056;
            ItselfEarl();
        }
    }
    public static void RegardingPropeller()
    {
        string tvu0 = "FromCollective";
        int cshy = 45;
        // 45 is not negative, so owcy is set in the else block.
        if (cshy < 0)
        {
            string br25 = "ComponentialKid";
        }
        else
        {
            double owcy = 2430;
        }
    }
    public static void OfTwin()
    {
        int fvxm = 47;
        int ibp4 = 97;
        int dju8 = 25;
        int pgrw = 9;
        int wlt8 = 68;
        int pobd = 21;
        // 9*68 = 612, 97/9 = 10 and 21/47 = 0. So 60 + 612 + 10 = 682, the same value
        // AnotherSurprise computes.
        int wwfd = fvxm - pobd + pgrw + dju8 + pgrw * wlt8 + ibp4 / pgrw + pobd / fvxm;
        int cu53 = 398;
        // 398 < 334 is false, so gdia receives 6568.
        if (cu53 < 334)
        {
            int rsd0 = 8362;
        }
        else
        {
            int gdia = 6568;
        }
    }
    internal static void BelowWhale()
    {
        bool kkag = false;
    }
    public static void IdleDough()
    {
        int bsp1 = 59;
        int uege = 28;
        int fyh8 = 9;
        int fyzk = bsp1 + bsp1 + uege + bsp1 + fyh8 * bsp1;
        int xssa = 19;
        if (xssa < 0)
        {
            double dhvp = 412;
        }
        else
        {
            string azdh = "ProminentDimension";
        }
    }
    public static void HastyCollision()
    {
        int dpmw = 66;
        int vrqf = 49;
        int ayph = 52;
        int rjig = 97;
        int gmgy = 14;
        int bvfg = gmgy + vrqf + ayph - vrqf + ayph + dpmw * gmgy + ayph - gmgy;
        int bnoh = 388;
        // 388 < 318 is false, so wvgr is set to true.
        if (bnoh < 318)
        {
            bool pq51 = false;
        }
        else
        {
            bool wvgr = true;
        }
    }
    public static void LikePresentation()
    {
        int aeh6 = 24;
        int wl2d = 67;
        int dcnf = 50;
        int isyp = 61;
        int bw6r = 52;
        int gj9k = isyp - aeh6 - dcnf - aeh6 + wl2d / aeh6 - wl2d - isyp + aeh6 / dcnf - isyp;
        string ff3x = "WhateverNoise";
    }
    public static void MyselfStair()
    {
        int vgip = 245;
        // 245 < 174 is false, which makes the else path run after SarcasticLift.
        // GrammaticalProtest branches on the same comparison.
        bool de3r = vgip < 174;
        SarcasticLift();
        if (de3r)
        {
            string mgdi = "ThisCareer";
        }
        else
        {
            double clvu = 878;
        }
    }
    internal static void ThoughtlessWeb()
    {
        GratisLobby();
        int izjj = 73;
        // 73 < 39 is false, so TolerableOrderly is reached after GratisLobby and
        // UponArchaeologist.
        bool se0v = izjj < 39;
        UponArchaeologist();
        if (se0v)
        {
            bool cvbc = false;
        }
        else
        {
            int acl3 = 4960;
            TolerableOrderly();
        }
    }
    /// <summary>
    /// Runs ItsTreason and then ViaInhabitant, with no branch between them.
    /// </summary>
    public static void HeavyGeneration()
    {
        ItsTreason();
        ViaInhabitant();
    }
    /// <summary>
    /// Makes three calls, computes ajfc, and then calls GrammaticalProtest last.
    /// </summary>
    internal static void MyselfMotorist()
    {
        EverythingMoonlight();
        RegardingAllowance();
        BesidesSprout();
        int ypf9 = 94;
        int olpu = 89;
        int ktkv = 76;
        int mmfw = 92;
        int ywht = 97;
        // 92 − 97 − 92 = −97, and 97*76 = 7372, giving 7275.
        int ajfc = mmfw - ywht - mmfw + ywht * ktkv;
        GrammaticalProtest();
    }
    internal static void ThoseSob()
    {
        int cp5n = 38;
        int ixuy = 12;
        int ist7 = 16;
        int glju = 95;
        int yigf = 86;
        int qadt = ist7 + yigf + cp5n - ixuy - ist7 + cp5n + glju + glju / yigf;
        bool ajqx = true;
    }
    /// <summary>
    /// Belongs to the group of methods that call nothing. The upper methods reach it directly or
    /// through TheyPoetry calls inside their else branches.
    /// </summary>
    internal static void TheyPoetry()
    {
        double cjkc = 8712;
    }
    public static void GratisLobby()
    {
        double aawq = 6208;
        int teht = 930;
        // 930 < 832 is false. The double set before the test does not affect which branch runs.
        if (teht < 832)
        {
            double yod0 = 2401;
        }
        else
        {
            bool ujsm = true;
        }
    }
    public static void YourSwedish()
    {
        string ic66 = "ItsBeloved";
    }
    internal static void PeacefulDeceit()
    {
        int lcut = 466;
        // 466 < 445 is false, so ry7b is set instead of zwa3.
        if (lcut < 445)
        {
            int zwa3 = 8645;
        }
        else
        {
            double ry7b = 9362;
        }
    }
    public static void LikeInspection()
    {
    }
    /// <summary>
    /// Is called from AsCapture, DeceasedAmmunition, MinusSoil and PainfulExpiration. Its single
    /// sum always evaluates to −92.
    /// </summary>
    internal static void FromJewelry()
    {
        int adlb = 64;
        int lrc8 = 88;
        int xig6 = 46;
        int roav = adlb - adlb - xig6 + xig6 - xig6 - xig6;
    }
    public static void AnotherSurprise()
    {
        int dj46 = 47;
        int yf4i = 97;
        int kt37 = 25;
        int tcq0 = 9;
        int jzwp = 68;
        int b14k = 21;
        int qz1g = dj46 - b14k + tcq0 + kt37 + tcq0 * jzwp + yf4i / tcq0 + b14k / dj46;
        int bclx = 398;
        if (bclx < 334)
        {
            int bban = 8362;
        }
        else
        {
            int drs9 = 6568;
        }
    }
    internal static void TolerableOrderly()
    {
    }
    internal static void EveryoneMess()
    {
        int nl5x = 896;
        // 896 < 866 is false. SarcasticLift performs the same comparison and takes the same
        // branch.
        if (nl5x < 866)
        {
            int czgv = 7290;
        }
        else
        {
            int qfog = 1826;
        }
    }
    internal static void UsDiplomacy()
    {
    }
    public static void ThoseCylinder()
    {
        int xjw0 = 692;
        if (xjw0 < 654)
        {
            double rki6 = 338;
        }
        else
        {
            bool iuxd = true;
        }
    }
    /// <summary>
    /// Is called from AsCapture and YouIsland. It computes three sums from literals and then makes
    /// one constant comparison.
    /// </summary>
    internal static void ItPreacher()
    {
        int zuub = 80;
        int iaou = 33;
        int zgfi = 87;
        // 80/80 = 1, so 87 + 33 + 87 + 33 + 80 + 1 = 321.
        int kqv5 = zgfi + iaou + zgfi + iaou + zuub + zuub / zuub;
        bool czyr = true;
        int lh8j = 23;
        int zf21 = 50;
        int aku8 = 17;
        // The zf21 terms net to −100, and adding 17 gives −83.
        int pyqu = aku8 - zf21 - zf21 + zf21 - zf21;
        int gj5f = 74;
        int vidj = 99;
        int xs5o = 99;
        int omfk = 56;
        int ppjc = 69;
        // 74*74 = 5476, and 69*99 = 6831 appears twice. −74 + 5476 + 6831 + 6831 + 99 = 19163.
        int behd = vidj - gj5f - vidj + gj5f * gj5f + ppjc * vidj + ppjc * xs5o + xs5o;
        int oy1l = 194;
        // 194 < 113 is false, so ppk5 is set to 6012.
        if (oy1l < 113)
        {
            int dsex = 883;
        }
        else
        {
            double ppk5 = 6012;
        }
    }
    public static void ViaInhabitant()
    {
        int idjy = 54;
        int wzgj = 66;
        int zq3y = 70;
        int xm4z = idjy - zq3y - wzgj - zq3y + idjy * wzgj + zq3y * idjy + wzgj + wzgj / wzgj + zq3y * zq3y + wzgj + zq3y / idjy - idjy + idjy / zq3y - zq3y;
    }
    /// <summary>
    /// Repeats AsCapture's three computations with the same literals (3667, 353 and 26402) but
    /// makes no calls.
    /// </summary>
    public static void ItselfEarl()
    {
        int pert = 91;
        int wvso = 46;
        int bj8m = 16;
        int sla8 = pert + bj8m + wvso + pert * bj8m + wvso / wvso + bj8m * wvso + wvso / bj8m - pert + bj8m * pert - wvso;
        int ttx3 = 98;
        int ww2z = 98;
        int hsrd = 57;
        int cmfy = hsrd + ttx3 + ww2z + hsrd / ww2z + ttx3 + ww2z / ww2z + ttx3 / hsrd + ww2z - ttx3;
        string pauf = "CentigradeKangaroo";
        int zpms = 5545;
        int amcs = 27;
        int qcn9 = 26;
        int ecz3 = 83;
        int uhfu = 70;
        int aw2g = 86;
        int a9h4 = uhfu + ecz3 - ecz3 + amcs * aw2g + qcn9 * qcn9 - aw2g + aw2g * aw2g + ecz3 * ecz3 - ecz3 + uhfu * qcn9 + aw2g * aw2g + amcs / qcn9 + ecz3 / uhfu;
    }
    internal static void GrammaticalProtest()
    {
        int pju5 = 245;
        if (pju5 < 174)
        {
            string hdj3 = "ThisCareer";
        }
        else
        {
            double yynr = 878;
        }
    }
    public static void WithStandstill()
    {
        int wee6 = 49;
        int pef9 = 70;
        int aup0 = 25;
        int cx8x = 28;
        // 49/70 truncates to 0, leaving 25 − 49 + 25 = 1. This is the only arithmetic in the
        // method.
        int trot = aup0 - wee6 + aup0 + wee6 / pef9;
        bool wr5a = false;
    }
    public static void SarcasticLift()
    {
        int iojy = 896;
        if (iojy < 866)
        {
            int ey7e = 7290;
        }
        else
        {
            int jc4z = 1826;
        }
    }
    internal static void UponArchaeologist()
    {
    }
    public static void EverythingMoonlight()
    {
        int xfa6 = 73;
        int cfwr = 25;
        int mfbg = 82;
        // 25*73 = 1825, and the mfbg terms net to 82 + 82, so mezu is 1989.
        int mezu = mfbg + mfbg - mfbg + cfwr * xfa6 + mfbg + mfbg - mfbg;
        int vsyq = 810;
        // 810 < 742 is false, so gwit is set in the else block.
        if (vsyq < 742)
        {
            int hvy6 = 9957;
        }
        else
        {
            string gwit = "MyGown";
        }
    }
    internal static void TheyPolitics()
    {
        int yfjm = 95;
        int hi67 = 65;
        int _49p = 28;
        // 65/95 = 0 and 95*65 = 6175. The additive terms come to 285, giving 6460.
        int zxz9 = yfjm - _49p + yfjm + yfjm + hi67 + hi67 / yfjm - hi67 + _49p + yfjm * hi67;
        int ash6 = 328;
        // 328 < 264 is false, so j8p5 is assigned.
        if (ash6 < 264)
        {
            double agkq = 3149;
        }
        else
        {
            int j8p5 = 9654;
        }
    }
    public static void SomebodyHaggle()
    {
    }
    public static void BesidesSprout()
    {
        int hr56 = 78;
        int dc3t = 10;
        int c8mz = 95;
        // 95/78 = 1, so 78 + 10 + 78 + 1 + 95 + 95 = 357.
        int hyys = hr56 + dc3t + hr56 + c8mz / hr56 + c8mz + c8mz;
        int r8im = 270;
        // 270 < 173 is false, so wvxs receives 6522.
        if (r8im < 173)
        {
            string smnn = "WhoseComedian";
        }
        else
        {
            double wvxs = 6522;
        }
    }
    /// <summary>
    /// Is reached from several callers, either directly or through the forwarding methods
    /// SomebodyArea and AmidWarrior. Its test compares 17 with 0 and takes the else branch.
    /// </summary>
    public static void TillDictatorship()
    {
        int ehx1 = 17;
        if (ehx1 < 0)
        {
            bool nbau = false;
        }
        else
        {
            int ecp1 = 3539;
        }
    }
    internal static void HeLoudness()
    {
    }
    public static void EverybodyRelish()
    {
        double ssru = 1850;
        int wg0w = 88;
        int xd2g = 30;
        int dwgl = 83;
        // The xd2g terms cancel, so ehd5 equals wg0w, which is 88.
        int ehd5 = xd2g + wg0w - xd2g;
        int ggra = 19;
        // 19 < 6 is false, so sill is set in the else block.
        if (ggra < 6)
        {
            string vvap = "ItAttendant";
        }
        else
        {
            string sill = "BelowOffspring";
        }
    }
    internal static void MePatronage()
    {
        string ustt = "HimLumpsum";
    }
    public static void ItsTreason()
    {
        int qftt = 5963;
        int pik2 = 63;
        int cowp = 13;
        // Uses the same operands as WithoutCloset, so the result is 8090.
        int pk9x = cowp + cowp + pik2 + pik2 * pik2 + pik2 * pik2 + pik2 + cowp / pik2;
        int xl0i = 3261;
    }
    public static void BelowJeep()
    {
    }
    internal static void RegardingAllowance()
    {
        int wl92 = 25;
        int tvpy = 74;
        int aagt = 73;
        int mg5m = 29;
        int dftq = 28;
        int botj = 37;
        int li7z = 27;
        // 27*37 = 999 and 27*74 = 1998. The additive terms come to 199, giving 3196. mg5m and dftq
        // are not used in the sum.
        int gio1 = tvpy + wl92 + aagt + li7z + li7z * botj + li7z * tvpy;
    }
}

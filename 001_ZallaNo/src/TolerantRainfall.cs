/*
 * Static routines that evaluate integer expressions over fixed local constants, or test such a
 * constant and branch, calling other routines of the class along the way. Entry methods near the
 * top chain calls to leaf routines near the bottom, such as FromMakeup, NovelFireman and
 * WhoseMute. Several reach one leaf more than once. Every method is void and parameterless, and
 * the class declares no fields, so calls share no state and their order changes no value any of
 * them computes.
 */
using UnityEngine;

public class TolerantRainfall {

	public static void TheseRobe() {
		int hb = 47;
		int dp = 25;
		int jP = 69;
		int kv = 66;
		// 66 / 47 truncates to 1 and 25 * 66 is 1650, so nm is 1927. ForGrandson computes the same
		// sum.
		int nm = jP + dp + kv + hb + kv / hb + jP + dp * kv;
		WhoseMute();
		LestBakery();
	}

	/// <summary>
	/// Runs four leaf routines in order. ForGrandson also calls AmongPuppet and WhoseExercisebook.
	/// </summary>
	public static void LefthandedAdaptation() {
		AmongPuppet();
		PhilosophicalEpisode();
		LoyalTrace();
		WhoseExercisebook();
	}

	public static void ItStorey() {
		bool LH = false;
	}

	internal static void QuietSouth() {
		int Sx = 692;
		// 692 < 654 is false, so er is false and the else branch runs after WhoseMute.
		bool er = Sx < 654;
		WhoseMute();
		if (er){
			double Ld = 338d;
		}else{
			bool dK = true;
		}
	}

	internal static void SheConductor() {
		bool Ce = false;
		int OS = 50;
		int jg = 56;
		int xX = 84;
		int od = 74;
		// 56 - 56 - 56 + 50 gives VE = -6, the same value AgreeableCafeteria and WhoseExercisebook
		// compute.
		int VE = jg - jg - jg + OS;
		int EK = 2645;
		SomeoneMorale();
		RecklessPersuasion();
		WithShape();
		WhicheverSafety();
	}

	internal static void BesidesDynasty() {
		int fa = 73;
		// 73 < 39 is false, so WhicheverSafety runs in the else branch, and NovelFireman follows
		// the if on either path.
		bool DY = fa < 39;
		HisRascal();
		if (DY){
			bool ya = false;
		}else{
			int Kz = 4960;
			WhicheverSafety();
		}
		NovelFireman();
	}

	public static void VitalTrainee() {
		int aG = 38;
		int Bg = 12;
		int Bk = 16;
		int MH = 95;
		int Of = 86;
		// 95 / 86 truncates to 1 and the Bk terms cancel, so uX is 86 + 38 - 12 + 38 + 95 + 1 =
		// 246. ButRuler repeats this as JD.
		int uX = Bk + Of + aG - Bg - Bk + aG + MH + MH / Of;
		bool dm = true;
	}

	internal static void SympatheticWarehousing() {
		RecklessPersuasion();
		int Oj = 25;
		int QK = 74;
		int eL = 73;
		int Bk = 29;
		int Ar = 28;
		int BI = 37;
		int rk = 27;
		// 27 * 37 = 999 and 27 * 74 = 1998, added to 74 + 25 + 73 + 27 = 199, give Mb = 3196.
		int Mb = QK + Oj + eL + rk + rk * BI + rk * QK;
		BornHusband();
		ButRuler();
	}

	/// <summary>
	/// FromMakeup runs twice, once before and once after SomeoneMorale.
	/// </summary>
	public static void OffWinter() {
		FromMakeup();
		bool Ce = false;
		int ck = 7414;
		SomeoneMorale();
		FromMakeup();
		WhoseExercisebook();
	}

	internal static void NobodyOlive() {
		WithShape();
		int Oy = 46;
		int xH = 36;
		int CG = 55;
		int Ce = xH + Oy - Oy + CG - CG;
		bool eJ = true;
	}

	internal static void NotwithstandingGoods() {
		int Yb = 896;
		bool YC = Yb < 866;
		EverythingBadge();
		if (YC){
			int TE = 7290;
		}else{
			int Ku = 1826;
		}
	}

	public static void AgreeableCafeteria() {
		bool hl = false;
		int rX = 50;
		int AN = 56;
		int Rg = 84;
		int DW = 74;
		int sB = AN - AN - AN + rX;
		int Xf = 2645;
	}

	internal static void OfLeisure() {
		int Cp = 2;
		int SJ = 23;
		int UK = 76;
		int LS = 3;
		int Oh = 42;
		// 76 * 76 = 5776 and 76 / 2 = 38, so YV is 3 + 5776 + 2 + 42 + 38 = 5861. Since 290 < 201
		// is false, PhilosophicalEpisode runs.
		int YV = LS + LS - LS + UK * UK + Cp + Oh + UK / Cp;
		int qm = 290;
		if (qm < 201){
			double iV = 9848d;
		}else{
			bool nv = false;
			PhilosophicalEpisode();
		}
	}

	internal static void LoudReaction() {
		CruelIngenuity();
		HisRascal();
		bool sV = false;
		LoyalTrace();
	}

	/// <summary>
	/// Repeats the three sums of WithMight after SomeoneMorale: Wz is 3667, vj is 353 and fk is
	/// 26402. ToBridle and BeyondNightgown repeat them as well.
	/// </summary>
	public static void AlongsideBond() {
		SomeoneMorale();
		int Pw = 91;
		int dZ = 46;
		int WV = 16;
		int Wz = Pw + WV + dZ + Pw * WV + dZ / dZ + WV * dZ + dZ / WV - Pw + WV * Pw - dZ;
		int PP = 98;
		int bE = 98;
		int ED = 57;
		int vj = ED + PP + bE + ED / bE + PP + bE / bE + PP / ED + bE - PP;
		string kq = "CentigradeKangaroo";
		int UR = 5545;
		int SS = 27;
		int YP = 26;
		int sX = 83;
		int ME = 70;
		int OW = 86;
		int fk = ME + sX - sX + SS * OW + YP * YP - OW + OW * OW + sX * sX - sX + ME * YP + OW * OW + SS / YP + sX / ME;
	}

	public static void HimselfSource() {
		int xM = 256;
		if (xM < 169){
			bool el = true;
		}else{
			double mM = 4900d;
			EverythingBadge();
		}
	}

	public static void BesidesJanuary() {
		double KF = 8712d;
		RecklessPersuasion();
	}

	public static void ReciprocalMembership() {
		UnusualReminiscence();
		int iF = 25;
		int Nf = 89;
		int uh = 82;
		int dr = 76;
		// uh / uh is 1, so eV is 25 - 89 + 76 + 1 + 25 = 38.
		int eV = iF - Nf + dr + uh / uh + iF;
	}

	public static void UponGaol() {
		int jD = 516;
		bool OQ = jD < 482;
		HisRascal();
		if (OQ){
			int mB = 1759;
		}else{
			double cQ = 7627d;
		}
	}

	/// <summary>
	/// BornHusband and RegardingDeadline run first. Since 29 &lt; 0 is false, FromMakeup then runs
	/// in the else branch.
	/// </summary>
	internal static void HerWaterfall() {
		BornHusband();
		int hL = 29;
		bool oO = hL < 0;
		RegardingDeadline();
		if (oO){
			string dj = "SheerShipping";
		}else{
			bool Fl = true;
			FromMakeup();
		}
	}

	/// <summary>
	/// Forwards to PhilosophicalEpisode, which only assigns a double local.
	/// </summary>
	internal static void InclinedExaggeration() => PhilosophicalEpisode();

	public static void WhicheverEquivalence() {
		int BE = 134;
		// 134 < 74 is false, so CruelIngenuity runs between LoyalTrace and the closing
		// SomeoneMorale.
		bool cS = BE < 74;
		LoyalTrace();
		if (cS){
			double IK = 464d;
		}else{
			string GE = "OnSeed";
			CruelIngenuity();
		}
		SomeoneMorale();
	}

	public static void CharacteristicalLemonade() {
		int CH = 59;
		int fR = 28;
		int XZ = 9;
		// 9 * 59 = 531, added to 59 + 59 + 28 + 59 = 205, gives RO = 736.
		int RO = CH + CH + fR + CH + XZ * CH;
		int Gk = 19;
		// 19 < 0 is false, so PhilosophicalEpisode runs in the else branch after ConventionalHowl.
		bool Uq = Gk < 0;
		ConventionalHowl();
		if (Uq){
			double QS = 412d;
		}else{
			string Bx = "ProminentDimension";
			PhilosophicalEpisode();
		}
	}

	public static void MechanicalAutomobile() {
		NovelFireman();
		RecklessPersuasion();
		int KA = 64;
		int uY = 88;
		int QO = 46;
		// The KA terms cancel and the QO terms net to twice -46, so nb is -92, as TactfulHandle
		// also computes.
		int nb = KA - KA - QO + QO - QO - QO;
		WhicheverSafety();
		WithShape();
	}

	public static void PassableComb() {
	}

	internal static void DuringExplosive() {
		LoyalTrace();
		double sc = 8712d;
		ConventionalHowl();
		WithShape();
	}

	internal static void NotwithstandingContainer() {
		CruelIngenuity();
		NovelFireman();
		NovelFireman();
		bool tM = true;
		int nJ = 225;
	}

	internal static void MilkyInspiration() {
		int Uj = 29;
		if (Uj < 0){
			string aa = "SheerShipping";
		}else{
			bool aK = true;
			CruelIngenuity();
		}
	}

	public static void AsCapture() {
		string dX = "ItsBeloved";
	}

	internal static void MaliciousQualification() {
		int mi = 77;
		int Dr = 13;
		int As = 94;
		int dL = 57;
		int TE = 33;
		int sw = 72;
		// 57 / 94 truncates to 0, so Hh is 72 - 77 + 72 + 13 = 80.
		int Hh = sw - mi + sw + dL / As + Dr;
		int qN = 45;
		int Ph = 74;
		int RW = 14;
		int wZ = 1;
		int Xq = 92;
		// With wZ equal to 1, wZ * qN, wZ * wZ and Ph / wZ are 45, 1 and 74, and 74 / 92 is 0, so
		// zP is 130. AgainstLove repeats both sums.
		int zP = Ph - Xq - wZ + Ph / Xq - qN + Ph + wZ * qN + wZ * wZ + Ph / wZ;
		AgainstLove();
		WithShape();
	}

	public static void FondLegislation() {
		WhoseMute();
		DurablePrism();
		BornHusband();
		WhoseMute();
	}

	public static void SteadyYesterday() {
		int YF = 762;
		// 762 < 728 is false, so ConventionalHowl runs in the else branch, and WhicheverSafety
		// runs after the if either way.
		bool Kh = YF < 728;
		DifferentialRevenue();
		if (Kh){
			string mI = "GoodlookingRecollection";
		}else{
			int aV = 8316;
			ConventionalHowl();
		}
		WhicheverSafety();
	}

	public static void ForWeekday() {
		NovelFireman();
		int zC = 762;
		bool eI = zC < 728;
		WhoseExercisebook();
		if (eI){
			string fX = "GoodlookingRecollection";
		}else{
			int Ix = 8316;
			ButRuler();
		}
	}

	public static void SomethingEmigration() {
		int Yf = 245;
		// 245 < 174 is false, so DurablePrism runs between LestBakery and the closing FromMakeup.
		bool MV = Yf < 174;
		LestBakery();
		if (MV){
			string gf = "ThisCareer";
		}else{
			double nR = 878d;
			DurablePrism();
		}
		FromMakeup();
	}

	public static void BeyondShipyard() {
		ButRuler();
		string jf = "UponBazaar";
		DifferentialRevenue();
		FromMakeup();
	}

	internal static void ParallelCamp() {
		HisRascal();
		SomeoneMorale();
		CruelIngenuity();
		FromMakeup();
		int bS = 54;
		int yl = 66;
		int RE = 70;
		// 54 * 66 = 3564, 70 * 54 = 3780 and 70 * 70 = 4900, while the divisions give 1, 1 and 0,
		// so Kv is 12102.
		int Kv = bS - RE - yl - RE + bS * yl + RE * bS + yl + yl / yl + RE * RE + yl + RE / bS - bS + bS / RE - RE;
	}

	public static void ToBridle() {
		BornHusband();
		PhilosophicalEpisode();
		UsPen();
		int RV = 91;
		int uh = 46;
		int uX = 16;
		int MS = RV + uX + uh + RV * uX + uh / uh + uX * uh + uh / uX - RV + uX * RV - uh;
		int TI = 98;
		int lh = 98;
		int Rw = 57;
		int CO = Rw + TI + lh + Rw / lh + TI + lh / lh + TI / Rw + lh - TI;
		string KH = "CentigradeKangaroo";
		int ru = 5545;
		int gB = 27;
		int sn = 26;
		int vi = 83;
		int AJ = 70;
		int Ci = 86;
		int WX = AJ + vi - vi + gB * Ci + sn * sn - Ci + Ci * Ci + vi * vi - vi + AJ * sn + Ci * Ci + gB / sn + vi / AJ;
		SomeoneMorale();
	}

	internal static void TactfulHandle() {
		int Ma = 64;
		int cs = 88;
		int kg = 46;
		int HG = Ma - Ma - kg + kg - kg - kg;
	}

	public static void WeStillness() {
		int IG = 51;
		int zp = 18;
		int fu = 77;
		// The fu terms cancel, leaving 51 + 51 - 18 = 84.
		int ig = fu + IG + IG - fu - zp;
		int Kc = 23;
		bool Ao = Kc < 0;
		FromMakeup();
		if (Ao){
			double Xm = 9817d;
		}else{
			int Xk = 7951;
			UsPen();
		}
		UnusualReminiscence();
	}

	public static void PlusRevolution() {
		int ol = 851;
		bool CK = ol < 807;
		RecklessPersuasion();
		if (CK){
			int Eg = 4031;
		}else{
			bool AJ = true;
		}
	}

	internal static void BothManifesto() {
		UnusualReminiscence();
		int lj = 25;
		int qV = 89;
		int KH = 82;
		int eZ = 76;
		int kR = lj - qV + eZ + KH / KH + lj;
		OntoFlaw();
		WithShape();
		NovelFireman();
	}

	public static void ToGnp() {
		int uU = 17;
		if (uU < 0){
			bool ru = false;
		}else{
			int Yb = 3539;
		}
	}

	/// <summary>
	/// 851 &lt; 807 is false, so EverythingBadge runs after UsPen and AnotherHoneymoon, whose body
	/// is empty.
	/// </summary>
	internal static void EverybodyThigh() {
		UsPen();
		int GD = 851;
		bool vC = GD < 807;
		AnotherHoneymoon();
		if (vC){
			int RD = 4031;
		}else{
			bool OC = true;
			EverythingBadge();
		}
	}

	public static void ForGrandson() {
		AmongPuppet();
		int Gg = 47;
		int fc = 25;
		int Ha = 69;
		int XI = 66;
		int STk = Ha + fc + XI + Gg + XI / Gg + Ha + fc * XI;
		WhoseExercisebook();
		FromMakeup();
	}

	internal static void SoberBead() {
		int zW = 354;
		bool Rc = zW < 263;
		LestBakery();
		if (Rc){
			bool nE = true;
		}else{
			string Xq = "TheyParking";
			DifferentialRevenue();
		}
	}

	public static void AbsentmindedThrill() {
		FromMakeup();
		int ZU = 30;
		int fo = 52;
		int zu = 67;
		// Uses the same constants and expression as ChildishUrge, so gl is 5328.
		int gl = zu + ZU + fo + ZU / fo + ZU * fo + zu / fo + fo + fo + ZU / fo + fo * zu + ZU / fo + ZU;
	}

	internal static void DanishCell() {
		ConventionalHowl();
		double mW = 6208d;
		int av = 930;
		bool gX = av < 832;
		AgainstLove();
		if (gX){
			double KC = 2401d;
		}else{
			bool dA = true;
			WhicheverSafety();
		}
	}

	internal static void PracticalMicroscope() {
		PlusAle();
		int hg = 86;
		int Ad = 99;
		int fz = 57;
		int tf = 15;
		int Hv = 49;
		// qj is 15 - 49 - 99 = -133.
		int qj = tf - Hv - Ad;
		bool HU = true;
		double it = 5110d;
		double Cn = 8213d;
		double ob = 4764d;
	}

	public static void BeyondNightgown() {
		WhoseMute();
		LoyalTrace();
		int hl = 91;
		int zC = 46;
		int XP = 16;
		int Lh = hl + XP + zC + hl * XP + zC / zC + XP * zC + zC / XP - hl + XP * hl - zC;
		int pf = 98;
		int cs = 98;
		int Io = 57;
		int ce = Io + pf + cs + Io / cs + pf + cs / cs + pf / Io + cs - pf;
		string Wm = "CentigradeKangaroo";
		int kU = 5545;
		int We = 27;
		int vt = 26;
		int DA = 83;
		int dL = 70;
		int ZX = 86;
		int Un = dL + DA - DA + We * ZX + vt * vt - ZX + ZX * ZX + DA * DA - DA + dL * vt + ZX * ZX + We / vt + DA / dL;
		UnusualReminiscence();
	}

	public static void AbundantCarelessness() {
		WhoseMute();
		RegardingDeadline();
		EverythingBadge();
		int lv = 25;
		int KO = 89;
		int SL = 82;
		int VU = 76;
		int Ay = lv - KO + VU + SL / SL + lv;
		UsPen();
	}

	internal static void SlyIron() => RecklessPersuasion();

	public static void WhoseMute() {
		double tp = 5774d;
	}

	public static void PlusAle() {
		int vr = 256;
		if (vr < 169){
			bool oG = true;
		}else{
			double Ll = 4900d;
		}
	}

	public static void EverythingBadge() {
		int xi = 29;
		if (xi < 0){
			string sT = "SheerShipping";
		}else{
			bool HP = true;
		}
	}

	internal static void AnotherHoneymoon() {
	}

	internal static void NovelFireman() {
		int IS = 90;
		int xk = 54;
		// 54 * 54 = 2916, plus 90 + 54 + 90, gives 3150. Since 378 < 315 is false, SO is the local
		// assigned.
		int gA = IS + xk + IS + xk * xk;
		int Io = 1971;
		string wq = "NonePronunciation";
		int Ca = 378;
		if (Ca < 315){
			int Mf = 6334;
		}else{
			double SO = 5431d;
		}
	}

	public static void DurablePrism() {
		int Dk = 3;
		int XT = 85;
		int Az = 77;
		int IE = 30;
		// The XT and IE terms cancel, leaving -77 + 1 + 255 + 90 = 269 from 3 / 3, 3 * 85 and 30 *
		// 3.
		int XX = XT + IE - XT - Az + Dk / Dk + Dk * XT + IE * Dk - IE;
		int OM = 9247;
		int bF = 755;
		if (bF < 692){
			int MQ = 9409;
		}else{
			int ey = 5129;
		}
	}

	internal static void RegardingDeadline() {
		bool tk = false;
	}

	internal static void CruelIngenuity() {
		int vY = 62;
		int zH = 58;
		int Oy = 1;
		// The Oy terms cancel and 62 * 58 = 3596 appears twice, so Li is 62 - 58 + 7192 = 7196.
		int Li = vY - Oy + Oy - zH + vY * zH + vY * zH;
	}

	internal static void ButRuler() {
		int Tm = 38;
		int QV = 12;
		int qa = 16;
		int dO = 95;
		int AN = 86;
		int JD = qa + AN + Tm - QV - qa + Tm + dO + dO / AN;
		bool uV = true;
	}

	internal static void WithShape() {
		int oc = 44;
		int mG = 26;
		int Uw = 71;
		int Ba = 81;
		// Repeats the sum in LiberalMedal: 71 * 44 = 3124, 71 / 44 = 1 and 81 / 26 = 3 give Ch =
		// 3234.
		int Ch = mG - Uw + mG + Uw * oc + oc + Ba + Uw / oc + Ba / mG;
		int hO = 384;
		if (hO < 308){
			string qk = "GlobalSaturn";
		}else{
			string ny = "MonasteryPainting";
		}
	}

	internal static void RecklessPersuasion() {
		int ud = 40;
		if (ud < 0){
			string Wv = "BesideEnvy";
		}else{
			int fM = 6544;
		}
	}

	public static void ConventionalHowl() {
		int Tq = 466;
		if (Tq < 445){
			int QI = 8645;
		}else{
			double QH = 9362d;
		}
	}

	internal static void FromMakeup() {
		int kY = 95;
		int Rw = 65;
		int Ob = 28;
		// 65 / 95 truncates to 0 and 95 * 65 = 6175, so ev is 6460. UnusualReminiscence and
		// BornHusband compute the same value.
		int ev = kY - Ob + kY + kY + Rw + Rw / kY - Rw + Ob + kY * Rw;
		int ht = 328;
		if (ht < 264){
			double YK = 3149d;
		}else{
			int qj = 9654;
		}
	}

	internal static void PhilosophicalEpisode() {
		double Nb = 4957d;
	}

	internal static void HisRascal() {
		int AU = 896;
		if (AU < 866){
			int tv = 7290;
		}else{
			int rR = 1826;
		}
	}

	internal static void OntoFlaw() {
		int KZ = 39;
		int tR = 50;
		int tm = 27;
		int PV = 23;
		int ga = 75;
		int SK = 9;
		int UF = 65;
		int cD = 42;
		// Only tm, ga and tR feed the sum: 27 + 75 + 75 - 50 = 127, the value LestBakery also
		// gives.
		int YD = tm + ga + ga - tR;
	}

	internal static void WhicheverSafety() {
		int Bz = 354;
		if (Bz < 263){
			bool yR = true;
		}else{
			string OO = "TheyParking";
		}
	}

	internal static void UsPen() {
		int Az = 40;
		if (Az < 0){
			string BB = "BesideEnvy";
		}else{
			int eG = 6544;
		}
	}

	public static void LestBakery() {
		int vh = 39;
		int PA = 50;
		int qz = 27;
		int GE = 23;
		int eO = 75;
		int tG = 9;
		int hw = 65;
		int mo = 42;
		int Ef = qz + eO + eO - PA;
	}

	internal static void AgainstLove() {
		int QF = 77;
		int FD = 13;
		int SY = 94;
		int BO = 57;
		int xN = 33;
		int Ul = 72;
		int Kj = Ul - QF + Ul + BO / SY + FD;
		int ry = 45;
		int cw = 74;
		int AS = 14;
		int IT = 1;
		int pm = 92;
		int Xm = cw - pm - IT + cw / pm - ry + cw + IT * ry + IT * IT + cw / IT;
	}

	internal static void SomeoneMorale() {
		int iH = 49;
		int ls = 70;
		int zy = 25;
		int ky = 28;
		// 49 / 70 is 0, so wY is 25 - 49 + 25 = 1.
		int wY = zy - iH + zy + iH / ls;
		bool Zn = false;
	}

	public static void DifferentialRevenue() {
		int kB = 44;
		int NQ = 26;
		int ou = 71;
		int Ji = 81;
		int GS = NQ - ou + NQ + ou * kB + kB + Ji + ou / kB + Ji / NQ;
		int Wb = 384;
		if (Wb < 308){
			string yR = "GlobalSaturn";
		}else{
			string XK = "MonasteryPainting";
		}
	}

	public static void WhoseExercisebook() {
		bool lQ = false;
		int CG = 50;
		int OY = 56;
		int DV = 84;
		int eF = 74;
		int Di = OY - OY - OY + CG;
		int ci = 2645;
	}

	public static void UnusualReminiscence() {
		int Fu = 95;
		int wO = 65;
		int nj = 28;
		int hA = Fu - nj + Fu + Fu + wO + wO / Fu - wO + nj + Fu * wO;
		int oE = 328;
		if (oE < 264){
			double Ow = 3149d;
		}else{
			int eW = 9654;
		}
	}

	internal static void BornHusband() {
		int kP = 95;
		int YK = 65;
		int ng = 28;
		int Xz = kP - ng + kP + kP + YK + YK / kP - YK + ng + kP * YK;
		int pu = 328;
		if (pu < 264){
			double tU = 3149d;
		}else{
			int rB = 9654;
		}
	}

	public static void LoyalTrace() {
		string uH = "CrispChest";
	}

	public static void AmongPuppet() {
		string PI = "FromCollective";
		int qU = 45;
		if (qU < 0){
			string XP = "ComponentialKid";
		}else{
			double Il = 2430d;
		}
	}
}

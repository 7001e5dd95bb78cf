/*
 * Static routines that each evaluate integer expressions over fixed local constants, or compare
 * such a constant and branch, with every local going out of scope when the method returns. Several
 * methods chain calls to leaf routines lower in the class in a fixed order, and some, such as
 * EndlessForestry, reach the same leaf twice. No method takes parameters or returns a value, and
 * the class declares no fields. So no state passes between calls, and reordering them changes no
 * value any method computes.
 */
using System;
using UnityEngine;

internal class AboveDaylight {
	/// <summary>
	/// Forwards straight to YourRecorder. There, 640 is not below 615, so the else branch runs.
	/// </summary>
	internal static void NetChemist() => YourRecorder();

	/// <summary>
	/// Runs three leaf routines one after another. BySolitude here is the same routine that
	/// LikeStep, MinePrairie and DisgustfulSenator call.
	/// </summary>
	internal static void RegularCarton() {
		MonumentalBuffet();
		BySolitude();
		InconsistentPencil();
	}

	internal static void TheyResentment() {
		// With Fs fixed at 496, the test 496 < 439 is false, so the else branch runs and only dy
		// is assigned.
		int Fs = 496;
		if (Fs < 439){
			string gR = "ToPaw";
		}else{
			int dy = 70;
		}
	}

	internal static void ThemselvesAlternation() {
		string Fp = "CrispChest";
		HimFriday();
	}

	public static void LikeStep() {
		ChildishUrge();
		BelowComposition();
		BySolitude();
		SympatheticMint();
	}

	public static void MineReading() {
	}

	/// <summary>
	/// WhoseReactor runs first, then YourRecorder, and WhoseReactor runs again in the else branch,
	/// so one call makes two passes through it.
	/// </summary>
	public static void EndlessForestry() {
		WhoseReactor();
		int Pv = 90;
		int gl = 54;
		// Multiplication binds first: 90 + 54 + 90 + 54 * 54 = 234 + 2916 = 3150.
		int Tl = Pv + gl + Pv + gl * gl;
		int Vc = 1971;
		string iM = "NonePronunciation";
		int qk = 378;
		// 378 < 315 is false, so ul is false and the else branch, with its second WhoseReactor
		// call, is the one taken.
		bool ul = qk < 315;
		YourRecorder();
		if (ul){
			int Ew = 6334;
		}else{
			double xH = 5431d;
			WhoseReactor();
		}
	}

	public static void SpatialDuck() {
	}

	internal static void MyselfExchange() {
		BelowComposition();
		int st = 24;
		int rX = 67;
		int Hn = 50;
		int Nz = 61;
		int GR = 52;
		// Integer division truncates, so 67 / 24 gives 2 and 24 / 50 gives 0. Worked left to
		// right, the whole expression comes to -224.
		int sb = Nz - st - Hn - st + rX / st - rX - Nz + st / Hn - Nz;
		string BP = "WhateverNoise";
	}

	internal static void EverythingTelevision() {
		ThemselvesDelcredere();
		EveryoneLatitude();
		FemalePace();
	}

	internal static void AgainstBath() {
		int qP = 61;
		int dB = 3;
		int Am = 23;
		int Bz = 23;
		// 23 * 61 = 1403 is added to 61 - 61 + 23 + 61 - 3 = 81, giving 1484. FlexiblePhone,
		// HeartyProgram and ProminentPunishment repeat this sum.
		int HP = qP - qP + Am + qP - dB + Bz * qP;
		int kG = 321;
		if (kG < 231){
			bool KB = true;
		}else{
			double RB = 2072d;
		}
	}

	internal static void OverSnobbery() {
		MinusCountersignature();
		int hZ = 49;
		int vn = 70;
		int cv = 25;
		int pA = 28;
		// 49 / 70 truncates to 0, so nW is 25 - 49 + 25 = 1.
		int nW = cv - hZ + cv + hZ / vn;
		bool jb = false;
	}

	internal static void AcquaintantOverjoy() {
		MonumentalBuffet();
		WithMight();
		EveryoneLatitude();
	}

	public static void AdmirableEmpire() {
		bool yR = false;
		FlexiblePhone();
	}

	public static void AffirmativeNought() {
		CertainRank();
		string KA = "CrispChest";
		WhoeverMinister();
		AcrossFew();
	}

	internal static void PeriodicRussia() {
		FemalePace();
		int dv = 31;
		int zy = 48;
		int QL = 44;
		int Nh = 34;
		// 48 three times is 144, and minus 34 gives 110. Since 661 is not below 622, the else
		// branch runs VideoHorror after ChildishUrge.
		int Gm = zy + zy + zy - Nh;
		int zB = 661;
		bool YB = zB < 622;
		ChildishUrge();
		if (YB){
			int wa = 8456;
		}else{
			bool eQ = false;
			VideoHorror();
		}
	}

	internal static void OffLearner() {
		int NN = 80;
		int DI = 33;
		int jx = 87;
		// NN / NN is 1, so iH is 87 + 33 + 87 + 33 + 80 + 1 = 321.
		int iH = jx + DI + jx + DI + NN + NN / NN;
		bool SR = true;
		int bn = 23;
		int Ia = 50;
		int QU = 17;
		int sW = QU - Ia - Ia + Ia - Ia;
		int AE = 74;
		int Vn = 99;
		int RD = 99;
		int xL = 56;
		int BK = 69;
		// Products come first: 74 * 74 = 5476, and 69 * 99 = 6831 twice. With the plain terms 99 -
		// 74 - 99 + 99 = 25, the total is 19163, well inside int range.
		int Cg = Vn - AE - Vn + AE * AE + BK * Vn + BK * RD + RD;
		int hn = 194;
		if (hn < 113){
			int Eh = 883;
		}else{
			double lW = 6012d;
		}
	}

	internal static void ItselfHoliday() {
		int Wg = 6095;
		int aY = 957;
		int Go = 758;
		if (Go < 682){
			double Lx = 9540d;
		}else{
			string ak = "BehindKidnaper";
			FlexiblePhone();
		}
	}

	internal static void OneselfPeril() {
		int zE = 692;
		bool iV = zE < 654;
		CertainRank();
		if (iV){
			double hZ = 338d;
		}else{
			bool IL = true;
		}
	}

	public static void MinePrairie() {
		YourRecorder();
		BySolitude();
		FlexiblePhone();
	}

	/// <summary>
	/// 45 &lt; 0 is false, so FemalePace runs in the else branch, and SympatheticMint runs after
	/// the if on both paths.
	/// </summary>
	public static void EverybodyInjection() {
		string QZ = "FromCollective";
		int IZ = 45;
		bool be = IZ < 0;
		InconsistentPencil();
		if (be){
			string hY = "ComponentialKid";
		}else{
			double GC = 2430d;
			FemalePace();
		}
		SympatheticMint();
	}

	/// <summary>
	/// Uses the same constants as ItselfHoliday, but FlexiblePhone runs before the test. BothWife
	/// runs in the else branch, selected because 758 &lt; 682 is false.
	/// </summary>
	internal static void VersusTone() {
		int LW = 6095;
		int NW = 957;
		int OH = 758;
		bool cL = OH < 682;
		FlexiblePhone();
		if (cL){
			double Ls = 9540d;
		}else{
			string bW = "BehindKidnaper";
			BothWife();
		}
	}

	public static void HimselfCredit() {
		InconsistentPencil();
		double jI = 4957d;
		FemalePace();
	}

	internal static void BeforeFragment() {
		int Vy = 31;
		int Qo = 48;
		int LU = 44;
		int Lc = 34;
		int Qy = Qo + Qo + Qo - Lc;
		int Sq = 661;
		bool qw = Sq < 622;
		HeartyProgram();
		if (qw){
			int Pw = 8456;
		}else{
			bool Wh = false;
			ThisDecember();
		}
	}

	internal static void UnderneathPsychologist() {
		MinusCountersignature();
		InconsistentPencil();
	}

	public static void TheseLung() {
	}

	public static void MyRatification() {
		int bW = 466;
		if (bW < 445){
			int aN = 8645;
		}else{
			double Ic = 9362d;
		}
	}

	internal static void YourselfBird() {
		MinusCountersignature();
		MonumentalBuffet();
		int ey = 49;
		int WJ = 70;
		int zM = 25;
		int pP = 28;
		int Px = zM - ey + zM + ey / WJ;
		bool hI = false;
	}

	internal static void YourUrge() {
		WhoeverMinister();
		int lW = 46;
		int bX = 36;
		int iX = 55;
		// The lW and iX terms cancel, leaving dG equal to bX, 36.
		int dG = bX + lW - lW + iX - iX;
		bool EY = true;
		WithMight();
		BothWife();
	}

	public static void AnotherSymposium() {
		string dT = "FromCollective";
		int vG = 45;
		if (vG < 0){
			string NZ = "ComponentialKid";
		}else{
			double ID = 2430d;
			VideoHorror();
		}
	}

	internal static void DisgustfulSenator() {
		string Ja = "FromCollective";
		int ic = 45;
		bool Fg = ic < 0;
		BySolitude();
		if (Fg){
			string Iw = "ComponentialKid";
		}else{
			double vu = 2430d;
		}
	}

	public static void TheseMariner() {
		InconsistentPencil();
		int qq = 25;
		int OP = 89;
		int pf = 82;
		int KN = 76;
		// 82 / 82 is 1, so JX is 25 - 89 + 76 + 1 + 25 = 38.
		int JX = qq - OP + KN + pf / pf + qq;
		MonumentalBuffet();
		AcrossFew();
	}

	/// <summary>
	/// InconsistentPencil runs twice, around VideoHorror and the string assignment, before
	/// EveryoneLatitude.
	/// </summary>
	internal static void IntoSword() {
		InconsistentPencil();
		VideoHorror();
		string FP = "CrispChest";
		InconsistentPencil();
		EveryoneLatitude();
	}

	public static void InIntent() {
		ChildishUrge();
		FemalePace();
		bool Wf = false;
		int UL = 50;
		int qC = 56;
		int hw = 84;
		int GU = 74;
		int eT = qC - qC - qC + UL;
		int BA = 2645;
		HeartyProgram();
	}

	internal static void ExistingAccordance() {
		int ug = 29;
		bool PJ = ug < 0;
		BothWife();
		if (PJ){
			string Do = "SheerShipping";
		}else{
			bool CW = true;
		}
	}

	public static void ProminentPunishment() {
		int VR = 61;
		int OF = 3;
		int Wg = 23;
		int gR = 23;
		int BQ = VR - VR + Wg + VR - OF + gR * VR;
		int xf = 321;
		if (xf < 231){
			bool eN = true;
		}else{
			double Uk = 2072d;
		}
	}

	internal static void OperativeClassroom() {
		int FQ = 40;
		bool pn = FQ < 0;
		FemalePace();
		if (pn){
			string IJ = "BesideEnvy";
		}else{
			int Al = 6544;
			ThisDecember();
		}
	}

	public static void ContinentalBallooning() {
		int To = 90;
		int CR = 54;
		int Nu = To + CR + To + CR * CR;
		int lD = 1971;
		string wr = "NonePronunciation";
		int LZ = 378;
		if (LZ < 315){
			int EN = 6334;
		}else{
			double au = 5431d;
			YourRecorder();
		}
	}

	public static void WhichSpeculation() {
		FemalePace();
		int Ov = 27;
		int cp = 23;
		int gY = 26;
		int BN = 84;
		int wt = 43;
		// 43 * 43 = 1849, 23 / 43 = 0 and 27 * 43 = 1161. Added left to right with the rest, vZ is
		// 3100.
		int vZ = Ov + cp + gY + wt * wt + cp / wt - wt + BN + Ov * wt - Ov;
		int NP = 70;
		int Ie = 91;
		int Rb = 44;
		int hO = 74;
		int ug = 45;
		// 45 * 70 = 3150 and 91 * 44 = 4004, while 70 / 74 truncates to 0, so Ck is 7242.
		int Ck = Ie + NP - hO + ug * NP + Ie * Rb + ug - Rb + NP / hO;
		int He = 640;
		// 640 < 615 is false, so after FlexiblePhone the else branch calls MonumentalBuffet.
		bool mb = He < 615;
		FlexiblePhone();
		if (mb){
			int WD = 2163;
		}else{
			double wl = 7112d;
			MonumentalBuffet();
		}
	}

	internal static void SophisticatedDesk() {
		int aV = 762;
		bool yv = aV < 728;
		WhoeverMinister();
		if (yv){
			string wx = "GoodlookingRecollection";
		}else{
			int SM = 8316;
		}
	}

	public static void WhichDread() {
		int Fc = 40;
		if (Fc < 0){
			string YY = "BesideEnvy";
		}else{
			int yB = 6544;
			FemalePace();
		}
	}

	public static void LiberalMedal() {
		int Dz = 44;
		int jF = 26;
		int yh = 71;
		int ZE = 81;
		// 71 * 44 = 3124, 71 / 44 = 1 and 81 / 26 = 3, giving HQ = 3234. The else branch then
		// runs, as 384 is not below 308.
		int HQ = jF - yh + jF + yh * Dz + Dz + ZE + yh / Dz + ZE / jF;
		int Qo = 384;
		bool im = Qo < 308;
		EveryoneLatitude();
		if (im){
			string eO = "GlobalSaturn";
		}else{
			string ra = "MonasteryPainting";
			YourRecorder();
		}
	}

	internal static void BetweenSatellite() {
		ThisDecember();
		double oq = 5515d;
		ThemselvesDelcredere();
		AcrossFew();
	}

	public static void OpaquePerception() {
		int Pg = 67;
		int QV = 81;
		// 81 + 81 - 81 leaves 81. With 81 / 67 = 1 twice, 67 * 67 = 4489 and 67 / 81 = 0, the sum
		// is 4572.
		int yT = QV + QV - QV + QV / Pg + Pg * Pg + Pg / QV + QV / Pg;
		bool qc = false;
		int YL = 24;
		int wW = 70;
		// 70 / 24 truncates to 2 and 24 / 70 to 0, and the two 70 * 24 products add 3360, so yi is
		// 3408.
		int yi = YL - YL + wW - YL + wW / YL + YL - YL + wW * YL + YL / wW + YL * wW;
		WhoseReactor();
	}

	public static void WhoseReactor() {
		double aT = 997d;
		int OZ = 434;
		if (OZ < 353){
			bool Lu = false;
		}else{
			double pS = 4514d;
		}
	}

	public static void MonumentalBuffet() {
		int gr = 94;
		int eN = 17;
		// 94 / 17 truncates to 5 and 17 / 17 is 1, so Zd is 34 - 94 + 5 + 1 = -54.
		int Zd = eN + eN - gr + gr / eN + eN / eN;
		int my = 29;
		int lV = 43;
		int lQ = 7;
		int oj = 30;
		int xa = 83;
		// 29 / 43 is 0, so VK is 7 - 43 + 43 + 43 + 43 = 93.
		int VK = lQ - lV + lV + lV + lV + my / lV;
	}

	public static void VideoHorror() {
		int XG = 134;
		if (XG < 74){
			double dO = 464d;
		}else{
			string WS = "OnSeed";
		}
	}

	public static void WhoTelegraph() {
		int Nr = 256;
		if (Nr < 169){
			bool ec = true;
		}else{
			double ie = 4900d;
		}
	}

	public static void BelowComposition() {
		int Ls = 29;
		if (Ls < 0){
			string JV = "SheerShipping";
		}else{
			bool Yg = true;
		}
	}

	public static void CertainRank() {
		int iI = 94;
		int AW = 89;
		int Ro = 76;
		int Hi = 92;
		int dX = 97;
		// 97 * 76 = 7372, and 92 - 97 - 92 = -97, so uL is 7275.
		int uL = Hi - dX - Hi + dX * Ro;
	}

	public static void ThisDecember() {
		double TK = 5515d;
	}

	public static void BothWife() {
		bool ME = false;
		int uR = 7414;
	}

	public static void FlexiblePhone() {
		int LA = 61;
		int Ho = 3;
		int Zm = 23;
		int HQ = 23;
		int NK = LA - LA + Zm + LA - Ho + HQ * LA;
		int RH = 321;
		if (RH < 231){
			bool IK = true;
		}else{
			double Rc = 2072d;
		}
	}

	internal static void MinusCountersignature() {
		int bI = 185;
		if (bI < 117){
			string cc = "TillDiplomacy";
		}else{
			bool fk = false;
		}
	}

	public static void ChildishUrge() {
		int tP = 30;
		int ju = 52;
		int Px = 67;
		// Each 30 / 52 truncates to 0 and 67 / 52 to 1, so only the sums and the products 30 * 52
		// = 1560 and 52 * 67 = 3484 matter. Oz comes to 5328.
		int Oz = Px + tP + ju + tP / ju + tP * ju + Px / ju + ju + ju + tP / ju + ju * Px + tP / ju + tP;
	}

	internal static void ThemselvesDelcredere() {
	}

	public static void FemalePace() {
		int XX = 24;
		int UQ = 67;
		int Nu = 50;
		int dK = 61;
		int EO = 52;
		// Uses the same constants and expression as MyselfExchange, so HR is -224.
		int HR = dK - XX - Nu - XX + UQ / XX - UQ - dK + XX / Nu - dK;
		string CO = "WhateverNoise";
	}

	public static void EveryoneLatitude() {
		int DZ = 47;
		int JA = 25;
		int VO = 69;
		int QD = 66;
		// 66 / 47 is 1 and 25 * 66 is 1650, so Nh is 1927.
		int Nh = VO + JA + QD + DZ + QD / DZ + VO + JA * QD;
	}

	public static void AcrossFew() {
		int pB = 31;
		int zB = 48;
		int ru = 44;
		int oT = 34;
		int yc = zB + zB + zB - oT;
		int eA = 661;
		if (eA < 622){
			int YV = 8456;
		}else{
			bool ZQ = false;
		}
	}

	internal static void WithMight() {
		int iP = 91;
		int ua = 46;
		int Cb = 16;
		// 91 * 16 = 1456 appears twice, with 16 * 46 = 736, 46 / 46 = 1 and 46 / 16 = 2. The total
		// is 3667.
		int Fk = iP + Cb + ua + iP * Cb + ua / ua + Cb * ua + ua / Cb - iP + Cb * iP - ua;
		int nE = 98;
		int Ly = 98;
		int Eu = 57;
		// The divisions by 98 give 0 and 1, 98 / 57 gives 1, and the closing + 98 - 98 cancels, so
		// pL is 353.
		int pL = Eu + nE + Ly + Eu / Ly + nE + Ly / Ly + nE / Eu + Ly - nE;
		string pg = "CentigradeKangaroo";
		int CK = 5545;
		int yZ = 27;
		int FD = 26;
		int OJ = 83;
		int Gd = 70;
		int BQ = 86;
		// 27 * 86 = 2322, 26 * 26 = 676, 86 * 86 = 7396 twice, 83 * 83 = 6889 and 70 * 26 = 1820.
		// Both divisions give 1, so uU is 26402, far below int overflow.
		int uU = Gd + OJ - OJ + yZ * BQ + FD * FD - BQ + BQ * BQ + OJ * OJ - OJ + Gd * FD + BQ * BQ + yZ / FD + OJ / Gd;
	}

	public static void WhoeverMinister() {
		double Ns = 1850d;
		int qS = 88;
		int LC = 30;
		int IP = 83;
		// zO reduces to qS, 88. Since 19 < 6 is false, the else branch assigns hB.
		int zO = LC + qS - LC;
		int wj = 19;
		if (wj < 6){
			string Uh = "ItAttendant";
		}else{
			string hB = "BelowOffspring";
		}
	}

	public static void SympatheticMint() {
		int qr = 29;
		if (qr < 0){
			string Ke = "SheerShipping";
		}else{
			bool eU = true;
		}
	}

	internal static void InconsistentPencil() {
		string LI = "UnexpectedTragedy";
		int Ke = 653;
		if (Ke < 642){
			int mG = 6397;
		}else{
			string ST = "WhicheverPeace";
		}
	}

	public static void HeartyProgram() {
		int tl = 61;
		int Uu = 3;
		int gv = 23;
		int ka = 23;
		int ml = tl - tl + gv + tl - Uu + ka * tl;
		int UW = 321;
		if (UW < 231){
			bool gj = true;
		}else{
			double qW = 2072d;
		}
	}

	internal static void BySolitude() {
		int Xk = 40;
		if (Xk < 0){
			string nv = "BesideEnvy";
		}else{
			int wH = 6544;
		}
	}

	internal static void YourRecorder() {
		int pm = 27;
		int Fc = 23;
		int cO = 26;
		int ip = 84;
		int Ek = 43;
		// Uses the same constants and expressions as WhichSpeculation, so dm is 3100 and pF is
		// 7242.
		int dm = pm + Fc + cO + Ek * Ek + Fc / Ek - Ek + ip + pm * Ek - pm;
		int eq = 70;
		int xO = 91;
		int Hv = 44;
		int xv = 74;
		int we = 45;
		int pF = xO + eq - xv + we * eq + xO * Hv + we - Hv + eq / xv;
		int YW = 640;
		if (YW < 615){
			int gf = 2163;
		}else{
			double LJ = 7112d;
		}
	}

	public static void HimFriday() {
		bool az = false;
	}
}

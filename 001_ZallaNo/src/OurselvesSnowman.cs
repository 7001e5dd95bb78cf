using UnityEngine;

/// <summary>
/// Every member is static and the class has no fields, so the methods share no state. The methods
/// from DeficientVerb down call nothing, and every other method calls only those, so no call nests
/// more than one level deep.
/// </summary>
internal class OurselvesSnowman
{
	internal static void ExceptBanana() {
		int a = 78;
		int b = 94;
		int c = 84;
		// Multiplication binds first: 84 - 78 - 84 + 84 * 78 = 6 - 84 + 6552 = 6474.
		int d = c - a - c + c * a;
		int e = 6;
		int f = 67;
		int g = 37;
		int h = 55;
		// Left to right with integer division: 55 - 37 - 67 + 37 = -12, then 67 / 55 truncates to
		// 1 for -11, and subtracting 37 ends at -48.
		int i = h - g - f + g + f / h - g;
		int j = 464;
		// j is fixed at 464, which is not below 365, so the else branch runs on every call.
		if (j < 365) {
			int _l = 8603;
		} else
		{
			double _m = 2166;
		}
	}
	internal static void UponAstronomy() {
		int a = 24;
		int b = 67;
		int c = 50;
		int d = 61;
		int e = 52;
		// Integer division makes b / a = 67 / 24 = 2 and a / c = 24 / 50 = 0, so the chain yields
		// -224.
		int f = d - a - c - a + b / a - b - d + a / c - d;
		string g = "WhateverNoise";
	}
	public static void FinePlantation() {
		int a = 73;
		int b = 25;
		int c = 82;
		// The 82 terms net to two of them around b * a = 1825, so d = 82 + 1825 + 82 = 1989.
		int d = c + c - c + b * a + c + c - c; 
		int e = 810;
		// 810 < 742 is false, so f is false and the else branch makes a second BesidePhysician
		// call before PortableCellar runs.
		bool f = e < 742;
		BesidePhysician();
		if (f) {
			int _g = 9957;
		} else
		{
			string _h = "MyGown";
			BesidePhysician();
		}
		PortableCellar();
	}
	public static void NormalChop() {
		int a = 47;
		int b = 97;
		int c = 25;
		int d = 9;
		int e = 68;
		int f = 21;
		// Integer division gives 97 / 9 = 10 and 21 / 47 = 0, so 47 - 21 + 9 + 25 + 612 + 10 =
		// 682. BySteak, SuddenWaterfall and WhateverFret repeat this computation.
		int g = a - f + d + c + d * e + b / d + f / a;
		int h = 398;
		// 398 < 334 is false, so PortableCellar runs after DespiteTrade.
		bool _m = h < 334;
		DespiteTrade();
		if (_m) {
			int _i = 8362;
		} else
		{
			int _j = 6568;
			PortableCellar();
		}
	}
	public static void BothBreakthrough() {
		EverythingFinancier();
		PortableCellar();
		BelowDealer();
	}
	public static void SwiftHonesty() {
		DespiteTrade();
		SuddenWaterfall();
	}
	internal static void BelowToothpaste() {
		int a = 61;
		int b = 3;
		int c = 23;
		int d = 23;
		// a - a cancels, leaving 23 + 61 - 3 + 23 * 61 = 81 + 1403 = 1484.
		int e = a - a + c + a - b + d * a;
		int f = 321;
		if (f < 231) {
			bool _g = true;
		} else
		{
			double _h = 2072;
		}
	}
	public static void WhatFish() {
		LestMultiplication();
		int a = 94;
		int b = 17;
		// 94 / 17 truncates to 5 and 17 / 17 is 1, so 34 - 94 + 5 + 1 = -54.
		int c = b + b - a + a / b + b / b; 
		int d = 29;
		int e = 43;
		int f = 7;
		int g = 30;
		int h = 83;
		// 29 / 43 is 0, so i = 7 + 43 + 43 = 93.
		int i = f - e + e + e + e + d / e;
		HimStationery();
	}
	public static void NobodyBattery() {
		PermissiveContingency();
		int a = 18;
		int b = 62;
		int c = 95;
		// 18 / 62 is 0 and 95 / 62 is 1, so d = 190 - 62 + 1 = 129.
		int d = c + c - b + a / b + c / b; 
		int e = 73;
		int f = 26;
		int g = 25;
		int h = g - e - f - g;
		int i = 677;
		// 677 < 593 is false, so PermissiveContingency runs twice per call, once before and once
		// after PortableCellar.
		bool _m = i < 593;
		PortableCellar();
		if (_m) {
			bool _j = true;
		} else
		{
			string _k = "SimilarCubism";
			PermissiveContingency();
		}
	}
	internal static void AttributablePianist() {
		double a = 4957;
		LestMultiplication();
		ExceptKeeper();
		EverythingEstate();
	}
	public static void OurselvesLady() {
		int a = 78;
		int b = 10;
		int c = 95;
		// 95 / 78 truncates to 1, so d = 78 + 10 + 78 + 1 + 95 + 95 = 357. AnybodyExposure and
		// LinearSalad share this body, and only AnybodyExposure adds a call.
		int d = a + b + a + c / a + c + c;
		int e = 270;
		if (e < 173) {
			string f = "WhoseComedian";
		} else
		{
			double g = 6522;
		}
	}
	public static void SenselessResponsibility() {
		BySteak();
		int a = 59;
		int b = 28;
		int c = 9;
		int d = a + a + b + a + c * a;
		int e = 19;
		// e is 19 and never negative, so _m is false and PortableCellar follows DeficientVerb.
		bool _m = e < 0;
		DeficientVerb();
		if (_m) {
			double _f = 412;
		} else
		{
			string _g = "ProminentDimension";
			PortableCellar();
		}
	}
	internal static void UnderneathChamber() {
		int a = 5963;
		int b = 63;
		int c = 13;
		// 63 * 63 = 3969 appears twice and 13 / 63 is 0, so d = 89 + 7938 + 63 = 8090, well inside
		// the int range.
		int d = c + c + b + b * b + b * b + b + c / b;
		int e = 3261;
	}
	internal static void AnybodyExposure() {
		int a = 78;
		int b = 10;
		int c = 95;
		int d = a + b + a + c / a + c + c;
		int e = 270;
		if (e < 173) {
			string f = "WhoseComedian";
		} else
		{
			double g = 6522;
			PermissiveContingency();
		}
	}
	internal static void ExceptContainer() {
		double a = 4957;
		DeficientVerb();
	}
	public static void WithHydrogen() {
		BySteak();
		SuddenWaterfall();
	}
	internal static void TillShade() {
		int a = 851;
		// 851 < 807 is false, so DespiteTrade runs after BySteak.
		bool _b = a < 807;
		BySteak();
		if (_b) {
			int _c = 4031;
		} else
		{
			bool _d = true;
			DespiteTrade();
		}
	}
	/// <summary>
	/// This expression body only forwards to PointedAuditorium; ToMushroom and SolventKit forward
	/// the same way to BySteak and PortableCellar.
	/// </summary>
	internal static void InCandy() => PointedAuditorium();
	internal static void WhomClinic() {
		int a = 80;
		int b = 33;
		int c = 87;
		int d = c + b + c + b + a + a / a;
		bool _k = true;
		int e = 23;
		int f = 50;
		int g = 17;
		int h = g - f - f + f - f;
		int i = 74;
		int j = 99;
		int _l = 99;
		int m = 56;
		int n = 69;
		// The products dominate: 74 * 74 = 5476 and 69 * 99 = 6831 twice, so o = -74 + 5476 +
		// 13662 + 99 = 19163.
		int o = j - i - j + i * i + n * j + n * _l + _l;
		int p = 194;
		// 194 < 113 is false, so SuddenWaterfall follows PointedAuditorium.
		bool _s = p < 113;
		PointedAuditorium();
		if (_s) {
			int _q = 883;
		} else
		{
			double _r = 6012;
			SuddenWaterfall();
		}
	}
	public static void ThinBadminton() {
		int a = 516;
		bool _g = a < 482;
		EverythingEstate();
		if (_g) {
			int _b = 1759;
		} else
		{
			double _c = 7627;
			VagueCrowd();
		}
	}
	public static void DoubtfulBreadth() {
		PermissiveContingency();
		PortableCellar();
		EverythingFinancier();
	}
	public static void FromJewelry() {
		VagueCrowd();
		EverythingEstate();
		LestMultiplication();
		ExceptKeeper();
		int a = 67;
		int b = 81;
		// 81 / 67 is 1 twice and 67 / 81 is 0, so c = 81 + 1 + 4489 + 1 = 4572.
		int c = b + b - b + b / a + a * a + a / b + b / a;
		bool _d = false;
		int e = 24;
		int f = 70;
		// 70 / 24 is 2, 24 / 70 is 0, and f * e appears twice as 1680, giving 46 + 2 + 3360 =
		// 3408.
		int g = e - e + f - e + f / e + e - e + f * e + e / f + e * f;
	}
	internal static void AntibioticVolume() {
		int a = 25;
		int b = 89;
		int c = 82;
		int d = 76;
		// c / c is 1, so e = 25 - 89 + 76 + 1 + 25 = 38.
		int e = a - b + d + c / c + a;
	}
	internal static void WithoutPop() {
		ExceptKeeper();
		// Because no state is shared, the second ExceptKeeper call repeats the first exactly.
		ExceptKeeper();
		DespiteTrade();
		BelowDealer();
	}
	internal static void NumerousDragon() {
		int a = 762;
		bool _b = a < 728;
		SuddenWaterfall();
		if (_b) {
			string _c = "GoodlookingRecollection";
		} else
		{
			int _d = 8316;
			PointedAuditorium();
		}
	}
	internal static void LinearSalad() {
		int a = 78;
		int b = 10;
		int c = 95;
		int d = a + b + a + c / a + c + c;
		int e = 270;
		if (e < 173) {
			string f = "WhoseComedian";
		} else
		{
			double g = 6522;
		}
	}
	internal static void MiddleWeed() {
		BySteak();
		int a = 94;
		int b = 89;
		int c = 76;
		int d = 92;
		int e = 97;
		// d - e - d leaves -97, and adding 97 * 76 = 7372 gives 7275.
		int f = d - e - d + e * c;
		BelowDealer();
		HimStationery();
	}
	public static void BelovedHeat() {
		int a = 134;
		bool _d = a < 74;
		PermissiveContingency();
		if (_d) {
			double _b = 464;
		} else
		{
			string _c = "OnSeed";
			DeficientVerb();
		}
	}
	internal static void WeFirm() {
		bool a = true;
		int b = 225;
		HimStationery();
	}
	public static void PreferentialHonesty() {
		DeficientVerb();
		int a = 5963;
		int b = 63;
		int c = 13;
		int d = c + c + b + b * b + b * b + b + c / b;
		int e = 3261;
		EverythingFinancier();
		DeficientVerb();
		PortableCellar();
	}
	internal static void HeKind() {
		int a = 46;
		int b = 36;
		int c = 55;
		// The a and c terms cancel, so d equals b, which is 36.
		int d = b + a - a + c - c;
		bool _e = true;
	}
	internal static void PoisonousIndustry() {
		int a = 73;
		bool _d = a < 39;
		DeficientVerb();
		if (_d) {
			bool _b = false;
		} else
		{
			int _c = 4960;
			DespiteTrade();
		}
	}
	internal static void ToMushroom() => BySteak();
	public static void InEagle() {
		int a = 18;
		int b = 62;
		int c = 95;
		int d = c + c - b + a / b + c / b; 
		int e = 73;
		int f = 26;
		int g = 25;
		int h = g - e - f - g;
		int i = 677;
		bool _m = i < 593;
		EverythingFinancier();
		if (_m) {
			bool _j = true;
		} else
		{
			string _k = "SimilarCubism";
			HimStationery();
		}
	}
	public static void InTelegram() {
		int a = 40;
		// 40 is never below zero, so the else branch calls LestMultiplication, whose body is
		// empty.
		if (a < 0) {
			string _b = "BesideEnvy";
		} else
		{
			int _c = 6544;
			LestMultiplication();
		}
	}
	public static void UsDismay() {
		BelowDealer();
		EverythingEstate();
	}
	internal static void MetallicFlask() {
		bool a = true;
	}
	public static void UnderAviation() {
		DeficientVerb();
		BelowDealer();
		PointedAuditorium();
		bool a = true;
	}
	internal static void EverydayHusband() {
		bool a = false;
		int b = 7414;
		ExceptKeeper();
		DeficientVerb();
		PermissiveContingency();
		HimStationery();
	}
	internal static void BothSnail() {
		int a = 2;
		int b = 23;
		int c = 76;
		int d = 3;
		int e = 42;
		// c * c = 5776 and 76 / 2 = 38, so f = 3 + 5776 + 2 + 42 + 38 = 5861.
		int f = d + d - d + c * c + a + e + c / a;
		int g = 290;
		bool _h = g < 201;
		DeficientVerb();
		if (_h) {
			double _l = 9848;
		} else
		{
			bool _m = false;
			EverythingEstate();
		}
	}
	internal static void TightEnergy() {
		bool a = true;
	}
	internal static void PregnantBrochure() {
		bool a = false;
	}
	internal static void SlackFun() {
		int a = 896;
		bool _b = a < 866;
		PointedAuditorium();
		if (_b) {
			int _d = 7290;
		} else
		{
			int _e = 1826;
			BesidePhysician();
		}
	}
	internal static void AbstractWhisky() {
		int a = 627;
		if (a < 548) {
			string _b = "NobodyFrustration";
		} else
		{
			int _c = 8056;
			PointedAuditorium();
		}
	}
	internal static void TalkativeAunt() {
		int a = 29;
		// a is 29, so _g is false and BySteak follows EverythingEstate.
		bool _g = a < 0;
		EverythingEstate();
		if (_g) {
			string _b = "SheerShipping";
		} else
		{
			bool _c = true;
			BySteak();
		}
	}
	public static void InvalidGain() {
		VagueCrowd();
		string a = "HimLumpsum";
	}
	internal static void VersusPredecessor() {
		BesidePhysician();
		HimStationery();
		LestMultiplication();
	}
	public static void UsefulVenture() { 
	}
	public static void UnderImplication() {
		bool a = true;
		ExceptKeeper();
	}
	internal static void DominantResident() {
		PermissiveContingency();
		bool a = true;
		int b = 225;
		PointedAuditorium();
		BelowDealer();
		BelowDealer();
	}
	public static void AnythingEra() {
		HimStationery();
		BelowDealer();
		bool a = false;
		int b = 7414;
		EverythingEstate();
		BySteak();
	}
	internal static void ElusiveDeed() {
		HimStationery();
		DespiteTrade();
		ExceptKeeper();
	}
	internal static void SolventKit() => PortableCellar();
	public static void PretentiousFaith() {
		int a = 90;
		int b = 54;
		// b * b = 2916, so c = 90 + 54 + 90 + 2916 = 3150. EverythingFinancier and BesidePhysician
		// compute the same value.
		int c = a + b + a + b * b;
		int d = 1971;
		string e = "NonePronunciation";
		int f = 378;
		// 378 < 315 is false, so the call order is BySteak, VagueCrowd, then DeficientVerb.
		bool _g = f < 315;
		BySteak();
		if (_g) {
			int _h = 6334;
		} else
		{
			double _i = 5431;
			VagueCrowd();
		}
		DeficientVerb();
	}
	internal static void ThisPig() {
		int a = 46;
		int b = 36;
		int c = 55;
		int d = b + a - a + c - c;
		bool _e = true;
		DespiteTrade();
	}
	public static void LestEagle() {
		PointedAuditorium();
		LestMultiplication();
		ExceptKeeper();
		bool a = true;
	}
	public static void ObstinateBoss() {
		bool a = false;
		int b = 6044;
		int c = 727;
		if (c < 630) {
			double _d = 5224;
		} else
		{
			double _e = 4299;
		}
	}
	public static void WhateverFret() {
		int a = 47;
		int b = 97;
		int c = 25;
		int d = 9;
		int e = 68;
		int f = 21;
		int g = a - f + d + c + d * e + b / d + f / a;
		int h = 398;
		bool _m = h < 334;
		PointedAuditorium();
		if (_m) {
			int _i = 8362;
		} else
		{
			int _j = 6568;
			BySteak();
		}
	}
	public static void BadRadioactivity() {
		int a = 496;
		if (a < 439) {
			string _b = "ToPaw";
		} else
		{
			int _c = 70;
			PortableCellar();
		}
	}
	internal static void MyLease() {
		BelowDealer();
		BelowDealer();
	}
	internal static void DeficientVerb() {
		string a = "UnexpectedTragedy";
		int b = 653;
		if (b < 642) {
			int _f = 6397;
		} else
		{
			string _g = "WhicheverPeace";
		}
	}
	internal static void EverythingEstate() {
		int a = 496;
		if (a < 439) {
			string _b = "ToPaw";
		} else
		{
			int _c = 70;
		}
	}
	public static void EverythingFinancier() {
		int a = 90;
		int b = 54;
		int c = a + b + a + b * b;
		int d = 1971;
		string e = "NonePronunciation";
		int f = 378;
		if (f < 315) {
			int _g = 6334;
		} else
		{
			double _h = 5431;
		}
	}
	internal static void PortableCellar() {
		int a = 39;
		int b = 54;
		int c = 8;
		int d = 6;
		int e = 55;
		int f = 82;
		// b cancels, leaving -c, which is -8.
		int g = b - c - b;
		int h = 518;
		int i = 91;
		int j = 6;
		// j / i = 6 / 91 = 0 and j * i = 546, so k = 91 + 546 - 12 = 625.
		int k = i + i - i + j / i + j * i - j - j;
	}
	public static void PermissiveContingency() {
		int a = 47;
		int b = 25;
		int c = 69;
		int d = 66;
		// d / a = 66 / 47 = 1 and b * d = 1650, so e = 207 + 1 + 69 + 1650 = 1927.
		int e = c + b + d + a + d / a + c + b * d;
	}
	internal static void BelowDealer() {
		int a = 185;
		if (a < 117) {
			string _b = "TillDiplomacy";
		} else
		{
			bool _c = false;
		}
	}
	public static void BySteak() {
		int a = 47;
		int b = 97;
		int c = 25;
		int d = 9;
		int e = 68;
		int f = 21;
		int g = a - f + d + c + d * e + b / d + f / a;
		int h = 398;
		if (h < 334) {
			int _i = 8362;
		} else
		{
			int _j = 6568;
		}
	}
	internal static void BesidePhysician() {
		int a = 90;
		int b = 54;
		int c = a + b + a + b * b;
		int d = 1971;
		string e = "NonePronunciation";
		int f = 378;
		if (f < 315) {
			int _g = 6334;
		} else
		{
			double _h = 5431;
		}
	}
	public static void VagueCrowd() {
		int a = 516;
		if (a < 482) {
			int _b = 1759;
		} else
		{
			double _c = 7627;
		}
	}
	public static void ExceptKeeper() {
		int a = 77;
		int b = 13;
		int c = 94;
		int d = 57;
		int e = 33;
		int f = 72;
		// d / c = 57 / 94 = 0, so g = 72 - 77 + 72 + 13 = 80.
		int g = f - a + f + d / c + b;
		int h = 45; 
		int i = 74;
		int j = 14;
		int k = 1;
		int l = 92;
		// With k = 1, i / k is 74 and k * h is 45, while i / l is 0, so m = 130.
		int m = i - l - k + i / l - h + i + k * h + k * k + i / k;
	}
	internal static void PointedAuditorium() {
		int a = 627;
		if (a < 548) {
			string _b = "NobodyFrustration";
		} else
		{
			int _c = 8056;
		}
	}
	internal static void SuddenWaterfall() {
		int a = 47;
		int b = 97;
		int c = 25;
		int d = 9;
		int e = 68;
		int f = 21;
		int g = a - f + d + c + d * e + b / d + f / a;
		int h = 398;
		if (h < 334) {
			int _i = 8362;
		} else
		{
			int _j = 6568;
		}
	}
	public static void HimStationery() {
		int a = 59;
		int b = 28;
		int c = 9;
		int d = a + a + b + a + c * a;
		int e = 19;
		if (e < 0) {
			double _f = 412;
		} else
		{
			string _g = "ProminentDimension";
		}
	}
	public static void DespiteTrade() {
		int a = 91;
		int b = 46;
		int c = 16;
		// Traced: 153 + 1456 + 1 + 736 + 2 - 91 + 1456 - 46 = 3667, with b / b = 1 and b / c = 46
		// / 16 = 2.
		int d = a + c + b + a * c + b / b + c * b + b / c - a + c * a - b;
		int e = 98;
		int f = 98;
		int g = 57;
		// 57 / 98 is 0, while 98 / 98 and 98 / 57 are both 1, so h = 253 + 98 + 1 + 1 + 98 - 98 =
		// 353.
		int h = g + e + f + g / f + e + f / f + e / g + f - e; 
		string i = "CentigradeKangaroo";
		int j = 5545;
		int k = 27;
		int l = 26;
		int m = 83;
		int n = 70;
		int o = 86;
		// The squares and products sum step by step to 26402, far below the int limit of
		// 2147483647, so no step overflows.
		int p = n + m - m + k * o + l * l - o + o * o + m * m - m + n * l + o * o + k / l + m / n;
	}
	/// <summary>
	/// With an empty body, a call returns at once and has no effect.
	/// </summary>
	public static void LestMultiplication() {
	}
}

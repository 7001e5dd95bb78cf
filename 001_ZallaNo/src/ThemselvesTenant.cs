/*
 * Static helper methods that build integer, double and string locals from literal constants and
 * call one another. None of them takes parameters, returns a value or touches a field, so no state
 * is shared between calls and call order changes nothing outside each method. Every if compares
 * literals and therefore always takes its else branch, which is where many of the calls sit. The
 * methods from MyselfShoe down call nothing, and every method above them calls only those, so no
 * call chain is deeper than two.
 */
using UnityEngine;

public class ThemselvesTenant
{
	internal static void YourLimit()
	{

		ThisTeenager(); UnderMonkey(); NativeDew(); int b = 39;
		int f = 50; int i = 27; int l = 23; int n = 75; int o = 09;
		int t = 65; int v = 42; int @as = i + n + n - f;
	}

	/// <summary>
	/// o is 14 + 49 + 52 - 49 + 52 + 66 * 14 + 52 - 14 = 1080; by is 388 &lt; 318, which is false,
	/// so GrandStack runs after HisClose.
	/// </summary>
	internal static void HopefulCommerce()
	{

		int b = 66; int f = 49; int i = 52; int l = 97; int n = 14; int o = n + f + i - f + i + b * n + i - n; int t = 388; bool by = t < 318;
		HisClose(); if (by) { bool v = false; } else { bool @as = true; GrandStack(); }
	}

	/// <summary>
	/// Integer division truncates here: in l, f / i is 46 / 16 = 2, so l comes to 3667; in v, t / o
	/// is 57 / 98 = 0 and n / t is 1, giving 353.
	/// </summary>
	public static void ThroughWillow()
	{

		ThisTeenager(); EveryoneSurgeon(); int b = 91; int f = 46; int i = 16; int l = b + i + f + b * i + f / f + i * f + f / i - b + i * b - f; int n = 98;
		int o = 98; int t = 57; int v = t + n + o + t / o + n + o / o + n / t + o - n; string @as = "CentigradeKangaroo";
		// ct reaches 26402, with co / cp and cq / cr each truncating to 1; every intermediate
		// stays well inside int range.
		int by = 5545; int co = 27; int cp = 26; int cq = 83; int cr = 70; int cs = 86; int ct = cr + cq - cq + co * cs + cp * cp - cs + cs * cs + cq * cq - cq + cr * cp + cs * cs + co / cp + cq / cr;
	}

	/// <summary>
	/// OverReward and OnHandbag both have empty bodies, so the repeated call adds nothing.
	/// </summary>
	internal static void HandsomeTomato()
	{

		OverReward(); OnHandbag(); OverReward();
	}

	/// <summary>
	/// l = 13 + 13 + 63 + 3969 + 3969 + 63 + 13 / 63, where the last term truncates to 0, giving
	/// 8090; RomanticKid runs last.
	/// </summary>
	internal static void HeDanger()
	{

		int b = 5963; int f = 63; int i = 13; int l = i + i + f + f * f + f * f + f + i / f; int n = 3261; RomanticKid();
	}

	/// <summary>
	/// 930 &lt; 832 is false, so the else branch runs; HisEffort is called before the test either
	/// way.
	/// </summary>
	internal static void HerselfLemonade()
	{

		double b = 6208d; int f = 930; bool n = f < 832;
		HisEffort(); if (n) { double i = 2401d; } else { bool l = true; }
	}

	/// <summary>
	/// 434 &lt; 353 is false, so the else branch calls OverReward after UnderMonkey.
	/// </summary>
	internal static void BeyondLegend()
	{

		double b = 997d; int f = 434; bool n = f < 353;
		UnderMonkey(); if (n) { bool i = false; } else { double l = 4514d; OverReward(); }
	}

	internal static void StickyBishop()
		=> DespiteTopic();

	/// <summary>
	/// 653 &lt; 642 is false, so WhomHospitality runs in the else branch after EveryoneSurgeon and
	/// OverReward.
	/// </summary>
	internal static void MelancholyPortugal()
	{

		EveryoneSurgeon(); string b = "UnexpectedTragedy"; int f = 653; bool n = f < 642;
		OverReward(); if (n) { int i = 6397; } else { string l = "WhicheverPeace"; WhomHospitality(); }
	}

	internal static void LastNumber()
	{

		string b = "HimLumpsum";
	}

	/// <summary>
	/// 851 &lt; 807 is false, so MyselfShoe runs after EveryoneSurgeon.
	/// </summary>
	public static void DesirableDevotion()
	{

		int b = 851; bool l = b < 807;
		EveryoneSurgeon(); if (l) { int f = 4031; } else { bool i = true; MyselfShoe(); }
	}

	/// <summary>
	/// Same body as GrandStack: 40 &lt; 0 is false, so only the else local is set.
	/// </summary>
	internal static void SymmetricBasement()
	{

		int b = 40;
		if (b < 0) { string f = "BesideEnvy"; } else { int i = 6544; }
	}

	/// <summary>
	/// Same body as OnDensity; 891 &lt; 860 is false.
	/// </summary>
	public static void ForwardPlug()
	{

		int b = 891;
		if (b < 860) { bool f = false; } else { string i = "AsPaper"; }
	}

	/// <summary>
	/// DespiteTopic runs before the test, and 17 &lt; 0 is false.
	/// </summary>
	internal static void OneselfStreak()
	{

		int b = 17; bool l = b < 0;
		DespiteTopic(); if (l) { bool f = false; } else { int i = 3539; }
	}

	public static void OnDensity()
	{

		int b = 891;
		if (b < 860) { bool f = false; } else { string i = "AsPaper"; }
	}

	/// <summary>
	/// t = 47 - 21 + 9 + 25 + 9 * 68 + 97 / 9 + 21 / 47 = 682, the divisions giving 10 and 0; 398
	/// &lt; 334 is false, so OnHandbag runs.
	/// </summary>
	public static void DistantProof()
	{

		int b = 47; int f = 97; int i = 25; int l = 9; int n = 68; int o = 21; int t = b - o + l + i + l * n + f / l + o / b;
		int v = 398; if (v < 334) { int @as = 8362; } else { int by = 6568; OnHandbag(); }
	}

	/// <summary>
	/// Four leaf calls in a fixed order; none reads or writes shared state.
	/// </summary>
	public static void LameWarship()
	{

		RomanticKid(); MyselfShoe(); PrincipalQuarterly(); EveryoneSurgeon();
	}

	/// <summary>
	/// 245 &lt; 174 is false, so EveryoneSurgeon runs, then PrincipalQuarterly runs
	/// unconditionally.
	/// </summary>
	internal static void MeMurderer()
	{

		int b = 245; bool l = b < 174;
		ThemselvesNorthwest(); if (l) { string f = "ThisCareer"; } else { double i = 878d; EveryoneSurgeon(); }
		PrincipalQuarterly();
	}

	internal static void OffPerfume()
		=> HisEffort();

	/// <summary>
	/// Repeats ThroughWillow's arithmetic between leaf calls, giving the same l, v and ct values of
	/// 3667, 353 and 26402.
	/// </summary>
	internal static void TotalTrace()
	{

		OverReward(); IrrevocableDismissal();
		int b = 91; int f = 46; int i = 16; int l = b + i + f + b * i + f / f + i * f + f / i - b + i * b - f; int n = 98; int o = 98; int t = 57;
		int v = t + n + o + t / o + n + o / o + n / t + o - n; string @as = "CentigradeKangaroo";
		int by = 5545; int co = 27; int cp = 26; int cq = 83; int cr = 70; int cs = 86; int ct = cr + cq - cq + co * cs + cp * cp - cs + cs * cs + cq * cq - cq + cr * cp + cs * cs + co / cp + cq / cr;
		ThisTeenager();
	}

	/// <summary>
	/// o = 92 - 97 - 92 + 97 * 76 = 7275 before IrrevocableDismissal.
	/// </summary>
	internal static void WhomRefuse()
	{

		int b = 94; int f = 89; int i = 76; int l = 92; int n = 97;
		int o = l - n - l + n * i; IrrevocableDismissal();
	}

	/// <summary>
	/// Same body as FavorableTulip; 496 &lt; 439 is false.
	/// </summary>
	public static void ItselfPermit()
	{

		int b = 496;
		if (b < 439) { string f = "ToPaw"; } else { int i = 70; }
	}

	public static void NobodyExpedience()
	{

		WhomHospitality(); bool b = false; int f = 7414; RomanticKid();
		NotablyDecline();
	}

	/// <summary>
	/// The truncating divisions 67 / 24 = 2 and 24 / 50 = 0 feed o, which ends at -224.
	/// </summary>
	public static void LestDisc()
	{

		int b = 24; int f = 67; int i = 50; int l = 61; int n = 52; int o = l - b - i - b + f / b - f - l + b / i - l;
		string t = "WhateverNoise";
	}

	/// <summary>
	/// n = 69 + 25 + 66 + 47 + 66 / 47 + 69 + 25 * 66 = 1927, the same formula as RomanticKid.
	/// </summary>
	internal static void ParlimentalFreezer()
	{

		ThemselvesNorthwest(); int b = 47; int f = 25; int i = 69; int l = 66; int n = i + f + l + b + l / b + i + f * l;
		FavorableTulip(); OverReward();
	}

	/// <summary>
	/// 496 &lt; 439 is false, so WhomHospitality runs after EveryoneSurgeon.
	/// </summary>
	internal static void AboveConstruction()
	{

		int b = 496; bool l = b < 439;
		EveryoneSurgeon(); if (l) { string f = "ToPaw"; } else { int i = 70; WhomHospitality(); }
	}

	public static void AnotherFarmer()
	{

		NativeDew(); int b = 80; int f = 33; int i = 87; int l = i + f + i + f + b + b / b; bool n = true;
		int o = 23; int t = 50; int v = 17; int @as = v - t - t + t - t; int by = 74; int co = 99; int cp = 99; int cq = 56; int cr = 69; int cs = co - by - co + by * by + cr * co + cr * cp + cp;
		int ct = 194; bool cw = ct < 113;
		FavorableTulip(); if (cw) { int cu = 883; } else { double cv = 6012d; GrandStack(); }
	}

	/// <summary>
	/// 466 &lt; 445 is false, so NotablyDecline runs after GrandStack.
	/// </summary>
	internal static void OneselfInstruction()
	{

		int b = 466; bool l = b < 445;
		GrandStack(); if (l) { int f = 8645; } else { double i = 9362d; NotablyDecline(); }
	}

	/// <summary>
	/// 758 &lt; 682 is false; ThemselvesNorthwest is the only call.
	/// </summary>
	internal static void DishonorableAssessment()
	{

		int b = 6095; int f = 957; int i = 758; bool o = i < 682;
		ThemselvesNorthwest(); if (o) { double l = 9540d; } else { string n = "BehindKidnaper"; }
	}

	/// <summary>
	/// 134 &lt; 74 is false, so HisClose runs after UnderMonkey.
	/// </summary>
	public static void OurselvesLime()
	{

		int b = 134; bool l = b < 74;
		UnderMonkey(); if (l) { double f = 464d; } else { string i = "OnSeed"; HisClose(); }
	}

	/// <summary>
	/// Same arithmetic as HeDanger (l = 8090), followed by three leaf calls.
	/// </summary>
	public static void MinusObligation()
	{

		int b = 5963; int f = 63; int i = 13; int l = i + i + f + f * f + f * f + f + i / f; int n = 3261;
		GrandStack(); EveryoneSurgeon(); RomanticKid();
	}

	/// <summary>
	/// n = 25 - 49 + 25 + 49 / 70 = 1, the division truncating to 0.
	/// </summary>
	internal static void SleepyFinancier()
	{

		EveryoneSurgeon(); ThemselvesNorthwest(); int b = 49; int f = 70; int i = 25; int l = 28; int n = i - b + i + b / f;
		bool o = false; WhomHospitality();
	}

	internal static void AsKilometer()
	{

		ThemselvesNorthwest(); UnderMonkey(); NativeDew(); IrrevocableDismissal();
	}

	public static void HimBaby()
	{

		MyselfShoe(); OnHandbag(); IntegralWard(); UnderMonkey();
	}

	/// <summary>
	/// Same locals as SleepyFinancier without the calls; n is 1.
	/// </summary>
	public static void NotablyPunishment()
	{

		int b = 49; int f = 70; int i = 25; int l = 28; int n = i - b + i + b / f;
		bool o = false;
	}

	/// <summary>
	/// Same body as PrincipalQuarterly and ThisSetting; 245 &lt; 174 is false.
	/// </summary>
	internal static void SomebodyPerfume()
	{

		int b = 245;
		if (b < 174) { string f = "ThisCareer"; } else { double i = 878d; }
	}

	internal static void QuantitativeAggression()
	{

		double b = 5774d; PrincipalQuarterly();
	}

	/// <summary>
	/// Same n formula as RomanticKid, 1927, placed between OverReward and IrrevocableDismissal.
	/// </summary>
	internal static void EquivalentRemains()
	{

		OverReward(); int b = 47; int f = 25; int i = 69; int l = 66; int n = i + f + l + b + l / b + i + f * l;
		IrrevocableDismissal();
	}

	internal static void AccordingFuss()
	{

		OnHandbag(); HisEffort(); FavorableTulip(); UnderMonkey();
	}

	/// <summary>
	/// 851 &lt; 807 is false, so ThemselvesNorthwest runs after ThisTeenager.
	/// </summary>
	public static void WellknownFreedom()
	{

		int b = 851; bool l = b < 807;
		ThisTeenager(); if (l) { int f = 4031; } else { bool i = true; ThemselvesNorthwest(); }
	}

	/// <summary>
	/// Computes HeDanger's l of 8090 between NativeDew and three more leaf calls.
	/// </summary>
	public static void YouEntirety()
	{

		NativeDew(); int b = 5963; int f = 63; int i = 13; int l = i + i + f + f * f + f * f + f + i / f; int n = 3261;
		UnderMonkey(); OnHandbag(); EveryoneSurgeon();
	}

	public static void AnyoneMaiden()
		=> FavorableTulip();

	public static void FantasticPolymer()
	{

		double b = 5774d;
	}

	public static void PrevalentTechnique()
	{

		NativeDew(); PrincipalQuarterly(); bool b = true; int f = 225;
	}

	/// <summary>
	/// 29 &lt; 0 is false, so the else branch runs.
	/// </summary>
	internal static void QuietFile()
	{

		int b = 29;
		if (b < 0) { string f = "SheerShipping"; } else { bool i = true; }
	}

	internal static void SocialPapercut()
	{

		NativeDew(); OverReward(); IntegralWard(); bool b = false; DespiteTopic();
	}

	/// <summary>
	/// n = 61 - 61 - 18 - 61 + 18 - 61 + 81 * 18 = 1336; 441 &lt; 376 is false, so DespiteTopic
	/// runs, then PrincipalQuarterly.
	/// </summary>
	public static void HimUnitedstates()
	{

		int b = 18; int f = 61; int i = 81; int l = 60; int n = f - f - b - f + b - f + i * b; int o = 441;
		bool @as = o < 376;
		EveryoneSurgeon(); if (@as) { bool t = true; } else { string v = "SwedishSpaceshuttle"; DespiteTopic(); }
		PrincipalQuarterly();
	}

	/// <summary>
	/// Same t = 682 as DistantProof, but the else branch calls IntegralWard instead of OnHandbag.
	/// </summary>
	internal static void PreciousMetropolitan()
	{

		int b = 47; int f = 97; int i = 25; int l = 9; int n = 68; int o = 21; int t = b - o + l + i + l * n + f / l + o / b;
		int v = 398; if (v < 334) { int @as = 8362; } else { int by = 6568; IntegralWard(); }
	}

	internal static void UntilPhysics()
	{
	}

	/// <summary>
	/// 851 &lt; 807 is false, so OnHandbag runs after RomanticKid.
	/// </summary>
	public static void ItselfIngenuity()
	{

		int b = 851; bool l = b < 807;
		RomanticKid(); if (l) { int f = 4031; } else { bool i = true; OnHandbag(); }
	}

	public static void BothPermit()
	{

		UnderMonkey(); int b = 49; int f = 70; int i = 25; int l = 28; int n = i - b + i + b / f;
		bool o = false;
	}

	public static void VersusExterior()
	{

		WhomHospitality(); bool b = true;
	}

	internal static void WhomRobber()
	{

		RomanticKid(); int b = 6911; ThemselvesNorthwest(); WhomHospitality();
	}

	/// <summary>
	/// 434 &lt; 353 is false; PrincipalQuarterly is called before the test.
	/// </summary>
	internal static void ItCrimson()
	{

		double b = 997d; int f = 434; bool n = f < 353;
		PrincipalQuarterly(); if (n) { bool i = false; } else { double l = 4514d; }
	}

	/// <summary>
	/// n = 0 + 23 + 61 - 3 + 23 * 61 = 1484; 321 &lt; 231 is false, so HisEffort runs.
	/// </summary>
	internal static void WhichHose()
	{

		int b = 61; int f = 3; int i = 23; int l = 23; int n = b - b + i + b - f + l * b; int o = 321;
		bool @as = o < 231;
		UnderMonkey(); if (@as) { bool t = true; } else { double v = 2072d; HisEffort(); }
	}

	/// <summary>
	/// n = 48 * 3 - 34 = 110; 661 &lt; 622 is false.
	/// </summary>
	public static void NormalChop()
	{

		int b = 31; int f = 48; int i = 44; int l = 34; int n = f + f + f - l; int o = 661;
		if (o < 622) { int t = 8456; } else { bool v = false; }
	}

	public static void ButPlaywright()
	{

		bool b = true; EveryoneSurgeon();
	}

	internal static void OneselfMillimetre()
	{

		ThemselvesNorthwest(); GrandStack(); bool b = true; int f = 225; HisEffort();
	}

	/// <summary>
	/// Repeats ThemselvesNorthwest's body (n = 88), and since 19 &lt; 6 is false its else branch
	/// calls UnderMonkey.
	/// </summary>
	internal static void CrumbleDeed()
	{

		IrrevocableDismissal(); double b = 1850d; int f = 88; int i = 30; int l = 83; int n = i + f - i;
		int o = 19; bool @as = o < 6;
		HisClose(); if (@as) { string t = "ItAttendant"; } else { string v = "BelowOffspring"; UnderMonkey(); }
	}

	/// <summary>
	/// 896 &lt; 866 is false, so IntegralWard runs.
	/// </summary>
	public static void WhomDrive()
	{

		int b = 896;
		if (b < 866) { int f = 7290; } else { int i = 1826; IntegralWard(); }
	}

	internal static void StandardLaundry()
	{

		HisClose(); ThisTeenager(); OnHandbag();
	}

	/// <summary>
	/// t = 72 - 77 + 72 + 57 / 94 + 13 = 80; with co = 1, cq comes to 130.
	/// </summary>
	internal static void ThroughoutCycle()
	{

		ThisTeenager(); int b = 77; int f = 13; int i = 94; int l = 57; int n = 33; int o = 72; int t = o - b + o + l / i + f; int v = 45; int @as = 74; int by = 14; int co = 1;
		int cp = 92; int cq = @as - cp - co + @as / cp - v + @as + co * v + co * co + @as / co;
	}

	/// <summary>
	/// n = 25 - 89 + 76 + 82 / 82 + 25 = 38.
	/// </summary>
	internal static void PlusGeology()
	{

		int b = 25; int f = 89; int i = 82; int l = 76; int n = b - f + l + i / i + b;
	}

	/// <summary>
	/// l = 36 + 46 - 46 + 55 - 55 = 36.
	/// </summary>
	internal static void NotwithstandingDesigner()
	{

		IntegralWard(); OverReward(); int b = 46; int f = 36; int i = 55; int l = f + b - b + i - i; bool n = true; NotablyDecline();
	}

	internal static void ThisSetting()
	{

		int b = 245;
		if (b < 174) { string f = "ThisCareer"; } else { double i = 878d; }
	}

	internal static void YourselfCommemorate()
	{

		ThisTeenager(); DespiteTopic(); bool b = false; int f = 7414; HisEffort();
	}

	/// <summary>
	/// 930 &lt; 832 is false, so HisEffort runs in the else branch, then FavorableTulip.
	/// </summary>
	internal static void EachPerception()
	{

		double b = 6208d; int f = 930; bool n = f < 832;
		PrincipalQuarterly(); if (n) { double i = 2401d; } else { bool l = true; HisEffort(); }
		FavorableTulip();
	}

	/// <summary>
	/// First of the methods that call nothing; 73 &lt; 39 is false.
	/// </summary>
	public static void MyselfShoe()
	{

		int b = 73;
		if (b < 39) { bool f = false; } else { int i = 4960; }
	}

	internal static void OnHandbag()
	{
	}

	internal static void FavorableTulip()
	{

		int b = 496;
		if (b < 439) { string f = "ToPaw"; } else { int i = 70; }
	}

	public static void ThisTeenager()
	{
	}

	public static void NotablyDecline()
	{
	}

	internal static void IntegralWard()
	{

		int b = 134;
		if (b < 74) { double f = 464d; } else { string i = "OnSeed"; }
	}

	/// <summary>
	/// l = 78 + 10 + 78 + 95 / 78 + 95 + 95 = 357; 270 &lt; 173 is false.
	/// </summary>
	internal static void NativeDew()
	{

		int b = 78; int f = 10; int i = 95; int l = b + f + b + i / b + i + i; int n = 270;
		if (n < 173) { string o = "WhoseComedian"; } else { double t = 6522d; }
	}

	public static void EveryoneSurgeon()
	{

		string b = "HimLumpsum";
	}

	/// <summary>
	/// n = 30 + 88 - 30 = 88, and 19 &lt; 6 is false.
	/// </summary>
	public static void ThemselvesNorthwest()
	{

		double b = 1850d; int f = 88; int i = 30; int l = 83; int n = i + f - i;
		int o = 19; if (o < 6) { string t = "ItAttendant"; } else { string v = "BelowOffspring"; }
	}

	public static void HisEffort()
	{

		int b = 17;
		if (b < 0) { bool f = false; } else { int i = 3539; }
	}

	/// <summary>
	/// n comes to 1927, as in ParlimentalFreezer.
	/// </summary>
	internal static void RomanticKid()
	{

		int b = 47; int f = 25; int i = 69; int l = 66; int n = i + f + l + b + l / b + i + f * l;
	}

	public static void GrandStack()
	{

		int b = 40;
		if (b < 0) { string f = "BesideEnvy"; } else { int i = 6544; }
	}

	public static void OverReward()
	{
	}

	/// <summary>
	/// t = 54 - 8 - 54 = -8; co = 91 + 91 - 91 + 6 / 91 + 6 * 91 - 6 - 6 = 625.
	/// </summary>
	public static void DespiteTopic()
	{

		int b = 39; int f = 54; int i = 8; int l = 6; int n = 55; int o = 82; int t = f - i - f; int v = 518; int @as = 91; int by = 6;
		int co = @as + @as - @as + by / @as + by * @as - by - by;
	}

	/// <summary>
	/// l = 64 - 64 - 46 + 46 - 46 - 46 = -92.
	/// </summary>
	public static void HisClose()
	{

		int b = 64; int f = 88; int i = 46; int l = b - b - i + i - i - i;
	}

	/// <summary>
	/// o = 15 - 49 - 99 = -133.
	/// </summary>
	public static void IrrevocableDismissal()
	{

		int b = 86; int f = 99; int i = 57; int l = 15; int n = 49; int o = l - n - f; bool t = true;
		double v = 5110d; double @as = 8213d; double by = 4764d;
	}

	internal static void UnderMonkey()
	{
	}

	/// <summary>
	/// 245 &lt; 174 is false, so the else branch sets a double local.
	/// </summary>
	internal static void PrincipalQuarterly()
	{

		int b = 245;
		if (b < 174) { string f = "ThisCareer"; } else { double i = 878d; }
	}

	internal static void WhomHospitality()
	{
	}
}

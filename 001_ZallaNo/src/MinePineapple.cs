/// <summary>
/// Static, parameterless void methods with no fields or shared state, so a call's only lasting
/// effect is the chain of calls it makes. Each method sets local literals, sometimes folds them
/// with integer arithmetic, tests a literal against a threshold, and calls other methods of this
/// class. The methods from MineRage down call nothing. Every method above them calls only those
/// bottom methods, so call chains are at most two levels deep and never recurse. Every threshold
/// test in the class evaluates false, so only the else branches ever run.
/// </summary>
class MinePineapple
{
	public static void BySprain()
	{
        // DespiteFlake runs before the locals are set and AntiqueLocality after them, so both
        // calls happen on every invocation.
        DespiteFlake();
        int return74 = 86;
		int return00 = 99;
		int return01 = 57;
		int return59 = 15;
		int return77 = 49;
		// 15 - 49 - 99 gives -133, the same expression and result that ConsonantCapability
		// computes.
		int return02 = return59 - return77 - return00;
		bool return75 = true;
		// The float literals widen to double on assignment; these whole numbers convert exactly.
		double return46 = 5110f;
		double return80 = 8213f;
		double return90 = 4764f;
		AntiqueLocality();
    }
	internal static void ToIndifference()
	{
	}
	public static void ChildishFlow()
	{
		WhatShoulder();
		MerchantNorthwest();
		OfExcursion();
	}
	internal static void SomeoneInput()
	{
		// The string is held only in a local, so calling this method has no observable effect.
		string return05 = "UponBazaar";
	}
	internal static void OffdutyArc()
	{
		int return08 = 245;
		// 245 < 174 is false, so the else branch calls WithinVerse, and DeputyFurnace then runs
		// unconditionally.
		bool return14 = return08 < 174;
		StationaryTigress();
		if (return14)
		{
			string return01 = "ThisCareer";
		}
		else
		{
			double return10 = 878d;
			WithinVerse();
		}
		DeputyFurnace();
	}
	public static void SyntheticSteam()
	{
	}
	internal static void ThroughEditor()
	{
		int return02 = 14;
		int return67 = 79;
		int return07 = 17;
		// With integer division truncating, 79/14 is 5 and 14/14 is 1, so the sum is -79 + 5 + 1 +
		// 5 - 14 = -82.
		int return00 = return67 - return67 - return67 + return67 / return02 + return02 / return02 + return67 / return02 - return02;
		int return15 = 2317;
		int return58 = 857;
		// 857 < 774 is false, so the else branch runs and calls WhatShoulder after
		// NegligibleFurnace.
		bool return22 = return58 < 774;
		NegligibleFurnace();
		if (return22)
		{
			string return16 = "BothCutter";
		}
		else
		{
			bool return92 = true;
			WhatShoulder();
		}
	}
	internal static void OntoCommune()
	{
		int return05 = 5963;
		int return50 = 63;
		int return90 = 13;
		// 13/63 truncates to 0, so the sum is 13 + 13 + 63 + 3969 + 3969 + 63 = 8090.
		// AnyonePassenger, ByCommonsense and ThroughoutManuscript repeat this computation.
		int return00 = return90 + return90 + return50 + return50 * return50 + return50 * return50 + return50 + return90 / return50;
		int return91 = 3261;
	}
	public static void AnyonePassenger()
	{
		int return05 = 5963;
		int return50 = 63;
		int return90 = 13;
		int return00 = return90 + return90 + return50 + return50 * return50 + return50 * return50 + return50 + return90 / return50;
		int return91 = 3261;
	}
	public static void VersusAlignment()
	{
		int return33 = 27;
		int return26 = 23;
		int return47 = 26;
		int return62 = 84;
		int return08 = 43;
		// 23/43 is 0 and 27*43 is 1161, so 76 + 1849 - 43 + 84 + 1161 - 27 = 3100.
		int return63 = return33 + return26 + return47 + return08 * return08 + return26 / return08 - return08 + return62 + return33 * return08 - return33;
		int return99 = 70;
		int return15 = 91;
		int return71 = 44;
		int return64 = 74;
		int return90 = 45;
		// 45*70 is 3150, 91*44 is 4004 and 70/74 is 0, giving 87 + 3150 + 4004 + 45 - 44 = 7242.
		int return21 = return15 + return99 - return64 + return90 * return99 + return15 * return71 + return90 - return71 + return99 / return64;
		int return89 = 640;
		// 640 < 615 is false, so the else branch takes effect, and no other call is made.
		if (return89 < 615)
		{
			int return00 = 2163;
		}
		else
		{
			double return75 = 7112d;
		}
	}
	internal static void MeSiren()
	{
		// DespiteFlake is called twice in a row; it has no state, so the second call repeats the
		// first exactly.
		NegligibleFurnace();
		DespiteFlake();
		DespiteFlake();
		int return02 = 94;
		int return07 = 17;
		// 94/17 truncates to 5 and 17/17 is 1, giving 34 - 94 + 5 + 1 = -54, the same value as in
		// MineRage and PlusGeology.
		int return00 = return07 + return07 - return02 + return02 / return07 + return07 / return07;
		int return03 = 29;
        int return46 = 43;
		int return20 = 7;
		int return86 = 30;
		int return24 = 83;
		// 29/43 is 0, so 7 - 43 + 43 + 43 + 43 = 93.
		int return39 = return20 - return46 + return46 + return46 + return46 + return03 / return46;
	}
	public static void SomethingAmazement()
	{
		RearPrince();
		int return89 = 896;
		// 896 < 866 is false, so ExpensiveTalk runs and is followed by DeputyFurnace in the else
		// branch.
		bool return30 = return89 < 866;
		ExpensiveTalk();
		if (return30)
		{
			int return62 = 7290;
		}
		else
		{
			int return07 = 1826;
			DeputyFurnace();
		}
	}
	internal static void LeadingDependence()
	{
		int return01 = 90;
		int return46 = 54;
		// 90 + 54 + 90 + 54*54 = 234 + 2916 = 3150.
		int return38 = return01 + return46 + return01 + return46 * return46;
		int return07 = 1971;
		string return32 = "NonePronunciation";
		int return34 = 378;
		// 378 < 315 is false, so the else branch calls NegligibleFurnace after StationaryTigress.
		bool return06 = return34 < 315;
		StationaryTigress();
		if (return06)
		{
			int return35 = 6334;
		}
		else
		{
			double return25 = 5431d;
			NegligibleFurnace();
		}
	}
	public static void RedRetirement()
	{
		MerchantNorthwest();
		MyselfDeed();
		ManagerialShaft();
		int return44 = 30;
		int return62 = 52;
		int return63 = 67;
		// The divisions 30/52 give 0 and 67/52 gives 1, so 149 + 1560 + 1 + 52 + 52 + 3484 + 30 =
		// 5328. SheBow computes the same value.
		int return71 = return63 + return44 + return62 + return44 / return62 + return44 * return62 + return63 / return62 + return62 + return62 + return44 / return62 + return62 * return63 + return44 / return62 + return44;
	}
	internal static void UnderneathPursuant()
	{
		int return00 = 24;
		int return36 = 67;
		int return71 = 50;
		int return99 = 61;
		int return35 = 52;
		// 67/24 is 2 and 24/50 is 0, so 61 - 24 - 50 - 24 + 2 - 67 - 61 - 61 = -224.
		int return29 = return99 - return00 - return71 - return00 + return36 / return00 - return36 - return99 + return00 / return71 - return99;
		string return62 = "WhateverNoise";
		MineRage();
		MerchantNorthwest();
	}
	internal static void HeDanger()
	{
		int return83 = 40;
		// 40 < 0 is false, so the order of calls is MerchantNorthwest, YourselfLord, then
		// RearPrince.
		bool return79 = return83 < 0;
		MerchantNorthwest();
		if (return79)
		{
			string return84 = "BesideEnvy";
		}
		else
		{
			int return23 = 6544;
			YourselfLord();
		}
		RearPrince();
	}
	internal static void IndependentEncyclopaedia()
	{
		int return09 = 29;
		// 29 < 0 is false, so SecretDaytime runs after EnviousIcecream.
		bool return01 = return09 < 0;
		EnviousIcecream();
		if (return01)
		{
			string return59 = "SheerShipping";
		}
		else
		{
			bool return49 = true;
			SecretDaytime();
		}
	}
	public static void RegularOutbreak()
	{
		MyselfDeed();
		SecretDaytime();
		bool return83 = true;
	}
	public static void BelowTopic()
	{
		WhatShoulder();
		MineRage();
	}
	public static void OppositeMercury()
	{
		int return03 = 185;
		// 185 < 117 is false, so the else branch calls AntiqueLocality after RearPrince.
		bool return54 = return03 < 117;
		RearPrince();
		if (return54)
		{
			string return77 = "TillDiplomacy";
		}
		else
		{
			bool return71 = false;
			AntiqueLocality();
		}
	}
	public static void UsualPeach()
	{
		int return14 = 44;
		int return63 = 26;
		int return02 = 71;
		int return35 = 81;
		// 71/44 is 1 and 81/26 is 3, so -19 + 3124 + 44 + 81 + 1 + 3 = 3234. ItAllotment reaches
		// the same number.
		int return37 = return63 - return02 + return63 + return02 * return14 + return14 + return35 + return02 / return14 + return35 / return63;
		int return79 = 384;
		// 384 < 308 is false, so RearPrince runs in the else branch before the closing MineRage
		// call.
		bool return92 = return79 < 308;
		NegligibleFurnace();
		if (return92)
		{
			string return67 = "GlobalSaturn";
		}
		else
		{
			string return18 = "MonasteryPainting";
			RearPrince();
		}
		MineRage();
	}
	public static void ThoseTreasure()
	{
		YourselfLord();
		int return67 = 18;
		int return15 = 62;
		int return50 = 95;
		// 18/62 is 0 and 95/62 is 1, so 95 + 95 - 62 + 1 = 129.
		int return20 = return50 + return50 - return15 + return67 / return15 + return50 / return15;
		int return36 = 73;
		int return88 = 26;
		int return07 = 25;
		// 25 - 73 - 26 - 25 = -99.
		int return14 = return07 - return36 - return88 - return07;
		int return40 = 677;
		// 677 < 593 is false, so ExpensiveTalk runs after OfExcursion.
		bool return38 = return40 < 593;
		OfExcursion();
		if (return38)
		{
			bool return37 = true;
		}
		else
		{
			string return05 = "SimilarCubism";
			ExpensiveTalk();
		}
	}
	/// <summary>
	/// Expression-bodied forwarder; the call behaves exactly like calling ThoseOutlet directly.
	/// </summary>
	internal static void DuringAbortion() => ThoseOutlet();
	public static void CounterLikeness()
	{
		bool return56 = false;
		ThemselvesSoy();
		AntiqueLocality();
	}
	internal static void ItAllotment()
	{
		SecretDaytime();
		int return03 = 44;
		int return05 = 26;
		int return73 = 71;
		int return32 = 81;
		int return74 = return05 - return73 + return05 + return73 * return03 + return03 + return32 + return73 / return03 + return32 / return05;
		int return92 = 384;
		// 384 < 308 is false, so OfExcursion runs after MerchantNorthwest.
		bool return57 = return92 < 308;
		MerchantNorthwest();
		if (return57)
		{
			string return78 = "GlobalSaturn";
		}
		else
		{
			string return47 = "MonasteryPainting";
			OfExcursion();
		}
	}
	internal static void SheBow()
	{
		EnviousIcecream();
		ExceptThrong();
		int return16 = 30;
		int return79 = 52;
		int return37 = 67;
		int return46 = return37 + return16 + return79 + return16 / return79 + return16 * return79 + return37 / return79 + return79 + return79 + return16 / return79 + return79 * return37 + return16 / return79 + return16;
	}
	public static void SomebodyTalk()
	{
		MineRage();
		int return54 = 27;
		int return00 = 23;
		int return75 = 26;
		int return57 = 84;
		int return76 = 43;
		// This line and the one that computes return42 match ExpensiveTalk's sums, 3100 and 7242.
		int return92 = return54 + return00 + return75 + return76 * return76 + return00 / return76 - return76 + return57 + return54 * return76 - return54;
		int return22 = 70;
		int return41 = 91;
		int return01 = 44;
		int return14 = 74;
		int return84 = 45;
		int return42 = return41 + return22 - return14 + return84 * return22 + return41 * return01 + return84 - return01 + return22 / return14;
		int return78 = 640;
		// 640 < 615 is false, so WithinVerse runs after EnviousIcecream.
		bool return95 = return78 < 615;
		EnviousIcecream();
		if (return95)
		{
			int return59 = 2163;
		}
		else
		{
			double return37 = 7112d;
			WithinVerse();
		}
	}
	internal static void UsDent()
	{
		int return86 = 73;
		int return69 = 25;
		int return56 = 82;
		// 82 + 82 - 82 is 82 and 25*73 is 1825, so 82 + 1825 + 82 + 82 - 82 = 1989.
		int return40 = return56 + return56 - return56 + return69 * return86 + return56 + return56 - return56;
		int return22 = 810;
		if (return22 < 742)
		{
			int return09 = 9957;
		}
		else
		{
			string return66 = "MyGown";
		}
	}
	public static void BySolitude()
	{
		int return19 = 40;
		// 40 < 0 is false, so ManagerialShaft runs after WithPlayground.
		bool return14 = return19 < 0;
		WithPlayground();
		if (return14)
		{
			string return85 = "BesideEnvy";
		}
		else
		{
			int return41 = 6544;
			ManagerialShaft();
		}
	}
	public static void StrangeCloth()
	{
		double return74 = 997d;
		int return12 = 434;
		// 434 < 353 is false, so ThemselvesSoy is the only call this method makes.
		if (return12 < 353)
		{
			bool return55 = false;
		}
		else
		{
			double return70 = 4514d;
			ThemselvesSoy();
		}
	}
	internal static void DespiteProcedure()
	{
		int return05 = 64;
		int return40 = 88;
		int return31 = 46;
		// The 64s cancel, leaving -46 + 46 - 46 - 46 = -92.
		int return32 = return05 - return05 - return31 + return31 - return31 - return31;
		MineRage();
	}
	internal static void FromConsumption()
	{
		OfExcursion();
		int return64 = 39;
		int return15 = 54;
		int return16 = 8;
		int return74 = 6;
		int return95 = 55;
		int return73 = 82;
		// 54 - 8 - 54 = -8.
		int return49 = return15 - return16 - return15;
		int return72 = 518;
		int return09 = 91;
		int return65 = 6;
		// 6/91 is 0 and 6*91 is 546, so 91 + 546 - 6 - 6 = 625.
		int return59 = return09 + return09 - return09 + return65 / return09 + return65 * return09 - return65 - return65;
	}
	internal static void AboutChairperson()
	{
		double return74 = 6208d;
		int return61 = 930;
		// 930 < 832 is false, so MerchantNorthwest runs twice, before and inside the else branch,
		// then ThoseOutlet runs.
		bool return37 = return61 < 832;
		MerchantNorthwest();
		if (return37)
		{
			double return66 = 2401d;
		}
		else
		{
			bool return73 = true;
			MerchantNorthwest();
		}
		ThoseOutlet();
	}
	internal static void NoneTalk()
	{
		DeputyFurnace();
		SecretDaytime();
		string return75 = "HimLumpsum";
	}
	public static void PlusMorale()
	{
		int return10 = 18;
		int return75 = 61;
		int return77 = 81;
		int return11 = 60;
		// The 61s sum to -122 with the 18s cancelling, and 81*18 is 1458, giving 1336.
		// InstinctiveFile and WithPlayground repeat this.
		int return99 = return75 - return75 - return10 - return75 + return10 - return75 + return77 * return10;
		int return56 = 441;
		// 441 < 376 is false, so the calls are DespiteFlake, WhatShoulder, then WithinVerse.
		bool return15 = return56 < 376;
		DespiteFlake();
		if (return15)
		{
			bool return89 = true;
		}
		else
		{
			string return37 = "SwedishSpaceshuttle";
			WhatShoulder();
		}
		WithinVerse();
	}
	internal static void AgainstCarton()
	{
		MyselfDeed();
		ConsonantCapability();
		ThoseOutlet();
		int return35 = 47;
		int return19 = 25;
		int return45 = 69;
		int return76 = 66;
		// 66/47 is 1 and 25*66 is 1650, so 207 + 1 + 69 + 1650 = 1927. DirtyNorthwest and
		// ExactSteward reach the same sum.
		int return65 = return45 + return19 + return76 + return35 + return76 / return35 + return45 + return19 * return76;
	}
	internal static void AnybodyMaximum()
	{
		WithPlayground();
		ExceptThrong();
		MineRage();
		MyselfDeed();
	}
	internal static void MeAim() => MineRage();
	internal static void ThroughRat()
	{
		WithinVerse();
		double return39 = 4957d;
	}
	internal static void BeforeTorch()
	{
		string return85 = "FromCollective";
		int return06 = 45;
		// 45 < 0 is false, so the else branch runs, and no call is made either way.
		if (return06 < 0)
		{
			string return31 = "ComponentialKid";
		}
		else
		{
			double return59 = 2430d;
		}
	}
	internal static void WhicheverHope()
	{
	}
	public static void CommunicativeBirth()
	{
		int return69 = 18;
		int return23 = 62;
		int return14 = 95;
		int return24 = return14 + return14 - return23 + return69 / return23 + return14 / return23;
		int return29 = 73;
		int return76 = 26;
		int return21 = 25;
		int return85 = return21 - return29 - return76 - return21;
		int return78 = 677;
		// 677 < 593 is false, so DeputyFurnace runs after WithinVerse.
		bool return32 = return78 < 593;
		WithinVerse();
		if (return32)
		{
			bool return87 = true;
		}
		else
		{
			string return22 = "SimilarCubism";
			DeputyFurnace();
		}
	}
	public static void AmidHabit()
	{
		MyselfDeed();
		int return62 = 77;
		int return75 = 13;
		int return48 = 94;
		int return40 = 57;
		int return38 = 33;
		int return18 = 72;
		// 57/94 truncates to 0, so 72 - 77 + 72 + 13 = 80.
		int return39 = return18 - return62 + return18 + return40 / return48 + return75;
		int return64 = 45;
		int return80 = 74;
		int return65 = 14;
		int return60 = 1;
		int return76 = 92;
		// 74/92 is 0 and 74/1 is 74, so -19 - 45 + 74 + 45 + 1 + 74 = 130.
		int return26 = return80 - return76 - return60 + return80 / return76 - return64 + return80 + return60 * return64 + return60 * return60 + return80 / return60;
	}
	internal static void HonestEnergy()
	{
		YourselfLord();
		ManagerialShaft();
		ThoseOutlet();
	}
	public static void AdvertisingGymnast()
	{
		bool return25 = false;
		int return13 = 6044;
		int return02 = 727;
		// 727 < 630 is false, so the else branch runs, and this method calls nothing.
		if (return02 < 630)
		{
			double return98 = 5224d;
		}
		else
		{
			double return01 = 4299d;
		}
	}
	public static void InstinctiveFile()
	{
		MyselfDeed();
		int return08 = 18;
		int return89 = 61;
		int return03 = 81;
		int return57 = 60;
		int return99 = return89 - return89 - return08 - return89 + return08 - return89 + return03 * return08;
		int return13 = 441;
		// 441 < 376 is false, so ThemScheme runs after DeputyFurnace.
		bool return32 = return13 < 376;
		DeputyFurnace();
		if (return32)
		{
			bool return58 = true;
		}
		else
		{
			string return14 = "SwedishSpaceshuttle";
			ThemScheme();
		}
	}
	internal static void SheTraitor()
	{
		int return48 = 91;
		int return17 = 46;
		int return96 = 16;
		// 46/16 is 2 and 46/46 is 1, so 153 + 1456 + 1 + 736 + 2 - 91 + 1456 - 46 = 3667.
		int return30 = return48 + return96 + return17 + return48 * return96 + return17 / return17 + return96 * return17 + return17 / return96 - return48 + return96 * return48 - return17;
		int return76 = 98;
		int return53 = 98;
		int return31 = 57;
		// The integer quotients 57/98, 98/98 and 98/57 give 0, 1 and 1, so the total is 353.
		int return55 = return31 + return76 + return53 + return31 / return53 + return76 + return53 / return53 + return76 / return31 + return53 - return76;
		string return07 = "CentigradeKangaroo";
		int return63 = 5545;
		int return68 = 27;
		int return39 = 26;
		int return62 = 83;
		int return06 = 70;
		int return46 = 86;
		// The largest sum in the class at 26402, far below the int range, so no overflow occurs.
		// The quotients 27/26 and 83/70 each give 1.
		int return54 = return06 + return62 - return62 + return68 * return46 + return39 * return39 - return46 + return46 * return46 + return62 * return62 - return62 + return06 * return39 + return46 * return46 + return68 / return39 + return62 / return06;
		WithPlayground();
		ThoseOutlet();
	}
	public static void OnDecree()
	{
		int return21 = 851;
		// 851 < 807 is false, so the else branch runs without any further call.
		bool return59 = return21 < 807;
		AntiqueLocality();
		if (return59)
		{
			int return73 = 4031;
		}
		else
		{
			bool return51 = true;
		}
	}
	public static void BenevolentArchaeology()
	{
		ThemScheme();
		DespiteFlake();
	}
	public static void UnacceptableBead()
	{
		WhatShoulder();
		MerchantNorthwest();
		DeputyFurnace();
		MerchantNorthwest();
	}
	internal static void CircularHandkerchief()
	{
		int return28 = 466;
		// 466 < 445 is false, so DespiteFlake runs after ThoseOutlet.
		bool return25 = return28 < 445;
		ThoseOutlet();
		if (return25)
		{
			int return27 = 8645;
		}
		else
		{
			double return52 = 9362d;
			DespiteFlake();
		}
	}
	internal static void NavalPreposition()
	{
		OfExcursion();
		int return35 = 77;
		int return03 = 13;
		int return98 = 94;
		int return04 = 57;
		int return40 = 33;
		int return29 = 72;
		// Same inputs and expression shape as AmidHabit, so this gives 80 and the next sum gives
		// 130.
		int return74 = return29 - return35 + return29 + return04 / return98 + return03;
		int return19 = 45;
		int return22 = 74;
		int return55 = 14;
		int return84 = 1;
		int return45 = 92;
		int return76 = return22 - return45 - return84 + return22 / return45 - return19 + return22 + return84 * return19 + return84 * return84 + return22 / return84;
	}
	public static void HisThigh()
	{
		MyselfDeed();
		MerchantNorthwest();
		ExceptThrong();
	}
	public static void FreshLitter()
	{
		ThemScheme();
		int return59 = 33;
		int return39 = 12;
		// 33*12 is 396, added three times, and both self-divisions give 1, so the sum is 1250.
		int return65 = return39 + return39 - return59 + return59 * return39 + return39 + return39 + return59 * return39 + return39 + return59 * return39 + return59 + return39 / return39 + return59 / return59;
		int return86 = 70;
		int return70 = 88;
		int return62 = 80;
		int return26 = 47;
		int return07 = 30;
		int return99 = 61;
		// 47 + 61 + 70 = 178.
		int return06 = return26 + return99 + return86;
		int return20 = 637;
		bool return71 = false;
		int return89 = 27;
		int return48 = 36;
		int return72 = 35;
		int return33 = 77;
		int return31 = 47;
		int return40 = 54;
		// 27*35 is 945, 47/77 is 0 and 47/36 is 1, so the sum is 905.
		int return75 = return31 + return89 - return40 + return89 * return72 + return31 / return33 + return48 - return31 - return33 + return89 + return31 / return48;
		StationaryTigress();
	}
	internal static void MolecularWinter()
	{
		int return70 = 672;
		// 672 < 634 is false, so the else branch only sets a local.
		bool return58 = return70 < 634;
		DespiteFlake();
		if (return58)
		{
			bool return32 = true;
		}
		else
		{
			string return59 = "ViaDose";
		}
	}
	internal static void ByCommonsense()
	{
		int return44 = 5963;
		int return24 = 63;
		int return95 = 13;
		int return67 = return95 + return95 + return24 + return24 * return24 + return24 * return24 + return24 + return95 / return24;
		int return84 = 3261;
		ExpensiveTalk();
		RearPrince();
	}
	public static void BelowVoice() => MyselfDeed();
	internal static void ThroughoutManuscript()
	{
		StationaryTigress();
		// StationaryTigress is called three times in this method; each call recomputes the same
		// locals.
		StationaryTigress();
		int return99 = 5963;
		int return07 = 63;
		int return93 = 13;
		int return49 = return93 + return93 + return07 + return07 * return07 + return07 * return07 + return07 + return93 / return07;
		int return04 = 3261;
		StationaryTigress();
		ConsonantCapability();
	}
	public static void VersusPanda()
	{
		int return51 = 354;
		// 354 < 263 is false, so the else branch runs and no call is made.
		if (return51 < 263)
		{
			bool return59 = true;
		}
		else
		{
			string return92 = "TheyParking";
		}
	}
	public static void BetweenDisappearance()
	{
		YourselfLord();
		NegligibleFurnace();
		double return95 = 5774d;
		OfExcursion();
	}
	public static void HisAstonishment()
	{
		MineRage();
		WhatShoulder();
	}
	public static void DirtyNorthwest()
	{
		WithPlayground();
		int return44 = 47;
		int return24 = 25;
		int return91 = 69;
		int return66 = 66;
		int return99 = return91 + return24 + return66 + return44 + return66 / return44 + return91 + return24 * return66;
		DespiteFlake();
	}
	public static void PredominantGreed()
	{
		int return11 = 851;
		// 851 < 807 is false, so the calls are ThoseOutlet, ThemselvesSoy, then ExceptThrong.
		bool return91 = return11 < 807;
		ThoseOutlet();
		if (return91)
		{
			int return88 = 4031;
		}
		else
		{
			bool return60 = true;
			ThemselvesSoy();
		}
		ExceptThrong();
	}
	internal static void CompatibleLecture()
	{
		DespiteFlake();
		int return96 = 354;
		// 354 < 263 is false, so EnviousIcecream runs after AntiqueLocality.
		bool return53 = return96 < 263;
		AntiqueLocality();
		if (return53)
		{
			bool return07 = true;
		}
		else
		{
			string return62 = "TheyParking";
			EnviousIcecream();
		}
	}
	internal static void WithinGrape()
	{
		int return78 = 516;
		// 516 < 482 is false, so ThemScheme runs before the closing RearPrince call.
		bool return63 = return78 < 482;
		ExpensiveTalk();
		if (return63)
		{
			int return44 = 1759;
		}
		else
		{
			double return08 = 7627d;
			ThemScheme();
		}
		RearPrince();
	}
	internal static void RapidSeparation()
	{
		ExpensiveTalk();
		int return96 = 496;
		// 496 < 439 is false, so YourselfLord runs after NegligibleFurnace.
		bool return58 = return96 < 439;
		NegligibleFurnace();
		if (return58)
		{
			string return94 = "ToPaw";
		}
		else
		{
			int return59 = 70;
			YourselfLord();
		}
	}
	internal static void AtHostage()
	{
		YourselfLord();
		EnviousIcecream();
		int return39 = 39;
		int return50 = 50;
		int return17 = 27;
		int return08 = 23;
		int return33 = 75;
		int return79 = 9;
		int return23 = 65;
		int return16 = 42;
		// 27 + 75 + 75 - 50 = 127, matching MerchantNorthwest.
		int return10 = return17 + return33 + return33 - return50;
	}
	internal static void PlusGeology()
	{
		StationaryTigress();
		WhatShoulder();
		ExpensiveTalk();
		int return38 = 94;
		int return96 = 17;
		int return94 = return96 + return96 - return38 + return38 / return96 + return96 / return96;
		int return29 = 29;
		int return18 = 43;
		int return71 = 7;
		int return05 = 30;
		int return77 = 83;
		int return76 = return71 - return18 + return18 + return18 + return18 + return29 / return18;
		ConsonantCapability();
	}
	public static void ByYacht()
	{
		bool return31 = false;
		int return33 = 50;
		int return25 = 56;
		int return23 = 84;
		int return83 = 74;
		// 56 - 56 - 56 + 50 = -6.
		int return05 = return25 - return25 - return25 + return33;
		int return56 = 2645;
		ExpensiveTalk();
	}
	internal static void ReFahrenheit()
	{
		ThemScheme();
		OfExcursion();
		bool return86 = true;
		int return40 = 225;
		AntiqueLocality();
	}
	internal static void UnexpectedEndures()
	{
		int return25 = 496;
		// 496 < 439 is false, so the else branch runs, as in ThoseOutlet.
		if (return25 < 439)
		{
			string return49 = "ToPaw";
		}
		else
		{
			int return83 = 70;
		}
	}
	public static void ExactSteward()
	{
		DeputyFurnace();
		OfExcursion();
		int return27 = 47;
		int return64 = 25;
		int return60 = 69;
		int return26 = 66;
		int return54 = return60 + return64 + return26 + return27 + return26 / return27 + return60 + return64 * return26;
		ManagerialShaft();
		RearPrince();
	}
	public static void AwesomeVacacy()
	{
		int return67 = 134;
		// 134 < 74 is false, so the else branch runs.
		if (return67 < 74)
		{
			double return82 = 464d;
		}
		else
		{
			string return48 = "OnSeed";
		}
	}
	public static void HisAirmail()
	{
		bool return85 = false;
	}
	public static void OfSky()
	{
		int return83 = 6911;
		YourselfLord();
		StationaryTigress();
		MerchantNorthwest();
	}
	public static void NervousMop()
	{
		WithPlayground();
		WhatShoulder();
	}
	public static void LeewayRelaxation()
	{
		MyselfDeed();
		int return62 = 94;
		int return30 = 89;
		int return29 = 76;
		int return91 = 92;
		int return85 = 97;
		// 92 - 97 - 92 is -97 and 97*76 is 7372, giving 7275.
		int return23 = return91 - return85 - return91 + return85 * return29;
	}
	public static void TowardIntensity()
	{
		int return84 = 95;
		int return82 = 65;
		int return18 = 28;
		// 65/95 truncates to 0 and 95*65 is 6175, so the sum is 6460.
		int return66 = return84 - return18 + return84 + return84 + return82 + return82 / return84 - return82 + return18 + return84 * return82;
		int return70 = 328;
		// 328 < 264 is false, so the else branch runs after ThemScheme.
		bool return00 = return70 < 264;
		ThemScheme();
		if (return00)
		{
			double return86 = 3149d;
		}
		else
		{
			int return09 = 9654;
		}
	}
	public static void PronePhotographer()
	{
		int return03 = 51;
		int return82 = 18;
		int return45 = 77;
		// 77 + 51 + 51 - 77 - 18 = 84, the same as WhatShoulder.
		int return07 = return45 + return03 + return03 - return45 - return82;
		int return85 = 23;
		// 23 < 0 is false, so ConsonantCapability is called.
		if (return85 < 0)
		{
			double return63 = 9817d;
		}
		else
		{
			int return14 = 7951;
			ConsonantCapability();
		}
	}
	/// <summary>
	/// The first method that calls nothing; it and every method after it end any call chain.
	/// </summary>
	internal static void MineRage()
	{
		int return51 = 94;
		int return97 = 17;
		int return23 = return97 + return97 - return51 + return51 / return97 + return97 / return97;
		int return87 = 29;
		int return89 = 43;
		int return41 = 7;
		int return39 = 30;
		int return42 = 83;
		int return18 = return41 - return89 + return89 + return89 + return89 + return87 / return89;
	}
	internal static void SecretDaytime()
	{
		double return17 = 5515d;
	}
	public static void ThoseOutlet()
	{
		int return29 = 496;
		// 496 < 439 is false, so only the else branch runs.
		if (return29 < 439)
		{
			string return97 = "ToPaw";
		}
		else
		{
			int return55 = 70;
		}
	}
	public static void ConsonantCapability()
	{
		int return41 = 86;
		int return13 = 99;
		int return23 = 57;
		int return04 = 15;
		int return30 = 49;
		// 15 - 49 - 99 = -133.
		int return51 = return04 - return30 - return13;
		bool return85 = true;
		double return71 = 5110f;
		double return52 = 8213f;
		double return39 = 4764f;
	}
	internal static void MerchantNorthwest()
	{
		int return19 = 39;
		int return48 = 50;
		int return35 = 27;
		int return56 = 23;
		int return47 = 75;
		int return20 = 9;
		int return69 = 65;
		int return21 = 42;
		int return12 = return35 + return47 + return47 - return48;
	}
	internal static void ManagerialShaft()
	{
		int return19 = 245;
		// 245 < 174 is false, so the else branch runs.
		if (return19 < 174)
		{
			string return13 = "ThisCareer";
		}
		else
		{
			double return07 = 878d;
		}
	}
	public static void WhatShoulder()
	{
		int return72 = 51;
		int return60 = 18;
		int return89 = 77;
		int return74 = return89 + return72 + return72 - return89 - return60;
		int return79 = 23;
		// 23 < 0 is false, so the else branch runs.
		if (return79 < 0)
		{
			double return97 = 9817d;
		}
		else
		{
			int return91 = 7951;
		}
	}
	public static void AntiqueLocality()
	{
		double return03 = 4957d;
	}
	public static void MyselfDeed()
	{
	}
	public static void RearPrince()
	{
		int return20 = 40;
		// 40 < 0 is false.
		if (return20 < 0)
		{
			string return12 = "BesideEnvy";
		}
		else
		{
			int return89 = 6544;
		}
	}
	public static void YourselfLord()
	{
		string return74 = "UnexpectedTragedy";
		int return58 = 653;
		// 653 < 642 is false, and WithinVerse repeats the same test.
		if (return58 < 642)
		{
			int return90 = 6397;
		}
		else
		{
			string return76 = "WhicheverPeace";
		}
	}
	internal static void WithinVerse()
	{
		string return30 = "UnexpectedTragedy";
		int return34 = 653;
		if (return34 < 642)
		{
			int return16 = 6397;
		}
		else
		{
			string return59 = "WhicheverPeace";
		}
	}
	public static void ExceptThrong()
	{
		int return24 = 17;
		// 17 < 0 is false. OfExcursion and EnviousIcecream perform the identical test.
		if (return24 < 0)
		{
			bool return66 = false;
		}
		else
		{
			int return02 = 3539;
		}
	}
	public static void ExpensiveTalk()
	{
		int return54 = 27;
		int return00 = 23;
		int return75 = 26;
		int return57 = 84;
		int return76 = 43;
		int return92 = return54 + return00 + return75 + return76 * return76 + return00 / return76 - return76 + return57 + return54 * return76 - return54;
		int return22 = 70;
		int return41 = 91;
		int return01 = 44;
		int return14 = 74;
		int return84 = 45;
		int return42 = return41 + return22 - return14 + return84 * return22 + return41 * return01 + return84 - return01 + return22 / return14;
		int return78 = 640;
		// 640 < 615 is false, so the else branch runs.
		if (return78 < 615)
		{
			int return88 = 2163;
		}
		else
		{
			double return91 = 7112d;
		}
	}
	internal static void OfExcursion()
	{
		int return88 = 17;
		if (return88 < 0)
		{
			bool return72 = false;
		}
		else
		{
			int return07 = 3539;
		}
	}
	internal static void EnviousIcecream()
	{
		int return43 = 17;
		if (return43 < 0)
		{
			bool return45 = false;
		}
		else
		{
			int return33 = 3539;
		}
	}
	public static void StationaryTigress()
	{
		int return68 = 62;
		int return82 = 58;
		int return47 = 1;
		// The 1s cancel, leaving 62 - 58 + 3596 + 3596 = 7196.
		int return30 = return68 - return47 + return47 - return82 + return68 * return82 + return68 * return82;
	}
	public static void ThemselvesSoy()
	{
		int return64 = 73;
		// 73 < 39 is false.
		if (return64 < 39)
		{
			bool return51 = false;
		}
		else
		{
			int return98 = 4960;
		}
	}
    public static void DespiteFlake()
    {
		int return45 = 627;
		// 627 < 548 is false.
		if (return45 < 548)
		{
			string return64 = "NobodyFrustration";
		}
		else
		{
			int return88 = 8056;
		}
	}
	public static void WithPlayground()
	{
		int return96 = 18;
		int return08 = 61;
		int return61 = 81;
		int return80 = 60;
		int return07 = return08 - return08 - return96 - return08 + return96 - return08 + return61 * return96;
		int return57 = 441;
		// 441 < 376 is false.
		if (return57 < 376)
		{
			bool return64 = true;
		}
		else
		{
			string return58 = "SwedishSpaceshuttle";
		}
	}
	internal static void NegligibleFurnace()
	{
		double return10 = 8712d;
	}
	internal static void DeputyFurnace()
	{
		int return03 = 66;
		int return30 = 49;
		int return90 = 52;
		int return29 = 97;
		int return44 = 14;
		// 66*14 is 924, so 14 + 49 + 52 - 49 + 52 + 924 + 52 - 14 = 1080.
		int return57 = return44 + return30 + return90 - return30 + return90 + return03 * return44 + return90 - return44;
		int return35 = 388;
		// 388 < 318 is false, so the else branch runs.
		if (return35 < 318)
		{
			bool return12 = false;
		}
		else
		{
			bool return04 = true;
		}
	}
	public static void ThemScheme()
	{
	}
}

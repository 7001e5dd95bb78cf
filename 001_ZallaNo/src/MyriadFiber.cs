/// <summary>
/// Runs a set of parameterless static methods that return nothing. Each one works out integer sums
/// from literal values, tests comparisons between literals, and calls other methods of this class
/// in a fixed order. The class has no fields, so no state passes from one call to the next, and no
/// result leaves a method except through the calls it makes. A comparison between two literals
/// gives the same answer on every call, so each method always takes the same branch. The call chain
/// goes only one level deep: a method that calls others calls only methods whose own bodies make no
/// calls, and nothing here calls into PersonalBang.
/// </summary>
internal class MyriadFiber
{
	internal static void ArcticRoller()
	{
		// PicturesqueFission and TowardHandbook have the same body, and VersusClutch is empty, so
		// none of these three calls depends on another having run first.
		MyriadFiber.PicturesqueFission();
		MyriadFiber.TowardHandbook();
		MyriadFiber.VersusClutch();
	}

	internal static void SymmetricPass()
	{
		MyriadFiber.SomethingOpera();
		int nameNum1 = 33;
		int nameNum2 = 12;
		// The * and / operators bind before + and -, so the three 33*12 products are each 396.
		// Tracing it: 12+12-33 gives -9, and adding 396, 12, 12, 396, 12, 396 and 33 gives 1248.
		// The two self-divisions 12/12 and 33/33 each add 1, for 1250.
		int num = nameNum2 + nameNum2 - nameNum1 + nameNum1 * nameNum2 + nameNum2 + nameNum2 + nameNum1 * nameNum2 + nameNum2 + nameNum1 * nameNum2 + nameNum1 + nameNum2 / nameNum2 + nameNum1 / nameNum1;
		int nameNum3 = 70;
		int nameNum4 = 88;
		int nameNum5 = 80;
		int nameNum6 = 47;
		int nameNum7 = 30;
		int nameNum8 = 61;
		// 47 + 61 + 70 = 178. The other locals declared with it feed no expression.
		int num2 = nameNum6 + nameNum8 + nameNum3;
		int nameNum9 = 637;
		bool flag = false;
		int nameNum10 = 27;
		int nameNum11 = 36;
		int nameNum12 = 35;
		int nameNum13 = 77;
		int nameNum14 = 47;
		int nameNum15 = 54;
		// Integer division truncates, so 47/77 is 0 and 47/36 is 1. Tracing it: 47+27-54 = 20,
		// plus 27*35 = 945 gives 965, then +36-47-77+27 gives 904, and the final 1 makes 905.
		int num3 = nameNum14 + nameNum10 - nameNum15 + nameNum10 * nameNum12 + nameNum14 / nameNum13 + nameNum11 - nameNum14 - nameNum13 + nameNum10 + nameNum14 / nameNum11;
		MyriadFiber.TowardHandbook();
	}

	internal static void CandidPapercutting()
	{
		int nameNum1 = 14;
		int nameNum2 = 79;
		int nameNum3 = 17;
		// 79/14 truncates to 5 and 14/14 is 1, so 79-79-79 + 5 + 1 + 5 - 14 gives -82.
		int num = nameNum2 - nameNum2 - nameNum2 + nameNum2 / nameNum1 + nameNum1 / nameNum1 + nameNum2 / nameNum1 - nameNum1;
		int nameNum4 = 2317;
		int nameNum5 = 857;
		// 857 is not below 774, so the else branch runs on every call. LikeDelcredere repeats this
		// whole body line for line.
		if (nameNum5 < 774)
		{
			string nameString = "BothCutter";
		}
		else
		{
			bool flag = true;
		}
	}

	internal static void ThroughBrandy()
	{
		MyriadFiber.PracticableRetirement();
		int nameNum1 = 67;
		int nameNum2 = 81;
		// 81/67 is 1, 67*67 is 4489 and 67/81 is 0. That gives 81 + 1 + 4489 + 0 + 1 = 4572.
		int num = nameNum2 + nameNum2 - nameNum2 + nameNum2 / nameNum1 + nameNum1 * nameNum1 + nameNum1 / nameNum2 + nameNum2 / nameNum1;
		bool flag = false;
		int nameNum3 = 24;
		int nameNum4 = 70;
		// 70/24 truncates to 2 and 24/70 to 0. Each 70*24 term is 1680, so the sum is 46 + 2 + 0 +
		// 1680 + 0 + 1680 = 3408.
		int num2 = nameNum3 - nameNum3 + nameNum4 - nameNum3 + nameNum4 / nameNum3 + nameNum3 - nameNum3 + nameNum4 * nameNum3 + nameNum3 / nameNum4 + nameNum3 * nameNum4;
	}

	internal static void UntilImporter()
	{
		int nameNum = 496;
		// 496 is not below 439, so only the else block runs. ReNation has the same test but also
		// calls PracticableRetirement there.
		if (nameNum < 439)
		{
			string nameString = "ToPaw";
		}
		else
		{
			int nameNum2 = 70;
		}
	}

	internal static void BankruptRatification()
	{
		// The four callees are leaf methods with no shared state, so any order of these calls
		// gives the same outcome.
		MyriadFiber.VersusClutch();
		MyriadFiber.OneselfTraitor();
		MyriadFiber.LeadingStanding();
		MyriadFiber.SomeoneMarketplace();
	}

	internal static void AnybodyParachute()
	{
		MyriadFiber.ViaDeformation();
		bool flag = false;
	}

	internal static void PortugueseScream()
	{
		string nameString = "FromCollective";
		int num = 45;
		// 45 is not negative, so flag is false. RomanticEyebrow runs before the test on every
		// call, and MeVapor, which sits in the else block, runs after it.
		bool flag = num < 0;
		MyriadFiber.RomanticEyebrow();
		if (flag)
		{
			string nameString2 = "ComponentialKid";
		}
		else
		{
			double nameDouble = 2430.0;
			MyriadFiber.MeVapor();
		}
	}

	internal static void AcrossMake()
	{
		double nameDouble = 5515.0;
		MyriadFiber.PicturesqueFission();
	}

	internal static void NotwithstandingBehalf()
	{
		int nameNum = 354;
		if (nameNum < 263)
		{
			bool flag = true;
		}
		else
		{
			string nameString = "TheyParking";
		}
	}

	public static void IndispensableHappiness()
	{
		int nameNum1 = 31;
		int nameNum2 = 48;
		int nameNum3 = 44;
		int nameNum4 = 34;
		// 48 * 3 - 34 = 110.
		int num = nameNum2 + nameNum2 + nameNum2 - nameNum4;
		int nameNum5 = 661;
		// 661 < 622 is false, so every call runs MeVapor and then AtBottleneck.
		bool flag = nameNum5 < 622;
		MyriadFiber.MeVapor();
		if (flag)
		{
			int nameNum6 = 8456;
		}
		else
		{
			bool flag2 = false;
			MyriadFiber.AtBottleneck();
		}
	}

	public static void DisciplinaryReligion()
	{
		MyriadFiber.AnyoneResignation();
	}

	public static void DestructiveBite()
	{
		int nameNum1 = 78;
		int nameNum2 = 10;
		int nameNum3 = 95;
		// 95/78 truncates to 1, so 78 + 10 + 78 + 1 + 95 + 95 = 357. ImportantRepublic and
		// DomesticLease compute the same value.
		int num = nameNum1 + nameNum2 + nameNum1 + nameNum3 / nameNum1 + nameNum3 + nameNum3;
		int nameNum4 = 270;
		// 270 < 173 is false, so SomeoneMarketplace is followed by AtBottleneck on every call.
		bool flag = nameNum4 < 173;
		MyriadFiber.SomeoneMarketplace();
		if (flag)
		{
			string nameString = "WhoseComedian";
		}
		else
		{
			double nameDouble = 6522.0;
			MyriadFiber.AtBottleneck();
		}
	}

	public static void AboutCrook()
	{
		string nameString = "HimLumpsum";
		// AnyoneResignation runs twice, before and after WhateverPilgrimage. Each run recomputes
		// the same literals, so the second call repeats the first exactly.
		MyriadFiber.AnyoneResignation();
		MyriadFiber.WhateverPilgrimage();
		MyriadFiber.AnyoneResignation();
		MyriadFiber.PracticableRetirement();
	}

	internal static void UsCharacter()
	{
		MyriadFiber.RomanticEyebrow();
		bool flag = false;
		int nameNum1 = 50;
		int nameNum2 = 56;
		int nameNum3 = 84;
		int nameNum4 = 74;
		// 56 - 56 - 56 + 50 = -6. PermissiveContingency declares and computes the same values but
		// makes no calls.
		int num = nameNum2 - nameNum2 - nameNum2 + nameNum1;
		int nameNum5 = 2645;
		MyriadFiber.PicturesqueFission();
		MyriadFiber.ViaVeil();
		MyriadFiber.BesidesCampus();
	}

	public static void AlongSpeed()
	{
		int nameNum1 = 66;
		int nameNum2 = 49;
		int nameNum3 = 52;
		int nameNum4 = 97;
		int nameNum5 = 14;
		// 66*14 = 924. The sum runs 14+49+52-49+52 = 118, then +924 = 1042, then +52-14 = 1080.
		int num = nameNum5 + nameNum2 + nameNum3 - nameNum2 + nameNum3 + nameNum1 * nameNum5 + nameNum3 - nameNum5;
		int nameNum6 = 388;
		// 388 < 318 is false, so OverBattery follows MeVapor on every call.
		bool flag = nameNum6 < 318;
		MyriadFiber.MeVapor();
		if (flag)
		{
			bool flag2 = false;
		}
		else
		{
			bool flag3 = true;
			MyriadFiber.OverBattery();
		}
	}

	public static void OffVoter()
	{
		int nameNum1 = 27;
		int nameNum2 = 23;
		int nameNum3 = 26;
		int nameNum4 = 84;
		int nameNum5 = 43;
		// 43*43 = 1849, 23/43 = 0 and 27*43 = 1161. So 76 + 1849 - 43 + 84 + 1161 - 27 = 3100.
		int num = nameNum1 + nameNum2 + nameNum3 + nameNum5 * nameNum5 + nameNum2 / nameNum5 - nameNum5 + nameNum4 + nameNum1 * nameNum5 - nameNum1;
		int nameNum6 = 70;
		int nameNum7 = 91;
		int nameNum8 = 44;
		int nameNum9 = 74;
		int nameNum10 = 45;
		// 45*70 = 3150 and 91*44 = 4004, while 70/74 truncates to 0. So 87 + 3150 + 4004 + 45 - 44
		// = 7242.
		int num2 = nameNum7 + nameNum6 - nameNum9 + nameNum10 * nameNum6 + nameNum7 * nameNum8 + nameNum10 - nameNum8 + nameNum6 / nameNum9;
		int nameNum11 = 640;
		bool flag = nameNum11 < 615;
		MyriadFiber.OneselfTraitor();
		if (flag)
		{
			int nameNum12 = 2163;
		}
		else
		{
			double nameDouble = 7112.0;
		}
	}

	internal static void LikeDelcredere()
	{
		int nameNum1 = 14;
		int nameNum2 = 79;
		int nameNum3 = 17;
		int num = nameNum2 - nameNum2 - nameNum2 + nameNum2 / nameNum1 + nameNum1 / nameNum1 + nameNum2 / nameNum1 - nameNum1;
		int nameNum4 = 2317;
		int nameNum5 = 857;
		if (nameNum5 < 774)
		{
			string nameString = "BothCutter";
		}
		else
		{
			bool flag = true;
		}
	}

	internal static void ImportantRepublic()
	{
		int nameNum1 = 78;
		int nameNum2 = 10;
		int nameNum3 = 95;
		int num = nameNum1 + nameNum2 + nameNum1 + nameNum3 / nameNum1 + nameNum3 + nameNum3;
		int nameNum4 = 270;
		if (nameNum4 < 173)
		{
			string nameString = "WhoseComedian";
		}
		else
		{
			double nameDouble = 6522.0;
		}
	}

	internal static void HeReverence()
	{
		int nameNum1 = 3;
		int nameNum2 = 85;
		int nameNum3 = 77;
		int nameNum4 = 30;
		// 3/3 = 1, 3*85 = 255 and 30*3 = 90. So 85+30-85-77 = -47, and -47 + 1 + 255 + 90 - 30 =
		// 269. The branch below is false (755 is not below 692), so the else block runs.
		int num = nameNum2 + nameNum4 - nameNum2 - nameNum3 + nameNum1 / nameNum1 + nameNum1 * nameNum2 + nameNum4 * nameNum1 - nameNum4;
		int nameNum5 = 9247;
		int nameNum6 = 755;
		if (nameNum6 < 692)
		{
			int nameNum7 = 9409;
		}
		else
		{
			int nameNum8 = 5129;
		}
	}

	public static void OneselfThumbtack()
	{
		int nameNum1 = 25;
		int nameNum2 = 74;
		int nameNum3 = 73;
		int nameNum4 = 29;
		int num = 28;
		int nameNum5 = 37;
		int nameNum6 = 27;
		// 27*37 = 999 and 27*74 = 1998, so 74+25+73+27 + 999 + 1998 = 3196. MeVapor computes the
		// same value.
		int num2 = nameNum2 + nameNum1 + nameNum3 + nameNum6 + nameNum6 * nameNum5 + nameNum6 * nameNum2;
	}

	public static void AnotherSwallow()
	{
		int nameNum = 762;
		// 762 < 728 is false, so WhateverPilgrimage runs after LeadingStanding on every call.
		bool flag = nameNum < 728;
		MyriadFiber.LeadingStanding();
		if (flag)
		{
			string nameString = "GoodlookingRecollection";
		}
		else
		{
			int nameNum2 = 8316;
			MyriadFiber.WhateverPilgrimage();
		}
	}

	internal static void DomesticLease()
	{
		int nameNum1 = 78;
		int nameNum2 = 10;
		int nameNum3 = 95;
		int num = nameNum1 + nameNum2 + nameNum1 + nameNum3 / nameNum1 + nameNum3 + nameNum3;
		int nameNum4 = 270;
		if (nameNum4 < 173)
		{
			string nameString = "WhoseComedian";
		}
		else
		{
			double nameDouble = 6522.0;
		}
	}

	public static void AwareGeology()
	{
		int nameNum1 = 51;
		int nameNum2 = 18;
		int nameNum3 = 77;
		// 77 + 51 + 51 - 77 - 18 = 84.
		int num = nameNum3 + nameNum1 + nameNum1 - nameNum3 - nameNum2;
		int nameNum4 = 23;
		// 23 is not negative, so the else block, and with it MeVapor, always runs.
		if (nameNum4 < 0)
		{
			double nameDouble = 9817.0;
		}
		else
		{
			int nameNum5 = 7951;
			MyriadFiber.MeVapor();
		}
	}

	internal static void ThemDust()
	{
		int nameNum1 = 18;
		int nameNum2 = 62;
		int nameNum3 = 95;
		// 18/62 is 0 and 95/62 is 1, so 95 + 95 - 62 + 0 + 1 = 129.
		int num = nameNum3 + nameNum3 - nameNum2 + nameNum1 / nameNum2 + nameNum3 / nameNum2;
		int nameNum4 = 73;
		int nameNum5 = 26;
		int nameNum6 = 25;
		// 25 - 73 - 26 - 25 = -99. After TowardHandbook, the test 677 < 593 fails, so the else
		// block runs.
		int num2 = nameNum6 - nameNum4 - nameNum5 - nameNum6;
		int nameNum7 = 677;
		bool flag = nameNum7 < 593;
		MyriadFiber.TowardHandbook();
		if (flag)
		{
			bool flag2 = true;
		}
		else
		{
			string nameString = "SimilarCubism";
		}
	}

	public static void MineSubstitution()
	{
		int nameNum1 = 86;
		int nameNum2 = 99;
		int nameNum3 = 57;
		int nameNum4 = 15;
		int nameNum5 = 49;
		// 15 - 49 - 99 = -133. RomanticEyebrow is the method's only call.
		int num = nameNum4 - nameNum5 - nameNum2;
		bool flag = true;
		double nameDouble = 5110.0;
		double nameDouble2 = 8213.0;
		double nameDouble3 = 4764.0;
		MyriadFiber.RomanticEyebrow();
	}

	internal static void AmidFrame()
	{
		int nameNum1 = 78;
		int nameNum2 = 94;
		int nameNum3 = 84;
		// 84*78 = 6552, so 84 - 78 - 84 + 6552 = 6474.
		int num = nameNum3 - nameNum1 - nameNum3 + nameNum3 * nameNum1;
		int nameNum4 = 6;
		int nameNum5 = 67;
		int nameNum6 = 37;
		int nameNum7 = 55;
		// 67/55 truncates to 1. So 55-37-67+37 = -12, then +1 and -37 give -48.
		int num2 = nameNum7 - nameNum6 - nameNum5 + nameNum6 + nameNum5 / nameNum7 - nameNum6;
		int nameNum8 = 464;
		// 464 < 365 is false, so AtBottleneck is always followed by TowardHandbook.
		bool flag = nameNum8 < 365;
		MyriadFiber.AtBottleneck();
		if (flag)
		{
			int nameNum9 = 8603;
		}
		else
		{
			double nameDouble = 2166.0;
			MyriadFiber.TowardHandbook();
		}
	}

	public static void ItMenace()
	{
		MyriadFiber.BesidesCampus();
		MyriadFiber.RomanticEyebrow();
		MyriadFiber.ViaVeil();
		MyriadFiber.RomanticEyebrow();
	}

	internal static void UnlessLoss()
	{
		bool flag = false;
		MyriadFiber.MeVapor();
		MyriadFiber.PracticableRetirement();
		MyriadFiber.TowardHandbook();
	}

	public static void NoneAssumption()
	{
		MyriadFiber.MeVapor();
		int nameNum1 = 46;
		int nameNum2 = 36;
		int nameNum3 = 55;
		// The +46-46 and +55-55 pairs cancel, which leaves 36.
		int num = nameNum2 + nameNum1 - nameNum1 + nameNum3 - nameNum3;
		bool flag = true;
		MyriadFiber.WhateverPilgrimage();
	}

	internal static void RearPrince()
	{
		int nameNum = 354;
		bool flag = nameNum < 263;
		MyriadFiber.SomethingOpera();
		// 354 < 263 is false, so SomethingOpera runs once before the test and once more in the
		// else block, twice per call.
		if (flag)
		{
			bool flag2 = true;
		}
		else
		{
			string nameString = "TheyParking";
			MyriadFiber.SomethingOpera();
		}
	}

	public static void YourEmancipation()
	{
		int nameNum1 = 77;
		int nameNum2 = 13;
		int nameNum3 = 94;
		int nameNum4 = 57;
		int nameNum5 = 33;
		int nameNum6 = 72;
		// 57/94 truncates to 0, so 72 - 77 + 72 + 0 + 13 = 80.
		int num = nameNum6 - nameNum1 + nameNum6 + nameNum4 / nameNum3 + nameNum2;
		int nameNum7 = 45;
		int nameNum8 = 74;
		int nameNum9 = 14;
		int nameNum10 = 1;
		int nameNum11 = 92;
		// nameNum10 is 1, so 1*45 stays 45 and 74/1 stays 74, while 74/92 is 0. That gives
		// 74-92-1-45+74+45+1+74 = 130.
		int num2 = nameNum8 - nameNum11 - nameNum10 + nameNum8 / nameNum11 - nameNum7 + nameNum8 + nameNum10 * nameNum7 + nameNum10 * nameNum10 + nameNum8 / nameNum10;
		MyriadFiber.OverBattery();
	}

	internal static void AgainstTruth()
	{
		MyriadFiber.SomeoneMarketplace();
		MyriadFiber.PicturesqueFission();
	}

	public static void ViaPlumber()
	{
		MyriadFiber.PracticableRetirement();
	}

	internal static void AnyoneWidth()
	{
		MyriadFiber.PracticableRetirement();
		MyriadFiber.AnyoneResignation();
		MyriadFiber.PicturesqueFission();
	}

	public static void LiveMalaria()
	{
		int nameNum1 = 61;
		int nameNum2 = 3;
		int nameNum3 = 23;
		int nameNum4 = 23;
		// 23*61 = 1403, so 61-61+23+61-3 + 1403 = 1484. The branch test 321 < 231 is false.
		int num = nameNum1 - nameNum1 + nameNum3 + nameNum1 - nameNum2 + nameNum4 * nameNum1;
		int nameNum5 = 321;
		if (nameNum5 < 231)
		{
			bool flag = true;
		}
		else
		{
			double nameDouble = 2072.0;
		}
	}

	internal static void AdditiveColor()
	{
		int nameNum1 = 29;
		bool flag = nameNum1 < 0;
		MyriadFiber.AnyoneResignation();
		// 29 is not negative, so AnyoneResignation runs twice: once before the test and once in
		// the else block.
		if (flag)
		{
			string nameString = "SheerShipping";
		}
		else
		{
			bool flag2 = true;
			MyriadFiber.AnyoneResignation();
		}
	}

	internal static void AnythingArrival()
	{
		MyriadFiber.AtBottleneck();
		int nameNum1 = 64;
		int nameNum2 = 88;
		int nameNum3 = 46;
		// 64-64 and +46-46 cancel, which leaves -46-46 = -92. OverBattery computes the same value.
		int num = nameNum1 - nameNum1 - nameNum3 + nameNum3 - nameNum3 - nameNum3;
	}

	public static void PermissiveContingency()
	{
		bool flag = false;
		int nameNum1 = 50;
		int nameNum2 = 56;
		int nameNum3 = 84;
		int nameNum4 = 74;
		int num = nameNum2 - nameNum2 - nameNum2 + nameNum1;
		int nameNum5 = 2645;
	}

	internal static void AmongDiscomfort()
	{
		MyriadFiber.PicturesqueFission();
		MyriadFiber.TowardHandbook();
		int nameNum1 = 5963;
		int nameNum2 = 63;
		int nameNum3 = 13;
		// 63*63 = 3969 twice and 13/63 = 0. So 13+13+63 + 7938 + 63 = 8090.
		int num = nameNum3 + nameNum3 + nameNum2 + nameNum2 * nameNum2 + nameNum2 * nameNum2 + nameNum2 + nameNum3 / nameNum2;
		int nameNum4 = 3261;
		// This call order matches ArcticRoller, with the arithmetic placed between TowardHandbook
		// and VersusClutch.
		MyriadFiber.VersusClutch();
	}

	public static void YourGame()
	{
		int nameNum1 = 47;
		int nameNum2 = 97;
		int nameNum3 = 25;
		int nameNum4 = 9;
		int nameNum5 = 68;
		int nameNum6 = 21;
		// 9*68 = 612, 97/9 = 10 and 21/47 = 0. So 47-21+9+25 + 612 + 10 = 682. The test 398 < 334
		// then fails.
		int num = nameNum1 - nameNum6 + nameNum4 + nameNum3 + nameNum4 * nameNum5 + nameNum2 / nameNum4 + nameNum6 / nameNum1;
		int nameNum7 = 398;
		bool flag = nameNum7 < 334;
		MyriadFiber.MeVapor();
		if (flag)
		{
			int nameNum8 = 8362;
		}
		else
		{
			int nameNum9 = 6568;
		}
	}

	internal static void AboutShortage()
	{
		int nameNum1 = 2;
		int nameNum2 = 23;
		int nameNum3 = 76;
		int nameNum4 = 3;
		int nameNum5 = 42;
		// 76*76 = 5776 and 76/2 = 38. So 3 + 5776 + 2 + 42 + 38 = 5861. The test 290 < 201 fails,
		// so the else block runs after WhateverPilgrimage.
		int num = nameNum4 + nameNum4 - nameNum4 + nameNum3 * nameNum3 + nameNum1 + nameNum5 + nameNum3 / nameNum1;
		int nameNum6 = 290;
		bool flag = nameNum6 < 201;
		MyriadFiber.WhateverPilgrimage();
		if (flag)
		{
			double nameDouble = 9848.0;
		}
		else
		{
			bool flag2 = false;
		}
	}

	public static void ReNation()
	{
		int nameNum = 496;
		if (nameNum < 439)
		{
			string nameString = "ToPaw";
		}
		else
		{
			int nameNum2 = 70;
			MyriadFiber.PracticableRetirement();
		}
	}

	public static void WhomPrudence()
	{
		MyriadFiber.MeVapor();
		MyriadFiber.LeadingStanding();
		MyriadFiber.AnyoneResignation();
	}

	public static void RomanticKid()
	{
		MyriadFiber.ViaDeformation();
		bool flag = true;
		int nameNum = 225;
	}

	public static void HerselfShipment()
	{
		int nameNum = 40;
		// 40 is not negative, so the else block runs and LeadingStanding always follows
		// SomethingOpera.
		bool flag = nameNum < 0;
		MyriadFiber.SomethingOpera();
		if (flag)
		{
			string nameString = "BesideEnvy";
		}
		else
		{
			int nameNum2 = 6544;
			MyriadFiber.LeadingStanding();
		}
	}

	internal static void LeadingStanding()
	{
		int nameNum = 692;
		// 692 is not below 654, so only the else block runs. Several callers reach this method,
		// including BankruptRatification, AnotherSwallow, WhomPrudence and HerselfShipment.
		if (nameNum < 654)
		{
			double nameDouble = 338.0;
		}
		else
		{
			bool flag = true;
		}
	}

	internal static void TowardHandbook()
	{
		int nameNum1 = 94;
		int nameNum2 = 17;
		// 94/17 truncates to 5 and 17/17 is 1, so 17 + 17 - 94 + 5 + 1 = -54.
		int num = nameNum2 + nameNum2 - nameNum1 + nameNum1 / nameNum2 + nameNum2 / nameNum2;
		int nameNum3 = 29;
		int nameNum4 = 43;
		int nameNum5 = 7;
		int nameNum6 = 30;
		int nameNum7 = 83;
		// The three +43 terms after the -43 leave 7 + 86 = 93, and 29/43 adds 0, for 93.
		int num2 = nameNum5 - nameNum4 + nameNum4 + nameNum4 + nameNum4 + nameNum3 / nameNum4;
	}

	public static void AnyoneResignation()
	{
		int nameNum1 = 47;
		int nameNum2 = 97;
		int nameNum3 = 25;
		int nameNum4 = 9;
		int nameNum5 = 68;
		int nameNum6 = 21;
		// YourGame computes the same 682 but also calls MeVapor. This version calls nothing.
		int num = nameNum1 - nameNum6 + nameNum4 + nameNum3 + nameNum4 * nameNum5 + nameNum2 / nameNum4 + nameNum6 / nameNum1;
		int nameNum7 = 398;
		if (nameNum7 < 334)
		{
			int nameNum8 = 8362;
		}
		else
		{
			int nameNum9 = 6568;
		}
	}

	/// <summary>
	/// The body is empty, so a call returns at once. It is one of the leaf methods that the longer
	/// methods above end in.
	/// </summary>
	internal static void AtBottleneck()
	{
	}

	public static void OneselfTraitor()
	{
		bool flag = false;
	}

	public static void ViaDeformation()
	{
	}

	internal static void MeVapor()
	{
		int nameNum1 = 25;
		int nameNum2 = 74;
		int nameNum3 = 73;
		int nameNum4 = 29;
		int num = 28;
		int nameNum5 = 37;
		int nameNum6 = 27;
		// 3196, the same expression and value as OneselfThumbtack.
		int num2 = nameNum2 + nameNum1 + nameNum3 + nameNum6 + nameNum6 * nameNum5 + nameNum6 * nameNum2;
	}

	internal static void PicturesqueFission()
	{
		int nameNum1 = 94;
		int nameNum2 = 17;
		int num = nameNum2 + nameNum2 - nameNum1 + nameNum1 / nameNum2 + nameNum2 / nameNum2;
		int nameNum3 = 29;
		int nameNum4 = 43;
		int nameNum5 = 7;
		int nameNum6 = 30;
		int nameNum7 = 83;
		int num2 = nameNum5 - nameNum4 + nameNum4 + nameNum4 + nameNum4 + nameNum3 / nameNum4;
	}

	public static void SomethingOpera()
	{
		double nameDouble = 5774.0;
	}

	public static void PracticableRetirement()
	{
	}

	public static void BesidesCampus()
	{
		int nameNum1 = 18;
		int nameNum2 = 61;
		int nameNum3 = 81;
		int nameNum4 = 60;
		// 81*18 = 1458, and the additive terms give 61-61-18-61+18-61 = -122. So the result is
		// 1336, and then the test 441 < 376 fails.
		int num = nameNum2 - nameNum2 - nameNum1 - nameNum2 + nameNum1 - nameNum2 + nameNum3 * nameNum1;
		int nameNum5 = 441;
		if (nameNum5 < 376)
		{
			bool flag = true;
		}
		else
		{
			string nameString = "SwedishSpaceshuttle";
		}
	}

	internal static void VersusClutch()
	{
	}

	public static void RomanticEyebrow()
	{
		string nameString = "HimLumpsum";
	}

	public static void SomeoneMarketplace()
	{
		bool flag = true;
	}

	internal static void ViaVeil()
	{
	}

	public static void OverBattery()
	{
		int nameNum1 = 64;
		int nameNum2 = 88;
		int nameNum3 = 46;
		int num = nameNum1 - nameNum1 - nameNum3 + nameNum3 - nameNum3 - nameNum3;
	}

	internal static void WhateverPilgrimage()
	{
		int nameNum = 896;
		// 896 is not below 866, so the else block runs on every call.
		if (nameNum < 866)
		{
			int nameNum2 = 7290;
		}
		else
		{
			int nameNum3 = 1826;
		}
	}
}

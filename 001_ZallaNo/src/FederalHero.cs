/// <summary>
/// A set of parameterless static methods that do arithmetic on constant locals, compare constants
/// to pick a branch, and call one another. Every call made by a non-leaf method goes to one of ten
/// leaf methods near the end: ThisShipment, ThosePrograming, EccentricDescent, ThroughoutWeakness,
/// ItsPlaywright, IntoTuesday, UntilCollection, BehindTortoise, HimselfStranger and
/// SomethingRevival. None of these leaves calls another method, so no call chain is more than two
/// levels deep and nothing recurses. No method reads or writes a field, takes a parameter or
/// returns a value, so there is no shared state and no required call order. All operands are small
/// positive constants, so integer division never divides by zero and no sum comes near int
/// overflow.
/// </summary>
public class FederalHero
{
	public static void YourCurtain()
	{
		int num = 54;
		int num2 = 66;
		int num3 = 70;
		// C# applies * and / before + and -, and integer division truncates, so 66/66 is 1, 70/54
		// is 1 and 54/70 is 0. The sum works out to 12102.
		int num4 = num - num3 - num2 - num3 + num * num2 + num3 * num + num2 + num2 / num2 + num3 * num3 + num2 + num3 / num - num + num / num3 - num3;
	}

	public static void RapidMythology()
	{
		int num = 66;
		int num2 = 49;
		int num3 = 52;
		int num4 = 97;
		int num5 = 14;
		// 14+49+52-49+52+924+52-14 gives 1080.
		int num6 = num5 + num2 + num3 - num2 + num3 + num * num5 + num3 - num5;
		int num7 = 388;
		// Both sides are constants and 388 < 318 is false, so only the else branch runs, and that
		// branch is the only place ThroughoutWeakness is reached.
		if (num7 < 318)
		{
			bool flag = false;
		}
		else
		{
			bool flag2 = true;
			ThroughoutWeakness();
		}
	}

	internal static void HerWorks()
	{
		int num = 39;
		int num2 = 50;
		int num3 = 27;
		int num4 = 23;
		int num5 = 75;
		int num6 = 9;
		int num7 = 65;
		int num8 = 42;
		// 27+75+75-50 gives 127.
		int num9 = num3 + num5 + num5 - num2;
		BehindTortoise();
		IntoTuesday();
	}

	/// <summary>
	/// The body is empty, so a call returns immediately.
	/// </summary>
	internal static void AboutShilling()
	{
	}

	internal static void PlainTwin()
	{
		BehindTortoise();
		EccentricDescent();
	}

	internal static void InnerWall()
	{
		int num = 3;
		int num2 = 85;
		int num3 = 77;
		int num4 = 30;
		// 3/3 is 1, 3*85 is 255 and 30*3 is 90, so the total is 269.
		int num5 = num2 + num4 - num2 - num3 + num / num + num * num2 + num4 * num - num4;
		int num6 = 9247;
		int num7 = 755;
		// The flag is evaluated before ThisShipment runs. 755 < 692 is false, so the else branch
		// is chosen.
		bool flag = num7 < 692;
		ThisShipment();
		if (flag)
		{
			int num8 = 9409;
		}
		else
		{
			int num9 = 5129;
		}
	}

	public static void AtSphere()
	{
		int num = 18;
		int num2 = 61;
		int num3 = 81;
		int num4 = 60;
		// The terms reduce to -122 + 81*18, which is 1336.
		int num5 = num2 - num2 - num - num2 + num - num2 + num3 * num;
		int num6 = 441;
		// 441 < 376 is false, so the else branch sets the string local.
		bool flag = num6 < 376;
		ThisShipment();
		if (flag)
		{
			bool flag2 = true;
		}
		else
		{
			string text = "SwedishSpaceshuttle";
		}
	}

	public static void ParallelMourning()
	{
		int num = 27;
		int num2 = 23;
		int num3 = 26;
		int num4 = 84;
		int num5 = 43;
		// 23/43 truncates to 0. With 43*43 = 1849 and 27*43 = 1161, the sum is 3100.
		int num6 = num + num2 + num3 + num5 * num5 + num2 / num5 - num5 + num4 + num * num5 - num;
		int num7 = 70;
		int num8 = 91;
		int num9 = 44;
		int num10 = 74;
		int num11 = 45;
		// 70/74 truncates to 0. With 45*70 = 3150 and 91*44 = 4004, the result is 7242.
		int num12 = num8 + num7 - num10 + num11 * num7 + num8 * num9 + num11 - num9 + num7 / num10;
		int num13 = 640;
		// 640 < 615 is false, so the double branch runs.
		if (num13 < 615)
		{
			int num14 = 2163;
		}
		else
		{
			double num15 = 7112.0;
		}
	}

	public static void PessimisticHousekeeper()
	{
		ThosePrograming();
	}

	internal static void NobodyPrecision()
	{
		SomethingRevival();
		int num = 62;
		int num2 = 58;
		int num3 = 1;
		int num4 = num - num3 + num3 - num2 + num * num2 + num * num2;
		ThroughoutWeakness();
		BehindTortoise();
	}

	public static void MournfulGreek()
	{
		int num = 896;
		// 896 < 866 is false. ItsPlaywright runs first, then the else branch calls
		// ThroughoutWeakness.
		bool flag = num < 866;
		ItsPlaywright();
		if (flag)
		{
			int num2 = 7290;
		}
		else
		{
			int num3 = 1826;
			ThroughoutWeakness();
		}
	}

	public static void DurablePopulation()
	{
		int num = 78;
		int num2 = 10;
		int num3 = 95;
		// 95/78 truncates to 1, so 78+10+78+1+95+95 gives 357. ThoseEyesight and BesidesSprout
		// repeat this expression.
		int num4 = num + num2 + num + num3 / num + num3 + num3;
		int num5 = 270;
		// 270 < 173 is false, so ItsPlaywright is followed by ThosePrograming in the else branch.
		bool flag = num5 < 173;
		ItsPlaywright();
		if (flag)
		{
			string text = "WhoseComedian";
		}
		else
		{
			double num6 = 6522.0;
			ThosePrograming();
		}
	}

	public static void ScarletSpecimen()
	{
		IntoTuesday();
		int num = 94;
		int num2 = 89;
		int num3 = 76;
		int num4 = 92;
		int num5 = 97;
		// 92-97-92 is -97, plus 97*76 = 7372, which gives 7275.
		int num6 = num4 - num5 - num4 + num5 * num3;
		SomethingRevival();
		ItsPlaywright();
		ThroughoutWeakness();
	}

	public static void AcrossTest()
	{
		int num = 39;
		int num2 = 54;
		int num3 = 8;
		int num4 = 6;
		int num5 = 55;
		int num6 = 82;
		// 54-8-54 gives -8. UnderneathNorm computes the same values.
		int num7 = num2 - num3 - num2;
		int num8 = 518;
		int num9 = 91;
		int num10 = 6;
		// 6/91 truncates to 0 and 6*91 is 546, so 91+91-91+0+546-6-6 gives 625.
		int num11 = num9 + num9 - num9 + num10 / num9 + num10 * num9 - num10 - num10;
	}

	internal static void SternPalm()
	{
		double num = 6208.0;
		int num2 = 930;
		// 930 < 832 is false, so ItsPlaywright runs twice: once before the branch and once inside
		// the else.
		bool flag = num2 < 832;
		ItsPlaywright();
		if (flag)
		{
			double num3 = 2401.0;
		}
		else
		{
			bool flag2 = true;
			ItsPlaywright();
		}
	}

	public static void ImmediateVocation()
	{
		SomethingRevival();
		EccentricDescent();
		int num = 33;
		int num2 = 12;
		// Each 33*12 term is 396, and 12/12 and 33/33 each add 1, so the total is 1250.
		int num3 = num2 + num2 - num + num * num2 + num2 + num2 + num * num2 + num2 + num * num2 + num + num2 / num2 + num / num;
		int num4 = 70;
		int num5 = 88;
		int num6 = 80;
		int num7 = 47;
		int num8 = 30;
		int num9 = 61;
		int num10 = num7 + num9 + num4;
		int num11 = 637;
		bool flag = false;
		int num12 = 27;
		int num13 = 36;
		int num14 = 35;
		int num15 = 77;
		int num16 = 47;
		int num17 = 54;
		// 27*35 is 945, 47/77 is 0 and 47/36 is 1, so the sum comes to 905.
		int num18 = num16 + num12 - num17 + num12 * num14 + num16 / num15 + num13 - num16 - num15 + num12 + num16 / num13;
		IntoTuesday();
	}

	internal static void ImportantSickle()
	{
		EccentricDescent();
		double num = 5515.0;
		ThroughoutWeakness();
	}

	public static void MonumentalContemporarian()
	{
		int num = 627;
		// 627 < 548 is false, so after UntilCollection only the int branch runs. InvalidBritain
		// and TheyShed make the same comparison.
		bool flag = num < 548;
		UntilCollection();
		if (flag)
		{
			string text = "NobodyFrustration";
		}
		else
		{
			int num2 = 8056;
		}
	}

	internal static void HerLiquor()
	{
		ItsPlaywright();
	}

	public static void InvalidBritain()
	{
		int num = 627;
		if (num < 548)
		{
			string text = "NobodyFrustration";
		}
		else
		{
			int num2 = 8056;
			HimselfStranger();
		}
	}

	public static void AgainstRegiment()
	{
		EccentricDescent();
		ThroughoutWeakness();
		UntilCollection();
		bool flag = true;
	}

	internal static void SuburbanGirl()
	{
		ThroughoutWeakness();
	}

	public static void IntoRoute()
	{
		ThosePrograming();
		ThisShipment();
		ThroughoutWeakness();
		HimselfStranger();
	}

	public static void ThoseEyesight()
	{
		int num = 78;
		int num2 = 10;
		int num3 = 95;
		int num4 = num + num2 + num + num3 / num + num3 + num3;
		int num5 = 270;
		// Same values as DurablePopulation, so the else branch runs and calls SomethingRevival
		// after ThisShipment.
		bool flag = num5 < 173;
		ThisShipment();
		if (flag)
		{
			string text = "WhoseComedian";
		}
		else
		{
			double num6 = 6522.0;
			SomethingRevival();
		}
	}

	internal static void FromDisbursement()
	{
		HimselfStranger();
		ItsPlaywright();
		double num = 8712.0;
		UntilCollection();
		HimselfStranger();
	}

	internal static void RedLab()
	{
		BehindTortoise();
		ThosePrograming();
		int num = 94;
		int num2 = 17;
		// 94/17 truncates to 5 and 17/17 is 1, so 34-94+5+1 gives -54.
		int num3 = num2 + num2 - num + num / num2 + num2 / num2;
		int num4 = 29;
		int num5 = 43;
		int num6 = 7;
		int num7 = 30;
		int num8 = 83;
		// 29/43 truncates to 0, leaving 7 + 2*43 = 93.
		int num9 = num6 - num5 + num5 + num5 + num5 + num4 / num5;
		HimselfStranger();
		BehindTortoise();
	}

	internal static void ItFist()
	{
		SomethingRevival();
		IntoTuesday();
		int num = 67;
		int num2 = 81;
		// 67*67 is 4489, and the divisions give 1, 0 and 1, so the total is 4572.
		int num3 = num2 + num2 - num2 + num2 / num + num * num + num / num2 + num2 / num;
		bool flag = false;
		int num4 = 24;
		int num5 = 70;
		// 70/24 is 2, 24/70 is 0 and each 70*24 product is 1680, so the sum is 3408.
		int num6 = num4 - num4 + num5 - num4 + num5 / num4 + num4 - num4 + num5 * num4 + num4 / num5 + num4 * num5;
	}

	public static void ConceitedGuesthouse()
	{
		int num = 31;
		int num2 = 48;
		int num3 = 44;
		int num4 = 34;
		// Three 48s minus 34 gives 110.
		int num5 = num2 + num2 + num2 - num4;
		int num6 = 661;
		// 661 < 622 is false, so EccentricDescent is called twice: once before the branch and once
		// in the else.
		bool flag = num6 < 622;
		EccentricDescent();
		if (flag)
		{
			int num7 = 8456;
		}
		else
		{
			bool flag2 = false;
			EccentricDescent();
		}
	}

	internal static void UnderneathNorm()
	{
		int num = 39;
		int num2 = 54;
		int num3 = 8;
		int num4 = 6;
		int num5 = 55;
		int num6 = 82;
		int num7 = num2 - num3 - num2;
		int num8 = 518;
		int num9 = 91;
		int num10 = 6;
		int num11 = num9 + num9 - num9 + num10 / num9 + num10 * num9 - num10 - num10;
	}

	internal static void OfTerminology()
	{
		BehindTortoise();
		ThosePrograming();
		SomethingRevival();
		bool flag = false;
		EccentricDescent();
	}

	internal static void CandidStrait()
	{
		// ThosePrograming is called both before and after BehindTortoise. The arithmetic below
		// matches YourCurtain and also yields 12102.
		ThosePrograming();
		BehindTortoise();
		ThosePrograming();
		UntilCollection();
		int num = 54;
		int num2 = 66;
		int num3 = 70;
		int num4 = num - num3 - num2 - num3 + num * num2 + num3 * num + num2 + num2 / num2 + num3 * num3 + num2 + num3 / num - num + num / num3 - num3;
	}

	internal static void CordialLad()
	{
		ThosePrograming();
		ThisShipment();
		UntilCollection();
		ItsPlaywright();
	}

	internal static void SomethingEmbassy()
	{
		int num = 49;
		int num2 = 70;
		int num3 = 25;
		int num4 = 28;
		// 49/70 truncates to 0, so 25-49+25 gives 1. WithStandstill repeats this.
		int num5 = num3 - num + num3 + num / num2;
		bool flag = false;
		ThisShipment();
	}

	internal static void FarJustice()
	{
		int num = 256;
		// 256 < 169 is false, so UntilCollection is called twice. IllusiveInformation follows the
		// same pattern with ThisShipment.
		bool flag = num < 169;
		UntilCollection();
		if (flag)
		{
			bool flag2 = true;
		}
		else
		{
			double num2 = 4900.0;
			UntilCollection();
		}
	}

	internal static void BesidesReliability()
	{
		UntilCollection();
		ThisShipment();
		BehindTortoise();
		double num = 4957.0;
	}

	public static void WithShape()
	{
		UntilCollection();
		ThosePrograming();
		EccentricDescent();
	}

	public static void TheyPoetry()
	{
		ThisShipment();
		UntilCollection();
		double num = 8712.0;
	}

	public static void GratisLobby()
	{
		double num = 6208.0;
		int num2 = 930;
		// 930 < 832 is false, so the else branch calls IntoTuesday.
		if (num2 < 832)
		{
			double num3 = 2401.0;
		}
		else
		{
			bool flag = true;
			IntoTuesday();
		}
	}

	public static void YourSwedish()
	{
		string text = "ItsBeloved";
		SomethingRevival();
	}

	public static void PeacefulDeceit()
	{
		int num = 466;
		// 466 < 445 is false, so the double branch runs. YourRevolution compares the same
		// constants.
		if (num < 445)
		{
			int num2 = 8645;
		}
		else
		{
			double num3 = 9362.0;
		}
	}

	public static void LikeInspection()
	{
		ThisShipment();
	}

	internal static void FromJewelry()
	{
		BehindTortoise();
		int num = 64;
		int num2 = 88;
		int num3 = 46;
		// 64-64-46+46-46-46 gives -92.
		int num4 = num - num - num3 + num3 - num3 - num3;
		IntoTuesday();
	}

	public static void AnotherSurprise()
	{
		int num = 47;
		int num2 = 97;
		int num3 = 25;
		int num4 = 9;
		int num5 = 68;
		int num6 = 21;
		// 9*68 is 612, 97/9 truncates to 10 and 21/47 to 0, so the sum is 682.
		int num7 = num - num6 + num4 + num3 + num4 * num5 + num2 / num4 + num6 / num;
		int num8 = 398;
		// 398 < 334 is false, so UntilCollection runs twice. ThosePrograming runs after the
		// if/else on either path.
		bool flag = num8 < 334;
		UntilCollection();
		if (flag)
		{
			int num9 = 8362;
		}
		else
		{
			int num10 = 6568;
			UntilCollection();
		}
		ThosePrograming();
	}

	public static void TolerableOrderly()
	{
		ItsPlaywright();
	}

	internal static void EveryoneMess()
	{
		int num = 896;
		// 896 < 866 is false, so HimselfStranger runs in the else, then ThosePrograming after the
		// branch.
		bool flag = num < 866;
		ItsPlaywright();
		if (flag)
		{
			int num2 = 7290;
		}
		else
		{
			int num3 = 1826;
			HimselfStranger();
		}
		ThosePrograming();
	}

	public static void UsDiplomacy()
	{
		EccentricDescent();
		ThosePrograming();
		ThroughoutWeakness();
	}

	internal static void ThoseCylinder()
	{
		int num = 692;
		// 692 < 654 is false, so the bool branch runs.
		if (num < 654)
		{
			double num2 = 338.0;
		}
		else
		{
			bool flag = true;
		}
	}

	public static void ItPreacher()
	{
		int num = 80;
		int num2 = 33;
		int num3 = 87;
		// 80/80 is 1, so 87+33+87+33+80+1 gives 321.
		int num4 = num3 + num2 + num3 + num2 + num + num / num;
		bool flag = true;
		int num5 = 23;
		int num6 = 50;
		int num7 = 17;
		// 17-50-50+50-50 gives -83.
		int num8 = num7 - num6 - num6 + num6 - num6;
		int num9 = 74;
		int num10 = 99;
		int num11 = 99;
		int num12 = 56;
		int num13 = 69;
		// 74*74 is 5476 and each 69*99 term is 6831, so the result is 19163.
		int num14 = num10 - num9 - num10 + num9 * num9 + num13 * num10 + num13 * num11 + num11;
		int num15 = 194;
		// 194 < 113 is false, so the double branch runs.
		if (num15 < 113)
		{
			int num16 = 883;
		}
		else
		{
			double num17 = 6012.0;
		}
	}

	internal static void ViaInhabitant()
	{
		HimselfStranger();
		ThosePrograming();
		int num = 54;
		int num2 = 66;
		int num3 = 70;
		int num4 = num - num3 - num2 - num3 + num * num2 + num3 * num + num2 + num2 / num2 + num3 * num3 + num2 + num3 / num - num + num / num3 - num3;
		ThosePrograming();
	}

	internal static void ItselfEarl()
	{
		ThroughoutWeakness();
		ThisShipment();
		ThisShipment();
		int num = 91;
		int num2 = 46;
		int num3 = 16;
		// The products are 1456, 736 and 1456, and the divisions give 1 and 2 (46/16 truncates),
		// so the total is 3667.
		int num4 = num + num3 + num2 + num * num3 + num2 / num2 + num3 * num2 + num2 / num3 - num + num3 * num - num2;
		int num5 = 98;
		int num6 = 98;
		int num7 = 57;
		// 57/98 is 0, 98/98 is 1 and 98/57 is 1, so the sum is 353.
		int num8 = num7 + num5 + num6 + num7 / num6 + num5 + num6 / num6 + num5 / num7 + num6 - num5;
		string text = "CentigradeKangaroo";
		int num9 = 5545;
		int num10 = 27;
		int num11 = 26;
		int num12 = 83;
		int num13 = 70;
		int num14 = 86;
		// The two 86*86 terms give 7396 each and 83*83 gives 6889. 27/26 and 83/70 each truncate
		// to 1, for a total of 26402.
		int num15 = num13 + num12 - num12 + num10 * num14 + num11 * num11 - num14 + num14 * num14 + num12 * num12 - num12 + num13 * num11 + num14 * num14 + num10 / num11 + num12 / num13;
		ThroughoutWeakness();
	}

	internal static void GrammaticalProtest()
	{
		int num = 245;
		// 245 < 174 is false, so the double branch runs.
		if (num < 174)
		{
			string text = "ThisCareer";
		}
		else
		{
			double num2 = 878.0;
		}
	}

	public static void WithStandstill()
	{
		ItsPlaywright();
		int num = 49;
		int num2 = 70;
		int num3 = 25;
		int num4 = 28;
		int num5 = num3 - num + num3 + num / num2;
		bool flag = false;
		EccentricDescent();
		ThroughoutWeakness();
		ThroughoutWeakness();
	}

	internal static void SarcasticLift()
	{
		ItsPlaywright();
		int num = 896;
		// The flag is computed between ItsPlaywright and BehindTortoise. 896 < 866 is false, so
		// HimselfStranger runs last.
		bool flag = num < 866;
		BehindTortoise();
		if (flag)
		{
			int num2 = 7290;
		}
		else
		{
			int num3 = 1826;
			HimselfStranger();
		}
	}

	public static void UponArchaeologist()
	{
		ThosePrograming();
		EccentricDescent();
		ThisShipment();
	}

	public static void EverythingMoonlight()
	{
		int num = 73;
		int num2 = 25;
		int num3 = 82;
		// The +82-82 pairs cancel, leaving 82 + 25*73 + 82, which is 1989.
		int num4 = num3 + num3 - num3 + num2 * num + num3 + num3 - num3;
		int num5 = 810;
		// 810 < 742 is false, so the else branch calls IntoTuesday.
		bool flag = num5 < 742;
		ThisShipment();
		if (flag)
		{
			int num6 = 9957;
		}
		else
		{
			string text = "MyGown";
			IntoTuesday();
		}
	}

	internal static void TheyPolitics()
	{
		int num = 95;
		int num2 = 65;
		int num3 = 28;
		// 65/95 truncates to 0 and 95*65 is 6175, so the total is 6460.
		int num4 = num - num3 + num + num + num2 + num2 / num - num2 + num3 + num * num2;
		int num5 = 328;
		// 328 < 264 is false, so ItsPlaywright is reached through the else.
		if (num5 < 264)
		{
			double num6 = 3149.0;
		}
		else
		{
			int num7 = 9654;
			ItsPlaywright();
		}
	}

	public static void SomebodyHaggle()
	{
	}

	internal static void BesidesSprout()
	{
		int num = 78;
		int num2 = 10;
		int num3 = 95;
		int num4 = num + num2 + num + num3 / num + num3 + num3;
		int num5 = 270;
		bool flag = num5 < 173;
		EccentricDescent();
		if (flag)
		{
			string text = "WhoseComedian";
		}
		else
		{
			double num6 = 6522.0;
		}
	}

	public static void TillDictatorship()
	{
		int num = 17;
		// 17 < 0 is false, so IntoTuesday is called after ThroughoutWeakness.
		bool flag = num < 0;
		ThroughoutWeakness();
		if (flag)
		{
			bool flag2 = false;
		}
		else
		{
			int num2 = 3539;
			IntoTuesday();
		}
	}

	internal static void HeLoudness()
	{
		ThisShipment();
		ThosePrograming();
		HimselfStranger();
	}

	internal static void EverybodyRelish()
	{
		double num = 1850.0;
		int num2 = 88;
		int num3 = 30;
		int num4 = 83;
		// The 30s cancel, leaving 88.
		int num5 = num3 + num2 - num3;
		int num6 = 19;
		// 19 < 6 is false, so HimselfStranger runs. ThisInput has the same branch but calls
		// SomethingRevival first.
		if (num6 < 6)
		{
			string text = "ItAttendant";
		}
		else
		{
			string text2 = "BelowOffspring";
			HimselfStranger();
		}
	}

	public static void MePatronage()
	{
		ItsPlaywright();
		IntoTuesday();
		string text = "HimLumpsum";
		EccentricDescent();
	}

	internal static void ItsTreason()
	{
		int num = 5963;
		int num2 = 63;
		int num3 = 13;
		// Each 63*63 is 3969 and 13/63 truncates to 0, so the sum is 8090.
		int num4 = num3 + num3 + num2 + num2 * num2 + num2 * num2 + num2 + num3 / num2;
		int num5 = 3261;
	}

	internal static void BelowJeep()
	{
		ThisShipment();
		ThroughoutWeakness();
	}

	public static void RegardingAllowance()
	{
		UntilCollection();
		int num = 25;
		int num2 = 74;
		int num3 = 73;
		int num4 = 29;
		int num5 = 28;
		int num6 = 37;
		int num7 = 27;
		// 27*37 is 999 and 27*74 is 1998, so 199+999+1998 gives 3196. AmidAdornment and
		// SourArbitrator repeat this.
		int num8 = num2 + num + num3 + num7 + num7 * num6 + num7 * num2;
		ThroughoutWeakness();
		HimselfStranger();
	}

	internal static void IllusiveInformation()
	{
		IntoTuesday();
		int num = 256;
		bool flag = num < 169;
		ThisShipment();
		if (flag)
		{
			bool flag2 = true;
		}
		else
		{
			double num2 = 4900.0;
			ThisShipment();
		}
	}

	internal static void MomentousChick()
	{
		BehindTortoise();
		ThisShipment();
	}

	internal static void LoyalMint()
	{
		HimselfStranger();
		BehindTortoise();
		ThroughoutWeakness();
		bool flag = true;
		UntilCollection();
	}

	internal static void MoreSoccer()
	{
		int num = 672;
		// 672 < 634 is false, so SomethingRevival is called in the else.
		if (num < 634)
		{
			bool flag = true;
		}
		else
		{
			string text = "ViaDose";
			SomethingRevival();
		}
	}

	internal static void SheTiger()
	{
		ItsPlaywright();
		string text = "HimLumpsum";
		BehindTortoise();
		IntoTuesday();
	}

	public static void AttributableHotel()
	{
		SomethingRevival();
		SomethingRevival();
		ThosePrograming();
	}

	public static void OurselvesPillow()
	{
		string text = "UponBazaar";
		EccentricDescent();
		ItsPlaywright();
		BehindTortoise();
	}

	internal static void InternationalHoldup()
	{
		int num = 762;
		// 762 < 728 is false, so ThisShipment follows HimselfStranger. AcrossPolicy takes the same
		// branch.
		bool flag = num < 728;
		HimselfStranger();
		if (flag)
		{
			string text = "GoodlookingRecollection";
		}
		else
		{
			int num2 = 8316;
			ThisShipment();
		}
	}

	public static void WithoutWorship()
	{
		BehindTortoise();
		string text = "HimLumpsum";
	}

	internal static void BlushySpecies()
	{
		int num = 86;
		int num2 = 99;
		int num3 = 57;
		int num4 = 15;
		int num5 = 49;
		// 15-49-99 gives -133.
		int num6 = num4 - num5 - num2;
		bool flag = true;
		double num7 = 5110.0;
		double num8 = 8213.0;
		double num9 = 4764.0;
	}

	internal static void ThisInput()
	{
		double num = 1850.0;
		int num2 = 88;
		int num3 = 30;
		int num4 = 83;
		int num5 = num3 + num2 - num3;
		int num6 = 19;
		bool flag = num6 < 6;
		SomethingRevival();
		if (flag)
		{
			string text = "ItAttendant";
		}
		else
		{
			string text2 = "BelowOffspring";
			HimselfStranger();
		}
	}

	public static void WeConstruction()
	{
		int num = 29;
		// 29 < 0 is false, so the bool branch runs.
		if (num < 0)
		{
			string text = "SheerShipping";
		}
		else
		{
			bool flag = true;
		}
	}

	internal static void AmidAdornment()
	{
		SomethingRevival();
		EccentricDescent();
		int num = 25;
		int num2 = 74;
		int num3 = 73;
		int num4 = 29;
		int num5 = 28;
		int num6 = 37;
		int num7 = 27;
		int num8 = num2 + num + num3 + num7 + num7 * num6 + num7 * num2;
	}

	public static void HerValue()
	{
		int num = 354;
		// 354 < 263 is false, so the string branch runs.
		if (num < 263)
		{
			bool flag = true;
		}
		else
		{
			string text = "TheyParking";
		}
	}

	internal static void ExUndergraduate()
	{
		int num = 18;
		int num2 = 61;
		int num3 = 81;
		int num4 = 60;
		// Same expression as AtSphere, giving 1336. The comparison below likewise selects the else
		// branch.
		int num5 = num2 - num2 - num - num2 + num - num2 + num3 * num;
		int num6 = 441;
		if (num6 < 376)
		{
			bool flag = true;
		}
		else
		{
			string text = "SwedishSpaceshuttle";
		}
	}

	public static void SourArbitrator()
	{
		ThosePrograming();
		UntilCollection();
		int num = 25;
		int num2 = 74;
		int num3 = 73;
		int num4 = 29;
		int num5 = 28;
		int num6 = 37;
		int num7 = 27;
		int num8 = num2 + num + num3 + num7 + num7 * num6 + num7 * num2;
		IntoTuesday();
		ThroughoutWeakness();
	}

	public static void ExactSoot()
	{
		int num = 18;
		int num2 = 62;
		int num3 = 95;
		// 18/62 is 0 and 95/62 is 1, so 95+95-62+0+1 gives 129.
		int num4 = num3 + num3 - num2 + num / num2 + num3 / num2;
		int num5 = 73;
		int num6 = 26;
		int num7 = 25;
		// 25-73-26-25 gives -99.
		int num8 = num7 - num5 - num6 - num7;
		int num9 = 677;
		// 677 < 593 is false, so HimselfStranger runs in the else. ThisShipment follows on every
		// path.
		bool flag = num9 < 593;
		ThroughoutWeakness();
		if (flag)
		{
			bool flag2 = true;
		}
		else
		{
			string text = "SimilarCubism";
			HimselfStranger();
		}
		ThisShipment();
	}

	internal static void WeNephew()
	{
		int num = 496;
		// 496 < 439 is false, so ThroughoutWeakness runs after BehindTortoise.
		bool flag = num < 439;
		BehindTortoise();
		if (flag)
		{
			string text = "ToPaw";
		}
		else
		{
			int num2 = 70;
			ThroughoutWeakness();
		}
	}

	internal static void DeputyObservation()
	{
		int num = 14;
		int num2 = 79;
		int num3 = 17;
		// 79/14 truncates to 5 twice and 14/14 is 1, so -79+5+1+5-14 gives -82.
		int num4 = num2 - num2 - num2 + num2 / num + num / num + num2 / num - num;
		int num5 = 2317;
		int num6 = 857;
		// 857 < 774 is false, so the bool branch runs.
		if (num6 < 774)
		{
			string text = "BothCutter";
		}
		else
		{
			bool flag = true;
		}
	}

	internal static void TheyShed()
	{
		int num = 627;
		if (num < 548)
		{
			string text = "NobodyFrustration";
		}
		else
		{
			int num2 = 8056;
		}
	}

	internal static void ItsEel()
	{
		HimselfStranger();
		BehindTortoise();
		HimselfStranger();
		bool flag = false;
		ThisShipment();
	}

	public static void AfterDeclaration()
	{
		int num = 47;
		int num2 = 25;
		int num3 = 69;
		int num4 = 66;
		// 66/47 truncates to 1 and 25*66 is 1650, so the sum is 1927.
		int num5 = num3 + num2 + num4 + num + num4 / num + num3 + num2 * num4;
	}

	internal static void OccasionalQuilt()
	{
		// EccentricDescent has an empty body, so these three calls do nothing.
		EccentricDescent();
		EccentricDescent();
		EccentricDescent();
	}

	public static void YourRevolution()
	{
		int num = 466;
		bool flag = num < 445;
		HimselfStranger();
		if (flag)
		{
			int num2 = 8645;
		}
		else
		{
			double num3 = 9362.0;
		}
	}

	public static void HimRemoval()
	{
		IntoTuesday();
		string text = "ItsBeloved";
		ThroughoutWeakness();
		IntoTuesday();
		UntilCollection();
	}

	internal static void AcrossPolicy()
	{
		int num = 762;
		bool flag = num < 728;
		EccentricDescent();
		if (flag)
		{
			string text = "GoodlookingRecollection";
		}
		else
		{
			int num2 = 8316;
			ThroughoutWeakness();
		}
	}

	public static void AmidReliability()
	{
		EccentricDescent();
		SomethingRevival();
		BehindTortoise();
	}

	internal static void ForGorge()
	{
		string text = "CrispChest";
	}

	internal static void ExcitingPony()
	{
		BehindTortoise();
		EccentricDescent();
		UntilCollection();
		ThisShipment();
	}

	internal static void IncompleteTranslation()
	{
		EccentricDescent();
		ThroughoutWeakness();
		ThosePrograming();
	}

	public static void DueClock()
	{
		ThosePrograming();
		ThosePrograming();
	}

	internal static void InvisibleBacon()
	{
		bool flag = false;
		HimselfStranger();
		IntoTuesday();
	}

	public static void NotwithstandingCircuit()
	{
		bool flag = false;
		int num = 50;
		int num2 = 56;
		int num3 = 84;
		int num4 = 74;
		// 56-56-56+50 gives -6.
		int num5 = num2 - num2 - num2 + num;
		int num6 = 2645;
		ThisShipment();
	}

	internal static void WhicheverTenis()
	{
		int num = 51;
		int num2 = 18;
		int num3 = 77;
		int num4 = num3 + num + num - num3 - num2;
		int num5 = 23;
		// 23 < 0 is false, so SomethingRevival runs in the else, between the two IntoTuesday
		// calls.
		bool flag = num5 < 0;
		IntoTuesday();
		if (flag)
		{
			double num6 = 9817.0;
		}
		else
		{
			int num7 = 7951;
			SomethingRevival();
		}
		IntoTuesday();
	}

	public static void ThisShipment()
	{
		int num = 896;
		// 896 < 866 is false, so the 1826 branch runs.
		if (num < 866)
		{
			int num2 = 7290;
		}
		else
		{
			int num3 = 1826;
		}
	}

	internal static void ThosePrograming()
	{
		bool flag = false;
	}

	public static void EccentricDescent()
	{
	}

	public static void ThroughoutWeakness()
	{
		string text = "UponBazaar";
	}

	internal static void ItsPlaywright()
	{
		int num = 185;
		// 185 < 117 is false, so the bool branch runs.
		if (num < 117)
		{
			string text = "TillDiplomacy";
		}
		else
		{
			bool flag = false;
		}
	}

	internal static void IntoTuesday()
	{
		double num = 1850.0;
		int num2 = 88;
		int num3 = 30;
		int num4 = 83;
		// The 30s cancel, leaving 88. The comparison 19 < 6 below is false, so the second string
		// is set.
		int num5 = num3 + num2 - num3;
		int num6 = 19;
		if (num6 < 6)
		{
			string text = "ItAttendant";
		}
		else
		{
			string text2 = "BelowOffspring";
		}
	}

	internal static void UntilCollection()
	{
		int num = 44;
		int num2 = 26;
		int num3 = 71;
		int num4 = 81;
		// 71*44 is 3124, 71/44 truncates to 1 and 81/26 to 3, so the total is 3234.
		int num5 = num2 - num3 + num2 + num3 * num + num + num4 + num3 / num + num4 / num2;
		int num6 = 384;
		// 384 < 308 is false, so the second string is set. SomethingRevival repeats this body
		// exactly.
		if (num6 < 308)
		{
			string text = "GlobalSaturn";
		}
		else
		{
			string text2 = "MonasteryPainting";
		}
	}

	/// <summary>
	/// Empty body. BehindTortoise, HimselfStranger and EccentricDescent are the three leaves that
	/// do nothing at all when called.
	/// </summary>
	internal static void BehindTortoise()
	{
	}

	public static void HimselfStranger()
	{
	}

	public static void SomethingRevival()
	{
		int num = 44;
		int num2 = 26;
		int num3 = 71;
		int num4 = 81;
		int num5 = num2 - num3 + num2 + num3 * num + num + num4 + num3 / num + num4 / num2;
		int num6 = 384;
		if (num6 < 308)
		{
			string text = "GlobalSaturn";
		}
		else
		{
			string text2 = "MonasteryPainting";
		}
	}
}

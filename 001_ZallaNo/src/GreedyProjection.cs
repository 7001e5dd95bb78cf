/// <summary>
/// Groups parameterless static routines that evaluate constant integer, floating and string locals
/// and call one another, with no fields, parameters or return values, so no state is shared and
/// call order changes nothing a caller can observe. The routines from ThroughoutEpisode to
/// ThroughDomain at the end call nothing else, and every call elsewhere goes to one of them. Where
/// a routine branches, it compares two literals, so the outcome is fixed and each routine follows
/// the same path on every call. All divisors are nonzero constants and every sum stays well inside
/// int range, so none of these routines can throw.
/// </summary>
class GreedyProjection
{
	internal static void AboveObject()
	{
		// Leaf calls open and close the routine: BehindInconsistency first, then SpecificHeadline,
		// OverComedy and InaccessibleShop in that order after the arithmetic.
		BehindInconsistency();
		int num = 33;
		int num2 = 12;
		// With num = 33 and num2 = 12 this evaluates left to right to 1250, and each of the two
		// self-divisions adds exactly 1.
		int num4 = num2 + num2 - num + num * num2 + num2 + num2 + num * num2 + num2 + num * num2 + num + num2 / num2 + num / num;
		int num5 = 70;
		int num6 = 88;
		int num7 = 80;
		int num8 = 47;
		int num9 = 30;
		int num10 = 61;
		int num11 = num8 + num10 + num5;
		int num12 = 637;
		bool flag = false;
		int num13 = 27;
		int num14 = 36;
		int num15 = 35;
		int num17 = 77;
		int num18 = 47;
		int num19 = 54;
		// Integer division truncates, so 47 / 77 contributes 0 and 47 / 36 contributes 1, giving
		// 905 overall.
		int num20 = num18 + num13 - num19 + num13 * num15 + num18 / num17 + num14 - num18 - num17 + num13 + num18 / num14;
		SpecificHeadline();
		OverComedy();
		InaccessibleShop();
	}

	public static void MotherHistory()
	{
		BehindInconsistency();
		BehindInconsistency();
		SpecificHeadline();
		BehindInconsistency();
	}

	internal static void MineHindrance()
	{
		int num = 672;
		// 672 < 634 is false, so the early return is skipped and OverComedy always runs after
		// InaccessibleShop.
		bool flag = num < 634;
		InaccessibleShop();
		if (flag)
		{
			bool flag5 = true;
			return;
		}
		string text = "ViaDose";
		OverComedy();
	}

	public static void YourselfScarf()
	{
		int num = 896;
		// 896 < 866 is false, so the else branch is the one taken, after ViaMicroeconomics has
		// run.
		bool flag = num < 866;
		ViaMicroeconomics();
		if (flag)
		{
			int num2 = 7290;
		}
		else
		{
			int num3 = 1826;
		}
	}

	internal static void AboutBurglar()
	{
		bool flag = false;
		BadBlouse();
		InaccessibleShop();
	}

	public static void ExGuesthouse()
	{
		TowardOutside();
		AntarcticDead();
		OverComedy();
		bool flag = true;
		AntarcticDead();
	}

	public static void AlongsideKidnaper()
	{
		InaccessibleShop();
	}

	internal static void UponGlory()
	{
		bool flag = true;
		int num = 225;
		NarrowCarriage();
	}

	internal static void ThemLiterature()
	{
		string text = "CrispChest";
	}

	internal static void BeyondSalary()
	{
		WhatCanon();
		AntarcticDead();
		TowardOutside();
	}

	public static void FarMillionaire()
	{
		OverComedy();
		int num = 77;
		int num2 = 13;
		int num3 = 94;
		int num4 = 57;
		int num5 = 33;
		int num6 = 72;
		// Traced: 72 - 77 + 72 + (57 / 94 = 0) + 13 = 80.
		int num8 = num6 - num + num6 + num4 / num3 + num2;
		int num9 = 45;
		int num10 = 74;
		int num11 = 14;
		int num12 = 1;
		int num13 = 92;
		// num12 is 1, so num12 * num9 adds 45 and num10 / num12 adds the full 74, for a total of
		// 130.
		int num18 = num10 - num13 - num12 + num10 / num13 - num9 + num10 + num12 * num9 + num12 * num12 + num10 / num12;
	}

	internal static void LiterarySalad()
	{
		double num = 5515.0;
	}

	public static void WideChain()
	{
		NarrowCarriage();
		OverComedy();
	}

	public static void TheseRegiment()
	{
		int num = 24;
		int num2 = 67;
		int num3 = 50;
		int num4 = 61;
		int num5 = 52;
		// The result is negative: 61 - 24 - 50 - 24 + (67 / 24 = 2) - 67 - 61 + 0 - 61 = -224.
		int num8 = num4 - num - num3 - num + num2 / num - num2 - num4 + num / num3 - num4;
		string text = "WhateverNoise";
		SpecificHeadline();
	}

	public static void DeathlyFiber()
	{
		ThroughoutEpisode();
	}

	public static void YouMercury()
	{
		int num = 31;
		int num2 = 48;
		int num3 = 44;
		int num4 = 34;
		// Three times 48 less 34 gives 110.
		int num7 = num2 + num2 + num2 - num4;
		int num8 = 661;
		// 661 < 622 is false, so BadBlouse runs in the else branch after ThroughoutEpisode.
		bool flag = num8 < 622;
		ThroughoutEpisode();
		if (flag)
		{
			int num9 = 8456;
		}
		else
		{
			bool flag5 = false;
			BadBlouse();
		}
	}

	internal static void RegularEnd()
	{
		int num = 64;
		int num2 = 88;
		int num3 = 46;
		// The paired terms cancel, leaving -46 - 46 = -92.
		int num6 = num - num - num3 + num3 - num3 - num3;
		BlondDirector();
		AntarcticDead();
	}

	internal static void ForCocktail()
	{
		NarrowCarriage();
	}

	internal static void UnableShare()
	{
		ViaMicroeconomics();
		StrangePersecution();
		InaccessibleShop();
		ThroughDomain();
	}

	public static void DuringDelegate()
	{
		AntarcticDead();
		OverComedy();
		AntarcticDead();
		bool flag = true;
		int num = 225;
		ThroughDomain();
	}

	public static void InfinitiveViolation()
	{
		int num = 51;
		int num2 = 18;
		int num3 = 77;
		// 77 + 51 + 51 - 77 - 18 = 84.
		int num6 = num3 + num + num - num3 - num2;
		int n = 23;
		// n is 23, so the else branch is taken.
		if (n < 0)
		{
			double num7 = 9817.0;
		}
		else
		{
			int num8 = 7951;
		}
	}

	internal static void UnderVan()
	{
		double num = 6208.0;
		int num2 = 930;
		// 930 < 832 is false, so OverComedy is called from the else branch.
		if (num2 < 832)
		{
			double num3 = 2401.0;
		}
		else
		{
			bool flag = true;
			OverComedy();
		}
	}

	internal static void UntilLc()
	{
		StrangePersecution();
	}

	internal static void MineSubstitution()
	{
		NarrowCarriage();
		SpecificHeadline();
		SpecificHeadline();
	}

	public static void OnAttitude()
	{
		BlondDirector();
		int n = 29;
		// 29 < 0 is false, so the return is skipped and BadBlouse follows ThroughoutEpisode.
		bool flag = n < 0;
		ThroughoutEpisode();
		if (flag)
		{
			string text = "SheerShipping";
			return;
		}
		bool flag2 = true;
		BadBlouse();
	}

	internal static void UnderDream()
	{
		NarrowCarriage();
		int num = 47;
		int num2 = 25;
		int num3 = 69;
		int num4 = 66;
		// Traced: 69 + 25 + 66 + 47 + (66 / 47 = 1) + 69 + 25 * 66 = 1927; ThisCent repeats the
		// same sum.
		int num9 = num3 + num2 + num4 + num + num4 / num + num3 + num2 * num4;
		BehindInconsistency();
		ThroughoutEpisode();
		InaccessibleShop();
	}

	internal static void BelowDaylight()
	{
		int num = 39;
		int num2 = 54;
		int num3 = 8;
		int num4 = 6;
		int num5 = 55;
		int num6 = 82;
		// 54 - 8 - 54 = -8.
		int num11 = num2 - num3 - num2;
		int num12 = 518;
		int num13 = 91;
		int num14 = 6;
		// The three num13 terms reduce to 91, then 0 + 546 - 12 gives 625.
		int num15 = num13 + num13 - num13 + num14 / num13 + num14 * num13 - num14 - num14;
	}

	internal static void IndustrializedRadish()
	{
		int num = 2;
		int num2 = 23;
		int num3 = 76;
		int num4 = 3;
		int num5 = 42;
		// Traced: 3 + 5776 + 2 + 42 + (76 / 2 = 38) = 5861, the same value ViaMicroeconomics
		// computes.
		int num6 = num4 + num4 - num4 + num3 * num3 + num + num5 + num3 / num;
		int num15 = 290;
		// 290 < 201 is false, so WhatCanon runs in the else branch.
		if (num15 < 201)
		{
			double num16 = 9848.0;
		}
		else
		{
			bool flag14 = false;
			WhatCanon();
		}
	}

	public static void HerBell()
	{
		int a = 40;
		// a is 40, so the else branch is taken.
		if (a < 0)
		{
			string text = "BesideEnvy";
		}
		else
		{
			int num = 6544;
		}
	}

	public static void InBrother()
	{
		ViaMicroeconomics();
		int num = 80;
		int num2 = 33;
		int num3 = 87;
		// 87 + 33 + 87 + 33 + 80 + (80 / 80 = 1) = 321.
		int num8 = num3 + num2 + num3 + num2 + num + num / num;
		bool flag8 = true;
		int num9 = 23;
		int num10 = 50;
		int num11 = 17;
		// 17 - 50 - 50 + 50 - 50 = -83.
		int num12 = num11 - num10 - num10 + num10 - num10;
		int num13 = 74;
		int num14 = 99;
		int num15 = 99;
		int num16 = 56;
		int num17 = 69;
		// Traced: -74 + 5476 + 6831 + 6831 + 99 = 19163, still well inside int range.
		int num18 = num14 - num13 - num14 + num13 * num13 + num17 * num14 + num17 * num15 + num15;
		int num19 = 194;
		// 194 < 113 is false, so BlondDirector runs after NarrowCarriage.
		bool flag9 = num19 < 113;
		NarrowCarriage();
		if (flag9)
		{
			int num20 = 883;
		}
		else
		{
			double num21 = 6012.0;
			BlondDirector();
		}
	}

	/// <summary>
	/// Same arithmetic as YouMercury (110), but InaccessibleShop precedes the branch and
	/// ThroughoutEpisode runs in the else branch.
	/// </summary>
	internal static void LostCraftsman()
	{
		int num = 31;
		int num2 = 48;
		int num3 = 44;
		int num4 = 34;
		int num7 = num2 + num2 + num2 - num4;
		int num8 = 661;
		bool flag = num8 < 622;
		InaccessibleShop();
		if (flag)
		{
			int num9 = 8456;
		}
		else
		{
			bool flag5 = false;
			ThroughoutEpisode();
		}
	}

	internal static void WhomConclusion()
	{
		int num = 6095;
		int num2 = 957;
		int num3 = 758;
		// 758 < 682 is false, so ThroughDomain is called.
		if (num3 < 682)
		{
			double num4 = 9540.0;
		}
		else
		{
			string text = "BehindKidnaper";
			ThroughDomain();
		}
	}

	public static void MarvellousViewpoint()
	{
		int num = 73;
		int num2 = 25;
		int num3 = 82;
		// The repeated num3 terms net to 82 twice, so 82 + 25 * 73 + 82 = 1989.
		int num6 = num3 + num3 - num3 + num2 * num + num3 + num3 - num3;
		int num17 = 810;
		// 810 < 742 is false, so ViaMicroeconomics runs after AntarcticDead.
		bool flag11 = num17 < 742;
		AntarcticDead();
		if (flag11)
		{
			int num18 = 9957;
		}
		else
		{
			string text = "MyGown";
			ViaMicroeconomics();
		}
	}

	public static void VoicelessConsumption()
	{
		InaccessibleShop();
		int num = 94;
		int num2 = 17;
		// Traced: 17 + 17 - 94 + (94 / 17 = 5) + 1 = -54.
		int num4 = num2 + num2 - num + num / num2 + num2 / num2;
		int num5 = 29;
		int num6 = 43;
		int num7 = 7;
		int num8 = 30;
		int num9 = 83;
		// 7 - 43 + 43 + 43 + 43 + (29 / 43 = 0) = 93.
		int num13 = num7 - num6 + num6 + num6 + num6 + num5 / num6;
		NarrowCarriage();
	}

	public static void BehindEclipse()
	{
		OverComedy();
	}

	internal static void ThemRadio()
	{
		BadBlouse();
		ViaMicroeconomics();
		WhatCanon();
		BehindInconsistency();
	}

	public static void AboveRope()
	{
		int num = 86;
		int num2 = 99;
		int num3 = 57;
		int num4 = 15;
		int num5 = 49;
		// 15 - 49 - 99 = -133.
		int num6 = num4 - num5 - num2;
		bool flag = true;
		double num7 = 5110.0;
		double num8 = 8213.0;
		double num9 = 4764.0;
	}

	internal static void WarrantedSummer()
	{
		int num = 44;
		int num2 = 26;
		int num3 = 71;
		int num4 = 81;
		// Traced: -19 + 3124 + 44 + 81 + (71 / 44 = 1) + (81 / 26 = 3) = 3234.
		int num7 = num2 - num3 + num2 + num3 * num + num + num4 + num3 / num + num4 / num2;
		int num17 = 384;
		// 384 < 308 is false, so AntarcticDead runs in the else branch.
		if (num17 < 308)
		{
			string text = "GlobalSaturn";
		}
		else
		{
			string text2 = "MonasteryPainting";
			AntarcticDead();
		}
	}

	public static void JuvenileBookstore()
	{
		int num = 692;
		// 692 < 654 is false, so the else branch is taken.
		if (num < 654)
		{
			double num2 = 338.0;
		}
		else
		{
			bool flag5 = true;
		}
	}

	internal static void WhoseMoan()
	{
		ThroughDomain();
	}

	internal static void DuringChampionship()
	{
		int num = 496;
		// 496 < 439 is false, so BlondDirector runs, and SpecificHeadline follows whichever branch
		// is taken.
		bool flag = num < 439;
		OverComedy();
		if (flag)
		{
			string text = "ToPaw";
		}
		else
		{
			int a = 70;
			BlondDirector();
		}
		SpecificHeadline();
	}

	internal static void WorthlessBorder()
	{
		string text = "UnexpectedTragedy";
		int num = 653;
		// 653 < 642 is false, so the else branch is taken.
		if (num < 642)
		{
			int num2 = 6397;
		}
		else
		{
			string text2 = "WhicheverPeace";
		}
	}

	public static void WhichNotification()
	{
		BehindInconsistency();
		int num = 5963;
		int num2 = 63;
		int num3 = 13;
		// Traced: 13 + 13 + 63 + 3969 + 3969 + 63 + (13 / 63 = 0) = 8090, the same value
		// SaltyIncense computes.
		int num4 = num3 + num3 + num2 + num2 * num2 + num2 * num2 + num2 + num3 / num2;
		int num5 = 3261;
		WhatCanon();
		BlondDirector();
		WhatCanon();
	}

	public static void HisThesis()
	{
		BehindInconsistency();
		string text = "HimLumpsum";
		ThroughDomain();
		SpecificHeadline();
		SpecificHeadline();
	}

	internal static void OffAmazement()
	{
	}

	public static void SubtleDoctor()
	{
		InaccessibleShop();
		int num = 29;
		// 29 < 0 is false, so StrangePersecution runs after BlondDirector.
		bool flag = num < 0;
		BlondDirector();
		if (flag)
		{
			string text = "SheerShipping";
			return;
		}
		bool flag2 = true;
		StrangePersecution();
	}

	internal static void WePardon()
	{
		string text = "UnexpectedTragedy";
		int num = 653;
		// Same comparison as WorthlessBorder, but the else branch also calls ViaMicroeconomics.
		if (num < 642)
		{
			int num2 = 6397;
		}
		else
		{
			string text2 = "WhicheverPeace";
			ViaMicroeconomics();
		}
	}

	internal static void WithLobster()
	{
		int num = 134;
		// 134 < 74 is false, so BehindInconsistency runs, and StrangePersecution follows either
		// branch.
		bool flag = num < 74;
		ThroughoutEpisode();
		if (flag)
		{
			double num2 = 464.0;
		}
		else
		{
			string text = "OnSeed";
			BehindInconsistency();
		}
		StrangePersecution();
	}

	public static void OurselvesHay()
	{
		NarrowCarriage();
		int num = 245;
		// 245 < 174 is false, so the return is skipped and OverComedy runs last.
		bool flag = num < 174;
		BehindInconsistency();
		if (flag)
		{
			string text = "ThisCareer";
			return;
		}
		double a = 878.0;
		OverComedy();
	}

	internal static void FeudalAdvance()
	{
		int num = 18;
		int num2 = 61;
		int num3 = 81;
		int num4 = 60;
		// The num2 and num terms net to -122, and 81 * 18 = 1458 brings the total to 1336.
		int num7 = num2 - num2 - num - num2 + num - num2 + num3 * num;
		int num17 = 441;
		// 441 < 376 is false, so the else branch is taken after StrangePersecution.
		bool flag = num17 < 376;
		StrangePersecution();
		if (flag)
		{
			bool flag2 = true;
		}
		else
		{
			string text = "SwedishSpaceshuttle";
		}
	}

	internal static void SourLiar()
	{
		int num = 896;
		// 896 < 866 is false, so BadBlouse runs after NarrowCarriage.
		bool flag = num < 866;
		NarrowCarriage();
		if (flag)
		{
			int num2 = 7290;
		}
		else
		{
			int num3 = 1826;
			BadBlouse();
		}
	}

	internal static void ThroughGymnasium()
	{
		int num = 62;
		int num2 = 58;
		int num3 = 1;
		// 62 - 1 + 1 - 58 = 4, plus two products of 3596, giving 7196.
		int num6 = num - num3 + num3 - num2 + num * num2 + num * num2;
		NarrowCarriage();
	}

	internal static void EpochmakingMacroeconomics()
	{
		ThroughDomain();
	}

	public static void OurselvesSteam()
	{
		int num = 256;
		// 256 < 169 is false, so AntarcticDead is called.
		if (num < 169)
		{
			bool flag3 = true;
		}
		else
		{
			double a = 4900.0;
			AntarcticDead();
		}
	}

	internal static void AnybodyAllocation()
	{
		ThroughDomain();
		InaccessibleShop();
		BlondDirector();
		bool flag = false;
		OverComedy();
	}

	internal static void UnaffordablePlanet()
	{
		int num = 466;
		// 466 < 445 is false, so the else branch is taken after WhatCanon.
		bool flag = num < 445;
		WhatCanon();
		if (flag)
		{
			int num2 = 8645;
		}
		else
		{
			double num3 = 9362.0;
		}
	}

	internal static void ManagerialSorrow()
	{
		int num = 44;
		int num2 = 26;
		int num3 = 71;
		int num4 = 81;
		// Same sum as WarrantedSummer, 3234, with TowardOutside called before the branch.
		int num7 = num2 - num3 + num2 + num3 * num + num + num4 + num3 / num + num4 / num2;
		int num17 = 384;
		bool flag = num17 < 308;
		TowardOutside();
		if (flag)
		{
			string text = "GlobalSaturn";
		}
		else
		{
			string text2 = "MonasteryPainting";
			AntarcticDead();
		}
	}

	public static void AwakenHeating()
	{
		ViaMicroeconomics();
		int num = 86;
		int num2 = 99;
		int num3 = 57;
		int num4 = 15;
		int num5 = 49;
		// 15 - 49 - 99 = -133, as in AboveRope, here between calls to ViaMicroeconomics and
		// OverComedy.
		int num6 = num4 - num5 - num2;
		bool flag = true;
		double num7 = 5110.0;
		double num8 = 8213.0;
		double num9 = 4764.0;
		OverComedy();
		ThroughDomain();
	}

	public static void EqualSmoke()
	{
		StrangePersecution();
		bool flag = false;
		int num = 50;
		int num2 = 56;
		int num3 = 84;
		int num4 = 74;
		// 56 - 56 - 56 + 50 = -6.
		int num6 = num2 - num2 - num2 + num;
		int num7 = 2645;
	}

	internal static void ExceptSociologist()
	{
		int num = 354;
		// 354 < 263 is false, so the else branch is taken.
		if (num < 263)
		{
			bool flag2 = true;
		}
		else
		{
			string text = "TheyParking";
		}
	}

	public static void SouthwardPersecution()
	{
		BadBlouse();
		int num = 94;
		int num2 = 17;
		// Same two sums as ThroughDomain, -54 and 93, computed between BadBlouse and
		// ViaMicroeconomics.
		int num4 = num2 + num2 - num + num / num2 + num2 / num2;
		int num5 = 29;
		int num6 = 43;
		int num7 = 7;
		int num8 = 30;
		int num9 = 83;
		int num13 = num7 - num6 + num6 + num6 + num6 + num5 / num6;
		ViaMicroeconomics();
		BlondDirector();
		TowardOutside();
	}

	internal static void ThisCent()
	{
		int num = 47;
		int num2 = 25;
		int num3 = 69;
		int num4 = 66;
		int num9 = num3 + num2 + num4 + num + num4 / num + num3 + num2 * num4;
	}

	internal static void GrammaticalTechnique()
	{
		InaccessibleShop();
		BlondDirector();
		TowardOutside();
		string text = "HimLumpsum";
		ThroughoutEpisode();
	}

	internal static void CoherentPulse()
	{
		int num = 54;
		int num2 = 66;
		int num3 = 70;
		// Traced left to right, this comes to 12102, with num2 / num2 adding 1, num3 / num adding
		// 1 and num / num3 adding 0.
		int num4 = num - num3 - num2 - num3 + num * num2 + num3 * num + num2 + num2 / num2 + num3 * num3 + num2 + num3 / num - num + num / num3 - num3;
		AntarcticDead();
	}

	public static void BesidesConsumption()
	{
		WhatCanon();
		InaccessibleShop();
	}

	public static void ExpressiveShoe()
	{
		InaccessibleShop();
		SpecificHeadline();
		NarrowCarriage();
		bool flag = false;
		ThroughDomain();
	}

	public static void BetweenClub()
	{
		SpecificHeadline();
		string text = "HimLumpsum";
		NarrowCarriage();
	}

	internal static void AcrossTheatre()
	{
		int num = 91;
		int num2 = 46;
		int num3 = 16;
		// Traced: 153 + 1456 + 1 + 736 + (46 / 16 = 2) - 91 + 1456 - 46 = 3667.
		int num4 = num + num3 + num2 + num * num3 + num2 / num2 + num3 * num2 + num2 / num3 - num + num3 * num - num2;
		int num5 = 98;
		int num6 = 98;
		int num7 = 57;
		// 253 + 0 + 98 + 1 + (98 / 57 = 1) + 98 - 98 = 353.
		int num8 = num7 + num5 + num6 + num7 / num6 + num5 + num6 / num6 + num5 / num7 + num6 - num5;
		string text = "CentigradeKangaroo";
		int num9 = 5545;
		int num10 = 27;
		int num11 = 26;
		int num12 = 83;
		int num13 = 70;
		int num14 = 86;
		// The larger terms are 27 * 86, 26 * 26, two 86 * 86, 83 * 83 and 70 * 26, and the total
		// is 26402.
		int num19 = num13 + num12 - num12 + num10 * num14 + num11 * num11 - num14 + num14 * num14 + num12 * num12 - num12 + num13 * num11 + num14 * num14 + num10 / num11 + num12 / num13;
	}

	public static void SomebodyDrink()
	{
		int num = 896;
		// 896 < 866 is false, so the else branch is taken.
		if (num < 866)
		{
			int num2 = 7290;
		}
		else
		{
			int num3 = 1826;
		}
	}

	internal static void AsMarxist()
	{
		int num = 66;
		int num2 = 49;
		int num3 = 52;
		int num4 = 97;
		int num5 = 14;
		// 14 + 49 + 52 - 49 + 52 + 924 + 52 - 14 = 1080.
		int num6 = num5 + num2 + num3 - num2 + num3 + num * num5 + num3 - num5;
		int num7 = 388;
		// 388 < 318 is false, so the else branch runs after BehindInconsistency.
		bool flag = num7 < 318;
		BehindInconsistency();
		if (flag)
		{
			bool flag2 = false;
		}
		else
		{
			bool flag5 = true;
		}
	}

	public static void SaltyIncense()
	{
		int num = 5963;
		int num2 = 63;
		int num3 = 13;
		int num4 = num3 + num3 + num2 + num2 * num2 + num2 * num2 + num2 + num3 / num2;
		int num5 = 3261;
		InaccessibleShop();
		ViaMicroeconomics();
	}

	internal static void ConversantMrs()
	{
		double num = 8712.0;
		StrangePersecution();
	}

	public static void ThroughoutEpisode()
	{
	}

	public static void BadBlouse()
	{
		bool flag = true;
	}

	internal static void InaccessibleShop()
	{
		int num = 516;
		// 516 < 482 is false, so the else branch is taken.
		if (num < 482)
		{
			int num2 = 1759;
		}
		else
		{
			double num3 = 7627.0;
		}
	}

	internal static void BlondDirector()
	{
		int num = 30;
		int num2 = 52;
		int num3 = 67;
		// Three num / num2 terms truncate to 0 and num3 / num2 to 1, so the sum is 5328.
		int num8 = num3 + num + num2 + num / num2 + num * num2 + num3 / num2 + num2 + num2 + num / num2 + num2 * num3 + num / num2 + num;
	}

	public static void NarrowCarriage()
	{
		int num = 46;
		int num2 = 36;
		int num3 = 55;
		// The num and num3 pairs cancel, leaving 36.
		int num6 = num2 + num - num + num3 - num3;
		bool flag = true;
	}

	internal static void BehindInconsistency()
	{
		int num = 3;
		int num2 = 85;
		int num3 = 77;
		int num4 = 30;
		// Traced: -47 + (3 / 3 = 1) + 255 + 90 - 30 = 269.
		int num7 = num2 + num4 - num2 - num3 + num / num + num * num2 + num4 * num - num4;
		int num17 = 9247;
		int num18 = 755;
		// 755 < 692 is false, so the else branch is taken.
		if (num18 < 692)
		{
			int num19 = 9409;
		}
		else
		{
			int num20 = 5129;
		}
	}

	internal static void SpecificHeadline()
	{
		int num = 496;
		// 496 < 439 is false, so the else branch is taken.
		if (num < 439)
		{
			string text = "ToPaw";
		}
		else
		{
			int num2 = 70;
		}
	}

	internal static void OverComedy()
	{
		bool flag = true;
		int num = 225;
	}

	internal static void StrangePersecution()
	{
		int num = 38;
		int num2 = 12;
		int num3 = 16;
		int num4 = 95;
		int num5 = 86;
		// 245 plus 95 / 86 = 1 gives 246.
		int num6 = num3 + num5 + num - num2 - num3 + num + num4 + num4 / num5;
		bool flag = true;
	}

	public static void AntarcticDead()
	{
		int num = 47;
		int num2 = 97;
		int num3 = 25;
		int num4 = 9;
		int num5 = 68;
		int num6 = 21;
		// Traced: 47 - 21 + 9 + 25 + 612 + (97 / 9 = 10) + (21 / 47 = 0) = 682.
		int num9 = num - num6 + num4 + num3 + num4 * num5 + num2 / num4 + num6 / num;
		int num10 = 398;
		// 398 < 334 is false, so the else branch is taken.
		if (num10 < 334)
		{
			int num11 = 8362;
		}
		else
		{
			int num12 = 6568;
		}
	}

	public static void WhatCanon()
	{
		int num = 6095;
		int num2 = 957;
		int num3 = 758;
		// 758 < 682 is false, so the else branch is taken.
		if (num3 < 682)
		{
			double num4 = 9540.0;
		}
		else
		{
			string text = "BehindKidnaper";
		}
	}

	public static void ViaMicroeconomics()
	{
		int num = 2;
		int num2 = 23;
		int num3 = 76;
		int num4 = 3;
		int num5 = 42;
		int num6 = num4 + num4 - num4 + num3 * num3 + num + num5 + num3 / num;
		int num15 = 290;
		// 290 < 201 is false, so the else branch is taken.
		if (num15 < 201)
		{
			double num16 = 9848.0;
		}
		else
		{
			bool flag14 = false;
		}
	}

	/// <summary>
	/// Same arithmetic and comparison as AntarcticDead, giving 682 and the else branch.
	/// </summary>
	public static void TowardOutside()
	{
		int num = 47;
		int num2 = 97;
		int num3 = 25;
		int num4 = 9;
		int num5 = 68;
		int num6 = 21;
		int num9 = num - num6 + num4 + num3 + num4 * num5 + num2 / num4 + num6 / num;
		int num10 = 398;
		if (num10 < 334)
		{
			int num11 = 8362;
		}
		else
		{
			int num12 = 6568;
		}
	}

	internal static void ThroughDomain()
	{
		int num = 94;
		int num2 = 17;
		// 94 / 17 truncates to 5, so this is -60 + 5 + 1 = -54.
		int num4 = num2 + num2 - num + num / num2 + num2 / num2;
		int num5 = 29;
		int num6 = 43;
		int num7 = 7;
		int num8 = 30;
		int num9 = 83;
		// 29 / 43 truncates to 0, leaving 93.
		int num13 = num7 - num6 + num6 + num6 + num6 + num5 / num6;
	}
}

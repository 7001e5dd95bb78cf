public partial class AnalyticsTracker
{
	/// <summary>
	/// Calls its helpers in a fixed order. 185 &lt; 117 is false, so num2 is false and the else
	/// branch places TheseDepreciation between TheseCent and AsBeginner.
	/// </summary>
	internal static void OppositeMercury()
	{
		BesideHandle();
		WhoResidence();
		TowardChristmas();
		int num = 185;
		bool num2 = num < 117;
		HerPear();
		TheseCent();
		if (num2)
		{
			string value = "TillDiplomacy";
		}
		else
		{
			bool flag = false;
			TheseDepreciation();
		}
		AsBeginner();
		PerInauguration();
		WhichTrial();
	}

	public static void UsualPeach()
	{
		CompatiblePrairie();
		int num = 44;
		int num2 = 26;
		int num3 = 71;
		int num4 = 81;
		// Integer division truncates, so with 44, 26, 71 and 81 this is 26 - 71 + 26 + 3124 + 44 +
		// 81 + 1 + 3 = 3234.
		int num5 = num2 - num3 + num2 + num3 * num + num + num4 + num3 / num + num4 / num2;
		int num6 = 384;
		bool num7 = num6 < 308;
		BesideBinding();
		EverythingMind();
		// 384 < 308 is false, so WhoseConsideration and AnotherNightgown run before
		// ThroughCorrespondence, WhichTrial and GratifyingMargin.
		if (num7)
		{
			string value = "GlobalSaturn";
		}
		else
		{
			string value2 = "MonasteryPainting";
			WhoseConsideration();
			AnotherNightgown();
		}
		ThroughCorrespondence();
		WhichTrial();
		GratifyingMargin();
	}

	public static void ThoseTreasure()
	{
		DuringConstituent();
		CompatiblePrairie();
		AlongsideCorruption();
		FortunateMechanic();
		int num = 18;
		int num2 = 62;
		int num3 = 95;
		// 95 + 95 - 62 + 0 + 1 = 129, since 18 / 62 truncates to 0 and 95 / 62 to 1.
		int num4 = num3 + num3 - num2 + num / num2 + num3 / num2;
		int num5 = 73;
		int num6 = 26;
		int num7 = 25;
		int num8 = num7 - num5 - num6 - num7;
		int num9 = 677;
		bool num11 = num9 < 593;
		FewFirm();
		// 677 < 593 is false, so AbstractWhisky runs after FewFirm.
		if (num11)
		{
			bool flag = true;
		}
		else
		{
			string str = "SimilarCubism";
			AbstractWhisky();
		}
	}

	/// <summary>
	/// Twelve calls in a fixed order with no branch. TheseCent, whose body is empty, is called
	/// twice at the start.
	/// </summary>
	public static void DuringAbortion()
	{
		TheseCent();
		TheseCent();
		WhoResidence();
		CompatiblePrairie();
		OurRibbon();
		ItsFiction();
		LestDump();
		ThemselvesOceania();
		AbstractWhisky();
		FortunateMechanic();
		ExceptReservoir();
		WhicheverEarmark();
	}

	/// <summary>
	/// EventParams calls CounterLikeness once before its loop and once per iteration. It only touches
	/// locals, so the loop's count and keys never depend on it.
	/// </summary>
	internal static void CounterLikeness()
	{
		// Thirteen calls with no branch, so every call of CounterLikeness does the same work.
		WhicheverEarmark();
		InstinctiveFile();
		UntilFable();
		OurselvesProjector();
		AlongsideCorruption();
		AsBeginner();
		bool flag = false;
		DuringConstituent();
		FortunateMechanic();
		ExDisguise();
		VariantSarcasm();
		EverythingRoom();
		PerDependence();
		NegligentOath();
	}

	/// <summary>
	/// Uses the same constants as UsualPeach, so the else branch runs. MineSort therefore runs
	/// twice in total, and IntoTrick, which returns at once, is also called twice.
	/// </summary>
	public static void ItAllotment()
	{
		IntoTrick();
		EverybodyTurning();
		int num = 44;
		int num2 = 26;
		int num3 = 71;
		int num4 = 81;
		int num5 = num2 - num3 + num2 + num3 * num + num + num4 + num3 / num + num4 / num2;
		int num6 = 384;
		bool num7 = num6 < 308;
		IntoTrick();
		if (num7)
		{
			string value = "GlobalSaturn";
		}
		else
		{
			string value2 = "MonasteryPainting";
			MineSort();
			VersusExperiment();
		}
		MineSort();
		ExceptReservoir();
		ShadySilk();
		AboveClause();
	}

	internal static void SheBow()
	{
		ShadySilk();
		int num = 30;
		int num2 = 52;
		int num3 = 67;
		// With 30, 52 and 67, truncated division gives 67 + 30 + 52 + 0 + 1560 + 1 + 52 + 52 + 0 +
		// 3484 + 0 + 30 = 5328.
		int num4 = num3 + num + num2 + num / num2 + num * num2 + num3 / num2 + num2 + num2 + num / num2 + num2 * num3 + num / num2 + num;
		WithDress();
		AnybodySponsor();
		EverybodyTurning();
		FormalControversy();
		AboveClause();
	}

	internal static void SomebodyTalk()
	{
		OurPrevalence();
		AlongsideCorruption();
		WindingBurner();
		ThemselvesOceania();
		int num = 27;
		int num2 = 23;
		int num3 = 26;
		int num4 = 84;
		int num5 = 43;
		// 27 + 23 + 26 + 1849 + 0 - 43 + 84 + 1161 - 27 = 3100; GratifyingMargin computes the same
		// value.
		int num6 = num + num2 + num3 + num5 * num5 + num2 / num5 - num5 + num4 + num * num5 - num;
		int num7 = 70;
		int num8 = 91;
		int num9 = 44;
		int num10 = 74;
		int num11 = 45;
		// 91 + 70 - 74 + 3150 + 4004 + 45 - 44 + 0 = 7242.
		int num12 = num8 + num7 - num10 + num11 * num7 + num8 * num9 + num11 - num9 + num7 / num10;
		int num13 = 640;
		bool num14 = num13 < 615;
		WhoResidence();
		AboveDaylight();
		// 640 < 615 is false, so ExceptTrend and AnotherNightgown run after WhoResidence and
		// AboveDaylight.
		if (num14)
		{
			int num15 = 2163;
		}
		else
		{
			double num16 = 7112.0;
			ExceptTrend();
			AnotherNightgown();
		}
	}

	/// <summary>
	/// EventParams calls this once on each loop pass. 810 &lt; 742 is false, so RadialPremier runs,
	/// followed by ThesePetrol, OurRibbon and ExceptReservoir.
	/// </summary>
	internal static void UsDent()
	{
		int num = 73;
		int num2 = 25;
		int num3 = 82;
		// The three uses of 82 cancel to 82, then 25 * 73 = 1825 and the trailing + 82 - 82 leave
		// 1989.
		int num4 = num3 + num3 - num3 + num2 * num + num3 + num3 - num3;
		int num5 = 810;
		bool num6 = num5 < 742;
		HimselfOutlet();
		if (num6)
		{
			int num7 = 9957;
		}
		else
		{
			string value = "MyGown";
			RadialPremier();
		}
		ThesePetrol();
		OurRibbon();
		ExceptReservoir();
	}

	/// <summary>
	/// 40 &lt; 0 is false, so InstinctiveFile runs between BeforeProphet and ExDisguise.
	/// </summary>
	public static void BySolitude()
	{
		ThesePetrol();
		int num = 40;
		bool num2 = num < 0;
		BeforeProphet();
		if (num2)
		{
			string value = "BesideEnvy";
		}
		else
		{
			int num3 = 6544;
			InstinctiveFile();
		}
		ExDisguise();
	}

	/// <summary>
	/// 434 &lt; 353 is false, so FortunateMechanic runs before ThemselvesOceania and MyselfGorge.
	/// </summary>
	internal static void StrangeCloth()
	{
		MarvellousDebt();
		double num = 997.0;
		int num2 = 434;
		bool num3 = num2 < 353;
		HerPear();
		if (num3)
		{
			bool flag = false;
		}
		else
		{
			double num4 = 4514.0;
			FortunateMechanic();
		}
		ThemselvesOceania();
		MyselfGorge();
	}

	public static void DespiteProcedure()
	{
		PerDependence();
		ThesePetrol();
		BeforeAristocrat();
		EverybodyExpedition();
		FormalControversy();
		IndirectFocus();
		int num = 64;
		int num2 = 88;
		int num3 = 46;
		// 64 - 64 - 46 + 46 - 46 - 46 = -92.
		int num4 = num - num - num3 + num3 - num3 - num3;
		AbstractWhisky();
		BeforeBet();
		LestDump();
		AlongsideCorruption();
	}

	public static void FromConsumption()
	{
		WhicheverEarmark();
		BeforeProphet();
		UnderneathDating();
		RigidMelody();
		WithDress();
		OurRibbon();
		int num = 39;
		int num2 = 54;
		int num3 = 8;
		int num4 = 6;
		int num5 = 55;
		int num6 = 82;
		// 54 - 8 - 54 = -8.
		int num7 = num2 - num3 - num2;
		int num8 = 518;
		int num9 = 91;
		int num10 = 6;
		// 91 + 91 - 91 + 0 + 546 - 6 - 6 = 625.
		int num11 = num9 + num9 - num9 + num10 / num9 + num10 * num9 - num10 - num10;
		AlongsideCorruption();
		HimselfOutlet();
		TheseDepreciation();
	}

	/// <summary>
	/// ExceptReservoir runs twice. 930 &lt; 832 is false, so ExceptTrend runs before the closing
	/// NativeDew.
	/// </summary>
	public static void AboutChairperson()
	{
		ExceptReservoir();
		BeyondShroud();
		double num = 6208.0;
		int num2 = 930;
		bool num3 = num2 < 832;
		ExceptReservoir();
		if (num3)
		{
			double num4 = 2401.0;
		}
		else
		{
			bool flag = true;
			ExceptTrend();
		}
		NativeDew();
	}

	/// <summary>
	/// EverythingMind and ReJeep each run at the start and again at the end of the sequence.
	/// </summary>
	internal static void NoneTalk()
	{
		EverythingMind();
		ReJeep();
		PerInauguration();
		RadialPremier();
		RigidMelody();
		ThisProsperity();
		AmidBlame();
		string value = "HimLumpsum";
		YouthfulPianist();
		EverythingMind();
		ReJeep();
	}

	internal static void PlusMorale()
	{
		int num = 18;
		int num2 = 61;
		int num3 = 81;
		int num4 = 60;
		// 61 - 61 - 18 - 61 + 18 - 61 + 1458 = 1336.
		int num5 = num2 - num2 - num - num2 + num - num2 + num3 * num;
		int num6 = 441;
		bool num7 = num6 < 376;
		ScenicContradiction();
		AboveDaylight();
		// 441 < 376 is false, so AbstractWhisky and WhicheverEarmark run before JoyfulYellow and
		// UnderneathDating.
		if (num7)
		{
			bool flag = true;
		}
		else
		{
			string value = "SwedishSpaceshuttle";
			AbstractWhisky();
			WhicheverEarmark();
		}
		JoyfulYellow();
		UnderneathDating();
	}

	public static void AgainstCarton()
	{
		TheseCent();
		OurPrevalence();
		ItsFiction();
		int num = 47;
		int num2 = 25;
		int num3 = 69;
		int num4 = 66;
		// 69 + 25 + 66 + 47 + 1 + 69 + 1650 = 1927. JoyfulYellow, WithDress and
		// InsultDocumentation evaluate the same expression.
		int num5 = num3 + num2 + num4 + num + num4 / num + num3 + num2 * num4;
		DuringConstituent();
		WhoeverApplause();
		EverybodyExpedition();
		RigidMelody();
	}

	/// <summary>
	/// NativeDew is called twice, separated by ThinDiscourse.
	/// </summary>
	internal static void AnybodyMaximum()
	{
		ExDisguise();
		NativeDew();
		ThinDiscourse();
		NativeDew();
		AboveClause();
		EverythingRoom();
		ReJeep();
		NegligentOath();
	}

	internal static void UponConvenience()
	{
		PerDependence();
		int num = 46;
		int num2 = 36;
		int num3 = 55;
		// 36 + 46 - 46 + 55 - 55 = 36.
		int num4 = num2 + num - num + num3 - num3;
		bool num5;
		// The condition is the constant true, so num5 is always set to true.
		if (true)
		{
			num5 = true;
		}
		AboveDaylight();
	}

	/// <summary>
	/// Calls nothing and writes only its own locals. 185 &lt; 117 is false, so the else branch sets
	/// flag.
	/// </summary>
	public static void AbstractWhisky()
	{
		int num = 185;
		if (num < 117)
		{
			string value = "TillDiplomacy";
		}
		else
		{
			bool flag = false;
		}
	}

	public static void ShadySilk()
	{
		WhicheverEarmark();
		AnotherNightgown();
		int num = 6911;
		ReJeep();
	}

	/// <summary>
	/// Forwards to PerDependence, whose body is empty.
	/// </summary>
	public static void ExceptReservoir()
	{
		PerDependence();
	}

	public static void ThesePetrol()
	{
		string value = "CrispChest";
		OurPrevalence();
		WhicheverEarmark();
		PerDependence();
	}

	public static void BeforeBet()
	{
		double num = 4957.0;
		WhicheverEarmark();
		AnotherNightgown();
	}

	public static void InstinctiveFile()
	{
		EverythingMind();
		AboveDaylight();
	}

	/// <summary>
	/// Calls nothing. 516 &lt; 482 is false, so the else branch runs. WhichTrial has the same body.
	/// </summary>
	public static void RadialPremier()
	{
		int num = 516;
		if (num < 482)
		{
			int num3 = 1759;
		}
		else
		{
			double num4 = 7627.0;
		}
	}

	public static void TheseDepreciation()
	{
		int num = 2;
		int num2 = 23;
		int num3 = 76;
		int num4 = 3;
		int num5 = 42;
		// 3 + 3 - 3 + 5776 + 2 + 42 + 38 = 5861.
		int num6 = num4 + num4 - num4 + num3 * num3 + num + num5 + num3 / num;
		int num7 = 290;
		bool num8 = num7 < 201;
		NegligentOath();
		// 290 < 201 is false, so EverythingRoom runs after NegligentOath.
		if (num8)
		{
			double num9 = 9848.0;
		}
		else
		{
			bool flag = false;
			EverythingRoom();
		}
	}

	internal static void WhoeverApplause()
	{
		int num = 40;
		// 40 < 0 is false, so PerDependence runs.
		if (num < 0)
		{
			string value = "BesideEnvy";
		}
		else
		{
			int num2 = 6544;
			PerDependence();
		}
	}

	public static void OurselvesInsider()
	{
		string value = "CrispChest";
	}

	internal static void HimselfOutlet()
	{
		EverythingMind();
		WhicheverEarmark();
		int num = 33;
		int num2 = 12;
		// With 33 and 12 this sums to 1250; both 12 / 12 and 33 / 33 contribute 1.
		int num3 = num2 + num2 - num + num * num2 + num2 + num2 + num * num2 + num2 + num * num2 + num + num2 / num2 + num / num;
		int num4 = 70;
		int num5 = 88;
		int num6 = 80;
		int num7 = 47;
		int num8 = 30;
		int num9 = 61;
		// 47 + 61 + 70 = 178.
		int num10 = num7 + num9 + num4;
		int num11 = 637;
		bool num12 = false;
		int num13 = 27;
		int num14 = 36;
		int num15 = 35;
		int num16 = 77;
		int num17 = 47;
		int num18 = 54;
		int num19 = num17 + num13 - num18 + num13 * num15 + num17 / num16 + num14 - num17 - num16 + num13 + num17 / num14;
		EverythingRoom();
	}

	public static void MyMigration()
	{
		int num = 66;
		int num2 = 49;
		int num3 = 52;
		int num4 = 97;
		int num5 = 14;
		// 14 + 49 + 52 - 49 + 52 + 924 + 52 - 14 = 1080. LestDump evaluates the same expression.
		int num6 = num5 + num2 + num3 - num2 + num3 + num * num5 + num3 - num5;
		int num7 = 388;
		bool num8 = num7 < 318;
		AboveDaylight();
		// 388 < 318 is false, so TheseCent runs before ReJeep.
		if (num8)
		{
			bool flag = false;
		}
		else
		{
			bool flag2 = true;
			TheseCent();
		}
		ReJeep();
	}

	public static void CarefulOmen()
	{
		EverythingMind();
		int num = 54;
		int num2 = 66;
		int num3 = 70;
		int num4 = num - num3 - num2 - num3 + num * num2 + num3 * num + num2 + num2 / num2 + num3 * num3 + num2 + num3 / num - num + num / num3 - num3;
		EverythingMind();
	}

	public static void FewFirm()
	{
		NegligentOath();
		int num = 91;
		int num2 = 46;
		int num3 = 16;
		// 91 + 16 + 46 + 1456 + 1 + 736 + 2 - 91 + 1456 - 46 = 3667.
		int num4 = num + num3 + num2 + num * num3 + num2 / num2 + num3 * num2 + num2 / num3 - num + num3 * num - num2;
		int num5 = 98;
		int num6 = 98;
		int num7 = 57;
		// 57 + 98 + 98 + 0 + 98 + 1 + 1 + 98 - 98 = 353.
		int num8 = num7 + num5 + num6 + num7 / num6 + num5 + num6 / num6 + num5 / num7 + num6 - num5;
		string text = "CentigradeKangaroo";
		int num9 = 5545;
		int num10 = 27;
		int num11 = 26;
		int num12 = 83;
		int num13 = 70;
		int num14 = 86;
		// Sums to 26402, well inside the int range.
		int num15 = num13 + num12 - num12 + num10 * num14 + num11 * num11 - num14 + num14 * num14 + num12 * num12 - num12 + num13 * num11 + num14 * num14 + num10 / num11 + num12 / num13;
		EverythingMind();
	}

	public static void WhichTrial()
	{
		int num = 516;
		if (num < 482)
		{
			int num3 = 1759;
		}
		else
		{
			double num4 = 7627.0;
		}
	}

	internal static void BesideHandle()
	{
		AnotherNightgown();
	}

	public static void AmidBlame()
	{
		double num = 8712.0;
	}

	/// <summary>
	/// Same constants as MyMigration, but the else branch here calls VersusExperiment instead of
	/// TheseCent.
	/// </summary>
	internal static void LestDump()
	{
		int num = 66;
		int num2 = 49;
		int num3 = 52;
		int num4 = 97;
		int num5 = 14;
		int num6 = num5 + num2 + num3 - num2 + num3 + num * num5 + num3 - num5;
		int num7 = 388;
		bool num8 = num7 < 318;
		EverythingMind();
		if (num8)
		{
			bool flag = false;
		}
		else
		{
			bool flag2 = true;
			VersusExperiment();
		}
	}

	/// <summary>
	/// WhicheverEarmark runs three times, with NegligentOath between the first and second calls.
	/// </summary>
	internal static void FortunateMechanic()
	{
		WhicheverEarmark();
		int num = 5963;
		int num2 = 63;
		int num3 = 13;
		// 13 + 13 + 63 + 3969 + 3969 + 63 + 0 = 8090.
		int num4 = num3 + num3 + num2 + num2 * num2 + num2 * num2 + num2 + num3 / num2;
		int num5 = 3261;
		NegligentOath();
		WhicheverEarmark();
		WhicheverEarmark();
	}

	internal static void HerPear()
	{
		int num = 18;
		int num2 = 61;
		int num3 = 81;
		int num4 = 60;
		int num5 = num2 - num2 - num - num2 + num - num2 + num3 * num;
		int num6 = 441;
		// 441 < 376 is false, so the else branch runs.
		if (num6 < 376)
		{
			bool flag = true;
		}
		else
		{
			string value = "SwedishSpaceshuttle";
		}
	}

	internal static void FormalControversy()
	{
		ReJeep();
		double num = 5515.0;
		OurPrevalence();
	}

	internal static void JoyfulYellow()
	{
		int num = 47;
		int num2 = 25;
		int num3 = 69;
		int num4 = 66;
		int num5 = num3 + num2 + num4 + num + num4 / num + num3 + num2 * num4;
		NegligentOath();
	}

	internal static void ImmenseClassmate()
	{
		AnotherNightgown();
		EverythingRoom();
		bool flag = true;
		int num = 225;
	}

	internal static void OurselvesRecord()
	{
		int num = 61;
		int num2 = 3;
		int num3 = 23;
		int num4 = 23;
		// 61 - 61 + 23 + 61 - 3 + 1403 = 1484. ComprehensiveGaol has the same body.
		int num5 = num - num + num3 + num - num2 + num4 * num;
		int num6 = 321;
		if (num6 < 231)
		{
			bool flag = true;
		}
		else
		{
			double num7 = 2072.0;
		}
	}

	public static void WithDress()
	{
		int num = 47;
		int num2 = 25;
		int num3 = 69;
		int num4 = 66;
		int num5 = num3 + num2 + num4 + num + num4 / num + num3 + num2 * num4;
	}

	public static void YouthfulPianist()
	{
		int num = 73;
		int num2 = 25;
		int num3 = 82;
		int num4 = num3 + num3 - num3 + num2 * num + num3 + num3 - num3;
		int num5 = 810;
		// 810 < 742 is false, so the else branch runs after WhicheverEarmark.
		bool num6 = num5 < 742;
		WhicheverEarmark();
		if (num6)
		{
			int num7 = 9957;
		}
		else
		{
			string value = "MyGown";
		}
	}

	public static void OffBlouse()
	{
		int num = 6095;
		int num2 = 957;
		int num3 = 758;
		if (num3 < 682)
		{
			double num6 = 9540.0;
		}
		else
		{
			string value = "BehindKidnaper";
		}
	}

	/// <summary>
	/// EverythingMind runs before and after the branch. 653 &lt; 642 is false, so AboveDaylight
	/// runs between them.
	/// </summary>
	internal static void OurRibbon()
	{
		string value = "UnexpectedTragedy";
		int num = 653;
		bool num2 = num < 642;
		EverythingMind();
		if (num2)
		{
			int num3 = 6397;
		}
		else
		{
			string value2 = "WhicheverPeace";
			AboveDaylight();
		}
		EverythingMind();
	}

	public static void ExDisguise()
	{
		WhicheverEarmark();
		TheseCent();
	}

	internal static void AboveClause()
	{
		int num = 95;
		int num2 = 65;
		int num3 = 28;
		// 95 - 28 + 95 + 95 + 65 + 0 - 65 + 28 + 6175 = 6460.
		int num4 = num - num3 + num + num + num2 + num2 / num - num2 + num3 + num * num2;
		int num5 = 328;
		bool num6 = num5 < 264;
		EverythingMind();
		// 328 < 264 is false, so TheseCent runs before the closing WhicheverEarmark.
		if (num6)
		{
			double num7 = 3149.0;
		}
		else
		{
			int num8 = 9654;
			TheseCent();
		}
		WhicheverEarmark();
	}

	public static void ThroughCorrespondence()
	{
		WhicheverEarmark();
		ReJeep();
	}

	public static void WindingBurner()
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

	public static void DuringConstituent()
	{
		int num = 18;
		int num2 = 62;
		int num3 = 95;
		int num4 = num3 + num3 - num2 + num / num2 + num3 / num2;
		int num5 = 73;
		int num6 = 26;
		int num7 = 25;
		int num8 = num7 - num5 - num6 - num7;
		int num9 = 677;
		bool num11 = num9 < 593;
		PerDependence();
		if (num11)
		{
			bool flag = true;
		}
		else
		{
			string str = "SimilarCubism";
		}
	}

	public static void ThemselvesOceania()
	{
		AboveDaylight();
		ReJeep();
		bool flag = false;
		int num = 50;
		int num2 = 56;
		int num3 = 84;
		int num4 = 74;
		// 56 - 56 - 56 + 50 = -6. AnotherNightgown and PerInauguration evaluate the same
		// expression.
		int num5 = num2 - num2 - num2 + num;
		int num6 = 2645;
	}

	internal static void WhoResidence()
	{
		WhicheverEarmark();
		int num = 67;
		int num2 = 81;
		// 81 + 81 - 81 + 1 + 4489 + 0 + 1 = 4572.
		int num3 = num2 + num2 - num2 + num2 / num + num * num + num / num2 + num2 / num;
		bool flag = false;
		int num4 = 24;
		int num5 = 70;
		// 0 + 70 - 24 + 2 + 0 + 1680 + 0 + 1680 = 3408.
		int num6 = num4 - num4 + num5 - num4 + num5 / num4 + num4 - num4 + num5 * num4 + num4 / num5 + num4 * num5;
		OurPrevalence();
	}

	public static void WhoseConsideration()
	{
		AnotherNightgown();
		TheseCent();
		WhicheverEarmark();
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

	internal static void ComprehensiveGaol()
	{
		int num = 61;
		int num2 = 3;
		int num3 = 23;
		int num4 = 23;
		int num5 = num - num + num3 + num - num2 + num4 * num;
		int num6 = 321;
		if (num6 < 231)
		{
			bool flag = true;
		}
		else
		{
			double num7 = 2072.0;
		}
	}

	public static void ItsFiction()
	{
		string value = "UnexpectedTragedy";
		int num = 653;
		bool num2 = num < 642;
		NegligentOath();
		if (num2)
		{
			int num3 = 6397;
		}
		else
		{
			string value2 = "WhicheverPeace";
		}
	}

	internal static void ScenicContradiction()
	{
		AnotherNightgown();
	}

	public static void InsultDocumentation()
	{
		VersusExperiment();
		int num = 47;
		int num2 = 25;
		int num3 = 69;
		int num4 = 66;
		int num5 = num3 + num2 + num4 + num + num4 / num + num3 + num2 * num4;
		AnotherNightgown();
		EverythingRoom();
	}

	internal static void BesideBinding()
	{
		EverythingMind();
		OurPrevalence();
		int num = 54;
		int num2 = 66;
		int num3 = 70;
		int num4 = num - num3 - num2 - num3 + num * num2 + num3 * num + num2 + num2 / num2 + num3 * num3 + num2 + num3 / num - num + num / num3 - num3;
		VersusExperiment();
	}

	public static void TheseRobe()
	{
		double num = 997.0;
		int num2 = 434;
		bool num3 = num2 < 353;
		PerDependence();
		if (num3)
		{
			bool flag = false;
		}
		else
		{
			double num4 = 4514.0;
			WhicheverEarmark();
		}
	}

	/// <summary>
	/// ReJeep runs twice at the end.
	/// </summary>
	internal static void ThisProsperity()
	{
		TheseCent();
		AnotherNightgown();
		int num = 86;
		int num2 = 99;
		int num3 = 57;
		int num4 = 15;
		int num5 = 49;
		int num6 = num4 - num5 - num2;
		bool flag = true;
		double num7 = 5110.0;
		double num8 = 8213.0;
		double num9 = 4764.0;
		ReJeep();
		ReJeep();
	}

	public static void ExceptTrend()
	{
		int num = 46;
		int num2 = 36;
		int num3 = 55;
		int num4 = num2 + num - num + num3 - num3;
		bool flag;
		// The constant true condition means flag is always assigned.
		if (true)
		{
			flag = true;
		}
	}

	internal static void UltimateIsland()
	{
		PerDependence();
		int num = 90;
		int num2 = 54;
		// 90 + 54 + 90 + 2916 = 3150.
		int num3 = num + num2 + num + num2 * num2;
		int num4 = 1971;
		string value = "NonePronunciation";
		int num5 = 378;
		bool num6 = num5 < 315;
		VersusExperiment();
		// 378 < 315 is false, so OurPrevalence runs after VersusExperiment.
		if (num6)
		{
			int num7 = 6334;
		}
		else
		{
			double num8 = 5431.0;
			OurPrevalence();
		}
	}

	public static void RigidMelody()
	{
		string value = "HimLumpsum";
		PerDependence();
	}

	internal static void HerTourism()
	{
		int num = 73;
		int num2 = 25;
		int num3 = 82;
		int num4 = num3 + num3 - num3 + num2 * num + num3 + num3 - num3;
		int num5 = 810;
		bool num6 = num5 < 742;
		TheseCent();
		// 810 < 742 is false, so ReJeep runs before VersusExperiment.
		if (num6)
		{
			int num7 = 9957;
		}
		else
		{
			string value = "MyGown";
			ReJeep();
		}
		VersusExperiment();
	}

	internal static void NativeDew()
	{
		int num = 78;
		int num2 = 10;
		int num3 = 95;
		// 78 + 10 + 78 + 1 + 95 + 95 = 357. CompatiblePrairie computes the same value.
		int num4 = num + num2 + num + num3 / num + num3 + num3;
		int num5 = 270;
		if (num5 < 173)
		{
			string value = "WhoseComedian";
		}
		else
		{
			double num6 = 6522.0;
		}
	}

	public static void AgainstAutobiography()
	{
		double num = 1850.0;
		int num2 = 88;
		int num3 = 30;
		int num4 = 83;
		int num5 = num3 + num2 - num3;
		int num6 = 19;
		// 19 < 6 is false, so ReJeep runs.
		if (num6 < 6)
		{
			string value = "ItAttendant";
		}
		else
		{
			string value2 = "BelowOffspring";
			ReJeep();
		}
	}

	public static void AlongsideCorruption()
	{
		OurPrevalence();
		WhicheverEarmark();
		bool flag = false;
		VersusExperiment();
	}

	public static void HimQuestionnaire()
	{
		int num = 354;
		// 354 < 263 is false, so the else branch runs after NegligentOath.
		bool num2 = num < 263;
		NegligentOath();
		if (num2)
		{
			bool flag = true;
		}
		else
		{
			string value = "TheyParking";
		}
	}

	public static void EverybodyExpedition()
	{
		int num = 516;
		bool num2 = num < 482;
		TheseCent();
		// 516 < 482 is false, so AnotherNightgown runs after TheseCent.
		if (num2)
		{
			int num3 = 1759;
		}
		else
		{
			double num4 = 7627.0;
			AnotherNightgown();
		}
	}

	internal static void UnderneathDating()
	{
		int num = 51;
		int num2 = 18;
		int num3 = 77;
		// 77 + 51 + 51 - 77 - 18 = 84.
		int num4 = num3 + num + num - num3 - num2;
		int num5 = 23;
		bool num6 = num5 < 0;
		NegligentOath();
		if (num6)
		{
			double num7 = 9817.0;
		}
		else
		{
			int num8 = 7951;
			VersusExperiment();
		}
	}

	public static void CompatiblePrairie()
	{
		int num = 78;
		int num2 = 10;
		int num3 = 95;
		int num4 = num + num2 + num + num3 / num + num3 + num3;
		int num5 = 270;
		// 270 < 173 is false, so WhicheverEarmark runs in the else branch.
		if (num5 < 173)
		{
			string value = "WhoseComedian";
		}
		else
		{
			double num6 = 6522.0;
			WhicheverEarmark();
		}
	}

	/// <summary>
	/// EventParams calls this from both of its branches.
	/// </summary>
	public static void ThemWrinkle()
	{
		int num = 3;
		int num2 = 85;
		int num3 = 77;
		int num4 = 30;
		// 85 + 30 - 85 - 77 + 1 + 255 + 90 - 30 = 269.
		int num5 = num2 + num4 - num2 - num3 + num / num + num * num2 + num4 * num - num4;
		int num6 = 9247;
		int num7 = 755;
		bool num8 = num7 < 692;
		AboveDaylight();
		// 755 < 692 is false, so VersusExperiment runs after AboveDaylight.
		if (num8)
		{
			int num9 = 9409;
		}
		else
		{
			int num10 = 5129;
			VersusExperiment();
		}
	}

	/// <summary>
	/// Returns at once.
	/// </summary>
	public static void IntoTrick()
	{
	}

	internal static void RegisteredCork()
	{
		int num = 3;
		int num2 = 85;
		int num3 = 77;
		int num4 = 30;
		int num5 = num2 + num4 - num2 - num3 + num / num + num * num2 + num4 * num - num4;
		int num6 = 9247;
		int num7 = 755;
		bool num8 = num7 < 692;
		TheseCent();
		// Same constants as ThemWrinkle, so the else branch runs, here calling EverythingRoom.
		if (num8)
		{
			int num9 = 9409;
		}
		else
		{
			int num10 = 5129;
			EverythingRoom();
		}
	}

	internal static void MyselfGorge()
	{
		OurPrevalence();
		AnotherNightgown();
		int num = 54;
		int num2 = 66;
		int num3 = 70;
		int num4 = num - num3 - num2 - num3 + num * num2 + num3 * num + num2 + num2 / num2 + num3 * num3 + num2 + num3 / num - num + num / num3 - num3;
		AboveDaylight();
		WhicheverEarmark();
	}

	public static void AsBeginner()
	{
		bool flag = false;
		int num = 6044;
		int num2 = 727;
		// 727 < 630 is false, so the else branch runs after EverythingMind.
		bool num3 = num2 < 630;
		EverythingMind();
		if (num3)
		{
			double num4 = 5224.0;
		}
		else
		{
			double num5 = 4299.0;
		}
	}

	/// <summary>
	/// Four calls in a fixed order, ending with PerDependence.
	/// </summary>
	internal static void MineSort()
	{
		OurPrevalence();
		EverythingRoom();
		ReJeep();
		bool flag = false;
		PerDependence();
	}

	internal static void BeforeAristocrat()
	{
		EverythingRoom();
		EverythingMind();
		VersusExperiment();
		double num = 5774.0;
		AboveDaylight();
	}

	internal static void MarvellousDebt()
	{
		int num = 78;
		int num2 = 94;
		int num3 = 84;
		// 84 - 78 - 84 + 6552 = 6474.
		int num4 = num3 - num - num3 + num3 * num;
		int num5 = 6;
		int num6 = 67;
		int num7 = 37;
		int num8 = 55;
		// 55 - 37 - 67 + 37 + 1 - 37 = -48.
		int num9 = num8 - num7 - num6 + num7 + num6 / num8 - num7;
		int num10 = 464;
		bool num11 = num10 < 365;
		PerDependence();
		// 464 < 365 is false, so AnotherNightgown runs before AboveDaylight.
		if (num11)
		{
			int num12 = 8603;
		}
		else
		{
			double num13 = 2166.0;
			AnotherNightgown();
		}
		AboveDaylight();
	}

	internal static void ThinDiscourse()
	{
		WhicheverEarmark();
		EverythingRoom();
		double num = 4957.0;
		AnotherNightgown();
		PerDependence();
	}

	public static void TowardChristmas()
	{
		WhicheverEarmark();
		bool flag = false;
		int num = 7414;
		NegligentOath();
	}

	/// <summary>
	/// Same constants and branch outcome as DuringConstituent, but it calls nothing.
	/// </summary>
	public static void BeforeProphet()
	{
		int num = 18;
		int num2 = 62;
		int num3 = 95;
		int num4 = num3 + num3 - num2 + num / num2 + num3 / num2;
		int num5 = 73;
		int num6 = 26;
		int num7 = 25;
		int num8 = num7 - num5 - num6 - num7;
		int num9 = 677;
		if (num9 < 593)
		{
			bool flag = true;
		}
		else
		{
			string str = "SimilarCubism";
		}
	}

	internal static void ConcerningSociologist()
	{
		bool flag = false;
		int num = 50;
		int num2 = 56;
		int num3 = 84;
		int num4 = 74;
		int num5 = num2 - num2 - num2 + num;
		int num6 = 2645;
		WhicheverEarmark();
		VersusExperiment();
	}

	public static void BeyondShroud()
	{
		EverythingMind();
		double num = 8712.0;
		EverythingRoom();
	}

	public static void IndirectFocus()
	{
		int num = 24;
		int num2 = 67;
		int num3 = 50;
		int num4 = 61;
		int num5 = 52;
		// 61 - 24 - 50 - 24 + 2 - 67 - 61 + 0 - 61 = -224.
		int num6 = num4 - num - num3 - num + num2 / num - num2 - num4 + num / num3 - num4;
		string value = "WhateverNoise";
		AnotherNightgown();
		ReJeep();
	}

	public static void VariantSarcasm()
	{
		double num = 8712.0;
	}

	internal static void GratifyingMargin()
	{
		int num = 27;
		int num2 = 23;
		int num3 = 26;
		int num4 = 84;
		int num5 = 43;
		int num6 = num + num2 + num3 + num5 * num5 + num2 / num5 - num5 + num4 + num * num5 - num;
		int num7 = 70;
		int num8 = 91;
		int num9 = 44;
		int num10 = 74;
		int num11 = 45;
		int num12 = num8 + num7 - num10 + num11 * num7 + num8 * num9 + num11 - num9 + num7 / num10;
		int num13 = 640;
		// 640 < 615 is false, so the else branch runs.
		if (num13 < 615)
		{
			int num14 = 2163;
		}
		else
		{
			double num15 = 7112.0;
		}
	}

	public static void AnybodySponsor()
	{
		int num = 73;
		// 73 < 39 is false, so EverythingRoom runs.
		if (num < 39)
		{
			bool flag = false;
		}
		else
		{
			int num2 = 4960;
			EverythingRoom();
		}
	}

	public static void EverybodyTurning()
	{
		VersusExperiment();
		WhicheverEarmark();
		TheseCent();
	}

	internal static void UntilFable()
	{
		WhicheverEarmark();
		NegligentOath();
		AnotherNightgown();
		PerDependence();
	}

	public static void OurselvesProjector()
	{
		OurPrevalence();
		TheseCent();
		int num = 38;
		int num2 = 12;
		int num3 = 16;
		int num4 = 95;
		int num5 = 86;
		// 16 + 86 + 38 - 12 - 16 + 38 + 95 + 1 = 246.
		int num6 = num3 + num5 + num - num2 - num3 + num + num4 + num4 / num5;
		bool flag = true;
		EverythingMind();
		VersusExperiment();
	}

	public static void PerInauguration()
	{
		bool flag = false;
		int num = 50;
		int num2 = 56;
		int num3 = 84;
		int num4 = 74;
		int num5 = num2 - num2 - num2 + num;
		int num6 = 2645;
	}

	/// <summary>
	/// Calls nothing and writes only its own local.
	/// </summary>
	internal static void EverythingMind()
	{
		string value = "CrispChest";
	}

	public static void AboveDaylight()
	{
		bool flag;
		if (true)
		{
			flag = true;
		}
		int num = 225;
	}

	public static void EverythingRoom()
	{
		int num = 51;
		int num2 = 18;
		int num3 = 77;
		int num4 = num3 + num + num - num3 - num2;
		int num5 = 23;
		if (num5 < 0)
		{
			double num6 = 9817.0;
		}
		else
		{
			int num7 = 7951;
		}
	}

	/// <summary>
	/// Calls nothing. 930 &lt; 832 is false, so the else branch sets flag.
	/// </summary>
	internal static void NegligentOath()
	{
		double num = 6208.0;
		int num2 = 930;
		if (num2 < 832)
		{
			double num4 = 2401.0;
		}
		else
		{
			bool flag = true;
		}
	}

	/// <summary>
	/// Empty body; it returns at once.
	/// </summary>
	public static void TheseCent()
	{
	}

	/// <summary>
	/// Empty body; it returns at once.
	/// </summary>
	internal static void PerDependence()
	{
	}

	public static void ReJeep()
	{
		double num = 5515.0;
	}

	/// <summary>
	/// Calls nothing. 653 &lt; 642 is false, so the else branch runs.
	/// </summary>
	public static void OurPrevalence()
	{
		string value = "UnexpectedTragedy";
		int num = 653;
		if (num < 642)
		{
			int num2 = 6397;
		}
		else
		{
			string value2 = "WhicheverPeace";
		}
	}

	public static void AnotherNightgown()
	{
		bool flag = false;
		int num = 50;
		int num2 = 56;
		int num3 = 84;
		int num4 = 74;
		int num5 = num2 - num2 - num2 + num;
		int num6 = 2645;
	}

	/// <summary>
	/// Calls nothing. 434 &lt; 353 is false, so the else branch runs.
	/// </summary>
	internal static void VersusExperiment()
	{
		double num = 997.0;
		int num2 = 434;
		if (num2 < 353)
		{
			bool flag = false;
		}
		else
		{
			double num3 = 4514.0;
		}
	}

	/// <summary>
	/// Calls nothing. 40 &lt; 0 is false, so the else branch runs.
	/// </summary>
	public static void WhicheverEarmark()
	{
		int num = 40;
		if (num < 0)
		{
			string value = "BesideEnvy";
		}
		else
		{
			int num2 = 6544;
		}
	}
}

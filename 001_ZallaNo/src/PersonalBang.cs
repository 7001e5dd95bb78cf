/// <summary>
/// Gathers parameterless static methods that return nothing. They work out integer expressions from
/// literals, compare literals to choose a branch, and call one another in fixed sequences. No field
/// exists, so data never passes between methods and every call starts from the same values; each
/// method therefore always takes the same branch. The callers here call only methods whose own
/// bodies make no calls, so the chain is one level deep, and nothing here calls into MyriadFiber.
/// The names SymmetricPass and HerselfShipment also occur in MyriadFiber, but they are separate
/// methods with different bodies.
/// </summary>
internal class PersonalBang
{
	internal static void LestIrregularity()
	{
		bool nameTrue = false;
		int nameI = 7414;
		// OnUtility runs first, then OurselvesSouth twice. A second OurselvesSouth call recomputes
		// the same literals and takes the same else branch.
		PersonalBang.OnUtility();
		PersonalBang.OurselvesSouth();
		PersonalBang.OurselvesSouth();
	}

	internal static void SensationalBureau()
	{
		int nameNum1 = 95;
		int nameNum2 = 65;
		int nameNum3 = 28;
		// 65/95 truncates to 0 and 95*65 = 6175. So 95-28+95+95+65 = 322, then -65+28 gives 285,
		// and adding 6175 makes 6460.
		int num = nameNum1 - nameNum3 + nameNum1 + nameNum1 + nameNum2 + nameNum2 / nameNum1 - nameNum2 + nameNum3 + nameNum1 * nameNum2;
		int nameNum4 = 328;
		// 328 < 264 is false, so the else block runs after ExceptUpside.
		bool flag = nameNum4 < 264;
		PersonalBang.ExceptUpside();
		if (flag)
		{
			double nameDouble = 3149.0;
		}
		else
		{
			int nameNum5 = 9654;
		}
	}

	public static void EverythingPant()
	{
		int nameNum1 = 95;
		int nameNum2 = 65;
		int nameNum3 = 28;
		int num = nameNum1 - nameNum3 + nameNum1 + nameNum1 + nameNum2 + nameNum2 / nameNum1 - nameNum2 + nameNum3 + nameNum1 * nameNum2;
		int nameNum4 = 328;
		bool flag = nameNum4 < 264;
		// WhoAwkwardness runs before the test. The else block adds ForemostImmigrant, and
		// FarewellCurl runs after the branch whichever way it goes.
		PersonalBang.WhoAwkwardness();
		if (flag)
		{
			double nameDouble = 3149.0;
		}
		else
		{
			int nameNum5 = 9654;
			PersonalBang.ForemostImmigrant();
		}
		PersonalBang.FarewellCurl();
	}

	internal static void NotwithstandingSquash()
	{
		PersonalBang.AmbitiousGoodwill();
	}

	public static void AnotherMouth()
	{
		int nameNum1 = 49;
		int nameNum2 = 70;
		int nameNum3 = 25;
		int nameNum4 = 28;
		// 49/70 truncates to 0, so 25 - 49 + 25 = 1.
		int num = nameNum3 - nameNum1 + nameNum3 + nameNum1 / nameNum2;
		bool flag = false;
		PersonalBang.WhoAwkwardness();
		PersonalBang.ByBookcase();
	}

	internal static void BehindBrass()
	{
		int nameNum = 354;
		// 354 < 263 is false, so the else block follows AnyoneAnswer on every call.
		bool flag = nameNum < 263;
		PersonalBang.AnyoneAnswer();
		if (flag)
		{
			bool flag2 = true;
		}
		else
		{
			string nameString = "TheyParking";
		}
	}

	public static void SomebodyEngagement()
	{
		int num = 516;
		// 516 < 482 is false. ThoseOutbreak runs before the test whatever its result.
		bool flag = num < 482;
		PersonalBang.ThoseOutbreak();
		if (flag)
		{
			int nameNum = 1759;
		}
		else
		{
			double nameDouble = 7627.0;
		}
	}

	internal static void OneselfSnowman()
	{
		double nameDouble1 = 6208.0;
		int num = 930;
		// 930 < 832 is false, so the else block runs after HerExpress.
		bool flag = num < 832;
		PersonalBang.HerExpress();
		if (flag)
		{
			double nameDouble2 = 2401.0;
		}
		else
		{
			bool flag2 = true;
		}
	}

	internal static void HerselfShipment()
	{
		// These four calls run in a fixed order, and all are leaf methods with no shared state.
		PersonalBang.AnyoneAnswer();
		PersonalBang.MigrantInterference();
		PersonalBang.BehindClimax();
		PersonalBang.OnUtility();
	}

	public static void FamousSeaman()
	{
		PersonalBang.ThoroughUsage();
		PersonalBang.FromInterview();
		int nameNum1 = 47;
		int nameNum2 = 25;
		int nameNum3 = 69;
		int nameNum4 = 66;
		// 66/47 is 1 and 25*66 = 1650. So 69+25+66+47 + 1 + 69 + 1650 = 1927. ThoroughUsage,
		// called first, computes the same value.
		int num = nameNum3 + nameNum2 + nameNum4 + nameNum1 + nameNum4 / nameNum1 + nameNum3 + nameNum2 * nameNum4;
		PersonalBang.WholesomeSuffering();
	}

	public static void PlusManifestation()
	{
		PersonalBang.PassableComb();
		PersonalBang.ThoseOutbreak();
		PersonalBang.PoorPony();
		int nameNum1 = 25;
		int nameNum2 = 74;
		int nameNum3 = 73;
		int nameNum4 = 29;
		int num = 28;
		int nameNum5 = 37;
		int nameNum6 = 27;
		// 3196, since 27*37 = 999 and 27*74 = 1998. ConciseImpatience runs after the sum.
		int num2 = nameNum2 + nameNum1 + nameNum3 + nameNum6 + nameNum6 * nameNum5 + nameNum6 * nameNum2;
		PersonalBang.ConciseImpatience();
	}

	public static void LikeSynthesis()
	{
		PersonalBang.HypotheticalTag();
		PersonalBang.UndueBehavior();
		bool flag = true;
		// The chain is HypotheticalTag, then UndueBehavior, then RegardingPropeller. The flag
		// declared between them does not affect which calls run.
		PersonalBang.RegardingPropeller();
	}

	internal static void YourChurch()
	{
		int nameNum1 = 18;
		int nameNum2 = 62;
		int nameNum3 = 95;
		// 18/62 is 0 and 95/62 is 1, so the sum is 129. The next expression gives 25-73-26-25 =
		// -99.
		int num = nameNum3 + nameNum3 - nameNum2 + nameNum1 / nameNum2 + nameNum3 / nameNum2;
		int nameNum4 = 73;
		int nameNum5 = 26;
		int nameNum6 = 25;
		int num2 = nameNum6 - nameNum4 - nameNum5 - nameNum6;
		int nameNum7 = 677;
		// 677 < 593 is false, so ByBookcase runs in the else block. PassableComb then runs after
		// the branch on every call.
		bool flag = nameNum7 < 593;
		PersonalBang.AforesaidNotebook();
		if (flag)
		{
			bool flag2 = true;
		}
		else
		{
			string nameString = "SimilarCubism";
			PersonalBang.ByBookcase();
		}
		PersonalBang.PassableComb();
	}

	public static void ReDispleasure()
	{
		int nameNum1 = 67;
		int nameNum2 = 81;
		// 81/67 = 1, 67*67 = 4489 and 67/81 = 0, which gives 4572.
		int num = nameNum2 + nameNum2 - nameNum2 + nameNum2 / nameNum1 + nameNum1 * nameNum1 + nameNum1 / nameNum2 + nameNum2 / nameNum1;
		bool flag = false;
		int nameNum3 = 24;
		int nameNum4 = 70;
		// 70/24 = 2 and each 70*24 = 1680, so the sum is 3408. RegardingPropeller and PleasedAnt
		// then run in that order.
		int num2 = nameNum3 - nameNum3 + nameNum4 - nameNum3 + nameNum4 / nameNum3 + nameNum3 - nameNum3 + nameNum4 * nameNum3 + nameNum3 / nameNum4 + nameNum3 * nameNum4;
		PersonalBang.RegardingPropeller();
		PersonalBang.PleasedAnt();
	}

	public static void PredominantGreed()
	{
		int nameNum = 762;
		// 762 < 728 is false, so HeroicWindmill, whose body is empty, runs after PassableComb.
		bool flag = nameNum < 728;
		PersonalBang.PassableComb();
		if (flag)
		{
			string nameString = "GoodlookingRecollection";
		}
		else
		{
			int nameNum2 = 8316;
			PersonalBang.HeroicWindmill();
		}
	}

	public static void DisgustfulTank()
	{
		PersonalBang.WhoAwkwardness();
		PersonalBang.ThoseOutbreak();
		PersonalBang.MigrantInterference();
		int nameNum1 = 38;
		int nameNum2 = 12;
		int nameNum3 = 16;
		int nameNum4 = 95;
		int nameNum5 = 86;
		// 95/86 truncates to 1. So 16+86+38-12-16+38+95 = 245, and adding 1 makes 246. The three
		// calls before it run regardless of this sum.
		int num = nameNum3 + nameNum5 + nameNum1 - nameNum2 - nameNum3 + nameNum1 + nameNum4 + nameNum4 / nameNum5;
		bool flag = true;
	}

	internal static void MyCosmos()
	{
		double nameDouble = 5515.0;
	}

	internal static void AboutStamp()
	{
		int nameNum1 = 66;
		int nameNum2 = 49;
		int nameNum3 = 52;
		int nameNum4 = 97;
		int nameNum5 = 14;
		// 66*14 = 924, and the whole sum comes to 1080. CaptiveCavern and ThoseRobbery compute the
		// same value.
		int num = nameNum5 + nameNum2 + nameNum3 - nameNum2 + nameNum3 + nameNum1 * nameNum5 + nameNum3 - nameNum5;
		int nameNum6 = 388;
		// 388 < 318 is false, so ByBookcase runs after ThoroughUsage. PoorPony then runs after the
		// branch.
		bool flag = nameNum6 < 318;
		PersonalBang.ThoroughUsage();
		if (flag)
		{
			bool flag2 = false;
		}
		else
		{
			bool flag3 = true;
			PersonalBang.ByBookcase();
		}
		PersonalBang.PoorPony();
	}

	internal static void YouAnnex()
	{
		int nameNum = 256;
		// 256 < 169 is false, so WhoAwkwardness is always called. The method makes no other call.
		bool flag = nameNum < 169;
		if (flag)
		{
			bool flag2 = true;
		}
		else
		{
			double nameDouble = 4900.0;
			PersonalBang.WhoAwkwardness();
		}
	}

	public static void FaithfulVoter()
	{
		int nameNum = 245;
		// 245 < 174 is false. OnUtility runs before the test either way.
		bool flag = nameNum < 174;
		PersonalBang.OnUtility();
		if (flag)
		{
			string nameString = "ThisCareer";
		}
		else
		{
			double nameDouble = 878.0;
		}
	}

	internal static void ThirstyHypothesis()
	{
		int nameNum1 = 78;
		int nameNum2 = 10;
		int nameNum3 = 95;
		// 95/78 truncates to 1, which gives 357. The test 270 < 173 fails, so UndueBehavior
		// follows ConciseImpatience.
		int num = nameNum1 + nameNum2 + nameNum1 + nameNum3 / nameNum1 + nameNum3 + nameNum3;
		int nameNum4 = 270;
		bool flag = nameNum4 < 173;
		PersonalBang.ConciseImpatience();
		if (flag)
		{
			string nameString = "WhoseComedian";
		}
		else
		{
			double nameDouble = 6522.0;
			PersonalBang.UndueBehavior();
		}
	}

	internal static void WithoutSidewalk()
	{
		int nameNum1 = 95;
		int nameNum2 = 65;
		int nameNum3 = 28;
		int num = nameNum1 - nameNum3 + nameNum1 + nameNum1 + nameNum2 + nameNum2 / nameNum1 - nameNum2 + nameNum3 + nameNum1 * nameNum2;
		int nameNum4 = 328;
		// The value is 6460, as in SensationalBureau. 328 < 264 fails, so CaptiveCavern always
		// runs.
		if (nameNum4 < 264)
		{
			double nameDouble = 3149.0;
		}
		else
		{
			int nameNum5 = 9654;
			PersonalBang.CaptiveCavern();
		}
	}

	public static void SpecificThumb()
	{
		string nameString = "FromCollective";
		int num = 45;
		// 45 is never negative, so PleasedAnt, then ConciseImpatience in the else block, then
		// MigrantInterference run in that order.
		bool flag = num < 0;
		PersonalBang.PleasedAnt();
		if (flag)
		{
			string nameString2 = "ComponentialKid";
		}
		else
		{
			double nameDouble = 2430.0;
			PersonalBang.ConciseImpatience();
		}
		PersonalBang.MigrantInterference();
	}

	public static void OffgradeThumb()
	{
		PersonalBang.PassableComb();
		int nameNum1 = 47;
		int nameNum2 = 97;
		int nameNum3 = 25;
		int nameNum4 = 9;
		int nameNum5 = 68;
		int nameNum6 = 21;
		// 9*68 = 612, 97/9 = 10 and 21/47 = 0, which gives 682. Because 398 < 334 fails,
		// UndueBehavior follows ThoroughUsage.
		int num = nameNum1 - nameNum6 + nameNum4 + nameNum3 + nameNum4 * nameNum5 + nameNum2 / nameNum4 + nameNum6 / nameNum1;
		int nameNum7 = 398;
		bool flag = nameNum7 < 334;
		PersonalBang.ThoroughUsage();
		if (flag)
		{
			int nameNum8 = 8362;
		}
		else
		{
			int nameNum9 = 6568;
			PersonalBang.UndueBehavior();
		}
	}

	public static void EverybodyConcession()
	{
		// UndueBehavior is the only call here. Its branch test 930 < 832 fails inside it.
		PersonalBang.UndueBehavior();
		string nameString = "CrispChest";
	}

	public static void IncompatibleComputation()
	{
		int nameNum = 672;
		// 672 < 634 is false, so CaptiveCavern runs on every call.
		if (nameNum < 634)
		{
			bool flag = true;
		}
		else
		{
			string nameString = "ViaDose";
			PersonalBang.CaptiveCavern();
		}
	}

	internal static void AnybodyHerald()
	{
		int num = 17;
		// 17 is not negative, so the else block follows MigrantInterference.
		bool flag = num < 0;
		PersonalBang.MigrantInterference();
		if (flag)
		{
			bool flag2 = false;
		}
		else
		{
			int nameNum = 3539;
		}
	}

	internal static void OneselfTypist()
	{
		PersonalBang.WhoAwkwardness();
		string nameString = "CrispChest";
		PersonalBang.ThoroughUsage();
		PersonalBang.ForemostImmigrant();
	}

	public static void ItMedal()
	{
		PersonalBang.ExceptUpside();
		int nameNum = 185;
		// 185 < 117 is false, so ByBookcase runs twice: once before the test and once in the else
		// block. ExceptUpside runs first.
		bool flag = nameNum < 117;
		PersonalBang.ByBookcase();
		if (flag)
		{
			string nameString = "TillDiplomacy";
		}
		else
		{
			bool flag2 = false;
			PersonalBang.ByBookcase();
		}
	}

	internal static void AmiableGraph()
	{
		// FarewellCurl runs at both ends of the sequence, with CaptiveCavern and AforesaidNotebook
		// between. Each run of it recomputes 6460 from literals.
		PersonalBang.FarewellCurl();
		PersonalBang.CaptiveCavern();
		PersonalBang.AforesaidNotebook();
		bool flag = true;
		PersonalBang.FarewellCurl();
	}

	internal static void ExGuesthouse()
	{
		// ThoroughUsage runs on both sides of AmbitiousGoodwill and repeats the same work each
		// time.
		PersonalBang.ThoroughUsage();
		PersonalBang.AmbitiousGoodwill();
		PersonalBang.ThoroughUsage();
	}

	public static void ItsShoe()
	{
		int nameNum1 = 95;
		int nameNum2 = 65;
		int nameNum3 = 28;
		// The value is 6460, as in FarewellCurl. No call is made, and the test 328 < 264 picks the
		// else block.
		int num = nameNum1 - nameNum3 + nameNum1 + nameNum1 + nameNum2 + nameNum2 / nameNum1 - nameNum2 + nameNum3 + nameNum1 * nameNum2;
		int nameNum4 = 328;
		if (nameNum4 < 264)
		{
			double nameDouble = 3149.0;
		}
		else
		{
			int nameNum5 = 9654;
		}
	}

	public static void RegardingSneer()
	{
		string nameString = "FromCollective";
		int num = 45;
		// 45 < 0 is false, so UnpaidMarriage runs after ConciseImpatience.
		bool flag = num < 0;
		PersonalBang.ConciseImpatience();
		if (flag)
		{
			string nameString2 = "ComponentialKid";
		}
		else
		{
			double nameDouble = 2430.0;
			PersonalBang.UnpaidMarriage();
		}
	}

	internal static void BelowCity()
	{
		int nameNum1 = 25;
		int nameNum2 = 89;
		int nameNum3 = 82;
		int nameNum4 = 76;
		// 82/82 = 1, so 25 - 89 + 76 + 1 + 25 = 38. HospitableCommonwealth computes the same
		// value.
		int num = nameNum1 - nameNum2 + nameNum4 + nameNum3 / nameNum3 + nameNum1;
		PersonalBang.ForemostImmigrant();
		PersonalBang.ConciseImpatience();
	}

	internal static void OffComfort()
	{
		int nameNum1 = 30;
		int nameNum2 = 52;
		int nameNum3 = 67;
		// 30/52 is 0 all three times and 67/52 is 1, while 30*52 = 1560 and 52*67 = 3484. So 149 +
		// 1560 + 1 + 104 + 3484 + 30 = 5328.
		int num = nameNum3 + nameNum1 + nameNum2 + nameNum1 / nameNum2 + nameNum1 * nameNum2 + nameNum3 / nameNum2 + nameNum2 + nameNum2 + nameNum1 / nameNum2 + nameNum2 * nameNum3 + nameNum1 / nameNum2 + nameNum1;
		PersonalBang.AforesaidNotebook();
	}

	internal static void SymmetricPass()
	{
		int nameNum1 = 51;
		int nameNum2 = 18;
		int nameNum3 = 77;
		// 77 + 51 + 51 - 77 - 18 = 84.
		int num = nameNum3 + nameNum1 + nameNum1 - nameNum3 - nameNum2;
		int nameNum4 = 23;
		// 23 < 0 is false, so the order is MigrantInterference, then ByBookcase in the else block,
		// then OurselvesSouth.
		bool flag = nameNum4 < 0;
		PersonalBang.MigrantInterference();
		if (flag)
		{
			double nameDouble = 9817.0;
		}
		else
		{
			int nameNum5 = 7951;
			PersonalBang.ByBookcase();
		}
		PersonalBang.OurselvesSouth();
	}

	internal static void HospitableCommonwealth()
	{
		int nameNum1 = 25;
		int nameNum2 = 89;
		int nameNum3 = 82;
		int nameNum4 = 76;
		int num = nameNum1 - nameNum2 + nameNum4 + nameNum3 / nameNum3 + nameNum1;
		PersonalBang.OurselvesSouth();
	}

	internal static void SinceSin()
	{
		int nameNum = 762;
		// 762 < 728 is false, so only the else block runs after OurselvesSouth.
		bool flag = nameNum < 728;
		PersonalBang.OurselvesSouth();
		if (flag)
		{
			string nameString = "GoodlookingRecollection";
		}
		else
		{
			int nameNum2 = 8316;
		}
	}

	internal static void ThoseRobbery()
	{
		int nameNum1 = 66;
		int nameNum2 = 49;
		int nameNum3 = 52;
		int nameNum4 = 97;
		int nameNum5 = 14;
		// Same 1080 sum as CaptiveCavern. The test 388 < 318 fails.
		int num = nameNum5 + nameNum2 + nameNum3 - nameNum2 + nameNum3 + nameNum1 * nameNum5 + nameNum3 - nameNum5;
		int nameNum6 = 388;
		if (nameNum6 < 318)
		{
			bool flag = false;
		}
		else
		{
			bool flag2 = true;
		}
	}

	internal static void ChristianDishonor()
	{
		PersonalBang.AforesaidNotebook();
	}

	internal static void FirmDivergence()
	{
		int nameNum = 851;
		// 851 < 807 is false, so PleasedAnt follows CaptiveCavern on every call.
		bool flag = nameNum < 807;
		PersonalBang.CaptiveCavern();
		if (flag)
		{
			int nameNum2 = 4031;
		}
		else
		{
			bool flag2 = true;
			PersonalBang.PleasedAnt();
		}
	}

	internal static void UnwelcomeRotation()
	{
		int nameNum1 = 94;
		int nameNum2 = 17;
		// 94/17 = 5 and 17/17 = 1, which gives -54. The second sum is 93, as in
		// MyriadFiber.TowardHandbook.
		int num = nameNum2 + nameNum2 - nameNum1 + nameNum1 / nameNum2 + nameNum2 / nameNum2;
		int nameNum3 = 29;
		int nameNum4 = 43;
		int nameNum5 = 7;
		int nameNum6 = 30;
		int nameNum7 = 83;
		int num2 = nameNum5 - nameNum4 + nameNum4 + nameNum4 + nameNum4 + nameNum3 / nameNum4;
	}

	internal static void OffBeginner()
	{
		// AfterUranium has an empty body, so both calls return at once.
		PersonalBang.AfterUranium();
		PersonalBang.AfterUranium();
	}

	internal static void AimlessPressure()
	{
		int nameNum1 = 47;
		int nameNum2 = 25;
		int nameNum3 = 69;
		int nameNum4 = 66;
		// Same 1927 as ThoroughUsage, which is called right after along with CaptiveCavern and
		// PoorPony.
		int num = nameNum3 + nameNum2 + nameNum4 + nameNum1 + nameNum4 / nameNum1 + nameNum3 + nameNum2 * nameNum4;
		PersonalBang.CaptiveCavern();
		PersonalBang.ThoroughUsage();
		PersonalBang.PoorPony();
	}

	public static void BeneathSpeed()
	{
		PersonalBang.WholesomeSuffering();
		PersonalBang.HerExpress();
		PersonalBang.HypotheticalTag();
	}

	internal static void AsKilometer()
	{
		int nameNum1 = 33;
		int nameNum2 = 12;
		// The three 33*12 products are 396 each, and the two self-divisions add 1 each, for 1250.
		// The lines below give 178 and 905, matching MyriadFiber.SymmetricPass.
		int num = nameNum2 + nameNum2 - nameNum1 + nameNum1 * nameNum2 + nameNum2 + nameNum2 + nameNum1 * nameNum2 + nameNum2 + nameNum1 * nameNum2 + nameNum1 + nameNum2 / nameNum2 + nameNum1 / nameNum1;
		int nameNum3 = 70;
		int nameNum4 = 88;
		int nameNum5 = 80;
		int nameNum6 = 47;
		int nameNum7 = 30;
		int nameNum8 = 61;
		int num2 = nameNum6 + nameNum8 + nameNum3;
		int nameNum9 = 637;
		bool flag = false;
		int nameNum10 = 27;
		int nameNum11 = 36;
		int nameNum12 = 35;
		int nameNum13 = 77;
		int nameNum14 = 47;
		int nameNum15 = 54;
		int num3 = nameNum14 + nameNum10 - nameNum15 + nameNum10 * nameNum12 + nameNum14 / nameNum13 + nameNum11 - nameNum14 - nameNum13 + nameNum10 + nameNum14 / nameNum11;
	}

	public static void LiteraryBaby()
	{
		int nameNum = 256;
		// 256 < 169 is false, so AfterUranium follows MigrantInterference.
		bool flag = nameNum < 169;
		PersonalBang.MigrantInterference();
		if (flag)
		{
			bool flag2 = true;
		}
		else
		{
			double nameDouble = 4900.0;
			PersonalBang.AfterUranium();
		}
	}

	public static void PlusReliance()
	{
		PersonalBang.ByBookcase();
		int nameNum1 = 47;
		int nameNum2 = 97;
		int nameNum3 = 25;
		int nameNum4 = 9;
		int nameNum5 = 68;
		int nameNum6 = 21;
		int num = nameNum1 - nameNum6 + nameNum4 + nameNum3 + nameNum4 * nameNum5 + nameNum2 / nameNum4 + nameNum6 / nameNum1;
		int nameNum7 = 398;
		// 398 < 334 is false, so HerExpress runs after FarewellCurl. ByBookcase ran first.
		bool flag = nameNum7 < 334;
		PersonalBang.FarewellCurl();
		if (flag)
		{
			int nameNum8 = 8362;
		}
		else
		{
			int nameNum9 = 6568;
			PersonalBang.HerExpress();
		}
	}

	internal static void TheseQuestion()
	{
		int num = 73;
		// 73 is not below 39, so AforesaidNotebook is always called.
		if (num < 39)
		{
			bool flag = false;
		}
		else
		{
			int nameNum = 4960;
			PersonalBang.AforesaidNotebook();
		}
	}

	public static void ViaConflict()
	{
	}

	public static void ElegantAbsurdity()
	{
		int nameNum1 = 39;
		int nameNum2 = 50;
		int nameNum3 = 27;
		int num = 23;
		int nameNum4 = 75;
		int nameNum5 = 9;
		int nameNum6 = 65;
		int nameNum7 = 42;
		// 27 + 75 + 75 - 50 = 127. ThoseOutbreak then runs twice, followed by WholesomeSuffering.
		int num2 = nameNum3 + nameNum4 + nameNum4 - nameNum2;
		PersonalBang.ThoseOutbreak();
		PersonalBang.ThoseOutbreak();
		PersonalBang.WholesomeSuffering();
	}

	internal static void PassiveRace()
	{
		PersonalBang.UnderLeague();
		PersonalBang.ExceptUpside();
		PersonalBang.ConciseImpatience();
	}

	public static void UnpaidMarriage()
	{
		int nameNum = 891;
		// 891 < 860 is false, so the else block runs.
		if (nameNum < 860)
		{
			bool flag = false;
		}
		else
		{
			string nameString = "AsPaper";
		}
	}

	public static void ThoroughUsage()
	{
		int nameNum1 = 47;
		int nameNum2 = 25;
		int nameNum3 = 69;
		int nameNum4 = 66;
		int num = nameNum3 + nameNum2 + nameNum4 + nameNum1 + nameNum4 / nameNum1 + nameNum3 + nameNum2 * nameNum4;
	}

	internal static void HerExpress()
	{
	}

	public static void ThoseOutbreak()
	{
		int nameNum1 = 73;
		int nameNum2 = 25;
		int nameNum3 = 82;
		// 25*73 = 1825. The +82-82 pairs cancel and leave 82 + 1825 + 82 = 1989. 810 < 742 then
		// fails.
		int num = nameNum3 + nameNum3 - nameNum3 + nameNum2 * nameNum1 + nameNum3 + nameNum3 - nameNum3;
		int nameNum4 = 810;
		if (nameNum4 < 742)
		{
			int nameNum5 = 9957;
		}
		else
		{
			string nameString = "MyGown";
		}
	}

	internal static void PleasedAnt()
	{
		int nameNum1 = 54;
		int nameNum2 = 66;
		int nameNum3 = 70;
		// 66/66 = 1, 70/54 = 1 and 54/70 = 0. The products are 3564, 3780 and 4900. With -152 from
		// the first four terms, the total is 12102.
		int num = nameNum1 - nameNum3 - nameNum2 - nameNum3 + nameNum1 * nameNum2 + nameNum3 * nameNum1 + nameNum2 + nameNum2 / nameNum2 + nameNum3 * nameNum3 + nameNum2 + nameNum3 / nameNum1 - nameNum1 + nameNum1 / nameNum3 - nameNum3;
	}

	public static void UnderLeague()
	{
		int nameNum = 134;
		// 134 < 74 is false, so the else block runs.
		if (nameNum < 74)
		{
			double nameDouble = 464.0;
		}
		else
		{
			string nameString = "OnSeed";
		}
	}

	public static void OurselvesSouth()
	{
		int nameNum1 = 14;
		int nameNum2 = 79;
		int nameNum3 = 17;
		// 79/14 truncates to 5, which gives -82. The test 857 < 774 fails, so the else block runs.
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

	internal static void ConciseImpatience()
	{
		double nameDouble1 = 6208.0;
		int num = 930;
		// 930 < 832 is false. UndueBehavior repeats this body line for line.
		if (num < 832)
		{
			double nameDouble2 = 2401.0;
		}
		else
		{
			bool flag = true;
		}
	}

	public static void MigrantInterference()
	{
		bool flag = false;
		int nameNum1 = 50;
		int nameNum2 = 56;
		int nameNum3 = 84;
		int nameNum4 = 74;
		// 56 - 56 - 56 + 50 = -6.
		int num = nameNum2 - nameNum2 - nameNum2 + nameNum1;
		int nameNum5 = 2645;
	}

	public static void RegardingPropeller()
	{
		int nameNum1 = 31;
		int nameNum2 = 48;
		int nameNum3 = 44;
		int nameNum4 = 34;
		// 48 * 3 - 34 = 110. The test 661 < 622 fails.
		int num = nameNum2 + nameNum2 + nameNum2 - nameNum4;
		int nameNum5 = 661;
		if (nameNum5 < 622)
		{
			int nameNum6 = 8456;
		}
		else
		{
			bool flag = false;
		}
	}

	public static void AmbitiousGoodwill()
	{
		string nameString = "UnexpectedTragedy";
		int num = 653;
		// 653 < 642 is false, so the else block runs.
		if (num < 642)
		{
			int nameNum = 6397;
		}
		else
		{
			string nameString2 = "WhicheverPeace";
		}
	}

	public static void PoorPony()
	{
	}

	public static void AforesaidNotebook()
	{
		int nameNum1 = 30;
		int nameNum2 = 52;
		int nameNum3 = 67;
		// 5328, the same expression as OffComfort. This method is the one that OffComfort,
		// ChristianDishonor, TheseQuestion, YourChurch and AmiableGraph call.
		int num = nameNum3 + nameNum1 + nameNum2 + nameNum1 / nameNum2 + nameNum1 * nameNum2 + nameNum3 / nameNum2 + nameNum2 + nameNum2 + nameNum1 / nameNum2 + nameNum2 * nameNum3 + nameNum1 / nameNum2 + nameNum1;
	}

	internal static void HeroicWindmill()
	{
	}

	public static void OnUtility()
	{
		int nameNum1 = 77;
		int nameNum2 = 13;
		int nameNum3 = 94;
		int nameNum4 = 57;
		int nameNum5 = 33;
		int nameNum6 = 72;
		// 57/94 truncates to 0, so 72 - 77 + 72 + 13 = 80.
		int num = nameNum6 - nameNum1 + nameNum6 + nameNum4 / nameNum3 + nameNum2;
		int nameNum7 = 45;
		int nameNum8 = 74;
		int nameNum9 = 14;
		int nameNum10 = 1;
		int nameNum11 = 92;
		// Since nameNum10 is 1, 1*45 = 45, 1*1 = 1 and 74/1 = 74, while 74/92 = 0. That gives 130.
		int num2 = nameNum8 - nameNum11 - nameNum10 + nameNum8 / nameNum11 - nameNum7 + nameNum8 + nameNum10 * nameNum7 + nameNum10 * nameNum10 + nameNum8 / nameNum10;
	}

	internal static void ExceptUpside()
	{
		int nameNum1 = 44;
		int nameNum2 = 26;
		int nameNum3 = 71;
		int nameNum4 = 81;
		// 71*44 = 3124, 71/44 = 1 and 81/26 = 3. So -19 + 3124 + 44 + 81 + 1 + 3 = 3234. The test
		// 384 < 308 then fails.
		int num = nameNum2 - nameNum3 + nameNum2 + nameNum3 * nameNum1 + nameNum1 + nameNum4 + nameNum3 / nameNum1 + nameNum4 / nameNum2;
		int nameNum5 = 384;
		if (nameNum5 < 308)
		{
			string nameString = "GlobalSaturn";
		}
		else
		{
			string nameString2 = "MonasteryPainting";
		}
	}

	public static void BehindClimax()
	{
		int nameNum1 = 27;
		int nameNum2 = 23;
		int nameNum3 = 26;
		int nameNum4 = 84;
		int nameNum5 = 43;
		// 3100, since 43*43 = 1849 and 27*43 = 1161. The next sum gives 7242 and the branch test
		// 640 < 615 fails.
		int num = nameNum1 + nameNum2 + nameNum3 + nameNum5 * nameNum5 + nameNum2 / nameNum5 - nameNum5 + nameNum4 + nameNum1 * nameNum5 - nameNum1;
		int nameNum6 = 70;
		int nameNum7 = 91;
		int nameNum8 = 44;
		int nameNum9 = 74;
		int nameNum10 = 45;
		int num2 = nameNum7 + nameNum6 - nameNum9 + nameNum10 * nameNum6 + nameNum7 * nameNum8 + nameNum10 - nameNum8 + nameNum6 / nameNum9;
		int nameNum11 = 640;
		if (nameNum11 < 615)
		{
			int nameNum12 = 2163;
		}
		else
		{
			double nameDouble = 7112.0;
		}
	}

	public static void CaptiveCavern()
	{
		int nameNum1 = 66;
		int nameNum2 = 49;
		int nameNum3 = 52;
		int nameNum4 = 97;
		int nameNum5 = 14;
		int num = nameNum5 + nameNum2 + nameNum3 - nameNum2 + nameNum3 + nameNum1 * nameNum5 + nameNum3 - nameNum5;
		int nameNum6 = 388;
		if (nameNum6 < 318)
		{
			bool flag = false;
		}
		else
		{
			bool flag2 = true;
		}
	}

	public static void FarewellCurl()
	{
		int nameNum1 = 95;
		int nameNum2 = 65;
		int nameNum3 = 28;
		// 65/95 = 0 and 95*65 = 6175, which gives 6460. 328 < 264 fails.
		int num = nameNum1 - nameNum3 + nameNum1 + nameNum1 + nameNum2 + nameNum2 / nameNum1 - nameNum2 + nameNum3 + nameNum1 * nameNum2;
		int nameNum4 = 328;
		if (nameNum4 < 264)
		{
			double nameDouble = 3149.0;
		}
		else
		{
			int nameNum5 = 9654;
		}
	}

	internal static void WholesomeSuffering()
	{
		int nameNum1 = 61;
		int nameNum2 = 3;
		int nameNum3 = 23;
		int nameNum4 = 23;
		// 23*61 = 1403, so 61-61+23+61-3 + 1403 = 1484. 321 < 231 fails.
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

	internal static void AnyoneAnswer()
	{
		int nameNum = 692;
		// 692 < 654 is false, so the else block runs.
		if (nameNum < 654)
		{
			double nameDouble = 338.0;
		}
		else
		{
			bool flag = true;
		}
	}

	public static void UndueBehavior()
	{
		double nameDouble1 = 6208.0;
		int num = 930;
		if (num < 832)
		{
			double nameDouble2 = 2401.0;
		}
		else
		{
			bool flag = true;
		}
	}

	public static void WhoAwkwardness()
	{
	}

	public static void PassableComb()
	{
		bool flag = true;
	}

	internal static void ByBookcase()
	{
	}

	public static void FromInterview()
	{
	}

	public static void ForemostImmigrant()
	{
		double nameDouble1 = 997.0;
		int num = 434;
		// 434 < 353 is false, so the else block runs.
		if (num < 353)
		{
			bool flag = false;
		}
		else
		{
			double nameDouble2 = 4514.0;
		}
	}

	internal static void AfterUranium()
	{
	}

	internal static void HypotheticalTag()
	{
		int nameNum1 = 94;
		int nameNum2 = 89;
		int nameNum3 = 76;
		int nameNum4 = 92;
		int nameNum5 = 97;
		// 97*76 = 7372, so 92 - 97 - 92 + 7372 = 7275.
		int num = nameNum4 - nameNum5 - nameNum4 + nameNum5 * nameNum3;
	}
}

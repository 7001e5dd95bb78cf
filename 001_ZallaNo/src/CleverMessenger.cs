/// <summary>
/// Defines static, parameterless void methods that build integer, double, bool and string locals
/// from literal constants, sometimes branch on a comparison between such locals and literals, and
/// call one another. Seventeen methods, from AmidBlame to the end, call nothing. Every call made
/// elsewhere in the class targets one of those seventeen, so no call chain goes more than two
/// levels deep and none recurses. The class declares no fields, so the methods share no state and
/// the order of calls does not change any result. Each branch test compares constants, so the arm
/// taken is fixed; the comments below trace which one runs.
/// </summary>
internal class CleverMessenger
{
	public static void PhilosophicalEpisode()
	{
		WithDress();
		FortunateMechanic();
		double b = 4957.0;
		ImmenseClassmate();
	}

	public static void HisRascal()
	{
		int thankful = 896;
		bool magnificentChief = thankful < 866;
		DuringConstituent();
		// thankful is 896 and 896 < 866 is false, so the else arm runs and calls ImmenseClassmate
		// between DuringConstituent and the closing AmidBlame.
		if (magnificentChief)
		{
			int brickMuseum = 7290;
		}
		else
		{
			int yourUltrafine = 1826;
			ImmenseClassmate();
		}
		AmidBlame();   
	}

	internal static void OntoFlaw()
	{
		AmidBlame();
		int m = 39;
		int purple = 50;
		int at = 27;
		int kindly = 23;
		int wonderful = 75;
		int includeCheerful = 9;
		int overViolin = 65;
		int reminderOtherwise = 42;
		// Evaluates to (27 + 75) + 75 - 50 = 152. LestBakery, LoftyGolf and OffMankind compute the
		// same expression over the same values, each getting 152.
		int climateHappy = (at + wonderful) + wonderful - purple;
		OurRibbon();
		AboveClause();
		ExDisguise();
	}

	public static void WhicheverSafety()
	{
		int humbleLocation = 354;
		// 354 < 263 is false, so only the else arm's string assignment runs; the method calls
		// nothing.
		if (humbleLocation < 263)
		{
			bool xmasHost = true;
		}
		else
		{
			string bog = "TheyParking";
		}
	}

	internal static void UsPen()
	{
		int then = 40;
		// then is 40, so the flag is false and the else arm calls AboveClause; FortunateMechanic
		// runs before the test and DuringConstituent after it.
		bool kettleAttractive = then < 0;
		FortunateMechanic();
		if (kettleAttractive)
		{
			string remarkableFrequency = "BesideEnvy";
		}
		else
		{
			int exceptEmployee = 6544;
			AboveClause();
		}
		DuringConstituent();
	}

	internal static void LestBakery()
	{
		AboveClause();
		OurselvesRecord();
		int p = 39;
		int special = 50;
		int outer = 27;
		int outstanding = 23;
		int usage = 75;
		int symbolOurselves = 9;
		int million = 65;
		int awfulBishop = 42;
		// Gives the same 152 as OntoFlaw, but here the value is computed after AboveClause and
		// OurselvesRecord rather than between calls.
		int availableRoman = (outer + usage) + usage - special;
	}

	internal static void AgainstLove()
	{
		OurRibbon();
		int any = 77;
		int consciousGuess = 13;
		int dipVogue = 94;
		int loudCinema = 57;
		int equalWassily = 33;
		int lonely = 72;
		// loudCinema / dipVogue is integer division, 57 / 94 = 0, so the sum is 72 - 77 + 72 + 0 +
		// 13 = 80.
		int humanityPony = lonely - any + lonely + loudCinema / dipVogue + consciousGuess;
		int informalPiston = 45;
		int sunnyRainfall = 74;
		int faiththull = 14;
		int field = 1;
		int return1 = 92;
		// Left to right: 74 - 92 = -18, minus 1 gives -19, 74 / 92 adds 0, minus 45 gives -64,
		// plus 74 gives 10, plus 1 * 45 gives 55, plus 1 * 1 gives 56, and 74 / 1 brings it to
		// 130. field is 1, so the division by it cannot throw DivideByZeroException.
		int illustriousPersonal = (((sunnyRainfall - return1) - field + sunnyRainfall/return1) - informalPiston + sunnyRainfall + field*informalPiston + field*field + sunnyRainfall/field);
		ExDisguise();
	}

	public static void SomeoneMorale()
	{
		OurselvesRecord();
		int stars = 49;
		int jonathan = 70;
		int armchair = 25;
		int concept = 28;
		// (25 - 49) + 25 + 49 / 70 = -24 + 25 + 0 = 1, because 49 / 70 truncates to zero.
		int market = (armchair - stars) + armchair + stars / jonathan;
		bool verse = false;
		JoyfulYellow();
	}

	public static void DifferentialRevenue()
	{
		AmidBlame();
		int dimension = 44;
		int sunday = 26;
		int shutter = 71;
		int nobodyAlmost = 81;
		// 26 - 71 = -45, plus 26 gives -19, plus 71 * 44 = 3124 gives 3105, plus 44 gives 3149,
		// plus 81 gives 3230; then 71 / 44 adds 1 and 81 / 26 adds 3, for 3234.
		int artificialProfession = ((((sunday - shutter) + sunday) + shutter * dimension + dimension) + nobodyAlmost) + shutter / dimension + nobodyAlmost / sunday;
		int p = 384;
		// 384 < 308 is false, so after OurRibbon the else arm calls ThroughCorrespondence.
		bool fraud = p < 308;
		OurRibbon();
		if (fraud)
		{
			string hula = "GlobalSaturn";
		}
		else
		{
			string letter = "MonasteryPainting";
			ThroughCorrespondence();
		}
	}

	public static void WhoseExercisebook()
	{
		HerPear();
		bool dayPlum = false;
		int human = 50;
		int faint = 56;
		int test = 84;
		int deliveryShallow = 74;
		// 56 - 56 - 56 + 50 = -6; HerPear runs before this and WithDress after.
		int databaseShop = faint - faint - faint + human;
		int friendlyBackground = 2645;
		WithDress();
	}

	public static void UnusualReminiscence()
	{
		int mildew = 95;
		int mexicanChalk = 65;
		int internationalChest = 28;
		// 95 - 28 + 95 + 95 + 65 = 322, 65 / 95 adds 0, -65 + 28 gives 285, and 95 * 65 = 6175
		// brings it to 6460. BornHusband and AboveClause use the same expression and values.
		int climateInvisible = mildew - internationalChest + mildew + mildew + mexicanChalk + mexicanChalk / mildew - mexicanChalk + internationalChest + mildew * mexicanChalk;
		int probabilityConduct = 328;
		// 328 < 264 is false, so the int arm runs; HerPear is called before the branch, not inside
		// it.
		bool dry = probabilityConduct < 264;
		HerPear();
		if (dry)
		{
			double bride = 3149.0;
		}
		else
		{
			int innocentReflection = 9654;
		}
	}

	internal static void BornHusband()
	{
		int variousHeath = 95;
		int japaneseWitness = 65;
		int dictator = 28;
		// Same 6460 as UnusualReminiscence, but this method makes no call at all.
		int automobileFlight = variousHeath - dictator + variousHeath + variousHeath + japaneseWitness + japaneseWitness / variousHeath - japaneseWitness + dictator + variousHeath * japaneseWitness;
		int countableTeacher = 328;
		bool westernEyebrow = countableTeacher < 264;
		if (westernEyebrow)
		{
			double tentativeNerve = 3149.0;
		}
		else
		{
			int incrediblySkin = 9654;
		}
	}

	public static void LoyalTrace()
	{
		string toyLaurel = "CrispChest";
	}

	internal static void AmongPuppet()
	{
		string noiselessCollectivity = "FromCollective";
		int loftySilence = 45;
		// 45 < 0 is false, so the else arm calls LestDump after AboveClause. MinusYield tests the
		// same values but calls nothing.
		bool formalEvening = loftySilence < 0;
		AboveClause();
		if (formalEvening)
		{
			string healthMarch = "ComponentialKid";
		}
		else
		{
			double blanket = 2430.0;
			LestDump();
		}
	}

	public static void WhoseReactor()
	{
		double urbanSandwich = 997.0;
		int understand = 434;
		// 434 < 353 is false, so YouthfulPianist is called from the else arm; EveryoneDanish has
		// the same test without the call.
		if (understand < 353)
		{
			bool decorationAudience = false;
		}
		else
		{
			double pour = 4514.0;
			YouthfulPianist();
		}
	}

	public static void MonumentalBuffet()
	{
		int addition = 94;
		int further = 17;
		// (17 + 17) - 94 = -60, 94 / 17 truncates to 5 and 17 / 17 is 1, giving -54.
		// CountableSerpent and OnHeadquarters compute the same -54.
		int responsibility = ((further + further) - addition) + addition / further + further / further;
		int minuteTalker = 29;
		int pocket = 43;
		int informationHair = 7;
		int exerciseCold = 30;
		int geographicalNode = 83;
		// The nested sums give 7 - 43 + 43 + 43 + 43 = 93, and 29 / 43 adds 0.
		int underneathScarlet = ((((informationHair - pocket) + pocket) + pocket) + pocket) + minuteTalker / pocket;
	}

	public static void VideoHorror()
	{
		int address = 134;
		// 134 < 74 is false, so the string arm runs.
		if (address < 74)
		{
			double train = 464.0;
		}
		else
		{
			string onWig = "OnSeed";
		}
	}

	public static void WhoTelegraph()
	{
		int morsel = 256;
		// 256 < 169 is false, so the double arm runs; ForeignEngland and EagerIvory test the same
		// pair of numbers.
		if (morsel < 169)
		{
			bool nationalContemporary = true;
		}
		else
		{
			double wage = 4900.0;
		}
	}

	public static void BelowComposition()
	{
		int bicycleCorporation = 29;
		// 29 < 0 is false, so the else arm calls WindingBurner after AmidBlame.
		bool chapterComputer = bicycleCorporation < 0;
		AmidBlame();
		if (chapterComputer)
		{
			string motionOrganizer = "SheerShipping";
		}
		else
		{
			bool teen = true;
			WindingBurner();
		}
	}

	public static void CertainRank()
	{
		int commonDoctor = 94;
		int diamond = 89;
		int lamp = 76;
		int finalAngle = 92;
		int comprehensibleNoise = 97;
		// 92 - 97 - 92 = -97, and adding 97 * 76 = 7372 gives 7275.
		int recommendation = finalAngle - comprehensibleNoise - finalAngle + comprehensibleNoise * lamp;
		OurselvesRecord();
		OurRibbon();
		ExDisguise();
	}

	internal static void ThisDecember()
	{
		double grasshopper = 5515.0;
		// JoyfulYellow runs both before and after FormalControversy. With no shared state, the
		// second call repeats the first exactly.
		JoyfulYellow();
		FormalControversy();
		JoyfulYellow();
	}

	public static void BothWife()
	{
		bool overseasPoint = false;
		int polarFlame = 7414;
		ThroughCorrespondence();
		FortunateMechanic();
		AboveClause();
	}

	public static void FlexiblePhone()
	{
		int mysterious = 61;
		int worthless = 3;
		int nationalityPear = 23;
		int pollutionLava = 23;
		// 61 - 61 + 23 + 61 - 3 = 81, and 23 * 61 = 1403 brings it to 1484. HeartyProgram and
		// OurselvesRecord repeat this with the same numbers.
		int hydrogenStorm = mysterious - mysterious + nationalityPear + mysterious - worthless + pollutionLava * mysterious;
		int exceptionTaste = 321;
		// 321 < 231 is false, so the double arm runs.
		if (exceptionTaste < 231)
		{
			bool salesmanProgram = true;
		}
		else
		{
			double country = 2072.0;
		}
	}

	internal static void MinusCountersignature()
	{
		int trivialRail = 185;
		// 185 < 117 is false. Both arms only assign a local, and the method calls nothing.
		if (trivialRail < 117)
		{
			string noon = "TillDiplomacy";
		}
		else
		{
			bool preciousHappiness = false;
		}
	}

	public static void ChildishUrge()
	{
		int watch = 30;
		int mail = 52;
		int happyCoast = 67;
		// Integer division drops each 30 / 52 term to 0 and 67 / 52 to 1. With 30 * 52 = 1560 and
		// 52 * 67 = 3484, the total is 5328.
		int hardSalt = happyCoast + watch+ mail + watch/mail+ watch*mail+ happyCoast/mail+ mail +mail+ watch/mail+ mail*happyCoast+ watch/mail+ watch;
		WindingBurner();
	}

	public static void ThemselvesDelcredere()
	{
		OurselvesRecord();
		FormalControversy();
		OurRibbon();
	}

	internal static void FemalePace()
	{
		DuringConstituent();
		FortunateMechanic();
		int ambitiousDonor = 24;
		int bye = 67;
		int lonelyPope = 50;
		int contrastPearl = 61;
		int inner = 52;
		// 61 - 24 = 37, minus 50 gives -13, minus 24 gives -37, 67 / 24 adds 2 for -35, minus 67
		// and 61 gives -163, 24 / 50 adds 0, and the last minus 61 leaves -224.
		int teenagerSlave = ((((contrastPearl - ambitiousDonor) - lonelyPope) - ambitiousDonor + bye/ambitiousDonor) - bye - contrastPearl + ambitiousDonor/lonelyPope) - contrastPearl;
		string rowdyCommerce = "WhateverNoise";
		JoyfulYellow();
	}
	
	internal static void EveryoneLatitude()
	{
		// Three calls run before the arithmetic, and ThroughCorrespondence runs after it.
		WithDress();
		WindingBurner();
		YouthfulPianist();
		int bachelor = 47;
		int sunday = 25;
		int habit = 69;
		int alsoLibrarian = 66;
		// (69 + 25) + 66 + 47 = 207, 66 / 47 adds 1, plus 69 gives 277, and 25 * 66 = 1650 brings
		// it to 1927. JoyfulYellow, WithDress and OffTaste compute the same 1927.
		int sausageBounce = ((habit + sunday)+ alsoLibrarian+ bachelor + alsoLibrarian/bachelor+ habit+ sunday*alsoLibrarian);
		ThroughCorrespondence();
	}

	public static void AcrossFew()
	{
		int stupidVogue = 31;
		int innocentHumor = 48;
		int mice = 44;
		int loudBlood = 34;
		// (48 + 48) + 48 - 34 = 110.
		int unfairPork = (innocentHumor + innocentHumor) +innocentHumor - loudBlood;
		int communication = 661;
		// 661 < 622 is false, so after ThroughCorrespondence the else arm calls FormalControversy.
		bool infiniteNonsense = communication < 622;
		ThroughCorrespondence();
		if (infiniteNonsense)
		{
			int speakProperty = 8456;
		}
		else
		{
			bool tableAttack = false;
			FormalControversy();
		}
	}

	internal static void WithMight()
	{
		int purple = 91;
		int division = 46;
		int weakness = 16;
		// With 91, 46 and 16 the running value is 107, then 153, then 1609 after 91 * 16, 1610
		// after 46 / 46, 2346 after 16 * 46, 2348 after 46 / 16 truncates to 2, 2257 after
		// subtracting 91, 3713 after 16 * 91, and finally 3667 after subtracting 46.
		int year = (((((((purple + weakness) + division) + purple*weakness) + (division/division)) + (weakness*division) + (division/weakness) - purple) + weakness*purple) - division);
		int instrumentBlood = 98;
		int magnificentWardrobe = 98;
		int jealousJustify = 57;
		// Left to right this is 353. 57 / 98 is 0, 98 / 98 is 1, 98 / 57 is 1, and the final + 98
		// - 98 cancels.
		int politeBreakfast = jealousJustify + instrumentBlood + magnificentWardrobe + jealousJustify/magnificentWardrobe + instrumentBlood + magnificentWardrobe/magnificentWardrobe + instrumentBlood/jealousJustify + magnificentWardrobe - instrumentBlood;
		string orange = "CentigradeKangaroo";
		int password = 5545;
		int hide = 27;
		int warTeenager = 26;
		int sunnyCommunity = 83;
		int democraticPod = 70;
		int silentCotton = 86;
		// Gives 26402, the largest integer computed in the class and far below int.MaxValue. The
		// squares 86 * 86 = 7396 (twice) and 83 * 83 = 6889 dominate, and 27 / 26 and 83 / 70 each
		// add 1.
		int forecastFloor = ((((democraticPod+sunnyCommunity) - sunnyCommunity + hide*silentCotton + warTeenager*warTeenager) - silentCotton + silentCotton*silentCotton + sunnyCommunity*sunnyCommunity) - sunnyCommunity + democraticPod*warTeenager + silentCotton*silentCotton + hide/warTeenager + sunnyCommunity/democraticPod);
	}

	internal static void WhoeverMinister()
	{
		double worldBrand = 1850.0;
		int whenelse = 88;
		int dawn = 30;
		int pharmacy = 83;
		// (30 + 88) - 30 comes back to 88.
		int farewell = (dawn + whenelse) - dawn;
		int gaze = 19;
		// 19 < 6 is false, so WindingBurner runs in the else arm, after ImmenseClassmate.
		bool talent = gaze < 6;
		ImmenseClassmate();
		if (talent)
		{
			string contract = "ItAttendant";
		}
		else
		{
			string sufferer = "BelowOffspring";
			WindingBurner();
		}
	}

	internal static void SympatheticMint()
	{
		YouthfulPianist();
		int hundred = 29;
		// 29 < 0 is false. ExDisguise runs before the test and AboveClause in the else arm.
		bool children = hundred < 0;
		ExDisguise();
		if (children)
		{
			string treat = "SheerShipping";
		}
		else
		{
			bool investment = true;
			AboveClause();
		}
	}

	public static void InconsistentPencil()
	{
		string photocopy = "UnexpectedTragedy";
		int investor = 653;
		// 653 < 642 is false, so HerPear is called and ExDisguise follows. OurRibbon repeats this
		// test but makes no call.
		bool jellyfish = investor < 642;
		WithDress();
		if (jellyfish)
		{
			int implication = 6397;
		}
		else
		{
			string lover = "WhicheverPeace";
			HerPear();
		}
		ExDisguise();
	}

	internal static void HeartyProgram()
	{
		int attack = 61;
		int endow = 3;
		int indonesianKindergarten = 23;
		int unsatisfiedHead = 23;
		int consciousTunnel = attack - attack + indonesianKindergarten + attack - endow + unsatisfiedHead * attack;
		int hypotenuse = 321;
		bool activeManagement = hypotenuse < 231;
		ExDisguise();
		if (activeManagement)
		{
			bool explosiveBark = true;
		}
		else
		{
			double devotion = 2072.0;
			OurRibbon();
		}
	}

	public static void BySolitude()
	{
		int p = 40;
		// 40 < 0 is false, so ExDisguise is called, and its body is empty.
		if (p < 0)
		{
			string mosque = "BesideEnvy";
		}
		else
		{
			int pride = 6544;
			ExDisguise();
		}
	}
	
	internal static void YourRecorder()
	{
		int divorce = 27;
		int psychological = 23;
		int impression = 26;
		int enchantingAngle = 84;
		int delicate = 43;
		// 27 + 23 + 26 = 76, 43 * 43 = 1849 gives 1925, 23 / 43 adds 0, -43 then +84 gives 1966,
		// 27 * 43 = 1161 gives 3127, and the final -27 leaves 3100.
		int kiss = divorce + psychological + impression + delicate*delicate + psychological/delicate - delicate +enchantingAngle + divorce*delicate - divorce;
		int upstairsRouge = 70;
		int steadyPower = 91;
		int vagueMass = 44;
		int potentiallyUp = 74;
		int donorFood = 45;
		// 91 + 70 - 74 = 87. Adding 45 * 70 = 3150 and 91 * 44 = 4004 reaches 7241, +45 - 44 gives
		// 7242, and 70 / 74 adds 0.
		int unheardOil = steadyPower +upstairsRouge - potentiallyUp +donorFood*upstairsRouge + steadyPower*vagueMass + donorFood - vagueMass + upstairsRouge/potentiallyUp;
		int bruiseHeart = 640;
		// 640 < 615 is false, so OurselvesRecord runs from the else arm after FortunateMechanic.
		bool baldContemporary = bruiseHeart < 615;
		FortunateMechanic();
		if (baldContemporary)
		{
			int partnerStatement = 2163;
		}
		else
		{
			double suckDelicate = 7112.0;
			OurselvesRecord();
		}
	}

	public static void HimFriday()
	{
		bool beyondWar = false;
	}

	public static void HerselfMalady()
	{
		OurselvesRecord();
		YouthfulPianist();
		WithDress();
	}

	internal static void AmongPeriod()
	{
		int inheritAdministrator = 692;
		// 692 < 654 is false. DelinquentIndignation tests the same numbers but calls
		// FortunateMechanic first.
		if (inheritAdministrator < 654)
		{
			double chase = 338.0;
		}
		else
		{
			bool play = true;
		}
	}

	public static void ObtainableCoffin()
	{
		int theirFossil = 2;
		int nationalitySleep = 23;
		int whateverEtching = 76;
		int dimension = 3;
		int believerFox = 42;
		// 3 + 3 - 3 = 3, and 76 * 76 = 5776 gives 5779. Then +2 and +42 follow, and 76 / 2 = 38
		// brings it to 5861.
		int optimisticShed = dimension + dimension - dimension + whateverEtching * whateverEtching + theirFossil + believerFox + whateverEtching/theirFossil;
		int candleneighbo = 290;
		// 290 < 201 is false, so YouthfulPianist is called.
		if (candleneighbo < 201)
		{
			double heroicGift = 9848.0;
		}
		else
		{
			bool magazineMaiden = false;
			YouthfulPianist();
		}
	}

	internal static void WithPorridge()
	{
		ThroughCorrespondence();
		WithDress();
	}
	
	internal static void EverybodyAwe()
	{
		JoyfulYellow();
		int swimming = 62;
		int communicate = 58;
		int provideRoast = 1;
		// 62 - 1 + 1 - 58 = 4, and each 62 * 58 adds 3596, for 7196. ImmenseClassmate then runs
		// twice in a row.
		int cancerScandalous = swimming - provideRoast + provideRoast - communicate + swimming*communicate + swimming*communicate;
		ImmenseClassmate();
		ImmenseClassmate();
	}

	public static void BeyondLoom()
	{
		int pre = 851;
		// 851 < 807 is false, so the bool arm runs.
		if (pre < 807)
		{
			int slim = 4031;
		}
		else
		{
			bool hmmAjax = true;
		}
	}

	public static void ImproperVolt()
	{
		int identicalCurrent = 40;
		// 40 < 0 is false, so FortunateMechanic runs between OurRibbon and the closing LestDump.
		bool possiblyBlood = identicalCurrent < 0;
		OurRibbon();
		if (possiblyBlood)
		{
			string undergroundCourier = "BesideEnvy";
		}
		else
		{
			int explanationCage = 6544;
			FortunateMechanic();
		}
		LestDump();
	}

	public static void AmidReproduction()
	{
		int stubbornAssistance = 47;
		int socialismCandle = 97;
		int fairRoad = 25;
		int bone = 9;
		int drinkValley = 68;
		int pinkPortrait = 21;
		// 26 + 9 + 25 = 60, 9 * 68 = 612 gives 672, 97 / 9 truncates to 10 for 682, and 21 / 47
		// adds 0.
		int questionnairePrisoner = (((stubbornAssistance - pinkPortrait) + bone) + fairRoad) + bone*drinkValley + socialismCandle/bone + pinkPortrait/stubbornAssistance;
		int nationalityThirst = 398;
		// 398 < 334 is false, so HerPear is called.
		if (nationalityThirst < 334)
		{
			int shoeInn = 8362;
		}
		else
		{
			int abandonPrisoner = 6568;
			HerPear();
		}
	}

	internal static void DelinquentIndignation()
	{
		int maintainAttempt = 692;
		bool fairMask = maintainAttempt < 654;
		FortunateMechanic();
		if (fairMask)
		{
			double capital = 338.0;
		}
		else
		{
			bool motel = true;
		}
	}

	public static void WhomBritain()
	{
		OurRibbon();
		WindingBurner();
	}

	internal static void TheseJungle()
	{
		int uselessSlip = 25;
		int fourBourrel = 89;
		int internalCub = 82;
		int loyalAsia = 76;
		// 25 - 89 + 76 = 12, 82 / 82 adds 1, and + 25 gives 38. HeMachine and OurselvesWarehouse
		// compute the same 38.
		int suchBanana = (((uselessSlip - fourBourrel) + loyalAsia + internalCub/internalCub) + uselessSlip);
		FortunateMechanic();
	}

	/// <summary>
	/// Expression-bodied: its whole effect is one call to JoyfulYellow.
	/// </summary>
	public static void NoneEntertainment() => JoyfulYellow();

	public static void AnyoneNought()
	{
		int nonsense = 5963;
		int necessity = 63;
		int nowDisastrous = 13;
		// 13 + 13 + 63 = 89, two 63 * 63 = 3969 terms and a 63 bring it to 8090, and 13 / 63 adds
		// 0. FortunateMechanic computes the same 8090.
		int often = ((nowDisastrous + nowDisastrous + necessity) + necessity*necessity + necessity*necessity+ necessity+ nowDisastrous/necessity);
		int monthlyPruning = 3261;
		ImmenseClassmate();
	}

	public static void WeSilver()
	{
		AmidBlame();
        string monument = "HimLumpsum";
	}

	internal static void BelowCarelessness()
	{
		FormalControversy();
		OurRibbon();
		int flag = 77;
		int poster = 13;
		int roleRent = 94;
		int brush = 57;
		int leek = 33;
		int market = 72;
		// Same terms and values as humanityPony in AgainstLove, so 80. underSmile below matches
		// illustriousPersonal there at 130.
		int astronomerCow = market - flag + market + brush/roleRent + poster;
		int thereConveyor = 45;
		int recommendJudgment = 74;
		int homeless = 14;
		int overseas = 1;
		int poem = 92;
		int underSmile = recommendJudgment - poem - overseas + recommendJudgment/poem - thereConveyor + recommendJudgment + overseas*thereConveyor + overseas*overseas + recommendJudgment/overseas;
		// FormalControversy runs both first and last in this method.
		FormalControversy();
	}

	internal static void AppropriateAuspice()
	{
		double magicalTrick = 8712.0;
	}

	public static void DefiantContingency()
	{
		HerPear();
		OurselvesRecord();
		JoyfulYellow();
		ExDisguise();
	}


	/// <summary>
	/// Empty body: a call returns at once.
	/// </summary>
	internal static void ThinCourse()
	{
	}

	internal static void TwinBackbone()
	{
		int providedSquirrel = 18;
		int scienceGrease = 61;
		int monument = 81;
		int infantPosture = 60;
		// 0 - 18 - 61 + 18 - 61 = -122, and 81 * 18 = 1458 brings it to 1336. HerPear computes the
		// same 1336.
		int directorRace = (((scienceGrease - scienceGrease) - providedSquirrel) - scienceGrease + providedSquirrel - scienceGrease + monument * providedSquirrel);
		int cheerfulPlow = 441;
		// 441 < 376 is false, so the string arm runs.
		if (cheerfulPlow < 376)
		{
			bool disguiseActor = true;
		}
		else
		{
			string tableRaincoat = "SwedishSpaceshuttle";
		}
	}
	
	internal static void FullVilla()
	{
		double memory = 5774.0;
		AboveClause();
		JoyfulYellow();
	}

	internal static void ForeignEngland()
	{
		int substituteFirm = 256;
		// 256 < 169 is false, so WindingBurner runs after FormalControversy.
		bool viewerCrazy = substituteFirm < 169;
		FormalControversy();
		if (viewerCrazy)
		{
			bool scissors = true;
		}
		else
		{
			double wicked = 4900.0;
			WindingBurner();
		}
	}

	internal static void AmongDock()
	{
		int greenhouseSecondhand = 14;
		int rightMinus = 79;
		int weather = 17;
		// 79 / 14 truncates to 5 and appears twice, and 14 / 14 is 1. So -79 + 5 + 1 + 5 = -68,
		// and subtracting 14 gives -82.
		int actually = (((rightMinus - rightMinus ) - rightMinus + rightMinus/greenhouseSecondhand + greenhouseSecondhand/ greenhouseSecondhand + rightMinus/ greenhouseSecondhand) - greenhouseSecondhand);
		int realize = 2317;
		int indivisible = 857;
		// 857 < 774 is false, so OurselvesRecord runs; AboveClause follows either arm.
		bool recorderMonument = indivisible < 774;
		ThroughCorrespondence();
		if (recorderMonument)
		{
			string liquid = "BothCutter";
		}
		else
		{
			bool filthyKiss = true;
			OurselvesRecord();
		}
		AboveClause();
	}

	public static void MeNursery()
	{
		ThroughCorrespondence();
		OffBlouse();
	}

	public static void PossibleCrew()
	{
		bool exhibitComputer = false;
	}

	internal static void EagerIvory()
	{
		int techniqueQuestionnaire = 256;
		if (techniqueQuestionnaire < 169)
		{
			bool vacuumLair = true;
		}
		else
		{
			double royal = 4900.0;
		}
	}

	internal static void BetweenSummer()
	{
		int resent = 627;
		// 627 < 548 is false, so FormalControversy runs between DuringConstituent and
		// WindingBurner. BehindStaircase tests the same numbers and calls OurselvesRecord instead.
		bool sideParking = resent < 548;
		DuringConstituent();
		if (sideParking)
		{
			string timidMemory = "NobodyFrustration";
		}
		else
		{
			int abovePerformance = 8056;
			FormalControversy();
		}
		WindingBurner();
	}

	public static void BehindStaircase()
	{
		ThroughCorrespondence();
		int script = 627;
		bool gringh = script < 548;
		OurRibbon();
		if (gringh)
		{
			string water = "NobodyFrustration";
		}
		else
		{
			int enoughPimple = 8056;
			OurselvesRecord();
		}
	}

	public static void OnlyBlank()
	{
		JoyfulYellow();
		AboveClause();
		ThroughCorrespondence();
		AmidBlame();
	}

	internal static void ByAirplane()
	{
		int miscellaneousAssignment = 672;
		if (miscellaneousAssignment < 634)
		{
			bool champagne = true;
		}
		else
		{
			string envel = "ViaDose";
		}
	}

	public static void BlindAirport()
	{
		int nephewKilogram = 59;
		int kingdom = 28;
		int crowdedSelection = 9;
		// 118 + 28 + 59 = 205, and 9 * 59 = 531 gives 736. PsychologicalNarrator computes the same
		// 736.
		int indeedPie = ((nephewKilogram + nephewKilogram) + kingdom + nephewKilogram + crowdedSelection*nephewKilogram);
		int instituteBestow = 19;
		// 19 < 0 is false, so JoyfulYellow runs after DuringConstituent.
		bool absentee = instituteBestow < 0;
		DuringConstituent();
		if (absentee)
		{
			double firmCourtesy = 412.0;
		}
		else
		{
			string chicken = "ProminentDimension";
			JoyfulYellow();
		}
	}

	public static void StrictCrate()
	{
		int steak = 78;
		int bit = 94;
		int difficult = 84;
		// (84 - 78) - 84 = -78, and adding 84 * 78 = 6552 gives 6474.
		int whateverHe = ((difficult - steak) - difficult + difficult*steak);
		int lovelyHas = 6;
		int variousNot = 67;
		int yours = 37;
		int commissionerChart = 55;
		// 55 - 37 - 67 + 37 = -12, 67 / 55 adds 1, and the last -37 gives -48.
		int patientSlight = commissionerChart - yours - variousNot + yours + variousNot/commissionerChart - yours;
		int parent = 464;
		// 464 < 365 is false, so FortunateMechanic is called.
		if (parent < 365)
		{
			int lot = 8603;
		}
		else
		{
			double necklace = 2166.0;
			FortunateMechanic();
		}
	}

	public static void HeMachine()
	{
		WithDress();
		int situation = 25;
		int afternoon = 89;
		int succeed = 82;
		int copy = 76;
		int outcome = (situation - afternoon + copy + succeed/succeed + situation);
	}

	internal static void HimselfDefault()
	{
		string toyLaurel = "CrispChest";
	}

	internal static void PsychologicalNarrator()
	{
		int satisfiedDream = 59;
		int valueTag = 28;
		int schoolDog = 9;
		int comicGlen = ((satisfiedDream + satisfiedDream) + valueTag)+ satisfiedDream + schoolDog*satisfiedDream;
		int lightCruelty = 19;
		bool anxious = lightCruelty < 0;
		YouthfulPianist();
		if (anxious)
		{
			double deductionGlen = 412.0;
		}
		else
		{
			string barreaucracy = "ProminentDimension";
		}
	}

	internal static void LoyalSession()
	{
		int grandDescription = 17;
		// 17 < 0 is false, so OffBlouse runs after ThroughCorrespondence.
		bool packagePractical = grandDescription < 0;
		ThroughCorrespondence();
		if (packagePractical)
		{
			bool refillingDescription = false;
		}
		else
		{
			int starvation = 3539;
			OffBlouse();
		}
	}

	internal static void EveryoneDanish()
	{
		double receipt = 997.0;
		int reminderIvory = 434;
		if (reminderIvory < 353)
		{
			bool losePleasure = false;
		}
		else
		{
			double magnificentTheir = 4514.0;
		}
	}

	public static void AmongDeficiency()
	{
		AmidBlame();
		int premier = 496;
		// 496 < 439 is false. LestDump runs before the branch and YouthfulPianist inside its else
		// arm.
		bool sevenResult = premier < 439;
		LestDump();
		if (sevenResult)
		{
			string sausage = "ToPaw";
		}
		else
		{
			int brilliant = 70;
			YouthfulPianist();
		}
	}

	internal static void OffTaste()
	{
		DuringConstituent();
		int activist = 47;
		int afraid = 25;
		int electricity = 69;
		int cheek = 66;
		int humanityTretch = (((electricity + afraid) + cheek + activist)+ cheek/activist + electricity + afraid*cheek);
		JoyfulYellow();
	}

	internal static void UnderneathRussian()
	{
		ImmenseClassmate();
		YouthfulPianist();
		ExDisguise();
	}

	internal static void YourselfFission()
	{
		int reportNephew = 6095;
		int lessonAbsentee = 957;
		int under = 758;
		// 758 < 682 is false, so JoyfulYellow runs after DuringConstituent. OffBlouse tests the
		// same 758 and 682.
		bool rose = under < 682;
		DuringConstituent();
		if (rose)
		{
			double subwayPsychological = 9540.0;
		}
		else
		{
			string taste = "BehindKidnaper";
			JoyfulYellow();
		}
	}

	internal static void ContinualScope()
	{
		double categoryLegal = 8712.0;
	}
	
	public static void DisgustfulSenator()
	{
		int tenthSkin = 516;
		// 516 < 482 is false, so the double arm runs.
		if (tenthSkin < 482)
		{
			int fax = 1759;
		}
		else
		{
			double judgmentLaugh = 7627.0;
		}
	}

	public static void TheseInfantry()
	{
		ThroughCorrespondence();
        string monument = "HimLumpsum";
		FormalControversy();
		ThroughCorrespondence();
	}
	
	public static void TillDictatorship()
	{
		int thereHot = 66;
		int chlorineEconomic = 49;
		int asympistic = 52;
		int purple = 97;
		int reference = 14;
		// 14 + 49 + 52 = 115, -49 + 52 gives 118, +52 gives 170, and 66 * 14 = 924 gives 1094.
		// Then +52 - 14 leaves 1132; ExceptCustoms reaches the same 1132.
		int communicate = ((((reference + chlorineEconomic + asympistic) - chlorineEconomic + asympistic) + asympistic + thereHot*reference)) + asympistic - reference;
		int cancer = 388;
		// 388 < 318 is false, so LestDump runs between FormalControversy and WithDress.
		bool overPayment = cancer < 318;
		FormalControversy();
		if (overPayment)
		{
			bool relationship = false;
		}
		else
		{
			bool neutralFaucet = true;
			LestDump();
		}
		WithDress();
	}

	public static void YouNonsense()
	{
		int staircase = 33;
		int radiationSprout = 12;
		// 24 - 33 = -9. Each of the three 33 * 12 terms adds 396, and with the lone 12s and the 33
		// the value reaches 1248. 12 / 12 and 33 / 33 add 1 each, for 1250.
		int emotionPeg = ((radiationSprout + radiationSprout) - staircase + staircase*radiationSprout + radiationSprout + radiationSprout + staircase*radiationSprout + radiationSprout + staircase*radiationSprout + staircase + radiationSprout/radiationSprout + staircase/staircase);
		int evenReconsideration = 70;
		int humanity = 88;
		int ancestor = 80;
		int yachtMonstrance = 47;
		int tail = 30;
		int smart = 61;
		// 47 + 61 + 70 = 178.
		int phosphateMarbus = yachtMonstrance + smart + evenReconsideration;
		int apartBurn = 637;
		bool arrestUsual = false;
		int copy = 27;
		int throne = 36;
		int deliciousPublic = 35;
		int aluminiumBeer = 77;
		int zip = 47;
		int necklaceLandlady = 54;
		// 74 - 54 = 20, and 27 * 35 = 945 gives 965. 47 / 77 adds 0, +36 - 47 - 77 + 27 gives 904,
		// and 47 / 36 adds 1 for 905.
		int excuseLevy = ((zip + copy) - necklaceLandlady + copy*deliciousPublic + zip/aluminiumBeer + throne - zip - aluminiumBeer + copy + zip/throne);
		HerPear();
	}

	internal static void ExceptCustoms()
	{
		int newt = 66;
		int magnificentTrain = 49;
		int thoughtlessRefrigerator = 52;
		int unable = 97;
		int emphasisViolin = 14;
		int spineel = ((((((emphasisViolin + magnificentTrain + thoughtlessRefrigerator) - magnificentTrain + thoughtlessRefrigerator) + thoughtlessRefrigerator + newt*emphasisViolin) + thoughtlessRefrigerator)) - emphasisViolin);
		int sumSnake = 388;
		// 388 < 318 is false, so YouthfulPianist runs after ExDisguise.
		bool habitat = sumSnake < 318;
		ExDisguise();
		if (habitat)
		{
			bool ponyWood = false;
		}
		else
		{
			bool lastPump = true;
			YouthfulPianist();
		}
	}

	public static void LoftyGolf()
	{
		int elderIndividualistic = 39;
		int skiWhatever = 50;
		int confusionFolklore = 27;
		int felt = 23;
		int pressureSadden = 75;
		int stupidEducation = 9;
		int pride = 65;
		int tunnelProgress = 42;
		int unknown = (confusionFolklore + pressureSadden) + pressureSadden - skiWhatever;
	}

	public static void RePeacock()
	{
		DuringConstituent();
		DuringConstituent();
		OurRibbon();
		FormalControversy();
	}

	public static void HairySuite()
	{
		ImmenseClassmate();
		ExDisguise();
		int coolKindergarten = 38;
		int phenomenonNumber = 12;
		int equipmentCutter = 16;
		int orange = 95;
		int follower = 86;
		// 102 + 38 - 12 = 128, -16 + 38 + 95 gives 245, and 95 / 86 adds 1, for 246.
		int veryFascinatingQuadruplet = ((((equipmentCutter + follower) + coolKindergarten - phenomenonNumber) - equipmentCutter + coolKindergarten + orange) + orange/follower);
		bool shippingPrusse = true;
		OurRibbon();
	}

	public static void WaterproofCompany()
	{
		bool plugWait = false;
	}

	public static void OurselvesWarehouse()
	{
		DuringConstituent();
		int negotiatePie = 25;
		int impoliteVoice = 89;
		int sweetSalt = 82;
		int loudParty = 76;
		int elephantPig = (((negotiatePie - impoliteVoice) + loudParty)+ sweetSalt/sweetSalt + negotiatePie);
		HerPear();
		AmidBlame();
		ThroughCorrespondence();
	}

	public static void OffMankind()
	{
		ThroughCorrespondence();
		int classmateServant = 39;
		int concept = 50;
		int steady = 27;
		int casualEgg = 23;
		int sailorFirm = 75;
		int forgetBig = 9;
		int responsibilityRegard = 65;
		int managerReward = 42;
		int standWatch = (steady + sailorFirm) + sailorFirm - concept;
		JoyfulYellow();
	}

	internal static void InvisibleBacon()
	{
		ThroughCorrespondence();
		bool polarFood = false;
		int mineralSubway = 7414;
	}

	public static void YourselfColdness()
	{
		int tasty = 891;
		// 891 < 860 is false, so AmidBlame is called; ThroughCorrespondence follows either arm.
		bool asPaper = tasty < 860;
		ExDisguise();
		if (asPaper)
		{
			bool peek = false;
		}
		else
		{
			string cotton = "AsPaper";
			AmidBlame();
		}
		ThroughCorrespondence();
	}

	public static void NotablePrevalence()
	{
		HerPear();
		int tongueHorror = 54;
		int wolfEntrance = 66;
		int waggonLips = 70;
		// -16 - 66 - 70 = -152. 54 * 66 = 3564 and 70 * 54 = 3780 give 7192, and +66 and 66 / 66 =
		// 1 give 7259. 70 * 70 = 4900 gives 12159, +66 and 70 / 54 = 1 give 12226, and -54 gives
		// 12172. 54 / 70 adds 0, and the last -70 leaves 12102.
		int prizeTouch = (((tongueHorror - waggonLips - wolfEntrance - waggonLips + tongueHorror*wolfEntrance + waggonLips*tongueHorror + wolfEntrance + wolfEntrance/wolfEntrance + waggonLips*waggonLips + wolfEntrance + waggonLips/tongueHorror) - tongueHorror + tongueHorror/waggonLips) - waggonLips);
	}

	internal static void CountableSerpent()
	{
		AboveClause();
		int booleanDraft = 94;
		int prouHeart = 17;
		int courageousVertical = ((prouHeart + prouHeart) - booleanDraft + booleanDraft/prouHeart + prouHeart/prouHeart);
		int tomorrow = 29;
		int dirtyShrug = 43;
		int flaggove = 7;
		int manyJuice = 30;
		int outDriver = 83;
		// Same 93 as underneathScarlet in MonumentalBuffet. WithDress and JoyfulYellow run
		// afterwards.
		int whistleRadio = ((flaggove - dirtyShrug + dirtyShrug + dirtyShrug + dirtyShrug + tomorrow/dirtyShrug));
		WithDress();
		JoyfulYellow();
	}

	internal static void MinusYield()
	{
		string chapterResponse = "FromCollective";
		int city = 45;
		if (city < 0)
		{
			string sister = "ComponentialKid";
		}
		else
		{
			double receivingHover = 2430.0;
		}
	}
	
	public static void OnHeadquarters()
	{
		LestDump();
		FormalControversy();
		int visitor = 94;
		int dress = 17;
		// -54 as in CountableSerpent. specialLuck below is 93 as well.
		int teenager = ((dress + dress) - visitor + visitor/dress + dress/dress);
		int board = 29;
		int lonely = 43;
		int exceedingInterpretation = 7;
		int fool = 30;
		int enchantingQuarter = 83;
		int specialLuck = ((exceedingInterpretation - lonely + lonely + lonely + lonely + board/lonely));
		WindingBurner();
	}

	internal static void AmidBlame()
	{
		double musicPreparation = 8712.0;
	}

	public static void LestDump()
	{
		int putATO = 66;
		int sugarSlim = 49;
		int paper = 52;
		int discoveryHammer = 97;
		int reminderCome = 14;
		// 14 + 49 + 52 - 49 + 52 = 118, 66 * 14 = 924 gives 1042, and +52 - 14 leaves 1080.
		// TillDictatorship's similar expression has one more + 52 and gives 1132.
		int responsibilityWaiter = reminderCome + sugarSlim + paper - sugarSlim + paper + putATO * reminderCome + paper - reminderCome;
		int calorie = 388;
		// 388 < 318 is false, so the second bool arm runs.
		if (calorie < 318)
		{
			bool chlorineTennis = false;
		}
		else
		{
			bool maddenedCircular = true;
		}
	}

	public static void FortunateMechanic()
	{
		int empire = 5963;
		int motion = 63;
		int furniture = 13;
		// Evaluates to 8090, as in AnyoneNought.
		int sun = (furniture + furniture) + motion + motion*motion + motion*motion+ motion + furniture/motion;
		int use = 3261;
	}

	public static void HerPear()
	{
		int lightRestless = 18;
		int machineEveryone = 61;
		int chaosRubber = 81;
		int kiss = 60;
		// Evaluates to 1336, as in TwinBackbone.
		int mean = (machineEveryone - machineEveryone - lightRestless - machineEveryone+ lightRestless - machineEveryone + chaosRubber * lightRestless);
		int competition = 441;
		// 441 < 376 is false, so the string arm runs.
		if (competition < 376)
		{
			bool pin = true;
		}
		else
		{
			string balanceRearrangement = "SwedishSpaceshuttle";
		}
	}

	internal static void FormalControversy()
	{
		double audiencePhysician = 5515.0;
	}

	internal static void JoyfulYellow()
	{
		int cheerfulBottle = 47;
		int blanketAlso = 25;
		int monument = 69;
		int illustriousWalk = 66;
		// Evaluates to 1927. WithDress below computes the identical expression.
		int stabFreedom = (monument + blanketAlso) + illustriousWalk + cheerfulBottle + illustriousWalk/cheerfulBottle + monument + blanketAlso*illustriousWalk;
	}

	public static void ImmenseClassmate()
	{
		bool sail = true;
		int mouse = 225;
	}

	internal static void OurselvesRecord()
	{
		int carpet = 61;
		int communicateChow = 3;
		int illiteracyHeat = 23;
		int precisionTogether = 23;
		// Evaluates to 1484, matching FlexiblePhone and HeartyProgram. The 321 < 231 test below is
		// false, so the double arm runs.
		int seesawEntrance = carpet - carpet + illiteracyHeat + carpet - communicateChow + precisionTogether * carpet;
		int borrow = 321;
		if (borrow < 231)
		{
			bool universityBeg = true;
		}
		else
		{
			double dramaticSquirrel = 2072.0;
		}
	}

	public static void WithDress()
	{
		int able = 47;
		int standardBelong = 25;
		int expect = 69;
		int exhibition = 66;
		int egg = (expect + standardBelong)+ exhibition + able + exhibition/able+ expect + standardBelong*exhibition;
	}

	public static void YouthfulPianist()
	{
		int financialSlight = 73;
		int chef = 25;
		int driverTonight = 82;
		// 82 + 82 - 82 = 82, 25 * 73 = 1825 gives 1907, and +82 +82 -82 leaves 1989.
		int wickedWare = (driverTonight + driverTonight) - driverTonight + chef*financialSlight +driverTonight + driverTonight - driverTonight;
		int critical = 810;
		// 810 < 742 is false, so the string arm runs.
		if (critical < 742)
		{
			int factor = 9957;
		}
		else
		{
			string brother = "MyGown";
		}
	}

	public static void OffBlouse()
	{
		int chlorideFew = 6095;
		int trader = 957;
		int appropriate = 758;
		// 758 < 682 is false, so the string arm runs.
		if (appropriate < 682)
		{
			double sneakyFashion = 9540.0;
		}
		else
		{
			string muffin = "BehindKidnaper";
		}
	}

	internal static void OurRibbon()
	{
		string grammarRoad = "UnexpectedTragedy";
		int lover = 653;
		// 653 < 642 is false, so the second string arm runs.
		if (lover < 642)
		{
			int heavyTent = 6397;
		}
		else
		{
			string trip = "WhicheverPeace";
		}
	}

	/// <summary>
	/// Empty body, so each call to it, such as in BySolitude's else arm, returns at once.
	/// </summary>
	public static void ExDisguise()
	{

	}

	internal static void AboveClause()
	{
		int assembly = 95;
		int caution = 65;
		int cautionRespect = 28;
		// Evaluates to 6460, the expression also used in UnusualReminiscence and BornHusband. The
		// 328 < 264 test below is false.
		int experimentQuick = (assembly - cautionRespect + assembly + assembly + caution + caution/assembly - caution + cautionRespect + assembly*caution);
		int translationMotion = 328;
		if (translationMotion < 264)
		{
			double chew = 3149.0;
		}
		else
		{
			int iron = 9654;
		}
	}

	/// <summary>
	/// Empty body: each call returns at once.
	/// </summary>
	public static void ThroughCorrespondence()
	{
	}

	internal static void WindingBurner()
	{
		int tailor = 39;
		int transparentPeace = 54;
		int leek = 8;
		int meanWash = 6;
		int natural = 55;
		int naturalNotice = 82;
		// 54 - 8 - 54 = -8.
		int blanketFortnight = ((transparentPeace - leek - transparentPeace));
		int emphasis = 518;
		int correspondence = 91;
		int thing = 6;
		// 91 + 91 - 91 = 91, 6 / 91 adds 0, 6 * 91 = 546 gives 637, and the two -6 terms leave
		// 625.
		int tail = correspondence + correspondence - correspondence + thing/correspondence + thing*correspondence - thing - thing;
	}

	internal static void DuringConstituent()
	{
		int sunny = 18;
		int illiteracy = 62;
		int securityInstrumentCandle = 95;
		// 190 - 62 = 128, 18 / 62 adds 0 and 95 / 62 adds 1, so 129.
		int trade = ((securityInstrumentCandle + securityInstrumentCandle) - illiteracy + sunny/illiteracy + securityInstrumentCandle / illiteracy);
		int again = 73;
		int sailorMattress = 26;
		int iceCoast = 25;
		// 25 - 73 - 26 - 25 = -99.
		int wife = iceCoast - again - sailorMattress - iceCoast;
		int calmClub = 677;
		// 677 < 593 is false, so the string arm runs.
		if (calmClub < 593)
		{
			bool interestTank = true;
		}
		else
		{
			string divorce = "SimilarCubism";
		}
	}
}

/*
 * Holds a set of parameterless static methods that each build local numbers, strings and flags
 * from literals, sometimes branch on a comparison between two literals, and call other methods of
 * the same class. No method takes arguments, returns a value or touches a field, so the class
 * shares no state and calls can happen in any order without changing any computed value. The
 * methods from AnyoneText to the end of the class call nothing, and every call made by the earlier
 * methods lands on one of them, so no call chain goes more than one level deep and nothing
 * recurses. Every comparison has two constant operands, so each branch resolves the same way on
 * every call.
 */
using UnityEngine;

/// <summary>
/// Every member is static and no field is declared, so there is nothing to construct or initialise
/// before any method is called.
/// </summary>
public class TextualDeadline
{
	/// <summary>
	/// Calls DumbSneer first, whose body is empty, and then evaluates literals into locals that
	/// stay inside this method.
	/// </summary>
	public static void HeMagazine()
	{
		DumbSneer();
		int submarineFragrance = 86;
		int headlightProperty = 99;
		int pajamasHallelujah = 57;
		int smudginessGoose = 15;
		int recalledSex = 49;
		// Subtraction runs left to right: 15 - 49 = -34, then -34 - 99 = -133.
		int laughterConcur = smudginessGoose - recalledSex - headlightProperty;
		bool hoarinessBelief = true;
		double climaticBout = 5110.0;
		double diphthongPrivacy = 8213.0;
		double represseventhRelieve = 4764.0;
	}
	/// <summary>
	/// Sets one local and then calls SturdyLung, which calls nothing itself, so the call returns
	/// after those two steps.
	/// </summary>
	internal static void TheseAssumption()
	{
		int guillotineCigarette = 6911;
		SturdyLung();
	}
	public static void ColonialChin()
	{
		int jumpingTruck = 90;
		int hijackerRetentive = 54;
		// Multiplication binds first: 54 * 54 = 2916, and the sum is 90 + 54 + 90 + 2916 = 3150.
		int choreographyRunny = jumpingTruck + hijackerRetentive + jumpingTruck + hijackerRetentive * hijackerRetentive;
		int slyDiffraction = 1971;
		string schnappsPronunciation = "NonePronunciation";
		int genuineTotem = 378;
		// 378 < 315 is false, so this flag is false on every call and the else branch below is the
		// one that runs.
		bool surklaryLament = genuineTotem < 315;
		AdjustableBoiler();
		if (surklaryLament)
		{
			int schadenfreudeFan = 6334;
		}
		else
		{
			double ninethPerpetrator = 5431.0;
			// Reached on every call because of the constant comparison, so HimDessert always runs
			// after AdjustableBoiler.
			HimDessert();
		}
	}
	/// <summary>
	/// Calls four leaf helpers in a fixed order: NonePersuasion, AboutExplorer and SturdyLung, then
	/// PlusClaw after the arithmetic. None of them reads or writes shared data, so reordering them
	/// would not change any result.
	/// </summary>
	public static void TheySender()
	{
		NonePersuasion();
		AboutExplorer();
		SturdyLung();
		int retotalEgg = 64;
		int samovarCottage = 88;
		int effusivenessLimousine = 46;
		// Evaluated left to right: 64 - 64 = 0, then - 46 = -46, then + 46 = 0, and two more - 46
		// steps give -92.
		int cracklingSaw = retotalEgg - retotalEgg - effusivenessLimousine + effusivenessLimousine - effusivenessLimousine - effusivenessLimousine;
		PlusClaw();
	}
	/// <summary>
	/// Only forwards to four leaf helpers. Each of them branches on its own constants and hands
	/// nothing back to this method.
	/// </summary>
	internal static void YourNightmare()
	{
		AcrossLord();
		FromPlastics();
		HimDessert();
		BurdensomeFever();
	}
	internal static void ObedientLeadership()
	{
		DumbSneer();
		int wildcatHome = 39;
		int savagerySwore = 54;
		int reapVicinity = 8;
		int bondageMilk = 6;
		int pageantRiver = 55;
		int hydraulicPear = 82;
		// 54 - 8 - 54 = -8.
		int conundrumChampionship = savagerySwore - reapVicinity - savagerySwore;
		int mentalityThematic = 518;
		int rendererKnocker = 91;
		int redundantThanksgiving = 6;
		// Integer division truncates, so 6 / 91 is 0 and 6 * 91 is 546, giving 91 + 91 - 91 + 0 +
		// 546 - 6 - 6 = 625.
		int hostTributary = rendererKnocker + rendererKnocker - rendererKnocker + redundantThanksgiving / rendererKnocker + redundantThanksgiving * rendererKnocker - redundantThanksgiving - redundantThanksgiving;
		IntoHill();
	}
	/// <summary>
	/// BurdensomeFever runs first, then the constant branch, and then LeadingStanding, which runs
	/// after whichever branch is taken.
	/// </summary>
	internal static void PointedAuditorium()
	{
		int crematoryLawyer = 354;
		// 354 < 263 is false, so the else branch and its DumbSneer call are the path taken.
		bool sinfulnessKeynes = crematoryLawyer < 263;
		BurdensomeFever();
		if (sinfulnessKeynes)
		{
			bool outgoingUntouchable = true;
		}
		else
		{
			string dinerCertified = "TheyParking";
			DumbSneer();
		}
		LeadingStanding();
	}
	/// <summary>
	/// kaleidoscopeJackal, typicalMicrorna and courtesanNatation are also declared in
	/// BurdensomeFever with other values. As locals they are independent, so changing a literal in
	/// one method never affects the other.
	/// </summary>
	internal static void OffBlanket()
	{
		AnyoneText();
		int kaleidoscopeJackal = 94;
		int typicalMicrorna = 89;
		int courtesanNatation = 76;
		int spokenGorgeous = 92;
		int emphysemaGoof = 97;
		// Precedence applies 97 * 76 = 7372 first, giving 92 - 97 - 92 + 7372 = 7275.
		int capriceWhenever = spokenGorgeous - emphysemaGoof - spokenGorgeous + emphysemaGoof * courtesanNatation;
	}
	internal static void ExOriental()
	{
		int conceiveGeology = 896;
		// 896 < 866 is false, so AcrossClerk in the else branch runs on every call after
		// BesideOrbit.
		bool fierceShoe = conceiveGeology < 866;
		BesideOrbit();
		if (fierceShoe)
		{
			int wallpaperBolt = 7290;
		}
		else
		{
			int similarityRelax = 1826;
			AcrossClerk();
		}
	}
	/// <summary>
	/// Empty body: a call returns immediately.
	/// </summary>
	public static void HimBallpointpen()
	{
	}
	/// <summary>
	/// Reproduces the literals and expressions of UnderAutobiography. It then calls ExceptOptimum
	/// and, through the constant branch, UnderAutobiography itself.
	/// </summary>
	public static void AnyoneOpera()
	{
		int successfulDesk = 78;
		int oilBled = 94;
		int renewedEnrichment = 84;
		// 84 * 78 = 6552, so 84 - 78 - 84 + 6552 = 6474.
		int windStocking = renewedEnrichment - successfulDesk - renewedEnrichment + renewedEnrichment * successfulDesk;
		int unsuitableCrampon = 6;
		int unsightlyAlgorithm = 67;
		int heroicBeard = 37;
		int freighterMatinee = 55;
		// 67 / 55 truncates to 1, so left to right 55 - 37 - 67 + 37 + 1 - 37 = -48.
		int connectionVolunteer = freighterMatinee - heroicBeard - unsightlyAlgorithm + heroicBeard + unsightlyAlgorithm / freighterMatinee - heroicBeard;
		int multiplantFox = 464;
		// 464 < 365 is false, so the else path runs and UnderAutobiography is called after
		// ExceptOptimum.
		bool complainantRelation = multiplantFox < 365;
		ExceptOptimum();
		if (complainantRelation)
		{
			int collectionVirus = 8603;
		}
		else
		{
			double correlateTerrarium = 2166.0;
			UnderAutobiography();
		}
	}
	/// <summary>
	/// Calls the same two helpers as AnyoneOpera but in the opposite order. UnderAutobiography runs
	/// first, then ExceptOptimum from the else branch, because 245 &lt; 174 is false.
	/// </summary>
	public static void SomethingEditorial()
	{
		int darlingCupola = 245;
		bool fatalityGospel = darlingCupola < 174;
		UnderAutobiography();
		if (fatalityGospel)
		{
			string ramificationCorgi = "ThisCareer";
		}
		else
		{
			double disinfectRue = 878.0;
			ExceptOptimum();
		}
	}
	/// <summary>
	/// Calls three leaf helpers in sequence around a local flag. No value passes from one call to
	/// the next.
	/// </summary>
	public static void ContinuousOfficial()
	{
		UnderAutobiography();
		bool greyDonation = true;
		NonePersuasion();
		SturdyLung();
	}
	internal static void AbsentmindedEdition()
	{
		int liverPapaya = 851;
		// 851 < 807 is false, so the else branch runs and calls ByCharity, whose body is empty.
		if (liverPapaya < 807)
		{
			int cowardGrit = 4031;
		}
		else
		{
			bool crushingClojure = true;
			ByCharity();
		}
	}
	/// <summary>
	/// FederalMankind runs before the arithmetic and PlusClaw after it.
	/// </summary>
	internal static void ThemselvesDitch()
	{
		FederalMankind();
		int notableGeometry = 47;
		int madrigalClogging = 25;
		int photoelectricPan = 69;
		int surnameCasualty = 66;
		// Division and multiplication bind tighter than addition: 66 / 47 is 1 and 25 * 66 is
		// 1650, so 69 + 25 + 66 + 47 + 1 + 69 + 1650 = 1927.
		int projectorCowboy = photoelectricPan + madrigalClogging + surnameCasualty + notableGeometry + surnameCasualty / notableGeometry + photoelectricPan + madrigalClogging * surnameCasualty;
		PlusClaw();
	}
	/// <summary>
	/// Uses the same literals as HeMagazine, with the same -133 result, preceded by a call to
	/// AdjustableBoiler. That extra call is the only difference between the two methods.
	/// </summary>
	public static void FastClock()
	{
		AdjustableBoiler();
		DumbSneer();
		int submarineFragrance = 86;
		int headlightProperty = 99;
		int pajamasHallelujah = 57;
		int smudginessGoose = 15;
		int recalledSex = 49;
		int laughterConcur = smudginessGoose - recalledSex - headlightProperty;
		bool hoarinessBelief = true;
		double climaticBout = 5110.0;
		double diphthongPrivacy = 8213.0;
		double represseventhRelieve = 4764.0;
	}
	public static void NegligibleBlouse()
	{
		DumbSneer();
		int unsatisfymentBanana = 47;
		int heedlessnessRubber = 97;
		int persons = 25;
		int freuddeweckLeeway = 9;
		int sequinDisarray = 68;
		int animationTreetop = 21;
		// 97 / 9 truncates to 10 and 21 / 47 to 0. With 9 * 68 = 612, the total is 47 - 21 + 9 +
		// 25 + 612 + 10 + 0 = 682.
		int fryingGeology = unsatisfymentBanana - animationTreetop + freuddeweckLeeway + persons + freuddeweckLeeway * sequinDisarray + heedlessnessRubber / freuddeweckLeeway + animationTreetop / unsatisfymentBanana;
		int kotekDirt = 398;
		// 398 < 334 is false, so the else branch and its LeadingStanding call run on every call,
		// after IntoHill.
		bool strenuousDevoted = kotekDirt < 334;
		IntoHill();
		if (strenuousDevoted)
		{
			int panicArrogant = 8362;
		}
		else
		{
			int generationalExactness = 6568;
			LeadingStanding();
		}
	}
	internal static void WhicheverPreference()
	{
		HimDessert();
		PlusClaw();
		int basListening = 94;
		int catalogPilgrimage = 17;
		// 94 / 17 truncates to 5 and 17 / 17 is 1, so 17 + 17 - 94 + 5 + 1 = -54.
		int reptileSmartphone = catalogPilgrimage + catalogPilgrimage - basListening + basListening / catalogPilgrimage + catalogPilgrimage / catalogPilgrimage;
		int parlorElbow = 29;
		int concealeeDownstairs = 43;
		int dramatistIrish = 7;
		int analysistKizomba = 30;
		int penalizeFalsification = 83;
		// 29 / 43 truncates to 0, leaving 7 - 43 + 43 + 43 + 43 = 93.
		int lychDiscord = dramatistIrish - concealeeDownstairs + concealeeDownstairs + concealeeDownstairs + concealeeDownstairs + parlorElbow / concealeeDownstairs;
	}
	/// <summary>
	/// Calls PlusClaw and ExStarvation before the arithmetic, and LeadingStanding and then
	/// DumbSneer after it.
	/// </summary>
	public static void FromEngineer()
	{
		PlusClaw();
		ExStarvation();
		int cosmeticsGruel = 39;
		int richnessFurlong = 50;
		int suburbanWelfare = 27;
		int carpentryLifestyle = 23;
		int selfassuredGrievance = 75;
		int crimeCake = 9;
		int spareHere = 65;
		int hostageCountry = 42;
		// 27 + 75 + 75 - 50 = 127. AnyoneText computes the same 127 from the same literals.
		int sprouterOld = suburbanWelfare + selfassuredGrievance + selfassuredGrievance - richnessFurlong;
		LeadingStanding();
		DumbSneer();
	}
	/// <summary>
	/// EveryoneTent has an empty body, so FederalMankind is the only callee here that assigns
	/// anything.
	/// </summary>
	internal static void BesideHistorian()
	{
		EveryoneTent();
		FederalMankind();
	}
	/// <summary>
	/// UnderAutobiography is called twice in a row. It keeps no state between calls, so both calls
	/// take the same else branch and compute the same values.
	/// </summary>
	internal static void OppositeSuspect()
	{
		EarthlyMark();
		HeRatification();
		UnderAutobiography();
		UnderAutobiography();
	}
	internal static void AtAtmosphere()
	{
		DumbSneer();
		int meenieBroaden = 5963;
		int softenerRoach = 63;
		int deskTwice = 13;
		// Each 63 * 63 term is 3969 and 13 / 63 truncates to 0, so 13 + 13 + 63 + 3969 + 3969 + 63
		// = 8090.
		int fastTwelve = deskTwice + deskTwice + softenerRoach + softenerRoach * softenerRoach + softenerRoach * softenerRoach + softenerRoach + deskTwice / softenerRoach;
		int churchOverweight = 3261;
		FederalMankind();
		// DumbSneer runs both before and after FederalMankind. Its body is empty, so neither call
		// changes what the other steps compute.
		DumbSneer();
	}
	/// <summary>
	/// Uses the same constant test as AbsentmindedEdition (851 &lt; 807, which is false) but has no
	/// call in its else branch, so it reaches no other method.
	/// </summary>
	public static void HandicappedChin()
	{
		int crossroadBiscuit = 851;
		if (crossroadBiscuit < 807)
		{
			int robberGrandma = 4031;
		}
		else
		{
			bool veteranMethod = true;
		}
	}
	internal static void WhicheverMake()
	{
		int absoluteWaist = 30;
		int stripingSingle = 52;
		int aerosolDestruction = 67;
		// Each 30 / 52 term truncates to 0 and 67 / 52 to 1. Adding 1560 and 3484 from the two
		// products to the remaining terms gives 5328.
		int stressCoaxial = aerosolDestruction + absoluteWaist + stripingSingle + absoluteWaist / stripingSingle + absoluteWaist * stripingSingle + aerosolDestruction / stripingSingle + stripingSingle + stripingSingle + absoluteWaist / stripingSingle + stripingSingle * aerosolDestruction + absoluteWaist / stripingSingle + absoluteWaist;
		AdjustableBoiler();
	}
	public static void RegrettableVan()
	{
		int sandwichChop = 14;
		int decompositionBuild = 79;
		int headphoneEdit = 17;
		// 79 / 14 truncates to 5 in both places and 14 / 14 is 1, so 79 - 79 - 79 + 5 + 1 + 5 - 14
		// = -82.
		int currencyStove = decompositionBuild - decompositionBuild - decompositionBuild + decompositionBuild / sandwichChop + sandwichChop / sandwichChop + decompositionBuild / sandwichChop - sandwichChop;
		int studyWar = 2317;
		int mirrorBass = 857;
		// 857 < 774 is false, so PlusClaw in the else branch runs after AcrossClerk.
		bool overdoseChurn = mirrorBass < 774;
		AcrossClerk();
		if (overdoseChurn)
		{
			string conflictDurian = "BothCutter";
		}
		else
		{
			bool academyInequality = true;
			PlusClaw();
		}
	}
	internal static void BeneathTorment()
	{
		int umiakBureaucracy = 627;
		// 627 < 548 is false, so AboutExplorer runs first and then FromPlastics runs from the else
		// branch.
		bool pashmTechnology = umiakBureaucracy < 548;
		AboutExplorer();
		if (pashmTechnology)
		{
			string twentiethMuscle = "NobodyFrustration";
		}
		else
		{
			int aguacateFragment = 8056;
			FromPlastics();
		}
	}
	/// <summary>
	/// Its only step is a call to ExceptOptimum.
	/// </summary>
	internal static void HeartyPriority()
	{
		ExceptOptimum();
	}
	/// <summary>
	/// 516 &lt; 482 is false, so only the double in the else branch is assigned. No other method is
	/// called.
	/// </summary>
	public static void PlusRevolution()
	{
		int decompositionOnion = 516;
		if (decompositionOnion < 482)
		{
			int reductionState = 1759;
		}
		else
		{
			double obedienceSubcommittee = 7627.0;
		}
	}
	/// <summary>
	/// Calls four leaf helpers in sequence. Each one starts from its own literals, so their order
	/// does not affect any value.
	/// </summary>
	internal static void BankruptMother()
	{
		AcrossClerk();
		ExceptOptimum();
		FromPlastics();
		EarthlyMark();
	}
	public static void CharacteristicalPackage()
	{
		int approvingAbnormality = 64;
		int correctionXray = 88;
		int carCortege = 46;
		// Uses the same expression shape and literals as TheySender, and the result is -92.
		int swingingActivity = approvingAbnormality - approvingAbnormality - carCortege + carCortege - carCortege - carCortege;
		HimDessert();
		AcrossClerk();
		NonePersuasion();
	}
	internal static void InconsistentOlive()
	{
		int misshitNinth = 2;
		int ratifyTolerance = 23;
		int pantagrapheButtermilk = 76;
		int strikebreakerPapa = 3;
		int reductionSchmoose = 42;
		// 76 * 76 = 5776 and 76 / 2 = 38, so 3 + 3 - 3 + 5776 + 2 + 42 + 38 = 5861.
		int rowdinessForgivable = strikebreakerPapa + strikebreakerPapa - strikebreakerPapa + pantagrapheButtermilk * pantagrapheButtermilk + misshitNinth + reductionSchmoose + pantagrapheButtermilk / misshitNinth;
		int feralityVase = 290;
		// 290 < 201 is false, so the else branch sets its flag to false.
		if (feralityVase < 201)
		{
			double aircraftTermination = 9848.0;
		}
		else
		{
			bool playfulnessTruffle = false;
		}
	}
	/// <summary>
	/// Calls ExceptOptimum and then assigns a string local.
	/// </summary>
	public static void WhatBeak()
	{
		ExceptOptimum();
		string humbledPeace = "UponBazaar";
	}
	/// <summary>
	/// Wraps the HeMagazine arithmetic (result -133) between ByCharity and DumbSneer at the start
	/// and LeadingStanding at the end.
	/// </summary>
	internal static void ConceitedWhirl()
	{
		ByCharity();
		DumbSneer();
		int submarineFragrance = 86;
		int headlightProperty = 99;
		int pajamasHallelujah = 57;
		int smudginessGoose = 15;
		int recalledSex = 49;
		int laughterConcur = smudginessGoose - recalledSex - headlightProperty;
		bool hoarinessBelief = true;
		double climaticBout = 5110.0;
		double diphthongPrivacy = 8213.0;
		double represseventhRelieve = 4764.0;
		LeadingStanding();
	}
	public static void SupplementaryConvict()
	{
		int statusCough = 256;
		// 256 < 169 is false, so AnyoneText runs from the else branch after BesideOrbit.
		bool fruitfulPattern = statusCough < 169;
		BesideOrbit();
		if (fruitfulPattern)
		{
			bool claustrophobicPump = true;
		}
		else
		{
			double hiramPolarity = 4900.0;
			AnyoneText();
		}
	}
	/// <summary>
	/// Calls four leaf helpers in sequence. None of them receives or returns data.
	/// </summary>
	internal static void YouNotification()
	{
		NonePersuasion();
		ExceptOptimum();
		FederalMankind();
		UnderAutobiography();
	}
	/// <summary>
	/// Repeats RegrettableVan's arithmetic (-82) and its constant test (857 &lt; 774, false)
	/// without calling any helper.
	/// </summary>
	internal static void UntilDisposal()
	{
		int skaterHeretic = 14;
		int karyotypingMacro = 79;
		int pettingPetition = 17;
		int horizonBurning = karyotypingMacro - karyotypingMacro - karyotypingMacro + karyotypingMacro / skaterHeretic + skaterHeretic / skaterHeretic + karyotypingMacro / skaterHeretic - skaterHeretic;
		int oxideCover = 2317;
		int lineage = 857;
		if (lineage < 774)
		{
			string jockeyProcessor = "BothCutter";
		}
		else
		{
			bool conjugateSuspicious = true;
		}
	}
	internal static void AlongsideObedience()
	{
		int tortugaChevy = 516;
		// 516 < 482 is false, so after AnyoneText only the double in the else branch is set.
		bool chopvickEssence = tortugaChevy < 482;
		AnyoneText();
		if (chopvickEssence)
		{
			int phonengineerJungle = 1759;
		}
		else
		{
			double showroomPork = 7627.0;
		}
	}
	internal static void WhoScratch()
	{
		int conflictingCarrier = 245;
		// Uses the same 245 < 174 test as SomethingEditorial and resolves to the else branch, but
		// makes no calls.
		if (conflictingCarrier < 174)
		{
			string liabilityGarret = "ThisCareer";
		}
		else
		{
			double divinationBerserk = 878.0;
		}
	}
	/// <summary>
	/// Empty body: a call returns immediately.
	/// </summary>
	public static void UnfortunateMiddling()
	{
	}
	/// <summary>
	/// Runs AcrossLord, ExStarvation, SturdyLung and AcrossClerk in that order. None of them passes
	/// data to the next.
	/// </summary>
	public static void SacredArbitration()
	{
		AcrossLord();
		bool estimateDystopia = false;
		ExStarvation();
		SturdyLung();
		AcrossClerk();
	}
	internal static void VictoriousAgreement()
	{
		EveryoneTent();
		HimDessert();
		int inexhaustibleTorch = 91;
		int totalitarianMatter = 46;
		int stockingExpectation = 16;
		// 46 / 46 is 1 and 46 / 16 truncates to 2. With 1456, 736 and 1456 from the products, the
		// result is 3667, the same value LeadingStanding computes.
		int opticBan = inexhaustibleTorch + stockingExpectation + totalitarianMatter + inexhaustibleTorch * stockingExpectation + totalitarianMatter / totalitarianMatter + stockingExpectation * totalitarianMatter + totalitarianMatter / stockingExpectation - inexhaustibleTorch + stockingExpectation * inexhaustibleTorch - totalitarianMatter;
		int gasolyneMummy = 98;
		int drivewayBacon = 98;
		int noxiousPosterior = 57;
		// 57 / 98 is 0, while 98 / 98 and 98 / 57 are each 1, so 57 + 98 + 98 + 0 + 98 + 1 + 1 +
		// 98 - 98 = 353.
		int chleadSkim = noxiousPosterior + gasolyneMummy + drivewayBacon + noxiousPosterior / drivewayBacon + gasolyneMummy + drivewayBacon / drivewayBacon + gasolyneMummy / noxiousPosterior + drivewayBacon - gasolyneMummy;
		string mouldBooking = "CentigradeKangaroo";
		int reykjavikSeven = 5545;
		int headlandsMarriage = 27;
		int laconianGooseberry = 26;
		int lipShambles = 83;
		int predicationNomination = 70;
		int computationalGlitch = 86;
		// The products give 2322, 676, 7396 twice, 6889 and 1820, and 27 / 26 and 83 / 70 each
		// truncate to 1. The full sum is 26402, well inside the int range.
		int arbitrateLax = predicationNomination + lipShambles - lipShambles + headlandsMarriage * computationalGlitch + laconianGooseberry * laconianGooseberry - computationalGlitch + computationalGlitch * computationalGlitch + lipShambles * lipShambles - lipShambles + predicationNomination * laconianGooseberry + computationalGlitch * computationalGlitch + headlandsMarriage / laconianGooseberry + lipShambles / predicationNomination;
		EarthlyMark();
		ExceptOptimum();
	}
	public static void ItselfHour()
	{
		int headlandpringle = 692;
		// 692 < 654 is false, so the flag in the else branch is the one assigned, after
		// HeRatification.
		bool recordingFiddle = headlandpringle < 654;
		HeRatification();
		if (recordingFiddle)
		{
			double bollardAffirmation = 338.0;
		}
		else
		{
			bool englishmanXylophone = true;
		}
	}
	public static void InfinitiveAbundance()
	{
		double nonabsorbentNursery = 5774.0;
	}
	internal static void UnusualPoet()
	{
		int doraemonEarthshatter = 245;
		if (doraemonEarthshatter < 174)
		{
			string realmBag = "ThisCareer";
		}
		else
		{
			double explainerPencil = 878.0;
		}
	}
	/// <summary>
	/// HeRatification is called twice. Each call rebuilds the same locals from scratch, so the
	/// second call sees nothing from the first.
	/// </summary>
	internal static void VirginBuffalo()
	{
		LeadingStanding();
		HeRatification();
		HeRatification();
		double twistCaster = 8712.0;
		EarthlyMark();
	}
	internal static void DespiteInterface()
	{
		SturdyLung();
		int cabbageFreighter = 25;
		int repeallyForeson = 74;
		int defeatAmount = 73;
		int evilmindedRape = 29;
		int dareBarbell = 28;
		int ripCalzone = 37;
		int gayCaravan = 27;
		// 27 * 37 = 999 and 27 * 74 = 1998, so 74 + 25 + 73 + 27 + 999 + 1998 = 3196.
		int examineEighties = repeallyForeson + cabbageFreighter + defeatAmount + gayCaravan + gayCaravan * ripCalzone + gayCaravan * repeallyForeson;
		HeRatification();
		ExceptOptimum();
	}
	public static void NecessaryFluency()
	{
		int grumpyClaw = 73;
		// 73 < 39 is false, so the else branch runs. AcrossLord and EarthlyMark use the same
		// literal and test.
		if (grumpyClaw < 39)
		{
			bool passPlaid = false;
		}
		else
		{
			int tulleMatriculation = 4960;
		}
	}
	public static void AlongKnob()
	{
		int bankerCapital = 54;
		int karmaGrog = 66;
		int concertCranky = 70;
		// 66 / 66, 70 / 54 and 54 / 70 truncate to 1, 1 and 0. With products 3564, 3780 and 4900,
		// the total is 12102, the same as in BurdensomeFever.
		int siberianAerobe = bankerCapital - concertCranky - karmaGrog - concertCranky + bankerCapital * karmaGrog + concertCranky * bankerCapital + karmaGrog + karmaGrog / karmaGrog + concertCranky * concertCranky + karmaGrog + concertCranky / bankerCapital - bankerCapital + bankerCapital / concertCranky - concertCranky;
		EarthlyMark();
	}
	internal static void DuringBrotherhood()
	{
		string amusementCircle = "UnexpectedTragedy";
		int ignitionInvoke = 653;
		// 653 < 642 is false, so the else branch's string is the one assigned.
		if (ignitionInvoke < 642)
		{
			int tripping = 6397;
		}
		else
		{
			string spectrogramChaperonage = "WhicheverPeace";
		}
	}
	/// <summary>
	/// Empty body: a call returns immediately.
	/// </summary>
	internal static void AdministrativePursuit()
	{
	}
	internal static void AtMentality()
	{
		int outfieldInjury = 672;
		// 672 < 634 is false, so AboutExplorer runs from the else branch after UnderAutobiography.
		bool glareProbity = outfieldInjury < 634;
		UnderAutobiography();
		if (glareProbity)
		{
			bool dotStationery = true;
		}
		else
		{
			string sleetSystem = "ViaDose";
			AboutExplorer();
		}
	}
	public static void RigidHandwriting()
	{
		int dropoutMall = 496;
		// 496 < 439 is false, so BesideOrbit runs from the else branch after AdjustableBoiler.
		bool clamWait = dropoutMall < 439;
		AdjustableBoiler();
		if (clamWait)
		{
			string posterBlackboard = "ToPaw";
		}
		else
		{
			int sagHijacking = 70;
			BesideOrbit();
		}
	}
	/// <summary>
	/// Repeats InconsistentOlive's arithmetic (5861) and its 290 &lt; 201 test. AcrossClerk and
	/// ExStarvation run around the arithmetic, and FromPlastics runs on the else path, which is the
	/// path taken.
	/// </summary>
	internal static void ProperMiss()
	{
		AcrossClerk();
		int lampShardUnruly = 2;
		int lessonDehydration = 23;
		int roominessYellowstone = 76;
		int saltierDyna = 3;
		int amiabilityCobra = 42;
		int doubtPadding = saltierDyna + saltierDyna - saltierDyna + roominessYellowstone * roominessYellowstone + lampShardUnruly + amiabilityCobra + roominessYellowstone / lampShardUnruly;
		int bookkeepingSocialite = 290;
		bool incomparableFaithful = bookkeepingSocialite < 201;
		ExStarvation();
		if (incomparableFaithful)
		{
			double charbroilSole = 9848.0;
		}
		else
		{
			bool mendGaze = false;
			FromPlastics();
		}
	}
	/// <summary>
	/// Repeats ObedientLeadership's literals and results (-8 and 625) without any calls.
	/// </summary>
	public static void HastyCourage()
	{
		int terrorTaps = 39;
		int civilizeErratum = 54;
		int lessorOpposition = 8;
		int magnetTriumph = 6;
		int smallestFaucet = 55;
		int prognosticNonprofit = 82;
		int inkSettingPole = civilizeErratum - lessorOpposition - civilizeErratum;
		int sideshowMinus = 518;
		int curlerIncautious = 91;
		int knifeRoll = 6;
		int discoverCollectable = curlerIncautious + curlerIncautious - curlerIncautious + knifeRoll / curlerIncautious + knifeRoll * curlerIncautious - knifeRoll - knifeRoll;
	}
	public static void ByMaize()
	{
		int milesMarvellous = 18;
		int basInvulnerable = 62;
		int neuroconductionCheeky = 95;
		// 18 / 62 truncates to 0 and 95 / 62 to 1, so 95 + 95 - 62 + 0 + 1 = 129.
		int fatBlyth = neuroconductionCheeky + neuroconductionCheeky - basInvulnerable + milesMarvellous / basInvulnerable + neuroconductionCheeky / basInvulnerable;
		int insecticideTelephone = 73;
		int cityChangeful = 26;
		int professionalCountryman = 25;
		// Left to right, 25 - 73 - 26 - 25 = -99.
		int antarcticClubfoot = professionalCountryman - insecticideTelephone - cityChangeful - professionalCountryman;
		int okraLip = 677;
		// 677 < 593 is false, so the else branch's string is the one assigned.
		if (okraLip < 593)
		{
			bool barleyWaterworks = true;
		}
		else
		{
			string rudyRetina = "SimilarCubism";
		}
	}
	public static void YouPrecedent()
	{
		double ticklishFox = 8712.0;
	}
	/// <summary>
	/// Called from OffBlanket, SupplementaryConvict and AlongsideObedience. It calls nothing and
	/// works out 127 from its literals.
	/// </summary>
	public static void AnyoneText()
	{
		int pitifulMicroscope = 39;
		int tidbitBan = 50;
		int graduateFisherman = 27;
		int radiateElderberry = 23;
		int strivingVat = 75;
		int createModernity = 9;
		int verbalResidence = 65;
		int objectionableWarren = 42;
		int photographCrook = graduateFisherman + strivingVat + strivingVat - tidbitBan;
	}
	/// <summary>
	/// Empty body. BesideHistorian and VictoriousAgreement call it.
	/// </summary>
	public static void EveryoneTent()
	{
	}
	/// <summary>
	/// Called by ColonialChin, FastClock, WhicheverMake and RigidHandwriting. Its 354 &lt; 263 test
	/// is false, so the else string is the one assigned.
	/// </summary>
	internal static void AdjustableBoiler()
	{
		int remarkDubious = 354;
		if (remarkDubious < 263)
		{
			bool benchmarkIncongruous = true;
		}
		else
		{
			string potatoAssemble = "TheyParking";
		}
	}
	/// <summary>
	/// Computes 3667, 353 and 26402 from the same literals and expressions as VictoriousAgreement,
	/// but without that method's calls. PointedAuditorium, NegligibleBlouse, FromEngineer,
	/// ConceitedWhirl and VirginBuffalo call it.
	/// </summary>
	public static void LeadingStanding()
	{
		int aeronauticsHeracles = 91;
		int cosTravail = 46;
		int ungulateBulldozer = 16;
		int hoardRevolt = aeronauticsHeracles + ungulateBulldozer + cosTravail + aeronauticsHeracles * ungulateBulldozer + cosTravail / cosTravail + ungulateBulldozer * cosTravail + cosTravail / ungulateBulldozer - aeronauticsHeracles + ungulateBulldozer * aeronauticsHeracles - cosTravail;
		int ladyStreet = 98;
		int skiffleBack = 98;
		int anticroakExclamation = 57;
		int rehearsalStandard = anticroakExclamation + ladyStreet + skiffleBack + anticroakExclamation / skiffleBack + ladyStreet + skiffleBack / skiffleBack + ladyStreet / anticroakExclamation + skiffleBack - ladyStreet;
		string refrigeratorShed = "CentigradeKangaroo";
		int dropoutHandbook = 5545;
		int laceShow = 27;
		int devilryWrinkled = 26;
		int comicReckless = 83;
		int asuncionMorbid = 70;
		int nickeltalCuspidor = 86;
		int supervisorFracas = asuncionMorbid + comicReckless - comicReckless + laceShow * nickeltalCuspidor + devilryWrinkled * devilryWrinkled - nickeltalCuspidor + nickeltalCuspidor * nickeltalCuspidor + comicReckless * comicReckless - comicReckless + asuncionMorbid * devilryWrinkled + nickeltalCuspidor * nickeltalCuspidor + laceShow / devilryWrinkled + comicReckless / asuncionMorbid;
	}
	internal static void NonePersuasion()
	{
		int perfectBean = 3;
		int discoverDoer = 85;
		int geothermalHeyday = 77;
		int racyLike = 30;
		// 3 / 3 is 1, 3 * 85 is 255 and 30 * 3 is 90, so 85 + 30 - 85 - 77 + 1 + 255 + 90 - 30 =
		// 269.
		int anaemiaSwimmer = discoverDoer + racyLike - discoverDoer - geothermalHeyday + perfectBean / perfectBean + perfectBean * discoverDoer + racyLike * perfectBean - racyLike;
		int hallelujahCloth = 9247;
		int nimianTaxonomy = 755;
		// 755 < 692 is false, so the else branch is the one taken.
		if (nimianTaxonomy < 692)
		{
			int glaciologistSympathise = 9409;
		}
		else
		{
			int shavedTitan = 5129;
		}
	}
	/// <summary>
	/// Empty body. It has nine call sites in the class, and any of them can be moved or repeated
	/// without changing a computed value.
	/// </summary>
	public static void DumbSneer()
	{
	}
	internal static void BesideOrbit()
	{
		int centeredInstance = 18;
		int dressingPave = 61;
		int milkwoodApplicable = 81;
		int highendCrayfish = 60;
		// 81 * 18 = 1458 and the leading terms net -122, giving 1336. ExStarvation and IntoHill
		// compute the same value from the same literals.
		int forbidsTurmeric = dressingPave - dressingPave - centeredInstance - dressingPave + centeredInstance - dressingPave + milkwoodApplicable * centeredInstance;
		int revolverFat = 441;
		// 441 < 376 is false, so the else branch's string is the one assigned.
		if (revolverFat < 376)
		{
			bool lawnSundry = true;
		}
		else
		{
			string tweezersGenesis = "SwedishSpaceshuttle";
		}
	}
	internal static void AcrossClerk()
	{
		int eighteenDelicate = 61;
		int macroStakeholder = 3;
		int expositionReluctant = 23;
		int presumptuousManipulation = 23;
		// 23 * 61 = 1403 and the remaining terms net 81, giving 1484.
		int inspectorateAstronaut = eighteenDelicate - eighteenDelicate + expositionReluctant + eighteenDelicate - macroStakeholder + presumptuousManipulation * eighteenDelicate;
		int midwifeHenry = 321;
		// 321 < 231 is false, so the double in the else branch is the one assigned.
		if (midwifeHenry < 231)
		{
			bool tamesFin = true;
		}
		else
		{
			double staplingTea = 2072.0;
		}
	}
	/// <summary>
	/// Produces 6474 and -48 as AnyoneOpera does, and takes the else branch of 464 &lt; 365.
	/// OppositeSuspect calls it twice, and each call starts from fresh locals.
	/// </summary>
	internal static void UnderAutobiography()
	{
		int steakPast = 78;
		int myopicWax = 94;
		int gueltWet = 84;
		int drawerGym = gueltWet - steakPast - gueltWet + gueltWet * steakPast;
		int microscopeExpository = 6;
		int mutualUnfortunate = 67;
		int marketingPeanuts = 37;
		int flutterPurity = 55;
		int competeBrawl = flutterPurity - marketingPeanuts - mutualUnfortunate + marketingPeanuts + mutualUnfortunate / flutterPurity - marketingPeanuts;
		int theehAustral = 464;
		if (theehAustral < 365)
		{
			int depletionYuck = 8603;
		}
		else
		{
			double quartzColossus = 2166.0;
		}
	}
	public static void HimDessert()
	{
		double arclightObjectivity = 8712.0;
	}
	internal static void AboutExplorer()
	{
		double aslantBuyer = 5515.0;
	}
	/// <summary>
	/// 466 &lt; 445 is false, so the double in the else branch is the one assigned.
	/// </summary>
	public static void PlusClaw()
	{
		int guessworkOvercome = 466;
		if (guessworkOvercome < 445)
		{
			int kummelClear = 8645;
		}
		else
		{
			double stepdaughterBanker = 9362.0;
		}
	}
	public static void AcrossLord()
	{
		int tadpoleBankroll = 73;
		if (tadpoleBankroll < 39)
		{
			bool halfpennyEpoch = false;
		}
		else
		{
			int transitionalVernacular = 4960;
		}
	}
	/// <summary>
	/// 434 &lt; 353 is false, so the else branch's double is assigned after abscessGladden.
	/// </summary>
	public static void FromPlastics()
	{
		double abscessGladden = 997.0;
		int limeyAdvisable = 434;
		if (limeyAdvisable < 353)
		{
			bool inflatableUpholstery = false;
		}
		else
		{
			double ethnobotanistTravesty = 4514.0;
		}
	}
	/// <summary>
	/// 727 &lt; 630 is false, so the else branch runs. Eight call sites across the class reach this
	/// method.
	/// </summary>
	public static void ExceptOptimum()
	{
		bool stripedCar = false;
		int selfsameHypersensitive = 6044;
		int continuousTowel = 727;
		if (continuousTowel < 630)
		{
			double patriotismWail = 5224.0;
		}
		else
		{
			double thermostateSteel = 4299.0;
		}
	}
	/// <summary>
	/// Uses the same literals as HeMagazine with different local names, so buttinskyOlo is 15 - 49
	/// - 99 = -133.
	/// </summary>
	public static void HeRatification()
	{
		int hawajianWallaby = 86;
		int mobiusResurrection = 99;
		int heraldPilate = 57;
		int bewitchSurgeon = 15;
		int offendedSpiked = 49;
		int buttinskyOlo = bewitchSurgeon - offendedSpiked - mobiusResurrection;
		bool witnessJuice = true;
		double serpentsDermatologist = 5110.0;
		double thornyWeightiest = 8213.0;
		double weeklyQuaternion = 4764.0;
	}
	/// <summary>
	/// Empty body. AbsentmindedEdition and ConceitedWhirl call it.
	/// </summary>
	internal static void ByCharity()
	{
	}
	/// <summary>
	/// 45 &lt; 0 is false, so the else branch assigns its double.
	/// </summary>
	public static void FederalMankind()
	{
		string anatomicalSleck = "FromCollective";
		int gutterStowage = 45;
		if (gutterStowage < 0)
		{
			string remedialKeratin = "ComponentialKid";
		}
		else
		{
			double cockroachDedication = 2430.0;
		}
	}
	internal static void ExStarvation()
	{
		int centeredVaccine = 18;
		int voltageYucca = 61;
		int samePickles = 81;
		int ratsBennie = 60;
		int commonlyScorch = voltageYucca - voltageYucca - centeredVaccine - voltageYucca + centeredVaccine - voltageYucca + samePickles * centeredVaccine;
		int pondFuzz = 441;
		if (pondFuzz < 376)
		{
			bool mediumTwist = true;
		}
		else
		{
			string throatSpaceestablishment = "SwedishSpaceshuttle";
		}
	}
	internal static void SturdyLung()
	{
		int scaleCoop = 49;
		int lampshadeVegetarianism = 70;
		int anarchyFake = 25;
		int emigrantDear = 28;
		// 49 / 70 truncates to 0, so 25 - 49 + 25 + 0 = 1.
		int proofreadKimberly = anarchyFake - scaleCoop + anarchyFake + scaleCoop / lampshadeVegetarianism;
		bool closetSkylark = false;
	}
	internal static void IntoHill()
	{
		int axesSpiral = 18;
		int rocklandPimple = 61;
		int evenGrandmamma = 81;
		int leopardLanding = 60;
		int minatoryBox = rocklandPimple - rocklandPimple - axesSpiral - rocklandPimple + axesSpiral - rocklandPimple + evenGrandmamma * axesSpiral;
		int priestPipe = 441;
		// 441 < 376 is false, matching BesideOrbit and ExStarvation.
		if (priestPipe < 376)
		{
			bool lyricMarket = true;
		}
		else
		{
			string lyonnaiseController = "SwedishSpaceshuttle";
		}
	}
	internal static void EarthlyMark()
	{
		int riskyFish = 73;
		// 73 < 39 is false, so the else branch assigns its integer.
		if (riskyFish < 39)
		{
			bool levelTrepidation = false;
		}
		else
		{
			int researchIncarcerate = 4960;
		}
	}
	/// <summary>
	/// Called from YourNightmare and PointedAuditorium. Its single expression evaluates to 12102,
	/// the same value AlongKnob computes.
	/// </summary>
	public static void BurdensomeFever()
	{
		int kaleidoscopeJackal = 54;
		int typicalMicrorna = 66;
		int courtesanNatation = 70;
		int spokenGorgeous = kaleidoscopeJackal - courtesanNatation - typicalMicrorna - courtesanNatation + kaleidoscopeJackal * typicalMicrorna + courtesanNatation * kaleidoscopeJackal + typicalMicrorna + typicalMicrorna / typicalMicrorna + courtesanNatation * courtesanNatation + typicalMicrorna + courtesanNatation / kaleidoscopeJackal - kaleidoscopeJackal + kaleidoscopeJackal / courtesanNatation - courtesanNatation;
	}
}

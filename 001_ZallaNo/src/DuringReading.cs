/*
 * Defines parameterless static methods. Each one assigns literal values to local variables, works
 * out integer sums or a single comparison from them, and calls other methods of the same class. No
 * method takes input, returns a value or writes to a field, so the only flow that leaves a method
 * is its calls. Methods higher in the class fan out to leaf methods near the end, such as WeDeed,
 * HeTribe and SomebodyCore, which call nothing further. Every comparison is made on locals set
 * from literals, so each if statement always takes the same branch. No state is shared and no call
 * order is needed.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;

/// <summary>
/// Holds no fields and only static methods, so nothing needs to be constructed or initialized
/// before any method here is called.
/// </summary>
class DuringReading
{
	public static void AnotherAbsurdity()
	{
		var NoneRyan = false;
		var ToyEnglish = 50;
		var BirthConfidence = 56;
		var Light = 84;
		var PermanentEvent = 74;
		// Evaluates left to right as 56 - 56 - 56 + 50 = -6; the result stays local and ends with
		// the method.
		var GunComponent = BirthConfidence - BirthConfidence - BirthConfidence + ToyEnglish;
		var SimilarGesture = 2645;
	}

	internal static void SymmetricMiddle()
	{
		// Runs three leaf methods in sequence; none of them shares data with the others, so their
		// order has no effect on any result.
		UnderneathInsertion();
		FruitfulMinute();
		HeTribe();
	}

	internal static void HimTransistor()
	{
		RegardingSoninlaw();
		SweetAgony();
		RegardingChip();
	}

	internal static void LestRust()
	{
		ThoseCycle();
		// The string is assigned but is not passed to MilkyInstallment, which takes no arguments
		// and has an empty body.
		var TrueOrbit = "CrispChest";
		MilkyInstallment();
	}

	internal static void DuringMaple()
	{
		WeDeed();
		BelowCity();
		ThoseCycle();
		AmongDiamond();
	}

	public static void SomebodyProfessor()
	{
		var OutsideCream = 692;
		// 692 < 654 is false, so the else branch below always runs and AmidKnock is called after
		// SomebodyCore.
		var TimidEconomics = OutsideCream < 654;
		SomebodyCore();
		if (TimidEconomics)
		{
			var RoundSurprise = 338d;
		}
		else
		{
			var CoolBudget = true;
			AmidKnock();
		}
	}

	public static void LogicalDictionary()
	{
		RegardingSoninlaw();
		CanadianSpaceshuttle();
		SomebodyCore();
	}

	internal static void WhicheverGrass()
	{
		var ThinCabinet = 38;
		var YonderStock = 12;
		var DaughterPencilcase = 16;
		var Skin = 95;
		var Friend = 86;
		// With C# integer division 95 / 86 = 1, the chain gives 16 + 86 + 38 - 12 - 16 + 38 + 95 +
		// 1 = 246, the same value AmidKnock computes.
		var OntoUsher = DaughterPencilcase + Friend + ThinCabinet - YonderStock - DaughterPencilcase + ThinCabinet + Skin + Skin / Friend;
		var BlackSlap = true;
		UnreasonableScope();
		WrongStretch();
	}

	internal static void HumidWeb()
	{
		var AferwardSatisfaction = 67;
		var EnoughShark = 81;
		// Integer division truncates: 81/67 = 1 and 67/81 = 0, so the sum is 81 + 1 + 4489 + 0 + 1
		// = 4572.
		var OffStranger = EnoughShark + EnoughShark - EnoughShark + EnoughShark / AferwardSatisfaction + AferwardSatisfaction * AferwardSatisfaction + AferwardSatisfaction / EnoughShark + EnoughShark / AferwardSatisfaction;
		var OutOutgoing = false;
		var Trash = 24;
		var Construction = 70;
		// Works out as 70 - 24 + 2 (70/24) + 1680 + 0 (24/70) + 1680 = 3408, since the Trash terms
		// cancel in pairs.
		var WhateverMagazine = Trash - Trash + Construction - Trash + Construction / Trash + Trash - Trash + Construction * Trash + Trash / Construction + Trash * Construction;
		RegardingSoninlaw();
	}

	public static void GreedyProjection()
	{
		UnderneathInsertion();
		var ItAnemia = 40;
		// 40 < 0 is false, so HospitableShelf in the else branch is always reached after
		// AmidKnock.
		var SweetMinority = ItAnemia < 0;
		AmidKnock();
		if (SweetMinority)
		{
			var Repair = "BesideEnvy";
		}
		else
		{
			var CorrectResult = 6544;
			HospitableShelf();
		}
	}

	internal static void BoomingConveyance()
	{
		FruitfulMinute();
		AmidKnock();
		var BlueIdeal = 30;
		var Holder = 52;
		var May = 67;
		// Every BlueIdeal / Holder term is 30 / 52 = 0 and May / Holder is 1, so the total is 149
		// + 1560 + 1 + 104 + 3484 + 30 = 5328.
		var DecliningBunk = May + BlueIdeal + Holder + BlueIdeal / Holder + BlueIdeal * Holder + May / Holder + Holder + Holder + BlueIdeal / Holder + Holder * May + BlueIdeal / Holder + BlueIdeal;
	}

	public static void AlongsideClutch()
	{
		var Clay = 891;
		// 891 < 860 is false, so WithinOceanography is always called.
		var TrueDisguise = Clay < 860;
		if (TrueDisguise)
		{
			var JolliRepair = false;
		}
		else
		{
			var Imprisonment = "AsPaper";
			WithinOceanography();
		}
	}

	public static void FreeVein()
	{
		var DangerousMale = 692;
		// 692 < 654 is false, so only the else branch's boolean local is assigned; the method
		// makes no calls.
		var OntoPlant = DangerousMale < 654;
		if (OntoPlant)
		{
			var TimidEconomics = 338d;
		}
		else
		{
			var BlueWatching = true;
		}
	}

	public static void ItBallroom()
	{
		HospitableShelf();
		// The double literal is assigned after HospitableShelf, which has an empty body, so the
		// call adds nothing.
		var WestRadiator = 5774d;
	}

	internal static void OurGale()
	{
	}

	/// <summary>
	/// Calls four leaf methods; BelowCity and HospitableShelf have empty bodies and the other two
	/// only compute locals.
	/// </summary>
	internal static void LestMagazine()
	{
		BelowCity();
		WeDeed();
		YouEyeglass();
		HospitableShelf();
		var RightKangaroo = true;
		var DeafFit = 225;
	}

	public static void YouSummon()
	{
		var DesertedMiddle = "HimLumpsum";
		FruitfulMinute();
	}

	public static void LonesomeDrill()
	{
		var SkilledLandmark = 6095;
		var CourtPurpose = 957;
		var ChiefGlory = 758;
		// 758 < 682 is false, so ExtravagantUrge runs first and CanadianSpaceshuttle always
		// follows in the else branch.
		var CoolBani = ChiefGlory < 682;
		ExtravagantUrge();
		if (CoolBani)
		{
			var PublicAim = 9540d;
		}
		else
		{
			var CoolAside = "BehindKidnaper";
			CanadianSpaceshuttle();
		}
	}

	public static void MiserableNoon()
	{
		var ReadyCheckers = 466;
		// 466 < 445 is false, so RegardingSoninlaw is always called after UnreasonableScope.
		var ChiefFilling = ReadyCheckers < 445;
		UnreasonableScope();
		if (ChiefFilling)
		{
			var PurpleCash = 8645;
		}
		else
		{
			var NoisySource = 9362d;
			RegardingSoninlaw();
		}
	}

	public static void AntibioticContainer()
	{
		var RapidInnovation = 40;
		// 40 < 0 is false, so YouEyeglass runs after WeDeed on every call.
		var ManificentBarely = RapidInnovation < 0;
		WeDeed();
		if (ManificentBarely)
		{
			var SoggyLicense = "BesideEnvy";
		}
		else
		{
			var NoisySpot = 6544;
			YouEyeglass();
		}
	}

	internal static void HumaneJewelry()
	{
		SomebodyCore();
		UnderneathInsertion();
	}

	public static void CoarseCutter()
	{
		var JolliDad = 185;
		// 185 < 117 is false; both branches only assign a local, so SomebodyCore is the only call
		// made.
		var SweetFinish = JolliDad < 117;
		SomebodyCore();
		if (SweetFinish)
		{
			var WorthlessSauce = "TillDiplomacy";
		}
		else
		{
			var UnnaturalMail = false;
		}
	}

	public static void AnotherCif()
	{
		var Chilly = 61;
		var Hawk = 3;
		var Night = 23;
		var ExcitingProspect = 23;
		// Computes 0 + 23 + 61 - 3 + 1403 = 1484, with the multiplication 23 * 61 bound before the
		// additions.
		var SpacyMop = Chilly - Chilly + Night + Chilly - Hawk + ExcitingProspect * Chilly;
		var WholeSearch = 321;
		// 321 < 231 is false, so the call order is always HeTribe, AmidKnock, then EveryoneRein.
		var OvenProsecution = WholeSearch < 231;
		HeTribe();
		if (OvenProsecution)
		{
			var ImpossibleHerd = true;
		}
		else
		{
			var FunniestOil = 2072d;
			AmidKnock();
		}
		EveryoneRein();
	}

	internal static void HistoricBed()
	{
		// AmongDiamond is called twice, with WithinOceanography between; each call recomputes the
		// same constants, so repeating it changes nothing.
		AmongDiamond();
		var PinkRumor = true;
		WithinOceanography();
		AmongDiamond();
	}

	internal static void VersusGuilt()
	{
		SweetAgony();
		var MildtemperedOrientation = 40;
		// 40 < 0 is false, so the sequence is SweetAgony, EveryoneRein, then UnderneathInsertion.
		var DangerousComedy = MildtemperedOrientation < 0;
		EveryoneRein();
		if (DangerousComedy)
		{
			var CleverFog = "BesideEnvy";
		}
		else
		{
			var ChampionFun = 6544;
			UnderneathInsertion();
		}
	}

	internal static void ImmatureLily()
	{
		SweetAgony();
		var Wary = 91;
		var Underwear = 46;
		var StupidProphesy = 16;
		// Evaluates as 153 + 1456 + 1 + 736 + 2 (46/16) - 91 + 1456 - 46 = 3667.
		var TrueHarm = Wary + StupidProphesy + Underwear + Wary * StupidProphesy + Underwear / Underwear + StupidProphesy * Underwear + Underwear / StupidProphesy - Wary + StupidProphesy * Wary - Underwear;
		var OutImpulse = 98;
		var YummyHelium = 98;
		var ChiefMail = 57;
		// Integer division gives 57/98 = 0, 98/98 = 1 and 98/57 = 1, so the sum is 253 + 98 + 1 +
		// 1 = 353.
		var FluffyNeutron = ChiefMail + OutImpulse + YummyHelium + ChiefMail / YummyHelium + OutImpulse + YummyHelium / YummyHelium + OutImpulse / ChiefMail + YummyHelium - OutImpulse;
		var SneakyOrder = "CentigradeKangaroo";
		var Course = 5545;
		var Unaware = 27;
		var LoudPortfolio = 26;
		var Honour = 83;
		var LoudRiot = 70;
		var IconicEmpress = 86;
		// Adds 70 + 2322 + 676 - 86 + 7396 + 6889 - 83 + 1820 + 7396 + 1 + 1 = 26402 after the
		// +Honour - Honour pair cancels; all terms stay well within int range.
		var YellowishTriumph = LoudRiot + Honour - Honour + Unaware * IconicEmpress + LoudPortfolio * LoudPortfolio - IconicEmpress + IconicEmpress * IconicEmpress + Honour * Honour - Honour + LoudRiot * LoudPortfolio + IconicEmpress * IconicEmpress + Unaware / LoudPortfolio + Honour / LoudRiot;
		SomebodyCore();
		AmongDiamond();
	}

	internal static void PassionateChorus()
	{
		FruitfulMinute();
		BelowCity();
	}

	internal static void HimselfCitizen()
	{
		ExtravagantUrge();
		var Continued = 30;
		var Calorie = 52;
		var Mere = 67;
		// Uses the same numbers and expression shape as BoomingConveyance, giving 5328.
		var Increase = Mere + Continued + Calorie + Continued / Calorie + Continued * Calorie + Mere / Calorie + Calorie + Calorie + Continued / Calorie + Calorie * Mere + Continued / Calorie + Continued;
		UnderneathInsertion();
		UnreasonableScope();
	}

	internal static void ToNamesake()
	{
		var PoshBurger = 90;
		var Tonight = 54;
		// 90 + 54 + 90 + 54 * 54 = 234 + 2916 = 3150.
		var CarbonatedTopic = PoshBurger + Tonight + PoshBurger + Tonight * Tonight;
		var UninterestedCasino = 1971;
		var Edition = "NonePronunciation";
		var UseApartment = 378;
		// 378 < 315 is false, so the double local in the else branch is always the one assigned.
		if (UseApartment < 315)
		{
			var SimilarDay = 6334;
		}
		else
		{
			var OppressivePicture = 5431d;
		}
	}

	internal static void BothPublication()
	{
		SweetAgony();
		// Calls three leaf methods in order; the double local between them is never passed to any
		// of them.
		var HungryChrist = 5774d;
		RegardingSoninlaw();
		CanadianSpaceshuttle();
	}

	public static void HerInferiority()
	{
		var CleverSwitch = 627;
		// 627 < 548 is false, so HospitableShelf is always called after AmongDiamond.
		var SoreSpender = CleverSwitch < 548;
		AmongDiamond();
		if (SoreSpender)
		{
			var RedGoat = "NobodyFrustration";
		}
		else
		{
			var MildAnimosity = 8056;
			HospitableShelf();
		}
	}

	internal static void ThroughoutSurplus()
	{
		var DoubtNobel = 73;
		// 73 < 39 is false, so UnderneathInsertion is always reached.
		if (DoubtNobel < 39)
		{
			var PhysicalConstitution = false;
		}
		else
		{
			var MushyVacuum = 4960;
			UnderneathInsertion();
		}
	}

	public static void InfluentialPatch()
	{
	}

	internal static void SullenWednesday()
	{
		var OnceMurder = false;
		var SnobbyBlessing = 50;
		var HighInfo = 56;
		var OnlyGarden = 84;
		var VexingEnvironment = 74;
		// Same values and expression as AnotherAbsurdity: 56 - 56 - 56 + 50 = -6.
		var VacuumBlade = HighInfo - HighInfo - HighInfo + SnobbyBlessing;
		var VerticalJuice = 2645;
	}

	internal static void OffKilowatt()
	{
		var HealthyHistory = 40;
		// 40 < 0 is false, so UnderneathInsertion runs on every call.
		if (HealthyHistory < 0)
		{
			var AwareKiosk = "BesideEnvy";
		}
		else
		{
			var DiligaentDesert = 6544;
			UnderneathInsertion();
		}
	}

	public static void ToRapture()
	{
		var DeepSoprano = 31;
		var Separate = 48;
		var BiggestItem = 44;
		var FlatWild = 34;
		// 48 * 3 - 34 = 110; DeepSoprano and BiggestItem are assigned but take no part in it.
		var SoreEmpire = Separate + Separate + Separate - FlatWild;
		var DangerousSlip = 661;
		// 661 < 622 is false, so the else branch assigns its boolean after ThoseCycle, whose body
		// is empty.
		var DuringConcern = DangerousSlip < 622;
		ThoseCycle();
		if (DuringConcern)
		{
			var UptightSmell = 8456;
		}
		else
		{
			var FreeSpelling = false;
		}
	}

	public static void LegalJoke()
	{
		HospitableShelf();
		SomebodyCore();
		WeDeed();
		var FawningJava = 5963;
		var WrinkledPenicillin = 63;
		var InfectiousRaccon = 13;
		// With 13 / 63 = 0, the sum is 13 + 13 + 63 + 3969 + 3969 + 63 = 8090.
		var PositiveFestival = InfectiousRaccon + InfectiousRaccon + WrinkledPenicillin + WrinkledPenicillin * WrinkledPenicillin + WrinkledPenicillin * WrinkledPenicillin + WrinkledPenicillin + InfectiousRaccon / WrinkledPenicillin;
		var ScrapUnderneath = 3261;
	}

	internal static void WhoseOutset()
	{
		EveryoneRein();
		WeDeed();
		CanadianSpaceshuttle();
	}

	internal static void AgainstGoodself()
	{
		RegardingSoninlaw();
		var Substantial = 6911;
		FruitfulMinute();
		ExtravagantUrge();
		UnreasonableScope();
	}

	internal static void UnderDrugstore()
	{
		YouEyeglass();
		var DependentClaw = 6095;
		var UnhealthySilkworm = 957;
		var UnfairParallel = 758;
		// 758 < 682 is false, so the calls run as YouEyeglass, SomebodyCore, then BelowCity.
		var ElectricPlate = UnfairParallel < 682;
		SomebodyCore();
		if (ElectricPlate)
		{
			var BattleScorpion = 9540d;
		}
		else
		{
			var ComfortableVistor = "BehindKidnaper";
			BelowCity();
		}
	}

	public static void PracticalKnob()
	{
		var SoreRnd = 73;
		var MinorManifesto = 25;
		var BaggyPopper = 82;
		// The +82 - 82 pairs cancel, leaving 82 + 25 * 73 + 82 = 82 + 1825 + 82 = 1989.
		var PlainProtein = BaggyPopper + BaggyPopper - BaggyPopper + MinorManifesto * SoreRnd + BaggyPopper + BaggyPopper - BaggyPopper;
		var ProductiveEmperor = 810;
		// 810 < 742 is false, so WeDeed is always called after YouEyeglass.
		var DearFacility = ProductiveEmperor < 742;
		YouEyeglass();
		if (DearFacility)
		{
			var PoreSauce = 9957;
		}
		else
		{
			var OvenConclusion = "MyGown";
			WeDeed();
		}
	}

	internal static void AcrossMassmedia()
	{
		HospitableShelf();
		MilkyInstallment();
	}

	/// <summary>
	/// Calls three leaf methods; the boolean local is not read by any of them.
	/// </summary>
	public static void HisPort()
	{
		BelowCity();
		var RawGossip = true;
		OptionalManufacturer();
		ExtravagantUrge();
	}

	public static void GoodDeceit()
	{
		WithinOceanography();
	}

	internal static void InclinedNetwork()
	{
		UnreasonableScope();
		HospitableShelf();
		var Perspective = 25;
		var ThickBaseball = 74;
		var ErosionMonkey = 73;
		var FooNoon = 29;
		var WetAncestor = 28;
		var HarshBeing = 37;
		var Western = 27;
		// 74 + 25 + 73 + 27 + 999 + 1998 = 3196; FooNoon and WetAncestor do not appear in the
		// expression.
		var TheyPsychologist = ThickBaseball + Perspective + ErosionMonkey + Western + Western * HarshBeing + Western * ThickBaseball;
		RegardingChip();
		HeTribe();
	}

	internal static void WhomCaption()
	{
		UnderneathInsertion();
		ThoseCycle();
		var ThrillingDivision = true;
	}

	public static void MyMillionaire()
	{
		var EasterJar = 5963;
		var WeeklyParliament = 63;
		var Step = 13;
		// Same numbers as LegalJoke's sum, 8090, since 13 / 63 truncates to 0.
		var SoftGhost = Step + Step + WeeklyParliament + WeeklyParliament * WeeklyParliament + WeeklyParliament * WeeklyParliament + WeeklyParliament + Step / WeeklyParliament;
		var GlassCritic = 3261;
	}

	public static void AcrossSymbol()
	{
		var BribedTooth = 185;
		// 185 < 117 is false, so YouEyeglass runs after UnreasonableScope.
		var CelebrateVocabulary = BribedTooth < 117;
		UnreasonableScope();
		if (CelebrateVocabulary)
		{
			var SeriousCure = "TillDiplomacy";
		}
		else
		{
			var GregariousOnion = false;
			YouEyeglass();
		}
	}

	internal static void ByLongevity()
	{
		var WornChild = true;
		var StudiousNoon = 225;
	}

	public static void UnusualCircus()
	{
		ExtravagantUrge();
	}

	internal static void BeforeDependence()
	{
		HeTribe();
		var BaggyMath = 77;
		var ScholarlyWear = 13;
		var VexingView = 94;
		var WobblyKettle = 57;
		var SlightJudge = 33;
		var UnwillingTexture = 72;
		// 57 / 94 truncates to 0, so the result is 72 - 77 + 72 + 0 + 13 = 80.
		var GrimySoul = UnwillingTexture - BaggyMath + UnwillingTexture + WobblyKettle / VexingView + ScholarlyWear;
		var VeryOgre = 45;
		var StressedClutch = 74;
		var FanElevation = 14;
		var PineScholar = 1;
		var QuizzicalClaw = 92;
		// With 74/92 = 0 and 74/1 = 74, it steps -18, -19, -64, 10, 55, 56 and ends at 130.
		var MildSpear = StressedClutch - QuizzicalClaw - PineScholar + StressedClutch / QuizzicalClaw - VeryOgre + StressedClutch + PineScholar * VeryOgre + PineScholar * PineScholar + StressedClutch / PineScholar;
		OptionalManufacturer();
	}

	public static void HimselfPlug()
	{
		var BlueMusician = 90;
		var Constant = 54;
		// Same literals and formula as ToNamesake, so it equals 3150, and the else branch below is
		// always taken.
		var TrueIntegrity = BlueMusician + Constant + BlueMusician + Constant * Constant;
		var HappyMilliliter = 1971;
		var NoisyFrame = "NonePronunciation";
		var TypicalButter = 378;
		if (TypicalButter < 315)
		{
			var DeepBar = 6334;
		}
		else
		{
			var FoolishCarpenter = 5431d;
		}
	}

	public static void LinearRepetition()
	{
		var ChiefCounsel = 78;
		var TimidSincerity = 94;
		var SpaceesqueShip = 84;
		// 84 - 78 - 84 + 6552 = 6474, because multiplication binds before the subtractions.
		var Skinny = SpaceesqueShip - ChiefCounsel - SpaceesqueShip + SpaceesqueShip * ChiefCounsel;
		var SoggyHero = 6;
		var ColorCredit = 67;
		var DangerousPad = 37;
		var GruesomeStadium = 55;
		// 55 - 37 - 67 + 37 + 1 (67/55) - 37 = -48.
		var WearyWorm = GruesomeStadium - DangerousPad - ColorCredit + DangerousPad + ColorCredit / GruesomeStadium - DangerousPad;
		var PolishedIndustry = 464;
		// 464 < 365 is false, so the double in the else branch is assigned.
		if (PolishedIndustry < 365)
		{
			var ThreadMagnitude = 8603;
		}
		else
		{
			var SwedishTrapezium = 2166d;
		}
	}

	internal static void SpecializedLaborer()
	{
		var MelancholicPractice = 245;
		// 245 < 174 is false, so FruitfulMinute runs after SomebodyCore.
		var UnpleasantIdeology = MelancholicPractice < 174;
		SomebodyCore();
		if (UnpleasantIdeology)
		{
			var JaggedSauce = "ThisCareer";
		}
		else
		{
			var PrincipalTomato = 878d;
			FruitfulMinute();
		}
	}

	internal static void ItGuess()
	{
		var AdamantConvection = 95;
		var FurryVacation = 65;
		var DisguisedEight = 28;
		// 65 / 95 truncates to 0, so the chain reaches 285 before adding 95 * 65 = 6175, giving
		// 6460.
		var FragileShock = AdamantConvection - DisguisedEight + AdamantConvection + AdamantConvection + FurryVacation + FurryVacation / AdamantConvection - FurryVacation + DisguisedEight + AdamantConvection * FurryVacation;
		var NauticalRegion = 328;
		// 328 < 264 is false, so ExtravagantUrge is called both in the else branch and after the
		// if, twice per call.
		var DefensiveShow = NauticalRegion < 264;
		WrongStretch();
		if (DefensiveShow)
		{
			var ProfuseMove = 3149d;
		}
		else
		{
			var WrathfulHail = 9654;
			ExtravagantUrge();
		}
		ExtravagantUrge();
	}

	public static void WhoLibrary()
	{
		var HoarsePath = 29;
		// 29 < 0 is false; both branches only assign a local and the method makes no calls.
		if (HoarsePath < 0)
		{
			var BehaveDisease = "SheerShipping";
		}
		else
		{
			var SluggishPrincess = true;
		}
	}

	public static void AfterPursuance()
	{
		AmongDiamond();
		var FeatureSmell = 67;
		var OverweightLash = 81;
		// Repeats HumidWeb's expression on 67 and 81, giving 4572; the next expression likewise
		// repeats its 3408.
		var OldVengeance = OverweightLash + OverweightLash - OverweightLash + OverweightLash / FeatureSmell + FeatureSmell * FeatureSmell + FeatureSmell / OverweightLash + OverweightLash / FeatureSmell;
		var ClearRed = false;
		var Crayon = 24;
		var LazySyntax = 70;
		var SimpleCupboard = Crayon - Crayon + LazySyntax - Crayon + LazySyntax / Crayon + Crayon - Crayon + LazySyntax * Crayon + Crayon / LazySyntax + Crayon * LazySyntax;
		WithinOceanography();
		SweetAgony();
	}

	public static void BarrenSculpture()
	{
		var AlertRegret = 59;
		var ExtraGeometry = 28;
		var TightFloor = 9;
		// 59 + 59 + 28 + 59 + 9 * 59 = 205 + 531 = 736.
		var EducatedRain = AlertRegret + AlertRegret + ExtraGeometry + AlertRegret + TightFloor * AlertRegret;
		var ComfortableChild = 19;
		// 19 < 0 is false, so the calls run as WithinOceanography, ExtravagantUrge, then
		// HospitableShelf.
		var AgileVision = ComfortableChild < 0;
		WithinOceanography();
		if (AgileVision)
		{
			var NumberOpponent = 412d;
		}
		else
		{
			var BoredScene = "ProminentDimension";
			ExtravagantUrge();
		}
		HospitableShelf();
	}

	public static void UnwelcomeRotation()
	{
	}

	public static void GrossMidday()
	{
		var VacantMug = true;
		var HarmfulInsurance = 225;
		UnderneathInsertion();
	}

	public static void OntoTemple()
	{
		var GraySurgery = 6911;
	}

	public static void UnderMonkey()
	{
		var DarkSalon = "FromCollective";
		var ImprisonedDress = 45;
		// 45 < 0 is false, so RegardingChip always follows CanadianSpaceshuttle.
		var WellMartyr = ImprisonedDress < 0;
		CanadianSpaceshuttle();
		if (WellMartyr)
		{
			var AwfulPerp = "ComponentialKid";
		}
		else
		{
			var GloriousSword = 2430d;
			RegardingChip();
		}
	}

	public static void DespiteDegree()
	{
		var MuddyEvil = 2;
		var ProliferateFile = 23;
		var RightFlower = 76;
		var HisCompilation = 3;
		var HarmfulStretch = 42;
		// 76 * 76 = 5776 and 76 / 2 = 38, so 3 + 5776 + 2 + 42 + 38 = 5861.
		var JealousSpace = HisCompilation + HisCompilation - HisCompilation + RightFlower * RightFlower + MuddyEvil + HarmfulStretch + RightFlower / MuddyEvil;
		var SoreFoundation = 290;
		// 290 < 201 is false, so HeTribe runs after FruitfulMinute.
		var PlainPole = SoreFoundation < 201;
		FruitfulMinute();
		if (PlainPole)
		{
			var PlainRainforest = 9848d;
		}
		else
		{
			var ExcellentAnnotation = false;
			HeTribe();
		}
	}

	public static void OralAppliance()
	{
	}

	public static void MetallicFlask()
	{
		UnreasonableScope();
		var PureContract = 18;
		var FunnySlut = 61;
		var FalseFish = 81;
		var CarelessFoundation = 60;
		// The literal terms reach -122 before adding 81 * 18 = 1458, giving 1336.
		var SpaceshipPart = FunnySlut - FunnySlut - PureContract - FunnySlut + PureContract - FunnySlut + FalseFish * PureContract;
		var RottenTrucker = 441;
		// 441 < 376 is false, so FruitfulMinute is always called after MilkyInstallment.
		var DarkBalance = RottenTrucker < 376;
		MilkyInstallment();
		if (DarkBalance)
		{
			var OnceGorilla = true;
		}
		else
		{
			var StripedColor = "SwedishSpaceshuttle";
			FruitfulMinute();
		}
	}

	internal static void PrincipalProphesy()
	{
		var UnawareMineral = 73;
		// 73 < 39 is false, so ExtravagantUrge follows HeTribe.
		var ConfusedWhiskey = UnawareMineral < 39;
		HeTribe();
		if (ConfusedWhiskey)
		{
			var AxeSculpture = false;
		}
		else
		{
			var BaggyCotton = 4960;
			ExtravagantUrge();
		}
	}

	public static void ViaErosion()
	{
		var InquisitiveTelephone = 51;
		var RipeOffensive = 18;
		var NoisyNorth = 77;
		// 77 + 51 + 51 - 77 - 18 = 84; the following 23 < 0 test is false, so the else branch is
		// taken.
		var MildFirm = NoisyNorth + InquisitiveTelephone + InquisitiveTelephone - NoisyNorth - RipeOffensive;
		var BabyCravat = 23;
		if (BabyCravat < 0)
		{
			var FoolishFashion = 9817d;
		}
		else
		{
			var FreeJarring = 7951;
		}
	}

	internal static void CrazyHose()
	{
		var SoftroastOperation = "UnexpectedTragedy";
		var NoTouch = 653;
		// 653 < 642 is false, so UnreasonableScope runs after RegardingChip.
		var UpsetWheat = NoTouch < 642;
		RegardingChip();
		if (UpsetWheat)
		{
			var SimpleSuspect = 6397;
		}
		else
		{
			var DusturyCash = "WhicheverPeace";
			UnreasonableScope();
		}
	}

	public static void SomebodyTorment()
	{
		CanadianSpaceshuttle();
		RegardingChip();
		FruitfulMinute();
		MilkyInstallment();
		var WornGravity = true;
	}

	internal static void MiserableConduct()
	{
		RegardingSoninlaw();
		var HotheadedTrigger = 49;
		var WarySale = 70;
		var CuriousVoice = 25;
		var CloudyEssence = 28;
		// 49 / 70 truncates to 0, so the result is 25 - 49 + 25 + 0 = 1.
		var BlueDefinition = CuriousVoice - HotheadedTrigger + CuriousVoice + HotheadedTrigger / WarySale;
		var ComfortableValuable = false;
		MilkyInstallment();
		SomebodyCore();
	}

	public static void SingularStrip()
	{
	}

	internal static void AlongAcquisition()
	{
		var GhostlyCauliflower = 73;
		var YawningMeter = 25;
		var FarFashion = 82;
		var MixedRepeat = FarFashion + FarFashion - FarFashion + YawningMeter * GhostlyCauliflower + FarFashion + FarFashion - FarFashion;
		var SpottyJacket = 810;
		// 810 < 742 is false, so WrongStretch is reached after SomebodyCore.
		var ElegantPermission = SpottyJacket < 742;
		SomebodyCore();
		if (ElegantPermission)
		{
			var ColorfulDeer = 9957;
		}
		else
		{
			var PlasticContainer = "MyGown";
			WrongStretch();
		}
	}

	public static void ThisEmployee()
	{
		OptionalManufacturer();
		RegardingSoninlaw();
		var VacantPatience = 64;
		var TallVisible = 88;
		var CleanTypewriter = 46;
		// The first two pairs cancel, leaving -46 - 46 = -92, the same value YouEyeglass computes.
		var MatureRebel = VacantPatience - VacantPatience - CleanTypewriter + CleanTypewriter - CleanTypewriter - CleanTypewriter;
	}

	public static void DespiteBed()
	{
		HospitableShelf();
		OptionalManufacturer();
		FruitfulMinute();
		RegardingChip();
	}

	public static void ConcerningGarrison()
	{
		var RelaxedListen = 256;
		// 256 < 169 is false, so WithinOceanography is always called.
		var AbsentVegetable = RelaxedListen < 169;
		if (AbsentVegetable)
		{
			var PrincipleSet = true;
		}
		else
		{
			var JoyousCookie = 4900d;
			WithinOceanography();
		}
	}

	public static void AbsentWit()
	{
		var HarmfulMate = 40;
		var ConfusedManicure = HarmfulMate < 0;
		if (ConfusedManicure)
		{
			var FlippantPsychologist = "BesideEnvy";
		}
		else
		{
			var ShortTalk = 6544;
		}
	}

	internal static void CourageousSurgeon()
	{
		var QuaintMother = 67;
		var MixedPhrase = 81;
		// Same inputs as HumidWeb, so this gives 4572 and the next line gives 3408.
		var ChiefRealtor = MixedPhrase + MixedPhrase - MixedPhrase + MixedPhrase / QuaintMother + QuaintMother * QuaintMother + QuaintMother / MixedPhrase + MixedPhrase / QuaintMother;
		var SpottySyllable = false;
		var HarshParsnip = 24;
		var TeenyDiscipline = 70;
		var LostHealth = HarshParsnip - HarshParsnip + TeenyDiscipline - HarshParsnip + TeenyDiscipline / HarshParsnip + HarshParsnip - HarshParsnip + TeenyDiscipline * HarshParsnip + HarshParsnip / TeenyDiscipline + HarshParsnip * TeenyDiscipline;
		HeTribe();
	}

	internal static void EveryonePerspective()
	{
		var FailingStew = 44;
		var SpecialBurden = 26;
		var SilentSafety = 71;
		var ScrawnyMerchant = 81;
		// 26 - 71 + 26 + 3124 + 44 + 81 + 1 (71/44) + 3 (81/26) = 3234.
		var StripedFood = SpecialBurden - SilentSafety + SpecialBurden + SilentSafety * FailingStew + FailingStew + ScrawnyMerchant + SilentSafety / FailingStew + ScrawnyMerchant / SpecialBurden;
		var HeraldTool = 384;
		var EconomicConundrum = HeraldTool < 308;
		OptionalManufacturer();
		if (EconomicConundrum)
		{
			var ColorlessFountain = "GlobalSaturn";
		}
		else
		{
			var PleasantViolation = "MonasteryPainting";
			FruitfulMinute();
		}
	}

	internal static void DespiteArch()
	{
		var RoastedToaster = 18;
		var FinancialBat = 62;
		var RequisiteTongue = 95;
		// 18/62 = 0 and 95/62 = 1, so 95 + 95 - 62 + 0 + 1 = 129; the next expression gives 25 -
		// 73 - 26 - 25 = -99.
		var IdleLeadership = RequisiteTongue + RequisiteTongue - FinancialBat + RoastedToaster / FinancialBat + RequisiteTongue / FinancialBat;
		var CertainComfort = 73;
		var SilkyNomination = 26;
		var SnoopyWord = 25;
		var OlympicImpression = SnoopyWord - CertainComfort - SilkyNomination - SnoopyWord;
		var HandsomeTrousers = 677;
		// 677 < 593 is false; neither branch makes a call, so WrongStretch is the method's only
		// call.
		var VexingWhip = HandsomeTrousers < 593;
		WrongStretch();
		if (VexingWhip)
		{
			var JovialDad = true;
		}
		else
		{
			var WearyCommerce = "SimilarCubism";
		}
	}

	internal static void AbundantExperimentation()
	{
		YouEyeglass();
		WrongStretch();
		var BirthMud = 46;
		var TiredComic = 36;
		var MustyAngel = 55;
		// The BirthMud and MustyAngel terms cancel, leaving TiredComic, 36.
		var InexpensiveSeminar = TiredComic + BirthMud - BirthMud + MustyAngel - MustyAngel;
		var YuckyMarker = true;
		ExtravagantUrge();
	}

	internal static void LuckyExpedience()
	{
		OptionalManufacturer();
		ThoseCycle();
	}

	public static void OffConqueror()
	{
		var UpsetMap = 73;
		// 73 < 39 is false, so BelowCity runs after MilkyInstallment.
		var GoldenAbbey = UpsetMap < 39;
		MilkyInstallment();
		if (GoldenAbbey)
		{
			var WarlikePlaster = false;
		}
		else
		{
			var ScientificCello = 4960;
			BelowCity();
		}
	}

	internal static void OurselvesFlute()
	{
		var TastelessKnowledge = 692;
		// 692 < 654 is false; the method assigns only locals and calls nothing.
		var StrandedCell = TastelessKnowledge < 654;
		if (StrandedCell)
		{
			var FragileSubstitute = 338d;
		}
		else
		{
			var AshamedBinding = true;
		}
	}

	internal static void ThemExpedience()
	{
		UnreasonableScope();
	}

	internal static void BothFlesh()
	{
		HeTribe();
		var MaliciousRent = 46;
		var FrigidWatchmaker = 36;
		var MoralisticRegret = 55;
		// Equals 36, as in ExtravagantUrge, because the other two values cancel.
		var SecretPigeon = FrigidWatchmaker + MaliciousRent - MaliciousRent + MoralisticRegret - MoralisticRegret;
		var ContractualDiet = true;
		SomebodyCore();
		WithinOceanography();
	}

	internal static void SomebodyApprentice()
	{
		AmongDiamond();
		var DistinctElection = 496;
		// 496 < 439 is false, so RegardingSoninlaw always follows SweetAgony.
		var CommunalChemistry = DistinctElection < 439;
		SweetAgony();
		if (CommunalChemistry)
		{
			var LamentableRiver = "ToPaw";
		}
		else
		{
			var StupendousKind = 70;
			RegardingSoninlaw();
		}
	}

	internal static void RemoteWrist()
	{
		var PoolPineapple = 245;
		// 245 < 174 is false, so BelowCity, which has an empty body, is called.
		var AdamantFilter = PoolPineapple < 174;
		SweetAgony();
		if (AdamantFilter)
		{
			var DistantMost = "ThisCareer";
		}
		else
		{
			var KindTwist = 878d;
			BelowCity();
		}
	}

	public static void AmidReimbursement()
	{
		HeTribe();
		var ObedientGeography = 8712d;
	}

	internal static void ThoseDeal()
	{
		WeDeed();
		BelowCity();
	}

	internal static void BelowCity()
	{
	}

	internal static void YouEyeglass()
	{
		var VacantPatience = 64;
		var TallVisible = 88;
		var CleanTypewriter = 46;
		// Evaluates to -92; the TallVisible value takes no part in it.
		var MatureRebel = VacantPatience - VacantPatience - CleanTypewriter + CleanTypewriter - CleanTypewriter - CleanTypewriter;
	}

	internal static void ThoseCycle()
	{
	}

	internal static void UnreasonableScope()
	{
		var TiredParticle = false;
		var CruelBootleg = 6044;
		var BigShark = 727;
		// 727 < 630 is false, so the else branch's double is the value assigned.
		if (BigShark < 630)
		{
			var DistantToaster = 5224d;
		}
		else
		{
			var SoloJam = 4299d;
		}
	}

	public static void AmidKnock()
	{
		var ThinCabinet = 38;
		var YonderStock = 12;
		var DaughterPencilcase = 16;
		var Skin = 95;
		var Friend = 86;
		// Evaluates to 246: 16 + 86 + 38 - 12 - 16 + 38 + 95 + 1, where 95 / 86 truncates to 1.
		var OntoUsher = DaughterPencilcase + Friend + ThinCabinet - YonderStock - DaughterPencilcase + ThinCabinet + Skin + Skin / Friend;
		var BlackSlap = true;
	}

	public static void WeDeed()
	{
		var EverydayDown = 33;
		var LumiousWin = 12;
		// Each EverydayDown * LumiousWin term is 396 and both self-divisions are 1, so the total
		// steps to 1250.
		var WittyConnection = LumiousWin + LumiousWin - EverydayDown + EverydayDown * LumiousWin + LumiousWin + LumiousWin + EverydayDown * LumiousWin + LumiousWin + EverydayDown * LumiousWin + EverydayDown + LumiousWin / LumiousWin + EverydayDown / EverydayDown;
		var DeafRepair = 70;
		var PamperedSniff = 88;
		var NastyLeper = 80;
		var ScaryJoke = 47;
		var YearlyCrust = 30;
		var WillingVeto = 61;
		// 47 + 61 + 70 = 178; most of the other locals declared here are read only by the
		// VacantCafe expression or by none.
		var PowerfulBug = ScaryJoke + WillingVeto + DeafRepair;
		var ClumsyPlanet = 637;
		var ColoredDoor = false;
		var OptionalConstitution = 27;
		var CarelessWhiskey = 36;
		var MixedPlastic = 35;
		var ErectDrop = 77;
		var OldDisaster = 47;
		var ScornfulImpulse = 54;
		// With 47/77 = 0 and 47/36 = 1, the running sum passes 965 and 1001 and ends at 905.
		var VacantCafe = OldDisaster + OptionalConstitution - ScornfulImpulse + OptionalConstitution * MixedPlastic + OldDisaster / ErectDrop + CarelessWhiskey - OldDisaster - ErectDrop + OptionalConstitution + OldDisaster / CarelessWhiskey;
	}

	public static void MilkyInstallment()
	{
	}

	public static void FruitfulMinute()
	{
		var GlumQuestion = false;
	}

	internal static void UnderneathInsertion()
	{
		var LimpKitten = true;
	}

	public static void WithinOceanography()
	{
		var GlumFrown = 62;
		var ThickPull = 58;
		var ThrillingDesk = 1;
		// 62 - 1 + 1 - 58 = 4, plus two products of 3596, gives 7196.
		var UnattractiveBoomerang = GlumFrown - ThrillingDesk + ThrillingDesk - ThickPull + GlumFrown * ThickPull + GlumFrown * ThickPull;
	}

	public static void RegardingSoninlaw()
	{
		var ChillyWallet = 73;
		// 73 < 39 is false, so only the integer in the else branch is assigned.
		if (ChillyWallet < 39)
		{
			var PrincipleAstronomy = false;
		}
		else
		{
			var DentalScheme = 4960;
		}
	}

	internal static void ExtravagantUrge()
	{
		var MaliciousRent = 46;
		var FrigidWatchmaker = 36;
		var MoralisticRegret = 55;
		// MaliciousRent and MoralisticRegret each cancel, so the result is FrigidWatchmaker, 36.
		var SecretPigeon = FrigidWatchmaker + MaliciousRent - MaliciousRent + MoralisticRegret - MoralisticRegret;
		var ContractualDiet = true;
	}

	public static void WrongStretch()
	{
		var HarmfulMate = 40;
		// 40 < 0 is false, so the integer local in the else branch is assigned.
		if (HarmfulMate < 0)
		{
			var FlippantPsychologist = "BesideEnvy";
		}
		else
		{
			var ShortTalk = 6544;
		}
	}

	internal static void HeTribe()
	{
		var FinalFeather = 47;
		var EternalGiraffe = 97;
		var NumerousCohort = 25;
		var ShrillButton = 9;
		var ToughAdvertising = 68;
		var CleanParenting = 21;
		// 97 / 9 truncates to 10 and 21 / 47 to 0, giving 26 + 9 + 25 + 612 + 10 = 682.
		var HarmfulMoon = FinalFeather - CleanParenting + ShrillButton + NumerousCohort + ShrillButton * ToughAdvertising + EternalGiraffe / ShrillButton + CleanParenting / FinalFeather;
		var ComicalRiddle = 398;
		// 398 < 334 is false, so the else branch runs.
		if (ComicalRiddle < 334)
		{
			var ZanySculpture = 8362;
		}
		else
		{
			var MasterlyTurkey = 6568;
		}
	}

	public static void RegardingChip()
	{
		var SturdyDecade = 54;
		var RigidFrame = 66;
		var UnlawfulSmicker = 70;
		// The products 3564, 3780 and 4900 dominate; with 66/66 = 1, 70/54 = 1 and 54/70 = 0, the
		// sum comes to 12102.
		var DarkSpark = SturdyDecade - UnlawfulSmicker - RigidFrame - UnlawfulSmicker + SturdyDecade * RigidFrame + UnlawfulSmicker * SturdyDecade + RigidFrame + RigidFrame / RigidFrame + UnlawfulSmicker * UnlawfulSmicker + RigidFrame + UnlawfulSmicker / SturdyDecade - SturdyDecade + SturdyDecade / UnlawfulSmicker - UnlawfulSmicker;
	}

	public static void HospitableShelf()
	{
	}

	internal static void EveryoneRein()
	{
		var QualityHanger = 86;
		var EvilAnswer = 99;
		var WeightySurgery = 57;
		var SufficientUmbrella = 15;
		var VegetableGalley = 49;
		// 15 - 49 - 99 = -133; the three doubles below are assigned but not combined.
		var ExactRecipient = SufficientUmbrella - VegetableGalley - EvilAnswer;
		var ColoredPressure = true;
		var ClumsyMail = 5110d;
		var PowerfulGeometry = 8213d;
		var ClumsyCaterpillar = 4764d;
	}

	public static void AmongDiamond()
	{
		var ReadyCheckers = 466;
		// 466 < 445 is false, so the double in the else branch is assigned.
		if (ReadyCheckers < 445)
		{
			var ChiefFilling = 8645;
		}
		else
		{
			var NoisySource = 9362d;
		}
	}

	public static void CanadianSpaceshuttle()
	{
		var DeepSoprano = 31;
		var Separate = 48;
		var BiggestItem = 44;
		var FlatWild = 34;
		// 48 * 3 - 34 = 110, and the 661 < 622 test that follows is false.
		var SoreEmpire = Separate + Separate + Separate - FlatWild;
		var DangerousSlip = 661;
		if (DangerousSlip < 622)
		{
			var UptightSmell = 8456;
		}
		else
		{
			var FreeSpelling = false;
		}
	}

	public static void OptionalManufacturer()
	{
		var JolliDad = 185;
		// 185 < 117 is false, so the boolean in the else branch is assigned.
		if (JolliDad < 117)
		{
			var WorthlessSauce = "TillDiplomacy";
		}
		else
		{
			var UnnaturalMail = false;
		}
	}

	public static void SweetAgony()
	{
		var DurableRation = 39;
		var WearyKid = 50;
		var UnnaturalExplanation = 27;
		var CoolDefinition = 23;
		var GoldOrder = 75;
		var DarkCommunity = 9;
		var MixedBaseball = 65;
		var LoudMayonnaise = 42;
		// 27 + 75 + 75 - 50 = 127; only four of the eight locals enter the sum.
		var TypicalEmail = UnnaturalExplanation + GoldOrder + GoldOrder - WearyKid;
	}

	public static void SomebodyCore()
	{
		var GlumFrown = 44;
		var ThickRobot = 26;
		var DarkSingle = 71;
		var LoudMixer = 81;
		// Same expression shape as EveryonePerspective on the same numbers, so it is 3234, and the
		// 384 < 308 test below is false.
		var BurlyDifficulty = ThickRobot - DarkSingle + ThickRobot + DarkSingle * GlumFrown + GlumFrown + LoudMixer + DarkSingle / GlumFrown + LoudMixer / ThickRobot;
		var BurlyBakery = 384;
		if (BurlyBakery < 308)
		{
			var YawningEmpire = "GlobalSaturn";
		}
		else
		{
			var FoolishMaid = "MonasteryPainting";
		}
	}
}

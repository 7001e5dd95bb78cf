/// <summary>
/// A static class of parameterless void methods that build integer, double, string and bool locals
/// from literal constants and call one another. Every call goes to one of ten methods near the end
/// of the class: EverythingCrab, SuccessiveCustomer, SourMinute, HomelyLuxury, OffgradePrincess,
/// MeSharpener, MainBoarding, OpticalTrader, HerAfrica and LandedSleet. Those ten call nothing, so
/// no chain of calls is more than two deep and there is no recursion. The class has no fields and
/// no method returns a value, so nothing passes from one call to the next and call order only sets
/// the order of execution. Each branch compares two literals, so the path through each method is
/// fixed.
/// </summary>
public class ThisProsperity
{
   public static void AdverbialTerritory()
   {
      // MeSharpener has an empty body, so this call only adds a stack frame before the arithmetic.
      MeSharpener();
      int ResponsibleElectronic = 91;
      int DeeplyNapkin = 46;
      int AsympTag = 16;
      // Integer division truncates, so DeeplyNapkin / AsympTag is 46 / 16 = 2. With 91, 46 and 16
      // the sum works out as 153 + 1456 + 1 + 736 + 2 - 91 + 1456 - 46 = 3667, which is far below
      // int overflow.
      int AbbotRemainder = ResponsibleElectronic + AsympTag + DeeplyNapkin + ResponsibleElectronic * AsympTag + DeeplyNapkin / DeeplyNapkin + AsympTag * DeeplyNapkin + DeeplyNapkin / AsympTag - ResponsibleElectronic + AsympTag * ResponsibleElectronic - DeeplyNapkin;
      int StillAuto = 98;
      int TimesIce = 98;
      int AllStandby = 57;
      // 57 / 98 truncates to 0, 98 / 98 is 1 and 98 / 57 is 1, so the result is 57 + 98 + 98 + 0 +
      // 98 + 1 + 1 + 98 - 98 = 353.
      int CapableTerm = AllStandby + StillAuto + TimesIce + AllStandby / TimesIce + StillAuto + TimesIce / TimesIce + StillAuto / AllStandby + TimesIce - StillAuto;
      string NorthUniqueness = "CentigradeKangaroo";
      int LunchWilliam = 5545;
      int ConsiderSecond = 27;
      int VoluntaryBon = 26;
      int ClippersHatter = 83;
      int PreciousSpy = 70;
      int MadamLillustrater = 86;
      // With the literals above this evaluates to 26402. The only divisions are 27 / 26 and 83 /
      // 70, and each adds 1. The largest terms are the two 86 * 86 products, 7396 each, and 83 *
      // 83 = 6889.
      int SellerApathy = PreciousSpy + ClippersHatter - ClippersHatter + ConsiderSecond * MadamLillustrater + VoluntaryBon * VoluntaryBon - MadamLillustrater + MadamLillustrater * MadamLillustrater + ClippersHatter * ClippersHatter - ClippersHatter + PreciousSpy * VoluntaryBon + MadamLillustrater * MadamLillustrater + ConsiderSecond / VoluntaryBon + ClippersHatter / PreciousSpy;
   }

   /// <summary>
   /// Runs four leaf methods in sequence. CoverDig is set between the second and third calls and
   /// has no effect on them.
   /// </summary>
   internal static void EverythingMoonlight()
   {
      HerAfrica();
      MainBoarding();
      double CoverDig = 8712;
      SuccessiveCustomer();
      LandedSleet();
   }
   /// <summary>
   /// Calls LandedSleet once, then sets a local. The call takes the longer path inside LandedSleet,
   /// because 727 &lt; 630 is false.
   /// </summary>
   public static void OverheadPrinter()
   {
      LandedSleet();
      int PhysicianPleasure = 6911;
   }

   public static void MinusConfinement()
   {
      int MadamJoystick = 73;
      // 73 < 39 is false, so the early return below never runs and SadlyFish is always assigned.
      // Changing either literal so the test holds would skip that assignment and nothing else.
      bool ProfessionalismParentheses = MadamJoystick < 39;
      MeSharpener();
      if (ProfessionalismParentheses)
      {
         bool WhateverNo = false;
         return;
      }
      int SadlyFish = 4960;
   }

   /// <summary>
   /// Expression-bodied forwarder: SweetShift does exactly what SuccessiveCustomer does.
   /// </summary>
   internal static void SweetShift() => SuccessiveCustomer();
   internal static void ReCurl()
   {
      EverythingCrab();
      int MoratoriumExpedition = 62;
      int PassionateLoan = 58;
      int FutureNitrogen = 1;
      // Same expression as in EverythingCrab: 62 - 1 + 1 - 58 = 4, plus 62 * 58 = 3596 twice,
      // gives 7196.
      int FiftySwazi = MoratoriumExpedition - FutureNitrogen + FutureNitrogen - PassionateLoan + MoratoriumExpedition * PassionateLoan + MoratoriumExpedition * PassionateLoan;
   }

   public static void UsTrial()
   {
      HerAfrica();
      int AcinusBrie = 49;
      int ItchySpeedboat = 70;
      int StomachDead = 25;
      int WhereverSlumber = 28;
      // 49 / 70 truncates to 0, so SoapyFeed is 25 - 49 + 25 + 0 = 1. ItchySpeedboat only appears
      // as a divisor and WhereverSlumber is never read.
      int SoapyFeed = StomachDead - AcinusBrie + StomachDead + AcinusBrie / ItchySpeedboat;
      bool Acrost = false;
      OpticalTrader();
      MeSharpener();
   }

   public static void DiligentScrewdriver()
   {
      MainBoarding();
      int EachAllergy = 24;
      int WorseSoul = 67;
      int NorthUpstairs = 50;
      int NewScience = 61;
      int QuietWeigh = 52;
      // This expression evaluates to -224: 61 - 24 - 50 - 24 = -37, then 67 / 24 = 2 gives -35,
      // then minus 67 and 61 gives -163, and 24 / 50 = 0 before the last minus 61. SlightQuota and
      // ThroughPerseverance repeat it.
      int AcrossCitizen = NewScience - EachAllergy - NorthUpstairs - EachAllergy + WorseSoul / EachAllergy - WorseSoul - NewScience + EachAllergy / NorthUpstairs - NewScience;
      string UntilArgument = "WhateverNoise";
      OpticalTrader();
      HerAfrica();
      LandedSleet();
   }

   /// <summary>
   /// Calls four different leaf methods in a fixed order and holds no locals of its own.
   /// </summary>
   internal static void FineTransformation()
   {
      SuccessiveCustomer();
      HomelyLuxury();
      HerAfrica();
      SourMinute();
   }
   /// <summary>
   /// EverythingCrab runs twice. Each run recomputes the same 7196 in its own frame, so the second
   /// call repeats the first exactly.
   /// </summary>
   internal static void DelinquentIndignation()
   {
      HerAfrica();
      EverythingCrab();
      EverythingCrab();
   }

   public static void VainPerusal()
   {
      int ChattyOutburst = 185;
      // 185 < 117 is false, so HomelyLuxury runs and then EachDiversity is set. The string in the
      // guarded block is never reached.
      bool SoftlyPotato = ChattyOutburst < 117;
      HomelyLuxury();
      if (SoftlyPotato)
      {
         string FarewellPenicillin = "TillDiplomacy";
         return;
      }
      bool EachDiversity = false;
   }
   internal static void CurlyPause()
   {
      int WhateverDry = 78;
      int YourExpenditure = 10;
      int ForeignEscalator = 95;
      // 95 / 78 truncates to 1, so SeasonalTravel is 78 + 10 + 78 + 1 + 95 + 95 = 357.
      int SeasonalTravel = WhateverDry + YourExpenditure + WhateverDry + ForeignEscalator / WhateverDry + ForeignEscalator + ForeignEscalator;
      int CaviarScarf = 270;
      // 270 < 173 is false, so the else branch runs: ScarySwimmingpool is set and OffgradePrincess
      // is called. HomelyLuxury below runs on both paths because neither branch returns.
      bool IfOvershoot = CaviarScarf < 173;
      MainBoarding();
      if (IfOvershoot)
      {
         string EveningPhone = "WhoseComedian";
      }
      else
      {
         double ScarySwimmingpool = 6522;
         OffgradePrincess();
      }
      HomelyLuxury();
   }

   /// <summary>
   /// Four leaf calls with two locals set between them. MeSharpener does nothing, so the observable
   /// sequence is LandedSleet, EverythingCrab, OffgradePrincess.
   /// </summary>
   public static void SlackSurprise()
   {
      LandedSleet();
      EverythingCrab();
      MeSharpener();
      bool ProportionFeeling = false;
      int DevelopmentalLuxury = 7414;
      OffgradePrincess();
   }

   /// <summary>
   /// MainBoarding runs before SourMinute, then a double local is set. Neither callee depends on
   /// the other.
   /// </summary>
   internal static void ButMasterpiece()
   {
      MainBoarding();
      SourMinute();
      double YearBanker = 4957;
   }

   public static void BetweenBond()
   {
      string PlumbConnection = "UnexpectedTragedy";
      int BeneathLifestyle = 653;
      // 653 < 642 is false, so execution passes the guard, sets ClimateInvestor and calls
      // MainBoarding. The early return would skip only those two steps.
      bool OnerousCapitol = BeneathLifestyle < 642;
      MeSharpener();
      if (OnerousCapitol)
      {
         int RelevancePill = 6397;
         return;
      }
      string ClimateInvestor = "WhicheverPeace";
      MainBoarding();
   }

   /// <summary>
   /// Calls four leaf methods in sequence; the string local between them has no effect on any call.
   /// </summary>
   public static void InauguralSavings()
   {
      OpticalTrader();
      LandedSleet();
      string FieldsProtester = "ItsBeloved";
      MeSharpener();
      HomelyLuxury();
   }

   internal static void TheseMotherinlaw()
   {
      double ThenSusie = 997;
      int TaxiSex = 434;
      // 434 < 353 is false. OffgradePrincess runs unconditionally, then EverythingCrab runs
      // because the return is skipped. HerAfrica and ViaMissionary use the same literals.
      bool ChildishMarbles = TaxiSex < 353;
      OffgradePrincess();
      if (ChildishMarbles)
      {
         bool BoastfulTurning = false;
         return;
      }
      double PromotePolicy = 4514;
      EverythingCrab();
   }

   public static void PlusUtensil()
   {
      int JaggedStudy = 54;
      int AgainstPrint = 66;
      int PrintedBall = 70;
      // This evaluates to 12102: 54 - 70 - 66 - 70 = -152, then plus 3564, 3780, 66, 1, 4900, 66
      // and 70 / 54 = 1, minus 54, plus 54 / 70 = 0, and minus 70. HerselfDeliberation repeats it.
      int DullAdmirer = JaggedStudy - PrintedBall - AgainstPrint - PrintedBall + JaggedStudy * AgainstPrint + PrintedBall * JaggedStudy + AgainstPrint + AgainstPrint / AgainstPrint + PrintedBall * PrintedBall + AgainstPrint + PrintedBall / JaggedStudy - JaggedStudy + JaggedStudy / PrintedBall - PrintedBall;
      LandedSleet();
   }

   public static void AboveMail()
   {
      int LinkMemo = 33;
      int CensorVault = 12;
      // Both operands are positive, so CensorVault / CensorVault and LinkMemo / LinkMemo are each
      // 1. The total is -9 + 396 + 24 + 396 + 12 + 396 + 33 + 1 + 1 = 1250.
      int CallousSlip = CensorVault + CensorVault - LinkMemo + LinkMemo * CensorVault + CensorVault + CensorVault + LinkMemo * CensorVault + CensorVault + LinkMemo * CensorVault + LinkMemo + CensorVault / CensorVault + LinkMemo / LinkMemo;
      int PositiveMeeting = 70;
      int GirlPrivateer = 88;
      int CandidatePsychology = 80;
      int GuardedBee = 47;
      int BufferPriority = 30;
      int CasualKickback = 61;
      // 47 + 61 + 70 = 178. GirlPrivateer, CandidatePsychology, BufferPriority, YourRenewal and
      // ExplicitNew are declared but not used in any expression.
      int ConstitutionWait = GuardedBee + CasualKickback + PositiveMeeting;
      int YourRenewal = 637;
      bool ExplicitNew = false;
      int CrossroadPoint = 27;
      int VolkswagenIndependent = 36;
      int LimpCanada = 35;
      int OutsideBroadcast = 77;
      int HasteLabor = 47;
      int SladeMemory = 54;
      // 47 / 77 and 47 / 36 truncate to 0 and 1. The sum is 47 + 27 - 54 + 945 + 0 + 36 - 47 - 77
      // + 27 + 1 = 905.
      int SevenBlanket = HasteLabor + CrossroadPoint - SladeMemory + CrossroadPoint * LimpCanada + HasteLabor / OutsideBroadcast + VolkswagenIndependent - HasteLabor - OutsideBroadcast + CrossroadPoint + HasteLabor / VolkswagenIndependent;
   }

   /// <summary>
   /// Expression-bodied forwarder to HerAfrica.
   /// </summary>
   internal static void AnythingRunning() => HerAfrica();
   public static void ForCross()
   {
      int ImproperFolk = 73;
      int UniquePrinciple = 25;
      int SevenUnit = 82;
      // The three SevenUnit terms on each side of the product cancel to one 82 each, so the result
      // is 82 + 25 * 73 + 82 = 1989.
      int CrookedStroma = SevenUnit + SevenUnit - SevenUnit + UniquePrinciple * ImproperFolk + SevenUnit + SevenUnit - SevenUnit;
      int DomesticCongress = 810;
      // 810 < 742 is false, so the method goes past the guard, sets RewardDiscipline and calls
      // OffgradePrincess after LandedSleet.
      bool EvasiveStable = DomesticCongress < 742;
      LandedSleet();
      if (EvasiveStable)
      {
         int GoalmouthSoka = 9957;
         return;
      }
      string RewardDiscipline = "MyGown";
      OffgradePrincess();
   }

   public static void ItselfExporter()
   {
      MeSharpener();
      SuccessiveCustomer();
   }

   /// <summary>
   /// SourMinute runs twice with identical locals; the second run repeats the first.
   /// </summary>
   internal static void ThroughoutSurplus()
   {
      SourMinute();
      SourMinute();
   }
   internal static void CrookedProcedure()
   {
      MainBoarding();
      int EasterlyComment = 39;
      int CireWarrior = 50;
      int HumbleBargain = 27;
      int BestowCraftsman = 23;
      int GuardedVoyage = 75;
      int SloppilyFungi = 9;
      int MelodicExpenditure = 65;
      int IndicateIncrement = 42;
      // 27 + 75 + 75 - 50 = 127. Only four of the eight locals feed the expression.
      int DaddyThief = HumbleBargain + GuardedVoyage + GuardedVoyage - CireWarrior;
   }
   internal static void AbovementionedDeliberation()
   {
      int PoliticsScream = 851;
      // 851 < 807 is false, so MainBoarding always follows LandedSleet here.
      bool VeenaIndignation = PoliticsScream < 807;
      LandedSleet();
      if (VeenaIndignation)
      {
         int AvoidChimpanzee = 4031;
         return;
      }
      bool BoardingInitiative = true;
      MainBoarding();
   }

   /// <summary>
   /// Assigns a single double local and makes no calls. UnderneathDose has the same body.
   /// </summary>
   internal static void UnlessSaw()
   {
      double ShortBanker = 4957;
   }
   internal static void UnderneathDose()
   {
      double WarmBanker = 4957;
   }
   internal static void DespiteLantern()
   {
      int AbysmalTape = 5963;
      int JuniorUnloved = 63;
      int ScholarFurther = 13;
      // 13 / 63 truncates to 0, so UmberPack is 13 + 13 + 63 + 3969 + 3969 + 63 = 8090, the same
      // value SourMinute computes. SourMinute is then called anyway, followed by
      // SuccessiveCustomer.
      int UmberPack = ScholarFurther + ScholarFurther + JuniorUnloved + JuniorUnloved * JuniorUnloved + JuniorUnloved * JuniorUnloved + JuniorUnloved + ScholarFurther / JuniorUnloved;
      int UnsightlyHubby = 3261;
      SourMinute();
      SuccessiveCustomer();
   }
   /// <summary>
   /// Three leaf calls in a row. Only OffgradePrincess has a body that runs any statements.
   /// </summary>
   internal static void BoldPapers()
   {
      OpticalTrader();
      OffgradePrincess();
      MeSharpener();
   }

   public static void OneselfFoolish()
   {
      string CooperateChauffeur = "HimLumpsum";
      SourMinute();
   }

   /// <summary>
   /// Calls OpticalTrader, computes the same 8090 as SourMinute inline, then calls MainBoarding.
   /// </summary>
   public static void StrangePropagation()
   {
      OpticalTrader();
      int SpeechlessMiscellany = 5963;
      int UnderwearConsiderate = 63;
      int IncorrectlyEverywhere = 13;
      int InsuranceEffigy = IncorrectlyEverywhere + IncorrectlyEverywhere + UnderwearConsiderate + UnderwearConsiderate * UnderwearConsiderate + UnderwearConsiderate * UnderwearConsiderate + UnderwearConsiderate + IncorrectlyEverywhere / UnderwearConsiderate;
      int TurbinePrivately = 3261;
      MainBoarding();
   }

   /// <summary>
   /// Sets a string local, then calls HomelyLuxury. SheCaptive below has the same shape with a
   /// bool.
   /// </summary>
   internal static void AnyoneTower()
   {
      string GloveRisk = "ItsBeloved";
      HomelyLuxury();
   }
   internal static void SheCaptive()
   {
      bool WiseUnimportant = true;
      HomelyLuxury();
   }

   public static void HydraulicMilestone()
   {
      int InadequateMedal = 2;
      int UncombedFar = 23;
      int OwnlyCash = 76;
      int VaguelyHarbin = 3;
      int BajaBehalf = 42;
      // 76 / 2 = 38, so AnyhowOr is 3 + 3 - 3 + 5776 + 2 + 42 + 38 = 5861. UncombedFar is never
      // used.
      int AnyhowOr = VaguelyHarbin + VaguelyHarbin - VaguelyHarbin + OwnlyCash * OwnlyCash + InadequateMedal + BajaBehalf + OwnlyCash / InadequateMedal;
      int LifelongJiffy = 290;
      // The condition is inline here: 290 < 201 is false, so BenchFuro is always set and the
      // method makes no calls.
      if (LifelongJiffy < 201)
      {
         double AbsorbedGambling = 9848;
         return;
      }
      bool BenchFuro = false;
   }

   /// <summary>
   /// Holds one string local and makes no calls.
   /// </summary>
   public static void UnderneathCalculation()
   {
      string HalfHongKong = "HimLumpsum";
   }
   internal static void FarewellKidney()
   {
      int CenterpieceWitch = 2;
      int MiscellaneousDeliberation = 23;
      int SmallHypocrisy = 76;
      int EquityMilitary = 3;
      int ModemMint = 42;
      // Same formula and literals as HydraulicMilestone, giving 5861.
      int CleanUnconscious = EquityMilitary + EquityMilitary - EquityMilitary + SmallHypocrisy * SmallHypocrisy + CenterpieceWitch + ModemMint + SmallHypocrisy / CenterpieceWitch;
      int MedicareSesame = 290;
      // False for the same reason, so OpticalTrader runs first and HomelyLuxury runs after the
      // guard.
      bool AloneFen = MedicareSesame < 201;
      OpticalTrader();
      if (AloneFen)
      {
         double HarpoonCornfield = 9848;
         return;
      }
      bool WhichBible = false;
      HomelyLuxury();
   }

   /// <summary>
   /// Calls EverythingCrab three times in total, with OffgradePrincess between the first two.
   /// </summary>
   public static void SeasonalYacht()
   {
      EverythingCrab();
      OffgradePrincess();
      EverythingCrab();
      bool NotId = false;
      int OurselfBrassiere = 50;
      int FoxglovePaper = 56;
      int ScarfAdviser = 84;
      int OvershootBladder = 74;
      // 56 - 56 - 56 + 50 = -6. ScarfAdviser and OvershootBladder do not take part.
      int BetweenTomorrow = FoxglovePaper - FoxglovePaper - FoxglovePaper + OurselfBrassiere;
      int NoWidget = 2645;
      EverythingCrab();
   }

   public static void NotwithstandingDiver()
   {
      int AnglePacific = 6911;
   }

   /// <summary>
   /// Three back-to-back EverythingCrab calls, then OpticalTrader. The repeated calls do not
   /// interact.
   /// </summary>
   public static void HimselfSignal()
   {
      EverythingCrab();
      EverythingCrab();
      EverythingCrab();
      OpticalTrader();
   }
   internal static void WithinNitrogen()
   {
      int PollutantDetection = 91;
      int ColonyClever = 46;
      int SpanishExodus = 16;
      // Identical to the first computation in AdverbialTerritory and gives 3667. The following two
      // expressions give 353 and 26402, but this method calls nothing.
      int MuddyBedside = PollutantDetection + SpanishExodus + ColonyClever + PollutantDetection * SpanishExodus + ColonyClever / ColonyClever + SpanishExodus * ColonyClever + ColonyClever / SpanishExodus - PollutantDetection + SpanishExodus * PollutantDetection - ColonyClever;
      int DeafBushes = 98;
      int UpsetHandful = 98;
      int ParadeSeldom = 57;
      int FaithfulFence = ParadeSeldom + DeafBushes + UpsetHandful + ParadeSeldom / UpsetHandful + DeafBushes + UpsetHandful / UpsetHandful + DeafBushes / ParadeSeldom + UpsetHandful - DeafBushes;
      string RemainderQuotation = "CentigradeKangaroo";
      int UpsettingGoat = 5545;
      int MemoryEquality = 27;
      int MinusTruth = 26;
      int CriticismBoost = 83;
      int BeyondWin = 70;
      int SomberRafter = 86;
      int WhichLand = BeyondWin + CriticismBoost - CriticismBoost + MemoryEquality * SomberRafter + MinusTruth * MinusTruth - SomberRafter + SomberRafter * SomberRafter + CriticismBoost * CriticismBoost - CriticismBoost + BeyondWin * MinusTruth + SomberRafter * SomberRafter + MemoryEquality / MinusTruth + CriticismBoost / BeyondWin;
   }
   internal static void AnyoneKick()
   {
      int BewareKosovo = 78;
      int EntertainmentSpine = 10;
      int StubbornFino = 95;
      // 357 again, since 95 / 78 truncates to 1.
      int OysterCabin = BewareKosovo + EntertainmentSpine + BewareKosovo + StubbornFino / BewareKosovo + StubbornFino + StubbornFino;
      int AnswerBasil = 270;
      // 270 < 173 is false, so the guarded string and return are skipped and SourMinute runs after
      // OffgradePrincess.
      bool GlassSoul = AnswerBasil < 173;
      OffgradePrincess();
      if (GlassSoul)
      {
         string OneEdition = "WhoseComedian";
         return;
      }
      double UpholsterInfectious = 6522;
      SourMinute();
   }

   public static void WirelessForehead()
   {
      int HippoShield = 134;
      // 134 < 74 is false. SuccessiveCustomer runs before the test, and ExactUnit is set after it.
      bool MinusGeneration = HippoShield < 74;
      SuccessiveCustomer();
      if (MinusGeneration)
      {
         double RuleCopy = 464;
         return;
      }
      string ExactUnit = "OnSeed";
   }

   /// <summary>
   /// Empty body: calling it has no effect.
   /// </summary>
   internal static void SameItch()
   {
   }
   public static void YourPriority()
   {
      int BaggageHour = 46;
      int BlouseInfant = 36;
      int RestlessFriction = 55;
      // The BaggageHour and RestlessFriction pairs cancel, leaving 36.
      int InconclusiveFrog = BlouseInfant + BaggageHour - BaggageHour + RestlessFriction - RestlessFriction;
      bool HumanPaper = true;
   }

   internal static void EverlastingChairman()
   {
      OpticalTrader();
      int MatureDealer = 47;
      int DeterminedPad = 25;
      int HumdrumCalendar = 69;
      int HouseTable = 66;
      // 66 / 47 truncates to 1, so RedElection is 69 + 25 + 66 + 47 + 1 + 69 + 1650 = 1927.
      // SelfishChick and UnderneathDisgrace compute the same value without calls.
      int RedElection = HumdrumCalendar + DeterminedPad + HouseTable + MatureDealer + HouseTable / MatureDealer + HumdrumCalendar + DeterminedPad * HouseTable;
      HomelyLuxury();
   }

   public static void BesidePedal()
   {
      int MalariaCoat = 47;
      int SherbetFinger = 97;
      int HumbleWine = 25;
      int CapableOrnament = 9;
      int CrucialDenim = 68;
      int SectionPharaoh = 21;
      // 97 / 9 = 10 and 21 / 47 = 0, so GracefulWitch is 47 - 21 + 9 + 25 + 612 + 10 + 0 = 682.
      int GracefulWitch = MalariaCoat - SectionPharaoh + CapableOrnament + HumbleWine + CapableOrnament * CrucialDenim + SherbetFinger / CapableOrnament + SectionPharaoh / MalariaCoat;
      int LovelySalesman = 398;
      // 398 < 334 is false, so the else branch sets OkFur and calls HerAfrica a second time.
      // HomelyLuxury below runs on both paths.
      bool DonorShard = LovelySalesman < 334;
      HerAfrica();
      if (DonorShard)
      {
         int DeterminedPhil = 8362;
      }
      else
      {
         int OkFur = 6568;
         HerAfrica();
      }
      HomelyLuxury();
   }

   internal static void FollowingTalent()
   {
      int MaleCredentials = 66;
      int BeggarEdison = 49;
      int FirmEval = 52;
      int DistrictCharity = 97;
      int HatlessCommerce = 14;
      // 14 + 49 + 52 - 49 + 52 + 924 + 52 - 14 = 1080. DistrictCharity is never read.
      int CorrosionOlive = HatlessCommerce + BeggarEdison + FirmEval - BeggarEdison + FirmEval + MaleCredentials * HatlessCommerce + FirmEval - HatlessCommerce;
      int LastPlanet = 388;
      // 388 < 318 is false, so LandedSleet always follows MainBoarding.
      bool ChoirHundredth = LastPlanet < 318;
      MainBoarding();
      if (ChoirHundredth)
      {
         bool MesmerizeCalorie = false;
         return;
      }
      bool ThoughState = true;
      LandedSleet();
   }

   public static void MereDaybreak()
   {
      int FranklySlippers = 692;
      // 692 < 654 is false, so LandedSleet runs after HomelyLuxury.
      bool AverageAsk = FranklySlippers < 654;
      HomelyLuxury();
      if (AverageAsk)
      {
         double FrequencyPledge = 338;
         return;
      }
      bool AddressTalking = true;
      LandedSleet();
   }

   /// <summary>
   /// Holds one double local and makes no calls.
   /// </summary>
   public static void YouLockup()
   {
      double UnmarriedClad = 8712;
   }

   internal static void AfterOffering()
   {
      int ProudLapdog = 134;
      // The same 134 < 74 test as WirelessForehead. Here the code after the guard also calls
      // EverythingCrab.
      bool PrivateExtravagance = ProudLapdog < 74;
      SuccessiveCustomer();
      if (PrivateExtravagance)
      {
         double DegreeEsteem = 464;
         return;
      }
      string DoorId = "OnSeed";
      EverythingCrab();
   }

   internal static void NobodyDay()
   {
      int ChattyOutburst = 185;
      // 185 < 117 is false and neither branch returns early, so the else branch sets a bool and
      // calls OffgradePrincess.
      if (ChattyOutburst < 117)
      {
         string SoftlyPotato = "TillDiplomacy";
      }
      else
      {
         bool EachDiversity = false;
         OffgradePrincess();
      }
   }

   public static void ItSchooling()
   {
      EverythingCrab();
      OffgradePrincess();
      int EquivalentAttendance = 64;
      int ContractorDynamometer = 88;
      int CertificatePliers = 46;
      // 64 - 64 - 46 + 46 - 46 - 46 = -92. ContractorDynamometer is never read. AgainstDistinction
      // computes the same value.
      int UnbeatableRelease = EquivalentAttendance - EquivalentAttendance - CertificatePliers + CertificatePliers - CertificatePliers - CertificatePliers;
   }

   internal static void AlongPolymer()
   {
      int LinkMemo = 33;
      int CensorVault = 12;
      // This repeats AboveMail exactly, giving 1250, 178 and 905. The difference is the
      // MeSharpener call at the end.
      int CallousSlip = CensorVault + CensorVault - LinkMemo + LinkMemo * CensorVault + CensorVault + CensorVault + LinkMemo * CensorVault + CensorVault + LinkMemo * CensorVault + LinkMemo + CensorVault / CensorVault + LinkMemo / LinkMemo;
      int PositiveMeeting = 70;
      int GirlPrivateer = 88;
      int CandidatePsychology = 80;
      int GuardedBee = 47;
      int BufferPriority = 30;
      int CasualKickback = 61;
      int ConstitutionWait = GuardedBee + CasualKickback + PositiveMeeting;
      int YourRenewal = 637;
      bool ExplicitNew = false;
      int CrossroadPoint = 27;
      int VolkswagenIndependent = 36;
      int LimpCanada = 35;
      int OutsideBroadcast = 77;
      int HasteLabor = 47;
      int SladeMemory = 54;
      int SevenBlanket = HasteLabor + CrossroadPoint - SladeMemory + CrossroadPoint * LimpCanada + HasteLabor / OutsideBroadcast + VolkswagenIndependent - HasteLabor - OutsideBroadcast + CrossroadPoint + HasteLabor / VolkswagenIndependent;
      MeSharpener();
   }

   public static void DreadfulGutter()
   {
      LandedSleet();
      int ProceedingsKilling = 25;
      int ProcessionalMoth = 74;
      int GuiltyDent = 73;
      int EncouragingRick = 29;
      int AlwaysHotel = 28;
      int TruthfulCrayfish = 37;
      int UnwillingChaplain = 27;
      // 74 + 25 + 73 + 27 + 27 * 37 + 27 * 74 = 199 + 999 + 1998 = 3196. EncouragingRick and
      // AlwaysHotel are never read.
      int MoldProver = ProcessionalMoth + ProceedingsKilling + GuiltyDent + UnwillingChaplain + UnwillingChaplain * TruthfulCrayfish + UnwillingChaplain * ProcessionalMoth;
   }

   /// <summary>
   /// Four leaf calls in a fixed order, with no locals.
   /// </summary>
   internal static void ReciprocalCrab()
   {
      OpticalTrader();
      SuccessiveCustomer();
      EverythingCrab();
      OffgradePrincess();
   }

   public static void SheAbility()
   {
      // MainBoarding runs twice before HomelyLuxury, then the AboveMail arithmetic repeats, giving
      // 1250, 178 and 905.
      MainBoarding();
      MainBoarding();
      HomelyLuxury();
      int LinkMemo = 33;
      int CensorVault = 12;
      int CallousSlip = CensorVault + CensorVault - LinkMemo + LinkMemo * CensorVault + CensorVault + CensorVault + LinkMemo * CensorVault + CensorVault + LinkMemo * CensorVault + LinkMemo + CensorVault / CensorVault + LinkMemo / LinkMemo;
      int PositiveMeeting = 70;
      int GirlPrivateer = 88;
      int CandidatePsychology = 80;
      int GuardedBee = 47;
      int BufferPriority = 30;
      int CasualKickback = 61;
      int ConstitutionWait = GuardedBee + CasualKickback + PositiveMeeting;
      int YourRenewal = 637;
      bool ExplicitNew = false;
      int CrossroadPoint = 27;
      int VolkswagenIndependent = 36;
      int LimpCanada = 35;
      int OutsideBroadcast = 77;
      int HasteLabor = 47;
      int SladeMemory = 54;
      int SevenBlanket = HasteLabor + CrossroadPoint - SladeMemory + CrossroadPoint * LimpCanada + HasteLabor / OutsideBroadcast + VolkswagenIndependent - HasteLabor - OutsideBroadcast + CrossroadPoint + HasteLabor / VolkswagenIndependent;
   }

   public static void AsStir()
   {
      int SomeplaceSorry = 672;
      // 672 < 634 is false, so SourMinute always follows LandedSleet.
      bool SubstantiateJones = SomeplaceSorry < 634;
      LandedSleet();
      if (SubstantiateJones)
      {
         bool OppositeDovekie = true;
         return;
      }
      string HardlyDespite = "ViaDose";
      SourMinute();
   }

   /// <summary>
   /// Runs four leaf methods, then evaluates the PlusUtensil expression to 12102.
   /// </summary>
   public static void HerselfDeliberation()
   {
      MainBoarding();
      LandedSleet();
      OpticalTrader();
      SourMinute();
      int JaggedStudy = 54;
      int AgainstPrint = 66;
      int PrintedBall = 70;
      int DullAdmirer = JaggedStudy - PrintedBall - AgainstPrint - PrintedBall + JaggedStudy * AgainstPrint + PrintedBall * JaggedStudy + AgainstPrint + AgainstPrint / AgainstPrint + PrintedBall * PrintedBall + AgainstPrint + PrintedBall / JaggedStudy - JaggedStudy + JaggedStudy / PrintedBall - PrintedBall;
   }

   public static void PersonalGlare()
   {
      HomelyLuxury();
      int MinusShock = 94;
      int OpenPrint = 89;
      int OrientalTax = 76;
      int AphidAuto = 92;
      int WhicheverChild = 97;
      // 92 - 97 - 92 + 97 * 76 = -97 + 7372 = 7275. BankruptComfort computes the same value
      // without calls.
      int SpaceWaits = AphidAuto - WhicheverChild - AphidAuto + WhicheverChild * OrientalTax;
      MainBoarding();
   }

   /// <summary>
   /// SourMinute runs at the start and again at the end, with LandedSleet and EverythingCrab
   /// between.
   /// </summary>
   internal static void MarineDay()
   {
      SourMinute();
      string HeyPlan = "CrispChest";
      LandedSleet();
      EverythingCrab();
      SourMinute();
   }
   internal static void DustyBrandy()
   {
      string FieldsProtester = "ItsBeloved";
      MeSharpener();
      HerAfrica();
   }
   /// <summary>
   /// MeSharpener, HerAfrica and OffgradePrincess run in that order; the bool local does not
   /// influence them.
   /// </summary>
   internal static void InvolvedSmile()
   {
      MeSharpener();
      bool WhoeverMalnutrition = true;
      HerAfrica();
      OffgradePrincess();
   }
   internal static void SentimentalSunset()
   {
      int PollutantDetection = 91;
      int ColonyClever = 46;
      int SpanishExodus = 16;
      // The same three results as WithinNitrogen, 3667, 353 and 26402, followed by one
      // EverythingCrab call.
      int MuddyBedside = PollutantDetection + SpanishExodus + ColonyClever + PollutantDetection * SpanishExodus + ColonyClever / ColonyClever + SpanishExodus * ColonyClever + ColonyClever / SpanishExodus - PollutantDetection + SpanishExodus * PollutantDetection - ColonyClever;
      int DeafBushes = 98;
      int UpsetHandful = 98;
      int ParadeSeldom = 57;
      int FaithfulFence = ParadeSeldom + DeafBushes + UpsetHandful + ParadeSeldom / UpsetHandful + DeafBushes + UpsetHandful / UpsetHandful + DeafBushes / ParadeSeldom + UpsetHandful - DeafBushes;
      string RemainderQuotation = "CentigradeKangaroo";
      int UpsettingGoat = 5545;
      int MemoryEquality = 27;
      int MinusTruth = 26;
      int CriticismBoost = 83;
      int BeyondWin = 70;
      int SomberRafter = 86;
      int WhichLand = BeyondWin + CriticismBoost - CriticismBoost + MemoryEquality * SomberRafter + MinusTruth * MinusTruth - SomberRafter + SomberRafter * SomberRafter + CriticismBoost * CriticismBoost - CriticismBoost + BeyondWin * MinusTruth + SomberRafter * SomberRafter + MemoryEquality / MinusTruth + CriticismBoost / BeyondWin;
      EverythingCrab();
   }

   internal static void InstantConsultant()
   {
      SourMinute();
      int ButEdition = 77;
      int PrintedStrength = 13;
      int TechnicalControl = 94;
      int SubstantialSet = 57;
      int WarningCouncil = 33;
      int QuestionedSoup = 72;
      // 57 / 94 truncates to 0, so AwarenessFederal is 72 - 77 + 72 + 0 + 13 = 80. WarningCouncil
      // is never read.
      int AwarenessFederal = QuestionedSoup - ButEdition + QuestionedSoup + SubstantialSet / TechnicalControl + PrintedStrength;
      int FacingOffering = 45;
      int CoyoteBeauty = 74;
      int ThanDinosaur = 14;
      int DinnerCold = 1;
      int AttractiveBread = 92;
      // DinnerCold is 1, so CoyoteBeauty / DinnerCold is 74 and both products with it are
      // unchanged. The total is 74 - 92 - 1 + 0 - 45 + 74 + 45 + 1 + 74 = 130.
      int VerbTip = CoyoteBeauty - AttractiveBread - DinnerCold + CoyoteBeauty / AttractiveBread - FacingOffering + CoyoteBeauty + DinnerCold * FacingOffering + DinnerCold * DinnerCold + CoyoteBeauty / DinnerCold;
   }

   public static void SkillfulShipwreck()
   {
      HerAfrica();
      double StableEmu = 5774;
   }

   /// <summary>
   /// Sets a bool, then calls OffgradePrincess.
   /// </summary>
   internal static void OfHost()
   {
      bool SlyFlammable = false;
      OffgradePrincess();
   }

   internal static void SlightQuota()
   {
      OpticalTrader();
      LandedSleet();
      int TopicalHotel = 24;
      int StackMonday = 67;
      int LotsGuide = 50;
      int BigPuma = 61;
      int DaylightWhisper = 52;
      int EventuallyReign = BigPuma - TopicalHotel - LotsGuide - TopicalHotel + StackMonday / TopicalHotel - StackMonday - BigPuma + TopicalHotel / LotsGuide - BigPuma;
      string SpecificChapter = "WhateverNoise";
      HerAfrica();
   }

   public static void AngularGangster()
   {
      OpticalTrader();
      int SmileSurf = 73;
      int TiNegotiate = 25;
      int OfSnake = 82;
      // 82 + 82 - 82 + 25 * 73 + 82 + 82 - 82 = 1989, as in ForCross.
      int ManMemory = OfSnake + OfSnake - OfSnake + TiNegotiate * SmileSurf + OfSnake + OfSnake - OfSnake;
      int ManagementSkin = 810;
      // 810 < 742 is false, so MainBoarding runs after EverythingCrab.
      bool SludgeMoray = ManagementSkin < 742;
      EverythingCrab();
      if (SludgeMoray)
      {
         int InnocentAdmirer = 9957;
         return;
      }
      string OfCongratulation = "MyGown";
      MainBoarding();
   }

   internal static void SelfishChick()
   {
      int MatureDealer = 47;
      int DeterminedPad = 25;
      int HumdrumCalendar = 69;
      int HouseTable = 66;
      int RedElection = HumdrumCalendar + DeterminedPad + HouseTable + MatureDealer + HouseTable / MatureDealer + HumdrumCalendar + DeterminedPad * HouseTable;
   }

   public static void HerselfAddress()
   {
      int MalariaCoat = 47;
      int SherbetFinger = 97;
      int HumbleWine = 25;
      int CapableOrnament = 9;
      int CrucialDenim = 68;
      int SectionPharaoh = 21;
      int GracefulWitch = MalariaCoat - SectionPharaoh + CapableOrnament + HumbleWine + CapableOrnament * CrucialDenim + SherbetFinger / CapableOrnament + SectionPharaoh / MalariaCoat;
      int LovelySalesman = 398;
      // 398 < 334 is false. Unlike BesidePedal, the true branch here returns, so only the path
      // that sets OkFur and calls SourMinute ever runs.
      bool DonorShard = LovelySalesman < 334;
      LandedSleet();
      if (DonorShard)
      {
         int DeterminedPhil = 8362;
         return;
      }
      int OkFur = 6568;
      SourMinute();
   }

   internal static void UnderneathDisgrace()
   {
      int MatureDealer = 47;
      int DeterminedPad = 25;
      int HumdrumCalendar = 69;
      int HouseTable = 66;
      int RedElection = HumdrumCalendar + DeterminedPad + HouseTable + MatureDealer + HouseTable / MatureDealer + HumdrumCalendar + DeterminedPad * HouseTable;
   }

   /// <summary>
   /// MeSharpener is called at both ends; the middle calls are HerAfrica and SourMinute.
   /// </summary>
   internal static void AnyoneNormalization()
   {
      MeSharpener();
      double LegionDingy = 8712;
      HerAfrica();
      SourMinute();
      MeSharpener();
   }

   /// <summary>
   /// Two leaf calls: EverythingCrab, then LandedSleet.
   /// </summary>
   public static void WhicheverPower()
   {
      EverythingCrab();
      LandedSleet();
   }

   public static void AboutPuppet()
   {
      MeSharpener();
      int ChallengeQuote = 94;
      int AbundantlyTacky = 17;
      // 94 / 17 truncates to 5 and 17 / 17 is 1, so KoalaCutlet is 17 + 17 - 94 + 5 + 1 = -54.
      int KoalaCutlet = AbundantlyTacky + AbundantlyTacky - ChallengeQuote + ChallengeQuote / AbundantlyTacky + AbundantlyTacky / AbundantlyTacky;
      int ComplexFluctuation = 29;
      int ExhaustedMouse = 43;
      int PasteApartment = 7;
      int GuardingPainting = 30;
      int BlondeMothball = 83;
      // 29 / 43 truncates to 0, so ClubbingPilot is 7 - 43 + 43 * 3 + 0 = 93. GuardingPainting and
      // BlondeMothball are never read.
      int ClubbingPilot = PasteApartment - ExhaustedMouse + ExhaustedMouse + ExhaustedMouse + ExhaustedMouse + ComplexFluctuation / ExhaustedMouse;
      OffgradePrincess();
   }

   internal static void BankruptComfort()
   {
      int MinusShock = 94;
      int OpenPrint = 89;
      int OrientalTax = 76;
      int AphidAuto = 92;
      int WhicheverChild = 97;
      int SpaceWaits = AphidAuto - WhicheverChild - AphidAuto + WhicheverChild * OrientalTax;
   }

   public static void EveryonePursuance()
   {
      OpticalTrader();
      int DesireableAttentive = 18;
      int LikeOppose = 61;
      int BecauseSolid = 81;
      int InsideStopgap = 60;
      // The 61 and 18 terms reduce to -122, and 81 * 18 = 1458, so WouldHutch is 1336.
      int WouldHutch = LikeOppose - LikeOppose - DesireableAttentive - LikeOppose + DesireableAttentive - LikeOppose + BecauseSolid * DesireableAttentive;
      int DemandAnyone = 441;
      // 441 < 376 is false, so MeSharpener runs after HomelyLuxury and the string is set.
      bool RefundQuranic = DemandAnyone < 376;
      HomelyLuxury();
      if (RefundQuranic)
      {
         bool HeronCringe = true;
         return;
      }
      string PoeticBridge = "SwedishSpaceshuttle";
      MeSharpener();
   }

   internal static void HypotheticalCongratulation()
   {
      int AdvocateBasement = 38;
      int RideMap = 12;
      int LightDepot = 16;
      int DuaneHunter = 95;
      int YoungLump = 86;
      // 16 + 86 + 38 - 12 - 16 + 38 + 95 + 95 / 86 = 245 + 1 = 246.
      int JunipeGlance = LightDepot + YoungLump + AdvocateBasement - RideMap - LightDepot + AdvocateBasement + DuaneHunter + DuaneHunter / YoungLump;
      bool RoomyConnoisseur = true;
   }

   public static void PurpleWhisper()
   {
      SuccessiveCustomer();
      int COpen = 95;
      int PrettyPrairie = 65;
      int RespectBase = 28;
      // 95 - 28 + 95 + 95 + 65 + 0 - 65 + 28 + 6175 = 6460; 65 / 95 truncates to 0.
      int LizardDebt = COpen - RespectBase + COpen + COpen + PrettyPrairie + PrettyPrairie / COpen - PrettyPrairie + RespectBase + COpen * PrettyPrairie;
      int VoterWash = 328;
      // 328 < 264 is false, so LandedSleet always runs after EverythingCrab.
      bool FreshFund = VoterWash < 264;
      EverythingCrab();
      if (FreshFund)
      {
         double RealityReaper = 3149;
         return;
      }
      int FurtherBoat = 9654;
      LandedSleet();
   }

   internal static void AccuratelyValian()
   {
      int HippoShield = 134;
      // The same 134 < 74 test as WirelessForehead, here between OpticalTrader and HomelyLuxury.
      bool MinusGeneration = HippoShield < 74;
      OpticalTrader();
      if (MinusGeneration)
      {
         double RuleCopy = 464;
         return;
      }
      string ExactUnit = "OnSeed";
      HomelyLuxury();
   }

   public static void RegardingPronoun()
   {
      MainBoarding();
      int MadamJoystick = 73;
      // 73 < 39 is false. MainBoarding runs twice before the test, and EverythingCrab runs after
      // it.
      bool ProfessionalismParentheses = MadamJoystick < 39;
      MainBoarding();
      if (ProfessionalismParentheses)
      {
         bool WhateverNo = false;
         return;
      }
      int SadlyFish = 4960;
      EverythingCrab();
   }

   public static void JealousCake()
   {
      int KillConstant = 61;
      int HolyMysterious = 3;
      int FineShocolate = 23;
      int RudeDonate = 23;
      // 61 - 61 + 23 + 61 - 3 + 23 * 61 = 81 + 1403 = 1484.
      int VenomFuel = KillConstant - KillConstant + FineShocolate + KillConstant - HolyMysterious + RudeDonate * KillConstant;
      int ArrestedRaw = 321;
      // 321 < 231 is false, so CupBalcony is always set. The method makes no calls.
      if (ArrestedRaw < 231)
      {
         bool ChooseWound = true;
         return;
      }
      double CupBalcony = 2072;
   }

   internal static void EverythingCalendar()
   {
      LandedSleet();
      int BaggageHour = 46;
      int BlouseInfant = 36;
      int RestlessFriction = 55;
      // Evaluates to 36, as in YourPriority, after one LandedSleet call.
      int InconclusiveFrog = BlouseInfant + BaggageHour - BaggageHour + RestlessFriction - RestlessFriction;
      bool HumanPaper = true;
   }

   public static void UnableArch()
   {
      int ScepticalAffidavit = 891;
      // 891 < 860 is false, so OpticalTrader always follows HerAfrica.
      bool PopClass = ScepticalAffidavit < 860;
      HerAfrica();
      if (PopClass)
      {
         bool ConfuseForgetful = false;
         return;
      }
      string EarnestAgile = "AsPaper";
      OpticalTrader();
   }

   internal static void ToPhysics()
   {
      HomelyLuxury();
      string HeyPlan = "CrispChest";
      MeSharpener();
   }

   internal static void ViaMissionary()
   {
      HerAfrica();
      double ThenSusie = 997;
      int TaxiSex = 434;
      // 434 < 353 is false, so LandedSleet runs after HomelyLuxury.
      bool ChildishMarbles = TaxiSex < 353;
      HomelyLuxury();
      if (ChildishMarbles)
      {
         bool BoastfulTurning = false;
         return;
      }
      double PromotePolicy = 4514;
      LandedSleet();
   }

   /// <summary>
   /// SourMinute runs twice, then SoapyFeed evaluates to 1 as in UsTrial.
   /// </summary>
   internal static void HumanWorm()
   {
      SourMinute();
      SourMinute();
      int AcinusBrie = 49;
      int ItchySpeedboat = 70;
      int StomachDead = 25;
      int WhereverSlumber = 28;
      int SoapyFeed = StomachDead - AcinusBrie + StomachDead + AcinusBrie / ItchySpeedboat;
      bool Acrost = false;
   }

   /// <summary>
   /// OpticalTrader, EverythingCrab, then OpticalTrader again.
   /// </summary>
   public static void UntilMissionary()
   {
      OpticalTrader();
      EverythingCrab();
      OpticalTrader();
      int DevoteIntruder = 6911;
   }
   internal static void WithinNovelty()
   {
      HerAfrica();
      int AbsurdInconsistence = 245;
      // 245 < 174 is false, so HerAfrica runs a third time after the guard.
      bool MostlyDrainage = AbsurdInconsistence < 174;
      HerAfrica();
      if (MostlyDrainage)
      {
         string ComputerPullover = "ThisCareer";
         return;
      }
      double GoalmouthSixth = 878;
      HerAfrica();
   }

   public static void AsIllness()
   {
      int MadamJoystick = 73;
      // 73 < 39 is false, so only the else branch runs and SadlyFish is set.
      if (MadamJoystick < 39)
      {
         bool WhateverNo = false;
      }
      else
      {
         int SadlyFish = 4960;
      }
   }

   public static void AgainstDistinction()
   {
      int LifetimeIssuance = 64;
      int DutchessErrand = 88;
      int BarCertainty = 46;
      int ParadeRestlessness = LifetimeIssuance - LifetimeIssuance - BarCertainty + BarCertainty - BarCertainty - BarCertainty;
   }

   /// <summary>
   /// Calls HomelyLuxury and MeSharpener, then evaluates -54 and 93 as in AboutPuppet, and ends
   /// with another MeSharpener call.
   /// </summary>
   public static void AlongsideSovereignty()
   {
      HomelyLuxury();
      MeSharpener();
      int ChallengeQuote = 94;
      int AbundantlyTacky = 17;
      int KoalaCutlet = AbundantlyTacky + AbundantlyTacky - ChallengeQuote + ChallengeQuote / AbundantlyTacky + AbundantlyTacky / AbundantlyTacky;
      int ComplexFluctuation = 29;
      int ExhaustedMouse = 43;
      int PasteApartment = 7;
      int GuardingPainting = 30;
      int BlondeMothball = 83;
      int ClubbingPilot = PasteApartment - ExhaustedMouse + ExhaustedMouse + ExhaustedMouse + ExhaustedMouse + ComplexFluctuation / ExhaustedMouse;
      MeSharpener();
   }

   public static void ElectronicDiploma()
   {
      int WhateverDry = 78;
      int YourExpenditure = 10;
      int ForeignEscalator = 95;
      int SeasonalTravel = WhateverDry + YourExpenditure + WhateverDry + ForeignEscalator / WhateverDry + ForeignEscalator + ForeignEscalator;
      int CaviarScarf = 270;
      // 270 < 173 is false, so the early return is skipped and ScarySwimmingpool is set.
      // MainBoarding runs before the test.
      bool IfOvershoot = CaviarScarf < 173;
      MainBoarding();
      if (IfOvershoot)
      {
         string EveningPhone = "WhoseComedian";
         return;
      }
      double ScarySwimmingpool = 6522;
   }

   internal static void ThroughPerseverance()
   {
      int EachAllergy = 24;
      int WorseSoul = 67;
      int NorthUpstairs = 50;
      int NewScience = 61;
      int QuietWeigh = 52;
      int AcrossCitizen = NewScience - EachAllergy - NorthUpstairs - EachAllergy + WorseSoul / EachAllergy - WorseSoul - NewScience + EachAllergy / NorthUpstairs - NewScience;
      string UntilArgument = "WhateverNoise";
   }

   public static void MinusRectangle()
   {
      int CropCatlike = 6095;
      int CradleFlibble = 957;
      int DeafenParachute = 758;
      // 758 < 682 is false, so SuccessiveCustomer always runs after LandedSleet. CropCatlike and
      // CradleFlibble are never read.
      bool JungleNotwithstanding = DeafenParachute < 682;
      LandedSleet();
      if (JungleNotwithstanding)
      {
         double BroadCorner = 9540;
         return;
      }
      string HookSodium = "BehindKidnaper";
      SuccessiveCustomer();
   }

   internal static void ResponsibleContribution()
   {
      int ScepticalAffidavit = 891;
      // 891 < 860 is false, so the else branch sets EarnestAgile.
      if (ScepticalAffidavit < 860)
      {
         bool ConfuseForgetful = false;
      }
      else
      {
         string EarnestAgile = "AsPaper";
      }
   }

   internal static void YourSink()
   {
      int EachOfferKebab = 466;
      // 466 < 445 is false, so the else branch calls HerAfrica. HomelyLuxury then runs on both
      // paths.
      bool MagicParadox = EachOfferKebab < 445;
      MeSharpener();
      if (MagicParadox)
      {
         int ConfigurationPlug = 8645;
      }
      else
      {
         double SatisfiedDefeat = 9362;
         HerAfrica();
      }
      HomelyLuxury();
   }

   public static void ThisApartment()
   {
      int ResponsibleHalf = 78;
      int BotherWildfire = 94;
      int WentUnderling = 84;
      // 84 - 78 - 84 + 84 * 78 = -78 + 6552 = 6474.
      int LocationMistletoe = WentUnderling - ResponsibleHalf - WentUnderling + WentUnderling * ResponsibleHalf;
      int IgnorantTsunami = 6;
      int ForthwithJealous = 67;
      int WistfulRich = 37;
      int PageOats = 55;
      // 67 / 55 truncates to 1, so ConceitedRough is 55 - 37 - 67 + 37 + 1 - 37 = -48.
      int ConceitedRough = PageOats - WistfulRich - ForthwithJealous + WistfulRich + ForthwithJealous / PageOats - WistfulRich;
      int UndoubtedDenier = 464;
      // 464 < 365 is false, so GloveRisk is always set.
      if (UndoubtedDenier < 365)
      {
         int KettledEaves = 8603;
         return;
      }
      double GloveRisk = 2166;
   }

   /// <summary>
   /// A leaf method called from many others. It makes no calls and computes 7196 from three
   /// literals.
   /// </summary>
   internal static void EverythingCrab()
   {
      int MoratoriumExpedition = 62;
      int PassionateLoan = 58;
      int FutureNitrogen = 1;
      int FiftySwazi = MoratoriumExpedition - FutureNitrogen + FutureNitrogen - PassionateLoan + MoratoriumExpedition * PassionateLoan + MoratoriumExpedition * PassionateLoan;
   }

   /// <summary>
   /// A leaf method. MollyWhoop is 15 - 49 - 99 = -133; the other locals are only assigned.
   /// </summary>
   public static void SuccessiveCustomer()
   {
      int ThinkAlike = 86;
      int BonusLauryn = 99;
      int CurrantAbortion = 57;
      int ParadesProliferation = 15;
      int ImproperIncineration = 49;
      int MollyWhoop = ParadesProliferation - ImproperIncineration - BonusLauryn;
      bool ThereRoaring = true;
      double MuteDisarm = 5110;
      double WordyAddendum = 8213;
      double RecipeSope = 4764;
   }

   /// <summary>
   /// A leaf method that evaluates UmberPack to 8090, as DespiteLantern and StrangePropagation also
   /// do.
   /// </summary>
   public static void SourMinute()
   {
      int AbysmalTape = 5963;
      int JuniorUnloved = 63;
      int ScholarFurther = 13;
      int UmberPack = ScholarFurther + ScholarFurther + JuniorUnloved + JuniorUnloved * JuniorUnloved + JuniorUnloved * JuniorUnloved + JuniorUnloved + ScholarFurther / JuniorUnloved;
      int UnsightlyHubby = 3261;
   }
   
   public static void HomelyLuxury()
   {
      int DramaticalAdventurous = 67;
      int DealerSophomore = 81;
      // 81 + 81 - 81 + 1 + 4489 + 0 + 1 = 4572, using 81 / 67 = 1 and 67 / 81 = 0.
      int MobileVersus = DealerSophomore + DealerSophomore - DealerSophomore + DealerSophomore / DramaticalAdventurous + DramaticalAdventurous * DramaticalAdventurous + DramaticalAdventurous / DealerSophomore + DealerSophomore / DramaticalAdventurous;
      bool CapitaLamb = false;
      int Slightly = 24;
      int Cigarette = 70;
      // 70 / 24 = 2 and 24 / 70 = 0, so StopperAgile is 46 + 2 + 0 + 1680 + 0 + 1680 = 3408.
      int StopperAgile = Slightly - Slightly + Cigarette - Slightly + Cigarette / Slightly + Slightly - Slightly + Cigarette * Slightly + Slightly / Cigarette + Slightly * Cigarette;
   }
   
   public static void OffgradePrincess()
   {
      double IllustriousSuppose = 6208;
      int GirlSet = 930;
      // 930 < 832 is false, so OffgradePrincess always sets GripFaithful and never
      // RejectedHealing.
      if (GirlSet < 832)
      {
         double RejectedHealing = 2401;
         return;
      }
      bool GripFaithful = true;
   }
   /// <summary>
   /// Empty leaf method, called from many others. A call to it only adds and removes a stack frame.
   /// </summary>
   public static void MeSharpener()
   {
   }
   
   public static void MainBoarding()
   {
      int WillingResult = 627;
      // 627 < 548 is false, so MainBoarding always reaches the EffectivelySheepish assignment.
      if (WillingResult < 548)
      {
         string FullFlour = "NobodyFrustration";
         return;
      }
      int EffectivelySheepish = 8056;
   }
   /// <summary>
   /// Empty leaf method, like MeSharpener.
   /// </summary>
   public static void OpticalTrader()
   {
   }
   
   public static void HerAfrica()
   {
      double ThenSusie = 997;
      int TaxiSex = 434;
      // 434 < 353 is false, so HerAfrica always sets PromotePolicy.
      if (TaxiSex < 353)
      {
         bool BoastfulTurning = false;
         return;
      }
      double PromotePolicy = 4514;
   }
   
   internal static void LandedSleet()
   {
      bool ReliefAssignment = false;
      int MaybeVerbosity = 6044;
      int WidthTrot = 727;
      // 727 < 630 is false, so LandedSleet always sets MossySprig. MaybeVerbosity and
      // ReliefAssignment are only assigned.
      if (WidthTrot < 630)
      {
         double ConstraintPrank = 5224;
         return;
      }
      double MossySprig = 4299;
   }
}

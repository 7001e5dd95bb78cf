/// <summary>
/// Groups parameterless static methods that share no fields and return nothing. Each one sets local
/// literals, combines some of them with integer arithmetic, compares a fixed number against a fixed
/// bound, and calls other methods of this class. Every call made here lands in one of the methods
/// from JuniorAssistance to the end of the class, and those call nothing further, so nesting never
/// goes past two levels. Because every operand is a literal, each comparison comes out the same way
/// on every call, so the branch taken and the order of calls are fixed. No method reads or writes
/// state that another sets, so the calls need no particular order.
/// </summary>
internal class ThroughLiar
{
  internal static void GreenShrine()
  {
    int num1 = 61;
    int num2 = 3;
    int num3 = 23;
    int num4 = 23;
    // Integer arithmetic on literals: 61-61+23+61-3 gives 81, and 23*61 adds 1403, so the total is
    // 1484.
    int num5 = num1 - num1 + num3 + num1 - num2 + num4 * num1;
    int num6 = 321;
    // 321 < 231 is false, so only the else branch ever runs.
    if (num6 < 231)
    {
      bool flag = true;
    }
    else
    {
      double num8 = 2072.0;
    }
  }

  public static void SullenWednesday()
  {
    int num1 = 78;
    int num2 = 10;
    int num3 = 95;
    // 95/78 truncates to 1, so 78+10+78+1+95+95 gives 357.
    int num4 = num1 + num2 + num1 + num3 / num1 + num3 + num3;
    int num5 = 270;
    // 270 < 173 is false, so the flag is false before SeriousAuthority is called.
    bool flag = num5 < 173;
    ThroughLiar.SeriousAuthority();
    if (flag)
    {
      string str = "WhoseComedian";
    }
    else
    {
      // This branch always runs, and the AlongsideObedience it calls has an empty body.
      double num6 = 6522.0;
      ThroughLiar.AlongsideObedience();
    }
  }

  public static void ToBuyer()
  {
    // MinusGround runs here and again below, so it is called twice per call of ToBuyer.
    ThroughLiar.MinusGround();
    int num1 = 27;
    int num2 = 23;
    int num3 = 26;
    int num4 = 84;
    int num5 = 43;
    // 43*43 is 1849 and 27*43 is 1161, while 23/43 truncates to 0, so the sum works out to 3100.
    int num6 = num1 + num2 + num3 + num5 * num5 + num2 / num5 - num5 + num4 + num1 * num5 - num1;
    int num7 = 70;
    int num8 = 91;
    int num9 = 44;
    int num10 = 74;
    int num11 = 45;
    // 45*70 is 3150, 91*44 is 4004, and 70/74 truncates to 0, giving 7242.
    int num12 = num8 + num7 - num10 + num11 * num7 + num8 * num9 + num11 - num9 + num7 / num10;
    int num13 = 640;
    // 640 < 615 is false, so the second MinusGround call is always followed by WeAlienation in the
    // else branch.
    bool flag = num13 < 615;
    ThroughLiar.MinusGround();
    if (flag)
    {
      int num14 = 2163;
    }
    else
    {
      double num15 = 7112.0;
      ThroughLiar.WeAlienation();
    }
  }

  internal static void LeadingPack()
  {
    ThroughLiar.WeAlienation();
    string str = "FromCollective";
    int num = 45;
    // 45 < 0 is false, so the calls run in the order WeAlienation, InPuppy, PassionateChorus.
    bool flag = num < 0;
    ThroughLiar.InPuppy();
    if (flag)
    {
      string s = "ComponentialKid";
    }
    else
    {
      double num1 = 2430.0;
      ThroughLiar.PassionateChorus();
    }
  }

  internal static void AppealingPercentage()
  {
    ThroughLiar.AnotherFamine();
    int num1 = 33;
    int num2 = 12;
    // 33*12 is 396 and appears three times; 12/12 and 33/33 each add 1, so the total is 1250.
    int num3 = num2 + num2 - num1 + num1 * num2 + num2 + num2 + num1 * num2 + num2 + num1 * num2 + num1 + num2 / num2 + num1 / num1;
    int num4 = 70;
    int num5 = 88;
    int num6 = 80;
    int num7 = 47;
    int num8 = 30;
    int num9 = 61;
    // 47+61+70 gives 178.
    int num10 = num7 + num9 + num4;
    int num11 = 637;
    bool flag = false;
    int num12 = 27;
    int num13 = 36;
    int num14 = 35;
    int num15 = 77;
    int num16 = 47;
    int num17 = 54;
    // 27*35 is 945, 47/77 truncates to 0 and 47/36 to 1, so the result is 905.
    int num18 = num16 + num12 - num17 + num12 * num14 + num16 / num15 + num13 - num16 - num15 + num12 + num16 / num13;
    // With no branch, the calls always run as AnotherFamine, SuperDelegate, WhomRestaurant.
    ThroughLiar.SuperDelegate();
    ThroughLiar.WhomRestaurant();
  }

  internal static void NegligentParish()
  {
    ThroughLiar.InToilet();
    int num1 = 851;
    // 851 < 807 is false, so OnMercy always runs after InToilet and AlongsideObedience.
    bool flag = num1 < 807;
    ThroughLiar.AlongsideObedience();
    if (flag)
    {
      int num2 = 4031;
    }
    else
    {
      bool flag1 = true;
      ThroughLiar.OnMercy();
    }
  }

  internal static void BesidePedal()
  {
    ThroughLiar.RegularCoward();
    int num1 = 38;
    int num2 = 12;
    int num3 = 16;
    int num4 = 95;
    int num5 = 86;
    // 95/86 truncates to 1, so the sum is 246, the same value PassionateChorus and InitialView
    // compute.
    int num6 = num3 + num5 + num1 - num2 - num3 + num1 + num4 + num4 / num5;
    bool flag = true;
  }

  internal static void SomebodySocialist()
  {
    int num1 = 466;
    // 466 < 445 is false, so AmidPay is always followed by WeAlienation.
    bool flag = num1 < 445;
    ThroughLiar.AmidPay();
    if (flag)
    {
      int num2 = 8645;
    }
    else
    {
      double num3 = 9362.0;
      ThroughLiar.WeAlienation();
    }
  }

  public static void MakeshiftCreature()
  {
    bool flag = true;
    int num = 225;
    ThroughLiar.WhoFascism();
  }

  internal static void StableDemurrage()
  {
    double num1 = 997.0;
    int num2 = 434;
    // 434 < 353 is false, so the else branch runs, and neither branch makes a call.
    if (num2 < 353)
    {
      bool flag = false;
    }
    else
    {
      double num3 = 4514.0;
    }
  }

  internal static void WithPlayground()
  {
    int num1 = 354;
    // 354 < 263 is false, so MinusGround is always followed by InPuppy.
    bool flag = num1 < 263;
    ThroughLiar.MinusGround();
    if (flag)
    {
      bool flag1 = true;
    }
    else
    {
      string str = "TheyParking";
      ThroughLiar.InPuppy();
    }
  }

  internal static void SternShowroom()
  {
    double num = 8712.0;
    ThroughLiar.IrrespectiveOrder();
  }

  /// <summary>
  /// Forwards straight to NaturalScent.
  /// </summary>
  public static void HerMadness() => ThroughLiar.NaturalScent();

  internal static void WhomHypocrisy()
  {
    int num = 6911;
  }

  /// <summary>
  /// Makes four calls in a fixed order, with no branch between them.
  /// </summary>
  public static void AdditiveOutbreak()
  {
    int num = 6911;
    ThroughLiar.WhoseMute();
    ThroughLiar.OnMercy();
    ThroughLiar.RegularCoward();
    ThroughLiar.WhomRestaurant();
  }

  /// <summary>
  /// Forwards straight to SomeoneWorship.
  /// </summary>
  public static void WeHandle() => ThroughLiar.SomeoneWorship();

  public static void YourselfWindow()
  {
    int num1 = 3;
    int num2 = 85;
    int num3 = 77;
    int num4 = 30;
    // 3/3 adds 1, 3*85 adds 255 and 30*3 adds 90, so the total is 269.
    int num5 = num2 + num4 - num2 - num3 + num1 / num1 + num1 * num2 + num4 * num1 - num4;
    int num6 = 9247;
    int num7 = 755;
    // 755 < 692 is false, and since neither branch calls anything, SeriousAuthority is the only
    // call.
    bool flag = num7 < 692;
    ThroughLiar.SeriousAuthority();
    if (flag)
    {
      int num8 = 9409;
    }
    else
    {
      int num9 = 5129;
    }
  }

  public static void PastSense()
  {
    int num1 = 891;
    // 891 < 860 is false, so NearWesterner always runs between WhoseMute and InPuppy.
    bool flag = num1 < 860;
    ThroughLiar.WhoseMute();
    if (flag)
    {
      bool flag1 = false;
    }
    else
    {
      string str = "AsPaper";
      ThroughLiar.NearWesterner();
    }
    // Sits after the if, so InPuppy runs whichever branch is taken.
    ThroughLiar.InPuppy();
  }

  public static void UnlessMoonlighting()
  {
    int num1 = 80;
    int num2 = 33;
    int num3 = 87;
    // 80/80 adds 1, so 87+33+87+33+80+1 gives 321.
    int num4 = num3 + num2 + num3 + num2 + num1 + num1 / num1;
    bool flag1 = true;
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
    // 74*74 is 5476 and 69*99 is 6831, added twice, so the result is 19163.
    int num14 = num10 - num9 - num10 + num9 * num9 + num13 * num10 + num13 * num11 + num11;
    int num15 = 194;
    // 194 < 113 is false, so the else branch runs, and InPuppy is the only call.
    bool flag2 = num15 < 113;
    ThroughLiar.InPuppy();
    if (flag2)
    {
      int num16 = 883;
    }
    else
    {
      double num17 = 6012.0;
    }
  }

  internal static void NobodyConsignment()
  {
    ThroughLiar.RegularRhythm();
    int num = 6911;
  }

  internal static void OverDaybreak()
  {
    ThroughLiar.WhoFascism();
    // Four calls run before any arithmetic, in this fixed order.
    ThroughLiar.InitialView();
    ThroughLiar.WeAlienation();
    ThroughLiar.InPuppy();
    int num1 = 67;
    int num2 = 81;
    // 81/67 truncates to 1 and 67/81 to 0, and 67*67 is 4489, so the sum is 4572.
    int num3 = num2 + num2 - num2 + num2 / num1 + num1 * num1 + num1 / num2 + num2 / num1;
    bool flag = false;
    int num4 = 24;
    int num5 = 70;
    // 70/24 truncates to 2, 24/70 to 0, and 70*24 (1680) appears twice, giving 3408.
    int num6 = num4 - num4 + num5 - num4 + num5 / num4 + num4 - num4 + num5 * num4 + num4 / num5 + num4 * num5;
  }

  internal static void YourBankrupt()
  {
    double num1 = 997.0;
    int num2 = 434;
    // 434 < 353 is false, so NearWesterner is always followed by InitialView.
    bool flag = num2 < 353;
    ThroughLiar.NearWesterner();
    if (flag)
    {
      bool flag1 = false;
    }
    else
    {
      double num3 = 4514.0;
      ThroughLiar.InitialView();
    }
  }

  internal static void ExtremeAirline()
  {
    ThroughLiar.WhomRestaurant();
    ThroughLiar.InPuppy();
    double num = 8712.0;
    ThroughLiar.ShadyThursday();
  }

  public static void YouSorrow()
  {
    bool flag = true;
  }

  public static void SomebodySprain()
  {
    ThroughLiar.AnotherFamine();
    ThroughLiar.WeAlienation();
    int num1 = 67;
    int num2 = 81;
    // Same formula as in OverDaybreak, giving 4572; the next one gives 3408.
    int num3 = num2 + num2 - num2 + num2 / num1 + num1 * num1 + num1 / num2 + num2 / num1;
    bool flag = false;
    int num4 = 24;
    int num5 = 70;
    int num6 = num4 - num4 + num5 - num4 + num5 / num4 + num4 - num4 + num5 * num4 + num4 / num5 + num4 * num5;
  }

  public static void UnlessWeakness()
  {
    ThroughLiar.InToilet();
    // InToilet runs both before and after AnyoneCock, then IrrespectiveOrder runs last.
    ThroughLiar.AnyoneCock();
    ThroughLiar.InToilet();
    string str = "ItsBeloved";
    ThroughLiar.IrrespectiveOrder();
  }

  internal static void OneselfLung()
  {
    ThroughLiar.NearWesterner();
    ThroughLiar.AnotherFamine();
  }

  internal static void AcrossSeizure()
  {
    ThroughLiar.MyselfPipeline();
    int num1 = 14;
    int num2 = 79;
    int num3 = 17;
    // 79/14 truncates to 5 and appears twice, and 14/14 adds 1, so -79+5+1+5-14 gives -82.
    int num4 = num2 - num2 - num2 + num2 / num1 + num1 / num1 + num2 / num1 - num1;
    int num5 = 2317;
    int num6 = 857;
    // 857 < 774 is false, so the calls are MyselfPipeline, InitialView, SuperDelegate.
    bool flag = num6 < 774;
    ThroughLiar.InitialView();
    if (flag)
    {
      string str = "BothCutter";
    }
    else
    {
      bool flag1 = true;
      ThroughLiar.SuperDelegate();
    }
  }

  public static void BeyondTyphoon()
  {
    ThroughLiar.NearWesterner();
    ThroughLiar.WhoFascism();
    int num1 = 94;
    int num2 = 89;
    int num3 = 76;
    int num4 = 92;
    int num5 = 97;
    // 97*76 is 7372, and 92-97-92 subtracts 97, giving 7275.
    int num6 = num4 - num5 - num4 + num5 * num3;
    // WhoFascism is called here a second time.
    ThroughLiar.WhoFascism();
  }

  public static void NobodyCounteroffer()
  {
    ThroughLiar.JuniorAssistance();
    int num1 = 2;
    int num2 = 23;
    int num3 = 76;
    int num4 = 3;
    int num5 = 42;
    // 76*76 is 5776 and 76/2 is 38, so the total is 5861.
    int num6 = num4 + num4 - num4 + num3 * num3 + num1 + num5 + num3 / num1;
    int num7 = 290;
    // 290 < 201 is false, so the calls are JuniorAssistance, InitialView, MyselfPipeline.
    bool flag = num7 < 201;
    ThroughLiar.InitialView();
    if (flag)
    {
      double num8 = 9848.0;
    }
    else
    {
      bool flag1 = false;
      ThroughLiar.MyselfPipeline();
    }
  }

  public static void ConfidentTriangle()
  {
    int num1 = 354;
    // 354 < 263 is false, and neither branch makes a call.
    if (num1 < 263)
    {
      bool flag = true;
    }
    else
    {
      string str = "TheyParking";
    }
  }

  internal static void RuthlessSaucer()
  {
    ThroughLiar.ShadyThursday();
    int num1 = 77;
    int num2 = 13;
    int num3 = 94;
    int num4 = 57;
    int num5 = 33;
    int num6 = 72;
    // 57/94 truncates to 0, so 72-77+72+13 gives 80.
    int num7 = num6 - num1 + num6 + num4 / num3 + num2;
    int num8 = 45;
    int num9 = 74;
    int num10 = 14;
    int num11 = 1;
    int num12 = 92;
    // 74/92 truncates to 0, and dividing or multiplying by the value 1 leaves the other operand
    // unchanged, so the result is 130.
    int num13 = num9 - num12 - num11 + num9 / num12 - num8 + num9 + num11 * num8 + num11 * num11 + num9 / num11;
    // These three calls always follow ShadyThursday, in this order.
    ThroughLiar.MinusGround();
    ThroughLiar.AnotherFamine();
    ThroughLiar.MyselfPipeline();
  }

  public static void AboveKilometer()
  {
    int num1 = 90;
    int num2 = 54;
    // 54*54 is 2916, so 90+54+90+2916 gives 3150.
    int num3 = num1 + num2 + num1 + num2 * num2;
    int num4 = 1971;
    string str = "NonePronunciation";
    int num5 = 378;
    // 378 < 315 is false, so the else branch runs.
    if (num5 < 315)
    {
      int num6 = 6334;
    }
    else
    {
      double num7 = 5431.0;
    }
  }

  internal static void UnderneathStump()
  {
    int num1 = 66;
    int num2 = 49;
    int num3 = 52;
    int num4 = 97;
    int num5 = 14;
    // 66*14 is 924, so the sum is 1080, the same value NaturalScent computes.
    int num6 = num5 + num2 + num3 - num2 + num3 + num1 * num5 + num3 - num5;
    int num7 = 388;
    // 388 < 318 is false, so the else branch runs.
    if (num7 < 318)
    {
      bool flag = false;
    }
    else
    {
      bool flag1 = true;
    }
  }

  internal static void ProgressiveCounteroffer()
  {
    int num1 = 62;
    int num2 = 58;
    int num3 = 1;
    // 62*58 is 3596 and is added twice; 62-1+1-58 adds 4, giving 7196.
    int num4 = num1 - num3 + num3 - num2 + num1 * num2 + num1 * num2;
  }

  /// <summary>
  /// Forwards straight to AnyoneCock.
  /// </summary>
  public static void ProfitableShipbuilding() => ThroughLiar.AnyoneCock();

  internal static void OverDiameter()
  {
    int num1 = 5963;
    int num2 = 63;
    int num3 = 13;
    // 63*63 is 3969 and is added twice, and 13/63 truncates to 0, so the result is 8090, as in
    // MyselfPipeline.
    int num4 = num3 + num3 + num2 + num2 * num2 + num2 * num2 + num2 + num3 / num2;
    int num5 = 3261;
    ThroughLiar.AmidPay();
  }

  public static void RePricelist()
  {
    int num1 = 25;
    int num2 = 74;
    int num3 = 73;
    int num4 = 29;
    int num5 = 28;
    int num6 = 37;
    int num7 = 27;
    // 27*37 is 999 and 27*74 is 1998, so the total is 3196, as in SuperDelegate.
    int num8 = num2 + num1 + num3 + num7 + num7 * num6 + num7 * num2;
  }

  internal static void NoneTalk()
  {
  }

  internal static void ByMemo()
  {
    int num1 = 2;
    int num2 = 23;
    int num3 = 76;
    int num4 = 3;
    int num5 = 42;
    int num6 = num4 + num4 - num4 + num3 * num3 + num1 + num5 + num3 / num1;
    int num7 = 290;
    // 290 < 201 is false, so AmidPay is always called; the sum above is 5861.
    if (num7 < 201)
    {
      double num8 = 9848.0;
    }
    else
    {
      bool flag = false;
      ThroughLiar.AmidPay();
    }
  }

  internal static void MeGloom()
  {
    double num = 5515.0;
  }

  internal static void BeforeDiscrimination()
  {
    double num = 8712.0;
  }

  /// <summary>
  /// Forwards straight to AnyoneCock.
  /// </summary>
  internal static void SaltyHarbor() => ThroughLiar.AnyoneCock();

  internal static void OurselvesAssassinator()
  {
    int num = 185;
    // 185 < 117 is false, so RegularRhythm is always called.
    if (num < 117)
    {
      string str = "TillDiplomacy";
    }
    else
    {
      bool flag = false;
      ThroughLiar.RegularRhythm();
    }
  }

  internal static void MineBackground()
  {
    double num1 = 1850.0;
    int num2 = 88;
    int num3 = 30;
    int num4 = 83;
    // 30+88-30 gives 88.
    int num5 = num3 + num2 - num3;
    int num6 = 19;
    // 19 < 6 is false, so the else branch runs.
    if (num6 < 6)
    {
      string str = "ItAttendant";
    }
    else
    {
      string str = "BelowOffspring";
    }
  }

  internal static void UponKit()
  {
    // Four calls run in a fixed order, with no arithmetic or branch.
    ThroughLiar.NearWesterner();
    ThroughLiar.MyselfPipeline();
    ThroughLiar.InToilet();
    ThroughLiar.ShadyThursday();
  }

  public static void OverMark()
  {
    ThroughLiar.InToilet();
    ThroughLiar.OnMercy();
  }

  internal static void AsMarxist()
  {
    int num1 = 27;
    int num2 = 23;
    int num3 = 26;
    int num4 = 84;
    int num5 = 43;
    // Same formulas as ToBuyer, giving 3100 here and 7242 below.
    int num6 = num1 + num2 + num3 + num5 * num5 + num2 / num5 - num5 + num4 + num1 * num5 - num1;
    int num7 = 70;
    int num8 = 91;
    int num9 = 44;
    int num10 = 74;
    int num11 = 45;
    int num12 = num8 + num7 - num10 + num11 * num7 + num8 * num9 + num11 - num9 + num7 / num10;
    int num13 = 640;
    // 640 < 615 is false, and since the else branch calls nothing, NaturalScent is the only call.
    bool flag = num13 < 615;
    ThroughLiar.NaturalScent();
    if (flag)
    {
      int num14 = 2163;
    }
    else
    {
      double num15 = 7112.0;
    }
  }

  public static void UnlessBack()
  {
    int num1 = 24;
    int num2 = 67;
    int num3 = 50;
    int num4 = 61;
    int num5 = 52;
    // 67/24 truncates to 2 and 24/50 to 0, so the chain of subtractions ends at -224.
    int num6 = num4 - num1 - num3 - num1 + num2 / num1 - num2 - num4 + num1 / num3 - num4;
    string str = "WhateverNoise";
  }

  internal static void PlusAuction()
  {
    int num1 = 73;
    int num2 = 25;
    int num3 = 82;
    // 25*73 is 1825, and each pair of +82 and -82 cancels, leaving 82+1825+82, which is 1989.
    int num4 = num3 + num3 - num3 + num2 * num1 + num3 + num3 - num3;
    int num5 = 810;
    // 810 < 742 is false, so ShadyThursday runs, and AlongsideObedience runs after the if in
    // either case.
    bool flag = num5 < 742;
    ThroughLiar.JuniorAssistance();
    if (flag)
    {
      int num6 = 9957;
    }
    else
    {
      string str = "MyGown";
      ThroughLiar.ShadyThursday();
    }
    ThroughLiar.AlongsideObedience();
  }

  internal static void SlowGlassware()
  {
  }

  internal static void ItsFurnace()
  {
    ThroughLiar.InToilet();
    // WeAlienation is called twice, once on each side of the string assignment.
    ThroughLiar.WeAlienation();
    string str = "HimLumpsum";
    ThroughLiar.WeAlienation();
  }

  internal static void PreferablePersistence()
  {
    ThroughLiar.RegularCoward();
    ThroughLiar.SomeoneWorship();
    ThroughLiar.ShadyThursday();
    ThroughLiar.InPuppy();
  }

  internal static void BetweenSwallow()
  {
    int num1 = 18;
    int num2 = 61;
    int num3 = 81;
    int num4 = 60;
    // 81*18 is 1458, and the other terms add up to -122, giving 1336.
    int num5 = num2 - num2 - num1 - num2 + num1 - num2 + num3 * num1;
    int num6 = 441;
    // 441 < 376 is false, so NearWesterner is always followed by NaturalScent.
    bool flag = num6 < 376;
    ThroughLiar.NearWesterner();
    if (flag)
    {
      bool flag1 = true;
    }
    else
    {
      string str = "SwedishSpaceshuttle";
      ThroughLiar.NaturalScent();
    }
  }

  public static void WeSophistication()
  {
    ThroughLiar.AlongsideObedience();
    ThroughLiar.NearWesterner();
    ThroughLiar.WhoFascism();
  }

  public static void AgainstAttention()
  {
    int num1 = 14;
    int num2 = 79;
    int num3 = 17;
    int num4 = num2 - num2 - num2 + num2 / num1 + num1 / num1 + num2 / num1 - num1;
    int num5 = 2317;
    int num6 = 857;
    // 857 < 774 is false, and since the else branch calls nothing, MinusGround is the only call.
    bool flag = num6 < 774;
    ThroughLiar.MinusGround();
    if (flag)
    {
      string str = "BothCutter";
    }
    else
    {
      bool flag1 = true;
    }
  }

  public static void RecklessValidity()
  {
  }

  internal static void MyselfOutside()
  {
    int num1 = 17;
    // 17 < 0 is false, so JuniorAssistance is always called.
    if (num1 < 0)
    {
      bool flag = false;
    }
    else
    {
      int num2 = 3539;
      ThroughLiar.JuniorAssistance();
    }
  }

  public static void InsistentJoint()
  {
    string str = "UponBazaar";
  }

  internal static void HisInterview()
  {
    int num1 = 90;
    int num2 = 54;
    int num3 = num1 + num2 + num1 + num2 * num2;
    int num4 = 1971;
    string str = "NonePronunciation";
    int num5 = 378;
    if (num5 < 315)
    {
      int num6 = 6334;
    }
    else
    {
      double num7 = 5431.0;
    }
  }

  public static void WhomFork()
  {
    int num = 29;
    // 29 < 0 is false, so WhoFascism is always called.
    if (num < 0)
    {
      string str = "SheerShipping";
    }
    else
    {
      bool flag = true;
      ThroughLiar.WhoFascism();
    }
  }

  internal static void WhoseCard()
  {
    // AmidPay and MyselfPipeline run in this order, with no branch between them.
    ThroughLiar.AmidPay();
    bool flag = false;
    int num = 7414;
    ThroughLiar.MyselfPipeline();
  }

  public static void UnlessComfort()
  {
    int num1 = 851;
    // 851 < 807 is false, and neither branch makes a call.
    if (num1 < 807)
    {
      int num2 = 4031;
    }
    else
    {
      bool flag = true;
    }
  }

  internal static void TowardAnecdote()
  {
    ThroughLiar.WhomRestaurant();
    bool flag = false;
    ThroughLiar.AnyoneCock();
  }

  internal static void NegligibleCardboard()
  {
    double num1 = 6208.0;
    int num2 = 930;
    // 930 < 832 is false, so the else branch runs.
    if (num2 < 832)
    {
      double num3 = 2401.0;
    }
    else
    {
      bool flag = true;
    }
  }

  public static void WorthwhileCurrent()
  {
    ThroughLiar.AlongsideObedience();
    ThroughLiar.OnMercy();
    ThroughLiar.SomeoneWorship();
  }

  internal static void UponPost()
  {
    ThroughLiar.NearWesterner();
    ThroughLiar.IrrespectiveOrder();
    bool flag = false;
    int num = 7414;
    ThroughLiar.AnotherFamine();
  }

  public static void UsWardrobe()
  {
    int num1 = 18;
    int num2 = 62;
    int num3 = 95;
    // 18/62 truncates to 0 and 95/62 to 1, so 95+95-62+0+1 gives 129.
    int num4 = num3 + num3 - num2 + num1 / num2 + num3 / num2;
    int num5 = 73;
    int num6 = 26;
    int num7 = 25;
    // 25-73-26-25 gives -99.
    int num8 = num7 - num5 - num6 - num7;
    int num9 = 677;
    // 677 < 593 is false, so RegularCoward is always followed by SeriousAuthority.
    bool flag = num9 < 593;
    ThroughLiar.RegularCoward();
    if (flag)
    {
      bool flag1 = true;
    }
    else
    {
      string str = "SimilarCubism";
      ThroughLiar.SeriousAuthority();
    }
  }

  internal static void ProfitableSaint()
  {
    int num1 = 18;
    int num2 = 61;
    int num3 = 81;
    int num4 = 60;
    int num5 = num2 - num2 - num1 - num2 + num1 - num2 + num3 * num1;
    int num6 = 441;
    if (num6 < 376)
    {
      bool flag = true;
    }
    else
    {
      string str = "SwedishSpaceshuttle";
    }
  }

  public static void WithinWriter()
  {
    ThroughLiar.IrrespectiveOrder();
    bool flag = false;
    int num = 7414;
    ThroughLiar.SuperDelegate();
    ThroughLiar.InToilet();
    ThroughLiar.NaturalScent();
  }

  public static void HideousPresent()
  {
    int num1 = 14;
    int num2 = 79;
    int num3 = 17;
    int num4 = num2 - num2 - num2 + num2 / num1 + num1 / num1 + num2 / num1 - num1;
    int num5 = 2317;
    int num6 = 857;
    // 857 < 774 is false; the sum above is -82, as in AcrossSeizure.
    if (num6 < 774)
    {
      string str = "BothCutter";
    }
    else
    {
      bool flag = true;
    }
  }

  public static void TheyShed()
  {
    ThroughLiar.SuperDelegate();
    bool flag = true;
    ThroughLiar.MinusGround();
    ThroughLiar.SeriousAuthority();
  }

  internal static void StrangePersecution()
  {
    int num1 = 14;
    int num2 = 79;
    int num3 = 17;
    int num4 = num2 - num2 - num2 + num2 / num1 + num1 / num1 + num2 / num1 - num1;
    int num5 = 2317;
    int num6 = 857;
    // 857 < 774 is false, so MyselfPipeline is always followed by WhomRestaurant.
    bool flag = num6 < 774;
    ThroughLiar.MyselfPipeline();
    if (flag)
    {
      string str = "BothCutter";
    }
    else
    {
      bool flag1 = true;
      ThroughLiar.WhomRestaurant();
    }
  }

  internal static void SmartRealism()
  {
    string str = "FromCollective";
    int num = 45;
    // 45 < 0 is false, so WhoFascism is always followed by NaturalScent.
    bool flag = num < 0;
    ThroughLiar.WhoFascism();
    if (flag)
    {
      string s = "ComponentialKid";
    }
    else
    {
      double num1 = 2430.0;
      ThroughLiar.NaturalScent();
    }
  }

  public static void MinePipe()
  {
    int num = 185;
    // 185 < 117 is false, so JuniorAssistance runs twice, before and inside the else branch, and
    // WhoseMute runs last.
    bool flag = num < 117;
    ThroughLiar.JuniorAssistance();
    if (flag)
    {
      string str = "TillDiplomacy";
    }
    else
    {
      bool flag1 = false;
      ThroughLiar.JuniorAssistance();
    }
    ThroughLiar.WhoseMute();
  }

  internal static void JuniorAssistance()
  {
    int num1 = 78;
    int num2 = 10;
    int num3 = 95;
    // 95/78 truncates to 1, so the sum is 357, and the test below, 270 < 173, is false.
    int num4 = num1 + num2 + num1 + num3 / num1 + num3 + num3;
    int num5 = 270;
    if (num5 < 173)
    {
      string str = "WhoseComedian";
    }
    else
    {
      double num6 = 6522.0;
    }
  }

  public static void WeAlienation()
  {
    int num1 = 49;
    int num2 = 70;
    int num3 = 25;
    int num4 = 28;
    // 49/70 truncates to 0, so 25-49+25 gives 1.
    int num5 = num3 - num1 + num3 + num1 / num2;
    bool flag = false;
  }

  public static void WhoFascism()
  {
    int num = 891;
    // 891 < 860 is false, so the else branch runs.
    if (num < 860)
    {
      bool flag = false;
    }
    else
    {
      string str = "AsPaper";
    }
  }

  internal static void SuperDelegate()
  {
    int num1 = 25;
    int num2 = 74;
    int num3 = 73;
    int num4 = 29;
    int num5 = 28;
    int num6 = 37;
    int num7 = 27;
    int num8 = num2 + num1 + num3 + num7 + num7 * num6 + num7 * num2;
  }

  public static void WhomRestaurant()
  {
    double num = 5774.0;
  }

  public static void AnotherFamine()
  {
  }

  public static void IrrespectiveOrder()
  {
    string str = "ItsBeloved";
  }

  public static void InPuppy()
  {
    int num1 = 73;
    int num2 = 25;
    int num3 = 82;
    // The ±82 terms cancel in pairs, leaving 82+1825+82, which is 1989; 810 < 742 is false below.
    int num4 = num3 + num3 - num3 + num2 * num1 + num3 + num3 - num3;
    int num5 = 810;
    if (num5 < 742)
    {
      int num6 = 9957;
    }
    else
    {
      string str = "MyGown";
    }
  }

  public static void RegularCoward()
  {
    int num1 = 18;
    int num2 = 61;
    int num3 = 81;
    int num4 = 60;
    // 81*18 is 1458 plus -122 from the other terms, giving 1336; 441 < 376 is false below.
    int num5 = num2 - num2 - num1 - num2 + num1 - num2 + num3 * num1;
    int num6 = 441;
    if (num6 < 376)
    {
      bool flag = true;
    }
    else
    {
      string str = "SwedishSpaceshuttle";
    }
  }

  internal static void SomeoneWorship()
  {
    int num1 = 516;
    // 516 < 482 is false, so the else branch runs.
    if (num1 < 482)
    {
      int num2 = 1759;
    }
    else
    {
      double num3 = 7627.0;
    }
  }

  internal static void AmidPay()
  {
    int num1 = 245;
    // 245 < 174 is false, so the else branch runs.
    if (num1 < 174)
    {
      string str = "ThisCareer";
    }
    else
    {
      double num2 = 878.0;
    }
  }

  public static void NearWesterner()
  {
    int num1 = 256;
    // 256 < 169 is false, so the else branch runs.
    if (num1 < 169)
    {
      bool flag = true;
    }
    else
    {
      double num2 = 4900.0;
    }
  }

  internal static void AnyoneCock()
  {
    int num1 = 44;
    int num2 = 26;
    int num3 = 71;
    int num4 = 81;
    // 71*44 is 3124, 71/44 truncates to 1 and 81/26 to 3, so the total is 3234; 384 < 308 is false
    // below.
    int num5 = num2 - num3 + num2 + num3 * num1 + num1 + num4 + num3 / num1 + num4 / num2;
    int num6 = 384;
    if (num6 < 308)
    {
      string str = "GlobalSaturn";
    }
    else
    {
      string str = "MonasteryPainting";
    }
  }

  public static void MinusGround()
  {
    int num1 = 59;
    int num2 = 28;
    int num3 = 9;
    // 9*59 is 531, so 59+59+28+59+531 gives 736; 19 < 0 is false below.
    int num4 = num1 + num1 + num2 + num1 + num3 * num1;
    int num5 = 19;
    if (num5 < 0)
    {
      double num6 = 412.0;
    }
    else
    {
      string str = "ProminentDimension";
    }
  }

  public static void RegularRhythm()
  {
    string str = "UnexpectedTragedy";
    int num = 653;
    // 653 < 642 is false, so the else branch runs.
    if (num < 642)
    {
      int num1 = 6397;
    }
    else
    {
      string s = "WhicheverPeace";
    }
  }

  internal static void SeriousAuthority()
  {
    bool flag = true;
  }

  internal static void OnMercy()
  {
  }

  internal static void WhoseMute()
  {
    string str = "CrispChest";
  }

  internal static void MyselfPipeline()
  {
    int num1 = 5963;
    int num2 = 63;
    int num3 = 13;
    // 63*63 (3969) is added twice and 13/63 truncates to 0, giving 8090.
    int num4 = num3 + num3 + num2 + num2 * num2 + num2 * num2 + num2 + num3 / num2;
    int num5 = 3261;
  }

  public static void PassionateChorus()
  {
    int num1 = 38;
    int num2 = 12;
    int num3 = 16;
    int num4 = 95;
    int num5 = 86;
    int num6 = num3 + num5 + num1 - num2 - num3 + num1 + num4 + num4 / num5;
    bool flag = true;
  }

  public static void AlongsideObedience()
  {
  }

  public static void InitialView()
  {
    int num1 = 38;
    int num2 = 12;
    int num3 = 16;
    int num4 = 95;
    int num5 = 86;
    // 95/86 truncates to 1, giving 246.
    int num6 = num3 + num5 + num1 - num2 - num3 + num1 + num4 + num4 / num5;
    bool flag = true;
  }

  internal static void NaturalScent()
  {
    int num1 = 66;
    int num2 = 49;
    int num3 = 52;
    int num4 = 97;
    int num5 = 14;
    // 66*14 is 924, giving 1080; 388 < 318 is false below.
    int num6 = num5 + num2 + num3 - num2 + num3 + num1 * num5 + num3 - num5;
    int num7 = 388;
    if (num7 < 318)
    {
      bool flag = false;
    }
    else
    {
      bool flag1 = true;
    }
  }

  internal static void ShadyThursday()
  {
    int num1 = 95;
    int num2 = 65;
    int num3 = 28;
    // 95*65 is 6175 and 65/95 truncates to 0, so the total is 6460; 328 < 264 is false below.
    int num4 = num1 - num3 + num1 + num1 + num2 + num2 / num1 - num2 + num3 + num1 * num2;
    int num5 = 328;
    if (num5 < 264)
    {
      double num6 = 3149.0;
    }
    else
    {
      int num7 = 9654;
    }
  }

  internal static void InToilet()
  {
  }
}

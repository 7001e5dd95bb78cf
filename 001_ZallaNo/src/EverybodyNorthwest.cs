/*
 * Static methods that assign literal numbers, strings and flags to locals, work out fixed integer
 * sums from them, branch on comparisons between two literals, and in many cases call other methods
 * of this class. Thirteen methods, ChristianQueue through UnderDependability at the end, call
 * nothing. Every call made anywhere in the class targets one of those thirteen, so each call chain
 * is at most one level deep and nothing recurses. Each branch condition compares constants, so the
 * same branch is taken on every call, and the only observable effect of a method is the sequence
 * of calls it makes.
 */
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using UnityEngine;
using UnityEngine.Networking;

#nullable disable
/// <summary>
/// Has only static methods and no fields, so the methods share no state and can be called in any
/// order.
/// </summary>
public class EverybodyNorthwest
{
  public static void NobodyZinc()
  {
    int num1 = 73;
    int num2 = 25;
    int num3 = 82;
    // Evaluates to 82 + 82 - 82 + 1825 + 82 + 82 - 82 = 1989; multiplication binds before
    // addition, so 25 * 73 is formed first.
    int num4 = num3 + num3 - num3 + num2 * num1 + num3 + num3 - num3;
    int num5 = 810;
    // 810 < 742 is false, so the else branch always runs. The call order is ConsistentQuantity,
    // then BurdensomeDiscrepancy, then ExceptKnot.
    bool flag = num5 < 742;
    EverybodyNorthwest.ConsistentQuantity();
    if (flag)
    {
      int num6 = 9957;
    }
    else
    {
      string str = "MyGown";
      EverybodyNorthwest.BurdensomeDiscrepancy();
    }
    EverybodyNorthwest.ExceptKnot();
  }

  internal static void ShadyChristianity()
  {
    int num1 = 5963;
    int num2 = 63;
    int num3 = 13;
    // Integer division truncates, so 13 / 63 adds 0. The total is 13 + 13 + 63 + 3969 + 3969 + 63
    // = 8090, the same formula and result as in ToLorry and FlexibleSuitcase.
    int num4 = num3 + num3 + num2 + num2 * num2 + num2 * num2 + num2 + num3 / num2;
    int num5 = 3261;
  }

  internal static void OurselvesMode()
  {
    int num = 672;
    // 672 < 634 is false, so HerselfBallooning always follows the UnderDependability call.
    bool flag = num < 634;
    EverybodyNorthwest.UnderDependability();
    if (flag)
    {
      bool flag1 = true;
    }
    else
    {
      string str = "ViaDose";
      EverybodyNorthwest.HerselfBallooning();
    }
  }

  internal static void UnbearableConference()
  {
    int num = 245;
    // 245 < 174 is false, so HimClothes runs after UnderneathFlock on every call.
    bool flag = num < 174;
    EverybodyNorthwest.UnderneathFlock();
    if (flag)
    {
      string str = "ThisCareer";
    }
    else
    {
      double num1 = 878.0;
      EverybodyNorthwest.HimClothes();
    }
  }

  public static void PowerfulShoulder()
  {
    int num = 256;
    // 256 < 169 is false, so only the else branch is reached, and it makes no call.
    if (num < 169)
    {
      bool flag = true;
    }
    else
    {
      double num1 = 4900.0;
    }
  }

  public static void ItselfMagazine()

  {
    EverybodyNorthwest.YourMiddle();
    int num1 = 47;
    int num2 = 97;
    int num3 = 25;
    int num4 = 9;
    int num5 = 68;
    int num6 = 21;
    // 97 / 9 truncates to 10 and 21 / 47 to 0, giving 26 + 9 + 25 + 612 + 10 = 682. AtomicPoverty
    // computes the same value.
    int num7 = num1 - num6 + num4 + num3 + num4 * num5 + num2 / num4 + num6 / num1;
    int num8 = 398;
    // 398 < 334 is false, so the order is YourMiddle, ExceptKnot, then UnderneathFlock.
    bool flag = num8 < 334;
    EverybodyNorthwest.ExceptKnot();
    if (flag)
    {
      int num9 = 8362;
    }
    else
    {
      int num10 = 6568;
      EverybodyNorthwest.UnderneathFlock();
    }
  }

  /// <summary>
  /// Forwards directly to BurdensomeDiscrepancy with no other work.
  /// </summary>
  public static void WhoSwallow() => EverybodyNorthwest.BurdensomeDiscrepancy();

  internal static void AlongsideCourtesy()
  {
    int num = 516;
    // 516 < 482 is false, so BelowHotel runs after BurdensomeDiscrepancy. MyselfMarket uses the
    // same test but calls ChristianQueue first.
    bool flag = num < 482;
    EverybodyNorthwest.BurdensomeDiscrepancy();
    if (flag)
    {
      int num1 = 1759;
    }
    else
    {
      double num2 = 7627.0;
      EverybodyNorthwest.BelowHotel();
    }
  }

  public static void AlongsideInferior()
  {
    EverybodyNorthwest.YourMiddle();
    int num1 = 2;
    int num2 = 23;
    int num3 = 76;
    int num4 = 3;
    int num5 = 42;
    // 76 * 76 = 5776 and 76 / 2 = 38, so the total is 3 + 5776 + 2 + 42 + 38 = 5861.
    // EffectiveProfession repeats this.
    int num6 = num4 + num4 - num4 + num3 * num3 + num1 + num5 + num3 / num1;
    int num7 = 290;
    // 290 < 201 is false, so SheExecution follows ChristianQueue.
    bool flag = num7 < 201;
    EverybodyNorthwest.ChristianQueue();
    if (flag)
    {
      double num8 = 9848.0;
    }
    else
    {
      bool flag1 = false;
      EverybodyNorthwest.SheExecution();
    }
  }

  internal static void WellknownSmoker()
  {
    int num = 466;
    // 466 < 445 is false. The else branch calls nothing, so UnderneathFlock is the only call.
    bool flag = num < 445;
    EverybodyNorthwest.UnderneathFlock();
    if (flag)
    {
      int num1 = 8645;
    }
    else
    {
      double num2 = 9362.0;
    }
  }

  internal static void NobodyHorizon()
  {
    int num1 = 24;
    int num2 = 67;
    int num3 = 50;
    int num4 = 61;
    int num5 = 52;
    // The result is negative: 61 - 24 - 50 - 24 + 2 - 67 - 61 + 0 - 61 = -224, where 67 / 24
    // truncates to 2 and 24 / 50 to 0.
    int num6 = num4 - num1 - num3 - num1 + num2 / num1 - num2 - num4 + num1 / num3 - num4;
    string str = "WhateverNoise";
    EverybodyNorthwest.UnderneathFlock();
  }

  /// <summary>
  /// The body is empty, so a call returns at once. SinceBay and ForemostStar are the same.
  /// </summary>
  public static void UndergroundToy()
  {
  }

  public static void ExtravagantUrge()
  {
    int num = 40;
    // 40 < 0 is false, so HerselfBallooning runs after UnderDependability.
    bool flag = num < 0;
    EverybodyNorthwest.UnderDependability();
    if (flag)
    {
      string str = "BesideEnvy";
    }
    else
    {
      int num1 = 6544;
      EverybodyNorthwest.HerselfBallooning();
    }
  }

  public static void MyselfMarket()
  {
    int num = 516;
    bool flag = num < 482;
    EverybodyNorthwest.ChristianQueue();
    if (flag)
    {
      int num1 = 1759;
    }
    else
    {
      double num2 = 7627.0;
      EverybodyNorthwest.BelowHotel();
    }
  }

  public static void HistoricalExercise()
  {
    int num1 = 38;
    int num2 = 12;
    int num3 = 16;
    int num4 = 95;
    int num5 = 86;
    // 95 / 86 truncates to 1, so the sum is 16 + 86 + 38 - 12 - 16 + 38 + 95 + 1 = 246, the same
    // as in ConsistentQuantity and ThoseRobbery.
    int num6 = num3 + num5 + num1 - num2 - num3 + num1 + num4 + num4 / num5;
    bool flag = true;
    EverybodyNorthwest.HerselfBallooning();
  }

  public static void CardinalStipulation()
  {
    EverybodyNorthwest.UnderneathFlock();
    EverybodyNorthwest.UnderneathFlock();
    int num1 = 30;
    int num2 = 52;
    int num3 = 67;
    // Each 30 / 52 is 0 and 67 / 52 is 1. With 30 * 52 = 1560 and 52 * 67 = 3484, the total is
    // 5328. EveryoneSurgeon repeats this.
    int num4 = num3 + num1 + num2 + num1 / num2 + num1 * num2 + num3 / num2 + num2 + num2 + num1 / num2 + num2 * num3 + num1 / num2 + num1;
    EverybodyNorthwest.ToLorry();
  }

  internal static void CertainNostril()
  {
    // Calls HimClothes, then BelowHotel, with no branching.
    EverybodyNorthwest.HimClothes();
    EverybodyNorthwest.BelowHotel();
  }

  public static void NotwithstandingHope()
  {
    int num1 = 91;
    int num2 = 46;
    int num3 = 16;
    // Equals 153 + 1456 + 1 + 736 + 2 - 91 + 1456 - 46 = 3667, where 46 / 46 = 1 and 46 / 16
    // truncates to 2.
    int num4 = num1 + num3 + num2 + num1 * num3 + num2 / num2 + num3 * num2 + num2 / num3 - num1 + num3 * num1 - num2;
    int num5 = 98;
    int num6 = 98;
    int num7 = 57;
    // 57 / 98 is 0, while 98 / 98 and 98 / 57 are each 1, so the sum comes to 353.
    int num8 = num7 + num5 + num6 + num7 / num6 + num5 + num6 / num6 + num5 / num7 + num6 - num5;
    string str = "CentigradeKangaroo";
    int num9 = 5545;
    int num10 = 27;
    int num11 = 26;
    int num12 = 83;
    int num13 = 70;
    int num14 = 86;
    // The products 2322, 676, 7396, 6889, 1820 and 7396 dominate. With both divisions giving 1,
    // the result is 26402, well inside int range, so no overflow occurs.
    int num15 = num13 + num12 - num12 + num10 * num14 + num11 * num11 - num14 + num14 * num14 + num12 * num12 - num12 + num13 * num11 + num14 * num14 + num10 / num11 + num12 / num13;
  }

  internal static void ForCross()
  {
    EverybodyNorthwest.AtomicPoverty();
    EverybodyNorthwest.ExceptKnot();
    int num1 = 77;
    int num2 = 13;
    int num3 = 94;
    int num4 = 57;
    int num5 = 33;
    int num6 = 72;
    // 57 / 94 truncates to 0, so 72 - 77 + 72 + 13 = 80. The same pair of sums appears in
    // WhateverFatherinlaw and LonelyIron.
    int num7 = num6 - num1 + num6 + num4 / num3 + num2;
    int num8 = 45;
    int num9 = 74;
    int num10 = 14;
    int num11 = 1;
    int num12 = 92;
    // num11 is 1, so 74 / 1 adds the full 74 and 1 * 45 adds 45. The result is 130.
    int num13 = num9 - num12 - num11 + num9 / num12 - num8 + num9 + num11 * num8 + num11 * num11 + num9 / num11;
    // YourMiddle is called twice in a row, after AtomicPoverty and ExceptKnot.
    EverybodyNorthwest.YourMiddle();
    EverybodyNorthwest.YourMiddle();
  }

  public static void NotwithstandingSector()
  {
    int num1 = 44;
    int num2 = 26;
    int num3 = 71;
    int num4 = 81;
    // 71 * 44 = 3124, 71 / 44 = 1 and 81 / 26 = 3, giving 3234.
    int num5 = num2 - num3 + num2 + num3 * num1 + num1 + num4 + num3 / num1 + num4 / num2;
    int num6 = 384;
    // 384 < 308 is false, so the else branch always runs. It makes no call here, while OverBronze
    // calls ExceptKnot there.
    if (num6 < 308)
    {
      string str = "GlobalSaturn";
    }
    else
    {
      string str1 = "MonasteryPainting";
    }
  }

  public static void DuringPassion()
  {
    string str = "UnexpectedTragedy";
    int num = 653;
    // 653 < 642 is false. HerselfBallooning is called before the test and so runs regardless of
    // the branch.
    bool flag = num < 642;
    EverybodyNorthwest.HerselfBallooning();
    if (flag)
    {
      int num1 = 6397;
    }
    else
    {
      string str1 = "WhicheverPeace";
    }
  }

  public static void WithoutDitch()
  {
    int num1 = 39;
    int num2 = 50;
    int num3 = 27;
    int num4 = 23;
    int num5 = 75;
    int num6 = 9;
    int num7 = 65;
    int num8 = 42;
    // 27 + 75 + 75 - 50 = 127.
    int num9 = num3 + num5 + num5 - num2;
    // BelowHotel runs twice, with ChristianQueue between the two calls, then ConsistentQuantity
    // runs last.
    EverybodyNorthwest.BelowHotel();
    EverybodyNorthwest.ChristianQueue();
    EverybodyNorthwest.BelowHotel();
    EverybodyNorthwest.ConsistentQuantity();
  }

  internal static void AnotherBrandy()
  {
    int num1 = 18;
    int num2 = 62;
    int num3 = 95;
    // 18 / 62 is 0 and 95 / 62 is 1, so 95 + 95 - 62 + 1 = 129. This matches ExceptKnot.
    int num4 = num3 + num3 - num2 + num1 / num2 + num3 / num2;
    int num5 = 73;
    int num6 = 26;
    int num7 = 25;
    // 25 - 73 - 26 - 25 = -99.
    int num8 = num7 - num5 - num6 - num7;
    int num9 = 677;
    bool flag = num9 < 593;
    EverybodyNorthwest.ConsistentQuantity();
    if (flag)
    {
      bool flag1 = true;
    }
    else
    {
      string str = "SimilarCubism";
      EverybodyNorthwest.HerselfBallooning();
    }
  }

  internal static void ThroughCavern()
  {
    int num = 354;
    // 354 < 263 is false, so YourMiddle runs. SheExecution after the if runs on every call.
    bool flag = num < 263;
    EverybodyNorthwest.HerselfBallooning();
    if (flag)
    {
      bool flag1 = true;
    }
    else
    {
      string str = "TheyParking";
      EverybodyNorthwest.YourMiddle();
    }
    EverybodyNorthwest.SheExecution();
  }

  internal static void SouthProfile()
  {
    int num1 = 24;
    int num2 = 67;
    int num3 = 50;
    int num4 = 61;
    int num5 = 52;
    int num6 = num4 - num1 - num3 - num1 + num2 / num1 - num2 - num4 + num1 / num3 - num4;
    string str = "WhateverNoise";
  }

  public static void IndebtedParcel()
  {
    int num1 = 14;
    int num2 = 79;
    int num3 = 17;
    // 79 / 14 truncates to 5 twice and 14 / 14 = 1, so -79 + 5 + 1 + 5 - 14 = -82.
    int num4 = num2 - num2 - num2 + num2 / num1 + num1 / num1 + num2 / num1 - num1;
    int num5 = 2317;
    int num6 = 857;
    // 857 < 774 is false, so the order is YourMiddle, HerselfBallooning, then UnderneathFlock.
    bool flag = num6 < 774;
    EverybodyNorthwest.YourMiddle();
    if (flag)
    {
      string str = "BothCutter";
    }
    else
    {
      bool flag1 = true;
      EverybodyNorthwest.HerselfBallooning();
    }
    EverybodyNorthwest.UnderneathFlock();
  }

  public static void SinceBay()
  {
  }

  internal static void AnybodyClip()
  {
    int num = 692;
    // 692 < 654 is false, so ToLorry follows ExceptKnot.
    bool flag = num < 654;
    EverybodyNorthwest.ExceptKnot();
    if (flag)
    {
      double num1 = 338.0;
    }
    else
    {
      bool flag1 = true;
      EverybodyNorthwest.ToLorry();
    }
  }

  public static void SeasonalYacht()
  {
    int num = 245;
    // 245 < 174 is false, so the double assignment is the branch taken.
    if (num < 174)
    {
      string str = "ThisCareer";
    }
    else
    {
      double num1 = 878.0;
    }
  }

  public static void UponBreeze()
  {
    bool flag = false;
    int num1 = 6044;
    int num2 = 727;
    // 727 < 630 is false, so the else branch runs. WhateverRenewal has the same body.
    if (num2 < 630)
    {
      double num3 = 5224.0;
    }
    else
    {
      double num4 = 4299.0;
    }
  }

  public static void ForemostStar()
  {
  }

  /// <summary>
  /// Forwards directly to ChristianQueue.
  /// </summary>
  public static void ExhaustedPush() => EverybodyNorthwest.ChristianQueue();

  internal static void WhomEscort()
  {
    EverybodyNorthwest.UnderDependability();
    int num1 = 25;
    int num2 = 89;
    int num3 = 82;
    int num4 = 76;
    // 82 / 82 = 1, so 25 - 89 + 76 + 1 + 25 = 38, as in AlongFrequency.
    int num5 = num1 - num2 + num4 + num3 / num3 + num1;
    EverybodyNorthwest.AtomicPoverty();
    EverybodyNorthwest.ToLorry();
  }

  internal static void BrokenSympathy()
  {
    // Runs BurdensomeDiscrepancy, then BelowHotel.
    EverybodyNorthwest.BurdensomeDiscrepancy();
    EverybodyNorthwest.BelowHotel();
  }

  internal static void FlexibleSuitcase()
  {
    // Makes four leaf calls in a fixed order before computing 8090, the same value as ToLorry.
    EverybodyNorthwest.HerselfBallooning();
    EverybodyNorthwest.SheExecution();
    EverybodyNorthwest.BurdensomeDiscrepancy();
    EverybodyNorthwest.ConsistentQuantity();
    int num1 = 5963;
    int num2 = 63;
    int num3 = 13;
    int num4 = num3 + num3 + num2 + num2 * num2 + num2 * num2 + num2 + num3 / num2;
    int num5 = 3261;
  }

  public static void AboveIndian()
  {
    int num = 466;
    // 466 < 445 is false, so BurdensomeDiscrepancy follows UnderDependability.
    bool flag = num < 445;
    EverybodyNorthwest.UnderDependability();
    if (flag)
    {
      int num1 = 8645;
    }
    else
    {
      double num2 = 9362.0;
      EverybodyNorthwest.BurdensomeDiscrepancy();
    }
  }

  public static void ItSpectrum()
  {
    EverybodyNorthwest.ConsistentQuantity();
    EverybodyNorthwest.YourMiddle();
    int num1 = 39;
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
    // 6 / 91 is 0 and 6 * 91 is 546, so 91 + 546 - 6 - 6 = 625.
    int num11 = num9 + num9 - num9 + num10 / num9 + num10 * num9 - num10 - num10;
  }

  internal static void RespectiveResistance()
  {
    int num = 6911;
  }

  internal static void WhosePlot()
  {
    int num = 466;
    // 466 < 445 is false, so ChristianQueue runs, and ToLorry follows on every call.
    bool flag = num < 445;
    EverybodyNorthwest.UnderneathFlock();
    if (flag)
    {
      int num1 = 8645;
    }
    else
    {
      double num2 = 9362.0;
      EverybodyNorthwest.ChristianQueue();
    }
    EverybodyNorthwest.ToLorry();
  }

  public static void QuickStripe()
  {
    int num1 = 49;
    int num2 = 70;
    int num3 = 25;
    int num4 = 28;
    // 49 / 70 truncates to 0, so 25 - 49 + 25 = 1. OfTerminology and DuringShelf repeat this.
    int num5 = num3 - num1 + num3 + num1 / num2;
    bool flag = false;
  }

  internal static void ConcerningCopy()
  {
    bool flag = false;
    EverybodyNorthwest.ChristianQueue();
  }

  internal static void WhoeverOppression()
  {
    int num = 29;
    // 29 < 0 is false, so HerselfBallooning is called.
    if (num < 0)
    {
      string str = "SheerShipping";
    }
    else
    {
      bool flag = true;
      EverybodyNorthwest.HerselfBallooning();
    }
  }

  internal static void BesidesJeep()
  {
    double num1 = 6208.0;
    int num2 = 930;
    // 930 < 832 is false. This body matches ChristianQueue.
    if (num2 < 832)
    {
      double num3 = 2401.0;
    }
    else
    {
      bool flag = true;
    }
  }

  public static void BeneathErosion()
  {
    int num = 256;
    // 256 < 169 is false, so AtomicPoverty runs after ExceptKnot.
    bool flag = num < 169;
    EverybodyNorthwest.ExceptKnot();
    if (flag)
    {
      bool flag1 = true;
    }
    else
    {
      double num1 = 4900.0;
      EverybodyNorthwest.AtomicPoverty();
    }
  }

  public static void YouPapercutting()
  {
    // Four leaf calls in a fixed order: HimClothes, AtomicPoverty, HerselfBallooning, BelowHotel.
    EverybodyNorthwest.HimClothes();
    EverybodyNorthwest.AtomicPoverty();
    EverybodyNorthwest.HerselfBallooning();
    EverybodyNorthwest.BelowHotel();
  }

  internal static void AnybodyIntelligence()
  {
    int num = 29;
    if (num < 0)
    {
      string str = "SheerShipping";
    }
    else
    {
      bool flag = true;
    }
  }

  internal static void UnderneathExoneration()
  {
    int num1 = 66;
    int num2 = 49;
    int num3 = 52;
    int num4 = 97;
    int num5 = 14;
    // 66 * 14 = 924, giving 14 + 49 + 52 - 49 + 52 + 924 + 52 - 14 = 1080. UnexpectedBolt repeats
    // this.
    int num6 = num5 + num2 + num3 - num2 + num3 + num1 * num5 + num3 - num5;
    int num7 = 388;
    // 388 < 318 is false, so BelowHotel follows AtomicPoverty.
    bool flag = num7 < 318;
    EverybodyNorthwest.AtomicPoverty();
    if (flag)
    {
      bool flag1 = false;
    }
    else
    {
      bool flag2 = true;
      EverybodyNorthwest.BelowHotel();
    }
  }

  public static void TheyShed()
  {
    // AtomicPoverty runs twice after YourMiddle.
    EverybodyNorthwest.YourMiddle();
    EverybodyNorthwest.AtomicPoverty();
    EverybodyNorthwest.AtomicPoverty();
  }

  internal static void OfTerminology()
  {
    int num1 = 49;
    int num2 = 70;
    int num3 = 25;
    int num4 = 28;
    int num5 = num3 - num1 + num3 + num1 / num2;
    bool flag = false;
  }

  public static void EveryoneSurgeon()
  {
    int num1 = 30;
    int num2 = 52;
    int num3 = 67;
    int num4 = num3 + num1 + num2 + num1 / num2 + num1 * num2 + num3 / num2 + num2 + num2 + num1 / num2 + num2 * num3 + num1 / num2 + num1;
  }

  internal static void PossessiveMethod()
  {
    int num = 851;
    // 851 < 807 is false, so the order is ConsistentQuantity, ChristianQueue, then
    // HerselfBallooning.
    bool flag = num < 807;
    EverybodyNorthwest.ConsistentQuantity();
    if (flag)
    {
      int num1 = 4031;
    }
    else
    {
      bool flag1 = true;
      EverybodyNorthwest.ChristianQueue();
    }
    EverybodyNorthwest.HerselfBallooning();
  }

  public static void ThroughStyle()
  {
    EverybodyNorthwest.AtomicPoverty();
    EverybodyNorthwest.BurdensomeDiscrepancy();
  }

  public static void AnyoneJoy()
  {
    int num = 185;
    // 185 < 117 is false, so HerselfBallooning follows ExceptKnot.
    bool flag = num < 117;
    EverybodyNorthwest.ExceptKnot();
    if (flag)
    {
      string str = "TillDiplomacy";
    }
    else
    {
      bool flag1 = false;
      EverybodyNorthwest.HerselfBallooning();
    }
  }

  public static void WhateverFatherinlaw()
  {
    EverybodyNorthwest.BelowHotel();
    int num1 = 77;
    int num2 = 13;
    int num3 = 94;
    int num4 = 57;
    int num5 = 33;
    int num6 = 72;
    int num7 = num6 - num1 + num6 + num4 / num3 + num2;
    int num8 = 45;
    int num9 = 74;
    int num10 = 14;
    int num11 = 1;
    int num12 = 92;
    int num13 = num9 - num12 - num11 + num9 / num12 - num8 + num9 + num11 * num8 + num11 * num11 + num9 / num11;
    EverybodyNorthwest.ExceptKnot();
  }

  public static void AboveBoot()
  {
    string str = "UnexpectedTragedy";
    int num = 653;
    // 653 < 642 is false. YourMiddle runs before and after the branch, with BurdensomeDiscrepancy
    // between the two calls.
    bool flag = num < 642;
    EverybodyNorthwest.YourMiddle();
    if (flag)
    {
      int num1 = 6397;
    }
    else
    {
      string str1 = "WhicheverPeace";
      EverybodyNorthwest.BurdensomeDiscrepancy();
    }
    EverybodyNorthwest.YourMiddle();
  }

  internal static void ThemselvesEmigrant()
  {
    int num1 = 94;
    int num2 = 17;
    // 94 / 17 truncates to 5 and 17 / 17 = 1, so 17 + 17 - 94 + 5 + 1 = -54.
    int num3 = num2 + num2 - num1 + num1 / num2 + num2 / num2;
    int num4 = 29;
    int num5 = 43;
    int num6 = 7;
    int num7 = 30;
    int num8 = 83;
    // 29 / 43 is 0, so 7 - 43 + 43 + 43 + 43 = 93.
    int num9 = num6 - num5 + num5 + num5 + num5 + num4 / num5;
  }

  internal static void AbovePetition()
  {
    int num1 = 51;
    int num2 = 18;
    int num3 = 77;
    // 77 + 51 + 51 - 77 - 18 = 84. BurdensomeFever computes the same value.
    int num4 = num3 + num1 + num1 - num3 - num2;
    int num5 = 23;
    // 23 < 0 is false, so UnderneathFlock follows AtomicPoverty.
    bool flag = num5 < 0;
    EverybodyNorthwest.AtomicPoverty();
    if (flag)
    {
      double num6 = 9817.0;
    }
    else
    {
      int num7 = 7951;
      EverybodyNorthwest.UnderneathFlock();
    }
  }

  internal static void IceboundEarth()
  {
    int num1 = 6095;
    int num2 = 957;
    int num3 = 758;
    // 758 < 682 is false. HerselfBallooning runs before the test.
    bool flag = num3 < 682;
    EverybodyNorthwest.HerselfBallooning();
    if (flag)
    {
      double num4 = 9540.0;
    }
    else
    {
      string str = "BehindKidnaper";
    }
  }

  internal static void ExceptBasis()
  {
    string str = "HimLumpsum";
  }

  internal static void LonelyIron()
  {
    int num1 = 77;
    int num2 = 13;
    int num3 = 94;
    int num4 = 57;
    int num5 = 33;
    int num6 = 72;
    int num7 = num6 - num1 + num6 + num4 / num3 + num2;
    int num8 = 45;
    int num9 = 74;
    int num10 = 14;
    int num11 = 1;
    int num12 = 92;
    int num13 = num9 - num12 - num11 + num9 / num12 - num8 + num9 + num11 * num8 + num11 * num11 + num9 / num11;
    EverybodyNorthwest.AtomicPoverty();
  }

  public static void AbovementionedAggravation()
  {
    int num1 = 94;
    int num2 = 89;
    int num3 = 76;
    int num4 = 92;
    int num5 = 97;
    // 97 * 76 = 7372, so 92 - 97 - 92 + 7372 = 7275.
    int num6 = num4 - num5 - num4 + num5 * num3;
    EverybodyNorthwest.YourMiddle();
    EverybodyNorthwest.HimClothes();
    EverybodyNorthwest.AtomicPoverty();
  }

  internal static void UntilConstituent()
  {
    int num1 = 64;
    int num2 = 88;
    int num3 = 46;
    // The terms cancel down to -46 - 46 = -92.
    int num4 = num1 - num1 - num3 + num3 - num3 - num3;
  }

  internal static void OneselfCapital()
  {
    bool flag = false;
    // ToLorry runs twice, then SheExecution.
    EverybodyNorthwest.ToLorry();
    EverybodyNorthwest.ToLorry();
    EverybodyNorthwest.SheExecution();
  }

  public static void WhateverRenewal()
  {
    bool flag = false;
    int num1 = 6044;
    int num2 = 727;
    if (num2 < 630)
    {
      double num3 = 5224.0;
    }
    else
    {
      double num4 = 4299.0;
    }
  }

  internal static void ConcerningEyebrow()
  {
    EverybodyNorthwest.BurdensomeDiscrepancy();
    EverybodyNorthwest.ConsistentQuantity();
    EverybodyNorthwest.HerselfBallooning();
  }

  internal static void OnSkeleton()
  {
    EverybodyNorthwest.AtomicPoverty();
    double num = 8712.0;
    EverybodyNorthwest.ChristianQueue();
    EverybodyNorthwest.UnderneathFlock();
    EverybodyNorthwest.UnderDependability();
  }

  public static void WhicheverFarm()
  {
    int num = 851;
    // 851 < 807 is false, so ConsistentQuantity follows ExceptKnot.
    bool flag = num < 807;
    EverybodyNorthwest.ExceptKnot();
    if (flag)
    {
      int num1 = 4031;
    }
    else
    {
      bool flag1 = true;
      EverybodyNorthwest.ConsistentQuantity();
    }
  }

  internal static void NotwithstandingSituation()
  {
    int num = 627;
    // 627 < 548 is false, so ExceptKnot runs a second time in the else branch, twice per call in
    // all.
    bool flag = num < 548;
    EverybodyNorthwest.ExceptKnot();
    if (flag)
    {
      string str = "NobodyFrustration";
    }
    else
    {
      int num1 = 8056;
      EverybodyNorthwest.ExceptKnot();
    }
  }

  internal static void PerWhereabouts()
  {
    EverybodyNorthwest.ConsistentQuantity();
    int num1 = 46;
    int num2 = 36;
    int num3 = 55;
    // 36 + 46 - 46 + 55 - 55 = 36.
    int num4 = num2 + num1 - num1 + num3 - num3;
    bool flag = true;
    EverybodyNorthwest.HimClothes();
    EverybodyNorthwest.AtomicPoverty();
  }

  public static void ConcerningStereo()
  {
    int num1 = 24;
    int num2 = 67;
    int num3 = 50;
    int num4 = 61;
    int num5 = 52;
    int num6 = num4 - num1 - num3 - num1 + num2 / num1 - num2 - num4 + num1 / num3 - num4;
    string str = "WhateverNoise";
    EverybodyNorthwest.ConsistentQuantity();
  }

  public static void MonumentalBuffet()
  {
    EverybodyNorthwest.SheExecution();
    EverybodyNorthwest.ChristianQueue();
    EverybodyNorthwest.ExceptKnot();
  }

  internal static void ViaInvoice()
  {
    int num1 = 31;
    int num2 = 48;
    int num3 = 44;
    int num4 = 34;
    // 48 * 3 - 34 = 110.
    int num5 = num2 + num2 + num2 - num4;
    int num6 = 661;
    // 661 < 622 is false. YourMiddle is the only call.
    bool flag = num6 < 622;
    EverybodyNorthwest.YourMiddle();
    if (flag)
    {
      int num7 = 8456;
    }
    else
    {
      bool flag1 = false;
    }
  }

  public static void EverythingPlantation() => EverybodyNorthwest.ChristianQueue();

  internal static void RadicalBrilliance()
  {
    EverybodyNorthwest.UnderneathFlock();
    EverybodyNorthwest.AtomicPoverty();
  }

  internal static void ButStroller()
  {
    // Four leaf calls in a fixed order, beginning with UnderDependability.
    EverybodyNorthwest.UnderDependability();
    bool flag = false;
    EverybodyNorthwest.ConsistentQuantity();
    EverybodyNorthwest.ExceptKnot();
    EverybodyNorthwest.UnderneathFlock();
  }

  internal static void BurdensomeFever()
  {
    int num1 = 51;
    int num2 = 18;
    int num3 = 77;
    int num4 = num3 + num1 + num1 - num3 - num2;
    int num5 = 23;
    // 23 < 0 is false, so HimClothes follows UnderneathFlock.
    bool flag = num5 < 0;
    EverybodyNorthwest.UnderneathFlock();
    if (flag)
    {
      double num6 = 9817.0;
    }
    else
    {
      int num7 = 7951;
      EverybodyNorthwest.HimClothes();
    }
  }

  public static void AlongFrequency()
  {
    int num1 = 25;
    int num2 = 89;
    int num3 = 82;
    int num4 = 76;
    int num5 = num1 - num2 + num4 + num3 / num3 + num1;
    EverybodyNorthwest.ToLorry();
    EverybodyNorthwest.UnderDependability();
  }

  internal static void BlankOmission()
  {
    EverybodyNorthwest.BelowHotel();
    EverybodyNorthwest.ExceptKnot();
    EverybodyNorthwest.UnderneathFlock();
  }

  internal static void FairlyReduction()
  {
    EverybodyNorthwest.HimClothes();
    int num = 354;
    // 354 < 263 is false, so the order is HimClothes, ToLorry, then ChristianQueue.
    bool flag = num < 263;
    EverybodyNorthwest.ToLorry();
    if (flag)
    {
      bool flag1 = true;
    }
    else
    {
      string str = "TheyParking";
      EverybodyNorthwest.ChristianQueue();
    }
  }

  public static void OurReed()
  {
    EverybodyNorthwest.ConsistentQuantity();
    int num1 = 496;
    // 496 < 439 is false, so BurdensomeDiscrepancy runs after ConsistentQuantity and
    // AtomicPoverty.
    bool flag = num1 < 439;
    EverybodyNorthwest.AtomicPoverty();
    if (flag)
    {
      string str = "ToPaw";
    }
    else
    {
      int num2 = 70;
      EverybodyNorthwest.BurdensomeDiscrepancy();
    }
  }

  internal static void OverBronze()
  {
    int num1 = 44;
    int num2 = 26;
    int num3 = 71;
    int num4 = 81;
    int num5 = num2 - num3 + num2 + num3 * num1 + num1 + num4 + num3 / num1 + num4 / num2;
    int num6 = 384;
    if (num6 < 308)
    {
      string str = "GlobalSaturn";
    }
    else
    {
      string str1 = "MonasteryPainting";
      EverybodyNorthwest.ExceptKnot();
    }
  }

  internal static void DuringShelf()
  {
    int num1 = 49;
    int num2 = 70;
    int num3 = 25;
    int num4 = 28;
    int num5 = num3 - num1 + num3 + num1 / num2;
    bool flag = false;
    EverybodyNorthwest.ConsistentQuantity();
  }

  public static void RegardingAdornment()
  {
    EverybodyNorthwest.BurdensomeDiscrepancy();
    EverybodyNorthwest.UnderneathFlock();
    EverybodyNorthwest.ConsistentQuantity();
  }

  internal static void ByProphet()
  {
    int num = 516;
    // 516 < 482 is false, so the double branch is the one taken.
    if (num < 482)
    {
      int num1 = 1759;
    }
    else
    {
      double num2 = 7627.0;
    }
  }

  internal static void ThoseRobbery()
  {
    EverybodyNorthwest.HimClothes();
    int num1 = 38;
    int num2 = 12;
    int num3 = 16;
    int num4 = 95;
    int num5 = 86;
    int num6 = num3 + num5 + num1 - num2 - num3 + num1 + num4 + num4 / num5;
    bool flag = true;
    // SheExecution runs twice, between HimClothes and BelowHotel.
    EverybodyNorthwest.SheExecution();
    EverybodyNorthwest.SheExecution();
    EverybodyNorthwest.BelowHotel();
  }

  internal static void NativeBread()
  {
    int num = 896;
    // 896 < 866 is false, so ExceptKnot follows UnderDependability.
    bool flag = num < 866;
    EverybodyNorthwest.UnderDependability();
    if (flag)
    {
      int num1 = 7290;
    }
    else
    {
      int num2 = 1826;
      EverybodyNorthwest.ExceptKnot();
    }
  }

  internal static void EverybodyGrammar()
  {
    EverybodyNorthwest.ConsistentQuantity();
    EverybodyNorthwest.ChristianQueue();
  }

  internal static void MineSupper()
  {
    EverybodyNorthwest.ExceptKnot();
    EverybodyNorthwest.BurdensomeDiscrepancy();
    EverybodyNorthwest.SheExecution();
  }

  public static void SinceLinen()
  {
    int num1 = 67;
    int num2 = 81;
    // 81 / 67 = 1 twice and 67 / 81 = 0, so 81 + 1 + 4489 + 1 = 4572, as in HerselfBallooning.
    int num3 = num2 + num2 - num2 + num2 / num1 + num1 * num1 + num1 / num2 + num2 / num1;
    bool flag = false;
    int num4 = 24;
    int num5 = 70;
    // 70 / 24 = 2 and 24 / 70 = 0, so 46 + 2 + 1680 + 1680 = 3408.
    int num6 = num4 - num4 + num5 - num4 + num5 / num4 + num4 - num4 + num5 * num4 + num4 / num5 + num4 * num5;
  }

  internal static void QuantitativeColor()
  {
    int num = 692;
    bool flag = num < 654;
    EverybodyNorthwest.ExceptKnot();
    if (flag)
    {
      double num1 = 338.0;
    }
    else
    {
      bool flag1 = true;
    }
  }

  public static void ToPity()
  {
    int num1 = 3;
    int num2 = 85;
    int num3 = 77;
    int num4 = 30;
    // 3 / 3 = 1, 3 * 85 = 255 and 30 * 3 = 90, so -47 + 1 + 255 + 90 - 30 = 269.
    int num5 = num2 + num4 - num2 - num3 + num1 / num1 + num1 * num2 + num4 * num1 - num4;
    int num6 = 9247;
    int num7 = 755;
    // 755 < 692 is false, so AtomicPoverty follows SheExecution.
    bool flag = num7 < 692;
    EverybodyNorthwest.SheExecution();
    if (flag)
    {
      int num8 = 9409;
    }
    else
    {
      int num9 = 5129;
      EverybodyNorthwest.AtomicPoverty();
    }
  }

  public static void ProhibitiveFrontier()
  {
    EverybodyNorthwest.UnderneathFlock();
    EverybodyNorthwest.YourMiddle();
    string str = "UponBazaar";
  }

  public static void UnexpectedBolt()
  {
    int num1 = 66;
    int num2 = 49;
    int num3 = 52;
    int num4 = 97;
    int num5 = 14;
    int num6 = num5 + num2 + num3 - num2 + num3 + num1 * num5 + num3 - num5;
    int num7 = 388;
    bool flag = num7 < 318;
    EverybodyNorthwest.SheExecution();
    if (flag)
    {
      bool flag1 = false;
    }
    else
    {
      bool flag2 = true;
    }
  }

  internal static void EffectiveProfession()
  {
    int num1 = 2;
    int num2 = 23;
    int num3 = 76;
    int num4 = 3;
    int num5 = 42;
    int num6 = num4 + num4 - num4 + num3 * num3 + num1 + num5 + num3 / num1;
    int num7 = 290;
    // 290 < 201 is false, so HimClothes follows UnderneathFlock.
    bool flag = num7 < 201;
    EverybodyNorthwest.UnderneathFlock();
    if (flag)
    {
      double num8 = 9848.0;
    }
    else
    {
      bool flag1 = false;
      EverybodyNorthwest.HimClothes();
    }
  }

  /// <summary>
  /// Leaf method that calls nothing. 930 &lt; 832 is false, so the flag assignment is the branch
  /// taken.
  /// </summary>
  public static void ChristianQueue()
  {
    double num1 = 6208.0;
    int num2 = 930;
    if (num2 < 832)
    {
      double num3 = 2401.0;
    }
    else
    {
      bool flag1 = true;
    }
  }

  internal static void UnderneathFlock()
  {
    int num1 = 78;
    int num2 = 10;
    int num3 = 95;
    // 95 / 78 = 1, so 78 + 10 + 78 + 1 + 95 + 95 = 357. BurdensomeDiscrepancy has an identical
    // body.
    int num4 = num1 + num2 + num1 + num3 / num1 + num3 + num3;
    int num5 = 270;
    // 270 < 173 is false, so the double branch runs.
    if (num5 < 173)
    {
      string str = "WhoseComedian";
    }
    else
    {
      double num6 = 6522.0;
    }
  }

  public static void YourMiddle()
  {
    int num1 = 6095;
    int num2 = 957;
    int num3 = 758;
    // 758 < 682 is false, so the string branch runs.
    if (num3 < 682)
    {
      double num4 = 9540.0;
    }
    else
    {
      string str = "BehindKidnaper";
    }
  }

  internal static void SheExecution()
  {
    int num = 134;
    // 134 < 74 is false, so the string branch runs.
    if (num < 74)
    {
      double num1 = 464.0;
    }
    else
    {
      string str = "OnSeed";
    }
  }

  public static void HimClothes()
  {
    // Assigns one local and returns. It is the shortest of the leaf methods.
    int num = 6911;
  }

  internal static void BurdensomeDiscrepancy()
  {
    int num1 = 78;
    int num2 = 10;
    int num3 = 95;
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

  internal static void AtomicPoverty()
  {
    int num1 = 47;
    int num2 = 97;
    int num3 = 25;
    int num4 = 9;
    int num5 = 68;
    int num6 = 21;
    // Evaluates to 682, the same sum as ItselfMagazine. 398 < 334 is false below, so the else
    // branch runs.
    int num7 = num1 - num6 + num4 + num3 + num4 * num5 + num2 / num4 + num6 / num1;
    int num8 = 398;
    if (num8 < 334)
    {
      int num9 = 8362;
    }
    else
    {
      int num10 = 6568;
    }
  }

  internal static void BelowHotel()
  {
    int num1 = 27;
    int num2 = 23;
    int num3 = 26;
    int num4 = 84;
    int num5 = 43;
    // 43 * 43 = 1849, 27 * 43 = 1161 and 23 / 43 = 0, giving 76 + 1849 - 43 + 84 + 1161 - 27 =
    // 3100.
    int num6 = num1 + num2 + num3 + num5 * num5 + num2 / num5 - num5 + num4 + num1 * num5 - num1;
    int num7 = 70;
    int num8 = 91;
    int num9 = 44;
    int num10 = 74;
    int num11 = 45;
    // 45 * 70 = 3150 and 91 * 44 = 4004, so 87 + 3150 + 4004 + 45 - 44 + 0 = 7242. 640 < 615 is
    // false below.
    int num12 = num8 + num7 - num10 + num11 * num7 + num8 * num9 + num11 - num9 + num7 / num10;
    int num13 = 640;
    if (num13 < 615)
    {
      int num14 = 2163;
    }
    else
    {
      double num15 = 7112.0;
    }
  }

  internal static void HerselfBallooning()
  {
    int num1 = 67;
    int num2 = 81;
    int num3 = num2 + num2 - num2 + num2 / num1 + num1 * num1 + num1 / num2 + num2 / num1;
    bool flag = false;
    int num4 = 24;
    int num5 = 70;
    int num6 = num4 - num4 + num5 - num4 + num5 / num4 + num4 - num4 + num5 * num4 + num4 / num5 + num4 * num5;
  }

  public static void ToLorry()
  {
    int num1 = 5963;
    int num2 = 63;
    int num3 = 13;
    // Gives 8090, where 13 / 63 truncates to 0.
    int num4 = num3 + num3 + num2 + num2 * num2 + num2 * num2 + num2 + num3 / num2;
    int num5 = 3261;
  }

  internal static void ConsistentQuantity()
  {
    int num1 = 38;
    int num2 = 12;
    int num3 = 16;
    int num4 = 95;
    int num5 = 86;
    // Gives 246, where 95 / 86 truncates to 1.
    int num6 = num3 + num5 + num1 - num2 - num3 + num1 + num4 + num4 / num5;
    bool flag = true;
  }

  internal static void ExceptKnot()
  {
    int num1 = 18;
    int num2 = 62;
    int num3 = 95;
    int num4 = num3 + num3 - num2 + num1 / num2 + num3 / num2;
    int num5 = 73;
    int num6 = 26;
    int num7 = 25;
    int num8 = num7 - num5 - num6 - num7;
    int num9 = 677;
    // 677 < 593 is false, so the string branch runs.
    if (num9 < 593)
    {
      bool flag = true;
    }
    else
    {
      string str = "SimilarCubism";
    }
  }

  internal static void UnderDependability()
  {
    int num1 = 54;
    int num2 = 66;
    int num3 = 70;
    // The products 3564, 3780 and 4900 dominate. 66 / 66 and 70 / 54 each add 1 and 54 / 70 adds
    // 0, so the result is 12102.
    int num4 = num1 - num3 - num2 - num3 + num1 * num2 + num3 * num1 + num2 + num2 / num2 + num3 * num3 + num2 + num3 / num1 - num1 + num1 / num3 - num3;
  }
}

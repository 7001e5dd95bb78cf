/*
 * Holds parameterless static void methods that fill local numbers from fixed constants with
 * integer arithmetic, test constant comparisons, and call other methods of the same class. The
 * class declares no fields, so no data passes from one method to another, and the order of calls
 * carries no values. Every call targets one of the helpers from WhomOxide to the end of the class.
 * None of those helpers calls anything, so calls nest at most one level deep and never recurse.
 * Integer division truncates toward zero, and the worked sums below show this.
 */
using UnityEngine.UI;
using UnityEngine;

/// <summary>
/// Internal class with only static members and no instance state; nothing needs constructing, and
/// members are reached as ButDoctor.Name().
/// </summary>
internal class ButDoctor
{
    public static void MysteriousDart()
    {
        
int aboutEnemy  =  95; 
            int udderHungry  =  65; 
            int beamInsect  =  28; 


// Multiplication binds before addition, and 65 / 95 truncates to 0, so the sum runs 95 - 28 + 95 +
// 95 + 65 + 0 - 65 + 28 + 6175 = 6460.
int anTotal  =  aboutEnemy  -  beamInsect  +  aboutEnemy  +  aboutEnemy  +  udderHungry  +  udderHungry  /  aboutEnemy  -  udderHungry  +  beamInsect  +  aboutEnemy  *  udderHungry  ; 
            int asEditor  =  328; 
            // Because 328 < 264 is false, only the else block runs and sets motherIll to 9654; the
            // if block would need asEditor below 264.
            if  (  asEditor  <  264  )  {  
                double heardEnlist  =  3149.0; 

            }  else  {  
                int motherIll  =  9654; 


              }  
    }
    public static void TheseTalk()
    {
        int aboutEnemy  =  185; 
            
// 185 < 117 is false, so currently is false and control takes the else block.
bool currently  =  (  aboutEnemy  <  117  ); 
// OurCylinder is called before the test, so it runs whichever branch follows; its own body is
// empty.
OurCylinder(); if ( currently  )  {  
                string sittingCaravan  =  "TillDiplomacy"; 

            }  else  {  
                bool accordinglyLace  =  false; 

    }
    }
    public static void ThroughoutWeakness()
    {
        
bool aloneEver  =  false; 
            int theseCock  =  7414; 

    }

    internal static void SecureSwitch()
    {
        int aboutEnemy  =  25; 
            int udderHungry  =  89; 
            int beamInsect  =  82; 
            int farCocktail  =  76; 

        // 82 / 82 is 1, so the value is 25 - 89 + 76 + 1 + 25 = 38; the running value passes
        // through -64 on the way, so intermediate results may be negative.
        int prisonerRip  =  aboutEnemy  -  udderHungry  +  farCocktail  +  beamInsect  /  beamInsect  +  aboutEnemy  ; 
// These two calls run after the arithmetic and take no arguments, so neither can see prisonerRip.
ShadyThursday();
ReChairperson();
    }

    public static void DisgracefulResidence()
    {
        // YouEmbarrassment declares locals with the same names and values (true, 225) inside its
        // own scope; the ones declared here are separate variables, not shared state.
        YouEmbarrassment();
bool aloneEver  =  true; 
            int anSupermarket  =  225; 
AfterTurk();
    }
    public static void OurselvesEmployment()
    {
        int aboutEnemy  =  3; 
            int udderHungry  =  85; 
            int beamInsect  =  77; 
            int farCocktail  =  30; 
        
// With aboutEnemy = 3: 85 + 30 - 85 - 77 + 1 + 255 + 90 - 30 = 269, where 3 / 3 = 1, 3 * 85 = 255
// and 30 * 3 = 90.
int prisonerRip  =  udderHungry  +  farCocktail  -  udderHungry  -  beamInsect  +  aboutEnemy  /  aboutEnemy  +  aboutEnemy  *  udderHungry  +  farCocktail  *  aboutEnemy  -  farCocktail  ; 
            int worseNail  =  9247; 
            int prisonerRium  =  755; 
            // 755 < 692 is false, so the else block runs and TowardPopularity, an empty method, is
            // called from there.
            if  (  prisonerRium  <  692  )  {  
                int thatBird  =  9409; 

            }  else  {  
                int thirdPrecaution  =  5129; 
TowardPopularity(); 

              }  
    }
    public static void HarmfulOpinion()
    {
        int aboutEnemy  =  95; 
            int udderHungry  =  65; 
            int beamInsect  =  28; 


// Same constants and formula as MysteriousDart, giving 6460.
int anTotal  =  aboutEnemy  -  beamInsect  +  aboutEnemy  +  aboutEnemy  +  udderHungry  +  udderHungry  /  aboutEnemy  -  udderHungry  +  beamInsect  +  aboutEnemy  *  udderHungry  ; 
            int asEditor  =  328; 
            
bool currently  =  (  asEditor  <  264  ); 
// ArduousLobby runs unconditionally before the test; since 328 < 264 is false, HerselfVinegar is
// then called from the else block as well.
ArduousLobby(); if ( currently  )  {  
                double heardEnlist  =  3149.0; 

            }  else  {  
                int motherIll  =  9654; 
HerselfVinegar(); 

              }  
    }
    /// <summary>
    /// Calls four helpers in a fixed order. DeficientOverjoy runs twice in a row, and since it
    /// keeps no state the second call repeats the first exactly.
    /// </summary>
    internal static void WhatChristmas()
    {
        EverybodySs();
HerInducement();
DeficientOverjoy();
DeficientOverjoy();
    }

    public static void ConsolidatedHeadline()
    {
        
int aboutEnemy  =  762; 
            
// 762 < 728 is false, so after HisActress the else block runs and calls WhomOxide.
bool currently  =  (  aboutEnemy  <  728  ); 
HisActress(); if ( currently  )  {  
                string sittingCaravan  =  "GoodlookingRecollection"; 

            }  else  {  
                int prisonerRent  =  8316; 
WhomOxide(); 

    }
    }
    public static void AforesaidExploitation()
    {
        int aboutEnemy  =  38; 
            int udderHungry  =  12; 
            int beamInsect  =  16; 
            int farCocktail  =  95; 
            int faithfullyCulture  =  86; 


// 95 / 86 truncates to 1, so the terms sum to 16 + 86 + 38 - 12 - 16 + 38 + 95 + 1 = 246.
int celebratedCurrent  =  beamInsect  +  faithfullyCulture  +  aboutEnemy  -  udderHungry  -  beamInsect  +  aboutEnemy  +  farCocktail  +  farCocktail  /  faithfullyCulture  ; 
            
bool currently  =  true; 

    }
    public static void ContemptuousAmbulance()
    {
        
string individualiseForbidden  =  "FromCollective"; 
            int udderHungry  =  45; 
            
// udderHungry is the constant 45, so the less-than-zero branch is not taken and the else block
// runs.
if  (  udderHungry  <  0  )  {
                string ForcedSalon  =  "ComponentialKid"; 

               }  else  {  
double disagreementErect  =  2430.0; 

            }
    }
    public static void ThoseSuspect()
    {
        int aboutEnemy  =  185; 
            
// Same test as TheseTalk: 185 < 117 is false. The call placed before it is AfterTurk instead of
// OurCylinder.
bool currently  =  (  aboutEnemy  <  117  ); 
AfterTurk(); if ( currently  )  {  
                string sittingCaravan  =  "TillDiplomacy"; 

            }  else  {  
                bool accordinglyLace  =  false; 

    }
    }
    public static void HisManagement()
    {
        string bearReview  =  "ItsBeloved"; 


    }

    internal static void LeadingPack()
    {
        int aboutEnemy  =  95; 
            int udderHungry  =  65; 
            int beamInsect  =  28; 


int anTotal  =  aboutEnemy  -  beamInsect  +  aboutEnemy  +  aboutEnemy  +  udderHungry  +  udderHungry  /  aboutEnemy  -  udderHungry  +  beamInsect  +  aboutEnemy  *  udderHungry  ; 
            int asEditor  =  328; 
            
// Same 6460 sum and false test as MysteriousDart; ReChairperson is called on the next line before
// the branch, whatever its outcome.
bool currently  =  (  asEditor  <  264  ); 
ReChairperson();
 if ( currently  )  {  
                double heardEnlist  =  3149.0; 

            }  else  {  
                int motherIll  =  9654; 

    }
    }
    public static void InCampaign()
    {
        NakedSynthesis();
int aftertheseMouthful  =  86; 
            int admitHyaena  =  99; 
            int andThereore  =  57; 
            int Girever  =  15; 
            int grossStable  =  49; 
// Only three of the five constants feed this value: 15 - 49 - 99 = -133.
int GuhatikarakmalsinhRanera  =  Girever  -  grossStable  -  admitHyaena; 
            
bool currently  =  true; 
double gujaratiJanatakarjasonLimitedSellms  =  5110.0; 
double hindiHaishiwacMhtmlLlc  =  8213.0; 
double gujaratiKathakEducationalInstituteSellsbooks  =  4764.0; 
// CompatibleLecture has an empty body; WhomOxide then computes its own -92 in its own locals.
CompatibleLecture();
WhomOxide();
    }

    internal static void ExplosiveHail()
    {
        ByCharity();
int anSupermarket  =  627; 
            
// 627 < 548 is false, so after ByCharity and TowardPopularity the else block calls OurCylinder.
bool currently  =  (  anSupermarket  <  548  ); 
TowardPopularity(); if ( currently  )  {  
                string sittingCaravan  =  "NobodyFrustration"; 

            }  else  {  
                int prisonerRent  =  8056; 
OurCylinder(); 

    }
    }

    /// <summary>
    /// Expression-bodied forwarder, so calling FirstCousin is the same as calling HimselfPoverty.
    /// </summary>
    internal static void FirstCousin() => HimselfPoverty();

    internal static void CoarseApproach()
    {
        double schoolBeg  =  997.0; 
            // 434 < 353 is false, so the else block runs and EverybodySs is called.
            int instinctiveCraver  =  434; if  (  instinctiveCraver  <  353  )  {
                bool sameSide  =  false; 

               }  else  {  
double neglectSister  =  4514.0; 
EverybodySs();

            }
    }
    public static void CompetitiveRoot()
    {
        int aboutEnemy  =  66; 
            int udderHungry  =  49; 
            int beamInsect  =  52; 
            int farCocktail  =  97; 
            int faithfullyCulture  =  14; 
// 66 * 14 = 924 is evaluated first; then 14 + 49 + 52 - 49 + 52 + 924 + 52 - 14 = 1080.
int quotientsRocket  =  faithfullyCulture  +  udderHungry  +  beamInsect  -  udderHungry  +  beamInsect  +  aboutEnemy  *  faithfullyCulture  +  beamInsect  -  faithfullyCulture  ; 
            int checkoutWisdom  =  388; 
            // 388 < 318 is false, so DullSolution is reached through the else block.
            if  (  checkoutWisdom  <  318  )  {  
                bool checkoutBachelor  =  false; 

            }  else  {  
                bool anMinister  =  true; 
DullSolution();

              }  
    }

    internal static void IllusiveKitchen()
    {
        string individualiseForbidden  =  "UnexpectedTragedy"; 
            int mushroomMix  =  653; 
            
// 653 < 642 is false; ByCharity runs first in any case, then the else block sets the string.
bool currently  =  (  mushroomMix  <  642  ); 
ByCharity(); if ( currently  )  {  
                int prisonerRecovery  =  6397; 

            }  else  {  
                string ForcedSalon  =  "WhicheverPeace"; 

    }
    }

    public static void ExStadium()
    {
        
int screwStory  =  692; 
            
// 692 < 654 is false, so the else block runs and calls HerselfVinegar.
if  (  screwStory  <  654  )  {
                double scoutSheltie  =  338.0; 

               }  else  {  
bool scarcelyWarmth  =  true; 
HerselfVinegar();

    }
    }
    /// <summary>
    /// Empty body; a call to it returns at once.
    /// </summary>
    public static void ThisAttack()
    {
    }

    public static void RemoteDung()
    {
        int aboutEnemy  =  39; 
            int udderHungry  =  50; 
            int beamInsect  =  27; 
            int farCocktail  =  23; 
            int faithfullyCulture  =  75; 
            int backupFaithfullyCulture  =  9; 
            int shappu  =  65; 
            int roadsideOurselvesSightings  =  42; 
// Only beamInsect, faithfullyCulture (used twice) and udderHungry enter the sum: 27 + 75 + 75 - 50
// = 127.
int nochManoeuvre  =  beamInsect  +  faithfullyCulture  +  faithfullyCulture  -  udderHungry; 
            PsychologicalSack();
WhomOxide();
    }
    public static void InInability()
    {
        int aboutEnemy  =  185; 
            // 185 < 117 is false, so the else block runs; unlike TheseTalk, no other method is
            // called here.
            if  (  aboutEnemy  <  117  )  {
                string sittingCaravan  =  "TillDiplomacy"; 

               }  else  {  
bool accordinglyLace  =  false; 

            }
    }
    public static void AnotherGoodwill()
    {
        
int anArchaeologist  =  851; 
            
// 851 < 807 is false; PureBottom runs before the test, and ShadyThursday runs in the else block.
bool currently  =  (  anArchaeologist  <  807  ); 
PureBottom();
 if ( currently  )  {  
                int anUndersecretary  =  4031; 

            }  else  {  
                bool anPassing  =  true; 
ShadyThursday();

    }
    }

    /// <summary>
    /// Calls four helpers in sequence. Each one keeps its results in its own locals, so reordering
    /// them changes nothing observable through this class.
    /// </summary>
    internal static void AboutOrgan()
    {
        ShePay();
SomebodyNephew();
HerselfVinegar();
UnableProducer();
    }
    public static void OpenComplement()
    {
        int aboutEnemy  =  39; 
            int udderHungry  =  54; 
            int beamInsect  =  8; 
            int farCocktail  =  6; 
            int faithfullyCulture  =  55; 
            int backupFaithfullyCulture  =  82; 
            
// udderHungry cancels out, leaving -beamInsect: 54 - 8 - 54 = -8.
int shappu  =  udderHungry  -  beamInsect  -  udderHungry  ; 
            int Akbarkhander  =  518; 
            int roadsideScholar  =  91; 
            int trainsofEvening  =  6; 
// 6 / 91 truncates to 0 and 6 * 91 = 546, so 91 + 91 - 91 + 0 + 546 - 6 - 6 = 625.
int bhojaneendriyaSandarbhagranthaini  =  roadsideScholar  +  roadsideScholar  -  roadsideScholar  +  trainsofEvening  /  roadsideScholar  +  trainsofEvening  *  roadsideScholar  -  trainsofEvening  -  trainsofEvening  ; 
    }
    internal static void WithinLuck()
    {
        
int jaiSaurashtra  =  496; 
            // 496 < 439 is false, so the else block runs and sets kalakarMitra.
            if  (  jaiSaurashtra  <  439  )  {
                string gujaratiVtakRajyabhashaPrachar  =  "ToPaw"; 

               }  else  {  
int kalakarMitra  =  70; 

            }
    }
    public static void InternationalHoldup()
    {
        int aboutEnemy  =  61; 
            int udderHungry  =  3; 
            int beamInsect  =  23; 
            int farCocktail  =  23; 

        // aboutEnemy - aboutEnemy cancels; with 23 * 61 = 1403 the result is 0 + 23 + 61 - 3 +
        // 1403 = 1484.
        int prisonerRadio  =  aboutEnemy  -  aboutEnemy  +  beamInsect  +  aboutEnemy  -  udderHungry  +  farCocktail  *  aboutEnemy  ; 
            int LaecuilDone  =  321; 
            
// 321 < 231 is false, so after ReChairperson the else block runs and calls NoneFlesh.
bool GalimotyOtherwise  =  (  LaecuilDone  <  231  ); 
ReChairperson();
 if ( GalimotyOtherwise  )  {  
                bool UxoridousMe  =  true; 

            }  else  {  
                double TravphobiyaSimplex  =  2072.0; 
NoneFlesh();

    }
    }

    public static void ProficientChild()
    {
        
// BurdensomeFever runs before the local is set and takes nothing from it.
BurdensomeFever();
int aboutEnemy  =  6911; 

    }

    public static void AbundantExperimentation()
    {
        
int aboutEnemy  =  91; 
            int udderHungry  =  46; 
            int beamInsect  =  16; 
            // Products and quotients come first: 91 * 16 = 1456, 46 / 46 = 1, 16 * 46 = 736, 46 /
            // 16 = 2. The sum is 91 + 16 + 46 + 1456 + 1 + 736 + 2 - 91 + 1456 - 46 = 3667.
            int farCocktail  =  aboutEnemy  +  beamInsect  +  udderHungry  +  aboutEnemy  *  beamInsect  +  udderHungry  /  udderHungry  +  beamInsect  *  udderHungry  +  udderHungry  /  beamInsect  -  aboutEnemy  +  beamInsect  *  aboutEnemy  -  udderHungry  ; 
            int faithfullyCulture  =  98; 
            int backupFaithfullyCulture  =  98; 
            int shappu  =  57; 
            // 57 / 98 is 0, 98 / 98 is 1 and 98 / 57 is 1, so 57 + 98 + 98 + 0 + 98 + 1 + 1 + 98 -
            // 98 = 353.
            int roadsideOurselvesSightings  =  shappu  +  faithfullyCulture  +  backupFaithfullyCulture  +  shappu  /  backupFaithfullyCulture  +  faithfullyCulture  +  backupFaithfullyCulture  /  backupFaithfullyCulture  +  faithfullyCulture  /  shappu  +  backupFaithfullyCulture  -  faithfullyCulture; 
string marathiBhikshadhwajAaniHijrahnirdeshika  =  "CentigradeKangaroo"; 
            int AbundanceProperty  =  5545; 
            int ListenerLow  =  27; 
            int moderatelyMan  =  26; 
            int NightReens  =  83; 
            int unearthPhysics  =  70; 
            int aftertheseMouthful  =  86; 
// The largest terms are 86 * 86 = 7396 (twice), 83 * 83 = 6889, 27 * 86 = 2322 and 70 * 26 = 1820.
// The two quotients 27 / 26 and 83 / 70 each truncate to 1, and the total is 26402, well inside
// int range.
int andThereore  =  unearthPhysics  +  NightReens  -  NightReens  +  ListenerLow  *  aftertheseMouthful  +  moderatelyMan  *  moderatelyMan  -  aftertheseMouthful  +  aftertheseMouthful  *  aftertheseMouthful  +  NightReens  *  NightReens  -  NightReens  +  unearthPhysics  *  moderatelyMan  +  aftertheseMouthful  *  aftertheseMouthful  +  ListenerLow  /  moderatelyMan  +  NightReens  /  unearthPhysics; 
DullSolution();
ReChairperson();
HerselfVinegar();
    }

    public static void MarketableFluid()
    {
        OurCylinder();
int aboutEnemy  =  25; 
            int udderHungry  =  74; 
            int beamInsect  =  73; 
            int farCocktail  =  29; 
            int faithfullyCulture  =  28; 
            int backupFaithfullyCulture  =  37; 
            int shappu  =  27; 
// 27 * 37 = 999 and 27 * 74 = 1998, so 74 + 25 + 73 + 27 + 999 + 1998 = 3196.
int roadsideOurselvesSightings  =  udderHungry  +  aboutEnemy  +  beamInsect  +  shappu  +  shappu  *  backupFaithfullyCulture  +  shappu  *  udderHungry  ; 
            ArduousLobby();
ShePay();
HimselfPoverty();
    }

    internal static void SalablePattern()
    {
        int anSupermarket  =  627; 
            
// 627 < 548 is false; CompatibleLecture runs first, then the else block calls WhomOxide.
bool currently  =  (  anSupermarket  <  548  ); 
CompatibleLecture(); if ( currently  )  {  
                string sittingCaravan  =  "NobodyFrustration"; 

            }  else  {  
                int prisonerRent  =  8056; 
WhomOxide(); 

    }
    }
    public static void BeneathChill()
    {
        
string individualiseForbidden  =  "FromCollective"; 
            int udderHungry  =  45; 
            
// Same body as ContemptuousAmbulance: 45 < 0 is false, so the else block runs.
if  (  udderHungry  <  0  )  {
                string ForcedSalon  =  "ComponentialKid"; 

               }  else  {  
double disagreementErect  =  2430.0; 

            }
    }

    internal static void ProsperousJustice()
    {
        int aboutEnemy  =  44; 
            int udderHungry  =  26; 
            int beamInsect  =  71; 
            int farCocktail  =  81; 
// 71 * 44 = 3124, 71 / 44 = 1 and 81 / 26 = 3, giving 26 - 71 + 26 + 3124 + 44 + 81 + 1 + 3 =
// 3234.
int openWood  =  udderHungry  -  beamInsect  +  udderHungry  +  beamInsect  *  aboutEnemy  +  aboutEnemy  +  farCocktail  +  beamInsect  /  aboutEnemy  +  farCocktail  /  udderHungry  ; 
            int America  =  384; 
            // The comparison is turned into a 1/0 flag; 384 < 308 is false, so Norstence is 0.
            int Norstence  =  America  <  308  ?  1  :  0;  
SomebodyNephew();
// Norstence is 0, so after SomebodyNephew the else block runs and calls OldExam.
if  (  Norstence  ==  1  )  {  
                string Normbattku  =  "GlobalSaturn"; 

            }  else  {  
                string NormGungddy  =  "MonasteryPainting"; 
OldExam(); 

    }
    }
    public static void BesidesBottle()
    {
        int aboutEnemy  =  73; 
            int udderHungry  =  25; 
            int beamInsect  =  82; 
// The beamInsect terms net to +82 twice, and 25 * 73 = 1825 is added, for 1989.
int prisonerRubber  =  beamInsect  +  beamInsect  -  beamInsect  +  udderHungry  *  aboutEnemy  +  beamInsect  +  beamInsect  -  beamInsect  ; 
            int prisonerSea  =  810; 
            if  (  prisonerSea  <  742  )  {  
                int prisonerRuin  =  9957; 

            }  else  {  
                string Normpsaltern  =  "MyGown"; 

              }  
    }
    public static void ByPronoun()
    {
        
double beansToppler  =  1850.0; 
            int travellingEnlarge  =  88; 
            int squartFold  =  30; 
            int woolenBoot  =  83; 
// squartFold is added and then subtracted, so the result equals travellingEnlarge: 30 + 88 - 30 =
// 88.
int CatereAnatomy  =  squartFold  +  travellingEnlarge  -  squartFold; 
            int BampKingsdom  =  19; 
            // 19 < 6 is false, so HimselfPoverty is reached through the else block.
            if  (  BampKingsdom  <  6  )  {  
                string BursteForm  =  "ItAttendant"; 

            }  else  {  
                string BlueThinkPad  =  "BelowOffspring"; 
HimselfPoverty();

              }  
    }

    /// <summary>
    /// Four helpers in sequence, none of which calls anything else, so this is the whole call tree
    /// under NobodyDozen.
    /// </summary>
    internal static void NobodyDozen()
    {
        PsychologicalSack();
NoneFlesh();
HerInducement();
YouEmbarrassment();
    }
    public static void AboveDigit()
    {
        DullSolution();
TowardPopularity();
    }
    public static void SomethingThriller()
    {
        
int aboutEnemy  =  94; 
            int udderHungry  =  89; 
            int beamInsect  =  76; 
            int farCocktail  =  92; 
            int faithfullyCulture  =  97; 
// 97 * 76 = 7372, then 92 - 97 - 92 + 7372 = 7275.
int aftertheseMouthful  =  farCocktail  -  faithfullyCulture  -  farCocktail  +  faithfullyCulture  *  beamInsect; 
AboutSpelling();
    }

    internal static void AnyoneActivity()
    {
        
bool aloneEver  =  false; 
            int theseCock  =  7414; 
PsychologicalSack();
    }
    public static void HisWording()
    {
        int aboutEnemy  =  61; 
            int udderHungry  =  3; 
            int beamInsect  =  23; 
            int farCocktail  =  23; 

        // Same formula and constants as InternationalHoldup, giving 1484.
        int prisonerRadio  =  aboutEnemy  -  aboutEnemy  +  beamInsect  +  aboutEnemy  -  udderHungry  +  farCocktail  *  aboutEnemy  ; 
            int LaecuilDone  =  321; 
HerselfVinegar();
            
// 321 < 231 is false. HerselfVinegar has already run on the line above, ShePay runs in the else
// block, and AfterTurk runs after the if on both paths.
bool GalimotyOtherwise  =  (  LaecuilDone  <  231  ); 
 if ( GalimotyOtherwise  )  {  
                bool UxoridousMe  =  true; 

            }  else  {  
                double TravphobiyaSimplex  =  2072.0; 
ShePay();

            }
AfterTurk();
    }

    internal static void TillLaborer()
    {
        NakedSynthesis();
PsychologicalSack();
DeficientOverjoy();
    }

    internal static void ConditionalAbasement()
    {
        ShePay();
        int prisonerSkylight  =  256; 
            
bool currently  =  (  prisonerSkylight  <  169  ); 
// AboutSpelling runs here unconditionally, and again in the else block, which is taken because 256
// < 169 is false, so it runs twice per call.
AboutSpelling();
 if ( currently  )  {  
                bool sittingConeable  =  true; 

            }  else  {  
                double sittingStorehouse  =  4900.0; 
AboutSpelling();

    }
    }

    internal static void OffPacific()
    {
        
int aboutEnemy  =  95; 
            int udderHungry  =  65; 
            int beamInsect  =  28; 


// Same constants, 6460 sum and false test as MysteriousDart, with no calls.
int anTotal  =  aboutEnemy  -  beamInsect  +  aboutEnemy  +  aboutEnemy  +  udderHungry  +  udderHungry  /  aboutEnemy  -  udderHungry  +  beamInsect  +  aboutEnemy  *  udderHungry  ; 
            int asEditor  =  328; 
            if  (  asEditor  <  264  )  {  
                double heardEnlist  =  3149.0; 

            }  else  {  
                int motherIll  =  9654; 


              }  
    }

    internal static void ImperfectSonyericsson()
    {
        TowardPopularity();
// NakedSynthesis, an empty method, is called here and again at the end, around the arithmetic.
NakedSynthesis();
int aboutEnemy  =  39; 
            int udderHungry  =  54; 
            int beamInsect  =  8; 
            int farCocktail  =  6; 
            int faithfullyCulture  =  55; 
            int backupFaithfullyCulture  =  82; 

// Same shape as OpenComplement: 54 - 8 - 54 = -8.
int UlivertineHighnessenkil  =  udderHungry  -  beamInsect  -  udderHungry; 
            int whiteCreate  =  518; 
            int allInterests  =  91; 
            int peublaGoodsNw  =  6; 
// Same formula as OpenComplement with different names: 91 + 0 + 546 - 12 = 625.
int DalnymessLlc  =  allInterests  +  allInterests  -  allInterests  +  peublaGoodsNw  /  allInterests  +  peublaGoodsNw  *  allInterests  -  peublaGoodsNw  -  peublaGoodsNw; 
NakedSynthesis();
    }
    /// <summary>
    /// Calls three helpers, all with empty bodies, in sequence.
    /// </summary>
    public static void ConcerningVisitor()
    {
        NakedSynthesis();
ByCharity();
HisActress();
    }

    internal static void ThemselvesWednesday()
    {
        
bool aloneEver  =  false; 
            int theseCock  =  7414; 
DeficientOverjoy();
    }
    public static void SinceDiscount()
    {
        // The three helpers run before the local is set, and WhomOxide runs after it; none of them
        // receives it.
        HerInducement();
ShePay();
PsychologicalSack();
bool aloneEver  =  false; 
WhomOxide();
    }

    public static void UsMonth()
    {
        BurdensomeFever();
AfterTurk();
        int argument  =  54; 
            int abundance  =  66; 
            int abandon  =  70; 

// 54 * 66 = 3564, 70 * 54 = 3780 and 70 * 70 = 4900; 66 / 66 and 70 / 54 give 1 and 54 / 70 gives
// 0. Summed left to right this reaches 12102.
int abate  =  argument  -  abandon  -  abundance  -  abandon  +  argument  *  abundance  +  abandon  *  argument  +  abundance  +  abundance  /  abundance  +  abandon  *  abandon  +  abundance  +  abandon  /  argument  -  argument  +  argument  /  abandon  -  abandon; 

    }
    internal static void OnDeficiency()
    {
        
string bearReview  =  "CrispChest"; 
ShePay();

    }

    internal static void InstantBorder()
    {
        int aboutEnemy  =  78; 
            int udderHungry  =  10; 
            int beamInsect  =  95; 

        // 95 / 78 truncates to 1, so 78 + 10 + 78 + 1 + 95 + 95 = 357.
        int spokeRuin  =  aboutEnemy  +  udderHungry  +  aboutEnemy  +  beamInsect  /  aboutEnemy  +  beamInsect  +  beamInsect  ; 
            int helpDemon  =  270; 
            // 270 < 173 is false, so the else block runs.
            if  (  helpDemon  <  173  )  {  
                string rebelInducement  =  "WhoseComedian"; 

            }  else  {  
                double rebelBasis  =  6522.0; 

              }  
    }

    internal static void VainBargain()
    {
        
bool aloneEver  =  false; 
            int theseCock  =  50; 
            int abuse  =  56; 
            int abasement  =  84; 
            // abuse appears three times with signs +, -, -, so abide = 50 - 56 = -6.
            int adorn  =  74; int abide  =  abuse  -  abuse  -  abuse  +  theseCock  ; 
            int mobile  =  2645; 

    }
    public static void CatholicLeftover()
    {
        HerselfVinegar();
TwinRefuge();
int aboutEnemy  =  47; 
            int udderHungry  =  25; 
            int beamInsect  =  69; 
            int farCocktail  =  66; 

        // 66 / 47 = 1 and 25 * 66 = 1650, so 69 + 25 + 66 + 47 + 1 + 69 + 1650 = 1927.
        int prisonerRadio  =  beamInsect  +  udderHungry  +  farCocktail  +  aboutEnemy  +  farCocktail  /  aboutEnemy  +  beamInsect  +  udderHungry  *  farCocktail  ; 
    }
    public static void DisciplinaryFeedback()
    {
        int aboutEnemy  =  47; 
            int udderHungry  =  97; 
            int beamInsect  =  25; 
            int farCocktail  =  9; 
            int faithfullyCulture  =  68; 
            int backupFaithfullyCulture  =  21; 
// 9 * 68 = 612, 97 / 9 = 10 and 21 / 47 = 0, so 47 - 21 + 9 + 25 + 612 + 10 + 0 = 682.
int shappu  =  aboutEnemy  -  backupFaithfullyCulture  +  farCocktail  +  beamInsect  +  farCocktail  *  faithfullyCulture  +  udderHungry  /  farCocktail  +  backupFaithfullyCulture  /  aboutEnemy  ; 
            int roadsideOurselvesSightings  =  398; 
            
// 398 < 334 is false. ShePay runs before the test, ReChairperson runs in the else block, and
// AboutSpelling runs after the if on both paths.
bool currently  =  (  roadsideOurselvesSightings  <  334  ); 
ShePay();
 if ( currently  )  {  
                int nochManoeuvre  =  8362; 

            }  else  {  
                int NeedsFever  =  6568; 
ReChairperson();

            }
AboutSpelling();
    }
    public static void BeneathMoss()
    {
        UnableProducer();
        int aboutEnemy  =  6911; 
SomebodyNephew();

    }
    public static void WhomChallenge()
    {
        int aboutEnemy  =  51; 
            int udderHungry  =  18; 
            int beamInsect  =  77; 
// beamInsect cancels, leaving 51 + 51 - 18 = 84.
int blushingBeard  =  beamInsect  +  aboutEnemy  +  aboutEnemy  -  beamInsect  -  udderHungry  ; 
            int abide  =  23; 
            // abide is 23, so the less-than-zero test is false and OurCylinder is called from the
            // else block.
            if  (  abide  <  0  )  {  
                double abandon  =  9817.0; 

            }  else  {  
                int abundance  =  7951; 
OurCylinder();

              }  
    }
    internal static void OverBriefing()
    {
        ShePay();
        int argument  =  94; 
            int abundance  =  17; 
// 94 / 17 truncates to 5 and 17 / 17 is 1, so 17 + 17 - 94 + 5 + 1 = -54.
int abate  =  abundance  +  abundance  -  argument  +  argument  /  abundance  +  abundance  /  abundance; 
            int abandon  =  29; 
            int abasement  =  43; 
            int abide  =  7; 
            int abysmal  =  30; 
            int accessory  =  83; 
// 29 / 43 is 0, so 7 - 43 + 43 + 43 + 43 + 0 = 93.
int abettor  =  abide  -  abasement  +  abasement  +  abasement  +  abasement  +  abandon  /  abasement; 
ShadyThursday();
OurCylinder();
PureBottom();
    }

    /// <summary>
    /// Empty body, so a call to it returns at once.
    /// </summary>
    internal static void MySwiss()
    {
    }
    internal static void PlumpSpeculation()
    {
        AboutSpelling();
ByCharity();
ReChairperson();
    }

    internal static void ComposedIntelligence()
    {
        
EverybodySs();
bool aloneEver  =  true; 
            int anSupermarket  =  225; 
    }

    internal static void FluentInternationalization()
    {
        
int stochasticPhellogale  =  29; 
            
// stochasticPhellogale is 29, so the less-than-zero test is false; CompatibleLecture runs first
// either way.
bool currently  =  (  stochasticPhellogale  <  0  ); 
CompatibleLecture();
 if ( currently  )  {  
                string preciseFamily  =  "SheerShipping"; 

            }  else  {  
                bool chooseWe  =  true; 

    }
    }

    public static void ItsLoop()
    {
        
int aboutEnemy  =  80; 
            int udderHungry  =  33; 
            int beamInsect  =  87; 
// 80 / 80 = 1, so 87 + 33 + 87 + 33 + 80 + 1 = 321.
int faithfullyCulture  =  beamInsect  +  udderHungry  +  beamInsect  +  udderHungry  +  aboutEnemy  +  aboutEnemy  /  aboutEnemy  ; 
bool aloneEver  =  true; 
            int prisonerSpare  =  23; 
            int prisonerContraption  =  50; 
            int prisonerMaker  =  17; 
// prisonerContraption nets to two subtractions of 50, so 17 - 100 = -83.
int prisonerFit  =  prisonerMaker  -  prisonerContraption  -  prisonerContraption  +  prisonerContraption  -  prisonerContraption; 
            int prisonerSatchel  =  74; 
            int prisonerTent  =  99; 
            int prisonerTrolley  =  99; 
            int prisonerTool  =  56; 
            int prisonerProduct  =  69; 
// 74 * 74 = 5476 and 69 * 99 = 6831 (added twice), so 99 - 74 - 99 + 5476 + 6831 + 6831 + 99 =
// 19163.
int prisonerTicket  =  prisonerTent  -  prisonerSatchel  -  prisonerTent  +  prisonerSatchel  *  prisonerSatchel  +  prisonerProduct  *  prisonerTent  +  prisonerProduct  *  prisonerTrolley  +  prisonerTrolley; 
            int prisonerWrestler  =  194; 
            // 194 < 113 is false, so the else block runs and calls DeficientOverjoy.
            if  (  prisonerWrestler  <  113  )  {  
                int prisonerAnswer  =  883; 

            }  else  {  
                double prisonerInformation  =  6012.0; 
DeficientOverjoy();

              }  
    }

    internal static void ExclusiveCountenance()
    {
        
int aboutEnemy  =  95; 
            int udderHungry  =  65; 
            int beamInsect  =  28; 


int anTotal  =  aboutEnemy  -  beamInsect  +  aboutEnemy  +  aboutEnemy  +  udderHungry  +  udderHungry  /  aboutEnemy  -  udderHungry  +  beamInsect  +  aboutEnemy  *  udderHungry  ; 
            int asEditor  =  328; 
            
bool currently  =  (  asEditor  <  264  ); 
// OldExam runs before the false 328 < 264 test, and UnableProducer runs in the else block.
OldExam(); if ( currently  )  {  
                double heardEnlist  =  3149.0; 

            }  else  {  
                int motherIll  =  9654; 
UnableProducer();

              }  
    }

    internal static void AlongsideObedience()
    {
        
int aboutEnemy  =  33; 
            int udderHungry  =  12; 
            // 33 * 12 = 396 appears three times and both quotients are 1, so 24 - 33 + 396 + 24 +
            // 396 + 12 + 396 + 33 + 1 + 1 = 1250.
            int beamInsect  =  udderHungry  +  udderHungry  -  aboutEnemy  +  aboutEnemy  *  udderHungry  +  udderHungry  +  udderHungry  +  aboutEnemy  *  udderHungry  +  udderHungry  +  aboutEnemy  *  udderHungry  +  aboutEnemy  +  udderHungry  /  udderHungry  +  aboutEnemy  /  aboutEnemy  ; 
            int farCocktail  =  70; 
            int faithfullyCulture  =  88; 
            int backupFaithfullyCulture  =  80; 
            int shappu  =  47; 
            int roadsideOurselvesSightings  =  30; 
            int nochManoeuvre  =  61; 
// Only three of the declared constants are summed: 47 + 61 + 70 = 178.
int NeedsFever  =  shappu  +  nochManoeuvre  +  farCocktail; 
            int Macnight  =  637; 
            
bool MacUmbertonian  =  false; 
            int MacJarvis  =  27; 
            int MacLumosity  =  36; 
            int MacGoldsmith  =  35; 
            int MacBrennan  =  77; 
            int MacMcnamara  =  47; 
            int MacEmerson  =  54; 
// 27 * 35 = 945, 47 / 77 = 0 and 47 / 36 = 1, giving 47 + 27 - 54 + 945 + 0 + 36 - 47 - 77 + 27 +
// 1 = 905.
int MacBluff  =  MacMcnamara  +  MacJarvis  -  MacEmerson  +  MacJarvis  *  MacGoldsmith  +  MacMcnamara  /  MacBrennan  +  MacLumosity  -  MacMcnamara  -  MacBrennan  +  MacJarvis  +  MacMcnamara  /  MacLumosity; 
    }
    public static void InnumerableExpansion()
    {
        
int prisonerAnchovy  =  354; 
            
// 354 < 263 is false, so the else block runs and sets prisonerBird.
if  (  prisonerAnchovy  <  263  )  {
                bool prisonerBalance  =  true; 

               }  else  {  
string prisonerBird  =  "TheyParking"; 

            }
    }

    public static void ItConduct()
    {
        
int aboutEnemy  =  94; 
            int udderHungry  =  17; 
            // Same formula and constants as AboutSpelling, giving -54; the 93 on the later line
            // matches too. ShePay then runs.
            int beamInsect  =  udderHungry  +  udderHungry  -  aboutEnemy  +  aboutEnemy  /  udderHungry  +  udderHungry  /  udderHungry  ; 
            int farCocktail  =  29; 
            int faithfullyCulture  =  43; 
            int backupFaithfullyCulture  =  7; 
            int shappu  =  30; 
            int roadsideOurselvesSightings  =  83; 
int nochManoeuvre  =  backupFaithfullyCulture  -  faithfullyCulture  +  faithfullyCulture  +  faithfullyCulture  +  faithfullyCulture  +  farCocktail  /  faithfullyCulture; 
ShePay();
    }
    /// <summary>
    /// Called from many methods above and calls nothing itself. Each call recomputes the same fixed
    /// value.
    /// </summary>
    internal static void WhomOxide()
    {
        int aboutEnemy  =  64; 
            int udderHungry  =  88; 
            int beamInsect  =  46; 

// The beamInsect terms net to two subtractions of 46, and aboutEnemy cancels, so the result is
// -92.
int farCocktail  =  aboutEnemy  -  aboutEnemy  -  beamInsect  +  beamInsect  -  beamInsect  -  beamInsect; 
    }

    /// <summary>
    /// Empty body. It is called from several methods, sometimes before a branch, and does nothing
    /// there.
    /// </summary>
    internal static void OurCylinder()
    {

    }
    public static void DullSolution()
    {
        int aboutEnemy  =  6911; 

    }

    public static void ShadyThursday()
    {
        
int aboutEnemy  =  896; 
            
// 896 < 866 is false, so only the else block runs.
if  (  aboutEnemy  <  866  )  {
                int udderHungry  =  7290; 

               }  else  {  
int beamInsect  =  1826; 

            }
    }

    internal static void CompatibleLecture()
    {

    }

    internal static void DeficientOverjoy()
    {
        
int aboutEnemy  =  51; 
            int udderHungry  =  18; 
            int beamInsect  =  77; 
// beamInsect cancels, so 51 + 51 - 18 = 84. The later test 23 < 0 is false, so the else block
// runs.
int blushingBeard  =  beamInsect  +  aboutEnemy  +  aboutEnemy  -  beamInsect  -  udderHungry  ; 
            int abide  =  23; 
            
if  (  abide  <  0  )  {
                double abandon  =  9817.0; 

               }  else  {  
int abundance  =  7951; 


            }
    }

    internal static void YouEmbarrassment()
    {
        
bool aloneEver  =  true; 
            int anSupermarket  =  225; 
    }

    public static void ByCharity()
    {

    }

    internal static void MinusCelebration()
    {
        
int aboutEnemy  =  14; 
            int udderHungry  =  79; 
            int beamInsect  =  17; 
// 79 / 14 truncates to 5 (used twice) and 14 / 14 is 1, so 0 - 79 + 5 + 1 + 5 - 14 = -82.
int faithfullyCulture  =  udderHungry  -  udderHungry  -  udderHungry  +  udderHungry  /  aboutEnemy  +  aboutEnemy  /  aboutEnemy  +  udderHungry  /  aboutEnemy  -  aboutEnemy  ; 
            int backupFaithfullyCulture  =  2317; 
            int shappu  =  857; 
            if  (  shappu  <  774  )  {  
                string roadsideOurselvesSightings  =  "BothCutter"; 

            }  else  {  
                bool nochManoeuvre  =  true; 

              }  
    }
    internal static void HimselfPoverty()
    {
        int aboutEnemy  =  47; 
            int udderHungry  =  97; 
            int beamInsect  =  25; 
            int farCocktail  =  9; 
            int faithfullyCulture  =  68; 
            int backupFaithfullyCulture  =  21; 
// Same formula and constants as DisciplinaryFeedback, giving 682; the later 398 < 334 test is
// likewise false.
int shappu  =  aboutEnemy  -  backupFaithfullyCulture  +  farCocktail  +  beamInsect  +  farCocktail  *  faithfullyCulture  +  udderHungry  /  farCocktail  +  backupFaithfullyCulture  /  aboutEnemy  ; 
            int roadsideOurselvesSightings  =  398; 
            if  (  roadsideOurselvesSightings  <  334  )  {  
                int nochManoeuvre  =  8362; 

            }  else  {  
                int NeedsFever  =  6568; 

              }  
    }

    internal static void PureBottom()
    {
        
string bearReview  =  "CrispChest"; 
    }

    internal static void ShePay()
    {
        
int aboutEnemy  =  40; 
            // 40 < 0 is false, so the else block runs. OldExam has the same body.
            if  (  aboutEnemy  <  0  )  {
                string udderHungry  =  "BesideEnvy"; 

               }  else  {  
int beamInsect  =  6544; 

            }
    }

    internal static void AboutSpelling()
    {
        
int aboutEnemy  =  94; 
            int udderHungry  =  17; 
            int beamInsect  =  udderHungry  +  udderHungry  -  aboutEnemy  +  aboutEnemy  /  udderHungry  +  udderHungry  /  udderHungry  ; 
            int farCocktail  =  29; 
            int faithfullyCulture  =  43; 
            int backupFaithfullyCulture  =  7; 
            int shappu  =  30; 
            int roadsideOurselvesSightings  =  83; 
int nochManoeuvre  =  backupFaithfullyCulture  -  faithfullyCulture  +  faithfullyCulture  +  faithfullyCulture  +  faithfullyCulture  +  farCocktail  /  faithfullyCulture; 
    }
    internal static void ReChairperson()
    {

    }

    internal static void HerselfVinegar()
    {
        
int aboutEnemy  =  54; 
            int udderHungry  =  66; 
            int beamInsect  =  70; 
// Same expression as UsMonth with aboutEnemy, udderHungry and beamInsect standing where argument,
// abundance and abandon were, so it also evaluates to 12102.
int farCocktail  =  aboutEnemy  -  beamInsect  -  udderHungry  -  beamInsect  +  aboutEnemy  *  udderHungry  +  beamInsect  *  aboutEnemy  +  udderHungry  +  udderHungry  /  udderHungry  +  beamInsect  *  beamInsect  +  udderHungry  +  beamInsect  /  aboutEnemy  -  aboutEnemy  +  aboutEnemy  /  beamInsect  -  beamInsect; 
    }
    internal static void EverybodySs()
    {
        
int aboutEnemy  =  672; 
            
// 672 < 634 is false, so the else block runs.
if  (  aboutEnemy  <  634  )  {
                bool udderHungry  =  true; 

               }  else  {  
string beamInsect  =  "ViaDose"; 

            }
    }

    internal static void UnableProducer()
    {
        
int aboutEnemy  =  39; 
            int udderHungry  =  54; 
            int beamInsect  =  8; 
            int farCocktail  =  6; 
            int faithfullyCulture  =  55; 
            int backupFaithfullyCulture  =  82; 

int shappu  =  udderHungry  -  beamInsect  -  udderHungry  ; 
            int roadsideOurselvesSightings  =  518; 
            int nochManoeuvre  =  91; 
            int NeedsFever  =  6; 
// Same formula as OpenComplement, giving 625, after shappu = -8 on the line above.
int Macnight  =  nochManoeuvre  +  nochManoeuvre  -  nochManoeuvre  +  NeedsFever  /  nochManoeuvre  +  NeedsFever  *  nochManoeuvre  -  NeedsFever  -  NeedsFever; 
    }
    internal static void OldExam()
    {
        
int aboutEnemy  =  40; 
            if  (  aboutEnemy  <  0  )  {
                string udderHungry  =  "BesideEnvy"; 

               }  else  {  
int beamInsect  =  6544; 

            }
    }

    internal static void TwinRefuge()
    {
        
string bearReview  =  "CrispChest"; 
    }

    internal static void BurdensomeFever()
    {
        int aboutEnemy  =  61; 
            int udderHungry  =  3; 
            int beamInsect  =  23; 
            int farCocktail  =  23; 

        // Same formula and constants as InternationalHoldup: 1484, and the following test is
        // false.
        int prisonerRadio  =  aboutEnemy  -  aboutEnemy  +  beamInsect  +  aboutEnemy  -  udderHungry  +  farCocktail  *  aboutEnemy  ; 
            int LaecuilDone  =  321; 
            if  (  LaecuilDone  <  231  )  {  
                bool UxoridousMe  =  true; 

            }  else  {  
                double TravphobiyaSimplex  =  2072.0; 

              }  
    }
    internal static void ArduousLobby()
    {
        int aboutEnemy  =  5963; 
            int udderHungry  =  63; 
            int beamInsect  =  13; 
// 63 * 63 = 3969 is added twice and 13 / 63 is 0, so 13 + 13 + 63 + 3969 + 3969 + 63 + 0 = 8090.
int faithfullyCulture  =  beamInsect  +  beamInsect  +  udderHungry  +  udderHungry  *  udderHungry  +  udderHungry  *  udderHungry  +  udderHungry  +  beamInsect  /  udderHungry; 
            int backupFaithfullyCulture  =  3261; 
    }
    public static void TowardPopularity()
    {

    }

    internal static void PsychologicalSack()
    {
        
int aboutEnemy  =  762; 
            
// 762 < 728 is false, so the else block runs.
if  (  aboutEnemy  <  728  )  {
                string udderHungry  =  "GoodlookingRecollection"; 

               }  else  {  
int beamInsect  =  8316; 

            }
    }
    public static void AfterTurk()
    {
        
bool aloneEver  =  true; 
    }
    public static void HerInducement()
    {
        
double beansToppler  =  1850.0; 
            int travellingEnlarge  =  88; 
            int squartFold  =  30; 
            int woolenBoot  =  83; 
// The body matches ByPronoun without the call: the value is 88, and 19 < 6 is false.
int CatereAnatomy  =  squartFold  +  travellingEnlarge  -  squartFold; 
            int BampKingsdom  =  19; 
            if  (  BampKingsdom  <  6  )  {  
                string BursteForm  =  "ItAttendant"; 

            }  else  {  
                string BlueThinkPad  =  "BelowOffspring"; 

              }  
    }

    internal static void NoneFlesh()
    {
        
int aboutEnemy  =  38; 
            int udderHungry  =  12; 
            int beamInsect  =  16; 
            int farCocktail  =  95; 
            int faithfullyCulture  =  86; 
// Same formula and constants as AforesaidExploitation, giving 246.
int aftertheseMouthful  =  beamInsect  +  faithfullyCulture  +  aboutEnemy  -  udderHungry  -  beamInsect  +  aboutEnemy  +  farCocktail  +  farCocktail  /  faithfullyCulture; 
            
bool currently  =  true; 
    }

    internal static void NakedSynthesis()
    {

    }

    internal static void HisActress()
    {

    }

    public static void SomebodyNephew()
    {
        int aboutEnemy  =  62; 
            int udderHungry  =  58; 
            int beamInsect  =  1; 
        // 62 * 58 = 3596 twice, and beamInsect cancels, so 62 - 58 + 3596 + 3596 = 7196.
        int prisonerRain  =  aboutEnemy  -  beamInsect  +  beamInsect  -  udderHungry  +  aboutEnemy  *  udderHungry  +  aboutEnemy  *  udderHungry  ; 

    }
}

/*
 * Groups parameterless static methods that work only on local values. Each method derives integers
 * from literal constants, picks a branch by comparing one literal with another, or calls other
 * methods of the same class in a fixed order. The class declares no fields, so no call reads or
 * changes anything another call leaves behind, and nothing is returned. Calls nest at most two
 * levels: the methods declared from UltimateIsland onward call nothing, and every method before
 * them calls only those. Running a method therefore means running its own statements plus those
 * helpers, in the order written.
 */
using System;
using System.Timers;
using Object = System.Object;
using System.Dynamic;
using System.Runtime.CompilerServices;
using System.ComponentModel.Design;

/// <summary>
/// Static class with no fields: every value below lives in a local, so methods can be called in any
/// order and any number of times with the same outcome. MyriadTar evaluates 3+3-3 + 76*76 + 2 + 42
/// + 76/2 = 3 + 5776 + 2 + 42 + 38 = 5861 for censusWrangler, using integer division.
/// </summary>
class EconomicalImposition{internal static void MyriadTar(){int osteoneJasmine =   2;int shavedZucchini =  23;
int judgeableLabourer =  76;int incomprehensibleSelenography =   3;int argentineInadequacy =  42; int censusWrangler = incomprehensibleSelenography+incomprehensibleSelenography-incomprehensibleSelenography+
judgeableLabourer*judgeableLabourer+osteoneJasmine+argentineInadequacy+judgeableLabourer/osteoneJasmine; int lepidoptropicalAntelope = 290;
// 290 < 201 is false, so the else branch runs on every call.
if(lepidoptropicalAntelope <   201){double equalIdentity =  9848;}else{bool provisionalGrindstone =    false;}}

/// <summary>
/// 496 &lt; 439 is false, so LestBakery always takes the else branch. BelowBowl runs NativeDew and
/// then AnybodySponsor.
/// </summary>
public static void LestBakery(){int tiaraVisibility =  496;if( tiaraVisibility <   439){string
zephyrTheorem =    "ToPaw";}  else{int hopelesslyStroller =   70 ;}}public static void BelowBowl(){NativeDew();AnybodySponsor();}
internal static void EachRestaurant(){
int albumAmount =95;int  husbandDare = 65;
// 65/95 truncates to 0, so deflatedAutomaticity is 95-28+95+95+65+0-65+28+6175 = 6460; 328 < 264
// then fails and the else branch runs.
int  deconstructionSkilfulness =28;int deflatedAutomaticity=albumAmount-deconstructionSkilfulness+albumAmount+
albumAmount+husbandDare+husbandDare/albumAmount-husbandDare+deconstructionSkilfulness+albumAmount*husbandDare;int  unaliveCoat = 328;
if( unaliveCoat <   264){double immigrantPardon= 3149;}else{int  gluteusDocumentary = 9654;}}

public static void ShrewdKite(){int readerDepot =     66;int bunnyVitrification = 49;int spoilsportFlemish =52;
// remarkableBeauty works out to 14+49+52-49+52+924+52-14 = 1080; 388 < 318 is false, so the else
// branch is taken.
int  supersonicPlayback =       97;int  cheddarMonarchist = 14;int remarkableBeauty = cheddarMonarchist+bunnyVitrification+spoilsportFlemish-
bunnyVitrification+spoilsportFlemish+readerDepot*cheddarMonarchist+spoilsportFlemish- cheddarMonarchist;
 int  cupReapportionment =388;if( cupReapportionment <     318){bool herTeenager =     false;}else{bool snugDiscrimination =    true;}}

/// <summary>
/// BeyondShroud runs before the test; because 256 &lt; 169 is false, shoulderRetreat is false and
/// the else branch adds a call to EverybodyExpedition.
/// </summary>
internal static void NobodyHole(){int aquamarineAlternator = 256;bool shoulderRetreat=aquamarineAlternator< 169;BeyondShroud();if(shoulderRetreat){bool grandmotherNectarine=
true;}else{double allowableApostle=4900;EverybodyExpedition();}}public static void MeSharpener(){bool terrifiedShostakovich=    false;
// MeSharpener sets two locals and then calls AlongsideCorruption. EccentricExperiment calls
// UntilFable, EverybodyTurning and UnderneathDating in that order; the first two have empty
// bodies.
int unavoidableGabbiness =7414;AlongsideCorruption();}internal static void EccentricExperiment(){UntilFable();string
youthAlcoholchnyam = "ItsBeloved";EverybodyTurning();UnderneathDating();}
/// <summary>
/// Runs VariantSarcasm and then HimQuestionnaire; neither takes arguments or returns a value.
/// </summary>
internal static void ThisPlight() {VariantSarcasm();HimQuestionnaire();}
public static void UnderProduction(){
int  fivehunredthFinnish=78;int  infantrymanLocker = 10;
// 95/78 truncates to 1, giving sloganRepulsion = 78+10+78+1+95+95 = 357.
int cementIrritation =  95;int  sloganRepulsion =fivehunredthFinnish+infantrymanLocker+fivehunredthFinnish
+cementIrritation/fivehunredthFinnish+cementIrritation+cementIrritation;int nonlinearFeebleness= 270;
// TowardChristmas runs before the branch; 270 < 173 is false, so whateverRyan is false and the
// else branch runs.
bool  whateverRyan=nonlinearFeebleness< 173;TowardChristmas();if(whateverRyan){string snaileryInformation=
 "WhoseComedian";}else{double leadingIndoctrination=6522;}}
internal static void WhateverStewardess(){BeyondShroud();
	// RomanticWarranty is expression-bodied and only forwards to AnybodySponsor.
	string holidayProfessorship="ItsBeloved";}public static void RomanticWarranty()=>AnybodySponsor();
	/// <summary>
	/// UntilAbeyance calls VariantSarcasm first, then computes sinkerDiplomacy = 27+75+75-50 = 127,
	/// then calls HerTourism and AsBeginner.
	/// </summary>
	internal static void MakeshiftCreature(){ConcerningSociologist();AlongsideCorruption();}public static void UntilAbeyance(){VariantSarcasm();
	int heHumor =39;int airliftVentilation     =   50;int conspicuousnessClassic =27;
int waspishQuarterfinal= 23;int thumpAccountancy =       75;
int whileWhosoever =       9;int powerShelby =65;
int whateverVarietal=42;int  sinkerDiplomacy =conspicuousnessClassic+thumpAccountancy+
thumpAccountancy-airliftVentilation;       HerTourism();AsBeginner();}
public static void SavagePrestige(){int oscarJudith =        47;int toweredBeep =       97;
int whoeverPrisoner   =   25;int  usuallyBeading=9;
int  inspectorPatronage =68;int enthralledPulliover=       21;
// 97/9 truncates to 10 and 21/47 to 0, so badDoubt = 47-21+9+25+612+10+0 = 682.
int badDoubt =oscarJudith-enthralledPulliover+usuallyBeading+whoeverPrisoner+usuallyBeading*inspectorPatronage
+toweredBeep/usuallyBeading+enthralledPulliover/
oscarJudith;int  cathedralAbiding=     398;bool stearicComradeship =cathedralAbiding< 334;
// BeforeAristocrat is called before the test and again in the else branch; since 398 < 334 is
// false, each call of SavagePrestige runs it twice.
BeforeAristocrat();if(stearicComradeship){int ethicRemand=
 8362;}else{int atmosphericRelayer =6568;BeforeAristocrat();}}internal static void BeyondLegend(){
// clawPoint/clawPoint is 1, so wasteIntermediate = 87+33+87+33+80+1 = 321; doublesPoe below
// evaluates 17-50-50+50-50 = -83.
int  clawPoint=     80;int kewGuard= 33;int finnyGown= 87;int
	wasteIntermediate=finnyGown+kewGuard+finnyGown+kewGuard+clawPoint+clawPoint/clawPoint;bool  themMargin=     true;
	 int innerInnocent   =  23;int instrumentalLimerick=       50;int
	reasonableSociety= 17;	int doublesPoe=reasonableSociety-instrumentalLimerick-instrumentalLimerick+
	instrumentalLimerick-instrumentalLimerick;int ingratiatingMain=    74;int ebullientSofa   =99;int
	tramShogun=       99 ;int	whateverBriefcase=       56;
	// myersBriggsVase = 99-74-99 + 74*74 + 69*99 + 69*99 + 99 = -74 + 5476 + 6831 + 6831 + 99 =
	// 19163.
	int faunaShin =69; int myersBriggsVase   =ebullientSofa-ingratiatingMain-ebullientSofa+ingratiatingMain*
	ingratiatingMain+faunaShin*ebullientSofa+faunaShin*tramShogun+
	tramShogun;	int maddeningCursorSmasher =194;
	 // BeyondShroud runs first; 194 < 113 is false, so the else branch also calls
	 // GratifyingMargin.
	 bool anxietyInfectiousness   =    maddeningCursorSmasher<113;BeyondShroud();if(anxietyInfectiousness){int
	 meaningfulCurator=         883; }
	 else{double pointlesspartyPolaris=6012;GratifyingMargin();}}internal static void ThemComrade(){int sheerPorcupine=54; int
	       midlandFilm =        66;int YolandaFelon      =70;int evasiveFlax =
sheerPorcupine-YolandaFelon-midlandFilm-YolandaFelon+sheerPorcupine*midlandFilm+
YolandaFelon*sheerPorcupine+ midlandFilm+
midlandFilm/ midlandFilm+YolandaFelon *YolandaFelon+ midlandFilm+YolandaFelon/sheerPorcupine-
sheerPorcupine+ sheerPorcupine/ YolandaFelon-YolandaFelon; AnybodySponsor();}
internal static void AnotherCargo(){
	int       townCoworker= 25;        int afghanSpurn =      74  ;
	// unlimitedMilkman = 25+74+73+27 + 27*37 + 27*74 = 199 + 999 + 1998 = 3196; IndirectFocus and
	// then RegisteredCork follow.
	int clovenAltimeter=      73;int wiselyRefrain=   29;int glassNightingale=  28;int dwarfishJudgePolician=
	37;int reprintHopeful= 27;int unlimitedMilkman =townCoworker+afghanSpurn+clovenAltimeter+
	reprintHopeful+reprintHopeful*dwarfishJudgePolician+reprintHopeful*afghanSpurn;IndirectFocus();
	// ConceptiveFir compares 185 < 117, which is false, so only the else branch's local is set.
	RegisteredCork();}internal static void ConceptiveFir(){int
	     	facetFrequency= 185  ;if(facetFrequency<  117){string

noseGazelle=
"TillDiplomacy";}else{bool
nowGlory=
false;}}
	internal static void YouMonkey( ){

 // devilishChokoDame is 48*3 - 34 = 110.
 int  onaneCub=  31  ;   int tropopauseCrudity=   48;int   approximateTonsil  =     44;  int
shellacBabysitter  =	34	 ;int
devilishChokoDame=tropopauseCrudity+tropopauseCrudity+tropopauseCrudity-
shellacBabysitter;int floridBilayerDrizzle   =	661;bool curbenPresentation=floridBilayerDrizzle<622;
// UnderneathDating runs before the test and again in the else branch, which is the one taken
// because 661 < 622 is false.
UnderneathDating();if(curbenPresentation){int unfitFoundation=
 8456	;}else{bool ycomputingwhatsThis= false;UnderneathDating();}	}
	internal static void GratifyingStencil(){
int  paintSculptor= 14  ;  int  vasePathetic=    79 ;int     blankDipswitch  =17;
// 79/14 truncates to 5 and 14/14 is 1, so gloomyKermit = -79+5+1+5-14 = -82; 857 < 774 then fails.
int    gloomyKermit=vasePathetic-vasePathetic	- vasePathetic+vasePathetic/paintSculptor+paintSculptor/ paintSculptor	+
vasePathetic/paintSculptor-paintSculptor	;int menelActor=2317 ;int  wholeneReconsideration= 857  ;if(wholeneReconsideration<
774)
{string dcComic=  "BothCutter"  ;}else{bool pertinentSketch=    true;}  }public static void NobodyScotsman(){int lulativeTeller=    90;    int
patentPlan =       54;int somehowCheerful =lulativeTeller+patentPlan+lulativeTeller+

patentPlan*        patentPlan;      int    tTerrence=     1971;
// In NobodyScotsman somehowCheerful is 90+54+90+54*54 = 3150; the test below, 378 < 315, is false.
string railThrush= "NonePronunciation";int backBendVehemant =     378;




if(backBendVehemant<315){int detractFederalist= 6334;}else{double subphoneInstrument=
5431;}	}
/// <summary>
/// ThoseDeal only assigns a string literal to a local.
/// </summary>
public static void	ThoseDeal(){string owlCheck=
 "CrispChest";
}public static void LestLag(){
 
// HerTourism and TowardChristmas run before any of LestLag's arithmetic.
HerTourism();
TowardChristmas();
// televisionSquirrel = 17+17-94 + 94/17 + 17/17 = -60 + 5 + 1 = -54.
int  workpriceTrio =
94;int letterboxInactivst= 17;int   televisionSquirrel =letterboxInactivst+letterboxInactivst-
workpriceTrio+workpriceTrio/letterboxInactivst+letterboxInactivst/letterboxInactivst;
    // 29/43 truncates to 0, so miguelRanch = 7-43+43+43+43 = 93.
    int phonemeIncludingly  =      29;   int wrongdoingSprint
	=43 ;int firearmsAsian  =       7;int verticalFunnel =30;int warpedNostril=
    83 ;int
miguelRanch=firearmsAsian-wrongdoingSprint+wrongdoingSprint+wrongdoingSprint+
wrongdoingSprint+
phonemeIncludingly/wrongdoingSprint;
// AnybodySponsor is the last step, after both values are computed.
AnybodySponsor();

	}
internal static void HeInsect(){
// BeforeProphet runs first and UltimateIsland last; in between beaverbrookKeele = 62-1+1-58 +
// 62*58 + 62*58 = 4 + 3596 + 3596 = 7196.
BeforeProphet();
int     fromAdvancement =     62;    int    prejudicialCoaster =   58;
int    dictatorshipPot =     1;int beaverbrookKeele  = fromAdvancement-dictatorshipPot+dictatorshipPot-prejudicialCoaster+fromAdvancement
*prejudicialCoaster+ fromAdvancement
*prejudicialCoaster;UltimateIsland();}
/// <summary>
/// gasolineGall = 82 + 25*73 + 82 = 1989, because the +82 and -82 terms cancel in pairs; 810 &lt;
/// 742 then fails.
/// </summary>
public static void NeedfulMajority(){int moznyDictatorship=
 73 ;int     visionaryLilac=        25;int  plebeian=82;int gasolineGall=plebeian+plebeian-plebeian+
visionaryLilac* moznyDictatorship+plebeian+plebeian-plebeian;int kingCullen=
 810 ;   bool	publicationWeekly=kingCullen<742;UnderneathDating();if(publicationWeekly)
{int restrainedNeural=    9957;
	}else{
// Else branch, taken on every call; IntoTrick has an empty body.
string mustangPadre=
"MyGown";IntoTrick();}}



	/// <summary>
	/// Calls AsBeginner, ConcerningSociologist and EverybodyTurning in sequence and nothing else.
	/// </summary>
	internal static void BeautifulOperation(){AsBeginner();ConcerningSociologist();EverybodyTurning();}
		internal static void BeforeRoar(){
// BeforeRoar repeats ThemComrade's expression with the same constants, so evasiveFlax is again
// 12102, but it calls nothing.
int sheerPorcupine=54; int     midlandFilm  =        66;int YolandaFelon      =70;
int evasiveFlax =
sheerPorcupine-YolandaFelon-midlandFilm-YolandaFelon+sheerPorcupine*midlandFilm+
YolandaFelon*sheerPorcupine+ midlandFilm+
midlandFilm/ midlandFilm+YolandaFelon *YolandaFelon+ midlandFilm+YolandaFelon/sheerPorcupine-
sheerPorcupine+ sheerPorcupine/ YolandaFelon-YolandaFelon;}
/// <summary>
/// CompatiblePrairie runs at both the start and the end; teethingDun reduces to 36 because the 46
/// and 55 terms cancel.
/// </summary>
public static void ImminentContestant(){CompatiblePrairie();int methyleneRecollection=
46;int lotteryConcierge=    36;   int excavationPubescent=    55;
int teethingDun =lotteryConcierge+methyleneRecollection-
 methyleneRecollection+excavationPubescent-excavationPubescent;bool foulVehemence=
 true; ThemWrinkle();AlongsideCorruption();CompatiblePrairie();}
/// <summary>
/// Empty body; calling it does nothing.
/// </summary>
public static void BeyondPenicillin(){}
/// <summary>
/// nerdBurchase = 61-61-18-61+18-61 + 81*18 = -122 + 1458 = 1336; 441 &lt; 376 is false.
/// </summary>
internal static void TentativeCorrespondence(){int lightInventor=      18 ;int ampleMarch=         61  ;int anotherComa=
	   81;int gauntUndressed=60;int nerdBurchase=ampleMarch-ampleMarch-
	   lightInventor-ampleMarch+lightInventor-ampleMarch
	   +anotherComa*lightInventor;int elegantDelivery=441;
if(elegantDelivery< 376){bool flourRoommate=true;}else{string
	 nebraskaShoehorn=
	 "SwedishSpaceshuttle";}}
	 /// <summary>
	 /// Calls four helpers in a fixed order; MarvellousDebt comes last.
	 /// </summary>
	 public static void EasygoingCarving(){ConcerningSociologist();AsBeginner();UltimateIsland();
	 MarvellousDebt();}
	 /// <summary>
	 /// AlongsideCorruption and EverybodyExpedition run before the branch; 627 &lt; 548 is false,
	 /// so the else branch adds HerTourism.
	 /// </summary>
	 internal static void IndicativeDesignation(){AlongsideCorruption();int officiateCoincidence=
	 627;bool similarMaison=officiateCoincidence<548;EverybodyExpedition();if(similarMaison){string
	 ravishingWeb="NobodyFrustration";}else{int
	 technicalContinuity= 8056;HerTourism();} }
	 /// <summary>
	 /// EverybodyTurning runs first; 672 &lt; 634 is false, so EverybodyExpedition runs in the else
	 /// branch, and ConcerningSociologist runs after the if/else either way.
	 /// </summary>
	 public static void WhoKerosene(){int ironPrime=
	 672;bool wienerWeed=ironPrime< 634;EverybodyTurning();if(wienerWeed){bool humousAlastor=true;}else{
	string castratedQuestioner= "ViaDose";EverybodyExpedition();}
	ConcerningSociologist();}
	/// <summary>
	/// 891 &lt; 860 is false, so only the string local is assigned.
	/// </summary>
	internal static void CertainNostril(){int
	bemusingMiner=891;if(bemusingMiner<860){bool
	technologyLeprechun=false;}else{string whichMortgage= "AsPaper";}}
/// <summary>
/// gynecologyInnovation = 64-64-46+46-46-46 = -92, computed between BeforeAristocrat and
/// MarvellousDebt.
/// </summary>
internal static void IntegralNotetaking(){BeforeAristocrat();int
subsidiaryJoint =  64; int theologicalPicky=     88   ;   int
deadlockManchu=	   46  ; int gynecologyInnovation = subsidiaryJoint-subsidiaryJoint- deadlockManchu
+deadlockManchu 	-deadlockManchu -deadlockManchu ;MarvellousDebt();
// BesideDefinition calls CompatiblePrairie and, since 851 < 807 is false, NativeDew in the else
// branch; MoralDove follows the same pattern with 672 < 634, ThemWrinkle and EverybodyTurning.
NativeDew();EverybodyExpedition();}internal static void BesideDefinition(){int
glistenRight=851;bool horridSouthwest=
glistenRight< 807;CompatiblePrairie();if(horridSouthwest){int gdpScalpel=
 4031 ;   }	else	{bool glowingNonsuch=
true;NativeDew();}}internal static void MoralDove(){int
 fewerCbi= 672;bool galaxyWarehouse=
fewerCbi< 634;ThemWrinkle();if(galaxyWarehouse){bool
musicalCostume=true;}else{string urgent=
"ViaDose";EverybodyTurning();}}public static void ItselfDetail(){NativeDew();
// ItselfDetail runs NativeDew twice, with RegisteredCork between them, and finishes with
// TowardChristmas.
RegisteredCork();NativeDew();bool gardeningAmerindian= true;int meatPeat=
 225;TowardChristmas();}
 /// <summary>
 /// RegisteredCork and MineSort run first; evasiveFlax is the same 12102 as in ThemComrade.
 /// </summary>
 public static void ExceptKeeper(){RegisteredCork();MineSort();int sheerPorcupine=54; int
       midlandFilm =        66;int YolandaFelon      =70;int evasiveFlax =
sheerPorcupine-YolandaFelon-midlandFilm-YolandaFelon+sheerPorcupine*midlandFilm+
YolandaFelon*sheerPorcupine+ midlandFilm+
midlandFilm/ midlandFilm+YolandaFelon *YolandaFelon+ midlandFilm+YolandaFelon/sheerPorcupine-
sheerPorcupine+ sheerPorcupine/ YolandaFelon-YolandaFelon;}
public static void NoneJapanese(){
	// NoneJapanese calls ThemWrinkle and then RegisteredCork; SinceSprain calls MyselfGorge before
	// its arithmetic.
	ThemWrinkle();RegisteredCork();}public static void SinceSprain(){MyselfGorge();int
  wellsiteBum=         24;  int
milkyGenuine=   67;int spotWorthless=     50;
int readableConversationalist= 61;
// 67/24 truncates to 2 and 24/50 to 0, so travelServant = 61-24-50-24+2-67-61+0-61 = -224.
int shittyCheesecake= 52; int
travelServant= readableConversationalist - wellsiteBum-
spotWorthless-wellsiteBum+
milkyGenuine/wellsiteBum-
milkyGenuine- readableConversationalist+wellsiteBum/
spotWorthless-readableConversationalist;
string  surferSium=
"WhateverNoise";}
/// <summary>
/// smearlessFlick is 30+88-30 = 88; 19 &lt; 6 is false, so the else branch calls ThinDiscourse.
/// </summary>
public static void InclusiveDrill(){double itdnBaboon=1850;int beeBird=
 88      ;int dimEntreaty =30   ;int side=83;int
smearlessFlick=	dimEntreaty+beeBird-
dimEntreaty;int polyurethaneCock=	19;if(polyurethaneCock<6){string librariesPsalter=
"ItAttendant" ;}else{string iconMolester=
"BelowOffspring";ThinDiscourse();}}internal static void AliveIntercourse(){double gustoPermissive=997;int old=
	434;bool handwritingVirtualization=
	old<353;AlongsideCorruption();if(handwritingVirtualization){bool
	jackassAide=
	false;}else{double blobInnumerate=4514;UltimateIsland();}}internal static void ExChristianity(){AsBeginner()
	;VariantSarcasm();}internal static void WhicheverType(){AnybodySponsor();
	// WhicheverType calls AnybodySponsor before and ThemWrinkle after setting one local.
	double amethystPackage=5515;ThemWrinkle();}
	/// <summary>
	/// ThinDiscourse runs first; 627 &lt; 548 is false, so UntilFable, which has an empty body,
	/// runs in the else branch.
	/// </summary>
	public static void CoincidencePhase(){int opponentVegetable=
	627;bool lithographyCosmopolitan=	opponentVegetable< 548;	ThinDiscourse();if(
	lithographyCosmopolitan){string iPhotographyShooting=	"NobodyFrustration";}else{int
	psychicChiang=	 8056;UntilFable();}
	}public static void AgainstDash()=>BeforeProphet();	internal static void UnlessFact(){ThinDiscourse();int outsetOil=94;
	   // UnlessFact mirrors LestLag's arithmetic: ringedBathtub is -54 and datedCommunal is 93.
	   int   attractiveWayside =17 ;    int ringedBathtub= attractiveWayside+attractiveWayside-outsetOil +
       	outsetOil/
       	attractiveWayside +
              attractiveWayside/
       attractiveWayside;int statueshipGhastly =29;int libyanSmelting     =43;int
       	dibsSnooty = 7   ;int swordEngulf = 30; int nibCardboard=83 ;
       	int datedCommunal=
       	   dibsSnooty-libyanSmelting+       	   libyanSmelting
       	   +libyanSmelting
       	+
       	   libyanSmelting+statueshipGhastly/
       	   libyanSmelting;}
       	   	   /// <summary>
       	   	   /// Five steps in a fixed order: RigidMelody, EverybodyExpedition, UntilFable, a
       	   	   /// string assignment, and HerTourism.
       	   	   /// </summary>
       	   	   internal static void AccordinglyBomb(){RigidMelody();
EverybodyExpedition();UntilFable();string nonrecurrent= "UponBazaar";
	HerTourism(); }
		internal static void ThemselvesStaircase(){EverybodyExpedition();
		// EverybodyExpedition and MarvellousDebt run before the branch; 692 < 654 is false, so
		// UltimateIsland runs in the else branch.
		int      rheostat  = 692;bool emblemGleam=rheostat<654;MarvellousDebt();

if(     emblemGleam ){

 double gasSickle = 338;}else{bool emblemBim=  true;UltimateIsland();}
		}
	/// <summary>
	/// Calls TowardChristmas, NativeDew and RigidMelody in order.
	/// </summary>
	internal static void AboutMayor(){TowardChristmas();NativeDew();RigidMelody();
	}internal static void DownwardPrism(){UltimateIsland();
	int       wellsiteBum=         24;  int
milkyGenuine=   67;int spotWorthless=     50;
int readableConversationalist= 61;
// UltimateIsland runs first; then the same constants as SinceSprain give travelServant = -224.
int shittyCheesecake= 52; int
travelServant= readableConversationalist - wellsiteBum-
spotWorthless-wellsiteBum+
milkyGenuine/wellsiteBum-
milkyGenuine- readableConversationalist+wellsiteBum/
spotWorthless-readableConversationalist;
string  surferSium=
"WhateverNoise";
	}public static void	AcrossBamboo(){int  subphoneLane=
 496  ;if(  subphoneLane   <439){
 string beaglePatron = "ToPaw" ;
}
	 else{
	  int   soMicrosoft=70;
	 }

	}
	 internal static void	UnnecessaryCrowd(){
 int  subphoneLane=
 496  ;if(  subphoneLane   <439){
 string beaglePatron = "ToPaw" ;
}
	 else{
	  int   soMicrosoft=70;
	 // Only reached in the else branch, which 496 < 439 being false makes the one taken.
	 ThemWrinkle();
	 }

	}public static void CanadianPlea(){int quadraphonicRoar=18;int mustiness=62;int unhappyNeuron=95;int
	whoeverKitten=unhappyNeuron+unhappyNeuron-mustiness+quadraphonicRoar/mustiness+unhappyNeuron/mustiness;int whomWig= 73;
	int plannerFeudalism = 26;   int horrificEstrogen=   25;int  freestyleTemper=
	horrificEstrogen-whomWig-plannerFeudalism-horrificEstrogen;int koiCloset= 677;

// 677 < 593 is false, so the else branch runs and calls BeyondShroud.
if( koiCloset   <593){bool          seaweedFarce=
		 true;			}	else	{string           internetBeak =
		 "SimilarCubism";BeyondShroud();		}
	 }	internal static void AsSoftware(){BeforeProphet();int
	 subsidiaryMutant =     95;int    christianLunchroom =65;int faraday=   28;int wraparoundFailure=
	 subsidiaryMutant-
	 faraday+
	 subsidiaryMutant+
	 subsidiaryMutant+
	 christianLunchroom+
	 christianLunchroom/
	 subsidiaryMutant-
	 christianLunchroom+
	 faraday+
	 subsidiaryMutant*
	 christianLunchroom;
	  // wraparoundFailure above evaluates to 6460, as in EachRestaurant; AsBeginner runs, then 328
	  // < 264 fails and CompatiblePrairie is called.
	  int wreckedFoundling  =328;bool	gallopingWholly=
	  	 wreckedFoundling<264;AsBeginner();if(gallopingWholly){double	vitalNobody=
	 3149;}else{int immaterialRecipe=
	 9654;CompatiblePrairie();}}			 		public static void ThemselvesLioness(){
int  subphoneLane=
 496  ;if(  subphoneLane   <439){
 string beaglePatron = "ToPaw" ;
}
	 else{
	  int   soMicrosoft=70;
	 // ThemselvesLioness reaches this call on every invocation, because 496 < 439 is false.
	 TowardChristmas();
	 }

	}public static void MinusOpponent(){
 // MarvellousDebt runs first; later 185 < 117 is false, so after ThemWrinkle the else branch calls
 // RigidMelody.
 MarvellousDebt();
	int  subphoneLane=
 185  ;bool bmIntimate=subphoneLane<117;ThemWrinkle();if(bmIntimate){
 string gokPhoneShop = "TillDiplomacy" ;
}
	 else{
bool	 spaceward=false	;RigidMelody ();
	 }

	}
	/// <summary>
	/// GratifyingMargin and ThinDiscourse run first and AgainstAutobiography last;
	/// churchmanAvailable = 25-49+25+49/70 = 1+0 = 1.
	/// </summary>
	internal static void MagneticFaction()
	{GratifyingMargin();
	ThinDiscourse();
	int jelliedMem  =            49 ;
int comicalLiability =	70        ;
int hughCliffDiver=   25;

int procreativeDescription =28;  int
churchmanAvailable=
hughCliffDiver-
jelliedMem+
hughCliffDiver+jelliedMem/
comicalLiability;
bool     misproLibel  =       false;
	AgainstAutobiography();}
internal static void ProtectiveMeat(){double
crunchyMap=5774;HimQuestionnaire();}internal static void NobodyTechnician(){UltimateIsland();
// UltimateIsland runs before this; BeforeAristocrat runs next, then the false test 496 < 439
// routes control to UntilFable.
int  subphoneLane=
 496  ;bool mockeryFender=subphoneLane<439;BeforeAristocrat();if(mockeryFender){
 string correctBought = "ToPaw" ;}
	 else{ int				 christianLunchroom    =         70	;
	 UntilFable();}}	internal static void PointedDigestion(){
// PointedDigestion computes the same 7196 as HeInsect but makes no calls.
int 	fromAdvancement=62;  int    prejudicialCoaster= 58;  int    dictatorshipPot =1;int
beaverbrookKeele=fromAdvancement-
dictatorshipPot+
dictatorshipPot-
prejudicialCoaster+
fromAdvancement*
prejudicialCoaster+
fromAdvancement*prejudicialCoaster;}internal static void BurntAnalogue()
{UltimateIsland();
	// BurntAnalogue calls UltimateIsland, GratifyingMargin, MarvellousDebt and EverybodyTurning in
	// that order.
	GratifyingMargin();MarvellousDebt();EverybodyTurning();}
	internal static void StirringVersion(){
ConcerningSociologist();AnybodySponsor();VariantSarcasm();}
	/// <summary>
	/// Expression-bodied forwarder to EverybodyExpedition.
	/// </summary>
	internal static void     DespitePigeon()=>	EverybodyExpedition( );
	public static void YourselfLayer(){
	AlongsideCorruption();	AsBeginner( );}
	internal static void FromProgram(){int maliceNP=6911;
}internal static void LestGloom( ){
	string  toneyPresenter =
	"CrispChest"  ;UnderneathDating();
	}
	internal static void TillWidow(){double nubianMandrake  =
	          5515  ;}
	internal static void AdequateTreasure( ){HerTourism( );
EverybodyTurning();int crowlyBlasphemy =38;
int    deltaTransfer=12;  int    claimParish=16;     int      tagPatent=95;int helpless=
86;
// 95/86 truncates to 1, so profitInteger = 16+86+38-12-16+38+95+1 = 246.
int     profitInteger=claimParish+helpless
	    + crowlyBlasphemy-deltaTransfer-claimParish   +
    	crowlyBlasphemy+tagPatent+
    	      tagPatent/helpless;bool
    	          oldFuture=true;

    	    // BeforeProphet and then NativeDew run only after all of AdequateTreasure's locals are
    	    // set.
    	    BeforeProphet() ;
      	NativeDew()	 ;
}public static void OurselvesExcursion(){
UnderneathDating();
int  subphoneLane=
 692  ;bool graspTelevision=subphoneLane< 654;HerTourism();if(graspTelevision){
double gasSickle = 338  ;
}
	 else{bool horseNavigator=true;RegisteredCork();}}public static void	WeKnowledge(){
	// WeKnowledge calls AnybodySponsor, assigns a string, then calls VariantSarcasm, BeforeProphet
	// and CompatiblePrairie in that order.
	AnybodySponsor();



string PoundkyPuss=
	"CrispChest"	;VariantSarcasm();
	BeforeProphet();
    CompatiblePrairie();}
	public static void UntilPath(){
    int   boarParish  =          762;





    // 762 < 728 is false, so airplaneEhud is set instead of the string.
    if( boarParish  <   728){string heavyNutter =
       	"GoodlookingRecollection";}else{       int airplaneEhud =
       	 8316;}}internal static void OnSupervision(){RigidMelody();}
       	 /// <summary>
       	 /// UltimateIsland makes no calls; imperfectionCosine = 90+54+90+54*54 = 3150, and 378 &lt;
       	 /// 315 is false.
       	 /// </summary>
       	 public static void UltimateIsland(){int ulterPerplexity =90;int mailingWashcloth =54;int imperfectionCosine =
       	           ulterPerplexity+mailingWashcloth+ulterPerplexity+mailingWashcloth*mailingWashcloth   ;           int
subsidiaryMutant=1971;	           	 string raspyHerb		="NonePronunciation";         int whorlDarkroom=378;if(whorlDarkroom< 315){
 int	      laundressPimple   =          6334;}else{          double pussInsurgency=5431  ;
 	}	}public static void RigidMelody(){string notPanda="HimLumpsum";}
 	/// <summary>
 	/// HerTourism makes no calls; gasolineGall evaluates to 1989 as in NeedfulMajority, and 810
 	/// &lt; 742 is false.
 	/// </summary>
 	public static void HerTourism(){int  monitorFluctuation=73; int maintenanceReawaken=25;
 	

int plebeian=82;int gasolineGall=plebeian+ plebeian- plebeian+
maintenanceReawaken*
 monitorFluctuation+ plebeian+
 plebeian-
 plebeian;int
 kingCullen=
 810	;	if(kingCullen	< 742){
 int	restrainedNeural
  =
 9957;
 	 }else{
string mustangPadre=
"MyGown";}}
public static void	NativeDew(){int
midgetExodus=       78;
int sawUk=10;int tripodOfProvidence= 95;
// 95/78 truncates to 1, giving kindleApiary = 78+10+78+1+95+95 = 357; 270 < 173 is false.
int kindleApiary=midgetExodus+sawUk+midgetExodus+tripodOfProvidence/
		 midgetExodus+tripodOfProvidence+tripodOfProvidence;int jerkAction=
		 270;	if( jerkAction	 <173	){string heavyWeight =
	"WhoseComedian"  ;		}else{ double taunt = 6522	;
	}	}	internal static void AgainstAutobiography(){double  itdnBaboon=1850;int beeBird
	=88      ;int dimEntreaty =30 ;
// smearlessFlick is 88; 19 < 6 is false, so only the iconMolester string is assigned.
int side=83;int smearlessFlick =dimEntreaty+beeBird-
dimEntreaty;            int    polyurethaneCock =
19;if( polyurethaneCock   <6	){string librariesPsalter=
 "ItAttendant"      ;}else{string iconMolester="BelowOffspring";
	}}
	internal static void AlongsideCorruption(){bool reelDespot=false;
	}public static void HimQuestionnaire(){
		// 354 < 263 is false, so theirPiranha is assigned.
		int   britishFiddlesticks=354;if(britishFiddlesticks<  263   ){bool
		oscarGravity    =        true;  }else{ string theirPiranha=  "TheyParking";}}  internal static void
		EverybodyExpedition( ){
// 516 < 482 is false, so pretenceThwart is assigned.
int        angularHygienic=       516  ;if( angularHygienic< 482){    int larkShow=1759 ;}else{
double pretenceThwart=
	 7627; }}
	 public static void UnderneathDating(){int badgeInsolence=
	51;int crumpetDismissal=18;int pagodaMotorcyle=77;int ariseScalloped=
	pagodaMotorcyle+badgeInsolence+badgeInsolence	-pagodaMotorcyle-crumpetDismissal	;
int parkedSlot=         23;if(parkedSlot	<	0){double
 scourassResin=  9817;}else{int loonySerengeti=
	7951	;}}public static void CompatiblePrairie(){
// CompatiblePrairie computes the same 357 as NativeDew from the same constants and also takes the
// else branch.
int midgetExodus=78;    int sawUk=10;int
tripodOfProvidence= 95;
 int kindleApiary=midgetExodus+sawUk+
midgetExodus+tripodOfProvidence/
	 midgetExodus+tripodOfProvidence+
	    tripodOfProvidence;     int jerkAction=
	   270;	if( jerkAction	 <173	){string heavyWeight =
	   "WhoseComedian"  ;		}else{ double
	 taunt = 6522	;}	}	internal static void ThemWrinkle(){
	int         passiveTournalist   =        3;int aquablueUnwilling =85;
int pollyFizzle=77;
// 3/3 is 1, so libertineBaboon = 85+30-85-77+1+255+90-30 = 269; 755 < 692 is false.
int uterusMerrymaking=30;int libertineBaboon = aquablueUnwilling+uterusMerrymaking-aquablueUnwilling-pollyFizzle+passiveTournalist/
	 passiveTournalist+
passiveTournalist*
aquablueUnwilling+uterusMerrymaking*passiveTournalist- uterusMerrymaking;    int    resnaisOaf = 9247;int simian =  755;if(simian <692 ){int snowmakingFancying=9409;
	}else{int rheologyVarimax  =   5129;}
	}public static void IntoTrick(){}
	internal static void RegisteredCork(){
	int         passiveTournalist   =        3;int aquablueUnwilling =85;
int pollyFizzle=77;
// RegisteredCork repeats ThemWrinkle's constants and expression, also giving 269 and the else
// branch.
int uterusMerrymaking=30;int libertineBaboon =aquablueUnwilling+uterusMerrymaking-aquablueUnwilling-pollyFizzle+passiveTournalist/
		 passiveTournalist+
passiveTournalist*
		aquablueUnwilling+uterusMerrymaking*passiveTournalist- uterusMerrymaking;    int    resnaisOaf =
9247;int simian=  755;if(simian <692){int snowmakingFancying=9409;}else{int subtleParan=
	   5129;}	}internal static void MyselfGorge(){int amputeeFray=
	   	   54;int
	   	    virtuosoMouthwatering=     66;int pearlFriend=70;

	   	   // foreignJigsaw uses 54, 66 and 70 in the same expression as ThemComrade's evasiveFlax,
	   	   // so it is also 12102.
	   	   int foreignJigsaw=
amputeeFray-
pearlFriend-
virtuosoMouthwatering-
pearlFriend+
amputeeFray*
virtuosoMouthwatering+
pearlFriend*amputeeFray+
virtuosoMouthwatering+virtuosoMouthwatering/
virtuosoMouthwatering+
pearlFriend*pearlFriend+
virtuosoMouthwatering+pearlFriend/amputeeFray-
amputeeFray+amputeeFray/pearlFriend-pearlFriend; }internal static void AsBeginner(){bool odorlessSocialist=false;int colossalSushi= 6044;
// 727 < 630 is false, so portableTailor is assigned.
int idolaterEDU =727 ;if( idolaterEDU <630){double wrongfulPersuaded= 5224;
}else{double portableTailor=4299;}}internal static void MineSort(){bool cycleSuperintendency=false;
}
	internal static void BeforeAristocrat(){double
	unnecessaryMajor=5774;}internal static void MarvellousDebt(){int bingedOvation=
	78;
	int appleApeyDillon=94;
	int ominousChar=84     ;
	// brassAssign = 84-78-84 + 84*78 = -78 + 6552 = 6474.
	int brassAssign =ominousChar-bingedOvation-ominousChar+ominousChar*bingedOvation;int    timusTrial =6;
	int sweepingLoathing=67;
	int amusingBarring =37;
	// 67/55 truncates to 1, so sessionsIpecac = 55-37-67+37+1-37 = -48; 464 < 365 is false.
	int symphonyCurlew= 55;    int sessionsIpecac =symphonyCurlew-amusingBarring-
sweepingLoathing+amusingBarring+sweepingLoathing/
symphonyCurlew-

amusingBarring;int alanObduracy =464;if(    alanObduracy<365){int lmaoStake=8603;}else{double pulpitPopular =2166;}}
	internal static void ThinDiscourse( ){double  substantialPac =   4957 ;}
 public static void	TowardChristmas(){bool myopicFinish=false;int vandyDependent  =
7414;}internal static void BeforeProphet(){
int  fromAdvancement=62; int paperweightMonkey=95;int    prejudicialCoaster= 18;
// 18/62 truncates to 0 and 95/62 to 1, so coffeeGroundsDementedness = 95+95-62+0+1 = 129.
int
coffeeGroundsDementedness= paperweightMonkey	+paperweightMonkey-
	 fromAdvancement
	 +prejudicialCoaster/fromAdvancement+
paperweightMonkey/
	 fromAdvancement;int russianMeranti= 73;
	int    eureka227= 26;
	     int     constructiveBlessed  =   25;
	     // appropriationPingpong = 25-73-26-25 = -99.
	     int    appropriationPingpong = constructiveBlessed-russianMeranti-eureka227-

constructiveBlessed;

// 677 < 593 is false, so the string assignment runs.
int  unknownChildproof=677;if( unknownChildproof	<  593	)
{bool vasPlead=
	 true	;       }else{string chairmanshipMousse=   "SimilarCubism";}}
	 public static void ConcerningSociologist(){bool layCombustible=false;
     int marvellousSnugness  =             50;
     int    gentleHarbor   =   56;int inauguralValley=84 ;int ella=74;
     // plumDelusion = 56-56-56+50 = -6.
     int
plumDelusion=gentleHarbor-
gentleHarbor-
gentleHarbor+
marvellousSnugness
;
int           diddleSystems         =        2645;}
     public static void     BeyondShroud()
     { double    babySyntax  =    8712;}
     public static void     IndirectFocus(          )
     {int subquadPerseus=24;int barleyStuntman=67;

 // paulaHispanics uses the same constants and expression shape as travelServant in SinceSprain and
 // evaluates to -224.
 int          gradedWhore=50; int hideouslyFoul=61;int accessibleMarcel=
  	52;int paulaHispanics=
hideouslyFoul-
subquadPerseus-
gradedWhore-

subquadPerseus+
barleyStuntman/
subquadPerseus-
barleyStuntman-

 hideouslyFoul+
subquadPerseus/
gradedWhore-

hideouslyFoul;
	string
	pollyesterCoxcomb="WhateverNoise"
	;}     public static void VariantSarcasm()         {double promptness  =   8712;}
	public static void     GratifyingMargin(   )
	{int vealKestrel=  27;int vulpineHeaviside=      23     ;int    prewarEmanation=26;
	int           lapisLazuli   =84;
	// 23/43 truncates to 0, so bimonthlyDiamonds = 27+23+26+1849+0-43+84+1161-27 = 3100.
	int guinevere=          43;int bimonthlyDiamonds=                 vealKestrel+vulpineHeaviside+prewarEmanation+guinevere*
	guinevere+

	vulpineHeaviside/guinevere-
	 guinevere+
	lapisLazuli+vealKestrel*guinevere-
	vealKestrel
	 	;
	    int    naturelRifleman=   70 ;int incompetentConcert=91;int aestheticType=
	 44
	;

	    int    lonelyPhthisisSain
	   =       74
	;
	       // expertOwl = 91+70-74 + 45*70 + 91*44 + 45-44 + 70/74 = 87+3150+4004+1+0 = 7242; 640 <
	       // 615 is false.
	       int            unitedStates=45;int expertOwl = incompetentConcert+naturelRifleman-lonelyPhthisisSain+unitedStates*naturelRifleman+
	       incompetentConcert*aestheticType+unitedStates-aestheticType+naturelRifleman/
	       lonelyPhthisisSain;int crossedCanalizing=640;if(crossedCanalizing<615){
	       int gallimaufryFootie    =     2163;    }else{double    gossImam=7112;
	       }}internal static void AnybodySponsor(){int thoseCurator  =
	       	   73;
	       	// 73 < 39 is false, so gestationNideggen is assigned; EverybodyTurning and UntilFable,
	       	// which follow, have empty bodies.
	       	if(thoseCurator <  39	){bool	kitListDifferentiation 
	       	    =false   ;
	       	}else{int gestationNideggen   =
	         	     4960 ;}}public static void EverybodyTurning(){
	        }public static void UntilFable(){}}

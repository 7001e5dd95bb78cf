/*
 * Builds a login form from child objects named Account, Password and Login. When Login is clicked
 * with both fields filled, it sends a sign-in request through RequestFactory and parses the reply
 * as JSON. Result codes 200 and 40009 store the account id and token in the DorvavanHandler
 * singleton, confirm the token, report success and close the panel. Other codes and request
 * failures report code 0 with a message. The handler's accountListener is the only way outcomes
 * leave the panel. The static methods below only call one another and end in empty bodies,
 * touching no fields, so they do not affect the login flow.
 */
using UnityEngine;
using UnityEngine.UI;

public class LoginPanel : MonoBehaviour
{
	/// <summary>
	/// Set in Start from the Account child. The click handler reads its text at click time, not
	/// when the listener is added.
	/// </summary>
	private InputField accountInput;

	private InputField passwordInput;

	private Button loginButton;

	/// <summary>
	/// Runs once when the component starts, so the click listener is added exactly once per panel
	/// instance.
	/// </summary>
	private void Start()
	{
		// Precondition: children named exactly Account, Password and Login must exist directly
		// under this transform. Unity's Find returns null for a missing child, and the chained
		// call then throws.
		accountInput = transform.Find("Account").GetComponentInChildren<InputField>();
		passwordInput = transform.Find("Password").GetComponentInChildren<InputField>();
		loginButton = transform.Find("Login").GetComponentInChildren<Button>();
		// The delegate captures the two input fields, so each click sends whatever the user has
		// typed at that moment.
		loginButton.onClick.AddListener(delegate
		{
			string account = accountInput.text;
			string password = passwordInput.text;
			// Both fields must be non-empty. For example, account "abc" with an empty password
			// sends no request and gives the user no feedback.
			if (!string.IsNullOrEmpty(account) && !string.IsNullOrEmpty(password))
			{
				// The callback's third argument is the raw response text, which is parsed as
				// JSON-like data below. Start() sends the request built by SetListener.
				RequestFactory.SignIn(account, password).SetListener(delegate(SdkRequest request, SdkRequest.RequestResult result, string json)
				{
					// Only a SUCCESS request result is parsed. A FAILURE result is reported to the
					// listener with code 0 and the request result as its message.
					if (result == SdkRequest.RequestResult.SUCCESS)
					{
						JSONObject response = new JSONObject(json);
						// Both 200 and 40009 lead to the success branch. Any other value, such as
						// 500, is treated as an error response whose message field is reported.
						long code = response.GetField("resultCode").i;
						if (code != 200 && code != 40009)
						{
							string message = response.GetField("message").str;
							if (DorvavanHandler.GetInstance().accountListener != null)
							{
								// On error the server message is passed as both the second and
								// third argument, with status 0. If no listener is set, the error
								// is silently dropped.
								DorvavanHandler.GetInstance().accountListener(0, message, message);
							}
						}
						else
						{
							// The success branch expects a data object holding string fields
							// accountId and token.
							JSONObject data = response.GetField("data");
							string accountId = data.GetField("accountId").str;
							string token = data.GetField("token").str;
							// The account id and token are both set before ConfirmToken runs, so
							// that call sees the new values from this response.
							DorvavanHandler.GetInstance().SetAccountId(accountId);
							DorvavanHandler.GetInstance().SetToken(token);
							DorvavanHandler.GetInstance().ConfirmToken();
							if (DorvavanHandler.GetInstance().accountListener != null)
							{
								// Status 1 marks success, and the listener receives the id and
								// token just stored in the handler.
								DorvavanHandler.GetInstance().accountListener(1, accountId, token);
								// The panel is destroyed only when a listener is registered. With
								// no listener, the credentials are still stored and ConfirmToken
								// still runs, but the panel stays open.
								Object.Destroy(gameObject);
							}
						}
					}
					else if (result == SdkRequest.RequestResult.FAILURE && DorvavanHandler.GetInstance().accountListener != null)
					{
						// The message is the enum name, for example "FAILURE". A result other than
						// SUCCESS or FAILURE matches neither branch and reports nothing.
						string message = result.ToString();
						DorvavanHandler.GetInstance().accountListener(0, message, message);
					}
				}).Start();
			}
		});
	}

	/// <summary>
	/// Called every frame by Unity. The empty body means the panel does no per-frame work.
	/// </summary>
	private void Update()
	{
	}

	/// <summary>
	/// Each call in this chain ends in empty method bodies. Running it, or changing the order of
	/// its calls, has no effect on the panel or the handler.
	/// </summary>
	public static void TheirShoot()
	{
		UntilCollection();
		AbundantUser();
		UntilCollection();
		UnderExperiment();
		PortableCellar();
		ThoseCycle();
	}

	/// <summary>
	/// ForExplosion runs three times and HisConstruction twice. Since both end in empty bodies, the
	/// repeats change nothing.
	/// </summary>
	public static void SuperficialAbolition()
	{
		ForExplosion();
		ForExplosion();
		HisConstruction();
		SheMagic();
		UnreasonableScope();
		LestMultiplication();
		HisConstruction();
		MechanicalRiddle();
		ForExplosion();
		ItsAccess();
	}

	/// <summary>
	/// Calls LikeButterfly twice in a row. That method's body is empty, so the second call adds no
	/// work.
	/// </summary>
	internal static void ButCaution()
	{
		UponExplosive();
		BySteak();
		KnowledgeableTeller();
		RomanRotation();
		PointedAuditorium();
		ThankfulAssortment();
		BelowDealer();
		DumbSoda();
		LikeButterfly();
		LikeButterfly();
		BesidesClip();
	}

	/// <summary>
	/// Calls DeliberateUniversity, which in turn calls ItselfIngenuity and SheMechanism. The
	/// nesting depth is still only two levels above empty bodies.
	/// </summary>
	internal static void ItGeneration()
	{
		AptInfection();
		AboutTruck();
		DeliberateUniversity();
		FeminineCombat();
		HisConstruction();
		HisConstruction();
		UntilCollection();
		FractionalBushel();
		InDepartment();
		DaintyClarification();
	}

	internal static void PointedWoods()
	{
		RegardingAugust();
		ByWorks();
		VagueCrowd();
		AnyoneCause();
		AboutTruck();
		RomanRotation();
		AtOmission();
		PerMoonlight();
		OurSofa();
		YouDepression();
		BesideEconomics();
		WithoutTreason();
	}

	/// <summary>
	/// Calls MineChip, FeminineCombat, PortableCellar and BelowCity. Each of these reaches only
	/// empty methods.
	/// </summary>
	public static void DetailedObligation()
	{
		MineChip();
		FeminineCombat();
		PortableCellar();
		BelowCity();
	}

	public static void ForDungeon()
	{
		LikeButterfly();
		DifferentSkirt();
		WhichScorn();
		FruitfulMinute();
		PortableCellar();
		NoneCruelty();
		EnoughHardware();
		SuddenWaterfall();
		SheMechanism();
		UnderExperiment();
	}

	public static void PlumpAcquisition()
	{
		BesidesClip();
		EverybodyLook();
		WithoutTreason();
		NoneCruelty();
		MechanicalRiddle();
		NoneCruelty();
		SelectEnrolment();
		ExceptKeeper();
		DespiteTrade();
		UponExplosive();
		KnowledgeableTeller();
		LikeButterfly();
	}

	public static void RoughInlet()
	{
		AptInfection();
		ItselfIngenuity();
		HisConstruction();
		SpecializedLaborer();
		BesidePhysician();
		ThankfulAssortment();
		DeficientVerb();
		ByWorks();
	}

	public static void IncompatibleFlavor()
	{
		EverythingEstate();
		RomanRotation();
		FruitfulMinute();
		ThankfulAssortment();
		DespiteTrade();
		BelowDealer();
		HerselfPlane();
		OurSofa();
		ExtremeCap();
	}

	/// <summary>
	/// Serves as one of the mid-level helpers used by ItGeneration. Its two callees are both empty.
	/// </summary>
	public static void DeliberateUniversity()
	{
		ItselfIngenuity();
		SheMechanism();
	}

	public static void DaintyClarification()
	{
	}

	public static void FeminineCombat()
	{
	}

	internal static void BlankOmission()
	{
		BesidesClip();
	}

	internal static void MineChip()
	{
		ThemselvesTenant();
		ForExplosion();
	}

	/// <summary>
	/// UponExplosive is called by both ButCaution and PlumpAcquisition. Each call runs the same
	/// four empty leaves.
	/// </summary>
	internal static void UponExplosive()
	{
		BesidesClip();
		LikeButterfly();
		IntentionalCoordination();
		BeyondOutlet();
	}

	internal static void ExtremeCap()
	{
		IntentionalCoordination();
		LikeButterfly();
		SheMechanism();
	}

	public static void IdiomaticQueen()
	{
		EverybodyLook();
	}

	public static void HerselfCapacity()
	{
	}

	public static void YouRail()
	{
	}

	internal static void IntoName()
	{
		EverybodyLook();
		SheMechanism();
	}

	public static void WhateverSupplier()
	{
	}

	public static void AtFluency()
	{
		SheMechanism();
		ItsAccess();
	}

	public static void DumbSoda()
	{
	}

	public static void InDepartment()
	{
		RegardingAugust();
		SheMechanism();
	}

	internal static void PerMoonlight()
	{
		AptInfection();
		LikeButterfly();
		BeyondOutlet();
		ThemselvesTenant();
	}

	public static void DeficientVerb()
	{
		RegardingAugust();
		LikeButterfly();
	}

	internal static void EverythingEstate()
	{
	}

	internal static void EverythingFinancier()
	{
		BeyondOutlet();
		ItselfIngenuity();
	}

	/// <summary>
	/// Shared by TheirShoot, DetailedObligation and ForDungeon. Its four callees have empty bodies.
	/// </summary>
	internal static void PortableCellar()
	{
		EverybodyLook();
		IntentionalCoordination();
		ByWorks();
		ThemselvesTenant();
	}

	public static void PermissiveContingency()
	{
		SheMechanism();
		BeyondOutlet();
		ByWorks();
	}

	public static void BelowDealer()
	{
		ForExplosion();
		WhiteMust();
	}

	public static void BySteak()
	{
		SheMechanism();
	}

	internal static void BesidePhysician()
	{
	}

	public static void VagueCrowd()
	{
		ItselfIngenuity();
	}

	public static void ExceptKeeper()
	{
		ItselfIngenuity();
		ForExplosion();
		WithoutTreason();
	}

	public static void PointedAuditorium()
	{
	}

	public static void SuddenWaterfall()
	{
		UnderExperiment();
		WhiteMust();
	}

	public static void HimStationery()
	{
	}

	internal static void DespiteTrade()
	{
		ItselfIngenuity();
		SheMechanism();
		SheMechanism();
	}

	public static void LestMultiplication()
	{
		IntentionalCoordination();
		AptInfection();
	}

	public static void OurSofa()
	{
		IntentionalCoordination();
	}

	public static void ButWound()
	{
		SheMechanism();
		BesidesClip();
		LikeButterfly();
	}

	internal static void WhichScorn()
	{
	}

	internal static void EnoughHardware()
	{
		WhiteMust();
		ThemselvesTenant();
	}

	/// <summary>
	/// NoneCruelty is called twice by PlumpAcquisition. Each run invokes the same three empty
	/// leaves.
	/// </summary>
	internal static void NoneCruelty()
	{
		LikeButterfly();
		BeyondOutlet();
		ThemselvesTenant();
	}

	public static void RomanRotation()
	{
	}

	public static void DifferentSkirt()
	{
		WithoutTreason();
		BesidesClip();
	}

	public static void HimselfDialect()
	{
		AptInfection();
	}

	internal static void BothBreakthrough()
	{
		ItsAccess();
		WithoutTreason();
		WhiteMust();
	}

	/// <summary>
	/// HisConstruction wraps a single empty call. Callers such as ItGeneration invoke it twice back
	/// to back.
	/// </summary>
	public static void HisConstruction()
	{
		ItselfIngenuity();
	}

	public static void HerselfPlane()
	{
		ByWorks();
		RegardingAugust();
		AptInfection();
	}

	public static void ThankfulAssortment()
	{
		ForExplosion();
		ItsAccess();
	}

	public static void UntilCollection()
	{
		ForExplosion();
		ThemselvesTenant();
	}

	internal static void BeneathDispute()
	{
		ItsAccess();
		UnderExperiment();
	}

	public static void AnyoneCause()
	{
		AptInfection();
		ThemselvesTenant();
	}

	internal static void SelectEnrolment()
	{
	}

	internal static void YouDepression()
	{
		SheMechanism();
	}

	public static void VersusCustody()
	{
	}

	public static void MechanicalRiddle()
	{
	}

	/// <summary>
	/// Calls four leaf methods, all of them empty, so their order does not matter.
	/// </summary>
	public static void AtOmission()
	{
		ItselfIngenuity();
		BesidesClip();
		WhiteMust();
		AptInfection();
	}

	public static void CorrectSeaport()
	{
		UnderExperiment();
	}

	internal static void OnHotdog()
	{
	}

	public static void AboutTruck()
	{
		ForExplosion();
		LikeButterfly();
		ByWorks();
	}

	public static void SpecializedLaborer()
	{
		IntentionalCoordination();
		AptInfection();
		ItsAccess();
	}

	internal static void SheAbility()
	{
		ItsAccess();
	}

	public static void BesideEconomics()
	{
		AptInfection();
	}

	public static void EveryoneForecast()
	{
	}

	internal static void EmptyProduct()
	{
		IntentionalCoordination();
		EverybodyLook();
	}

	public static void TowardWarship()
	{
		WithoutTreason();
		ThemselvesTenant();
		WhiteMust();
	}

	public static void KnowledgeableTeller()
	{
		BeyondOutlet();
		RegardingAugust();
	}

	public static void AsConfusion()
	{
		IntentionalCoordination();
		ByWorks();
		UnderExperiment();
	}

	internal static void SheMagic()
	{
		EverybodyLook();
	}

	/// <summary>
	/// Calls ByWorks before and after AptInfection. Both bodies are empty, so the duplicate call
	/// has no effect.
	/// </summary>
	internal static void AbundantUser()
	{
		ByWorks();
		AptInfection();
		ByWorks();
	}

	public static void FractionalBushel()
	{
		ByWorks();
	}

	internal static void BelowCity()
	{
		RegardingAugust();
		ForExplosion();
		ItsAccess();
		IntentionalCoordination();
	}

	public static void YouEyeglass()
	{
		RegardingAugust();
		WhiteMust();
		AptInfection();
		ByWorks();
	}

	public static void ThoseCycle()
	{
		LikeButterfly();
		AptInfection();
	}

	internal static void UnreasonableScope()
	{
		ThemselvesTenant();
		BeyondOutlet();
	}

	public static void AmidKnock()
	{
	}

	internal static void WeDeed()
	{
		BesidesClip();
	}

	public static void MilkyInstallment()
	{
		IntentionalCoordination();
		LikeButterfly();
		WhiteMust();
	}

	public static void FruitfulMinute()
	{
	}

	/// <summary>
	/// IntentionalCoordination and every method after it have empty bodies. They are where the
	/// static call chains above stop, and none of them reads or writes state.
	/// </summary>
	public static void IntentionalCoordination()
	{
	}

	internal static void ByWorks()
	{
	}

	public static void AptInfection()
	{
	}

	public static void SheMechanism()
	{
	}

	public static void BesidesClip()
	{
	}

	internal static void EverybodyLook()
	{
	}

	public static void ItselfIngenuity()
	{
	}

	internal static void ThemselvesTenant()
	{
	}

	internal static void ItsAccess()
	{
	}

	public static void ForExplosion()
	{
	}

	internal static void WhiteMust()
	{
	}

	internal static void BeyondOutlet()
	{
	}

	public static void LikeButterfly()
	{
	}

	internal static void UnderExperiment()
	{
	}

	public static void RegardingAugust()
	{
	}

	/// <summary>
	/// This is the last leaf method. It is internal, so unlike the public leaves it can be called
	/// only from within the same assembly.
	/// </summary>
	internal static void WithoutTreason()
	{
	}
}

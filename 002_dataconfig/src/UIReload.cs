/*
 * Shows a loading screen during patching: it hides the object named "uiroot_wl", creates its own
 * persistent UI root from a prefab, and fills a progress bar while cycling background and tip
 * textures. Awake builds the root and the first background, Start binds the bar and the start
 * time, and then RefreshLoading runs every frame and on each "MSG_ZERO_PATCH_REFRESH_LOADING"
 * message. The bar is driven by scaled frame time and the background by real time, so they advance
 * independently. SetProgressEnd stops all updates until ReStart is called.
 */
using System;
using UnityEngine;

[RequireComponent(typeof(UISlider))]
public class UIReload : MonoBehaviour
{
	private UISlider mSlider;

	[SerializeField]
	private float mTotalTime = 10f;

	private float mCurrentTime;

	private float mProgressTotalDeltaTime;

	private bool bEnd;

	private string mStrResReLoad = "uiroot_res_reload";

	private GameObject mNewRootGo;

	private string[] m_bg_list = new string[]
	{
		"Texture/loading/bg_loading_29",
		"Texture/loading/bg_loading_26",
		"Texture/loading/bg_loading_27",
		"Texture/loading/bg_loading_28",
		"Texture/loading/bg_loading_32"
	};

	private string[] m_tips_list = new string[]
	{
		"Texture/tips/text_loding_shuangqiang",
		"Texture/tips/text_loding_san",
		"Texture/tips/text_loding_jian",
		"Texture/tips/text_loding_changqiang",
		"Texture/tips/text_loding_qitian"
	};

	private int mCurrBgIndex;

	private Transform mLoadingTransform;

	private UITexture mLoadingBg;

	private BoxCollider mLoadingCollider;

	private UIWidget mLoadingWidget;

	private UITexture mTipsRightg;

	private UITexture mTipsLeft;

	private float mBgRefreshTime = 5f;

	/// <summary>
	/// Read by no method in this class.
	/// </summary>
	private static uint[] percents = new uint[]
	{
		20u,
		40u,
		60u,
		80u,
		99u
	};

	private static uint[] times = new uint[]
	{
		2u,
		2u,
		2u,
		2u,
		2u
	};

	private void Awake()
	{
		GameObject uiRootGo = GameObject.Find("uiroot_wl");
		if (uiRootGo != null)
		{
			uiRootGo.SetActive(false);
		}
		// The instance is named after the prefab because UpdateBgAndTips and AdjustBg later find
		// its children by the path "uiroot_res_reload/Camera/...". So the name must be set before
		// the first UpdateBgAndTips call.
		UnityEngine.Object original = Resources.Load("RootUIPrefab/" + this.mStrResReLoad);
		this.mNewRootGo = (UnityEngine.Object.Instantiate(original) as GameObject);
		this.mNewRootGo.name = this.mStrResReLoad;
		this.mNewRootGo.transform.position = Vector3.zero;
		this.mNewRootGo.GetComponent<UIPanel>().depth = 21000;
		// Kept alive across scene loads, so the loading screen survives the scene change it
		// covers.
		UnityEngine.Object.DontDestroyOnLoad(this.mNewRootGo);
		this.UpdateBgAndTips(this.mCurrBgIndex);
		this.SetTotalTime(3f);
		this.SetRefreshTime(3f);
	}

	private void Start()
	{
		// The bar comes from the instantiated root, not from the UISlider on this GameObject.
		this.mSlider = this.mNewRootGo.transform.Find("Camera/process_bar").GetComponent<UISlider>();
		this.mSlider.value = 0f;
		this.bEnd = false;
		// The message listener is removed in SetProgressEnd and OnDestroy. Removal works with a
		// new delegate because delegates with the same target and method compare equal.
		Messenger.AddListener("MSG_ZERO_PATCH_REFRESH_LOADING", new Callback(this.RefreshLoading));
		this.mCurrentTime = Time.realtimeSinceStartup;
	}

	private void Update()
	{
		this.RefreshLoading();
	}

	private void RefreshLoading()
	{
		if (this.bEnd)
		{
			return;
		}
		this.RefreshLoadingProgress();
		this.RefreshLoadingBg();
	}

	private void RefreshLoadingBg()
	{
		float elapsed = Time.realtimeSinceStartup - this.mCurrentTime;
		// One step per call at most. With a 3-second interval, index 0 advances on the first
		// refresh (0 < elapsed), index 1 after 3 s, and index 2 after 6 s.
		if (this.mCurrBgIndex * this.mBgRefreshTime < elapsed)
		{
			// The index is never reset or wrapped here; UpdateBgAndTips takes it modulo the list
			// length.
			this.mCurrBgIndex++;
			this.UpdateBgAndTips(this.mCurrBgIndex);
		}
	}

	private void RefreshLoadingProgress()
	{
		if (this.mSlider.value >= 1f)
		{
			return;
		}
		// Time.deltaTime is scaled game time. With mTotalTime 3, the bar reads 0.5 after 1.5 s and
		// is clamped to 1 at 3 s.
		this.mProgressTotalDeltaTime += Time.deltaTime;
		if (this.mProgressTotalDeltaTime >= this.mTotalTime)
		{
			this.mSlider.value = 1f;
			return;
		}
		this.mSlider.value = Mathf.Lerp(0f, 1f, this.mProgressTotalDeltaTime / this.mTotalTime);
	}

	public void ReStart()
	{
		this.mCurrentTime = Time.realtimeSinceStartup;
		this.mProgressTotalDeltaTime = 0f;
		this.mSlider.value = 0f;
		this.bEnd = false;
	}

	public void SetProgressEnd()
	{
		// Unregisters first so no further messages drive updates. The logged cost is real time
		// since Start or the last ReStart.
		Messenger.RemoveListener("MSG_ZERO_PATCH_REFRESH_LOADING", new Callback(this.RefreshLoading));
		ReleaseLogger.Log(" ZeroPatchLoading", 3, "LoaderDev", string.Format("Zero Patch cost time = {0}", Time.realtimeSinceStartup - this.mCurrentTime));
		this.mSlider.value = 1f;
		this.bEnd = true;
		Resources.UnloadUnusedAssets();
	}

	public void SetTotalTime(float totalTIme)
	{
		this.mTotalTime = totalTIme;
	}

	public void SetRefreshTime(float refreshTime)
	{
		this.mBgRefreshTime = refreshTime;
	}

	/// <summary>
	/// The background, collider and both tip objects are created once, on the first call. Later
	/// calls only swap textures and restore the sizes.
	/// </summary>
	private void UpdateBgAndTips(int index)
	{
		if (this.mLoadingTransform == null)
		{
			GameObject bgGo = new GameObject("bg_loading");
			Transform bgParent = GameObject.Find(this.mStrResReLoad + "/Camera/bg").transform;
			bgGo.transform.SetParent(bgParent);
			bgGo.layer = LayerMask.NameToLayer("UI");
			bgGo.transform.localScale = Vector3.one;
			this.mLoadingTransform = bgGo.transform;
			this.mLoadingBg = bgGo.AddComponent<UITexture>();
		}
		// Indices wrap over the five entries, e.g. index 7 selects entry 2.
		Texture2D bgTexture = Resources.Load<Texture2D>(this.m_bg_list[index % this.m_bg_list.Length]);
		this.mLoadingBg.mainTexture = bgTexture;
		// MakePixelPerfect resets the widget to the texture's native size. The width and height
		// are then taken back from the collider, which holds the fitted size.
		this.mLoadingBg.MakePixelPerfect();
		// UITexture is itself a UIWidget, so this returns the same component as mLoadingBg.
		this.mLoadingWidget = (this.mLoadingWidget ?? this.mLoadingTransform.GetComponent<UIWidget>());
		if (this.mLoadingCollider == null)
		{
			this.mLoadingCollider = this.mLoadingTransform.gameObject.AddComponent<BoxCollider>();
			// The fit is computed only once, from the first texture's native size, and every later
			// texture is stretched to that size.
			this.AdjustBg();
		}
		this.mLoadingWidget.width = (int)this.mLoadingCollider.size.x;
		this.mLoadingWidget.height = (int)this.mLoadingCollider.size.y;
		if (this.mTipsRightg == null)
		{
			GameObject tipsRightGo = new GameObject("tips_right");
			this.mTipsRightg = tipsRightGo.AddComponent<UITexture>();
			tipsRightGo.transform.parent = this.mLoadingTransform;
			tipsRightGo.transform.localScale = Vector3.one;
			tipsRightGo.transform.localPosition = new Vector3(863f, -1f, 0f);
		}
		if (this.mTipsLeft == null)
		{
			GameObject tipsLeftGo = new GameObject("tips_left");
			this.mTipsLeft = tipsLeftGo.AddComponent<UITexture>();
			tipsLeftGo.transform.parent = this.mLoadingTransform;
			tipsLeftGo.transform.localScale = Vector3.one;
			tipsLeftGo.transform.localPosition = new Vector3(-640f, -215f, 0f);
		}
		// Both tips come from the same list entry, with suffix "2" for the right image and "1" for
		// the left.
		Texture2D tipsRightTexture = Resources.Load<Texture2D>(this.m_tips_list[index % this.m_tips_list.Length] + "2");
		this.mTipsRightg.mainTexture = tipsRightTexture;
		this.mTipsRightg.MakePixelPerfect();
		Texture2D tipsLeftTexture = Resources.Load<Texture2D>(this.m_tips_list[index % this.m_tips_list.Length] + "1");
		this.mTipsLeft.mainTexture = tipsLeftTexture;
		this.mTipsLeft.MakePixelPerfect();
	}

	/// <summary>
	/// Scales the background to cover the whole visible area while keeping its aspect ratio, and
	/// stretches the progress bar to the visible width.
	/// </summary>
	private void AdjustBg()
	{
		UIRoot uiRoot = this.mNewRootGo.GetComponent<UIRoot>();
		UIWidget bgWidget = this.mLoadingTransform.gameObject.GetComponent<UIWidget>();
		float designAspect = (float)uiRoot.manualWidth / uiRoot.manualHeight;
		float screenAspect = (float)Screen.width / Screen.height;
		float bgAspect = (float)bgWidget.width / bgWidget.height;
		UnityEngine.Debug.Log(" uireload uiWidget.width = " + bgWidget.width);
		UnityEngine.Debug.Log(" uireload uiWidget.height = " + bgWidget.height);
		float visibleWidth = 0f;
		float visibleHeight = 0f;
		// The visible area is in UIRoot units. For a 1280x720 design on a 1024x768 screen, the
		// design is wider, so the width stays 1280 and the height becomes 1280*768/1024 = 960.
		if (designAspect > screenAspect)
		{
			visibleWidth = uiRoot.manualWidth;
			visibleHeight = visibleWidth * Screen.height / Screen.width;
		}
		else
		{
			visibleHeight = uiRoot.manualHeight;
			visibleWidth = visibleHeight * Screen.width / Screen.height;
		}
		float bgWidth = visibleWidth;
		float bgHeight = visibleHeight;
		float widthRatio = bgWidget.width / visibleWidth;
		float heightRatio = bgWidget.height / visibleHeight;
		// The smaller ratio is the side that must grow. For a 1280x720 background in 1280x960, the
		// ratios are 1 and 0.75, so the height becomes 960 and the width 960*1.78 ≈ 1706, cropping
		// the sides.
		if (widthRatio < heightRatio)
		{
			bgHeight = bgWidth / bgAspect;
		}
		else
		{
			bgWidth = bgHeight * bgAspect;
		}
		bgWidget.width = (int)bgWidth;
		bgWidget.height = (int)bgHeight;
		this.mLoadingCollider.size = new Vector3(bgWidth, bgHeight, 1f);
		GameObject.Find(this.mStrResReLoad + "/Camera/process_bar").GetComponent<UIWidget>().width = (int)visibleWidth;
	}

	private void OnDestroy()
	{
		Messenger.RemoveListener("MSG_ZERO_PATCH_REFRESH_LOADING", new Callback(this.RefreshLoading));
	}

	/// <summary>
	/// Returns the constant 1 and touches no state.
	/// </summary>
	public int NewUIReload()
	{
		return 1;
	}
}

/*********************
* 屏幕亮度设置
*********************/

using UnityEngine;
using System;
using LuaInterface;

/// <summary>
/// 省电模式下提高系统亮度 Android平台可用
/// </summary>
public class PowerSaveAndroid : PowerSaveBase
{
	/// <summary>
	/// The current Unity activity, set by Init and used by the brightness call.
	/// </summary>
	private AndroidJavaObject activityObj = null;

	private AndroidJavaClass activityClass = null;

	public void Init()
	{
		try
		{
			// Reads the static currentActivity of UnityPlayer. On failure the error is logged only
			// in non-release builds, and activityObj stays null.
			activityClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			activityObj = activityClass.GetStatic<AndroidJavaObject>("currentActivity");
		}
		catch (Exception e)
		{
			if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
			{
				LuaInterface.Debugger.LogError(e);
			}
		}
	}

	public void UnInit()
	{
		
	}

	/// <summary>
	/// Window attributes must be changed on the Android UI thread, so the work is posted with
	/// runOnUiThread and runs later, not during this call. Needs a successful Init.
	/// </summary>
	public void SetApplicationBrightnessTo(float brightValue)
	{
		activityObj.Call("runOnUiThread",new AndroidJavaRunnable(delegate()
		{
			AndroidJavaObject layoutParams = null;

			AndroidJavaObject window = activityObj.Call<AndroidJavaObject>("getWindow");

			layoutParams = window.Call<AndroidJavaObject>("getAttributes");

			// Android reads screenBrightness in the range 0 to 1, and a negative value hands
			// control back to the system setting. It affects only this app's window.
			layoutParams.Set("screenBrightness", brightValue);

			window.Call("setAttributes", layoutParams);
		}));
	}
}



/// <summary>
/// 对iPhone平台的封装，此类中的方法均是空方法
/// </summary>
public class PowerSaverIOS : PowerSaveBase
{
	public void Init()
	{
		
	}

	public void UnInit()
	{
		
	}


	public void SetApplicationBrightnessTo(float brightValue)
	{

	}
}



/// <summary>
/// 屏幕亮度工具
/// power save tool
/// </summary>
public class PowerSaveTool
{
	private static PowerSaveTool mInstant = null;

	private PowerSaveBase powerSave;

	private bool state =  false;

	public bool GetPowerSaveState()
	{
		return state;
	}

	/// <summary>
	/// Picks the implementation by platform; on any other platform powerSave stays null and
	/// SetApplicationBrightness does nothing.
	/// </summary>
	public PowerSaveTool()
	{
		if (Application.platform == RuntimePlatform.Android)
		{
			powerSave = new PowerSaveAndroid();
		}
		else if (Application.platform == RuntimePlatform.IPhonePlayer)
		{
			powerSave = new PowerSaverIOS();
		}

		if(powerSave != null)
		{
			powerSave.Init();
		}
	}

	public static void Initialize()
	{
		if (mInstant == null)
		{
			mInstant = new PowerSaveTool();
		}
	}

	/// <summary>
	/// Creates the single instance on first use; Initialize does the same so that creation can
	/// happen early.
	/// </summary>
	public static PowerSaveTool Instant()
	{
		if (mInstant == null)
		{
			mInstant = new PowerSaveTool();
		}

		return mInstant;
	}

	/// <summary>
	/// 开启省电模式系统亮度提升
	/// </summary>
	/// <param name="brightValue">Bright value.</param>
	public void SetApplicationBrightness(float brightValue)
	{
		if(powerSave != null)
		{
			powerSave.SetApplicationBrightnessTo (brightValue);
		}

	}


}

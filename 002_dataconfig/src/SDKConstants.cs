/*
 * Holds the shared log tags, the bridge and callback names and the request values used by the SDK
 * layer. Two helpers format a tag and a message as "tag==>msg" and pass the result to
 * ReleaseLogger under the "SDK" category.
 */
using UnityEngine;

public class SDKConstants
{
	public const string LOG_TAG = "[SDK_LOG]";
	public const string CALLBACK_LOG_TAG = "[SDKBaseCallbackHandler]";
	public const string PLATFORM_ANDROID_LOG_TAG = "[PlatformAndroid]";
	public const string PLATFORM_EDITOR_LOG_TAG = "[PlatformEditor]";
	public const string PLATFORM_IOS_LOG_TAG = "[PlatformIOS]";
	// 用于传到sdk中的回调函数
	public const string SDK_CALLBACK_METHODNAME = "SDKCallback";

	// java语言中的sdkbridge类
	public const string ANDROID_BRIDGE_JAVA_CLASS = "com.zennebex.best.oversea.api.unity.GameBridge";

	public const string DEV_HOST_URL = @"http://203.0.113.10:10002/GateWays/get?version=0.1&channel=10000";


	//给渠道提供的盐值，全服都使用一个值
	public const string SALT_VALUE = "salt=YOUR_SALT_VALUE";

	public const string APP_SECRET = "YOUR_APP_SECRET";

	public static void Log(string logtag,string msg)
	{
		ReleaseLogger.Log ("SDK", LogDebug.INFO, "Admin", string.Format ("{0}==>{1}", logtag, msg));
	}

	/// <summary>
	/// Goes through ReleaseLogger.LogError, but passes the same INFO level as Log does.
	/// </summary>
	public static void LogError(string logtag,string msg)
	{
		ReleaseLogger.LogError ("SDK", LogDebug.INFO, "Admin", string.Format ("{0}==>{1}", logtag, msg));
	}
}

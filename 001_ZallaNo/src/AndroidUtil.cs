/*
 * Gathers device, app and locale details for a Unity build and packs them into a string
 * dictionary. Most getters read a Unity or .NET value once and cache it in a static field, so
 * later calls return the first result. GetDeviceInfo calls every getter in turn, which also
 * creates and stores the customer id on first use.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Net.NetworkInformation;

public static class AndroidUtil
{
	private static string MAC_ADDR;

	private static string VER_NAME;

	private static string VER_CODE;

	private static string OS_NAME;

	private static string OS_CODE;

	private static string MODEL;

	private static string COUNTRY_CODE;

	public static string GetMacAddr()
	{
		if (MAC_ADDR == null)
		{
			// Setting the field to empty before the scan means a machine with no usable interface
			// caches "" and does not rescan on later calls.
			MAC_ADDR = "";
			NetworkInterface[] allNetworkInterfaces = NetworkInterface.GetAllNetworkInterfaces();
			foreach (NetworkInterface networkInterface in allNetworkInterfaces)
			{
				UnityEngine.Debug.Log(networkInterface.Description);
				// An interface described as "en0" is taken at once; otherwise each address
				// overwrites the field and the loop stops at the first non-empty one, leaving ""
				// if all are empty.
				if (networkInterface.Description == "en0")
				{
					MAC_ADDR = networkInterface.GetPhysicalAddress().ToString();
					break;
				}
				MAC_ADDR = networkInterface.GetPhysicalAddress().ToString();
				if (MAC_ADDR != "")
				{
					break;
				}
			}
		}
		return MAC_ADDR;
	}

	public static string GetApkVerName()
	{
		if (VER_NAME == null)
		{
			// Both version fields are filled from the same value, so calling either getter also
			// primes the other.
			VER_CODE = UnityEngine.Application.version;
			VER_NAME = UnityEngine.Application.version;
		}
		return VER_NAME;
	}

	public static string GetApkVerCode()
	{
		if (VER_CODE == null)
		{
			VER_CODE = UnityEngine.Application.version;
			VER_NAME = UnityEngine.Application.version;
		}
		return VER_CODE;
	}

	public static string GetCountry()
	{
		return RegionInfo.CurrentRegion.Name;
	}

	public static string GetLanguage()
	{
		return UnityEngine.Application.systemLanguage.ToString();
	}

	public static string GetCustomerId()
	{
		string text = LocalStorage.Get<string>("customerId", "");
		// An empty stored value means no id has been saved yet; the new id hashes the app id
		// joined with the device identifier and is persisted for later runs.
		if (text == "")
		{
			text = HashUtil.Hash(DorvavanHandler.GetInstance().GetAppId() + GetDeviceId());
			LocalStorage.Set("customerId", text);
		}
		return text;
	}

	public static string GetDisplaySize()
	{
		return UnityEngine.Screen.width + "x" + UnityEngine.Screen.height;
	}

	public static string GetOsVerName()
	{
		if (OS_NAME == null)
		{
			OS_NAME = UnityEngine.SystemInfo.operatingSystem;
		}
		return OS_NAME;
	}

	public static string GetOsVerCode()
	{
		if (OS_CODE == null)
		{
			OS_CODE = UnityEngine.SystemInfo.operatingSystem;
		}
		return OS_CODE;
	}

	public static string GetDeviceModel()
	{
		if (MODEL == null)
		{
			MODEL = UnityEngine.SystemInfo.deviceModel;
		}
		return MODEL;
	}

	public static string GetCountryCode()
	{
		// Nothing in this class assigns COUNTRY_CODE, so each call returns the current region's
		// name.
		if (COUNTRY_CODE == null)
		{
			return GetCountry();
		}
		return COUNTRY_CODE;
	}

	private static string GetDeviceId()
	{
		return UnityEngine.SystemInfo.deviceUniqueIdentifier;
	}

	public static string GetPlatform()
	{
		return "pc";
	}

	private static string GetChannel()
	{
		return "";
	}

	public static Dictionary<string, string> GetDeviceInfo()
	{
		Dictionary<string, string> dictionary = new Dictionary<string, string>();
		dictionary.Add("model", GetDeviceModel());
		dictionary.Add("versionType", "dorvavan");
		dictionary.Add("platform", GetPlatform());
		dictionary.Add("deviceType", GetDeviceModel());
		// The "deviceIdentifier" key carries the OS name, while "imei" carries Unity's device
		// unique identifier.
		dictionary.Add("deviceIdentifier", GetOsVerName());
		dictionary.Add("appVersionCode", GetApkVerCode());
		dictionary.Add("appVersionName", GetApkVerName());
		dictionary.Add("sysVersionCode", GetOsVerCode());
		dictionary.Add("sysVersionName", GetOsVerName());
		dictionary.Add("imei", GetDeviceId());
		dictionary.Add("channel", GetChannel());
		dictionary.Add("language", GetLanguage());
		dictionary.Add("screenSize", GetDisplaySize());
		dictionary.Add("mac", GetMacAddr());
		dictionary.Add("countryCode", GetCountryCode());
		dictionary.Add("customerId", GetCustomerId());
		return dictionary;
	}
}

#define DEBUG

using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;

using System;
using System.Text;

/// <summary>
/// Walks the children of one SheJungle by index; Current is only meaningful after MoveNext has
/// returned true.
/// </summary>
public class HimEmission : IEnumerator
{
	public SheJungle _jobj;

	public HimEmission (SheJungle jsonObject)
	{
		// The DEBUG define at the top of this file keeps this Debug.Assert call compiled in
		// whatever the build settings.
		Debug.Assert(jsonObject.UnderneathOyster);
		this._jobj = jsonObject;
	}
	private int currentIndex = -1;
	public bool MoveNext ()
	{
		currentIndex++;
		return (currentIndex < _jobj.DespitePetition);
	}

	public void Reset() 
	{
		currentIndex = -1;
	}

	object System.Collections.IEnumerator.Current
	{
		get {
			return AmongVacacy;
		}
	}

	public SheJungle AmongVacacy
	{
		get {
			// With AboveWhale, children are read by position; otherwise the position picks a name
			// from keys, and that name is looked up.
			if (_jobj.AboveWhale) {
				return _jobj[currentIndex];
			} else {
				string key;
				key = _jobj.keys[currentIndex];
				return _jobj[key];
			}
		}
	}
}
public static class BankruptDisturbance
{
	/// <summary>
	/// Encoding.Default is the machine's ANSI code page on .NET Framework, so characters outside it
	/// are lost, and decoding must run with the same code page.
	/// </summary>
	public static string AlongsideTear (string data)
	{
		byte[] bytes = Encoding.Default.GetBytes(data);
		return Convert.ToBase64String(bytes);
	}

	public static string OneselfStrategy (string bytesStr)
	{
        byte[] bytes = Convert.FromBase64String(bytesStr);
        return Encoding.Default.GetString(bytes);
	}

	public static string BeneathFoot (string data)
	{
		// Round-trips through UTF-8; lone surrogates come back as U+FFFD.
		return _utf8.GetString(_utf8.GetBytes(data));
	}

	private static UTF8Encoding _utf8 = new System.Text.UTF8Encoding();

    /// <summary>
    /// Lowercase hex, two digits per byte, so the result is always 32 characters; byte 0x0A becomes
    /// "0a".
    /// </summary>
    public static string SecureSuperstition(string ConvertString)
    {
        string input = ConvertString;
        string result = "";
        System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
        byte[] hash = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(input));
        for (int i = 0; i < hash.Length; i++)
        {
            result += hash[i].ToString("x2");
        }
        return result;
    }
}
public static class SomebodyBottleneck
{
	public static void SocalledHalt()
	{
		UnityEngine.PlayerPrefs.DeleteAll();
		// Save writes to storage now instead of waiting for the application to quit.
		UnityEngine.PlayerPrefs.Save();
	}

	public static void StinkGuarantee(string key)
	{
		UnityEngine.PlayerPrefs.DeleteKey(key);
		UnityEngine.PlayerPrefs.Save();
	}

	public static T InexpensiveSalt<T>(string key, T defaultValue = default(T))
	{
		// This runs before the type test, so an unsupported T returns defaultValue instead of
		// throwing when the key is absent.
		if (!UnityEngine.PlayerPrefs.HasKey(key)) return defaultValue;
		if (typeof(T) == typeof(string))
		{
			return (T)(object)UnityEngine.PlayerPrefs.GetString(key);
		}
		if (typeof(T) == typeof(int))
		{
			return (T)(object)UnityEngine.PlayerPrefs.GetInt(key);
		}
		if (typeof(T) == typeof(float))
		{
			return (T)(object)UnityEngine.PlayerPrefs.GetFloat(key);
		}
			
		throw new NotSupportedException(string.Format("Retrieved cached value type {0} is not supported with key {1}", typeof(T), key));
	}

	internal static void InevitableHostel(SheJungle jSONObject)
	{
		ThemselvesExhibition("IPC_JSON_DATA", jSONObject.ToString());
	}

	internal static string WhomRecitation(string key, string defaultValue = null)
	{
		// All these values share one JSON string under this key; null means the key was never set.
		var jsonStr = InexpensiveSalt<string>("IPC_JSON_DATA");
		if (jsonStr == null)
		{
			return defaultValue;
		}
		else
		{
			var jsonObj = new SheJungle(jsonStr);
			string reValue = defaultValue;
			jsonObj.OnlyObedience(out reValue, key, defaultValue);
			return reValue;
		}
	}
		
	public static void ThemselvesExhibition(string key, object value)
	{
		switch (value)
		{
			case string o:
				UnityEngine.PlayerPrefs.SetString(key, o);
				break;
			case int o:
				UnityEngine.PlayerPrefs.SetInt(key, o);
				break;
			case float o:
				UnityEngine.PlayerPrefs.SetFloat(key, o);
				break;
			default:
				// Any other type, such as double or bool, throws here, and nothing is saved.
				throw new NotSupportedException(string.Format("Stored value type {0} is not supported with key {1}", value.GetType(), key));
		}
		UnityEngine.PlayerPrefs.Save();
	}
}

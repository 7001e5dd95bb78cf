/*
 * Parses JSON text with System.Text.Json into a tree of JSONObject values and writes the tree back
 * out as compact text, alongside string hashing helpers and a PlayerPrefs-backed store. Each value
 * keeps its children in parallel keys and list, which JSONObjectEnumer walks by position.
 * LocalStorage saves a whole JSONObject as text under one fixed key and reparses that text to read
 * single string fields. Defining DEBUG keeps the Debug.Assert below compiled in.
 */
#define DEBUG

using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;

using System;
using System.Text;

/// <summary>
/// Walks the children of one JSONObject by index; Current is only meaningful after MoveNext has
/// returned true.
/// </summary>
public class JSONObjectEnumer : IEnumerator
{
	public JSONObject _jobj;

	public JSONObjectEnumer (JSONObject jsonObject)
	{
		// Strings, numbers and text that did not parse fail this check.
		Debug.Assert(jsonObject.IsContainer);
		this._jobj = jsonObject;
	}
	private int currentIndex = -1;
	public bool MoveNext ()
	{
		currentIndex++;
		return (currentIndex < _jobj.Count);
	}

	public void Reset() 
	{
		currentIndex = -1;
	}

	object System.Collections.IEnumerator.Current
	{
		get {
			return Current;
		}
	}

	public JSONObject Current
	{
		get {
			// With IsArray, children are read by position; otherwise the position picks a name
			// from keys, and that name is looked up.
			if (_jobj.IsArray) {
				return _jobj[currentIndex];
			} else {
				string key;
				// Each key is looked up by name again, so when two children share a name, both
				// positions yield the first of them.
				key = _jobj.keys[currentIndex];
				return _jobj[key];
			}
		}
	}
}
public static class HashUtil
{
	public static string Base64Encode (string data)
	{
		// Encode and Decode both use Encoding.Default, so text round-trips only when both run with
		// the same default encoding.
		byte[] bytes = Encoding.Default.GetBytes(data);
		return Convert.ToBase64String(bytes);
	}

	public static string Base64Decode (string bytesStr)
	{
        byte[] bytes = Convert.FromBase64String(bytesStr);
        return Encoding.Default.GetString(bytes);
	}

	public static string ToUtf8 (string data)
	{
		// The default UTF8Encoding replaces unpaired surrogates with U+FFFD, so the result has
		// none left.
		return _utf8.GetString(_utf8.GetBytes(data));
	}

	private static UTF8Encoding _utf8 = new System.Text.UTF8Encoding();

    public static string Hash(string ConvertString)
    {
        string input = ConvertString;
        string result = "";
        System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
        byte[] hash = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(input));
        for (int i = 0; i < hash.Length; i++)
        {
            // Each of the 16 MD5 bytes becomes two lowercase hex digits, giving 32 characters;
            // byte 10 becomes "0a".
            result += hash[i].ToString("x2");
        }
        return result;
    }
}
public static class LocalStorage
{
	public static void DeleteAll()
	{
		UnityEngine.PlayerPrefs.DeleteAll();
		UnityEngine.PlayerPrefs.Save();
	}

	public static void DeleteKey(string key)
	{
		UnityEngine.PlayerPrefs.DeleteKey(key);
		UnityEngine.PlayerPrefs.Save();
	}

	public static T Get<T>(string key, T defaultValue = default(T))
	{
		// A missing key returns defaultValue before any type check, so an unsupported T throws
		// only when the key exists.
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

	internal static void SaveIpcData(JSONObject jsonObject)
	{
		Set("IPC_JSON_DATA", jsonObject.ToString());
	}

	internal static string GetIpcValue(string key, string defaultValue = null)
	{
		var jsonStr = Get<string>("IPC_JSON_DATA");
		if (jsonStr == null)
		{
			return defaultValue;
		}
		else
		{
			// The whole stored text is reparsed on each call; if it does not parse, the result has
			// no fields and defaultValue is returned.
			var jsonObj = new JSONObject(jsonStr);
			string reValue = defaultValue;
			// GetField gives defaultValue when the field is missing or is not a JSON string, such
			// as a number.
			jsonObj.GetField(out reValue, key, defaultValue);
			return reValue;
		}
	}
		
	public static void Set(string key, object value)
	{
		// Type patterns pick the PlayerPrefs setter; a null value matches no case and reaches
		// default, where value.GetType() throws NullReferenceException.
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
				throw new NotSupportedException(string.Format("Stored value type {0} is not supported with key {1}", value.GetType(), key));
		}
		UnityEngine.PlayerPrefs.Save();
	}
}

/// <summary>
/// The SDK's JSON value: an object (named children in key order), an array (children by
/// position), a string (str), a number (i) or a bool, null or nothing at all. Text that does not
/// parse gives an empty value that has no children, unless strict is set, which throws.
/// </summary>
public class JSONObject : IEnumerable
{
	/// <summary>
	/// For objects, keys[k] names list[k]; arrays leave keys empty.
	/// </summary>
	public List<string> keys = new List<string>();
	public string str;
	public long i;
	public bool b;
	private List<JSONObject> list = new List<JSONObject>();
	private System.Text.Json.JsonValueKind kind = System.Text.Json.JsonValueKind.Object;

	public JSONObject ()
	{
	}

	public JSONObject (string json, int maxDepth = -2, bool storeExcessLevels = false, bool strict = false)
	{
		System.Text.Json.JsonDocument doc;
		try {
			// maxDepth -2 (as every caller passes) leaves the depth to the parser's own limit.
			var options = new System.Text.Json.JsonDocumentOptions { AllowTrailingCommas = !strict, MaxDepth = maxDepth > 0 ? maxDepth : 0 };
			// A null json becomes an empty string, which does not parse and so ends in the catch
			// below. Trailing commas are accepted unless strict is set.
			doc = System.Text.Json.JsonDocument.Parse(json ?? "", options);
		} catch (Exception) {
			if (strict) throw;
			kind = System.Text.Json.JsonValueKind.Undefined;
			return;
		}
		// Fill copies out every string and number, so disposing the document afterwards leaves the
		// tree intact.
		using (doc) Fill(doc.RootElement);
	}

	private JSONObject (System.Text.Json.JsonElement e)
	{
		Fill(e);
	}

	private void Fill (System.Text.Json.JsonElement e)
	{
		kind = e.ValueKind;
		switch (kind) {
		case System.Text.Json.JsonValueKind.Object:
			foreach (var p in e.EnumerateObject()) {
				keys.Add(p.Name);
				list.Add(new JSONObject(p.Value));
			}
			break;
		case System.Text.Json.JsonValueKind.Array:
			foreach (var c in e.EnumerateArray())
				list.Add(new JSONObject(c));
			break;
		case System.Text.Json.JsonValueKind.String:
			str = e.GetString();
			break;
		case System.Text.Json.JsonValueKind.Number:
			// TryGetInt64 fails for fractions and values beyond long; the cast then truncates
			// toward zero, so 3.9 gives 3 and -2.5 gives -2.
			if (!e.TryGetInt64(out i)) i = (long)e.GetDouble();
			break;
		case System.Text.Json.JsonValueKind.True:
		case System.Text.Json.JsonValueKind.False:
			b = kind == System.Text.Json.JsonValueKind.True;
			break;
		}
	}

	/// <summary>True for objects and arrays, the values that hold children.</summary>
	public bool IsContainer { get { return kind == System.Text.Json.JsonValueKind.Object || kind == System.Text.Json.JsonValueKind.Array; } }

	/// <summary>True for arrays, whose children have no names.</summary>
	public bool IsArray { get { return kind == System.Text.Json.JsonValueKind.Array; } }

	/// <summary>The number of children.</summary>
	public int Count { get { return list.Count; } }

	/// <summary>
	/// An out-of-range index gives null instead of throwing; for objects the index is the position
	/// in key order.
	/// </summary>
	public JSONObject this[int index] { get { return index >= 0 && index < list.Count ? list[index] : null; } }

	public JSONObject this[string key] { get { return GetField(key); } }

	/// <summary>The child named key, or null when there is none.</summary>
	public JSONObject GetField (string key)
	{
		// Only objects are searched, and IndexOf returns the first match, so with repeated names
		// the earliest child wins.
		int index = kind == System.Text.Json.JsonValueKind.Object ? keys.IndexOf(key) : -1;
		return index < 0 ? null : list[index];
	}

	public bool GetField (out string field, string key, string fallback)
	{
		JSONObject v = GetField(key);
		field = v != null && v.kind == System.Text.Json.JsonValueKind.String ? v.str : fallback;
		return v != null && v.kind == System.Text.Json.JsonValueKind.String;
	}

	public bool GetField (out int field, string key, int fallback)
	{
		JSONObject v = GetField(key);
		// The long is cast to int unchecked, keeping its low 32 bits: 4294967297 becomes 1.
		field = v != null && v.kind == System.Text.Json.JsonValueKind.Number ? (int)v.i : fallback;
		return v != null && v.kind == System.Text.Json.JsonValueKind.Number;
	}

	/// <summary>Adds a named string child; an array or empty value becomes an object first.</summary>
	public void AddField (string key, string value)
	{
		Add(key, new JSONObject { kind = value == null ? System.Text.Json.JsonValueKind.Null : System.Text.Json.JsonValueKind.String, str = value });
	}

	public void AddField (string key, int value)
	{
		Add(key, new JSONObject { kind = System.Text.Json.JsonValueKind.Number, i = value });
	}

	private void Add (string key, JSONObject value)
	{
		// Any non-object kind, a string or number included, is reset here, and its old children
		// and names are dropped.
		if (kind != System.Text.Json.JsonValueKind.Object) {
			kind = System.Text.Json.JsonValueKind.Object;
			list.Clear();
			keys.Clear();
		}
		// Keys are appended, never replaced, so adding an existing name leaves the earlier child
		// as the one GetField returns.
		keys.Add(key);
		list.Add(value);
	}

	public IEnumerator GetEnumerator ()
	{
		return new JSONObjectEnumer(this);
	}

	public override string ToString ()
	{
		var sb = new StringBuilder();
		Write(sb);
		return sb.ToString();
	}

	private void Write (StringBuilder sb)
	{
		switch (kind) {
		case System.Text.Json.JsonValueKind.Object:
			sb.Append('{');
			for (int k = 0; k < list.Count; k++) {
				if (k > 0) sb.Append(',');
				// JsonSerializer.Serialize quotes and escapes the name, so names with quotes or
				// control characters stay valid JSON.
				sb.Append(System.Text.Json.JsonSerializer.Serialize(keys[k])).Append(':');
				list[k].Write(sb);
			}
			sb.Append('}');
			break;
		case System.Text.Json.JsonValueKind.Array:
			sb.Append('[');
			for (int k = 0; k < list.Count; k++) {
				if (k > 0) sb.Append(',');
				list[k].Write(sb);
			}
			sb.Append(']');
			break;
		case System.Text.Json.JsonValueKind.String: sb.Append(System.Text.Json.JsonSerializer.Serialize(str)); break;
		// Only the integer i is written, so a parsed 1.5 comes back out as 1.
		case System.Text.Json.JsonValueKind.Number: sb.Append(i); break;
		case System.Text.Json.JsonValueKind.True: sb.Append("true"); break;
		case System.Text.Json.JsonValueKind.False: sb.Append("false"); break;
		// Null and Undefined both end here, so text that did not parse is written as null.
		default: sb.Append("null"); break;
		}
	}
}

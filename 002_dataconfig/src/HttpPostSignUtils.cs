/*
 * Builds a signed form string from key/value pairs collected in shared static state.
 * GetPostSignResult sorts the keys, joins them as "k=v&", takes the MD5 of that text plus a salt
 * pair, and appends the result as "sign". It then clears all pairs, so each signature uses only
 * the pairs added since the last one.
 */
using System;
 
 using System.Collections.Generic;
using LuaInterface;

public class HttpPostSignUtils
{
    private static List<string> _keyList = new List<string>();
    private static Dictionary<string,string> _keyValueDic = new Dictionary<string, string>(); 
    private static void ClearData()
    {
        _keyList.Clear();
        _keyValueDic.Clear();
    } 
    
    /// <summary>
    /// A repeated key keeps its first position and takes the newest value.
    /// </summary>
    public static void AppendKeyValue(string key,string value)
    {
        if (!_keyList.Contains(key))
            _keyList.Add(key);

        if (!_keyValueDic.ContainsKey(key))
        {
            _keyValueDic.Add(key, value);
        }
        else
        {
            _keyValueDic[key] = value; 
        }
    }

    public static string GetPostSignResult()
    {
        // Ordinal sort gives a fixed byte-order key sequence regardless of culture or the order
        // pairs were added.
        _keyList.Sort(string.CompareOrdinal);
        var sb = StringBuilderCache.Acquire(256);
        for (int i = 0; i < _keyList.Count; i++)
        {
            string key = _keyList[i];
            string value = _keyValueDic[key];
            sb.AppendFormat("{0}={1}&",key,value);
            
        }

        string resValue = sb.ToString();
        // The salt goes only into the hashed copy. The returned string ends with "sign=" and the
        // MD5 in its place, for example "a=1&b=2&sign=<md5>".
        resValue += "salt=YOUR_SIGN_SALT";
        resValue = FileUtils.getStringMd5(resValue);
        sb.AppendFormat("{0}={1}","sign",resValue);
        
        resValue =  StringBuilderCache.GetStringAndRelease(sb);

        ClearData();
        return resValue;
    }
    
    
}

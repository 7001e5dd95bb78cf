/*
 * Reorders a string dictionary by key, ascending or descending, in place. Each method copies the
 * pairs into a list, sorts the list with string.CompareTo, clears the dictionary and re-adds the
 * pairs in sorted order. It then returns the same instance it was given, so the caller's own
 * reference sees the change.
 */
using System;
using System.Collections.Generic;

public static class DictionaryUtil
{
    /// <summary>
    /// 对字典进行排序
    /// </summary>
    public static Dictionary<string, string> SortByKey(Dictionary<string, string> dic)
    {
        // The copy is needed because the dictionary is cleared below; without it the pairs would
        // be lost.
        List<KeyValuePair<string, string>> dicList = new List<KeyValuePair<string, string>>(dic);

        //这里先对key进行排序， 其实也可用Value排序  
        dicList.Sort(delegate (KeyValuePair<string, string> s1, KeyValuePair<string, string> s2)
        {
            return s1.Key.CompareTo(s2.Key);
        });

        dic.Clear(); //移除所有键/值。

        foreach (KeyValuePair<string, string> kv in dicList)
        {
            dic.Add(kv.Key, kv.Value);
        }

        return dic;
    }

    /// <summary>
    /// 对字典逆序
    /// </summary>
    public static Dictionary<string, string> SortByKeyDescending(Dictionary<string, string> dic)
    {
        List<KeyValuePair<string, string>> dicList = new List<KeyValuePair<string, string>>(dic);
        //这里先对key进行排序，同样也可用Value排序  
        dicList.Sort(delegate (KeyValuePair<string, string> s1, KeyValuePair<string, string> s2)
        {
            // The arguments are swapped relative to SortByKey, which reverses the
            // culture-sensitive string order.
            return s2.Key.CompareTo(s1.Key);
        });

        dic.Clear();

        //然后再重新给字典赋值  
        foreach (KeyValuePair<string, string> kv in dicList)
        {
            dic.Add(kv.Key, kv.Value);
        }
        return dic;
    }
}

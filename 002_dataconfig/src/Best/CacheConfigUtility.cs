/*
 * Parses a text config of tagged key/value groups into a two-level string dictionary and answers
 * lookups from it. GetValue and GetValueDic call InitConfig when the cache is null, and Clear
 * resets it so the next lookup reloads. Entries are separated by ';', each written as
 * tag{key:value,...}.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Best
{
    class CacheConfigUtility
    {
        public const string FileName = "CacheConfig";
        const string ConfigFilePostfix = "bytes";

        /// <summary>
        /// Null means not loaded, and it stays null when InitConfig finds no file, so every later
        /// lookup tries the load again.
        /// </summary>
        static Dictionary<string, Dictionary<string, string>> cacheDic = null;
        static Dictionary<string, Dictionary<string, string>> CacheDic
        {
            get
            {
                if (cacheDic == null)
                {
                    cacheDic = new Dictionary<string, Dictionary<string, string>>();
                }
                return cacheDic;
            }
        }

        public static void Clear()
        {
            cacheDic = null;
        }

        public static string GetValue(string tag, string key)
        {
            if (cacheDic == null)
            {
                InitConfig();
            }
            // A missing tag is only logged, and the indexer below then throws
            // KeyNotFoundException, as an unknown key does.
            if (!CacheDic.ContainsKey(tag))
            {
                Debug.LogErrorFormat("The cacheconfig file has no data key = {0}. Please Check it!", tag);
            }
            return CacheDic[tag][key];
        }
        public static Dictionary<string, string> GetValueDic(string tag)
        {
            if (cacheDic == null)
            {
                InitConfig();
            }
            if (!CacheDic.ContainsKey(tag))
            {
                Debug.LogErrorFormat("The cacheconfig file has no data key = {0}. Please Check it!", tag);
            }
            return CacheDic[tag];
        }

        public static void InitConfig()
        {
            var data = BundleConfig.LoadConfigFile("LocalConfig/" + FileName, ConfigFilePostfix);
            if(data == null)
            {
                return;
            }
            char[] trimChars = { '\r', '\n', '\t', ' ' };

            string[] strArry = System.Text.Encoding.UTF8.GetString(data).Split(';');
            for (int s = 0; s < strArry.Length; s++)
            {
                if (string.IsNullOrWhiteSpace(strArry[s]))
                {
                    continue;
                }
                // Example: "ui { w:10, h : 20 }" gives tag "ui" with w=10 and h=20, and text after
                // '}' is ignored; an entry with no '{' throws at temp1[1].
                string[] temp1 = strArry[s].Split('{');
                string tag = temp1[0].Trim();
                string[] temp2 = temp1[1].Split('}');
                Dictionary<string, string> value = new Dictionary<string, string>();
                string[] temp3 = temp2[0].Split(',');
                for (int i = 0; i < temp3.Length;i++)
                {
                    if (string.IsNullOrWhiteSpace(temp3[i]))
                    {
                        continue;
                    }
                    // Only the first two ':' parts are read, so a value containing ':' is cut
                    // short.
                    string[] key_value = temp3[i].Split(':');
                    value.Add(key_value[0].Trim(trimChars), key_value[1].Trim(trimChars));
                }
                // Add throws ArgumentException on a repeated tag or key, so a second InitConfig
                // without Clear fails.
                CacheDic.Add(tag, value);
            }
        }
    }
}

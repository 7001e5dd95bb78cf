/*
 * Reads the list of localization entries from the JSON file "ALLLocalizationInfo.bytes" in
 * streaming assets using LitJson. GetAllLocalizationInfo parses the file once and keeps the whole
 * list in a static cache. GetLocalizationInfo keeps a separate one-entry cache keyed by ID and
 * reads the file again whenever a different ID is requested. The two caches never share results.
 * If the file is missing, non-release builds log an error.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.Networking;
using LitJson;

namespace Best
{
    public class LocalizationInfo
    {
        public UInt32 LocalizationID;
        public string LocalizationName;
        public string LocalizationTag;
        public string LocalizeConfigName;
    }

    public class AllLocalizationInfo
    {
        public List<LocalizationInfo> localizationInfos;
    }

    public class LocalizationInfoUtility
    {
        /// <summary>
        /// Once set, this is never reread, even when it is the empty object created after a missing
        /// file.
        /// </summary>
        private static AllLocalizationInfo _allLocalizationInfo = null;
        /// <summary>
        /// The ID of this entry is the cache key, so a repeated request for the same ID skips the
        /// file read.
        /// </summary>
        private static LocalizationInfo _currLocalizationInfo = null;

        public static AllLocalizationInfo GetAllLocalizationInfo()
        {
            if (_allLocalizationInfo == null)
            {
                using (Stream stream = StreamingAssetLoad.GetFile("ALLLocalizationInfo.bytes"))
                {
                    if (stream == null)
                    {
                        if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                        {
                            Debug.LogError("Build Manifest not exists!");
                        }
                        // The new object's localizationInfos list is left null, and this empty
                        // object stays cached for later calls.
                        _allLocalizationInfo = new AllLocalizationInfo();
                        return _allLocalizationInfo;
                    }
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        _allLocalizationInfo = JsonMapper.ToObject<AllLocalizationInfo>(reader.ReadToEnd());
                    }
                }
            }
            return _allLocalizationInfo;
        }

        public static LocalizationInfo GetLocalizationInfo(UInt32 localizationID)
        {
            if (_currLocalizationInfo == null ||
                _currLocalizationInfo.LocalizationID != localizationID)
            {
                AllLocalizationInfo allLocalizationInfo = new AllLocalizationInfo();
                using (Stream stream = StreamingAssetLoad.GetFile("ALLLocalizationInfo.bytes"))
                {
                    if (stream == null)
                    {
                        if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                        {
                            Debug.LogError("Build Manifest not exists!");
                        }
                        // Nothing is cached on this path, unlike GetAllLocalizationInfo, so the
                        // next call tries the file again.
                        return null;
                    }
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        allLocalizationInfo = JsonMapper.ToObject<AllLocalizationInfo>(reader.ReadToEnd());
                    }
                }

                if (allLocalizationInfo != null)
                {
                    // This is a linear search, and the first entry with a matching ID wins, so
                    // later duplicates are never returned.
                    for (int i = 0; i < allLocalizationInfo.localizationInfos.Count; i++)
                    {
                        if (allLocalizationInfo.localizationInfos[i].LocalizationID == localizationID)
                        {
                            _currLocalizationInfo = allLocalizationInfo.localizationInfos[i];
                            return _currLocalizationInfo;
                        }
                    }
                }
            }

            // This line is reached on a cache hit or when no entry matches. In the no-match case,
            // the result is whatever entry was cached before, possibly with another ID, or null.
            return _currLocalizationInfo;
        }
    }
}

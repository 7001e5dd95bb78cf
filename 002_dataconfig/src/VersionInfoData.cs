/*
 * Static holder for version data. CurrentVersionInfo loads from
 * Best.BundleConfig.GetCurrentVerNo(false) on first read and caches the result. Setting it
 * replaces the cache, and setting null makes the next read load again. CurVersionUpdateType is a
 * plain static value.
 */
using NS_VersionUpdate;
using UnityEngine;

public class VersionInfoData
{
    //bundleconfig保存的版本信息
    static Best.VersionInfo mVerInfo = null;
    public static Best.VersionInfo CurrentVersionInfo
    {
        get
        {
            if (mVerInfo == null)
            {
                mVerInfo = Best.BundleConfig.GetCurrentVerNo(false);
            }
            return mVerInfo;
        }
        set
        {
            mVerInfo = value;
        }
    }

    //版本信息
    static VersionUpdateType curVersionUpdateType;
    public static VersionUpdateType CurVersionUpdateType
    {
        get
        {
            return curVersionUpdateType;
        }
        set
        {
            curVersionUpdateType = value;
        }
    }
}

/*
 * Reports patch and in-play package download and unzip progress as JSON events sent through
 * SDKManager's GameEventInfo. Start events record Time.time in static fields, and Over events
 * report whole seconds since the matching start, so calls must come in start-then-over order. The
 * patch DownloadStart also stores the new version and size, which later patch events repeat.
 */
using LitJson;
using UnityEngine;

public class AssetUpdateJournal
{
    public enum AUEvent
    {
        None,
        DownloadStart = 1,
        DownloadOver = 2,
        UnzipStart = 3,
        UnzipOver = 4
    }

    public enum PdEvent
    {
        None,
        DownloadStart = 1,
        DownloadOver = 2,
        UnzipStart = 3,
        UnzipOver = 4
    }

    /// <summary>
    /// Every call sends an event, including None, which is sent with a time of 0.
    /// </summary>
    public static void AssetUpdateEvent(AUEvent eventType, long size = 0L, string newVersion = "")
    {
        int spendTime = 0;
        switch (eventType)
        {
            case AUEvent.DownloadStart:
                _tempAssetTime = Time.time;
                _newVersion = newVersion;
                _size = GetSize(size);
                break;

            case AUEvent.UnzipStart:
                _tempAssetTime = Time.time;
                break;

            case AUEvent.DownloadOver:
            case AUEvent.UnzipOver:
                // Seconds are rounded up: 2.1 s gives 3.
                spendTime = Mathf.CeilToInt(Time.time - _tempAssetTime);
                break;
        }


        JsonData json = new JsonData();
        json["isSelfSDK"] = "true";
        json["type"] = "patch";
        json["source_version"] = VersionInfoData.CurrentVersionInfo.VersionNum;
        json["patch_version"] = _newVersion;
        json["size"] = _size;
        json["action"] = (int) eventType;
        json["last_time"] = spendTime;
        SDKManager.GetSdkInstance().GameEventInfo(json.ToJson());
    }

    private static float _tempAssetTime = 0f;
    private static int _size = 0;
    private static string _newVersion = "";

    /// <summary>
    /// Converts bytes to whole mebibytes, rounded up: 1,572,864 bytes (1.5 MiB) gives 2, and
    /// anything under 1 MiB gives 0.
    /// </summary>
    private static int GetSize(long byteSize)
    {
        float defaultsize = 1024 * 1024;
        if (byteSize >= defaultsize)
        {
            return Mathf.CeilToInt(byteSize / defaultsize);
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// This local _size hides the static one, which this method leaves unchanged. A single timer,
    /// _tempPdTime, serves all packages, so an over event measures from the latest start of any
    /// package.
    /// </summary>
    public static void SendPdEvent(int pakegeIndex, long bytesize, PdEvent eventType)
    {
        int _size = GetSize(bytesize);
        int _tempTime = 0;
        switch (eventType)
        {
            case PdEvent.DownloadStart:
            case PdEvent.UnzipStart:
                _tempPdTime = Time.time;
                break;

            case PdEvent.DownloadOver:
            case PdEvent.UnzipOver:
                _tempTime = Mathf.CeilToInt(Time.time - _tempPdTime);
                break;
        }

        JsonData json = new JsonData();
        json["isSelfSDK"] = "true";
        json["type"] = "playing";
        json["patch_version"] = VersionInfoData.CurrentVersionInfo.VersionNum;
        json["patch_id"] = pakegeIndex;
        json["pacth_size"] = _size;
        json["action"] = (int) eventType;
        json["last_time"] = _tempTime;
        SDKManager.GetSdkInstance().GameEventInfo(json.ToJson());
    }


    private static float _tempPdTime = 0f;
}

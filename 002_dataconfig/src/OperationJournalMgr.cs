/*
 * Sends analytics events as JSON through SDKManager's GameEventInfo. GameEventInfoSDK tags each
 * point with a log type taken from its event id. The download and unzip callbacks first send a
 * platform log with isSelfSDK "false", then pass the same step to AssetUpdateJournal, whose timing
 * depends on start coming before over.
 */
using LitJson;
using UnityEngine;

/// <summary>
/// 操作日志系统
/// </summary>
public class OperationJournalMgr
{
    /// <summary>
    /// SDK操作
    /// </summary>
    public static void GameEventInfoSDK(string pointID, string eventID,string isselfsdk = "true")
    {
        JsonData json = new JsonData();
        json["isSelfSDK"] = isselfsdk;
        json["point"] = pointID;
        string log_type;
        // Ids "1", "2" and "3" map to named types; any other id, including null, is sent as
        // "error_log".
        switch (eventID)
        {
            case "1":
                log_type = "playing";
                break;

            case "2":
                log_type = "mainfb";
                break;

            case "3":
                log_type = "step_point";
                break;

            default:
                log_type = "error_log";
                break;
        }

        json["type"] = log_type;
        json["patch_version"] = VersionInfoData.CurrentVersionInfo.VersionNum;
        // "playing" and "step_point" events go out once per device: the first send stores "1" in
        // PlayerPrefs under eventID + pointID, and later calls with that key send nothing. Other
        // types are sent every time.
        if (log_type.Equals("step_point") || log_type.Equals("playing"))
        {
            if (PlayerPrefs.GetString(eventID + pointID, "").Equals(""))
            {
                PlayerPrefs.SetString(eventID + pointID, "1");
                SDKManager.GetSdkInstance().GameEventInfo(json.ToJson());
            }
        }
        else
        {
            SDKManager.GetSdkInstance().GameEventInfo(json.ToJson());
        }
    }


    public static void OnDownloadResStart(long size, string newVersion)
    {
        SendLogToPlatform(new JsonData() {["event"] = "download_start"});
        AssetUpdateJournal.AssetUpdateEvent(AssetUpdateJournal.AUEvent.DownloadStart, size, newVersion);
    }

    public static void OnDownloadResOver()
    {
        SendLogToPlatform(new JsonData() {["event"] = "download_over"});
        AssetUpdateJournal.AssetUpdateEvent(AssetUpdateJournal.AUEvent.DownloadOver);
    }

    public static void OnUnzipResStart()
    {
        SendLogToPlatform(new JsonData() {["event"] = "unzip_start"});
        AssetUpdateJournal.AssetUpdateEvent(AssetUpdateJournal.AUEvent.UnzipStart);
    }

    public static void OnUnzipResOver()
    {
        SendLogToPlatform(new JsonData() {["event"] = "unzip_over"});
        AssetUpdateJournal.AssetUpdateEvent(AssetUpdateJournal.AUEvent.UnzipOver);
    }

    private static void SendLogToPlatform(JsonData json)
    {
        json["isSelfSDK"] = "false";
        SDKManager.GetSdkInstance().GameEventInfo(json.ToJson());
    }
}

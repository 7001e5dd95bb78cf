/*
 * Wraps the Wwise AkSoundEngine API as a static facade and manages SoundBank loading on demand.
 * Init must run first: it sets up event recording, sets the engine language, fills eventDict from
 * WwiseXmlParser and adds the persistent audio base path. PostEvent resolves an event name to its
 * bank and optional media bank, loads them if needed, and raises their RefCount. The end-of-event
 * callback lowers RefCount and stamps the server time. Update then unloads any loaded bank whose
 * RefCount is zero and which has been idle longer than dynamicUnloadTime. banksDict holds exactly
 * the banks that are currently loaded.
 */
using CSProtocol;
using Framework;
using Network;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class WwiseManager
{
    // Member Fields
    public const uint INVALID_PLAYING_ID = 0;
    /// <summary>
    /// Idle limit before a bank with no playing events is unloaded, in the same units as
    /// NetEngine.srvtimestamp.
    /// </summary>
    public static uint dynamicUnloadTime = 15;
    private static Dictionary<string, WwiseEvent> eventDict = new Dictionary<string, WwiseEvent>();
    private static Dictionary<string, WwiseBank> banksDict = new Dictionary<string, WwiseBank>();
    private static List<string> filterList;
    /// <summary>
    /// A bank is loaded only while its RefCount is below this value.
    /// </summary>
    private static int AudioPoolMaxSize = 15;

    static string m_RecordFilePath = "";
    static bool m_IsRecordSound = false;
    private static HashSet<string> m_RecordSet = null;

    // Properties
    public static bool isEnabled
    {
        get
        {
            return true;
        }
    }

    static bool printLog
    {
        get
        {
            return AudioSysNew.Instance.printLog;
        }
    }

    private static List<string> FilterList
    {
        get
        {
            // Built lazily from the two voice folders, minus the current language. For example,
            // with Chinese only "English(US)" is filtered; with Korea both folders are filtered.
            if (filterList == null)
            {
                filterList = new List<string> { "Chinese", "English(US)" };
                filterList.Remove(GetLanguageString());
            }
            return filterList;
        }
    }

    // Public Methods
    public static bool ShouldFilter(string folder)
    {
        return FilterList.Contains(folder);
    }

    public static void Init()
    {
        InitRecord();
        InitLanguage();
        InitEventDict();
        AddBasePath();

    }


    public static string GetLanguageString()
    {
        // Defaults to "Chinese" for any locale not listed, and several locales map to "Chinese"
        // explicitly.
        string language = "Chinese";
        switch (LocalizationMgr.Instance().GetLocalizeEnum())
        {
            case EnumLocalize.Korea:
                language = "Korea";
                break;
            case EnumLocalize.TaiWan:
                language = "Chinese";
                break;
            case EnumLocalize.Thailand:
                language = "Thailand";
                break;
            case EnumLocalize.Vietnam:
                language = "Vietnam";
                break;
            case EnumLocalize.China2:
                language = "Chinese";
                break;
            case EnumLocalize.XinMaTai:
                language = "Chinese";
                break;
            case EnumLocalize.DuanXin:
                language = "Chinese";
                break;
            case EnumLocalize.GongHui:
                language = "Chinese";
                break;
            case EnumLocalize.Russia:
                language = "Russia";
                break;
            case EnumLocalize.Japan:
                language = "Japan";
                break;
        }

        return language;
    }

    private static void InitLanguage()
    {
        AkSoundEngine.SetCurrentLanguage(GetLanguageString());
    }

    private static void InitEventDict()
    {
        WwiseXmlParser.Parse(eventDict);
    }

    private static void AddBasePath()
    {
        // Bundle files under the persistent path's Audio folder are added to the engine's search
        // paths.
        string path = Best.BundleConfig.Instance.BundlesPathForPersist + "Audio";

        AKRESULT result = AkSoundEngine.AddBasePath(path);


        Debug.Log("addpath=" + path + ",result=" + result);
    }

    // Wwise Methods
    public static void SetState(string stateGroupName, string stateName)
    {
        AkSoundEngine.SetState(stateGroupName, stateName);
    }

    public static void SetState(uint stateGroupID, uint stateID)
    {
        AkSoundEngine.SetState(stateGroupID, stateID);
    }

    public static void SetSwitch(string switchGroup, string switchState, GameObject go)
    {
        AkSoundEngine.SetSwitch(switchGroup, switchState, go);
    }

    public static void SetSwitch(UInt32 switchGroupID, UInt32 switchStateID, GameObject go)
    {
        AkSoundEngine.SetSwitch(switchGroupID, switchStateID, go);
    }

    public static void SetRTPCValue(string rtpcName, float value)
    {
        AkSoundEngine.SetRTPCValue(rtpcName, value);
    }

    public static void SetRTPCValue(uint rtpcID, float value, GameObject go)
    {
        AkSoundEngine.SetRTPCValue(rtpcID, value, go);
    }

    public static void SetRTPCValueByPlayingID(string RtpcName, float value, uint playingID)
    {
        AkSoundEngine.SetRTPCValueByPlayingID(RtpcName, value, playingID);
    }


    public static void ResetRTPCValue(uint rtpcID)
    {
        AkSoundEngine.ResetRTPCValue(rtpcID);
    }

    public static void ResetRTPCValue(uint rtpcID, GameObject go)
    {
        AkSoundEngine.ResetRTPCValue(rtpcID, go);
    }

    public static void StopAll(GameObject go = null)
    {
        AkSoundEngine.StopAll(go);
    }

    public static void StopPlayingID(uint playingID)
    {
        AkSoundEngine.StopPlayingID(playingID);
    }

    public static uint PostEvent(string eventName, GameObject go)
    {
        // Returns INVALID_PLAYING_ID (0) for an empty name or a name that was not parsed from the
        // SoundBank info, without posting anything.
        if (!isEnabled || string.IsNullOrEmpty(eventName)) return INVALID_PLAYING_ID;

        if (!eventDict.ContainsKey(eventName))
        {
            BuildManifestUtility.GetBuildManifest();
            return INVALID_PLAYING_ID;
        }

        if (printLog)
            Debug.Log("PostEvent,name=" + eventName + ",go=" + go);

        OutPutLogRealTime(eventName);

        WwiseEvent wwiseEvent = eventDict[eventName];
        // Both banks are loaded before posting; LoadBank does nothing for a bank that is already
        // in banksDict.
        LoadBank(wwiseEvent.Bank);

        if (wwiseEvent.MediaBank != null)
        {
            LoadBank(wwiseEvent.MediaBank);
        }

        uint playingID = PostEvent(wwiseEvent, go);
        return playingID;
    }

    private static uint PostEvent(WwiseEvent wwiseEvent, GameObject go)
    {
        // Counts are raised even when LoadBank did not load the bank. The callback only lowers the
        // count of banks found in banksDict.
        wwiseEvent.Bank.RefCount++;

        if (wwiseEvent.MediaBank != null)
        {
            wwiseEvent.MediaBank.RefCount++;
        }

        // The WwiseEvent is passed as the cookie, so CallbackFunction knows which banks to release
        // when the event ends.
        return AkSoundEngine.PostEvent(wwiseEvent.Name, go, (uint)AkCallbackType.AK_EndOfEvent, CallbackFunction, wwiseEvent);
    }

    private static void CallbackFunction(System.Object in_cookie, AkCallbackType in_type, System.Object in_info)
    {
        WwiseEvent wwiseEvent = (WwiseEvent)in_cookie;

        if (printLog)
            Debug.Log("callback,name=" + wwiseEvent.Name);

        // A bank that was unloaded in the meantime already had its count reset to 0, so it is not
        // decremented again.
        if (banksDict.ContainsKey(wwiseEvent.Bank.Name))
        {
            wwiseEvent.Bank.RefCount--;
            // The idle timer starts when the last event using the bank ends.
            wwiseEvent.Bank.TimeStamp = NetEngine.srvtimestamp;
        }

        if (wwiseEvent.MediaBank != null && banksDict.ContainsKey(wwiseEvent.MediaBank.Name))
        {
            wwiseEvent.MediaBank.RefCount--;
            wwiseEvent.MediaBank.TimeStamp = NetEngine.srvtimestamp;
        }

    }

    private static uint lastTimeStamp = 0;
    static List<WwiseBank> shouldUnloadBankList = new List<WwiseBank>();

    public static void Update()
    {
        if (!isEnabled) return;

        // The scan runs at most once per change of the server timestamp, not on every frame.
        if (NetEngine.srvtimestamp != lastTimeStamp)
        {
            lastTimeStamp = NetEngine.srvtimestamp;

            if (shouldUnloadBankList.Count > 0)
            {
                shouldUnloadBankList.Clear();
            }

            try
            {
                foreach (var wwiseBank in banksDict.Values)
                {
                    // For example, with dynamicUnloadTime 15, a bank released at time 100 is
                    // unloaded at the first tick after time 115.
                    if (wwiseBank.RefCount == 0 && NetEngine.srvtimestamp - wwiseBank.TimeStamp > dynamicUnloadTime)
                    {
                        shouldUnloadBankList.Add(wwiseBank);
                    }
                }

                // Banks are collected first and unloaded afterwards because UnloadBank removes
                // entries from banksDict, which cannot be changed while it is being enumerated.
                foreach (var wwiseBank in shouldUnloadBankList)
                {
                    UnloadBank(wwiseBank);
                }
            }
            catch (Exception e)
            {
                Debug.LogError(e);
            }
            finally
            {
                // Clearing the list here drops the bank references even when unloading threw.
                shouldUnloadBankList.Clear();
            }
        }
    }

    public static void UnloadBanks()
    {
        if (!isEnabled) return;

        // All sounds are stopped first, and a copy of the values is iterated because UnloadBank
        // removes from banksDict.
        AkSoundEngine.StopAll();
        List<WwiseBank> list = new List<WwiseBank>();

        foreach (var bank in banksDict.Values)
        {
            list.Add(bank);
        }

        foreach (var bank in list)
        {
            UnloadBank(bank);
        }
    }

    private static void UnloadBank(WwiseBank bank)
    {
        if (!isEnabled || !banksDict.ContainsKey(bank.Name)) return;

        if (printLog)
            Debug.Log("unload soundbank [" + bank.Name + "]");

        AkBankManager.UnloadBank(bank.Name);
        banksDict.Remove(bank.Name);
        // Resetting the count and timestamp lets the same WwiseBank object be loaded again later
        // from zero.
        bank.RefCount = 0;
        bank.TimeStamp = 0;
    }

    private static void LoadBank(WwiseBank bank)
    {
        if (!isEnabled || banksDict.ContainsKey(bank.Name)) return;

        if (printLog)
            Debug.Log("load soundbank [" + bank.Name + "]");

        if (bank.RefCount < AudioPoolMaxSize)
        {
            AkBankManager.LoadBank(bank.Name, false, false);
            banksDict.Add(bank.Name, bank);
        }
    }

    // Profiler

    public static void StartProfilerCapture(string filePath)
    {
        AkSoundEngine.StartProfilerCapture(filePath);
    }


    private static void InitRecord()
    {
        bool tempEnter = false;
        // Recording is forced on when the SDK channel id contains "GS" or "test".
        if (SDKManager.GetSdkInstance().GetChannelId().Contains("GS") || SDKManager.GetSdkInstance().GetChannelId().Contains("test"))
        {
            tempEnter = true;
        }

        // Recording is also on when the build manifest says a download is paused and not playing.
        m_IsRecordSound = (!BuildManifestUtility.GetBuildManifest().isPlayingDownLoad && BuildManifestUtility.GetBuildManifest().IsPlayingDownLoadPause) || tempEnter;
        if (m_IsRecordSound)
        {
            m_RecordSet = new HashSet<string>();
            m_RecordFilePath = Path.Combine(Best.BundleConfig.Instance.BundlesPathForPersist, "SoundLoadRecord.txt");
            if (!Directory.Exists(Best.BundleConfig.Instance.BundlesPathForPersist))
            {
                Directory.CreateDirectory(Best.BundleConfig.Instance.BundlesPathForPersist);
            }

            if (File.Exists(m_RecordFilePath))
            {
                // Each Init starts a new empty record file.
                File.Delete(m_RecordFilePath);
            }

            FileStream fs1 = File.Create(m_RecordFilePath);
            fs1.Close();
        }
    }

    private static void OutPutLogRealTime(string eventName)
    {
        bool isRepeat = true;
        // With recording off, m_RecordSet stays null, so isRepeat stays true and nothing is
        // written.
        if (m_RecordSet != null)
        {
            isRepeat = m_RecordSet.Contains(eventName);
        }
        if (!m_IsRecordSound || string.IsNullOrEmpty(eventName) || isRepeat)
            return;
        Int32 area_id = 0;
        if (GameKernel.GetDataCenter() != null)
        {
            area_id = GameKernel.GetDataCenter().GetPlayerData().GetIntValue((UInt32)PLAYER_INT_FIELD.PLAYER_FIELD_AREAID);
        }
        else
        {
            area_id = 0;
        }
        using (StreamWriter sw = new StreamWriter(WwiseManager.m_RecordFilePath, true))
        {
            // Each event name is appended once per session as "name|areaId"; the area id is 0 when
            // there is no data center.
            sw.WriteLine(eventName +"|"+ area_id);
            m_RecordSet.Add(eventName);
        }
    }
}

// Entitys
public class WwiseEvent
{
    /// <summary>
    /// Events parsed from the same SoundBank node share one Bank instance, and one MediaBank
    /// instance if present, so their counts are shared.
    /// </summary>
    public string Name;
    public WwiseBank Bank;
    public WwiseBank MediaBank;
}

public class WwiseBank
{
    public string Name;
    /// <summary>
    /// Number of posted events still playing that use this bank, changed by PostEvent and
    /// CallbackFunction.
    /// </summary>
    public uint RefCount;
    public uint TimeStamp;
}

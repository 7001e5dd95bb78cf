// Stand-in for AkSoundEngine (Wwise Unity integration): the sound engine's static API. Nothing is heard:
// the engine keeps the language, base paths, global states, per-object switches and RTPC values the code
// sets, and hands out a new playing ID per posted event. With no audio output an event ends at once, so a
// requested AK_EndOfEvent callback is called before PostEvent returns.
using System.Collections.Generic;
using UnityEngine;

public static class AkSoundEngine
{
    public const uint AK_INVALID_PLAYING_ID = 0;

    static uint s_NextPlayingID = 1;
    static readonly List<string> s_BasePaths = new List<string>();
    static readonly Dictionary<string, string> s_States = new Dictionary<string, string>();
    static readonly Dictionary<uint, uint> s_StateIDs = new Dictionary<uint, uint>();
    static readonly Dictionary<KeyValuePair<GameObject, string>, string> s_Switches = new Dictionary<KeyValuePair<GameObject, string>, string>();
    static readonly Dictionary<KeyValuePair<GameObject, uint>, uint> s_SwitchIDs = new Dictionary<KeyValuePair<GameObject, uint>, uint>();
    static readonly Dictionary<KeyValuePair<GameObject, string>, float> s_Rtpc = new Dictionary<KeyValuePair<GameObject, string>, float>();
    static readonly Dictionary<KeyValuePair<GameObject, uint>, float> s_RtpcIDs = new Dictionary<KeyValuePair<GameObject, uint>, float>();
    static readonly Dictionary<KeyValuePair<uint, string>, float> s_RtpcByPlaying = new Dictionary<KeyValuePair<uint, string>, float>();
    static readonly HashSet<uint> s_Playing = new HashSet<uint>();

    public static string CurrentLanguage { get; private set; }
    public static string ProfilerCapturePath { get; private set; }

    public static AKRESULT SetCurrentLanguage(string language)
    {
        if (string.IsNullOrEmpty(language)) return AKRESULT.AK_InvalidParameter;
        CurrentLanguage = language;
        return AKRESULT.AK_Success;
    }

    public static AKRESULT AddBasePath(string path)
    {
        if (string.IsNullOrEmpty(path)) return AKRESULT.AK_InvalidParameter;
        s_BasePaths.Add(path);
        return AKRESULT.AK_Success;
    }

    public static AKRESULT SetState(string stateGroup, string state)
    {
        s_States[stateGroup] = state;
        return AKRESULT.AK_Success;
    }

    public static AKRESULT SetState(uint stateGroupID, uint stateID)
    {
        s_StateIDs[stateGroupID] = stateID;
        return AKRESULT.AK_Success;
    }

    public static AKRESULT SetSwitch(string switchGroup, string switchState, GameObject gameObject)
    {
        s_Switches[new KeyValuePair<GameObject, string>(gameObject, switchGroup)] = switchState;
        return AKRESULT.AK_Success;
    }

    public static AKRESULT SetSwitch(uint switchGroupID, uint switchStateID, GameObject gameObject)
    {
        s_SwitchIDs[new KeyValuePair<GameObject, uint>(gameObject, switchGroupID)] = switchStateID;
        return AKRESULT.AK_Success;
    }

    public static AKRESULT SetRTPCValue(string rtpcName, float value)
    {
        s_Rtpc[new KeyValuePair<GameObject, string>(null, rtpcName)] = value;
        return AKRESULT.AK_Success;
    }

    public static AKRESULT SetRTPCValue(uint rtpcID, float value, GameObject gameObject)
    {
        s_RtpcIDs[new KeyValuePair<GameObject, uint>(gameObject, rtpcID)] = value;
        return AKRESULT.AK_Success;
    }

    public static AKRESULT SetRTPCValueByPlayingID(string rtpcName, float value, uint playingID)
    {
        if (!s_Playing.Contains(playingID)) return AKRESULT.AK_Fail;
        s_RtpcByPlaying[new KeyValuePair<uint, string>(playingID, rtpcName)] = value;
        return AKRESULT.AK_Success;
    }

    public static AKRESULT ResetRTPCValue(uint rtpcID)
    {
        return ResetRTPCValue(rtpcID, null);
    }

    public static AKRESULT ResetRTPCValue(uint rtpcID, GameObject gameObject)
    {
        s_RtpcIDs.Remove(new KeyValuePair<GameObject, uint>(gameObject, rtpcID));
        return AKRESULT.AK_Success;
    }

    public static void StopAll()
    {
        s_Playing.Clear();
    }

    public static void StopAll(GameObject gameObject)
    {
        // Events end as soon as they are posted, so nothing is left playing on any object.
        if (gameObject == null) s_Playing.Clear();
    }

    public static void StopPlayingID(uint playingID)
    {
        s_Playing.Remove(playingID);
    }

    public static uint PostEvent(string eventName, GameObject gameObject, uint flags, AkCallbackManager.EventCallback callback, object cookie)
    {
        if (string.IsNullOrEmpty(eventName)) return AK_INVALID_PLAYING_ID;
        uint playingID = s_NextPlayingID++;
        if (callback != null && (flags & (uint)AkCallbackType.AK_EndOfEvent) != 0)
        {
            callback(cookie, AkCallbackType.AK_EndOfEvent, null);
        }
        return playingID;
    }

    public static AKRESULT StartProfilerCapture(string filename)
    {
        ProfilerCapturePath = filename;
        return AKRESULT.AK_Success;
    }
}

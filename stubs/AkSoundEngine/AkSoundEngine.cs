// Stand-in for AkSoundEngine (Wwise Unity integration): the sound engine's static API. Nothing is heard:
// the engine keeps the language, base paths, global states, per-object switches and RTPC values the code
// sets, and hands out a new playing ID per posted event, which plays on its game object until it is
// stopped (there is no sound data to say how long it lasts); stopping it ends it with the requested
// AK_EndOfEvent callback.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Records what the game sets on the sound engine instead of making sound: the language, base
/// paths, states, per-object switches and RTPC values go into dictionaries, and each posted event
/// gets the next playing ID, counting from 1 so that 0 stays invalid. The event stays in s_Playing
/// until StopPlayingID or StopAll removes it. In Wwise an event ends when its sound finishes. Here
/// an event never ends by itself, so its end-of-event callback runs only when the event is stopped.
/// </summary>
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
    static readonly Dictionary<uint, Playing> s_Playing = new Dictionary<uint, Playing>();

    class Playing
    {
        public string EventName;
        public GameObject GameObject;
        public AkCallbackManager.EventCallback Callback;
        public object Cookie;
    }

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
        if (!s_Playing.ContainsKey(playingID)) return AKRESULT.AK_Fail;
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
        StopAll(null);
    }

    /// <summary>Stops the events playing on the object, or every event when it is null.</summary>
    public static void StopAll(GameObject gameObject)
    {
        foreach (uint playingID in new List<uint>(s_Playing.Keys))
        {
            if ((object)gameObject == null || ReferenceEquals(s_Playing[playingID].GameObject, gameObject)) StopPlayingID(playingID);
        }
    }

    public static void StopPlayingID(uint playingID)
    {
        Playing playing;
        if (!s_Playing.TryGetValue(playingID, out playing)) return;
        s_Playing.Remove(playingID);
        foreach (KeyValuePair<uint, string> key in new List<KeyValuePair<uint, string>>(s_RtpcByPlaying.Keys))
        {
            if (key.Key == playingID) s_RtpcByPlaying.Remove(key);
        }
        if (playing.Callback != null) playing.Callback(playing.Cookie, AkCallbackType.AK_EndOfEvent, null);
    }

    /// <summary>Hook of the stand-in (not in Wwise): the names of the events playing on the object.</summary>
    public static List<string> GetPlayingEvents(GameObject gameObject)
    {
        List<string> names = new List<string>();
        foreach (Playing playing in s_Playing.Values)
        {
            if (ReferenceEquals(playing.GameObject, gameObject)) names.Add(playing.EventName);
        }
        return names;
    }

    /// <summary>Hook of the stand-in (not in Wwise): the value of an RTPC set for a playing event, or null.</summary>
    public static float? GetRTPCValueByPlayingID(string rtpcName, uint playingID)
    {
        float value;
        return s_RtpcByPlaying.TryGetValue(new KeyValuePair<uint, string>(playingID, rtpcName), out value) ? value : null;
    }

    public static uint PostEvent(string eventName, GameObject gameObject, uint flags, AkCallbackManager.EventCallback callback, object cookie)
    {
        if (string.IsNullOrEmpty(eventName)) return AK_INVALID_PLAYING_ID;
        uint playingID = s_NextPlayingID++;
        bool endCallback = callback != null && (flags & (uint)AkCallbackType.AK_EndOfEvent) != 0;
        s_Playing[playingID] = new Playing { EventName = eventName, GameObject = gameObject, Callback = endCallback ? callback : null, Cookie = cookie };
        return playingID;
    }

    public static AKRESULT StartProfilerCapture(string filename)
    {
        ProfilerCapturePath = filename;
        return AKRESULT.AK_Success;
    }
}

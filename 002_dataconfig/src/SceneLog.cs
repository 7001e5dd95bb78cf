/*
 * Measures each scene's average FPS and its loading time and reports them through Lua functions
 * looked up by name. A scene-load start records the start time and, if a scene was entered before,
 * reports the FPS of the scene being left with tag 2. Load completion marks the entry time, resets
 * the frame count and reports the loading time. A quality change reports the current scene's FPS
 * with tag 1 and the old and new values. Update must run once per frame to count frames, and all
 * times are whole seconds truncated from realtimeSinceStartup.
 */
using Framework; 
using LuaInterface;

public class SceneLog
{
    uint curSceneId;
    uint lastSceneId;
    uint frames;
    uint enterSceneTime;
    uint startLoadTime;

    LuaFunction fpsFunc;
    LuaFunction loadingFunc;

    public void Init()
    {
        Messenger.AddListener<uint>("MSG_SCENE_LOAD_START", StartLoadScene);
        Messenger.AddListener<string>("MSG_SCENE_LOAD_COMPLETE", EndLoadScene);
        Messenger.AddListener<object, object>("MSG_QUALITY_SETTING_CHANGE", QualitySettingChange);
    }

    public void UnInit()
    {
        Messenger.RemoveListener<uint>("MSG_SCENE_LOAD_START", StartLoadScene);
        Messenger.RemoveListener<string>("MSG_SCENE_LOAD_COMPLETE", EndLoadScene);
        Messenger.RemoveListener<object, object>("MSG_QUALITY_SETTING_CHANGE", QualitySettingChange);
    }

    public void Update()
    {
        frames++;
    }

    public void StartLoadScene(uint sceneId)
    {
        startLoadTime = (uint)UnityEngine.Time.realtimeSinceStartup;
        // The IDs shift before SendFPSLog runs, so its report uses lastSceneId, the scene being
        // left.
        lastSceneId = curSceneId;
        curSceneId = sceneId;
        if (enterSceneTime != 0)
        {
            SendFPSLog();
        }
    }

    public void EndLoadScene(string sceneName)
    {
        // Loading time is measured from the recorded start to this point; SendLoadingTime uses the
        // scene IDs set at load start.
        enterSceneTime = (uint)UnityEngine.Time.realtimeSinceStartup;
        frames = 0;
        if (startLoadTime != 0)
        {
            SendLoadingTime();
        }
    }

    public void QualitySettingChange(object lastVal, object curVal)
    {
        uint time = (uint)UnityEngine.Time.realtimeSinceStartup - enterSceneTime;
        if (time == 0)
        {
            return;
        }
        // Integer division: 125 frames over 4 seconds gives 31.
        uint averageFPS = frames / time;
        if (fpsFunc == null)
        {
            // The Lua function is looked up on first use and cached; if it is missing, the report
            // is silently skipped and the lookup is tried again next time.
            fpsFunc = LuaClient.GetMainState().GetFunction("send_log_to_server.SendSceneFPS", false);
        }
        if (fpsFunc == null)
        {
            return;
        }
        fpsFunc.BeginPCall();
        fpsFunc.Push(curSceneId);
        fpsFunc.Push(averageFPS);
        // The tag tells the Lua side which kind of FPS report this is: 1 here for a quality
        // change, 2 in SendFPSLog for leaving a scene.
        fpsFunc.Push(1);
        fpsFunc.Push(lastVal);
        fpsFunc.Push(curVal);
        fpsFunc.PCall();
        fpsFunc.EndPCall();
    }

    void SendFPSLog()
    {
        uint time = (uint)UnityEngine.Time.realtimeSinceStartup - enterSceneTime;
        if (time <= 0)
        {
            return;
        }
        uint averageFPS = frames / time;
        // The frame count is reset here and on scene entry. Quality-change reports leave it running.
        frames = 0;
        if (fpsFunc == null)
        {
            fpsFunc = LuaClient.GetMainState().GetFunction("send_log_to_server.SendSceneFPS", false);
        }
        if (fpsFunc == null)
        {
            return;
        }
        fpsFunc.BeginPCall();
        fpsFunc.Push(lastSceneId);
        fpsFunc.Push(averageFPS);
        fpsFunc.Push(2);
        fpsFunc.PCall();
        fpsFunc.EndPCall();
    }

    void SendLoadingTime()
    {
        uint time = (uint)UnityEngine.Time.realtimeSinceStartup - startLoadTime;
        if (loadingFunc == null)
        {
            loadingFunc = LuaClient.GetMainState().GetFunction("send_log_to_server.SendSceneLoadingTime", false);
        }
        if (loadingFunc == null)
        {
            return;
        }
        loadingFunc.BeginPCall();
        loadingFunc.Push(lastSceneId);
        loadingFunc.Push(curSceneId);
        loadingFunc.Push(time);
        loadingFunc.PCall();
        loadingFunc.EndPCall();
    }
}

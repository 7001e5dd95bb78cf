using System.Collections.Generic;
using dataconfig;
using SceneSystem;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The scene the game is in and the switch to the next one. A switch records the scene left and
/// the scene entered, then runs the switch's steps (SceneProcessBase) one after another: each step
/// calls Complete, which hands on to NextProcess, which starts the following step.
/// </summary>
public class SceneMgr
{
    public enum LogType
    {
        Info,
        Warning,
        Error,
    }

    /// <summary>How one scene is entered from another.</summary>
    public struct SceneMode
    {
        public LoadSceneMode Mode;
    }

    private static SceneMgr s_Instance;
    public static SceneMgr Instance
    {
        get
        {
            if (s_Instance == null)
            {
                s_Instance = new SceneMgr();
            }
            return s_Instance;
        }
    }

    private readonly List<SceneProcessBase> m_Processes = new List<SceneProcessBase>();
    private int m_ProcessIndex = -1;
    private string m_LastScene;

    public uint SceneId { get; private set; }
    public uint LastSceneId { get; private set; }
    public string CurrentScene { get; private set; }
    public LevelConfig SceneConfig { get; private set; }
    public uint TaskNeedPreloadSceneId { get; set; }
    public bool IsPeaceMap { get; set; }
    public bool IsInImageMap { get; set; }
    public bool IsImageEnterOrExit { get; set; }

    /// <summary>The step running now, or null when no switch is in progress.</summary>
    private SceneProcessBase CurrentProcess
    {
        get { return m_ProcessIndex >= 0 && m_ProcessIndex < m_Processes.Count ? m_Processes[m_ProcessIndex] : null; }
    }

    public static void Log(LogType type, string message)
    {
        switch (type)
        {
            case LogType.Error:
                LuaInterface.Debugger.LogError(message);
                break;
            case LogType.Warning:
                LuaInterface.Debugger.LogWarning(message);
                break;
            default:
                LuaInterface.Debugger.Log(message);
                break;
        }
    }

    /// <summary>
    /// Entering a scene of the same name as the one left keeps it loaded (additive); any other
    /// scene replaces it.
    /// </summary>
    public SceneMode GetSceneMode(uint lastSceneId, uint sceneId, int subIndex)
    {
        SceneMode mode = new SceneMode();
        mode.Mode = lastSceneId != 0 && !string.IsNullOrEmpty(m_LastScene) && m_LastScene == CurrentScene
            ? LoadSceneMode.Additive : LoadSceneMode.Single;
        return mode;
    }

    /// <summary>
    /// Leaves the current scene for the scene a script names by its level id and scene name, with
    /// the switch's own steps: the loading UI, the loading scene, the preload and the chapter info.
    /// An id the level table does not hold or no name is refused before anything changes.
    /// </summary>
    public void SwitchScene(uint sceneId, string sceneName)
    {
        LevelConfig sceneConfig = Framework.GameKernel.GetDataCenter().GetResBinData().GetLevelInfoByID(sceneId);
        if (sceneConfig.Invalid() || string.IsNullOrEmpty(sceneName))
        {
            throw new System.ArgumentException("no scene " + sceneId + " named '" + sceneName + "'");
        }
        SwitchScene(sceneId, sceneName, sceneConfig, new SceneProcessBase[]
            { new ShowLoadingUIProcess(), new LoadingSceneProcess(), new InitPreloadProcess(), new ShowChapterInfoProcess() });
    }

    /// <summary>
    /// Leaves the current scene for sceneId and runs the given steps in order. A switch still in
    /// progress is stopped first; no steps (null) are refused before anything changes.
    /// </summary>
    public void SwitchScene(uint sceneId, string sceneName, LevelConfig sceneConfig, IList<SceneProcessBase> processes)
    {
        List<SceneProcessBase> steps = new List<SceneProcessBase>(processes);
        SceneProcessBase running = CurrentProcess;
        m_ProcessIndex = -1;
        if (running != null)
        {
            running.Stop();
        }
        LastSceneId = SceneId;
        m_LastScene = CurrentScene;
        SceneId = sceneId;
        CurrentScene = sceneName;
        SceneConfig = sceneConfig;
        m_Processes.Clear();
        m_Processes.AddRange(steps);
        Messenger.Broadcast<uint>("MSG_SCENE_LOAD_START", SceneId);
        NextProcess();
    }

    /// <summary>Starts the next step; after the last one the target scene is loaded (unless it is
    /// already the active one, as on an additive switch) and the switch is over.</summary>
    public void NextProcess()
    {
        m_ProcessIndex++;
        SceneProcessBase process = CurrentProcess;
        if (process == null)
        {
            m_ProcessIndex = -1;
            m_Processes.Clear();
            if (SceneManager.GetActiveScene().name != CurrentScene)
            {
                Framework.GameKernel.ResourceMgr.LoadScene(CurrentScene);
            }
            Messenger.Broadcast<string>("MSG_SCENE_LOAD_COMPLETE", CurrentScene);
            return;
        }
        process.Start();
    }
}

/*
 * Wraps WwiseManager so game code can post sound events and set states, switches and real-time
 * parameters through one scene component. Awake must run before Initialize: it publishes Instance
 * and creates the lists that Play3DSound uses, while Initialize starts Wwise and subscribes to
 * boss birth and death, scene load and loading-screen messages. Boss birth records and plays boss
 * music, and scene music is skipped while that record is non-empty. When the loading screen hides,
 * scene music is chosen from the active Lua tasks first and then from the level config. Update
 * drives WwiseManager.Update on every third frame.
 */
using System.Collections.Generic;

using UnityEngine;

using LuaInterface;
using System.Collections;
using NS_VersionUpdate;
using dataconfig;
using NS_Monster;
using NS_DataCenter;
using NS_Player;
using Framework;
public class AudioSysNew : MonoBehaviour, IInitializeable
{
    /// <summary>
    /// Each playback and parameter method checks this gate first; a false value would make them
    /// return 0 or do nothing.
    /// </summary>
    bool isEnabled { get { return true; } }

    [HideInInspector]
    bool PrintLogInRuntime = false;
    public bool printLog
    {
        get { return PrintLogInRuntime; }
        set { PrintLogInRuntime = value; }
    }

    /// <summary>
    /// 打印编辑器Wwise的控制台Log
    /// </summary>
    const string _kPrintLog = "PrintLogInEditor";
    static int _flagNumPrintLog = -1;

    public static bool PrintLogInEditor { get { return false; } set { } }

    /// <summary>
    /// Static frame counter for Update's throttle, so it is shared by every instance of the
    /// component.
    /// </summary>
    static uint mCount = 0;

    /// <summary>
    /// 音效begin
    /// </summary>
    public List<audioCmd> AudioCmdPool;
    /// <summary>
    /// Play3DSound records each posted 3D event in AudioCmdPool until the list holds 50 entries;
    /// the next call clears the list instead of adding, and the event is posted either way.
    /// </summary>
    int cmdPoolMaxSize = 50;
    /// <summary>
    /// 音效end
    /// </summary>

    AudioObjPool Pool;
    List<GameObject> NeedReturn;
    /// <summary>
    /// Wwise listener on the main camera, set only by OnPlaySceneMusic; RefuseSound and AllowSound
    /// do nothing until it has been set.
    /// </summary>
    AkAudioListener _audioListener;

    /// <summary>
    /// Reading AudioObjPool.Instance here builds the pool, 50 inactive objects under an
    /// "AudioObjPool" root, the first time any instance wakes.
    /// </summary>
    void Awake()
    {
        Instance = this;
        Pool = AudioSysNew.AudioObjPool.Instance;
        NeedReturn = new List<GameObject>();
        AudioCmdPool = new List<audioCmd>();
    }

    /// <summary>
    /// Set in Awake, so the most recently woken component wins.
    /// </summary>
    public static AudioSysNew Instance
    {
        get;
        private set;
    }

    public void Initialize()
    {
        WwiseManager.Init();
        Messenger.AddListener("MSG_HIDE_LEVEL_LOADING_COMPLETE", OnPlaySceneMusic);
        Messenger.AddListener<IMonster>("MSG_MONSTER_BORN", OnMonsterBorn);
        Messenger.AddListener<IMonster>("MSG_MONSTER_DEATH", OnMonsterDie);
		Messenger.AddListener<string>("MSG_SCENE_LOAD_COMPLETE", OnLeaveScene);
    }

    /// <summary>
    /// Removes exactly the four handlers Initialize added, after stopping all sounds by passing
    /// null to StopAll.
    /// </summary>
    public void UnInitialize()
    {
        WwiseManager.StopAll(null);
        Messenger.RemoveListener("MSG_HIDE_LEVEL_LOADING_COMPLETE", OnPlaySceneMusic);
        Messenger.RemoveListener<IMonster>("MSG_MONSTER_BORN", OnMonsterBorn);
        Messenger.RemoveListener<IMonster>("MSG_MONSTER_DEATH", OnMonsterDie);
		Messenger.RemoveListener<string>("MSG_SCENE_LOAD_COMPLETE", OnLeaveScene);
    }

    public void StopByGameObject(GameObject go)
    {
        WwiseManager.StopAll(go);
    }

    /// <summary>
    /// Frames 1 and 2 return early, and on frame 3 the counter resets and Wwise updates, so the
    /// engine is pumped once per three frames.
    /// </summary>
    void Update()
    {
        mCount++;
        if (mCount < 3)
        {
            return;
        }

        mCount = 0;

        WwiseManager.Update();
    }

    /// <summary>
    /// Posts on the main camera's object when one exists, otherwise on this component's object, and
    /// returns PostEvent's playing ID.
    /// </summary>
    uint Play2DSound(string eventName)
    {
        if (!isEnabled)
            return 0;
        GameObject mainCamera = gameObject;
        if (Camera.main != null)
        {
            mainCamera = Camera.main.gameObject;
        }
        return WwiseManager.PostEvent(eventName, mainCamera);
    }

    public uint Play3DSound(string eventName, GameObject go)
    {
        if (!isEnabled)
            return 0;

        if (AudioCmdPool.Count < cmdPoolMaxSize)
        {
            audioCmd cmd = new audioCmd(eventName, go);
            AudioCmdPool.Add(cmd);
            return WwiseManager.PostEvent(eventName, go);
        }
        else
        {
            AudioCmdPool.Clear();
            return WwiseManager.PostEvent(eventName, go);
        }
    }

    public void SetState(string stateGroupName, string stateName)
    {
        if (!isEnabled)
            return;

        WwiseManager.SetState(stateGroupName, stateName);
    }

    public void StopPlayingID(uint playingID)
    {
        if (!isEnabled)
            return;

        WwiseManager.StopPlayingID(playingID);
    }

    /// <summary>
    /// Boss music currently recorded as playing; while it is non-empty, OnPlaySceneMusic plays no
    /// scene music. It is cleared by a scene load or by the death of a boss with the same music.
    /// </summary>
    string bossMusic = "";

    /// <summary>
    /// Only a boss whose actor data is MonsterData, whose config is valid and whose BossMusic is
    /// non-empty gets here. A later boss overwrites the earlier record.
    /// </summary>
    void OnMonsterBorn(IMonster monster)
    {
        if (monster == null || !monster.IsBoss())
        {
            return;
        }
        MonsterData monsterData = monster.GetActorData() as MonsterData;
        if (monsterData == null)
        {
            return;
        }
        if (monsterData.GetConfigBaseInfoAttr().Invalid())
        {
            return;
        }

        string music = monsterData.GetConfigBaseInfoAttr().BossMusic;
        if (string.IsNullOrEmpty(music))
        {
            return;
        }
        bossMusic = music;

        Play2DSound(music);
    }

	/// <summary>
	/// The unloaded scene's name is ignored; any completed scene load clears the boss record.
	/// </summary>
	void OnLeaveScene(string unload)
	{
		bossMusic = "";
	}

    /// <summary>
    /// The record is cleared only when the dead boss's music matches it, so if boss B was born
    /// after boss A, A's death leaves B's music recorded. No stop event is posted; playback is left
    /// to Wwise.
    /// </summary>
    void OnMonsterDie(IMonster monster)
    {
        if (monster == null || !monster.IsBoss())
        {
            return;
        }
        MonsterData monsterData = monster.GetActorData() as MonsterData;
        if(monsterData == null)
        {
            return;
        }
        if (monsterData.GetConfigBaseInfoAttr().Invalid())
        {
            return;
        }

        string music = monsterData.GetConfigBaseInfoAttr().BossMusic;
        if (bossMusic == music)
        {
            bossMusic = "";
        }
    }

    public void OnPlaySceneMusic()
    {
        // The listener is attached before the boss-music check, so sound toggling works even when
        // boss music blocks scene music.
        if(AssetUpdateManager.IsIosM_CheckEnv())
        {
            return;
        }
        if (Camera.main == null)
        {
            return;
        }
        _audioListener = Camera.main.GetComponent<AkAudioListener>();
        if(_audioListener == null)
        {
            _audioListener = Camera.main.gameObject.AddComponent<AkAudioListener>();
        }
        if (!string.IsNullOrEmpty(bossMusic))
        {
            return;
        }
        
        string eventName = "";

        //优先播放任务背景音乐
        LuaTable taskTable = LuaClient.GetMainState().GetTable("data_task.taskInfoDoing", true);
        if(taskTable != null)
        {
            foreach (System.Collections.DictionaryEntry entry in taskTable.ToDictTable())
            {
                taskInfo info = ResBinData.Instance.GetTaskInfoByID(uint.Parse(entry.Key.ToString()));
                if (info.Invalid())
                {
                    continue;
                }
                if (info.WorkingTaskNpcID.Count > 0)
                {
                    if (info.WorkingTaskNpcID[0] != SceneMgr.Instance.SceneId)
                    {
                        continue;
                    }
                }

                eventName = info.changeBGM;
            }
            
        }
        // Fallback when no task supplies music: a non-zero map ID selects that level's config, and
        // otherwise the scene manager's current config is used.
        if (string.IsNullOrEmpty(eventName))
        {
            LevelConfig config;
            int mapId = GameKernel.GetCurMapId();
            if (mapId != 0)
            {
                config = GameKernel.GetDataCenter().GetResBinData().GetLevelInfoByID((uint)mapId);
            }
            else
            {
                config = SceneMgr.Instance.SceneConfig;
            }
            if (!config.Invalid())
            {
                eventName = config.EventName;
            }
        }
        
        if (!string.IsNullOrEmpty(eventName))
        {
            // sceneMusicID keeps its previous value when no event name was found.
            sceneMusicID = Play2DSound(eventName);
        }
    }

    /// <summary>
    /// Unlike OnPlaySceneMusic, this ignores the boss-music record and does not store the playing
    /// ID.
    /// </summary>
    public void PlayImageSceneMusic(uint sceneId)
    {
        LevelConfig config = GameKernel.GetDataCenter().GetResBinData().GetLevelInfoByID(sceneId);
        if (!config.Invalid())
        {
            if (!string.IsNullOrEmpty(config.EventName))
            {
                Play2DSound(config.EventName);
            }
        }
    }

    /// <summary>
    /// Switches output from the Wwise listener to a Unity AudioListener on the main camera, adding
    /// one if it is missing; AllowSound reverses this.
    /// </summary>
    public void RefuseSound() //关闭游戏音效
    {
        if (_audioListener == null)
            return;
        _audioListener.enabled = false;
        if (Camera.main != null)
        {
            NGUITools.AddMissingComponent<AudioListener>(Camera.main.gameObject).enabled = true;
        }
    }

    public void AllowSound() //打开游戏音效
    {
        if (_audioListener == null)
            return;
        _audioListener.enabled = true;
        if (Camera.main != null)
        {
            AudioListener audioListener = Camera.main.gameObject.GetComponent<AudioListener>();
            if (audioListener != null)
            {
                audioListener.enabled = false;
            }
        }
    }

    /// <summary>
    /// Event-name and target pair recorded by Play3DSound.
    /// </summary>
    public struct audioCmd
    {
        public readonly string eventName;
        public readonly GameObject audioObj;

        public audioCmd(string name, GameObject obj) 
        {
            eventName = name;
            audioObj = obj;
        }
    }

    /// <summary>
    /// Lazily created shared pool of inactive GameObjects parented under one root object.
    /// </summary>
    public class AudioObjPool
    {
        private static AudioObjPool instance;
        List<GameObject> objPool;
        GameObject poolObj;

        int poolSize = 50;

        private AudioObjPool()
        {
            objPool = new List<GameObject>();
            poolObj = new GameObject("AudioObjPool");
            for (int i = 0; i < poolSize; i++)
            {
                GameObject obj = new GameObject("AudioObj");
                obj.transform.SetParent(poolObj.transform);
                objPool.Add(obj);
                objPool[i].SetActive(false);
            }
        }

        public static AudioObjPool Instance
        {
            get
            {
                if(instance == null)
                {
                    instance = new AudioObjPool();
                }
                return instance;
            }
        }

        /// <summary>
        /// An empty pool grows by one new object, which is then taken at once. Handed-out objects
        /// are not tracked, so callers must give them back through ReturnObj.
        /// </summary>
        public GameObject GetObj()
        {
            GameObject obj = null;
            if (objPool.Count == 0)
            {
                obj = new GameObject("AudioObj");
                obj.transform.SetParent(poolObj.transform);
                objPool.Add(obj);
            }
            obj = objPool[0];
            obj.SetActive(true);
            objPool.Remove(obj);
            return obj;
        }

        /// <summary>
        /// Appends without checking for duplicates, so returning the same object twice lists it
        /// twice.
        /// </summary>
        public void ReturnObj(GameObject obj)
        {
            obj.SetActive(false);
            objPool.Add(obj);
        }
    }

    /// <summary>
    /// 播放技能音效
    /// </summary>
    /// <param name="musicName">音效名字</param>
    /// <param name="go">如果是英雄返回摄像机，否则返回go.gameObject</param>
    /// <returns></returns>
    public uint PlaySkillSound(string musicName, GameObject go)
    {
        // The hero's own skill sounds are re-targeted to the third-person camera object. Names
        // starting with "b2" or "Play_" are posted unchanged, and any other name keeps only its
        // last '/' segment with a "Play_" prefix, so "skill/fire" becomes "Play_fire".
        if (!isEnabled || string.IsNullOrEmpty(musicName))
            return 0;

        IPlayer hero = GameKernel.GetDataCenter().GetHero();
        if (hero != null && go == hero.gameObject && ThirdPersonCameraHall.mainCamera != null)
        {
            go = ThirdPersonCameraHall.mainCamera.gameObject;
        }
        if (musicName.StartsWith("b2")||musicName.StartsWith("Play_"))
        {
            return Play3DSound(musicName, go);
        }
        else
        {
            string[] aar = musicName.Split('/');
            string bts = aar[aar.Length-1];
            return Play3DSound("Play_" + bts, go);
        }
        
    }

    public void PlayClickSound(string musicName)
    {
        // A name of "button" posts "Play_button__Z_UITest".
        Play2DSound("Play_" + musicName + "__Z_UITest");
    }

    /// <summary>
    /// 音频名前一定要加Play_
    /// </summary>
    /// <param name="musicName"></param>
    public uint PlayUISound(string musicName)
    {
        return Play2DSound(musicName);
    }

    /// <summary>
    /// 停止或播放场景主音乐
    /// </summary>
    /// <param name="state"></param>
    public void PauseSceneMusic(bool state)
    {
        // Mutes or unmutes by posting the "Mute_Mus" or "UnMute_Mus" event rather than pausing a
        // playing ID.
        if (state)
            Play2DSound("Mute_Mus");
        else
            Play2DSound("UnMute_Mus");
    }

    /// <summary>
    /// 停止或播放技能音效
    /// </summary>
    /// <param name="state"></param>
    public void PauseSoundEffect(bool state)
    {
        // Same pattern as PauseSceneMusic, with the all-SFX mute events.
        if (state)
            Play2DSound("Mute_SFX_ALL");
        else
            Play2DSound("UnMute_SFX_ALL");
    }
    
    public void UnloadBanks()
    {
        WwiseManager.UnloadBanks();
    }

    public void SetState(uint stateGroupID, uint stateID)
    {
        if (!isEnabled)
            return;
        WwiseManager.SetState(stateGroupID, stateID);
    }

    public void SetSwitch(string switchGroup, string switchState, GameObject go)
    {
        if (!isEnabled)
            return;

        WwiseManager.SetSwitch(switchGroup, switchState, go);
    }

    public void SetSwitch(uint switchGroupID, uint switchStateID, GameObject go)
    {
        if (!isEnabled)
            return;
        WwiseManager.SetSwitch(switchGroupID, switchStateID, go);
    }

    /// <summary>
    /// Set the value of this real-time parameter for the global scope.
    /// </summary>
    public void SetRTPCValue(string rtpcName, float value)
    {
        if (!isEnabled)
            return;

        WwiseManager.SetRTPCValue(rtpcName, value);
    }

    /// <summary>
    /// Set the value of this real-time parameter for the game object applying to all its playing instances (whatever the playing ID).
    /// RTPC values are bound to a game object when it is registered to the Sound Engine via the SetRTPCValue methods or in AkCallbackManager.PostEvent.
    /// </summary>
    public static void SetRTPCValue(uint rtpcID, float value, GameObject go)
    {
        // Being static, it cannot check the instance isEnabled gate and calls Wwise directly.
        WwiseManager.SetRTPCValue(rtpcID, value, go);
    }

    /// <summary>
    /// Set the value of this real-time parameter for the game object correspondning to the playing ID.
    /// </summary>
    public void SetRTPCValueByPlayingID(string RtpcName, float value, uint playingID)
    {
        if (!isEnabled)
            return;
        WwiseManager.SetRTPCValueByPlayingID(RtpcName, value, playingID);
    }

    public void ResetRTPCValue(uint rtpcID)
    {
        if (!isEnabled)
            return;
        WwiseManager.ResetRTPCValue(rtpcID);
    }
    public void ResetRTPCValue(uint rtpcID, GameObject go)
    {
        if (!isEnabled)
            return;
        WwiseManager.ResetRTPCValue(rtpcID, go);
    }

    /// <summary>
    /// Playing ID of the scene music last posted by OnPlaySceneMusic, which can be passed to
    /// StopPlayingID.
    /// </summary>
    public uint sceneMusicID;
    public void StartProfilerCapture(string filePath)
    {
        WwiseManager.StartProfilerCapture(filePath);
    }
}

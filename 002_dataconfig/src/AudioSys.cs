/*
 * Central audio manager for scene, boss, skill and one-shot sounds, reached through a lazily
 * created singleton. Each play request borrows a pooled GameObject from AudioGameObjBuilder,
 * registers its AudioSource under the object's instance ID, loads the clip through a time-limited
 * cache, and hands it to AudioNormal (plain and timed sounds) or AudioFade (fading music). Both
 * players call Recover when a sound ends, and Recover returns the object to the pool and unwinds
 * all bookkeeping. Update must run every frame to drive the players and expire cached clips.
 * Initialize registers message listeners, which start scene and boss music on level and monster
 * events and clear all state before a scene loads.
 */
using Framework;
using NS_Monster;
using System;
using System.Collections.Generic;
using UnityEngine;
using Utility;

public class AudioSys : IInitializeable, IUpdateable
{
    /// <summary>
    /// When true, PlaySkillSound, PlaySound and PlayNormalMusic return 0 without playing anything.
    /// </summary>
    public bool SkillVolForbin { get; set; }
    /// <summary>
    /// Each category's effective volume is its Msc volume times its matching VolumPer fraction; for
    /// example, 0.8 and 0.5 give 0.4.
    /// </summary>
    public float SceneMscVol { get; set; }
    public float BossMscVol { get; set; }
    public float SkillMscVol { get; set; }

    /// <summary>
    /// Fraction from 0 to 1, set from a 0–100 percentage by SetSceneVolumPercent.
    /// </summary>
    public float SceneVolumPer { get; set; }

    public float BossVolumPer { get; set; }

    public float SkillVolumPer { get; set; }



    /// <summary>
    /// Play, PlaySound and PlayBossMusic return before doing any work unless this is true.
    /// </summary>
    private static readonly bool isEnabled = false;
    private static AudioSys s_instance = null;
    
    private GameObject m_sceneMusic = null;
    private const string StrSceneMusic = "SceneMusic";

    private GameObject _SounderRoot = null;

    // 音频位置根节点
    private GameObject m_root = null;
    private const string StrBattleMusicPath = "Sound/battle";
    //audio GO gather folder name
    private const string StrAudioRoot = "AudioRoot";
    // cache clip
    private CacheObject<AudioClip> m_audioCache = new CacheObject<AudioClip>(5f);
    private AudioGameObjBuilder m_builder = new AudioGameObjBuilder();
    // save audio resource
    private Dictionary<int, AudioSource> m_dictAudio = new Dictionary<int, AudioSource>();
    //save audio go
    private Dictionary<int, GameObject> m_dictGo = new Dictionary<int, GameObject>();
    private AudioFade m_musicChannel = null;
    private AudioNormal m_normalPlay = null;
    /// <summary>
    /// IDs of the current boss, scene and most recent skill sound; 0 means none is tracked.
    /// </summary>
    private int m_nBossMusic = 0;
    private int m_nSceneMusic = 0;
    private int m_nSkillMusic = 0;
    private int m_lastFrame = 0;
    /// <summary>
    /// Threshold for isLimitAudio; SetSoundLimit changes it.
    /// </summary>
    private int NORMAL_SOUND_MAX = 10;
    /// <summary>
    /// Counts of started sounds not yet released by Recover or CountDown. Hero sounds are counted
    /// separately so they never consume the normal limit.
    /// </summary>
    private int m_curNormalSound;
    private int m_heroSound;
    //cache async load asset
    private AudioClip m_curAsyncAudio;

    /// <summary>
    /// Used as a set of IDs started by PlaySound; while it is non-empty, scene or boss music stays
    /// faded down.
    /// </summary>
    private Dictionary<int, int> AddSoundClipList = new Dictionary<int, int>();

    //parallel sound, battle sound
    private Dictionary<int, SceneSoundItem> BattleSoundList = new Dictionary<int, SceneSoundItem>();
    /// <summary>
    /// Insertion-ordered mirror of BattleSoundList's keys, so IsCanPlayInBattle can index entries;
    /// the two must always be changed together.
    /// </summary>
    private List<int> battleSoundListKeys = new List<int>();
    /// <summary>
    /// Capacity of the battle slots checked by IsCanPlayInBattle.
    /// </summary>
    private int BATTLE_SOUND_MAX = 4;


    /// <summary>
    /// One occupied battle slot: the sound ID, whether a hero started it, and the Time.time at
    /// which it entered.
    /// </summary>
    public struct SceneSoundItem
    {
        public SceneSoundItem(int id,bool ishero,float time)
        {
            this.id = id;
            this.isHero = ishero;
            this.enterTime = time;
        }
        public int id;
        public bool isHero;
        public float enterTime;
    }

   

    public static int DebugFlag = 0;

    /// <summary>
    /// Debug logging below is gated on this check against the static DebugFlag.
    /// </summary>
    private bool DebugCheck(int val) {
        return UtilTool.IsBitMask((ulong)DebugFlag, val);
    }

    public AudioSys()
    {
        // Both players receive Recover as their completion callback, so every sound that finishes
        // or is stopped through them is returned to the pool.
        m_musicChannel = new AudioFade(Recover);
        m_normalPlay = new AudioNormal(Recover);
    }

    //auto play sound limit clip count per frame
    public void SetSoundLimit(int num)
    {
        NORMAL_SOUND_MAX = num;
    }
    
    /// <summary>
    /// Order matters: the forbid and limit checks run before any battle slot is freed, but a slot
    /// evicted by IsCanPlayInBattle stays evicted even if Play then fails. Returns the new sound ID
    /// or 0.
    /// </summary>
    public int PlaySkillSound(string musicName,GameObject go, bool bLoop = false, EAudioPlayType e = EAudioPlayType.Normal, bool isHero = false)
    {
        if(SkillVolForbin) { return 0;}
        // Hero sounds bypass the normal-sound limit.
        if (!isHero && isLimitAudio(e)) { return 0; }
        if(go == null && ThirdPersonCameraHall.mainCamera != null)
        {
            go = ThirdPersonCameraHall.mainCamera.gameObject;
        }

        if (!IsCanPlayInBattle(isHero))
        {
            return 0;
        }

        if (go != null)
        {
            // isSkillSound is true, so the clip stays cached for 600 seconds regardless of loop or
            // duration.
            m_nSkillMusic = Play(musicName, go, true, bLoop, e, 2.0f, SkillMscVol * SkillVolumPer);
        }
        else
        {
            return 0;
        }

        // Only successful plays occupy a battle slot and bump a counter; Recover later releases
        // both.
        if(m_nSkillMusic != 0)
        {
            AddBattleSound(m_nSkillMusic, isHero);
            if (isHero)
            {
                ++m_heroSound;
            }
            else
            {
                ++m_curNormalSound;
            }
        }
        return m_nSkillMusic;
    }

    //add battle sound
    public void AddBattleSound(int id, bool isHero)
    {
        float time = Time.time;
        SceneSoundItem soundItem = new SceneSoundItem(id, isHero, time);
        BattleSoundList.Add(id, soundItem);
        battleSoundListKeys.Add(id);
    }

    //check is can play battle effect sound
    public bool IsCanPlayInBattle(bool isHero)
    {
        
        if(battleSoundListKeys.Count < BATTLE_SOUND_MAX)
        {
            return true;
        }

        // Both loop branches track the same earliest time, so removeKey ends as the oldest entry
        // overall. isCacheAllIsHero ends false if any entry is non-hero. For example, with entry
        // times 1 (hero), 2, 3, 4 (normal), a non-hero request is allowed and evicts the hero
        // sound from time 1.
        float earliestTime = float.MaxValue;
        bool isCacheAllIsHero = true;
        int removeKey = 0;
        int checkKey = 0;
        int iCount = battleSoundListKeys.Count;
        for (int i = 0; i < iCount; ++i)
        {
            checkKey = battleSoundListKeys[i];
            SceneSoundItem item = BattleSoundList[checkKey];
            if (item.isHero && isCacheAllIsHero)
            {
                if (item.enterTime < earliestTime)
                {
                    removeKey = checkKey;
                    earliestTime = item.enterTime;
                }
            }
            else
            {
                isCacheAllIsHero = false;
                if (item.enterTime < earliestTime)
                {
                    removeKey = checkKey;
                    earliestTime = item.enterTime;
                }
            }
        }
        if (isHero)
        {
            SceneSoundItem soundItem = BattleSoundList[removeKey];
            // The evicted sound is faded out rather than cut off; only the slot bookkeeping is
            // removed here.
            DealBattleReplaceSound(soundItem.id);
            BattleSoundList.Remove(removeKey);
            battleSoundListKeys.Remove(removeKey);
            return true;
        }
        else
        {
            if (!isCacheAllIsHero)
            {
                SceneSoundItem soundItem = BattleSoundList[removeKey];
                DealBattleReplaceSound(soundItem.id);
                BattleSoundList.Remove(removeKey);
                battleSoundListKeys.Remove(removeKey);
                return true;
            }
            return false;
        }

    }

    //deal MusicFade and AudioPlay RemoveSound
    public void DealBattleReplaceSound(int id)
    {
        if (m_dictAudio.ContainsKey(id))
        {
            m_normalPlay.RemoveBattleSound(id);
            AudioSource adRes = m_dictAudio[id];
            m_musicChannel.PlayFadeOut(id, adRes);
        }
    }
    
    /// <summary>
    /// Removes the ID from the fade channel first, then stops it through AudioNormal, which calls
    /// Recover.
    /// </summary>
    public void Stop(int id, bool immediate = false, bool isHero = false)
    {
        m_musicChannel.RemoveBattleSound(id);
        m_normalPlay.Stop(id, Recover, immediate);
    }
    
    /// <summary>
    /// special umting scene
    /// </summary>
    /// <param name="name"></param>
    public void PlaySingleSceneVictory(string name, bool Isloop = false)
    {
        // Both are stopped immediately, not faded, so the victory track replaces them at once.
        StopSceneMusic(false);
        StopBossMusic(false);
        if (name != null && name.Length > 0)
        {
            if (ThirdPersonCameraHall.mainCamera != null)
            {
                // FadeIn clips load synchronously in GetAudioClip, so this plays on the first
                // request; the ID becomes the scene music and is cleared by Recover when it ends.
                m_nSceneMusic = Play("Sound/scene/" + name, ThirdPersonCameraHall.mainCamera.gameObject, false, Isloop, EAudioPlayType.FadeIn, 2f, SceneMscVol * SceneVolumPer);
            }
        }
    }
   


    /// <summary>
    // settting secne boss all volum background sound
    /// </summary>
    public void SetSecneBossMscVolume(float val)
    {
        // Sets the base for both scene and boss music to one value, then reapplies each category's
        // own percentage.
        SceneMscVol = val;
        BossMscVol = val;
        SetVolume(m_nBossMusic, val * BossVolumPer);
        SetVolume(m_nSceneMusic, val * SceneVolumPer);

        //make sure adjust setting vol after play fadeIn, fadeVol won't be restore to last time setting volume
        if(m_musicChannel != null)
        {
            // Updates the target of any fade-in in progress, so it ends at the new level instead
            // of the old one.
            m_musicChannel.FinishFadeInVol = val * SceneVolumPer;
        }
    }

    public void SetSceneVolumPercent(float per)
    {
        // Scene and boss percentages are always set together through this path. Boss music itself
        // only changes when it is tracked in m_nBossMusic.
        SetBossVolumPercent(per);//add because scene and boss is played simultaneously now

        // Input is a 0–100 percentage; for example, per 50 with SceneMscVol 1 gives a volume of
        // 0.5.
        float per100 = per / 100.0f;
        SceneVolumPer = per100;
        SetVolume(m_nSceneMusic, SceneMscVol * per100);

        //make sure adjust setting vol after play fadeIn, fadeVol won't be restore to last time setting volume
        if (m_musicChannel != null)
        {
            m_musicChannel.FinishFadeInVol = SceneMscVol * per100;
        }
    }

    public void SetBossVolumPercent(float per)
    {
        //add because boss is also scene
        float per100 = per / 100.0f;
        BossVolumPer = per100;
        SetVolume(m_nBossMusic, BossMscVol * per100);
    }

    public void SetSkillVolumPercent(float per)
    {
        float per100 = per / 100.0f;
        SkillVolumPer = per100;
        // Affects only the most recently started skill sound; older skill sounds keep their
        // volume.
        SetVolume(m_nSkillMusic, SkillMscVol * per100);
    }

    public void ForbinSkillVolume(bool stop = false)
    {
        SkillVolForbin = stop;
    }

    public void LoginMusic()
    {
        OnPlaySceneMusic();
    }

    /// <summary>
    /// Created on first access and recreated after UnInitialize sets it to null.
    /// </summary>
    public static AudioSys Instance
    {
        // 标准写法     
        get
        {
            // 如果Instance是null，说明程序是第一次访问这个，于是产生实例     
            if (s_instance == null)
            {
                s_instance = new AudioSys();
            }

            return s_instance;
        }
    }

    public GameObject SceneMusic
    {
        get
        {
            // GameObject.Find is retried on every access while nothing is cached; OnClearData
            // drops the cache before a new scene.
            if (m_sceneMusic == null)
            {
                GameObject obj = GameObject.Find(StrSceneMusic);
                if (obj != null)
                {
                    m_sceneMusic = obj;
                }
            }
            return m_sceneMusic;
        }
    }

    public GameObject SounderRoot
    {
        get
        {
            if (_SounderRoot == null)
            {
                _SounderRoot = GameObject.Find("uiroot_wl/Sounder");
            }
            return _SounderRoot;
        }
    }
    public GameObject AudioRootGo
    {
        get
        {
            // Unity's null check is also true for a destroyed object, so a new root is created
            // whenever the old one is gone.
            if (m_root == null)
            {
                m_root = new GameObject(StrAudioRoot);
            }
            return m_root;
        }
    }


    /// <summary>
    /// Both tracks fade out. Their IDs are kept until the fade ends and Recover clears scene music;
    /// boss music is untracked at once.
    /// </summary>
    public void BeginAccountsMusic()
    {
        StopSceneMusic(true);		//结算播放胜利音乐  
        StopBossMusic(true);
    }

    /// <summary>
    /// Must run once per frame; timed stops, fade steps and cache expiry all advance only here, on
    /// Time.time.
    /// </summary>
    public void Update()
    {
        m_normalPlay.UpdateState(Time.time);
        m_musicChannel.UpdateFade(Time.time);

        // 更新缓存,精灵的缓存清理
        m_audioCache.Update(Time.time);
    }

    /// <summary>
    /// Relies on s_instance being this object, as it is when created through Instance. Resets every
    /// volume factor to 1 and clears any pending boss handoff.
    /// </summary>
    public void Initialize()
    {
        SkillVolForbin = false;

        SceneMscVol = 1f;
        BossMscVol = 1f;
        SkillMscVol = 1f;

        SceneVolumPer = 1f;
        BossVolumPer = 1f;
        SkillVolumPer = 1f;

        s_instance.RegisterEvent();
        PlayBossMusicState = false;
        BossMonster = null;
        
    }

    public void UnInitialize()
    {
        m_normalPlay.Clear();
        s_instance.UnRegisterEvent();

        // AudioSources are dropped without calling Recover, so the hero and normal counters are
        // not reset here.
        m_dictAudio.Clear();
        m_dictGo.Clear();
        m_builder.Clear();

        s_instance = null;
        PlayBossMusicState = false;
        BossMonster = null;
    }

    /// <summary>
    /// Borrows a pooled GameObject, registers it, and loads the clip. If no clip is available, it
    /// unregisters the object, returns it to the pool and gives 0. Otherwise it starts playback and
    /// parents the object under go at local origin, so the sound follows that object.
    /// </summary>
    private int Play(string musicName, GameObject go, bool isSkillSound, bool bLoop = false, EAudioPlayType e = EAudioPlayType.Normal, float timeStop = 2.0f, float fEndVol = 1f)
    {
        if (!isEnabled)
            return 0;
        if (go == null)
            return 0;

        int id = 0;

        GameObject audioGo = m_builder.GetAudioGo();
        AudioSource adRes = GetAudioSource(audioGo, out id);
        if (adRes != null)
        {
            // For sound types loaded asynchronously, a cache miss yields null here, so the first
            // request for such a clip plays nothing and returns 0. A later request succeeds once
            // the load callback has cached it.
            adRes.clip = GetAudioClip(musicName, e, bLoop, timeStop, isSkillSound);
            if (adRes.clip != null)
            {
                PlayAudio(id, adRes, e, bLoop, timeStop, fEndVol);
            }
            else
            {
                m_dictAudio.Remove(id);
                m_dictGo.Remove(id);
                m_builder.Recover(audioGo);
                return 0;
            }

            if (go != null)
            {
                audioGo.transform.parent = go.transform;
            }

            audioGo.transform.localScale = Vector3.one;
            audioGo.transform.localPosition = Vector3.zero;
        }

        return id;
    }

    /// <summary>
    /// Fade types are never limited. Others are refused once m_curNormalSound reaches
    /// NORMAL_SOUND_MAX; with the default of 10, the eleventh concurrent sound is refused.
    /// </summary>
    private bool isLimitAudio(EAudioPlayType e)
    {
        if (e == EAudioPlayType.FadeIn || e == EAudioPlayType.FadeOut)
        {
            return false;
        }

        if (m_curNormalSound > NORMAL_SOUND_MAX - 1)
        {
            return true;
        }

        return false;
    }

    private int PlayAudio(int id, AudioSource adRes, EAudioPlayType e, bool bLoop = false, float timeStop = 2.0f, float fEndVol = 1f)
    {
        // StopTime and AddSound both go to the timed player with timeStop; Normal and any other
        // type use PlayID with the loop flag.
        switch(e)
        {
            case EAudioPlayType.FadeIn:
                m_musicChannel.PlayFadeIn(id, adRes, bLoop, fEndVol);
                break;
            case EAudioPlayType.FadeOut:
                m_musicChannel.PlayFadeOut(id, adRes, fEndVol);
                break;
            case EAudioPlayType.StopTime:
                m_normalPlay.Play(id, adRes, timeStop, fEndVol);
                break;
            case EAudioPlayType.AddSound:
                m_normalPlay.Play(id, adRes, timeStop, fEndVol);
                break;
            default:
                m_normalPlay.PlayID(id, adRes, bLoop, fEndVol);
                break;
        }
        return id;
    }

    /// <summary>
    /// Clips are cached under the hash of their path. A cache hit refreshes the entry's lifetime; a
    /// miss loads synchronously for AddSound and FadeIn, and asynchronously for every other type.
    /// </summary>
    private AudioClip GetAudioClip(string name, EAudioPlayType e, bool isLoop, float duration, bool isSkillSound)
    {
        int key = name.GetHashCode();
		AudioClip ac = m_audioCache.GetVal(key);
        if (null == ac)
        {
            uint assetUID = 0;
            if (e == EAudioPlayType.AddSound)
            {
                assetUID = Framework.GameKernel.ResourceMgr.LoadSync<AudioClip>(name, out ac);
            }
            else if (e == EAudioPlayType.FadeIn)
            {
                assetUID = Framework.GameKernel.ResourceMgr.LoadSync<AudioClip>(name, out ac);
            }
            else
            {
                //incoming async to fix game lag
                m_curAsyncAudio = null;
                // The callback caches the clip under the same key with the lifetime of the request
                // that started it. ac is not assigned here, so the return below carries the
                // cache-miss value.
                Framework.GameKernel.ResourceMgr.LoadAsync<AudioClip>(name, delegate (uint uid, AudioClip audioClip)
                {
                    if (audioClip == null) { return; }

                    float real2enterCacheDuration = GetAudioCacheDuration(isLoop, duration, audioClip.length, isSkillSound);
                    m_audioCache.Add(audioClip, key, name, uid, 0, real2enterCacheDuration);
                    m_curAsyncAudio = audioClip;
                });

                m_curAsyncAudio = null;
                return ac;
            }

            if (null != ac)
            {
                float real2enterCacheDuration = GetAudioCacheDuration(isLoop, duration, ac.length, isSkillSound);
                // FadeIn entries pass a different fifth cache argument from all other types.
                m_audioCache.Add(ac, key, name, assetUID, e == EAudioPlayType.FadeIn ? 100000000 : 0, real2enterCacheDuration);
            }

        }
        else
        {
            float real2changeCacheDuration = GetAudioCacheDuration(isLoop, duration, ac.length, isSkillSound);
            m_audioCache.SetCacheItemLifeCycleDuration(key, real2changeCacheDuration);
        }

        return ac;
    }

    /// <summary>
    /// Skill sounds get 600 seconds. Loops get -1. A duration of 0 means the clip's own length.
    /// Otherwise the requested duration is used; for example, a non-looping clip of 5 s requested
    /// with 2 gives 2.
    /// </summary>
    private float GetAudioCacheDuration(bool isLoop, float durationWantToSet, float audioClipLength, bool isSkillSound)
    {
        if(isSkillSound)
        {
            return 10*60;
        }


        float real2enterTime = 0;
        if (isLoop)
        {
            real2enterTime = -1;
        }
        else if (durationWantToSet == 0)
        {
            real2enterTime = audioClipLength;
        }
        else
        {
            real2enterTime = durationWantToSet;
        }
        return real2enterTime;
    }

    /// <summary>
    /// Completion callback for every sound; it must tolerate IDs already partly released, so each
    /// table is checked separately.
    /// </summary>
    private void Recover(int id)
    {
        GameObject go = null;
        AudioSource adRes = null;
        if (m_dictGo.TryGetValue(id, out go))
        {
            // Scene music has ended. If a boss arrived while it was playing, OnBossMusicPlay faded
            // it out and deferred the boss track to this moment, so the boss music starts here.
            if(m_nSceneMusic == id)
            {
                m_nSceneMusic = 0;
                if(PlayBossMusicState && BossMonster != null)
                {
                    PlayBossMusicState = false;
                    MonsterData md = BossMonster.GetActorData() as MonsterData;
                    if(md != null)
                    {
                        if(!md.GetConfigBaseInfoAttr().Invalid())
                        {
                            string mscName = md.GetConfigBaseInfoAttr().strMscName;
                            if(mscName.Length > 0)
                            {
                                PlayBossMusic(mscName, BossMonster.GetObject());
                            }
                        }
                    }
                    BossMonster = null;
                }
            }

            // The ID does not record which counter it came from, so the hero counter is drained
            // first. Both counters are then clamped at zero.
            if (m_heroSound > 0)
            {
                --m_heroSound;
            }
            else
            {
                --m_curNormalSound;
            }

            if (m_heroSound < 0)
            {
                m_heroSound = 0;
            }

            if(m_curNormalSound < 0)
            {
                m_curNormalSound = 0;
            }
            if(go != null)
            {
                // Moved back under the shared root before pooling, so it survives the destruction
                // of the object it was following.
                go.transform.parent = AudioRootGo != null ? AudioRootGo.transform : null;
            }
            
            m_dictGo.Remove(id);
            m_builder.Recover(go);
            if (AddSoundClipList.ContainsKey(id))
            {
                AddSoundClipList.Remove(id);
                // The last PlaySound clip has ended, so the music is raised back up.
                if(AddSoundClipList.Count == 0)
                {
                    PlaySceneFadeUp();
                }
            }
        }

        if (m_dictAudio.TryGetValue(id, out adRes))
        {
            if(adRes != null)
            {
                adRes.Stop();
            }
            m_dictAudio.Remove(id);
        }
        
        // Frees the battle slot so IsCanPlayInBattle can count it as open.
        if (BattleSoundList.ContainsKey(id))
        {
            BattleSoundList.Remove(id);
            battleSoundListKeys.Remove(id);
        }
    }

    /// <summary>
    /// The GameObject's instance ID becomes the sound ID; entries are overwritten, so a reused
    /// pooled object takes over its old slots.
    /// </summary>
    private AudioSource GetAudioSource(GameObject go, out int id)
    {
        id = 0;
        if (go != null)
        {
            id = go.GetInstanceID();
            AudioSource ad = go.GetComponent<AudioSource>();
            m_dictAudio[id] = ad;
            m_dictGo[id] = go;
            return m_dictAudio[id];
        }
        return null;
    }

    private void RegisterEvent()
    {
        //SelectAvatarGameState ReturnButtonCallback 
        ///UICamerCtrl.LoadCamera 这三个有个接口principalHero方法 这个方法是异步调用CreateMainPlayerHero  AudioSys.Instance.PlaySceneMusic();否则声音会加载有些差距
        Messenger.AddListener("MSG_HIDE_LEVEL_LOADING_COMPLETE", OnPlaySceneMusic);
        // These four messages drive all automatic music: level shown, monster spawned, scene about
        // to load, and level trigger done.
        Messenger.AddListener<NS_Monster.IMonster>("MSG_MONSTER_BORN", OnBossMusicPlay);
        Messenger.AddListener("MSG_SCENE_LOAD_PRE", OnClearData);
        Messenger.AddListener<int, int, int>("MSG_LEVEL_TRIGGER_DONE", OnPlayBattleMusic);
    }

    private void UnRegisterEvent()
    {
        Messenger.RemoveListener("MSG_HIDE_LEVEL_LOADING_COMPLETE", OnPlaySceneMusic);     
        Messenger.RemoveListener<NS_Monster.IMonster>("MSG_MONSTER_BORN", OnBossMusicPlay);
        Messenger.RemoveListener("MSG_SCENE_LOAD_PRE", OnClearData);
        Messenger.RemoveListener<int, int, int>("MSG_LEVEL_TRIGGER_DONE", OnPlayBattleMusic);
    }

    // recover to pool
    public void OnClearData()
    {
        StopSceneMusic(false);
        StopBossMusic(false);
        m_dictAudio.Clear();
        m_dictGo.Clear();
        m_sceneMusic = null;
        m_builder.Clear();
        m_audioCache.Clear();
        AddSoundClipList.Clear();
        BattleSoundList.Clear();
        battleSoundListKeys.Clear();
        m_heroSound = 0;
        m_curNormalSound = 0;
    }

    private void OnPlayBattleMusic(int nGrpID, int nFlckID, int nTriggerCnt)
    { 
    }

    /// <summary>
    /// Starts the level's configured track as looping FadeIn music on the main camera, replacing
    /// any scene or boss music first. Does nothing if the config is invalid, has no track name, or
    /// no camera instance exists.
    /// </summary>
    public void OnPlaySceneMusic()
    {
        dataconfig.LevelConfig levelConfig = SceneMgr.Instance.SceneConfig;
        if (!levelConfig.Invalid())
        {
            if (levelConfig.strMscName != null && levelConfig.strMscName.Length > 0)
            {
                if (ThirdPersonCameraHall._instance != null)
                {
                    StopSceneMusic(false);
                    StopBossMusic(false);
                    m_nSceneMusic = Play("Sound/" + levelConfig.strMscName, ThirdPersonCameraHall.mainCamera.gameObject, false, true, EAudioPlayType.FadeIn, 2f, SceneMscVol*SceneVolumPer);
                    if(DebugCheck(1))
                    {
                        if(!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                        {
                            LuaInterface.Debugger.Log("play scene music:" + levelConfig.strMscName);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// With scene music registered, the boss clip is swapped onto the scene music's AudioSource, so
    /// it stays tracked as scene music and m_nBossMusic remains 0. Otherwise a separate looping
    /// FadeIn sound is started, placed on the main camera when one exists.
    /// </summary>
    void PlayBossMusic(string name, GameObject obj)
    {
        if (!isEnabled)
            return;

        if (m_nBossMusic == 0 && name != null && name.Length > 0 && obj != null && m_dictAudio.ContainsKey(m_nSceneMusic))
        {
            AudioSource adRes = m_dictAudio[m_nSceneMusic];
            // FadeIn makes this a synchronous load, so the clip is available right away.
            AudioClip ac = GetAudioClip("Sound/monster/" + name, EAudioPlayType.FadeIn, false, 0f, false);
            adRes.clip = ac;
            adRes.Play();
        }
        else if (m_nBossMusic == 0 && name != null && name.Length > 0 && obj != null)
        {
            if (ThirdPersonCameraHall.mainCamera != null)
            {
                obj = ThirdPersonCameraHall.mainCamera.gameObject;
            }
            // Boss music uses the scene volume and percentage. SetSecneBossMscVolume later applies
            // BossVolumPer to it.
            m_nBossMusic = Play("Sound/monster/" + name, obj, false, true, EAudioPlayType.FadeIn, 2f, SceneMscVol * SceneVolumPer);
            if (DebugCheck(3))
            {
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    LuaInterface.Debugger.Log("play boss music:" + name);
                }
            }
        }
    }

    private bool PlayBossMusicState = false;
    private IMonster BossMonster = null;
    /// <summary>
    /// For bosses with a configured track: it plays at once if no scene music is tracked. Otherwise
    /// the scene music fades out and the boss is stored, so Recover can start the boss track when
    /// that fade finishes.
    /// </summary>
    private void OnBossMusicPlay(NS_Monster.IMonster monster)
    {
        if (monster == null)
            return;

        if (monster.IsBoss())
        {
            MonsterData md = monster.GetActorData() as MonsterData;
            if (md != null)
            {
                if (!md.GetConfigBaseInfoAttr().Invalid())
                {
                    string mscName = md.GetConfigBaseInfoAttr().strMscName;
                    if (mscName.Length > 0)
                    {
                        if (m_nSceneMusic == 0)
                        {
                            PlayBossMusic(mscName, monster.GetObject());
                        }
                        else
                        {
                            StopSceneMusic(true);
                            PlayBossMusicState = true;
                            BossMonster = monster;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Immediate stop releases the sound now. A fade keeps m_nSceneMusic set until the fade ends
    /// and Recover clears it, which is what lets Recover start a pending boss track.
    /// </summary>
    void StopSceneMusic(bool bFadeOut = false)
    {
        if (m_nSceneMusic != 0)
        {
            if (!bFadeOut)
            {
                m_musicChannel.RemoveByID(m_nSceneMusic);
                if (m_nSceneMusic != 0)
                {
                    Recover(m_nSceneMusic);
                }
                m_nSceneMusic = 0;
            }
            else if (m_dictAudio.ContainsKey(m_nSceneMusic))
            {
                AudioSource adRes = m_dictAudio[m_nSceneMusic];
                m_musicChannel.PlayFadeOut(m_nSceneMusic, adRes);
            }

            if(DebugCheck(1))
            {
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    LuaInterface.Debugger.Log("stop scene music-------");
                }
            }
        }
    }

    /// <summary>
    /// Unlike StopSceneMusic, the ID is cleared in both modes, so a fading boss track is no longer
    /// tracked for volume changes, fade-up or fade-down.
    /// </summary>
    void StopBossMusic(bool bFadeOut = false)
    {
        if (!bFadeOut)
        {
            m_musicChannel.RemoveByID(m_nBossMusic);
            if (m_nBossMusic != 0)
            {
                Recover(m_nBossMusic);
            }
        }
        else if (m_dictAudio.ContainsKey(m_nBossMusic))
        {
            AudioSource adRes = m_dictAudio[m_nBossMusic];
            m_musicChannel.PlayFadeOut(m_nBossMusic, adRes);
        }

        m_nBossMusic = 0;

        if (DebugCheck(3))
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                LuaInterface.Debugger.Log("stop boss music-------");
            }
        }
    }

    /// <summary>
    /// Ignores 0 and IDs that are no longer registered, so volume setters are safe to call when
    /// nothing is playing.
    /// </summary>
    void SetVolume(int id, float val)
    {
        if(id == 0 || !m_dictAudio.ContainsKey(id))
        {
            return;
        }
        AudioSource adRes = m_dictAudio[id];
        if (adRes != null)
        {
            adRes.volume = val;
        }
    }

    /// <summary>
    /// true pauses and false resumes. Resuming uses AudioSource.Play, which also restarts a source
    /// that had been stopped.
    /// </summary>
    public void PauseSceneMusic(bool state)
    {
        if (m_nSceneMusic != 0 && m_dictAudio.ContainsKey(m_nSceneMusic))
        {
            AudioSource adRes = m_dictAudio[m_nSceneMusic];
            if(adRes == null) { return; }
            if(!state)
            {
                adRes.Play();
            }
            else
            {
                adRes.Pause();
            }

        }
    }

    /// <summary>
    /// AddSound loads synchronously and stops after time seconds (13 by default). A successful play
    /// is added to AddSoundClipList; Recover removes it and raises the music once the list is
    /// empty.
    /// </summary>
    public int PlaySound(string path, int time = 13, bool isLoop = false)
    {
        if (!isEnabled)
            return 0;
        if(SkillVolForbin) { return 0;  }

        if (path != null && path.Length > 0)
        {
            if(ThirdPersonCameraHall.mainCamera != null)
            {
                // Music fades down once such a sound plays. PlaySceneFadeUp runs from Recover when
                // the last such sound ends.
                int id2Add =  Play(path, ThirdPersonCameraHall.mainCamera.gameObject, false, isLoop, EAudioPlayType.AddSound, time, SceneMscVol * SceneVolumPer);
                if (id2Add != 0)
                {
                    PlaySceneFadeDown();
                    AddSoundClipList.Add(id2Add, id2Add);
                }
                return id2Add;
            }
        }
        return 0;
    }
    /// <summary>
    /// Stops at once; the completion goes through Recover, so a PlaySound ID also counts toward the
    /// music fade-up.
    /// </summary>
    public void StopPlaySounde(int id)
    {
        if (id != 0)
        {
            m_normalPlay.Stop(id, Recover, true);
        }
    }

    /// <summary>
    /// Boss music takes priority; scene music is raised only when no boss music is tracked. Either
    /// way it rises to full volume 1, not to the configured volume.
    /// </summary>
    public void PlaySceneFadeUp()
    {
        if (m_nBossMusic != 0)
        {
            if (m_dictAudio.ContainsKey(m_nBossMusic))
            {
                m_musicChannel.PlayFadeUp(m_nBossMusic, m_dictAudio[m_nBossMusic], false, 1f);
            }
        }
        else if (m_nSceneMusic != 0)
        {
            if (m_dictAudio.ContainsKey(m_nSceneMusic))
            {
                m_musicChannel.PlayFadeUp(m_nSceneMusic, m_dictAudio[m_nSceneMusic], false, 1f);
            }
        }
    }

    /// <summary>
    /// Manual release of one slot, using the same hero-first rule and zero clamping as Recover,
    /// without touching any AudioSource.
    /// </summary>
    public void CountDown() {
        if (m_heroSound > 0)
        {
            --m_heroSound;
        }
        else
        {
            --m_curNormalSound;
        }

        if (m_heroSound < 0)
        {
            m_heroSound = 0;
        }

        if (m_curNormalSound < 0)
        {
            m_curNormalSound = 0;
        }
    }

    /// <summary>
    /// Mirrors PlaySceneFadeUp: only the boss track is lowered when it exists, otherwise the scene
    /// track.
    /// </summary>
    public void PlaySceneFadeDown()
    {
        if (m_nBossMusic != 0)
        {
            if (m_dictAudio.ContainsKey(m_nBossMusic))
            {
                m_musicChannel.PlayFadeDown(m_nBossMusic, m_dictAudio[m_nBossMusic]);
            }
        }
        else if (m_nSceneMusic != 0)
        {
            if (m_dictAudio.ContainsKey(m_nSceneMusic))
            {
                m_musicChannel.PlayFadeDown(m_nSceneMusic, m_dictAudio[m_nSceneMusic]);
            }
        }
    }

    /// <summary>
    /// Same timed AddSound play as PlaySound, but not looped, not tracked in AddSoundClipList and
    /// without lowering the music, so the music level is never changed by it.
    /// </summary>
    public int PlayNormalMusic(string path, float time = 13f)
    {
        if (SkillVolForbin) { return 0; }
        if (path != null && path.Length > 0)
        {
            if (ThirdPersonCameraHall.mainCamera != null)
            {
                return Play(path, ThirdPersonCameraHall.mainCamera.gameObject, false, false, EAudioPlayType.AddSound, time, SceneMscVol * SceneVolumPer);
            }
        }
        return 0;
    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Framework
{
    /// <summary>
    /// The game's kernel: the MonoBehaviour that drives the logic world and hands out its systems.
    /// Its pieces lie in GameKernel.*.cs, one per part of the game: each piece holds the typed
    /// getters of its part's systems, which create a system on first ask and register it, so that
    /// Get&lt;T&gt;() finds it by its interface too. The entry points create, from the start, the
    /// systems their stage runs, which the kernel then updates each frame.
    /// </summary>
    public partial class GameKernel : LuaClient
    {
        private static readonly Dictionary<Type, object> s_Systems = new Dictionary<Type, object>();

        /// <summary>How the kernel was created: the entry point that created it.</summary>
        private enum CreateMode
        {
            None,
            VisionUpdate,
            Game,
            InitData,
            SkillDesigner,
        }

        private static CreateMode s_CreateMode = CreateMode.None;
        private static bool s_ResourceReload;
        private static readonly List<KeyValuePair<string, long>> s_MemorySnapshots = new List<KeyValuePair<string, long>>();

        /// <summary>Set by Lua once the player has entered the game.</summary>
        public static bool isStartGame = false;

        /// <summary>Whether payment through the SDK is open in this build.</summary>
        public static bool IsSDKPayOpen = false;

        /// <summary>
        /// Creates the kernel for the version update stage: the kernel object (kept across scene
        /// loads) with its data center and audio; the game's systems start with Create.
        /// </summary>
        public static void CreateForVisionUpdate()
        {
            CreateKernel(CreateMode.VisionUpdate);
        }

        /// <summary>Creates the kernel for the game (or switches an existing one to it) and starts the
        /// game's systems: actors, levels, skills, AI, timers and pools.</summary>
        public static void Create()
        {
            CreateKernel(CreateMode.Game);
        }

        /// <summary>Creates the kernel only to load and check the config data: no audio, no game systems.</summary>
        public static void CreateForInitData()
        {
            CreateKernel(CreateMode.InitData);
        }

        /// <summary>Creates the kernel for the skill designer: the config data, audio, and the actors and
        /// skill system the designer plays skills with (no levels, no AI).</summary>
        public static void CreateForSkillDesigner()
        {
            CreateKernel(CreateMode.SkillDesigner);
        }

        private static void CreateKernel(CreateMode mode)
        {
            s_CreateMode = mode;
            if (Kernel == null)
            {
                GameObject go = new GameObject("GameKernel");
                go.AddComponent<GameKernel>();
                DontDestroyOnLoad(go);
            }
            StartDataCenter();
            if (s_ResourceReload && s_CreateMode == CreateMode.Game)
            {
                // An update was applied since the tables were read: read them again.
                s_ResourceReload = false;
                GDataCPPRelated.UnloadResBinData();
                GetDataCenter().StartLoadConfigData();
            }
            if (s_CreateMode == CreateMode.InitData)
            {
                return;
            }
            StartAudio();
            if (s_CreateMode == CreateMode.Game || s_CreateMode == CreateMode.SkillDesigner)
            {
                GetActorFactory();
                GetSkillSys();
                GetGlobalTimer();
            }
            if (s_CreateMode == CreateMode.Game)
            {
                GetLevelSys();
                GetAISystem();
                GetAIBeastSystem();
                GetProfessionalRestraint();
                GetSceneSliceData();
                GetPoolManager();
            }
        }

        /// <summary>Creates the data center, which loads the config data, as the kernel starts
        /// (GameKernel.Config.cs).</summary>
        static partial void StartDataCenter();

        /// <summary>Starts the audio system with the kernel, whose Update then drives its fades
        /// (GameKernel.Presentation.cs).</summary>
        static partial void StartAudio();

        /// <summary>Stops every system, empties the registry and destroys the kernel object.</summary>
        public static void Shutdown()
        {
            foreach (object system in DistinctSystems())
            {
                IInitializeable init = system as IInitializeable;
                if (init != null)
                {
                    init.UnInitialize();
                }
            }
            s_Systems.Clear();
            s_CreateMode = CreateMode.None;
            // The console variables are saved as the game shuts down, so they are back after a restart.
            CVarTable.Destroy();
            GameKernel kernel = Kernel;
            if (kernel != null)
            {
                UnityEngine.Object.Destroy(kernel.gameObject);
            }
        }

        /// <summary>Each registered system once (the registry holds a system under several types).</summary>
        private static List<object> DistinctSystems()
        {
            List<object> systems = new List<object>();
            foreach (object system in s_Systems.Values)
            {
                if (!systems.Contains(system))
                {
                    systems.Add(system);
                }
            }
            return systems;
        }

        /// <summary>
        /// Drives the logic world once a frame: the queued asynchronous events, the debug console's
        /// keys, then every registered system that updates.
        /// </summary>
        protected virtual void Update()
        {
            Messenger.DispatchAsync();
            FPSCounter.Instance.CountFrame();
            if (ConsoleMgr.Instance != null)
            {
                ConsoleMgr.Instance.Update();
            }
            foreach (object system in DistinctSystems())
            {
                IUpdateable updateable = system as IUpdateable;
                if (updateable != null)
                {
                    updateable.Update();
                }
            }
        }

        /// <summary>Runs a coroutine on the kernel object, for code that is not a MonoBehaviour.</summary>
        public static Coroutine StartMonoCoroutine(IEnumerator routine)
        {
            return Kernel.StartCoroutine(routine);
        }

        public static void StopMonoCoroutine(Coroutine coroutine)
        {
            if (coroutine != null && Kernel != null)
            {
                Kernel.StopCoroutine(coroutine);
            }
        }

        /// <summary>Whether the app keeps running while in the background.</summary>
        public static void SetAppRunMode(bool b)
        {
            Application.runInBackground = b;
        }

        /// <summary>Marks that the resources are to be reloaded (after an update was applied): the
        /// game's kernel (Create) reads the config tables again.</summary>
        public static void SetResourceReload()
        {
            s_ResourceReload = true;
        }

        /// <summary>Asks for the remote debug server for the named UI root; no such server is in the
        /// tree, so the request is only logged.</summary>
        public static void LoadRemoteDebugServer(bool isDebug, string baseFileName)
        {
            if (isDebug)
            {
                Debug.Log("RemoteDebugServer on " + baseFileName);
            }
        }

        /// <summary>Logs the managed heap size now.</summary>
        public static void TraceMemoryInfo()
        {
            Debug.Log(string.Format("Mono memory: {0:F2} MB", GC.GetTotalMemory(false) / (1024f * 1024f)));
        }

        /// <summary>Records the managed heap size under a name, for TraceMemoryPointsInfo.</summary>
        public static void AddMemoryInfoSnapshot(string content)
        {
            s_MemorySnapshots.Add(new KeyValuePair<string, long>(content, GC.GetTotalMemory(false)));
        }

        /// <summary>Logs every recorded snapshot with its change from the one before, then forgets them.</summary>
        public static void TraceMemoryPointsInfo()
        {
            long last = 0;
            for (int i = 0; i < s_MemorySnapshots.Count; i++)
            {
                long bytes = s_MemorySnapshots[i].Value;
                Debug.Log(string.Format("{0}: {1:F2} MB ({2:+0.00;-0.00} MB)", s_MemorySnapshots[i].Key, bytes / (1024f * 1024f), i == 0 ? 0f : (bytes - last) / (1024f * 1024f)));
                last = bytes;
            }
            s_MemorySnapshots.Clear();
        }

        public static GameKernel Kernel
        {
            get { return Instance as GameKernel; }
        }

        /// <summary>
        /// The registered system of type T; a system that has not been asked for yet is created by
        /// the kernel's typed getter that returns it.
        /// </summary>
        public static T Get<T>() where T : class
        {
            object system;
            if (s_Systems.TryGetValue(typeof(T), out system))
            {
                return (T)system;
            }
            foreach (System.Reflection.MethodInfo getter in typeof(GameKernel).GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
            {
                if (getter.Name.StartsWith("Get") && getter.GetParameters().Length == 0 && !getter.IsGenericMethod && typeof(T).IsAssignableFrom(getter.ReturnType))
                {
                    return getter.Invoke(null, null) as T;
                }
            }
            return null;
        }

        /// <summary>Registers a system under its own type and every interface it implements.</summary>
        private static T Register<T>(T system) where T : class
        {
            s_Systems[typeof(T)] = system;
            s_Systems[system.GetType()] = system;
            foreach (Type itf in system.GetType().GetInterfaces())
            {
                s_Systems[itf] = system;
            }
            return system;
        }

        /// <summary>The registered system of type T, created with create on first ask.</summary>
        private static T GetOrCreate<T>(Func<T> create) where T : class
        {
            object system;
            if (s_Systems.TryGetValue(typeof(T), out system))
            {
                return (T)system;
            }
            return Register(create());
        }
    }
}

// Stand-in for UnityEngine.Application (Unity engine). The data folders lie under the folder
// named by the environment variable UNITY_DATA_ROOT (else a folder in the system temp dir).
using System;
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public delegate void LowMemoryCallback();
        public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);

        static readonly string s_Root = Environment.GetEnvironmentVariable("UNITY_DATA_ROOT") ?? Path.Combine(Path.GetTempPath(), "unity-standin");

        static string Dir(string name)
        {
            string d = Path.Combine(s_Root, name);
            Directory.CreateDirectory(d);
            return d;
        }

        public static string persistentDataPath { get { return Dir("persistent"); } }
        public static string temporaryCachePath { get { return Dir("cache"); } }
        public static string dataPath { get { return Dir("data"); } }
        public static string streamingAssetsPath { get { return Dir("data/StreamingAssets"); } }
        public static RuntimePlatform platform { get; [StandIn.NoToLua] set; } = RuntimePlatform.WindowsPlayer;
        /// <summary>
        /// These are fixed values here, whereas Unity gives isPlaying false and isEditor true in
        /// the editor outside play mode.
        /// </summary>
        public static bool isPlaying { get { return true; } }
        public static bool isEditor { get { return false; } }
        public static bool isMobilePlatform { get { return platform == RuntimePlatform.Android || platform == RuntimePlatform.IPhonePlayer; } }
        public static bool isFocused { get { return true; } }
        public static string version { get; [StandIn.NoToLua] set; } = "1.0.0";
        public static string unityVersion { get { return "2019.4.0f1"; } }
        public static string identifier { get; [StandIn.NoToLua] set; } = "com.standin.game";
        public static string bundleIdentifier { get { return identifier; } }
        public static string productName { get; [StandIn.NoToLua] set; } = "Game";
        public static string companyName { get; [StandIn.NoToLua] set; } = "Company";
        /// <summary>
        /// This is always empty here, whereas in a Unity web player it is the page's URL.
        /// </summary>
        public static string absoluteURL { get { return ""; } }
        public static int targetFrameRate { get; set; } = -1;
        public static bool runInBackground { get; set; }
        public static ThreadPriority backgroundLoadingPriority { get; set; } = ThreadPriority.Normal;
        public static NetworkReachability internetReachability { get; [StandIn.NoToLua] set; } = NetworkReachability.ReachableViaLocalAreaNetwork;
        public static SystemLanguage systemLanguage { get; [StandIn.NoToLua] set; } = SystemLanguage.ChineseSimplified;
        [StandIn.NoToLua]
        public static bool isQuitting { get; private set; }

        public static event LogCallback logMessageReceived;
        public static event LogCallback logMessageReceivedThreaded;
        public static event LowMemoryCallback lowMemory;
        public static event Func<bool> wantsToQuit;
        public static event Action quitting;

        internal static void RaiseLog(string condition, string stackTrace, LogType type)
        {
            // As in Unity, logMessageReceived runs on the main thread only: a log from another
            // thread reaches it at the start of the next frame (logMessageReceivedThreaded at once).
            if (!StandIn.EngineLoop.OnMainThread)
            {
                StandIn.EngineLoop.Post(() => RaiseLog(logMessageReceived, condition, stackTrace, type));
                RaiseLog(logMessageReceivedThreaded, condition, stackTrace, type);
                return;
            }
            RaiseLog(logMessageReceived, condition, stackTrace, type);
            RaiseLog(logMessageReceivedThreaded, condition, stackTrace, type);
        }

        static void RaiseLog(LogCallback handlers, string condition, string stackTrace, LogType type)
        {
            // As in Unity, an exception thrown by a log handler does not reach the code that logged.
            try
            {
                handlers?.Invoke(condition, stackTrace, type);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("[log handler failed] " + e);
            }
        }
        public static void RegisterLogCallback(LogCallback handler) { logMessageReceived += handler; }
        public static void RegisterLogCallbackThreaded(LogCallback handler) { logMessageReceivedThreaded += handler; }

        public static void Quit() { Quit(0); }
        /// <summary>
        /// Here exitCode is ignored and the process keeps running, whereas Unity shuts the player
        /// down after quitting runs.
        /// </summary>
        public static void Quit(int exitCode)
        {
            if (wantsToQuit != null && !wantsToQuit()) return;
            isQuitting = true;
            quitting?.Invoke();
        }
        /// <summary>
        /// This only logs the address, whereas Unity opens it with the system's handler.
        /// </summary>
        public static void OpenURL(string url) { Debug.Log("OpenURL " + url); }
        /// <summary>
        /// This always gives false and never calls delegateMethod, whereas Unity asks the platform
        /// for the identifier where it is supported.
        /// </summary>
        public static bool RequestAdvertisingIdentifierAsync(AdvertisingIdentifierCallback delegateMethod) { return false; }
    }
}

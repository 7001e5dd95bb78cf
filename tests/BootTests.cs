// Tests of the boot part: kernel creation and its frame loop, the loggers.
using System.Collections;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using Framework;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.StandIn;
using Xunit;

public class BootTests
{
    /// <summary>
    /// Counts its Update calls and records UnInitialize, so the kernel test can tell how many
    /// frames ticked it and whether shutdown stopped it.
    /// </summary>
    class CountingSystem : IUpdateable, IInitializeable
    {
        public int Updates;
        public bool Stopped;
        public void Update() { Updates++; }
        public void Initialize() { }
        public void UnInitialize() { Stopped = true; }
    }

    [Fact]
    public void KernelCreatedForVersionUpdateSurvivesSceneLoadsAndDrivesItsSystemsUntilShutdown()
    {
        GameKernel.CreateForVisionUpdate();
        GameKernel kernel = GameKernel.Kernel;
        Assert.NotNull(kernel);
        // A second create call must keep the first instance; Assert.Same checks that the kernel
        // was not replaced.
        GameKernel.CreateForVisionUpdate();
        Assert.Same(kernel, GameKernel.Kernel);

        SceneManager.LoadScene("Login");
        // Written with != rather than Assert.NotNull, so any equality operator the kernel's type
        // defines decides whether it still counts as alive after the scene load.
        Assert.True(kernel != null);

        // A system handed out through the registry is updated by the kernel every frame.
        var system = new CountingSystem();
        // Register is a non-public static generic method, so it is reached by reflection.
        // Get<IUpdateable> then returns the same object, so a lookup by an interface the system
        // implements finds it.
        typeof(GameKernel).GetMethod("Register", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
            .MakeGenericMethod(typeof(CountingSystem)).Invoke(null, new object[] { system });
        Assert.Same(system, GameKernel.Get<IUpdateable>());
        bool asyncSeen = false;
        Callback onAsync = () => asyncSeen = true;
        Messenger.AddListener("BOOT_TEST_ASYNC", onAsync);
        // The async broadcast is queued, not delivered at once, which is why the listener has not
        // run yet.
        Messenger.BroadcastAsync("BOOT_TEST_ASYNC");
        Assert.False(asyncSeen);
        EngineLoop.Frame();
        EngineLoop.Frame();
        // The listener is removed before the asserts, so a failing assert cannot leave it
        // registered for later tests.
        Messenger.RemoveListener("BOOT_TEST_ASYNC", onAsync);
        // Two frames give two updates: the kernel calls Update exactly once per frame.
        Assert.Equal(2, system.Updates);
        Assert.True(asyncSeen);

        GameKernel.Shutdown();
        // After Shutdown, this frame uninitializes the system, clears Kernel, and empties the
        // registry, so Get returns null.
        EngineLoop.Frame();
        Assert.True(system.Stopped);
        Assert.Null(GameKernel.Kernel);
        Assert.Null(GameKernel.Get<CountingSystem>());
    }

    [Fact]
    public void KernelRunsCoroutinesForCodeThatIsNoBehaviour()
    {
        GameKernel.Create();
        int steps = 0;
        IEnumerator Routine() { while (true) { steps++; yield return null; } }
        // The routine never ends on its own and adds one step per frame, so only StopMonoCoroutine
        // can halt it.
        Coroutine co = GameKernel.StartMonoCoroutine(Routine());
        EngineLoop.Frame();
        int seen = steps;
        GameKernel.StopMonoCoroutine(co);
        EngineLoop.Frame();
        // The test only requires at least one step, not exactly one. The equality on the next line
        // proves that the frame after the stop ran no further step.
        Assert.True(seen >= 1);
        Assert.Equal(seen, steps);
        GameKernel.Shutdown();
        EngineLoop.Frame();
    }

    [Fact]
    public void ReleaseLoggerWritesTheFormattedLineAndObeysItsSwitch()
    {
        EngineLoop.Frame(); // the test's thread runs the frames: the main thread, where logs reach the handlers at once
        var lines = new List<string>();
        // Each collected line starts with the engine's log type name, which is why the patterns
        // below begin with "Log " or "Warning ".
        Application.LogCallback collect = (text, stack, type) => lines.Add(type + " " + text);
        Application.logMessageReceived += collect;
        try
        {
            // An Error level in the SDK module still arrives as a plain Log. Its level is written
            // into the text as [Exception], while the warning below gets [Other] and its format
            // gives "slow 42".
            ReleaseLogger.Log(enumLogModule.SDK, enumLogLevel.Error, "Admin", "init failed");
            ReleaseLogger.LogWarning("Net", 0, "Bob", "slow {0}", 42);
            // While this static switch is off, LogError produces nothing, so only two lines are
            // collected. The finally block turns it back on because the flag is shared by every
            // test.
            StandardLogger.useReleaseLog = false;
            ReleaseLogger.LogError("Net", 0, "Bob", "hidden");
        }
        finally
        {
            StandardLogger.useReleaseLog = true;
            Application.logMessageReceived -= collect;
        }

        Assert.Equal(2, lines.Count);
        // Expected shape: an 8-digit date, a time with fractional seconds, then
        // [C#][module][level][user], " :", the message, and a newline.
        Assert.Matches(@"^Log \[\d{8} \d\d:\d\d:\d\d\.\d+\]\[C#\]\[SDK\]\[Exception\]\[Admin\] :init failed\n$", lines[0]);
        Assert.EndsWith("[C#][Net][Other][Bob] :slow 42\n", lines[1]);
        Assert.StartsWith("Warning ", lines[1]);
    }

    /// <summary>
    /// Records each call as a prefixed line. It also keeps the managed thread id of the last
    /// LogError, so the cross-thread test can see which thread delivered it.
    /// </summary>
    class FakeConsole : ICmd
    {
        public readonly List<string> Lines = new List<string>();
        public bool Shown;
        public void Log(string msg) { Lines.Add("log " + msg); }
        public void LogWarning(string msg) { Lines.Add("warn " + msg); }
        public int ErrorThread;
        public void LogError(string msg) { Lines.Add("error " + msg); ErrorThread = System.Environment.CurrentManagedThreadId; }
        public void Show(bool flag) { Shown = flag; }
    }

    [Fact]
    public void LoggerWritesEveryEngineLogLineToTheFileAndTheConsoleInOrder()
    {
        EngineLoop.Frame(); // the test's thread runs the frames: the main thread, where logs reach the handlers at once
        var logger = new Logger();
        logger.Start();
        try
        {
            // Logged before the console is there: kept, then handed on first.
            ReleaseLogger.Log("Boot", enumLogLevel.Info, "Admin", "early line");
            var console = new FakeConsole();
            // Handing the logger a console flushes the lines it held. The asserts below therefore
            // expect the IsRelease line first, then the early line, and only then the later logs.
            logger.cmd = console;
            Debug.LogWarning("late warning");
            Debug.LogError("broken");

            // Start logs the build kind first.
            Assert.EndsWith("[启动][Key][Admin] :IsRelease: False\n", console.Lines[0]);
            Assert.StartsWith("log ", console.Lines[1]);
            Assert.EndsWith("[Boot][Key][Admin] :early line\n", console.Lines[1]);
            Assert.Contains("warn late warning", console.Lines);
            Assert.Contains("error broken", console.Lines);
            Assert.True(console.Lines.IndexOf("warn late warning") < console.Lines.IndexOf("error broken"));
            Assert.True(console.Shown);
        }
        finally
        {
            // Destroying the logger in finally stops it even when an assert fails, so it cannot
            // keep collecting lines from later tests.
            logger.Destroy();
        }
        string file = Path.Combine(Application.persistentDataPath, "Debug.Log");
        string text;
        // FileShare.ReadWrite lets the log file be opened for reading even if a write handle is
        // still open on it.
        using (var stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
        using (var reader = new StreamReader(stream))
        {
            text = reader.ReadToEnd();
        }
        Assert.Contains(":early line", text);
        Assert.Contains("late warning", text);
        Assert.Contains("broken", text);
    }

    // As in the engine, a log from another thread (a network thread's error) reaches the log event,
    // and so the Logger and its console, on the main thread at the next frame.
    [Fact]
    public void ALogFromAnotherThreadReachesTheConsoleOnTheMainThreadAtTheNextFrame()
    {
        EngineLoop.Frame();
        var logger = new Logger();
        logger.Start();
        var console = new FakeConsole();
        logger.cmd = console;
        try
        {
            var worker = new System.Threading.Thread(() => Debug.LogError("from the network thread"));
            worker.Start();
            // Join makes sure the worker's log call has returned before the check, so the absence
            // below really means the log was held back.
            worker.Join();
            Assert.DoesNotContain("error from the network thread", console.Lines);
            EngineLoop.Frame();
            Assert.Contains("error from the network thread", console.Lines);
            // The console received the error on the test's own thread, which plays the main
            // thread.
            Assert.Equal(System.Environment.CurrentManagedThreadId, console.ErrorThread);
        }
        finally
        {
            logger.Destroy();
        }
    }

    [Fact]
    public void ConsoleVariablesComeBackAfterARestartAndCommandsIgnoreCase()
    {
        CVar speed = CVar.GetSafeCvar("bootTestSpeed", 3);
        speed.Int = 7;
        // Destroying the table drops the variable (GetWatchVar is null), but its saved value
        // survives. The new variable starts at its default 3, and only Start brings back the 7.
        CVarTable.Destroy();
        Assert.Null(CVarTable.GetWatchVar("bootTestSpeed"));
        CVar fresh = CVar.GetSafeCvar("bootTestSpeed", 3);
        Assert.Equal(3, fresh.Int);
        CVarTable.Start();
        Assert.Equal(7, fresh.Int);

        int calls = 0;
        CmdTable.Command command = args => calls++;
        // A name no console registers (a console made by another test keeps its commands).
        CmdTable.RegisterCommand("BootTestCmd", command);
        // Lookup ignores case: the lowercase name finds the command registered as BootTestCmd, and
        // index 0 is the one delegate registered.
        CmdTable.GetCommand("boottestcmd")[0]("BootTestCmd");
        CmdTable.UnRegisterCommand("BOOTTESTCMD", command);
        Assert.Equal(1, calls);
        // Once its last delegate is unregistered, with a name in different case, GetCommand
        // returns null rather than an empty list.
        Assert.Null(CmdTable.GetCommand("boottestcmd"));
    }

    // A click of the mouse on a UI object, through the UI camera of the boot's UI root.
    static void Click(Transform target)
    {
        // Converts the target's world position through the UI camera. Press and release happen on
        // separate frames, so both the down and the up are seen.
        InputDevice.mousePosition = UICamera.mainCamera.WorldToScreenPoint(target.position);
        InputDevice.SetMouseButton(0, true);
        EngineLoop.Frame();
        InputDevice.SetMouseButton(0, false);
        EngineLoop.Frame();
    }

    static void Type(string text)
    {
        // Typed text is handed over with one frame so the focused input can take it.
        InputDevice.Type(text);
        EngineLoop.Frame();
    }

    static void Press(KeyCode key)
    {
        // As in Click: key down for one frame, key up for the next.
        InputDevice.SetKey(key, true);
        EngineLoop.Frame();
        InputDevice.SetKey(key, false);
        EngineLoop.Frame();
    }

    [Fact]
    public void TheShippedBuildManifestChoosesTheRegionsLocalization()
    {
        string shipped = Path.Combine(System.AppContext.BaseDirectory, "data", "StreamingAssets");
        foreach (string name in new[] { "BuildManifest.bytes", "ALLLocalizationInfo.bytes" })
        {
            // Copies the shipped manifest and localization table over whatever is already in
            // streamingAssetsPath.
            File.Copy(Path.Combine(shipped, name), Path.Combine(Application.streamingAssetsPath, name), true);
        }
        // Read the manifest anew: another test may have read it before the file was there.
        typeof(BuildManifestUtility).GetField("s_Manifest", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);

        Best.BuildManifest manifest = BuildManifestUtility.GetBuildManifest();
        Assert.False(manifest.IsReleaseVer);
        Assert.Equal("W1203", manifest.SDKTag);
        Best.LocalizationInfo info = Best.LocalizationInfoUtility.GetLocalizationInfo(manifest.LocalizationID);
        Assert.Equal(EnumLocalize.China, (EnumLocalize)info.LocalizationID);
        Assert.Equal("China", info.LocalizationName);
        Tests.Sdk.PcBuild.InstallDevelopment();
    }

    [Fact]
    public void TheInstallerBootsToTheKernelAndTheUpdaterUIAndAnErrorOpensTheConsoleWhereTypedCommandsRun()
    {
        // The shipped PC build (build manifest, version file, project config) where the engine looks
        // for them, with its SDK back end and platform service.
        Tests.Sdk.PcBuild.Install();
        // Shut down any kernel left by an earlier test, so that the installer must build its own.
        GameKernel.Shutdown();
        EngineLoop.Frame();

        var boot = new GameObject("GameAppInstaller");
        boot.AddComponent<GameAppInstaller>();
        // RunUntil returns false if the kernel does not appear within 300 frames.
        Assert.True(EngineLoop.RunUntil(() => GameKernel.Kernel != null, 300));
        EngineLoop.Frame();

        Assert.NotNull(GameObject.Find("uiroot_wl/UpdateUI"));
        // The installer's GameObject converts to false here, meaning it is gone once boot
        // finishes.
        Assert.False(boot);
        Assert.Equal("Chinese", Localization.language);
        try
        {
            // The console the boot joined to the logger: an error log opens it under the UI root.
            CVar volume = CVar.GetSafeCvar("bootTestVolume", 1);
            Debug.LogError("opens the console");
            EngineLoop.Frame();
            UIConsole console = GameObject.Find("uiroot_wl/Console").GetComponent<UIConsole>();

            // Click the input field, type, press Enter (the kernel ticks the console's keys).
            Click(console.input.transform);
            Type("set bootTestVolume 5");
            Press(KeyCode.Return);
            Assert.Equal(5, volume.Int);

            console.input.value = "";
            Type("list");
            Click(console.transform.Find("BtnEnter"));
            ConsoleData rows = console.fastLabel.LabelData;
            // The console's rows are read from Head over Count paragraphs to find the end marker
            // of the list command's output.
            Assert.Contains("= End Of Command List", Enumerable.Range(rows.Head, rows.Count).Select(i => rows.GetParagraph(i).text));

            Click(console.input.transform);
            // The four backspaces match the four letters of "list" still in the field before
            // "close" is typed.
            Type("\b\b\b\bclose");
            Press(KeyCode.Return);
            // A destroyed console compares equal to null, which is how closing is detected.
            Assert.True(console == null);
            // The backquote opens it again, its own rows showing the text.
            Press(KeyCode.BackQuote);
            console = GameObject.Find("uiroot_wl/Console").GetComponent<UIConsole>();
            // The reopened console's row labels must all carry text, not blanks.
            Assert.All(console.fastLabel.wrapContent.GetComponentsInChildren<UILabel>(), l => Assert.NotEqual("", l.text.Trim()));
            // And closes it.
            Press(KeyCode.BackQuote);
            Assert.True(console == null);
        }
        finally
        {
            // Puts back the input device, kernel, build, and SDK environment for the tests that
            // follow.
            InputDevice.Reset();
            GameKernel.Shutdown();
            EngineLoop.Frame();
            Tests.Sdk.PcBuild.InstallDevelopment();
            SDKManager.InitEnv();
        }
    }

    [Fact]
    public void QualityLevelIsTheDeviceDefaultUntilChosenAndTheResolutionKeepsToTheHardwareCap()
    {
        GameKernel.Shutdown();
        NS_DataCenter.DataCenter dataCenter = GameKernel.GetDataCenter();
        // No device grade row names this device: the code's default, low (0).
        Assert.Equal(0, dataCenter.GetLuaQualityLevel());
        // Choosing level 2 explicitly overrides the device default of 0.
        dataCenter.QualitySettingChange(2, null);
        Assert.Equal(2, dataCenter.GetLuaQualityLevel());

        int cap = GameKernel.GetHardwareMgr().GetMaxResolution();
        try
        {
            // A request above the cap is clamped: with a cap of 1080, asking for 1440 gives 1080.
            // Half the cap, 540, is kept, and RefreshResolution leaves it unchanged.
            QualitySettingMgr.SetResolution(cap + 360);
            Assert.Equal(cap, Screen.height);
            QualitySettingMgr.SetResolution(cap / 2);
            Assert.Equal(cap / 2, Screen.height);
            QualitySettingMgr.RefreshResolution();
            Assert.Equal(cap / 2, Screen.height);
        }
        finally
        {
            // Restores a 1920x1080 full-screen resolution and stops the kernel for later tests.
            Screen.SetResolution(1920, 1080, true);
            GameKernel.Shutdown();
        }
    }
}

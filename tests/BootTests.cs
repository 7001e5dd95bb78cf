// Tests of the boot part: kernel creation and its frame loop, the loggers.
using System.Collections;
using System.Collections.Generic;
using Framework;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.StandIn;
using Xunit;

public class BootTests
{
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
        Assert.Equal(GameKernel.CreateMode.VisionUpdate, GameKernel.Mode);
        GameKernel.CreateForVisionUpdate();
        Assert.Same(kernel, GameKernel.Kernel);

        SceneManager.LoadScene("Login");
        Assert.True(kernel != null);

        // A system handed out through the registry is updated by the kernel every frame.
        var system = new CountingSystem();
        typeof(GameKernel).GetMethod("Register", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
            .MakeGenericMethod(typeof(CountingSystem)).Invoke(null, new object[] { system });
        Assert.Same(system, GameKernel.Get<IUpdateable>());
        bool asyncSeen = false;
        Callback onAsync = () => asyncSeen = true;
        Messenger.AddListener("BOOT_TEST_ASYNC", onAsync);
        Messenger.BroadcastAsync("BOOT_TEST_ASYNC");
        Assert.False(asyncSeen);
        EngineLoop.Frame();
        EngineLoop.Frame();
        Messenger.RemoveListener("BOOT_TEST_ASYNC", onAsync);
        Assert.Equal(2, system.Updates);
        Assert.True(asyncSeen);

        GameKernel.Shutdown();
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
        Coroutine co = GameKernel.StartMonoCoroutine(Routine());
        EngineLoop.Frame();
        int seen = steps;
        GameKernel.StopMonoCoroutine(co);
        EngineLoop.Frame();
        Assert.True(seen >= 1);
        Assert.Equal(seen, steps);
        GameKernel.Shutdown();
        EngineLoop.Frame();
    }

    [Fact]
    public void ReleaseLoggerWritesTheFormattedLineAndObeysItsSwitch()
    {
        var lines = new List<string>();
        Application.LogCallback collect = (text, stack, type) => lines.Add(type + " " + text);
        Application.logMessageReceived += collect;
        try
        {
            ReleaseLogger.Log(enumLogModule.SDK, enumLogLevel.Error, "Admin", "init failed");
            ReleaseLogger.LogWarning("Net", 0, "Bob", "slow {0}", 42);
            StandardLogger.useReleaseLog = false;
            ReleaseLogger.LogError("Net", 0, "Bob", "hidden");
        }
        finally
        {
            StandardLogger.useReleaseLog = true;
            Application.logMessageReceived -= collect;
        }

        Assert.Equal(2, lines.Count);
        Assert.Matches(@"^Log \[\d{8} \d\d:\d\d:\d\d\.\d+\]\[C#\]\[SDK\]\[Exception\]\[Admin\] :init failed\n$", lines[0]);
        Assert.EndsWith("[C#][Net][Other][Bob] :slow 42\n", lines[1]);
        Assert.StartsWith("Warning ", lines[1]);
    }
}

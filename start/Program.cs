// The engine's part, and no more: creates the boot object with Framework.GameAppInstaller and
// runs frames through the engine stand-in (stubs/UnityEngine) until the boot sequence has created
// the kernel (Awake, StartInit, SDK init, GameKernel.CreateForVisionUpdate, updater UI), printing
// the log. Exits 0 once the kernel is up, 1 if it was not up after the given number of frames
// (a count that is not a number runs none).
using System;
using System.IO;
using UnityEngine;
using UnityEngine.StandIn;

static class Program
{
    static int Main(string[] args)
    {
        int frames = 300;
        if (args.Length > 0 && !int.TryParse(args[0], out frames))
        {
            frames = 0;
        }

        // The game's shipped data (StreamingAssets) is copied next to the program as
        // data/StreamingAssets; the engine stand-in finds its data folders under UNITY_DATA_ROOT.
        if (Environment.GetEnvironmentVariable("UNITY_DATA_ROOT") == null)
        {
            Environment.SetEnvironmentVariable("UNITY_DATA_ROOT", AppContext.BaseDirectory);
        }

        // Servers the boot talks to (the SDK back end with the PC platform service, the game
        // server) are started here, before the first frame, and found by the game through their
        // settings (environment variables). The back end knows the accounts SDK_ACCOUNTS names.
        var sdk = new SdkBackend.Server();
        sdk.Start(FreePort());
        Environment.SetEnvironmentVariable("SDK_BASE_URL", sdk.BaseUrl);
        Environment.SetEnvironmentVariable("SDK_PC_URL", sdk.BaseUrl + "pc/");
        var gs = new GameServer.GameServerHost();
        gs.Start(0);
        Environment.SetEnvironmentVariable("GAME_SERVER_ADDR", "127.0.0.1:" + gs.Port);
        // The file server (downloads, version check, uploads) on GAME_CDN_ROOT, default cdn/ under the data root.
        string cdnRoot = Environment.GetEnvironmentVariable("GAME_CDN_ROOT") ?? Path.Combine(Environment.GetEnvironmentVariable("UNITY_DATA_ROOT"), "cdn");
        var files = new Cdn.CdnServer(cdnRoot);
        files.Start();
        Environment.SetEnvironmentVariable("GAME_VERSION_URL", files.Url + "version");
        Environment.SetEnvironmentVariable("GAME_CDN_URL", files.Url + "packages");
        Console.WriteLine("SDK back end at " + sdk.BaseUrl + ", game server at 127.0.0.1:" + gs.Port);
        Console.WriteLine("File server at " + files.Url + " on " + cdnRoot);

        var boot = new GameObject("GameAppInstaller");
        boot.AddComponent(typeof(Framework.GameAppInstaller));
        bool up = EngineLoop.RunUntil(() => Framework.GameKernel.Kernel != null, frames);
        // One more frame lets the installer finish: updater UI shown, installer destroyed.
        EngineLoop.Frame();
        Console.WriteLine(up ? "Boot reached the kernel (" + Time.frameCount + " frames)" : "Boot did not reach the kernel in " + frames + " frames");
        Console.WriteLine("PC platform service saw: " + string.Join(", ", sdk.Pc.Requests.ConvertAll(r => r.Split(' ')[0])));
        // The SDK's own start-up requests (online, install or open tracking) go out without waiting.
        EngineLoop.RunUntil(() => sdk.Events.Count >= 2, frames);
        Console.WriteLine("SDK back end saw: " + string.Join(", ", sdk.Events.ConvertAll(e => e["event"].ToString())));
        if (up)
        {
            // After the update stage the login scripts connect the game channel to the server
            // they picked; the kernel does the same with the one GAME_SERVER_ADDR names.
            bool connected = Framework.GameKernel.ConnectGameServer()
                && EngineLoop.RunUntil(() => gs.ConnectCount > 0, frames);
            Console.WriteLine(connected ? "Game channel connected to 127.0.0.1:" + gs.Port : "Game channel did not connect");
            Framework.GameKernel.GetNetEngine().DestroyGameChnl();
        }
        sdk.Stop();
        gs.Stop();
        files.Dispose();
        return up ? 0 : 1;
    }

    /// <summary>A port on 127.0.0.1 that no one listens on now.</summary>
    static int FreePort()
    {
        var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
        probe.Start();
        int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }
}

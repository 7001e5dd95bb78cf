// Test helper: which build a test runs. Install puts the shipped PC build (build manifest with tag
// W1203; its ProjectConfig is among the shipped Resources) where the engine stand-in looks, with
// the back-end stand-in and its PC platform service running (SDK_BASE_URL, SDK_PC_URL) and the game
// server whose address the platform's gateway hands out (GAME_SERVER_ADDR). InstallDevelopment
// puts a development build's manifest (tag "test", DevelopSDKComp) in place of the shipped one,
// for tests that run the game without the PC platform service.
using System.IO;
using System.Reflection;
using UnityEngine;

namespace Tests.Sdk
{
    public static class PcBuild
    {
        static GameServer.GameServerHost s_GameServer;

        static string Shipped { get { return Path.Combine(System.AppContext.BaseDirectory, "data"); } }

        public static void Install()
        {
            SdkBackendHost.EnsureStarted();
            if (s_GameServer == null)
            {
                s_GameServer = new GameServer.GameServerHost();
                s_GameServer.Start(0);
                System.Environment.SetEnvironmentVariable("GAME_SERVER_ADDR", "127.0.0.1:" + s_GameServer.Port);
            }
            // A new process holds no SDK callback object of an earlier start of the build.
            for (GameObject left; (left = GameObject.Find("W1203")) != null;) Object.DestroyImmediate(left);
            CopyShipped();
            // Read both anew: another test may have read them (or their absence) before.
            Reset(typeof(BuildManifestUtility), "s_Manifest");
            Reset(typeof(ProjectConfigUtility), "s_Config");
        }

        /// <summary>The shipped StreamingAssets where the engine looks for them.</summary>
        public static void CopyShipped()
        {
            string from = Path.Combine(Shipped, "StreamingAssets");
            foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
            {
                string to = Path.Combine(Application.streamingAssetsPath, Path.GetRelativePath(from, file));
                Directory.CreateDirectory(Path.GetDirectoryName(to));
                File.Copy(file, to, true);
            }
        }

        public static void InstallDevelopment()
        {
            string manifest = File.ReadAllText(Path.Combine(Shipped, "StreamingAssets", "BuildManifest.bytes"));
            Directory.CreateDirectory(Application.streamingAssetsPath);
            File.WriteAllText(Path.Combine(Application.streamingAssetsPath, "BuildManifest.bytes"), manifest.Replace("\"SDKTag\":\"W1203\"", "\"SDKTag\":\"test\""));
            Reset(typeof(BuildManifestUtility), "s_Manifest");
        }

        static void Reset(System.Type type, string field)
        {
            type.GetField(field, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }
    }
}

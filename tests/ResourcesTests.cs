using System.IO;
using System.Text;
using Best;
using Kernel.DownloadManage;
using ICSharpCode.SharpZipLib.Zip;
using Tests.Resources;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class ResourcesTests
{
    static string Md5(byte[] data)
    {
        var sb = new StringBuilder();
        foreach (byte b in System.Security.Cryptography.MD5.HashData(data)) sb.Append(b.ToString("x2"));
        return sb.ToString();
    }

    static string NewDir(string name)
    {
        string dir = Path.Combine(Application.temporaryCachePath, name + "-" + System.Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    [Fact]
    public void EncryptBundleStream_ReadsBackTheBundleBytes()
    {
        string path = Path.Combine(NewDir("bundle"), "ui.ab");
        byte[] content = Encoding.UTF8.GetBytes("UnityFS bundle bytes");
        File.WriteAllBytes(path, content);
        using (var s = new EncryptBundleStream(path, FileMode.Open))
        {
            Assert.True(s.CanRead && s.CanSeek);
            byte[] buf = new byte[content.Length];
            Assert.Equal(content.Length, s.Read(buf, 0, buf.Length));
            Assert.Equal(content, buf);
        }
    }

    // The patch step the in-game download runs after fetching diffs: bsdiff_config.txt lists
    // "diff|old md5|new md5"; the old bundle is patched and replaced, the diff removed, and the
    // bundle written to the update record.
    [Fact]
    public void BsPatchManager_AppliesTheListedPatchAndRecordsTheBundle()
    {
        string root = BundleConfig.Instance.BundlesPathForPersist;
        Directory.CreateDirectory(root);
        Directory.CreateDirectory(Path.Combine(Application.persistentDataPath, BundleConfig.Instance.BundlePlatformStr));
        AssetUpdateRecord.Instance.InitPathData(Application.persistentDataPath);
        byte[] oldData = Encoding.UTF8.GetBytes("hero bundle, version one");
        byte[] newData = Encoding.UTF8.GetBytes("hero bundle, version two, with more");
        File.WriteAllBytes(Path.Combine(root, "hero"), oldData);
        File.WriteAllBytes(Path.Combine(root, "hero.diff"), BsDiffPatch.Make(oldData, newData));
        File.WriteAllText(Path.Combine(root, BundleConfig.Instance.BsDiffConfigFileName), "hero.diff|" + Md5(oldData) + "|" + Md5(newData) + "\n");

        BsPatchManager.CheckBsdiffFiles();

        Assert.Equal(newData, File.ReadAllBytes(Path.Combine(root, "hero")));
        Assert.False(File.Exists(Path.Combine(root, "hero.diff")));
        Assert.False(File.Exists(Path.Combine(root, BundleConfig.Instance.BsDiffConfigFileName)));
        Assert.Equal(FileFixType.Normal, AssetUpdateRecord.Instance.CheckFileIsUpdate("hero"));
    }

    // A patch whose old bundle is not the one the config names is not applied.
    [Fact]
    public void BsPatchManager_LeavesABundleWhoseOldMd5DoesNotMatch()
    {
        string root = BundleConfig.Instance.BundlesPathForPersist;
        Directory.CreateDirectory(root);
        Directory.CreateDirectory(Path.Combine(Application.persistentDataPath, BundleConfig.Instance.BundlePlatformStr));
        AssetUpdateRecord.Instance.InitPathData(Application.persistentDataPath);
        byte[] oldData = Encoding.UTF8.GetBytes("map bundle, local copy");
        byte[] newData = Encoding.UTF8.GetBytes("map bundle, new");
        File.WriteAllBytes(Path.Combine(root, "map"), oldData);
        File.WriteAllBytes(Path.Combine(root, "map.diff"), BsDiffPatch.Make(oldData, newData));
        File.WriteAllText(Path.Combine(root, BundleConfig.Instance.BsDiffConfigFileName), "map.diff|" + Md5(Encoding.UTF8.GetBytes("other")) + "|" + Md5(newData) + "\n");

        BsPatchManager.CheckBsdiffFiles();

        Assert.Equal(oldData, File.ReadAllBytes(Path.Combine(root, "map")));
    }

    // The unzip component takes a task, writes one archive entry per frame and frees the task.
    [Fact]
    public void UnZipComponent_ExtractsTheArchiveOverFrames()
    {
        string dir = NewDir("unzip");
        string zipPath = Path.Combine(dir, "pkg.zip");
        using (var zip = new ZipOutputStream(File.Create(zipPath)))
        {
            foreach (var (name, text) in new[] { ("a.txt", "first"), ("sub/b.txt", "second") })
            {
                zip.PutNextEntry(new ZipEntry(name));
                byte[] data = Encoding.UTF8.GetBytes(text);
                zip.Write(data, 0, data.Length);
            }
        }
        string target = Path.Combine(dir, "out");
        var go = new GameObject("UnZip");
        var unzip = go.AddComponent<UnZipComponent>();
        unzip.CreateUnZipAgent(1);
        unzip.AddUnZipTask(zipPath, target);

        Assert.True(EngineLoop.RunUntil(() => File.Exists(Path.Combine(target, "sub/b.txt")), 20));
        EngineLoop.Frame();
        Assert.Equal("first", File.ReadAllText(Path.Combine(target, "a.txt")));
        Assert.Equal("second", File.ReadAllText(Path.Combine(target, "sub/b.txt")));
        Object.Destroy(go);
    }

    // The version record an update wrote in the persistent folder wins over the shipped one.
    [Fact]
    public void VersionRecord_PrefersTheUpdatedOneOverThePackage()
    {
        string shipped = Path.Combine(Application.streamingAssetsPath, "AssetBundles", BundleConfig.Instance.BundlePlatformStr);
        Directory.CreateDirectory(shipped);
        File.WriteAllText(Path.Combine(shipped, "version.txt"), "{\"OsType\":\"windows\",\"VersionNum\":\"1.0.3\",\"ChannelNum\":\"21\"}");
        string persist = Path.Combine(BundleConfig.Instance.BundlesPathForPersist, "version.txt");
        Directory.CreateDirectory(BundleConfig.Instance.BundlesPathForPersist);
        File.WriteAllText(persist, "{\"OsType\":\"windows\",\"VersionNum\":\"1.0.7\",\"ChannelNum\":\"21\"}");
        try
        {
            Assert.Equal("1.0.7", BundleConfig.GetCurrentVerNo(false).VersionNum);
            Assert.Equal("1.0.3", BundleConfig.GetCurrentVerNo(true).VersionNum);
            VersionInfoData.CurrentVersionInfo = null;
            Assert.Equal("1.0.7", VersionInfoData.CurrentVersionInfo.VersionNum);
        }
        finally
        {
            File.Delete(persist);
            VersionInfoData.CurrentVersionInfo = null;
        }
    }

    // Async loads finish on a later frame, important ones first, with a handle that Unload clears;
    // missing art comes back as a blank placeholder.
    [Fact]
    public void ResourceManager_AsyncLoadsGivePlaceholdersInOrder()
    {
        var mgr = Framework.GameKernel.ResourceMgr;
        var order = new System.Collections.Generic.List<string>();
        uint plain = mgr.LoadAsync<GameObject>("Prefabs/plain", (uid, go) => order.Add(go.name));
        uint important = mgr.LoadAsyncImportant<GameObject>("Prefabs/important", (uid, go) => order.Add(go.name));
        Assert.False(mgr.AllResReady);
        Assert.True(EngineLoop.RunUntil(() => mgr.AllResReady, 5));
        Assert.Equal(new[] { "important", "plain" }, order);
        Assert.NotEqual(0u, plain);
        mgr.Unload(ref plain);
        Assert.Equal(0u, plain);
    }
    // The download manager (DownloadComponent, as PlayingDownloadMgr makes it) fetches a file from
    // the CDN in chunks, broadcasting progress and then success; a connection that breaks mid-file
    // is tried again from the start. A file that keeps breaking is reported as a network error.
    [Fact]
    public void DownloadComponent_FetchesInPartsRetriesABreakAndReportsRepeatedFailure()
    {
        string dir = NewDir("cdn");
        byte[] content = new byte[40000];
        new System.Random(7).NextBytes(content);
        File.WriteAllBytes(Path.Combine(dir, "pkg1.zip"), content);
        var progress = new System.Collections.Generic.List<float>();
        var done = new System.Collections.Generic.List<DownloadEventArgs>();
        var failed = new System.Collections.Generic.List<DownloadEventArgs>();
        Callback<DownloadEventArgs> onUpdate = e => progress.Add(e.DownloadProgress), onDone = e => done.Add(e), onFail = e => failed.Add(e);
        Messenger.AddListener(DownloadComponent.MsgUpdate, onUpdate);
        Messenger.AddListener(DownloadComponent.MsgSuccess, onDone);
        Messenger.AddListener(DownloadComponent.MsgFailure, onFail);
        var go = new GameObject("DownloadComponent");
        using (var cdn = new Cdn.CdnServer(dir))
        {
            try
            {
                cdn.Start();
                var mgr = go.AddComponent<DownloadComponent>();
                mgr.CreateDownloadAgent(1);
                string target = Path.Combine(dir, "local", "pkg1.zip");
                cdn.BrokenResponses = 1;
                int id = mgr.AddDownloadTask(cdn.Url + "pkg1.zip", target, Md5(content), content.Length);
                mgr.StartDownload();
                Assert.True(Pump(() => done.Count + failed.Count > 0));
                Assert.Empty(failed);
                Assert.Equal(id, done[0].SerialId);
                Assert.Equal(content, File.ReadAllBytes(target));
                Assert.True(progress.Count >= 3);
                Assert.Equal(1f, progress[progress.Count - 1], 3);

                cdn.BrokenResponses = DownloadAgentBase.MaxRetryCount;
                id = mgr.AddDownloadTask(cdn.Url + "pkg1.zip", Path.Combine(dir, "local", "again.zip"), Md5(content), content.Length);
                Assert.True(Pump(() => failed.Count > 0));
                Assert.Equal(id, failed[0].SerialId);
                Assert.Equal((int)DownloadErrorCode.NetError, failed[0].ErrorCode);
                Assert.Single(done);
            }
            finally
            {
                Object.Destroy(go);
                EngineLoop.Frame();
                Messenger.RemoveListener(DownloadComponent.MsgUpdate, onUpdate);
                Messenger.RemoveListener(DownloadComponent.MsgSuccess, onDone);
                Messenger.RemoveListener(DownloadComponent.MsgFailure, onFail);
            }
        }
    }

    // Frames with real time between them: the agent's writer thread and the HTTP fetch run beside
    // the frame loop.
    static bool Pump(System.Func<bool> until)
    {
        var clock = System.Diagnostics.Stopwatch.StartNew();
        while (clock.Elapsed.TotalSeconds < 20)
        {
            EngineLoop.Frame();
            if (until()) return true;
            System.Threading.Thread.Sleep(5);
        }
        return false;
    }
    // The startup version check posts the local version to the version service (the SDK may name
    // its address) and, when the answer says no update (-1), hands over to the Lua function it was
    // given; an answer asking for a resource update does not.
    [Fact]
    public void CheckVersion_HandsOverToLuaOnlyWhenNoUpdateIsNeeded()
    {
        // The channel id the check posts comes from the shipped manifest's localization.
        LevelDataFile.Install();
        string shipped = Path.Combine(Application.streamingAssetsPath, "AssetBundles", BundleConfig.Instance.BundlePlatformStr);
        Directory.CreateDirectory(shipped);
        File.WriteAllText(Path.Combine(shipped, "version.txt"), "{\"OsType\":\"windows\",\"VersionNum\":\"1.0.3\",\"ChannelNum\":\"21\"}");
        string dir = NewDir("version");
        File.WriteAllText(Path.Combine(dir, "latest"), "{\"status\":-1,\"message\":\"\"}");
        File.WriteAllText(Path.Combine(dir, "behind"), "{\"status\":0,\"message\":\"\",\"data\":{\"type\":\"res\"}}");
        var kernel = new GameObject("kernel");
        kernel.AddComponent<LuaClient>();
        using (var cdn = new Cdn.CdnServer(dir))
        {
            try
            {
                cdn.Start();
                if (SDKManager.GetSdkInstance() == null) SDKManager.InitEnv();
                LuaClient.GetMainState().DoString("checked = 0 function OnVersionChecked() checked = checked + 1 end");
                foreach (string answer in new[] { "latest", "behind" })
                {
                    ProjectConfigUtility.sdkVersionUpdataUrl = cdn.Url + answer;
                    NS_VersionUpdate.CheckVersionManager.Create("OnVersionChecked");
                    Assert.Equal("1.0.3", VersionInfoData.CurrentVersionInfo.VersionNum);
                    for (int i = 0; i < 10; i++) EngineLoop.Frame();
                }
                Assert.Equal(1, LuaClient.GetMainState().DoString<int>("return checked"));
                GameObject box = GameObject.Find("MessageBox");
                Assert.True(box != null && box.activeSelf);
            }
            finally
            {
                ProjectConfigUtility.sdkVersionUpdataUrl = null;
                VersionInfoData.CurrentVersionInfo = null;
                Object.DestroyImmediate(kernel);
                foreach (string name in new[] { "CheckVersionManager", "MessageBox" })
                    for (GameObject go; (go = GameObject.Find(name)) != null;) Object.DestroyImmediate(go);
            }
        }
    }
    // The scene preload step reads the scene's prefab list (LocalConfig/LevelPrefabs) and puts one
    // copy of each prefab (a placeholder here, the art is missing) into the scene, keeping the
    // loads for UnloadPreloadedAssets.
    [Fact]
    public void PreloadSceneAsset_PutsTheListedPrefabsIntoTheScene()
    {
        string list = BundleConfig.Instance.BundlesPathForPersist + "LocalConfig/LevelPrefabs.bytes";
        Directory.CreateDirectory(Path.GetDirectoryName(list));
        File.WriteAllText(list, "Town$Prefabs/Scene/Tree;Prefabs/Scene/Rock;\nCave$Prefabs/Scene/Bat;\n");
        LevelPrefabData.Clear();
        try
        {
            PreloadManager.Instance.PreloadSceneAsset("Town");
            Assert.NotNull(GameObject.Find("Tree"));
            Assert.NotNull(GameObject.Find("Rock"));
            Assert.Null(GameObject.Find("Bat"));
            PreloadManager.Instance.UnloadPreloadedAssets(0);
        }
        finally
        {
            File.Delete(list);
            LevelPrefabData.Clear();
            foreach (string name in new[] { "Tree", "Rock" })
                for (GameObject go; (go = GameObject.Find(name)) != null;) Object.DestroyImmediate(go);
        }
    }
}

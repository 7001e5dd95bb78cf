using LuaInterface;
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

    // A bundle is stored XORed with the bundles' key (JCDreamMjManager.XorKey); the stream reads
    // back the bundle bytes.
    [Fact]
    public void EncryptBundleStream_ReadsBackTheBundleBytes()
    {
        string path = Path.Combine(NewDir("bundle"), "ui.ab");
        byte[] content = Encoding.UTF8.GetBytes("UnityFS bundle bytes");
        byte[] stored = (byte[])content.Clone();
        UtilTool.XorEncrypt(ref stored, JCDreamMjManager.XorKey);
        File.WriteAllBytes(path, stored);
        using (var s = new EncryptBundleStream(path, FileMode.Open))
        {
            Assert.True(s.CanRead && s.CanSeek);
            byte[] buf = new byte[content.Length];
            Assert.Equal(content.Length, s.Read(buf, 0, buf.Length));
            Assert.Equal(content, buf);
        }
    }

    // The patch step the in-game download runs after fetching diffs, here as the scripts call it
    // after the boot (TestScript.testCheckBsdiffFiles): bsdiff_config.txt lists "diff|old md5|new
    // md5"; the old bundle is patched and replaced, the diff removed, and the bundle written to the
    // update record, which the boot readied.
    [Fact]
    public void BsPatchManager_AppliesTheListedPatchAndRecordsTheBundle()
    {
        Boot();
        string root = BundleConfig.Instance.BundlesPathForPersist;
        Directory.CreateDirectory(root);
        byte[] oldData = Encoding.UTF8.GetBytes("hero bundle, version one");
        byte[] newData = Encoding.UTF8.GetBytes("hero bundle, version two, with more");
        File.WriteAllBytes(Path.Combine(root, "hero"), oldData);
        File.WriteAllBytes(Path.Combine(root, "hero.diff"), BsDiffPatch.Make(oldData, newData));
        File.WriteAllText(Path.Combine(root, BundleConfig.Instance.BsDiffConfigFileName), "hero.diff|" + Md5(oldData) + "|" + Md5(newData) + "\n");

        LuaClient.GetMainState().DoString("NS_Test.TestScript.Instance:testCheckBsdiffFiles()");

        Assert.Equal(newData, File.ReadAllBytes(Path.Combine(root, "hero")));
        Assert.False(File.Exists(Path.Combine(root, "hero.diff")));
        Assert.False(File.Exists(Path.Combine(root, BundleConfig.Instance.BsDiffConfigFileName)));
        Assert.Equal(FileFixType.Normal, AssetUpdateRecord.Instance.CheckFileIsUpdate("hero"));
    }

    // A patch whose old bundle is not the one the config names is not applied.
    [Fact]
    public void BsPatchManager_LeavesABundleWhoseOldMd5DoesNotMatch()
    {
        NS_GAMELOGIC.UpdateSys.Instance.ShowUpdateUI();
        string root = BundleConfig.Instance.BundlesPathForPersist;
        Directory.CreateDirectory(root);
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

    // An agent's Extract writes the archive's file whole, here one that packs smaller than it is.
    [Fact]
    public void UnZipComponent_AnAgentExtractsTheArchivesFile()
    {
        string dir = NewDir("extract");
        string text = string.Concat(System.Linq.Enumerable.Repeat("voice line ", 2000));
        string zipPath = Path.Combine(dir, "pkg.zip");
        using (var zip = new ZipOutputStream(File.Create(zipPath)))
        {
            zip.PutNextEntry(new ZipEntry("lines.txt"));
            byte[] data = Encoding.UTF8.GetBytes(text);
            zip.Write(data, 0, data.Length);
        }
        var go = new GameObject("UnZip");
        var agent = new UnZipAgent(go.AddComponent<UnZipComponent>());
        agent.Extract(zipPath, Path.Combine(dir, "out"));
        Assert.Equal(UnZipAgentStatus.SUCCESS, agent.Status);
        Assert.Equal(text, File.ReadAllText(Path.Combine(dir, "out", "lines.txt")));
        agent.Reset();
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
        uint plain = mgr.LoadAsync<Texture2D>("UITextures/plain", (uid, tex) => order.Add(tex.name));
        uint important = mgr.LoadAsyncImportant<Texture2D>("UITextures/important", (uid, tex) => order.Add(tex.name));
        Assert.False(mgr.AllResReady);
        Assert.True(EngineLoop.RunUntil(() => mgr.AllResReady, 5));
        Assert.Equal(new[] { "important", "plain" }, order);
        Assert.NotEqual(0u, plain);
        mgr.Unload(ref plain);
        Assert.Equal(0u, plain);
    }
    // As in the engine, a path nothing ships (or an empty one) loads as null, so the game's null
    // branches run: no window without its prefab, a 0 handle, no monster for an unknown id; missing
    // art is still a blank placeholder.
    [Fact]
    public void AMissingAssetLoadsAsNullAndTheGameTakesItsNullBranches()
    {
        Framework.GameAppInstaller.CreateUIRoot();
        Assert.Null(UISys.Instance.CreateUIByName("Bag"));
        Assert.Null(UISys.Instance.CreateUIByName(""));
        var mgr = Framework.GameKernel.ResourceMgr;
        Assert.Equal(0u, mgr.LoadSync("NoSuch/Thing", typeof(GameObject), out Object none));
        Assert.Null(none);
        Assert.False(mgr.CheckFileHadExists("NoSuch/Thing", typeof(GameObject), ".prefab"));
        Assert.NotNull(mgr.LoadSyncImplicitly<Texture2D>("UITextures/Hero_Freeze"));
        Tests.Config.ConfigData.Install();
        Framework.GameKernel.Shutdown();
        EngineLoop.Frame();
        Framework.GameKernel.Create();
        try
        {
            Assert.Null(Framework.GameKernel.GetActorFactory().CreateActorSyncByType(ActorFactory.ActorType.TYPE_MONSTER, 7001UL, 299999));
        }
        finally
        {
            Framework.GameKernel.Shutdown();
            EngineLoop.Frame();
        }
    }

    // The download manager (DownloadComponent, as PlayingDownloadMgr makes it) fetches a file from
    // the CDN in chunks, broadcasting progress and then success; a connection that breaks mid-file
    // is tried again from the start. A file that keeps breaking is reported as a network error and
    // stays queued for the next start. Tasks are shared out over the agents.
    [Fact]
    public void DownloadComponent_FetchesInPartsRetriesABreakAndKeepsARepeatedFailureForTheNextStart()
    {
        string dir = NewDir("cdn");
        byte[] content = new byte[40000];
        new System.Random(7).NextBytes(content);
        File.WriteAllBytes(Path.Combine(dir, "pkg1.zip"), content);
        WithDownloads(dir, (cdn, mgr, updated, done, failed) =>
        {
            string target = Path.Combine(dir, "local", "pkg1.zip");
            cdn.BrokenResponses = 1;
            int id = mgr.AddDownloadTask(cdn.Url + "pkg1.zip", target, Md5(content), content.Length);
            mgr.StartDownload();
            Assert.True(Pump(() => done.Count + failed.Count > 0));
            Assert.Empty(failed);
            Assert.Equal(id, done[0].SerialId);
            Assert.Equal(content, File.ReadAllBytes(target));
            Assert.True(updated.Count >= 3);
            Assert.Equal(1f, updated[updated.Count - 1].DownloadProgress, 3);

            cdn.BrokenResponses = DownloadAgentBase.MaxRetryCount;
            id = mgr.AddDownloadTask(cdn.Url + "pkg1.zip", Path.Combine(dir, "local", "again.zip"), Md5(content), content.Length);
            Assert.True(Pump(() => failed.Count > 0));
            Assert.Equal(id, failed[0].SerialId);
            Assert.Equal((int)DownloadErrorCode.NetError, failed[0].ErrorCode);
            Assert.Single(done);
            // The failed task stays queued and waits: the next start fetches it (as
            // PlayingDownloadMgr answers a network error).
            Pump(() => false, 0.3);
            Assert.Single(done);
            mgr.StartDownload();
            Assert.True(Pump(() => done.Count == 2));
            Assert.Equal(id, done[1].SerialId);
            Assert.Equal(content, File.ReadAllBytes(Path.Combine(dir, "local", "again.zip")));

            // Two tasks at once, one per agent: both complete.
            mgr.AddDownloadTask(cdn.Url + "pkg1.zip", Path.Combine(dir, "local", "b1.zip"), Md5(content), content.Length);
            mgr.AddDownloadTask(cdn.Url + "pkg1.zip", Path.Combine(dir, "local", "b2.zip"), Md5(content), content.Length);
            Assert.True(Pump(() => done.Count == 4));
            Assert.Single(failed);
            Assert.Equal(content, File.ReadAllBytes(Path.Combine(dir, "local", "b2.zip")));
        });
    }

    // Each agent keeps its own file: a task that goes to an idle agent while another agent is
    // mid-download completes, and so does the other. A partial file that already holds the whole
    // file (the last write went in, the check did not) is finished without fetching anything; one
    // of a task whose length is not known is resumed to the end. A download that fails its md5
    // check leaves the file already at its path as it was.
    [Fact]
    public void DownloadComponent_KeepsAgentsApartFinishesOrResumesAPartialFileAndKeepsTheOldFileOnAFailedCheck()
    {
        string dir = NewDir("cdn");
        byte[] content = new byte[40000], other = new byte[40000];
        new System.Random(7).NextBytes(content);
        new System.Random(8).NextBytes(other);
        File.WriteAllBytes(Path.Combine(dir, "pkg1.zip"), content);
        File.WriteAllBytes(Path.Combine(dir, "other.zip"), other);
        WithDownloads(dir, (cdn, mgr, updated, done, failed) =>
        {
            string local = Path.Combine(dir, "local");
            mgr.AddDownloadTask(cdn.Url + "pkg1.zip", Path.Combine(local, "a.zip"), Md5(content), content.Length);
            int second = mgr.AddDownloadTask(cdn.Url + "pkg1.zip", Path.Combine(local, "b.zip"), Md5(content), content.Length);
            mgr.StartDownload();
            Assert.True(Pump(() => updated.Exists(e => e.SerialId == second)));
            mgr.AddDownloadTask(cdn.Url + "pkg1.zip", Path.Combine(local, "c.zip"), Md5(content), content.Length);
            Assert.True(Pump(() => done.Count == 3));
            Assert.Empty(failed);
            foreach (string name in new[] { "a.zip", "b.zip", "c.zip" })
                Assert.Equal(content, File.ReadAllBytes(Path.Combine(local, name)));

            File.WriteAllBytes(Path.Combine(local, "d.zip.download"), content);
            int whole = mgr.AddDownloadTask(cdn.Url + "pkg1.zip", Path.Combine(local, "d.zip"), Md5(content), content.Length);
            Assert.True(Pump(() => done.Count == 4));
            Assert.DoesNotContain(updated, e => e.SerialId == whole);
            Assert.Equal(content, File.ReadAllBytes(Path.Combine(local, "d.zip")));
            File.WriteAllBytes(Path.Combine(local, "e.zip.download"), content[..10000]);
            mgr.AddDownloadTask(cdn.Url + "pkg1.zip", Path.Combine(local, "e.zip"), "", 0);
            Assert.True(Pump(() => done.Count == 5));
            Assert.Equal(content, File.ReadAllBytes(Path.Combine(local, "e.zip")));

            mgr.AddDownloadTask(cdn.Url + "other.zip", Path.Combine(local, "b.zip"), Md5(content), content.Length);
            Assert.True(Pump(() => failed.Count > 0));
            Assert.Equal((int)DownloadErrorCode.MD5Error, failed[0].ErrorCode);
            Assert.Equal(content, File.ReadAllBytes(Path.Combine(local, "b.zip")));
        });
    }

    // A download manager with two agents (as PlayingDownloadMgr makes it) beside a file server on dir,
    // with the progress, success and failure broadcasts it makes in order.
    static void WithDownloads(string dir, System.Action<Cdn.CdnServer, DownloadComponent, System.Collections.Generic.List<DownloadEventArgs>,
        System.Collections.Generic.List<DownloadEventArgs>, System.Collections.Generic.List<DownloadEventArgs>> body)
    {
        var updated = new System.Collections.Generic.List<DownloadEventArgs>();
        var done = new System.Collections.Generic.List<DownloadEventArgs>();
        var failed = new System.Collections.Generic.List<DownloadEventArgs>();
        Callback<DownloadEventArgs> onUpdate = e => updated.Add(e), onDone = e => done.Add(e), onFail = e => failed.Add(e);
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
                mgr.CreateDownloadAgent(2);
                body(cdn, mgr, updated, done, failed);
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
    static bool Pump(System.Func<bool> until, double seconds = 20)
    {
        var clock = System.Diagnostics.Stopwatch.StartNew();
        while (clock.Elapsed.TotalSeconds < seconds)
        {
            EngineLoop.Frame();
            if (until()) return true;
            System.Threading.Thread.Sleep(5);
        }
        return false;
    }
    // The startup version check, as the scripts start it after the boot, posts the local version to
    // the version service (the SDK may name its address): no update (-1) hands over to the Lua
    // function it was given; a resource update shows its box (the shipped strings); an unreachable
    // service shows the network box, whose button sends the request again.
    [Fact]
    public void CheckVersion_HandsOverToLuaOnlyWhenNoUpdateIsNeededAndRetriesWhenUnreachable()
    {
        Boot();
        string dir = NewDir("version");
        File.WriteAllText(Path.Combine(dir, "latest"), "{\"status\":-1,\"message\":\"\"}");
        File.WriteAllText(Path.Combine(dir, "behind"), "{\"status\":0,\"message\":\"\",\"data\":{\"type\":\"res\"}}");
        using (var cdn = new Cdn.CdnServer(dir))
        {
            try
            {
                cdn.Start();
                LuaClient.GetMainState().DoString("checked = 0 function OnVersionChecked() checked = checked + 1 end");
                Tests.Sdk.SdkBackendHost.TakeLog();
                ProjectConfigUtility.sdkVersionUpdataUrl = cdn.Url + "latest";
                LuaClient.GetMainState().DoString("NS_VersionUpdate.CheckVersionManager.Create('OnVersionChecked')");
                Assert.Equal("1.0.0", VersionInfoData.CurrentVersionInfo.VersionNum);
                for (int i = 0; i < 10; i++) EngineLoop.Frame();
                Assert.Equal(1, LuaClient.GetMainState().DoString<int>("return checked"));
                Assert.Null(GameObject.Find("MessageBox"));

                ProjectConfigUtility.sdkVersionUpdataUrl = cdn.Url + "behind";
                LuaClient.GetMainState().DoString("NS_VersionUpdate.CheckVersionManager.Create('OnVersionChecked')");
                for (int i = 0; i < 10; i++) EngineLoop.Frame();
                Assert.Equal(1, LuaClient.GetMainState().DoString<int>("return checked"));
                Assert.Equal("发现新的资源版本，请更新游戏后再进入", ShownBox().transform.Find("Content").GetComponent<UILabel>().text);
                ShownBox().gameObject.SetActive(false);
                Tests.Sdk.SdkBackendHost.TakeLog();

                var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
                probe.Start();
                int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                ProjectConfigUtility.sdkVersionUpdataUrl = "http://127.0.0.1:" + port + "/version";
                LuaClient.GetMainState().DoString("NS_VersionUpdate.CheckVersionManager.Create('OnVersionChecked')");
                for (int i = 0; i < 10; i++) EngineLoop.Frame();
                var log = Tests.Sdk.SdkBackendHost.TakeLog();
                Assert.Single(log, l => l.StartsWith("CheckVersionManager httpUrl="));
                Assert.Equal("网络连接失败，请检查网络后重试[C5607]", ShownBox().transform.Find("Content").GetComponent<UILabel>().text);
                ShownBox().OnButtonClick(0);
                for (int i = 0; i < 10; i++) EngineLoop.Frame();
                log = Tests.Sdk.SdkBackendHost.TakeLog();
                Assert.Single(log, l => l.StartsWith("CheckVersionManager httpUrl="));
                Assert.Equal("网络连接失败，请检查网络后重试[C5607]", ShownBox().transform.Find("Content").GetComponent<UILabel>().text);
                Assert.Equal(1, LuaClient.GetMainState().DoString<int>("return checked"));
            }
            finally
            {
                ProjectConfigUtility.sdkVersionUpdataUrl = null;
                VersionInfoData.CurrentVersionInfo = null;
                foreach (string name in new[] { "CheckVersionManager", "MessageBox" })
                    for (GameObject go; (go = GameObject.Find(name)) != null;) Object.DestroyImmediate(go);
            }
        }
    }
    // A version answer that is no version file shows the check's failure with its code (10000), and an
    // in-game download's failure box its shipped title, text and quit button.
    [Fact]
    public void BrokenVersionFileShowsItsCodeAndADownloadFailureItsBoxStrings()
    {
        Boot();
        string dir = NewDir("broken");
        File.WriteAllText(Path.Combine(dir, "broken"), "<html>no version</html>");
        GameObject go = null;
        using (var cdn = new Cdn.CdnServer(dir))
        {
            try
            {
                cdn.Start();
                ProjectConfigUtility.sdkVersionUpdataUrl = cdn.Url + "broken";
                LuaClient.GetMainState().DoString("NS_VersionUpdate.CheckVersionManager.Create('OnVersionChecked')");
                for (int i = 0; i < 10; i++) EngineLoop.Frame();
                Assert.Equal("版本检查失败，错误码：10000[C5608]", ShownBox().transform.Find("Content").GetComponent<UILabel>().text);
                ShownBox().gameObject.SetActive(false);

                ProjectConfigUtility.sdkPlayingDownloadUrl = cdn.Url + "none";
                go = new GameObject("PlayingDownloadMgr");
                go.AddComponent<PlayingDownloadMgr>().RecoveryProcedure(null);
                MessageBox box = ShownBox();
                Assert.Equal("提示", box.transform.Find("Title").GetComponent<UILabel>().text);
                Assert.Equal("资源下载失败，请检查网络后重新进入游戏", box.transform.Find("Content").GetComponent<UILabel>().text);
                Assert.Equal("退出游戏", box.transform.Find("Btn0/Label").GetComponent<UILabel>().text);
            }
            finally
            {
                ProjectConfigUtility.sdkVersionUpdataUrl = null;
                ProjectConfigUtility.sdkPlayingDownloadUrl = null;
                VersionInfoData.CurrentVersionInfo = null;
                if (go != null) Object.DestroyImmediate(go);
                foreach (string name in new[] { "CheckVersionManager", "MessageBox" })
                    for (GameObject g; (g = GameObject.Find(name)) != null;) Object.DestroyImmediate(g);
            }
        }
    }

    // The scene preload step reads the scene's prefab list (LocalConfig/LevelPrefabs) and puts one
    // copy of each prefab (level 1001's shipped scene art) into the scene, keeping the loads for
    // UnloadPreloadedAssets.
    [Fact]
    public void PreloadSceneAsset_PutsTheListedPrefabsIntoTheScene()
    {
        string list = BundleConfig.Instance.BundlesPathForPersist + "LocalConfig/LevelPrefabs.bytes";
        Directory.CreateDirectory(Path.GetDirectoryName(list));
        File.WriteAllText(list, "Town$LevelAssets/se_level_1001/diced/tree;LevelAssets/se_level_1001/diced/rock;\nCave$Prefabs/Scene/Bat;\n");
        LevelPrefabData.Clear();
        try
        {
            PreloadManager.Instance.PreloadSceneAsset("Town");
            Assert.NotNull(GameObject.Find("tree"));
            Assert.NotNull(GameObject.Find("rock"));
            Assert.Null(GameObject.Find("Bat"));
            PreloadManager.Instance.UnloadPreloadedAssets(0);
        }
        finally
        {
            File.Delete(list);
            LevelPrefabData.Clear();
            foreach (string name in new[] { "tree", "rock" })
                for (GameObject go; (go = GameObject.Find(name)) != null;) Object.DestroyImmediate(go);
        }
    }

    // The in-game download as the scripts drive it: the manager (a script adds it) reads the package
    // list from the download server and waits; once the script says StartWork it downloads both
    // packages, unpacks each into its folder and records it: download and unzip records, the
    // package's bundles in the update record, the counts handed to the script's SynchroData. The
    // files a package brought are read from its folder, and the reload takes its table.
    [Fact]
    public void PlayingDownload_FetchesUnzipsAndRecordsBothPackages()
    {
        Boot();
        string dir = NewDir("pd");
        var packages = new LitJson.JsonData();
        var md5Files = new LitJson.JsonData();
        packages.SetJsonType(LitJson.JsonType.Array);
        md5Files.SetJsonType(LitJson.JsonType.Array);
        // Package 2 also brings a config file and an updated table (string 5606 changed), and its md5
        // list names a file it does not hold.
        string table = Path.Combine(Application.streamingAssetsPath, "ConfigData", "dataconfig_localchinese.bytes");
        System.Func<string, string> raw = text => Encoding.Latin1.GetString(Encoding.UTF8.GetBytes(text));
        byte[] updatedTable = Encoding.Latin1.GetBytes(Encoding.Latin1.GetString(File.ReadAllBytes(table)).Replace(raw("重新安装"), raw("再次安装")));
        foreach (int n in new[] { 1, 2 })
        {
            var entries = new System.Collections.Generic.Dictionary<string, byte[]> { ["bundle_" + n] = Encoding.UTF8.GetBytes("bundle " + n + " bytes") };
            if (n == 2)
            {
                entries["LocalConfig/pd_config.bytes"] = Encoding.UTF8.GetBytes("config from package 2");
                entries["ConfigData/dataconfig_localchinese.bytes"] = updatedTable;
            }
            string zipPath = Path.Combine(dir, "subpack_" + n + ".zip");
            var md5List = new StringBuilder(n == 2 ? "LocalConfig/pd_missing.bytes|" + Md5(updatedTable) + "\n" : "");
            using (var zip = new ZipOutputStream(File.Create(zipPath)))
            {
                foreach (var entry in entries)
                {
                    zip.PutNextEntry(new ZipEntry(entry.Key));
                    zip.Write(entry.Value, 0, entry.Value.Length);
                    md5List.Append(entry.Key + "|" + Md5(entry.Value) + "\n");
                }
            }
            File.WriteAllText(Path.Combine(dir, "subpack_" + n + ".txt"), md5List.ToString());
            byte[] zipBytes = File.ReadAllBytes(zipPath);
            packages.Add(Entry("subpack_" + n + ".zip", zipBytes, 0));
            md5Files.Add(Entry("subpack_" + n + ".txt", File.ReadAllBytes(Path.Combine(dir, "subpack_" + n + ".txt")), 0));
        }
        GameObject go = null;
        using (var cdn = new Cdn.CdnServer(dir))
        {
            try
            {
                cdn.Start();
                var list = new LitJson.JsonData();
                list["subPackageList"] = packages;
                list["md5FileList"] = md5Files;
                list["hasPatch"] = 0;
                var answer = new LitJson.JsonData();
                answer["status"] = 0;
                answer["message"] = "";
                answer["data"] = new LitJson.JsonData();
                answer["data"]["domain"] = cdn.Url;
                answer["data"]["resource_list"] = list;
                File.WriteAllText(Path.Combine(dir, "subpackages"), answer.ToJson());
                ProjectConfigUtility.sdkPlayingDownloadUrl = cdn.Url + "subpackages";
                LuaClient.GetMainState().DoString("synced = '' playingDownloadLuaMgr = { SynchroData = function(index, size, downloaded, unzipped) synced = downloaded .. '/' .. unzipped end }");

                go = new GameObject("PlayingDownloadMgr");
                var pd = go.AddComponent<PlayingDownloadMgr>();
                Pump(() => false, 0.5);
                Assert.True(pd.IsWorking);
                Assert.Equal(0, pd.GetAlreadyDownloadCount());

                LuaClient.GetMainState().DoString("PlayingDownloadMgr.Instance:LuaGetReady() PlayingDownloadMgr.Instance:StartWork()");
                Assert.True(Pump(() => pd.IsUnzipFinish));
                Assert.Equal(2, pd.GetAlreadyUnZipCount());
                Assert.Equal("2/2", LuaClient.GetMainState().DoString<string>("return synced"));
                string root = BundleConfig.Instance.BundlesPathForPersist;
                Assert.Equal("bundle 2 bytes", File.ReadAllText(Path.Combine(root, "subpack_2", "bundle_2")));
                string[] unzipped = File.ReadAllLines(Path.Combine(root, "UnZipFileRecord.txt"));
                Assert.Equal(new[] { "subpack_1.zip", "subpack_2.zip" }, System.Array.ConvertAll(unzipped, l => l.Split('|')[0]));
                Assert.Equal(FileFixType.Normal, AssetBundleExistsInfo.CheckFileType("bundle_1"));
                Assert.Equal(FileFixType.Normal, AssetBundleExistsInfo.CheckFileType("bundle_2"));

                // Update files are read from the package's folder; a recorded file no folder holds is null.
                Assert.Equal("config from package 2", Encoding.UTF8.GetString(BundleConfig.LoadConfigFile("LocalConfig/pd_config", "bytes")));
                Assert.Null(BundleConfig.LoadConfigFile("LocalConfig/pd_missing", "bytes"));
                // The scripts' reload after the update reads the table the update brought.
                Assert.Equal("未找到本地版本信息，请重新安装游戏", LocalizationMgr.GetLocalizeStr(5606));
                LuaClient.GetMainState().DoString("Framework.GameKernel.SetResourceReload() Framework.GameKernel.Create()");
                Assert.Equal("未找到本地版本信息，请再次安装游戏", LocalizationMgr.GetLocalizeStr(5606));
            }
            finally
            {
                ProjectConfigUtility.sdkPlayingDownloadUrl = null;
                if (go != null) Object.DestroyImmediate(go);
                // Later tests read the shipped tables.
                string updated = Path.Combine(BundleConfig.Instance.BundlesPathForPersist, "subpack_2", "ConfigData");
                if (Directory.Exists(updated)) Directory.Delete(updated, true);
                GDataCPPRelated.UnloadResBinData();
                GDataCPPRelated.Init();
            }
        }
    }

    // A voice file the scripts fetch (AudioUtil.DownloadVoice) from a server that takes half a
    // second to answer reaches the callback as a clip.
    [Fact]
    public void DownloadVoice_HandsASlowlyAnsweredVoiceToTheCallback()
    {
        Boot();
        byte[] wav = WavUtility.FromAudioClip(AudioClip.Create("voice", 800, 1, 8000, false));
        var server = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
        server.Start();
        int port = ((System.Net.IPEndPoint)server.LocalEndpoint).Port;
        System.Threading.Tasks.Task.Run(() =>
        {
            using (var client = server.AcceptTcpClient())
            using (var stream = client.GetStream())
            {
                var reader = new StreamReader(stream, Encoding.ASCII);
                while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                System.Threading.Thread.Sleep(500);
                stream.Write(Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: " + wav.Length + "\r\nConnection: close\r\n\r\n"));
                stream.Write(wav);
            }
        });
        try
        {
            LuaClient.GetMainState().DoString("voiced = 0 AudioUtil.DownloadVoice('http://127.0.0.1:" + port + "/voice.wav', function(clip) voiced = clip.samples end)");
            Assert.True(Pump(() => LuaClient.GetMainState().DoString<int>("return voiced") != 0, 10));
            Assert.Equal(800, LuaClient.GetMainState().DoString<int>("return voiced"));
        }
        finally
        {
            server.Stop();
        }
    }

    // A voice file the file server does not have reaches the callback as a nil clip.
    [Fact]
    public void DownloadVoice_HandsAMissingVoiceToTheCallbackAsNil()
    {
        Boot();
        using (var cdn = new Cdn.CdnServer(NewDir("voices")))
        {
            cdn.Start();
            LuaClient.GetMainState().DoString("voiced = 0 AudioUtil.DownloadVoice('" + cdn.Url + "voice.wav', function(clip) voiced = clip == nil and -1 or clip.samples end)");
            Assert.True(Pump(() => LuaClient.GetMainState().DoString<int>("return voiced") != 0, 10));
            Assert.Equal(-1, LuaClient.GetMainState().DoString<int>("return voiced"));
        }
    }

    /// <summary>The boot's steps up to the updater, as GameAppInstaller takes them (the shipped
    /// StreamingAssets where the engine looks, the SDK set up and initialised against its back end,
    /// the kernel, the updater UI), without the installer's process-wide logger and console.</summary>
    static void Boot()
    {
        Tests.Sdk.SdkBackendHost.EnsureStarted();
        Tests.Config.ConfigData.Install();
        LevelDataFile.Install();
        Tests.Sdk.PcBuild.CopyShipped();
        Tests.Sdk.PcBuild.InstallDevelopment();
        VersionInfoData.CurrentVersionInfo = null;
        Framework.GameKernel.Shutdown();
        EngineLoop.Frame();
        SDKManager.InitEnv();
        bool sdkReady = false;
        SDKManager.GetSdkInstance().Init((ok, error) => sdkReady = ok);
        Assert.True(EngineLoop.RunUntil(() => sdkReady, 100));
        Framework.GameKernel.CreateForVisionUpdate();
        NS_GAMELOGIC.UpdateSys.Instance.ShowUpdateUI();
        EngineLoop.Frame();
    }

    static MessageBox ShownBox()
    {
        foreach (MessageBox b in Object.FindObjectsOfType<MessageBox>()) if (b.gameObject.activeSelf) return b;
        return null;
    }

    static LitJson.JsonData Entry(string name, byte[] data, long originalSize)
    {
        var entry = new LitJson.JsonData();
        entry["name"] = name;
        entry["md5"] = Md5(data);
        entry["size"] = data.Length.ToString();
        entry["originalSize"] = originalSize.ToString();
        return entry;
    }

    // A broken archive is reported to the unzip listeners (MSG_ON_UNZIP_FAILURE), as is a missing one.
    [Fact]
    public void UnZipComponent_ReportsABrokenOrMissingArchive()
    {
        string dir = NewDir("broken");
        File.WriteAllBytes(Path.Combine(dir, "pkg.zip"), Encoding.UTF8.GetBytes("not a zip archive at all"));
        var failed = new System.Collections.Generic.List<UnZipEventArgs>();
        Callback<UnZipEventArgs> onFail = e => failed.Add(e);
        Messenger.AddListener("MSG_ON_UNZIP_FAILURE", onFail);
        var go = new GameObject("UnZip");
        try
        {
            var unzip = go.AddComponent<UnZipComponent>();
            unzip.CreateUnZipAgent(1);
            int broken = unzip.AddUnZipTask(Path.Combine(dir, "pkg.zip"), Path.Combine(dir, "out"), 1, true);
            int missing = unzip.AddUnZipTask(Path.Combine(dir, "none.zip"), Path.Combine(dir, "out2"), 1, true);
            Assert.True(EngineLoop.RunUntil(() => failed.Count == 2, 10));
            Assert.Equal(new[] { broken, missing }, failed.ConvertAll(e => e.SerialId));
            Assert.False(File.Exists(Path.Combine(dir, "out", "pkg.zip")));
        }
        finally
        {
            Messenger.RemoveListener("MSG_ON_UNZIP_FAILURE", onFail);
            Object.Destroy(go);
        }
    }

    static string ZipOf(string dir, string name, int files)
    {
        string zipPath = Path.Combine(dir, name + ".zip");
        using (var zip = new ZipOutputStream(File.Create(zipPath)))
        {
            for (int i = 0; i < files; i++)
            {
                zip.PutNextEntry(new ZipEntry(name + i + ".txt"));
                byte[] data = Encoding.UTF8.GetBytes(name + i);
                zip.Write(data, 0, data.Length);
            }
        }
        return zipPath;
    }

    // A task added with clearFlag false unpacks into the target folder and keeps what is there.
    [Fact]
    public void UnZipComponent_KeepsTheTargetFolderWhenNotAskedToClearIt()
    {
        string dir = NewDir("keep");
        string target = Path.Combine(dir, "out");
        Directory.CreateDirectory(target);
        File.WriteAllText(Path.Combine(target, "keep.txt"), "kept");
        var go = new GameObject("UnZip");
        try
        {
            var unzip = go.AddComponent<UnZipComponent>();
            unzip.CreateUnZipAgent(1);
            unzip.AddUnZipTask(ZipOf(dir, "pkg", 1), target, 0, false);
            Assert.True(EngineLoop.RunUntil(() => File.Exists(Path.Combine(target, "pkg0.txt")), 20));
            Assert.True(File.Exists(Path.Combine(target, "keep.txt")));
        }
        finally
        {
            Object.DestroyImmediate(go);
        }
    }

    // With two agents, the one whose task finishes first (behind a longer one) takes the next task.
    [Fact]
    public void UnZipComponent_AnAgentThatFinishesBehindALongerTaskTakesTheNextOne()
    {
        string dir = NewDir("agents");
        var done = new System.Collections.Generic.List<int>();
        Callback<UnZipEventArgs> onDone = e => done.Add(e.SerialId);
        Messenger.AddListener("MSG_ON_UNZIP_SUCCESS", onDone);
        var go = new GameObject("UnZip");
        try
        {
            var unzip = go.AddComponent<UnZipComponent>();
            unzip.CreateUnZipAgent(2);
            int longer = unzip.AddUnZipTask(ZipOf(dir, "long", 8), Path.Combine(dir, "out1"));
            int shorter = unzip.AddUnZipTask(ZipOf(dir, "short", 1), Path.Combine(dir, "out2"));
            int next = unzip.AddUnZipTask(ZipOf(dir, "next", 1), Path.Combine(dir, "out3"));
            Assert.True(EngineLoop.RunUntil(() => done.Contains(longer) && done.Contains(next), 40));
            EngineLoop.Frame();
            Assert.Equal(new[] { shorter, next, longer }, done);
        }
        finally
        {
            Messenger.RemoveListener("MSG_ON_UNZIP_SUCCESS", onDone);
            Object.DestroyImmediate(go);
        }
    }

    // Removing all tasks while one is being unpacked frees the agent for the tasks added after.
    [Fact]
    public void UnZipComponent_UnpacksANewTaskAfterAllTasksWereRemovedMidway()
    {
        string dir = NewDir("removeall");
        var go = new GameObject("UnZip");
        try
        {
            var unzip = go.AddComponent<UnZipComponent>();
            unzip.CreateUnZipAgent(1);
            unzip.AddUnZipTask(ZipOf(dir, "old", 6), Path.Combine(dir, "out1"));
            Assert.True(EngineLoop.RunUntil(() => File.Exists(Path.Combine(dir, "out1", "old0.txt")), 20));
            unzip.RemoveAllUnZipTasks();
            unzip.AddUnZipTask(ZipOf(dir, "new", 1), Path.Combine(dir, "out2"));
            Assert.True(EngineLoop.RunUntil(() => File.Exists(Path.Combine(dir, "out2", "new0.txt")), 30));
        }
        finally
        {
            Object.DestroyImmediate(go);
        }
    }

    // An image a script asks for (SetAsyncImage, on widgets of its UI) is fetched from the file server on the tool's
    // worker thread and decoded into the widget at its real size; bytes that are no image are
    // refused and leave the widget empty.
    [Fact]
    public void ImageUpDownTool_DownloadsAnImageAndDecodesItAtItsRealSize()
    {
        Boot();
        string dir = NewDir("images");
        var picture = new Texture2D(37, 23);
        picture.SetPixel(5, 7, Color.red);
        File.WriteAllBytes(Path.Combine(dir, "photo.png"), picture.EncodeToPNG());
        File.WriteAllBytes(Path.Combine(dir, "junk.png"), Encoding.UTF8.GetBytes("no image here"));
        var widgets = new GameObject("Widgets");
        using (var cdn = new Cdn.CdnServer(dir))
        {
            try
            {
                cdn.Start();
                UITexture photo = widgets.AddComponent<UITexture>(), junk = new GameObject("Junk").AddComponent<UITexture>();
                photo.SetDimensions(64, 64);
                junk.SetDimensions(64, 64);
                LuaState L = LuaClient.GetMainState();
                L["photo"] = photo;
                L["junk"] = junk;
                L["base"] = cdn.Url;
                L.DoString("ImageUpDownTool.Instance:SetAsyncImage('SOURCE', base .. 'photo.png', photo, false, false, true, 1, 0, nil) "
                    + "ImageUpDownTool.Instance:SetAsyncImage('SOURCE', base .. 'junk.png', junk, false, false, true, 1, 0, nil)");
                Assert.True(Pump(() => photo.mainTexture != null));
                var tex = (Texture2D)photo.mainTexture;
                Assert.Equal(37, tex.width);
                Assert.Equal(23, tex.height);
                Assert.Equal(Color.red, tex.GetPixel(5, 7));
                Pump(() => false, 0.5);
                Assert.Null(junk.mainTexture);
                Object.DestroyImmediate(junk.gameObject);
            }
            finally
            {
                ImageUpDownTool.Clear();
                Object.DestroyImmediate(widgets);
                EngineLoop.Frame();
            }
        }
    }

    // A batch of images a script downloads into a cache folder (AsyncDownloadImagesToCache) goes on
    // past one the file server does not have, and the script's callback runs once all were tried.
    [Fact]
    public void ImageDownloadTool_ABatchWithAMissingImageFetchesTheOthersAndCallsBack()
    {
        Boot();
        string dir = NewDir("tiles");
        byte[] png = new Texture2D(4, 4).EncodeToPNG();
        File.WriteAllBytes(Path.Combine(dir, "tile_1.png"), png);
        string cache = "tiles-" + System.Guid.NewGuid().ToString("N");
        using (var cdn = new Cdn.CdnServer(dir))
        {
            cdn.Start();
            LuaState L = LuaClient.GetMainState();
            L["base"] = cdn.Url;
            L["cache"] = cache;
            L.DoString("tiles_done = false ImageDownloadTool.AsyncDownloadImagesToCache(cache, "
                + "{ [base .. 'tile_0.png'] = 'tile_0.png', [base .. 'tile_1.png'] = 'tile_1.png' }, function() tiles_done = true end)");
            Assert.True(Pump(() => L.DoString<bool>("return tiles_done")));
        }
        string saved = Path.Combine(Application.persistentDataPath, cache);
        Assert.Equal(png, File.ReadAllBytes(Path.Combine(saved, "tile_1.png")));
        Assert.False(File.Exists(Path.Combine(saved, "tile_0.png")));
    }

    // A picture a script uploads (UploadPhotoByUITexture, the game's own file server) is stored by
    // the server, whose answer (status, the stored file's url, business type) reaches the callback;
    // shown with SetAsyncImage, it comes as the server's thumbnail at the size the widget asks for.
    [Fact]
    public void ImageUpDownTool_UploadIsStoredAndAnsweredAndShownAsThumbnail()
    {
        Boot();
        string dir = NewDir("uploads");
        var picture = new Texture2D(8, 4);
        for (int x = 0; x < 8; x++)
            for (int y = 0; y < 4; y++)
                picture.SetPixel(x, y, x < 4 ? Color.red : Color.blue);
        byte[] jpg = picture.EncodeToJPG(100);
        var widget = new GameObject("Avatar").AddComponent<UITexture>();
        widget.SetDimensions(16, 8);
        using (var cdn = new Cdn.CdnServer(dir))
        {
            try
            {
                cdn.Start();
                LuaState L = LuaClient.GetMainState();
                L["base"] = cdn.Url;
                L["jpg"] = jpg;
                L["avatar"] = widget;
                L.DoString("answer = nil shown = nil ImageUpDownTool.Instance:UploadPhotoByUITexture('SOURCE', base .. 'upload/avatars', jpg, "
                    + "{ business_type = 'avatar' }, function(status, url, kind) answer = { status, url, kind } "
                    + "ImageUpDownTool.Instance:SetAsyncImage('SOURCE', url, avatar, false, false, true, 1, 0, function(code) shown = code end) end)");
                Assert.True(Pump(() => L.DoString<bool>("return answer ~= nil")));
                Assert.Equal(0, L.DoString<int>("return answer[1]"));
                Assert.Equal("avatar", L.DoString<string>("return answer[3]"));
                string url = L.DoString<string>("return answer[2]");
                Assert.StartsWith(cdn.Url + "upload/avatars/", url);
                Assert.Equal(jpg, File.ReadAllBytes(Path.Combine(dir, url.Substring(cdn.Url.Length))));
                Assert.True(Pump(() => L.DoString<bool>("return shown ~= nil")));
                Assert.Equal(0, L.DoString<int>("return shown"));
                var tex = (Texture2D)widget.mainTexture;
                Assert.Equal(32, tex.width);
                Assert.Equal(16, tex.height);
                Assert.True(tex.GetPixel(4, 8).r > 0.9f && tex.GetPixel(4, 8).b < 0.1f);
                Assert.True(tex.GetPixel(28, 8).b > 0.9f && tex.GetPixel(28, 8).r < 0.1f);
            }
            finally
            {
                ImageUpDownTool.Clear();
                Object.DestroyImmediate(widget.gameObject);
                EngineLoop.Frame();
            }
        }
    }

    // An upload the file server never answers (it has gone down) still reaches the script's
    // callback, with no status.
    [Fact]
    public void ImageUpDownTool_AnUploadTheServerDoesNotAnswerStillCallsBack()
    {
        Boot();
        string url;
        using (var cdn = new Cdn.CdnServer(NewDir("gone")))
        {
            cdn.Start();
            url = cdn.Url;
        }
        try
        {
            LuaState L = LuaClient.GetMainState();
            L["base"] = url;
            L["jpg"] = new Texture2D(4, 4).EncodeToJPG(100);
            L.DoString("failed = nil ImageUpDownTool.Instance:UploadPhotoByUITexture('SOURCE', base .. 'upload/avatars', jpg, "
                + "{ business_type = 'avatar' }, function(status) failed = { status } end)");
            Assert.True(Pump(() => L.DoString<bool>("return failed ~= nil")));
            Assert.True(L.DoString<bool>("return failed[1] == nil"));
        }
        finally
        {
            ImageUpDownTool.Clear();
            EngineLoop.Frame();
        }
    }

    // A main-thread action queued through Loom runs once: one that throws is reported and not run
    // again, and the actions queued after it still run.
    [Fact]
    public void Loom_RunsEachQueuedActionOnceEvenWhenOneThrows()
    {
        int failing = 0, later = 0;
        Loom.RunAsync(() => { });
        Loom.QueueOnMainThread(() => { failing++; throw new System.InvalidOperationException("bad action"); });
        Loom.QueueOnMainThread(() => later++);
        for (int i = 0; i < 5; i++) EngineLoop.Frame();
        Assert.Equal(1, failing);
        Assert.Equal(1, later);
    }

    // The SDK may name other addresses for the version check; they are used while it does, and the
    // project's own settings come back once it no longer does.
    [Fact]
    public void ProjectConfig_SdkAddressesDoNotReplaceTheProjectSettings()
    {
        string own = ProjectConfigUtility.GetProjectConfigWithoutSDK().VersionCheckUrl;
        try
        {
            ProjectConfigUtility.sdkVersionUpdataUrl = "http://127.0.0.1:1/sdk-version";
            Assert.Equal("http://127.0.0.1:1/sdk-version", ProjectConfigUtility.GetProjectConfig().VersionCheckUrl);
        }
        finally
        {
            ProjectConfigUtility.sdkVersionUpdataUrl = null;
        }
        Assert.Equal(own, ProjectConfigUtility.GetProjectConfig().VersionCheckUrl);
        Assert.NotEqual("http://127.0.0.1:1/sdk-version", own);
    }

    // The level preload as the level scripts call it after the boot: the shipped level 1001 is read
    // for its assets, and the monster preload reports each of its monsters to the script's callback.
    [Fact]
    public void Preload_ReadsTheShippedLevelAndReportsEachMonsterToTheScript()
    {
        Boot();
        LuaState L = LuaClient.GetMainState();
        L.DoString("PreloadManager.Instance:PreloadSyncAssets(1001) reported = {} "
            + "count = PreloadManager.Instance:PreLoadSyncAllAsset(1001, function(name) table.insert(reported, name) end)");
        Assert.Equal(1, L.DoString<int>("return count"));
        Assert.Equal("200001", L.DoString<string>("return table.concat(reported, ',')"));
        PreloadManager.Instance.UnloadPreloadedAssets(1001);
    }
}

// The plainest level the jobs need, built with the game's own level-data classes. The shipped file
// 002_dataconfig/data/Resources/LocalConfig/SubLevelData/level_1001.bytes (a Resources asset, as
// BundleConfig.LoadConfigFile finds it) is Write's output
// (BinaryFormatter, as LevelBatchDataCenter reads it).
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using NS_Level;
using UnityEngine;

static class LevelDataFile
{
    public const string Name = "level_1001";

    public static LevelDataInfo Build()
    {
        var info = new LevelDataInfo();
        info.LevelID = 1001;
        info.SceneName = "se_level_1001";
        info.AddBirth(); // a copy of the new entry (a struct): the point is set on the array's own
        info.birth[0].Set(new Vector3(8f, 0f, 8f), Vector3.zero, Vector3.one);
        // No monsters stand in the scene itself (the preload reads the list).
        info.SetSceneMonster(new LevelMonster[0]);

        // One flock, born as soon as the level starts, of two monsters (the shipped monster 200001).
        var flock = new LevelFlock();
        flock.Trigger.groupNo = 1;
        flock.Trigger.normalAttr.Set(new Vector3(20f, 0f, 20f), Vector3.zero, new Vector3(6f, 2f, 6f));
        flock.Trigger.Birth = TriggerBirth.MONSTER_ELAPSE_SEC;
        flock.Trigger.birthParam = 0f;
        flock.Trigger.Trig = TriggerType.ONCE;
        flock.Trigger.monsterIndex = -1; // the last wave: no flock follows it, so the level ends with it
        flock.Trigger.TrigPlayerType = TriggerPlayerType.HERO;
        var first = new LevelMonster();
        first.RoleID = 200001;
        first.normalAttr.Set(new Vector3(24f, 0f, 22f), Vector3.zero, Vector3.one);
        first.patrolRadius = 3f;
        flock.AddMonster(first);
        var second = new LevelMonster();
        second.RoleID = 200001;
        second.normalAttr.Set(new Vector3(26f, 0f, 24f), Vector3.zero, Vector3.one);
        second.patrolRadius = 3f;
        flock.AddMonster(second);
        info.AddFlock(flock);

        LevelNpc npc = info.AddNpc();
        npc.RoleID = 300001;
        npc.normalAttr.Set(new Vector3(10f, 0f, 12f), new Vector3(0f, 180f, 0f), Vector3.one);
        return info;
    }

    /// <summary>Puts the shipped level data (copied to the test output as data/Resources) where the
    /// engine stand-in's Resources root points, and the build manifest and localization list the
    /// level code asks about (iOS check environment) where its StreamingAssets are.</summary>
    public static void Install()
    {
        string shipped = Path.Combine(System.AppContext.BaseDirectory, "data");
        string rel = Path.Combine("LocalConfig", "SubLevelData", Name + ".bytes");
        string to = Path.Combine(Resources.Root, rel);
        Directory.CreateDirectory(Path.GetDirectoryName(to));
        File.Copy(Path.Combine(shipped, "Resources", rel), to, true);
        Directory.CreateDirectory(Application.streamingAssetsPath);
        foreach (string name in new[] { "BuildManifest.bytes", "ALLLocalizationInfo.bytes" })
        {
            File.Copy(Path.Combine(shipped, "StreamingAssets", name), Path.Combine(Application.streamingAssetsPath, name), true);
        }
        // Read them anew: another test may have read them (or their absence) before they were there.
        var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static;
        typeof(BuildManifestUtility).GetField("s_Manifest", flags).SetValue(null, null);
        Tests.Sdk.PcBuild.InstallDevelopment(); // the level tests run a development build's SDK
        typeof(Best.LocalizationInfoUtility).GetField("_allLocalizationInfo", flags).SetValue(null, null);
        typeof(Best.LocalizationInfoUtility).GetField("_currLocalizationInfo", flags).SetValue(null, null);
        LocalizationMgr.Instance().Uninitialize();
    }

    public static void Write(string path)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        using (FileStream fs = File.Create(path))
        {
            new BinaryFormatter().Serialize(fs, Build());
        }
    }
}

/*
 * Tests of the config store, run on the tables that ship with the game. Each test first copies the
 * shipped tables and unloads the store, then loads them with GDataCPPRelated.Init. Rows are
 * fetched as raw pointers by table, key column and id, and a typed constructor wraps each pointer.
 * The tests check entry counts, field values, invalid records for unknown ids, columns and tables,
 * unload callbacks, reloading, and the kernel data centre loading the tables when it starts.
 */
using System;
using dataconfig;
using Tests.Config;
using Xunit;

public class ConfigTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test starts from freshly copied tables
    /// and an unloaded store, and must call Init itself.
    /// </summary>
    public ConfigTests()
    {
        ConfigData.Install();
    }

    /// <summary>
    /// Wraps the pointer that GetDataPtr finds for the row whose key column equals id. An unknown
    /// id, column or table still gives a record, one whose Invalid() is true.
    /// </summary>
    static T Row<T>(string table, string key, uint id, Func<IntPtr, T> ctor)
    {
        return ctor(GData.GetDataPtr(table, key, id));
    }

    [Fact]
    public void StartLoadsTheShippedTables()
    {
        GDataCPPRelated.Init();

        Assert.Equal(15u, GData.GetEntryCount("dataconfig_globalconfig"));
        Assert.Equal(3u, GData.GetEntryCount("dataconfig_generalconfig"));
        Assert.Equal(1u, GData.GetEntryCount("dataconfig_monsterproperty"));
    }

    [Fact]
    public void RecordByIdReturnsItsNumbersStringsAndLists()
    {
        GDataCPPRelated.Init();

        GlobalConfig global = Row("dataconfig_globalconfig", "id", 602, GlobalConfig.Ctor);
        Assert.False(global.Invalid());
        Assert.Equal(602u, global.id);
        Assert.Equal(new uint[] { 5, 10, 20 }, new[] { global.GlobalArry[0], global.GlobalArry[1], global.GlobalArry[2] });
        Assert.Equal(2, global.Time.Count);
        Assert.Equal("22:00", global.Time[1]);
        Assert.Equal(1500u, Row("dataconfig_globalconfig", "id", 1603055, GlobalConfig.Ctor).GlobalValue);

        GeneralConfig common = Row("dataconfig_generalconfig", "id", 4, GeneralConfig.Ctor);
        Assert.Equal("10", common.para1);
        Assert.Equal("5", common.para3);

        // A bool takes one byte here, so resID follows IsCanBattle at an odd offset.
        MonsterProperty monster = Row("dataconfig_monsterproperty", "id", 200001, MonsterProperty.Ctor);
        Assert.Equal("木人桩", monster.name);
        Assert.True(monster.IsCanBattle);
        Assert.Equal(3001u, monster.resID);
        Assert.Equal(-5, monster.acce);
        Assert.Equal("AI_Monster_Normal", monster.AI);
        Assert.Equal(2, monster.skilllist.Count);
        Assert.Equal(110002u, monster.skilllist[1]);
        Assert.Equal(0, monster.targetPriority.Count);
        Assert.Equal(string.Empty, monster.intervalVisible);
    }

    [Fact]
    public void MissingIdColumnOrTableGivesTheInvalidRecord()
    {
        GDataCPPRelated.Init();
        // Starting at -1 shows that GetDataPtrs really writes 0 when no rows match.
        int length = -1;

        Assert.True(Row("dataconfig_monsterproperty", "id", 999, MonsterProperty.Ctor).Invalid());
        Assert.True(Row("dataconfig_monsterproperty", "ID", 200001, MonsterProperty.Ctor).Invalid());
        Assert.True(Row("dataconfig_nosuchtable", "id", 1, GlobalConfig.Ctor).Invalid());
        Assert.Equal(IntPtr.Zero, GData.GetDataPtrs("dataconfig_globalconfig", "id", 3u, ref length));
        Assert.Equal(0, length);
        // The dummy record's list fields read as empty, not null.
        Assert.Equal(0, MonsterProperty.DummyObj.skilllist.Count);
    }

    [Fact]
    public void UnloadTellsTheCachesAndInitLoadsAgain()
    {
        GDataCPPRelated.Init();
        int unloads = 0;
        Action onUnload = () => unloads++;
        // The callback is removed straight after the unload, so it cannot count unloads made by
        // later tests.
        GDataCPPRelated.AddUnloadResBinDataCB(onUnload);

        GDataCPPRelated.UnloadResBinData();
        GDataCPPRelated.RemoveUnloadResBinDataCB(onUnload);
        Assert.Equal(1, unloads);
        Assert.Equal(0u, GData.GetEntryCount("dataconfig_globalconfig"));

        GDataCPPRelated.Init();
        Assert.Equal(250u, Row("dataconfig_globalconfig", "id", 1603051, GlobalConfig.Ctor).GlobalValue);
    }

    [Fact]
    public void KernelDataCenterLoadsTheConfigAtStartAndHandsRecordsToCallers()
    {
        Framework.GameKernel.Shutdown();
        UnityEngine.StandIn.EngineLoop.Frame();
        // The constructor has already unloaded the store, so this check shows that creating the
        // kernel is what loads the tables.
        Assert.False(GData.IsLoaded);
        Framework.GameKernel.CreateForVisionUpdate();
        Assert.True(GData.IsLoaded);

        NS_DataCenter.IResBinData tables = Framework.GameKernel.Get<NS_DataCenter.IDataCenter>().GetDataType<NS_DataCenter.IResBinData>();
        // Both routes to the data centre hand back the same table object.
        Assert.Same(Framework.GameKernel.GetDataCenter().GetResBinData(), tables);
        Assert.Equal("木人桩", tables.GetMonsterAttrByID(200001).name);
        Assert.True(tables.GetGlobalConfig(12345).Invalid());
        // The kernel is shut down again so that later tests do not find it running.
        Framework.GameKernel.Shutdown();
        UnityEngine.StandIn.EngineLoop.Frame();
    }
}

/*
 * Singleton entry point for damage statistics. Statictis drops events unless IsActive is set and
 * both actors are present, makes the damage positive, and forwards it to the current scene's map
 * record. The query methods walk from map to actor to table to skill, creating map records on
 * demand and returning null when a level is missing. OutPutToText appends text to a log file in a
 * desktop folder.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Framework;
using LuaInterface;
using dataconfig;
using NS_Actor;
using cs;
using System.Text;
using System.IO;

public class HurtStatisticsMgr
{
    /// <summary>
    /// The values coincide with the IDs that HurtStatisticsSkill.InitData names specially.
    /// </summary>
    public enum StatisticsType  // 注意与 HurtStatisticsSkill 的 m_id 区分
    {
        NotStatisticsHurt   = 1,    // 未统计瓢字伤害
        NotStatisticsCure   = 2,    // 未统计瓢字治疗
        Buff                = 3,    // buff
        Dota                = 4,    // dota
    }

    private static HurtStatisticsMgr s_instance;
    /// <summary>
    /// The path is built with backslash separators.
    /// </summary>
    private string path = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\DamageStatisticsLog";
    private UTF8Encoding utf8 = new UTF8Encoding(false); 

    private bool m_IsActive = false;
    public bool IsActive { get { return m_IsActive; } set { m_IsActive = value; } }

    private Dictionary<uint, HurtStatisticsData> m_mapDic = new Dictionary<uint, HurtStatisticsData>(); 
    private List<HurtStatisticsData> m_mapList = new List<HurtStatisticsData>();
    

    public static HurtStatisticsMgr Instance
    {
        get
        {
            if (null == s_instance)
            {
                s_instance = new HurtStatisticsMgr();
            }
            return s_instance;
        }
    }

    public void Statictis(IActor hit, IActor caster, uint skillID, Int32 hurtKey, Int64 damage)
    {
        if (!m_IsActive)
        {
            return;
        }

        if (caster == null || hit == null)
        {
            return;
        }

        // Negative amounts are counted as positive, so -250 becomes 250. Math.Abs throws
        // OverflowException for Int64.MinValue.
        damage = System.Math.Abs(damage);
        (GetMapData(SceneMgr.Instance.SceneId) as HurtStatisticsMap).RefreshData(hit, caster, skillID, hurtKey, damage);
    }

    /// <summary>
    /// Removes the record from both the dictionary and the list, keeping them in step.
    /// </summary>
    public void RemoveMap(uint mapID)
    {
        if (m_mapDic.ContainsKey(mapID))
        {
            m_mapList.Remove(m_mapDic[mapID]);
            m_mapDic.Remove(mapID);
        }
    }

    public void ClearAllData()
    {
        m_mapDic.Clear();
        m_mapList.Clear();
    }

    /// <summary>
    /// Returns the live list, so callers see later additions and removals.
    /// </summary>
    public List<HurtStatisticsData> GetMapList()
    {
        return m_mapList;
    }

    /// <summary>
    /// Any unseen ID gets a fresh, empty map record, so querying an unknown map also creates one.
    /// </summary>
    public HurtStatisticsData GetMapData(uint mapID)
    {
        if (!m_mapDic.ContainsKey(mapID))
        {
            var mapData = new HurtStatisticsMap();
            mapData.InitData(mapID);
            m_mapDic.Add(mapID, mapData);
            m_mapList.Add(mapData);
        }

        return m_mapDic[mapID];
    }

    public List<IActor> GetActorList(uint mapID)
    {
        return (GetMapData(mapID) as HurtStatisticsMap).ActorList;
    }

    public List<HurtStatisticsData> GetSkillList(uint mapID, LuaInteger64 actorID, int hurtType)
    {
        HurtStatisticsTable table = GetTable(mapID, actorID, hurtType);

        if (table != null)
        {
            return table.SkillList;
        }

        return null;
    }

    public List<HurtStatisticsData> GetHurtTypeList(uint mapID, LuaInteger64 actorID, int hurtType, uint skillID)
    {
        HurtStatisticsTable table = GetTable(mapID, actorID, hurtType);

        if (table != null && table.SkillDic.ContainsKey(skillID))
        {
            return (table.SkillDic[skillID] as HurtStatisticsSkill).HurtTypeList;
        }

        return null;
    }

    public List<HurtStatisticsData> GetTargetList(uint mapID, LuaInteger64 actorID, int hurtType, uint skillID)
    {
        HurtStatisticsTable table = GetTable(mapID, actorID, hurtType);

        if (table != null && table.SkillDic.ContainsKey(skillID))
        {
            return (table.SkillDic[skillID] as HurtStatisticsSkill).TargetList;
        }

        return null;
    }

    /// <summary>
    /// The ID is converted with ToUInt64 to match the keys built from IActor.GetID. Returns null
    /// when the actor is unknown or GetTable returns null.
    /// </summary>
    private HurtStatisticsTable GetTable(uint mapID, LuaInteger64 actorID, int hurtType)
    {
        HurtStatisticsActor actor = (GetMapData(mapID) as HurtStatisticsMap).GetActorDataByID(actorID.ToUInt64());
        
        if (actor != null)
        {
            return actor.GetTable(hurtType);
        }

        return null;
    }

    /// <summary>
    /// Creates the directory if needed, then appends to log.txt using UTF-8 without a byte order
    /// mark.
    /// </summary>
    public void OutPutToText(string content)
    {

        if (!System.IO.Directory.Exists(path))
             System.IO.Directory.CreateDirectory(path);
        using (StreamWriter file = new StreamWriter(path + "\\log.txt", true, utf8))
        {
            file.Write(content);
            file.Close();
        }
    }
}

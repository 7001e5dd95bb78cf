/*
 * Collects extra effect entries that equipment grants to skills and hands them out per skill and
 * hit point. AddPerfLevelAndIndex reads an ExtraEffectConf and takes one of two paths. With an
 * IDSet condition, it files one entry under every skill in the set as a whole-skill effect. With
 * no condition, it files entries under the conf's own SkillID, grouped by attack point.
 * m_dictEquip remembers which skills each equipment id touched, so RemoveEquipData can strip that
 * equipment's entries from both maps. GetExtraEffectData merges a skill's whole-skill entries with
 * those of one hit point into a single reused list.
 */
using System.Collections.Generic;
using Framework;
using LuaInterface;

public class Equip2SkillPerfComp : BaseComponent
{
    /// <summary>
    /// Skill id to entries that apply to every hit of that skill, filled only through the IDSet
    /// path.
    /// </summary>
    Dictionary<uint, List<ExtraEffectData>> m_dictWholeSkill = new Dictionary<uint, List<ExtraEffectData>>();
    /// <summary>
    /// Skill id to hit-point groups; AddHitPointExtra_Impl creates at most one group per Order
    /// value and adds entries into it.
    /// </summary>
    Dictionary<uint, List<HitSkillExtraEffectData>> m_dictPoint = new Dictionary<uint, List<HitSkillExtraEffectData>>();

    /// <summary>
    /// Shared result buffer of GetExtraEffectData; it is cleared at the start of each call, so a
    /// returned list is only valid until the next call.
    /// </summary>
    List<ExtraEffectData> m_lstOutExtraData = new List<ExtraEffectData>();

    /// <summary>
    /// Equipment id to the skill ids it added entries for; a skill id is appended on every add and
    /// can repeat, which only makes removal revisit a skill and find nothing left.
    /// </summary>
    Dictionary<ulong, List<uint>> m_dictEquip = new Dictionary<ulong, List<uint>>();

    public Equip2SkillPerfComp()
    {
        m_type = ComponentType.COMP_EQUIP2_SKILL_PERF_CTRL;
    }

    /// <summary>
    /// The actor property is set before Lua is notified, so handlers of MSG_EQUIP_PERF_CTRL_INIT
    /// can already reach this component through actor.Equip2PerfCtrl.
    /// </summary>
    public override void Initialize(NS_Actor.IActor actor)
    {
        base.Initialize(actor);
        actor.Equip2PerfCtrl = this;
        LuaNotifier.Instance.dispatchCmd("MSG_EQUIP_PERF_CTRL_INIT");
    }

    /// <summary>
    /// Detaches from the actor only if one is set, and drops every stored entry after the base
    /// teardown.
    /// </summary>
    public override void Uninitialize()
    {
        Reset();
        if ( m_actor != null )
        {
            m_actor.Equip2PerfCtrl = null;
        }
        base.Uninitialize();
        ClearAllData();
    }

    void AddExtraEffectData(List<ExtraEffectData> lst)
    {
        for( int i=0;i<lst.Count;++i )
        {
            m_lstOutExtraData.Add(lst[i]);
        }
    }

    /// <summary>
    /// Each skill in the set gets its own ExtraEffectData object, so removing one skill's entry
    /// leaves the others intact; always returns true.
    /// </summary>
    bool AddIDSetExtra(ulong equipid,List<uint> lst,dataconfig.ExtraEffectConf econf, int level)
    {
        for (int i = 0; i < lst.Count; ++i)
        {
            AddEquipSkill(equipid, lst[i]);
            if (!m_dictWholeSkill.ContainsKey(lst[i]))
            {
                m_dictWholeSkill[lst[i]] = new List<ExtraEffectData>();
            }
            ExtraEffectData data = CreateExtraEffectData(equipid, level, econf);
            m_dictWholeSkill[lst[i]].Add(data);
        }
        return true;
    }

    ExtraEffectData CreateExtraEffectData(ulong equipid,int lvl,dataconfig.ExtraEffectConf ec)
    {
        return new ExtraEffectData()
        {
            level = (uint)lvl,
            extraConfig = ec,
            equipid = equipid
        };
    }

    /// <summary>
    /// Adds to an existing group with the same Order and creates a new group only when none
    /// matches; e.g. point 1 from two equipments shares one group, while point 2 starts a second.
    /// </summary>
    bool AddHitPointExtra_Impl(ulong equipid,uint skillid, int order, dataconfig.ExtraEffectConf econf, int level)
    {
        if (!m_dictPoint.ContainsKey(skillid))
        {
            m_dictPoint[skillid] = new List<HitSkillExtraEffectData>();
        }
        List<HitSkillExtraEffectData> lst = m_dictPoint[skillid];
        for (int i = 0; i < lst.Count; i++)
        {
            if (lst[i].Order == order)
            {
                lst[i].extraData.Add(CreateExtraEffectData(equipid, level, econf));
                return true;
            }
        }
        HitSkillExtraEffectData data = new HitSkillExtraEffectData(-1);
        data.Order = order;
        data.extraData.Add(CreateExtraEffectData(equipid, level, econf));
        lst.Add(data);
        return true;
    }

    void AddEquipSkill(ulong equipID,uint skillid)
    {
        if (!m_dictEquip.ContainsKey(equipID))
        {
            m_dictEquip[equipID] = new List<uint>();
        }
        m_dictEquip[equipID].Add(skillid);
    }

    /// <summary>
    /// Records the skill once for the equipment, then adds one entry per attack point; an empty
    /// lstOrder records the skill but adds no entry.
    /// </summary>
    bool AddHitPointExtra(ulong equipid,uint skillid, List<uint> lstOrder, dataconfig.ExtraEffectConf econf, int level)
    {
        AddEquipSkill(equipid, skillid);
        for (int i = 0; i < lstOrder.Count; i++)
        {
            AddHitPointExtra_Impl(equipid, skillid, (int)lstOrder[i], econf, level);
        }
        return true;
    }

    /// <summary>
    /// Returns false only for an invalid conf index. With a non-zero Condition whose set is invalid
    /// or whose type is not 1, nothing is stored but true is still returned. A zero Condition files
    /// the conf under its SkillID per attack point.
    /// </summary>
    public bool AddPerfLevelAndIndex(LuaInteger64 equipid,int level, uint index)
    {
        dataconfig.ExtraEffectConf ec = GameKernel.GetDataCenter().GetResBinData().GetExtraEffectConf(index);
        if( ec.Invalid())
        {
            return false;
        }
        if (ec.Condition != 0)
        {
            dataconfig.IDSet set = GameKernel.GetDataCenter().GetResBinData().GetIDSetByID(ec.Condition);
            if (!set.Invalid())
            {
                if (set.type == 1u)
                {
                    return AddIDSetExtra( equipid.ToUInt64(), (List<uint>)set.set, ec,level);
                }
            }
        }
        else 
        {
            AddHitPointExtra( equipid.ToUInt64(), ec.SkillID, (List<uint>)ec.AttackPoind, ec,level);
        }
        return true;
    }

    /// <summary>
    /// Whole-skill entries come first, then those of the group whose Order equals order+1, so the
    /// caller's order is one below the stored attack point: order 0 matches point 1.
    /// </summary>
    public List<ExtraEffectData> GetExtraEffectData(uint skillid, int order)
    {
        m_lstOutExtraData.Clear();
        if( m_dictWholeSkill.ContainsKey(skillid))
        {
            AddExtraEffectData(m_dictWholeSkill[skillid]);
        }
        if (m_dictPoint.ContainsKey(skillid))
        {
            List<HitSkillExtraEffectData> lst = m_dictPoint[skillid];
            for(int i=0;i<lst.Count;++i)
            {
                if (lst[i].Order == order+1)
                {
                    AddExtraEffectData(lst[i].extraData);
                }
            }
        }
        return m_lstOutExtraData;
    }

    public void ClearAllData()
    {
        m_lstOutExtraData.Clear();

        m_dictWholeSkill.Clear();
        m_dictPoint.Clear();
        m_dictEquip.Clear();
    }

    /// <summary>
    /// Walks each group's entries backwards so RemoveAt does not skip the following entry; groups
    /// left empty stay in the list.
    /// </summary>
    void RemoveSkillPoint(ulong equipid,uint skillid)
    {
        if (m_dictPoint.ContainsKey(skillid))
        {
            List<HitSkillExtraEffectData> lst = m_dictPoint[skillid];
            for (int i = 0; i < lst.Count;++i )
            {
                for(int j=lst[i].extraData.Count-1;j>=0;--j)
                {
                    if (lst[i].extraData[j].equipid == equipid)
                    {
                        lst[i].extraData.RemoveAt(j);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Same backward removal, applied to the skill's whole-skill list.
    /// </summary>
    void RemoveWholeSkill(ulong equipid,uint skillid)
    {
        if (m_dictWholeSkill.ContainsKey(skillid))
        {
            List<ExtraEffectData> lst = m_dictWholeSkill[skillid];
            for (int i = lst.Count-1; i >=0; --i)
            {
                if (lst[i].equipid == equipid)
                {
                    lst.RemoveAt(i);
                }
            }
        }
    }

    /// <summary>
    /// Removes only this equipment's entries under each skill it touched; entries other equipment
    /// added to the same skills stay.
    /// </summary>
    public void RemoveEquipData(LuaInteger64 equipID)
    {
        ulong id = equipID.ToUInt64();
        if (m_dictEquip.ContainsKey(id))
        {
            List<uint> lst = m_dictEquip[id];
            for (int i = 0; i < lst.Count; ++i)
            {
                RemoveSkillPoint(id,lst[i]);
                RemoveWholeSkill(id,lst[i]);
            }
        }
      
    }

    /// <summary>
    /// Turns both Lua tables into ulong-to-ulong dictionaries, disposing the Lua objects as it
    /// goes, then logs one block per stored entry. ulong.Parse throws if a key or value is not a
    /// plain unsigned number.
    /// </summary>
    public void Debug(LuaTable equipMap,LuaTable suitMap)
    {
        Dictionary<ulong, ulong> dicEquip = new Dictionary<ulong, ulong>();
        LuaDictTable table = equipMap.ToDictTable();
        equipMap.Dispose();
        var etor = table.GetEnumerator();
        while( etor.MoveNext() )
        {
            dicEquip.Add(ulong.Parse(etor.Current.Key.ToString()), ulong.Parse(etor.Current.Value.ToString()));
        }
        etor.Dispose();
        table.Dispose();
        Dictionary<ulong, ulong> dicSuit = new Dictionary<ulong, ulong>();
        table = suitMap.ToDictTable();
        suitMap.Dispose();
        etor = table.GetEnumerator();
        while (etor.MoveNext())
        {
            dicSuit.Add(ulong.Parse(etor.Current.Key.ToString()), ulong.Parse(etor.Current.Value.ToString()));
        }
        etor.Dispose();
        table.Dispose();
        string log = "";
        foreach (var v in m_dictWholeSkill)
        {
            for (int i = 0; i < v.Value.Count; ++i)
            {
                // The text is rebuilt per entry. The id is labelled as equipment when it is found
                // in equipMap, otherwise as a suit when found in suitMap, and otherwise left
                // unlabelled.
                log = "skillid:" + v.Key;
                if (dicEquip.ContainsKey(v.Value[i].equipid))
                {
                    log += "  equip:" + v.Value[i].equipid;
                    log += "\n    装备ID:" + dicEquip[v.Value[i].equipid];
                }
                else
                {
                    if (dicSuit.ContainsKey(v.Value[i].equipid))
                    {
                        log += "  套装:" + v.Value[i].equipid;
                        // Suit id is the stored id divided by 100000 with the remainder dropped,
                        // e.g. 1234500007 gives 12345.
                        log += "\n    套装ID:" + (int)(v.Value[i].equipid / 100000ul);
                    }
                }
                log += "  perf:" + v.Value[i].extraConfig.ID;
                log += "\n    装备对敌人的效果ID:" + v.Value[i].extraConfig.EnemyEffectID;
                log += "\n    装备对队友的效果ID:" + v.Value[i].extraConfig.FriendEffectID;
                log += "\n    装备对自己的效果ID:" + v.Value[i].extraConfig.SelfEffectID;

                // Only logs outside release builds, though the text is built in every build.
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    Debugger.Log(log);
                }
            }
        }
        // Hit-point entries are logged the same way, one block per entry in every Order group.
        foreach (var v in m_dictPoint)
        {
            for(int i=0;i<v.Value.Count;++i)
            {
                for (int j = 0; j < v.Value[i].extraData.Count; ++j)
                {
                    log = "skillid:" + v.Key;
                    if (dicEquip.ContainsKey(v.Value[i].extraData[j].equipid))
                    {
                        log += "  equip:" + v.Value[i].extraData[j].equipid;
                        log += "\n    装备ID:" + dicEquip[v.Value[i].extraData[j].equipid];
                    }
                    else
                    {
                        if (dicSuit.ContainsKey(v.Value[i].extraData[j].equipid))
                        {
                            log += "  套装:" + v.Value[i].extraData[j].equipid;
                            log += "\n    套装ID:" + (int)(v.Value[i].extraData[j].equipid / 100000ul);
                        }
                    }
                    log += "  perf:" + v.Value[i].extraData[j].extraConfig.ID;
                    log += "\n    装备对敌人的效果ID:" + v.Value[i].extraData[j].extraConfig.EnemyEffectID;
                    log += "\n    装备对队友的效果ID:" + v.Value[i].extraData[j].extraConfig.FriendEffectID;
                    log += "\n    装备对自己的效果ID:" + v.Value[i].extraData[j].extraConfig.SelfEffectID;

                    if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                    {
                        Debugger.Log(log);
                    }
                }
            }
        }
        dicEquip.Clear();
        dicSuit.Clear();
        dicEquip = null;
        dicSuit = null;
    }

}

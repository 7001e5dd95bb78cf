/*
 * Root record for one map. It keeps one HurtStatisticsActor per actor ID, plus the actors in the
 * order they first appeared. Each damage event updates the caster's record with outgoing data and
 * the hit actor's record with incoming data.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using NS_Actor;
using Framework;
using dataconfig;

public class HurtStatisticsMap : HurtStatisticsData
{
    private List<IActor> m_actorList = new List<IActor>();
    public List<IActor> ActorList { get { return m_actorList; } }

    private Dictionary<UInt64, HurtStatisticsActor> m_actorDic = new Dictionary<UInt64, HurtStatisticsActor>();
    
    /// <summary>
    /// The name comes from the level config; it stays null when that entry is invalid.
    /// </summary>
    public void InitData(UInt32 mapID)
    {
        m_id = mapID;

        LevelConfig levelData = GameKernel.GetDataCenter().GetResBinData().GetCurLevelConfig(mapID);

        if (!levelData.Invalid())
        {
            m_name = levelData.name;
        }
    }


    public void RefreshData(IActor hit, IActor caster, UInt32 skillID, Int32 hurtKey, Int64 damage)
    {
        // When GetMasterActor returns a master, the damage is credited to it instead of the caster
        // itself.
        IActor master = LevelActorMgr.Instance.GetMasterActor(caster, false);
        caster = master == null ? caster : master;
        GetActorData(caster).RefreshHurtData(caster, hit, skillID, hurtKey, damage);
        GetActorData(hit).RefreshBeHurtData(caster, hit, skillID, hurtKey, damage); 
    }
    
    /// <summary>
    /// Logs an error and returns null for an unknown ID. The lookups in HurtStatisticsMgr check for
    /// that null.
    /// </summary>
    public HurtStatisticsActor GetActorDataByID(UInt64 actorID)
    {
        if (m_actorDic.ContainsKey(actorID))
        {
            return m_actorDic[actorID];
        }
        else
        {
            Debug.LogError("actorID不存在：" + actorID);
            return null;
        }
    }

    /// <summary>
    /// Creates the record on the first sight of an ID and appends the actor to ActorList at the
    /// same time, so both containers list the same actors.
    /// </summary>
    public HurtStatisticsActor GetActorData(IActor actor)
    {
        UInt64 actorID = actor.GetID();

        if (!m_actorDic.ContainsKey(actorID))
        {
            HurtStatisticsActor data = new HurtStatisticsActor();
            m_actorDic.Add(actorID, data);
            m_actorList.Add(actor);
        }

        return m_actorDic[actorID];
    }

}

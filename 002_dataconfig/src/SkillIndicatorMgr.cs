/*
 * Keeps the latest skill indicator direction and position per skill id, as pooled IndicatorInfo
 * objects. SetSkillIndicator stores or overwrites an entry, ClearSkillIndicator removes it and
 * returns it to the pool, and GetSkillIndicatorInfo reads it by a skill's original id. Clearing
 * and reading both require the stored actor id to match.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Utility;
using NS_Actor;
using NS_SkillSys;
using LuaInterface;

public class IndicatorInfo
{
    /// <summary>
    /// Pooled so that set-and-clear cycles reuse IndicatorInfo objects; Recovery ignores null.
    /// </summary>
    static readonly ObjectPoolArray<IndicatorInfo> IndicatorInforPool = new ObjectPoolArray<IndicatorInfo>(3);

    public LuaInteger64 actorID;
    public uint skillId;
    public Vector3 dir;
    public Vector3 pos;

    public void SetValue(LuaInteger64 _actorID, uint _skillId, Vector3 _dir, Vector3 _pos)
    {
        actorID = _actorID;
        skillId = _skillId;
        dir = _dir;
        pos = _pos;
    }

    public static IndicatorInfo Get()
    {
        return IndicatorInforPool.GetObject();
    }

    public static void Recovery(IndicatorInfo data)
    {
        if (null != data)
        {
            IndicatorInforPool.RecoverObject(data);
        }
    }
}

public class SkillIndicatorMgr
{
    private static SkillIndicatorMgr instance;

    //核心字段
    Dictionary<uint, IndicatorInfo> m_IndicatorInfoDic = new Dictionary<uint, IndicatorInfo>(4);

    public static SkillIndicatorMgr Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new SkillIndicatorMgr();
            }

            return instance;
        }
    }

    public void SetSkillIndicator(LuaInteger64 actorID, uint skillId, Vector3 dir, Vector3 pos)
    {
        IndicatorInfo indicatorInfo = null;
        if (m_IndicatorInfoDic.TryGetValue(skillId, out indicatorInfo))
        {
            indicatorInfo.SetValue(actorID, skillId, dir, pos);
        }
        else
        {
            indicatorInfo = IndicatorInfo.Get();
            indicatorInfo.SetValue(actorID, skillId, dir, pos);
            m_IndicatorInfoDic.Add(indicatorInfo.skillId, indicatorInfo);
        }
    }

    public void ClearSkillIndicator(LuaInteger64 actorID, uint skillId)
    {
        if (m_IndicatorInfoDic.ContainsKey(skillId))
        {
            IndicatorInfo indicatorInfo = m_IndicatorInfoDic[skillId];
            // Both ids are compared as long; a different actor leaves the entry in place.
            if ((long)indicatorInfo.actorID == (long)actorID)
            {
                m_IndicatorInfoDic.Remove(skillId);
                IndicatorInfo.Recovery(indicatorInfo);
            }
        }
    }

    [NoToLua]
    public IndicatorInfo GetSkillIndicatorInfo(IActor actor, SkillInfo skillInfo)
    {
        if (null != skillInfo)
        {
            // Keyed by m_oriSkillID, not the skill's current id; a null skillInfo or a mismatched
            // actor gives null.
            UInt32 srcSkillId = skillInfo.m_oriSkillID;
            if (m_IndicatorInfoDic.ContainsKey(srcSkillId))
            {
                IndicatorInfo indicatorInfo = m_IndicatorInfoDic[srcSkillId];
                if ((long)indicatorInfo.actorID == (long)actor.GetID_Helper())
                {
                    return indicatorInfo;
                }
            }
        }

        return null;
    }
}

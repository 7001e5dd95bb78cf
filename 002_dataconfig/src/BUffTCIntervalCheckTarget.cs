/*
 * Periodically counts the actors near the buff owner and fires when that count falls inside a
 * configured band. Init_Impl turns params1, params2 and params3 into an interval, a squared radius
 * and a relation filter. Update then runs CheckCondition at most once per interval, and only if
 * that config was valid.
 */
using UnityEngine;
using System.Collections.Generic;
using NS_Actor;
using NS_Monster;

/// <summary>
/// 循环检查目标
/// </summary>
public class BUffTCIntervalCheckTarget : BuffTriggerCondition
{
    /// <summary>
    /// 配置信息是否较正的
    /// </summary>
    bool configCorrect = false;
    /// <summary>
    /// 检查时间间隔
    /// </summary>
    float m_timeGap;
    /// <summary>
    /// 最近一次检查时间
    /// </summary>
    float m_lastTime;
    /// <summary>
    /// 检查距离
    /// </summary>
    float range;
    /// <summary>
    /// 默认检查敌人
    /// </summary>
    int relationParam = 1;

    public BUffTCIntervalCheckTarget()
    {
        m_type = BuffTCFactory.BuffTriggerConditionType.ENUM_BTC_TYPE_CHECK_TARGET;
    }

    protected override void Init_Impl()
    {
        // float.MaxValue makes the first Update see a huge time difference, so the first check
        // runs at once instead of one interval later.
        m_lastTime = float.MaxValue;
        InitConfig();
    }

    protected override void UnInit_Impl()
    {
        m_lastTime = float.MaxValue;
        configCorrect = false;
    }

    void InitConfig()
    {
        // params1 (interval, radius) and params2 (min count, max count) each need two entries;
        // otherwise Update does nothing for this buff.
        if(m_params1.Count < 2 || m_params2.Count < 2)
        {
            configCorrect = false;
            Debug.LogError("BuffId:" + m_triggerLogic.GetBuffParent().BuffCfg.nBuffID + " 参数配置错误 , 请联系相关策划及时修改配置信息!!!!!!!");
            return;
        }

        configCorrect = true;
        // Config values are scaled: params1 = [1500, 800] gives a 1.5 gap and a radius of 8,
        // stored squared as 64 so CheckCondition can compare squared distances.
        m_timeGap = (m_params1[0] * 0.001f);
        range = (m_params1[1] * 0.01f);
        range *= range;
        // params3[0], when present, replaces the default relation 1, which CheckRelation maps to
        // IsEnemy.
        relationParam = (m_params3.Count > 0)?m_params3[0]: relationParam;
    }

    public override void Update(float timeNow)
    {
        if(!configCorrect) return;

        if(Mathf.Abs(timeNow - m_lastTime) >= m_timeGap)
        {
            // The timestamp moves before the other checks, so a failed CheckCanHappen or a wrong
            // count still waits a full interval before the next try.
            m_lastTime = timeNow;
            if(!CheckCanHappen())
                return;

            if(!CheckCondition())
                return;

            OnTriggerStart();
        }
    }

    bool CheckCondition()
    {
        int count = 0;
        List<IActor> allActorList = LevelActorMgr.Instance.GetActorList();
        IActor logicOwner = m_triggerLogic.GetOwner();
        Vector3 ownerPosition = logicOwner.GetPosition();
        for(int i = 0; i < allActorList.Count; i++)
        {
            IActor actor = allActorList[i];
            if(actor.GetID() == logicOwner.GetID()) continue;

            IMonster monster = actor as IMonster;
            if(monster != null && monster.GetMasterID() != 0) continue;

            // Distance ignores height, and an actor exactly at the radius is left out.
            if(UtilTool.GetSqrDistNoYAxis(ownerPosition, actor.GetPosition()) >= range) continue;
            if(!CheckRelation(logicOwner, actor)) continue;

            ++count;
        }

        // The band is inclusive: params2 = [2, 4] fires for 2, 3 or 4 qualifying actors.
        return count >= m_params2[0] && count <= m_params2[1];
    }

    bool CheckRelation(IActor self, IActor target)
    {
        // A relation value outside 1 to 4 matches no actor.
        switch(relationParam)
        {
            case 1:
                return self.IsEnemy(target);
            case 2:
                return self.IsFriend(target);
            case 3:
                return self.GetID() != target.GetID();
            case 4:
                return target.IsPlayer && self.IsEnemy(target);
        }
        return false;
    }
}

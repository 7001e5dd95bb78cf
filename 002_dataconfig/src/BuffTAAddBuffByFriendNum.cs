/*
 * Counts friendly actors within m_params1[0] centimetres of the owner and uses that count to
 * choose one buff tier from m_params2, capped at the last tier. The other tiers are removed from
 * every target and the chosen tier is added. Nothing happens when no friend is in range.
 */
using LuaInterface;
using NS_Actor;
using System;
using System.Collections.Generic;

//单位的友方数量增加BUFF
public class BuffTAAddBuffByFriendNum : BuffTriggeredAction
{
    public BuffTAAddBuffByFriendNum() : base()
    {
        this.m_type = BuffTAFactory.BuffTriggerActionType.ENUM_BTA_TYPE_ADD_BUFF_BY_FRIEND_NUM;
    }

    protected override void OnTriggerStart_Impl(List<NS_Actor.IActor> targetList)
    {
        if (m_params1.Count <= 0)
        {
            Debugger.LogError("buff触发效果，参数配置错误，缺少距离。id:" + m_triggerLogic.GetID());
            return;
        }
        if (m_params2.Count <= 0)
        {
            Debugger.LogError("buff触发效果，参数配置错误，缺少buff。id:" + m_triggerLogic.GetID());
            return;
        }
        
        List<IActor> targetActorList = LevelActorMgr.Instance.GetActorList();

        IActor self = m_triggerLogic.GetOwner();

        int num = 0;
        for(int i = 0 ; i < targetActorList.Count; ++i)
        {
            IActor target = targetActorList[i];
            // Only actors that are neither the owner, a monster nor a beast are considered, and
            // then only those for which IsFriend is true.
            if (target.GetID() != self.GetID() && false == target.IsMonster && false == target.IsBeast)
            {                                
                float tempDist = UtilTool.GetSqrDistNoYAxis(self.GetPosition(), target.GetPosition());
                // The integer division turns 350 cm into 3 m, which is compared against the
                // squared distance 9; values below 100 give a radius of 0 and count nobody.
                int maxDist = m_params1[0] / 100;       //配置的数存在cm，需要转换成m
                if ( tempDist >= maxDist *maxDist)
                {
                    continue;
                }

                if (self.IsFriend(target))
                {
                    ++num;
                }
            }
        }

        //本次距离内没有友方目标，则跳过
        if (num == 0)
        {
            return;
        }

        int realBuffID = 0;
        // Example: with tiers [A, B] and 4 friends, the count exceeds the list, so B is used; 1
        // friend selects A.
        if (num > m_params2.Count)
        {
            realBuffID = m_params2[m_params2.Count - 1];
        }
        else
        {
            realBuffID = m_params2[num - 1];
        }

        uint realBuffLevel = (uint)Math.Max(m_triggerLogic.GetBuffParent().BuffLevel, 1);
        //给目标增加 buff
        for (int i = 0; i < targetList.Count; ++i)
        {            
            // The other tiers are removed first, so a target holds only one tier from this list at
            // a time.
            for (int j = 0; j < m_params2.Count; ++j)
            {
                if (m_params2[j] != realBuffID)
                {
                    targetList[i].RemoveBuffOrPerf((uint)m_params2[j]);
                }
            }            

            targetList[i].AddBuffOrPerf((uint)realBuffID, m_triggerLogic.GetBuffParent().HitCaster, realBuffLevel, true);
        }
    }
}

/*
 * Counts other actors near the owner that match a relation type, then uses that count to pick one
 * buff tier from m_params2. Summoned units whose master ID is non-zero are not counted. If the
 * count is above the number of tiers, the last tier is used. On every target, the other tiers in
 * the list are removed and the chosen one is added, so a target keeps only one tier from the list.
 * Nothing changes when no matching actor is in range.
 */
using LuaInterface;
using NS_Actor;
using NS_Monster;
using System;
using System.Collections.Generic;

//增加BUFF
public class BuffTAAddBuffByEnemyNum : BuffTriggeredAction
{
    public BuffTAAddBuffByEnemyNum() : base()
    {
        this.m_type = BuffTAFactory.BuffTriggerActionType.ENUM_BTA_TYPE_ADD_BUFF_BY_ENEMY_NUM;
    }

    protected override void OnTriggerStart_Impl(List<NS_Actor.IActor> targetList)
    {
        // m_params1[0] is the radius and m_params2 is the ordered tier list; without either, an
        // error is logged and nothing happens.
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
        //如果是主动技能的buff的敌人id，则目标类型为英雄和怪物
        int type = 4;
        if (m_params3.Count > 0)
        {
            type = m_params3[0];
        }

        for(int i = 0; i < targetActorList.Count; ++i)
        {
            IActor target = targetActorList[i];
            if (target.GetID() != self.GetID())
            {
                IMonster targetMonster = target as IMonster;
                if (null== targetMonster || targetMonster.GetMasterID() == 0)          //宝宝单位不统计
                {
                    float tempDist = UtilTool.GetSqrDistNoYAxis(self.GetPosition(), target.GetPosition());
                    // The division is integer, so 550 cm becomes 5, which is compared against a
                    // squared horizontal distance of 25. Any value below 100 gives a radius of 0,
                    // so no actor is counted.
                    int maxDist = m_params1[0] / 100;       //配置的数存在cm，需要转换成m
                    if (tempDist >= maxDist * maxDist)
                    {
                        continue;
                    }

                    if (CheckRelation(type, self, target))
                    {
                        ++num;
                    }
                }
            }
        }

        //找到对应目标，本次距离内没有没有敌人的目标，则跳过
        if (num == 0)
        {
            return;
        }

        int realBuffID = 0;
        // Example: with 3 tiers, 2 counted enemies select m_params2[1] and 5 enemies select
        // m_params2[2].
        if (num > m_params2.Count)
        {
            realBuffID = m_params2[m_params2.Count - 1];
        }
        else
        {
            realBuffID = m_params2[num - 1];
        }

        uint realBuffLevel = (uint)Math.Max(m_triggerLogic.GetBuffParent().BuffLevel, 1);
        for (int i = 0; i < targetList.Count; ++i)
        {            
            // Every other tier is removed before the chosen one is added, so a changed count swaps
            // the tier instead of stacking tiers.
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

    /// <summary>
    /// Codes 1 to 3 require an enemy that is a hero, a hero or beast, or a monster. Code 4 accepts
    /// any enemy. Codes 5 and 6 require a friendly hero, or a friendly hero or beast. Any other
    /// code returns false.
    /// </summary>
    private bool CheckRelation(int relationParam, IActor self, IActor target)
    {
        if (relationParam ==1)
        {
            return self.IsEnemy(target) && target.IsHero;
        }
        else if (relationParam ==2)
        {
            return self.IsEnemy(target) && (target.IsHero || target.IsBeast);
        }
        else if (relationParam == 3)
        {
            return self.IsEnemy(target) && target.IsMonster;
        }
        else if(relationParam == 4)
        {
            return self.IsEnemy(target);
        }
        else if (relationParam == 5)
        {
            return self.IsFriend(target) && target.IsHero;
        }
        else if (relationParam == 6)
        {
            return self.IsFriend(target) && (target.IsHero || target.IsBeast);
        }
        return false;
    }

}

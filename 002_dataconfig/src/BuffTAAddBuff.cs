/*
 * On trigger, adds every buff ID listed in m_params2 to every target at the parent buff's level,
 * with a minimum of 1, and credits the parent buff's HitCaster as the source.
 */
using System;
using System.Collections.Generic;

//增加BUFF
public class BuffTAAddBuff : BuffTriggeredAction
{

    public BuffTAAddBuff() : base()
    {
        this.m_type = BuffTAFactory.BuffTriggerActionType.ENUM_BTA_TYPE_ADD_BUFF;
    }


    protected override void OnTriggerStart_Impl(List<NS_Actor.IActor> targetList)
    {
        //给目标增加 buff
        uint realBuffLevel = (uint)Math.Max(m_triggerLogic.GetBuffParent().BuffLevel, 1);
        for (int i=0; i<targetList.Count; ++i)
        {
            NS_Actor.IActor target = targetList[i];

            // Each target gets each listed buff once per trigger; an empty m_params2 adds nothing.
            for( int countBuff = this.m_params2.Count, j = 0; j < countBuff; j++)
            {
                target.AddBuffOrPerf((uint)this.m_params2[j], m_triggerLogic.GetBuffParent().HitCaster, realBuffLevel, true);     
            }
        }
    }
}

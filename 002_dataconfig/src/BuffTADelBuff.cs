/*
 * On trigger, removes every buff ID listed in m_params2 from every target, once per ID and target.
 */
using LuaInterface;
using System;
using System.Collections.Generic;
using NS_Actor;

//移除BUFF
public class BuffTADelBuff : BuffTriggeredAction
{
    public BuffTADelBuff() : base()
    {
        this.m_type = BuffTAFactory.BuffTriggerActionType.ENUM_BTA_TYPE_DEL_BUFF;
    }

    protected override void OnTriggerStart_Impl(List<NS_Actor.IActor> targetList)
    {
        //给目标移除 buff
        for (int i = 0; i < targetList.Count; ++i)
        {
            IActor target = targetList[i];
            for (int countBuff = this.m_params2.Count, j = 0; j < countBuff; j++)
            {
                target.RemoveBuffOrPerf((uint)this.m_params2[j]);    //目标移除BUFF
            }
        }
    }
}

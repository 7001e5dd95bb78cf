/*
 * Fires when a layer-update event reports that buff m_params2[0] has reached exactly m_params1[0]
 * layers. The configuration is read once at Init; if either list is empty, the condition is
 * disabled and every message is ignored.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class BuffTCTargetLayer : BuffTriggerCondition
{
    bool configCorrect = false;
    ulong targetLayer = 0;        //目标层数
    ulong targetBuffId = 0;       //目标buffid

    public BuffTCTargetLayer() : base()
    {
        this.m_type = BuffTCFactory.BuffTriggerConditionType.ENUM_BTC_TYPE_TARGET_LAYER;
    }

    /// <summary>
    /// Init_Impl reads and checks the configuration before any message can be handled.
    /// </summary>
    protected override void Init_Impl()
    {
        InitConfig();
    }

    private void InitConfig()
    {
        if (m_params1.Count < 1 || m_params2.Count < 1)
        {
            configCorrect = false;
            Debug.LogError("BuffId:" + m_triggerLogic.GetBuffParent().BuffCfg.nBuffID + " 参数配置错误 , 请联系相关策划及时修改配置信息!!!!!!!");
            return;
        }

        configCorrect = true;
        targetLayer = (ulong)this.m_params1[0];
        targetBuffId = (ulong)this.m_params2[0];
    }

    public override void SendMessage(uint messageID, StateVar param, List<ulong> paramList = null)
    {
        //如果buff配置错误，则不往下执行
        if(!configCorrect)
        {
            return;
        }
        if (messageID == (uint)MsgIDEnum.BATTLE_EVENT_BUFF_UPDATECUR_LAYER)
        {
            if (!CheckCanHappen())
            {
                return;
            }

            if(!CheckBuffAndLayer(paramList))
            {
                return;
            }
            OnTriggerStart();
        }
    }

    /// <summary>
    /// paramList[0] is the buff ID and paramList[1] the new layer count; both must match exactly,
    /// so passing the target layer by more than one step in one update won't fire.
    /// </summary>
    private bool CheckBuffAndLayer(List<ulong> paramList = null)
    {
        if (null == paramList || paramList.Count < 2)
        {
            return false;
        }

        if(paramList[0] != targetBuffId || paramList[1] != targetLayer)
        {
            return false;
        }
        return true;
    }

  
}

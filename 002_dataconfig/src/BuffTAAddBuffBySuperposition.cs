/*
 * Adds one buff to every target, chosen by the layer count of a reference buff. The reference buff
 * is the owner's instance of buff m_params1[0] that has the most layers, or the parent buff when
 * m_params1 is empty or no instance is found. The layer count indexes m_params2, and its level
 * becomes the level of the added buff.
 */
using LuaInterface;
using NS_Actor;
using NS_Battle;
using System;
using System.Collections.Generic;

public class BuffTAAddBuffBySuperposition : BuffTriggeredAction
{
    public BuffTAAddBuffBySuperposition() : base()
    {
        this.m_type = BuffTAFactory.BuffTriggerActionType.ENUM_BTA_TYPE_ADD_BUFF_BY_SUPERPOSITION;
    }

    protected override void OnTriggerStart_Impl(List<NS_Actor.IActor> targetList)
    {
        BuffSkillProperty targetBuff = GetTargetBuff();
        if (null != targetBuff)
        {
            uint realBuffLevel = (uint)Math.Max(targetBuff.BuffLevel, 1);
            int curLayer = (int)targetBuff.GetCurLayer();
            // Example: layer 3 with 5 entries picks m_params2[2], layer 7 picks the last entry,
            // and layer 0 adds nothing.
            int countTemp = Math.Min(this.m_params2.Count, curLayer);
            if(countTemp <= 0)
            {
                return;
            }

            // An entry of 0 or below marks a layer that grants no buff.
            int insBuffID = this.m_params2[countTemp - 1];
            //给目标增加 buff, 当前需要增加多少层，就增加那么多层的buff ,  0表示不增加
            if (insBuffID > 0)
            {
                for (int i = 0; i < targetList.Count; ++i)
                {
                    targetList[i].AddBuffOrPerf((uint)insBuffID, m_triggerLogic.GetBuffParent().HitCaster, realBuffLevel, true);
                }
            }
        }
    }

    /// <summary>
    /// Sorting by ascending layer count and taking the last item gives the instance with the most
    /// layers.
    /// </summary>
    private BuffSkillProperty GetTargetBuff()
    {
        if (this.m_params1.Count > 0)
        {
            List<BuffSkillProperty> buffList = m_triggerLogic.GetOwner().BuffCtrl.FindAll(delegate (BuffSkillProperty buff)
            {
                return buff.BuffCfg.nBuffID == this.m_params1[0];
            });
            if (null != buffList && buffList.Count > 0)
            {
                buffList.Sort(delegate (BuffSkillProperty x, BuffSkillProperty y)
                {
                    return x.GetCurLayer().CompareTo(y.GetCurLayer());
                });
                return buffList[buffList.Count - 1];
            }
        }
        return m_triggerLogic.GetBuffParent();
    }
}

/*
 * For every target, changes the layer count of each configured buff. params2 lists buff IDs, and
 * params3 gives the layer change at the same index.
 */
using System.Collections.Generic;
using NS_Actor;
using UnityEngine;

public class BUFFTAModifyBuffLayer : BuffTriggeredAction
{
    public BUFFTAModifyBuffLayer()
    {
        m_type = BuffTAFactory.BuffTriggerActionType.ENUM_BTA_TYPE_MODIFY_LAYER;
    }
    
    protected override void OnTriggerStart_Impl(List<IActor> targetList)
    {
        if (targetList.Count <= 0)
        {
            return;
        }

        // The two lists are read in pairs by index, so both must be non-empty and the same length;
        // otherwise the error names the parent buff ID and nothing changes.
        if (m_params2.Count == 0 || m_params3.Count == 0 || m_params2.Count != m_params3.Count)
        {
            Debug.LogError("BuffId:" + m_triggerLogic.GetBuffParent().BuffCfg.nBuffID + " 参数配置错误 , 请联系相关策划及时修改配置信息!!!!!!!");
            return;
        }

        IActor hitCaster = m_triggerLogic.GetBuffParent().HitCaster;
        // A parent level below 1 is raised to 1, and the parent's caster and level go with every
        // change.
        uint buffLevel = (uint)System.Math.Max(m_triggerLogic.GetBuffParent().BuffLevel, 1);
        for (int buffIdx = 0; buffIdx < m_params2.Count; buffIdx ++)
        {
            uint buffID = (uint)m_params2[buffIdx];
            int changeLayer = m_params3[buffIdx];
            for (int targetIdx = 0; targetIdx < targetList.Count; targetIdx++)
            {
                // Each buff ID is applied to all targets before the next ID is processed.
                targetList[targetIdx].BuffCtrl.MofidyBuffLayerForClient(buffID, changeLayer, hitCaster, buffLevel);
            }
        }
    }
}

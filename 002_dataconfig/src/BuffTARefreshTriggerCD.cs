/*
 * Cuts the remaining condition cooldown of other trigger logics on the owner's buffs. Init_Impl
 * turns params1[0] from ten-thousandths into a fraction and params3 from milliseconds into
 * seconds, and keeps params2 as trigger logic IDs. OnTriggerStart_Impl finds the buffs whose
 * config lists any of those IDs. Each matching trigger logic that is still cooling down gets
 * ResetConditionCD with the amount from GetReduceCD.
 */
using System.Collections.Generic;
using dataconfig;
using NS_Actor;
using NS_Battle;
using NS_Monster;
using NS_SkillSys;
using UnityEngine;

/// <summary>
/// 策划配置的时间是毫秒，客户端触发是秒，所以这里缩小1000倍
/// </summary>
public class BuffTARefreshTriggerCD : BuffTriggeredAction
{
    
    /// <summary>
    /// 参数1 
    /// cd万份比
    /// </summary>
    private float reduceVal = -1;

    /// <summary>
    /// 参数2
    /// 触发逻辑ID列表
    /// </summary>
    private List<int> buffTriggerLogicList = new List<int>();
    
    /// <summary>
    /// 参数3
    /// 减cd的时间列表
    /// </summary>
    private List<float> buffTriggerLogicReduceTimeList = new List<float>();
    
    public BuffTARefreshTriggerCD()
    {
        m_type = BuffTAFactory.BuffTriggerActionType.ENUM_BTA_TYPE_REFRESH_TRIGGER_CD;
    }

    protected override void Init_Impl()
    {
        base.Init_Impl();

        if (m_params1.Count > 0)
        {
           // 3000 becomes 0.3; with params1 empty the value stays -1, which GetReduceCD treats as
           // no percentage.
           reduceVal = m_params1[0] * 0.0001f;
        }

        buffTriggerLogicList = m_params2;

        for (int i = 0; i < m_params3.Count; i++)
        {
           // 1500 ms becomes 1.5 s.
           buffTriggerLogicReduceTimeList.Add(m_params3[i] * 0.001f);
        }

        // A length mismatch is logged only outside release builds, and Init carries on either way.
        if (buffTriggerLogicReduceTimeList.Count > 0 && 
            buffTriggerLogicReduceTimeList.Count != buffTriggerLogicList.Count && 
            !BuildManifestUtility.GetBuildManifest().IsReleaseVer)
        {
            Debug.LogError($"Buff逻辑ID:{(int)m_type}配置参数长度异常!  logicParams2.Count:{m_params2.Count} logicParams3.Count:{m_params3.Count}");
        }
        
    }

    protected override void OnTriggerStart_Impl(List<IActor> targetList)
    {
        base.OnTriggerStart_Impl(targetList);
        // First pass: keep only the owner's buffs whose config names at least one of the target
        // trigger IDs.
        List<BuffSkillProperty> buffList = m_triggerLogic.GetBuffParent().ActorOwner.BuffCtrl.FindAll(buff =>
        {
            for (int i = 0; i < buff.BuffCfg.buffTriggerID.Count; i++)
            {
                if (buffTriggerLogicList.Contains((int) buff.BuffCfg.buffTriggerID[i]))
                {
                    return true;
                }
            }

            return false;
        });
        for (int i = 0; i < buffList.Count; i++)
        {
           // This local hides the field, so the filter uses this. to reach the configured IDs.
           List<BuffTriggerLogic> buffTriggerLogicList = buffList[i].FindBuffTriggerLogics(buffTrigger =>
            {
                return this.buffTriggerLogicList.Contains((int) buffTrigger.GetID());
            });

            if (buffTriggerLogicList != null)
            {
                for (int j = 0; j < buffTriggerLogicList.Count; j++)
                {
                    float curCD = buffTriggerLogicList[j].GetConditionCD();
                    // Logics that are not currently cooling down are left alone.
                    if (curCD > 0)
                    {
                        buffTriggerLogicList[j].ResetConditionCD(GetReduceCD((int)buffTriggerLogicList[j].GetID(), curCD));
                    }
                }
            }
        }
    }

    /// <summary>
    /// Adds the percentage part to the flat part; for example, curCD 10 s, reduceVal 0.3 and a flat
    /// 1.5 s give 3 + 1.5 = 4.5 s.
    /// </summary>
    private float GetReduceCD(int buffTriggerId, float curCD)
    {
        float reduceCD = 0;
        if (this.reduceVal > 0)
        {
            reduceCD += curCD * this.reduceVal;
        }

        if (buffTriggerLogicReduceTimeList.Count > 0)
        {
            int index = buffTriggerLogicList.IndexOf(buffTriggerId);
            // The flat time is taken at the same position as the ID in params2; IDs past the end
            // of params3 get only the percentage part.
            if (index < this.buffTriggerLogicReduceTimeList.Count)
            {
                reduceCD += this.buffTriggerLogicReduceTimeList[index];
            }
        }

        return reduceCD;
    }
}

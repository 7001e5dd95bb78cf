/*
 * Target filter that returns only the parent buff's HitCaster, refilling the shared static list,
 * so the previous result is lost on each call.
 */
using System.Collections.Generic;
using NS_Actor;
using NS_Battle;
using UnityEngine;
/// <summary>
/// 增加buff的目标，即buff的持有者
/// </summary>
public class BuffTTFBuffAdder : BuffTriggerTargetFilter
{
    protected override List<IActor> GetTargetList_Impl()
    {
        s_tmpActorList.Clear();
        s_tmpActorList.Add(m_triggerLogic.GetBuffParent().HitCaster);
        return s_tmpActorList;
    }
}

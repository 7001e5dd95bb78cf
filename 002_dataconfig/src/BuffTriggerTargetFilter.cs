/*
 * Base target filter. Init stores the trigger logic and five parameter lists, then calls
 * Init_Impl. GetTargetList delegates to GetTargetList_Impl, which here returns an empty list.
 * Every filter returns the same static list, so a result stays valid only until any filter is
 * called again.
 */
using System.Collections.Generic;
using NS_Actor;
using NS_Battle;
using UnityEngine;
/// <summary>
/// buff逻辑的目标对象筛选器类
/// </summary>
public class BuffTriggerTargetFilter
{
    protected static List<IActor> s_tmpActorList = new List<IActor>();  //因为这个要频繁返回一个changce体，所以这里定义一个静态，减少gc
    protected BuffTriggerLogic m_triggerLogic;

    protected List<int> m_params1;
    protected List<int> m_params2;
    protected List<int> m_params3;
    protected List<int> m_params4;
    protected List<int> m_params5;

    public void Init(BuffTriggerLogic BTLogic, List<int> params1, List<int> params2, List<int> params3,
        List<int> params4, List<int> params5)
    {
        m_triggerLogic = BTLogic;
        m_params1 = params1;
        m_params2 = params2;
        m_params3 = params3;
        m_params4 = params4;
        m_params5 = params5;
        Init_Impl();
    }

    public void UnInit()
    {
        // Only the logic reference is dropped; the parameter lists stay set.
        m_triggerLogic = null;
    }

    protected virtual void Init_Impl()
    {

    }

    public List<IActor> GetTargetList()
    {
        return GetTargetList_Impl();
    }

    protected virtual List<IActor> GetTargetList_Impl()
    {
        s_tmpActorList.Clear();
        return s_tmpActorList;
    }
}

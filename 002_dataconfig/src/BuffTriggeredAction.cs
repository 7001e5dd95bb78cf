/*
 * Base action built as template hooks. Init stores the logic and parameters, then calls Init_Impl.
 * UnInit calls UnInit_Impl before clearing those fields. OnTriggerStart passes the targets to
 * OnTriggerStart_Impl, which does nothing here. Subclasses set m_type in their constructors and
 * may read the fields in all three hooks.
 */
using System.Collections.Generic;
using NS_Actor;
using NS_Battle;
using UnityEngine;

/// <summary>
/// 一次触发的逻辑
/// </summary>
public class BuffTriggeredAction
{
    protected BuffTAFactory.BuffTriggerActionType m_type;
    protected BuffTriggerLogic m_triggerLogic;

    protected List<int> m_params1;
    protected List<int> m_params2;
    protected List<int> m_params3;

    public void Init(BuffTriggerLogic BTLogic, List<int> params1, List<int> params2, List<int> params3)
    {
        m_triggerLogic = BTLogic;
        m_params1 = params1;
        m_params2 = params2;
        m_params3 = params3;
        Init_Impl();
    }

    public void UnInit()
    {
        // The hook runs before the fields are nulled, so subclasses can still use the logic and
        // parameters while cleaning up.
        UnInit_Impl();
        m_triggerLogic = null;
        m_params1 = null;
        m_params2 = null;
        m_params3 = null;
    }

    protected virtual void Init_Impl()
    {
    }

    protected virtual void UnInit_Impl()
    {
    }

    public void OnTriggerStart(List<IActor> targetList)
    {
        OnTriggerStart_Impl(targetList);
    }

    protected virtual void OnTriggerStart_Impl(List<IActor> targetList)
    {

    }
}

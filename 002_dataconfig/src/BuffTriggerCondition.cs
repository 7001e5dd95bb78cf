/*
 * Base class for buff trigger conditions. Init stores the parameter lists and converts the
 * cooldown and delay from milliseconds to seconds. Subclasses detect their events through
 * SendMessage or Update, call CheckCanHappen for the cooldown and probability, and then call
 * OnTriggerStart. OnTriggerStart records the trigger time and invokes the callbacks registered
 * through AddTriggerCB, immediately or after a one-time delay.
 */
using Framework;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using NS_Actor;

public class BuffTriggerCondition
{
    protected BuffTCFactory.BuffTriggerConditionType m_type;                       //条件类型

    public delegate void TriggerDelegate ();                                       //普通触发器的事件

    private TriggerDelegate m_onTriggerStart;                                      //触发器开始事件

    protected BuffTriggerLogic m_triggerLogic;                                     //触发器的buff

    protected List<int> m_params1 = null;                                          //条件参数列表1

    protected List<int> m_params2 = null;                                          //条件参数列表2

    protected List<int> m_params3 = null;                                          //条件参数列表3

    /// <summary>
    /// The trigger chance is on a scale of 10000 and is compared with a roll from 0 to 9999.
    /// </summary>
    protected uint m_probability = 0;                                              //触发几率

    protected float m_cdTime = 0;                                                    //触发CD

    protected float m_triggerDelay = 0;                                              //触发延迟

    /// <summary>
    /// Starting at float.MaxValue lets the first cooldown check pass; OnTriggerStart and ResetCD
    /// update it.
    /// </summary>
    private float m_lastTime = float.MaxValue;                                     //用于CD计算的上次时间

    //触发条件目标
    protected List<uint> m_conditionTarget;


    /// <summary>
    /// The lists are stored as given and not copied; 2500 ms of cooldown becomes 2.5 s. Init_Impl
    /// runs last, so overrides can read the parameters.
    /// </summary>
    public void Init( BuffTriggerLogic BTLogic, List<int> params1, List<int> params2, List<int> params3, uint probability , uint cdTime , int triggerDelay, List<uint> conditionTarget)
    {
        m_triggerLogic = BTLogic;       
        m_params1 = params1;
        m_params2 = params2;
        m_params3 = params3;

        m_probability = probability;
        m_cdTime = cdTime / 1000.0f;
        m_triggerDelay = triggerDelay / 1000.0f;
        m_conditionTarget = conditionTarget;
        Init_Impl();
    }

    /// <summary>
    /// UnInit_Impl runs while the parameters are still set; afterwards the lists and all callbacks
    /// are cleared.
    /// </summary>
    public void UnInit()
    {
        UnInit_Impl();
        m_triggerLogic = null;
        m_params1 = null;
        m_params2 = null;
        m_params3 = null;
        m_onTriggerStart = null;
    }

    public void Start()
    {
        Start_Impl();
    }

    protected virtual void Init_Impl()
    {
        
    }

    protected virtual void UnInit_Impl()
    {
     
    }

    protected virtual void Start_Impl()
    {

    }


    public virtual void SendMessage( uint messageID, StateVar param, List<ulong> paramList = null)
    {
        
    }

    public virtual void  Update(float timeNow)
    {
        
    }

    //处理这次触发是否能发生，DC为默认的触发几率， 默认的冷却时间 + 特殊的冷却时间（暂无）
    protected bool CheckCanHappen()
    {        
        // The absolute difference is used, so the starting float.MaxValue counts as an expired
        // cooldown.
        if (Mathf.Abs(Time.time - m_lastTime) >= m_cdTime)
        {
            // Random.Range with int bounds excludes 10000, so a probability of 5000 passes 5001 of
            // 10000 rolls and 10000 always passes.
            int cm = Random.Range(0, 10000);
            if(cm <= this.m_probability)
            {
                return true;
            }            
        }
        return false;
    }

    //检查判定buff是否满足触发条件
    protected bool CheckConditionTarget(List<ulong> targetIDList)
    {
        // Entry 0 is the area center and is skipped below; with no other entry, the check passes.
        if (targetIDList.Count < 2)     //没有配置触发条件时
        {
            return true;
        }

        // Without configured target types, any targets pass.
        if (m_conditionTarget.Count == 0)
        {
            return true;
        }

        bool condition = false;
        IActor owner = m_triggerLogic.GetOwner();
        IActor self = m_triggerLogic.GetBuffParent().HitCaster;
        IActor center = LevelActorMgr.Instance.GetActor(targetIDList[0]);
        for (int i = 1; i < targetIDList.Count; ++i)   //略过范围中心对象
        {
            IActor target = LevelActorMgr.Instance.GetActor(targetIDList[i]);
            if (null != target)
            {
                for (int j = 0; j < m_conditionTarget.Count; ++j)
                {                  
                    // Once one type matches, the remaining types and later targets no longer reset
                    // the result, so the result is true if any target matches any type.
                    if(condition)
                    {
                        break;
                    }
                    switch ((BuffTCFactory.BuffTriggerConditionTarget)m_conditionTarget[j])
                    {
                        case BuffTCFactory.BuffTriggerConditionTarget.ENUM_BTC_TARGET_NONE:
                            condition = true;
                            break;
                        case BuffTCFactory.BuffTriggerConditionTarget.ENUM_BTC_TARGET_ENEMY:
                            {
                                condition = self.IsEnemy(target);
                            }
                            break;
                        case BuffTCFactory.BuffTriggerConditionTarget.ENUM_BTC_TARGET_FRIEND:
                            {
                                condition = self.IsFriend(target);
                            }
                            break;
                        case BuffTCFactory.BuffTriggerConditionTarget.ENUM_BTC_TARGET_SELF:
                            {
                                // SELF and BUFF_ADDER don't depend on the target: they compare the
                                // HitCaster with the owner or with the center actor.
                                condition = self == owner ? true : false;
                            }
                            break;
                        case BuffTCFactory.BuffTriggerConditionTarget.ENUM_BTC_TARGET_BUFF_ADDER:
                            {
                                condition = self == center ? true : false;
                            }
                            break;
                        // Unknown target types are treated as matching.
                        default:
                            condition = true;
                            break;
                    }
                }
            }
        }
        return condition;
    }

    public float GetCD()
    {
        return m_cdTime;
    }

    /// <summary>
    /// A negative value clears the cooldown so that the next check passes; a positive value moves
    /// the last trigger time back by that many seconds.
    /// </summary>
    public void ResetCD(float reduceTiemr)
    {
        if (reduceTiemr < 0)
        {
            m_lastTime = float.MaxValue;
            return;
        }
        m_lastTime -= reduceTiemr;
    }

    protected void OnTriggerStart()
    {
        //正式触发，重置上次时间
        m_lastTime = Time.time;
        // The cooldown starts counting at trigger time, not at the delayed firing. The delay is
        // cleared after its first use, so only the first trigger waits.
        if (m_triggerDelay > 0)
        {
            Framework.GameKernel.StartMonoCoroutine(DelayTriggerStart(m_triggerDelay));
            m_triggerDelay = 0;//只延迟一次，之后无延迟
        }
        else if (m_onTriggerStart != null)
        {
            m_onTriggerStart();
        }

    }
    /// <summary>
    /// Callbacks are read when the delay ends, so UnInit before then stops the callbacks from
    /// running.
    /// </summary>
    private IEnumerator DelayTriggerStart(float delay)
    {
        yield return new WaitForSeconds(delay);
        if (m_onTriggerStart != null)
        {
            m_onTriggerStart();
        }
    }

    /// <summary>
    /// Null callbacks are ignored; several callbacks can be chained and all run on each trigger.
    /// </summary>
    public void AddTriggerCB(TriggerDelegate cb)
    {
        if (cb == null)
        {
            return;
        }
        m_onTriggerStart += cb;
    }

    public void RemoveTriggerCB( TriggerDelegate cb)
    {
        m_onTriggerStart -= cb;    
    }
}

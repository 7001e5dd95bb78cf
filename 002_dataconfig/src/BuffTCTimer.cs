/*
 * Fires periodically: each Update compares the current time against the last tick and, once
 * m_params1[0] milliseconds have passed, runs the cooldown and probability check.
 */
using LuaInterface;
using UnityEngine;

public class BuffTCTimer : BuffTriggerCondition
{
    private float m_lastTime;

    //计时器间隔
    private float m_timeGap = 0;

    public BuffTCTimer() : base()
    {
        this.m_type = BuffTCFactory.BuffTriggerConditionType.ENUM_BTC_TYPE_BY_TIMER;
    }

    protected override void Init_Impl()
    {
        // float.MaxValue makes the first difference huge, so the first Update always reaches the
        // check.
        m_lastTime = float.MaxValue;
        // Milliseconds are converted to seconds; 1500 becomes 1.5.
        this.m_timeGap = this.m_params1[0] * 0.001f;
    }

    protected override void UnInit_Impl()
    {
        m_lastTime = float.MaxValue;
    }

    public override void Update(float timeNow)
    {
        if (Mathf.Abs(timeNow - m_lastTime) >= m_timeGap)
        {
            //达到触发要求
            if (this.CheckCanHappen())
            {
                this.OnTriggerStart();
            }
            // The tick time resets even when the check fails, so a failed roll waits a whole
            // interval.
            m_lastTime = timeNow;
        }
    }
}

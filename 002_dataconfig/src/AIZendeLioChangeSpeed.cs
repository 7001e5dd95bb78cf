/*
 * Sets the owner's movement speed on each update depending on whether it is fighting, and scales
 * its run animation to match. Outside combat it copies the follow target's speed values and,
 * unless isSetOrign is set, adds a config-driven percentage on top. In combat it sets that
 * external value to zero. The baseline speed for the animation ratio is measured once per init,
 * after the speed component is switched into its fight state.
 */
using UnityEngine;
using BehaviorDesigner.Runtime.Tasks;
using BehaviorDesigner.Runtime.Tasks.CustomTask;
using BehaviorDesigner.Runtime;
using Framework;
using NS_Actor;
using dataconfig;

/// <summary>
/// 修正战宠速度
/// </summary>
[TaskCategory("ZendeLio")]
[TaskDescription("AIZendeLioChangeSpeed")]
public class AIZendeLioChangeSpeed : AIActionBase
{
    ActorData actorData;

    //获取跟随对象
    public string SFollowTarget = "FollowTarget";
    IActor m_FollowTarget;
    float DefultSpeed;
    // 战斗状态
    public bool IsFightting = false;
    BeastSpeedComp beastSpeedComp;
    public bool isSetOrign = false;

    /// <summary>
    /// A percentage read from the pet battle config at each init; it is 100 only until the first
    /// init.
    /// </summary>
    uint speedUp = 100;

    public override void OnAwake()
    {
        base.OnAwake();
        InitData();
    }


    void InitData()
    {
        m_FollowTarget = (IActor)m_blackBoard.GetValue(SFollowTarget);
        beastSpeedComp = m_self.speedCtrl as BeastSpeedComp;
        Petbattle tpetbattle = GameKernel.GetAIBeastSystem().GetPetBattle();
        speedUp = tpetbattle.SpeedUp;

        //初始速度
        DefultSpeed = GetDefultSpeed();
    }

    public override void OnPause(bool paused)
    {
        if (!paused)
        {
            InitData();
        }
    }
    public override TaskStatus OnUpdate()
    {
        SetSpeed();
        return TaskStatus.Success;
    }

    float GetDefultSpeed()
    {
        if (beastSpeedComp != null)
        {
            // Switching to the fight state before reading CurSpeed makes the baseline the
            // fight-state speed, which the animation ratio later divides by.
            beastSpeedComp.ChangeFightState(true);
        }
        return m_self.CurSpeed;
    }

    void SetSpeed()
    {
        if (beastSpeedComp != null)
        {
            // Reapplied on every update from the public flag, so this task takes the state from
            // that flag and not from the blackboard.
            beastSpeedComp.ChangeFightState(IsFightting);
        }        

        if (IsFightting)
        {
            //设置最终速度
            if (m_self.AttributeCalcCtrl != null)
            {
                //外部设置速度
                m_self.AttributeCalcCtrl.SetShenShouVal(395, 0);
            }
        }
        else
        {
            //和主人一个速度
            SameSpeed2Target();

            //初始化战宠速度
            if (isSetOrign == true)
            {
                if (m_self.AttributeCalcCtrl != null)
                {
                    //外部设置速度
                    m_self.AttributeCalcCtrl.SetShenShouVal(395, 0);
                }
            }
            else
            {
                if (m_self.AttributeCalcCtrl != null)
                {
                    //外部设置速度
                    m_self.AttributeCalcCtrl.SetShenShouVal(395, (int)speedUp * 100);
                }
                //追击速度
                if (m_FollowTarget != null)
                {
                    m_self.CurSpeed += (m_self.CurSpeed * speedUp / 100);
                }
            }
        }

        //修正位移速率变慢
        ChangePlayRunRate();
    }

    // 更改速度与主人一致
    void SameSpeed2Target()
    {
        if (m_FollowTarget == null)
        {
            return;
        }
        
        //更改最终总速度
        if (m_self.AttributeCalcCtrl != null)
        {
            m_self.AttributeCalcCtrl.SetTotleVals(395, m_FollowTarget);  //跑步速度
            m_self.AttributeCalcCtrl.SetTotleVals(396, m_FollowTarget);  //战斗奔跑
        }
        // Taken directly from the target after the totals are set, so the boost in SetSpeed starts
        // from the target's speed.
        m_self.CurSpeed = m_FollowTarget.CurSpeed;
    }

    /// <summary>
    /// 动作速度修正
    /// </summary>
    void ChangePlayRunRate()
    {
        // A zero or negative baseline would make the ratio undefined, so the animator is left
        // unchanged.
        if (DefultSpeed <= 0 || m_self.GetAnimator == null)
        {
            return;
        }

        float tempspeedscale = (m_self.CurSpeed / DefultSpeed);
        // Example: a baseline of 4 and a speed of 6 give 1.5, while speeds of 3 or 10 clamp to 1
        // and 2.
        tempspeedscale = UnityEngine.Mathf.Clamp(tempspeedscale, 1.0f, 2.0f);
        m_self.GetAnimator.SetFloat("RunSpeed", tempspeedscale);
    }
}

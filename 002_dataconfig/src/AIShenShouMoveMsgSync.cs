/*
 * In a networked level, reports the beast's movement through the follow target's
 * multiBeastTransReqComp. A move message goes out on every tick the beast shifts more than 0.05,
 * and one move-end message on the first still tick after that. The previous position is kept
 * between ticks; Running means a message went out this tick, and Failure means none did.
 */
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;
using NS_AI;
using dataconfig;
using Framework;

[TaskCategory("Shenshou")]
[TaskDescription("AIShenShouMoveMsgSync")]
public class AIShenShouMoveMsgSync : BehaviorDesigner.Runtime.Tasks.CustomTask.AIActionBase
{
    //几个黑板变量名
    public string SFollowTarget = "FollowTarget";

    private bool m_IsNeedSync;
    private NS_Actor.IActor m_FollowTarget;

    private Vector3 m_lastBeastPos = Vector3.zero;
    private bool m_IsMoveing = false;


    public override void OnAwake()
    {
        base.OnAwake();
        InitData();
    }

    private void InitData()
    {
        m_FollowTarget = (NS_Actor.IActor)m_blackBoard.GetValue(SFollowTarget);
        m_IsNeedSync = Framework.GameKernel.IsInNetLevel();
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
        if (!m_IsNeedSync)
        {
            return TaskStatus.Failure;
        }
        if (m_FollowTarget == null || m_FollowTarget.multiBeastTransReqComp == null)
        {
            return TaskStatus.Failure;
        }
        // Zero means no position has been recorded yet, so the first tick only stores one and
        // fails.
        if (m_lastBeastPos == Vector3.zero)
        {
            m_lastBeastPos = m_self.GetPosition();
            return TaskStatus.Failure;
        }
        else
        {
            Vector3 curPos = m_self.GetPosition();
            if (Vector3.Distance(m_lastBeastPos, curPos) > 0.05f)
            {
                m_FollowTarget.multiBeastTransReqComp.MoveMsg();
                m_lastBeastPos = curPos;
                m_IsMoveing = true;
                return TaskStatus.Running;
            }
            else
            {
                // Updated on still ticks too, so drift below 0.05 per tick never adds up into a
                // move.
                m_lastBeastPos = curPos;
                if (m_IsMoveing)
                {
                    // MoveEnd goes out once; clearing m_IsMoveing stops it repeating on later
                    // still ticks.
                    m_FollowTarget.multiBeastTransReqComp.MoveEnd();
                    m_IsMoveing = false;
                    return TaskStatus.Running;
                }
            }
        }
        return TaskStatus.Failure;
    }

    public override void OnBehaviorComplete()
    {
        base.OnBehaviorComplete();
    }
}

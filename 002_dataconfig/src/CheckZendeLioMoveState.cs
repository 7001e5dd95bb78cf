/*
 * Publishes the public IsMove flag to the blackboard's can-move key. While not moving, it turns
 * the owner to face the same way as its follow target. Beasts with actor data only turn when their
 * BeastIndex is 0 or 1. The follow target is read at awake and on resume. The task always succeeds
 * and logs errors when the owner or blackboard is missing.
 */
using UnityEngine;
using BehaviorDesigner.Runtime.Tasks;
using BehaviorDesigner.Runtime.Tasks.CustomTask;
using BehaviorDesigner.Runtime;
using NS_Actor;
using NS_Player;
using NS_Beast;

/// <summary>
/// 检测战宠移动状态
/// </summary>
[TaskCategory("ZendeLio")]
[TaskDescription("CheckZendeLioMoveState")]
public class CheckZendeLioMoveState : AIActionBase
{
    public string SIsCanMove = "SIsCanMove";
    public bool IsMove = false;
    IActor m_FollowTarget;
    //获得跟随对象
    public string SFollowTarget = "FollowTarget";

    public override void OnAwake()
    {
        base.OnAwake();
        InitData();
    }

    public override TaskStatus OnUpdate()
    {
        if (m_self != null)
        {
            if (!IsMove)
            {
                if (m_self.IsBeast && m_self.GetActorData() != null)
                {
                    BeastData beastData = m_self.GetActorData() as BeastData;
                    if (beastData != null)
                    {
                        // Beasts with a higher index keep their own facing; for example, index 2
                        // does not turn.
                        if (beastData.BeastIndex <= 1)
                        {
                            if (m_FollowTarget != null && transform != null && m_FollowTarget.transForm != null)
                            {
                                transform.forward = m_FollowTarget.transForm.forward;
                            }
                        }
                    }
                }
                else
                {
                    // Reached for non-beast owners and also for beasts with no actor data, which
                    // turn regardless of index.
                    if (m_FollowTarget != null && transform != null && m_FollowTarget.transForm != null)
                    {
                        //如果是主角的话
                        transform.forward = m_FollowTarget.transForm.forward;
                    }
                }
            }
        }
        else
        {
            Debug.LogError("----------AI挂载对象为空！！！");
        }

        if (m_blackBoard != null)
        {
            // Written even when the owner is missing, so the can-move key mirrors IsMove whenever
            // a blackboard exists.
            m_blackBoard.SetBool(SIsCanMove, IsMove);
        }
        else
        {
            Debug.LogError("----------AI数据类为空，请检查缓存池逻辑！！！");
        }


        return TaskStatus.Success;
    }

    void InitData()
    {
        m_FollowTarget = (IActor)m_blackBoard.GetValue(SFollowTarget);
    }

    public override void OnPause(bool paused)
    {
        if (!paused)
        {
            InitData();
        }
    }
}

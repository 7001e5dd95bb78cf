/*
 * Prepares a beast's AI. It tunes the NavMeshAgent, looks up the beast's owner actor and stores it
 * on the blackboard under the follow-target key, and marks the beast as not fighting. OnUpdate
 * keeps returning Running, logging a warning each time, until an owner is found, and then
 * succeeds. Pausing forgets the owner, and resuming looks it up again.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using BehaviorDesigner.Runtime.Tasks.CustomTask;
using UnityEngine;
using NS_AI;
using NS_Actor;
using NS_Player;
using NS_Beast;
using Framework;
using UnityEngine.AI;

/// <summary>
/// 战宠AI数据初始化
/// </summary>
[TaskCategory("ZendeLio")]
[TaskDescription("InitAiZendeLioData")]
public class InitAiZendeLioData : AIActionBase
{
    //获取跟随对象
    public string SFollowTarget = "FollowTarget";
    public string SFightingState = "SFightingState";


    private IActor _mFollowActor;
    private NavMeshAgent m_Agent;

    // 初始化
    public override void OnAwake()
    {
        base.OnAwake();

        //初始化
        InitNavMeshAgent();

        //初始化跟随对象
        InitData();
    }

    // 行为树更新
    public override TaskStatus OnUpdate()
    {
        //检测跟随对象
        if (_mFollowActor == null)
        {
            // Retried on each update, so an owner assigned later is still picked up.
            InitData();
            if (_mFollowActor == null)
            {
                Debug.LogWarning("战宠找不到主人ID !  战宠ID:" + m_self.GetID());
                return TaskStatus.Running;
            }
        }

        return TaskStatus.Success;
    }

    public override void OnPause(bool paused)
    {
        if (!paused)
        {
            InitData();
        }
        else
        {
            _mFollowActor = null;
        }
    }
    void InitNavMeshAgent()
    {
        m_Agent = BehaviorCacheMgr.GetComponient<NavMeshAgent>(Owner);
        if (m_Agent != null)
        {
            // Fixed tuning: acceleration of 100, turning at 360 degrees per second, and stopping
            // 0.2 units short of the destination.
            m_Agent.acceleration = 100;
            m_Agent.angularSpeed = 360;
            m_Agent.stoppingDistance = 0.2f;
        }
    }

    void InitData()
    {
        if (m_self != null)
        {
            if (m_self.IsBeast)
            {
                Beast beast = m_self as Beast;
                if (beast != null)
                {
                    _mFollowActor = beast.GetOwer;
                }
                // Only a found owner is written, so an existing blackboard entry survives a failed
                // lookup.
                if (_mFollowActor != null)
                {
                    //赋值到AI数据类，方便后续AI采用
                    m_blackBoard.SetValue(SFollowTarget, _mFollowActor);
                }
            }
        }
        //非战斗中
        this.m_blackBoard.SetBool(SFightingState, false);
    }
}

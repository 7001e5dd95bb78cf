/*
 * Measures how long the current fighting target has stayed locked and drops it once a configured
 * time limit is exceeded. Each update reads the target ID from the blackboard and checks the actor
 * against the selected target type. A changed target restarts the timing. Once the limit is
 * passed, the task clears its cache and the fighting ID and succeeds. Pausing, or a message
 * carrying true, resets the timing.
 */
using UnityEngine;
using BehaviorDesigner.Runtime.Tasks;
using BehaviorDesigner.Runtime.Tasks.CustomTask;
using NS_Actor;
using BehaviorDesigner.Runtime;
using NS_AI;
/*v1.2.1*/
/* 是否超时 */
[TaskCategory("CustomTask")]
[TaskDescription("Is Out Time")]
public class IsOutTime : AIConditionalBase
{
    /// <summary>
    /// -1 marks that no timing is in progress and is paired with a null cached target.
    /// </summary>
    float m_StartTime = -1;
    IActor m_CacheTarget;
    float m_lockTargetMaxTime;
    public enum TargetType
    {
        None,
        Monster,    // 怪物
        Player,    // 玩家
        Beast,     // 神兽
        PlayerOrBeast,   // 人或神兽
        All,    // 全部
    }
    public IsOutTime.TargetType MTargetType;

    public override void OnAwake()
    {
        base.OnAwake();
        // Compared against differences of Time.time, so the limit is read as seconds.
        m_lockTargetMaxTime = NS_DataCenter.ResBinData.Instance.GetGlobalConfig(300104).GlobalValue;
    }

    public override void OnPause(bool paused)
    {
        if (paused)
        {
            ClearCache();
        }
    }

    public override bool IsAddListener()
    {
        return true;
    }

    public override void OnSendMessage(object data)
    {
        // The payload must be a bool: any other type throws on the cast, and false leaves the
        // timing running.
        if ((bool)data)
            ClearCache();
    }

    /// <summary>
    /// 满足TargetType条件
    /// </summary>
    /// <returns></returns>
    public bool CheckTargetType(IActor target)
    {
        if (target == null)
            return false;

        switch (MTargetType)
        {
            case TargetType.Monster:
                return target.IsMonster;
            case TargetType.Player:
                return target.IsPlayer;
            case TargetType.Beast:
                return target.IsBeast;
            case TargetType.PlayerOrBeast:
                return target.IsBeast || target.IsPlayer;
            case TargetType.All:
                return true;
            // None falls through to false, so a task left at None never succeeds.
            default:
                return false;
        }
    }

    public override TaskStatus OnUpdate()
    {
        ulong targetID = m_blackBoard.GetULong(BBKEY_FIGHTING);
        IActor target = LevelActorMgr.Instance.GetActor(targetID);

        //没锁定目标
        if(!CheckTargetType(target))
        {
            return TaskStatus.Failure;
        }

        // A new target only starts the clock and fails, so the earliest success comes on a later
        // update.
        if (m_CacheTarget != target)
        {
            InitCache(target);
            return TaskStatus.Failure;
        }

        // The comparison is strictly greater. With a limit of 5 and a lock starting at time 10, an
        // update at exactly 15 still fails and the first later one succeeds.
        if (Time.time - m_StartTime > m_lockTargetMaxTime)
        {
            ClearCache();
            // After this, the next update reads ID 0 instead of the dropped target.
            m_blackBoard.SetULong(BBKEY_FIGHTING, 0);
            return TaskStatus.Success;
        }
        return TaskStatus.Failure;
    }

    /// <summary>
    /// 初始化缓存数据
    /// </summary>
    /// <param name="target"></param>
    private void InitCache(IActor target)
    {
        m_CacheTarget = target;
        m_StartTime = Time.time;
    }

    /// <summary>
    /// 清除缓存数据
    /// </summary>
    private void ClearCache()
    {
        m_CacheTarget = null;
        m_StartTime = -1;
    }
}

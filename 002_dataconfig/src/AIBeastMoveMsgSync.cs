/*
 * Watches how far the beast moved since the previous tick and turns that into begin, continue and
 * stop movement states. Each state is written to the beast's BeastMoveState and, in a networked
 * level, a matching move or move-end message is sent. InitData reads the follow target from the
 * blackboard and picks the message route: MoveCtrl.Instance when the follow target's battle-sign
 * property is not 1, otherwise the follow target's multiBeastTransReqComp. OnUpdate stores both
 * positions at the end of every tick, so the next tick compares against them.
 */
using BehaviorDesigner.Runtime.Tasks;
using NS_Battle;
using UnityEngine;
using NS_AI;

[TaskCategory("ZendeLio")]
[TaskDescription("AIBeastMoveMsgSync")]
public class AIBeastMoveMsgSync : BehaviorDesigner.Runtime.Tasks.CustomTask.AIActionBase
{
    //几个黑板变量名
    public string SFollowTarget = "FollowTarget";

    /// <summary>
    /// Movement threshold in world units: a beast that shifts 0.05 or less between two ticks counts
    /// as standing still.
    /// </summary>
    private const float DEFULT_DISTANCE = 0.05f;

    private bool m_IsNeedSync;
    private bool _bIsOtherPlayer;
    private bool m_IsMoveing = false;

    private NS_Actor.IActor m_FollowTarget;

    private NS_Beast.Beast m_beast;

    private Vector3 m_lastFollowPos = Vector3.zero;
    private Vector3 m_lastBeastPos = Vector3.zero;

    public override void OnAwake()
    {
        base.OnAwake();
        InitData();
    }

    private void InitData()
    {
        m_FollowTarget = (NS_Actor.IActor)m_blackBoard.GetValue(SFollowTarget);
        // Read here and again on resume; when false, UpdateBeastTransSyns returns Failure without
        // sending anything.
        m_IsNeedSync = Framework.GameKernel.IsInNetLevel();

        if (m_self.IsBeast)
        {
            m_beast = m_self as NS_Beast.Beast;
        }
        if (m_FollowTarget != null)
        {
            _bIsOtherPlayer = m_FollowTarget.GetActorData().GetIntValue((uint)PropertyType.ePT_BattleSign) == 1;
        }
    }

    public override void OnPause(bool paused)
    {
        if (!paused)
        {
            // Resuming rereads the follow target, the network flag and the message route from the
            // current state.
            InitData();
        }
    }

    public override TaskStatus OnUpdate()
    {
        if (m_self == null || m_FollowTarget == null)
        {
            // The null report is logged only in non-release builds; the task fails either way.
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                Debug.LogError(string.Format("AIBeastMoveMsgSync is null [m_self:{0}], [m_FollowTarget:{1}]", m_self, m_FollowTarget));
            }
            return TaskStatus.Failure;
        }

        TaskStatus state = TaskStatus.Failure;
        // Zero doubles as "not yet recorded", so the first tick only resets to stop and sends
        // nothing; a beast standing exactly at the origin also lands here.
        if (m_lastFollowPos == Vector3.zero || m_lastBeastPos == Vector3.zero)
        {
            UpdateMoveState(MoveState.eStop);
            m_IsMoveing = false;
        }
        else
        {
            // Example: last position (0,0,1) and now (0,0,1.2) gives 0.2 > 0.05, so the beast is
            // moving; the first such tick sends eBegin and later ones eContinue.
            if (Vector3.Distance(m_lastBeastPos, m_self.GetPosition()) > DEFULT_DISTANCE)
            {
                if (m_IsMoveing)
                {
                    UpdateMoveState(MoveState.eContinue);
                    state = UpdateBeastTransSyns(MoveState.eContinue);
                }
                else
                {
                    UpdateMoveState(MoveState.eBegin);
                    state = UpdateBeastTransSyns(MoveState.eBegin);
                }
                m_IsMoveing = true;
            }
            else
            {
                // Stop is sent only on the change from moving to still; later still ticks return
                // Failure without a message.
                if (m_IsMoveing)
                {
                    UpdateMoveState(MoveState.eStop);
                    state = UpdateBeastTransSyns(MoveState.eStop);
                }
                m_IsMoveing = false;
            }
        }
        // Recorded after UpdateBeastTransSyns, so the follow-target comparison there sees the
        // previous tick's position.
        m_lastFollowPos = m_FollowTarget.GetPosition();
        m_lastBeastPos = m_self.GetPosition();
        return state;
    }

    public void UpdateMoveState(MoveState e)
    {
        // m_beast is null when m_self is not a beast, so no state is written then.
        if (m_beast != null)
        {
            m_beast.BeastMoveState = e;
        }
    }
    public TaskStatus UpdateBeastTransSyns(MoveState e)
    {
        if (!m_IsNeedSync)
        {
            return TaskStatus.Failure;
        }
        if (!_bIsOtherPlayer)
        {
            // On this route a message goes out only when the follow target is where it was last
            // tick; if it moved, nothing is sent and the tick fails.
            if (m_FollowTarget.GetPosition() != m_lastFollowPos)
            {
                return TaskStatus.Failure;
            }
            switch (e)
            {
                case MoveState.eBegin:
                    MoveCtrl.Instance.BeastMoveMsgSync();
                    return TaskStatus.Running;
                case MoveState.eContinue:
                    MoveCtrl.Instance.BeastMoveMsgSync();
                    return TaskStatus.Running;
                case MoveState.eStop:
                    MoveCtrl.Instance.BeastMoveEndMsgSync();
                    return TaskStatus.Running;
                default:
                    break;
            }
        }
        else
        {
            switch (e)
            {
                case MoveState.eBegin:
                    m_FollowTarget.multiBeastTransReqComp.MoveMsg();
                    return TaskStatus.Running;
                case MoveState.eContinue:
                    m_FollowTarget.multiBeastTransReqComp.MoveMsg();
                    return TaskStatus.Running;
                case MoveState.eStop:
                    m_FollowTarget.multiBeastTransReqComp.MoveEnd();
                    return TaskStatus.Running;
            }
        }
        return TaskStatus.Failure;
    }

    public override void OnBehaviorComplete()
    {
        base.OnBehaviorComplete();
        // After this, OnUpdate takes the null branch and fails.
        m_FollowTarget = null;
        m_self = null;
    }
}

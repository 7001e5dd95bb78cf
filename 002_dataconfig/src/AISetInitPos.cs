/*
 * Keeps a follow point attached to the follow target and writes the owner's aim position from it
 * on each update. The point is a child transform named targetTr under the follow target; an
 * existing one is reused, otherwise one is created at the configured stand offset. Mount and
 * dismount messages switch the point between the stand and ride offsets. When the owner is neither
 * fighting nor already cleared to move, they also recompute the aim position and set the can-move
 * flag. Pausing drops the cached point, and completing the behavior removes both message
 * listeners.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using BehaviorDesigner.Runtime.Tasks.CustomTask;
using NS_AI;
using UnityEngine;
using NS_Actor;
using NS_Player;
using Framework;
using dataconfig;

[TaskCategory("ZendeLio")]
[TaskDescription("AISetInitPos")]
public class AISetInitPos : AIActionBase
{
    public SharedVector3 AimPosition;

    /// <summary>
    /// Both offsets keep their default of zero when the config list holds fewer than three values.
    /// </summary>
    Vector3 ve3StandOffset;
    Vector3 ve3RideOffset;
    /// <summary>
    /// The offset currently applied to the follow point. The ride handlers compare it with the
    /// stand and ride offsets to skip messages that change nothing.
    /// </summary>
    Vector3 ve3TempOffset;

    // 获取跟随对象
    IActor m_FollowTarget;

    // 跟随物体
    private Transform targetTr;
    public string SFollowTarget = "FollowTarget";
    public string SFightingState = "SFightingState";
    public string SIsCanMove = "SIsCanMove";

    public override void OnAwake()
    {
        base.OnAwake();
        InitData();
        Messenger.AddListener<IPlayer>("MSG_GET_ON_RIDE", OnGetOnRide);
        Messenger.AddListener<IPlayer>("MSG_GET_OFF_RIDE", OnGetOffRide);
    }

    private void OnGetOnRide(IPlayer arg1)
    {
        // Unity's Vector3 equality is approximate, so a message that would not change the offset
        // returns here without touching the aim position.
        if (targetTr == null || ve3TempOffset == ve3RideOffset)
        {
            return;
        }
        ve3TempOffset = ve3RideOffset;
        targetTr.localPosition = ve3TempOffset;
        // Both flags must be false: an owner that is fighting or already cleared to move keeps its
        // current aim position.
        if (!m_blackBoard.GetBool(SFightingState, false) && !m_blackBoard.GetBool(SIsCanMove, false))
        {
            if (m_FollowTarget == null)
            {
                return;
            }            
            AimPosition.Value = AICommon.GetFollowInitPos(m_FollowTarget.GetPosition(), targetTr.position, 1);
            this.m_blackBoard.SetBool(SIsCanMove, true);
        }
    }

    private void OnGetOffRide(IPlayer arg1)
    {
        if (targetTr == null || ve3TempOffset == ve3StandOffset)
        {
            return;
        }
        ve3TempOffset = ve3StandOffset;
        targetTr.localPosition = ve3TempOffset;
        if (!m_blackBoard.GetBool(SFightingState, false) && !m_blackBoard.GetBool(SIsCanMove, false))
        {
            if (m_FollowTarget == null)
            {
                return;
            }
            
            AimPosition.Value = AICommon.GetFollowInitPos(m_FollowTarget.GetPosition(), targetTr.position, 1);
            this.m_blackBoard.SetBool(SIsCanMove, true);
        }
    }

    private void InitData()
    {
        m_FollowTarget = (IActor)m_blackBoard.GetValue(SFollowTarget);
        Petbattle tPetBattle = GameKernel.GetAIBeastSystem().GetPetBattle();
        if (!tPetBattle.Invalid())
        {
            if (tPetBattle.Position1.Count >= 3)
            {
                ve3StandOffset = new Vector3(tPetBattle.Position1[0], tPetBattle.Position1[1], tPetBattle.Position1[2]);
            }

            if (tPetBattle.PositionSpecial.Count >= 3)
            {
                ve3RideOffset = new Vector3(tPetBattle.PositionSpecial[0], tPetBattle.PositionSpecial[1], tPetBattle.PositionSpecial[2]);
            }

            // Reset to the stand offset on every InitData; a reused follow point below replaces
            // this with the offset it already has.
            ve3TempOffset = ve3StandOffset;
            // The lookup only runs when no point is cached, which is the case after awake, after a
            // pause and after the behavior completes.
            if (targetTr == null && m_FollowTarget != null && m_FollowTarget.transForm != null)
            {
                targetTr = m_FollowTarget.transForm.Find("targetTr");
                if (targetTr != null)
                {
                    ve3TempOffset = targetTr.localPosition;
                }
                if (targetTr == null)
                {

                    GameObject tmpTrObj = new GameObject("targetTr");
                    tmpTrObj.transform.SetParent(m_FollowTarget.transForm);
                    targetTr = tmpTrObj.transform;
                    // A newly created point starts at the stand offset.
                    targetTr.localPosition = ve3TempOffset;
                }
            }
        }
        else
        {
            // With an invalid config no point is bound, so OnUpdate keeps failing until a later
            // resume binds one.
            Debug.LogWarning("petbattle is Null !!!!!!!!!!!!!");
        }       
    }

    public override void OnPause(bool paused)
    {
        if (!paused)// cancel pause
        {
            InitData();
            if(m_FollowTarget != null && targetTr != null)
            {
                AimPosition.Value = AICommon.GetFollowInitPos(m_FollowTarget.GetPosition(), targetTr.position, 1);
            }                 
        }
        else
        {
            // Cleared so the next resume looks the point up again under whichever follow target
            // the blackboard then holds.
            targetTr = null;
        }
    }

    public override TaskStatus OnUpdate()
    {
        if (m_FollowTarget == null)
        {
            return TaskStatus.Failure;
        }

        // The point is a child of the follow target, so recomputing on every update makes the aim
        // position track the target as it moves and turns.
        if (targetTr != null)
        {
            AimPosition.Value = AICommon.GetFollowInitPos(m_FollowTarget.GetPosition(), targetTr.position, 1);
        }
        else
        {
            return TaskStatus.Failure;
        }
        return TaskStatus.Success;
    }

    public override void OnBehaviorComplete()
    {
        base.OnBehaviorComplete();
        targetTr = null;
        Messenger.RemoveListener<IPlayer>("MSG_GET_ON_RIDE", OnGetOnRide);
        Messenger.RemoveListener<IPlayer>("MSG_GET_OFF_RIDE", OnGetOffRide);
    }
}

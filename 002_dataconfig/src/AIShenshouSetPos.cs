/*
 * Keeps the beast's follow destination in AimPosition. InitData reads per-beast offsets from the
 * pet battle config and hangs an anchor transform, named after the beast index, under the follow
 * target at that local offset. OnUpdate then feeds the follow target's position and the anchor's
 * world position to AICommon.GetFollowInitPos every tick. The ride handlers move the anchor
 * between the standing and riding offsets and, when the beast is neither fighting nor already
 * allowed to move, refresh AimPosition and set SIsCanMove. Pausing drops the anchor reference, and
 * resuming finds the anchor again by name.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using dataconfig;
using NS_AI;
using Framework;

[TaskCategory("Shenshou")]
[TaskDescription("AIShenshouSetPos")]

/// <summary>
/// 遛狗
/// </summary>

public class AIShenshouSetPos : BehaviorDesigner.Runtime.Tasks.CustomTask.AIActionBase
{
    //几个黑板变量名
    public string SFollowTarget = "FollowTarget";
    public string SFightingState = "SFightingState";
    public string SIsCanMove = "SIsCanMove";

    public SharedVector3 AimPosition;

    /// <summary>
    /// The standing offset comes from Position1..5 by beast index and the riding offset from
    /// PositionSpecial; ve3TempOffset is the one last applied to the anchor.
    /// </summary>
    private Vector3 ve3StandOffset;
    private Vector3 ve3RideOffset;
    private Vector3 ve3TempOffset;

    private NS_Actor.IActor m_FollowTarget;
    private Transform targetTr;

    public override void OnAwake()
    {
        base.OnAwake();
        InitData();
    }

    private void InitData()
    {
        m_FollowTarget = (NS_Actor.IActor)m_blackBoard.GetValue(SFollowTarget);
        var monsterData = m_self.GetActorData() as NS_Beast.BeastData;
        dataconfig.Petbattle pb = Framework.GameKernel.GetAIBeastSystem().GetPetBattle();
        // Nothing is set up when the config is invalid or the actor data is not BeastData; a
        // warning is logged instead.
        if (!pb.Invalid() && monsterData != null)
        {
            ve3StandOffset = GetInitPos(pb, monsterData.BeastIndex);
            // PositionSpecial needs at least three values; otherwise the riding offset keeps its
            // previous value, which starts as zero.
            if (pb.PositionSpecial.Count >= 3)
            {
                ve3RideOffset = new Vector3(pb.PositionSpecial[0], pb.PositionSpecial[1], pb.PositionSpecial[2]);
            }
            ve3TempOffset = ve3StandOffset;
            if (targetTr == null && m_FollowTarget != null && m_FollowTarget.transForm != null)
            {
                // Looking the child up by name first lets a repeated InitData reuse the existing
                // anchor instead of adding another; a found anchor keeps its current local
                // position.
                string name = "targetTr_" + monsterData.BeastIndex;
                targetTr = m_FollowTarget.transForm.Find(name);
                if (targetTr == null)
                {
                    GameObject go = new GameObject(name);
                    go.transform.SetParent(m_FollowTarget.transForm);
                    targetTr = go.transform;
                    targetTr.localPosition = ve3TempOffset;
                }
            }
        }
        else
        {
            Debug.LogWarning("petbattle is Null or monsterData is Null !!!!!!!!!!!!!");
        }
    }

    public override void OnPause(bool paused)
    {
        if (!paused)
        {
            InitData();
            if (m_FollowTarget != null && targetTr != null)
            {
                // Resuming recomputes the destination at once instead of waiting for the next
                // OnUpdate.
                AimPosition.Value = AICommon.GetFollowInitPos(m_FollowTarget.GetPosition(), targetTr.position, 1);
            }
        }
        else
        {
            // Only the reference is dropped; the anchor object stays under the follow target and
            // is found again by name on resume.
            targetTr = null;
        }
    }

    private void OnGetOnRide(NS_Player.IPlayer arg1)
    {
        // Returns early when the riding offset is already applied, so repeated mount events change
        // nothing.
        if (ve3TempOffset == ve3RideOffset)
        {
            return;
        }
        ve3TempOffset = ve3RideOffset;
        targetTr.localPosition = ve3TempOffset;
        // The destination is refreshed only outside a fight and when movement is not already
        // allowed; the anchor has moved either way.
        if (!m_blackBoard.GetBool(SFightingState, false)
            && !m_blackBoard.GetBool(SIsCanMove, false))
        {
            if (m_FollowTarget == null)
            {
                return;
            }
            AimPosition.Value = AICommon.GetFollowInitPos(m_FollowTarget.GetPosition(), targetTr.position, 1);
            m_blackBoard.SetBool(SIsCanMove, true);
        }
    }

    private void OnGetOffRide(NS_Player.IPlayer arg1)
    {
        // Mirror of OnGetOnRide for the standing offset.
        if (ve3TempOffset == ve3StandOffset)
        {
            return;
        }
        ve3TempOffset = ve3StandOffset;
        targetTr.localPosition = ve3TempOffset;
        if (!m_blackBoard.GetBool(SFightingState, false)
            && !m_blackBoard.GetBool(SIsCanMove, false))
        {
            if (m_FollowTarget == null)
            {
                return;
            }
            AimPosition.Value = AICommon.GetFollowInitPos(m_FollowTarget.GetPosition(), targetTr.position, 1);
            m_blackBoard.SetBool(SIsCanMove, true);
        }
    }

    public override TaskStatus OnUpdate()
    {
        // Retries setup every tick until an anchor exists, for example while the follow target has
        // no transform.
        if (targetTr == null)
        {
            InitData();
        }
        if (m_FollowTarget == null || targetTr == null)
        {
            return TaskStatus.Failure;
        }
        // Recomputed every tick, so the destination follows the anchor as the follow target moves
        // and turns.
        AimPosition.Value = AICommon.GetFollowInitPos(m_FollowTarget.GetPosition(), targetTr.position, 1);
        return TaskStatus.Running;
    }

    private Vector3 GetInitPos(Petbattle petbattle, int index)
    {
        Vector3 offsetValues = Vector3.zero;
        // Beast indexes 1 to 5 map to Position1..Position5; any other index, or a list with fewer
        // than three values, gives a zero offset. Example: index 2 with Position2 = [1, 0, -2]
        // gives (1, 0, -2).
        switch (index)
        {
            case 1:
                if (petbattle.Position1.Count >= 3)
                {
                    offsetValues = new Vector3(petbattle.Position1[0], petbattle.Position1[1], petbattle.Position1[2]);
                }
                break;
            case 2:
                if (petbattle.Position2.Count >= 3)
                {
                    offsetValues = new Vector3(petbattle.Position2[0], petbattle.Position2[1], petbattle.Position2[2]);
                }
                break;
            case 3:
                if (petbattle.Position3.Count >= 3)
                {
                    offsetValues = new Vector3(petbattle.Position3[0], petbattle.Position3[1], petbattle.Position3[2]);
                }
                break;
            case 4:
                if (petbattle.Position4.Count >= 3)
                {
                    offsetValues = new Vector3(petbattle.Position4[0], petbattle.Position4[1], petbattle.Position4[2]);
                }
                break;
            case 5:
                if (petbattle.Position5.Count >= 3)
                {
                    offsetValues = new Vector3(petbattle.Position5[0], petbattle.Position5[1], petbattle.Position5[2]);
                }
                break;
        }
        return offsetValues;
    }


    public override void OnBehaviorComplete()
    {
        base.OnBehaviorComplete();
        // Only the reference is cleared; the anchor child object stays in the scene.
        targetTr = null;
    }
}

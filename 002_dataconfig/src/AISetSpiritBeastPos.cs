/*
 * Binds a SpiritBeastSync component on the owner to a point behind the follow target and to the
 * target's own transform, so the owner can copy the target's position and facing. Setup runs at
 * awake and on each resume. It adds the component if missing, then finds or creates a child named
 * targetSpiritTr under the target and places it 0.75 units back along the target's local z axis.
 * Pausing or completing the behavior stops both syncs; OnUpdate only reports whether the point and
 * the target are still set.
 */
using UnityEngine;
using BehaviorDesigner.Runtime.Tasks;
using BehaviorDesigner.Runtime.Tasks.CustomTask;
using BehaviorDesigner.Runtime;
using Framework;
using NS_Actor;

/// <summary>
/// 通过跟随对象设置本身AI数据道具
/// </summary>
[TaskCategory("ZendeLio")]
[TaskDescription("AISetSpiritBeastPos")]
public class AISetSpiritBeastPos : AIActionBase
{
    // 是否开启跟随
    public bool IsStartSynsPos = true;

    // 是否开启方向朝向
    public bool IsStartSynsDir = true;
    public string SFollowTarget = "FollowTarget";

    /// <summary>
    /// Reused across inits; once added, the component stays on the GameObject.
    /// </summary>
    SpiritBeastSync _spiritBeastSync;

    IActor m_FollowTarget;
    Transform m_TargetTr;
    float m_MaxFollowDistance = 0.75f;

    public override void OnAwake()
    {
        base.OnAwake();
        InitData();
    }

    public override TaskStatus OnUpdate()
    {
        if (m_TargetTr == null || m_FollowTarget == null)
        {
            return TaskStatus.Failure;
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
            // Clearing the target makes OnUpdate fail until a resume reads it again from the
            // blackboard.
            m_FollowTarget = null;
            StopSyns();
        }
    }

    public override void OnBehaviorComplete()
    {
        base.OnBehaviorComplete();
        m_FollowTarget = null;
        m_TargetTr = null;
        StopSyns();
    }

    void InitData()
    {
        m_FollowTarget = (IActor)m_blackBoard.GetValue(SFollowTarget);

        //判断是否有跟随物体
        _spiritBeastSync = gameObject.GetComponent<SpiritBeastSync>();
        if (_spiritBeastSync == null)
        {
            _spiritBeastSync = gameObject.AddComponent<SpiritBeastSync>();
        }

        if (m_FollowTarget != null)
        {
            if (m_FollowTarget.transForm != null)
            {
                m_TargetTr = m_FollowTarget.transForm.Find("targetSpiritTr");
            }

            if (m_TargetTr == null)
            {
                GameObject tmpTrObj = new GameObject("targetSpiritTr");
                tmpTrObj.transform.SetParent(m_FollowTarget.transForm);
                m_TargetTr = tmpTrObj.transform;
            }
            //相对主人的位置
            m_TargetTr.localPosition = new Vector3(0, 0, -m_MaxFollowDistance);

            if (m_TargetTr != null && m_FollowTarget.transForm != null)
            {
                // The two public flags decide whether position and facing are actually synced.
                _spiritBeastSync.SetFollowData(m_TargetTr, IsStartSynsPos);
                _spiritBeastSync.SetForWardData(m_FollowTarget.transForm, IsStartSynsDir);

            }
        }
    }

    void StopSyns()
    {
        if (_spiritBeastSync != null)
        {
            _spiritBeastSync.StopFollow();
            _spiritBeastSync.StopForWard();
        }

    }
}

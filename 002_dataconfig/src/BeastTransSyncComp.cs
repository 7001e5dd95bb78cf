/*
 * Ties a beast actor's position reports to its owner and sets the beast's move-state value from
 * frame-to-frame movement. Initialize and OnEnable cache the beast, its owner in m_follow, and
 * whether the owner's REDPOINT property is 1. Update refreshes the move state on every call, then
 * applies the inherited timer and change checks before calling UpdatePos. ReqPosReport either
 * reports the owner's own position or, when the owner's REDPOINT is 1, asks the owner's
 * MultiBeastTransReqComp to send instead.
 */
using UnityEngine;

public class BeastTransSyncComp : HeroTransSyncComp
{
    /// <summary>
    /// Holds the position and direction from the previous Update. This is kept apart from the
    /// inherited m_timer_lastPos so the move-state check sees every frame, not only the reported
    /// ones.
    /// </summary>
    protected Vector3 m_beasttimer_lastPos = Vector3.zero;
    protected Vector3 m_beasttimer_lastDir = Vector3.zero;
    protected NS_Actor.IActor m_follow = null;
    protected NS_Beast.Beast m_Beast;

    private bool _isMove = false;
    private bool _bIsOtherPlayer = false;

    public BeastTransSyncComp()
    {
        m_type = ComponentType.COMP_BEAST_TRANS_SYNC;
    }

    public override void Initialize(NS_Actor.IActor actor)
    {
        base.Initialize(actor);
        // A non-beast actor leaves m_Beast null, which turns ReFreshBeastState into a no-op.
        m_Beast = m_actor as NS_Beast.Beast;
        m_beasttimer_lastPos = actor.GetPosition();
        m_beasttimer_lastDir = actor.GetDir();
        if (m_Beast != null)
        {
            m_follow = m_Beast.GetOwer;
            _bIsOtherPlayer = m_follow.GetActorData().GetIntValue((int)NS_Actor.PropertyID.REDPOINT) == 1;
        }
        else
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                Debug.LogError("IActor Type != Beast ,  Cant Use !!   actor:" + m_actor);
        }
    }

    public override void OnEnable()
    {
        base.OnEnable();
        m_Beast = m_actor as NS_Beast.Beast;
        m_beasttimer_lastPos = m_actor.GetPosition();
        m_beasttimer_lastDir = m_actor.GetDir();
        if (m_Beast != null)
        {
            m_follow = m_Beast.GetOwer;
            _bIsOtherPlayer = m_follow.GetActorData().GetIntValue((int)NS_Actor.PropertyID.REDPOINT) == 1;
        }
        else
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                Debug.LogError("IActor Type != Beast ,  Cant Use !!   actor:" + m_actor);
        }
    }

    public override void OnDisable()
    {
        base.OnDisable();
        m_follow = null;
    }

    public override void Reset()
    {
        base.Reset();
        _isMove = false;
        _bIsOtherPlayer = false;
        m_Beast = null;
    }

    public override void Update(float delta, Vector3 curPos, Vector3 dir)
    {
        // Runs before the enabled check, so the beast's move state keeps updating while reporting
        // is disabled.
        ReFreshBeastState(curPos, dir);
        if (!m_bEnabled)
            return;

        m_timer_cur += delta;
        if (m_timer_cur < m_timer_interval)
            return;

        if (this.PosEquals(curPos, m_timer_lastPos) && this.DirEquals(dir, m_timer_lastDir))
            return;

        this.UpdatePos(delta, curPos, dir);
    }

    public override void ReqPosReport(Vector3 dir, Vector3 curPos)
    {
        if (m_follow == null)
            return;
        if (!_bIsOtherPlayer)
        {
            // The owner's position and direction are sent only while the owner is not moving; the
            // beast's own curPos and dir are not sent.
            if (!m_follow.IsInMove())
            {
                base.ReqPosReport(m_follow.GetDir(), m_follow.GetPosition());
            }
        }
        else
        {
            if (m_follow != null && m_follow.multiBeastTransReqComp != null)
            {
                m_follow.multiBeastTransReqComp.MoveMsg();
            }
        }
        // Runs on every path past the null check and records the beast's own position and
        // direction as the last reported ones.
        this.ForceUpdatePosDir(curPos, dir);
    }

    void ReFreshBeastState(Vector3 curPos, Vector3 dir)
    {
        if (m_Beast == null)
            return;

        if (this.PosEquals(curPos, m_beasttimer_lastPos))
        {
            if (_isMove)
            {
                m_Beast.BeastMoveState = MoveState.eStop;
                _isMove = false;
            }
        }
        else
        {
            // Example: the first moving frame sets eStopToWalk, each further moving frame sets
            // eWalkToStop, and the first unchanged frame afterwards sets eStop once.
            m_Beast.BeastMoveState = _isMove ? MoveState.eWalkToStop : MoveState.eStopToWalk;
            _isMove = true;
        }

        m_beasttimer_lastPos = curPos;
        m_beasttimer_lastDir = dir;
    }

}

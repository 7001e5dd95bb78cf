/*
 * Moves a player actor toward positions it is given, using the actor's navmesh movement component.
 * SetPlayerPos first measures the horizontal squared distance from the actor's current position.
 * Beyond FORCE_DICT it forces a move with a 0.1 lerp time. Otherwise it caches the target, enables
 * navmesh movement with a 0.05 stop distance and calls MoveTo, stopping and disabling the
 * component if MoveTo fails. Update clears the cache-valid flag each frame, and Reset clears it
 * too. The remaining methods forward to the navmesh component or set the actor's speed.
 */
using NS_Actor;
using UnityEngine;


//强制位置（离差距太大）
public class PlayerTransSyncComp : BaseComponent {
    private Vector3 m_posCache;
    private Vector3 m_dirCache;
    private bool m_bPosValid = false;

    /// <summary>
    /// Both limits are compared with squared XZ distances, so 36 means more than 6 units apart and
    /// 0.01 means more than 0.1 units.
    /// </summary>
    private const float FORCE_DICT = 36.0f;
    private const float CLOSE_DICT = 0.01f;

    public PlayerTransSyncComp()
    {
        m_type = ComponentType.COMP_PLAYER_TRANS_SYNC;
    }

    public override void Initialize(IActor actor)
    {
        base.Initialize(actor);
        m_actor.playerTransSyncComp = this;
    }

    public override void Reset()
    {
        m_bPosValid = false;
    }

    public override bool IsNeedUpdate(float sqrDistNoY)
    {
        return true;
    }

    public override void Update()
    {
        base.Update();

        if (m_bPosValid)
        {
            m_bPosValid = false;
        }
    }

    public override void Uninitialize()
    {
        base.Uninitialize();
        Reset();
    }

    private float GetDist(Vector3 curPos, Vector3 targetPos)
    {
        return UtilTool.GetSqrDistNoYAxis(curPos, targetPos);
    }

    //有强制修正位置
    private bool DirectModifyPos(Vector3 pos, Vector3 dir)
    {
        // Example: with the actor at (0,0,0), target (5,9,4) gives 25, which is not over 36, so
        // the navmesh path is used; target (5,0,5) gives 50 and is forced.
        if (GetDist(pos, m_actor.transForm.position) > FORCE_DICT)
        {
            m_actor.moveByNavmeshComp.SetForceMoveTarget(pos, 0.1f);
            return true;
        }
        return false;
    }

    public void SetPlayerPos(Vector3 pos, Vector3 dir)
    {
        if (DirectModifyPos(pos, dir))
            return;

        m_posCache = pos;
        m_dirCache = dir;
        m_bPosValid = true;
        Test();
    }

    void Test()
    {
        m_actor.moveByNavmeshComp.Enable(true);
        m_actor.moveByNavmeshComp.SetStopDistance(0.05f);
        if (!m_actor.moveByNavmeshComp.MoveTo(m_posCache, m_dirCache))
        {
            m_actor.moveByNavmeshComp.Stop(true);
            m_actor.moveByNavmeshComp.Enable(false);
        }
    }

    public void SetPlayerRot(Vector3 dir)
    {
        m_dirCache = dir;
    }

    public void SetPlayerSpeed(float speed)
    {
        m_actor.CurSpeed = speed;
    }

    public void ClearMovingPath()
    {
        m_actor.moveByNavmeshComp.Stop(true);
    }

    public bool ImmediatelyMoveComplete()
    {
        return m_actor.moveByNavmeshComp.ImmediatelyMove2Target();
    }

    public void SetForceTargetPos(Vector3 pos, float lerpTime = 0.1f)
    {
        m_actor.moveByNavmeshComp.SetForceMoveTarget(pos, lerpTime);
    }

    public void SetMoveCompleteCallBack(OnMoveComplete onFunc)
    {
        m_actor.moveByNavmeshComp.SetCallback(null, onFunc);
    }

    public bool CheckTargetPosOutDist(Vector3 pos)
    {
        if (GetDist(GetActor().GetPosition(), pos) > CLOSE_DICT)
            return true;
        return false;
    }
}

/*
 * Moves an actor's GameObject by position offsets, through a CharacterController when mIsHero is
 * set and through a NavMeshAgent otherwise. AddDetaPos accumulates offsets into m_detaPos, which
 * Update applies each frame, while TryAddDetaPos applies one offset at once. UpdatePos chooses the
 * path. Airborne (blowing-fly) actors are placed directly by IsBlowingFly, and dead agent-driven
 * actors by MoveAfterDie, which can also start the broken-screen close-up. When a NavMeshObstacle
 * is enabled, AddDetaPos disables it and enables the agent only after a 0.07 s coroutine. Start
 * only fetches components, so mOwnerAcotr must come from Init or direct assignment.
 */
using UnityEngine;
using System.Collections;
using Framework;
using System;
using System.Collections.Generic;
using NS_Actor;
using UnityEngine.AI;
using System.Text;
using System.Diagnostics;
using LuaInterface;


//角色移动及镜头移动触发Tigger
//有动画物体角色会改变位置

public class MOCTrigger : MonoBehaviour {
    /// <summary>
    /// Set to this object's own transform by InitCtrl.
    /// </summary>
    public Transform m_tartgetTransform;

    /// <summary>
    /// Gate read by OnControllerColliderHit and exposed through JudgeCollision.
    /// </summary>
    private bool m_judgeCollison = false;
    private CharacterController mController;

    private NavMeshAgent mNavMeshAgent;
    private Transform mNavMeshAgentTR;

    private NavMeshObstacle m_NavObstacle;

    /// <summary>
    /// The pending obstacle-to-agent wait. While it is non-null, AddDetaPos drops new offsets on
    /// the agent path.
    /// </summary>
    private Coroutine m_corWait = null;

    /// <summary>
    /// Pending offset. It is zeroed once consumed by either movement path, IsBlowingFly or
    /// MoveAfterDie, and by ClearDeltaPos and Reset.
    /// </summary>
    private Vector3 m_detaPos;

    /// <summary>
    /// Printed by CheckDebug and cleared by ClearDeltaPos, both only outside release builds.
    /// </summary>
    private List<string> debugInfos = new List<string>();

    public IActor mOwnerAcotr;

    public bool IsResReady { get; set; }

    /// <summary>
    /// Selects the controller path when true and the agent path when false; UpdatePos never runs
    /// both.
    /// </summary>
    public bool mIsHero = false;

    public bool JudgeCollision {
        get { return m_judgeCollison; }
        set {
            m_judgeCollison = value;
        }
    }

    /// <summary>
    /// One cached wait object shared by every WaitAction run.
    /// </summary>
    WaitForSeconds wait = new WaitForSeconds(0.07f);

    /// <summary>
    /// Horizontal-distance thresholds: Record uses the minimum and CheckDebug uses the maximum.
    /// </summary>
    float DEBUGMINDISTANCE = 1f;
    float DEBUGMAXDISTANCE = 7f;

    void Start()
    {
        InitCtrl();
    }

    public void Init()
    {
        ActorObjectData objData = GetComponent<ActorObjectData>();
        // Leaves mOwnerAcotr unchanged when the data component or its actor is missing.
        if (objData != null && null != objData.Actor)
        {
            mOwnerAcotr = objData.Actor;
        }
    }
    public void InitCtrl()
    {
        // Each lookup happens only while its field is null, so repeated calls keep existing
        // references.
        if (null == mNavMeshAgent)
        {
            mNavMeshAgent = this.GetComponent<NavMeshAgent>();
            if (null != mNavMeshAgent)
            {
                mNavMeshAgentTR = mNavMeshAgent.transform;
            }
        }

        if (null == m_NavObstacle)
        {
            m_NavObstacle = this.GetComponent<NavMeshObstacle>();
        }

        if (null == mController)
        {
            mController = this.GetComponent<CharacterController>();
        }

        m_tartgetTransform = this.transform;

        m_detaPos = Vector3.zero;

        // Clearing both flags lets the broken-screen check run again after the next death.
        mIsCheckBrokenScreen = false;
        mCanBrokenScreen = false;
    }

    public void Reset()
    {
        InitCtrl();

        // The pending coroutine is stopped as well, because its closure would otherwise enable the
        // agent after the reset.
        if (null != mNavMeshAgent)
        {
            mNavMeshAgent.enabled = false;
        }
        if (null != m_NavObstacle)
        {
            m_NavObstacle.enabled = false;
        }
        if (null != m_corWait)
        {
            StopCoroutine(m_corWait);
            m_corWait = null;
        }

        m_detaPos = Vector3.zero;

        mIsCheckBrokenScreen = false;
        mCanBrokenScreen = false;
    }

    public void AddDetaPos(Vector3 DetaPos)
    {
        // Offsets are ignored while there is no owner or the owner is dead.
        if (mOwnerAcotr == null || mOwnerAcotr.IsDied())
            return;

        // For a non-hero whose agent is off and which is not blowing fly, the agent has to be
        // enabled before any agent move.
        if (!mIsHero && null != mNavMeshAgent && !mNavMeshAgent.enabled && !mOwnerAcotr.actorStateCtrl.IsBitMaskState(EnumActorState.eBlowingFly))
        {
            // While a wait is pending, further offsets are discarded rather than accumulated.
            if (null != m_corWait)
                return;

            if (null != m_NavObstacle && m_NavObstacle.enabled)
            {
                m_NavObstacle.enabled = false;
                // After 0.07 s, if the obstacle is still off, the offset is added and the agent
                // enabled; the offset is applied on the following Update, not here.
                m_corWait = StartCoroutine(WaitAction(() => {
                    if (!m_NavObstacle.enabled)
                    {
                        m_detaPos += DetaPos;

                        mNavMeshAgent.enabled = true;
                    }
                }));
            }
            else
            {
                m_detaPos += DetaPos;

                mNavMeshAgent.enabled = true;
                UpdatePos(m_detaPos);
            }
        }
        else
        {
            // Accumulate, then try to apply now. If the chosen path does not consume the offset,
            // Update retries it every frame.
            m_detaPos += DetaPos;
            UpdatePos(m_detaPos);
        }
    }

    public void TryAddDetaPos(Vector3 DetaPos)
    {
        if (mOwnerAcotr == null || mOwnerAcotr.IsDied())
            return;

        // An enabled obstacle blocks try moves completely.
        if(null != m_NavObstacle)
            if(m_NavObstacle.enabled)
                return;

        if (null != mNavMeshAgent)
        {
            mNavMeshAgent.enabled = true;
        }
        // Applies this offset once without zeroing m_detaPos. IsBlowingFly and MoveAfterDie still
        // zero it.
        UpdatePos(DetaPos, true);
    }

    public void ClearDeltaPos()
    {
        m_detaPos = Vector3.zero;
        if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            debugInfos.Clear();
    }

    private void Update()
    {
        // Re-applies whatever offset is still pending, every frame.
        UpdatePos(m_detaPos);
    }

    void UpdatePos(Vector3 detaPos,bool beTry = false)
    {
        if (mIsHero && null != mController && mController.enabled)
        {
            if(beTry)
                TryUpdatePos_Controller(detaPos);
            else
                UpdatePos_Controller();
        }

        if (!mIsHero && null != mNavMeshAgent && mNavMeshAgent.isActiveAndEnabled)
        {
            if(null != mController)
            {
                // Once a non-hero's agent is active, its CharacterController is destroyed, leaving
                // only the agent path for this object.
                UnityEngine.Object.Destroy(mController);
                mController = null;
            }

            // Agent moves are skipped while the obstacle is enabled.
            if (null == m_NavObstacle || !m_NavObstacle.enabled)
            {
                UpdatePos_NavMeshAgent(detaPos,beTry);
            }
        }
    }

    public void UpdatePos_Controller()
    {
        // m_detaPos is zeroed only after an actual Move. If the move check fails, the offset stays
        // and is retried next frame.
        if (null != mController && mController.enabled && CheckCanControllerMove(m_detaPos))
        {
            if(IsBlowingFly(m_detaPos))
                return;

            Vector3 lastPos = mOwnerAcotr.GetPosition();
            mController.Move(m_detaPos);
            // If the controller is left off the ground and vertical movement is off, the code logs
            // a warning and resets the position through AdjustPosition.
            if (!mController.isGrounded && !NS_Battle.MoveCtrl.Instance.yMove)
            {
                UnityEngine.Debug.LogWarningFormat("Hero Move Error lastPos:{0},curPos:{1},detaPos:{2}", lastPos, mOwnerAcotr.GetPosition(),m_detaPos);
                mOwnerAcotr.SetPosition(Utility_GameObject.AdjustPosition(mOwnerAcotr.GetPosition(), float.MaxValue));
            }
            m_detaPos = Vector3.zero;
        }
    }

    public void TryUpdatePos_Controller(Vector3 detaPos)
    {
        if (null != mController && mController.enabled && CheckCanControllerMove(detaPos))
        {
            // The blowing-fly check uses this offset plus the pending one, and on that path
            // m_detaPos is cleared.
            if (IsBlowingFly(detaPos + m_detaPos))
                return;

            Vector3 lastPos = mOwnerAcotr.GetPosition();
            mController.Move(detaPos);
            if (!mController.isGrounded && !NS_Battle.MoveCtrl.Instance.yMove)
            {
                UnityEngine.Debug.LogWarningFormat("Hero Move Error lastPos:{0},curPos:{1},detaPos:{2}", lastPos, mOwnerAcotr.GetPosition(), detaPos);
                mOwnerAcotr.SetPosition(Utility_GameObject.AdjustPosition(mOwnerAcotr.GetPosition(), float.MaxValue));
            }
        }
    }

    bool CheckCanControllerMove(Vector3 detaPos)
    {
        // Needs a non-zero horizontal component, and eStopFrame forbids movement. Under yMove or
        // blowing fly, a non-zero y alone allows it, even during eStopFrame; for example,
        // stop-frame plus blowing fly with y = 0.5 returns true.
        bool bCanMove = Math.Abs(detaPos.x) > float.Epsilon || Math.Abs(detaPos.z) > float.Epsilon;
        if(mOwnerAcotr != null && mOwnerAcotr.actorStateCtrl != null && mOwnerAcotr.actorStateCtrl.IsBitMaskState(EnumActorState.eStopFrame))
        {
            bCanMove = false;
        }
        if(NS_Battle.MoveCtrl.Instance.yMove || (mOwnerAcotr != null && mOwnerAcotr.actorStateCtrl != null && mOwnerAcotr.actorStateCtrl.IsBitMaskState(EnumActorState.eBlowingFly)))
        {
            bCanMove = bCanMove || Math.Abs(detaPos.y) > float.Epsilon;
        }
        return bCanMove;
    }

    public void UpdatePos_NavMeshAgent(Vector3 detaPos,bool beTry = false)
    {
        if (!mIsHero && null != mNavMeshAgent)
        {
            if (CheckCanNavMeshMove(detaPos))
            {
                // Try moves include the pending offset in the blowing-fly and after-death
                // decisions.
                if (IsBlowingFly(beTry ? detaPos + m_detaPos : detaPos))
                    return;

                if(mOwnerAcotr != null && mOwnerAcotr.actorStateCtrl != null && mOwnerAcotr.actorStateCtrl.IsBitMaskState(EnumActorState.eStopFrame))
                    return;

                if (MoveAfterDie(beTry ? detaPos + m_detaPos : detaPos))
                    return;

                if (mNavMeshAgent.isActiveAndEnabled)
                {
                    Vector3 curPos = mNavMeshAgentTR.position;
                    Vector3 dstPos = curPos + detaPos;

                    mNavMeshAgentTR.position = curPos;
                    if (mNavMeshAgent.isOnNavMesh)
                    {
                        // The target is adjusted by AdjustPosition and turned back into a relative
                        // move; it is applied only while the agent is on the NavMesh.
                        mNavMeshAgent.Move(Utility_GameObject.AdjustPosition(dstPos) - curPos);
                    }
                }

                // Try moves leave the accumulated offset for Update.
                if(!beTry)
                    m_detaPos = Vector3.zero;
            }
        }
    }

    bool CheckCanNavMeshMove(Vector3 detaPos)
    {
        // Squared length including y, so a purely vertical offset still counts.
        return detaPos.x * detaPos.x + detaPos.y * detaPos.y + detaPos.z * detaPos.z > Mathf.Epsilon;
    }

    private void OnControllerColliderHit(ControllerColliderHit collision )
    {
        // Collisions are ignored unless the component is enabled and JudgeCollision is set.
        if (!this.enabled||!m_judgeCollison)
            return;
        GameObject target = collision.gameObject;
        if (target != null)
        {
            if (target.CompareTag("SeaBounding"))
            {
                // For a SeaBounding hit, sends the contact point and the Euler angles facing along
                // the surface normal to Lua.
                Vector3 rotateEuler = Quaternion.LookRotation(collision.normal).eulerAngles;
                LuaNotifier.Instance.dispatchCmd("MSG_ON_COLLISION_SEA_BOUNDING", collision.point, rotateEuler);
            }
        }
    }
    #region 破镜特写
    private bool mIsCheckBrokenScreen = false;
    private bool mCanBrokenScreen = false;

    private void ResetBrokenScreenState()
    {
        // Latched, so this check runs at most once between resets. It fires only when the current
        // common skill is the die-fly skill, no fly effect is running, and the killing skill is
        // flagged isBrokenScreen.
        if (!mIsCheckBrokenScreen)
        {
            mIsCheckBrokenScreen = true;
            if(mOwnerAcotr.skillCtrl != null && mOwnerAcotr.skillCtrl.GetCurCommonSkillID() == mOwnerAcotr.GetDieFlySkillId() && !BrokenScreenEffct.Instance.IsFlyingProcess)
            {
                NS_SkillSys.SkillInfo skillInfo = null;
                if (mOwnerAcotr.LastAffectActor != null)
                    skillInfo = mOwnerAcotr.LastAffectActor.GetSkillInSkilCtrl(mOwnerAcotr.LastAffectSkillId);

                if (skillInfo != null &&skillInfo.m_xlsData.isBrokenScreen && null != ThirdPersonCameraHall.mainCamera)
                {
                    Vector3 curForward = -mOwnerAcotr.transForm.forward;
                    Vector3 CamForWard = -(ThirdPersonCameraHall.mainCamera.transform.forward + ThirdPersonCameraHall.mainCamera.transform.up);
                    // Compares the actor's backward direction with the negated sum of the camera's
                    // forward and up vectors, and triggers when the angle is below mTriggerAngle.
                    if (Vector3.Angle(curForward, CamForWard) < BrokenScreenEffct.Instance.mTriggerAngle)
                    {
                        mCanBrokenScreen = true;
                        BrokenScreenEffct.Instance.Start(mOwnerAcotr.transForm);
                    }
                }
            }
        }
    }

    public bool CheckBrokenScreenStateByMonster(uint brokenScreenPro)
    {
        if(mOwnerAcotr != null && mOwnerAcotr.IsMonster)
        {
            // Range(0,100) yields 0 to 99, so brokenScreenPro 30 gives a 30% roll. A failed roll
            // or angle test does not latch, so later calls can try again.
            if(!mIsCheckBrokenScreen && UnityEngine.Random.Range(0,100) < brokenScreenPro && !BrokenScreenEffct.Instance.IsFlyingProcess && null != ThirdPersonCameraHall.mainCamera)
            {
               Vector3 curForward = -mOwnerAcotr.transForm.forward;
               Vector3 CamForWard = -(ThirdPersonCameraHall.mainCamera.transform.forward + ThirdPersonCameraHall.mainCamera.transform.up);
                if (Vector3.Angle(curForward, CamForWard) < BrokenScreenEffct.Instance.mTriggerAngle)
                {
                    mIsCheckBrokenScreen = true;
                    mCanBrokenScreen = true;
                    BrokenScreenEffct.Instance.Start(mOwnerAcotr.transForm);
                    return true;
                }
            }
        }
        return false;
    }
    #endregion

    #region 空中被击飞
    bool IsBlowingFly(Vector3 detaPos)
    {
        if(mOwnerAcotr != null && mOwnerAcotr.actorStateCtrl != null && mOwnerAcotr.actorStateCtrl.IsBitMaskState(EnumActorState.eBlowingFly))
        {
            // Starts from the agent's transform when there is one, otherwise from this transform,
            // and sets the position directly rather than through the controller or agent.
            Vector3 dstPos = (null != mNavMeshAgentTR ? mNavMeshAgentTR.position : this.transform.position) + detaPos;

            // The target height is clamped so it never drops below the adjusted ground height.
            float minHeight = Utility_GameObject.AdjustPosition(mOwnerAcotr.GetPosition(), 10).y;
            if (dstPos.y < minHeight)
            {
                dstPos.y = minHeight;
            }
            mOwnerAcotr.SetPosition(dstPos);
            m_detaPos = Vector3.zero;
            return true;
        }
        return false;
    }
    #endregion

    #region 死亡后动作
    bool MoveAfterDie(Vector3 detaPos)
    {
        // Takes over for a dead actor whose movement type is not forbidden.
        if(mOwnerAcotr != null && mOwnerAcotr.actorStateCtrl != null && mOwnerAcotr.IsDied() && !mOwnerAcotr.actorStateCtrl.IsForbinMoveType())
        {
            ResetBrokenScreenState();

            // While the broken-screen effect runs, it is advanced on every call and normal
            // movement is skipped.
            if (mCanBrokenScreen)
            {
                BrokenScreenEffct.Instance.Update();
                return true;
            }

            Vector3 pos = mOwnerAcotr.GetPosition() + detaPos;
            pos.y += 2;

            RaycastHit hit;
            // Casts downward 100 units from 2 units above the target. On a hit, the +2 and -2
            // cancel, so the actor lands on hit.point. On a miss, it sinks by deltaTime * 0.98;
            // for example, deltaTime 0.02 lowers it 0.0196 per call.
            if (!Physics.Raycast(pos, Vector3.down, out hit, 100f, LAYER_VAL.WalkMesh_land))
            {
                pos.y -= Time.deltaTime * 9.8f * 0.1f;
            }
            else
            {
                pos = hit.point;
                pos.y += 2;
            }

            pos.y -= 2;

            mOwnerAcotr.SetPosition(pos);
            m_detaPos = Vector3.zero;

            return true;
        }
        return false;
    }
    #endregion

    public void ChangeResReadyState()
    {
        // The actor is refreshed only when IsResReady is true.
        if (IsResReady)
        {
            ActorObjectData objData = gameObject.GetComponent<ActorObjectData>();

            if (null != objData && null != objData.Actor)
            {
                objData.Actor.RefreshSelf();
            }
        }
    }

    IEnumerator WaitAction(Action action)
    {
        yield return this.wait;

        if (null != action)
            action();
        // Clearing the handle lets AddDetaPos accept offsets again.
        m_corWait = null;
    }

    string Record(Vector3 curDetaPos,Vector3 detaPos)
    {
        // Outside release builds, and only when the combined horizontal offset exceeds 1, builds a
        // dump; otherwise returns an empty string.
        if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
        {
            Vector3 vec = curDetaPos + detaPos;
            if (Mathf.Sqrt(vec.x * vec.x + vec.z * vec.z) > DEBUGMINDISTANCE)
            {
                StringBuilder sb = StringBuilderCache.Acquire(256);
                sb.Append("CurDetaPos:");
                sb.Append(curDetaPos + "\n");
                sb.Append("DetaPos:");
                sb.Append(detaPos + "\n");
                sb.Append("SelfName:");
                sb.Append(mOwnerAcotr.gameObject.name + "\n");
                sb.Append("SelfPos:");
                sb.Append(mOwnerAcotr.GetPosition() + "\n");
                sb.Append("Actor Die State:");
                sb.Append(((mOwnerAcotr == null || mOwnerAcotr.IsDied()).ToString() + "\n"));
                sb.Append("MoveAfterDie():");
                // These calls are not read-only: each can move the actor and zero m_detaPos.
                sb.Append((MoveAfterDie(m_detaPos).ToString() + "\n"));
                sb.Append("IsBlowingFly():");
                sb.Append((IsBlowingFly(m_detaPos).ToString() + "\n"));
                sb.Append("mNavMeshAgent:");
                if(null != mNavMeshAgent)
                    sb.Append(mNavMeshAgent.isActiveAndEnabled.ToString() + "\n");
                else
                    sb.Append("is null\n");
                sb.Append("Lua Stack Info:");
                sb.Append(LuaClient.GetMainState().GetFunction("debug.traceback").Invoke<string>() + "\n" );
                sb.Append("C# Stack Info:");
                sb.Append(new StackTrace(true) + "\n");
                return StringBuilderCache.GetStringAndRelease(sb);
            }
        }
        return "";
    }

    bool CheckDebug(Vector3 detaPos)
    {
        // Returns false in every case. Outside release builds, for monsters whose horizontal
        // offset exceeds 7, it logs every debugInfos entry.
        if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer && mOwnerAcotr != null && mOwnerAcotr.IsMonster)
        {
            if (Mathf.Sqrt(detaPos.x * detaPos.x + detaPos.z * detaPos.z) > DEBUGMAXDISTANCE)
            {
                if (debugInfos != null && debugInfos.Count > 0)
                {
                    for (int i = 0; i < debugInfos.Count; i++)
                    {
                        UnityEngine.Debug.LogError("Index :" + i + "\n" + debugInfos[i]);
                    }
                }
            }
        }
        return false;
    }
}

using NS_Actor;
using NS_SkillSys;

using UnityEngine;

using System;
using System.Collections.Generic;

/// <summary>
/// Leaps the actor through each aim position of the configured level jump point, one skill-driven
/// leap per point. After the last point it waits for that skill to end and then goes idle.
/// </summary>
public class DodgeStateBase : BehaviourStateBase
{
    public DodgeStateBase()
    {
        EventType = enumBehaviourType.eDodge;
    }

    /// <summary>
    /// The actor snaps to the configured start only when it is more than 3 units away, compared at
    /// the actor's own height. This happens only when at least one aim point was loaded.
    /// </summary>
    private void CorrectPos(Vector3 pos)
    {
        if (m_lstPoint.Count > 0)
        {
            pos.y = Owner.GetActor().GetPosition().y;
           
            if (Vector3.Distance(pos, Owner.GetActor().GetPosition()) > 3.0f)
            {
                Owner.GetActor().SetPosition(pos);
            }
        }
    }

    private float m_nxt_jump_time = 0;

    /// <summary>
    /// This value is compared with a squared distance, so leaps shorter than 15 units count as
    /// short.
    /// </summary>
    const float ShortDist = 225; // 15*15=225
    const float ShortChange = 1.0f;
    const float LongChange = 1.65f;

    const float ShortTakeOffTime = 0.1f;
    const float LongTakeOffTime = 0.1f;

    const float ShortHight = 1.5f;
    const float LongHight = 5.0f;
    float m_fSrcCameraHight ;
    InertiaCamera m_camera;

    private uint GetDodgeSkillID()
    {
        return  m_curDodgeSkillID;
    }

    private void UpdateDodgeSkillID()
    {
        // This uses the squared 3D distance. For example, (0,0,0) to (9,0,12) gives 225, which is
        // not below 225, so that leap is long.
        if (Vector3.SqrMagnitude(m_targetPos - m_startPos) < ShortDist)
        {
            m_curDodgeSkillID = 19966; 
            m_bShort = true;
        }
        else
        {
            m_curDodgeSkillID = 19967; 
            m_bShort = false;
        }
    }

    private float GetForceChangeTime()
    {
        return !m_bShort ? LongChange : ShortChange;
    }

    private float GetCameraHight()
    {
        return !m_bShort ? LongHight : ShortHight;
    }

    private float GetTakeOffTime()
    {
        return !m_bShort ? LongTakeOffTime : ShortTakeOffTime;
    }

    /// <summary>
    /// The list is cleared first, so re-entering the state does not pile up points. The first
    /// LstVar integer is the jump point ID. Aim positions without exactly three components are
    /// skipped. The method returns false when no point is loaded.
    /// </summary>
    private bool InitPoints()
    {
        m_lstPoint.Clear();

        if(Owner!=null && Owner.LstVar.Count > 0 && Framework.GameKernel.GetDataCenter().GetResBinData()!=null)
        {
            dataconfig.LevelJumpPoint point = Framework.GameKernel.GetDataCenter().GetResBinData().GetLevelJumpPointID((uint)Owner.LstVar[0].Interger);
            if(!point.Invalid())
            {
                for(int i=0; i<point.aimPositionList.Count; ++i)
                {
                    if (point.aimPositionList[i].aimPosition.Count ==3 )
                    {
                        m_lstPoint.Add(UtilTool.LstInt2Vector3(point.aimPositionList[i].aimPosition));
                    }
                }

                // This must run after the list is filled, because CorrectPos checks the point
                // count.
                CorrectPos(UtilTool.LstInt2Vector3(point.pos));
            }
        }

        return m_lstPoint.Count > 0;
    }

    /// <summary>
    /// Transform sync and the character controller stay off for the whole dodge. Exit turns them
    /// back on.
    /// </summary>
    private void SyncPos(bool bEnable)
    {
        if (Owner != null && Owner.GetActor()  != null && Owner.GetActor().heroTransSyncComp  != null)
        {
            Owner.GetActor().heroTransSyncComp.Enable = bEnable;
            if (Owner.GetActor().GetCharacterCtrl != null)
                Owner.GetActor().GetCharacterCtrl.enabled = bEnable;
        }
    }

    private void Takeoff()
    {
        m_eclipseTime = 0;
        m_startPos = Owner.GetActor().GetPosition();
        m_targetPos = m_lstPoint[m_curIndex];
        UpdateDodgeSkillID();
        DoAction(GetDodgeSkillID());
        // The next leap starts after change time plus take-off time: 1.1 s for short leaps and
        // 1.75 s for long ones.
        m_nxt_jump_time = GetForceChangeTime() + GetTakeOffTime();
    }

    private void DoAction(uint id)
    {
        if(Owner != null && Owner.GetActor()!=null && id != 0 && Owner.GetActor().skillCtrl!=null )
        {
            Owner.GetActor().skillCtrl.CastActiveSkillNotSendSrv(id,false,false,false);
            mLastSkillId = id;
        }
        m_eclipseTime = 0;
    }

    /// <summary>
    /// -1 means no leap has started. Update_Impl then only waits for the skill to end before going
    /// idle.
    /// </summary>
    int m_curIndex = -1;
    List<Vector3> m_lstPoint = new List<Vector3>();
    Vector3 m_startPos;
    Vector3 m_targetPos;
    float   m_eclipseTime;
    bool  m_bShort = true;
    uint mLastSkillId;
    uint m_curDodgeSkillID = 0;
	
    public override void Excute()
    {
        base.Excute();
        
        // Without points, none of the dodge setup below happens.
        if (!InitPoints())
            return;
        // These are cleared before SetFollowCamera, which refills them only for the hero on an
        // InertiaCamera.
        m_fSrcCameraHight = 0;
        m_camera          = null;
        if (Owner.GetActor().IsHero)
        {
            SetFollowCamera(true);
        }
                
        Owner.GetActor().AvatarDataCtrl.SetShadowVisible(false);
        Owner.GetActor().actorStateCtrl.SetBitMaskState(EnumActorState.eDodge, true);
        NotifyEvent(false);
        SyncPos(false);

        StateType = enumBState.eStart;
        m_curIndex = 0;
        mLastSkillId = 0;
        Takeoff();
    }

    void UpdateState(float time)
    {
        // r is the leap progress. It is below 0 until take-off, then rises linearly to 1 at the
        // change time and is held there. For a short leap at 0.55 s, r = (0.55 - 0.1) / 0.9 = 0.5.
        // Vector3.Lerp clamps negative r, so the actor stays at the start.
        float r = m_eclipseTime - GetTakeOffTime();
        r = r / (GetForceChangeTime() - GetTakeOffTime());
        
        const float STAY        = 1.0f;
        if (r > STAY)
            r = STAY;

        if (m_camera != null && r > 0)
        {
            // Camera height rises and falls symmetrically, peaking at GetCameraHight above the
            // original at r = 0.5. For a short leap at r = 0.25 the height is src + 0.75. At r = 1
            // it is back to src.
            float h = r - 0.5f;             
            if (h> 0)
            {
                h = GetCameraHight() * (0.5f - h) * 2 + m_fSrcCameraHight;
            }
            else
            {
                h = GetCameraHight() * r * 2 + m_fSrcCameraHight;
            }
            m_camera.SetHalfHeight( h);
        }
        
        
        Vector3 vTranlate = Vector3.Lerp(m_startPos, m_targetPos, r);
        Owner.GetActor().SetPosition(vTranlate);
        Owner.GetActor().LookAt(m_targetPos);
    }

    public override void Update_Impl(float time)
    {
        base.Update_Impl(time);

        // This branch runs after the last leap or before any leap. Idle is entered once the
        // current common skill is gone or is no longer the last dodge skill.
        if(m_curIndex<0  || StateType==enumBState.eFinish)
        {
            SkillInfo skill = Owner.GetActor().skillCtrl.CurCommonSkill;
            if (skill == null || skill.GetID() != mLastSkillId)
            {
                Owner.ChangeState(enumBehaviourType.eIdle);
            }

            return;
        }
        
        m_eclipseTime += time;            
        UpdateState(m_eclipseTime);
        // Between r reaching 1 and the next take-off, the actor holds at the target. For a short
        // leap that is 1.0 s to 1.1 s.
        if (m_eclipseTime < m_nxt_jump_time)
            return;

       
        Jump();
    }

    private void Jump()
    {
        m_curIndex++;
        if(m_curIndex < m_lstPoint.Count)
        {
            Takeoff();
        }
        else
        {
            StateType = enumBState.eFinish;
        }
    }

    public override BehaviourStateBase Event(BehaviourEvent e)
    {
        switch (e)
        {
            // This ends the dodge early. Exit then restores the camera, sync and UI.
            case BehaviourEvent.eDodgeStop:
                Owner.ChangeState(enumBehaviourType.eIdle);
                break;
        }

        return base.Event(e);
    }

    private void SetFollowCamera(bool bFollow)
    {
        if (BattleHelp.Instance.CmrWrap != null)
        {
            InertiaCamera camera = BattleHelp.Instance.CmrWrap.GetCurCamera() as InertiaCamera;
            if(camera != null)
            {
                camera.ForceFollow = bFollow;
                if(bFollow)
                {
                    // The original height is saved here, before UpdateState changes it, so Exit
                    // can restore it.
                    m_fSrcCameraHight = camera.GetHalfHeight();
                }
                else
                {
                    camera.SetHalfHeight(m_fSrcCameraHight);
                }
            }
            // This stays null when the current camera is not an InertiaCamera, which turns off the
            // height animation.
            m_camera = camera;
        }
    }
    public override void Exit()
    {
        if (Owner.GetActor() != null && Owner.GetActor().IsHero)
        {
            SetFollowCamera(false);
        }
        m_camera = null;
        if (Owner.GetActor().actorStateCtrl != null)
            Owner.GetActor().actorStateCtrl.SetBitMaskState(EnumActorState.eDodge, false);
        
        base.Exit();

        if (Owner.GetActor() != null && Owner.GetActor().skillCtrl != null)
            Owner.GetActor().skillCtrl.ChangeCurSkill2Idle();

        if(Owner != null && Owner.GetActor()!=null)
            DodgeHelper.Instance.SendExitDodgeMsg(1, Owner.GetActor());

        // Sync is turned back on before the hero reports its final position and facing.
        SyncPos(true);
        NotifyEvent(true);

        if (Owner != null && Owner.GetActor() != null && Owner.GetActor().IsHero && Owner.GetActor().heroTransSyncComp != null)
        {
            Owner.GetActor().heroTransSyncComp.ReqPosReport(Owner.GetActor().transForm.forward,Owner.GetActor().GetPosition());
        }

        if (Owner != null && Owner.GetActor().AvatarDataCtrl != null) Owner.GetActor().AvatarDataCtrl.SetShadowVisible(true);
    }

    void NotifyEvent(bool bEnable)
    {
        if (Owner != null && Owner.GetActor()!= null)
        {
            if (Owner.GetActor().IsHero)
            {
                // The hero's fight UI is hidden on entry (false) and shown again on exit (true).
                // For other actors, any pending moving path is dropped.
                LuaNotifier.Instance.dispatchCmd("MSG_SWICH_SHOW_HIDE_FIGHT_UI", bEnable);
                Messenger.Broadcast<bool>("MSG_SWICH_SHOW_HIDE_FIGHT_UI", bEnable);
            }
            else
            {
                if (Owner.GetActor().playerTransSyncComp != null)
                    Owner.GetActor().playerTransSyncComp.ClearMovingPath();
            }

            LuaNotifier.Instance.dispatchCmd("MSG_DODGE_STATE",Owner.GetActor(),bEnable);
        }
    }
}

/*
 * Drives the requesting side of a two-actor interaction. Excute runs once per entry, stops the
 * actor's movement, hides the weapon and calls the subclass hook. Each Update_Impl then reads the
 * partner ID from actor data, looks up animator and motion names keyed by interaction type and
 * both actors' professions, and switches both animators asynchronously. When both switches
 * succeed, PlayAction starts the paired stand motions and parents the partner to this actor's root
 * bone, which sets m_bComplete. Run and Stand then play the configured motions, and Exit detaches
 * the partner, restores weapon and appearance, and resets every flag for the next entry.
 */
using System.Linq;
using UnityEngine;
using System;
using NS_Actor;
using cs;
using NS_Player;
using dataconfig;

public class requestorBaseState : BehaviourStateBase 
{
    protected EnmDoubleInteractionType m_enmDIType;
    /// <summary>
    /// Starts true so that the first Excute proceeds. Excute clears it and Exit sets it again, so a
    /// repeated Excute with no Exit in between does nothing.
    /// </summary>
    bool m_bExit = true;
    //目标ID
    ulong m_targetID;

    //是否完成动作播放
    bool m_bComplete = false;
    //是否动作切换中
    bool m_bWaiting;
    //self动作是否切换完成
    bool selfAnimatorChangeComplete = false;
    
    //父亲对象
    Transform m_lastParent;
    /// <summary>
    /// Holds the result of GameObject.Find("Player"); its transform becomes m_lastParent.
    /// </summary>
    GameObject playerRoot;

    /// <summary>
    /// 0 means no motion has been played since entry, 1 means the run motion and 2 the stand
    /// motion. Run and Stand compare against it so that each motion starts once per switch instead
    /// of on every call.
    /// </summary>
    int m_selfActionType;
    /// <summary>
    /// The same 0/1/2 code as m_selfActionType, tracked for the partner. It only changes after
    /// pairing is complete.
    /// </summary>
    int m_targetActionType;

    /// <summary>
    /// Index 0 of the config's RunMotion and StandMotion lists belongs to this actor and index 1 to
    /// the partner. Update_Impl fills these four names.
    /// </summary>
    private string m_selfRunName;
    private string m_targetRunName;

    private string m_selfStandName;
    private string m_targetStandName;

    public override void Excute()
    {
        base.Excute();
        if (!m_bExit)
        {
            return;
        }
        // Cleared before the work below, so this body runs at most once until Exit sets the flag
        // again.
        m_bExit = false;
        IActor selfActor = Owner.GetActor();

        //锁定玩家输入
        if (selfActor.IsHero)
        {
            //停止自动移动
            LuaNotifier.Instance.dispatchCmd("MSG_STOP_AUTO_MOVE");
        }
        else if (selfActor.IsPlayer && selfActor.moveByNavmeshComp != null)
        {
            //预测计算移动量清0
            selfActor.moveByNavmeshComp.Stop();
        }
        //隐藏武器
        selfActor.AvatarDataCtrl.SetWeaponVisible(false);

        Excute_impl();
        // Cleared after the hook, so Update_Impl starts pairing from scratch on its next tick.
        m_bComplete = false;
        // Calls the Lua function OtherActorMgr.ReCheckAllPlayer4MN with true; Exit makes the same
        // call on the way out.
        LuaClient.GetMainState().Call("OtherActorMgr.ReCheckAllPlayer4MN", true);
        
    }

    /// <summary>
    /// 单独状态是否完成
    /// </summary>
    public virtual void Excute_impl()
    {
    }

    public override void Exit()
    {
        base.Exit();
        m_bExit = true;
        // Runs before m_bComplete is reset below, because RecoveryTarget only detaches the partner
        // while that flag is still true.
        RecoveryTarget();
        IActor selfActor = Owner.GetActor();
        Exit_impl();
        selfActor.AvatarDataCtrl.SetWeaponVisible(true);
        IPlayer owner = selfActor as IPlayer;
        if (owner != null)
        {
            // The callback looks the player up again by this ID and does nothing if it is no
            // longer found. It resumes running only when the eAutoMove bit is set.
            UInt64 tmpID = owner.GetID();
            //本体替换外观
            owner.RefreshExterior(false, true, delegate(bool bSucc)
            {
                if (bSucc)
                {
                    IActor nowActor = LevelActorMgr.Instance.GetPlayer(tmpID);
                    if (nowActor != null && nowActor.actorStateCtrl != null && nowActor.actorStateCtrl.IsBitMaskState(EnumActorState.eAutoMove))
                    {
                        nowActor.Run();
                    }
                }
            });
        }
        LuaClient.GetMainState().Call("OtherActorMgr.ReCheckAllPlayer4MN", true);
        // Resetting these means the next entry switches this actor's animator again and Run and
        // Stand replay their motions.
        selfAnimatorChangeComplete = false;
        m_bComplete = false;
        m_selfActionType = 0;
        m_targetActionType = 0;
    }

    /// <summary>
    /// 单独状态是否完成
    /// </summary>
    public virtual void Exit_impl()
    {
    }

    /// <summary>
    /// Returns false until this actor's animator switch has finished. After that it plays this
    /// actor's run motion once and, once pairing is complete, the partner's run motion once.
    /// Example: after Stand sets both types to 2, Run plays each run motion and sets both to 1; a
    /// second Run plays nothing new.
    /// </summary>
    public override bool Run()
    {
        if (!selfAnimatorChangeComplete)
        {
            return false;
        }

        if (selfAnimatorChangeComplete 
            && m_selfActionType != 1
            && m_selfRunName != null)
        {

            Owner.GetActor().PlayAction(m_selfRunName, 0);
            m_selfActionType = 1;
        }

        if (m_bComplete 
            && m_targetActionType != 1
            && m_targetRunName != null)
        {
            IActor target = LevelActorMgr.Instance.GetPlayer(m_targetID);
            if (target != null)
            {
                target.PlayAction(m_targetRunName, 0);
                m_targetActionType = 1;
            }
        }

        return true;
    }

    /// <summary>
    /// Mirrors Run with the stand motions and action type 2.
    /// </summary>
    public override bool Stand()
    {
        if (!selfAnimatorChangeComplete)
        {
            return false;
        }
        if (selfAnimatorChangeComplete 
            && m_selfActionType != 2
            && m_selfStandName != null)
        {
            Owner.GetActor().PlayAction(m_selfStandName, 0);
            m_selfActionType = 2;
        }

        if (m_bComplete 
            && m_targetActionType != 2
            && m_targetStandName != null)
        {
            IActor target = LevelActorMgr.Instance.GetPlayer(m_targetID);
            if (target != null)
            {
                target.PlayAction(m_targetStandName, 0);
                m_targetActionType = 2;
            }
        }

        return true;
    }

    /// <summary>
    /// Only reports whether this actor's animator switch is done; it plays no motion.
    /// </summary>
    public override bool NoTransitionStand()
    {
        if (!selfAnimatorChangeComplete)
        {
            return false;
        }
        return true;
    }

    public override void Update_Impl(float time)
    {
        base.Update_Impl(time);

        IActor selfActor = Owner.GetActor();

        //加载换动作过渡问题
        if (selfActor.ModelObj == null)
        {
            return;
        }

        UInt64 selfID = selfActor.GetID();
        // The partner ID is re-read from actor data on every tick, so a changed ID restarts
        // pairing even after it has completed.
        UInt64 targetID = selfActor.GetActorData().GetUlongValue((int)HeroEdge.ANOTHERACTORID);
        //完成变更 || 目标ID变更
        if (!m_bComplete
            || targetID != m_targetID )
        {
            // Blocks a new attempt while animator switches are pending. A callback clears it on
            // failure, on a state change, or once both switches have succeeded.
            if (!m_bWaiting)
            {
                // Detaches any previously attached partner before pairing again.
                RecoveryTarget();
                m_bComplete = false;
                IActor target = null;
                target = LevelActorMgr.Instance.GetPlayer(targetID);
                if (target != null)
                {

                    // A missing avatar controller or partner model, a partner equal to self, an
                    // invalid config or a list shorter than two entries each return early.
                    // m_bComplete stays false, so the next tick tries again.
                    if (selfActor.AvatarDataCtrl == null ||
                        target.AvatarDataCtrl == null ||
                        target.ModelObj == null)
                    {
                        return;
                    }
                    if (selfActor.GetID() == target.GetID())
                    {
                        return;
                    }
                    int selfRace = selfActor.GetActorData().GetIntValue((int)enumActorPropType.eActorPropType_Profession);
                    int targetRace = target.GetActorData().GetIntValue((int)enumActorPropType.eActorPropType_Profession);

                    //获取动作配置
                    DoubleAction.InternalType_ActionData tempData = Framework.GameKernel.GetDataCenter().GetResBinData().GetDAActionData((uint)m_enmDIType, (uint)selfRace, (uint)targetRace);
                    if (tempData.Invalid())
                    {
                        return;
                    }

                    //动作不合法
                    if (tempData.Animator.Count < 2
                        || tempData.RunMotion.Count < 2
                        || tempData.StandMotion.Count < 2)
                    {
                        return;
                    }
                    // Reaching here guarantees each list holds at least two entries, so indexes 0
                    // and 1 are present.
                    this.m_selfRunName = tempData.RunMotion[0];
                    this.m_targetRunName = tempData.RunMotion[1];
                    this.m_selfStandName = tempData.StandMotion[0];
                    this.m_targetStandName = tempData.StandMotion[1];

                    //切换动作
                    bool check2 = false;
                    // The ID is recorded before either callback runs, so a callback can drop its
                    // result if the partner changes meanwhile.
                    m_targetID = targetID;
                    m_bWaiting = true;
                    // This actor's animator is switched once per entry. Later re-pairings change
                    // only the partner's animator.
                    if (!selfAnimatorChangeComplete)
                    {
                        selfActor.AvatarDataCtrl.ChangeAnimator(tempData.Animator[0], delegate(bool bSucc)
                        {
                            // A failed switch, or a state that is no longer current, ends the wait
                            // without marking the pairing complete.
                            if (bSucc == false || Owner.GetCurrentState() != EventType)
                            {
                                m_bWaiting = false;
                                return;
                            }
                            selfAnimatorChangeComplete = true;
                            if (selfAnimatorChangeComplete && check2)
                            {
                                m_bWaiting = false;
                                if (m_targetID != targetID)
                                {
                                    return;
                                }
                                if (PlayAction(selfID, targetID, m_selfStandName, m_targetStandName))
                                {
                                    m_bComplete = true;
                                }
                            }
                        });
                    }
                    
                    // Mirrors the self callback. If this actor's animator was already switched
                    // earlier, this callback alone completes the pairing.
                    target.AvatarDataCtrl.ChangeAnimator(tempData.Animator[1], delegate(bool bSucc)
                    {
                        if (bSucc == false || Owner.GetCurrentState() != EventType)
                        {
                            m_bWaiting = false;
                            return;
                        }
                        check2 = true;
                        if (selfAnimatorChangeComplete && check2)
                        {
                            m_bWaiting = false;
                            if (m_targetID != targetID)
                            {
                                return;
                            }
                            if (PlayAction(selfID, targetID, m_selfStandName, m_targetStandName))
                            {
                                m_bComplete = true;
                            }
                        }
                    });
                }
            }
        }

    }

    /// <summary>
    /// Both CanMove and IsCanDir return the CanMove flag of GetCfg's config, and false when the
    /// config is invalid.
    /// </summary>
    public override bool CanMove()
    {
        DoubleAction tempData = GetCfg();
        if (tempData.Invalid())
        {
            return false;
        }

        return tempData.CanMove;
    }

    public override bool IsCanDir()
    {
        DoubleAction tempData = GetCfg();
        if (tempData.Invalid())
        {
            return false;
        }

        return tempData.CanMove;
    }

    /// <summary>
    /// Starts both motions and attaches the partner to this actor's root bone. Returns false if
    /// either actor or the Player root object is not found. A missing root bone still returns true,
    /// with no parenting done.
    /// </summary>
    bool PlayAction(UInt64 selfID, UInt64 targetID, string motionName, string  motionName2)
    {
        IActor selfActor = LevelActorMgr.Instance.GetPlayer(selfID);
        if (selfActor == null)
        {
            return false;
        }
        
        selfActor.PlayAction(motionName, 0);

        //目标状态设置
        IActor target = LevelActorMgr.Instance.GetPlayer(targetID);
        if (target == null)
        {
            return false;
        }
        target.PlayAction(motionName2, 0);

        playerRoot = GameObject.Find("Player");
        if (playerRoot == null)
        {
            return false;
        }

        // Saved so that RecoveryTarget can put the partner back under the Player root.
        m_lastParent = playerRoot.transform;
        // This actor's local position is read before the partner is parented and written back
        // afterwards.
        Vector3 selfPos = selfActor.transForm.localPosition;
        //父子关系挂接
        Transform selfbone_AttachRole = selfActor.AvatarDataCtrl.GetTransformByEnum(EnumBone.eRoot);
        if (selfbone_AttachRole != null)
        {
            target.transForm.parent = selfbone_AttachRole;

            //挂接到骨骼上后，位置、旋转、缩放必须重新设置
            target.transForm.localPosition = Vector3.zero;
            target.transForm.localEulerAngles = Vector3.zero;
            selfActor.transForm.localPosition = selfPos;
        }
        return true;
    }

    /// <summary>
    /// Acts only after a completed pairing, since only then was the partner reparented. Scale is
    /// reset to one once the partner is back under its old parent.
    /// </summary>
    void RecoveryTarget()
    {
        //恢复父亲身份
        if (m_bComplete)
        {
            IActor target = LevelActorMgr.Instance.GetPlayer(m_targetID);
            if (target != null)
            {
                target.transForm.parent = m_lastParent;
                target.transForm.localScale = Vector3.one;
            }
        }
    }

    /// <summary>
    /// Subclasses supply the double-action config; the base version returns the dummy object.
    /// </summary>
    public virtual DoubleAction GetCfg()
    {
        return DoubleAction.DummyObj;
    }
}

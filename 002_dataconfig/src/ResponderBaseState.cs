/*
 * Drives the responding side of a two-actor interaction. On entry it stops the actor's movement
 * and hides its weapon. If the partner named by ANOTHERACTORID is found with a root bone, the
 * actor parents itself to that bone at zero local offset and rotation, then the subclass hook
 * runs. Run, Stand and NoTransitionStand report success without playing anything, and moving and
 * turning are refused. Exit puts the actor back under the Player root, calls the exit hook and
 * restores weapon and appearance, resuming the run if auto-move is set.
 */
using UnityEngine;
using System;
using NS_Actor;
using cs;
using NS_Player;
using dataconfig;

public class responderBaseState : BehaviourStateBase 
{
    protected EnmDoubleInteractionType m_enmDIType;

    GameObject playerRoot;

    
    string m_runName;
    string m_standName;
    public override void Excute()
    {
        base.Excute();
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
        
        if (selfActor.GetActorData() != null)
        {
            // The partner is read once at entry; later changes to this ID are not followed by this
            // class.
            UInt64 targetID = selfActor.GetActorData().GetUlongValue((int)HeroEdge.ANOTHERACTORID);
            IActor target = LevelActorMgr.Instance.GetPlayer(targetID);
            if (target != null && target.AvatarDataCtrl != null)
            {
                // The partner's local position is saved before this actor is attached and restored
                // after.
                Vector3 targetPos = target.transForm.localPosition;
                //父子关系挂接
                Transform target_AttachRole = target.AvatarDataCtrl.GetTransformByEnum(EnumBone.eRoot);
                if (target_AttachRole != null)
                {
                    selfActor.transForm.parent = target_AttachRole;
                    //挂接到骨骼上后，位置、旋转、缩放必须重新设置
                    selfActor.transForm.localPosition = Vector3.zero;
                    selfActor.transForm.localEulerAngles = Vector3.zero;
                    target.transForm.localPosition = targetPos;

                }
            }
        }
        Excute_impl();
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
        IActor selfActor = Owner.GetActor();
        // Detaches the actor before the exit hook and the appearance refresh run.
        RecoveryParent(selfActor);
        Exit_impl();
        selfActor.AvatarDataCtrl.SetWeaponVisible(true);
        IPlayer owner = selfActor as IPlayer;
        if (owner != null)
        {
            // The callback looks the player up again by this ID and calls Run only if the
            // eAutoMove bit is set.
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
    }

    /// <summary>
    /// 单独状态是否完成
    /// </summary>
    public virtual void Exit_impl()
    {
    }   

    /// <summary>
    /// Returns true without playing any motion.
    /// </summary>
    public override bool Run()
    {
        return true;
    }

    public override bool Stand()
    {
        return true;
    }

    public override bool NoTransitionStand()
    {
        return true;
    }

    public override bool CanMove()
    {
        return false;
    }

    public override bool IsCanDir()
    {
        return false;
    }
    public virtual DoubleAction GetCfg()
    {
        return DoubleAction.DummyObj;
    }

    /// <summary>
    /// Reparents only when the Player root exists and is not already the parent. Scale is reset to
    /// one after the move.
    /// </summary>
    void RecoveryParent(IActor actor)
    {
        //恢复父亲身份
        playerRoot = GameObject.Find("Player");
        if (playerRoot != null && actor.transForm.parent != playerRoot.transform)
        {
            actor.transForm.parent = playerRoot.transform;
            actor.transForm.localScale = Vector3.one;
        }
    }
}

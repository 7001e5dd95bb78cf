/*
 * Behaviour state for an actor interacting with furniture. On entry it reads the actor's role-play
 * attribute and looks up that config; when the config is valid it casts the configured action
 * skill and tells Lua. For the hero it also stops auto-move and watches skill state changes,
 * leaving to idle when another state bit turns on. Move, cast-skill and hurt events also lead to
 * idle. Until Exit, Run and Stand requests recast the skill. Exit clears the state bit, idles the
 * skill, resumes running if auto-move is set, and shows the weapon again.
 */
using UnityEngine;
using System;
using dataconfig;
using NS_Actor;

public class FurnitureInteractState : BehaviourStateBase
{
    /// <summary>
    /// Set in Exit so that later movement requests return false instead of recasting the skill;
    /// BeforeExcute clears it.
    /// </summary>
    bool m_willExit = false;
    public FurnitureInteractState()
    {
        EventType = enumBehaviourType.eFurnitureInteract;
    }

    public override void BeforeExcute()
    {
        base.BeforeExcute();
        m_willExit = false;

        // Only the hero stops auto-move and subscribes. Exit unsubscribes under the same check, so
        // subscribe and unsubscribe stay paired.
        if (IsNeedSendCmd())
        {
            LuaNotifier.Instance.dispatchCmd("MSG_STOP_AUTO_MOVE");
            Messenger.AddListener<IActor, EnumActorState, bool>("MSG_SKILL_STATE_CHANGE", OnSkillStateChange);
        }
    }

    /// <summary>
    /// Per-instance config for the current interaction; Exit resets it to RolePlay.DummyObj.
    /// </summary>
    private RolePlay s_cfg;
    public override void Excute()
    {
        base.Excute();
        
        if (Owner != null && Owner.GetActor() != null && Owner.GetActor().actorStateCtrl != null)
        {
            Owner.GetActor().actorStateCtrl.SetBitMaskState(EnumActorState.eFurnitureInteract, true);
            if (Owner.GetActor().moveByNavmeshComp != null && Owner.GetActor().IsPlayer)
            {
                Owner.GetActor().moveByNavmeshComp.Stop(false);
            }
            // The role-play ID comes from an actor attribute, not from the state's own data.
            int rolePlay = Owner.GetActor().GetActorData().GetIntValue((uint)EnumActorAttr.ACTOR_ATTRIBUTE_ROLE_PLAY);
            s_cfg = Framework.GameKernel.GetDataCenter().GetResBinData().GetRolePlayCfgByID((uint)rolePlay);

            if (!s_cfg.Invalid()) 
            {
                DoSkill();
                LuaNotifier.Instance.dispatchCmd("MSG_FURNITURE_EXECUTE_INTERACTION", Owner.GetActor(), s_cfg.ID);
            }
            else
            {
                Debug.LogWarning("---------获取RolePlay表数据为空，ID为:"+rolePlay);
            }
        }

        if (Owner != null)
            Owner.GetActor().AvatarDataCtrl.SetWeaponVisible(false);
    }

    /// <summary>
    /// Returns null for every event; leaving happens through ChangeState.
    /// </summary>
    public override BehaviourStateBase Event(BehaviourEvent e)
    {
        switch (e)
        {
            case BehaviourEvent.eCastSkill:
            case BehaviourEvent.eSkillHurt:
            case BehaviourEvent.eMove:
                Owner.ChangeState(enumBehaviourType.eIdle);
                break;
            default:
                break;
        }
        return null;
    }

    private bool IsNeedSendCmd()
    {
        if (Owner != null && Owner.GetActor().IsHero)
            return true;
        return false;
    }
    public override void Exit()
    {
        base.Exit();
        m_willExit = true;
        if (Owner.GetActor().actorStateCtrl != null)
            Owner.GetActor().actorStateCtrl.SetBitMaskState(EnumActorState.eFurnitureInteract, false);

        if (Owner.GetActor().skillCtrl != null)
        {
            Owner.GetActor().skillCtrl.ChangeCurSkill2Idle();
            // An actor that was auto-moving starts running again after the interaction.
            if (Owner.GetActor().actorStateCtrl.IsBitMaskState(EnumActorState.eAutoMove))
                Owner.GetActor().Run();
        }

        if (IsNeedSendCmd())
        {
            if (!s_cfg.Invalid())
                LuaNotifier.Instance.dispatchCmd("MSG_FURNITURE_EXIT_INTERACTION", Owner.GetActor(), s_cfg.ID);

            Messenger.RemoveListener<IActor, EnumActorState, bool>("MSG_SKILL_STATE_CHANGE", OnSkillStateChange);
        }
            
        Owner.GetActor().AvatarDataCtrl.SetWeaponVisible(true);

        s_cfg = RolePlay.DummyObj;
    }

    /// <summary>
    /// Ends the interaction when any other state bit turns on for this actor. Bits turning off, and
    /// changes on other actors, are ignored.
    /// </summary>
    private void OnSkillStateChange(IActor actor, EnumActorState actorState, bool bVal)
    {
        if (actor == Owner.GetActor() && actorState != EnumActorState.eFurnitureInteract 
            && bVal == true)
        {
            Owner.ChangeState(enumBehaviourType.eIdle);
        }
    }

    /// <summary>
    /// Run, Stand and NoTransitionStand each recast the interaction skill and return true to report
    /// the request handled. After Exit they return false.
    /// </summary>
    public override bool Run()
    {
        if (m_willExit)
            return false;
        DoSkill();
        return true;
    }

    public override bool NoTransitionStand()
    {
        if (m_willExit)
            return false;
        DoSkill();
        return true;
    }

    public override bool Stand()
    {
        if (m_willExit)
            return false;
        DoSkill();
        return true;
    }

    // 调用表格中配置的动作技能
    private void DoSkill()
    {
        if (Owner.GetActor() != null && Owner.GetActor().skillCtrl != null)
        {
            // Only configs of Type 1 with a nonzero Param are cast, and Param is the skill ID
            // passed to the cast.
            if (!s_cfg.Invalid() && s_cfg.Type == 1 && s_cfg.Param != 0)
            {
                Owner.GetActor().skillCtrl.CastActiveSkillNotSendSrv(s_cfg.Param, false, false, false);
            }
        }
    }
}

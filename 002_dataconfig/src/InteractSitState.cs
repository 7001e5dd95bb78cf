/*
 * Keeps an actor in a seated interaction pose. On entry it sets the eInteractSit bit, stops
 * navmesh movement for players, plays hudong_sit and hides the weapon; Exit clears the bit,
 * returns the current skill to idle and shows the weapon again. For the hero only, BeforeExcute
 * stops auto-move through Lua and subscribes to skill-state changes, and Exit sends MSG_END_HD_SIT
 * and unsubscribes, so the two calls must come in pairs. While the state is live, Run, Stand and
 * NoTransitionStand replay the sit action in place of their usual animation.
 */
using NS_Actor;
using NS_Player;
using UnityEngine;


public class InteractSitState : BehaviourStateBase
{
    /// <summary>
    /// Cleared by BeforeExcute and set by Exit. Once it is true, Run, Stand and NoTransitionStand
    /// return false and stop replaying the sit pose.
    /// </summary>
    bool m_willExit = false;

    public InteractSitState()
    {
        EventType = enumBehaviourType.eInteractSit;
    }

    public override void BeforeExcute()
    {
        base.BeforeExcute();
        m_willExit = false;
        if (IsNeedSendCmd())
        {
            LuaNotifier.Instance.dispatchCmd("MSG_STOP_AUTO_MOVE");
            // Exit removes this listener under the same IsNeedSendCmd check, so it is added and
            // removed only for the hero.
            Messenger.AddListener<NS_Actor.IActor, NS_Actor.EnumActorState, bool>("MSG_SKILL_STATE_CHANGE", OnSkillStateChange);
        }
    }

    public override void Excute()
    {
        Debug.LogWarning("InteractSitState Excute");
        base.Excute();
        if (Owner != null && Owner.GetActor() != null && Owner.GetActor().actorStateCtrl != null)
        {
            Owner.GetActor().actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.eInteractSit, true);
            if (Owner.GetActor().moveByNavmeshComp != null && Owner.GetActor().IsPlayer)
            {
                Owner.GetActor().moveByNavmeshComp.Stop();
            }

            // The second argument, 0, is the same one that Run, Stand and NoTransitionStand pass
            // when they replay this action.
            Owner.GetActor().PlayAction("hudong_sit", 0);
        }

        if (Owner != null)
        {
            Owner.GetActor().AvatarDataCtrl.SetWeaponVisible(false);
        }
    }

    /// <summary>
    /// Casting a skill, taking skill damage or moving sends the actor back to idle. Every event,
    /// whether handled or not, returns null.
    /// </summary>
    public override BehaviourStateBase Event(BehaviourEvent e)
    {
        if (e == BehaviourEvent.eCastSkill
          || e == BehaviourEvent.eSkillHurt
          || e == BehaviourEvent.eMove)
        {
            Owner.ChangeState(enumBehaviourType.eIdle);
        }               
        return null;
    }

    /// <summary>
    /// True only when an owner exists and its actor is the hero. Both the Lua commands and the
    /// skill-state listener depend on this check.
    /// </summary>
    bool IsNeedSendCmd()
    {
        if (Owner != null && Owner.GetActor().IsHero)
        {
            return true;
        }
        return false;
    }

    public override void Exit()
    {
        Debug.LogWarning("InteractSitState Exite");
        base.Exit();
        m_willExit = true;
        if (Owner.GetActor().actorStateCtrl != null)
        {
            Owner.GetActor().actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.eInteractSit, false);
        }
        if (Owner.GetActor().skillCtrl != null)
        {
            Owner.GetActor().skillCtrl.ChangeCurSkill2Idle();
        }
        
        Owner.GetActor().AvatarDataCtrl.SetWeaponVisible(true);
        if (IsNeedSendCmd())
        {
            LuaNotifier.Instance.dispatchCmd("MSG_END_HD_SIT");
            Messenger.RemoveListener<NS_Actor.IActor, NS_Actor.EnumActorState, bool>("MSG_SKILL_STATE_CHANGE", OnSkillStateChange);
        }
    }

    /// <summary>
    /// Reacts only when some other state bit is switched on for this state's own actor. It then
    /// leaves to idle, resets the skill to idle and makes the player run. A change to eInteractSit
    /// itself, a bit being cleared or another actor's change is ignored.
    /// </summary>
    void OnSkillStateChange(IActor actor, EnumActorState actorState, bool bVal)
    {
        if (actor == Owner.GetActor()
            && actorState != EnumActorState.eInteractSit
            && bVal)
        {
            //切换行为
            Owner.ChangeState(enumBehaviourType.eIdle);
            if (Owner.GetActor().skillCtrl != null)
            {
                Owner.GetActor().skillCtrl.ChangeCurSkill2Idle();
            }
            (Owner.GetActor() as Player).Run();
        }
    }

    /// <summary>
    /// While the state is live, the sit pose replaces the run animation. After Exit has run, this
    /// returns false.
    /// </summary>
    public override bool Run()
    {
        if (m_willExit)
        {
            return false;
        }
        Owner.GetActor().PlayAction("hudong_sit", 0);
        return true;
    }
    public override bool NoTransitionStand()
    {
        if (m_willExit)
        {
            return false;
        }
        Owner.GetActor().PlayAction("hudong_sit", 0);
        return true;
    }
    public override bool Stand()
    {
        if (m_willExit)
        {
            return false;
        }
        Owner.GetActor().PlayAction("hudong_sit", 0);
        return true;
    }
    public override bool CanMove()
    {
        return false;
    }
}

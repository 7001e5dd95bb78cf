/*
 * Idle behaviour state. Casting a skill moves the owner to ready-fight, and so does being hurt
 * unless the actor is auto-moving. Moves and other events leave it idle, and Event always returns
 * null, so changes go through ChangeState.
 */
using UnityEngine;

public class IdleStateBase : BehaviourStateBase
{
    public IdleStateBase()
    {
        EventType = enumBehaviourType.eIdle;
    }

    public override BehaviourStateBase Event(BehaviourEvent e)
    {
        if(Owner == null)
            return null;

        switch (e)
        {
            case BehaviourEvent.eCastSkill:
                Owner.ChangeState(enumBehaviourType.eReadyFight);
                break;
            case BehaviourEvent.eSkillHurt:
                if (!Owner.GetActor().actorStateCtrl.IsBitMaskState(NS_Actor.EnumActorState.eAutoMove))
                    Owner.ChangeState(enumBehaviourType.eReadyFight);
                break;
            case BehaviourEvent.eMove:
                break;
            default:
                break;
        }
        return null;
    }
}

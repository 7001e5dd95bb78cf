// Events sent to the current behaviour state (BehaviourStateBase.Event) to make it change state.
public enum BehaviourEvent
{
    eIdle,
    eMove,
    eCastSkill,
    eSkillHurt,
    eDie,
    eDodgeStop,
}

// The behaviour states an actor's BehaviourStateComp switches between (BehaviourStateBase.EventType).
public enum enumBehaviourType
{
    eIdle,
    eReadyFight,
    eDodge,
    eGather,
    eRest,
    eSwim,
    eSpa,
    eInteractSit,
    eFurnitureInteract,
    eMIRequestor,
    eMIResponder,
    ePrincessHug,
    eBePrincessHug,
}

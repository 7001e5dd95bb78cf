// Progress of a behaviour state that runs in steps (BehaviourStateBase.StateType), e.g. a dodge.
public enum enumBState
{
    eStart,
    eFinish,
}

// AI state of an actor as its blackboard holds it (EnumBlackBoard.eState); MoveTo walks instead of
// running while the state is eGuarding.
public enum EnumActorAIState
{
    eNone = 0,
    eGuarding = 1,
}

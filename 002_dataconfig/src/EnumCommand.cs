/// <summary>
/// Commands the behaviour tree tasks send to a monster's AI (the 4000 block, which Monster hands
/// to its blackboard): a collision enter sets the trigger actor (4001), MONSTER_GUARD sets the
/// batch guard slot (4002).
/// </summary>
public enum EnumCommand
{
    MONSTER_COLLISION_ENTER = 4001,
    MONSTER_GUARD = 4002,
}

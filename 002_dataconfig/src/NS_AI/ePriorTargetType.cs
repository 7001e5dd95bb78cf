// Entries of MonsterProperty.priorTargetType / targetPriority: which target a guarding monster
// takes first (GuardTask.GetTargetByType). NONE means no priority is configured.
namespace NS_AI
{
    public enum ePriorTargetType : uint
    {
        NONE = 0,
        Hero = 1,
        NearestEnemy = 2,
    }
}

namespace NS_Battle
{
    /// <summary>Groups of materials an actor's material operations add and remove; SKILL is the group buffs use (scenario materials use 0).</summary>
    public static class ModelMatOpsGroup
    {
        public const int SKILL = 1;
    }
}

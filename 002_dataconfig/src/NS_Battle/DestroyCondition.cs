namespace NS_Battle
{
    /// <summary>Bits of a summoned monster's destroyCondition (MonsterProperty); eMasterDeath removes it when its master dies.</summary>
    public enum DestroyCondition
    {
        eMasterDeath = 1,
    }
}

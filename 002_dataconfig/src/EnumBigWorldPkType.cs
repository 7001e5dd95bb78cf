/// <summary>
/// PK kinds of a big-world map (LevelConfig.BigWorldPkType). eArena: the cross-server arena, where
/// players from other servers may be hit (CampRelation). 0 is a map without such PK.
/// </summary>
public enum EnumBigWorldPkType
{
    eArena = 1,
}

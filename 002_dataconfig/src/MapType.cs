/// <summary>
/// Kinds of the map the hero is on (DataCenter.mapType, set from Lua): the hall (main city, the
/// kind SwitchModelLOD starts from), a level, and a wild boss map. They choose the model LOD.
/// </summary>
public enum MapType
{
    HallMap = 1,
    LevelMap = 2,
    WildBossMap = 3,
}

/// <summary>
/// Kinds of scene a level is (LevelConfig.MapType). Only PvP is told apart by the preloader; its
/// value is a guess (no table fixes it), the other kinds count as PvE.
/// </summary>
public enum eSceneType
{
    ES_pvp = 1,
}

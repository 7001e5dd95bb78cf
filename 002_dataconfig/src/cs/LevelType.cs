namespace cs
{
    /// <summary>
    /// The kind of a level, taken by LevelSys.GetLevelType from the thousands and ten-thousands
    /// digits of the level ID. The callers only cast the number; no kind is named by them.
    /// </summary>
    public enum LevelType
    {
    }
}

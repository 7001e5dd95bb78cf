namespace Utility
{
    /// <summary>The kind of file a SelectFile field picks in the skill editor.</summary>
    public enum FileType
    {
        OT_PREFABS = 0,
    }
}

namespace NS_Level
{
    /// <summary>
    /// The online level system as the kernel registers it; callers take it back as LevelSysMulti.
    /// </summary>
    public interface ILevelSysMulti
    {
    }
}

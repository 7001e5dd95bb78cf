namespace cs
{
    /// <summary>
    /// The PK field of a level config (LevelConfig.PkField), named as LevelSys reads it; the
    /// values are those of EnmPkFieldType.
    /// </summary>
    public enum PkType
    {
        SAFE = (int)EnmPkFieldType.ENM_PK_FIELD_TYPE_SAFE,
    }
}

namespace cs
{
    /// <summary>
    /// Row IDs of the common config table as LevelSys names them; the values are those of
    /// CommConfig_define.CommConfigID.
    /// </summary>
    public enum CommconfigType
    {
        splashBloodNumber = (int)global::CommConfig_define.CommConfigID.ID_SplashBlood,
    }
}

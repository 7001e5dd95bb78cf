namespace cs
{
    /// <summary>
    /// Attribute keys of a hurt value (CS_ActorHurtInfo.HurtValue[i].key). Key 37 changes Hp: a
    /// negative value is damage (LevelSysMulti reads the same key as a number).
    /// </summary>
    public enum EAttr
    {
        MAX_HP_DEC = 37,
    }
}

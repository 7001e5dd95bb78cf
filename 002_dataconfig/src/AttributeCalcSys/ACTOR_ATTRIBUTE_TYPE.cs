namespace AttributeCalcSys
{
    /// <summary>The type an attribute component reports for itself (GetComponentType); the plain attribute components are NONE.</summary>
    public enum ACTOR_ATTRIBUTE_TYPE
    {
        NONE = 0,
    }
}

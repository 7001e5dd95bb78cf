namespace NS_SkillSys
{
    /// <summary>The direction a skill's hit scope is laid out in, relative to the caster's facing.</summary>
    public enum eSKILL_SCOPE_DIR_FLAG
    {
        SSDF_FORWARD = 0,
        SSDF_BACKWARD = 1,
        SSDF_RIGHT = 2,
        SSDF_LEFT = 3,
    }
}

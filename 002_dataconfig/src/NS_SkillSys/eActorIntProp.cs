namespace NS_SkillSys
{
    /// <summary>Actor int properties skill blocks read from the actor's attribute store: the weapon type.</summary>
    public enum eActorIntProp
    {
        EIP_WEAPONTYPEID = NS_Actor.CREATURE_FIELD.CREATURE_FIELD_WEAPON_TYPE,
    }
}

namespace NS_Battle
{
    /// <summary>Actor properties the animator controller reads from the actor's attribute store: the avatar model id is the actor's config id.</summary>
    public enum eActorProererty
    {
        AP_AVATAR_MODEL_ID = NS_Actor.CREATURE_FIELD.CREATURE_FIELD_CONFIGID,
    }
}

/// <summary>Stored values of a player that buff target filters read: the weapon in the left arm is the actor's weapon type field.</summary>
public enum CrtPlayer_AttrIdx
{
    PT_Left_Arms = NS_Actor.CREATURE_FIELD.CREATURE_FIELD_WEAPON_TYPE,
}

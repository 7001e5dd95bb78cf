// Other attribute keys an actor reacts to when they change (IActor). The HP entry of a hurt message
// carries ActorData's HP key (CalcCenter writes ROLE_HP), so ORG_HP is that key.
public enum ET_OTHERPRO
{
    ET_OTHERPRO_ORG_HP = (int)NS_Actor.CREATURE_FIELD.CREATURE_FIELD_HEALTH,
    ET_OTHERPRO_CELL_LOCKTIME = 5001,
}

// Other attribute keys an actor reacts to when they change (IActor).
public enum ET_OTHERPRO
{
    ET_OTHERPRO_ORG_HP = 5000,
    ET_OTHERPRO_CELL_LOCKTIME,
}

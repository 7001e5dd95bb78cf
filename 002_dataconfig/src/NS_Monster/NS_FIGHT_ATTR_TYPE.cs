namespace NS_Monster
{
    // How a monster's fight attribute is given in its table: fixed (definite) or adapted to level.
    public enum NS_FIGHT_ATTR_TYPE
    {
        DEFINITE,
        ADAPTIVE,
    }
}

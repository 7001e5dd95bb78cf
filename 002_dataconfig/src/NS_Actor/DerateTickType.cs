namespace NS_Actor
{
    // Which kind of derate (control or slow-down) a DerateComp tick changes.
    public enum DerateTickType
    {
        CTRL_TYPE,
        SPEED_TYPE,
    }
}

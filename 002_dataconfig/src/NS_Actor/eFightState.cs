namespace NS_Actor
{
    // Fight flags kept by ActorStateComp.SetFightState; only values 0 and 1 are stored.
    public enum eFightState
    {
        eAutoFight,
        eFighting,
    }
}

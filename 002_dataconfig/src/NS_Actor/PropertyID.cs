namespace NS_Actor
{
    // Int keys of an actor's attribute store read by the transform sync (a red-named player).
    public enum PropertyID
    {
        REDPOINT = 7000,
    }
}

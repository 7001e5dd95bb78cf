namespace cs
{
    /// <summary>
    /// Kind of a paired (two-actor) interaction, as actor data field 119 carries it; the
    /// requestor and responder states read it.
    /// </summary>
    public enum EnmDoubleInteractionType
    {
        ENM_NONE_TYPE = 0,
        ENM_PRINCESS_HUG_TYPE = 1,
    }
}

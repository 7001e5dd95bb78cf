namespace NS_DataCenter.ActorData
{
    /// <summary>
    /// Keys of an actor's stored values kept for the data center: the mask (transformation) action
    /// the actor plays, compared with EnumActorState.eChangeBody. A key of its own (stored values
    /// only); a value nobody sets reads 0.
    /// </summary>
    public enum EnumActorData
    {
        ACTOR_MASK_ACTION = 3100,
    }
}

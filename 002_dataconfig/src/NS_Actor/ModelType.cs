namespace NS_Actor
{
    // Which kind of model an actor shows (IActor.SetModelType); SwitchModelLOD picks the LOD by it.
    public enum ModelType
    {
        Hero,
        HeroRider,
        HeroBeast,
        OtherPlayer,
        OtherRider,
        Monster,
        BeastCloser,
        BeastFar,
    }
}

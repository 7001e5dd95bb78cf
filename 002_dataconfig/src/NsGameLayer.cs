// The game's GameObject layers (as named in the layer settings).
public enum NsGameLayer
{
    Default = 0,
    Hero = 8,
    Npc = 9,
}

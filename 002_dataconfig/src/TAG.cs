// The game's GameObject tag names, registered by LuaBinder as a static library beside LAYER; the first commit holds only the binding line.
public static class TAG
{
}

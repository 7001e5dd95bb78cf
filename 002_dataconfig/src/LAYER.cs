// The game's render/physics layer names, registered by LuaBinder as a static library beside TAG; the first commit holds only the binding line.
public static class LAYER
{
}

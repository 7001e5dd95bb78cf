// The game's render/physics layer names, registered by LuaBinder as a static library beside TAG; nothing but its Lua binding uses it.
public static class LAYER
{
}

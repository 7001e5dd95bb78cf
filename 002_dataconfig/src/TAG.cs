// The game's GameObject tag names, registered by LuaBinder as a static library beside LAYER; nothing but its Lua binding uses it.
public static class TAG
{
}

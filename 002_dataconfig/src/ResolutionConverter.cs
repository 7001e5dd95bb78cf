// Converts between screen resolutions, registered by LuaBinder; nothing but its Lua binding uses it.
public class ResolutionConverter
{
}

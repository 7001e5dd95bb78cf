// The logging module registered by LuaBinder; nothing but its Lua binding uses it.
public class LogModule
{
}

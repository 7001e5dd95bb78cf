// Information about the phone the game runs on, registered by LuaBinder; nothing but its Lua binding uses it.
public class PhoneInfo
{
}

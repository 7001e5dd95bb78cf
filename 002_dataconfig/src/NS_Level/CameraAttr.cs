// The camera attributes of a level object, registered by LuaBinder beside NormalAttr (a value type like it); nothing but its Lua binding uses it.
namespace NS_Level
{
    public struct CameraAttr
    {
    }
}

// The camera attributes of a level object, registered by LuaBinder beside NormalAttr (a value type like it); the first commit holds only the binding line.
namespace NS_Level
{
    public struct CameraAttr
    {
    }
}

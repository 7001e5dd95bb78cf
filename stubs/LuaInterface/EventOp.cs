// Stand-in for tolua's EventOp (tolua runtime): what an EventObject does to a C# event.
namespace LuaInterface
{
    public enum EventOp
    {
        None = 0,
        Add = 1,
        Sub = 2,
    }
}

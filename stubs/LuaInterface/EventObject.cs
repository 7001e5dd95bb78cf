// Stand-in for tolua's EventObject (tolua runtime): a C# event as Lua sees it. Reading the event
// gives one; "obj.Ev = obj.Ev + f" hands the event's setter an EventObject with op Add and func f
// ("- f": Sub).
namespace LuaInterface
{
    public class EventObject
    {
        public EventOp op = EventOp.None;
        public LuaFunction func = null;
        public string name;

        public EventObject(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return "event:" + name;
        }
    }
}

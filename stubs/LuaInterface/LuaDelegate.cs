// Stand-in for tolua's LuaDelegate (tolua runtime): the target of a C# delegate made from a Lua
// function (and an optional self table); DelegateFactory's *_Event classes derive from it.
using System.Reflection;

namespace LuaInterface
{
    public class LuaDelegate
    {
        public LuaFunction func = null;
        public LuaTable self = null;
        public MethodInfo method = null;

        public LuaDelegate(LuaFunction func)
        {
            this.func = func;
        }

        public LuaDelegate(LuaFunction func, LuaTable self)
        {
            this.func = func;
            this.self = self;
        }

        public virtual void Dispose()
        {
            if (func != null) func.Dispose();
            if (self != null) self.Dispose();
            func = null;
            self = null;
        }

        public override bool Equals(object o)
        {
            LuaDelegate other = o as LuaDelegate;
            if (other == null) return false;
            return func == other.func && self == other.self;
        }

        public override int GetHashCode()
        {
            return func == null ? 0 : func.GetHashCode();
        }
    }
}

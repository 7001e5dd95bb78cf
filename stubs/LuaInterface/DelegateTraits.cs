// Stand-in for tolua's DelegateTraits<T> (tolua runtime): makes a delegate of type T from a Lua
// function through the creator DelegateFactory registered for T.
using System;

namespace LuaInterface
{
    public static class DelegateTraits<T>
    {
        private static Func<LuaFunction, LuaTable, bool, T> create = null;

        /// <summary>creator: (LuaFunction func, LuaTable self, bool flag) returning a T.</summary>
        public static void Init(Delegate creator)
        {
            create = (Func<LuaFunction, LuaTable, bool, T>)Delegate.CreateDelegate(typeof(Func<LuaFunction, LuaTable, bool, T>), creator.Target, creator.Method);
        }

        public static T Create(LuaFunction func)
        {
            if (create == null) throw new LuaException(string.Format("Delegate {0} not register", typeof(T).FullName));
            if (func == null) return create(null, null, false);
            return create(func, null, false);
        }

        public static T Create(LuaFunction func, LuaTable self)
        {
            if (create == null) throw new LuaException(string.Format("Delegate {0} not register", typeof(T).FullName));
            return create(func, self, true);
        }
    }
}

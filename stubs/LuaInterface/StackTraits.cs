// Stand-in for tolua's StackTraits<T> (tolua runtime): a type's own push and read, set by its wrap
// or by DelegateFactory; a type without them goes through ToLua's general object path.
using System;

namespace LuaInterface
{
    public static class StackTraits<T>
    {
        public static Action<IntPtr, T> Push = (L, o) => ToLua.Push(L, o);
        public static Func<IntPtr, int, T> Check = (L, pos) => ToLua.CheckValue<T>(L, pos);
        public static Func<IntPtr, int, T> To = (L, pos) => ToLua.CheckValue<T>(L, pos);

        public static void Init(Action<IntPtr, T> push, Func<IntPtr, int, T> check = null, Func<IntPtr, int, T> to = null)
        {
            if (push != null) Push = push;
            if (check != null) Check = check;
            if (to != null) To = to;
        }
    }
}

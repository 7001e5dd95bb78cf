// Stand-in for tolua's TypeTraits<T> (tolua runtime): a type's own check of a stack value, set by
// its wrap or by DelegateFactory.
using System;

namespace LuaInterface
{
    public static class TypeTraits<T>
    {
        public static Func<IntPtr, int, bool> Check = null;

        public static void Init(Func<IntPtr, int, bool> check)
        {
            if (check != null) Check = check;
        }
    }
}

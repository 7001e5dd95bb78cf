// Stand-in for tolua's TypeChecker (tolua runtime): whether the values on the stack fit the
// parameter types of an overload, which the wraps use to pick the overload to call.
using System;
using KeraLua;
using UnityEngine;

namespace LuaInterface
{
    public static class TypeChecker
    {
        public static bool CheckType(Type t, IntPtr L, int pos)
        {
            Lua l = Lua.FromIntPtr(L);
            LuaType lt = l.Type(pos);
            if (t == typeof(object)) return lt != LuaType.None;
            switch (lt)
            {
                case LuaType.None:
                    return false;
                case LuaType.Nil:
                    return !t.IsValueType || Nullable.GetUnderlyingType(t) != null;
                case LuaType.Number:
                    return (t.IsPrimitive && t != typeof(bool)) || t == typeof(LuaInteger64) || t == typeof(decimal);
                case LuaType.String:
                    return t == typeof(string) || t == typeof(byte[]) || t == typeof(LuaByteBuffer) || t == typeof(char[]);
                case LuaType.Boolean:
                    return t == typeof(bool);
                case LuaType.Function:
                    return t == typeof(LuaFunction) || typeof(Delegate).IsAssignableFrom(t);
                case LuaType.Table:
                    return t == typeof(LuaTable) || t == typeof(Vector3) || t == typeof(Vector2) || t == typeof(Vector4)
                        || t == typeof(Quaternion) || t == typeof(Color) || t.IsArray || t == typeof(LayerMask);
                case LuaType.UserData:
                    object o = ToLua.ToObject(L, pos);
                    return o != null && t.IsInstanceOfType(o);
            }
            return false;
        }

        private static bool Check<T>(IntPtr L, int pos)
        {
            Func<IntPtr, int, bool> custom = TypeTraits<T>.Check;
            if (custom != null) return custom(L, pos);
            return CheckType(typeof(T), L, pos);
        }

        public static bool CheckTypes<T1>(IntPtr L, int pos)
        {
            return Check<T1>(L, pos);
        }

        public static bool CheckTypes<T1, T2>(IntPtr L, int pos)
        {
            return Check<T1>(L, pos) && Check<T2>(L, pos + 1);
        }

        public static bool CheckTypes<T1, T2, T3>(IntPtr L, int pos)
        {
            return Check<T1>(L, pos) && Check<T2>(L, pos + 1) && Check<T3>(L, pos + 2);
        }

        public static bool CheckTypes<T1, T2, T3, T4>(IntPtr L, int pos)
        {
            return Check<T1>(L, pos) && Check<T2>(L, pos + 1) && Check<T3>(L, pos + 2) && Check<T4>(L, pos + 3);
        }

        public static bool CheckTypes<T1, T2, T3, T4, T5>(IntPtr L, int pos)
        {
            return CheckTypes<T1, T2, T3, T4>(L, pos) && Check<T5>(L, pos + 4);
        }

        public static bool CheckTypes<T1, T2, T3, T4, T5, T6>(IntPtr L, int pos)
        {
            return CheckTypes<T1, T2, T3, T4>(L, pos) && Check<T5>(L, pos + 4) && Check<T6>(L, pos + 5);
        }

        public static bool CheckTypes<T1, T2, T3, T4, T5, T6, T7>(IntPtr L, int pos)
        {
            return CheckTypes<T1, T2, T3, T4>(L, pos) && CheckTypes<T5, T6, T7>(L, pos + 4);
        }

        public static bool CheckTypes<T1, T2, T3, T4, T5, T6, T7, T8>(IntPtr L, int pos)
        {
            return CheckTypes<T1, T2, T3, T4>(L, pos) && CheckTypes<T5, T6, T7, T8>(L, pos + 4);
        }

        public static bool CheckTypes<T1, T2, T3, T4, T5, T6, T7, T8, T9>(IntPtr L, int pos)
        {
            return CheckTypes<T1, T2, T3, T4>(L, pos) && CheckTypes<T5, T6, T7, T8, T9>(L, pos + 4);
        }

        public static bool CheckTypes<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>(IntPtr L, int pos)
        {
            return CheckTypes<T1, T2, T3, T4>(L, pos) && CheckTypes<T5, T6, T7, T8, T9, T10>(L, pos + 4);
        }

        /// <summary>A Lua function, nil or a delegate of type t.</summary>
        public static bool CheckDelegateType(Type t, IntPtr L, int pos)
        {
            LuaType lt = Lua.FromIntPtr(L).Type(pos);
            if (lt == LuaType.Nil || lt == LuaType.Function) return true;
            if (lt == LuaType.UserData) return t.IsInstanceOfType(ToLua.ToObject(L, pos));
            return false;
        }

        /// <summary>A value of enum t (nil does not count).</summary>
        public static bool CheckEnumType(Type t, IntPtr L, int pos)
        {
            if (Lua.FromIntPtr(L).Type(pos) != LuaType.UserData) return false;
            object o = ToLua.ToObject(L, pos);
            return o != null && o.GetType() == t;
        }
    }
}

// Stand-in for tolua's System_EnumWrap (tolua runtime, one of the base libs LuaState registers in
// the System module when it opens): the class of every C# enum value that has no wrap of its own.
// A value prints as its name (tostring), gives its number (ToInt), equals another userdata of the
// same value (==), and the statics of System.Enum take a type from typeof (System.Enum.GetNames(typeof(T))).
using System;
using KeraLua;

namespace LuaInterface
{
    public static class System_EnumWrap
    {
        public static void Register(LuaState L)
        {
            L.BeginClass(typeof(Enum), typeof(object), null);
            L.RegFunction("ToInt", LuaState.EnumToInt);
            L.RegFunction("CompareTo", CompareTo);
            L.RegFunction("Equals", Equals);
            L.RegFunction("GetHashCode", GetHashCode);
            L.RegFunction("GetTypeCode", GetTypeCode);
            L.RegFunction("HasFlag", HasFlag);
            L.RegFunction("ToString", ToString);
            L.RegFunction("GetName", GetName);
            L.RegFunction("GetNames", GetNames);
            L.RegFunction("GetValues", GetValues);
            L.RegFunction("GetUnderlyingType", GetUnderlyingType);
            L.RegFunction("IsDefined", IsDefined);
            L.RegFunction("Parse", Parse);
            L.RegFunction("ToObject", ToObject);
            L.RegFunction("Format", Format);
            L.RegFunction("__eq", LuaState.EnumEquals);
            L.RegFunction("__tostring", LuaState.EnumToString);
            L.EndClass();
        }

        private static Enum CheckEnum(IntPtr L, int pos)
        {
            return (Enum)ToLua.CheckObject(L, pos, typeof(Enum));
        }

        /// <summary>A value of enum t: an enum userdata, a number (its value) or, where kept, a name.</summary>
        private static object CheckValue(IntPtr L, int pos, Type t, bool keepName)
        {
            Lua l = Lua.FromIntPtr(L);
            if (l.Type(pos) == LuaType.Number) return Enum.ToObject(t, LuaDLL.tolua_checkint64(L, pos));
            if (keepName && l.Type(pos) == LuaType.String) return ToLua.CheckString(L, pos);
            return ToLua.CheckObject(L, pos, t);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int CompareTo(IntPtr L)
        {
            try
            {
                ToLua.CheckArgsCount(L, 2);
                Enum obj = CheckEnum(L, 1);
                LuaDLL.lua_pushinteger(L, obj.CompareTo(CheckValue(L, 2, obj.GetType(), false)));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int Equals(IntPtr L)
        {
            try
            {
                ToLua.CheckArgsCount(L, 2);
                LuaDLL.lua_pushboolean(L, CheckEnum(L, 1).Equals(ToLua.ToVarObject(L, 2)));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int GetHashCode(IntPtr L)
        {
            try
            {
                ToLua.CheckArgsCount(L, 1);
                LuaDLL.lua_pushinteger(L, CheckEnum(L, 1).GetHashCode());
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int GetTypeCode(IntPtr L)
        {
            try
            {
                ToLua.CheckArgsCount(L, 1);
                ToLua.Push(L, CheckEnum(L, 1).GetTypeCode());
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int HasFlag(IntPtr L)
        {
            try
            {
                ToLua.CheckArgsCount(L, 2);
                Enum obj = CheckEnum(L, 1);
                LuaDLL.lua_pushboolean(L, obj.HasFlag((Enum)CheckValue(L, 2, obj.GetType(), false)));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        /// <summary>ToString() or ToString(format).</summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int ToString(IntPtr L)
        {
            try
            {
                Enum obj = CheckEnum(L, 1);
                LuaDLL.lua_pushstring(L, LuaDLL.lua_gettop(L) == 1 ? obj.ToString() : obj.ToString(ToLua.CheckString(L, 2)));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int GetName(IntPtr L)
        {
            try
            {
                ToLua.CheckArgsCount(L, 2);
                Type t = ToLua.CheckMonoType(L, 1);
                LuaDLL.lua_pushstring(L, Enum.GetName(t, CheckValue(L, 2, t, false)));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int GetNames(IntPtr L)
        {
            try
            {
                ToLua.CheckArgsCount(L, 1);
                ToLua.Push(L, Enum.GetNames(ToLua.CheckMonoType(L, 1)));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int GetValues(IntPtr L)
        {
            try
            {
                ToLua.CheckArgsCount(L, 1);
                ToLua.Push(L, Enum.GetValues(ToLua.CheckMonoType(L, 1)));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int GetUnderlyingType(IntPtr L)
        {
            try
            {
                ToLua.CheckArgsCount(L, 1);
                ToLua.Push(L, Enum.GetUnderlyingType(ToLua.CheckMonoType(L, 1)));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        /// <summary>IsDefined(type, value or name).</summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int IsDefined(IntPtr L)
        {
            try
            {
                ToLua.CheckArgsCount(L, 2);
                Type t = ToLua.CheckMonoType(L, 1);
                LuaDLL.lua_pushboolean(L, Enum.IsDefined(t, CheckValue(L, 2, t, true)));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        /// <summary>Parse(type, name[, ignoreCase]).</summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int Parse(IntPtr L)
        {
            try
            {
                Type t = ToLua.CheckMonoType(L, 1);
                string name = ToLua.CheckString(L, 2);
                bool ignoreCase = LuaDLL.lua_gettop(L) >= 3 && LuaDLL.luaL_checkboolean(L, 3);
                ToLua.Push(L, (Enum)Enum.Parse(t, name, ignoreCase));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int ToObject(IntPtr L)
        {
            try
            {
                ToLua.CheckArgsCount(L, 2);
                Type t = ToLua.CheckMonoType(L, 1);
                ToLua.Push(L, (Enum)CheckValue(L, 2, t, false));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int Format(IntPtr L)
        {
            try
            {
                ToLua.CheckArgsCount(L, 3);
                Type t = ToLua.CheckMonoType(L, 1);
                LuaDLL.lua_pushstring(L, Enum.Format(t, CheckValue(L, 2, t, false), ToLua.CheckString(L, 3)));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }
    }
}

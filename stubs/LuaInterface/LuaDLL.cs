// Stand-in for tolua's LuaDLL (tolua runtime): the Lua C API as called by the wraps. Every call
// hands on to the Lua 5.4 VM of KeraLua. A Lua error is never raised from inside a C# function
// (that would unwind native frames through managed ones): luaL_throw and toluaL_exception leave
// an error mark and the message on the stack, and the Lua-side wrapper of each registered
// function raises it (see LuaState.RegFunction).
using System;
using System.Text;
using KeraLua;

namespace LuaInterface
{
    public static class LuaDLL
    {
        public const int LUA_MULTRET = -1;
        public static readonly int LUA_REGISTRYINDEX = (int)LuaRegistry.Index;

        /// <summary>The light userdata a C# function returns first to tell its Lua wrapper to raise.</summary>
        public static readonly IntPtr ErrorMark = new IntPtr(0x70A1E770);

        internal static Lua S(IntPtr L)
        {
            return Lua.FromIntPtr(L);
        }

        public static int lua_gettop(IntPtr L) { return S(L).GetTop(); }
        public static void lua_settop(IntPtr L, int idx) { S(L).SetTop(idx); }
        public static void lua_pop(IntPtr L, int n) { S(L).Pop(n); }
        public static void lua_pushvalue(IntPtr L, int idx) { S(L).PushCopy(idx); }
        public static void lua_pushnil(IntPtr L) { S(L).PushNil(); }
        public static void lua_pushboolean(IntPtr L, bool value) { S(L).PushBoolean(value); }
        public static void lua_pushnumber(IntPtr L, double value) { S(L).PushNumber(value); }
        public static void lua_pushinteger(IntPtr L, long value) { S(L).PushInteger(value); }
        public static void lua_pushlightuserdata(IntPtr L, IntPtr p) { S(L).PushLightUserData(p); }

        public static void lua_pushstring(IntPtr L, string str)
        {
            if (str == null) S(L).PushNil();
            else S(L).PushBuffer(Encoding.UTF8.GetBytes(str));
        }

        public static void lua_pushlstring(IntPtr L, byte[] str, int size)
        {
            if (str == null) { S(L).PushNil(); return; }
            byte[] b = str;
            if (size != str.Length)
            {
                b = new byte[size];
                Array.Copy(str, b, size);
            }
            S(L).PushBuffer(b);
        }

        public static LuaTypes lua_type(IntPtr L, int idx) { return (LuaTypes)(int)S(L).Type(idx); }
        public static string luaL_typename(IntPtr L, int idx) { Lua l = S(L); return l.TypeName(l.Type(idx)); }
        public static bool lua_isnil(IntPtr L, int idx) { return S(L).IsNil(idx); }
        public static bool lua_isnumber(IntPtr L, int idx) { return S(L).IsNumber(idx); }
        public static bool lua_isstring(IntPtr L, int idx) { return S(L).IsString(idx); }
        public static int lua_isuserdata(IntPtr L, int idx) { return S(L).IsUserData(idx) ? 1 : 0; }
        public static double lua_tonumber(IntPtr L, int idx) { return S(L).ToNumber(idx); }
        public static long lua_tointeger(IntPtr L, int idx) { return S(L).ToInteger(idx); }
        public static bool lua_toboolean(IntPtr L, int idx) { return S(L).ToBoolean(idx); }

        public static string lua_tostring(IntPtr L, int idx)
        {
            byte[] b = S(L).ToBuffer(idx, false);
            return b == null ? null : Encoding.UTF8.GetString(b);
        }

        public static byte[] lua_tobuffer(IntPtr L, int idx)
        {
            return S(L).ToBuffer(idx, false);
        }

        public static IntPtr lua_touserdata(IntPtr L, int idx) { return S(L).ToUserData(idx); }

        /// <summary>The number at idx; any other value is an argument error.</summary>
        public static double luaL_checknumber(IntPtr L, int idx)
        {
            Lua l = S(L);
            if (l.Type(idx) == LuaType.Number || l.IsNumber(idx)) return l.ToNumber(idx);
            throw new LuaException(ArgError(L, idx, "number"));
        }

        /// <summary>A boolean at idx; nothing else counts (nil is no false here).</summary>
        public static bool luaL_checkboolean(IntPtr L, int idx)
        {
            Lua l = S(L);
            if (l.Type(idx) == LuaType.Boolean) return l.ToBoolean(idx);
            throw new LuaException(ArgError(L, idx, "boolean"));
        }

        public static long tolua_checkint64(IntPtr L, int idx)
        {
            Lua l = S(L);
            if (l.IsInteger(idx)) return l.ToInteger(idx);
            if (l.Type(idx) == LuaType.Number)
            {
                double d = l.ToNumber(idx);
                if (Math.Floor(d) == d) return (long)d;
            }
            else if (l.Type(idx) == LuaType.String)
            {
                long v;
                if (long.TryParse(lua_tostring(L, idx), out v)) return v;
            }
            throw new LuaException(ArgError(L, idx, "long"));
        }

        public static ulong tolua_checkuint64(IntPtr L, int idx)
        {
            Lua l = S(L);
            if (l.Type(idx) == LuaType.String)
            {
                ulong v;
                if (ulong.TryParse(lua_tostring(L, idx), out v)) return v;
                throw new LuaException(ArgError(L, idx, "ulong"));
            }
            try
            {
                return (ulong)tolua_checkint64(L, idx);
            }
            catch (LuaException)
            {
                throw new LuaException(ArgError(L, idx, "ulong"));
            }
        }

        public static long tolua_toint64(IntPtr L, int idx)
        {
            Lua l = S(L);
            if (l.IsInteger(idx)) return l.ToInteger(idx);
            return (long)l.ToNumber(idx);
        }

        public static ulong tolua_touint64(IntPtr L, int idx) { return (ulong)tolua_toint64(L, idx); }
        public static void tolua_pushint64(IntPtr L, long n) { S(L).PushInteger(n); }
        public static void tolua_pushuint64(IntPtr L, ulong n) { S(L).PushInteger((long)n); }

        /// <summary>
        /// Hands the object on top of the stack back as a proxy whose [] reads and writes go to the
        /// indexer functions get and set.
        /// </summary>
        public static void tolua_bindthis(IntPtr L, LuaCSFunction get, LuaCSFunction set)
        {
            LuaState state = LuaState.Get(L);
            state.BindThis(L, get, set);
        }

        /// <summary>
        /// Leaves the error mark and msg for the function's Lua wrapper, which raises msg as a Lua
        /// error; the wrap returns this count as its result.
        /// </summary>
        public static int luaL_throw(IntPtr L, string msg)
        {
            Lua l = S(L);
            l.PushLightUserData(ErrorMark);
            lua_pushstring(L, msg);
            return 2;
        }

        /// <summary>
        /// The exception e as a Lua error (see luaL_throw). msg is the wrap's text for a nil target
        /// o; with a target, the error is e's own.
        /// </summary>
        public static int toluaL_exception(IntPtr L, Exception e, object o = null, string msg = null)
        {
            string text = o == null ? msg : null;
            if (text == null)
            {
                Exception inner = e;
                while (inner is System.Reflection.TargetInvocationException && inner.InnerException != null) inner = inner.InnerException;
                text = inner.Message;
            }
            return luaL_throw(L, text);
        }

        public static int luaL_ref(IntPtr L) { return S(L).Ref(LuaRegistry.Index); }
        public static void luaL_unref(IntPtr L, int reference) { S(L).Unref(LuaRegistry.Index, reference); }
        public static void lua_getref(IntPtr L, int reference) { S(L).RawGetInteger(LuaRegistry.Index, reference); }

        internal static string ArgError(IntPtr L, int idx, string expected)
        {
            Lua l = S(L);
            string got = l.TypeName(l.Type(idx));
            if (l.Type(idx) == LuaType.UserData)
            {
                object o = ToLua.ToObject(L, idx);
                if (o != null) got = o.GetType().FullName;
            }
            return string.Format("bad argument #{0} ({1} expected, got {2})", idx, expected, got);
        }
    }
}

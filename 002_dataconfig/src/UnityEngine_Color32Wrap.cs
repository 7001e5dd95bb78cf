/*
 * Binds the Color32 struct into a tolua LuaState, exposing an indexer, two interpolation
 * functions, Equals, GetHashCode, ToString, a constructor and the four byte channels. Color32 is a
 * value type, so every callback that takes it from slot 1 works on an unboxed copy. The channel
 * setters and the instance methods call ToLua.SetBack to write that copy back to slot 1, so an
 * assignment such as c.r = 10 reaches the value on the Lua side. New, Lerp and LerpUnclamped
 * return their results with PushValue. Channels are pushed as Lua integers and narrowed to byte
 * when read.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.Color32 to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_Color32Wrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.Color32), null, null);
		// .geti and get_Item share one handler, as do .seti and set_Item, so both names index the
		// same way.
		L.RegFunction(".geti", get_Item);
		L.RegFunction("get_Item", get_Item);
		L.RegFunction(".seti", set_Item);
		L.RegFunction("set_Item", set_Item);
		L.RegFunction("Lerp", Lerp);
		L.RegFunction("LerpUnclamped", LerpUnclamped);
		L.RegFunction("Equals", Equals);
		L.RegFunction("GetHashCode", GetHashCode);
		L.RegFunction("ToString", ToString);
		L.RegFunction("New", _CreateUnityEngine_Color32);
		// this is registered as a read-only variable; its getter, _this, returns an object bound
		// to the indexer callbacks.
		L.RegVar("this", _this, null);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("r", get_r, set_r);
		L.RegVar("g", get_g, set_g);
		L.RegVar("b", get_b, set_b);
		L.RegVar("a", get_a, set_a);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Color32 obj = (global::UnityEngine.Color32)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Color32));
			// The index comes from slot 2 with any fraction dropped, so get_Item(2.8) reads index
			// 2; an index the Color32 indexer rejects throws, and the catch reports it.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			byte o = obj[arg0];
			LuaDLL.lua_pushinteger(L, o);
			ToLua.SetBack(L, 1, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Item(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::UnityEngine.Color32 obj = (global::UnityEngine.Color32)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Color32));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The value from slot 3 is narrowed to byte after luaL_checknumber, so 12.9 becomes
			// 12.
			byte arg1 = (byte)LuaDLL.luaL_checknumber(L, 3);
			obj[arg0] = arg1;
			// obj is an unboxed copy, so without SetBack the new byte would be lost and slot 1
			// would keep its old channel value.
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Lerp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			// StackTraits Check reads the two Color32 operands from slots 1 and 2, and t comes
			// from slot 3.
			global::UnityEngine.Color32 arg0 = StackTraits<global::UnityEngine.Color32>.Check(L, 1);
			global::UnityEngine.Color32 arg1 = StackTraits<global::UnityEngine.Color32>.Check(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			// Color32.Lerp clamps t to the range 0 to 1, so Lerp(a, b, 2) returns b.
			global::UnityEngine.Color32 o = global::UnityEngine.Color32.Lerp(arg0, arg1, arg2);
			ToLua.PushValue(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LerpUnclamped(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::UnityEngine.Color32 arg0 = StackTraits<global::UnityEngine.Color32>.Check(L, 1);
			global::UnityEngine.Color32 arg1 = StackTraits<global::UnityEngine.Color32>.Check(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			// t is used without clamping, so a value outside 0 to 1 extrapolates past either color
			// instead of stopping at it.
			global::UnityEngine.Color32 o = global::UnityEngine.Color32.LerpUnclamped(arg0, arg1, arg2);
			ToLua.PushValue(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The Color32 test runs first because the object branch would also accept a Color32;
			// reversing the order would send every call through the Equals(object) overload. Any
			// count other than 2, or a slot 2 that passes neither test, reaches luaL_throw.
			if (count == 2 && TypeChecker.CheckTypes<global::UnityEngine.Color32>(L, 2))
			{
				global::UnityEngine.Color32 obj = (global::UnityEngine.Color32)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Color32));
				global::UnityEngine.Color32 arg0 = StackTraits<global::UnityEngine.Color32>.Check(L, 2);
				bool o = obj.Equals(arg0);
				LuaDLL.lua_pushboolean(L, o);
				ToLua.SetBack(L, 1, obj);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<object>(L, 2))
			{
				global::UnityEngine.Color32 obj = (global::UnityEngine.Color32)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Color32));
				// ToVarObject reads slot 2 as a general value for the Equals(object) overload.
				object arg0 = ToLua.ToVarObject(L, 2);
				bool o = obj.Equals(arg0);
				LuaDLL.lua_pushboolean(L, o);
				ToLua.SetBack(L, 1, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Color32.Equals");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHashCode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.Color32 obj = (global::UnityEngine.Color32)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Color32));
			// The hash is pushed as a Lua integer.
			int o = obj.GetHashCode();
			LuaDLL.lua_pushinteger(L, o);
			ToLua.SetBack(L, 1, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.Color32 obj = (global::UnityEngine.Color32)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Color32));
			// This ToString is called as a method and is separate from the __tostring metamethod,
			// which is registered to ToLua.op_ToString.
			string o = obj.ToString();
			LuaDLL.lua_pushstring(L, o);
			ToLua.SetBack(L, 1, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Color32(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// New() with no arguments gives the default struct, with every channel at 0.
				global::UnityEngine.Color32 obj = new global::UnityEngine.Color32();
				ToLua.PushValue(L, obj);
				return 1;
			}
			else if (count == 4)
			{
				// Four arguments map in order to r, g, b and a, so Color32.New(255, 128, 0, 255)
				// sets r to 255 and b to 0. Each is narrowed to byte after luaL_checknumber, which
				// drops any fraction.
				byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 1);
				byte arg1 = (byte)LuaDLL.luaL_checknumber(L, 2);
				byte arg2 = (byte)LuaDLL.luaL_checknumber(L, 3);
				byte arg3 = (byte)LuaDLL.luaL_checknumber(L, 4);
				global::UnityEngine.Color32 obj = new global::UnityEngine.Color32(arg0, arg1, arg2, arg3);
				ToLua.PushValue(L, obj);
				return 1;
			}
			else
			{
				// Any argument count other than 0 or 4 ends up here.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Color32.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _get_this(IntPtr L)
	{
		// _get_this and _set_this forward unchanged, so reads and writes through the bound this
		// object follow exactly the indexer paths above.
		return get_Item(L);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _set_this(IntPtr L)
	{
		return set_Item(L);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _this(IntPtr L)
	{
		try
		{
			// A second copy of slot 1 is pushed so tolua_bindthis can pair it with the accessor
			// callbacks, and the callback returns 1, giving Lua one value.
			LuaDLL.lua_pushvalue(L, 1);
			LuaDLL.tolua_bindthis(L, _get_this, _set_this);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_r(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Color32 obj = (global::UnityEngine.Color32)o;
			byte ret = obj.r;
			// A byte channel is pushed as a Lua integer between 0 and 255.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index r on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_r(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Color32 obj = (global::UnityEngine.Color32)o;
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.r = arg0;
			// obj is a copy, so without SetBack the assignment c.r = 10 would leave the Lua value
			// unchanged.
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index r on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_g(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Color32 obj = (global::UnityEngine.Color32)o;
			byte ret = obj.g;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index g on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_g(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Color32 obj = (global::UnityEngine.Color32)o;
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			// g is set on the copy, and SetBack on the next line makes the change visible to Lua.
			obj.g = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index g on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_b(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Color32 obj = (global::UnityEngine.Color32)o;
			// The blue channel is read from the copy; nothing changes, so this getter makes no
			// SetBack call.
			byte ret = obj.b;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index b on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_b(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Color32 obj = (global::UnityEngine.Color32)o;
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.b = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index b on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_a(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Color32 obj = (global::UnityEngine.Color32)o;
			// Alpha is read like the color channels: as a byte pushed as an integer.
			byte ret = obj.a;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index a on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_a(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Color32 obj = (global::UnityEngine.Color32)o;
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.a = arg0;
			// As with every channel setter, SetBack must follow the assignment, or the change to a
			// stays on the discarded copy.
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index a on a nil value");
		}
	}
}

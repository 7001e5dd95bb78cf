/*
 * Lets Lua scripts call the static helpers of Util through a table named Util. Register adds one
 * callback per helper. Each callback checks the exact argument count, converts stack slots to C#
 * types and calls Util. It pushes the result, or returns 0 for helpers that have none, and any
 * exception becomes a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Util to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UtilWrap
{
	public static void Register(LuaState L)
	{
		// Entries registered between BeginStaticLibs and EndStaticLibs land in the Util table. A
		// new helper needs a RegFunction line here and a matching callback below.
		L.BeginStaticLibs("Util");
		L.RegFunction("Uint64", Uint64);
		L.RegFunction("GetDistanceXZ", GetDistanceXZ);
		L.RegFunction("Random", Random);
		L.RegFunction("RandomRange", RandomRange);
		L.RegFunction("ClearMemory", ClearMemory);
		L.RegFunction("MakeLayerVisible", MakeLayerVisible);
		L.RegFunction("MakeLayerUnVisible", MakeLayerUnVisible);
		L.RegFunction("GetInt", GetInt);
		L.RegFunction("SetInt", SetInt);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Uint64(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The value is read as a full unsigned 64-bit integer, not a double, so no bits are
			// lost before Util.Uint64 receives it.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 1);
			global::cs.MyUint64 o = global::Util.Uint64(arg0);
			// PushObject hands the returned MyUint64 to Lua as a C# object rather than as a
			// number.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDistanceXZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			// CheckObject with the Transform type turns a slot-1 value of any other type into a
			// Lua error through the catch.
			global::UnityEngine.Transform arg0 = (global::UnityEngine.Transform)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Transform));
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			float o = global::Util.GetDistanceXZ(arg0, arg1, arg2);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Random(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both bounds are Lua numbers cast to int, so fractions are cut toward zero: 2.5 and
			// 7.9 reach Util.Random as 2 and 7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = global::Util.Random(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RandomRange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			global::System.Collections.Generic.List<int> o = global::Util.RandomRange(arg0, arg1, arg2);
			// PushSealed passes the List<int> to Lua as a C# list object, not as a Lua table.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearMemory(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::Util.ClearMemory();
			// This returns 0 because ClearMemory has no result. MakeLayerVisible,
			// MakeLayerUnVisible and SetInt return 0 for the same reason.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MakeLayerVisible(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The layer arrives as a Lua number and is truncated to int before Util sees it.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			global::Util.MakeLayerVisible(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MakeLayerUnVisible(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			global::Util.MakeLayerUnVisible(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetInt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The key is read with CheckString, and the value comes back as a Lua integer.
			string arg0 = ToLua.CheckString(L, 1);
			int o = global::Util.GetInt(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetInt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			// The value is cast to int, so a fractional number is truncated before it is stored
			// under the key.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			global::Util.SetInt(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

/*
 * Binds UIBlurHelper to Lua: three static render-texture calls keyed by a string, equality and
 * string metamethods, and the properties iterations, blurSpread and downSample. The static
 * callbacks take only the string, so Lua calls them with a dot and no instance. The property
 * callbacks work on the instance at stack index 1. iterations and downSample are pushed with
 * lua_pushinteger and truncated from Lua numbers on assignment, while blurSpread travels as a
 * float.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UIBlurHelper to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UIBlurHelperWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UIBlurHelper), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("UpdateRenderTexture", UpdateRenderTexture);
		L.RegFunction("GetRenderTexture", GetRenderTexture);
		L.RegFunction("ReleaseRenderTexture", ReleaseRenderTexture);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("iterations", get_iterations, set_iterations);
		L.RegVar("blurSpread", get_blurSpread, set_blurSpread);
		L.RegVar("downSample", get_downSample, set_downSample);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateRenderTexture(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The string is the only argument. A colon call on an instance would add self, making
			// two arguments, and CheckArgsCount would reject it.
			string arg0 = ToLua.CheckString(L, 1);
			global::UIBlurHelper.UpdateRenderTexture(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRenderTexture(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			// The RenderTexture that GetRenderTexture returns for the string is pushed as the
			// single result.
			global::UnityEngine.RenderTexture o = global::UIBlurHelper.GetRenderTexture(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReleaseRenderTexture(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			// ReleaseRenderTexture takes the same kind of string key and pushes nothing, so 0 is
			// returned.
			global::UIBlurHelper.ReleaseRenderTexture(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Unity's Object equality applies, so a destroyed helper compared with nil gives true.
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iterations(IntPtr L)
	{
		object o = null;

		try
		{
			// Self comes from ToObject without a type check. A nil self throws on the read and is
			// reported with the nil-index message.
			o = ToLua.ToObject(L, 1);
			global::UIBlurHelper obj = (global::UIBlurHelper)o;
			int ret = obj.iterations;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index iterations on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iterations(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIBlurHelper obj = (global::UIBlurHelper)o;
			// The Lua number is truncated toward zero, so 2.9 stores 2 iterations.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.iterations = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index iterations on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_blurSpread(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIBlurHelper obj = (global::UIBlurHelper)o;
			float ret = obj.blurSpread;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index blurSpread on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_blurSpread(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIBlurHelper obj = (global::UIBlurHelper)o;
			// blurSpread is narrowed from double to float before it is stored.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.blurSpread = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index blurSpread on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_downSample(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIBlurHelper obj = (global::UIBlurHelper)o;
			int ret = obj.downSample;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index downSample on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_downSample(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIBlurHelper obj = (global::UIBlurHelper)o;
			// downSample is truncated toward zero like iterations, so 1.5 stores 1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.downSample = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index downSample on a nil value");
		}
	}
}

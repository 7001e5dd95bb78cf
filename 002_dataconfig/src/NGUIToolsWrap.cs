/*
 * Exposes NGUITools.AddChild, MarkParentAsChanged, SetActive and Destroy to Lua as a static table.
 * Register builds the table once, and each callback then checks the Lua arguments, calls the C#
 * method and returns how many results it pushed, passing exceptions back to Lua as errors.
 * AddChild and SetActive pick a C# overload by how many Lua arguments they get, and AddChild also
 * by the type of the second one.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes NGUITools to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class NGUIToolsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("NGUITools");
		L.RegFunction("AddChild", AddChild);
		L.RegFunction("MarkParentAsChanged", MarkParentAsChanged);
		L.RegFunction("SetActive", SetActive);
		L.RegFunction("Destroy", Destroy);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddChild(IntPtr L)
	{
		try
		{
			// The overload is picked from the argument count: one argument means AddChild(parent),
			// and two go on to the type checks below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.GameObject));
				global::UnityEngine.GameObject o = global::NGUITools.AddChild(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<global::UnityEngine.GameObject, bool>(L, 1))
			{
				// Reached only after CheckTypes matched (GameObject, bool), which is why the
				// unchecked ToObject and lua_toboolean are enough here. A GameObject as the second
				// argument falls through to the next branch.
				global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.ToObject(L, 1);
				bool arg1 = LuaDLL.lua_toboolean(L, 2);
				global::UnityEngine.GameObject o = global::NGUITools.AddChild(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<global::UnityEngine.GameObject, global::UnityEngine.GameObject>(L, 1))
			{
				global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.ToObject(L, 1);
				global::UnityEngine.GameObject arg1 = (global::UnityEngine.GameObject)ToLua.ToObject(L, 2);
				global::UnityEngine.GameObject o = global::NGUITools.AddChild(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// Any other count or type pair, such as three arguments or a number as the second,
				// raises a Lua error naming the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NGUITools.AddChild");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MarkParentAsChanged(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.GameObject));
			global::NGUITools.MarkParentAsChanged(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetActive(IntPtr L)
	{
		try
		{
			// Two arguments call SetActive(go, state) and three add a third boolean. Both booleans
			// must be real Lua booleans.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.GameObject));
				bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
				global::NGUITools.SetActive(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.GameObject));
				bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 3);
				global::NGUITools.SetActive(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NGUITools.SetActive");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Destroy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Accepts any UnityEngine.Object, not only a GameObject, so components and assets can
			// be passed as well.
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Object));
			global::NGUITools.Destroy(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

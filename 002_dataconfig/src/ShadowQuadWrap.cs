/*
 * Binds ShadowQuad, a BaseComponent subclass, for Lua. Instance methods take the quad from slot 1,
 * Recycle and the YOffset pair are static, and New builds a quad with the parameterless
 * constructor. Init and Show each have overloads, picked by counting the values on the Lua stack.
 * Each wrapper returns the number of results it pushed and turns a C# exception into a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes ShadowQuad to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class ShadowQuadWrap
{
	public static void Register(LuaState L)
	{
		// BaseComponent is given as the base, so its Lua binding backs members not registered
		// here.
		L.BeginClass(typeof(global::ShadowQuad), typeof(global::BaseComponent), null);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("Init", Init);
		L.RegFunction("SetLocalPosition", SetLocalPosition);
		L.RegFunction("Show", Show);
		L.RegFunction("Uninitialize", Uninitialize);
		L.RegFunction("Recycle", Recycle);
		L.RegFunction("New", _CreateShadowQuad);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("YOffset", get_YOffset, set_YOffset);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Initialize needs exactly the quad and an IActor, and CheckObject<T> rejects values
			// of any other type.
			global::ShadowQuad obj = (global::ShadowQuad)ToLua.CheckObject<global::ShadowQuad>(L, 1);
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			obj.Initialize(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// The count includes self. A colon call quad:Init(go) gives 2 and picks
			// Init(GameObject), while quad:Init(go, true) gives 3 and picks the two-parameter
			// overload. Any other count is a Lua error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				global::ShadowQuad obj = (global::ShadowQuad)ToLua.CheckObject<global::ShadowQuad>(L, 1);
				global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.GameObject));
				obj.Init(arg0);
				return 0;
			}
			else if (count == 3)
			{
				global::ShadowQuad obj = (global::ShadowQuad)ToLua.CheckObject<global::ShadowQuad>(L, 1);
				global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.GameObject));
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.Init(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ShadowQuad.Init");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetLocalPosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ShadowQuad obj = (global::ShadowQuad)ToLua.CheckObject<global::ShadowQuad>(L, 1);
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.SetLocalPosition(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Show(IntPtr L)
	{
		try
		{
			// quad:Show() gives a count of 1 and calls the no-argument Show, while
			// quad:Show(false) gives 2 and passes the flag.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				global::ShadowQuad obj = (global::ShadowQuad)ToLua.CheckObject<global::ShadowQuad>(L, 1);
				obj.Show();
				return 0;
			}
			else if (count == 2)
			{
				global::ShadowQuad obj = (global::ShadowQuad)ToLua.CheckObject<global::ShadowQuad>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.Show(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ShadowQuad.Show");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Uninitialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ShadowQuad obj = (global::ShadowQuad)ToLua.CheckObject<global::ShadowQuad>(L, 1);
			obj.Uninitialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Recycle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Recycle is static and works on a GameObject rather than a ShadowQuad, so slot 1
			// holds the GameObject itself.
			global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.GameObject));
			global::ShadowQuad.Recycle(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateShadowQuad(IntPtr L)
	{
		try
		{
			// Only a zero-argument call passes. ShadowQuad.New() works, but ShadowQuad:New() puts
			// the class table in slot 1, which makes the count 1 and throws.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::ShadowQuad obj = new global::ShadowQuad();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ShadowQuad.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_YOffset(IntPtr L)
	{
		try
		{
			// YOffset is static, so no object is read, and the float goes out as a Lua number.
			LuaDLL.lua_pushnumber(L, global::ShadowQuad.YOffset);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_YOffset(IntPtr L)
	{
		try
		{
			// The value comes from slot 2 and is narrowed to float. Because the field is static,
			// all instances share it.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			global::ShadowQuad.YOffset = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

/*
 * Binds GloableData's four methods, a no-argument New, and three read-only properties: the static
 * Instance and the per-instance GetRoot and MainHeroLight. Method callbacks check the exact
 * argument count and treat slot 1 as the instance. Property getters cast slot 1 directly, and turn
 * a failed cast or a nil instance into a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes GloableData to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class GloableDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::GloableData), typeof(object), null);
		L.RegFunction("SetHeroLight", SetHeroLight);
		L.RegFunction("ClearHeroLight", ClearHeroLight);
		L.RegFunction("CreateHairLight", CreateHairLight);
		L.RegFunction("DestoryHairLight", DestoryHairLight);
		L.RegFunction("New", _CreateGloableData);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Instance", get_Instance, null);
		L.RegVar("GetRoot", get_GetRoot, null);
		L.RegVar("MainHeroLight", get_MainHeroLight, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetHeroLight(IntPtr L)
	{
		try
		{
			// ClearHeroLight also takes a GameObject, so, like SetHeroLight, it needs two slots:
			// the instance and the object.
			ToLua.CheckArgsCount(L, 2);
			global::GloableData obj = (global::GloableData)ToLua.CheckObject<global::GloableData>(L, 1);
			// CheckObject raises a Lua error unless slot 2 holds a GameObject.
			global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.GameObject));
			obj.SetHeroLight(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearHeroLight(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::GloableData obj = (global::GloableData)ToLua.CheckObject<global::GloableData>(L, 1);
			global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.GameObject));
			obj.ClearHeroLight(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateHairLight(IntPtr L)
	{
		try
		{
			// CreateHairLight and DestoryHairLight take no parameters, so the only slot is the
			// instance.
			ToLua.CheckArgsCount(L, 1);
			global::GloableData obj = (global::GloableData)ToLua.CheckObject<global::GloableData>(L, 1);
			obj.CreateHairLight();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DestoryHairLight(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::GloableData obj = (global::GloableData)ToLua.CheckObject<global::GloableData>(L, 1);
			obj.DestoryHairLight();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateGloableData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New accepts no arguments, and any argument hits the ctor error below.
			if (count == 0)
			{
				global::GloableData obj = new global::GloableData();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GloableData.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, global::GloableData.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GetRoot(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception along with
		// the message for indexing a nil value.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If slot 1 holds another type, the direct cast throws. If it holds nil, reading
			// GetRoot throws. Both cases end in the catch below.
			global::GloableData obj = (global::GloableData)o;
			global::UnityEngine.GameObject ret = obj.GetRoot;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GetRoot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MainHeroLight(IntPtr L)
	{
		object o = null;

		try
		{
			// This follows the same pattern as GetRoot: any failure from a nil or wrongly typed
			// slot 1 is reported with the MainHeroLight message.
			o = ToLua.ToObject(L, 1);
			global::GloableData obj = (global::GloableData)o;
			global::UnityEngine.GameObject ret = obj.MainHeroLight;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MainHeroLight on a nil value");
		}
	}
}

/*
 * Exposes the settings base that DepthOfField's wrapper names as its parent, so effect objects
 * registered on it get these members from Lua. Lua can create a bare settings asset, compare two
 * with UnityEngine.Object equality, toggle the plain bool active, and read or replace enabled.
 * enabled is a BoolParameter object rather than a bool. Its own base is ScriptableObject, so
 * lookups that miss continue there.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.Rendering.PostProcessing.PostProcessEffectSettings to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_Rendering_PostProcessing_PostProcessEffectSettingsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.Rendering.PostProcessing.PostProcessEffectSettings), typeof(global::UnityEngine.ScriptableObject), null);
		L.RegFunction("New", _CreateUnityEngine_Rendering_PostProcessing_PostProcessEffectSettings);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("active", get_active, set_active);
		L.RegVar("enabled", get_enabled, set_enabled);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Rendering_PostProcessing_PostProcessEffectSettings(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// Zero arguments only. The type derives from ScriptableObject, so CreateInstance
				// is used instead of a constructor.
				global::UnityEngine.Rendering.PostProcessing.PostProcessEffectSettings obj = global::UnityEngine.ScriptableObject.CreateInstance<global::UnityEngine.Rendering.PostProcessing.PostProcessEffectSettings>();
				ToLua.Push(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Rendering.PostProcessing.PostProcessEffectSettings.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same comparison as in the DepthOfField wrapper: engine-object identity decides, and a
	/// destroyed instance equals null.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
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

	/// <summary>
	/// active is a plain bool and is pushed as a Lua boolean, unlike enabled below.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_active(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Rendering.PostProcessing.PostProcessEffectSettings obj = (global::UnityEngine.Rendering.PostProcessing.PostProcessEffectSettings)o;
			bool ret = obj.active;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index active on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_active(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Rendering.PostProcessing.PostProcessEffectSettings obj = (global::UnityEngine.Rendering.PostProcessing.PostProcessEffectSettings)o;
			// luaL_checkboolean makes argument 2 a required boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.active = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index active on a nil value");
		}
	}

	/// <summary>
	/// enabled is pushed as its BoolParameter object. Any pushed object is truthy in Lua whatever
	/// flag it holds, so testing the result directly does not read the flag.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_enabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Rendering.PostProcessing.PostProcessEffectSettings obj = (global::UnityEngine.Rendering.PostProcessing.PostProcessEffectSettings)o;
			global::UnityEngine.Rendering.PostProcessing.BoolParameter ret = obj.enabled;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enabled on a nil value");
		}
	}

	/// <summary>
	/// Replaces the whole BoolParameter. Argument 2 must be a BoolParameter, so a Lua true or false
	/// is rejected by CheckObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_enabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Rendering.PostProcessing.PostProcessEffectSettings obj = (global::UnityEngine.Rendering.PostProcessing.PostProcessEffectSettings)o;
			global::UnityEngine.Rendering.PostProcessing.BoolParameter arg0 = (global::UnityEngine.Rendering.PostProcessing.BoolParameter)ToLua.CheckObject<global::UnityEngine.Rendering.PostProcessing.BoolParameter>(L, 2);
			obj.enabled = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enabled on a nil value");
		}
	}
}

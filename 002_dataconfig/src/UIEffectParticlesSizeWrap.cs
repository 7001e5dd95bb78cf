/*
 * Maps UIEffectParticlesSize into Lua. SetScale can be called with one number, FullMeshScale is a
 * readable and writable flag, and equality and tostring follow Unity rules. Calls go through
 * static callbacks that convert stack values, act on the component, and return how many results
 * they pushed. Exceptions become Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UIEffectParticlesSize to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UIEffectParticlesSizeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UIEffectParticlesSize), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("SetScale", SetScale);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("FullMeshScale", get_FullMeshScale, set_FullMeshScale);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetScale(IntPtr L)
	{
		try
		{
			// Takes two stack slots, the component and the scale. For example, effect:SetScale(2)
			// reaches SetScale as 2.0f.
			ToLua.CheckArgsCount(L, 2);
			global::UIEffectParticlesSize obj = (global::UIEffectParticlesSize)ToLua.CheckObject(L, 1, typeof(global::UIEffectParticlesSize));
			// The Lua double is narrowed to float before SetScale sees it, and a non-number raises
			// here.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetScale(arg0);
			// SetScale returns nothing, so no value is pushed.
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
	static int get_FullMeshScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEffectParticlesSize obj = (global::UIEffectParticlesSize)o;
			// The flag is read straight from the component and pushed as a Lua boolean.
			bool ret = obj.FullMeshScale;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FullMeshScale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FullMeshScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEffectParticlesSize obj = (global::UIEffectParticlesSize)o;
			// Only a Lua boolean is accepted. Passing 0 or a string raises instead of switching
			// the flag.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.FullMeshScale = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FullMeshScale on a nil value");
		}
	}
}

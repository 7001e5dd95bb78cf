/*
 * Registers the non-generic ParameterOverride base directly under object and gives Lua a
 * read-write overrideState flag. It has no New, so instances come from the derived wrappers or
 * from effect getters such as DepthOfField.focusDistance.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.Rendering.PostProcessing.ParameterOverride to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_Rendering_PostProcessing_ParameterOverrideWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.Rendering.PostProcessing.ParameterOverride), typeof(object), null);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("overrideState", get_overrideState, set_overrideState);
		L.EndClass();
	}

	/// <summary>
	/// Pushes overrideState as a Lua boolean. A nil receiver fails at the property read and reaches
	/// the catch with o still null.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_overrideState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Rendering.PostProcessing.ParameterOverride obj = (global::UnityEngine.Rendering.PostProcessing.ParameterOverride)o;
			bool ret = obj.overrideState;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index overrideState on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_overrideState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Rendering.PostProcessing.ParameterOverride obj = (global::UnityEngine.Rendering.PostProcessing.ParameterOverride)o;
			// Argument 2 is read with luaL_checkboolean, so it must be a Lua boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.overrideState = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index overrideState on a nil value");
		}
	}
}

/*
 * Gives Lua the generic ParameterOverride<float> under the plain name ParameterOverride_float,
 * because the C# name holds angle brackets. Its base is ParameterOverride, so overrideState is
 * inherited. Lua can construct one with zero, one or two arguments, read and write its float
 * value, and call Override with a number. Numbers arrive from Lua as doubles and are narrowed to
 * float on the way in.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.Rendering.PostProcessing.ParameterOverride&lt;float&gt; to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_Rendering_PostProcessing_ParameterOverride_floatWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.Rendering.PostProcessing.ParameterOverride<float>), typeof(global::UnityEngine.Rendering.PostProcessing.ParameterOverride), "ParameterOverride_float");
		L.RegFunction("Override", Override);
		L.RegFunction("New", _CreateUnityEngine_Rendering_PostProcessing_ParameterOverride_float);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("value", get_value, set_value);
		L.EndClass();
	}

	/// <summary>
	/// Expects exactly two stack slots: the receiver in slot 1, checked to be a
	/// ParameterOverride&lt;float&gt;, and the number in slot 2. A colon call from Lua supplies
	/// both.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Override(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Rendering.PostProcessing.ParameterOverride<float> obj = (global::UnityEngine.Rendering.PostProcessing.ParameterOverride<float>)ToLua.CheckObject<global::UnityEngine.Rendering.PostProcessing.ParameterOverride<float>>(L, 1);
			// The Lua double is cast to float, so precision is lost: 0.1 is stored as the nearest
			// float, about 0.100000001.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Override(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Chooses the constructor by argument count. None gives the default; one sets the value; two
	/// set the value and pass the boolean as the constructor's second argument. Three or more raise
	/// the invalid-arguments error. For example, New(2.5, true) takes the count == 2 branch.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Rendering_PostProcessing_ParameterOverride_float(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::UnityEngine.Rendering.PostProcessing.ParameterOverride<float> obj = new global::UnityEngine.Rendering.PostProcessing.ParameterOverride<float>();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1)
			{
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
				global::UnityEngine.Rendering.PostProcessing.ParameterOverride<float> obj = new global::UnityEngine.Rendering.PostProcessing.ParameterOverride<float>(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 2)
			{
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
				global::UnityEngine.Rendering.PostProcessing.ParameterOverride<float> obj = new global::UnityEngine.Rendering.PostProcessing.ParameterOverride<float>(arg0, arg1);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Rendering.PostProcessing.ParameterOverride<float>.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_value(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Rendering.PostProcessing.ParameterOverride<float> obj = (global::UnityEngine.Rendering.PostProcessing.ParameterOverride<float>)o;
			float ret = obj.value;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index value on a nil value");
		}
	}

	/// <summary>
	/// Writes value without CheckArgsCount. The receiver is taken with ToObject and only cast, so a
	/// wrong receiver type surfaces as a cast exception in the catch.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_value(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Rendering.PostProcessing.ParameterOverride<float> obj = (global::UnityEngine.Rendering.PostProcessing.ParameterOverride<float>)o;
			// Narrowed from double to float, as in Override.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.value = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index value on a nil value");
		}
	}
}

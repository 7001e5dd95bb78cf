/*
 * Registers MaterialsData as a Lua class with equality, tostring and one read-write field,
 * ScenarioMatList, that forwards to the component passed as argument 1.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes MaterialsData to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class MaterialsDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::MaterialsData), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("ScenarioMatList", get_ScenarioMatList, set_ScenarioMatList);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's ==, so a destroyed component equals a null reference; nil
			// arguments become null.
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
	static int get_ScenarioMatList(IntPtr L)
	{
		object o = null;

		try
		{
			// self is read without a type check; a nil self leaves o null, the field read throws,
			// and the catch reports the nil-index message.
			o = ToLua.ToObject(L, 1);
			global::MaterialsData obj = (global::MaterialsData)o;
			global::System.Collections.Generic.List<global::UnityEngine.Material> ret = obj.ScenarioMatList;
			// PushSealed pushes the list under its declared List<Material> type.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScenarioMatList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ScenarioMatList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::MaterialsData obj = (global::MaterialsData)o;
			// The value at index 2 must pass the List<Material> type check before it replaces the
			// field; the setter returns 0 results.
			global::System.Collections.Generic.List<global::UnityEngine.Material> arg0 = (global::System.Collections.Generic.List<global::UnityEngine.Material>)ToLua.CheckObject<global::System.Collections.Generic.List<global::UnityEngine.Material>>(L, 2);
			obj.ScenarioMatList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScenarioMatList on a nil value");
		}
	}
}

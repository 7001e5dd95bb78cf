/*
 * Exposes the untyped SharedVariable base to Lua. Its entries are inherited by the typed
 * registrations that name SharedVariable as their base, such as SharedVariable<float>,
 * SharedVariable<int> and SharedVariable<Vector3>. Methods check the argument count and the
 * receiver's type before calling through. Properties are read and written by getter and setter
 * callbacks, which tolua calls with the object at index 1 and, for setters, the new value at index
 * 2. Failures in either kind become Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes BehaviorDesigner.Runtime.SharedVariable to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class BehaviorDesigner_Runtime_SharedVariableWrap
{
	public static void Register(LuaState L)
	{
		// The base is plain object, so this sits at the top of the chain that typed shared
		// variables fall back to.
		L.BeginClass(typeof(global::BehaviorDesigner.Runtime.SharedVariable), typeof(object), null);
		L.RegFunction("GetValue", GetValue);
		L.RegFunction("SetValue", SetValue);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("IsShared", get_IsShared, set_IsShared);
		L.RegVar("IsGlobal", get_IsGlobal, set_IsGlobal);
		L.RegVar("Name", get_Name, set_Name);
		// IsNone and ValueType have no setter, so Lua can read them but not assign them.
		L.RegVar("IsNone", get_IsNone, null);
		L.RegVar("ValueType", get_ValueType, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::BehaviorDesigner.Runtime.SharedVariable obj = (global::BehaviorDesigner.Runtime.SharedVariable)ToLua.CheckObject<global::BehaviorDesigner.Runtime.SharedVariable>(L, 1);
			// GetValue returns a boxed object, and ToLua.Push converts it by its runtime type. For
			// example, a float comes back as a Lua number.
			object o = obj.GetValue();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::BehaviorDesigner.Runtime.SharedVariable obj = (global::BehaviorDesigner.Runtime.SharedVariable)ToLua.CheckObject<global::BehaviorDesigner.Runtime.SharedVariable>(L, 1);
			// ToVarObject accepts any Lua value, so SetValue does no type check on this side. The
			// check, if any, belongs to SetValue itself.
			object arg0 = ToLua.ToVarObject(L, 2);
			obj.SetValue(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsShared(IntPtr L)
	{
		// The object is declared outside the try so the catch can pass it on. When it is null, the
		// fixed message below is what the error reports.
		object o = null;

		try
		{
			// ToObject does no type check. A nil receiver leaves obj null and the property access
			// throws, and a wrong type fails at the cast. Both are caught below.
			o = ToLua.ToObject(L, 1);
			global::BehaviorDesigner.Runtime.SharedVariable obj = (global::BehaviorDesigner.Runtime.SharedVariable)o;
			bool ret = obj.IsShared;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsShared on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsShared(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::BehaviorDesigner.Runtime.SharedVariable obj = (global::BehaviorDesigner.Runtime.SharedVariable)o;
			// luaL_checkboolean raises a Lua error unless slot 2 is a boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsShared = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsShared on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsGlobal(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::BehaviorDesigner.Runtime.SharedVariable obj = (global::BehaviorDesigner.Runtime.SharedVariable)o;
			bool ret = obj.IsGlobal;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsGlobal on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsGlobal(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::BehaviorDesigner.Runtime.SharedVariable obj = (global::BehaviorDesigner.Runtime.SharedVariable)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsGlobal = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsGlobal on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::BehaviorDesigner.Runtime.SharedVariable obj = (global::BehaviorDesigner.Runtime.SharedVariable)o;
			string ret = obj.Name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::BehaviorDesigner.Runtime.SharedVariable obj = (global::BehaviorDesigner.Runtime.SharedVariable)o;
			// CheckString raises a Lua error when slot 2 is not string-convertible.
			string arg0 = ToLua.CheckString(L, 2);
			obj.Name = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsNone(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::BehaviorDesigner.Runtime.SharedVariable obj = (global::BehaviorDesigner.Runtime.SharedVariable)o;
			bool ret = obj.IsNone;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsNone on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ValueType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::BehaviorDesigner.Runtime.SharedVariable obj = (global::BehaviorDesigner.Runtime.SharedVariable)o;
			global::System.Type ret = obj.ValueType;
			// The System.Type is pushed as a tolua object, not as a string.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueType on a nil value");
		}
	}
}

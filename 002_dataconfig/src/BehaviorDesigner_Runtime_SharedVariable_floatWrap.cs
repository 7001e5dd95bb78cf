/*
 * Exposes SharedVariable<float> to Lua as "SharedVariable_float", the base that SharedFloat's
 * registration points to. It adds GetValue, SetValue, ToString and a typed Value property on top
 * of the untyped SharedVariable members. Value moves between a Lua number, which is a double, and
 * a C# float. GetValue and SetValue pass boxed objects.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes BehaviorDesigner.Runtime.SharedVariable&lt;float&gt; to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class BehaviorDesigner_Runtime_SharedVariable_floatWrap
{
	public static void Register(LuaState L)
	{
		// The explicit Lua name is needed because the generic type name cannot serve as one.
		L.BeginClass(typeof(global::BehaviorDesigner.Runtime.SharedVariable<float>), typeof(global::BehaviorDesigner.Runtime.SharedVariable), "SharedVariable_float");
		L.RegFunction("GetValue", GetValue);
		L.RegFunction("SetValue", SetValue);
		L.RegFunction("ToString", ToString);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Value has both accessors. ValueType has none for writing, so it is read-only from Lua.
		L.RegVar("Value", get_Value, set_Value);
		L.RegVar("ValueType", get_ValueType, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::BehaviorDesigner.Runtime.SharedVariable<float> obj = (global::BehaviorDesigner.Runtime.SharedVariable<float>)ToLua.CheckObject<global::BehaviorDesigner.Runtime.SharedVariable<float>>(L, 1);
			// Returns the boxed float, which ToLua.Push turns into a Lua number.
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
			global::BehaviorDesigner.Runtime.SharedVariable<float> obj = (global::BehaviorDesigner.Runtime.SharedVariable<float>)ToLua.CheckObject<global::BehaviorDesigner.Runtime.SharedVariable<float>>(L, 1);
			// ToVarObject turns a Lua number into a boxed C# number. SetValue then receives it as
			// an object.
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
	static int ToString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::BehaviorDesigner.Runtime.SharedVariable<float> obj = (global::BehaviorDesigner.Runtime.SharedVariable<float>)ToLua.CheckObject<global::BehaviorDesigner.Runtime.SharedVariable<float>>(L, 1);
			string o = obj.ToString();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Value(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::BehaviorDesigner.Runtime.SharedVariable<float> obj = (global::BehaviorDesigner.Runtime.SharedVariable<float>)o;
			float ret = obj.Value;
			// The float widens to a double on push, so 0.1f reads back in Lua as about
			// 0.100000001.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Value on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Value(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::BehaviorDesigner.Runtime.SharedVariable<float> obj = (global::BehaviorDesigner.Runtime.SharedVariable<float>)o;
			// luaL_checknumber raises a Lua error if slot 2 is not a number. The cast then
			// narrows, so 0.1 is stored as the nearest float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Value = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Value on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ValueType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::BehaviorDesigner.Runtime.SharedVariable<float> obj = (global::BehaviorDesigner.Runtime.SharedVariable<float>)o;
			global::System.Type ret = obj.ValueType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueType on a nil value");
		}
	}
}

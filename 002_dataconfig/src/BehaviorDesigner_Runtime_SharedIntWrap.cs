using System;
using LuaInterface;

/// <summary>
/// Exposes BehaviorDesigner.Runtime.SharedInt to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class BehaviorDesigner_Runtime_SharedIntWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::BehaviorDesigner.Runtime.SharedInt), typeof(global::BehaviorDesigner.Runtime.SharedVariable<int>), null);
		L.RegFunction("GetValue", GetValue);
		L.RegFunction("SetValue", SetValue);
		L.RegFunction("ToString", ToString);
		L.RegFunction("New", _CreateBehaviorDesigner_Runtime_SharedInt);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Value", get_Value, set_Value);
		L.RegVar("ValueType", get_ValueType, null);
		L.RegVar("IsShared", get_IsShared, set_IsShared);
		L.RegVar("IsGlobal", get_IsGlobal, set_IsGlobal);
		L.RegVar("Name", get_Name, set_Name);
		L.RegVar("IsNone", get_IsNone, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::BehaviorDesigner.Runtime.SharedInt obj = (global::BehaviorDesigner.Runtime.SharedInt)ToLua.CheckObject<global::BehaviorDesigner.Runtime.SharedInt>(L, 1);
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
			global::BehaviorDesigner.Runtime.SharedInt obj = (global::BehaviorDesigner.Runtime.SharedInt)ToLua.CheckObject<global::BehaviorDesigner.Runtime.SharedInt>(L, 1);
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
			global::BehaviorDesigner.Runtime.SharedInt obj = (global::BehaviorDesigner.Runtime.SharedInt)ToLua.CheckObject<global::BehaviorDesigner.Runtime.SharedInt>(L, 1);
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
	static int _CreateBehaviorDesigner_Runtime_SharedInt(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::BehaviorDesigner.Runtime.SharedInt obj = new global::BehaviorDesigner.Runtime.SharedInt();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BehaviorDesigner.Runtime.SharedInt.New");
			}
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
			global::BehaviorDesigner.Runtime.SharedInt obj = (global::BehaviorDesigner.Runtime.SharedInt)o;
			int ret = obj.Value;
			LuaDLL.lua_pushinteger(L, ret);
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
			global::BehaviorDesigner.Runtime.SharedInt obj = (global::BehaviorDesigner.Runtime.SharedInt)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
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
			global::BehaviorDesigner.Runtime.SharedInt obj = (global::BehaviorDesigner.Runtime.SharedInt)o;
			global::System.Type ret = obj.ValueType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsShared(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::BehaviorDesigner.Runtime.SharedInt obj = (global::BehaviorDesigner.Runtime.SharedInt)o;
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
			global::BehaviorDesigner.Runtime.SharedInt obj = (global::BehaviorDesigner.Runtime.SharedInt)o;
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
			global::BehaviorDesigner.Runtime.SharedInt obj = (global::BehaviorDesigner.Runtime.SharedInt)o;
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
			global::BehaviorDesigner.Runtime.SharedInt obj = (global::BehaviorDesigner.Runtime.SharedInt)o;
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
			global::BehaviorDesigner.Runtime.SharedInt obj = (global::BehaviorDesigner.Runtime.SharedInt)o;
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
			global::BehaviorDesigner.Runtime.SharedInt obj = (global::BehaviorDesigner.Runtime.SharedInt)o;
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
			global::BehaviorDesigner.Runtime.SharedInt obj = (global::BehaviorDesigner.Runtime.SharedInt)o;
			bool ret = obj.IsNone;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsNone on a nil value");
		}
	}
}

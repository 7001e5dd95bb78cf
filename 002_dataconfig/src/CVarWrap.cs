/*
 * Binds CVar to Lua: an overloaded static factory GetSafeCvar, ToString and Parse methods,
 * read-write rom, String, Float, Int and Bool values, and read-only Name and Type. GetSafeCvar
 * chooses a C# overload by argument count and Lua types, testing its branches in order so that the
 * first match wins. Setters check the new value's Lua type before writing. Getters take self
 * without a type check and let a bad cast or a null end in the catch, which names the member. Each
 * C# exception becomes a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes CVar to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class CVarWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::CVar), typeof(object), null);
		L.RegFunction("GetSafeCvar", GetSafeCvar);
		L.RegFunction("ToString", ToString);
		L.RegFunction("Parse", Parse);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("rom", get_rom, set_rom);
		L.RegVar("String", get_String, set_String);
		L.RegVar("Float", get_Float, set_Float);
		L.RegVar("Int", get_Int, set_Int);
		L.RegVar("Bool", get_Bool, set_Bool);
		// Name and Type get no setter, so Lua can only read them.
		L.RegVar("Name", get_Name, null);
		L.RegVar("Type", get_Type, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSafeCvar(IntPtr L)
	{
		try
		{
			// Dispatch starts from the count: one argument is a bare name, two add a value, and
			// three add a trailing bool.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// With one argument, CheckString raises a Lua error for a non-string name instead
				// of falling through to the invalid-arguments error.
				string arg0 = ToLua.CheckString(L, 1);
				global::CVar o = global::CVar.GetSafeCvar(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string, string>(L, 1))
			{
				// This branch is tested before the bool, int and float forms, so a second argument
				// that passes the string check always lands here.
				string arg0 = ToLua.ToString(L, 1);
				string arg1 = ToLua.ToString(L, 2);
				global::CVar o = global::CVar.GetSafeCvar(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string, bool>(L, 1))
			{
				string arg0 = ToLua.ToString(L, 1);
				bool arg1 = LuaDLL.lua_toboolean(L, 2);
				global::CVar o = global::CVar.GetSafeCvar(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string, int>(L, 1))
			{
				string arg0 = ToLua.ToString(L, 1);
				// The int branch comes before the float branch, so a number accepted by the int
				// check goes here and the cast truncates it toward zero: 2.7 becomes 2. The float
				// branch only gets numbers the int check rejects.
				int arg1 = (int)LuaDLL.lua_tonumber(L, 2);
				global::CVar o = global::CVar.GetSafeCvar(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string, float>(L, 1))
			{
				string arg0 = ToLua.ToString(L, 1);
				float arg1 = (float)LuaDLL.lua_tonumber(L, 2);
				global::CVar o = global::CVar.GetSafeCvar(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string, string, bool>(L, 1))
			{
				// Three arguments are a name, a value and a trailing bool. The same string, bool,
				// int, float order as the two-argument forms decides which overload runs.
				string arg0 = ToLua.ToString(L, 1);
				string arg1 = ToLua.ToString(L, 2);
				bool arg2 = LuaDLL.lua_toboolean(L, 3);
				global::CVar o = global::CVar.GetSafeCvar(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string, bool, bool>(L, 1))
			{
				string arg0 = ToLua.ToString(L, 1);
				bool arg1 = LuaDLL.lua_toboolean(L, 2);
				bool arg2 = LuaDLL.lua_toboolean(L, 3);
				global::CVar o = global::CVar.GetSafeCvar(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string, int, bool>(L, 1))
			{
				string arg0 = ToLua.ToString(L, 1);
				int arg1 = (int)LuaDLL.lua_tonumber(L, 2);
				bool arg2 = LuaDLL.lua_toboolean(L, 3);
				global::CVar o = global::CVar.GetSafeCvar(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string, float, bool>(L, 1))
			{
				string arg0 = ToLua.ToString(L, 1);
				float arg1 = (float)LuaDLL.lua_tonumber(L, 2);
				bool arg2 = LuaDLL.lua_toboolean(L, 3);
				global::CVar o = global::CVar.GetSafeCvar(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// Reached for zero or more than three arguments, or for types that match no
				// branch, such as GetSafeCvar("x", {}).
				return LuaDLL.luaL_throw(L, "invalid arguments to method: CVar.GetSafeCvar");
			}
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
			global::CVar obj = (global::CVar)ToLua.CheckObject<global::CVar>(L, 1);
			// Callable explicitly as cvar:ToString(); the resulting string is pushed for Lua.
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
	static int Parse(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::CVar obj = (global::CVar)ToLua.CheckObject<global::CVar>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// The string goes to CVar.Parse unchanged; how it is interpreted is up to that method.
			obj.Parse(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rom(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::CVar obj = (global::CVar)o;
			bool ret = obj.rom;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The message names rom, so a failure on a nil or wrong self points at this field.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rom on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rom(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::CVar obj = (global::CVar)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.rom = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rom on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_String(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::CVar obj = (global::CVar)o;
			string ret = obj.String;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index String on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_String(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::CVar obj = (global::CVar)o;
			// CheckString rejects a non-string value with a Lua error before the CVar is touched.
			string arg0 = ToLua.CheckString(L, 2);
			obj.String = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index String on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Float(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::CVar obj = (global::CVar)o;
			float ret = obj.Float;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Float on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Float(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::CVar obj = (global::CVar)o;
			// The double is rounded to float, so writing 1/3 stores 0.33333334.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Float = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Float on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Int(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::CVar obj = (global::CVar)o;
			int ret = obj.Int;
			// Pushed as a Lua integer rather than as a float number.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Int on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Int(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::CVar obj = (global::CVar)o;
			// Unlike the float setter, this cast truncates toward zero: writing 3.9 stores 3 and
			// writing -3.9 stores -3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Int = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Int on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Bool(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::CVar obj = (global::CVar)o;
			bool ret = obj.Bool;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Bool on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Bool(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::CVar obj = (global::CVar)o;
			// Slot 2 is checked as a boolean before Bool is written.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Bool = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Bool on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::CVar obj = (global::CVar)o;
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
	static int get_Type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::CVar obj = (global::CVar)o;
			global::CVarType ret = obj.Type;
			// Pushed through ToLua.Push's overload for the CVarType value, not through
			// lua_pushstring or lua_pushinteger.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Type on a nil value");
		}
	}
}

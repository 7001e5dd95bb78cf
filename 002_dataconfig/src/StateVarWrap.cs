/*
 * Binds StateVar to Lua as a class with a no-argument constructor, a static factory, a static
 * Recover and six read-write properties. The factory picks a CreateStateVar overload from the Lua
 * type of its single argument. Each property getter takes the object from stack slot 1 and pushes
 * the field in a matching Lua form. Each setter takes the object from slot 1 and the new value
 * from slot 2. Every callback returns the number of values it pushed, and C# exceptions go through
 * toluaL_exception so they surface as Lua errors.
 */
using System;
using LuaInterface;


public class StateVarWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass registers StateVar with System.Object as its base, and every registration up
		// to EndClass becomes a member of that Lua class.
		L.BeginClass(typeof(StateVar), typeof(System.Object));
		L.RegFunction("CreateStateVar", CreateStateVar);
		L.RegFunction("Recover", Recover);
		// Lua's StateVar.New maps to _CreateStateVar, and __tostring lets Lua's tostring() print
		// the object through op_ToString.
		L.RegFunction("New", _CreateStateVar);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Interger", get_Interger, set_Interger);
		L.RegVar("Float", get_Float, set_Float);
		L.RegVar("Boolean", get_Boolean, set_Boolean);
		L.RegVar("StrVar", get_StrVar, set_StrVar);
		L.RegVar("UlVar", get_UlVar, set_UlVar);
		L.RegVar("ObjVar", get_ObjVar, set_ObjVar);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateStateVar(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments constructs; for example, StateVar.New(1) gives count 1
			// and raises the ctor error.
			if (count == 0)
			{
				StateVar obj = new StateVar();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: StateVar.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int CreateStateVar(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Checks run in order and the first match wins: boolean, then number read as Single,
			// then string, then StateVar. The object overload is reached only when none of the
			// earlier checks matched, so a StateVar argument goes to the StateVar overload and not
			// the object one.
			if (count == 1 && TypeChecker.CheckTypes<Boolean>(L, 1))
			{
				var arg0 = LuaDLL.lua_toboolean(L, 1);
				var returnValue = StateVar.CreateStateVar(arg0);
				ToLua.PushObject(L, returnValue);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<Single>(L, 1))
			{
				// lua_tonumber yields a double, so the cast to Single keeps only about seven
				// significant digits; 0.1, for example, becomes the nearest float.
				var arg0 = (Single)LuaDLL.lua_tonumber(L, 1);
				var returnValue = StateVar.CreateStateVar(arg0);
				ToLua.PushObject(L, returnValue);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<String>(L, 1))
			{
				var arg0 = ToLua.ToString(L, 1);
				var returnValue = StateVar.CreateStateVar(arg0);
				ToLua.PushObject(L, returnValue);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<StateVar>(L, 1))
			{
				var arg0 = (StateVar)ToLua.ToObject(L, 1);
				var returnValue = StateVar.CreateStateVar(arg0);
				ToLua.PushObject(L, returnValue);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.Object>(L, 1))
			{
				var arg0 = ToLua.ToVarObject(L, 1);
				var returnValue = StateVar.CreateStateVar(arg0);
				ToLua.PushObject(L, returnValue);
				return 1;
			}
			else
			{
				// This is also reached when the call has zero arguments or more than one.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: StateVar.CreateStateVar");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Recover(IntPtr L)
	{
		try
		{
			// Exactly one argument is required, and it must be a StateVar.
			ToLua.CheckArgsCount(L, 1);
			StateVar arg0 = (StateVar)ToLua.CheckObject<StateVar>(L, 1);
			StateVar.Recover(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Interger(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever came from slot 1 to
		// toluaL_exception together with the nil-index message.
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			// If slot 1 held nil, o is null and reading the field throws; the catch then receives
			// o as null.
			StateVar obj = (StateVar)o;
			System.Int32 ret = obj.Interger;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Interger on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Float(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			StateVar obj = (StateVar)o;
			System.Single ret = obj.Float;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Float on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Boolean(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			StateVar obj = (StateVar)o;
			System.Boolean ret = obj.Boolean;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Boolean on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_StrVar(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			StateVar obj = (StateVar)o;
			System.String ret = obj.StrVar;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StrVar on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_UlVar(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			StateVar obj = (StateVar)o;
			System.UInt64 ret = obj.UlVar;
			// A UInt64 is pushed with tolua_pushuint64 and not as a plain Lua number, because a
			// double holds integers exactly only up to 2^53, and a value like 2^64-1 would be
			// rounded.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UlVar on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_ObjVar(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			StateVar obj = (StateVar)o;
			System.Object ret = obj.ObjVar;
			// ToLua.Push picks the Lua representation from the runtime type of ObjVar.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ObjVar on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Interger(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			StateVar obj = (StateVar)o;
			// luaL_checknumber returns a double, and the cast to Int32 drops the fraction: 2.9
			// stores 2 and -2.9 stores -2.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.Interger = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Interger on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Float(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			StateVar obj = (StateVar)o;
			// A double narrowed to Single keeps only about seven significant digits.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Float = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Float on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Boolean(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			StateVar obj = (StateVar)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Boolean = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Boolean on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_StrVar(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			StateVar obj = (StateVar)o;
			// The new string is taken from slot 2 with CheckString.
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.StrVar = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StrVar on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_UlVar(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			StateVar obj = (StateVar)o;
			// tolua_checkuint64 reads the value so that the full 64-bit range survives the trip
			// from Lua.
			System.UInt64 arg0 = (ulong)LuaDLL.tolua_checkuint64(L, 2);
			obj.UlVar = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UlVar on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_ObjVar(IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = ToLua.ToObject(L, 1);
			StateVar obj = (StateVar)o;
			// The value is converted with ToVarObject and not a Check* call, so this setter
			// applies no argument type check of its own.
			System.Object arg0 = ToLua.ToVarObject(L, 2);
			obj.ObjVar = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ObjVar on a nil value");
		}
	}
}

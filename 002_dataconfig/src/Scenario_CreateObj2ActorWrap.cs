/*
 * Lets Lua scripts build a Scenario.CreateObj2Actor, fill in its Path and Name strings and its Pos
 * and Angle vectors, then run Start. Register must be called on the LuaState before any script
 * uses the type; it parents the class table to BaseAction and binds each accessor pair. Strings
 * pass through lua_pushstring and CheckString, and vectors through ToLua.Push and ToVector3. All
 * callbacks return the number of values they pushed and convert exceptions into Lua errors. New
 * accepts no arguments, so a script sets the four fields one at a time after construction.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.CreateObj2Actor to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_CreateObj2ActorWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Scenario.CreateObj2Actor), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_CreateObj2Actor);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so Lua can both read and assign the field.
		L.RegVar("Path", get_Path, set_Path);
		L.RegVar("Name", get_Name, set_Name);
		L.RegVar("Pos", get_Pos, set_Pos);
		L.RegVar("Angle", get_Angle, set_Angle);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.CreateObj2Actor obj = (global::Scenario.CreateObj2Actor)ToLua.CheckObject<global::Scenario.CreateObj2Actor>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_CreateObj2Actor(IntPtr L)
	{
		try
		{
			// lua_gettop gives the argument count. A call such as New(path) returns the 'invalid
			// arguments' error instead of an object.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::Scenario.CreateObj2Actor obj = new global::Scenario.CreateObj2Actor();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.CreateObj2Actor.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Path(IntPtr L)
	{
		object o = null;

		try
		{
			// o is assigned before the cast so the catch still sees it. A nil argument leaves o
			// null, so reading Path throws and the error is reported with the nil-index message.
			o = ToLua.ToObject(L, 1);
			global::Scenario.CreateObj2Actor obj = (global::Scenario.CreateObj2Actor)o;
			string ret = obj.Path;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Path on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Path(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.CreateObj2Actor obj = (global::Scenario.CreateObj2Actor)o;
			// CheckString validates argument 2 first, so a value that fails the check never
			// reaches Path.
			string arg0 = ToLua.CheckString(L, 2);
			obj.Path = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Path on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.CreateObj2Actor obj = (global::Scenario.CreateObj2Actor)o;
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
			global::Scenario.CreateObj2Actor obj = (global::Scenario.CreateObj2Actor)o;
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
	static int get_Pos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.CreateObj2Actor obj = (global::Scenario.CreateObj2Actor)o;
			// Pos is a Vector3 struct, so this reads a copy. Changes made to it in Lua must be
			// assigned back through Pos.
			global::UnityEngine.Vector3 ret = obj.Pos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Pos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Pos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.CreateObj2Actor obj = (global::Scenario.CreateObj2Actor)o;
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.Pos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Pos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Angle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.CreateObj2Actor obj = (global::Scenario.CreateObj2Actor)o;
			global::UnityEngine.Vector3 ret = obj.Angle;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Angle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Angle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.CreateObj2Actor obj = (global::Scenario.CreateObj2Actor)o;
			// Angle is replaced as a whole Vector3 read from argument 2, the same way set_Pos
			// replaces Pos.
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.Angle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Angle on a nil value");
		}
	}
}

/*
 * Registers ScriptableObject with a Lua state as a UnityEngine.Object-derived class, exposing
 * instance creation, identity and formatting methods, and read-write name and hideFlags
 * properties. CreateInstance dispatches on the type of its single argument. The plain methods
 * check their argument count and receiver type strictly. The property accessors take index 1
 * unchecked and leave a bad receiver to the cast and the catch. Each callback returns how many
 * values it pushed and turns C# exceptions into Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.ScriptableObject to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_ScriptableObjectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.ScriptableObject), typeof(global::UnityEngine.Object), null);
		L.RegFunction("CreateInstance", CreateInstance);
		L.RegFunction("GetInstanceID", GetInstanceID);
		L.RegFunction("GetHashCode", GetHashCode);
		L.RegFunction("Equals", Equals);
		L.RegFunction("ToString", ToString);
		L.RegFunction("New", _CreateUnityEngine_ScriptableObject);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("name", get_name, set_name);
		L.RegVar("hideFlags", get_hideFlags, set_hideFlags);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateInstance(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The string test runs first, so a string argument always takes the name-based
			// overload; only a non-string that passes the System.Type check reaches the second
			// branch.
			if (count == 1 && TypeChecker.CheckTypes<string>(L, 1))
			{
				string arg0 = ToLua.ToString(L, 1);
				global::UnityEngine.ScriptableObject o = global::UnityEngine.ScriptableObject.CreateInstance(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<global::System.Type>(L, 1))
			{
				// CheckMonoType extracts the System.Type from the Lua value that the preceding
				// type test already accepted.
				global::System.Type arg0 = ToLua.CheckMonoType(L, 1);
				global::UnityEngine.ScriptableObject o = global::UnityEngine.ScriptableObject.CreateInstance(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// Zero arguments, two or more, or a single argument of any other type all end here
				// with a Lua error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.ScriptableObject.CreateInstance");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetInstanceID(IntPtr L)
	{
		try
		{
			// CheckArgsCount demands exactly the receiver on the stack; an extra argument raises a
			// Lua error.
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.ScriptableObject obj = (global::UnityEngine.ScriptableObject)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.ScriptableObject));
			int o = obj.GetInstanceID();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHashCode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.ScriptableObject obj = (global::UnityEngine.ScriptableObject)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.ScriptableObject));
			int o = obj.GetHashCode();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.ScriptableObject obj = (global::UnityEngine.ScriptableObject)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.ScriptableObject));
			// ToVarObject takes any Lua value at index 2 rather than requiring a ScriptableObject,
			// so Equals may be given a value of any type to compare.
			object arg0 = ToLua.ToVarObject(L, 2);
			bool o = obj.Equals(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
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
			global::UnityEngine.ScriptableObject obj = (global::UnityEngine.ScriptableObject)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.ScriptableObject));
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
	static int _CreateUnityEngine_ScriptableObject(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the empty argument list is accepted; any arguments produce the
			// invalid-arguments error.
			if (count == 0)
			{
				global::UnityEngine.ScriptableObject obj = new global::UnityEngine.ScriptableObject();
				ToLua.Push(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.ScriptableObject.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		// Held outside the try so the catch can report the receiver, possibly null, along with the
		// nil-index message when the property access fails.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.ScriptableObject obj = (global::UnityEngine.ScriptableObject)o;
			string ret = obj.name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.ScriptableObject obj = (global::UnityEngine.ScriptableObject)o;
			// CheckString validates index 2 before the assignment, so a rejected value leaves the
			// name as it was.
			string arg0 = ToLua.CheckString(L, 2);
			obj.name = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hideFlags(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.ScriptableObject obj = (global::UnityEngine.ScriptableObject)o;
			global::UnityEngine.HideFlags ret = obj.hideFlags;
			// hideFlags is pushed as an enum value, and set_hideFlags expects that same form back
			// through CheckObject.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hideFlags on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_hideFlags(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.ScriptableObject obj = (global::UnityEngine.ScriptableObject)o;
			// The boxed HideFlags returned by CheckObject is unboxed by the cast; a value
			// CheckObject rejects raises a Lua error and the flags stay unchanged.
			global::UnityEngine.HideFlags arg0 = (global::UnityEngine.HideFlags)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.HideFlags));
			obj.hideFlags = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hideFlags on a nil value");
		}
	}
}

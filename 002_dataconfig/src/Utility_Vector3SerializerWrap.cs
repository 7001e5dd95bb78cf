/*
 * Registers Utility.Vector3Serializer with a tolua LuaState so Lua scripts can create one with New
 * and read or write its x, y, z and V3 members. Every registration made between BeginClass and
 * EndClass attaches to this one class. Each static callback receives the raw lua_State pointer,
 * reads the receiver from stack slot 1 and any new value from slot 2, and returns how many results
 * it pushed. Setters write the changed object back into slot 1 after assigning. Every callback
 * turns a C# exception into a Lua error instead of letting it cross the native boundary.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Utility.Vector3Serializer to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Utility_Vector3SerializerWrap
{
	public static void Register(LuaState L)
	{
		// No base type is given, so the class is registered without a Lua-side parent.
		L.BeginClass(typeof(global::Utility.Vector3Serializer), null, null);
		L.RegFunction("New", _CreateUtility_Vector3Serializer);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("x", get_x, set_x);
		L.RegVar("y", get_y, set_y);
		L.RegVar("z", get_z, set_z);
		// V3 sits alongside the separate x, y and z fields; its getter and setter convert to and
		// from a Unity Vector3 rather than a number.
		L.RegVar("V3", get_V3, set_V3);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUtility_Vector3Serializer(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments passed to New. Only the empty call is
			// accepted, so New(1, 2, 3) reaches luaL_throw rather than setting the fields.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::Utility.Vector3Serializer obj = new global::Utility.Vector3Serializer();
				// The new instance goes back through PushValue and is the call's single result,
				// hence the return of 1.
				ToLua.PushValue(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Utility.Vector3Serializer.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_x(IntPtr L)
	{
		// o is declared outside the try so the catch can hand the receiver to toluaL_exception
		// together with a message naming the field.
		object o = null;

		try
		{
			// ToObject does no type check, so a wrong or nil receiver throws at the cast or the
			// field read, and either way the exception lands in the catch.
			o = ToLua.ToObject(L, 1);
			global::Utility.Vector3Serializer obj = (global::Utility.Vector3Serializer)o;
			float ret = obj.x;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index x on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_x(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Utility.Vector3Serializer obj = (global::Utility.Vector3Serializer)o;
			// luaL_checknumber raises a Lua error unless argument 2 is a number. The double it
			// returns is narrowed to float, so 0.1 becomes the nearest float, about 0.100000001.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.x = arg0;
			// When the type is a value type, the cast above unboxes a copy, and the assignment
			// changes only that copy. SetBack stores obj into slot 1 again so the object Lua holds
			// sees the new x.
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index x on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_y(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Utility.Vector3Serializer obj = (global::Utility.Vector3Serializer)o;
			float ret = obj.y;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index y on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_y(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Utility.Vector3Serializer obj = (global::Utility.Vector3Serializer)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.y = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index y on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_z(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Utility.Vector3Serializer obj = (global::Utility.Vector3Serializer)o;
			float ret = obj.z;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index z on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_z(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Utility.Vector3Serializer obj = (global::Utility.Vector3Serializer)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.z = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index z on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_V3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Utility.Vector3Serializer obj = (global::Utility.Vector3Serializer)o;
			// V3 is read as a Unity Vector3 and pushed with ToLua.Push, so Lua receives a vector
			// value rather than a number.
			global::UnityEngine.Vector3 ret = obj.V3;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index V3 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_V3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Utility.Vector3Serializer obj = (global::Utility.Vector3Serializer)o;
			// ToVector3 reads argument 2 as a Vector3. As with the number setters, the result is
			// written back through SetBack after the assignment.
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.V3 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index V3 on a nil value");
		}
	}
}

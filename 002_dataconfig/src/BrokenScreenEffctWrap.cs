/*
 * Binds BrokenScreenEffct's Start, Update and ResetState, a zero-argument constructor, four
 * read-write fields and the static Instance into a Lua class table, so Lua scripts can drive the
 * effect. Register fills that table, and each static callback it names reads its arguments from
 * the Lua stack, calls the C# member, pushes any result and returns how many values it pushed. A
 * C# exception thrown inside a callback is caught and turned into a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes BrokenScreenEffct to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class BrokenScreenEffctWrap
{
	public static void Register(LuaState L)
	{
		// Every registration up to EndClass goes into this class's table, so new members must be
		// registered between the two calls.
		L.BeginClass(typeof(global::BrokenScreenEffct), typeof(object), null);
		L.RegFunction("Start", Start);
		L.RegFunction("Update", Update);
		L.RegFunction("ResetState", ResetState);
		L.RegFunction("New", _CreateBrokenScreenEffct);
		// __tostring lets Lua's tostring and print show the text of the C# object's ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("IsFlyingProcess", get_IsFlyingProcess, set_IsFlyingProcess);
		L.RegVar("mTriggerAngle", get_mTriggerAngle, set_mTriggerAngle);
		L.RegVar("mFlySpeed", get_mFlySpeed, set_mFlySpeed);
		L.RegVar("mTriggerDistance", get_mTriggerDistance, set_mTriggerDistance);
		// Instance gets no setter, so Lua can read it but not replace it.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// Two slots: the effect itself at index 1, which a colon call supplies as self, and
			// the Transform at 2. Any other count is a Lua error raised before Start is called.
			ToLua.CheckArgsCount(L, 2);
			global::BrokenScreenEffct obj = (global::BrokenScreenEffct)ToLua.CheckObject<global::BrokenScreenEffct>(L, 1);
			// A value in slot 2 that is not a Transform raises a Lua error here, so Start never
			// sees a wrong type.
			global::UnityEngine.Transform arg0 = (global::UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Transform));
			obj.Start(arg0);
			// Returns 0 because Start pushes nothing back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			// Converts the C# exception into a Lua error, so a script caller sees a failure inside
			// the effect as an ordinary error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			// Self only, so the Lua form is effect:Update() with no further arguments.
			ToLua.CheckArgsCount(L, 1);
			global::BrokenScreenEffct obj = (global::BrokenScreenEffct)ToLua.CheckObject<global::BrokenScreenEffct>(L, 1);
			obj.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::BrokenScreenEffct obj = (global::BrokenScreenEffct)ToLua.CheckObject<global::BrokenScreenEffct>(L, 1);
			obj.ResetState();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateBrokenScreenEffct(IntPtr L)
	{
		try
		{
			// The constructor takes no arguments: any other count, such as New(1), ends in the
			// luaL_throw branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::BrokenScreenEffct obj = new global::BrokenScreenEffct();
				// Pushes the new object and returns 1 for that single result.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BrokenScreenEffct.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsFlyingProcess(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does no type check; a wrong self fails at the cast below and a nil self
			// fails at the field read, and both end in the catch.
			o = ToLua.ToObject(L, 1);
			global::BrokenScreenEffct obj = (global::BrokenScreenEffct)o;
			bool ret = obj.IsFlyingProcess;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Passes the self object and a message naming the field, so an error from a nil self
			// can be reported as an attempt to index nil.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFlyingProcess on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsFlyingProcess(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::BrokenScreenEffct obj = (global::BrokenScreenEffct)o;
			// Slot 2 is checked as a boolean before the field is written.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsFlyingProcess = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFlyingProcess on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mTriggerAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::BrokenScreenEffct obj = (global::BrokenScreenEffct)o;
			float ret = obj.mTriggerAngle;
			// The float widens to a Lua number, a double, without loss.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mTriggerAngle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mTriggerAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::BrokenScreenEffct obj = (global::BrokenScreenEffct)o;
			// Lua numbers are doubles and the cast to float rounds, so writing 0.1 reads back as
			// about 0.100000001.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.mTriggerAngle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mTriggerAngle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mFlySpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::BrokenScreenEffct obj = (global::BrokenScreenEffct)o;
			float ret = obj.mFlySpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mFlySpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mFlySpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::BrokenScreenEffct obj = (global::BrokenScreenEffct)o;
			// Same narrowing as the other float setters: the double from Lua is rounded to the
			// nearest float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.mFlySpeed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mFlySpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mTriggerDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::BrokenScreenEffct obj = (global::BrokenScreenEffct)o;
			float ret = obj.mTriggerDistance;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mTriggerDistance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mTriggerDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::BrokenScreenEffct obj = (global::BrokenScreenEffct)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.mTriggerDistance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mTriggerDistance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Instance is static, so no self is read from the stack: Lua reads it as a field of
			// the class and gets whatever object it holds at that moment.
			ToLua.PushObject(L, global::BrokenScreenEffct.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

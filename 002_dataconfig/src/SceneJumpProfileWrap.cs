/*
 * Exposes SceneJumpProfile to Lua as a class table. Register opens the table with System.Object as
 * its base, binds each static callback below under a Lua name, adds a read-only Instance property
 * and a New constructor, then closes the table. Each callback reads its arguments from the Lua
 * stack by position, with the target object at index 1, calls the matching C# member, and returns
 * the number of values it pushed back. A C# exception thrown inside a callback is caught and
 * handed to toluaL_exception rather than unwinding into the native Lua code. Register has to run
 * on a LuaState before scripts there use these names.
 */
using System;
using LuaInterface;

public class SceneJumpProfileWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass and EndClass bracket the bindings, so every RegFunction and RegVar between
		// them attaches to the SceneJumpProfile table.
		L.BeginClass(typeof(SceneJumpProfile), typeof(System.Object));
		L.RegFunction("SetSubNames", SetSubNames);
		L.RegFunction("Reset", Reset);
		L.RegFunction("SetTimePoint", SetTimePoint);
		L.RegFunction("DebugTime", DebugTime);
		L.RegFunction("AddSubTimePoint", AddSubTimePoint);
		L.RegFunction("SetSubTimePoint", SetSubTimePoint);
		L.RegFunction("SetSrcDstSceneName", SetSrcDstSceneName);
		L.RegFunction("UploadInfo", UploadInfo);
		L.RegFunction("CalculateSummary", CalculateSummary);
		L.RegFunction("New", _CreateSceneJumpProfile);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// No setter is registered, so only reading Instance is bound for Lua.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	/// <summary>
	/// This attribute marks the method as a callback invoked from native Lua code, which
	/// ahead-of-time compiled platforms need for reverse P/Invoke.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSceneJumpProfile(IntPtr L)
	{
		try
		{
			// lua_gettop gives the argument count, and only zero arguments are accepted:
			// SceneJumpProfile.New() builds an object, while SceneJumpProfile.New(x) reaches the
			// throw branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				SceneJumpProfile obj = new SceneJumpProfile();
				ToLua.PushObject(L, obj);
				// Returns 1 because exactly one value, the new object, was pushed.
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SceneJumpProfile.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSubNames(IntPtr L)
	{
		try
		{
			// The count includes the self argument, so 2 matches obj:SetSubNames(list) with a
			// single user argument.
			ToLua.CheckArgsCount(L, 2);
			SceneJumpProfile obj = (SceneJumpProfile)ToLua.CheckObject<SceneJumpProfile>(L, 1);
			System.Collections.Generic.List<System.String> arg0 = (System.Collections.Generic.List<System.String>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.String>));
			obj.SetSubNames(arg0);
			// Returns 0 because nothing is pushed back to Lua.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SceneJumpProfile obj = (SceneJumpProfile)ToLua.CheckObject<SceneJumpProfile>(L, 1);
			obj.Reset();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTimePoint(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SceneJumpProfile obj = (SceneJumpProfile)ToLua.CheckObject<SceneJumpProfile>(L, 1);
			SceneJumpTimePoint arg0 = (SceneJumpTimePoint)ToLua.CheckObject(L, 2, typeof(SceneJumpTimePoint));
			obj.SetTimePoint(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DebugTime(IntPtr L)
	{
		try
		{
			// Two stack values: the profile and the label string read from index 2.
			ToLua.CheckArgsCount(L, 2);
			SceneJumpProfile obj = (SceneJumpProfile)ToLua.CheckObject<SceneJumpProfile>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.DebugTime(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddSubTimePoint(IntPtr L)
	{
		try
		{
			// The stack count emulates an optional third parameter. With 3 values, for example
			// obj:AddSubTimePoint(tp, sp), the call passes "" as the string. With 4 values, the
			// string is read from index 4.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				SceneJumpProfile obj = (SceneJumpProfile)ToLua.CheckObject<SceneJumpProfile>(L, 1);
				SceneJumpTimePoint arg0 = (SceneJumpTimePoint)ToLua.CheckObject(L, 2, typeof(SceneJumpTimePoint));
				SubTimePoint arg1 = (SubTimePoint)ToLua.CheckObject(L, 3, typeof(SubTimePoint));
				obj.AddSubTimePoint(arg0, arg1, "");
				return 0;
			}
			else if (count == 4)
			{
				SceneJumpProfile obj = (SceneJumpProfile)ToLua.CheckObject<SceneJumpProfile>(L, 1);
				SceneJumpTimePoint arg0 = (SceneJumpTimePoint)ToLua.CheckObject(L, 2, typeof(SceneJumpTimePoint));
				SubTimePoint arg1 = (SubTimePoint)ToLua.CheckObject(L, 3, typeof(SubTimePoint));
				System.String arg2 = ToLua.CheckString(L, 4);
				obj.AddSubTimePoint(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Any other count, such as a call with only the time point, raises a Lua error
				// instead of calling into C#.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: SceneJumpProfile.AddSubTimePoint");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSubTimePoint(IntPtr L)
	{
		try
		{
			// The same count-based dispatch as AddSubTimePoint: 3 values pass "" as the string, 4
			// values pass the string read from index 4.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				SceneJumpProfile obj = (SceneJumpProfile)ToLua.CheckObject<SceneJumpProfile>(L, 1);
				SceneJumpTimePoint arg0 = (SceneJumpTimePoint)ToLua.CheckObject(L, 2, typeof(SceneJumpTimePoint));
				SubTimePoint arg1 = (SubTimePoint)ToLua.CheckObject(L, 3, typeof(SubTimePoint));
				obj.SetSubTimePoint(arg0, arg1, "");
				return 0;
			}
			else if (count == 4)
			{
				SceneJumpProfile obj = (SceneJumpProfile)ToLua.CheckObject<SceneJumpProfile>(L, 1);
				SceneJumpTimePoint arg0 = (SceneJumpTimePoint)ToLua.CheckObject(L, 2, typeof(SceneJumpTimePoint));
				SubTimePoint arg1 = (SubTimePoint)ToLua.CheckObject(L, 3, typeof(SubTimePoint));
				System.String arg2 = ToLua.CheckString(L, 4);
				obj.SetSubTimePoint(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: SceneJumpProfile.SetSubTimePoint");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSrcDstSceneName(IntPtr L)
	{
		try
		{
			// Three values: self, then the source name at index 2 and the destination name at
			// index 3, passed to the method in that order.
			ToLua.CheckArgsCount(L, 3);
			SceneJumpProfile obj = (SceneJumpProfile)ToLua.CheckObject<SceneJumpProfile>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.String arg1 = ToLua.CheckString(L, 3);
			obj.SetSrcDstSceneName(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UploadInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SceneJumpProfile obj = (SceneJumpProfile)ToLua.CheckObject<SceneJumpProfile>(L, 1);
			obj.UploadInfo();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CalculateSummary(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SceneJumpProfile obj = (SceneJumpProfile)ToLua.CheckObject<SceneJumpProfile>(L, 1);
			obj.CalculateSummary();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Pushes whatever SceneJumpProfile.Instance holds when Lua reads it; no object is
			// created here.
			ToLua.PushObject(L, SceneJumpProfile.Instance);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

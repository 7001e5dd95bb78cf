/*
 * Lets Lua scripts create a LevelBatchDataCenter and call its methods. Register binds each Lua
 * name to a static callback, and each callback checks the Lua stack, converts the arguments to C#
 * types, calls the C# member and pushes any result back. Each callback returns how many values it
 * pushed and turns any C# exception into a Lua error through toluaL_exception. Instance methods
 * find their object at stack slot 1, so Lua must call them with colon syntax; the two static ones
 * take their first argument there instead.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes NS_Level.LevelBatchDataCenter to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class NS_Level_LevelBatchDataCenterWrap
{
	/// <summary>
	/// BeginClass opens the class table that each RegFunction and RegVar below fills, so those
	/// calls must stay between it and EndClass.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::NS_Level.LevelBatchDataCenter), typeof(object), null);
		L.RegFunction("SetCDMonsterInfo", SetCDMonsterInfo);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("PreloadInit", PreloadInit);
		L.RegFunction("AddPreloadInfo", AddPreloadInfo);
		L.RegFunction("Uninitialize", Uninitialize);
		L.RegFunction("GetDataInfo", GetDataInfo);
		L.RegFunction("CanCreate", CanCreate);
		L.RegFunction("AddMonster", AddMonster);
		L.RegFunction("AddSceneSwitch", AddSceneSwitch);
		L.RegFunction("GeneralItemDropIdx", GeneralItemDropIdx);
		L.RegFunction("GetAllMonsterItemDropIdx", GetAllMonsterItemDropIdx);
		L.RegFunction("GetLevelDataInfoByMapID", GetLevelDataInfoByMapID);
		L.RegFunction("CreateLevelObjectWithFile", CreateLevelObjectWithFile);
		L.RegFunction("CreateLevelDataWithFile", CreateLevelDataWithFile);
		// New maps to the constructor callback further down, which accepts no arguments.
		L.RegFunction("New", _CreateNS_Level_LevelBatchDataCenter);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// DicDataFinally is exposed as a readable and writable Lua variable through the getter and
		// setter pair at the end of the class.
		L.RegVar("DicDataFinally", get_DicDataFinally, set_DicDataFinally);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCDMonsterInfo(IntPtr L)
	{
		try
		{
			// The count includes the object itself: center:SetCDMonsterInfo(a, b) puts three
			// values on the stack, with self at 1, a at 2 and b at 3; any other count raises a Lua
			// error.
			ToLua.CheckArgsCount(L, 3);
			global::NS_Level.LevelBatchDataCenter obj = (global::NS_Level.LevelBatchDataCenter)ToLua.CheckObject<global::NS_Level.LevelBatchDataCenter>(L, 1);
			// Lua numbers arrive as doubles and the cast truncates them, so 7.9 becomes 7.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			obj.SetCDMonsterInfo(arg0, arg1);
			// Nothing is pushed, so the Lua call returns no values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Level.LevelBatchDataCenter obj = (global::NS_Level.LevelBatchDataCenter)ToLua.CheckObject<global::NS_Level.LevelBatchDataCenter>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.Initialize(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PreloadInit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Level.LevelBatchDataCenter obj = (global::NS_Level.LevelBatchDataCenter)ToLua.CheckObject<global::NS_Level.LevelBatchDataCenter>(L, 1);
			obj.PreloadInit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddPreloadInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Level.LevelBatchDataCenter obj = (global::NS_Level.LevelBatchDataCenter)ToLua.CheckObject<global::NS_Level.LevelBatchDataCenter>(L, 1);
			// The argument must already be a wrapped C# Dictionary<int, int>; a plain Lua table
			// fails the check.
			global::System.Collections.Generic.Dictionary<int, int> arg0 = (global::System.Collections.Generic.Dictionary<int, int>)ToLua.CheckObject<global::System.Collections.Generic.Dictionary<int, int>>(L, 2);
			obj.AddPreloadInfo(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Uninitialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Level.LevelBatchDataCenter obj = (global::NS_Level.LevelBatchDataCenter)ToLua.CheckObject<global::NS_Level.LevelBatchDataCenter>(L, 1);
			obj.Uninitialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDataInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Level.LevelBatchDataCenter obj = (global::NS_Level.LevelBatchDataCenter)ToLua.CheckObject<global::NS_Level.LevelBatchDataCenter>(L, 1);
			global::NS_Level.LevelDataInfo o = obj.GetDataInfo();
			// PushObject wraps the returned LevelDataInfo as userdata, and a null result reaches
			// Lua as nil.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CanCreate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Level.LevelBatchDataCenter obj = (global::NS_Level.LevelBatchDataCenter)ToLua.CheckObject<global::NS_Level.LevelBatchDataCenter>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.CanCreate(arg0);
			// The C# bool becomes a Lua boolean, so Lua can test it directly in an if.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddMonster(IntPtr L)
	{
		try
		{
			// Seven slots: self, two integers at 2 and 3, three vectors at 4 to 6 and a number at
			// 7, matching the six parameters of the C# AddMonster.
			ToLua.CheckArgsCount(L, 7);
			global::NS_Level.LevelBatchDataCenter obj = (global::NS_Level.LevelBatchDataCenter)ToLua.CheckObject<global::NS_Level.LevelBatchDataCenter>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			// The three vectors are read with ToVector3, unlike the number slots, which go through
			// luaL_checknumber and fail on a non-number.
			global::UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
			global::UnityEngine.Vector3 arg3 = ToLua.ToVector3(L, 5);
			global::UnityEngine.Vector3 arg4 = ToLua.ToVector3(L, 6);
			float arg5 = (float)LuaDLL.luaL_checknumber(L, 7);
			obj.AddMonster(arg0, arg1, arg2, arg3, arg4, arg5);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddSceneSwitch(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Level.LevelBatchDataCenter obj = (global::NS_Level.LevelBatchDataCenter)ToLua.CheckObject<global::NS_Level.LevelBatchDataCenter>(L, 1);
			// The returned LevelSceneSwitch is pushed by reference, so fields that Lua sets on it
			// change the C# object.
			global::NS_Level.LevelSceneSwitch o = obj.AddSceneSwitch();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GeneralItemDropIdx(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Level.LevelBatchDataCenter obj = (global::NS_Level.LevelBatchDataCenter)ToLua.CheckObject<global::NS_Level.LevelBatchDataCenter>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GeneralItemDropIdx(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAllMonsterItemDropIdx(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Level.LevelBatchDataCenter obj = (global::NS_Level.LevelBatchDataCenter)ToLua.CheckObject<global::NS_Level.LevelBatchDataCenter>(L, 1);
			global::System.Collections.Generic.Dictionary<int, int> arg0 = (global::System.Collections.Generic.Dictionary<int, int>)ToLua.CheckObject<global::System.Collections.Generic.Dictionary<int, int>>(L, 2);
			// Nothing is pushed back; the C# method receives the same dictionary object that the
			// Lua caller passed in and still holds.
			obj.GetAllMonsterItemDropIdx(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLevelDataInfoByMapID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// This method is static, so there is no self: the map ID is read from slot 1, and Lua
			// calls it with a dot rather than a colon.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
			global::NS_Level.LevelDataInfo o = global::NS_Level.LevelBatchDataCenter.GetLevelDataInfoByMapID(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateLevelObjectWithFile(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// This one is also static, so the file name sits in slot 1, while
			// CreateLevelDataWithFile below is an instance method and reads its file name from
			// slot 2.
			string arg0 = ToLua.CheckString(L, 1);
			global::NS_Level.LevelDataInfo o = global::NS_Level.LevelBatchDataCenter.CreateLevelObjectWithFile(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateLevelDataWithFile(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Level.LevelBatchDataCenter obj = (global::NS_Level.LevelBatchDataCenter)ToLua.CheckObject<global::NS_Level.LevelBatchDataCenter>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			global::NS_Level.LevelDataInfo o = obj.CreateLevelDataWithFile(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNS_Level_LevelBatchDataCenter(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a bare New() is accepted; any argument falls to the error branch, because the
			// constructor used takes none.
			if (count == 0)
			{
				global::NS_Level.LevelBatchDataCenter obj = new global::NS_Level.LevelBatchDataCenter();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Level.LevelBatchDataCenter.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DicDataFinally(IntPtr L)
	{
		object o = null;

		try
		{
			// The getter uses ToObject with no type check, so a nil or wrongly typed self makes
			// the cast or the field read throw, and the catch below reports it.
			o = ToLua.ToObject(L, 1);
			global::NS_Level.LevelBatchDataCenter obj = (global::NS_Level.LevelBatchDataCenter)o;
			global::System.Collections.Generic.Dictionary<int, int> ret = obj.DicDataFinally;
			// The dictionary is pushed by reference, so changes Lua makes through it are seen by
			// the C# object.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DicDataFinally on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DicDataFinally(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Level.LevelBatchDataCenter obj = (global::NS_Level.LevelBatchDataCenter)o;
			// The new value must be a wrapped Dictionary<int, int>; the field is set to that
			// reference, and no entries are copied.
			global::System.Collections.Generic.Dictionary<int, int> arg0 = (global::System.Collections.Generic.Dictionary<int, int>)ToLua.CheckObject<global::System.Collections.Generic.Dictionary<int, int>>(L, 2);
			obj.DicDataFinally = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DicDataFinally on a nil value");
		}
	}
}

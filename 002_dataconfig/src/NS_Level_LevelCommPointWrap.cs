/*
 * Binds LevelCommPoint to Lua as a plain data holder with three read-write fields: RoleID,
 * normalAttr and commPointType. Register adds New, __tostring and one getter/setter pair for each
 * field. Each accessor reads its receiver from slot 1, and a setter reads the new value from slot
 * 2. Failures are reported with a message that names the field being indexed.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes NS_Level.LevelCommPoint to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class NS_Level_LevelCommPointWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::NS_Level.LevelCommPoint), typeof(object), null);
		L.RegFunction("New", _CreateNS_Level_LevelCommPoint);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar binds a getter and a setter under one name, so obj.RoleID reads the field and
		// obj.RoleID = v writes it.
		L.RegVar("RoleID", get_RoleID, set_RoleID);
		L.RegVar("normalAttr", get_normalAttr, set_normalAttr);
		L.RegVar("commPointType", get_commPointType, set_commPointType);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNS_Level_LevelCommPoint(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::NS_Level.LevelCommPoint obj = new global::NS_Level.LevelCommPoint();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Level.LevelCommPoint.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RoleID(IntPtr L)
	{
		// o is declared before the try block so the catch can pass on whatever was read from slot
		// 1, which is null if that slot held nil, together with the field-specific message.
		object o = null;

		try
		{
			// ToObject does no type check. When slot 1 is nil, o and obj are null, and the field
			// access below throws NullReferenceException, which the catch reports as indexing on
			// nil.
			o = ToLua.ToObject(L, 1);
			global::NS_Level.LevelCommPoint obj = (global::NS_Level.LevelCommPoint)o;
			int ret = obj.RoleID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RoleID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RoleID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Level.LevelCommPoint obj = (global::NS_Level.LevelCommPoint)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RoleID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RoleID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_normalAttr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Level.LevelCommPoint obj = (global::NS_Level.LevelCommPoint)o;
			global::NS_Level.NormalAttr ret = obj.normalAttr;
			// normalAttr goes through PushValue, tolua's push path for value-type instances, not
			// through PushObject.
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index normalAttr on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_normalAttr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Level.LevelCommPoint obj = (global::NS_Level.LevelCommPoint)o;
			// StackTraits<NormalAttr>.Check converts slot 2 into a NormalAttr and raises a Lua
			// error when it cannot.
			global::NS_Level.NormalAttr arg0 = StackTraits<global::NS_Level.NormalAttr>.Check(L, 2);
			obj.normalAttr = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index normalAttr on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_commPointType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Level.LevelCommPoint obj = (global::NS_Level.LevelCommPoint)o;
			global::NS_Level.CommPointType ret = obj.commPointType;
			// The CommPointType enum value is pushed through ToLua.Push, tolua's path for enum
			// values.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index commPointType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_commPointType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Level.LevelCommPoint obj = (global::NS_Level.LevelCommPoint)o;
			// The untyped CheckObject validates slot 2 against the enum type, and the result is
			// then cast to CommPointType before it is assigned.
			global::NS_Level.CommPointType arg0 = (global::NS_Level.CommPointType)ToLua.CheckObject(L, 2, typeof(global::NS_Level.CommPointType));
			obj.commPointType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index commPointType on a nil value");
		}
	}
}

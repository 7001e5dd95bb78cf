/*
 * Exposes NS_SkillSys.SkillExtraData to Lua through ToLua bindings. Register declares the class on
 * a LuaState, maps each Lua name to a static callback, and maps SkillOwner to a getter and setter
 * pair. Each callback checks its arguments on the Lua stack, calls the matching instance member,
 * pushes any result, and returns the number of values it pushed. Exceptions are turned into Lua
 * errors by toluaL_exception so they do not cross the native boundary.
 */
using System;
using LuaInterface;

public class NS_SkillSys_SkillExtraDataWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call must sit between BeginClass and EndClass to be
		// attached to this class.
		L.BeginClass(typeof(NS_SkillSys.SkillExtraData), typeof(System.Object), null);
		L.RegFunction("InitAll", InitAll);
		L.RegFunction("GetPassiveID", GetPassiveID);
		L.RegFunction("GetPassiveSkillValue", GetPassiveSkillValue);
		L.RegFunction("Init", Init);
		L.RegFunction("Recovery", Recovery);
		L.RegFunction("New", _CreateNS_SkillSys_SkillExtraData);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("SkillOwner", get_SkillOwner, set_SkillOwner);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNS_SkillSys_SkillExtraData(IntPtr L)
	{
		try
		{
			// The constructor accepts only zero arguments. For example, New(x) gives a count of 1
			// and raises the invalid-arguments error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				NS_SkillSys.SkillExtraData obj = new NS_SkillSys.SkillExtraData();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_SkillSys.SkillExtraData.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitAll(IntPtr L)
	{
		try
		{
			// Slot 1 holds the instance from a colon call, so the expected count includes it.
			ToLua.CheckArgsCount(L, 1);
			NS_SkillSys.SkillExtraData obj = (NS_SkillSys.SkillExtraData)ToLua.CheckObject<NS_SkillSys.SkillExtraData>(L, 1);
			obj.InitAll();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPassiveID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_SkillSys.SkillExtraData obj = (NS_SkillSys.SkillExtraData)ToLua.CheckObject<NS_SkillSys.SkillExtraData>(L, 1);
			UInt32 o = obj.GetPassiveID();
			// The uint becomes a Lua number, which is a double, so every 32-bit value is kept
			// exactly.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPassiveSkillValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_SkillSys.SkillExtraData obj = (NS_SkillSys.SkillExtraData)ToLua.CheckObject<NS_SkillSys.SkillExtraData>(L, 1);
			System.Collections.Generic.Dictionary<uint, double> arg0 = (System.Collections.Generic.Dictionary<uint, double>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<uint, double>));
			// The dictionary is passed by ref, so the method may replace it. The reference held
			// after the call is the one pushed back, so Lua callers should use the return value.
			obj.GetPassiveSkillValue(ref arg0);
			ToLua.PushSealed(L, arg0);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_SkillSys.SkillExtraData obj = (NS_SkillSys.SkillExtraData)ToLua.CheckObject<NS_SkillSys.SkillExtraData>(L, 1);
			// Slot 2 is checked and converted as a PassiveSkillConfig by StackTraits.
			dataconfig.PassiveSkillConfig arg0 = StackTraits<dataconfig.PassiveSkillConfig>.Check(L, 2);
			obj.Init(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Recovery(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_SkillSys.SkillExtraData obj = (NS_SkillSys.SkillExtraData)ToLua.CheckObject<NS_SkillSys.SkillExtraData>(L, 1);
			obj.Recovery();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SkillOwner(IntPtr L)
	{
		object o = null;

		try
		{
			// Self is read with ToObject rather than CheckObject. When o is nil the member access
			// fails, and the catch reports it with o and the nil-index message.
			o = ToLua.ToObject(L, 1);
			NS_SkillSys.SkillExtraData obj = (NS_SkillSys.SkillExtraData)o;
			NS_SkillSys.SkillInfo ret = obj.SkillOwner;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SkillOwner on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SkillOwner(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_SkillSys.SkillExtraData obj = (NS_SkillSys.SkillExtraData)o;
			// Slot 2 must be a SkillInfo before it is assigned to SkillOwner.
			NS_SkillSys.SkillInfo arg0 = (NS_SkillSys.SkillInfo)ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 2);
			obj.SkillOwner = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SkillOwner on a nil value");
		}
	}
}

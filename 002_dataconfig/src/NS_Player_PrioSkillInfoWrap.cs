    /*
     * Exposes NS_Player.PrioSkillInfo to Lua through ToLua: Register builds a Lua class, and the
     * static callbacks below are what Lua invokes for New, the string conversion and the two
     * fields. Each callback finds the object at stack index 1, returns the count of values it
     * pushed, and turns any exception into a Lua error.
     */
    using System;
    using LuaInterface;

public class NS_Player_PrioSkillInfoWrap
{
	public static void Register(LuaState L)
    {
		L.BeginClass(typeof(NS_Player.PrioSkillInfo), typeof(System.Object));
		L.RegFunction("New", _CreateNS_Player_PrioSkillInfo);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("uSkillId", get_uSkillId, set_uSkillId);
		L.RegVar("nPriority", get_nPriority, set_nPriority);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNS_Player_PrioSkillInfo(IntPtr L)
    {
		try
        {
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments constructs; PrioSkillInfo.New(5) leaves one value on
			// the stack and reaches the ctor error below.
			if (count == 0)
            {
				NS_Player.PrioSkillInfo obj = new NS_Player.PrioSkillInfo();
				ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Player.PrioSkillInfo.New");
		}
		catch(Exception e)
        {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_uSkillId(IntPtr L)
    {
		object o = null;

		try
        {
			o = ToLua.ToObject(L, 1);
			NS_Player.PrioSkillInfo obj = (NS_Player.PrioSkillInfo)o;
			uint ret = obj.uSkillId;
			// The uint field goes back to Lua as a floating-point number, while nPriority uses
			// lua_pushinteger.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
        {
			// If index 1 held nil, o stays null, the cast yields null and reading the field
			// throws; o is handed over with the nil-index message for that case.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uSkillId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_nPriority(IntPtr L)
    {
		object o = null;

		try
        {
			o = ToLua.ToObject(L, 1);
			NS_Player.PrioSkillInfo obj = (NS_Player.PrioSkillInfo)o;
			int ret = obj.nPriority;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
        {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nPriority on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_uSkillId(IntPtr L)
    {
		object o = null;

		try
        {
			o = ToLua.ToObject(L, 1);
			NS_Player.PrioSkillInfo obj = (NS_Player.PrioSkillInfo)o;
			// luaL_checknumber raises a Lua error for a non-number; an in-range fractional value
			// is truncated by the cast, so 3.7 stores 3.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.uSkillId = arg0;
			// A setter pushes nothing, so it reports zero results.
			return 0;
		}
		catch(Exception e)
        {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uSkillId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_nPriority(IntPtr L)
    {
		object o = null;

		try
        {
			o = ToLua.ToObject(L, 1);
			NS_Player.PrioSkillInfo obj = (NS_Player.PrioSkillInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.nPriority = arg0;
			return 0;
		}
		catch(Exception e)
        {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nPriority on a nil value");
		}
	}
}

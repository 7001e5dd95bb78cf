/*
 * Binds the plain class HurtStatisticsData to Lua; unlike the HUD wraps, it registers a New
 * constructor and no __eq. The counts, hurt values, ID, Actor and Name are read-only from Lua,
 * while Ratio, Time and Duration also have setters. Each accessor takes the instance from slot 1
 * unchecked, pushes or stores one value, and turns exceptions into Lua errors carrying a message
 * that names the field. The 64-bit hurt values reach Lua as tolua int64 values rather than as Lua
 * numbers.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes HurtStatisticsData to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class HurtStatisticsDataWrap
{
	public static void Register(LuaState L)
	{
		// The base type here is object rather than MonoBehaviour, and no __eq metamethod is
		// registered for this class.
		L.BeginClass(typeof(global::HurtStatisticsData), typeof(object), null);
		L.RegFunction("New", _CreateHurtStatisticsData);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// A null setter makes a field read-only from Lua, so assigning to ID or to any count
		// raises a Lua error.
		L.RegVar("ID", get_ID, null);
		L.RegVar("Actor", get_Actor, null);
		L.RegVar("HitCount", get_HitCount, null);
		L.RegVar("AdvancedCount", get_AdvancedCount, null);
		L.RegVar("DodgeCount", get_DodgeCount, null);
		L.RegVar("OtherCount", get_OtherCount, null);
		L.RegVar("MinHurt", get_MinHurt, null);
		L.RegVar("AvgHurt", get_AvgHurt, null);
		L.RegVar("MaxHurt", get_MaxHurt, null);
		L.RegVar("Count", get_Count, null);
		L.RegVar("Hurt64", get_Hurt64, null);
		L.RegVar("Hurt", get_Hurt, null);
		L.RegVar("Ratio", get_Ratio, set_Ratio);
		L.RegVar("Name", get_Name, null);
		L.RegVar("Time", get_Time, set_Time);
		L.RegVar("Duration", get_Duration, set_Duration);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateHurtStatisticsData(IntPtr L)
	{
		try
		{
			// lua_gettop gives the argument count. HurtStatisticsData.New() with no arguments
			// builds an instance, while anything else, such as New(1), takes the else branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::HurtStatisticsData obj = new global::HurtStatisticsData();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Raises a Lua error naming the constructor instead of building an object from
				// ignored arguments.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: HurtStatisticsData.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ID(IntPtr L)
	{
		object o = null;

		try
		{
			// As in every accessor here, slot 1 is read without a type check; the cast throws for
			// any other type, and the catch reports it with the field name.
			o = ToLua.ToObject(L, 1);
			global::HurtStatisticsData obj = (global::HurtStatisticsData)o;
			uint ret = obj.ID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Actor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::HurtStatisticsData obj = (global::HurtStatisticsData)o;
			// Actor is typed as the interface NS_Actor.IActor and pushed with PushObject, so Lua
			// receives the concrete object behind the interface.
			global::NS_Actor.IActor ret = obj.Actor;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Actor on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HitCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::HurtStatisticsData obj = (global::HurtStatisticsData)o;
			int ret = obj.HitCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HitCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AdvancedCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::HurtStatisticsData obj = (global::HurtStatisticsData)o;
			int ret = obj.AdvancedCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AdvancedCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DodgeCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::HurtStatisticsData obj = (global::HurtStatisticsData)o;
			int ret = obj.DodgeCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DodgeCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OtherCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::HurtStatisticsData obj = (global::HurtStatisticsData)o;
			int ret = obj.OtherCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OtherCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MinHurt(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::HurtStatisticsData obj = (global::HurtStatisticsData)o;
			// MinHurt, AvgHurt, MaxHurt and Hurt64 are LuaInteger64 values. The explicit (long)
			// conversion feeds tolua_pushint64, which gives Lua a 64-bit integer value, so totals
			// above 2^53 are not rounded the way a double would round them.
			global::LuaInterface.LuaInteger64 ret = obj.MinHurt;
			LuaDLL.tolua_pushint64(L, (long)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MinHurt on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AvgHurt(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::HurtStatisticsData obj = (global::HurtStatisticsData)o;
			global::LuaInterface.LuaInteger64 ret = obj.AvgHurt;
			LuaDLL.tolua_pushint64(L, (long)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AvgHurt on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MaxHurt(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::HurtStatisticsData obj = (global::HurtStatisticsData)o;
			global::LuaInterface.LuaInteger64 ret = obj.MaxHurt;
			LuaDLL.tolua_pushint64(L, (long)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxHurt on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Count(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::HurtStatisticsData obj = (global::HurtStatisticsData)o;
			int ret = obj.Count;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Count on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Hurt64(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::HurtStatisticsData obj = (global::HurtStatisticsData)o;
			global::LuaInterface.LuaInteger64 ret = obj.Hurt64;
			LuaDLL.tolua_pushint64(L, (long)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Hurt64 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Hurt(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::HurtStatisticsData obj = (global::HurtStatisticsData)o;
			// Hurt is already a long, so it is pushed as int64 with no conversion, reaching Lua in
			// the same form as Hurt64.
			long ret = obj.Hurt;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Hurt on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Ratio(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::HurtStatisticsData obj = (global::HurtStatisticsData)o;
			// The float widens to a Lua number without loss, while set_Ratio narrows the incoming
			// double back to float.
			float ret = obj.Ratio;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Ratio on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Ratio(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::HurtStatisticsData obj = (global::HurtStatisticsData)o;
			// Narrowing to float keeps about seven significant digits; for example, 0.123456789
			// from Lua is stored as roughly 0.1234568.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Ratio = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Ratio on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::HurtStatisticsData obj = (global::HurtStatisticsData)o;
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
	static int get_Time(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::HurtStatisticsData obj = (global::HurtStatisticsData)o;
			// Time is stored as a uint, so reading it back returns the whole number set_Time kept.
			uint ret = obj.Time;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Time on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Time(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::HurtStatisticsData obj = (global::HurtStatisticsData)o;
			// The Lua double is converted to uint, which drops any fraction: 2.7 from Lua stores
			// 2.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.Time = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Time on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Duration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::HurtStatisticsData obj = (global::HurtStatisticsData)o;
			uint ret = obj.Duration;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Duration on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Duration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::HurtStatisticsData obj = (global::HurtStatisticsData)o;
			// This is the same conversion as set_Time; for example, 1500.9 from Lua stores 1500 in
			// Duration.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.Duration = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Duration on a nil value");
		}
	}
}

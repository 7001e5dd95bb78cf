// C#
using System;
using LuaInterface;

/// <summary>
/// Exposes NS_Level.LevelTrigger to Lua as a class with a zero-argument constructor, a string
/// conversion and eight read/write fields. Each field is backed by one getter and one setter that
/// move values between the Lua stack and the C# field.
/// </summary>
public class NS_Level_LevelTriggerWrap
{
	/// <summary>
	/// Everything registered between BeginClass and EndClass attaches to LevelTrigger, so these
	/// calls must stay inside that pair. System.Object is given as the base type for member lookup.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(NS_Level.LevelTrigger), typeof(System.Object));
		L.RegFunction("New", _CreateNS_Level_LevelTrigger);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("groupNo", get_groupNo, set_groupNo);
		L.RegVar("normalAttr", get_normalAttr, set_normalAttr);
		L.RegVar("Birth", get_Birth, set_Birth);
		L.RegVar("birthParam", get_birthParam, set_birthParam);
		L.RegVar("monsterIndex", get_monsterIndex, set_monsterIndex);
		L.RegVar("bossIndex", get_bossIndex, set_bossIndex);
		L.RegVar("Trig", get_Trig, set_Trig);
		L.RegVar("TrigPlayerType", get_TrigPlayerType, set_TrigPlayerType);
		L.EndClass();
	}

	/// <summary>
	/// The return value is the number of results left on the Lua stack. Exceptions are turned into
	/// Lua errors by toluaL_exception rather than being allowed to escape this callback.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNS_Level_LevelTrigger(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack, which here is the number of
			// arguments passed to New.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				NS_Level.LevelTrigger obj = new NS_Level.LevelTrigger();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any call with one or more arguments, for example New(1), raises a Lua error
				// instead of building an object.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Level.LevelTrigger.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stack slot 1 holds the object the field is read from. If that slot holds nil, o stays null,
	/// the field read throws, and the error carries the nil-index message below. A value of another
	/// type fails the cast instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_groupNo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelTrigger obj = (NS_Level.LevelTrigger)o;
			Int32 ret = obj.groupNo;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The helper receives o so that it can tell a nil receiver apart from other failures
			// when it picks the message.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index groupNo on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_normalAttr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelTrigger obj = (NS_Level.LevelTrigger)o;
			NS_Level.NormalAttr ret = obj.normalAttr;
			// NormalAttr goes through the generic value push, which matches the StackTraits check
			// that set_normalAttr uses to read it back.
			ToLua.PushValue<NS_Level.NormalAttr>(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index normalAttr on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Birth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelTrigger obj = (NS_Level.LevelTrigger)o;
			NS_Level.TriggerBirth ret = obj.Birth;
			// Birth, Trig and TrigPlayerType are pushed through ToLua.Push overloads rather than
			// as plain numbers.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Birth on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_birthParam(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelTrigger obj = (NS_Level.LevelTrigger)o;
			Single ret = obj.birthParam;
			// The float is widened to a Lua number, so reading a value never loses precision.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index birthParam on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_monsterIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelTrigger obj = (NS_Level.LevelTrigger)o;
			Int32 ret = obj.monsterIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index monsterIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bossIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelTrigger obj = (NS_Level.LevelTrigger)o;
			Int32 ret = obj.bossIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bossIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Trig(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelTrigger obj = (NS_Level.LevelTrigger)o;
			NS_Level.TriggerType ret = obj.Trig;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Trig on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TrigPlayerType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelTrigger obj = (NS_Level.LevelTrigger)o;
			NS_Level.TriggerPlayerType ret = obj.TrigPlayerType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TrigPlayerType on a nil value");
		}
	}

	/// <summary>
	/// Slot 1 is the target object and slot 2 is the new value. The setter pushes nothing, which is
	/// why it returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_groupNo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelTrigger obj = (NS_Level.LevelTrigger)o;
			// luaL_checknumber raises a Lua error when slot 2 is not a number. The int cast
			// truncates toward zero, so 3.7 is stored as 3 and -2.9 as -2.
			Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.groupNo = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index groupNo on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_normalAttr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelTrigger obj = (NS_Level.LevelTrigger)o;
			// The value in slot 2 must pass the NormalAttr check before it is stored.
			NS_Level.NormalAttr arg0 = StackTraits<NS_Level.NormalAttr>.Check(L, 2);
			obj.normalAttr = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index normalAttr on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Birth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelTrigger obj = (NS_Level.LevelTrigger)o;
			// CheckObject checks slot 2 against TriggerBirth before the cast. A wrong type raises
			// an error and leaves the field unchanged.
			NS_Level.TriggerBirth arg0 = (NS_Level.TriggerBirth)ToLua.CheckObject(L, 2, typeof(NS_Level.TriggerBirth));
			obj.Birth = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Birth on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_birthParam(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelTrigger obj = (NS_Level.LevelTrigger)o;
			// The Lua number is narrowed to float, so a value such as 0.1 is stored only to single
			// precision.
			Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.birthParam = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index birthParam on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_monsterIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelTrigger obj = (NS_Level.LevelTrigger)o;
			Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.monsterIndex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index monsterIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bossIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelTrigger obj = (NS_Level.LevelTrigger)o;
			Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.bossIndex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bossIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Trig(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelTrigger obj = (NS_Level.LevelTrigger)o;
			// TriggerType is the enum registered by NS_Level_TriggerTypeWrap. Values built with
			// its IntToEnum pass this check.
			NS_Level.TriggerType arg0 = (NS_Level.TriggerType)ToLua.CheckObject(L, 2, typeof(NS_Level.TriggerType));
			obj.Trig = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Trig on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TrigPlayerType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelTrigger obj = (NS_Level.LevelTrigger)o;
			NS_Level.TriggerPlayerType arg0 = (NS_Level.TriggerPlayerType)ToLua.CheckObject(L, 2, typeof(NS_Level.TriggerPlayerType));
			obj.TrigPlayerType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TrigPlayerType on a nil value");
		}
	}
}

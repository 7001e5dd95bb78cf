/*
 * Binds Scenario.ScreenAlphaAction to Lua: New, Start, and seven fields. Three are floats (From,
 * To, Duration), four are booleans (IsBlack, IsKeepShow, useKD, plus the BgColor colour). Register
 * maps each field to a get/set pair, so scripts configure the action by plain assignment and then
 * call Start. Floats arrive as Lua numbers narrowed to float, booleans must be real Lua booleans,
 * and the colour is converted from its Lua form. Every callback turns exceptions into Lua errors,
 * and each field's message names the field.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.ScreenAlphaAction to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_ScreenAlphaActionWrap
{
	public static void Register(LuaState L)
	{
		// The base type BaseAction lets lookups for unregistered members fall through to
		// BaseAction's binding.
		L.BeginClass(typeof(global::Scenario.ScreenAlphaAction), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_ScreenAlphaAction);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar below pairs a getter and setter for one field. Renaming a Lua key here
		// changes what scripts must write, not the C# field.
		L.RegVar("From", get_From, set_From);
		L.RegVar("To", get_To, set_To);
		L.RegVar("Duration", get_Duration, set_Duration);
		L.RegVar("IsBlack", get_IsBlack, set_IsBlack);
		L.RegVar("IsKeepShow", get_IsKeepShow, set_IsKeepShow);
		L.RegVar("useKD", get_useKD, set_useKD);
		L.RegVar("BgColor", get_BgColor, set_BgColor);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// Start takes only the receiver, so action:Start() is the accepted call and extra
			// arguments raise an error.
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.ScreenAlphaAction obj = (global::Scenario.ScreenAlphaAction)ToLua.CheckObject<global::Scenario.ScreenAlphaAction>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_ScreenAlphaAction(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// A non-zero count, for example from ScreenAlphaAction:New(), takes the error branch.
			if (count == 0)
			{
				global::Scenario.ScreenAlphaAction obj = new global::Scenario.ScreenAlphaAction();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.ScreenAlphaAction.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_From(IntPtr L)
	{
		object o = null;

		// o lives outside the try so the catch can tell the error helper whether the receiver
		// itself was missing.
		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.ScreenAlphaAction obj = (global::Scenario.ScreenAlphaAction)o;
			float ret = obj.From;
			// The float is widened back to a Lua number, so a value set as 0.1 may read back as
			// 0.10000000149 after the round trip.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index From on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_From(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.ScreenAlphaAction obj = (global::Scenario.ScreenAlphaAction)o;
			// luaL_checknumber rejects non-numbers, and the result is narrowed to float, so From
			// keeps float precision only.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.From = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index From on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_To(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.ScreenAlphaAction obj = (global::Scenario.ScreenAlphaAction)o;
			float ret = obj.To;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index To on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_To(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.ScreenAlphaAction obj = (global::Scenario.ScreenAlphaAction)o;
			// To is read and narrowed exactly like From, and the binding does not check the two
			// against each other.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.To = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index To on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Duration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.ScreenAlphaAction obj = (global::Scenario.ScreenAlphaAction)o;
			float ret = obj.Duration;
			LuaDLL.lua_pushnumber(L, ret);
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
			global::Scenario.ScreenAlphaAction obj = (global::Scenario.ScreenAlphaAction)o;
			// Duration accepts any number, including zero or negative values. This binding does
			// not validate the range.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Duration = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Duration on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsBlack(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.ScreenAlphaAction obj = (global::Scenario.ScreenAlphaAction)o;
			bool ret = obj.IsBlack;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsBlack on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsBlack(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.ScreenAlphaAction obj = (global::Scenario.ScreenAlphaAction)o;
			// luaL_checkboolean accepts only a Lua boolean in slot 2, so nil or a number raises an
			// error rather than defaulting.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsBlack = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsBlack on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsKeepShow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.ScreenAlphaAction obj = (global::Scenario.ScreenAlphaAction)o;
			bool ret = obj.IsKeepShow;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsKeepShow on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsKeepShow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.ScreenAlphaAction obj = (global::Scenario.ScreenAlphaAction)o;
			// IsKeepShow follows the same strict boolean rule as IsBlack.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsKeepShow = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsKeepShow on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_useKD(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.ScreenAlphaAction obj = (global::Scenario.ScreenAlphaAction)o;
			bool ret = obj.useKD;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useKD on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_useKD(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.ScreenAlphaAction obj = (global::Scenario.ScreenAlphaAction)o;
			// useKD is read from slot 2 under the same strict boolean check.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.useKD = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useKD on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BgColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.ScreenAlphaAction obj = (global::Scenario.ScreenAlphaAction)o;
			// Color is a struct, so the getter pushes a copy. Changing it in Lua has no effect
			// until it is assigned back through set_BgColor.
			global::UnityEngine.Color ret = obj.BgColor;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BgColor on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BgColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.ScreenAlphaAction obj = (global::Scenario.ScreenAlphaAction)o;
			// ToColor converts the Lua value in slot 2 into a Color, which then replaces BgColor
			// as a whole.
			global::UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.BgColor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// The message names BgColor so a nil receiver is reported against the field the script
			// was accessing.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BgColor on a nil value");
		}
	}
}

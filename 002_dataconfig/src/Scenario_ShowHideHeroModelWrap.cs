/*
 * Exposes Scenario.ShowHideHeroModel to Lua with New, Start and three fields: the booleans isShow
 * and isCompelVisible and the integer nHideType. Each field gets a getter and setter pair that
 * differ only in the member they touch and the Lua type they push or check. Reads and writes go
 * straight to the C# fields on every access, and the wrapper keeps no copy. A value set from Lua
 * is therefore what the object holds when Start is later called.
 */
using System;
using LuaInterface;

public class Scenario_ShowHideHeroModelWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Scenario.ShowHideHeroModel), typeof(Scenario.BaseAction));
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_ShowHideHeroModel);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("isShow", get_isShow, set_isShow);
		L.RegVar("isCompelVisible", get_isCompelVisible, set_isCompelVisible);
		// nHideType is the one numeric field; its accessors use an integer push and a truncating
		// numeric check, unlike the boolean pair above.
		L.RegVar("nHideType", get_nHideType, set_nHideType);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_ShowHideHeroModel(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Scenario.ShowHideHeroModel obj = new Scenario.ShowHideHeroModel();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// The message names the full type, so the failing constructor call can be
				// identified in the Lua error.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.ShowHideHeroModel.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// Start needs only the instance at slot 1; a call such as obj:Start(true) passes two
			// arguments and is rejected.
			ToLua.CheckArgsCount(L, 1);
			Scenario.ShowHideHeroModel obj = (Scenario.ShowHideHeroModel)ToLua.CheckObject(L, 1, typeof(Scenario.ShowHideHeroModel));
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isShow(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.ShowHideHeroModel target = (Scenario.ShowHideHeroModel)obj;
			bool ret = target.isShow;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isShow on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isCompelVisible(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.ShowHideHeroModel target = (Scenario.ShowHideHeroModel)obj;
			// Reading isCompelVisible returns the current field value without consulting isShow,
			// so the two booleans are independent at this layer.
			bool ret = target.isCompelVisible;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isCompelVisible on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_nHideType(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.ShowHideHeroModel target = (Scenario.ShowHideHeroModel)obj;
			int ret = target.nHideType;
			// Pushed with lua_pushinteger, so the field's whole-number value reaches Lua
			// unchanged.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index nHideType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isShow(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.ShowHideHeroModel target = (Scenario.ShowHideHeroModel)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			target.isShow = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isShow on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isCompelVisible(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.ShowHideHeroModel target = (Scenario.ShowHideHeroModel)obj;
			// Like set_isShow, this writes only its own field, so setting one boolean leaves the
			// other as it was.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			target.isCompelVisible = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isCompelVisible on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_nHideType(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.ShowHideHeroModel target = (Scenario.ShowHideHeroModel)obj;
			// luaL_checknumber raises a Lua error for a non-number before the cast runs, and a
			// numeric 2.7 is truncated to 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			target.nHideType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// The catch covers a failure at any step: reading the instance, the cast, the argument
			// check or the assignment.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index nHideType on a nil value");
		}
	}
}

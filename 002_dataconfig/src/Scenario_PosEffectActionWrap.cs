/*
 * Lets Lua scripts create a Scenario.PosEffectAction and call Start, SetPos, SetBone and SetDir on
 * it. SetPos and SetBone pick a C# overload at run time. SetPos chooses by argument count alone,
 * while SetBone chooses by argument count and then by the Lua types of its arguments. Each
 * callback returns the number of results it pushed and converts C# exceptions into Lua errors.
 * Register must run on the LuaState before any of these names are usable.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.PosEffectAction to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_PosEffectActionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Scenario.PosEffectAction), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("SetPos", SetPos);
		L.RegFunction("SetBone", SetBone);
		L.RegFunction("SetDir", SetDir);
		L.RegFunction("New", _CreateScenario_PosEffectAction);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.PosEffectAction obj = (global::Scenario.PosEffectAction)ToLua.CheckObject<global::Scenario.PosEffectAction>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPos(IntPtr L)
	{
		try
		{
			// The count includes the instance at index 1, so obj:SetPos(s, n, v) from Lua gives 4
			// and the three-argument overload, while adding a fifth value selects the overload
			// that takes a uint.
			int count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				global::Scenario.PosEffectAction obj = (global::Scenario.PosEffectAction)ToLua.CheckObject<global::Scenario.PosEffectAction>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				global::UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
				obj.SetPos(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				global::Scenario.PosEffectAction obj = (global::Scenario.PosEffectAction)ToLua.CheckObject<global::Scenario.PosEffectAction>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				global::UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
				// The number is cast to uint with its fraction dropped, so 3.9 becomes 3.
				uint arg3 = (uint)LuaDLL.luaL_checknumber(L, 5);
				obj.SetPos(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Scenario.PosEffectAction.SetPos");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBone(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Branches are tried in order, and EnumBone is checked before int: a bone enum value
			// takes the first branch, while a plain number falls through to the int overload. The
			// same order repeats for the five-value forms.
			if (count == 4 && TypeChecker.CheckTypes<string, float, global::NS_Actor.EnumBone>(L, 2))
			{
				global::Scenario.PosEffectAction obj = (global::Scenario.PosEffectAction)ToLua.CheckObject<global::Scenario.PosEffectAction>(L, 1);
				// CheckTypes has already confirmed the types, so the unchecked ToString and
				// lua_tonumber reads are used here.
				string arg0 = ToLua.ToString(L, 2);
				float arg1 = (float)LuaDLL.lua_tonumber(L, 3);
				global::NS_Actor.EnumBone arg2 = (global::NS_Actor.EnumBone)ToLua.ToObject(L, 4);
				obj.SetBone(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<string, float, int>(L, 2))
			{
				global::Scenario.PosEffectAction obj = (global::Scenario.PosEffectAction)ToLua.CheckObject<global::Scenario.PosEffectAction>(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				float arg1 = (float)LuaDLL.lua_tonumber(L, 3);
				// The number is truncated to int, so 2.0 passes 2.
				int arg2 = (int)LuaDLL.lua_tonumber(L, 4);
				obj.SetBone(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<string, float, global::NS_Actor.EnumBone, uint>(L, 2))
			{
				global::Scenario.PosEffectAction obj = (global::Scenario.PosEffectAction)ToLua.CheckObject<global::Scenario.PosEffectAction>(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				float arg1 = (float)LuaDLL.lua_tonumber(L, 3);
				global::NS_Actor.EnumBone arg2 = (global::NS_Actor.EnumBone)ToLua.ToObject(L, 4);
				uint arg3 = (uint)LuaDLL.lua_tonumber(L, 5);
				obj.SetBone(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<string, float, int, uint>(L, 2))
			{
				global::Scenario.PosEffectAction obj = (global::Scenario.PosEffectAction)ToLua.CheckObject<global::Scenario.PosEffectAction>(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				float arg1 = (float)LuaDLL.lua_tonumber(L, 3);
				int arg2 = (int)LuaDLL.lua_tonumber(L, 4);
				uint arg3 = (uint)LuaDLL.lua_tonumber(L, 5);
				obj.SetBone(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				// Reached for any other count or type combination, for example a string where the
				// fourth value is expected.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Scenario.PosEffectAction.SetBone");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetDir(IntPtr L)
	{
		try
		{
			// SetDir takes the instance and one Vector3, so exactly two stack values are required.
			ToLua.CheckArgsCount(L, 2);
			global::Scenario.PosEffectAction obj = (global::Scenario.PosEffectAction)ToLua.CheckObject<global::Scenario.PosEffectAction>(L, 1);
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.SetDir(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_PosEffectAction(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only New() with no arguments creates an instance.
			if (count == 0)
			{
				global::Scenario.PosEffectAction obj = new global::Scenario.PosEffectAction();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.PosEffectAction.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

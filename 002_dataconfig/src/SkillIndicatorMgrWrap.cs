/*
 * Registers SkillIndicatorMgr with tolua: two instance methods, a constructor and a static
 * Instance. Each callback reads its arguments off the Lua stack, with self at index 1, and turns
 * any exception into a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes SkillIndicatorMgr to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class SkillIndicatorMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::SkillIndicatorMgr), typeof(object), null);
		L.RegFunction("SetSkillIndicator", SetSkillIndicator);
		L.RegFunction("ClearSkillIndicator", ClearSkillIndicator);
		L.RegFunction("New", _CreateSkillIndicatorMgr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Because the setter is null, Instance is readable from Lua but not assignable.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSkillIndicator(IntPtr L)
	{
		try
		{
			// The stack must hold exactly five values: self, a 64-bit integer, a number and two
			// vectors, in that order.
			ToLua.CheckArgsCount(L, 5);
			global::SkillIndicatorMgr obj = (global::SkillIndicatorMgr)ToLua.CheckObject<global::SkillIndicatorMgr>(L, 1);
			global::LuaInterface.LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
			// luaL_checknumber yields a double, and the uint cast drops any fraction, so 7.9
			// arrives as 7.
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			global::UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
			global::UnityEngine.Vector3 arg3 = ToLua.ToVector3(L, 5);
			obj.SetSkillIndicator(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearSkillIndicator(IntPtr L)
	{
		try
		{
			// The clear call takes the same first two arguments as SetSkillIndicator, without the
			// vectors.
			ToLua.CheckArgsCount(L, 3);
			global::SkillIndicatorMgr obj = (global::SkillIndicatorMgr)ToLua.CheckObject<global::SkillIndicatorMgr>(L, 1);
			global::LuaInterface.LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			obj.ClearSkillIndicator(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSkillIndicatorMgr(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::SkillIndicatorMgr obj = new global::SkillIndicatorMgr();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SkillIndicatorMgr.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Instance is static, so the getter reads no self from the stack and pushes the shared
			// object.
			ToLua.PushObject(L, global::SkillIndicatorMgr.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

/*
 * Registers MonsterNavForwardMoveComp with Lua, naming MonsterNavMoveComp as its parent type, and
 * binds only UpdatePos, a zero-argument New and __tostring. Each callback checks its Lua
 * arguments, calls the C# member and turns any exception into a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes MonsterNavForwardMoveComp to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class MonsterNavForwardMoveCompWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::MonsterNavForwardMoveComp), typeof(global::MonsterNavMoveComp), null);
		L.RegFunction("UpdatePos", UpdatePos);
		L.RegFunction("New", _CreateMonsterNavForwardMoveComp);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdatePos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject requires slot 1 to be a MonsterNavForwardMoveComp, so this binding
			// accepts the subclass only, not a plain MonsterNavMoveComp.
			global::MonsterNavForwardMoveComp obj = (global::MonsterNavForwardMoveComp)ToLua.CheckObject<global::MonsterNavForwardMoveComp>(L, 1);
			obj.UpdatePos();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateMonsterNavForwardMoveComp(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Zero stack slots is the only accepted form of New.
			if (count == 0)
			{
				global::MonsterNavForwardMoveComp obj = new global::MonsterNavForwardMoveComp();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: MonsterNavForwardMoveComp.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

/*
 * Binds NS_Player.IPlayer to Lua through ToLua, naming NS_Actor.IActor as its base class. Register
 * attaches nine methods, a __tostring and three properties. Each callback takes self from stack
 * slot 1, either checks the exact argument count or picks a C# overload by it, calls the member
 * and pushes zero or one result. Methods type-check self with CheckObject<T>, whereas property
 * accessors fetch slot 1 with ToObject and rely on the cast. Every callback catches exceptions and
 * turns them into Lua errors.
 */
using System;
using System.Collections.Generic;

public class NS_Player_IPlayerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(NS_Player.IPlayer), typeof(NS_Actor.IActor));
			L.RegFunction("GetPlayerData", GetPlayerData);
			L.RegFunction("Realive", Realive);
			L.RegFunction("RefreshExterior", RefreshExterior);
			L.RegFunction("AddRobotSkill2SkillCtrl", AddRobotSkill2SkillCtrl);
			L.RegFunction("AddBeast", AddBeast);
			L.RegFunction("RemoveBeast", RemoveBeast);
			L.RegFunction("SyncBeastPosition", SyncBeastPosition);
			L.RegFunction("PauseBeastAI", PauseBeastAI);
			L.RegFunction("ResumeBeastAI", ResumeBeastAI);
			L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
			L.RegVar("Pet", get_Pet, set_Pet);
			// BeastList and Beast are registered with a null setter, so only reading them is bound
			// for Lua.
			L.RegVar("BeastList", get_BeastList, null);
			L.RegVar("Beast", get_Beast, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetPlayerData(IntPtr L)
	{
		try
		{
			// CheckArgsCount(L, 1) demands exactly one stack value, the player itself as passed by
			// a call like player:GetPlayerData(). Any extra argument is rejected.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Player.IPlayer obj = (NS_Player.IPlayer)LuaInterface.ToLua.CheckObject<NS_Player.IPlayer>(L, 1);
			NS_Player.IPlayerData o = obj.GetPlayerData();
			// Whatever IPlayerData the player returns is wrapped by PushObject as the single
			// result.
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Realive(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Player.IPlayer obj = (NS_Player.IPlayer)LuaInterface.ToLua.CheckObject<NS_Player.IPlayer>(L, 1);
			obj.Realive();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshExterior(IntPtr L)
	{
		try
		{
			// RefreshExterior has two overloads chosen by stack size. A count of 3 means self plus
			// two booleans, and 4 adds a delegate argument.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				NS_Player.IPlayer obj = (NS_Player.IPlayer)LuaInterface.ToLua.CheckObject<NS_Player.IPlayer>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				obj.RefreshExterior(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				NS_Player.IPlayer obj = (NS_Player.IPlayer)LuaInterface.ToLua.CheckObject<NS_Player.IPlayer>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				// CheckDelegate obtains an Action<bool> from the fourth Lua argument for the
				// three-parameter C# overload.
				System.Action<System.Boolean> arg2 = (System.Action<System.Boolean>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Boolean>>(L, 4);
				obj.RefreshExterior(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Any other count, for example self plus a single boolean, raises a Lua error
				// naming the method.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Player.IPlayer.RefreshExterior");
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddRobotSkill2SkillCtrl(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Player.IPlayer obj = (NS_Player.IPlayer)LuaInterface.ToLua.CheckObject<NS_Player.IPlayer>(L, 1);
			obj.AddRobotSkill2SkillCtrl();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddBeast(IntPtr L)
	{
		try
		{
			// Exactly two values are required: self and the beast. Each is type-checked with
			// CheckObject before AddBeast runs.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Player.IPlayer obj = (NS_Player.IPlayer)LuaInterface.ToLua.CheckObject<NS_Player.IPlayer>(L, 1);
			NS_Beast.IBeast arg0 = (NS_Beast.IBeast)LuaInterface.ToLua.CheckObject<NS_Beast.IBeast>(L, 2);
			obj.AddBeast(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveBeast(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Player.IPlayer obj = (NS_Player.IPlayer)LuaInterface.ToLua.CheckObject<NS_Player.IPlayer>(L, 1);
			NS_Beast.IBeast arg0 = (NS_Beast.IBeast)LuaInterface.ToLua.CheckObject<NS_Beast.IBeast>(L, 2);
			obj.RemoveBeast(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SyncBeastPosition(IntPtr L)
	{
		try
		{
			// A single value calls the parameterless overload. Two values pass slot 2, converted
			// by ToVector3, to the Vector3 overload.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				NS_Player.IPlayer obj = (NS_Player.IPlayer)LuaInterface.ToLua.CheckObject<NS_Player.IPlayer>(L, 1);
				obj.SyncBeastPosition();
				return 0;
			}
			else if (count == 2)
			{
				NS_Player.IPlayer obj = (NS_Player.IPlayer)LuaInterface.ToLua.CheckObject<NS_Player.IPlayer>(L, 1);
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
				obj.SyncBeastPosition(arg0);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Player.IPlayer.SyncBeastPosition");
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PauseBeastAI(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Player.IPlayer obj = (NS_Player.IPlayer)LuaInterface.ToLua.CheckObject<NS_Player.IPlayer>(L, 1);
			obj.PauseBeastAI();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ResumeBeastAI(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Player.IPlayer obj = (NS_Player.IPlayer)LuaInterface.ToLua.CheckObject<NS_Player.IPlayer>(L, 1);
			obj.ResumeBeastAI();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Pet(IntPtr L)
	{
		object o = null;

		try
		{
			// Property getters read slot 1 with ToObject and no type check. A nil or wrong object
			// fails at the cast or the member access and is reported with the nil-index message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Player.IPlayer obj = (NS_Player.IPlayer)o;
			NS_Pet.IPet ret = obj.Pet;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Pet on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_BeastList(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Player.IPlayer obj = (NS_Player.IPlayer)o;
			System.Collections.Generic.List<NS_Beast.IBeast> ret = obj.BeastList;
			// BeastList goes out through PushSealed as one object, not as a converted Lua table.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index BeastList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Beast(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Player.IPlayer obj = (NS_Player.IPlayer)o;
			NS_Beast.IBeast ret = obj.Beast;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Beast on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Pet(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Player.IPlayer obj = (NS_Player.IPlayer)o;
			// The new pet in slot 2 is type-checked with CheckObject<IPet> before assignment,
			// while self in slot 1 is only cast.
			NS_Pet.IPet arg0 = (NS_Pet.IPet)LuaInterface.ToLua.CheckObject<NS_Pet.IPet>(L, 2);
			obj.Pet = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Pet on a nil value");
		}
	}
}

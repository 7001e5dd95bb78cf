/*
 * Exposes NS_Actor.HeroPvpCollisionMgrComp to Lua through ToLua, registering it as a class derived
 * from BaseComponent. Each callback reads the object and its arguments off the Lua stack, checks
 * them, and forwards to the C# method of the same name. A C# exception is turned into a Lua error
 * rather than escaping into native code. None of the instance callbacks pushes a result.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class NS_Actor_HeroPvpCollisionMgrCompWrap
{
	/// <summary>
	/// The class gets a New constructor and a __tostring metamethod backed by ToLua.op_ToString, so
	/// tostring works on instances in Lua.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(NS_Actor.HeroPvpCollisionMgrComp), typeof(BaseComponent), null);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("Uninitialize", Uninitialize);
		L.RegFunction("CastSkill", CastSkill);
		L.RegFunction("AddPlayerConllision", AddPlayerConllision);
		L.RegFunction("SkillReplace", SkillReplace);
		L.RegFunction("ClearConllision", ClearConllision);
		L.RegFunction("EnableConllision", EnableConllision);
		L.RegFunction("New", _CreateNS_Actor_HeroPvpCollisionMgrComp);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNS_Actor_HeroPvpCollisionMgrComp(IntPtr L)
	{
		try
		{
			// The constructor accepts only zero arguments. Any other count raises a Lua error
			// naming the constructor.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				NS_Actor.HeroPvpCollisionMgrComp obj = new NS_Actor.HeroPvpCollisionMgrComp();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Actor.HeroPvpCollisionMgrComp.New");
			}
		}
		catch (Exception e)
		{
			// Converts the exception into a Lua error, so a failure inside the C# component
			// surfaces to the calling script.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			// The count includes the receiver at index 1, so Initialize(actor) called with colon
			// syntax supplies 2.
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.HeroPvpCollisionMgrComp obj = (NS_Actor.HeroPvpCollisionMgrComp)ToLua.CheckObject<NS_Actor.HeroPvpCollisionMgrComp>(L, 1);
			NS_Actor.IActor arg0 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			// Returning 0 tells Lua that this call produces no results. The other instance
			// wrappers follow the same pattern.
			obj.Initialize(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Uninitialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.HeroPvpCollisionMgrComp obj = (NS_Actor.HeroPvpCollisionMgrComp)ToLua.CheckObject<NS_Actor.HeroPvpCollisionMgrComp>(L, 1);
			obj.Uninitialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CastSkill(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.HeroPvpCollisionMgrComp obj = (NS_Actor.HeroPvpCollisionMgrComp)ToLua.CheckObject<NS_Actor.HeroPvpCollisionMgrComp>(L, 1);
			// luaL_checknumber raises a Lua error if argument 2 is not a number. The double is
			// then cast to uint, dropping any fraction, so 12.9 becomes 12.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.CastSkill(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddPlayerConllision(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			NS_Actor.HeroPvpCollisionMgrComp obj = (NS_Actor.HeroPvpCollisionMgrComp)ToLua.CheckObject<NS_Actor.HeroPvpCollisionMgrComp>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// Argument 3 must pass ToLua's check for the List<ulong> type before the list is
			// handed on.
			List<ulong> arg1 = (List<ulong>)ToLua.CheckObject(L, 3, typeof(List<ulong>));
			obj.AddPlayerConllision(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SkillReplace(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.HeroPvpCollisionMgrComp obj = (NS_Actor.HeroPvpCollisionMgrComp)ToLua.CheckObject<NS_Actor.HeroPvpCollisionMgrComp>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.SkillReplace(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearConllision(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.HeroPvpCollisionMgrComp obj = (NS_Actor.HeroPvpCollisionMgrComp)ToLua.CheckObject<NS_Actor.HeroPvpCollisionMgrComp>(L, 1);
			obj.ClearConllision();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnableConllision(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			NS_Actor.HeroPvpCollisionMgrComp obj = (NS_Actor.HeroPvpCollisionMgrComp)ToLua.CheckObject<NS_Actor.HeroPvpCollisionMgrComp>(L, 1);
			NS_Actor.IActor arg0 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			// luaL_checkboolean requires argument 3 to be a boolean. Any other value raises a Lua
			// error before EnableConllision runs.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.EnableConllision(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

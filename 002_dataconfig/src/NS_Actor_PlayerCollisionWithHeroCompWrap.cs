/*
 * Exposes NS_Actor.PlayerCollisionWithHeroComp to Lua through ToLua. The exposed calls are the
 * lifecycle calls Initialize, Uninitialize, Reset, OnEnable and OnDisable, plus Enable, which
 * takes a flag. Each callback checks the exact argument count, takes the component from stack slot
 * 1 and forwards the call. Apart from New, none of these callbacks pushes a result, so they return
 * 0. Exceptions are caught and reraised in Lua through toluaL_exception.
 */
using System;
using LuaInterface;
using NS_Actor;

public class NS_Actor_PlayerCollisionWithHeroCompWrap
{
	public static void Register(LuaState L)
	{
		// Every name must be registered before EndClass closes the class table.
		L.BeginClass(typeof(NS_Actor.PlayerCollisionWithHeroComp), typeof(BaseComponent), null);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("Uninitialize", Uninitialize);
		L.RegFunction("Reset", Reset);
		L.RegFunction("OnEnable", OnEnable);
		L.RegFunction("OnDisable", OnDisable);
		L.RegFunction("Enable", Enable);
		// "New" becomes the Lua constructor. "__tostring" uses ToLua's default conversion, so
		// printing the object in Lua shows its C# string form.
		L.RegFunction("New", _CreateNS_Actor_PlayerCollisionWithHeroComp);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// The constructor accepts only an empty argument list. Any other count raises a Lua error
	/// whose message names this type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNS_Actor_PlayerCollisionWithHeroComp(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				NS_Actor.PlayerCollisionWithHeroComp obj = new NS_Actor.PlayerCollisionWithHeroComp();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Actor.PlayerCollisionWithHeroComp.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			// Exactly two values are required: the component and the actor. A Lua call with more
			// or fewer raises an error before the component is touched.
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.PlayerCollisionWithHeroComp obj = (NS_Actor.PlayerCollisionWithHeroComp)ToLua.CheckObject<NS_Actor.PlayerCollisionWithHeroComp>(L, 1);
			NS_Actor.IActor a1 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			obj.Initialize(a1);
			return 0;
		}
		catch(Exception e)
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
			NS_Actor.PlayerCollisionWithHeroComp obj = (NS_Actor.PlayerCollisionWithHeroComp)ToLua.CheckObject<NS_Actor.PlayerCollisionWithHeroComp>(L, 1);
			obj.Uninitialize();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			// Only self is expected. Calling with a dot instead of a colon leaves the stack empty,
			// so this check fails.
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.PlayerCollisionWithHeroComp obj = (NS_Actor.PlayerCollisionWithHeroComp)ToLua.CheckObject<NS_Actor.PlayerCollisionWithHeroComp>(L, 1);
			obj.Reset();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnEnable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.PlayerCollisionWithHeroComp obj = (NS_Actor.PlayerCollisionWithHeroComp)ToLua.CheckObject<NS_Actor.PlayerCollisionWithHeroComp>(L, 1);
			obj.OnEnable();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDisable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.PlayerCollisionWithHeroComp obj = (NS_Actor.PlayerCollisionWithHeroComp)ToLua.CheckObject<NS_Actor.PlayerCollisionWithHeroComp>(L, 1);
			obj.OnDisable();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Enable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.PlayerCollisionWithHeroComp obj = (NS_Actor.PlayerCollisionWithHeroComp)ToLua.CheckObject<NS_Actor.PlayerCollisionWithHeroComp>(L, 1);
			// The flag must be a Lua boolean. luaL_checkboolean raises an error for other types
			// rather than coercing a number or nil.
			bool a1 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Enable(a1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

/*
 * Binds ParticleSystemEffectComp into a Lua state. Register declares the class with BaseComponent
 * as its Lua base and maps each Lua name to a static callback. Every callback follows the same
 * pattern: check how many values are on the Lua stack, read the receiver and any argument with
 * type checks, call the C# member, and return the number of values it pushed back. Any exception
 * is turned into a Lua error instead of escaping the callback.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes ParticleSystemEffectComp to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class ParticleSystemEffectCompWrap
{
	public static void Register(LuaState L)
	{
		// All RegFunction calls must sit between BeginClass and EndClass. Giving BaseComponent as
		// the base lets names not registered here resolve through BaseComponent's own binding.
		L.BeginClass(typeof(global::ParticleSystemEffectComp), typeof(global::BaseComponent), null);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("ReimportRes", ReimportRes);
		L.RegFunction("Uninitialize", Uninitialize);
		L.RegFunction("Reset", Reset);
		L.RegFunction("RestartAll", RestartAll);
		L.RegFunction("StopAll", StopAll);
		// Lua creates instances through ParticleSystemEffectComp.New(). The check inside
		// _CreateParticleSystemEffectComp only accepts a call with no arguments.
		L.RegFunction("New", _CreateParticleSystemEffectComp);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			// The count includes the receiver, so Lua must call comp:Initialize(actor). A dot call
			// with only the actor gives one value and raises a Lua error here.
			ToLua.CheckArgsCount(L, 2);
			global::ParticleSystemEffectComp obj = (global::ParticleSystemEffectComp)ToLua.CheckObject<global::ParticleSystemEffectComp>(L, 1);
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			// Returns 0 because nothing is pushed back to Lua.
			obj.Initialize(arg0);
			return 0;
		}
		catch (Exception e)
		{
			// toluaL_exception turns the caught exception into a Lua error, and its result becomes
			// the callback's return value.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReimportRes(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ParticleSystemEffectComp obj = (global::ParticleSystemEffectComp)ToLua.CheckObject<global::ParticleSystemEffectComp>(L, 1);
			obj.ReimportRes();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Uninitialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ParticleSystemEffectComp obj = (global::ParticleSystemEffectComp)ToLua.CheckObject<global::ParticleSystemEffectComp>(L, 1);
			obj.Uninitialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ParticleSystemEffectComp obj = (global::ParticleSystemEffectComp)ToLua.CheckObject<global::ParticleSystemEffectComp>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RestartAll(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ParticleSystemEffectComp obj = (global::ParticleSystemEffectComp)ToLua.CheckObject<global::ParticleSystemEffectComp>(L, 1);
			obj.RestartAll();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopAll(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ParticleSystemEffectComp obj = (global::ParticleSystemEffectComp)ToLua.CheckObject<global::ParticleSystemEffectComp>(L, 1);
			obj.StopAll();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateParticleSystemEffectComp(IntPtr L)
	{
		try
		{
			// lua_gettop is the number of values passed. ParticleSystemEffectComp.New() gives 0;
			// any argument at all is rejected.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::ParticleSystemEffectComp obj = new global::ParticleSystemEffectComp();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error with this message, so a call with arguments never
				// builds an object.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ParticleSystemEffectComp.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

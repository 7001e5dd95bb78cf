/*
 * Lets Lua build a BaseComponent and drive it through the component's lifecycle calls: initialize
 * with an actor, enable and disable, update, reset and uninitialize. Lua can also query the owning
 * actor and the component type. All the instance callbacks expect the component itself in stack
 * slot 1, as Lua's colon syntax supplies it. Each callback checks the argument count, forwards the
 * call and turns any C# exception into a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes BaseComponent to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class BaseComponentWrap
{
	public static void Register(LuaState L)
	{
		// The class is registered with object as its base type, so the component subclasses that
		// the factory returns get no separate binding from this class.
		L.BeginClass(typeof(global::BaseComponent), typeof(object), null);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("ReimportRes", ReimportRes);
		L.RegFunction("OnEnable", OnEnable);
		L.RegFunction("OnDisable", OnDisable);
		L.RegFunction("Update", Update);
		L.RegFunction("Uninitialize", Uninitialize);
		L.RegFunction("Reset", Reset);
		L.RegFunction("IsNeedUpdate", IsNeedUpdate);
		L.RegFunction("GetActor", GetActor);
		L.RegFunction("GetComponentType", GetComponentType);
		L.RegFunction("New", _CreateBaseComponent);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			// In comp:Initialize(actor), slot 1 holds the component and slot 2 the actor, which
			// makes the count exactly 2.
			ToLua.CheckArgsCount(L, 2);
			global::BaseComponent obj = (global::BaseComponent)ToLua.CheckObject<global::BaseComponent>(L, 1);
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			obj.Initialize(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReimportRes(IntPtr L)
	{
		try
		{
			// Methods without parameters still need one value on the stack: the receiver that the
			// colon call passes.
			ToLua.CheckArgsCount(L, 1);
			global::BaseComponent obj = (global::BaseComponent)ToLua.CheckObject<global::BaseComponent>(L, 1);
			obj.ReimportRes();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnEnable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::BaseComponent obj = (global::BaseComponent)ToLua.CheckObject<global::BaseComponent>(L, 1);
			obj.OnEnable();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDisable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::BaseComponent obj = (global::BaseComponent)ToLua.CheckObject<global::BaseComponent>(L, 1);
			obj.OnDisable();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::BaseComponent obj = (global::BaseComponent)ToLua.CheckObject<global::BaseComponent>(L, 1);
			obj.Update();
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
			global::BaseComponent obj = (global::BaseComponent)ToLua.CheckObject<global::BaseComponent>(L, 1);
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
			global::BaseComponent obj = (global::BaseComponent)ToLua.CheckObject<global::BaseComponent>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsNeedUpdate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::BaseComponent obj = (global::BaseComponent)ToLua.CheckObject<global::BaseComponent>(L, 1);
			// luaL_checknumber raises a Lua error for anything that is not a number. Narrowing the
			// double to float can lose precision; for example, 0.1 becomes about 0.100000001.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsNeedUpdate(arg0);
			// The C# bool goes back as a Lua boolean, so Lua can test the result directly in an if
			// statement.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetActor(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::BaseComponent obj = (global::BaseComponent)ToLua.CheckObject<global::BaseComponent>(L, 1);
			global::NS_Actor.IActor o = obj.GetActor();
			// The actor is pushed as an object under its declared IActor type.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetComponentType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::BaseComponent obj = (global::BaseComponent)ToLua.CheckObject<global::BaseComponent>(L, 1);
			global::ComponentType o = obj.GetComponentType();
			// ComponentType is pushed through the Push overload chosen for its static type, not
			// through PushObject as the actor is.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateBaseComponent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// Only the parameterless constructor is reachable from Lua.
				global::BaseComponent obj = new global::BaseComponent();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BaseComponent.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

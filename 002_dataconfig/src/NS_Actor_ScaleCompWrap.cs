/*
 * Exposes NS_Actor.ScaleComp to Lua through ToLua. The bindings cover lifecycle calls, InitScale,
 * an IsNeedUpdate and Update pair, and ChangeScale. Each callback checks the Lua stack, takes the
 * component from slot 1, calls the method and pushes at most one result. IsNeedUpdate is the only
 * query and returns a boolean. ChangeScale is the only callback that chooses its path by argument
 * count, which gives it an optional last parameter.
 */
using System;
using LuaInterface;
using NS_Actor;

public class NS_Actor_ScaleCompWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(NS_Actor.ScaleComp), typeof(BaseComponent), null);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("InitScale", InitScale);
		L.RegFunction("Uninitialize", Uninitialize);
		L.RegFunction("OnEnable", OnEnable);
		L.RegFunction("OnDisable", OnDisable);
		L.RegFunction("Reset", Reset);
		L.RegFunction("IsNeedUpdate", IsNeedUpdate);
		L.RegFunction("Update", Update);
		L.RegFunction("ChangeScale", ChangeScale);
		L.RegFunction("New", _CreateNS_Actor_ScaleComp);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNS_Actor_ScaleComp(IntPtr L)
	{
		try
		{
			// New accepts only an empty argument list. The component is pushed as userdata, so Lua
			// holds a reference to the new instance.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				NS_Actor.ScaleComp obj = new NS_Actor.ScaleComp();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Actor.ScaleComp.New");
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
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.ScaleComp obj = (NS_Actor.ScaleComp)ToLua.CheckObject<NS_Actor.ScaleComp>(L, 1);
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
	static int InitScale(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.ScaleComp obj = (NS_Actor.ScaleComp)ToLua.CheckObject<NS_Actor.ScaleComp>(L, 1);
			obj.InitScale();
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
			NS_Actor.ScaleComp obj = (NS_Actor.ScaleComp)ToLua.CheckObject<NS_Actor.ScaleComp>(L, 1);
			obj.Uninitialize();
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
			NS_Actor.ScaleComp obj = (NS_Actor.ScaleComp)ToLua.CheckObject<NS_Actor.ScaleComp>(L, 1);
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
			NS_Actor.ScaleComp obj = (NS_Actor.ScaleComp)ToLua.CheckObject<NS_Actor.ScaleComp>(L, 1);
			obj.OnDisable();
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
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.ScaleComp obj = (NS_Actor.ScaleComp)ToLua.CheckObject<NS_Actor.ScaleComp>(L, 1);
			obj.Reset();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsNeedUpdate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.ScaleComp obj = (NS_Actor.ScaleComp)ToLua.CheckObject<NS_Actor.ScaleComp>(L, 1);
			// The Lua number is narrowed from double to float, so very precise values lose digits
			// before they reach the component.
			float a1 = (float)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsNeedUpdate(a1);
			// The boolean goes back to Lua as true or false. Returning 1 tells Lua that one result
			// is on the stack.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.ScaleComp obj = (NS_Actor.ScaleComp)ToLua.CheckObject<NS_Actor.ScaleComp>(L, 1);
			obj.Update();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeScale(IntPtr L)
	{
		try
		{
			// The count includes self, so 3 means two arguments and 4 means three.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				NS_Actor.ScaleComp obj = (NS_Actor.ScaleComp)ToLua.CheckObject<NS_Actor.ScaleComp>(L, 1);
				float a1 = (float)LuaDLL.luaL_checknumber(L, 2);
				bool a2 = LuaDLL.luaL_checkboolean(L, 3);
				// With three values the last argument is missing, so 0.5f is passed in its place.
				// For example, obj:ChangeScale(2, true) calls ChangeScale(2, true, 0.5).
				obj.ChangeScale(a1, a2, 0.5f);
				return 0;
			}
			else if (count == 4)
			{
				NS_Actor.ScaleComp obj = (NS_Actor.ScaleComp)ToLua.CheckObject<NS_Actor.ScaleComp>(L, 1);
				float a1 = (float)LuaDLL.luaL_checknumber(L, 2);
				bool a2 = LuaDLL.luaL_checkboolean(L, 3);
				float a3 = (float)LuaDLL.luaL_checknumber(L, 4);
				// With four values the caller's own third number is used. For example,
				// obj:ChangeScale(2, true, 1) passes 1 instead of 0.5.
				obj.ChangeScale(a1, a2, a3);
				return 0;
			}
			else
			{
				// Any other count, including a call that leaves out the boolean, raises a Lua
				// error naming this method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Actor.ScaleComp.ChangeScale");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

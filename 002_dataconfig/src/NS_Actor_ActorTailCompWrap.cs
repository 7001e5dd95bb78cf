/*
 * Binds NS_Actor.ActorTailComp into a tolua Lua state as a class based on the BaseComponent
 * binding. Register maps each Lua name to a static callback. Each callback checks the slot count,
 * reads the component from slot 1, converts the remaining slots to C# values, calls the same-named
 * method and pushes back any result. Thrown exceptions are turned into Lua errors. Tail
 * identifiers arrive as Lua numbers and are narrowed to uint, while GetTailDataByIndex narrows its
 * argument to int.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes NS_Actor.ActorTailComp to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class NS_Actor_ActorTailCompWrap
{
	public static void Register(LuaState L)
	{
		// With BaseComponent as the base type, members inherited from it come from that binding
		// rather than from this list.
		L.BeginClass(typeof(global::NS_Actor.ActorTailComp), typeof(global::BaseComponent), null);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("Uninitialize", Uninitialize);
		L.RegFunction("AddTail", AddTail);
		L.RegFunction("RemoveTail", RemoveTail);
		L.RegFunction("GetTailData", GetTailData);
		L.RegFunction("GetTailPrefabCount", GetTailPrefabCount);
		L.RegFunction("GetTailDataByIndex", GetTailDataByIndex);
		L.RegFunction("SetVisible", SetVisible);
		L.RegFunction("SetAllVisible", SetAllVisible);
		L.RegFunction("SetAllVisibleForParent", SetAllVisibleForParent);
		L.RegFunction("New", _CreateNS_Actor_ActorTailComp);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Actor.ActorTailComp obj = (global::NS_Actor.ActorTailComp)ToLua.CheckObject<global::NS_Actor.ActorTailComp>(L, 1);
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
	static int Uninitialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Actor.ActorTailComp obj = (global::NS_Actor.ActorTailComp)ToLua.CheckObject<global::NS_Actor.ActorTailComp>(L, 1);
			obj.Uninitialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddTail(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Actor.ActorTailComp obj = (global::NS_Actor.ActorTailComp)ToLua.CheckObject<global::NS_Actor.ActorTailComp>(L, 1);
			// luaL_checknumber yields a double, and the cast drops its fraction, so a Lua value of
			// 3.9 reaches AddTail as 3. A non-number in slot 2 raises a Lua error.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.AddTail(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveTail(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Actor.ActorTailComp obj = (global::NS_Actor.ActorTailComp)ToLua.CheckObject<global::NS_Actor.ActorTailComp>(L, 1);
			// This uses the same number-to-uint conversion as AddTail, so 7 and 7.5 from Lua both
			// arrive as 7.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveTail(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTailData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Actor.ActorTailComp obj = (global::NS_Actor.ActorTailComp)ToLua.CheckObject<global::NS_Actor.ActorTailComp>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			global::NS_Actor.TailData o = obj.GetTailData(arg0);
			// The TailData result is pushed as a wrapped object, and a null result reaches Lua as
			// nil.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTailPrefabCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Actor.ActorTailComp obj = (global::NS_Actor.ActorTailComp)ToLua.CheckObject<global::NS_Actor.ActorTailComp>(L, 1);
			int o = obj.GetTailPrefabCount();
			// lua_pushinteger sends the count so Lua sees an integer value rather than a float.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTailDataByIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Actor.ActorTailComp obj = (global::NS_Actor.ActorTailComp)ToLua.CheckObject<global::NS_Actor.ActorTailComp>(L, 1);
			// This index is read as int, not uint like the tail ids, so a negative Lua number such
			// as -2 stays -2 when it reaches GetTailDataByIndex.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			global::NS_Actor.TailData o = obj.GetTailDataByIndex(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetVisible(IntPtr L)
	{
		try
		{
			// Three slots are required: self, a tail id truncated to uint, and a boolean from slot
			// 3. A non-boolean in slot 3 raises a Lua error.
			ToLua.CheckArgsCount(L, 3);
			global::NS_Actor.ActorTailComp obj = (global::NS_Actor.ActorTailComp)ToLua.CheckObject<global::NS_Actor.ActorTailComp>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.SetVisible(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAllVisible(IntPtr L)
	{
		try
		{
			// SetAllVisible takes only the boolean and no tail id, unlike SetVisible.
			ToLua.CheckArgsCount(L, 2);
			global::NS_Actor.ActorTailComp obj = (global::NS_Actor.ActorTailComp)ToLua.CheckObject<global::NS_Actor.ActorTailComp>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetAllVisible(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAllVisibleForParent(IntPtr L)
	{
		try
		{
			// SetAllVisibleForParent has the same two-slot shape as SetAllVisible but calls a
			// separate C# method.
			ToLua.CheckArgsCount(L, 2);
			global::NS_Actor.ActorTailComp obj = (global::NS_Actor.ActorTailComp)ToLua.CheckObject<global::NS_Actor.ActorTailComp>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetAllVisibleForParent(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNS_Actor_ActorTailComp(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments, ActorTailComp.New(), builds an instance, using the
			// parameterless constructor.
			if (count == 0)
			{
				global::NS_Actor.ActorTailComp obj = new global::NS_Actor.ActorTailComp();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Actor.ActorTailComp.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

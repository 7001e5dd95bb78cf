/*
 * Lets tolua Lua scripts drive a MouseDrag2Furniture: call nine of its instance methods and
 * compare two instances with ==. Register opens the class with MonoBehaviour as its Lua base and
 * binds each Lua name to one of the static callbacks below, then closes the class. Each callback
 * reads self and any argument off the Lua stack, calls the matching C# method and returns how many
 * values it pushed. A C# exception becomes a Lua error and does not cross back into native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes MouseDrag2Furniture to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class MouseDrag2FurnitureWrap
{
	public static void Register(LuaState L)
	{
		// Giving MonoBehaviour as the base lets Lua look up inherited Unity members on the same
		// object. Every registration must sit between BeginClass and EndClass.
		L.BeginClass(typeof(global::MouseDrag2Furniture), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("OnDragEnd", OnDragEnd);
		L.RegFunction("OnDrag_Include_Y", OnDrag_Include_Y);
		L.RegFunction("CheckRange", CheckRange);
		L.RegFunction("SetIsWallObj", SetIsWallObj);
		L.RegFunction("InitTheAreaByRay", InitTheAreaByRay);
		L.RegFunction("SetUIPosOffset", SetUIPosOffset);
		L.RegFunction("SetGoPosOffset_Y", SetGoPosOffset_Y);
		L.RegFunction("SetGetPosRayDistance", SetGetPosRayDistance);
		L.RegFunction("ClearAllDirtyData", ClearAllDirtyData);
		// __eq is Lua's equality metamethod, so a == b between two such objects in Lua runs
		// op_Equality below.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback, which AOT platforms such as IL2CPP need
	/// so that Lua's C side can call it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDragEnd(IntPtr L)
	{
		try
		{
			// Lua's method syntax obj:OnDragEnd() passes obj as argument 1, so a count of one
			// means self only. Leaving out self, or adding an argument, raises a Lua error.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error when argument 1 holds an object of another type.
			global::MouseDrag2Furniture obj = (global::MouseDrag2Furniture)ToLua.CheckObject(L, 1, typeof(global::MouseDrag2Furniture));
			obj.OnDragEnd();
			return 0;
		}
		catch (Exception e)
		{
			// The exception is raised in the calling Lua script as a Lua error carrying its
			// message.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDrag_Include_Y(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::MouseDrag2Furniture obj = (global::MouseDrag2Furniture)ToLua.CheckObject(L, 1, typeof(global::MouseDrag2Furniture));
			obj.OnDrag_Include_Y();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckRange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::MouseDrag2Furniture obj = (global::MouseDrag2Furniture)ToLua.CheckObject(L, 1, typeof(global::MouseDrag2Furniture));
			obj.CheckRange();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetIsWallObj(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::MouseDrag2Furniture obj = (global::MouseDrag2Furniture)ToLua.CheckObject(L, 1, typeof(global::MouseDrag2Furniture));
			obj.SetIsWallObj();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitTheAreaByRay(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::MouseDrag2Furniture obj = (global::MouseDrag2Furniture)ToLua.CheckObject(L, 1, typeof(global::MouseDrag2Furniture));
			// luaL_checknumber yields a double, and the cast truncates toward zero: 2.9 reaches
			// InitTheAreaByRay as 2, and -1.5 as -1. A non-number raises a Lua error.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.InitTheAreaByRay(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetUIPosOffset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::MouseDrag2Furniture obj = (global::MouseDrag2Furniture)ToLua.CheckObject(L, 1, typeof(global::MouseDrag2Furniture));
			obj.SetUIPosOffset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetGoPosOffset_Y(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::MouseDrag2Furniture obj = (global::MouseDrag2Furniture)ToLua.CheckObject(L, 1, typeof(global::MouseDrag2Furniture));
			// The Lua double is narrowed to float, so 0.1 arrives as the nearest float,
			// 0.100000001.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetGoPosOffset_Y(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetGetPosRayDistance(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::MouseDrag2Furniture obj = (global::MouseDrag2Furniture)ToLua.CheckObject(L, 1, typeof(global::MouseDrag2Furniture));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetGetPosRayDistance(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearAllDirtyData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::MouseDrag2Furniture obj = (global::MouseDrag2Furniture)ToLua.CheckObject(L, 1, typeof(global::MouseDrag2Furniture));
			obj.ClearAllDirtyData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so a value that is not a UnityEngine.Object fails this
			// cast and the failure becomes a Lua error.
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == compares instances and also treats a destroyed object as null,
			// so two destroyed references compare true.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

/*
 * Exposes the MonoBehaviour Best.LuaDestroyBundle to Lua. It registers Unity-aware equality,
 * string conversion and read/write access to the unsigned resUID field, and each callback raises
 * caught exceptions as Lua errors.
 */
using System;
using LuaInterface;

public class Best_LuaDestroyBundleWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Best.LuaDestroyBundle), typeof(UnityEngine.MonoBehaviour));	
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("resUID", get_resUID, set_resUID);
		L.EndClass();
	}

	/// <summary>
	/// Both operands are typed as UnityEngine.Object, so the comparison uses Unity's overloaded ==
	/// rather than Lua userdata identity.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 get_resUID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UInt32 ret = ((Best.LuaDestroyBundle)o).resUID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resUID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 set_resUID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.LuaDestroyBundle obj = (Best.LuaDestroyBundle)o;
			// The Lua number is cast to UInt32, dropping any fraction.
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.resUID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resUID on a nil value");
		}
	}
}

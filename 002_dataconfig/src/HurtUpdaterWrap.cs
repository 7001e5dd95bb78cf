/*
 * Exposes HurtUpdater to Lua through ToLua. Register declares the class with MonoBehaviour as its
 * base and binds three methods, equality and tostring metamethods, and three read/write fields to
 * static callbacks. Each callback reads the instance from stack index 1 and any arguments after
 * it, calls the C# member, and returns how many values it pushed. Exceptions are caught and turned
 * into Lua errors by toluaL_exception, so none escapes into native code. The names exist in Lua
 * only after Register has run on a LuaState.
 */
using System;
using LuaInterface;

public class HurtUpdaterWrap
{
	public static void Register(LuaState L)
	{
		// Everything registered between BeginClass and EndClass goes into the HurtUpdater table,
		// so new bindings must go before EndClass.
		L.BeginClass(typeof(HurtUpdater), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("PlayTipAnim", new LuaCSFunction(PlayTipAnim));
		L.RegFunction("PlayTipAnimByOffset", new LuaCSFunction(PlayTipAnimByOffset));
		L.RegFunction("StopTipAinm", new LuaCSFunction(StopTipAinm));
		// Lua's == on two HurtUpdater values is routed to op_Equality below.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter and a setter under one field name, so Lua reads and writes
		// obj.anim as a plain field.
		L.RegVar("anim", new LuaCSFunction(get_anim), new LuaCSFunction(set_anim));
		L.RegVar("meshText", new LuaCSFunction(get_meshText), new LuaCSFunction(set_meshText));
		L.RegVar("hurtLabel", new LuaCSFunction(get_hurtLabel), new LuaCSFunction(set_hurtLabel));
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as callable from native Lua code, which ahead-of-time platforms need for
	/// delegates handed to native code.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayTipAnim(IntPtr L)
	{
		try
		{
			// Exactly seven values are required: the instance plus six arguments. Any other count
			// raises a Lua error before anything is converted.
			ToLua.CheckArgsCount(L, 7);
			HurtUpdater obj = (HurtUpdater)ToLua.CheckObject<HurtUpdater>(L, 1);
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			System.Single arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			System.Single arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			// luaL_checknumber yields a double. The cast to int drops the fraction, so 3.9 arrives
			// as 3.
			System.Int32 arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			System.String arg4 = ToLua.CheckString(L, 6);
			System.Single arg5 = (float)LuaDLL.luaL_checknumber(L, 7);
			obj.PlayTipAnim(arg0, arg1, arg2, arg3, arg4, arg5);
			// Zero results, because the C# call pushes nothing back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayTipAnimByOffset(IntPtr L)
	{
		try
		{
			// Ten values are required: the instance plus nine arguments, with the same conversions
			// as PlayTipAnim for the first six.
			ToLua.CheckArgsCount(L, 10);
			HurtUpdater obj = (HurtUpdater)ToLua.CheckObject<HurtUpdater>(L, 1);
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			System.Single arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			System.Single arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			System.Int32 arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			System.String arg4 = ToLua.CheckString(L, 6);
			System.Single arg5 = (float)LuaDLL.luaL_checknumber(L, 7);
			System.Single arg6 = (float)LuaDLL.luaL_checknumber(L, 8);
			System.Single arg7 = (float)LuaDLL.luaL_checknumber(L, 9);
			System.Single arg8 = (float)LuaDLL.luaL_checknumber(L, 10);
			obj.PlayTipAnimByOffset(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopTipAinm(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HurtUpdater obj = (HurtUpdater)ToLua.CheckObject<HurtUpdater>(L, 1);
			obj.StopTipAinm();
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
			// ToObject does no type check. If a value is not a UnityEngine.Object, the cast throws
			// and the catch reports it as a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's == overload, so a destroyed object compares equal to
			// nil.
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
	static int get_anim(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever was read to
		// toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HurtUpdater obj = (HurtUpdater)o;
			UnityEngine.Animation ret = obj.anim;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index anim on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_meshText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HurtUpdater obj = (HurtUpdater)o;
			MeshText ret = obj.meshText;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index meshText on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hurtLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HurtUpdater obj = (HurtUpdater)o;
			UILabel ret = obj.hurtLabel;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hurtLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_anim(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HurtUpdater obj = (HurtUpdater)o;
			// The value is checked against UnityEngine.Animation before it is assigned. A value of
			// any other type raises a Lua error and leaves the field unchanged.
			UnityEngine.Animation arg0 = (UnityEngine.Animation)ToLua.CheckObject(L, 2, typeof(UnityEngine.Animation));
			obj.anim = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index anim on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_meshText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HurtUpdater obj = (HurtUpdater)o;
			// The generic CheckObject checks the value against MeshText. A mismatch raises an
			// error before the assignment.
			MeshText arg0 = (MeshText)ToLua.CheckObject<MeshText>(L, 2);
			obj.meshText = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index meshText on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_hurtLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HurtUpdater obj = (HurtUpdater)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject(L, 2, typeof(UILabel));
			obj.hurtLabel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hurtLabel on a nil value");
		}
	}
}

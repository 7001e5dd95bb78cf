/*
 * Exposes UIModelGray, a MonoBehaviour subclass, to Lua with two static methods, one instance
 * method, equality and string conversion. Init and UnInit require zero arguments, so they must be
 * called without an object, as with dot syntax. A colon call would add a self slot and fail
 * CheckArgsCount. SwitchModelGray expects the component in slot 1 and a boolean in slot 2.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UIModelGrayWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UIModelGray), typeof(MonoBehaviour), null);
		L.RegFunction("Init", new LuaInterface.LuaCSFunction(UIModelGrayWrap.Init));
		L.RegFunction("UnInit", new LuaInterface.LuaCSFunction(UIModelGrayWrap.UnInit));
		L.RegFunction("SwitchModelGray", new LuaInterface.LuaCSFunction(UIModelGrayWrap.SwitchModelGray));
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(UIModelGrayWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			UIModelGray.Init();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int UnInit(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			UIModelGray.UnInit();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SwitchModelGray(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Slot 1 is type-checked as UIModelGray first, so an invalid object fails before
			// luaL_checkboolean reads the flag.
			UIModelGray uIModelGray = (UIModelGray)LuaInterface.ToLua.CheckObject<UIModelGray>(L, 1);
			bool bGray = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			uIModelGray.SwitchModelGray(bGray);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object lhs = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity's overloaded == applies, so a destroyed component compares equal to nil.
			bool b = lhs == rhs;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}

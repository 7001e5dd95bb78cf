/*
 * Exposes UILuaSlider to Lua as a subclass of UISlider, with six instance methods, Lua equality,
 * string conversion and the read/write field luaAndFucName. Register binds each Lua name to a
 * static callback. Each method callback first demands an exact argument count that includes the
 * object itself in slot 1, as Lua's colon call syntax supplies it. It then validates each slot's
 * type, calls the C# method and reports how many values it pushed. Exceptions are caught and
 * passed to toluaL_exception, whose return value becomes the callback's result.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UILuaSliderWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UILuaSlider), typeof(UISlider), null);
		L.RegFunction("Awake", new LuaInterface.LuaCSFunction(UILuaSliderWrap.Awake));
		L.RegFunction("OnDisable", new LuaInterface.LuaCSFunction(UILuaSliderWrap.OnDisable));
		L.RegFunction("SetData", new LuaInterface.LuaCSFunction(UILuaSliderWrap.SetData));
		L.RegFunction("InitSlider", new LuaInterface.LuaCSFunction(UILuaSliderWrap.InitSlider));
		L.RegFunction("GetColorFromeSprite", new LuaInterface.LuaCSFunction(UILuaSliderWrap.GetColorFromeSprite));
		L.RegFunction("ForceUpdate", new LuaInterface.LuaCSFunction(UILuaSliderWrap.ForceUpdate));
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(UILuaSliderWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("luaAndFucName", new LuaInterface.LuaCSFunction(UILuaSliderWrap.get_luaAndFucName), new LuaInterface.LuaCSFunction(UILuaSliderWrap.set_luaAndFucName));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Awake(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject<UILuaSlider> validates the type of slot 1, unlike the field accessors
			// below, which cast the result of ToObject directly.
			UILuaSlider uILuaSlider = (UILuaSlider)LuaInterface.ToLua.CheckObject<UILuaSlider>(L, 1);
			uILuaSlider.Awake();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnDisable(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UILuaSlider uILuaSlider = (UILuaSlider)LuaInterface.ToLua.CheckObject<UILuaSlider>(L, 1);
			uILuaSlider.OnDisable();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetData(IntPtr L)
	{
		int result;
		try
		{
			// Four slots means the slider plus three arguments, so slider:SetData(scroll, num,
			// name) passes and a call missing any argument fails here.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			UILuaSlider uILuaSlider = (UILuaSlider)LuaInterface.ToLua.CheckObject<UILuaSlider>(L, 1);
			// luaL_checknumber yields a double that is narrowed to float; for example 0.1 arrives
			// as the nearest float, about 0.100000001.
			float scroll = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float num = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			string name = LuaInterface.ToLua.CheckString(L, 4);
			uILuaSlider.SetData(scroll, num, name);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int InitSlider(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			UILuaSlider uILuaSlider = (UILuaSlider)LuaInterface.ToLua.CheckObject<UILuaSlider>(L, 1);
			// The cast to int truncates toward zero, so a width of 120.9 arrives as 120 and -3.7
			// arrives as -3.
			int width = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float num = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			string name = LuaInterface.ToLua.CheckString(L, 4);
			uILuaSlider.InitSlider(width, num, name);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetColorFromeSprite(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UILuaSlider uILuaSlider = (UILuaSlider)LuaInterface.ToLua.CheckObject<UILuaSlider>(L, 1);
			// The returned Color is pushed with ToLua.Push and counted as the single return value.
			Color colorFromeSprite = uILuaSlider.GetColorFromeSprite();
			LuaInterface.ToLua.Push(L, colorFromeSprite);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ForceUpdate(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UILuaSlider uILuaSlider = (UILuaSlider)LuaInterface.ToLua.CheckObject<UILuaSlider>(L, 1);
			uILuaSlider.ForceUpdate();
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
			// Unity's overloaded == is used, so a destroyed slider compares equal to nil.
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

	/// <summary>
	/// Getter for luaAndFucName. Slot 1 is cast directly, so a non-slider throws
	/// InvalidCastException and nil throws on the field access, and both go to the catch.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_luaAndFucName(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			string luaAndFucName = ((UILuaSlider)o).luaAndFucName;
			LuaInterface.LuaDLL.lua_pushstring(L, luaAndFucName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index luaAndFucName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_luaAndFucName(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UILuaSlider uILuaSlider = (UILuaSlider)o;
			string luaAndFucName = LuaInterface.ToLua.CheckString(L, 2);
			uILuaSlider.luaAndFucName = luaAndFucName;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index luaAndFucName on a nil value");
		}
		return result;
	}
}

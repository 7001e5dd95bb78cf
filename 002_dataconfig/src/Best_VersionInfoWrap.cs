/*
 * Binds Best.VersionInfo for Lua through ToLua. Register declares the class, a zero-argument New,
 * tostring, and seven string properties, each with a getter and a setter callback, so Lua can both
 * read and assign them. Property callbacks receive the instance in stack slot 1, and setters take
 * the new value from slot 2. Getters push one string and return 1; setters push nothing and return
 * 0. Any exception is turned into a Lua error rather than crossing back into native code.
 */
using System;
using LuaInterface;

public class Best_VersionInfoWrap
{
	public static void Register(LuaState L)
	{
		// Every name registered after BeginClass and before EndClass becomes a member of the
		// Lua-side VersionInfo class; each RegVar pairs a field name with its getter and setter.
		L.BeginClass(typeof(Best.VersionInfo), typeof(System.Object));
		L.RegFunction("New", _CreateBest_VersionInfo);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("OsType", get_OsType, set_OsType);
		L.RegVar("VersionNum", get_VersionNum, set_VersionNum);
		L.RegVar("ChannelNum", get_ChannelNum, set_ChannelNum);
		L.RegVar("SvnNum", get_SvnNum, set_SvnNum);
		L.RegVar("CurrentDT", get_CurrentDT, set_CurrentDT);
		L.RegVar("CurrentTime", get_CurrentTime, set_CurrentTime);
		L.RegVar("HadGm", get_HadGm, set_HadGm);
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute marks each static method as callable from native Lua,
	/// which AOT platforms need for reverse callbacks.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateBest_VersionInfo(IntPtr L)
	{
		try
		{
            int count = LuaDLL.lua_gettop(L);

			// Only an empty argument list constructs an object; anything else raises a Lua error
			// naming Best.VersionInfo.New.
			if (count == 0)
			{
				Best.VersionInfo obj = new Best.VersionInfo();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Best.VersionInfo.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OsType(IntPtr L)
    {
        // Declared outside the try so that the catch can hand whatever was read from slot 1 to
        // toluaL_exception, together with the nil-index message.
        object o = null;

		try
		{
			// Slot 1 holds the Lua-side instance; if it is not a VersionInfo, the cast on the next
			// line throws and the error path reports it.
			o = ToLua.ToObject(L, 1);
			Best.VersionInfo obj = (Best.VersionInfo)o;
			string ret = obj.OsType;
			// Pushes the property as a Lua string; returning 1 tells Lua that one value is on the
			// stack.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Passing o along with the message lets the handler report the nil-index text when no
			// instance was found in slot 1.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OsType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VersionNum(IntPtr L)
    {
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.VersionInfo obj = (Best.VersionInfo)o;
			string ret = obj.VersionNum;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index VersionNum on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ChannelNum(IntPtr L)
    {
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.VersionInfo obj = (Best.VersionInfo)o;
			string ret = obj.ChannelNum;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChannelNum on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SvnNum(IntPtr L)
    {
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.VersionInfo obj = (Best.VersionInfo)o;
			// SvnNum is a string like the other six properties, so no numeric conversion happens
			// on the way to Lua.
			string ret = obj.SvnNum;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SvnNum on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurrentDT(IntPtr L)
    {
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.VersionInfo obj = (Best.VersionInfo)o;
			string ret = obj.CurrentDT;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentDT on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurrentTime(IntPtr L)
    {
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.VersionInfo obj = (Best.VersionInfo)o;
			string ret = obj.CurrentTime;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HadGm(IntPtr L)
    {
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.VersionInfo obj = (Best.VersionInfo)o;
			string ret = obj.HadGm;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HadGm on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OsType(IntPtr L)
    {
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.VersionInfo obj = (Best.VersionInfo)o;
			// CheckString validates slot 2 before the assignment, so a rejected value leaves the
			// property unchanged.
			string arg0 = ToLua.CheckString(L, 2);
			obj.OsType = arg0;
			// Setters push nothing, so they return 0 results to Lua.
			return 0;
		}
		catch (Exception e)
		{
			// Setters report failures with the same nil-index message as the matching getter.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OsType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_VersionNum(IntPtr L)
    {
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.VersionInfo obj = (Best.VersionInfo)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.VersionNum = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index VersionNum on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ChannelNum(IntPtr L)
    {
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.VersionInfo obj = (Best.VersionInfo)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.ChannelNum = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChannelNum on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SvnNum(IntPtr L)
    {
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.VersionInfo obj = (Best.VersionInfo)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.SvnNum = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SvnNum on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CurrentDT(IntPtr L)
    {
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.VersionInfo obj = (Best.VersionInfo)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.CurrentDT = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentDT on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CurrentTime(IntPtr L)
    {
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.VersionInfo obj = (Best.VersionInfo)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.CurrentTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HadGm(IntPtr L)
    {
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.VersionInfo obj = (Best.VersionInfo)o;
			string arg0 = ToLua.CheckString(L, 2);
			// This is the last of the seven setters, and each follows the same sequence: read the
			// instance, check the value, assign. A new property therefore needs a matching RegVar
			// line plus one getter and one setter here.
			obj.HadGm = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HadGm on a nil value");
		}
	}
}

/*
 * Exposes NS_Player.ConfigSkillInfo to Lua through ToLua: Register declares the class with
 * System.Object as its base, adds a zero-argument New and a __tostring, and binds nine fields to
 * getter and setter callbacks. Every callback receives the raw Lua state pointer. Each one reads
 * the instance from stack slot 1, and setters also read the new value from slot 2. It then returns
 * how many values it left on the stack. Each callback wraps its body in try/catch, so casts on nil
 * or wrong objects and bad arguments become Lua errors through toluaL_exception.
 */
using System;
using System.Collections.Generic;

public class NS_Player_ConfigSkillInfoWrap
{
	/// <summary>
	/// Must run during binding setup on a LuaState. Every RegFunction and RegVar placed between
	/// BeginClass and EndClass lands on the ConfigSkillInfo class table.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(NS_Player.ConfigSkillInfo), typeof(System.Object));
			L.RegFunction("New", _CreateNS_Player_ConfigSkillInfo);
			L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
			// Each field is bound as a getter/setter pair, so a Lua read or write of, for example,
			// info.nLevel is routed to get_nLevel or set_nLevel below.
			L.RegVar("nSkillType", get_nSkillType, set_nSkillType);
			L.RegVar("nBtnIndex", get_nBtnIndex, set_nBtnIndex);
			L.RegVar("uSkillID", get_uSkillID, set_uSkillID);
			L.RegVar("nLevel", get_nLevel, set_nLevel);
			L.RegVar("nAdvance", get_nAdvance, set_nAdvance);
			L.RegVar("nAdvanceLevel", get_nAdvanceLevel, set_nAdvanceLevel);
			L.RegVar("nAtkType", get_nAtkType, set_nAtkType);
			L.RegVar("isTrueSkill", get_isTrueSkill, set_isTrueSkill);
			L.RegVar("canyeList", get_canyeList, set_canyeList);
		L.EndClass();
	}

	/// <summary>
	/// Marks the static method as a native-callable callback of the LuaCSFunction shape, which the
	/// Lua runtime invokes with the raw state pointer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateNS_Player_ConfigSkillInfo(IntPtr L)
	{
		try
		{
			// Counts the values on the Lua stack. A call like ConfigSkillInfo.New() leaves zero,
			// so only the parameterless constructor is reachable.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				NS_Player.ConfigSkillInfo obj = new NS_Player.ConfigSkillInfo();
				LuaInterface.ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one value, the newly wrapped object, sits on the
				// stack as the result.
				return 1;
			}
			else
			{
				// Any argument at all, for example New(5), ends here and raises a Lua error rather
				// than being ignored.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Player.ConfigSkillInfo.New");
			}
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_nSkillType(IntPtr L)
	{
		// Declared outside the try so the catch can hand the object to toluaL_exception together
		// with the nil-index message; it stays null if ToObject itself failed.
		object o = null;

		try
		{
			// Slot 1 holds the instance the field is read from. No type check is made here, so a
			// wrong object fails at the cast and a nil fails at the field access, and both land in
			// the catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Player.ConfigSkillInfo obj = (NS_Player.ConfigSkillInfo)o;
			int ret = obj.nSkillType;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index nSkillType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_nBtnIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Player.ConfigSkillInfo obj = (NS_Player.ConfigSkillInfo)o;
			int ret = obj.nBtnIndex;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index nBtnIndex on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_uSkillID(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Player.ConfigSkillInfo obj = (NS_Player.ConfigSkillInfo)o;
			uint ret = obj.uSkillID;
			// The uint is pushed with lua_pushnumber, a double, which holds every 32-bit unsigned
			// value exactly; for example, 4000000000 arrives in Lua as 4000000000.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index uSkillID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_nLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Player.ConfigSkillInfo obj = (NS_Player.ConfigSkillInfo)o;
			int ret = obj.nLevel;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index nLevel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_nAdvance(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Player.ConfigSkillInfo obj = (NS_Player.ConfigSkillInfo)o;
			int ret = obj.nAdvance;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index nAdvance on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_nAdvanceLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Player.ConfigSkillInfo obj = (NS_Player.ConfigSkillInfo)o;
			int ret = obj.nAdvanceLevel;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index nAdvanceLevel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_nAtkType(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Player.ConfigSkillInfo obj = (NS_Player.ConfigSkillInfo)o;
			int ret = obj.nAtkType;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index nAtkType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isTrueSkill(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Player.ConfigSkillInfo obj = (NS_Player.ConfigSkillInfo)o;
			bool ret = obj.isTrueSkill;
			// The C# bool maps directly onto Lua's boolean type, so Lua sees true or false rather
			// than a number.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isTrueSkill on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_canyeList(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Player.ConfigSkillInfo obj = (NS_Player.ConfigSkillInfo)o;
			System.Collections.Generic.List<System.Int32> ret = obj.canyeList;
			// The list is handed to Lua as a single object through PushSealed; this getter does no
			// element-by-element conversion.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index canyeList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_nSkillType(IntPtr L)
	{
		object o = null;

		try
		{
			// Setters read the instance from slot 1 and the new value from slot 2, and return 0
			// because nothing is pushed back to Lua.
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Player.ConfigSkillInfo obj = (NS_Player.ConfigSkillInfo)o;
			// luaL_checknumber raises a Lua error when slot 2 is not a number. The (int) cast then
			// truncates toward zero, so 3.7 stores 3 and -3.7 stores -3.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.nSkillType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index nSkillType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_nBtnIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Player.ConfigSkillInfo obj = (NS_Player.ConfigSkillInfo)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.nBtnIndex = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index nBtnIndex on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_uSkillID(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Player.ConfigSkillInfo obj = (NS_Player.ConfigSkillInfo)o;
			// Follows the same path as the int setters but casts to uint, so a fractional value
			// such as 12.9 stores 12.
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.uSkillID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index uSkillID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_nLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Player.ConfigSkillInfo obj = (NS_Player.ConfigSkillInfo)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.nLevel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index nLevel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_nAdvance(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Player.ConfigSkillInfo obj = (NS_Player.ConfigSkillInfo)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.nAdvance = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index nAdvance on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_nAdvanceLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Player.ConfigSkillInfo obj = (NS_Player.ConfigSkillInfo)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.nAdvanceLevel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index nAdvanceLevel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_nAtkType(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Player.ConfigSkillInfo obj = (NS_Player.ConfigSkillInfo)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.nAtkType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index nAtkType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isTrueSkill(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Player.ConfigSkillInfo obj = (NS_Player.ConfigSkillInfo)o;
			// luaL_checkboolean checks that slot 2 holds a Lua boolean before the value is stored.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isTrueSkill = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isTrueSkill on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_canyeList(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Player.ConfigSkillInfo obj = (NS_Player.ConfigSkillInfo)o;
			// CheckObject verifies that slot 2 is something ToLua accepts as List<int> before the
			// cast; anything else ends in the catch as a Lua error.
			System.Collections.Generic.List<System.Int32> arg0 = (System.Collections.Generic.List<System.Int32>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.Int32>));
			obj.canyeList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index canyeList on a nil value");
		}
	}
}

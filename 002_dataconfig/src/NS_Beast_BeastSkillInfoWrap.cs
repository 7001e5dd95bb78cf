/*
 * Exposes NS_Beast.BeastSkillInfo to Lua through ToLua. Register declares the class with a
 * zero-argument constructor, a string conversion and six read/write fields, each bound to a static
 * callback. Lua calls these callbacks with the raw state pointer. Getters read the object at stack
 * index 1 and push one value, while setters read the new value at index 2 and push nothing. Every
 * callback turns C# exceptions into Lua errors inside its own catch, so no exception crosses the
 * native boundary.
 */
using System;
using LuaInterface;

public class NS_Beast_BeastSkillInfoWrap
{
	public static void Register(LuaState L)
	{
		// Opens the class with object as its base. Every RegFunction and RegVar up to EndClass
		// attaches to this class, so EndClass has to close it before another class is begun.
		L.BeginClass(typeof(NS_Beast.BeastSkillInfo), typeof(object));
		L.RegFunction("New", new LuaCSFunction(_CreateNS_Beast_BeastSkillInfo));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so all six fields are both readable and
		// writable from Lua.
		L.RegVar("uSkillID", new LuaCSFunction(get_uSkillID), new LuaCSFunction(set_uSkillID));
		L.RegVar("nSkillType", new LuaCSFunction(get_nSkillType), new LuaCSFunction(set_nSkillType));
		L.RegVar("nLevel", new LuaCSFunction(get_nLevel), new LuaCSFunction(set_nLevel));
		L.RegVar("nSkillCD", new LuaCSFunction(get_nSkillCD), new LuaCSFunction(set_nSkillCD));
		L.RegVar("uKind", new LuaCSFunction(get_uKind), new LuaCSFunction(set_uKind));
		L.RegVar("bSpirit", new LuaCSFunction(get_bSpirit), new LuaCSFunction(set_bSpirit));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback, so ahead-of-time compiled builds can
	/// call it from the Lua runtime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateNS_Beast_BeastSkillInfo(IntPtr L)
	{
		try
		{
			// The stack size is the argument count. New(5) gives a count of 1 and takes the throw
			// branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				NS_Beast.BeastSkillInfo obj = new NS_Beast.BeastSkillInfo();
				// Returning 1 tells Lua that one value, the new object, is left on the stack.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Beast.BeastSkillInfo.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_uSkillID(IntPtr L)
	{
		// Declared outside the try so the catch can pass whatever was read, or null if ToObject
		// failed, to toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// A wrong-typed argument makes this cast throw, and a nil one makes the field read
			// throw. Both land in the catch.
			NS_Beast.BeastSkillInfo obj = (NS_Beast.BeastSkillInfo)o;
			uint ret = obj.uSkillID;
			// The uint is pushed through lua_pushnumber as a double, which holds every uint value
			// exactly.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uSkillID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nSkillType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Beast.BeastSkillInfo obj = (NS_Beast.BeastSkillInfo)o;
			int ret = obj.nSkillType;
			// The int fields use lua_pushinteger instead, so Lua receives them as integers.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nSkillType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Beast.BeastSkillInfo obj = (NS_Beast.BeastSkillInfo)o;
			int ret = obj.nLevel;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nSkillCD(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Beast.BeastSkillInfo obj = (NS_Beast.BeastSkillInfo)o;
			int ret = obj.nSkillCD;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nSkillCD on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_uKind(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Beast.BeastSkillInfo obj = (NS_Beast.BeastSkillInfo)o;
			uint ret = obj.uKind;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uKind on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bSpirit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Beast.BeastSkillInfo obj = (NS_Beast.BeastSkillInfo)o;
			bool ret = obj.bSpirit;
			// The bool maps directly to a Lua boolean.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bSpirit on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_uSkillID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Beast.BeastSkillInfo obj = (NS_Beast.BeastSkillInfo)o;
			// luaL_checknumber raises a Lua error for a non-number. The returned double is then
			// truncated by the cast, so 7.9 stores 7.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.uSkillID = arg0;
			// Setters return 0 because they leave no result on the stack.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uSkillID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nSkillType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Beast.BeastSkillInfo obj = (NS_Beast.BeastSkillInfo)o;
			// The int setters truncate the same way, so 2.5 becomes 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.nSkillType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nSkillType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Beast.BeastSkillInfo obj = (NS_Beast.BeastSkillInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.nLevel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nSkillCD(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Beast.BeastSkillInfo obj = (NS_Beast.BeastSkillInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.nSkillCD = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nSkillCD on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_uKind(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Beast.BeastSkillInfo obj = (NS_Beast.BeastSkillInfo)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.uKind = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uKind on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bSpirit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Beast.BeastSkillInfo obj = (NS_Beast.BeastSkillInfo)o;
			// Argument 2 is read through luaL_checkboolean rather than a number conversion,
			// matching how the getter pushes this field.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.bSpirit = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// Uses the same nil-index message as the getter, so a failed assignment reports the
			// same way as a failed read.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bSpirit on a nil value");
		}
	}
}

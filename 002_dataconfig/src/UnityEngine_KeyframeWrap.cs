/*
 * Lets Lua create and edit Keyframe values, which are structs. New builds a Keyframe from zero,
 * two or four numbers and pushes it by value. Each property accessor unboxes a copy of the
 * Keyframe from stack slot 1. Because that copy is detached from the Lua value, every setter
 * changes the copy and then hands it to ToLua.SetBack for slot 1. All callbacks catch C#
 * exceptions and return them to Lua through toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.Keyframe to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_KeyframeWrap
{
	public static void Register(LuaState L)
	{
		// No base type is given, so only the members registered in this block exist on the Lua
		// side.
		L.BeginClass(typeof(global::UnityEngine.Keyframe), null, null);
		L.RegFunction("New", _CreateUnityEngine_Keyframe);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("time", get_time, set_time);
		L.RegVar("value", get_value, set_value);
		L.RegVar("inTangent", get_inTangent, set_inTangent);
		L.RegVar("outTangent", get_outTangent, set_outTangent);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Keyframe(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The argument count alone picks the overload: 0 gives a default Keyframe, 2 maps to
			// (time, value) and 4 maps to (time, value, inTangent, outTangent). Calls with 1, 3 or
			// more than 4 arguments reach the error branch.
			if (count == 0)
			{
				global::UnityEngine.Keyframe obj = new global::UnityEngine.Keyframe();
				ToLua.PushValue(L, obj);
				return 1;
			}
			else if (count == 2)
			{
				// luaL_checknumber raises a Lua argument error for a non-number. The double is
				// then narrowed to float, so 0.1 becomes the nearest float, about 0.100000001.
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				global::UnityEngine.Keyframe obj = new global::UnityEngine.Keyframe(arg0, arg1);
				ToLua.PushValue(L, obj);
				return 1;
			}
			else if (count == 4)
			{
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				global::UnityEngine.Keyframe obj = new global::UnityEngine.Keyframe(arg0, arg1, arg2, arg3);
				ToLua.PushValue(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Keyframe.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_time(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever was read, possibly null,
		// together with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// Unboxing copies the struct, but a getter only reads, so it needs no write-back.
			global::UnityEngine.Keyframe obj = (global::UnityEngine.Keyframe)o;
			float ret = obj.time;
			// The float widens to a Lua double, so a time set as 0.1 reads back as
			// 0.10000000149011612.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index time on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_time(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// obj is an unboxed copy, so the assignment below changes only this local until
			// SetBack runs.
			global::UnityEngine.Keyframe obj = (global::UnityEngine.Keyframe)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.time = arg0;
			// Without this call the change would stay in the local copy. SetBack receives the
			// modified struct for stack slot 1, and 0 is returned because a setter leaves no
			// results.
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index time on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_value(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Keyframe obj = (global::UnityEngine.Keyframe)o;
			float ret = obj.value;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index value on a nil value");
		}
	}

	/// <summary>
	/// The value, inTangent and outTangent setters follow the same copy, assign, SetBack order.
	/// Dropping SetBack from any of them loses the write.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_value(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Keyframe obj = (global::UnityEngine.Keyframe)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.value = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index value on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_inTangent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Keyframe obj = (global::UnityEngine.Keyframe)o;
			float ret = obj.inTangent;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index inTangent on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_inTangent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Keyframe obj = (global::UnityEngine.Keyframe)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.inTangent = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index inTangent on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_outTangent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Keyframe obj = (global::UnityEngine.Keyframe)o;
			float ret = obj.outTangent;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index outTangent on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_outTangent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Keyframe obj = (global::UnityEngine.Keyframe)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.outTangent = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index outTangent on a nil value");
		}
	}
}

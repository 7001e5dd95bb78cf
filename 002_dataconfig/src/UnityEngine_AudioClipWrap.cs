/*
 * Binds UnityEngine.AudioClip into Lua as a class derived from UnityEngine.Object, mapping each
 * Lua-visible name to a static callback. Register opens the class, adds methods with RegFunction
 * and properties with RegVar getter/setter pairs, then closes it, so every registration must sit
 * between BeginClass and EndClass. Each callback works only on the Lua stack it is given: it
 * checks and converts arguments by slot, calls the matching AudioClip member, pushes any result
 * and returns how many values it pushed. Exceptions are caught and handed to toluaL_exception so
 * they surface as Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.AudioClip to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_AudioClipWrap
{
	/// <summary>
	/// RegVar entries with a null setter (length, samples, channels, frequency) are read-only from
	/// Lua; name and hideFlags get both accessors.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.AudioClip), typeof(global::UnityEngine.Object), null);
		L.RegFunction("Create", Create);
		L.RegFunction("SetData", SetData);
		L.RegFunction("GetData", GetData);
		L.RegFunction("GetInstanceID", GetInstanceID);
		L.RegFunction("GetHashCode", GetHashCode);
		L.RegFunction("Equals", Equals);
		L.RegFunction("ToString", ToString);
		L.RegFunction("New", _CreateUnityEngine_AudioClip);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("length", get_length, null);
		L.RegVar("samples", get_samples, null);
		L.RegVar("channels", get_channels, null);
		L.RegVar("frequency", get_frequency, null);
		L.RegVar("name", get_name, set_name);
		L.RegVar("hideFlags", get_hideFlags, set_hideFlags);
		L.RegFunction("PCMReaderCallback", UnityEngine_AudioClip_PCMReaderCallback);
		L.RegFunction("PCMSetPositionCallback", UnityEngine_AudioClip_PCMSetPositionCallback);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Create(IntPtr L)
	{
		try
		{
			// Exactly five arguments are required, in AudioClip.Create's order: name, sample
			// length, channel count, frequency and the stream flag.
			ToLua.CheckArgsCount(L, 5);
			string arg0 = ToLua.CheckString(L, 1);
			// luaL_checknumber yields a double and the cast truncates toward zero, so a Lua
			// 44100.9 becomes 44100.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
			bool arg4 = LuaDLL.luaL_checkboolean(L, 5);
			global::UnityEngine.AudioClip o = global::UnityEngine.AudioClip.Create(arg0, arg1, arg2, arg3, arg4);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		try
		{
			// SetData and GetData both demand exactly three values: the clip as receiver, the
			// sample array and the offset.
			ToLua.CheckArgsCount(L, 3);
			global::UnityEngine.AudioClip obj = (global::UnityEngine.AudioClip)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.AudioClip));
			// Slot 2 must convert to a float[]; slot 3 is the sample offset passed straight to
			// AudioClip.SetData, truncated like Create's integers.
			float[] arg0 = ToLua.CheckNumberArray<float>(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			bool o = obj.SetData(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::UnityEngine.AudioClip obj = (global::UnityEngine.AudioClip)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.AudioClip));
			float[] arg0 = ToLua.CheckNumberArray<float>(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			// Only the boolean result is pushed back; the float[] that GetData fills is not
			// returned to Lua by this wrapper.
			bool o = obj.GetData(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetInstanceID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.AudioClip obj = (global::UnityEngine.AudioClip)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.AudioClip));
			int o = obj.GetInstanceID();
			// The instance ID, like the hash code below, is pushed as a Lua integer rather than a
			// float number.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHashCode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.AudioClip obj = (global::UnityEngine.AudioClip)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.AudioClip));
			int o = obj.GetHashCode();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.AudioClip obj = (global::UnityEngine.AudioClip)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.AudioClip));
			// ToVarObject takes any Lua value at slot 2 without a type check, so comparing against
			// nil or a non-clip still goes to AudioClip.Equals.
			object arg0 = ToLua.ToVarObject(L, 2);
			bool o = obj.Equals(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.AudioClip obj = (global::UnityEngine.AudioClip)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.AudioClip));
			// This explicit ToString method sits alongside the __tostring metamethod and requires
			// a checked AudioClip receiver.
			string o = obj.ToString();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_AudioClip(IntPtr L)
	{
		try
		{
			// New accepts no arguments; a call such as AudioClip.New(x), with count 1, raises a
			// Lua error through luaL_throw instead of constructing.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::UnityEngine.AudioClip obj = new global::UnityEngine.AudioClip();
				ToLua.Push(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.AudioClip.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_length(IntPtr L)
	{
		// o is declared outside the try so the catch can hand the possibly nil receiver to
		// toluaL_exception with the nil-index message; every accessor below repeats this pattern.
		object o = null;

		try
		{
			// Slot 1 is read with ToObject and no argument count or type check; a non-clip there
			// fails at the cast and is reported through the catch.
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AudioClip obj = (global::UnityEngine.AudioClip)o;
			float ret = obj.length;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index length on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_samples(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AudioClip obj = (global::UnityEngine.AudioClip)o;
			int ret = obj.samples;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index samples on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_channels(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AudioClip obj = (global::UnityEngine.AudioClip)o;
			int ret = obj.channels;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index channels on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_frequency(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AudioClip obj = (global::UnityEngine.AudioClip)o;
			int ret = obj.frequency;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index frequency on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AudioClip obj = (global::UnityEngine.AudioClip)o;
			string ret = obj.name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AudioClip obj = (global::UnityEngine.AudioClip)o;
			// The receiver is read before the value, so a nil receiver with a valid string still
			// ends in the catch when name is assigned.
			string arg0 = ToLua.CheckString(L, 2);
			obj.name = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hideFlags(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AudioClip obj = (global::UnityEngine.AudioClip)o;
			global::UnityEngine.HideFlags ret = obj.hideFlags;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hideFlags on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_hideFlags(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AudioClip obj = (global::UnityEngine.AudioClip)o;
			// CheckObject validates slot 2 as a HideFlags value and the result is unboxed to the
			// enum; setters push nothing and return 0.
			global::UnityEngine.HideFlags arg0 = (global::UnityEngine.HideFlags)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.HideFlags));
			obj.hideFlags = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hideFlags on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnityEngine_AudioClip_PCMReaderCallback(IntPtr L)
	{
		try
		{
			// One argument builds the delegate around the Lua function alone; any extra argument
			// makes slot 2 a required table bound as self, e.g. PCMReaderCallback(f, t).
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<global::UnityEngine.AudioClip.PCMReaderCallback>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::UnityEngine.AudioClip.PCMReaderCallback>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			// Both branches push exactly one delegate, so this single return covers them.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L)
	{
		try
		{
			// This takes the same two shapes as PCMReaderCallback: a function alone, or a function
			// plus a self table in slot 2 checked by CheckLuaTable.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<global::UnityEngine.AudioClip.PCMSetPositionCallback>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::UnityEngine.AudioClip.PCMSetPositionCallback>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

/*
 * Binds Unity's AudioSource component into a tolua Lua state. Register opens a class entry whose
 * base is Behaviour, attaches the playback methods, a zero-argument constructor, equality and
 * string metamethods, and one getter/setter pair per exposed property, then closes the entry. Each
 * callback follows the Lua C-function contract: it reads its arguments from the stack of L, calls
 * the matching AudioSource member, pushes any result and returns how many values it pushed.
 * Exceptions do not cross back into native Lua as .NET exceptions, because each catch turns them
 * into a Lua error through toluaL_exception. Methods check the receiver's type with CheckObject,
 * while property accessors fetch it with ToObject and rely on the C# cast.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.AudioSource to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_AudioSourceWrap
{
	/// <summary>
	/// Registrations attach to whichever class is currently open, so every RegFunction and RegVar
	/// call must sit between BeginClass and EndClass. Naming Behaviour as the base lets Lua reach
	/// inherited members such as enabled through the Behaviour wrap instead of repeating them here.
	/// Each RegVar pairs a Lua field name with a getter and an optional setter callback.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.AudioSource), typeof(global::UnityEngine.Behaviour), null);
		L.RegFunction("Play", Play);
		L.RegFunction("PlayDelayed", PlayDelayed);
		L.RegFunction("PlayOneShot", PlayOneShot);
		L.RegFunction("Stop", Stop);
		L.RegFunction("Pause", Pause);
		L.RegFunction("UnPause", UnPause);
		L.RegFunction("New", _CreateUnityEngine_AudioSource);
		// __eq sends Lua's == between two wrapped values to op_Equality below, so the comparison
		// uses UnityEngine.Object's overloaded operator.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("clip", get_clip, set_clip);
		L.RegVar("volume", get_volume, set_volume);
		L.RegVar("pitch", get_pitch, set_pitch);
		L.RegVar("loop", get_loop, set_loop);
		L.RegVar("mute", get_mute, set_mute);
		L.RegVar("playOnAwake", get_playOnAwake, set_playOnAwake);
		L.RegVar("priority", get_priority, set_priority);
		L.RegVar("spatialBlend", get_spatialBlend, set_spatialBlend);
		L.RegVar("minDistance", get_minDistance, set_minDistance);
		L.RegVar("maxDistance", get_maxDistance, set_maxDistance);
		L.RegVar("dopplerLevel", get_dopplerLevel, set_dopplerLevel);
		L.RegVar("rolloffMode", get_rolloffMode, set_rolloffMode);
		L.RegVar("ignoreListenerVolume", get_ignoreListenerVolume, set_ignoreListenerVolume);
		L.RegVar("ignoreListenerPause", get_ignoreListenerPause, set_ignoreListenerPause);
		// isPlaying is registered with a null setter, so Lua gets a getter for it and no setter.
		L.RegVar("isPlaying", get_isPlaying, null);
		L.RegVar("time", get_time, set_time);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as a callback for native code, which
	/// ahead-of-time compiled builds need for functions handed to the Lua runtime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Play(IntPtr L)
	{
		try
		{
			// lua_gettop counts every value on the stack, including the receiver, so 1 means
			// obj:Play() and 2 means obj:Play(delay).
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				global::UnityEngine.AudioSource obj = (global::UnityEngine.AudioSource)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.AudioSource));
				obj.Play();
				return 0;
			}
			else if (count == 2)
			{
				global::UnityEngine.AudioSource obj = (global::UnityEngine.AudioSource)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.AudioSource));
				// tolua_checkuint64 reads slot 2 as an unsigned 64-bit integer and raises a Lua
				// error if the value cannot be read that way.
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
				obj.Play(arg0);
				return 0;
			}
			else
			{
				// Any other count falls through to this branch. For example, obj:Play(a, b) puts
				// three values on the stack and raises a Lua error that names the method, and no
				// overload is called.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.AudioSource.Play");
			}
		}
		catch (Exception e)
		{
			// A .NET exception thrown by the Unity call or by an argument check is turned into a
			// Lua error on L, so the Lua caller sees the failure as an ordinary error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayDelayed(IntPtr L)
	{
		try
		{
			// Exactly two stack values are required, the AudioSource and the delay. The count is
			// checked before anything is read, so a wrong count fails without touching the object.
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.AudioSource obj = (global::UnityEngine.AudioSource)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.AudioSource));
			// luaL_checknumber yields a double that is narrowed to float. For example, 0.1 becomes
			// the nearest float, about 0.100000001.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.PlayDelayed(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayOneShot(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The dispatch by count mirrors the two C# overloads: two values select
			// PlayOneShot(clip), and three add a volume scale as the third value.
			if (count == 2)
			{
				global::UnityEngine.AudioSource obj = (global::UnityEngine.AudioSource)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.AudioSource));
				// The clip must be an AudioClip. CheckObject raises a Lua error for a value of any
				// other type before PlayOneShot runs.
				global::UnityEngine.AudioClip arg0 = (global::UnityEngine.AudioClip)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.AudioClip));
				obj.PlayOneShot(arg0);
				return 0;
			}
			else if (count == 3)
			{
				global::UnityEngine.AudioSource obj = (global::UnityEngine.AudioSource)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.AudioSource));
				global::UnityEngine.AudioClip arg0 = (global::UnityEngine.AudioClip)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.AudioClip));
				// The volume scale is read as a double and narrowed to float. The code applies no
				// range check before Unity receives it.
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.PlayOneShot(arg0, arg1);
				return 0;
			}
			else
			{
				// Calls with one value, or with four or more, end here as a Lua error, so a
				// missing clip never reaches Unity.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.AudioSource.PlayOneShot");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Stop(IntPtr L)
	{
		try
		{
			// Stop accepts only the receiver, so obj:Stop(x) fails the count check.
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.AudioSource obj = (global::UnityEngine.AudioSource)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.AudioSource));
			obj.Stop();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Pause(IntPtr L)
	{
		try
		{
			// Pause accepts only the receiver, and the receiver must pass the AudioSource type
			// check on the next line.
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.AudioSource obj = (global::UnityEngine.AudioSource)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.AudioSource));
			obj.Pause();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnPause(IntPtr L)
	{
		try
		{
			// UnPause has the same single-argument contract as Pause and Stop.
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.AudioSource obj = (global::UnityEngine.AudioSource)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.AudioSource));
			obj.UnPause();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_AudioSource(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a bare AudioSource.New() is accepted. The new object is pushed as the single
			// result, which is why the branch returns 1.
			if (count == 0)
			{
				global::UnityEngine.AudioSource obj = new global::UnityEngine.AudioSource();
				ToLua.Push(L, obj);
				return 1;
			}
			else
			{
				// Passing any argument to New raises this Lua error, since there is no constructor
				// overload that takes parameters.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.AudioSource.New");
			}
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
			// ToObject does not check the type. A value that is not a UnityEngine.Object makes the
			// cast throw InvalidCastException, and the catch reports it as a Lua error.
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used here, so a destroyed object compares equal to null,
			// just as it does in C#.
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
	static int get_clip(IntPtr L)
	{
		// o is declared before the try so the catch block can still pass it, together with a
		// message about indexing a nil value, to toluaL_exception after a failure at any later
		// step.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// The C# cast is the only type check on the receiver. A receiver of the wrong type
			// throws InvalidCastException, and a null one throws NullReferenceException on the
			// next line.
			global::UnityEngine.AudioSource obj = (global::UnityEngine.AudioSource)o;
			global::UnityEngine.AudioClip ret = obj.clip;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clip on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_clip(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AudioSource obj = (global::UnityEngine.AudioSource)o;
			// The assigned value, unlike the receiver, goes through CheckObject. A value of the
			// wrong type is therefore rejected with a Lua error before the property changes.
			global::UnityEngine.AudioClip arg0 = (global::UnityEngine.AudioClip)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.AudioClip));
			obj.clip = arg0;
			// Setters push nothing and so return 0 results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clip on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_volume(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AudioSource obj = (global::UnityEngine.AudioSource)o;
			float ret = obj.volume;
			// lua_pushnumber widens the float to a Lua number. For example, a volume of 0.3f reads
			// back in Lua as about 0.30000001.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index volume on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_volume(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AudioSource obj = (global::UnityEngine.AudioSource)o;
			// No range check happens here. Whatever number Lua supplies is narrowed to float and
			// assigned as it is.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.volume = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index volume on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pitch(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AudioSource obj = (global::UnityEngine.AudioSource)o;
			float ret = obj.pitch;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pitch on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_pitch(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AudioSource obj = (global::UnityEngine.AudioSource)o;
			// A non-number in slot 2 makes luaL_checknumber raise a Lua error, so the pitch is
			// left unchanged.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.pitch = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pitch on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_loop(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AudioSource obj = (global::UnityEngine.AudioSource)o;
			bool ret = obj.loop;
			// lua_pushboolean hands Lua a real boolean, so the result can be tested directly in a
			// Lua condition.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loop on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_loop(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AudioSource obj = (global::UnityEngine.AudioSource)o;
			// luaL_checkboolean reads slot 2 as a boolean and raises a Lua error for any other
			// type, so a number or string is not taken as true.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.loop = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loop on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mute(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AudioSource obj = (global::UnityEngine.AudioSource)o;
			bool ret = obj.mute;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mute on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mute(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AudioSource obj = (global::UnityEngine.AudioSource)o;
			// Boolean setters such as mute take the value only from slot 2. Any values after it
			// are not read.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.mute = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mute on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_playOnAwake(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AudioSource obj = (global::UnityEngine.AudioSource)o;
			bool ret = obj.playOnAwake;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playOnAwake on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_playOnAwake(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AudioSource obj = (global::UnityEngine.AudioSource)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.playOnAwake = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playOnAwake on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_priority(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AudioSource obj = (global::UnityEngine.AudioSource)o;
			int ret = obj.priority;
			// lua_pushinteger passes the int to Lua as an exact integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index priority on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_priority(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AudioSource obj = (global::UnityEngine.AudioSource)o;
			// luaL_checknumber returns a double, and the cast truncates toward zero. For example,
			// 128.9 becomes 128 and -0.5 becomes 0. The code does no rounding and no range check.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.priority = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index priority on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_spatialBlend(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AudioSource obj = (global::UnityEngine.AudioSource)o;
			float ret = obj.spatialBlend;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spatialBlend on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_spatialBlend(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AudioSource obj = (global::UnityEngine.AudioSource)o;
			// spatialBlend goes through the same double-to-float narrowing as the other float
			// setters, and the code does not clamp it.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.spatialBlend = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spatialBlend on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_minDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AudioSource obj = (global::UnityEngine.AudioSource)o;
			float ret = obj.minDistance;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minDistance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_minDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AudioSource obj = (global::UnityEngine.AudioSource)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// minDistance and maxDistance are assigned independently. Nothing here keeps
			// minDistance below maxDistance.
			obj.minDistance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minDistance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_maxDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AudioSource obj = (global::UnityEngine.AudioSource)o;
			float ret = obj.maxDistance;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxDistance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_maxDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AudioSource obj = (global::UnityEngine.AudioSource)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// Assigning maxDistance from Lua writes only this property. The code does not read
			// minDistance or compare the two.
			obj.maxDistance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxDistance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dopplerLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AudioSource obj = (global::UnityEngine.AudioSource)o;
			float ret = obj.dopplerLevel;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dopplerLevel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_dopplerLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AudioSource obj = (global::UnityEngine.AudioSource)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.dopplerLevel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dopplerLevel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rolloffMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AudioSource obj = (global::UnityEngine.AudioSource)o;
			global::UnityEngine.AudioRolloffMode ret = obj.rolloffMode;
			// The enum is pushed with ToLua.Push rather than lua_pushinteger, so its Lua form is
			// whatever tolua uses for that enum type.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rolloffMode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rolloffMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AudioSource obj = (global::UnityEngine.AudioSource)o;
			// CheckObject with the enum type returns a boxed value, and the cast unboxes it. A
			// value of another type is rejected before the cast.
			global::UnityEngine.AudioRolloffMode arg0 = (global::UnityEngine.AudioRolloffMode)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.AudioRolloffMode));
			obj.rolloffMode = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rolloffMode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ignoreListenerVolume(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AudioSource obj = (global::UnityEngine.AudioSource)o;
			bool ret = obj.ignoreListenerVolume;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ignoreListenerVolume on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ignoreListenerVolume(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AudioSource obj = (global::UnityEngine.AudioSource)o;
			// The two listener flags use separate setters, so changing ignoreListenerVolume does
			// not affect ignoreListenerPause.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ignoreListenerVolume = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ignoreListenerVolume on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ignoreListenerPause(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AudioSource obj = (global::UnityEngine.AudioSource)o;
			bool ret = obj.ignoreListenerPause;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ignoreListenerPause on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ignoreListenerPause(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AudioSource obj = (global::UnityEngine.AudioSource)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ignoreListenerPause = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ignoreListenerPause on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isPlaying(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AudioSource obj = (global::UnityEngine.AudioSource)o;
			// This getter is the only accessor for isPlaying, because Register gave it no setter.
			bool ret = obj.isPlaying;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isPlaying on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_time(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AudioSource obj = (global::UnityEngine.AudioSource)o;
			// Reading time pushes the current float value widened to a Lua number. Each read takes
			// a fresh value from the AudioSource.
			float ret = obj.time;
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
			global::UnityEngine.AudioSource obj = (global::UnityEngine.AudioSource)o;
			// The value is narrowed from double to float like the other numeric setters. For
			// example, 12.5 stays exactly 12.5 because it is representable in binary.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.time = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index time on a nil value");
		}
	}
}

/*
 * Binds UnityEngine.Animation for Lua scripts. Register maps each Lua-visible name to a static
 * callback. Lua later calls that callback with its state pointer; the callback reads arguments
 * from the stack, calls the Unity member, pushes any result and returns how many values it pushed.
 * Methods check the argument count and take the Animation from slot 1. Property callbacks fetch
 * the target loosely so a missing target can be reported as indexing nil. Every callback turns a
 * thrown .NET exception into a Lua error instead of letting it cross into native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.Animation to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_AnimationWrap
{
	/// <summary>
	/// RegVar pairs a getter with a setter; passing null as the setter, as for isPlaying, leaves
	/// that property read-only from Lua.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.Animation), typeof(global::UnityEngine.Behaviour), null);
		L.RegFunction("GetClipCount", GetClipCount);
		L.RegFunction("AddClip", AddClip);
		L.RegFunction("RemoveClip", RemoveClip);
		L.RegFunction("GetClip", GetClip);
		L.RegFunction("IsPlaying", IsPlaying);
		L.RegFunction("Play", Play);
		L.RegFunction("Stop", Stop);
		L.RegFunction("PlayQueued", PlayQueued);
		L.RegFunction("New", _CreateUnityEngine_Animation);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("clip", get_clip, set_clip);
		L.RegVar("playAutomatically", get_playAutomatically, set_playAutomatically);
		L.RegVar("wrapMode", get_wrapMode, set_wrapMode);
		L.RegVar("isPlaying", get_isPlaying, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as callable from native Lua code, which ahead-of-time
	/// compiled builds need for callbacks passed as function pointers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClipCount(IntPtr L)
	{
		try
		{
			// Exactly one slot, the Animation itself, which a Lua method call such as
			// anim:GetClipCount() supplies; the count goes back as a Lua integer.
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.Animation obj = (global::UnityEngine.Animation)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Animation));
			int o = obj.GetClipCount();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddClip(IntPtr L)
	{
		try
		{
			// Three slots: the Animation, the clip, and the name to register it under; CheckObject
			// raises a Lua error if slot 2 holds another type.
			ToLua.CheckArgsCount(L, 3);
			global::UnityEngine.Animation obj = (global::UnityEngine.Animation)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Animation));
			global::UnityEngine.AnimationClip arg0 = (global::UnityEngine.AnimationClip)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.AnimationClip));
			string arg1 = ToLua.CheckString(L, 3);
			obj.AddClip(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveClip(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Animation obj = (global::UnityEngine.Animation)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Animation));
			string arg0 = ToLua.CheckString(L, 2);
			obj.RemoveClip(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClip(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Animation obj = (global::UnityEngine.Animation)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Animation));
			string arg0 = ToLua.CheckString(L, 2);
			global::UnityEngine.AnimationClip o = obj.GetClip(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsPlaying(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Animation obj = (global::UnityEngine.Animation)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Animation));
			string arg0 = ToLua.CheckString(L, 2);
			bool o = obj.IsPlaying(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Play(IntPtr L)
	{
		try
		{
			// Dispatch rests on the argument count alone: anim:Play() plays the default clip and
			// anim:Play("run") plays the named one; both push Unity's success flag as a Lua
			// boolean.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				global::UnityEngine.Animation obj = (global::UnityEngine.Animation)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Animation));
				bool o = obj.Play();
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2)
			{
				global::UnityEngine.Animation obj = (global::UnityEngine.Animation)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Animation));
				string arg0 = ToLua.CheckString(L, 2);
				bool o = obj.Play(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// Any other count, for example a three-slot call that adds a play mode, is
				// rejected rather than partly applied.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Animation.Play");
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
			// Same count-based dispatch as Play: one slot stops everything, two stop only the
			// named state; nothing is pushed, hence return 0.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				global::UnityEngine.Animation obj = (global::UnityEngine.Animation)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Animation));
				obj.Stop();
				return 0;
			}
			else if (count == 2)
			{
				global::UnityEngine.Animation obj = (global::UnityEngine.Animation)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Animation));
				string arg0 = ToLua.CheckString(L, 2);
				obj.Stop(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Animation.Stop");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayQueued(IntPtr L)
	{
		try
		{
			// Only the name form of PlayQueued is bound, so an extra argument such as a queue mode
			// fails the count check.
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Animation obj = (global::UnityEngine.Animation)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Animation));
			string arg0 = ToLua.CheckString(L, 2);
			obj.PlayQueued(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Animation(IntPtr L)
	{
		try
		{
			// A zero-argument count is the only accepted form; the new Animation is handed to Lua
			// with ToLua.Push.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::UnityEngine.Animation obj = new global::UnityEngine.Animation();
				ToLua.Push(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Animation.New");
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
			// Installed as __eq, so Lua calls it with the two operands being compared. ToObject
			// does no type check here, unlike CheckObject.
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's == operator decides, comparing the underlying objects, so two
			// Lua wrappers of one Animation give true.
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
		// Declared before the try so the catch still has the target, or null if fetching it threw,
		// to hand to toluaL_exception with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// A plain cast rather than CheckObject; a missing target makes the member access below
			// throw, and the catch reports that as indexing a nil value.
			global::UnityEngine.Animation obj = (global::UnityEngine.Animation)o;
			global::UnityEngine.AnimationClip ret = obj.clip;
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
			global::UnityEngine.Animation obj = (global::UnityEngine.Animation)o;
			// The new clip must be an AnimationClip in slot 2; slot 1 is the Animation being
			// assigned to, as in anim.clip = c.
			global::UnityEngine.AnimationClip arg0 = (global::UnityEngine.AnimationClip)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.AnimationClip));
			obj.clip = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clip on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_playAutomatically(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Animation obj = (global::UnityEngine.Animation)o;
			bool ret = obj.playAutomatically;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playAutomatically on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_playAutomatically(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Animation obj = (global::UnityEngine.Animation)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.playAutomatically = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playAutomatically on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_wrapMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Animation obj = (global::UnityEngine.Animation)o;
			global::UnityEngine.WrapMode ret = obj.wrapMode;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wrapMode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_wrapMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Animation obj = (global::UnityEngine.Animation)o;
			// The enum is expected in the form tolua pushes enums, the same form get_wrapMode
			// produces with ToLua.Push, and the cast unboxes it.
			global::UnityEngine.WrapMode arg0 = (global::UnityEngine.WrapMode)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.WrapMode));
			obj.wrapMode = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wrapMode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isPlaying(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Animation obj = (global::UnityEngine.Animation)o;
			// Registered without a setter; it reports whether any clip is playing, unlike
			// IsPlaying, which asks about one named state.
			bool ret = obj.isPlaying;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isPlaying on a nil value");
		}
	}
}

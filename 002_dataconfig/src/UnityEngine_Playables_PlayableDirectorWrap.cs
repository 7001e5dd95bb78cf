/*
 * Binds a PlayableDirector component to Lua. Register opens a class table whose base is
 * MonoBehaviour, maps each Lua name to one static callback, and then closes the table. Every
 * callback reads its arguments from the Lua stack of L, calls the matching member on the director,
 * pushes any result and returns how many values it pushed. Method callbacks check the exact
 * argument count first; property callbacks take the director from slot 1 and any new value from
 * slot 2. Each callback catches exceptions and turns them into Lua errors through
 * toluaL_exception, so no exception leaves a callback that native Lua invoked.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.Playables.PlayableDirector to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_Playables_PlayableDirectorWrap
{
	/// <summary>
	/// Every RegFunction and RegVar attaches to the class opened by BeginClass, so they must sit
	/// between it and EndClass.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.Playables.PlayableDirector), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("SetGenericBinding", SetGenericBinding);
		L.RegFunction("GetGenericBinding", GetGenericBinding);
		L.RegFunction("Play", Play);
		L.RegFunction("Pause", Pause);
		L.RegFunction("Resume", Resume);
		L.RegFunction("Stop", Stop);
		// __eq makes Lua == between two directors go through op_Equality; __tostring reuses the
		// shared ToLua.op_ToString.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("playableAsset", get_playableAsset, set_playableAsset);
		L.RegVar("time", get_time, set_time);
		// state and duration get a null setter, so Lua can read them but not assign them.
		L.RegVar("state", get_state, null);
		L.RegVar("extrapolationMode", get_extrapolationMode, set_extrapolationMode);
		L.RegVar("duration", get_duration, null);
		// played, paused and stopped are events, not values: reading one yields an EventObject,
		// and assigning an EventObject back runs the set_ callback, which applies the add or
		// remove it carries.
		L.RegVar("played", get_played, set_played);
		L.RegVar("paused", get_paused, set_paused);
		L.RegVar("stopped", get_stopped, set_stopped);
		L.EndClass();
	}

	/// <summary>
	/// Needs exactly three stack values: the director, then two UnityEngine.Objects. CheckObject
	/// raises a Lua error if any slot holds the wrong type, and the callback returns 0 because it
	/// pushes nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetGenericBinding(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::UnityEngine.Playables.PlayableDirector obj = (global::UnityEngine.Playables.PlayableDirector)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Playables.PlayableDirector));
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Object));
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.CheckObject(L, 3, typeof(global::UnityEngine.Object));
			obj.SetGenericBinding(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Needs exactly two values, the director and the key object. It pushes whatever
	/// GetGenericBinding returns for that key and reports one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGenericBinding(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Playables.PlayableDirector obj = (global::UnityEngine.Playables.PlayableDirector)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Playables.PlayableDirector));
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Object));
			global::UnityEngine.Object o = obj.GetGenericBinding(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The director is the only value, because a colon call such as d:Play() passes it as self;
	/// d:Play(1) has two values and fails CheckArgsCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Play(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.Playables.PlayableDirector obj = (global::UnityEngine.Playables.PlayableDirector)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Playables.PlayableDirector));
			obj.Play();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same one-value check as Play; nothing is pushed back to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Pause(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.Playables.PlayableDirector obj = (global::UnityEngine.Playables.PlayableDirector)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Playables.PlayableDirector));
			obj.Pause();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as Pause, calling Resume on the director from slot 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Resume(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.Playables.PlayableDirector obj = (global::UnityEngine.Playables.PlayableDirector)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Playables.PlayableDirector));
			obj.Resume();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as Play, calling Stop on the director from slot 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Stop(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.Playables.PlayableDirector obj = (global::UnityEngine.Playables.PlayableDirector)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Playables.PlayableDirector));
			obj.Stop();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses ToObject instead of CheckObject, so no type check runs before the casts. A value that
	/// is not a UnityEngine.Object makes a cast throw, and the catch turns that into a Lua error.
	/// The comparison uses UnityEngine.Object's == operator, which treats a destroyed object as
	/// equal to null.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// o is declared outside the try so the catch can see it. If slot 1 is nil, o stays null,
	/// reading playableAsset throws, and the catch passes that o together with a message naming the
	/// property.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_playableAsset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Playables.PlayableDirector obj = (global::UnityEngine.Playables.PlayableDirector)o;
			global::UnityEngine.Playables.PlayableAsset ret = obj.playableAsset;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playableAsset on a nil value");
		}
	}

	/// <summary>
	/// The director comes from slot 1 and the asset from slot 2. CheckObject rejects a slot 2 value
	/// that is not a PlayableAsset before the assignment runs.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_playableAsset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Playables.PlayableDirector obj = (global::UnityEngine.Playables.PlayableDirector)o;
			global::UnityEngine.Playables.PlayableAsset arg0 = (global::UnityEngine.Playables.PlayableAsset)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Playables.PlayableAsset));
			obj.playableAsset = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playableAsset on a nil value");
		}
	}

	/// <summary>
	/// time is a double, so it is pushed as a Lua number without any narrowing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_time(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Playables.PlayableDirector obj = (global::UnityEngine.Playables.PlayableDirector)o;
			double ret = obj.time;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index time on a nil value");
		}
	}

	/// <summary>
	/// luaL_checknumber already returns a double, so the cast changes nothing. A non-number in slot
	/// 2 raises a Lua error instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_time(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Playables.PlayableDirector obj = (global::UnityEngine.Playables.PlayableDirector)o;
			double arg0 = (double)LuaDLL.luaL_checknumber(L, 2);
			obj.time = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index time on a nil value");
		}
	}

	/// <summary>
	/// PlayState is an enum, so it is pushed through ToLua.Push rather than as a plain number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_state(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Playables.PlayableDirector obj = (global::UnityEngine.Playables.PlayableDirector)o;
			global::UnityEngine.Playables.PlayState ret = obj.state;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index state on a nil value");
		}
	}

	/// <summary>
	/// DirectorWrapMode is an enum and is pushed through ToLua.Push, the same way as state.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_extrapolationMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Playables.PlayableDirector obj = (global::UnityEngine.Playables.PlayableDirector)o;
			global::UnityEngine.Playables.DirectorWrapMode ret = obj.extrapolationMode;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index extrapolationMode on a nil value");
		}
	}

	/// <summary>
	/// CheckObject checks slot 2 against the DirectorWrapMode type before the value is unboxed and
	/// assigned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_extrapolationMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Playables.PlayableDirector obj = (global::UnityEngine.Playables.PlayableDirector)o;
			global::UnityEngine.Playables.DirectorWrapMode arg0 = (global::UnityEngine.Playables.DirectorWrapMode)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Playables.DirectorWrapMode));
			obj.extrapolationMode = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index extrapolationMode on a nil value");
		}
	}

	/// <summary>
	/// Read-only, so there is no matching setter. The double is pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_duration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Playables.PlayableDirector obj = (global::UnityEngine.Playables.PlayableDirector)o;
			double ret = obj.duration;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index duration on a nil value");
		}
	}

	/// <summary>
	/// This getter never reads the director. Each read builds a new EventObject that holds only the
	/// event's full name. set_played later reads op and func from the EventObject it gets back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_played(IntPtr L)
	{
		ToLua.Push(L, new EventObject("UnityEngine.Playables.PlayableDirector.played"));
		return 1;
	}

	/// <summary>
	/// Slot 2 must be userdata. Any other value, such as a plain Lua function assigned directly,
	/// raises the error quoted below. An op other than Add or Sub changes nothing and still returns
	/// 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_played(IntPtr L)
	{
		try
		{
			global::UnityEngine.Playables.PlayableDirector obj = (global::UnityEngine.Playables.PlayableDirector)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Playables.PlayableDirector));
			EventObject arg0 = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'UnityEngine.Playables.PlayableDirector.played' can only appear on the left hand side of += or -= when used outside of the type 'UnityEngine.Playables.PlayableDirector'");
			}

			// DelegateTraits wraps arg0.func in a C# Action, and that Action is subscribed to the
			// director's event.
			if (arg0.op == EventOp.Add)
			{
				global::System.Action<global::UnityEngine.Playables.PlayableDirector> ev = (global::System.Action<global::UnityEngine.Playables.PlayableDirector>)DelegateTraits<global::System.Action<global::UnityEngine.Playables.PlayableDirector>>.Create(arg0.func);
				obj.played += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				// Fetches the event's current combined delegate and walks its invocation list. It
				// looks for a handler whose target is a LuaDelegate wrapping the same Lua function
				// as arg0.func.
				global::System.Action<global::UnityEngine.Playables.PlayableDirector> ev = (global::System.Action<global::UnityEngine.Playables.PlayableDirector>)LuaMisc.GetEventHandler(obj, typeof(global::UnityEngine.Playables.PlayableDirector), "played");
				Delegate[] ds = ev.GetInvocationList();
				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (global::System.Action<global::UnityEngine.Playables.PlayableDirector>)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					// The break stops at the first match. If one function was added twice, one
					// removal takes off one copy and the other copy keeps firing. The matched
					// handler's function goes to DelayDispose, not an immediate dispose.
					if (ld != null && ld.func == arg0.func)
					{
						obj.played -= ev;
						state.DelayDispose(ld.func);
						break;
					}
				}

				// arg0.func is disposed whether or not a match was found, because it was only
				// needed for the comparison above.
				arg0.func.Dispose();
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Works like get_played: it builds a fresh EventObject named after the paused event and never
	/// touches the director.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_paused(IntPtr L)
	{
		ToLua.Push(L, new EventObject("UnityEngine.Playables.PlayableDirector.paused"));
		return 1;
	}

	/// <summary>
	/// Uses the same add and remove scheme as set_played, applied to the paused event. Only the
	/// first handler wrapping the same Lua function is removed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_paused(IntPtr L)
	{
		try
		{
			global::UnityEngine.Playables.PlayableDirector obj = (global::UnityEngine.Playables.PlayableDirector)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Playables.PlayableDirector));
			EventObject arg0 = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'UnityEngine.Playables.PlayableDirector.paused' can only appear on the left hand side of += or -= when used outside of the type 'UnityEngine.Playables.PlayableDirector'");
			}

			if (arg0.op == EventOp.Add)
			{
				global::System.Action<global::UnityEngine.Playables.PlayableDirector> ev = (global::System.Action<global::UnityEngine.Playables.PlayableDirector>)DelegateTraits<global::System.Action<global::UnityEngine.Playables.PlayableDirector>>.Create(arg0.func);
				obj.paused += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				global::System.Action<global::UnityEngine.Playables.PlayableDirector> ev = (global::System.Action<global::UnityEngine.Playables.PlayableDirector>)LuaMisc.GetEventHandler(obj, typeof(global::UnityEngine.Playables.PlayableDirector), "paused");
				Delegate[] ds = ev.GetInvocationList();
				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (global::System.Action<global::UnityEngine.Playables.PlayableDirector>)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					if (ld != null && ld.func == arg0.func)
					{
						obj.paused -= ev;
						state.DelayDispose(ld.func);
						break;
					}
				}

				arg0.func.Dispose();
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Works like get_played, producing an EventObject for the stopped event.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_stopped(IntPtr L)
	{
		ToLua.Push(L, new EventObject("UnityEngine.Playables.PlayableDirector.stopped"));
		return 1;
	}

	/// <summary>
	/// Uses the same add and remove scheme as set_played, applied to the stopped event.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_stopped(IntPtr L)
	{
		try
		{
			global::UnityEngine.Playables.PlayableDirector obj = (global::UnityEngine.Playables.PlayableDirector)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Playables.PlayableDirector));
			EventObject arg0 = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'UnityEngine.Playables.PlayableDirector.stopped' can only appear on the left hand side of += or -= when used outside of the type 'UnityEngine.Playables.PlayableDirector'");
			}

			if (arg0.op == EventOp.Add)
			{
				global::System.Action<global::UnityEngine.Playables.PlayableDirector> ev = (global::System.Action<global::UnityEngine.Playables.PlayableDirector>)DelegateTraits<global::System.Action<global::UnityEngine.Playables.PlayableDirector>>.Create(arg0.func);
				obj.stopped += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				global::System.Action<global::UnityEngine.Playables.PlayableDirector> ev = (global::System.Action<global::UnityEngine.Playables.PlayableDirector>)LuaMisc.GetEventHandler(obj, typeof(global::UnityEngine.Playables.PlayableDirector), "stopped");
				Delegate[] ds = ev.GetInvocationList();
				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (global::System.Action<global::UnityEngine.Playables.PlayableDirector>)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					if (ld != null && ld.func == arg0.func)
					{
						obj.stopped -= ev;
						state.DelayDispose(ld.func);
						break;
					}
				}

				arg0.func.Dispose();
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

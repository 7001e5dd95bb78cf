/*
 * Exposes the static UnityEngine.Application API to Lua as a static library named Application
 * rather than a class with instances. Plain static properties have getters that push the current
 * value, and a few also have setters that read the new value from slot 2. Unity's events are
 * surfaced through EventObject: the getter hands Lua a token naming the event, and the setter
 * receives an EventObject carrying an add or remove operation and adds or removes a delegate that
 * wraps the Lua function. The three delegate-type entries at the end build delegates from Lua
 * functions so they can be passed to methods such as RegisterLogCallback.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.Application to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_ApplicationWrap
{
	public static void Register(LuaState L)
	{
		// The library has no object slot, so the methods below read their arguments from slot 1.
		L.BeginStaticLibs("Application");
		L.RegFunction("RegisterLogCallback", RegisterLogCallback);
		L.RegFunction("RegisterLogCallbackThreaded", RegisterLogCallbackThreaded);
		L.RegFunction("Quit", Quit);
		L.RegFunction("OpenURL", OpenURL);
		L.RegFunction("RequestAdvertisingIdentifierAsync", RequestAdvertisingIdentifierAsync);
		L.RegVar("persistentDataPath", get_persistentDataPath, null);
		L.RegVar("temporaryCachePath", get_temporaryCachePath, null);
		L.RegVar("dataPath", get_dataPath, null);
		L.RegVar("streamingAssetsPath", get_streamingAssetsPath, null);
		L.RegVar("platform", get_platform, null);
		L.RegVar("isPlaying", get_isPlaying, null);
		L.RegVar("isEditor", get_isEditor, null);
		L.RegVar("isMobilePlatform", get_isMobilePlatform, null);
		L.RegVar("isFocused", get_isFocused, null);
		L.RegVar("version", get_version, null);
		L.RegVar("unityVersion", get_unityVersion, null);
		L.RegVar("identifier", get_identifier, null);
		L.RegVar("bundleIdentifier", get_bundleIdentifier, null);
		L.RegVar("productName", get_productName, null);
		L.RegVar("companyName", get_companyName, null);
		L.RegVar("absoluteURL", get_absoluteURL, null);
		// Among the non-event properties, only targetFrameRate, runInBackground and
		// backgroundLoadingPriority take a setter; the rest are read-only.
		L.RegVar("targetFrameRate", get_targetFrameRate, set_targetFrameRate);
		L.RegVar("runInBackground", get_runInBackground, set_runInBackground);
		L.RegVar("backgroundLoadingPriority", get_backgroundLoadingPriority, set_backgroundLoadingPriority);
		L.RegVar("internetReachability", get_internetReachability, null);
		L.RegVar("systemLanguage", get_systemLanguage, null);
		// Events are registered as properties with both accessors; the setter is where
		// subscription and removal happen.
		L.RegVar("logMessageReceived", get_logMessageReceived, set_logMessageReceived);
		L.RegVar("logMessageReceivedThreaded", get_logMessageReceivedThreaded, set_logMessageReceivedThreaded);
		L.RegVar("lowMemory", get_lowMemory, set_lowMemory);
		L.RegVar("wantsToQuit", get_wantsToQuit, set_wantsToQuit);
		L.RegVar("quitting", get_quitting, set_quitting);
		// These are registered inside the same library, so Lua reaches them as
		// Application.LogCallback(fn) and so on.
		L.RegFunction("LogCallback", UnityEngine_Application_LogCallback);
		L.RegFunction("LowMemoryCallback", UnityEngine_Application_LowMemoryCallback);
		L.RegFunction("AdvertisingIdentifierCallback", UnityEngine_Application_AdvertisingIdentifierCallback);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RegisterLogCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckDelegate expects a LogCallback delegate in slot 1, such as one built by
			// Application.LogCallback(fn).
			global::UnityEngine.Application.LogCallback arg0 = (global::UnityEngine.Application.LogCallback)ToLua.CheckDelegate<global::UnityEngine.Application.LogCallback>(L, 1);
			global::UnityEngine.Application.RegisterLogCallback(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RegisterLogCallbackThreaded(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.Application.LogCallback arg0 = (global::UnityEngine.Application.LogCallback)ToLua.CheckDelegate<global::UnityEngine.Application.LogCallback>(L, 1);
			// Same as RegisterLogCallback, but the delegate goes to the threaded registration, so
			// the Lua function may be invoked off the main thread.
			global::UnityEngine.Application.RegisterLogCallbackThreaded(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Quit(IntPtr L)
	{
		try
		{
			// Zero slots quits with Unity's default exit code; one slot passes an exit code
			// truncated from the Lua number, so 1.9 becomes 1.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::UnityEngine.Application.Quit();
				return 0;
			}
			else if (count == 1)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				global::UnityEngine.Application.Quit(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Application.Quit");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OpenURL(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			global::UnityEngine.Application.OpenURL(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RequestAdvertisingIdentifierAsync(IntPtr L)
	{
		try
		{
			// Slot 1 must hold an AdvertisingIdentifierCallback, for example one built by
			// Application.AdvertisingIdentifierCallback(fn).
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.Application.AdvertisingIdentifierCallback arg0 = (global::UnityEngine.Application.AdvertisingIdentifierCallback)ToLua.CheckDelegate<global::UnityEngine.Application.AdvertisingIdentifierCallback>(L, 1);
			// The pushed boolean is Unity's answer on whether the request was accepted; the
			// identifier itself arrives later through the callback.
			bool o = global::UnityEngine.Application.RequestAdvertisingIdentifierAsync(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_persistentDataPath(IntPtr L)
	{
		try
		{
			// Static getters have no target to index, so the catch uses the plain exception
			// overload without a nil message.
			LuaDLL.lua_pushstring(L, global::UnityEngine.Application.persistentDataPath);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_temporaryCachePath(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::UnityEngine.Application.temporaryCachePath);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dataPath(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::UnityEngine.Application.dataPath);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_streamingAssetsPath(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::UnityEngine.Application.streamingAssetsPath);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_platform(IntPtr L)
	{
		try
		{
			// Enum-valued properties go out through ToLua.Push rather than a raw integer push such
			// as lua_pushinteger.
			ToLua.Push(L, global::UnityEngine.Application.platform);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isPlaying(IntPtr L)
	{
		try
		{
			// Each read queries Unity anew, so values such as isFocused reflect the moment of the
			// call.
			LuaDLL.lua_pushboolean(L, global::UnityEngine.Application.isPlaying);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isEditor(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, global::UnityEngine.Application.isEditor);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isMobilePlatform(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, global::UnityEngine.Application.isMobilePlatform);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isFocused(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, global::UnityEngine.Application.isFocused);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_version(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::UnityEngine.Application.version);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_unityVersion(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::UnityEngine.Application.unityVersion);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_identifier(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::UnityEngine.Application.identifier);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bundleIdentifier(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::UnityEngine.Application.bundleIdentifier);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_productName(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::UnityEngine.Application.productName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_companyName(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::UnityEngine.Application.companyName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_absoluteURL(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::UnityEngine.Application.absoluteURL);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_targetFrameRate(IntPtr L)
	{
		try
		{
			// targetFrameRate goes out as a Lua integer; its setter truncates a fractional value,
			// so 29.97 becomes 29.
			LuaDLL.lua_pushinteger(L, global::UnityEngine.Application.targetFrameRate);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_targetFrameRate(IntPtr L)
	{
		try
		{
			// The new value is read from slot 2 as in the instance setters; slot 1 is not used.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			global::UnityEngine.Application.targetFrameRate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_runInBackground(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, global::UnityEngine.Application.runInBackground);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_runInBackground(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			global::UnityEngine.Application.runInBackground = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_backgroundLoadingPriority(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::UnityEngine.Application.backgroundLoadingPriority);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_backgroundLoadingPriority(IntPtr L)
	{
		try
		{
			// ThreadPriority must arrive in the enum form CheckObject accepts, the form
			// get_backgroundLoadingPriority pushes.
			global::UnityEngine.ThreadPriority arg0 = (global::UnityEngine.ThreadPriority)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.ThreadPriority));
			global::UnityEngine.Application.backgroundLoadingPriority = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_internetReachability(IntPtr L)
	{
		try
		{
			// internetReachability is queried from Unity on each read and pushed as an enum value.
			ToLua.Push(L, global::UnityEngine.Application.internetReachability);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_systemLanguage(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::UnityEngine.Application.systemLanguage);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_logMessageReceived(IntPtr L)
	{
		// Each read builds a new EventObject that only names the event and carries no handler.
		// Subscribing works by assigning back an EventObject whose op and func are set, which
		// set_logMessageReceived then applies. There is no try block because nothing here reads
		// from the Lua stack.
		ToLua.Push(L, new EventObject("UnityEngine.Application.logMessageReceived"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_logMessageReceived(IntPtr L)
	{
		try
		{
			EventObject arg0 = null;

			// Anything other than userdata in slot 2, such as a function assigned directly, is
			// refused, so Lua can only add to or remove from the event and never replace its
			// handlers.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				// The cast assumes the userdata is an EventObject; any other userdata makes it
				// throw, and the catch turns that into a Lua error.
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'UnityEngine.Application.logMessageReceived' can only appear on the left hand side of += or -= when used outside of the type 'UnityEngine.Application'");
			}

			// An op that is neither Add nor Sub falls through both branches and changes nothing.
			if (arg0.op == EventOp.Add)
			{
				// Add wraps the Lua function in a new LogCallback delegate and subscribes it;
				// adding the same function twice subscribes two delegates.
				global::UnityEngine.Application.LogCallback ev = (global::UnityEngine.Application.LogCallback)DelegateTraits<global::UnityEngine.Application.LogCallback>.Create(arg0.func);
				global::UnityEngine.Application.logMessageReceived += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				// Removal cannot rebuild an equal delegate, because each wrapper is a distinct
				// object. Instead it fetches the event's current handler by name, with a null
				// target because the event is static, and searches that handler.
				global::UnityEngine.Application.LogCallback ev = (global::UnityEngine.Application.LogCallback)LuaMisc.GetEventHandler(null, typeof(global::UnityEngine.Application), "logMessageReceived");
				Delegate[] ds = ev.GetInvocationList();
				// The LuaState that owns this stack is needed for DelayDispose below.
				LuaState state = LuaState.Get(L);

				// GetInvocationList returns a separate array, so unsubscribing inside the loop
				// does not disturb the iteration.
				for (int i = 0; i < ds.Length; i++)
				{
					ev = (global::UnityEngine.Application.LogCallback)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					// A match is a delegate whose target is a LuaDelegate wrapping the same Lua
					// function. The break removes only the first match, so after fn is added
					// twice, one subtraction leaves one subscription. The removed wrapper's
					// function is queued with DelayDispose rather than disposed at once.
					if (ld != null && ld.func == arg0.func)
					{
						global::UnityEngine.Application.logMessageReceived -= ev;
						state.DelayDispose(ld.func);
						break;
					}
				}

				// The function reference carried by the EventObject is released whether or not a
				// match was found; the Add branch keeps it because the new delegate was built from
				// it.
				arg0.func.Dispose();
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_logMessageReceivedThreaded(IntPtr L)
	{
		// Same EventObject pattern as logMessageReceived, applied to the threaded log event.
		ToLua.Push(L, new EventObject("UnityEngine.Application.logMessageReceivedThreaded"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_logMessageReceivedThreaded(IntPtr L)
	{
		try
		{
			EventObject arg0 = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'UnityEngine.Application.logMessageReceivedThreaded' can only appear on the left hand side of += or -= when used outside of the type 'UnityEngine.Application'");
			}

			if (arg0.op == EventOp.Add)
			{
				global::UnityEngine.Application.LogCallback ev = (global::UnityEngine.Application.LogCallback)DelegateTraits<global::UnityEngine.Application.LogCallback>.Create(arg0.func);
				// Handlers added here are invoked by Unity's threaded log event, which may run off
				// the main thread.
				global::UnityEngine.Application.logMessageReceivedThreaded += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				// Removal mirrors set_logMessageReceived: find the first LuaDelegate over the same
				// function, unsubscribe it, delay-dispose its function, then release the
				// EventObject's function.
				global::UnityEngine.Application.LogCallback ev = (global::UnityEngine.Application.LogCallback)LuaMisc.GetEventHandler(null, typeof(global::UnityEngine.Application), "logMessageReceivedThreaded");
				Delegate[] ds = ev.GetInvocationList();
				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (global::UnityEngine.Application.LogCallback)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					if (ld != null && ld.func == arg0.func)
					{
						global::UnityEngine.Application.logMessageReceivedThreaded -= ev;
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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lowMemory(IntPtr L)
	{
		ToLua.Push(L, new EventObject("UnityEngine.Application.lowMemory"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_lowMemory(IntPtr L)
	{
		try
		{
			EventObject arg0 = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'UnityEngine.Application.lowMemory' can only appear on the left hand side of += or -= when used outside of the type 'UnityEngine.Application'");
			}

			if (arg0.op == EventOp.Add)
			{
				// lowMemory uses the parameterless LowMemoryCallback delegate type, but the add
				// and remove steps match those of the log events.
				global::UnityEngine.Application.LowMemoryCallback ev = (global::UnityEngine.Application.LowMemoryCallback)DelegateTraits<global::UnityEngine.Application.LowMemoryCallback>.Create(arg0.func);
				global::UnityEngine.Application.lowMemory += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				global::UnityEngine.Application.LowMemoryCallback ev = (global::UnityEngine.Application.LowMemoryCallback)LuaMisc.GetEventHandler(null, typeof(global::UnityEngine.Application), "lowMemory");
				Delegate[] ds = ev.GetInvocationList();
				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (global::UnityEngine.Application.LowMemoryCallback)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					if (ld != null && ld.func == arg0.func)
					{
						global::UnityEngine.Application.lowMemory -= ev;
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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_wantsToQuit(IntPtr L)
	{
		ToLua.Push(L, new EventObject("UnityEngine.Application.wantsToQuit"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_wantsToQuit(IntPtr L)
	{
		try
		{
			EventObject arg0 = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'UnityEngine.Application.wantsToQuit' can only appear on the left hand side of += or -= when used outside of the type 'UnityEngine.Application'");
			}

			if (arg0.op == EventOp.Add)
			{
				// wantsToQuit takes a Func<bool>, so the wrapped Lua function is expected to
				// return a boolean, which Unity uses to decide whether quitting proceeds.
				global::System.Func<bool> ev = (global::System.Func<bool>)DelegateTraits<global::System.Func<bool>>.Create(arg0.func);
				global::UnityEngine.Application.wantsToQuit += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				global::System.Func<bool> ev = (global::System.Func<bool>)LuaMisc.GetEventHandler(null, typeof(global::UnityEngine.Application), "wantsToQuit");
				Delegate[] ds = ev.GetInvocationList();
				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (global::System.Func<bool>)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					if (ld != null && ld.func == arg0.func)
					{
						global::UnityEngine.Application.wantsToQuit -= ev;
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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_quitting(IntPtr L)
	{
		ToLua.Push(L, new EventObject("UnityEngine.Application.quitting"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_quitting(IntPtr L)
	{
		try
		{
			EventObject arg0 = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'UnityEngine.Application.quitting' can only appear on the left hand side of += or -= when used outside of the type 'UnityEngine.Application'");
			}

			if (arg0.op == EventOp.Add)
			{
				// quitting takes a plain Action; apart from the delegate type, add and remove work
				// as for the other events.
				global::System.Action ev = (global::System.Action)DelegateTraits<global::System.Action>.Create(arg0.func);
				global::UnityEngine.Application.quitting += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				global::System.Action ev = (global::System.Action)LuaMisc.GetEventHandler(null, typeof(global::UnityEngine.Application), "quitting");
				Delegate[] ds = ev.GetInvocationList();
				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (global::System.Action)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					if (ld != null && ld.func == arg0.func)
					{
						global::UnityEngine.Application.quitting -= ev;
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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnityEngine_Application_LogCallback(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Slot 1 must be a Lua function, and it is checked before the count is examined, so a
			// missing function fails even when extra slots are present.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			// One slot wraps the function alone. Any larger count also binds the table in slot 2
			// with the function, for functions that expect a self table; slots past 2 are ignored.
			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<global::UnityEngine.Application.LogCallback>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::UnityEngine.Application.LogCallback>.Create(func, self);
				// The delegate goes back to Lua ready to pass to RegisterLogCallback or
				// RegisterLogCallbackThreaded.
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnityEngine_Application_LowMemoryCallback(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Same construction as the LogCallback factory, producing a LowMemoryCallback.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<global::UnityEngine.Application.LowMemoryCallback>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::UnityEngine.Application.LowMemoryCallback>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Same construction again; the resulting delegate is what
			// RequestAdvertisingIdentifierAsync expects in slot 1.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<global::UnityEngine.Application.AdvertisingIdentifierCallback>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::UnityEngine.Application.AdvertisingIdentifierCallback>.Create(func, self);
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

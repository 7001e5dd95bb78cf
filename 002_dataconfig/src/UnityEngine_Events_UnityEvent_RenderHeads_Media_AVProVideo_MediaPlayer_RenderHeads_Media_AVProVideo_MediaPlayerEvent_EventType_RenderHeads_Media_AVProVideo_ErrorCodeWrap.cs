/*
 * Binds one closed generic UnityEvent, whose listeners take a MediaPlayer, an event type and an
 * error code, into a tolua LuaState. It is registered under an explicit flattened Lua name, with
 * UnityEventBase as its Lua base. Each callback reads the event from index 1 with the generic
 * CheckObject, reads any further arguments, calls the matching UnityEvent member and returns how
 * many values it pushed. AddListener and RemoveListener turn a Lua value into a typed UnityAction
 * with CheckDelegate, while Invoke type-checks three arguments and forwards them to the event.
 * Exceptions are converted into Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.Events.UnityEvent&lt;RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode&gt; to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_Events_UnityEvent_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCodeWrap
{
	public static void Register(LuaState L)
	{
		// A closed generic type's C# name contains characters that cannot form a Lua name, so the
		// third argument supplies an underscore-joined name. RemoveAllListeners is registered here
		// as well, even though the UnityEventBase wrap also binds it.
		L.BeginClass(typeof(global::UnityEngine.Events.UnityEvent<global::RenderHeads.Media.AVProVideo.MediaPlayer, global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, global::RenderHeads.Media.AVProVideo.ErrorCode>), typeof(global::UnityEngine.Events.UnityEventBase), "UnityEvent_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCode");
		L.RegFunction("AddListener", AddListener);
		L.RegFunction("RemoveListener", RemoveListener);
		L.RegFunction("RemoveAllListeners", RemoveAllListeners);
		L.RegFunction("Invoke", Invoke);
		L.RegFunction("New", _CreateUnityEngine_Events_UnityEvent_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCode);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddListener(IntPtr L)
	{
		try
		{
			// Exactly two values are expected: the event at index 1 and the listener at index 2.
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Events.UnityEvent<global::RenderHeads.Media.AVProVideo.MediaPlayer, global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, global::RenderHeads.Media.AVProVideo.ErrorCode> obj = (global::UnityEngine.Events.UnityEvent<global::RenderHeads.Media.AVProVideo.MediaPlayer, global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, global::RenderHeads.Media.AVProVideo.ErrorCode>)ToLua.CheckObject<global::UnityEngine.Events.UnityEvent<global::RenderHeads.Media.AVProVideo.MediaPlayer, global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, global::RenderHeads.Media.AVProVideo.ErrorCode>>(L, 1);
			// CheckDelegate converts the Lua value at index 2 into a UnityAction of exactly this
			// three-parameter type before it is added.
			global::UnityEngine.Events.UnityAction<global::RenderHeads.Media.AVProVideo.MediaPlayer, global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, global::RenderHeads.Media.AVProVideo.ErrorCode> arg0 = (global::UnityEngine.Events.UnityAction<global::RenderHeads.Media.AVProVideo.MediaPlayer, global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, global::RenderHeads.Media.AVProVideo.ErrorCode>)ToLua.CheckDelegate<global::UnityEngine.Events.UnityAction<global::RenderHeads.Media.AVProVideo.MediaPlayer, global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, global::RenderHeads.Media.AVProVideo.ErrorCode>>(L, 2);
			obj.AddListener(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveListener(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Events.UnityEvent<global::RenderHeads.Media.AVProVideo.MediaPlayer, global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, global::RenderHeads.Media.AVProVideo.ErrorCode> obj = (global::UnityEngine.Events.UnityEvent<global::RenderHeads.Media.AVProVideo.MediaPlayer, global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, global::RenderHeads.Media.AVProVideo.ErrorCode>)ToLua.CheckObject<global::UnityEngine.Events.UnityEvent<global::RenderHeads.Media.AVProVideo.MediaPlayer, global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, global::RenderHeads.Media.AVProVideo.ErrorCode>>(L, 1);
			// The listener is converted the same way as in AddListener. Whether it matches a
			// stored listener is decided by UnityEvent.RemoveListener's comparison of the two
			// delegates.
			global::UnityEngine.Events.UnityAction<global::RenderHeads.Media.AVProVideo.MediaPlayer, global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, global::RenderHeads.Media.AVProVideo.ErrorCode> arg0 = (global::UnityEngine.Events.UnityAction<global::RenderHeads.Media.AVProVideo.MediaPlayer, global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, global::RenderHeads.Media.AVProVideo.ErrorCode>)ToLua.CheckDelegate<global::UnityEngine.Events.UnityAction<global::RenderHeads.Media.AVProVideo.MediaPlayer, global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, global::RenderHeads.Media.AVProVideo.ErrorCode>>(L, 2);
			obj.RemoveListener(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveAllListeners(IntPtr L)
	{
		try
		{
			// Takes only the event and returns no results.
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.Events.UnityEvent<global::RenderHeads.Media.AVProVideo.MediaPlayer, global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, global::RenderHeads.Media.AVProVideo.ErrorCode> obj = (global::UnityEngine.Events.UnityEvent<global::RenderHeads.Media.AVProVideo.MediaPlayer, global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, global::RenderHeads.Media.AVProVideo.ErrorCode>)ToLua.CheckObject<global::UnityEngine.Events.UnityEvent<global::RenderHeads.Media.AVProVideo.MediaPlayer, global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, global::RenderHeads.Media.AVProVideo.ErrorCode>>(L, 1);
			obj.RemoveAllListeners();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Invoke(IntPtr L)
	{
		try
		{
			// Invoke needs the event plus all three listener arguments, four values in total; no
			// shorter form is bound.
			ToLua.CheckArgsCount(L, 4);
			global::UnityEngine.Events.UnityEvent<global::RenderHeads.Media.AVProVideo.MediaPlayer, global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, global::RenderHeads.Media.AVProVideo.ErrorCode> obj = (global::UnityEngine.Events.UnityEvent<global::RenderHeads.Media.AVProVideo.MediaPlayer, global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, global::RenderHeads.Media.AVProVideo.ErrorCode>)ToLua.CheckObject<global::UnityEngine.Events.UnityEvent<global::RenderHeads.Media.AVProVideo.MediaPlayer, global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, global::RenderHeads.Media.AVProVideo.ErrorCode>>(L, 1);
			global::RenderHeads.Media.AVProVideo.MediaPlayer arg0 = (global::RenderHeads.Media.AVProVideo.MediaPlayer)ToLua.CheckObject(L, 2, typeof(global::RenderHeads.Media.AVProVideo.MediaPlayer));
			// Each argument is checked against its parameter type before the call. A mismatched
			// value at index 2, 3 or 4 therefore raises an error before Invoke runs.
			global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType arg1 = (global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType)ToLua.CheckObject(L, 3, typeof(global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType));
			global::RenderHeads.Media.AVProVideo.ErrorCode arg2 = (global::RenderHeads.Media.AVProVideo.ErrorCode)ToLua.CheckObject(L, 4, typeof(global::RenderHeads.Media.AVProVideo.ErrorCode));
			obj.Invoke(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Events_UnityEvent_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCode(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::UnityEngine.Events.UnityEvent<global::RenderHeads.Media.AVProVideo.MediaPlayer, global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, global::RenderHeads.Media.AVProVideo.ErrorCode> obj = new global::UnityEngine.Events.UnityEvent<global::RenderHeads.Media.AVProVideo.MediaPlayer, global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, global::RenderHeads.Media.AVProVideo.ErrorCode>();
				// PushObject hands the new, empty event to Lua as the single result.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument to New raises this error; the event can only be created empty.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Events.UnityEvent<RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode>.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

/*
 * Exposes AVPro's MediaPlayerEvent to Lua scripts through ToLua. Register declares the class with
 * its UnityEvent base type as parent, then binds HasListeners, AddListener, RemoveListener, a New
 * constructor and __tostring. Each bound function checks its arguments on the Lua stack, calls the
 * matching C# member and returns how many values it pushed back. C# exceptions are caught and
 * turned into Lua errors rather than escaping across the native callback.
 */
using System;
using LuaInterface;

public class RenderHeads_Media_AVProVideo_MediaPlayerEventWrap
{
	public static void Register(LuaState L)
	{
		// Functions registered between BeginClass and EndClass are placed in this class's Lua
		// table, so EndClass must come last.
		L.BeginClass(typeof(RenderHeads.Media.AVProVideo.MediaPlayerEvent), typeof(UnityEngine.Events.UnityEvent<RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode>));
		L.RegFunction("HasListeners", new LuaCSFunction(HasListeners));
		L.RegFunction("AddListener", new LuaCSFunction(AddListener));
		L.RegFunction("RemoveListener", new LuaCSFunction(RemoveListener));
		L.RegFunction("New", _CreateRenderHeads_Media_AVProVideo_MediaPlayerEvent);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRenderHeads_Media_AVProVideo_MediaPlayerEvent(IntPtr L)
	{
		try
		{
			// lua_gettop gives the argument count; only zero is accepted, so New() builds an event
			// while New(x) has a count of 1 and raises a Lua error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				RenderHeads.Media.AVProVideo.MediaPlayerEvent obj = new RenderHeads.Media.AVProVideo.MediaPlayerEvent();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: RenderHeads.Media.AVProVideo.MediaPlayerEvent.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HasListeners(IntPtr L)
	{
		try
		{
			// Exactly one argument, the event itself, is expected, as in ev:HasListeners().
			ToLua.CheckArgsCount(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayerEvent obj = (RenderHeads.Media.AVProVideo.MediaPlayerEvent)ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayerEvent>(L, 1);
			bool o = obj.HasListeners();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddListener(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			RenderHeads.Media.AVProVideo.MediaPlayerEvent obj = (RenderHeads.Media.AVProVideo.MediaPlayerEvent)ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayerEvent>(L, 1);
			// Argument 2 must be convertible to the three-parameter UnityAction; CheckDelegate
			// performs the conversion or raises an error.
			UnityEngine.Events.UnityAction<RenderHeads.Media.AVProVideo.MediaPlayer,RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType,RenderHeads.Media.AVProVideo.ErrorCode> arg0 = (UnityEngine.Events.UnityAction<RenderHeads.Media.AVProVideo.MediaPlayer,RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType,RenderHeads.Media.AVProVideo.ErrorCode>)ToLua.CheckDelegate<UnityEngine.Events.UnityAction<RenderHeads.Media.AVProVideo.MediaPlayer,RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType,RenderHeads.Media.AVProVideo.ErrorCode>>(L, 2);
			obj.AddListener(arg0);
			// Nothing is pushed, so the Lua call returns no values.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveListener(IntPtr L)
	{
		try
		{
			// Same two-argument layout as AddListener: the event, then the listener.
			ToLua.CheckArgsCount(L, 2);
			RenderHeads.Media.AVProVideo.MediaPlayerEvent obj = (RenderHeads.Media.AVProVideo.MediaPlayerEvent)ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayerEvent>(L, 1);
			UnityEngine.Events.UnityAction<RenderHeads.Media.AVProVideo.MediaPlayer,RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType,RenderHeads.Media.AVProVideo.ErrorCode> arg0 = (UnityEngine.Events.UnityAction<RenderHeads.Media.AVProVideo.MediaPlayer,RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType,RenderHeads.Media.AVProVideo.ErrorCode>)ToLua.CheckDelegate<UnityEngine.Events.UnityAction<RenderHeads.Media.AVProVideo.MediaPlayer,RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType,RenderHeads.Media.AVProVideo.ErrorCode>>(L, 2);
			obj.RemoveListener(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

/// <summary>
/// Exposes RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its values and IntToEnum.
/// </summary>
public class RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventTypeWrap
{
	/// <summary>
	/// Builds the Lua enum table for EventType, then installs this class's CheckType and Push as
	/// the type's check and push hooks. The table is opened by BeginEnum and closed by EndEnum, and
	/// every RegVar and RegFunction in between lands in that table.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType));
		// Each value gets a getter and a null setter, so Lua code can read EventType.MetaDataReady
		// but no setter is given for assigning it. The getter pushes the C# enum value, not a
		// plain number.
		L.RegVar("MetaDataReady", get_MetaDataReady, null);
		L.RegVar("ReadyToPlay", get_ReadyToPlay, null);
		L.RegVar("Started", get_Started, null);
		L.RegVar("FirstFrameReady", get_FirstFrameReady, null);
		L.RegVar("FinishedPlaying", get_FinishedPlaying, null);
		L.RegVar("Closing", get_Closing, null);
		L.RegVar("Error", get_Error, null);
		L.RegVar("SubtitleChange", get_SubtitleChange, null);
		L.RegVar("Stalled", get_Stalled, null);
		L.RegVar("Unstalled", get_Unstalled, null);
		L.RegVar("ResolutionChanged", get_ResolutionChanged, null);
		L.RegVar("StartedSeeking", get_StartedSeeking, null);
		L.RegVar("FinishedSeeking", get_FinishedSeeking, null);
		L.RegVar("StartedBuffering", get_StartedBuffering, null);
		L.RegVar("FinishedBuffering", get_FinishedBuffering, null);
		L.RegVar("PropertiesChanged", get_PropertiesChanged, null);
		L.RegVar("PlaylistItemChanged", get_PlaylistItemChanged, null);
		L.RegVar("PlaylistFinished", get_PlaylistFinished, null);
		// IntToEnum sits on the enum table, so Lua calls it as EventType.IntToEnum(n), with the
		// number at stack index 1.
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These hooks are static fields keyed by the enum type, so from here on any code that
		// checks or pushes an EventType through TypeTraits or StackTraits reaches CheckType and
		// Push below.
		LuaInterface.TypeTraits<global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType>.Check = CheckType;
		LuaInterface.StackTraits<global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType>.Push = Push;
	}

	/// <summary>
	/// Forwards to the library's enum push, so an EventType reaches Lua in the same form the get_
	/// getters produce.
	/// </summary>
	static void Push(System.IntPtr L, global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	/// <summary>
	/// Answers whether the Lua value at stack index pos counts as an EventType under the library's
	/// enum check; it pushes nothing.
	/// </summary>
	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType), L, pos);
	}

	/// <summary>
	/// The attribute marks each callback as called from native Lua code, which ahead-of-time builds
	/// such as IL2CPP need before a static method can be handed to Lua as a C function pointer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_MetaDataReady(System.IntPtr L)
	{
		// Every getter pushes one value onto the Lua stack and returns 1, the number of results
		// Lua takes from the call; with 0 the Lua side would see nil.
		LuaInterface.ToLua.Push(L, global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType.MetaDataReady);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ReadyToPlay(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType.ReadyToPlay);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Started(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType.Started);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_FirstFrameReady(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType.FirstFrameReady);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_FinishedPlaying(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType.FinishedPlaying);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Closing(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType.Closing);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Error(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType.Error);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SubtitleChange(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType.SubtitleChange);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Stalled(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType.Stalled);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Unstalled(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType.Unstalled);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ResolutionChanged(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType.ResolutionChanged);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_StartedSeeking(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType.StartedSeeking);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_FinishedSeeking(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType.FinishedSeeking);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_StartedBuffering(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType.StartedBuffering);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_FinishedBuffering(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType.FinishedBuffering);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PropertiesChanged(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType.PropertiesChanged);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PlaylistItemChanged(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType.PlaylistItemChanged);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PlaylistFinished(System.IntPtr L)
	{
		// PlaylistFinished is the last value registered. A new EventType member needs its own
		// RegVar line and getter like these before Lua can see it.
		LuaInterface.ToLua.Push(L, global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType.PlaylistFinished);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// Reads argument 1 with lua_tonumber, which gives 0 for a value that is neither a number
		// nor a numeric string, and then casts it. The cast from double truncates, so 2.9 becomes
		// value 2. It also keeps any number as is, so 99 yields an EventType with value 99 whether
		// or not a member has that value.
		global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType arg0 = (global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}

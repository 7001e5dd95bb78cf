/// <summary>
/// Exposes UnityEngine.Events.UnityEvent&lt;RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode&gt; to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class UnityEngine_Events_UnityEvent_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCodeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.Events.UnityEvent<global::RenderHeads.Media.AVProVideo.MediaPlayer, global::RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, global::RenderHeads.Media.AVProVideo.ErrorCode>), typeof(global::UnityEngine.Events.UnityEventBase), "UnityEvent_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCode");
		L.EndClass();
	}
}

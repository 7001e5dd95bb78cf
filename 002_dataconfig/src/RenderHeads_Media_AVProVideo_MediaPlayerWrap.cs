/// <summary>
/// Exposes RenderHeads.Media.AVProVideo.MediaPlayer to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class RenderHeads_Media_AVProVideo_MediaPlayerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::RenderHeads.Media.AVProVideo.MediaPlayer), typeof(global::UnityEngine.MonoBehaviour), null);
		L.EndClass();
	}
}

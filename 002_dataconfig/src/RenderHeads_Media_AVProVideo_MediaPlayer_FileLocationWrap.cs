/// <summary>
/// Exposes RenderHeads.Media.AVProVideo.MediaPlayer.FileLocation to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its values and IntToEnum.
/// </summary>
public class RenderHeads_Media_AVProVideo_MediaPlayer_FileLocationWrap
{
	/// <summary>
	/// Registers the five FileLocation values as read-only getters plus IntToEnum between BeginEnum
	/// and EndEnum, then sets the type's check and push hooks.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(global::RenderHeads.Media.AVProVideo.MediaPlayer.FileLocation));
		L.RegVar("AbsolutePathOrURL", get_AbsolutePathOrURL, null);
		L.RegVar("RelativeToProjectFolder", get_RelativeToProjectFolder, null);
		L.RegVar("RelativeToStreamingAssetsFolder", get_RelativeToStreamingAssetsFolder, null);
		L.RegVar("RelativeToDataFolder", get_RelativeToDataFolder, null);
		L.RegVar("RelativeToPeristentDataFolder", get_RelativeToPeristentDataFolder, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// From here on, TypeTraits and StackTraits route FileLocation checks and pushes to
		// CheckType and Push below.
		LuaInterface.TypeTraits<global::RenderHeads.Media.AVProVideo.MediaPlayer.FileLocation>.Check = CheckType;
		LuaInterface.StackTraits<global::RenderHeads.Media.AVProVideo.MediaPlayer.FileLocation>.Push = Push;
	}

	static void Push(System.IntPtr L, global::RenderHeads.Media.AVProVideo.MediaPlayer.FileLocation arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		// Answers whether stack slot pos holds a FileLocation under the library's enum check,
		// without touching the stack.
		return LuaInterface.TypeChecker.CheckEnumType(typeof(global::RenderHeads.Media.AVProVideo.MediaPlayer.FileLocation), L, pos);
	}

	/// <summary>
	/// The attribute lets native Lua code call this static method through a function pointer in
	/// ahead-of-time builds.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_AbsolutePathOrURL(System.IntPtr L)
	{
		// Pushes the enum value and returns 1, the one result Lua receives when a script reads
		// FileLocation.AbsolutePathOrURL.
		LuaInterface.ToLua.Push(L, global::RenderHeads.Media.AVProVideo.MediaPlayer.FileLocation.AbsolutePathOrURL);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RelativeToProjectFolder(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::RenderHeads.Media.AVProVideo.MediaPlayer.FileLocation.RelativeToProjectFolder);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RelativeToStreamingAssetsFolder(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::RenderHeads.Media.AVProVideo.MediaPlayer.FileLocation.RelativeToStreamingAssetsFolder);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RelativeToDataFolder(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::RenderHeads.Media.AVProVideo.MediaPlayer.FileLocation.RelativeToDataFolder);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RelativeToPeristentDataFolder(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::RenderHeads.Media.AVProVideo.MediaPlayer.FileLocation.RelativeToPeristentDataFolder);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// Argument 1 is read with lua_tonumber, which yields 0 for a non-numeric value, and then
		// truncated by the cast. So 3.7 gives value 3, and a number that matches no member is kept
		// as that number.
		global::RenderHeads.Media.AVProVideo.MediaPlayer.FileLocation arg0 = (global::RenderHeads.Media.AVProVideo.MediaPlayer.FileLocation)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}

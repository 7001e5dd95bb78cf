/// <summary>
/// Exposes YouMe.YouMeEvent to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its values and IntToEnum.
/// </summary>
public class YouMe_YouMeEventWrap
{
	/// <summary>
	/// Builds the Lua enum table for YouMe.YouMeEvent. BeginEnum opens it, each RegVar adds one
	/// member, IntToEnum is added as a function, and EndEnum closes it. The two trait assignments
	/// then hook the type into tolua's generic check and push paths.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(global::YouMe.YouMeEvent));
		// Each member is registered with a getter and a null setter, so Lua code can read these
		// values but is given no setter. The fifteen registrations match the fifteen get_ methods
		// below one to one.
		L.RegVar("YOUME_EVENT_INIT_OK", get_YOUME_EVENT_INIT_OK, null);
		L.RegVar("YOUME_EVENT_INIT_FAILED", get_YOUME_EVENT_INIT_FAILED, null);
		L.RegVar("YOUME_EVENT_OTHERS_MIC_ON", get_YOUME_EVENT_OTHERS_MIC_ON, null);
		L.RegVar("YOUME_EVENT_OTHERS_MIC_OFF", get_YOUME_EVENT_OTHERS_MIC_OFF, null);
		L.RegVar("YOUME_EVENT_OTHERS_SPEAKER_ON", get_YOUME_EVENT_OTHERS_SPEAKER_ON, null);
		L.RegVar("YOUME_EVENT_OTHERS_SPEAKER_OFF", get_YOUME_EVENT_OTHERS_SPEAKER_OFF, null);
		L.RegVar("YOUME_EVENT_OTHERS_VOICE_ON", get_YOUME_EVENT_OTHERS_VOICE_ON, null);
		L.RegVar("YOUME_EVENT_OTHERS_VOICE_OFF", get_YOUME_EVENT_OTHERS_VOICE_OFF, null);
		L.RegVar("YOUME_EVENT_MY_MIC_LEVEL", get_YOUME_EVENT_MY_MIC_LEVEL, null);
		L.RegVar("YOUME_EVENT_MIC_CTR_ON", get_YOUME_EVENT_MIC_CTR_ON, null);
		L.RegVar("YOUME_EVENT_MIC_CTR_OFF", get_YOUME_EVENT_MIC_CTR_OFF, null);
		L.RegVar("YOUME_EVENT_SPEAKER_CTR_ON", get_YOUME_EVENT_SPEAKER_CTR_ON, null);
		L.RegVar("YOUME_EVENT_SPEAKER_CTR_OFF", get_YOUME_EVENT_SPEAKER_CTR_OFF, null);
		L.RegVar("YOUME_EVENT_LISTEN_OTHER_ON", get_YOUME_EVENT_LISTEN_OTHER_ON, null);
		L.RegVar("YOUME_EVENT_LISTEN_OTHER_OFF", get_YOUME_EVENT_LISTEN_OTHER_OFF, null);
		L.RegFunction("IntToEnum", IntToEnum);
		// EndEnum closes the table that BeginEnum opened, so any further member must be registered
		// above this line.
		L.EndEnum();
		// After these two assignments, generic tolua calls through TypeTraits<YouMeEvent>.Check
		// and StackTraits<YouMeEvent>.Push reach CheckType and Push below. They take effect only
		// once Register has run.
		LuaInterface.TypeTraits<global::YouMe.YouMeEvent>.Check = CheckType;
		LuaInterface.StackTraits<global::YouMe.YouMeEvent>.Push = Push;
	}

	/// <summary>
	/// Forwards to ToLua.Push so StackTraits has a method with this enum's exact parameter type.
	/// </summary>
	static void Push(System.IntPtr L, global::YouMe.YouMeEvent arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	/// <summary>
	/// Reports whether the Lua value at stack index pos is acceptable as a YouMeEvent, using
	/// TypeChecker.CheckEnumType with this enum's Type.
	/// </summary>
	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(global::YouMe.YouMeEvent), L, pos);
	}

	/// <summary>
	/// Each getter pushes one constant and returns 1, the count of values it leaves on the Lua
	/// stack. It reads no argument and no instance, which is why it has no try/catch, unlike the
	/// class wraps.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_EVENT_INIT_OK(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::YouMe.YouMeEvent.YOUME_EVENT_INIT_OK);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_EVENT_INIT_FAILED(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::YouMe.YouMeEvent.YOUME_EVENT_INIT_FAILED);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_EVENT_OTHERS_MIC_ON(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::YouMe.YouMeEvent.YOUME_EVENT_OTHERS_MIC_ON);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_EVENT_OTHERS_MIC_OFF(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::YouMe.YouMeEvent.YOUME_EVENT_OTHERS_MIC_OFF);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_EVENT_OTHERS_SPEAKER_ON(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::YouMe.YouMeEvent.YOUME_EVENT_OTHERS_SPEAKER_ON);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_EVENT_OTHERS_SPEAKER_OFF(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::YouMe.YouMeEvent.YOUME_EVENT_OTHERS_SPEAKER_OFF);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_EVENT_OTHERS_VOICE_ON(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::YouMe.YouMeEvent.YOUME_EVENT_OTHERS_VOICE_ON);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_EVENT_OTHERS_VOICE_OFF(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::YouMe.YouMeEvent.YOUME_EVENT_OTHERS_VOICE_OFF);
		return 1;
	}

	/// <summary>
	/// This getter follows the same one-push, return-1 pattern as all the others.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_EVENT_MY_MIC_LEVEL(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::YouMe.YouMeEvent.YOUME_EVENT_MY_MIC_LEVEL);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_EVENT_MIC_CTR_ON(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::YouMe.YouMeEvent.YOUME_EVENT_MIC_CTR_ON);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_EVENT_MIC_CTR_OFF(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::YouMe.YouMeEvent.YOUME_EVENT_MIC_CTR_OFF);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_EVENT_SPEAKER_CTR_ON(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::YouMe.YouMeEvent.YOUME_EVENT_SPEAKER_CTR_ON);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_EVENT_SPEAKER_CTR_OFF(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::YouMe.YouMeEvent.YOUME_EVENT_SPEAKER_CTR_OFF);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_EVENT_LISTEN_OTHER_ON(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::YouMe.YouMeEvent.YOUME_EVENT_LISTEN_OTHER_ON);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_EVENT_LISTEN_OTHER_OFF(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::YouMe.YouMeEvent.YOUME_EVENT_LISTEN_OTHER_OFF);
		return 1;
	}

	/// <summary>
	/// This is the only function here that reads an argument. It converts the number at index 1 and
	/// pushes the enum value back, returning 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber gives a double, and the cast passes through the enum's integer type and
		// drops any fraction, so 2.9 becomes 2. A number that matches no member still yields an
		// enum value carrying that integer, and an argument that is not a number reads as 0.
		global::YouMe.YouMeEvent arg0 = (global::YouMe.YouMeEvent)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}

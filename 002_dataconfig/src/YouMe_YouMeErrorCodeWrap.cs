/// <summary>
/// Makes the YouMe.YouMeErrorCode enum readable from Lua scripts through the LuaInterface binding
/// layer. Register opens an enum table on the given LuaState, attaches a read-only getter for each
/// enum member and an IntToEnum conversion function, and then closes the table. After that it
/// installs this file's CheckType and Push as the type-level hooks, so other bound code can check
/// and push this enum generically. Each getter is a native callback that pushes one fixed enum
/// value onto the Lua stack and reports one result. Register has to run on a live state before Lua
/// code can read any of these names.
/// </summary>
public class YouMe_YouMeErrorCodeWrap {
	/// <summary>
	/// The order of calls matters here: BeginEnum opens the table that every following RegVar and
	/// RegFunction call writes into, and EndEnum closes it. A registration placed after EndEnum
	/// would land outside the enum table.
	/// </summary>
	public static void Register(LuaInterface.LuaState L) {
		L.BeginEnum(typeof(YouMe.YouMeErrorCode));
		// Passing null as the setter registers only a getter, so Lua can read each name but cannot
		// assign to it. Each name maps to the getter method of the same name further down.
		L.RegVar("YOUME_SUCCESS", get_YOUME_SUCCESS, null);
		L.RegVar("YOUME_ERROR_API_NOT_SUPPORTED", get_YOUME_ERROR_API_NOT_SUPPORTED, null);
		L.RegVar("YOUME_ERROR_INVALID_PARAM", get_YOUME_ERROR_INVALID_PARAM, null);
		L.RegVar("YOUME_ERROR_ALREADY_INIT", get_YOUME_ERROR_ALREADY_INIT, null);
		L.RegVar("YOUME_ERROR_NOT_INIT", get_YOUME_ERROR_NOT_INIT, null);
		L.RegVar("YOUME_ERROR_CHANNEL_EXIST", get_YOUME_ERROR_CHANNEL_EXIST, null);
		L.RegVar("YOUME_ERROR_CHANNEL_NOT_EXIST", get_YOUME_ERROR_CHANNEL_NOT_EXIST, null);
		L.RegVar("YOUME_ERROR_WRONG_STATE", get_YOUME_ERROR_WRONG_STATE, null);
		L.RegVar("YOUME_ERROR_NOT_ALLOWED_MOBILE_NETWROK", get_YOUME_ERROR_NOT_ALLOWED_MOBILE_NETWROK, null);
		L.RegVar("YOUME_ERROR_WRONG_CHANNEL_MODE", get_YOUME_ERROR_WRONG_CHANNEL_MODE, null);
		L.RegVar("YOUME_ERROR_TOO_MANY_CHANNELS", get_YOUME_ERROR_TOO_MANY_CHANNELS, null);
		L.RegVar("YOUME_ERROR_TOKEN_ERROR", get_YOUME_ERROR_TOKEN_ERROR, null);
		L.RegVar("YOUME_ERROR_NOT_IN_CHANNEL", get_YOUME_ERROR_NOT_IN_CHANNEL, null);
		L.RegVar("YOUME_ERROR_BE_KICK", get_YOUME_ERROR_BE_KICK, null);
		L.RegVar("YOUME_ERROR_MEMORY_OUT", get_YOUME_ERROR_MEMORY_OUT, null);
		L.RegVar("YOUME_ERROR_START_FAILED", get_YOUME_ERROR_START_FAILED, null);
		L.RegVar("YOUME_ERROR_STOP_FAILED", get_YOUME_ERROR_STOP_FAILED, null);
		L.RegVar("YOUME_ERROR_ILLEGAL_SDK", get_YOUME_ERROR_ILLEGAL_SDK, null);
		L.RegVar("YOUME_ERROR_SERVER_INVALID", get_YOUME_ERROR_SERVER_INVALID, null);
		L.RegVar("YOUME_ERROR_NETWORK_ERROR", get_YOUME_ERROR_NETWORK_ERROR, null);
		L.RegVar("YOUME_ERROR_SERVER_INTER_ERROR", get_YOUME_ERROR_SERVER_INTER_ERROR, null);
		L.RegVar("YOUME_ERROR_QUERY_RESTAPI_FAIL", get_YOUME_ERROR_QUERY_RESTAPI_FAIL, null);
		L.RegVar("YOUME_ERROR_USER_ABORT", get_YOUME_ERROR_USER_ABORT, null);
		L.RegVar("YOUME_ERROR_SEND_MESSAGE_FAIL", get_YOUME_ERROR_SEND_MESSAGE_FAIL, null);
		L.RegVar("YOUME_ERROR_REC_INIT_FAILED", get_YOUME_ERROR_REC_INIT_FAILED, null);
		L.RegVar("YOUME_ERROR_REC_NO_PERMISSION", get_YOUME_ERROR_REC_NO_PERMISSION, null);
		L.RegVar("YOUME_ERROR_REC_NO_DATA", get_YOUME_ERROR_REC_NO_DATA, null);
		L.RegVar("YOUME_ERROR_REC_OTHERS", get_YOUME_ERROR_REC_OTHERS, null);
		L.RegVar("YOUME_ERROR_REC_PERMISSION_UNDEFINED", get_YOUME_ERROR_REC_PERMISSION_UNDEFINED, null);
		L.RegVar("YOUME_ERROR_GRABMIC_FULL", get_YOUME_ERROR_GRABMIC_FULL, null);
		L.RegVar("YOUME_ERROR_GRABMIC_HASEND", get_YOUME_ERROR_GRABMIC_HASEND, null);
		L.RegVar("YOUME_ERROR_INVITEMIC_NOUSER", get_YOUME_ERROR_INVITEMIC_NOUSER, null);
		L.RegVar("YOUME_ERROR_INVITEMIC_OFFLINE", get_YOUME_ERROR_INVITEMIC_OFFLINE, null);
		L.RegVar("YOUME_ERROR_INVITEMIC_REJECT", get_YOUME_ERROR_INVITEMIC_REJECT, null);
		L.RegVar("YOUME_ERROR_INVITEMIC_TIMEOUT", get_YOUME_ERROR_INVITEMIC_TIMEOUT, null);
		L.RegVar("YOUME_ERROR_WHITE_SOMEUSER_ABNORMAL", get_YOUME_ERROR_WHITE_SOMEUSER_ABNORMAL, null);
		L.RegVar("YOUME_ERROR_UNKNOWN", get_YOUME_ERROR_UNKNOWN, null);
		// IntToEnum is the one function in the table; it lets Lua turn a plain number back into a
		// YouMeErrorCode value.
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These hooks are assigned after the table is closed and are static on the generic trait
		// types. They apply to the enum type as a whole, not to the one LuaState passed in, and a
		// second call to Register simply assigns the same delegates again.
		LuaInterface.TypeTraits<YouMe.YouMeErrorCode>.Check = CheckType;
		LuaInterface.StackTraits<YouMe.YouMeErrorCode>.Push = Push;
	}

	/// <summary>
	/// Push is the delegate handed to StackTraits. It forwards to the ToLua.Push overload that
	/// takes this enum, so generic code pushes the value exactly as the getters below do.
	/// </summary>
	static void Push(System.IntPtr L, YouMe.YouMeErrorCode arg) {
		LuaInterface.ToLua.Push(L, arg);
	}

	/// <summary>
	/// CheckType is the delegate handed to TypeTraits. It reports whether the Lua value at stack
	/// index pos can be read as this enum type, and leaves the actual test to
	/// TypeChecker.CheckEnumType.
	/// </summary>
	static bool CheckType(System.IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckEnumType(typeof(YouMe.YouMeErrorCode), L, pos);
	}

	/// <summary>
	/// The attribute marks the method as a native callback with the LuaCSFunction signature, so
	/// Lua's C side can call it directly on ahead-of-time compiled Mono or IL2CPP targets. Every
	/// getter and IntToEnum carries it for the same reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_SUCCESS(System.IntPtr L) {
		// Each getter ignores any arguments on the stack and pushes one constant enum member.
		LuaInterface.ToLua.Push(L, YouMe.YouMeErrorCode.YOUME_SUCCESS);
		// Returning 1 tells Lua that exactly one value was pushed as the result. Returning a
		// different count would leave Lua reading the wrong number of results from the stack.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_ERROR_API_NOT_SUPPORTED(System.IntPtr L) {
		// The getters differ only in which member they push, so adding an enum member takes three
		// steps: a new getter like this one, a matching RegVar line in Register, and the same
		// attribute on the getter.
		LuaInterface.ToLua.Push(L, YouMe.YouMeErrorCode.YOUME_ERROR_API_NOT_SUPPORTED);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_ERROR_INVALID_PARAM(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, YouMe.YouMeErrorCode.YOUME_ERROR_INVALID_PARAM);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_ERROR_ALREADY_INIT(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, YouMe.YouMeErrorCode.YOUME_ERROR_ALREADY_INIT);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_ERROR_NOT_INIT(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, YouMe.YouMeErrorCode.YOUME_ERROR_NOT_INIT);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_ERROR_CHANNEL_EXIST(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, YouMe.YouMeErrorCode.YOUME_ERROR_CHANNEL_EXIST);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_ERROR_CHANNEL_NOT_EXIST(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, YouMe.YouMeErrorCode.YOUME_ERROR_CHANNEL_NOT_EXIST);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_ERROR_WRONG_STATE(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, YouMe.YouMeErrorCode.YOUME_ERROR_WRONG_STATE);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_ERROR_NOT_ALLOWED_MOBILE_NETWROK(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, YouMe.YouMeErrorCode.YOUME_ERROR_NOT_ALLOWED_MOBILE_NETWROK);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_ERROR_WRONG_CHANNEL_MODE(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, YouMe.YouMeErrorCode.YOUME_ERROR_WRONG_CHANNEL_MODE);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_ERROR_TOO_MANY_CHANNELS(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, YouMe.YouMeErrorCode.YOUME_ERROR_TOO_MANY_CHANNELS);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_ERROR_TOKEN_ERROR(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, YouMe.YouMeErrorCode.YOUME_ERROR_TOKEN_ERROR);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_ERROR_NOT_IN_CHANNEL(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, YouMe.YouMeErrorCode.YOUME_ERROR_NOT_IN_CHANNEL);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_ERROR_BE_KICK(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, YouMe.YouMeErrorCode.YOUME_ERROR_BE_KICK);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_ERROR_MEMORY_OUT(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, YouMe.YouMeErrorCode.YOUME_ERROR_MEMORY_OUT);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_ERROR_START_FAILED(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, YouMe.YouMeErrorCode.YOUME_ERROR_START_FAILED);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_ERROR_STOP_FAILED(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, YouMe.YouMeErrorCode.YOUME_ERROR_STOP_FAILED);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_ERROR_ILLEGAL_SDK(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, YouMe.YouMeErrorCode.YOUME_ERROR_ILLEGAL_SDK);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_ERROR_SERVER_INVALID(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, YouMe.YouMeErrorCode.YOUME_ERROR_SERVER_INVALID);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_ERROR_NETWORK_ERROR(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, YouMe.YouMeErrorCode.YOUME_ERROR_NETWORK_ERROR);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_ERROR_SERVER_INTER_ERROR(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, YouMe.YouMeErrorCode.YOUME_ERROR_SERVER_INTER_ERROR);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_ERROR_QUERY_RESTAPI_FAIL(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, YouMe.YouMeErrorCode.YOUME_ERROR_QUERY_RESTAPI_FAIL);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_ERROR_USER_ABORT(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, YouMe.YouMeErrorCode.YOUME_ERROR_USER_ABORT);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_ERROR_SEND_MESSAGE_FAIL(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, YouMe.YouMeErrorCode.YOUME_ERROR_SEND_MESSAGE_FAIL);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_ERROR_REC_INIT_FAILED(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, YouMe.YouMeErrorCode.YOUME_ERROR_REC_INIT_FAILED);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_ERROR_REC_NO_PERMISSION(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, YouMe.YouMeErrorCode.YOUME_ERROR_REC_NO_PERMISSION);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_ERROR_REC_NO_DATA(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, YouMe.YouMeErrorCode.YOUME_ERROR_REC_NO_DATA);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_ERROR_REC_OTHERS(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, YouMe.YouMeErrorCode.YOUME_ERROR_REC_OTHERS);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_ERROR_REC_PERMISSION_UNDEFINED(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, YouMe.YouMeErrorCode.YOUME_ERROR_REC_PERMISSION_UNDEFINED);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_ERROR_GRABMIC_FULL(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, YouMe.YouMeErrorCode.YOUME_ERROR_GRABMIC_FULL);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_ERROR_GRABMIC_HASEND(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, YouMe.YouMeErrorCode.YOUME_ERROR_GRABMIC_HASEND);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_ERROR_INVITEMIC_NOUSER(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, YouMe.YouMeErrorCode.YOUME_ERROR_INVITEMIC_NOUSER);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_ERROR_INVITEMIC_OFFLINE(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, YouMe.YouMeErrorCode.YOUME_ERROR_INVITEMIC_OFFLINE);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_ERROR_INVITEMIC_REJECT(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, YouMe.YouMeErrorCode.YOUME_ERROR_INVITEMIC_REJECT);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_ERROR_INVITEMIC_TIMEOUT(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, YouMe.YouMeErrorCode.YOUME_ERROR_INVITEMIC_TIMEOUT);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_ERROR_WHITE_SOMEUSER_ABNORMAL(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, YouMe.YouMeErrorCode.YOUME_ERROR_WHITE_SOMEUSER_ABNORMAL);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YOUME_ERROR_UNKNOWN(System.IntPtr L) {
		// The last getter follows the same pattern as the others; its value is pushed as an enum,
		// not as a bare number.
		LuaInterface.ToLua.Push(L, YouMe.YouMeErrorCode.YOUME_ERROR_UNKNOWN);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L) {
		// lua_tonumber reads stack index 1 as a double, and the cast to int drops the fraction, so
		// 3.9 becomes 3 and -2.5 becomes -2. A value Lua cannot convert to a number reads as 0.
		// The int is cast into the enum without a range check, so the result may match no named
		// member.
		var arg0 = (YouMe.YouMeErrorCode)(int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// The converted value goes through the same enum push as the getters, so Lua receives an
		// enum value and not the raw number.
		LuaInterface.ToLua.Push(L, arg0);
		// One result is pushed, the converted enum. The original argument stays below it on the
		// stack, which Lua discards when the call returns.
		return 1;
	}
}

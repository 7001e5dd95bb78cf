/*
 * Binds the YouTalkAgent MonoBehaviour into a tolua LuaState. Register declares its methods, two
 * metamethods, read-only static values, and four instance properties that have both a getter and a
 * setter. Method handlers check the argument count with self at slot 1, check each argument's
 * type, forward the call to the agent and push its result. JoinChannelMultiMode and
 * SetHeadsetMonitorOn instead choose an overload from the stack height. Property accessors read
 * self with ToObject and pass it, with a nil-index message, to the error path. Every handler
 * converts .NET exceptions into Lua errors and returns how many results it pushed.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes YouTalkAgent to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class YouTalkAgentWrap
{
	/// <summary>
	/// Called once while the LuaState is being bound. All registrations between BeginClass and
	/// EndClass attach to YouTalkAgent, and MonoBehaviour is given as the base type so that lookups
	/// which miss here chain to it.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::YouTalkAgent), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("Init", Init);
		L.RegFunction("UnInit", UnInit);
		L.RegFunction("JoinConference", JoinConference);
		L.RegFunction("JoinChannelMultiMode", JoinChannelMultiMode);
		L.RegFunction("SetAutoSendStatus", SetAutoSendStatus);
		L.RegFunction("LeaveConference", LeaveConference);
		L.RegFunction("PlayBackgroundMusic", PlayBackgroundMusic);
		L.RegFunction("StopBackgroundMusic", StopBackgroundMusic);
		L.RegFunction("SetBackgroundMusicVolume", SetBackgroundMusicVolume);
		L.RegFunction("SetHeadsetMonitorOn", SetHeadsetMonitorOn);
		L.RegFunction("SetOtherMicMute", SetOtherMicMute);
		L.RegFunction("SetOtherSpeakerStatus", SetOtherSpeakerStatus);
		L.RegFunction("SetListenOtherVoice", SetListenOtherVoice);
		L.RegFunction("SetReleaseMicWhenMute", SetReleaseMicWhenMute);
		L.RegFunction("PauseConference", PauseConference);
		L.RegFunction("ResumeConference", ResumeConference);
		L.RegFunction("RequestRestApi", RequestRestApi);
		L.RegFunction("OnRequestRestApi", OnRequestRestApi);
		L.RegFunction("SetHeadIcon", SetHeadIcon);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// OnEventCallback and the three names after it are static strings exposed read-only: the
		// null setter gives Lua no way to assign them through this wrap.
		L.RegVar("OnEventCallback", get_OnEventCallback, null);
		L.RegVar("INIT_CALLBACK", get_INIT_CALLBACK, null);
		L.RegVar("REQUEST_REST_API", get_REQUEST_REST_API, null);
		L.RegVar("MEMBER_MIC_CHANGE_CALLBACK", get_MEMBER_MIC_CHANGE_CALLBACK, null);
		L.RegVar("Instance", get_Instance, null);
		// Unlike the statics, these four properties also get a setter, so Lua code such as
		// agent.Volume = 80 runs set_Volume below.
		L.RegVar("SpeakerMute", get_SpeakerMute, set_SpeakerMute);
		L.RegVar("MicrophoneMute", get_MicrophoneMute, set_MicrophoneMute);
		L.RegVar("Volume", get_Volume, set_Volume);
		L.RegVar("MobileNetWorkEnabled", get_MobileNetWorkEnabled, set_MobileNetWorkEnabled);
		L.EndClass();
	}

	/// <summary>
	/// Each handler is marked as a native-callable LuaCSFunction, as ahead-of-time builds require,
	/// and returns the number of values it pushed. Init pushes the YouMeErrorCode the agent returns
	/// as its only result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// Exactly one slot is allowed, the agent itself, as in agent:Init(), and CheckObject
			// rejects a value of any other type there.
			ToLua.CheckArgsCount(L, 1);
			global::YouTalkAgent obj = (global::YouTalkAgent)ToLua.CheckObject(L, 1, typeof(global::YouTalkAgent));
			global::YouMe.YouMeErrorCode o = obj.Init();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// Exceptions from the checks or from the agent are turned into Lua errors here rather
			// than unwinding through native Lua frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnInit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::YouTalkAgent obj = (global::YouTalkAgent)ToLua.CheckObject(L, 1, typeof(global::YouTalkAgent));
			global::YouMe.YouMeErrorCode o = obj.UnInit();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int JoinConference(IntPtr L)
	{
		try
		{
			// Seven slots: self, two strings and four booleans, forwarded to JoinConference in
			// stack order. A non-boolean in any of slots 4 to 7 fails its luaL_checkboolean and
			// ends in the catch.
			ToLua.CheckArgsCount(L, 7);
			global::YouTalkAgent obj = (global::YouTalkAgent)ToLua.CheckObject(L, 1, typeof(global::YouTalkAgent));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
			bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
			bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
			bool arg5 = LuaDLL.luaL_checkboolean(L, 7);
			global::YouMe.YouMeErrorCode o = obj.JoinConference(arg0, arg1, arg2, arg3, arg4, arg5);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int JoinChannelMultiMode(IntPtr L)
	{
		try
		{
			// Two C# overloads share this name, so the branch is chosen from the stack height,
			// which counts self.
			int count = LuaDLL.lua_gettop(L);

			// agent:JoinChannelMultiMode(a, b, role) leaves 4 slots and calls the three-argument
			// overload. Adding a boolean makes 5 slots and selects the overload that takes it.
			if (count == 4)
			{
				global::YouTalkAgent obj = (global::YouTalkAgent)ToLua.CheckObject(L, 1, typeof(global::YouTalkAgent));
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				// The role arrives as a boxed YouMeUserRole, which is checked against its type and
				// then unboxed by the cast.
				global::YouMe.YouMeUserRole arg2 = (global::YouMe.YouMeUserRole)ToLua.CheckObject(L, 4, typeof(global::YouMe.YouMeUserRole));
				global::YouMe.YouMeErrorCode o = obj.JoinChannelMultiMode(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				global::YouTalkAgent obj = (global::YouTalkAgent)ToLua.CheckObject(L, 1, typeof(global::YouTalkAgent));
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				global::YouMe.YouMeUserRole arg2 = (global::YouMe.YouMeUserRole)ToLua.CheckObject(L, 4, typeof(global::YouMe.YouMeUserRole));
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				global::YouMe.YouMeErrorCode o = obj.JoinChannelMultiMode(arg0, arg1, arg2, arg3);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// Any other height raises a Lua error naming the method, so neither overload runs.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: YouTalkAgent.JoinChannelMultiMode");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAutoSendStatus(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::YouTalkAgent obj = (global::YouTalkAgent)ToLua.CheckObject(L, 1, typeof(global::YouTalkAgent));
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// SetAutoSendStatus returns nothing, so the handler returns 0 and the Lua call yields
			// no value.
			obj.SetAutoSendStatus(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LeaveConference(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::YouTalkAgent obj = (global::YouTalkAgent)ToLua.CheckObject(L, 1, typeof(global::YouTalkAgent));
			string arg0 = ToLua.CheckString(L, 2);
			global::YouMe.YouMeErrorCode o = obj.LeaveConference(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayBackgroundMusic(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::YouTalkAgent obj = (global::YouTalkAgent)ToLua.CheckObject(L, 1, typeof(global::YouTalkAgent));
			string arg0 = ToLua.CheckString(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			global::YouMe.YouMeErrorCode o = obj.PlayBackgroundMusic(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopBackgroundMusic(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::YouTalkAgent obj = (global::YouTalkAgent)ToLua.CheckObject(L, 1, typeof(global::YouTalkAgent));
			global::YouMe.YouMeErrorCode o = obj.StopBackgroundMusic();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBackgroundMusicVolume(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::YouTalkAgent obj = (global::YouTalkAgent)ToLua.CheckObject(L, 1, typeof(global::YouTalkAgent));
			// The cast truncates the volume toward zero, so 55.8 becomes 55 before the agent sees
			// it.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			global::YouMe.YouMeErrorCode o = obj.SetBackgroundMusicVolume(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetHeadsetMonitorOn(IntPtr L)
	{
		try
		{
			// SetHeadsetMonitorOn is overloaded by arity: 2 slots pass one boolean, 3 slots pass
			// two, and any other height is a Lua error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				global::YouTalkAgent obj = (global::YouTalkAgent)ToLua.CheckObject(L, 1, typeof(global::YouTalkAgent));
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				global::YouMe.YouMeErrorCode o = obj.SetHeadsetMonitorOn(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				global::YouTalkAgent obj = (global::YouTalkAgent)ToLua.CheckObject(L, 1, typeof(global::YouTalkAgent));
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				global::YouMe.YouMeErrorCode o = obj.SetHeadsetMonitorOn(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: YouTalkAgent.SetHeadsetMonitorOn");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetOtherMicMute(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::YouTalkAgent obj = (global::YouTalkAgent)ToLua.CheckObject(L, 1, typeof(global::YouTalkAgent));
			string arg0 = ToLua.CheckString(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			global::YouMe.YouMeErrorCode o = obj.SetOtherMicMute(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetOtherSpeakerStatus(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::YouTalkAgent obj = (global::YouTalkAgent)ToLua.CheckObject(L, 1, typeof(global::YouTalkAgent));
			string arg0 = ToLua.CheckString(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			global::YouMe.YouMeErrorCode o = obj.SetOtherSpeakerStatus(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetListenOtherVoice(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::YouTalkAgent obj = (global::YouTalkAgent)ToLua.CheckObject(L, 1, typeof(global::YouTalkAgent));
			string arg0 = ToLua.CheckString(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			global::YouMe.YouMeErrorCode o = obj.SetListenOtherVoice(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetReleaseMicWhenMute(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::YouTalkAgent obj = (global::YouTalkAgent)ToLua.CheckObject(L, 1, typeof(global::YouTalkAgent));
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			global::YouMe.YouMeErrorCode o = obj.SetReleaseMicWhenMute(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PauseConference(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::YouTalkAgent obj = (global::YouTalkAgent)ToLua.CheckObject(L, 1, typeof(global::YouTalkAgent));
			// PauseConference and ResumeConference each return a bool, which is pushed as a Lua
			// boolean.
			bool o = obj.PauseConference();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResumeConference(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::YouTalkAgent obj = (global::YouTalkAgent)ToLua.CheckObject(L, 1, typeof(global::YouTalkAgent));
			bool o = obj.ResumeConference();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RequestRestApi(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::YouTalkAgent obj = (global::YouTalkAgent)ToLua.CheckObject(L, 1, typeof(global::YouTalkAgent));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			// The int result goes back as a Lua integer, not as a YouMeErrorCode enum like most
			// other handlers here.
			int o = obj.RequestRestApi(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnRequestRestApi(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::YouTalkAgent obj = (global::YouTalkAgent)ToLua.CheckObject(L, 1, typeof(global::YouTalkAgent));
			string arg0 = ToLua.CheckString(L, 2);
			obj.OnRequestRestApi(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetHeadIcon(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::YouTalkAgent obj = (global::YouTalkAgent)ToLua.CheckObject(L, 1, typeof(global::YouTalkAgent));
			// Slot 2 must be a UITexture userdata, checked the same way as self, before the string
			// in slot 3 is read.
			global::UITexture arg0 = (global::UITexture)ToLua.CheckObject(L, 2, typeof(global::UITexture));
			string arg1 = ToLua.CheckString(L, 3);
			obj.SetHeadIcon(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so a value that is not a UnityEngine.Object makes the
			// cast throw, and the catch reports that as a Lua error.
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used, so a destroyed agent compares equal to null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnEventCallback(IntPtr L)
	{
		try
		{
			// The static string is read on each access and pushed as a Lua string, so Lua always
			// sees the current value.
			LuaDLL.lua_pushstring(L, global::YouTalkAgent.OnEventCallback);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_INIT_CALLBACK(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::YouTalkAgent.INIT_CALLBACK);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_REQUEST_REST_API(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::YouTalkAgent.REQUEST_REST_API);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MEMBER_MIC_CHANGE_CALLBACK(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::YouTalkAgent.MEMBER_MIC_CHANGE_CALLBACK);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Pushes whatever the static Instance refers to at the time of this read.
			ToLua.Push(L, global::YouTalkAgent.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SpeakerMute(IntPtr L)
	{
		// o is declared outside the try so that the catch can pass it, along with the nil-index
		// message, to toluaL_exception.
		object o = null;

		try
		{
			// ToObject does no type check. A nil self leaves obj null, so reading SpeakerMute
			// throws NullReferenceException, and a self of the wrong type makes the cast throw.
			// Both cases end in the catch.
			o = ToLua.ToObject(L, 1);
			global::YouTalkAgent obj = (global::YouTalkAgent)o;
			bool ret = obj.SpeakerMute;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SpeakerMute on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SpeakerMute(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::YouTalkAgent obj = (global::YouTalkAgent)o;
			// Slot 1 is the object being assigned to and slot 2 is the new value, which must pass
			// the boolean check before the property is set.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SpeakerMute = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// The same nil-index message as the getter, so a failed read and a failed write on a
			// nil self are reported alike.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SpeakerMute on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MicrophoneMute(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::YouTalkAgent obj = (global::YouTalkAgent)o;
			bool ret = obj.MicrophoneMute;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MicrophoneMute on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MicrophoneMute(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::YouTalkAgent obj = (global::YouTalkAgent)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.MicrophoneMute = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MicrophoneMute on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Volume(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::YouTalkAgent obj = (global::YouTalkAgent)o;
			// Volume is an int property, pushed to Lua as an integer.
			int ret = obj.Volume;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Volume on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Volume(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::YouTalkAgent obj = (global::YouTalkAgent)o;
			// Assigned numbers are truncated toward zero, so agent.Volume = 70.9 stores 70.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Volume = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Volume on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MobileNetWorkEnabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::YouTalkAgent obj = (global::YouTalkAgent)o;
			// Same pattern as SpeakerMute: a nil self ends in the catch with this property's own
			// message.
			bool ret = obj.MobileNetWorkEnabled;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MobileNetWorkEnabled on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MobileNetWorkEnabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::YouTalkAgent obj = (global::YouTalkAgent)o;
			// The property is set only after slot 2 passes the boolean check, so a failed check
			// leaves MobileNetWorkEnabled unchanged.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.MobileNetWorkEnabled = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MobileNetWorkEnabled on a nil value");
		}
	}
}

/*
 * Binds the YouMiAgent MonoBehaviour into a tolua LuaState. Register declares the class, its
 * callable methods, two metamethods and a set of read-only static values, and each static handler
 * then serves one Lua call. Every handler reads its arguments from the Lua stack with self at slot
 * 1, checks their count and types, forwards them to the matching YouMiAgent member, pushes any
 * result and returns how many values it left for Lua. StopAudioMsg is the one handler that picks
 * an overload from the stack height. Any .NET exception thrown along the way is caught and turned
 * into a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes YouMiAgent to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class YouMiAgentWrap
{
	/// <summary>
	/// Must run once against the LuaState while it is being bound. Every RegFunction and RegVar
	/// between BeginClass and EndClass attaches to the YouMiAgent class table, and naming
	/// MonoBehaviour as the base type lets lookups that miss here chain to that type's registered
	/// members. Adding a method means writing a handler below and registering it inside this block.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::YouMiAgent), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("Init", Init);
		L.RegFunction("Login", Login);
		L.RegFunction("LoginOut", LoginOut);
		L.RegFunction("JoinChatRoom", JoinChatRoom);
		L.RegFunction("LeaveChatRoom", LeaveChatRoom);
		L.RegFunction("SendTextMsg", SendTextMsg);
		L.RegFunction("SendCustomMsg", SendCustomMsg);
		L.RegFunction("SendAudioMsg", SendAudioMsg);
		L.RegFunction("SendOnlyAudioMsg", SendOnlyAudioMsg);
		L.RegFunction("SendGift", SendGift);
		L.RegFunction("StopAudioMsg", StopAudioMsg);
		L.RegFunction("CancelAudioMsg", CancelAudioMsg);
		L.RegFunction("PlayVoiceByFile", PlayVoiceByFile);
		L.RegFunction("PlayVoice", PlayVoice);
		L.RegFunction("StopPlayVoice", StopPlayVoice);
		L.RegFunction("SetOnlyRecognizeSpeechText", SetOnlyRecognizeSpeechText);
		L.RegFunction("StartAudioSpeech", StartAudioSpeech);
		L.RegFunction("StopAudioSpeech", StopAudioSpeech);
		L.RegFunction("CancleAudioMessage", CancleAudioMessage);
		L.RegFunction("OnPause", OnPause);
		L.RegFunction("OnResume", OnResume);
		L.RegFunction("SetSpeechRecognizeLanguage", SetSpeechRecognizeLanguage);
		// Equality and string conversion are wired as Lua metamethods, so a == b between two agent
		// userdata runs op_Equality below, and tostring(agent) runs tolua's shared converter.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each string constant is registered with a getter and a null setter, so Lua can read
		// YouMiAgent.LOGIN_CALLBACK and the rest, but this wrap gives it no way to assign them.
		L.RegVar("LOGIN_CALLBACK", get_LOGIN_CALLBACK, null);
		L.RegVar("LOGOUT_CALLBACK", get_LOGOUT_CALLBACK, null);
		L.RegVar("KICKOFF_CALLBACK", get_KICKOFF_CALLBACK, null);
		L.RegVar("JOINROOM_CALLBACK", get_JOINROOM_CALLBACK, null);
		L.RegVar("LEAVEROOM_CALLBACK", get_LEAVEROOM_CALLBACK, null);
		L.RegVar("RECEIVETEXTMSG_CALLBACK", get_RECEIVETEXTMSG_CALLBACK, null);
		L.RegVar("REC_AUDIO_MSG_CALLBACK", get_REC_AUDIO_MSG_CALLBACK, null);
		L.RegVar("SENDMSG_CALLBACK", get_SENDMSG_CALLBACK, null);
		L.RegVar("SENDAUDIOMSG_CALLBACK", get_SENDAUDIOMSG_CALLBACK, null);
		L.RegVar("PLAYCOMPLETION_CALLBACK", get_PLAYCOMPLETION_CALLBACK, null);
		L.RegVar("REC_GIFT_MSG_CALLBACK", get_REC_GIFT_MSG_CALLBACK, null);
		L.RegVar("REC_RECOGNITION_MSG_CALLBACK", get_REC_RECOGNITION_MSG_CALLBACK, null);
		L.RegVar("STOP_AUDIO_SPEECH_STATUS", get_STOP_AUDIO_SPEECH_STATUS, null);
		L.RegVar("RECORD_VALUME", get_RECORD_VALUME, null);
		// Instance is read-only from Lua as well, and its getter returns whatever the static holds
		// at the moment of each read.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks each handler as a native-callable LuaCSFunction, which ahead-of-time
	/// platforms such as IL2CPP need for static methods handed to native Lua. Every handler takes
	/// the state and returns the number of results it pushed, here 0 because Init returns void.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// The count includes self, so agent:Init() with colon syntax has exactly 1 slot, while
			// a call with an extra argument fails here before the agent is touched.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises an error when slot 1 holds a value of another type, so obj is a
			// YouMiAgent before any member is called.
			global::YouMiAgent obj = (global::YouMiAgent)ToLua.CheckObject(L, 1, typeof(global::YouMiAgent));
			obj.Init();
			return 0;
		}
		catch (Exception e)
		{
			// Any exception from the argument checks or from the agent itself is caught here and
			// handed to toluaL_exception, which turns it into a Lua error instead of letting it
			// unwind through the native Lua frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Login(IntPtr L)
	{
		try
		{
			// Three slots: self plus two strings, passed to Login in stack order from slots 2 and
			// 3.
			ToLua.CheckArgsCount(L, 3);
			global::YouMiAgent obj = (global::YouMiAgent)ToLua.CheckObject(L, 1, typeof(global::YouMiAgent));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.Login(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoginOut(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::YouMiAgent obj = (global::YouMiAgent)ToLua.CheckObject(L, 1, typeof(global::YouMiAgent));
			// The ErrorCode result goes back through ToLua.Push as an enum value, and the handler
			// returns 1 so Lua receives it as the call's single result.
			global::YIMEngine.ErrorCode o = obj.LoginOut();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int JoinChatRoom(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::YouMiAgent obj = (global::YouMiAgent)ToLua.CheckObject(L, 1, typeof(global::YouMiAgent));
			string arg0 = ToLua.CheckString(L, 2);
			global::YIMEngine.ErrorCode o = obj.JoinChatRoom(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LeaveChatRoom(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::YouMiAgent obj = (global::YouMiAgent)ToLua.CheckObject(L, 1, typeof(global::YouMiAgent));
			string arg0 = ToLua.CheckString(L, 2);
			global::YIMEngine.ErrorCode o = obj.LeaveChatRoom(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendTextMsg(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			global::YouMiAgent obj = (global::YouMiAgent)ToLua.CheckObject(L, 1, typeof(global::YouMiAgent));
			string arg0 = ToLua.CheckString(L, 2);
			// Lua numbers arrive as doubles and the cast truncates toward zero, so 3.9 becomes 3
			// and -2.5 becomes -2 before SendTextMsg sees the value.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			string arg2 = ToLua.CheckString(L, 4);
			string arg3 = ToLua.CheckString(L, 5);
			ulong o = obj.SendTextMsg(arg0, arg1, arg2, arg3);
			// The ulong result is pushed with tolua's uint64 push rather than as a plain number,
			// because a double cannot hold every 64-bit value exactly above 2^53.
			LuaDLL.tolua_pushuint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendCustomMsg(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			global::YouMiAgent obj = (global::YouMiAgent)ToLua.CheckObject(L, 1, typeof(global::YouMiAgent));
			string arg0 = ToLua.CheckString(L, 2);
			// ChatType is read as a boxed enum userdata, checked against the ChatType type and
			// unboxed by the cast.
			global::YIMEngine.ChatType arg1 = (global::YIMEngine.ChatType)ToLua.CheckObject(L, 3, typeof(global::YIMEngine.ChatType));
			// The fourth slot becomes a byte array through CheckByteBuffer, so Lua can pass a
			// binary payload here.
			byte[] arg2 = ToLua.CheckByteBuffer(L, 4);
			ulong o = obj.SendCustomMsg(arg0, arg1, arg2);
			LuaDLL.tolua_pushuint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendAudioMsg(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::YouMiAgent obj = (global::YouMiAgent)ToLua.CheckObject(L, 1, typeof(global::YouMiAgent));
			string arg0 = ToLua.CheckString(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			ulong o = obj.SendAudioMsg(arg0, arg1);
			LuaDLL.tolua_pushuint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendOnlyAudioMsg(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::YouMiAgent obj = (global::YouMiAgent)ToLua.CheckObject(L, 1, typeof(global::YouMiAgent));
			string arg0 = ToLua.CheckString(L, 2);
			global::YIMEngine.ChatType arg1 = (global::YIMEngine.ChatType)ToLua.CheckObject(L, 3, typeof(global::YIMEngine.ChatType));
			ulong o = obj.SendOnlyAudioMsg(arg0, arg1);
			LuaDLL.tolua_pushuint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendGift(IntPtr L)
	{
		try
		{
			// Six slots: self, two strings, two numbers truncated to int as in SendTextMsg, then a
			// final string, all forwarded in that order.
			ToLua.CheckArgsCount(L, 6);
			global::YouMiAgent obj = (global::YouMiAgent)ToLua.CheckObject(L, 1, typeof(global::YouMiAgent));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			string arg4 = ToLua.CheckString(L, 6);
			ulong o = obj.SendGift(arg0, arg1, arg2, arg3, arg4);
			LuaDLL.tolua_pushuint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopAudioMsg(IntPtr L)
	{
		try
		{
			// StopAudioMsg has two C# overloads, so instead of calling CheckArgsCount the handler
			// reads the stack height and branches on it. The height counts self.
			int count = LuaDLL.lua_gettop(L);

			// agent:StopAudioMsg(s) leaves 2 slots and calls the one-argument overload, while
			// agent:StopAudioMsg(s, n) leaves 3 and calls the overload that takes a ulong.
			if (count == 2)
			{
				global::YouMiAgent obj = (global::YouMiAgent)ToLua.CheckObject(L, 1, typeof(global::YouMiAgent));
				string arg0 = ToLua.CheckString(L, 2);
				int o = obj.StopAudioMsg(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				global::YouMiAgent obj = (global::YouMiAgent)ToLua.CheckObject(L, 1, typeof(global::YouMiAgent));
				string arg0 = ToLua.CheckString(L, 2);
				// The third slot is read as an unsigned 64-bit value, so a value produced by
				// tolua's uint64 push keeps all its bits on the way back in.
				ulong arg1 = LuaDLL.tolua_checkuint64(L, 3);
				int o = obj.StopAudioMsg(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				// Any other height, such as a bare agent:StopAudioMsg() with 1 slot, raises a Lua
				// error naming the method, and neither overload is called.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: YouMiAgent.StopAudioMsg");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CancelAudioMsg(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::YouMiAgent obj = (global::YouMiAgent)ToLua.CheckObject(L, 1, typeof(global::YouMiAgent));
			global::YIMEngine.ErrorCode o = obj.CancelAudioMsg();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayVoiceByFile(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::YouMiAgent obj = (global::YouMiAgent)ToLua.CheckObject(L, 1, typeof(global::YouMiAgent));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.PlayVoiceByFile(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayVoice(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::YouMiAgent obj = (global::YouMiAgent)ToLua.CheckObject(L, 1, typeof(global::YouMiAgent));
			string arg0 = ToLua.CheckString(L, 2);
			obj.PlayVoice(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopPlayVoice(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::YouMiAgent obj = (global::YouMiAgent)ToLua.CheckObject(L, 1, typeof(global::YouMiAgent));
			string arg0 = ToLua.CheckString(L, 2);
			obj.StopPlayVoice(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetOnlyRecognizeSpeechText(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::YouMiAgent obj = (global::YouMiAgent)ToLua.CheckObject(L, 1, typeof(global::YouMiAgent));
			// Only the boolean in slot 2 is forwarded, and the ErrorCode the agent returns is
			// pushed as the single result.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			global::YIMEngine.ErrorCode o = obj.SetOnlyRecognizeSpeechText(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartAudioSpeech(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::YouMiAgent obj = (global::YouMiAgent)ToLua.CheckObject(L, 1, typeof(global::YouMiAgent));
			// Slot 2 is read as an unsigned 64-bit value so it keeps full precision across the
			// boundary, and the ulong result comes back the same way through tolua_pushuint64.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			ulong o = obj.StartAudioSpeech(arg0, arg1);
			LuaDLL.tolua_pushuint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopAudioSpeech(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::YouMiAgent obj = (global::YouMiAgent)ToLua.CheckObject(L, 1, typeof(global::YouMiAgent));
			// StopAudioSpeech returns a plain int, which is pushed as a Lua integer rather than as
			// an enum.
			int o = obj.StopAudioSpeech();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CancleAudioMessage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::YouMiAgent obj = (global::YouMiAgent)ToLua.CheckObject(L, 1, typeof(global::YouMiAgent));
			// The bool result is pushed as a Lua boolean, so Lua sees true or false rather than a
			// number.
			bool o = obj.CancleAudioMessage();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnPause(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::YouMiAgent obj = (global::YouMiAgent)ToLua.CheckObject(L, 1, typeof(global::YouMiAgent));
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// OnPause, like OnResume below, returns nothing, so the handler pushes no result and
			// returns 0.
			obj.OnPause(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnResume(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::YouMiAgent obj = (global::YouMiAgent)ToLua.CheckObject(L, 1, typeof(global::YouMiAgent));
			obj.OnResume();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSpeechRecognizeLanguage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::YouMiAgent obj = (global::YouMiAgent)ToLua.CheckObject(L, 1, typeof(global::YouMiAgent));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			global::YIMEngine.ErrorCode o = obj.SetSpeechRecognizeLanguage(arg0);
			ToLua.Push(L, o);
			return 1;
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
			// ToObject does no type check. A slot that holds something other than a
			// UnityEngine.Object makes the cast throw, and the catch below reports that as a Lua
			// error.
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
			// The comparison uses UnityEngine.Object's overloaded ==, so a destroyed agent
			// compares equal to null, and two references to the same object compare equal.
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
	static int get_LOGIN_CALLBACK(IntPtr L)
	{
		try
		{
			// The static field is read on every access rather than cached, and pushed as a Lua
			// string, so Lua always sees its current value.
			LuaDLL.lua_pushstring(L, global::YouMiAgent.LOGIN_CALLBACK);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LOGOUT_CALLBACK(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::YouMiAgent.LOGOUT_CALLBACK);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_KICKOFF_CALLBACK(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::YouMiAgent.KICKOFF_CALLBACK);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_JOINROOM_CALLBACK(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::YouMiAgent.JOINROOM_CALLBACK);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LEAVEROOM_CALLBACK(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::YouMiAgent.LEAVEROOM_CALLBACK);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RECEIVETEXTMSG_CALLBACK(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::YouMiAgent.RECEIVETEXTMSG_CALLBACK);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_REC_AUDIO_MSG_CALLBACK(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::YouMiAgent.REC_AUDIO_MSG_CALLBACK);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SENDMSG_CALLBACK(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::YouMiAgent.SENDMSG_CALLBACK);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SENDAUDIOMSG_CALLBACK(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::YouMiAgent.SENDAUDIOMSG_CALLBACK);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PLAYCOMPLETION_CALLBACK(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::YouMiAgent.PLAYCOMPLETION_CALLBACK);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_REC_GIFT_MSG_CALLBACK(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::YouMiAgent.REC_GIFT_MSG_CALLBACK);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_REC_RECOGNITION_MSG_CALLBACK(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::YouMiAgent.REC_RECOGNITION_MSG_CALLBACK);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_STOP_AUDIO_SPEECH_STATUS(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::YouMiAgent.STOP_AUDIO_SPEECH_STATUS);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RECORD_VALUME(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::YouMiAgent.RECORD_VALUME);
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
			// ToLua.Push picks the Lua representation from the runtime value, so callers get the
			// object that the static Instance refers to at the time of the read.
			ToLua.Push(L, global::YouMiAgent.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

/*
 * Lets Lua scripts call AudioUtil. Register opens a class table for AudioUtil with MonoBehaviour
 * as its base, binds each Lua name to one static callback here, then closes the table. Each
 * callback reads its arguments from fixed Lua stack slots, with the AudioUtil instance in slot 1
 * for instance methods. It then calls AudioUtil, pushes any result and returns the number of
 * values it pushed. Every callback catches C# exceptions and hands them to toluaL_exception, so a
 * failure becomes a Lua error in the calling script.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes AudioUtil to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class AudioUtilWrap
{
	public static void Register(LuaState L)
	{
		// Every registration sits between BeginClass and EndClass, which open and close the class
		// table they fill.
		L.BeginClass(typeof(global::AudioUtil), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("PlayAudioClip", PlayAudioClip);
		L.RegFunction("StopPlayAudio", StopPlayAudio);
		L.RegFunction("ToAudioClip", ToAudioClip);
		L.RegFunction("UploadAudioClip", UploadAudioClip);
		L.RegFunction("DownloadVoice", DownloadVoice);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// tool gets both a getter and a setter, while Instance passes null as its setter, so Lua
		// can read Instance but not assign it.
		L.RegVar("tool", get_tool, set_tool);
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayAudioClip(IntPtr L)
	{
		try
		{
			// Slot 1 is the AudioUtil (a colon call), slot 2 the clip and slot 3 the Lua callback;
			// any other count raises a Lua error before anything runs.
			ToLua.CheckArgsCount(L, 3);
			global::AudioUtil obj = (global::AudioUtil)ToLua.CheckObject(L, 1, typeof(global::AudioUtil));
			global::UnityEngine.AudioClip arg0 = (global::UnityEngine.AudioClip)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.AudioClip));
			global::LuaInterface.LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
			obj.PlayAudioClip(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopPlayAudio(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::AudioUtil obj = (global::AudioUtil)ToLua.CheckObject(L, 1, typeof(global::AudioUtil));
			obj.StopPlayAudio();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToAudioClip(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			// ToAudioClip is static, so the string in slot 1 is the only argument and the clip is
			// the single value returned.
			global::UnityEngine.AudioClip o = global::AudioUtil.ToAudioClip(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UploadAudioClip(IntPtr L)
	{
		try
		{
			// Five arguments and no instance slot: two strings, a clip, a Lua table and a Lua
			// function, passed on in the same order.
			ToLua.CheckArgsCount(L, 5);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			global::UnityEngine.AudioClip arg2 = (global::UnityEngine.AudioClip)ToLua.CheckObject(L, 3, typeof(global::UnityEngine.AudioClip));
			global::LuaInterface.LuaTable arg3 = ToLua.CheckLuaTable(L, 4);
			global::LuaInterface.LuaFunction arg4 = ToLua.CheckLuaFunction(L, 5);
			global::AudioUtil.UploadAudioClip(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DownloadVoice(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			global::LuaInterface.LuaFunction arg1 = ToLua.CheckLuaFunction(L, 2);
			global::AudioUtil.DownloadVoice(arg0, arg1);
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
			// ToObject does no type check; a value that is not a UnityEngine.Object makes the cast
			// throw, which the catch turns into a Lua error.
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used, so a destroyed object compares equal to null.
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
	static int get_tool(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, global::AudioUtil.tool);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tool(IntPtr L)
	{
		try
		{
			// The new value is read from slot 2; slot 1 is not read because tool is static.
			global::CloudServiceTool arg0 = (global::CloudServiceTool)ToLua.CheckObject<global::CloudServiceTool>(L, 2);
			global::AudioUtil.tool = arg0;
			return 0;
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
			ToLua.Push(L, global::AudioUtil.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

/*
 * Registers MediaPlayer as a Lua class deriving from MonoBehaviour, with equality, string
 * conversion and one function that wraps a Lua function as a MediaPlayer.ProcessExtractedFrame
 * delegate. Each callback reads its arguments from the Lua stack, and toluaL_exception turns any
 * C# exception into a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes RenderHeads.Media.AVProVideo.MediaPlayer to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class RenderHeads_Media_AVProVideo_MediaPlayerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::RenderHeads.Media.AVProVideo.MediaPlayer), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegFunction("ProcessExtractedFrame", RenderHeads_Media_AVProVideo_MediaPlayer_ProcessExtractedFrame);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's == operator, under which a destroyed object compares equal
			// to null.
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
	static int RenderHeads_Media_AVProVideo_MediaPlayer_ProcessExtractedFrame(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			// With one argument a plain function is wrapped. With a second argument, that argument
			// must be a Lua table, and it is bound alongside the function as its self.
			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<global::RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

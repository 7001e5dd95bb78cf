/*
 * Binds the static playback API of Network.RecordPlayer to Lua. Scripts call it with dots, e.g.
 * RecordPlayer.Play(), and every call acts on the same static player state. Each method callback
 * checks the exact argument count, forwards to the static method and returns 0, pushing nothing.
 * The only value Lua can read back is IsPlaying. New still creates an instance, though no other
 * entry here uses one.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Network.RecordPlayer to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Network_RecordPlayerWrap
{
	public static void Register(LuaState L)
	{
		// Every entry must be registered between BeginClass and EndClass, which open and close
		// this class table.
		L.BeginClass(typeof(global::Network.RecordPlayer), typeof(object), null);
		L.RegFunction("TransferData", TransferData);
		L.RegFunction("Init", Init);
		L.RegFunction("SetBroadcast", SetBroadcast);
		L.RegFunction("Play", Play);
		L.RegFunction("Pause", Pause);
		// The Lua name string is the exact spelling scripts must use, here Continiue, the same as
		// the C# method.
		L.RegFunction("Continiue", Continiue);
		L.RegFunction("Update", Update);
		L.RegFunction("Replay", Replay);
		L.RegFunction("PrintCostInfo", PrintCostInfo);
		L.RegFunction("New", _CreateNetwork_RecordPlayer);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("IsPlaying", get_IsPlaying, set_IsPlaying);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TransferData(IntPtr L)
	{
		try
		{
			// TransferData takes zero arguments, so a colon call such as
			// RecordPlayer:TransferData() passes the class table and fails this check.
			ToLua.CheckArgsCount(L, 0);
			global::Network.RecordPlayer.TransferData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::Network.RecordPlayer.Init();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBroadcast(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The Broadcast sits in slot 1, not 2, because this is a static call with no object
			// before it, and anything other than a Network.Broadcast userdata raises a Lua error.
			global::Network.Broadcast arg0 = (global::Network.Broadcast)ToLua.CheckObject<global::Network.Broadcast>(L, 1);
			global::Network.RecordPlayer.SetBroadcast(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Play(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::Network.RecordPlayer.Play();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Pause(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::Network.RecordPlayer.Pause();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Continiue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::Network.RecordPlayer.Continiue();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::Network.RecordPlayer.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Replay(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::Network.RecordPlayer.Replay();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PrintCostInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::Network.RecordPlayer.PrintCostInfo();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNetwork_RecordPlayer(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Any argument to New raises the error below instead of being ignored.
			if (count == 0)
			{
				global::Network.RecordPlayer obj = new global::Network.RecordPlayer();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Network.RecordPlayer.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsPlaying(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, global::Network.RecordPlayer.IsPlaying);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsPlaying(IntPtr L)
	{
		try
		{
			// Assigning RecordPlayer.IsPlaying from Lua sets the static flag directly, bypassing
			// Play, Pause and Continiue, and the value must be a Lua boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			global::Network.RecordPlayer.IsPlaying = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

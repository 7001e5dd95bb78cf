/*
 * Exposes MsgCacheTool's static message-cache calls, and its parameterless constructor as New, to
 * tolua Lua scripts. InitData, AddMsg and SaveMsg are static, so Lua calls them with a dot, and
 * stack slot 1 holds the first real argument rather than self.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes MsgCacheTool to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class MsgCacheToolWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::MsgCacheTool), typeof(object), null);
		L.RegFunction("InitData", InitData);
		L.RegFunction("AddMsg", AddMsg);
		L.RegFunction("SaveMsg", SaveMsg);
		L.RegFunction("New", _CreateMsgCacheTool);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitData(IntPtr L)
	{
		try
		{
			// A colon call would add the class table as an extra argument and fail this
			// three-argument check.
			ToLua.CheckArgsCount(L, 3);
			string arg0 = ToLua.CheckString(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			global::LuaInterface.LuaByteBuffer[] o = global::MsgCacheTool.InitData(arg0, arg1, arg2);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddMsg(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			// The bytes of the Lua value are wrapped in a LuaByteBuffer before being handed on.
			global::LuaInterface.LuaByteBuffer arg1 = new LuaByteBuffer(ToLua.CheckByteBuffer(L, 2));
			global::MsgCacheTool.AddMsg(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SaveMsg(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::MsgCacheTool.SaveMsg();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateMsgCacheTool(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New accepts no arguments; MsgCacheTool.New(x) raises a Lua error.
			if (count == 0)
			{
				global::MsgCacheTool obj = new global::MsgCacheTool();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: MsgCacheTool.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

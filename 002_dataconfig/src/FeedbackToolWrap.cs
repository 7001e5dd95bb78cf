/*
 * Lets Lua scripts get a FeedbackTool instance, send two feedback strings with a Lua callback, and
 * read an IP address string. Each callback checks the exact argument count before casting, with
 * the tool at index 1 for instance methods. C# exceptions are turned into Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes FeedbackTool to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class FeedbackToolWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::FeedbackTool), typeof(object), null);
		L.RegFunction("GetInstance", GetInstance);
		L.RegFunction("UploadFeedbackInfo", UploadFeedbackInfo);
		L.RegFunction("GetIpAdress", GetIpAdress);
		L.RegFunction("New", _CreateFeedbackTool);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetInstance(IntPtr L)
	{
		try
		{
			// GetInstance is static, so it expects no arguments at all, not even a tool.
			ToLua.CheckArgsCount(L, 0);
			global::FeedbackTool o = global::FeedbackTool.GetInstance();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UploadFeedbackInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			global::FeedbackTool obj = (global::FeedbackTool)ToLua.CheckObject<global::FeedbackTool>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			// The third argument must be a Lua function. It is passed to UploadFeedbackInfo as a
			// LuaFunction object, not turned into a delegate.
			global::LuaInterface.LuaFunction arg2 = ToLua.CheckLuaFunction(L, 4);
			obj.UploadFeedbackInfo(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetIpAdress(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::FeedbackTool obj = (global::FeedbackTool)ToLua.CheckObject<global::FeedbackTool>(L, 1);
			string o = obj.GetIpAdress();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateFeedbackTool(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New accepts no arguments; any argument ends in the Lua error below.
			if (count == 0)
			{
				global::FeedbackTool obj = new global::FeedbackTool();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: FeedbackTool.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

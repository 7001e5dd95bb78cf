/// <summary>
/// Exposes MailSender to Lua as a class with a parameterless constructor New and a static SendFile
/// that takes two strings and returns an integer to the script.
/// </summary>
public class MailSenderWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(MailSender), typeof(System.Object), null);
		L.RegFunction("SendFile", new LuaInterface.LuaCSFunction(SendFile));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateMailSender));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateMailSender(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the parameterless constructor exists, so any argument makes New raise a Lua
			// error.
			if (count == 0)
			{
				MailSender obj = new MailSender();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: MailSender.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SendFile(System.IntPtr L)
	{
		try
		{
			// SendFile is static, so both arguments are plain strings with no instance in slot 1,
			// and it is called as MailSender.SendFile(a, b).
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			int o = MailSender.SendFile(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

}

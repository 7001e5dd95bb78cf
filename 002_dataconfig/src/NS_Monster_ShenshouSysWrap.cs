/// <summary>
/// Exposes NS_Monster.ShenshouSys to Lua through ToLua. Register builds the Lua class table and
/// binds each name to one of the static callbacks below. Each callback reads its arguments from the
/// Lua stack, calls the C# object and pushes any result back. It returns how many values it pushed,
/// and any C# exception becomes a Lua error through toluaL_exception. Register must run on a
/// LuaState before Lua code can call New, read Instance or use the three attribute methods.
/// </summary>
public class NS_Monster_ShenshouSysWrap
{
	/// <summary>
	/// Every RegFunction and RegVar has to sit between BeginClass and EndClass, which open and
	/// close the class table they fill.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(NS_Monster.ShenshouSys), typeof(object), null);
		L.RegFunction("SetFirstShenshouAttr", new LuaInterface.LuaCSFunction(SetFirstShenshouAttr));
		L.RegFunction("GetFirstShenshouAttr", new LuaInterface.LuaCSFunction(GetFirstShenshouAttr));
		L.RegFunction("GetFirstShenshouAttrValue", new LuaInterface.LuaCSFunction(GetFirstShenshouAttrValue));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateNS_Monster_ShenshouSys));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Instance gets a null setter, so Lua can read it but has nothing to assign through.
		L.RegVar("Instance", new LuaInterface.LuaCSFunction(get_Instance), null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateNS_Monster_ShenshouSys(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the zero-argument constructor is bound, so ShenshouSys.New(x) with any argument
			// goes to the luaL_throw branch instead.
			if (count == 0)
			{
				NS_Monster.ShenshouSys obj = new NS_Monster.ShenshouSys();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Monster.ShenshouSys.New");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetFirstShenshouAttr(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Index 1 is the receiver, so Lua calls this with colon syntax, as in
			// sys:SetFirstShenshouAttr(t), which makes the argument count 2.
			NS_Monster.ShenshouSys obj = (NS_Monster.ShenshouSys)LuaInterface.ToLua.CheckObject<NS_Monster.ShenshouSys>(L, 1);
			LuaInterface.LuaTable arg0 = LuaInterface.ToLua.CheckLuaTable(L, 2);
			obj.SetFirstShenshouAttr(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetFirstShenshouAttr(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.ShenshouSys obj = (NS_Monster.ShenshouSys)LuaInterface.ToLua.CheckObject<NS_Monster.ShenshouSys>(L, 1);
			System.Collections.Generic.Dictionary<uint,int> o = obj.GetFirstShenshouAttr();
			// The dictionary is pushed as a reference to the C# object, not copied into a Lua
			// table.
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetFirstShenshouAttrValue(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Monster.ShenshouSys obj = (NS_Monster.ShenshouSys)LuaInterface.ToLua.CheckObject<NS_Monster.ShenshouSys>(L, 1);
			// luaL_checknumber yields a double, and the cast to uint drops any fraction, so a key
			// of 3.7 looks up attribute 3.
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetFirstShenshouAttrValue(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Instance(System.IntPtr L)
	{
		try
		{
			// The static property needs no receiver, so nothing is read from the stack, and
			// whatever Instance holds at call time is pushed.
			LuaInterface.ToLua.PushObject(L, NS_Monster.ShenshouSys.Instance);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}

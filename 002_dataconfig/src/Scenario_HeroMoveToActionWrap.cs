/// <summary>
/// Lets Lua scripts create and drive a Scenario.HeroMoveToAction. Register binds Start, Update,
/// Debug, a parameterless New, a string conversion, and accessors for TargetPos and IsBlock, all in
/// a class table based on Scenario.BaseAction. Method callbacks check the argument count and the
/// object type, then forward to the C# method. The accessors read or write one field. TargetPos is
/// a Vector3 struct, so the getter and setter copy values rather than share them with Lua. Each
/// callback catches C# exceptions and turns them into Lua errors.
/// </summary>
public class Scenario_HeroMoveToActionWrap 
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Scenario.HeroMoveToAction), typeof(Scenario.BaseAction));
		L.RegFunction("Start", Start);
		L.RegFunction("Update", Update);
		L.RegFunction("Debug", Debug);
		L.RegFunction("New", _CreateScenario_HeroMoveToAction);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("TargetPos", get_TargetPos, set_TargetPos);
		L.RegVar("IsBlock", get_IsBlock, set_IsBlock);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateScenario_HeroMoveToAction(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only New() with no arguments builds an object; TargetPos and IsBlock are assigned
			// afterwards through their setters.
			if (count == 0)
			{
				Scenario.HeroMoveToAction obj = new Scenario.HeroMoveToAction();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.HeroMoveToAction.New");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Start(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Scenario.HeroMoveToAction obj = (Scenario.HeroMoveToAction)LuaInterface.ToLua.CheckObject<Scenario.HeroMoveToAction>(L, 1);
			obj.Start();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Update(System.IntPtr L)
	{
		try
		{
			// Update expects the object plus one number, so the count is 2; the number is narrowed
			// from double to float before the call.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Scenario.HeroMoveToAction obj = (Scenario.HeroMoveToAction)LuaInterface.ToLua.CheckObject<Scenario.HeroMoveToAction>(L, 1);
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Debug(System.IntPtr L)
	{
		try
		{
			// Debug takes only the object, like Start, and returns nothing to Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Scenario.HeroMoveToAction obj = (Scenario.HeroMoveToAction)LuaInterface.ToLua.CheckObject<Scenario.HeroMoveToAction>(L, 1);
			obj.Debug();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TargetPos(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Scenario.HeroMoveToAction obj = (Scenario.HeroMoveToAction)o;
			// Vector3 is a struct, so ret is a copy; changing the Lua-side vector afterwards does
			// not move TargetPos.
			UnityEngine.Vector3 ret = obj.TargetPos;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TargetPos on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsBlock(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Scenario.HeroMoveToAction obj = (Scenario.HeroMoveToAction)o;
			bool ret = obj.IsBlock;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsBlock on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TargetPos(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Scenario.HeroMoveToAction obj = (Scenario.HeroMoveToAction)o;
			// The Vector3 at slot 2 is converted and copied into the field, so later changes to
			// the Lua value do not reach the object.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.TargetPos = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TargetPos on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsBlock(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Scenario.HeroMoveToAction obj = (Scenario.HeroMoveToAction)o;
			// The boolean is read from slot 2 before the field is touched, so if that read throws,
			// IsBlock keeps its previous value.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsBlock = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsBlock on a nil value");
		}
	}
}

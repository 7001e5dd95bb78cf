/// <summary>
/// Makes Scenario.StaticPosCameraAction usable from a ToLua state as a class deriving from the
/// Scenario.BaseAction binding. Lua gets a zero-argument New, Start, tostring and read-write pos,
/// offset and target. Register ties those names to the static callbacks below, which read the
/// instance from stack index 1 and, when writing, the value from index 2. Vectors move between Lua
/// and Vector3 by value, while target is handled as a GameObject reference. Any C# exception is
/// reported to Lua through toluaL_exception.
/// </summary>
public class Scenario_StaticPosCameraActionWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Scenario.StaticPosCameraAction), typeof(Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_StaticPosCameraAction);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("pos", get_pos, set_pos);
		L.RegVar("offset", get_offset, set_offset);
		L.RegVar("target", get_target, set_target);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateScenario_StaticPosCameraAction(System.IntPtr L)
	{
		try
		{
			// A nonzero argument count, such as from StaticPosCameraAction:New(), raises the ctor
			// error and no object is created.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Scenario.StaticPosCameraAction obj = new Scenario.StaticPosCameraAction();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.StaticPosCameraAction.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Start(System.IntPtr L)
	{
		try
		{
			// CheckArgsCount(L, 1) fails on missing or extra arguments, so only obj:Start()
			// reaches obj.Start().
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Scenario.StaticPosCameraAction obj = (Scenario.StaticPosCameraAction)LuaInterface.ToLua.CheckObject<Scenario.StaticPosCameraAction>(L, 1);
			obj.Start();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_pos(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Vector3 ret = ((Scenario.StaticPosCameraAction)obj).pos;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index pos on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_offset(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// The offset is copied out as a Vector3 value, so edits to it in Lua take effect only
			// after they are passed back through set_offset.
			UnityEngine.Vector3 ret = ((Scenario.StaticPosCameraAction)obj).offset;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index offset on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_target(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.GameObject ret = ((Scenario.StaticPosCameraAction)obj).target;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index target on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_pos(System.IntPtr L)
	{
		object obj = null;
		try
		{
			// Self and the new value are both read before the assignment, so a failed read leaves
			// pos unchanged.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Scenario.StaticPosCameraAction self = (Scenario.StaticPosCameraAction)obj;
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			self.pos = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index pos on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_offset(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Scenario.StaticPosCameraAction self = (Scenario.StaticPosCameraAction)obj;
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			self.offset = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index offset on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_target(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Scenario.StaticPosCameraAction self = (Scenario.StaticPosCameraAction)obj;
			// Only a GameObject passes this typed check, so target cannot be set to an object of
			// another type.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			self.target = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index target on a nil value");
		}
	}
}

/// <summary>
/// Binds Scenario.StaticLineCameraAction into a ToLua state as a subclass of the
/// Scenario.BaseAction binding. Lua gets a zero-argument New, Start, tostring and read-write access
/// to six fields. Register maps each name to a static callback, which reads the instance from stack
/// index 1 and, for setters, the new value from index 2. Fields cross the boundary in three ways:
/// Vector3 values through ToLua.Push and ToVector3, the GameObject target through PushSealed and a
/// typed CheckObject, and minDistance and isSegment as plain Lua numbers and booleans.
/// </summary>
public class Scenario_StaticLineCameraActionWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Everything registered before EndClass belongs to this class. Members not listed here are
		// looked up through the BaseAction binding given as the base.
		L.BeginClass(typeof(Scenario.StaticLineCameraAction), typeof(Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_StaticLineCameraAction);
		// op_ToString makes tostring(obj) in Lua return the object's C# ToString text.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("pos1", get_pos1, set_pos1);
		L.RegVar("pos2", get_pos2, set_pos2);
		L.RegVar("dir", get_dir, set_dir);
		L.RegVar("target", get_target, set_target);
		L.RegVar("minDistance", get_minDistance, set_minDistance);
		L.RegVar("isSegment", get_isSegment, set_isSegment);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateScenario_StaticLineCameraAction(System.IntPtr L)
	{
		try
		{
			// Only a zero-argument call constructs. Any argument, including the class table passed
			// by a colon call, makes count nonzero and raises the ctor error.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Scenario.StaticLineCameraAction obj = new Scenario.StaticLineCameraAction();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.StaticLineCameraAction.New");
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
			// Start accepts exactly the instance, so Lua calls it as obj:Start(). A call with no
			// arguments or with extra ones fails before Start runs.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Scenario.StaticLineCameraAction obj = (Scenario.StaticLineCameraAction)LuaInterface.ToLua.CheckObject<Scenario.StaticLineCameraAction>(L, 1);
			obj.Start();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_pos1(System.IntPtr L)
	{
		// Held outside the try so the catch can report the instance, or null for a nil self,
		// together with the nil-index message.
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// Vector3 is a value type, so the field is copied out. Changing the returned vector in
			// Lua affects the action only after it is assigned back through set_pos1.
			UnityEngine.Vector3 ret = ((Scenario.StaticLineCameraAction)obj).pos1;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index pos1 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_pos2(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Vector3 ret = ((Scenario.StaticLineCameraAction)obj).pos2;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index pos2 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_dir(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Vector3 ret = ((Scenario.StaticLineCameraAction)obj).dir;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index dir on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_target(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.GameObject ret = ((Scenario.StaticLineCameraAction)obj).target;
			// target goes through PushSealed rather than the Push overload used for the Vector3
			// fields; GameObject is a sealed Unity class.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index target on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_minDistance(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			float ret = ((Scenario.StaticLineCameraAction)obj).minDistance;
			// A Lua number is a double, so the float widens without loss.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index minDistance on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_isSegment(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			bool ret = ((Scenario.StaticLineCameraAction)obj).isSegment;
			// The bool is pushed as a real Lua boolean, so Lua code tests it directly and not as a
			// number.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index isSegment on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_pos1(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Scenario.StaticLineCameraAction self = (Scenario.StaticLineCameraAction)obj;
			// ToVector3 turns the Lua value at index 2 into a Vector3 copy. Later changes to that
			// Lua value do not reach pos1.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			self.pos1 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index pos1 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_pos2(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Scenario.StaticLineCameraAction self = (Scenario.StaticLineCameraAction)obj;
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			self.pos2 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index pos2 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_dir(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Scenario.StaticLineCameraAction self = (Scenario.StaticLineCameraAction)obj;
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			self.dir = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index dir on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_target(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Scenario.StaticLineCameraAction self = (Scenario.StaticLineCameraAction)obj;
			// CheckObject with typeof(GameObject) rejects an argument of any other type before the
			// field is touched.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			self.target = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index target on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_minDistance(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Scenario.StaticLineCameraAction self = (Scenario.StaticLineCameraAction)obj;
			// A non-number raises a Lua error before minDistance changes. Otherwise the double is
			// narrowed to float.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			self.minDistance = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index minDistance on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_isSegment(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Scenario.StaticLineCameraAction self = (Scenario.StaticLineCameraAction)obj;
			// As in every setter, the new value is read in full before the assignment, so a failed
			// read leaves isSegment as it was.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			self.isSegment = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index isSegment on a nil value");
		}
	}
}

/// <summary>
/// Exposes NS_Level.LevelNpc to Lua through ToLua, using the same pattern as the monster wrapper.
/// Register binds names to static callbacks. Each callback takes the receiver from stack index 1
/// and any argument from index 2, calls the C# member, pushes any result and returns the number of
/// values pushed. Compared with the monster wrapper, there is no Clone, BirthType or patrolRadius,
/// there is an extra batchBelongIdx field, and AddPatrolPoint takes no position. Method callbacks
/// check exact argument counts; field accessors do not, and rely on the catch to turn a nil
/// receiver or bad value into a Lua error.
/// </summary>
public class NS_Level_LevelNpcWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass opens the LevelNpc class table and EndClass closes it, so any new binding
		// must be registered between them.
		L.BeginClass(typeof(NS_Level.LevelNpc), typeof(object), null);
		L.RegFunction("SetPatrolPoint", new LuaInterface.LuaCSFunction(SetPatrolPoint));
		L.RegFunction("AddPatrolPoint", new LuaInterface.LuaCSFunction(AddPatrolPoint));
		L.RegFunction("DeletePatrolPoint", new LuaInterface.LuaCSFunction(DeletePatrolPoint));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateNS_Level_LevelNpc));
		// Lua tostring on a LevelNpc is routed through ToLua's shared op_ToString helper.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("RoleID", new LuaInterface.LuaCSFunction(get_RoleID), new LuaInterface.LuaCSFunction(set_RoleID));
		L.RegVar("normalAttr", new LuaInterface.LuaCSFunction(get_normalAttr), new LuaInterface.LuaCSFunction(set_normalAttr));
		L.RegVar("batchBelongIdx", new LuaInterface.LuaCSFunction(get_batchBelongIdx), new LuaInterface.LuaCSFunction(set_batchBelongIdx));
		L.RegVar("patrolPointCount", new LuaInterface.LuaCSFunction(get_patrolPointCount), new LuaInterface.LuaCSFunction(set_patrolPointCount));
		L.RegVar("patrolPoints", new LuaInterface.LuaCSFunction(get_patrolPoints), new LuaInterface.LuaCSFunction(set_patrolPoints));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateNS_Level_LevelNpc(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Arguments are rejected outright. LevelNpc.New() builds an object, while
			// LevelNpc:New() passes the class table, makes count 1 and raises the ctor error.
			if (count == 0)
			{
				NS_Level.LevelNpc obj = new NS_Level.LevelNpc();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Level.LevelNpc.New");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetPatrolPoint(System.IntPtr L)
	{
		try
		{
			// Two stack values are required: the receiver and a Lua value convertible to
			// Vector3[]. The call pushes nothing and returns 0.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelNpc obj = (NS_Level.LevelNpc)LuaInterface.ToLua.CheckObject<NS_Level.LevelNpc>(L, 1);
			UnityEngine.Vector3[] arg0 = LuaInterface.ToLua.CheckStructArray<UnityEngine.Vector3>(L, 2);
			obj.SetPatrolPoint(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddPatrolPoint(System.IntPtr L)
	{
		try
		{
			// Only the receiver is accepted, so npc:AddPatrolPoint() works and
			// npc:AddPatrolPoint(pos) fails the count check; the monster version needs the
			// position instead.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Level.LevelNpc obj = (NS_Level.LevelNpc)LuaInterface.ToLua.CheckObject<NS_Level.LevelNpc>(L, 1);
			Utility.Vector3Serializer o = obj.AddPatrolPoint();
			// The Vector3Serializer that LevelNpc returns is pushed through PushValue as the
			// single result.
			LuaInterface.ToLua.PushValue<Utility.Vector3Serializer>(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DeletePatrolPoint(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelNpc obj = (NS_Level.LevelNpc)LuaInterface.ToLua.CheckObject<NS_Level.LevelNpc>(L, 1);
			// The Lua number is cast to int, truncating toward zero, so 1.6 becomes index 1 before
			// LevelNpc handles the deletion.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.DeletePatrolPoint(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RoleID(System.IntPtr L)
	{
		// o lives outside the try so the catch can pass it to toluaL_exception. A null o there
		// means the receiver itself was nil, and the call carries the RoleID message.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A receiver that is not a LevelNpc fails this cast with an InvalidCastException,
			// which the catch turns into a Lua error.
			NS_Level.LevelNpc obj = (NS_Level.LevelNpc)o;
			int ret = obj.RoleID;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RoleID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_normalAttr(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Level.LevelNpc obj = (NS_Level.LevelNpc)o;
			NS_Level.NormalAttr ret = obj.normalAttr;
			LuaInterface.ToLua.PushValue<NS_Level.NormalAttr>(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index normalAttr on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_batchBelongIdx(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Level.LevelNpc obj = (NS_Level.LevelNpc)o;
			// batchBelongIdx goes out as a Lua integer, and set_batchBelongIdx reads it back
			// through a truncating int cast.
			int ret = obj.batchBelongIdx;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index batchBelongIdx on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_patrolPointCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Level.LevelNpc obj = (NS_Level.LevelNpc)o;
			int ret = obj.patrolPointCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index patrolPointCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_patrolPoints(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Level.LevelNpc obj = (NS_Level.LevelNpc)o;
			// The array is pushed as a single value. patrolPointCount is a separate field, and
			// neither of these accessors updates it.
			Utility.Vector3Serializer[] ret = obj.patrolPoints;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index patrolPoints on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_RoleID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Level.LevelNpc obj = (NS_Level.LevelNpc)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.RoleID = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RoleID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_normalAttr(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Level.LevelNpc obj = (NS_Level.LevelNpc)o;
			// StackTraits<NormalAttr>.Check converts and type-checks index 2, so a value of the
			// wrong kind ends in the catch.
			NS_Level.NormalAttr arg0 = LuaInterface.StackTraits<NS_Level.NormalAttr>.Check(L, 2);
			obj.normalAttr = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index normalAttr on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_batchBelongIdx(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Level.LevelNpc obj = (NS_Level.LevelNpc)o;
			// A value such as 3.9 from Lua is truncated to 3 before assignment, and a non-number
			// at index 2 fails luaL_checknumber.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.batchBelongIdx = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index batchBelongIdx on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_patrolPointCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Level.LevelNpc obj = (NS_Level.LevelNpc)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.patrolPointCount = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index patrolPointCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_patrolPoints(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Level.LevelNpc obj = (NS_Level.LevelNpc)o;
			// The new array replaces the field whole and patrolPointCount keeps its old value, so
			// Lua code that relies on both must set each one.
			Utility.Vector3Serializer[] arg0 = LuaInterface.ToLua.CheckStructArray<Utility.Vector3Serializer>(L, 2);
			obj.patrolPoints = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index patrolPoints on a nil value");
		}
	}
}

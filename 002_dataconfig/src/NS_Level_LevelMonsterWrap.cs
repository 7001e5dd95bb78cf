/// <summary>
/// Exposes NS_Level.LevelMonster to Lua through ToLua. Register builds the class table. Each static
/// callback reads the receiver from stack index 1 and any argument or new value from index 2, calls
/// the matching C# member, pushes any result and returns how many values it pushed. Method
/// callbacks check the exact argument count and type the receiver with CheckObject. Field accessors
/// take the receiver with ToObject and a plain cast, so a nil or wrong receiver surfaces as a
/// caught exception. Every callback catches C# exceptions and hands them to toluaL_exception as Lua
/// errors rather than letting them propagate into native code.
/// </summary>
public class NS_Level_LevelMonsterWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Every RegFunction and RegVar between BeginClass and EndClass lands on the LevelMonster
		// class table, so new bindings must stay between these two calls; the base type given is
		// object.
		L.BeginClass(typeof(NS_Level.LevelMonster), typeof(object), null);
		L.RegFunction("Clone", new LuaInterface.LuaCSFunction(Clone));
		L.RegFunction("SetPatrolPoint", new LuaInterface.LuaCSFunction(SetPatrolPoint));
		L.RegFunction("AddPatrolPoint", new LuaInterface.LuaCSFunction(AddPatrolPoint));
		L.RegFunction("DeletePatrolPoint", new LuaInterface.LuaCSFunction(DeletePatrolPoint));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateNS_Level_LevelMonster));
		// Lua tostring on a LevelMonster goes through ToLua's shared op_ToString helper rather
		// than a callback in this class.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so a Lua read such as m.RoleID or a write such
		// as m.RoleID = 5 runs the matching get_ or set_ callback below.
		L.RegVar("RoleID", new LuaInterface.LuaCSFunction(get_RoleID), new LuaInterface.LuaCSFunction(set_RoleID));
		L.RegVar("normalAttr", new LuaInterface.LuaCSFunction(get_normalAttr), new LuaInterface.LuaCSFunction(set_normalAttr));
		L.RegVar("BirthType", new LuaInterface.LuaCSFunction(get_BirthType), new LuaInterface.LuaCSFunction(set_BirthType));
		L.RegVar("patrolPointCount", new LuaInterface.LuaCSFunction(get_patrolPointCount), new LuaInterface.LuaCSFunction(set_patrolPointCount));
		L.RegVar("patrolPoints", new LuaInterface.LuaCSFunction(get_patrolPoints), new LuaInterface.LuaCSFunction(set_patrolPoints));
		L.RegVar("patrolRadius", new LuaInterface.LuaCSFunction(get_patrolRadius), new LuaInterface.LuaCSFunction(set_patrolRadius));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks this static method as a native-callable LuaCSFunction; the same
	/// attribute sits on every callback in the class.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateNS_Level_LevelMonster(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only a call with no arguments builds an object. LevelMonster.New() works, but
			// LevelMonster:New() passes the class table as an argument, making count 1 and raising
			// the ctor error.
			if (count == 0)
			{
				NS_Level.LevelMonster obj = new NS_Level.LevelMonster();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Level.LevelMonster.New");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Clone(System.IntPtr L)
	{
		try
		{
			// Exactly one stack value, the receiver, is allowed, so m:Clone() passes and
			// m:Clone(x) fails the count check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Level.LevelMonster obj = (NS_Level.LevelMonster)LuaInterface.ToLua.CheckObject<NS_Level.LevelMonster>(L, 1);
			// What Clone copies is decided by LevelMonster; this callback only pushes the object
			// it returns as the single result.
			NS_Level.LevelMonster o = obj.Clone();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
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
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelMonster obj = (NS_Level.LevelMonster)LuaInterface.ToLua.CheckObject<NS_Level.LevelMonster>(L, 1);
			// The Lua value at index 2 is converted to a Vector3 array before the call. Nothing is
			// pushed back, so the result count is 0.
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
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelMonster obj = (NS_Level.LevelMonster)LuaInterface.ToLua.CheckObject<NS_Level.LevelMonster>(L, 1);
			// Unlike the Npc wrapper's AddPatrolPoint, this one needs a position at index 2. It
			// pushes the Vector3Serializer that LevelMonster returns.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			Utility.Vector3Serializer o = obj.AddPatrolPoint(arg0);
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
			NS_Level.LevelMonster obj = (NS_Level.LevelMonster)LuaInterface.ToLua.CheckObject<NS_Level.LevelMonster>(L, 1);
			// The index arrives as a Lua number and the int cast truncates toward zero, so 2.9
			// becomes index 2 and -0.5 becomes 0.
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
		// o is declared outside the try so the catch can pass it to toluaL_exception along with
		// the message naming the field.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// No count or type check happens here. A nil receiver leaves o null, the field read
			// throws, and the catch gets the null o with the RoleID message.
			NS_Level.LevelMonster obj = (NS_Level.LevelMonster)o;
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
			NS_Level.LevelMonster obj = (NS_Level.LevelMonster)o;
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
	static int get_BirthType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Level.LevelMonster obj = (NS_Level.LevelMonster)o;
			NS_Level.MonsterBirthType ret = obj.BirthType;
			// The enum goes out through the general Push overload. set_BirthType reads it back
			// with CheckObject against the MonsterBirthType type, then casts.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index BirthType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_patrolPointCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Level.LevelMonster obj = (NS_Level.LevelMonster)o;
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
			NS_Level.LevelMonster obj = (NS_Level.LevelMonster)o;
			// The whole array is pushed as one value. patrolPointCount is a separate field, and
			// neither of these accessors changes it to match the array's length.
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
	static int get_patrolRadius(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Level.LevelMonster obj = (NS_Level.LevelMonster)o;
			float ret = obj.patrolRadius;
			// The float is widened to a Lua number. set_patrolRadius narrows it back with a float
			// cast.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index patrolRadius on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_RoleID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Level.LevelMonster obj = (NS_Level.LevelMonster)o;
			// luaL_checknumber raises a Lua error if index 2 is not a number; a numeric value such
			// as 7.8 is then truncated to RoleID 7.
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
			NS_Level.LevelMonster obj = (NS_Level.LevelMonster)o;
			// StackTraits<NormalAttr>.Check does the type check and conversion of index 2 before
			// the field is assigned.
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
	static int set_BirthType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Level.LevelMonster obj = (NS_Level.LevelMonster)o;
			NS_Level.MonsterBirthType arg0 = (NS_Level.MonsterBirthType)LuaInterface.ToLua.CheckObject(L, 2, typeof(NS_Level.MonsterBirthType));
			obj.BirthType = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index BirthType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_patrolPointCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Level.LevelMonster obj = (NS_Level.LevelMonster)o;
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
			NS_Level.LevelMonster obj = (NS_Level.LevelMonster)o;
			// The replacement array is converted from index 2 and assigned whole, while
			// patrolPointCount keeps whatever value it had.
			Utility.Vector3Serializer[] arg0 = LuaInterface.ToLua.CheckStructArray<Utility.Vector3Serializer>(L, 2);
			obj.patrolPoints = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index patrolPoints on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_patrolRadius(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Level.LevelMonster obj = (NS_Level.LevelMonster)o;
			// The double from Lua is narrowed to float, so a value such as 0.1 is stored only at
			// float precision.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.patrolRadius = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index patrolRadius on a nil value");
		}
	}
}

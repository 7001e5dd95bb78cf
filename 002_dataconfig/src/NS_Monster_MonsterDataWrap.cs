/// <summary>
/// Exposes NS_Monster.MonsterData to Lua through the ToLua binding. Register runs against a
/// LuaState and does three things in order: it opens a class table whose Lua base is ActorData,
/// binds each static callback in this class under a Lua name, and closes the table. Each callback
/// receives the raw Lua state pointer, reads and checks its arguments from the stack, calls the
/// matching MonsterData member, pushes any result, and returns how many values it pushed. Any C#
/// exception is caught and handed to toluaL_exception, so it becomes a Lua error instead of
/// crossing back into native code. All properties are read-only from Lua except FactionName.
/// </summary>
public class NS_Monster_MonsterDataWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass and EndClass bracket every registration, so RegFunction and RegVar calls must
		// stay between them; ActorData is named here as the Lua base type of MonsterData.
		L.BeginClass(typeof(NS_Monster.MonsterData), typeof(NS_Actor.ActorData));
		L.RegFunction("Initialize", new LuaInterface.LuaCSFunction(Initialize));
		L.RegFunction("Reset", new LuaInterface.LuaCSFunction(Reset));
		L.RegFunction("SetFactionIDToLua", new LuaInterface.LuaCSFunction(SetFactionIDToLua));
		L.RegFunction("IsBoss", new LuaInterface.LuaCSFunction(IsBoss));
		L.RegFunction("IsTrapSpotting", new LuaInterface.LuaCSFunction(IsTrapSpotting));
		L.RegFunction("GetMiniIcon", new LuaInterface.LuaCSFunction(GetMiniIcon));
		L.RegFunction("IsMonsterType", new LuaInterface.LuaCSFunction(IsMonsterType));
		L.RegFunction("GetSkillGroup", new LuaInterface.LuaCSFunction(GetSkillGroup));
		L.RegFunction("GetHurtOffset", new LuaInterface.LuaCSFunction(GetHurtOffset));
		// New takes no arguments, as the constructor callback below shows; it is the Lua-side way
		// to build an empty MonsterData.
		L.RegFunction("New", _CreateNS_Monster_MonsterData);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// A null setter makes the property read-only from Lua, so Id, Name, Type and Radius can be
		// read but not assigned; only FactionName gets set_FactionName.
		L.RegVar("Id", get_Id, null);
		L.RegVar("Name", get_Name, null);
		L.RegVar("Type", get_Type, null);
		L.RegVar("FactionName", get_FactionName, set_FactionName);
		L.RegVar("Radius", get_Radius, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateNS_Monster_MonsterData(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values passed on the stack, which here counts only
			// constructor arguments because New is called without a receiver.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// MonsterData.New() has count 0, pushes a fresh object and returns 1;
			// MonsterData.New(5) has count 1 and falls to luaL_throw.
			if (count == 0)
			{
				NS_Monster.MonsterData obj = new NS_Monster.MonsterData();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Monster.MonsterData.New");
			}
		}
		catch (System.Exception e)
		{
			// Converting the exception here keeps it from unwinding through the Lua C stack; the
			// returned value is what Lua receives from this call.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Initialize(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// The overload is chosen by stack size, with the receiver counted: obj:Initialize(id,
			// n) has 3 values and calls the two-argument form, and obj:Initialize(id, n, true) has
			// 4 and calls the three-argument form.
			if (count == 3)
			{
				NS_Monster.MonsterData obj = (NS_Monster.MonsterData)LuaInterface.ToLua.CheckObject<NS_Monster.MonsterData>(L, 1);
				System.UInt64 arg0 = LuaInterface.LuaDLL.tolua_checkuint64(L, 2);
				// luaL_checknumber returns a double, and the cast to uint truncates it, so 7.9
				// arrives as 7.
				System.UInt32 arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.Initialize(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				NS_Monster.MonsterData obj = (NS_Monster.MonsterData)LuaInterface.ToLua.CheckObject<NS_Monster.MonsterData>(L, 1);
				System.UInt64 arg0 = LuaInterface.LuaDLL.tolua_checkuint64(L, 2);
				System.UInt32 arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				// The fourth value must be a Lua boolean for this overload, as luaL_checkboolean
				// requires.
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				obj.Initialize(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Monster.MonsterData.Initialize");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Reset(System.IntPtr L)
	{
		try
		{
			// Exactly one value, the receiver, is allowed; a call with extra arguments fails the
			// count check and raises an error.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.MonsterData obj = (NS_Monster.MonsterData)LuaInterface.ToLua.CheckObject<NS_Monster.MonsterData>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetFactionIDToLua(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Monster.MonsterData obj = (NS_Monster.MonsterData)LuaInterface.ToLua.CheckObject<NS_Monster.MonsterData>(L, 1);
			// The value is read as a signed 64-bit integer and wrapped in LuaInteger64 before the
			// call.
			LuaInterface.LuaInteger64 arg0 = (LuaInterface.LuaInteger64)LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj.SetFactionIDToLua(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsBoss(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.MonsterData obj = (NS_Monster.MonsterData)LuaInterface.ToLua.CheckObject<NS_Monster.MonsterData>(L, 1);
			bool o = obj.IsBoss();
			// Returning 1 tells Lua that the one boolean just pushed is the result.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsTrapSpotting(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.MonsterData obj = (NS_Monster.MonsterData)LuaInterface.ToLua.CheckObject<NS_Monster.MonsterData>(L, 1);
			bool o = obj.IsTrapSpotting();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetMiniIcon(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.MonsterData obj = (NS_Monster.MonsterData)LuaInterface.ToLua.CheckObject<NS_Monster.MonsterData>(L, 1);
			System.String o = obj.GetMiniIcon();
			// The string returned by GetMiniIcon is pushed as a Lua string.
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsMonsterType(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Monster.MonsterData obj = (NS_Monster.MonsterData)LuaInterface.ToLua.CheckObject<NS_Monster.MonsterData>(L, 1);
			// As in Initialize, the number is truncated to uint before IsMonsterType compares it.
			System.UInt32 arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsMonsterType(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetSkillGroup(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.MonsterData obj = (NS_Monster.MonsterData)LuaInterface.ToLua.CheckObject<NS_Monster.MonsterData>(L, 1);
			System.UInt32[] o = obj.GetSkillGroup();
			// The uint array is passed to ToLua.Push as a single value, so Lua gets one result.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetHurtOffset(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.MonsterData obj = (NS_Monster.MonsterData)LuaInterface.ToLua.CheckObject<NS_Monster.MonsterData>(L, 1);
			UnityEngine.Vector3 o = obj.GetHurtOffset();
			// The Vector3 goes through ToLua.Push, which handles the conversion to a Lua value.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Id(System.IntPtr L)
	{
		// o is declared outside the try block so the catch can pass it to toluaL_exception along
		// with the nil-index message, which lets the error tell a nil receiver apart from other
		// failures.
		object o = null;

		try
		{
			// ToObject does not check the type; the cast on the next line throws if the value is
			// not a MonsterData, and that exception is handled by the catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.UInt32 ret = ((NS_Monster.MonsterData)o).Id;
			// The uint Id is pushed as a Lua number.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Id on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Name(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.String ret = ((NS_Monster.MonsterData)o).Name;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Type(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// Type is a uint and is pushed as a plain Lua number, like Id.
			System.UInt32 ret = ((NS_Monster.MonsterData)o).Type;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Type on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_FactionName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.String ret = ((NS_Monster.MonsterData)o).FactionName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FactionName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Radius(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Single ret = ((NS_Monster.MonsterData)o).Radius;
			// The float Radius is widened to a double when it is pushed.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Radius on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_FactionName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Monster.MonsterData obj = (NS_Monster.MonsterData)o;
			// The new value must be a string, as CheckString requires, and it is assigned only
			// after that check passes.
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.FactionName = arg0;
			// An assignment returns no values to Lua, so the count is 0.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FactionName on a nil value");
		}
	}
}

/*
 * Exposes NS_Beast.BeastData to Lua through the ToLua binding layer, so Lua scripts can create
 * beast records, set them up, query them and edit their skill lists. Register runs once while the
 * Lua state is set up; it maps each Lua-visible name to one of the static callbacks below. Each
 * callback reads its arguments from the Lua stack, with the target object at index 1 for instance
 * calls. It then calls the matching BeastData member and pushes any result back. Managed
 * exceptions are caught in every callback and turned into Lua errors, so a bad call from script
 * does not unwind through native Lua code.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks and keeps no state of its own; all data lives in the BeastData
/// instances passed in from Lua.
/// </summary>
public class NS_Beast_BeastDataWrap
{
	/// <summary>
	/// Must be called between the Lua state's module setup and its end; the calls between
	/// BeginClass and EndClass all attach to the BeastData metatable.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming ActorData as the base type lets Lua code reach ActorData's registered members on
		// a BeastData object, even though this class registers only BeastData's own members.
		L.BeginClass(typeof(NS_Beast.BeastData), typeof(NS_Actor.ActorData), null);
		L.RegFunction("InitializeToLua", new LuaCSFunction(InitializeToLua));
		L.RegFunction("Initialize", new LuaCSFunction(Initialize));
		L.RegFunction("UnInitialize", new LuaCSFunction(UnInitialize));
		L.RegFunction("IsBoss", new LuaCSFunction(IsBoss));
		L.RegFunction("GetMiniIcon", new LuaCSFunction(GetMiniIcon));
		L.RegFunction("IsMonsterType", new LuaCSFunction(IsMonsterType));
		L.RegFunction("ClearSkillData", new LuaCSFunction(ClearSkillData));
		L.RegFunction("AddSkillInfo", new LuaCSFunction(AddSkillInfo));
		L.RegFunction("GetSkillInfoList", new LuaCSFunction(GetSkillInfoList));
		L.RegFunction("GetNormalSkillList", new LuaCSFunction(GetNormalSkillList));
		L.RegFunction("GetActiveSkillList", new LuaCSFunction(GetActiveSkillList));
		L.RegFunction("GetUniqueSkillList", new LuaCSFunction(GetUniqueSkillList));
		L.RegFunction("IsEmptySkill", new LuaCSFunction(IsEmptySkill));
		L.RegFunction("HasSkill", new LuaCSFunction(HasSkill));
		L.RegFunction("Get", new LuaCSFunction(Get));
		L.RegFunction("Recovery", new LuaCSFunction(Recovery));
		// Lua's BeastData.New maps to the parameterless constructor.
		L.RegFunction("New", new LuaCSFunction(_CreateNS_Beast_BeastData));
		// Lets tostring() and print() in Lua show the object through ToLua's shared string
		// conversion, instead of a bare userdata address.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// The four skill lists are registered as read-write variables, so Lua can read them or
		// replace a whole list object through the setters further down.
		L.RegVar("m_skillInfoList", new LuaCSFunction(get_m_skillInfoList), new LuaCSFunction(set_m_skillInfoList));
		L.RegVar("m_normalSkillList", new LuaCSFunction(get_m_normalSkillList), new LuaCSFunction(set_m_normalSkillList));
		L.RegVar("m_activeSkillList", new LuaCSFunction(get_m_activeSkillList), new LuaCSFunction(set_m_activeSkillList));
		L.RegVar("m_uniqueSkillList", new LuaCSFunction(get_m_uniqueSkillList), new LuaCSFunction(set_m_uniqueSkillList));
		// A null setter makes Id, Name, Type and Radius read-only from Lua; assigning to them from
		// script fails instead of reaching the C# object.
		L.RegVar("Id", new LuaCSFunction(get_Id), null);
		L.RegVar("Name", new LuaCSFunction(get_Name), null);
		L.RegVar("Type", new LuaCSFunction(get_Type), null);
		// BelongID and BelongID_Helper expose the same owner concept with different Lua number
		// types: unsigned 64-bit for the first and signed LuaInteger64 for the second.
		L.RegVar("BelongID", new LuaCSFunction(get_BelongID), new LuaCSFunction(set_BelongID));
		L.RegVar("BelongID_Helper", new LuaCSFunction(get_BelongID_Helper), new LuaCSFunction(set_BelongID_Helper));
		L.RegVar("BeastID", new LuaCSFunction(get_BeastID), new LuaCSFunction(set_BeastID));
		L.RegVar("BeastIndex", new LuaCSFunction(get_BeastIndex), new LuaCSFunction(set_BeastIndex));
		L.RegVar("Radius", new LuaCSFunction(get_Radius), null);
		L.EndClass();
	}

	/// <summary>
	/// Backs Lua's New; it accepts no arguments at all.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNS_Beast_BeastData(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values passed from Lua, so any extra argument, even
			// nil, is counted and rejected.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				NS_Beast.BeastData obj = new NS_Beast.BeastData();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error with this message; its return value is only there
				// to satisfy the callback's int return type.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Beast.BeastData.New");
			}
		}
		catch (Exception e)
		{
			// Turns the managed exception into a Lua error, so script code sees a normal error
			// rather than a crash in native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitializeToLua(IntPtr L)
	{
		try
		{
			// Exactly three stack values are required: self, a 64-bit id and a number; a wrong
			// count raises a Lua error before the object is touched.
			ToLua.CheckArgsCount(L, 3);
			NS_Beast.BeastData obj = (NS_Beast.BeastData)ToLua.CheckObject<NS_Beast.BeastData>(L, 1);
			// Unlike Initialize, this entry point reads the id as a signed 64-bit LuaInteger64, so
			// Lua callers holding int64 values can pass them straight in.
			LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
			// luaL_checknumber yields a double and the cast drops any fraction, so a Lua value of
			// 3.7 arrives as 3.
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			obj.InitializeToLua(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// With three stack values (self, id, number) the optional boolean is left out and
			// false is passed; four values pass the Lua boolean through. Any other count raises
			// the error below.
			if (count == 3)
			{
				NS_Beast.BeastData obj = (NS_Beast.BeastData)ToLua.CheckObject<NS_Beast.BeastData>(L, 1);
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
				uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
				obj.Initialize(arg0, arg1, false);
				return 0;
			}
			else if (count == 4)
			{
				NS_Beast.BeastData obj = (NS_Beast.BeastData)ToLua.CheckObject<NS_Beast.BeastData>(L, 1);
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
				uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
				// luaL_checkboolean requires a real Lua boolean at index 4, so passing nil
				// explicitly takes this four-argument branch and fails the check rather than
				// defaulting to false.
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.Initialize(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Beast.BeastData.Initialize");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnInitialize(IntPtr L)
	{
		try
		{
			// Only self is accepted; calling with extra values raises a Lua error before
			// UnInitialize runs.
			ToLua.CheckArgsCount(L, 1);
			NS_Beast.BeastData obj = (NS_Beast.BeastData)ToLua.CheckObject<NS_Beast.BeastData>(L, 1);
			obj.UnInitialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsBoss(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Beast.BeastData obj = (NS_Beast.BeastData)ToLua.CheckObject<NS_Beast.BeastData>(L, 1);
			bool o = obj.IsBoss();
			// Pushes a native Lua boolean, so script can test the result directly in an if.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMiniIcon(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Beast.BeastData obj = (NS_Beast.BeastData)ToLua.CheckObject<NS_Beast.BeastData>(L, 1);
			// lua_pushstring pushes the returned C# string onto the Lua stack as a Lua string.
			string o = obj.GetMiniIcon();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsMonsterType(IntPtr L)
	{
		try
		{
			// Self plus one monster type number; the number is truncated to uint like the other
			// numeric arguments in this class.
			ToLua.CheckArgsCount(L, 2);
			NS_Beast.BeastData obj = (NS_Beast.BeastData)ToLua.CheckObject<NS_Beast.BeastData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsMonsterType(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearSkillData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Beast.BeastData obj = (NS_Beast.BeastData)ToLua.CheckObject<NS_Beast.BeastData>(L, 1);
			obj.ClearSkillData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddSkillInfo(IntPtr L)
	{
		try
		{
			// Self plus one BeastSkillInfo; CheckObject raises a Lua error if index 2 is not that
			// type, so the skill lists never receive a wrong object from this call.
			ToLua.CheckArgsCount(L, 2);
			NS_Beast.BeastData obj = (NS_Beast.BeastData)ToLua.CheckObject<NS_Beast.BeastData>(L, 1);
			NS_Beast.BeastSkillInfo arg0 = (NS_Beast.BeastSkillInfo)ToLua.CheckObject<NS_Beast.BeastSkillInfo>(L, 2);
			obj.AddSkillInfo(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSkillInfoList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Beast.BeastData obj = (NS_Beast.BeastData)ToLua.CheckObject<NS_Beast.BeastData>(L, 1);
			System.Collections.Generic.List<NS_Beast.BeastSkillInfo> o = obj.GetSkillInfoList();
			// PushSealed pushes the returned list as userdata under the list type's registered
			// metatable; Lua then works on it through that type's bound methods and not as a Lua
			// table.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNormalSkillList(IntPtr L)
	{
		try
		{
			// The normal, active and unique list getters share one shape: check for self only,
			// call the C# getter and push the list it returns.
			ToLua.CheckArgsCount(L, 1);
			NS_Beast.BeastData obj = (NS_Beast.BeastData)ToLua.CheckObject<NS_Beast.BeastData>(L, 1);
			System.Collections.Generic.List<NS_Beast.BeastSkillInfo> o = obj.GetNormalSkillList();
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetActiveSkillList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Beast.BeastData obj = (NS_Beast.BeastData)ToLua.CheckObject<NS_Beast.BeastData>(L, 1);
			System.Collections.Generic.List<NS_Beast.BeastSkillInfo> o = obj.GetActiveSkillList();
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUniqueSkillList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Beast.BeastData obj = (NS_Beast.BeastData)ToLua.CheckObject<NS_Beast.BeastData>(L, 1);
			System.Collections.Generic.List<NS_Beast.BeastSkillInfo> o = obj.GetUniqueSkillList();
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsEmptySkill(IntPtr L)
	{
		try
		{
			// Pushes the C# result as a Lua boolean.
			ToLua.CheckArgsCount(L, 1);
			NS_Beast.BeastData obj = (NS_Beast.BeastData)ToLua.CheckObject<NS_Beast.BeastData>(L, 1);
			bool o = obj.IsEmptySkill();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HasSkill(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Beast.BeastData obj = (NS_Beast.BeastData)ToLua.CheckObject<NS_Beast.BeastData>(L, 1);
			// The skill id arrives as a Lua number and is truncated to uint before the lookup, so
			// 1001.9 is looked up as 1001.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.HasSkill(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		try
		{
			// Get is static, so it must be called with dot syntax and no arguments; a colon call
			// would pass the class table as an argument and fail this count check.
			ToLua.CheckArgsCount(L, 0);
			NS_Beast.BeastData o = NS_Beast.BeastData.Get();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Recovery(IntPtr L)
	{
		try
		{
			// Recovery is static and takes the instance as its only argument, so Lua calls
			// BeastData.Recovery(obj) with a dot.
			ToLua.CheckArgsCount(L, 1);
			NS_Beast.BeastData arg0 = (NS_Beast.BeastData)ToLua.CheckObject<NS_Beast.BeastData>(L, 1);
			// Hands the instance back to the static Recovery on BeastData; the C# side decides
			// what happens to it next.
			NS_Beast.BeastData.Recovery(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_skillInfoList(IntPtr L)
	{
		// Declared outside the try so the catch block can hand whatever was read from index 1 to
		// the error reporter.
		object o = null;

		try
		{
			// ToObject does not check the type here; a nil self becomes null and the field access
			// below throws, and that exception is caught.
			o = ToLua.ToObject(L, 1);
			NS_Beast.BeastData obj = (NS_Beast.BeastData)o;
			System.Collections.Generic.List<NS_Beast.BeastSkillInfo> ret = obj.m_skillInfoList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Passing the object and this message lets the error name the field when self is nil,
			// so script authors see which access failed.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_skillInfoList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_normalSkillList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Beast.BeastData obj = (NS_Beast.BeastData)o;
			System.Collections.Generic.List<NS_Beast.BeastSkillInfo> ret = obj.m_normalSkillList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_normalSkillList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_activeSkillList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Beast.BeastData obj = (NS_Beast.BeastData)o;
			System.Collections.Generic.List<NS_Beast.BeastSkillInfo> ret = obj.m_activeSkillList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_activeSkillList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_uniqueSkillList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Beast.BeastData obj = (NS_Beast.BeastData)o;
			System.Collections.Generic.List<NS_Beast.BeastSkillInfo> ret = obj.m_uniqueSkillList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_uniqueSkillList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Beast.BeastData obj = (NS_Beast.BeastData)o;
			uint ret = obj.Id;
			// The uint id is pushed as a Lua number (a double), which holds every 32-bit unsigned
			// value exactly.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Beast.BeastData obj = (NS_Beast.BeastData)o;
			string ret = obj.Name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Beast.BeastData obj = (NS_Beast.BeastData)o;
			uint ret = obj.Type;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BelongID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Beast.BeastData obj = (NS_Beast.BeastData)o;
			ulong ret = obj.BelongID;
			// Pushed as a uint64 userdata instead of a double so all 64 bits survive; a double
			// cannot hold values such as 2^53+1 (9007199254740993) exactly.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BelongID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BelongID_Helper(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Beast.BeastData obj = (NS_Beast.BeastData)o;
			LuaInteger64 ret = obj.BelongID_Helper;
			// The LuaInteger64 value is converted to long and pushed as a Lua int64, so Lua gets a
			// signed 64-bit value here and an unsigned one from BelongID.
			LuaDLL.tolua_pushint64(L, (long)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BelongID_Helper on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BeastID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Beast.BeastData obj = (NS_Beast.BeastData)o;
			uint ret = obj.BeastID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BeastID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BeastIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Beast.BeastData obj = (NS_Beast.BeastData)o;
			int ret = obj.BeastIndex;
			// lua_pushinteger keeps the int as an integer on the Lua side.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BeastIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Radius(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Beast.BeastData obj = (NS_Beast.BeastData)o;
			// The float radius widens to double when pushed, so Lua may show extra digits, such as
			// 0.1f arriving as about 0.100000001.
			float ret = obj.Radius;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Radius on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_skillInfoList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Beast.BeastData obj = (NS_Beast.BeastData)o;
			// CheckObject with an explicit type requires index 2 to hold a List of BeastSkillInfo
			// and raises a Lua error otherwise; whether nil is accepted is left to CheckObject.
			System.Collections.Generic.List<NS_Beast.BeastSkillInfo> arg0 = (System.Collections.Generic.List<NS_Beast.BeastSkillInfo>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<NS_Beast.BeastSkillInfo>));
			// Replaces the list reference held by the object; the list object that was there
			// before is no longer held by this field.
			obj.m_skillInfoList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_skillInfoList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_normalSkillList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Beast.BeastData obj = (NS_Beast.BeastData)o;
			System.Collections.Generic.List<NS_Beast.BeastSkillInfo> arg0 = (System.Collections.Generic.List<NS_Beast.BeastSkillInfo>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<NS_Beast.BeastSkillInfo>));
			obj.m_normalSkillList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_normalSkillList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_activeSkillList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Beast.BeastData obj = (NS_Beast.BeastData)o;
			System.Collections.Generic.List<NS_Beast.BeastSkillInfo> arg0 = (System.Collections.Generic.List<NS_Beast.BeastSkillInfo>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<NS_Beast.BeastSkillInfo>));
			obj.m_activeSkillList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_activeSkillList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_uniqueSkillList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Beast.BeastData obj = (NS_Beast.BeastData)o;
			System.Collections.Generic.List<NS_Beast.BeastSkillInfo> arg0 = (System.Collections.Generic.List<NS_Beast.BeastSkillInfo>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<NS_Beast.BeastSkillInfo>));
			obj.m_uniqueSkillList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_uniqueSkillList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BelongID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Beast.BeastData obj = (NS_Beast.BeastData)o;
			// tolua_checkuint64 reads an unsigned 64-bit value from index 2 and raises a Lua error
			// if the argument cannot be read that way.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.BelongID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BelongID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BelongID_Helper(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Beast.BeastData obj = (NS_Beast.BeastData)o;
			// Reads a signed 64-bit value, mirroring the getter, which pushes this property as
			// int64.
			LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
			obj.BelongID_Helper = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BelongID_Helper on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BeastID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Beast.BeastData obj = (NS_Beast.BeastData)o;
			// The Lua number is truncated to uint before it is stored, so a fractional id loses
			// its fractional part.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.BeastID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BeastID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BeastIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Beast.BeastData obj = (NS_Beast.BeastData)o;
			// The cast to int drops any fraction, so setting BeastIndex to 2.9 from Lua stores 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.BeastIndex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BeastIndex on a nil value");
		}
	}
}

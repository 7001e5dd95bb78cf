/// <summary>
/// Exposes AttributeCalcSys.ActiveSkillAttrCalc to Lua through tolua: Register builds the class
/// table, and each static wrapper reads arguments from the Lua stack, calls the matching member and
/// pushes any result back. Instance wrappers take the calculator at index 1, so Lua calls them with
/// colon syntax. The static Instance property is read-only from Lua, while m_AttackMaxDistance can
/// be read and written like a field. Lists and dictionaries returned by the C# side are pushed as
/// objects with PushSealed. Each wrapper returns the number of values it leaves on the stack and
/// turns a caught C# exception into a Lua error through toluaL_exception.
/// </summary>
public class AttributeCalcSys_ActiveSkillAttrCalcWrap
{
	/// <summary>
	/// The method names, the New constructor, __tostring and the two variables all go into one
	/// class table between BeginClass and EndClass. New maps to the _Create wrapper below.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::AttributeCalcSys.ActiveSkillAttrCalc), typeof(object), null);
		L.RegFunction("CalcSkillAttr", new LuaInterface.LuaCSFunction(CalcSkillAttr));
		L.RegFunction("InitBuffList", new LuaInterface.LuaCSFunction(InitBuffList));
		L.RegFunction("GetSelfBuffs", new LuaInterface.LuaCSFunction(GetSelfBuffs));
		L.RegFunction("GetFriendBuffs", new LuaInterface.LuaCSFunction(GetFriendBuffs));
		L.RegFunction("GetEnemyBuffs", new LuaInterface.LuaCSFunction(GetEnemyBuffs));
		L.RegFunction("GetFriendAttr", new LuaInterface.LuaCSFunction(GetFriendAttr));
		L.RegFunction("GetSelfAttr", new LuaInterface.LuaCSFunction(GetSelfAttr));
		L.RegFunction("GetEnemyAttr", new LuaInterface.LuaCSFunction(GetEnemyAttr));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateAttributeCalcSys_ActiveSkillAttrCalc));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// RegVar pairs a getter with a setter, so Lua reads and assigns m_AttackMaxDistance as a
		// field, for example calc.m_AttackMaxDistance = 12.5, rather than calling a method.
		L.RegVar("m_AttackMaxDistance", new LuaInterface.LuaCSFunction(get_m_AttackMaxDistance), new LuaInterface.LuaCSFunction(set_m_AttackMaxDistance));
		// A null setter registers no way to assign Instance from Lua, so only reads through
		// get_Instance are possible.
		L.RegVar("Instance", new LuaInterface.LuaCSFunction(get_Instance), null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateAttributeCalcSys_ActiveSkillAttrCalc(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only ActiveSkillAttrCalc.New() with no arguments constructs an object. A colon call
			// or any passed argument makes the count 1 or more and reaches the luaL_throw branch.
			if (count == 0)
			{
				global::AttributeCalcSys.ActiveSkillAttrCalc obj = new global::AttributeCalcSys.ActiveSkillAttrCalc();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: AttributeCalcSys.ActiveSkillAttrCalc.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CalcSkillAttr(System.IntPtr L)
	{
		try
		{
			// Two values are expected: the calculator at index 1 and the skill at index 2, as in
			// calc:CalcSkillAttr(skill).
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::AttributeCalcSys.ActiveSkillAttrCalc obj = (global::AttributeCalcSys.ActiveSkillAttrCalc)LuaInterface.ToLua.CheckObject<global::AttributeCalcSys.ActiveSkillAttrCalc>(L, 1);
			// A Lua error is raised unless index 2 holds a ConfigSkillInfo, so a number, a string
			// or nil is rejected before the call.
			NS_Player.ConfigSkillInfo skill = (NS_Player.ConfigSkillInfo)LuaInterface.ToLua.CheckObject<NS_Player.ConfigSkillInfo>(L, 2);
			obj.CalcSkillAttr(skill);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int InitBuffList(System.IntPtr L)
	{
		try
		{
			// Three values are expected: the calculator, a List<SingleBuffInfo>, and a List<uint>
			// for the ref parameter.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			global::AttributeCalcSys.ActiveSkillAttrCalc obj = (global::AttributeCalcSys.ActiveSkillAttrCalc)LuaInterface.ToLua.CheckObject<global::AttributeCalcSys.ActiveSkillAttrCalc>(L, 1);
			// This uses the CheckObject overload that takes an explicit type. A value at index 2
			// that does not match List<SingleBuffInfo> raises a Lua error, and index 3 is checked
			// against List<uint> in the same way.
			System.Collections.Generic.List<cs.SingleBuffInfo> buffInfos = (System.Collections.Generic.List<cs.SingleBuffInfo>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<cs.SingleBuffInfo>));
			System.Collections.Generic.List<uint> nBufflist = (System.Collections.Generic.List<uint>)LuaInterface.ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.List<uint>));
			// nBufflist is passed by ref, so InitBuffList may change the list in place or assign a
			// different one. Lua has no ref parameters, so the wrapper has to return the variable
			// afterwards.
			obj.InitBuffList(buffInfos, ref nBufflist);
			// Pushing nBufflist after the call, not before, is what lets Lua see a replacement
			// list. Callers should write local list = calc:InitBuffList(infos, list) to keep the
			// result.
			LuaInterface.ToLua.PushSealed(L, nBufflist);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetSelfBuffs(System.IntPtr L)
	{
		try
		{
			// Only the calculator is expected; any extra argument raises a Lua error.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			global::AttributeCalcSys.ActiveSkillAttrCalc obj = (global::AttributeCalcSys.ActiveSkillAttrCalc)LuaInterface.ToLua.CheckObject<global::AttributeCalcSys.ActiveSkillAttrCalc>(L, 1);
			System.Collections.Generic.List<uint> o = obj.GetSelfBuffs();
			// Like every getter here, this wrapper pushes the returned collection with PushSealed
			// and returns 1, handing Lua exactly one value.
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetFriendBuffs(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			global::AttributeCalcSys.ActiveSkillAttrCalc obj = (global::AttributeCalcSys.ActiveSkillAttrCalc)LuaInterface.ToLua.CheckObject<global::AttributeCalcSys.ActiveSkillAttrCalc>(L, 1);
			System.Collections.Generic.List<uint> o = obj.GetFriendBuffs();
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetEnemyBuffs(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			global::AttributeCalcSys.ActiveSkillAttrCalc obj = (global::AttributeCalcSys.ActiveSkillAttrCalc)LuaInterface.ToLua.CheckObject<global::AttributeCalcSys.ActiveSkillAttrCalc>(L, 1);
			System.Collections.Generic.List<uint> o = obj.GetEnemyBuffs();
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetFriendAttr(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			global::AttributeCalcSys.ActiveSkillAttrCalc obj = (global::AttributeCalcSys.ActiveSkillAttrCalc)LuaInterface.ToLua.CheckObject<global::AttributeCalcSys.ActiveSkillAttrCalc>(L, 1);
			// The attribute getters push a Dictionary<int, double> in the same way the buff
			// getters push their List<uint>.
			System.Collections.Generic.Dictionary<int, double> o = obj.GetFriendAttr();
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetSelfAttr(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			global::AttributeCalcSys.ActiveSkillAttrCalc obj = (global::AttributeCalcSys.ActiveSkillAttrCalc)LuaInterface.ToLua.CheckObject<global::AttributeCalcSys.ActiveSkillAttrCalc>(L, 1);
			System.Collections.Generic.Dictionary<int, double> o = obj.GetSelfAttr();
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetEnemyAttr(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			global::AttributeCalcSys.ActiveSkillAttrCalc obj = (global::AttributeCalcSys.ActiveSkillAttrCalc)LuaInterface.ToLua.CheckObject<global::AttributeCalcSys.ActiveSkillAttrCalc>(L, 1);
			System.Collections.Generic.Dictionary<int, double> o = obj.GetEnemyAttr();
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_AttackMaxDistance(System.IntPtr L)
	{
		// o is declared outside the try block so the catch can still pass whatever receiver was
		// read to toluaL_exception.
		object o = null;
		try
		{
			// ToObject is used here instead of CheckObject, so a nil receiver yields null without
			// an error at this point. Reading the field then throws, and the catch reports it with
			// the "attempt to index m_AttackMaxDistance on a nil value" message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::AttributeCalcSys.ActiveSkillAttrCalc obj = (global::AttributeCalcSys.ActiveSkillAttrCalc)o;
			double ret = obj.m_AttackMaxDistance;
			// The field is a double, so it is pushed as a Lua number with no conversion.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_AttackMaxDistance on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Instance(System.IntPtr L)
	{
		try
		{
			// No argument is read from the stack; the static Instance value is pushed directly.
			LuaInterface.ToLua.PushObject(L, global::AttributeCalcSys.ActiveSkillAttrCalc.Instance);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_AttackMaxDistance(System.IntPtr L)
	{
		object o = null;
		try
		{
			// The setter gets the object at index 1 and the new value at index 2, which is the
			// order tolua passes them for an assignment.
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::AttributeCalcSys.ActiveSkillAttrCalc obj = (global::AttributeCalcSys.ActiveSkillAttrCalc)o;
			// Unlike the logging wrappers in CLogTest, this value stays a double, so 12.5 is
			// stored as 12.5. A non-numeric value raises a Lua error before the field changes.
			double arg0 = (double)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.m_AttackMaxDistance = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_AttackMaxDistance on a nil value");
		}
	}
}

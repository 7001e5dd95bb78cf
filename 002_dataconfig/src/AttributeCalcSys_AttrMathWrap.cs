/*
 * Exposes the static arithmetic of AttributeCalcSys.AttrMath to Lua through ToLua. Register builds
 * a Lua class table whose entries point at the callbacks below. Each callback reads its arguments
 * from the Lua stack, converts them to the C# parameter types, calls the matching static method
 * and pushes one number back. Exceptions are caught and passed to toluaL_exception, so they
 * surface as Lua errors instead of crossing the native boundary. CoefRateInverse and ms_coefRate
 * can be read and written from Lua, while CoefRate can only be read. Register must run on a
 * LuaState before Lua code can reach any of these names.
 */
using System;

public class AttributeCalcSys_AttrMathWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// AttrMath is registered with System.Object as its base and no enclosing table; every name
		// added between BeginClass and EndClass becomes a member of that table, so EndClass has to
		// come after the last registration.
		L.BeginClass(typeof(AttributeCalcSys.AttrMath), typeof(System.Object), null);
		// Each RegFunction maps a Lua-visible name to one of the static callbacks below, and the
		// Lua names match the AttrMath method names one for one.
		L.RegFunction("CalcCDVal", new LuaInterface.LuaCSFunction(CalcCDVal));
		L.RegFunction("CalcCDBySrv", new LuaInterface.LuaCSFunction(CalcCDBySrv));
		L.RegFunction("CalcConsumeMPVal", new LuaInterface.LuaCSFunction(CalcConsumeMPVal));
		L.RegFunction("CalcSpeedVal", new LuaInterface.LuaCSFunction(CalcSpeedVal));
		L.RegFunction("ReNewFinalCalcValue", new LuaInterface.LuaCSFunction(ReNewFinalCalcValue));
		L.RegFunction("ReNewCalcValue", new LuaInterface.LuaCSFunction(ReNewCalcValue));
		L.RegFunction("ReNewCalcCrit", new LuaInterface.LuaCSFunction(ReNewCalcCrit));
		L.RegFunction("Match2Double", new LuaInterface.LuaCSFunction(Match2Double));
		L.RegFunction("CalcMonsterAttr1", new LuaInterface.LuaCSFunction(CalcMonsterAttr1));
		L.RegFunction("CalcMonsterAttr2", new LuaInterface.LuaCSFunction(CalcMonsterAttr2));
		L.RegFunction("CalcChanceNegative", new LuaInterface.LuaCSFunction(CalcChanceNegative));
		L.RegFunction("CalcChanceNormal", new LuaInterface.LuaCSFunction(CalcChanceNormal));
		L.RegFunction("CalcTimeNegative", new LuaInterface.LuaCSFunction(CalcTimeNegative));
		L.RegFunction("CalcTimeNormal", new LuaInterface.LuaCSFunction(CalcTimeNormal));
		// New is bound to the parameterless constructor, and __tostring uses ToLua's generic
		// bridge, so printing an instance from Lua calls its C# ToString.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateAttributeCalcSys_AttrMath));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// RegVar pairs a getter with a setter, so both reads and assignments of
		// AttrMath.CoefRateInverse from Lua go through these callbacks.
		L.RegVar("CoefRateInverse", new LuaInterface.LuaCSFunction(get_CoefRateInverse), new LuaInterface.LuaCSFunction(set_CoefRateInverse));
		L.RegVar("ms_coefRate", new LuaInterface.LuaCSFunction(get_ms_coefRate), new LuaInterface.LuaCSFunction(set_ms_coefRate));
		// A null setter leaves CoefRate with no write path from Lua; only the getter is reachable.
		L.RegVar("CoefRate", new LuaInterface.LuaCSFunction(get_CoefRate), null);
		L.EndClass();
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateAttributeCalcSys_AttrMath(System.IntPtr L)
	{
		try
		{
			// The stack height at entry equals the number of arguments Lua passed to New.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			
			if (count == 0)
			{
				AttributeCalcSys.AttrMath obj = new AttributeCalcSys.AttrMath();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument at all is rejected, because only the parameterless constructor is
				// bound.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: AttributeCalcSys.AttrMath.New");
			}
		}
		catch(System.Exception e)
		{
			// Converts the managed exception into a Lua error; its return value is what the
			// callback hands back to the Lua runtime.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CalcCDVal(System.IntPtr L)
	{
		try
		{
			// Exactly four arguments are required, and a different count raises a Lua error before
			// any slot is read.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			System.Double arg0 = (System.Double)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			// luaL_checknumber raises a Lua error for a non-number; the double is then cast to
			// UInt32 in an unchecked context, so a fraction is truncated toward zero (7.9 becomes
			// 7) and a negative or too-large value has no defined result.
			System.UInt32 arg1 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.UInt32 arg2 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// CheckObject validates slot 4 against AttrCalcCtrl before the cast, so a value of
			// another type stops the call with a Lua error.
			AttributeCalcSys.AttrCalcCtrl arg3 = (AttributeCalcSys.AttrCalcCtrl)LuaInterface.ToLua.CheckObject<AttributeCalcSys.AttrCalcCtrl>(L, 4);
			double o = AttributeCalcSys.AttrMath.CalcCDVal(arg0, arg1, arg2, arg3);
			// The double result goes back as one Lua number, and returning 1 tells Lua how many
			// results were pushed.
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CalcCDBySrv(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Double arg0 = (System.Double)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			// Unlike CalcCDVal, this variant takes signed Int32 values, so a negative number
			// survives the cast, for example -3.5 becomes -3.
			System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg2 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			double o = AttributeCalcSys.AttrMath.CalcCDBySrv(arg0, arg1, arg2);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CalcConsumeMPVal(System.IntPtr L)
	{
		try
		{
			// Same four-argument shape as CalcCDVal: one double, two UInt32 values truncated from
			// Lua numbers, and an AttrCalcCtrl object.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			System.Double arg0 = (System.Double)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			System.UInt32 arg1 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.UInt32 arg2 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			AttributeCalcSys.AttrCalcCtrl arg3 = (AttributeCalcSys.AttrCalcCtrl)LuaInterface.ToLua.CheckObject<AttributeCalcSys.AttrCalcCtrl>(L, 4);
			double o = AttributeCalcSys.AttrMath.CalcConsumeMPVal(arg0, arg1, arg2, arg3);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CalcSpeedVal(System.IntPtr L)
	{
		try
		{
			// Also the CalcCDVal argument shape, so the same truncation rules apply to slots 2 and
			// 3.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			System.Double arg0 = (System.Double)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			System.UInt32 arg1 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.UInt32 arg2 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			AttributeCalcSys.AttrCalcCtrl arg3 = (AttributeCalcSys.AttrCalcCtrl)LuaInterface.ToLua.CheckObject<AttributeCalcSys.AttrCalcCtrl>(L, 4);
			double o = AttributeCalcSys.AttrMath.CalcSpeedVal(arg0, arg1, arg2, arg3);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ReNewFinalCalcValue(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			// All four arguments stay doubles, so nothing is lost between the Lua number and the
			// C# parameter.
			System.Double arg0 = (System.Double)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			System.Double arg1 = (System.Double)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Double arg2 = (System.Double)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			System.Double arg3 = (System.Double)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			double o = AttributeCalcSys.AttrMath.ReNewFinalCalcValue(arg0, arg1, arg2, arg3);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ReNewCalcValue(System.IntPtr L)
	{
		try
		{
			// Three doubles, read without narrowing, in stack order 1 to 3.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Double arg0 = (System.Double)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			System.Double arg1 = (System.Double)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Double arg2 = (System.Double)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			double o = AttributeCalcSys.AttrMath.ReNewCalcValue(arg0, arg1, arg2);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ReNewCalcCrit(System.IntPtr L)
	{
		try
		{
			// Same four-double signature as ReNewFinalCalcValue.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			System.Double arg0 = (System.Double)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			System.Double arg1 = (System.Double)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Double arg2 = (System.Double)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			System.Double arg3 = (System.Double)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			double o = AttributeCalcSys.AttrMath.ReNewCalcCrit(arg0, arg1, arg2, arg3);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Match2Double(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The only argument must be a System.Text.RegularExpressions.Match object that the Lua
			// side already holds.
			System.Text.RegularExpressions.Match arg0 = (System.Text.RegularExpressions.Match)LuaInterface.ToLua.CheckObject<System.Text.RegularExpressions.Match>(L, 1);
			double o = AttributeCalcSys.AttrMath.Match2Double(arg0);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CalcMonsterAttr1(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			// CheckString reads slots 1 and 2 as C# strings, and the third argument is truncated
			// to UInt32 as in CalcCDVal.
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			System.String arg1 = LuaInterface.ToLua.CheckString(L, 2);
			System.UInt32 arg2 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			double o = AttributeCalcSys.AttrMath.CalcMonsterAttr1(arg0, arg1, arg2);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CalcMonsterAttr2(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			// Same string, string, UInt32 shape as CalcMonsterAttr1.
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			System.String arg1 = LuaInterface.ToLua.CheckString(L, 2);
			System.UInt32 arg2 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			double o = AttributeCalcSys.AttrMath.CalcMonsterAttr2(arg0, arg1, arg2);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CalcChanceNegative(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Lua numbers are doubles, so narrowing to float keeps only about seven significant
			// digits; for example 0.1 reaches the call as 0.100000001490116.
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			System.Single arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Single o = AttributeCalcSys.AttrMath.CalcChanceNegative(arg0, arg1);
			// The float result is widened back to double when pushed; the widening is exact, but
			// rounding from the float arithmetic stays visible in Lua.
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CalcChanceNormal(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			// Three float arguments, each narrowed from a Lua double as in CalcChanceNegative.
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			System.Single arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Single arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			System.Single o = AttributeCalcSys.AttrMath.CalcChanceNormal(arg0, arg1, arg2);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CalcTimeNegative(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Two floats narrowed from Lua doubles, with the same precision loss as the chance
			// functions.
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			System.Single arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Single o = AttributeCalcSys.AttrMath.CalcTimeNegative(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CalcTimeNormal(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			// Three floats, mirroring CalcChanceNormal's argument shape.
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			System.Single arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Single arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			System.Single o = AttributeCalcSys.AttrMath.CalcTimeNormal(arg0, arg1, arg2);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CoefRateInverse(System.IntPtr L)
	{
		try
		{
			// The getter reads the static value at call time, so a change made from C# or through
			// the setter shows up on the next read.
			LuaInterface.LuaDLL.lua_pushnumber(L, AttributeCalcSys.AttrMath.CoefRateInverse);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ms_coefRate(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushnumber(L, AttributeCalcSys.AttrMath.ms_coefRate);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CoefRate(System.IntPtr L)
	{
		try
		{
			// Read-only from Lua, since no setter was registered for CoefRate.
			LuaInterface.LuaDLL.lua_pushnumber(L, AttributeCalcSys.AttrMath.CoefRate);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_CoefRateInverse(System.IntPtr L)
	{
		try
		{
			// For a field assignment ToLua puts the receiving table in slot 1 and the new value in
			// slot 2; the value must be a number and the cast narrows it to float, and returning 0
			// means the assignment yields nothing.
			AttributeCalcSys.AttrMath.CoefRateInverse = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ms_coefRate(System.IntPtr L)
	{
		try
		{
			// Same write path as CoefRateInverse; the new value is seen by every later reader of
			// ms_coefRate, from Lua or C#.
			AttributeCalcSys.AttrMath.ms_coefRate = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}

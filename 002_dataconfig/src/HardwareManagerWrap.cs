/*
 * Exposes the HardwareManager class to Lua scripts through the ToLua binding layer. Register
 * builds a Lua class table on a LuaState. Each static wrapper then checks the Lua stack, takes the
 * HardwareManager receiver from slot 1, calls the matching C# member and pushes any result back.
 * Every wrapper turns a C# exception into a Lua error instead of letting it cross the native
 * boundary. Lua code normally reads the static Instance field first and passes that object as the
 * receiver to the instance wrappers, using colon-call syntax.
 */
using UnityEngine;
using System;
using LuaInterface;

/// <summary>
/// Holds only static entry points and keeps no state of its own; all data lives in the wrapped
/// HardwareManager object.
/// </summary>
public class HardwareManagerWrap
{
	/// <summary>
	/// Must run on a LuaState before any Lua script touches this class. BeginClass and EndClass
	/// bracket the registrations, so every RegFunction and RegVar call has to stay between them.
	/// Passing System.Object as the base type means Lua sees no other wrapped parent class.
	/// </summary>
	public static void Register(LuaState L)
    {
		L.BeginClass(typeof(HardwareManager), typeof(System.Object), null);
		L.RegFunction("Initialize", new LuaCSFunction(Initialize));
		L.RegFunction("EnableAutoQualityLv", new LuaCSFunction(EnableAutoQualityLv));
		L.RegFunction("SetAutoQualityLvUpTime", new LuaCSFunction(SetAutoQualityLvUpTime));
		L.RegFunction("SetAutoQualityLvDownTime", new LuaCSFunction(SetAutoQualityLvDownTime));
		L.RegFunction("ClearPool", new LuaCSFunction(ClearPool));
		L.RegFunction("UnInitialize", new LuaCSFunction(UnInitialize));
		L.RegFunction("GetHardwareLevel", new LuaCSFunction(GetHardwareLevel));
		L.RegFunction("GetHardwareCPU", new LuaCSFunction(GetHardwareCPU));
		L.RegFunction("GetMaxResolution", new LuaCSFunction(GetMaxResolution));
		L.RegFunction("GetMaxResolutionWidth", new LuaCSFunction(GetMaxResolutionWidth));
		L.RegFunction("GetMaxSceneResolution", new LuaCSFunction(GetMaxSceneResolution));
		L.RegFunction("IsDirChangeResolution", new LuaCSFunction(IsDirChangeResolution));
		L.RegFunction("HwLevel", new LuaCSFunction(HwLevel));
		L.RegFunction("GetBatteryPower", new LuaCSFunction(GetBatteryPower));
		L.RegFunction("GetDeviceName", new LuaCSFunction(GetDeviceName));
		L.RegFunction("GetNetType", new LuaCSFunction(GetNetType));
		L.RegFunction("GetGPUHz", new LuaCSFunction(GetGPUHz));
		L.RegFunction("GetCPUCount", new LuaCSFunction(GetCPUCount));
		L.RegFunction("GetOSVersion", new LuaCSFunction(GetOSVersion));
		L.RegFunction("GetMemorySize", new LuaCSFunction(GetMemorySize));
		L.RegFunction("GetMemoryFreeSize", new LuaCSFunction(GetMemoryFreeSize));
		L.RegFunction("GetIp", new LuaCSFunction(GetIp));
		L.RegFunction("GetIsNotchScreen", new LuaCSFunction(GetIsNotchScreen));
		L.RegFunction("GetStatusBarHeight", new LuaCSFunction(GetStatusBarHeight));
		L.RegFunction("IsIOSAndBelowIphone6", new LuaCSFunction(IsIOSAndBelowIphone6));
		L.RegFunction("SetSimulateBelowIphone6", new LuaCSFunction(SetSimulateBelowIphone6));
		L.RegFunction("GetCurrentPhoneWidth", new LuaCSFunction(GetCurrentPhoneWidth));
		L.RegFunction("GetCurrentPhoneHeight", new LuaCSFunction(GetCurrentPhoneHeight));
		L.RegFunction("GetPhoneModel", new LuaCSFunction(GetPhoneModel));
		// Routes Lua's tostring() on a HardwareManager object to ToLua's shared conversion helper.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter and a setter, so Lua reads and writes to mLevel, CPUName and
		// TestLevel go straight through to the C# fields or properties.
		L.RegVar("mLevel", new LuaCSFunction(get_mLevel), new LuaCSFunction(set_mLevel));
		L.RegVar("CPUName", new LuaCSFunction(get_CPUName), new LuaCSFunction(set_CPUName));
		L.RegVar("TestLevel", new LuaCSFunction(get_TestLevel), new LuaCSFunction(set_TestLevel));
		// The setter is null, so Instance is read-only from Lua.
		L.RegVar("Instance", new LuaCSFunction(get_Instance), null);
		L.EndClass();
	}

    /// <summary>
    /// The attribute marks this static method as a native callback so ahead-of-time compiled builds
    /// can hand it to the Lua runtime; every wrapper below carries it for the same reason.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Initialize(System.IntPtr L)
    {
		try
		{
			// The count includes the receiver, so a Lua call with a dot instead of a colon, or
			// with extra arguments, fails here before any C# code runs.
			ToLua.CheckArgsCount(L, 1);
			// Slot 1 is the receiver; CheckObject raises an error if it is not a HardwareManager.
			HardwareManager obj = (HardwareManager)ToLua.CheckObject<HardwareManager>(L, 1);
			obj.Initialize();
			// The int returned by each wrapper is the number of values left on the Lua stack as
			// results; zero means the Lua call yields nothing.
			return 0;
		}
		catch(System.Exception e)
		{
			// The exception becomes a Lua error raised from this call, and the value it returns is
			// handed back as the wrapper's result.
			return LuaDLL.toluaL_exception(L, e);
		}
   }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int EnableAutoQualityLv(System.IntPtr L)
    {
		try
		{
			// Two slots: the receiver plus one boolean flag.
			ToLua.CheckArgsCount(L, 2);
			HardwareManager obj = (HardwareManager)ToLua.CheckObject<HardwareManager>(L, 1);
			// Strict boolean check, so a Lua number or string raises an error rather than being
			// treated as true.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.EnableAutoQualityLv(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAutoQualityLvUpTime(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HardwareManager obj = (HardwareManager)ToLua.CheckObject<HardwareManager>(L, 1);
			// luaL_checknumber yields a double, which is narrowed to float here. A Lua value like
			// 0.1 therefore reaches SetAutoQualityLvUpTime with only single precision.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetAutoQualityLvUpTime(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAutoQualityLvDownTime(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HardwareManager obj = (HardwareManager)ToLua.CheckObject<HardwareManager>(L, 1);
			// The same double-to-float narrowing as the up-time setter applies to the down-time
			// value.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetAutoQualityLvDownTime(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearPool(System.IntPtr L)
	{
		try
		{
			// Takes no arguments besides the receiver.
			ToLua.CheckArgsCount(L, 1);
			HardwareManager obj = (HardwareManager)ToLua.CheckObject<HardwareManager>(L, 1);
			obj.ClearPool();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnInitialize(System.IntPtr L)
	{
		try
		{
			// Only the receiver is expected; any extra argument fails the count check.
			ToLua.CheckArgsCount(L, 1);
			HardwareManager obj = (HardwareManager)ToLua.CheckObject<HardwareManager>(L, 1);
			obj.UnInitialize();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHardwareLevel(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HardwareManager obj = (HardwareManager)ToLua.CheckObject<HardwareManager>(L, 1);
			// The float result is widened back to a Lua number, so Lua may see extra decimal
			// digits (for example 1.1f prints as about 1.100000023).
			System.Single o = obj.GetHardwareLevel();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHardwareCPU(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HardwareManager obj = (HardwareManager)ToLua.CheckObject<HardwareManager>(L, 1);
			System.String o = obj.GetHardwareCPU();
			// The string is pushed through lua_pushstring.
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMaxResolution(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HardwareManager obj = (HardwareManager)ToLua.CheckObject<HardwareManager>(L, 1);
			System.Int32 o = obj.GetMaxResolution();
			// Integer results go out with lua_pushinteger, so Lua receives a whole number rather
			// than a float.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMaxResolutionWidth(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HardwareManager obj = (HardwareManager)ToLua.CheckObject<HardwareManager>(L, 1);
			System.Int32 o = obj.GetMaxResolutionWidth();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMaxSceneResolution(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HardwareManager obj = (HardwareManager)ToLua.CheckObject<HardwareManager>(L, 1);
			System.Int32 o = obj.GetMaxSceneResolution();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsDirChangeResolution(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HardwareManager obj = (HardwareManager)ToLua.CheckObject<HardwareManager>(L, 1);
			// The boolean maps directly to a Lua true or false.
			System.Boolean o = obj.IsDirChangeResolution();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HwLevel(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HardwareManager obj = (HardwareManager)ToLua.CheckObject<HardwareManager>(L, 1);
			// The HardwareLevel result is pushed through the general ToLua.Push overload rather
			// than a numeric push, so Lua gets whatever form ToLua uses for that type. It matches
			// how the mLevel getter pushes the same type.
			HardwareLevel o = obj.HwLevel();
			ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBatteryPower(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HardwareManager obj = (HardwareManager)ToLua.CheckObject<HardwareManager>(L, 1);
			// Same float-to-Lua-number path as GetHardwareLevel.
			System.Single o = obj.GetBatteryPower();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDeviceName(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HardwareManager obj = (HardwareManager)ToLua.CheckObject<HardwareManager>(L, 1);
			System.String o = obj.GetDeviceName();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNetType(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HardwareManager obj = (HardwareManager)ToLua.CheckObject<HardwareManager>(L, 1);
			// Returned as a plain integer; this wrapper gives the values no names on the Lua side.
			System.Int32 o = obj.GetNetType();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGPUHz(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HardwareManager obj = (HardwareManager)ToLua.CheckObject<HardwareManager>(L, 1);
			// The float result is pushed as a Lua number.
			System.Single o = obj.GetGPUHz();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCPUCount(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HardwareManager obj = (HardwareManager)ToLua.CheckObject<HardwareManager>(L, 1);
			System.Int32 o = obj.GetCPUCount();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOSVersion(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HardwareManager obj = (HardwareManager)ToLua.CheckObject<HardwareManager>(L, 1);
			// The string is pushed unchanged through lua_pushstring.
			System.String o = obj.GetOSVersion();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMemorySize(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HardwareManager obj = (HardwareManager)ToLua.CheckObject<HardwareManager>(L, 1);
			// Both memory figures come back as floats and are pushed as Lua numbers; this wrapper
			// applies no unit conversion.
			System.Single o = obj.GetMemorySize();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMemoryFreeSize(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HardwareManager obj = (HardwareManager)ToLua.CheckObject<HardwareManager>(L, 1);
			System.Single o = obj.GetMemoryFreeSize();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetIp(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HardwareManager obj = (HardwareManager)ToLua.CheckObject<HardwareManager>(L, 1);
			// The string result goes back to Lua through lua_pushstring.
			System.String o = obj.GetIp();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetIsNotchScreen(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HardwareManager obj = (HardwareManager)ToLua.CheckObject<HardwareManager>(L, 1);
			System.Boolean o = obj.GetIsNotchScreen();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetStatusBarHeight(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HardwareManager obj = (HardwareManager)ToLua.CheckObject<HardwareManager>(L, 1);
			// The int result is pushed as a Lua integer with no scaling in this wrapper.
			System.Int32 o = obj.GetStatusBarHeight();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsIOSAndBelowIphone6(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HardwareManager obj = (HardwareManager)ToLua.CheckObject<HardwareManager>(L, 1);
			System.Boolean o = obj.IsIOSAndBelowIphone6();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSimulateBelowIphone6(System.IntPtr L)
	{
		try
		{
			// Although its name starts with Set, this call takes only the receiver and returns a
			// boolean to Lua instead of taking a value.
			ToLua.CheckArgsCount(L, 1);
			HardwareManager obj = (HardwareManager)ToLua.CheckObject<HardwareManager>(L, 1);
			System.Boolean o = obj.SetSimulateBelowIphone6();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurrentPhoneWidth(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HardwareManager obj = (HardwareManager)ToLua.CheckObject<HardwareManager>(L, 1);
			// Width and height are fetched by separate calls, so Lua needs two round trips to get
			// both.
			System.Int32 o = obj.GetCurrentPhoneWidth();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurrentPhoneHeight(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HardwareManager obj = (HardwareManager)ToLua.CheckObject<HardwareManager>(L, 1);
			System.Int32 o = obj.GetCurrentPhoneHeight();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPhoneModel(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HardwareManager obj = (HardwareManager)ToLua.CheckObject<HardwareManager>(L, 1);
			// The string result is pushed the same way as the other string getters.
			System.String o = obj.GetPhoneModel();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mLevel(System.IntPtr L)
	{
		// Declared outside the try so the catch block can pass whatever was read from slot 1 to
		// the error helper.
		object o = null;
		try
		{
			// Unlike the method wrappers, property accessors skip argument counting and type
			// checks. A nil or wrong-typed receiver surfaces only as an exception from the cast or
			// the member access below.
			o=ToLua.ToObject(L,1);
			HardwareManager obj = (HardwareManager)o;
			HardwareLevel ret = obj.mLevel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// The read object and the nil-index message are passed to the error helper, so a nil
			// receiver can be reported as a Lua indexing error on mLevel.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mLevel on a nil value");
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CPUName(System.IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			HardwareManager obj = (HardwareManager)o;
			// The string is pushed as is, with no conversion in this wrapper.
			System.String ret = obj.CPUName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// The same nil-receiver reporting as the mLevel getter, worded for CPUName.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CPUName on a nil value");
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TestLevel(System.IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			HardwareManager obj = (HardwareManager)o;
			// The stored int is pushed as a Lua integer.
			System.Int32 ret = obj.TestLevel;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TestLevel on a nil value");
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Instance(System.IntPtr L)
    {
		try
		{
			// PushObject wraps the C# reference for Lua; the wrapper itself does not check whether
			// Instance has been created.
			ToLua.PushObject(L, HardwareManager.Instance);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mLevel(System.IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			HardwareManager obj = (HardwareManager)o;
			// The new value is taken from slot 2 and type-checked against HardwareLevel before the
			// assignment, so a wrong-typed value raises an error and leaves mLevel unchanged.
			HardwareLevel arg0 = (HardwareLevel)ToLua.CheckObject(L, 2, typeof(HardwareLevel));
			obj.mLevel = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mLevel on a nil value");
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CPUName(System.IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			HardwareManager obj = (HardwareManager)o;
			// Slot 2 is read with ToLua's string check before being stored on the receiver.
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.CPUName = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CPUName on a nil value");
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TestLevel(System.IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			HardwareManager obj = (HardwareManager)o;
			// The Lua number is cast to int, which truncates toward zero: 2.7 becomes 2 and -2.7
			// becomes -2.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.TestLevel = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			// Setter failures share the getter's message, so a nil receiver reads as an indexing
			// error on TestLevel.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TestLevel on a nil value");
		}
	}
}

using System;
using LuaInterface;

/// <summary>
/// Exposes the UIInput.Validation enum to Lua through ToLua, so scripts can read each value by name
/// and convert integers back into values.
/// </summary>
public class UIInput_ValidationWrap
{
	public static void Register(LuaState L)
	{
		// Everything between BeginEnum and EndEnum is registered on the enum's Lua table; each
		// RegVar passes null as the setter, so every field is read-only and backed by a getter
		// below.
		L.BeginEnum(typeof(UIInput.Validation));
		L.RegVar("None", get_None, null);
		L.RegVar("Integer", get_Integer, null);
		L.RegVar("Float", get_Float, null);
		L.RegVar("Alphanumeric", get_Alphanumeric, null);
		L.RegVar("Username", get_Username, null);
		L.RegVar("Name", get_Name, null);
		L.RegVar("Filename", get_Filename, null);
		L.RegVar("Account", get_Account, null);
		L.RegVar("Phone", get_Phone, null);
		L.RegVar("Chiness", get_Chiness, null);
		L.RegVar("Vietnam", get_Vietnam, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Setting these traits makes ToLua's generic marshalling check and push this enum type
		// through CheckType and Push.
		TypeTraits<UIInput.Validation>.Check = CheckType;
		StackTraits<UIInput.Validation>.Push = Push;
	}

	static void Push(IntPtr L, UIInput.Validation arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		// Accepts the value at stack index pos only when TypeChecker treats it as this enum type.
		return TypeChecker.CheckEnumType(typeof(UIInput.Validation), L, pos);
	}

	/// <summary>
	/// Each getter pushes one constant and returns 1, the count of results left on the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_None(IntPtr L)
	{
		ToLua.Push(L, UIInput.Validation.None);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Integer(IntPtr L)
	{
		ToLua.Push(L, UIInput.Validation.Integer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Float(IntPtr L)
	{
		ToLua.Push(L, UIInput.Validation.Float);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Alphanumeric(IntPtr L)
	{
		ToLua.Push(L, UIInput.Validation.Alphanumeric);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Username(IntPtr L)
	{
		ToLua.Push(L, UIInput.Validation.Username);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		ToLua.Push(L, UIInput.Validation.Name);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Filename(IntPtr L)
	{
		ToLua.Push(L, UIInput.Validation.Filename);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Account(IntPtr L)
	{
		ToLua.Push(L, UIInput.Validation.Account);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Phone(IntPtr L)
	{
		ToLua.Push(L, UIInput.Validation.Phone);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Chiness(IntPtr L)
	{
		ToLua.Push(L, UIInput.Validation.Chiness);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Vietnam(IntPtr L)
	{
		ToLua.Push(L, UIInput.Validation.Vietnam);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The first Lua argument is read as a number and truncated toward zero, so 2.7 becomes 2;
		// the enum cast does no range check, so an integer with no named member still yields a
		// value.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UIInput.Validation o = (UIInput.Validation)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}

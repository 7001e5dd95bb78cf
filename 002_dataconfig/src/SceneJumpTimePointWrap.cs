/*
 * Exposes the SceneJumpTimePoint enum to Lua as a table of read-only members, First through
 * Fourteenth plus max, along with an IntToEnum converter. Register also installs CheckType and
 * Push into the generic TypeTraits and StackTraits hooks for this enum, so tolua's generic
 * argument checking and pushing go through the enum-specific routines. Each getter pushes one
 * constant and returns 1 for that single result.
 */
using System;
using LuaInterface;

public class SceneJumpTimePointWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(SceneJumpTimePoint));
		L.RegVar("First", get_First, null);
		L.RegVar("Second", get_Second, null);
		L.RegVar("Third", get_Third, null);
		L.RegVar("Fourth", get_Fourth, null);
		L.RegVar("Fifth", get_Fifth, null);
		L.RegVar("Sixth", get_Sixth, null);
		L.RegVar("Seventh", get_Seventh, null);
		L.RegVar("Eighth", get_Eighth, null);
		L.RegVar("Ninth", get_Ninth, null);
		L.RegVar("Tenth", get_Tenth, null);
		L.RegVar("Eleventh", get_Eleventh, null);
		L.RegVar("Twelfth", get_Twelfth, null);
		L.RegVar("Thirteenth", get_Thirteenth, null);
		L.RegVar("Fourteenth", get_Fourteenth, null);
		L.RegVar("max", get_max, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These are static fields of the generic traits types, so the hooks apply to the enum type
		// across the whole process, not only to this LuaState.
		TypeTraits<SceneJumpTimePoint>.Check = CheckType;
		StackTraits<SceneJumpTimePoint>.Push = Push;
	}

	static void Push(IntPtr L, SceneJumpTimePoint arg)
	{
		// Delegates to ToLua.Push, so values pushed through StackTraits take the same form as the
		// values the getters below produce.
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		// Accepts a stack slot only if tolua's enum check recognizes it as a SceneJumpTimePoint
		// value.
		return TypeChecker.CheckEnumType(typeof(SceneJumpTimePoint), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_First(IntPtr L)
	{
		// None of the getters reads any arguments.
		ToLua.Push(L, SceneJumpTimePoint.First);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Second(IntPtr L)
	{
		ToLua.Push(L, SceneJumpTimePoint.Second);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Third(IntPtr L)
	{
		ToLua.Push(L, SceneJumpTimePoint.Third);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Fourth(IntPtr L)
	{
		ToLua.Push(L, SceneJumpTimePoint.Fourth);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Fifth(IntPtr L)
	{
		ToLua.Push(L, SceneJumpTimePoint.Fifth);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Sixth(IntPtr L)
	{
		ToLua.Push(L, SceneJumpTimePoint.Sixth);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Seventh(IntPtr L)
	{
		ToLua.Push(L, SceneJumpTimePoint.Seventh);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Eighth(IntPtr L)
	{
		ToLua.Push(L, SceneJumpTimePoint.Eighth);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Ninth(IntPtr L)
	{
		ToLua.Push(L, SceneJumpTimePoint.Ninth);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Tenth(IntPtr L)
	{
		ToLua.Push(L, SceneJumpTimePoint.Tenth);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Eleventh(IntPtr L)
	{
		ToLua.Push(L, SceneJumpTimePoint.Eleventh);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Twelfth(IntPtr L)
	{
		ToLua.Push(L, SceneJumpTimePoint.Twelfth);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Thirteenth(IntPtr L)
	{
		ToLua.Push(L, SceneJumpTimePoint.Thirteenth);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Fourteenth(IntPtr L)
	{
		ToLua.Push(L, SceneJumpTimePoint.Fourteenth);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_max(IntPtr L)
	{
		// Lua sees max as an ordinary member, the same kind of value as First.
		ToLua.Push(L, SceneJumpTimePoint.max);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double, and the int cast truncates it toward zero: 2.7 becomes 2,
		// and a non-numeric argument gives 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The cast does no range check, so a number outside the named members still produces a
		// SceneJumpTimePoint value.
		SceneJumpTimePoint o = (SceneJumpTimePoint)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}

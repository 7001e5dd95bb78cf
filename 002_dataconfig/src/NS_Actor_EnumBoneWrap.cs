/*
 * Exposes the NS_Actor.EnumBone enum to Lua scripts through the ToLua binding layer. Register
 * builds a read-only Lua enum table whose entries are backed by one getter callback per member.
 * The same call also installs the type-check and push hooks that the rest of ToLua uses for this
 * enum. IntToEnum lets scripts turn a plain number into an EnumBone value. Register must run
 * against the LuaState before any script reads NS_Actor.EnumBone.
 */
using System;
using LuaInterface;

public class NS_Actor_EnumBoneWrap
{
	/// <summary>
	/// The entries must sit between BeginEnum and EndEnum so that they land in this enum's table.
	/// Each RegVar passes null as the setter, so scripts can read members but cannot assign them.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(NS_Actor.EnumBone));
		L.RegVar("eNone", get_eNone, null);
		L.RegVar("eRoot", get_eRoot, null);
		L.RegVar("eBack_R001", get_eBack_R001, null);
		L.RegVar("eE_top", get_eE_top, null);
		L.RegVar("eHand_R", get_eHand_R, null);
		L.RegVar("eHand_L", get_eHand_L, null);
		L.RegVar("ePoint001", get_ePoint001, null);
		L.RegVar("ePoint002", get_ePoint002, null);
		L.RegVar("eWeapon", get_eWeapon, null);
		L.RegVar("eFoot", get_eFoot, null);
		L.RegVar("eForearm_R", get_eForearm_R, null);
		L.RegVar("eForearm_L", get_eForearm_L, null);
		L.RegVar("eFoot_L", get_eFoot_L, null);
		L.RegVar("eBipSpine1", get_eBipSpine1, null);
		L.RegVar("eBipSpine", get_eBipSpine, null);
		L.RegVar("eWaist_L", get_eWaist_L, null);
		L.RegVar("eWaist_R", get_eWaist_R, null);
		L.RegVar("eBody", get_eBody, null);
		L.RegVar("eFace", get_eFace, null);
		L.RegVar("eHair", get_eHair, null);
		L.RegVar("eHeadwear", get_eHeadwear, null);
		L.RegVar("eBip001_Prop1", get_eBip001_Prop1, null);
		L.RegVar("eBip001_Prop2", get_eBip001_Prop2, null);
		L.RegVar("eWing", get_eWing, null);
		L.RegVar("ePoint005", get_ePoint005, null);
		L.RegVar("ePoint006", get_ePoint006, null);
		L.RegVar("ePoint007", get_ePoint007, null);
		L.RegVar("ePoint008", get_ePoint008, null);
		L.RegVar("ePoint009", get_ePoint009, null);
		L.RegVar("ePoint010", get_ePoint010, null);
		L.RegVar("eWaist", get_eWaist, null);
		L.RegVar("eBip001_Head", get_eBip001_Head, null);
		L.RegVar("eMax", get_eMax, null);
		// Registered inside the enum table, so scripts reach it as a field of EnumBone and not as
		// a global function.
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These two assignments route ToLua's generic type checks and pushes for EnumBone to
		// CheckType and Push below. Without them, generic marshalling would not use these
		// enum-specific paths.
		TypeTraits<NS_Actor.EnumBone>.Check = CheckType;
		StackTraits<NS_Actor.EnumBone>.Push = Push;
	}

	/// <summary>
	/// Hook installed in StackTraits by Register. It defers to ToLua's enum push overload.
	/// </summary>
	static void Push(IntPtr L, NS_Actor.EnumBone arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Hook installed in TypeTraits by Register. It reports whether the Lua value at stack index
	/// pos is acceptable as an EnumBone.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(NS_Actor.EnumBone), L, pos);
	}

	/// <summary>
	/// Every getter follows one pattern: it pushes a single constant and returns 1, which tells Lua
	/// how many results are on the stack. The MonoPInvokeCallback attribute marks the static method
	/// as callable from native Lua code under ahead-of-time compilation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eNone(IntPtr L)
	{
		ToLua.Push(L, NS_Actor.EnumBone.eNone);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eRoot(IntPtr L)
	{
		ToLua.Push(L, NS_Actor.EnumBone.eRoot);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eBack_R001(IntPtr L)
	{
		ToLua.Push(L, NS_Actor.EnumBone.eBack_R001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eE_top(IntPtr L)
	{
		ToLua.Push(L, NS_Actor.EnumBone.eE_top);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eHand_R(IntPtr L)
	{
		ToLua.Push(L, NS_Actor.EnumBone.eHand_R);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eHand_L(IntPtr L)
	{
		ToLua.Push(L, NS_Actor.EnumBone.eHand_L);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ePoint001(IntPtr L)
	{
		ToLua.Push(L, NS_Actor.EnumBone.ePoint001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ePoint002(IntPtr L)
	{
		ToLua.Push(L, NS_Actor.EnumBone.ePoint002);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eWeapon(IntPtr L)
	{
		ToLua.Push(L, NS_Actor.EnumBone.eWeapon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eFoot(IntPtr L)
	{
		ToLua.Push(L, NS_Actor.EnumBone.eFoot);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eForearm_R(IntPtr L)
	{
		ToLua.Push(L, NS_Actor.EnumBone.eForearm_R);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eForearm_L(IntPtr L)
	{
		ToLua.Push(L, NS_Actor.EnumBone.eForearm_L);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eFoot_L(IntPtr L)
	{
		ToLua.Push(L, NS_Actor.EnumBone.eFoot_L);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eBipSpine1(IntPtr L)
	{
		ToLua.Push(L, NS_Actor.EnumBone.eBipSpine1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eBipSpine(IntPtr L)
	{
		ToLua.Push(L, NS_Actor.EnumBone.eBipSpine);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eWaist_L(IntPtr L)
	{
		ToLua.Push(L, NS_Actor.EnumBone.eWaist_L);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eWaist_R(IntPtr L)
	{
		ToLua.Push(L, NS_Actor.EnumBone.eWaist_R);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eBody(IntPtr L)
	{
		ToLua.Push(L, NS_Actor.EnumBone.eBody);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eFace(IntPtr L)
	{
		ToLua.Push(L, NS_Actor.EnumBone.eFace);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eHair(IntPtr L)
	{
		ToLua.Push(L, NS_Actor.EnumBone.eHair);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eHeadwear(IntPtr L)
	{
		ToLua.Push(L, NS_Actor.EnumBone.eHeadwear);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eBip001_Prop1(IntPtr L)
	{
		ToLua.Push(L, NS_Actor.EnumBone.eBip001_Prop1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eBip001_Prop2(IntPtr L)
	{
		ToLua.Push(L, NS_Actor.EnumBone.eBip001_Prop2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eWing(IntPtr L)
	{
		ToLua.Push(L, NS_Actor.EnumBone.eWing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ePoint005(IntPtr L)
	{
		ToLua.Push(L, NS_Actor.EnumBone.ePoint005);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ePoint006(IntPtr L)
	{
		ToLua.Push(L, NS_Actor.EnumBone.ePoint006);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ePoint007(IntPtr L)
	{
		ToLua.Push(L, NS_Actor.EnumBone.ePoint007);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ePoint008(IntPtr L)
	{
		ToLua.Push(L, NS_Actor.EnumBone.ePoint008);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ePoint009(IntPtr L)
	{
		ToLua.Push(L, NS_Actor.EnumBone.ePoint009);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ePoint010(IntPtr L)
	{
		ToLua.Push(L, NS_Actor.EnumBone.ePoint010);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eWaist(IntPtr L)
	{
		ToLua.Push(L, NS_Actor.EnumBone.eWaist);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eBip001_Head(IntPtr L)
	{
		ToLua.Push(L, NS_Actor.EnumBone.eBip001_Head);
		return 1;
	}

	/// <summary>
	/// eMax is registered like every other member, so scripts can read it as well.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eMax(IntPtr L)
	{
		ToLua.Push(L, NS_Actor.EnumBone.eMax);
		return 1;
	}

	/// <summary>
	/// Takes one numeric argument at stack index 1 and returns the matching EnumBone.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 for a value that is not convertible, so a non-number argument
		// becomes the member with value 0. The cast to int truncates toward zero, so 3.7 becomes
		// 3.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// A C# enum cast does not check the range, so an integer with no named member still
		// produces an EnumBone holding that number.
		NS_Actor.EnumBone o = (NS_Actor.EnumBone)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}

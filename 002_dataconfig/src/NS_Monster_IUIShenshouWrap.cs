// C#
using System;
using LuaInterface;

/// <summary>
/// Exposes NS_Monster.IUIShenshou to Lua with IActor as its base, so members not found here are
/// looked up on IActor.
/// </summary>
public class NS_Monster_IUIShenshouWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(NS_Monster.IUIShenshou), typeof(NS_Actor.IActor));
		L.RegFunction("GetAttrs", GetAttrs);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAttrs(IntPtr L)
	{
		try
		{
			// The only argument allowed is the object itself.
			ToLua.CheckArgsCount(L, 1);
			NS_Monster.IUIShenshou obj = (NS_Monster.IUIShenshou)ToLua.CheckObject<NS_Monster.IUIShenshou>(L, 1);
			System.Collections.Generic.Dictionary<uint, double> o = obj.GetAttrs();
			// The attribute dictionary goes to Lua as a single userdata object.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

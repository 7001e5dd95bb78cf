/*
 * Registers SharedFloat for Lua with SharedVariable<float> as its base. A SharedFloat made here
 * gets Value, GetValue and SetValue through the base's registration, not its own. Only the
 * constructor is exposed directly. New takes no arguments and pushes one new instance; any
 * argument raises a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes BehaviorDesigner.Runtime.SharedFloat to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class BehaviorDesigner_Runtime_SharedFloatWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::BehaviorDesigner.Runtime.SharedFloat), typeof(global::BehaviorDesigner.Runtime.SharedVariable<float>), null);
		L.RegFunction("New", _CreateBehaviorDesigner_Runtime_SharedFloat);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateBehaviorDesigner_Runtime_SharedFloat(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::BehaviorDesigner.Runtime.SharedFloat obj = new global::BehaviorDesigner.Runtime.SharedFloat();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BehaviorDesigner.Runtime.SharedFloat.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

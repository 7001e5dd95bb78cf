/*
 * Registers SharedInt for Lua with SharedVariable<int> as its base. Value, GetValue and SetValue
 * therefore resolve through the base's registration rather than here. Only the constructor is
 * exposed directly. New takes no arguments and pushes one new instance; passing anything raises a
 * Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes BehaviorDesigner.Runtime.SharedInt to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class BehaviorDesigner_Runtime_SharedIntWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::BehaviorDesigner.Runtime.SharedInt), typeof(global::BehaviorDesigner.Runtime.SharedVariable<int>), null);
		L.RegFunction("New", _CreateBehaviorDesigner_Runtime_SharedInt);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateBehaviorDesigner_Runtime_SharedInt(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::BehaviorDesigner.Runtime.SharedInt obj = new global::BehaviorDesigner.Runtime.SharedInt();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BehaviorDesigner.Runtime.SharedInt.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

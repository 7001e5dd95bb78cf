/*
 * Registers SharedVector3 with Lua as a class whose base is SharedVariable<Vector3>, so inherited
 * members resolve through that base's registration. Lua gets a New constructor and a __tostring.
 * The constructor accepts only an empty argument list, and it turns C# exceptions into Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes BehaviorDesigner.Runtime.SharedVector3 to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class BehaviorDesigner_Runtime_SharedVector3Wrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::BehaviorDesigner.Runtime.SharedVector3), typeof(global::BehaviorDesigner.Runtime.SharedVariable<global::UnityEngine.Vector3>), null);
		L.RegFunction("New", _CreateBehaviorDesigner_Runtime_SharedVector3);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateBehaviorDesigner_Runtime_SharedVector3(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only New() with no arguments builds an object; any argument, for example New(v),
			// goes to the throw branch.
			if (count == 0)
			{
				global::BehaviorDesigner.Runtime.SharedVector3 obj = new global::BehaviorDesigner.Runtime.SharedVector3();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BehaviorDesigner.Runtime.SharedVector3.New");
			}
		}
		catch (Exception e)
		{
			// The exception is reported as a Lua error, so it does not cross the native call
			// boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

/*
 * Registers FloatParameter as a Lua class whose base is ParameterOverride<float>, so its value
 * field, Override and overrideState come from the two base wrappers. It adds only a zero-argument
 * New, which builds one with new and pushes it through PushSealed.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.Rendering.PostProcessing.FloatParameter to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_Rendering_PostProcessing_FloatParameterWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.Rendering.PostProcessing.FloatParameter), typeof(global::UnityEngine.Rendering.PostProcessing.ParameterOverride<float>), null);
		L.RegFunction("New", _CreateUnityEngine_Rendering_PostProcessing_FloatParameter);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Rendering_PostProcessing_FloatParameter(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Any argument count other than zero is rejected with the invalid-arguments error.
			if (count == 0)
			{
				global::UnityEngine.Rendering.PostProcessing.FloatParameter obj = new global::UnityEngine.Rendering.PostProcessing.FloatParameter();
				ToLua.PushSealed(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Rendering.PostProcessing.FloatParameter.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

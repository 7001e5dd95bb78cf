/*
 * Publishes RenderUtilTool to Lua as a static library with one function. That function checks four
 * arguments from the Lua stack and forwards them to RenderUtilTool.SetTransparentPerMat.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes RenderUtilTool to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class RenderUtilToolWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("RenderUtilTool");
		L.RegFunction("SetTransparentPerMat", SetTransparentPerMat);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTransparentPerMat(IntPtr L)
	{
		try
		{
			// Exactly four arguments are accepted: the material must be a Material and both blend
			// modes must be BlendMode values, or a Lua error is raised. Nothing is pushed, so the
			// callback returns 0.
			ToLua.CheckArgsCount(L, 4);
			global::UnityEngine.Material arg0 = (global::UnityEngine.Material)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Material));
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			global::UnityEngine.Rendering.BlendMode arg2 = (global::UnityEngine.Rendering.BlendMode)ToLua.CheckObject(L, 3, typeof(global::UnityEngine.Rendering.BlendMode));
			global::UnityEngine.Rendering.BlendMode arg3 = (global::UnityEngine.Rendering.BlendMode)ToLua.CheckObject(L, 4, typeof(global::UnityEngine.Rendering.BlendMode));
			global::RenderUtilTool.SetTransparentPerMat(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

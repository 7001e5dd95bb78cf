using System;
using LuaInterface;

/// <summary>
/// Exposes UIRect.AnchorPoint to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UIRect_AnchorPointWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UIRect.AnchorPoint), typeof(object), null);
		L.RegFunction("New", _CreateUIRect_AnchorPoint);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUIRect_AnchorPoint(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::UIRect.AnchorPoint obj = new global::UIRect.AnchorPoint();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UIRect.AnchorPoint.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

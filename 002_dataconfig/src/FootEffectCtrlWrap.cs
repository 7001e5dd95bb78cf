/*
 * Lets Lua create and drive FootEffectCtrl objects: Register declares the class as derived from
 * BaseComponent and binds its instance methods, a no-argument New and __tostring. Each instance
 * callback reads the FootEffectCtrl from stack slot 1 and its arguments after it, checks the exact
 * count first, and turns any C# exception into a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes FootEffectCtrl to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class FootEffectCtrlWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::FootEffectCtrl), typeof(global::BaseComponent), null);
		// Lua spells the teardown Uninitialize with a lower-case i, as the C# method does; the
		// FollowCamera wrap uses UnInitialize, so scripts must match each class.
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("Uninitialize", Uninitialize);
		L.RegFunction("SetFootEffectVisible", SetFootEffectVisible);
		L.RegFunction("PlayLeftEffect", PlayLeftEffect);
		L.RegFunction("PlayRightEffect", PlayRightEffect);
		L.RegFunction("SetEffect", SetEffect);
		L.RegFunction("New", _CreateFootEffectCtrl);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::FootEffectCtrl obj = (global::FootEffectCtrl)ToLua.CheckObject<global::FootEffectCtrl>(L, 1);
			// The actor is checked against the NS_Actor.IActor interface type, so it can be any
			// object that the checker accepts as that interface.
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			obj.Initialize(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Uninitialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::FootEffectCtrl obj = (global::FootEffectCtrl)ToLua.CheckObject<global::FootEffectCtrl>(L, 1);
			obj.Uninitialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetFootEffectVisible(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::FootEffectCtrl obj = (global::FootEffectCtrl)ToLua.CheckObject<global::FootEffectCtrl>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetFootEffectVisible(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayLeftEffect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::FootEffectCtrl obj = (global::FootEffectCtrl)ToLua.CheckObject<global::FootEffectCtrl>(L, 1);
			// The int cast truncates toward zero, so 2.9 from Lua arrives as 2; no range check is
			// made.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.PlayLeftEffect(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayRightEffect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::FootEffectCtrl obj = (global::FootEffectCtrl)ToLua.CheckObject<global::FootEffectCtrl>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.PlayRightEffect(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetEffect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::FootEffectCtrl obj = (global::FootEffectCtrl)ToLua.CheckObject<global::FootEffectCtrl>(L, 1);
			// The bone is checked as an object of type NS_Actor.EnumBone and unboxed by the cast.
			global::NS_Actor.EnumBone arg0 = (global::NS_Actor.EnumBone)ToLua.CheckObject(L, 2, typeof(global::NS_Actor.EnumBone));
			global::UnityEngine.GameObject arg1 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 3, typeof(global::UnityEngine.GameObject));
			obj.SetEffect(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateFootEffectCtrl(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the empty constructor is offered: FootEffectCtrl.New() builds the object with
			// new, and any argument raises the ctor error.
			if (count == 0)
			{
				global::FootEffectCtrl obj = new global::FootEffectCtrl();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: FootEffectCtrl.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

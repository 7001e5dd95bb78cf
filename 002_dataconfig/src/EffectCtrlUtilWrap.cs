/*
 * Makes EffectCtrlUtil, a plain object type, callable from Lua. It exposes an overloaded
 * PlayEffect, StopEffect, a constructor that takes no arguments and a read-write static Instance.
 * PlayEffect chooses its C# overload from the stack count and the types of the values after self,
 * trying the candidates in a fixed order. The other callbacks accept a single fixed stack layout
 * each.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes EffectCtrlUtil to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class EffectCtrlUtilWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::EffectCtrlUtil), typeof(object), null);
		L.RegFunction("PlayEffect", PlayEffect);
		L.RegFunction("StopEffect", StopEffect);
		L.RegFunction("New", _CreateEffectCtrlUtil);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Instance", get_Instance, set_Instance);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayEffect(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Branches are tried top to bottom and the first one whose count and types match wins.
			// CheckTypes checks slots from 2 onward, so self in slot 1 is checked only by
			// CheckObject.
			if (count == 3 && TypeChecker.CheckTypes<int, global::UnityEngine.Vector3>(L, 2))
			{
				global::EffectCtrlUtil obj = (global::EffectCtrlUtil)ToLua.CheckObject<global::EffectCtrlUtil>(L, 1);
				// lua_tonumber is used without its own check because CheckTypes has already
				// confirmed that slot 2 is a number.
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				global::UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
				obj.PlayEffect(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<int, global::NS_Actor.IActor>(L, 2))
			{
				global::EffectCtrlUtil obj = (global::EffectCtrlUtil)ToLua.CheckObject<global::EffectCtrlUtil>(L, 1);
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				global::NS_Actor.IActor arg1 = (global::NS_Actor.IActor)ToLua.ToObject(L, 3);
				obj.PlayEffect(arg0, arg1);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<int, global::NS_Actor.IActor, global::NS_Actor.EnumBone>(L, 2))
			{
				global::EffectCtrlUtil obj = (global::EffectCtrlUtil)ToLua.CheckObject<global::EffectCtrlUtil>(L, 1);
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				global::NS_Actor.IActor arg1 = (global::NS_Actor.IActor)ToLua.ToObject(L, 3);
				global::NS_Actor.EnumBone arg2 = (global::NS_Actor.EnumBone)ToLua.ToObject(L, 4);
				obj.PlayEffect(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<int, global::NS_Actor.IActor, global::UnityEngine.Vector3>(L, 2))
			{
				global::EffectCtrlUtil obj = (global::EffectCtrlUtil)ToLua.CheckObject<global::EffectCtrlUtil>(L, 1);
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				global::NS_Actor.IActor arg1 = (global::NS_Actor.IActor)ToLua.ToObject(L, 3);
				global::UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
				obj.PlayEffect(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// The error is raised for any count other than 3 or 4, and for types that match no
				// branch.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: EffectCtrlUtil.PlayEffect");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopEffect(IntPtr L)
	{
		try
		{
			// Requires self, an int and an IActor. CheckObject raises an error if slot 3 is nil or
			// not an IActor.
			ToLua.CheckArgsCount(L, 3);
			global::EffectCtrlUtil obj = (global::EffectCtrlUtil)ToLua.CheckObject<global::EffectCtrlUtil>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			global::NS_Actor.IActor arg1 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 3);
			obj.StopEffect(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateEffectCtrlUtil(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The constructor accepts only an empty argument list.
			if (count == 0)
			{
				global::EffectCtrlUtil obj = new global::EffectCtrlUtil();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: EffectCtrlUtil.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Static getter: nothing is read from the stack, and the current Instance is pushed.
			ToLua.PushObject(L, global::EffectCtrlUtil.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Instance(IntPtr L)
	{
		try
		{
			// Static setter: the new value is read from slot 2 and slot 1 is ignored. A
			// non-EffectCtrlUtil value is rejected before Instance changes.
			global::EffectCtrlUtil arg0 = (global::EffectCtrlUtil)ToLua.CheckObject<global::EffectCtrlUtil>(L, 2);
			global::EffectCtrlUtil.Instance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

/*
 * Lets Lua scripts call Init on an OtherPlayerMoveCtrl component, read and write its moveDir,
 * moveSpeed and EnableAnimation, and read IsMoving. Register builds the class table once; tolua
 * then calls the static callbacks below with the Lua stack, where slot 1 holds the component and
 * slot 2 the argument or new value. Each callback returns how many values it pushed, and each
 * catches every C# exception and turns it into a Lua error through toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes NS_Battle.OtherPlayerMoveCtrl to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class NS_Battle_OtherPlayerMoveCtrlWrap
{
	public static void Register(LuaState L)
	{
		// Declaring MonoBehaviour as the base links this class table to the base one, so members
		// the component inherits are looked up there rather than registered here.
		L.BeginClass(typeof(global::NS_Battle.OtherPlayerMoveCtrl), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("Init", Init);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("moveDir", get_moveDir, set_moveDir);
		L.RegVar("moveSpeed", get_moveSpeed, set_moveSpeed);
		// Registered with no setter, so Lua can read IsMoving but not assign it.
		L.RegVar("IsMoving", get_IsMoving, null);
		L.RegVar("EnableAnimation", get_EnableAnimation, set_EnableAnimation);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// Exactly two values are allowed: the component, type-checked by CheckObject, and the
			// actor; any other count raises a Lua error before Init runs.
			ToLua.CheckArgsCount(L, 2);
			global::NS_Battle.OtherPlayerMoveCtrl obj = (global::NS_Battle.OtherPlayerMoveCtrl)ToLua.CheckObject(L, 1, typeof(global::NS_Battle.OtherPlayerMoveCtrl));
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			obj.Init(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used, so two references are equal when they are the same
			// object, and a destroyed object compares equal to null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_moveDir(IntPtr L)
	{
		// o is declared outside the try so the catch can hand whatever was read to
		// toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// ToObject does no type check; a wrong type fails this cast, and a nil slot leaves obj
			// null so the field read throws, both caught below.
			global::NS_Battle.OtherPlayerMoveCtrl obj = (global::NS_Battle.OtherPlayerMoveCtrl)o;
			// Vector3 is a struct, so ret is a copy; changing the vector in Lua does not move the
			// component until it is written back through the moveDir setter.
			global::UnityEngine.Vector3 ret = obj.moveDir;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveDir on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_moveDir(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Battle.OtherPlayerMoveCtrl obj = (global::NS_Battle.OtherPlayerMoveCtrl)o;
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.moveDir = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveDir on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_moveSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Battle.OtherPlayerMoveCtrl obj = (global::NS_Battle.OtherPlayerMoveCtrl)o;
			float ret = obj.moveSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_moveSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Battle.OtherPlayerMoveCtrl obj = (global::NS_Battle.OtherPlayerMoveCtrl)o;
			// luaL_checknumber raises a Lua error when slot 2 is not a number; the Lua double is
			// then narrowed to float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.moveSpeed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsMoving(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Battle.OtherPlayerMoveCtrl obj = (global::NS_Battle.OtherPlayerMoveCtrl)o;
			bool ret = obj.IsMoving;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMoving on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EnableAnimation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Battle.OtherPlayerMoveCtrl obj = (global::NS_Battle.OtherPlayerMoveCtrl)o;
			bool ret = obj.EnableAnimation;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableAnimation on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EnableAnimation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Battle.OtherPlayerMoveCtrl obj = (global::NS_Battle.OtherPlayerMoveCtrl)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.EnableAnimation = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableAnimation on a nil value");
		}
	}
}

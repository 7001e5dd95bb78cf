/*
 * Binds UnityEngine.Animator for Lua, covering parameter setters and getters, state playback,
 * state queries and a few properties. As in the other class bindings, Register maps names to
 * static callbacks that read the Lua stack, call the Animator and return the number of values
 * pushed. Where Unity offers both a name and a hash overload, the callback picks one by the count
 * and Lua types of the arguments, testing the string form first; CrossFade and Play also dispatch
 * on count. Exceptions become Lua errors, and property callbacks report a missing target as
 * indexing nil.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.Animator to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_AnimatorWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.Animator), typeof(global::UnityEngine.Behaviour), null);
		// StringToHash takes no Animator, so Lua calls it on the class table as
		// Animator.StringToHash(name) with a dot.
		L.RegFunction("StringToHash", StringToHash);
		L.RegFunction("SetBool", SetBool);
		L.RegFunction("GetBool", GetBool);
		L.RegFunction("SetFloat", SetFloat);
		L.RegFunction("SetInteger", SetInteger);
		L.RegFunction("CrossFade", CrossFade);
		L.RegFunction("Play", Play);
		L.RegFunction("GetCurrentAnimatorStateInfo", GetCurrentAnimatorStateInfo);
		L.RegFunction("Rebind", Rebind);
		L.RegFunction("New", _CreateUnityEngine_Animator);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("runtimeAnimatorController", get_runtimeAnimatorController, set_runtimeAnimatorController);
		L.RegVar("deltaPosition", get_deltaPosition, null);
		L.RegVar("speed", get_speed, set_speed);
		L.RegVar("cullingMode", get_cullingMode, set_cullingMode);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StringToHash(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			// The int result is the hash that the int overloads of SetBool, GetBool, SetInteger
			// and Play accept in place of the name.
			int o = global::UnityEngine.Animator.StringToHash(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBool(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// CheckTypes starts at slot 2 and tests the remaining slots in order.
			// animator:SetBool("Run", true) matches this branch, while animator:SetBool(hash,
			// true) fails it and reaches the int branch. Because the types are already verified,
			// the plain ToString and lua_toboolean readers are used.
			if (count == 3 && TypeChecker.CheckTypes<string, bool>(L, 2))
			{
				global::UnityEngine.Animator obj = (global::UnityEngine.Animator)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Animator));
				string arg0 = ToLua.ToString(L, 2);
				bool arg1 = LuaDLL.lua_toboolean(L, 3);
				obj.SetBool(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<int, bool>(L, 2))
			{
				global::UnityEngine.Animator obj = (global::UnityEngine.Animator)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Animator));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				bool arg1 = LuaDLL.lua_toboolean(L, 3);
				obj.SetBool(arg0, arg1);
				return 0;
			}
			else
			{
				// A wrong count or wrong types, such as a missing bool, end here with a Lua error
				// naming the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Animator.SetBool");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBool(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Same string-then-hash dispatch as SetBool, with one argument after the Animator.
			if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				global::UnityEngine.Animator obj = (global::UnityEngine.Animator)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Animator));
				string arg0 = ToLua.ToString(L, 2);
				bool o = obj.GetBool(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<int>(L, 2))
			{
				global::UnityEngine.Animator obj = (global::UnityEngine.Animator)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Animator));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				bool o = obj.GetBool(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Animator.GetBool");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetFloat(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::UnityEngine.Animator obj = (global::UnityEngine.Animator)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Animator));
			// Only the (name, value) form is bound, with no damping arguments; any count other
			// than three is rejected.
			string arg0 = ToLua.CheckString(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.SetFloat(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetInteger(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3 && TypeChecker.CheckTypes<string, int>(L, 2))
			{
				global::UnityEngine.Animator obj = (global::UnityEngine.Animator)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Animator));
				string arg0 = ToLua.ToString(L, 2);
				// Once a number has passed the type check it is truncated toward zero, so
				// SetInteger("Ammo", 4.8) stores 4.
				int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
				obj.SetInteger(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<int, int>(L, 2))
			{
				global::UnityEngine.Animator obj = (global::UnityEngine.Animator)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Animator));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
				obj.SetInteger(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Animator.SetInteger");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CrossFade(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Three to five slots select the overloads that add, in turn, the transition duration,
			// the layer index and the time offset. For example, animator:CrossFade("Jump", 0.2, 0)
			// has four slots and fades into Jump on layer 0.
			if (count == 3)
			{
				global::UnityEngine.Animator obj = (global::UnityEngine.Animator)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Animator));
				string arg0 = ToLua.CheckString(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.CrossFade(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				global::UnityEngine.Animator obj = (global::UnityEngine.Animator)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Animator));
				string arg0 = ToLua.CheckString(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				obj.CrossFade(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				global::UnityEngine.Animator obj = (global::UnityEngine.Animator)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Animator));
				string arg0 = ToLua.CheckString(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				obj.CrossFade(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Animator.CrossFade");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Play(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// With two slots only the name form is bound, without a type test. The four-slot forms
			// differ in whether slot 2 is a name or a hash, then take a layer and a normalized
			// time. Three slots, such as a name plus a layer, are rejected.
			if (count == 2)
			{
				global::UnityEngine.Animator obj = (global::UnityEngine.Animator)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Animator));
				string arg0 = ToLua.CheckString(L, 2);
				obj.Play(arg0);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<string, int, float>(L, 2))
			{
				global::UnityEngine.Animator obj = (global::UnityEngine.Animator)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Animator));
				// Slot 2 was verified as a string by CheckTypes, so ToString reads it without a
				// second check; slot 3 is the layer and slot 4 the normalized time.
				string arg0 = ToLua.ToString(L, 2);
				int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
				float arg2 = (float)LuaDLL.lua_tonumber(L, 4);
				obj.Play(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<int, int, float>(L, 2))
			{
				global::UnityEngine.Animator obj = (global::UnityEngine.Animator)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Animator));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
				float arg2 = (float)LuaDLL.lua_tonumber(L, 4);
				obj.Play(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Animator.Play");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCurrentAnimatorStateInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Animator obj = (global::UnityEngine.Animator)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Animator));
			// The layer index is truncated from the Lua number. The returned struct is a copy of
			// the state at this moment, so calling again is the way to see a later state.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			global::UnityEngine.AnimatorStateInfo o = obj.GetCurrentAnimatorStateInfo(arg0);
			ToLua.PushValue(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Rebind(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.Animator obj = (global::UnityEngine.Animator)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Animator));
			// Rebind takes only the Animator and rebuilds Unity's bindings for it, for example
			// after the hierarchy under it changes.
			obj.Rebind();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Animator(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::UnityEngine.Animator obj = new global::UnityEngine.Animator();
				ToLua.Push(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Animator.New");
			}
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
			// As in the other __eq bindings, ToObject does no type check and UnityEngine.Object's
			// == decides, so two wrappers of one Animator compare equal.
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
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
	static int get_runtimeAnimatorController(IntPtr L)
	{
		// o sits outside the try so the catch can still hand the target, or null, to
		// toluaL_exception with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Animator obj = (global::UnityEngine.Animator)o;
			global::UnityEngine.RuntimeAnimatorController ret = obj.runtimeAnimatorController;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index runtimeAnimatorController on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_runtimeAnimatorController(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Animator obj = (global::UnityEngine.Animator)o;
			// Slot 2 must hold a RuntimeAnimatorController; assigning it replaces the controller
			// on the Animator in slot 1.
			global::UnityEngine.RuntimeAnimatorController arg0 = (global::UnityEngine.RuntimeAnimatorController)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.RuntimeAnimatorController));
			obj.runtimeAnimatorController = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index runtimeAnimatorController on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_deltaPosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Animator obj = (global::UnityEngine.Animator)o;
			// deltaPosition is a Vector3 pushed with ToLua.Push; no setter is registered, so Lua
			// can only read it.
			global::UnityEngine.Vector3 ret = obj.deltaPosition;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index deltaPosition on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_speed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Animator obj = (global::UnityEngine.Animator)o;
			float ret = obj.speed;
			// speed is a float widened to a Lua number; the setter narrows the Lua number back
			// with a float cast, so precision beyond a float is lost.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index speed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_speed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Animator obj = (global::UnityEngine.Animator)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.speed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index speed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cullingMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Animator obj = (global::UnityEngine.Animator)o;
			global::UnityEngine.AnimatorCullingMode ret = obj.cullingMode;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cullingMode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cullingMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Animator obj = (global::UnityEngine.Animator)o;
			// The enum must come in the form CheckObject accepts for AnimatorCullingMode, the form
			// that get_cullingMode and the AnimatorCullingMode binding push.
			global::UnityEngine.AnimatorCullingMode arg0 = (global::UnityEngine.AnimatorCullingMode)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.AnimatorCullingMode));
			obj.cullingMode = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cullingMode on a nil value");
		}
	}
}

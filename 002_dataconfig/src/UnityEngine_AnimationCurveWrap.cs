/*
 * Exposes UnityEngine.AnimationCurve to Lua as a class with object as its base: construction, key
 * editing, evaluation, the three static curve factories, equality, hashing, keys and length. Keys
 * can be read by integer index in three ways that all end in get_Item: the .geti entry, an
 * explicit get_Item call, and the read-only this property, whose getter _this binds _get_this to
 * the curve. Overloads are picked by argument count or by runtime type checks, in the order
 * written. Any other call shape raises a Lua error through luaL_throw.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.AnimationCurve to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_AnimationCurveWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.AnimationCurve), typeof(object), null);
		// Registering get_Item under .geti as well as under its own name sends integer indexing
		// and explicit get_Item calls to the same callback.
		L.RegFunction(".geti", get_Item);
		L.RegFunction("get_Item", get_Item);
		L.RegFunction("AddKey", AddKey);
		L.RegFunction("MoveKey", MoveKey);
		L.RegFunction("RemoveKey", RemoveKey);
		L.RegFunction("Evaluate", Evaluate);
		L.RegFunction("Constant", Constant);
		L.RegFunction("Linear", Linear);
		L.RegFunction("EaseInOut", EaseInOut);
		L.RegFunction("Equals", Equals);
		L.RegFunction("GetHashCode", GetHashCode);
		L.RegFunction("New", _CreateUnityEngine_AnimationCurve);
		L.RegVar("this", _this, null);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("keys", get_keys, set_keys);
		L.RegVar("length", get_length, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.AnimationCurve obj = (global::UnityEngine.AnimationCurve)ToLua.CheckObject<global::UnityEngine.AnimationCurve>(L, 1);
			// The index is passed through unchanged, and the C# indexer counts from 0, so index 0
			// is the first key, not index 1 as in a Lua array.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			global::UnityEngine.Keyframe o = obj[arg0];
			// Keyframe is a struct, so PushValue hands Lua a copy; changing it in Lua does not
			// change the curve until it goes back through MoveKey.
			ToLua.PushValue(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddKey(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The argument count picks the C# overload: two means a curve plus a Keyframe, three
			// means a curve plus time and value, so curve:AddKey(0.5, 1) calls AddKey(0.5f, 1f).
			if (count == 2)
			{
				global::UnityEngine.AnimationCurve obj = (global::UnityEngine.AnimationCurve)ToLua.CheckObject<global::UnityEngine.AnimationCurve>(L, 1);
				global::UnityEngine.Keyframe arg0 = StackTraits<global::UnityEngine.Keyframe>.Check(L, 2);
				int o = obj.AddKey(arg0);
				// AddKey's int result is pushed as is: the index of the new key, or -1 when no key
				// could be added, for example when one already sits at that time.
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				global::UnityEngine.AnimationCurve obj = (global::UnityEngine.AnimationCurve)ToLua.CheckObject<global::UnityEngine.AnimationCurve>(L, 1);
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				int o = obj.AddKey(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.AnimationCurve.AddKey");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MoveKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::UnityEngine.AnimationCurve obj = (global::UnityEngine.AnimationCurve)ToLua.CheckObject<global::UnityEngine.AnimationCurve>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			global::UnityEngine.Keyframe arg1 = StackTraits<global::UnityEngine.Keyframe>.Check(L, 3);
			// The returned index is pushed because moving a key in time can change its position in
			// the key list.
			int o = obj.MoveKey(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.AnimationCurve obj = (global::UnityEngine.AnimationCurve)ToLua.CheckObject<global::UnityEngine.AnimationCurve>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveKey(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Evaluate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.AnimationCurve obj = (global::UnityEngine.AnimationCurve)ToLua.CheckObject<global::UnityEngine.AnimationCurve>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// The Lua double is narrowed to float before Evaluate, so times that differ only
			// beyond float precision evaluate at the same point.
			float o = obj.Evaluate(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Constant(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			// Constant takes start time, end time and value, so Constant(0, 1, 5) gives a flat
			// curve at 5 from time 0 to 1; PushObject hands the new curve to Lua.
			global::UnityEngine.AnimationCurve o = global::UnityEngine.AnimationCurve.Constant(arg0, arg1, arg2);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Linear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			// Linear and EaseInOut both take start time, start value, end time and end value, in
			// that Lua order.
			global::UnityEngine.AnimationCurve o = global::UnityEngine.AnimationCurve.Linear(arg0, arg1, arg2, arg3);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EaseInOut(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			global::UnityEngine.AnimationCurve o = global::UnityEngine.AnimationCurve.EaseInOut(arg0, arg1, arg2, arg3);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The AnimationCurve test comes first so that a curve argument takes the typed Equals;
			// any other value accepted as object falls to the second branch and is read with
			// ToVarObject.
			if (count == 2 && TypeChecker.CheckTypes<global::UnityEngine.AnimationCurve>(L, 2))
			{
				global::UnityEngine.AnimationCurve obj = (global::UnityEngine.AnimationCurve)ToLua.CheckObject<global::UnityEngine.AnimationCurve>(L, 1);
				global::UnityEngine.AnimationCurve arg0 = (global::UnityEngine.AnimationCurve)ToLua.ToObject(L, 2);
				bool o = obj.Equals(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<object>(L, 2))
			{
				global::UnityEngine.AnimationCurve obj = (global::UnityEngine.AnimationCurve)ToLua.CheckObject<global::UnityEngine.AnimationCurve>(L, 1);
				object arg0 = ToLua.ToVarObject(L, 2);
				bool o = obj.Equals(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.AnimationCurve.Equals");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHashCode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.AnimationCurve obj = (global::UnityEngine.AnimationCurve)ToLua.CheckObject<global::UnityEngine.AnimationCurve>(L, 1);
			int o = obj.GetHashCode();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_AnimationCurve(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Zero arguments build an empty curve; one argument must convert to a Keyframe array,
			// and the curve is built with those keys.
			if (count == 0)
			{
				global::UnityEngine.AnimationCurve obj = new global::UnityEngine.AnimationCurve();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1)
			{
				global::UnityEngine.Keyframe[] arg0 = ToLua.CheckStructArray<global::UnityEngine.Keyframe>(L, 1);
				global::UnityEngine.AnimationCurve obj = new global::UnityEngine.AnimationCurve(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.AnimationCurve.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _get_this(IntPtr L)
	{
		// _get_this only forwards, so reads through the this property check their arguments
		// exactly as get_Item does.
		return get_Item(L);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _this(IntPtr L)
	{
		try
		{
			// The curve at index 1 is pushed again so it is on top of the stack for
			// tolua_bindthis; the null setter leaves indexed writes unsupported.
			LuaDLL.lua_pushvalue(L, 1);
			LuaDLL.tolua_bindthis(L, _get_this, null);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_keys(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AnimationCurve obj = (global::UnityEngine.AnimationCurve)o;
			// keys gives back an array of Keyframe structs, so editing it in Lua leaves the curve
			// unchanged until the array is assigned back through set_keys.
			global::UnityEngine.Keyframe[] ret = obj.keys;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index keys on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_keys(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AnimationCurve obj = (global::UnityEngine.AnimationCurve)o;
			// Assigning keys replaces the curve's whole key set with the converted array.
			global::UnityEngine.Keyframe[] arg0 = ToLua.CheckStructArray<global::UnityEngine.Keyframe>(L, 2);
			obj.keys = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index keys on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_length(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AnimationCurve obj = (global::UnityEngine.AnimationCurve)o;
			// length is the number of keys, so valid indexes for get_Item run from 0 to length -
			// 1.
			int ret = obj.length;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index length on a nil value");
		}
	}
}

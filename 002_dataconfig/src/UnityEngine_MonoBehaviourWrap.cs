/*
 * Registers MonoBehaviour as a Lua class on top of Behaviour, binding coroutine control, delayed
 * invocation by method name, print, equality, tostring and the useGUILayout property. The methods
 * follow one path: read the argument count, pick an overload from it and sometimes from the type
 * of argument 2, convert stack values to C# arguments, call Unity, push any result and return how
 * many were pushed. Argument 1 is the instance for each method except print, which is static.
 * Every callback catches exceptions and hands them to toluaL_exception, so they are reported to
 * Lua instead of escaping the native callback.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.MonoBehaviour to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_MonoBehaviourWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.MonoBehaviour), typeof(global::UnityEngine.Behaviour), null);
		L.RegFunction("StartCoroutine", StartCoroutine);
		L.RegFunction("StartCoroutine_Auto", StartCoroutine_Auto);
		L.RegFunction("StopCoroutine", StopCoroutine);
		L.RegFunction("StopAllCoroutines", StopAllCoroutines);
		L.RegFunction("Invoke", Invoke);
		L.RegFunction("InvokeRepeating", InvokeRepeating);
		L.RegFunction("CancelInvoke", CancelInvoke);
		L.RegFunction("IsInvoking", IsInvoking);
		L.RegFunction("print", print);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("useGUILayout", get_useGUILayout, set_useGUILayout);
		L.EndClass();
	}

	/// <summary>
	/// There are three overloads: (self, name), (self, enumerator) and (self, name, value). The
	/// string test runs before the IEnumerator test, so a Lua string always picks the by-name
	/// overload. With three arguments the name must pass CheckString, and ToVarObject converts the
	/// third value whatever its Lua type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartCoroutine(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				global::UnityEngine.MonoBehaviour obj = (global::UnityEngine.MonoBehaviour)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.MonoBehaviour));
				string arg0 = ToLua.ToString(L, 2);
				global::UnityEngine.Coroutine o = obj.StartCoroutine(arg0);
				// The Coroutine handle is pushed as the single result, so Lua can later give it
				// back to StopCoroutine.
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<global::System.Collections.IEnumerator>(L, 2))
			{
				global::UnityEngine.MonoBehaviour obj = (global::UnityEngine.MonoBehaviour)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.MonoBehaviour));
				global::System.Collections.IEnumerator arg0 = ToLua.CheckIter(L, 2);
				global::UnityEngine.Coroutine o = obj.StartCoroutine(arg0);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 3)
			{
				global::UnityEngine.MonoBehaviour obj = (global::UnityEngine.MonoBehaviour)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.MonoBehaviour));
				string arg0 = ToLua.CheckString(L, 2);
				object arg1 = ToLua.ToVarObject(L, 3);
				global::UnityEngine.Coroutine o = obj.StartCoroutine(arg0, arg1);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.MonoBehaviour.StartCoroutine");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Requires exactly the instance and an iterator. CheckIter reads argument 2 as an IEnumerator
	/// before StartCoroutine_Auto runs it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartCoroutine_Auto(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.MonoBehaviour obj = (global::UnityEngine.MonoBehaviour)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.MonoBehaviour));
			global::System.Collections.IEnumerator arg0 = ToLua.CheckIter(L, 2);
			global::UnityEngine.Coroutine o = obj.StartCoroutine_Auto(arg0);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Each branch matches one Unity overload by the type of argument 2: a method name, a Coroutine
	/// handle from StartCoroutine, or the enumerator that was started. Nothing is pushed, so it
	/// returns 0. Any other count or type reaches the throw.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopCoroutine(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				global::UnityEngine.MonoBehaviour obj = (global::UnityEngine.MonoBehaviour)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.MonoBehaviour));
				string arg0 = ToLua.ToString(L, 2);
				obj.StopCoroutine(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<global::UnityEngine.Coroutine>(L, 2))
			{
				global::UnityEngine.MonoBehaviour obj = (global::UnityEngine.MonoBehaviour)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.MonoBehaviour));
				global::UnityEngine.Coroutine arg0 = (global::UnityEngine.Coroutine)ToLua.ToObject(L, 2);
				obj.StopCoroutine(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<global::System.Collections.IEnumerator>(L, 2))
			{
				global::UnityEngine.MonoBehaviour obj = (global::UnityEngine.MonoBehaviour)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.MonoBehaviour));
				global::System.Collections.IEnumerator arg0 = ToLua.CheckIter(L, 2);
				obj.StopCoroutine(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.MonoBehaviour.StopCoroutine");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopAllCoroutines(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.MonoBehaviour obj = (global::UnityEngine.MonoBehaviour)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.MonoBehaviour));
			obj.StopAllCoroutines();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Invoke(name, delay): the delay arrives as a Lua double and is narrowed to float. For
	/// example, 0.1 becomes the nearest float, 0.100000001490116…
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Invoke(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::UnityEngine.MonoBehaviour obj = (global::UnityEngine.MonoBehaviour)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.MonoBehaviour));
			string arg0 = ToLua.CheckString(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.Invoke(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Needs exactly four stack values: instance, method name, first delay and repeat interval.
	/// Both times are narrowed from double to float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InvokeRepeating(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			global::UnityEngine.MonoBehaviour obj = (global::UnityEngine.MonoBehaviour)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.MonoBehaviour));
			string arg0 = ToLua.CheckString(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			obj.InvokeRepeating(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// With only the instance, every pending Invoke on it is cancelled. With a second argument,
	/// that argument must be a string and only that method name is cancelled. Three or more
	/// arguments throw.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CancelInvoke(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				global::UnityEngine.MonoBehaviour obj = (global::UnityEngine.MonoBehaviour)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.MonoBehaviour));
				obj.CancelInvoke();
				return 0;
			}
			else if (count == 2)
			{
				global::UnityEngine.MonoBehaviour obj = (global::UnityEngine.MonoBehaviour)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.MonoBehaviour));
				string arg0 = ToLua.CheckString(L, 2);
				obj.CancelInvoke(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.MonoBehaviour.CancelInvoke");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses the same count dispatch as CancelInvoke: (self) asks about any pending invoke and
	/// (self, name) about one method. Both push one boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsInvoking(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				global::UnityEngine.MonoBehaviour obj = (global::UnityEngine.MonoBehaviour)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.MonoBehaviour));
				bool o = obj.IsInvoking();
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2)
			{
				global::UnityEngine.MonoBehaviour obj = (global::UnityEngine.MonoBehaviour)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.MonoBehaviour));
				string arg0 = ToLua.CheckString(L, 2);
				bool o = obj.IsInvoking(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.MonoBehaviour.IsInvoking");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static, so argument 1 is the message itself, not an instance. ToVarObject accepts any Lua
	/// value, including nil.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int print(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			object arg0 = ToLua.ToVarObject(L, 1);
			global::UnityEngine.MonoBehaviour.print(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same comparison as the other wraps: UnityEngine.Object's == is used, so a destroyed object
	/// equals nil.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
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

	/// <summary>
	/// Property accessors do not type-check argument 1. o is declared before the try so the catch
	/// can pass what was read, with the nil-index message, to toluaL_exception when the instance is
	/// nil or the cast fails.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_useGUILayout(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.MonoBehaviour obj = (global::UnityEngine.MonoBehaviour)o;
			bool ret = obj.useGUILayout;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useGUILayout on a nil value");
		}
	}

	/// <summary>
	/// luaL_checkboolean requires argument 2 to be a Lua boolean. The setter pushes nothing and
	/// returns 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_useGUILayout(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.MonoBehaviour obj = (global::UnityEngine.MonoBehaviour)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.useGUILayout = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useGUILayout on a nil value");
		}
	}
}

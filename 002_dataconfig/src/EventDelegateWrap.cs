/*
 * Lets Lua scripts build EventDelegate objects, work on lists of them, and read or set their
 * fields. Overloaded C# methods are chosen at run time. The callback counts the arguments with
 * lua_gettop and tests their types from index 1 with TypeChecker, trying the branches in order,
 * and throws "invalid arguments" when none fits. Fields are bound as Lua variables through get_
 * and set_ callbacks. The Callback function turns a Lua function into an EventDelegate.Callback
 * delegate that the list methods accept. Each callback returns the number of values it pushed onto
 * the Lua stack.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes EventDelegate to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class EventDelegateWrap
{
	public static void Register(LuaState L)
	{
		// The base type is object, so this class inherits no other registered class's members on
		// the Lua side.
		L.BeginClass(typeof(global::EventDelegate), typeof(object), null);
		L.RegFunction("Execute", Execute);
		L.RegFunction("IsValid", IsValid);
		L.RegFunction("Set", Set);
		L.RegFunction("Add", Add);
		L.RegFunction("Remove", Remove);
		L.RegFunction("New", _CreateEventDelegate);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("oneShot", get_oneShot, set_oneShot);
		L.RegVar("parameters", get_parameters, set_parameters);
		L.RegVar("target", get_target, set_target);
		L.RegVar("methodName", get_methodName, set_methodName);
		// isValid gets no setter, so Lua can read it but an assignment to it has nothing to call.
		L.RegVar("isValid", get_isValid, null);
		// Callback is registered as a function of the class, so Lua builds a delegate with
		// EventDelegate.Callback(fn) or Callback(fn, self) and then passes it to Set, Add or
		// Remove.
		L.RegFunction("Callback", EventDelegate_Callback);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Execute(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// One argument that is an EventDelegate runs that delegate and returns its bool. One
			// argument that is a list runs the static overload over the list and returns nothing.
			// For example, Execute(d) gives Lua one boolean, and Execute(list) gives none.
			if (count == 1 && TypeChecker.CheckTypes<global::EventDelegate>(L, 1))
			{
				global::EventDelegate obj = (global::EventDelegate)ToLua.CheckObject<global::EventDelegate>(L, 1);
				bool o = obj.Execute();
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<global::System.Collections.Generic.List<global::EventDelegate>>(L, 1))
			{
				global::System.Collections.Generic.List<global::EventDelegate> arg0 = (global::System.Collections.Generic.List<global::EventDelegate>)ToLua.ToObject(L, 1);
				global::EventDelegate.Execute(arg0);
				return 0;
			}
			else
			{
				// Any other count or type, including zero or two arguments, ends here as a Lua
				// error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: EventDelegate.Execute");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsValid(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Only the static list form is bound under this name; a single delegate's validity is
			// read through the isValid variable instead.
			global::System.Collections.Generic.List<global::EventDelegate> arg0 = (global::System.Collections.Generic.List<global::EventDelegate>)ToLua.CheckObject<global::System.Collections.Generic.List<global::EventDelegate>>(L, 1);
			bool o = global::EventDelegate.IsValid(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Set(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The Callback branch is tested before the EventDelegate branch. A delegate argument
			// therefore binds to the overload that returns the EventDelegate it set, which is
			// pushed back to Lua. The second branch gives nothing back.
			if (count == 2 && TypeChecker.CheckTypes<global::System.Collections.Generic.List<global::EventDelegate>, global::EventDelegate.Callback>(L, 1))
			{
				global::System.Collections.Generic.List<global::EventDelegate> arg0 = (global::System.Collections.Generic.List<global::EventDelegate>)ToLua.ToObject(L, 1);
				global::EventDelegate.Callback arg1 = (global::EventDelegate.Callback)ToLua.CheckDelegate<global::EventDelegate.Callback>(L, 2);
				global::EventDelegate o = global::EventDelegate.Set(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<global::System.Collections.Generic.List<global::EventDelegate>, global::EventDelegate>(L, 1))
			{
				global::System.Collections.Generic.List<global::EventDelegate> arg0 = (global::System.Collections.Generic.List<global::EventDelegate>)ToLua.ToObject(L, 1);
				global::EventDelegate arg1 = (global::EventDelegate)ToLua.ToObject(L, 2);
				global::EventDelegate.Set(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: EventDelegate.Set");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Add(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Add has four forms: with two arguments it takes a Callback or an EventDelegate, and
			// with three it also takes a bool. Only the Callback forms push the EventDelegate that
			// was added.
			if (count == 2 && TypeChecker.CheckTypes<global::System.Collections.Generic.List<global::EventDelegate>, global::EventDelegate.Callback>(L, 1))
			{
				global::System.Collections.Generic.List<global::EventDelegate> arg0 = (global::System.Collections.Generic.List<global::EventDelegate>)ToLua.ToObject(L, 1);
				global::EventDelegate.Callback arg1 = (global::EventDelegate.Callback)ToLua.CheckDelegate<global::EventDelegate.Callback>(L, 2);
				global::EventDelegate o = global::EventDelegate.Add(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<global::System.Collections.Generic.List<global::EventDelegate>, global::EventDelegate>(L, 1))
			{
				global::System.Collections.Generic.List<global::EventDelegate> arg0 = (global::System.Collections.Generic.List<global::EventDelegate>)ToLua.ToObject(L, 1);
				global::EventDelegate arg1 = (global::EventDelegate)ToLua.ToObject(L, 2);
				global::EventDelegate.Add(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<global::System.Collections.Generic.List<global::EventDelegate>, global::EventDelegate.Callback, bool>(L, 1))
			{
				global::System.Collections.Generic.List<global::EventDelegate> arg0 = (global::System.Collections.Generic.List<global::EventDelegate>)ToLua.ToObject(L, 1);
				global::EventDelegate.Callback arg1 = (global::EventDelegate.Callback)ToLua.CheckDelegate<global::EventDelegate.Callback>(L, 2);
				// The third argument has already passed the bool type check above, so
				// lua_toboolean reads its value directly.
				bool arg2 = LuaDLL.lua_toboolean(L, 3);
				global::EventDelegate o = global::EventDelegate.Add(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<global::System.Collections.Generic.List<global::EventDelegate>, global::EventDelegate, bool>(L, 1))
			{
				global::System.Collections.Generic.List<global::EventDelegate> arg0 = (global::System.Collections.Generic.List<global::EventDelegate>)ToLua.ToObject(L, 1);
				global::EventDelegate arg1 = (global::EventDelegate)ToLua.ToObject(L, 2);
				bool arg2 = LuaDLL.lua_toboolean(L, 3);
				global::EventDelegate.Add(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: EventDelegate.Add");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Remove(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2 && TypeChecker.CheckTypes<global::System.Collections.Generic.List<global::EventDelegate>, global::EventDelegate.Callback>(L, 1))
			{
				global::System.Collections.Generic.List<global::EventDelegate> arg0 = (global::System.Collections.Generic.List<global::EventDelegate>)ToLua.ToObject(L, 1);
				global::EventDelegate.Callback arg1 = (global::EventDelegate.Callback)ToLua.CheckDelegate<global::EventDelegate.Callback>(L, 2);
				// Both Remove forms push the bool the C# method returns, so a matched call gives
				// Lua exactly one result.
				bool o = global::EventDelegate.Remove(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<global::System.Collections.Generic.List<global::EventDelegate>, global::EventDelegate>(L, 1))
			{
				global::System.Collections.Generic.List<global::EventDelegate> arg0 = (global::System.Collections.Generic.List<global::EventDelegate>)ToLua.ToObject(L, 1);
				global::EventDelegate arg1 = (global::EventDelegate)ToLua.ToObject(L, 2);
				bool o = global::EventDelegate.Remove(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: EventDelegate.Remove");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateEventDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The constructor is chosen by argument count alone: none for an empty delegate, one
			// for a Callback, two for a MonoBehaviour target and a method name string. The one-
			// and two-argument forms check types only while reading, so a wrong type raises that
			// check's own error, not the "invalid arguments" message.
			if (count == 0)
			{
				global::EventDelegate obj = new global::EventDelegate();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1)
			{
				global::EventDelegate.Callback arg0 = (global::EventDelegate.Callback)ToLua.CheckDelegate<global::EventDelegate.Callback>(L, 1);
				global::EventDelegate obj = new global::EventDelegate(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 2)
			{
				global::UnityEngine.MonoBehaviour arg0 = (global::UnityEngine.MonoBehaviour)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.MonoBehaviour));
				string arg1 = ToLua.CheckString(L, 2);
				global::EventDelegate obj = new global::EventDelegate(arg0, arg1);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: EventDelegate.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_oneShot(IntPtr L)
	{
		// o is declared outside the try so the catch can pass the object it read, possibly null,
		// to toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			// ToObject does no type check. A value of another type fails at the cast below and is
			// reported through the catch.
			o = ToLua.ToObject(L, 1);
			global::EventDelegate obj = (global::EventDelegate)o;
			bool ret = obj.oneShot;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index oneShot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_oneShot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::EventDelegate obj = (global::EventDelegate)o;
			// luaL_checkboolean requires a real boolean, so assigning a number or string to
			// oneShot raises a Lua error.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.oneShot = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index oneShot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_parameters(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::EventDelegate obj = (global::EventDelegate)o;
			global::EventDelegate.Parameter[] ret = obj.parameters;
			// The Parameter array is pushed as one value; set_parameters reads an array back with
			// CheckObjectArray.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index parameters on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_parameters(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::EventDelegate obj = (global::EventDelegate)o;
			global::EventDelegate.Parameter[] arg0 = ToLua.CheckObjectArray<global::EventDelegate.Parameter>(L, 2);
			obj.parameters = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index parameters on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_target(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::EventDelegate obj = (global::EventDelegate)o;
			global::UnityEngine.MonoBehaviour ret = obj.target;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index target on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_target(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::EventDelegate obj = (global::EventDelegate)o;
			// The new target is checked against MonoBehaviour before it is stored, so a value of
			// an unrelated type raises a Lua error.
			global::UnityEngine.MonoBehaviour arg0 = (global::UnityEngine.MonoBehaviour)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.MonoBehaviour));
			obj.target = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index target on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_methodName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::EventDelegate obj = (global::EventDelegate)o;
			string ret = obj.methodName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index methodName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_methodName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::EventDelegate obj = (global::EventDelegate)o;
			// The name is stored as given; this callback does not check it against the target's
			// methods.
			string arg0 = ToLua.CheckString(L, 2);
			obj.methodName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index methodName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isValid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::EventDelegate obj = (global::EventDelegate)o;
			bool ret = obj.isValid;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isValid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EventDelegate_Callback(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// The first argument must be a Lua function in either form.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			// With only the function, the delegate calls it plainly. With a second argument, which
			// must be a table, the delegate is created with that table as self, so a method
			// defined on the table can be bound. Either way the new delegate is the single result.
			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<global::EventDelegate.Callback>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::EventDelegate.Callback>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

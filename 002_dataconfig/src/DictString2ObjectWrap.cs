/*
 * Exposes Dictionary<string, object> to Lua under the name DictString2Object by registering C#
 * callbacks with a LuaState. Register runs once to build the class table. After that, each
 * callback reads its receiver and arguments from the Lua stack, calls the matching Dictionary
 * member, pushes any results and returns how many it pushed. Method callbacks first check the
 * exact argument count and the receiver's type, while property getters cast whatever sits at slot
 * 1. Every callback catches exceptions and hands them to toluaL_exception, which returns them as
 * Lua errors.
 */
using System;

public class DictString2ObjectWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass and EndClass bracket the registrations. Every RegFunction and RegVar call
		// between them attaches a name to this one class table, with System.Object given as the
		// base type.
		L.BeginClass(typeof(System.Collections.Generic.Dictionary<string, object>), typeof(System.Object), "DictString2Object");
		L.RegFunction("get_Item", get_Item);
		L.RegFunction("set_Item", set_Item);
		L.RegFunction("Add", Add);
		L.RegFunction("Clear", Clear);
		L.RegFunction("ContainsKey", ContainsKey);
		L.RegFunction("ContainsValue", ContainsValue);
		L.RegFunction("GetEnumerator", GetEnumerator);
		L.RegFunction("GetObjectData", GetObjectData);
		L.RegFunction("OnDeserialization", OnDeserialization);
		L.RegFunction("Remove", Remove);
		L.RegFunction("TryGetValue", TryGetValue);
		// New maps to the constructor dispatcher, which picks a Dictionary overload from the
		// argument count and argument types.
		L.RegFunction("New", _CreateDictString2Object);
		// Only a getter is supplied for this. Reading it yields the indexer proxy built by _this,
		// and no setter is passed.
		L.RegVar("this", _this, null);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// These four properties are registered with null setters, so Lua code is given read access
		// only.
		L.RegVar("Comparer", get_Comparer, null);
		L.RegVar("Count", get_Count, null);
		L.RegVar("Keys", get_Keys, null);
		L.RegVar("Values", get_Values, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateDictString2Object(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				System.Collections.Generic.Dictionary<string, object> obj = new System.Collections.Generic.Dictionary<string, object>();
				LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<string, object>>(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Int32>(L, 1))
			{
				System.Collections.Generic.Dictionary<string, object> obj = new System.Collections.Generic.Dictionary<string, object>((int)LuaInterface.LuaDLL.lua_tonumber(L, 1));
				LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<string, object>>(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IEqualityComparer<string>>(L, 1))
			{
				System.Collections.Generic.Dictionary<string, object> obj = new System.Collections.Generic.Dictionary<string, object>((System.Collections.Generic.IEqualityComparer<System.String>)LuaInterface.ToLua.ToObject(L, 1));
				LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<string, object>>(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IDictionary<string, object>>(L, 1))
			{
				// Copies every entry of the given dictionary into the new one, which uses the
				// default string comparer.
				System.Collections.Generic.Dictionary<string, object> obj = new System.Collections.Generic.Dictionary<string, object>((System.Collections.Generic.IDictionary<System.String, System.Object>)LuaInterface.ToLua.ToObject(L, 1));
				LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<string, object>>(L, obj);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.Int32, System.Collections.Generic.IEqualityComparer<string>>(L, 1))
			{
				System.Int32 arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
				System.Collections.Generic.IEqualityComparer<System.String> arg1 = (System.Collections.Generic.IEqualityComparer<System.String>)LuaInterface.ToLua.ToObject(L, 2);
				System.Collections.Generic.Dictionary<string, object> obj = new System.Collections.Generic.Dictionary<string, object>(arg0, arg1);
				LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<string, object>>(L, obj);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IDictionary<string, object>, System.Collections.Generic.IEqualityComparer<string>>(L, 1))
			{
				System.Collections.Generic.IDictionary<System.String, System.Object> arg0 = (System.Collections.Generic.IDictionary<System.String, System.Object>)LuaInterface.ToLua.ToObject(L, 1);
				System.Collections.Generic.IEqualityComparer<System.String> arg1 = (System.Collections.Generic.IEqualityComparer<System.String>)LuaInterface.ToLua.ToObject(L, 2);
				// Copies the source entries under the supplied comparer. Keys that were distinct
				// in the source can collide here: with a case-insensitive comparer, a source
				// holding "A" and "a" makes the constructor throw ArgumentException, which becomes
				// a Lua error.
				System.Collections.Generic.Dictionary<string, object> obj = new System.Collections.Generic.Dictionary<string, object>(arg0, arg1);
				LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<string, object>>(L, obj);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.Collections.Generic.Dictionary<string,object>.New");
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _get_this(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<string, object> obj = (System.Collections.Generic.Dictionary<string, object>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, object>));
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			object o = obj[arg0];
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _set_this(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<string, object> obj = (System.Collections.Generic.Dictionary<string, object>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, object>));
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.Object arg1 = LuaInterface.ToLua.ToVarObject(L, 3);
			obj[arg0] = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _this(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushvalue(L, 1);
			LuaInterface.LuaDLL.tolua_bindthis(L, _get_this, _set_this);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Item(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<string, object> obj = (System.Collections.Generic.Dictionary<string, object>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, object>));
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			object o = obj[arg0];
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Item(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<string, object> obj = (System.Collections.Generic.Dictionary<string, object>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, object>));
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.Object arg1 = LuaInterface.ToLua.ToVarObject(L, 3);
			obj[arg0] = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Add(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<string, object> obj = (System.Collections.Generic.Dictionary<string, object>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, object>));
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// The value goes through ToVarObject rather than a typed check, so any Lua value is
			// accepted and stored as an object.
			System.Object arg1 = LuaInterface.ToLua.ToVarObject(L, 3);
			obj.Add(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Clear(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.Dictionary<string, object> obj = (System.Collections.Generic.Dictionary<string, object>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, object>));
			obj.Clear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ContainsKey(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<string, object> obj = (System.Collections.Generic.Dictionary<string, object>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, object>));
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			bool o = obj.ContainsKey(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ContainsValue(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<string, object> obj = (System.Collections.Generic.Dictionary<string, object>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, object>));
			System.Object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
			bool o = obj.ContainsValue(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetEnumerator(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.Dictionary<string, object> obj = (System.Collections.Generic.Dictionary<string, object>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, object>));
			System.Collections.IEnumerator o = (System.Collections.IEnumerator)obj.GetEnumerator();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetObjectData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<string, object> obj = (System.Collections.Generic.Dictionary<string, object>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, object>));
			System.Runtime.Serialization.SerializationInfo arg0 = (System.Runtime.Serialization.SerializationInfo)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Runtime.Serialization.SerializationInfo));
			System.Runtime.Serialization.StreamingContext arg1 = LuaInterface.StackTraits<System.Runtime.Serialization.StreamingContext>.Check(L, 3);
			obj.GetObjectData(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnDeserialization(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<string, object> obj = (System.Collections.Generic.Dictionary<string, object>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, object>));
			System.Object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
			obj.OnDeserialization(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Remove(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<string, object> obj = (System.Collections.Generic.Dictionary<string, object>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, object>));
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			bool o = obj.Remove(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int TryGetValue(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<string, object> obj = (System.Collections.Generic.Dictionary<string, object>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, object>));
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.Object arg1;
			bool o = obj.TryGetValue(arg0, out arg1);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			LuaInterface.ToLua.Push(L, arg1);
			return 2;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Comparer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<string, object> obj = (System.Collections.Generic.Dictionary<string, object>)o;
			System.Collections.Generic.IEqualityComparer<System.String> ret = obj.Comparer;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Comparer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Count(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<string, object> obj = (System.Collections.Generic.Dictionary<string, object>)o;
			System.Int32 ret = obj.Count;
			// Count is pushed as a Lua integer rather than boxed as an object.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Count on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Keys(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<string, object> obj = (System.Collections.Generic.Dictionary<string, object>)o;
			System.Collections.Generic.Dictionary<string, object>.KeyCollection ret = obj.Keys;
			// KeyCollection is a view over the dictionary rather than a snapshot, so keys added or
			// removed later show up through the same pushed object.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Keys on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Values(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<string, object> obj = (System.Collections.Generic.Dictionary<string, object>)o;
			System.Collections.Generic.Dictionary<string, object>.ValueCollection ret = obj.Values;
			// ValueCollection is likewise a view, so later changes to the dictionary show up
			// through it.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Values on a nil value");
		}
	}
}

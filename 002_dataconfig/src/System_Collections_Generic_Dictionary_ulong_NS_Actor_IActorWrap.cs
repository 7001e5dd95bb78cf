/*
 * Lets Lua scripts create and use a Dictionary that maps ulong keys to NS_Actor.IActor values, by
 * registering one static callback per member with tolua. Register runs first and binds each
 * Lua-visible name to a callback. After that, each callback runs when Lua calls its name: it reads
 * its arguments from the Lua stack (the dictionary itself is at slot 1), calls the matching
 * Dictionary member and pushes any results back. The int a callback returns is the number of
 * values it left for Lua. No state is kept between calls, and a .NET exception thrown inside a
 * callback is handed to toluaL_exception in its catch block.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes System.Collections.Generic.Dictionary&lt;ulong, NS_Actor.IActor&gt; to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class System_Collections_Generic_Dictionary_ulong_NS_Actor_IActorWrap
{
	/// <summary>
	/// Every RegFunction and RegVar below attaches to the Lua class opened by BeginClass, so they
	/// must stay between BeginClass and EndClass. The dictionary's Lua class is given object as its
	/// base type.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>), typeof(object), "Dictionary_ulong_NS_Actor_IActor");
		// The dotted ".geti"/".seti" entries and the plain get_Item/set_Item names point at the
		// same callbacks, so both routes share the same argument checks and errors.
		L.RegFunction(".geti", get_Item);
		L.RegFunction("get_Item", get_Item);
		L.RegFunction(".seti", set_Item);
		L.RegFunction("set_Item", set_Item);
		L.RegFunction("Add", Add);
		L.RegFunction("Clear", Clear);
		L.RegFunction("ContainsKey", ContainsKey);
		L.RegFunction("ContainsValue", ContainsValue);
		L.RegFunction("GetEnumerator", GetEnumerator);
		L.RegFunction("OnDeserialization", OnDeserialization);
		L.RegFunction("Remove", Remove);
		L.RegFunction("TryGetValue", TryGetValue);
		L.RegFunction("TryAdd", TryAdd);
		L.RegFunction("EnsureCapacity", EnsureCapacity);
		L.RegFunction("TrimExcess", TrimExcess);
		L.RegFunction("New", _CreateSystem_Collections_Generic_Dictionary_ulong_NS_Actor_IActor);
		// "this" is registered as a variable with only a getter. Reading it returns the object
		// built by _this, not a function.
		L.RegVar("this", _this, null);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each property here has a null setter, so Comparer, Count, Capacity, Keys and Values are
		// read-only from Lua.
		L.RegVar("Comparer", get_Comparer, null);
		L.RegVar("Count", get_Count, null);
		L.RegVar("Capacity", get_Capacity, null);
		L.RegVar("Keys", get_Keys, null);
		L.RegVar("Values", get_Values, null);
		L.EndClass();
	}

	/// <summary>
	/// Expects exactly two arguments: the dictionary and a key. A missing key makes the .NET
	/// indexer throw KeyNotFoundException, which goes to the catch block like any other exception.
	/// Use TryGetValue or ContainsKey for lookups that may miss.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor> obj = (global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>)ToLua.CheckObject<global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>>(L, 1);
			// The key is read with the 64-bit check rather than luaL_checknumber, which returns a
			// double that cannot hold every ulong exactly.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			global::NS_Actor.IActor o = obj[arg0];
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the dictionary, a key and a value, three arguments in all. Unlike Add, it overwrites
	/// an existing entry for the key instead of throwing. It returns no values to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Item(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor> obj = (global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>)ToLua.CheckObject<global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>>(L, 1);
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			global::NS_Actor.IActor arg1 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 3);
			obj[arg0] = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Throws ArgumentException when the key is already present, and that exception goes to the
	/// catch block. TryAdd reports the same case as false instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Add(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor> obj = (global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>)ToLua.CheckObject<global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>>(L, 1);
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			global::NS_Actor.IActor arg1 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 3);
			obj.Add(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor> obj = (global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>)ToLua.CheckObject<global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>>(L, 1);
			obj.Clear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes a Lua boolean. The lookup uses the dictionary's key comparer, so a custom comparer
	/// passed to New decides which keys count as equal.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ContainsKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor> obj = (global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>)ToLua.CheckObject<global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>>(L, 1);
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			bool o = obj.ContainsKey(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Scans every entry and compares values with the default equality comparer for IActor. Its
	/// cost therefore grows with Count, unlike the hashed key lookup in ContainsKey.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ContainsValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor> obj = (global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>)ToLua.CheckObject<global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>>(L, 1);
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			bool o = obj.ContainsValue(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the struct enumerator by value. Adding or removing entries after this call makes the
	/// enumerator's next MoveNext throw InvalidOperationException.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEnumerator(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor> obj = (global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>)ToLua.CheckObject<global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>>(L, 1);
			global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>.Enumerator o = obj.GetEnumerator();
			ToLua.PushValue(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The second argument is read with ToVarObject instead of a typed check, and whatever it
	/// yields is passed on as the sender object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDeserialization(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor> obj = (global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>)ToLua.CheckObject<global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>>(L, 1);
			object arg0 = ToLua.ToVarObject(L, 2);
			obj.OnDeserialization(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes true only when the key existed and its entry was removed. A missing key gives false,
	/// not an error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Remove(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor> obj = (global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>)ToLua.CheckObject<global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>>(L, 1);
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			bool o = obj.Remove(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua has no out parameters, so the found flag and the value are pushed as two results, in
	/// that order. On a miss the second result is the default, null.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TryGetValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor> obj = (global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>)ToLua.CheckObject<global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>>(L, 1);
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			global::NS_Actor.IActor arg1;
			bool o = obj.TryGetValue(arg0, out arg1);
			LuaDLL.lua_pushboolean(L, o);
			ToLua.PushObject(L, arg1);
			// Returning 2 hands both pushed values to the caller, for example local ok, actor =
			// d:TryGetValue(id).
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// When the key is already present, this pushes false and leaves the existing entry untouched.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TryAdd(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor> obj = (global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>)ToLua.CheckObject<global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>>(L, 1);
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			global::NS_Actor.IActor arg1 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 3);
			bool o = obj.TryAdd(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The requested size is a Lua number truncated to int, so 10.9 becomes 10. The callback pushes
	/// the capacity after any growth. A negative request throws ArgumentOutOfRangeException.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnsureCapacity(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor> obj = (global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>)ToLua.CheckObject<global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.EnsureCapacity(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Picks the overload by argument count. With one argument, storage shrinks to fit Count. With
	/// two, the number is a target capacity, and a target below Count throws.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TrimExcess(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor> obj = (global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>)ToLua.CheckObject<global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>>(L, 1);
				obj.TrimExcess();
				return 0;
			}
			else if (count == 2)
			{
				global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor> obj = (global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>)ToLua.CheckObject<global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.TrimExcess(arg0);
				return 0;
			}
			else
			{
				// Any other argument count, zero included, ends here and raises a Lua error naming
				// the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.Dictionary<ulong, NS_Actor.IActor>.TrimExcess");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Constructor for Lua. Overloads are chosen first by argument count and then by runtime type
	/// checks, and the first branch that matches wins. The order of the checks therefore decides
	/// which constructor runs.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSystem_Collections_Generic_Dictionary_ulong_NS_Actor_IActor(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// With no arguments, the dictionary starts empty and uses the default ulong
				// comparer.
				global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor> obj = new global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>();
				ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<int>(L, 1))
			{
				// Chosen when the single argument passes the int check. The number becomes the
				// initial capacity, and a negative value throws.
				int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
				global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor> obj = new global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>(arg0);
				ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<global::System.Collections.Generic.IEqualityComparer<ulong>>(L, 1))
			{
				global::System.Collections.Generic.IEqualityComparer<ulong> arg0 = (global::System.Collections.Generic.IEqualityComparer<ulong>)ToLua.ToObject(L, 1);
				global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor> obj = new global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>(arg0);
				ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<global::System.Collections.Generic.IDictionary<ulong, global::NS_Actor.IActor>>(L, 1))
			{
				// IDictionary is tested before the sequence of pairs. A dictionary argument
				// matches both, so it lands in this branch and its entries are copied.
				global::System.Collections.Generic.IDictionary<ulong, global::NS_Actor.IActor> arg0 = (global::System.Collections.Generic.IDictionary<ulong, global::NS_Actor.IActor>)ToLua.ToObject(L, 1);
				global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor> obj = new global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>(arg0);
				ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<ulong, global::NS_Actor.IActor>>>(L, 1))
			{
				// Reached only for a single argument that failed the int, comparer and IDictionary
				// checks. Duplicate keys in the sequence make the constructor throw
				// ArgumentException.
				global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<ulong, global::NS_Actor.IActor>> arg0 = (global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<ulong, global::NS_Actor.IActor>>)ToLua.ToObject(L, 1);
				global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor> obj = new global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>(arg0);
				ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<int, global::System.Collections.Generic.IEqualityComparer<ulong>>(L, 1))
			{
				// The two-argument forms pair a capacity or a source collection with a key
				// comparer. That comparer stays in use for every later lookup on the new
				// dictionary.
				int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
				global::System.Collections.Generic.IEqualityComparer<ulong> arg1 = (global::System.Collections.Generic.IEqualityComparer<ulong>)ToLua.ToObject(L, 2);
				global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor> obj = new global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>(arg0, arg1);
				ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<global::System.Collections.Generic.IDictionary<ulong, global::NS_Actor.IActor>, global::System.Collections.Generic.IEqualityComparer<ulong>>(L, 1))
			{
				global::System.Collections.Generic.IDictionary<ulong, global::NS_Actor.IActor> arg0 = (global::System.Collections.Generic.IDictionary<ulong, global::NS_Actor.IActor>)ToLua.ToObject(L, 1);
				global::System.Collections.Generic.IEqualityComparer<ulong> arg1 = (global::System.Collections.Generic.IEqualityComparer<ulong>)ToLua.ToObject(L, 2);
				global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor> obj = new global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>(arg0, arg1);
				ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<ulong, global::NS_Actor.IActor>>, global::System.Collections.Generic.IEqualityComparer<ulong>>(L, 1))
			{
				global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<ulong, global::NS_Actor.IActor>> arg0 = (global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<ulong, global::NS_Actor.IActor>>)ToLua.ToObject(L, 1);
				global::System.Collections.Generic.IEqualityComparer<ulong> arg1 = (global::System.Collections.Generic.IEqualityComparer<ulong>)ToLua.ToObject(L, 2);
				global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor> obj = new global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>(arg0, arg1);
				ToLua.PushSealed(L, obj);
				return 1;
			}
			else
			{
				// Argument combinations with no matching branch, such as three arguments, raise a
				// Lua error naming the constructor.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.Collections.Generic.Dictionary<ulong, NS_Actor.IActor>.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards to get_Item so the "this" indexer shares the exact argument checks and errors of
	/// the named method.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _get_this(IntPtr L)
	{
		return get_Item(L);
	}

	/// <summary>
	/// Forwards to set_Item for the same reason: writes through "this" behave like set_Item.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _set_this(IntPtr L)
	{
		return set_Item(L);
	}

	/// <summary>
	/// Copies the dictionary at slot 1 to the top of the stack and hands it to tolua_bindthis
	/// together with the two forwarding callbacks. The single returned value is what Lua receives
	/// when it reads "this".
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _this(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushvalue(L, 1);
			LuaDLL.tolua_bindthis(L, _get_this, _set_this);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Property getters read slot 1 with the unchecked ToObject and then cast it. o is declared
	/// before the try so the catch can pass it to toluaL_exception together with a message naming
	/// the property.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Comparer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor> obj = (global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>)o;
			global::System.Collections.Generic.IEqualityComparer<ulong> ret = obj.Comparer;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Comparer on a nil value");
		}
	}

	/// <summary>
	/// Count is the number of entries currently stored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Count(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor> obj = (global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>)o;
			int ret = obj.Count;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Count on a nil value");
		}
	}

	/// <summary>
	/// Capacity is how many entries fit before the dictionary must resize. It is never below Count.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Capacity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor> obj = (global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>)o;
			int ret = obj.Capacity;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Capacity on a nil value");
		}
	}

	/// <summary>
	/// The pushed KeyCollection is a live view over the dictionary rather than a copy, so later
	/// additions and removals show through it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Keys(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor> obj = (global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>)o;
			global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>.KeyCollection ret = obj.Keys;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Keys on a nil value");
		}
	}

	/// <summary>
	/// Like Keys, the ValueCollection is a live view. Enumerating it after the dictionary changes
	/// throws InvalidOperationException.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Values(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor> obj = (global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>)o;
			global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>.ValueCollection ret = obj.Values;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Values on a nil value");
		}
	}
}

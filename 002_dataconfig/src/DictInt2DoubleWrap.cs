/// <summary>
/// Exposes System.Collections.Generic.Dictionary&lt;int, double&gt; to Lua under the class name
/// DictInt2Double. Register opens the class with BeginClass, binds the callbacks and read-only
/// property getters, and closes it with EndClass. Each callback finds the dictionary at stack index
/// 1 and its arguments after it, calls the matching .NET member, pushes the results and returns how
/// many values it pushed. Keys and values arrive as Lua numbers, so keys are truncated to int. .NET
/// exceptions are caught inside every callback and handed to toluaL_exception instead of escaping
/// into native code.
/// </summary>
public class DictInt2DoubleWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Everything registered until EndClass below belongs to this class, so the order
		// BeginClass, registrations, EndClass has to be kept.
		L.BeginClass(typeof(System.Collections.Generic.Dictionary<int, double>), typeof(object), "DictInt2Double");
		// The .geti and .seti entries reuse the get_Item and set_Item callbacks, so both names
		// lead to the same read and write code.
		L.RegFunction(".geti", get_Item);
		L.RegFunction("get_Item", get_Item);
		L.RegFunction(".seti", set_Item);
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
		L.RegFunction("New", _CreateDictInt2Double);
		// The this variable has a null setter, so Lua can only read it; its getter, _this, binds
		// _get_this and _set_this to the dictionary.
		L.RegVar("this", _this, null);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Properties registered with RegVar here have only getters, so assigning Comparer, Count,
		// Keys or Values from Lua has no setter to call.
		L.RegVar("Comparer", get_Comparer, null);
		L.RegVar("Count", get_Count, null);
		L.RegVar("Keys", get_Keys, null);
		L.RegVar("Values", get_Values, null);
		L.EndClass();
	}

	/// <summary>
	/// Chooses a constructor from the argument count and types, testing in a fixed order. A single
	/// number is tried as a capacity before a comparer or source dictionary, so New(10) gives an
	/// empty dictionary sized for ten entries, not a copy.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateDictInt2Double(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				System.Collections.Generic.Dictionary<int, double> obj = new System.Collections.Generic.Dictionary<int, double>();
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<int>(L, 1))
			{
				// lua_tonumber gives a double that the cast truncates toward zero, so New(7.9)
				// asks for capacity 7; a negative capacity makes the constructor throw, which the
				// catch reports.
				System.Collections.Generic.Dictionary<int, double> obj = new System.Collections.Generic.Dictionary<int, double>((int)LuaInterface.LuaDLL.lua_tonumber(L, 1));
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IEqualityComparer<int>>(L, 1))
			{
				System.Collections.Generic.Dictionary<int, double> obj = new System.Collections.Generic.Dictionary<int, double>((System.Collections.Generic.IEqualityComparer<int>)LuaInterface.ToLua.ToObject(L, 1));
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IDictionary<int, double>>(L, 1))
			{
				// The new dictionary copies the source's entries, so later changes to either one
				// do not show in the other.
				System.Collections.Generic.Dictionary<int, double> obj = new System.Collections.Generic.Dictionary<int, double>((System.Collections.Generic.IDictionary<int, double>)LuaInterface.ToLua.ToObject(L, 1));
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<int, System.Collections.Generic.IEqualityComparer<int>>(L, 1))
			{
				int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
				System.Collections.Generic.IEqualityComparer<int> arg1 = (System.Collections.Generic.IEqualityComparer<int>)LuaInterface.ToLua.ToObject(L, 2);
				System.Collections.Generic.Dictionary<int, double> obj = new System.Collections.Generic.Dictionary<int, double>(arg0, arg1);
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IDictionary<int, double>, System.Collections.Generic.IEqualityComparer<int>>(L, 1))
			{
				System.Collections.Generic.IDictionary<int, double> arg0 = (System.Collections.Generic.IDictionary<int, double>)LuaInterface.ToLua.ToObject(L, 1);
				System.Collections.Generic.IEqualityComparer<int> arg1 = (System.Collections.Generic.IEqualityComparer<int>)LuaInterface.ToLua.ToObject(L, 2);
				System.Collections.Generic.Dictionary<int, double> obj = new System.Collections.Generic.Dictionary<int, double>(arg0, arg1);
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}

			// Reached when no branch matched, for example three arguments or a single string; the
			// error names the .NET constructor.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.Collections.Generic.Dictionary<int,double>.New");
		}
		catch (System.Exception e)
		{
			// Exceptions thrown by the constructors themselves, such as for a negative capacity,
			// become Lua errors here.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter bound by _this; it reads exactly like get_Item, expecting the dictionary and one key.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _get_this(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<int, double> self = (System.Collections.Generic.Dictionary<int, double>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, double>));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			double o = self[arg0];
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setter bound by _this; it expects the dictionary, a key and a value, and pushes nothing
	/// back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _set_this(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<int, double> self = (System.Collections.Generic.Dictionary<int, double>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, double>));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			double arg1 = (double)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			self[arg0] = arg1;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _this(System.IntPtr L)
	{
		try
		{
			// Copies the dictionary at index 1 to the stack top before tolua_bindthis pairs it
			// with _get_this and _set_this; one value is returned to Lua.
			LuaInterface.LuaDLL.lua_pushvalue(L, 1);
			LuaInterface.LuaDLL.tolua_bindthis(L, _get_this, _set_this);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Item(System.IntPtr L)
	{
		try
		{
			// CheckArgsCount makes a call with any other number of arguments fail before the
			// dictionary is touched.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<int, double> self = (System.Collections.Generic.Dictionary<int, double>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, double>));
			// luaL_checknumber rejects non-numeric keys, and the cast truncates, so key 2.9 reads
			// entry 2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// A missing key makes the indexer throw KeyNotFoundException, which the catch turns
			// into a Lua error; TryGetValue or ContainsKey probe without raising one.
			double o = self[arg0];
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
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
			System.Collections.Generic.Dictionary<int, double> self = (System.Collections.Generic.Dictionary<int, double>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, double>));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			double arg1 = (double)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// Unlike Add, the indexer inserts or overwrites, so setting an existing key replaces
			// its value without error.
			self[arg0] = arg1;
			return 0;
		}
		catch (System.Exception e)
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
			System.Collections.Generic.Dictionary<int, double> self = (System.Collections.Generic.Dictionary<int, double>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, double>));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			double arg1 = (double)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// Add throws ArgumentException when the key already exists; the catch reports it as a
			// Lua error and the dictionary keeps its old value.
			self.Add(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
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
			System.Collections.Generic.Dictionary<int, double> self = (System.Collections.Generic.Dictionary<int, double>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, double>));
			// Keys and Values collections obtained earlier read this same dictionary, so they also
			// appear empty afterwards.
			self.Clear();
			return 0;
		}
		catch (System.Exception e)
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
			System.Collections.Generic.Dictionary<int, double> self = (System.Collections.Generic.Dictionary<int, double>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, double>));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool o = self.ContainsKey(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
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
			System.Collections.Generic.Dictionary<int, double> self = (System.Collections.Generic.Dictionary<int, double>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, double>));
			double arg0 = (double)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// ContainsValue walks every entry, so its cost grows with Count, unlike the hashed
			// lookup of ContainsKey.
			bool o = self.ContainsValue(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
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
			System.Collections.Generic.Dictionary<int, double> self = (System.Collections.Generic.Dictionary<int, double>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, double>));
			// The dictionary's enumerator is a struct; casting it to IEnumerator boxes it, so Lua
			// holds one enumerator object whose position advances across calls. Changing the
			// dictionary afterwards makes further MoveNext calls throw InvalidOperationException.
			var o = (System.Collections.IEnumerator)self.GetEnumerator();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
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
			System.Collections.Generic.Dictionary<int, double> self = (System.Collections.Generic.Dictionary<int, double>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, double>));
			System.Runtime.Serialization.SerializationInfo arg0 = (System.Runtime.Serialization.SerializationInfo)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Runtime.Serialization.SerializationInfo));
			// StreamingContext is a struct, so it is read through StackTraits rather than
			// CheckObject.
			System.Runtime.Serialization.StreamingContext arg1 = LuaInterface.StackTraits<System.Runtime.Serialization.StreamingContext>.Check(L, 3);
			self.GetObjectData(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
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
			System.Collections.Generic.Dictionary<int, double> self = (System.Collections.Generic.Dictionary<int, double>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, double>));
			// ToVarObject reads whatever Lua value is at index 2 as the sender object, with no
			// type check.
			object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
			self.OnDeserialization(arg0);
			return 0;
		}
		catch (System.Exception e)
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
			System.Collections.Generic.Dictionary<int, double> self = (System.Collections.Generic.Dictionary<int, double>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, double>));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Pushes true only when the key existed and was removed; removing an absent key is not
			// an error.
			bool o = self.Remove(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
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
			System.Collections.Generic.Dictionary<int, double> self = (System.Collections.Generic.Dictionary<int, double>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<int, double>));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The out argument needs a variable; TryGetValue sets it to 0 itself when the key is
			// absent.
			double arg1 = default(double);
			bool o = self.TryGetValue(arg0, out arg1);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			LuaInterface.LuaDLL.lua_pushnumber(L, arg1);
			// Two results reach Lua, the found flag first and then the value; for a missing key 5
			// Lua receives false, 0.
			return 2;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Comparer(System.IntPtr L)
	{
		// Declared outside try so the catch can pass whatever ToObject returned, possibly null,
		// together with the nil-index message.
		object o = null;

		try
		{
			// Unlike the methods, this getter does no type check: a nil receiver gives null, and
			// reading Comparer on it throws NullReferenceException, which the catch reports.
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<int, double> obj = (System.Collections.Generic.Dictionary<int, double>)o;
			var ret = obj.Comparer;
			// The comparer is the one given to New, or the default int comparer when none was
			// given.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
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
			System.Collections.Generic.Dictionary<int, double> obj = (System.Collections.Generic.Dictionary<int, double>)o;
			var ret = obj.Count;
			// Count is pushed as a Lua integer rather than through lua_pushnumber.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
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
			System.Collections.Generic.Dictionary<int, double> obj = (System.Collections.Generic.Dictionary<int, double>)o;
			// Keys is a live view: entries added or removed later show up through it without
			// fetching it again.
			var ret = obj.Keys;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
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
			System.Collections.Generic.Dictionary<int, double> obj = (System.Collections.Generic.Dictionary<int, double>)o;
			// Values is likewise a live view, listed in the same order as Keys.
			var ret = obj.Values;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Values on a nil value");
		}
	}
}

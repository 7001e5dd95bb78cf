/// <summary>
/// Exposes System.Collections.Generic.List&lt;LuaInteger64&gt; to Lua scripts through the
/// LuaInterface binding layer. Register runs against a LuaState and binds each Lua-visible name to
/// one of the static callbacks below. After that, every call from Lua enters a callback with only
/// the raw state pointer. Each callback reads its arguments from the Lua stack, with slot 1 holding
/// the list itself for instance members, then calls the matching List method, pushes any result and
/// returns how many values it pushed. Members with several .NET overloads pick one by argument
/// count, and the constructor and Sort also check argument types; exceptions are caught inside each
/// callback and handed to toluaL_exception.
/// </summary>
public class System_Collections_Generic_List_LuaInterface_LuaInteger64Wrap
{
	/// <summary>
	/// Every registration sits between BeginClass and EndClass, which open and close the class
	/// entry the names belong to, so any new name must be added inside that pair.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// System.Object is given as the base type, and the last string is the Lua-side name
		// scripts use, because the generic type name with its dots and angle brackets is not a
		// usable Lua identifier.
		L.BeginClass(typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>), typeof(System.Object), "List_LuaInterface_LuaInteger64");
		// ".geti" and "get_Item" both point at the same callback, as do ".seti" and "set_Item", so
		// either name reaches identical code. The index is passed straight to the C# indexer
		// without adjustment, so it is zero-based, not one-based as in Lua tables.
		L.RegFunction(".geti", new LuaInterface.LuaCSFunction(get_Item));
		L.RegFunction("get_Item", new LuaInterface.LuaCSFunction(get_Item));
		L.RegFunction(".seti", new LuaInterface.LuaCSFunction(set_Item));
		L.RegFunction("set_Item", new LuaInterface.LuaCSFunction(set_Item));
		L.RegFunction("Add", new LuaInterface.LuaCSFunction(Add));
		L.RegFunction("AddRange", new LuaInterface.LuaCSFunction(AddRange));
		L.RegFunction("AsReadOnly", new LuaInterface.LuaCSFunction(AsReadOnly));
		L.RegFunction("BinarySearch", new LuaInterface.LuaCSFunction(BinarySearch));
		L.RegFunction("Clear", new LuaInterface.LuaCSFunction(Clear));
		L.RegFunction("Contains", new LuaInterface.LuaCSFunction(Contains));
		L.RegFunction("CopyTo", new LuaInterface.LuaCSFunction(CopyTo));
		L.RegFunction("Exists", new LuaInterface.LuaCSFunction(Exists));
		L.RegFunction("Find", new LuaInterface.LuaCSFunction(Find));
		L.RegFunction("FindAll", new LuaInterface.LuaCSFunction(FindAll));
		L.RegFunction("FindIndex", new LuaInterface.LuaCSFunction(FindIndex));
		L.RegFunction("FindLast", new LuaInterface.LuaCSFunction(FindLast));
		L.RegFunction("FindLastIndex", new LuaInterface.LuaCSFunction(FindLastIndex));
		L.RegFunction("ForEach", new LuaInterface.LuaCSFunction(ForEach));
		L.RegFunction("GetEnumerator", new LuaInterface.LuaCSFunction(GetEnumerator));
		L.RegFunction("GetRange", new LuaInterface.LuaCSFunction(GetRange));
		L.RegFunction("IndexOf", new LuaInterface.LuaCSFunction(IndexOf));
		L.RegFunction("Insert", new LuaInterface.LuaCSFunction(Insert));
		L.RegFunction("InsertRange", new LuaInterface.LuaCSFunction(InsertRange));
		L.RegFunction("LastIndexOf", new LuaInterface.LuaCSFunction(LastIndexOf));
		L.RegFunction("Remove", new LuaInterface.LuaCSFunction(Remove));
		L.RegFunction("RemoveAll", new LuaInterface.LuaCSFunction(RemoveAll));
		L.RegFunction("RemoveAt", new LuaInterface.LuaCSFunction(RemoveAt));
		L.RegFunction("RemoveRange", new LuaInterface.LuaCSFunction(RemoveRange));
		L.RegFunction("Reverse", new LuaInterface.LuaCSFunction(Reverse));
		L.RegFunction("Sort", new LuaInterface.LuaCSFunction(Sort));
		L.RegFunction("ToArray", new LuaInterface.LuaCSFunction(ToArray));
		L.RegFunction("TrimExcess", new LuaInterface.LuaCSFunction(TrimExcess));
		L.RegFunction("TrueForAll", new LuaInterface.LuaCSFunction(TrueForAll));
		// "New" is the constructor entry; its callback picks a List constructor from the arguments
		// it receives.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateSystem_Collections_Generic_List_LuaInterface_LuaInteger64));
		// "this" is registered with a getter and no setter, so scripts can read it but not assign
		// it; reading it yields a value bound to _get_this and _set_this.
		L.RegVar("this", new LuaInterface.LuaCSFunction(_this), null);
		// __tostring is the metamethod Lua calls for tostring(); it is routed to the shared
		// ToLua.op_ToString rather than to a callback in this class.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Capacity gets both a getter and a setter, while Count on the next line gets only a
		// getter, so Count is read-only from Lua.
		L.RegVar("Capacity", new LuaInterface.LuaCSFunction(get_Capacity), new LuaInterface.LuaCSFunction(set_Capacity));
		L.RegVar("Count", new LuaInterface.LuaCSFunction(get_Count), null);
		// Closes the class entry; nothing registered after this line would belong to the list
		// type.
		L.EndClass();
	}

	/// <summary>
	/// Chooses a List constructor from the Lua argument count and type. Zero arguments gives an
	/// empty list. One argument that passes the Int32 check is taken as an initial capacity, and
	/// one argument that passes the IEnumerable check is copied into the new list. Example: New(8)
	/// yields a list with Count 0 and Capacity 8. Any other argument pattern raises a Lua error
	/// naming the constructor.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateSystem_Collections_Generic_List_LuaInterface_LuaInteger64(System.IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of values on the stack, which on entry to a callback
			// equals the number of arguments the script passed.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = new System.Collections.Generic.List<LuaInterface.LuaInteger64>();
				// PushSealed hands the new list back to Lua, and returning 1 tells Lua that
				// exactly one result was pushed.
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Int32>(L, 1))
			{
				// The Int32 branch is tested before the IEnumerable branch, so a number argument
				// is always taken as a capacity. lua_tonumber yields a double and the cast
				// truncates toward zero, so 8.9 becomes 8. A negative value makes the List
				// constructor throw, and the catch below turns that into a Lua error.
				System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = new System.Collections.Generic.List<LuaInterface.LuaInteger64>((int)LuaInterface.LuaDLL.lua_tonumber(L, 1));
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IEnumerable<LuaInterface.LuaInteger64>>(L, 1))
			{
				// The constructor copies the items at this moment, so later changes to the source
				// sequence do not show up in the new list.
				System.Collections.Generic.IEnumerable<LuaInterface.LuaInteger64> arg0 = (System.Collections.Generic.IEnumerable<LuaInterface.LuaInteger64>)LuaInterface.ToLua.ToObject(L, 1);
				System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = new System.Collections.Generic.List<LuaInterface.LuaInteger64>(arg0);
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else
			{
				// Reached for two or more arguments, or for a single argument that is neither an
				// Int32 nor a LuaInteger64 sequence.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.Collections.Generic.List<LuaInterface.LuaInteger64>.New");
			}
		}
		catch (System.Exception e)
		{
			// Any .NET exception from the branches above, such as a negative capacity, goes to
			// toluaL_exception, and its return value becomes this callback's result, so the
			// exception does not leave the callback.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter behind the value returned by "this": slot 1 holds the list and slot 2 the zero-based
	/// index, and exactly two arguments are required. Its body matches get_Item line for line, so a
	/// change to one should be made to the other to keep both paths alike.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _get_this(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
			// luaL_checknumber raises a Lua error when slot 2 is not a number. The double is then
			// truncated to int, so 1.7 reads element 1.
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			LuaInterface.LuaInteger64 o = obj[arg0];
			// The element is cast to long and pushed with tolua_pushint64 rather than as a plain
			// Lua number.
			LuaInterface.LuaDLL.tolua_pushint64(L, (long)o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setter behind "this", matching set_Item: the list is in slot 1, the zero-based index in slot
	/// 2 and the new value in slot 3, with exactly three arguments. The list indexer only replaces
	/// existing slots, so an index equal to Count throws instead of appending; Add is the way to
	/// grow the list.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _set_this(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			LuaInterface.LuaInteger64 arg1 = (LuaInterface.LuaInteger64)LuaInterface.LuaDLL.tolua_checkint64(L, 3);
			obj[arg0] = arg1;
			// Returns 0 because an assignment pushes no result.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes a second copy of slot 1, the list, onto the top of the stack, then passes it to
	/// tolua_bindthis along with _get_this and _set_this. The single value left on top is what the
	/// script receives when it reads "this".
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _this(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushvalue(L, 1);
			LuaInterface.LuaDLL.tolua_bindthis(L, new LuaInterface.LuaCSFunction(_get_this), new LuaInterface.LuaCSFunction(_set_this));
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns one element by zero-based index. Example: for a list holding 10, 20, 30,
	/// get_Item(list, 1) pushes 20. Index 3 makes the indexer throw ArgumentOutOfRangeException,
	/// which the catch turns into a Lua error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Item(System.IntPtr L)
	{
		try
		{
			// CheckArgsCount rejects any call that does not pass exactly two arguments, the list
			// and the index.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// CheckObject verifies that slot 1 holds this list type before the cast, so a wrong
			// receiver fails here rather than at the indexer.
			System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			LuaInterface.LuaInteger64 o = obj[arg0];
			LuaInterface.LuaDLL.tolua_pushint64(L, (long)o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Replaces the element at a zero-based index, using the same rules as _set_this. Valid indices
	/// run from 0 to Count minus 1. For example, on a list of three items, set_Item(list, 3, v)
	/// throws instead of appending.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Item(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// tolua_checkint64 reads slot 3 as a 64-bit value, which is then cast to LuaInteger64
			// for storage.
			LuaInterface.LuaInteger64 arg1 = (LuaInterface.LuaInteger64)LuaInterface.LuaDLL.tolua_checkint64(L, 3);
			obj[arg0] = arg1;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Appends one value at the end, so Count grows by one. When Count already equals Capacity, the
	/// list first reallocates a larger backing array.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Add(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
			LuaInterface.LuaInteger64 arg0 = (LuaInterface.LuaInteger64)LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj.Add(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Appends every item of the sequence in slot 2, in enumeration order. CheckObject must accept
	/// the argument as a .NET IEnumerable&lt;LuaInteger64&gt;, or the call fails before the list
	/// changes.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AddRange(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
			System.Collections.Generic.IEnumerable<LuaInterface.LuaInteger64> arg0 = (System.Collections.Generic.IEnumerable<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IEnumerable<LuaInterface.LuaInteger64>>(L, 2);
			obj.AddRange(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes a ReadOnlyCollection that wraps this list. It is a view, not a copy, so later Add or
	/// Remove calls on the list are visible through it. The wrapper is pushed with PushObject
	/// rather than PushSealed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AsReadOnly(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
			System.Collections.ObjectModel.ReadOnlyCollection<LuaInterface.LuaInteger64> o = obj.AsReadOnly();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Picks an overload by argument count. Two arguments take just the value, three take the value
	/// and a comparer, and five take index, count, value and comparer; four arguments raise an
	/// error. The list, or the searched range, must already be sorted by the same ordering. It
	/// returns the index of a match or the bitwise complement of the insertion point. Example:
	/// searching 25 in 10, 20, 30 gives ~2, which is -3, and ~(-3) recovers 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int BinarySearch(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
				LuaInterface.LuaInteger64 arg0 = (LuaInterface.LuaInteger64)LuaInterface.LuaDLL.tolua_checkint64(L, 2);
				System.Int32 o = obj.BinarySearch(arg0);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
				LuaInterface.LuaInteger64 arg0 = (LuaInterface.LuaInteger64)LuaInterface.LuaDLL.tolua_checkint64(L, 2);
				// The three-argument form does no type test before reading, so slot 3 must already
				// be an IComparer<LuaInteger64>, or CheckObject raises an error.
				System.Collections.Generic.IComparer<LuaInterface.LuaInteger64> arg1 = (System.Collections.Generic.IComparer<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IComparer<LuaInterface.LuaInteger64>>(L, 3);
				System.Int32 o = obj.BinarySearch(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 5)
			{
				System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
				// In the five-argument form, the range comes first: slot 2 is the start index and
				// slot 3 the element count, then the value and the comparer.
				System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				LuaInterface.LuaInteger64 arg2 = (LuaInterface.LuaInteger64)LuaInterface.LuaDLL.tolua_checkint64(L, 4);
				System.Collections.Generic.IComparer<LuaInterface.LuaInteger64> arg3 = (System.Collections.Generic.IComparer<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IComparer<LuaInterface.LuaInteger64>>(L, 5);
				System.Int32 o = obj.BinarySearch(arg0, arg1, arg2, arg3);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<LuaInterface.LuaInteger64>.BinarySearch");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets Count to zero but leaves Capacity unchanged; TrimExcess can release the spare storage
	/// afterwards.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Clear(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
			obj.Clear();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Scans the list from the front using the element type's default equality, then pushes the
	/// answer as a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Contains(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
			LuaInterface.LuaInteger64 arg0 = (LuaInterface.LuaInteger64)LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			System.Boolean o = obj.Contains(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Copies elements into a LuaInteger64 array read by CheckStructArray, choosing an overload by
	/// argument count: 2, 3 or 5, and any other count raises an error. The destination must have
	/// room for the copied elements, or List.CopyTo throws. Example: CopyTo(list, 1, arr, 0, 2)
	/// copies list[1] and list[2] into arr[0] and arr[1].
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CopyTo(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
				LuaInterface.LuaInteger64[] arg0 = LuaInterface.ToLua.CheckStructArray<LuaInterface.LuaInteger64>(L, 2);
				obj.CopyTo(arg0);
				return 0;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
				LuaInterface.LuaInteger64[] arg0 = LuaInterface.ToLua.CheckStructArray<LuaInterface.LuaInteger64>(L, 2);
				// The three-argument form starts writing into the array at this position, copying
				// the whole list.
				System.Int32 arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.CopyTo(arg0, arg1);
				return 0;
			}
			else if (count == 5)
			{
				System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
				// The five-argument form takes the source index first, so the array moves to slot
				// 3, the destination index is in slot 4 and the count is in slot 5.
				System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				LuaInterface.LuaInteger64[] arg1 = LuaInterface.ToLua.CheckStructArray<LuaInterface.LuaInteger64>(L, 3);
				System.Int32 arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				System.Int32 arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				obj.CopyTo(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<LuaInterface.LuaInteger64>.CopyTo");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// CheckDelegate converts slot 2 into a Predicate that is called on each element until one
	/// returns true. An empty list gives false without calling it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Exists(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
			System.Predicate<LuaInterface.LuaInteger64> arg0 = (System.Predicate<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckDelegate<System.Predicate<LuaInterface.LuaInteger64>>(L, 2);
			System.Boolean o = obj.Exists(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the first element the predicate accepts. With no match, List.Find returns
	/// default(LuaInteger64), which is pushed like any other value, so FindIndex is the way to tell
	/// a miss apart from a real match of that value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Find(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
			System.Predicate<LuaInterface.LuaInteger64> arg0 = (System.Predicate<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckDelegate<System.Predicate<LuaInterface.LuaInteger64>>(L, 2);
			LuaInterface.LuaInteger64 o = obj.Find(arg0);
			LuaInterface.LuaDLL.tolua_pushint64(L, (long)o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Collects every accepted element, in list order, into a new list pushed with PushSealed. Lua
	/// therefore receives another instance of this same wrapped type, which is empty when nothing
	/// matches.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int FindAll(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
			System.Predicate<LuaInterface.LuaInteger64> arg0 = (System.Predicate<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckDelegate<System.Predicate<LuaInterface.LuaInteger64>>(L, 2);
			System.Collections.Generic.List<LuaInterface.LuaInteger64> o = obj.FindAll(arg0);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Picks an overload by argument count: 2 for the predicate alone, 3 for a start index and
	/// predicate, 4 for start, count and predicate. It pushes the first matching index, or -1 if
	/// none matches. Example: in 10, 20, 30 with predicate x &gt; 15, FindIndex(list, 2, p) gives
	/// 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int FindIndex(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
				System.Predicate<LuaInterface.LuaInteger64> arg0 = (System.Predicate<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckDelegate<System.Predicate<LuaInterface.LuaInteger64>>(L, 2);
				System.Int32 o = obj.FindIndex(arg0);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
				System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Predicate<LuaInterface.LuaInteger64> arg1 = (System.Predicate<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckDelegate<System.Predicate<LuaInterface.LuaInteger64>>(L, 3);
				System.Int32 o = obj.FindIndex(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4)
			{
				System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
				System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Predicate<LuaInterface.LuaInteger64> arg2 = (System.Predicate<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckDelegate<System.Predicate<LuaInterface.LuaInteger64>>(L, 4);
				System.Int32 o = obj.FindIndex(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<LuaInterface.LuaInteger64>.FindIndex");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Scans from the last element toward the first and returns the first match found that way. On
	/// a miss it behaves like Find.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int FindLast(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
			System.Predicate<LuaInterface.LuaInteger64> arg0 = (System.Predicate<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckDelegate<System.Predicate<LuaInterface.LuaInteger64>>(L, 2);
			LuaInterface.LuaInteger64 o = obj.FindLast(arg0);
			LuaInterface.LuaDLL.tolua_pushint64(L, (long)o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Searches backward. The start index is where the backward scan begins, and the count covers
	/// elements moving toward the front. Argument counts 2, 3 and 4 choose the overload. Example:
	/// in 10, 20, 30 with x &gt; 15, FindLastIndex(list, 1, p) gives 1, while a start of 0 gives
	/// -1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int FindLastIndex(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
				System.Predicate<LuaInterface.LuaInteger64> arg0 = (System.Predicate<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckDelegate<System.Predicate<LuaInterface.LuaInteger64>>(L, 2);
				System.Int32 o = obj.FindLastIndex(arg0);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
				System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Predicate<LuaInterface.LuaInteger64> arg1 = (System.Predicate<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckDelegate<System.Predicate<LuaInterface.LuaInteger64>>(L, 3);
				System.Int32 o = obj.FindLastIndex(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4)
			{
				System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
				System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Predicate<LuaInterface.LuaInteger64> arg2 = (System.Predicate<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckDelegate<System.Predicate<LuaInterface.LuaInteger64>>(L, 4);
				System.Int32 o = obj.FindLastIndex(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<LuaInterface.LuaInteger64>.FindLastIndex");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Invokes the Action from slot 2 once per element, front to back, and pushes nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ForEach(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
			System.Action<LuaInterface.LuaInteger64> arg0 = (System.Action<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckDelegate<System.Action<LuaInterface.LuaInteger64>>(L, 2);
			obj.ForEach(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// List&lt;T&gt;.Enumerator is a struct. The cast to the non-generic IEnumerator boxes it, so
	/// Lua receives a single object whose position advances as it is moved, and whose Current is
	/// typed as object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetEnumerator(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
			System.Collections.IEnumerator o = (System.Collections.IEnumerator)obj.GetEnumerator();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a new list holding count elements from the given index and pushes it with PushSealed.
	/// It is a separate list, so changes to it do not affect the original. Example: on 10, 20, 30,
	/// 40, GetRange(list, 1, 2) gives 20, 30, and an index plus count above Count throws.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetRange(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			System.Collections.Generic.List<LuaInterface.LuaInteger64> o = obj.GetRange(arg0, arg1);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Searches forward for the value, with 2, 3 or 4 arguments selecting value, value and start,
	/// or value, start and count. It pushes the first matching index, or -1 if none matches.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IndexOf(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
				LuaInterface.LuaInteger64 arg0 = (LuaInterface.LuaInteger64)LuaInterface.LuaDLL.tolua_checkint64(L, 2);
				System.Int32 o = obj.IndexOf(arg0);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
				LuaInterface.LuaInteger64 arg0 = (LuaInterface.LuaInteger64)LuaInterface.LuaDLL.tolua_checkint64(L, 2);
				System.Int32 arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Int32 o = obj.IndexOf(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4)
			{
				System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
				LuaInterface.LuaInteger64 arg0 = (LuaInterface.LuaInteger64)LuaInterface.LuaDLL.tolua_checkint64(L, 2);
				System.Int32 arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Int32 arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				System.Int32 o = obj.IndexOf(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<LuaInterface.LuaInteger64>.IndexOf");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Index must be between 0 and Count. An index equal to Count appends, and elements at or after
	/// the index shift up by one.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Insert(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			LuaInterface.LuaInteger64 arg1 = (LuaInterface.LuaInteger64)LuaInterface.LuaDLL.tolua_checkint64(L, 3);
			obj.Insert(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Inserts the items of the sequence in enumeration order at the given index. The index follows
	/// the same 0 to Count rule as Insert.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int InsertRange(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Collections.Generic.IEnumerable<LuaInterface.LuaInteger64> arg1 = (System.Collections.Generic.IEnumerable<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IEnumerable<LuaInterface.LuaInteger64>>(L, 3);
			obj.InsertRange(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Searches backward. In the 3-argument form the index is where the backward search starts, and
	/// the 4-argument form adds a count toward the front. Example: in 10, 20, 10, searching for 10
	/// gives 2, and with start 1 it gives 0.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LastIndexOf(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
				LuaInterface.LuaInteger64 arg0 = (LuaInterface.LuaInteger64)LuaInterface.LuaDLL.tolua_checkint64(L, 2);
				System.Int32 o = obj.LastIndexOf(arg0);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
				LuaInterface.LuaInteger64 arg0 = (LuaInterface.LuaInteger64)LuaInterface.LuaDLL.tolua_checkint64(L, 2);
				System.Int32 arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Int32 o = obj.LastIndexOf(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4)
			{
				System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
				LuaInterface.LuaInteger64 arg0 = (LuaInterface.LuaInteger64)LuaInterface.LuaDLL.tolua_checkint64(L, 2);
				System.Int32 arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Int32 arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				System.Int32 o = obj.LastIndexOf(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<LuaInterface.LuaInteger64>.LastIndexOf");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removes only the first occurrence and pushes true. When the value is absent it pushes false
	/// rather than raising an error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Remove(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
			LuaInterface.LuaInteger64 arg0 = (LuaInterface.LuaInteger64)LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			System.Boolean o = obj.Remove(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removes every element the predicate accepts, keeping the rest in order, and pushes how many
	/// were removed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveAll(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
			System.Predicate<LuaInterface.LuaInteger64> arg0 = (System.Predicate<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckDelegate<System.Predicate<LuaInterface.LuaInteger64>>(L, 2);
			System.Int32 o = obj.RemoveAll(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Index must be between 0 and Count minus 1, and later elements shift down by one.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveAt(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveAt(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removes count elements starting at index. Example: on 10, 20, 30, 40, RemoveRange(list, 1,
	/// 2) leaves 10, 40.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveRange(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.RemoveRange(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One argument reverses the whole list, and three arguments reverse count elements from index.
	/// Two arguments, or any other count, raise an error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Reverse(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
				obj.Reverse();
				return 0;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
				System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.Reverse(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<LuaInterface.LuaInteger64>.Reverse");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sorts in place; List.Sort is not stable, so equal elements may change relative order. One
	/// argument uses the default comparer and four arguments take index, count and comparer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Sort(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
				obj.Sort();
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IComparer<LuaInterface.LuaInteger64>>(L, 2))
			{
				// With two arguments the IComparer test runs before the Comparison test, so the
				// first type that matches wins. A second argument matching neither type falls
				// through to the error branch.
				System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
				System.Collections.Generic.IComparer<LuaInterface.LuaInteger64> arg0 = (System.Collections.Generic.IComparer<LuaInterface.LuaInteger64>)LuaInterface.ToLua.ToObject(L, 2);
				obj.Sort(arg0);
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.Comparison<LuaInterface.LuaInteger64>>(L, 2))
			{
				// The value is read with ToObject only after TypeChecker has confirmed it is a
				// Comparison<LuaInteger64>.
				System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
				System.Comparison<LuaInterface.LuaInteger64> arg0 = (System.Comparison<LuaInterface.LuaInteger64>)LuaInterface.ToLua.ToObject(L, 2);
				obj.Sort(arg0);
				return 0;
			}
			else if (count == 4)
			{
				System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
				System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Collections.Generic.IComparer<LuaInterface.LuaInteger64> arg2 = (System.Collections.Generic.IComparer<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IComparer<LuaInterface.LuaInteger64>>(L, 4);
				obj.Sort(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<LuaInterface.LuaInteger64>.Sort");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes a new array holding the current elements, so later changes to the list do not alter
	/// it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ToArray(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
			LuaInterface.LuaInteger64[] o = obj.ToArray();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Shrinks Capacity to Count only when the list uses less than about 90 percent of its
	/// capacity; otherwise the call changes nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int TrimExcess(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
			obj.TrimExcess();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes true when the predicate accepts every element, stopping at the first rejection. An
	/// empty list gives true without calling the predicate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int TrueForAll(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<LuaInterface.LuaInteger64>));
			System.Predicate<LuaInterface.LuaInteger64> arg0 = (System.Predicate<LuaInterface.LuaInteger64>)LuaInterface.ToLua.CheckDelegate<System.Predicate<LuaInterface.LuaInteger64>>(L, 2);
			System.Boolean o = obj.TrueForAll(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the list with ToObject rather than CheckObject, so a value in slot 1 that is not this
	/// list type fails at the cast and reaches the catch.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Capacity(System.IntPtr L)
	{
		// Declared outside the try so the catch can pass whatever was read, or null if nothing
		// was, to toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)o;
			System.Int32 ret = obj.Capacity;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Capacity on a nil value");
		}
	}

	/// <summary>
	/// Pushes the number of stored elements, which is never more than Capacity.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Count(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)o;
			System.Int32 ret = obj.Count;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Count on a nil value");
		}
	}

	/// <summary>
	/// Takes the new capacity from slot 2. A value below Count makes List throw
	/// ArgumentOutOfRangeException. For example, with Count 5, setting Capacity to 3 raises an
	/// error, while setting it to 5 drops the spare room.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Capacity(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.List<LuaInterface.LuaInteger64> obj = (System.Collections.Generic.List<LuaInterface.LuaInteger64>)o;
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Capacity = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Capacity on a nil value");
		}
	}
}

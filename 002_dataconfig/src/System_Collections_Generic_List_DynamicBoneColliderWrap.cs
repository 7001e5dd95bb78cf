/*
 * Lets Lua scripts create and change a List of DynamicBoneCollider through tolua. Register maps
 * each Lua name to one static callback. Each callback takes the list from slot 1 with a checked
 * read and converts the other arguments: numbers are truncated to int, colliders and comparers are
 * type-checked, and Lua functions become Predicate, Action or Comparison delegates. It then calls
 * the List member and pushes the result. Overloaded members pick a branch by argument count, and
 * Sort also by argument type. Indexes pass through unchanged, so Lua code must use the List's
 * zero-based positions, not Lua's one-based ones.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes System.Collections.Generic.List&lt;DynamicBoneCollider&gt; to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class System_Collections_Generic_List_DynamicBoneColliderWrap
{
	/// <summary>
	/// All names below attach to the "List_DynamicBoneCollider" class between BeginClass and
	/// EndClass, with object as the base type.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::System.Collections.Generic.List<global::DynamicBoneCollider>), typeof(object), "List_DynamicBoneCollider");
		// The dotted ".geti"/".seti" names share their callbacks with get_Item/set_Item, so every
		// indexing route applies the same zero-based rules.
		L.RegFunction(".geti", get_Item);
		L.RegFunction("get_Item", get_Item);
		L.RegFunction(".seti", set_Item);
		L.RegFunction("set_Item", set_Item);
		L.RegFunction("Add", Add);
		L.RegFunction("AddRange", AddRange);
		L.RegFunction("AsReadOnly", AsReadOnly);
		L.RegFunction("BinarySearch", BinarySearch);
		L.RegFunction("Clear", Clear);
		L.RegFunction("Contains", Contains);
		L.RegFunction("CopyTo", CopyTo);
		L.RegFunction("EnsureCapacity", EnsureCapacity);
		L.RegFunction("Exists", Exists);
		L.RegFunction("Find", Find);
		L.RegFunction("FindAll", FindAll);
		L.RegFunction("FindIndex", FindIndex);
		L.RegFunction("FindLast", FindLast);
		L.RegFunction("FindLastIndex", FindLastIndex);
		L.RegFunction("ForEach", ForEach);
		L.RegFunction("GetEnumerator", GetEnumerator);
		L.RegFunction("GetRange", GetRange);
		L.RegFunction("Slice", Slice);
		L.RegFunction("IndexOf", IndexOf);
		L.RegFunction("Insert", Insert);
		L.RegFunction("InsertRange", InsertRange);
		L.RegFunction("LastIndexOf", LastIndexOf);
		L.RegFunction("Remove", Remove);
		L.RegFunction("RemoveAll", RemoveAll);
		L.RegFunction("RemoveAt", RemoveAt);
		L.RegFunction("RemoveRange", RemoveRange);
		L.RegFunction("Reverse", Reverse);
		L.RegFunction("Sort", Sort);
		L.RegFunction("ToArray", ToArray);
		L.RegFunction("TrimExcess", TrimExcess);
		L.RegFunction("TrueForAll", TrueForAll);
		L.RegFunction("New", _CreateSystem_Collections_Generic_List_DynamicBoneCollider);
		// "this" is a read-only variable whose getter builds an indexer object in _this.
		L.RegVar("this", _this, null);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Capacity is registered with both a getter and a setter, making it the only writable
		// property. Count stays read-only.
		L.RegVar("Capacity", get_Capacity, set_Capacity);
		L.RegVar("Count", get_Count, null);
		L.EndClass();
	}

	/// <summary>
	/// The index is zero-based and must be below Count. On a list of 3 items, index 3 throws
	/// ArgumentOutOfRangeException, and the exception goes to the catch block instead of a nil
	/// being pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
			// A Lua number such as 1.9 is truncated to index 1 by the int cast.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			global::DynamicBoneCollider o = obj[arg0];
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Replaces the element at an existing index and cannot append. An index equal to Count throws,
	/// so use Add or Insert to grow the list.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Item(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			global::DynamicBoneCollider arg1 = (global::DynamicBoneCollider)ToLua.CheckObject(L, 3, typeof(global::DynamicBoneCollider));
			obj[arg0] = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Appends at position Count. When the backing array is full, capacity grows before the item is
	/// stored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Add(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
			global::DynamicBoneCollider arg0 = (global::DynamicBoneCollider)ToLua.CheckObject(L, 2, typeof(global::DynamicBoneCollider));
			obj.Add(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Appends every element of the checked enumerable, in its enumeration order, to the end of the
	/// list.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddRange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
			global::System.Collections.Generic.IEnumerable<global::DynamicBoneCollider> arg0 = (global::System.Collections.Generic.IEnumerable<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.IEnumerable<global::DynamicBoneCollider>>(L, 2);
			obj.AddRange(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The returned wrapper is a live read-only view. Later changes to this list show through it,
	/// but the wrapper itself rejects writes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AsReadOnly(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
			global::System.Collections.ObjectModel.ReadOnlyCollection<global::DynamicBoneCollider> o = obj.AsReadOnly();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only meaningful on a list already sorted by the same ordering. A found item gives its index.
	/// Otherwise the result is the bitwise complement of the insertion point: an item that belongs
	/// between indexes 1 and 2 returns ~2, which is -3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BinarySearch(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
				global::DynamicBoneCollider arg0 = (global::DynamicBoneCollider)ToLua.CheckObject(L, 2, typeof(global::DynamicBoneCollider));
				// This form uses the default comparer, which throws InvalidOperationException if
				// it finds no ordering for DynamicBoneCollider.
				int o = obj.BinarySearch(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
				global::DynamicBoneCollider arg0 = (global::DynamicBoneCollider)ToLua.CheckObject(L, 2, typeof(global::DynamicBoneCollider));
				global::System.Collections.Generic.IComparer<global::DynamicBoneCollider> arg1 = (global::System.Collections.Generic.IComparer<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.IComparer<global::DynamicBoneCollider>>(L, 3);
				// A supplied comparer must match the one used to sort the list, or the search can
				// miss items that are present.
				int o = obj.BinarySearch(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 5)
			{
				// The five-argument form searches only arg1 items starting at index arg0. That
				// range must lie inside the list, or ArgumentException/ArgumentOutOfRangeException
				// is thrown.
				global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				global::DynamicBoneCollider arg2 = (global::DynamicBoneCollider)ToLua.CheckObject(L, 4, typeof(global::DynamicBoneCollider));
				global::System.Collections.Generic.IComparer<global::DynamicBoneCollider> arg3 = (global::System.Collections.Generic.IComparer<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.IComparer<global::DynamicBoneCollider>>(L, 5);
				int o = obj.BinarySearch(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				// Four arguments, or fewer than two, have no matching overload and raise a Lua
				// error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<DynamicBoneCollider>.BinarySearch");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets Count to 0 but keeps Capacity, so the storage can be reused without reallocating.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
			obj.Clear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Scans from the start using the default equality comparer, so the cost grows with Count.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Contains(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
			global::DynamicBoneCollider arg0 = (global::DynamicBoneCollider)ToLua.CheckObject(L, 2, typeof(global::DynamicBoneCollider));
			bool o = obj.Contains(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Picks the overload by count. Two arguments copy the whole list into the array from index 0.
	/// Three add the destination start index. Five copy a given number of items starting at a list
	/// index: on a list of 5, CopyTo(1, arr, 0, 3) writes items 1, 2 and 3 into arr[0] to arr[2].
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CopyTo(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
				// The destination must have room for every copied item past its start index, or
				// ArgumentException is thrown.
				global::DynamicBoneCollider[] arg0 = ToLua.CheckObjectArray<global::DynamicBoneCollider>(L, 2);
				obj.CopyTo(arg0);
				return 0;
			}
			else if (count == 3)
			{
				global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
				global::DynamicBoneCollider[] arg0 = ToLua.CheckObjectArray<global::DynamicBoneCollider>(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.CopyTo(arg0, arg1);
				return 0;
			}
			else if (count == 5)
			{
				global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				global::DynamicBoneCollider[] arg1 = ToLua.CheckObjectArray<global::DynamicBoneCollider>(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				// The argument order here differs from the shorter forms: source index, then
				// array, then destination index, then count.
				obj.CopyTo(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<DynamicBoneCollider>.CopyTo");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Grows the storage to at least the requested size, doubling when that is larger. Capacity 4
	/// with a request of 5 becomes 8. The new capacity is pushed back, and a request at or below
	/// the current capacity changes nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnsureCapacity(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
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
	/// The Lua function is wrapped as a Predicate. The callback returns true at the first element
	/// it accepts, and later elements are not tested.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Exists(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
			global::System.Predicate<global::DynamicBoneCollider> arg0 = (global::System.Predicate<global::DynamicBoneCollider>)ToLua.CheckDelegate<global::System.Predicate<global::DynamicBoneCollider>>(L, 2);
			bool o = obj.Exists(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the first matching element, or null when none matches, which Lua sees as nil. A null
	/// element that matches looks the same as no match.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Find(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
			global::System.Predicate<global::DynamicBoneCollider> arg0 = (global::System.Predicate<global::DynamicBoneCollider>)ToLua.CheckDelegate<global::System.Predicate<global::DynamicBoneCollider>>(L, 2);
			global::DynamicBoneCollider o = obj.Find(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a new list of every match in the original order. The source list is unchanged, and no
	/// match gives an empty list rather than nil.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FindAll(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
			global::System.Predicate<global::DynamicBoneCollider> arg0 = (global::System.Predicate<global::DynamicBoneCollider>)ToLua.CheckDelegate<global::System.Predicate<global::DynamicBoneCollider>>(L, 2);
			global::System.Collections.Generic.List<global::DynamicBoneCollider> o = obj.FindAll(arg0);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes -1 when nothing matches. Two arguments search the whole list, three search from a
	/// start index to the end, and four search a start index plus a count. FindIndex(2, 3, p) tests
	/// indexes 2, 3 and 4.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FindIndex(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
				global::System.Predicate<global::DynamicBoneCollider> arg0 = (global::System.Predicate<global::DynamicBoneCollider>)ToLua.CheckDelegate<global::System.Predicate<global::DynamicBoneCollider>>(L, 2);
				int o = obj.FindIndex(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				global::System.Predicate<global::DynamicBoneCollider> arg1 = (global::System.Predicate<global::DynamicBoneCollider>)ToLua.CheckDelegate<global::System.Predicate<global::DynamicBoneCollider>>(L, 3);
				int o = obj.FindIndex(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4)
			{
				global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				global::System.Predicate<global::DynamicBoneCollider> arg2 = (global::System.Predicate<global::DynamicBoneCollider>)ToLua.CheckDelegate<global::System.Predicate<global::DynamicBoneCollider>>(L, 4);
				int o = obj.FindIndex(arg0, arg1, arg2);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				// Only two, three or four arguments are accepted. Other counts raise a Lua error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<DynamicBoneCollider>.FindIndex");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Scans from the last element towards the first and returns the first match met, or null when
	/// none matches.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FindLast(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
			global::System.Predicate<global::DynamicBoneCollider> arg0 = (global::System.Predicate<global::DynamicBoneCollider>)ToLua.CheckDelegate<global::System.Predicate<global::DynamicBoneCollider>>(L, 2);
			global::DynamicBoneCollider o = obj.FindLast(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Searches backwards. The start index is the first position tested, and the count runs towards
	/// index 0: FindLastIndex(5, 3, p) tests 5, 4 and 3. No match pushes -1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FindLastIndex(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
				global::System.Predicate<global::DynamicBoneCollider> arg0 = (global::System.Predicate<global::DynamicBoneCollider>)ToLua.CheckDelegate<global::System.Predicate<global::DynamicBoneCollider>>(L, 2);
				int o = obj.FindLastIndex(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				global::System.Predicate<global::DynamicBoneCollider> arg1 = (global::System.Predicate<global::DynamicBoneCollider>)ToLua.CheckDelegate<global::System.Predicate<global::DynamicBoneCollider>>(L, 3);
				int o = obj.FindLastIndex(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4)
			{
				global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				global::System.Predicate<global::DynamicBoneCollider> arg2 = (global::System.Predicate<global::DynamicBoneCollider>)ToLua.CheckDelegate<global::System.Predicate<global::DynamicBoneCollider>>(L, 4);
				int o = obj.FindLastIndex(arg0, arg1, arg2);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<DynamicBoneCollider>.FindLastIndex");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls the Lua function once per element in index order. Adding or removing items from inside
	/// that function makes ForEach throw InvalidOperationException.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ForEach(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
			global::System.Action<global::DynamicBoneCollider> arg0 = (global::System.Action<global::DynamicBoneCollider>)ToLua.CheckDelegate<global::System.Action<global::DynamicBoneCollider>>(L, 2);
			obj.ForEach(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the struct enumerator by value. Changing the list afterwards makes its next MoveNext
	/// throw InvalidOperationException.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEnumerator(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
			global::System.Collections.Generic.List<global::DynamicBoneCollider>.Enumerator o = obj.GetEnumerator();
			ToLua.PushValue(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns a shallow copy of count elements starting at index. GetRange(1, 2) on [a, b, c, d]
	/// gives [b, c]. A range past Count throws ArgumentException.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			global::System.Collections.Generic.List<global::DynamicBoneCollider> o = obj.GetRange(arg0, arg1);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the same start and length as GetRange and likewise returns a new list that shares the
	/// element references.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Slice(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			global::System.Collections.Generic.List<global::DynamicBoneCollider> o = obj.Slice(arg0, arg1);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the first matching index, or -1. Three arguments start the search at the given
	/// index; four also limit it to that many elements from there.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IndexOf(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
				global::DynamicBoneCollider arg0 = (global::DynamicBoneCollider)ToLua.CheckObject(L, 2, typeof(global::DynamicBoneCollider));
				int o = obj.IndexOf(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
				global::DynamicBoneCollider arg0 = (global::DynamicBoneCollider)ToLua.CheckObject(L, 2, typeof(global::DynamicBoneCollider));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int o = obj.IndexOf(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4)
			{
				global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
				global::DynamicBoneCollider arg0 = (global::DynamicBoneCollider)ToLua.CheckObject(L, 2, typeof(global::DynamicBoneCollider));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int o = obj.IndexOf(arg0, arg1, arg2);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<DynamicBoneCollider>.IndexOf");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The index may equal Count to append. The element at that position and all later ones move up
	/// by one.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Insert(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			global::DynamicBoneCollider arg1 = (global::DynamicBoneCollider)ToLua.CheckObject(L, 3, typeof(global::DynamicBoneCollider));
			obj.Insert(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Inserts every element of the enumerable at the index, in order. The existing elements from
	/// that index shift up by the number inserted.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InsertRange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			global::System.Collections.Generic.IEnumerable<global::DynamicBoneCollider> arg1 = (global::System.Collections.Generic.IEnumerable<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.IEnumerable<global::DynamicBoneCollider>>(L, 3);
			obj.InsertRange(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Searches backwards from the given index, or from the end with two arguments. With four
	/// arguments, the count runs towards index 0: LastIndexOf(x, 5, 3) checks 5, 4 and 3. No match
	/// pushes -1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LastIndexOf(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
				global::DynamicBoneCollider arg0 = (global::DynamicBoneCollider)ToLua.CheckObject(L, 2, typeof(global::DynamicBoneCollider));
				int o = obj.LastIndexOf(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
				global::DynamicBoneCollider arg0 = (global::DynamicBoneCollider)ToLua.CheckObject(L, 2, typeof(global::DynamicBoneCollider));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int o = obj.LastIndexOf(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4)
			{
				global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
				global::DynamicBoneCollider arg0 = (global::DynamicBoneCollider)ToLua.CheckObject(L, 2, typeof(global::DynamicBoneCollider));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int o = obj.LastIndexOf(arg0, arg1, arg2);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<DynamicBoneCollider>.LastIndexOf");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removes only the first equal element and pushes whether one was found. Later duplicates stay
	/// in the list.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Remove(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
			global::DynamicBoneCollider arg0 = (global::DynamicBoneCollider)ToLua.CheckObject(L, 2, typeof(global::DynamicBoneCollider));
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
	/// Removes every element the predicate accepts and pushes how many went. If 2 of 5 match, Lua
	/// gets 2 and Count becomes 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveAll(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
			global::System.Predicate<global::DynamicBoneCollider> arg0 = (global::System.Predicate<global::DynamicBoneCollider>)ToLua.CheckDelegate<global::System.Predicate<global::DynamicBoneCollider>>(L, 2);
			int o = obj.RemoveAll(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Elements after the removed index move down by one, so indexes taken before the call no
	/// longer line up past that point.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveAt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveAt(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removes count elements starting at index. Both must describe a range inside the list.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveRange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.RemoveRange(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One argument reverses the whole list. Three reverse count elements starting at index. Two
	/// arguments are rejected with a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reverse(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
				obj.Reverse();
				return 0;
			}
			else if (count == 3)
			{
				global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.Reverse(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<DynamicBoneCollider>.Reverse");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One argument sorts with the default comparer. With two arguments, a Comparison delegate is
	/// tried before an IComparer, so a Lua function is taken as a Comparison. Four arguments sort a
	/// range with a comparer. The sort is not stable, so equal elements may change relative order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Sort(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
				obj.Sort();
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<global::System.Comparison<global::DynamicBoneCollider>>(L, 2))
			{
				global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
				global::System.Comparison<global::DynamicBoneCollider> arg0 = (global::System.Comparison<global::DynamicBoneCollider>)ToLua.CheckDelegate<global::System.Comparison<global::DynamicBoneCollider>>(L, 2);
				obj.Sort(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<global::System.Collections.Generic.IComparer<global::DynamicBoneCollider>>(L, 2))
			{
				global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
				// This branch reads the comparer with the unchecked ToObject, relying on the type
				// check that selected it.
				global::System.Collections.Generic.IComparer<global::DynamicBoneCollider> arg0 = (global::System.Collections.Generic.IComparer<global::DynamicBoneCollider>)ToLua.ToObject(L, 2);
				obj.Sort(arg0);
				return 0;
			}
			else if (count == 4)
			{
				global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				global::System.Collections.Generic.IComparer<global::DynamicBoneCollider> arg2 = (global::System.Collections.Generic.IComparer<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.IComparer<global::DynamicBoneCollider>>(L, 4);
				// Sorts only count elements starting at index; elements outside that range keep
				// their places.
				obj.Sort(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<DynamicBoneCollider>.Sort");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The array is a new copy, so later changes to the list do not reach it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToArray(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
			global::DynamicBoneCollider[] o = obj.ToArray();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets capacity to Count only when less than 90% of the storage is used. With capacity 16, a
	/// Count of 10 is trimmed to 10, while a Count of 15 is left alone.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TrimExcess(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
			obj.TrimExcess();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes true for an empty list. Testing stops at the first element the predicate rejects.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TrueForAll(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)ToLua.CheckObject<global::System.Collections.Generic.List<global::DynamicBoneCollider>>(L, 1);
			global::System.Predicate<global::DynamicBoneCollider> arg0 = (global::System.Predicate<global::DynamicBoneCollider>)ToLua.CheckDelegate<global::System.Predicate<global::DynamicBoneCollider>>(L, 2);
			bool o = obj.TrueForAll(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Constructor for Lua. No arguments give an empty list. One number passing the int check sets
	/// the initial capacity. Any other single argument must pass the enumerable check, and its
	/// elements are copied. The int check comes first, so a number never reaches the enumerable
	/// branch.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSystem_Collections_Generic_List_DynamicBoneCollider(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = new global::System.Collections.Generic.List<global::DynamicBoneCollider>();
				ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<int>(L, 1))
			{
				int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
				global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = new global::System.Collections.Generic.List<global::DynamicBoneCollider>(arg0);
				ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<global::System.Collections.Generic.IEnumerable<global::DynamicBoneCollider>>(L, 1))
			{
				global::System.Collections.Generic.IEnumerable<global::DynamicBoneCollider> arg0 = (global::System.Collections.Generic.IEnumerable<global::DynamicBoneCollider>)ToLua.ToObject(L, 1);
				global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = new global::System.Collections.Generic.List<global::DynamicBoneCollider>(arg0);
				ToLua.PushSealed(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.Collections.Generic.List<DynamicBoneCollider>.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards to get_Item so reads through "this" keep the same zero-based checks and errors.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _get_this(IntPtr L)
	{
		return get_Item(L);
	}

	/// <summary>
	/// Forwards to set_Item so writes through "this" cannot append beyond Count either.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _set_this(IntPtr L)
	{
		return set_Item(L);
	}

	/// <summary>
	/// Copies the list at slot 1 to the top of the stack and binds it with the two forwarding
	/// callbacks. The one returned value is what Lua gets for "this".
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
	/// Reads slot 1 with the unchecked ToObject and a cast. o lives outside the try so the catch
	/// can hand it to toluaL_exception along with the message naming Capacity.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Capacity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)o;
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
	/// Setting a value below Count throws ArgumentOutOfRangeException. Any other new value
	/// reallocates the backing array to exactly that size.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Capacity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Capacity = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Capacity on a nil value");
		}
	}

	/// <summary>
	/// Count is the number of stored elements and is never above Capacity.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Count(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::System.Collections.Generic.List<global::DynamicBoneCollider> obj = (global::System.Collections.Generic.List<global::DynamicBoneCollider>)o;
			int ret = obj.Count;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Count on a nil value");
		}
	}
}

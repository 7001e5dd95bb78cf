public static partial class LuaBinder
{
	/// <summary>
	/// Wraps a Lua function as a System.Predicate&lt;DynamicBoneCollider&gt; and pushes the new
	/// delegate back to Lua. The attribute marks this static method as a LuaCSFunction callback, so
	/// native Lua code can call it, which matters when the build is compiled ahead of time.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int System_Predicate_DynamicBoneCollider(System.IntPtr L)
	{
		try
		{
			// On entry the Lua stack holds only this call's arguments, so lua_gettop gives their
			// number: a call with (f) reads 1 and a call with (f, obj) reads 2.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// Slot 1 must hold a Lua function. A number, a table or nil there makes the check
			// fail, so no delegate is built and nothing is pushed.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// Only a count of exactly 1 takes the function-only path. Any larger count goes to the
			// table branch, so (f, obj, x) still reads obj from slot 2 and never looks at x.
			if (count == 1)
			{
				// The delegate wraps func alone. C# code that calls it expects the bool result
				// that Predicate<T> declares.
				System.Delegate o = LuaInterface.DelegateTraits<System.Predicate<DynamicBoneCollider>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				// Slot 2 must be a table. A call such as (f, 5) fails here instead of falling back
				// to the function-only delegate.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// Trace for (f, obj): count is 2, self is obj, and Create gets both values, so the
				// delegate carries the table as well as the function.
				System.Delegate o = LuaInterface.DelegateTraits<System.Predicate<DynamicBoneCollider>>.Create(func, self);
				LuaInterface.ToLua.Push(L, o);
			}

			// Lua reads this return value as the number of results left on its stack. It is one,
			// the delegate pushed in whichever branch ran.
			return 1;
		}
		catch (System.Exception e)
		{
			// Any C# exception thrown by the checks or by Create is turned into a Lua error here,
			// so it does not cross the native boundary unhandled. The value it yields is returned
			// to Lua unchanged.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a System.Action&lt;DynamicBoneCollider&gt; the same way as the predicate binder
	/// above. An Action returns nothing, so C# callers of the delegate use none of the Lua
	/// function's results.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int System_Action_DynamicBoneCollider(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// The branch depends on the raw argument count, not on the type in slot 2. A nil
			// passed explicitly as a second argument still counts, so the table check then fails.
			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<DynamicBoneCollider>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// The two-argument Create overload keeps both func and self, which gives a
				// delegate tied to that one table.
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<DynamicBoneCollider>>.Create(func, self);
				LuaInterface.ToLua.Push(L, o);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a System.Comparison&lt;DynamicBoneCollider&gt;, the delegate type List&lt;T&gt;.Sort
	/// takes. Under the .NET contract it returns a negative number, zero or a positive number when
	/// the first item sorts before, equal to or after the second.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int System_Comparison_DynamicBoneCollider(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// Fetching the function comes first, so a bad slot 1 is reported even when the table
			// in slot 2 is valid.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Comparison<DynamicBoneCollider>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Comparison<DynamicBoneCollider>>.Create(func, self);
				LuaInterface.ToLua.Push(L, o);
			}

			// Both branches push exactly one value, so the count of results stays 1 whichever path
			// ran.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as a Predicate&lt;UnityEngine.Vector3&gt;. Vector3 is a struct, so each
	/// test receives its own copy of the vector being checked.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int System_Predicate_UnityEngine_Vector3(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// With the single argument (f), only the function is needed, and the second slot is
			// never read.
			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Predicate<UnityEngine.Vector3>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// Passing (f, tbl) binds tbl into the delegate next to f. The later call still
				// receives only the Vector3 that the Predicate signature declares.
				System.Delegate o = LuaInterface.DelegateTraits<System.Predicate<UnityEngine.Vector3>>.Create(func, self);
				LuaInterface.ToLua.Push(L, o);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as an Action&lt;UnityEngine.Vector3&gt;, which takes one vector by
	/// value and returns nothing. The argument handling matches the other binders in this class.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int System_Action_UnityEngine_Vector3(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// DelegateTraits is closed over the exact delegate type, so the object pushed to
				// Lua is an Action<Vector3> and not a general delegate.
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<UnityEngine.Vector3>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<UnityEngine.Vector3>>.Create(func, self);
				LuaInterface.ToLua.Push(L, o);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a Comparison&lt;UnityEngine.Vector3&gt;. Vector3 has no ordering of its own here, so
	/// any sort order comes entirely from the wrapped Lua function.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int System_Comparison_UnityEngine_Vector3(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// Sorting with this delegate calls back into Lua for each pair compared, so the same
			// function may run many times during a single sort.
			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Comparison<UnityEngine.Vector3>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Comparison<UnityEngine.Vector3>>.Create(func, self);
				LuaInterface.ToLua.Push(L, o);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The element type is itself a List&lt;int&gt;, so the predicate tests whole lists, for
	/// example each entry of a List&lt;List&lt;int&gt;&gt;, rather than single integers.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int System_Predicate_System_Collections_Generic_List_int(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Predicate<System.Collections.Generic.List<int>>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				// The table check runs only after the function check has passed. A call with
				// neither value valid reports the slot 1 problem.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Predicate<System.Collections.Generic.List<int>>>.Create(func, self);
				LuaInterface.ToLua.Push(L, o);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as an Action that takes one List&lt;int&gt; and returns nothing. The
	/// stack handling is the same two-branch pattern as above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int System_Action_System_Collections_Generic_List_int(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// Passing only a function gives a delegate with no table attached.
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<System.Collections.Generic.List<int>>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<System.Collections.Generic.List<int>>>.Create(func, self);
				LuaInterface.ToLua.Push(L, o);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a Comparison over List&lt;int&gt; values, so a list of lists can be ordered by
	/// whatever rule the Lua function applies to two lists.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int System_Comparison_System_Collections_Generic_List_int(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Comparison<System.Collections.Generic.List<int>>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// The table branch uses the same generic type as the plain branch. Only the Create
				// overload differs, so both paths push the same delegate type.
				System.Delegate o = LuaInterface.DelegateTraits<System.Comparison<System.Collections.Generic.List<int>>>.Create(func, self);
				LuaInterface.ToLua.Push(L, o);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as a Predicate&lt;UnityEngine.Transform&gt;, which takes one Transform
	/// reference and must produce a bool for each object tested.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int System_Predicate_UnityEngine_Transform(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// Create needs no table in this branch, so a call with (f) alone is enough to get
				// a working predicate.
				System.Delegate o = LuaInterface.DelegateTraits<System.Predicate<UnityEngine.Transform>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Predicate<UnityEngine.Transform>>.Create(func, self);
				LuaInterface.ToLua.Push(L, o);
			}

			// Exactly one result goes back to Lua, even though the method may have read two
			// arguments.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as a Predicate over NS_Monster.IMonster. Because the parameter is an
	/// interface, the delegate accepts any object that implements it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int System_Predicate_NS_Monster_IMonster(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Predicate<NS_Monster.IMonster>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// A call with (f, tbl) keeps tbl inside the delegate. The tested IMonster is still
				// the only parameter C# passes when it invokes the predicate.
				System.Delegate o = LuaInterface.DelegateTraits<System.Predicate<NS_Monster.IMonster>>.Create(func, self);
				LuaInterface.ToLua.Push(L, o);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a Comparison&lt;NS_Monster.IMonster&gt;. Its result sign decides the order of two
	/// monsters when it is handed to a sort.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int System_Comparison_NS_Monster_IMonster(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Comparison<NS_Monster.IMonster>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Comparison<NS_Monster.IMonster>>.Create(func, self);
				LuaInterface.ToLua.Push(L, o);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			// An error raised while converting the arguments ends up here and becomes a Lua error,
			// not a C# crash.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as a Predicate over NS_Follower.IFollower, following the same argument
	/// rules as every binder in this class.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int System_Predicate_NS_Follower_IFollower(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// A one-argument call leaves slot 2 untouched, so nothing in that slot is checked.
				System.Delegate o = LuaInterface.DelegateTraits<System.Predicate<NS_Follower.IFollower>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Predicate<NS_Follower.IFollower>>.Create(func, self);
				LuaInterface.ToLua.Push(L, o);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as an Action&lt;NS_Follower.IFollower&gt;, which receives one follower
	/// and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int System_Action_NS_Follower_IFollower(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<NS_Follower.IFollower>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				// Reaching this line needs at least two arguments. Slot 2 must be a table or the
				// call fails here.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<NS_Follower.IFollower>>.Create(func, self);
				LuaInterface.ToLua.Push(L, o);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a Comparison over NS_Follower.IFollower values. A result of zero treats two followers
	/// as equal in the order.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int System_Comparison_NS_Follower_IFollower(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Comparison<NS_Follower.IFollower>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Comparison<NS_Follower.IFollower>>.Create(func, self);
				LuaInterface.ToLua.Push(L, o);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as a Predicate over NS_Actor.IActor. The bool result decides whether
	/// each actor passed in is accepted.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int System_Predicate_NS_Actor_IActor(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// The single-argument Create is used only when the call count is exactly 1.
				System.Delegate o = LuaInterface.DelegateTraits<System.Predicate<NS_Actor.IActor>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Predicate<NS_Actor.IActor>>.Create(func, self);
				LuaInterface.ToLua.Push(L, o);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as an Action&lt;NS_Actor.IActor&gt; with no result value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int System_Action_NS_Actor_IActor(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<NS_Actor.IActor>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// The table and the function are both given to Create, so the resulting delegate
				// is tied to this specific table.
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<NS_Actor.IActor>>.Create(func, self);
				LuaInterface.ToLua.Push(L, o);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a Comparison&lt;NS_Actor.IActor&gt;. For example, returning -1 for the pair (a, b)
	/// places a before b.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int System_Comparison_NS_Actor_IActor(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Comparison<NS_Actor.IActor>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Comparison<NS_Actor.IActor>>.Create(func, self);
				LuaInterface.ToLua.Push(L, o);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as a Predicate over NS_Player.IPlayer, built by the same stack checks
	/// and two-way choice as the binders above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int System_Predicate_NS_Player_IPlayer(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// Without a table, the resulting predicate depends only on the function in slot 1.
				System.Delegate o = LuaInterface.DelegateTraits<System.Predicate<NS_Player.IPlayer>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Predicate<NS_Player.IPlayer>>.Create(func, self);
				LuaInterface.ToLua.Push(L, o);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as an Action&lt;NS_Player.IPlayer&gt;, which takes one player and
	/// returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int System_Action_NS_Player_IPlayer(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<NS_Player.IPlayer>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// With three or more arguments this line still runs, because only slot 2 is read
				// and the rest are ignored.
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<NS_Player.IPlayer>>.Create(func, self);
				LuaInterface.ToLua.Push(L, o);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a Comparison&lt;NS_Player.IPlayer&gt;. A positive result for (a, b) places b before
	/// a.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int System_Comparison_NS_Player_IPlayer(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Comparison<NS_Player.IPlayer>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Comparison<NS_Player.IPlayer>>.Create(func, self);
				LuaInterface.ToLua.Push(L, o);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as a Predicate over NS_Actor.HurtInfor, returning a bool for each value
	/// it is shown.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int System_Predicate_NS_Actor_HurtInfor(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// The plain Create is chosen for the one-argument call (f).
				System.Delegate o = LuaInterface.DelegateTraits<System.Predicate<NS_Actor.HurtInfor>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Predicate<NS_Actor.HurtInfor>>.Create(func, self);
				LuaInterface.ToLua.Push(L, o);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as an Action&lt;NS_Actor.HurtInfor&gt; whose result is not used by C#
	/// callers.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int System_Action_NS_Actor_HurtInfor(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<NS_Actor.HurtInfor>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// The delegate built here carries self, which was read from slot 2 just above.
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<NS_Actor.HurtInfor>>.Create(func, self);
				LuaInterface.ToLua.Push(L, o);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a Comparison&lt;NS_Actor.HurtInfor&gt;, which returns an int whose sign gives the
	/// order of two values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int System_Comparison_NS_Actor_HurtInfor(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Comparison<NS_Actor.HurtInfor>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Comparison<NS_Actor.HurtInfor>>.Create(func, self);
				LuaInterface.ToLua.Push(L, o);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as an Action taking two floats and a UnityEngine.Vector2, in that
	/// parameter order, with no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int System_Action_float_float_UnityEngine_Vector2(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// The generic argument lists all three parameter types, so the pushed delegate has
				// exactly that three-parameter signature.
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<float,float,UnityEngine.Vector2>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<float,float,UnityEngine.Vector2>>.Create(func, self);
				LuaInterface.ToLua.Push(L, o);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as an Action&lt;float, ZoomTouchState&gt;, a two-parameter callback
	/// that returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int System_Action_float_ZoomTouchState(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<float,ZoomTouchState>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// The table variant binds self alongside func, just as it does for the
				// one-parameter delegates.
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<float,ZoomTouchState>>.Create(func, self);
				LuaInterface.ToLua.Push(L, o);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as an Action that receives two ZoomTouchState values in order and
	/// returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int System_Action_ZoomTouchState_ZoomTouchState(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// Both parameters share the same type, so C# passes them by position, first then
				// second.
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<ZoomTouchState,ZoomTouchState>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<ZoomTouchState,ZoomTouchState>>.Create(func, self);
				LuaInterface.ToLua.Push(L, o);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as an Action&lt;float, float&gt;, which takes two numbers and returns
	/// nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int System_Action_float_float(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<float,float>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// A call such as (f, tbl) reaches this line and produces a delegate bound to tbl.
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<float,float>>.Create(func, self);
				LuaInterface.ToLua.Push(L, o);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as an Action&lt;UnityEngine.Playables.PlayableDirector&gt;, which takes
	/// one director reference and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int System_Action_UnityEngine_Playables_PlayableDirector(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// The one-argument path pushes a delegate built from the function alone.
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<UnityEngine.Playables.PlayableDirector>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<UnityEngine.Playables.PlayableDirector>>.Create(func, self);
				LuaInterface.ToLua.Push(L, o);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as an Action&lt;UnityEngine.Object&gt;, which accepts any Unity object
	/// reference and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int System_Action_UnityEngine_Object(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<UnityEngine.Object>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// Slot 2 has already passed the table check here, so self is not null when it
				// reaches Create.
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<UnityEngine.Object>>.Create(func, self);
				LuaInterface.ToLua.Push(L, o);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as an Action taking a uint followed by a UnityEngine.Object, and
	/// returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int System_Action_uint_UnityEngine_Object(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// The uint parameter is unsigned, so C# can only ever pass values from 0 upward as
				// the first argument.
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<uint,UnityEngine.Object>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<uint,UnityEngine.Object>>.Create(func, self);
				LuaInterface.ToLua.Push(L, o);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			// As in every binder in this class, a C# exception leaves through toluaL_exception and
			// never through a normal return of 1.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}

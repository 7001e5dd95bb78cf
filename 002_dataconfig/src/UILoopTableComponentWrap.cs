/// <summary>
/// Exposes the UILoopTableComponent MonoBehaviour to Lua through the ToLua binding layer. Register
/// declares the class with MonoBehaviour as its base. It then maps Lua names to the static
/// callbacks below: four instance methods, the __eq and __tostring metamethods, nine read/write
/// fields, and four factories that wrap Lua functions as the component's delegate types. Each
/// callback here receives the raw Lua state pointer and reads its arguments from stack slots, with
/// slot 1 holding the target where there is one. It calls the component, pushes any result and
/// returns the number of values pushed. Any exception is caught and passed to toluaL_exception, and
/// the callback returns that call's result in place of a normal count.
/// </summary>
public class UILoopTableComponentWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call must sit between BeginClass and EndClass, because they
	/// attach to the class that BeginClass opened.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UILoopTableComponent), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("RefreshView", RefreshView);
		L.RegFunction("FreshItemView", FreshItemView);
		L.RegFunction("DeleteItemView", DeleteItemView);
		L.RegFunction("FreshItemCount", FreshItemCount);
		// Lua's == on two wrapped objects is routed to op_Equality, so it follows
		// UnityEngine.Object equality rather than raw reference identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter. Reading comp.OnItemCreate in Lua runs
		// get_OnItemCreate, and assigning to it runs set_OnItemCreate.
		L.RegVar("OnItemCreate", get_OnItemCreate, set_OnItemCreate);
		L.RegVar("OnItemUpdate", get_OnItemUpdate, set_OnItemUpdate);
		L.RegVar("OnPullDownFinish", get_OnPullDownFinish, set_OnPullDownFinish);
		L.RegVar("OnPullUpFinish", get_OnPullUpFinish, set_OnPullUpFinish);
		L.RegVar("scrollView", get_scrollView, set_scrollView);
		L.RegVar("table", get_table, set_table);
		L.RegVar("itemPrefab", get_itemPrefab, set_itemPrefab);
		L.RegVar("space", get_space, set_space);
		L.RegVar("poolCount", get_poolCount, set_poolCount);
		// These four names are delegate factories, not instance methods. Lua calls one with a
		// function (and optionally a self table) to get a delegate, which can then be assigned to
		// the matching On* field.
		L.RegFunction("PullUpFinish", UILoopTableComponent_PullUpFinish);
		L.RegFunction("PullDownFinish", UILoopTableComponent_PullDownFinish);
		L.RegFunction("ItemUpdateCall", UILoopTableComponent_ItemUpdateCall);
		L.RegFunction("ItemCreatCall", UILoopTableComponent_ItemCreatCall);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets native Lua code call back into this static method on ahead-of-time
	/// compiled platforms, and every callback below carries it for the same reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshView(System.IntPtr L)
	{
		try
		{
			// Two slots are expected: the component in slot 1 (self, when called as
			// comp:RefreshView(n)) and the number in slot 2. Any other count raises an error that
			// the catch reports.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UILoopTableComponent obj = (UILoopTableComponent)LuaInterface.ToLua.CheckObject<UILoopTableComponent>(L, 1);
			// luaL_checknumber yields a double, and the int cast truncates toward zero, so a Lua
			// value of 2.9 reaches RefreshView as 2 and -1.5 as -1.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.RefreshView(arg0);
			// Nothing was pushed, so the Lua call returns no values.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int FreshItemView(System.IntPtr L)
	{
		try
		{
			// Same shape as RefreshView: self in slot 1 and one integer argument in slot 2.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UILoopTableComponent obj = (UILoopTableComponent)LuaInterface.ToLua.CheckObject<UILoopTableComponent>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.FreshItemView(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DeleteItemView(System.IntPtr L)
	{
		try
		{
			// Self in slot 1 and an index-like number in slot 2; the number is truncated to int
			// exactly as in RefreshView.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UILoopTableComponent obj = (UILoopTableComponent)LuaInterface.ToLua.CheckObject<UILoopTableComponent>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.DeleteItemView(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int FreshItemCount(System.IntPtr L)
	{
		try
		{
			// Three slots are required here: self, the count and a boolean flag. Calling with only
			// a count fails this check.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UILoopTableComponent obj = (UILoopTableComponent)LuaInterface.ToLua.CheckObject<UILoopTableComponent>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Slot 3 must be a Lua boolean, so passing a number or nil for the flag raises an
			// error rather than being coerced.
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			obj.FreshItemCount(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject is used instead of CheckObject, so either side may be nil (read as null). A
			// value that is not a UnityEngine.Object makes this cast throw, and the catch reports
			// it.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, so a component that has been destroyed
			// compares equal to a nil operand even though the Lua wrapper still exists.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnItemCreate(System.IntPtr L)
	{
		// o is declared before the try so the catch can pass whatever was read from slot 1,
		// possibly null, to toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// The cast is unchecked against nil. A nil self leaves obj null, and the field read
			// then throws NullReferenceException into the catch. A non-component value throws
			// InvalidCastException instead.
			UILoopTableComponent obj = (UILoopTableComponent)o;
			UILoopTableComponent.ItemCreatCall ret = obj.OnItemCreate;
			// The delegate currently stored is pushed as-is; if no handler was assigned, Lua
			// receives whatever Push produces for a null delegate.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnItemCreate on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnItemUpdate(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UILoopTableComponent obj = (UILoopTableComponent)o;
			// Same pattern as get_OnItemCreate, for the update callback field.
			UILoopTableComponent.ItemUpdateCall ret = obj.OnItemUpdate;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnItemUpdate on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnPullDownFinish(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UILoopTableComponent obj = (UILoopTableComponent)o;
			UILoopTableComponent.PullDownFinish ret = obj.OnPullDownFinish;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnPullDownFinish on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnPullUpFinish(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UILoopTableComponent obj = (UILoopTableComponent)o;
			UILoopTableComponent.PullUpFinish ret = obj.OnPullUpFinish;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnPullUpFinish on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_scrollView(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UILoopTableComponent obj = (UILoopTableComponent)o;
			UIScrollView ret = obj.scrollView;
			// The scrollView reference is pushed back without copying, so changes Lua makes
			// through it affect the component's own UIScrollView.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollView on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_table(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UILoopTableComponent obj = (UILoopTableComponent)o;
			UITable ret = obj.table;
			// Same pattern for the table field, which holds a UITable.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index table on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_itemPrefab(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UILoopTableComponent obj = (UILoopTableComponent)o;
			UnityEngine.GameObject ret = obj.itemPrefab;
			// Same pattern for the itemPrefab field, which holds a GameObject reference.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index itemPrefab on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_space(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UILoopTableComponent obj = (UILoopTableComponent)o;
			int ret = obj.space;
			// The int field is pushed as a Lua integer, so Lua reads back exactly the stored whole
			// number.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index space on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_poolCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UILoopTableComponent obj = (UILoopTableComponent)o;
			int ret = obj.poolCount;
			// Same integer push for poolCount.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index poolCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_OnItemCreate(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UILoopTableComponent obj = (UILoopTableComponent)o;
			// Slot 2 holds the value being assigned. CheckDelegate converts it to ItemCreatCall,
			// and a value it cannot convert raises an error that the catch reports.
			UILoopTableComponent.ItemCreatCall arg0 = (UILoopTableComponent.ItemCreatCall)LuaInterface.ToLua.CheckDelegate<UILoopTableComponent.ItemCreatCall>(L, 2);
			// Assignment replaces any previous handler rather than adding to it, because the field
			// is set directly.
			obj.OnItemCreate = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnItemCreate on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_OnItemUpdate(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UILoopTableComponent obj = (UILoopTableComponent)o;
			// Same conversion as set_OnItemCreate, for the ItemUpdateCall type.
			UILoopTableComponent.ItemUpdateCall arg0 = (UILoopTableComponent.ItemUpdateCall)LuaInterface.ToLua.CheckDelegate<UILoopTableComponent.ItemUpdateCall>(L, 2);
			obj.OnItemUpdate = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnItemUpdate on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_OnPullDownFinish(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UILoopTableComponent obj = (UILoopTableComponent)o;
			// Slot 2 is converted to the PullDownFinish delegate type before being stored.
			UILoopTableComponent.PullDownFinish arg0 = (UILoopTableComponent.PullDownFinish)LuaInterface.ToLua.CheckDelegate<UILoopTableComponent.PullDownFinish>(L, 2);
			obj.OnPullDownFinish = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnPullDownFinish on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_OnPullUpFinish(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UILoopTableComponent obj = (UILoopTableComponent)o;
			// Slot 2 is converted to the PullUpFinish delegate type before being stored.
			UILoopTableComponent.PullUpFinish arg0 = (UILoopTableComponent.PullUpFinish)LuaInterface.ToLua.CheckDelegate<UILoopTableComponent.PullUpFinish>(L, 2);
			obj.OnPullUpFinish = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnPullUpFinish on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_scrollView(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UILoopTableComponent obj = (UILoopTableComponent)o;
			// CheckObject verifies that slot 2 holds a UIScrollView before the cast, so a wrong
			// type fails here instead of at the assignment.
			UIScrollView arg0 = (UIScrollView)LuaInterface.ToLua.CheckObject(L, 2, typeof(UIScrollView));
			obj.scrollView = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollView on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_table(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UILoopTableComponent obj = (UILoopTableComponent)o;
			// Same type check for UITable.
			UITable arg0 = (UITable)LuaInterface.ToLua.CheckObject(L, 2, typeof(UITable));
			obj.table = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index table on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_itemPrefab(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UILoopTableComponent obj = (UILoopTableComponent)o;
			// Same type check for GameObject.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.itemPrefab = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index itemPrefab on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_space(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UILoopTableComponent obj = (UILoopTableComponent)o;
			// Truncation applies here too, so comp.space = 10.7 stores 10.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.space = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index space on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_poolCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UILoopTableComponent obj = (UILoopTableComponent)o;
			// poolCount is truncated the same way, so 3.99 stores 3.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.poolCount = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index poolCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UILoopTableComponent_PullUpFinish(System.IntPtr L)
	{
		try
		{
			// The number of arguments decides which delegate form is built.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// With exactly one argument, the delegate wraps a plain Lua function. Any other count,
			// including 0 or 3, takes the else branch.
			if (count == 1)
			{
				LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = LuaInterface.DelegateTraits<UILoopTableComponent.PullUpFinish>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				// In the else branch slot 1 must still be a function. A call with no arguments
				// therefore fails here and is reported through the catch.
				LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
				// A self table in slot 2 is bound to the function, so the delegate can invoke a
				// Lua method on that table. Arguments past slot 2 are never read.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<UILoopTableComponent.PullUpFinish>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			// Exactly one value, the new delegate, is returned from either branch.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UILoopTableComponent_PullDownFinish(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// Single-argument form for PullDownFinish: the function alone.
				LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = LuaInterface.DelegateTraits<UILoopTableComponent.PullDownFinish>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
				// Two-argument form: the function plus the table it should be bound to.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<UILoopTableComponent.PullDownFinish>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UILoopTableComponent_ItemUpdateCall(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// Single-argument form for ItemUpdateCall.
				LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = LuaInterface.DelegateTraits<UILoopTableComponent.ItemUpdateCall>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
				// Two-argument form for ItemUpdateCall, binding slot 2 as self.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<UILoopTableComponent.ItemUpdateCall>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UILoopTableComponent_ItemCreatCall(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// Single-argument form for ItemCreatCall; the result is meant for assignment to
				// OnItemCreate.
				LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = LuaInterface.DelegateTraits<UILoopTableComponent.ItemCreatCall>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
				// Two-argument form for ItemCreatCall, binding slot 2 as self.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<UILoopTableComponent.ItemCreatCall>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			// One value, the delegate, is returned to Lua.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}

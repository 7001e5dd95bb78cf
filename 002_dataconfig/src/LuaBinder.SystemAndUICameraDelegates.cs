/// <summary>
/// The delegate constructors LuaBinder.Bind registers (in its module blocks) that its other pieces
/// do not hold. Like the others: a Lua function alone gives the unbound delegate; a function and
/// a table give one bound to that table as self.
/// </summary>
public static partial class LuaBinder
{
	/// <summary>
	/// The attribute lets an AOT-compiled build call this static method from native Lua code, which
	/// is why every builder here carries it and stays static.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Callback_bool(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// Argument 1 is checked before the count is used, so passing a number where the
			// function belongs raises a Lua error and builds nothing.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<Callback<bool>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<Callback<bool>>.Create(func, self);
				LuaInterface.ToLua.Push(L, o);
			}

			// Either branch leaves exactly one value, the new delegate, for the Lua caller, which
			// this count reports.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This differs from Callback_bool only in the type argument; the Lua function receives the two
	/// values C# passes when it invokes the delegate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Callback_bool_string(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<Callback<bool, string>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				// Index 2 must hold a table here; a function or string there fails CheckLuaTable
				// even though the count chose this branch.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<Callback<bool, string>>.Create(func, self);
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
	/// The bound form suits Lua methods written with a colon: passing panel.OnText and panel makes
	/// each invocation call panel.OnText(panel, s).
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Callback_string(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<Callback<string>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<Callback<string>>.Create(func, self);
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
	/// Network.CMsgDelegate is declared elsewhere in the project; this builder only wraps the Lua
	/// function, so the arguments Lua receives are fixed by that declaration.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Network_CMsgDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<Network.CMsgDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<Network.CMsgDelegate>.Create(func, self);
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
	/// With three arguments f, t, x the count is 3, not 1, so t is checked as the table and x is
	/// dropped without an error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Network_DelegateChnlClose(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<Network.DelegateChnlClose>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<Network.DelegateChnlClose>.Create(func, self);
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
	/// The try matters because a managed exception must not unwind through native Lua frames;
	/// toluaL_exception turns it into a Lua error that the caller can catch with pcall.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Network_DelegateOnChnlClose(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<Network.DelegateOnChnlClose>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<Network.DelegateOnChnlClose>.Create(func, self);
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
	/// Nothing is stored here: the delegate exists only as the returned value, so the Lua caller
	/// must hand it to the C# event or field that uses it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Network_DelegateOnDatachnlConnect(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<Network.DelegateOnDatachnlConnect>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<Network.DelegateOnDatachnlConnect>.Create(func, self);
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
	/// Inside LuaBinder the type argument OnMoveComplete names the delegate type, not this method
	/// of the same name, because C# type-name lookup skips methods.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnMoveComplete(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<OnMoveComplete>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<OnMoveComplete>.Create(func, self);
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
	/// System.Action takes and returns nothing, so the Lua function is called with no arguments, or
	/// only self when bound, and anything it returns is discarded.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Action>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Action>.Create(func, self);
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
	/// Action&lt;EventDelegate&gt; hands one EventDelegate per invocation to the Lua function, as
	/// its only argument or after self when bound.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_EventDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<EventDelegate>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<EventDelegate>>.Create(func, self);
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
	/// Calling this with two functions fails: count 2 selects the bound form, and CheckLuaTable
	/// rejects the second function.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_LuaInterface_LuaInteger64(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<LuaInterface.LuaInteger64>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<LuaInterface.LuaInteger64>>.Create(func, self);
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
	/// The delegate type is set by the type argument alone and the rest of the body matches its
	/// siblings, so a new delegate type needs a copy of this block with only that argument changed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_NS_Monster_IMonster(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<NS_Monster.IMonster>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<NS_Monster.IMonster>>.Create(func, self);
				LuaInterface.ToLua.Push(L, o);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_NS_Monster_IUIShenshou(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<NS_Monster.IUIShenshou>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<NS_Monster.IUIShenshou>>.Create(func, self);
				LuaInterface.ToLua.Push(L, o);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			// A failure in Create or Push lands here and is raised as a Lua error instead of a
			// delegate being returned.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Action&lt;GameObject&gt;: invoking the delegate from C# with a GameObject calls func(go), or
	/// func(self, go) when built with a table.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_UnityEngine_GameObject(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<UnityEngine.GameObject>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<UnityEngine.GameObject>>.Create(func, self);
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
	/// Action&lt;GameObject, IActor&gt; passes two arguments in this order, so the Lua function
	/// takes (go, actor), or (self, go, actor) when bound.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_UnityEngine_GameObject_NS_Actor_IActor(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<UnityEngine.GameObject, NS_Actor.IActor>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<UnityEngine.GameObject, NS_Actor.IActor>>.Create(func, self);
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
	/// lua_gettop counts explicit nils, so a call with f and nil gives count 2 and takes the bound
	/// branch rather than the unbound one.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_UnityEngine_Material(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<UnityEngine.Material>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<UnityEngine.Material>>.Create(func, self);
				LuaInterface.ToLua.Push(L, o);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_UnityEngine_Transform(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<UnityEngine.Transform>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				// Only a value at index 2 is consulted for self; tolua objects such as pushed C#
				// instances are not Lua tables and fail this check.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<UnityEngine.Transform>>.Create(func, self);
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
	/// Action&lt;bool&gt;: a C# bool maps straight onto a Lua boolean, so the Lua function receives
	/// true or false.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_bool(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<bool>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<bool>>.Create(func, self);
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
	/// Action&lt;float&gt;: a float widens exactly to a Lua double, so 0.1f arrives as
	/// 0.10000000149011612, not 0.1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_float(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<float>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<float>>.Create(func, self);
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
	/// Action&lt;int&gt;: every int fits exactly in a Lua double, so even -2147483648 arrives
	/// unchanged.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_int(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<int>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<int>>.Create(func, self);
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
	/// Action&lt;string&gt; takes one string: with count 1 the call is func(s), with a table it is
	/// func(self, s).
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_string(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<string>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<string>>.Create(func, self);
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
	/// Action&lt;uint&gt;: values above int.MaxValue, e.g. 4000000000, still fit exactly in a Lua
	/// double, since uint's range is far below 2^53.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_uint(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<uint>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Action<uint>>.Create(func, self);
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
	/// Comparison&lt;EventDelegate&gt;: the Lua function gets two EventDelegates a and b and must
	/// return an int below zero when a sorts first, zero when they are equal, and above zero
	/// otherwise, as List.Sort expects.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Comparison_EventDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Comparison<EventDelegate>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Comparison<EventDelegate>>.Create(func, self);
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
	/// Comparison&lt;LuaInteger64&gt; follows the same sign contract, applied to two LuaInteger64
	/// operands per call.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Comparison_LuaInterface_LuaInteger64(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Comparison<LuaInterface.LuaInteger64>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Comparison<LuaInterface.LuaInteger64>>.Create(func, self);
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
	/// A sort calls the comparison many times and each call crosses into Lua, so the cost grows
	/// with about n log n calls, roughly 664 for 100 materials.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Comparison_UnityEngine_Material(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Comparison<UnityEngine.Material>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Comparison<UnityEngine.Material>>.Create(func, self);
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
	/// List.Sort needs a consistent order: if the Lua function says a &lt; b and b &lt; c it must
	/// say a &lt; c, or Sort may throw InvalidOperationException or leave an arbitrary order.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Comparison_UnityEngine_Transform(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Comparison<UnityEngine.Transform>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Comparison<UnityEngine.Transform>>.Create(func, self);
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
	/// The result must be an int, so a float difference such as 0.3 - 0.1 = 0.2 is not a usable
	/// answer; return -1, 0 or 1 instead.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Comparison_float(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Comparison<float>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Comparison<float>>.Create(func, self);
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
	/// Comparison&lt;int&gt;: a Lua function returning a - b sorts ascending, e.g. 3 and 7 give -4,
	/// so 3 comes first.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Comparison_int(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Comparison<int>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Comparison<int>>.Create(func, self);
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
	/// Comparison&lt;string&gt;: a list that holds null entries passes them to the comparison too,
	/// so the Lua function can receive nil for a or b.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Comparison_string(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Comparison<string>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Comparison<string>>.Create(func, self);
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
	/// Comparison&lt;uint&gt;: a - b can leave int range, e.g. 4000000000 - 1, so returning only
	/// the sign (-1, 0, 1) keeps the result a valid int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Comparison_uint(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Comparison<uint>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Comparison<uint>>.Create(func, self);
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
	/// Func&lt;bool&gt;: the Lua function takes no arguments, or only self when bound, and its
	/// return value becomes the delegate's bool result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Func_bool(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Func<bool>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Func<bool>>.Create(func, self);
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
	/// Func&lt;int, int&gt;: one int in and one int out, e.g. a Lua function returning x * 2 maps
	/// 21 to 42 when C# invokes the delegate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Func_int_int(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Func<int, int>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Func<int, int>>.Create(func, self);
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
	/// Predicate&lt;EventDelegate&gt;: the Lua function answers true or false for one
	/// EventDelegate, the form List.FindAll and RemoveAll take.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Predicate_EventDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Predicate<EventDelegate>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Predicate<EventDelegate>>.Create(func, self);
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
	/// An error inside the Lua function surfaces later, when C# invokes the delegate, not here;
	/// this builder only checks that index 1 holds a function.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Predicate_LuaInterface_LuaInteger64(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Predicate<LuaInterface.LuaInteger64>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Predicate<LuaInterface.LuaInteger64>>.Create(func, self);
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
	/// Predicate&lt;BuffSkillProperty&gt;: RemoveAll with it drops every element the Lua function
	/// accepts, e.g. accepting 2 of 5 leaves 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Predicate_NS_Battle_BuffSkillProperty(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Predicate<NS_Battle.BuffSkillProperty>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Predicate<NS_Battle.BuffSkillProperty>>.Create(func, self);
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
	/// Counts above 2 also take the bound branch, since only count == 1 selects the unbound one;
	/// values past index 2 are never read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Predicate_UnityEngine_Material(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Predicate<UnityEngine.Material>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Predicate<UnityEngine.Material>>.Create(func, self);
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
	/// Predicate&lt;float&gt;: each invocation hands one float to the Lua function, widened exactly
	/// to a double, and expects a bool back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Predicate_float(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Predicate<float>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Predicate<float>>.Create(func, self);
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
	/// Predicate&lt;int&gt;: a Lua function testing x % 2 == 0 accepts 4 and rejects 7.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Predicate_int(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Predicate<int>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Predicate<int>>.Create(func, self);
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
	/// Predicate&lt;string&gt;: Array.Find with it returns the first string the Lua function
	/// accepts, or null when it accepts none.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Predicate_string(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Predicate<string>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Predicate<string>>.Create(func, self);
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
	/// Predicate&lt;uint&gt; is the last of the generic System builders; like them, it pushes the
	/// delegate through Push's Delegate overload.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Predicate_uint(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<System.Predicate<uint>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<System.Predicate<uint>>.Create(func, self);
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
	/// The builders in this partial class have no access modifier, so they are private to LuaBinder
	/// and can be reached only through Bind's registrations.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UICamera_BoolDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<UICamera.BoolDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<UICamera.BoolDelegate>.Create(func, self);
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
	/// UICamera.FloatDelegate is nested in UICamera, so the type argument is qualified with its
	/// declaring class.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UICamera_FloatDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<UICamera.FloatDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<UICamera.FloatDelegate>.Create(func, self);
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
	/// The builder does not check the Lua function's parameters or return value; a mismatch with
	/// UICamera.GetAnyKeyFunc shows only when C# invokes the delegate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UICamera_GetAnyKeyFunc(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<UICamera.GetAnyKeyFunc>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<UICamera.GetAnyKeyFunc>.Create(func, self);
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
	/// The count is read before argument 1 is checked, but both happen before the branch, so a bad
	/// first argument fails the same way on either path.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UICamera_GetAxisFunc(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<UICamera.GetAxisFunc>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<UICamera.GetAxisFunc>.Create(func, self);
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
	/// UICamera.GetKeyStateFunc follows the same template: count 1 unbound, anything more bound to
	/// the table at index 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UICamera_GetKeyStateFunc(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<UICamera.GetKeyStateFunc>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<UICamera.GetKeyStateFunc>.Create(func, self);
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
	/// Whatever the Lua function returns is converted to the delegate's return type on each C#
	/// invocation, not here, so a wrong return type surfaces at that point.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UICamera_GetTouchCallback(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<UICamera.GetTouchCallback>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<UICamera.GetTouchCallback>.Create(func, self);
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
	/// Returning 1 after Push tells Lua one result is on the stack; a missing return would leave
	/// the delegate unreturned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UICamera_GetTouchCountCallback(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<UICamera.GetTouchCountCallback>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<UICamera.GetTouchCountCallback>.Create(func, self);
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
	/// UICamera.KeyCodeDelegate: a table at index 2 becomes the self the Lua function receives
	/// before the delegate's own arguments.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UICamera_KeyCodeDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<UICamera.KeyCodeDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<UICamera.KeyCodeDelegate>.Create(func, self);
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
	/// UICamera.MoveDelegate: the catch covers Create as well as the checks, so a failure to build
	/// the wrapper also becomes a Lua error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UICamera_MoveDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<UICamera.MoveDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<UICamera.MoveDelegate>.Create(func, self);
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
	/// UICamera.ObjectDelegate: the pushed value is a C# delegate, so Lua can hand it back to C#
	/// fields and events of exactly this type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UICamera_ObjectDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<UICamera.ObjectDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<UICamera.ObjectDelegate>.Create(func, self);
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
	/// UICamera.OnCustomInput is built the same way; its signature, fixed in UICamera, decides what
	/// arguments the Lua function receives.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UICamera_OnCustomInput(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<UICamera.OnCustomInput>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<UICamera.OnCustomInput>.Create(func, self);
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
	/// Both branches push a value of type System.Delegate; the concrete UICamera.OnSchemeChange
	/// type travels with the object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UICamera_OnSchemeChange(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<UICamera.OnSchemeChange>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<UICamera.OnSchemeChange>.Create(func, self);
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
	/// UICamera.OnScreenResize uses the unbound form when only the function is passed, e.g. a plain
	/// local function with no self.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UICamera_OnScreenResize(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<UICamera.OnScreenResize>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<UICamera.OnScreenResize>.Create(func, self);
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
	/// UICamera.VectorDelegate: extra arguments past the table are ignored, so a stray third value
	/// goes unnoticed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UICamera_VectorDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<UICamera.VectorDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<UICamera.VectorDelegate>.Create(func, self);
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
	/// UICamera.VoidDelegate: this builder and its siblings differ only in the type argument, so
	/// changes to the template must be made in every copy.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UICamera_VoidDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<UICamera.VoidDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<UICamera.VoidDelegate>.Create(func, self);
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
	/// UIInput.OnValidate is nested in UIInput rather than UICamera, but its builder follows the
	/// same one-function, optional-table rule.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UIInput_OnValidate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<UIInput.OnValidate>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<UIInput.OnValidate>.Create(func, self);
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
	/// NavMesh.OnNavMeshPreUpdate takes no arguments, so the Lua function is called bare, or with
	/// self alone when bound.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_AI_NavMesh_OnNavMeshPreUpdate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<UnityEngine.AI.NavMesh.OnNavMeshPreUpdate>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<UnityEngine.AI.NavMesh.OnNavMeshPreUpdate>.Create(func, self);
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
	/// Application.AdvertisingIdentifierCallback passes three values: the identifier string, the
	/// tracking-enabled flag and an error message string, in that order.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_Application_AdvertisingIdentifierCallback(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Create(func, self);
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
	/// Application.LogCallback hands the Lua function the message, the stack trace and the LogType
	/// for each log entry.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_Application_LogCallback(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<UnityEngine.Application.LogCallback>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<UnityEngine.Application.LogCallback>.Create(func, self);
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
	/// Application.LowMemoryCallback takes no arguments; the Lua function receives nothing, or only
	/// self when bound.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_Application_LowMemoryCallback(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Create(func, self);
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
	/// AudioClip.PCMReaderCallback passes a float[] buffer that the callback is expected to fill
	/// with samples.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_AudioClip_PCMReaderCallback(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Create(func, self);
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
	/// AudioClip.PCMSetPositionCallback passes one int, the new sample position.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_AudioClip_PCMSetPositionCallback(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Create(func, self);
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
	/// Camera.CameraCallback passes the Camera the callback fires for as its single argument.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_Camera_CameraCallback(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<UnityEngine.Camera.CameraCallback>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<UnityEngine.Camera.CameraCallback>.Create(func, self);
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
	/// UnityAction takes no arguments, the form UnityEvent.AddListener accepts for events without
	/// parameters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_Events_UnityAction(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction>.Create(func, self);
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
	/// UnityAction with three type arguments: the Lua function receives the MediaPlayer, the event
	/// type and the error code in that order, after self when bound.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_Events_UnityAction_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCode(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate o = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode>>.Create(func);
				LuaInterface.ToLua.Push(L, o);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode>>.Create(func, self);
				LuaInterface.ToLua.Push(L, o);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			// Like every builder here, a failure ends in toluaL_exception, so the Lua caller sees
			// an error and no delegate.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

}

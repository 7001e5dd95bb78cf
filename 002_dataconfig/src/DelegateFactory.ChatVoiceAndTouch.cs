public partial class DelegateFactory
{
	/// <summary>
	/// Answers whether the Lua value at stack index pos in state L can stand in for a
	/// CollisionDetector.ConllisionCallBack. It passes the delegate's Type to
	/// TypeChecker.CheckDelegateType and returns that answer unchanged. PreserveAttribute stops
	/// Unity's managed code stripping from removing the method even though no code in this class
	/// calls it.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
private bool Check_CollisionDetector_ConllisionCallBack(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(CollisionDetector.ConllisionCallBack), L, pos);
	}

/// <summary>
/// Places an existing ConllisionCallBack on the Lua stack of L through the generic ToLua.Push
/// overload, which receives the delegate typed as its declared type.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
private void Push_CollisionDetector_ConllisionCallBack(System.IntPtr L, CollisionDetector.ConllisionCallBack o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

/// <summary>
/// Turns a Lua function into a UIVoiceSlipUp.BoolDelegate taking a GameObject and a bool. The flag
/// argument picks how the Lua function will later be called: false builds the wrapper from func
/// alone, true also hands it the self table. The self table is not read at all when flag is false.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public UIVoiceSlipUp.BoolDelegate UIVoiceSlipUp_BoolDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// A null func still yields a non-null delegate. Its lambda accepts both arguments and does
		// nothing, so C# code holding the result can invoke it without a null check.
		if (func == null) 
		{
			// The explicit parameter types make the lambda match the delegate's signature exactly;
			// an empty return is all a void delegate allows.
			return new UIVoiceSlipUp.BoolDelegate(
				(UnityEngine.GameObject param0, bool param1) => 
			{
				return ;
			}
);
		}
		if (!flag)
		{
			// Without self, the wrapper holds only func, and the delegate is built over the
			// wrapper's instance method Call. Each invocation of the result therefore runs Call on
			// this one wrapper object.
			DelegateFactory.UIVoiceSlipUp_BoolDelegate_Event target = new DelegateFactory.UIVoiceSlipUp_BoolDelegate_Event(func);
			UIVoiceSlipUp.BoolDelegate result = new UIVoiceSlipUp.BoolDelegate(target.Call);
			// Delegate.Method yields the MethodInfo of the bound method, here Call. It can only be
			// read once the delegate exists, which is why it is assigned to the wrapper after
			// construction rather than passed to its constructor.
			target.method = result.Method;
			return result;
		}
		else
		{
			// With flag true, self goes into the wrapper next to func, and CallWithSelf is bound
			// instead of Call. The method field is then filled the same way from the new delegate.
			DelegateFactory.UIVoiceSlipUp_BoolDelegate_Event target = new DelegateFactory.UIVoiceSlipUp_BoolDelegate_Event(func, self);
			UIVoiceSlipUp.BoolDelegate result = new UIVoiceSlipUp.BoolDelegate(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type check for UIVoiceSlipUp.BoolDelegate at stack position pos. It pairs with the factory
	/// method above, which produces a delegate of this exact type.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
private bool Check_UIVoiceSlipUp_BoolDelegate(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIVoiceSlipUp.BoolDelegate), L, pos);
	}

/// <summary>
/// Pushes a BoolDelegate onto L's stack. The argument passes straight to ToLua.Push with no null
/// test here, so a null o is handled however that overload handles it.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
private void Push_UIVoiceSlipUp_BoolDelegate(System.IntPtr L, UIVoiceSlipUp.BoolDelegate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

/// <summary>
/// Wraps a Lua function as a UIVoiceSlipUp.VoidDelegate, whose only parameter is a GameObject. This
/// is the narrowest of the three UIVoiceSlipUp shapes in this class: BoolDelegate adds a bool and
/// VectorDelegate adds a Vector2.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public UIVoiceSlipUp.VoidDelegate UIVoiceSlipUp_VoidDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) 
		{
			// For a missing function, the fallback lambda ignores its GameObject and returns at
			// once.
			return new UIVoiceSlipUp.VoidDelegate(
				(UnityEngine.GameObject param0) => 
			{
				return ;
			}
);
		}
		if (!flag)
		{
			// The flag-false path creates a fresh VoidDelegate wrapper on every call. Two calls
			// with the same func thus produce two distinct delegates that do not compare equal as
			// delegates.
			DelegateFactory.UIVoiceSlipUp_VoidDelegate_Event target = new DelegateFactory.UIVoiceSlipUp_VoidDelegate_Event(func);
			UIVoiceSlipUp.VoidDelegate result = new UIVoiceSlipUp.VoidDelegate(target.Call);
			// The bound method, Call, is recorded on the wrapper so that the wrapper carries the
			// MethodInfo of the delegate it backs.
			target.method = result.Method;
			return result;
		}
		else
		{
			// Passing self here is what separates this branch from the one above; the delegate
			// targets CallWithSelf.
			DelegateFactory.UIVoiceSlipUp_VoidDelegate_Event target = new DelegateFactory.UIVoiceSlipUp_VoidDelegate_Event(func, self);
			UIVoiceSlipUp.VoidDelegate result = new UIVoiceSlipUp.VoidDelegate(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the value at pos against typeof(UIVoiceSlipUp.VoidDelegate).
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
private bool Check_UIVoiceSlipUp_VoidDelegate(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIVoiceSlipUp.VoidDelegate), L, pos);
	}

/// <summary>
/// Hands a VoidDelegate to ToLua.Push for state L.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
private void Push_UIVoiceSlipUp_VoidDelegate(System.IntPtr L, UIVoiceSlipUp.VoidDelegate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

/// <summary>
/// Builds a UIVoiceSlipUp.VectorDelegate whose parameters are a GameObject and a Vector2. The flag
/// and self arguments follow the same rule as for the other UIVoiceSlipUp delegates in this class.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public UIVoiceSlipUp.VectorDelegate UIVoiceSlipUp_VectorDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) 
		{
			// The do-nothing fallback still declares the Vector2 parameter. Without it, the lambda
			// would not convert to VectorDelegate.
			return new UIVoiceSlipUp.VectorDelegate(
				(UnityEngine.GameObject param0, UnityEngine.Vector2 param1) => 
			{
				return ;
			}
);
		}
		if (!flag)
		{
			// Without self, the delegate is bound to Call on a wrapper that holds only func.
			DelegateFactory.UIVoiceSlipUp_VectorDelegate_Event target = new DelegateFactory.UIVoiceSlipUp_VectorDelegate_Event(func);
			UIVoiceSlipUp.VectorDelegate result = new UIVoiceSlipUp.VectorDelegate(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			// With self, the table is stored on the wrapper and CallWithSelf is bound.
			DelegateFactory.UIVoiceSlipUp_VectorDelegate_Event target = new DelegateFactory.UIVoiceSlipUp_VectorDelegate_Event(func, self);
			UIVoiceSlipUp.VectorDelegate result = new UIVoiceSlipUp.VectorDelegate(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Reports whether position pos on L holds something acceptable as a VectorDelegate.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
private bool Check_UIVoiceSlipUp_VectorDelegate(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIVoiceSlipUp.VectorDelegate), L, pos);
	}

/// <summary>
/// Pushes a VectorDelegate onto the Lua stack.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
private void Push_UIVoiceSlipUp_VectorDelegate(System.IntPtr L, UIVoiceSlipUp.VectorDelegate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

/// <summary>
/// Produces a System.Predicate over NS_Actor.HurtInfor from a Lua function. Unlike the void
/// delegates above, this one returns a bool. When func is present, that bool comes from the
/// wrapper's Call or CallWithSelf.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public System.Predicate<NS_Actor.HurtInfor> System_Predicate_NS_Actor_HurtInfor(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// With a null func, the predicate rejects every HurtInfor because default(bool) is false.
		// For example, List.FindAll given this predicate returns an empty list, and List.Exists
		// returns false.
		if (func == null) 
		{
			return new System.Predicate<NS_Actor.HurtInfor>(
				(NS_Actor.HurtInfor param0) => 
			{
				return default(bool);
			}
);
		}
		if (!flag)
		{
			// Without self, the predicate's result is whatever the wrapper's Call returns for each
			// HurtInfor.
			DelegateFactory.System_Predicate_NS_Actor_HurtInfor_Event target = new DelegateFactory.System_Predicate_NS_Actor_HurtInfor_Event(func);
			System.Predicate<NS_Actor.HurtInfor> result = new System.Predicate<NS_Actor.HurtInfor>(target.Call);
			// Records Call's MethodInfo on the wrapper, taken from the delegate just built.
			target.method = result.Method;
			return result;
		}
		else
		{
			// With self, the predicate is bound to CallWithSelf on a wrapper that also holds the
			// table.
			DelegateFactory.System_Predicate_NS_Actor_HurtInfor_Event target = new DelegateFactory.System_Predicate_NS_Actor_HurtInfor_Event(func, self);
			System.Predicate<NS_Actor.HurtInfor> result = new System.Predicate<NS_Actor.HurtInfor>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type check for System.Predicate of HurtInfor at stack index pos.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
private bool Check_System_Predicate_NS_Actor_HurtInfor(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Predicate<NS_Actor.HurtInfor>), L, pos);
	}

/// <summary>
/// Pushes the HurtInfor predicate to Lua via ToLua.Push.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
private void Push_System_Predicate_NS_Actor_HurtInfor(System.IntPtr L, System.Predicate<NS_Actor.HurtInfor> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

/// <summary>
/// Wraps a Lua function as a System.Action taking one HurtInfor. It takes the same input as the
/// predicate above but returns nothing.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public System.Action<NS_Actor.HurtInfor> System_Action_NS_Actor_HurtInfor(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) 
		{
			// The null-function fallback takes a HurtInfor and discards it.
			return new System.Action<NS_Actor.HurtInfor>(
				(NS_Actor.HurtInfor param0) => 
			{
				return ;
			}
);
		}
		if (!flag)
		{
			// Binds Call on a func-only wrapper. Whatever the Lua side produces on the wrapper's
			// call has no path back to the caller, because Action returns void.
			DelegateFactory.System_Action_NS_Actor_HurtInfor_Event target = new DelegateFactory.System_Action_NS_Actor_HurtInfor_Event(func);
			System.Action<NS_Actor.HurtInfor> result = new System.Action<NS_Actor.HurtInfor>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			// Self-bearing variant: func and self go into the wrapper, and CallWithSelf becomes
			// the delegate's target method.
			DelegateFactory.System_Action_NS_Actor_HurtInfor_Event target = new DelegateFactory.System_Action_NS_Actor_HurtInfor_Event(func, self);
			System.Action<NS_Actor.HurtInfor> result = new System.Action<NS_Actor.HurtInfor>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the value at pos against System.Action of HurtInfor.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
private bool Check_System_Action_NS_Actor_HurtInfor(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<NS_Actor.HurtInfor>), L, pos);
	}

/// <summary>
/// Pushes the HurtInfor action onto L's stack.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
private void Push_System_Action_NS_Actor_HurtInfor(System.IntPtr L, System.Action<NS_Actor.HurtInfor> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

/// <summary>
/// Builds a System.Comparison over two HurtInfor values, so a Lua function can order them. A
/// negative, zero or positive int from the bound method means less, equal or greater, per the
/// Comparison contract.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public System.Comparison<NS_Actor.HurtInfor> System_Comparison_NS_Actor_HurtInfor(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// With no function, every pair compares equal, because default(int) is 0. List.Sort is not
		// stable, so sorting with this fallback gives no guaranteed order among the items.
		if (func == null) 
		{
			return new System.Comparison<NS_Actor.HurtInfor>(
				(NS_Actor.HurtInfor param0, NS_Actor.HurtInfor param1) => 
			{
				return default(int);
			}
);
		}
		if (!flag)
		{
			// Without self, the comparison result is Call's int return for the pair of HurtInfor
			// arguments.
			DelegateFactory.System_Comparison_NS_Actor_HurtInfor_Event target = new DelegateFactory.System_Comparison_NS_Actor_HurtInfor_Event(func);
			System.Comparison<NS_Actor.HurtInfor> result = new System.Comparison<NS_Actor.HurtInfor>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			// With self, both HurtInfor values reach CallWithSelf on a wrapper that also keeps the
			// table.
			DelegateFactory.System_Comparison_NS_Actor_HurtInfor_Event target = new DelegateFactory.System_Comparison_NS_Actor_HurtInfor_Event(func, self);
			System.Comparison<NS_Actor.HurtInfor> result = new System.Comparison<NS_Actor.HurtInfor>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Reports whether pos holds a value usable as a Comparison of HurtInfor.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
private bool Check_System_Comparison_NS_Actor_HurtInfor(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Comparison<NS_Actor.HurtInfor>), L, pos);
	}

/// <summary>
/// Pushes the HurtInfor comparison onto the Lua stack.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
private void Push_System_Comparison_NS_Actor_HurtInfor(System.IntPtr L, System.Comparison<NS_Actor.HurtInfor> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

/// <summary>
/// Creates a ChatTableComponent.ItemCreatCall, a callback receiving one GameObject. Its signature
/// matches UILoopTableComponent.ItemCreatCall further down, but the two are distinct delegate
/// types, so each has its own factory, check and push.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public ChatTableComponent.ItemCreatCall ChatTableComponent_ItemCreatCall(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// A null func yields a callback that ignores the GameObject it is given.
		if (func == null) 
		{
			return new ChatTableComponent.ItemCreatCall(
				(UnityEngine.GameObject param0) => 
			{
				return ;
			}
);
		}
		if (!flag)
		{
			// The plain variant wraps only func and binds Call.
			DelegateFactory.ChatTableComponent_ItemCreatCall_Event target = new DelegateFactory.ChatTableComponent_ItemCreatCall_Event(func);
			ChatTableComponent.ItemCreatCall result = new ChatTableComponent.ItemCreatCall(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			// The self variant stores the table as well and binds CallWithSelf.
			DelegateFactory.ChatTableComponent_ItemCreatCall_Event target = new DelegateFactory.ChatTableComponent_ItemCreatCall_Event(func, self);
			ChatTableComponent.ItemCreatCall result = new ChatTableComponent.ItemCreatCall(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type check against ChatTableComponent.ItemCreatCall specifically. A
	/// UILoopTableComponent.ItemCreatCall value is a different type and is checked by its own
	/// method.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
private bool Check_ChatTableComponent_ItemCreatCall(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(ChatTableComponent.ItemCreatCall), L, pos);
	}

/// <summary>
/// Pushes a ChatTableComponent.ItemCreatCall onto L's stack.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
private void Push_ChatTableComponent_ItemCreatCall(System.IntPtr L, ChatTableComponent.ItemCreatCall o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

/// <summary>
/// Builds a ChatTableComponent.ItemUpdateCall, which takes two ints. It takes no GameObject, unlike
/// UILoopTableComponent.ItemUpdateCall, which takes a GameObject and an int.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public ChatTableComponent.ItemUpdateCall ChatTableComponent_ItemUpdateCall(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// The fallback accepts both ints and returns without acting on them.
		if (func == null) 
		{
			return new ChatTableComponent.ItemUpdateCall(
				(int param0, int param1) => 
			{
				return ;
			}
);
		}
		if (!flag)
		{
			// Without self, both int arguments go to the wrapper's Call.
			DelegateFactory.ChatTableComponent_ItemUpdateCall_Event target = new DelegateFactory.ChatTableComponent_ItemUpdateCall_Event(func);
			ChatTableComponent.ItemUpdateCall result = new ChatTableComponent.ItemUpdateCall(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			// With self, the wrapper is built from func and self, and CallWithSelf receives the
			// two ints.
			DelegateFactory.ChatTableComponent_ItemUpdateCall_Event target = new DelegateFactory.ChatTableComponent_ItemUpdateCall_Event(func, self);
			ChatTableComponent.ItemUpdateCall result = new ChatTableComponent.ItemUpdateCall(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks pos against ChatTableComponent.ItemUpdateCall.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
private bool Check_ChatTableComponent_ItemUpdateCall(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(ChatTableComponent.ItemUpdateCall), L, pos);
	}

/// <summary>
/// Pushes a ChatTableComponent.ItemUpdateCall via ToLua.Push.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
private void Push_ChatTableComponent_ItemUpdateCall(System.IntPtr L, ChatTableComponent.ItemUpdateCall o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

/// <summary>
/// Turns a Lua function into a UILoopTableComponent.ItemCreatCall taking one GameObject.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public UILoopTableComponent.ItemCreatCall UILoopTableComponent_ItemCreatCall(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) 
		{
			// The null-function case returns an empty handler, so callers need not test the result
			// for null.
			return new UILoopTableComponent.ItemCreatCall(
				(UnityEngine.GameObject param0) => 
			{
				return ;
			}
);
		}
		if (!flag)
		{
			// Binds Call on a wrapper holding only func.
			DelegateFactory.UILoopTableComponent_ItemCreatCall_Event target = new DelegateFactory.UILoopTableComponent_ItemCreatCall_Event(func);
			UILoopTableComponent.ItemCreatCall result = new UILoopTableComponent.ItemCreatCall(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			// Binds CallWithSelf on a wrapper holding func and self.
			DelegateFactory.UILoopTableComponent_ItemCreatCall_Event target = new DelegateFactory.UILoopTableComponent_ItemCreatCall_Event(func, self);
			UILoopTableComponent.ItemCreatCall result = new UILoopTableComponent.ItemCreatCall(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Reports whether pos holds a UILoopTableComponent.ItemCreatCall-compatible value.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
private bool Check_UILoopTableComponent_ItemCreatCall(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UILoopTableComponent.ItemCreatCall), L, pos);
	}

/// <summary>
/// Pushes a UILoopTableComponent.ItemCreatCall to Lua.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
private void Push_UILoopTableComponent_ItemCreatCall(System.IntPtr L, UILoopTableComponent.ItemCreatCall o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

/// <summary>
/// Creates a UILoopTableComponent.ItemUpdateCall taking a GameObject and an int.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public UILoopTableComponent.ItemUpdateCall UILoopTableComponent_ItemUpdateCall(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) 
		{
			// The fallback takes the GameObject and the int and does nothing with either.
			return new UILoopTableComponent.ItemUpdateCall(
				(UnityEngine.GameObject param0, int param1) => 
			{
				return ;
			}
);
		}
		if (!flag)
		{
			// Plain binding to Call, with no self table.
			DelegateFactory.UILoopTableComponent_ItemUpdateCall_Event target = new DelegateFactory.UILoopTableComponent_ItemUpdateCall_Event(func);
			UILoopTableComponent.ItemUpdateCall result = new UILoopTableComponent.ItemUpdateCall(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			// Self-bearing binding to CallWithSelf.
			DelegateFactory.UILoopTableComponent_ItemUpdateCall_Event target = new DelegateFactory.UILoopTableComponent_ItemUpdateCall_Event(func, self);
			UILoopTableComponent.ItemUpdateCall result = new UILoopTableComponent.ItemUpdateCall(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type check for UILoopTableComponent.ItemUpdateCall at pos.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
private bool Check_UILoopTableComponent_ItemUpdateCall(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UILoopTableComponent.ItemUpdateCall), L, pos);
	}

/// <summary>
/// Pushes the ItemUpdateCall delegate onto the Lua stack.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
private void Push_UILoopTableComponent_ItemUpdateCall(System.IntPtr L, UILoopTableComponent.ItemUpdateCall o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

/// <summary>
/// Builds a parameterless UILoopTableComponent.PullDownFinish from a Lua function. With no
/// arguments to forward, the Lua side receives at most the self table, and only when flag is true.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public UILoopTableComponent.PullDownFinish UILoopTableComponent_PullDownFinish(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) 
		{
			return new UILoopTableComponent.PullDownFinish(
				() => 
			{
				return ;
			}
);
		}
		if (!flag)
		{
			// Without self, the delegate simply triggers Call on the wrapper.
			DelegateFactory.UILoopTableComponent_PullDownFinish_Event target = new DelegateFactory.UILoopTableComponent_PullDownFinish_Event(func);
			UILoopTableComponent.PullDownFinish result = new UILoopTableComponent.PullDownFinish(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			// With self, the delegate triggers CallWithSelf on a wrapper that also holds the
			// table.
			DelegateFactory.UILoopTableComponent_PullDownFinish_Event target = new DelegateFactory.UILoopTableComponent_PullDownFinish_Event(func, self);
			UILoopTableComponent.PullDownFinish result = new UILoopTableComponent.PullDownFinish(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks pos against UILoopTableComponent.PullDownFinish.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
private bool Check_UILoopTableComponent_PullDownFinish(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UILoopTableComponent.PullDownFinish), L, pos);
	}

/// <summary>
/// Pushes a PullDownFinish onto L's stack.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
private void Push_UILoopTableComponent_PullDownFinish(System.IntPtr L, UILoopTableComponent.PullDownFinish o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

/// <summary>
/// Builds a UILoopTableComponent.PullUpFinish. Like PullDownFinish it has no parameters, yet it is
/// a separate delegate type with its own wrapper class.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public UILoopTableComponent.PullUpFinish UILoopTableComponent_PullUpFinish(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) 
		{
			// The no-function fallback is again an empty parameterless lambda.
			return new UILoopTableComponent.PullUpFinish(
				() => 
			{
				return ;
			}
);
		}
		if (!flag)
		{
			// Binds Call on a wrapper that holds only func.
			DelegateFactory.UILoopTableComponent_PullUpFinish_Event target = new DelegateFactory.UILoopTableComponent_PullUpFinish_Event(func);
			UILoopTableComponent.PullUpFinish result = new UILoopTableComponent.PullUpFinish(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			// Binds CallWithSelf on a wrapper that holds func and self.
			DelegateFactory.UILoopTableComponent_PullUpFinish_Event target = new DelegateFactory.UILoopTableComponent_PullUpFinish_Event(func, self);
			UILoopTableComponent.PullUpFinish result = new UILoopTableComponent.PullUpFinish(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type check for PullUpFinish. A PullDownFinish value is a different type and is checked by
	/// its own method.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
private bool Check_UILoopTableComponent_PullUpFinish(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UILoopTableComponent.PullUpFinish), L, pos);
	}

/// <summary>
/// Pushes a PullUpFinish via ToLua.Push.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
private void Push_UILoopTableComponent_PullUpFinish(System.IntPtr L, UILoopTableComponent.PullUpFinish o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

/// <summary>
/// Wraps a Lua function as an AudioMatchCalculator.CalcDone, which takes a single double.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public AudioMatchCalculator.CalcDone AudioMatchCalculator_CalcDone(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) 
		{
			// When func is null, the double passed in is discarded.
			return new AudioMatchCalculator.CalcDone(
				(double param0) => 
			{
				return ;
			}
);
		}
		if (!flag)
		{
			// The flag-false path forwards the double to the wrapper's Call.
			DelegateFactory.AudioMatchCalculator_CalcDone_Event target = new DelegateFactory.AudioMatchCalculator_CalcDone_Event(func);
			AudioMatchCalculator.CalcDone result = new AudioMatchCalculator.CalcDone(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			// The flag-true path forwards it to CallWithSelf on a wrapper that also keeps self.
			DelegateFactory.AudioMatchCalculator_CalcDone_Event target = new DelegateFactory.AudioMatchCalculator_CalcDone_Event(func, self);
			AudioMatchCalculator.CalcDone result = new AudioMatchCalculator.CalcDone(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Reports whether pos holds a value usable as CalcDone.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
private bool Check_AudioMatchCalculator_CalcDone(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(AudioMatchCalculator.CalcDone), L, pos);
	}

/// <summary>
/// Pushes a CalcDone delegate onto the Lua stack.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
private void Push_AudioMatchCalculator_CalcDone(System.IntPtr L, AudioMatchCalculator.CalcDone o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

/// <summary>
/// Builds a System.Action taking two floats and a Vector2. The method name spells the generic
/// arguments in order.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public System.Action<float,float,UnityEngine.Vector2> System_Action_float_float_UnityEngine_Vector2(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) 
		{
			// The fallback accepts all three arguments and ignores them.
			return new System.Action<float, float, UnityEngine.Vector2>(
				(float param0, float param1, UnityEngine.Vector2 param2) => 
			{
				return ;
			}
);
		}
		if (!flag)
		{
			// Binds Call on a func-only wrapper, which receives the three arguments in the same
			// order.
			DelegateFactory.System_Action_float_float_UnityEngine_Vector2_Event target = new DelegateFactory.System_Action_float_float_UnityEngine_Vector2_Event(func);
			System.Action<float, float, UnityEngine.Vector2> result = new System.Action<float, float, UnityEngine.Vector2>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			// Binds CallWithSelf on a wrapper holding func and self.
			DelegateFactory.System_Action_float_float_UnityEngine_Vector2_Event target = new DelegateFactory.System_Action_float_float_UnityEngine_Vector2_Event(func, self);
			System.Action<float, float, UnityEngine.Vector2> result = new System.Action<float, float, UnityEngine.Vector2>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks pos against the three-argument System.Action type.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
private bool Check_System_Action_float_float_UnityEngine_Vector2(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<float, float, UnityEngine.Vector2>), L, pos);
	}

/// <summary>
/// Pushes the float, float, Vector2 action to Lua.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
private void Push_System_Action_float_float_UnityEngine_Vector2(System.IntPtr L, System.Action<float, float, UnityEngine.Vector2> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

/// <summary>
/// Creates a System.Action taking a float and a ZoomTouchState.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public System.Action<float,ZoomTouchState> System_Action_float_ZoomTouchState(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) 
		{
			// A null func yields an action that ignores both arguments.
			return new System.Action<float, ZoomTouchState>(
				(float param0, ZoomTouchState param1) => 
			{
				return ;
			}
);
		}
		if (!flag)
		{
			// Without self, both values reach the wrapper's Call.
			DelegateFactory.System_Action_float_ZoomTouchState_Event target = new DelegateFactory.System_Action_float_ZoomTouchState_Event(func);
			System.Action<float, ZoomTouchState> result = new System.Action<float, ZoomTouchState>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			// With self, both values reach CallWithSelf.
			DelegateFactory.System_Action_float_ZoomTouchState_Event target = new DelegateFactory.System_Action_float_ZoomTouchState_Event(func, self);
			System.Action<float, ZoomTouchState> result = new System.Action<float, ZoomTouchState>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type check for System.Action of float and ZoomTouchState.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
private bool Check_System_Action_float_ZoomTouchState(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<float, ZoomTouchState>), L, pos);
	}

/// <summary>
/// Pushes the float, ZoomTouchState action onto L's stack.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
private void Push_System_Action_float_ZoomTouchState(System.IntPtr L, System.Action<float, ZoomTouchState> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

/// <summary>
/// Builds a System.Action taking two ZoomTouchState values.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public System.Action<ZoomTouchState,ZoomTouchState> System_Action_ZoomTouchState_ZoomTouchState(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) 
		{
			// The fallback takes both states and does nothing.
			return new System.Action<ZoomTouchState, ZoomTouchState>(
				(ZoomTouchState param0, ZoomTouchState param1) => 
			{
				return ;
			}
);
		}
		if (!flag)
		{
			// Plain binding: Call receives the two states in argument order.
			DelegateFactory.System_Action_ZoomTouchState_ZoomTouchState_Event target = new DelegateFactory.System_Action_ZoomTouchState_ZoomTouchState_Event(func);
			System.Action<ZoomTouchState, ZoomTouchState> result = new System.Action<ZoomTouchState, ZoomTouchState>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			// Self binding: CallWithSelf receives them on a wrapper that also holds the table.
			DelegateFactory.System_Action_ZoomTouchState_ZoomTouchState_Event target = new DelegateFactory.System_Action_ZoomTouchState_ZoomTouchState_Event(func, self);
			System.Action<ZoomTouchState, ZoomTouchState> result = new System.Action<ZoomTouchState, ZoomTouchState>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks pos against System.Action of two ZoomTouchState values.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
private bool Check_System_Action_ZoomTouchState_ZoomTouchState(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<ZoomTouchState, ZoomTouchState>), L, pos);
	}

/// <summary>
/// Pushes the two-state action to Lua.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
private void Push_System_Action_ZoomTouchState_ZoomTouchState(System.IntPtr L, System.Action<ZoomTouchState, ZoomTouchState> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

/// <summary>
/// Creates a System.Action of two floats. It is a different type from the three-argument float,
/// float, Vector2 action above, even though the first two parameters match.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public System.Action<float,float> System_Action_float_float(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) 
		{
			// With no function, the two floats are ignored.
			return new System.Action<float, float>(
				(float param0, float param1) => 
			{
				return ;
			}
);
		}
		if (!flag)
		{
			// Binds Call on a wrapper holding only func.
			DelegateFactory.System_Action_float_float_Event target = new DelegateFactory.System_Action_float_float_Event(func);
			System.Action<float, float> result = new System.Action<float, float>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			// Binds CallWithSelf on a wrapper holding func and self.
			DelegateFactory.System_Action_float_float_Event target = new DelegateFactory.System_Action_float_float_Event(func, self);
			System.Action<float, float> result = new System.Action<float, float>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type check for System.Action of two floats.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
private bool Check_System_Action_float_float(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<float, float>), L, pos);
	}

/// <summary>
/// Pushes the two-float action onto the Lua stack.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
private void Push_System_Action_float_float(System.IntPtr L, System.Action<float, float> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

/// <summary>
/// Wraps a Lua function as a System.Action over a UnityEngine PlayableDirector.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public System.Action<UnityEngine.Playables.PlayableDirector> System_Action_UnityEngine_Playables_PlayableDirector(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) 
		{
			// The fallback takes a PlayableDirector and returns without touching it.
			return new System.Action<UnityEngine.Playables.PlayableDirector>(
				(UnityEngine.Playables.PlayableDirector param0) => 
			{
				return ;
			}
);
		}
		if (!flag)
		{
			// Without self, the director passed in goes to the wrapper's Call.
			DelegateFactory.System_Action_UnityEngine_Playables_PlayableDirector_Event target = new DelegateFactory.System_Action_UnityEngine_Playables_PlayableDirector_Event(func);
			System.Action<UnityEngine.Playables.PlayableDirector> result = new System.Action<UnityEngine.Playables.PlayableDirector>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			// With self, the director goes to CallWithSelf.
			DelegateFactory.System_Action_UnityEngine_Playables_PlayableDirector_Event target = new DelegateFactory.System_Action_UnityEngine_Playables_PlayableDirector_Event(func, self);
			System.Action<UnityEngine.Playables.PlayableDirector> result = new System.Action<UnityEngine.Playables.PlayableDirector>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks pos against System.Action of PlayableDirector.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
private bool Check_System_Action_UnityEngine_Playables_PlayableDirector(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Playables.PlayableDirector>), L, pos);
	}

/// <summary>
/// Pushes the PlayableDirector action to Lua.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
private void Push_System_Action_UnityEngine_Playables_PlayableDirector(System.IntPtr L, System.Action<UnityEngine.Playables.PlayableDirector> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

/// <summary>
/// Builds a Callback of string, a generic delegate taking one string. Callback itself is not one of
/// the System delegate types.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public Callback<string> Callback_string(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) 
		{
			// A null func yields a callback that discards the string, whether or not that string
			// is null.
			return new Callback<string>(
				(string param0) => 
			{
				return ;
			}
);
		}
		if (!flag)
		{
			// Binds Call on a func-only wrapper.
			DelegateFactory.Callback_string_Event target = new DelegateFactory.Callback_string_Event(func);
			Callback<string> result = new Callback<string>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			// Binds CallWithSelf on a wrapper that also keeps the self table.
			DelegateFactory.Callback_string_Event target = new DelegateFactory.Callback_string_Event(func, self);
			Callback<string> result = new Callback<string>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks pos against Callback of string.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
private bool Check_Callback_string(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(Callback<string>), L, pos);
	}

/// <summary>
/// Pushes a string Callback onto L's stack.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
private void Push_Callback_string(System.IntPtr L, Callback<string> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

/// <summary>
/// Creates a System.Action over UnityEngine.Object. Because of variance, a method taking any base
/// type of UnityEngine.Object could be bound to such a delegate, but here it is always bound to the
/// wrapper's own Call or CallWithSelf.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public System.Action<UnityEngine.Object> System_Action_UnityEngine_Object(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) 
		{
			// The fallback takes a UnityEngine.Object and ignores it.
			return new System.Action<UnityEngine.Object>(
				(UnityEngine.Object param0) => 
			{
				return ;
			}
);
		}
		if (!flag)
		{
			// Without self, the object goes to the wrapper's Call.
			DelegateFactory.System_Action_UnityEngine_Object_Event target = new DelegateFactory.System_Action_UnityEngine_Object_Event(func);
			System.Action<UnityEngine.Object> result = new System.Action<UnityEngine.Object>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			// With self, the object goes to CallWithSelf on a wrapper built from func and self.
			DelegateFactory.System_Action_UnityEngine_Object_Event target = new DelegateFactory.System_Action_UnityEngine_Object_Event(func, self);
			System.Action<UnityEngine.Object> result = new System.Action<UnityEngine.Object>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks pos against System.Action of UnityEngine.Object.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
private bool Check_System_Action_UnityEngine_Object(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Object>), L, pos);
	}

/// <summary>
/// Pushes the UnityEngine.Object action onto the Lua stack through ToLua.Push.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
private void Push_System_Action_UnityEngine_Object(System.IntPtr L, System.Action<UnityEngine.Object> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}
}

public static partial class LuaBinder
{
	/// <summary>
	/// Lua-callable factory that turns a Lua function into a UIEventListener.KeyCodeDelegate and
	/// hands it back to Lua as its single return value. The MonoPInvokeCallback attribute lets
	/// native Lua call this static method through a function pointer under ahead-of-time
	/// compilation. That is why it takes only the raw state pointer and returns the number of
	/// values it pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int UIEventListener_KeyCodeDelegate(System.IntPtr L)
	{
		try
		{
			// The stack height is the number of arguments Lua passed, and it alone chooses between
			// the one-argument and the two-argument form below.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// Slot 1 must be a function in every form. An empty call or a non-function fails here,
			// before either branch runs, and that failure is handled by the catch block.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// With exactly one argument, the delegate calls the Lua function with only the event's
			// own arguments.
			if (count == 1)
			{
				System.Delegate d = LuaInterface.DelegateTraits<UIEventListener.KeyCodeDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, d);
			}
			else
			{
				// Every count other than 1 reaches this branch, for example 2 or 3. Slot 2 must
				// then be a table, and any arguments after slot 2 are never read.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// Binding the table makes the delegate pass that table to the Lua function ahead
				// of the event arguments, so a function written as a method on the table gets its
				// self.
				System.Delegate d = LuaInterface.DelegateTraits<UIEventListener.KeyCodeDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, d);
			}

			// One value, the new delegate, is left on the stack for the Lua caller.
			return 1;
		}
		catch (System.Exception e)
		{
			// Turning the .NET exception into a Lua error here keeps it from unwinding through the
			// native Lua frames that called this callback.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Factory for UIPanel.OnGeometryUpdated with the same contract as the key-code factory above.
	/// A function alone gives an unbound delegate, and a function plus a table gives a delegate
	/// that passes the table first.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int UIPanel_OnGeometryUpdated(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate d = LuaInterface.DelegateTraits<UIPanel.OnGeometryUpdated>.Create(func);
				LuaInterface.ToLua.Push(L, d);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate d = LuaInterface.DelegateTraits<UIPanel.OnGeometryUpdated>.Create(func, self);
				LuaInterface.ToLua.Push(L, d);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Builds a UIPanel.OnClippingMoved delegate from Lua. A call with (fn) returns a plain
	/// wrapper, a call with (fn, tbl) returns one bound to tbl, and each returns exactly one value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int UIPanel_OnClippingMoved(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate d = LuaInterface.DelegateTraits<UIPanel.OnClippingMoved>.Create(func);
				LuaInterface.ToLua.Push(L, d);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate d = LuaInterface.DelegateTraits<UIPanel.OnClippingMoved>.Create(func, self);
				LuaInterface.ToLua.Push(L, d);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Wraps a Lua function as a UIPopupList.LegacyEvent delegate. Slot 1 is checked as a function
	/// before the argument count is looked at, so even a two-argument call with a bad first slot
	/// fails at that check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int UIPopupList_LegacyEvent(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate d = LuaInterface.DelegateTraits<UIPopupList.LegacyEvent>.Create(func);
				LuaInterface.ToLua.Push(L, d);
			}
			else
			{
				// A non-table in slot 2, such as a number or a string, makes this check fail, and
				// the error goes through the catch block instead of producing a delegate.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate d = LuaInterface.DelegateTraits<UIPopupList.LegacyEvent>.Create(func, self);
				LuaInterface.ToLua.Push(L, d);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Factory for UITable.OnReposition delegates. It uses the same count-based choice between an
	/// unbound wrapper and a wrapper bound to a table.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int UITable_OnReposition(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate d = LuaInterface.DelegateTraits<UITable.OnReposition>.Create(func);
				LuaInterface.ToLua.Push(L, d);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate d = LuaInterface.DelegateTraits<UITable.OnReposition>.Create(func, self);
				LuaInterface.ToLua.Push(L, d);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Localization.LoadFunction factory. Only the delegate type differs from the factories above,
	/// so when C# invokes the result, the Lua function receives that delegate's parameters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int Localization_LoadFunction(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate d = LuaInterface.DelegateTraits<Localization.LoadFunction>.Create(func);
				LuaInterface.ToLua.Push(L, d);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate d = LuaInterface.DelegateTraits<Localization.LoadFunction>.Create(func, self);
				LuaInterface.ToLua.Push(L, d);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Creates a Localization.OnLocalizeNotification delegate from a Lua function, optionally bound
	/// to a table in slot 2, and returns it as the only result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int Localization_OnLocalizeNotification(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate d = LuaInterface.DelegateTraits<Localization.OnLocalizeNotification>.Create(func);
				LuaInterface.ToLua.Push(L, d);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate d = LuaInterface.DelegateTraits<Localization.OnLocalizeNotification>.Create(func, self);
				LuaInterface.ToLua.Push(L, d);
			}

			// Returning 1 tells Lua to take the top stack value, which is the delegate pushed by
			// whichever branch ran.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Factory for InputDetermine.OnClickScreen delegates. The one-argument form wraps the function
	/// alone, and any longer call binds the table found in slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int InputDetermine_OnClickScreen(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate d = LuaInterface.DelegateTraits<InputDetermine.OnClickScreen>.Create(func);
				LuaInterface.ToLua.Push(L, d);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate d = LuaInterface.DelegateTraits<InputDetermine.OnClickScreen>.Create(func, self);
				LuaInterface.ToLua.Push(L, d);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Produces a CmdTable.Command delegate that forwards its invocations to a Lua function, with
	/// or without a bound table.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int CmdTable_Command(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// An explicit trailing nil still counts toward lua_gettop, so a call written as (fn,
			// nil) is treated as the two-argument form and goes to the table branch.
			if (count == 1)
			{
				System.Delegate d = LuaInterface.DelegateTraits<CmdTable.Command>.Create(func);
				LuaInterface.ToLua.Push(L, d);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate d = LuaInterface.DelegateTraits<CmdTable.Command>.Create(func, self);
				LuaInterface.ToLua.Push(L, d);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Factory for JiggleControl.JoystickMoveHandler. Slot 1 is the function, and slot 2, when
	/// present, is the table to pass first on each call.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int JiggleControl_JoystickMoveHandler(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate d = LuaInterface.DelegateTraits<JiggleControl.JoystickMoveHandler>.Create(func);
				LuaInterface.ToLua.Push(L, d);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate d = LuaInterface.DelegateTraits<JiggleControl.JoystickMoveHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, d);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Factory for JiggleControl.JoystickMoveEndHandler, identical in flow to the move-handler
	/// factory just above apart from the delegate type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int JiggleControl_JoystickMoveEndHandler(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate d = LuaInterface.DelegateTraits<JiggleControl.JoystickMoveEndHandler>.Create(func);
				LuaInterface.ToLua.Push(L, d);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate d = LuaInterface.DelegateTraits<JiggleControl.JoystickMoveEndHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, d);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Factory for JiggleControl.JoystickShowHandler. It follows the same count rule: one argument
	/// gives an unbound delegate, and two or more give a table-bound one.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int JiggleControl_JoystickShowHandler(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate d = LuaInterface.DelegateTraits<JiggleControl.JoystickShowHandler>.Create(func);
				LuaInterface.ToLua.Push(L, d);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate d = LuaInterface.DelegateTraits<JiggleControl.JoystickShowHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, d);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Factory for CollisionDetector.ConllisionCallBack, using the delegate type name exactly as
	/// CollisionDetector declares it. Renaming that type requires changing both generic arguments
	/// in this method.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int CollisionDetector_ConllisionCallBack(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate d = LuaInterface.DelegateTraits<CollisionDetector.ConllisionCallBack>.Create(func);
				LuaInterface.ToLua.Push(L, d);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate d = LuaInterface.DelegateTraits<CollisionDetector.ConllisionCallBack>.Create(func, self);
				LuaInterface.ToLua.Push(L, d);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Creates a UIVoiceSlipUp.BoolDelegate wrapper around a Lua function. The delegate's signature
	/// decides which values the Lua side receives when C# fires it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int UIVoiceSlipUp_BoolDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate d = LuaInterface.DelegateTraits<UIVoiceSlipUp.BoolDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, d);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate d = LuaInterface.DelegateTraits<UIVoiceSlipUp.BoolDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, d);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Creates a UIVoiceSlipUp.VoidDelegate wrapper. Argument handling is the same as for the other
	/// UIVoiceSlipUp factories.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int UIVoiceSlipUp_VoidDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate d = LuaInterface.DelegateTraits<UIVoiceSlipUp.VoidDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, d);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate d = LuaInterface.DelegateTraits<UIVoiceSlipUp.VoidDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, d);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Creates a UIVoiceSlipUp.VectorDelegate wrapper. For example, (fn, tbl) has a count of 2, so
	/// tbl is checked as a table and bound.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int UIVoiceSlipUp_VectorDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate d = LuaInterface.DelegateTraits<UIVoiceSlipUp.VectorDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, d);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate d = LuaInterface.DelegateTraits<UIVoiceSlipUp.VectorDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, d);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Factory for ChatTableComponent.ItemCreatCall delegates, with the same one-or-two-argument
	/// contract as the other factories.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int ChatTableComponent_ItemCreatCall(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate d = LuaInterface.DelegateTraits<ChatTableComponent.ItemCreatCall>.Create(func);
				LuaInterface.ToLua.Push(L, d);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate d = LuaInterface.DelegateTraits<ChatTableComponent.ItemCreatCall>.Create(func, self);
				LuaInterface.ToLua.Push(L, d);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Factory for ChatTableComponent.ItemUpdateCall delegates. It pairs with the create-call
	/// factory above, and the two differ only in the delegate type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int ChatTableComponent_ItemUpdateCall(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate d = LuaInterface.DelegateTraits<ChatTableComponent.ItemUpdateCall>.Create(func);
				LuaInterface.ToLua.Push(L, d);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate d = LuaInterface.DelegateTraits<ChatTableComponent.ItemUpdateCall>.Create(func, self);
				LuaInterface.ToLua.Push(L, d);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Factory for UILoopTableComponent.ItemCreatCall. This is a separate nested type from
	/// ChatTableComponent.ItemCreatCall, so each needs its own factory.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int UILoopTableComponent_ItemCreatCall(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate d = LuaInterface.DelegateTraits<UILoopTableComponent.ItemCreatCall>.Create(func);
				LuaInterface.ToLua.Push(L, d);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate d = LuaInterface.DelegateTraits<UILoopTableComponent.ItemCreatCall>.Create(func, self);
				LuaInterface.ToLua.Push(L, d);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Factory for UILoopTableComponent.ItemUpdateCall delegates, built from a Lua function and an
	/// optional table.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int UILoopTableComponent_ItemUpdateCall(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate d = LuaInterface.DelegateTraits<UILoopTableComponent.ItemUpdateCall>.Create(func);
				LuaInterface.ToLua.Push(L, d);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate d = LuaInterface.DelegateTraits<UILoopTableComponent.ItemUpdateCall>.Create(func, self);
				LuaInterface.ToLua.Push(L, d);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Factory for UILoopTableComponent.PullDownFinish. With one argument, no table is read and the
	/// function is called directly.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int UILoopTableComponent_PullDownFinish(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate d = LuaInterface.DelegateTraits<UILoopTableComponent.PullDownFinish>.Create(func);
				LuaInterface.ToLua.Push(L, d);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate d = LuaInterface.DelegateTraits<UILoopTableComponent.PullDownFinish>.Create(func, self);
				LuaInterface.ToLua.Push(L, d);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Factory for UILoopTableComponent.PullUpFinish. It has the same flow as PullDownFinish above,
	/// apart from the delegate type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int UILoopTableComponent_PullUpFinish(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate d = LuaInterface.DelegateTraits<UILoopTableComponent.PullUpFinish>.Create(func);
				LuaInterface.ToLua.Push(L, d);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate d = LuaInterface.DelegateTraits<UILoopTableComponent.PullUpFinish>.Create(func, self);
				LuaInterface.ToLua.Push(L, d);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Factory for AudioMatchCalculator.CalcDone delegates. As in every factory here, the result is
	/// one pushed delegate, or a Lua error if the argument checks fail.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int AudioMatchCalculator_CalcDone(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate d = LuaInterface.DelegateTraits<AudioMatchCalculator.CalcDone>.Create(func);
				LuaInterface.ToLua.Push(L, d);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate d = LuaInterface.DelegateTraits<AudioMatchCalculator.CalcDone>.Create(func, self);
				LuaInterface.ToLua.Push(L, d);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			// As in every factory here, an exception raised by the argument checks or by delegate
			// creation reaches Lua as an error rather than as a return value.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}

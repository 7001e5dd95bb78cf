public static partial class LuaBinder
{
	/// <summary>
	/// Registered as a native Lua C function, so its signature is fixed by LuaCSFunction: it takes
	/// the raw Lua state and returns how many results it left on the stack. Every method in this
	/// class follows this same shape for a different delegate type; this one builds a
	/// System.Action&lt;UnityEngine.Texture2D&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_UnityEngine_Texture2D(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed, and that count alone picks the
			// branch below: a call f(fn) gives 1, f(fn, tbl) gives 2.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Argument 1 must be a Lua function in both branches. If it is missing or of another
			// type, the check fails here, before any delegate is built.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// Exactly one argument means a plain function with no table to pair it with.
			if (count == 1)
			{
				System.Delegate objt = LuaInterface.DelegateTraits<System.Action<UnityEngine.Texture2D>>.Create(func);
				LuaInterface.ToLua.Push(L, objt);
			}
			else
			{
				// Any count other than 1 lands here. A call such as f(fn, tbl, x) gives count 3,
				// still reads only index 2 as the table, and leaves x unread.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// The table is passed to Create together with the function, so the resulting
				// delegate holds both rather than the function alone.
				System.Delegate objt = LuaInterface.DelegateTraits<System.Action<UnityEngine.Texture2D>>.Create(func, self);
				LuaInterface.ToLua.Push(L, objt);
			}
			// The one value left on the stack is the delegate pushed by whichever branch ran, so
			// the result count is always 1 on success.
			return 1;
		}
		catch (System.Exception e)
		{
			// A .NET exception must not unwind into the native Lua caller. toluaL_exception turns
			// it into a Lua-side error, and its return value is handed back unchanged as this
			// method's result.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same pattern for a two-parameter delegate, System.Action&lt;string,
	/// Best.AssetCache&lt;UnityEngine.GameObject&gt;.Bucket&gt;. The full generic type is written
	/// out in both branches, so a change to the target type must be made in both places or the two
	/// branches would build different delegates.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_string_Best_AssetCache_UnityEngine_GameObject_Bucket(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// The DelegateTraits type argument is the only thing that sets this method apart
				// from its siblings; it fixes which delegate type the Lua function is wrapped as.
				System.Delegate objt = LuaInterface.DelegateTraits<System.Action<string, Best.AssetCache<UnityEngine.GameObject>.Bucket>>.Create(func);
				LuaInterface.ToLua.Push(L, objt);
			}
			else
			{
				// Argument 2 is checked as a table; a number or string in that slot fails the
				// check and no delegate is pushed.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate objt = LuaInterface.DelegateTraits<System.Action<string, Best.AssetCache<UnityEngine.GameObject>.Bucket>>.Create(func, self);
				LuaInterface.ToLua.Push(L, objt);
			}
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as System.Predicate&lt;NS_Beast.BeastSkillInfo&gt;. Unlike the Action
	/// wrappers this delegate type has a return value, but this method only builds and pushes the
	/// delegate; invoking it, and reading what the Lua function returns, happens later through the
	/// delegate itself.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Predicate_NS_Beast_BeastSkillInfo(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// No table was given, so Create receives the function alone.
				System.Delegate objt = LuaInterface.DelegateTraits<System.Predicate<NS_Beast.BeastSkillInfo>>.Create(func);
				LuaInterface.ToLua.Push(L, objt);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// With a table, Create receives both arguments; the table must already be on the
				// stack at index 2.
				System.Delegate objt = LuaInterface.DelegateTraits<System.Predicate<NS_Beast.BeastSkillInfo>>.Create(func, self);
				LuaInterface.ToLua.Push(L, objt);
			}
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds System.Action&lt;NS_Beast.BeastSkillInfo&gt;, the no-result counterpart of the
	/// Predicate wrapper above over the same element type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_NS_Beast_BeastSkillInfo(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// The test is equality with 1, not count < 2. A call with zero arguments never reaches
			// it, because it has already failed at the function check on index 1.
			if (count == 1)
			{
				System.Delegate objt = LuaInterface.DelegateTraits<System.Action<NS_Beast.BeastSkillInfo>>.Create(func);
				LuaInterface.ToLua.Push(L, objt);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate objt = LuaInterface.DelegateTraits<System.Action<NS_Beast.BeastSkillInfo>>.Create(func, self);
				LuaInterface.ToLua.Push(L, objt);
			}
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds System.Comparison&lt;NS_Beast.BeastSkillInfo&gt;. With the Predicate and Action
	/// wrappers above, Lua can obtain three delegate shapes over the same element type from three
	/// separate entry points.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Comparison_NS_Beast_BeastSkillInfo(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// The delegate is created and pushed in one step per branch; nothing is cached, so
				// each call from Lua yields a new delegate object.
				System.Delegate objt = LuaInterface.DelegateTraits<System.Comparison<NS_Beast.BeastSkillInfo>>.Create(func);
				LuaInterface.ToLua.Push(L, objt);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate objt = LuaInterface.DelegateTraits<System.Comparison<NS_Beast.BeastSkillInfo>>.Create(func, self);
				LuaInterface.ToLua.Push(L, objt);
			}
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds the PlaybackDelegate nested in WellFired.USSequencer. The binding code does not
	/// depend on that delegate's parameter list, which is why the UpdateDelegate wrapper that
	/// follows is identical apart from its type argument.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int WellFired_USSequencer_PlaybackDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// Single-argument form: the function becomes the delegate with no table attached.
				System.Delegate objt = LuaInterface.DelegateTraits<WellFired.USSequencer.PlaybackDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, objt);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate objt = LuaInterface.DelegateTraits<WellFired.USSequencer.PlaybackDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, objt);
			}
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds WellFired.USSequencer.UpdateDelegate in the same way as PlaybackDelegate above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int WellFired_USSequencer_UpdateDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// Two arguments, or more, select the table form; one selects the plain form.
			if (count == 1)
			{
				System.Delegate objt = LuaInterface.DelegateTraits<WellFired.USSequencer.UpdateDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, objt);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate objt = LuaInterface.DelegateTraits<WellFired.USSequencer.UpdateDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, objt);
			}
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds NS_AI.AICommon.checkFunc from a Lua function, optionally paired with a table given as
	/// the second argument.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int NS_AI_AICommon_checkFunc(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// The Create overload taking only the function is used when count is 1.
				System.Delegate objt = LuaInterface.DelegateTraits<NS_AI.AICommon.checkFunc>.Create(func);
				LuaInterface.ToLua.Push(L, objt);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// The two-argument Create overload is used for every count other than 1 that
				// survives the checks.
				System.Delegate objt = LuaInterface.DelegateTraits<NS_AI.AICommon.checkFunc>.Create(func, self);
				LuaInterface.ToLua.Push(L, objt);
			}
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame, a delegate type
	/// nested two levels deep; the fully qualified name keeps it unambiguous inside this global
	/// class.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RenderHeads_Media_AVProVideo_MediaPlayer_ProcessExtractedFrame(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate objt = LuaInterface.DelegateTraits<RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame>.Create(func);
				LuaInterface.ToLua.Push(L, objt);
			}
			else
			{
				// CheckLuaTable reads index 2 only after the function at index 1 has been
				// accepted, so the arguments are checked in order.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate objt = LuaInterface.DelegateTraits<RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame>.Create(func, self);
				LuaInterface.ToLua.Push(L, objt);
			}
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds BehaviorDesigner.Runtime.Behavior.BehaviorHandler using the same
	/// function-then-optional-table convention as every wrapper here.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int BehaviorDesigner_Runtime_Behavior_BehaviorHandler(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate objt = LuaInterface.DelegateTraits<BehaviorDesigner.Runtime.Behavior.BehaviorHandler>.Create(func);
				LuaInterface.ToLua.Push(L, objt);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate objt = LuaInterface.DelegateTraits<BehaviorDesigner.Runtime.Behavior.BehaviorHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, objt);
			}
			return 1;
		}
		catch (System.Exception e)
		{
			// Errors from either check or from Create are reported back to Lua through
			// toluaL_exception instead of escaping as .NET exceptions.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds UIScrollView.OnDragNotification. Like all methods in this class it is private and
	/// static, so Lua reaches it only through the function pointer that the attribute above marks
	/// as callable from native code.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UIScrollView_OnDragNotification(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate objt = LuaInterface.DelegateTraits<UIScrollView.OnDragNotification>.Create(func);
				LuaInterface.ToLua.Push(L, objt);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// The table comes from the Lua stack, so the delegate stays tied to that Lua table
				// and function.
				System.Delegate objt = LuaInterface.DelegateTraits<UIScrollView.OnDragNotification>.Create(func, self);
				LuaInterface.ToLua.Push(L, objt);
			}
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds UIGrid.OnReposition.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UIGrid_OnReposition(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate objt = LuaInterface.DelegateTraits<UIGrid.OnReposition>.Create(func);
				// Push places the delegate on the Lua stack; the return of 1 below tells Lua to
				// take that one value.
				LuaInterface.ToLua.Push(L, objt);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate objt = LuaInterface.DelegateTraits<UIGrid.OnReposition>.Create(func, self);
				LuaInterface.ToLua.Push(L, objt);
			}
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds UIWidget.OnDimensionsChanged; the three UIWidget wrappers that follow differ only in
	/// the nested delegate type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UIWidget_OnDimensionsChanged(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate objt = LuaInterface.DelegateTraits<UIWidget.OnDimensionsChanged>.Create(func);
				LuaInterface.ToLua.Push(L, objt);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate objt = LuaInterface.DelegateTraits<UIWidget.OnDimensionsChanged>.Create(func, self);
				LuaInterface.ToLua.Push(L, objt);
			}
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds UIWidget.OnPostFillCallback.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UIWidget_OnPostFillCallback(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate objt = LuaInterface.DelegateTraits<UIWidget.OnPostFillCallback>.Create(func);
				LuaInterface.ToLua.Push(L, objt);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// Table form; a Lua call passing the function and its table reaches this branch
				// with count 2.
				System.Delegate objt = LuaInterface.DelegateTraits<UIWidget.OnPostFillCallback>.Create(func, self);
				LuaInterface.ToLua.Push(L, objt);
			}
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds UIWidget.HitCheck, which, like the Predicate wrapper, is converted here without any
	/// handling specific to its return type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UIWidget_HitCheck(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate objt = LuaInterface.DelegateTraits<UIWidget.HitCheck>.Create(func);
				LuaInterface.ToLua.Push(L, objt);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate objt = LuaInterface.DelegateTraits<UIWidget.HitCheck>.Create(func, self);
				LuaInterface.ToLua.Push(L, objt);
			}
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds UIDrawCall.OnRenderCallback.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UIDrawCall_OnRenderCallback(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// For a call f(fn) the stack holds only the function, count is 1, and this branch
			// runs.
			if (count == 1)
			{
				System.Delegate objt = LuaInterface.DelegateTraits<UIDrawCall.OnRenderCallback>.Create(func);
				LuaInterface.ToLua.Push(L, objt);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate objt = LuaInterface.DelegateTraits<UIDrawCall.OnRenderCallback>.Create(func, self);
				LuaInterface.ToLua.Push(L, objt);
			}
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds UIToggle.Validate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UIToggle_Validate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// The delegate type is given as a generic argument, so a wrong type name would
				// fail at compile time rather than at runtime from Lua.
				System.Delegate objt = LuaInterface.DelegateTraits<UIToggle.Validate>.Create(func);
				LuaInterface.ToLua.Push(L, objt);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate objt = LuaInterface.DelegateTraits<UIToggle.Validate>.Create(func, self);
				LuaInterface.ToLua.Push(L, objt);
			}
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds UITexture.ComponentDestoryDelegate; the type name is used exactly as declared, and
	/// the method name follows it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UITexture_ComponentDestoryDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate objt = LuaInterface.DelegateTraits<UITexture.ComponentDestoryDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, objt);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// The table form keeps the same argument order as every other wrapper: function
				// first, table second.
				System.Delegate objt = LuaInterface.DelegateTraits<UITexture.ComponentDestoryDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, objt);
			}
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds UIProgressBar.OnDragFinished.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UIProgressBar_OnDragFinished(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// Plain form with no table.
				System.Delegate objt = LuaInterface.DelegateTraits<UIProgressBar.OnDragFinished>.Create(func);
				LuaInterface.ToLua.Push(L, objt);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate objt = LuaInterface.DelegateTraits<UIProgressBar.OnDragFinished>.Create(func, self);
				LuaInterface.ToLua.Push(L, objt);
			}
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds EventDelegate.Callback from a Lua function, with the optional table in the second
	/// slot.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int EventDelegate_Callback(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate objt = LuaInterface.DelegateTraits<EventDelegate.Callback>.Create(func);
				LuaInterface.ToLua.Push(L, objt);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate objt = LuaInterface.DelegateTraits<EventDelegate.Callback>.Create(func, self);
				LuaInterface.ToLua.Push(L, objt);
			}
			// Reached only when neither check nor Create threw; the delegate is on top of the
			// stack.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds SpringPanel.OnFinished.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SpringPanel_OnFinished(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate objt = LuaInterface.DelegateTraits<SpringPanel.OnFinished>.Create(func);
				LuaInterface.ToLua.Push(L, objt);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate objt = LuaInterface.DelegateTraits<SpringPanel.OnFinished>.Create(func, self);
				LuaInterface.ToLua.Push(L, objt);
			}
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds UICenterOnChild.OnCenterCallback.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UICenterOnChild_OnCenterCallback(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate objt = LuaInterface.DelegateTraits<UICenterOnChild.OnCenterCallback>.Create(func);
				LuaInterface.ToLua.Push(L, objt);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// Pairing the table with the function here is the only difference from the branch
				// above.
				System.Delegate objt = LuaInterface.DelegateTraits<UICenterOnChild.OnCenterCallback>.Create(func, self);
				LuaInterface.ToLua.Push(L, objt);
			}
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds UIWrapContent.OnInitializeItem; the OnInitFinish wrapper below targets the other
	/// delegate type nested in the same class.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UIWrapContent_OnInitializeItem(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate objt = LuaInterface.DelegateTraits<UIWrapContent.OnInitializeItem>.Create(func);
				LuaInterface.ToLua.Push(L, objt);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate objt = LuaInterface.DelegateTraits<UIWrapContent.OnInitializeItem>.Create(func, self);
				LuaInterface.ToLua.Push(L, objt);
			}
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds UIWrapContent.OnInitFinish.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UIWrapContent_OnInitFinish(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// Count 1: function only.
				System.Delegate objt = LuaInterface.DelegateTraits<UIWrapContent.OnInitFinish>.Create(func);
				LuaInterface.ToLua.Push(L, objt);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate objt = LuaInterface.DelegateTraits<UIWrapContent.OnInitFinish>.Create(func, self);
				LuaInterface.ToLua.Push(L, objt);
			}
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds UILoopScrollView.ItemOnInitializeItem; ItemOnUpdate below is its sibling delegate in
	/// the same class.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UILoopScrollView_ItemOnInitializeItem(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate objt = LuaInterface.DelegateTraits<UILoopScrollView.ItemOnInitializeItem>.Create(func);
				LuaInterface.ToLua.Push(L, objt);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate objt = LuaInterface.DelegateTraits<UILoopScrollView.ItemOnInitializeItem>.Create(func, self);
				LuaInterface.ToLua.Push(L, objt);
			}
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds UILoopScrollView.ItemOnUpdate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UILoopScrollView_ItemOnUpdate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate objt = LuaInterface.DelegateTraits<UILoopScrollView.ItemOnUpdate>.Create(func);
				LuaInterface.ToLua.Push(L, objt);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// The table read at index 2 is passed on as given; this method does not check its
				// contents.
				System.Delegate objt = LuaInterface.DelegateTraits<UILoopScrollView.ItemOnUpdate>.Create(func, self);
				LuaInterface.ToLua.Push(L, objt);
			}
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds UIEventListener.VoidDelegate, the first of five UIEventListener delegate wrappers
	/// that differ only in the delegate type passed to DelegateTraits.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UIEventListener_VoidDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate objt = LuaInterface.DelegateTraits<UIEventListener.VoidDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, objt);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate objt = LuaInterface.DelegateTraits<UIEventListener.VoidDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, objt);
			}
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds UIEventListener.BoolDelegate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UIEventListener_BoolDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate objt = LuaInterface.DelegateTraits<UIEventListener.BoolDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, objt);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate objt = LuaInterface.DelegateTraits<UIEventListener.BoolDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, objt);
			}
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds UIEventListener.FloatDelegate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UIEventListener_FloatDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate objt = LuaInterface.DelegateTraits<UIEventListener.FloatDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, objt);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate objt = LuaInterface.DelegateTraits<UIEventListener.FloatDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, objt);
			}
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds UIEventListener.VectorDelegate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UIEventListener_VectorDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate objt = LuaInterface.DelegateTraits<UIEventListener.VectorDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, objt);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate objt = LuaInterface.DelegateTraits<UIEventListener.VectorDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, objt);
			}
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds UIEventListener.ObjectDelegate, the last wrapper in this class; it keeps the same
	/// contract of one required function, an optional table and one pushed result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UIEventListener_ObjectDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate objt = LuaInterface.DelegateTraits<UIEventListener.ObjectDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, objt);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate objt = LuaInterface.DelegateTraits<UIEventListener.ObjectDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, objt);
			}
			return 1;
		}
		catch (System.Exception e)
		{
			// As in every wrapper, the exception path returns whatever toluaL_exception reports
			// rather than a fixed count.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}

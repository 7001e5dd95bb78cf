/// <summary>
/// Registers WellFired.USEventBase with a tolua LuaState as a MonoBehaviour subclass. This gives
/// Lua scripts its event lifecycle calls, its additional-object helpers, equality and string
/// conversion, and its timing, ownership and flag properties. Method callbacks check the exact
/// argument count with the receiver counted, read typed arguments, call the C# member and return
/// how many values they pushed. Property callbacks instead read the receiver with an unchecked
/// ToObject and keep it in a local declared before the try, so the catch can pass it on with a
/// message naming the property. Every callback converts a C# exception into a Lua error rather than
/// letting it escape.
/// </summary>
public class WellFired_USEventBaseWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The base type given here is MonoBehaviour, and the USActorEffect wrap names this class
		// as its own base. The registered chain therefore runs USActorEffect, USEventBase,
		// MonoBehaviour.
		L.BeginClass(typeof(WellFired.USEventBase), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("SetSerializedAdditionalObjectsPaths", SetSerializedAdditionalObjectsPaths);
		L.RegFunction("FixupAdditionalObjects", FixupAdditionalObjects);
		L.RegFunction("FireEvent", FireEvent);
		L.RegFunction("ProcessEvent", ProcessEvent);
		L.RegFunction("PauseEvent", PauseEvent);
		L.RegFunction("ResumeEvent", ResumeEvent);
		L.RegFunction("StopEvent", StopEvent);
		L.RegFunction("EndEvent", EndEvent);
		L.RegFunction("UndoEvent", UndoEvent);
		L.RegFunction("ManuallySetTime", ManuallySetTime);
		L.RegFunction("GetAdditionalObjects", GetAdditionalObjects);
		L.RegFunction("SetAdditionalObjects", SetAdditionalObjects);
		L.RegFunction("HasValidAdditionalObjects", HasValidAdditionalObjects);
		L.RegFunction("MakeUnique", MakeUnique);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("FireTime", get_FireTime, set_FireTime);
		L.RegVar("Duration", get_Duration, set_Duration);
		// Five of these properties get a null setter and are read-only from Lua; only FireTime,
		// Duration and FireOnSkip can be assigned.
		L.RegVar("Sequence", get_Sequence, null);
		L.RegVar("Timeline", get_Timeline, null);
		L.RegVar("TimelineContainer", get_TimelineContainer, null);
		L.RegVar("AffectedObject", get_AffectedObject, null);
		L.RegVar("IsFireAndForgetEvent", get_IsFireAndForgetEvent, null);
		L.RegVar("FireOnSkip", get_FireOnSkip, set_FireOnSkip);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetSerializedAdditionalObjectsPaths(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			WellFired.USEventBase obj = (WellFired.USEventBase)LuaInterface.ToLua.CheckObject<WellFired.USEventBase>(L, 1);
			// CheckStringArray converts the Lua value in slot 2 into a string[] before it is
			// handed to the C# method.
			string[] arg0 = LuaInterface.ToLua.CheckStringArray(L, 2);
			obj.SetSerializedAdditionalObjectsPaths(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int FixupAdditionalObjects(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			WellFired.USEventBase obj = (WellFired.USEventBase)LuaInterface.ToLua.CheckObject<WellFired.USEventBase>(L, 1);
			obj.FixupAdditionalObjects();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int FireEvent(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			WellFired.USEventBase obj = (WellFired.USEventBase)LuaInterface.ToLua.CheckObject<WellFired.USEventBase>(L, 1);
			// FireEvent is virtual in C#, so an instance of a subclass such as USPlayGameSound
			// runs its own override through this same callback.
			obj.FireEvent();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ProcessEvent(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			WellFired.USEventBase obj = (WellFired.USEventBase)LuaInterface.ToLua.CheckObject<WellFired.USEventBase>(L, 1);
			// deltaTime arrives as a Lua number and is narrowed from double to float; for example,
			// 0.016 becomes about 0.0160000008.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.ProcessEvent(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PauseEvent(System.IntPtr L)
	{
		try
		{
			// PauseEvent, ResumeEvent, StopEvent, EndEvent and UndoEvent each take only the
			// receiver and push nothing. No call order is enforced here, so any sequencing rules
			// belong to USEventBase.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			WellFired.USEventBase obj = (WellFired.USEventBase)LuaInterface.ToLua.CheckObject<WellFired.USEventBase>(L, 1);
			obj.PauseEvent();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ResumeEvent(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			WellFired.USEventBase obj = (WellFired.USEventBase)LuaInterface.ToLua.CheckObject<WellFired.USEventBase>(L, 1);
			obj.ResumeEvent();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StopEvent(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			WellFired.USEventBase obj = (WellFired.USEventBase)LuaInterface.ToLua.CheckObject<WellFired.USEventBase>(L, 1);
			obj.StopEvent();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int EndEvent(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			WellFired.USEventBase obj = (WellFired.USEventBase)LuaInterface.ToLua.CheckObject<WellFired.USEventBase>(L, 1);
			obj.EndEvent();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UndoEvent(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			WellFired.USEventBase obj = (WellFired.USEventBase)LuaInterface.ToLua.CheckObject<WellFired.USEventBase>(L, 1);
			obj.UndoEvent();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ManuallySetTime(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			WellFired.USEventBase obj = (WellFired.USEventBase)LuaInterface.ToLua.CheckObject<WellFired.USEventBase>(L, 1);
			// The time is read from slot 2 with the same double-to-float narrowing as
			// ProcessEvent, and a non-number argument raises a Lua error in luaL_checknumber.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.ManuallySetTime(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetAdditionalObjects(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			WellFired.USEventBase obj = (WellFired.USEventBase)LuaInterface.ToLua.CheckObject<WellFired.USEventBase>(L, 1);
			UnityEngine.Transform[] o = obj.GetAdditionalObjects();
			// The whole Transform array is pushed as one value, so Lua gets a single array result
			// rather than one result per transform.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetAdditionalObjects(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			WellFired.USEventBase obj = (WellFired.USEventBase)LuaInterface.ToLua.CheckObject<WellFired.USEventBase>(L, 1);
			// CheckObjectArray converts the Lua value in slot 2 into a Transform[] before it
			// reaches SetAdditionalObjects.
			UnityEngine.Transform[] arg0 = LuaInterface.ToLua.CheckObjectArray<UnityEngine.Transform>(L, 2);
			obj.SetAdditionalObjects(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HasValidAdditionalObjects(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			WellFired.USEventBase obj = (WellFired.USEventBase)LuaInterface.ToLua.CheckObject<WellFired.USEventBase>(L, 1);
			bool o = obj.HasValidAdditionalObjects();
			// The bool is pushed and 1 is returned so the Lua caller receives it.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int MakeUnique(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			WellFired.USEventBase obj = (WellFired.USEventBase)LuaInterface.ToLua.CheckObject<WellFired.USEventBase>(L, 1);
			obj.MakeUnique();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Both sides are typed as UnityEngine.Object so Unity's overloaded == is chosen; the
			// USActorEffect wrap registers this same comparison for its __eq.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_FireTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does not check the type. A receiver that is not a USEventBase fails at the
			// cast, and a nil one fails when FireTime is read, so both end in the catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			WellFired.USEventBase obj = (WellFired.USEventBase)o;
			float ret = obj.FireTime;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FireTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Duration(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			WellFired.USEventBase obj = (WellFired.USEventBase)o;
			float ret = obj.Duration;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Duration on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Sequence(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			WellFired.USEventBase obj = (WellFired.USEventBase)o;
			WellFired.USSequencer ret = obj.Sequence;
			// Sequence, Timeline and TimelineContainer are pushed with the general ToLua.Push,
			// each as its declared USSequencer, USTimelineBase or USTimelineContainer type.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Sequence on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Timeline(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			WellFired.USEventBase obj = (WellFired.USEventBase)o;
			WellFired.USTimelineBase ret = obj.Timeline;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Timeline on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TimelineContainer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			WellFired.USEventBase obj = (WellFired.USEventBase)o;
			WellFired.USTimelineContainer ret = obj.TimelineContainer;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TimelineContainer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_AffectedObject(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			WellFired.USEventBase obj = (WellFired.USEventBase)o;
			UnityEngine.GameObject ret = obj.AffectedObject;
			// GameObject is a sealed class, so it is pushed with PushSealed rather than the
			// general Push used for the other object properties.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AffectedObject on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsFireAndForgetEvent(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			WellFired.USEventBase obj = (WellFired.USEventBase)o;
			// IsFireAndForgetEvent has only this getter, so Lua can read it but never set it.
			bool ret = obj.IsFireAndForgetEvent;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFireAndForgetEvent on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_FireOnSkip(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			WellFired.USEventBase obj = (WellFired.USEventBase)o;
			bool ret = obj.FireOnSkip;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FireOnSkip on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_FireTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			WellFired.USEventBase obj = (WellFired.USEventBase)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Unlike the Vector3Serializer setters, there is no SetBack here. USEventBase is a
			// class, since other classes derive from it, so assigning through obj already changes
			// the object Lua holds.
			obj.FireTime = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FireTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Duration(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			WellFired.USEventBase obj = (WellFired.USEventBase)o;
			// Duration is narrowed from double to float like FireTime; a value such as 2.5 is kept
			// exactly because it is representable in binary.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Duration = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Duration on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_FireOnSkip(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			WellFired.USEventBase obj = (WellFired.USEventBase)o;
			// The flag is read from slot 2 with luaL_checkboolean and assigned directly. As with
			// the other setters nothing is pushed, so 0 is returned.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.FireOnSkip = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FireOnSkip on a nil value");
		}
	}
}

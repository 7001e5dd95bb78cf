/*
 * Exposes BehaviorDesigner.Runtime.Behavior to Lua through ToLua. Register records the class with
 * MonoBehaviour as its base and binds each Lua-visible name to one static callback below. Each
 * callback reads its arguments from the Lua stack, with the target Behavior at index 1 for a colon
 * call, and checks and converts them. It then calls the matching C# member, pushes any result and
 * returns how many values it pushed. A C# exception thrown inside a callback is turned into a Lua
 * error by LuaDLL.toluaL_exception instead of crossing into native code. The three events are
 * wired by a getter that returns a named EventObject and a setter that adds or removes Lua
 * functions wrapped as BehaviorHandler delegates.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static members. Lua code can reach none of the names below until Register has run
/// against the LuaState in use.
/// </summary>
public class BehaviorDesigner_Runtime_BehaviorWrap {
	/// <summary>
	/// Every RegFunction and RegVar call must stay between BeginClass and EndClass so that it lands
	/// in the Behavior class table. RegFunction binds a callable name; RegVar binds a getter and
	/// setter pair used for field-style access such as `b.Group` and `b.Group = 2`.
	/// </summary>
	public static void Register(LuaState L) {
		// The second argument records UnityEngine.MonoBehaviour as the base type of the class
		// being registered here.
		L.BeginClass(typeof(BehaviorDesigner.Runtime.Behavior), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("GetBehaviorSource", GetBehaviorSource);
		L.RegFunction("SetBehaviorSource", SetBehaviorSource);
		L.RegFunction("GetObject", GetObject);
		L.RegFunction("GetOwnerName", GetOwnerName);
		L.RegFunction("Start", Start);
		L.RegFunction("EnableBehavior", EnableBehavior);
		L.RegFunction("DisableBehavior", DisableBehavior);
		L.RegFunction("OnEnable", OnEnable);
		L.RegFunction("OnDisable", OnDisable);
		L.RegFunction("OnDestroy", OnDestroy);
		L.RegFunction("GetVariable", GetVariable);
		L.RegFunction("SetVariable", SetVariable);
		L.RegFunction("SetVariableValue", SetVariableValue);
		L.RegFunction("GetAllVariables", GetAllVariables);
		L.RegFunction("CheckForSerialization", CheckForSerialization);
		L.RegFunction("OnCollisionEnter", OnCollisionEnter);
		L.RegFunction("OnCollisionExit", OnCollisionExit);
		L.RegFunction("OnCollisionStay", OnCollisionStay);
		L.RegFunction("OnTriggerEnter", OnTriggerEnter);
		L.RegFunction("OnTriggerExit", OnTriggerExit);
		L.RegFunction("OnTriggerStay", OnTriggerStay);
		L.RegFunction("OnCollisionEnter2D", OnCollisionEnter2D);
		L.RegFunction("OnCollisionExit2D", OnCollisionExit2D);
		L.RegFunction("OnCollisionStay2D", OnCollisionStay2D);
		L.RegFunction("OnTriggerEnter2D", OnTriggerEnter2D);
		L.RegFunction("OnTriggerExit2D", OnTriggerExit2D);
		L.RegFunction("OnTriggerStay2D", OnTriggerStay2D);
		L.RegFunction("OnControllerColliderHit", OnControllerColliderHit);
		L.RegFunction("FindTaskWithName", FindTaskWithName);
		L.RegFunction("FindTasksWithName", FindTasksWithName);
		L.RegFunction("GetActiveTasks", GetActiveTasks);
		L.RegFunction("StartTaskCoroutine", StartTaskCoroutine);
		L.RegFunction("StopTaskCoroutine", StopTaskCoroutine);
		L.RegFunction("StopAllTaskCoroutines", StopAllTaskCoroutines);
		L.RegFunction("TaskCoroutineEnded", TaskCoroutineEnded);
		L.RegFunction("OnBehaviorStarted", OnBehaviorStarted);
		L.RegFunction("OnBehaviorRestarted", OnBehaviorRestarted);
		L.RegFunction("OnBehaviorEnded", OnBehaviorEnded);
		L.RegFunction("RegisterEvent", RegisterEvent);
		L.RegFunction("SendEvent", SendEvent);
		L.RegFunction("UnregisterEvent", UnregisterEvent);
		L.RegFunction("SaveResetValues", SaveResetValues);
		// ToString is registered as an ordinary method and calls the Behavior's own override. The
		// __tostring entry two lines down is used when Lua itself converts the object to text.
		L.RegFunction("ToString", ToString);
		L.RegFunction("CreateBehaviorManager", CreateBehaviorManager);
		// __eq is the Lua equality metamethod. Writing `a == b` on two wrapped objects therefore
		// runs op_Equality and its UnityEngine.Object comparison.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// controlInstant is a static member of Behavior, so its getter and setter never read an
		// instance from the stack.
		L.RegVar("controlInstant", get_controlInstant, set_controlInstant);
		L.RegVar("StartWhenEnabled", get_StartWhenEnabled, set_StartWhenEnabled);
		L.RegVar("PauseWhenDisabled", get_PauseWhenDisabled, set_PauseWhenDisabled);
		L.RegVar("RestartWhenComplete", get_RestartWhenComplete, set_RestartWhenComplete);
		L.RegVar("LogTaskChanges", get_LogTaskChanges, set_LogTaskChanges);
		L.RegVar("Group", get_Group, set_Group);
		L.RegVar("ResetValuesOnRestart", get_ResetValuesOnRestart, set_ResetValuesOnRestart);
		L.RegVar("ExternalBehavior", get_ExternalBehavior, set_ExternalBehavior);
		L.RegVar("HasInheritedVariables", get_HasInheritedVariables, set_HasInheritedVariables);
		L.RegVar("BehaviorName", get_BehaviorName, set_BehaviorName);
		L.RegVar("BehaviorDescription", get_BehaviorDescription, set_BehaviorDescription);
		L.RegVar("ExecutionStatus", get_ExecutionStatus, set_ExecutionStatus);
		// HasEvent is given a null setter, which makes it read-only from Lua.
		L.RegVar("HasEvent", get_HasEvent, null);
		// These three names are events rather than plain values. Their getters hand out
		// EventObject markers, and their setters accept only the += or -= forms described in the
		// error messages below.
		L.RegVar("OnBehaviorStart", get_OnBehaviorStart, set_OnBehaviorStart);
		L.RegVar("OnBehaviorRestart", get_OnBehaviorRestart, set_OnBehaviorRestart);
		L.RegVar("OnBehaviorEnd", get_OnBehaviorEnd, set_OnBehaviorEnd);
		// Registers a Lua-callable function that turns a Lua function, with an optional self
		// table, into a BehaviorHandler delegate.
		L.RegFunction("BehaviorHandler", BehaviorDesigner_Runtime_Behavior_BehaviorHandler);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as a native callback so the Lua runtime can call
	/// it on ahead-of-time compiled platforms; every callback here carries it. CheckArgsCount(L, 1)
	/// accepts only the self argument, so `b:GetBehaviorSource()` passes and any extra argument is
	/// an error. The source object is pushed with PushObject, and the return value of 1 tells Lua
	/// that one result is on the stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBehaviorSource(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises an error unless index 1 holds a Behavior, such as when a dot call
			// is used without passing self.
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
			BehaviorDesigner.Runtime.BehaviorSource o = obj.GetBehaviorSource();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e) {
			// The value returned by toluaL_exception goes back to Lua as this callback's result.
			// All other catch blocks follow the same pattern.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Needs exactly two values: the Behavior and a BehaviorSource. It returns 0 because the C#
	/// method is void, so the Lua call yields nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBehaviorSource(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
			BehaviorDesigner.Runtime.BehaviorSource arg0 = (BehaviorDesigner.Runtime.BehaviorSource)ToLua.CheckObject<BehaviorDesigner.Runtime.BehaviorSource>(L, 2);
			obj.SetBehaviorSource(arg0);
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The result is typed as UnityEngine.Object and is pushed with ToLua.Push rather than
	/// PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetObject(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
			UnityEngine.Object o = obj.GetObject();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the owner name as a Lua string through lua_pushstring.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetOwnerName(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
			string o = obj.GetOwnerName();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Runs Behavior.Start on the instance at once. Unity also calls this method on its own, so a
	/// Lua call here is an extra run on top of the engine's.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only self and calls EnableBehavior with no result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnableBehavior(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
			obj.EnableBehavior();
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// C# has two DisableBehavior overloads, but Lua has one name, so the callback picks the
	/// overload from the number of stack values. For example, `b:DisableBehavior()` gives a count
	/// of 1 and calls the parameterless form. `b:DisableBehavior(true)` gives 2 and passes the
	/// boolean. A call with any other count, such as three values, gets the "invalid arguments"
	/// error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DisableBehavior(IntPtr L) {
		try {
			// lua_gettop counts every value on the stack, and self counts as one of them.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
				obj.DisableBehavior();
				return 0;
			}
			else if (count == 2)
			{
				BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
				// The second value must be a Lua boolean. A number or string here raises an error
				// instead of being coerced.
				System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.DisableBehavior(arg0);
				return 0;
			}
			else
			{
				// luaL_throw raises the Lua error. Its result is returned only so that the method
				// compiles with an int return.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: BehaviorDesigner.Runtime.Behavior.DisableBehavior");
			}
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// OnEnable, OnDisable and OnDestroy are Unity messages that the engine calls itself. A Lua
	/// call invokes the same method again on demand with only self on the stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnEnable(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
			obj.OnEnable();
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as OnEnable: self only, no result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDisable(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
			obj.OnDisable();
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as OnEnable: self only, no result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDestroy(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
			obj.OnDestroy();
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The variable name at index 2 must be a string, checked by CheckString. The SharedVariable
	/// returned by the C# call is pushed with PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetVariable(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			BehaviorDesigner.Runtime.SharedVariable o = obj.GetVariable(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes three values in order: self, a string name and a SharedVariable object. The object
	/// must pass CheckObject as a SharedVariable.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetVariable(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 3);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			BehaviorDesigner.Runtime.SharedVariable arg1 = (BehaviorDesigner.Runtime.SharedVariable)ToLua.CheckObject<BehaviorDesigner.Runtime.SharedVariable>(L, 3);
			obj.SetVariable(arg0, arg1);
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Unlike SetVariable, the third value goes through ToVarObject, which accepts any Lua value as
	/// System.Object without a type check. Matching that value to the variable's type is left
	/// entirely to Behavior.SetVariableValue.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetVariableValue(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 3);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.Object arg1 = ToLua.ToVarObject(L, 3);
			obj.SetVariableValue(arg0, arg1);
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The list is pushed with PushSealed as a wrapped C# List, not copied into a Lua table. Lua
	/// code reads it through the List members.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAllVariables(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
			System.Collections.Generic.List<BehaviorDesigner.Runtime.SharedVariable> o = obj.GetAllVariables();
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self only, no result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckForSerialization(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
			obj.CheckForSerialization();
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The 3D collision callbacks take a UnityEngine.Collision at index 2. The 2D versions further
	/// down require Collision2D or Collider2D, so passing a 2D object to a 3D name fails
	/// CheckObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnCollisionEnter(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
			UnityEngine.Collision arg0 = (UnityEngine.Collision)ToLua.CheckObject<UnityEngine.Collision>(L, 2);
			obj.OnCollisionEnter(arg0);
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same checks as OnCollisionEnter, forwarding to OnCollisionExit.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnCollisionExit(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
			UnityEngine.Collision arg0 = (UnityEngine.Collision)ToLua.CheckObject<UnityEngine.Collision>(L, 2);
			obj.OnCollisionExit(arg0);
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same checks as OnCollisionEnter, forwarding to OnCollisionStay.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnCollisionStay(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
			UnityEngine.Collision arg0 = (UnityEngine.Collision)ToLua.CheckObject<UnityEngine.Collision>(L, 2);
			obj.OnCollisionStay(arg0);
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Trigger callbacks take the UnityEngine.Collider that was touched, not a Collision.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnTriggerEnter(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
			UnityEngine.Collider arg0 = (UnityEngine.Collider)ToLua.CheckObject<UnityEngine.Collider>(L, 2);
			obj.OnTriggerEnter(arg0);
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same checks as OnTriggerEnter, forwarding to OnTriggerExit.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnTriggerExit(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
			UnityEngine.Collider arg0 = (UnityEngine.Collider)ToLua.CheckObject<UnityEngine.Collider>(L, 2);
			obj.OnTriggerExit(arg0);
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same checks as OnTriggerEnter, forwarding to OnTriggerStay.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnTriggerStay(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
			UnityEngine.Collider arg0 = (UnityEngine.Collider)ToLua.CheckObject<UnityEngine.Collider>(L, 2);
			obj.OnTriggerStay(arg0);
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// 2D counterpart of OnCollisionEnter; index 2 must be a UnityEngine.Collision2D.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnCollisionEnter2D(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
			UnityEngine.Collision2D arg0 = (UnityEngine.Collision2D)ToLua.CheckObject<UnityEngine.Collision2D>(L, 2);
			obj.OnCollisionEnter2D(arg0);
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Requires a Collision2D at index 2, the same as OnCollisionEnter2D.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnCollisionExit2D(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
			UnityEngine.Collision2D arg0 = (UnityEngine.Collision2D)ToLua.CheckObject<UnityEngine.Collision2D>(L, 2);
			obj.OnCollisionExit2D(arg0);
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Requires a Collision2D at index 2, the same as OnCollisionEnter2D.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnCollisionStay2D(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
			UnityEngine.Collision2D arg0 = (UnityEngine.Collision2D)ToLua.CheckObject<UnityEngine.Collision2D>(L, 2);
			obj.OnCollisionStay2D(arg0);
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// 2D counterpart of OnTriggerEnter; index 2 must be a UnityEngine.Collider2D.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnTriggerEnter2D(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
			UnityEngine.Collider2D arg0 = (UnityEngine.Collider2D)ToLua.CheckObject<UnityEngine.Collider2D>(L, 2);
			obj.OnTriggerEnter2D(arg0);
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Requires a Collider2D at index 2, the same as OnTriggerEnter2D.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnTriggerExit2D(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
			UnityEngine.Collider2D arg0 = (UnityEngine.Collider2D)ToLua.CheckObject<UnityEngine.Collider2D>(L, 2);
			obj.OnTriggerExit2D(arg0);
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Requires a Collider2D at index 2, the same as OnTriggerEnter2D.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnTriggerStay2D(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
			UnityEngine.Collider2D arg0 = (UnityEngine.Collider2D)ToLua.CheckObject<UnityEngine.Collider2D>(L, 2);
			obj.OnTriggerStay2D(arg0);
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Index 2 must be a UnityEngine.ControllerColliderHit. Only two values are accepted.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnControllerColliderHit(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
			UnityEngine.ControllerColliderHit arg0 = (UnityEngine.ControllerColliderHit)ToLua.CheckObject<UnityEngine.ControllerColliderHit>(L, 2);
			obj.OnControllerColliderHit(arg0);
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Searches by the string at index 2 and pushes the single Task the C# method returns, using
	/// PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FindTaskWithName(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			BehaviorDesigner.Runtime.Tasks.Task o = obj.FindTaskWithName(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same lookup as FindTaskWithName, but the C# method returns a List of Tasks. It is pushed
	/// with PushSealed, like GetAllVariables.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FindTasksWithName(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.Collections.Generic.List<BehaviorDesigner.Runtime.Tasks.Task> o = obj.FindTasksWithName(arg0);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self only. The returned List of active Tasks is pushed as a wrapped C# object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetActiveTasks(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
			System.Collections.Generic.List<BehaviorDesigner.Runtime.Tasks.Task> o = obj.GetActiveTasks();
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Dispatches on the stack count, the same way DisableBehavior does. With 3 values (self, Task,
	/// method name) the two-argument overload runs. With 4 values the extra one is read with
	/// ToVarObject, accepts any Lua value, and is passed as the third argument. For example,
	/// `b:StartTaskCoroutine(t, "Run", 5)` takes the 4-value branch. In both branches the returned
	/// Coroutine is pushed so Lua can hold it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartTaskCoroutine(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
				BehaviorDesigner.Runtime.Tasks.Task arg0 = (BehaviorDesigner.Runtime.Tasks.Task)ToLua.CheckObject<BehaviorDesigner.Runtime.Tasks.Task>(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				UnityEngine.Coroutine o = obj.StartTaskCoroutine(arg0, arg1);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 4)
			{
				BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
				BehaviorDesigner.Runtime.Tasks.Task arg0 = (BehaviorDesigner.Runtime.Tasks.Task)ToLua.CheckObject<BehaviorDesigner.Runtime.Tasks.Task>(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				System.Object arg2 = ToLua.ToVarObject(L, 4);
				UnityEngine.Coroutine o = obj.StartTaskCoroutine(arg0, arg1, arg2);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else
			{
				// Reached for any count other than 3 or 4, including a call with only self and a
				// Task.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: BehaviorDesigner.Runtime.Behavior.StartTaskCoroutine");
			}
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stops by name only, so index 2 must be a string; no Coroutine object is involved.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopTaskCoroutine(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.StopTaskCoroutine(arg0);
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self only, no result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopAllTaskCoroutines(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
			obj.StopAllTaskCoroutines();
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Needs exactly self, a TaskCoroutine object and a string, in that order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TaskCoroutineEnded(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 3);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
			BehaviorDesigner.Runtime.TaskCoroutine arg0 = (BehaviorDesigner.Runtime.TaskCoroutine)ToLua.CheckObject<BehaviorDesigner.Runtime.TaskCoroutine>(L, 2);
			System.String arg1 = ToLua.CheckString(L, 3);
			obj.TaskCoroutineEnded(arg0, arg1);
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// OnBehaviorStarted, OnBehaviorRestarted and OnBehaviorEnded are plain methods, separate from
	/// the OnBehaviorStart/Restart/End events wired further down. These callbacks call the methods
	/// directly with self only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnBehaviorStarted(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
			obj.OnBehaviorStarted();
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self only, calling the C# OnBehaviorRestarted method.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnBehaviorRestarted(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
			obj.OnBehaviorRestarted();
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self only, calling the C# OnBehaviorEnded method.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnBehaviorEnded(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
			obj.OnBehaviorEnded();
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The event name at index 2 must be a string. Index 3 goes through CheckDelegate, which yields
	/// a System.Action; a Lua function passed here is turned into that delegate type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RegisterEvent(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 3);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.Action arg1 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 3);
			obj.RegisterEvent(arg0, arg1);
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sends by name only; no delegate or payload is read from the stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendEvent(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.SendEvent(arg0);
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the same three values as RegisterEvent and hands the name and System.Action to
	/// UnregisterEvent.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnregisterEvent(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 3);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.Action arg1 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 3);
			obj.UnregisterEvent(arg0, arg1);
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self only, no result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SaveResetValues(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
			obj.SaveResetValues();
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls the Behavior's ToString and pushes the text as a Lua string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToString(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject<BehaviorDesigner.Runtime.Behavior>(L, 1);
			string o = obj.ToString();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static member: CheckArgsCount(L, 0) means it must be called with a dot, as in
	/// `Behavior.CreateBehaviorManager()`. A colon call would push a self value and fail the count.
	/// The new BehaviorManager is pushed as the single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateBehaviorManager(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 0);
			BehaviorDesigner.Runtime.BehaviorManager o = BehaviorDesigner.Runtime.Behavior.CreateBehaviorManager();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads both operands with ToObject, which does no type check, and casts them to
	/// UnityEngine.Object. The cast throws InvalidCastException for any other C# type, and the
	/// catch turns that into a Lua error. The comparison uses UnityEngine.Object's overloaded ==,
	/// so a destroyed object compares equal to null rather than only by reference.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static field directly; the stack is not consulted at all.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_controlInstant(IntPtr L) {
		try {
			LuaDLL.lua_pushboolean(L, BehaviorDesigner.Runtime.Behavior.controlInstant);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getters registered through RegVar receive the object at index 1. ToObject does no type
	/// check: a nil object gives a null obj and the property read throws NullReferenceException,
	/// while a different C# type makes the cast throw. o is declared before the try so the catch
	/// can pass it, together with the nil-index message, to toluaL_exception. Every instance getter
	/// and setter below follows this pattern.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StartWhenEnabled(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)o;
			bool ret = obj.StartWhenEnabled;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StartWhenEnabled on a nil value");
		}
	}

	/// <summary>
	/// Same pattern as get_StartWhenEnabled; pushes PauseWhenDisabled as a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PauseWhenDisabled(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)o;
			bool ret = obj.PauseWhenDisabled;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PauseWhenDisabled on a nil value");
		}
	}

	/// <summary>
	/// Same pattern; pushes RestartWhenComplete as a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RestartWhenComplete(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)o;
			bool ret = obj.RestartWhenComplete;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RestartWhenComplete on a nil value");
		}
	}

	/// <summary>
	/// Same pattern; pushes LogTaskChanges as a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LogTaskChanges(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)o;
			bool ret = obj.LogTaskChanges;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LogTaskChanges on a nil value");
		}
	}

	/// <summary>
	/// Group is an int and is pushed with lua_pushinteger, so Lua sees an integer value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Group(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)o;
			int ret = obj.Group;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Group on a nil value");
		}
	}

	/// <summary>
	/// Same pattern; pushes ResetValuesOnRestart as a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ResetValuesOnRestart(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)o;
			bool ret = obj.ResetValuesOnRestart;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ResetValuesOnRestart on a nil value");
		}
	}

	/// <summary>
	/// The ExternalBehavior reference is pushed with ToLua.Push, which takes the UnityEngine.Object
	/// path.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ExternalBehavior(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)o;
			BehaviorDesigner.Runtime.ExternalBehavior ret = obj.ExternalBehavior;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ExternalBehavior on a nil value");
		}
	}

	/// <summary>
	/// Same pattern; pushes HasInheritedVariables as a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HasInheritedVariables(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)o;
			bool ret = obj.HasInheritedVariables;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HasInheritedVariables on a nil value");
		}
	}

	/// <summary>
	/// Pushes the name with lua_pushstring.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BehaviorName(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)o;
			string ret = obj.BehaviorName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BehaviorName on a nil value");
		}
	}

	/// <summary>
	/// Pushes the description with lua_pushstring.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BehaviorDescription(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)o;
			string ret = obj.BehaviorDescription;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BehaviorDescription on a nil value");
		}
	}

	/// <summary>
	/// The TaskStatus enum value is pushed with ToLua.Push. set_ExecutionStatus reads the same kind
	/// of value back through CheckObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ExecutionStatus(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)o;
			BehaviorDesigner.Runtime.Tasks.TaskStatus ret = obj.ExecutionStatus;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ExecutionStatus on a nil value");
		}
	}

	/// <summary>
	/// Pushes the bool array that the HasEvent property returns. This is the only property here
	/// with no setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HasEvent(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)o;
			System.Boolean[] ret = obj.HasEvent;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HasEvent on a nil value");
		}
	}

	/// <summary>
	/// Has no try block and never reads the instance. Each read returns a new EventObject carrying
	/// only the event's full name. The matching setter then receives an EventObject that holds an
	/// operation and a Lua function, as produced by the `b.OnBehaviorStart = b.OnBehaviorStart + f`
	/// form.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnBehaviorStart(IntPtr L) {
		ToLua.Push(L, new EventObject("BehaviorDesigner.Runtime.Behavior.OnBehaviorStart"));
		return 1;
	}

	/// <summary>
	/// Same as get_OnBehaviorStart, but the name is for OnBehaviorRestart.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnBehaviorRestart(IntPtr L) {
		ToLua.Push(L, new EventObject("BehaviorDesigner.Runtime.Behavior.OnBehaviorRestart"));
		return 1;
	}

	/// <summary>
	/// Same as get_OnBehaviorStart, but the name is for OnBehaviorEnd.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnBehaviorEnd(IntPtr L) {
		ToLua.Push(L, new EventObject("BehaviorDesigner.Runtime.Behavior.OnBehaviorEnd"));
		return 1;
	}

	/// <summary>
	/// The new value is at index 2 and must be a boolean. Index 1 is ignored because the field is
	/// static.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_controlInstant(IntPtr L) {
		try {
			BehaviorDesigner.Runtime.Behavior.controlInstant = LuaDLL.luaL_checkboolean(L, 2);
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setters read the object at index 1 without a type check, as the getters do, and the new
	/// value at index 2. luaL_checkboolean rejects anything that is not a boolean, so
	/// `b.StartWhenEnabled = 1` raises an error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_StartWhenEnabled(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.StartWhenEnabled = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StartWhenEnabled on a nil value");
		}
	}

	/// <summary>
	/// Same shape as set_StartWhenEnabled, assigning PauseWhenDisabled.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PauseWhenDisabled(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.PauseWhenDisabled = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PauseWhenDisabled on a nil value");
		}
	}

	/// <summary>
	/// Same shape as set_StartWhenEnabled, assigning RestartWhenComplete.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RestartWhenComplete(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.RestartWhenComplete = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RestartWhenComplete on a nil value");
		}
	}

	/// <summary>
	/// Same shape as set_StartWhenEnabled, assigning LogTaskChanges.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LogTaskChanges(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.LogTaskChanges = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LogTaskChanges on a nil value");
		}
	}

	/// <summary>
	/// luaL_checknumber returns a double, and the C# cast to int truncates toward zero. For
	/// example, 3.9 becomes 3 and -2.5 becomes -2, so fractional group numbers are silently cut
	/// down.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Group(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Group = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Group on a nil value");
		}
	}

	/// <summary>
	/// Same shape as set_StartWhenEnabled, assigning ResetValuesOnRestart.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ResetValuesOnRestart(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ResetValuesOnRestart = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ResetValuesOnRestart on a nil value");
		}
	}

	/// <summary>
	/// The value at index 2 must pass CheckObject as an ExternalBehavior before it is assigned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ExternalBehavior(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)o;
			BehaviorDesigner.Runtime.ExternalBehavior arg0 = (BehaviorDesigner.Runtime.ExternalBehavior)ToLua.CheckObject<BehaviorDesigner.Runtime.ExternalBehavior>(L, 2);
			obj.ExternalBehavior = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ExternalBehavior on a nil value");
		}
	}

	/// <summary>
	/// Same shape as set_StartWhenEnabled, assigning HasInheritedVariables.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HasInheritedVariables(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.HasInheritedVariables = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HasInheritedVariables on a nil value");
		}
	}

	/// <summary>
	/// CheckString requires a string at index 2 for the new name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BehaviorName(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.BehaviorName = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BehaviorName on a nil value");
		}
	}

	/// <summary>
	/// CheckString requires a string at index 2 for the new description.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BehaviorDescription(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.BehaviorDescription = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BehaviorDescription on a nil value");
		}
	}

	/// <summary>
	/// The value is checked against the TaskStatus type with the non-generic CheckObject and then
	/// unboxed to the enum.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ExecutionStatus(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)o;
			BehaviorDesigner.Runtime.Tasks.TaskStatus arg0 = (BehaviorDesigner.Runtime.Tasks.TaskStatus)ToLua.CheckObject(L, 2, typeof(BehaviorDesigner.Runtime.Tasks.TaskStatus));
			obj.ExecutionStatus = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ExecutionStatus on a nil value");
		}
	}

	/// <summary>
	/// Unlike the property setters, self is checked strictly with CheckObject. Index 2 must be the
	/// EventObject built by += or -=.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnBehaviorStart(IntPtr L) {
		try {
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject(L, 1, typeof(BehaviorDesigner.Runtime.Behavior));
			EventObject op = null;

			// A plain function or other non-userdata value, as in `b.OnBehaviorStart = f`, is not
			// userdata and is rejected with the message below.
			if (LuaDLL.lua_isuserdata(L, 2) != 0) {
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else {
				return LuaDLL.luaL_throw(L, "The event 'BehaviorDesigner.Runtime.Behavior.OnBehaviorStart' can only appear on the left hand side of += or -= when used outside of the type 'BehaviorDesigner.Runtime.Behavior'");
			}

			// Each += wraps op.func in a new BehaviorHandler through DelegateTraits and subscribes
			// it. Adding the same Lua function twice subscribes two separate handlers.
			if (op.op == EventOp.Add) {
				BehaviorDesigner.Runtime.Behavior.BehaviorHandler ev = (BehaviorDesigner.Runtime.Behavior.BehaviorHandler)DelegateTraits<BehaviorDesigner.Runtime.Behavior.BehaviorHandler>.Create(op.func);
				obj.OnBehaviorStart += ev;
			}
			else if (op.op == EventOp.Sub) {
				BehaviorDesigner.Runtime.Behavior.BehaviorHandler ev = (BehaviorDesigner.Runtime.Behavior.BehaviorHandler)LuaMisc.GetEventHandler(obj, typeof(BehaviorDesigner.Runtime.Behavior), "OnBehaviorStart");
				Delegate[] ds = ev.GetInvocationList();
				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++) {
					ev = (BehaviorDesigner.Runtime.Behavior.BehaviorHandler)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;
					
					if (ld != null && ld.func == op.func) {
						obj.OnBehaviorStart -= ev;
						// The matched wrapper's function reference is handed to the LuaState for
						// delayed disposal instead of being disposed inline. The break then stops
						// the scan, so at most one handler is removed.
						state.DelayDispose(ld.func);
						break;
					}
				}

                // op.func is the reference that arrived with this -=. In this branch it is
                // disposed whether or not a match was found, and it is not stored anywhere.
                op.func.Dispose();
			}

			// An EventObject whose op is neither Add nor Sub falls through both branches and
			// changes nothing.
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same add/remove logic as set_OnBehaviorStart, applied to the OnBehaviorRestart event.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnBehaviorRestart(IntPtr L) {
		try {
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject(L, 1, typeof(BehaviorDesigner.Runtime.Behavior));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0) {
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else {
				return LuaDLL.luaL_throw(L, "The event 'BehaviorDesigner.Runtime.Behavior.OnBehaviorRestart' can only appear on the left hand side of += or -= when used outside of the type 'BehaviorDesigner.Runtime.Behavior'");
			}

			if (op.op == EventOp.Add) {
				BehaviorDesigner.Runtime.Behavior.BehaviorHandler ev = (BehaviorDesigner.Runtime.Behavior.BehaviorHandler)DelegateTraits<BehaviorDesigner.Runtime.Behavior.BehaviorHandler>.Create(op.func);
				obj.OnBehaviorRestart += ev;
			}
			else if (op.op == EventOp.Sub) {
				// Only the first handler wrapping the same Lua function is removed, as in
				// set_OnBehaviorStart.
				BehaviorDesigner.Runtime.Behavior.BehaviorHandler ev = (BehaviorDesigner.Runtime.Behavior.BehaviorHandler)LuaMisc.GetEventHandler(obj, typeof(BehaviorDesigner.Runtime.Behavior), "OnBehaviorRestart");
				Delegate[] ds = ev.GetInvocationList();
				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++) {
					ev = (BehaviorDesigner.Runtime.Behavior.BehaviorHandler)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;
					
					if (ld != null && ld.func == op.func) {
						obj.OnBehaviorRestart -= ev;
						state.DelayDispose(ld.func);
						break;
					}
				}

                op.func.Dispose();
			}

			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same add/remove logic as set_OnBehaviorStart, applied to the OnBehaviorEnd event.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnBehaviorEnd(IntPtr L) {
		try {
			BehaviorDesigner.Runtime.Behavior obj = (BehaviorDesigner.Runtime.Behavior)ToLua.CheckObject(L, 1, typeof(BehaviorDesigner.Runtime.Behavior));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0) {
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else {
				return LuaDLL.luaL_throw(L, "The event 'BehaviorDesigner.Runtime.Behavior.OnBehaviorEnd' can only appear on the left hand side of += or -= when used outside of the type 'BehaviorDesigner.Runtime.Behavior'");
			}

			if (op.op == EventOp.Add) {
				BehaviorDesigner.Runtime.Behavior.BehaviorHandler ev = (BehaviorDesigner.Runtime.Behavior.BehaviorHandler)DelegateTraits<BehaviorDesigner.Runtime.Behavior.BehaviorHandler>.Create(op.func);
				obj.OnBehaviorEnd += ev;
			}
			else if (op.op == EventOp.Sub) {
				// Only the first handler wrapping the same Lua function is removed, as in
				// set_OnBehaviorStart.
				BehaviorDesigner.Runtime.Behavior.BehaviorHandler ev = (BehaviorDesigner.Runtime.Behavior.BehaviorHandler)LuaMisc.GetEventHandler(obj, typeof(BehaviorDesigner.Runtime.Behavior), "OnBehaviorEnd");
				Delegate[] ds = ev.GetInvocationList();
				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++) {
					ev = (BehaviorDesigner.Runtime.Behavior.BehaviorHandler)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;
					
					if (ld != null && ld.func == op.func) {
						obj.OnBehaviorEnd -= ev;
						state.DelayDispose(ld.func);
						break;
					}
				}

                op.func.Dispose();
			}

			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a BehaviorHandler from Lua. Index 1 must be a Lua function. With exactly one value,
	/// the delegate calls that function alone. With two or more values, index 2 must be a Lua
	/// table, which is bound as self so that a table method can be the handler; values beyond index
	/// 2 are never read. The delegate is pushed as the single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BehaviorDesigner_Runtime_Behavior_BehaviorHandler(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1) {
				Delegate d = DelegateTraits<BehaviorDesigner.Runtime.Behavior.BehaviorHandler>.Create(func);
				ToLua.Push(L, d);
			}
			else  {
				// CheckLuaTable raises an error if the second value is not a table, so
				// `BehaviorHandler(f, nil)` fails instead of falling back to the one-value form.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate d = DelegateTraits<BehaviorDesigner.Runtime.Behavior.BehaviorHandler>.Create(func, self);
				ToLua.Push(L, d);
			}

			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

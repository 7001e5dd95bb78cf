/*
 * Turns Lua functions into strongly typed .NET delegates for a fixed list of signatures: network
 * channel callbacks, a message callback, and Action, Predicate and Comparison delegates over game
 * objects, actors, monsters, EventDelegate, uint, float, string and LuaInteger64. Each signature
 * gets three members that work as a set. The factory picks one of three delegates from its
 * arguments. The Check_ member asks TypeChecker whether a Lua stack slot holds something
 * convertible to that delegate type. The Push_ member writes a delegate of that type back onto a
 * Lua stack through ToLua.Push.
 */
using System;
using LuaInterface;

public partial class DelegateFactory {
	/// <summary>
	/// Builds a DelegateOnChnlClose from func. If func is null, the result is a delegate that does
	/// nothing. Otherwise the result wraps func in a new _Event target, bound to Call when flag is
	/// false or to CallWithSelf when flag is true. Every call creates a fresh target, so two calls
	/// with the same func give delegates that .NET does not treat as equal. Removing a handler from
	/// an event therefore needs the exact delegate instance that was added.
	/// </summary>
	public Network.DelegateOnChnlClose Network_DelegateOnChnlClose(LuaFunction func, LuaTable self, bool flag) {
		// With no Lua function, the caller still gets a callable delegate of the right type
		// instead of null, so C# code can invoke it without a null check. The int argument is
		// ignored.
		if (func == null)  {
			return delegate(Int32 param0) {
				return;
			};
		}
		else if (flag == false) {
			// When flag is false, self is not passed to the target at all. Any table given for it
			// is dropped.
			DelegateFactory.Network_DelegateOnChnlClose_Event target = new DelegateFactory.Network_DelegateOnChnlClose_Event(func);
			Network.DelegateOnChnlClose result = target.Call;
			// Records on the target the MethodInfo of the method the delegate is bound to, here
			// Call. This is done right after the delegate is created, so the stored value always
			// matches the returned delegate.
			target.method = result.Method;
			return result;
		}
		else {
			// When flag is true, both func and self are handed to the target, and the delegate is
			// bound to CallWithSelf instead of Call. A null self is passed through unchanged.
			DelegateFactory.Network_DelegateOnChnlClose_Event target = new DelegateFactory.Network_DelegateOnChnlClose_Event(func, self);
			Network.DelegateOnChnlClose result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
	
	/// <summary>
	/// Reports whether the value at stack position pos in Lua state L can be taken as a
	/// DelegateOnChnlClose. The decision belongs entirely to TypeChecker.CheckDelegateType, with
	/// this exact delegate type as the key.
	/// </summary>
	bool Check_Network_DelegateOnChnlClose(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(Network.DelegateOnChnlClose), L, pos);
	}
	
	/// <summary>
	/// Pushes o onto the stack of L as a value of this delegate type. It is the reverse direction
	/// of the factory above.
	/// </summary>
	void Push_Network_DelegateOnChnlClose(IntPtr L, Network.DelegateOnChnlClose o) {
		ToLua.Push(L, o);
	}
	
	/// <summary>
	/// Same three-way choice for CMsgDelegate. That signature takes a UInt32, a Network.CMsgResult
	/// and two MemoryStreams and returns nothing.
	/// </summary>
	public Network.CMsgDelegate Network_CMsgDelegate(LuaFunction func, LuaTable self, bool flag) {
		if (func == null)  {
			// The fallback accepts all four arguments and returns at once. It never reads from,
			// writes to or disposes either stream, so the caller keeps ownership of both.
			return delegate(UInt32 param0, Network.CMsgResult param1, System.IO.MemoryStream param2, System.IO.MemoryStream param3) {
				return;
			};
		}
		else if (flag == false) {
			DelegateFactory.Network_CMsgDelegate_Event target = new DelegateFactory.Network_CMsgDelegate_Event(func);
			Network.CMsgDelegate result = target.Call;
			target.method = result.Method;
			return result;
		}
		else {
			DelegateFactory.Network_CMsgDelegate_Event target = new DelegateFactory.Network_CMsgDelegate_Event(func, self);
			Network.CMsgDelegate result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
	
	/// <summary>
	/// Type check for CMsgDelegate. Passing a different delegate type here would test Lua values
	/// against the wrong signature.
	/// </summary>
	bool Check_Network_CMsgDelegate(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(Network.CMsgDelegate), L, pos);
	}
	
	void Push_Network_CMsgDelegate(IntPtr L, Network.CMsgDelegate o) {
		ToLua.Push(L, o);
	}
	
	/// <summary>
	/// DelegateChnlClose has the same Int32 signature as DelegateOnChnlClose. It still needs its
	/// own factory, check and push, because .NET delegate types with equal signatures cannot be
	/// assigned to one another.
	/// </summary>
	public Network.DelegateChnlClose Network_DelegateChnlClose(LuaFunction func, LuaTable self, bool flag) {
		if (func == null)  {
			return delegate(Int32 param0) {
				return;
			};
		}
		else if (flag == false) {
			DelegateFactory.Network_DelegateChnlClose_Event target = new DelegateFactory.Network_DelegateChnlClose_Event(func);
			Network.DelegateChnlClose result = target.Call;
			target.method = result.Method;
			return result;
		}
		else {
			DelegateFactory.Network_DelegateChnlClose_Event target = new DelegateFactory.Network_DelegateChnlClose_Event(func, self);
			Network.DelegateChnlClose result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
	
	bool Check_Network_DelegateChnlClose(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(Network.DelegateChnlClose), L, pos);
	}
	
	void Push_Network_DelegateChnlClose(IntPtr L, Network.DelegateChnlClose o) {
		ToLua.Push(L, o);
	}
	
	/// <summary>
	/// Factory for Action taking a GameObject and an IActor. The null fallback ignores both
	/// arguments.
	/// </summary>
	public System.Action<UnityEngine.GameObject, NS_Actor.IActor> System_Action_UnityEngine_GameObject_NS_Actor_IActor(LuaFunction func, LuaTable self, bool flag) {
		if (func == null)  {
			return delegate(UnityEngine.GameObject param0, NS_Actor.IActor param1) {
				return;
			};
		}
		else if (flag == false) {
			DelegateFactory.System_Action_UnityEngine_GameObject_NS_Actor_IActor_Event target = new DelegateFactory.System_Action_UnityEngine_GameObject_NS_Actor_IActor_Event(func);
			System.Action<UnityEngine.GameObject, NS_Actor.IActor> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else {
			DelegateFactory.System_Action_UnityEngine_GameObject_NS_Actor_IActor_Event target = new DelegateFactory.System_Action_UnityEngine_GameObject_NS_Actor_IActor_Event(func, self);
			System.Action<UnityEngine.GameObject, NS_Actor.IActor> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
	
	/// <summary>
	/// The generic type is matched in full, so an Action over only a GameObject is a different key
	/// and goes through the next factory instead.
	/// </summary>
	bool Check_System_Action_UnityEngine_GameObject_NS_Actor_IActor(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.GameObject, NS_Actor.IActor>), L, pos);
	}
	
	void Push_System_Action_UnityEngine_GameObject_NS_Actor_IActor(IntPtr L, System.Action<UnityEngine.GameObject, NS_Actor.IActor> o) {
		ToLua.Push(L, o);
	}
	
	/// <summary>
	/// Factory for a one-argument Action over GameObject, built the same way: no-op on null func,
	/// otherwise Call or CallWithSelf chosen by flag.
	/// </summary>
	public System.Action<UnityEngine.GameObject> System_Action_UnityEngine_GameObject(LuaFunction func, LuaTable self, bool flag) {
		if (func == null)  {
			return delegate(UnityEngine.GameObject param0) {
				return;
			};
		}
		else if (flag == false) {
			DelegateFactory.System_Action_UnityEngine_GameObject_Event target = new DelegateFactory.System_Action_UnityEngine_GameObject_Event(func);
			System.Action<UnityEngine.GameObject> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else {
			DelegateFactory.System_Action_UnityEngine_GameObject_Event target = new DelegateFactory.System_Action_UnityEngine_GameObject_Event(func, self);
			System.Action<UnityEngine.GameObject> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
	
	bool Check_System_Action_UnityEngine_GameObject(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.GameObject>), L, pos);
	}
	
	void Push_System_Action_UnityEngine_GameObject(IntPtr L, System.Action<UnityEngine.GameObject> o) {
		ToLua.Push(L, o);
	}
	
	/// <summary>
	/// Factory for a Predicate over BuffSkillProperty. Unlike the Action factories, the fallback
	/// here must return a value.
	/// </summary>
	public System.Predicate<NS_Battle.BuffSkillProperty> System_Predicate_NS_Battle_BuffSkillProperty(LuaFunction func, LuaTable self, bool flag) {
		if (func == null)  {
			// With no Lua function, every BuffSkillProperty is rejected. List.Find would then
			// return the default value, and List.FindAll would return an empty list.
			return delegate(NS_Battle.BuffSkillProperty param0) {
				return false;
			};
		}
		else if (flag == false) {
			DelegateFactory.System_Predicate_NS_Battle_BuffSkillProperty_Event target = new DelegateFactory.System_Predicate_NS_Battle_BuffSkillProperty_Event(func);
			System.Predicate<NS_Battle.BuffSkillProperty> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else {
			DelegateFactory.System_Predicate_NS_Battle_BuffSkillProperty_Event target = new DelegateFactory.System_Predicate_NS_Battle_BuffSkillProperty_Event(func, self);
			System.Predicate<NS_Battle.BuffSkillProperty> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
	
	/// <summary>
	/// Checks a stack slot against the BuffSkillProperty predicate type.
	/// </summary>
	bool Check_System_Predicate_NS_Battle_BuffSkillProperty(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(System.Predicate<NS_Battle.BuffSkillProperty>), L, pos);
	}
	
	void Push_System_Predicate_NS_Battle_BuffSkillProperty(IntPtr L, System.Predicate<NS_Battle.BuffSkillProperty> o) {
		ToLua.Push(L, o);
	}
	
	/// <summary>
	/// Factory for InputDetermine.OnClickScreen, whose single argument is a ClickResult. Without a
	/// Lua function, clicks passed in are ignored.
	/// </summary>
	public InputDetermine.OnClickScreen InputDetermine_OnClickScreen(LuaFunction func, LuaTable self, bool flag) {
		if (func == null)  {
			return delegate(ClickResult param0) {
				return;
			};
		}
		else if (flag == false) {
			DelegateFactory.InputDetermine_OnClickScreen_Event target = new DelegateFactory.InputDetermine_OnClickScreen_Event(func);
			InputDetermine.OnClickScreen result = target.Call;
			target.method = result.Method;
			return result;
		}
		else {
			DelegateFactory.InputDetermine_OnClickScreen_Event target = new DelegateFactory.InputDetermine_OnClickScreen_Event(func, self);
			InputDetermine.OnClickScreen result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
	
	bool Check_InputDetermine_OnClickScreen(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(InputDetermine.OnClickScreen), L, pos);
	}
	
	void Push_InputDetermine_OnClickScreen(IntPtr L, InputDetermine.OnClickScreen o) {
		ToLua.Push(L, o);
	}
	
	/// <summary>
	/// Factory for an Action over IMonster. The same flag rule applies: self reaches the target
	/// only when flag is true.
	/// </summary>
	public System.Action<NS_Monster.IMonster> System_Action_NS_Monster_IMonster(LuaFunction func, LuaTable self, bool flag) {
		if (func == null)  {
			return delegate(NS_Monster.IMonster param0) {
				return;
			};
		}
		else if (flag == false) {
			DelegateFactory.System_Action_NS_Monster_IMonster_Event target = new DelegateFactory.System_Action_NS_Monster_IMonster_Event(func);
			System.Action<NS_Monster.IMonster> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else {
			DelegateFactory.System_Action_NS_Monster_IMonster_Event target = new DelegateFactory.System_Action_NS_Monster_IMonster_Event(func, self);
			System.Action<NS_Monster.IMonster> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
	
	bool Check_System_Action_NS_Monster_IMonster(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(System.Action<NS_Monster.IMonster>), L, pos);
	}
	
	void Push_System_Action_NS_Monster_IMonster(IntPtr L, System.Action<NS_Monster.IMonster> o) {
		ToLua.Push(L, o);
	}
	
	/// <summary>
	/// Factory for a Predicate over EventDelegate. The null fallback answers false for every
	/// element.
	/// </summary>
	public System.Predicate<EventDelegate> System_Predicate_EventDelegate(LuaFunction func, LuaTable self, bool flag) {
		if (func == null)  {
			return delegate(EventDelegate param0) {
				return false;
			};
		}
		else if (flag == false) {
			DelegateFactory.System_Predicate_EventDelegate_Event target = new DelegateFactory.System_Predicate_EventDelegate_Event(func);
			System.Predicate<EventDelegate> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else {
			DelegateFactory.System_Predicate_EventDelegate_Event target = new DelegateFactory.System_Predicate_EventDelegate_Event(func, self);
			System.Predicate<EventDelegate> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
	
	/// <summary>
	/// Checks a stack slot against the EventDelegate predicate type.
	/// </summary>
	bool Check_System_Predicate_EventDelegate(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(System.Predicate<EventDelegate>), L, pos);
	}
	
	void Push_System_Predicate_EventDelegate(IntPtr L, System.Predicate<EventDelegate> o) {
		ToLua.Push(L, o);
	}
	
	/// <summary>
	/// Factory for an Action over EventDelegate. A null func yields a delegate that can be invoked
	/// any number of times with no effect.
	/// </summary>
	public System.Action<EventDelegate> System_Action_EventDelegate(LuaFunction func, LuaTable self, bool flag) {
		if (func == null)  {
			return delegate(EventDelegate param0) {
				return;
			};
		}
		else if (flag == false) {
			DelegateFactory.System_Action_EventDelegate_Event target = new DelegateFactory.System_Action_EventDelegate_Event(func);
			System.Action<EventDelegate> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else {
			DelegateFactory.System_Action_EventDelegate_Event target = new DelegateFactory.System_Action_EventDelegate_Event(func, self);
			System.Action<EventDelegate> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
	
	bool Check_System_Action_EventDelegate(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(System.Action<EventDelegate>), L, pos);
	}
	
	void Push_System_Action_EventDelegate(IntPtr L, System.Action<EventDelegate> o) {
		ToLua.Push(L, o);
	}
	
	/// <summary>
	/// Factory for a Comparison over EventDelegate, for example a sort order supplied from Lua.
	/// </summary>
	public System.Comparison<EventDelegate> System_Comparison_EventDelegate(LuaFunction func, LuaTable self, bool flag) {
		if (func == null)  {
			// The fallback reports every pair as equal. Sorting with it imposes no order, and the
			// result of comparing A to B is 0 whatever A and B are.
			return delegate(EventDelegate param0, EventDelegate param1) {
				return 0;
			};
		}
		else if (flag == false) {
			DelegateFactory.System_Comparison_EventDelegate_Event target = new DelegateFactory.System_Comparison_EventDelegate_Event(func);
			System.Comparison<EventDelegate> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else {
			DelegateFactory.System_Comparison_EventDelegate_Event target = new DelegateFactory.System_Comparison_EventDelegate_Event(func, self);
			System.Comparison<EventDelegate> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
	
	/// <summary>
	/// Checks a stack slot against the EventDelegate comparison type.
	/// </summary>
	bool Check_System_Comparison_EventDelegate(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(System.Comparison<EventDelegate>), L, pos);
	}
	
	void Push_System_Comparison_EventDelegate(IntPtr L, System.Comparison<EventDelegate> o) {
		ToLua.Push(L, o);
	}
	
	/// <summary>
	/// Factory for a Predicate over uint. With a null func, for example, RemoveAll on a List of
	/// uint removes nothing, because the fallback never returns true.
	/// </summary>
	public System.Predicate<uint> System_Predicate_uint(LuaFunction func, LuaTable self, bool flag) {
		if (func == null)  {
			return delegate(uint param0) {
				return false;
			};
		}
		else if (flag == false) {
			DelegateFactory.System_Predicate_uint_Event target = new DelegateFactory.System_Predicate_uint_Event(func);
			System.Predicate<uint> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else {
			DelegateFactory.System_Predicate_uint_Event target = new DelegateFactory.System_Predicate_uint_Event(func, self);
			System.Predicate<uint> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
	
	bool Check_System_Predicate_uint(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(System.Predicate<uint>), L, pos);
	}
	
	void Push_System_Predicate_uint(IntPtr L, System.Predicate<uint> o) {
		ToLua.Push(L, o);
	}
	
	/// <summary>
	/// Factory for an Action over uint. When flag is false, the target is built from func alone.
	/// </summary>
	public System.Action<uint> System_Action_uint(LuaFunction func, LuaTable self, bool flag) {
		if (func == null)  {
			return delegate(uint param0) {
				return;
			};
		}
		else if (flag == false) {
			DelegateFactory.System_Action_uint_Event target = new DelegateFactory.System_Action_uint_Event(func);
			System.Action<uint> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else {
			DelegateFactory.System_Action_uint_Event target = new DelegateFactory.System_Action_uint_Event(func, self);
			System.Action<uint> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
	
	bool Check_System_Action_uint(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(System.Action<uint>), L, pos);
	}
	
	void Push_System_Action_uint(IntPtr L, System.Action<uint> o) {
		ToLua.Push(L, o);
	}
	
	/// <summary>
	/// Factory for a Comparison over uint. A null func returns 0 for any pair, such as 3 and 7,
	/// instead of a negative number.
	/// </summary>
	public System.Comparison<uint> System_Comparison_uint(LuaFunction func, LuaTable self, bool flag) {
		if (func == null)  {
			return delegate(uint param0, uint param1) {
				return 0;
			};
		}
		else if (flag == false) {
			DelegateFactory.System_Comparison_uint_Event target = new DelegateFactory.System_Comparison_uint_Event(func);
			System.Comparison<uint> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else {
			DelegateFactory.System_Comparison_uint_Event target = new DelegateFactory.System_Comparison_uint_Event(func, self);
			System.Comparison<uint> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
	
	bool Check_System_Comparison_uint(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(System.Comparison<uint>), L, pos);
	}
	
	void Push_System_Comparison_uint(IntPtr L, System.Comparison<uint> o) {
		ToLua.Push(L, o);
	}
	
	/// <summary>
	/// Factory for a Predicate over float. Its null fallback returns false, matching the other
	/// predicate factories.
	/// </summary>
	public System.Predicate<float> System_Predicate_float(LuaFunction func, LuaTable self, bool flag) {
		if (func == null)  {
			return delegate(float param0) {
				return false;
			};
		}
		else if (flag == false) {
			DelegateFactory.System_Predicate_float_Event target = new DelegateFactory.System_Predicate_float_Event(func);
			System.Predicate<float> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else {
			DelegateFactory.System_Predicate_float_Event target = new DelegateFactory.System_Predicate_float_Event(func, self);
			System.Predicate<float> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
	
	bool Check_System_Predicate_float(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(System.Predicate<float>), L, pos);
	}
	
	void Push_System_Predicate_float(IntPtr L, System.Predicate<float> o) {
		ToLua.Push(L, o);
	}
	
	/// <summary>
	/// Factory for an Action over float. The MethodInfo of Call or CallWithSelf is stored on the
	/// target before the delegate is returned.
	/// </summary>
	public System.Action<float> System_Action_float(LuaFunction func, LuaTable self, bool flag) {
		if (func == null)  {
			return delegate(float param0) {
				return;
			};
		}
		else if (flag == false) {
			DelegateFactory.System_Action_float_Event target = new DelegateFactory.System_Action_float_Event(func);
			System.Action<float> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else {
			DelegateFactory.System_Action_float_Event target = new DelegateFactory.System_Action_float_Event(func, self);
			System.Action<float> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
	
	bool Check_System_Action_float(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(System.Action<float>), L, pos);
	}
	
	void Push_System_Action_float(IntPtr L, System.Action<float> o) {
		ToLua.Push(L, o);
	}
	
	/// <summary>
	/// Factory for a Comparison over float. When func is given, the sign of the result comes from
	/// the _Event target, not from this method.
	/// </summary>
	public System.Comparison<float> System_Comparison_float(LuaFunction func, LuaTable self, bool flag) {
		if (func == null)  {
			// Comparing 1.5 with 2.5 through this fallback gives 0, the same as comparing a value
			// with itself.
			return delegate(float param0, float param1) {
				return 0;
			};
		}
		else if (flag == false) {
			DelegateFactory.System_Comparison_float_Event target = new DelegateFactory.System_Comparison_float_Event(func);
			System.Comparison<float> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else {
			DelegateFactory.System_Comparison_float_Event target = new DelegateFactory.System_Comparison_float_Event(func, self);
			System.Comparison<float> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
	
	bool Check_System_Comparison_float(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(System.Comparison<float>), L, pos);
	}
	
	void Push_System_Comparison_float(IntPtr L, System.Comparison<float> o) {
		ToLua.Push(L, o);
	}
	
	/// <summary>
	/// Factory for a Predicate over string. The fallback returns false for null and non-null
	/// strings alike.
	/// </summary>
	public System.Predicate<string> System_Predicate_string(LuaFunction func, LuaTable self, bool flag) {
		if (func == null)  {
			return delegate(string param0) {
				return false;
			};
		}
		else if (flag == false) {
			DelegateFactory.System_Predicate_string_Event target = new DelegateFactory.System_Predicate_string_Event(func);
			System.Predicate<string> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else {
			DelegateFactory.System_Predicate_string_Event target = new DelegateFactory.System_Predicate_string_Event(func, self);
			System.Predicate<string> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
	
	bool Check_System_Predicate_string(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(System.Predicate<string>), L, pos);
	}
	
	void Push_System_Predicate_string(IntPtr L, System.Predicate<string> o) {
		ToLua.Push(L, o);
	}
	
	/// <summary>
	/// Factory for an Action over string. Each call returns a new delegate, even for the same func
	/// and self.
	/// </summary>
	public System.Action<string> System_Action_string(LuaFunction func, LuaTable self, bool flag) {
		if (func == null)  {
			return delegate(string param0) {
				return;
			};
		}
		else if (flag == false) {
			DelegateFactory.System_Action_string_Event target = new DelegateFactory.System_Action_string_Event(func);
			System.Action<string> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else {
			DelegateFactory.System_Action_string_Event target = new DelegateFactory.System_Action_string_Event(func, self);
			System.Action<string> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
	
	bool Check_System_Action_string(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(System.Action<string>), L, pos);
	}
	
	void Push_System_Action_string(IntPtr L, System.Action<string> o) {
		ToLua.Push(L, o);
	}
	
	/// <summary>
	/// Factory for a Comparison over string. Without a Lua function, all strings compare as equal,
	/// so no culture or ordinal ordering is applied.
	/// </summary>
	public System.Comparison<string> System_Comparison_string(LuaFunction func, LuaTable self, bool flag) {
		if (func == null)  {
			return delegate(string param0, string param1) {
				return 0;
			};
		}
		else if (flag == false) {
			DelegateFactory.System_Comparison_string_Event target = new DelegateFactory.System_Comparison_string_Event(func);
			System.Comparison<string> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else {
			DelegateFactory.System_Comparison_string_Event target = new DelegateFactory.System_Comparison_string_Event(func, self);
			System.Comparison<string> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
	
	bool Check_System_Comparison_string(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(System.Comparison<string>), L, pos);
	}
	
	void Push_System_Comparison_string(IntPtr L, System.Comparison<string> o) {
		ToLua.Push(L, o);
	}
	
	/// <summary>
	/// Factory for a Predicate over LuaInteger64, the 64-bit integer type from LuaInterface. The
	/// null fallback rejects every value.
	/// </summary>
	public System.Predicate<LuaInterface.LuaInteger64> System_Predicate_LuaInterface_LuaInteger64(LuaFunction func, LuaTable self, bool flag) {
		if (func == null)  {
			return delegate(LuaInterface.LuaInteger64 param0) {
				return false;
			};
		}
		else if (flag == false) {
			DelegateFactory.System_Predicate_LuaInterface_LuaInteger64_Event target = new DelegateFactory.System_Predicate_LuaInterface_LuaInteger64_Event(func);
			System.Predicate<LuaInterface.LuaInteger64> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else {
			DelegateFactory.System_Predicate_LuaInterface_LuaInteger64_Event target = new DelegateFactory.System_Predicate_LuaInterface_LuaInteger64_Event(func, self);
			System.Predicate<LuaInterface.LuaInteger64> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
	
	/// <summary>
	/// Checks a stack slot against the LuaInteger64 predicate type.
	/// </summary>
	bool Check_System_Predicate_LuaInterface_LuaInteger64(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(System.Predicate<LuaInterface.LuaInteger64>), L, pos);
	}
	
	void Push_System_Predicate_LuaInterface_LuaInteger64(IntPtr L, System.Predicate<LuaInterface.LuaInteger64> o) {
		ToLua.Push(L, o);
	}
	
	/// <summary>
	/// Factory for an Action over LuaInteger64. The flag chooses between Call and CallWithSelf as
	/// in every factory in this class.
	/// </summary>
	public System.Action<LuaInterface.LuaInteger64> System_Action_LuaInterface_LuaInteger64(LuaFunction func, LuaTable self, bool flag) {
		if (func == null)  {
			return delegate(LuaInterface.LuaInteger64 param0) {
				return;
			};
		}
		else if (flag == false) {
			DelegateFactory.System_Action_LuaInterface_LuaInteger64_Event target = new DelegateFactory.System_Action_LuaInterface_LuaInteger64_Event(func);
			System.Action<LuaInterface.LuaInteger64> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else {
			DelegateFactory.System_Action_LuaInterface_LuaInteger64_Event target = new DelegateFactory.System_Action_LuaInterface_LuaInteger64_Event(func, self);
			System.Action<LuaInterface.LuaInteger64> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
	
	/// <summary>
	/// Checks a stack slot against the LuaInteger64 action type. Like the other checks, it only
	/// reports a result and does not convert the value.
	/// </summary>
	bool Check_System_Action_LuaInterface_LuaInteger64(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(System.Action<LuaInterface.LuaInteger64>), L, pos);
	}
	
	/// <summary>
	/// Last push helper. It pushes an Action over LuaInteger64 onto the stack of L through
	/// ToLua.Push.
	/// </summary>
	void Push_System_Action_LuaInterface_LuaInteger64(IntPtr L, System.Action<LuaInterface.LuaInteger64> o) {
		ToLua.Push(L, o);
	}
}

/*
 * Bridges Lua functions and C# delegate types in both directions for a fixed set of signatures. A
 * creator method takes a LuaFunction and an optional self table, builds the matching adapter
 * object, wraps one of the adapter's methods in a delegate of the requested type and stores that
 * method's MethodInfo on the adapter before returning the delegate. When C# later invokes the
 * delegate, the adapter opens a call on its LuaFunction, pushes the C# arguments, runs the
 * function and converts any Lua return value to the delegate's return type. The Check_ methods
 * test a Lua stack slot against one delegate type, and the Push_ methods put an existing C#
 * delegate onto the Lua stack.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

/// <summary>
/// The rest of DelegateFactory that its other pieces name and no other piece holds: the
/// creators, checks and pushers Register installs for these delegate types, and the adapter
/// (_Event) classes the creators bind. They follow the pieces' own pattern: a null func gives a
/// do-nothing delegate; flag false binds Call (the function alone), flag true binds CallWithSelf
/// (self goes first); arguments are pushed in order and a result is read back before EndPCall.
/// </summary>
public partial class DelegateFactory
{
	/// <summary>
	/// Builds a parameterless System.Action that runs func. The adapter method is fixed at
	/// creation, so flag can't be changed afterwards, and with flag false the self argument is
	/// dropped even when it is non-null.
	/// </summary>
	public System.Action System_Action(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Callers always get a callable delegate back, so code that invokes it needs no null
			// test.
			return delegate() { return; };
		}
		if (!flag)
		{
			// This adapter is built from func alone, so Call pushes nothing ahead of the
			// delegate's own arguments.
			System_Action_Event target = new System_Action_Event(func);
			System.Action result = new System.Action(target.Call);
			// result.Method is the MethodInfo of target.Call, the method the delegate actually
			// binds; storing it ties the adapter to the exact method that flag chose.
			target.method = result.Method;
			return result;
		}
		else
		{
			// This adapter also keeps self, so each invocation passes that same table as the first
			// Lua argument.
			System_Action_Event target = new System_Action_Event(func, self);
			System.Action result = new System.Action(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the value at stack index pos against System.Action through TypeChecker; building the
	/// delegate itself is left to the creator above.
	/// </summary>
	bool Check_System_Action(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action), L, pos);
	}

	/// <summary>
	/// Pushes an existing C# System.Action onto the Lua stack, the reverse direction of the creator
	/// above.
	/// </summary>
	void Push_System_Action(IntPtr L, System.Action o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creates an Action&lt;BeastSkillInfo&gt;; when invoked, the BeastSkillInfo it receives is
	/// forwarded to func as a Lua argument, after self when flag is true.
	/// </summary>
	public System.Action<NS_Beast.BeastSkillInfo> System_Action_NS_Beast_BeastSkillInfo(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub accepts the BeastSkillInfo and drops it.
			return delegate(NS_Beast.BeastSkillInfo param0) { return; };
		}
		if (!flag)
		{
			System_Action_NS_Beast_BeastSkillInfo_Event target = new System_Action_NS_Beast_BeastSkillInfo_Event(func);
			System.Action<NS_Beast.BeastSkillInfo> result = new System.Action<NS_Beast.BeastSkillInfo>(target.Call);
			// Same bookkeeping as in System_Action: the adapter records the Call method that its
			// delegate binds.
			target.method = result.Method;
			return result;
		}
		else
		{
			System_Action_NS_Beast_BeastSkillInfo_Event target = new System_Action_NS_Beast_BeastSkillInfo_Event(func, self);
			System.Action<NS_Beast.BeastSkillInfo> result = new System.Action<NS_Beast.BeastSkillInfo>(target.CallWithSelf);
			// In this branch the recorded method is CallWithSelf, so the adapter's method field
			// differs between the two branches.
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for Action&lt;BeastSkillInfo&gt; at stack index pos, matching the creator above.
	/// </summary>
	bool Check_System_Action_NS_Beast_BeastSkillInfo(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<NS_Beast.BeastSkillInfo>), L, pos);
	}

	/// <summary>
	/// Hands a C# Action&lt;BeastSkillInfo&gt; to Lua as a pushed value.
	/// </summary>
	void Push_System_Action_NS_Beast_BeastSkillInfo(IntPtr L, System.Action<NS_Beast.BeastSkillInfo> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creates an Action taking NS_Monster.IUIShenshou, an interface type; whatever object
	/// implements it is pushed to Lua when the delegate runs.
	/// </summary>
	public System.Action<NS_Monster.IUIShenshou> System_Action_NS_Monster_IUIShenshou(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub ignores its IUIShenshou argument, whether it is null or not.
			return delegate(NS_Monster.IUIShenshou param0) { return; };
		}
		if (!flag)
		{
			System_Action_NS_Monster_IUIShenshou_Event target = new System_Action_NS_Monster_IUIShenshou_Event(func);
			System.Action<NS_Monster.IUIShenshou> result = new System.Action<NS_Monster.IUIShenshou>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			// With flag true, the self table is captured once here and reused on every later
			// invocation of the returned delegate.
			System_Action_NS_Monster_IUIShenshou_Event target = new System_Action_NS_Monster_IUIShenshou_Event(func, self);
			System.Action<NS_Monster.IUIShenshou> result = new System.Action<NS_Monster.IUIShenshou>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for Action&lt;IUIShenshou&gt; at stack index pos.
	/// </summary>
	bool Check_System_Action_NS_Monster_IUIShenshou(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<NS_Monster.IUIShenshou>), L, pos);
	}

	/// <summary>
	/// Pushes a C# Action&lt;IUIShenshou&gt; onto the Lua stack.
	/// </summary>
	void Push_System_Action_NS_Monster_IUIShenshou(IntPtr L, System.Action<NS_Monster.IUIShenshou> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creates an Action&lt;Texture2D&gt;; the texture reaches func as its first Lua argument, or
	/// as its second when self is bound.
	/// </summary>
	public System.Action<UnityEngine.Texture2D> System_Action_UnityEngine_Texture2D(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// With no function the texture passes through untouched, because nothing runs.
			return delegate(UnityEngine.Texture2D param0) { return; };
		}
		if (!flag)
		{
			System_Action_UnityEngine_Texture2D_Event target = new System_Action_UnityEngine_Texture2D_Event(func);
			System.Action<UnityEngine.Texture2D> result = new System.Action<UnityEngine.Texture2D>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			System_Action_UnityEngine_Texture2D_Event target = new System_Action_UnityEngine_Texture2D_Event(func, self);
			System.Action<UnityEngine.Texture2D> result = new System.Action<UnityEngine.Texture2D>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for Action&lt;Texture2D&gt; at stack index pos.
	/// </summary>
	bool Check_System_Action_UnityEngine_Texture2D(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Texture2D>), L, pos);
	}

	void Push_System_Action_UnityEngine_Texture2D(IntPtr L, System.Action<UnityEngine.Texture2D> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creates an Action&lt;Transform&gt; that forwards the Transform to func; a null Transform is
	/// still pushed, so func receives whatever Push makes of null.
	/// </summary>
	public System.Action<UnityEngine.Transform> System_Action_UnityEngine_Transform(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return delegate(UnityEngine.Transform param0) { return; };
		}
		if (!flag)
		{
			System_Action_UnityEngine_Transform_Event target = new System_Action_UnityEngine_Transform_Event(func);
			System.Action<UnityEngine.Transform> result = new System.Action<UnityEngine.Transform>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			System_Action_UnityEngine_Transform_Event target = new System_Action_UnityEngine_Transform_Event(func, self);
			System.Action<UnityEngine.Transform> result = new System.Action<UnityEngine.Transform>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for Action&lt;Transform&gt; at stack index pos.
	/// </summary>
	bool Check_System_Action_UnityEngine_Transform(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Transform>), L, pos);
	}

	void Push_System_Action_UnityEngine_Transform(IntPtr L, System.Action<UnityEngine.Transform> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creates an Action&lt;bool&gt;; the flag value reaches func as a Lua boolean argument.
	/// </summary>
	public System.Action<bool> System_Action_bool(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub drops the bool, so true and false behave alike.
			return delegate(bool param0) { return; };
		}
		if (!flag)
		{
			System_Action_bool_Event target = new System_Action_bool_Event(func);
			System.Action<bool> result = new System.Action<bool>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			System_Action_bool_Event target = new System_Action_bool_Event(func, self);
			System.Action<bool> result = new System.Action<bool>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for Action&lt;bool&gt; at stack index pos.
	/// </summary>
	bool Check_System_Action_bool(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<bool>), L, pos);
	}

	void Push_System_Action_bool(IntPtr L, System.Action<bool> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creates an Action&lt;int&gt;; the int is pushed as a Lua number, so an invocation with 5
	/// gives func the value 5.
	/// </summary>
	public System.Action<int> System_Action_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return delegate(int param0) { return; };
		}
		if (!flag)
		{
			System_Action_int_Event target = new System_Action_int_Event(func);
			System.Action<int> result = new System.Action<int>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			System_Action_int_Event target = new System_Action_int_Event(func, self);
			System.Action<int> result = new System.Action<int>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for Action&lt;int&gt; at stack index pos.
	/// </summary>
	bool Check_System_Action_int(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<int>), L, pos);
	}

	void Push_System_Action_int(IntPtr L, System.Action<int> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Two-argument action: the string and the AssetCache&lt;GameObject&gt;.Bucket are pushed in
	/// that order. A Lua func(name, bucket) therefore sees them as its first two parameters, or as
	/// its second and third when self is bound.
	/// </summary>
	public System.Action<string, Best.AssetCache<UnityEngine.GameObject>.Bucket> System_Action_string_Best_AssetCache_UnityEngine_GameObject_Bucket(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub takes both the name and the bucket and does nothing with either.
			return delegate(string param0, Best.AssetCache<UnityEngine.GameObject>.Bucket param1) { return; };
		}
		if (!flag)
		{
			System_Action_string_Best_AssetCache_UnityEngine_GameObject_Bucket_Event target = new System_Action_string_Best_AssetCache_UnityEngine_GameObject_Bucket_Event(func);
			System.Action<string, Best.AssetCache<UnityEngine.GameObject>.Bucket> result = new System.Action<string, Best.AssetCache<UnityEngine.GameObject>.Bucket>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			System_Action_string_Best_AssetCache_UnityEngine_GameObject_Bucket_Event target = new System_Action_string_Best_AssetCache_UnityEngine_GameObject_Bucket_Event(func, self);
			System.Action<string, Best.AssetCache<UnityEngine.GameObject>.Bucket> result = new System.Action<string, Best.AssetCache<UnityEngine.GameObject>.Bucket>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for this string-and-bucket Action at stack index pos.
	/// </summary>
	bool Check_System_Action_string_Best_AssetCache_UnityEngine_GameObject_Bucket(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<string, Best.AssetCache<UnityEngine.GameObject>.Bucket>), L, pos);
	}

	void Push_System_Action_string_Best_AssetCache_UnityEngine_GameObject_Bucket(IntPtr L, System.Action<string, Best.AssetCache<UnityEngine.GameObject>.Bucket> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creates an Action&lt;uint, UnityEngine.Object&gt;; the uint comes first and the object
	/// second in the Lua argument list.
	/// </summary>
	public System.Action<uint, UnityEngine.Object> System_Action_uint_UnityEngine_Object(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return delegate(uint param0, UnityEngine.Object param1) { return; };
		}
		if (!flag)
		{
			System_Action_uint_UnityEngine_Object_Event target = new System_Action_uint_UnityEngine_Object_Event(func);
			System.Action<uint, UnityEngine.Object> result = new System.Action<uint, UnityEngine.Object>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			System_Action_uint_UnityEngine_Object_Event target = new System_Action_uint_UnityEngine_Object_Event(func, self);
			System.Action<uint, UnityEngine.Object> result = new System.Action<uint, UnityEngine.Object>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for Action&lt;uint, UnityEngine.Object&gt; at stack index pos.
	/// </summary>
	bool Check_System_Action_uint_UnityEngine_Object(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<uint, UnityEngine.Object>), L, pos);
	}

	void Push_System_Action_uint_UnityEngine_Object(IntPtr L, System.Action<uint, UnityEngine.Object> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creates a Comparison&lt;BeastSkillInfo&gt; that takes its sign from the number func returns.
	/// A negative result puts the first item before the second, zero counts them equal, and a
	/// positive result puts the first item after.
	/// </summary>
	public System.Comparison<NS_Beast.BeastSkillInfo> System_Comparison_NS_Beast_BeastSkillInfo(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub returns 0, so a sort using it treats every pair as equal and imposes no
			// order.
			return delegate(NS_Beast.BeastSkillInfo param0, NS_Beast.BeastSkillInfo param1) { return default(int); };
		}
		if (!flag)
		{
			System_Comparison_NS_Beast_BeastSkillInfo_Event target = new System_Comparison_NS_Beast_BeastSkillInfo_Event(func);
			System.Comparison<NS_Beast.BeastSkillInfo> result = new System.Comparison<NS_Beast.BeastSkillInfo>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			System_Comparison_NS_Beast_BeastSkillInfo_Event target = new System_Comparison_NS_Beast_BeastSkillInfo_Event(func, self);
			System.Comparison<NS_Beast.BeastSkillInfo> result = new System.Comparison<NS_Beast.BeastSkillInfo>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for Comparison&lt;BeastSkillInfo&gt; at stack index pos.
	/// </summary>
	bool Check_System_Comparison_NS_Beast_BeastSkillInfo(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Comparison<NS_Beast.BeastSkillInfo>), L, pos);
	}

	void Push_System_Comparison_NS_Beast_BeastSkillInfo(IntPtr L, System.Comparison<NS_Beast.BeastSkillInfo> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creates a Comparison&lt;int&gt; backed by func; for an ascending sort a Lua body of a - b
	/// works, giving 3 - 7 = -4, so 3 sorts before 7.
	/// </summary>
	public System.Comparison<int> System_Comparison_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub compares every pair of ints as equal.
			return delegate(int param0, int param1) { return default(int); };
		}
		if (!flag)
		{
			System_Comparison_int_Event target = new System_Comparison_int_Event(func);
			System.Comparison<int> result = new System.Comparison<int>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			System_Comparison_int_Event target = new System_Comparison_int_Event(func, self);
			System.Comparison<int> result = new System.Comparison<int>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for Comparison&lt;int&gt; at stack index pos.
	/// </summary>
	bool Check_System_Comparison_int(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Comparison<int>), L, pos);
	}

	void Push_System_Comparison_int(IntPtr L, System.Comparison<int> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creates a Func&lt;bool&gt; whose result is func's Lua return value, read as a boolean.
	/// </summary>
	public System.Func<bool> System_Func_bool(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub returns false, the default of bool.
			return delegate() { return default(bool); };
		}
		if (!flag)
		{
			System_Func_bool_Event target = new System_Func_bool_Event(func);
			System.Func<bool> result = new System.Func<bool>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			System_Func_bool_Event target = new System_Func_bool_Event(func, self);
			System.Func<bool> result = new System.Func<bool>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for Func&lt;bool&gt; at stack index pos.
	/// </summary>
	bool Check_System_Func_bool(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Func<bool>), L, pos);
	}

	void Push_System_Func_bool(IntPtr L, System.Func<bool> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Maps one int to another through func. The argument is pushed as a number and the returned
	/// number is cut to an int, so a Lua result of 2.9 comes back as 2.
	/// </summary>
	public System.Func<int, int> System_Func_int_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub returns 0 whatever the input.
			return delegate(int param0) { return default(int); };
		}
		if (!flag)
		{
			System_Func_int_int_Event target = new System_Func_int_int_Event(func);
			System.Func<int, int> result = new System.Func<int, int>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			System_Func_int_int_Event target = new System_Func_int_int_Event(func, self);
			System.Func<int, int> result = new System.Func<int, int>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for Func&lt;int, int&gt; at stack index pos.
	/// </summary>
	bool Check_System_Func_int_int(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Func<int, int>), L, pos);
	}

	void Push_System_Func_int_int(IntPtr L, System.Func<int, int> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creates a Predicate&lt;BeastSkillInfo&gt;; func decides each match by returning a boolean
	/// for the item pushed to it.
	/// </summary>
	public System.Predicate<NS_Beast.BeastSkillInfo> System_Predicate_NS_Beast_BeastSkillInfo(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub answers false for every item, so a search with it finds nothing and a
			// filter with it keeps nothing.
			return delegate(NS_Beast.BeastSkillInfo param0) { return default(bool); };
		}
		if (!flag)
		{
			System_Predicate_NS_Beast_BeastSkillInfo_Event target = new System_Predicate_NS_Beast_BeastSkillInfo_Event(func);
			System.Predicate<NS_Beast.BeastSkillInfo> result = new System.Predicate<NS_Beast.BeastSkillInfo>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			System_Predicate_NS_Beast_BeastSkillInfo_Event target = new System_Predicate_NS_Beast_BeastSkillInfo_Event(func, self);
			System.Predicate<NS_Beast.BeastSkillInfo> result = new System.Predicate<NS_Beast.BeastSkillInfo>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for Predicate&lt;BeastSkillInfo&gt; at stack index pos.
	/// </summary>
	bool Check_System_Predicate_NS_Beast_BeastSkillInfo(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Predicate<NS_Beast.BeastSkillInfo>), L, pos);
	}

	void Push_System_Predicate_NS_Beast_BeastSkillInfo(IntPtr L, System.Predicate<NS_Beast.BeastSkillInfo> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creates a Predicate&lt;int&gt;; func gets the int as a number and returns whether it
	/// matches.
	/// </summary>
	public System.Predicate<int> System_Predicate_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub rejects every int.
			return delegate(int param0) { return default(bool); };
		}
		if (!flag)
		{
			System_Predicate_int_Event target = new System_Predicate_int_Event(func);
			System.Predicate<int> result = new System.Predicate<int>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			System_Predicate_int_Event target = new System_Predicate_int_Event(func, self);
			System.Predicate<int> result = new System.Predicate<int>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for Predicate&lt;int&gt; at stack index pos.
	/// </summary>
	bool Check_System_Predicate_int(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Predicate<int>), L, pos);
	}

	void Push_System_Predicate_int(IntPtr L, System.Predicate<int> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds a UICamera.GetAxisFunc. Given an axis name string, func returns a number that becomes
	/// the float axis value.
	/// </summary>
	public UICamera.GetAxisFunc UICamera_GetAxisFunc(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub reports 0 for every axis name.
			return delegate(string param0) { return default(float); };
		}
		if (!flag)
		{
			UICamera_GetAxisFunc_Event target = new UICamera_GetAxisFunc_Event(func);
			UICamera.GetAxisFunc result = new UICamera.GetAxisFunc(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			UICamera_GetAxisFunc_Event target = new UICamera_GetAxisFunc_Event(func, self);
			UICamera.GetAxisFunc result = new UICamera.GetAxisFunc(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for UICamera.GetAxisFunc at stack index pos.
	/// </summary>
	bool Check_UICamera_GetAxisFunc(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UICamera.GetAxisFunc), L, pos);
	}

	void Push_UICamera_GetAxisFunc(IntPtr L, UICamera.GetAxisFunc o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds a UICamera.GetKeyStateFunc: func receives a KeyCode and must return a boolean for
	/// that key's state.
	/// </summary>
	public UICamera.GetKeyStateFunc UICamera_GetKeyStateFunc(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub reports false for every key.
			return delegate(UnityEngine.KeyCode param0) { return default(bool); };
		}
		if (!flag)
		{
			UICamera_GetKeyStateFunc_Event target = new UICamera_GetKeyStateFunc_Event(func);
			UICamera.GetKeyStateFunc result = new UICamera.GetKeyStateFunc(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			UICamera_GetKeyStateFunc_Event target = new UICamera_GetKeyStateFunc_Event(func, self);
			UICamera.GetKeyStateFunc result = new UICamera.GetKeyStateFunc(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for UICamera.GetKeyStateFunc at stack index pos.
	/// </summary>
	bool Check_UICamera_GetKeyStateFunc(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UICamera.GetKeyStateFunc), L, pos);
	}

	void Push_UICamera_GetKeyStateFunc(IntPtr L, UICamera.GetKeyStateFunc o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creates a NavMesh.OnNavMeshPreUpdate callback with no parameters; func gets no arguments
	/// beyond the optional self.
	/// </summary>
	public UnityEngine.AI.NavMesh.OnNavMeshPreUpdate UnityEngine_AI_NavMesh_OnNavMeshPreUpdate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return delegate() { return; };
		}
		if (!flag)
		{
			UnityEngine_AI_NavMesh_OnNavMeshPreUpdate_Event target = new UnityEngine_AI_NavMesh_OnNavMeshPreUpdate_Event(func);
			UnityEngine.AI.NavMesh.OnNavMeshPreUpdate result = new UnityEngine.AI.NavMesh.OnNavMeshPreUpdate(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			UnityEngine_AI_NavMesh_OnNavMeshPreUpdate_Event target = new UnityEngine_AI_NavMesh_OnNavMeshPreUpdate_Event(func, self);
			UnityEngine.AI.NavMesh.OnNavMeshPreUpdate result = new UnityEngine.AI.NavMesh.OnNavMeshPreUpdate(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for NavMesh.OnNavMeshPreUpdate at stack index pos.
	/// </summary>
	bool Check_UnityEngine_AI_NavMesh_OnNavMeshPreUpdate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.AI.NavMesh.OnNavMeshPreUpdate), L, pos);
	}

	void Push_UnityEngine_AI_NavMesh_OnNavMeshPreUpdate(IntPtr L, UnityEngine.AI.NavMesh.OnNavMeshPreUpdate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creates an Application.AdvertisingIdentifierCallback whose three values, a string, a bool
	/// and a string, reach func in that order.
	/// </summary>
	public UnityEngine.Application.AdvertisingIdentifierCallback UnityEngine_Application_AdvertisingIdentifierCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub takes all three values and ignores them.
			return delegate(string param0, bool param1, string param2) { return; };
		}
		if (!flag)
		{
			UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func);
			UnityEngine.Application.AdvertisingIdentifierCallback result = new UnityEngine.Application.AdvertisingIdentifierCallback(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func, self);
			UnityEngine.Application.AdvertisingIdentifierCallback result = new UnityEngine.Application.AdvertisingIdentifierCallback(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for Application.AdvertisingIdentifierCallback at stack index pos.
	/// </summary>
	bool Check_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), L, pos);
	}

	void Push_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, UnityEngine.Application.AdvertisingIdentifierCallback o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creates an Application.LogCallback; func receives two strings and then the LogType, in the
	/// order the delegate declares them.
	/// </summary>
	public UnityEngine.Application.LogCallback UnityEngine_Application_LogCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub discards every log entry handed to it.
			return delegate(string param0, string param1, UnityEngine.LogType param2) { return; };
		}
		if (!flag)
		{
			UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func);
			UnityEngine.Application.LogCallback result = new UnityEngine.Application.LogCallback(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func, self);
			UnityEngine.Application.LogCallback result = new UnityEngine.Application.LogCallback(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for Application.LogCallback at stack index pos.
	/// </summary>
	bool Check_UnityEngine_Application_LogCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LogCallback), L, pos);
	}

	void Push_UnityEngine_Application_LogCallback(IntPtr L, UnityEngine.Application.LogCallback o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creates an Application.LowMemoryCallback with no parameters.
	/// </summary>
	public UnityEngine.Application.LowMemoryCallback UnityEngine_Application_LowMemoryCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return delegate() { return; };
		}
		if (!flag)
		{
			UnityEngine_Application_LowMemoryCallback_Event target = new UnityEngine_Application_LowMemoryCallback_Event(func);
			UnityEngine.Application.LowMemoryCallback result = new UnityEngine.Application.LowMemoryCallback(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			UnityEngine_Application_LowMemoryCallback_Event target = new UnityEngine_Application_LowMemoryCallback_Event(func, self);
			UnityEngine.Application.LowMemoryCallback result = new UnityEngine.Application.LowMemoryCallback(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for Application.LowMemoryCallback at stack index pos.
	/// </summary>
	bool Check_UnityEngine_Application_LowMemoryCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LowMemoryCallback), L, pos);
	}

	void Push_UnityEngine_Application_LowMemoryCallback(IntPtr L, UnityEngine.Application.LowMemoryCallback o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creates an AudioClip.PCMReaderCallback; its float[] buffer is pushed to func as a single Lua
	/// argument.
	/// </summary>
	public UnityEngine.AudioClip.PCMReaderCallback UnityEngine_AudioClip_PCMReaderCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// With no function the buffer is left as it was given; nothing is written into it.
			return delegate(float[] param0) { return; };
		}
		if (!flag)
		{
			UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func);
			UnityEngine.AudioClip.PCMReaderCallback result = new UnityEngine.AudioClip.PCMReaderCallback(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func, self);
			UnityEngine.AudioClip.PCMReaderCallback result = new UnityEngine.AudioClip.PCMReaderCallback(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for AudioClip.PCMReaderCallback at stack index pos.
	/// </summary>
	bool Check_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMReaderCallback), L, pos);
	}

	void Push_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, UnityEngine.AudioClip.PCMReaderCallback o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creates an AudioClip.PCMSetPositionCallback; the new position int reaches func as a number.
	/// </summary>
	public UnityEngine.AudioClip.PCMSetPositionCallback UnityEngine_AudioClip_PCMSetPositionCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return delegate(int param0) { return; };
		}
		if (!flag)
		{
			UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func);
			UnityEngine.AudioClip.PCMSetPositionCallback result = new UnityEngine.AudioClip.PCMSetPositionCallback(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func, self);
			UnityEngine.AudioClip.PCMSetPositionCallback result = new UnityEngine.AudioClip.PCMSetPositionCallback(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for AudioClip.PCMSetPositionCallback at stack index pos.
	/// </summary>
	bool Check_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), L, pos);
	}

	void Push_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, UnityEngine.AudioClip.PCMSetPositionCallback o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creates a Camera.CameraCallback; the Camera passed in is forwarded to func.
	/// </summary>
	public UnityEngine.Camera.CameraCallback UnityEngine_Camera_CameraCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return delegate(UnityEngine.Camera param0) { return; };
		}
		if (!flag)
		{
			UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func);
			UnityEngine.Camera.CameraCallback result = new UnityEngine.Camera.CameraCallback(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func, self);
			UnityEngine.Camera.CameraCallback result = new UnityEngine.Camera.CameraCallback(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for Camera.CameraCallback at stack index pos.
	/// </summary>
	bool Check_UnityEngine_Camera_CameraCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Camera.CameraCallback), L, pos);
	}

	void Push_UnityEngine_Camera_CameraCallback(IntPtr L, UnityEngine.Camera.CameraCallback o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Creates a parameterless UnityEngine.Events.UnityAction that runs func.
	/// </summary>
	public UnityEngine.Events.UnityAction UnityEngine_Events_UnityAction(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return delegate() { return; };
		}
		if (!flag)
		{
			UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func);
			UnityEngine.Events.UnityAction result = new UnityEngine.Events.UnityAction(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func, self);
			UnityEngine.Events.UnityAction result = new UnityEngine.Events.UnityAction(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for UnityAction at stack index pos.
	/// </summary>
	bool Check_UnityEngine_Events_UnityAction(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction), L, pos);
	}

	void Push_UnityEngine_Events_UnityAction(IntPtr L, UnityEngine.Events.UnityAction o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Adapter behind System.Action. It inherits func, and self when built with one, from
	/// LuaDelegate, and offers the two methods a creator can bind.
	/// </summary>
	class System_Action_Event : LuaDelegate
	{
		/// <summary>
		/// Function-only constructor, used when flag is false; no self table is handed to the base.
		/// </summary>
		public System_Action_Event(LuaFunction func) : base(func) { }
		/// <summary>
		/// Constructor used when flag is true; self is the table that CallWithSelf pushes first.
		/// </summary>
		public System_Action_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Runs func with zero arguments. BeginPCall opens the call, PCall runs it and EndPCall
		/// closes it, and the three steps must come in that order.
		/// </summary>
		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		/// <summary>
		/// Runs func with self as its only argument, matching a Lua method declared as function
		/// tbl:f().
		/// </summary>
		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter behind Action&lt;BeastSkillInfo&gt;; each of its methods makes one Lua call per
	/// delegate invocation.
	/// </summary>
	class System_Action_NS_Beast_BeastSkillInfo_Event : LuaDelegate
	{
		public System_Action_NS_Beast_BeastSkillInfo_Event(LuaFunction func) : base(func) { }
		public System_Action_NS_Beast_BeastSkillInfo_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// The BeastSkillInfo is pushed after BeginPCall and before PCall, the window in which
		/// pushes become arguments of this call.
		/// </summary>
		public void Call(NS_Beast.BeastSkillInfo param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		/// <summary>
		/// Gives func two Lua arguments: self, then the BeastSkillInfo.
		/// </summary>
		public void CallWithSelf(NS_Beast.BeastSkillInfo param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter behind Action&lt;IUIShenshou&gt;; the interface value is pushed as whatever object
	/// implements it.
	/// </summary>
	class System_Action_NS_Monster_IUIShenshou_Event : LuaDelegate
	{
		public System_Action_NS_Monster_IUIShenshou_Event(LuaFunction func) : base(func) { }
		public System_Action_NS_Monster_IUIShenshou_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(NS_Monster.IUIShenshou param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		/// <summary>
		/// Gives func self and then the IUIShenshou value.
		/// </summary>
		public void CallWithSelf(NS_Monster.IUIShenshou param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter behind Action&lt;Texture2D&gt;, shared in shape with the AVProVideo frame adapter
	/// further down.
	/// </summary>
	class System_Action_UnityEngine_Texture2D_Event : LuaDelegate
	{
		public System_Action_UnityEngine_Texture2D_Event(LuaFunction func) : base(func) { }
		public System_Action_UnityEngine_Texture2D_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Texture2D param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Texture2D param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter behind Action&lt;Transform&gt;.
	/// </summary>
	class System_Action_UnityEngine_Transform_Event : LuaDelegate
	{
		public System_Action_UnityEngine_Transform_Event(LuaFunction func) : base(func) { }
		public System_Action_UnityEngine_Transform_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Transform param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Transform param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter behind Action&lt;bool&gt;; the bool is pushed as a Lua boolean.
	/// </summary>
	class System_Action_bool_Event : LuaDelegate
	{
		public System_Action_bool_Event(LuaFunction func) : base(func) { }
		public System_Action_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(bool param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(bool param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter behind Action&lt;int&gt;; the int is pushed as a Lua number.
	/// </summary>
	class System_Action_int_Event : LuaDelegate
	{
		public System_Action_int_Event(LuaFunction func) : base(func) { }
		public System_Action_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter behind the string-and-bucket Action; the argument order on the Lua side matches the
	/// C# parameter order.
	/// </summary>
	class System_Action_string_Best_AssetCache_UnityEngine_GameObject_Bucket_Event : LuaDelegate
	{
		public System_Action_string_Best_AssetCache_UnityEngine_GameObject_Bucket_Event(LuaFunction func) : base(func) { }
		public System_Action_string_Best_AssetCache_UnityEngine_GameObject_Bucket_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Pushes the string and then the bucket, so func's first parameter is the string.
		/// </summary>
		public void Call(string param0, Best.AssetCache<UnityEngine.GameObject>.Bucket param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		/// <summary>
		/// Gives func three Lua arguments: self, the string, then the bucket.
		/// </summary>
		public void CallWithSelf(string param0, Best.AssetCache<UnityEngine.GameObject>.Bucket param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter behind Action&lt;uint, UnityEngine.Object&gt;.
	/// </summary>
	class System_Action_uint_UnityEngine_Object_Event : LuaDelegate
	{
		public System_Action_uint_UnityEngine_Object_Event(LuaFunction func) : base(func) { }
		public System_Action_uint_UnityEngine_Object_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(uint param0, UnityEngine.Object param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		/// <summary>
		/// Gives func three Lua arguments: self, the uint, then the object.
		/// </summary>
		public void CallWithSelf(uint param0, UnityEngine.Object param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter behind Comparison&lt;BeastSkillInfo&gt;; unlike the Action adapters, its methods
	/// return a value taken from the Lua call.
	/// </summary>
	class System_Comparison_NS_Beast_BeastSkillInfo_Event : LuaDelegate
	{
		public System_Comparison_NS_Beast_BeastSkillInfo_Event(LuaFunction func) : base(func) { }
		public System_Comparison_NS_Beast_BeastSkillInfo_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call(NS_Beast.BeastSkillInfo param0, NS_Beast.BeastSkillInfo param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			// The Lua result is checked as a number and truncated toward zero. For example, -0.5
			// becomes 0 and reads as equal, while -1.5 becomes -1 and puts the first item first.
			int ret = (int)func.CheckNumber();
			// EndPCall runs only after the result has been taken, because closing the call ends
			// access to its return values.
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf(NS_Beast.BeastSkillInfo param0, NS_Beast.BeastSkillInfo param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			// Same conversion as in Call; the self table is an extra argument only and plays no
			// part in the result.
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Adapter behind Comparison&lt;int&gt;.
	/// </summary>
	class System_Comparison_int_Event : LuaDelegate
	{
		public System_Comparison_int_Event(LuaFunction func) : base(func) { }
		public System_Comparison_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call(int param0, int param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			// A Lua result of 3 - 7 = -4 comes back as -4, and a non-number result is rejected by
			// CheckNumber instead of being read as 0.
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf(int param0, int param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Adapter behind Func&lt;bool&gt;.
	/// </summary>
	class System_Func_bool_Event : LuaDelegate
	{
		public System_Func_bool_Event(LuaFunction func) : base(func) { }
		public System_Func_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call()
		{
			func.BeginPCall();
			func.PCall();
			// CheckBoolean takes func's return value as the bool result, so func must return a
			// boolean.
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			// Same read as in Call, after self was passed as the only argument.
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Adapter behind Func&lt;int, int&gt;.
	/// </summary>
	class System_Func_int_int_Event : LuaDelegate
	{
		public System_Func_int_int_Event(LuaFunction func) : base(func) { }
		public System_Func_int_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			// For example, with input 10 and a Lua body of return x / 4, the result 2.5 is cast to
			// 2.
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Adapter behind Predicate&lt;BeastSkillInfo&gt;.
	/// </summary>
	class System_Predicate_NS_Beast_BeastSkillInfo_Event : LuaDelegate
	{
		public System_Predicate_NS_Beast_BeastSkillInfo_Event(LuaFunction func) : base(func) { }
		public System_Predicate_NS_Beast_BeastSkillInfo_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(NS_Beast.BeastSkillInfo param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			// The match answer is the Lua boolean that func returns for this one item.
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf(NS_Beast.BeastSkillInfo param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Adapter behind Predicate&lt;int&gt;.
	/// </summary>
	class System_Predicate_int_Event : LuaDelegate
	{
		public System_Predicate_int_Event(LuaFunction func) : base(func) { }
		public System_Predicate_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			// For example, a func returning n % 2 == 0 lets 4 pass and makes 7 fail.
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Adapter behind UICamera.GetAxisFunc; it returns a float built from func's number.
	/// </summary>
	class UICamera_GetAxisFunc_Event : LuaDelegate
	{
		public UICamera_GetAxisFunc_Event(LuaFunction func) : base(func) { }
		public UICamera_GetAxisFunc_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public float Call(string param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			// The Lua number is narrowed from double to float, so 0.1 comes back as the nearest
			// float, about 0.100000001.
			float ret = (float)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public float CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			float ret = (float)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Adapter behind UICamera.GetKeyStateFunc.
	/// </summary>
	class UICamera_GetKeyStateFunc_Event : LuaDelegate
	{
		public UICamera_GetKeyStateFunc_Event(LuaFunction func) : base(func) { }
		public UICamera_GetKeyStateFunc_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(UnityEngine.KeyCode param0)
		{
			func.BeginPCall();
			// The KeyCode is pushed as an enum value for func to test.
			func.Push(param0);
			func.PCall();
			// The key state is func's boolean return value.
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf(UnityEngine.KeyCode param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Adapter behind NavMesh.OnNavMeshPreUpdate; with no parameters, Call makes func run with an
	/// empty argument list.
	/// </summary>
	class UnityEngine_AI_NavMesh_OnNavMeshPreUpdate_Event : LuaDelegate
	{
		public UnityEngine_AI_NavMesh_OnNavMeshPreUpdate_Event(LuaFunction func) : base(func) { }
		public UnityEngine_AI_NavMesh_OnNavMeshPreUpdate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter behind Application.AdvertisingIdentifierCallback.
	/// </summary>
	class UnityEngine_Application_AdvertisingIdentifierCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Three pushes in declaration order, so func sees (string, bool, string), or four values
		/// with self in front.
		/// </summary>
		public void Call(string param0, bool param1, string param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0, bool param1, string param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter behind Application.LogCallback.
	/// </summary>
	class UnityEngine_Application_LogCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_LogCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Application_LogCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// The two strings come first and the LogType last, matching the delegate's parameter
		/// order.
		/// </summary>
		public void Call(string param0, string param1, UnityEngine.LogType param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0, string param1, UnityEngine.LogType param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter behind Application.LowMemoryCallback.
	/// </summary>
	class UnityEngine_Application_LowMemoryCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter behind AudioClip.PCMReaderCallback; the float[] buffer is pushed as one value.
	/// </summary>
	class UnityEngine_AudioClip_PCMReaderCallback_Event : LuaDelegate
	{
		public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(float[] param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(float[] param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter behind AudioClip.PCMSetPositionCallback; the int position becomes func's single
	/// argument.
	/// </summary>
	class UnityEngine_AudioClip_PCMSetPositionCallback_Event : LuaDelegate
	{
		public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter behind Camera.CameraCallback.
	/// </summary>
	class UnityEngine_Camera_CameraCallback_Event : LuaDelegate
	{
		public UnityEngine_Camera_CameraCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Camera_CameraCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Camera param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Camera param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter behind the parameterless UnityAction.
	/// </summary>
	class UnityEngine_Events_UnityAction_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a callback carrying one double; the double reaches func as a Lua number without
	/// narrowing.
	/// </summary>
	class AudioMatchCalculator_CalcDone_Event : LuaDelegate
	{
		public AudioMatchCalculator_CalcDone_Event(LuaFunction func) : base(func) { }
		public AudioMatchCalculator_CalcDone_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(double param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(double param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a callback carrying one BehaviorDesigner.Runtime.Behavior, which is pushed as an
	/// object.
	/// </summary>
	class BehaviorDesigner_Runtime_Behavior_BehaviorHandler_Event : LuaDelegate
	{
		public BehaviorDesigner_Runtime_Behavior_BehaviorHandler_Event(LuaFunction func) : base(func) { }
		public BehaviorDesigner_Runtime_Behavior_BehaviorHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(BehaviorDesigner.Runtime.Behavior param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(BehaviorDesigner.Runtime.Behavior param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a Callback taking one bool.
	/// </summary>
	class Callback_bool_Event : LuaDelegate
	{
		public Callback_bool_Event(LuaFunction func) : base(func) { }
		public Callback_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(bool param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(bool param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a Callback taking a bool and a string; the bool is pushed first.
	/// </summary>
	class Callback_bool_string_Event : LuaDelegate
	{
		public Callback_bool_string_Event(LuaFunction func) : base(func) { }
		public Callback_bool_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(bool param0, string param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		/// <summary>
		/// Gives func three Lua arguments: self, the bool, then the string.
		/// </summary>
		public void CallWithSelf(bool param0, string param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a Callback taking one string.
	/// </summary>
	class Callback_string_Event : LuaDelegate
	{
		public Callback_string_Event(LuaFunction func) : base(func) { }
		public Callback_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a callback carrying one GameObject.
	/// </summary>
	class ChatTableComponent_ItemCreatCall_Event : LuaDelegate
	{
		public ChatTableComponent_ItemCreatCall_Event(LuaFunction func) : base(func) { }
		public ChatTableComponent_ItemCreatCall_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a callback carrying two ints, pushed in parameter order as two Lua numbers.
	/// </summary>
	class ChatTableComponent_ItemUpdateCall_Event : LuaDelegate
	{
		public ChatTableComponent_ItemUpdateCall_Event(LuaFunction func) : base(func) { }
		public ChatTableComponent_ItemUpdateCall_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0, int param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(int param0, int param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a callback carrying a string[]; the whole array goes to func as one argument,
	/// not spread into several.
	/// </summary>
	class CmdTable_Command_Event : LuaDelegate
	{
		public CmdTable_Command_Event(LuaFunction func) : base(func) { }
		public CmdTable_Command_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string[] param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string[] param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a callback carrying one NS_Actor.IActor.
	/// </summary>
	class CollisionDetector_ConllisionCallBack_Event : LuaDelegate
	{
		public CollisionDetector_ConllisionCallBack_Event(LuaFunction func) : base(func) { }
		public CollisionDetector_ConllisionCallBack_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(NS_Actor.IActor param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(NS_Actor.IActor param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a callback with no parameters.
	/// </summary>
	class EventDelegate_Callback_Event : LuaDelegate
	{
		public EventDelegate_Callback_Event(LuaFunction func) : base(func) { }
		public EventDelegate_Callback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a callback carrying a WellFired.USSequencer.
	/// </summary>
	class WellFired_USSequencer_PlaybackDelegate_Event : LuaDelegate
	{
		public WellFired_USSequencer_PlaybackDelegate_Event(LuaFunction func) : base(func) { }
		public WellFired_USSequencer_PlaybackDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(WellFired.USSequencer param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(WellFired.USSequencer param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a callback carrying a USSequencer and a float; the sequencer is pushed first,
	/// then the float.
	/// </summary>
	class WellFired_USSequencer_UpdateDelegate_Event : LuaDelegate
	{
		public WellFired_USSequencer_UpdateDelegate_Event(LuaFunction func) : base(func) { }
		public WellFired_USSequencer_UpdateDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(WellFired.USSequencer param0, float param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		/// <summary>
		/// Gives func three Lua arguments: self, the sequencer, then the float.
		/// </summary>
		public void CallWithSelf(WellFired.USSequencer param0, float param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a callback carrying a MovingJoystick.
	/// </summary>
	class JiggleControl_JoystickMoveEndHandler_Event : LuaDelegate
	{
		public JiggleControl_JoystickMoveEndHandler_Event(LuaFunction func) : base(func) { }
		public JiggleControl_JoystickMoveEndHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(MovingJoystick param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(MovingJoystick param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for another MovingJoystick callback; its body matches the one above, but it is a
	/// separate class for a separate delegate type.
	/// </summary>
	class JiggleControl_JoystickMoveHandler_Event : LuaDelegate
	{
		public JiggleControl_JoystickMoveHandler_Event(LuaFunction func) : base(func) { }
		public JiggleControl_JoystickMoveHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(MovingJoystick param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(MovingJoystick param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a callback carrying one bool.
	/// </summary>
	class JiggleControl_JoystickShowHandler_Event : LuaDelegate
	{
		public JiggleControl_JoystickShowHandler_Event(LuaFunction func) : base(func) { }
		public JiggleControl_JoystickShowHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(bool param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(bool param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a function delegate that takes a string and returns a string array.
	/// </summary>
	class Localization_LoadFunction_Event : LuaDelegate
	{
		public Localization_LoadFunction_Event(LuaFunction func) : base(func) { }
		public Localization_LoadFunction_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public string[] Call(string param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			// CheckValue<string[]> converts func's return value to a string array; a value that
			// can't be converted is rejected there, before EndPCall runs.
			string[] ret = func.CheckValue<string[]>();
			func.EndPCall();
			return ret;
		}

		public string[] CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			// Same conversion as in Call, after self and the string have been passed.
			string[] ret = func.CheckValue<string[]>();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Adapter for a parameterless notification.
	/// </summary>
	class Localization_OnLocalizeNotification_Event : LuaDelegate
	{
		public Localization_OnLocalizeNotification_Event(LuaFunction func) : base(func) { }
		public Localization_OnLocalizeNotification_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a check delegate that takes an IActor and returns a bool.
	/// </summary>
	class NS_AI_AICommon_checkFunc_Event : LuaDelegate
	{
		public NS_AI_AICommon_checkFunc_Event(LuaFunction func) : base(func) { }
		public NS_AI_AICommon_checkFunc_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(NS_Actor.IActor param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			// The answer for the actor is func's returned boolean.
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf(NS_Actor.IActor param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Adapter for a message callback carrying four values: a UInt32, a CMsgResult and two
	/// MemoryStreams.
	/// </summary>
	class Network_CMsgDelegate_Event : LuaDelegate
	{
		public Network_CMsgDelegate_Event(LuaFunction func) : base(func) { }
		public Network_CMsgDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Four pushes in declaration order, so func sees the UInt32 first and the second
		/// MemoryStream last.
		/// </summary>
		public void Call(UInt32 param0, Network.CMsgResult param1, System.IO.MemoryStream param2, System.IO.MemoryStream param3)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.Push(param3);
			func.PCall();
			func.EndPCall();
		}

		/// <summary>
		/// Five Lua arguments in all, with self ahead of the four message values.
		/// </summary>
		public void CallWithSelf(UInt32 param0, Network.CMsgResult param1, System.IO.MemoryStream param2, System.IO.MemoryStream param3)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.Push(param3);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a callback carrying one Int32.
	/// </summary>
	class Network_DelegateChnlClose_Event : LuaDelegate
	{
		public Network_DelegateChnlClose_Event(LuaFunction func) : base(func) { }
		public Network_DelegateChnlClose_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Int32 param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Int32 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a second Int32 callback with the same body as the one above, kept as its own
	/// class for its own delegate type.
	/// </summary>
	class Network_DelegateOnChnlClose_Event : LuaDelegate
	{
		public Network_DelegateOnChnlClose_Event(LuaFunction func) : base(func) { }
		public Network_DelegateOnChnlClose_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Int32 param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Int32 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a callback carrying a bool, an int, a LuaByteBuffer and a bool, pushed in that
	/// order.
	/// </summary>
	class Network_DelegateOnDatachnlConnect_Event : LuaDelegate
	{
		public Network_DelegateOnDatachnlConnect_Event(LuaFunction func) : base(func) { }
		public Network_DelegateOnDatachnlConnect_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(bool param0, int param1, LuaByteBuffer param2, bool param3)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.Push(param3);
			func.PCall();
			func.EndPCall();
		}

		/// <summary>
		/// Gives func five Lua arguments, with self first.
		/// </summary>
		public void CallWithSelf(bool param0, int param1, LuaByteBuffer param2, bool param3)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.Push(param3);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a parameterless completion callback.
	/// </summary>
	class OnMoveComplete_Event : LuaDelegate
	{
		public OnMoveComplete_Event(LuaFunction func) : base(func) { }
		public OnMoveComplete_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a callback carrying one Texture2D.
	/// </summary>
	class RenderHeads_Media_AVProVideo_MediaPlayer_ProcessExtractedFrame_Event : LuaDelegate
	{
		public RenderHeads_Media_AVProVideo_MediaPlayer_ProcessExtractedFrame_Event(LuaFunction func) : base(func) { }
		public RenderHeads_Media_AVProVideo_MediaPlayer_ProcessExtractedFrame_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Texture2D param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Texture2D param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a parameterless finish callback.
	/// </summary>
	class SpringPanel_OnFinished_Event : LuaDelegate
	{
		public SpringPanel_OnFinished_Event(LuaFunction func) : base(func) { }
		public SpringPanel_OnFinished_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter behind Action&lt;NS_Actor.HurtInfor&gt;.
	/// </summary>
	class System_Action_NS_Actor_HurtInfor_Event : LuaDelegate
	{
		public System_Action_NS_Actor_HurtInfor_Event(LuaFunction func) : base(func) { }
		public System_Action_NS_Actor_HurtInfor_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(NS_Actor.HurtInfor param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(NS_Actor.HurtInfor param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter behind Action&lt;NS_Actor.IActor&gt;.
	/// </summary>
	class System_Action_NS_Actor_IActor_Event : LuaDelegate
	{
		public System_Action_NS_Actor_IActor_Event(LuaFunction func) : base(func) { }
		public System_Action_NS_Actor_IActor_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(NS_Actor.IActor param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(NS_Actor.IActor param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter behind Action&lt;NS_Player.IPlayer&gt;.
	/// </summary>
	class System_Action_NS_Player_IPlayer_Event : LuaDelegate
	{
		public System_Action_NS_Player_IPlayer_Event(LuaFunction func) : base(func) { }
		public System_Action_NS_Player_IPlayer_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(NS_Player.IPlayer param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(NS_Player.IPlayer param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter behind Action&lt;GameObject&gt;.
	/// </summary>
	class System_Action_UnityEngine_GameObject_Event : LuaDelegate
	{
		public System_Action_UnityEngine_GameObject_Event(LuaFunction func) : base(func) { }
		public System_Action_UnityEngine_GameObject_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter behind Action&lt;GameObject, IActor&gt;; the GameObject comes first on the Lua side.
	/// </summary>
	class System_Action_UnityEngine_GameObject_NS_Actor_IActor_Event : LuaDelegate
	{
		public System_Action_UnityEngine_GameObject_NS_Actor_IActor_Event(LuaFunction func) : base(func) { }
		public System_Action_UnityEngine_GameObject_NS_Actor_IActor_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0, NS_Actor.IActor param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0, NS_Actor.IActor param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter behind Action&lt;UnityEngine.Object&gt;.
	/// </summary>
	class System_Action_UnityEngine_Object_Event : LuaDelegate
	{
		public System_Action_UnityEngine_Object_Event(LuaFunction func) : base(func) { }
		public System_Action_UnityEngine_Object_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Object param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Object param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter behind Action&lt;PlayableDirector&gt;.
	/// </summary>
	class System_Action_UnityEngine_Playables_PlayableDirector_Event : LuaDelegate
	{
		public System_Action_UnityEngine_Playables_PlayableDirector_Event(LuaFunction func) : base(func) { }
		public System_Action_UnityEngine_Playables_PlayableDirector_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Playables.PlayableDirector param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Playables.PlayableDirector param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter behind an Action carrying two ZoomTouchState values; their order on the Lua side is
	/// the C# parameter order.
	/// </summary>
	class System_Action_ZoomTouchState_ZoomTouchState_Event : LuaDelegate
	{
		public System_Action_ZoomTouchState_ZoomTouchState_Event(LuaFunction func) : base(func) { }
		public System_Action_ZoomTouchState_ZoomTouchState_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(ZoomTouchState param0, ZoomTouchState param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(ZoomTouchState param0, ZoomTouchState param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter behind Action&lt;float, ZoomTouchState&gt;; the float is pushed first.
	/// </summary>
	class System_Action_float_ZoomTouchState_Event : LuaDelegate
	{
		public System_Action_float_ZoomTouchState_Event(LuaFunction func) : base(func) { }
		public System_Action_float_ZoomTouchState_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(float param0, ZoomTouchState param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(float param0, ZoomTouchState param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter behind Action&lt;float, float&gt;; func gets the two floats as numbers, first then
	/// second.
	/// </summary>
	class System_Action_float_float_Event : LuaDelegate
	{
		public System_Action_float_float_Event(LuaFunction func) : base(func) { }
		public System_Action_float_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(float param0, float param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(float param0, float param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter behind Action&lt;float, float, Vector2&gt;; the Vector2 is pushed last as a single
	/// value.
	/// </summary>
	class System_Action_float_float_UnityEngine_Vector2_Event : LuaDelegate
	{
		public System_Action_float_float_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }
		public System_Action_float_float_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(float param0, float param1, UnityEngine.Vector2 param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(float param0, float param1, UnityEngine.Vector2 param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter behind Comparison&lt;HurtInfor&gt;.
	/// </summary>
	class System_Comparison_NS_Actor_HurtInfor_Event : LuaDelegate
	{
		public System_Comparison_NS_Actor_HurtInfor_Event(LuaFunction func) : base(func) { }
		public System_Comparison_NS_Actor_HurtInfor_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call(NS_Actor.HurtInfor param0, NS_Actor.HurtInfor param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			// The order of the two HurtInfor values comes from func's number, cut toward zero: 0.9
			// gives 0 and counts them equal.
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf(NS_Actor.HurtInfor param0, NS_Actor.HurtInfor param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Adapter behind Comparison&lt;IActor&gt;.
	/// </summary>
	class System_Comparison_NS_Actor_IActor_Event : LuaDelegate
	{
		public System_Comparison_NS_Actor_IActor_Event(LuaFunction func) : base(func) { }
		public System_Comparison_NS_Actor_IActor_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call(NS_Actor.IActor param0, NS_Actor.IActor param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			// The sign of func's number, cut to an int, orders the first actor against the second.
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf(NS_Actor.IActor param0, NS_Actor.IActor param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Adapter behind Comparison&lt;IPlayer&gt;.
	/// </summary>
	class System_Comparison_NS_Player_IPlayer_Event : LuaDelegate
	{
		public System_Comparison_NS_Player_IPlayer_Event(LuaFunction func) : base(func) { }
		public System_Comparison_NS_Player_IPlayer_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call(NS_Player.IPlayer param0, NS_Player.IPlayer param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			// The number func returns, truncated to an int, orders the first player against the
			// second; for example, 2.5 gives 2, which puts the first player after.
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf(NS_Player.IPlayer param0, NS_Player.IPlayer param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Adapter behind Predicate&lt;HurtInfor&gt;.
	/// </summary>
	class System_Predicate_NS_Actor_HurtInfor_Event : LuaDelegate
	{
		public System_Predicate_NS_Actor_HurtInfor_Event(LuaFunction func) : base(func) { }
		public System_Predicate_NS_Actor_HurtInfor_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(NS_Actor.HurtInfor param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			// Whether this HurtInfor matches is func's boolean return value.
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf(NS_Actor.HurtInfor param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Adapter behind Predicate&lt;IPlayer&gt;.
	/// </summary>
	class System_Predicate_NS_Player_IPlayer_Event : LuaDelegate
	{
		public System_Predicate_NS_Player_IPlayer_Event(LuaFunction func) : base(func) { }
		public System_Predicate_NS_Player_IPlayer_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(NS_Player.IPlayer param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf(NS_Player.IPlayer param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Adapter for a centering callback carrying the centered GameObject.
	/// </summary>
	class UICenterOnChild_OnCenterCallback_Event : LuaDelegate
	{
		public UICenterOnChild_OnCenterCallback_Event(LuaFunction func) : base(func) { }
		public UICenterOnChild_OnCenterCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(GameObject param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(GameObject param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a listener delegate carrying a GameObject and a bool.
	/// </summary>
	class UIEventListener_BoolDelegate_Event : LuaDelegate
	{
		public UIEventListener_BoolDelegate_Event(LuaFunction func) : base(func) { }
		public UIEventListener_BoolDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(GameObject param0, bool param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(GameObject param0, bool param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a listener delegate carrying a GameObject and a float.
	/// </summary>
	class UIEventListener_FloatDelegate_Event : LuaDelegate
	{
		public UIEventListener_FloatDelegate_Event(LuaFunction func) : base(func) { }
		public UIEventListener_FloatDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(GameObject param0, float param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(GameObject param0, float param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a listener delegate carrying a GameObject and a KeyCode.
	/// </summary>
	class UIEventListener_KeyCodeDelegate_Event : LuaDelegate
	{
		public UIEventListener_KeyCodeDelegate_Event(LuaFunction func) : base(func) { }
		public UIEventListener_KeyCodeDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(GameObject param0, KeyCode param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(GameObject param0, KeyCode param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a listener delegate carrying two GameObjects, pushed in parameter order.
	/// </summary>
	class UIEventListener_ObjectDelegate_Event : LuaDelegate
	{
		public UIEventListener_ObjectDelegate_Event(LuaFunction func) : base(func) { }
		public UIEventListener_ObjectDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(GameObject param0, GameObject param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(GameObject param0, GameObject param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a listener delegate carrying a GameObject and a Vector2.
	/// </summary>
	class UIEventListener_VectorDelegate_Event : LuaDelegate
	{
		public UIEventListener_VectorDelegate_Event(LuaFunction func) : base(func) { }
		public UIEventListener_VectorDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(GameObject param0, Vector2 param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(GameObject param0, Vector2 param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a listener delegate carrying one GameObject.
	/// </summary>
	class UIEventListener_VoidDelegate_Event : LuaDelegate
	{
		public UIEventListener_VoidDelegate_Event(LuaFunction func) : base(func) { }
		public UIEventListener_VoidDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(GameObject param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(GameObject param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for an input check that takes the text, a position and a character, and returns the
	/// character to use.
	/// </summary>
	class UIInput_OnValidate_Event : LuaDelegate
	{
		public UIInput_OnValidate_Event(LuaFunction func) : base(func) { }
		public UIInput_OnValidate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public char Call(string param0, int param1, char param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			// The Lua number becomes a char by its numeric value; for example, 65 gives 'A' and 0
			// gives the null character.
			char ret = (char)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public char CallWithSelf(string param0, int param1, char param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			// Same conversion as in Call, with self ahead of the text, position and character.
			char ret = (char)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Adapter for an item-initialize callback carrying a GameObject and an int.
	/// </summary>
	class UILoopScrollView_ItemOnInitializeItem_Event : LuaDelegate
	{
		public UILoopScrollView_ItemOnInitializeItem_Event(LuaFunction func) : base(func) { }
		public UILoopScrollView_ItemOnInitializeItem_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(GameObject param0, int param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(GameObject param0, int param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for an item-update callback carrying a GameObject and an int.
	/// </summary>
	class UILoopScrollView_ItemOnUpdate_Event : LuaDelegate
	{
		public UILoopScrollView_ItemOnUpdate_Event(LuaFunction func) : base(func) { }
		public UILoopScrollView_ItemOnUpdate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(GameObject param0, int param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(GameObject param0, int param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for an item-create callback carrying one GameObject.
	/// </summary>
	class UILoopTableComponent_ItemCreatCall_Event : LuaDelegate
	{
		public UILoopTableComponent_ItemCreatCall_Event(LuaFunction func) : base(func) { }
		public UILoopTableComponent_ItemCreatCall_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for an item-update callback carrying a GameObject and an int.
	/// </summary>
	class UILoopTableComponent_ItemUpdateCall_Event : LuaDelegate
	{
		public UILoopTableComponent_ItemUpdateCall_Event(LuaFunction func) : base(func) { }
		public UILoopTableComponent_ItemUpdateCall_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0, int param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0, int param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a parameterless pull-down-finished callback.
	/// </summary>
	class UILoopTableComponent_PullDownFinish_Event : LuaDelegate
	{
		public UILoopTableComponent_PullDownFinish_Event(LuaFunction func) : base(func) { }
		public UILoopTableComponent_PullDownFinish_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a parameterless pull-up-finished callback.
	/// </summary>
	class UILoopTableComponent_PullUpFinish_Event : LuaDelegate
	{
		public UILoopTableComponent_PullUpFinish_Event(LuaFunction func) : base(func) { }
		public UILoopTableComponent_PullUpFinish_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a callback carrying the UIPanel whose clipping moved.
	/// </summary>
	class UIPanel_OnClippingMoved_Event : LuaDelegate
	{
		public UIPanel_OnClippingMoved_Event(LuaFunction func) : base(func) { }
		public UIPanel_OnClippingMoved_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UIPanel param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UIPanel param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a parameterless geometry-updated callback.
	/// </summary>
	class UIPanel_OnGeometryUpdated_Event : LuaDelegate
	{
		public UIPanel_OnGeometryUpdated_Event(LuaFunction func) : base(func) { }
		public UIPanel_OnGeometryUpdated_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a legacy popup-list event carrying one string.
	/// </summary>
	class UIPopupList_LegacyEvent_Event : LuaDelegate
	{
		public UIPopupList_LegacyEvent_Event(LuaFunction func) : base(func) { }
		public UIPopupList_LegacyEvent_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a parameterless drag notification.
	/// </summary>
	class UIScrollView_OnDragNotification_Event : LuaDelegate
	{
		public UIScrollView_OnDragNotification_Event(LuaFunction func) : base(func) { }
		public UIScrollView_OnDragNotification_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a parameterless reposition callback.
	/// </summary>
	class UITable_OnReposition_Event : LuaDelegate
	{
		public UITable_OnReposition_Event(LuaFunction func) : base(func) { }
		public UITable_OnReposition_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a delegate carrying a GameObject and a bool.
	/// </summary>
	class UIVoiceSlipUp_BoolDelegate_Event : LuaDelegate
	{
		public UIVoiceSlipUp_BoolDelegate_Event(LuaFunction func) : base(func) { }
		public UIVoiceSlipUp_BoolDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0, bool param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0, bool param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a delegate carrying a GameObject and a Vector2.
	/// </summary>
	class UIVoiceSlipUp_VectorDelegate_Event : LuaDelegate
	{
		public UIVoiceSlipUp_VectorDelegate_Event(LuaFunction func) : base(func) { }
		public UIVoiceSlipUp_VectorDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0, UnityEngine.Vector2 param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.Vector2 param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a delegate carrying one GameObject.
	/// </summary>
	class UIVoiceSlipUp_VoidDelegate_Event : LuaDelegate
	{
		public UIVoiceSlipUp_VoidDelegate_Event(LuaFunction func) : base(func) { }
		public UIVoiceSlipUp_VoidDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a parameterless init-finished callback.
	/// </summary>
	class UIWrapContent_OnInitFinish_Event : LuaDelegate
	{
		public UIWrapContent_OnInitFinish_Event(LuaFunction func) : base(func) { }
		public UIWrapContent_OnInitFinish_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for an item-initialize callback carrying a GameObject and two ints.
	/// </summary>
	class UIWrapContent_OnInitializeItem_Event : LuaDelegate
	{
		public UIWrapContent_OnInitializeItem_Event(LuaFunction func) : base(func) { }
		public UIWrapContent_OnInitializeItem_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// The GameObject and then the two ints in declaration order, so func sees three arguments.
		/// </summary>
		public void Call(GameObject param0, int param1, int param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(GameObject param0, int param1, int param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a media-player UnityAction carrying the player, the event type and an error
	/// code, pushed in that order.
	/// </summary>
	class UnityEngine_Events_UnityAction_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCode_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCode_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCode_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(RenderHeads.Media.AVProVideo.MediaPlayer param0, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType param1, RenderHeads.Media.AVProVideo.ErrorCode param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}

		/// <summary>
		/// Gives func four Lua arguments, with self ahead of the player, event type and error code.
		/// </summary>
		public void CallWithSelf(RenderHeads.Media.AVProVideo.MediaPlayer param0, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType param1, RenderHeads.Media.AVProVideo.ErrorCode param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	partial class System_Predicate_NS_Battle_BuffSkillProperty_Event
	{
		/// <summary>
		/// Function-only constructor; it hands func to the base without a self table.
		/// </summary>
		public System_Predicate_NS_Battle_BuffSkillProperty_Event(LuaFunction func) : base(func) { }
	}

	/// <summary>
	/// Adapter behind Comparison&lt;Transform&gt;.
	/// </summary>
	class System_Comparison_UnityEngine_Transform_Event : LuaDelegate
	{
		public System_Comparison_UnityEngine_Transform_Event(LuaFunction func) : base(func) { }
		public System_Comparison_UnityEngine_Transform_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call(UnityEngine.Transform param0, UnityEngine.Transform param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			// The ordering of the two Transforms is func's number cut to an int; for example, -2.7
			// gives -2, which puts the first Transform first.
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf(UnityEngine.Transform param0, UnityEngine.Transform param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Adapter for a delegate carrying a GameObject and a bool.
	/// </summary>
	class UICamera_BoolDelegate_Event : LuaDelegate
	{
		public UICamera_BoolDelegate_Event(LuaFunction func) : base(func) { }
		public UICamera_BoolDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0, bool param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0, bool param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a delegate carrying a GameObject and a float.
	/// </summary>
	class UICamera_FloatDelegate_Event : LuaDelegate
	{
		public UICamera_FloatDelegate_Event(LuaFunction func) : base(func) { }
		public UICamera_FloatDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0, float param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0, float param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a parameterless function delegate that returns a bool.
	/// </summary>
	class UICamera_GetAnyKeyFunc_Event : LuaDelegate
	{
		public UICamera_GetAnyKeyFunc_Event(LuaFunction func) : base(func) { }
		public UICamera_GetAnyKeyFunc_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call()
		{
			func.BeginPCall();
			func.PCall();
			// The bool result is func's Lua boolean return value; no argument is pushed before it.
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Adapter for a function delegate that takes an int and returns a UICamera.MouseOrTouch.
	/// </summary>
	class UICamera_GetTouchCallback_Event : LuaDelegate
	{
		public UICamera_GetTouchCallback_Event(LuaFunction func) : base(func) { }
		public UICamera_GetTouchCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UICamera.MouseOrTouch Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			// CheckObject takes func's return value as a MouseOrTouch, and the cast gives it the
			// static type the delegate returns.
			UICamera.MouseOrTouch ret = (UICamera.MouseOrTouch)func.CheckObject(typeof(UICamera.MouseOrTouch));
			func.EndPCall();
			return ret;
		}

		public UICamera.MouseOrTouch CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			// Same read as in Call, after self and the int have been passed.
			UICamera.MouseOrTouch ret = (UICamera.MouseOrTouch)func.CheckObject(typeof(UICamera.MouseOrTouch));
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Adapter for a parameterless function delegate that returns an int.
	/// </summary>
	class UICamera_GetTouchCountCallback_Event : LuaDelegate
	{
		public UICamera_GetTouchCountCallback_Event(LuaFunction func) : base(func) { }
		public UICamera_GetTouchCountCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call()
		{
			func.BeginPCall();
			func.PCall();
			// The count is func's number truncated toward zero, so 2.9 gives 2.
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Adapter for a delegate carrying a GameObject and a KeyCode.
	/// </summary>
	class UICamera_KeyCodeDelegate_Event : LuaDelegate
	{
		public UICamera_KeyCodeDelegate_Event(LuaFunction func) : base(func) { }
		public UICamera_KeyCodeDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0, UnityEngine.KeyCode param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.KeyCode param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a delegate carrying one Vector2.
	/// </summary>
	class UICamera_MoveDelegate_Event : LuaDelegate
	{
		public UICamera_MoveDelegate_Event(LuaFunction func) : base(func) { }
		public UICamera_MoveDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Vector2 param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Vector2 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a delegate carrying two GameObjects.
	/// </summary>
	class UICamera_ObjectDelegate_Event : LuaDelegate
	{
		public UICamera_ObjectDelegate_Event(LuaFunction func) : base(func) { }
		public UICamera_ObjectDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0, UnityEngine.GameObject param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.GameObject param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a parameterless input callback.
	/// </summary>
	class UICamera_OnCustomInput_Event : LuaDelegate
	{
		public UICamera_OnCustomInput_Event(LuaFunction func) : base(func) { }
		public UICamera_OnCustomInput_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a parameterless scheme-change callback.
	/// </summary>
	class UICamera_OnSchemeChange_Event : LuaDelegate
	{
		public UICamera_OnSchemeChange_Event(LuaFunction func) : base(func) { }
		public UICamera_OnSchemeChange_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a parameterless screen-resize callback.
	/// </summary>
	class UICamera_OnScreenResize_Event : LuaDelegate
	{
		public UICamera_OnScreenResize_Event(LuaFunction func) : base(func) { }
		public UICamera_OnScreenResize_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a delegate carrying a GameObject and a Vector2.
	/// </summary>
	class UICamera_VectorDelegate_Event : LuaDelegate
	{
		public UICamera_VectorDelegate_Event(LuaFunction func) : base(func) { }
		public UICamera_VectorDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0, UnityEngine.Vector2 param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.Vector2 param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a delegate carrying one GameObject.
	/// </summary>
	class UICamera_VoidDelegate_Event : LuaDelegate
	{
		public UICamera_VoidDelegate_Event(LuaFunction func) : base(func) { }
		public UICamera_VoidDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a render callback carrying one Material.
	/// </summary>
	class UIDrawCall_OnRenderCallback_Event : LuaDelegate
	{
		public UIDrawCall_OnRenderCallback_Event(LuaFunction func) : base(func) { }
		public UIDrawCall_OnRenderCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Material param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Material param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a parameterless reposition callback.
	/// </summary>
	class UIGrid_OnReposition_Event : LuaDelegate
	{
		public UIGrid_OnReposition_Event(LuaFunction func) : base(func) { }
		public UIGrid_OnReposition_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a parameterless drag-finished callback.
	/// </summary>
	class UIProgressBar_OnDragFinished_Event : LuaDelegate
	{
		public UIProgressBar_OnDragFinished_Event(LuaFunction func) : base(func) { }
		public UIProgressBar_OnDragFinished_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a callback carrying the UITexture being destroyed.
	/// </summary>
	class UITexture_ComponentDestoryDelegate_Event : LuaDelegate
	{
		public UITexture_ComponentDestoryDelegate_Event(LuaFunction func) : base(func) { }
		public UITexture_ComponentDestoryDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UITexture param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UITexture param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a validation delegate that takes a bool and returns a bool.
	/// </summary>
	class UIToggle_Validate_Event : LuaDelegate
	{
		public UIToggle_Validate_Event(LuaFunction func) : base(func) { }
		public UIToggle_Validate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(bool param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			// The validation answer is func's Lua boolean, read for the bool pushed in.
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf(bool param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Adapter for a hit test that takes a Vector3 and returns whether it hits.
	/// </summary>
	class UIWidget_HitCheck_Event : LuaDelegate
	{
		public UIWidget_HitCheck_Event(LuaFunction func) : base(func) { }
		public UIWidget_HitCheck_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(UnityEngine.Vector3 param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			// The hit answer is func's Lua boolean for the pushed Vector3.
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf(UnityEngine.Vector3 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Adapter for a parameterless dimensions-changed callback.
	/// </summary>
	class UIWidget_OnDimensionsChanged_Event : LuaDelegate
	{
		public UIWidget_OnDimensionsChanged_Event(LuaFunction func) : base(func) { }
		public UIWidget_OnDimensionsChanged_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Adapter for a post-fill callback carrying a UIWidget, an int and three BetterLists.
	/// </summary>
	class UIWidget_OnPostFillCallback_Event : LuaDelegate
	{
		public UIWidget_OnPostFillCallback_Event(LuaFunction func) : base(func) { }
		public UIWidget_OnPostFillCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UIWidget param0, int param1, BetterList<UnityEngine.Vector3> param2, BetterList<UnityEngine.Vector2> param3, BetterList<UnityEngine.Color> param4)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			// The three BetterList arguments go through PushObject, the object-typed push, while
			// the widget and int use Push; func still sees five arguments in declaration order.
			func.PushObject(param2);
			func.PushObject(param3);
			func.PushObject(param4);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UIWidget param0, int param1, BetterList<UnityEngine.Vector3> param2, BetterList<UnityEngine.Vector2> param3, BetterList<UnityEngine.Color> param4)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			// Same pushes as in Call, with self first, so func sees six arguments.
			func.PushObject(param2);
			func.PushObject(param3);
			func.PushObject(param4);
			func.PCall();
			func.EndPCall();
		}
	}
}

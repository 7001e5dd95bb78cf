/*
 * Builds C# delegates that run Lua functions, for Predicate, Action and Comparison types over
 * materials, dynamic bone colliders, vectors, int lists, transforms, monsters, followers, actors
 * and LuaInteger64 values, along with a type check and a push method for each delegate type. Each
 * factory takes a Lua function, an optional self table and a flag. A null function gets an inert
 * delegate. Otherwise an Event wrapper is built and either its Call or its CallWithSelf method is
 * bound, depending on the flag, and the bound method's MethodInfo is written back to the wrapper
 * before the delegate is returned. Check methods test a Lua stack slot through TypeChecker, and
 * Push methods put a delegate on the Lua stack through ToLua.
 */
using System;
using LuaInterface;
using UnityEngine;
using System.Collections.Generic;
using NS_Follower;

public partial class DelegateFactory
{
    /// <summary>
    /// Wraps a Lua comparer as Comparison&lt;LuaInteger64&gt;. The flag decides whether the wrapper
    /// is built with self and bound through CallWithSelf, or built from the function alone and
    /// bound through Call.
    /// </summary>
    public Comparison<LuaInterface.LuaInteger64> System_Comparison_LuaInterface_LuaInteger64(LuaFunction func, LuaTable self, bool flag)
    {
        // A null function is not treated as an error: the caller still gets a usable delegate, and
        // that delegate never reaches Lua.
        if (func == null)
        {
            // The fallback reports every pair as equal by returning 0. List<T>.Sort is not stable,
            // so sorting with it gives no guaranteed order, not even the input order.
            return delegate(LuaInterface.LuaInteger64 param0, LuaInterface.LuaInteger64 param1) { return 0; };
        }

       	// When flag is false the one-argument constructor is used and self is dropped, even if a
       	// table was supplied.
       	System_Comparison_LuaInterface_LuaInteger64_Event target = flag ? new System_Comparison_LuaInterface_LuaInteger64_Event(func, self) : new System_Comparison_LuaInterface_LuaInteger64_Event(func);

        // The same flag that chose the constructor picks the entry point, so a wrapper built with
        // self is always bound through CallWithSelf and one built without it through Call.
        if ( flag )
		{
			Comparison<LuaInterface.LuaInteger64> result = target.CallWithSelf;
       	    // result.Method is the MethodInfo of CallWithSelf on this wrapper, so the wrapper
       	    // records which of its two entry points the returned delegate runs. It can only be
       	    // read once the delegate exists, which is why this step follows the binding.
       	    target.method = result.Method;
	        return result;
        }
		else
		{     		          
			// The delegate's target is the wrapper, so the wrapper, and the Lua function it holds,
			// stays reachable for as long as the returned delegate is referenced.
			Comparison<LuaInterface.LuaInteger64> result = target.Call;
       	    target.method = result.Method;
	        return result;
        }
    }

    /// <summary>
    /// Reports whether the value at stack index pos of state L can serve as
    /// Comparison&lt;LuaInteger64&gt;. The answer comes straight from TypeChecker.CheckDelegateType
    /// with no extra rule added here.
    /// </summary>
    private bool Check_System_Comparison_LuaInterface_LuaInteger64(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Comparison<LuaInterface.LuaInteger64>), L, pos);
    }

    /// <summary>
    /// Puts the delegate on the Lua stack of L through ToLua.Push. No wrapping or conversion
    /// happens in this method.
    /// </summary>
    private void Push_System_Comparison_LuaInterface_LuaInteger64(IntPtr L, Comparison<LuaInterface.LuaInteger64> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Same pattern as above for Predicate&lt;Material&gt;: a Lua test function becomes a C#
    /// predicate, with or without self depending on flag.
    /// </summary>
    public Predicate<UnityEngine.Material> System_Predicate_UnityEngine_Material(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback rejects every material. With List<Material>, Find then returns null,
            // FindAll returns an empty list, Exists returns false and RemoveAll removes nothing.
            return delegate(UnityEngine.Material param0) { return false; };
        }

       	// The ternary picks between the two constructors. Only the flag-true case hands self to
       	// the wrapper.
       	System_Predicate_UnityEngine_Material_Event target = flag ? new System_Predicate_UnityEngine_Material_Event(func, self) : new System_Predicate_UnityEngine_Material_Event(func);

        if ( flag )
		{
			Predicate<UnityEngine.Material> result = target.CallWithSelf;
       	    // The stored MethodInfo names CallWithSelf, so it differs from what the flag-false
       	    // branch stores for the same wrapper type.
       	    target.method = result.Method;
	        return result;
        }
		else
		{     		          
			// In this branch the Lua function is bound without self, matching the one-argument
			// constructor chosen above.
			Predicate<UnityEngine.Material> result = target.Call;
       	    target.method = result.Method;
	        return result;
        }
    }

    /// <summary>
    /// Tests stack slot pos against Predicate&lt;Material&gt;; the result is returned as-is and
    /// callers decide what a false means.
    /// </summary>
    private bool Check_System_Predicate_UnityEngine_Material(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Predicate<UnityEngine.Material>), L, pos);
    }

    /// <summary>
    /// Pushes a Predicate&lt;Material&gt; onto the stack of L.
    /// </summary>
    private void Push_System_Predicate_UnityEngine_Material(IntPtr L, Predicate<UnityEngine.Material> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Adapts a Lua callback to Action&lt;Material&gt;. Binding and bookkeeping follow the same
    /// flag rule as the comparers and predicates.
    /// </summary>
    public Action<UnityEngine.Material> System_Action_UnityEngine_Material(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback ignores its argument, so List<Material>.ForEach with it visits each
            // element and changes nothing.
            return delegate(UnityEngine.Material param0) { return; };
        }

       	System_Action_UnityEngine_Material_Event target = flag ? new System_Action_UnityEngine_Material_Event(func, self) : new System_Action_UnityEngine_Material_Event(func);

        if ( flag )
		{
			Action<UnityEngine.Material> result = target.CallWithSelf;
       	    target.method = result.Method;
	        return result;
        }
		else
		{     		          
			Action<UnityEngine.Material> result = target.Call;
       	    target.method = result.Method;
	        return result;
        }
    }

    private bool Check_System_Action_UnityEngine_Material(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Action<UnityEngine.Material>), L, pos);
    }

    private void Push_System_Action_UnityEngine_Material(IntPtr L, Action<UnityEngine.Material> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Comparison over materials; the sign convention is the usual one, where negative puts the
    /// first argument before the second.
    /// </summary>
    public Comparison<UnityEngine.Material> System_Comparison_UnityEngine_Material(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Returning 0 for each pair means a sort driven by this fallback has no ordering
            // information at all.
            return delegate(UnityEngine.Material param0, UnityEngine.Material param1) { return 0; };
        }

       	// The wrapper is created once per factory call, so two calls with the same Lua function
       	// give two distinct wrappers and two distinct delegates.
       	System_Comparison_UnityEngine_Material_Event target = flag ? new System_Comparison_UnityEngine_Material_Event(func, self) : new System_Comparison_UnityEngine_Material_Event(func);

        if ( flag )
		{
			Comparison<UnityEngine.Material> result = target.CallWithSelf;
       	    target.method = result.Method;
	        return result;
        }
		else
		{     		          
			Comparison<UnityEngine.Material> result = target.Call;
       	    target.method = result.Method;
	        return result;
        }
    }

    /// <summary>
    /// Checks stack slot pos of L against Comparison&lt;Material&gt; through TypeChecker.
    /// </summary>
    private bool Check_System_Comparison_UnityEngine_Material(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Comparison<UnityEngine.Material>), L, pos);
    }

    private void Push_System_Comparison_UnityEngine_Material(IntPtr L, Comparison<UnityEngine.Material> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Predicate over DynamicBoneCollider components, built from a Lua function in the same way as
    /// the Material predicate.
    /// </summary>
    public Predicate<DynamicBoneCollider> System_Predicate_DynamicBoneCollider(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // With no Lua function, every collider is rejected, null entries included, since the
            // argument is never read.
            return delegate(DynamicBoneCollider param0) { return false; };
        }

       	// self reaches the wrapper only when flag is true; the other constructor gets the function
       	// alone.
       	System_Predicate_DynamicBoneCollider_Event target = flag ? new System_Predicate_DynamicBoneCollider_Event(func, self) : new System_Predicate_DynamicBoneCollider_Event(func);

        if ( flag )
		{
			Predicate<DynamicBoneCollider> result = target.CallWithSelf;
       	    target.method = result.Method;
	        return result;
        }
		else
		{     		          
			Predicate<DynamicBoneCollider> result = target.Call;
       	    target.method = result.Method;
	        return result;
        }
    }

    /// <summary>
    /// Tests stack slot pos against Predicate&lt;DynamicBoneCollider&gt;.
    /// </summary>
    private bool Check_System_Predicate_DynamicBoneCollider(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Predicate<DynamicBoneCollider>), L, pos);
    }

    private void Push_System_Predicate_DynamicBoneCollider(IntPtr L, Predicate<DynamicBoneCollider> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua callback as Action&lt;DynamicBoneCollider&gt;.
    /// </summary>
    public Action<DynamicBoneCollider> System_Action_DynamicBoneCollider(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The no-op fallback lets callers hand the delegate to list code without checking for
            // a missing Lua function first.
            return delegate(DynamicBoneCollider param0) { return; };
        }

       	System_Action_DynamicBoneCollider_Event target = flag ? new System_Action_DynamicBoneCollider_Event(func, self) : new System_Action_DynamicBoneCollider_Event(func);

        if ( flag )
		{
			Action<DynamicBoneCollider> result = target.CallWithSelf;
       	    target.method = result.Method;
	        return result;
        }
		else
		{     		          
			Action<DynamicBoneCollider> result = target.Call;
       	    target.method = result.Method;
	        return result;
        }
    }

    private bool Check_System_Action_DynamicBoneCollider(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Action<DynamicBoneCollider>), L, pos);
    }

    private void Push_System_Action_DynamicBoneCollider(IntPtr L, Action<DynamicBoneCollider> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Comparison over DynamicBoneCollider values.
    /// </summary>
    public Comparison<DynamicBoneCollider> System_Comparison_DynamicBoneCollider(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Every pair compares equal here, so sorting colliders with this fallback leaves their
            // order unspecified.
            return delegate(DynamicBoneCollider param0, DynamicBoneCollider param1) { return 0; };
        }

       	System_Comparison_DynamicBoneCollider_Event target = flag ? new System_Comparison_DynamicBoneCollider_Event(func, self) : new System_Comparison_DynamicBoneCollider_Event(func);

        if ( flag )
		{
			Comparison<DynamicBoneCollider> result = target.CallWithSelf;
       	    target.method = result.Method;
	        return result;
        }
		else
		{     		          
			Comparison<DynamicBoneCollider> result = target.Call;
       	    target.method = result.Method;
	        return result;
        }
    }

    private bool Check_System_Comparison_DynamicBoneCollider(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Comparison<DynamicBoneCollider>), L, pos);
    }

    private void Push_System_Comparison_DynamicBoneCollider(IntPtr L, Comparison<DynamicBoneCollider> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Predicate over Vector3 values. Vector3 is a struct, so each call hands the Lua side a copy
    /// of the vector.
    /// </summary>
    public Predicate<UnityEngine.Vector3> System_Predicate_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // With this fallback, List<Vector3>.Find returns default(Vector3), which is (0,0,0)
            // and looks the same as a real zero vector found in the list.
            return delegate(UnityEngine.Vector3 param0) { return false; };
        }

       	// Same flag-driven choice of wrapper constructor as in the factories above.
       	System_Predicate_UnityEngine_Vector3_Event target = flag ? new System_Predicate_UnityEngine_Vector3_Event(func, self) : new System_Predicate_UnityEngine_Vector3_Event(func);

        if ( flag )
		{
			Predicate<UnityEngine.Vector3> result = target.CallWithSelf;
       	    target.method = result.Method;
	        return result;
        }
		else
		{     		          
			Predicate<UnityEngine.Vector3> result = target.Call;
       	    target.method = result.Method;
	        return result;
        }
    }

    /// <summary>
    /// Tests stack slot pos against Predicate&lt;Vector3&gt;.
    /// </summary>
    private bool Check_System_Predicate_UnityEngine_Vector3(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Predicate<UnityEngine.Vector3>), L, pos);
    }

    private void Push_System_Predicate_UnityEngine_Vector3(IntPtr L, Predicate<UnityEngine.Vector3> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Action over Vector3. The callback receives a copy, so changes made to it on the Lua side do
    /// not reach the caller's vector.
    /// </summary>
    public Action<UnityEngine.Vector3> System_Action_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback discards the vector and returns at once.
            return delegate(UnityEngine.Vector3 param0) { return; };
        }

       	System_Action_UnityEngine_Vector3_Event target = flag ? new System_Action_UnityEngine_Vector3_Event(func, self) : new System_Action_UnityEngine_Vector3_Event(func);

        if ( flag )
		{
			Action<UnityEngine.Vector3> result = target.CallWithSelf;
       	    target.method = result.Method;
	        return result;
        }
		else
		{     		          
			Action<UnityEngine.Vector3> result = target.Call;
       	    target.method = result.Method;
	        return result;
        }
    }

    private bool Check_System_Action_UnityEngine_Vector3(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Action<UnityEngine.Vector3>), L, pos);
    }

    private void Push_System_Action_UnityEngine_Vector3(IntPtr L, Action<UnityEngine.Vector3> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Comparison over Vector3 values, for sorting vector lists with a Lua comparer.
    /// </summary>
    public Comparison<UnityEngine.Vector3> System_Comparison_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Both vectors are ignored and 0 is returned, so for example (1,0,0) and (5,0,0)
            // compare as equal.
            return delegate(UnityEngine.Vector3 param0, UnityEngine.Vector3 param1) { return 0; };
        }

       	System_Comparison_UnityEngine_Vector3_Event target = flag ? new System_Comparison_UnityEngine_Vector3_Event(func, self) : new System_Comparison_UnityEngine_Vector3_Event(func);

        if ( flag )
		{
			Comparison<UnityEngine.Vector3> result = target.CallWithSelf;
       	    target.method = result.Method;
	        return result;
        }
		else
		{     		          
			Comparison<UnityEngine.Vector3> result = target.Call;
       	    target.method = result.Method;
	        return result;
        }
    }

    private bool Check_System_Comparison_UnityEngine_Vector3(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Comparison<UnityEngine.Vector3>), L, pos);
    }

    /// <summary>
    /// Pushes a Comparison&lt;Vector3&gt; onto the stack of L.
    /// </summary>
    private void Push_System_Comparison_UnityEngine_Vector3(IntPtr L, Comparison<UnityEngine.Vector3> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Predicate whose argument is itself a List&lt;int&gt;, used for filtering a list of int
    /// lists.
    /// </summary>
    public Predicate<System.Collections.Generic.List<int>> System_Predicate_System_Collections_Generic_List_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Each inner list is rejected without being read, so null inner lists are handled the
            // same as filled ones.
            return delegate(System.Collections.Generic.List<int> param0) { return false; };
        }

       	// The wrapper type name mirrors the delegate type, with generic brackets flattened into
       	// underscores.
       	System_Predicate_System_Collections_Generic_List_int_Event target = flag ? new System_Predicate_System_Collections_Generic_List_int_Event(func, self) : new System_Predicate_System_Collections_Generic_List_int_Event(func);

        if ( flag )
		{
			Predicate<System.Collections.Generic.List<int>> result = target.CallWithSelf;
       	    target.method = result.Method;
	        return result;
        }
		else
		{     		          
			Predicate<System.Collections.Generic.List<int>> result = target.Call;
       	    target.method = result.Method;
	        return result;
        }
    }

    /// <summary>
    /// Tests stack slot pos against Predicate&lt;List&lt;int&gt;&gt;.
    /// </summary>
    private bool Check_System_Predicate_System_Collections_Generic_List_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Predicate<System.Collections.Generic.List<int>>), L, pos);
    }

    private void Push_System_Predicate_System_Collections_Generic_List_int(IntPtr L, Predicate<System.Collections.Generic.List<int>> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Action over List&lt;int&gt; arguments. The list is passed by reference, so changes the Lua
    /// callback makes to it are seen by the caller.
    /// </summary>
    public Action<System.Collections.Generic.List<int>> System_Action_System_Collections_Generic_List_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback leaves the passed list untouched.
            return delegate(System.Collections.Generic.List<int> param0) { return; };
        }

       	System_Action_System_Collections_Generic_List_int_Event target = flag ? new System_Action_System_Collections_Generic_List_int_Event(func, self) : new System_Action_System_Collections_Generic_List_int_Event(func);

        if ( flag )
		{
			Action<System.Collections.Generic.List<int>> result = target.CallWithSelf;
       	    target.method = result.Method;
	        return result;
        }
		else
		{     		          
			Action<System.Collections.Generic.List<int>> result = target.Call;
       	    target.method = result.Method;
	        return result;
        }
    }

    private bool Check_System_Action_System_Collections_Generic_List_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Action<System.Collections.Generic.List<int>>), L, pos);
    }

    private void Push_System_Action_System_Collections_Generic_List_int(IntPtr L, Action<System.Collections.Generic.List<int>> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Comparison between two List&lt;int&gt; values, bound to Lua in the same way as the others.
    /// </summary>
    public Comparison<System.Collections.Generic.List<int>> System_Comparison_System_Collections_Generic_List_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Treats any two lists as equal, whatever their lengths or contents.
            return delegate(System.Collections.Generic.List<int> param0, System.Collections.Generic.List<int> param1) { return 0; };
        }

       	System_Comparison_System_Collections_Generic_List_int_Event target = flag ? new System_Comparison_System_Collections_Generic_List_int_Event(func, self) : new System_Comparison_System_Collections_Generic_List_int_Event(func);

        if ( flag )
		{
			Comparison<System.Collections.Generic.List<int>> result = target.CallWithSelf;
       	    target.method = result.Method;
	        return result;
        }
		else
		{     		          
			Comparison<System.Collections.Generic.List<int>> result = target.Call;
       	    target.method = result.Method;
	        return result;
        }
    }

    private bool Check_System_Comparison_System_Collections_Generic_List_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Comparison<System.Collections.Generic.List<int>>), L, pos);
    }

    private void Push_System_Comparison_System_Collections_Generic_List_int(IntPtr L, Comparison<System.Collections.Generic.List<int>> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Predicate over Transform; this type only gets a predicate factory in this set.
    /// </summary>
    public Predicate<UnityEngine.Transform> System_Predicate_UnityEngine_Transform(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback rejects each transform, so a search over transforms with it finds
            // nothing.
            return delegate(UnityEngine.Transform param0) { return false; };
        }

       	// As elsewhere, a wrapper built without self ignores the table argument entirely.
       	System_Predicate_UnityEngine_Transform_Event target = flag ? new System_Predicate_UnityEngine_Transform_Event(func, self) : new System_Predicate_UnityEngine_Transform_Event(func);

        if ( flag )
		{
			Predicate<UnityEngine.Transform> result = target.CallWithSelf;
       	    target.method = result.Method;
	        return result;
        }
		else
		{     		          
			Predicate<UnityEngine.Transform> result = target.Call;
       	    target.method = result.Method;
	        return result;
        }
    }

    /// <summary>
    /// Tests stack slot pos against Predicate&lt;Transform&gt;.
    /// </summary>
    private bool Check_System_Predicate_UnityEngine_Transform(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Predicate<UnityEngine.Transform>), L, pos);
    }

    private void Push_System_Predicate_UnityEngine_Transform(IntPtr L, Predicate<UnityEngine.Transform> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Predicate over IMonster; an interface argument lets any implementing object reach the Lua
    /// test.
    /// </summary>
    public Predicate<NS_Monster.IMonster> System_Predicate_NS_Monster_IMonster(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback rejects every monster, so a filter using it yields an empty result.
            return delegate(NS_Monster.IMonster param0) { return false; };
        }

       	// Wrapper creation follows the flag, as in every factory here.
       	System_Predicate_NS_Monster_IMonster_Event target = flag ? new System_Predicate_NS_Monster_IMonster_Event(func, self) : new System_Predicate_NS_Monster_IMonster_Event(func);

        if ( flag )
		{
			Predicate<NS_Monster.IMonster> result = target.CallWithSelf;
       	    target.method = result.Method;
	        return result;
        }
		else
		{     		          
			Predicate<NS_Monster.IMonster> result = target.Call;
       	    target.method = result.Method;
	        return result;
        }
    }

    private bool Check_System_Predicate_NS_Monster_IMonster(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Predicate<NS_Monster.IMonster>), L, pos);
    }

    private void Push_System_Predicate_NS_Monster_IMonster(IntPtr L, Predicate<NS_Monster.IMonster> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Comparison over IMonster values, for ordering monster lists from Lua.
    /// </summary>
    public Comparison<NS_Monster.IMonster> System_Comparison_NS_Monster_IMonster(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Every pair of monsters compares equal when no Lua function was given.
            return delegate(NS_Monster.IMonster param0, NS_Monster.IMonster param1) { return 0; };
        }

       	System_Comparison_NS_Monster_IMonster_Event target = flag ? new System_Comparison_NS_Monster_IMonster_Event(func, self) : new System_Comparison_NS_Monster_IMonster_Event(func);

        if ( flag )
		{
			Comparison<NS_Monster.IMonster> result = target.CallWithSelf;
       	    target.method = result.Method;
	        return result;
        }
		else
		{     		          
			Comparison<NS_Monster.IMonster> result = target.Call;
       	    target.method = result.Method;
	        return result;
        }
    }

    /// <summary>
    /// Tests stack slot pos against Comparison&lt;IMonster&gt;.
    /// </summary>
    private bool Check_System_Comparison_NS_Monster_IMonster(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Comparison<NS_Monster.IMonster>), L, pos);
    }

    private void Push_System_Comparison_NS_Monster_IMonster(IntPtr L, Comparison<NS_Monster.IMonster> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Predicate over IFollower, built from a Lua function with the same flag handling.
    /// </summary>
    public Predicate<NS_Follower.IFollower> System_Predicate_NS_Follower_IFollower(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback returns false for each follower, so Exists is false and RemoveAll
            // removes nothing.
            return delegate(NS_Follower.IFollower param0) { return false; };
        }

       	System_Predicate_NS_Follower_IFollower_Event target = flag ? new System_Predicate_NS_Follower_IFollower_Event(func, self) : new System_Predicate_NS_Follower_IFollower_Event(func);

        if ( flag )
		{
			Predicate<NS_Follower.IFollower> result = target.CallWithSelf;
       	    target.method = result.Method;
	        return result;
        }
		else
		{     		          
			Predicate<NS_Follower.IFollower> result = target.Call;
       	    target.method = result.Method;
	        return result;
        }
    }

    private bool Check_System_Predicate_NS_Follower_IFollower(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Predicate<NS_Follower.IFollower>), L, pos);
    }

    private void Push_System_Predicate_NS_Follower_IFollower(IntPtr L, Predicate<NS_Follower.IFollower> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Action over IFollower, so a Lua callback can run once per follower.
    /// </summary>
    public Action<NS_Follower.IFollower> System_Action_NS_Follower_IFollower(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // With no Lua function, the follower is ignored.
            return delegate(NS_Follower.IFollower param0) { return; };
        }

       	System_Action_NS_Follower_IFollower_Event target = flag ? new System_Action_NS_Follower_IFollower_Event(func, self) : new System_Action_NS_Follower_IFollower_Event(func);

        if ( flag )
		{
			Action<NS_Follower.IFollower> result = target.CallWithSelf;
       	    target.method = result.Method;
	        return result;
        }
		else
		{     		          
			Action<NS_Follower.IFollower> result = target.Call;
       	    target.method = result.Method;
	        return result;
        }
    }

    private bool Check_System_Action_NS_Follower_IFollower(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Action<NS_Follower.IFollower>), L, pos);
    }

    private void Push_System_Action_NS_Follower_IFollower(IntPtr L, Action<NS_Follower.IFollower> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Comparison over IFollower values.
    /// </summary>
    public Comparison<NS_Follower.IFollower> System_Comparison_NS_Follower_IFollower(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The constant 0 gives a sort no ordering information.
            return delegate(NS_Follower.IFollower param0, NS_Follower.IFollower param1) { return 0; };
        }

       	System_Comparison_NS_Follower_IFollower_Event target = flag ? new System_Comparison_NS_Follower_IFollower_Event(func, self) : new System_Comparison_NS_Follower_IFollower_Event(func);

        if ( flag )
		{
			Comparison<NS_Follower.IFollower> result = target.CallWithSelf;
       	    target.method = result.Method;
	        return result;
        }
		else
		{     		          
			Comparison<NS_Follower.IFollower> result = target.Call;
       	    target.method = result.Method;
	        return result;
        }
    }

    private bool Check_System_Comparison_NS_Follower_IFollower(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Comparison<NS_Follower.IFollower>), L, pos);
    }

    private void Push_System_Comparison_NS_Follower_IFollower(IntPtr L, Comparison<NS_Follower.IFollower> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Predicate over IActor, built from a Lua function as above; this is the last factory in the
    /// set.
    /// </summary>
    public Predicate<NS_Actor.IActor> System_Predicate_NS_Actor_IActor(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback rejects every actor without reading it.
            return delegate(NS_Actor.IActor param0) { return false; };
        }

       	// self reaches the wrapper only when flag is true.
       	System_Predicate_NS_Actor_IActor_Event target = flag ? new System_Predicate_NS_Actor_IActor_Event(func, self) : new System_Predicate_NS_Actor_IActor_Event(func);

        if ( flag )
		{
			Predicate<NS_Actor.IActor> result = target.CallWithSelf;
       	    target.method = result.Method;
	        return result;
        }
		else
		{     		          
			Predicate<NS_Actor.IActor> result = target.Call;
       	    target.method = result.Method;
	        return result;
        }
    }

    /// <summary>
    /// Tests stack slot pos against Predicate&lt;IActor&gt; through TypeChecker.
    /// </summary>
    private bool Check_System_Predicate_NS_Actor_IActor(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Predicate<NS_Actor.IActor>), L, pos);
    }

    /// <summary>
    /// Pushes a Predicate&lt;IActor&gt; onto the stack of L through ToLua.Push.
    /// </summary>
    private void Push_System_Predicate_NS_Actor_IActor(IntPtr L, Predicate<NS_Actor.IActor> o)
    {
        ToLua.Push(L, o);
    }
}

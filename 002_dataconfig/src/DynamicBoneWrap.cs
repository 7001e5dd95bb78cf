/*
 * Exposes the DynamicBone component to Lua scripts through the tolua binding layer. Register
 * declares the class under its MonoBehaviour base. It binds ten instance methods, an equality
 * metamethod, a tostring metamethod and twenty-seven fields, each field through a getter and
 * setter pair. Every callback reads its receiver from Lua stack index 1 and any value from index 2
 * onward. It calls or assigns the matching member on the C# object, pushes any result back and
 * returns how many values it pushed. Exceptions thrown inside a callback are caught and handed to
 * LuaDLL.toluaL_exception instead of escaping into native Lua code.
 */
using System;
using LuaInterface;

public class DynamicBoneWrap
{
	/// <summary>
	/// Builds the Lua-side class table; every RegFunction and RegVar call must sit between
	/// BeginClass and EndClass so it lands on the DynamicBone table rather than on whatever class
	/// is open at the time.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing MonoBehaviour as the base type lets Lua code reach members registered for the
		// base classes on a DynamicBone value without this wrapper redeclaring them.
		L.BeginClass(typeof(DynamicBone), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("SetupParticles", SetupParticles);
		L.RegFunction("SetWeight", SetWeight);
		L.RegFunction("GetWeight", GetWeight);
		L.RegFunction("ClearAllColliders", ClearAllColliders);
		L.RegFunction("SetDampingDistribValue", SetDampingDistribValue);
		L.RegFunction("SetElasticityDistribValue", SetElasticityDistribValue);
		L.RegFunction("SetStiffnessDistribValue", SetStiffnessDistribValue);
		L.RegFunction("SetInertDistribValue", SetInertDistribValue);
		L.RegFunction("SetRadiusDistribValue", SetRadiusDistribValue);
		L.RegFunction("DynamicDebug", DynamicDebug);
		// Binds the Lua __eq metamethod, so a == b between two wrapped components runs op_Equality
		// below instead of comparing the Lua userdata values directly.
		L.RegFunction("__eq", op_Equality);
		// __tostring reuses the shared ToLua.op_ToString handler, so tostring() and print() on a
		// component go through the library's generic conversion.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs one getter and one setter under the field's Lua name; reading
		// obj.m_Root in Lua calls get_m_Root, and assigning to it calls set_m_Root.
		L.RegVar("m_Root", get_m_Root, set_m_Root);
		L.RegVar("m_UpdateRate", get_m_UpdateRate, set_m_UpdateRate);
		L.RegVar("m_Damping", get_m_Damping, set_m_Damping);
		L.RegVar("m_DampingDistrib", get_m_DampingDistrib, set_m_DampingDistrib);
		L.RegVar("m_Elasticity", get_m_Elasticity, set_m_Elasticity);
		L.RegVar("m_ElasticityDistrib", get_m_ElasticityDistrib, set_m_ElasticityDistrib);
		L.RegVar("m_Stiffness", get_m_Stiffness, set_m_Stiffness);
		L.RegVar("m_StiffnessDistrib", get_m_StiffnessDistrib, set_m_StiffnessDistrib);
		L.RegVar("m_Inert", get_m_Inert, set_m_Inert);
		L.RegVar("m_InertDistrib", get_m_InertDistrib, set_m_InertDistrib);
		L.RegVar("m_Radius", get_m_Radius, set_m_Radius);
		L.RegVar("m_RadiusDistrib", get_m_RadiusDistrib, set_m_RadiusDistrib);
		L.RegVar("m_EndLength", get_m_EndLength, set_m_EndLength);
		L.RegVar("m_EndOffset", get_m_EndOffset, set_m_EndOffset);
		L.RegVar("m_Gravity", get_m_Gravity, set_m_Gravity);
		L.RegVar("m_Force", get_m_Force, set_m_Force);
		L.RegVar("m_Colliders", get_m_Colliders, set_m_Colliders);
		L.RegVar("m_Exclusions", get_m_Exclusions, set_m_Exclusions);
		L.RegVar("m_FreezeAxis", get_m_FreezeAxis, set_m_FreezeAxis);
		L.RegVar("m_DistantDisable", get_m_DistantDisable, set_m_DistantDisable);
		L.RegVar("m_ReferenceObject", get_m_ReferenceObject, set_m_ReferenceObject);
		L.RegVar("m_DistanceToObject", get_m_DistanceToObject, set_m_DistanceToObject);
		// The is* flags are plain booleans on the component; their getters and setters below only
		// read and write them and trigger no other work from this wrapper.
		L.RegVar("isDamping", get_isDamping, set_isDamping);
		L.RegVar("isElasticity", get_isElasticity, set_isElasticity);
		L.RegVar("isStiffness", get_isStiffness, set_isStiffness);
		L.RegVar("isInert", get_isInert, set_isInert);
		L.RegVar("isRadius", get_isRadius, set_isRadius);
		L.RegVar("isClearLog", get_isClearLog, set_isClearLog);
		// Closes the class opened by BeginClass; a Register written after this one opens its own
		// class.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native-callable Lua C function, which
	/// ahead-of-time compiled Unity builds need before a managed method can be handed to the Lua
	/// runtime as a callback.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetupParticles(IntPtr L)
	{
		try
		{
			// Requires exactly one argument, the receiver, so Lua must call this with colon syntax
			// (bone:SetupParticles()); any extra or missing argument raises an error before the
			// component is touched.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject validates that index 1 really holds a DynamicBone and raises an error
			// otherwise, unlike the field accessors further down, which use the unchecked ToObject
			// and a cast.
			DynamicBone obj = (DynamicBone)ToLua.CheckObject<DynamicBone>(L, 1);
			obj.SetupParticles();
			// The return value is the number of results left on the Lua stack; zero means the Lua
			// call evaluates to nothing.
			return 0;
		}
		catch(Exception e)
		{
			// Converts the managed exception into a Lua error, so the failure surfaces to the
			// calling script (catchable with pcall) instead of unwinding through native frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetWeight(IntPtr L)
	{
		try
		{
			// Two arguments: the receiver at index 1 and the weight at index 2.
			ToLua.CheckArgsCount(L, 2);
			DynamicBone obj = (DynamicBone)ToLua.CheckObject<DynamicBone>(L, 1);
			// Lua numbers are doubles and are narrowed to float here; a weight of 0.1 is stored as
			// the nearest float and read back through GetWeight as roughly 0.10000000149011612.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetWeight(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetWeight(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DynamicBone obj = (DynamicBone)ToLua.CheckObject<DynamicBone>(L, 1);
			// The float result is widened back to a double by lua_pushnumber, so any rounding from
			// an earlier float store stays visible on the Lua side.
			float o = obj.GetWeight();
			LuaDLL.lua_pushnumber(L, o);
			// One value was pushed, so the Lua call yields exactly one number.
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearAllColliders(IntPtr L)
	{
		try
		{
			// ClearAllColliders takes no parameters besides the receiver, so only the receiver is
			// counted.
			ToLua.CheckArgsCount(L, 1);
			DynamicBone obj = (DynamicBone)ToLua.CheckObject<DynamicBone>(L, 1);
			obj.ClearAllColliders();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetDampingDistribValue(IntPtr L)
	{
		try
		{
			// Five means receiver plus four numbers; calling bone.SetDampingDistribValue(a, b, c,
			// d) with dot syntax supplies only four and is rejected by this count check.
			ToLua.CheckArgsCount(L, 5);
			DynamicBone obj = (DynamicBone)ToLua.CheckObject<DynamicBone>(L, 1);
			// The four numbers are read by stack position and passed in the same order, each
			// narrowed from double to float like SetWeight's argument.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
			obj.SetDampingDistribValue(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetElasticityDistribValue(IntPtr L)
	{
		try
		{
			// Same five-argument shape as SetDampingDistribValue; only the target method on the
			// component differs.
			ToLua.CheckArgsCount(L, 5);
			DynamicBone obj = (DynamicBone)ToLua.CheckObject<DynamicBone>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
			obj.SetElasticityDistribValue(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetStiffnessDistribValue(IntPtr L)
	{
		try
		{
			// Same five-argument shape: receiver followed by four floats passed through in order.
			ToLua.CheckArgsCount(L, 5);
			DynamicBone obj = (DynamicBone)ToLua.CheckObject<DynamicBone>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
			obj.SetStiffnessDistribValue(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetInertDistribValue(IntPtr L)
	{
		try
		{
			// Same five-argument shape: receiver followed by four floats passed through in order.
			ToLua.CheckArgsCount(L, 5);
			DynamicBone obj = (DynamicBone)ToLua.CheckObject<DynamicBone>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
			obj.SetInertDistribValue(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetRadiusDistribValue(IntPtr L)
	{
		try
		{
			// Same five-argument shape: receiver followed by four floats passed through in order.
			ToLua.CheckArgsCount(L, 5);
			DynamicBone obj = (DynamicBone)ToLua.CheckObject<DynamicBone>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
			obj.SetRadiusDistribValue(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DynamicDebug(IntPtr L)
	{
		try
		{
			// DynamicDebug is bound like SetupParticles: receiver only, no result pushed.
			ToLua.CheckArgsCount(L, 1);
			DynamicBone obj = (DynamicBone)ToLua.CheckObject<DynamicBone>(L, 1);
			obj.DynamicDebug();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			// Lua's __eq handler always receives both operands, so the count check holds for any a
			// == b in which this metamethod is chosen.
			ToLua.CheckArgsCount(L, 2);
			// ToObject is used rather than CheckObject so either side may be nil; nil becomes a
			// null reference, which the cast to UnityEngine.Object accepts.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses Unity's overloaded == on UnityEngine.Object, under which a destroyed
			// component compares equal to null, so bone == nil in Lua can be true after the
			// component is destroyed.
			bool o = arg0 == arg1;
			// The comparison result goes back as a Lua boolean; it is the only value pushed.
			LuaDLL.lua_pushboolean(L, o);
			return 1;                  
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_Root(IntPtr L)
	{
		// o is declared outside the try block so the catch clause can pass the receiver, possibly
		// null, to the error handler alongside the field-specific message.
		object o = null;

		try
		{
			// Getters skip argument-count checks and read only index 1, the object being indexed.
			o = ToLua.ToObject(L, 1);
			// A nil receiver gives a null o; the cast succeeds and the member access on the next
			// line throws NullReferenceException, which the catch turns into a Lua error.
			DynamicBone obj = (DynamicBone)o;
			UnityEngine.Transform ret = obj.m_Root;
			// PushSealed pushes the Transform reference as a userdata of its declared type, so Lua
			// can call Transform members on the result.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// The message names the field so a script indexing a nil component gets an error that
			// identifies which field was read.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Root on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_UpdateRate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			// Plain float fields are widened to double by lua_pushnumber; no rounding beyond the
			// float's own precision occurs.
			float ret = obj.m_UpdateRate;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_UpdateRate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_Damping(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			float ret = obj.m_Damping;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Damping on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_DampingDistrib(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			UnityEngine.AnimationCurve ret = obj.m_DampingDistrib;
			// AnimationCurve goes through PushObject, the generic reference-type push, so the Lua
			// value refers to the curve object rather than to a snapshot of its keys.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_DampingDistrib on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_Elasticity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			float ret = obj.m_Elasticity;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Elasticity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_ElasticityDistrib(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			UnityEngine.AnimationCurve ret = obj.m_ElasticityDistrib;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_ElasticityDistrib on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_Stiffness(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			float ret = obj.m_Stiffness;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Stiffness on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_StiffnessDistrib(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			UnityEngine.AnimationCurve ret = obj.m_StiffnessDistrib;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_StiffnessDistrib on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_Inert(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			float ret = obj.m_Inert;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Inert on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_InertDistrib(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			UnityEngine.AnimationCurve ret = obj.m_InertDistrib;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_InertDistrib on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_Radius(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			float ret = obj.m_Radius;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Radius on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_RadiusDistrib(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			UnityEngine.AnimationCurve ret = obj.m_RadiusDistrib;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_RadiusDistrib on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_EndLength(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			float ret = obj.m_EndLength;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_EndLength on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_EndOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			// Vector3 is a struct, so ret is a copy; changing x, y or z on the Lua value leaves
			// the component untouched until the vector is assigned back through set_m_EndOffset.
			UnityEngine.Vector3 ret = obj.m_EndOffset;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_EndOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_Gravity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			// Gravity is a Vector3 copy too; write the whole vector back through set_m_Gravity to
			// change it.
			UnityEngine.Vector3 ret = obj.m_Gravity;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Gravity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_Force(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			// Force is likewise copied on read; only set_m_Force changes it.
			UnityEngine.Vector3 ret = obj.m_Force;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Force on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_Colliders(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);

			DynamicBone obj = (DynamicBone)o;
			// The list is a reference type, so ret is the component's own list object rather than
			// a new list.
			System.Collections.Generic.List<DynamicBoneCollider> ret = obj.m_Colliders;
			// Pushing the list hands Lua a userdata for that reference; adding or removing
			// colliders through it changes the list the component holds.
			ToLua.PushSealed(L, ret);

			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Colliders on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_Exclusions(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);

			DynamicBone obj = (DynamicBone)o;
			// Same sharing as m_Colliders: the Transform list pushed here is the one the component
			// owns.
			System.Collections.Generic.List<UnityEngine.Transform> ret = obj.m_Exclusions;
			ToLua.PushSealed(L, ret);

			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Exclusions on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_FreezeAxis(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			// FreezeAxis is an enum nested in DynamicBone, pushed with the general Push overload
			// instead of as a number.
			DynamicBone.FreezeAxis ret = obj.m_FreezeAxis;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_FreezeAxis on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_DistantDisable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			// Boolean fields map straight to Lua booleans with lua_pushboolean.
			bool ret = obj.m_DistantDisable;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_DistantDisable on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_ReferenceObject(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			// Pushed as a Transform, like m_Root; a null field reaches Lua through the same
			// PushSealed call.
			UnityEngine.Transform ret = obj.m_ReferenceObject;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_ReferenceObject on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_DistanceToObject(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			// A float read, widened to double on push like the other numeric getters.
			float ret = obj.m_DistanceToObject;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_DistanceToObject on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isDamping(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			// The five is* getters share one shape: read the bool field and push it as a Lua
			// boolean.
			bool ret = obj.isDamping;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isDamping on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isElasticity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			bool ret = obj.isElasticity;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isElasticity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isStiffness(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			bool ret = obj.isStiffness;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isStiffness on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isInert(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			bool ret = obj.isInert;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isInert on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isRadius(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			bool ret = obj.isRadius;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isRadius on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isClearLog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			// isClearLog is read the same way; this wrapper attaches no extra logic to the flag.
			bool ret = obj.isClearLog;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isClearLog on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_Root(IntPtr L)
	{
		object o = null;
		
		try
		{
			// Setters receive the object at index 1 and the new value at index 2; neither position
			// is count-checked, so any extra arguments are ignored.
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			// CheckObject with an explicit type checks index 2 against Transform and raises an
			// error for a value of another type.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(UnityEngine.Transform));
			obj.m_Root = arg0;
			// Assignment produces no Lua result, so every setter returns zero.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Root on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_UpdateRate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			// luaL_checknumber rejects a non-numeric value at index 2, and the double is then
			// narrowed to float before being stored.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m_UpdateRate = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_UpdateRate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_Damping(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m_Damping = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Damping on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_DampingDistrib(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			// The curve is checked with the generic CheckObject, so index 2 must hold an
			// AnimationCurve userdata; the field then refers to that same curve object.
			UnityEngine.AnimationCurve arg0 = (UnityEngine.AnimationCurve)ToLua.CheckObject<UnityEngine.AnimationCurve>(L, 2);
			obj.m_DampingDistrib = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_DampingDistrib on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_Elasticity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m_Elasticity = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Elasticity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_ElasticityDistrib(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			UnityEngine.AnimationCurve arg0 = (UnityEngine.AnimationCurve)ToLua.CheckObject<UnityEngine.AnimationCurve>(L, 2);
			obj.m_ElasticityDistrib = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_ElasticityDistrib on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_Stiffness(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m_Stiffness = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Stiffness on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_StiffnessDistrib(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			UnityEngine.AnimationCurve arg0 = (UnityEngine.AnimationCurve)ToLua.CheckObject<UnityEngine.AnimationCurve>(L, 2);
			obj.m_StiffnessDistrib = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_StiffnessDistrib on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_Inert(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m_Inert = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Inert on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_InertDistrib(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			UnityEngine.AnimationCurve arg0 = (UnityEngine.AnimationCurve)ToLua.CheckObject<UnityEngine.AnimationCurve>(L, 2);
			obj.m_InertDistrib = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_InertDistrib on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_Radius(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m_Radius = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Radius on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_RadiusDistrib(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			UnityEngine.AnimationCurve arg0 = (UnityEngine.AnimationCurve)ToLua.CheckObject<UnityEngine.AnimationCurve>(L, 2);
			obj.m_RadiusDistrib = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_RadiusDistrib on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_EndLength(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m_EndLength = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_EndLength on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_EndOffset(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			// ToVector3 reads the Lua vector at index 2 into a new struct, and the assignment
			// stores that copy, so later edits to the Lua value do not reach the component.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.m_EndOffset = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_EndOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_Gravity(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			// Gravity is replaced as a whole vector; there is no per-component setter.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.m_Gravity = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Gravity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_Force(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			// Force is replaced as a whole vector, following the same copy rule as m_EndOffset.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.m_Force = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Force on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_Colliders(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			// After this assignment the component holds the very list object wrapped by the Lua
			// value, so later changes to that Lua list also change the component's colliders.
			System.Collections.Generic.List<DynamicBoneCollider> arg0 = (System.Collections.Generic.List<DynamicBoneCollider>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<DynamicBoneCollider>));
			obj.m_Colliders = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Colliders on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_Exclusions(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			// Same rule as m_Colliders: the component keeps the Lua-supplied list object itself,
			// not a copy of its items.
			System.Collections.Generic.List<UnityEngine.Transform> arg0 = (System.Collections.Generic.List<UnityEngine.Transform>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Transform>));
			obj.m_Exclusions = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Exclusions on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_FreezeAxis(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			// The enum is fetched as a boxed object checked against DynamicBone.FreezeAxis and
			// then unboxed by the cast; a value of any other type fails the check.
			DynamicBone.FreezeAxis arg0 = (DynamicBone.FreezeAxis)ToLua.CheckObject(L, 2, typeof(DynamicBone.FreezeAxis));
			obj.m_FreezeAxis = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_FreezeAxis on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_DistantDisable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			// Boolean setters read index 2 as a boolean before storing it.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.m_DistantDisable = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_DistantDisable on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_ReferenceObject(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			// Uses the same type-checked Transform read as set_m_Root.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(UnityEngine.Transform));
			obj.m_ReferenceObject = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_ReferenceObject on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_DistanceToObject(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			// Narrowed from double to float like the other numeric setters; 0.1 is stored as
			// roughly 0.10000000149011612.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m_DistanceToObject = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_DistanceToObject on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isDamping(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			// The five is* setters share one shape: read index 2 as a boolean and store it on the
			// field.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isDamping = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isDamping on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isElasticity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isElasticity = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isElasticity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isStiffness(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isStiffness = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isStiffness on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isInert(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isInert = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isInert on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isRadius(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isRadius = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isRadius on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isClearLog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// Stores the flag on the component; as with the other setters, nothing is pushed back
			// to Lua.
			obj.isClearLog = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isClearLog on a nil value");
		}
	}
}

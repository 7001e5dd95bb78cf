/*
 * Exposes Unity's HingeJoint2D to Lua through the ToLua binding layer. Register builds a Lua class
 * table that inherits from the AnchoredJoint2D binding. It fills that table with a constructor,
 * GetMotorTorque, equality, tostring and property accessors. Each callback reads its arguments
 * from the Lua stack, calls the Unity member and pushes any result, then returns how many values
 * it pushed. A C# exception is caught and turned into a Lua error through toluaL_exception instead
 * of escaping into native code.
 */
using System;
using LuaInterface;

public class UnityEngine_HingeJoint2DWrap
{
	/// <summary>
	/// The RegFunction and RegVar calls only make sense between BeginClass and EndClass. A property
	/// registered with a null setter, such as limitState, referenceAngle, jointAngle or jointSpeed,
	/// is read-only from Lua.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.HingeJoint2D), typeof(UnityEngine.AnchoredJoint2D));
		L.RegFunction("GetMotorTorque", GetMotorTorque);
		L.RegFunction("New", _CreateUnityEngine_HingeJoint2D);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("useMotor", get_useMotor, set_useMotor);
		L.RegVar("useLimits", get_useLimits, set_useLimits);
		L.RegVar("motor", get_motor, set_motor);
		L.RegVar("limits", get_limits, set_limits);
		L.RegVar("limitState", get_limitState, null);
		L.RegVar("referenceAngle", get_referenceAngle, null);
		L.RegVar("jointAngle", get_jointAngle, null);
		L.RegVar("jointSpeed", get_jointSpeed, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_HingeJoint2D(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the no-argument form is accepted. A call such as New(1) has a stack count of 1
			// and falls to the error branch.
			if (count == 0)
			{
				UnityEngine.HingeJoint2D obj = new UnityEngine.HingeJoint2D();
				ToLua.PushSealed(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.HingeJoint2D.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMotorTorque(IntPtr L)
	{
		try
		{
			// Exactly two stack slots are expected: the joint at index 1, as passed by colon-call
			// syntax, and the number at index 2.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.HingeJoint2D obj = (UnityEngine.HingeJoint2D)ToLua.CheckObject(L, 1, typeof(UnityEngine.HingeJoint2D));
			// luaL_checknumber raises a Lua error for a non-numeric argument. The double it
			// returns is narrowed to float to match the Unity signature.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float o = obj.GetMotorTorque(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Casting both operands to UnityEngine.Object makes the comparison use Unity's
			// overloaded == operator rather than plain reference equality.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_useMotor(IntPtr L)
	{
		// o is declared outside the try block so the catch block can pass whatever was read to
		// toluaL_exception, together with the property-specific nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.HingeJoint2D obj = (UnityEngine.HingeJoint2D)o;
			bool ret = obj.useMotor;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useMotor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_useLimits(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.HingeJoint2D obj = (UnityEngine.HingeJoint2D)o;
			bool ret = obj.useLimits;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useLimits on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_motor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.HingeJoint2D obj = (UnityEngine.HingeJoint2D)o;
			UnityEngine.JointMotor2D ret = obj.motor;
			// Struct-typed properties such as motor and limits go through PushValue. Bool and
			// float properties use the raw LuaDLL push calls, and the limitState enum uses Push.
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index motor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_limits(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.HingeJoint2D obj = (UnityEngine.HingeJoint2D)o;
			UnityEngine.JointAngleLimits2D ret = obj.limits;
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index limits on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_limitState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.HingeJoint2D obj = (UnityEngine.HingeJoint2D)o;
			UnityEngine.JointLimitState2D ret = obj.limitState;
			// limitState is an enum, so it is pushed through ToLua.Push rather than as a number.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index limitState on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_referenceAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.HingeJoint2D obj = (UnityEngine.HingeJoint2D)o;
			float ret = obj.referenceAngle;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index referenceAngle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_jointAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.HingeJoint2D obj = (UnityEngine.HingeJoint2D)o;
			float ret = obj.jointAngle;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index jointAngle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_jointSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.HingeJoint2D obj = (UnityEngine.HingeJoint2D)o;
			float ret = obj.jointSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index jointSpeed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_useMotor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.HingeJoint2D obj = (UnityEngine.HingeJoint2D)o;
			// luaL_checkboolean raises a Lua error when slot 2 is not a boolean. For example,
			// assigning useMotor = 1 fails here before the joint is touched.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.useMotor = arg0;
			// Setters push nothing back to Lua, so they return 0.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useMotor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_useLimits(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.HingeJoint2D obj = (UnityEngine.HingeJoint2D)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.useLimits = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useLimits on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_motor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.HingeJoint2D obj = (UnityEngine.HingeJoint2D)o;
			// JointMotor2D is a struct and the C# property replaces it as a whole. To change a
			// single field, Lua code has to read motor, change the copy, and assign it back
			// through this setter.
			UnityEngine.JointMotor2D arg0 = StackTraits<UnityEngine.JointMotor2D>.Check(L, 2);
			obj.motor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index motor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_limits(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.HingeJoint2D obj = (UnityEngine.HingeJoint2D)o;
			// The same whole-value rule holds for limits. A JointAngleLimits2D read from the
			// getter has to be assigned back for a change to reach the joint.
			UnityEngine.JointAngleLimits2D arg0 = StackTraits<UnityEngine.JointAngleLimits2D>.Check(L, 2);
			obj.limits = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index limits on a nil value");
		}
	}
}

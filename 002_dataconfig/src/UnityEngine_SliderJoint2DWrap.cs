/*
 * Exposes Unity's SliderJoint2D to Lua through ToLua. Register declares the class with
 * AnchoredJoint2D as its base and binds GetMotorForce, a constructor, the equality and tostring
 * metamethods, and properties as getter/setter callbacks. Each callback reads the joint from Lua
 * stack slot 1 and any value from slot 2, calls into Unity, pushes any result, and returns how
 * many values it pushed. Any exception is turned into a Lua error by toluaL_exception instead of
 * escaping into native code.
 */
using System;
using LuaInterface;
using UnityEngine;

public class UnityEngine_SliderJoint2DWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call that follows attaches to this class until EndClass
		// closes it, so they must stay between the two calls.
		L.BeginClass(typeof(SliderJoint2D), typeof(AnchoredJoint2D));
		L.RegFunction("GetMotorForce", new LuaCSFunction(GetMotorForce));
		L.RegFunction("New", new LuaCSFunction(_CreateUnityEngine_SliderJoint2D));
		// __eq gives Lua's == on two joints Unity's object comparison rather than plain reference
		// identity.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("autoConfigureAngle", new LuaCSFunction(get_autoConfigureAngle), new LuaCSFunction(set_autoConfigureAngle));
		L.RegVar("angle", new LuaCSFunction(get_angle), new LuaCSFunction(set_angle));
		L.RegVar("useMotor", new LuaCSFunction(get_useMotor), new LuaCSFunction(set_useMotor));
		L.RegVar("useLimits", new LuaCSFunction(get_useLimits), new LuaCSFunction(set_useLimits));
		L.RegVar("motor", new LuaCSFunction(get_motor), new LuaCSFunction(set_motor));
		L.RegVar("limits", new LuaCSFunction(get_limits), new LuaCSFunction(set_limits));
		// A null setter makes limitState, referenceAngle, jointTranslation and jointSpeed
		// read-only from Lua.
		L.RegVar("limitState", new LuaCSFunction(get_limitState), null);
		L.RegVar("referenceAngle", new LuaCSFunction(get_referenceAngle), null);
		L.RegVar("jointTranslation", new LuaCSFunction(get_jointTranslation), null);
		L.RegVar("jointSpeed", new LuaCSFunction(get_jointSpeed), null);
		L.EndClass();
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_SliderJoint2D(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed, so only a bare call such as
			// SliderJoint2D.New() gets past this check.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				SliderJoint2D obj = new SliderJoint2D();
				// Returning 1 tells Lua that exactly one value, the new joint, was left on the
				// stack.
				ToLua.PushSealed(L, obj);
				return 1;
			}
			else
			{
				// Any argument makes New raise a Lua error instead of creating a joint.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.SliderJoint2D.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMotorForce(IntPtr L)
	{
		try
		{
			// Two arguments are required: the joint and a number. A Lua call
			// joint:GetMotorForce(dt) passes the joint as argument 1 through colon syntax.
			ToLua.CheckArgsCount(L, 2);
			SliderJoint2D obj = (SliderJoint2D)ToLua.CheckObject(L, 1, typeof(SliderJoint2D));
			// Lua numbers arrive as double and are narrowed to float here, so precision beyond
			// float is lost.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float o = obj.GetMotorForce(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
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
			// ToObject does no type check. A value that is not a UnityEngine.Object makes the cast
			// throw, and the catch reports it.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, so a destroyed object compares equal
			// to null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_autoConfigureAngle(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever was fetched to
		// toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// A slot-1 value that is not a SliderJoint2D makes this cast throw, which the catch
			// turns into a Lua error.
			SliderJoint2D obj = (SliderJoint2D)o;
			bool ret = obj.autoConfigureAngle;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoConfigureAngle on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_angle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SliderJoint2D obj = (SliderJoint2D)o;
			float ret = obj.angle;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index angle on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_useMotor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SliderJoint2D obj = (SliderJoint2D)o;
			bool ret = obj.useMotor;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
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
			SliderJoint2D obj = (SliderJoint2D)o;
			bool ret = obj.useLimits;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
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
			SliderJoint2D obj = (SliderJoint2D)o;
			// JointMotor2D is a struct, so obj.motor returns a copy. Changing the pushed value in
			// Lua does not affect the joint until it is assigned back through motor.
			JointMotor2D ret = obj.motor;
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch(Exception e)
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
			SliderJoint2D obj = (SliderJoint2D)o;
			// Like motor, limits is a struct copy and must be written back through the setter to
			// take effect.
			JointTranslationLimits2D ret = obj.limits;
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch(Exception e)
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
			SliderJoint2D obj = (SliderJoint2D)o;
			JointLimitState2D ret = obj.limitState;
			// limitState is an enum, so it goes through the general Push rather than PushValue.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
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
			SliderJoint2D obj = (SliderJoint2D)o;
			float ret = obj.referenceAngle;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index referenceAngle on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_jointTranslation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SliderJoint2D obj = (SliderJoint2D)o;
			float ret = obj.jointTranslation;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index jointTranslation on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_jointSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SliderJoint2D obj = (SliderJoint2D)o;
			float ret = obj.jointSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index jointSpeed on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_autoConfigureAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SliderJoint2D obj = (SliderJoint2D)o;
			// luaL_checkboolean raises a Lua error if slot 2 is not a boolean, so nil or a number
			// is rejected rather than coerced.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.autoConfigureAngle = arg0;
			// Setters push nothing and return 0, so the Lua assignment yields no values.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoConfigureAngle on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_angle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SliderJoint2D obj = (SliderJoint2D)o;
			// As with GetMotorForce, the Lua double is narrowed to float before it reaches the
			// joint.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.angle = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index angle on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_useMotor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SliderJoint2D obj = (SliderJoint2D)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.useMotor = arg0;
			return 0;
		}
		catch(Exception e)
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
			SliderJoint2D obj = (SliderJoint2D)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.useLimits = arg0;
			return 0;
		}
		catch(Exception e)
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
			SliderJoint2D obj = (SliderJoint2D)o;
			// StackTraits<JointMotor2D>.Check converts the Lua value in slot 2 to the struct, or
			// fails if it cannot.
			JointMotor2D arg0 = StackTraits<JointMotor2D>.Check(L, 2);
			obj.motor = arg0;
			return 0;
		}
		catch(Exception e)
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
			SliderJoint2D obj = (SliderJoint2D)o;
			// The whole limits struct is replaced in one assignment. To change only min or max,
			// Lua code reads limits, edits it, and assigns it back.
			JointTranslationLimits2D arg0 = StackTraits<JointTranslationLimits2D>.Check(L, 2);
			obj.limits = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index limits on a nil value");
		}
	}
}

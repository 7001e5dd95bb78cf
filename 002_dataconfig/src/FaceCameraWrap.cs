/*
 * Exposes the FaceCamera component to Lua through the ToLua binding layer. Register builds the
 * Lua-side class table, names MonoBehaviour as its base type, and maps each Lua method name,
 * metamethod and field name to one of the static callbacks below. Every callback takes the raw Lua
 * state pointer, reads its receiver from stack index 1 and any arguments from the following
 * indices, forwards the call or field access to the FaceCamera instance, pushes results back, and
 * returns how many values it pushed. Any .NET exception is caught and turned into a Lua error, so
 * script code sees a normal Lua failure.
 */
using System;
using UnityEngine;
using LuaInterface;

public class FaceCameraWrap
{
	/// <summary>
	/// All RegFunction and RegVar calls must stay between BeginClass and EndClass, because they
	/// attach to the class opened by BeginClass; a registration placed after EndClass would not
	/// land on the FaceCamera table.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(FaceCamera), typeof(UnityEngine.MonoBehaviour));
		// Method names are the strings Lua code calls with colon syntax, e.g.
		// cam:SetDataByConfigID(a, b, c), which puts cam at index 1 and the three numbers at
		// indices 2 to 4.
		L.RegFunction("SetDataByConfigID", new LuaCSFunction(SetDataByConfigID));
		L.RegFunction("InitBoolValue", new LuaCSFunction(InitBoolValue));
		L.RegFunction("SetRestHead", new LuaCSFunction(SetRestHead));
		// Maps Lua's == on two wrapped objects to op_Equality below, which uses Unity's object
		// comparison rather than plain userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		// String conversion uses ToLua's shared helper rather than a FaceCamera-specific function.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter, so reading cam.forward in Lua runs get_forward
		// and assigning cam.forward = v runs set_forward.
		L.RegVar("forward", new LuaCSFunction(get_forward), new LuaCSFunction(set_forward));
		L.RegVar("eyeSpeed", new LuaCSFunction(get_eyeSpeed), new LuaCSFunction(set_eyeSpeed));
		L.RegVar("headSpeed", new LuaCSFunction(get_headSpeed), new LuaCSFunction(set_headSpeed));
		L.RegVar("headAccSpeed", new LuaCSFunction(get_headAccSpeed), new LuaCSFunction(set_headAccSpeed));
		L.RegVar("eyeRotateIsOver", new LuaCSFunction(get_eyeRotateIsOver), new LuaCSFunction(set_eyeRotateIsOver));
		L.RegVar("headHorizontalMax", new LuaCSFunction(get_headHorizontalMax), new LuaCSFunction(set_headHorizontalMax));
		L.RegVar("headVerticalMax", new LuaCSFunction(get_headVerticalMax), new LuaCSFunction(set_headVerticalMax));
		L.RegVar("headVerticalMin", new LuaCSFunction(get_headVerticalMin), new LuaCSFunction(set_headVerticalMin));
		L.RegVar("eyeHorizontalMax", new LuaCSFunction(get_eyeHorizontalMax), new LuaCSFunction(set_eyeHorizontalMax));
		L.RegVar("eyeVerticalMax", new LuaCSFunction(get_eyeVerticalMax), new LuaCSFunction(set_eyeVerticalMax));
		L.RegVar("verticalCoef", new LuaCSFunction(get_verticalCoef), new LuaCSFunction(set_verticalCoef));
		L.RegVar("startDistance", new LuaCSFunction(get_startDistance), new LuaCSFunction(set_startDistance));
		L.RegVar("headVerticalOffset", new LuaCSFunction(get_headVerticalOffset), new LuaCSFunction(set_headVerticalOffset));
		L.RegVar("bodyOffset", new LuaCSFunction(get_bodyOffset), new LuaCSFunction(set_bodyOffset));
		L.RegVar("isRest", new LuaCSFunction(get_isRest), new LuaCSFunction(set_isRest));
		L.RegVar("isEyeFinish", new LuaCSFunction(get_isEyeFinish), new LuaCSFunction(set_isEyeFinish));
		L.RegVar("isHeadFinish", new LuaCSFunction(get_isHeadFinish), new LuaCSFunction(set_isHeadFinish));
		L.RegVar("isEnabled", new LuaCSFunction(get_isEnabled), new LuaCSFunction(set_isEnabled));
		L.RegVar("isStop", new LuaCSFunction(get_isStop), new LuaCSFunction(set_isStop));
		// q and localRotation carry Quaternion values; their callbacks convert with ToLua's
		// quaternion helpers instead of numbers or booleans.
		L.RegVar("q", new LuaCSFunction(get_q), new LuaCSFunction(set_q));
		L.RegVar("useLocalRotation", new LuaCSFunction(get_useLocalRotation), new LuaCSFunction(set_useLocalRotation));
		L.RegVar("localRotation", new LuaCSFunction(get_localRotation), new LuaCSFunction(set_localRotation));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native callback target, which ahead-of-time
	/// compiled platforms such as IL2CPP need to call it from the Lua runtime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetDataByConfigID(IntPtr L)
	{
		try
		{
			// Requires exactly four stack values: the FaceCamera plus three numbers; any other
			// count raises an error that the catch below reports to Lua.
			ToLua.CheckArgsCount(L, 4);
			// CheckObject verifies that index 1 really holds a FaceCamera, so a wrong receiver
			// fails here before any argument is read.
			FaceCamera obj = (FaceCamera)ToLua.CheckObject<FaceCamera>(L, 1);
			// luaL_checknumber yields a double, and the cast to UInt32 drops the fraction, so a
			// Lua value of 3.7 reaches SetDataByConfigID as 3.
			UInt32 arg0 = (UInt32)LuaDLL.luaL_checknumber(L, 2);
			UInt32 arg1 = (UInt32)LuaDLL.luaL_checknumber(L, 3);
			UInt32 arg2 = (UInt32)LuaDLL.luaL_checknumber(L, 4);
			obj.SetDataByConfigID(arg0, arg1, arg2);
			// Returns 0 because nothing is pushed; the Lua call yields no values.
			return 0;
		}
		catch (Exception e)
		{
			// Converting the exception into a Lua error here keeps a .NET exception from
			// propagating out of a native callback into the Lua runtime.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitBoolValue(IntPtr L)
	{
		try
		{
			// Only the receiver is expected; passing extra arguments fails the count check instead
			// of being ignored.
			ToLua.CheckArgsCount(L, 1);
			FaceCamera obj = (FaceCamera)ToLua.CheckObject<FaceCamera>(L, 1);
			obj.InitBoolValue();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetRestHead(IntPtr L)
	{
		try
		{
			// Chooses between the two SetRestHead overloads by stack size, which includes the
			// receiver: cam:SetRestHead(true) gives 2 and picks the one-bool overload,
			// cam:SetRestHead(true, false) gives 3 and picks the two-bool one.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				FaceCamera obj = (FaceCamera)ToLua.CheckObject<FaceCamera>(L, 1);
				Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.SetRestHead(arg0);
				return 0;
			}
			else if (count == 3)
			{
				FaceCamera obj = (FaceCamera)ToLua.CheckObject<FaceCamera>(L, 1);
				// Both flags are read in order before the call, so in the three-value form the
				// value at index 2 becomes the first argument and index 3 the second.
				Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
				Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.SetRestHead(arg0, arg1);
				return 0;
			}
			// Reached for any other count, e.g. cam:SetRestHead() with only the receiver (count
			// 1), and raises a Lua error naming the method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: FaceCamera.SetRestHead");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			// Lua hands both operands of == to __eq, so exactly two stack values are expected.
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so either operand may be nil, which becomes null; an
			// operand that is not a UnityEngine.Object makes this cast throw, and the catch turns
			// that into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's overloaded ==, under which a destroyed component compares
			// equal to null, so this can differ from plain reference equality.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			// Returns 1 for the single boolean pushed above.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_forward(IntPtr L)
	{
		// Declared outside the try so the catch can pass whatever was read from index 1 to
		// toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			// No type check here: nil at index 1 makes the field access below throw, and a
			// non-FaceCamera value makes the cast throw; both routes end in the catch.
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			// Vector3 is a struct, so Lua receives a copy; changing that vector in Lua leaves the
			// component untouched until it is assigned back through set_forward.
			UnityEngine.Vector3 ret = obj.forward;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index forward on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eyeSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			// lua_pushnumber widens the float to a Lua number, so the value read in Lua is exactly
			// the stored float.
			float ret = obj.eyeSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eyeSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_headSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			float ret = obj.headSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index headSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_headAccSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			float ret = obj.headAccSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index headAccSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eyeRotateIsOver(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			// Boolean getters follow the same shape as the number ones, only pushing with
			// lua_pushboolean.
			bool ret = obj.eyeRotateIsOver;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eyeRotateIsOver on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_headHorizontalMax(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			// The horizontal and vertical limits are plain floats; this wrapper returns them
			// unchanged and applies no unit conversion or clamping.
			float ret = obj.headHorizontalMax;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index headHorizontalMax on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_headVerticalMax(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			float ret = obj.headVerticalMax;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index headVerticalMax on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_headVerticalMin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			// The wrapper does not relate headVerticalMin to headVerticalMax; each is read and
			// written on its own.
			float ret = obj.headVerticalMin;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index headVerticalMin on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eyeHorizontalMax(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			float ret = obj.eyeHorizontalMax;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eyeHorizontalMax on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eyeVerticalMax(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			float ret = obj.eyeVerticalMax;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eyeVerticalMax on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_verticalCoef(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			// Read straight from the component with no derived calculation in the wrapper.
			float ret = obj.verticalCoef;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index verticalCoef on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_startDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			float ret = obj.startDistance;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startDistance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_headVerticalOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			float ret = obj.headVerticalOffset;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index headVerticalOffset on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bodyOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			float ret = obj.bodyOffset;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bodyOffset on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isRest(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			// The state flags read here, isRest, isEyeFinish, isHeadFinish, isEnabled and isStop,
			// each come straight from the component's current value at the time of the call.
			bool ret = obj.isRest;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isRest on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isEyeFinish(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			bool ret = obj.isEyeFinish;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isEyeFinish on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isHeadFinish(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			bool ret = obj.isHeadFinish;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isHeadFinish on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isEnabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			bool ret = obj.isEnabled;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isEnabled on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isStop(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			bool ret = obj.isStop;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isStop on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_q(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			// Quaternion is a struct, so Lua gets a copy; edits to it in Lua need an assignment
			// through set_q to take effect.
			UnityEngine.Quaternion ret = obj.q;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index q on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_useLocalRotation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			bool ret = obj.useLocalRotation;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useLocalRotation on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_localRotation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			// Same copy rule as q: the pushed rotation is a snapshot of the component's value at
			// call time.
			UnityEngine.Quaternion ret = obj.localRotation;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index localRotation on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_forward(IntPtr L)
	{
		object o = null;

		try
		{
			// Setters receive the receiver at index 1 and the assigned value at index 2, as Lua
			// passes them for a field write.
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			// ToVector3 converts the Lua vector at index 2 into a Unity Vector3 before assignment.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.forward = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index forward on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_eyeSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			// The Lua number is a double and is narrowed to float, so a value such as 0.1 is
			// stored as the nearest float rather than exactly.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.eyeSpeed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eyeSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_headSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			// Same double-to-float narrowing as eyeSpeed; the value is assigned without range
			// checks in this wrapper.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.headSpeed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index headSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_headAccSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.headAccSpeed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index headAccSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_eyeRotateIsOver(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			// luaL_checkboolean reads index 2 as the new flag; the component field is written
			// directly with no further checks here.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.eyeRotateIsOver = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eyeRotateIsOver on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_headHorizontalMax(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// Limit setters store exactly the given value; ordering between related limits is left
			// to whatever FaceCamera does with them.
			obj.headHorizontalMax = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index headHorizontalMax on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_headVerticalMax(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.headVerticalMax = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index headVerticalMax on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_headVerticalMin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// Writing headVerticalMin does not touch headVerticalMax or any other field in this
			// wrapper.
			obj.headVerticalMin = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index headVerticalMin on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_eyeHorizontalMax(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.eyeHorizontalMax = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eyeHorizontalMax on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_eyeVerticalMax(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.eyeVerticalMax = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eyeVerticalMax on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_verticalCoef(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.verticalCoef = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index verticalCoef on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_startDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// Assigned with the same double-to-float narrowing as the other number setters.
			obj.startDistance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startDistance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_headVerticalOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.headVerticalOffset = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index headVerticalOffset on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_bodyOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.bodyOffset = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bodyOffset on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isRest(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// Setting isRest here only writes the field; it does not call SetRestHead, so any
			// extra work that method performs is skipped.
			obj.isRest = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isRest on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isEyeFinish(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isEyeFinish = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isEyeFinish on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isHeadFinish(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// Lua can overwrite these progress flags directly, so the next value the component
			// reads is the one assigned here.
			obj.isHeadFinish = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isHeadFinish on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isEnabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// Writes only this isEnabled field as FaceCamera exposes it; the wrapper itself makes
			// no call to change the MonoBehaviour's enabled property.
			obj.isEnabled = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isEnabled on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isStop(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isStop = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isStop on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_q(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			// ToQuaternion converts the Lua value at index 2 into a Unity Quaternion; the
			// component receives the value exactly as converted, with no normalizing step here.
			UnityEngine.Quaternion arg0 = ToLua.ToQuaternion(L, 2);
			obj.q = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index q on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_useLocalRotation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// Only the flag is stored; changing it does not by itself update localRotation or q in
			// this wrapper.
			obj.useLocalRotation = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useLocalRotation on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_localRotation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FaceCamera obj = (FaceCamera)o;
			// Converted the same way as set_q, then assigned to the component's localRotation
			// field.
			UnityEngine.Quaternion arg0 = ToLua.ToQuaternion(L, 2);
			obj.localRotation = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// Same error path as every setter: the exception and the object from index 1 go to
			// toluaL_exception with the nil-index message.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index localRotation on a nil value");
		}
	}
}

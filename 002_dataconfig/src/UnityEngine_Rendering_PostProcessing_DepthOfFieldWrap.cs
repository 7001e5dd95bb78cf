/*
 * Lets Lua scripts create a depth-of-field post-processing settings asset, compare two of them,
 * and read or replace its four parameter objects. Nothing here is reachable from Lua until
 * Register has run. Register opens a class table whose base is PostProcessEffectSettings, so
 * lookups that miss here continue to that wrapper's active and enabled. Each callback works on the
 * Lua stack: it reads the receiver from slot 1 and any new value from slot 2, and returns how many
 * results it pushed. Exceptions thrown inside a callback are caught and handed back to Lua through
 * toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.Rendering.PostProcessing.DepthOfField to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_Rendering_PostProcessing_DepthOfFieldWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call must sit between BeginClass and EndClass to land in
		// this class's table. The name argument is null here, unlike the ParameterOverride<float>
		// wrapper, which passes an explicit Lua name.
		L.BeginClass(typeof(global::UnityEngine.Rendering.PostProcessing.DepthOfField), typeof(global::UnityEngine.Rendering.PostProcessing.PostProcessEffectSettings), null);
		// New, __eq and __tostring become the Lua constructor and metamethods. Each RegVar below
		// pairs a getter and a setter, so field reads and writes on the Lua side are routed to the
		// callbacks in this class.
		L.RegFunction("New", _CreateUnityEngine_Rendering_PostProcessing_DepthOfField);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("focusDistance", get_focusDistance, set_focusDistance);
		L.RegVar("aperture", get_aperture, set_aperture);
		L.RegVar("focalLength", get_focalLength, set_focalLength);
		L.RegVar("kernelSize", get_kernelSize, set_kernelSize);
		L.EndClass();
	}

	/// <summary>
	/// Accepts only a call with no arguments; any argument makes it raise the invalid-arguments
	/// error instead of creating anything.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Rendering_PostProcessing_DepthOfField(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// DepthOfField derives from ScriptableObject, so it is made through
				// ScriptableObject.CreateInstance rather than a constructor.
				global::UnityEngine.Rendering.PostProcessing.DepthOfField obj = global::UnityEngine.ScriptableObject.CreateInstance<global::UnityEngine.Rendering.PostProcessing.DepthOfField>();
				ToLua.Push(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Rendering.PostProcessing.DepthOfField.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs Lua's == for these objects with UnityEngine.Object's == operator. Two Lua handles to
	/// one instance compare equal, and a destroyed object compares equal to null.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			// Exactly two operands are required. ToObject does no type check, so an operand that
			// is not a UnityEngine.Object fails at the cast and reaches the catch.
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the focusDistance parameter object itself, not a float. Lua reaches the number
	/// through that object's value field, which the ParameterOverride&lt;float&gt; wrapper
	/// registers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_focusDistance(IntPtr L)
	{
		// Declared outside the try so the catch can pass the receiver, which may still be null, to
		// toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Rendering.PostProcessing.DepthOfField obj = (global::UnityEngine.Rendering.PostProcessing.DepthOfField)o;
			global::UnityEngine.Rendering.PostProcessing.FloatParameter ret = obj.focusDistance;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index focusDistance on a nil value");
		}
	}

	/// <summary>
	/// Replaces the whole FloatParameter. CheckObject requires argument 2 to be a FloatParameter,
	/// so a plain Lua number is rejected here; a number goes in through the parameter's value field
	/// instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_focusDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Rendering.PostProcessing.DepthOfField obj = (global::UnityEngine.Rendering.PostProcessing.DepthOfField)o;
			global::UnityEngine.Rendering.PostProcessing.FloatParameter arg0 = (global::UnityEngine.Rendering.PostProcessing.FloatParameter)ToLua.CheckObject<global::UnityEngine.Rendering.PostProcessing.FloatParameter>(L, 2);
			obj.focusDistance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index focusDistance on a nil value");
		}
	}

	/// <summary>
	/// Pushes the aperture FloatParameter object, handled like focusDistance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_aperture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Rendering.PostProcessing.DepthOfField obj = (global::UnityEngine.Rendering.PostProcessing.DepthOfField)o;
			global::UnityEngine.Rendering.PostProcessing.FloatParameter ret = obj.aperture;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index aperture on a nil value");
		}
	}

	/// <summary>
	/// As with focusDistance, argument 2 must be a FloatParameter object, not a number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_aperture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Rendering.PostProcessing.DepthOfField obj = (global::UnityEngine.Rendering.PostProcessing.DepthOfField)o;
			global::UnityEngine.Rendering.PostProcessing.FloatParameter arg0 = (global::UnityEngine.Rendering.PostProcessing.FloatParameter)ToLua.CheckObject<global::UnityEngine.Rendering.PostProcessing.FloatParameter>(L, 2);
			obj.aperture = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index aperture on a nil value");
		}
	}

	/// <summary>
	/// Pushes the focalLength FloatParameter object; its number is reached through value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_focalLength(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Rendering.PostProcessing.DepthOfField obj = (global::UnityEngine.Rendering.PostProcessing.DepthOfField)o;
			global::UnityEngine.Rendering.PostProcessing.FloatParameter ret = obj.focalLength;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index focalLength on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_focalLength(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Rendering.PostProcessing.DepthOfField obj = (global::UnityEngine.Rendering.PostProcessing.DepthOfField)o;
			global::UnityEngine.Rendering.PostProcessing.FloatParameter arg0 = (global::UnityEngine.Rendering.PostProcessing.FloatParameter)ToLua.CheckObject<global::UnityEngine.Rendering.PostProcessing.FloatParameter>(L, 2);
			obj.focalLength = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index focalLength on a nil value");
		}
	}

	/// <summary>
	/// Same pattern as the float parameters, but the pushed object is a KernelSizeParameter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kernelSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Rendering.PostProcessing.DepthOfField obj = (global::UnityEngine.Rendering.PostProcessing.DepthOfField)o;
			global::UnityEngine.Rendering.PostProcessing.KernelSizeParameter ret = obj.kernelSize;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index kernelSize on a nil value");
		}
	}

	/// <summary>
	/// The receiver cast comes before the argument check, so a nil or wrong receiver fails first
	/// and reaches the catch. Argument 2 must be a KernelSizeParameter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_kernelSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Rendering.PostProcessing.DepthOfField obj = (global::UnityEngine.Rendering.PostProcessing.DepthOfField)o;
			global::UnityEngine.Rendering.PostProcessing.KernelSizeParameter arg0 = (global::UnityEngine.Rendering.PostProcessing.KernelSizeParameter)ToLua.CheckObject<global::UnityEngine.Rendering.PostProcessing.KernelSizeParameter>(L, 2);
			obj.kernelSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index kernelSize on a nil value");
		}
	}
}

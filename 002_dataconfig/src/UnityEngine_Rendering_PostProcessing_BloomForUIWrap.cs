/*
 * Exposes the BloomForUI component to Lua through the ToLua binding layer. Register declares the
 * Lua class, two methods, equality and string conversion, one numeric constant and a getter/setter
 * pair per field. Each callback receives the raw Lua state, reads its arguments from the Lua
 * stack, touches the C# object or static field, pushes any result and returns how many values it
 * pushed. Instance accessors take the component from stack index 1, and setters take the new value
 * from index 2; the three static accessors never read index 1. Every callback turns a thrown
 * exception into a Lua error through toluaL_exception rather than letting it escape the callback.
 */
using System;
using UnityEngine;
using LuaInterface;
using Object = UnityEngine.Object;

/// <summary>
/// Holds no state of its own; Register hands its static callbacks to the LuaState as delegates.
/// </summary>
public class UnityEngine_Rendering_PostProcessing_BloomForUIWrap
{
	/// <summary>
	/// BeginClass opens the Lua class for BloomForUI with MonoBehaviour named as its base type.
	/// Every RegFunction, RegConstant and RegVar call must sit between BeginClass and EndClass to
	/// be attached to that class.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Rendering.PostProcessing.BloomForUI), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("GetLutFormat", GetLutFormat);
		L.RegFunction("GenerateLut", GenerateLut);
		// Lua's == between two wrapped values dispatches to op_Equality below through the __eq
		// metamethod.
		L.RegFunction("__eq", op_Equality);
		// String conversion uses ToLua's shared op_ToString rather than a class-specific
		// formatter.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Registered as the literal 32.0, so Lua sees that number whatever the C# class holds; a
		// change on the C# side needs a matching edit here.
		L.RegConstant("k_Lut2DSize", 32.0);
		// Each RegVar pairs a getter with a setter. lutformat, InternalLdrLut and needUpdateLut
		// map to static members, and every other entry maps to a field of the instance passed from
		// Lua.
		L.RegVar("lutformat", get_lutformat, set_lutformat);
		L.RegVar("IsFullScreen", get_IsFullScreen, set_IsFullScreen);
		L.RegVar("ForceSMAA", get_ForceSMAA, set_ForceSMAA);
		L.RegVar("shadowDistance", get_shadowDistance, set_shadowDistance);
		L.RegVar("uitex", get_uitex, set_uitex);
		L.RegVar("uiLight", get_uiLight, set_uiLight);
		L.RegVar("lightParent", get_lightParent, set_lightParent);
		L.RegVar("ambientColorSky", get_ambientColorSky, set_ambientColorSky);
		L.RegVar("ambientColorMed", get_ambientColorMed, set_ambientColorMed);
		L.RegVar("ambientColorBut", get_ambientColorBut, set_ambientColorBut);
		L.RegVar("InternalLdrLut", get_InternalLdrLut, set_InternalLdrLut);
		L.RegVar("lutShader", get_lutShader, set_lutShader);
		L.RegVar("reflectCube", get_reflectCube, set_reflectCube);
		L.RegVar("reflectIntensity", get_reflectIntensity, set_reflectIntensity);
		L.RegVar("secCharacterLight", get_secCharacterLight, set_secCharacterLight);
		L.RegVar("bloomshader", get_bloomshader, set_bloomshader);
		L.RegVar("color", get_color, set_color);
		L.RegVar("needUpdateLut", get_needUpdateLut, set_needUpdateLut);
		L.RegVar("thresholdLinear", get_thresholdLinear, set_thresholdLinear);
		L.RegVar("softKnee", get_softKnee, set_softKnee);
		L.RegVar("diffusion", get_diffusion, set_diffusion);
		L.RegVar("intensity", get_intensity, set_intensity);
		L.EndClass();
	}

	/// <summary>
	/// Wraps a static C# method, so Lua must pass zero arguments with dot syntax. A colon call
	/// would pass the class table as an argument, making the count 1, and CheckArgsCount would
	/// raise an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLutFormat(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			UnityEngine.RenderTextureFormat o = UnityEngine.Rendering.PostProcessing.BloomForUI.GetLutFormat();
			// Pushes the enum value; returning 1 tells Lua that one result sits on the stack.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps an instance method, so the only argument is the component itself and Lua must call it
	/// as obj:GenerateLut(). CheckObject raises an error for anything other than a BloomForUI
	/// before the method runs.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GenerateLut(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Rendering.PostProcessing.BloomForUI obj = (UnityEngine.Rendering.PostProcessing.BloomForUI)ToLua.CheckObject<UnityEngine.Rendering.PostProcessing.BloomForUI>(L, 1);
			obj.GenerateLut();
			// Returns 0 because GenerateLut has no result to hand back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Compares with UnityEngine.Object's == operator, under which a destroyed object counts as
	/// equal to null. The result can therefore differ from plain reference comparison.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check. If either argument is not a UnityEngine.Object, the
			// cast throws InvalidCastException, and the catch turns it into a Lua error.
			UnityEngine.Object a = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object b = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = a == b;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static BloomForUI.lutformat and never touches the stack's arguments, so no
	/// instance is needed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lutformat(IntPtr L)
	{
		try
		{
			ToLua.Push(L, UnityEngine.Rendering.PostProcessing.BloomForUI.lutformat);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// o is declared outside the try so that the catch can hand the fetched value to
	/// toluaL_exception together with the nil-index message. When index 1 holds nil, obj is null
	/// and the member read throws.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsFullScreen(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			// An object of another type at index 1 makes this cast throw. A nil passes the cast
			// and fails on the next line instead.
			UnityEngine.Rendering.PostProcessing.BloomForUI obj = (UnityEngine.Rendering.PostProcessing.BloomForUI)o;
			bool ret = obj.IsFullScreen;
			// Booleans go straight to lua_pushboolean rather than through a boxed Push.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFullScreen on a nil value");
		}
	}

	/// <summary>
	/// Same path as IsFullScreen: component at index 1, one boolean result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ForceSMAA(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.BloomForUI obj = (UnityEngine.Rendering.PostProcessing.BloomForUI)o;
			bool ret = obj.ForceSMAA;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ForceSMAA on a nil value");
		}
	}

	/// <summary>
	/// The float widens to a Lua number without loss. Reading back through set_shadowDistance
	/// narrows it to float again.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_shadowDistance(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.BloomForUI obj = (UnityEngine.Rendering.PostProcessing.BloomForUI)o;
			float ret = obj.shadowDistance;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shadowDistance on a nil value");
		}
	}

	/// <summary>
	/// Unity object fields such as this UITexture are pushed with PushSealed. Color fields use
	/// Push, and ColorGradeParam uses PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_uitex(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.BloomForUI obj = (UnityEngine.Rendering.PostProcessing.BloomForUI)o;
			UITexture ret = obj.uitex;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uitex on a nil value");
		}
	}

	/// <summary>
	/// The Light reference is pushed as-is; uiLight and secCharacterLight share the same push path.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_uiLight(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.BloomForUI obj = (UnityEngine.Rendering.PostProcessing.BloomForUI)o;
			UnityEngine.Light ret = obj.uiLight;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uiLight on a nil value");
		}
	}

	/// <summary>
	/// Transform reference read from the instance at index 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lightParent(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.BloomForUI obj = (UnityEngine.Rendering.PostProcessing.BloomForUI)o;
			UnityEngine.Transform ret = obj.lightParent;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lightParent on a nil value");
		}
	}

	/// <summary>
	/// Color is a struct, so ret is a copy. Changes made to the pushed value inside Lua reach the
	/// component only when they are assigned back through set_ambientColorSky.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ambientColorSky(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.BloomForUI obj = (UnityEngine.Rendering.PostProcessing.BloomForUI)o;
			UnityEngine.Color ret = obj.ambientColorSky;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ambientColorSky on a nil value");
		}
	}

	/// <summary>
	/// Same copy behaviour as ambientColorSky, applied to the second of the three ambient colors.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ambientColorMed(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.BloomForUI obj = (UnityEngine.Rendering.PostProcessing.BloomForUI)o;
			UnityEngine.Color ret = obj.ambientColorMed;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ambientColorMed on a nil value");
		}
	}

	/// <summary>
	/// Third ambient color; as with the other two, reads return a copy.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ambientColorBut(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.BloomForUI obj = (UnityEngine.Rendering.PostProcessing.BloomForUI)o;
			UnityEngine.Color ret = obj.ambientColorBut;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ambientColorBut on a nil value");
		}
	}

	/// <summary>
	/// Static: one RenderTexture is held at class level rather than per component, and it is pushed
	/// with the general Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_InternalLdrLut(IntPtr L)
	{
		try
		{
			ToLua.Push(L, UnityEngine.Rendering.PostProcessing.BloomForUI.InternalLdrLut);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// lutShader and bloomshader both hold Shader references and are read the same way.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lutShader(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.BloomForUI obj = (UnityEngine.Rendering.PostProcessing.BloomForUI)o;
			UnityEngine.Shader ret = obj.lutShader;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lutShader on a nil value");
		}
	}

	/// <summary>
	/// Cubemap reference, pushed with PushSealed like the other Unity object fields.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_reflectCube(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.BloomForUI obj = (UnityEngine.Rendering.PostProcessing.BloomForUI)o;
			UnityEngine.Cubemap ret = obj.reflectCube;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index reflectCube on a nil value");
		}
	}

	/// <summary>
	/// Float field, widened to a Lua number as in get_shadowDistance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_reflectIntensity(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.BloomForUI obj = (UnityEngine.Rendering.PostProcessing.BloomForUI)o;
			float ret = obj.reflectIntensity;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index reflectIntensity on a nil value");
		}
	}

	/// <summary>
	/// Second Light field, read exactly like uiLight.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_secCharacterLight(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.BloomForUI obj = (UnityEngine.Rendering.PostProcessing.BloomForUI)o;
			UnityEngine.Light ret = obj.secCharacterLight;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index secCharacterLight on a nil value");
		}
	}

	/// <summary>
	/// Shader reference, read like lutShader.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bloomshader(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.BloomForUI obj = (UnityEngine.Rendering.PostProcessing.BloomForUI)o;
			UnityEngine.Shader ret = obj.bloomshader;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bloomshader on a nil value");
		}
	}

	/// <summary>
	/// The ColorGradeParam goes through the generic PushObject path, not the Unity-object
	/// PushSealed path.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_color(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.BloomForUI obj = (UnityEngine.Rendering.PostProcessing.BloomForUI)o;
			UnityEngine.Rendering.PostProcessing.ColorGradeParam ret = obj.color;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index color on a nil value");
		}
	}

	/// <summary>
	/// Static flag; nothing is read from the stack, and the value is pushed directly as a Lua
	/// boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needUpdateLut(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, UnityEngine.Rendering.PostProcessing.BloomForUI.needUpdateLut);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// thresholdLinear, softKnee, diffusion and intensity are all float fields read identically,
	/// one number each.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_thresholdLinear(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.BloomForUI obj = (UnityEngine.Rendering.PostProcessing.BloomForUI)o;
			float ret = obj.thresholdLinear;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index thresholdLinear on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_softKnee(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.BloomForUI obj = (UnityEngine.Rendering.PostProcessing.BloomForUI)o;
			float ret = obj.softKnee;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index softKnee on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_diffusion(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.BloomForUI obj = (UnityEngine.Rendering.PostProcessing.BloomForUI)o;
			float ret = obj.diffusion;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index diffusion on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_intensity(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.BloomForUI obj = (UnityEngine.Rendering.PostProcessing.BloomForUI)o;
			float ret = obj.intensity;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index intensity on a nil value");
		}
	}

	/// <summary>
	/// Static setters take the new value from index 2, because the binding passes the indexed
	/// target at index 1, which is unused here. CheckObject raises an error for anything that is
	/// not a RenderTextureFormat, leaving the static field unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lutformat(IntPtr L)
	{
		try
		{
			UnityEngine.Rendering.PostProcessing.BloomForUI.lutformat = (UnityEngine.RenderTextureFormat)ToLua.CheckObject(L, 2, typeof(UnityEngine.RenderTextureFormat));
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance setters fetch the component first and validate the value second. If
	/// luaL_checkboolean rejects index 2, the field keeps its old value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsFullScreen(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.BloomForUI obj = (UnityEngine.Rendering.PostProcessing.BloomForUI)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsFullScreen = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFullScreen on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ForceSMAA(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.BloomForUI obj = (UnityEngine.Rendering.PostProcessing.BloomForUI)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ForceSMAA = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ForceSMAA on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_shadowDistance(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.BloomForUI obj = (UnityEngine.Rendering.PostProcessing.BloomForUI)o;
			// Lua numbers are doubles, so the cast to float rounds. For example, 0.1 from Lua is
			// stored as the nearest float, about 0.100000001, and reads back as that value rather
			// than exactly 0.1.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.shadowDistance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shadowDistance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_uitex(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.BloomForUI obj = (UnityEngine.Rendering.PostProcessing.BloomForUI)o;
			// CheckObject checks that index 2 holds a UITexture before the assignment runs.
			UITexture arg0 = (UITexture)ToLua.CheckObject(L, 2, typeof(UITexture));
			obj.uitex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uitex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_uiLight(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.BloomForUI obj = (UnityEngine.Rendering.PostProcessing.BloomForUI)o;
			// Value at index 2 must pass CheckObject as a Light before uiLight is replaced.
			UnityEngine.Light arg0 = (UnityEngine.Light)ToLua.CheckObject(L, 2, typeof(UnityEngine.Light));
			obj.uiLight = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uiLight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_lightParent(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.BloomForUI obj = (UnityEngine.Rendering.PostProcessing.BloomForUI)o;
			// Value at index 2 must pass CheckObject as a Transform before it is assigned.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(UnityEngine.Transform));
			obj.lightParent = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lightParent on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ambientColorSky(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.BloomForUI obj = (UnityEngine.Rendering.PostProcessing.BloomForUI)o;
			// ToColor reads the Lua color value at index 2 directly. Unlike the object setters, no
			// CheckObject runs first.
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.ambientColorSky = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ambientColorSky on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ambientColorMed(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.BloomForUI obj = (UnityEngine.Rendering.PostProcessing.BloomForUI)o;
			// Same conversion as set_ambientColorSky, storing into the second ambient color.
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.ambientColorMed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ambientColorMed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ambientColorBut(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.BloomForUI obj = (UnityEngine.Rendering.PostProcessing.BloomForUI)o;
			// Same conversion again, storing into the third ambient color.
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.ambientColorBut = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ambientColorBut on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_InternalLdrLut(IntPtr L)
	{
		try
		{
			// Static: assigning here replaces the single RenderTexture held at class level, not
			// one component's copy. Uses the generic CheckObject<T> for the type check.
			UnityEngine.Rendering.PostProcessing.BloomForUI.InternalLdrLut = (UnityEngine.RenderTexture)ToLua.CheckObject<UnityEngine.RenderTexture>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_lutShader(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.BloomForUI obj = (UnityEngine.Rendering.PostProcessing.BloomForUI)o;
			// Shader value at index 2 is checked by type before replacing lutShader.
			UnityEngine.Shader arg0 = (UnityEngine.Shader)ToLua.CheckObject(L, 2, typeof(UnityEngine.Shader));
			obj.lutShader = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lutShader on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_reflectCube(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.BloomForUI obj = (UnityEngine.Rendering.PostProcessing.BloomForUI)o;
			// Cubemap value at index 2 is checked by type before it is stored.
			UnityEngine.Cubemap arg0 = (UnityEngine.Cubemap)ToLua.CheckObject(L, 2, typeof(UnityEngine.Cubemap));
			obj.reflectCube = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index reflectCube on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_reflectIntensity(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.BloomForUI obj = (UnityEngine.Rendering.PostProcessing.BloomForUI)o;
			// Same double-to-float narrowing as set_shadowDistance.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.reflectIntensity = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index reflectIntensity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_secCharacterLight(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.BloomForUI obj = (UnityEngine.Rendering.PostProcessing.BloomForUI)o;
			// Light value at index 2 is checked by type before it is stored, as in set_uiLight.
			UnityEngine.Light arg0 = (UnityEngine.Light)ToLua.CheckObject(L, 2, typeof(UnityEngine.Light));
			obj.secCharacterLight = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index secCharacterLight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_bloomshader(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.BloomForUI obj = (UnityEngine.Rendering.PostProcessing.BloomForUI)o;
			// Shader value at index 2 is checked by type before replacing bloomshader.
			UnityEngine.Shader arg0 = (UnityEngine.Shader)ToLua.CheckObject(L, 2, typeof(UnityEngine.Shader));
			obj.bloomshader = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bloomshader on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_color(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.BloomForUI obj = (UnityEngine.Rendering.PostProcessing.BloomForUI)o;
			// Uses the generic CheckObject<T> overload to require a ColorGradeParam at index 2.
			UnityEngine.Rendering.PostProcessing.ColorGradeParam arg0 = (UnityEngine.Rendering.PostProcessing.ColorGradeParam)ToLua.CheckObject<UnityEngine.Rendering.PostProcessing.ColorGradeParam>(L, 2);
			obj.color = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index color on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needUpdateLut(IntPtr L)
	{
		try
		{
			// Writes the static flag stored at class level rather than per component.
			// luaL_checkboolean raises an error for any non-boolean, so a Lua nil is not accepted
			// as false.
			UnityEngine.Rendering.PostProcessing.BloomForUI.needUpdateLut = LuaDLL.luaL_checkboolean(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_thresholdLinear(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.BloomForUI obj = (UnityEngine.Rendering.PostProcessing.BloomForUI)o;
			// Narrowed from double to float before the assignment, as in the other numeric
			// setters.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.thresholdLinear = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index thresholdLinear on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_softKnee(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.BloomForUI obj = (UnityEngine.Rendering.PostProcessing.BloomForUI)o;
			// The float cast rounds the Lua number; the field receives the nearest float value.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.softKnee = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index softKnee on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_diffusion(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.BloomForUI obj = (UnityEngine.Rendering.PostProcessing.BloomForUI)o;
			// Same validation and narrowing as set_softKnee; luaL_checknumber raises an error for
			// a non-number at index 2.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.diffusion = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index diffusion on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_intensity(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.PostProcessing.BloomForUI obj = (UnityEngine.Rendering.PostProcessing.BloomForUI)o;
			// Last numeric setter: it checks for a number, rounds to float, then assigns to the
			// component found at index 1.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.intensity = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index intensity on a nil value");
		}
	}
}

/*
 * Exposes the Unity component XCharacter to Lua through tolua. Register declares the class with
 * MonoBehaviour as its base and binds each Lua-visible method, metamethod and property to a static
 * callback in this class. Each callback reads its arguments from the Lua stack at fixed positions,
 * calls the matching XCharacter member, pushes any result and returns how many values it pushed.
 * Methods with optional arguments pick an overload or fill in defaults based on how many arguments
 * arrived. Exceptions thrown while converting or calling are caught and passed to
 * toluaL_exception, so a failure reaches Lua as an error and does not escape into native code.
 */
using LuaInterface;
using System;
using UnityEngine;

public class XCharacterWrap
{
	/// <summary>
	/// Every registration sits between BeginClass and EndClass so that it lands on the XCharacter
	/// table. Each property gets a getter and a setter callback, so both Lua reads and Lua writes
	/// pass through this class.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(XCharacter), typeof(MonoBehaviour), null);
		L.RegFunction("LitGammaToLinearSpace", new LuaCSFunction(XCharacterWrap.LitGammaToLinearSpace));
		L.RegFunction("LitGammaToLinearSpaceIntensity", new LuaCSFunction(XCharacterWrap.LitGammaToLinearSpaceIntensity));
		L.RegFunction("SetCamera", new LuaCSFunction(XCharacterWrap.SetCamera));
		L.RegFunction("OnMainCameraBegin", new LuaCSFunction(XCharacterWrap.OnMainCameraBegin));
		L.RegFunction("OnMainCameraEnd", new LuaCSFunction(XCharacterWrap.OnMainCameraEnd));
		L.RegFunction("CheckShadow", new LuaCSFunction(XCharacterWrap.CheckShadow));
		L.RegFunction("SetShadowResolutionRatio", new LuaCSFunction(XCharacterWrap.SetShadowResolutionRatio));
		// __eq routes Lua's == on two XCharacter values to op_Equality. __tostring uses the
		// library's generic conversion.
		L.RegFunction("__eq", new LuaCSFunction(XCharacterWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// firstLight, shadowMat and instance are backed by static members, so their callbacks
		// never read a receiver. Every other property acts on the XCharacter passed at stack index
		// 1.
		L.RegVar("firstLight", new LuaCSFunction(XCharacterWrap.get_firstLight), new LuaCSFunction(XCharacterWrap.set_firstLight));
		L.RegVar("lightMask", new LuaCSFunction(XCharacterWrap.get_lightMask), new LuaCSFunction(XCharacterWrap.set_lightMask));
		L.RegVar("shadowShader", new LuaCSFunction(XCharacterWrap.get_shadowShader), new LuaCSFunction(XCharacterWrap.set_shadowShader));
		L.RegVar("shadowMat", new LuaCSFunction(XCharacterWrap.get_shadowMat), new LuaCSFunction(XCharacterWrap.set_shadowMat));
		L.RegVar("shadowTrailer", new LuaCSFunction(XCharacterWrap.get_shadowTrailer), new LuaCSFunction(XCharacterWrap.set_shadowTrailer));
		L.RegVar("shadowDistance", new LuaCSFunction(XCharacterWrap.get_shadowDistance), new LuaCSFunction(XCharacterWrap.set_shadowDistance));
		// shadowResolution is registered as the fixed number 4096 and is not read from XCharacter.
		// Lua therefore sees this value whatever the component holds, and it has no setter.
		L.RegConstant("shadowResolution", 4096.0);
		L.RegVar("shadowSizeFactor", new LuaCSFunction(XCharacterWrap.get_shadowSizeFactor), new LuaCSFunction(XCharacterWrap.set_shadowSizeFactor));
		L.RegVar("shadowSoftness", new LuaCSFunction(XCharacterWrap.get_shadowSoftness), new LuaCSFunction(XCharacterWrap.set_shadowSoftness));
		L.RegVar("shadowFade", new LuaCSFunction(XCharacterWrap.get_shadowFade), new LuaCSFunction(XCharacterWrap.set_shadowFade));
		L.RegVar("litParams", new LuaCSFunction(XCharacterWrap.get_litParams), new LuaCSFunction(XCharacterWrap.set_litParams));
		L.RegVar("instance", new LuaCSFunction(XCharacterWrap.get_instance), new LuaCSFunction(XCharacterWrap.set_instance));
		L.RegVar("lightTrans", new LuaCSFunction(XCharacterWrap.get_lightTrans), new LuaCSFunction(XCharacterWrap.set_lightTrans));
		L.EndClass();
	}

	/// <summary>
	/// The overload is chosen by argument count. With one argument, that argument must be a Light
	/// and the result is a Color. With two, they are read as a Color and a number and the result is
	/// a Vector4. Any other count raises a Lua error naming the method. Returning 1 tells Lua that
	/// one result was pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LitGammaToLinearSpace(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				Light light = (Light)ToLua.CheckObject(L, 1, typeof(Light));
				Color value = XCharacter.LitGammaToLinearSpace(light);
				ToLua.Push(L, value);
				result = 1;
			}
			else if (num == 2)
			{
				Color argb = ToLua.ToColor(L, 1);
				// luaL_checknumber returns a double, which is narrowed to float before the call.
				float argb2 = (float)LuaDLL.luaL_checknumber(L, 2);
				Vector4 value2 = XCharacter.LitGammaToLinearSpace(argb, argb2);
				ToLua.Push(L, value2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: XCharacter.LitGammaToLinearSpace");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Exactly two arguments are required: a Light and a numeric intensity. CheckArgsCount throws
	/// on any other count, and the catch turns that into a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LitGammaToLinearSpaceIntensity(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Light light = (Light)ToLua.CheckObject(L, 1, typeof(Light));
			float intensity = (float)LuaDLL.luaL_checknumber(L, 2);
			Color value = XCharacter.LitGammaToLinearSpaceIntensity(light, intensity);
			ToLua.Push(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The call returns nothing to Lua, hence the result count of zero.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetCamera(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Camera camera = (Camera)ToLua.CheckObject(L, 1, typeof(Camera));
			XCharacter.SetCamera(camera);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Accepts two to five arguments and fills any missing trailing ones with defaults: renderQueue
	/// -1, syncShadow true, updateMat true. For example, a call with (go, cType, 3000) takes the
	/// three-argument branch and calls OnMainCameraBegin(go, cType, 3000, true, true). Any other
	/// count raises a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnMainCameraBegin(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				GameObject go = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
				XCharacterType cType = (XCharacterType)ToLua.CheckObject(L, 2, typeof(XCharacterType));
				XCharacter.OnMainCameraBegin(go, cType, -1, true, true);
				result = 0;
			}
			else if (num == 3)
			{
				GameObject go2 = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
				XCharacterType cType2 = (XCharacterType)ToLua.CheckObject(L, 2, typeof(XCharacterType));
				// The C# cast from the Lua double to int drops the fraction toward zero, so 2.9
				// becomes 2.
				int renderQueue = (int)LuaDLL.luaL_checknumber(L, 3);
				XCharacter.OnMainCameraBegin(go2, cType2, renderQueue, true, true);
				result = 0;
			}
			else if (num == 4)
			{
				GameObject go3 = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
				XCharacterType cType3 = (XCharacterType)ToLua.CheckObject(L, 2, typeof(XCharacterType));
				int renderQueue2 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool syncShadow = LuaDLL.luaL_checkboolean(L, 4);
				XCharacter.OnMainCameraBegin(go3, cType3, renderQueue2, syncShadow, true);
				result = 0;
			}
			else if (num == 5)
			{
				GameObject go4 = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
				XCharacterType cType4 = (XCharacterType)ToLua.CheckObject(L, 2, typeof(XCharacterType));
				int renderQueue3 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool syncShadow2 = LuaDLL.luaL_checkboolean(L, 4);
				bool updateMat = LuaDLL.luaL_checkboolean(L, 5);
				XCharacter.OnMainCameraBegin(go4, cType4, renderQueue3, syncShadow2, updateMat);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: XCharacter.OnMainCameraBegin");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes the same first two arguments as OnMainCameraBegin but allows no optional ones. Any
	/// other count throws in CheckArgsCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnMainCameraEnd(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameObject go = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
			XCharacterType cType = (XCharacterType)ToLua.CheckObject(L, 2, typeof(XCharacterType));
			XCharacter.OnMainCameraEnd(go, cType);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Called as an instance method, so index 1 holds the XCharacter itself. With no further
	/// argument, the flag defaults to false; otherwise the boolean at index 2 is passed on.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckShadow(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				XCharacter xcharacter = (XCharacter)ToLua.CheckObject<XCharacter>(L, 1);
				xcharacter.CheckShadow(false);
				result = 0;
			}
			else if (num == 2)
			{
				XCharacter xcharacter2 = (XCharacter)ToLua.CheckObject<XCharacter>(L, 1);
				bool flag = LuaDLL.luaL_checkboolean(L, 2);
				xcharacter2.CheckShadow(flag);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: XCharacter.CheckShadow");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Index 1 is the XCharacter and index 2 is the ratio, which is read as a double and narrowed
	/// to float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetShadowResolutionRatio(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			XCharacter xcharacter = (XCharacter)ToLua.CheckObject<XCharacter>(L, 1);
			float resolutionRatio = (float)LuaDLL.luaL_checknumber(L, 2);
			xcharacter.SetShadowResolutionRatio(resolutionRatio);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Uses ToObject instead of a checked read, so a non-Unity operand fails the cast and is
	/// reported through the catch. The comparison uses UnityEngine.Object's == operator, under
	/// which a destroyed object compares equal to null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool value = lhs == x;
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Reads the static field, so nothing is taken from the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_firstLight(IntPtr L)
	{
		int result;
		try
		{
			ToLua.PushSealed<Light>(L, XCharacter.firstLight);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Instance getters share one shape. obj is read from index 1 before the cast so that the catch
	/// can pass it, together with a message naming the property, to toluaL_exception. A nil
	/// receiver casts to a null XCharacter and then throws on member access.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_lightMask(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LayerMask lightMask = ((XCharacter)obj).lightMask;
			// LayerMask goes through its dedicated push helper; set_lightMask reads it back with
			// the matching ToLayerMask.
			ToLua.PushLayerMask(L, lightMask);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index lightMask on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_shadowShader(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Shader shadowShader = ((XCharacter)obj).shadowShader;
			ToLua.PushSealed<Shader>(L, shadowShader);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index shadowShader on a nil value");
		}
		return result;
	}

	/// <summary>
	/// shadowMat is static, so no receiver is read and the catch passes no object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_shadowMat(IntPtr L)
	{
		int result;
		try
		{
			ToLua.Push(L, XCharacter.shadowMat);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_shadowTrailer(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Transform shadowTrailer = ((XCharacter)obj).shadowTrailer;
			ToLua.PushSealed<Transform>(L, shadowTrailer);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index shadowTrailer on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_shadowDistance(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float shadowDistance = ((XCharacter)obj).shadowDistance;
			// Lua numbers are doubles, so the float is widened before it is pushed.
			LuaDLL.lua_pushnumber(L, (double)shadowDistance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index shadowDistance on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_shadowSizeFactor(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float shadowSizeFactor = ((XCharacter)obj).shadowSizeFactor;
			LuaDLL.lua_pushnumber(L, (double)shadowSizeFactor);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index shadowSizeFactor on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_shadowSoftness(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float shadowSoftness = ((XCharacter)obj).shadowSoftness;
			LuaDLL.lua_pushnumber(L, (double)shadowSoftness);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index shadowSoftness on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_shadowFade(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float shadowFade = ((XCharacter)obj).shadowFade;
			LuaDLL.lua_pushnumber(L, (double)shadowFade);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index shadowFade on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_litParams(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XCharacterParams[] litParams = ((XCharacter)obj).litParams;
			ToLua.Push(L, litParams);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index litParams on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Like firstLight and shadowMat, instance is static and needs no receiver.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_instance(IntPtr L)
	{
		int result;
		try
		{
			ToLua.Push(L, XCharacter.instance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_lightTrans(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Transform lightTrans = ((XCharacter)obj).lightTrans;
			ToLua.PushSealed<Transform>(L, lightTrans);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index lightTrans on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The new value is at index 2. Index 1 is not read because firstLight is static. CheckObject
	/// raises an error when the value is not a Light.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_firstLight(IntPtr L)
	{
		int result;
		try
		{
			Light firstLight = (Light)ToLua.CheckObject(L, 2, typeof(Light));
			XCharacter.firstLight = firstLight;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Instance setters read the receiver at index 1 before converting the new value at index 2, so
	/// the catch already holds the receiver if either step fails. A nil receiver only fails at the
	/// assignment, after the value has been converted.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_lightMask(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XCharacter xcharacter = (XCharacter)obj;
			LayerMask lightMask = ToLua.ToLayerMask(L, 2);
			xcharacter.lightMask = lightMask;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index lightMask on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_shadowShader(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XCharacter xcharacter = (XCharacter)obj;
			Shader shadowShader = (Shader)ToLua.CheckObject(L, 2, typeof(Shader));
			xcharacter.shadowShader = shadowShader;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index shadowShader on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_shadowMat(IntPtr L)
	{
		int result;
		try
		{
			// Same static pattern as set_firstLight; this uses the generic CheckObject overload
			// for Material.
			Material shadowMat = (Material)ToLua.CheckObject<Material>(L, 2);
			XCharacter.shadowMat = shadowMat;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_shadowTrailer(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XCharacter xcharacter = (XCharacter)obj;
			Transform shadowTrailer = (Transform)ToLua.CheckObject(L, 2, typeof(Transform));
			xcharacter.shadowTrailer = shadowTrailer;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index shadowTrailer on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_shadowDistance(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XCharacter xcharacter = (XCharacter)obj;
			// The Lua number is narrowed from double to float before it is stored.
			float shadowDistance = (float)LuaDLL.luaL_checknumber(L, 2);
			xcharacter.shadowDistance = shadowDistance;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index shadowDistance on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_shadowSizeFactor(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XCharacter xcharacter = (XCharacter)obj;
			float shadowSizeFactor = (float)LuaDLL.luaL_checknumber(L, 2);
			xcharacter.shadowSizeFactor = shadowSizeFactor;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index shadowSizeFactor on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_shadowSoftness(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XCharacter xcharacter = (XCharacter)obj;
			float shadowSoftness = (float)LuaDLL.luaL_checknumber(L, 2);
			xcharacter.shadowSoftness = shadowSoftness;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index shadowSoftness on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_shadowFade(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XCharacter xcharacter = (XCharacter)obj;
			float shadowFade = (float)LuaDLL.luaL_checknumber(L, 2);
			xcharacter.shadowFade = shadowFade;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index shadowFade on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_litParams(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XCharacter xcharacter = (XCharacter)obj;
			// CheckObjectArray converts the value at index 2 into an XCharacterParams array, and
			// that array replaces the field as a whole.
			XCharacterParams[] litParams = ToLua.CheckObjectArray<XCharacterParams>(L, 2);
			xcharacter.litParams = litParams;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index litParams on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_instance(IntPtr L)
	{
		int result;
		try
		{
			// A Lua assignment to XCharacter.instance replaces the static member with the
			// XCharacter at index 2.
			XCharacter instance = (XCharacter)ToLua.CheckObject<XCharacter>(L, 2);
			XCharacter.instance = instance;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_lightTrans(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			XCharacter xcharacter = (XCharacter)obj;
			// A value at index 2 that is not a Transform fails in CheckObject, and the catch
			// reports it with the lightTrans message.
			Transform lightTrans = (Transform)ToLua.CheckObject(L, 2, typeof(Transform));
			xcharacter.lightTrans = lightTrans;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index lightTrans on a nil value");
		}
		return result;
	}
}

/*
 * Binds the static RenderSettings API and the UnityEngine.Object members name and hideFlags to a
 * Lua state, so Lua scripts can read and write fog, ambient lighting, reflection, skybox and sun
 * settings. Register must run against a LuaState to build the class table and attach each
 * callback; after that, each callback runs when Lua calls the function or reads or assigns the
 * field. The callbacks keep no state of their own: they read arguments off the Lua stack, call the
 * Unity property or method, push any result, and return the number of values pushed. Every
 * callback catches exceptions and turns them into Lua errors through toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.RenderSettings to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_RenderSettingsWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call has to sit between BeginClass and EndClass, which open and
	/// close the class table for RenderSettings.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Records UnityEngine.Object as the parent type, so RenderSettings is registered as a
		// subtype of it.
		L.BeginClass(typeof(global::UnityEngine.RenderSettings), typeof(global::UnityEngine.Object), null);
		L.RegFunction("GetInstanceID", GetInstanceID);
		L.RegFunction("GetHashCode", GetHashCode);
		L.RegFunction("Equals", Equals);
		L.RegFunction("ToString", ToString);
		// Lua creates instances through New; the callback behind it accepts only an empty argument
		// list.
		L.RegFunction("New", _CreateUnityEngine_RenderSettings);
		// Routes Lua's tostring() on an instance through ToLua.op_ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a Lua field name with a getter and a setter: reading the field calls
		// the getter and assigning to it calls the setter. The fields from fog through sun map to
		// static RenderSettings properties, and name and hideFlags map to instance properties.
		L.RegVar("fog", get_fog, set_fog);
		L.RegVar("fogMode", get_fogMode, set_fogMode);
		L.RegVar("fogColor", get_fogColor, set_fogColor);
		L.RegVar("fogDensity", get_fogDensity, set_fogDensity);
		L.RegVar("fogStartDistance", get_fogStartDistance, set_fogStartDistance);
		L.RegVar("fogEndDistance", get_fogEndDistance, set_fogEndDistance);
		L.RegVar("ambientMode", get_ambientMode, set_ambientMode);
		L.RegVar("ambientLight", get_ambientLight, set_ambientLight);
		L.RegVar("ambientSkyColor", get_ambientSkyColor, set_ambientSkyColor);
		L.RegVar("ambientEquatorColor", get_ambientEquatorColor, set_ambientEquatorColor);
		L.RegVar("ambientGroundColor", get_ambientGroundColor, set_ambientGroundColor);
		L.RegVar("ambientIntensity", get_ambientIntensity, set_ambientIntensity);
		L.RegVar("ambientProbe", get_ambientProbe, set_ambientProbe);
		L.RegVar("customReflection", get_customReflection, set_customReflection);
		L.RegVar("defaultReflectionMode", get_defaultReflectionMode, set_defaultReflectionMode);
		L.RegVar("reflectionIntensity", get_reflectionIntensity, set_reflectionIntensity);
		L.RegVar("skybox", get_skybox, set_skybox);
		L.RegVar("sun", get_sun, set_sun);
		L.RegVar("name", get_name, set_name);
		L.RegVar("hideFlags", get_hideFlags, set_hideFlags);
		// EndClass must follow the last registration for this type.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a callback that native Lua code calls through a
	/// LuaCSFunction pointer. Ahead-of-time compiled platforms need this to produce a native entry
	/// point.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetInstanceID(IntPtr L)
	{
		// An exception must not cross back into native Lua, so each path either returns a result
		// count or converts the exception into a Lua error.
		try
		{
			// The method is called with colon syntax, so the stack holds exactly one slot, the
			// instance. Any other count raises an error before the method runs.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that slot 1 holds a RenderSettings and raises a Lua error
			// otherwise.
			global::UnityEngine.RenderSettings obj = (global::UnityEngine.RenderSettings)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.RenderSettings));
			int o = obj.GetInstanceID();
			LuaDLL.lua_pushinteger(L, o);
			// Returning 1 tells Lua that one result was pushed.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHashCode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.RenderSettings obj = (global::UnityEngine.RenderSettings)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.RenderSettings));
			int o = obj.GetHashCode();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		try
		{
			// The stack holds two slots: the instance and the value to compare it with.
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.RenderSettings obj = (global::UnityEngine.RenderSettings)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.RenderSettings));
			// ToVarObject takes any Lua value, so a comparison against nil, a number or a table
			// still reaches obj.Equals.
			object arg0 = ToLua.ToVarObject(L, 2);
			bool o = obj.Equals(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.RenderSettings obj = (global::UnityEngine.RenderSettings)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.RenderSettings));
			string o = obj.ToString();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_RenderSettings(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments passed to New.
			int count = LuaDLL.lua_gettop(L);

			// Only the parameterless form is supported; New(x) with any argument takes the throw
			// branch.
			if (count == 0)
			{
				global::UnityEngine.RenderSettings obj = new global::UnityEngine.RenderSettings();
				ToLua.Push(L, obj);
				return 1;
			}
			else
			{
				// Raises a Lua error that names the constructor for any non-empty argument list.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.RenderSettings.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fog(IntPtr L)
	{
		try
		{
			// Static getters ignore the stack contents and push the current RenderSettings value;
			// fog is pushed as a Lua boolean.
			LuaDLL.lua_pushboolean(L, global::UnityEngine.RenderSettings.fog);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fog(IntPtr L)
	{
		try
		{
			// The assigned value arrives at stack slot 2, read here as a boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			global::UnityEngine.RenderSettings.fog = arg0;
			// Returns 0 because a setter pushes nothing.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fogMode(IntPtr L)
	{
		try
		{
			// Enums and Unity types go through ToLua.Push, which picks the Lua representation for
			// the value's type.
			ToLua.Push(L, global::UnityEngine.RenderSettings.fogMode);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fogMode(IntPtr L)
	{
		try
		{
			// The enum is read as an object checked against FogMode's type and then unboxed by the
			// cast. A value of any other type makes CheckObject raise a Lua error.
			global::UnityEngine.FogMode arg0 = (global::UnityEngine.FogMode)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.FogMode));
			global::UnityEngine.RenderSettings.fogMode = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fogColor(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::UnityEngine.RenderSettings.fogColor);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fogColor(IntPtr L)
	{
		try
		{
			// ToColor reads the Lua color value at slot 2 into a UnityEngine.Color.
			global::UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			global::UnityEngine.RenderSettings.fogColor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fogDensity(IntPtr L)
	{
		try
		{
			// The float widens to a Lua number without loss.
			LuaDLL.lua_pushnumber(L, global::UnityEngine.RenderSettings.fogDensity);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fogDensity(IntPtr L)
	{
		try
		{
			// Lua numbers are doubles, so the value is narrowed to float. For example, 0.1 is
			// stored as the nearest float, about 0.100000001, and values beyond float range become
			// infinity.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			global::UnityEngine.RenderSettings.fogDensity = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fogStartDistance(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, global::UnityEngine.RenderSettings.fogStartDistance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fogStartDistance(IntPtr L)
	{
		try
		{
			// Same double-to-float narrowing as fogDensity.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			global::UnityEngine.RenderSettings.fogStartDistance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fogEndDistance(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, global::UnityEngine.RenderSettings.fogEndDistance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fogEndDistance(IntPtr L)
	{
		try
		{
			// Same double-to-float narrowing; nothing here orders the start and end distances.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			global::UnityEngine.RenderSettings.fogEndDistance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ambientMode(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::UnityEngine.RenderSettings.ambientMode);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ambientMode(IntPtr L)
	{
		try
		{
			// AmbientMode is read and checked the same way as FogMode above.
			global::UnityEngine.Rendering.AmbientMode arg0 = (global::UnityEngine.Rendering.AmbientMode)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Rendering.AmbientMode));
			global::UnityEngine.RenderSettings.ambientMode = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ambientLight(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::UnityEngine.RenderSettings.ambientLight);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ambientLight(IntPtr L)
	{
		try
		{
			global::UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			global::UnityEngine.RenderSettings.ambientLight = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ambientSkyColor(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::UnityEngine.RenderSettings.ambientSkyColor);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ambientSkyColor(IntPtr L)
	{
		try
		{
			global::UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			global::UnityEngine.RenderSettings.ambientSkyColor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ambientEquatorColor(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::UnityEngine.RenderSettings.ambientEquatorColor);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ambientEquatorColor(IntPtr L)
	{
		try
		{
			global::UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			global::UnityEngine.RenderSettings.ambientEquatorColor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ambientGroundColor(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::UnityEngine.RenderSettings.ambientGroundColor);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ambientGroundColor(IntPtr L)
	{
		try
		{
			global::UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			global::UnityEngine.RenderSettings.ambientGroundColor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ambientIntensity(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, global::UnityEngine.RenderSettings.ambientIntensity);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ambientIntensity(IntPtr L)
	{
		try
		{
			// Narrowed to float like the other intensity and fog values.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			global::UnityEngine.RenderSettings.ambientIntensity = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ambientProbe(IntPtr L)
	{
		try
		{
			// SphericalHarmonicsL2 is a struct, so it is pushed through PushValue rather than
			// ToLua.Push.
			ToLua.PushValue(L, global::UnityEngine.RenderSettings.ambientProbe);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ambientProbe(IntPtr L)
	{
		try
		{
			// StackTraits<T>.Check reads and type-checks the struct at slot 2 through the handler
			// that tolua keeps for that type.
			global::UnityEngine.Rendering.SphericalHarmonicsL2 arg0 = StackTraits<global::UnityEngine.Rendering.SphericalHarmonicsL2>.Check(L, 2);
			global::UnityEngine.RenderSettings.ambientProbe = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_customReflection(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::UnityEngine.RenderSettings.customReflection);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_customReflection(IntPtr L)
	{
		try
		{
			// CheckObject checks the value against Cubemap; the cast then gives it the static type
			// the property needs.
			global::UnityEngine.Cubemap arg0 = (global::UnityEngine.Cubemap)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Cubemap));
			global::UnityEngine.RenderSettings.customReflection = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_defaultReflectionMode(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::UnityEngine.RenderSettings.defaultReflectionMode);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_defaultReflectionMode(IntPtr L)
	{
		try
		{
			global::UnityEngine.Rendering.DefaultReflectionMode arg0 = (global::UnityEngine.Rendering.DefaultReflectionMode)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Rendering.DefaultReflectionMode));
			global::UnityEngine.RenderSettings.defaultReflectionMode = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_reflectionIntensity(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, global::UnityEngine.RenderSettings.reflectionIntensity);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_reflectionIntensity(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			global::UnityEngine.RenderSettings.reflectionIntensity = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_skybox(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::UnityEngine.RenderSettings.skybox);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_skybox(IntPtr L)
	{
		try
		{
			// The skybox setter takes a Material, and the sun setter below takes a Light, both
			// checked by CheckObject in the same way.
			global::UnityEngine.Material arg0 = (global::UnityEngine.Material)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Material));
			global::UnityEngine.RenderSettings.skybox = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sun(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::UnityEngine.RenderSettings.sun);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sun(IntPtr L)
	{
		try
		{
			global::UnityEngine.Light arg0 = (global::UnityEngine.Light)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Light));
			global::UnityEngine.RenderSettings.sun = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever was read from slot 1,
		// including null, to the handler along with the nil-index message.
		object o = null;

		try
		{
			// ToObject performs no type check. The cast below throws InvalidCastException for a
			// wrong type, and a null target makes obj.name throw NullReferenceException; both land
			// in the catch.
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.RenderSettings obj = (global::UnityEngine.RenderSettings)o;
			string ret = obj.name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.RenderSettings obj = (global::UnityEngine.RenderSettings)o;
			// The new name is checked as a string at slot 2 only after the target has been read.
			string arg0 = ToLua.CheckString(L, 2);
			obj.name = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hideFlags(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.RenderSettings obj = (global::UnityEngine.RenderSettings)o;
			global::UnityEngine.HideFlags ret = obj.hideFlags;
			// HideFlags is pushed as an enum through ToLua.Push.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hideFlags on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_hideFlags(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.RenderSettings obj = (global::UnityEngine.RenderSettings)o;
			// The target comes from slot 1 without a check, as in get_hideFlags, and the new
			// HideFlags value is checked at slot 2.
			global::UnityEngine.HideFlags arg0 = (global::UnityEngine.HideFlags)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.HideFlags));
			obj.hideFlags = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hideFlags on a nil value");
		}
	}
}

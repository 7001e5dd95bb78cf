/*
 * Registers ParticleSystem as a Lua class on top of Component with Play, Stop, Simulate, a
 * zero-argument constructor, equality, tostring and nine properties. Methods validate argument 1
 * with CheckObject and choose overloads by argument count. Property accessors only cast argument 1
 * and rely on the catch to report a nil or wrong instance. Float properties cross as Lua numbers
 * and booleans as Lua booleans, while the emission and main modules are pushed with PushValue.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.ParticleSystem to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_ParticleSystemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.ParticleSystem), typeof(global::UnityEngine.Component), null);
		L.RegFunction("Play", Play);
		L.RegFunction("Stop", Stop);
		L.RegFunction("Simulate", Simulate);
		L.RegFunction("New", _CreateUnityEngine_ParticleSystem);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// isPlaying, emission and main get a null setter, so Lua can read them but has no C#
		// accessor for assignment.
		L.RegVar("isPlaying", get_isPlaying, null);
		L.RegVar("time", get_time, set_time);
		L.RegVar("emissionEnabled", get_emissionEnabled, set_emissionEnabled);
		L.RegVar("emission", get_emission, null);
		L.RegVar("startSize", get_startSize, set_startSize);
		L.RegVar("startSpeed", get_startSpeed, set_startSpeed);
		L.RegVar("startRotation", get_startRotation, set_startRotation);
		L.RegVar("gravityModifier", get_gravityModifier, set_gravityModifier);
		L.RegVar("main", get_main, null);
		L.EndClass();
	}

	/// <summary>
	/// One argument calls Play(). Two arguments pass a boolean through to Play(bool), and
	/// luaL_checkboolean errors on a non-boolean. Any other count throws.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Play(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				global::UnityEngine.ParticleSystem obj = (global::UnityEngine.ParticleSystem)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.ParticleSystem));
				obj.Play();
				return 0;
			}
			else if (count == 2)
			{
				global::UnityEngine.ParticleSystem obj = (global::UnityEngine.ParticleSystem)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.ParticleSystem));
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.Play(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.ParticleSystem.Play");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exactly one argument, the instance. Nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Stop(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.ParticleSystem obj = (global::UnityEngine.ParticleSystem)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.ParticleSystem));
			obj.Stop();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Needs exactly four stack values: the instance, a time narrowed from double to float, then
	/// two booleans passed in order as Simulate's second and third parameters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Simulate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			global::UnityEngine.ParticleSystem obj = (global::UnityEngine.ParticleSystem)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.ParticleSystem));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
			obj.Simulate(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// New() is accepted only with no arguments; passing anything takes the throw branch.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_ParticleSystem(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::UnityEngine.ParticleSystem obj = new global::UnityEngine.ParticleSystem();
				ToLua.Push(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.ParticleSystem.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// UnityEngine.Object's == decides equality, so a destroyed system compares equal to nil.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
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
	/// Argument 1 is cast without a type check. If it is nil, the property read throws and the
	/// catch passes o and the nil-index message to toluaL_exception.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isPlaying(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.ParticleSystem obj = (global::UnityEngine.ParticleSystem)o;
			bool ret = obj.isPlaying;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isPlaying on a nil value");
		}
	}

	/// <summary>
	/// The float is widened exactly to a Lua number when pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_time(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.ParticleSystem obj = (global::UnityEngine.ParticleSystem)o;
			float ret = obj.time;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index time on a nil value");
		}
	}

	/// <summary>
	/// Narrows the Lua double to float before assigning. For example, 0.1 is stored as
	/// 0.100000001490116…, which is what a later read returns.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_time(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.ParticleSystem obj = (global::UnityEngine.ParticleSystem)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.time = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index time on a nil value");
		}
	}

	/// <summary>
	/// Pushed as a Lua boolean; the matching setter below accepts only a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_emissionEnabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.ParticleSystem obj = (global::UnityEngine.ParticleSystem)o;
			bool ret = obj.emissionEnabled;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index emissionEnabled on a nil value");
		}
	}

	/// <summary>
	/// luaL_checkboolean rejects anything but a Lua boolean, so 0 or nil cannot switch emission
	/// off.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_emissionEnabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.ParticleSystem obj = (global::UnityEngine.ParticleSystem)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.emissionEnabled = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index emissionEnabled on a nil value");
		}
	}

	/// <summary>
	/// The emission module is pushed with PushValue, and no setter is registered for it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_emission(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.ParticleSystem obj = (global::UnityEngine.ParticleSystem)o;
			global::UnityEngine.ParticleSystem.EmissionModule ret = obj.emission;
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index emission on a nil value");
		}
	}

	/// <summary>
	/// Same shape as get_time: read the float and push it as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_startSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.ParticleSystem obj = (global::UnityEngine.ParticleSystem)o;
			float ret = obj.startSize;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startSize on a nil value");
		}
	}

	/// <summary>
	/// Same shape as set_time: check that argument 2 is a number, narrow it to float and assign.
	/// Errors on argument 1 go to the catch with this property's name in the message.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_startSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.ParticleSystem obj = (global::UnityEngine.ParticleSystem)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.startSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startSize on a nil value");
		}
	}

	/// <summary>
	/// Reads startSpeed and pushes it as one Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_startSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.ParticleSystem obj = (global::UnityEngine.ParticleSystem)o;
			float ret = obj.startSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startSpeed on a nil value");
		}
	}

	/// <summary>
	/// Narrows argument 2 to float before assigning startSpeed; a non-number fails
	/// luaL_checknumber.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_startSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.ParticleSystem obj = (global::UnityEngine.ParticleSystem)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.startSpeed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startSpeed on a nil value");
		}
	}

	/// <summary>
	/// Reads startRotation and pushes it as one Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_startRotation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.ParticleSystem obj = (global::UnityEngine.ParticleSystem)o;
			float ret = obj.startRotation;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startRotation on a nil value");
		}
	}

	/// <summary>
	/// Narrows argument 2 to float before assigning startRotation; a non-number fails
	/// luaL_checknumber.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_startRotation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.ParticleSystem obj = (global::UnityEngine.ParticleSystem)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.startRotation = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startRotation on a nil value");
		}
	}

	/// <summary>
	/// Reads gravityModifier and pushes it as one Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gravityModifier(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.ParticleSystem obj = (global::UnityEngine.ParticleSystem)o;
			float ret = obj.gravityModifier;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gravityModifier on a nil value");
		}
	}

	/// <summary>
	/// Narrows argument 2 to float before assigning gravityModifier; a non-number fails
	/// luaL_checknumber.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_gravityModifier(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.ParticleSystem obj = (global::UnityEngine.ParticleSystem)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.gravityModifier = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gravityModifier on a nil value");
		}
	}

	/// <summary>
	/// The main module is pushed with PushValue like emission, and is read-only from Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_main(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.ParticleSystem obj = (global::UnityEngine.ParticleSystem)o;
			global::UnityEngine.ParticleSystem.MainModule ret = obj.main;
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index main on a nil value");
		}
	}
}

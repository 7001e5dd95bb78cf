/*
 * Registers NavMeshAgent as a Lua class under Behaviour, wiring instance methods, a no-argument
 * constructor, equality, tostring and property accessors. Methods check the argument count and
 * validate self at position 1 with CheckObject. Property accessors instead fetch self with
 * ToObject and a cast, and keep it in a local outside the try so the catch can pass it with an
 * "attempt to index X on a nil value" message to toluaL_exception. Each callback returns how many
 * values it pushed. Register must run before Lua code uses the class.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.AI.NavMeshAgent to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_AI_NavMeshAgentWrap
{
	public static void Register(LuaState L)
	{
		// Naming Behaviour as the base lets Lua lookups that miss this class table resolve against
		// Behaviour's members; EndClass below closes the registration.
		L.BeginClass(typeof(global::UnityEngine.AI.NavMeshAgent), typeof(global::UnityEngine.Behaviour), null);
		L.RegFunction("SetDestination", SetDestination);
		L.RegFunction("SetPath", SetPath);
		L.RegFunction("ResetPath", ResetPath);
		L.RegFunction("Stop", Stop);
		L.RegFunction("Resume", Resume);
		L.RegFunction("Move", Move);
		L.RegFunction("Warp", Warp);
		// Lua's New maps to the constructor wrapper, which only accepts zero arguments.
		L.RegFunction("New", _CreateUnityEngine_AI_NavMeshAgent);
		// Equality routes through UnityEngine.Object's == operator instead of Lua's default
		// identity comparison.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("speed", get_speed, set_speed);
		L.RegVar("angularSpeed", get_angularSpeed, set_angularSpeed);
		L.RegVar("acceleration", get_acceleration, set_acceleration);
		L.RegVar("stoppingDistance", get_stoppingDistance, set_stoppingDistance);
		L.RegVar("radius", get_radius, set_radius);
		L.RegVar("height", get_height, set_height);
		L.RegVar("baseOffset", get_baseOffset, set_baseOffset);
		L.RegVar("autoBraking", get_autoBraking, set_autoBraking);
		L.RegVar("autoRepath", get_autoRepath, set_autoRepath);
		L.RegVar("updatePosition", get_updatePosition, set_updatePosition);
		L.RegVar("updateRotation", get_updateRotation, set_updateRotation);
		L.RegVar("avoidancePriority", get_avoidancePriority, set_avoidancePriority);
		L.RegVar("areaMask", get_areaMask, set_areaMask);
		L.RegVar("obstacleAvoidanceType", get_obstacleAvoidanceType, set_obstacleAvoidanceType);
		// isOnNavMesh, pathPending, hasPath, pathStatus, remainingDistance and velocity get null
		// setters, so they are read-only from Lua; isStopped and destination are read-write.
		L.RegVar("isOnNavMesh", get_isOnNavMesh, null);
		L.RegVar("pathPending", get_pathPending, null);
		L.RegVar("hasPath", get_hasPath, null);
		L.RegVar("pathStatus", get_pathStatus, null);
		L.RegVar("isStopped", get_isStopped, set_isStopped);
		L.RegVar("destination", get_destination, set_destination);
		L.RegVar("remainingDistance", get_remainingDistance, null);
		L.RegVar("velocity", get_velocity, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetDestination(IntPtr L)
	{
		try
		{
			// Two arguments are required: the agent as self, then the target position.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject raises a Lua error if position 1 is not a NavMeshAgent, so later lines
			// can use obj directly.
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.AI.NavMeshAgent));
			// ToVector3 reads position 2 as a Vector3 value.
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			bool o = obj.SetDestination(arg0);
			// The bool returned by SetDestination goes back to Lua unchanged.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPath(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.AI.NavMeshAgent));
			// The generic CheckObject form validates position 2 as a NavMeshPath before SetPath
			// receives it.
			global::UnityEngine.AI.NavMeshPath arg0 = (global::UnityEngine.AI.NavMeshPath)ToLua.CheckObject<global::UnityEngine.AI.NavMeshPath>(L, 2);
			bool o = obj.SetPath(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetPath(IntPtr L)
	{
		try
		{
			// Only self is accepted; any extra argument makes CheckArgsCount raise.
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.AI.NavMeshAgent));
			obj.ResetPath();
			// ResetPath returns nothing, so no values are pushed.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Stop(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.AI.NavMeshAgent));
			// Stop and Resume below follow the same one-argument, no-result pattern.
			obj.Stop();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Resume(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.AI.NavMeshAgent));
			obj.Resume();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Move(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.AI.NavMeshAgent));
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			// Move returns nothing, so the wrapper returns 0.
			obj.Move(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Warp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.AI.NavMeshAgent));
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			// Warp's bool result is pushed back as the single return value.
			bool o = obj.Warp(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_AI_NavMeshAgent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only an argument-free call builds an agent; New(anything) falls to the error branch.
			if (count == 0)
			{
				global::UnityEngine.AI.NavMeshAgent obj = new global::UnityEngine.AI.NavMeshAgent();
				ToLua.Push(L, obj);
				return 1;
			}
			else
			{
				// Raises with a fixed message naming the constructor, instead of returning nil.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.AI.NavMeshAgent.New");
			}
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
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check; an operand that is not a UnityEngine.Object fails at
			// the cast and is caught below.
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
			// The comparison uses UnityEngine.Object's overloaded ==, not reference identity.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_speed(IntPtr L)
	{
		// o lives outside the try so the catch can still see whatever ToObject returned, including
		// null.
		object o = null;

		try
		{
			// ToObject performs no type check; a wrong type fails at the cast on the next line and
			// lands in the catch.
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)o;
			// If obj is null, reading speed throws and the catch reports the nil-index message.
			float ret = obj.speed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Passing o lets toluaL_exception pair the exception with the nil-index message for
			// this property.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index speed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_speed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)o;
			// luaL_checknumber raises on a non-number; the double is narrowed to float before
			// assignment.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.speed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index speed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_angularSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)o;
			// The same fetch, cast and push pattern as get_speed applies to each float property
			// that follows.
			float ret = obj.angularSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index angularSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_angularSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)o;
			// A value such as 120.5 arrives as 120.5f; precision past float is lost in the
			// narrowing cast.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.angularSpeed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index angularSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_acceleration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)o;
			// The float is widened back to a Lua number when pushed.
			float ret = obj.acceleration;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index acceleration on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_acceleration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)o;
			// Setter arguments are read from position 2, with self at position 1.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.acceleration = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index acceleration on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_stoppingDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)o;
			// A nil self throws here and is reported as an attempt to index stoppingDistance.
			float ret = obj.stoppingDistance;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stoppingDistance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_stoppingDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)o;
			// The narrowing cast happens before assignment, so the agent only ever receives a
			// float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.stoppingDistance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stoppingDistance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_radius(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)o;
			// Read fresh on each access; nothing is cached in the wrapper.
			float ret = obj.radius;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index radius on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_radius(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)o;
			// Non-numeric input raises inside luaL_checknumber before radius is touched.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.radius = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index radius on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_height(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)o;
			// Pushed as a Lua number like the other float getters.
			float ret = obj.height;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index height on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_height(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)o;
			// Height follows the same float setter pattern as radius.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.height = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index height on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_baseOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)o;
			// baseOffset is read from the live agent on each access.
			float ret = obj.baseOffset;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index baseOffset on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_baseOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)o;
			// The assignment happens only after the argument check succeeds.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.baseOffset = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index baseOffset on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_autoBraking(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)o;
			// Boolean properties are pushed with lua_pushboolean rather than as numbers.
			bool ret = obj.autoBraking;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoBraking on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_autoBraking(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)o;
			// luaL_checkboolean reads position 2 as a boolean, then the value is assigned.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.autoBraking = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoBraking on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_autoRepath(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)o;
			// The same boolean getter pattern as autoBraking.
			bool ret = obj.autoRepath;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoRepath on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_autoRepath(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)o;
			// Assigned only after the argument at position 2 has been read.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.autoRepath = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoRepath on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_updatePosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)o;
			// Pushed as a Lua boolean.
			bool ret = obj.updatePosition;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index updatePosition on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_updatePosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)o;
			// The boolean from position 2 is assigned directly.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.updatePosition = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index updatePosition on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_updateRotation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)o;
			// Read fresh from the agent on each access.
			bool ret = obj.updateRotation;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index updateRotation on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_updateRotation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)o;
			// The same boolean setter pattern as updatePosition.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.updateRotation = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index updateRotation on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_avoidancePriority(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)o;
			// Integer properties are pushed with lua_pushinteger.
			int ret = obj.avoidancePriority;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index avoidancePriority on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_avoidancePriority(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)o;
			// The double is truncated toward zero, so 50.8 is assigned as 50.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.avoidancePriority = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index avoidancePriority on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_areaMask(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)o;
			// The mask is returned as a plain integer with its bits unchanged.
			int ret = obj.areaMask;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index areaMask on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_areaMask(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)o;
			// Truncation keeps whole numbers intact, so -1.0 arrives as -1 with every bit set.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.areaMask = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index areaMask on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_obstacleAvoidanceType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)o;
			global::UnityEngine.AI.ObstacleAvoidanceType ret = obj.obstacleAvoidanceType;
			// The enum is pushed through ToLua.Push, not as a bare integer.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index obstacleAvoidanceType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_obstacleAvoidanceType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)o;
			// CheckObject validates position 2 as an ObstacleAvoidanceType and the cast unboxes
			// it.
			global::UnityEngine.AI.ObstacleAvoidanceType arg0 = (global::UnityEngine.AI.ObstacleAvoidanceType)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.AI.ObstacleAvoidanceType));
			obj.obstacleAvoidanceType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index obstacleAvoidanceType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isOnNavMesh(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)o;
			// This getter and the other read-only ones below only read live agent state and never
			// write it.
			bool ret = obj.isOnNavMesh;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isOnNavMesh on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pathPending(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)o;
			// Pushed as a boolean read from the agent at call time.
			bool ret = obj.pathPending;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathPending on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hasPath(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)o;
			// Reported as a boolean; Lua cannot assign it because no setter was registered.
			bool ret = obj.hasPath;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hasPath on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pathStatus(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)o;
			// The NavMeshPathStatus enum is pushed through ToLua.Push, like obstacleAvoidanceType.
			global::UnityEngine.AI.NavMeshPathStatus ret = obj.pathStatus;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathStatus on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isStopped(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)o;
			// Read side of the one read-write boolean in this group.
			bool ret = obj.isStopped;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isStopped on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isStopped(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)o;
			// luaL_checkboolean raises on a non-boolean before isStopped is changed.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isStopped = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isStopped on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_destination(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)o;
			// The Vector3 is pushed as a value, so changing it in Lua does not move the agent
			// without assigning it back.
			global::UnityEngine.Vector3 ret = obj.destination;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index destination on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_destination(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)o;
			// Assigning destination from Lua reads position 2 as a Vector3, the same way
			// SetDestination reads its argument.
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.destination = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index destination on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_remainingDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)o;
			// A float distance widened to a Lua number.
			float ret = obj.remainingDistance;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index remainingDistance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_velocity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshAgent obj = (global::UnityEngine.AI.NavMeshAgent)o;
			// Velocity is pushed as a Vector3 value; without a registered setter, Lua can read it
			// but not assign it.
			global::UnityEngine.Vector3 ret = obj.velocity;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index velocity on a nil value");
		}
	}
}

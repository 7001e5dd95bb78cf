/*
 * Exposes the static helpers of NS_AI.AICommon to Lua as a library table named AICommon. Register
 * has to run on a LuaState before any Lua script can call these names; it binds each Lua-visible
 * name to one private callback here. Each callback checks and converts the Lua stack arguments to
 * C# types, calls the matching AICommon method, pushes any result and returns how many values it
 * pushed. Exceptions from argument checks or from AICommon are caught and turned into Lua errors,
 * so no managed exception unwinds through native Lua frames. The checkFunc entry lets Lua wrap its
 * own functions as the delegate type that the target-selection helpers expect.
 */
using System;
using LuaInterface;

public class NS_AI_AICommonWrap
{
	/// <summary>
	/// Builds the AICommon table on the given state; the string on each line is the name Lua code
	/// uses, and the second argument is the callback that name reaches.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Every RegFunction below lands in the AICommon table only because it sits between this
		// call and EndStaticLibs, so new entries have to be added inside that pair.
		L.BeginStaticLibs("AICommon");
		L.RegFunction("SetDrawSkillRange", SetDrawSkillRange);
		L.RegFunction("GetDrawSkillRange", GetDrawSkillRange);
		L.RegFunction("IsTriggerTarget", IsTriggerTarget);
		L.RegFunction("IsAutoPlayWithoutMonster", IsAutoPlayWithoutMonster);
		L.RegFunction("CommonFilter", CommonFilter);
		L.RegFunction("CommonFilterWithCamp", CommonFilterWithCamp);
		L.RegFunction("IsWithoutMonsterForMonster", IsWithoutMonsterForMonster);
		L.RegFunction("SelectNearestEnemyMonsterInRange", SelectNearestEnemyMonsterInRange);
		L.RegFunction("SelectNearestEnemyMonsterInSector", SelectNearestEnemyMonsterInSector);
		L.RegFunction("SelectNearestEnemyPlayerInRange", SelectNearestEnemyPlayerInRange);
		L.RegFunction("SelectNearestEnemyInRange", SelectNearestEnemyInRange);
		L.RegFunction("CalcDistanceByNavMesh", CalcDistanceByNavMesh);
		L.RegFunction("CalcAngle", CalcAngle);
		L.RegFunction("IsCanMoveTo", IsCanMoveTo);
		L.RegFunction("CheckTargetInRange", CheckTargetInRange);
		L.RegFunction("CheckState", CheckState);
		L.RegFunction("GetMonsterTargetByPriority", GetMonsterTargetByPriority);
		L.RegFunction("AddBuffActor", AddBuffActor);
		L.RegFunction("AddBuffOwener", AddBuffOwener);
		L.RegFunction("GetFollowInitPos", GetFollowInitPos);
		L.RegFunction("CheckBeastAciveSkillReleaseByRule", CheckBeastAciveSkillReleaseByRule);
		L.RegFunction("CheckBeastUniqueSkillReleaseByRule", CheckBeastUniqueSkillReleaseByRule);
		// The Lua name differs from the callback name: Lua calls AICommon.checkFunc(fn) or
		// AICommon.checkFunc(fn, self) to build a delegate, then passes it to the Select and
		// GetMonsterTargetByPriority entries.
		L.RegFunction("checkFunc", NS_AI_AICommon_checkFunc);
		L.EndStaticLibs();
	}

	/// <summary>
	/// Marks the static method as a callback native code may invoke, which ahead-of-time compiled
	/// platforms need for methods handed to the Lua runtime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetDrawSkillRange(IntPtr L)
	{
		try
		{
			// Raises a Lua error unless exactly one argument was passed; that error surfaces
			// through the catch block below.
			ToLua.CheckArgsCount(L, 1);
			bool visible = LuaDLL.luaL_checkboolean(L, 1);
			NS_AI.AICommon.SetDrawSkillRange(visible);
			// Returning 0 tells Lua the call produced no values.
			return 0;
		}
		catch (Exception e)
		{
			// Converts the managed exception into a Lua error; the return value is what the Lua C
			// API expects from a function that raised.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDrawSkillRange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			bool o = NS_AI.AICommon.GetDrawSkillRange();
			// The boolean result is the single value returned to Lua, matching the return count of
			// 1.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsTriggerTarget(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			NS_Actor.IActor owner = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			NS_Actor.IActor target = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			// Lua numbers arrive as double and the cast drops any fraction, so passing 2.9 reaches
			// AICommon as 2.
			uint rt = (uint)LuaDLL.luaL_checknumber(L, 3);
			bool o = NS_AI.AICommon.IsTriggerTarget(owner, target, rt);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsAutoPlayWithoutMonster(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.IActor player = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			bool o = NS_AI.AICommon.IsAutoPlayWithoutMonster(player);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CommonFilter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Rejects a non-IActor argument with a Lua error before AICommon is reached.
			NS_Actor.IActor target = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			bool o = NS_AI.AICommon.CommonFilter(target);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CommonFilterWithCamp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.IActor owner = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			NS_Actor.IActor target = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			bool o = NS_AI.AICommon.CommonFilterWithCamp(owner, target);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsWithoutMonsterForMonster(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.IActor actor = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			bool o = NS_AI.AICommon.IsWithoutMonsterForMonster(actor);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SelectNearestEnemyMonsterInRange(IntPtr L)
	{
		try
		{
			// Five arguments are required in fixed order: owner position, range, target position,
			// then the two filter delegates.
			ToLua.CheckArgsCount(L, 5);
			UnityEngine.Vector3 posOwner = ToLua.ToVector3(L, 1);
			float rt = (float)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Vector3 posTarget = ToLua.ToVector3(L, 3);
			// Both filters share the checkFunc type, so only their stack position tells them
			// apart; swapping arguments 4 and 5 in Lua silently swaps which check AICommon applies
			// to which candidate.
			NS_AI.AICommon.checkFunc checkClickFunc = (NS_AI.AICommon.checkFunc)ToLua.CheckDelegate<NS_AI.AICommon.checkFunc>(L, 4);
			NS_AI.AICommon.checkFunc checkFunc = (NS_AI.AICommon.checkFunc)ToLua.CheckDelegate<NS_AI.AICommon.checkFunc>(L, 5);
			NS_Actor.IActor o = NS_AI.AICommon.SelectNearestEnemyMonsterInRange(posOwner, rt, posTarget, checkClickFunc, checkFunc);
			// Pushes whatever actor AICommon selected as the single Lua result.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SelectNearestEnemyMonsterInSector(IntPtr L)
	{
		try
		{
			// Unlike the range variant, this takes outer and inner radii instead of a target
			// position and appends the skill owner as the sixth argument.
			ToLua.CheckArgsCount(L, 6);
			UnityEngine.Vector3 posOwner = ToLua.ToVector3(L, 1);
			float outerRadius = (float)LuaDLL.luaL_checknumber(L, 2);
			float innerRadius = (float)LuaDLL.luaL_checknumber(L, 3);
			NS_AI.AICommon.checkFunc checkClickFunc = (NS_AI.AICommon.checkFunc)ToLua.CheckDelegate<NS_AI.AICommon.checkFunc>(L, 4);
			NS_AI.AICommon.checkFunc checkFunc = (NS_AI.AICommon.checkFunc)ToLua.CheckDelegate<NS_AI.AICommon.checkFunc>(L, 5);
			NS_Actor.IActor skillOwner = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 6);
			NS_Actor.IActor o = NS_AI.AICommon.SelectNearestEnemyMonsterInSector(posOwner, outerRadius, innerRadius, checkClickFunc, checkFunc, skillOwner);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SelectNearestEnemyPlayerInRange(IntPtr L)
	{
		try
		{
			// Only four arguments here: this variant takes a single filter delegate and no
			// click-check delegate.
			ToLua.CheckArgsCount(L, 4);
			UnityEngine.Vector3 posOnwer = ToLua.ToVector3(L, 1);
			float rt = (float)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Vector3 posTarget = ToLua.ToVector3(L, 3);
			NS_AI.AICommon.checkFunc checkFunc = (NS_AI.AICommon.checkFunc)ToLua.CheckDelegate<NS_AI.AICommon.checkFunc>(L, 4);
			NS_Actor.IActor o = NS_AI.AICommon.SelectNearestEnemyPlayerInRange(posOnwer, rt, posTarget, checkFunc);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SelectNearestEnemyInRange(IntPtr L)
	{
		try
		{
			// Same argument layout as SelectNearestEnemyMonsterInRange, so Lua callers can switch
			// between the two without reordering.
			ToLua.CheckArgsCount(L, 5);
			UnityEngine.Vector3 posOwner = ToLua.ToVector3(L, 1);
			float rt = (float)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Vector3 posTarget = ToLua.ToVector3(L, 3);
			NS_AI.AICommon.checkFunc checkClickFunc = (NS_AI.AICommon.checkFunc)ToLua.CheckDelegate<NS_AI.AICommon.checkFunc>(L, 4);
			NS_AI.AICommon.checkFunc checkFunc = (NS_AI.AICommon.checkFunc)ToLua.CheckDelegate<NS_AI.AICommon.checkFunc>(L, 5);
			NS_Actor.IActor o = NS_AI.AICommon.SelectNearestEnemyInRange(posOwner, rt, posTarget, checkClickFunc, checkFunc);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CalcDistanceByNavMesh(IntPtr L)
	{
		try
		{
			// The overload is chosen purely by how many arguments are on the stack: 2, 3 or 4; for
			// example a call with (from, to, true) takes the three-argument path and leaves the
			// path search range to AICommon's default.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityEngine.Vector3 fromPos = ToLua.ToVector3(L, 1);
				UnityEngine.Vector3 targetPos = ToLua.ToVector3(L, 2);
				double o = NS_AI.AICommon.CalcDistanceByNavMesh(fromPos, targetPos);
				// The double result is pushed as a Lua number with no precision change.
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 3)
			{
				UnityEngine.Vector3 fromPos = ToLua.ToVector3(L, 1);
				UnityEngine.Vector3 targetPos = ToLua.ToVector3(L, 2);
				bool handle = LuaDLL.luaL_checkboolean(L, 3);
				double o = NS_AI.AICommon.CalcDistanceByNavMesh(fromPos, targetPos, handle);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UnityEngine.Vector3 fromPos = ToLua.ToVector3(L, 1);
				UnityEngine.Vector3 targetPos = ToLua.ToVector3(L, 2);
				bool handle = LuaDLL.luaL_checkboolean(L, 3);
				// The search range is cast to int, so 10.5 from Lua becomes 10.
				int SearchRanageForPath = (int)LuaDLL.luaL_checknumber(L, 4);
				double o = NS_AI.AICommon.CalcDistanceByNavMesh(fromPos, targetPos, handle, SearchRanageForPath);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else
			{
				// Any other argument count, including 0, 1 or 5, raises a Lua error naming the
				// method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_AI.AICommon.CalcDistanceByNavMesh");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CalcAngle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.IActor attacker = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			NS_Actor.IActor pattacked = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			float o = NS_AI.AICommon.CalcAngle(attacker, pattacked);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsCanMoveTo(IntPtr L)
	{
		try
		{
			// Three arguments call the overload without a mask; a fourth argument adds the mask.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				// The ignore list has to be a List<Transform> object handed to Lua from C#; a
				// plain Lua table fails this check and raises an error.
				System.Collections.Generic.List<UnityEngine.Transform> ignoreList = (System.Collections.Generic.List<UnityEngine.Transform>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Transform>));
				UnityEngine.Vector3 Pstart = ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 Pend = ToLua.ToVector3(L, 3);
				bool o = NS_AI.AICommon.IsCanMoveTo(ignoreList, Pstart, Pend);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4)
			{
				System.Collections.Generic.List<UnityEngine.Transform> ignoreList = (System.Collections.Generic.List<UnityEngine.Transform>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Transform>));
				UnityEngine.Vector3 Pstart = ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 Pend = ToLua.ToVector3(L, 3);
				// The mask is read as a number and truncated to int before being passed on.
				int mask = (int)LuaDLL.luaL_checknumber(L, 4);
				bool o = NS_AI.AICommon.IsCanMoveTo(ignoreList, Pstart, Pend, mask);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_AI.AICommon.IsCanMoveTo");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckTargetInRange(IntPtr L)
	{
		try
		{
			// Exactly five arguments: three positions followed by radius and width, both read as
			// floats.
			ToLua.CheckArgsCount(L, 5);
			UnityEngine.Vector3 startPos = ToLua.ToVector3(L, 1);
			UnityEngine.Vector3 endPos = ToLua.ToVector3(L, 2);
			UnityEngine.Vector3 targetPos = ToLua.ToVector3(L, 3);
			float radius = (float)LuaDLL.luaL_checknumber(L, 4);
			float width = (float)LuaDLL.luaL_checknumber(L, 5);
			bool o = NS_AI.AICommon.CheckTargetInRange(startPos, endPos, targetPos, radius, width);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BlackBoard balckBoard = (BlackBoard)ToLua.CheckObject<BlackBoard>(L, 1);
			// The enum arrives as a boxed object checked against EnumActorAIState, and the cast
			// unboxes it.
			EnumActorAIState state = (EnumActorAIState)ToLua.CheckObject(L, 2, typeof(EnumActorAIState));
			bool o = NS_AI.AICommon.CheckState(balckBoard, state);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMonsterTargetByPriority(IntPtr L)
	{
		try
		{
			// Eight arguments reach the overload without a skill owner; a ninth IActor argument
			// selects the overload that takes one.
			int count = LuaDLL.lua_gettop(L);

			if (count == 8)
			{
				uint hateType = (uint)LuaDLL.luaL_checknumber(L, 1);
				UnityEngine.Vector3 pos = ToLua.ToVector3(L, 2);
				float range = (float)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Vector3 touchPos = ToLua.ToVector3(L, 4);
				// Range is read as float but touchRange is truncated to int, so 3.5 becomes 3 for
				// the touch range only.
				int touchRange = (int)LuaDLL.luaL_checknumber(L, 5);
				NS_AI.AICommon.checkFunc checkClickFunc = (NS_AI.AICommon.checkFunc)ToLua.CheckDelegate<NS_AI.AICommon.checkFunc>(L, 6);
				NS_AI.AICommon.checkFunc checkFunc = (NS_AI.AICommon.checkFunc)ToLua.CheckDelegate<NS_AI.AICommon.checkFunc>(L, 7);
				// The guard type must be a boxed NS_AI.EnumGuardType value, not a plain number.
				NS_AI.EnumGuardType guardType = (NS_AI.EnumGuardType)ToLua.CheckObject(L, 8, typeof(NS_AI.EnumGuardType));
				NS_Actor.IActor o = NS_AI.AICommon.GetMonsterTargetByPriority(hateType, pos, range, touchPos, touchRange, checkClickFunc, checkFunc, guardType);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 9)
			{
				uint hateType = (uint)LuaDLL.luaL_checknumber(L, 1);
				UnityEngine.Vector3 pos = ToLua.ToVector3(L, 2);
				float range = (float)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Vector3 touchPos = ToLua.ToVector3(L, 4);
				int touchRange = (int)LuaDLL.luaL_checknumber(L, 5);
				NS_AI.AICommon.checkFunc checkClickFunc = (NS_AI.AICommon.checkFunc)ToLua.CheckDelegate<NS_AI.AICommon.checkFunc>(L, 6);
				NS_AI.AICommon.checkFunc checkFunc = (NS_AI.AICommon.checkFunc)ToLua.CheckDelegate<NS_AI.AICommon.checkFunc>(L, 7);
				NS_AI.EnumGuardType guardType = (NS_AI.EnumGuardType)ToLua.CheckObject(L, 8, typeof(NS_AI.EnumGuardType));
				// Only in the nine-argument path is the skill owner read; an eight-argument call
				// never touches index 9.
				NS_Actor.IActor skillOwner = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 9);
				NS_Actor.IActor o = NS_AI.AICommon.GetMonsterTargetByPriority(hateType, pos, range, touchPos, touchRange, checkClickFunc, checkFunc, guardType, skillOwner);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_AI.AICommon.GetMonsterTargetByPriority");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddBuffActor(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.IActor caster = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			// The buff id is truncated to an unsigned integer before AddBuffActor receives it.
			uint buffId = (uint)LuaDLL.luaL_checknumber(L, 2);
			NS_AI.AICommon.AddBuffActor(caster, buffId);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddBuffOwener(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.IActor caster = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			uint buffId = (uint)LuaDLL.luaL_checknumber(L, 2);
			// Takes the same caster and buff id arguments as AddBuffActor but forwards them to
			// AddBuffOwener; neither pushes a result.
			NS_AI.AICommon.AddBuffOwener(caster, buffId);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetFollowInitPos(IntPtr L)
	{
		try
		{
			// Two arguments use AICommon's default follow distance; a third argument supplies
			// FollowDis explicitly.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityEngine.Vector3 OwnerPos = ToLua.ToVector3(L, 1);
				UnityEngine.Vector3 TargetPos = ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 o = NS_AI.AICommon.GetFollowInitPos(OwnerPos, TargetPos);
				// The resulting Vector3 is pushed back to Lua as one value.
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				UnityEngine.Vector3 OwnerPos = ToLua.ToVector3(L, 1);
				UnityEngine.Vector3 TargetPos = ToLua.ToVector3(L, 2);
				float FollowDis = (float)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Vector3 o = NS_AI.AICommon.GetFollowInitPos(OwnerPos, TargetPos, FollowDis);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_AI.AICommon.GetFollowInitPos");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckBeastAciveSkillReleaseByRule(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.IActor target = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			// The second argument is read as a dataconfig.Petbattle through StackTraits, which
			// raises a Lua error if it is not one.
			dataconfig.Petbattle ai = StackTraits<dataconfig.Petbattle>.Check(L, 2);
			bool o = NS_AI.AICommon.CheckBeastAciveSkillReleaseByRule(target, ai);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckBeastUniqueSkillReleaseByRule(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			NS_Actor.IActor player = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			NS_Actor.IActor target = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			// The rule data comes third here, after both the player and the target actor.
			dataconfig.Petbattle ai = StackTraits<dataconfig.Petbattle>.Check(L, 3);
			bool o = NS_AI.AICommon.CheckBeastUniqueSkillReleaseByRule(player, target, ai);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int NS_AI_AICommon_checkFunc(IntPtr L)
	{
		try
		{
			// The argument count decides whether the delegate is bound to a self table.
			int count = LuaDLL.lua_gettop(L);
			// A Lua function is required at index 1 in both branches, so a call with no arguments
			// fails here before either branch runs.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// Wraps the Lua function alone; the resulting delegate calls it without any bound
				// self.
				Delegate arg0 = DelegateTraits<NS_AI.AICommon.checkFunc>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				// Any count other than 1 treats argument 2 as the self table, which is bound to
				// the function so it runs like a method call; arguments beyond the second are
				// ignored.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<NS_AI.AICommon.checkFunc>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			// Both branches push exactly one delegate, which Lua can pass straight to the
			// selection entries above.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

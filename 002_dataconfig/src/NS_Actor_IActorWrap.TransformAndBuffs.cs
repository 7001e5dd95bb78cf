/*
 * Exposes the methods of NS_Actor.IActor to Lua scripts through ToLua. Each static function takes
 * the Lua state and reads the actor from stack slot 1, which is how a Lua colon call such as
 * actor:GetPosition() passes it. It then reads the remaining arguments from the following slots,
 * forwards everything to the matching IActor method, pushes any result, and returns how many
 * values it pushed. Any C# exception is caught and turned into a Lua error, so it never unwinds
 * through the native Lua caller. RefreshSelf, ReceiveActiveHitSkill and AddSingleBuff pick a
 * branch by argument count and fill in defaults for trailing arguments that were left out.
 */
using System;
using LuaInterface;

public partial class NS_Actor_IActorWrap
{
	/// <summary>
	/// The attribute marks this static method as a native-callable LuaCSFunction, which
	/// ahead-of-time runtimes need before the Lua C library can call back into managed code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDieSkillId(IntPtr L)
	{
		try
		{
			// Requires exactly one stack value, the actor itself; calling with extra or missing
			// arguments raises a Lua error before any actor code runs.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error if slot 1 is not an IActor, so the cast that follows
			// only sees a matching object.
			NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			uint o = obj.GetDieSkillId();
			// The uint is pushed as a Lua number; every uint value fits exactly in a double, so no
			// precision is lost.
			LuaDLL.lua_pushnumber(L, o);
			// The return value tells Lua how many results were left on the stack: one here.
			return 1;
		}
		catch (Exception e)
		{
			// toluaL_exception converts the managed exception into a Lua error, and its return
			// value is passed straight back to the Lua runtime.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDieFlySkillId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			uint o = obj.GetDieFlySkillId();
			LuaDLL.lua_pushnumber(L, o);
			// Same pattern as GetDieSkillId: one uint result pushed as a number.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LookAt(IntPtr L)
	{
		try
		{
			// Two values: the actor in slot 1 and the target point in slot 2.
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			UnityEngine.Vector3 vec = ToLua.ToVector3(L, 2);
			obj.LookAt(vec);
			// Returning 0 gives Lua no results, because LookAt yields nothing.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendMessage(IntPtr L)
	{
		try
		{
			// Four values: actor, message id, a StateVar argument and a list of ulong ids.
			ToLua.CheckArgsCount(L, 4);
			NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			// luaL_checknumber yields a double; the cast to uint drops any fraction, so a Lua
			// value of 12.7 arrives as id 12.
			uint id = (uint)LuaDLL.luaL_checknumber(L, 2);
			StateVar arg = (StateVar)ToLua.CheckObject<StateVar>(L, 3);
			// The non-generic CheckObject takes the runtime Type, so slot 4 must hold a C#
			// List<ulong> instance, not a plain Lua table.
			System.Collections.Generic.List<ulong> id_list = (System.Collections.Generic.List<ulong>)ToLua.CheckObject(L, 4, typeof(System.Collections.Generic.List<ulong>));
			bool o = obj.SendMessage(id, arg, id_list);
			// The bool returned by SendMessage becomes a Lua boolean.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsEnemy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			// The second actor comes from slot 2 and is checked the same way as the first.
			NS_Actor.IActor other = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			bool o = obj.IsEnemy(other);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsFriend(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			NS_Actor.IActor other = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			// Same two-actor pattern as IsEnemy, returning the relation test as a Lua boolean.
			bool o = obj.IsFriend(other);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsNeutral(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			NS_Actor.IActor other = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			// Same two-actor pattern again; each relation test is a separate call, so Lua must
			// make one call per relation it wants.
			bool o = obj.IsNeutral(other);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshTagFromActor(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			NS_Actor.IActor other = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			// Takes the actor in slot 2 as the source and pushes nothing back.
			obj.RefreshTagFromActor(other);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetActorData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			NS_Actor.ActorData o = obj.GetActorData();
			// PushObject hands the ActorData reference to Lua as a C# object, so later calls
			// through Lua act on that same instance.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			// tolua_checkuint64 reads a full 64-bit unsigned value. A double stores integers
			// exactly only up to 2^53, so reading the id through luaL_checknumber could round
			// large ids.
			ulong id = (ulong)LuaDLL.tolua_checkuint64(L, 2);
			obj.SetID(id);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			ulong o = obj.GetID();
			// The id is pushed as a 64-bit value for the same reason, so Lua receives it
			// unrounded.
			LuaDLL.tolua_pushuint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetID_Helper(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			LuaInteger64 i = obj.GetID_Helper();
			// The LuaInteger64 is converted explicitly to long and pushed as a signed 64-bit
			// value.
			LuaDLL.tolua_pushint64(L, (long)i);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetID_Helper(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			// The reverse of GetID_Helper: a signed 64-bit value is read and converted to
			// LuaInteger64.
			LuaInteger64 id_helper = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
			obj.SetID_Helper(id_helper);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetConfigID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			uint o = obj.GetConfigID();
			// The config id is a uint and goes to Lua as a plain number.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsReadyFight(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			bool o = obj.IsReadyFight();
			// The ready state becomes a Lua boolean.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetObject(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			UnityEngine.GameObject o = obj.GetObject();
			// PushSealed sends the GameObject returned by the actor back to Lua.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetObject(IntPtr L)
	{
		try
		{
			// Five values: actor, a 64-bit path value, a GameObject, a creator id and ActorData.
			ToLua.CheckArgsCount(L, 5);
			NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			// The path argument is read as a uint64 number, not as a string.
			ulong path = (ulong)LuaDLL.tolua_checkuint64(L, 2);
			// Slot 3 must hold a UnityEngine.GameObject; any other type raises a Lua error.
			UnityEngine.GameObject Obj = (UnityEngine.GameObject)ToLua.CheckObject(L, 3, typeof(UnityEngine.GameObject));
			// The creator id goes through a double, so any fractional part is dropped.
			uint creator_id = (uint)LuaDLL.luaL_checknumber(L, 4);
			NS_Actor.ActorData data = (NS_Actor.ActorData)ToLua.CheckObject<NS_Actor.ActorData>(L, 5);
			UnityEngine.GameObject o = obj.SetObject(path, Obj, creator_id, data);
			// Whatever GameObject SetObject returns is pushed as the single result.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshModelByLod(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			// No arguments besides the actor and no result.
			obj.RefreshModelByLod();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearObject(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			// No arguments besides the actor and no result.
			obj.ClearObject();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetPosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			// ToVector3 converts the Lua-side Vector3 in slot 2 into a UnityEngine.Vector3 value.
			UnityEngine.Vector3 position = ToLua.ToVector3(L, 2);
			obj.SetPosition(position);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetRotation(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			// The rotation arrives as a Vector3, in the same form that GetRotation pushes back.
			UnityEngine.Vector3 rotation = ToLua.ToVector3(L, 2);
			obj.SetRotation(rotation);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			UnityEngine.Vector3 o = obj.GetPosition();
			// ToLua.Push converts the Vector3 struct into its Lua-side Vector3 form, so Lua gets a
			// value and not a reference to the actor's data.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRotation(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			UnityEngine.Vector3 o = obj.GetRotation();
			// Returns the rotation in the same Vector3 form that SetRotation accepts.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetHeadPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			UnityEngine.Vector3 o = obj.GetHeadPos();
			// Same pattern as GetPosition, for the point returned by GetHeadPos.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetHurtPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			UnityEngine.Vector3 o = obj.GetHurtPos();
			// Same pattern, for the point returned by GetHurtPos.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetScale(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			UnityEngine.Vector3 scale = ToLua.ToVector3(L, 2);
			// SetScale and SetModelScale read their arguments the same way and differ only in
			// which IActor method they call.
			obj.SetScale(scale);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetModelScale(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			UnityEngine.Vector3 scale = ToLua.ToVector3(L, 2);
			obj.SetModelScale(scale);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RecoveryModelScale(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			// Takes no scale argument and only forwards the call.
			obj.RecoveryModelScale();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshSelf(IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of values passed, which selects the branch instead of
			// CheckArgsCount.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
				// With only the actor passed, makeDirt defaults to true; actor:RefreshSelf()
				// behaves like actor:RefreshSelf(true).
				obj.RefreshSelf(true);
				return 0;
			}
			else if (count == 2)
			{
				NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
				// luaL_checkboolean raises a Lua error if slot 2 is not a boolean.
				bool makeDirt = LuaDLL.luaL_checkboolean(L, 2);
				obj.RefreshSelf(makeDirt);
				return 0;
			}
			else
			{
				// Any count other than 1 or 2 raises a Lua error naming the method, so the method
				// has no further overloads.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Actor.IActor.RefreshSelf");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSkillInSkilCtrl(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			// The skill id is read as a double and truncated to uint.
			uint id = (uint)LuaDLL.luaL_checknumber(L, 2);
			NS_SkillSys.SkillInfo o = obj.GetSkillInSkilCtrl(id);
			// The SkillInfo returned for that id is pushed as a C# object.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSkillPropertyByID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			uint id = (uint)LuaDLL.luaL_checknumber(L, 2);
			// The third argument is truncated to int and passed together with the id.
			int no = (int)LuaDLL.luaL_checknumber(L, 3);
			NS_SkillSys.SkillProperty o = obj.GetSkillPropertyByID(id, no);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReceiveActiveHitSkill(IntPtr L)
	{
		try
		{
			// Seven to nine values are accepted; the last two IActor parameters, mirroring and
			// isServer, are optional on the Lua side.
			int count = LuaDLL.lua_gettop(L);

			if (count == 7)
			{
				NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
				NS_Actor.IActor other = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
				int skeletonNo = (int)LuaDLL.luaL_checknumber(L, 3);
				uint type = (uint)LuaDLL.luaL_checknumber(L, 4);
				int index = (int)LuaDLL.luaL_checknumber(L, 5);
				bool orient = LuaDLL.luaL_checkboolean(L, 6);
				UnityEngine.Vector3 point = ToLua.ToVector3(L, 7);
				// With seven values, mirroring and isServer both default to false.
				obj.ReceiveActiveHitSkill(other, skeletonNo, type, index, orient, point, false, false);
				return 0;
			}
			else if (count == 8)
			{
				NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
				NS_Actor.IActor other = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
				int skeletonNo = (int)LuaDLL.luaL_checknumber(L, 3);
				uint type = (uint)LuaDLL.luaL_checknumber(L, 4);
				int index = (int)LuaDLL.luaL_checknumber(L, 5);
				bool orient = LuaDLL.luaL_checkboolean(L, 6);
				UnityEngine.Vector3 point = ToLua.ToVector3(L, 7);
				bool mirroring = LuaDLL.luaL_checkboolean(L, 8);
				// With eight values, slot 8 supplies mirroring and isServer stays false.
				obj.ReceiveActiveHitSkill(other, skeletonNo, type, index, orient, point, mirroring, false);
				return 0;
			}
			else if (count == 9)
			{
				NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
				NS_Actor.IActor other = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
				int skeletonNo = (int)LuaDLL.luaL_checknumber(L, 3);
				uint type = (uint)LuaDLL.luaL_checknumber(L, 4);
				int index = (int)LuaDLL.luaL_checknumber(L, 5);
				bool orient = LuaDLL.luaL_checkboolean(L, 6);
				UnityEngine.Vector3 point = ToLua.ToVector3(L, 7);
				bool mirroring = LuaDLL.luaL_checkboolean(L, 8);
				bool isServer = LuaDLL.luaL_checkboolean(L, 9);
				// With nine values, every parameter comes from Lua.
				obj.ReceiveActiveHitSkill(other, skeletonNo, type, index, orient, point, mirroring, isServer);
				return 0;
			}
			else
			{
				// Fewer than seven or more than nine values raise a Lua error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Actor.IActor.ReceiveActiveHitSkill");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReceiveHitSkill(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			NS_Actor.IActor other = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			uint type = (uint)LuaDLL.luaL_checknumber(L, 3);
			// Slot 4 must hold a SkillPassthroughInfo object, which is passed through unchanged.
			NS_SkillSys.SkillPassthroughInfo passthrough = (NS_SkillSys.SkillPassthroughInfo)ToLua.CheckObject<NS_SkillSys.SkillPassthroughInfo>(L, 4);
			obj.ReceiveHitSkill(other, type, passthrough);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddBuff(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			// Slot 2 must be a C# List<cs.SingleBuffInfo>; slot 3 is the actor passed as claimant.
			System.Collections.Generic.List<cs.SingleBuffInfo> buffs = (System.Collections.Generic.List<cs.SingleBuffInfo>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<cs.SingleBuffInfo>));
			NS_Actor.IActor claimant = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 3);
			bool active = LuaDLL.luaL_checkboolean(L, 4);
			obj.AddBuff(buffs, claimant, active);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddBuffWithBuffInfoList(IntPtr L)
	{
		try
		{
			// Seven values: the actor, four lists, a flag and a fifth list. They are forwarded in
			// the same order, and any pairing between the lists is left to
			// AddBuffWithBuffInfoList.
			ToLua.CheckArgsCount(L, 7);
			NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			System.Collections.Generic.List<uint> buffIDs = (System.Collections.Generic.List<uint>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<uint>));
			System.Collections.Generic.List<uint> picLastTimes = (System.Collections.Generic.List<uint>)ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.List<uint>));
			System.Collections.Generic.List<uint> totalTimes = (System.Collections.Generic.List<uint>)ToLua.CheckObject(L, 4, typeof(System.Collections.Generic.List<uint>));
			// This list holds LuaInteger64 elements, not ulong, so Lua must build it with that
			// element type.
			System.Collections.Generic.List<LuaInteger64> uIDS = (System.Collections.Generic.List<LuaInteger64>)ToLua.CheckObject(L, 5, typeof(System.Collections.Generic.List<LuaInteger64>));
			bool active = LuaDLL.luaL_checkboolean(L, 6);
			System.Collections.Generic.List<uint> buffMems = (System.Collections.Generic.List<uint>)ToLua.CheckObject(L, 7, typeof(System.Collections.Generic.List<uint>));
			obj.AddBuffWithBuffInfoList(buffIDs, picLastTimes, totalTimes, uIDS, active, buffMems);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddSingleBuff(IntPtr L)
	{
		try
		{
			// Four to seven values are accepted. Each extra value replaces one default, in the
			// order claimant, active, buffMem.
			int count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
				uint buffID = (uint)LuaDLL.luaL_checknumber(L, 2);
				uint last = (uint)LuaDLL.luaL_checknumber(L, 3);
				uint total = (uint)LuaDLL.luaL_checknumber(L, 4);
				// With four values, claimant is null, active is false and buffMem is 1.
				uint buffMem = 1;
				obj.AddSingleBuff(buffID, last, total, null, false, buffMem);
				return 0;
			}
			else if (count == 5)
			{
				NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
				uint buffID = (uint)LuaDLL.luaL_checknumber(L, 2);
				uint last = (uint)LuaDLL.luaL_checknumber(L, 3);
				uint total = (uint)LuaDLL.luaL_checknumber(L, 4);
				NS_Actor.IActor claimant = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 5);
				uint buffMem = 1;
				// With five values, slot 5 supplies the claimant; active stays false and buffMem
				// stays 1.
				obj.AddSingleBuff(buffID, last, total, claimant, false, buffMem);
				return 0;
			}
			else if (count == 6)
			{
				NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
				uint buffID = (uint)LuaDLL.luaL_checknumber(L, 2);
				uint last = (uint)LuaDLL.luaL_checknumber(L, 3);
				uint total = (uint)LuaDLL.luaL_checknumber(L, 4);
				NS_Actor.IActor claimant = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 5);
				bool active = LuaDLL.luaL_checkboolean(L, 6);
				uint buffMem = 1;
				// With six values, slot 6 supplies active and buffMem stays 1.
				obj.AddSingleBuff(buffID, last, total, claimant, active, buffMem);
				return 0;
			}
			else if (count == 7)
			{
				NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
				uint buffID = (uint)LuaDLL.luaL_checknumber(L, 2);
				uint last = (uint)LuaDLL.luaL_checknumber(L, 3);
				uint total = (uint)LuaDLL.luaL_checknumber(L, 4);
				NS_Actor.IActor claimant = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 5);
				bool active = LuaDLL.luaL_checkboolean(L, 6);
				// Only the seven-value form sets buffMem from Lua; the value 3.9 would arrive as
				// 3.
				uint buffMem = (uint)LuaDLL.luaL_checknumber(L, 7);
				obj.AddSingleBuff(buffID, last, total, claimant, active, buffMem);
				return 0;
			}
			else
			{
				// Any count outside four to seven raises a Lua error naming the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Actor.IActor.AddSingleBuff");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

/*
 * Registers the ComponentType enum with the Lua state so scripts can read its members as named
 * read-only fields and turn plain numbers back into the enum. Register opens an enum table, binds
 * one getter per member plus IntToEnum, closes the table, and then installs the CheckType and Push
 * hooks into the TypeTraits and StackTraits slots for ComponentType. Every getter is a stateless
 * callback that pushes one fixed enum value and reports one result. The only shared state is
 * therefore what Register writes into the Lua state and the two trait slots.
 */
using System;
using LuaInterface;

public class ComponentTypeWrap
{
	public static void Register(LuaState L)
	{
		// Everything registered between BeginEnum and EndEnum becomes a member of the
		// ComponentType table in Lua, so the BeginEnum, registrations and EndEnum order must be
		// kept.
		L.BeginEnum(typeof(ComponentType));
		// Each RegVar binds a Lua field name to a getter with a null setter, so scripts can read
		// ComponentType.COMP_BASE_NULL but cannot assign to it. The Lua name is the string given
		// here, independent of the C# getter's name.
		L.RegVar("COMP_BASE_NULL", get_COMP_BASE_NULL, null);
		L.RegVar("COMP_HERO_TRANS_SYNC", get_COMP_HERO_TRANS_SYNC, null);
		L.RegVar("COMP_BEAST_TRANS_SYNC", get_COMP_BEAST_TRANS_SYNC, null);
		L.RegVar("COMP_MULTI_BEAST_TRANS_SYNC", get_COMP_MULTI_BEAST_TRANS_SYNC, null);
		L.RegVar("COMP_PLAYER_AND_BEAST_TRANS_SYNC", get_COMP_PLAYER_AND_BEAST_TRANS_SYNC, null);
		L.RegVar("COMP_MULTI_BEAST_TRANS_REQ", get_COMP_MULTI_BEAST_TRANS_REQ, null);
		L.RegVar("COMP_MOVE_BY_OPERATION", get_COMP_MOVE_BY_OPERATION, null);
		L.RegVar("COMP_SKILL_COMBO", get_COMP_SKILL_COMBO, null);
		L.RegVar("COMP_CONLLISION", get_COMP_CONLLISION, null);
		L.RegVar("COMP_MONSTER_CONLLISION_SWITCH", get_COMP_MONSTER_CONLLISION_SWITCH, null);
		L.RegVar("COMP_SCENARIO_CTRL", get_COMP_SCENARIO_CTRL, null);
		L.RegVar("COMP_BULLET_ROUTE_CTRL", get_COMP_BULLET_ROUTE_CTRL, null);
		L.RegVar("COMP_SPEED_CTRL", get_COMP_SPEED_CTRL, null);
		L.RegVar("COMP_BEASTSPEED_CTRL", get_COMP_BEASTSPEED_CTRL, null);
		L.RegVar("COMP_SKILL_RELATION_CTRL", get_COMP_SKILL_RELATION_CTRL, null);
		L.RegVar("COMP_PLAYER_COLLISION_SWITCH", get_COMP_PLAYER_COLLISION_SWITCH, null);
		L.RegVar("COMP_HERO_COLLISION_PLAYER", get_COMP_HERO_COLLISION_PLAYER, null);
		L.RegVar("COMP_BEHAVIOUR_CTRL", get_COMP_BEHAVIOUR_CTRL, null);
		L.RegVar("COMP_PICK_TRGGER", get_COMP_PICK_TRGGER, null);
		L.RegVar("COMP_DERATE_CTRL", get_COMP_DERATE_CTRL, null);
		L.RegVar("COMP_TARGET_CTRL", get_COMP_TARGET_CTRL, null);
		L.RegVar("COMP_WEAPON_CTRL", get_COMP_WEAPON_CTRL, null);
		L.RegVar("COMP_SCALE_CTRL", get_COMP_SCALE_CTRL, null);
		L.RegVar("COMP_HP_ABSORB", get_COMP_HP_ABSORB, null);
		L.RegVar("COMP_IMMUNE", get_COMP_IMMUNE, null);
		L.RegVar("COMP_SHADOW_CTRL", get_COMP_SHADOW_CTRL, null);
		L.RegVar("COMP_LOD_CTRL", get_COMP_LOD_CTRL, null);
		// The order of these RegVar calls only fixes the order of registration. The numeric value
		// each name yields comes from the ComponentType declaration, not from its place in this
		// list.
		L.RegVar("COMP_CTRL_PRECREATE_BEGIN", get_COMP_CTRL_PRECREATE_BEGIN, null);
		L.RegVar("COMP_SKILL_DECISION_MOVE_CTRL", get_COMP_SKILL_DECISION_MOVE_CTRL, null);
		L.RegVar("COMP_STATE_CTRL", get_COMP_STATE_CTRL, null);
		L.RegVar("COMP_EFFECT_CTRL", get_COMP_EFFECT_CTRL, null);
		L.RegVar("COMP_FOOEFFECT_CTRL", get_COMP_FOOEFFECT_CTRL, null);
		L.RegVar("COMP_PLAYER_TRANS_SYNC", get_COMP_PLAYER_TRANS_SYNC, null);
		L.RegVar("COMP_SKILL_CTRL", get_COMP_SKILL_CTRL, null);
		L.RegVar("COMP_AVATAR_DATA", get_COMP_AVATAR_DATA, null);
		L.RegVar("COMP_BUFF_CTRL", get_COMP_BUFF_CTRL, null);
		L.RegVar("COMP_MOVE_BY_MAVMESH", get_COMP_MOVE_BY_MAVMESH, null);
		L.RegVar("COMP_MODEL_EFFECT_CFG", get_COMP_MODEL_EFFECT_CFG, null);
		L.RegVar("COMP_ACTOR_ANIM", get_COMP_ACTOR_ANIM, null);
		L.RegVar("COMP_MONSTER_SPECIAL_TYPE_CFG", get_COMP_MONSTER_SPECIAL_TYPE_CFG, null);
		L.RegVar("COMP_CTRL_PRECREATE_END", get_COMP_CTRL_PRECREATE_END, null);
		L.RegVar("COMP_ATTR_CALC_CTRL", get_COMP_ATTR_CALC_CTRL, null);
		L.RegVar("COMP_HP_ABSORB_CTRL", get_COMP_HP_ABSORB_CTRL, null);
		L.RegVar("COMP_BUFF_REVIVE_CTRL", get_COMP_BUFF_REVIVE_CTRL, null);
		L.RegVar("COMP_MONSTER_PATH_MOVE", get_COMP_MONSTER_PATH_MOVE, null);
		L.RegVar("COMP_MONSTER_PATH_FORWARDMOVE", get_COMP_MONSTER_PATH_FORWARDMOVE, null);
		L.RegVar("COMP_MONSTER_BATI_CTRL", get_COMP_MONSTER_BATI_CTRL, null);
		L.RegVar("COMP_EQUIP2_SKILL_PERF_CTRL", get_COMP_EQUIP2_SKILL_PERF_CTRL, null);
		L.RegVar("COMP_ACTOR_ATTR_CTRL", get_COMP_ACTOR_ATTR_CTRL, null);
		L.RegVar("COMP_MAT_OPERA_CTRL", get_COMP_MAT_OPERA_CTRL, null);
		L.RegVar("COMP_ANGER_SKILL", get_COMP_ANGER_SKILL, null);
		L.RegVar("COMP_PARTICLE_SYSTEM_EFFECT", get_COMP_PARTICLE_SYSTEM_EFFECT, null);
		L.RegVar("COMP_DAMAGE_CORRECT", get_COMP_DAMAGE_CORRECT, null);
		L.RegVar("COMP_ACTOR_TAIL", get_COMP_ACTOR_TAIL, null);
		// IntToEnum is registered as a function rather than a field, so scripts call
		// ComponentType.IntToEnum(n) to convert a stored number back into the enum.
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Installs the hooks that generic ToLua code looks up through TypeTraits<ComponentType>
		// and StackTraits<ComponentType> when it checks or pushes this enum type.
		TypeTraits<ComponentType>.Check = CheckType;
		StackTraits<ComponentType>.Push = Push;
	}

	/// <summary>
	/// Push hook for StackTraits: it forwards to ToLua.Push, so a ComponentType pushed through the
	/// generic path is pushed the same way as one pushed by the field getters.
	/// </summary>
	static void Push(IntPtr L, ComponentType arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Check hook for TypeTraits: it reports whether the Lua value at stack index pos is accepted
	/// as a ComponentType by TypeChecker.CheckEnumType.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(ComponentType), L, pos);
	}

	/// <summary>
	/// Field getter: it reads no stack arguments, pushes the fixed enum value and returns 1, the
	/// count of values left for Lua. Every getter below repeats this shape with a different member,
	/// which is why none needs an argument check or try/catch.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_BASE_NULL(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_BASE_NULL);
		return 1;
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets a static method be called from native Lua code on
	/// ahead-of-time compiled platforms. Without it those platforms cannot call the getter from
	/// native code.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_HERO_TRANS_SYNC(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_HERO_TRANS_SYNC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_BEAST_TRANS_SYNC(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_BEAST_TRANS_SYNC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_MULTI_BEAST_TRANS_SYNC(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_MULTI_BEAST_TRANS_SYNC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_PLAYER_AND_BEAST_TRANS_SYNC(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_PLAYER_AND_BEAST_TRANS_SYNC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_MULTI_BEAST_TRANS_REQ(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_MULTI_BEAST_TRANS_REQ);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_MOVE_BY_OPERATION(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_MOVE_BY_OPERATION);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_SKILL_COMBO(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_SKILL_COMBO);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_CONLLISION(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_CONLLISION);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_MONSTER_CONLLISION_SWITCH(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_MONSTER_CONLLISION_SWITCH);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_SCENARIO_CTRL(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_SCENARIO_CTRL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_BULLET_ROUTE_CTRL(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_BULLET_ROUTE_CTRL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_SPEED_CTRL(IntPtr L)
	{
		// The getter runs on each read of the field from Lua, and each run pushes a new value onto
		// the stack.
		ToLua.Push(L, ComponentType.COMP_SPEED_CTRL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_BEASTSPEED_CTRL(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_BEASTSPEED_CTRL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_SKILL_RELATION_CTRL(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_SKILL_RELATION_CTRL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_PLAYER_COLLISION_SWITCH(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_PLAYER_COLLISION_SWITCH);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_HERO_COLLISION_PLAYER(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_HERO_COLLISION_PLAYER);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_BEHAVIOUR_CTRL(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_BEHAVIOUR_CTRL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_PICK_TRGGER(IntPtr L)
	{
		// The Lua field name and the C# member name match exactly, including COMP_PICK_TRGGER, so
		// scripts must use that same spelling.
		ToLua.Push(L, ComponentType.COMP_PICK_TRGGER);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_DERATE_CTRL(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_DERATE_CTRL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_TARGET_CTRL(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_TARGET_CTRL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_WEAPON_CTRL(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_WEAPON_CTRL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_SCALE_CTRL(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_SCALE_CTRL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_HP_ABSORB(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_HP_ABSORB);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_IMMUNE(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_IMMUNE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_SHADOW_CTRL(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_SHADOW_CTRL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_LOD_CTRL(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_LOD_CTRL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_CTRL_PRECREATE_BEGIN(IntPtr L)
	{
		// COMP_CTRL_PRECREATE_BEGIN is pushed the same way as the other members. A script
		// comparing it with COMP_CTRL_PRECREATE_END as numbers gets no help here, because this
		// wrapper offers only the number-to-enum direction through IntToEnum.
		ToLua.Push(L, ComponentType.COMP_CTRL_PRECREATE_BEGIN);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_SKILL_DECISION_MOVE_CTRL(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_SKILL_DECISION_MOVE_CTRL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_STATE_CTRL(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_STATE_CTRL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_EFFECT_CTRL(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_EFFECT_CTRL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_FOOEFFECT_CTRL(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_FOOEFFECT_CTRL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_PLAYER_TRANS_SYNC(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_PLAYER_TRANS_SYNC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_SKILL_CTRL(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_SKILL_CTRL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_AVATAR_DATA(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_AVATAR_DATA);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_BUFF_CTRL(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_BUFF_CTRL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_MOVE_BY_MAVMESH(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_MOVE_BY_MAVMESH);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_MODEL_EFFECT_CFG(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_MODEL_EFFECT_CFG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_ACTOR_ANIM(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_ACTOR_ANIM);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_MONSTER_SPECIAL_TYPE_CFG(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_MONSTER_SPECIAL_TYPE_CFG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_CTRL_PRECREATE_END(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_CTRL_PRECREATE_END);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_ATTR_CALC_CTRL(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_ATTR_CALC_CTRL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_HP_ABSORB_CTRL(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_HP_ABSORB_CTRL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_BUFF_REVIVE_CTRL(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_BUFF_REVIVE_CTRL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_MONSTER_PATH_MOVE(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_MONSTER_PATH_MOVE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_MONSTER_PATH_FORWARDMOVE(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_MONSTER_PATH_FORWARDMOVE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_MONSTER_BATI_CTRL(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_MONSTER_BATI_CTRL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_EQUIP2_SKILL_PERF_CTRL(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_EQUIP2_SKILL_PERF_CTRL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_ACTOR_ATTR_CTRL(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_ACTOR_ATTR_CTRL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_MAT_OPERA_CTRL(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_MAT_OPERA_CTRL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_ANGER_SKILL(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_ANGER_SKILL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_PARTICLE_SYSTEM_EFFECT(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_PARTICLE_SYSTEM_EFFECT);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_DAMAGE_CORRECT(IntPtr L)
	{
		ToLua.Push(L, ComponentType.COMP_DAMAGE_CORRECT);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMP_ACTOR_TAIL(IntPtr L)
	{
		// This is the last member getter. A member added to ComponentType needs both a getter like
		// this and a RegVar line in Register before Lua can read it by name, though IntToEnum can
		// still produce it from its number.
		ToLua.Push(L, ComponentType.COMP_ACTOR_TAIL);
		return 1;
	}

	/// <summary>
	/// Converts the Lua number at stack index 1 into ComponentType; any further arguments are
	/// ignored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber returns a double and the cast truncates toward zero, so 3.9 gives 3 and
		// -1.5 gives -1. A non-numeric argument is read as 0 by the Lua C API, and no argument
		// count or type check is made.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The cast has no range check, so any int, including one that matches no declared member,
		// becomes a ComponentType with that underlying value.
		ComponentType o = (ComponentType)arg0;
		// This uses the same ToLua.Push overload as the field getters, so a converted value and a
		// field read are pushed in the same form.
		ToLua.Push(L, o);
		return 1;
	}
}

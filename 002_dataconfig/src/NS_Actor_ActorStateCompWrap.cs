/*
 * Binds NS_Actor.ActorStateComp into a tolua Lua state. Register opens a class entry based on the
 * BaseComponent binding, maps each Lua-visible name to a static callback, and then closes the
 * entry. Every callback receives only the raw Lua state pointer. It reads the component from stack
 * slot 1 and any arguments from the slots after it, then forwards to the same-named C# method. It
 * pushes a result only for the bool-returning queries. Any exception thrown while checking or
 * forwarding is caught and raised as a Lua error, and New is the one entry that builds an instance
 * rather than acting on one.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes NS_Actor.ActorStateComp to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class NS_Actor_ActorStateCompWrap
{
	/// <summary>
	/// Every RegFunction call must sit between BeginClass and EndClass, because each one adds an
	/// entry to the class table that BeginClass opened. The quoted strings are the names Lua sees,
	/// so a script calling state:IsAutoFight() reaches the static IsAutoFight callback below
	/// through this table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing BaseComponent as the base type links this Lua class to that type's binding.
		// Members inherited from it are therefore not registered again in the list that follows.
		L.BeginClass(typeof(global::NS_Actor.ActorStateComp), typeof(global::BaseComponent), null);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("Uninitialize", Uninitialize);
		L.RegFunction("Reset", Reset);
		L.RegFunction("IsAutoFight", IsAutoFight);
		L.RegFunction("SetFightState", SetFightState);
		L.RegFunction("IsBitMaskState", IsBitMaskState);
		L.RegFunction("GetBitMaskState", GetBitMaskState);
		L.RegFunction("IsNoneState", IsNoneState);
		L.RegFunction("IsStateCanRide", IsStateCanRide);
		L.RegFunction("SetBitMaskState", SetBitMaskState);
		L.RegFunction("ClearBitMaskState", ClearBitMaskState);
		L.RegFunction("IsStateCanAttack", IsStateCanAttack);
		L.RegFunction("IsCanAttack", IsCanAttack);
		L.RegFunction("IsCanActiveMove", IsCanActiveMove);
		L.RegFunction("IsAICanMove", IsAICanMove);
		L.RegFunction("IsStateCanMove", IsStateCanMove);
		L.RegFunction("IsStateCanJumpMap", IsStateCanJumpMap);
		L.RegFunction("IsStateCanMultiInteraction", IsStateCanMultiInteraction);
		L.RegFunction("IsInMultiInteraction", IsInMultiInteraction);
		L.RegFunction("IsReqMultiInteraction", IsReqMultiInteraction);
		L.RegFunction("IsResMultiInteraction", IsResMultiInteraction);
		L.RegFunction("IsAmoralCoreCanMove", IsAmoralCoreCanMove);
		L.RegFunction("IsBuffStateCanMove", IsBuffStateCanMove);
		L.RegFunction("IsStateCanActiveDir", IsStateCanActiveDir);
		L.RegFunction("IsStateCanDir", IsStateCanDir);
		L.RegFunction("IsStateCanRest", IsStateCanRest);
		L.RegFunction("IsForbinMoveType", IsForbinMoveType);
		L.RegFunction("IsForceMoveStateNotNeedTip", IsForceMoveStateNotNeedTip);
		L.RegFunction("IsPassiveMoveState", IsPassiveMoveState);
		L.RegFunction("InStateCanPlayRelaxAct", InStateCanPlayRelaxAct);
		// New is the Lua-side constructor. It maps to _CreateNS_Actor_ActorStateComp, not to any
		// C# method named New.
		L.RegFunction("New", _CreateNS_Actor_ActorStateComp);
		// __tostring is a Lua metamethod, so calling tostring on a component from Lua is routed to
		// ToLua.op_ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets an ahead-of-time runtime such as IL2CPP hand this
	/// static method to native Lua as a C function. Every callback in this class has the same
	/// int(IntPtr) shape, and the int it returns is the number of values left on the stack for Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			// Exactly two slots are accepted: the component as self (from colon-call syntax) and
			// the actor. Any other count raises a Lua error before Initialize runs.
			ToLua.CheckArgsCount(L, 2);
			global::NS_Actor.ActorStateComp obj = (global::NS_Actor.ActorStateComp)ToLua.CheckObject<global::NS_Actor.ActorStateComp>(L, 1);
			// CheckObject<IActor> takes the object in slot 2 as the interface type and raises a
			// Lua error if the slot holds an object of an unrelated type.
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			obj.Initialize(arg0);
			// Zero is returned because Initialize gives nothing back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			// Exceptions from the argument checks above, or from Initialize itself, are converted
			// here into a Lua error raised in the calling script.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Uninitialize(IntPtr L)
	{
		try
		{
			// Only self is allowed. A call such as comp:Uninitialize(x) fails the count check
			// instead of silently dropping x.
			ToLua.CheckArgsCount(L, 1);
			global::NS_Actor.ActorStateComp obj = (global::NS_Actor.ActorStateComp)ToLua.CheckObject<global::NS_Actor.ActorStateComp>(L, 1);
			obj.Uninitialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			// Like Uninitialize, Reset takes no arguments beyond self and pushes nothing back.
			ToLua.CheckArgsCount(L, 1);
			global::NS_Actor.ActorStateComp obj = (global::NS_Actor.ActorStateComp)ToLua.CheckObject<global::NS_Actor.ActorStateComp>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsAutoFight(IntPtr L)
	{
		try
		{
			// Extra arguments, as in comp:IsAutoFight(true), raise a Lua error from CheckArgsCount
			// rather than being ignored.
			ToLua.CheckArgsCount(L, 1);
			global::NS_Actor.ActorStateComp obj = (global::NS_Actor.ActorStateComp)ToLua.CheckObject<global::NS_Actor.ActorStateComp>(L, 1);
			bool o = obj.IsAutoFight();
			// The C# bool becomes a Lua boolean, and returning 1 tells Lua that one result is on
			// the stack.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetFightState(IntPtr L)
	{
		try
		{
			// Three slots are required: self, an eFightState value and a boolean.
			// luaL_checkboolean raises a Lua error if slot 3 is not a boolean.
			ToLua.CheckArgsCount(L, 3);
			global::NS_Actor.ActorStateComp obj = (global::NS_Actor.ActorStateComp)ToLua.CheckObject<global::NS_Actor.ActorStateComp>(L, 1);
			// The enum is fetched from slot 2 by its runtime type and unboxed by the cast.
			global::NS_Actor.eFightState arg0 = (global::NS_Actor.eFightState)ToLua.CheckObject(L, 2, typeof(global::NS_Actor.eFightState));
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.SetFightState(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsBitMaskState(IntPtr L)
	{
		try
		{
			// IsBitMaskState and GetBitMaskState below have identical wrappers. Each takes one
			// EnumActorState after self and returns a bool, and the only difference is which C#
			// method is called.
			ToLua.CheckArgsCount(L, 2);
			global::NS_Actor.ActorStateComp obj = (global::NS_Actor.ActorStateComp)ToLua.CheckObject<global::NS_Actor.ActorStateComp>(L, 1);
			global::NS_Actor.EnumActorState arg0 = (global::NS_Actor.EnumActorState)ToLua.CheckObject(L, 2, typeof(global::NS_Actor.EnumActorState));
			bool o = obj.IsBitMaskState(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBitMaskState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Actor.ActorStateComp obj = (global::NS_Actor.ActorStateComp)ToLua.CheckObject<global::NS_Actor.ActorStateComp>(L, 1);
			global::NS_Actor.EnumActorState arg0 = (global::NS_Actor.EnumActorState)ToLua.CheckObject(L, 2, typeof(global::NS_Actor.EnumActorState));
			bool o = obj.GetBitMaskState(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsNoneState(IntPtr L)
	{
		try
		{
			// IsNoneState takes only self, so it reports on the component as a whole rather than
			// on one EnumActorState value.
			ToLua.CheckArgsCount(L, 1);
			global::NS_Actor.ActorStateComp obj = (global::NS_Actor.ActorStateComp)ToLua.CheckObject<global::NS_Actor.ActorStateComp>(L, 1);
			bool o = obj.IsNoneState();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsStateCanRide(IntPtr L)
	{
		try
		{
			// This is the same one-slot, one-boolean pattern as IsAutoFight.
			ToLua.CheckArgsCount(L, 1);
			global::NS_Actor.ActorStateComp obj = (global::NS_Actor.ActorStateComp)ToLua.CheckObject<global::NS_Actor.ActorStateComp>(L, 1);
			bool o = obj.IsStateCanRide();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBitMaskState(IntPtr L)
	{
		try
		{
			// There is no fixed count check here because the C# method has two overloads. The
			// total slot count, self included, decides which overload is called.
			int count = LuaDLL.lua_gettop(L);

			// Two slots, as in comp:SetBitMaskState(s), call the one-argument overload.
			if (count == 2)
			{
				global::NS_Actor.ActorStateComp obj = (global::NS_Actor.ActorStateComp)ToLua.CheckObject<global::NS_Actor.ActorStateComp>(L, 1);
				global::NS_Actor.EnumActorState arg0 = (global::NS_Actor.EnumActorState)ToLua.CheckObject(L, 2, typeof(global::NS_Actor.EnumActorState));
				obj.SetBitMaskState(arg0);
				return 0;
			}
			else if (count == 3)
			{
				// Three slots, as in comp:SetBitMaskState(s, false), add a boolean from slot 3 and
				// call the two-argument overload.
				global::NS_Actor.ActorStateComp obj = (global::NS_Actor.ActorStateComp)ToLua.CheckObject<global::NS_Actor.ActorStateComp>(L, 1);
				global::NS_Actor.EnumActorState arg0 = (global::NS_Actor.EnumActorState)ToLua.CheckObject(L, 2, typeof(global::NS_Actor.EnumActorState));
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.SetBitMaskState(arg0, arg1);
				return 0;
			}
			else
			{
				// Any other count raises a Lua error with this message. That includes a dot-syntax
				// call that leaves out self, or one with an extra argument.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Actor.ActorStateComp.SetBitMaskState");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearBitMaskState(IntPtr L)
	{
		try
		{
			// Unlike SetBitMaskState, ClearBitMaskState takes no state argument, so only self is
			// checked.
			ToLua.CheckArgsCount(L, 1);
			global::NS_Actor.ActorStateComp obj = (global::NS_Actor.ActorStateComp)ToLua.CheckObject<global::NS_Actor.ActorStateComp>(L, 1);
			obj.ClearBitMaskState();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsStateCanAttack(IntPtr L)
	{
		try
		{
			// IsStateCanAttack and IsCanAttack below reach two separate C# methods. Their wrappers
			// differ only in the method called.
			ToLua.CheckArgsCount(L, 1);
			global::NS_Actor.ActorStateComp obj = (global::NS_Actor.ActorStateComp)ToLua.CheckObject<global::NS_Actor.ActorStateComp>(L, 1);
			bool o = obj.IsStateCanAttack();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsCanAttack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Actor.ActorStateComp obj = (global::NS_Actor.ActorStateComp)ToLua.CheckObject<global::NS_Actor.ActorStateComp>(L, 1);
			bool o = obj.IsCanAttack();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsCanActiveMove(IntPtr L)
	{
		try
		{
			// Several movement queries (IsCanActiveMove, IsAICanMove, IsStateCanMove,
			// IsAmoralCoreCanMove, IsBuffStateCanMove) are bound separately. Lua scripts pick
			// among them by name, and each takes self only.
			ToLua.CheckArgsCount(L, 1);
			global::NS_Actor.ActorStateComp obj = (global::NS_Actor.ActorStateComp)ToLua.CheckObject<global::NS_Actor.ActorStateComp>(L, 1);
			bool o = obj.IsCanActiveMove();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsAICanMove(IntPtr L)
	{
		try
		{
			// The same checks apply as for IsCanActiveMove: one slot, with a boolean pushed back.
			ToLua.CheckArgsCount(L, 1);
			global::NS_Actor.ActorStateComp obj = (global::NS_Actor.ActorStateComp)ToLua.CheckObject<global::NS_Actor.ActorStateComp>(L, 1);
			bool o = obj.IsAICanMove();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsStateCanMove(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Actor.ActorStateComp obj = (global::NS_Actor.ActorStateComp)ToLua.CheckObject<global::NS_Actor.ActorStateComp>(L, 1);
			bool o = obj.IsStateCanMove();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsStateCanJumpMap(IntPtr L)
	{
		try
		{
			// Passing any argument besides self raises a Lua error from the count check.
			ToLua.CheckArgsCount(L, 1);
			global::NS_Actor.ActorStateComp obj = (global::NS_Actor.ActorStateComp)ToLua.CheckObject<global::NS_Actor.ActorStateComp>(L, 1);
			bool o = obj.IsStateCanJumpMap();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsStateCanMultiInteraction(IntPtr L)
	{
		try
		{
			// The multi-interaction queries (IsStateCanMultiInteraction, IsInMultiInteraction,
			// IsReqMultiInteraction, IsResMultiInteraction) all follow this one-slot, one-boolean
			// pattern.
			ToLua.CheckArgsCount(L, 1);
			global::NS_Actor.ActorStateComp obj = (global::NS_Actor.ActorStateComp)ToLua.CheckObject<global::NS_Actor.ActorStateComp>(L, 1);
			bool o = obj.IsStateCanMultiInteraction();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsInMultiInteraction(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Actor.ActorStateComp obj = (global::NS_Actor.ActorStateComp)ToLua.CheckObject<global::NS_Actor.ActorStateComp>(L, 1);
			bool o = obj.IsInMultiInteraction();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsReqMultiInteraction(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Actor.ActorStateComp obj = (global::NS_Actor.ActorStateComp)ToLua.CheckObject<global::NS_Actor.ActorStateComp>(L, 1);
			bool o = obj.IsReqMultiInteraction();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsResMultiInteraction(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Actor.ActorStateComp obj = (global::NS_Actor.ActorStateComp)ToLua.CheckObject<global::NS_Actor.ActorStateComp>(L, 1);
			bool o = obj.IsResMultiInteraction();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsAmoralCoreCanMove(IntPtr L)
	{
		try
		{
			// IsAmoralCoreCanMove is bound under its C# spelling, so Lua must use that exact name.
			ToLua.CheckArgsCount(L, 1);
			global::NS_Actor.ActorStateComp obj = (global::NS_Actor.ActorStateComp)ToLua.CheckObject<global::NS_Actor.ActorStateComp>(L, 1);
			bool o = obj.IsAmoralCoreCanMove();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsBuffStateCanMove(IntPtr L)
	{
		try
		{
			// Self is the only slot allowed, and the bool result is pushed as a Lua boolean.
			ToLua.CheckArgsCount(L, 1);
			global::NS_Actor.ActorStateComp obj = (global::NS_Actor.ActorStateComp)ToLua.CheckObject<global::NS_Actor.ActorStateComp>(L, 1);
			bool o = obj.IsBuffStateCanMove();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsStateCanActiveDir(IntPtr L)
	{
		try
		{
			// IsStateCanActiveDir and IsStateCanDir below are separate C# calls with identical
			// wrappers.
			ToLua.CheckArgsCount(L, 1);
			global::NS_Actor.ActorStateComp obj = (global::NS_Actor.ActorStateComp)ToLua.CheckObject<global::NS_Actor.ActorStateComp>(L, 1);
			bool o = obj.IsStateCanActiveDir();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsStateCanDir(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Actor.ActorStateComp obj = (global::NS_Actor.ActorStateComp)ToLua.CheckObject<global::NS_Actor.ActorStateComp>(L, 1);
			bool o = obj.IsStateCanDir();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsStateCanRest(IntPtr L)
	{
		try
		{
			// The wrapper takes no argument beyond self and returns one boolean.
			ToLua.CheckArgsCount(L, 1);
			global::NS_Actor.ActorStateComp obj = (global::NS_Actor.ActorStateComp)ToLua.CheckObject<global::NS_Actor.ActorStateComp>(L, 1);
			bool o = obj.IsStateCanRest();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsForbinMoveType(IntPtr L)
	{
		try
		{
			// IsForbinMoveType is bound with the spelling of the C# method, so Lua scripts must
			// call it by exactly that name.
			ToLua.CheckArgsCount(L, 1);
			global::NS_Actor.ActorStateComp obj = (global::NS_Actor.ActorStateComp)ToLua.CheckObject<global::NS_Actor.ActorStateComp>(L, 1);
			bool o = obj.IsForbinMoveType();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsForceMoveStateNotNeedTip(IntPtr L)
	{
		try
		{
			// This is the same single-slot check as the other queries, with the result pushed as a
			// Lua boolean.
			ToLua.CheckArgsCount(L, 1);
			global::NS_Actor.ActorStateComp obj = (global::NS_Actor.ActorStateComp)ToLua.CheckObject<global::NS_Actor.ActorStateComp>(L, 1);
			bool o = obj.IsForceMoveStateNotNeedTip();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsPassiveMoveState(IntPtr L)
	{
		try
		{
			// Extra arguments fail CheckArgsCount and surface as a Lua error through the catch
			// below.
			ToLua.CheckArgsCount(L, 1);
			global::NS_Actor.ActorStateComp obj = (global::NS_Actor.ActorStateComp)ToLua.CheckObject<global::NS_Actor.ActorStateComp>(L, 1);
			bool o = obj.IsPassiveMoveState();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InStateCanPlayRelaxAct(IntPtr L)
	{
		try
		{
			// The name starts with In rather than Is, matching the C# method, and Lua must use
			// this exact spelling.
			ToLua.CheckArgsCount(L, 1);
			global::NS_Actor.ActorStateComp obj = (global::NS_Actor.ActorStateComp)ToLua.CheckObject<global::NS_Actor.ActorStateComp>(L, 1);
			bool o = obj.InStateCanPlayRelaxAct();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The Lua constructor is called with dot syntax, ActorStateComp.New(), so no self occupies the
	/// stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNS_Actor_ActorStateComp(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the parameterless C# constructor is exposed, and the zero-count check enforces
			// this.
			if (count == 0)
			{
				global::NS_Actor.ActorStateComp obj = new global::NS_Actor.ActorStateComp();
				// PushObject wraps the new instance as userdata tied to this class's metatable, so
				// the value returned to Lua can call the methods registered above.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument at all raises this error. That includes a colon call such as
				// ActorStateComp:New(), which passes the class table as the first argument.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Actor.ActorStateComp.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

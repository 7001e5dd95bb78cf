/*
 * Binds the static members of NewEffectManager into a Lua class table so Lua scripts can create,
 * refresh and count effects. Register runs against a LuaState. It opens the class with BeginClass,
 * attaches the functions and variables, and closes it with EndClass. Each callback reads its
 * arguments from the Lua stack by position, calls the matching static member and pushes any
 * result. It returns how many values it pushed, and any C# exception becomes a Lua error. The
 * PauseEffectInfo that CreateEffect returns is the type that PlayEffect, RecoverEffect,
 * RefreshEffectObj and the three *_Callback functions take back as input.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes NewEffectManager to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class NewEffectManagerWrap
{
	/// <summary>
	/// The RegFunction and RegVar calls fill the class table that BeginClass opens and EndClass
	/// closes, so they must stay between those two calls.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing typeof(object) as the base means no C# base class of NewEffectManager is exposed
		// to Lua.
		L.BeginClass(typeof(global::NewEffectManager), typeof(object), null);
		L.RegFunction("OnQualityChange", OnQualityChange);
		L.RegFunction("Clear", Clear);
		L.RegFunction("CleanAllNoRefAsset", CleanAllNoRefAsset);
		L.RegFunction("RecoverEffect", RecoverEffect);
		L.RegFunction("PreCreatePrefabs", PreCreatePrefabs);
		L.RegFunction("PreCreateEffectPrefabById", PreCreateEffectPrefabById);
		L.RegFunction("CreateEffect", CreateEffect);
		L.RegFunction("Effect_Callback", Effect_Callback);
		L.RegFunction("Effect2Actor_Callback", Effect2Actor_Callback);
		L.RegFunction("RefreshEffect2Actor", RefreshEffect2Actor);
		L.RegFunction("Effect2Pos_Callback", Effect2Pos_Callback);
		L.RegFunction("RefreshEffect2Pos", RefreshEffect2Pos);
		L.RegFunction("PlayEffect", PlayEffect);
		L.RegFunction("RefreshEffectObj", RefreshEffectObj);
		L.RegFunction("GetEffectLimitType", GetEffectLimitType);
		L.RegFunction("IsOutEffectNum", IsOutEffectNum);
		L.RegFunction("AddEffectNum", AddEffectNum);
		L.RegFunction("SubEffectNum", SubEffectNum);
		L.RegFunction("ChangeEffectColorByChannel", ChangeEffectColorByChannel);
		L.RegFunction("IsGreenChannel", IsGreenChannel);
		L.RegFunction("IsForceCreateEffect", IsForceCreateEffect);
		L.RegFunction("GetEfType", GetEfType);
		// Lua's "New" maps to a constructor wrapper that accepts only a call with zero arguments.
		L.RegFunction("New", _CreateNewEffectManager);
		// __tostring lets Lua's tostring() describe the C# object through ToLua.op_ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter. These are static members, so the accessors
		// never read an instance from the stack.
		L.RegVar("ShowEffetct", get_ShowEffetct, set_ShowEffetct);
		L.RegVar("EffectNum", get_EffectNum, set_EffectNum);
		L.RegVar("EffectLimit", get_EffectLimit, set_EffectLimit);
		L.RegVar("OtherHitEffectNum", get_OtherHitEffectNum, set_OtherHitEffectNum);
		L.RegVar("OtherHitEffectLimit", get_OtherHitEffectLimit, set_OtherHitEffectLimit);
		L.RegVar("HeroHitEffectNum", get_HeroHitEffectNum, set_HeroHitEffectNum);
		L.RegVar("HeroHitEffectLimit", get_HeroHitEffectLimit, set_HeroHitEffectLimit);
		// Passing null as the setter makes EffectParent read-only from Lua.
		L.RegVar("EffectParent", get_EffectParent, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as callable from native Lua code, which AOT targets
	/// such as IL2CPP need for methods handed to the runtime as function pointers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnQualityChange(IntPtr L)
	{
		try
		{
			// CheckArgsCount raises a Lua error unless exactly zero arguments were passed, so
			// extra values fail instead of being ignored.
			ToLua.CheckArgsCount(L, 0);
			global::NewEffectManager.OnQualityChange();
			// The returned integer is the count of values left on the stack for Lua; 0 means the
			// Lua call yields nothing.
			return 0;
		}
		catch (Exception e)
		{
			// toluaL_exception turns the C# exception into a Lua error, so a failure inside
			// NewEffectManager surfaces in the calling script instead of unwinding across the
			// native boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::NewEffectManager.Clear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CleanAllNoRefAsset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::NewEffectManager.CleanAllNoRefAsset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RecoverEffect(IntPtr L)
	{
		try
		{
			// Exactly two arguments, in order: a PauseEffectInfo in slot 1 and a string in slot 2.
			// CheckObject<T> raises a Lua error if slot 1 holds a different type.
			ToLua.CheckArgsCount(L, 2);
			global::NewEffectManager.PauseEffectInfo arg0 = (global::NewEffectManager.PauseEffectInfo)ToLua.CheckObject<global::NewEffectManager.PauseEffectInfo>(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			global::NewEffectManager.RecoverEffect(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PreCreatePrefabs(IntPtr L)
	{
		try
		{
			// The argument count alone selects one of four C# overloads. For a call with ("fx",
			// true) the count is 2, so the two-parameter overload runs.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				string arg0 = ToLua.CheckString(L, 1);
				bool o = global::NewEffectManager.PreCreatePrefabs(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2)
			{
				string arg0 = ToLua.CheckString(L, 1);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
				bool o = global::NewEffectManager.PreCreatePrefabs(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				string arg0 = ToLua.CheckString(L, 1);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
				// Slot 3 must hold an EnumEfType value, or CheckObject raises a Lua error.
				global::EnumEfType arg2 = (global::EnumEfType)ToLua.CheckObject(L, 3, typeof(global::EnumEfType));
				bool o = global::NewEffectManager.PreCreatePrefabs(arg0, arg1, arg2);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4)
			{
				string arg0 = ToLua.CheckString(L, 1);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
				global::EnumEfType arg2 = (global::EnumEfType)ToLua.CheckObject(L, 3, typeof(global::EnumEfType));
				// luaL_checknumber returns a double, and the cast truncates toward zero: 4.8
				// becomes 4 and -1.5 becomes -1.
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
				bool o = global::NewEffectManager.PreCreatePrefabs(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// A call with zero arguments, or more than four, ends here and raises a Lua error
				// that names the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NewEffectManager.PreCreatePrefabs");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PreCreateEffectPrefabById(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// The id is read as a Lua number and truncated, so both 1001.0 and 1001.9 pass 1001.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			global::NewEffectManager.PreCreateEffectPrefabById(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateEffect(IntPtr L)
	{
		try
		{
			// Five to seven arguments choose the overload. The first five have the same types in
			// every branch. The sixth, when present, is an Action, and the seventh is a further
			// boolean.
			int count = LuaDLL.lua_gettop(L);

			if (count == 5)
			{
				global::EffectPosEnum arg0 = (global::EffectPosEnum)ToLua.CheckObject(L, 1, typeof(global::EffectPosEnum));
				string arg1 = ToLua.CheckString(L, 2);
				global::NS_Actor.IActor arg2 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 3);
				global::ActorEffectCtrl.effectData arg3 = (global::ActorEffectCtrl.effectData)ToLua.CheckObject<global::ActorEffectCtrl.effectData>(L, 4);
				bool arg4 = LuaDLL.luaL_checkboolean(L, 5);
				global::NewEffectManager.PauseEffectInfo o = global::NewEffectManager.CreateEffect(arg0, arg1, arg2, arg3, arg4);
				// PushObject hands the PauseEffectInfo to Lua as a C# object reference, so later
				// calls that take a PauseEffectInfo can receive the same object.
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 6)
			{
				global::EffectPosEnum arg0 = (global::EffectPosEnum)ToLua.CheckObject(L, 1, typeof(global::EffectPosEnum));
				string arg1 = ToLua.CheckString(L, 2);
				global::NS_Actor.IActor arg2 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 3);
				global::ActorEffectCtrl.effectData arg3 = (global::ActorEffectCtrl.effectData)ToLua.CheckObject<global::ActorEffectCtrl.effectData>(L, 4);
				bool arg4 = LuaDLL.luaL_checkboolean(L, 5);
				// CheckDelegate converts the Lua function in slot 6 into a System.Action that the
				// C# side can invoke.
				global::System.Action arg5 = (global::System.Action)ToLua.CheckDelegate<global::System.Action>(L, 6);
				global::NewEffectManager.PauseEffectInfo o = global::NewEffectManager.CreateEffect(arg0, arg1, arg2, arg3, arg4, arg5);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 7)
			{
				global::EffectPosEnum arg0 = (global::EffectPosEnum)ToLua.CheckObject(L, 1, typeof(global::EffectPosEnum));
				string arg1 = ToLua.CheckString(L, 2);
				global::NS_Actor.IActor arg2 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 3);
				global::ActorEffectCtrl.effectData arg3 = (global::ActorEffectCtrl.effectData)ToLua.CheckObject<global::ActorEffectCtrl.effectData>(L, 4);
				bool arg4 = LuaDLL.luaL_checkboolean(L, 5);
				global::System.Action arg5 = (global::System.Action)ToLua.CheckDelegate<global::System.Action>(L, 6);
				bool arg6 = LuaDLL.luaL_checkboolean(L, 7);
				global::NewEffectManager.PauseEffectInfo o = global::NewEffectManager.CreateEffect(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// Fewer than five or more than seven arguments reach this error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NewEffectManager.CreateEffect");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Effect_Callback(IntPtr L)
	{
		try
		{
			// All five positions are fixed. Here the PauseEffectInfo sits in slot 2, after the
			// EffectPosEnum, not in slot 1 as in the other functions that take it.
			ToLua.CheckArgsCount(L, 5);
			global::EffectPosEnum arg0 = (global::EffectPosEnum)ToLua.CheckObject(L, 1, typeof(global::EffectPosEnum));
			global::NewEffectManager.PauseEffectInfo arg1 = (global::NewEffectManager.PauseEffectInfo)ToLua.CheckObject<global::NewEffectManager.PauseEffectInfo>(L, 2);
			global::NS_Actor.IActor arg2 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 3);
			global::ActorEffectCtrl.effectData arg3 = (global::ActorEffectCtrl.effectData)ToLua.CheckObject<global::ActorEffectCtrl.effectData>(L, 4);
			bool arg4 = LuaDLL.luaL_checkboolean(L, 5);
			global::NewEffectManager.Effect_Callback(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Effect2Actor_Callback(IntPtr L)
	{
		try
		{
			// Same order as Effect_Callback without the leading EffectPosEnum: PauseEffectInfo,
			// actor, effect data, flag.
			ToLua.CheckArgsCount(L, 4);
			global::NewEffectManager.PauseEffectInfo arg0 = (global::NewEffectManager.PauseEffectInfo)ToLua.CheckObject<global::NewEffectManager.PauseEffectInfo>(L, 1);
			global::NS_Actor.IActor arg1 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			global::ActorEffectCtrl.effectData arg2 = (global::ActorEffectCtrl.effectData)ToLua.CheckObject<global::ActorEffectCtrl.effectData>(L, 3);
			bool arg3 = LuaDLL.luaL_checkboolean(L, 4);
			global::NewEffectManager.Effect2Actor_Callback(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshEffect2Actor(IntPtr L)
	{
		try
		{
			// Slot 1 must be a UnityEngine.Transform, not a PauseEffectInfo, followed by the actor
			// and the effect data.
			ToLua.CheckArgsCount(L, 3);
			global::UnityEngine.Transform arg0 = (global::UnityEngine.Transform)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Transform));
			global::NS_Actor.IActor arg1 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			global::ActorEffectCtrl.effectData arg2 = (global::ActorEffectCtrl.effectData)ToLua.CheckObject<global::ActorEffectCtrl.effectData>(L, 3);
			global::NewEffectManager.RefreshEffect2Actor(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Effect2Pos_Callback(IntPtr L)
	{
		try
		{
			// Effect2Actor_Callback's argument order without the actor: PauseEffectInfo, effect
			// data, flag.
			ToLua.CheckArgsCount(L, 3);
			global::NewEffectManager.PauseEffectInfo arg0 = (global::NewEffectManager.PauseEffectInfo)ToLua.CheckObject<global::NewEffectManager.PauseEffectInfo>(L, 1);
			global::ActorEffectCtrl.effectData arg1 = (global::ActorEffectCtrl.effectData)ToLua.CheckObject<global::ActorEffectCtrl.effectData>(L, 2);
			bool arg2 = LuaDLL.luaL_checkboolean(L, 3);
			global::NewEffectManager.Effect2Pos_Callback(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshEffect2Pos(IntPtr L)
	{
		try
		{
			// RefreshEffect2Actor's argument order without the actor: a Transform, then the effect
			// data.
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Transform arg0 = (global::UnityEngine.Transform)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Transform));
			global::ActorEffectCtrl.effectData arg1 = (global::ActorEffectCtrl.effectData)ToLua.CheckObject<global::ActorEffectCtrl.effectData>(L, 2);
			global::NewEffectManager.RefreshEffect2Pos(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayEffect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NewEffectManager.PauseEffectInfo arg0 = (global::NewEffectManager.PauseEffectInfo)ToLua.CheckObject<global::NewEffectManager.PauseEffectInfo>(L, 1);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			global::NewEffectManager.PlayEffect(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshEffectObj(IntPtr L)
	{
		try
		{
			// Two or three arguments. The optional third boolean reaches only the three-parameter
			// overload.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				global::NewEffectManager.PauseEffectInfo arg0 = (global::NewEffectManager.PauseEffectInfo)ToLua.CheckObject<global::NewEffectManager.PauseEffectInfo>(L, 1);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
				global::NewEffectManager.RefreshEffectObj(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				global::NewEffectManager.PauseEffectInfo arg0 = (global::NewEffectManager.PauseEffectInfo)ToLua.CheckObject<global::NewEffectManager.PauseEffectInfo>(L, 1);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 3);
				global::NewEffectManager.RefreshEffectObj(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NewEffectManager.RefreshEffectObj");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEffectLimitType(IntPtr L)
	{
		try
		{
			// Zero, one or two arguments pick the overload. Each overload returns an
			// EffectLimitType.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::EffectLimitType o = global::NewEffectManager.GetEffectLimitType();
				// ToLua.Push sends the enum value to Lua through tolua's enum push.
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 1)
			{
				global::EffectExtraData arg0 = (global::EffectExtraData)ToLua.CheckObject<global::EffectExtraData>(L, 1);
				global::EffectLimitType o = global::NewEffectManager.GetEffectLimitType(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2)
			{
				global::EffectExtraData arg0 = (global::EffectExtraData)ToLua.CheckObject<global::EffectExtraData>(L, 1);
				global::NS_Actor.IActor arg1 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
				global::EffectLimitType o = global::NewEffectManager.GetEffectLimitType(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NewEffectManager.GetEffectLimitType");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsOutEffectNum(IntPtr L)
	{
		try
		{
			// With one argument, two overloads share the count, so the runtime type of slot 1 has
			// to decide between them.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				bool o = global::NewEffectManager.IsOutEffectNum();
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<global::EffectLimitType>(L, 1))
			{
				// ToObject without a check is enough because the branch condition has already
				// confirmed the type.
				global::EffectLimitType arg0 = (global::EffectLimitType)ToLua.ToObject(L, 1);
				bool o = global::NewEffectManager.IsOutEffectNum(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<global::EffectExtraData>(L, 1))
			{
				global::EffectExtraData arg0 = (global::EffectExtraData)ToLua.ToObject(L, 1);
				bool o = global::NewEffectManager.IsOutEffectNum(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2)
			{
				// Two arguments must be an EffectExtraData followed by an actor.
				global::EffectExtraData arg0 = (global::EffectExtraData)ToLua.CheckObject<global::EffectExtraData>(L, 1);
				global::NS_Actor.IActor arg1 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
				bool o = global::NewEffectManager.IsOutEffectNum(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NewEffectManager.IsOutEffectNum");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddEffectNum(IntPtr L)
	{
		try
		{
			// With no arguments the parameterless overload runs. A single argument must be an
			// EffectLimitType, and any other count raises an error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::NewEffectManager.AddEffectNum();
				return 0;
			}
			else if (count == 1)
			{
				global::EffectLimitType arg0 = (global::EffectLimitType)ToLua.CheckObject(L, 1, typeof(global::EffectLimitType));
				global::NewEffectManager.AddEffectNum(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NewEffectManager.AddEffectNum");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SubEffectNum(IntPtr L)
	{
		try
		{
			// Same dispatch as AddEffectNum: no argument, or one EffectLimitType.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::NewEffectManager.SubEffectNum();
				return 0;
			}
			else if (count == 1)
			{
				global::EffectLimitType arg0 = (global::EffectLimitType)ToLua.CheckObject(L, 1, typeof(global::EffectLimitType));
				global::NewEffectManager.SubEffectNum(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NewEffectManager.SubEffectNum");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeEffectColorByChannel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Slot 1 is checked only against the base type UnityEngine.Object, so any subclass,
			// such as a GameObject, is accepted.
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Object));
			global::NewEffectManager.ChangeEffectColorByChannel(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsGreenChannel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			bool o = global::NewEffectManager.IsGreenChannel();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsForceCreateEffect(IntPtr L)
	{
		try
		{
			// The actor is required. An EffectExtraData in slot 2 selects the two-parameter
			// overload.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 1);
				bool o = global::NewEffectManager.IsForceCreateEffect(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2)
			{
				global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 1);
				global::EffectExtraData arg1 = (global::EffectExtraData)ToLua.CheckObject<global::EffectExtraData>(L, 2);
				bool o = global::NewEffectManager.IsForceCreateEffect(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NewEffectManager.IsForceCreateEffect");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEfType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The result is an EnumEfType, pushed with ToLua.Push like the other enum results in
			// this class.
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 1);
			global::EnumEfType o = global::NewEffectManager.GetEfType(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNewEffectManager(IntPtr L)
	{
		try
		{
			// Only the parameterless constructor is exposed. Any argument raises the ctor error
			// below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::NewEffectManager obj = new global::NewEffectManager();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NewEffectManager.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ShowEffetct(IntPtr L)
	{
		try
		{
			// Static getters read nothing from the stack. They push the current value and report
			// one result.
			LuaDLL.lua_pushboolean(L, global::NewEffectManager.ShowEffetct);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ShowEffetct(IntPtr L)
	{
		try
		{
			// The new value is read from slot 2. Slot 1 is not read because the field is static.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			global::NewEffectManager.ShowEffetct = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EffectNum(IntPtr L)
	{
		try
		{
			// The int counter is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, global::NewEffectManager.EffectNum);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EffectNum(IntPtr L)
	{
		try
		{
			// A Lua assignment of 2.9 stores 2, because the double from luaL_checknumber is
			// truncated to int.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			global::NewEffectManager.EffectNum = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EffectLimit(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, global::NewEffectManager.EffectLimit);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EffectLimit(IntPtr L)
	{
		try
		{
			// The same truncation applies to EffectLimit, so a fractional limit from Lua is cut to
			// its integer part.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			global::NewEffectManager.EffectLimit = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OtherHitEffectNum(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, global::NewEffectManager.OtherHitEffectNum);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OtherHitEffectNum(IntPtr L)
	{
		try
		{
			// Read from slot 2 and truncated to int, like EffectNum.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			global::NewEffectManager.OtherHitEffectNum = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OtherHitEffectLimit(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, global::NewEffectManager.OtherHitEffectLimit);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OtherHitEffectLimit(IntPtr L)
	{
		try
		{
			// Read from slot 2 and truncated to int, like EffectLimit.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			global::NewEffectManager.OtherHitEffectLimit = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HeroHitEffectNum(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, global::NewEffectManager.HeroHitEffectNum);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HeroHitEffectNum(IntPtr L)
	{
		try
		{
			// Read from slot 2 and truncated to int, like the other counters.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			global::NewEffectManager.HeroHitEffectNum = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HeroHitEffectLimit(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, global::NewEffectManager.HeroHitEffectLimit);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HeroHitEffectLimit(IntPtr L)
	{
		try
		{
			// Read from slot 2 and truncated to int, like the other limits.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			global::NewEffectManager.HeroHitEffectLimit = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EffectParent(IntPtr L)
	{
		try
		{
			// The only getter here that uses the general ToLua.Push, which chooses the push by the
			// value's type. EffectParent has no setter.
			ToLua.Push(L, global::NewEffectManager.EffectParent);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

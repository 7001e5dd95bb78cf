/*
 * Exposes ActorEffectCtrl to Lua scripts through ToLua. Register builds a Lua class table and
 * binds each Lua name to a static callback in this class. Each callback reads its arguments from
 * the Lua stack by position, with the instance at index 1 for member calls. It converts them to C#
 * types, calls the matching ActorEffectCtrl member, pushes any return value and returns how many
 * values it pushed. Exceptions are caught and turned into Lua errors. The overloaded
 * AddEffect2Actor and AddEffect2Pos are chosen by argument count, and where a count is shared, by
 * probing the types from argument 7 onward.
 */
using System;
using LuaInterface;
using NS_Actor;
using UnityEngine;

public class ActorEffectCtrlWrap
{
	/// <summary>
	/// Must run against a LuaState before Lua code touches ActorEffectCtrl. Every RegFunction and
	/// RegVar has to sit between BeginClass and EndClass, because those calls add entries to the
	/// class table that BeginClass opened. Naming BaseComponent as the base type chains this table
	/// to that type's table.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ActorEffectCtrl), typeof(BaseComponent), null);
		L.RegFunction("Initialize", new LuaCSFunction(ActorEffectCtrlWrap.Initialize));
		L.RegFunction("Uninitialize", new LuaCSFunction(ActorEffectCtrlWrap.Uninitialize));
		L.RegFunction("OnNewEffectClear", new LuaCSFunction(ActorEffectCtrlWrap.OnNewEffectClear));
		L.RegFunction("OnDisable", new LuaCSFunction(ActorEffectCtrlWrap.OnDisable));
		L.RegFunction("PlayImmuneEffect", new LuaCSFunction(ActorEffectCtrlWrap.PlayImmuneEffect));
		L.RegFunction("PlayXiShouEffect", new LuaCSFunction(ActorEffectCtrlWrap.PlayXiShouEffect));
		L.RegFunction("GetBoneByIndex", new LuaCSFunction(ActorEffectCtrlWrap.GetBoneByIndex));
		L.RegFunction("AddEffect2Actor", new LuaCSFunction(ActorEffectCtrlWrap.AddEffect2Actor));
		L.RegFunction("AddEffect2Pos", new LuaCSFunction(ActorEffectCtrlWrap.AddEffect2Pos));
		L.RegFunction("EffectPoint2Pos", new LuaCSFunction(ActorEffectCtrlWrap.EffectPoint2Pos));
		L.RegFunction("RemoveAllEffect", new LuaCSFunction(ActorEffectCtrlWrap.RemoveAllEffect));
		L.RegFunction("RefreshEffectsRunState", new LuaCSFunction(ActorEffectCtrlWrap.RefreshEffectsRunState));
		L.RegFunction("StopAndRemoveEffect", new LuaCSFunction(ActorEffectCtrlWrap.StopAndRemoveEffect));
		L.RegFunction("PauseAllEffect", new LuaCSFunction(ActorEffectCtrlWrap.PauseAllEffect));
		L.RegFunction("VisibleEffect", new LuaCSFunction(ActorEffectCtrlWrap.VisibleEffect));
		L.RegFunction("IsNeedUpdate", new LuaCSFunction(ActorEffectCtrlWrap.IsNeedUpdate));
		L.RegFunction("Update", new LuaCSFunction(ActorEffectCtrlWrap.Update));
		L.RegFunction("SendMessage", new LuaCSFunction(ActorEffectCtrlWrap.SendMessage));
		L.RegFunction("RefreshLoopEffectVisible", new LuaCSFunction(ActorEffectCtrlWrap.RefreshLoopEffectVisible));
		L.RegFunction("RefreshEffectRunState", new LuaCSFunction(ActorEffectCtrlWrap.RefreshEffectRunState));
		// Lua creates instances with ActorEffectCtrl.New(). __tostring lets tostring(obj) go
		// through ToLua's generic conversion.
		L.RegFunction("New", new LuaCSFunction(ActorEffectCtrlWrap._CreateActorEffectCtrl));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter. maxLoadingCount and isShowEffect are read as
		// static members of ActorEffectCtrl, so one value is shared by every instance. IsPause is
		// read from the instance passed in.
		L.RegVar("maxLoadingCount", new LuaCSFunction(ActorEffectCtrlWrap.get_maxLoadingCount), new LuaCSFunction(ActorEffectCtrlWrap.set_maxLoadingCount));
		L.RegVar("isShowEffect", new LuaCSFunction(ActorEffectCtrlWrap.get_isShowEffect), new LuaCSFunction(ActorEffectCtrlWrap.set_isShowEffect));
		L.RegVar("IsPause", new LuaCSFunction(ActorEffectCtrlWrap.get_IsPause), new LuaCSFunction(ActorEffectCtrlWrap.set_IsPause));
		L.EndClass();
	}

	/// <summary>
	/// Constructor callback. It is reached with a dot call, so the stack holds only the user's
	/// arguments. ActorEffectCtrl.New() yields one new object. New(5) has one argument and raises
	/// "invalid arguments".
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateActorEffectCtrl(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop returns the number of values on the stack, which here is the argument
			// count.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				ActorEffectCtrl obj = new ActorEffectCtrl();
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				// luaL_throw raises a Lua error and does not return normally. The assignment only
				// satisfies the compiler.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ActorEffectCtrl.New");
			}
		}
		catch (Exception e)
		{
			// Turns any C# exception into a Lua error, so a failure inside the constructor reaches
			// the Lua caller as an error.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Expects exactly two stack values: the instance and an IActor. CheckArgsCount raises a Lua
	/// error for any other count. Nothing is pushed, so it returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Initialize(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// CheckObject raises a Lua error if the value at that index is not of the requested
			// type. This same check guards the instance in every member callback below.
			ActorEffectCtrl actorEffectCtrl = (ActorEffectCtrl)ToLua.CheckObject<ActorEffectCtrl>(L, 1);
			IActor iac = (IActor)ToLua.CheckObject<IActor>(L, 2);
			actorEffectCtrl.Initialize(iac);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes only the instance. It forwards to Uninitialize and returns no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Uninitialize(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ActorEffectCtrl actorEffectCtrl = (ActorEffectCtrl)ToLua.CheckObject<ActorEffectCtrl>(L, 1);
			actorEffectCtrl.Uninitialize();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes only the instance and forwards to OnNewEffectClear. It returns no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnNewEffectClear(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ActorEffectCtrl actorEffectCtrl = (ActorEffectCtrl)ToLua.CheckObject<ActorEffectCtrl>(L, 1);
			actorEffectCtrl.OnNewEffectClear();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes only the instance and forwards to OnDisable. It returns no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnDisable(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ActorEffectCtrl actorEffectCtrl = (ActorEffectCtrl)ToLua.CheckObject<ActorEffectCtrl>(L, 1);
			actorEffectCtrl.OnDisable();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes only the instance and calls PlayImmuneEffect. It returns no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayImmuneEffect(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ActorEffectCtrl actorEffectCtrl = (ActorEffectCtrl)ToLua.CheckObject<ActorEffectCtrl>(L, 1);
			actorEffectCtrl.PlayImmuneEffect();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes only the instance and calls PlayXiShouEffect. It returns no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayXiShouEffect(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ActorEffectCtrl actorEffectCtrl = (ActorEffectCtrl)ToLua.CheckObject<ActorEffectCtrl>(L, 1);
			actorEffectCtrl.PlayXiShouEffect();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes the instance and a numeric index, and returns one EnumBone value to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetBoneByIndex(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ActorEffectCtrl actorEffectCtrl = (ActorEffectCtrl)ToLua.CheckObject<ActorEffectCtrl>(L, 1);
			// The cast to int drops any fraction, so an index of 2.7 is passed as 2.
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			EnumBone enumBone = actorEffectCtrl.GetBoneByIndex(index);
			// The value is boxed as Enum so that ToLua pushes it as an enum object rather than a
			// plain number.
			ToLua.Push(L, (Enum)enumBone);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Overload dispatcher. The count includes the instance. With 8 or 9 arguments, the bool/float
	/// form is used. With 10 or 11, the form is chosen by probing types from argument 7. With 12 or
	/// 13, only the form with two Vector3 values applies. Any other count raises an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddEffect2Actor(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 8)
			{
				ActorEffectCtrl actorEffectCtrl = (ActorEffectCtrl)ToLua.CheckObject<ActorEffectCtrl>(L, 1);
				// The cast to uint drops any fraction, so an effect id of 7.9 becomes 7. The same
				// conversion is used for every effectId below.
				uint effectId = (uint)LuaDLL.luaL_checknumber(L, 2);
				float offset_Forward = (float)LuaDLL.luaL_checknumber(L, 3);
				float offset_Up = (float)LuaDLL.luaL_checknumber(L, 4);
				string path = ToLua.CheckString(L, 5);
				EnumBone bone = (EnumBone)ToLua.CheckObject(L, 6, typeof(EnumBone));
				bool isLoopEffect = LuaDLL.luaL_checkboolean(L, 7);
				float scaleMultiplier = (float)LuaDLL.luaL_checknumber(L, 8);
				// The 8-argument form fills the optional parameters with defaults: isNeedDestroy
				// false, and extraData and the callback null.
				actorEffectCtrl.AddEffect2Actor(effectId, offset_Forward, offset_Up, path, bone, isLoopEffect, scaleMultiplier, false, null, null);
				result = 0;
			}
			else if (num == 9)
			{
				ActorEffectCtrl actorEffectCtrl = (ActorEffectCtrl)ToLua.CheckObject<ActorEffectCtrl>(L, 1);
				uint effectId = (uint)LuaDLL.luaL_checknumber(L, 2);
				float offset_Forward = (float)LuaDLL.luaL_checknumber(L, 3);
				float offset_Up = (float)LuaDLL.luaL_checknumber(L, 4);
				string path = ToLua.CheckString(L, 5);
				EnumBone bone = (EnumBone)ToLua.CheckObject(L, 6, typeof(EnumBone));
				bool isLoopEffect = LuaDLL.luaL_checkboolean(L, 7);
				float scaleMultiplier = (float)LuaDLL.luaL_checknumber(L, 8);
				// The 9-argument form adds only the isNeedDestroy flag at index 9. The rest
				// matches the 8-argument form.
				bool isNeedDestroy = LuaDLL.luaL_checkboolean(L, 9);
				actorEffectCtrl.AddEffect2Actor(effectId, offset_Forward, offset_Up, path, bone, isLoopEffect, scaleMultiplier, isNeedDestroy, null, null);
				result = 0;
			}
			else
			{
				if (num == 10)
				{
					int num2;
					// CheckTypes tests the types at indices 7 to 10 without raising an error.
					// Argument 7 being a bool selects the extra-data form. A call like (self, id,
					// f, u, path, bone, true, 1.5, false, data) lands here.
					if (TypeChecker.CheckTypes<bool, float, bool, EffectExtraData>(L, 7))
					{
						ActorEffectCtrl actorEffectCtrl = (ActorEffectCtrl)ToLua.CheckObject<ActorEffectCtrl>(L, 1);
						uint effectId = (uint)LuaDLL.luaL_checknumber(L, 2);
						float offset_Forward = (float)LuaDLL.luaL_checknumber(L, 3);
						float offset_Up = (float)LuaDLL.luaL_checknumber(L, 4);
						string path = ToLua.CheckString(L, 5);
						EnumBone bone = (EnumBone)ToLua.CheckObject(L, 6, typeof(EnumBone));
						// lua_toboolean and lua_tonumber are used instead of the check functions
						// because CheckTypes has already matched these slots.
						bool isLoopEffect = LuaDLL.lua_toboolean(L, 7);
						float scaleMultiplier = (float)LuaDLL.lua_tonumber(L, 8);
						bool isNeedDestroy = LuaDLL.lua_toboolean(L, 9);
						EffectExtraData extraData = (EffectExtraData)ToLua.ToObject(L, 10);
						actorEffectCtrl.AddEffect2Actor(effectId, offset_Forward, offset_Up, path, bone, isLoopEffect, scaleMultiplier, isNeedDestroy, extraData, null);
						num2 = 0;
					}
					else if (TypeChecker.CheckTypes<Vector3, Vector3, bool, float>(L, 7))
					{
						ActorEffectCtrl actorEffectCtrl = (ActorEffectCtrl)ToLua.CheckObject<ActorEffectCtrl>(L, 1);
						uint effectId = (uint)LuaDLL.luaL_checknumber(L, 2);
						float offset_Forward = (float)LuaDLL.luaL_checknumber(L, 3);
						float offset_Up = (float)LuaDLL.luaL_checknumber(L, 4);
						string path = ToLua.CheckString(L, 5);
						EnumBone bone = (EnumBone)ToLua.CheckObject(L, 6, typeof(EnumBone));
						Vector3 scaleVector3 = ToLua.ToVector3(L, 7);
						Vector3 tagOffsetLoaclPos = ToLua.ToVector3(L, 8);
						bool isLoopEffect = LuaDLL.lua_toboolean(L, 9);
						float scaleMultiplier = (float)LuaDLL.lua_tonumber(L, 10);
						// This calls the Vector3 overload of AddEffect2Actor. Its trailing
						// isNeedDestroy, extraData and callback get false, null and null.
						actorEffectCtrl.AddEffect2Actor(effectId, offset_Forward, offset_Up, path, bone, scaleVector3, tagOffsetLoaclPos, isLoopEffect, scaleMultiplier, false, null, null);
						num2 = 0;
					}
					else
					{
						// Ten arguments that match neither type pattern raise an error.
						num2 = LuaDLL.luaL_throw(L, "invalid arguments to method: ActorEffectCtrl.AddEffect2Actor");
					}
					result = num2;
				}
				else if (num == 11)
				{
					int num2;
					// With 11 arguments, the extra-data form also takes an Action<Transform> at
					// index 11. The type probe covers indices 7 to 11.
					if (TypeChecker.CheckTypes<bool, float, bool, EffectExtraData, Action<Transform>>(L, 7))
					{
						ActorEffectCtrl actorEffectCtrl = (ActorEffectCtrl)ToLua.CheckObject<ActorEffectCtrl>(L, 1);
						uint effectId = (uint)LuaDLL.luaL_checknumber(L, 2);
						float offset_Forward = (float)LuaDLL.luaL_checknumber(L, 3);
						float offset_Up = (float)LuaDLL.luaL_checknumber(L, 4);
						string path = ToLua.CheckString(L, 5);
						EnumBone bone = (EnumBone)ToLua.CheckObject(L, 6, typeof(EnumBone));
						bool isLoopEffect = LuaDLL.lua_toboolean(L, 7);
						float scaleMultiplier = (float)LuaDLL.lua_tonumber(L, 8);
						bool isNeedDestroy = LuaDLL.lua_toboolean(L, 9);
						EffectExtraData extraData = (EffectExtraData)ToLua.ToObject(L, 10);
						// The callback is read with ToObject because CheckTypes has already
						// accepted the slot as Action<Transform>.
						Action<Transform> otherDoAction = (Action<Transform>)ToLua.ToObject(L, 11);
						actorEffectCtrl.AddEffect2Actor(effectId, offset_Forward, offset_Up, path, bone, isLoopEffect, scaleMultiplier, isNeedDestroy, extraData, otherDoAction);
						num2 = 0;
					}
					else if (TypeChecker.CheckTypes<Vector3, Vector3, bool, float, bool>(L, 7))
					{
						ActorEffectCtrl actorEffectCtrl = (ActorEffectCtrl)ToLua.CheckObject<ActorEffectCtrl>(L, 1);
						uint effectId = (uint)LuaDLL.luaL_checknumber(L, 2);
						float offset_Forward = (float)LuaDLL.luaL_checknumber(L, 3);
						float offset_Up = (float)LuaDLL.luaL_checknumber(L, 4);
						string path = ToLua.CheckString(L, 5);
						EnumBone bone = (EnumBone)ToLua.CheckObject(L, 6, typeof(EnumBone));
						Vector3 scaleVector3 = ToLua.ToVector3(L, 7);
						Vector3 tagOffsetLoaclPos = ToLua.ToVector3(L, 8);
						bool isLoopEffect = LuaDLL.lua_toboolean(L, 9);
						float scaleMultiplier = (float)LuaDLL.lua_tonumber(L, 10);
						bool isNeedDestroy = LuaDLL.lua_toboolean(L, 11);
						actorEffectCtrl.AddEffect2Actor(effectId, offset_Forward, offset_Up, path, bone, scaleVector3, tagOffsetLoaclPos, isLoopEffect, scaleMultiplier, isNeedDestroy, null, null);
						num2 = 0;
					}
					else
					{
						// Eleven arguments that match neither pattern raise an error.
						num2 = LuaDLL.luaL_throw(L, "invalid arguments to method: ActorEffectCtrl.AddEffect2Actor");
					}
					result = num2;
				}
				else if (num == 12)
				{
					// Twelve arguments can only be the Vector3 form with extraData at index 12. No
					// type probe runs; the check functions raise an error on a wrong type.
					ActorEffectCtrl actorEffectCtrl = (ActorEffectCtrl)ToLua.CheckObject<ActorEffectCtrl>(L, 1);
					uint effectId = (uint)LuaDLL.luaL_checknumber(L, 2);
					float offset_Forward = (float)LuaDLL.luaL_checknumber(L, 3);
					float offset_Up = (float)LuaDLL.luaL_checknumber(L, 4);
					string path = ToLua.CheckString(L, 5);
					EnumBone bone = (EnumBone)ToLua.CheckObject(L, 6, typeof(EnumBone));
					// ToVector3 reads the vectors at indices 7 and 8 directly. Later slots go
					// through check functions.
					Vector3 scaleVector3 = ToLua.ToVector3(L, 7);
					Vector3 tagOffsetLoaclPos = ToLua.ToVector3(L, 8);
					bool isLoopEffect = LuaDLL.luaL_checkboolean(L, 9);
					float scaleMultiplier = (float)LuaDLL.luaL_checknumber(L, 10);
					bool isNeedDestroy = LuaDLL.luaL_checkboolean(L, 11);
					EffectExtraData extraData = (EffectExtraData)ToLua.CheckObject<EffectExtraData>(L, 12);
					actorEffectCtrl.AddEffect2Actor(effectId, offset_Forward, offset_Up, path, bone, scaleVector3, tagOffsetLoaclPos, isLoopEffect, scaleMultiplier, isNeedDestroy, extraData, null);
					result = 0;
				}
				else if (num == 13)
				{
					// Thirteen arguments add a callback at index 13 to the 12-argument form.
					ActorEffectCtrl actorEffectCtrl = (ActorEffectCtrl)ToLua.CheckObject<ActorEffectCtrl>(L, 1);
					uint effectId = (uint)LuaDLL.luaL_checknumber(L, 2);
					float offset_Forward = (float)LuaDLL.luaL_checknumber(L, 3);
					float offset_Up = (float)LuaDLL.luaL_checknumber(L, 4);
					string path = ToLua.CheckString(L, 5);
					EnumBone bone = (EnumBone)ToLua.CheckObject(L, 6, typeof(EnumBone));
					Vector3 scaleVector3 = ToLua.ToVector3(L, 7);
					Vector3 tagOffsetLoaclPos = ToLua.ToVector3(L, 8);
					bool isLoopEffect = LuaDLL.luaL_checkboolean(L, 9);
					float scaleMultiplier = (float)LuaDLL.luaL_checknumber(L, 10);
					bool isNeedDestroy = LuaDLL.luaL_checkboolean(L, 11);
					EffectExtraData extraData = (EffectExtraData)ToLua.CheckObject<EffectExtraData>(L, 12);
					// CheckDelegate turns the Lua value at index 13 into an Action<Transform> and
					// raises an error if it cannot.
					Action<Transform> otherDoAction = ToLua.CheckDelegate<Action<Transform>>(L, 13);
					actorEffectCtrl.AddEffect2Actor(effectId, offset_Forward, offset_Up, path, bone, scaleVector3, tagOffsetLoaclPos, isLoopEffect, scaleMultiplier, isNeedDestroy, extraData, otherDoAction);
					result = 0;
				}
				else
				{
					// Counts outside 8 to 13, such as 7 or 14, raise an error.
					result = LuaDLL.luaL_throw(L, "invalid arguments to method: ActorEffectCtrl.AddEffect2Actor");
				}
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Overload dispatcher for position-based effects. Every count maps to one form, so no type
	/// probing is needed. 9 and 10 arguments select the position-and-angle form, and 11 and 12 add
	/// two scale vectors. The even counts add a trailing Action&lt;Transform&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddEffect2Pos(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 9)
			{
				ActorEffectCtrl actorEffectCtrl = (ActorEffectCtrl)ToLua.CheckObject<ActorEffectCtrl>(L, 1);
				uint effectId = (uint)LuaDLL.luaL_checknumber(L, 2);
				float offset_Forward = (float)LuaDLL.luaL_checknumber(L, 3);
				float offset_Up = (float)LuaDLL.luaL_checknumber(L, 4);
				string path = ToLua.CheckString(L, 5);
				// Indices 6 and 7 hold the position and angle vectors, in that order.
				Vector3 pos = ToLua.ToVector3(L, 6);
				Vector3 angle = ToLua.ToVector3(L, 7);
				bool isLoopEffect = LuaDLL.luaL_checkboolean(L, 8);
				// In every AddEffect2Pos form, extraData goes through CheckObject, so a value of
				// the wrong type raises an error.
				EffectExtraData extraData = (EffectExtraData)ToLua.CheckObject<EffectExtraData>(L, 9);
				// The 9-argument form passes null for the callback.
				actorEffectCtrl.AddEffect2Pos(effectId, offset_Forward, offset_Up, path, pos, angle, isLoopEffect, extraData, null);
				result = 0;
			}
			else if (num == 10)
			{
				ActorEffectCtrl actorEffectCtrl = (ActorEffectCtrl)ToLua.CheckObject<ActorEffectCtrl>(L, 1);
				uint effectId = (uint)LuaDLL.luaL_checknumber(L, 2);
				float offset_Forward = (float)LuaDLL.luaL_checknumber(L, 3);
				float offset_Up = (float)LuaDLL.luaL_checknumber(L, 4);
				string path = ToLua.CheckString(L, 5);
				Vector3 pos = ToLua.ToVector3(L, 6);
				Vector3 angle = ToLua.ToVector3(L, 7);
				bool isLoopEffect = LuaDLL.luaL_checkboolean(L, 8);
				EffectExtraData extraData = (EffectExtraData)ToLua.CheckObject<EffectExtraData>(L, 9);
				// The 10-argument form reads the callback at index 10 and raises an error if the
				// value cannot become a delegate.
				Action<Transform> otherDoAction = ToLua.CheckDelegate<Action<Transform>>(L, 10);
				actorEffectCtrl.AddEffect2Pos(effectId, offset_Forward, offset_Up, path, pos, angle, isLoopEffect, extraData, otherDoAction);
				result = 0;
			}
			else if (num == 11)
			{
				ActorEffectCtrl actorEffectCtrl = (ActorEffectCtrl)ToLua.CheckObject<ActorEffectCtrl>(L, 1);
				uint effectId = (uint)LuaDLL.luaL_checknumber(L, 2);
				float offset_Forward = (float)LuaDLL.luaL_checknumber(L, 3);
				float offset_Up = (float)LuaDLL.luaL_checknumber(L, 4);
				string path = ToLua.CheckString(L, 5);
				Vector3 pos = ToLua.ToVector3(L, 6);
				Vector3 angle = ToLua.ToVector3(L, 7);
				// In the 11- and 12-argument forms, the two scale vectors take indices 8 and 9.
				// This pushes isLoopEffect from index 8 to 10 and extraData from index 9 to 11.
				Vector3 scaleVector = ToLua.ToVector3(L, 8);
				Vector3 scaleMultiplierVector = ToLua.ToVector3(L, 9);
				bool isLoopEffect = LuaDLL.luaL_checkboolean(L, 10);
				EffectExtraData extraData = (EffectExtraData)ToLua.CheckObject<EffectExtraData>(L, 11);
				actorEffectCtrl.AddEffect2Pos(effectId, offset_Forward, offset_Up, path, pos, angle, scaleVector, scaleMultiplierVector, isLoopEffect, extraData, null);
				result = 0;
			}
			else if (num == 12)
			{
				ActorEffectCtrl actorEffectCtrl = (ActorEffectCtrl)ToLua.CheckObject<ActorEffectCtrl>(L, 1);
				uint effectId = (uint)LuaDLL.luaL_checknumber(L, 2);
				float offset_Forward = (float)LuaDLL.luaL_checknumber(L, 3);
				float offset_Up = (float)LuaDLL.luaL_checknumber(L, 4);
				string path = ToLua.CheckString(L, 5);
				Vector3 pos = ToLua.ToVector3(L, 6);
				Vector3 angle = ToLua.ToVector3(L, 7);
				Vector3 scaleVector = ToLua.ToVector3(L, 8);
				Vector3 scaleMultiplierVector = ToLua.ToVector3(L, 9);
				bool isLoopEffect = LuaDLL.luaL_checkboolean(L, 10);
				EffectExtraData extraData = (EffectExtraData)ToLua.CheckObject<EffectExtraData>(L, 11);
				// The 12-argument form adds the callback at index 12.
				Action<Transform> otherDoAction = ToLua.CheckDelegate<Action<Transform>>(L, 12);
				actorEffectCtrl.AddEffect2Pos(effectId, offset_Forward, offset_Up, path, pos, angle, scaleVector, scaleMultiplierVector, isLoopEffect, extraData, otherDoAction);
				result = 0;
			}
			else
			{
				// Counts other than 9 to 12 raise an error.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ActorEffectCtrl.AddEffect2Pos");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes the instance and an effect id, then forwards to EffectPoint2Pos. It returns no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EffectPoint2Pos(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ActorEffectCtrl actorEffectCtrl = (ActorEffectCtrl)ToLua.CheckObject<ActorEffectCtrl>(L, 1);
			uint effectId = (uint)LuaDLL.luaL_checknumber(L, 2);
			actorEffectCtrl.EffectPoint2Pos(effectId);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes only the instance and calls RemoveAllEffect. It returns no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveAllEffect(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ActorEffectCtrl actorEffectCtrl = (ActorEffectCtrl)ToLua.CheckObject<ActorEffectCtrl>(L, 1);
			actorEffectCtrl.RemoveAllEffect();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes the instance and one boolean, then passes it to RefreshEffectsRunState. Compare
	/// RefreshEffectRunState, which also takes an instance id.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshEffectsRunState(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ActorEffectCtrl actorEffectCtrl = (ActorEffectCtrl)ToLua.CheckObject<ActorEffectCtrl>(L, 1);
			bool isRun = LuaDLL.luaL_checkboolean(L, 2);
			actorEffectCtrl.RefreshEffectsRunState(isRun);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes the instance and an effect id, then calls StopAndRemoveEffect. It returns no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopAndRemoveEffect(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ActorEffectCtrl actorEffectCtrl = (ActorEffectCtrl)ToLua.CheckObject<ActorEffectCtrl>(L, 1);
			uint effectId = (uint)LuaDLL.luaL_checknumber(L, 2);
			actorEffectCtrl.StopAndRemoveEffect(effectId);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes the instance and a boolean pause flag, then calls PauseAllEffect. It returns no
	/// values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PauseAllEffect(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ActorEffectCtrl actorEffectCtrl = (ActorEffectCtrl)ToLua.CheckObject<ActorEffectCtrl>(L, 1);
			bool isPause = LuaDLL.luaL_checkboolean(L, 2);
			actorEffectCtrl.PauseAllEffect(isPause);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes the instance and a boolean visibility flag, then calls VisibleEffect. It returns no
	/// values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int VisibleEffect(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ActorEffectCtrl actorEffectCtrl = (ActorEffectCtrl)ToLua.CheckObject<ActorEffectCtrl>(L, 1);
			bool visible = LuaDLL.luaL_checkboolean(L, 2);
			actorEffectCtrl.VisibleEffect(visible);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes the instance and a time value, and returns one boolean to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsNeedUpdate(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ActorEffectCtrl actorEffectCtrl = (ActorEffectCtrl)ToLua.CheckObject<ActorEffectCtrl>(L, 1);
			// The Lua number is a double and is narrowed to float here before the call.
			float nowTime = (float)LuaDLL.luaL_checknumber(L, 2);
			bool b = actorEffectCtrl.IsNeedUpdate(nowTime);
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes only the instance and calls Update. It returns no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ActorEffectCtrl actorEffectCtrl = (ActorEffectCtrl)ToLua.CheckObject<ActorEffectCtrl>(L, 1);
			actorEffectCtrl.Update();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Needs exactly three values: the instance, a numeric function id and a StateVar. It pushes
	/// the boolean that SendMessage returns, so it returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendMessage(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ActorEffectCtrl actorEffectCtrl = (ActorEffectCtrl)ToLua.CheckObject<ActorEffectCtrl>(L, 1);
			// As with effect ids, the cast to uint drops any fraction.
			uint funId = (uint)LuaDLL.luaL_checknumber(L, 2);
			StateVar pbStateVar = (StateVar)ToLua.CheckObject<StateVar>(L, 3);
			bool b = actorEffectCtrl.SendMessage(funId, pbStateVar);
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes only the instance and calls RefreshLoopEffectVisible. It returns no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshLoopEffectVisible(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ActorEffectCtrl actorEffectCtrl = (ActorEffectCtrl)ToLua.CheckObject<ActorEffectCtrl>(L, 1);
			actorEffectCtrl.RefreshLoopEffectVisible();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes the instance, an instance id and a run flag, and forwards them to
	/// RefreshEffectRunState. Any other count raises an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshEffectRunState(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ActorEffectCtrl actorEffectCtrl = (ActorEffectCtrl)ToLua.CheckObject<ActorEffectCtrl>(L, 1);
			uint instanceId = (uint)LuaDLL.luaL_checknumber(L, 2);
			bool isRun = LuaDLL.luaL_checkboolean(L, 3);
			actorEffectCtrl.RefreshEffectRunState(instanceId, isRun);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// maxLoadingCount is static, so the getter reads no stack arguments. It pushes the field as a
	/// Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_maxLoadingCount(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushinteger(L, ActorEffectCtrl.maxLoadingCount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// isShowEffect is static, so the getter reads no stack arguments. It pushes the field as a
	/// boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isShowEffect(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushboolean(L, ActorEffectCtrl.isShowEffect);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Getter for the per-instance IsPause property. obj is declared outside the try block so the
	/// catch can hand it to toluaL_exception.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsPause(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			bool isPause = ((ActorEffectCtrl)obj).IsPause;
			LuaDLL.lua_pushboolean(L, isPause);
			result = 1;
		}
		catch (Exception e)
		{
			// Passes obj and the nil-index message along with the exception, so the Lua error can
			// name the nil-instance case.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsPause on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for the shared maxLoadingCount. The new value sits at stack index 2, and index 1 is
	/// not read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_maxLoadingCount(IntPtr L)
	{
		int result;
		try
		{
			// The cast to int drops any fraction, so setting 3.9 stores 3.
			ActorEffectCtrl.maxLoadingCount = (int)LuaDLL.luaL_checknumber(L, 2);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Setter for the shared isShowEffect flag. It reads the boolean at index 2 and raises an error
	/// if the value is not a boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isShowEffect(IntPtr L)
	{
		int result;
		try
		{
			ActorEffectCtrl.isShowEffect = LuaDLL.luaL_checkboolean(L, 2);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Setter for the per-instance IsPause. It reads the instance at index 1 and the boolean at
	/// index 2. obj sits outside the try block so the catch can report the nil case.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsPause(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ActorEffectCtrl actorEffectCtrl = (ActorEffectCtrl)obj;
			bool isPause = LuaDLL.luaL_checkboolean(L, 2);
			actorEffectCtrl.IsPause = isPause;
			result = 0;
		}
		catch (Exception e)
		{
			// As in the getter, a failure passes obj and the nil-index message to
			// toluaL_exception.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsPause on a nil value");
		}
		return result;
	}
}

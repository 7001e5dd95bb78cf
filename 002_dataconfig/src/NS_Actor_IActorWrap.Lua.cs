/*
 * Connects Lua calls to the members of NS_Actor.IActor. Most callbacks take the actor from stack
 * slot 1, read the remaining Lua arguments with the small Arg helpers, call the member of the same
 * name and push any result. Method callbacks run inside CallActor, which rejects argument counts
 * outside a fixed range and turns exceptions into Lua errors; each body then uses the count to
 * fill optional parameters with defaults. Instance property getters run inside GetActorVar and
 * always push one value. Members with ref float parameters take three numbers from Lua as starting
 * values and hand the updated triple back through PushXYZ.
 */
using System;
using LuaInterface;

/// <summary>
/// Wrapper functions that Register (NS_Actor_IActorWrap.cs) names but none of the wrap's other
/// pieces hold: they hand the Lua arguments on to the NS_Actor.IActor members of the same names
/// (optional arguments by count, with the members' defaults; ref arguments come back as results).
/// </summary>
public partial class NS_Actor_IActorWrap
{
	/// <summary>
	/// Slot 1 holds the receiver, which a Lua colon call such as actor:Alive() passes implicitly.
	/// Every method wrapper calls this inside its CallActor body, so a bad receiver is reported the
	/// same way as any other argument failure.
	/// </summary>
	static NS_Actor.IActor ArgActor(IntPtr L) { return ToLua.CheckObject<NS_Actor.IActor>(L, 1); }
	/// <summary>
	/// Lua numbers arrive as doubles and the cast to uint truncates them, so 3.9 becomes 3.
	/// </summary>
	static uint ArgU(IntPtr L, int pos) { return (uint)LuaDLL.luaL_checknumber(L, pos); }
	/// <summary>
	/// Narrows the Lua double to float. The wrappers use it for coordinates, scales, distances and
	/// the single argument of UpdateComponents.
	/// </summary>
	static float ArgF(IntPtr L, int pos) { return (float)LuaDLL.luaL_checknumber(L, pos); }
	static bool ArgB(IntPtr L, int pos) { return LuaDLL.luaL_checkboolean(L, pos); }
	/// <summary>
	/// Reads the object at pos as the exact List&lt;T&gt; type the target member expects, for
	/// example List&lt;uint&gt; for RemoveBatchBuff and List&lt;cs.SingleBuffInfo&gt; for
	/// RefreshAllBuf.
	/// </summary>
	static System.Collections.Generic.List<T> ArgList<T>(IntPtr L, int pos) { return (System.Collections.Generic.List<T>)ToLua.CheckObject(L, pos, typeof(System.Collections.Generic.List<T>)); }

	/// <summary>
	/// Returns 3 because that is the count of Lua results pushed. Wrappers can therefore end with
	/// return PushXYZ(...), and Lua receives three separate values, as in local x, y, z =
	/// actor:GetPositionXYZ(0, 0, 0).
	/// </summary>
	static int PushXYZ(IntPtr L, float x, float y, float z)
	{
		LuaDLL.lua_pushnumber(L, x);
		LuaDLL.lua_pushnumber(L, y);
		LuaDLL.lua_pushnumber(L, z);
		return 3;
	}

	/// <summary>Runs body with the argument count when it lies in [min, max]; errors become Lua errors.</summary>
	static int CallActor(IntPtr L, string name, int min, int max, Func<int, int> body)
	{
		try
		{
			// lua_gettop counts the receiver in slot 1, so min and max include it. The range 3 to
			// 6 for AddBuffOrPerf means the actor, two required arguments and up to three optional
			// ones.
			int count = LuaDLL.lua_gettop(L);
			// This check runs before body, so body can read every slot up to count without its own
			// bounds check. RemoveBuffOrPerf, with range 2 to 2, rejects a call that passes a
			// third value.
			if (count < min || count > max)
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Actor.IActor." + name);
			}
			// body returns how many values it pushed: 0 for void members, 1 for a single result
			// and 3 when it ends with PushXYZ.
			return body(count);
		}
		catch (Exception e)
		{
			// This also catches exceptions thrown by the Arg helpers and by the actor member
			// itself, so they reach Lua as errors rather than as managed exceptions.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>Pushes a property of the actor in slot 1; a nil actor gives tolua's nil-index error.</summary>
	static int GetActorVar(IntPtr L, string name, Action<NS_Actor.IActor> push)
	{
		// Declared outside the try so that the catch can pass whatever was read from slot 1,
		// possibly null, to toluaL_exception together with the index message.
		object obj = null;
		try
		{
			// ToObject does no type check, unlike the CheckObject calls in the method wrappers. A
			// value that is not an actor fails at the cast with InvalidCastException, and a nil
			// fails inside push when the member is read.
			obj = ToLua.ToObject(L, 1);
			push((NS_Actor.IActor)obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index " + name + " on a nil value");
		}
	}

	/// <summary>
	/// Optional arguments are filled by count. With c = 3 the call is AddBuffOrPerf(id, actor, 1,
	/// false, 1); with c = 5, slots 4 and 5 come from Lua and the last parameter stays 1. Because
	/// &amp;&amp; and ?: short-circuit, slots past count are never read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddBuffOrPerf(IntPtr L) { return CallActor(L, "AddBuffOrPerf", 3, 6, c => { ArgActor(L).AddBuffOrPerf(ArgU(L, 2), ToLua.CheckObject<NS_Actor.IActor>(L, 3), c > 3 ? ArgU(L, 4) : 1, c > 4 && ArgB(L, 5), c > 5 ? ArgU(L, 6) : 1); return 0; }); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveBuffOrPerf(IntPtr L) { return CallActor(L, "RemoveBuffOrPerf", 2, 2, c => { ArgActor(L).RemoveBuffOrPerf(ArgU(L, 2)); return 0; }); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveChangeBodyBuff(IntPtr L) { return CallActor(L, "RemoveChangeBodyBuff", 1, 1, c => { ArgActor(L).RemoveChangeBodyBuff(); return 0; }); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveBatchBuff(IntPtr L) { return CallActor(L, "RemoveBatchBuff", 2, 2, c => { ArgActor(L).RemoveBatchBuff(ArgList<uint>(L, 2)); return 0; }); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshAllBuf(IntPtr L) { return CallActor(L, "RefreshAllBuf", 2, 2, c => { ArgActor(L).RefreshAllBuf(ArgList<cs.SingleBuffInfo>(L, 2)); return 0; }); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshBuffWithBuffInfoList(IntPtr L) { return CallActor(L, "RefreshBuffWithBuffInfoList", 6, 6, c => { ArgActor(L).RefreshBuffWithBuffInfoList(ArgList<uint>(L, 2), ArgList<uint>(L, 3), ArgList<uint>(L, 4), ArgList<uint>(L, 5), ArgList<LuaInteger64>(L, 6)); return 0; }); }

	/// <summary>
	/// When Lua passes only the actor and two numbers, the member gets 1, 1 and a null IActor for
	/// its last three parameters. A sixth value is checked as an IActor only when it is present.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshSingleBuff(IntPtr L) { return CallActor(L, "RefreshSingleBuff", 3, 6, c => { ArgActor(L).RefreshSingleBuff(ArgU(L, 2), ArgU(L, 3), c > 3 ? ArgU(L, 4) : 1, c > 4 ? ArgU(L, 5) : 1, c > 5 ? ToLua.CheckObject<NS_Actor.IActor>(L, 6) : null); return 0; }); }

	/// <summary>
	/// Slot 3 defaults to true, because c &lt; 3 short-circuits the ||, and slot 4 defaults to
	/// false. So actor:GetOnRide(id) calls GetOnRide(id, true, false), and the member's result is
	/// the one Lua value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOnRide(IntPtr L) { return CallActor(L, "GetOnRide", 2, 4, c => { ToLua.Push(L, ArgActor(L).GetOnRide(ArgU(L, 2), c < 3 || ArgB(L, 3), c > 3 && ArgB(L, 4))); return 1; }); }

	/// <summary>
	/// With no extra argument the flag is true; actor:GetOffRide(false) is the only way to pass
	/// false.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOffRide(IntPtr L) { return CallActor(L, "GetOffRide", 1, 2, c => { ToLua.Push(L, ArgActor(L).GetOffRide(c < 2 || ArgB(L, 2))); return 1; }); }

	/// <summary>
	/// Uses the same defaulting as GetOnRide: the flag in slot 3 is true unless Lua supplies it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartDance(IntPtr L) { return CallActor(L, "StartDance", 2, 3, c => { ToLua.Push(L, ArgActor(L).StartDance(ArgU(L, 2), c < 3 || ArgB(L, 3))); return 1; }); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EndDance(IntPtr L) { return CallActor(L, "EndDance", 1, 2, c => { ToLua.Push(L, ArgActor(L).EndDance(c < 2 || ArgB(L, 2))); return 1; }); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Alive(IntPtr L) { return CallActor(L, "Alive", 1, 1, c => { ArgActor(L).Alive(); return 0; }); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Died(IntPtr L) { return CallActor(L, "Died", 1, 1, c => { ArgActor(L).Died(); return 0; }); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsAlive(IntPtr L) { return CallActor(L, "IsAlive", 1, 1, c => { ToLua.Push(L, ArgActor(L).IsAlive()); return 1; }); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsDied(IntPtr L) { return CallActor(L, "IsDied", 1, 1, c => { ToLua.Push(L, ArgActor(L).IsDied()); return 1; }); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DieAction(IntPtr L) { return CallActor(L, "DieAction", 1, 1, c => { ArgActor(L).DieAction(); return 0; }); }

	/// <summary>
	/// Slot 2 is read with ToVector3 rather than a Check call, and the flag in slot 3 defaults to
	/// false when absent.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddDetlaPostion(IntPtr L) { return CallActor(L, "AddDetlaPostion", 2, 3, c => { ArgActor(L).AddDetlaPostion(ToLua.ToVector3(L, 2), c > 2 && ArgB(L, 3)); return 0; }); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearDetlaPos(IntPtr L) { return CallActor(L, "ClearDetlaPos", 1, 1, c => { ArgActor(L).ClearDetlaPos(); return 0; }); }

	/// <summary>
	/// The flag defaults to false when Lua gives only the direction. SetDirXYZ, by contrast,
	/// requires its boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetDir(IntPtr L) { return CallActor(L, "SetDir", 2, 3, c => { ArgActor(L).SetDir(ToLua.ToVector3(L, 2), c > 2 && ArgB(L, 3)); return 0; }); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetDirLockYZ(IntPtr L) { return CallActor(L, "SetDirLockYZ", 2, 2, c => { ArgActor(L).SetDirLockYZ(ToLua.ToVector3(L, 2)); return 0; }); }

	/// <summary>
	/// Two Lua forms share this name. With only the actor (c = 1) it pushes the result of the
	/// no-argument overload; with c = 4 it calls the ref overload and returns three numbers. A
	/// count of 2 or 3 passes CallActor's range of 1 to 4 but is rejected here with the same
	/// message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDir(IntPtr L) { return CallActor(L, "GetDir", 1, 4, c => { if (c == 1) { ToLua.Push(L, ArgActor(L).GetDir()); return 1; } if (c < 4) return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Actor.IActor.GetDir"); float x = ArgF(L, 2), y = ArgF(L, 3), z = ArgF(L, 4); ArgActor(L).GetDir(ref x, ref y, ref z); return PushXYZ(L, x, y, z); }); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DestroyModelObj(IntPtr L) { return CallActor(L, "DestroyModelObj", 1, 1, c => { ArgActor(L).DestroyModelObj(); return 0; }); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearData(IntPtr L) { return CallActor(L, "ClearData", 1, 1, c => { ArgActor(L).ClearData(); return 0; }); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetFightState(IntPtr L) { return CallActor(L, "SetFightState", 2, 2, c => { ArgActor(L).SetFightState(ArgB(L, 2)); return 0; }); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L) { return CallActor(L, "Initialize", 1, 1, c => { ArgActor(L).Initialize(); return 0; }); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Uninitialize(IntPtr L) { return CallActor(L, "Uninitialize", 1, 1, c => { ArgActor(L).Uninitialize(); return 0; }); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UninitAnimator(IntPtr L) { return CallActor(L, "UninitAnimator", 1, 1, c => { ArgActor(L).UninitAnimator(); return 0; }); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddComponent(IntPtr L) { return CallActor(L, "AddComponent", 2, 2, c => { ToLua.Push(L, ArgActor(L).AddComponent(ToLua.CheckObject<BaseComponent>(L, 2))); return 1; }); }

	/// <summary>
	/// The argument is read by CheckObject with an explicit type and then unboxed to ComponentType.
	/// GetComponent reads its argument the same way.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveComponent(IntPtr L) { return CallActor(L, "RemoveComponent", 2, 2, c => { ArgActor(L).RemoveComponent((ComponentType)ToLua.CheckObject(L, 2, typeof(ComponentType))); return 0; }); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateComponents(IntPtr L) { return CallActor(L, "UpdateComponents", 2, 2, c => { ArgActor(L).UpdateComponents(ArgF(L, 2)); return 0; }); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetComponent(IntPtr L) { return CallActor(L, "GetComponent", 2, 2, c => { ToLua.Push(L, ArgActor(L).GetComponent((ComponentType)ToLua.CheckObject(L, 2, typeof(ComponentType)))); return 1; }); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAllComponents(IntPtr L) { return CallActor(L, "RemoveAllComponents", 1, 1, c => { ArgActor(L).RemoveAllComponents(); return 0; }); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReplaceAnimatorClip(IntPtr L) { return CallActor(L, "ReplaceAnimatorClip", 3, 3, c => { ArgActor(L).ReplaceAnimatorClip(ToLua.CheckString(L, 2), ToLua.CheckString(L, 3)); return 0; }); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReplaceAnimatorClipUnLoad(IntPtr L) { return CallActor(L, "ReplaceAnimatorClipUnLoad", 3, 3, c => { ArgActor(L).ReplaceAnimatorClipUnLoad(ToLua.CheckString(L, 2), ToLua.CheckString(L, 3)); return 0; }); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L) { return CallActor(L, "Reset", 1, 1, c => { ArgActor(L).Reset(); return 0; }); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnableAllComponents(IntPtr L) { return CallActor(L, "EnableAllComponents", 1, 1, c => { ArgActor(L).EnableAllComponents(); return 0; }); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DisableAllComponents(IntPtr L) { return CallActor(L, "DisableAllComponents", 1, 1, c => { ArgActor(L).DisableAllComponents(); return 0; }); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetByBodyChange(IntPtr L) { return CallActor(L, "ResetByBodyChange", 1, 1, c => { ArgActor(L).ResetByBodyChange(); return 0; }); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshAfterAnimatorChange(IntPtr L) { return CallActor(L, "RefreshAfterAnimatorChange", 1, 1, c => { ArgActor(L).RefreshAfterAnimatorChange(); return 0; }); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsNeedDoSrvSkill(IntPtr L) { return CallActor(L, "IsNeedDoSrvSkill", 1, 1, c => { ToLua.Push(L, ArgActor(L).IsNeedDoSrvSkill()); return 1; }); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsNeedDoSrvHitSkill(IntPtr L) { return CallActor(L, "IsNeedDoSrvHitSkill", 1, 1, c => { ToLua.Push(L, ArgActor(L).IsNeedDoSrvHitSkill()); return 1; }); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsModelHide(IntPtr L) { return CallActor(L, "IsModelHide", 1, 1, c => { ToLua.Push(L, ArgActor(L).IsModelHide()); return 1; }); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsNeedShowEffect(IntPtr L) { return CallActor(L, "IsNeedShowEffect", 1, 1, c => { ToLua.Push(L, ArgActor(L).IsNeedShowEffect()); return 1; }); }

	/// <summary>
	/// All four slots are required. The three numbers only seed the ref variables, and whatever the
	/// member leaves in them is returned, so local x, y, z = actor:GetPositionXYZ(0, 0, 0) yields
	/// three results while the Lua arguments stay unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPositionXYZ(IntPtr L) { return CallActor(L, "GetPositionXYZ", 4, 4, c => { float x = ArgF(L, 2), y = ArgF(L, 3), z = ArgF(L, 4); ArgActor(L).GetPositionXYZ(ref x, ref y, ref z); return PushXYZ(L, x, y, z); }); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDistanceXZ(IntPtr L) { return CallActor(L, "GetDistanceXZ", 3, 3, c => { ToLua.Push(L, ArgActor(L).GetDistanceXZ(ArgF(L, 2), ArgF(L, 3))); return 1; }); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetPositionXYZ(IntPtr L) { return CallActor(L, "SetPositionXYZ", 4, 4, c => { ArgActor(L).SetPositionXYZ(ArgF(L, 2), ArgF(L, 3), ArgF(L, 4)); return 0; }); }

	/// <summary>
	/// The fourth float defaults to 10, so actor:SetAdjustPosition(1, 2, 3) calls
	/// SetAdjustPosition(1, 2, 3, 10).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAdjustPosition(IntPtr L) { return CallActor(L, "SetAdjustPosition", 4, 5, c => { ArgActor(L).SetAdjustPosition(ArgF(L, 2), ArgF(L, 3), ArgF(L, 4), c > 4 ? ArgF(L, 5) : 10); return 0; }); }

	/// <summary>
	/// Uses the same seed-and-return pattern as GetPositionXYZ: three numbers in, three updated
	/// numbers out.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRotationXYZ(IntPtr L) { return CallActor(L, "GetRotationXYZ", 4, 4, c => { float x = ArgF(L, 2), y = ArgF(L, 3), z = ArgF(L, 4); ArgActor(L).GetRotationXYZ(ref x, ref y, ref z); return PushXYZ(L, x, y, z); }); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHeadPosXYZ(IntPtr L) { return CallActor(L, "GetHeadPosXYZ", 4, 4, c => { float x = ArgF(L, 2), y = ArgF(L, 3), z = ArgF(L, 4); ArgActor(L).GetHeadPosXYZ(ref x, ref y, ref z); return PushXYZ(L, x, y, z); }); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHurtPosXYZ(IntPtr L) { return CallActor(L, "GetHurtPosXYZ", 4, 4, c => { float x = ArgF(L, 2), y = ArgF(L, 3), z = ArgF(L, 4); ArgActor(L).GetHurtPosXYZ(ref x, ref y, ref z); return PushXYZ(L, x, y, z); }); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetModelScaleXYZ(IntPtr L) { return CallActor(L, "SetModelScaleXYZ", 4, 4, c => { ArgActor(L).SetModelScaleXYZ(ArgF(L, 2), ArgF(L, 3), ArgF(L, 4)); return 0; }); }

	/// <summary>
	/// The range is exactly 5, so the trailing boolean cannot be omitted here, unlike the flag of
	/// SetDir.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetDirXYZ(IntPtr L) { return CallActor(L, "SetDirXYZ", 5, 5, c => { ArgActor(L).SetDirXYZ(ArgF(L, 2), ArgF(L, 3), ArgF(L, 4), ArgB(L, 5)); return 0; }); }

	/// <summary>
	/// Each get_ wrapper reads one member of the actor in slot 1 through GetActorVar. C# overload
	/// resolution picks the ToLua.Push overload from the member's static type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ForceUpdate(IntPtr L) { return GetActorVar(L, "ForceUpdate", o => ToLua.Push(L, o.ForceUpdate)); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SqrDist2HeroNoY(IntPtr L) { return GetActorVar(L, "SqrDist2HeroNoY", o => ToLua.Push(L, o.SqrDist2HeroNoY)); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LogicResPath(IntPtr L) { return GetActorVar(L, "LogicResPath", o => ToLua.Push(L, o.LogicResPath)); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_followPos(IntPtr L) { return GetActorVar(L, "followPos", o => ToLua.Push(L, o.followPos)); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_modelType(IntPtr L) { return GetActorVar(L, "modelType", o => ToLua.Push(L, o.modelType)); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_IsHero(IntPtr L) { return GetActorVar(L, "m_IsHero", o => ToLua.Push(L, o.m_IsHero)); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_IsMonster(IntPtr L) { return GetActorVar(L, "m_IsMonster", o => ToLua.Push(L, o.m_IsMonster)); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_IsIgnore(IntPtr L) { return GetActorVar(L, "m_IsIgnore", o => ToLua.Push(L, o.m_IsIgnore)); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_actorStateCtrl(IntPtr L) { return GetActorVar(L, "actorStateCtrl", o => ToLua.Push(L, o.actorStateCtrl)); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_playerConllsionCtrl(IntPtr L) { return GetActorVar(L, "playerConllsionCtrl", o => ToLua.Push(L, o.playerConllsionCtrl)); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroCollisionMgrCtrl(IntPtr L) { return GetActorVar(L, "heroCollisionMgrCtrl", o => ToLua.Push(L, o.heroCollisionMgrCtrl)); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showEffectByGrass(IntPtr L) { return GetActorVar(L, "showEffectByGrass", o => ToLua.Push(L, o.showEffectByGrass)); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gameObject(IntPtr L) { return GetActorVar(L, "gameObject", o => ToLua.Push(L, o.gameObject)); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_transForm(IntPtr L) { return GetActorVar(L, "transForm", o => ToLua.Push(L, o.transForm)); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ModelObj(IntPtr L) { return GetActorVar(L, "ModelObj", o => ToLua.Push(L, o.ModelObj)); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurSpeed(IntPtr L) { return GetActorVar(L, "CurSpeed", o => ToLua.Push(L, o.CurSpeed)); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WalkSpeed(IntPtr L) { return GetActorVar(L, "WalkSpeed", o => ToLua.Push(L, o.WalkSpeed)); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetBlackBoard(IntPtr L) { return GetActorVar(L, "GetBlackBoard", o => ToLua.Push(L, o.GetBlackBoard)); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsHero(IntPtr L) { return GetActorVar(L, "IsHero", o => ToLua.Push(L, o.IsHero)); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsPlayer(IntPtr L) { return GetActorVar(L, "IsPlayer", o => ToLua.Push(L, o.IsPlayer)); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsMonster(IntPtr L) { return GetActorVar(L, "IsMonster", o => ToLua.Push(L, o.IsMonster)); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsRider(IntPtr L) { return GetActorVar(L, "IsRider", o => ToLua.Push(L, o.IsRider)); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsBeast(IntPtr L) { return GetActorVar(L, "IsBeast", o => ToLua.Push(L, o.IsBeast)); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RiderPlayerActor(IntPtr L) { return GetActorVar(L, "RiderPlayerActor", o => ToLua.Push(L, o.RiderPlayerActor)); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsFollower(IntPtr L) { return GetActorVar(L, "IsFollower", o => ToLua.Push(L, o.IsFollower)); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsFenShen(IntPtr L) { return GetActorVar(L, "IsFenShen", o => ToLua.Push(L, o.IsFenShen)); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BeastID(IntPtr L) { return GetActorVar(L, "BeastID", o => ToLua.Push(L, o.BeastID)); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsPet(IntPtr L) { return GetActorVar(L, "IsPet", o => ToLua.Push(L, o.IsPet)); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsIgnore(IntPtr L) { return GetActorVar(L, "IsIgnore", o => ToLua.Push(L, o.IsIgnore)); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsHeroWatch(IntPtr L) { return GetActorVar(L, "IsHeroWatch", o => ToLua.Push(L, o.IsHeroWatch)); }

	/// <summary>
	/// Reads a static member of IActor, so this getter needs no actor in slot 1 and has no
	/// try/catch. The value is pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EFFECT_SHOW_RANGE(IntPtr L)
	{
		LuaDLL.lua_pushinteger(L, NS_Actor.IActor.EFFECT_SHOW_RANGE);
		return 1;
	}
}

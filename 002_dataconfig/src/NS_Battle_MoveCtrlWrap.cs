/*
 * Exposes NS_Battle.MoveCtrl to Lua scripts through the ToLua binding layer. Register builds a Lua
 * class table by pairing each name with a static callback. Each callback reads its arguments from
 * the Lua stack, checks them, calls the matching MoveCtrl member, pushes any result and returns
 * how many values it pushed. Exceptions raised inside a callback are caught and turned into Lua
 * errors, so a managed exception never unwinds into the native Lua caller. Every RegFunction and
 * RegVar call must sit between BeginClass and EndClass to attach to this class.
 */
using System;
using LuaInterface;
using NS_Battle;
using NS_SkillSys;
using UnityEngine;
using NS_Actor;
/// <summary>
/// Holds no state of its own; every callback receives only the raw Lua state pointer and finds its
/// receiver and arguments on that state's stack.
/// </summary>
public class NS_Battle_MoveCtrlWrap
{
	public static void Register(LuaState L)
	{
		// Registers MoveCtrl with System.Object as its base type, and each following registration
		// attaches to this class until EndClass closes it.
		L.BeginClass(typeof(NS_Battle.MoveCtrl), typeof(System.Object));
		L.RegFunction("SetSeabedMoveY", SetSeabedMoveY);
		L.RegFunction("Update", Update);
		L.RegFunction("Init", Init);
		L.RegFunction("DeInit", DeInit);
		L.RegFunction("ForceDir", ForceDir);
		L.RegFunction("SetSrvMsgActive", SetSrvMsgActive);
		L.RegFunction("GetSrvMsgActive", GetSrvMsgActive);
		L.RegFunction("SetSyncFrequency", SetSyncFrequency);
		L.RegFunction("OnSeabedMove", OnSeabedMove);
		L.RegFunction("OnSeabedMoveByFindWay", OnSeabedMoveByFindWay);
		L.RegFunction("OnSeabedMoveEnd", OnSeabedMoveEnd);
		L.RegFunction("BeastMoveMsgSync", BeastMoveMsgSync);
		L.RegFunction("BeastMoveEndMsgSync", BeastMoveEndMsgSync);
		L.RegFunction("StartLock", StartLock);
		L.RegFunction("ClearLock", ClearLock);
		L.RegFunction("IsInnerLock", IsInnerLock);
		// "New" routes construction through the zero-argument constructor wrapper, and __tostring
		// uses ToLua's generic conversion instead of a wrapper of its own.
		L.RegFunction("New", _CreateNS_Battle_MoveCtrl);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// A RegVar with a getter and a setter is readable and writable from Lua, while a null
		// setter makes the field read-only from Lua; Instance through IsLock below are read-only,
		// apart from DirLock, MoveLock, SeabedMoveY, AngleSpeed, JiggleDir and yMove.
		L.RegVar("m_moc", get_m_moc, set_m_moc);
		// Instance is static, so its getter reads nothing from the stack.
		L.RegVar("Instance", get_Instance, null);
		L.RegVar("GetSkillCtrl", get_GetSkillCtrl, null);
		L.RegVar("GetMoc", get_GetMoc, null);
		L.RegVar("IsCanMove", get_IsCanMove, null);
		L.RegVar("DirLock", get_DirLock, set_DirLock);
		L.RegVar("MoveLock", get_MoveLock, set_MoveLock);
		L.RegVar("SeabedMoveY", get_SeabedMoveY, set_SeabedMoveY);
		L.RegVar("IsCanChangeDir", get_IsCanChangeDir, null);
		L.RegVar("JiggleInput", get_JiggleInput, null);
		L.RegVar("IsInReqPos", get_IsInReqPos, null);
		L.RegVar("Dir", get_Dir, null);
		L.RegVar("AngleSpeed", get_AngleSpeed, set_AngleSpeed);
		L.RegVar("JiggleDir", get_JiggleDir, set_JiggleDir);
		L.RegVar("yMove", get_yMove, set_yMove);
		L.RegVar("IsLock", get_IsLock, null);
		L.EndClass();
	}
	
	/// <summary>
	/// Constructor callback: only the argument-free form is accepted, so MoveCtrl.New() pushes one
	/// new object and returns 1, while MoveCtrl.New(5) raises a Lua error naming the method.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNS_Battle_MoveCtrl(IntPtr L)
	{
		try
		{
			// The stack height equals the number of arguments Lua passed to New.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				MoveCtrl obj = new MoveCtrl();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Battle.MoveCtrl.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Instance-method wrappers count the receiver as an argument, so a method with one parameter
	/// requires exactly 2 stack slots; a Lua call such as obj:SetSeabedMoveY(true) supplies obj at
	/// slot 1 and true at slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSeabedMoveY(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// CheckObject ensures slot 1 holds a MoveCtrl before the call, so a wrong receiver
			// becomes a Lua error and not an invalid cast later.
			NS_Battle.MoveCtrl obj = (NS_Battle.MoveCtrl)ToLua.CheckObject<NS_Battle.MoveCtrl>(L, 1);
			// The argument is read with a boolean check rather than Lua truthiness conversion.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetSeabedMoveY(arg0);
			// Returning 0 tells Lua the method produced no results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Battle.MoveCtrl obj = (NS_Battle.MoveCtrl)ToLua.CheckObject<NS_Battle.MoveCtrl>(L, 1);
			// Lua numbers arrive as double and are narrowed to float here, so a value such as 0.1
			// becomes the nearest float before Update sees it.
			System.Single arg0 = (System.Single)LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Battle.MoveCtrl obj = (NS_Battle.MoveCtrl)ToLua.CheckObject<NS_Battle.MoveCtrl>(L, 1);
			// The second slot must hold an object usable as IActor; CheckObject checks it before
			// Init runs.
			IActor arg0 = (IActor)ToLua.CheckObject<IActor>(L, 2);
			obj.Init(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DeInit(IntPtr L)
	{
		try
		{
			// Methods without parameters require exactly one slot, the receiver itself.
			ToLua.CheckArgsCount(L, 1);
			NS_Battle.MoveCtrl obj = (NS_Battle.MoveCtrl)ToLua.CheckObject<NS_Battle.MoveCtrl>(L, 1);
			obj.DeInit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ForceDir(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Battle.MoveCtrl obj = (NS_Battle.MoveCtrl)ToLua.CheckObject<NS_Battle.MoveCtrl>(L, 1);
			// Converts the Lua-side vector in slot 2 into a Vector3 struct, which ForceDir
			// receives by value.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.ForceDir(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSrvMsgActive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Battle.MoveCtrl obj = (NS_Battle.MoveCtrl)ToLua.CheckObject<NS_Battle.MoveCtrl>(L, 1);
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetSrvMsgActive(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSrvMsgActive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Battle.MoveCtrl obj = (NS_Battle.MoveCtrl)ToLua.CheckObject<NS_Battle.MoveCtrl>(L, 1);
			// The returned bool is pushed as a Lua boolean, and returning 1 makes it the single
			// result of the Lua call.
			System.Boolean o = obj.GetSrvMsgActive();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSyncFrequency(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Battle.MoveCtrl obj = (NS_Battle.MoveCtrl)ToLua.CheckObject<NS_Battle.MoveCtrl>(L, 1);
			// The frequency is narrowed from double to float, as in Update.
			System.Single arg0 = (System.Single)LuaDLL.luaL_checknumber(L, 2);
			obj.SetSyncFrequency(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnSeabedMove(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Battle.MoveCtrl obj = (NS_Battle.MoveCtrl)ToLua.CheckObject<NS_Battle.MoveCtrl>(L, 1);
			// The joystick argument is type-checked as MovingJoystick before OnSeabedMove runs.
			MovingJoystick arg0 = (MovingJoystick)ToLua.CheckObject<MovingJoystick>(L, 2);
			obj.OnSeabedMove(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnSeabedMoveByFindWay(IntPtr L)
	{
		try
		{
			// Four slots are required: the receiver followed by three numbers, which are passed in
			// stack order, so slots 2, 3 and 4 become the first, second and third float
			// parameters.
			ToLua.CheckArgsCount(L, 4);
			NS_Battle.MoveCtrl obj = (NS_Battle.MoveCtrl)ToLua.CheckObject<NS_Battle.MoveCtrl>(L, 1);
			System.Single arg0 = (System.Single)LuaDLL.luaL_checknumber(L, 2);
			System.Single arg1 = (System.Single)LuaDLL.luaL_checknumber(L, 3);
			System.Single arg2 = (System.Single)LuaDLL.luaL_checknumber(L, 4);
			obj.OnSeabedMoveByFindWay(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnSeabedMoveEnd(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Battle.MoveCtrl obj = (NS_Battle.MoveCtrl)ToLua.CheckObject<NS_Battle.MoveCtrl>(L, 1);
			obj.OnSeabedMoveEnd();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BeastMoveMsgSync(IntPtr L)
	{
		try
		{
			// Both beast sync wrappers take only the receiver and return nothing to Lua.
			ToLua.CheckArgsCount(L, 1);
			NS_Battle.MoveCtrl obj = (NS_Battle.MoveCtrl)ToLua.CheckObject<NS_Battle.MoveCtrl>(L, 1);
			obj.BeastMoveMsgSync();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BeastMoveEndMsgSync(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Battle.MoveCtrl obj = (NS_Battle.MoveCtrl)ToLua.CheckObject<NS_Battle.MoveCtrl>(L, 1);
			obj.BeastMoveEndMsgSync();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartLock(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Battle.MoveCtrl obj = (NS_Battle.MoveCtrl)ToLua.CheckObject<NS_Battle.MoveCtrl>(L, 1);
			// The lock value is narrowed to float before StartLock receives it.
			System.Single arg0 = (System.Single)LuaDLL.luaL_checknumber(L, 2);
			obj.StartLock(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearLock(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Battle.MoveCtrl obj = (NS_Battle.MoveCtrl)ToLua.CheckObject<NS_Battle.MoveCtrl>(L, 1);
			obj.ClearLock();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsInnerLock(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Battle.MoveCtrl obj = (NS_Battle.MoveCtrl)ToLua.CheckObject<NS_Battle.MoveCtrl>(L, 1);
			System.Single arg0 = (System.Single)LuaDLL.luaL_checknumber(L, 2);
			// Takes one float and hands the bool result back to Lua as its only return value.
			System.Boolean o = obj.IsInnerLock(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Property getters keep o outside the try block so that the catch can pass it to
	/// toluaL_exception along with a message about indexing a nil value, giving a clearer error
	/// when the receiver is nil.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_moc(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject fetches slot 1 without a type check; a wrong or nil receiver surfaces as an
			// exception from the cast or member access, which the catch handles.
			o = ToLua.ToObject(L, 1);
			MOCTrigger ret = ((NS_Battle.MoveCtrl)o).m_moc;
			// The Push overload is chosen by the static type MOCTrigger.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_moc on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Pushes the static instance, whatever it currently holds, as a generic object.
			ToLua.PushObject(L, NS_Battle.MoveCtrl.Instance);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GetSkillCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_SkillSys.SkillInputCtrl ret = ((NS_Battle.MoveCtrl)o).GetSkillCtrl;
			// The skill controller is pushed through PushObject, the same path the constructor
			// uses for new objects.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GetSkillCtrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GetMoc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MOCTrigger ret = ((NS_Battle.MoveCtrl)o).GetMoc;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GetMoc on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsCanMove(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Boolean ret = ((NS_Battle.MoveCtrl)o).IsCanMove;
			// Getters for bool properties push a Lua boolean and return 1.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsCanMove on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DirLock(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Boolean ret = ((NS_Battle.MoveCtrl)o).DirLock;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DirLock on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MoveLock(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Boolean ret = ((NS_Battle.MoveCtrl)o).MoveLock;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MoveLock on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SeabedMoveY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Boolean ret = ((NS_Battle.MoveCtrl)o).SeabedMoveY;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SeabedMoveY on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsCanChangeDir(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Boolean ret = ((NS_Battle.MoveCtrl)o).IsCanChangeDir;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsCanChangeDir on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_JiggleInput(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Boolean ret = ((NS_Battle.MoveCtrl)o).JiggleInput;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index JiggleInput on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsInReqPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Boolean ret = ((NS_Battle.MoveCtrl)o).IsInReqPos;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsInReqPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Dir(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Vector3 ret = ((NS_Battle.MoveCtrl)o).Dir;
			// The Vector3 overload of Push gives Lua a vector value, not a reference to a field
			// inside the controller.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Dir on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AngleSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Single ret = ((NS_Battle.MoveCtrl)o).AngleSpeed;
			// The float is widened to a Lua number, so reading AngleSpeed back after setting it
			// returns the float-rounded value, not the original double.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AngleSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_JiggleDir(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Vector3 ret = ((NS_Battle.MoveCtrl)o).JiggleDir;
			// JiggleDir is returned to Lua as a vector value in the same way as Dir.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index JiggleDir on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_yMove(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Boolean ret = ((NS_Battle.MoveCtrl)o).yMove;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index yMove on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsLock(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Boolean ret = ((NS_Battle.MoveCtrl)o).IsLock;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsLock on a nil value");
		}
	}

	/// <summary>
	/// Property setters take the receiver from slot 1 and the new value from slot 2; unlike the
	/// method wrappers they run no argument-count check and read no other slots.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_moc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Battle.MoveCtrl obj = (NS_Battle.MoveCtrl)o;
			// The assigned value must pass the MOCTrigger type check before the field changes, so
			// a failed check leaves m_moc as it was.
			MOCTrigger arg0 = (MOCTrigger)ToLua.CheckObject<MOCTrigger>(L, 2);
			obj.m_moc = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_moc on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DirLock(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Battle.MoveCtrl obj = (NS_Battle.MoveCtrl)o;
			// DirLock, MoveLock, SeabedMoveY and yMove setters all take the new value through the
			// same boolean check.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.DirLock = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DirLock on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MoveLock(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Battle.MoveCtrl obj = (NS_Battle.MoveCtrl)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.MoveLock = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MoveLock on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SeabedMoveY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Battle.MoveCtrl obj = (NS_Battle.MoveCtrl)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// Assigning SeabedMoveY here bypasses the SetSeabedMoveY method registered above, so
			// Lua has two routes to this value.
			obj.SeabedMoveY = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SeabedMoveY on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AngleSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Battle.MoveCtrl obj = (NS_Battle.MoveCtrl)o;
			// AngleSpeed is stored as float, so a Lua value with more precision than a float is
			// rounded on assignment.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.AngleSpeed = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AngleSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_JiggleDir(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Battle.MoveCtrl obj = (NS_Battle.MoveCtrl)o;
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			// Vector3 is a struct, so JiggleDir receives a copy, and later changes to the Lua-side
			// vector do not reach the controller unless it is assigned again.
			obj.JiggleDir = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index JiggleDir on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_yMove(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Battle.MoveCtrl obj = (NS_Battle.MoveCtrl)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// yMove takes a checked boolean like the other flag setters, and returning 0 means the
			// assignment yields nothing to Lua.
			obj.yMove = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index yMove on a nil value");
		}
	}
}

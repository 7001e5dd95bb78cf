/*
 * Registers MOCTrigger as a Lua class whose methods and fields forward to the component passed as
 * the first Lua argument. Method callbacks validate self with CheckObject and a type, then fix the
 * argument count or dispatch on it, and return how many values they pushed. Field callbacks read
 * self with ToObject and an unchecked cast. Any C# exception is caught and raised as a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes MOCTrigger to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class MOCTriggerWrap
{
	public static void Register(LuaState L)
	{
		// MonoBehaviour is passed as the base type, and no New entry is registered, as Unity
		// components are created with AddComponent rather than a constructor.
		L.BeginClass(typeof(global::MOCTrigger), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("Init", Init);
		L.RegFunction("InitCtrl", InitCtrl);
		L.RegFunction("Reset", Reset);
		L.RegFunction("AddDetaPos", AddDetaPos);
		L.RegFunction("TryAddDetaPos", TryAddDetaPos);
		L.RegFunction("ClearDeltaPos", ClearDeltaPos);
		L.RegFunction("UpdatePos_Controller", UpdatePos_Controller);
		L.RegFunction("TryUpdatePos_Controller", TryUpdatePos_Controller);
		L.RegFunction("UpdatePos_NavMeshAgent", UpdatePos_NavMeshAgent);
		L.RegFunction("CheckBrokenScreenStateByMonster", CheckBrokenScreenStateByMonster);
		L.RegFunction("ChangeResReadyState", ChangeResReadyState);
		// Lua's == on two MOCTrigger userdata runs op_Equality, which uses UnityEngine.Object's ==
		// so a destroyed component compares equal to a null reference.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Every field is readable and writable from Lua; each RegVar pairs a get_ and a set_
		// callback below.
		L.RegVar("m_tartgetTransform", get_m_tartgetTransform, set_m_tartgetTransform);
		L.RegVar("mOwnerAcotr", get_mOwnerAcotr, set_mOwnerAcotr);
		L.RegVar("mIsHero", get_mIsHero, set_mIsHero);
		L.RegVar("IsResReady", get_IsResReady, set_IsResReady);
		L.RegVar("JudgeCollision", get_JudgeCollision, set_JudgeCollision);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// The count includes self, so obj:Init() with the colon syntax passes exactly 1;
			// calling it with a dot and no object fails the check.
			ToLua.CheckArgsCount(L, 1);
			global::MOCTrigger obj = (global::MOCTrigger)ToLua.CheckObject(L, 1, typeof(global::MOCTrigger));
			obj.Init();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitCtrl(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::MOCTrigger obj = (global::MOCTrigger)ToLua.CheckObject(L, 1, typeof(global::MOCTrigger));
			obj.InitCtrl();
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
			ToLua.CheckArgsCount(L, 1);
			global::MOCTrigger obj = (global::MOCTrigger)ToLua.CheckObject(L, 1, typeof(global::MOCTrigger));
			obj.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddDetaPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::MOCTrigger obj = (global::MOCTrigger)ToLua.CheckObject(L, 1, typeof(global::MOCTrigger));
			// ToVector3 reads the Lua-side Vector3 at index 2; two arguments in all, self plus the
			// offset.
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.AddDetaPos(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TryAddDetaPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::MOCTrigger obj = (global::MOCTrigger)ToLua.CheckObject(L, 1, typeof(global::MOCTrigger));
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.TryAddDetaPos(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearDeltaPos(IntPtr L)
	{
		try
		{
			// ClearDeltaPos takes self only; any extra argument fails CheckArgsCount rather than
			// being ignored.
			ToLua.CheckArgsCount(L, 1);
			global::MOCTrigger obj = (global::MOCTrigger)ToLua.CheckObject(L, 1, typeof(global::MOCTrigger));
			obj.ClearDeltaPos();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdatePos_Controller(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::MOCTrigger obj = (global::MOCTrigger)ToLua.CheckObject(L, 1, typeof(global::MOCTrigger));
			obj.UpdatePos_Controller();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TryUpdatePos_Controller(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::MOCTrigger obj = (global::MOCTrigger)ToLua.CheckObject(L, 1, typeof(global::MOCTrigger));
			// Reads self and a Vector3 just as TryAddDetaPos does, then forwards the vector to
			// TryUpdatePos_Controller.
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.TryUpdatePos_Controller(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdatePos_NavMeshAgent(IntPtr L)
	{
		try
		{
			// Overload chosen by count: obj:UpdatePos_NavMeshAgent(v) gives 2 and calls the
			// one-argument form, obj:UpdatePos_NavMeshAgent(v, true) gives 3 and adds the bool.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				global::MOCTrigger obj = (global::MOCTrigger)ToLua.CheckObject(L, 1, typeof(global::MOCTrigger));
				global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				obj.UpdatePos_NavMeshAgent(arg0);
				return 0;
			}
			else if (count == 3)
			{
				global::MOCTrigger obj = (global::MOCTrigger)ToLua.CheckObject(L, 1, typeof(global::MOCTrigger));
				global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.UpdatePos_NavMeshAgent(arg0, arg1);
				return 0;
			}
			else
			{
				// Raised for counts other than 2 or 3, naming MOCTrigger.UpdatePos_NavMeshAgent in
				// the message.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: MOCTrigger.UpdatePos_NavMeshAgent");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckBrokenScreenStateByMonster(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::MOCTrigger obj = (global::MOCTrigger)ToLua.CheckObject(L, 1, typeof(global::MOCTrigger));
			// The Lua number is cast to uint, dropping any fraction, e.g. 1001.9 becomes 1001.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.CheckBrokenScreenStateByMonster(arg0);
			// The bool result is pushed and 1 is returned so Lua receives it as the call's value.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeResReadyState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::MOCTrigger obj = (global::MOCTrigger)ToLua.CheckObject(L, 1, typeof(global::MOCTrigger));
			// ChangeResReadyState takes no arguments besides self and pushes nothing.
			obj.ChangeResReadyState();
			return 0;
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
			// ToObject does no type check here, so any two UnityEngine.Object values can be
			// compared; a nil argument becomes null.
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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_tartgetTransform(IntPtr L)
	{
		// o lives outside the try so the catch can pass it, possibly still null, to
		// toluaL_exception with the nil-index message.
		object o = null;

		try
		{
			// No type check on self: a nil self gives null, and reading the field then throws,
			// which the catch turns into a Lua error.
			o = ToLua.ToObject(L, 1);
			global::MOCTrigger obj = (global::MOCTrigger)o;
			global::UnityEngine.Transform ret = obj.m_tartgetTransform;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The message passed here names m_tartgetTransform exactly as the field is spelled.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_tartgetTransform on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_tartgetTransform(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::MOCTrigger obj = (global::MOCTrigger)o;
			// Argument 2 must be a Transform; argument 1 is the instance whose field is written.
			global::UnityEngine.Transform arg0 = (global::UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Transform));
			obj.m_tartgetTransform = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_tartgetTransform on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mOwnerAcotr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::MOCTrigger obj = (global::MOCTrigger)o;
			// The owner is read as IActor and pushed with PushObject; a null owner reaches Lua as
			// nil.
			global::NS_Actor.IActor ret = obj.mOwnerAcotr;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mOwnerAcotr on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mOwnerAcotr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::MOCTrigger obj = (global::MOCTrigger)o;
			// The new owner must pass the IActor type check before it replaces the field.
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			obj.mOwnerAcotr = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mOwnerAcotr on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mIsHero(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::MOCTrigger obj = (global::MOCTrigger)o;
			bool ret = obj.mIsHero;
			// Boolean fields are pushed as Lua booleans and return 1 result.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mIsHero on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mIsHero(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::MOCTrigger obj = (global::MOCTrigger)o;
			// luaL_checkboolean requires argument 2 to be a Lua boolean; the setter pushes nothing
			// and returns 0.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.mIsHero = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mIsHero on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsResReady(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::MOCTrigger obj = (global::MOCTrigger)o;
			bool ret = obj.IsResReady;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Each field callback passes its own field name in the message, so the Lua error names
			// which member was indexed on nil.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsResReady on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsResReady(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::MOCTrigger obj = (global::MOCTrigger)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsResReady = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsResReady on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_JudgeCollision(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::MOCTrigger obj = (global::MOCTrigger)o;
			bool ret = obj.JudgeCollision;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index JudgeCollision on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_JudgeCollision(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::MOCTrigger obj = (global::MOCTrigger)o;
			// The same index 2 boolean rule applies to JudgeCollision; writing through a nil self
			// fails at the field assignment and reports the JudgeCollision nil-index message.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.JudgeCollision = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index JudgeCollision on a nil value");
		}
	}
}

/*
 * Binds PlayerTransSyncComp, a BaseComponent subclass, into Lua. Register maps each Lua name to a
 * static callback. Each callback checks the stack size (the receiver included), reads arguments as
 * Vector3s, floats or a delegate, and calls the component. When the C# member returns a boolean,
 * the callback pushes it. SetForceTargetPos is the one overloaded member and is chosen by argument
 * count. New accepts only an empty call. Exceptions from argument checks or from the component
 * itself become Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes PlayerTransSyncComp to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class PlayerTransSyncCompWrap
{
	public static void Register(LuaState L)
	{
		// BaseComponent is given as the base, so names not registered here resolve through that
		// class's binding.
		L.BeginClass(typeof(global::PlayerTransSyncComp), typeof(global::BaseComponent), null);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("Reset", Reset);
		L.RegFunction("IsNeedUpdate", IsNeedUpdate);
		L.RegFunction("Update", Update);
		L.RegFunction("Uninitialize", Uninitialize);
		L.RegFunction("SetPlayerPos", SetPlayerPos);
		L.RegFunction("SetPlayerRot", SetPlayerRot);
		L.RegFunction("SetPlayerSpeed", SetPlayerSpeed);
		L.RegFunction("ClearMovingPath", ClearMovingPath);
		L.RegFunction("ImmediatelyMoveComplete", ImmediatelyMoveComplete);
		L.RegFunction("SetForceTargetPos", SetForceTargetPos);
		L.RegFunction("SetMoveCompleteCallBack", SetMoveCompleteCallBack);
		L.RegFunction("CheckTargetPosOutDist", CheckTargetPosOutDist);
		L.RegFunction("New", _CreatePlayerTransSyncComp);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			// Two slots are required: the component and an NS_Actor.IActor. CheckObject<T>
			// type-checks both and raises a Lua error on a mismatch.
			ToLua.CheckArgsCount(L, 2);
			global::PlayerTransSyncComp obj = (global::PlayerTransSyncComp)ToLua.CheckObject<global::PlayerTransSyncComp>(L, 1);
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			obj.Initialize(arg0);
			return 0;
		}
		catch (Exception e)
		{
			// Any exception thrown by Initialize is reported to Lua as an error rather than
			// crossing back into native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::PlayerTransSyncComp obj = (global::PlayerTransSyncComp)ToLua.CheckObject<global::PlayerTransSyncComp>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsNeedUpdate(IntPtr L)
	{
		try
		{
			// The receiver counts as one of the two values, so the call is comp:IsNeedUpdate(x).
			ToLua.CheckArgsCount(L, 2);
			global::PlayerTransSyncComp obj = (global::PlayerTransSyncComp)ToLua.CheckObject<global::PlayerTransSyncComp>(L, 1);
			// luaL_checknumber reads the Lua number as a double, and the cast narrows it to float.
			// A non-number at slot 2 raises a Lua error.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsNeedUpdate(arg0);
			LuaDLL.lua_pushboolean(L, o);
			// Returns 1 because one value, the boolean result, is pushed.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::PlayerTransSyncComp obj = (global::PlayerTransSyncComp)ToLua.CheckObject<global::PlayerTransSyncComp>(L, 1);
			obj.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Uninitialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::PlayerTransSyncComp obj = (global::PlayerTransSyncComp)ToLua.CheckObject<global::PlayerTransSyncComp>(L, 1);
			obj.Uninitialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPlayerPos(IntPtr L)
	{
		try
		{
			// Three values are needed: the receiver and two Vector3s.
			ToLua.CheckArgsCount(L, 3);
			global::PlayerTransSyncComp obj = (global::PlayerTransSyncComp)ToLua.CheckObject<global::PlayerTransSyncComp>(L, 1);
			// The two vectors are read from slots 2 and 3 in order and passed to SetPlayerPos in
			// that same order.
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			global::UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
			obj.SetPlayerPos(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPlayerRot(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::PlayerTransSyncComp obj = (global::PlayerTransSyncComp)ToLua.CheckObject<global::PlayerTransSyncComp>(L, 1);
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.SetPlayerRot(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPlayerSpeed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::PlayerTransSyncComp obj = (global::PlayerTransSyncComp)ToLua.CheckObject<global::PlayerTransSyncComp>(L, 1);
			// The double from Lua is narrowed to float. For example, 0.1 becomes about
			// 0.100000001.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetPlayerSpeed(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearMovingPath(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::PlayerTransSyncComp obj = (global::PlayerTransSyncComp)ToLua.CheckObject<global::PlayerTransSyncComp>(L, 1);
			obj.ClearMovingPath();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ImmediatelyMoveComplete(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::PlayerTransSyncComp obj = (global::PlayerTransSyncComp)ToLua.CheckObject<global::PlayerTransSyncComp>(L, 1);
			// ImmediatelyMoveComplete's boolean result is pushed as the single return value.
			bool o = obj.ImmediatelyMoveComplete();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetForceTargetPos(IntPtr L)
	{
		try
		{
			// The overload is chosen by raw stack size. comp:SetForceTargetPos(v) gives 2 values
			// and uses the one-argument overload. comp:SetForceTargetPos(v, 1.5) gives 3 and
			// passes 1.5 as a float.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				global::PlayerTransSyncComp obj = (global::PlayerTransSyncComp)ToLua.CheckObject<global::PlayerTransSyncComp>(L, 1);
				global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				obj.SetForceTargetPos(arg0);
				return 0;
			}
			else if (count == 3)
			{
				// The receiver and vector are read again in this branch because each branch
				// declares its own locals.
				global::PlayerTransSyncComp obj = (global::PlayerTransSyncComp)ToLua.CheckObject<global::PlayerTransSyncComp>(L, 1);
				global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.SetForceTargetPos(arg0, arg1);
				return 0;
			}
			else
			{
				// Any other count ends here with a Lua error. For example, a dot call with only a
				// vector gives 1 value.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: PlayerTransSyncComp.SetForceTargetPos");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetMoveCompleteCallBack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::PlayerTransSyncComp obj = (global::PlayerTransSyncComp)ToLua.CheckObject<global::PlayerTransSyncComp>(L, 1);
			// CheckDelegate converts the Lua value at slot 2 into an OnMoveComplete delegate. A
			// value that cannot be converted raises a Lua error.
			global::OnMoveComplete arg0 = (global::OnMoveComplete)ToLua.CheckDelegate<global::OnMoveComplete>(L, 2);
			obj.SetMoveCompleteCallBack(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckTargetPosOutDist(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::PlayerTransSyncComp obj = (global::PlayerTransSyncComp)ToLua.CheckObject<global::PlayerTransSyncComp>(L, 1);
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			// The boolean from CheckTargetPosOutDist is pushed as the single result.
			bool o = obj.CheckTargetPosOutDist(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreatePlayerTransSyncComp(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The constructor takes no parameters, so only an empty New() call reaches it.
			if (count == 0)
			{
				global::PlayerTransSyncComp obj = new global::PlayerTransSyncComp();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument passed to New raises this error instead of being ignored.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: PlayerTransSyncComp.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

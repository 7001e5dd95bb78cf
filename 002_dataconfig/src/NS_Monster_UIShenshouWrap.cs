/// <summary>
/// Binds NS_Monster.UIShenshou to Lua with NS_Actor.IActor as its base class, so Lua sees the
/// methods registered here alongside those of the base. Each callback checks its argument count and
/// types, forwards to the C# object and returns how many values it pushed. That is 1 for New,
/// SetObject, GetAttrs, GetActorData and Get, and 0 for the rest. Most callbacks are instance
/// methods that take the object at stack index 1. Get and Recovery are static and read no receiver.
/// Exceptions from any call become Lua errors through toluaL_exception rather than escaping the
/// native callback.
/// </summary>
public class NS_Monster_UIShenshouWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Naming IActor as the base lets lookups that miss on UIShenshou fall through to the
		// IActor class, so inherited members need no registration here.
		L.BeginClass(typeof(NS_Monster.UIShenshou), typeof(NS_Actor.IActor), null);
		L.RegFunction("SetObject", new LuaInterface.LuaCSFunction(SetObject));
		L.RegFunction("GetAttrs", new LuaInterface.LuaCSFunction(GetAttrs));
		L.RegFunction("ClearObject", new LuaInterface.LuaCSFunction(ClearObject));
		L.RegFunction("Born", new LuaInterface.LuaCSFunction(Born));
		L.RegFunction("GetActorData", new LuaInterface.LuaCSFunction(GetActorData));
		L.RegFunction("LookAt", new LuaInterface.LuaCSFunction(LookAt));
		L.RegFunction("Run", new LuaInterface.LuaCSFunction(Run));
		L.RegFunction("Walk", new LuaInterface.LuaCSFunction(Walk));
		L.RegFunction("Stand", new LuaInterface.LuaCSFunction(Stand));
		L.RegFunction("NoTransitionStand", new LuaInterface.LuaCSFunction(NoTransitionStand));
		L.RegFunction("Get", new LuaInterface.LuaCSFunction(Get));
		L.RegFunction("Recovery", new LuaInterface.LuaCSFunction(Recovery));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateNS_Monster_UIShenshou));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateNS_Monster_UIShenshou(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the zero-argument form constructs; UIShenshou.New with any argument reaches the
			// luaL_throw branch.
			if (count == 0)
			{
				NS_Monster.UIShenshou obj = new NS_Monster.UIShenshou();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Monster.UIShenshou.New");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetObject(System.IntPtr L)
	{
		try
		{
			// The count of 5 is the receiver plus four values in a fixed order: a 64-bit unsigned
			// integer, a GameObject, a number and an ActorData. Any other count fails before a
			// slot is read.
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			NS_Monster.UIShenshou obj = (NS_Monster.UIShenshou)LuaInterface.ToLua.CheckObject<NS_Monster.UIShenshou>(L, 1);
			ulong arg0 = LuaInterface.LuaDLL.tolua_checkuint64(L, 2);
			UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.GameObject));
			// The double from luaL_checknumber is truncated by the uint cast, so 12.9 becomes 12.
			uint arg2 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			NS_Actor.ActorData arg3 = (NS_Actor.ActorData)LuaInterface.ToLua.CheckObject<NS_Actor.ActorData>(L, 5);
			UnityEngine.GameObject o = obj.SetObject(arg0, arg1, arg2, arg3);
			// The GameObject returned by SetObject goes back to Lua as the single result.
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetAttrs(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.UIShenshou obj = (NS_Monster.UIShenshou)LuaInterface.ToLua.CheckObject<NS_Monster.UIShenshou>(L, 1);
			// The dictionary with uint keys and double values is handed to Lua as a C# object
			// reference, not turned into a Lua table.
			System.Collections.Generic.Dictionary<uint,double> o = obj.GetAttrs();
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearObject(System.IntPtr L)
	{
		try
		{
			// This and the other receiver-only methods below check for exactly one stack value.
			// u:ClearObject() passes, but u.ClearObject() passes nothing and fails the count check
			// before any C# code runs.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.UIShenshou obj = (NS_Monster.UIShenshou)LuaInterface.ToLua.CheckObject<NS_Monster.UIShenshou>(L, 1);
			obj.ClearObject();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Born(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.UIShenshou obj = (NS_Monster.UIShenshou)LuaInterface.ToLua.CheckObject<NS_Monster.UIShenshou>(L, 1);
			obj.Born();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetActorData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.UIShenshou obj = (NS_Monster.UIShenshou)LuaInterface.ToLua.CheckObject<NS_Monster.UIShenshou>(L, 1);
			NS_Actor.ActorData o = obj.GetActorData();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LookAt(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Monster.UIShenshou obj = (NS_Monster.UIShenshou)LuaInterface.ToLua.CheckObject<NS_Monster.UIShenshou>(L, 1);
			// The Vector3 at index 2 is read with ToVector3, not with a Check call like the other
			// typed arguments here.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.LookAt(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Run(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.UIShenshou obj = (NS_Monster.UIShenshou)LuaInterface.ToLua.CheckObject<NS_Monster.UIShenshou>(L, 1);
			obj.Run();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Walk(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.UIShenshou obj = (NS_Monster.UIShenshou)LuaInterface.ToLua.CheckObject<NS_Monster.UIShenshou>(L, 1);
			obj.Walk();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Stand(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.UIShenshou obj = (NS_Monster.UIShenshou)LuaInterface.ToLua.CheckObject<NS_Monster.UIShenshou>(L, 1);
			obj.Stand();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int NoTransitionStand(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.UIShenshou obj = (NS_Monster.UIShenshou)LuaInterface.ToLua.CheckObject<NS_Monster.UIShenshou>(L, 1);
			obj.NoTransitionStand();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Get(System.IntPtr L)
	{
		try
		{
			// As a static factory it expects an empty stack, so it is called as UIShenshou.Get().
			// A colon call would push the class table as an extra argument and fail the count.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			NS_Monster.UIShenshou o = NS_Monster.UIShenshou.Get();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Recovery(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Index 1 is the object passed in, not a receiver; it is checked against the
			// IUIShenshou type before the static Recovery receives it.
			NS_Monster.IUIShenshou arg0 = (NS_Monster.IUIShenshou)LuaInterface.ToLua.CheckObject<NS_Monster.IUIShenshou>(L, 1);
			NS_Monster.UIShenshou.Recovery(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}

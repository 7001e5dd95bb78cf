/// <summary>
/// Binds the concrete NS_Pet.Pet to Lua with NS_Pet.IPet as its base, so Pet objects reach the IPet
/// methods and properties as well as what is registered here. The five instance methods each expect
/// the receiver at index 1 and call straight through. Only GetActorData and SetObject push a result
/// and return 1; the rest return 0. New builds a Pet only when called with no arguments.
/// </summary>
public class NS_Pet_PetWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(NS_Pet.Pet), typeof(NS_Pet.IPet), null);
		L.RegFunction("GetActorData", new LuaInterface.LuaCSFunction(GetActorData));
		L.RegFunction("SetObject", new LuaInterface.LuaCSFunction(SetObject));
		L.RegFunction("Stand", new LuaInterface.LuaCSFunction(Stand));
		L.RegFunction("Run", new LuaInterface.LuaCSFunction(Run));
		L.RegFunction("ActCute", new LuaInterface.LuaCSFunction(ActCute));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateNS_Pet_Pet));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateNS_Pet_Pet(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// With one or more arguments the call goes to luaL_throw, so Lua sees an error rather
			// than a Pet.
			if (count == 0)
			{
				NS_Pet.Pet obj = new NS_Pet.Pet();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Pet.Pet.New");
			}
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
			NS_Pet.Pet obj = (NS_Pet.Pet)LuaInterface.ToLua.CheckObject<NS_Pet.Pet>(L, 1);
			NS_Actor.ActorData o = obj.GetActorData();
			// The ActorData from the Pet is pushed with PushObject as this call's single result.
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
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
			// Uses the same five-slot layout as UIShenshou's SetObject: receiver, 64-bit unsigned
			// integer, GameObject, number and ActorData.
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			NS_Pet.Pet obj = (NS_Pet.Pet)LuaInterface.ToLua.CheckObject<NS_Pet.Pet>(L, 1);
			ulong arg0 = LuaInterface.LuaDLL.tolua_checkuint64(L, 2);
			UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.GameObject));
			// The uint cast truncates the double from luaL_checknumber, so 2.5 becomes 2.
			uint arg2 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			NS_Actor.ActorData arg3 = (NS_Actor.ActorData)LuaInterface.ToLua.CheckObject<NS_Actor.ActorData>(L, 5);
			UnityEngine.GameObject o = obj.SetObject(arg0, arg1, arg2, arg3);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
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
			// Stand, Run and ActCute each take only the receiver, so a dot call without the object
			// fails the count check before any C# code runs.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Pet.Pet obj = (NS_Pet.Pet)LuaInterface.ToLua.CheckObject<NS_Pet.Pet>(L, 1);
			obj.Stand();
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
			NS_Pet.Pet obj = (NS_Pet.Pet)LuaInterface.ToLua.CheckObject<NS_Pet.Pet>(L, 1);
			obj.Run();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ActCute(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Pet.Pet obj = (NS_Pet.Pet)LuaInterface.ToLua.CheckObject<NS_Pet.Pet>(L, 1);
			obj.ActCute();
			return 0;
		}
		catch(System.Exception e)
		{
			// Exceptions thrown inside ActCute are turned into a Lua error here instead of leaving
			// the native callback.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}

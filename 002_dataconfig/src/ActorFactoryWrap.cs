/// <summary>
/// Exposes the ActorFactory class to Lua scripts through ToLua. Register builds one Lua class table
/// whose entries point at the static callbacks below. Each callback reads its arguments from the
/// Lua stack, calls the matching ActorFactory method and pushes any result back, returning how many
/// values it pushed. Every callback except the one behind New expects the factory object at stack
/// index 1, so Lua must call them with the colon syntax. Overloads are told apart only by how many
/// values are on the stack, and a wrong count or a thrown C# exception becomes a Lua error rather
/// than escaping into native code.
/// </summary>
public class ActorFactoryWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the Lua class table for ActorFactory with System.Object as its Lua base type.
		// Every RegFunction call that follows lands in this table until EndClass, so new
		// registrations must stay between the two calls.
		L.BeginClass(typeof(ActorFactory), typeof(System.Object), null);
		// Each string is the key Lua code looks up, and it need not match the C# callback name, as
		// the New and __tostring entries show. Renaming a key breaks Lua callers even if the C#
		// method keeps its name.
		L.RegFunction("Initialize", new LuaInterface.LuaCSFunction(Initialize));
		L.RegFunction("UnInitialize", new LuaInterface.LuaCSFunction(UnInitialize));
		L.RegFunction("CreateActorByType4Lua", new LuaInterface.LuaCSFunction(CreateActorByType4Lua));
		L.RegFunction("CreateActorSyncByType4Lua", new LuaInterface.LuaCSFunction(CreateActorSyncByType4Lua));
		L.RegFunction("CreateActorByType", new LuaInterface.LuaCSFunction(CreateActorByType));
		L.RegFunction("CreateActorAsyncByType", new LuaInterface.LuaCSFunction(CreateActorAsyncByType));
		L.RegFunction("CreateActorSyncByType", new LuaInterface.LuaCSFunction(CreateActorSyncByType));
		L.RegFunction("CreateActorObjAsyncByType", new LuaInterface.LuaCSFunction(CreateActorObjAsyncByType));
		L.RegFunction("CreateActorObjSyncByType", new LuaInterface.LuaCSFunction(CreateActorObjSyncByType));
		L.RegFunction("CreateModelAsyncByType", new LuaInterface.LuaCSFunction(CreateModelAsyncByType));
		L.RegFunction("ReleaseActorByType", new LuaInterface.LuaCSFunction(ReleaseActorByType));
		L.RegFunction("CreateUIFollower", new LuaInterface.LuaCSFunction(CreateUIFollower));
		L.RegFunction("CreateUIFollowerAsync", new LuaInterface.LuaCSFunction(CreateUIFollowerAsync));
		// The Lua keys keep the exact spelling of the C# methods, including CreateUIShenshouAsyn
		// and CreateUIModelAsyn, so Lua code must use those forms.
		L.RegFunction("CreateUIShenshouAsyn", new LuaInterface.LuaCSFunction(CreateUIShenshouAsyn));
		L.RegFunction("CreateUIShenshou", new LuaInterface.LuaCSFunction(CreateUIShenshou));
		L.RegFunction("CreateUIModel", new LuaInterface.LuaCSFunction(CreateUIModel));
		L.RegFunction("CreateUIModelAsyn", new LuaInterface.LuaCSFunction(CreateUIModelAsyn));
		L.RegFunction("CreateSceneBlock", new LuaInterface.LuaCSFunction(CreateSceneBlock));
		L.RegFunction("CreateSceneBlockAsync", new LuaInterface.LuaCSFunction(CreateSceneBlockAsync));
		L.RegFunction("CreateSceneSwitch", new LuaInterface.LuaCSFunction(CreateSceneSwitch));
		L.RegFunction("CreateSceneSwitchAsync", new LuaInterface.LuaCSFunction(CreateSceneSwitchAsync));
		L.RegFunction("CreateCatchFishPoint", new LuaInterface.LuaCSFunction(CreateCatchFishPoint));
		L.RegFunction("CreateCatchFishPointAsync", new LuaInterface.LuaCSFunction(CreateCatchFishPointAsync));
		L.RegFunction("CreateNpc", new LuaInterface.LuaCSFunction(CreateNpc));
		L.RegFunction("CreateNpcAsync", new LuaInterface.LuaCSFunction(CreateNpcAsync));
		L.RegFunction("CreateNpcLogicPart", new LuaInterface.LuaCSFunction(CreateNpcLogicPart));
		L.RegFunction("SyncLoadNpcMode", new LuaInterface.LuaCSFunction(SyncLoadNpcMode));
		L.RegFunction("AsyncLoadNpcMode", new LuaInterface.LuaCSFunction(AsyncLoadNpcMode));
		L.RegFunction("UnloadNpcResource", new LuaInterface.LuaCSFunction(UnloadNpcResource));
		L.RegFunction("UnloadNpcModeResource", new LuaInterface.LuaCSFunction(UnloadNpcModeResource));
		L.RegFunction("CreateFollower", new LuaInterface.LuaCSFunction(CreateFollower));
		L.RegFunction("CreateFollowerAsync", new LuaInterface.LuaCSFunction(CreateFollowerAsync));
		L.RegFunction("CreateActor", new LuaInterface.LuaCSFunction(CreateActor));
		// InitActorComponient and InitActorComp are registered as two separate Lua entries; the
		// first takes a GameObject and the second an IActor.
		L.RegFunction("InitActorComponient", new LuaInterface.LuaCSFunction(InitActorComponient));
		L.RegFunction("CreateSceneObjsAsync", new LuaInterface.LuaCSFunction(CreateSceneObjsAsync));
		L.RegFunction("InitActorComp", new LuaInterface.LuaCSFunction(InitActorComp));
		L.RegFunction("CreateHero", new LuaInterface.LuaCSFunction(CreateHero));
		L.RegFunction("CreateUIHero", new LuaInterface.LuaCSFunction(CreateUIHero));
		L.RegFunction("CreateUIHeroLogicPart", new LuaInterface.LuaCSFunction(CreateUIHeroLogicPart));
		L.RegFunction("CreateUIHeroAssets", new LuaInterface.LuaCSFunction(CreateUIHeroAssets));
		// Maps the Lua constructor name New to _CreateActorFactory, so Lua builds factories with
		// ActorFactory.New() instead of reaching the C# constructor directly.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateActorFactory));
		// __tostring is the Lua metamethod behind tostring() and print; it is routed to ToLua's
		// shared op_ToString helper rather than to a callback in this class.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Closes the class table opened by BeginClass and ends the ActorFactory registration.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a LuaCSFunction entry point called from native Lua
	/// code, which ahead-of-time builds such as IL2CPP need before a managed static method can be
	/// handed to native code.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateActorFactory(System.IntPtr L)
	{
		try
		{
			// New is called with a dot, so a correct call leaves nothing on the stack. Any extra
			// value takes the error branch, including the factory table that ActorFactory:New()
			// would pass as an accidental self.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// The constructor takes no arguments, so nothing further is read from the stack
				// before it runs.
				ActorFactory obj = new ActorFactory();
				LuaInterface.ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that exactly one result, the new factory, is on top of the
				// stack.
				return 1;
			}
			else
			{
				// Any non-zero count raises a Lua error carrying this message, and no object is
				// built.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ActorFactory.New");
			}
		}
		catch (System.Exception e)
		{
			// An exception from the constructor is turned into a Lua error by toluaL_exception, so
			// it does not unwind through the native Lua frames that called this method.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Initialize(System.IntPtr L)
	{
		try
		{
			// CheckArgsCount demands exactly one stack value, the factory itself;
			// factory.Initialize() with a dot has a count of 0 and fails here.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Index 1 must hold an ActorFactory; any other value makes CheckObject raise a Lua
			// error before Initialize runs.
			ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
			obj.Initialize();
			// Initialize returns nothing, so the callback reports zero results and the Lua call
			// yields no values.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnInitialize(System.IntPtr L)
	{
		try
		{
			// Same shape as Initialize: one stack value and no results. This wrapper registers
			// both but enforces no order between them.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
			obj.UnInitialize();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateActorByType4Lua(System.IntPtr L)
	{
		try
		{
			// The count includes the factory at index 1, so 6 means five real arguments and 7
			// means six; no other count is accepted.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 6)
			{
				ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
				// CheckObject with a Type argument returns a plain object, hence the cast to
				// ActorType; a value of another type raises a Lua error.
				ActorFactory.ActorType arg0 = (ActorFactory.ActorType)LuaInterface.ToLua.CheckObject(L, 2, typeof(ActorFactory.ActorType));
				// This variant reads index 3 as a signed 64-bit LuaInteger64, whereas
				// CreateActorByType and its async and sync forms read the same position into an
				// unsigned ulong.
				LuaInterface.LuaInteger64 arg1 = (LuaInterface.LuaInteger64)LuaInterface.LuaDLL.tolua_checkint64(L, 3);
				// luaL_checknumber yields a double and the cast truncates toward zero, so 3.9
				// becomes 3 and -1.5 becomes -1; a non-number raises a Lua error.
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				NS_Actor.ActorData arg3 = (NS_Actor.ActorData)LuaInterface.ToLua.CheckObject<NS_Actor.ActorData>(L, 5);
				// CheckDelegate wraps the Lua function at index 6 into an Action<GameObject,
				// IActor> that C# can invoke; this wrapper only passes it on and never calls it.
				System.Action<UnityEngine.GameObject, NS_Actor.IActor> arg4 = (System.Action<UnityEngine.GameObject, NS_Actor.IActor>)LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.GameObject, NS_Actor.IActor>>(L, 6);
				NS_Actor.IActor o = obj.CreateActorByType4Lua(arg0, arg1, arg2, arg3, arg4);
				// PushObject is used because the declared result is the IActor interface, so the
				// Lua type has to come from the object's runtime class.
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			// The seven-value form adds a boolean at index 7. luaL_checkboolean raises an error
			// for non-booleans, so nil or 0 cannot stand in for false.
			if (count == 7)
			{
				ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
				ActorFactory.ActorType arg0 = (ActorFactory.ActorType)LuaInterface.ToLua.CheckObject(L, 2, typeof(ActorFactory.ActorType));
				LuaInterface.LuaInteger64 arg1 = (LuaInterface.LuaInteger64)LuaInterface.LuaDLL.tolua_checkint64(L, 3);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				NS_Actor.ActorData arg3 = (NS_Actor.ActorData)LuaInterface.ToLua.CheckObject<NS_Actor.ActorData>(L, 5);
				System.Action<UnityEngine.GameObject, NS_Actor.IActor> arg4 = (System.Action<UnityEngine.GameObject, NS_Actor.IActor>)LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.GameObject, NS_Actor.IActor>>(L, 6);
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				// The extra boolean selects the six-parameter C# overload; with six stack values
				// the five-parameter one is used instead.
				NS_Actor.IActor o = obj.CreateActorByType4Lua(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			// Reached for any count other than 6 or 7; for example
			// factory:CreateActorByType4Lua(t, id, n, data) has a count of 5 and lands here.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ActorFactory.CreateActorByType4Lua");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateActorSyncByType4Lua(System.IntPtr L)
	{
		try
		{
			// Exactly five stack values: the factory plus type, id, number and ActorData. There is
			// no delegate, and the created IActor comes back from the call itself.
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
			ActorFactory.ActorType arg0 = (ActorFactory.ActorType)LuaInterface.ToLua.CheckObject(L, 2, typeof(ActorFactory.ActorType));
			// Index 3 is again read as a signed LuaInteger64, matching CreateActorByType4Lua
			// rather than the ulong of CreateActorSyncByType.
			LuaInterface.LuaInteger64 arg1 = (LuaInterface.LuaInteger64)LuaInterface.LuaDLL.tolua_checkint64(L, 3);
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			NS_Actor.ActorData arg3 = (NS_Actor.ActorData)LuaInterface.ToLua.CheckObject<NS_Actor.ActorData>(L, 5);
			NS_Actor.IActor o = obj.CreateActorSyncByType4Lua(arg0, arg1, arg2, arg3);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateActorByType(System.IntPtr L)
	{
		try
		{
			// Three forms are chosen by count: 7 ends with the boolean, 8 adds a string at index
			// 8, and 9 adds an int at index 9. Each form passes its values on in stack order.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 7)
			{
				ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
				ActorFactory.ActorType arg0 = (ActorFactory.ActorType)LuaInterface.ToLua.CheckObject(L, 2, typeof(ActorFactory.ActorType));
				// tolua_checkuint64 reads index 3 into a ulong, the unsigned counterpart of the
				// LuaInteger64 read by the 4Lua variants.
				ulong arg1 = LuaInterface.LuaDLL.tolua_checkuint64(L, 3);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				NS_Actor.ActorData arg3 = (NS_Actor.ActorData)LuaInterface.ToLua.CheckObject<NS_Actor.ActorData>(L, 5);
				System.Action<UnityEngine.GameObject, NS_Actor.IActor> arg4 = (System.Action<UnityEngine.GameObject, NS_Actor.IActor>)LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.GameObject, NS_Actor.IActor>>(L, 6);
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				NS_Actor.IActor o = obj.CreateActorByType(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			if (count == 8)
			{
				ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
				ActorFactory.ActorType arg0 = (ActorFactory.ActorType)LuaInterface.ToLua.CheckObject(L, 2, typeof(ActorFactory.ActorType));
				ulong arg1 = LuaInterface.LuaDLL.tolua_checkuint64(L, 3);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				NS_Actor.ActorData arg3 = (NS_Actor.ActorData)LuaInterface.ToLua.CheckObject<NS_Actor.ActorData>(L, 5);
				System.Action<UnityEngine.GameObject, NS_Actor.IActor> arg4 = (System.Action<UnityEngine.GameObject, NS_Actor.IActor>)LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.GameObject, NS_Actor.IActor>>(L, 6);
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				// The string at index 8 becomes the seventh C# argument; only the eight-value form
				// reads it.
				string arg6 = LuaInterface.ToLua.CheckString(L, 8);
				NS_Actor.IActor o = obj.CreateActorByType(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			if (count == 9)
			{
				ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
				ActorFactory.ActorType arg0 = (ActorFactory.ActorType)LuaInterface.ToLua.CheckObject(L, 2, typeof(ActorFactory.ActorType));
				ulong arg1 = LuaInterface.LuaDLL.tolua_checkuint64(L, 3);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				NS_Actor.ActorData arg3 = (NS_Actor.ActorData)LuaInterface.ToLua.CheckObject<NS_Actor.ActorData>(L, 5);
				System.Action<UnityEngine.GameObject, NS_Actor.IActor> arg4 = (System.Action<UnityEngine.GameObject, NS_Actor.IActor>)LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.GameObject, NS_Actor.IActor>>(L, 6);
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				string arg6 = LuaInterface.ToLua.CheckString(L, 8);
				// Index 9 is truncated to int like index 4; with nine stack values all eight C#
				// parameters are filled.
				int arg7 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 9);
				NS_Actor.IActor o = obj.CreateActorByType(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			// Counts below 7 or above 9 end here, so the boolean at index 7 can never be left out
			// of this method.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ActorFactory.CreateActorByType");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateActorAsyncByType(System.IntPtr L)
	{
		try
		{
			// Same argument layout and count rules as CreateActorByType, but the factory call
			// returns nothing. Lua gets no value back, so a caller that needs the actor has to use
			// the delegate at index 6.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 7)
			{
				ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
				ActorFactory.ActorType arg0 = (ActorFactory.ActorType)LuaInterface.ToLua.CheckObject(L, 2, typeof(ActorFactory.ActorType));
				ulong arg1 = LuaInterface.LuaDLL.tolua_checkuint64(L, 3);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				NS_Actor.ActorData arg3 = (NS_Actor.ActorData)LuaInterface.ToLua.CheckObject<NS_Actor.ActorData>(L, 5);
				System.Action<UnityEngine.GameObject, NS_Actor.IActor> arg4 = (System.Action<UnityEngine.GameObject, NS_Actor.IActor>)LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.GameObject, NS_Actor.IActor>>(L, 6);
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				obj.CreateActorAsyncByType(arg0, arg1, arg2, arg3, arg4, arg5);
				// Zero results: the Lua call returns no values in every accepted form.
				return 0;
			}
			if (count == 8)
			{
				ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
				ActorFactory.ActorType arg0 = (ActorFactory.ActorType)LuaInterface.ToLua.CheckObject(L, 2, typeof(ActorFactory.ActorType));
				ulong arg1 = LuaInterface.LuaDLL.tolua_checkuint64(L, 3);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				NS_Actor.ActorData arg3 = (NS_Actor.ActorData)LuaInterface.ToLua.CheckObject<NS_Actor.ActorData>(L, 5);
				System.Action<UnityEngine.GameObject, NS_Actor.IActor> arg4 = (System.Action<UnityEngine.GameObject, NS_Actor.IActor>)LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.GameObject, NS_Actor.IActor>>(L, 6);
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				string arg6 = LuaInterface.ToLua.CheckString(L, 8);
				obj.CreateActorAsyncByType(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				return 0;
			}
			if (count == 9)
			{
				ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
				ActorFactory.ActorType arg0 = (ActorFactory.ActorType)LuaInterface.ToLua.CheckObject(L, 2, typeof(ActorFactory.ActorType));
				ulong arg1 = LuaInterface.LuaDLL.tolua_checkuint64(L, 3);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				NS_Actor.ActorData arg3 = (NS_Actor.ActorData)LuaInterface.ToLua.CheckObject<NS_Actor.ActorData>(L, 5);
				System.Action<UnityEngine.GameObject, NS_Actor.IActor> arg4 = (System.Action<UnityEngine.GameObject, NS_Actor.IActor>)LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.GameObject, NS_Actor.IActor>>(L, 6);
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				string arg6 = LuaInterface.ToLua.CheckString(L, 8);
				int arg7 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 9);
				obj.CreateActorAsyncByType(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				return 0;
			}
			// Only counts 7, 8 and 9 are accepted, exactly as for the synchronous
			// CreateActorByType.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ActorFactory.CreateActorAsyncByType");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateActorSyncByType(System.IntPtr L)
	{
		try
		{
			// Counts 6 and 7 here mean a string at index 6 where the other CreateActor variants
			// expect a delegate, plus an optional int at index 7.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 6)
			{
				ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
				ActorFactory.ActorType arg0 = (ActorFactory.ActorType)LuaInterface.ToLua.CheckObject(L, 2, typeof(ActorFactory.ActorType));
				ulong arg1 = LuaInterface.LuaDLL.tolua_checkuint64(L, 3);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				NS_Actor.ActorData arg3 = (NS_Actor.ActorData)LuaInterface.ToLua.CheckObject<NS_Actor.ActorData>(L, 5);
				// Index 6 must be a string; passing a function, as for CreateActorByType, raises a
				// Lua error instead of matching another form.
				string arg4 = LuaInterface.ToLua.CheckString(L, 6);
				NS_Actor.IActor o = obj.CreateActorSyncByType(arg0, arg1, arg2, arg3, arg4);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			if (count == 7)
			{
				ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
				ActorFactory.ActorType arg0 = (ActorFactory.ActorType)LuaInterface.ToLua.CheckObject(L, 2, typeof(ActorFactory.ActorType));
				ulong arg1 = LuaInterface.LuaDLL.tolua_checkuint64(L, 3);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				NS_Actor.ActorData arg3 = (NS_Actor.ActorData)LuaInterface.ToLua.CheckObject<NS_Actor.ActorData>(L, 5);
				string arg4 = LuaInterface.ToLua.CheckString(L, 6);
				// The trailing int goes through the same double-to-int truncation as index 4.
				int arg5 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
				NS_Actor.IActor o = obj.CreateActorSyncByType(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			// Any count other than 6 or 7 ends here.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ActorFactory.CreateActorSyncByType");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateActorObjAsyncByType(System.IntPtr L)
	{
		try
		{
			// Four values: factory, type, an int and an Action<GameObject>. This variant takes no
			// id and no ActorData, and it deals in a bare GameObject instead of an IActor.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
			ActorFactory.ActorType arg0 = (ActorFactory.ActorType)LuaInterface.ToLua.CheckObject(L, 2, typeof(ActorFactory.ActorType));
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			System.Action<UnityEngine.GameObject> arg2 = (System.Action<UnityEngine.GameObject>)LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.GameObject>>(L, 4);
			UnityEngine.GameObject o = obj.CreateActorObjAsyncByType(arg0, arg1, arg2);
			// PushSealed is used for GameObject because that class is sealed, so its Lua type
			// follows from the declared type without a runtime type lookup.
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateActorObjSyncByType(System.IntPtr L)
	{
		try
		{
			// Three values and no delegate; the GameObject comes straight back from the call.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
			ActorFactory.ActorType arg0 = (ActorFactory.ActorType)LuaInterface.ToLua.CheckObject(L, 2, typeof(ActorFactory.ActorType));
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			UnityEngine.GameObject o = obj.CreateActorObjSyncByType(arg0, arg1);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateModelAsyncByType(System.IntPtr L)
	{
		try
		{
			// Takes an existing IActor at index 3 instead of an id and ActorData, together with an
			// int and a delegate; nothing is returned to Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
			ActorFactory.ActorType arg0 = (ActorFactory.ActorType)LuaInterface.ToLua.CheckObject(L, 2, typeof(ActorFactory.ActorType));
			// CheckObject<IActor> accepts any pushed object that implements IActor, such as one
			// returned earlier by CreateActorByType.
			NS_Actor.IActor arg1 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 3);
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			System.Action<UnityEngine.GameObject, NS_Actor.IActor> arg3 = (System.Action<UnityEngine.GameObject, NS_Actor.IActor>)LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.GameObject, NS_Actor.IActor>>(L, 5);
			obj.CreateModelAsyncByType(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ReleaseActorByType(System.IntPtr L)
	{
		try
		{
			// The type at index 2 and the actor at index 3 are passed separately, and this wrapper
			// does not check that they match.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
			ActorFactory.ActorType arg0 = (ActorFactory.ActorType)LuaInterface.ToLua.CheckObject(L, 2, typeof(ActorFactory.ActorType));
			NS_Actor.IActor arg1 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 3);
			obj.ReleaseActorByType(arg0, arg1);
			// Releasing returns nothing, so the callback reports zero results.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateUIFollower(System.IntPtr L)
	{
		try
		{
			// Count 2 passes only the int; count 3 adds a string and selects the two-parameter C#
			// overload.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.GameObject o = obj.CreateUIFollower(arg0);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			if (count == 3)
			{
				ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				UnityEngine.GameObject o = obj.CreateUIFollower(arg0, arg1);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			// Any other count ends here; a dot call such as factory.CreateUIFollower(5) has a
			// count of 1 and fails.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ActorFactory.CreateUIFollower");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateUIFollowerAsync(System.IntPtr L)
	{
		try
		{
			// All four values are required. Index 4 is kept as a LuaFunction reference, so the
			// factory receives a handle to the Lua function itself rather than a typed C#
			// delegate.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			LuaInterface.LuaFunction arg2 = LuaInterface.ToLua.CheckLuaFunction(L, 4);
			UnityEngine.GameObject o = obj.CreateUIFollowerAsync(arg0, arg1, arg2);
			// The GameObject returned by the call is pushed right away, independently of anything
			// the factory later hands to the LuaFunction.
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateUIShenshouAsyn(System.IntPtr L)
	{
		try
		{
			// Two strings, an int and an Action<IUIShenshou>; the result is the IUIShenshou
			// interface, so it goes out through PushObject rather than PushSealed.
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			System.Action<NS_Monster.IUIShenshou> arg3 = (System.Action<NS_Monster.IUIShenshou>)LuaInterface.ToLua.CheckDelegate<System.Action<NS_Monster.IUIShenshou>>(L, 5);
			NS_Monster.IUIShenshou o = obj.CreateUIShenshouAsyn(arg0, arg1, arg2, arg3);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateUIShenshou(System.IntPtr L)
	{
		try
		{
			// The synchronous counterpart reads the same first three arguments without the
			// delegate, so its fixed count is one lower.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			NS_Monster.IUIShenshou o = obj.CreateUIShenshou(arg0, arg1, arg2);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateUIModel(System.IntPtr L)
	{
		try
		{
			// Two strings after the factory; both are required, as CheckArgsCount allows exactly
			// three stack values.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			UnityEngine.GameObject o = obj.CreateUIModel(arg0, arg1);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateUIModelAsyn(System.IntPtr L)
	{
		try
		{
			// The same two strings plus an Action<GameObject> at index 4, converted with
			// CheckDelegate rather than kept as a LuaFunction.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			System.Action<UnityEngine.GameObject> arg2 = (System.Action<UnityEngine.GameObject>)LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.GameObject>>(L, 4);
			UnityEngine.GameObject o = obj.CreateUIModelAsyn(arg0, arg1, arg2);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateSceneBlock(System.IntPtr L)
	{
		try
		{
			// Same pattern as CreateUIFollower: an int, then an optional string, giving counts 2
			// and 3.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.GameObject o = obj.CreateSceneBlock(arg0);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			if (count == 3)
			{
				ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				UnityEngine.GameObject o = obj.CreateSceneBlock(arg0, arg1);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ActorFactory.CreateSceneBlock");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateSceneBlockAsync(System.IntPtr L)
	{
		try
		{
			// The boolean at index 3 is required in both forms and only the trailing string is
			// optional, giving counts 3 and 4.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				UnityEngine.GameObject o = obj.CreateSceneBlockAsync(arg0, arg1);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			if (count == 4)
			{
				ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				string arg2 = LuaInterface.ToLua.CheckString(L, 4);
				UnityEngine.GameObject o = obj.CreateSceneBlockAsync(arg0, arg1, arg2);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			// A call without the boolean, with a count of 2, ends here even though the synchronous
			// CreateSceneBlock accepts that count.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ActorFactory.CreateSceneBlockAsync");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateSceneSwitch(System.IntPtr L)
	{
		try
		{
			// Same int-plus-optional-string pattern as CreateSceneBlock.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.GameObject o = obj.CreateSceneSwitch(arg0);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			if (count == 3)
			{
				ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				UnityEngine.GameObject o = obj.CreateSceneSwitch(arg0, arg1);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ActorFactory.CreateSceneSwitch");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateSceneSwitchAsync(System.IntPtr L)
	{
		try
		{
			// Mirrors CreateSceneBlockAsync: an int, a required boolean and an optional string.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				UnityEngine.GameObject o = obj.CreateSceneSwitchAsync(arg0, arg1);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			if (count == 4)
			{
				ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				string arg2 = LuaInterface.ToLua.CheckString(L, 4);
				UnityEngine.GameObject o = obj.CreateSceneSwitchAsync(arg0, arg1, arg2);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ActorFactory.CreateSceneSwitchAsync");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateCatchFishPoint(System.IntPtr L)
	{
		try
		{
			// Same int-plus-optional-string pattern; the result is pushed with PushSealed as a
			// GameObject.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.GameObject o = obj.CreateCatchFishPoint(arg0);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			if (count == 3)
			{
				ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				UnityEngine.GameObject o = obj.CreateCatchFishPoint(arg0, arg1);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ActorFactory.CreateCatchFishPoint");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateCatchFishPointAsync(System.IntPtr L)
	{
		try
		{
			// Unlike the other asynchronous scene callbacks, this one takes no boolean, so its
			// forms are counts 2 and 3, exactly as for CreateCatchFishPoint.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.GameObject o = obj.CreateCatchFishPointAsync(arg0);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			if (count == 3)
			{
				ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				UnityEngine.GameObject o = obj.CreateCatchFishPointAsync(arg0, arg1);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ActorFactory.CreateCatchFishPointAsync");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateNpc(System.IntPtr L)
	{
		try
		{
			// An int, then an optional string, as for the other GameObject-returning creators.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.GameObject o = obj.CreateNpc(arg0);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			if (count == 3)
			{
				ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				UnityEngine.GameObject o = obj.CreateNpc(arg0, arg1);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ActorFactory.CreateNpc");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateNpcAsync(System.IntPtr L)
	{
		try
		{
			// All four values are required here, including the string, so there is no form that
			// takes the int alone.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			// CheckLuaFunction raises a Lua error if index 4 is not a function, before
			// CreateNpcAsync runs.
			LuaInterface.LuaFunction arg2 = LuaInterface.ToLua.CheckLuaFunction(L, 4);
			UnityEngine.GameObject o = obj.CreateNpcAsync(arg0, arg1, arg2);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateNpcLogicPart(System.IntPtr L)
	{
		try
		{
			// Count 2 or 3 with the same int-plus-optional-string layout as CreateNpc.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.GameObject o = obj.CreateNpcLogicPart(arg0);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			if (count == 3)
			{
				ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				UnityEngine.GameObject o = obj.CreateNpcLogicPart(arg0, arg1);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ActorFactory.CreateNpcLogicPart");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SyncLoadNpcMode(System.IntPtr L)
	{
		try
		{
			// Index 3 must be a GameObject; CheckObject with typeof(GameObject) checks it and
			// returns object, hence the cast.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.GameObject));
			// The GameObject passed in and the one returned are separate values here; the wrapper
			// pushes whatever the factory returns.
			UnityEngine.GameObject o = obj.SyncLoadNpcMode(arg0, arg1);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AsyncLoadNpcMode(System.IntPtr L)
	{
		try
		{
			// Same inputs as SyncLoadNpcMode plus a LuaFunction at index 4, but the method returns
			// nothing, so the callback reports zero results.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.GameObject));
			LuaInterface.LuaFunction arg2 = LuaInterface.ToLua.CheckLuaFunction(L, 4);
			obj.AsyncLoadNpcMode(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnloadNpcResource(System.IntPtr L)
	{
		try
		{
			// Takes only the int, with no GameObject, and returns nothing.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.UnloadNpcResource(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnloadNpcModeResource(System.IntPtr L)
	{
		try
		{
			// Argument order is reversed compared with SyncLoadNpcMode: the GameObject is at index
			// 2 and the int at index 3, so swapping them raises a Lua error.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.UnloadNpcModeResource(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateFollower(System.IntPtr L)
	{
		try
		{
			// Count 2 passes the int alone; count 3 adds a string.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.GameObject o = obj.CreateFollower(arg0);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			if (count == 3)
			{
				ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				UnityEngine.GameObject o = obj.CreateFollower(arg0, arg1);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ActorFactory.CreateFollower");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateFollowerAsync(System.IntPtr L)
	{
		try
		{
			// Three forms by count: 2 passes the int alone, 3 adds one string and 4 adds a second
			// string. There is no callback argument, so Lua gets only the GameObject returned now.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.GameObject o = obj.CreateFollowerAsync(arg0);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			if (count == 3)
			{
				ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				UnityEngine.GameObject o = obj.CreateFollowerAsync(arg0, arg1);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			if (count == 4)
			{
				ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				string arg2 = LuaInterface.ToLua.CheckString(L, 4);
				UnityEngine.GameObject o = obj.CreateFollowerAsync(arg0, arg1, arg2);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			// Counts outside 2 to 4 end here.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ActorFactory.CreateFollowerAsync");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateActor(System.IntPtr L)
	{
		try
		{
			// Two strings after the factory. This name-based creator returns a GameObject, unlike
			// the type-based CreateActorByType family, which returns IActor.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			UnityEngine.GameObject o = obj.CreateActor(arg0, arg1);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitActorComponient(System.IntPtr L)
	{
		try
		{
			// Count 2 passes just the GameObject; count 3 adds a boolean. Neither form returns a
			// value.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				obj.InitActorComponient(arg0);
				return 0;
			}
			if (count == 3)
			{
				ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				obj.InitActorComponient(arg0, arg1);
				return 0;
			}
			// Any other count raises this error; the method has no form without the GameObject.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ActorFactory.InitActorComponient");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateSceneObjsAsync(System.IntPtr L)
	{
		try
		{
			// An int, a string and a LuaFunction are all required; the returned GameObject is
			// pushed at once.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			LuaInterface.LuaFunction arg2 = LuaInterface.ToLua.CheckLuaFunction(L, 4);
			UnityEngine.GameObject o = obj.CreateSceneObjsAsync(arg0, arg1, arg2);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitActorComp(System.IntPtr L)
	{
		try
		{
			// Takes an IActor, whereas InitActorComponient takes a GameObject; passing a
			// GameObject here fails the IActor check.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
			NS_Actor.IActor arg0 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			obj.InitActorComp(arg0);
			// Zero results, as with InitActorComponient.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateHero(System.IntPtr L)
	{
		try
		{
			// An int, then an optional string; the GameObject result is pushed with PushSealed.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.GameObject o = obj.CreateHero(arg0);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			if (count == 3)
			{
				ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				UnityEngine.GameObject o = obj.CreateHero(arg0, arg1);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ActorFactory.CreateHero");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateUIHero(System.IntPtr L)
	{
		try
		{
			// Same count 2 or 3 layout as CreateHero.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.GameObject o = obj.CreateUIHero(arg0);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			if (count == 3)
			{
				ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				UnityEngine.GameObject o = obj.CreateUIHero(arg0, arg1);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ActorFactory.CreateUIHero");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateUIHeroLogicPart(System.IntPtr L)
	{
		try
		{
			// The string at index 3 is passed by ref, so the factory may replace it. Both forms
			// then push the GameObject and the final string value.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				// After the call, arg1 holds whatever CreateUIHeroLogicPart left in it, not
				// necessarily the string Lua passed in.
				UnityEngine.GameObject o = obj.CreateUIHeroLogicPart(arg0, ref arg1);
				LuaInterface.ToLua.PushSealed(L, o);
				LuaInterface.LuaDLL.lua_pushstring(L, arg1);
				// Two results: in Lua, local go, name = factory:CreateUIHeroLogicPart(id, name)
				// receives the GameObject first and the string second.
				return 2;
			}
			if (count == 4)
			{
				ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				string arg2 = LuaInterface.ToLua.CheckString(L, 4);
				// Index 4 is a plain string passed by value; only index 3 goes by ref and comes
				// back to Lua.
				UnityEngine.GameObject o = obj.CreateUIHeroLogicPart(arg0, ref arg1, arg2);
				LuaInterface.ToLua.PushSealed(L, o);
				LuaInterface.LuaDLL.lua_pushstring(L, arg1);
				return 2;
			}
			// Counts other than 3 or 4 end here; the ref string at index 3 is required in both
			// forms.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ActorFactory.CreateUIHeroLogicPart");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateUIHeroAssets(System.IntPtr L)
	{
		try
		{
			// Four values: an int, an existing GameObject and a LuaFunction. The callback returns
			// nothing to Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			ActorFactory obj = (ActorFactory)LuaInterface.ToLua.CheckObject<ActorFactory>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.GameObject));
			LuaInterface.LuaFunction arg2 = LuaInterface.ToLua.CheckLuaFunction(L, 4);
			obj.CreateUIHeroAssets(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}

/// <summary>
/// Exposes NS_Actor.AvatarData to Lua scripts through the LuaInterface binding layer. Register
/// builds the Lua class table, binding each Lua-visible name to one static callback here and each
/// property to a getter and setter pair. At call time a callback reads its arguments off the Lua
/// stack, with the AvatarData receiver at index 1, converts them to C# types, invokes the matching
/// C# member and pushes any result. The int it returns is the number of values left for Lua.
/// Overloads are picked by argument count, and GetTransformByEnum also picks by argument type. Each
/// callback catches every exception and turns it into a Lua error, so no C# exception unwinds
/// through native Lua frames.
/// </summary>
public class NS_Actor_AvatarDataWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Naming BaseComponent as the base links this class table to the base's table, so members
		// not registered here can still be looked up from Lua on the base. BeginClass must be
		// matched by the EndClass at the end of this method, and every RegFunction and RegVar call
		// between the two lands on the AvatarData table.
		L.BeginClass(typeof(NS_Actor.AvatarData), typeof(BaseComponent));
		// Each string becomes a key in the Lua class table, bound to the static callback below
		// with the same name. Scripts call these with colon syntax, e.g. avatar:OnEnable(), which
		// is what places the instance at stack index 1 where every callback expects it.
		L.RegFunction("OnEnable", OnEnable);
		L.RegFunction("OnDisable", OnDisable);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("Uninitialize", Uninitialize);
		L.RegFunction("Reset", Reset);
		L.RegFunction("RefreshRender", RefreshRender);
		L.RegFunction("ChangePart", ChangePart);
		L.RegFunction("ChangePartMat", ChangePartMat);
		L.RegFunction("GetMeshrenderer", GetMeshrenderer);
		L.RegFunction("RefreshCloth", RefreshCloth);
		L.RegFunction("RefreshWaist", RefreshWaist);
		L.RegFunction("RefreshWing", RefreshWing);
		L.RegFunction("RefreshHairWithModel", RefreshHairWithModel);
		L.RegFunction("RefreshHair", RefreshHair);
		L.RegFunction("RefreshFace", RefreshFace);
		L.RegFunction("SetAlwayBattleWeapon", SetAlwayBattleWeapon);
		L.RegFunction("RefreshWeaponAndChangeAnimator", RefreshWeaponAndChangeAnimator);
		L.RegFunction("RefreshAnimatorByWeaponType", RefreshAnimatorByWeaponType);
		L.RegFunction("SetWeaponVisible", SetWeaponVisible);
		L.RegFunction("SetShadowVisible", SetShadowVisible);
		// The Lua key is spelled exactly like the C# method, IsVisilbe, so scripts must use that
		// spelling to reach it.
		L.RegFunction("IsVisilbe", IsVisilbe);
		L.RegFunction("SetVisible", SetVisible);
		L.RegFunction("CloneVisible", CloneVisible);
		L.RegFunction("GetHideArr", GetHideArr);
		L.RegFunction("GetCurVisible", GetCurVisible);
		L.RegFunction("GetVisible", GetVisible);
		L.RegFunction("SetActorEffectVisible", SetActorEffectVisible);
		L.RegFunction("InitModelParticle", InitModelParticle);
		L.RegFunction("RefreshRiderHighEffect", RefreshRiderHighEffect);
		L.RegFunction("UnInitModelParticle", UnInitModelParticle);
		L.RegFunction("RemoveOWEffect", RemoveOWEffect);
		L.RegFunction("RefreshOWEffect", RefreshOWEffect);
		L.RegFunction("SetWingID", SetWingID);
		L.RegFunction("OnOffRide", OnOffRide);
		L.RegFunction("ChangeAnimator", ChangeAnimator);
		L.RegFunction("GetHeadPos", GetHeadPos);
		L.RegFunction("GetEquipPartByName", GetEquipPartByName);
		L.RegFunction("GetTransPartByName", GetTransPartByName);
		L.RegFunction("GetPositionByEnum", GetPositionByEnum);
		L.RegFunction("GetTransformByEnum", GetTransformByEnum);
		L.RegFunction("ClearAllActorEffect", ClearAllActorEffect);
		L.RegFunction("ClearPlayerAvatarPartObj", ClearPlayerAvatarPartObj);
		// New is called with dot syntax, AvatarData.New(), so no receiver sits on the stack and
		// the wrapper expects zero arguments.
		L.RegFunction("New", _CreateNS_Actor_AvatarData);
		// Binding __tostring to the library's generic converter lets Lua's tostring(avatar) and
		// print(avatar) work on instances without a custom method.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Reading avatar.AlwaysShowRender in Lua runs get_AlwaysShowRender, and assigning to it
		// runs set_AlwaysShowRender. The same pairing applies to the next four properties.
		L.RegVar("AlwaysShowRender", get_AlwaysShowRender, set_AlwaysShowRender);
		L.RegVar("ConditionHide", get_ConditionHide, set_ConditionHide);
		L.RegVar("IsUIModel", get_IsUIModel, set_IsUIModel);
		L.RegVar("Is3DUIModel", get_Is3DUIModel, set_Is3DUIModel);
		L.RegVar("BodySkinMeshRender", get_BodySkinMeshRender, set_BodySkinMeshRender);
		// LstSMRenderer and IsHideBySkill get a null setter, so no assignment path is registered
		// for them and Lua can only read them through this class.
		L.RegVar("LstSMRenderer", get_LstSMRenderer, null);
		L.RegVar("IsHideBySkill", get_IsHideBySkill, null);
		// Closes the class table opened by BeginClass. Any registration added after this line
		// would not attach to AvatarData.
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets the native Lua runtime call this static method through a function
	/// pointer, which ahead-of-time platforms such as IL2CPP require. This wrapper accepts only the
	/// no-argument form of the constructor and pushes the new instance as its single result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateNS_Actor_AvatarData(System.IntPtr L)
	{
		try
		{
			// lua_gettop returns how many values Lua passed. For AvatarData.New() that is 0,
			// because dot syntax supplies no receiver.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				NS_Actor.AvatarData obj = new NS_Actor.AvatarData();
				// PushObject wraps the new instance as userdata carrying the AvatarData metatable,
				// so the registered methods and properties work on it. Returning 1 tells Lua that
				// one result is on the stack.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument, e.g. AvatarData.New(x), takes this branch. luaL_throw raises a Lua
				// error with this message instead of building an object.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Actor.AvatarData.New");
			}
		}
		catch (System.Exception e)
		{
			// Converting the exception into a Lua error here keeps it from unwinding through
			// native Lua code. Every callback below ends with the same catch, so a failure inside
			// a C# member surfaces in the calling script as an ordinary Lua error.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps avatar:OnEnable(). CheckArgsCount(L, 1) raises a Lua error for any count other than
	/// one, so only the receiver may be passed. The callback returns 0 because it pushes nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnEnable(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject<AvatarData> raises a Lua type error when index 1 holds a value that is
			// not an AvatarData, for example when the method is called with a dot instead of a
			// colon and the first real argument ends up at index 1.
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
			obj.OnEnable();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same contract as OnEnable: exactly one stack value, the receiver, and no results.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnDisable(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
			obj.OnDisable();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the receiver plus one IActor. The count check runs before any conversion, so
	/// avatar:Initialize() with no actor fails before the object is touched.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Initialize(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
			// The actor is checked against the IActor interface type, so the Lua value must be
			// userdata whose C# object implements IActor.
			NS_Actor.IActor arg0 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			obj.Initialize(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One argument, the receiver, and no results. It mirrors Initialize, which Lua code calls with
	/// an IActor.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Uninitialize(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
			obj.Uninitialize();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One argument, the receiver, and no results.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Reset(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Chooses an overload purely by argument count. A count of 1 calls the parameterless
	/// RefreshRender, and 2 passes a bool, e.g. avatar:RefreshRender(true) has count 2. Every other
	/// count raises the error below.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshRender(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
				obj.RefreshRender();
				return 0;
			}
			else if (count == 2)
			{
				NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
				// luaL_checkboolean reads index 2 as the flag for the one-parameter overload.
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.RefreshRender(arg0);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Actor.AvatarData.RefreshRender");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Four overloads selected by count, 3 to 6 including the receiver. Each one adds a single
	/// trailing parameter to the previous: int, string, then bool, uint and bool. Lua callers must
	/// therefore supply arguments in this exact order without gaps. For example,
	/// avatar:ChangePart(2, "x", true) has count 4 and reaches the three-parameter overload.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ChangePart(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
				// The Lua number is converted with a plain int cast, which truncates toward zero,
				// so 2.9 arrives as 2 and -1.5 as -1.
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				obj.ChangePart(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				obj.ChangePart(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				// The fifth stack value is cast to uint. No range check happens here, so the
				// called method receives whatever the cast produces.
				uint arg3 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				obj.ChangePart(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				uint arg3 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				obj.ChangePart(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Actor.AvatarData.ChangePart");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Fixed at three stack values: the receiver, a Transform and a uint. CheckArgsCount rejects
	/// any other count before conversion starts.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ChangePartMat(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
			// The non-generic CheckObject checks the value at index 2 against typeof(Transform) at
			// runtime and raises a Lua error on a mismatch. The result is then cast to Transform.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Transform));
			uint arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.ChangePartMat(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes an int index and returns one value, the SkinnedMeshRenderer that GetMeshrenderer
	/// yields for it. Push picks the Lua representation for the returned renderer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetMeshrenderer(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.SkinnedMeshRenderer o = obj.GetMeshrenderer(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Five overloads for counts 3 to 7. Two uints are always required, followed by an optional
	/// third uint and then up to three bools. For example, avatar:RefreshCloth(a, b, c, true) has
	/// count 5 and calls the four-parameter overload. A bool cannot stand in for the third uint,
	/// because index 4 is always read as a number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshCloth(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.RefreshCloth(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				uint arg2 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				obj.RefreshCloth(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				uint arg2 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				obj.RefreshCloth(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				uint arg2 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				obj.RefreshCloth(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 7)
			{
				NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				uint arg2 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				obj.RefreshCloth(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Actor.AvatarData.RefreshCloth");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same layout as RefreshCloth, but it stops at two trailing bools, so counts 3 to 6 are valid
	/// and a count of 7 raises the error below.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshWaist(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.RefreshWaist(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				uint arg2 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				obj.RefreshWaist(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				uint arg2 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				obj.RefreshWaist(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				uint arg2 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				obj.RefreshWaist(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Actor.AvatarData.RefreshWaist");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same argument layout and count range, 3 to 6, as RefreshWaist: two or three uints followed
	/// by up to two bools.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshWing(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.RefreshWing(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				uint arg2 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				obj.RefreshWing(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				uint arg2 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				obj.RefreshWing(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				uint arg2 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				obj.RefreshWing(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Actor.AvatarData.RefreshWing");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Requires a uint and a string after the receiver, with an optional trailing bool. Counts 3
	/// and 4 are the only accepted forms.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshHairWithModel(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				obj.RefreshHairWithModel(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				obj.RefreshHairWithModel(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Actor.AvatarData.RefreshHairWithModel");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same layout as RefreshWaist: two required uints, an optional third uint, then up to two
	/// bools, for counts 3 to 6.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshHair(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.RefreshHair(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				uint arg2 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				obj.RefreshHair(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				uint arg2 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				obj.RefreshHair(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				uint arg2 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				obj.RefreshHair(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Actor.AvatarData.RefreshHair");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Two uints followed by up to two bools. Unlike RefreshHair there is no third uint, so index 4
	/// is read as a boolean: avatar:RefreshFace(a, b, 5) fails the boolean check instead of
	/// selecting a numeric overload.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshFace(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.RefreshFace(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				obj.RefreshFace(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				obj.RefreshFace(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Actor.AvatarData.RefreshFace");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exactly two stack values, the receiver and a bool. The name is exposed to Lua with the same
	/// spelling as the C# method.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetAlwayBattleWeapon(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetAlwayBattleWeapon(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Counts 3 to 7. A uint and a bool are required, then up to two more bools, an
	/// Action&lt;bool&gt; callback and a trailing uint, each added only after the one before it. To
	/// pass the final uint, a script must therefore also pass the callback at index 6.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshWeaponAndChangeAnimator(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				obj.RefreshWeaponAndChangeAnimator(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				obj.RefreshWeaponAndChangeAnimator(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				obj.RefreshWeaponAndChangeAnimator(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				// CheckDelegate wraps the Lua function at index 6 in an Action<bool>, so that when
				// the C# side invokes the delegate it calls back into that Lua function with a
				// bool argument.
				System.Action<bool> arg4 = (System.Action<bool>)LuaInterface.ToLua.CheckDelegate<System.Action<bool>>(L, 6);
				obj.RefreshWeaponAndChangeAnimator(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 7)
			{
				NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				System.Action<bool> arg4 = (System.Action<bool>)LuaInterface.ToLua.CheckDelegate<System.Action<bool>>(L, 6);
				uint arg5 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
				obj.RefreshWeaponAndChangeAnimator(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Actor.AvatarData.RefreshWeaponAndChangeAnimator");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Two uints and a bool are required, so the count is 4. A fifth value, if present, must be a
	/// Lua function and becomes an Action&lt;bool&gt; for the four-parameter overload.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshAnimatorByWeaponType(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				obj.RefreshAnimatorByWeaponType(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				System.Action<bool> arg3 = (System.Action<bool>)LuaInterface.ToLua.CheckDelegate<System.Action<bool>>(L, 5);
				obj.RefreshAnimatorByWeaponType(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Actor.AvatarData.RefreshAnimatorByWeaponType");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exactly two stack values: the receiver and the visibility bool.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetWeaponVisible(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetWeaponVisible(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exactly two stack values: the receiver and a bool for the shadow.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetShadowVisible(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetShadowVisible(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the receiver and pushes one Lua boolean. The Lua key keeps the IsVisilbe
	/// spelling.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsVisilbe(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
			bool o = obj.IsVisilbe();
			// lua_pushboolean leaves the result on the stack, and returning 1 tells Lua to take it
			// as the call's single return value.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Counts 2 to 5 map to overloads that grow one parameter at a time: bool, bool, int, bool. For
	/// example, avatar:SetVisible(false, true, 3) has count 4, and the 3 is truncated to an int
	/// before the call.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetVisible(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.SetVisible(arg0);
				return 0;
			}
			else if (count == 3)
			{
				NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				obj.SetVisible(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				obj.SetVisible(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				obj.SetVisible(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Actor.AvatarData.SetVisible");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the receiver and a second IActor, checked as in Initialize. It returns nothing to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CloneVisible(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
			NS_Actor.IActor arg0 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			obj.CloneVisible(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns one value, the int[] produced by GetHideArr. ToLua.Push picks the Lua representation
	/// for the array.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetHideArr(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
			int[] o = obj.GetHideArr();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Parameterless query that returns a single boolean. GetVisible, below, instead takes an int
	/// argument.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetCurVisible(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
			bool o = obj.GetCurVisible();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Needs exactly the receiver and an int, truncated from the Lua number, and pushes the boolean
	/// result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetVisible(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.GetVisible(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exactly two stack values: the receiver and a bool for the actor's effects.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetActorEffectVisible(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetActorEffectVisible(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only, with no results. UnInitModelParticle, below, has the same shape.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int InitModelParticle(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
			obj.InitModelParticle();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exactly two stack values: the receiver and a bool.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshRiderHighEffect(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.RefreshRiderHighEffect(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only, with no results, the counterpart of InitModelParticle.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UnInitModelParticle(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
			obj.UnInitModelParticle();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only, with no results. The paired RefreshOWEffect follows.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveOWEffect(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
			obj.RemoveOWEffect();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Requires four stack values: the receiver, a uint, a string and a List&lt;uint&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshOWEffect(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			// The list is checked against typeof(List<uint>), so the argument must be userdata
			// holding a C# List<uint>; a plain Lua table of numbers does not pass this check.
			System.Collections.Generic.List<uint> arg2 = (System.Collections.Generic.List<uint>)LuaInterface.ToLua.CheckObject(L, 4, typeof(System.Collections.Generic.List<uint>));
			obj.RefreshOWEffect(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exactly two stack values: the receiver and a uint, cast from the Lua number without a range
	/// check here.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetWingID(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetWingID(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exactly two stack values: the receiver and a bool.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnOffRide(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.OnOffRide(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Requires exactly three stack values: the receiver, a string and a Lua function. The function
	/// is wrapped as an Action&lt;bool&gt; through CheckDelegate, just as in
	/// RefreshWeaponAndChangeAnimator.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ChangeAnimator(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.Action<bool> arg1 = (System.Action<bool>)LuaInterface.ToLua.CheckDelegate<System.Action<bool>>(L, 3);
			obj.ChangeAnimator(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only. The Vector3 returned by GetHeadPos is pushed as the single result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetHeadPos(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
			UnityEngine.Vector3 o = obj.GetHeadPos();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a string name and returns one Transform.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetEquipPartByName(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.Transform o = obj.GetEquipPartByName(arg0);
			// PushSealed pushes the Transform using the metatable of the declared type, without
			// looking up the object's runtime type.
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Requires three stack values: the receiver, a GameObject checked against its runtime type,
	/// and a name string. It returns the Transform found by GetTransPartByName, pushed with
	/// PushSealed as in GetEquipPartByName.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetTransPartByName(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			UnityEngine.Transform o = obj.GetTransPartByName(arg0, arg1);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exactly two stack values: the receiver and an EnumBone. The enum is read through CheckObject
	/// with typeof(EnumBone), so it must arrive as an EnumBone value, whereas GetTransformByEnum,
	/// below, also accepts a plain number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetPositionByEnum(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
			NS_Actor.EnumBone arg0 = (NS_Actor.EnumBone)LuaInterface.ToLua.CheckObject(L, 2, typeof(NS_Actor.EnumBone));
			UnityEngine.Vector3 o = obj.GetPositionByEnum(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Both overloads take two stack values, so the choice here is made by the type of the argument
	/// at index 2, not by count. The int test runs first.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetTransformByEnum(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// CheckTypes<int> matches a Lua number, so avatar:GetTransformByEnum(3) takes this
			// branch and calls the int overload. An EnumBone userdata fails this test and falls
			// through to the next branch.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<int>(L, 2))
			{
				NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
				// The type was already confirmed by CheckTypes, so the unchecked lua_tonumber is
				// used and the value is then truncated to int.
				int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Transform o = obj.GetTransformByEnum(arg0);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<NS_Actor.EnumBone>(L, 2))
			{
				NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
				// CheckTypes<EnumBone> has confirmed the value's type, so the unchecked ToObject
				// and a direct cast are enough here.
				NS_Actor.EnumBone arg0 = (NS_Actor.EnumBone)LuaInterface.ToLua.ToObject(L, 2);
				UnityEngine.Transform o = obj.GetTransformByEnum(arg0);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			else
			{
				// Reached for any count other than 2, or when index 2 is neither a number nor an
				// EnumBone, e.g. a string.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Actor.AvatarData.GetTransformByEnum");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only, with no results.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ClearAllActorEffect(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
			obj.ClearAllActorEffect();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only, with no results.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ClearPlayerAvatarPartObj(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)LuaInterface.ToLua.CheckObject<NS_Actor.AvatarData>(L, 1);
			obj.ClearPlayerAvatarPartObj();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Property getters read the receiver with ToObject instead of CheckObject. They keep o outside
	/// the try so that the catch can pass it, together with a property-specific message, to
	/// toluaL_exception, which lets the error name the property when the receiver is nil. The other
	/// getters and setters below follow the same pattern.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AlwaysShowRender(System.IntPtr L)
	{
		object o = null;

		try
		{
			// For a property read, index 1 holds the value being indexed, i.e. the AvatarData on
			// the left of the dot.
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)o;
			bool ret = obj.AlwaysShowRender;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AlwaysShowRender on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ConditionHide(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)o;
			bool ret = obj.ConditionHide;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ConditionHide on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsUIModel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)o;
			bool ret = obj.IsUIModel;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsUIModel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Is3DUIModel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)o;
			bool ret = obj.Is3DUIModel;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Is3DUIModel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_BodySkinMeshRender(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)o;
			// The renderer reference is read from the property and pushed as the single result.
			UnityEngine.SkinnedMeshRenderer ret = obj.BodySkinMeshRender;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index BodySkinMeshRender on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_LstSMRenderer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)o;
			System.Collections.Generic.List<UnityEngine.SkinnedMeshRenderer> ret = obj.LstSMRenderer;
			// The list is pushed with PushSealed, which uses the metatable of the declared
			// List<SkinnedMeshRenderer> type.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index LstSMRenderer on a nil value");
		}
	}

	/// <summary>
	/// Read-only from Lua because Register passes no setter. It pushes the bool as the only result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsHideBySkill(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)o;
			bool ret = obj.IsHideBySkill;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsHideBySkill on a nil value");
		}
	}

	/// <summary>
	/// For a property assignment, index 1 holds the receiver and index 2 the new value. Returning 0
	/// means nothing is pushed back to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_AlwaysShowRender(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)o;
			// The assigned value must pass luaL_checkboolean, which reads it as a bool before the
			// property is set.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.AlwaysShowRender = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AlwaysShowRender on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ConditionHide(System.IntPtr L)
	{
		object o = null;

		try
		{
			// The receiver is taken from index 1 without a type check, and the cast on the next
			// line converts it to AvatarData.
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.ConditionHide = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ConditionHide on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsUIModel(System.IntPtr L)
	{
		object o = null;

		try
		{
			// The same receiver handling as the other setters applies, with index 2 carrying the
			// bool being assigned.
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsUIModel = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsUIModel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Is3DUIModel(System.IntPtr L)
	{
		object o = null;

		try
		{
			// The receiver comes from index 1 and the new bool from index 2, following the same
			// setter pattern.
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.Is3DUIModel = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Is3DUIModel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_BodySkinMeshRender(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Actor.AvatarData obj = (NS_Actor.AvatarData)o;
			// The new value at index 2 is checked as a SkinnedMeshRenderer before assignment, so a
			// value of a different type raises a Lua error and leaves the property unchanged.
			UnityEngine.SkinnedMeshRenderer arg0 = (UnityEngine.SkinnedMeshRenderer)LuaInterface.ToLua.CheckObject<UnityEngine.SkinnedMeshRenderer>(L, 2);
			obj.BodySkinMeshRender = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index BodySkinMeshRender on a nil value");
		}
	}
}

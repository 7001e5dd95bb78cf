/// <summary>
/// Lets Lua scripts call the static helpers of Utility_GameObject, plus one avatar helper in
/// NS_Actor.AvatarUtils. Register builds the Lua class table and binds each Lua name to a static
/// callback defined here. Each callback reads its arguments from the Lua stack by position and
/// picks the matching C# overload by argument count (for IsAboveNavMesh, also by the type of the
/// second argument). It then pushes the result and any ref outputs back and returns how many values
/// it pushed, and any managed exception is reported to Lua as an error. The callbacks share no
/// state beyond the Lua state pointer each one receives, and Lua cannot construct instances.
/// </summary>
public class Utility_GameObjectWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass opens the class table and must be paired with the EndClass below. Every
		// RegFunction and RegConstant between them is added to that table, and Lua sees the type
		// as deriving from System.Object.
		L.BeginClass(typeof(Utility_GameObject), typeof(System.Object));
		// The string is the name Lua scripts call. Changing it breaks those scripts even though
		// the C# side still compiles, so the Lua name and the callback are kept identical
		// throughout.
		L.RegFunction("GetMOCTrigger", new LuaInterface.LuaCSFunction(GetMOCTrigger));
		L.RegFunction("SetObjectPosion", new LuaInterface.LuaCSFunction(SetObjectPosion));
		L.RegFunction("CreateHeroConfigID", new LuaInterface.LuaCSFunction(CreateHeroConfigID));
		L.RegFunction("IsHero", new LuaInterface.LuaCSFunction(IsHero));
		L.RegFunction("IsMonster", new LuaInterface.LuaCSFunction(IsMonster));
		L.RegFunction("IsNpc", new LuaInterface.LuaCSFunction(IsNpc));
		L.RegFunction("IsRide", new LuaInterface.LuaCSFunction(IsRide));
		L.RegFunction("IsPet", new LuaInterface.LuaCSFunction(IsPet));
		L.RegFunction("IsBeast", new LuaInterface.LuaCSFunction(IsBeast));
		L.RegFunction("AdjustCharacterToLand", new LuaInterface.LuaCSFunction(AdjustCharacterToLand));
		L.RegFunction("AdjustPosition", new LuaInterface.LuaCSFunction(AdjustPosition));
		L.RegFunction("AdjustPositionXYZ", new LuaInterface.LuaCSFunction(AdjustPositionXYZ));
		L.RegFunction("AdjustPositionByPhysics", new LuaInterface.LuaCSFunction(AdjustPositionByPhysics));
		L.RegFunction("IsAboveNavMesh", new LuaInterface.LuaCSFunction(IsAboveNavMesh));
		L.RegFunction("ModifyPosByNavAndPhysics", new LuaInterface.LuaCSFunction(ModifyPosByNavAndPhysics));
		L.RegFunction("ModifyPosByNavAndPhysicsXYZ", new LuaInterface.LuaCSFunction(ModifyPosByNavAndPhysicsXYZ));
		L.RegFunction("RecursiveSetLayerVal", new LuaInterface.LuaCSFunction(RecursiveSetLayerVal));
		L.RegFunction("RecursiveSetLayerValAll", new LuaInterface.LuaCSFunction(RecursiveSetLayerValAll));
		L.RegFunction("AddComponentByTypeName", new LuaInterface.LuaCSFunction(AddComponentByTypeName));
		L.RegFunction("GetUIBoundSize", new LuaInterface.LuaCSFunction(GetUIBoundSize));
		L.RegFunction("RefreshAnchors", new LuaInterface.LuaCSFunction(RefreshAnchors));
		L.RegFunction("BottomOnChild", new LuaInterface.LuaCSFunction(BottomOnChild));
		L.RegFunction("IsFitToScroll", new LuaInterface.LuaCSFunction(IsFitToScroll));
		L.RegFunction("CalcBottomPos", new LuaInterface.LuaCSFunction(CalcBottomPos));
		L.RegFunction("GetLocalPosInTransform", new LuaInterface.LuaCSFunction(GetLocalPosInTransform));
		// This is the one name not backed by a Utility_GameObject method: its callback goes to
		// NS_Actor.AvatarUtils.ChangeToUIShader.
		L.RegFunction("ModifyUIShader", new LuaInterface.LuaCSFunction(ModifyUIShader));
		L.RegFunction("SwitchObjActive", new LuaInterface.LuaCSFunction(SwitchObjActive));
		L.RegFunction("ResetClipper", new LuaInterface.LuaCSFunction(ResetClipper));
		// New is bound to a callback that raises a Lua error for every argument count, so scripts
		// only use the static functions.
		L.RegFunction("New", _CreateUtility_GameObject);
		// tostring on a value of this type in Lua is formatted by the generic ToLua helper.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Exposed to Lua as a numeric constant on the class table; nothing in this file reads it.
		L.RegConstant("ACTOR_TYPE_TO_ID", 100000);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback so ahead-of-time compiled builds can
	/// hand it to the Lua runtime. Every callback here carries it and follows the LuaCSFunction
	/// shape: it takes the state pointer and returns the number of values left on the stack for
	/// Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateUtility_GameObject(System.IntPtr L)
	{
		try 
		{
			// The stack top equals the number of arguments the Lua caller passed.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// Both branches raise an error; the two messages only tell a bare New() apart from
				// New called with arguments.
				return LuaInterface.LuaDLL.luaL_throw(L, "Utility_GameObject class does not have a constructor function");
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Utility_GameObject.New");
			}
		}
		catch(System.Exception e)
		{
			// Any exception thrown inside the try, from an argument check or from the called
			// helper, is turned into a Lua error here instead of unwinding into the native Lua
			// caller.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetMOCTrigger(System.IntPtr L)
	{
		try
		{
			// CheckArgsCount raises a Lua error unless exactly one argument is passed, so a wrong
			// call never reaches the C# method.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error if argument 1 is not a GameObject, so the cast that
			// follows always matches.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			MOCTrigger o = Utility_GameObject.GetMOCTrigger(arg0);
			// The MOCTrigger is pushed as the single Lua return value, matching the return of 1.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetObjectPosion(System.IntPtr L)
	{
		try
		{
			// Exactly four arguments: the GameObject followed by three Vector3 values read from
			// positions 2, 3 and 4 in that order.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 2);
			UnityEngine.Vector3 arg2 = LuaInterface.ToLua.ToVector3(L, 3);
			UnityEngine.Vector3 arg3 = LuaInterface.ToLua.ToVector3(L, 4);
			Utility_GameObject.SetObjectPosion(arg0, arg1, arg2, arg3);
			// Returning 0 means the Lua call yields no values.
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateHeroConfigID(System.IntPtr L)
	{
		try
		{
			// Takes no arguments; the generated id is pushed as a Lua integer.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			int o = Utility_GameObject.CreateHeroConfigID();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsHero(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The cast truncates the Lua number toward zero, so 3.9 is tested as 3 and -3.9 as -3.
			// The Is* callbacks below convert their argument the same way.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			bool o = Utility_GameObject.IsHero(arg0);
			// The test result reaches Lua as a boolean, the single return value.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsMonster(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			// Same shape as IsHero: one truncated int in, one boolean out.
			bool o = Utility_GameObject.IsMonster(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsNpc(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			bool o = Utility_GameObject.IsNpc(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsRide(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			bool o = Utility_GameObject.IsRide(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsPet(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			bool o = Utility_GameObject.IsPet(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsBeast(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			bool o = Utility_GameObject.IsBeast(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AdjustCharacterToLand(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// One argument selects the single-parameter overload and two select the overload with
			// an extra float. Any other count raises a Lua error.
			if (count == 1)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				Utility_GameObject.AdjustCharacterToLand(arg0);
				return 0;
			}
			else if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				// The Lua double is narrowed to float, so digits beyond float precision are lost
				// before the call.
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				Utility_GameObject.AdjustCharacterToLand(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Utility_GameObject.AdjustCharacterToLand");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AdjustPosition(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// With one Vector3 the one-parameter overload runs; a second numeric argument picks
			// the float overload. Both push the adjusted vector as the only result.
			if (count == 1)
			{
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 1);
				UnityEngine.Vector3 o = Utility_GameObject.AdjustPosition(arg0);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2)
			{
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 1);
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 o = Utility_GameObject.AdjustPosition(arg0, arg1);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Utility_GameObject.AdjustPosition");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AdjustPositionXYZ(System.IntPtr L)
	{
		try
		{
			// Exactly three numbers, one per coordinate.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// The coordinates are passed by ref, and the values the helper leaves in them are what
			// gets pushed. Lua therefore reads the result as three returns: x, y, z =
			// Utility_GameObject.AdjustPositionXYZ(x, y, z).
			Utility_GameObject.AdjustPositionXYZ(ref arg0, ref arg1, ref arg2);
			// Each float is widened back to a Lua double, so an input of 1.1 comes back as about
			// 1.100000023841858 after the round trip through float.
			LuaInterface.LuaDLL.lua_pushnumber(L, arg0);
			LuaInterface.LuaDLL.lua_pushnumber(L, arg1);
			LuaInterface.LuaDLL.lua_pushnumber(L, arg2);
			return 3;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AdjustPositionByPhysics(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Two to four arguments: a position, a boolean, then zero, one or two trailing floats
			// chosen by count.
			if (count == 2)
			{
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 1);
				// luaL_checkboolean raises a Lua error if argument 2 is not a boolean; a number or
				// nil is not accepted in its place.
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				// The boolean is passed by ref, so the helper can change it. It is pushed after
				// the vector, and Lua receives two values: position, flag.
				UnityEngine.Vector3 o = Utility_GameObject.AdjustPositionByPhysics(arg0, ref arg1);
				LuaInterface.ToLua.Push(L, o);
				LuaInterface.LuaDLL.lua_pushboolean(L, arg1);
				return 2;
			}
			else if (count == 3)
			{
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 1);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Vector3 o = Utility_GameObject.AdjustPositionByPhysics(arg0, ref arg1, arg2);
				LuaInterface.ToLua.Push(L, o);
				LuaInterface.LuaDLL.lua_pushboolean(L, arg1);
				return 2;
			}
			else if (count == 4)
			{
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 1);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				UnityEngine.Vector3 o = Utility_GameObject.AdjustPositionByPhysics(arg0, ref arg1, arg2, arg3);
				LuaInterface.ToLua.Push(L, o);
				LuaInterface.LuaDLL.lua_pushboolean(L, arg1);
				return 2;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Utility_GameObject.AdjustPositionByPhysics");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsAboveNavMesh(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// One argument uses the position-only overload and returns a single boolean.
			if (count == 1)
			{
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 1);
				bool o = Utility_GameObject.IsAboveNavMesh(arg0);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<float>(L, 2))
			{
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 1);
				// lua_tonumber is used without a further check because CheckTypes has already
				// confirmed argument 2 is a number.
				float arg1 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				bool o = Utility_GameObject.IsAboveNavMesh(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Vector3>(L, 2))
			{
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 1);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 2);
				// The ref overload may rewrite the second vector. Lua gets the boolean first and
				// the resulting vector second, hence the return of 2.
				bool o = Utility_GameObject.IsAboveNavMesh(arg0, ref arg1);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				LuaInterface.ToLua.Push(L, arg1);
				return 2;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Utility_GameObject.IsAboveNavMesh");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ModifyPosByNavAndPhysics(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// One to four arguments: the position plus up to three trailing floats, each extra
			// argument filling the next parameter in order. Every form returns one adjusted
			// vector.
			if (count == 1)
			{
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 1);
				UnityEngine.Vector3 o = Utility_GameObject.ModifyPosByNavAndPhysics(arg0);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2)
			{
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 1);
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 o = Utility_GameObject.ModifyPosByNavAndPhysics(arg0, arg1);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 1);
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Vector3 o = Utility_GameObject.ModifyPosByNavAndPhysics(arg0, arg1, arg2);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 1);
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				UnityEngine.Vector3 o = Utility_GameObject.ModifyPosByNavAndPhysics(arg0, arg1, arg2, arg3);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Utility_GameObject.ModifyPosByNavAndPhysics");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ModifyPosByNavAndPhysicsXYZ(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Three to five numbers. The first three are x, y, z passed by ref and always
			// returned; the fourth and fifth are plain inputs and are not returned.
			if (count == 3)
			{
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				Utility_GameObject.ModifyPosByNavAndPhysicsXYZ(ref arg0, ref arg1, ref arg2);
				LuaInterface.LuaDLL.lua_pushnumber(L, arg0);
				LuaInterface.LuaDLL.lua_pushnumber(L, arg1);
				LuaInterface.LuaDLL.lua_pushnumber(L, arg2);
				return 3;
			}
			else if (count == 4)
			{
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				// Only the coordinates come back, so every branch returns exactly 3 whatever the
				// argument count.
				Utility_GameObject.ModifyPosByNavAndPhysicsXYZ(ref arg0, ref arg1, ref arg2, arg3);
				LuaInterface.LuaDLL.lua_pushnumber(L, arg0);
				LuaInterface.LuaDLL.lua_pushnumber(L, arg1);
				LuaInterface.LuaDLL.lua_pushnumber(L, arg2);
				return 3;
			}
			else if (count == 5)
			{
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				float arg4 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				Utility_GameObject.ModifyPosByNavAndPhysicsXYZ(ref arg0, ref arg1, ref arg2, arg3, arg4);
				LuaInterface.LuaDLL.lua_pushnumber(L, arg0);
				LuaInterface.LuaDLL.lua_pushnumber(L, arg1);
				LuaInterface.LuaDLL.lua_pushnumber(L, arg2);
				return 3;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Utility_GameObject.ModifyPosByNavAndPhysicsXYZ");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RecursiveSetLayerVal(System.IntPtr L)
	{
		try
		{
			// Exactly three arguments: the root Transform and two ints, each truncated from the
			// Lua number.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Transform));
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			Utility_GameObject.RecursiveSetLayerVal(arg0, arg1, arg2);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RecursiveSetLayerValAll(System.IntPtr L)
	{
		try
		{
			// Two arguments: the root Transform and one int. Compared with RecursiveSetLayerVal,
			// the helper takes one int fewer.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Transform));
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Utility_GameObject.RecursiveSetLayerValAll(arg0, arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddComponentByTypeName(System.IntPtr L)
	{
		try
		{
			// The type name must be a Lua string; CheckString raises a Lua error otherwise.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			// The Component returned by the helper is pushed as the one result.
			UnityEngine.Component o = Utility_GameObject.AddComponentByTypeName(arg0, arg1);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetUIBoundSize(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// One argument calls the Transform-only overload and two add a boolean. Both push a
			// Vector2 size.
			if (count == 1)
			{
				UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Transform));
				UnityEngine.Vector2 o = Utility_GameObject.GetUIBoundSize(arg0);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2)
			{
				UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Transform));
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				UnityEngine.Vector2 o = Utility_GameObject.GetUIBoundSize(arg0, arg1);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Utility_GameObject.GetUIBoundSize");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshAnchors(System.IntPtr L)
	{
		try
		{
			// One Transform argument and no return value.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Transform));
			Utility_GameObject.RefreshAnchors(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int BottomOnChild(System.IntPtr L)
	{
		try
		{
			// The third argument must be a Lua function. It is handed to the helper as a
			// LuaFunction handle together with the Transform and UIScrollView.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Transform));
			UIScrollView arg1 = (UIScrollView)LuaInterface.ToLua.CheckObject(L, 2, typeof(UIScrollView));
			LuaInterface.LuaFunction arg2 = LuaInterface.ToLua.CheckLuaFunction(L, 3);
			Utility_GameObject.BottomOnChild(arg0, arg1, arg2);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsFitToScroll(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Argument 1 must be a UIScrollView, and the answer is a single boolean.
			UIScrollView arg0 = (UIScrollView)LuaInterface.ToLua.CheckObject(L, 1, typeof(UIScrollView));
			bool o = Utility_GameObject.IsFitToScroll(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CalcBottomPos(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Argument 1 must be a UIScrollView, and the computed position is pushed as one
			// Vector3.
			UIScrollView arg0 = (UIScrollView)LuaInterface.ToLua.CheckObject(L, 1, typeof(UIScrollView));
			UnityEngine.Vector3 o = Utility_GameObject.CalcBottomPos(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetLocalPosInTransform(System.IntPtr L)
	{
		try
		{
			// Takes the Transform and a Vector3 point and returns the helper's Vector3 result.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Transform));
			UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 2);
			UnityEngine.Vector3 o = Utility_GameObject.GetLocalPosInTransform(arg0, arg1);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ModifyUIShader(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			// The GameObject is passed to AvatarUtils instead of a Utility_GameObject method, and
			// nothing is returned to Lua.
			NS_Actor.AvatarUtils.ChangeToUIShader(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SwitchObjActive(System.IntPtr L)
	{
		try
		{
			// Exactly two arguments; the flag must be a real Lua boolean.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			Utility_GameObject.SwitchObjActive(arg0, arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ResetClipper(System.IntPtr L)
	{
		try
		{
			// One GameObject argument and no return value.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			Utility_GameObject.ResetClipper(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}

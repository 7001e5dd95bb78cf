/*
 * Exposes the FaceSystem MonoBehaviour to Lua through tolua: its instance methods, the static
 * ImageClassification method and three static properties. Register binds each Lua name to a static
 * callback. Each callback checks the stack shape, takes the FaceSystem receiver from slot 1 when
 * the member is an instance member, converts the other arguments and calls FaceSystem. It then
 * pushes any results and returns how many it pushed. Overloaded methods are chosen by lua_gettop
 * and, where two forms share a count, by TypeChecker, and a Lua error is raised when no form
 * matches. Every C# exception is caught and raised into Lua through toluaL_exception.
 */
using System;
using LuaInterface;

public class FaceSystemWrap
{
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base links this class to the base type's registration, so
		// only FaceSystem's own members are listed.
		L.BeginClass(typeof(FaceSystem), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("SetPropertyQueueCountInUpdate", SetPropertyQueueCountInUpdate);
		L.RegFunction("OnDestroy", OnDestroy);
		L.RegFunction("ShowFaceNet", ShowFaceNet);
		L.RegFunction("HideFaceNet", HideFaceNet);
		L.RegFunction("SetBone", SetBone);
		L.RegFunction("ClearCache", ClearCache);
		L.RegFunction("SetFilterTexture", SetFilterTexture);
		L.RegFunction("SetFilterTextureToSMR", SetFilterTextureToSMR);
		L.RegFunction("ChangeRtResolvingPower", ChangeRtResolvingPower);
		L.RegFunction("ImageClassification", ImageClassification);
		L.RegFunction("ClearFaceTexture", ClearFaceTexture);
		L.RegFunction("RemoveRtDic", RemoveRtDic);
		L.RegFunction("GetRtDicUseActorDate", GetRtDicUseActorDate);
		L.RegFunction("SetTextureByLua", SetTextureByLua);
		L.RegFunction("changeHair", changeHair);
		L.RegFunction("MoveHairBoneToActor", MoveHairBoneToActor);
		L.RegFunction("SetTexture", SetTexture);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// hardWareLevel and CurFaceQuality get both a getter and a setter. Instance is registered
		// with a null setter, so Lua is given read access only.
		L.RegVar("hardWareLevel", get_hardWareLevel, set_hardWareLevel);
		L.RegVar("CurFaceQuality", get_CurFaceQuality, set_CurFaceQuality);
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetPropertyQueueCountInUpdate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			FaceSystem obj = (FaceSystem)ToLua.CheckObject<FaceSystem>(L, 1);
			// The cast truncates toward zero, so a Lua value of 3.7 reaches
			// SetPropertyQueueCountInUpdate as 3.
			int count = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetPropertyQueueCountInUpdate(count);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDestroy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FaceSystem obj = (FaceSystem)ToLua.CheckObject<FaceSystem>(L, 1);
			obj.OnDestroy();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowFaceNet(IntPtr L)
	{
		try
		{
			// Four values in fixed order: the receiver, the node Transform, networkId, then
			// faceId. Both ids are truncated from Lua numbers.
			ToLua.CheckArgsCount(L, 4);
			FaceSystem obj = (FaceSystem)ToLua.CheckObject<FaceSystem>(L, 1);
			UnityEngine.Transform node = (UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(UnityEngine.Transform));
			int networkId = (int)LuaDLL.luaL_checknumber(L, 3);
			int faceId = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.ShowFaceNet(node, networkId, faceId);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HideFaceNet(IntPtr L)
	{
		try
		{
			// The argument count picks the form. One value (the receiver alone) calls
			// HideFaceNet(false), two values pass the caller's boolean, and any other count falls
			// through to the error below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				FaceSystem obj = (FaceSystem)ToLua.CheckObject<FaceSystem>(L, 1);
				obj.HideFaceNet(false);
				return 0;
			}
			else if (count == 2)
			{
				FaceSystem obj = (FaceSystem)ToLua.CheckObject<FaceSystem>(L, 1);
				System.Boolean recoverBlend = LuaDLL.luaL_checkboolean(L, 2);
				obj.HideFaceNet(recoverBlend);
				return 0;
			}
			// Reached only when the count is neither 1 nor 2, so Lua gets an error naming the
			// method instead of a silent no-op.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: FaceSystem.HideFaceNet");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetBone(IntPtr L)
	{
		try
		{
			// Five values call SetBone with Push fixed to true, and a sixth boolean overrides it.
			// For example, obj:SetBone(go, 3, 7, 0.5) behaves like obj:SetBone(go, 3, 7, 0.5,
			// true).
			int count = LuaDLL.lua_gettop(L);

			if (count == 5)
			{
				FaceSystem obj = (FaceSystem)ToLua.CheckObject<FaceSystem>(L, 1);
				UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				int faceID = (int)LuaDLL.luaL_checknumber(L, 3);
				int Item = (int)LuaDLL.luaL_checknumber(L, 4);
				// value is narrowed from a Lua double to float, while faceID and Item are
				// truncated to int.
				float value = (float)LuaDLL.luaL_checknumber(L, 5);
				obj.SetBone(go, faceID, Item, value, true);
				return 0;
			}
			else if (count == 6)
			{
				FaceSystem obj = (FaceSystem)ToLua.CheckObject<FaceSystem>(L, 1);
				UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				int faceID = (int)LuaDLL.luaL_checknumber(L, 3);
				int Item = (int)LuaDLL.luaL_checknumber(L, 4);
				float value = (float)LuaDLL.luaL_checknumber(L, 5);
				System.Boolean Push = LuaDLL.luaL_checkboolean(L, 6);
				obj.SetBone(go, faceID, Item, value, Push);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: FaceSystem.SetBone");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearCache(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			FaceSystem obj = (FaceSystem)ToLua.CheckObject<FaceSystem>(L, 1);
			int count = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ClearCache(count);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetFilterTexture(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// CheckTypes starting at slot 3 tests slots 3 and 4 together. The single-string form
			// is tried before the string-array form, and both need a Lua table in slot 4.
			if (count == 4 && TypeChecker.CheckTypes<System.String, LuaInterface.LuaTable>(L, 3))
			{
				FaceSystem obj = (FaceSystem)ToLua.CheckObject<FaceSystem>(L, 1);
				UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				System.String matOrShader = ToLua.ToString(L, 3);
				// ToLuaTable is enough here because CheckTypes has already matched slot 4 against
				// LuaTable.
				LuaInterface.LuaTable paramsTable = ToLua.ToLuaTable(L, 4);
				obj.SetFilterTexture(go, matOrShader, paramsTable);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<System.String[], LuaInterface.LuaTable>(L, 3))
			{
				FaceSystem obj = (FaceSystem)ToLua.CheckObject<FaceSystem>(L, 1);
				UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				System.String[] matOrShader = ToLua.ToStringArray(L, 3);
				LuaInterface.LuaTable paramsTable = ToLua.ToLuaTable(L, 4);
				obj.SetFilterTexture(go, matOrShader, paramsTable);
				return 0;
			}
			// Reached when the count is not 4 or slot 3 is neither a string nor a string array.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: FaceSystem.SetFilterTexture");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetFilterTextureToSMR(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Same two-way dispatch as SetFilterTexture, except that slot 4 must match an array of
			// TextureParm structs instead of a Lua table.
			if (count == 4 && TypeChecker.CheckTypes<System.String, FaceSystem.TextureParm[]>(L, 3))
			{
				FaceSystem obj = (FaceSystem)ToLua.CheckObject<FaceSystem>(L, 1);
				UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				System.String matOrShader = ToLua.ToString(L, 3);
				FaceSystem.TextureParm[] customSMR = ToLua.ToStructArray<FaceSystem.TextureParm>(L, 4);
				obj.SetFilterTextureToSMR(go, matOrShader, customSMR);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<System.String[], FaceSystem.TextureParm[]>(L, 3))
			{
				FaceSystem obj = (FaceSystem)ToLua.CheckObject<FaceSystem>(L, 1);
				UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				System.String[] matOrShader = ToLua.ToStringArray(L, 3);
				FaceSystem.TextureParm[] customSMR = ToLua.ToStructArray<FaceSystem.TextureParm>(L, 4);
				obj.SetFilterTextureToSMR(go, matOrShader, customSMR);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: FaceSystem.SetFilterTextureToSMR");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeRtResolvingPower(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			FaceSystem obj = (FaceSystem)ToLua.CheckObject<FaceSystem>(L, 1);
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ChangeRtResolvingPower(num);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ImageClassification(IntPtr L)
	{
		try
		{
			// ImageClassification is static, so the only stack value is the quality level and no
			// receiver is read.
			ToLua.CheckArgsCount(L, 1);
			int width;
			int height;
			FaceSystem.QUALITY_GRADING level = (FaceSystem.QUALITY_GRADING)ToLua.CheckObject(L, 1, typeof(FaceSystem.QUALITY_GRADING));
			// The two out parameters become two Lua results, width first and then height, so Lua
			// reads them as local w, h = FaceSystem.ImageClassification(level).
			FaceSystem.ImageClassification(out width, out height, level);
			LuaDLL.lua_pushinteger(L, width);
			LuaDLL.lua_pushinteger(L, height);
			return 2;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearFaceTexture(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			FaceSystem obj = (FaceSystem)ToLua.CheckObject<FaceSystem>(L, 1);
			// ClearFaceTexture, RemoveRtDic and GetRtDicUseActorDate share this shape: the
			// receiver plus one ActorObjectData, type-checked before the call.
			NS_Actor.ActorObjectData obj2 = (NS_Actor.ActorObjectData)ToLua.CheckObject<NS_Actor.ActorObjectData>(L, 2);
			obj.ClearFaceTexture(obj2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveRtDic(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			FaceSystem obj = (FaceSystem)ToLua.CheckObject<FaceSystem>(L, 1);
			NS_Actor.ActorObjectData obj2 = (NS_Actor.ActorObjectData)ToLua.CheckObject<NS_Actor.ActorObjectData>(L, 2);
			obj.RemoveRtDic(obj2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRtDicUseActorDate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			FaceSystem obj = (FaceSystem)ToLua.CheckObject<FaceSystem>(L, 1);
			NS_Actor.ActorObjectData obj2 = (NS_Actor.ActorObjectData)ToLua.CheckObject<NS_Actor.ActorObjectData>(L, 2);
			UnityEngine.RenderTexture o = obj.GetRtDicUseActorDate(obj2);
			// ToLua.Push is used for the RenderTexture, and the 1 returned below tells Lua it is
			// the single result.
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetTextureByLua(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			FaceSystem obj = (FaceSystem)ToLua.CheckObject<FaceSystem>(L, 1);
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			// CheckLuaTable raises a Lua error unless slot 3 is a table. This method has only one
			// form, so exactly four values are required.
			LuaInterface.LuaTable parm = ToLua.CheckLuaTable(L, 3);
			int faceid = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.SetTextureByLua(go, parm, faceid);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int changeHair(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			FaceSystem obj = (FaceSystem)ToLua.CheckObject<FaceSystem>(L, 1);
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			// Both attribute arguments go through CheckString, so a value that cannot be read as a
			// string raises a Lua error before changeHair runs.
			string attr1 = ToLua.CheckString(L, 3);
			string attr2 = ToLua.CheckString(L, 4);
			obj.changeHair(go, attr1, attr2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MoveHairBoneToActor(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			FaceSystem obj = (FaceSystem)ToLua.CheckObject<FaceSystem>(L, 1);
			// The Transform comes first, then the actor and the hair GameObject, matching the
			// parameter order of MoveHairBoneToActor.
			UnityEngine.Transform targetNode = (UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(UnityEngine.Transform));
			UnityEngine.GameObject actor = (UnityEngine.GameObject)ToLua.CheckObject(L, 3, typeof(UnityEngine.GameObject));
			UnityEngine.GameObject hairGo = (UnityEngine.GameObject)ToLua.CheckObject(L, 4, typeof(UnityEngine.GameObject));
			obj.MoveHairBoneToActor(targetNode, actor, hairGo);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetTexture(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			FaceSystem obj = (FaceSystem)ToLua.CheckObject<FaceSystem>(L, 1);
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			// With a fixed count of four, no TypeChecker test has run, so CheckStructArray does
			// the type validation for slot 3 itself.
			FaceSystem.TextureParm[] paramArr = ToLua.CheckStructArray<FaceSystem.TextureParm>(L, 3);
			// The quality level comes in as a boxed enum through CheckObject, so a value of
			// another type raises a Lua error.
			FaceSystem.QUALITY_GRADING level = (FaceSystem.QUALITY_GRADING)ToLua.CheckObject(L, 4, typeof(FaceSystem.QUALITY_GRADING));
			obj.SetTexture(go, paramArr, level);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does not check types, so a non-UnityEngine.Object argument fails at the
			// cast and is reported by the catch block.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == counts a destroyed object as equal to null, so two references
			// to destroyed objects can compare equal.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hardWareLevel(IntPtr L)
	{
		try
		{
			// The getters read static members of FaceSystem, so they take no receiver from the
			// stack and push exactly one value.
			ToLua.Push(L, FaceSystem.hardWareLevel);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurFaceQuality(IntPtr L)
	{
		try
		{
			ToLua.Push(L, FaceSystem.CurFaceQuality);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Lua receives whatever FaceSystem.Instance holds at the moment of the read, so the
			// read can be repeated after the instance changes.
			ToLua.Push(L, FaceSystem.Instance);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hardWareLevel(IntPtr L)
	{
		try
		{
			// The setters take the new value from slot 2 and never read slot 1. CheckObject raises
			// a Lua error if the value is not a HardwareLevel.
			FaceSystem.hardWareLevel = (HardwareLevel)ToLua.CheckObject(L, 2, typeof(HardwareLevel));
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CurFaceQuality(IntPtr L)
	{
		try
		{
			// Writes the static CurFaceQuality that get_CurFaceQuality reads back. A value that is
			// not a QUALITY_IMAGE is rejected by CheckObject.
			FaceSystem.CurFaceQuality = (FaceSystem.QUALITY_IMAGE)ToLua.CheckObject(L, 2, typeof(FaceSystem.QUALITY_IMAGE));
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

/*
 * Registers MaterialsOperationComp as a Lua class with a constructor and methods that forward to
 * the instance given as argument 1. Each callback checks self with the generic CheckObject, then
 * either fixes the argument count or branches on it to pick an overload. It converts Lua numbers,
 * strings, colours and arrays to C# values and returns the number of results it pushed. Any C#
 * exception is turned into a Lua error by toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes MaterialsOperationComp to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class MaterialsOperationCompWrap
{
	public static void Register(LuaState L)
	{
		// BaseComponent is given as the base type; unlike the MonoBehaviour classes in this
		// document, a New constructor is registered and there is no __eq entry.
		L.BeginClass(typeof(global::MaterialsOperationComp), typeof(global::BaseComponent), null);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("Uninitialize", Uninitialize);
		L.RegFunction("Reset", Reset);
		L.RegFunction("InitPartClr", InitPartClr);
		L.RegFunction("IsNeedUpdate", IsNeedUpdate);
		L.RegFunction("Update", Update);
		L.RegFunction("ReimportRes", ReimportRes);
		L.RegFunction("AddMaterials", AddMaterials);
		L.RegFunction("ChangeMaterialColor", ChangeMaterialColor);
		L.RegFunction("ChangeMaterial", ChangeMaterial);
		L.RegFunction("RemoveMaterials", RemoveMaterials);
		L.RegFunction("ReplaceMatByRenderer", ReplaceMatByRenderer);
		L.RegFunction("FreshMaterials", FreshMaterials);
		L.RegFunction("SetModelFlashID", SetModelFlashID);
		L.RegFunction("SetFreezeState", SetFreezeState);
		L.RegFunction("SetBaTiState", SetBaTiState);
		L.RegFunction("SetHiddenState", SetHiddenState);
		L.RegFunction("SetCharacterBuffState", SetCharacterBuffState);
		L.RegFunction("OperaMatParam", OperaMatParam);
		L.RegFunction("SetMatUVOffset", SetMatUVOffset);
		L.RegFunction("ChangeHeroMat", ChangeHeroMat);
		L.RegFunction("ResetHeroMat", ResetHeroMat);
		L.RegFunction("ChangeSkinColor", ChangeSkinColor);
		// Lua creates instances with MaterialsOperationComp.New(), using a dot and no arguments.
		L.RegFunction("New", _CreateMaterialsOperationComp);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			// Two arguments counting self: comp:Initialize(actor), where actor must pass the
			// IActor check.
			ToLua.CheckArgsCount(L, 2);
			global::MaterialsOperationComp obj = (global::MaterialsOperationComp)ToLua.CheckObject<global::MaterialsOperationComp>(L, 1);
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			obj.Initialize(arg0);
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
			// Methods here take self through CheckObject<MaterialsOperationComp>, so a nil or
			// wrong-typed first argument raises a Lua error before the call.
			global::MaterialsOperationComp obj = (global::MaterialsOperationComp)ToLua.CheckObject<global::MaterialsOperationComp>(L, 1);
			obj.Uninitialize();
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
			global::MaterialsOperationComp obj = (global::MaterialsOperationComp)ToLua.CheckObject<global::MaterialsOperationComp>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitPartClr(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::MaterialsOperationComp obj = (global::MaterialsOperationComp)ToLua.CheckObject<global::MaterialsOperationComp>(L, 1);
			obj.InitPartClr();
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
			ToLua.CheckArgsCount(L, 2);
			global::MaterialsOperationComp obj = (global::MaterialsOperationComp)ToLua.CheckObject<global::MaterialsOperationComp>(L, 1);
			// The number is cast to float before the call; the bool result is pushed as the single
			// return value.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsNeedUpdate(arg0);
			LuaDLL.lua_pushboolean(L, o);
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
			global::MaterialsOperationComp obj = (global::MaterialsOperationComp)ToLua.CheckObject<global::MaterialsOperationComp>(L, 1);
			// Update is exposed as an ordinary method; Lua calls it as comp:Update() with nothing
			// else.
			obj.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReimportRes(IntPtr L)
	{
		try
		{
			// ReimportRes takes only self and pushes no result.
			ToLua.CheckArgsCount(L, 1);
			global::MaterialsOperationComp obj = (global::MaterialsOperationComp)ToLua.CheckObject<global::MaterialsOperationComp>(L, 1);
			obj.ReimportRes();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddMaterials(IntPtr L)
	{
		try
		{
			// Three arguments counting self: an index and a material.
			ToLua.CheckArgsCount(L, 3);
			global::MaterialsOperationComp obj = (global::MaterialsOperationComp)ToLua.CheckObject<global::MaterialsOperationComp>(L, 1);
			// The Lua number is cast to int, truncating toward zero, e.g. 2.9 becomes 2; argument
			// 3 must be a Material.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			global::UnityEngine.Material arg1 = (global::UnityEngine.Material)ToLua.CheckObject(L, 3, typeof(global::UnityEngine.Material));
			obj.AddMaterials(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeMaterialColor(IntPtr L)
	{
		try
		{
			// Four arguments: self, a Renderer, a string and a Color read with ToColor from the
			// Lua-side Color value.
			ToLua.CheckArgsCount(L, 4);
			global::MaterialsOperationComp obj = (global::MaterialsOperationComp)ToLua.CheckObject<global::MaterialsOperationComp>(L, 1);
			global::UnityEngine.Renderer arg0 = (global::UnityEngine.Renderer)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Renderer));
			string arg1 = ToLua.CheckString(L, 3);
			global::UnityEngine.Color arg2 = ToLua.ToColor(L, 4);
			obj.ChangeMaterialColor(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeMaterial(IntPtr L)
	{
		try
		{
			// Three arguments: self, the Renderer to change and the Material to apply, both
			// type-checked.
			ToLua.CheckArgsCount(L, 3);
			global::MaterialsOperationComp obj = (global::MaterialsOperationComp)ToLua.CheckObject<global::MaterialsOperationComp>(L, 1);
			global::UnityEngine.Renderer arg0 = (global::UnityEngine.Renderer)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Renderer));
			global::UnityEngine.Material arg1 = (global::UnityEngine.Material)ToLua.CheckObject(L, 3, typeof(global::UnityEngine.Material));
			obj.ChangeMaterial(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveMaterials(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::MaterialsOperationComp obj = (global::MaterialsOperationComp)ToLua.CheckObject<global::MaterialsOperationComp>(L, 1);
			// Index cast to int as in AddMaterials; argument 3 must be a string.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.RemoveMaterials(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReplaceMatByRenderer(IntPtr L)
	{
		try
		{
			// Self, a Renderer and an array of materials: three arguments in all.
			ToLua.CheckArgsCount(L, 3);
			global::MaterialsOperationComp obj = (global::MaterialsOperationComp)ToLua.CheckObject<global::MaterialsOperationComp>(L, 1);
			global::UnityEngine.Renderer arg0 = (global::UnityEngine.Renderer)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Renderer));
			// CheckObjectArray converts argument 3 into a Material[]; a value that cannot be read
			// as such raises a Lua error.
			global::UnityEngine.Material[] arg1 = ToLua.CheckObjectArray<global::UnityEngine.Material>(L, 3);
			obj.ReplaceMatByRenderer(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FreshMaterials(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::MaterialsOperationComp obj = (global::MaterialsOperationComp)ToLua.CheckObject<global::MaterialsOperationComp>(L, 1);
			// FreshMaterials takes self only; an extra argument fails CheckArgsCount rather than
			// being dropped.
			obj.FreshMaterials();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetModelFlashID(IntPtr L)
	{
		try
		{
			// Three arguments: self, an actor and an id.
			ToLua.CheckArgsCount(L, 3);
			global::MaterialsOperationComp obj = (global::MaterialsOperationComp)ToLua.CheckObject<global::MaterialsOperationComp>(L, 1);
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			// Argument 2 is an actor, argument 3 a number truncated to int.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.SetModelFlashID(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetFreezeState(IntPtr L)
	{
		try
		{
			// Overload by count: comp:SetFreezeState() gives 1 and calls the parameterless form,
			// comp:SetFreezeState(false) gives 2 and passes the flag.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				global::MaterialsOperationComp obj = (global::MaterialsOperationComp)ToLua.CheckObject<global::MaterialsOperationComp>(L, 1);
				obj.SetFreezeState();
				return 0;
			}
			else if (count == 2)
			{
				global::MaterialsOperationComp obj = (global::MaterialsOperationComp)ToLua.CheckObject<global::MaterialsOperationComp>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.SetFreezeState(arg0);
				return 0;
			}
			else
			{
				// Raised for zero arguments or more than two.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: MaterialsOperationComp.SetFreezeState");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBaTiState(IntPtr L)
	{
		try
		{
			// SetBaTiState and SetHiddenState both take only self.
			ToLua.CheckArgsCount(L, 1);
			global::MaterialsOperationComp obj = (global::MaterialsOperationComp)ToLua.CheckObject<global::MaterialsOperationComp>(L, 1);
			obj.SetBaTiState();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetHiddenState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::MaterialsOperationComp obj = (global::MaterialsOperationComp)ToLua.CheckObject<global::MaterialsOperationComp>(L, 1);
			obj.SetHiddenState();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCharacterBuffState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::MaterialsOperationComp obj = (global::MaterialsOperationComp)ToLua.CheckObject<global::MaterialsOperationComp>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// The buff type is read with CheckObject against the BuffType enum type and unboxed by
			// the cast; argument 2 is a strict boolean.
			global::CharacterBuffController.BufferParams.BuffType arg1 = (global::CharacterBuffController.BufferParams.BuffType)ToLua.CheckObject(L, 3, typeof(global::CharacterBuffController.BufferParams.BuffType));
			obj.SetCharacterBuffState(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OperaMatParam(IntPtr L)
	{
		try
		{
			// Four arguments: self, two strings and a number cast to float.
			ToLua.CheckArgsCount(L, 4);
			global::MaterialsOperationComp obj = (global::MaterialsOperationComp)ToLua.CheckObject<global::MaterialsOperationComp>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			// The float is narrowed from the Lua double, so very small differences can be lost.
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			obj.OperaMatParam(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetMatUVOffset(IntPtr L)
	{
		try
		{
			// Three overloads by count, with the number at index 2 cast to uint: 4 passes two
			// strings, 5 adds one float, 6 adds two floats; e.g. comp:SetMatUVOffset(3, a, b, 0.5)
			// has 5 and takes the middle branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				global::MaterialsOperationComp obj = (global::MaterialsOperationComp)ToLua.CheckObject<global::MaterialsOperationComp>(L, 1);
				// Each branch repeats the self and argument reads, since the overloads differ only
				// in how many floats follow.
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				string arg2 = ToLua.CheckString(L, 4);
				obj.SetMatUVOffset(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				global::MaterialsOperationComp obj = (global::MaterialsOperationComp)ToLua.CheckObject<global::MaterialsOperationComp>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				string arg2 = ToLua.CheckString(L, 4);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				obj.SetMatUVOffset(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				global::MaterialsOperationComp obj = (global::MaterialsOperationComp)ToLua.CheckObject<global::MaterialsOperationComp>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				string arg2 = ToLua.CheckString(L, 4);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
				obj.SetMatUVOffset(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				// Reached for fewer than 4 or more than 6 arguments.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: MaterialsOperationComp.SetMatUVOffset");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeHeroMat(IntPtr L)
	{
		try
		{
			// comp:ChangeHeroMat(r) has 2 arguments and calls the one-parameter form;
			// comp:ChangeHeroMat(r, true) has 3 and adds the flag.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				global::MaterialsOperationComp obj = (global::MaterialsOperationComp)ToLua.CheckObject<global::MaterialsOperationComp>(L, 1);
				global::UnityEngine.Renderer arg0 = (global::UnityEngine.Renderer)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Renderer));
				obj.ChangeHeroMat(arg0);
				return 0;
			}
			else if (count == 3)
			{
				global::MaterialsOperationComp obj = (global::MaterialsOperationComp)ToLua.CheckObject<global::MaterialsOperationComp>(L, 1);
				global::UnityEngine.Renderer arg0 = (global::UnityEngine.Renderer)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Renderer));
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.ChangeHeroMat(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: MaterialsOperationComp.ChangeHeroMat");
			}
		}
		catch (Exception e)
		{
			// As in every callback, the exception becomes a Lua error instead of reaching the
			// native caller.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetHeroMat(IntPtr L)
	{
		try
		{
			// Same count rule as ChangeHeroMat: 2 for the renderer alone, 3 when a boolean
			// follows.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				global::MaterialsOperationComp obj = (global::MaterialsOperationComp)ToLua.CheckObject<global::MaterialsOperationComp>(L, 1);
				global::UnityEngine.Renderer arg0 = (global::UnityEngine.Renderer)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Renderer));
				obj.ResetHeroMat(arg0);
				return 0;
			}
			else if (count == 3)
			{
				global::MaterialsOperationComp obj = (global::MaterialsOperationComp)ToLua.CheckObject<global::MaterialsOperationComp>(L, 1);
				global::UnityEngine.Renderer arg0 = (global::UnityEngine.Renderer)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Renderer));
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.ResetHeroMat(arg0, arg1);
				return 0;
			}
			else
			{
				// Reached for counts other than 2 or 3.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: MaterialsOperationComp.ResetHeroMat");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeSkinColor(IntPtr L)
	{
		try
		{
			// Five arguments counting self: a Renderer, a property name and two Colors read with
			// ToColor.
			ToLua.CheckArgsCount(L, 5);
			global::MaterialsOperationComp obj = (global::MaterialsOperationComp)ToLua.CheckObject<global::MaterialsOperationComp>(L, 1);
			global::UnityEngine.Renderer arg0 = (global::UnityEngine.Renderer)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Renderer));
			string arg1 = ToLua.CheckString(L, 3);
			global::UnityEngine.Color arg2 = ToLua.ToColor(L, 4);
			global::UnityEngine.Color arg3 = ToLua.ToColor(L, 5);
			// arg3 is passed by ref, so after the call it holds whatever ChangeSkinColor left in
			// it.
			bool o = obj.ChangeSkinColor(arg0, arg1, arg2, ref arg3);
			LuaDLL.lua_pushboolean(L, o);
			ToLua.Push(L, arg3);
			// Two results: the bool first, then the possibly updated colour, so Lua writes ok,
			// color = comp:ChangeSkinColor(r, name, c1, c2).
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateMaterialsOperationComp(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments builds an instance; New with any argument raises the
			// ctor error.
			if (count == 0)
			{
				global::MaterialsOperationComp obj = new global::MaterialsOperationComp();
				// PushObject hands the new instance to Lua as the single result.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// The message names the ctor New, so Lua sees which call was rejected.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: MaterialsOperationComp.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

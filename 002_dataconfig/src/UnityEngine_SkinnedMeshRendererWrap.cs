/*
 * Builds the Lua class for SkinnedMeshRenderer and supplies the callbacks its table dispatches to.
 * Register wires New, __eq, __tostring and four read-write properties to the static methods below;
 * until it runs, none of these names exist in Lua. Each callback reads its arguments from the Lua
 * stack by position, calls the Unity member, pushes any result and returns how many values it
 * pushed. Each one also catches exceptions and turns them into a Lua error through
 * toluaL_exception, so no .NET exception crosses back into native Lua.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.SkinnedMeshRenderer to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_SkinnedMeshRendererWrap
{
	public static void Register(LuaState L)
	{
		// Renderer is given as the base type, which ties this class table to Renderer's binding.
		// Only the members listed below are registered here.
		L.BeginClass(typeof(global::UnityEngine.SkinnedMeshRenderer), typeof(global::UnityEngine.Renderer), null);
		L.RegFunction("New", _CreateUnityEngine_SkinnedMeshRenderer);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("sharedMesh", get_sharedMesh, set_sharedMesh);
		L.RegVar("bones", get_bones, set_bones);
		L.RegVar("rootBone", get_rootBone, set_rootBone);
		L.RegVar("updateWhenOffscreen", get_updateWhenOffscreen, set_updateWhenOffscreen);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_SkinnedMeshRenderer(IntPtr L)
	{
		try
		{
			// lua_gettop is the argument count. Only a call with no arguments constructs; any
			// other count raises a Lua error naming the constructor.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::UnityEngine.SkinnedMeshRenderer obj = new global::UnityEngine.SkinnedMeshRenderer();
				ToLua.Push(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.SkinnedMeshRenderer.New");
			}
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
			// ToObject does no type check, so an operand that is not a UnityEngine.Object makes
			// this cast throw, and the catch reports it.
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
			// Both sides are typed UnityEngine.Object, so == uses Unity's overloaded equality, not
			// plain reference comparison.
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
	static int get_sharedMesh(IntPtr L)
	{
		// o is declared outside the try so the catch can pass the object it read, possibly null,
		// along with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// A wrong type fails at this cast and a null target fails at the property read; both
			// end in the catch.
			global::UnityEngine.SkinnedMeshRenderer obj = (global::UnityEngine.SkinnedMeshRenderer)o;
			global::UnityEngine.Mesh ret = obj.sharedMesh;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sharedMesh on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sharedMesh(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.SkinnedMeshRenderer obj = (global::UnityEngine.SkinnedMeshRenderer)o;
			// Slot 2 goes through CheckObject against Mesh, so the new value is validated before
			// the assignment, while slot 1 relies on the cast above.
			global::UnityEngine.Mesh arg0 = (global::UnityEngine.Mesh)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Mesh));
			obj.sharedMesh = arg0;
			// Setters push nothing, so they return 0.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sharedMesh on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bones(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.SkinnedMeshRenderer obj = (global::UnityEngine.SkinnedMeshRenderer)o;
			global::UnityEngine.Transform[] ret = obj.bones;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bones on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_bones(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.SkinnedMeshRenderer obj = (global::UnityEngine.SkinnedMeshRenderer)o;
			// CheckObjectArray reads slot 2 as a Transform array. The assignment replaces the
			// whole bone list rather than merging into it.
			global::UnityEngine.Transform[] arg0 = ToLua.CheckObjectArray<global::UnityEngine.Transform>(L, 2);
			obj.bones = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bones on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rootBone(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.SkinnedMeshRenderer obj = (global::UnityEngine.SkinnedMeshRenderer)o;
			global::UnityEngine.Transform ret = obj.rootBone;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rootBone on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rootBone(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.SkinnedMeshRenderer obj = (global::UnityEngine.SkinnedMeshRenderer)o;
			global::UnityEngine.Transform arg0 = (global::UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Transform));
			obj.rootBone = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rootBone on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_updateWhenOffscreen(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.SkinnedMeshRenderer obj = (global::UnityEngine.SkinnedMeshRenderer)o;
			bool ret = obj.updateWhenOffscreen;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index updateWhenOffscreen on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_updateWhenOffscreen(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.SkinnedMeshRenderer obj = (global::UnityEngine.SkinnedMeshRenderer)o;
			// luaL_checkboolean takes slot 2 as the new flag and raises a Lua error when it is not
			// a boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.updateWhenOffscreen = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index updateWhenOffscreen on a nil value");
		}
	}
}

/*
 * Bridges UnityEngine.Renderer into Lua through tolua, with Component as its registered base.
 * Register maps Lua names to static callbacks. Each property pair reads the receiver from slot 1
 * and any new value from slot 2. Each method callback picks its overload by stack size and then
 * pushes its results or none. Every callback catches exceptions and routes them to
 * LuaDLL.toluaL_exception. The property callbacks also pass their receiver and a property-specific
 * nil message, so indexing a nil renderer reports which property was touched.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.Renderer to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_RendererWrap
{
	/// <summary>
	/// bounds is the only read-only property here, since its setter slot is null. Every other
	/// RegVar pairs a getter with a setter.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.Renderer), typeof(global::UnityEngine.Component), null);
		L.RegFunction("GetPropertyBlock", GetPropertyBlock);
		L.RegFunction("SetPropertyBlock", SetPropertyBlock);
		L.RegFunction("New", _CreateUnityEngine_Renderer);
		// __eq routes Lua's == between two Renderer userdata through op_Equality.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("enabled", get_enabled, set_enabled);
		L.RegVar("shadowCastingMode", get_shadowCastingMode, set_shadowCastingMode);
		L.RegVar("receiveShadows", get_receiveShadows, set_receiveShadows);
		L.RegVar("bounds", get_bounds, null);
		L.RegVar("lightmapIndex", get_lightmapIndex, set_lightmapIndex);
		L.RegVar("lightmapScaleOffset", get_lightmapScaleOffset, set_lightmapScaleOffset);
		L.RegVar("sharedMaterials", get_sharedMaterials, set_sharedMaterials);
		L.RegVar("sharedMaterial", get_sharedMaterial, set_sharedMaterial);
		L.RegVar("materials", get_materials, set_materials);
		L.RegVar("material", get_material, set_material);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPropertyBlock(IntPtr L)
	{
		try
		{
			// The count includes the receiver. With 2 the values are the renderer and the block;
			// with 3 a material index is added, truncated from the Lua number (2.9 becomes 2).
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				global::UnityEngine.Renderer obj = (global::UnityEngine.Renderer)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Renderer));
				// The generic CheckObject<T> verifies that slot 2 is a MaterialPropertyBlock
				// before the cast.
				global::UnityEngine.MaterialPropertyBlock arg0 = (global::UnityEngine.MaterialPropertyBlock)ToLua.CheckObject<global::UnityEngine.MaterialPropertyBlock>(L, 2);
				// The block passed in is filled by the call and nothing is pushed, so the Lua
				// caller reads the results from that same block.
				obj.GetPropertyBlock(arg0);
				return 0;
			}
			else if (count == 3)
			{
				global::UnityEngine.Renderer obj = (global::UnityEngine.Renderer)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Renderer));
				global::UnityEngine.MaterialPropertyBlock arg0 = (global::UnityEngine.MaterialPropertyBlock)ToLua.CheckObject<global::UnityEngine.MaterialPropertyBlock>(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.GetPropertyBlock(arg0, arg1);
				return 0;
			}
			else
			{
				// Any other stack size, such as a call with only the receiver, raises a Lua error
				// that names the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Renderer.GetPropertyBlock");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPropertyBlock(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// This has the same dispatch as GetPropertyBlock: 2 values apply the block to the
			// whole renderer, and 3 add a material index.
			if (count == 2)
			{
				global::UnityEngine.Renderer obj = (global::UnityEngine.Renderer)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Renderer));
				global::UnityEngine.MaterialPropertyBlock arg0 = (global::UnityEngine.MaterialPropertyBlock)ToLua.CheckObject<global::UnityEngine.MaterialPropertyBlock>(L, 2);
				obj.SetPropertyBlock(arg0);
				return 0;
			}
			else if (count == 3)
			{
				global::UnityEngine.Renderer obj = (global::UnityEngine.Renderer)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Renderer));
				global::UnityEngine.MaterialPropertyBlock arg0 = (global::UnityEngine.MaterialPropertyBlock)ToLua.CheckObject<global::UnityEngine.MaterialPropertyBlock>(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				// The index is truncated toward zero, like every other number read in this file.
				obj.SetPropertyBlock(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Renderer.SetPropertyBlock");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Renderer(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments is accepted, and it constructs the Renderer directly
			// with new.
			if (count == 0)
			{
				global::UnityEngine.Renderer obj = new global::UnityEngine.Renderer();
				ToLua.Push(L, obj);
				return 1;
			}
			else
			{
				// Passing any argument to New ends here with a Lua error.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Renderer.New");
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
			// Lua passes both operands of __eq, so exactly two stack values are required.
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded == operator rather than reference identity
			// of the two objects.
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
	static int get_enabled(IntPtr L)
	{
		// o stays outside the try so the catch still has the receiver, or null, when it builds the
		// error.
		object o = null;

		try
		{
			// Slot 1 is not type-checked. A nil receiver gives null, reading enabled then throws,
			// and the catch reports attempt to index enabled on a nil value.
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Renderer obj = (global::UnityEngine.Renderer)o;
			bool ret = obj.enabled;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enabled on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_enabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Renderer obj = (global::UnityEngine.Renderer)o;
			// luaL_checkboolean rejects anything but a Lua boolean in slot 2.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.enabled = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enabled on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_shadowCastingMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Renderer obj = (global::UnityEngine.Renderer)o;
			// The enum is pushed through ToLua.Push, so Lua receives the enum value rather than a
			// plain number.
			global::UnityEngine.Rendering.ShadowCastingMode ret = obj.shadowCastingMode;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shadowCastingMode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_shadowCastingMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Renderer obj = (global::UnityEngine.Renderer)o;
			// Slot 2 must be a ShadowCastingMode, which CheckObject verifies before the unbox.
			global::UnityEngine.Rendering.ShadowCastingMode arg0 = (global::UnityEngine.Rendering.ShadowCastingMode)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Rendering.ShadowCastingMode));
			obj.shadowCastingMode = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shadowCastingMode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_receiveShadows(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Renderer obj = (global::UnityEngine.Renderer)o;
			bool ret = obj.receiveShadows;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index receiveShadows on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_receiveShadows(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Renderer obj = (global::UnityEngine.Renderer)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.receiveShadows = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index receiveShadows on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bounds(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Renderer obj = (global::UnityEngine.Renderer)o;
			global::UnityEngine.Bounds ret = obj.bounds;
			// Bounds is a struct, so it goes through PushValue. There is no setter, because bounds
			// was registered read-only.
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bounds on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lightmapIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Renderer obj = (global::UnityEngine.Renderer)o;
			int ret = obj.lightmapIndex;
			// lightmapIndex is pushed as a Lua integer rather than a float.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lightmapIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_lightmapIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Renderer obj = (global::UnityEngine.Renderer)o;
			// Lua numbers are truncated, so 1.7 assigns 1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.lightmapIndex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lightmapIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lightmapScaleOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Renderer obj = (global::UnityEngine.Renderer)o;
			global::UnityEngine.Vector4 ret = obj.lightmapScaleOffset;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lightmapScaleOffset on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_lightmapScaleOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Renderer obj = (global::UnityEngine.Renderer)o;
			// Unlike the other setters, this one reads slot 2 with ToVector4 and makes no Check
			// call.
			global::UnityEngine.Vector4 arg0 = ToLua.ToVector4(L, 2);
			obj.lightmapScaleOffset = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lightmapScaleOffset on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sharedMaterials(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Renderer obj = (global::UnityEngine.Renderer)o;
			// The whole Material array is pushed as one Lua value.
			global::UnityEngine.Material[] ret = obj.sharedMaterials;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sharedMaterials on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sharedMaterials(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Renderer obj = (global::UnityEngine.Renderer)o;
			// CheckObjectArray converts the Lua value in slot 2 into a new Material[] before the
			// assignment.
			global::UnityEngine.Material[] arg0 = ToLua.CheckObjectArray<global::UnityEngine.Material>(L, 2);
			obj.sharedMaterials = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sharedMaterials on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sharedMaterial(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Renderer obj = (global::UnityEngine.Renderer)o;
			// sharedMaterial is pushed as it is, so the Lua side refers to the same material the
			// renderer holds.
			global::UnityEngine.Material ret = obj.sharedMaterial;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sharedMaterial on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sharedMaterial(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Renderer obj = (global::UnityEngine.Renderer)o;
			// Slot 2 is checked against Material before it is assigned as the shared material.
			global::UnityEngine.Material arg0 = (global::UnityEngine.Material)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Material));
			obj.sharedMaterial = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sharedMaterial on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_materials(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Renderer obj = (global::UnityEngine.Renderer)o;
			// In Unity, the materials getter returns per-renderer instances, unlike
			// sharedMaterials, so reading it from Lua has the same effect as reading it from C#.
			global::UnityEngine.Material[] ret = obj.materials;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index materials on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_materials(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Renderer obj = (global::UnityEngine.Renderer)o;
			// The array from slot 2 is converted the same way as in set_sharedMaterials.
			global::UnityEngine.Material[] arg0 = ToLua.CheckObjectArray<global::UnityEngine.Material>(L, 2);
			obj.materials = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index materials on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_material(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Renderer obj = (global::UnityEngine.Renderer)o;
			// Like materials, this Unity getter returns a per-renderer instance rather than the
			// shared asset.
			global::UnityEngine.Material ret = obj.material;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index material on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_material(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Renderer obj = (global::UnityEngine.Renderer)o;
			// Slot 2 must be a Material, which CheckObject verifies before the assignment.
			global::UnityEngine.Material arg0 = (global::UnityEngine.Material)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Material));
			obj.material = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index material on a nil value");
		}
	}
}

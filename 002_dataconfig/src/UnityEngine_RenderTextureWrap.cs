/*
 * Bridges UnityEngine.RenderTexture into a Lua state through tolua. Register declares the class
 * with Texture as its base and binds each Lua-visible name to one static callback; Lua then
 * invokes those callbacks with their arguments on its stack. Each callback reads its arguments
 * from numbered stack slots, calls the matching RenderTexture member, pushes any result and
 * returns how many values it pushed. Overloads are chosen by argument count alone. Any .NET
 * exception is caught and handed to LuaDLL.toluaL_exception, so it never crosses into the native
 * Lua frames.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.RenderTexture to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_RenderTextureWrap
{
	/// <summary>
	/// Run once per LuaState before any Lua code uses these names. Every RegFunction and RegVar
	/// between BeginClass and EndClass lands on the RenderTexture class table. A null setter in
	/// RegVar leaves that property read-only from Lua, as with colorBuffer and depthBuffer.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.RenderTexture), typeof(global::UnityEngine.Texture), null);
		L.RegFunction("IsCreated", IsCreated);
		L.RegFunction("Create", Create);
		L.RegFunction("Release", Release);
		L.RegFunction("GetTemporary", GetTemporary);
		L.RegFunction("DiscardContents", DiscardContents);
		L.RegFunction("ReleaseTemporary", ReleaseTemporary);
		// New is the Lua-side constructor name, and one callback serves every constructor overload
		// listed in it.
		L.RegFunction("New", _CreateUnityEngine_RenderTexture);
		// Binding __eq makes Lua's == between two RenderTexture userdata run op_Equality instead
		// of comparing userdata identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("format", get_format, set_format);
		L.RegVar("autoGenerateMips", get_autoGenerateMips, set_autoGenerateMips);
		L.RegVar("useMipMap", get_useMipMap, set_useMipMap);
		L.RegVar("active", get_active, set_active);
		L.RegVar("colorBuffer", get_colorBuffer, null);
		L.RegVar("depthBuffer", get_depthBuffer, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute ties the static method to the LuaCSFunction delegate type, so native Lua code
	/// can call back into it on ahead-of-time compiled platforms.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsCreated(IntPtr L)
	{
		try
		{
			// Exactly one stack value is accepted, the receiver. For rt:IsCreated() that is rt in
			// slot 1, and any extra argument is rejected.
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.RenderTexture obj = (global::UnityEngine.RenderTexture)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.RenderTexture));
			bool o = obj.IsCreated();
			// The return of 1 tells Lua that one result now sits on top of the stack.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Create(IntPtr L)
	{
		try
		{
			// This has the same single-receiver shape as IsCreated, and the boolean that Create
			// returns goes back to Lua unchanged.
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.RenderTexture obj = (global::UnityEngine.RenderTexture)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.RenderTexture));
			bool o = obj.Create();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Release(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.RenderTexture obj = (global::UnityEngine.RenderTexture)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.RenderTexture));
			// Nothing is pushed, so the method reports 0 results.
			obj.Release();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTemporary(IntPtr L)
	{
		try
		{
			// lua_gettop gives the argument count, and that count alone picks the overload.
			// Argument types are only checked after the branch is chosen, so a mismatched type
			// raises an error instead of trying another overload.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// A single argument must be a RenderTextureDescriptor struct, read through the
				// generic StackTraits path.
				global::UnityEngine.RenderTextureDescriptor arg0 = StackTraits<global::UnityEngine.RenderTextureDescriptor>.Check(L, 1);
				global::UnityEngine.RenderTexture o = global::UnityEngine.RenderTexture.GetTemporary(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2)
			{
				// luaL_checknumber yields a double, and the int cast truncates toward zero. For
				// example, GetTemporary(255.9, 128) requests a width of 255 and a height of 128.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				global::UnityEngine.RenderTexture o = global::UnityEngine.RenderTexture.GetTemporary(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				global::UnityEngine.RenderTexture o = global::UnityEngine.RenderTexture.GetTemporary(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				// Enum arguments are checked against the enum type by CheckObject and unboxed by
				// the cast.
				global::UnityEngine.RenderTextureFormat arg3 = (global::UnityEngine.RenderTextureFormat)ToLua.CheckObject(L, 4, typeof(global::UnityEngine.RenderTextureFormat));
				global::UnityEngine.RenderTexture o = global::UnityEngine.RenderTexture.GetTemporary(arg0, arg1, arg2, arg3);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				global::UnityEngine.RenderTextureFormat arg3 = (global::UnityEngine.RenderTextureFormat)ToLua.CheckObject(L, 4, typeof(global::UnityEngine.RenderTextureFormat));
				global::UnityEngine.RenderTextureReadWrite arg4 = (global::UnityEngine.RenderTextureReadWrite)ToLua.CheckObject(L, 5, typeof(global::UnityEngine.RenderTextureReadWrite));
				global::UnityEngine.RenderTexture o = global::UnityEngine.RenderTexture.GetTemporary(arg0, arg1, arg2, arg3, arg4);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// A call with zero arguments or more than five reaches this branch and raises a
				// Lua error that names the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.RenderTexture.GetTemporary");
			}
		}
		catch (Exception e)
		{
			// Errors thrown by Unity or by the argument checks are converted here into a Lua
			// error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DiscardContents(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.RenderTexture obj = (global::UnityEngine.RenderTexture)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.RenderTexture));
			obj.DiscardContents();
			// Like Release, this yields no value and returns 0.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReleaseTemporary(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// ReleaseTemporary is static, so slot 1 holds the texture being handed back rather
			// than a receiver.
			global::UnityEngine.RenderTexture arg0 = (global::UnityEngine.RenderTexture)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.RenderTexture));
			global::UnityEngine.RenderTexture.ReleaseTemporary(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_RenderTexture(IntPtr L)
	{
		try
		{
			// The accepted stack counts are 1, 3, 4 and 5. Two numbers, as in New(256, 256), fall
			// through to the error branch because there is no width-and-height-only constructor
			// here.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				global::UnityEngine.RenderTextureDescriptor arg0 = StackTraits<global::UnityEngine.RenderTextureDescriptor>.Check(L, 1);
				global::UnityEngine.RenderTexture obj = new global::UnityEngine.RenderTexture(arg0);
				ToLua.Push(L, obj);
				return 1;
			}
			else if (count == 3)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				// The third number is passed as the constructor's third int parameter, truncated
				// the same way as in GetTemporary.
				global::UnityEngine.RenderTexture obj = new global::UnityEngine.RenderTexture(arg0, arg1, arg2);
				ToLua.Push(L, obj);
				return 1;
			}
			else if (count == 4)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				global::UnityEngine.RenderTextureFormat arg3 = (global::UnityEngine.RenderTextureFormat)ToLua.CheckObject(L, 4, typeof(global::UnityEngine.RenderTextureFormat));
				global::UnityEngine.RenderTexture obj = new global::UnityEngine.RenderTexture(arg0, arg1, arg2, arg3);
				ToLua.Push(L, obj);
				return 1;
			}
			else if (count == 5)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				global::UnityEngine.RenderTextureFormat arg3 = (global::UnityEngine.RenderTextureFormat)ToLua.CheckObject(L, 4, typeof(global::UnityEngine.RenderTextureFormat));
				global::UnityEngine.RenderTextureReadWrite arg4 = (global::UnityEngine.RenderTextureReadWrite)ToLua.CheckObject(L, 5, typeof(global::UnityEngine.RenderTextureReadWrite));
				global::UnityEngine.RenderTexture obj = new global::UnityEngine.RenderTexture(arg0, arg1, arg2, arg3, arg4);
				ToLua.Push(L, obj);
				return 1;
			}
			else
			{
				// A call with zero, two, or more than five arguments ends here with a Lua error
				// that names New.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.RenderTexture.New");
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
			// Lua supplies both operands of __eq, so exactly two are required.
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check. A non-Unity object makes the cast throw, and the catch
			// turns that into a Lua error.
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, not plain reference equality.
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
	static int get_format(IntPtr L)
	{
		// o is declared outside the try so the catch can pass the receiver, which may be null, to
		// toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			// Slot 1 is not type-checked. A nil receiver becomes null, the property read below
			// throws, and the catch reports the error with the format-specific message.
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.RenderTexture obj = (global::UnityEngine.RenderTexture)o;
			global::UnityEngine.RenderTextureFormat ret = obj.format;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index format on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_format(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.RenderTexture obj = (global::UnityEngine.RenderTexture)o;
			// Slot 2 must hold a RenderTextureFormat, which CheckObject verifies before the
			// assignment.
			global::UnityEngine.RenderTextureFormat arg0 = (global::UnityEngine.RenderTextureFormat)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.RenderTextureFormat));
			obj.format = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index format on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_autoGenerateMips(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.RenderTexture obj = (global::UnityEngine.RenderTexture)o;
			bool ret = obj.autoGenerateMips;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoGenerateMips on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_autoGenerateMips(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.RenderTexture obj = (global::UnityEngine.RenderTexture)o;
			// luaL_checkboolean requires a Lua boolean in slot 2 before the value is assigned.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.autoGenerateMips = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoGenerateMips on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_useMipMap(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.RenderTexture obj = (global::UnityEngine.RenderTexture)o;
			bool ret = obj.useMipMap;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useMipMap on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_useMipMap(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.RenderTexture obj = (global::UnityEngine.RenderTexture)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.useMipMap = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useMipMap on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_active(IntPtr L)
	{
		try
		{
			// active is a static property, so no receiver is read and the pushed value may be nil.
			ToLua.Push(L, global::UnityEngine.RenderTexture.active);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_active(IntPtr L)
	{
		try
		{
			// Slot 1 is not read; the assigned texture comes from slot 2.
			global::UnityEngine.RenderTexture arg0 = (global::UnityEngine.RenderTexture)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.RenderTexture));
			global::UnityEngine.RenderTexture.active = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_colorBuffer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.RenderTexture obj = (global::UnityEngine.RenderTexture)o;
			global::UnityEngine.RenderBuffer ret = obj.colorBuffer;
			// RenderBuffer is a struct, so it goes through PushValue rather than the Push
			// overloads used for references and enums.
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index colorBuffer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_depthBuffer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.RenderTexture obj = (global::UnityEngine.RenderTexture)o;
			// This mirrors get_colorBuffer, but for the depth buffer.
			global::UnityEngine.RenderBuffer ret = obj.depthBuffer;
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index depthBuffer on a nil value");
		}
	}
}

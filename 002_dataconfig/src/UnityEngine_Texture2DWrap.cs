/*
 * Builds the Lua class for Texture2D on Texture's binding, covering pixel reads and writes,
 * uploading, screen capture, image decoding and encoding, construction and two read-only
 * properties. Instance methods expect the texture itself in slot 1, as Lua's colon call supplies
 * it, followed by the arguments; New has no self, so its arguments start at slot 1. Pixel writes
 * made with SetPixel or SetPixels change only the CPU copy until Apply is called. Where Unity
 * offers overloads, the callback picks one by counting the values on the stack.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.Texture2D to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_Texture2DWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.Texture2D), typeof(global::UnityEngine.Texture), null);
		L.RegFunction("GetPixel", GetPixel);
		L.RegFunction("SetPixel", SetPixel);
		L.RegFunction("GetPixels", GetPixels);
		L.RegFunction("SetPixels", SetPixels);
		L.RegFunction("Apply", Apply);
		L.RegFunction("ReadPixels", ReadPixels);
		L.RegFunction("LoadImage", LoadImage);
		L.RegFunction("EncodeToPNG", EncodeToPNG);
		L.RegFunction("EncodeToJPG", EncodeToJPG);
		L.RegFunction("New", _CreateUnityEngine_Texture2D);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("format", get_format, null);
		L.RegVar("whiteTexture", get_whiteTexture, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPixel(IntPtr L)
	{
		try
		{
			// There must be exactly three slots: the texture, then x and y. luaL_checknumber
			// rejects non-numbers, and the int cast truncates, so x = 3.8 reads pixel column 3.
			ToLua.CheckArgsCount(L, 3);
			global::UnityEngine.Texture2D obj = (global::UnityEngine.Texture2D)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Texture2D));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			global::UnityEngine.Color o = obj.GetPixel(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPixel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			global::UnityEngine.Texture2D obj = (global::UnityEngine.Texture2D)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Texture2D));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			// ToColor converts slot 4 into the Color to write.
			global::UnityEngine.Color arg2 = ToLua.ToColor(L, 4);
			// This writes only the CPU-side pixels; Apply must follow before the change shows in
			// rendering.
			obj.SetPixel(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPixels(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.Texture2D obj = (global::UnityEngine.Texture2D)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Texture2D));
			// With no arguments, GetPixels returns the whole top mip level as one Color array,
			// which is pushed to Lua in a single piece.
			global::UnityEngine.Color[] o = obj.GetPixels();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPixels(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Texture2D obj = (global::UnityEngine.Texture2D)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Texture2D));
			// CheckStructArray reads slot 2 as a Color array. SetPixels expects one entry per
			// pixel, so a 4x4 texture needs 16 colors in row order.
			global::UnityEngine.Color[] arg0 = ToLua.CheckStructArray<global::UnityEngine.Color>(L, 2);
			obj.SetPixels(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Apply(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.Texture2D obj = (global::UnityEngine.Texture2D)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Texture2D));
			// Uploads the pending CPU-side changes to the GPU. Only the no-argument overload is
			// bound here.
			obj.Apply();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadPixels(IntPtr L)
	{
		try
		{
			// The count includes the texture in slot 1. Four slots mean texture, source Rect and
			// destination x and y; five add the boolean that asks for mipmap recalculation.
			int count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				global::UnityEngine.Texture2D obj = (global::UnityEngine.Texture2D)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Texture2D));
				// StackTraits<Rect>.Check converts and validates slot 2 as a Rect.
				global::UnityEngine.Rect arg0 = StackTraits<global::UnityEngine.Rect>.Check(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				obj.ReadPixels(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				global::UnityEngine.Texture2D obj = (global::UnityEngine.Texture2D)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Texture2D));
				global::UnityEngine.Rect arg0 = StackTraits<global::UnityEngine.Rect>.Check(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				obj.ReadPixels(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Texture2D.ReadPixels");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadImage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Texture2D obj = (global::UnityEngine.Texture2D)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Texture2D));
			// CheckByteBuffer reads slot 2 as a byte array. LoadImage decodes it into this
			// texture, and its boolean result, false when decoding fails, is returned to Lua.
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			bool o = obj.LoadImage(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EncodeToPNG(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.Texture2D obj = (global::UnityEngine.Texture2D)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Texture2D));
			byte[] o = obj.EncodeToPNG();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EncodeToJPG(IntPtr L)
	{
		try
		{
			// One slot means default quality. Two means slot 2 holds the quality, truncated to
			// int, so 75.9 becomes 75.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				global::UnityEngine.Texture2D obj = (global::UnityEngine.Texture2D)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Texture2D));
				byte[] o = obj.EncodeToJPG();
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2)
			{
				global::UnityEngine.Texture2D obj = (global::UnityEngine.Texture2D)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Texture2D));
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				byte[] o = obj.EncodeToJPG(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Texture2D.EncodeToJPG");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Texture2D(IntPtr L)
	{
		try
		{
			// With no self on the stack, the count maps straight to a constructor: 2 is width and
			// height, 4 adds TextureFormat and a mipmap flag, and 5 adds a second boolean. Counts
			// such as 0, 1 or 3 fall through to the error branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				global::UnityEngine.Texture2D obj = new global::UnityEngine.Texture2D(arg0, arg1);
				ToLua.Push(L, obj);
				return 1;
			}
			else if (count == 4)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				global::UnityEngine.TextureFormat arg2 = (global::UnityEngine.TextureFormat)ToLua.CheckObject(L, 3, typeof(global::UnityEngine.TextureFormat));
				bool arg3 = LuaDLL.luaL_checkboolean(L, 4);
				global::UnityEngine.Texture2D obj = new global::UnityEngine.Texture2D(arg0, arg1, arg2, arg3);
				ToLua.Push(L, obj);
				return 1;
			}
			else if (count == 5)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				global::UnityEngine.TextureFormat arg2 = (global::UnityEngine.TextureFormat)ToLua.CheckObject(L, 3, typeof(global::UnityEngine.TextureFormat));
				bool arg3 = LuaDLL.luaL_checkboolean(L, 4);
				bool arg4 = LuaDLL.luaL_checkboolean(L, 5);
				global::UnityEngine.Texture2D obj = new global::UnityEngine.Texture2D(arg0, arg1, arg2, arg3, arg4);
				ToLua.Push(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Texture2D.New");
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
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
			// == on UnityEngine.Object uses Unity's overloaded equality.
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
		object o = null;

		try
		{
			// format is read-only from Lua because it was registered with a null setter.
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Texture2D obj = (global::UnityEngine.Texture2D)o;
			global::UnityEngine.TextureFormat ret = obj.format;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index format on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_whiteTexture(IntPtr L)
	{
		try
		{
			// whiteTexture is static, so nothing is read from the stack and the catch has no
			// target to report.
			ToLua.Push(L, global::UnityEngine.Texture2D.whiteTexture);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

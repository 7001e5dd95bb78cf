/*
 * Bridges Lua calls to ImageUpDownTool, a MonoBehaviour, exposing its methods, three fields and
 * its static Instance. Register builds the class table once; afterwards each callback reads its
 * arguments from the Lua stack, forwards them and pushes at most one result. Instance methods take
 * the object in stack slot 1 and their own arguments from slot 2 on, while static ones start at
 * slot 1, so the expected counts differ by one. Field getters and setters share one error path
 * that names the field when the object being indexed is nil.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes ImageUpDownTool to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class ImageUpDownToolWrap
{
	public static void Register(LuaState L)
	{
		// Passing MonoBehaviour as the base type lets lookups on an ImageUpDownTool fall through
		// to members registered for that Unity base class.
		L.BeginClass(typeof(global::ImageUpDownTool), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("Clear", Clear);
		L.RegFunction("Start", Start);
		L.RegFunction("Update", Update);
		L.RegFunction("SavePhoto", SavePhoto);
		L.RegFunction("AdaptUITexture", AdaptUITexture);
		L.RegFunction("ClearTexture", ClearTexture);
		L.RegFunction("GetCachesize", GetCachesize);
		L.RegFunction("GetCachePath", GetCachePath);
		L.RegFunction("clearCache", clearCache);
		L.RegFunction("CreateTexture", CreateTexture);
		L.RegFunction("CreateTextureByString", CreateTextureByString);
		L.RegFunction("SetAsyncImage", SetAsyncImage);
		L.RegFunction("SetAsyncImageByAdaptSmall", SetAsyncImageByAdaptSmall);
		L.RegFunction("UploadPhotoBySelectPhoto", UploadPhotoBySelectPhoto);
		L.RegFunction("UploadPhotoByUITexture", UploadPhotoByUITexture);
		L.RegFunction("GetUploadQuality", GetUploadQuality);
		L.RegFunction("SetUploadQuality", SetUploadQuality);
		L.RegFunction("UploadAvatarByCamera", UploadAvatarByCamera);
		L.RegFunction("UploadAvatarByAlbum", UploadAvatarByAlbum);
		L.RegFunction("UploadAvatarToCloud", UploadAvatarToCloud);
		// Lua's == calls __eq when both sides are userdata of this class, so comparisons follow
		// Unity's object equality instead of plain reference identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter; Instance gets null as its setter, so Lua has
		// no way to assign it.
		L.RegVar("serviceTool", get_serviceTool, set_serviceTool);
		L.RegVar("curUploadRequestState", get_curUploadRequestState, set_curUploadRequestState);
		L.RegVar("cbSelectPhoto", get_cbSelectPhoto, set_cbSelectPhoto);
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Clear is static, so the call carries no object, and passing any argument at all
			// makes CheckArgsCount raise a Lua error.
			global::ImageUpDownTool.Clear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Slot 1 holds the object from a colon call such as tool:Start(); a value of the wrong
			// type there raises a Lua error.
			global::ImageUpDownTool obj = (global::ImageUpDownTool)ToLua.CheckObject(L, 1, typeof(global::ImageUpDownTool));
			obj.Start();
			return 0;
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
			global::ImageUpDownTool obj = (global::ImageUpDownTool)ToLua.CheckObject(L, 1, typeof(global::ImageUpDownTool));
			// Calling Update from Lua runs the method once more, in addition to any per-frame call
			// Unity makes on the component.
			obj.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SavePhoto(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// The count check runs first, so a call that leaves out the UITexture fails before any
			// object is fetched from the stack.
			global::ImageUpDownTool obj = (global::ImageUpDownTool)ToLua.CheckObject(L, 1, typeof(global::ImageUpDownTool));
			global::UITexture arg0 = (global::UITexture)ToLua.CheckObject(L, 2, typeof(global::UITexture));
			obj.SavePhoto(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AdaptUITexture(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			global::UITexture arg0 = (global::UITexture)ToLua.CheckObject(L, 1, typeof(global::UITexture));
			global::UnityEngine.Texture2D arg1 = (global::UnityEngine.Texture2D)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Texture2D));
			// luaL_checkboolean accepts only a Lua boolean in these slots; nil or a number is a
			// type error here, unlike Lua's own truthiness rules.
			bool arg2 = LuaDLL.luaL_checkboolean(L, 3);
			bool arg3 = LuaDLL.luaL_checkboolean(L, 4);
			global::ImageUpDownTool.AdaptUITexture(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearTexture(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// ClearTexture is static, so the UITexture sits in slot 1 and no ImageUpDownTool is
			// needed.
			global::UITexture arg0 = (global::UITexture)ToLua.CheckObject(L, 1, typeof(global::UITexture));
			global::ImageUpDownTool.ClearTexture(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCachesize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ImageUpDownTool obj = (global::ImageUpDownTool)ToLua.CheckObject(L, 1, typeof(global::ImageUpDownTool));
			// The int result is pushed as a Lua integer and the callback returns 1, telling Lua
			// one value waits on the stack.
			int o = obj.GetCachesize();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCachePath(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// GetCachePath is static and takes no arguments, unlike GetCachesize above, which
			// needs the object in slot 1.
			string o = global::ImageUpDownTool.GetCachePath();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int clearCache(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ImageUpDownTool obj = (global::ImageUpDownTool)ToLua.CheckObject(L, 1, typeof(global::ImageUpDownTool));
			obj.clearCache();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateTexture(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// A null Texture2D from the C# side reaches Lua as nil through ToLua.Push.
			global::UnityEngine.Texture2D o = global::ImageUpDownTool.CreateTexture();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateTextureByString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			string arg0 = ToLua.CheckString(L, 1);
			// Width and height are truncated like any Lua number cast to int, so 128.9 gives 128.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			global::UnityEngine.Texture2D o = global::ImageUpDownTool.CreateTextureByString(arg0, arg1, arg2);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAsyncImage(IntPtr L)
	{
		try
		{
			// Ten slots are expected: the object, then nine arguments in the order SetAsyncImage
			// takes them, ending with the callback in slot 10.
			ToLua.CheckArgsCount(L, 10);
			global::ImageUpDownTool obj = (global::ImageUpDownTool)ToLua.CheckObject(L, 1, typeof(global::ImageUpDownTool));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			global::UITexture arg2 = (global::UITexture)ToLua.CheckObject(L, 4, typeof(global::UITexture));
			bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
			bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
			bool arg5 = LuaDLL.luaL_checkboolean(L, 7);
			int arg6 = (int)LuaDLL.luaL_checknumber(L, 8);
			int arg7 = (int)LuaDLL.luaL_checknumber(L, 9);
			// CheckLuaFunction wraps the Lua function in a LuaFunction object that C# can hold and
			// call later, after this wrapper has returned.
			global::LuaInterface.LuaFunction arg8 = ToLua.CheckLuaFunction(L, 10);
			obj.SetAsyncImage(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAsyncImageByAdaptSmall(IntPtr L)
	{
		try
		{
			// Same ten-slot layout as SetAsyncImage; only the forwarded method differs.
			ToLua.CheckArgsCount(L, 10);
			global::ImageUpDownTool obj = (global::ImageUpDownTool)ToLua.CheckObject(L, 1, typeof(global::ImageUpDownTool));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			global::UITexture arg2 = (global::UITexture)ToLua.CheckObject(L, 4, typeof(global::UITexture));
			bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
			bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
			bool arg5 = LuaDLL.luaL_checkboolean(L, 7);
			int arg6 = (int)LuaDLL.luaL_checknumber(L, 8);
			int arg7 = (int)LuaDLL.luaL_checknumber(L, 9);
			global::LuaInterface.LuaFunction arg8 = ToLua.CheckLuaFunction(L, 10);
			obj.SetAsyncImageByAdaptSmall(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UploadPhotoBySelectPhoto(IntPtr L)
	{
		try
		{
			// The two overloads are told apart by stack size alone: 2 slots mean object plus
			// callback, 3 add a boolean, and any other count, such as a call without a callback,
			// ends in the throw below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				global::ImageUpDownTool obj = (global::ImageUpDownTool)ToLua.CheckObject(L, 1, typeof(global::ImageUpDownTool));
				global::LuaInterface.LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
				obj.UploadPhotoBySelectPhoto(arg0);
				return 0;
			}
			else if (count == 3)
			{
				global::ImageUpDownTool obj = (global::ImageUpDownTool)ToLua.CheckObject(L, 1, typeof(global::ImageUpDownTool));
				global::LuaInterface.LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.UploadPhotoBySelectPhoto(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ImageUpDownTool.UploadPhotoBySelectPhoto");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UploadPhotoByUITexture(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 6);
			global::ImageUpDownTool obj = (global::ImageUpDownTool)ToLua.CheckObject(L, 1, typeof(global::ImageUpDownTool));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			// Lua strings can carry any bytes, and CheckByteBuffer reads the value in slot 4 into
			// a byte array for the upload.
			byte[] arg2 = ToLua.CheckByteBuffer(L, 4);
			global::LuaInterface.LuaTable arg3 = ToLua.CheckLuaTable(L, 5);
			global::LuaInterface.LuaFunction arg4 = ToLua.CheckLuaFunction(L, 6);
			obj.UploadPhotoByUITexture(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUploadQuality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Pairs with SetUploadQuality below, which writes the value this getter returns as a
			// Lua integer.
			global::ImageUpDownTool obj = (global::ImageUpDownTool)ToLua.CheckObject(L, 1, typeof(global::ImageUpDownTool));
			int o = obj.GetUploadQuality();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetUploadQuality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ImageUpDownTool obj = (global::ImageUpDownTool)ToLua.CheckObject(L, 1, typeof(global::ImageUpDownTool));
			// A quality of 75.5 arrives as 75 after the truncating cast.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetUploadQuality(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UploadAvatarByCamera(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			// The camera and album variants share one layout of object, UITexture and callback;
			// they differ only in the method they call.
			global::ImageUpDownTool obj = (global::ImageUpDownTool)ToLua.CheckObject(L, 1, typeof(global::ImageUpDownTool));
			global::UITexture arg0 = (global::UITexture)ToLua.CheckObject(L, 2, typeof(global::UITexture));
			global::LuaInterface.LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
			obj.UploadAvatarByCamera(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UploadAvatarByAlbum(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::ImageUpDownTool obj = (global::ImageUpDownTool)ToLua.CheckObject(L, 1, typeof(global::ImageUpDownTool));
			global::UITexture arg0 = (global::UITexture)ToLua.CheckObject(L, 2, typeof(global::UITexture));
			global::LuaInterface.LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
			obj.UploadAvatarByAlbum(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UploadAvatarToCloud(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ImageUpDownTool obj = (global::ImageUpDownTool)ToLua.CheckObject(L, 1, typeof(global::ImageUpDownTool));
			// UploadAvatarToCloud takes only a callback after the object.
			global::LuaInterface.LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			obj.UploadAvatarToCloud(arg0);
			return 0;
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
			// ToObject is used instead of CheckObject, so either side may be nil; a value that is
			// not a Unity object makes the cast throw, and the comparison turns into a Lua error.
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's == treats a destroyed object as equal to null, so a destroyed tool compares
			// equal to nil from Lua.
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
	static int get_serviceTool(IntPtr L)
	{
		// o is declared outside the try so the catch can see it; when o is still null,
		// toluaL_exception reports the given nil-index message instead of the raw exception.
		object o = null;

		try
		{
			// Slot 1 is the object being indexed; a nil there leaves obj null, and the field read
			// throws into the catch.
			o = ToLua.ToObject(L, 1);
			global::ImageUpDownTool obj = (global::ImageUpDownTool)o;
			// PushObject puts the field's object on the stack, and a null field reaches Lua as
			// nil.
			global::CloudServiceTool ret = obj.serviceTool;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index serviceTool on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_serviceTool(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ImageUpDownTool obj = (global::ImageUpDownTool)o;
			// The generic CheckObject rejects a slot-2 value that is not a CloudServiceTool before
			// the field is touched.
			global::CloudServiceTool arg0 = (global::CloudServiceTool)ToLua.CheckObject<global::CloudServiceTool>(L, 2);
			obj.serviceTool = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index serviceTool on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_curUploadRequestState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ImageUpDownTool obj = (global::ImageUpDownTool)o;
			global::RequestMsg ret = obj.curUploadRequestState;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index curUploadRequestState on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_curUploadRequestState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ImageUpDownTool obj = (global::ImageUpDownTool)o;
			// Assigning a value of another type to this field from Lua fails in CheckObject, and
			// the field keeps its old value.
			global::RequestMsg arg0 = (global::RequestMsg)ToLua.CheckObject<global::RequestMsg>(L, 2);
			obj.curUploadRequestState = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index curUploadRequestState on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cbSelectPhoto(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ImageUpDownTool obj = (global::ImageUpDownTool)o;
			// ToLua.Push puts the referenced Lua function itself back on the stack, so Lua reads
			// back the function it stored.
			global::LuaInterface.LuaFunction ret = obj.cbSelectPhoto;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cbSelectPhoto on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cbSelectPhoto(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ImageUpDownTool obj = (global::ImageUpDownTool)o;
			// Slot 2 holds the new callback; slot 1 is the object whose field is assigned.
			global::LuaInterface.LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			obj.cbSelectPhoto = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cbSelectPhoto on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Instance is static, so the getter ignores slot 1 and needs no object, which is also
			// why its catch has no nil-object message.
			ToLua.Push(L, global::ImageUpDownTool.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

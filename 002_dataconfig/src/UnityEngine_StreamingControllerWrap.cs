/// <summary>
/// Binds UnityEngine.StreamingController to Lua as a class derived from Behaviour. Register must
/// run between BeginClass and EndClass so that the methods, the constructor, equality, tostring and
/// the streamingMipmapBias property all land on that class table. Each callback reads its arguments
/// from the Lua stack, with the instance at slot 1 for members. It returns how many results it
/// pushed. Any C# exception is caught and turned into a Lua error through toluaL_exception.
/// </summary>
public class UnityEngine_StreamingControllerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.StreamingController), typeof(UnityEngine.Behaviour));
		L.RegFunction("SetPreloading", SetPreloading);
		L.RegFunction("CancelPreloading", CancelPreloading);
		L.RegFunction("IsPreloading", IsPreloading);
		L.RegFunction("New", _CreateUnityEngine_StreamingController);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("streamingMipmapBias", get_streamingMipmapBias, set_streamingMipmapBias);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateUnityEngine_StreamingController(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the no-argument form is supported; calling New with any argument raises a Lua
			// error.
			if (count == 0)
			{
				UnityEngine.StreamingController obj = new UnityEngine.StreamingController();
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.StreamingController.New");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetPreloading(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Overloads are picked by stack size, counting the instance: 2 passes one number, 3
			// adds a boolean, 4 adds a Camera.
			if (count == 2)
			{
				UnityEngine.StreamingController obj = (UnityEngine.StreamingController)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.StreamingController));
				// luaL_checknumber raises a Lua error for a non-number; the double is narrowed to
				// float.
				System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				obj.SetPreloading(arg0);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.StreamingController obj = (UnityEngine.StreamingController)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.StreamingController));
				System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				obj.SetPreloading(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				UnityEngine.StreamingController obj = (UnityEngine.StreamingController)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.StreamingController));
				System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				UnityEngine.Camera arg2 = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 4, typeof(UnityEngine.Camera));
				obj.SetPreloading(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Any other count, including calling without the instance, ends here.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.StreamingController.SetPreloading");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CancelPreloading(System.IntPtr L)
	{
		try
		{
			// Exactly one stack value, the instance, is accepted; extra arguments are an error.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.StreamingController obj = (UnityEngine.StreamingController)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.StreamingController));
			obj.CancelPreloading();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsPreloading(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.StreamingController obj = (UnityEngine.StreamingController)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.StreamingController));
			System.Boolean o = obj.IsPreloading();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject is used instead of CheckObject, so nil or any UnityEngine.Object may be
			// compared, not only StreamingController. A non-Object value makes the cast throw, and
			// that error reaches Lua.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's == overload, so a destroyed object compares equal to
			// nil.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_streamingMipmapBias(System.IntPtr L)
	{
		// The instance is declared outside the try so the catch can pass it to toluaL_exception
		// together with the nil-index message.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// If slot 1 is not a StreamingController, the cast throws and the catch reports it.
			float ret = ((UnityEngine.StreamingController)o).streamingMipmapBias;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index streamingMipmapBias on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_streamingMipmapBias(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.StreamingController obj = (UnityEngine.StreamingController)o;
			// The new value comes from slot 2 and is narrowed from double to float before
			// assignment.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.streamingMipmapBias = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index streamingMipmapBias on a nil value");
		}
	}
}

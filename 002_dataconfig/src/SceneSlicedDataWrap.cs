/*
 * Exposes SceneSlicedData to Lua through ToLua-style bindings. Register opens a class table whose
 * base is System.Object, binds each Lua name to a static callback, and adds New as the constructor
 * and __tostring for printing. Every callback follows the same path: it checks the argument count,
 * takes the instance from stack slot 1, converts any further arguments, calls the C# member,
 * pushes any result and returns how many values it pushed. Exceptions are turned into Lua errors
 * by toluaL_exception instead of leaving the native callback.
 */
using System;
using LuaInterface;

public class SceneSlicedDataWrap
{
	public static void Register(LuaState L)
	{
		// All RegFunction calls must sit between BeginClass and EndClass so they land in this
		// class table.
		L.BeginClass(typeof(SceneSlicedData), typeof(System.Object), null);
		L.RegFunction("Initialize", new LuaCSFunction(Initialize));
		L.RegFunction("UnInitialize", new LuaCSFunction(UnInitialize));
		L.RegFunction("RegisterEvents", new LuaCSFunction(RegisterEvents));
		L.RegFunction("UnRegisterEvents", new LuaCSFunction(UnRegisterEvents));
		L.RegFunction("ResetDataVisible", new LuaCSFunction(ResetDataVisible));
		L.RegFunction("ReadFile", new LuaCSFunction(ReadFile));
		L.RegFunction("InitData", new LuaCSFunction(InitData));
		// Lua's SceneSlicedData.New maps to the constructor wrapper, which accepts no arguments.
		L.RegFunction("New", new LuaCSFunction(_CreateSceneSlicedData));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSceneSlicedData(IntPtr L)
	{
		try
		{
			// lua_gettop is the number of values passed; New(1) gives a count of 1 and takes the
			// error branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				SceneSlicedData obj = new SceneSlicedData();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Raises a Lua error carrying this message rather than returning a nil object.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SceneSlicedData.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			// Slot 1 is self, so a colon call such as obj:Initialize() passes exactly one value
			// and any extra argument fails this check.
			ToLua.CheckArgsCount(L, 1);
			SceneSlicedData obj = (SceneSlicedData)ToLua.CheckObject<SceneSlicedData>(L, 1);
			obj.Initialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnInitialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SceneSlicedData obj = (SceneSlicedData)ToLua.CheckObject<SceneSlicedData>(L, 1);
			obj.UnInitialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RegisterEvents(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SceneSlicedData obj = (SceneSlicedData)ToLua.CheckObject<SceneSlicedData>(L, 1);
			obj.RegisterEvents();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnRegisterEvents(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SceneSlicedData obj = (SceneSlicedData)ToLua.CheckObject<SceneSlicedData>(L, 1);
			obj.UnRegisterEvents();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetDataVisible(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SceneSlicedData obj = (SceneSlicedData)ToLua.CheckObject<SceneSlicedData>(L, 1);
			// The Lua number arrives as a double and the cast truncates toward zero, so 1.7
			// becomes 1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ResetDataVisible(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadFile(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SceneSlicedData obj = (SceneSlicedData)ToLua.CheckObject<SceneSlicedData>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			byte[] ret = obj.ReadFile(arg0);
			// The byte array is pushed as an Array, and the return of 1 tells Lua one value was
			// left on the stack.
			ToLua.Push(L, (Array)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SceneSlicedData obj = (SceneSlicedData)ToLua.CheckObject<SceneSlicedData>(L, 1);
			// Slot 2 is read as a byte buffer and handed to InitData.
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.InitData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

/*
 * Exposes AudioMatchCalculator to Lua. Its class table has a parameterless New, a synchronous
 * CalcMatchScore that returns one number for two strings, an asynchronous CalcMatchScoreAsync, and
 * a CalcDone factory that wraps a Lua function in the C# CalcDone delegate type. A Lua caller can
 * build the callback with CalcDone and pass it as the third argument to CalcMatchScoreAsync.
 */
using System;

public class AudioMatchCalculatorWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(AudioMatchCalculator), typeof(System.Object), null);
		L.RegFunction("CalcMatchScore", new LuaInterface.LuaCSFunction(CalcMatchScore));
		L.RegFunction("CalcMatchScoreAsync", new LuaInterface.LuaCSFunction(CalcMatchScoreAsync));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateAudioMatchCalculator));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// CalcDone is registered as a function that builds delegates, not as a type that Lua code
		// can instantiate.
		L.RegFunction("CalcDone", new LuaInterface.LuaCSFunction(AudioMatchCalculator_CalcDone));
		L.EndClass();
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateAudioMatchCalculator(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			
			if (count == 0)
			{
				AudioMatchCalculator obj = new AudioMatchCalculator();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument is rejected, because only the parameterless constructor is bound.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: AudioMatchCalculator.New");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CalcMatchScore(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			System.String arg1 = LuaInterface.ToLua.CheckString(L, 2);
			// Both slots are read as strings, and the double score is pushed back as a single Lua
			// number.
			double o = AudioMatchCalculator.CalcMatchScore(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CalcMatchScoreAsync(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			System.String arg1 = LuaInterface.ToLua.CheckString(L, 2);
			// CheckDelegate turns slot 3 into a CalcDone delegate, and since nothing is pushed
			// afterwards, the Lua call itself returns no values.
			AudioMatchCalculator.CalcDone arg2 = (AudioMatchCalculator.CalcDone)LuaInterface.ToLua.CheckDelegate<AudioMatchCalculator.CalcDone>(L, 3);
			AudioMatchCalculator.CalcMatchScoreAsync(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AudioMatchCalculator_CalcDone(System.IntPtr L)
	{
		try
		{
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            // With one argument the delegate wraps a plain function; with two, the function is
            // bound to a table passed as self, for method-style callbacks.
            if (count == 1)
            {
                LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
				System.Delegate arg0 = LuaInterface.DelegateTraits<AudioMatchCalculator.CalcDone>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
            }
            else
            {
				// Every count other than one, including zero, reaches this branch, which reads
				// slot 1 as the function and slot 2 as the self table.
				LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<AudioMatchCalculator.CalcDone>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
            }
			// Both branches push exactly one delegate, hence the single result.
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}

/*
 * Exposes the ActorSound component to Lua through ToLua. Register declares the class with
 * MonoBehaviour as its base and binds two methods, the __eq and __tostring metamethods, and four
 * read/write properties to the static callbacks below. Each callback reads its arguments from the
 * Lua stack, calls into the ActorSound instance, pushes any result, and returns how many values it
 * pushed. Exceptions are caught and handed to toluaL_exception, which turns them into Lua errors.
 */
using System;
using LuaInterface;

public class ActorSoundWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call must sit between BeginClass and EndClass so it lands
		// in the ActorSound class table.
		L.BeginClass(typeof(ActorSound), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("SetTimerCell", new LuaCSFunction(ActorSoundWrap.SetTimerCell));
		L.RegFunction("AddClip", new LuaCSFunction(ActorSoundWrap.AddClip));
		// __eq compares through UnityEngine.Object rather than by reference, which keeps Lua
		// equality consistent with Unity's own comparison of objects.
		L.RegFunction("__eq", new LuaCSFunction(ActorSoundWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each property pairs a getter and a setter callback, so Lua code can both read and assign
		// the field.
		L.RegVar("SoundedList", new LuaCSFunction(ActorSoundWrap.get_SoundedList), new LuaCSFunction(ActorSoundWrap.set_SoundedList));
		L.RegVar("time", new LuaCSFunction(ActorSoundWrap.get_time), new LuaCSFunction(ActorSoundWrap.set_time));
		L.RegVar("Length", new LuaCSFunction(ActorSoundWrap.get_Length), new LuaCSFunction(ActorSoundWrap.set_Length));
		L.RegVar("source", new LuaCSFunction(ActorSoundWrap.get_source), new LuaCSFunction(ActorSoundWrap.set_source));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetTimerCell(IntPtr L)
	{
		int result;
		try
		{
			// Argument 1 is the instance (the self of a colon call), and argument 2 is the value,
			// so exactly two arguments are required.
			ToLua.CheckArgsCount(L, 2);
			ActorSound actorSound = (ActorSound)ToLua.CheckObject<ActorSound>(L, 1);
			// luaL_checknumber yields a double, and the int cast truncates toward zero; for
			// example, 2.9 becomes 2 and -2.9 becomes -2.
			int timerCell = (int)LuaDLL.luaL_checknumber(L, 2);
			actorSound.SetTimerCell(timerCell);
			// Returning 0 tells Lua that the call produced no results.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddClip(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ActorSound actorSound = (ActorSound)ToLua.CheckObject<ActorSound>(L, 1);
			string clipName = ToLua.CheckString(L, 2);
			actorSound.AddClip(clipName);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check here, so a value that is not a UnityEngine.Object fails
			// the cast and is reported through the catch block.
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used, so an object that has been destroyed compares equal
			// to nil.
			bool b = lhs == rhs;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SoundedList(IntPtr L)
	{
		// obj is declared before the try so the catch block can pass the receiver to
		// toluaL_exception along with the nil-index message.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var fixable = ((ActorSound)obj).SoundedList;
			ToLua.PushSealed(L, fixable);
			result = 1;
		}
		catch (Exception e)
		{
			// If Lua calls the getter on nil, obj is null and reading the member throws, which
			// this catch turns into the given message.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SoundedList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_time(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var fixable = ((ActorSound)obj).time;
			// The int property is pushed as a Lua integer, and returning 1 tells Lua that one
			// value is on the stack.
			LuaDLL.lua_pushinteger(L, fixable);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index time on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Length(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var fixable = ((ActorSound)obj).Length;
			LuaDLL.lua_pushinteger(L, fixable);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Length on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_source(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var fixable = ((ActorSound)obj).source;
			ToLua.PushSealed(L, fixable);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index source on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SoundedList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ActorSound actorSound = (ActorSound)obj;
			// CheckObject enforces the declared list type for argument 2, so a value of any other
			// type raises a Lua error before the property is assigned.
			var fixable = (System.Collections.Generic.List<UnityEngine.AudioClip>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.AudioClip>));
			actorSound.SoundedList = fixable;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SoundedList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_time(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ActorSound actorSound = (ActorSound)obj;
			// The same truncating cast as SetTimerCell applies to values assigned from Lua.
			var fixable = (int)LuaDLL.luaL_checknumber(L, 2);
			actorSound.time = fixable;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index time on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Length(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ActorSound actorSound = (ActorSound)obj;
			var fixable = (int)LuaDLL.luaL_checknumber(L, 2);
			actorSound.Length = fixable;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Length on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_source(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ActorSound actorSound = (ActorSound)obj;
			// The new source must be an AudioSource; the type check happens before the field is
			// changed, so a failed check leaves the old value in place.
			var fixable = (UnityEngine.AudioSource)ToLua.CheckObject(L, 2, typeof(UnityEngine.AudioSource));
			actorSound.source = fixable;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index source on a nil value");
		}
		return result;
	}
}

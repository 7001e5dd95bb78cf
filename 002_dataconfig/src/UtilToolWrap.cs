/*
 * Lets Lua scripts call the static helpers of UtilTool through a table named UtilTool. Register
 * fills that table with one callback per helper and three read-only vector values. Each callback
 * checks the exact argument count and reads its arguments from Lua stack slots 1 upward. It then
 * calls the matching UtilTool method, pushes the result and returns how many values it left for
 * Lua. Any C# exception becomes a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UtilTool to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UtilToolWrap
{
	public static void Register(LuaState L)
	{
		// BeginStaticLibs opens the UtilTool table and EndStaticLibs closes it. The registrations
		// in between become its entries, so a new helper needs its RegFunction line inside this
		// pair.
		L.BeginStaticLibs("UtilTool");
		L.RegFunction("IsBitMask", IsBitMask);
		L.RegFunction("Dist", Dist);
		L.RegFunction("GetSqrDist", GetSqrDist);
		L.RegFunction("GetSqrDistNoYAxis", GetSqrDistNoYAxis);
		L.RegFunction("GetSqrDirNoYAxis", GetSqrDirNoYAxis);
		L.RegFunction("IsZeroVector", IsZeroVector);
		L.RegFunction("CheckVector3NAN", CheckVector3NAN);
		L.RegFunction("Vector3ToTriple", Vector3ToTriple);
		L.RegFunction("TripleToVector3", TripleToVector3);
		L.RegFunction("LstInt2Vector3", LstInt2Vector3);
		L.RegFunction("TimeStamp", TimeStamp);
		L.RegFunction("RemoveCloneString", RemoveCloneString);
		L.RegFunction("CustomStartsWith", CustomStartsWith);
		L.RegFunction("XorEncrypt", XorEncrypt);
		// RegVar gets a getter but null as the setter, so Lua can read these three vectors but has
		// no setter to assign through.
		L.RegVar("VECTOR3_NAN", get_VECTOR3_NAN, null);
		L.RegVar("VECTOR3_FARAWAY", get_VECTOR3_FARAWAY, null);
		L.RegVar("VECTOR3_DEFALUT", get_VECTOR3_DEFALUT, null);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsBitMask(IntPtr L)
	{
		try
		{
			// CheckArgsCount rejects any call without exactly two arguments. Every callback here
			// does the same with its own count, including zero for TimeStamp.
			ToLua.CheckArgsCount(L, 2);
			// tolua_checkuint64 reads the full 64-bit mask, which a Lua number (a double) could
			// not hold exactly above 2^53.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 1);
			// The bit index arrives as a Lua number, and the cast drops any fraction toward zero:
			// 3.9 becomes bit 3.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = global::UtilTool.IsBitMask(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			// The return value is the count of results left on the Lua stack, here one boolean.
			return 1;
		}
		catch (Exception e)
		{
			// toluaL_exception turns the caught C# exception into a Lua error, so a bad argument
			// or a failure inside UtilTool surfaces in the calling script.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Dist(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToVector3 reads each stack slot as a UnityEngine.Vector3. The three squared-distance
			// callbacks below follow the same pattern and push a float.
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 1);
			global::UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
			float o = global::UtilTool.Dist(arg0, arg1);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSqrDist(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 1);
			global::UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
			float o = global::UtilTool.GetSqrDist(arg0, arg1);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSqrDistNoYAxis(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 1);
			global::UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
			float o = global::UtilTool.GetSqrDistNoYAxis(arg0, arg1);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSqrDirNoYAxis(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 1);
			global::UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
			float o = global::UtilTool.GetSqrDirNoYAxis(arg0, arg1);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsZeroVector(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 1);
			bool o = global::UtilTool.IsZeroVector(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckVector3NAN(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 1);
			bool o = global::UtilTool.CheckVector3NAN(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Vector3ToTriple(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 1);
			global::cs.Triple arg1 = (global::cs.Triple)ToLua.CheckObject<global::cs.Triple>(L, 2);
			global::UtilTool.Vector3ToTriple(arg0, arg1);
			// This returns 0 and pushes nothing, so the script gets no value back from this call.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TripleToVector3(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::cs.Triple arg0 = (global::cs.Triple)ToLua.CheckObject<global::cs.Triple>(L, 1);
			global::UnityEngine.Vector3 o = global::UtilTool.TripleToVector3(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LstInt2Vector3(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// StackTraits<Int32Array>.Check reads slot 1 as the config's Int32Array type, and a
			// wrong type ends in the catch below.
			global::dataconfig.Int32Array arg0 = StackTraits<global::dataconfig.Int32Array>.Check(L, 1);
			global::UnityEngine.Vector3 o = global::UtilTool.LstInt2Vector3(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TimeStamp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			long o = global::UtilTool.TimeStamp();
			// tolua_pushint64 pushes the long as tolua's 64-bit integer rather than a double, so a
			// large timestamp keeps every digit.
			LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveCloneString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckString requires slot 1 to be a string, and the helper's result goes back as a
			// Lua string.
			string arg0 = ToLua.CheckString(L, 1);
			string o = global::UtilTool.RemoveCloneString(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CustomStartsWith(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			bool o = global::UtilTool.CustomStartsWith(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int XorEncrypt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// CheckByteBuffer takes slot 1 as a byte array for the helper to work on.
			byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
			// The key is cast to a byte, so it is meant to lie in 0..255. A fraction is dropped,
			// so 90.6 becomes 90.
			byte arg1 = (byte)LuaDLL.luaL_checknumber(L, 2);
			global::UtilTool.XorEncrypt(ref arg0, arg1);
			// XorEncrypt takes the buffer by ref, so this pushes whatever array arg0 holds after
			// the call. The script must use this return value to get the result.
			ToLua.Push(L, arg0);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VECTOR3_NAN(IntPtr L)
	{
		try
		{
			// This pushes the vector's current value each time Lua reads the field.
			ToLua.Push(L, global::UtilTool.VECTOR3_NAN);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VECTOR3_FARAWAY(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::UtilTool.VECTOR3_FARAWAY);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VECTOR3_DEFALUT(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::UtilTool.VECTOR3_DEFALUT);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

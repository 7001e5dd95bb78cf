/// <summary>
/// Binds NS_Pet.IPet to Lua under the IActor base with two methods and four properties. IsPet is
/// read-only, while OwnerID, PetName and IsFollowing can be read and written. The method callbacks
/// check count and receiver type with CheckArgsCount and CheckObject. The property accessors
/// instead fetch index 1 with ToObject and cast it. Each accessor declares that object outside its
/// try, so its catch can pass the object and a nil-index message to toluaL_exception.
/// </summary>
public class NS_Pet_IPetWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(NS_Pet.IPet), typeof(NS_Actor.IActor), null);
		L.RegFunction("GetOwnerID_Helper", new LuaInterface.LuaCSFunction(GetOwnerID_Helper));
		L.RegFunction("ClearData", new LuaInterface.LuaCSFunction(ClearData));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// A null setter leaves IsPet read-only from Lua, unlike the three properties below, which
		// get both accessors.
		L.RegVar("IsPet", new LuaInterface.LuaCSFunction(get_IsPet), null);
		L.RegVar("OwnerID", new LuaInterface.LuaCSFunction(get_OwnerID), new LuaInterface.LuaCSFunction(set_OwnerID));
		L.RegVar("PetName", new LuaInterface.LuaCSFunction(get_PetName), new LuaInterface.LuaCSFunction(set_PetName));
		L.RegVar("IsFollowing", new LuaInterface.LuaCSFunction(get_IsFollowing), new LuaInterface.LuaCSFunction(set_IsFollowing));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetOwnerID_Helper(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Pet.IPet obj = (NS_Pet.IPet)LuaInterface.ToLua.CheckObject<NS_Pet.IPet>(L, 1);
			// The LuaInteger64 result is cast to long and pushed as a signed 64-bit value, whereas
			// get_OwnerID pushes OwnerID as unsigned.
			LuaInterface.LuaInteger64 o = obj.GetOwnerID_Helper();
			LuaInterface.LuaDLL.tolua_pushint64(L, (long)o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Pet.IPet obj = (NS_Pet.IPet)LuaInterface.ToLua.CheckObject<NS_Pet.IPet>(L, 1);
			obj.ClearData();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsPet(System.IntPtr L)
	{
		// o stays null if ToObject throws and otherwise holds the fetched value; the catch
		// forwards it with the message naming IsPet.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// No type check comes before this cast. A value of another type throws
			// InvalidCastException here, and a nil fetched as null passes the cast but fails on
			// the property read. Both cases end in the catch.
			NS_Pet.IPet obj = (NS_Pet.IPet)o;
			bool ret = obj.IsPet;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPet on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OwnerID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Pet.IPet obj = (NS_Pet.IPet)o;
			ulong ret = obj.OwnerID;
			// OwnerID is a ulong, so it is pushed with the unsigned 64-bit push rather than as a
			// Lua number.
			LuaInterface.LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OwnerID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PetName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Pet.IPet obj = (NS_Pet.IPet)o;
			string ret = obj.PetName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PetName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsFollowing(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Pet.IPet obj = (NS_Pet.IPet)o;
			bool ret = obj.IsFollowing;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFollowing on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OwnerID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Pet.IPet obj = (NS_Pet.IPet)o;
			// The new value must pass tolua_checkuint64 at index 2, while the receiver at index 1
			// is taken by ToObject without a type check, as in the getters.
			ulong arg0 = LuaInterface.LuaDLL.tolua_checkuint64(L, 2);
			obj.OwnerID = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OwnerID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_PetName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Pet.IPet obj = (NS_Pet.IPet)o;
			// The new name is read from index 2 with CheckString before the assignment, so a
			// failed read leaves PetName unchanged.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.PetName = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PetName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsFollowing(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Pet.IPet obj = (NS_Pet.IPet)o;
			// luaL_checkboolean validates index 2 before IsFollowing is assigned.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsFollowing = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFollowing on a nil value");
		}
	}
}

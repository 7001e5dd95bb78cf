/// <summary>
/// Exposes NS_Actor.HurtInfor to Lua through the ToLua runtime. Register builds a Lua class table
/// and binds each method name and each field getter and setter to a static callback below. Every
/// callback reads its arguments from the Lua stack behind L, calls into the C# object or type,
/// pushes any results, and returns how many values it pushed. Exceptions are caught in each
/// callback and turned into Lua errors by toluaL_exception. Lua code can reach these callbacks only
/// after Register has run on the state.
/// </summary>
public class NS_Actor_HurtInforWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The RegFunction and RegVar calls attach to the class opened here, so they must stay
		// between BeginClass and EndClass.
		L.BeginClass(typeof(NS_Actor.HurtInfor), typeof(System.Object));
		L.RegFunction("ClearData", ClearData);
		L.RegFunction("GetHurtPos", GetHurtPos);
		L.RegFunction("SetData", SetData);
		L.RegFunction("Get", Get);
		L.RegFunction("Recovery", Recovery);
		// Lua's HurtInfor.New maps to the constructor wrapper, which accepts no arguments.
		L.RegFunction("New", _CreateNS_Actor_HurtInfor);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so a Lua read or write of one of these field
		// names is routed to the matching get_ or set_ callback.
		L.RegVar("text", get_text, set_text);
		L.RegVar("hurtPos", get_hurtPos, set_hurtPos);
		L.RegVar("hurtType", get_hurtType, set_hurtType);
		L.RegVar("bHeroAttack", get_bHeroAttack, set_bHeroAttack);
		L.RegVar("caster", get_caster, set_caster);
		L.RegVar("hit", get_hit, set_hit);
		L.RegVar("isNormalSkill", get_isNormalSkill, set_isNormalSkill);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback so the Lua C library can invoke it under
	/// ahead-of-time compilation.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateNS_Actor_HurtInfor(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments passed: HurtInfor.New() yields 0 and builds
			// an object, while HurtInfor.New(5) yields 1 and takes the error branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				NS_Actor.HurtInfor obj = new NS_Actor.HurtInfor();
				LuaInterface.ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one value, the new object, was left on the stack.
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Actor.HurtInfor.New");
			}
		}
		catch (System.Exception e)
		{
			// Catching here keeps a managed exception from unwinding through native Lua frames; it
			// becomes a Lua error instead.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearData(System.IntPtr L)
	{
		try
		{
			// The single expected argument is the instance itself, as in info:ClearData().
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject raises an error if index 1 is not a HurtInfor, before any member is
			// called.
			NS_Actor.HurtInfor obj = (NS_Actor.HurtInfor)LuaInterface.ToLua.CheckObject<NS_Actor.HurtInfor>(L, 1);
			obj.ClearData();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetHurtPos(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Actor.HurtInfor obj = (NS_Actor.HurtInfor)LuaInterface.ToLua.CheckObject<NS_Actor.HurtInfor>(L, 1);
			float arg0;
			float arg1;
			float arg2;
			// The three out floats are pushed in order, so Lua receives them as separate values,
			// as in local x, y, z = info:GetHurtPos().
			obj.GetHurtPos(out arg0, out arg1, out arg2);
			LuaInterface.LuaDLL.lua_pushnumber(L, arg0);
			LuaInterface.LuaDLL.lua_pushnumber(L, arg1);
			LuaInterface.LuaDLL.lua_pushnumber(L, arg2);
			return 3;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetData(System.IntPtr L)
	{
		try
		{
			// Eight stack slots: the instance at index 1, then the seven SetData arguments at
			// indexes 2 to 8 in parameter order.
			LuaInterface.ToLua.CheckArgsCount(L, 8);
			NS_Actor.HurtInfor obj = (NS_Actor.HurtInfor)LuaInterface.ToLua.CheckObject<NS_Actor.HurtInfor>(L, 1);
			// tolua_checkint64 reads a full 64-bit integer rather than a double, so large long
			// values keep every digit.
			long arg0 = (long)LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
			// luaL_checknumber returns a double and the cast truncates toward zero, so a Lua value
			// of 2.7 arrives as 2.
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
			// Both actor arguments at indexes 6 and 7 are type-checked as IActor.
			NS_Actor.IActor arg4 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 6);
			NS_Actor.IActor arg5 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 7);
			bool arg6 = LuaInterface.LuaDLL.luaL_checkboolean(L, 8);
			obj.SetData(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Get(System.IntPtr L)
	{
		try
		{
			// Get is static and takes nothing, so Lua calls it with a dot, as HurtInfor.Get(), not
			// with a colon.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			NS_Actor.HurtInfor o = NS_Actor.HurtInfor.Get();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Recovery(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Recovery is static but still takes an instance, checked at index 1 before being
			// passed on.
			NS_Actor.HurtInfor arg0 = (NS_Actor.HurtInfor)LuaInterface.ToLua.CheckObject<NS_Actor.HurtInfor>(L, 1);
			NS_Actor.HurtInfor.Recovery(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_text(System.IntPtr L)
	{
		// o is declared outside the try so the catch can hand it to toluaL_exception along with
		// the nil-index message.
		object o = null;

		try
		{
			// ToObject does no type check; a wrong type fails the cast on the next line, and a nil
			// value fails on the field read, both reported through the catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Actor.HurtInfor obj = (NS_Actor.HurtInfor)o;
			long ret = obj.text;
			// tolua_pushint64 pushes the long as a 64-bit value instead of converting it to a
			// double.
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index text on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_hurtPos(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Actor.HurtInfor obj = (NS_Actor.HurtInfor)o;
			UnityEngine.Vector3 ret = obj.hurtPos;
			// Vector3 is a struct, so Lua receives a copy; changing it in Lua does not change
			// hurtPos until set_hurtPos writes it back.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index hurtPos on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_hurtType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Actor.HurtInfor obj = (NS_Actor.HurtInfor)o;
			int ret = obj.hurtType;
			// hurtType reaches Lua as an integer.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index hurtType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_bHeroAttack(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Actor.HurtInfor obj = (NS_Actor.HurtInfor)o;
			bool ret = obj.bHeroAttack;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bHeroAttack on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_caster(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Actor.HurtInfor obj = (NS_Actor.HurtInfor)o;
			NS_Actor.IActor ret = obj.caster;
			// The actor reference is pushed as an object.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index caster on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_hit(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Actor.HurtInfor obj = (NS_Actor.HurtInfor)o;
			NS_Actor.IActor ret = obj.hit;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index hit on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isNormalSkill(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Like every getter, this reads the instance from index 1 and takes no other
			// arguments.
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Actor.HurtInfor obj = (NS_Actor.HurtInfor)o;
			bool ret = obj.isNormalSkill;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isNormalSkill on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_text(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Actor.HurtInfor obj = (NS_Actor.HurtInfor)o;
			// In a setter, index 1 holds the instance and index 2 the new value, as in info.text =
			// v.
			long arg0 = (long)LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj.text = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index text on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_hurtPos(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Actor.HurtInfor obj = (NS_Actor.HurtInfor)o;
			// ToVector3 converts the Lua vector at index 2 into a Vector3 value.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.hurtPos = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index hurtPos on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_hurtType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Actor.HurtInfor obj = (NS_Actor.HurtInfor)o;
			// The same truncation as in SetData applies: assigning 3.9 from Lua stores 3.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.hurtType = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index hurtType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_bHeroAttack(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Actor.HurtInfor obj = (NS_Actor.HurtInfor)o;
			// luaL_checkboolean raises a Lua error if the new value is not a boolean.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.bHeroAttack = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bHeroAttack on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_caster(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Actor.HurtInfor obj = (NS_Actor.HurtInfor)o;
			// The new caster must pass the IActor check at index 2 before the field is assigned.
			NS_Actor.IActor arg0 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			obj.caster = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index caster on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_hit(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Actor.HurtInfor obj = (NS_Actor.HurtInfor)o;
			// hit gets the same IActor check as caster.
			NS_Actor.IActor arg0 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			obj.hit = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index hit on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isNormalSkill(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Actor.HurtInfor obj = (NS_Actor.HurtInfor)o;
			// isNormalSkill is checked as a boolean, like bHeroAttack.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isNormalSkill = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isNormalSkill on a nil value");
		}
	}
}

/*
 * Exposes the UIVoiceSlipUp component to Lua through the ToLua binding layer. Register builds the
 * class table with a static factory, equality and string metamethods, four read-write delegate
 * fields, and three constructors that wrap Lua functions into the component's delegate types. Each
 * binding reads its arguments from the Lua stack, calls into the component, pushes any result and
 * returns how many values it pushed. Managed exceptions are turned into Lua errors by
 * toluaL_exception. Register must run on a LuaState before scripts use these names.
 */
using System;
using LuaInterface;

public class UIVoiceSlipUpWrap
{
	public static void Register(LuaState L)
	{
		// Every registration between BeginClass and EndClass goes onto this class's table, so
		// EndClass has to come after the last RegFunction or RegVar.
		L.BeginClass(typeof(UIVoiceSlipUp), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("Get", new LuaCSFunction(UIVoiceSlipUpWrap.Get));
		L.RegFunction("__eq", new LuaCSFunction(UIVoiceSlipUpWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter with a setter, so Lua reads and assignments of the field are
		// routed to the matching static methods below.
		L.RegVar("onLongPress", new LuaCSFunction(UIVoiceSlipUpWrap.get_onLongPress), new LuaCSFunction(UIVoiceSlipUpWrap.set_onLongPress));
		L.RegVar("onClick", new LuaCSFunction(UIVoiceSlipUpWrap.get_onClick), new LuaCSFunction(UIVoiceSlipUpWrap.set_onClick));
		L.RegVar("onUpSliping", new LuaCSFunction(UIVoiceSlipUpWrap.get_onUpSliping), new LuaCSFunction(UIVoiceSlipUpWrap.set_onUpSliping));
		L.RegVar("onUpSlipCallback", new LuaCSFunction(UIVoiceSlipUpWrap.get_onUpSlipCallback), new LuaCSFunction(UIVoiceSlipUpWrap.set_onUpSlipCallback));
		// These constructors let Lua build a typed delegate from a function, for example
		// VoidDelegate(f) or VoidDelegate(f, t), before assigning it to one of the fields.
		L.RegFunction("VoidDelegate", new LuaCSFunction(UIVoiceSlipUpWrap.UIVoiceSlipUp_VoidDelegate));
		L.RegFunction("VectorDelegate", new LuaCSFunction(UIVoiceSlipUpWrap.UIVoiceSlipUp_VectorDelegate));
		L.RegFunction("BoolDelegate", new LuaCSFunction(UIVoiceSlipUpWrap.UIVoiceSlipUp_BoolDelegate));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Get(IntPtr L)
	{
		int result;
		try
		{
			// Exactly three arguments are required (GameObject, long-press time, move threshold),
			// and any other count fails as a Lua error.
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			// luaL_checknumber reads the Lua number as a double, and it is narrowed to float here;
			// for example, 0.5 stays 0.5.
			float longPressTime = (float)LuaDLL.luaL_checknumber(L, 2);
			float moveThreshold = (float)LuaDLL.luaL_checknumber(L, 3);
			UIVoiceSlipUp o = UIVoiceSlipUp.Get(go, longPressTime, moveThreshold);
			// Pushing the component and returning 1 tells Lua that the call yields a single value.
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			// The managed exception becomes a Lua error, and Lua receives the count that
			// toluaL_exception returns.
			result = LuaDLL.toluaL_exception(L, e);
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
			// ToObject does no type check, so a non-Unity argument makes the cast throw and ends
			// up in the catch block.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// The == here is Unity's overloaded equality, so a destroyed object compares equal to
			// null.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onLongPress(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// The instance is stored in obj before the cast so that, if it is nil or has the wrong
			// type, toluaL_exception receives it and can report the nil-index message.
			obj = ToLua.ToObject(L, 1);
			UIVoiceSlipUp.BoolDelegate onLongPress = ((UIVoiceSlipUp)obj).onLongPress;
			// The field's current delegate is pushed as the single return value.
			ToLua.Push(L, onLongPress);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index onLongPress on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onClick(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIVoiceSlipUp.VoidDelegate onClick = ((UIVoiceSlipUp)obj).onClick;
			ToLua.Push(L, onClick);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index onClick on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onUpSliping(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIVoiceSlipUp.VectorDelegate onUpSliping = ((UIVoiceSlipUp)obj).onUpSliping;
			ToLua.Push(L, onUpSliping);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index onUpSliping on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onUpSlipCallback(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIVoiceSlipUp.VoidDelegate onUpSlipCallback = ((UIVoiceSlipUp)obj).onUpSlipCallback;
			ToLua.Push(L, onUpSlipCallback);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index onUpSlipCallback on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onLongPress(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIVoiceSlipUp uivoiceSlipUp = (UIVoiceSlipUp)obj;
			// CheckDelegate requires argument 2 to convert to a BoolDelegate. The assignment
			// replaces any existing handler rather than adding to it.
			UIVoiceSlipUp.BoolDelegate onLongPress = (UIVoiceSlipUp.BoolDelegate)ToLua.CheckDelegate<UIVoiceSlipUp.BoolDelegate>(L, 2);
			uivoiceSlipUp.onLongPress = onLongPress;
			// Setters return 0 because an assignment gives no values back to Lua.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index onLongPress on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onClick(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIVoiceSlipUp uivoiceSlipUp = (UIVoiceSlipUp)obj;
			UIVoiceSlipUp.VoidDelegate onClick = (UIVoiceSlipUp.VoidDelegate)ToLua.CheckDelegate<UIVoiceSlipUp.VoidDelegate>(L, 2);
			uivoiceSlipUp.onClick = onClick;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index onClick on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onUpSliping(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIVoiceSlipUp uivoiceSlipUp = (UIVoiceSlipUp)obj;
			UIVoiceSlipUp.VectorDelegate onUpSliping = (UIVoiceSlipUp.VectorDelegate)ToLua.CheckDelegate<UIVoiceSlipUp.VectorDelegate>(L, 2);
			uivoiceSlipUp.onUpSliping = onUpSliping;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index onUpSliping on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onUpSlipCallback(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIVoiceSlipUp uivoiceSlipUp = (UIVoiceSlipUp)obj;
			UIVoiceSlipUp.VoidDelegate onUpSlipCallback = (UIVoiceSlipUp.VoidDelegate)ToLua.CheckDelegate<UIVoiceSlipUp.VoidDelegate>(L, 2);
			uivoiceSlipUp.onUpSlipCallback = onUpSlipCallback;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index onUpSlipCallback on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UIVoiceSlipUp_VoidDelegate(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop counts the arguments Lua passed, and that count picks whether a target
			// table is bound to the delegate.
			int num = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			// With one argument the delegate calls the function alone. With any larger count,
			// argument 2 must be a table, which is bound as the target, and further arguments are
			// ignored.
			if (num == 1)
			{
				Delegate d = DelegateTraits<UIVoiceSlipUp.VoidDelegate>.Create(func);
				ToLua.Push(L, d);
			}
			else
			{
				LuaTable target = ToLua.CheckLuaTable(L, 2);
				Delegate d2 = DelegateTraits<UIVoiceSlipUp.VoidDelegate>.Create(func, target);
				ToLua.Push(L, d2);
			}
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UIVoiceSlipUp_VectorDelegate(IntPtr L)
	{
		int result;
		try
		{
			// The same one-or-two-argument rule applies here, producing a VectorDelegate instead.
			int num = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate d = DelegateTraits<UIVoiceSlipUp.VectorDelegate>.Create(func);
				ToLua.Push(L, d);
			}
			else
			{
				LuaTable target = ToLua.CheckLuaTable(L, 2);
				Delegate d2 = DelegateTraits<UIVoiceSlipUp.VectorDelegate>.Create(func, target);
				ToLua.Push(L, d2);
			}
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UIVoiceSlipUp_BoolDelegate(IntPtr L)
	{
		int result;
		try
		{
			// The same rule applies here, producing a BoolDelegate; for example, BoolDelegate(f,
			// t) binds t as f's target.
			int num = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate d = DelegateTraits<UIVoiceSlipUp.BoolDelegate>.Create(func);
				ToLua.Push(L, d);
			}
			else
			{
				LuaTable target = ToLua.CheckLuaTable(L, 2);
				Delegate d2 = DelegateTraits<UIVoiceSlipUp.BoolDelegate>.Create(func, target);
				ToLua.Push(L, d2);
			}
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}

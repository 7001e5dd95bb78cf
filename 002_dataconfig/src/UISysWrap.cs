/*
 * Exposes the UISys MonoBehaviour to Lua through ToLua: Register builds a class table whose
 * entries route Lua calls and field reads or writes to the static callbacks below. Each callback
 * reads its arguments off the Lua stack behind the native pointer L, with the UISys instance at
 * index 1 as in a colon call. It forwards them to the matching UISys member and pushes any result
 * back. Register must run against a LuaState before Lua code can use UISys, and every callback
 * turns a thrown exception into a Lua error instead of letting it unwind into native code.
 */
using System;
using LuaInterface;

public class UISysWrap
{
	/// <summary>
	/// Registration order matters: BeginClass opens the class table, every RegFunction and RegVar
	/// adds to it, and EndClass closes it, so new entries must go between those two calls.
	/// </summary>
	public static void Register(LuaState L)
	{
		// MonoBehaviour is named as the base type, so a lookup on a UISys value that finds no
		// entry here can fall back to the members registered for the base class.
		L.BeginClass(typeof(UISys), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("GetHurtTrans", GetHurtTrans);
		L.RegFunction("HideHurtTrans", HideHurtTrans);
		L.RegFunction("CreateUIByName", CreateUIByName);
		L.RegFunction("DestroyLuaPanel", DestroyLuaPanel);
		L.RegFunction("DestroyUIByName", DestroyUIByName);
		L.RegFunction("SetVisableByUIName", SetVisableByUIName);
		L.RegFunction("HideUICameraAll", HideUICameraAll);
		L.RegFunction("ShowUICameraAll", ShowUICameraAll);
		L.RegFunction("ChangeUICameraCullingMask", ChangeUICameraCullingMask);
		L.RegFunction("RecoveryUICameraCullingMask", RecoveryUICameraCullingMask);
		L.RegFunction("BlockTouch", BlockTouch);
		L.RegFunction("ActiveTouch", ActiveTouch);
		L.RegFunction("EnableUICamera", EnableUICamera);
		L.RegFunction("DisableUICamera", DisableUICamera);
		// Binding __eq makes Lua's == on two UISys values call op_Equality below instead of
		// comparing userdata identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("m_UICamera", get_m_UICamera, set_m_UICamera);
		L.RegVar("m_UICameraComp", get_m_UICameraComp, set_m_UICameraComp);
		L.RegVar("hudRoot", get_hudRoot, set_hudRoot);
		L.RegVar("monsterRoot", get_monsterRoot, set_monsterRoot);
		L.RegVar("npcRoot", get_npcRoot, set_npcRoot);
		L.RegVar("petRoot", get_petRoot, set_petRoot);
		L.RegVar("bubbleRoot", get_bubbleRoot, set_bubbleRoot);
		L.RegVar("hud3DRoot", get_hud3DRoot, set_hud3DRoot);
		// Passing null as the setter leaves Instance readable from Lua with no assignment path.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets ahead-of-time compiled builds hand this static method to the native Lua
	/// runtime as a callback.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHurtTrans(IntPtr L)
	{
		try
		{
			// The count includes the instance itself, so a call from Lua as sys:GetHurtTrans(n)
			// passes 2; a dot call without the instance, or any extra argument, fails here.
			ToLua.CheckArgsCount(L, 2);
			UISys obj = (UISys)ToLua.CheckObject<UISys>(L, 1);
			// Lua numbers arrive as doubles and the cast truncates toward zero, so 3.7 becomes 3
			// and -3.7 becomes -3 before reaching UISys.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Transform ret = obj.GetHurtTrans(arg0);
			// The return value tells Lua how many results were pushed, so 1 here matches the
			// single Transform left on the stack.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// toluaL_exception converts the C# exception into a Lua error, and its return value is
			// what the callback hands back to Lua.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HideHurtTrans(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UISys obj = (UISys)ToLua.CheckObject<UISys>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.HideHurtTrans(arg0);
			// Returning 0 means no value is pushed and the Lua call evaluates to nothing.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateUIByName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UISys obj = (UISys)ToLua.CheckObject<UISys>(L, 1);
			// CheckString raises a Lua argument error when index 2 is not a string, so UISys never
			// sees a non-string name here.
			string arg0 = ToLua.CheckString(L, 2);
			UIComponentBase o = obj.CreateUIByName(arg0);
			// The component is pushed with Push, not PushSealed as the Transform results are.
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DestroyLuaPanel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UISys obj = (UISys)ToLua.CheckObject<UISys>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.DestroyLuaPanel(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DestroyUIByName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UISys obj = (UISys)ToLua.CheckObject<UISys>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.DestroyUIByName(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetVisableByUIName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UISys obj = (UISys)ToLua.CheckObject<UISys>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// luaL_checkboolean rejects a non-boolean third argument, so the visibility flag must
			// be a real Lua boolean rather than a truthy value such as 1.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.SetVisableByUIName(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HideUICameraAll(IntPtr L)
	{
		try
		{
			// Only the instance is expected, so calling this with any argument besides the
			// instance fails the count check.
			ToLua.CheckArgsCount(L, 1);
			UISys obj = (UISys)ToLua.CheckObject<UISys>(L, 1);
			obj.HideUICameraAll();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowUICameraAll(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UISys obj = (UISys)ToLua.CheckObject<UISys>(L, 1);
			obj.ShowUICameraAll();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeUICameraCullingMask(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UISys obj = (UISys)ToLua.CheckObject<UISys>(L, 1);
			// The mask is truncated like any other number, so a mask of 5.9 reaches
			// ChangeUICameraCullingMask as 5.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ChangeUICameraCullingMask(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RecoveryUICameraCullingMask(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UISys obj = (UISys)ToLua.CheckObject<UISys>(L, 1);
			// This call takes no arguments from Lua, so whatever mask it restores comes from state
			// held inside UISys.
			obj.RecoveryUICameraCullingMask();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BlockTouch(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UISys obj = (UISys)ToLua.CheckObject<UISys>(L, 1);
			obj.BlockTouch();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ActiveTouch(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UISys obj = (UISys)ToLua.CheckObject<UISys>(L, 1);
			obj.ActiveTouch();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnableUICamera(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UISys obj = (UISys)ToLua.CheckObject<UISys>(L, 1);
			obj.EnableUICamera();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DisableUICamera(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UISys obj = (UISys)ToLua.CheckObject<UISys>(L, 1);
			obj.DisableUICamera();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject is used instead of CheckObject, so a nil operand reaches the comparison as
			// null rather than raising an argument error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This is UnityEngine.Object's overloaded ==, so a destroyed object compares equal to
			// null here even though its Lua reference still exists.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_UICamera(IntPtr L)
	{
		// o is declared before the try so the catch can pass whatever was read from index 1,
		// possibly null, to the error handler together with the nil-index message.
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			// If index 1 holds something other than a UISys, this cast throws and the catch
			// reports it as a Lua error.
			UnityEngine.Camera ret = ((UISys)o).m_UICamera;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// The message names the field so a failed read on a nil receiver points at which
			// member was indexed.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_UICamera on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_UICameraComp(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UICamera ret = ((UISys)o).m_UICameraComp;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_UICameraComp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hudRoot(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			// Each root getter pushes the current Transform reference from the field, and the same
			// pattern repeats for the other roots below.
			UnityEngine.Transform ret = ((UISys)o).hudRoot;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hudRoot on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_monsterRoot(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Transform ret = ((UISys)o).monsterRoot;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index monsterRoot on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_npcRoot(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Transform ret = ((UISys)o).npcRoot;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index npcRoot on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_petRoot(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Transform ret = ((UISys)o).petRoot;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index petRoot on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bubbleRoot(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Transform ret = ((UISys)o).bubbleRoot;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bubbleRoot on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hud3DRoot(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Transform ret = ((UISys)o).hud3DRoot;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hud3DRoot on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Instance is static, so nothing is read from the stack and the getter works when
			// indexed on the class table itself.
			ToLua.Push(L, UISys.Instance);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_UICamera(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISys obj = (UISys)o;
			// The new value is type-checked before the field is touched, so a wrong type raises an
			// error and leaves m_UICamera unchanged.
			UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
			obj.m_UICamera = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_UICamera on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_UICameraComp(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISys obj = (UISys)o;
			// CheckObject with typeof(UICamera) rejects any value that is not a UICamera, so a
			// plain Camera cannot be stored in m_UICameraComp.
			UICamera arg0 = (UICamera)ToLua.CheckObject(L, 2, typeof(UICamera));
			obj.m_UICameraComp = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_UICameraComp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hudRoot(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISys obj = (UISys)o;
			// The root setters each validate argument 2 as a Transform before assigning, so a
			// failed check keeps the previous root in place.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(UnityEngine.Transform));
			obj.hudRoot = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hudRoot on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_monsterRoot(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISys obj = (UISys)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(UnityEngine.Transform));
			obj.monsterRoot = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index monsterRoot on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_npcRoot(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISys obj = (UISys)o;
			// As with the other roots, the write goes straight to the UISys field.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(UnityEngine.Transform));
			obj.npcRoot = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index npcRoot on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_petRoot(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISys obj = (UISys)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(UnityEngine.Transform));
			obj.petRoot = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index petRoot on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bubbleRoot(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISys obj = (UISys)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(UnityEngine.Transform));
			obj.bubbleRoot = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bubbleRoot on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hud3DRoot(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISys obj = (UISys)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(UnityEngine.Transform));
			// Returning 0 leaves the Lua assignment with no pushed results.
			obj.hud3DRoot = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hud3DRoot on a nil value");
		}
	}
}

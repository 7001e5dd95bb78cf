/*
 * Exposes KneadFacePaletteUI to Lua through the ToLua binding layer. Register builds a class table
 * whose entries point at the static callbacks below. Each callback reads its arguments from the
 * Lua stack at L, forwards them to a KneadFacePaletteUI instance or to the static Instance, and
 * returns how many values it pushed back. Method callbacks expect the instance as argument 1, as a
 * Lua colon call supplies it, and the property callbacks back field-style reads and writes on that
 * instance. Each callback catches any exception and turns it into a Lua error, so Register must
 * run before Lua code touches these members.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Holds no state of its own. Every member is static and reaches the wrapped component only through
/// the Lua stack.
/// </summary>
public class KneadFacePaletteUIWrap
{
	/// <summary>
	/// BeginClass and EndClass bracket the registrations, so every RegFunction and RegVar call for
	/// this type belongs between them.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base links this table to the MonoBehaviour registration, so
		// Lua lookups for members not listed here fall through to the base class.
		L.BeginClass(typeof(KneadFacePaletteUI), typeof(MonoBehaviour));
		L.RegFunction("ReSet", new LuaCSFunction(KneadFacePaletteUIWrap.ReSet));
		L.RegFunction("TrackPointer", new LuaCSFunction(KneadFacePaletteUIWrap.TrackPointer));
		L.RegFunction("GetHeatMapColor", new LuaCSFunction(KneadFacePaletteUIWrap.GetHeatMapColor));
		L.RegFunction("OnSetCurColorToLua", new LuaCSFunction(KneadFacePaletteUIWrap.OnSetCurColorToLua));
		L.RegFunction("OnRefreshColorBoardToLua", new LuaCSFunction(KneadFacePaletteUIWrap.OnRefreshColorBoardToLua));
		// __eq makes Lua's == on two wrapped palettes use op_Equality below rather than plain
		// userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(KneadFacePaletteUIWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so Lua can read and assign the field with dot
		// syntax, as in palette.colorBoardSource = tex.
		L.RegVar("colorBoardSource", new LuaCSFunction(KneadFacePaletteUIWrap.get_colorBoardSource), new LuaCSFunction(KneadFacePaletteUIWrap.set_colorBoardSource));
		L.RegVar("colorBoardResult", new LuaCSFunction(KneadFacePaletteUIWrap.get_colorBoardResult), new LuaCSFunction(KneadFacePaletteUIWrap.set_colorBoardResult));
		L.RegVar("outputColor", new LuaCSFunction(KneadFacePaletteUIWrap.get_outputColor), new LuaCSFunction(KneadFacePaletteUIWrap.set_outputColor));
		L.RegVar("ringTexture", new LuaCSFunction(KneadFacePaletteUIWrap.get_ringTexture), new LuaCSFunction(KneadFacePaletteUIWrap.set_ringTexture));
		L.RegVar("boardTexture", new LuaCSFunction(KneadFacePaletteUIWrap.get_boardTexture), new LuaCSFunction(KneadFacePaletteUIWrap.set_boardTexture));
		L.RegVar("ringColorPoint", new LuaCSFunction(KneadFacePaletteUIWrap.get_ringColorPoint), new LuaCSFunction(KneadFacePaletteUIWrap.set_ringColorPoint));
		L.RegVar("boardColorPoint", new LuaCSFunction(KneadFacePaletteUIWrap.get_boardColorPoint), new LuaCSFunction(KneadFacePaletteUIWrap.set_boardColorPoint));
		L.RegVar("ringSize", new LuaCSFunction(KneadFacePaletteUIWrap.get_ringSize), new LuaCSFunction(KneadFacePaletteUIWrap.set_ringSize));
		L.RegVar("innerRingRadius", new LuaCSFunction(KneadFacePaletteUIWrap.get_innerRingRadius), new LuaCSFunction(KneadFacePaletteUIWrap.set_innerRingRadius));
		L.RegVar("outerRingRadius", new LuaCSFunction(KneadFacePaletteUIWrap.get_outerRingRadius), new LuaCSFunction(KneadFacePaletteUIWrap.set_outerRingRadius));
		L.RegVar("centerRingRadius", new LuaCSFunction(KneadFacePaletteUIWrap.get_centerRingRadius), new LuaCSFunction(KneadFacePaletteUIWrap.set_centerRingRadius));
		// TexPixelLength crosses as an integer, unlike the float radii registered just above it.
		L.RegVar("TexPixelLength", new LuaCSFunction(KneadFacePaletteUIWrap.get_TexPixelLength), new LuaCSFunction(KneadFacePaletteUIWrap.set_TexPixelLength));
		L.RegVar("dragState", new LuaCSFunction(KneadFacePaletteUIWrap.get_dragState), new LuaCSFunction(KneadFacePaletteUIWrap.set_dragState));
		// Only a getter is registered for Instance, so no setter exists on the Lua side. Reading
		// it needs no object argument because it is static.
		L.RegVar("Instance", new LuaCSFunction(KneadFacePaletteUIWrap.get_Instance), null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a callback the native Lua runtime may invoke, which
	/// ahead-of-time targets such as IL2CPP require.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReSet(IntPtr L)
	{
		int result;
		try
		{
			// The count includes the instance, so Lua must call palette:ReSet() with nothing else;
			// any other count raises a Lua error.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject rejects a slot that does not hold a KneadFacePaletteUI before the method
			// runs.
			KneadFacePaletteUI kneadFacePaletteUI = (KneadFacePaletteUI)ToLua.CheckObject<KneadFacePaletteUI>(L, 1);
			kneadFacePaletteUI.ReSet();
			// Zero tells the Lua runtime that nothing was pushed, so the Lua call yields no
			// values.
			result = 0;
		}
		catch (Exception e)
		{
			// Converts the exception, whether from the argument checks or from ReSet itself, into
			// a Lua error, so it never unwinds through the native Lua frames.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TrackPointer(IntPtr L)
	{
		int result;
		try
		{
			// Two slots: the instance, then the flag passed on to TrackPointer.
			ToLua.CheckArgsCount(L, 2);
			KneadFacePaletteUI kneadFacePaletteUI = (KneadFacePaletteUI)ToLua.CheckObject<KneadFacePaletteUI>(L, 1);
			// luaL_checkboolean needs an actual boolean; nil or a number is rejected rather than
			// read by truthiness.
			bool flag = LuaDLL.luaL_checkboolean(L, 2);
			kneadFacePaletteUI.TrackPointer(flag);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetHeatMapColor(IntPtr L)
	{
		int result;
		try
		{
			// Four slots in order: the instance, the board flag, then the x and y offsets.
			ToLua.CheckArgsCount(L, 4);
			KneadFacePaletteUI kneadFacePaletteUI = (KneadFacePaletteUI)ToLua.CheckObject<KneadFacePaletteUI>(L, 1);
			bool isBoard = LuaDLL.luaL_checkboolean(L, 2);
			// The int cast truncates toward zero, so a Lua value of 3.7 becomes 3 and -2.5 becomes
			// -2.
			int xOffset = (int)LuaDLL.luaL_checknumber(L, 3);
			int yOffset = (int)LuaDLL.luaL_checknumber(L, 4);
			// Nothing is pushed afterwards, so Lua receives no values from this wrapper whatever
			// the call does on the C# side.
			kneadFacePaletteUI.GetHeatMapColor(isBoard, xOffset, yOffset);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnSetCurColorToLua(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			KneadFacePaletteUI kneadFacePaletteUI = (KneadFacePaletteUI)ToLua.CheckObject<KneadFacePaletteUI>(L, 1);
			// ToColor reads the Lua-side color at slot 2 into a UnityEngine.Color struct.
			Color curColor = ToLua.ToColor(L, 2);
			kneadFacePaletteUI.OnSetCurColorToLua(curColor);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnRefreshColorBoardToLua(IntPtr L)
	{
		int result;
		try
		{
			// Three slots: the instance, then h and s in that order.
			ToLua.CheckArgsCount(L, 3);
			KneadFacePaletteUI kneadFacePaletteUI = (KneadFacePaletteUI)ToLua.CheckObject<KneadFacePaletteUI>(L, 1);
			// Both numbers arrive as doubles and are narrowed to float before the call, so
			// precision beyond float is dropped.
			float h = (float)LuaDLL.luaL_checknumber(L, 2);
			float s = (float)LuaDLL.luaL_checknumber(L, 3);
			kneadFacePaletteUI.OnRefreshColorBoardToLua(h, s);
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
			// ToObject does no type check, so nil on either side becomes null and the comparison
			// still runs. A non-Unity value makes the cast throw, and that becomes a Lua error in
			// the catch.
			UnityEngine.Object @object = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object object2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This is UnityEngine.Object's overloaded ==, which also treats a destroyed object as
			// equal to null. A destroyed palette compared with nil therefore yields true.
			bool b = @object == object2;
			LuaDLL.lua_pushboolean(L, b);
			// One boolean was pushed, so one result is reported.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_colorBoardSource(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass it on. When slot 1 was nil it
		// stays null, and the handler can then report the nil-value message.
		object obj = null;
		int result;
		try
		{
			// ToObject does not check the type. A wrong type shows up as an InvalidCastException
			// from the cast on the next line and is converted like any other error.
			obj = ToLua.ToObject(L, 1);
			Texture2D texture2D = ((KneadFacePaletteUI)obj).colorBoardSource;
			// Texture2D is sealed, so the push uses the metatable registered for that exact type
			// instead of resolving a runtime subtype.
			ToLua.PushSealed<Texture2D>(L, texture2D);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index colorBoardSource on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_colorBoardResult(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Texture2D texture2D = ((KneadFacePaletteUI)obj).colorBoardResult;
			ToLua.PushSealed<Texture2D>(L, texture2D);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index colorBoardResult on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_outputColor(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Color32 v = ((KneadFacePaletteUI)obj).outputColor;
			// Color32 goes through ToLua's generic value-type push rather than the
			// object-reference path used for the textures.
			ToLua.PushValue<Color32>(L, v);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index outputColor on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ringTexture(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// UITexture is pushed through the same sealed-type path as the Texture2D fields.
			UITexture uitexture = ((KneadFacePaletteUI)obj).ringTexture;
			ToLua.PushSealed<UITexture>(L, uitexture);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ringTexture on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_boardTexture(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UITexture uitexture = ((KneadFacePaletteUI)obj).boardTexture;
			ToLua.PushSealed<UITexture>(L, uitexture);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index boardTexture on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ringColorPoint(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// UISprite references follow the same pattern as the UITexture getters.
			UISprite uisprite = ((KneadFacePaletteUI)obj).ringColorPoint;
			ToLua.PushSealed<UISprite>(L, uisprite);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ringColorPoint on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_boardColorPoint(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UISprite uisprite = ((KneadFacePaletteUI)obj).boardColorPoint;
			ToLua.PushSealed<UISprite>(L, uisprite);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index boardColorPoint on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ringSize(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float num = ((KneadFacePaletteUI)obj).ringSize;
			// The float widens to a Lua number (a double) without loss.
			LuaDLL.lua_pushnumber(L, (double)num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ringSize on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_innerRingRadius(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float num = ((KneadFacePaletteUI)obj).innerRingRadius;
			LuaDLL.lua_pushnumber(L, (double)num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index innerRingRadius on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_outerRingRadius(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float num = ((KneadFacePaletteUI)obj).outerRingRadius;
			LuaDLL.lua_pushnumber(L, (double)num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index outerRingRadius on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_centerRingRadius(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float num = ((KneadFacePaletteUI)obj).centerRingRadius;
			LuaDLL.lua_pushnumber(L, (double)num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index centerRingRadius on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TexPixelLength(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			int num = ((KneadFacePaletteUI)obj).TexPixelLength;
			// pushinteger keeps the value integral on the Lua side, and widening int to long
			// cannot overflow.
			LuaDLL.lua_pushinteger(L, (long)num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index TexPixelLength on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dragState(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Pushed as a Lua boolean, so Lua tests on it see true or false, never nil.
			bool b = ((KneadFacePaletteUI)obj).dragState;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index dragState on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		int result;
		try
		{
			// The static Instance is pushed as a UnityEngine.Object. If no instance is set, or it
			// has been destroyed, Lua receives nil.
			ToLua.Push(L, (UnityEngine.Object)KneadFacePaletteUI.Instance);
			result = 1;
		}
		catch (Exception e)
		{
			// No instance is read from the stack here, so no nil-value message is supplied to the
			// handler.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Setters skip the argument-count check. Slot 1 is the instance and slot 2 the assigned value,
	/// the pair Lua supplies for a field assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_colorBoardSource(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			KneadFacePaletteUI kneadFacePaletteUI = (KneadFacePaletteUI)obj;
			// Slot 2 must convert to Texture2D, or a Lua error is raised before the field changes.
			Texture2D colorBoardSource = (Texture2D)ToLua.CheckObject(L, 2, typeof(Texture2D));
			// The field is written only after both slots are read and checked, so a failed check
			// leaves the previous value in place.
			kneadFacePaletteUI.colorBoardSource = colorBoardSource;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index colorBoardSource on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_colorBoardResult(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			KneadFacePaletteUI kneadFacePaletteUI = (KneadFacePaletteUI)obj;
			Texture2D colorBoardResult = (Texture2D)ToLua.CheckObject(L, 2, typeof(Texture2D));
			kneadFacePaletteUI.colorBoardResult = colorBoardResult;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index colorBoardResult on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_outputColor(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			KneadFacePaletteUI kneadFacePaletteUI = (KneadFacePaletteUI)obj;
			// StackTraits<Color32>.Check applies the checker registered for Color32 to read and
			// validate slot 2.
			Color32 outputColor = StackTraits<Color32>.Check(L, 2);
			kneadFacePaletteUI.outputColor = outputColor;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index outputColor on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ringTexture(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			KneadFacePaletteUI kneadFacePaletteUI = (KneadFacePaletteUI)obj;
			// The same typed check as the Texture2D setters, here requiring a UITexture.
			UITexture ringTexture = (UITexture)ToLua.CheckObject(L, 2, typeof(UITexture));
			kneadFacePaletteUI.ringTexture = ringTexture;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ringTexture on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_boardTexture(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			KneadFacePaletteUI kneadFacePaletteUI = (KneadFacePaletteUI)obj;
			UITexture boardTexture = (UITexture)ToLua.CheckObject(L, 2, typeof(UITexture));
			kneadFacePaletteUI.boardTexture = boardTexture;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index boardTexture on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ringColorPoint(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			KneadFacePaletteUI kneadFacePaletteUI = (KneadFacePaletteUI)obj;
			// Requires a UISprite in slot 2; any other type raises a Lua error and the old sprite
			// stays assigned.
			UISprite ringColorPoint = (UISprite)ToLua.CheckObject(L, 2, typeof(UISprite));
			kneadFacePaletteUI.ringColorPoint = ringColorPoint;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ringColorPoint on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_boardColorPoint(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			KneadFacePaletteUI kneadFacePaletteUI = (KneadFacePaletteUI)obj;
			UISprite boardColorPoint = (UISprite)ToLua.CheckObject(L, 2, typeof(UISprite));
			kneadFacePaletteUI.boardColorPoint = boardColorPoint;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index boardColorPoint on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ringSize(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			KneadFacePaletteUI kneadFacePaletteUI = (KneadFacePaletteUI)obj;
			// luaL_checknumber rejects a non-number, and the double is narrowed to float before it
			// is stored.
			float ringSize = (float)LuaDLL.luaL_checknumber(L, 2);
			kneadFacePaletteUI.ringSize = ringSize;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ringSize on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_innerRingRadius(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			KneadFacePaletteUI kneadFacePaletteUI = (KneadFacePaletteUI)obj;
			float innerRingRadius = (float)LuaDLL.luaL_checknumber(L, 2);
			kneadFacePaletteUI.innerRingRadius = innerRingRadius;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index innerRingRadius on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_outerRingRadius(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			KneadFacePaletteUI kneadFacePaletteUI = (KneadFacePaletteUI)obj;
			float outerRingRadius = (float)LuaDLL.luaL_checknumber(L, 2);
			kneadFacePaletteUI.outerRingRadius = outerRingRadius;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index outerRingRadius on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_centerRingRadius(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			KneadFacePaletteUI kneadFacePaletteUI = (KneadFacePaletteUI)obj;
			float centerRingRadius = (float)LuaDLL.luaL_checknumber(L, 2);
			kneadFacePaletteUI.centerRingRadius = centerRingRadius;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index centerRingRadius on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TexPixelLength(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			KneadFacePaletteUI kneadFacePaletteUI = (KneadFacePaletteUI)obj;
			// Truncates like the offsets in GetHeatMapColor, so assigning 64.9 from Lua stores 64.
			int texPixelLength = (int)LuaDLL.luaL_checknumber(L, 2);
			kneadFacePaletteUI.TexPixelLength = texPixelLength;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index TexPixelLength on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dragState(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			KneadFacePaletteUI kneadFacePaletteUI = (KneadFacePaletteUI)obj;
			// As with the other boolean reads, only true or false is accepted.
			bool dragState = LuaDLL.luaL_checkboolean(L, 2);
			kneadFacePaletteUI.dragState = dragState;
			result = 0;
		}
		catch (Exception e)
		{
			// The message names the field, so a Lua error reads as an attempt to index dragState
			// on nil when slot 1 was nil.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index dragState on a nil value");
		}
		return result;
	}
}

/*
 * Binds the UIInput component to a Lua state through tolua. Register declares the type with
 * MonoBehaviour as its base and attaches the static callbacks below as Lua methods, metamethods
 * and property accessors. Each callback receives the raw Lua state pointer and reads its arguments
 * from stack slots. It then calls the matching UIInput member, pushes any result, and returns how
 * many values it pushed. Instance accessors take the object from slot 1 and a new value from slot
 * 2, while the two static properties never read slot 1. An exception raised inside a callback is
 * caught and handed to toluaL_exception, so it surfaces to Lua as an error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UIInput to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UIInputWrap
{
	/// <summary>
	/// BeginClass opens the class table and must come before every Reg call, and EndClass has to
	/// follow the last one. RegVar pairs a getter with a setter, and only what is registered here
	/// is visible to Lua under this type.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UIInput), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("RemoveFocus", RemoveFocus);
		L.RegFunction("Submit", Submit);
		// Maps Lua's == on these objects to op_Equality, and __tostring to the shared tolua
		// formatter.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("label", get_label, set_label);
		L.RegVar("validation", get_validation, set_validation);
		L.RegVar("inputType", get_inputType, set_inputType);
		L.RegVar("keyboardType", get_keyboardType, set_keyboardType);
		L.RegVar("characterLimit", get_characterLimit, set_characterLimit);
		L.RegVar("savedAs", get_savedAs, set_savedAs);
		L.RegVar("onValidate", get_onValidate, set_onValidate);
		L.RegVar("onSubmit", get_onSubmit, set_onSubmit);
		L.RegVar("onChange", get_onChange, set_onChange);
		L.RegVar("current", get_current, set_current);
		L.RegVar("selection", get_selection, set_selection);
		L.RegVar("defaultText", get_defaultText, set_defaultText);
		L.RegVar("value", get_value, set_value);
		L.RegVar("isSelected", get_isSelected, set_isSelected);
		// Despite the name, this entry is not a property: Lua calls it as a factory that wraps a
		// Lua function into a UIInput.OnValidate delegate, which can then be assigned to
		// onValidate.
		L.RegFunction("OnValidate", UIInput_OnValidate);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback so it can be handed to Lua under AOT
	/// compilation; every callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveFocus(IntPtr L)
	{
		try
		{
			// Exactly one argument, the instance itself, as in input:RemoveFocus(); any other
			// count raises a Lua error before the component is touched.
			ToLua.CheckArgsCount(L, 1);
			global::UIInput obj = (global::UIInput)ToLua.CheckObject(L, 1, typeof(global::UIInput));
			obj.RemoveFocus();
			// Returns 0 because nothing is pushed back onto the Lua stack.
			return 0;
		}
		catch (Exception e)
		{
			// Failures in argument checking or in the call itself reach Lua as an error through
			// toluaL_exception.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Submit(IntPtr L)
	{
		try
		{
			// Same one-argument contract as RemoveFocus: slot 1 must pass CheckObject as a
			// UIInput.
			ToLua.CheckArgsCount(L, 1);
			global::UIInput obj = (global::UIInput)ToLua.CheckObject(L, 1, typeof(global::UIInput));
			obj.Submit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so a non-UnityEngine.Object operand fails at the cast,
			// and the catch below reports that.
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's overloaded ==, so a destroyed component compares equal to
			// null, and two references to the same live component compare equal.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_label(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception together with
		// the nil-index message; if slot 1 held nil, o stays null.
		object o = null;

		try
		{
			// ToObject rather than CheckObject: a nil self does not fail here but throws on the
			// member access two lines down, which the catch turns into the message below.
			o = ToLua.ToObject(L, 1);
			global::UIInput obj = (global::UIInput)o;
			global::UILabel ret = obj.label;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index label on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_label(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIInput obj = (global::UIInput)o;
			// Unlike self, the new label is type-checked: a value in slot 2 that is not a UILabel
			// raises an error before the field changes.
			global::UILabel arg0 = (global::UILabel)ToLua.CheckObject(L, 2, typeof(global::UILabel));
			obj.label = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index label on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_validation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIInput obj = (global::UIInput)o;
			// Enums go through tolua's generic object path, Push here and CheckObject with the
			// enum type in the setter, not through lua_pushinteger as the int property does.
			global::UIInput.Validation ret = obj.validation;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index validation on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_validation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIInput obj = (global::UIInput)o;
			global::UIInput.Validation arg0 = (global::UIInput.Validation)ToLua.CheckObject(L, 2, typeof(global::UIInput.Validation));
			obj.validation = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index validation on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_inputType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIInput obj = (global::UIInput)o;
			global::UIInput.InputType ret = obj.inputType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index inputType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_inputType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIInput obj = (global::UIInput)o;
			// Same pattern as validation: slot 2 must pass CheckObject for UIInput.InputType
			// before the property is assigned.
			global::UIInput.InputType arg0 = (global::UIInput.InputType)ToLua.CheckObject(L, 2, typeof(global::UIInput.InputType));
			obj.inputType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index inputType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_keyboardType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIInput obj = (global::UIInput)o;
			global::UIInput.KeyboardType ret = obj.keyboardType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index keyboardType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_keyboardType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIInput obj = (global::UIInput)o;
			// Slot 2 must pass CheckObject for UIInput.KeyboardType, otherwise the error fires
			// before assignment.
			global::UIInput.KeyboardType arg0 = (global::UIInput.KeyboardType)ToLua.CheckObject(L, 2, typeof(global::UIInput.KeyboardType));
			obj.keyboardType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index keyboardType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_characterLimit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIInput obj = (global::UIInput)o;
			int ret = obj.characterLimit;
			// characterLimit crosses to Lua as a plain integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index characterLimit on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_characterLimit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIInput obj = (global::UIInput)o;
			// luaL_checknumber rejects non-numbers, and the cast truncates toward zero, so 25.9
			// from Lua stores 25 and -0.5 stores 0.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.characterLimit = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index characterLimit on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_savedAs(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIInput obj = (global::UIInput)o;
			string ret = obj.savedAs;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index savedAs on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_savedAs(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIInput obj = (global::UIInput)o;
			// CheckString raises a Lua error when slot 2 cannot be read as a string, leaving
			// savedAs unchanged.
			string arg0 = ToLua.CheckString(L, 2);
			obj.savedAs = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index savedAs on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onValidate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIInput obj = (global::UIInput)o;
			global::UIInput.OnValidate ret = obj.onValidate;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onValidate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onValidate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIInput obj = (global::UIInput)o;
			// Slot 2 is read through CheckDelegate as a UIInput.OnValidate; one built by the
			// OnValidate factory registered above fits this slot.
			global::UIInput.OnValidate arg0 = (global::UIInput.OnValidate)ToLua.CheckDelegate<global::UIInput.OnValidate>(L, 2);
			obj.onValidate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onValidate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onSubmit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIInput obj = (global::UIInput)o;
			global::System.Collections.Generic.List<global::EventDelegate> ret = obj.onSubmit;
			// The handler list is pushed through PushSealed under its List<EventDelegate> type.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onSubmit on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onSubmit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIInput obj = (global::UIInput)o;
			// The setter replaces the whole handler list with the one in slot 2, which must pass
			// CheckObject<T> as a List<EventDelegate>.
			global::System.Collections.Generic.List<global::EventDelegate> arg0 = (global::System.Collections.Generic.List<global::EventDelegate>)ToLua.CheckObject<global::System.Collections.Generic.List<global::EventDelegate>>(L, 2);
			obj.onSubmit = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onSubmit on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onChange(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIInput obj = (global::UIInput)o;
			global::System.Collections.Generic.List<global::EventDelegate> ret = obj.onChange;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onChange on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onChange(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIInput obj = (global::UIInput)o;
			// Same as onSubmit: the entire onChange list is swapped for the List<EventDelegate> in
			// slot 2.
			global::System.Collections.Generic.List<global::EventDelegate> arg0 = (global::System.Collections.Generic.List<global::EventDelegate>)ToLua.CheckObject<global::System.Collections.Generic.List<global::EventDelegate>>(L, 2);
			obj.onChange = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onChange on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_current(IntPtr L)
	{
		try
		{
			// Static property: nothing is read from the stack because no instance is involved.
			ToLua.Push(L, global::UIInput.current);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_current(IntPtr L)
	{
		try
		{
			// For a static property the assigned value arrives in slot 2; slot 1 is never read.
			global::UIInput arg0 = (global::UIInput)ToLua.CheckObject(L, 2, typeof(global::UIInput));
			global::UIInput.current = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_selection(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::UIInput.selection);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_selection(IntPtr L)
	{
		try
		{
			// Like current, the static selection takes its new value from slot 2, which must pass
			// CheckObject as a UIInput.
			global::UIInput arg0 = (global::UIInput)ToLua.CheckObject(L, 2, typeof(global::UIInput));
			global::UIInput.selection = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_defaultText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIInput obj = (global::UIInput)o;
			string ret = obj.defaultText;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultText on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_defaultText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIInput obj = (global::UIInput)o;
			// defaultText needs a readable string in slot 2; anything else errors before
			// assignment.
			string arg0 = ToLua.CheckString(L, 2);
			obj.defaultText = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultText on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_value(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIInput obj = (global::UIInput)o;
			string ret = obj.value;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index value on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_value(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIInput obj = (global::UIInput)o;
			string arg0 = ToLua.CheckString(L, 2);
			// Assigns through UIInput's value property inside the try, so an exception thrown by
			// that setter is also reported to Lua.
			obj.value = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index value on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isSelected(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIInput obj = (global::UIInput)o;
			bool ret = obj.isSelected;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isSelected on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isSelected(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIInput obj = (global::UIInput)o;
			// Slot 2 is read by luaL_checkboolean and stored into isSelected.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isSelected = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isSelected on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIInput_OnValidate(IntPtr L)
	{
		try
		{
			// The argument count picks the form: one argument wraps just the function, and two or
			// more treat slot 2 as a self table.
			int count = LuaDLL.lua_gettop(L);
			// Slot 1 must be a Lua function; with zero arguments this check fails and the error
			// goes to Lua.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// The delegate calls func with no bound self, as in UIInput.OnValidate(f).
				Delegate arg1 = DelegateTraits<global::UIInput.OnValidate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				// Any count above one lands here. Slot 2 must be a table, and arguments past slot
				// 2 are ignored; UIInput.OnValidate(obj.Check, obj) binds obj as the self.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::UIInput.OnValidate>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			// Both branches push exactly one delegate, hence the single return value.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

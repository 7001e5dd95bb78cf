/*
 * Makes UISpriteData usable from Lua as a plain object type. Register names it with object as its
 * base, adds a New constructor and __tostring, and maps the name, position, size and four border
 * fields to paired getter and setter callbacks. Unlike the component wraps here, it registers no
 * __eq. Every getter reads slot 1 as the instance and pushes one result, and every setter also
 * reads slot 2, writes the field and pushes nothing. Numeric fields travel to Lua as integers and
 * come back through a number check and an int cast.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UISpriteData to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UISpriteDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UISpriteData), typeof(object), null);
		// New is the only constructor any wrap in these files registers, so it is how Lua creates
		// instances of this type.
		L.RegFunction("New", _CreateUISpriteData);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("name", get_name, set_name);
		L.RegVar("x", get_x, set_x);
		L.RegVar("y", get_y, set_y);
		L.RegVar("width", get_width, set_width);
		L.RegVar("height", get_height, set_height);
		L.RegVar("borderLeft", get_borderLeft, set_borderLeft);
		L.RegVar("borderRight", get_borderRight, set_borderRight);
		L.RegVar("borderTop", get_borderTop, set_borderTop);
		L.RegVar("borderBottom", get_borderBottom, set_borderBottom);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUISpriteData(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments. UISpriteData.New() passes zero and gets a
			// fresh object. UISpriteData:New() passes the class table as one argument, and
			// UISpriteData.New(0) also passes one, so both fall into the error branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::UISpriteData obj = new global::UISpriteData();
				// PushObject hands the new instance to Lua, which holds the only reference to it
				// once this callback returns.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Raises a Lua error with this message instead of building an object.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UISpriteData.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		object o = null;

		try
		{
			// This getter pattern is shared by every field below. An unchecked cast is made on
			// slot 1, and any failure is reported through the catch with o.
			o = ToLua.ToObject(L, 1);
			global::UISpriteData obj = (global::UISpriteData)o;
			string ret = obj.name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UISpriteData obj = (global::UISpriteData)o;
			// CheckString reads slot 2, and anything it rejects raises before the field changes.
			string arg0 = ToLua.CheckString(L, 2);
			obj.name = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_x(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UISpriteData obj = (global::UISpriteData)o;
			int ret = obj.x;
			// x is pushed as a Lua integer, and the other int fields below do the same.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index x on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_x(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UISpriteData obj = (global::UISpriteData)o;
			// Lua numbers may be fractional, and the int cast truncates toward zero: obj.x = 3.9
			// stores 3 and -3.9 stores -3. A non-number at slot 2 makes luaL_checknumber raise.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.x = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index x on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_y(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UISpriteData obj = (global::UISpriteData)o;
			int ret = obj.y;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index y on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_y(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UISpriteData obj = (global::UISpriteData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.y = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index y on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_width(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UISpriteData obj = (global::UISpriteData)o;
			int ret = obj.width;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index width on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_width(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UISpriteData obj = (global::UISpriteData)o;
			// There is no range check here, so a negative width such as -4 is stored as it is.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.width = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index width on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_height(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UISpriteData obj = (global::UISpriteData)o;
			int ret = obj.height;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index height on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_height(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UISpriteData obj = (global::UISpriteData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.height = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index height on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_borderLeft(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UISpriteData obj = (global::UISpriteData)o;
			int ret = obj.borderLeft;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index borderLeft on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_borderLeft(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UISpriteData obj = (global::UISpriteData)o;
			// Border setters follow the same number-to-int path as x and y. The four sides are
			// separate fields, each with its own callback pair.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.borderLeft = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index borderLeft on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_borderRight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UISpriteData obj = (global::UISpriteData)o;
			int ret = obj.borderRight;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index borderRight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_borderRight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UISpriteData obj = (global::UISpriteData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.borderRight = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index borderRight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_borderTop(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UISpriteData obj = (global::UISpriteData)o;
			int ret = obj.borderTop;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index borderTop on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_borderTop(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UISpriteData obj = (global::UISpriteData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.borderTop = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index borderTop on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_borderBottom(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UISpriteData obj = (global::UISpriteData)o;
			int ret = obj.borderBottom;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index borderBottom on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_borderBottom(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UISpriteData obj = (global::UISpriteData)o;
			// Like the other setters, this one changes only its own field. Nothing here recomputes
			// width or height from the borders.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.borderBottom = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index borderBottom on a nil value");
		}
	}
}

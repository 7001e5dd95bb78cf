/// <summary>
/// Exposes a CameraInputHelp MonoBehaviour to Lua. Register declares the class with three callable
/// methods and a set of read/write fields. Each static callback reads its arguments from the Lua
/// stack, calls or touches the C# object, and pushes any result back. Stack slot 1 always holds the
/// receiver and slot 2 the argument or the new field value. Each callback returns how many values
/// it pushed (0 or 1). Every callback runs inside try/catch and turns a C# exception into a Lua
/// error through toluaL_exception. Lua scripts can reach these members only after Register has run
/// on the LuaState.
/// </summary>
public class CameraInputHelpWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Registers CameraInputHelp with MonoBehaviour named as its base type; every RegFunction
		// and RegVar call up to EndClass attaches to this class table.
		L.BeginClass(typeof(CameraInputHelp), typeof(UnityEngine.MonoBehaviour));
		// Only Update, IsMouseOverUI and OnDestroy are callable as methods; everything registered
		// with RegVar below is reached as a field from Lua instead.
		L.RegFunction("Update", new LuaInterface.LuaCSFunction(Update));
		L.RegFunction("IsMouseOverUI", new LuaInterface.LuaCSFunction(IsMouseOverUI));
		L.RegFunction("OnDestroy", new LuaInterface.LuaCSFunction(OnDestroy));
		// __eq is the Lua metamethod behind ==, so comparing instances in Lua goes through
		// op_Equality instead of plain Lua reference identity.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		// __tostring makes Lua's tostring() on an instance use ToLua's shared string conversion.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// RegVar pairs a getter with a setter, so both `obj.isCheckMouseOverUI` reads and
		// assignments from Lua reach the C# member. The delegate-typed entries below (singleMove,
		// zoomMove, zoomMoveFinish, slideMoveFinish and the joystick ones) let Lua install its own
		// functions as callbacks.
		L.RegVar("isCheckMouseOverUI", new LuaInterface.LuaCSFunction(get_isCheckMouseOverUI), new LuaInterface.LuaCSFunction(set_isCheckMouseOverUI));
		L.RegVar("singleMove", new LuaInterface.LuaCSFunction(get_singleMove), new LuaInterface.LuaCSFunction(set_singleMove));
		L.RegVar("zoomMove", new LuaInterface.LuaCSFunction(get_zoomMove), new LuaInterface.LuaCSFunction(set_zoomMove));
		L.RegVar("zoomMoveFinish", new LuaInterface.LuaCSFunction(get_zoomMoveFinish), new LuaInterface.LuaCSFunction(set_zoomMoveFinish));
		L.RegVar("minZoomDelta", new LuaInterface.LuaCSFunction(get_minZoomDelta), new LuaInterface.LuaCSFunction(set_minZoomDelta));
		L.RegVar("slideMoveFinish", new LuaInterface.LuaCSFunction(get_slideMoveFinish), new LuaInterface.LuaCSFunction(set_slideMoveFinish));
		L.RegVar("minSingleDelta", new LuaInterface.LuaCSFunction(get_minSingleDelta), new LuaInterface.LuaCSFunction(set_minSingleDelta));
		L.RegVar("isNeedMoveToBack", new LuaInterface.LuaCSFunction(get_isNeedMoveToBack), new LuaInterface.LuaCSFunction(set_isNeedMoveToBack));
		L.RegVar("joystickMoveWithOutControllingCamera", new LuaInterface.LuaCSFunction(get_joystickMoveWithOutControllingCamera), new LuaInterface.LuaCSFunction(set_joystickMoveWithOutControllingCamera));
		L.RegVar("joystickMoveEnd", new LuaInterface.LuaCSFunction(get_joystickMoveEnd), new LuaInterface.LuaCSFunction(set_joystickMoveEnd));
		L.RegVar("isControllingCamera", new LuaInterface.LuaCSFunction(get_isControllingCamera), new LuaInterface.LuaCSFunction(set_isControllingCamera));
		L.RegVar("isFirstPressOverUi", new LuaInterface.LuaCSFunction(get_isFirstPressOverUi), new LuaInterface.LuaCSFunction(set_isFirstPressOverUi));
		L.RegVar("interruptCameraInput", new LuaInterface.LuaCSFunction(get_interruptCameraInput), new LuaInterface.LuaCSFunction(set_interruptCameraInput));
		// Closes the class table opened by BeginClass.
		L.EndClass();
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Update(System.IntPtr L)
	{
		try
		{
			// Expects exactly one argument, the receiver, as in Lua `obj:Update()`. Any other
			// count raises a Lua error before the object is touched.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that slot 1 holds a CameraInputHelp and raises a Lua error
			// otherwise. The field accessors below skip this check and use ToObject plus a cast.
			CameraInputHelp obj = (CameraInputHelp)LuaInterface.ToLua.CheckObject<CameraInputHelp>(L, 1);
			obj.Update();
			// Returns 0 because nothing is pushed back to Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			// Converts the C# exception into a Lua error, so it reaches the Lua caller, for
			// example a pcall, instead of unwinding through the native call boundary.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsMouseOverUI(System.IntPtr L)
	{
		try
		{
			// Expects two arguments: the receiver and a position, as in `obj:IsMouseOverUI(pos)`.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			CameraInputHelp obj = (CameraInputHelp)LuaInterface.ToLua.CheckObject<CameraInputHelp>(L, 1);
			UnityEngine.Vector2 arg0 = LuaInterface.ToLua.ToVector2(L, 2);
			bool o = obj.IsMouseOverUI(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			// One result: the boolean pushed just above.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnDestroy(System.IntPtr L)
	{
		try
		{
			// Like Update, this takes only the receiver and returns nothing to Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			CameraInputHelp obj = (CameraInputHelp)LuaInterface.ToLua.CheckObject<CameraInputHelp>(L, 1);
			obj.OnDestroy();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check here. A non-Unity value in either slot makes the cast
			// throw, and the catch turns that into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's overloaded ==, so equality follows Unity's rules, under
			// which a destroyed instance equals null.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isCheckMouseOverUI(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception. If slot 1
		// held nil, o is still null there, and the supplied "attempt to index ... on a nil value"
		// text describes the failure.
		object o = null;
		try
		{
			// ToObject does no type check. A wrong type makes the cast throw InvalidCastException.
			// A nil receiver leaves obj null, so reading the field throws NullReferenceException.
			// Both cases end in the catch below.
			o = LuaInterface.ToLua.ToObject(L, 1);
			CameraInputHelp obj = (CameraInputHelp)o;
			bool ret = obj.isCheckMouseOverUI;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// The message names the field, so a Lua error from a nil receiver points at the member
			// that was being read.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isCheckMouseOverUI on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_singleMove(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CameraInputHelp obj = (CameraInputHelp)o;
			// Yields whatever callback is currently installed, which may be null, and that value
			// is what gets pushed to Lua.
			System.Action<float,float,UnityEngine.Vector2> ret = obj.singleMove;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index singleMove on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_zoomMove(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CameraInputHelp obj = (CameraInputHelp)o;
			// Lua sees this as a function taking a float and a ZoomTouchState, the same signature
			// its setter demands.
			System.Action<float,ZoomTouchState> ret = obj.zoomMove;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index zoomMove on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_zoomMoveFinish(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CameraInputHelp obj = (CameraInputHelp)o;
			// Both parameters are ZoomTouchState values, unlike zoomMove, which carries a float
			// first.
			System.Action<ZoomTouchState,ZoomTouchState> ret = obj.zoomMoveFinish;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index zoomMoveFinish on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_minZoomDelta(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CameraInputHelp obj = (CameraInputHelp)o;
			float ret = obj.minZoomDelta;
			// The float is pushed as a Lua number and widened to double, so for example 0.1f reads
			// back in Lua as 0.100000001490116.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index minZoomDelta on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_slideMoveFinish(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CameraInputHelp obj = (CameraInputHelp)o;
			System.Action<float,float> ret = obj.slideMoveFinish;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index slideMoveFinish on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_minSingleDelta(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CameraInputHelp obj = (CameraInputHelp)o;
			float ret = obj.minSingleDelta;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index minSingleDelta on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isNeedMoveToBack(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CameraInputHelp obj = (CameraInputHelp)o;
			bool ret = obj.isNeedMoveToBack;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isNeedMoveToBack on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_joystickMoveWithOutControllingCamera(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CameraInputHelp obj = (CameraInputHelp)o;
			// Both joystick callbacks are parameterless System.Action values.
			System.Action ret = obj.joystickMoveWithOutControllingCamera;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index joystickMoveWithOutControllingCamera on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_joystickMoveEnd(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CameraInputHelp obj = (CameraInputHelp)o;
			System.Action ret = obj.joystickMoveEnd;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index joystickMoveEnd on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isControllingCamera(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CameraInputHelp obj = (CameraInputHelp)o;
			bool ret = obj.isControllingCamera;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isControllingCamera on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isFirstPressOverUi(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CameraInputHelp obj = (CameraInputHelp)o;
			bool ret = obj.isFirstPressOverUi;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isFirstPressOverUi on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_interruptCameraInput(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CameraInputHelp obj = (CameraInputHelp)o;
			bool ret = obj.interruptCameraInput;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index interruptCameraInput on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isCheckMouseOverUI(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CameraInputHelp obj = (CameraInputHelp)o;
			// luaL_checkboolean raises a Lua error if slot 2 is not a boolean, so
			// `obj.isCheckMouseOverUI = 1` fails instead of being coerced.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isCheckMouseOverUI = arg0;
			// Setters push nothing and so return 0.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isCheckMouseOverUI on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_singleMove(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CameraInputHelp obj = (CameraInputHelp)o;
			// CheckDelegate turns the Lua function in slot 2 into a C# delegate with the member's
			// exact signature. Plain assignment replaces any previously installed callback instead
			// of adding to it.
			System.Action<float,float,UnityEngine.Vector2> arg0 = (System.Action<float,float,UnityEngine.Vector2>)LuaInterface.ToLua.CheckDelegate<System.Action<float,float,UnityEngine.Vector2>>(L, 2);
			obj.singleMove = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index singleMove on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_zoomMove(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CameraInputHelp obj = (CameraInputHelp)o;
			System.Action<float,ZoomTouchState> arg0 = (System.Action<float,ZoomTouchState>)LuaInterface.ToLua.CheckDelegate<System.Action<float,ZoomTouchState>>(L, 2);
			obj.zoomMove = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index zoomMove on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_zoomMoveFinish(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CameraInputHelp obj = (CameraInputHelp)o;
			System.Action<ZoomTouchState,ZoomTouchState> arg0 = (System.Action<ZoomTouchState,ZoomTouchState>)LuaInterface.ToLua.CheckDelegate<System.Action<ZoomTouchState,ZoomTouchState>>(L, 2);
			obj.zoomMoveFinish = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index zoomMoveFinish on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_minZoomDelta(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CameraInputHelp obj = (CameraInputHelp)o;
			// luaL_checknumber rejects non-numeric values with a Lua error. The double is then
			// narrowed to float, so 0.1 is stored as 0.1f and later reads back as
			// 0.100000001490116.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.minZoomDelta = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index minZoomDelta on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_slideMoveFinish(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CameraInputHelp obj = (CameraInputHelp)o;
			System.Action<float,float> arg0 = (System.Action<float,float>)LuaInterface.ToLua.CheckDelegate<System.Action<float,float>>(L, 2);
			obj.slideMoveFinish = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index slideMoveFinish on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_minSingleDelta(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CameraInputHelp obj = (CameraInputHelp)o;
			// Same narrowing as minZoomDelta. A value beyond float range becomes positive or
			// negative infinity rather than raising an error.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.minSingleDelta = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index minSingleDelta on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isNeedMoveToBack(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CameraInputHelp obj = (CameraInputHelp)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isNeedMoveToBack = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isNeedMoveToBack on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_joystickMoveWithOutControllingCamera(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CameraInputHelp obj = (CameraInputHelp)o;
			// The delegate is invoked with no arguments, so the Lua function receives none.
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			obj.joystickMoveWithOutControllingCamera = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index joystickMoveWithOutControllingCamera on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_joystickMoveEnd(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CameraInputHelp obj = (CameraInputHelp)o;
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			obj.joystickMoveEnd = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index joystickMoveEnd on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isControllingCamera(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CameraInputHelp obj = (CameraInputHelp)o;
			// The same boolean type check as the other flag setters; nil or a number is rejected,
			// not treated as false.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isControllingCamera = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isControllingCamera on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isFirstPressOverUi(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CameraInputHelp obj = (CameraInputHelp)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isFirstPressOverUi = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isFirstPressOverUi on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_interruptCameraInput(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CameraInputHelp obj = (CameraInputHelp)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.interruptCameraInput = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			// Setters reuse the getter's nil-index wording, so a failed assignment on a nil
			// receiver also reports "attempt to index".
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index interruptCameraInput on a nil value");
		}
	}
}

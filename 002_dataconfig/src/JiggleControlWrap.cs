/*
 * Exposes the JiggleControl MonoBehaviour to Lua through ToLua. Register builds a Lua class table
 * whose functions, properties and events each map to one of the static callbacks below. Each
 * callback reads its arguments from the Lua stack at L, calls the matching JiggleControl member,
 * pushes any result and returns how many values it pushed; a thrown exception is turned into a Lua
 * error by toluaL_exception. The three events are read as EventObject values, and their setters
 * use the op and Lua function that come back in those objects to attach or detach C# delegates.
 * The three handler factories let Lua build typed delegates from a function and an optional self
 * table.
 */
using System;
using LuaInterface;

public class JiggleControlWrap
{
	public static void Register(LuaState L)
	{
		// MonoBehaviour is named as the base type, and every RegFunction and RegVar call must come
		// between BeginClass and EndClass so it lands in this class table.
		L.BeginClass(typeof(JiggleControl), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("CheckIsMoving", new LuaCSFunction(CheckIsMoving));
		L.RegFunction("ProcessPress", new LuaCSFunction(ProcessPress));
		L.RegFunction("ProcessUnPress", new LuaCSFunction(ProcessUnPress));
		L.RegFunction("StopJiggle", new LuaCSFunction(StopJiggle));
		L.RegFunction("GetJiggleCurFingerID", new LuaCSFunction(GetJiggleCurFingerID));
		L.RegFunction("FreshJiggleColliderPos", new LuaCSFunction(FreshJiggleColliderPos));
		// The __eq and __tostring metamethods are what make Lua's == and tostring work on wrapped
		// JiggleControl values.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter callback with a setter callback, so Lua can read and assign the
		// property by name.
		L.RegVar("ZoneRadiusPrecent", new LuaCSFunction(get_ZoneRadiusPrecent), new LuaCSFunction(set_ZoneRadiusPrecent));
		L.RegVar("Instance", new LuaCSFunction(get_Instance), new LuaCSFunction(set_Instance));
		// Events are registered as variables: a read goes to the get_ callback and an assignment
		// goes to the set_ callback, which does the attach or detach.
		L.RegVar("On_JoystickMove", new LuaCSFunction(get_On_JoystickMove), new LuaCSFunction(set_On_JoystickMove));
		L.RegVar("On_JoystickMoveEnd", new LuaCSFunction(get_On_JoystickMoveEnd), new LuaCSFunction(set_On_JoystickMoveEnd));
		L.RegVar("On_JoystickShow", new LuaCSFunction(get_On_JoystickShow), new LuaCSFunction(set_On_JoystickShow));
		L.RegFunction("JoystickShowHandler", new LuaCSFunction(JiggleControl_JoystickShowHandler));
		L.RegFunction("JoystickMoveEndHandler", new LuaCSFunction(JiggleControl_JoystickMoveEndHandler));
		L.RegFunction("JoystickMoveHandler", new LuaCSFunction(JiggleControl_JoystickMoveHandler));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckIsMoving(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument is required, the instance itself; CheckObject raises a Lua
			// error if it is not a JiggleControl.
			ToLua.CheckArgsCount(L, 1);
			JiggleControl jiggleControl = (JiggleControl)ToLua.CheckObject<JiggleControl>(L, 1);
			bool b = jiggleControl.CheckIsMoving();
			LuaDLL.lua_pushboolean(L, b);
			// The return value tells Lua how many results are on the stack, here the single
			// boolean.
			result = 1;
		}
		catch (Exception e)
		{
			// toluaL_exception reports the C# exception to Lua as an error, and its return value
			// is passed straight back.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ProcessPress(IntPtr L)
	{
		int result;
		try
		{
			// Two arguments are required, the instance and the flag; luaL_checkboolean raises a
			// Lua error if the second is not a boolean.
			ToLua.CheckArgsCount(L, 2);
			JiggleControl jiggleControl = (JiggleControl)ToLua.CheckObject<JiggleControl>(L, 1);
			bool forcePress = LuaDLL.luaL_checkboolean(L, 2);
			jiggleControl.ProcessPress(forcePress);
			// The method returns nothing, so no values are reported to Lua.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ProcessUnPress(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			JiggleControl jiggleControl = (JiggleControl)ToLua.CheckObject<JiggleControl>(L, 1);
			jiggleControl.ProcessUnPress();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopJiggle(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			JiggleControl jiggleControl = (JiggleControl)ToLua.CheckObject<JiggleControl>(L, 1);
			jiggleControl.StopJiggle();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetJiggleCurFingerID(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			JiggleControl jiggleControl = (JiggleControl)ToLua.CheckObject<JiggleControl>(L, 1);
			// The finger id is pushed as a Lua integer.
			int jiggleCurFingerID = jiggleControl.GetJiggleCurFingerID();
			LuaDLL.lua_pushinteger(L, jiggleCurFingerID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FreshJiggleColliderPos(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			JiggleControl jiggleControl = (JiggleControl)ToLua.CheckObject<JiggleControl>(L, 1);
			jiggleControl.FreshJiggleColliderPos();
			result = 0;
		}
		catch (Exception e)
		{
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
			// Either argument can fail the UnityEngine.Object cast; that InvalidCastException ends
			// up in the catch block.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's == operator rather than plain reference comparison.
			bool b = lhs == obj;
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
	private static int get_ZoneRadiusPrecent(IntPtr L)
	{
		// obj is declared outside the try block so the catch can pass it to toluaL_exception
		// together with the nil-index message.
		object obj = null;
		int result;
		try
		{
			// ToObject does no type check here; a nil or wrong-type value fails at the cast or at
			// the property access and is handled by the catch.
			obj = ToLua.ToObject(L, 1);
			JiggleControl jiggleControl = (JiggleControl)obj;
			float zoneRadiusPrecent = jiggleControl.ZoneRadiusPrecent;
			// The float is widened to double, because Lua numbers are pushed as doubles.
			LuaDLL.lua_pushnumber(L, (double)zoneRadiusPrecent);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ZoneRadiusPrecent on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		int result;
		try
		{
			// The property is static, so no instance is read from the stack.
			ToLua.Push(L, JiggleControl.Instance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_On_JoystickMove(IntPtr L)
	{
		// A read never returns the C# delegate itself, only a new EventObject tagged with the
		// event name; the setter expects that kind of object back, now carrying an op and a
		// function.
		ToLua.Push(L, new EventObject("JiggleControl.On_JoystickMove"));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_On_JoystickMoveEnd(IntPtr L)
	{
		ToLua.Push(L, new EventObject("JiggleControl.On_JoystickMoveEnd"));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_On_JoystickShow(IntPtr L)
	{
		ToLua.Push(L, new EventObject("JiggleControl.On_JoystickShow"));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ZoneRadiusPrecent(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			JiggleControl jiggleControl = (JiggleControl)obj;
			// luaL_checknumber rejects anything that is not a number; the double is then narrowed
			// to float, so 0.1 is stored as the nearest float.
			float zoneRadiusPrecent = (float)LuaDLL.luaL_checknumber(L, 2);
			jiggleControl.ZoneRadiusPrecent = zoneRadiusPrecent;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ZoneRadiusPrecent on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Instance(IntPtr L)
	{
		int result;
		try
		{
			// The new value is taken from the second stack slot; CheckObject rejects anything that
			// is not a JiggleControl.
			JiggleControl.Instance = (JiggleControl)ToLua.CheckObject<JiggleControl>(L, 2);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_On_JoystickMove(IntPtr L)
	{
		int result;
		try
		{
			EventObject eventObject = null;
			// Only userdata is accepted, so assigning a plain function or nil is rejected and the
			// event cannot be replaced wholesale from Lua.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "The event 'JiggleControl.On_JoystickMove' can only appear on the left hand side of += or -= when used outside of the type 'JiggleControl'");
				return result;
			}
			if (eventObject.op == EventOp.Add)
			{
				// Add wraps the Lua function in a new JoystickMoveHandler and appends it to the
				// static event.
				JiggleControl.On_JoystickMove += (JiggleControl.JoystickMoveHandler)(object)DelegateTraits<JiggleControl.JoystickMoveHandler>.Create(eventObject.func);
			}
			else if (eventObject.op == EventOp.Sub)
			{
				// Code outside JiggleControl cannot read the event's delegate directly, so the
				// current multicast delegate is fetched by name through LuaMisc.GetEventHandler.
				JiggleControl.JoystickMoveHandler joystickMoveHandler = (JiggleControl.JoystickMoveHandler)(object)LuaMisc.GetEventHandler(null, typeof(JiggleControl), "On_JoystickMove");
				Delegate[] invocationList = ((Delegate)joystickMoveHandler).GetInvocationList();
				LuaState luaState = LuaState.Get(L);
				// The scan stops at the first delegate whose LuaDelegate target wraps the same
				// function. For example, with handlers f, g, f attached, one removal of f leaves
				// g, f, so a function added twice must be removed twice.
				for (int i = 0; i < invocationList.Length; i++)
				{
					joystickMoveHandler = (JiggleControl.JoystickMoveHandler)(object)invocationList[i];
					// A delegate attached from C# has no LuaDelegate target, so the as-cast yields
					// null and that delegate is skipped.
					LuaDelegate luaDelegate = ((Delegate)joystickMoveHandler).Target as LuaDelegate;
					if (!(luaDelegate == null) && luaDelegate.func == eventObject.func)
					{
						JiggleControl.On_JoystickMove -= joystickMoveHandler;
						// The function held by the removed delegate is given to DelayDispose
						// rather than disposed on the spot.
						luaState.DelayDispose(luaDelegate.func);
						break;
					}
				}
				// The function carried by the EventObject is disposed whether or not a match was
				// found.
				eventObject.func.Dispose();
			}
			// An op that is neither Add nor Sub leaves the event unchanged and still returns zero
			// values.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_On_JoystickMoveEnd(IntPtr L)
	{
		int result;
		try
		{
			EventObject eventObject = null;
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "The event 'JiggleControl.On_JoystickMoveEnd' can only appear on the left hand side of += or -= when used outside of the type 'JiggleControl'");
				return result;
			}
			// This setter follows the same add and remove steps as set_On_JoystickMove, applied to
			// On_JoystickMoveEnd and its handler type.
			if (eventObject.op == EventOp.Add)
			{
				JiggleControl.On_JoystickMoveEnd += (JiggleControl.JoystickMoveEndHandler)(object)DelegateTraits<JiggleControl.JoystickMoveEndHandler>.Create(eventObject.func);
			}
			else if (eventObject.op == EventOp.Sub)
			{
				JiggleControl.JoystickMoveEndHandler joystickMoveEndHandler = (JiggleControl.JoystickMoveEndHandler)(object)LuaMisc.GetEventHandler(null, typeof(JiggleControl), "On_JoystickMoveEnd");
				Delegate[] invocationList = ((Delegate)joystickMoveEndHandler).GetInvocationList();
				LuaState luaState = LuaState.Get(L);
				for (int i = 0; i < invocationList.Length; i++)
				{
					joystickMoveEndHandler = (JiggleControl.JoystickMoveEndHandler)(object)invocationList[i];
					LuaDelegate luaDelegate = ((Delegate)joystickMoveEndHandler).Target as LuaDelegate;
					// Matching compares the LuaFunction held by each delegate with the one in the
					// EventObject; only the first match is removed.
					if (!(luaDelegate == null) && luaDelegate.func == eventObject.func)
					{
						JiggleControl.On_JoystickMoveEnd -= joystickMoveEndHandler;
						luaState.DelayDispose(luaDelegate.func);
						break;
					}
				}
				eventObject.func.Dispose();
			}
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_On_JoystickShow(IntPtr L)
	{
		int result;
		try
		{
			EventObject eventObject = null;
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "The event 'JiggleControl.On_JoystickShow' can only appear on the left hand side of += or -= when used outside of the type 'JiggleControl'");
				return result;
			}
			// This setter follows the same add and remove steps again, for On_JoystickShow.
			if (eventObject.op == EventOp.Add)
			{
				JiggleControl.On_JoystickShow += (JiggleControl.JoystickShowHandler)(object)DelegateTraits<JiggleControl.JoystickShowHandler>.Create(eventObject.func);
			}
			else if (eventObject.op == EventOp.Sub)
			{
				JiggleControl.JoystickShowHandler joystickShowHandler = (JiggleControl.JoystickShowHandler)(object)LuaMisc.GetEventHandler(null, typeof(JiggleControl), "On_JoystickShow");
				Delegate[] invocationList = ((Delegate)joystickShowHandler).GetInvocationList();
				LuaState luaState = LuaState.Get(L);
				for (int i = 0; i < invocationList.Length; i++)
				{
					joystickShowHandler = (JiggleControl.JoystickShowHandler)(object)invocationList[i];
					LuaDelegate luaDelegate = ((Delegate)joystickShowHandler).Target as LuaDelegate;
					if (!(luaDelegate == null) && luaDelegate.func == eventObject.func)
					{
						JiggleControl.On_JoystickShow -= joystickShowHandler;
						luaState.DelayDispose(luaDelegate.func);
						break;
					}
				}
				eventObject.func.Dispose();
			}
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int JiggleControl_JoystickShowHandler(IntPtr L)
	{
		int result;
		try
		{
			// The argument count picks the form. With one argument the delegate wraps only the
			// function; with more, the second argument must be a table and is passed to Create as
			// self.
			int num = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate obj = DelegateTraits<JiggleControl.JoystickShowHandler>.Create(func);
				ToLua.Push(L, obj);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate obj2 = DelegateTraits<JiggleControl.JoystickShowHandler>.Create(func, self);
				ToLua.Push(L, obj2);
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
	private static int JiggleControl_JoystickMoveEndHandler(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// CheckLuaFunction raises a Lua error if the first argument is not a function, before
			// any delegate is built.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate obj = DelegateTraits<JiggleControl.JoystickMoveEndHandler>.Create(func);
				ToLua.Push(L, obj);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate obj2 = DelegateTraits<JiggleControl.JoystickMoveEndHandler>.Create(func, self);
				ToLua.Push(L, obj2);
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
	private static int JiggleControl_JoystickMoveHandler(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// This factory works like the two above; the pushed delegate can be attached to
			// On_JoystickMove from Lua.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate obj = DelegateTraits<JiggleControl.JoystickMoveHandler>.Create(func);
				ToLua.Push(L, obj);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate obj2 = DelegateTraits<JiggleControl.JoystickMoveHandler>.Create(func, self);
				ToLua.Push(L, obj2);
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

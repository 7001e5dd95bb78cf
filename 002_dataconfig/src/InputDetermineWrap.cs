/*
 * Bridges Lua calls to InputDetermine, a class Lua can create with New, and to its static click
 * event. Methods and the CheckTarget getter forward stack arguments as in the other wraps.
 * On_ClickScreen is exposed through EventObject: reading it yields a marker, Lua's + or - on that
 * marker produces an EventObject carrying the operation and function, and assigning the result
 * back runs set_On_ClickScreen, which adds or removes a delegate. OnClickScreen builds such a
 * delegate straight from a Lua function.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes InputDetermine to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class InputDetermineWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::InputDetermine), typeof(object), null);
		L.RegFunction("CheckToTriggerClickEvent", CheckToTriggerClickEvent);
		L.RegFunction("GetGameObjectByPos", GetGameObjectByPos);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("UnInitialize", UnInitialize);
		L.RegFunction("IsPickOnUI", IsPickOnUI);
		L.RegFunction("AddMaskLayer", AddMaskLayer);
		L.RegFunction("RemoveMaskLayer", RemoveMaskLayer);
		L.RegFunction("Enabled", Enabled);
		L.RegFunction("New", _CreateInputDetermine);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("CheckTarget", get_CheckTarget, null);
		L.RegVar("On_ClickScreen", get_On_ClickScreen, set_On_ClickScreen);
		L.RegFunction("OnClickScreen", InputDetermine_OnClickScreen);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckToTriggerClickEvent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckToTriggerClickEvent is static, so slot 1 already holds the ClickResult
			// argument.
			global::ClickResult arg0 = (global::ClickResult)ToLua.CheckObject(L, 1, typeof(global::ClickResult));
			global::InputDetermine.CheckToTriggerClickEvent(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGameObjectByPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::InputDetermine obj = (global::InputDetermine)ToLua.CheckObject<global::InputDetermine>(L, 1);
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			// A null Transform comes back to Lua as nil.
			global::UnityEngine.Transform o = obj.GetGameObjectByPos(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::InputDetermine obj = (global::InputDetermine)ToLua.CheckObject<global::InputDetermine>(L, 1);
			obj.Initialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnInitialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::InputDetermine obj = (global::InputDetermine)ToLua.CheckObject<global::InputDetermine>(L, 1);
			obj.UnInitialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsPickOnUI(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::InputDetermine obj = (global::InputDetermine)ToLua.CheckObject<global::InputDetermine>(L, 1);
			bool o = obj.IsPickOnUI();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddMaskLayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::InputDetermine obj = (global::InputDetermine)ToLua.CheckObject<global::InputDetermine>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.AddMaskLayer(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveMaskLayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::InputDetermine obj = (global::InputDetermine)ToLua.CheckObject<global::InputDetermine>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.RemoveMaskLayer(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Enabled(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::InputDetermine obj = (global::InputDetermine)ToLua.CheckObject<global::InputDetermine>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Enabled(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateInputDetermine(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::InputDetermine obj = new global::InputDetermine();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: InputDetermine.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CheckTarget(IntPtr L)
	{
		try
		{
			// CheckTarget is static and has no setter registered, so Lua can only read it.
			ToLua.PushObject(L, global::InputDetermine.CheckTarget);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_ClickScreen(IntPtr L)
	{
		// Reading On_ClickScreen never exposes the C# delegate; Lua gets a new EventObject tagged
		// with the event name, meant to be combined with + or - and assigned back.
		ToLua.Push(L, new EventObject("InputDetermine.On_ClickScreen"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_ClickScreen(IntPtr L)
	{
		try
		{
			EventObject arg0 = null;

			// Only userdata reaches the add and remove logic; assigning a plain function or nil is
			// refused with the message below, so Lua cannot replace the whole handler list.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'InputDetermine.On_ClickScreen' can only appear on the left hand side of += or -= when used outside of the type 'InputDetermine'");
			}

			if (arg0.op == EventOp.Add)
			{
				// Add wraps the Lua function in a new C# delegate each time, so adding the same
				// function twice registers two handlers.
				global::InputDetermine.OnClickScreen ev = (global::InputDetermine.OnClickScreen)DelegateTraits<global::InputDetermine.OnClickScreen>.Create(arg0.func);
				global::InputDetermine.On_ClickScreen += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				// The current handler chain is read by reflection from the static event, since a
				// removal from Lua only has the function and not the delegate that wrapped it.
				global::InputDetermine.OnClickScreen ev = (global::InputDetermine.OnClickScreen)LuaMisc.GetEventHandler(null, typeof(global::InputDetermine), "On_ClickScreen");
				Delegate[] ds = ev.GetInvocationList();
				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (global::InputDetermine.OnClickScreen)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					// Handlers are matched by the Lua function they wrap, and the loop stops at
					// the first match, so after two adds of one function a single removal leaves
					// one handler.
					if (ld != null && ld.func == arg0.func)
					{
						global::InputDetermine.On_ClickScreen -= ev;
						// DelayDispose releases the removed handler's function reference later
						// rather than inside this call.
						state.DelayDispose(ld.func);
						break;
					}
				}

				// The function reference carried by the EventObject itself is released in every
				// removal, whether or not a matching handler was found.
				arg0.func.Dispose();
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InputDetermine_OnClickScreen(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			// With one argument the delegate calls the function plainly; otherwise slot 2 must be
			// a table, which is bound as self and passed to the function on each call.
			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<global::InputDetermine.OnClickScreen>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::InputDetermine.OnClickScreen>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

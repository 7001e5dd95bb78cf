/*
 * Exposes a Best.LRUKCache keyed by string and holding GameObject asset-cache buckets to Lua under
 * the name GameObjectLRUKCache. Register declares the class to a LuaState. Each static callback
 * below then reads its arguments from the Lua stack, checks their types, calls the matching C#
 * member, pushes any results and returns how many values it pushed. Callbacks with a try block
 * catch exceptions and pass them to toluaL_exception, which raises them as Lua errors instead of
 * letting them unwind into native code. The OnEliminate event is bridged through EventObject, so
 * Lua can add or remove handlers but cannot assign the event directly.
 */
using System;
using LuaInterface;

public class Best_LRUKCache_string_Best_AssetCache_UnityEngine_GameObject_BucketWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call must sit between BeginClass and EndClass, or the member
	/// would be attached to whichever class table is open at the time; the registered base type is
	/// System.Object.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Best.LRUKCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket>), typeof(System.Object),"GameObjectLRUKCache");
		L.RegFunction("Add", Add);
		L.RegFunction("TryGet", TryGet);
		L.RegFunction("Release", Release);
		L.RegFunction("DebugLog", DebugLog);
		L.RegFunction("LogAllAsset", LogAllAsset);
		L.RegFunction("ReleaseUnuseAsset", ReleaseUnuseAsset);
		// Lua constructs instances with GameObjectLRUKCache.New(...), which routes to the
		// count-based dispatcher below.
		L.RegFunction("New", _CreateBest_LRUKCache_string_Best_AssetCache_UnityEngine_GameObject_Bucket);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("KeyLogCapacityCoefficient", get_KeyLogCapacityCoefficient, set_KeyLogCapacityCoefficient);
		L.RegVar("m_debugTool", get_m_debugTool, set_m_debugTool);
		L.RegVar("EnableDebug", get_EnableDebug, set_EnableDebug);
		L.RegVar("OnEliminate", get_OnEliminate, set_OnEliminate);
		L.EndClass();
	}

	/// <summary>
	/// The constructor overload is chosen only by argument count, from 2 to 5: New("name", 100)
	/// takes the two-argument branch, and New("name", 100, 2, 3, 0.5) takes the five-argument one;
	/// any other count raises a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 _CreateBest_LRUKCache_string_Best_AssetCache_UnityEngine_GameObject_Bucket(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				// Lua numbers arrive as doubles, and the cast to UInt32 drops any fraction, so
				// 10.9 becomes 10.
				UInt32 arg1 = (UInt32)LuaDLL.luaL_checknumber(L, 2);
				Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket> obj = new Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket>(arg0, arg1);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 3)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				UInt32 arg1 = (UInt32)LuaDLL.luaL_checknumber(L, 2);
				UInt32 arg2 = (UInt32)LuaDLL.luaL_checknumber(L, 3);
				Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket> obj = new Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket>(arg0, arg1, arg2);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 4)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				UInt32 arg1 = (UInt32)LuaDLL.luaL_checknumber(L, 2);
				UInt32 arg2 = (UInt32)LuaDLL.luaL_checknumber(L, 3);
				UInt32 arg3 = (UInt32)LuaDLL.luaL_checknumber(L, 4);
				Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket> obj = new Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket>(arg0, arg1, arg2, arg3);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 5)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				UInt32 arg1 = (UInt32)LuaDLL.luaL_checknumber(L, 2);
				UInt32 arg2 = (UInt32)LuaDLL.luaL_checknumber(L, 3);
				UInt32 arg3 = (UInt32)LuaDLL.luaL_checknumber(L, 4);
				// Only the fifth argument keeps a fractional part, because it is converted to
				// float rather than UInt32.
				Single arg4 = (Single)LuaDLL.luaL_checknumber(L, 5);
				Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket> obj = new Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket>(arg0, arg1, arg2, arg3, arg4);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Best.LRUKCache<string,Best.AssetCache<UnityEngine.GameObject>.Bucket>.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Expects self, a string key and a Bucket, plus an optional boolean fourth argument that
	/// selects the three-parameter Add overload; the Bucket that Add returns is pushed back as the
	/// single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 Add(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket> obj = (Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket>)ToLua.CheckObject(L, 1, typeof(Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket>));
				System.String arg0 = ToLua.CheckString(L, 2);
				Best.AssetCache<UnityEngine.GameObject>.Bucket arg1 = (Best.AssetCache<UnityEngine.GameObject>.Bucket)ToLua.CheckObject(L, 3, typeof(Best.AssetCache<UnityEngine.GameObject>.Bucket));
				Best.AssetCache<UnityEngine.GameObject>.Bucket o = obj.Add(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4)
			{
				Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket> obj = (Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket>)ToLua.CheckObject(L, 1, typeof(Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket>));
				System.String arg0 = ToLua.CheckString(L, 2);
				Best.AssetCache<UnityEngine.GameObject>.Bucket arg1 = (Best.AssetCache<UnityEngine.GameObject>.Bucket)ToLua.CheckObject(L, 3, typeof(Best.AssetCache<UnityEngine.GameObject>.Bucket));
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				Best.AssetCache<UnityEngine.GameObject>.Bucket o = obj.Add(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Best.LRUKCache<string,Best.AssetCache<UnityEngine.GameObject>.Bucket>.Add");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Turns the out parameter into a second return value, so Lua writes local found, bucket =
	/// cache:TryGet(key); exactly two arguments, self and key, are accepted.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 TryGet(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket> obj = (Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket>)ToLua.CheckObject(L, 1, typeof(Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket>));
			System.String arg0 = ToLua.CheckString(L, 2);
			Best.AssetCache<UnityEngine.GameObject>.Bucket arg1 = null;
			System.Boolean o = obj.TryGet(arg0, out arg1);
			LuaDLL.lua_pushboolean(L, o);
			// The boolean is pushed before the bucket, so the order of Lua's multiple return
			// values depends on this push order.
			ToLua.PushObject(L, arg1);
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only self and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 Release(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket> obj = (Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket>)ToLua.CheckObject(L, 1, typeof(Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket>));
			obj.Release();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes self plus one string, which is forwarded unchanged to DebugLog.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 DebugLog(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket> obj = (Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket>)ToLua.CheckObject(L, 1, typeof(Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket>));
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.DebugLog(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as DebugLog: self plus one string, with no return value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 LogAllAsset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket> obj = (Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket>)ToLua.CheckObject(L, 1, typeof(Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket>));
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.LogAllAsset(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only self and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 ReleaseUnuseAsset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket> obj = (Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket>)ToLua.CheckObject(L, 1, typeof(Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket>));
			obj.ReleaseUnuseAsset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Property getters fetch self with ToObject and no type check. If slot 1 is nil, the cast
	/// yields null and the member access throws; o is still null when the exception is handled, so
	/// the error is reported as indexing a nil value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 get_KeyLogCapacityCoefficient(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UInt32 ret = ((Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket>)o).KeyLogCapacityCoefficient;
			// lua_pushnumber takes a double, so every UInt32 value fits without loss.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyLogCapacityCoefficient on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 get_m_debugTool(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.LRUKDebugTool<System.String> ret = ((Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket>)o).m_debugTool;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_debugTool on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 get_EnableDebug(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Boolean ret = ((Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket>)o).EnableDebug;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableDebug on a nil value");
		}
	}

	/// <summary>
	/// Does not return the delegate itself. It gives Lua a new EventObject naming the event, so
	/// that Lua's += or -= can build an add or remove request, which is then written back through
	/// set_OnEliminate.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 get_OnEliminate(IntPtr L)
	{
		ToLua.Push(L, new EventObject("Best.LRUKCache<string,Best.AssetCache<UnityEngine.GameObject>.Bucket>.OnEliminate"));
		return 1;
	}

	/// <summary>
	/// Setters read self with ToObject, so a nil self becomes a null-reference exception that is
	/// reported as a nil index; the new value comes from slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 set_KeyLogCapacityCoefficient(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket> obj = (Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket>)o;
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.KeyLogCapacityCoefficient = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyLogCapacityCoefficient on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 set_m_debugTool(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket> obj = (Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket>)o;
			// Unlike self, the new debug tool is type-checked with CheckObject, so a value of the
			// wrong type raises a Lua error before any assignment.
			Best.LRUKDebugTool<System.String> arg0 = (Best.LRUKDebugTool<System.String>)ToLua.CheckObject(L, 2, typeof(Best.LRUKDebugTool<System.String>));
			obj.m_debugTool = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_debugTool on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 set_EnableDebug(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket> obj = (Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket>)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.EnableDebug = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableDebug on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 set_OnEliminate(IntPtr L)
	{
		try
		{
			Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket> obj = (Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket>)ToLua.CheckObject(L, 1, typeof(Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket>));
			EventObject arg0 = null;

			// Only userdata, meaning the EventObject produced by += or -=, is accepted; a plain
			// function, nil or other value is rejected with the error below.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'Best.LRUKCache<string,Best.AssetCache<UnityEngine.GameObject>.Bucket>.OnEliminate' can only appear on the left hand side of += or -= when used outside of the type 'Best.LRUKCache<string,Best.AssetCache<UnityEngine.GameObject>.Bucket>'");
			}

			if (arg0.op == EventOp.Add)
			{
				// For +=, the Lua function carried by the EventObject is wrapped in a typed
				// delegate and subscribed.
				System.Action<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket> ev = (System.Action<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket>)DelegateTraits<System.Action<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket>>.Create(arg0.func);
				obj.OnEliminate += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				// For -=, the current handler chain is fetched from the object, and its invocation
				// list is scanned for the first delegate whose LuaDelegate target wraps the same
				// Lua function.
				System.Action<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket> ev = (System.Action<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket>)LuaMisc.GetEventHandler(obj, typeof(Best.LRUKCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket>), "OnEliminate");
				Delegate[] ds = ev.GetInvocationList();
				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (System.Action<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket>)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					if (ld != null && ld.func == arg0.func)
					{
						// Only that first matching entry is unsubscribed; the break leaves any
						// later duplicates of the same function in place.
						obj.OnEliminate -= ev;
						// The subscribed delegate's function reference is handed to DelayDispose
						// instead of being released at once.
						state.DelayDispose(ld.func);
						break;
					}
				}

				// The function reference that came in with the EventObject is disposed on every -=
				// path, whether or not a matching handler was found.
				arg0.func.Dispose();
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

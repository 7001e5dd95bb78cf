/// <summary>
/// Binds one closed LRUCache type into Lua under the class name GameObjectLRUCache; the cache is
/// keyed by string and holds AssetCache&lt;GameObject&gt;.Bucket values. Register declares the
/// class and maps Lua names to static callbacks and field accessors, and it must run before Lua
/// code can call New or any method. Each callback receives only the raw Lua state: it reads
/// arguments from stack slots, with slot 1 holding the instance for methods and accessors, calls
/// the C# object, pushes results and returns how many it pushed. Every callback except
/// get_OnEliminate catches C# exceptions and turns them into Lua errors.
/// </summary>
public class Best_LRUCache_string_Best_AssetCache_UnityEngine_GameObject_BucketWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
        // The second type is registered as the base type of the class, and the string is the name
        // Lua scripts use.
        L.BeginClass(typeof(Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket>), typeof(System.Object), "GameObjectLRUCache");
        L.RegFunction("Resize", Resize);
        L.RegFunction("TryGet", TryGet);
        L.RegFunction("Add", Add);
        L.RegFunction("UpdateValue", UpdateValue);
        L.RegFunction("Release", Release);
        L.RegFunction("DebugLog", DebugLog);
        L.RegFunction("LogAllAsset", LogAllAsset);
        L.RegFunction("ReleaseUnuseAsset", ReleaseUnuseAsset);
        // Lua builds instances through New, which maps to the static constructor callback below
        // rather than to a method on an object.
        L.RegFunction("New", _CreateBest_LRUCache_string_Best_AssetCache_UnityEngine_GameObject_Bucket);
        // __tostring lets tostring() in Lua print the wrapped object through the library's shared
        // ToString helper.
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        // Each RegVar pairs a getter with a setter so Lua reads and assigns the member like a
        // field: cache.EnableDebug = true routes to set_EnableDebug.
        L.RegVar("KeyLogCapacityCoefficient", get_KeyLogCapacityCoefficient, set_KeyLogCapacityCoefficient);
        L.RegVar("m_debugTool", get_m_debugTool, set_m_debugTool);
        L.RegVar("EnableDebug", get_EnableDebug, set_EnableDebug);
        L.RegVar("OnEliminate", get_OnEliminate, set_OnEliminate);
        L.EndClass();
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateBest_LRUCache_string_Best_AssetCache_UnityEngine_GameObject_Bucket(System.IntPtr L)
    {
        try
        {
            // New is called without a receiver, so the stack count equals the number of
            // constructor arguments.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                string arg0 = LuaInterface.ToLua.CheckString(L, 1);
                // A Lua number arrives as a double, and the cast to uint drops any fraction, so
                // 8.9 becomes 8.
                uint arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket> obj = new Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket>(arg0, arg1);
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            // Any argument count other than two raises a Lua error naming the constructor.
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Best.LRUCache<string,Best.AssetCache<UnityEngine.GameObject>.Bucket>.New");
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Resize(System.IntPtr L)
    {
        try
        {
            // Exactly two slots are accepted, the instance and the new size; CheckArgsCount raises
            // a Lua error for any other count.
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket> obj = (Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket>)LuaInterface.ToLua.CheckObject<Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket>>(L, 1);
            // This uses the same truncating uint conversion as the constructor.
            uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.Resize(arg0);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int TryGet(System.IntPtr L)
    {
        try
        {
            // Slot 1 is the instance and slot 2 the string key.
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket> obj = (Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket>)LuaInterface.ToLua.CheckObject<Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket>>(L, 1);
            string arg0 = LuaInterface.ToLua.CheckString(L, 2);
            Best.AssetCache<UnityEngine.GameObject>.Bucket arg1;
            bool o = obj.TryGet(arg0, out arg1);
            // The bool is pushed first and the bucket second, so Lua receives them as ok, bucket =
            // cache:TryGet(key).
            LuaInterface.LuaDLL.lua_pushboolean(L, o);
            // The out value is pushed whatever the bool says, so Lua code should test the first
            // result before using the second.
            LuaInterface.ToLua.PushObject(L, arg1);
            return 2;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Add(System.IntPtr L)
    {
        try
        {
            // Add has two C# overloads, and this callback picks one by how many stack slots are
            // filled, counting the instance.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            // Three slots hold the instance, the key and the bucket, and they go to the
            // two-argument Add.
            if (count == 3)
            {
                Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket> obj = (Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket>)LuaInterface.ToLua.CheckObject<Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket>>(L, 1);
                string arg0 = LuaInterface.ToLua.CheckString(L, 2);
                Best.AssetCache<UnityEngine.GameObject>.Bucket arg1 = (Best.AssetCache<UnityEngine.GameObject>.Bucket)LuaInterface.ToLua.CheckObject<Best.AssetCache<UnityEngine.GameObject>.Bucket>(L, 3);
                Best.AssetCache<UnityEngine.GameObject>.Bucket o = obj.Add(arg0, arg1);
                // Whatever Add returns goes back to Lua as one value.
                LuaInterface.ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 4)
            {
                Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket> obj = (Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket>)LuaInterface.ToLua.CheckObject<Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket>>(L, 1);
                string arg0 = LuaInterface.ToLua.CheckString(L, 2);
                Best.AssetCache<UnityEngine.GameObject>.Bucket arg1 = (Best.AssetCache<UnityEngine.GameObject>.Bucket)LuaInterface.ToLua.CheckObject<Best.AssetCache<UnityEngine.GameObject>.Bucket>(L, 3);
                bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
                Best.AssetCache<UnityEngine.GameObject>.Bucket o = obj.Add(arg0, arg1, arg2);
                LuaInterface.ToLua.PushObject(L, o);
                return 1;
            }
            // Any other count, such as two slots or five, ends here with a Lua error.
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Best.LRUCache<string,Best.AssetCache<UnityEngine.GameObject>.Bucket>.Add");
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UpdateValue(System.IntPtr L)
    {
        try
        {
            // This needs exactly the instance, the key and the bucket, and slot 3 is type-checked
            // as a Bucket before the call.
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket> obj = (Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket>)LuaInterface.ToLua.CheckObject<Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket>>(L, 1);
            string arg0 = LuaInterface.ToLua.CheckString(L, 2);
            Best.AssetCache<UnityEngine.GameObject>.Bucket arg1 = (Best.AssetCache<UnityEngine.GameObject>.Bucket)LuaInterface.ToLua.CheckObject<Best.AssetCache<UnityEngine.GameObject>.Bucket>(L, 3);
            bool o = obj.UpdateValue(arg0, arg1);
            // The bool from UpdateValue is the only value returned to Lua.
            LuaInterface.LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Release(System.IntPtr L)
    {
        try
        {
            // Only the instance is taken; Release runs for its effect and nothing is pushed.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket> obj = (Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket>)LuaInterface.ToLua.CheckObject<Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket>>(L, 1);
            obj.Release();
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int DebugLog(System.IntPtr L)
    {
        try
        {
            // DebugLog and LogAllAsset share one shape: the instance plus one string, passed on
            // unchanged.
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket> obj = (Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket>)LuaInterface.ToLua.CheckObject<Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket>>(L, 1);
            string arg0 = LuaInterface.ToLua.CheckString(L, 2);
            obj.DebugLog(arg0);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int LogAllAsset(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket> obj = (Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket>)LuaInterface.ToLua.CheckObject<Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket>>(L, 1);
            string arg0 = LuaInterface.ToLua.CheckString(L, 2);
            obj.LogAllAsset(arg0);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int ReleaseUnuseAsset(System.IntPtr L)
    {
        try
        {
            // ReleaseUnuseAsset takes only the instance and pushes nothing back.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket> obj = (Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket>)LuaInterface.ToLua.CheckObject<Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket>>(L, 1);
            obj.ReleaseUnuseAsset();
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_KeyLogCapacityCoefficient(System.IntPtr L)
    {
        // o is declared outside the try so the catch can give it to toluaL_exception together with
        // the nil-index message.
        object o = null;

        try
        {
            // ToObject does no type check, unlike CheckObject in the methods. A nil receiver gives
            // null and the member access then throws, while a wrong type makes the cast throw;
            // both cases end in the catch.
            o = LuaInterface.ToLua.ToObject(L, 1);
            uint ret = ((Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket>)o).KeyLogCapacityCoefficient;
            // The uint is pushed as a Lua number and keeps its full value.
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyLogCapacityCoefficient on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_m_debugTool(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            // This reads the field's current reference, so Lua gets the same LRUDebugTool instance
            // the cache holds.
            Best.LRUDebugTool<string> ret = ((Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket>)o).m_debugTool;
            LuaInterface.ToLua.PushObject(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_debugTool on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_EnableDebug(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            // The getter pattern is the same as above: the receiver is read untyped and a nil
            // receiver is reported with the EnableDebug message.
            bool ret = ((Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket>)o).EnableDebug;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableDebug on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_OnEliminate(System.IntPtr L)
    {
        // Reading the event never touches an instance or its handlers. It returns a new
        // EventObject that carries only the event's name, so the handler list is never exposed to
        // Lua.
        LuaInterface.ToLua.Push(L, new LuaInterface.EventObject("Best.LRUCache<string,Best.AssetCache<UnityEngine.GameObject>.Bucket>.OnEliminate"));
        return 1;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_KeyLogCapacityCoefficient(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket> obj = (Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket>)o;
            // The value in slot 2 is truncated to uint in the same way as in the constructor and
            // Resize.
            uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.KeyLogCapacityCoefficient = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyLogCapacityCoefficient on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_m_debugTool(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket> obj = (Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket>)o;
            // Slot 2 goes through CheckObject as an LRUDebugTool<string> before it is stored.
            Best.LRUDebugTool<string> arg0 = (Best.LRUDebugTool<string>)LuaInterface.ToLua.CheckObject<Best.LRUDebugTool<string>>(L, 2);
            obj.m_debugTool = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_debugTool on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_EnableDebug(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket> obj = (Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket>)o;
            // The new value is read from slot 2 with luaL_checkboolean.
            bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            obj.EnableDebug = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableDebug on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_OnEliminate(System.IntPtr L)
    {
        try
        {
            // Unlike the other setters, this one type-checks the instance with CheckObject before
            // use.
            Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket> obj = (Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket>)LuaInterface.ToLua.CheckObject(L, 1, typeof(Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket>));
            LuaInterface.EventObject op = null;

            // The value must be an EventObject userdata carrying an op and a function. Any other
            // value, such as a plain function given with =, is rejected, so the handler list can't
            // be replaced as a whole.
            if (LuaInterface.LuaDLL.lua_isuserdata(L, 2) != 0)
            {
                op = (LuaInterface.EventObject)LuaInterface.ToLua.ToObject(L, 2);
            }
            else
            {
                return LuaInterface.LuaDLL.luaL_throw(L, "The event 'Best.LRUCache<string,Best.AssetCache<UnityEngine.GameObject>.Bucket>.OnEliminate' can only appear on the left hand side of += or -= when used outside of the type 'Best.LRUCache<string,Best.AssetCache<UnityEngine.GameObject>.Bucket>'");
            }

            if (op.op == LuaInterface.EventOp.Add)
            {
                // DelegateTraits wraps the Lua function in a C# Action, and that Action is
                // subscribed. Each Add subscribes a new wrapper, so adding the same function twice
                // makes it run twice.
                System.Action<string, Best.AssetCache<UnityEngine.GameObject>.Bucket> ev = LuaInterface.DelegateTraits<System.Action<string, Best.AssetCache<UnityEngine.GameObject>.Bucket>>.Create(op.func);
                obj.OnEliminate += ev;
            }
            else if (op.op == LuaInterface.EventOp.Sub)
            {
                // A C# event can't be read from outside its declaring type, so the current
                // delegate is fetched through LuaMisc.GetEventHandler.
                System.Action<string, Best.AssetCache<UnityEngine.GameObject>.Bucket> ev = (System.Action<string, Best.AssetCache<UnityEngine.GameObject>.Bucket>)LuaInterface.LuaMisc.GetEventHandler(obj, typeof(Best.LRUCache<string, Best.AssetCache<UnityEngine.GameObject>.Bucket>), "OnEliminate");
                System.Delegate[] ds = ev.GetInvocationList();
                LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);

                // The loop walks the invocation list and removes only the first handler whose
                // LuaDelegate target holds a function equal to op.func; handlers not backed by a
                // LuaDelegate are skipped. For example, after f is added twice, one removal leaves
                // one f subscribed.
                for (int i = 0; i < ds.Length; i++)
                {
                    ev = (System.Action<string, Best.AssetCache<UnityEngine.GameObject>.Bucket>)ds[i];
                    LuaInterface.LuaDelegate ld = ev.Target as LuaInterface.LuaDelegate;

                    if (ld != null && ld.func == op.func)
                    {
                        obj.OnEliminate -= ev;
                        // The matched handler's function is released through DelayDispose after
                        // the unsubscribe, not disposed at once.
                        state.DelayDispose(ld.func);
                        break;
                    }
                }

                // The function carried by the EventObject is disposed in every Sub case, whether
                // or not a handler matched.
                op.func.Dispose();
            }

            // A setter pushes no values, so it returns 0.
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
}

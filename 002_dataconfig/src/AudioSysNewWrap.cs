/// <summary>
/// Exposes the AudioSysNew component to Lua through tolua: each static method below is a native
/// callback that reads its arguments from the Lua stack at L, checks their count and types, calls
/// the matching AudioSysNew member, and pushes any result back. Register binds these callbacks by
/// name into a Lua class whose base is MonoBehaviour, so Lua scripts reach them as methods,
/// metamethods or fields. Instance methods expect the AudioSysNew object at stack index 1, which is
/// what Lua colon syntax supplies, and their arguments follow from index 2. Each callback returns
/// how many values it pushed and turns a C# exception into a Lua error rather than letting it
/// escape into native code.
/// </summary>
public class AudioSysNewWrap
{
    /// <summary>
    /// The attribute lets this static method be handed to native Lua as a function pointer under
    /// ahead-of-time compilation such as IL2CPP; every callback in the class carries it for the
    /// same reason, and dropping it can break the binding on those platforms.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Initialize(System.IntPtr L)
    {
        try
        {
            // Only the receiver may be on the stack, so a call like AudioSysNew.Initialize()
            // without the object, or with an extra argument, fails this count check and becomes a
            // Lua error before Initialize runs.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            AudioSysNew obj = (AudioSysNew)LuaInterface.ToLua.CheckObject<AudioSysNew>(L, 1);
            obj.Initialize();
            // Zero tells Lua that nothing was pushed, so the Lua call yields no values.
            return 0;
        }
        catch(System.Exception e)
        {
            // Reports the C# exception to Lua as a Lua error, so it does not travel uncaught back
            // through the native caller.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int UnInitialize(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            AudioSysNew obj = (AudioSysNew)LuaInterface.ToLua.CheckObject<AudioSysNew>(L, 1);
            obj.UnInitialize();
            return 0;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int StopByGameObject(System.IntPtr L)
    {
        try
        {
            // Two slots are required: the receiver at index 1 and the GameObject at index 2.
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            AudioSysNew obj = (AudioSysNew)LuaInterface.ToLua.CheckObject<AudioSysNew>(L, 1);
            // The value is checked against the GameObject type, so a value of another type at
            // index 2 raises a Lua error and StopByGameObject is never reached.
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.StopByGameObject(arg0);
            return 0;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Play3DSound(System.IntPtr L)
    {
        try
        {
            // Expects the receiver, the string and the GameObject, in that order, each checked
            // before the call is made.
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            AudioSysNew obj = (AudioSysNew)LuaInterface.ToLua.CheckObject<AudioSysNew>(L, 1);
            string arg0 = LuaInterface.ToLua.CheckString(L, 2);
            UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.GameObject));
            uint o = obj.Play3DSound(arg0,arg1);
            // The uint result is pushed as a Lua number; a double holds every uint exactly, so
            // even 4294967295 reaches Lua without loss.
            LuaInterface.LuaDLL.lua_pushnumber(L, o);
            // One value was pushed, so the Lua call returns that number.
            return 1;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int SetState(System.IntPtr L)
    {
        try
        {
            // Overloads are resolved by hand here: the stack size and the Lua types at indices 2
            // and 3 pick between the numeric and the string form of SetState.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            // CheckTypes starting at index 2 tests the two values after the receiver; the numeric
            // form is tried first, so two numbers always select the uint overload.
            if (count == 3 && LuaInterface.TypeChecker.CheckTypes<uint, uint>(L, 2))
            {
                AudioSysNew obj = (AudioSysNew)LuaInterface.ToLua.CheckObject<AudioSysNew>(L, 1);
                // lua_tonumber yields a double and the cast truncates toward zero, so a Lua value
                // of 7.9 arrives as 7; the type check above already confirmed a number, so no
                // further check is done.
                uint arg0 = (uint)LuaInterface.LuaDLL.lua_tonumber(L, 2);
                uint arg1 = (uint)LuaInterface.LuaDLL.lua_tonumber(L, 3);
                obj.SetState(arg0, arg1);
                return 0;
            }
            else if (count == 3 && LuaInterface.TypeChecker.CheckTypes<string, string>(L, 2))
            {
                AudioSysNew obj = (AudioSysNew)LuaInterface.ToLua.CheckObject<AudioSysNew>(L, 1);
                string arg0 = LuaInterface.ToLua.ToString(L, 2);
                string arg1 = LuaInterface.ToLua.ToString(L, 3);
                obj.SetState(arg0, arg1);
                return 0;
            }

            // Reached when the count is not 3 or the two values match neither form, such as a
            // number followed by a string.
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: AudioSysNew.SetState");
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int StopPlayingID(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            AudioSysNew obj = (AudioSysNew)LuaInterface.ToLua.CheckObject<AudioSysNew>(L, 1);
            // luaL_checknumber raises a Lua error for a non-number, unlike lua_tonumber in the
            // overload branches, where CheckTypes had already verified the type; the same
            // truncating cast applies, so 12.5 becomes 12.
            uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.StopPlayingID(arg0);
            return 0;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int OnPlaySceneMusic(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            AudioSysNew obj = (AudioSysNew)LuaInterface.ToLua.CheckObject<AudioSysNew>(L, 1);
            obj.OnPlaySceneMusic();
            return 0;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int PlayImageSceneMusic(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            AudioSysNew obj = (AudioSysNew)LuaInterface.ToLua.CheckObject<AudioSysNew>(L, 1);
            // The uint is read and truncated the same way as in StopPlayingID before
            // PlayImageSceneMusic receives it.
            uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.PlayImageSceneMusic(arg0);
            return 0;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int RefuseSound(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            AudioSysNew obj = (AudioSysNew)LuaInterface.ToLua.CheckObject<AudioSysNew>(L, 1);
            obj.RefuseSound();
            return 0;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int AllowSound(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            AudioSysNew obj = (AudioSysNew)LuaInterface.ToLua.CheckObject<AudioSysNew>(L, 1);
            obj.AllowSound();
            return 0;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int PlaySkillSound(System.IntPtr L)
    {
        try
        {
            // Same argument layout as Play3DSound: receiver, string, then GameObject.
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            AudioSysNew obj = (AudioSysNew)LuaInterface.ToLua.CheckObject<AudioSysNew>(L, 1);
            string arg0 = LuaInterface.ToLua.CheckString(L, 2);
            UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.GameObject));
            uint o = obj.PlaySkillSound(arg0,arg1);
            // The uint result is handed back to Lua as a number, as in Play3DSound.
            LuaInterface.LuaDLL.lua_pushnumber(L, o);
            return 1;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int PlayClickSound(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            AudioSysNew obj = (AudioSysNew)LuaInterface.ToLua.CheckObject<AudioSysNew>(L, 1);
            // CheckString raises a Lua error when index 2 holds no string, so PlayClickSound is
            // not reached with a bad argument.
            string arg0 = LuaInterface.ToLua.CheckString(L, 2);
            obj.PlayClickSound(arg0);
            return 0;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int PlayUISound(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            AudioSysNew obj = (AudioSysNew)LuaInterface.ToLua.CheckObject<AudioSysNew>(L, 1);
            string arg0 = LuaInterface.ToLua.CheckString(L, 2);
            // Unlike PlayClickSound, this call's uint result is kept and pushed back to Lua.
            uint o = obj.PlayUISound(arg0);
            LuaInterface.LuaDLL.lua_pushnumber(L, o);
            return 1;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int PauseSceneMusic(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            AudioSysNew obj = (AudioSysNew)LuaInterface.ToLua.CheckObject<AudioSysNew>(L, 1);
            // The flag must be a Lua boolean at index 2; it is passed straight through to
            // PauseSceneMusic.
            bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            obj.PauseSceneMusic(arg0);
            return 0;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int PauseSoundEffect(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            AudioSysNew obj = (AudioSysNew)LuaInterface.ToLua.CheckObject<AudioSysNew>(L, 1);
            // Read the same way as in PauseSceneMusic; only the target member differs.
            bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            obj.PauseSoundEffect(arg0);
            return 0;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int UnloadBanks(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            AudioSysNew obj = (AudioSysNew)LuaInterface.ToLua.CheckObject<AudioSysNew>(L, 1);
            obj.UnloadBanks();
            return 0;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int SetSwitch(System.IntPtr L)
    {
        try
        {
            // Same hand-written dispatch as SetState, over four slots: receiver, two ids or two
            // names, then the GameObject.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            // Checks start at index 2, so they cover the two values and the GameObject; the uint
            // form is tried before the string form.
            if (count == 4 && LuaInterface.TypeChecker.CheckTypes<uint, uint, UnityEngine.GameObject>(L, 2))
            {
                AudioSysNew obj = (AudioSysNew)LuaInterface.ToLua.CheckObject<AudioSysNew>(L, 1);
                uint arg0 = (uint)LuaInterface.LuaDLL.lua_tonumber(L, 2);
                uint arg1 = (uint)LuaInterface.LuaDLL.lua_tonumber(L, 3);
                // ToObject is enough here because CheckTypes has already verified the type at
                // index 4.
                UnityEngine.GameObject arg2 = (UnityEngine.GameObject)LuaInterface.ToLua.ToObject(L, 4);
                obj.SetSwitch(arg0, arg1, arg2);
                return 0;
            }
            else if (count == 4 && LuaInterface.TypeChecker.CheckTypes<string, string, UnityEngine.GameObject>(L, 2))
            {
                AudioSysNew obj = (AudioSysNew)LuaInterface.ToLua.CheckObject<AudioSysNew>(L, 1);
                string arg0 = LuaInterface.ToLua.ToString(L, 2);
                string arg1 = LuaInterface.ToLua.ToString(L, 3);
                UnityEngine.GameObject arg2 = (UnityEngine.GameObject)LuaInterface.ToLua.ToObject(L, 4);
                obj.SetSwitch(arg0, arg1, arg2);
                return 0;
            }

            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: AudioSysNew.SetSwitch");
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int SetRTPCValue(System.IntPtr L)
    {
        try
        {
            // The two forms differ in receiver: the first calls a static SetRTPCValue with no
            // object, so its checks start at index 1, while the second takes the AudioSysNew
            // object at index 1.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            // A call like AudioSysNew.SetRTPCValue(5, 0.5, go) matches here;
            // obj:SetRTPCValue(name, 0.5) puts the object at index 1, fails this check and falls
            // to the next branch.
            if (count == 3 && LuaInterface.TypeChecker.CheckTypes<uint, float, UnityEngine.GameObject>(L, 1))
            {
                uint arg0 = (uint)LuaInterface.LuaDLL.lua_tonumber(L, 1);
                // The float cast narrows the Lua double, so precision beyond what a float holds is
                // lost.
                float arg1 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
                UnityEngine.GameObject arg2 = (UnityEngine.GameObject)LuaInterface.ToLua.ToObject(L, 3);
                AudioSysNew.SetRTPCValue(arg0, arg1, arg2);
                return 0;
            }
            else if (count == 3 && LuaInterface.TypeChecker.CheckTypes<AudioSysNew, string, float>(L, 1))
            {
                // CheckTypes already confirmed an AudioSysNew at index 1, so the unchecked
                // ToObject read is sufficient.
                AudioSysNew obj = (AudioSysNew)LuaInterface.ToLua.ToObject(L, 1);
                string arg0 = LuaInterface.ToLua.ToString(L, 2);
                float arg1 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
                obj.SetRTPCValue(arg0, arg1);
                return 0;
            }

            // Reached when three values are present but fit neither the static nor the instance
            // form, or when the count is not 3.
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: AudioSysNew.SetRTPCValue");
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int SetRTPCValueByPlayingID(System.IntPtr L)
    {
        try
        {
            // Lua passes the receiver, name, value and uint in that order, matching the C#
            // parameter order after the receiver.
            LuaInterface.ToLua.CheckArgsCount(L, 4);
            AudioSysNew obj = (AudioSysNew)LuaInterface.ToLua.CheckObject<AudioSysNew>(L, 1);
            string arg0 = LuaInterface.ToLua.CheckString(L, 2);
            float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
            // The last argument is truncated to a uint like the other numeric reads, so 3.9
            // becomes 3.
            uint arg2 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
            obj.SetRTPCValueByPlayingID(arg0,arg1,arg2);
            return 0;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int ResetRTPCValue(System.IntPtr L)
    {
        try
        {
            // Dispatch here looks only at the count; the types are then enforced by the check
            // calls, so a wrong type in the chosen branch raises a Lua error instead of reaching
            // the throw below.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            // Two slots mean the receiver and the uint, selecting the overload without a
            // GameObject.
            if (count == 2)
            {
                AudioSysNew obj = (AudioSysNew)LuaInterface.ToLua.CheckObject<AudioSysNew>(L, 1);
                uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                obj.ResetRTPCValue(arg0);
                return 0;
            }
            else if (count == 3)
            {
                AudioSysNew obj = (AudioSysNew)LuaInterface.ToLua.CheckObject<AudioSysNew>(L, 1);
                uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.GameObject));
                obj.ResetRTPCValue(arg0, arg1);
                return 0;
            }

            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: AudioSysNew.ResetRTPCValue");
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int StartProfilerCapture(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            AudioSysNew obj = (AudioSysNew)LuaInterface.ToLua.CheckObject<AudioSysNew>(L, 1);
            // The string must be present at index 2; it is passed through to StartProfilerCapture
            // unchanged.
            string arg0 = LuaInterface.ToLua.CheckString(L, 2);
            obj.StartProfilerCapture(arg0);
            return 0;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int op_Equality(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            // Both operands are read as UnityEngine.Object, so a value that is not one makes the
            // cast throw, which surfaces as a Lua error.
            UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
            // Uses Unity's overloaded equality rather than plain reference comparison, so a
            // destroyed object compares equal to null.
            bool o = arg0==arg1;
            LuaInterface.LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_AudioCmdPool(System.IntPtr L)
    {
        // o is declared outside the try so the catch can pass the receiver to the error handler
        // together with a message naming the field.
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            // The cast and field read throw when index 1 does not hold an AudioSysNew, and the
            // catch reports that as indexing AudioCmdPool on a nil value.
            System.Collections.Generic.List<AudioSysNew.audioCmd> ret = ((AudioSysNew)o).AudioCmdPool;
            LuaInterface.ToLua.PushSealed(L, ret);
            return 1;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AudioCmdPool on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_sceneMusicID(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            // Read the same way as AudioCmdPool; the uint is pushed as a number and fits exactly.
            uint ret = ((AudioSysNew)o).sceneMusicID;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneMusicID on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_printLog(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            bool ret = ((AudioSysNew)o).printLog;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index printLog on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_PrintLogInEditor(System.IntPtr L)
    {
        try
        {
            // The field is static, so no receiver is read from the stack.
            LuaInterface.LuaDLL.lua_pushboolean(L, AudioSysNew.PrintLogInEditor);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_Instance(System.IntPtr L)
    {
        try
        {
            // The cast picks the Push overload that takes a Unity object for the static Instance
            // value.
            LuaInterface.ToLua.Push(L, (UnityEngine.Object)AudioSysNew.Instance);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_AudioCmdPool(System.IntPtr L)
    {
        object o = null;

        try
        {
            // The receiver is read unchecked; a missing one makes the cast or assignment fail and
            // lands in the catch with a field-specific message.
            o = LuaInterface.ToLua.ToObject(L, 1);
            AudioSysNew obj = (AudioSysNew)o;
            // The new value at index 2 must be a List of audioCmd; any other type is rejected
            // before the field is assigned, so the old list stays in place.
            obj.AudioCmdPool = (System.Collections.Generic.List<AudioSysNew.audioCmd>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<AudioSysNew.audioCmd>));
            return 0;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AudioCmdPool on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_sceneMusicID(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AudioSysNew obj = (AudioSysNew)o;
            // The new value sits at index 2, after the receiver; a non-number raises an error
            // before the assignment, leaving sceneMusicID unchanged.
            uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.sceneMusicID = arg0;
            return 0;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneMusicID on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_printLog(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AudioSysNew obj = (AudioSysNew)o;
            // A non-boolean at index 2 is rejected before printLog is written, so the old flag is
            // kept.
            bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            obj.printLog = arg0;
            return 0;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index printLog on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_PrintLogInEditor(System.IntPtr L)
    {
        try
        {
			// The field is static, yet the value is read from index 2, the same slot the instance
			// setters use; index 1 is not consulted.
			AudioSysNew.PrintLogInEditor = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Binds every callback under its Lua name; all RegFunction and RegVar calls must fall between
    /// BeginClass and EndClass so they attach to this class.
    /// </summary>
    public static void Register(LuaInterface.LuaState L)
    {
        // Registers the Lua class for AudioSysNew with MonoBehaviour named as its base type.
        L.BeginClass(typeof(AudioSysNew), typeof(UnityEngine.MonoBehaviour), null);
        L.RegFunction("Initialize", Initialize);
        L.RegFunction("UnInitialize", UnInitialize);
        L.RegFunction("StopByGameObject", StopByGameObject);
        L.RegFunction("Play3DSound", Play3DSound);
        L.RegFunction("SetState", SetState);
        L.RegFunction("StopPlayingID", StopPlayingID);
        L.RegFunction("OnPlaySceneMusic", OnPlaySceneMusic);
        L.RegFunction("PlayImageSceneMusic", PlayImageSceneMusic);
        L.RegFunction("RefuseSound", RefuseSound);
        L.RegFunction("AllowSound", AllowSound);
        L.RegFunction("PlaySkillSound", PlaySkillSound);
        L.RegFunction("PlayClickSound", PlayClickSound);
        L.RegFunction("PlayUISound", PlayUISound);
        L.RegFunction("PauseSceneMusic", PauseSceneMusic);
        L.RegFunction("PauseSoundEffect", PauseSoundEffect);
        L.RegFunction("UnloadBanks", UnloadBanks);
        L.RegFunction("SetSwitch", SetSwitch);
        L.RegFunction("SetRTPCValue", SetRTPCValue);
        L.RegFunction("SetRTPCValueByPlayingID", SetRTPCValueByPlayingID);
        L.RegFunction("ResetRTPCValue", ResetRTPCValue);
        L.RegFunction("StartProfilerCapture", StartProfilerCapture);
        // __eq and __tostring are Lua metamethod names, so the == operator and tostring on
        // AudioSysNew values route to these callbacks.
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        // Each RegVar pairs a getter and a setter under a field name, so Lua reads and assignments
        // on that field call them.
        L.RegVar("AudioCmdPool", get_AudioCmdPool, set_AudioCmdPool);
        L.RegVar("sceneMusicID", get_sceneMusicID, set_sceneMusicID);
        L.RegVar("printLog", get_printLog, set_printLog);
        L.RegVar("PrintLogInEditor", get_PrintLogInEditor, set_PrintLogInEditor);
        // With a null setter, Instance can be read from Lua but has no setter to run on
        // assignment.
        L.RegVar("Instance", get_Instance, null);
        L.EndClass();
    }
}

/*
 * Registers UnZipEventArgs with a ToLua LuaState, so Lua can build start, update, success and
 * failure payloads, clear one, create an empty one with New, and read every property. Properties
 * are registered without setters, so Lua can read them but not assign them. Each bound function
 * checks its arguments, calls the C# member, pushes the result, and turns exceptions into Lua
 * errors.
 */
using System;
using LuaInterface;

public class UnZipEventArgsWrap
{
    public static void Register(LuaState L)
    {
        // Based on System.EventArgs, so the Lua side sees the same inheritance as C#.
        L.BeginClass(typeof(UnZipEventArgs), typeof(System.EventArgs));
        L.RegFunction("CreateStartEventArgs", CreateStartEventArgs);
        L.RegFunction("CreateUpdateEventArgs", CreateUpdateEventArgs);
        L.RegFunction("CreateSuccessEventArgs", CreateSuccessEventArgs);
        L.RegFunction("CreateFailureEventArgs", CreateFailureEventArgs);
        L.RegFunction("Clear", Clear);
        // New accepts no arguments; passing any raises a Lua error.
        L.RegFunction("New", _CreateUnZipEventArgs);
        L.RegFunction("__tostring", ToLua.op_ToString);
        L.RegVar("SerialId", get_SerialId, null);
        L.RegVar("SourceFilePath", get_SourceFilePath, null);
        L.RegVar("UnZipPath", get_UnZipPath, null);
        L.RegVar("UnZipType", get_UnZipType, null);
        L.RegVar("UnZipProgress", get_UnZipProgress, null);
        L.RegVar("ErrorMessage", get_ErrorMessage, null);
        L.RegVar("ErrorCode", get_ErrorCode, null);
        L.RegVar("UserData", get_UserData, null);
        L.EndClass();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateUnZipEventArgs(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                UnZipEventArgs eventArgs = new UnZipEventArgs();
                // The class is sealed, which matches the PushSealed call.
                ToLua.PushSealed(L, eventArgs);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnZipEventArgs.New");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int CreateStartEventArgs(IntPtr L)
    {
        try
        {
            // The factories are static, so there is no self argument: the five values are the id,
            // source path, target path, type and user data, in that order.
            ToLua.CheckArgsCount(L, 5);
            int serialId = (int)LuaDLL.luaL_checknumber(L, 1);
            string sourceFilePath = ToLua.CheckString(L, 2);
            string unZipPath = ToLua.CheckString(L, 3);
            // Numbers are cast to int, which drops any fraction: 2.7 becomes type 2.
            int unzipType = (int)LuaDLL.luaL_checknumber(L, 4);
            // The user data is read with ToVarObject rather than one of the checked readers used
            // for the other arguments.
            object userData = ToLua.ToVarObject(L, 5);
            UnZipEventArgs eventArgs = UnZipEventArgs.CreateStartEventArgs(serialId, sourceFilePath, unZipPath, unzipType, userData);
            ToLua.PushSealed(L, eventArgs);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int CreateUpdateEventArgs(IntPtr L)
    {
        try
        {
            // Six values; the fifth is progress, which is passed through without a range check.
            ToLua.CheckArgsCount(L, 6);
            int serialId = (int)LuaDLL.luaL_checknumber(L, 1);
            string sourceFilePath = ToLua.CheckString(L, 2);
            string unZipPath = ToLua.CheckString(L, 3);
            int unzipType = (int)LuaDLL.luaL_checknumber(L, 4);
            float progress = (float)LuaDLL.luaL_checknumber(L, 5);
            object userData = ToLua.ToVarObject(L, 6);
            UnZipEventArgs eventArgs = UnZipEventArgs.CreateUpdateEventArgs(serialId, sourceFilePath, unZipPath, unzipType, progress, userData);
            ToLua.PushSealed(L, eventArgs);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int CreateSuccessEventArgs(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 5);
            int serialId = (int)LuaDLL.luaL_checknumber(L, 1);
            string sourceFilePath = ToLua.CheckString(L, 2);
            string unZipPath = ToLua.CheckString(L, 3);
            int unzipType = (int)LuaDLL.luaL_checknumber(L, 4);
            object userData = ToLua.ToVarObject(L, 5);
            UnZipEventArgs eventArgs = UnZipEventArgs.CreateSuccessEventArgs(serialId, sourceFilePath, unZipPath, unzipType, userData);
            ToLua.PushSealed(L, eventArgs);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int CreateFailureEventArgs(IntPtr L)
    {
        try
        {
            // Seven values; errorCode and errorMessage sit between the type and the user data, as
            // in the C# factory.
            ToLua.CheckArgsCount(L, 7);
            int serialId = (int)LuaDLL.luaL_checknumber(L, 1);
            string sourceFilePath = ToLua.CheckString(L, 2);
            string unZipPath = ToLua.CheckString(L, 3);
            int unzipType = (int)LuaDLL.luaL_checknumber(L, 4);
            int errorCode = (int)LuaDLL.luaL_checknumber(L, 5);
            string errorMessage = ToLua.CheckString(L, 6);
            object userData = ToLua.ToVarObject(L, 7);
            UnZipEventArgs eventArgs = UnZipEventArgs.CreateFailureEventArgs(serialId, sourceFilePath, unZipPath, unzipType, errorCode, errorMessage, userData);
            ToLua.PushSealed(L, eventArgs);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Clear(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            // Takes the instance as its only argument and returns nothing to Lua.
            UnZipEventArgs eventArgs = (UnZipEventArgs)ToLua.CheckObject(L, 1, typeof(UnZipEventArgs));
            eventArgs.Clear();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_SerialId(IntPtr L)
    {
        object target = null;

        try
        {
            // The getters read argument 1 without a type check; a wrong value fails the cast and
            // is reported through toluaL_exception with a nil-index message.
            target = ToLua.ToObject(L, 1);
            UnZipEventArgs eventArgs = (UnZipEventArgs)target;
            int serialId = eventArgs.SerialId;
            LuaDLL.lua_pushinteger(L, serialId);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index SerialId on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_SourceFilePath(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            UnZipEventArgs eventArgs = (UnZipEventArgs)target;
            // A cleared or freshly created instance holds null here.
            string sourceFilePath = eventArgs.SourceFilePath;
            LuaDLL.lua_pushstring(L, sourceFilePath);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index SourceFilePath on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_UnZipPath(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            UnZipEventArgs eventArgs = (UnZipEventArgs)target;
            string unZipPath = eventArgs.UnZipPath;
            LuaDLL.lua_pushstring(L, unZipPath);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index UnZipPath on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_UnZipType(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            UnZipEventArgs eventArgs = (UnZipEventArgs)target;
            int unZipType = eventArgs.UnZipType;
            // Pushed as a Lua integer, the same type the factories read back.
            LuaDLL.lua_pushinteger(L, unZipType);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index UnZipType on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_UnZipProgress(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            UnZipEventArgs eventArgs = (UnZipEventArgs)target;
            float progress = eventArgs.UnZipProgress;
            // The float is widened to a Lua number.
            LuaDLL.lua_pushnumber(L, progress);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index UnZipProgress on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ErrorMessage(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            UnZipEventArgs eventArgs = (UnZipEventArgs)target;
            string errorMessage = eventArgs.ErrorMessage;
            // Null in start, update and success payloads, and in cleared ones.
            LuaDLL.lua_pushstring(L, errorMessage);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index ErrorMessage on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ErrorCode(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            UnZipEventArgs eventArgs = (UnZipEventArgs)target;
            int errorCode = eventArgs.ErrorCode;
            // Always 0 when the payload comes from the agents.
            LuaDLL.lua_pushinteger(L, errorCode);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index ErrorCode on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_UserData(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            UnZipEventArgs eventArgs = (UnZipEventArgs)target;
            object userData = eventArgs.UserData;
            // Pushed with the general Push because it can be any object; the agents leave it null.
            ToLua.Push(L, userData);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index UserData on a nil value");
        }
    }
}

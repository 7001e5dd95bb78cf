/*
 * Registers UnZipComponent with a ToLua LuaState, exposing agent creation, adding and removing
 * tasks, start and pause, equality, string conversion and a read-only Paused. Each bound function
 * checks its Lua arguments, calls the component, pushes any result, and turns a C# exception into
 * a Lua error through toluaL_exception.
 */
using System;
using LuaInterface;

public class UnZipComponentWrap
{
    public static void Register(LuaState L)
    {
        // Registered with MonoBehaviour as its base, so Lua reaches inherited members through that
        // base class.
        L.BeginClass(typeof(UnZipComponent), typeof(UnityEngine.MonoBehaviour));
        L.RegFunction("CreateUnZipAgent", CreateUnZipAgent);
        L.RegFunction("AddUnZipTask", AddUnZipTask);
        L.RegFunction("RemoveUnZipTask", RemoveUnZipTask);
        L.RegFunction("RemoveAllUnZipTasks", RemoveAllUnZipTasks);
        L.RegFunction("StartUnZip", StartUnZip);
        L.RegFunction("PauseUnZip", PauseUnZip);
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", ToLua.op_ToString);
        // Paused has only a getter; Lua changes it through StartUnZip and PauseUnZip.
        L.RegVar("Paused", get_Paused, null);
        L.EndClass();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int CreateUnZipAgent(IntPtr L)
    {
        try
        {
            // Argument 1 is the component (a method call with ':') and argument 2 is the agent
            // count; the int cast drops any fraction of the Lua number.
            ToLua.CheckArgsCount(L, 2);
            UnZipComponent component = (UnZipComponent)ToLua.CheckObject<UnZipComponent>(L, 1);
            int agentCount = (int)LuaDLL.luaL_checknumber(L, 2);
            component.CreateUnZipAgent(agentCount);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int AddUnZipTask(IntPtr L)
    {
        try
        {
            // The overload is chosen by stack size: 3 values call the two-path form and 5 call the
            // priority-and-clearFlag form; any other count, 4 included, raises a Lua error, so the
            // three-argument C# overload with priority is not reachable from Lua.
            int count = LuaDLL.lua_gettop(L);

            if (count == 3)
            {
                UnZipComponent component = (UnZipComponent)ToLua.CheckObject<UnZipComponent>(L, 1);
                string sourceFileName = ToLua.CheckString(L, 2);
                string unZipFilePath = ToLua.CheckString(L, 3);
                int serialId = component.AddUnZipTask(sourceFileName, unZipFilePath);
                // Returns the new serial id, which Lua later passes to RemoveUnZipTask.
                LuaDLL.lua_pushinteger(L, serialId);
                return 1;
            }
            else if (count == 5)
            {
                UnZipComponent component = (UnZipComponent)ToLua.CheckObject<UnZipComponent>(L, 1);
                string sourceFileName = ToLua.CheckString(L, 2);
                string unZipFilePath = ToLua.CheckString(L, 3);
                int priority = (int)LuaDLL.luaL_checknumber(L, 4);
                bool clearFlag = LuaDLL.luaL_checkboolean(L, 5);
                int serialId = component.AddUnZipTask(sourceFileName, unZipFilePath, priority, clearFlag);
                LuaDLL.lua_pushinteger(L, serialId);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: UnZipComponent.AddUnZipTask");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int RemoveUnZipTask(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            UnZipComponent component = (UnZipComponent)ToLua.CheckObject<UnZipComponent>(L, 1);
            // The id is cast to int like the other numbers; an id that matches no task leaves
            // everything unchanged.
            int serialId = (int)LuaDLL.luaL_checknumber(L, 2);
            component.RemoveUnZipTask(serialId);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int RemoveAllUnZipTasks(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            UnZipComponent component = (UnZipComponent)ToLua.CheckObject<UnZipComponent>(L, 1);
            component.RemoveAllUnZipTasks();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int StartUnZip(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            UnZipComponent component = (UnZipComponent)ToLua.CheckObject<UnZipComponent>(L, 1);
            component.StartUnZip();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int PauseUnZip(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            UnZipComponent component = (UnZipComponent)ToLua.CheckObject<UnZipComponent>(L, 1);
            component.PauseUnZip();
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
            // Compares as UnityEngine.Object, whose == also treats a destroyed object as equal to
            // null.
            UnityEngine.Object left = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object right = (UnityEngine.Object)ToLua.ToObject(L, 2);
            bool equal = left == right;
            LuaDLL.lua_pushboolean(L, equal);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Paused(IntPtr L)
    {
        object target = null;

        try
        {
            // ToObject does no type check; a value that is not a component fails at the cast, and
            // the exception goes to toluaL_exception together with target and a nil-index message.
            target = ToLua.ToObject(L, 1);
            UnZipComponent component = (UnZipComponent)target;
            bool paused = component.Paused;
            LuaDLL.lua_pushboolean(L, paused);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index Paused on a nil value");
        }
    }
}

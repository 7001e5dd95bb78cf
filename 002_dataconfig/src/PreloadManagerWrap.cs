/*
 * Exposes PreloadManager to Lua through ToLua. Register declares its methods, a New constructor
 * and a read-only Instance property. Each static callback checks the argument count, reads the
 * instance from slot 1 for instance methods, converts the remaining Lua values, calls the C#
 * method and returns the number of values pushed. ProcessPreloadAssetURI and GetRootNode are
 * static in C#, so their callbacks take no instance slot, and exceptions raised inside any
 * callback go to toluaL_exception as Lua errors.
 */
using System;
using LuaInterface;

public class PreloadManagerWrap
{
    public static void Register(LuaState L)
    {
        L.BeginClass(typeof(PreloadManager), typeof(System.Object), null);
        L.RegFunction("ProcessPreloadAssetURI", ProcessPreloadAssetURI);
        L.RegFunction("UnloadPreloadedAssets", UnloadPreloadedAssets);
        L.RegFunction("PreloadSyncAssets", PreloadSyncAssets);
        L.RegFunction("PreloadSceneAsset", PreloadSceneAsset);
        L.RegFunction("PreLoadSyncAllAsset", PreLoadSyncAllAsset);
        L.RegFunction("StartToLoadMonster", StartToLoadMonster);
        L.RegFunction("StopToLoadMonster", StopToLoadMonster);
        L.RegFunction("ModifyPreloadNum", ModifyPreloadNum);
        L.RegFunction("UpdateMonsterLoading", UpdateMonsterLoading);
        L.RegFunction("PreloadSyncAndAsyncAssets", PreloadSyncAndAsyncAssets);
        L.RegFunction("GetRootNode", GetRootNode);
        L.RegFunction("LoadAssetsAfterLoadingScene", LoadAssetsAfterLoadingScene);
        L.RegFunction("New", _CreatePreloadManager);
        L.RegFunction("__tostring", ToLua.op_ToString);
        // Getter only: reading Instance from Lua returns the shared singleton, creating it on the
        // first read.
        L.RegVar("Instance", get_Instance, null);
        L.EndClass();
    }

    /// <summary>
    /// New builds a separate PreloadManager, distinct from the Instance singleton, and accepts only
    /// zero arguments.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreatePreloadManager(IntPtr L)
    {
        try
        {
            if (LuaDLL.lua_gettop(L) == 0)
            {
                PreloadManager obj = new PreloadManager();
                ToLua.PushObject(L, obj);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: PreloadManager.New");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Static in C#, so the resource name is slot 1; the two out values come back to Lua as two
    /// results, the bundle name first and then the type.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ProcessPreloadAssetURI(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            string resName = ToLua.CheckString(L, 1);
            string resAssetName = null;
            Type type = null;
            PreloadManager.ProcessPreloadAssetURI(resName, out resAssetName, out type);
            LuaDLL.lua_pushstring(L, resAssetName);
            ToLua.Push(L, type);
            return 2;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnloadPreloadedAssets(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            PreloadManager obj = (PreloadManager)ToLua.CheckObject<PreloadManager>(L, 1);
            // The Lua number is truncated by the cast, so 12.9 becomes level 12.
            uint levelID = (uint)LuaDLL.luaL_checknumber(L, 2);
            obj.UnloadPreloadedAssets(levelID);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int PreloadSyncAssets(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            PreloadManager obj = (PreloadManager)ToLua.CheckObject<PreloadManager>(L, 1);
            uint levelID = (uint)LuaDLL.luaL_checknumber(L, 2);
            obj.PreloadSyncAssets(levelID);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int PreloadSceneAsset(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            PreloadManager obj = (PreloadManager)ToLua.CheckObject<PreloadManager>(L, 1);
            string sceneName = ToLua.CheckString(L, 2);
            obj.PreloadSceneAsset(sceneName);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Expects the instance, a level ID and a Lua function converted to Callback&lt;string&gt;. The
    /// function normally runs later from coroutines, but when the level has no dependencies it runs
    /// before this call returns.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int PreLoadSyncAllAsset(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            PreloadManager obj = (PreloadManager)ToLua.CheckObject<PreloadManager>(L, 1);
            uint levelID = (uint)LuaDLL.luaL_checknumber(L, 2);
            Callback<string> handle = (Callback<string>)ToLua.CheckDelegate<Callback<string>>(L, 3);
            int result = obj.PreLoadSyncAllAsset(levelID, handle);
            // Pushes the method's return value, which is always 0.
            LuaDLL.lua_pushinteger(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int StartToLoadMonster(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            PreloadManager obj = (PreloadManager)ToLua.CheckObject<PreloadManager>(L, 1);
            obj.StartToLoadMonster();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int StopToLoadMonster(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            PreloadManager obj = (PreloadManager)ToLua.CheckObject<PreloadManager>(L, 1);
            obj.StopToLoadMonster();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ModifyPreloadNum(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            PreloadManager obj = (PreloadManager)ToLua.CheckObject<PreloadManager>(L, 1);
            // The Lua number is truncated to int before being forwarded.
            int num = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.ModifyPreloadNum(num);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UpdateMonsterLoading(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            PreloadManager obj = (PreloadManager)ToLua.CheckObject<PreloadManager>(L, 1);
            obj.UpdateMonsterLoading();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The PreloadResult in slot 3 is passed by ref and pushed back as the only result; the method
    /// fills it without reassigning it, so Lua gets back the same object.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int PreloadSyncAndAsyncAssets(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            PreloadManager obj = (PreloadManager)ToLua.CheckObject<PreloadManager>(L, 1);
            uint levelID = (uint)LuaDLL.luaL_checknumber(L, 2);
            PreloadResult preloadResult = (PreloadResult)ToLua.CheckObject<PreloadResult>(L, 3);
            obj.PreloadSyncAndAsyncAssets(levelID, ref preloadResult);
            ToLua.PushObject(L, preloadResult);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetRootNode(IntPtr L)
    {
        try
        {
            // Zero arguments, since GetRootNode is static; the GameObject is pushed with
            // PushSealed.
            ToLua.CheckArgsCount(L, 0);
            UnityEngine.GameObject rootNode = PreloadManager.GetRootNode();
            ToLua.PushSealed(L, rootNode);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int LoadAssetsAfterLoadingScene(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            PreloadManager obj = (PreloadManager)ToLua.CheckObject<PreloadManager>(L, 1);
            obj.LoadAssetsAfterLoadingScene();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Instance(IntPtr L)
    {
        try
        {
            // No argument check is done; the getter pushes the singleton whatever the stack holds.
            ToLua.PushObject(L, PreloadManager.Instance);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}

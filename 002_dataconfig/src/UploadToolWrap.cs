/*
 * Registers the static UploadTool with a ToLua LuaState: adding and clearing queued paths,
 * uploading, compressing, a New constructor, and getters and setters for its three static fields.
 * The static functions take no self argument, so argument counts match the C# parameters, while
 * the setters read their value from index 2. Exceptions come back to Lua as errors through
 * toluaL_exception.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class UploadToolWrap
{
    public static void Register(LuaState L)
    {
        // The base type is object, since UploadTool derives from nothing else.
        L.BeginClass(typeof(UploadTool), typeof(object));
        L.RegFunction("AddNeedUploadFile", AddNeedUploadFile);
        L.RegFunction("ClearUploadFile", ClearUploadFile);
        L.RegFunction("UploadFile", UploadFile);
        L.RegFunction("CompressFile", CompressFile);
        L.RegFunction("New", _CreateUploadTool);
        L.RegFunction("__tostring", ToLua.op_ToString);
        L.RegVar("uploadPathPrefix", get_uploadPathPrefix, set_uploadPathPrefix);
        L.RegVar("fullZipFilePath", get_fullZipFilePath, set_fullZipFilePath);
        L.RegVar("needUploadFileList", get_needUploadFileList, set_needUploadFileList);
        L.EndClass();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateUploadTool(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                UploadTool tool = new UploadTool();
                // New builds an instance, although every member bound here is static.
                ToLua.PushObject(L, tool);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UploadTool.New");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int AddNeedUploadFile(IntPtr L)
    {
        try
        {
            // One argument, the path; a call with ':' adds the class as an extra argument and
            // fails the count check.
            ToLua.CheckArgsCount(L, 1);
            string path = ToLua.CheckString(L, 1);
            UploadTool.AddNeedUploadFile(path);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ClearUploadFile(IntPtr L)
    {
        try
        {
            // Zero arguments are expected, so a call with ':' fails the check.
            ToLua.CheckArgsCount(L, 0);
            UploadTool.ClearUploadFile();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UploadFile(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            string filePath = ToLua.CheckString(L, 1);
            string url = ToLua.CheckString(L, 2);
            string result = UploadTool.UploadFile(filePath, url);
            // The result is pushed as a string; it is null when the upload call reported false.
            LuaDLL.lua_pushstring(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int CompressFile(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 0);
            // Errors such as an invalid fullZipFilePath throw and come back as Lua errors; a
            // completed run always pushes true.
            bool result = UploadTool.CompressFile();
            LuaDLL.lua_pushboolean(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_uploadPathPrefix(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushstring(L, UploadTool.uploadPathPrefix);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_fullZipFilePath(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushstring(L, UploadTool.fullZipFilePath);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_needUploadFileList(IntPtr L)
    {
        try
        {
            // Pushes the list object itself, so changes Lua makes to it change the queue that
            // CompressFile reads.
            ToLua.PushSealed(L, UploadTool.needUploadFileList);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_uploadPathPrefix(IntPtr L)
    {
        try
        {
            // The setters read index 2 because index 1 holds the object being assigned into.
            string prefix = ToLua.CheckString(L, 2);
            UploadTool.uploadPathPrefix = prefix;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_fullZipFilePath(IntPtr L)
    {
        try
        {
            string zipPath = ToLua.CheckString(L, 2);
            UploadTool.fullZipFilePath = zipPath;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_needUploadFileList(IntPtr L)
    {
        try
        {
            // Replaces the list object itself; paths queued in the old list are no longer seen by
            // CompressFile.
            List<string> fileList = (List<string>)ToLua.CheckObject(L, 2, typeof(List<string>));
            UploadTool.needUploadFileList = fileList;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}

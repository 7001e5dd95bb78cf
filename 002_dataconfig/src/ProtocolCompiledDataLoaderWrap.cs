/*
 * Registers ProtocolCompiledDataLoader with ToLua. Both functions are static, so their callbacks
 * take no instance slot, check an exact argument count and return exceptions as Lua errors through
 * toluaL_exception.
 */
using System;
using LuaInterface;

public class ProtocolCompiledDataLoaderWrap
{
    public static void Register(LuaState L)
    {
        L.BeginClass(typeof(ProtocolCompiledDataLoader), typeof(System.Object), null);
        L.RegFunction("ReadCompiledProtocolsFileForLua", ReadCompiledProtocolsFileForLua);
        L.RegFunction("Clear", Clear);
        L.RegFunction("New", _CreateProtocolCompiledDataLoader);
        L.RegFunction("__tostring", ToLua.op_ToString);
        L.EndClass();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateProtocolCompiledDataLoader(IntPtr L)
    {
        try
        {
            // New accepts only zero arguments; every registered function is static, so the
            // instance is not needed to call them.
            if (LuaDLL.lua_gettop(L) == 0)
            {
                ProtocolCompiledDataLoader obj = new ProtocolCompiledDataLoader();
                ToLua.PushObject(L, obj);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ProtocolCompiledDataLoader.New");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ReadCompiledProtocolsFileForLua(IntPtr L)
    {
        try
        {
            // Exactly one argument, the file name; the bytes come back to Lua as a single
            // LuaByteBuffer result.
            ToLua.CheckArgsCount(L, 1);
            string filename = ToLua.CheckString(L, 1);
            LuaByteBuffer buffer = ProtocolCompiledDataLoader.ReadCompiledProtocolsFileForLua(filename);
            ToLua.Push(L, buffer);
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
            // Clear takes no arguments and pushes nothing.
            ToLua.CheckArgsCount(L, 0);
            ProtocolCompiledDataLoader.Clear();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}

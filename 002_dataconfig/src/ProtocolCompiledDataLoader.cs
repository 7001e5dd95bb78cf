/*
 * Static helpers that hand a compiled protocol file's bytes to Lua as a LuaByteBuffer and that
 * clear Protocols.DirectoryBasedCompiledProtocol.
 */
using UnityEngine;
using LuaInterface;
using Protocols;


/// 此脚本用于读取静态编译的protocol数据

public class ProtocolCompiledDataLoader
{
    public static LuaByteBuffer ReadCompiledProtocolsFileForLua(string filename)
    {
        return new LuaByteBuffer(Protocols.DirectoryBasedCompiledProtocol.ReadFileBytes(filename));
    }

    public static void Clear()
    {
        Protocols.DirectoryBasedCompiledProtocol.Clear();
    }
}

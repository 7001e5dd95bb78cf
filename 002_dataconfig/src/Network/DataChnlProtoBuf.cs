/*
 * Declares the channel callback delegates and the numbered kinds of server channel.
 */
using System.IO;
using System.Net.Sockets;
using NS_LOGGER;
using LuaInterface;

namespace Network
{
    /// <summary>
    /// Same parameters as DelegateOnChnlClose but a separate type, so an instance of one can't be
    /// passed where the other is expected.
    /// </summary>
    public delegate void DelegateChnlClose(int errcode);

    public delegate void DelegateOnChnlClose(int errcode);

    public delegate void DelegateOnChnlConnect(bool bSucc, int errcode, MemoryStream recvData);

    /// <summary>
    /// The Lua-facing connect callback. It takes a LuaByteBuffer and a reConnect flag, where
    /// DelegateOnChnlConnect takes a MemoryStream.
    /// </summary>
    public delegate void DelegateOnDatachnlConnect(bool bSucc, int errcode, LuaByteBuffer recvData, bool reConnect);

    //服务端通讯通道类型
    public enum DataChnlType
    {
        DEFAULT     = 0,
        GAME		= 1,
        SOCIAL		= 2,
        PLAT		= 3,
        VERSION		= 4,
    }
}

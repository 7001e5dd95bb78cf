/*
 * Declares one server channel: connect, configure encryption and compression, send with or without
 * a reply callback from C# streams or Lua buffers, and register broadcast, close and connect
 * handlers.
 */
using System.IO;
using LuaInterface;
using NS_LOGGER;

namespace Network
{
    public interface IDataChnl
    {
        bool Connect(string srv, int port);
        void Disconnect();
        void Destroy();

        void SetLoginReq(uint cmdID, byte[] buf);

        void SetNetAlive(INetAlive alive);
        void EnabledEncrypt(bool b);
        void SetCompressSize(uint compressSize);
        void SetSecretKey(byte[] buf);

        /// <summary>
        /// retrytime defaults to 0 and timeout to 10f. SendMsgNoRes below takes no callback and
        /// returns nothing.
        /// </summary>
        uint SendMsg(uint cmdID, MemoryStream pbMemoryStream, CMsgDelegate callback, int retrytime = 0, float timeout = 10f);
        void SendMsgNoRes(uint cmdID, MemoryStream pbMemoryStream);

        /// <summary>
        /// Unlike SendMsg, takes no callback even though it returns a uint.
        /// </summary>
        uint SendMsgFromLua(uint cmdID, LuaByteBuffer luaStringBuffer, int retrytime = 0, float timeout = 10f);
        void SendMsgFromLuaNoRes(uint cmdID, LuaByteBuffer luaStringBuffer);


        /// <summary>
        /// Broadcast handlers are added and removed per cmdID with a CMsgDelegate.
        /// </summary>
        void AddBroadcastEventHander(uint cmdID, CMsgDelegate callback);
        void RemoveBroadcastEventHander(uint cmdID, CMsgDelegate callback);


        /// <summary>
        /// Takes DelegateOnChnlClose, not the same-shaped DelegateChnlClose that INetAlive uses.
        /// </summary>
        void AddCloseEventHander(DelegateOnChnlClose callback);
        void RemoveCloseEventHander(DelegateOnChnlClose callback);

        void AddConnectEventHander(DelegateOnDatachnlConnect callback);
        void RemoveConnectEventHander(DelegateOnDatachnlConnect callback);

        uint GetCurSrvSysTime();
        int GetNetState();
    }
}

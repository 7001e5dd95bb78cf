/*
 * Defines the reply delegate, the public message result codes, and channel status enums that are
 * internal, so only this assembly can use them.
 */
using System.IO;
using NS_LOGGER;
using UnityEngine;

namespace Network
{
    public delegate void CMsgDelegate(uint cmdID, CMsgResult result, MemoryStream RecvMsg, MemoryStream SendMsg);//上层回调处理函数为这个类型

    public enum CMsgResult
    {
        NoError = 0,
        NetworkError,
        InternalError,  // 内部错误,发送消息前就有的原因
        MsgTimeOut,     // 消息发送超时核实
        MsgChnlClose,   // 消息通道连接已断开

        NetworkNoRes,    //设备网络未连接

        // Names callers give the success result.
        SUCCESS = NoError,
        /// <summary>
        /// SUCCESS, CMR_SUCCESS and RES_SUCC all equal NoError (0), so any of them tests for
        /// success. Two of them can't both be case labels in one switch.
        /// </summary>
        CMR_SUCCESS = NoError,
        RES_SUCC = NoError,
    }

    internal enum EChnlError
    {
        ceNoError = 0,
        ceConnect,
        ceBroken,
    }

    internal enum EChnlCloseResult
    {
        crLostConnect = 0,  // 收取到服务器的关闭包
        crBeClose,          // 收/发 消息的过程中遇到错误，导致通道关闭.            
        crConnectException, // 连接失败
    }

    internal enum ENetStatus
    {
        /// <summary>
        /// csUnknown is -1, so csStarting is 0, and csStarting is the value an unset ENetStatus
        /// field holds.
        /// </summary>
        csUnknown = -1,     // 未知状态(正常情况下无这个状态，程序处理错误才会出现)
        csStarting,         // 启动线程(连接还没有开始)
        csConnecting,       // 正在连接
        csConnected,
        csClosed
    }
}

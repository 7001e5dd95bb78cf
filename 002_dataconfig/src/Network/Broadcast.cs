/*
 * Routes incoming server messages by command ID to C# handlers and then to a Lua socket function.
 * Each command ID holds one multicast CMsgDelegate. The add and remove methods edit that entry,
 * and ClearAll drops every entry. DispatchMsg runs the C# handler for a CmdPack, records the
 * payload while GameRecorder is recording, and always forwards the bytes to the Lua function
 * chosen by dataChnlType. DispatchMsgForCSharp replays saved messages to C# handlers only.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Framework;
using LuaInterface;

namespace Network
{
    public class Broadcast
    {
        /// <summary>
        /// A key exists only while at least one callback is attached, because removal deletes the
        /// entry once its combined delegate becomes null.
        /// </summary>
        Dictionary<UInt32, CMsgDelegate> m_MsgBrocastMap = new Dictionary<UInt32, CMsgDelegate>();

        DataChnlType m_dataChnlType;

        public DataChnlType dataChnlType
        {
            get { return m_dataChnlType; }
            set { m_dataChnlType = value; }
        }

        public void AddBroadcastEventHander(uint cmdID, CMsgDelegate callback)
        {
            if (callback == null)
            {
                return;
            }

            // Removing before adding stops a callback from being registered twice. Adding A twice
            // still invokes A once per dispatch, and A moves to the end of the invocation order.
            if (m_MsgBrocastMap.ContainsKey(cmdID))
            {
                m_MsgBrocastMap[cmdID] -= callback;
                m_MsgBrocastMap[cmdID] += callback;
            }
            else
            {
                m_MsgBrocastMap[cmdID] = callback;
            }

            if (RunMode.Instance.LogNetwork)
            {
                String strdebug = "AddBroadcastEventHander" + cmdID + "callback=" + callback;
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    // Logs only when network logging is on and the build is not a release build;
                    // every log in this class uses the same double check.
                    Debugger.Log(strdebug);
                }
            }
        }
        public void ClearAll()
        {
            if (m_MsgBrocastMap != null)
            {
                m_MsgBrocastMap.Clear();
            }
        }

        public void RemoveBroadcastEventHander(uint cmdID, CMsgDelegate callback)
        {
            if (callback == null)
            {
                return;
            }

            String strlog = "";
            if (!m_MsgBrocastMap.ContainsKey(cmdID))
            {
                if (RunMode.Instance.LogNetwork)
                {
                    strlog = "RemoveBroadcastEventHander null" + cmdID + "callback=" + callback;
                    if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                    {
                        Debugger.Log(strlog);
                    }
                }
                return;
            }
            m_MsgBrocastMap[cmdID] -= callback;

            if (m_MsgBrocastMap[cmdID] == null)
                m_MsgBrocastMap.Remove(cmdID);

            if (RunMode.Instance.LogNetwork)
            {
                strlog = "RemoveBroadcastEventHander" + cmdID + "callback=" + callback;
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    Debugger.Log(strlog);
                }
            }
        }

        /// <summary>
        /// Returns true only when a handler is registered for msg.cmdID. The handler gets NoError
        /// and a null last argument, and nothing is sent to Lua or recorded.
        /// </summary>
        public bool DispatchMsgForCSharp(MsgInfoForSaveWrapper msg)
        {

            CMsgDelegate callback = null;
            if (m_MsgBrocastMap.TryGetValue(msg.cmdID, out callback) && callback != null)
            {
                callback(msg.cmdID, CMsgResult.NoError, msg.data, null);
                return true;
            }


            return false;
        }

        /// <summary>
        /// The order matters: C# handlers run first, then the payload is recorded, then Lua
        /// receives it. Lua is called whether or not any C# handler exists.
        /// </summary>
        public void DispatchMsg(CmdPack cmdPack)
        {
            UInt32 cmdid = cmdPack.cmdID;
            UInt32 msgSeqId = cmdPack.NotifyMsgSeqID;
            CMsgDelegate callback = null;
            if (m_MsgBrocastMap.TryGetValue(cmdid, out callback) && callback != null)
            {
                callback(cmdid, CMsgResult.NoError, cmdPack.msBuf, null);
            }

            if (Network.GameRecorder.IsRecording)
            {
                Network.GameRecorder.SaveData(cmdid, cmdPack.msBuf);
            }

            {
                // Rewinds msBuf, which C# handlers may have advanced by reading it.
                cmdPack.msBuf.Position = 0;
                LuaFunction onSocketEvent = DataChnl.GetOnSocket(dataChnlType);
                if (onSocketEvent != null)
                {
                    onSocketEvent.BeginPCall();
                    onSocketEvent.Push(cmdid);
                    onSocketEvent.Push(0); // 错误码在这里
                    onSocketEvent.Push(msgSeqId);
                    // GetBuffer returns the whole backing array, so the explicit Length limits Lua
                    // to the bytes actually written.
                    onSocketEvent.PushByteBuffer(cmdPack.msBuf.GetBuffer(), (int)cmdPack.msBuf.Length);
                    onSocketEvent.PCall();
                    onSocketEvent.EndPCall();
                }
            }
        }
    }
}

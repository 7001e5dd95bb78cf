/*
 * CmdPack carries one message's command id, sequence number, notify sequence id and body stream,
 * and CmdPackPool recycles them under a lock. PackCodec.PackData builds an outgoing frame from a
 * one-byte header length, the serialized header and the body. It optionally encrypts that frame,
 * wraps it through ByteBuffer with a flag word and copies the result into a pooled stream. On
 * receipt, DecryptDecompressData undoes encryption according to the flag word, and FillCmdPackData
 * parses the header into a CmdPack. PackCodec also tracks server time as a set timestamp plus the
 * local seconds elapsed since it was set.
 */
using Best;
using LuaInterface;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

namespace Network
{
    public class CmdPack
    {
        public uint cmdID;
        public uint seqNO;
        public uint NotifyMsgSeqID;
        public MemoryStream msBuf;

        public CmdPack(){}
        public CmdPack(uint cID, uint sNO, MemoryStream buffer, uint uNotifySeqID)
        {
            Set(cID,sNO,buffer, uNotifySeqID);
        }
        public void Set(uint cID, uint sNO, MemoryStream buffer, uint uNotifySeqID)
        {
            cmdID = cID;
            seqNO = sNO;
            msBuf = buffer;
            NotifyMsgSeqID = uNotifySeqID;
        }
        public void Reset()
        {
            cmdID = 0;
            seqNO = 0;
            NotifyMsgSeqID = 0;
            msBuf = null;
        }
    }

    /// <summary>
    /// Reuses packs from the front of the list; useCmdPackNum counts packs handed out and not yet
    /// recycled.
    /// </summary>
    public class CmdPackPool
    {
        public static List<CmdPack> CmdPackPoolList = new List<CmdPack>();
        private static int useCmdPackNum = 0;
        public static CmdPack GetCmdPack()
        {
            lock (CmdPackPoolList)
            {
                CmdPack cmdPack = null;
                if (CmdPackPoolList != null && CmdPackPoolList.Count > 0)
                {
                    cmdPack = CmdPackPoolList[0];
                    CmdPackPoolList.RemoveAt(0);
                }
                else
                {
                    cmdPack = new CmdPack();
                }

                useCmdPackNum++;
                return cmdPack;
            }
        }

        /// <summary>
        /// Reset clears the body reference before the pack re-enters the pool.
        /// </summary>
        public static void Recycle(CmdPack cmdPack)
        {
            lock (CmdPackPoolList)
            {
                useCmdPackNum--;
                cmdPack.Reset();
                CmdPackPoolList.Add(cmdPack);
            }
        }
    }

    /// <summary>
    /// A single header object and a single ByteBuffer are reused for every call, so packing and
    /// parsing share state.
    /// </summary>
    public class PackCodec
    {
        private Encryption m_encryption;
        private bool m_bEncrypt = false;
        
        //服务器时间
        System.DateTime startBaseDateTime;
        uint m_srvTimeStamp = 0;
        uint m_srvSetTime = 0;
        const int COMPRESS_SIZE = 1024;
        uint m_uCompressSize;
        /// <summary>
        /// The setter stores the server value together with the local seconds since 1970 at that
        /// moment, and the getter adds the local seconds elapsed since then. For example, set to
        /// 1000 when the local count is 500, it reads 1030 thirty seconds later.
        /// </summary>
        public uint srvTimeStamp
        {
            get
            {
                System.TimeSpan diff = System.DateTime.Now -startBaseDateTime;
                uint curTime = (uint)(diff.TotalSeconds);
                return m_srvTimeStamp + curTime - m_srvSetTime;
            }
            set
            {
                System.TimeSpan diff = System.DateTime.Now - startBaseDateTime;
                m_srvSetTime = (uint)(diff.TotalSeconds);
                m_srvTimeStamp = value;
            }
        }
        cs.CSPkgHead m_csPkgHead = new cs.CSPkgHead();
        byte[] headLength = new byte[1];


        /// <summary>
        /// m_bEncrypt is still false at this point, so no Encryption object is created here;
        /// EnabledEncrypt(true) creates it.
        /// </summary>
        public PackCodec()
        {
            if(m_bEncrypt)
            {
                m_encryption = new Encryption();
            }
            startBaseDateTime = System.DateTime.Parse("1970-1-1");
        }

        public void SetCompressSize(uint compressSize)
        {
            m_uCompressSize = compressSize;
        }

        /// <summary>
        /// The key is taken only when encryption is already enabled, so EnabledEncrypt(true) must
        /// come first.
        /// </summary>
        public void SetSecretKey(byte[] key)
        {
            if(m_bEncrypt)
            {
                if(m_encryption == null)
                {
                    m_encryption = new Encryption();
                }
                m_encryption.SetSecretKey(key);
            }
        }

        public void EnabledEncrypt(bool b)
        {
            m_bEncrypt = b;
            if (m_bEncrypt && m_encryption==null)
            {
                m_encryption = new Encryption();
            }
        }

        /// <summary>
        /// The flag word keeps the compress type in bits 4 to 7 and the encrypt type in bits 0 to
        /// 3. For example, SetCompressType(0x03, 2) gives 0x23, and GetCompressType(0x23) gives 2.
        /// </summary>
        uint SetCompressType(uint value, uint type)
        {
            type = type & 0xF; 
            type <<= 4;
            value = (value & 0xFFFFFF0F) + type;
            return value;
        }
        uint GetCompressType(uint value)
        {
            value = value & 0xF0;
            value >>= 4;
            return value;
        }

        /// <summary>
        /// Replaces only the low four bits; for example, SetEncryptType(0x20, 1) gives 0x21.
        /// </summary>
        uint SetEncryptType(uint value, uint type)
        {
            type = type & 0xF;
            value = (value & 0xFFFFFFF0) + type;
            return value;
        }
        uint GetEncryptType(uint value)
        {
            value = value & 0xF;
            return value;
        }

        //在MainThread里调用
        ByteBuffer byteBuffer = new ByteBuffer();
        CompressTool mCompressTool = new CompressTool();
        /// <summary>
        /// The returned stream comes from the main-thread pool and belongs to the caller; the
        /// temporary header and frame streams go back to the pool before the method returns.
        /// </summary>
        public MemoryStream PackData(CmdPack cmdPack, bool needRes)
        {
            cs.CSPkgHead headData = PackHeader(cmdPack.cmdID, cmdPack.seqNO);
            var bodyData = cmdPack.msBuf;
            uint nExpand = 0;

            if (cmdPack.NotifyMsgSeqID != 0)
            {
                headData.NotifyMsgSeqID = cmdPack.NotifyMsgSeqID;
            }

            // When SetCompressSize was never called, the threshold falls back to 1024.
            if (m_uCompressSize == 0)
            {
                m_uCompressSize = COMPRESS_SIZE;
            }
            MemoryStream resultMs = null;
            bool isDataNeedChange = false;
            resultMs = bodyData;
            MemoryStream headbuff = MemoryStreamPool.MainThreadMsPool.New();
            cs.CSPkgHead.Serialize(headbuff, headData);
            MemoryStream sendMS = MemoryStreamPool.MainThreadMsPool.New();
            // The header length is written as one byte, so the serialized header has to stay
            // within 255 bytes.
            headLength[0] = (byte)(headbuff.Length);
            sendMS.Position = 0;
            sendMS.Write(headLength, 0, 1);
            sendMS.Write(headbuff.GetBuffer(), 0, (int)headbuff.Length);
            sendMS.Write(resultMs.GetBuffer(), 0, (int)resultMs.Length);
            MemoryStream EncryResultMs = null;
            bool EncryNeedChange = false;
            // Encryption runs only when it is enabled, an Encryption object exists and the frame
            // is not empty; it also sets the encrypt bits of the flag word.
            if (m_encryption != null && sendMS.Length > 0 && m_bEncrypt)
            {
                nExpand = SetEncryptType(nExpand, (uint)EEncryptType.Encrypt);
                EncryResultMs = m_encryption.EncryptExt(sendMS);
                EncryNeedChange = true;
            }
            else
            {
                EncryResultMs = sendMS;
            }
            byteBuffer.WriteNetBytesExt(EncryResultMs, (int)nExpand);
            MemoryStream resBuff = MemoryStreamPool.MainThreadMsPool.New();
            var resultByte = byteBuffer.GetStream();
            resBuff.Write(resultByte.GetBuffer(), 0, (int)resultByte.Length);
            byteBuffer.Clear();

            MemoryStreamPool.MainThreadMsPool.Delete(headbuff, false, false);

            // When a response is expected, the body stays out of the pool so that MsgInfo.Resend
            // can pack it again.
            if (!needRes)
            {
                MemoryStreamPool.MainThreadMsPool.Delete(bodyData, false, false);
            }
            if (isDataNeedChange)
            {
                MemoryStreamPool.MainThreadMsPool.Delete(resultMs, false, false);
            }
            // Delete ignores streams that this pool did not issue, so handing back the encryption
            // output is harmless either way.
            if (EncryNeedChange)
            {
                MemoryStreamPool.MainThreadMsPool.Delete(EncryResultMs, false, false);
            }
            if (RunMode.Instance.LogNetwork && RunMode.Instance.IsShowLog(cmdPack.cmdID)
                && !BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                // The log reads sendMS before the next line returns it to the pool.
                Debugger.Log("PackData send:cmdid=" + cmdPack.cmdID + ",seqNo=" + cmdPack.seqNO + ";send bit=" + System.BitConverter.ToString(sendMS.ToArray()));
            }
            MemoryStreamPool.MainThreadMsPool.Delete(sendMS, false, false);

            return resBuff;
        }
        #region packdata
        /// <summary>
        /// Zeroing NotifyMsgSeqID stops a value from the previous message carrying over in the
        /// shared header; PackData sets it again when the pack has one.
        /// </summary>
        cs.CSPkgHead PackHeader(uint cmdID, uint nSeqId)
        {
            m_csPkgHead.CmdID = cmdID;
            m_csPkgHead.MsgSeqID = nSeqId;
            m_csPkgHead.NotifyMsgSeqID = 0;
            return m_csPkgHead;
        }
        #endregion

        /// <summary>
        /// Rewinds both streams, clears the shared header so that fields missing from the data do
        /// not keep old values, and attaches the body stream itself rather than a copy.
        /// </summary>
        public bool FillCmdPackData( MemoryStream pHeadData, MemoryStream pBodyData, CmdPack cmdPack)
		{
            pHeadData.Position = 0;
            pBodyData.Position = 0;

            if (m_csPkgHead == null)
            {
                return false;
            }
            m_csPkgHead.Clear();

            cs.CSPkgHead.Deserialize(pHeadData, m_csPkgHead);
            cmdPack.cmdID = m_csPkgHead.CmdID;
            cmdPack.seqNO = m_csPkgHead.MsgSeqID;
            cmdPack.msBuf = pBodyData;
            cmdPack.NotifyMsgSeqID = m_csPkgHead.NotifyMsgSeqID;

            return true;
		}

        //解密编码
        public MemoryStream DecryptDecompressData(MemoryStream sourceMS, uint type)
        {
            MemoryStream resultMs = null;
            if (GetEncryptType(type) == (uint)EEncryptType.Encrypt)
            {
                if (m_encryption != null)
                {
                    resultMs = m_encryption.DecryptExt(sourceMS);
                    MemoryStreamPool.RecvThreadMsPool.Delete(sourceMS, false, false);
                }
                else
                {
                    Debug.LogError("加密类为空 服务器要求加密 找casey");
                }
            }
            else
            {
                resultMs = sourceMS;
            }
            return resultMs;
        }
    }
}

/*
 * Holds one queued network message until it is processed: either a request/response (a MsgInfo
 * plus the received buffer) or a packet for broadcast dispatch. Set stores the type and MsgInfo
 * and copies the packet fields into this object's own CmdPack. HandleMsg then runs the branch for
 * that type and always ends with Clear, so the instance can be recovered to a pool and reused.
 */
using System;
using LuaInterface;
using Network;

public class DCLMsg
{
    DCL_MSG_TYPE msgType;
    //REQ_RES_PACK
    public MsgInfo mMsgInfo;
    //DISPATCH_PACK
    public CmdPack GetCmdPack()
    {
        return mCmdPack;
    }
    /// <summary>
    /// Created once per DCLMsg and refilled by Set, so the caller's CmdPack instance is not kept.
    /// </summary>
    CmdPack mCmdPack = new CmdPack();

    //Schema
    public int cacheLen;

    public DCLMsg()
    {

    }

    public void Set(DCL_MSG_TYPE type, MsgInfo info, CmdPack cmdPack)
    {
        msgType = type;
        mMsgInfo = info;
        mCmdPack.Set(cmdPack.cmdID, cmdPack.seqNO, cmdPack.msBuf, cmdPack.NotifyMsgSeqID);
    }

    public void HandleMsg(Broadcast broadcastHelper)
    {
        switch (msgType)
        {
            case DCL_MSG_TYPE.REQ_RES:
                DoReqResPack(broadcastHelper.dataChnlType);
                break;

            case DCL_MSG_TYPE.DISPATHCH:
                DoDispathchPack(broadcastHelper);
                break;
            default:
                break;
        }
        // Runs for every type, including NONE, so a recovered object keeps no MsgInfo reference.
        Clear();
    }

    private void DoReqResPack(DataChnlType dataChnlType)//接收消息
    {
        if (mMsgInfo != null && mCmdPack != null)
        {
            try
            {
                mMsgInfo.HandleCallBack(mCmdPack.msBuf, dataChnlType);
                // Reached only if the callback does not throw; on an exception the receive buffer
                // is not returned here.
                MemoryStreamPool.RecvThreadMsPool.Delete(mCmdPack.msBuf);//接受线程池回收
            }
            catch (Exception e)
            {
                Debugger.LogError("这个协议报错了：" + mCmdPack.cmdID + ",报错详情看下面\n" + e + "\n=====================无用错误信息=================================");
            }
            finally
            {
                MemoryStreamPool.MainThreadMsPool.Delete(mMsgInfo.Msg);//MessageCenter中Delete中会先发逻辑随后delete，所以这里是可以同时多处理
                // A MsgInfo with CmdId 1003 is not returned to MsgInfoPool; every other one is,
                // even after an exception.
                if (mMsgInfo.CmdId != 1003u)
                {
                    MsgInfoPool.Delete(mMsgInfo);
                }
            }
        }
    }

    private void DoDispathchPack(Broadcast broadcastHelper)
    {
        try
        {
            broadcastHelper.DispatchMsg(mCmdPack);
            MemoryStreamPool.RecvThreadMsPool.Delete(mCmdPack.msBuf);//接受线程池回收
        }
        catch (Exception e)
        {
            Debugger.LogError("这个协议报错了：" + mCmdPack.cmdID + ",报错详情看下面\n" + e + "\n========================无用错误信息==============================");
        }
    }

    private void Clear()
    {
        msgType = DCL_MSG_TYPE.NONE;

        mMsgInfo = null;
        mCmdPack.Reset();
    }
}

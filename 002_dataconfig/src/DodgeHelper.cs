/*
 * Sends the dodge request (command 2476) for a jump point and, once the reply arrives, switches
 * the hero into the dodge behaviour state. A lazily created singleton keeps the last point index,
 * the hero of the pending call and one reused request object, so SendExitDodgeMsg sends the index
 * from the last SendDodgeMsg. Outside network play, the reply handler is called directly with no
 * error.
 */
using System;
using System.IO;
using UnityEngine;

using Network;
using Utility;
using NS_Actor;
using cs;

public class DodgeHelper
{
    uint Index;
    NS_Actor.IActor mHero;
    public static DodgeHelper Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = new DodgeHelper();
            }
            return s_instance;
        }
    }

    static DodgeHelper s_instance;

    public void SendDodgeMsg(uint index, uint option, IActor hero)
    {
        Index = index;
		mHero = hero;
        req.QingkungID = index;
        req.Option = option;

        // The get-off message goes to the Lua side when the hero is not flagged as a rider but
        // still has a ride actor and a nonzero rider ID. This happens before the request is
        // serialized.
        if (mHero != null && !mHero.IsRider && mHero.rideActor != null && mHero.GetActorData().riderID != 0)
        {
            LuaInterface.LuaNotifier.Instance.dispatchCmd<NS_Actor.IActor>("MSG_GET_OFF_RIDE_NEED_SEND_SER", hero);
        }

        MemoryStream stream = MemoryStreamPool.MainThreadMsPool.New("");
        CSQingkungReq.Serialize(stream, req);
        if (Framework.GameKernel.IsInNetLevel())
            NetEngine.Instance.GetGameChnl().SendMsg(2476u, stream, CastSkillRes);
        else
        {
            CastSkillRes(2476u, CMsgResult.NoError, null, null);
        }
    }

    /// <summary>
    /// Replies for other commands are ignored, and the result code is not checked. The point index
    /// is handed over as an integer StateVar before the state change, so the dodge state can read
    /// it. Clearing mHero afterwards makes a repeated reply do nothing.
    /// </summary>
    void CastSkillRes(uint cmdID, CMsgResult result, MemoryStream RecvMsg, MemoryStream SendMsg)
    {
        if (cmdID != 2476u)
            return;
		if (mHero != null && mHero.IsHero && mHero.behaviourCtrl != null)
		{
			StateVar sv = new StateVar();
			sv.Interger = (int)Index;
			mHero.behaviourCtrl.AddVar(sv);
            mHero.behaviourCtrl.ChangeState(enumBehaviourType.eDodge);
        }
		mHero = null;
    }

    /// <summary>
    /// No reply handler is passed, so exiting never changes the behaviour state here.
    /// </summary>
    public void SendExitDodgeMsg(uint option, IActor hero)
    {
		mHero = hero;
        req.QingkungID = Index;
        req.Option = option;
        MemoryStream stream = MemoryStreamPool.MainThreadMsPool.New("");
        CSQingkungReq.Serialize(stream, req);
        NetEngine.Instance.GetGameChnl().SendMsg(2476u, stream, null);
    }

    CSQingkungReq req = new CSQingkungReq();
}

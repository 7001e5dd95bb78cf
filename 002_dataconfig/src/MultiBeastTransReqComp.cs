/*
 * Reports the positions of a player's beasts to the game server, either throttled while moving or
 * at once when movement ends. MoveMsg sends only when more than m_syncFrequency seconds (0.2 by
 * default) have passed since its last send, and MoveEnd sends regardless, without touching that
 * timer. Both go through SyncPos2Srv. It refills one reused report with the owner's ID and an
 * entry for each beast that can move and is alive, then serializes it into a pooled stream and
 * sends message 5150 without waiting for a reply. Setting needSetMsg to false stops all sending.
 */
using UnityEngine;
using System.Collections.Generic;
using NS_Actor;
using NS_Beast;
using System.IO;

public class MultiBeastTransReqComp : BaseComponent
{
    private float m_lastSyncTime = 0.0f;

    public float SyncFrequency
    {
        get
        {
            return m_syncFrequency;
        }
        set
        {
            m_syncFrequency = value;
        }
    }

    //上报位置信息
    private cs.CSMultyBeastPosReport reportLoc = new cs.CSMultyBeastPosReport();

    public bool needSetMsg = true;

    private float m_syncFrequency = 0.2f;

    private List<IActor> m_beastList = new List<IActor>();

    public MultiBeastTransReqComp()
    {
        m_type = ComponentType.COMP_MULTI_BEAST_TRANS_REQ;
    }

    public override void Initialize(IActor actor)
    {
        base.Initialize(actor);

        m_actor.multiBeastTransReqComp = this;
    }

    public override bool IsNeedUpdate(float sqrDistNoY)
    {
        return false;
    }

    public void SetBeastList(List<IActor> beastList)
    {
        m_beastList.Clear();
        // After this the field refers to the caller's list itself, so later AddBeast and
        // RemoveBeast calls change that list.
        m_beastList = beastList;
    }

    public void AddBeast(IActor beast)
    {
        m_beastList.Add(beast);
    }

    public void RemoveBeast(IActor beast)
    {
        m_beastList.Remove(beast);
    }

    public void MoveMsg()
    {
        float curTime = Time.time;

        // Example with frequency 0.2 and the last send at 1.0: a call at 1.15 sends nothing, while
        // a call at 1.25 sends and moves the timer to 1.25.
        if (curTime - m_lastSyncTime > m_syncFrequency)
        {
            SyncPos2Srv();

            m_lastSyncTime = curTime;
        }
    }

    public void MoveEnd()
    {
        SyncPos2Srv();
    }

    private void SyncPos2Srv()
    {
        if (!needSetMsg)
        {
            return;
        }

        reportLoc.MasterID = Util.Uint64(m_actor.GetID());
        reportLoc.PosInfoList.Clear();
        // For a non-player actor the list stays empty, and a report holding only the owner's ID is
        // still sent.
        if (m_actor.IsPlayer)
        {
            List<IBeast> beastList = (m_actor as NS_Player.Player).BeastList;
            for (int i = 0; i < beastList.Count; ++i)
            {
                if (beastList[i] != null)
                {
                    Beast beast = beastList[i] as Beast;
                    if (beast.IsCanMove() && !beast.IsDied())
                    {
                        cs.CSMultyBeastPosReport.BeastPosInfo info = new cs.CSMultyBeastPosReport.BeastPosInfo();
                        info.ActorID = Util.Uint64(beast.GetID());
                        info.Dir = new cs.Triple();
                        info.Pos = new cs.Triple();
                        UtilTool.Vector3ToTriple(beast.GetDir(), info.Dir);
                        UtilTool.Vector3ToTriple(beast.GetPosition(), info.Pos);
                        // With yMove off, the y slot of the direction carries the beast's move
                        // state instead of a direction value.
                        if (!NS_Battle.MoveCtrl.Instance.yMove)
                        {
                            info.Dir.y = (int)beast.BeastMoveState;
                        }
                        reportLoc.PosInfoList.Add(info);
                    }
                }
            }
        }
        MemoryStream ms = Network.MemoryStreamPool.MainThreadMsPool.New("");
        cs.CSMultyBeastPosReport.Serialize(ms, reportLoc);
        Network.NetEngine.Instance.GetGameChnl().SendMsgNoRes(5150, ms);
    }
}

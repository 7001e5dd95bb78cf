/*
 * Sends the position and direction of a player and its fighting beast to the game server in one
 * report, as message 5137. MoveMsg sends only when more than m_syncFrequency seconds (0.2 by
 * default) have passed since its last send. MoveEnd sends at once and leaves that timer unchanged.
 * Both pass ePlayerAndBeastMove as the player's state and the caller's beastState for the beast.
 * SyncPos2Srv reuses one report object and does nothing while needSetMsg is false.
 */
using UnityEngine;
using NS_Actor;

public class PlayerAndBeastTransSyncComp : BaseComponent
{
    private float m_lastSyncTime= 0.0f;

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
    private cs.CSAIPlayerAndFightBeastReport reportLoc = new cs.CSAIPlayerAndFightBeastReport();

    public bool needSetMsg = true;

    private float m_syncFrequency = 0.2f;

    public PlayerAndBeastTransSyncComp()
    {
        m_type = ComponentType.COMP_PLAYER_AND_BEAST_TRANS_SYNC;
    }

    public override void Initialize(IActor actor)
    {
        base.Initialize(actor);

        m_actor.playerAndBeastTransSyncComp = this;
    }

    public override bool IsNeedUpdate(float sqrDistNoY)
    {
        return false;
    }

    public void MoveMsg(ulong roleID, Vector3 playerPos, Vector3 playerDir, Vector3 beastPos, Vector3 beastDir, MoveState beastState)
    {
        // The player's state is fixed here; only the beast's state comes from the caller.
        MoveState state = MoveState.ePlayerAndBeastMove;
        float curTime = Time.time;

        if (curTime - m_lastSyncTime > m_syncFrequency)
        {
            SyncPos2Srv(roleID, playerPos, playerDir, beastPos, beastDir, state, beastState);

            m_lastSyncTime = curTime;
        }
    }

    public void MoveEnd(ulong roleID, Vector3 playerPos, Vector3 playerDir, Vector3 beastPos, Vector3 beastDir, MoveState beastState)
    {
        SyncPos2Srv(roleID, playerPos, playerDir, beastPos, beastDir, MoveState.ePlayerAndBeastMove, beastState);
    }

    private void SyncPos2Srv(ulong roleID, Vector3 playerPos, Vector3 playerDir, Vector3 beastPos, Vector3 beastDir, MoveState e, MoveState beastState)
    {
        if (!needSetMsg)
        {
            return;
        }
        reportLoc.RoleID = Util.Uint64(roleID);
        // The report's Triple fields are created on first use and overwritten in place on later
        // sends.
        if (reportLoc.Direct == null)
        {
            reportLoc.Direct = new cs.Triple();
        }
        if (reportLoc.Pos == null)
        {
            reportLoc.Pos = new cs.Triple();
        }
        UtilTool.Vector3ToTriple(playerDir, reportLoc.Direct);
        // With yMove off, the y slot of the player's direction holds state e, and further down the
        // beast's direction y holds beastState.
        if (!NS_Battle.MoveCtrl.Instance.yMove)
        {
            reportLoc.Direct.y = (int)e;
        }
        UtilTool.Vector3ToTriple(playerPos, reportLoc.Pos);
        if (reportLoc.BeastPos == null)
        {
            reportLoc.BeastPos = new cs.Triple();
        }
        if (reportLoc.BeastDir == null)
        {
            reportLoc.BeastDir = new cs.Triple();
        }
        UtilTool.Vector3ToTriple(beastPos, reportLoc.BeastPos);
        UtilTool.Vector3ToTriple(beastDir, reportLoc.BeastDir);
        if (!NS_Battle.MoveCtrl.Instance.yMove)
        {
            reportLoc.BeastDir.y = (int)beastState;
        }
        var ms = Network.MemoryStreamPool.MainThreadMsPool.New("");

        cs.CSAIPlayerAndFightBeastReport.Serialize(ms, reportLoc);

        Network.NetEngine.Instance.GetGameChnl().SendMsgNoRes(5137, ms);
    }
}

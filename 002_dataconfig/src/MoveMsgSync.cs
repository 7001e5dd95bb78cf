/*
 * Reports the hero's movement to the server with throttling. MoveMsg marks the start of a move by
 * broadcasting MSG_HERO_MOVE_EVENT true and picks a MoveState. It accepts calls at most every 0.07
 * s and forwards them only when m_syncFrequency has passed since the last send. MoveEnd sends a
 * final stop or direction-only report and resets the begin time. SyncPos2Srv fills the reused
 * reportLoc with hero, pet and movable beast data plus the map id, serializes it, sends it as
 * message 1035 and clears it.
 */
using Framework;
using NS_Battle;
using UnityEngine;

public class MoveMsgSync
{
	public float SyncFrequency {
		get{ return m_syncFrequency; }
		set{ m_syncFrequency = value;}
	}

	public void MoveMsg( Vector3 curPos, Vector3 dstDir )
	{
		if (fBeginMoveTime > 0)
		{
			// After the first call, calls within 0.07 s of the last accepted one are dropped, and
			// each accepted call restarts that window.
			if (fBeginMoveTime + 0.07f > Time.time)
				return;

			fBeginMoveTime = Time.time;
		}

		MoveState playerState = MoveState.eContinue;

		// fBeginMoveTime is negative only before the first call and after MoveEnd, so eBegin and
		// the broadcast happen once per move.
		if (fBeginMoveTime < 0)
		{
			fBeginMoveTime = Time.time;
			playerState = MoveState.eBegin;
			Messenger.Broadcast<bool>("MSG_HERO_MOVE_EVENT",true);
		}

		// Overrides eBegin or eContinue whenever MoveCtrl forbids moving.
		if (!MoveCtrl.Instance.IsCanMove)
		{
			playerState = MoveState.eOnlySyncDir;
		}

		nMoveMsgNum++;
		float sysTime = Time.time;
		// Example with the default 0.1 s: a begin at t=0 sends, t=0.05 is dropped by the gate,
		// t=0.08 passes the gate but 0.08 is not over 0.1, and t=0.16 sends. MoveEnd does not
		// update m_lastSyncTime, so a new begin within 0.1 s of the last MoveMsg send is not sent.
		if (sysTime - m_lastSyncTime > m_syncFrequency)
		{
			SyncPos2Srv(curPos, dstDir, playerState);
			m_lastSyncTime = sysTime;
		}
	}

	public void BeastMoveMsg( Vector3 curPos, Vector3 dstDir )
	{
		// 神兽走路暂时屏蔽同步
	}

	public void MoveEnd(Vector3 curPos, Vector3 dir)
	{
		// A report is sent only if a move had begun, but the state is reset on every call.
		if ( fBeginMoveTime > 0 )
		{
			// 摇杆归正方向时
			if (!MoveCtrl.Instance.IsCanMove)
			{
				SyncPos2Srv(curPos, dir, MoveState.eOnlySyncDir);
			}
			else
			{
				SyncPos2Srv(curPos, dir, MoveState.eStop);
			}

			Messenger.Broadcast<bool>("MSG_HERO_MOVE_EVENT",false);
		}

		fBeginMoveTime = -1f;
		nMoveMsgNum = 0;
	}

	public void BeastMoveEnd( Vector3 curPos, Vector3 dir )
	{
		// 当前为神兽走路暂不处理
	}

	public static void CheckIsAboveNavMesh(Vector3 pos)
	{
		if(!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
		{
			// Outside release builds, checks at most once per second of real time and skips one
			// scene id.
			if (SceneMgr.Instance.SceneId != 222101 && Time.realtimeSinceStartup - mCheckTime > 1.0f)
			{
				mCheckTime = Time.realtimeSinceStartup;
				bool isAboveNavMesh = Utility_GameObject.IsAboveNavMesh(pos);
				if(!isAboveNavMesh)
				{
					DebugExpand.LogLuaTraceBack("主角不在行走层上！" + pos + " " + SceneMgr.Instance.SceneId, DebugExpand.LogState.Warning);
				}
			}
		}
	}

	private void SyncPos2Srv(Vector3 curPos, Vector3 dir,MoveState playerState)
	{
		// When needSetMsg is false, every report is suppressed, including the one sent by MoveEnd.
		if(!needSetMsg)
		{
			return;
		}

		if (reportLoc.Direct == null)
			reportLoc.Direct = new cs.Triple();
		if (reportLoc.Pos == null)
			reportLoc.Pos = new cs.Triple();

		UtilTool.Vector3ToTriple(dir, reportLoc.Direct);

		// With vertical movement off, the y of the direction carries the MoveState code instead of
		// a direction component.
		if(!MoveCtrl.Instance.yMove)
			reportLoc.Direct.y = (int)playerState;

		UtilTool.Vector3ToTriple(curPos, reportLoc.Pos);

		NS_Pet.IPet pet = GameKernel.GetDataCenter().GetHero().Pet;
		if (pet != null)
		{
			Vector3 petPos = pet.GetPosition();
			Vector3 petDir = pet.GetDir();
			if (reportLoc.PetPos == null)
				reportLoc.PetPos = new cs.Triple();
			if (reportLoc.PetDir == null)
				reportLoc.PetDir = new cs.Triple();
			UtilTool.Vector3ToTriple(petPos, reportLoc.PetPos);
			UtilTool.Vector3ToTriple(petDir, reportLoc.PetDir);
		}

		// The beast list is rebuilt on every send and omits beasts that cannot move or have died.
		reportLoc.BeastPosList.Clear();
		var beastList = GameKernel.GetDataCenter().GetHero().BeastList;
		for(int i = 0; i < beastList.Count; i++)
		{
			if(beastList[i] != null)
			{
				NS_Beast.Beast beast = beastList[i] as NS_Beast.Beast;

				if (beast.IsCanMove() && !beast.IsDied())
				{
					cs.CSFightBeastPosInfo info = new cs.CSFightBeastPosInfo();
					info.ActorID = beast.GetID();
					info.BeastDir = new cs.Triple();
					info.BeastPos = new cs.Triple();

					UtilTool.Vector3ToTriple(beast.GetDir(), info.BeastDir);
					UtilTool.Vector3ToTriple(beast.GetPosition(), info.BeastPos);
					// Speed is sent in thousandths and truncated, so 3.5 becomes 3500.
					info.BeastSpeed = (uint)(beast.CurSpeed * 1000);

					if (!MoveCtrl.Instance.yMove)
						info.BeastDir.y = (int)beast.BeastMoveState;

					reportLoc.BeastPosList.Add(info);
				}
			}
		}

		reportLoc.MapID = SceneMgr.Instance.SceneId;

		//判断坐标
		CheckIsAboveNavMesh(curPos);

		var msStream = Network.MemoryStreamPool.MainThreadMsPool.New("");
		cs.CSReportHeroLocation.Serialize(msStream, reportLoc);
		Network.NetEngine.Instance.GetGameChnl().SendMsgNoRes(1035u, msStream);
		// Cleared after serializing; the null checks above recreate the nested Triples on the next
		// send.
		reportLoc.Clear();

		if(GameSetting.Instance.GetValue<bool>(ENUM_SETTING_KEYS.ENUM_MOVE__HERO_DEBUG_ISOPEN,false))
		{
			DrawTest.Instance.AddDrawPoint(curPos);
		}
	}


	private cs.CSReportHeroLocation reportLoc = new cs.CSReportHeroLocation();
	float fBeginMoveTime = -1f;

	public bool needSetMsg = true;
	private float m_syncFrequency = 0.1f;
	private int nMoveMsgNum;
	private float m_lastSyncTime;
	/// <summary>
	/// Static, so the once-per-second check is shared by every instance.
	/// </summary>
	static float mCheckTime = 0;
}

/*
 * Manages groups of chain-lightning effects, each linking a sequence of actors. CreateChainGroup
 * makes one effect per adjacent pair of actor IDs and registers them under a new group ID in three
 * dictionaries that share that key, along with a finish time. Each Update places every link
 * between consecutive actors that still exist and stops the links left over. Once a group's time
 * has passed or it has been cleared, its effects go back to ChainLightningFactory and its entries
 * leave all three dictionaries. A scene-load-start message recycles every group at once.
 */
using System.Collections.Generic;
using UnityEngine;
using NS_Actor;
using dataconfig;

public class ChainLightningMgr : MonoBehaviour
{
	static private ChainLightningMgr s_instance;
	/// <summary>
	/// Lazy singleton: the first access creates a host GameObject, adds this component and calls
	/// Initialize, so the scene-load listener is registered only through this path.
	/// </summary>
	static public ChainLightningMgr Instance
	{
		get{
			if(s_instance==null)
			{
				GameObject go= new GameObject();
				go.name="ChainLightningMgr";
				s_instance=go.AddComponent<ChainLightningMgr>();
				s_instance.Initialize();
			}
			return s_instance;
		}
	}
	/// <summary>
	/// Incremented before each use, so group IDs start at 1 and the 0 returned on failure never
	/// names a real group.
	/// </summary>
	ulong m_groupCounter=0; /// 链电组计数器
	Dictionary<ulong, List<ulong>> m_CLTargetGroupList = new Dictionary<ulong, List<ulong>>();   ///< 一个组中的链电以及对应对象
	Dictionary<ulong, List<ChainLightning>> m_CLList = new Dictionary<ulong, List<ChainLightning>>();   ///< 一个组中的链电
	Dictionary<ulong, float> m_CLFinishTime = new Dictionary<ulong, float>();  ///< 一组链电结束时间
	/// <summary>
	/// Update collects expired IDs here because removing entries from m_CLTargetGroupList while
	/// enumerating it with foreach would throw.
	/// </summary>
	List<ulong> tmp_willDelete = new List<ulong>(); 
	Vector3 tmp_startPos = Vector3.zero;
	Vector3 tmp_endPos = Vector3.zero;

	private ChainLightningMgr()
	{
	}
	private void Initialize()
	{
		Messenger.AddListener<uint>("MSG_SCENE_LOAD_START", this.OnSceneLoadStart);
	}

	public void UnInitialize()
	{
		Messenger.RemoveListener<uint>("MSG_SCENE_LOAD_START", this.OnSceneLoadStart);
	}

	/// <summary>
	/// 创建一组链电
	/// </summary>
	/// <param name="chainCfgID">链电的特效配置ID</param>
	/// <param name="actorIDList">起始对象的ID链表</param>
	/// <returns>返回id，因为对外的接口都是根据Id索引。测试时可以返回链电对象，不用hash</returns>
	public ulong CreateChainGroup(int chainCfgID, List<ulong> actorIDList, IActor actor, float durationTime=0)
	{
		// N actors give N-1 links, so fewer than two actors gives no link and the call returns 0.
		if (actorIDList.Count < 2)
		{
			return 0;
		}

		EffectConfig cfg = Framework.GameKernel.GetDataCenter().GetResBinData().GetEffectCfgByCondition((uint)chainCfgID, actor, true);
		string name = EffectUtils.GetEffectName(cfg, actor, null, false);
		if (string.IsNullOrEmpty(name))
		{
			return 0;
		}
		List<ChainLightning> linkedCLList = new List<ChainLightning>();

		// For example, actors [A, B, C] give two links: A to B and B to C.
		for (int i = 0; i < actorIDList.Count - 1; i++)
		{
			ChainLightning obj = ChainLightningFactory.Instance.GetNewChain(name);
            obj.Init(cfg);
			obj.Start();
			linkedCLList.Add(obj);
		}
		
		m_groupCounter++;

		m_CLTargetGroupList.Add(m_groupCounter, new List<ulong>(actorIDList));
		m_CLList.Add(m_groupCounter, linkedCLList);
		// A duration of 0 means use the configured lastTime, which is in milliseconds: a lastTime
		// of 1500 gives 1.5 seconds.
		if (durationTime == 0) 
		{
			durationTime = cfg.lastTime * 1.0e-3f; //效果结束的时间
		}
		// Stored as an absolute Time.time, which Update compares against every frame.
		m_CLFinishTime.Add(m_groupCounter, Time.time + durationTime);

		return m_groupCounter;
	}

	/// <summary>
	/// 清除一组链电，在立即需要停止效果时调用
	/// </summary>
	/// <param name="groupId"></param>
	public void ClearChainGroup(ulong groupId)
	{
		// A finish time of 0 fails the Time.time check on the next Update, so the group is
		// recycled and removed there rather than here; unknown IDs are ignored.
		if (m_CLFinishTime.ContainsKey(groupId))
		{
			m_CLFinishTime[groupId] = 0f;
		}
	}

	/// <summary>
	/// 更新链电的位置
	/// </summary>
	public void Update()
	{
		//先保存链表，对链表的操作最后进行
		tmp_willDelete.Clear();
		foreach (KeyValuePair<ulong, List<ulong>> item in m_CLTargetGroupList)
		{
			ulong CLGroupId = item.Key;
			// A group stays alive only while all three dictionaries hold it and its finish time is
			// still ahead; any other case sends it to the recycle branch.
			if (m_CLFinishTime.ContainsKey (CLGroupId)  //效果是否终止了
				&& Time.time < m_CLFinishTime [CLGroupId]
			    && m_CLList.ContainsKey (CLGroupId)) //是否有链电资源，没有资源应直接跳过
			{
				List<ulong> actorList = item.Value;
				int i = 0;
                //只有始终刷新的链电，或者刷新了一个之后的，需要更新链电位置，否则链电会倒流靠近第一个链电
                if (m_CLList[CLGroupId].Count <= 0 || m_CLList[CLGroupId][0].needUpdate)
                {
                    IActor fromActor = null;
                    // i counts the links actually placed, separately from actorIdx, so a skipped
                    // pair does not leave a gap and the placed links stay packed at the front of
                    // the list.
                    for (int actorIdx = 0; actorIdx < actorList.Count - 1; actorIdx++)
                    {
                        if (m_CLList[CLGroupId].Count > i)
                        {
                            ChainLightning cl = m_CLList[CLGroupId][i];
                            IActor tActor = LevelActorMgr.Instance.GetActor(actorList[actorIdx]);
                            IActor toActor = LevelActorMgr.Instance.GetActor(actorList[actorIdx + 1]);
                            // A missing start actor is replaced by the last one found. For [A, B,
                            // C] with B gone: pair 0 is skipped because its end is null but
                            // remembers A, then pair 1 draws link 0 from A to C.
                            if (tActor == null)
                            {
                                tActor = fromActor;
                            }
                            else
                            {
                                fromActor = tActor;
                            }
                            if (tActor != null && toActor != null)
                            {
                                cl.Start();
                                if (!cl.effectCfg.Invalid())
                                { // cfg may be null
                                    // The first link starts at the source's hangPoint; later links
                                    // start at hangPoint2, the same point where the previous link
                                    // ended, so the links meet.
                                    if (actorIdx == 0)
                                    {
                                        tmp_startPos = tActor.AvatarDataCtrl.GetPositionByEnum((EnumBone)cl.effectCfg.hangPoint) + UtilTool.LstInt2Vector3(cl.effectCfg.hangPointOffset);
                                    }
                                    else
                                    {
                                        tmp_startPos = tActor.AvatarDataCtrl.GetPositionByEnum((EnumBone)cl.effectCfg.hangPoint2) + UtilTool.LstInt2Vector3(cl.effectCfg.hangPointOffset2);
                                    }
                                    tmp_endPos = toActor.AvatarDataCtrl.GetPositionByEnum((EnumBone)cl.effectCfg.hangPoint2) + UtilTool.LstInt2Vector3(cl.effectCfg.hangPointOffset2);
                                }
                                else
                                {
                                    // Without a valid config the links run between the actors'
                                    // transform positions.
                                    tmp_startPos = tActor.transForm.position;
                                    tmp_endPos = toActor.transForm.position;
                                }
                                cl.SetStartPos(tmp_startPos);
                                cl.SetEndPos(tmp_endPos);
                                i++;
                            }
                            //isFollow This field can overwrite the needUpdate field in ChainLightning, for that issue indexed by #658
                            if (!cl.effectCfg.Invalid() && !cl.effectCfg.isFollow)
                            {
                                cl.needUpdate = false;//Once it's inited,stop it from resetting its position
                            }
                        }
                    }
                    // Links not placed this frame, because actors were missing, are stopped.
                    for (; i < m_CLList[CLGroupId].Count; i++)
                    {
                        m_CLList[CLGroupId][i].Stop();
                    }
                }
            }
            else
            {
				// Expired groups give their effects back now; their dictionary entries are removed
				// after the loop.
				RecoveryOneGroup(CLGroupId);
				tmp_willDelete.Add(CLGroupId);
			}
		}
		// 进行链表的清理
		for (int i = 0; i < tmp_willDelete.Count; i++)
		{
			m_CLTargetGroupList.Remove(tmp_willDelete[i]);
			m_CLList.Remove(tmp_willDelete[i]);
			m_CLFinishTime.Remove(tmp_willDelete[i]);
		}
	}

	/// <summary>
	/// 座位切换的时候会销毁当前场景so，然后会造成链电和链电资源找不到的问题。创建链电是有问题。需要全部回收
	/// </summary>
	private void OnSceneLoadStart(uint sceneid)
	{
		ClearAll ();
	}
	
	/// <summary>
	/// 清除所有的链电
	/// </summary>
	private void ClearAll()
	{
		// Every group's effects return to the factory before all three dictionaries are emptied.
		foreach (var item in m_CLList)
		{
			RecoveryOneGroup (item.Key);
		}
		m_CLTargetGroupList.Clear();
		m_CLList.Clear();
		m_CLFinishTime.Clear();
	}


	/// <summary>
	/// Only hands effects back to the factory; callers remove the dictionary entries.
	/// </summary>
	private void RecoveryOneGroup(ulong GroupID)
	{
		if (m_CLList.ContainsKey(GroupID))
		{
			for (int i = 0; i < m_CLList[GroupID].Count; i++)
			{
				ChainLightningFactory.Instance.RecoveryChain(m_CLList[GroupID][i]);
			}
		}
	}
}

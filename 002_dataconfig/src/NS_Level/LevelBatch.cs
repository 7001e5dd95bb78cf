/*
 * Drives one batch group of monster waves in a level. Each LevelFlock holds a trigger and a
 * monster list, and a flock is either placed again up to its trigger's Trig count or followed by
 * the flock its Trigger.monsterIndex names. Initialize must run before AddBatchData, because
 * Initialize clears the flock list; Start then places the first trigger through CreateNextTrigger.
 * CreateBatchObjects, called from outside, spawns a flock's monsters in a coroutine (asynchronous
 * loads on image maps) and records them in shared lists and maps that the death message prunes.
 * onTimer_Update polls the current trigger's condition to place the next trigger, timed triggers
 * schedule GeneralNextBatchAync instead, and CheckOver latches m_bIsOver once no monster, pending
 * trigger or next trigger remains.
 */
using UnityEngine;
using dataconfig;
using NS_Player;
using System.Collections.Generic;
using Framework;
using NS_DataCenter;
using NS_Monster;
using LuaInterface;

namespace NS_Level
{
    /// <summary>
    /// Holds state for one group only; the level-wide alive count and waiting state used by
    /// MONSTER_DIE_ALL_ELAPSE_SEC come from LevelBatchMgr.
    /// </summary>
    public class LevelBatch
    {
        /// <summary>
        /// Set by Initialize and cleared by Clear; the image-map spawn loop and its load callbacks
        /// check it, so loads started before UnInitialize stop or hide their monsters.
        /// </summary>
        bool m_bInitialized = false;
        /// <summary>
        /// Group this instance serves; a flock whose trigger groupNo differs is never chosen as
        /// next, and the ID also forms the top part of item drop indices.
        /// </summary>
        int m_batchGroupID = 0;
        /// <summary>
        /// Backing field of m_CurBatchTriggerIndex; -1 means no trigger has been placed yet.
        /// </summary>
        int mm_btch = -1;
        /// <summary>
        /// How many times the current flock's trigger has been placed again after its first time: 0
        /// on a new index, +1 on each repeat, -1 before the first trigger. It is compared against
        /// Trigger.Trig to decide repeats and is fed into item drop indices.
        /// </summary>
        int m_nTriggerCount = -1;
        /// <summary>
        /// False from placing a trigger until CreateBatchObjects spawns its wave; while false the
        /// current trigger counts as pending and CreateNextTrigger refuses to move on unless
        /// forced.
        /// </summary>
        bool m_bCurTriggerHasOccur = false;
        /// <summary>
        /// Size of the wave last spawned, used as the denominator in the kill-percentage check.
        /// </summary>
        int m_curBatchMonsterCount = 0;
        /// <summary>
        /// Index chosen by CalcNextBatchesTrigger right after a trigger is placed; -1 when the
        /// chain has ended.
        /// </summary>
        int m_NextBatchTriggerIndex = -1;
        /// <summary>
        /// False until the first trigger is placed; before that GetNextTrigger computes the index
        /// from scratch and HasNextBatchTriggerExsit reports true.
        /// </summary>
        bool m_bHasStart = false;
        /// <summary>
        /// Latch set by CheckOver or by the delayed coroutine; only Initialize resets it, Clear
        /// does not.
        /// </summary>
        bool m_bIsOver = false;
        /// <summary>
        /// True while a GeneralNextBatchAync delay runs, which keeps MONSTER_DIE_ALL_ELAPSE_SEC
        /// from scheduling a second one; callers see it through IsWaitingCreateNextTrigger.
        /// </summary>
        bool m_isWaitingCreate = false;

        /// <summary>
        /// Flocks in the order AddBatchData received them; flock indices, trigger indices and
        /// monsterIndex links all index this list.
        /// </summary>
        List<LevelFlock> m_flockList = new List<LevelFlock> ();
        /// <summary>
        /// Every spawned monster of this group not yet reported dead, across all flocks.
        /// </summary>
        List<IMonster> m_listAliveMonsterGO = new List<IMonster> ();
        /// <summary>
        /// The same monsters keyed by the flock ID passed to CreateBatchObjects;
        /// GetCurFlockMonsterCount and HasLiveMonsterInCurFlock read it with m_CurBatchTriggerIndex
        /// as the key.
        /// </summary>
        Dictionary<int, List<IMonster>> m_listAliveMonsterDict = new Dictionary<int, List<IMonster>> ();
        /// <summary>
        /// Per flock ID, true while that flock's monsters are still being created; the key only
        /// appears once a monster of that flock has been created.
        /// </summary>
        Dictionary<int, bool> m_listAllMonsterLoadingStateDict = new Dictionary<int, bool> ();
        /// <summary>
        /// Monster ID to flock ID here, and to the slot inside the flock in the next map; the death
        /// handler leaves both in place, so lookups keep answering for dead monsters until Clear.
        /// </summary>
        Dictionary<ulong, int> m_batchFlockIdxDict = new Dictionary<ulong, int> ();
        Dictionary<ulong, int> m_flockMonsterIdxDict = new Dictionary<ulong, int> ();
        LevelBatchDataCenter m_LevelBatchDataCenter;

        IResBinData resBinData = Framework.GameKernel.GetDataCenter().GetResBinData();
        /// <summary>
        /// One shared instance yielded between spawns, which paces creation at one monster per 0.03
        /// seconds.
        /// </summary>
        WaitForSeconds waitCor = new WaitForSeconds (0.03f);
        const string luaFuncName = "map_image_optimize_controller.UpdateImageMapBossVisibleState";
        /// <summary>
        /// Looked up when a boss spawns on an image map and disposed right after the call, so it is
        /// null between uses.
        /// </summary>
        LuaInterface.LuaFunction OnCheckBossAnimFunc;
        int m_CurBatchTriggerIndex
        {
            get
            {
                return mm_btch;
            }
            set
            {
                mm_btch = value;
            }
        }

        /// <summary>
        /// Runs only while m_bInitialized is false, so a repeated call keeps the existing state.
        /// The Clear inside it also empties m_flockList, which is why flocks must be added
        /// afterwards.
        /// </summary>
        public void Initialize(int groupID,LevelBatchDataCenter dataCenter )
        {
            if (!m_bInitialized)
            {
                Clear();
                m_bInitialized = true;
                m_bIsOver = false;
                m_batchGroupID = groupID;
                m_LevelBatchDataCenter = dataCenter;
                
                // Paired with the removal in UnInitialize; this subscription is what removes dead
                // monsters from the alive lists.
                Messenger.AddListener<IMonster>("MSG_MONSTER_DEATH", onMSG_MONSTER_DEATH);
            }
        }

        /// <summary>
        /// Unsubscribes first, then Clear drops m_bInitialized, after which pending image-map loads
        /// hide their monsters instead of registering them. m_bIsOver is left as it was.
        /// </summary>
        public void UnInitialize()
        {
            Messenger.RemoveListener<IMonster>("MSG_MONSTER_DEATH", onMSG_MONSTER_DEATH);
            Clear();
        }

       

        /// <summary>
        /// With no trigger placed, HasCurBatchTriggerExsit is false, so a trigger is placed; before
        /// start GetNextTrigger calculates the index starting from flock 0.
        /// </summary>
        public void Start()
        { 
            CreateNextTrigger (false);
        }

        /// <summary>
        /// Not over while any counted monster lives, a next trigger remains or the current trigger
        /// has not spawned its wave. Before Start, HasNextBatchTriggerExsit is true, so an
        /// unstarted batch reports false unless already latched. Once true, it stays true.
        /// </summary>
        public bool CheckOver()
        {
            if (m_bIsOver)
            {
                return true;
            }
            if (IsExistAliveMonsterGo() ||
                HasNextBatchTriggerExsit() ||
                HasCurBatchTriggerExsit())
            {
                return false;
            }
            m_bIsOver = true;
            return true;
        }

        /// <summary>
        /// Call after Initialize and before Start; the flock's position in the list becomes the
        /// index that triggers use.
        /// </summary>
        public void AddBatchData(LevelFlock flock)
        {
            m_flockList.Add(flock);
        }

        /// <summary>
        /// Resets progress and empties every list and map, but leaves m_bIsOver,
        /// m_LevelBatchDataCenter and the death listener as they are.
        /// </summary>
        void Clear()
        {
            m_bInitialized = false;
            m_batchGroupID = 0;
            m_CurBatchTriggerIndex = -1;
            m_NextBatchTriggerIndex = -1;
            m_curBatchMonsterCount = 0;
            m_bCurTriggerHasOccur = false;
            m_bHasStart = false;
            m_isWaitingCreate = false;
            m_nTriggerCount = -1;
            m_flockList.Clear();
            m_listAliveMonsterGO.Clear();
            m_listAliveMonsterDict.Clear();
            m_listAllMonsterLoadingStateDict.Clear();
            m_batchFlockIdxDict.Clear();
            m_flockMonsterIdxDict.Clear();
        }

        /// <summary>
        /// Removes the dead monster from the group-wide list and from every flock list; the two ID
        /// maps keep their entries.
        /// </summary>
        void onMSG_MONSTER_DEATH(IMonster target)
        {
            if (target == null)
            {
                return;
            }

            if(m_listAliveMonsterGO.Contains(target))
            {
                m_listAliveMonsterGO.Remove(target);
            }

            foreach(var data in m_listAliveMonsterDict)
            {
                if(data.Value.Contains (target))
                {
                    data.Value.Remove(target);
                }
            }
        }
        
        /// <summary>
        /// nTriggerCount is expected to equal the m_nTriggerCount set by the last
        /// CreateNextTrigger; a mismatch is only logged, outside release builds. The flock whose
        /// trigger decides the timed follow-up is read from m_CurBatchTriggerIndex, not from
        /// nFlockID.
        /// </summary>
        public void CreateBatchObjects(int nFlockID, int nAllowMaxNew,int nTriggerCount)
        {
			if( nTriggerCount != m_nTriggerCount && !BuildManifestUtility.GetBuildManifest().IsReleaseVer)
			{
				Debugger.LogError("triger count invalide");
			}
			
			//通知任务系统刷出怪物(这个通知等价于触发器触发)
            LuaNotifier.Instance.dispatchCmd<int, int>("MSG_LEVEL_CREATE_BATCH", m_batchGroupID, nFlockID);

			// The total arrives through the callback when the spawn coroutine ends, so
			// m_curBatchMonsterCount holds -1 until then.
			m_curBatchMonsterCount = -1;
			CreateBatchesObjectInner(nFlockID, nAllowMaxNew, (int count)=>{m_curBatchMonsterCount = count;});
			// Marks the current trigger as used, which lets CreateNextTrigger and the
			// kill-percentage check move on.
			m_bCurTriggerHasOccur = true;

            //if next trigger is wait timee, start next wave anyway
            LevelFlock curFlock = m_flockList[m_CurBatchTriggerIndex];
            LevelFlock nextFlockDummy = null;
            // Only checks that a next trigger exists; the flock it returns is unused.
            int nextIndex = GetNextTrigger(out nextFlockDummy);
            // For a timed trigger the next wave is scheduled now, birthParam seconds plus 0.01
            // after this wave spawns, whatever the kill state; no next index schedules
            // nothing.
            if (nextIndex >= 0 && curFlock.Trigger.Birth == TriggerBirth.MONSTER_ELAPSE_SEC)
            {
                // Set before the coroutine starts, so the DIE_ALL check cannot schedule a second
                // delay in the meantime.
                m_isWaitingCreate = true;
                GameKernel.StartMonoCoroutine(GeneralNextBatchAync(curFlock.Trigger.birthParam + 0.01f));

            }

        }

        /// <summary>
        /// After the delay, it tries to place the next trigger if the batch is not over. When none
        /// can be placed and no trigger is pending, the batch is latched over. The waiting flag is
        /// cleared in every case, so a later update may schedule again, for example when the
        /// current trigger had not spawned its wave and CreateNextTrigger refused.
        /// </summary>
        System.Collections.IEnumerator GeneralNextBatchAync(float CheckInterval)
        {
            yield return new WaitForSeconds(CheckInterval);
            if (!m_bIsOver && 
                !CreateNextTrigger() && 
                !HasCurBatchTriggerExsit())
            {
                m_bIsOver = true;
            }
            m_isWaitingCreate = false;
        }

		/// <summary>
		/// Reports 0 at once for a zero allowance or an unknown flock, so the caller's count does
		/// not stay at -1 on those paths. Otherwise it picks the async loader on image maps and the
		/// synchronous one elsewhere.
		/// </summary>
		private void CreateBatchesObjectInner(int nFlockID, int allowMaxMonster, System.Action<int> action)
		{
			if(allowMaxMonster == 0)
			{
				if(action != null)
				{
					action(0);
				}
				return;
			}

			LevelFlock flock = GetFlock(nFlockID);
			if (null == flock)
			{
				if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
				{
					Debugger.LogError("Invalid nFlockID = " + nFlockID);
				}
				if (action != null)
				{
					action(0);
				}
				return;
			}

            if (SceneMgr.Instance.IsInImageMap)
            {
                Framework.GameKernel.StartMonoCoroutine(CreateImageMapMonsterAsyncTor(nFlockID, allowMaxMonster, flock, action));
            }
			else
			{
				Framework.GameKernel.StartMonoCoroutine(CreateMonsterTor(nFlockID, allowMaxMonster, flock, action));
			}
        }

		/// <summary>
		/// Creates the flock's monsters in order, with a 0.03-second wait after each, and stops
		/// after allowMaxMonster successful creations. Only EXPORT_MONSTER_BIRTH_ALWAYS entries are
		/// created; other birth types only log a warning. A null result neither uses the allowance
		/// nor waits. Example: 5 entries, allowance 3, all succeeding: entries 0 to 2 are created
		/// and 3 is reported.
		/// </summary>
		System.Collections.IEnumerator CreateMonsterTor(int nFlockID, int allowMaxMonster, LevelFlock flock, System.Action<int> action)
		{
			IMonster monster = null;
			int nItemDropIndex = 0;
			LevelMonster monsterInfo;
			int MonsterCount = 0;
			for(int i = 0; i < flock.MonsterCount && allowMaxMonster > 0; i++)
			{
                monsterInfo = flock.Monster[i];

				if (monsterInfo.BirthType == (byte)ExportMonsterBirthType.EXPORT_MONSTER_BIRTH_ALWAYS)
				{
					monster = LevelObjectMgr.Instance.CreateMonster(monsterInfo.RoleID, monsterInfo.normalAttr.Position.V3, monsterInfo.normalAttr.Rotate.V3, monsterInfo.normalAttr.Scale.V3, null);
					if (monster != null)
					{
						monster.gameObject.SetActive(true);
                        m_listAliveMonsterGO.Add(monster);
                        // The first monster of a flock creates its list; from then on the loading
                        // flag stays true until the loop ends.
                        if (m_listAliveMonsterDict.ContainsKey(nFlockID))
                        {
                            m_listAliveMonsterDict[nFlockID].Add(monster);
							m_listAllMonsterLoadingStateDict[nFlockID] = true;
						}
                        else
                        {
                            m_listAliveMonsterDict.Add(nFlockID, new List<IMonster>());
                            m_listAliveMonsterDict[nFlockID].Add(monster);
							m_listAllMonsterLoadingStateDict.Add(nFlockID, true);
						}
						
						// Both maps are keyed by the monster's ID, so later lookups can find its
						// flock and its slot.
						m_batchFlockIdxDict[monster.GetID()] = nFlockID;
						m_flockMonsterIdxDict[monster.GetID()] = i;
						// m_nTriggerCount is read at each spawn, so it reflects whatever trigger
						// count is current at that moment.
						nItemDropIndex = GeneralItemDropIdx(nFlockID, m_nTriggerCount, i);
						monster.SetItemDropIdx(nItemDropIndex);
						monster.SetSceneMonster(false);
						monster.SetPatrolRadius(monsterInfo.patrolRadius);
						Vector3[] patrolPoins = null;
						// An empty patrol list is passed on as null rather than as an empty array.
						if(monsterInfo.patrolPoints.Length > 0)
						{
							patrolPoins = new Vector3[monsterInfo.patrolPoints.Length];
							for(int j = 0 ; j < monsterInfo.patrolPoints.Length ; j++)
							{
								patrolPoins[j] = monsterInfo.patrolPoints[j].V3;
							}
						}
						monster.SetPatrolPoints(patrolPoins);
						monster.SetSparePoints(m_LevelBatchDataCenter.GetDataInfo().sparePoints);
						
                        MonsterCount++;
						allowMaxMonster--;

						yield return waitCor;
					}
				}
				else
				{
					if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
					{
						Debugger.LogWarning("Invalid Param!!!!!!!!!!! -- " + monsterInfo.BirthType);
					}
				}
			}

            // Clears the loading flag only if some monster was created; with none, the key never
            // existed.
            if (m_listAllMonsterLoadingStateDict.ContainsKey(nFlockID))
            {
                m_listAllMonsterLoadingStateDict[nFlockID] = false;
            }
            if (action != null)
            {
                action.Invoke(MonsterCount);
            }
        }

        /// <summary>
        /// Image-map variant that requests each monster through CreateMonsterAsync and finishes
        /// setup in creatOk when the load returns. pending counts loads still in flight and
        /// requested counts those started. loopDone tells the last callback that no more requests
        /// will follow, so whichever finishes last, the loop or a callback, clears the loading
        /// flag.
        /// </summary>
        System.Collections.IEnumerator CreateImageMapMonsterAsyncTor(int nFlockID, int allowMaxMonster, LevelFlock flock, System.Action<int> action)
        {
            int nItemDropIndex = 0;
            int MonsterCount = 0;
            LevelMonster monsterInfo = null;
            int pending = 0;
            int requested = 0;
            bool loopDone = false;

            // Same setup as the synchronous path, plus the boss check. allowMaxMonster drops here,
            // when a load completes, so the loop's allowance test sees only finished loads.
            System.Action<IMonster, int> creatOk = (monster, i) =>
            {
                if (monster != null)
                {
                    monster.gameObject.SetActive(true);
                    m_listAliveMonsterGO.Add(monster);
                    if (m_listAliveMonsterDict.ContainsKey(nFlockID))
                    {
                        m_listAliveMonsterDict[nFlockID].Add(monster);
                        m_listAllMonsterLoadingStateDict[nFlockID] = true;
                    }
                    else
                    {
                        m_listAliveMonsterDict.Add(nFlockID, new List<IMonster>());
                        m_listAliveMonsterDict[nFlockID].Add(monster);
                        m_listAllMonsterLoadingStateDict.Add(nFlockID, true);
                    }

                    m_batchFlockIdxDict[monster.GetID()] = nFlockID;
                    m_flockMonsterIdxDict[monster.GetID()] = i;
                    nItemDropIndex = GeneralItemDropIdx(nFlockID, m_nTriggerCount, i);
                    monster.SetItemDropIdx(nItemDropIndex);
                    monster.SetSceneMonster(false);
                    LevelMonster info = flock.Monster[i];
                    monster.SetPatrolRadius(info.patrolRadius);
                    Vector3[] patrolPoins = null;
                    if (info.patrolPoints.Length > 0)
                    {
                        patrolPoins = new Vector3[info.patrolPoints.Length];
                        for (int j = 0; j < info.patrolPoints.Length; j++)
                        {
                            patrolPoins[j] = info.patrolPoints[j].V3;
                        }
                    }
                    monster.SetPatrolPoints(patrolPoins);
                    monster.SetSparePoints(m_LevelBatchDataCenter.GetDataInfo().sparePoints);

                    MonsterCount++;
                    allowMaxMonster--;

                    // For a boss, a Lua function decides from the flock ID and the monster whether
                    // to hide it; the function is fetched anew and disposed each time.
                    if (monster.IsBoss())
                    {
                        if (OnCheckBossAnimFunc == null)
                        {
                            OnCheckBossAnimFunc = LuaClient.GetMainState().GetFunction(luaFuncName);
                        }
                        if (OnCheckBossAnimFunc != null)
                        {
                            bool needHide = OnCheckBossAnimFunc.Invoke<int, IMonster, bool>(nFlockID, monster);
                            OnCheckBossAnimFunc.Dispose();
                            OnCheckBossAnimFunc = null;
                            if (needHide)
                            {
                                monster.AvatarDataCtrl.SetVisible(false, false, 1, false);
                            }
                        }
                    }
                }
            };
            
            for (int i = 0; i < flock.MonsterCount && allowMaxMonster > 0; i++)
            {
                // The wait comes before each request, so even the first load starts 0.03 seconds
                // in.
                yield return waitCor;

                // Leaving the image map or UnInitialize ends the loop without calling action or
                // clearing the loading flag.
                if (!SceneMgr.Instance.IsInImageMap || !m_bInitialized)
                {
                    yield break;
                }

                monsterInfo = flock.Monster[i];
                
                if (monsterInfo.BirthType == (int)ExportMonsterBirthType.EXPORT_MONSTER_BIRTH_ALWAYS)
                {
                    // A C# for-loop variable is shared across iterations, so each callback needs
                    // its own copy of the slot.
                    int idx = i;
                    pending++;
                    requested++;
                    LevelObjectMgr.Instance.CreateMonsterAsync(monsterInfo.RoleID, monsterInfo.normalAttr.Position.V3, monsterInfo.normalAttr.Rotate.V3, monsterInfo.normalAttr.Scale.V3, null, (monster) =>
                    {
                        pending--;
                        if (monster != null)
                        {
                            // Rechecked on arrival because a load may finish after the map was
                            // left or after UnInitialize; such monsters are put in the died state
                            // and hidden instead of being registered.
                            if (SceneMgr.Instance.IsInImageMap && m_bInitialized)
                            {

                                creatOk(monster, idx);
                            }
                            else
                            {
                                
                                monster.SetDiedActionState();
                                monster.AvatarDataCtrl.SetVisible(false, false, 0, false);
                            }
                        }
                        // Only a callback arriving after the loop has ended, with no other load
                        // outstanding, clears the flag.
                        if (pending == 0 && loopDone && m_listAllMonsterLoadingStateDict.ContainsKey(nFlockID))
                        {
                            m_listAllMonsterLoadingStateDict[nFlockID] = false;
                        }
                    });
                }
                else
                {
                    if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                    {
                        Debugger.LogWarning("Invalid Param!!!!!!!!!!! -- " + monsterInfo.BirthType);
                    }
                }
            }
            

            loopDone = true;
            // If no load is outstanding here, the flag is cleared now; otherwise the last callback
            // clears it.
            if (pending == 0 && m_listAllMonsterLoadingStateDict.ContainsKey(nFlockID))
            {
                m_listAllMonsterLoadingStateDict[nFlockID] = false;
            }
            // Passes the number of loads requested, without waiting for loads still in flight.
            if (action != null)
            {
                action.Invoke(requested);
            }
            
		}
        
        /// <summary>
        /// Places the next trigger unless the current one is still pending, which forceCreate
        /// overrides. Staying on the same index counts as a repeat: flock 2 placed first gives
        /// m_nTriggerCount 0, placing 2 again gives 1. After notifying Lua and Messenger listeners,
        /// it computes the following index for GetNextTrigger and CheckOver. Returns false when
        /// there is no next index.
        /// </summary>
        public bool CreateNextTrigger(bool forceCreate=false)
        {
            if (HasCurBatchTriggerExsit() && !forceCreate)
			{
				return false;
			}

            LevelFlock levelFock = null;
            int nextIndex = GetNextTrigger(out levelFock);
            if (nextIndex == -1)
                return false;
            if(m_CurBatchTriggerIndex != nextIndex)
            {
                m_nTriggerCount = 0;
            }
            else
            {
                m_nTriggerCount += 1;
            }

            m_CurBatchTriggerIndex = nextIndex;

            LevelObjectMgr.Instance.CreateBatchTriggerObject(levelFock.Trigger, m_CurBatchTriggerIndex, m_batchGroupID, m_nTriggerCount);
            // The new trigger starts unused; CreateBatchObjects sets this when its wave spawns.
            m_bCurTriggerHasOccur = false;
            m_bHasStart = true;

            // 通知客户端 新用户引导 逻辑收到新建触发器信息
            LuaNotifier.Instance.dispatchCmd<int, int, int, NormalAttr>("MSG_LEVEL_CREATE_NEXT_TRIGGER",m_batchGroupID, m_CurBatchTriggerIndex,m_nTriggerCount, levelFock.Trigger.normalAttr);
            Messenger.Broadcast("MSG_LEVEL_CREATE_NEXT_TRIGGER", m_batchGroupID, m_CurBatchTriggerIndex, levelFock.Trigger.normalAttr);

            //calc next trigger index
            m_NextBatchTriggerIndex = CalcNextBatchesTrigger(out levelFock);

            return true;
        }

        /// <summary>
        /// Before the first trigger the index is calculated; afterwards it is the one stored by the
        /// last CreateNextTrigger, or -1 when there is none.
        /// </summary>
        int GetNextTrigger(out LevelFlock levelFock)
        {
            levelFock = null;
            if(!m_bHasStart)
            {
                return CalcNextBatchesTrigger(out levelFock);
            }
            else if(HasNextBatchTriggerExsit())
            {
                levelFock = GetFlock(m_NextBatchTriggerIndex);
                return m_NextBatchTriggerIndex;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Starts at the current index, or 0 before any trigger. The same flock repeats while it
        /// belongs to this group and m_nTriggerCount is below Trigger.Trig; otherwise
        /// Trigger.monsterIndex is followed, and that flock is accepted only if it exists and is in
        /// this group. Example with Trig 1 on flock 2: after the first placement the count is 0
        /// &lt; 1, so flock 2 repeats; after the repeat the count is 1, so the link is followed.
        /// </summary>
        int CalcNextBatchesTrigger(out LevelFlock levelFock)
        {
            int nextIndex = m_CurBatchTriggerIndex;
            if (nextIndex < 0)
            {
                nextIndex = 0;
            }
            levelFock = GetFlock(nextIndex);
            if (levelFock == null)
            {
                return -1;
            }
            if (levelFock.Trigger.groupNo == m_batchGroupID &&
                m_nTriggerCount < (int)levelFock.Trigger.Trig)
            {
                return nextIndex;
            }
            nextIndex = levelFock.Trigger.monsterIndex;
            levelFock = GetFlock(nextIndex);

            if (levelFock != null &&
                levelFock.Trigger.groupNo == m_batchGroupID)
            {
                return nextIndex;
            }
            return -1;
        }
        
        /// <summary>
        /// Polled each tick; does nothing before Initialize or before the first trigger. The
        /// current flock's trigger condition decides when the next trigger is placed, and
        /// CreateNextTrigger still refuses while the current trigger has not spawned its wave.
        /// </summary>
        public void onTimer_Update(float fDetalTime)
        {
            if(!m_bInitialized || m_CurBatchTriggerIndex < 0)
            {
                return;
            }

            // 定期检查下一波触发器是否被触发
            // 若触发 则 进入下一波触发器
            LevelFlock curFlock =  m_flockList[m_CurBatchTriggerIndex];
            LevelFlock nextFlockDummy = null;
            if (GetNextTrigger(out nextFlockDummy)>=0 && IsTriggerHappened(ref curFlock.Trigger))
			{
                CreateNextTrigger();
			}
        }

        // 下一触发器是否已经被触发
        bool IsTriggerHappened(ref LevelTrigger trigger)
        { 
            // MONSTER_ELAPSE_SEC and CONTROL_BY_SCRIPTS never fire from this poll; the first is
            // scheduled by CreateBatchObjects. Task triggers pass birthParam as the task ID.
            switch (trigger.Birth)
            {
                case TriggerBirth.MONSTER_DIE_LEFT:
                    {
                        return IsTriggerHappened_die_percent(trigger.birthParam);
                    }
                case TriggerBirth.MONSTER_ELAPSE_SEC:
                    {
                        return false;
                    }
                case TriggerBirth.CONTROL_BY_SCRIPTS:
                    {
                        return false;
                    }
                case TriggerBirth.CONTROL_BY_TASK:
                    {
                        return IsTaskActive(trigger.birthParam);
                    }
                // Waits until the manager reports no alive monster and no batch waiting, then
                // schedules the delayed move. It still returns false, so the move happens only
                // through the coroutine.
                case TriggerBirth.MONSTER_DIE_ALL_ELAPSE_SEC:
                    {
                        LevelBatchMgr bacthMgr = GameKernel.GetLevelSys().GetLevelBatchMgr();
                        // m_isWaitingCreate stops repeated scheduling while a delay is running.
                        if (!m_isWaitingCreate
                            && bacthMgr.GetAliveMonsterCount() <= 0
                            && !bacthMgr.ExistBatchWaitingCreate())
                        {
                            LevelFlock nextFlockDummy = null;
                            int nextIndex = GetNextTrigger(out nextFlockDummy);
                            if (nextIndex >= 0)
                            {
                                m_isWaitingCreate = true;
                                GameKernel.StartMonoCoroutine(GeneralNextBatchAync(trigger.birthParam + 0.01f));
                            }
                        }
                        return false;
                    }
                default:
                    {
                        if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                        {
                            Debugger.LogError("invalid param");
                        }
                        return false;
                    }
							
            }
         }
        
        bool IsTriggerHappened_die_percent(float percent)
        {
            // Fires only after the current wave has spawned.
            if(!m_bCurTriggerHasOccur)
            {
                return false;
            }

            // Nor while the wave total is still unknown.
            if (m_curBatchMonsterCount < 0)
            {
                return false;
            }

            // Share of the wave still counted as alive, e.g. 3 of 10 gives 0.3, which fires a
            // trigger with birthParam 0.5; an empty wave gives 0.
            float val = m_curBatchMonsterCount > 0 ? (float)GetCurFlockMonsterCount()/m_curBatchMonsterCount : 0f;
            // A percent of exactly 1.0 means waiting until none is counted alive, instead of using
            // the ratio bound.
            if(percent == 1.0f)
            {
                if(GetCurFlockMonsterCount() == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            if(val <= percent )
            {
                return true;
            }

			return false;
        }

		/// <summary>
		/// Truncates the float parameter to the task ID and asks Lua; if the function is missing,
		/// the answer is false. The handle is disposed after each call.
		/// </summary>
		bool IsTaskActive(float taskId)
		{
			int id = (int)(taskId);
			bool ret = false;
			LuaInterface.LuaFunction func = LuaClient.GetMainState().GetFunction("data_task.IsTaskActived");
			if (func != null)
			{
				ret = func.Invoke<int, bool>(id);
                func.Dispose();
				func = null;
			}
			return ret;
		}

        /// <summary>
        /// Bounds-checked lookup: a negative or too large index gives null, which callers treat as
        /// no flock.
        /// </summary>
        LevelFlock GetFlock(int nIndex)
        {
            if(nIndex >= 0 && nIndex < m_flockList.Count )
            {
                return m_flockList[nIndex];
            }
            return null;
        }
        
        /// <summary>
        /// Reports true before Start, so CheckOver does not end an unstarted batch.
        /// </summary>
        bool HasNextBatchTriggerExsit()
        {
            if(!m_bHasStart)
            {
                return true;
            }
            return m_NextBatchTriggerIndex >= 0;
        }

        /// <summary>
        /// Pending means placed but with its wave not yet spawned.
        /// </summary>
        bool HasCurBatchTriggerExsit()
        {
            if (m_CurBatchTriggerIndex >= 0 && !m_bCurTriggerHasOccur)
            {
                return true;
            }
            return false;
        }

        bool IsExistAliveMonsterGo()
        {
            return GetAliveMonsterCount() > 0;
        }

        public bool IsWaitingCreateNextTrigger()
        {
            return m_isWaitingCreate;
        }
        
        /// <summary>
        /// Counts monsters in the current flock's list that still matter for kill triggers. An
        /// entry with an invalid property is excluded once; for the others, being of Battle type,
        /// of Fair type or not an enemy of the hero each add one to the excluded tally. Dead
        /// monsters have already left the list through the death message.
        /// </summary>
        public int GetCurFlockMonsterCount()
        {
            IPlayer myHero = GameKernel.GetDataCenter().GetHero();
            int dieMonsterCount = 0;
            int aliveMonseterCount = 0;
            if (m_listAliveMonsterDict.ContainsKey(m_CurBatchTriggerIndex))
            {
                for (int i = 0; i < m_listAliveMonsterDict[m_CurBatchTriggerIndex].Count; i++)
                {
                    IMonster monster = m_listAliveMonsterDict[m_CurBatchTriggerIndex][i];
                    MonsterProperty property = monster.GetMonsterProperty();
                    if(property.Invalid())
                    {
                        dieMonsterCount++;
                        continue;
                    }
                    if (property.type == (uint)EnumMonsterType.EnumMonsterType_Battle)
                    {
                        dieMonsterCount++;
                    }
                    if (property.type == (uint)EnumMonsterType.EnumMonsterType_Fair)
                    {
                        dieMonsterCount++;
                    }
                    if (!myHero.IsEnemy(monster))
                    {
                        dieMonsterCount++;
                    }
                    
                }

                aliveMonseterCount = m_listAliveMonsterDict[m_CurBatchTriggerIndex].Count;
            }
            return aliveMonseterCount - dieMonsterCount;
        }

        /// <summary>
        /// Same exclusion rules as GetCurFlockMonsterCount, applied to every monster of this group;
        /// CheckOver relies on it through IsExistAliveMonsterGo.
        /// </summary>
        public int GetAliveMonsterCount()
        {
            IPlayer myHero = GameKernel.GetDataCenter().GetHero();
            int dieMonsterCount = 0;
            for (int i = 0; i < m_listAliveMonsterGO.Count; i++)
            {
                MonsterProperty property = m_listAliveMonsterGO[i].GetMonsterProperty();
                if (property.Invalid())
                {
                    dieMonsterCount++;
                    continue;
                }
                if (property.type == (uint)EnumMonsterType.EnumMonsterType_Battle)
                {
                    dieMonsterCount++;
                }
                if (property.type == (uint)EnumMonsterType.EnumMonsterType_Fair)
                {
                    dieMonsterCount++;
                }
                if (!myHero.IsEnemy(m_listAliveMonsterGO[i]))
                {
                    dieMonsterCount++;
                }

            }

            return m_listAliveMonsterGO.Count - dieMonsterCount;
        }
        #region Monster

        /// <summary>
        /// Activates or deactivates each listed monster of the flock; an unknown index is ignored.
        /// </summary>
        public void SetMonstersVisibleByBatchIdx(int idx, bool value)
        {
            if (m_listAliveMonsterDict.ContainsKey(idx))
            {
                List<IMonster> batchMonsters = m_listAliveMonsterDict[idx];
                for ( int i = 0 ; i < batchMonsters.Count;++i )
                {
                    batchMonsters[i].gameObject.SetActive(value);
                }
            }
        }

        /// <summary>
        /// Applies the buff to each listed monster of the flock, with the monster itself as the
        /// source.
        /// </summary>
        public void SetMonstersBuffByBatchIdx(int idx, uint buffID)
        {
            if (m_listAliveMonsterDict.ContainsKey(idx))
            {
                List<IMonster> batchMonsters = m_listAliveMonsterDict[idx];
                for (int i = 0; i < batchMonsters.Count; ++i)
                {
                    batchMonsters[i].AddBuffOrPerf(buffID, batchMonsters[i], 1, true, 1);
                }
            }
        }

        /// <summary>
        /// Returns the stored list itself, not a copy, or null for an unknown index; the death
        /// handler keeps removing monsters from it.
        /// </summary>
        public List<IMonster> GetMonstersByBatchIdx(int idx)
        {
            List<IMonster> batchMonsters = null;
            if (m_listAliveMonsterDict.ContainsKey(idx))
            {
                batchMonsters = m_listAliveMonsterDict[idx];
            }
            return batchMonsters;
        }

        /// <summary>
        /// Finds the flock through the monster's ID; because the ID map keeps dead monsters, a dead
        /// monster still yields its former flock's list.
        /// </summary>
        public List<IMonster> GetSameBatchMonstersByMonster(ulong monsterID)
        {
            List<IMonster> batchMonsters = null;
            int batchIdx = GetFlockIdxByMonsterID(monsterID);

            if (batchIdx != -1 && m_listAliveMonsterDict.ContainsKey(batchIdx))
            {
                 batchMonsters = m_listAliveMonsterDict[batchIdx];
            }
            return batchMonsters;
        }

        //monsters maybe loading, caller should be carefull when after calling this function
        public List<IMonster> GetSameBatchMonstersByMonster(ulong monsterID, out bool isLoading)
        {
            // isLoading is true while the flock's monsters are still being created, so the list
            // may still grow after this call.
            List<IMonster> batchMonsters = null;
            isLoading = false;
            int batchIdx = GetFlockIdxByMonsterID(monsterID);

            if (batchIdx != -1 && m_listAliveMonsterDict.ContainsKey(batchIdx))
            {
                batchMonsters = m_listAliveMonsterDict[batchIdx];
            }

            if (batchIdx != -1 && m_listAllMonsterLoadingStateDict.ContainsKey(batchIdx))
            {
                isLoading = m_listAllMonsterLoadingStateDict[batchIdx];
            }
            return batchMonsters;
        }


        /// <summary>
        /// True for any monster spawned by this group since the last Clear, dead or alive.
        /// </summary>
        public bool ContainMonster(ulong monsterID)
        {
            bool isContain = false;
            if (GetFlockIdxByMonsterID(monsterID) != -1)
            {
                isContain = true;
            }
            return isContain;
        }

        /// <summary>
        /// Fills the map with each item drop index this group can produce, mapped to the role ID:
        /// every flock, every repeat from 0 to Trig, and every monster whose role the data center
        /// allows. Flocks with Trig above 1000 are skipped, in line with GeneralItemDropIdx's
        /// limit. Entries are only added, so the caller's map may already hold others.
        /// </summary>
        public void GetAllMonsterItemDropIdx(Dictionary<int, int> allMonsterItemDropIdx)
        {
            LevelFlock curLevelFlock = null;
            int itemDropIdx = 0;
            int monsterRoleId = 0;
            for(int i = 0; i < m_flockList.Count; ++i) 
            {
                curLevelFlock = m_flockList[i];
                if ((int)curLevelFlock.Trigger.Trig > 1000)
                {
                    continue;
                }
                // Inclusive bound: a flock with Trig 2 is placed up to three times, with counts 0,
                // 1 and 2.
                for (int j = 0; j <= (int)curLevelFlock.Trigger.Trig; j++)
                {
                    for (int z = 0; z < curLevelFlock.MonsterCount; ++z)
                    {
                        monsterRoleId = curLevelFlock.Monster[z].RoleID;
                        if (!m_LevelBatchDataCenter.CanCreate(monsterRoleId))
                        {
                            continue;
                        }
                        itemDropIdx = GeneralItemDropIdx(i, j , z);
                        if (itemDropIdx < 0)
                        {
                            continue;
                        }
                        allMonsterItemDropIdx[itemDropIdx] = monsterRoleId;
                    }
                }
            }
        }

        public LevelFlock GetFlockByMonster(ulong monsterID)
        {
            LevelFlock monsterFlock = null;
            int flockIdx = GetFlockIdxByMonsterID(monsterID);
            if (flockIdx != -1)
            {
                monsterFlock = GetFlock(flockIdx); 
            }
            return monsterFlock;
        }

        /// <summary>
        /// -1 means the monster was not spawned by this group since the last Clear.
        /// </summary>
        public int GetFlockIdxByMonsterID(ulong monsterID)
        {
            if(m_batchFlockIdxDict.ContainsKey(monsterID))
            {
                return m_batchFlockIdxDict[monsterID];
            }
            return -1;
        }

        public int GetMonsterIdxInFlockByMonsterID(ulong monsterID)
        {
            if (m_flockMonsterIdxDict.ContainsKey(monsterID))
            {
                return m_flockMonsterIdxDict[monsterID];
            }
            return -1;
        }
		
		//使用monsterID，flockIndex，triggerindex生成最终itemidx，保证支持1000条批次
		private int GeneralItemDropIdx(int flockIndex, int triggerIndex, int monsterIndex)
		{
			// A trigger count outside 0 to 1000 gives -1. Example: group 3, flock 2, trigger count
			// 1, monster 4 gives 3*1000000 + 2*10000 + 1*100 + 4 = 3020104.
			if(triggerIndex > 1000 || triggerIndex < 0)
			{
				return -1;
			}
			//id为：batchgroupid(1/10/10000)+idx_flock(10000/1000/100) + idx_trigger(100/10/1) + monsterIndex(1/10/100/1000)
			return m_batchGroupID * 1000000 + flockIndex * 10000 + triggerIndex * 100 + monsterIndex;
		}

        //用来判断如果 但前波次包含了波次表中配置的怪物ID ，则通知策划检查任务配置中的 杀怪数量。不允许杀怪任务在错误批次杀怪，导致数量永远不满足。 DTS2015113002117
        public bool CheckHasMonsterIDInOtherFlock(uint monsterId)
        {
            // Starts at the current flock, or 0 before any trigger, and clears the visited list so
            // each call walks the chain afresh.
            int cur = m_CurBatchTriggerIndex;

            if(cur < 0)
            {
                cur = 0;
            }

            hadSearchBatchList.Clear();

            return GetMonster(cur, monsterId);
        }

        List<int> hadSearchBatchList = new List<int>();
        /// <summary>
        /// Walks the monsterIndex chain recursively and checks each flock's roles. The visited list
        /// ends the walk on a cycle, and a flock linking to itself ends it before its own monsters
        /// are checked. Example: flocks 0, 1 and 3 chained, with 3 linking to a missing index and
        /// holding the role, gives true; 0 and 1 linking to each other without a match give false
        /// on revisiting 0.
        /// </summary>
        private bool GetMonster(int BatchTriggerIndex , uint monsterID)
        {
            if (hadSearchBatchList.Contains(BatchTriggerIndex))
            {
                //整个序列没有找到
                return false;
            }
            hadSearchBatchList.Add(BatchTriggerIndex);

            LevelFlock nextBatchData = GetFlock(BatchTriggerIndex);

            if (nextBatchData == null)
            {
                return false;
            }

            if (BatchTriggerIndex == nextBatchData.Trigger.monsterIndex)
            {
                return false;
            }

            for (int i = 0; i < nextBatchData.MonsterCount; i++)
            {
                if (nextBatchData.Monster[i].RoleID == monsterID)
                {
                    //此处是找到的情况
                    return true;
                }
            }

            return GetMonster(nextBatchData.Trigger.monsterIndex, monsterID);

        }
        #endregion
        /// <summary>
        /// 关卡中是否产生指定怪
        /// </summary>
        public bool HasLiveMonsterInCurFlock(uint monsterId)
        {
            IPlayer myHero = GameKernel.GetDataCenter().GetHero();
            
            // Matches config IDs in the current flock's list; monsters that
            // GetCurFlockMonsterCount excludes still match here until the death message removes
            // them.
            if (m_listAliveMonsterDict.ContainsKey(m_CurBatchTriggerIndex))
            {
                for (int i = 0; i < m_listAliveMonsterDict[m_CurBatchTriggerIndex].Count; i++)
                {
                    if (m_listAliveMonsterDict[m_CurBatchTriggerIndex][i].GetConfigID() == monsterId)
                    {
                        return true;
                    }

                }

            }
            return false;
        }

        /// <summary>
        /// Builds a summary of live monster names, the wave total and the current index, and logs
        /// it only outside release builds.
        /// </summary>
        public void Debug()
        {
            int monsterNum = m_listAliveMonsterGO.Count;
            string tmpInfo = string.Format("monster live num:{0},cur:{1},batchIndex:{2} ", monsterNum,m_curBatchMonsterCount, m_CurBatchTriggerIndex);
            if (monsterNum > 0)
            {
                for (int j = 0; j < m_listAliveMonsterGO.Count; j++)
                {
                    if (m_listAliveMonsterGO[j] != null)
                    {
                        tmpInfo += "monster name:" + m_listAliveMonsterGO[j].GetObject().name;
                    }
                }
                tmpInfo += "  ";
            }
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                Debugger.Log(tmpInfo);
            }
        }
    }
}

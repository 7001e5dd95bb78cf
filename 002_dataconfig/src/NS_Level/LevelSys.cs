/*
 * Runs a single-player level. Enter resets summons and robot players, turns the multi-player level
 * system off, then StartLevel loads the level config, re-initialises the batch manager and monster
 * container, and fits the hero with level components. Exit goes through ClearLevel to undo that
 * work, destroy the level's actors and re-register the hero. While the level runs, Update drives
 * the monster container. OnReceiveSkill replays casts reported by the server. ReceiveHitSkill
 * applies the server's hurt lists, buffs and statistics, and sends Lua notifications. Queries that
 * touch m_LevelBatchDataCenter work only between Enter and Exit, because ClearLevel sets it to
 * null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Framework;
using UnityEngine;
using BehaviorDesigner.Runtime;
using dataconfig;
using NS_Actor;
using NS_Battle;
using NS_Beast;
using NS_SkillSys;
using Network;
using NS_Monster;
using NS_Player;
using LuaInterface;
using cs;

namespace NS_Level
{
    public class LevelSys : ILevelSys, IUpdateable
    {
        /// <summary>
        /// Level being played. StartLevel sets it, ClearLevel sets it back to 0, and GetLevelType
        /// derives the level type from it.
        /// </summary>
        private uint m_uiLevelID;
        /// <summary>
        /// Lazily built cache for GetAllMonsterItemDropIdx. StartLevel and ClearLevel set it to
        /// null so the next query rebuilds it for the current level.
        /// </summary>
        private Dictionary<int, int> m_allMonsterItemDropIdx;
        /// <summary>
        /// Taken from LevelObjectMgr in StartLevel and set to null in ClearLevel, so
        /// SetCDMonsterInfo and GetAllMonsterItemDropIdx need an entered level.
        /// </summary>
        private LevelBatchDataCenter m_LevelBatchDataCenter;
        /// <summary>
        /// Starts as the dummy config so the Invalid() checks in the map queries return defaults
        /// before any level loads. ClearLevel does not reset it, so after Exit those queries keep
        /// reading the last loaded level's values.
        /// </summary>
        private LevelConfig m_levelConfig = LevelConfig.DummyObj;
        private bool m_isActive;
        /// <summary>
        /// Created once and reused for every level; StartLevel calls Uninitialize then Initialize
        /// on it rather than replacing it.
        /// </summary>
        private LevelBatchMgr m_LevelBatchMgr = new LevelBatchMgr();
        /// <summary>
        /// Also reused across levels. It supplies the alive-monster list, the mass die and stand
        /// commands, and the per-frame Update.
        /// </summary>
        private LevelMonsterContainer m_LevelMonsterDieProcess = new LevelMonsterContainer();
        /// <summary>
        /// Robot players created through CreateOtherPlayer. Enter and ClearLevel both empty it
        /// through RemoveAllPlayer.
        /// </summary>
        private List<IPlayer> m_listAllPlayer = new List<IPlayer>();
        private IActor m_mosntersTarget;

        /// <summary>
        /// Number of monsters that must die from one hit message before MSG_SPLASH_BLOOD is sent.
        /// StartLevel replaces the default of 3 with the parsed common-config value.
        /// </summary>
        private float mTriggerSplashBloodCount = 3;

        /// <summary>
        /// Kill threshold for MSG_KILLED_MONTERS_INFRAME. At 9999 it practically never fires until
        /// CheckSkillKilled lowers it, and entering a level does not reset it.
        /// </summary>
        private int checkSkillKilledNum = 9999;
        /// <summary>
        /// Gates the per-caster damage totals in ReceiveHitSkill. Enter turns it off, so a caller
        /// must set it after entering to start counting.
        /// </summary>
        private bool m_needCountHurt = false;
        public bool NeedCountHurt
        {
            get { return m_needCountHurt; }
            set { m_needCountHurt = value; }
        }

        /// <summary>
        /// How many behaviour tree objects the pool keeps when a level is cleared.
        /// </summary>
        private int AI_TREE_RETAIN_NUM = 9;

        public void SetActive(bool value)
        {
            m_isActive = value;
        }

        public bool IsActive()
        {
            return m_isActive;
        }

        /// <summary>
        /// Swaps in the new target and hands back the previous one, so a caller can restore it
        /// later.
        /// </summary>
        public IActor SetMonstersTarget(IActor actor)
        {
            IActor old = m_mosntersTarget;
            m_mosntersTarget = actor;
            return old;
        }

        public IActor GetMonstersTarget()
        {
            return m_mosntersTarget;
        }

        /// <summary>
        /// Forwards to the batch data center, which exists only while a level is entered.
        /// </summary>
        public void SetCDMonsterInfo(uint monsterID, uint MonsterRevivalTimeInS)
        {
            m_LevelBatchDataCenter.SetCDMonsterInfo(monsterID, MonsterRevivalTimeInS);
        }

        //客户端造数据用
        public IMonster CreateMonster(int nMonsterID, Vector3 position)
        {
            // Spawns with zero rotation and unit scale.
            return LevelObjectMgr.Instance.CreateMontserObject(nMonsterID, position, Vector3.zero, Vector3.one, false,
                0, true);
        }

        public IMonster CreateMonster(int nMonsterID, Vector3 position, Vector3 rotate)
        {
            // Same as the overload above, but with a caller-given rotation.
            return LevelObjectMgr.Instance.CreateMontserObject(nMonsterID, position, rotate, Vector3.one, false, 0,
                true);
        }

        public void Enter(uint unLevelID)
        {
            // The paired TimeCostLog calls bracket the clearing phase and the StartLevel phase
            // with the same log type, so each phase can be timed.
            TimeCostLog.Instance.WriteLog(TimeCostType.ClearData);
            SummonMonsterMgr.Instance.ResetData();
            // Robots left from a previous session are recycled before the new level loads.
            RemoveAllPlayer();
            m_isActive = true;
            // The multi-player level system is switched off, leaving this single-player system as
            // the active one.
            var pLevelMulti = GameKernel.Get<ILevelSysMulti>() as LevelSysMulti;
            pLevelMulti.SetActive(false);
            TimeCostLog.Instance.WriteLog(TimeCostType.ClearData);
            TimeCostLog.Instance.WriteLog(TimeCostType.StartLevel);
            StartLevel(unLevelID);
            TimeCostLog.Instance.WriteLog(TimeCostType.StartLevel);
            // Damage totals and counting are reset after StartLevel, so each level starts with an
            // empty record and counting off.
            m_actorHurtData.Clear();
            m_needCountHurt = false;
        }

        public void Exit()
        {
            ClearLevel();
        }

        /// <summary>
        /// First call fills the shared dictionary from the batch data center and then from the
        /// batch manager. Later calls return the same instance until the next StartLevel or
        /// ClearLevel drops it.
        /// </summary>
        public Dictionary<int, int> GetAllMonsterItemDropIdx()
        {
            if (m_allMonsterItemDropIdx == null)
            {
                m_allMonsterItemDropIdx = new Dictionary<int, int>();
                m_LevelBatchDataCenter.GetAllMonsterItemDropIdx(m_allMonsterItemDropIdx);
                m_LevelBatchMgr.GetAllMonsterItemDropIdx(m_allMonsterItemDropIdx);
            }

            return m_allMonsterItemDropIdx;
        }

        public bool IsAllBatchOver()
        {
            // Returns false rather than throwing if the batch manager is missing.
            return m_LevelBatchMgr != null && m_LevelBatchMgr.IsAllBatchOver();
        }

        public void ReadyOver()
        {
            // Tears down the batch manager only; the monster container and level data stay in
            // place.
            m_LevelBatchMgr.Uninitialize();
        }

        public void AllMonsterDie()
        {
            m_LevelMonsterDieProcess.AllMonsterDie();
        }

        public void AllMonsterStand()
        {
            m_LevelMonsterDieProcess.AllMonsterStand();
        }

        public IBeast CreateBeast(LuaInteger64 guidHelper, int configId, IActor ownerActor, Vector3 pos,
            Vector3 rotate, bool isBorn, bool isSvrControl, LuaFunction callback = null)
        {
            // The created beast always ends up with an attribute-calculation component and without
            // either transform-sync component, whatever the factory attached.
            var beast = LevelObjectMgr.Instance.CreateBeastObject(configId, pos, rotate, Vector3.one,
                guidHelper.ToUInt64(), isBorn, isSvrControl, ownerActor, callback, true);
            if (beast.GetComponent(ComponentType.COMP_ATTR_CALC_CTRL) == null)
            {
                beast.AddComponent(BaseComponentFactory.New_AttrCalcCtrl());
            }
            if(beast.GetComponent(ComponentType.COMP_BEAST_TRANS_SYNC) != null)
            {
                beast.RemoveComponent(ComponentType.COMP_BEAST_TRANS_SYNC);
            }
            if(beast.GetComponent(ComponentType.COMP_MULTI_BEAST_TRANS_SYNC) != null)
            {
                beast.RemoveComponent(ComponentType.COMP_MULTI_BEAST_TRANS_SYNC);
            }

            return beast;
        }

        public IPlayer CreateOtherPlayer(LuaInteger64 guidHelper, int roleId, Action<bool> finishAction = null)
        {
            // The Lua 64-bit id becomes the actor id, the level actor registry key, and the value
            // RemoveOtherPlayer matches on.
            ulong id = guidHelper.ToUInt64();
            PlayerData playerData = PlayerData.Get();
            var robot_actor = GameKernel.GetActorFactory()
                    .CreateActorByType(ActorFactory.ActorType.TYPE_PLAYER, id, roleId, playerData,
                        (model, actor) =>
                        {
                            IPlayer robot = actor as IPlayer;
                            if (robot != null)
                            {
                                robot.RefreshExterior(true, false, finishAction);
                                LuaNotifier.Instance.dispatchCmd<IPlayer>("MSG_ON_ROBOT_LOAD_COMPLETE", robot);
                            }
                        }) as IPlayer;
            // Robot components, the id and the resistance component are attached right away,
            // before the load callback may have run.
            BaseComponentFactory.AddComp2Actor(robot_actor, BaseComponentFactory.ActorType4Comp.ROBOT);
            robot_actor.SetID(id);
            // On control-resistance maps robots get the same derate component as the hero gets in
            // StartLevel.
            if (IsCtrlResistanceMap())
            {
                robot_actor.AddComponent(BaseComponentFactory.New_DerateCtrlComp());
            }

            LevelActorMgr.Instance.AddActor(robot_actor, id);
            // Tracked here so RemoveAllPlayer can recycle it when the level resets.
            m_listAllPlayer.Add(robot_actor);
            return robot_actor;
        }

        /// <summary>
        /// Unregisters every listed robot whose helper id equals the given id. Unlike
        /// RemoveAllPlayer, it does not call ClearData or return the player to the pool.
        /// </summary>
        public void RemoveOtherPlayer(LuaInteger64 guidHelper)
        {
            for (var i = 0; i < m_listAllPlayer.Count; i++)
            {
                IPlayer player = m_listAllPlayer[i];
                if ((long)player.GetID_Helper() == (long)guidHelper)
                {
                    m_listAllPlayer.Remove(player);
                    LevelActorMgr.Instance.RemoveActor(player.GetID());
                }
            }
        }

        public void RemoveAllPlayer()
        {
            // Walks backwards and skips null slots. Each robot is cleared and returned to the
            // player pool before the list is emptied.
            for (var i = m_listAllPlayer.Count - 1; i >= 0; i--)
            {
                if (m_listAllPlayer[i] != null)
                {
                    m_listAllPlayer[i].ClearData();
                    NS_Player.Player.Recovery(m_listAllPlayer[i]);
                }
            }
            m_listAllPlayer.Clear();
        }
        /// <summary>
        /// Total HP damage per caster id, filled by ReceiveHitSkill only while NeedCountHurt is
        /// true. The capacity of 20 is just an initial size.
        /// </summary>
        private Dictionary<LuaInteger64, long> m_actorHurtData = new Dictionary<LuaInteger64, long>(20);
        /// <summary>
        /// Reused list of target ids handed to Lua with MSG_SKILL_DAMAGED. It is cleared at the
        /// start of each ReceiveHitSkill, so Lua gets the same instance each time.
        /// </summary>
        private List<LuaInteger64> heroCasterIdList = new List<LuaInteger64>(10);
        public Dictionary<LuaInteger64, long> GetHurtData()
        {
            return m_actorHurtData;
        }
        public long GetHurtByID(LuaInteger64 id)
        {
            // Unknown casters report 0 instead of throwing.
            if (m_actorHurtData.ContainsKey(id))
            {
                return m_actorHurtData[id];
            }
            return 0;
        }

        public IPlayer GetHero()
        {
            return GameKernel.GetDataCenter().GetHero();
        }
        /// <summary>
        /// 判断场景里的怪物是不是都已经死亡
        /// </summary>
        public bool IsAllMonsterDied()
        {
            List<IMonster> allAliveMonster = GetAllAliveMonster();

            // A null or empty alive list both count as all monsters dead.
            return allAliveMonster == null || allAliveMonster.Count == 0;
        }

        //获取当前场景中所有怪物
        public List<IMonster> GetAllAliveMonster()
        {
            return m_LevelMonsterDieProcess.GetAllAliveMonster();
        }

        public IActor FindAliveActor(ulong id)
        {
            return LevelActorMgr.Instance.GetActor(id);
        }

        public uint GetCurLevelID()
        {
            return m_uiLevelID;
        }

        public bool IsPkScene()
        {
            // Any PK field value above SAFE counts as a PK scene; with the dummy config this
            // returns false.
            if (!m_levelConfig.Invalid() && m_levelConfig.PkField > (uint) PkType.SAFE)
            {
                return true;
            }

            return false;
        }
        public bool IsCtrlResistanceMap()
        {
            // Only a CtrlResistance value of exactly 1 enables the map's control resistance.
            if (!m_levelConfig.Invalid() && m_levelConfig.CtrlResistance == 1)
            {
                return true;
            }
            return false;
        }
        public int GetMapType()
        {
            if (!m_levelConfig.Invalid())
            {
                // Returns -1 when no valid config is loaded.
                return m_levelConfig.MapType;
            }
            return -1;
        }

        public bool GetlevelMajorization()
        {
            // True only when the loaded config's flag equals 1.
            return !this.m_levelConfig.Invalid() && (this.m_levelConfig.levelMajorization == 1u);
        }

        public LevelType GetLevelType()
        {
            // The level type is the thousands and ten-thousands digits of the id. For example, id
            // 1203005 gives 1203005 / 1000 = 1203, and 1203 % 100 = 3.
            return (LevelType)((m_uiLevelID / 1000) % 100);
        }

        public LevelBatchMgr GetLevelBatchMgr()
        {
            return m_LevelBatchMgr;
        }

        public LevelBatchDataCenter GetLevelBatchDataCenter()
        {
            return m_LevelBatchDataCenter;
        }


        //一次技能击杀的怪物数达到参数指定的值时，发出MSG_KILLED_MONTERS_INFRAME消息
        public void CheckSkillKilled(int num)
        {
            // Stored and compared with the kill count of each hit message in ReceiveHitSkill.
            checkSkillKilledNum = num;
        }

        private void StartLevel(uint levelID)
        {
            m_uiLevelID = levelID;
            m_allMonsterItemDropIdx = null;
            m_mosntersTarget = null;
            // A zero id is only logged, and only in non-release builds; loading continues with
            // whatever config id 0 returns.
            if (m_uiLevelID == 0 && !BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                LuaInterface.Debugger.Log("invalid level_id");
            m_levelConfig = GameKernel.GetDataCenter().GetResBinData().GetLevelInfoByID(m_uiLevelID);
            // PkType equal to 1 marks the scene as a peace map.
            SceneMgr.Instance.IsPeaceMap = (m_levelConfig.PkType == 1);

            var configData = GameKernel.GetDataCenter().GetResBinData().GetCommConfigByID((int)CommconfigType.splashBloodNumber);
            // The threshold comes from text. It is trimmed first, and float.Parse throws if para1
            // is not a number.
            this.mTriggerSplashBloodCount = float.Parse(configData.para1.Trim());

            m_LevelBatchDataCenter = LevelObjectMgr.Instance.GetLevelBatchDataCenter();

            // Uninitialize runs before Initialize so state from the previous level is released
            // before the new config and data center are applied.
            m_LevelBatchMgr.Uninitialize();
            m_LevelBatchMgr.Initialize(m_LevelBatchDataCenter, m_levelConfig);

            m_LevelMonsterDieProcess.Uninitialize();
            m_LevelMonsterDieProcess.Initialize();

            // Resets the object manager's monster preload flag for the new level.
            LevelObjectMgr.Instance.PreladMonsterFinish(false);

            IPlayer hero = GameKernel.GetDataCenter().GetHero();
            // Components added to the hero here are removed again in ClearLevel. The single-system
            // speed flag is likewise switched off there.
            hero.AddComponent(GameKernel.GetDataCenter().GetEquip2SkillPerfCompData());
            hero.AddComponent(BaseComponentFactory.New_PassMapActiveSkillComp());
            hero.speedCtrl.IsSingleSys = true;
            if (IsCtrlResistanceMap())
            {
                hero.AddComponent(BaseComponentFactory.New_DerateCtrlComp());
            }
            hero.RemoveChangeBodyBuff();

            TimeCostLog.Instance.WriteLog(TimeCostType.Three);
        }

        /// <summary>
        /// Order matters: the hero's level components go first, then the monster container, batch
        /// manager and object manager are torn down, robots are recycled, and all actors are
        /// destroyed. Only after that is the hero revived if needed and registered again, because
        /// DestroyAllActors clears the registry the hero lives in.
        /// </summary>
        private void ClearLevel()
        {
            m_LevelBatchDataCenter = null;

            IPlayer hero = GameKernel.GetDataCenter().GetHero();
            hero.RemoveComponent(ComponentType.COMP_DERATE_CTRL);
            hero.RemoveComponent(ComponentType.COMP_EQUIP2_SKILL_PERF_CTRL);
            hero.RemoveComponent(ComponentType.COMP_SKILL_RELATION_CTRL);
            hero.speedCtrl.IsSingleSys = false;

            m_LevelMonsterDieProcess.Uninitialize();
            m_LevelBatchMgr.Uninitialize();

            LevelObjectMgr.Instance.Uninitialize();

            RemoveAllPlayer();

            LevelActorMgr.Instance.DestroyAllActors();

            if (hero.IsDied())
            {
                hero.Realive();
            }

            LevelActorMgr.Instance.AddActor(hero, hero.GetID());

            m_uiLevelID = 0;
            m_allMonsterItemDropIdx = null;
            // Trims the behaviour tree pool down to AI_TREE_RETAIN_NUM objects between levels.
            ObjectPool<BehaviorManager.BehaviorTree>.RetainAssetByNum(AI_TREE_RETAIN_NUM);
            SetActive(false);
        }

        #region Impl IUpdateable

        public void Update()
        {
            // Only the monster container is updated each frame; the batch manager is not ticked
            // here.
            m_LevelMonsterDieProcess.Update();
        }
        #endregion

        /// <summary>
        /// Converts the epoch to local time, so a local DateTime yields seconds since the epoch as
        /// a double. For example, a local time one minute past the local epoch gives 60.
        /// </summary>
        private double ConvertDateTime2Int(System.DateTime time)
        {
            System.DateTime dt =
                
                    System.TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1, 0, 0, 0, 0));
            return (time - dt).TotalSeconds;
        }


        /// <summary>
        /// Linear search over alive monsters by runtime id; it returns the first match or null.
        /// </summary>
        private IMonster FindAliveMonsterByID(ulong monsterid)
        {
            List<IMonster> monsters = m_LevelMonsterDieProcess.GetAllAliveMonster();
            if (monsters != null)
            {
                for (int i = 0; i < monsters.Count; ++i)
                {
                    if (monsterid == monsters[i].GetID())
                        return monsters[i];
                }
            }

            return null;
        }

        /// <summary>
        /// Matches on config id, so with several alive monsters of one type it returns the first in
        /// the container's order.
        /// </summary>
        public IMonster FindAliveMonsterByConfigID(ulong configid)
        {
            List<IMonster> monsters = m_LevelMonsterDieProcess.GetAllAliveMonster();
            if (monsters != null)
            {
                for (int i = 0; i < monsters.Count; ++i)
                {
                    if (configid == monsters[i].GetConfigID())
                        return monsters[i];
                }
            }

            return null;
        }

        /// <summary>
        /// One message object is reused for every cast notification instead of allocating one per
        /// message.
        /// </summary>
        private CSDoSkillNotify resData = new CSDoSkillNotify();

        public void OnReceiveSkill(uint cmdID, CMsgResult result, MemoryStream RecvMsg, MemoryStream SendMsg)
        {
            // Only CMD_DO_SKILL replies with no error are handled; any other command or result is
            // ignored.
            if (cmdID != (uint)CMD_TYPE.CMD_DO_SKILL)
            {
                return;
            }
            switch (result)
            {
                case CMsgResult.NoError:
                    if (resData != null)
                    {
                        // The attribute list is cleared before the reused object is filled again.
                        resData.AttrList.Clear();
                        resData = CSDoSkillNotify.Deserialize(RecvMsg, resData);
                        var caster = FindAliveActor(resData.CasterID);
                        if (caster != null)
                        {
                            //need before set hero skill msg
                            if (resData.ActorID != 0)
                            {
                                caster.targetCtrl.SetTargetID(TargetComp.TargetType.E_ACTOR_PRE_TARGET,
                                    resData.ActorID, resData.SkillID, true);
                            }

                            // The cast runs locally without a request back to the server, and
                            // position and facing are then set from the message values.
                            caster.skillCtrl.CastActiveSkillNotSendSrv(resData.SkillID);

                            caster.SetPosition(UtilTool.TripleToVector3(resData.CurPos));
                            caster.SetDir(UtilTool.TripleToVector3(resData.Dir), true);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Applies one server hit message. It first works out whether the attacker is on the hero's
        /// side, then for each living target it counts damage, applies hurt and buffs, plays the
        /// hit, logs HP change and collects ids. Finally it sends the kill and damage notifications
        /// and returns the pooled passthrough info.
        /// </summary>
        public void ReceiveHitSkill(CSSkillEffectNotify data)
        {
            IActor attacker = FindAliveActor(data.CasterID);

            if (attacker != null)
            {
                if(this.m_needCountHurt)
                {
                    // When counting is on, the caster gets a zero entry first so the += below
                    // cannot miss a key. The entry exists even if no damage follows.
                    if(this.m_actorHurtData.ContainsKey((LuaInteger64)(long)data.CasterID)==false)
                    {
                        this.m_actorHurtData.Add((LuaInteger64)(long)data.CasterID, 0);
                    }
                }
                uint triggerSkillId = data.SkillID;	//collect_trigger_skill_track_data
                uint sourceMonsterID = 0;
                
                // Starts as "is the hero" and is widened below to monsters the actor manager
                // treats as the hero's. For those monsters the statistics record the monster's
                // config id and a zero skill id instead.
                bool bHeroOrBeast = attacker.IsHero;
                bool bBeastOwnedByHero = false;
                if (attacker.IsBeast)
                {
                    var beastData = attacker.GetActorData() as NS_Beast.BeastData;
                    if (beastData != null)
                    {
                        // Marks a beast attacker whose BelongID is the hero's id.
                        bBeastOwnedByHero = beastData.BelongID == GetHero().GetID();
                    }
                }
                if (bHeroOrBeast == false && attacker is NS_Monster.Monster)
                {
                    var monster = attacker as NS_Monster.Monster;
                    if (monster != null && GetHero() != null && LevelActorMgr.Instance.IsHeroOrBelongHero(monster))
                    {
                        bHeroOrBeast = true;
                        sourceMonsterID = monster.GetConfigID();
                        triggerSkillId = 0;
                    }
                }

                bool bOnceSkillHurt = false;
                uint bOnceKillMonsterNum = 0;
                SkillPassthroughInfo passInfo = null;
                // A pooled passthrough record is taken only for real skills; a zero skill id
                // leaves it null through to Recovery.
                if (data.SkillID != 0)
                {
                    passInfo = SkillPassthroughInfo.Get();
                    attacker.GetSkillInSkilCtrl(data.SkillID).GetPropertySkillPassthroughInfo(passInfo,(int)data.OrderID);
                }

                int skillHurtTimesToPlayer = 0;
                heroCasterIdList.Clear();
                // 0 when there is no hero, so a master id of 0 never matches it.
                ulong heroActorID = GetHero() != null ? GetHero().GetID() : 0;
                for (int i = 0; i < data.HurtLst.Count; i++)
                {
                    IActor targetActor = FindAliveActor(data.HurtLst[i].ActorID);
                    if (targetActor != null)
                    {
                        if(this.m_needCountHurt==true)
                        {
                            for(int n=0;n< data.HurtLst[i].HurtValue.Count;n++)
                            {
                                // Only negative MAX_HP_DEC entries add to the total, negated. For
                                // example, values -120 and -30 add 150 to the caster's sum.
                                if(data.HurtLst[i].HurtValue[n].key==(uint)EAttr.MAX_HP_DEC && data.HurtLst[i].HurtValue[n].value <0)
                                {
                                    this.m_actorHurtData[(LuaInteger64)(long)data.CasterID] += -data.HurtLst[i].HurtValue[n].value;
                                }
                            }
                        }
                        // HP is captured before the hurt is applied so the statistics below can
                        // compare it with the HP afterwards.
                        Int64 oldHp = targetActor.GetActorData().Hp;
                        if (data.HurtLst[i].HurtValue != null)
                        {
                            bool triggerBeastBeHurt = false;
                            if (targetActor.IsBeast)
                            {
                                // Marks a hit on the hero's own beast so its hurt is handled like
                                // the hero's.
                                triggerBeastBeHurt =
                                    ((targetActor.GetActorData() as NS_Beast.BeastData).BelongID == GetHero().GetID());
                            }
                            // |= records whether any target in this message was hurt. The flag
                            // argument is true whenever the hero, a hero-owned beast or a
                            // hero-side attacker is involved.
                            bOnceSkillHurt |= targetActor.CastSkillHurt(data.HurtLst[i].iEffectType, data.HurtLst[i].HurtValue, attacker, data.SkillID,
                                (bHeroOrBeast || targetActor.IsHero) || bBeastOwnedByHero || triggerBeastBeHurt, false, true, passInfo);
                            var bIsHeroTargetSelfForBlock = NS_SkillSys.SkillSys.IsCritHurtTypeIncludeBlock(data.HurtLst[i].iEffectType);
                            if (bHeroOrBeast || bBeastOwnedByHero)
                            {
                                // Counts each non-hero target that lost HP at most once, because
                                // of the break. For example, three targets where two have a
                                // negative MAX_HP_DEC give 2.
                                if(!targetActor.IsHero)
                                {
                                    for (int p = 0; p < data.HurtLst[i].HurtValue.Count; p++)
                                    {
                                        if (data.HurtLst[i].HurtValue[p].key == (uint)EAttr.MAX_HP_DEC && data.HurtLst[i].HurtValue[p].value < 0)
                                        {
                                            skillHurtTimesToPlayer++;
                                            break;
                                        }
                                    }
                                }
                                
                            }
                        }
                        for (int ilst = 0; ilst < data.HurtLst[i].BuffInfoLst.Count; ilst++)
                        {
                            uint buffLevel = data.HurtLst[i].BuffInfoLst[ilst].uiBuffLevel;
                            if (buffLevel == 0)//默认为1级
                            {
                                buffLevel = 1;
                            }
                            targetActor.AddBuffOrPerf(data.HurtLst[i].BuffInfoLst[ilst].uiBuffID,
                                                       attacker, buffLevel, false);
                        }
                        // The hit reaction runs after hurt and buffs are applied. A resistance bit
                        // above zero is passed as resisted.
                        targetActor.ReceiveActiveHitSkill(attacker, data.HurtLst[i].RelationType, data.SkillID,
                            (int)data.OrderID, true, UtilTool.TripleToVector3(data.HurtLst[i].SkillPos), data.HurtLst[i].ResitanceBit>0, bBeastOwnedByHero);
                        
                        //统计技能伤害
                        Int64 nowHp = targetActor.GetActorData().Hp;
                        SkillSysStatisticsLog.Instance.StatictisHP(targetActor, bHeroOrBeast, triggerSkillId, sourceMonsterID, nowHp, oldHp);

                        // Monsters dead after this entry raise the kill count that drives the
                        // splash-blood and kill notifications.
                        if (targetActor.IsDied() && targetActor.IsMonster)
                        {
                            ++bOnceKillMonsterNum;
                        }


                        //animalCaller pet event 
                        if(attacker!=null)
                        {
                            //hero attack other
                            if(bHeroOrBeast)
                            {
                                heroCasterIdList.Add(targetActor.GetID_Helper());
                            }
                            //pet attack
                            else
                            {
                                if(attacker.IsMonster)
                                {
                                    var pet = ((NS_Monster.Monster)attacker).GetMasterID();
                                    if(pet!=0)
                                    {
                                        var master = LevelActorMgr.Instance.GetActor(pet);
                                        if(master!=null && (pet==heroActorID || master.modelType == ModelType.HeroBeast))
                                        {
                                            heroCasterIdList.Add(targetActor.GetID_Helper());
                                        }
                                    }
                                }
                                else if(attacker.modelType == ModelType.HeroBeast)
                                {
                                    heroCasterIdList.Add(targetActor.GetID_Helper());
                                }
                            }
                        }
                    }
                }
                // The float threshold is compared with the integer kill count. For example, with a
                // threshold of 3, three kills in one message send the event.
                if (bOnceKillMonsterNum >= mTriggerSplashBloodCount)
                    LuaNotifier.Instance.dispatchCmd("MSG_SPLASH_BLOOD", true);
                // Sent only for hero-side attackers when at least one target was hurt and at least
                // one non-hero target lost HP.
                if ((bHeroOrBeast || bBeastOwnedByHero) && bOnceSkillHurt && skillHurtTimesToPlayer>0)
                {
                    LuaNotifier.Instance.dispatchCmd("MSG_SKILL_DAMAGED", skillHurtTimesToPlayer , data.KillNum, attacker.IsHero, heroCasterIdList);
                }
                // Uses the threshold from CheckSkillKilled; the default 9999 keeps it silent.
                if (checkSkillKilledNum <= bOnceKillMonsterNum)
                {
                    LuaNotifier.Instance.dispatchCmd("MSG_KILLED_MONTERS_INFRAME");
                }
                // Returns the pooled record taken above; when the skill id was 0 it passes null.
                SkillPassthroughInfo.Recovery(passInfo);
            }
        }

        public void Debug()
        {
            // Debug output is delegated to the batch manager when one exists.
            if (m_LevelBatchMgr != null)
            {
                m_LevelBatchMgr.Debug();
            }
        }
    }
}

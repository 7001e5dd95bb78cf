/*
 * SkillSys routes each skill cast either to the game server over the network channel or, when
 * server sync is off, to a local simulated server, and offers static helpers for debug bits, crit
 * hurt types and PvP checks. Initialize registers scene-load listeners and builds reusable request
 * objects, which the send methods refill on each call. Before a scene loads it clears
 * pre-execution, buff material, skill config and dodge state, and after the load it rebuilds the
 * dodge points. Update ticks several singletons every frame. StepHelper caches step configs by id
 * and turns a level into a sum built from tiers of ten.
 */
using System.Collections.Generic;
using System.IO;
using Framework;
using cs;
using Network;
using NS_Actor;
using UnityEngine;
using NS_Battle;
using dataconfig;
using LuaInterface;

namespace NS_SkillSys
{
    /// <summary>
    /// The request fields stay null until Initialize runs, so no send method may be called before
    /// it.
    /// </summary>
    public class SkillSys : ISkillSys , IUpdateable , IInitializeable
    {
        #region field
        public static string DebugUid = "all";
		//调试模式 
		public static int  DebugFalg = 0 ;
        /// <summary>
        /// Read only through Send2Srv; when false, casts and node hits go to m_srv instead of the
        /// network.
        /// </summary>
        public static bool Sync2Srv = true;
        public static int EffectLevel = 2;

        /// <summary>
        /// Local simulated server, created in Initialize and used only on the offline branches of
        /// SendSkillMsg2Srv and SendNodeMsg2Srv.
        /// </summary>
        SimulateSer m_srv = null;
        /// <summary>
        /// These three request objects are reused on every send. m_csDoSkill and m_csSkillNode are
        /// cleared first, while m_csHeroPos just has its fields overwritten.
        /// </summary>
        CSDoSkillReq    m_csDoSkill = null;
        CSSkillCastReq  m_csSkillNode = null;
        CSSkillHeroPosReq m_csHeroPos = null; //同步正常行为中的位置
        BattleHelp m_battleHelp;
        SkillSysStatisticsLog m_statis;

        /// <summary>
        /// Reused by CastSkillRes, which clears it before each deserialize.
        /// </summary>
        private CSDoSkillRes doSkillRsp = new CSDoSkillRes();

        /// <summary>
        /// Holds state only between its Init and UnInit calls in SendNodeMsg2Srv.
        /// </summary>
        private PreExcuteSkill m_preExcute = new PreExcuteSkill();
        private PreCreateDodgePoint m_createDodge = new PreCreateDodgePoint();
        #endregion

        #region static method
        /// <summary>
        /// Casts DebugFalg to ulong and asks UtilTool.IsBitMask whether val is set in it;
        /// SendSkillMsg2Srv passes 4 to gate its cast log.
        /// </summary>
        public static bool SkillDebugCheck(int val)
        {
            return UtilTool.IsBitMask((ulong)SkillSys.DebugFalg, val);
        }

        public static bool IsCritHurtType(int hurtType)
        {
            // True for exactly five crit variants (crit, crit-dodge, crit-dodge-block, crit-block,
            // crit-half); every other hurt type gives false.
            return hurtType == (int)EnumHurtType.eCrit || hurtType == (int)EnumHurtType.eCritDodge
                || hurtType == (int)EnumHurtType.eCritDodgeBlcok || hurtType == (int)EnumHurtType.eCritBlock || hurtType == (int)EnumHurtType.eCritHalf;
        }

        public static bool IsCritHurtTypeIncludeBlock(int hurtType)
        {
            // Same as IsCritHurtType, but plain block also counts.
            return IsCritHurtType(hurtType) || hurtType == (int)EnumHurtType.eBlock;
        }
        #endregion

        #region properties
        public static bool Send2Srv
        {
            get
            {
                // Every send path checks this: network messages go out only when Sync2Srv is set
                // and the kernel reports a network level.
                return Sync2Srv && GameKernel.IsInNetLevel();
            }
        }

        public PreCreateDodgePoint DodgeCtrl
        {
            get
            {
                return m_createDodge;
            }
        }

        public SkillSysStatisticsLog BattleStatistics
        {
            get
            {
                return m_statis;
            }
        }
        #endregion

        #region method
        /// <summary>
        /// A side counts as player-aligned if it is a player or beast, or a monster whose master is
        /// a player or beast. For example, a player's summoned monster hitting a beast gives true,
        /// while a masterless monster hitting a player gives false. Both actors must be non-null.
        /// </summary>
        public static bool IsPvp(IActor caster, IActor target)
        {
            bool isAspectPlayer = caster.IsPlayer || caster.IsBeast;
            if (!isAspectPlayer && caster.IsMonster)
            {
                var master = LevelActorMgr.Instance.GetMasterActor(caster);
                if (master != null)
                {
                    if (master.IsPlayer || master.IsBeast)
                    {
                        isAspectPlayer = true;
                    }
                }
            }

            bool isTargetPlayer = target.IsPlayer || target.IsBeast;
            if (!isTargetPlayer && target.IsMonster)
            {
                var master = LevelActorMgr.Instance.GetMasterActor(target);
                if (master != null)
                {
                    if (master.IsPlayer || master.IsBeast)
                    {
                        isTargetPlayer = true;
                    }
                }
            }

            return isAspectPlayer && isTargetPlayer;
        }
        #endregion

        #region init
        public void Initialize()
        {
            // Listeners are registered first; the Triple members are allocated here because the
            // send methods write into them with no null checks.
            RegisterEvent();
            m_srv = new SimulateSer();

            m_csDoSkill = new CSDoSkillReq();
            m_csDoSkill.CurPos = new Triple();
            m_csDoSkill.Dir = new Triple();

            m_csSkillNode = new CSSkillCastReq();
            m_csSkillNode.Pos = new Triple();

            m_csHeroPos = new CSSkillHeroPosReq();
            m_csHeroPos.Dir = new Triple();
            m_csHeroPos.Pos = new Triple();

            m_statis = SkillSysStatisticsLog.Instance;
            m_battleHelp = BattleHelp.Instance;
            // BattleHelp gets Init here and UnInit in UnInitialize; Update only ticks it when it
            // is non-null.
            m_battleHelp.Init();

            CampRelation.Instance.Initialize();
            m_createDodge.Initialize();
            SkillPreLoad.Instance.Initialize();
        }

        public void UnInitialize()
        {
            // m_srv and the request objects are not released, so a later Initialize simply
            // replaces them.
            SkillPreLoad.Instance.UnInitialize();

            UnRegisterEvent();

            m_battleHelp.UnInit();
            CampRelation.Instance.UnInitialize();

            if (m_createDodge != null)
            {
                m_createDodge.UnInitialize();
            }
        }

        private void RegisterEvent()
        {
            // RemoveListener in UnRegisterEvent must use the same message names and handlers, or
            // the handlers stay subscribed.
            Messenger.AddListener("MSG_SCENE_LOAD_PRE", DoBeforeLoadScene);
            Messenger.AddListener<string>("MSG_SCENE_LOAD_COMPLETE", DoAfterLoadScene);
        }

        private void UnRegisterEvent()
        {
            Messenger.RemoveListener("MSG_SCENE_LOAD_PRE", DoBeforeLoadScene);
            Messenger.RemoveListener<string>("MSG_SCENE_LOAD_COMPLETE", DoAfterLoadScene);
        }

        private void DoBeforeLoadScene()
        {
            // Clears per-scene skill state in turn: pre-execution, buff material, skill config
            // cache, dodge points and the debug drawing.
            if(m_preExcute != null)
            {
                m_preExcute.BeforeLoadScene();
            }

            BuffSkillProperty.ClearBuffMat();

            if (SkillCfgDataMgr.Instance != null)
            {
                SkillCfgDataMgr.Instance.BeforeLoadScene();
            }

            if (m_createDodge != null)
            {
                m_createDodge.DoBeforeLoadScene();
            }

            DrawTest.Instance.Clear();
        }

        public void LoadDodge()
        {
            if (m_createDodge != null)
            {
                // Passes -1 as the scene id, where LoadDogeBySceneID passes an explicit one; both
                // skip the call when m_createDodge is null.
                m_createDodge.DoAfterLoadScene(-1);
            }
        }

        public void LoadDogeBySceneID(int sceneID)
        {
            if (m_createDodge != null)
            {
                m_createDodge.DoAfterLoadScene(sceneID);
            }
        }

        private void DoAfterLoadScene(string scenename)
        {
            // The scene name from the message is ignored.
            LoadDodge();
        }
        #endregion

        #region update
        public void Update()
        {
            // Runs once per frame; the property recovery step returns unused SkillProperty objects
            // each tick.
            SkillPreLoad.Instance.Update();

            ShockScreenCtrl.Instance.Update();
            CameraZoomEffect.Instance.Update();

            // 释放没有使用的技能属性
            SkillProperty.RecoveryUnuseProperty();

            if (m_battleHelp != null)
            {
                m_battleHelp.Update();
            }

            DrawTest.Instance.Update();

            SceneLoad.LeafObjLoader.Instance.update();
        }
        #endregion

        #region send msg to srv
        public void SendSkillMsg2Srv(IActor caster, SkillInfo sInfo, bool bNeedSendSrv)
        {
            // Three outcomes: a null argument does nothing; the network path serializes
            // m_csDoSkill and sends command 2140; the offline path fires the behaviour event, runs
            // m_srv and records statistics.
            if (caster == null || sInfo == null)
            {
                return;
            }
            else if (SkillSys.Send2Srv)
            {
                if (!bNeedSendSrv)
                {
                    // On the network path a false bNeedSendSrv returns here, so SendPlayerSkillMsg
                    // at the end is skipped too; the offline branch ignores this flag.
                    return;
                }

                //主玩家 给服务器发技能 伤害有技能决定 npc和英雄受击 有服务器决定
                m_csDoSkill.Clear();
                m_csDoSkill.SkillID = sInfo.GetID();
                // The hero is sent as caster id 0, and every other actor as its own id.
                m_csDoSkill.CasterID = caster.IsHero ? 0 : caster.GetID();
                m_csDoSkill.AngerBit = 0;

                if (caster.targetCtrl != null)
                {
                    m_csDoSkill.ActorID = caster.targetCtrl.GetTargetID(TargetComp.TargetType.E_ACTOR_PRE_TARGET, m_csDoSkill.SkillID);
                }

                //技巧技能需发送选中目标
                if (caster.actorStateCtrl != null && caster.actorStateCtrl.IsBitMaskState(EnumActorState.ePvpNotMove))
                {
                    // In the ePvpNotMove state the pre-selected target id is also put into the
                    // Target list.
                    m_csDoSkill.Target.Add(m_csDoSkill.ActorID);
                }

                UtilTool.Vector3ToTriple(caster.GetPosition(), m_csDoSkill.CurPos);
                UtilTool.Vector3ToTriple(caster.transForm.forward, m_csDoSkill.Dir);
                m_csDoSkill.MapID = SceneMgr.Instance.SceneId;

                // The return value of this nav-mesh check is not used here.
                MoveMsgSync.CheckIsAboveNavMesh(caster.GetPosition());
                MemoryStream stream = MemoryStreamPool.MainThreadMsPool.New();
                CSDoSkillReq.Serialize(stream, m_csDoSkill);
                SendBeastSkillMsg(sInfo, caster);
                // CastSkillRes is registered as the reply handler and ignores any command id other
                // than 2140.
                NetEngine.Instance.GetGameChnl().SendMsg(2140u, stream, CastSkillRes);

                //处理主角发技能时 位置同步与位置同步管理器的冲突
                if (caster.heroTransSyncComp != null)
                {
                    // Right after the cast, this pushes the current position and facing to the
                    // sync component and slows its reporting frequency.
                    caster.heroTransSyncComp.ForceUpdatePosDir(caster.GetPosition(), caster.transForm.forward);

                    caster.heroTransSyncComp.DelayUpdatePos2SrvFrequecy();
                }

                if (SkillSys.SkillDebugCheck(4))
                {
                    // changeTime is the config ratio times the action length; for example 0.5 ×
                    // 2.0 s = 1.0 s, and the log prints a finish time of now + 1.0. The log is
                    // written only in non-release builds.
                    float changeTime = sInfo.GetConfigData.m_commonData.changeTime * sInfo.m_fActionLength;
                    if ( !BuildManifestUtility.GetBuildManifest().IsReleaseVer )
                        Debugger.Log("do skill id:" + m_csDoSkill.SkillID + "  time:" + Time.time + " change:" + (changeTime) +
                            " finish:" + (Time.time + changeTime) + "  actorid:" + m_csDoSkill.CasterID);
                }
            }
            else
            {
                if (caster.behaviourCtrl != null)
                {
                    caster.behaviourCtrl.Event(BehaviourEvent.eCastSkill);
                }
                m_srv.DoSkill(caster, sInfo);
                m_statis.StatisticsSkill(sInfo.GetID(), caster);
                SendBeastSkillMsg(sInfo, caster);
            }

            // Reached by the offline path and by the network path with bNeedSendSrv true; the
            // target id is 0 when the caster has no targetCtrl.
            SendPlayerSkillMsg(sInfo.GetID(), caster, caster.targetCtrl != null ? caster.targetCtrl.GetTargetID(TargetComp.TargetType.E_ACTOR_PRE_TARGET, sInfo.GetID()) : 0);
        }

        private void SendBeastSkillMsg(SkillInfo skillinfo, IActor caster)
        {
            if (caster.IsBeast)
            {
                // Beasts report skill id, cooldown and action length to Lua; other actors send
                // nothing.
                LuaNotifier.Instance.dispatchCmd("MSG_BEAST_DO_SKILL", caster, skillinfo.GetID(), skillinfo.GetCD(), skillinfo.m_fActionLength);
            }
        }

        private void SendPlayerSkillMsg(uint skillID, IActor caster, ulong targetId)
        {
            if (caster.IsPlayer)
            {
                // behaviourCtrl is used without a null check, so every player caster must have
                // one.
                caster.behaviourCtrl.Event(BehaviourEvent.eCastSkill);

                // The same cast goes to C# listeners and to Lua, with the target id resolved to an
                // actor (0 when SendSkillMsg2Srv found no targetCtrl).
                Messenger.Broadcast<IActor, uint, IActor>("MSG_PLAYER_DOSKILL", caster, skillID, LevelActorMgr.Instance.GetActor(targetId));
                LuaNotifier.Instance.dispatchCmd("MSG_PLAYER_DOSKILL", caster, skillID, LevelActorMgr.Instance.GetActor(targetId));
            }
        }

        /// <summary>
        /// 跳次数之类的完成后同步坐标 兼容各种情况
        /// </summary>	
        public void SynchronouseSkillPos(IActor caster, MoveState e = MoveState.eSkillFinish)
        {
            //脚本是点击释放的需要 回传服务器位置 不然服务端会一直播动作
            //以后都回传下比较安全
            if (caster == null || caster.transForm == null || !SkillSys.Send2Srv)
            {
                return;
            }

            m_csHeroPos.ActorID = caster.IsHero ? 0 : caster.GetID();
            UtilTool.Vector3ToTriple(caster.GetPosition(), m_csHeroPos.Pos);
            UtilTool.Vector3ToTriple(caster.transForm.forward, m_csHeroPos.Dir);
            m_csHeroPos.MapID = SceneMgr.Instance.SceneId;
            // The move state's integer overwrites the y of the facing vector that was just
            // converted; e defaults to eSkillFinish.
            m_csHeroPos.Dir.y = (int)e;

            MoveMsgSync.CheckIsAboveNavMesh(caster.GetPosition());
            MemoryStream stream = MemoryStreamPool.MainThreadMsPool.New();
            CSSkillHeroPosReq.Serialize(stream, m_csHeroPos);
            // Command 2251 is sent with no response handler.
            NetEngine.Instance.GetGameChnl().SendMsgNoRes(2251u, stream);

            //处理主角发技能时 位置同步与位置同步管理器的冲突
            if (caster.heroTransSyncComp != null)
            {
                caster.heroTransSyncComp.ForceUpdatePosDir(caster.GetPosition(), caster.transForm.forward);
                // SendSkillMsg2Srv calls DelayUpdatePos2SrvFrequecy here, while this path calls
                // NormalUpdatePos2SrvFrequecy(false) after forcing the position.
                caster.heroTransSyncComp.NormalUpdatePos2SrvFrequecy(false);
            }
        }

        /// <summary>
        /// Acts only on a successful 2140 reply whose return code is ESKILL_SUCESS; any other
        /// result or code is dropped with no action.
        /// </summary>
        private void CastSkillRes(uint cmdID, CMsgResult result, MemoryStream RecvMsg, MemoryStream SendMsg)
        {
            if (cmdID != 2140u)
            {
                return;
            }

            if (result == CMsgResult.CMR_SUCCESS)
            {
                if (doSkillRsp != null)
                {
                    doSkillRsp.Clear();
                    CSDoSkillRes.Deserialize(RecvMsg, doSkillRsp);
                }

                IActor player = null;
                if (doSkillRsp != null && doSkillRsp.iRetCode == (int)EnumCSDoSkillRes.ESKILL_SUCESS)
                {
                    player = GameKernel.GetPlayer();
                    player.behaviourCtrl.Event(BehaviourEvent.eCastSkill);
                    m_statis.StatisticsSkill(doSkillRsp.SkillID, player);

                    for(int i = 0; i < doSkillRsp.AttrList.Count; i++)
                    {
                        // Each attribute entry keyed A_Mp becomes a CastMp(1, value) call on the
                        // player; other keys are skipped.
                        if (doSkillRsp.AttrList[i].ikey == (long)eAttrDef.A_Mp)
                        {
                            player.CastMp(1, (uint)doSkillRsp.AttrList[i].uValue);
                        }
                    }
                }
            }
        }
        #endregion

        #region 流程层次
        //构建完的二级节点 剩的还是发服务器
        public void SendNodeMsg2Srv(IActor caster, uint skillID, int order, List<IActor> lstTarget, List<uint> lstNpc, List<Vector3> lstSummonPos)
        {
            // A null caster does nothing. When offline, targets go to m_srv and a buff event.
            // Otherwise a CSSkillCastReq with command 2143 is built and sent, and the hero's Lua
            // notice goes out on either branch.
            if (caster == null)
            {
                return;
            }
            else if (!SkillSys.Send2Srv)
            {
                if (lstTarget != null)
                {
                    // The buff event goes to the caster's master, or to the caster when it has
                    // none, and carries the skill id and order as a pair plus the target ids.
                    IActor master = LevelActorMgr.Instance.GetMasterActor(caster, false) ?? caster;
                    List<ulong> targetIDs = new List<ulong>();
                    StateVar skillVar = StateVar.CreateStateVar(TwoIntStruct.Creator((int)skillID, order));
                    for (int i = 0; i < lstTarget.Count; i++)
                    {
                        targetIDs.Add(lstTarget[i].GetID());
                    }
                    master.SendMessage((uint)NewBuffManager.eBuffEvent.eDoSkillCurNumber, skillVar, targetIDs);
                    m_srv.ReceiveHitSkill(caster.GetID(), skillID, order, lstTarget, lstNpc);
                }
                else
                {
                    Debug.LogWarning("lstTarget is null");
                }
            }
            else
            {
                SkillInfo sInfo = caster.GetSkillInSkilCtrl(skillID);
                if (caster.IsMonster)
                {
                    // Monsters send only when the skill is found and flagged MsgNeedSendSrv; other
                    // casters send even when sInfo is null.
                    if (sInfo == null || !sInfo.MsgNeedSendSrv)
                    {
                        return;
                    }
                }

                // 伙伴在收回的时候不发此消息
                if (caster.IsBeast &&
                    caster.actorStateCtrl.IsBitMaskState(EnumActorState.eTakeBack))
                {
                    // Beasts in the eTakeBack state send nothing, and they also skip the hero
                    // notice below.
                    return;
                }

                // Init and the UnInit after sending must bracket the target loop, because
                // IsNeedPreExcute and GetSrvTripleByExcuteSkill read the state set here.
                m_preExcute.Init(sInfo, order, caster);

                m_csSkillNode.Clear();
                m_csSkillNode.CasterID = caster.IsHero ? 0 : caster.GetID();
                m_csSkillNode.SkillID = skillID;
                UtilTool.Vector3ToTriple(caster.GetPosition(), m_csSkillNode.Pos);
                m_csSkillNode.Order = order;

                if (caster.skillCtrl != null)
                {
                    m_csSkillNode.Generation = (uint)caster.skillCtrl.CurSplitMissileGeneration;
                }

                m_csSkillNode.MapID = SceneMgr.Instance.SceneId;

                SkillProperty property = caster.GetSkillPropertyByID(skillID, order);
                // The shield direction is measured from the skill's start position, or from the
                // origin when no property is found.
                Vector3 property_start = property != null ? property.m_fStartPos : Vector3.zero;

                if (lstTarget != null)
                {
                    for (int i = 0; i < lstTarget.Count; i++)
                    {
                        // A free element is fetched from the message and then added; it must be
                        // added or it is not serialized.
                        CSSkillCastTargetInfo pTargetInfo = m_csSkillNode.GetFreeLstTargetInfoElement();
                        pTargetInfo.ActorID = lstTarget[i].GetID();

                        // 客户端计算盾相关伤害修整的必要信息给服务器判断伤害修正
                        if (lstTarget[i].DamageCorrectCtrl != null &&
                            lstTarget[i].DamageCorrectCtrl.GetBuffShieldDirection(property_start) >= 0)
                        {
                            // The direction is sent only when it is non-negative; the call is
                            // evaluated twice with the same argument.
                            pTargetInfo.Direction = lstTarget[i].DamageCorrectCtrl.GetBuffShieldDirection(property_start);
                        }

                        bool isPvp = IsPvp(caster, lstTarget[i]);
                        if (caster.IsEnemy(lstTarget[i]) && m_preExcute.IsNeedPreExcute(isPvp))
                        {
                            // A predicted target position is sent only for enemies when
                            // pre-execution is needed for this PvP flag; otherwise it is null.
                            pTargetInfo.TargetPos = m_preExcute.GetSrvTripleByExcuteSkill(lstTarget[i], isPvp);
                        }
                        else
                        {
                            pTargetInfo.TargetPos = null;
                        }
                        m_csSkillNode.LstTargetInfo.Add(pTargetInfo);
                    }
                }

                if (lstSummonPos != null)
                {
                    for (int i = 0; i < lstSummonPos.Count; i ++)
                    {
                        Triple position = m_csSkillNode.GetFreeSummonNpcPosIDElement();
                        UtilTool.Vector3ToTriple(lstSummonPos[i], position);
                        m_csSkillNode.SummonNpcPosID.Add(position);
                    }
                }

                MemoryStream stream = MemoryStreamPool.MainThreadMsPool.New();
                CSSkillCastReq.Serialize(stream, m_csSkillNode);

                NetEngine.Instance.GetGameChnl().SendMsgNoRes(2143u, stream);
                m_preExcute.UnInit();
            }

            if (caster.IsHero)
            {
                // lstTarget may be null here and is passed on as is.
                LuaNotifier.Instance.dispatchCmd("MSG_HERO_CAST_SKILL", lstTarget);
            }
        }

        private bool IsHeroSendNodeMsg(IActor caster)
        {
            // True for heroes and monsters, false for every other actor.
            if (caster.IsHero || caster.IsMonster)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region stm菜单技能
        /// <summary>
        /// UI点击需判断是否转档进入技能队列
        /// </summary>
        /// <returns></returns>
        public CheckSpellResult InputSkillFromUI(IActor caster, uint spellID)
        {
            // Returns ForbidCast at once when the actor state forbids attacks; otherwise the
            // result of skillCtrl.CastSkill is returned.
            if (caster.actorStateCtrl.IsCanAttack() == false)
            {
                return CheckSpellResult.ForbidCast;
            }

            return caster.skillCtrl.CastSkill(spellID, true, null);
        }
        #endregion
    }

    public class StepHelper
    {
        private static StepHelper s_instance;
        public static StepHelper Instance
        {
            get
            {
                // The instance is created on first access.
                if (s_instance == null)
                {
                    s_instance = new StepHelper();
                }
                return s_instance;
            }
        }

        /// <summary>
        /// Per-id cache of step configs loaded from resource data.
        /// </summary>
        private Dictionary<uint, StepConfig> m_dict = new Dictionary<uint, StepConfig>();

        private StepHelper()
        {
            
        }

        private dataconfig.StepConfig GetStepConfig(uint id)
        {
			// Id 0 returns the dummy config and is never cached.
			if (id == 0) 
			{
                return StepConfig.DummyObj;
			}

            StepConfig config = StepConfig.DummyObj;
            if (m_dict.ContainsKey(id))
            {
                config = m_dict[id];
            }

            // A missing or invalid cached entry is reloaded from resource data and stored again,
            // even if it is still invalid.
            if (config.Invalid())
            {
                config = GameKernel.GetDataCenter().GetResBinData().GetStepConfigByID(id);
                m_dict[id] = config;
            }

            return config;
        }

        /// <summary>
        /// Level splits into tier = level/10 and remainder = level%10, and each full tier adds
        /// 10×nStep. For example, level 23 with steps [5,8,12] gives 50+80+3×12 = 166. The result
        /// is 0 for a negative level, missing resource data, an invalid config or a list with no
        /// more entries than the tier.
        /// </summary>
        public int GetStepVal(uint id, int level)
        {
            int ret = 0;
            if (GameKernel.GetDataCenter().GetResBinData() != null && level >= 0)
            {
                StepConfig config = GetStepConfig(id);

                int bindex = level / 10;    //档位
                int msur = level % 10;      //余数

                if (!config.Invalid())
                {
                    if (config.paramList.Count > bindex)
                    {
                        for (int i = 0; i < bindex; i ++)
                        {
                            ret += config.paramList[i].nStep * 10;
                        }
                        ret += msur * config.paramList[bindex].nStep;
                    }
                }
            }
            return ret;
        }
    }
}

/*
 * Drives a two-phase charge along the owner's initial facing: a rush at one speed for a set time,
 * then an attack lunge at another speed, with the owner flagged eRush throughout. Init captures
 * the start and direction, plays the rush action and turns on the skill collision body. Each hit
 * reported through SendMessage starts the lunge early and queues the struck actor for the server.
 * Update_impl computes the path point from both phase times, and UpdateActorPos clips that point
 * against walk-mesh walls and ground before applying it as a delta. NeedExcuteIfQuit flushes
 * queued targets and undoes Init's state.
 */
using System.Xml;
using Framework;
using NS_Actor;
using NS_Player;
using UnityEngine;
using Utility;
using System.Collections.Generic;
using System.IO;

namespace NS_SkillSys
{
    /// <summary>
    /// 冲锋技能增加怪物碰撞
    /// </summary>
    public class RushSkillProperty : SkillAttackBaseProperty
    {
        //提砍动作是否开始了
        private bool m_bStartAttck = false;
        //冲刺动作的名称
        [StaticCaption("冲刺动作")]
        private string m_strRushActName;
        //冲刺缓存的过去的时间
        private float m_fRushTimeEclispse = 0f;
        /// <summary>
        /// 开始冲锋的速度
        /// </summary>
        [StaticCaption("冲刺速度")]
        private float m_fRushSpeed = 50f;
        /// <summary>
        /// 技能冲锋时间 单位s
        /// </summary>
        [StaticCaption("冲刺时间")]
        private float m_fRushTime = 0.1f;
        /// <summary>
        /// The times as loaded, kept so SetSkillLen scales from them rather than from an already
        /// scaled value.
        /// </summary>
        private float m_fOrigRushTime;
        private float m_fOrigAttkRushTime;
        /// <summary>
        /// 提砍动作的名称
        /// </summary>
        [StaticCaption("提砍动作")]
        private string m_strAttackActName;
        /// <summary>
        /// 提砍已过去的时间
        /// </summary>
        private float m_fAttackRushEclipseTime = 0f;
        /// <summary>
        /// 提砍速度
        /// </summary>
        [StaticCaption("提砍速度")]
        private float m_fAttackRushSpeed = 20f;
        /// <summary>
        /// 提砍时间 单位s
        /// </summary>
        [StaticCaption("提砍时间")]
        private float m_fAttckRushTime = 0.05f;
        /// <summary>
        /// 提砍的时间
        /// </summary>
        private float m_fAttackTime = 0f;
        /// <summary>
        /// 提砍技能特效
        /// </summary>
        [StaticCaption("资源名"),SelectFile(Utility.FileType.OT_PREFABS)]
        private string m_effectName;
        /// <summary>
        /// 挂接点
        /// </summary>
        [StaticCaption("挂载点")]
        public EnumBone m_hangingPoint = EnumBone.eRoot;
        /// <summary>
        /// 冲刺特效的持续时间
        /// </summary>
        [StaticCaption("特效持续时间")]
        private float m_effectLastTime = 0f;
        //属性
        private static string RushActNameAttributeStr = "rushActName";
        /// <summary>
        /// Tag names for XML attributes and for the name written before each binary value.
        /// </summary>
        private static string RushSpeedAttributeStr = "rushSpeed";
        private static string RushTimeAttributeStr = "rushTime";

        private static string AttackActNameAttributeStr = "attackActName";
        private static string AttackRushSpeedAttributeStr = "attackRushSpeed";
        private static string AttackRushTimeAttributeStr = "attackRushTime";

        private static string EffectNameAttributeStr = "effectName";
        private static string LastTimeAttributeStr = "lastTime";
        private static string HangPointAttributeStr = "hangPoint";

        /// <summary>
        /// Start point and direction are fixed in Init, so the whole charge is a straight line
        /// along the initial facing.
        /// </summary>
        private Vector3 m_startPos;
        /// <summary>
        /// Target point for the current frame; it is rebuilt in Update_impl and turned into a delta
        /// in UpdateActorPos.
        /// </summary>
        private Vector3 m_lerpPos;
        private Vector3 m_dir;

        /// <summary>
        /// Set once a walk-mesh wall is hit ahead. From then on UpdateActorPos moves nothing for
        /// the rest of the cast.
        /// </summary>
        private bool m_bStopMove = false;
        //cs用的属性+打怪数量
        private List<IActor> m_lstTarget = new List<IActor>();

        #region 消息发送
        /// <summary>
        /// Batching delay in seconds for server hit messages. UpdateActorPos also uses this same
        /// 0.1 as its ray height offset.
        /// </summary>
        private const float SRV_GLAP = 0.1f;
        /// <summary>
        /// A value of -1 means no batch is pending; otherwise it holds the Time.time of the first
        /// queued hit.
        /// </summary>
        private float m_fSrvGlap = -1;

        /// <summary>
        /// Both checks ignore the distance and always return true.
        /// </summary>
        public override bool IsNeedStart(float sqrDistNoY)
        {
            return true;
        }

        public override bool IsNeedUpdate(float sqrDistNoY)
        {
            return true;
        }
     
        public override void InitSrvAreaType()
        {
            // Server area shape for this property; SaveSrv writes it as the Atom type.
            m_srvType = cs.EnumSpellAttackAreaType.ENUM_SPELL_AREA_TYPE_RECT;
        }
        private bool IsSrvNeedSpecalDopose()
        {
            // True only when this skill's messages go to the server and global sending is on. In
            // that case hits are batched; otherwise each hit is sent at once.
            return OwnerSkillInfo.MsgNeedSendSrv && SkillSys.Send2Srv;
        }
        #endregion

        #region 消息
        private void RegisterEvent()
        {
            EnableSkillConllison(true);
        }
        private void UnRegisterEvent()
        {
            EnableSkillConllison(false);
        }
        /// <summary>
        /// Null actors (id not found) and those marked m_IsIgnore are not queued.
        /// </summary>
        private bool IsFilter(IActor actor)
        {
            if (actor == null || actor.m_IsIgnore)
                return true;
            return false;
        }
        /// <summary>
        /// Handles one collision. The first call starts the lunge, and later calls to
        /// PlayAttackAction do nothing. The actor is then queued. The list is not deduplicated, so
        /// an actor reported twice before a flush appears twice in what is sent.
        /// </summary>
        private void OnCollisonDispose(ulong id)
        {
            //控制Player播放提砍动作
            PlayAttackAction();

            //等待持续碰撞结束之后才发送消息
            IActor actor = LevelActorMgr.Instance.GetActor(id);
            if (!IsFilter(actor))
                m_lstTarget.Add(actor);

            if (IsSrvNeedSpecalDopose())
            {
                // Only the first hit of a batch sets the time, so the flush comes SRV_GLAP after
                // that hit no matter how many follow.
                if (m_fSrvGlap < 0)
                    m_fSrvGlap = Time.time; //第一击时间
            }
            else
            {
                SendMsg2Srv();
            }
        }
        void SendMsg2Srv()
        {
            // An empty list sends nothing and leaves m_fSrvGlap unchanged. A send clears the queue
            // and marks no batch as pending.
            if (m_lstTarget.Count > 0)
            {
                SkillSys ss = Framework.GameKernel.GetSkillSys();
                ss.SendNodeMsg2Srv(ActorOwner, OwnerSkillID, PropertyOrder, m_lstTarget, null, null);
                m_lstTarget.Clear();
                m_fSrvGlap = -1;
            }
        }
        #endregion

        /// <summary>
        /// 获取最大攻击距离
        /// </summary>
        /// <returns></returns>
        public override float GetMaxAttackDistance()
        {
            // Full charge length. With the defaults, the rush gives 50 × 0.1 = 5 and the lunge
            // gives 20 × 0.05 = 1, for 6 units in total.
            return m_fRushSpeed * m_fRushTime + m_fAttckRushTime * m_fAttackRushSpeed;
        }

        //设置技能长度
        public override void SetSkillLen(float fLen)
        {
            base.SetSkillLen(fLen);
            // fLen is a factor on the loaded times: a rush time of 0.1 with fLen 1.5 becomes 0.15.
            // Speeds are left alone, so the charge distance scales by the same factor.
            m_fRushTime = fLen * m_fOrigRushTime;
            m_fAttckRushTime = fLen * m_fOrigAttkRushTime;
        }

        protected override void Init()
        {
            // Resets every per-cast field so a previous cast leaves no timers, stop flag or
            // pending batch behind.
            m_fSrvGlap = -1;
            // Overwritten by PlayAttackAction when the lunge begins; Update_impl reads it only
            // after that.
            m_fAttackTime = Time.time;
            m_bStartAttck = false;
            m_bStopMove = false;
            m_fRushTimeEclispse = 0f;
            m_fAttackRushEclipseTime = 0f;

            // With no owner nothing is flagged or moved, but collision setup and the move
            // broadcast still run.
            if(ActorOwner != null)
            {
                //mark 把英雄设置成无敌状态
                ActorOwner.actorStateCtrl.SetBitMaskState(EnumActorState.eRush, true);

                //mark 使用pvr模型 所以相对位移会丢动作，所以需要直接播动作控制位移
                m_startPos = ActorOwner.GetPosition();
                m_dir = ActorOwner.transForm.forward;
                ActorOwner.PlayAction(m_strRushActName,0,-1,0.01f);
            }
            // Tags collision events with eRushEvent, the id SendMessage handles, before the body
            // is enabled.
            InitSkillConllisonInfo();
            //打开Collison
            RegisterEvent();

            //还有escae键模式下，无需做提砍
            Messenger.Broadcast<bool>("MSG_HERO_SKILL_MOVE_EVENT", true);
        }
        /// <summary>
        /// 收到后续技能发送过了的消息
        /// </summary>
        /// <param name="messageID"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public override bool SendMessage(uint messageID, StateVar param)
        {
            // param.UlVar carries the struck actor's id. Any other message id is left unhandled
            // and the method returns false.
            if (messageID == (uint)eSkillMessage.eRushEvent)
            {
                OnCollisonDispose(param.UlVar);
                return true;
            }

            return false;
        }
        /// <summary>
        /// 被打断的时候不需要计算伤害了,带上碰撞检测完成身体部分
        /// </summary>
        public override void NeedExcuteIfQuit()
        {
            // Flushes before collision is disabled, so hits queued but not yet sent still reach
            // the server on exit.
            SendMsg2Srv();
            UnRegisterEvent();

            if (ActorOwner != null)
                ActorOwner.actorStateCtrl.SetBitMaskState(EnumActorState.eRush, false);
            if (ActorOwner != null && ActorOwner.actorEffectCtrl != null)
            {
                // Removes the lunge effect added by PlayAttackAction, keyed by skill id.
                ActorOwner.actorEffectCtrl.StopAndRemoveEffect(OwnerSkillID);
            }

            //还有escae键模式下，无需做提砍
            Messenger.Broadcast<bool>("MSG_HERO_SKILL_MOVE_EVENT", false);
        }

        /// <summary>
        /// 使得模型可点击变大 特别大模型不好点中
        /// </summary>
        /// <param name="bEnable"></param>
        private void SetTrigger(bool bEnable)
        {
            // Acts only for a player owner: calls EnableTrigger on every listed actor that has a
            // monster collision controller.
            if (ActorOwner is IPlayer)
            {
                List<IActor> lstActor = LevelActorMgr.Instance.GetActorList();
                for (int i = 0; i < lstActor.Count; ++i)
                {
                    if (lstActor[i] != null && lstActor[i].monsterConllisionCtrl != null)
                    {
                        lstActor[i].monsterConllisionCtrl.EnableTrigger();
                    }
                }
            }
        }
        //逐步改变位置的方法
        public override bool Update_impl(float fEclipseTime)
        {
            // While a batch is pending, targets are flushed on the first frame at least SRV_GLAP
            // seconds after the first hit. With no pending hit nothing is sent.
            if (IsSrvNeedSpecalDopose() && m_fSrvGlap >= 0 && Time.time >= m_fSrvGlap + SRV_GLAP)
                SendMsg2Srv();

            base.Update_impl(fEclipseTime);

            // Rush phase: fEclipseTime is compared directly with m_fRushTime as time since the
            // property started. Once it passes m_fRushTime, the overshoot becomes lunge time and
            // the rush time is clamped. For example, a rush time of 0.1 with fEclipseTime 0.12
            // leaves 0.02 s of lunge.
            if (!m_bStartAttck)
            {
                m_fRushTimeEclispse = fEclipseTime;
                if (m_fRushTimeEclispse > m_fRushTime)
                {
                    m_fAttackRushEclipseTime = m_fRushTimeEclispse - m_fRushTime;
                    m_fRushTimeEclispse = m_fRushTime;
                    PlayAttackAction();
                }
            }
            else
            {
                // The lunge phase measures its own time from m_fAttackTime, clamped to
                // m_fAttckRushTime, after which it adds no more distance. If a collision started
                // the lunge early, m_fRushTimeEclispse stays at its last value and the rush part
                // of the path freezes.
                m_fAttackRushEclipseTime = Time.time - m_fAttackTime;
                if (m_fAttackRushEclipseTime > m_fAttckRushTime)
                {
                    m_fAttackRushEclipseTime = m_fAttckRushTime;
                }
            }
            //经过的时间
            m_lerpPos = m_startPos + m_fRushTimeEclispse * m_fRushSpeed * m_dir + m_fAttackRushEclipseTime * m_fAttackRushSpeed * m_dir;

            // The path point is the start plus both phases along m_dir. With the defaults, 0.1 s
            // of rush at 50 and 0.02 s of lunge at 20 place it 5.4 units out.
            UpdateActorPos();
            return true;
        }

        private void InitSkillConllisonInfo()
        {
            if (ActorOwner != null && ActorOwner.CollisionCtrl != null && ActorOwner.CollisionCtrl.GetSkillCollisionDetector != null)
                ActorOwner.CollisionCtrl.GetSkillCollisionDetector.EventValue = (uint)eSkillMessage.eRushEvent;
        }

        private void EnableSkillConllison(bool bActive)
        {
            SetSkillConllisionBodyObjActive(bActive);
        }

        /// <summary>
        /// Bit mask for the WalkMesh_land layer, used by both the wall ray and the ground ray.
        /// </summary>
        private int mWalkMeshLayer = 1 << LayerMask.NameToLayer("WalkMesh_land");

        private RaycastHit mHit;
        private Vector3 mCurPos;
        private void UpdateActorPos()
        {
            if (ActorOwner == null || m_bStopMove)
                return;

            mCurPos = ActorOwner.GetPosition();
            // Probes from 0.1 above the feet and puts the target at that same height, so the
            // distance and the forward ray are horizontal.
            mCurPos.y += SRV_GLAP;
            m_lerpPos.y = mCurPos.y;
            float dis = UtilTool.Dist(m_lerpPos, mCurPos);
            // Movement under 0.01 units skips the wall check. A hit puts the target at the wall
            // point and stops all later movement.
            if (dis > 0.01f && Physics.Raycast(mCurPos, m_dir, out mHit, dis, mWalkMeshLayer))
            {
                m_lerpPos = mHit.point;
                m_bStopMove = true;
            }
            mCurPos.y -= SRV_GLAP;
            m_lerpPos.y -= SRV_GLAP;

            //检查目标点的高度 看看是否有高低差
            if (Physics.Raycast(m_lerpPos, Vector3.down, out mHit, 3.0f, mWalkMeshLayer))
            {
                // Drops the target onto walk mesh found up to 3 units below it, following downward
                // changes in height.
                m_lerpPos = mHit.point;
            }

            // Converted to a delta. Pending deltas are cleared first so only this frame's move is
            // applied.
            m_lerpPos -= mCurPos;
            ActorOwner.ClearDetlaPos();
            ActorOwner.AddDetlaPostion(m_lerpPos, false);
        }

        private void SetSkillConllisionBodyObjActive(bool bActive)
        {
            if (ActorOwner != null && ActorOwner.CollisionCtrl != null)
            {
                ActorOwner.CollisionCtrl.SetEnable(bActive);
            }
        }


        private void PlayAttackAction()
        {
            // Runs at most once per cast, whether it is triggered by the first collision or by the
            // rush time running out.
            if (!m_bStartAttck)
            {
                m_fAttackTime = Time.time;
                m_bStartAttck = true;
                if (ActorOwner != null)
                {
                    // An effect is added only if a name is set and the effect controller exists.
                    // It lasts m_effectLastTime and is removed by skill id on quit.
                    ActorOwner.PlayAction(m_strAttackActName, 0, -1, 0.0161f);

                    if (m_effectName != null && m_effectName.Length > 0 && ActorOwner.actorEffectCtrl != null)
                    {
                        ActorOwner.actorEffectCtrl.AddEffect2Actor(OwnerSkillID, m_effectLastTime, 0.0f,
                            m_effectName, m_hangingPoint, false);
                    }
                }
            }
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="xmlElement"></param>
        public override void Load(XmlElement xmlElement)
        {
            base.Load(xmlElement);
            m_hitSkillID = (uint)(XMLHelper.GetValueWithInt(xmlElement, HitSkillAttributeStr));
            m_hitSkillID4C = (uint)(XMLHelper.GetValueWithInt(xmlElement, HitSkill4CAttributeStr));
            m_selfSkillID = (uint)(XMLHelper.GetValueWithInt(xmlElement, SelfSkillAttributeStr));
            m_friendSkillID = (uint)(XMLHelper.GetValueWithInt(xmlElement, FriendSkillAttributeStr));
            m_pvpEnemySkillID = (uint)(XMLHelper.GetValueWithInt(xmlElement, PvpEnemySkillAttributeStr));

            m_strRushActName = XMLHelper.GetValueWithString(xmlElement, RushActNameAttributeStr);

            m_fRushTime = XMLHelper.GetValueWithFloat(xmlElement, RushTimeAttributeStr);
            m_fRushSpeed = XMLHelper.GetValueWithFloat(xmlElement, RushSpeedAttributeStr);

            m_strAttackActName = XMLHelper.GetValueWithString(xmlElement, AttackActNameAttributeStr);
            m_fAttackRushSpeed = XMLHelper.GetValueWithFloat(xmlElement, AttackRushSpeedAttributeStr);
            m_fAttckRushTime = XMLHelper.GetValueWithFloat(xmlElement, AttackRushTimeAttributeStr);

            m_effectName = XMLHelper.GetValueWithString(xmlElement, EffectNameAttributeStr);
            m_effectLastTime = XMLHelper.GetValueWithFloat(xmlElement, LastTimeAttributeStr);
            m_hangingPoint = (EnumBone)(XMLHelper.GetValueWithInt(xmlElement, HangPointAttributeStr));

            // Copied after loading so SetSkillLen always scales from the configured times.
            m_fOrigRushTime = m_fRushTime;
            m_fOrigAttkRushTime = m_fAttckRushTime;
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        public override XmlElement Save(XmlDocument xmlDoc, XmlNode root)
        {
            XmlElement xmlElement = base.Save(xmlDoc, root);
            if (xmlElement == null)
                return null;

            xmlElement.SetAttribute(RushActNameAttributeStr, m_strRushActName);
            xmlElement.SetAttribute(RushSpeedAttributeStr, m_fRushSpeed.ToString());
            xmlElement.SetAttribute(RushTimeAttributeStr, m_fRushTime.ToString());

            xmlElement.SetAttribute(AttackActNameAttributeStr, m_strAttackActName);
            xmlElement.SetAttribute(AttackRushSpeedAttributeStr, m_fAttackRushSpeed.ToString());
            xmlElement.SetAttribute(AttackRushTimeAttributeStr, m_fAttckRushTime.ToString());

            xmlElement.SetAttribute(HangPointAttributeStr, ((int)m_hangingPoint).ToString());
            xmlElement.SetAttribute(EffectNameAttributeStr, m_effectName);
            xmlElement.SetAttribute(LastTimeAttributeStr, m_effectLastTime.ToString());

            xmlElement.SetAttribute(HitSkillAttributeStr, m_hitSkillID.ToString());
            xmlElement.SetAttribute(HitSkill4CAttributeStr, m_hitSkillID4C.ToString());
            xmlElement.SetAttribute(SelfSkillAttributeStr, m_selfSkillID.ToString());
            xmlElement.SetAttribute(FriendSkillAttributeStr, m_friendSkillID.ToString());
            xmlElement.SetAttribute(PvpEnemySkillAttributeStr, m_pvpEnemySkillID.ToString());

            return xmlElement;
        }

        /// <summary>
        /// 保存为Bin格式
        /// </summary>
        /// <param name="bw"></param>
        public override void SaveBin(BinaryWriter bw)
        {
            // Each value follows its tag, and LoadBin skips the tags and reads values strictly in
            // this order, so any change here must be mirrored there.
            base.SaveBin(bw);

            bw.Write(RushActNameAttributeStr);
            // BinaryWriter.Write(string) throws on null, so missing names are written as empty
            // strings.
            bw.Write(m_strRushActName ?? string.Empty);
            bw.Write(RushSpeedAttributeStr);
            bw.Write(m_fRushSpeed);
            bw.Write(RushTimeAttributeStr);
            bw.Write(m_fRushTime);

            bw.Write(AttackActNameAttributeStr);
            bw.Write(m_strAttackActName ?? string.Empty);
            bw.Write(AttackRushSpeedAttributeStr);
            bw.Write(m_fAttackRushSpeed);
            bw.Write(AttackRushTimeAttributeStr);
            bw.Write(m_fAttckRushTime);

            bw.Write(HangPointAttributeStr);
            // The hang point is stored as a short and read back with LoadBinShortValue.
            bw.Write((short)m_hangingPoint);

            bw.Write(EffectNameAttributeStr);
            if (string.IsNullOrEmpty(m_effectName))
                bw.Write("");
            else
                bw.Write(m_effectName);

            bw.Write(LastTimeAttributeStr);
            bw.Write(m_effectLastTime);

            bw.Write(HitSkillAttributeStr);
            // Skill ids are written as uint and read back as ints cast to uint.
            bw.Write(m_hitSkillID);
            bw.Write(HitSkill4CAttributeStr);
            bw.Write(m_hitSkillID4C);
            bw.Write(SelfSkillAttributeStr);
            bw.Write(m_selfSkillID);
            bw.Write(FriendSkillAttributeStr);
            bw.Write(m_friendSkillID);
            bw.Write(PvpEnemySkillAttributeStr);
            bw.Write(m_pvpEnemySkillID);
        }

        /// <summary>
        /// 加载技能数据
        /// </summary>
        /// <param name="sourceData"></param>
        /// <param name="index"></param>
        public override void LoadBin(byte[] sourceData, ref int index, ref int preLength, eSkillPro etype)
        {
            base.LoadBin(sourceData, ref index, ref preLength, etype);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength); //RushActName
            m_strRushActName = BinHelper.LoadBinName(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength); //RushSpeed
            m_fRushSpeed = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength); //RushTime
            m_fRushTime = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength); //AttackActName
            m_strAttackActName = BinHelper.LoadBinName(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength); //AttackRushSpeed
            m_fAttackRushSpeed = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength); //AttackRushTime
            m_fAttckRushTime = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_hangingPoint = (EnumBone)BinHelper.LoadBinShortValue(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_effectName = BinHelper.LoadBinName(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_effectLastTime = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_hitSkillID = (uint)BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_hitSkillID4C = (uint)BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_selfSkillID = (uint)BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_friendSkillID = (uint)BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_pvpEnemySkillID = (uint)BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);

            m_fOrigRushTime = m_fRushTime;
            m_fOrigAttkRushTime = m_fAttckRushTime;
        }

        protected override void CopyData(SkillProperty sp)
        {
            base.CopyData(sp);

            // Only config fields and the original times are copied, since Init resets the runtime
            // state. A target of another type gets only the base copy.
            RushSkillProperty srp = sp as RushSkillProperty;
            if (srp != null)
            {
                srp.m_strRushActName = m_strRushActName;
                srp.m_fRushSpeed = m_fRushSpeed;
                srp.m_fRushTime = m_fRushTime;
                srp.m_strAttackActName = m_strAttackActName;
                srp.m_fAttackRushSpeed = m_fAttackRushSpeed;
                srp.m_fAttckRushTime = m_fAttckRushTime;
                srp.m_hangingPoint = m_hangingPoint;
                srp.m_effectName = m_effectName;
                srp.m_effectLastTime = m_effectLastTime;
                srp.m_hitSkillID = m_hitSkillID;
                srp.m_hitSkillID4C = m_hitSkillID4C;
                srp.m_selfSkillID = m_selfSkillID;
                srp.m_friendSkillID = m_friendSkillID;
                srp.m_pvpEnemySkillID = m_pvpEnemySkillID;
                srp.m_fOrigAttkRushTime = m_fOrigAttkRushTime;
                srp.m_fOrigRushTime = m_fOrigRushTime;
            }
        }

        public override XmlElement SaveSrv(XmlDocument xmlDoc, XmlNode root)
        {
            //冲刺技能也需要保存一个distance项目 LoadBin不需要distance/100
            XmlElement distance = xmlDoc.CreateElement("distance");
            // Server distance is the full charge in hundredths, truncated. With the defaults, (0.1
            // × 50 + 0.05 × 20) × 100 = 600.
            int extMaxDist = (int)((m_fRushTime * m_fRushSpeed + m_fAttckRushTime * m_fAttackRushSpeed) * 100);
            distance.InnerText = extMaxDist.ToString();
            root.AppendChild(distance);

            // Atom describes the attack area: the type from InitSrvAreaType, the order, start and
            // finish times, an outRadius equal to the charge length, a fixed inRadius of 50, and
            // the hit, self, friend and PvP skill ids. m_hitSkillID4C is not included.
            XmlElement xmlFirst = xmlDoc.CreateElement("Atom");
            root.AppendChild(xmlFirst);
            if (xmlFirst == null)
                return null;

            XmlElement xmlType = xmlDoc.CreateElement(SkillProperty.TypeAttribueStr);
            xmlType.InnerText = ((int)m_srvType).ToString();
            xmlFirst.AppendChild(xmlType);

            xmlType = xmlDoc.CreateElement(SkillAttackBaseProperty.OrderAttribueStr);
            xmlType.InnerText = (PropertyOrder).ToString();
            xmlFirst.AppendChild(xmlType);
            xmlType = xmlDoc.CreateElement(SkillProperty.StartTimeAttribueStr);
            xmlType.InnerText = m_fStartTime.ToString();
            xmlFirst.AppendChild(xmlType);
            xmlType = xmlDoc.CreateElement(SkillProperty.FinishTimeAttribueStr);
            xmlType.InnerText = m_fFinishTime.ToString();
            xmlFirst.AppendChild(xmlType);
            xmlType = xmlDoc.CreateElement("outRadius");
            xmlType.InnerText = extMaxDist.ToString();
            xmlFirst.AppendChild(xmlType);
            xmlType = xmlDoc.CreateElement("inRadius");
            int temp = 50;
            xmlType.InnerText = temp.ToString();
            xmlFirst.AppendChild(xmlType);
            xmlType = xmlDoc.CreateElement(HitSkillAttributeStr);
            xmlType.InnerText = m_hitSkillID.ToString();
            xmlFirst.AppendChild(xmlType);
            xmlType = xmlDoc.CreateElement(SelfSkillAttributeStr);
            xmlType.InnerText = m_selfSkillID.ToString();
            xmlFirst.AppendChild(xmlType);
            xmlType = xmlDoc.CreateElement(FriendSkillAttributeStr);
            xmlType.InnerText = m_friendSkillID.ToString();
            xmlFirst.AppendChild(xmlType);
            xmlType = xmlDoc.CreateElement(PvpEnemySkillAttributeStr);
            xmlType.InnerText = m_pvpEnemySkillID.ToString();
            xmlFirst.AppendChild(xmlType);
            // Returns the Atom element; the distance element is appended to root beside it.
            return xmlFirst;
        }
    }
}

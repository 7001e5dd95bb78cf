/*
 * Drives a chain of splitting missiles for a skill and holds the ten parameters that shape it.
 * Init fires the first missile at the skill's target and seeds the hit list with that target. Each
 * missile's arrival goes to a static handler, which finds this instance by the missile's order ID
 * through the caster's skill info. The handler reports the hit with the generation and its damage
 * rate, then asks the instance to spawn the next generation. Each new generation picks living,
 * camp-valid actors near the last target that also sit inside a ring around the caster, capped by
 * per-split, player and whole-chain limits, and skips anyone already hit. Load/Save,
 * LoadBin/SaveBin and CopyData move the same parameters in one fixed order.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using UnityEngine;
using dataconfig;
using NS_Actor;
using cs;
using NS_Battle;
using Framework;
using NS_Level;
using NS_SkillSys;


//技能分裂
namespace NS_SkillSys
{
    public class SkillSplitMissileProperty : SkillMissileProperty
    {
        /// <summary>
        /// Outer bound of the ring tested in IsInRing; a distance exactly equal to it still counts
        /// as inside.
        /// </summary>
        [Utility.StaticCaption("分裂弹外半径")]
        public float m_splitOutRadius;
        /// <summary>
        /// Inner bound of the ring; actors closer than this to the ring center are rejected, so 0
        /// makes the ring a full disc.
        /// </summary>
        [Utility.StaticCaption("分裂弹内半径")]
        protected float m_splitInRadius;
        /// <summary>
        /// How far the ring center is pushed from the caster along GetOffectDir; it has no effect
        /// when the direction code gives a zero vector.
        /// </summary>
        [Utility.StaticCaption("分裂弹偏移距离")]
        protected float m_splitOffsetDis;
        /// <summary>
        /// Direction code read by GetOffectDir: 1 forward, 2 back, 3 left, 4 right; any other value
        /// leaves the ring centered on the caster.
        /// </summary>
        [Utility.StaticCaption("分裂弹偏移方向")]
        protected int m_splitOffsetDir;
        /// <summary>
        /// Most actors one split may pick; player candidates turned away by the player cap still
        /// use up a slot.
        /// </summary>
        [Utility.StaticCaption("分裂弹总目标数量")]
        protected int m_splitTargetCount;
        [Utility.StaticCaption("分裂弹玩家目标数量")]
        protected int m_splitPvpTargetCount;
        /// <summary>
        /// Highest generation allowed; the first missile is generation 0, so 2 gives two rounds of
        /// splits and 0 gives none.
        /// </summary>
        [Utility.StaticCaption("分裂弹的代数")]
        protected int m_splitChainCount;
        /// <summary>
        /// Cap on distinct actors hit over the whole chain, first target included; with 3, at most
        /// two split targets are ever chosen.
        /// </summary>
        [Utility.StaticCaption("分裂弹限制数量")]
        protected int m_splitAmountCount;
        /// <summary>
        /// Comma-separated integers, one per generation, each of which must parse as an int or Init
        /// throws; entry i becomes the rate of generation i+1.
        /// </summary>
        [Utility.StaticCaption("分裂弹伤害衰减")]
        protected string m_splitDamageChange;
        [Utility.StaticCaption("分裂弹搜索范围")]
        protected float m_splitSearchRange;
        /// <summary>
        /// Every actor struck so far in the current chain; it blocks repeat hits and is what
        /// m_splitAmountCount is compared against.
        /// </summary>
        private List<IActor> m_allSplitTargetList = new List<IActor>();
        /// <summary>
        /// Scratch list of camp-valid candidates, rebuilt on each search.
        /// </summary>
        private List<IActor> m_tmpSplitActorList = new List<IActor>();
        /// <summary>
        /// Reused result list returned by GetSplitMissileTargets, so its contents are overwritten
        /// by the next search.
        /// </summary>
        private List<IActor> m_splitTargetList = new List<IActor>();
        /// <summary>
        /// Set by each Init of this instance. The static arrival handler reads it through the
        /// owning instance by generation.
        /// </summary>
        private float[] m_hurtRadios;
        /// <summary>
        /// The same key strings name the XML attributes, the binary field tags and the server
        /// elements.
        /// </summary>
        static string splitOutRadiusStr = "splitOutRadius";
        static string splitInRadiusStr = "splitInRadius";
        static string splitOffsetDisStr = "splitOffsetDis";
        static string splitOffsetDirStr = "splitOffsetDir";
        static string splitTargetCountStr = "splitTargetCount";
        static string splitPvpTargetCountStr = "splitPvpTargetCount";
        static string splitChainCountStr = "splitChainCount";
        static string splitAmountCountStr = "splitAmountCount";
        static string splitDamageChangeStr = "splitDamageChange";
        static string splitSearchRangeStr = "splitSearchRange";

        public override void InitSrvAreaType()
        {
            m_srvType = EnumSpellAttackAreaType.ENUM_SPELL_AREA_TYPE_SPLIT;
        }

        /// <summary>
        /// Rates are parsed before the missile is created so any arrival can read them; the hit
        /// list is cleared and seeded with the first target so a new cast starts fresh and splits
        /// never return to that target.
        /// </summary>
        protected override void Init()
        {
            InitSplitMissileData();
            //启动相机震动
            m_shockScreenPro.SpecialInit(ActorOwner, m_shockTarget, m_shockType);
            RefreshSummonMonsterPos();
            IActor target = this.GetTargetActor();
            InitMissileDataStruct(target, 0);
            InitMissilePos(target);
            string effectName = EffectUtils.GetEffectName(GameKernel.GetDataCenter().GetResBinData().GetEffectCfgByCondition((uint)m_effectID, ActorOwner), ActorOwner);
            MissileMgr.Instance.CreateMissile(effectName, m_missileDataStruct, ActorOwner, OnSplitMissileArrive);
            m_allSplitTargetList.Clear();
            AddActorToSplitTargetList(target);
        }

        /// <summary>
        /// For "80,60" this builds two entries, 80 and 60 each times CoefRate; the array needs an
        /// entry for every generation up to m_splitChainCount.
        /// </summary>
        private void InitSplitMissileData()
        {
            string[] hurtRate = m_splitDamageChange.Split(',');
            m_hurtRadios = new float[hurtRate.Length];
            for (int i = 0; i < m_hurtRadios.Length; ++i)
            {
                m_hurtRadios[i] = int.Parse(hurtRate[i]) * AttributeCalcSys.AttributeComponet.CoefRate;
            }
        }

        /// <summary>
        /// Ignores null and actors already listed, so the count equals distinct actors hit.
        /// </summary>
        private void AddActorToSplitTargetList(IActor actor)
        {
            if (actor != null)
            {
                if (!m_allSplitTargetList.Contains(actor))
                {
                    m_allSplitTargetList.Add(actor);
                }
            }
        }

        /// <summary>
        /// Being static, the same delegate is attached to every missile, and it detaches itself
        /// first so it runs once per missile. When the owner can no longer be found, or the order
        /// ID is not positive, the chain ends here.
        /// </summary>
        private static void OnSplitMissileArrive(Missile missile)
        {
            missile.onArrive -= OnSplitMissileArrive;
            IActor caster = LevelActorMgr.Instance.GetActor(missile.GetOwnerID());
            if (caster != null)
            {
                AddEffect(missile, caster);
                //生成下一段分裂弹
                int orderID = missile.GetOrderID();
                if (orderID > 0)
                {
                    // Passes when server sync is off, or when it is on and this missile is flagged
                    // to report.
                    if ((SkillSys.Send2Srv && missile.NeedSendSrv()) || (!SkillSys.Send2Srv))
                    {
                        SkillConfig cfg = missile.GetSkillCfg();
                        if (!cfg.Invalid())
                        {
                            SkillInfo skillInfo = caster.GetSkillInSkilCtrl(cfg.nSkillID);
                            if (skillInfo != null)
                            {
                                // Looks up the caster's own instance by order, since it holds the
                                // hit list and parsed rates that this static method lacks.
                                SkillSplitMissileProperty smp = skillInfo.GetPropertyByOrder(orderID) as SkillSplitMissileProperty;
                                if (smp != null)
                                {
                                    SkillMissileProperty.SetMissilePropertyTarget(smp, missile, caster);
                                    int curGeneration = missile.GetGeneration();
                                    // Generation and rate are set on skillCtrl only around the
                                    // server report and then reset to 0 and 1, so they apply just
                                    // to this message; generation 0 leaves the rate untouched.
                                    caster.skillCtrl.CurSplitMissileGeneration = curGeneration;
                                    if (curGeneration > 0)
                                    {
                                        // Generation g reads entry g-1, so generation 1 takes the
                                        // first rate.
                                        caster.skillCtrl.CurSplitMissileHurtRate = smp.m_hurtRadios[curGeneration - 1];
                                    }
                                    GameKernel.GetSkillSys().SendNodeMsg2Srv(caster, cfg.nSkillID, orderID, SkillScopeBaseProperty.s_lstTarget,null,smp.s_LstSummonMonsterPos);
                                    caster.skillCtrl.CurSplitMissileGeneration = 0;
                                    caster.skillCtrl.CurSplitMissileHurtRate = 1f;
                                    // Splitting comes after the report, so the next generation's
                                    // targets are not part of this message.
                                    smp.SplitMissiles(missile);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Example with m_splitChainCount 2: a generation 1 arrival gives 2 and spawns, a
        /// generation 2 arrival gives 3 and stops. When the last target can no longer be found,
        /// nothing spawns.
        /// </summary>
        private void SplitMissiles(Missile lastMissile)
        {
            //先检查有没有下一代
            int beforeGeneration = lastMissile.GetGeneration();
            //增加下一代ID
            ++beforeGeneration;
            if (beforeGeneration > m_splitChainCount)
            {
                return;
            }
            ulong actorID = lastMissile.GetTargetID();
            IActor lastTarget = LevelActorMgr.Instance.GetActor(actorID);
            if (lastTarget != null)
            {
                List<IActor> targetList = GetSplitMissileTargets(lastTarget);
                if (targetList.Count > 0)
                {
                    foreach (var item in targetList)
                    {
                        SplitMissile(lastTarget, item, beforeGeneration);
                    }
                }
            }
        }

        private bool IsHitBySplitMissile(IActor actor)
        {
            if (m_allSplitTargetList.Contains(actor))
            {
                return true;
            }
            return false;
        }

        private int GetAllSplitMissileCount()
        {
            return m_allSplitTargetList.Count;
        }

        /// <summary>
        /// A first pass keeps actors the camp rules accept; a second pass applies distance, ring
        /// and caps in list order, so earlier actors win. Search distance is measured from the hit
        /// actor, while the ring is centered on the skill owner.
        /// </summary>
        private List<IActor> GetSplitMissileTargets(IActor hitActor)
        {
            m_tmpSplitActorList.Clear();
            m_splitTargetList.Clear();
            if (hitActor != null)
            {
                Vector3 hitPos = hitActor.GetPosition();
                //根据目标数和最大距离找到所有目标
                if (!this.SkillCfg.Invalid())
                {
                    List<IActor> actorList = LevelActorMgr.Instance.GetActorList();
                    for (int i = 0; i < actorList.Count; ++i)
                    {
                        // Skips dead and filtered actors and the actor just hit.
                        if (!actorList[i].IsDied() && !SkillScopeBaseProperty.IsFilter(actorList[i]) && hitActor != actorList[i])
                        {
                            uint nTargetTypeInCfg = this.SkillCfg.uTargetType;
                            //覆盖技能配置文件范围类型
                            if (m_campType != 0) nTargetTypeInCfg = (uint)m_campType;
                            if (CampRelation.Instance.IsTarget(nTargetTypeInCfg, ActorOwner, actorList[i]))
                            {
                                m_tmpSplitActorList.Add(actorList[i]);
                            }
                        }

                    }
                }

                int pvpTargetNum = 0;
                int allTargetNum = 0;

                for (int i = 0; i < m_tmpSplitActorList.Count; ++i)
                {
                    // Each pick is added to the hit list at once, so the whole-chain cap also
                    // tightens within this loop.
                    if (GetDist(m_tmpSplitActorList[i], hitActor) <= m_splitSearchRange && IsInRing(m_tmpSplitActorList[i]) && !IsHitBySplitMissile(m_tmpSplitActorList[i]) && GetAllSplitMissileCount() < m_splitAmountCount && allTargetNum < m_splitTargetCount)
                    {
                        // Counted before the player check; with a cap of 3 and a player cap of 1,
                        // candidates player, player, monster yield two targets, because the
                        // rejected player still uses a slot.
                        allTargetNum += 1;
                        //玩家的目标
                        if (m_tmpSplitActorList[i].IsPlayer)
                        {
                            if (pvpTargetNum >= m_splitPvpTargetCount)
                            {
                                continue;
                            }
                            else
                            {
                                ++pvpTargetNum;
                            }
                        }

                        m_splitTargetList.Add(m_tmpSplitActorList[i]);
                        AddActorToSplitTargetList(m_tmpSplitActorList[i]);
                    }

                }

            }
            return m_splitTargetList;
        }

        /// <summary>
        /// Offset type 0 starts at the caster, otherwise at the target; TransformPoint minus
        /// position turns m_startOffset into a world offset in the caster's frame, and both
        /// branches add GetStartPosRange.
        /// </summary>
        void InitMissilePos(IActor caster, IActor target)
        {
            if (this.m_startOffsetType == 0)
            {
                //自身偏移
                m_missileDataStruct.initPos = caster.transForm.position + caster.transForm.TransformPoint(this.m_startOffset) - caster.transForm.position + GetStartPosRange();
            }
            else
            {
                //目标偏移
                m_missileDataStruct.initPos = target.transForm.position + caster.transForm.TransformPoint(this.m_startOffset) - caster.transForm.position + GetStartPosRange();
            }
        }

        /// <summary>
        /// The caster argument is the previous target, so each new missile launches relative to
        /// where the last one landed, while ownership stays with ActorOwner and the arrival handler
        /// is attached again to carry the chain on.
        /// </summary>
        private void SplitMissile(IActor caster, IActor target, int generation)
        {
            RefreshSummonMonsterPos();
            InitMissileDataStruct(target, generation);
            InitMissilePos(caster, target);
            string effectName = EffectUtils.GetEffectName(GameKernel.GetDataCenter().GetResBinData().GetEffectCfgByCondition((uint)m_effectID, ActorOwner), ActorOwner);
            MissileMgr.Instance.CreateMissile(effectName, m_missileDataStruct, ActorOwner, OnSplitMissileArrive);
        }

        private float GetDist(Vector3 pos1, Vector3 pos2)
        {
            return UtilTool.Dist(pos1, pos2);
        }

        /// <summary>
        /// A null actor yields 0, which passes any non-negative search range.
        /// </summary>
        private float GetDist(IActor actor1, IActor actor2)
        {
            if (actor1 == null || actor2 == null)
            {
                return 0;
            }
            return UtilTool.Dist(actor1.GetPosition(), actor2.GetPosition());
        }
        /// <summary>
        /// 检测该对象是否在该分裂弹的范围内(一个圆环)
        /// </summary>
        /// <param name="actor"></param>
        /// <returns></returns>
        private bool IsInRing(IActor actor)
        {
            Vector3 selfPos = ActorOwner.GetPosition();
            Vector3 tmpPos = actor.GetPosition();
            // Example: offset 2 with direction 1 puts the center 2 units ahead; with inner 1 and
            // outer 3, actors 1 to 3 units from that point pass.
            Vector3 centerPos = selfPos + GetOffectDir() * m_splitOffsetDis;
            float dist = GetDist(centerPos, tmpPos);
            return dist >= m_splitInRadius && dist <= m_splitOutRadius;
        }
        /// <summary>
        /// 获取偏移方向
        /// </summary>
        /// <returns></returns>
        private Vector3 GetOffectDir()
        {
            Vector3 dir = Vector3.zero;
            switch (m_splitOffsetDir)
            {
                case 1:
                    dir = ActorOwner.transForm.forward;
                    break;
                case 2:
                    dir = ActorOwner.transForm.forward * -1;
                    break;
                case 3:
                    dir = ActorOwner.transForm.right * -1;
                    break;
                case 4:
                    dir = ActorOwner.transForm.right;
                    break;
            }
            return dir;
        }

        /// <summary>
        /// Reads each parameter by its key, after the base fields.
        /// </summary>
        public override void Load(XmlElement xmlElement)
        {
            base.Load(xmlElement);
            m_splitOutRadius = XMLHelper.GetValueWithFloat(xmlElement, splitOutRadiusStr);
            m_splitInRadius = XMLHelper.GetValueWithFloat(xmlElement, splitInRadiusStr);
            m_splitOffsetDis = XMLHelper.GetValueWithFloat(xmlElement, splitOffsetDisStr);
            m_splitOffsetDir = XMLHelper.GetValueWithInt(xmlElement, splitOffsetDirStr);
            m_splitTargetCount = XMLHelper.GetValueWithInt(xmlElement, splitTargetCountStr);
            m_splitPvpTargetCount = XMLHelper.GetValueWithInt(xmlElement, splitPvpTargetCountStr);
            m_splitChainCount = XMLHelper.GetValueWithInt(xmlElement, splitChainCountStr);
            m_splitAmountCount = XMLHelper.GetValueWithInt(xmlElement, splitAmountCountStr);
            m_splitDamageChange = XMLHelper.GetValueWithString(xmlElement, splitDamageChangeStr);
            m_splitSearchRange = XMLHelper.GetValueWithFloat(xmlElement, splitSearchRangeStr);
        }

        public override XmlElement Save(XmlDocument xmlDoc, XmlNode root)
        {
            XmlElement xmlElement = base.Save(xmlDoc, root);
            if (xmlElement != null)
            {
                xmlElement.SetAttribute(splitOutRadiusStr, m_splitOutRadius.ToString());
                xmlElement.SetAttribute(splitInRadiusStr, m_splitInRadius.ToString());
                xmlElement.SetAttribute(splitOffsetDisStr, m_splitOffsetDis.ToString());
                xmlElement.SetAttribute(splitOffsetDirStr, m_splitOffsetDir.ToString());
                xmlElement.SetAttribute(splitTargetCountStr, m_splitTargetCount.ToString());
                xmlElement.SetAttribute(splitPvpTargetCountStr, m_splitPvpTargetCount.ToString());
                xmlElement.SetAttribute(splitChainCountStr, m_splitChainCount.ToString());
                xmlElement.SetAttribute(splitAmountCountStr, m_splitAmountCount.ToString());
                xmlElement.SetAttribute(splitDamageChangeStr, m_splitDamageChange);
                xmlElement.SetAttribute(splitSearchRangeStr, m_splitSearchRange.ToString());
            }
            return xmlElement;
        }

        /// <summary>
        /// Each field is written as its key then its value; LoadBin skips the keys without checking
        /// them, so both methods must keep the same order. A null damage string is written as empty
        /// because BinaryWriter rejects null strings.
        /// </summary>
        public override void SaveBin(BinaryWriter bw)
        {
            base.SaveBin(bw);
            bw.Write(splitOutRadiusStr);
            bw.Write(m_splitOutRadius);
            bw.Write(splitInRadiusStr);
            bw.Write(m_splitInRadius);
            bw.Write(splitOffsetDisStr);
            bw.Write(m_splitOffsetDis);
            bw.Write(splitOffsetDirStr);
            bw.Write(m_splitOffsetDir);
            bw.Write(splitTargetCountStr);
            bw.Write(m_splitTargetCount);
            bw.Write(splitPvpTargetCountStr);
            bw.Write(m_splitPvpTargetCount);
            bw.Write(splitChainCountStr);
            bw.Write(m_splitChainCount);
            bw.Write(splitAmountCountStr);
            bw.Write(m_splitAmountCount);
            bw.Write(splitDamageChangeStr);
            bw.Write(m_splitDamageChange ?? string.Empty);
            bw.Write(splitSearchRangeStr);
            bw.Write(m_splitSearchRange);
        }

        /// <summary>
        /// Keys are read and discarded, so only position ties each value to its field.
        /// </summary>
        public override void LoadBin(byte[] sourceData, ref int index, ref int preLength, eSkillPro etype)
        {
            base.LoadBin(sourceData, ref index, ref preLength, etype);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);//splitOutRadiusStr
            m_splitOutRadius = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);//splitInRadiusStr
            m_splitInRadius = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);//splitOffsetDisStr
            m_splitOffsetDis = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);//splitOffsetDirStr
            m_splitOffsetDir = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);//splitTagetCount
            m_splitTargetCount = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);//splitPvpTargetCountStr
            m_splitPvpTargetCount = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);//splitChainCountStr
            m_splitChainCount = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);//splitAmountCountStr
            m_splitAmountCount = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);//splitDamageChangeStr
            m_splitDamageChange = BinHelper.LoadBinName(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);//splitSearchRangeStr
            m_splitSearchRange = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
        }

        /// <summary>
        /// Only the damage string, outer radius and offset distance go to the server; the other
        /// parameters stay client-side. Example: an outer radius of 2.5 is written as 250.
        /// </summary>
        public override XmlElement SaveSrv(XmlDocument xmlDoc, XmlNode root)
        {
            XmlElement ele = base.SaveSrv(xmlDoc, root);
            if (ele == null) return null;

            XmlElement splitDamageChange = xmlDoc.CreateElement(splitDamageChangeStr);
            splitDamageChange.InnerText = m_splitDamageChange;
            ele.AppendChild(splitDamageChange);

            //以厘米为单位
            XmlElement splitOutRadius = xmlDoc.CreateElement(splitOutRadiusStr);
            splitOutRadius.InnerText = (m_splitOutRadius * 100).ToString();
            ele.AppendChild(splitOutRadius);

            //以厘米为单位
            XmlElement splitOffsetDis = xmlDoc.CreateElement(splitOffsetDisStr);
            splitOffsetDis.InnerText = (m_splitOffsetDis * 100).ToString();
            ele.AppendChild(splitOffsetDis);

            return ele;
        }

        /// <summary>
        /// Copies only the configured parameters; the hit lists and parsed rates are not copied,
        /// and the copy builds its rates in its own Init.
        /// </summary>
        protected override void CopyData(SkillProperty sp)
        {
            base.CopyData(sp);
            SkillSplitMissileProperty p = sp as SkillSplitMissileProperty;
            if (p != null)
            {
                p.m_splitOutRadius = m_splitOutRadius;
                p.m_splitInRadius = m_splitInRadius;
                p.m_splitOffsetDis = m_splitOffsetDis;
                p.m_splitOffsetDir = m_splitOffsetDir;
                p.m_splitTargetCount = m_splitTargetCount;
                p.m_splitPvpTargetCount = m_splitPvpTargetCount;
                p.m_splitChainCount = m_splitChainCount;
                p.m_splitAmountCount = m_splitAmountCount;
                p.m_splitDamageChange = m_splitDamageChange;
                p.m_splitSearchRange = m_splitSearchRange;
            }
        }
    }
}

/*
 * A lazily created singleton that resolves a skill hit. It charges MP, computes damage per target
 * through one shared CalcCtrl, and fills one reused CSSkillEffectNotify with a hurt entry per
 * target. Along the way it sends hurt and crit actor messages, then applies summed life steal and
 * passes the message to the level system. Initialize has to run first, because the message, the
 * CalcCtrl and the crit lookup tables are created there. The message, the hurt cache and the id
 * buffer are shared fields that each CalcValue call clears and refills.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using Framework;
using NS_Actor;
using NS_Battle;
using NS_Monster;
using NS_SkillSys;
using dataconfig;
using LuaInterface;
using cs;

namespace AttributeCalcSys
{
    public class CalcCenter
    {
        /// <summary>
        /// A snapshot of one target's id, HP and bati value, used to accumulate bati loss across
        /// hits.
        /// </summary>
        public struct stHurt
        {
            public ulong id;
            public int hp;
            public int bati;

            public stHurt(ulong _id, int _val)
            {
                id = _id;
                hp = _val;
                bati = 0;
            }
        }

        private static CalcCenter m_instance = null;
        /// <summary>
        /// Despite the s_ prefix this is an instance field; it is a reused buffer for the
        /// caster-then-targets id list.
        /// </summary>
        private List<ulong>       s_tmpUlongList = new List<ulong>();

        CSSkillEffectNotify m_csMsg;
        CalcCtrl            m_calcCtrl;


        /// <summary>
        /// Keyed by actor id: UpdateCache reloads HP and bati only when the id changes, so
        /// back-to-back hits on the same actor keep lowering the cached bati.
        /// </summary>
        private CalcCenter.stHurt m_hurtCache = new CalcCenter.stHurt(0, 0);
        // 类别         类别属性ID
        //------------------
        //暴击率       =======
        //暴击降低率    ====
        //暴击增幅%    =======
        //暴击减幅%     ====
        private Dictionary<int, List<EnumPlayerExtraAttr>> critRateAttrDic;
        /// <summary>
        /// Maps crit index 1 to 5 to the pair of crit-damage and anti-crit-damage attributes.
        /// </summary>
        private Dictionary<int, List<EnumPlayerExtraAttr>> critDamageRateAttrDic;
        private List<EnumHpHurtType> critProirityTypeList;



        /// <summary>
        /// Zero means not yet loaded; CalcAddHp fills it from global config entry 179 on first use.
        /// </summary>
        private static uint s_suckBloodCoef = 0; 


        private CalcCenter() { }

        /// <summary>
        /// Not synchronized; the private constructor makes this accessor the only way to get an
        /// instance.
        /// </summary>
        public static CalcCenter Instance
        {
            get
            {
                if (m_instance == null)
                {
                    m_instance = new CalcCenter();
                }
                return m_instance;
            }
        }

        /// <summary>
        /// Ensures HurtLst exists and returns the shared message, not a new one.
        /// </summary>
        private CSSkillEffectNotify CreateMsg()
        {
            if (m_csMsg.HurtLst == null)
            {
                m_csMsg.HurtLst = new List<CSHurtInfo>();
            }
            return m_csMsg;
        }

        public double CritWeightRandom
        {
            get
            {
                // The integer overload of Random.Range excludes the maximum, so this yields whole
                // numbers from 0 to 9999, on the same 1/10000 scale as the coefficients.
                return UnityEngine.Random.Range(0, 10000);
            }
        }

        private void RecoveryMsg(CSSkillEffectNotify msg)
        {
            msg.Clear();
        }


        private void UpdateCache(IActor actor)
        {
            if (m_hurtCache.id != actor.GetID())
            {
                m_hurtCache.id = actor.GetID();
                m_hurtCache.hp = actor.GetActorData().GetIntValue((byte)ActorData.RoleIntType.ROLE_HP);
                m_hurtCache.bati = actor.GetActorData().GetIntValue((byte)ActorData.RoleIntType.ROLE_BATI);
            }
        }


        /// <summary>
        /// Must run before CalcDamage or CalcValue, because both dereference m_calcCtrl without a
        /// null check.
        /// </summary>
        public void Initialize()
        {
            m_csMsg = new CSSkillEffectNotify();
            m_calcCtrl = new CalcCtrl();
            InitCritAttrDic();
        }

        /// <summary>
        /// Only the two dictionaries are dropped. The priority list, message and CalcCtrl are kept,
        /// so a later Initialize rebuilds the dictionaries but reuses the existing priority list.
        /// </summary>
        public void UnInitialize()
        {
            critRateAttrDic = null;
            critDamageRateAttrDic = null;
        }

        /// <summary>
        /// Each of the five crit-rate lists is ordered rate, rate correction, anti-rate, anti-rate
        /// correction; callers that index into a list depend on this order.
        /// </summary>
        private void InitCritAttrDic()
        {
            if (critRateAttrDic == null)
            {
                critRateAttrDic = new Dictionary<int, List<EnumPlayerExtraAttr>>();
                critRateAttrDic.Add(1, new List<EnumPlayerExtraAttr>() { 
                    EnumPlayerExtraAttr.ENUM_CRIT_RATE, 
                    EnumPlayerExtraAttr.ENUM_CRIT_RATE_CORRECT_VALUE, 
                    EnumPlayerExtraAttr.ENUM_ANTI_CRIT_RATE, 
                    EnumPlayerExtraAttr.ENUM_ANTI_CRIT_RATE_CORRECT_VALUE
                });
                critRateAttrDic.Add(2, new List<EnumPlayerExtraAttr>() { 
                    EnumPlayerExtraAttr.ENUM_CRIT_RATE2, 
                    EnumPlayerExtraAttr.ENUM_CRIT_RATE_CORRECT_VALUE2, 
                    EnumPlayerExtraAttr.ENUM_ANTI_CRIT_RATE2, 
                    EnumPlayerExtraAttr.ENUM_ANTI_CRIT_RATE_CORRECT_VALUE2
                });
                critRateAttrDic.Add(3, new List<EnumPlayerExtraAttr>() { 
                    EnumPlayerExtraAttr.ENUM_CRIT_RATE3, 
                    EnumPlayerExtraAttr.ENUM_CRIT_RATE_CORRECT_VALUE3, 
                    EnumPlayerExtraAttr.ENUM_ANTI_CRIT_RATE3, 
                    EnumPlayerExtraAttr.ENUM_ANTI_CRIT_RATE_CORRECT_VALUE3
                });
                critRateAttrDic.Add(4, new List<EnumPlayerExtraAttr>() { 
                    EnumPlayerExtraAttr.ENUM_CRIT_RATE4, 
                    EnumPlayerExtraAttr.ENUM_CRIT_RATE_CORRECT_VALUE4, 
                    EnumPlayerExtraAttr.ENUM_ANTI_CRIT_RATE4, 
                    EnumPlayerExtraAttr.ENUM_ANTI_CRIT_RATE_CORRECT_VALUE4
                });
                critRateAttrDic.Add(5, new List<EnumPlayerExtraAttr>() { 
                    EnumPlayerExtraAttr.ENUM_CRIT_RATE5, 
                    EnumPlayerExtraAttr.ENUM_CRIT_RATE_CORRECT_VALUE5, 
                    EnumPlayerExtraAttr.ENUM_ANTI_CRIT_RATE5, 
                    EnumPlayerExtraAttr.ENUM_ANTI_CRIT_RATE_CORRECT_VALUE5
                });
            }

            if (critDamageRateAttrDic == null)
            {
                critDamageRateAttrDic = new Dictionary<int, List<EnumPlayerExtraAttr>>();
                critDamageRateAttrDic.Add(1, new List<EnumPlayerExtraAttr>() { 
                    EnumPlayerExtraAttr.ENUM_CRIT_HP, 
                    EnumPlayerExtraAttr.ENUM_ANTI_CRIT_HP,
                });
                critDamageRateAttrDic.Add(2, new List<EnumPlayerExtraAttr>() { 
                    EnumPlayerExtraAttr.ENUM_CRIT_HP2, 
                    EnumPlayerExtraAttr.ENUM_ANTI_CRIT_HP2,
                });
                critDamageRateAttrDic.Add(3, new List<EnumPlayerExtraAttr>() { 
                    EnumPlayerExtraAttr.ENUM_CRIT_HP3, 
                    EnumPlayerExtraAttr.ENUM_ANTI_CRIT_HP3,
                });
                critDamageRateAttrDic.Add(4, new List<EnumPlayerExtraAttr>() { 
                    EnumPlayerExtraAttr.ENUM_CRIT_HP4, 
                    EnumPlayerExtraAttr.ENUM_ANTI_CRIT_HP4,
                });
                critDamageRateAttrDic.Add(5, new List<EnumPlayerExtraAttr>() { 
                    EnumPlayerExtraAttr.ENUM_CRIT_HP5, 
                    EnumPlayerExtraAttr.ENUM_ANTI_CRIT_HP5,
                });
            }

            if (critProirityTypeList == null)
            {
                // 暴击冲突优先级，只要某个暴击类型存在就不执行后续暴击类型
                critProirityTypeList = new List<EnumHpHurtType>(5);
                critProirityTypeList.Add(EnumHpHurtType.ENUM_HURT_CRITICALHIT3);
                critProirityTypeList.Add(EnumHpHurtType.ENUM_HURT_CRITICALHIT2);
                critProirityTypeList.Add(EnumHpHurtType.ENUM_HURT_CRITICALHIT4);
                critProirityTypeList.Add(EnumHpHurtType.ENUM_HURT_CRITICALHIT);
                critProirityTypeList.Add(EnumHpHurtType.ENUM_HURT_CRITICALHIT5);
            }
        }
        /// <summary>
        /// Returns null for an index outside 1 to 5; it throws if called before Initialize or after
        /// UnInitialize, because the dictionary is then null.
        /// </summary>
        public List<EnumPlayerExtraAttr> GetCritRateAttrList(int critIndex)
        {
            List<EnumPlayerExtraAttr> retList = null;
            critRateAttrDic.TryGetValue(critIndex, out retList);
            return retList;
        }

        public List<EnumPlayerExtraAttr> GetCritDamageRateAttrList(int critIndex)
        {
            List<EnumPlayerExtraAttr> retList = null;
            critDamageRateAttrDic.TryGetValue(critIndex, out retList);
            return retList;
        }

        public List<EnumHpHurtType> GetcritProirityTypeList()
        {
            return critProirityTypeList;
        }

        /// <summary>
        /// Despite the name hpCur, this reads MP. If current MP is below the cost, it is first
        /// raised to the cost so the result is 0 rather than negative; for example MP 30 and cost
        /// 50 leave 0.
        /// </summary>
        public void CastComsume(SkillInfo sInfo, IActor caster)
        {
            uint field = (uint)ActorData.RoleIntType.ROLE_MP;
            int dicVal = sInfo.GetComsumeVal(caster.AttributeCalcCtrl);
            int hpCur = caster.GetActorData().GetIntValue(field);
            if (hpCur < dicVal)
            {
                hpCur = dicVal;
            }
            hpCur = hpCur - dicVal;
            caster.GetActorData().MP = (uint)hpCur;
            LuaNotifier.Instance.dispatchCmd("MSG_UPDATE_ROLE_INFO_PANEL", caster);
        }

        /// <summary>
        /// Computes the damage for one target without building or sending any message.
        /// PropertyOrder is 1-based and is checked against the effect count after conversion to
        /// 0-based. The target-type checks run in the order self, enemy, friend, so a later match
        /// overrides an earlier one; CalcValue checks friend before enemy, so the two can classify
        /// the same pair differently.
        /// </summary>
        public double CalcDamage(IActor caster, IActor targetActor, SkillInfo sInfo, CalcDamageStruct calcStruct)
        {
            double finalValue = 0;
			if(caster == null)
			{
				return finalValue;
			}
            int skillIndex = calcStruct.PropertyOrder;
            skillIndex--;
            if (sInfo == null || sInfo.m_xlsData.Invalid())
            {
                return finalValue;
            }
            SkillConfig config = sInfo.m_xlsData;
            if (skillIndex < 0 || config.EffectIDArray.Count <= skillIndex)
            {
                return finalValue;
            }

            m_calcCtrl.ResetSkillPerf(caster, sInfo, skillIndex);

            double hitBackVal = 0.0;
            List<int> effectLst = new List<int>() { 1, 1 };
            List<SingleBuffInfo> outPerfInfoList = null;

            EnumCalcTargetType enumTargetType = EnumCalcTargetType.eNone;
            if (caster == targetActor)
            {
                enumTargetType = EnumCalcTargetType.eSelf;
            } 
            if (caster.IsEnemy(targetActor))
            {
                enumTargetType = EnumCalcTargetType.eEnemy;
            } 
            if (caster.IsFriend(targetActor))
            {
                enumTargetType = EnumCalcTargetType.eFriend;
            }

            // Calc can rewrite effectLst and hitBackVal; this method uses only effectLst, and
            // discards the buff list and knock-back value.
            finalValue = m_calcCtrl.Calc(caster, targetActor, sInfo, calcStruct, out outPerfInfoList, ref effectLst, ref hitBackVal, enumTargetType);
			if(finalValue > 0)
			{
				effectLst[0] = (int)EnumHpHurtType.ENUM_HURT_BLOOD;
			}if (finalValue < 0 && sInfo.IsAllDamageCrit())
            {
                caster.skillCtrl.SetFirstHurtType(config.nSkillID, sInfo.StartTime, targetActor, effectLst);
            }
            return finalValue;
        }

        /// <summary>
        /// Resolves one effect step of a skill against every actor in lstActor and reports it. It
        /// returns false when the caster or skill is missing or the 1-based order is out of range,
        /// and true after the message has been sent.
        /// </summary>
        public bool CalcValue(IActor caster, List<IActor> lstActor, uint skillid, int order)
        {
            if (caster == null)
            {
                return false;
            }
            order--;
            SkillInfo sInfo = caster.skillCtrl.GetSkillInCtrlByID(skillid, false);
            if (sInfo == null || sInfo.m_xlsData.Invalid())
            {
                return false;
            }
            SkillConfig config = sInfo.m_xlsData;
            int EffectNum = config.EffectIDArray.Count;
            // For a true skill with a valid extended config, the effect count is the larger of the
            // two configs' counts.
            if (sInfo.IsTrueSkill && config.TrueSkillEffectID != 0)
            {
                SkillConfigExtend trueSkillConfig = GameKernel.GetDataCenter().GetResBinData().GetSkillConfigExtendByID(config.TrueSkillEffectID);
                if (!trueSkillConfig.Invalid())
                {
                    EffectNum = trueSkillConfig.EffectIDArray.Count > config.EffectIDArray.Count ? trueSkillConfig.EffectIDArray.Count : config.EffectIDArray.Count;
                }
            }

            if (order < 0 || EffectNum <= order)
            {
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    Debugger.LogError("skill config error  id:" + skillid + " order:" + order + "config EffectArrayNum :" + EffectNum);
                }
                return false;
            }
            bool isPlayer = false;
            bool bHero = caster.IsHero;
            int summonSkillLevel = -1;
            // isPlayer also covers a monster whose master is a hero or player. summonSkillLevel is
            // taken whenever the monster has any master, and later overrides buff levels.
            if (caster.IsHero || caster.IsPlayer)
            {
                isPlayer = true;
            }
            else
            {
                IMonster mst = caster as IMonster;
                if (mst != null)
                {
                    IActor playerCaster = LevelActorMgr.Instance.GetMasterActor(mst, true);
                    if (playerCaster != null)
                    {
                        if (playerCaster.IsHero || playerCaster.IsPlayer)
                        {
                            bHero = playerCaster.IsHero;
                            isPlayer = true;
                        }
                        summonSkillLevel = mst.GetSummonSkillLevel();
                    }
                }
            }

            // The shared message is cleared both here and at the end, so nothing from an earlier
            // cast carries over.
            CSSkillEffectNotify msg = m_csMsg;
            msg.Clear();

            msg.CasterID = caster.GetID();
            msg.SkillID = skillid;
            msg.OrderID = (uint)(order + 1);

            m_calcCtrl.ResetSkillPerf(caster, sInfo, order);

            // Self buffs are applied once per cast before any target is processed, using the
            // summon level when one exists.
            for (int i = 0; i < m_calcCtrl.LstSelfBuff.Count; ++i)
            {
                int skillLevel = sInfo.GetSkillLevel();
                if (summonSkillLevel != -1)
                {
                    skillLevel = summonSkillLevel;
                }
                caster.AddBuffOrPerf(m_calcCtrl.LstSelfBuff[i].uiBuffID, caster, (uint)skillLevel, true);
            }

            // Zeroing the id makes the first UpdateCache load fresh values for the first target.
            m_hurtCache.id = 0;
            m_hurtCache.hp = 0;
            m_hurtCache.bati = 0;

            bool isCauseDamage = false;
            double addHp = 0;
            // One crit roll is shared by every target of this cast.
            double critRandom = CritWeightRandom;
            int cntTargetIsEnemy = 0;

            // In this first pass, enemy overrides friend, and friend overrides self. The enemy
            // count is needed before any damage is computed, because it goes into every
            // CalcDamageStruct.
            List<EnumCalcTargetType> lstCalcTargetType = new List<EnumCalcTargetType>( lstActor.Count );
            for (int i = 0; i < lstActor.Count; ++i)
            {
                EnumCalcTargetType enumTargetType = EnumCalcTargetType.eNone;
                if (caster == lstActor[i])
                {
                    enumTargetType = EnumCalcTargetType.eSelf;
                }

                if (caster.IsFriend(lstActor[i]))
                {
                    enumTargetType = EnumCalcTargetType.eFriend;
                }

                if (caster.IsEnemy(lstActor[i]))
                {
                    enumTargetType = EnumCalcTargetType.eEnemy;
                    ++cntTargetIsEnemy;
                }

                lstCalcTargetType.Add(enumTargetType);
            }

            for (int i = 0; i < lstActor.Count; ++i)
            {
                double hitBackVal = 0.0;
                double finalValue = 0;
                CSHurtInfo hitVal = msg.GetFreeHurtLstElement();
                hitVal.Clear();
                hitVal.ActorID = lstActor[i].GetID();


                List<int> effectLst = new List<int>() { 1, 1 };
                List<SingleBuffInfo> outPerfInfoList = null;
                EnumCalcTargetType enumTargetType = lstCalcTargetType[i];

                if (sInfo.IsHurtSkill(enumTargetType, order))
                {
                    // The hurt message carries the caster id followed by every target id. The
                    // cause-damage message goes out at most once per cast, and only for
                    // normal-type spells.
                    s_tmpUlongList.Clear();
                    s_tmpUlongList.Add(caster.GetID());
                    for (int j = 0; j < lstActor.Count; ++j)
                    {
                        s_tmpUlongList.Add(lstActor[j].GetID());
                    }
                    //受击
                    lstActor[i].SendMessage((uint)EnumActorMsg.EID_MSG_BE_HURT, StateVar.CreateStateVar((int)skillid), s_tmpUlongList);
                    if (!isCauseDamage && sInfo.IsSkillType(EnumSpellType.ENUM_SPELL_TYPE_NORMAL))
                    {
                        caster.SendMessage((uint)EnumActorMsg.EID_MSG_CAUSE_DAMAGE, StateVar.CreateStateVar((int)skillid), s_tmpUlongList);
                        isCauseDamage = true;
                    }
                }
                if (SkillSys.SkillDebugCheck(EnumDebugLogType.SkillScript) && !BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    Debugger.Log("主角：" + caster.IsHero + " 技能：" + skillid + " order:" + (order+1) + " hitID:" + hitVal.ActorID + "---------------"); //用于录像检查
                }

                CalcDamageStruct cds = CalcDamageStruct.Creator(cntTargetIsEnemy, order + 1, critRandom);
                // 计算伤害
                finalValue = m_calcCtrl.Calc(caster, lstActor[i], sInfo, cds, out outPerfInfoList, ref effectLst, ref hitBackVal, enumTargetType);

                if (outPerfInfoList != null)
                {
                    for (int index = 0; index < outPerfInfoList.Count; ++index)
                    {
                        // 仆从召唤buff 等级继承召唤者的技能等级
                        if (summonSkillLevel != -1)
                        {
                            outPerfInfoList[index].uiBuffLevel = (uint)summonSkillLevel;
                        }
                        hitVal.BuffInfoLst.Add(outPerfInfoList[index]);
                    }
                }


                UpdateCache(lstActor[i]);
                // A positive result is tagged as blood. A non-zero non-positive result is negated
                // and fed to the life-steal sum, but only on the player side.
                if (finalValue > 0)
                {
                    effectLst[0] = (int)EnumHpHurtType.ENUM_HURT_BLOOD;
                }
                else if (isPlayer && finalValue != 0)
                {
                    addHp += CalcAddHp(caster, lstActor[i], -finalValue);
                }
                //特技第一击命中 判定
                if (finalValue < 0 && sInfo.IsAllDamageCrit())
                {
                    caster.skillCtrl.SetFirstHurtType(skillid, sInfo.StartTime, lstActor[i], effectLst);
                }

                lstActor[i].SendMessage((uint)EnumActorMsg.EID_MSG_HURT_TYPE, StateVar.CreateStateVar(SkillStrikeStruct.Creator(effectLst[0], skillid, caster.GetID())), null);

                // 伤害展示
                if (caster.AttributeCalcCtrl != null)
                {
                    // The ROLE_EX_END slot keeps the absolute value of the latest hit on the
                    // caster.
                    caster.AttributeCalcCtrl.SetFinalVal((uint)ActorData.RoleIntType.ROLE_EX_END, Mathf.Abs((float)finalValue));
                }
                //伤害事件
                caster.SendMessage((uint)EnumActorMsg.EID_MSG_SKILL_DAMAGE_VALUE, StateVar.CreateStateVar(SkillStrikeStruct.Creator(effectLst[0], skillid, lstActor[i].GetID())), null);
                // A hurt value is written for any non-zero result, and also for a miss, so a miss
                // still reports a zero HP entry.
                if (finalValue > 0 || finalValue < 0 || effectLst[0] == (int)EnumHpHurtType.ENUM_HURT_MISS)
                {
                    CSHurt value = hitVal.GetFreeHurtValueElement();
                    value.key = (int)ActorData.RoleIntType.ROLE_HP;
                    // The tiny offset away from zero guards truncation against float error:
                    // -99.99999 becomes -100.00009 and then -100, instead of -99.
                    value.value = (int)(finalValue + ( ( finalValue > 0 ) ? 0.0001 : -0.0001));

                    hitVal.HurtValue.Add(value);
                    hitVal.iEffectType = effectLst[0];
                }

                if (lstActor[i].IsMonster)
                {
                    CSHurt value = hitVal.GetFreeHurtValueElement();
                    value.key = (int)ActorData.RoleIntType.ROLE_BATI;
                    hitBackVal += config.nBatiExpend;
                    m_hurtCache.bati -= (int)hitBackVal;
                    if (m_hurtCache.bati < 0)
                    {
                        m_hurtCache.bati = 0;
                    }
                    value.value = m_hurtCache.bati;
                    hitVal.HurtValue.Add(value);
                }
                hitVal.RelationType = (int)CampRelation.Instance.GetSkillTarget(caster, lstActor[i]);

                //判断免疫
                if (lstActor[i].derateCtrl != null && isPlayer)
                {
                    bool isHit = true;
                    uint immuneSkill = sInfo.GetPropertyHitSkillID((int)msg.OrderID, hitVal.RelationType, isHit);
                    SkillInfo immuneSInfo = SkillData.Instance.CreateSkillInfo(immuneSkill, lstActor[i], caster);
                    if (immuneSInfo != null)
                    {
                        hitVal.ResitanceBit = lstActor[i].derateCtrl.IsImmuneHitSkillID(immuneSInfo.GetPriority) ? 1 : 0; //	命中外效果类别（若为抵抗则有本字段）
                        SkillData.Instance.RecoverSkillInfo(immuneSInfo);
                    }
                }
                msg.HurtLst.Add(hitVal);
                // Crit-including-block notifications go to both sides, after the entry has been
                // added to the message.
                if (SkillSys.IsCritHurtTypeIncludeBlock(hitVal.iEffectType))
                {
                    caster.SendMessage((uint)EnumActorMsg.EID_MSG_CRIT_INCLUDE_BLOCK, null, null);
                    lstActor[i].SendMessage((uint)EnumActorMsg.EID_MSG_BE_CRIT_INCLUDE_BLOCK, null, null);
                }
            }

            //吸血战斗信息单独发一条
            if (addHp > 0 && bHero)
            {
                GameKernel.GetDataCenter().GetHero().Damage(3, (long)addHp, GameKernel.GetDataCenter().GetHero(), 0,true,true);
            }
            // notifyServer
            GameKernel.GetLevelSys().ReceiveHitSkill(msg);

            if (caster != null)
            {
                caster.SendMessage((uint)EnumActorMsg.EID_MSG_SKILL_DAMAGE_SEND, StateVar.CreateStateVar(msg), null);
            }
            msg.Clear();
            m_calcCtrl.Clear();
            return true;
        }

        /// <summary>
        /// Negative damage returns 0. Example: damage 1000, caster steal 500 and target resistance
        /// 100 with a coefficient of 10000 give 1000 * 400 / 10000 = 40. The result turns negative
        /// when the resistance exceeds the steal.
        /// </summary>
        private double CalcAddHp(IActor caster, IActor target, double damage)
        {
            if (damage < 0)
            {
                return 0;
            }
            if (s_suckBloodCoef == 0)
            {
                s_suckBloodCoef = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(179).GlobalValue;
            }

            //AddHp = Damage × (攻击方吸血改正-受击方吸血攻击抗性改正)/来自GlobalConfig表ID为179的公式系数 
            double tmp_casterSuckAttr = caster.AttributeCalcCtrl.GetActiveSkillVal((uint)ActorData.RoleIntType.ROLE_EX_SUCK);
            double tmp_targetSkillAttr = target.AttributeCalcCtrl.GetActiveSkillVal((uint)ActorData.RoleIntType.ROLE_EX_CUS_SUCK);
            double retAddHp = damage * (tmp_casterSuckAttr - tmp_targetSkillAttr) / s_suckBloodCoef;

            if (SkillSys.SkillDebugCheck(EnumDebugLogType.SkillScript) )
            {
                Debugger.Log("计算吸血量。 吸血量：" + retAddHp + ". 【攻击方】吸血:" + tmp_casterSuckAttr + ". 【受击方】吸血抗性:" + tmp_targetSkillAttr + ". 吸血公式系数:" + s_suckBloodCoef);
            }
            return retAddHp;
        }

        /// <summary>
        /// True for IDs in 80000 to 9999999 or 100000000 to 999999999, both ranges inclusive; for
        /// example 79999 and 10000000 return false.
        /// </summary>
        public bool BeBuffPerfConfig(uint perfID)
        {
            if ((perfID >= 80000 && perfID <= 9999999) || (perfID >= 100000000 && perfID <= 999999999))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Does nothing unless both actors exist and the target has a DamageCorrectCtrl; any change
        /// to damageValue comes only from that controller.
        /// </summary>
        public void CalcValueAfterDot(IActor caster, IActor hit, Vector3 attackBeginPos, ref double damageValue)
        {
            if (caster != null && hit != null)
            {
                if (hit.DamageCorrectCtrl != null)
                {
                    hit.DamageCorrectCtrl.CorrectAferDot(caster, attackBeginPos, ref damageValue);
                }
            }
        }

        /// <summary>
        /// Same guard as CalcValueAfterDot, forwarding the skill, damage type and calc struct to
        /// the target's controller.
        /// </summary>
        public void CalcValueAfter211(IActor caster, IActor hit, SkillInfo skillInfo, int damageType, CalcDamageStruct calcStruct, ref double damageValue)
        {
            if (caster != null && hit != null)
            {
                if (hit.DamageCorrectCtrl != null)
                {
                    hit.DamageCorrectCtrl.CorrectAfer211(caster, skillInfo, damageType, calcStruct, ref damageValue);
                }
            }
        }

        /// <summary>
        /// Skipped entirely in network levels; unlike the other two hooks, it allows a null caster
        /// and checks only the target.
        /// </summary>
        public void CalcValueBeforeDamage(IActor caster, IActor hit, ref long damageValue)
        {
            if(GameKernel.IsInNetLevel())
            {
                return;
            }
            if (hit != null)
            {
                if (hit.DamageCorrectCtrl != null)
                {
                    hit.DamageCorrectCtrl.CorrecBeforeDamage(caster, ref damageValue);
                }
            }
        }
    }
}

/*
 * Keeps an actor's attribute values split by source: an array indexed by EnumDict holds one
 * dictionary per source, mapping attribute id to a double, and the sources are summed on request.
 * Instances come from a shared static pool through CreateAttrCalcCtrl and go back through
 * Recovery, which empties them first. Initialize binds the controller to an actor and calls Init,
 * which looks up the base attribute row for the actor's level and weapon type; Refresh then runs
 * every attribute component against this controller. Hero actors also listen for two messages that
 * force a passive-skill update, and schedule a one-shot timer that notifies Lua. GetTotleVal,
 * GetActiveSkillVal and GetActiveValAndTotleVal combine the stored sources.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using dataconfig;
using Framework;
using Utility;

namespace AttributeCalcSys
{
    public class AttrCalcCtrl : BaseComponent
    {
        /// <summary>
        /// 属性字典类型
        /// </summary>
        public enum EnumDict
        {
            /// <summary>
            /// Each value is an index into m_dictData, so eMax has to stay last: it sets the array
            /// length (13 slots). eFinal and eActiveSkill are not part of GetTotleVal and are read
            /// only through GetActiveSkillVal.
            /// </summary>
            eBuff = 0,
            eEquip,
            ePassiveSkill,
            eMeridian,
            eBodyStrengthen,
            eTitle,
            eEnchant,
            eShenShou,
            eFinal,
            eActiveSkill,
            eHonor,
            eWardrobe,
            eOther,
            eMax,
        }

        /// <summary>
		/// 构建属性计算器
		/// </summary>
		public static AttrCalcCtrl CreateAttrCalcCtrl()
        {
            // The pool is static and shared by every instance, and it is created lazily on the
            // first request.
            if (ms_bulder == null)
            {
                ms_bulder = new SelfObjectPool<AttrCalcCtrl>(50);
            }
            // A pooled object may be reused. Its dictionaries were emptied by Recovery, but its
            // component list is kept, because InitAttrComponent refuses to rebuild a non-empty
            // list.
            AttrCalcCtrl acc = ms_bulder.CreateObject<AttrCalcCtrl>();

            return acc;
        }

        /// <summary>
		/// 回收属性计算器
		/// </summary>
		public static void Recovery(AttrCalcCtrl acc)
        {
            // Does nothing if acc is null or if no controller was ever created through the pool.
            // The data is cleared before the object goes back, so the next user starts empty.
            if (null != acc && null != ms_bulder)
            {
                acc.ClearDictData();
                acc.ClearOtherData();
                ms_bulder.RecoverObject(acc);
            }
        }

        /// <summary>
        /// Allocates one dictionary per EnumDict slot. The final and active-skill slots get an
        /// initial capacity of 50, and the others use the default capacity.
        /// </summary>
        private void InitDict()
        {
            for (int i = 0; i < m_dictData.Length; ++i)
            {
                if (i == (int)EnumDict.eFinal || i == (int)EnumDict.eActiveSkill)
                {
                    m_dictData[i] = new Dictionary<uint, double>(50);
                } else
                {
                    m_dictData[i] = new Dictionary<uint, double>();
                }
            }
        }

        public AttrCalcCtrl() : base()
        {
            m_type = ComponentType.COMP_ATTR_CALC_CTRL;

            // The dictionaries must exist before anything runs: every getter and setter indexes
            // m_dictData and dereferences the slot.
            InitDict();
            InitAttrComponent();
        }

        public override void Reset()
        {
            base.Reset();

            if (null != m_actor)
            {
                // Recomputes using the current actor's data. Hero-ness decides whether the stored
                // source values survive (see Init).
                Init(m_actor.GetActorData(), m_actor.IsHero);
            }
        }

        public override void Initialize(NS_Actor.IActor actor)
        {
            base.Initialize(actor);
            if (null != actor)
            {
                // Publishes this controller on the actor. SetTotleVals on another controller reads
                // values through this reference.
                actor.AttributeCalcCtrl = this;
                Init(actor.GetActorData(), actor.IsHero);

                // 如果是英雄，需要重刷被动技能组件
                if (actor.IsHero)
                {
                    // The flag keeps a repeated Initialize on a hero from adding the same two
                    // listeners twice.
                    if(!m_bRegisterEvent)
                    {
                        Messenger.AddListener("MSG_HERO_SKILL_CONFIGDATA_CHANGE", OnRefreshHeroComponent);
                        Messenger.AddListener("MSG_HERO_INIT_ATTR", OnRefreshHeroComponent);
                        m_bRegisterEvent = true;
                    }
                }
            }
        }

        public override void Uninitialize()
        {
            if (null != m_actor)
            {
                // Removes the back-reference set in Initialize, so other controllers stop reading
                // this one through the actor.
                m_actor.AttributeCalcCtrl = null;
            }

            base.Uninitialize();

            // Listeners are removed only if they were added, and the flag is cleared afterwards so
            // a later Initialize can register them again.
            if(m_bRegisterEvent)
            {
                Messenger.RemoveListener("MSG_HERO_SKILL_CONFIGDATA_CHANGE", OnRefreshHeroComponent);
                Messenger.RemoveListener("MSG_HERO_INIT_ATTR", OnRefreshHeroComponent);
            }

            m_bRegisterEvent = false;

            // Cancels the notification timer if Init scheduled it and OnTimer has not fired yet.
            if (m_bHadSendEvent)
            {
                GlobalTimer.Instance.RemoveTimer(OnTimer);
            }

            // 重置状态
            m_bHadSendEvent = false;
        }

        /// <summary>
        /// Handler for both hero messages. It flags the passive-skill component and then reruns all
        /// components. It ignores the call when the controller is detached or its actor is not a
        /// hero.
        /// </summary>
        void OnRefreshHeroComponent()
        {
            if (GetActor() != null && GetActor().IsHero)
            {
                ResetHeroComponet();

                Refresh();
            }
        }

        void ResetHeroComponet()
        {
            // Scans from the end of the list and flags only the first PassiveSkillComponet it
            // finds. In the list built by InitAttrComponent that component sits at index 0, so the
            // scan reaches it last.
            for (int i = m_lstAttrCom.Count - 1; i >= 0; --i)
            {
                PassiveSkillComponet psc = m_lstAttrCom[i] as PassiveSkillComponet;
                if (null != psc)
                {
                    psc.NeedForceUpdate = true;
                    return;
                }
            }
        }

        public void Init(NS_Actor.ActorData data, bool bHero = false)
        {
            // Non-heroes start from empty source dictionaries. Heroes keep what is already stored
            // and instead force the passive-skill component to recompute.
            if (!bHero)
            {
                ClearDictData();
            }
            else
            {
                ResetHeroComponet();
            }

            ActorData = data;
            if (GameKernel.GetDataCenter().GetResBinData() != null && data != null)
            {
                // If the resource data or data is null, mRoleBaseAttr keeps whatever it held
                // before, which may be the DummyObj default.
                mRoleBaseAttr = GetRoleBaseAttr(data.Level, (int)data.weaponType);
            }

            Refresh();

            // For heroes, OnTimer is scheduled with the s_sendHeroAttrInit value. The flag lets
            // Uninitialize cancel the timer if it has not fired.
            if (bHero)
            {
                // hero属性刷完后也需要发一下，主要是英雄出现发的消息太早，监听的释放前没有发
                GlobalTimer.Instance.SetTimer(s_sendHeroAttrInit, OnTimer, 0, null);
                // 标记已发送
                m_bHadSendEvent = true;
            }
            
        }
              
        /// <summary>
        /// Clears every source, including eFinal, eActiveSkill and eOther. It does not touch
        /// m_dictOtherData; ClearOtherData handles that.
        /// </summary>
        public void ClearDictData()
        {
            for(int i = 0; i < m_dictData.Length; ++i)
            {
                m_dictData[i].Clear();
            }
        }

        /// <summary>
        /// Overwrites the keys in dst that also exist in src and adds the missing ones. Keys that
        /// exist only in dst are left untouched.
        /// </summary>
        void CopyDict(Dictionary<uint, double> src, Dictionary<uint, double> dst)
        {
            Dictionary<uint, double>.Enumerator it = src.GetEnumerator();
            while (it.MoveNext())
            {
                dst[it.Current.Key] = it.Current.Value;
            }
            it.Dispose();
        }

        /// <summary>
        /// Returns the live array, not a copy, so changes made by the caller change this
        /// controller.
        /// </summary>
        public Dictionary<uint, double>[] GetDictData()
        {
            return m_dictData;
        }

        /// <summary>
        /// Data flows from this controller into acc: each of this instance's dictionaries is merged
        /// into acc's dictionary at the same index. The loop runs over acc's array length, which
        /// matches because both arrays are sized eMax.
        /// </summary>
        public void CopyData(AttrCalcCtrl acc)
        {
            if (null == acc || null == acc.GetDictData())
                return;

            Dictionary<uint, double>[] arrDicts = acc.GetDictData();
            for (int i = 0; i < arrDicts.Length; ++i)
            {
                CopyDict(m_dictData[i], arrDicts[i]);
            }
        }

        RoleBaseAttr GetRoleBaseAttr(uint lvl, int weaponType)
        {
            if (null != GameKernel.GetDataCenter().GetResBinData())
            {
                return GameKernel.GetDataCenter().GetResBinData().GetRoleBaseAttrByLevel(lvl, (uint)weaponType);
            }
            // Fallback when no resource data is loaded. The constructor also uses DummyObj as the
            // initial value of mRoleBaseAttr.
            return RoleBaseAttr.DummyObj;
        }

        void InitAttrComponent()
        {
            // The guard matters for pooled reuse: the component list is built once per object and
            // kept across recycles.
            if (m_lstAttrCom.Count > 0)
                return;
            // RefreshAttr resets the components in exactly this insertion order.
            m_lstAttrCom.Add(new PassiveSkillComponet());
            m_lstAttrCom.Add(new StrengthAttrComponent());
            m_lstAttrCom.Add(new EnduranceAttrComponent());
            m_lstAttrCom.Add(new QualityAttrComponent());
            m_lstAttrCom.Add(new DexterityAttrComponent());
            m_lstAttrCom.Add(new ShenFaAttrComponent());
            m_lstAttrCom.Add(new AttrEffectRateAttrComponent());
            m_lstAttrCom.Add(new DefAttrEffectRateAttrComponent());
            m_lstAttrCom.Add(new AttrEffectTMAttrComponent());
            m_lstAttrCom.Add(new DefAttrEffectTMAttrComponent());
            m_lstAttrCom.Add(new AllDefAttrComponent());
            m_lstAttrCom.Add(new MAXHPAttrComponent());
            m_lstAttrCom.Add(new HPRecoveryAttrComponent());
            m_lstAttrCom.Add(new OutAttackAttrComponent());
            m_lstAttrCom.Add(new OutDefAttrComponent());
            m_lstAttrCom.Add(new InterAttackAttrComponent());
            m_lstAttrCom.Add(new InterDefAttrComponent());
            m_lstAttrCom.Add(new FireAttackAttrComponent());
            m_lstAttrCom.Add(new FireDefAttrComponent());
            m_lstAttrCom.Add(new WaterAttackAttrComponent());
            m_lstAttrCom.Add(new WaterDefAttrComponent());
            m_lstAttrCom.Add(new EarthAttackAttrComponent());
            m_lstAttrCom.Add(new EarthDefAttrComponent());
            m_lstAttrCom.Add(new WoodAttackAttrComponent());
            m_lstAttrCom.Add(new WoodDefAttrComponent());
            m_lstAttrCom.Add(new IgnoreAllDefAttrComponent());
            m_lstAttrCom.Add(new CritRateAttrComponent());
            m_lstAttrCom.Add(new AntiCritRateAttrComponent());
            m_lstAttrCom.Add(new CritHPAttrComponent());
            m_lstAttrCom.Add(new AntiCritHPAttrComponent());
            m_lstAttrCom.Add(new HitRateAttrComponent());
            m_lstAttrCom.Add(new DodgeAttrComponent());
            m_lstAttrCom.Add(new AddHPAttrComponent());
            m_lstAttrCom.Add(new DefAddHPAttrComponent());
            m_lstAttrCom.Add(new BlockAttrComponent());
            m_lstAttrCom.Add(new PunctureAttrComponent());
            m_lstAttrCom.Add(new BlockReduceAttrComponent());
            m_lstAttrCom.Add(new IgnoreBlockAttrComponent());
            m_lstAttrCom.Add(new DefencePenetrateAttrComponent());
            m_lstAttrCom.Add(new PenetrateReduceAttrComponent());
            m_lstAttrCom.Add(new BrokeDefenceAttrComponent());
            m_lstAttrCom.Add(new HolyAttackAttrComponent());
            m_lstAttrCom.Add(new HolyDefenceAttrComponent());
            m_lstAttrCom.Add(new ErtigoRateAttrComponent());
            m_lstAttrCom.Add(new DefErtigoRateAttrComponent());
            m_lstAttrCom.Add(new FixedBodyRateAttrComponent());
            m_lstAttrCom.Add(new DefFixedBodyRateAttrComponent());
            m_lstAttrCom.Add(new SlowRateAttrComponent());
            m_lstAttrCom.Add(new DefSlowRateAttrComponent());
            m_lstAttrCom.Add(new SilentRateAttrComponent());
            m_lstAttrCom.Add(new DefSilentRateAttrComponent());
            m_lstAttrCom.Add(new ErtigoTMAttrComponent());
            m_lstAttrCom.Add(new DefErtigoTMAttrComponent());
            m_lstAttrCom.Add(new FixedBodyTMAttrComponent());
            m_lstAttrCom.Add(new DefFixedBodyTMAttrComponent());
            m_lstAttrCom.Add(new SlowTMAttrComponent());
            m_lstAttrCom.Add(new DefSlowTMAttrComponent());
            m_lstAttrCom.Add(new SilentTMAttrComponent());
            m_lstAttrCom.Add(new DefSilentTMAttrComponent());
            m_lstAttrCom.Add(new DefNegativeEfRateAttrComponent());
            m_lstAttrCom.Add(new DefNegativeEfTMAttrComponent());
            m_lstAttrCom.Add(new CritRateAttrComponent2());
            m_lstAttrCom.Add(new AntiCritRateAttrComponent2());
            m_lstAttrCom.Add(new CritHPAttrComponent2());
            m_lstAttrCom.Add(new AntiCritHPAttrComponent2());
            m_lstAttrCom.Add(new CritRateAttrComponent3());
            m_lstAttrCom.Add(new AntiCritRateAttrComponent3());
            m_lstAttrCom.Add(new CritHPAttrComponent3());
            m_lstAttrCom.Add(new AntiCritHPAttrComponent3());
            m_lstAttrCom.Add(new CritRateAttrComponent4());
            m_lstAttrCom.Add(new AntiCritRateAttrComponent4());
            m_lstAttrCom.Add(new CritHPAttrComponent4());
            m_lstAttrCom.Add(new AntiCritHPAttrComponent4());
            m_lstAttrCom.Add(new CritRateAttrComponent5());
            m_lstAttrCom.Add(new AntiCritRateAttrComponent5());
            m_lstAttrCom.Add(new CritHPAttrComponent5());
            m_lstAttrCom.Add(new AntiCritHPAttrComponent5());
        }

        public bool SendMessage(uint messageID, StateVar param)
        {
            // Both message ids trigger a full recompute and report the message as handled. Any
            // other id returns false without doing anything.
            if (messageID == 3001u || messageID == 3002u)
            {
                Refresh();
                return true;
            }
            return false;
        }

        public void Refresh()
        {
            RefreshAttr();
        }

        public void SetBuffVal(uint e, double val)
        {
            m_dictData[(int)EnumDict.eBuff][e] = val;
        }

        /// <summary>
        /// A missing attribute id reads as 0. This is why every Get*Val call returns 0 for
        /// attributes a source never set.
        /// </summary>
        double GetDictVal(uint e, ref Dictionary<uint, double> dict)
        {
            double val = 0.0f;
            dict.TryGetValue(e, out val);
            return val;
        }

        public double GetBuffVal(uint e)
        {
            return GetDictVal(e, ref m_dictData[(int)EnumDict.eBuff]);
        }

        public void ClearEquipVal()
        {
            m_dictData[(int)EnumDict.eEquip].Clear();
        }

        public void SetEquipVal(uint e, double val)
        {
            m_dictData[(int)EnumDict.eEquip][e] = val;
        }

        public double GetEquipVal(uint e)
        {
            return GetDictVal(e, ref m_dictData[(int)EnumDict.eEquip]);
        }

        public void SetPassiveSkillVal(uint e, double val)
        {
            m_dictData[(int)EnumDict.ePassiveSkill][e] = val;
        }

        public double GetPassiveSkillVal(uint e)
        {
            return GetDictVal(e, ref m_dictData[(int)EnumDict.ePassiveSkill]);
        }

        public void ClearPssiveSkillData()
        {
            m_dictData[(int)EnumDict.ePassiveSkill].Clear();
        }

        public void SetMeridianVal(uint e, double val)
        {
            m_dictData[(int)EnumDict.eMeridian][e] = val;
        }

        public double GetMeridianVal(uint e)
        {
            return GetDictVal(e, ref m_dictData[(int)EnumDict.eMeridian]);
        }

        public void ClearMeridianData()
        {
            m_dictData[(int)EnumDict.eMeridian].Clear();
        }

        public void SetBodyStrengthenVal(uint e, double val)
        {
            m_dictData[(int)EnumDict.eBodyStrengthen][e] = val;
        }

        public double GetBodyStrengthenVal(uint e)
        {
            return GetDictVal(e, ref m_dictData[(int)EnumDict.eBodyStrengthen]);
        }

        public void ClearBodyStrengthenData()
        {
            m_dictData[(int)EnumDict.eBodyStrengthen].Clear();
        }

        public void SetTitleVal(uint e, double val)
        {
            m_dictData[(int)EnumDict.eTitle][e] = val;
        }

        public double GetTitleVal(uint e)
        {
            return GetDictVal(e, ref m_dictData[(int)EnumDict.eTitle]);
        }

        public void ClearTitleData()
        {
            m_dictData[(int)EnumDict.eTitle].Clear();
        }

        public void SetEnchantVal(uint e, double val)
        {
            m_dictData[(int)EnumDict.eEnchant][e] = val;
        }

        public double GetEnchantVal(uint e)
        {
            return GetDictVal(e, ref m_dictData[(int)EnumDict.eEnchant]);
        }

        public void ClearEnchantData()
        {
            m_dictData[(int)EnumDict.eEnchant].Clear();
        }

        public void SetShenShouVal(uint e, double val)
        {
            m_dictData[(int)EnumDict.eShenShou][e] = val;
        }

        public double GetShenShouVal(uint e)
        {
            return GetDictVal(e, ref m_dictData[(int)EnumDict.eShenShou]);
        }
        public void ClearShenShouData()
        {
            m_dictData[(int)EnumDict.eShenShou].Clear();
        }

        public void SetWardrobeVal(uint e, double val)
        {
            m_dictData[(int)EnumDict.eWardrobe][e] = val;
        }

        public double GetWardrobeVal(uint e)
        {
            return GetDictVal(e, ref m_dictData[(int)EnumDict.eWardrobe]);
        }
        public void ClearWardrobeData()
        {
            m_dictData[(int)EnumDict.eWardrobe].Clear();
        }

        public void SetHonorVal(uint e, double val)
        {
            m_dictData[(int)EnumDict.eHonor][e] = val;
        }

        public double GetHonorVal(uint e)
        {
            return GetDictVal(e, ref m_dictData[(int)EnumDict.eHonor]);
        }
        public void ClearHonorData()
        {
            m_dictData[(int)EnumDict.eHonor].Clear();
        }

        public void SetOtherVal(uint e, double val)
        {
            m_dictData[(int)EnumDict.eOther][e] = val;
        }

        public double GetOtherVal(uint e)
        {
            return GetDictVal(e, ref m_dictData[(int)EnumDict.eOther]);
        }

        public void ClearOtherData()
        {
            m_dictOtherData.Clear();
            m_dictData[(int)EnumDict.eOther].Clear();
        }

        /// <summary>
        /// Creates the child dictionary for a type on first use. The value does not show up in
        /// GetOtherVal until RefreshOtherData rebuilds eOther.
        /// </summary>
        public void SetOtherChildVal(uint e, double val, EnumOtherAttr type)
        {
            if(!m_dictOtherData.ContainsKey((uint)type))
            {
                m_dictOtherData[(uint)type] = new Dictionary<uint, double>(10);
            }

            m_dictOtherData[(uint)type][e] = val;
        }

        /// <summary>
        /// Empties the child dictionary but keeps its entry. An unknown type is ignored.
        /// </summary>
        public void ClearOtherChildVal(EnumOtherAttr type)
        {
            if(m_dictOtherData.ContainsKey((uint)type))
            {
                m_dictOtherData[(uint)type].Clear();
            }
        }

        /// <summary>
        /// Rebuilds eOther as the sum over all child dictionaries, so anything written directly
        /// with SetOtherVal is lost. For example, if type A holds {5: 10} and type B holds {5: 3},
        /// then eOther[5] becomes 13.
        /// </summary>
        public void RefreshOtherData()
        {
            m_dictData[(int)EnumDict.eOther].Clear();
            IEnumerator it = m_dictOtherData.GetEnumerator();
            while (it.MoveNext())
            {
                KeyValuePair<uint, Dictionary<uint, double>> pair = (KeyValuePair<uint, Dictionary<uint, double>>)it.Current;
                
                IEnumerator itor = pair.Value.GetEnumerator();
                while (itor.MoveNext())
                {
                    KeyValuePair<uint, double> p = (KeyValuePair<uint, double>)itor.Current;
                    double val = GetDictVal(p.Key, ref m_dictData[(int)EnumDict.eOther]);
                    m_dictData[(int)EnumDict.eOther][p.Key] = val + p.Value;
                }
            }
        }

        /// <summary>
        /// Sums the eleven source dictionaries for one attribute id. eFinal, eActiveSkill and the
        /// role config value are excluded; GetActiveValAndTotleVal adds them.
        /// </summary>
        public double GetTotleVal(uint e)
        {
            return GetPassiveSkillVal(e) + GetBuffVal(e) + GetMeridianVal(e) + GetEquipVal(e) + GetBodyStrengthenVal(e) + GetEnchantVal(e) + GetTitleVal(e) + GetShenShouVal(e) + GetHonorVal(e) + GetWardrobeVal(e) + GetOtherVal(e);
        }

        /// <summary>
        /// 拷贝目标角色各来源的属性值
        /// </summary>
        public void SetTotleVals(uint e, NS_Actor.IActor actor)
        {
            // Returns without changes when the other actor has no controller. Otherwise every
            // source key e is written, even when the read value is the default 0.
            if (null == actor.AttributeCalcCtrl)
                    return;

            SetPassiveSkillVal(e, actor.AttributeCalcCtrl.GetPassiveSkillVal(e));
            SetBuffVal(e, actor.AttributeCalcCtrl.GetBuffVal(e));
            SetMeridianVal(e, actor.AttributeCalcCtrl.GetMeridianVal(e));
            SetEquipVal(e, actor.AttributeCalcCtrl.GetEquipVal(e));
            SetBodyStrengthenVal(e, actor.AttributeCalcCtrl.GetBodyStrengthenVal(e));
            SetEnchantVal(e, actor.AttributeCalcCtrl.GetEnchantVal(e));
            SetTitleVal(e, actor.AttributeCalcCtrl.GetTitleVal(e));
            SetShenShouVal(e, actor.AttributeCalcCtrl.GetShenShouVal(e));
            SetHonorVal(e, actor.AttributeCalcCtrl.GetHonorVal(e));
            SetWardrobeVal(e, actor.AttributeCalcCtrl.GetWardrobeVal(e));
            SetOtherVal(e, actor.AttributeCalcCtrl.GetOtherVal(e));
        }

        public void SetFinalVal(uint e, double val)
        {
            m_dictData[(int)EnumDict.eFinal][e] = val;
        }

        public double GetFinalVal(uint e)
        {
            return GetDictVal(e, ref m_dictData[(int)EnumDict.eFinal]);
        }

        public void ClearActiveSkillData()
        {
            m_dictData[(int)EnumDict.eActiveSkill].Clear();
        }

        public void SetActiveSkillVal(uint e ,double val)
        {
            // A value is stored only if its square exceeds 1e-08, which means its magnitude is
            // above 0.0001, or if the key already exists. For example, 0.00005 squares to 2.5e-09
            // and is skipped for a new key, while 0.001 squares to 1e-06 and is stored. Because
            // existing keys are always overwritten, a value can still be reset to 0.
            if (val*val > 1e-08 || m_dictData[(int)EnumDict.eActiveSkill].ContainsKey(e))
            {
                m_dictData[(int)EnumDict.eActiveSkill][e] = val;
            }
        }

        Dictionary<uint, double> GetDictByType(EnumDict e)
        {
            return m_dictData[(int)e];
        }

        /// <summary>
        /// Returns the live passive-skill dictionary, so edits made by the caller change this
        /// controller's data.
        /// </summary>
        public Dictionary<uint, double> GetPassiveSkill()
        {
            return GetDictByType(EnumDict.ePassiveSkill);
        }

        /// <summary>
        /// Clears the same slot as ClearPssiveSkillData.
        /// </summary>
        public void ClearPassiveSkillData()
        {
            m_dictData[(int)EnumDict.ePassiveSkill].Clear();
        }

        /// <summary>
        /// Adds the eFinal value for the same id to the active-skill value, with missing keys
        /// counting as 0.
        /// </summary>
        public double GetActiveSkillVal(uint e)
        {
            double val = 0.0;
            m_dictData[(int)EnumDict.eActiveSkill].TryGetValue(e, out val);
            val += GetFinalVal(e);
            return val;
        }

        /// <summary>
        /// 获取主动和被动九琼加成
        /// </summary>
        public double GetActiveValAndTotleVal(uint e)
        {
            // Adds active skill plus final (through GetActiveSkillVal), the eleven summed sources
            // and the actor's config attribute.
            return GetActiveSkillVal(e) + GetTotleVal(e) + GetRoleAttr(e);
        }

        /// <summary>
        /// 刷新属性
        /// </summary>
        void RefreshAttr()
        {
            // Nothing is recomputed until Init has supplied actor data and a valid base attribute
            // row.
            if (null == ActorData || mRoleBaseAttr.Invalid())
            {
                return;
            }

            int count = m_lstAttrCom.Count;
            for (int i = 0; i < count; ++i)
            {
                // Each component receives the base row, the actor data and this controller.
                m_lstAttrCom[i].Reset(mRoleBaseAttr, ActorData, true, this);
            }
        }

        void OnTimer(float deltaTime)
        {
            // Lua is notified when the actor is a hero or when the controller has already been
            // detached.
            if(GetActor() == null || GetActor().IsHero)
            {
                LuaNotifier.Instance.dispatchCmd("MSG_HERO_INIT_ATTR");
            }

            // The timer removes itself so the notification fires once per Init.
            GlobalTimer.Instance.RemoveTimer(OnTimer);

            m_bHadSendEvent = false;
        }

        public double GetRoleAttr(uint e)
        {
            if (null != ActorData)
            {
                // The config value comes from GetIntValue, so it is returned here widened to
                // double.
                return ActorData.GetActorConfigAttr().GetIntValue(e);
            }
            // Without actor data the config contribution is 0.
            return 0.0f;
        }

        /// <summary>
        /// Built once in the constructor and kept across pool reuse, because Recovery clears only
        /// the dictionaries.
        /// </summary>
        List<AttributeComponet> m_lstAttrCom = new List<AttributeComponet>();
        RoleBaseAttr mRoleBaseAttr = RoleBaseAttr.DummyObj; 

        /// <summary>
        /// One dictionary per EnumDict value, indexed by (int) of that value. InitDict fills every
        /// slot in the constructor.
        /// </summary>
        Dictionary<uint, double>[] m_dictData = new Dictionary<uint, double>[(int)EnumDict.eMax];

        /// <summary>
        /// Keyed by (uint)EnumOtherAttr. Each child dictionary maps attribute id to value, and
        /// RefreshOtherData adds them all into eOther.
        /// </summary>
        Dictionary<uint, Dictionary<uint, double>> m_dictOtherData = new Dictionary<uint, Dictionary<uint, double>>(10);

        NS_Actor.ActorData ActorData { get; set; }

        bool m_bRegisterEvent = false;
        /// <summary>
        /// Static, so every AttrCalcCtrl shares one pool.
        /// </summary>
        static SelfObjectPool<AttrCalcCtrl> ms_bulder = null;

        // 判断是否发送过属性推送消息
        bool m_bHadSendEvent = false;

        /// <summary>
        /// Passed as the first argument to GlobalTimer.SetTimer when Init schedules OnTimer for a
        /// hero.
        /// </summary>
        static float s_sendHeroAttrInit = 0.7f;
    }
}

/*
 * Builds the attribute preview for one configured skill, split into self, friend and enemy
 * dictionaries plus buff ID lists. CalcSkillAttr clears all results and creates a SkillInfo from
 * the config. An active skill goes to ActiveSkill2Calc, with a trap skill resolved from the first
 * stage's NPC ID; a passive skill goes through PassiveSkill2Calc. Non-zero values from those
 * calculators, and from each collected buff via BuffAttrComponent, are summed into the result
 * dictionaries. The getters return these by reference until the next call.
 */
using NS_SkillSys;
using System.Collections.Generic;


namespace AttributeCalcSys
{
    /// <summary>
    /// 计算作战引导的计算类
    /// </summary>
    public class ActiveSkillAttrCalc
    {
        /// <summary>
        /// Lazily created shared instance; the calculators and result containers below are reused
        /// across calls.
        /// </summary>
        private static ActiveSkillAttrCalc s_instance;
        public static ActiveSkillAttrCalc Instance {
            get {
                if (s_instance == null)
                {
                    s_instance = new ActiveSkillAttrCalc();
                }
                return s_instance;
            }
        }

        private ActiveSkill2Calc activeSkillCalc = new ActiveSkill2Calc();
        private PassiveSkill2Calc passiveSkillCalc = new PassiveSkill2Calc();

        private Dictionary<int, double> m_dictSelfAttr = new Dictionary<int, double>();
        private Dictionary<int, double> m_dictFriendAttr = new Dictionary<int, double>();
        private Dictionary<int, double> m_dictEnemyAttr = new Dictionary<int, double>();

        private List<uint> m_lstSelfBuff = new List<uint>();
        private List<uint> m_lstFriendBuff = new List<uint>();
        private List<uint> m_lstEnemyBuff = new List<uint>();

        /// <summary>
        /// Maximum attack distance of the last active skill passed to CalcSkillAttr; a passive
        /// skill leaves the previous value in place.
        /// </summary>
        public double m_AttackMaxDistance;

        /// <summary>
        /// Returns a SkillInfo for the trap skill when the skill's first stage names an NPC ID
        /// above zero, and null otherwise. The NPC ID is looked up as a monster, and the first
        /// entry of its skill list is written into configInfo.uSkillID before the info is built.
        /// </summary>
        private NS_SkillSys.SkillInfo GetTrapSkillInfo(SkillInfo skilinfo,NS_Player.ConfigSkillInfo configInfo)
        {
            SkillInfo info = null;       
            if(skilinfo.m_xlsData.EffectIDArray.Count>0)
            {
                uint trapid = skilinfo.m_xlsData.EffectIDArray[0].NpcID;
                if(trapid>0)
                {
                    dataconfig.MonsterProperty monsterPro = Framework.GameKernel.GetDataCenter().GetResBinData().GetMonsterAttrByID((int)trapid);
                    configInfo.uSkillID = monsterPro.skilllist[0];
                    info = CreateSkillInfo(configInfo);
                }
            }
            return info;
        }

        #region // 计算作战引导的公开方法
        /// <summary>
        /// 计算技能攻击属性
        /// </summary>
        public void CalcSkillAttr(NS_Player.ConfigSkillInfo cfgInfo)
        {
            m_dictSelfAttr.Clear();
            m_dictFriendAttr.Clear();
            m_dictEnemyAttr.Clear();
            m_lstSelfBuff.Clear();
            m_lstFriendBuff.Clear();
            m_lstEnemyBuff.Clear();

            SkillInfo sInfo = CreateSkillInfo(cfgInfo);
            // Buff lists are filled only on the active branch; after a passive skill they stay
            // empty from the clear above.
            if (sInfo.IsActiveSkill())
            {
                m_AttackMaxDistance = sInfo.GetMaxAttackDistance();
                SkillInfo trapInfo = GetTrapSkillInfo(sInfo, cfgInfo);
                // A null trapInfo makes the active calculator use the skill's own config.
                activeSkillCalc.CalcLevelUpData(sInfo,trapInfo);
                AddKeyAttr(m_dictSelfAttr, activeSkillCalc.GetLevelUpDlgSelfVal());
                AddKeyAttr(m_dictFriendAttr, activeSkillCalc.GetLevelUpDlgFriendVal());
                AddKeyAttr(m_dictEnemyAttr, activeSkillCalc.GetLevelUpDlgEnemyVal());

                // Only buff IDs are kept for display; the levels stay in the calculator's lists,
                // and AddBuffAttrs below uses them.
                InitBuffList(activeSkillCalc.GetSelfBuff(), ref m_lstSelfBuff);
                InitBuffList(activeSkillCalc.GetFriendBuff(), ref m_lstFriendBuff);
                InitBuffList(activeSkillCalc.GetEnemyBuff(), ref m_lstEnemyBuff);

                // 添加buff属性值
                AddBuffAttrs(m_dictSelfAttr, activeSkillCalc.GetSelfBuff());
                AddBuffAttrs(m_dictFriendAttr, activeSkillCalc.GetFriendBuff());
                AddBuffAttrs(m_dictEnemyAttr, activeSkillCalc.GetEnemyBuff());
            }
            else
            {
                passiveSkillCalc.CalcLevelUpData(sInfo);
                AddKeyAttr(m_dictSelfAttr, passiveSkillCalc.GetLevelUpDlgSelfVal());
                AddKeyAttr(m_dictFriendAttr, passiveSkillCalc.GetLevelUpDlgFriendVal());
                AddKeyAttr(m_dictEnemyAttr, passiveSkillCalc.GetLevelUpDlgEnemyVal());
            }
        }

        /// <summary>
        /// Replaces buffList's contents with the IDs from buffs, in the same order; duplicates are
        /// kept.
        /// </summary>
        public void InitBuffList(List<cs.SingleBuffInfo> buffs, ref List<uint> buffList)
        {
            buffList.Clear();
            for(int i = 0; i < buffs.Count;++i)
            {
                buffList.Add(buffs[i].uiBuffID);
            }
        }
        
        /// <summary>
        /// CalcBuffData returns one shared dictionary that it clears on every call, so each result
        /// is summed into dictDestAttr right away, before the next buff is computed.
        /// </summary>
        private void AddBuffAttrs(Dictionary<int, double> dictDestAttr,List<cs.SingleBuffInfo> buffList)
        {
            for (int i = 0; i < buffList.Count;++i )
            {
                AddKeyAttr(dictDestAttr, BuffAttrComponent.Instance.CalcBuffData(buffList[i]));
            }
        }

        private void AddKeyAttr(Dictionary<int, double> dictDestAttr, Dictionary<int, double> dictSrcAttr)
        {
            foreach(var val in dictSrcAttr)
            {
                // Zero entries are skipped, and NaN fails both comparisons, so it is skipped too.
                // Other values are added to any existing key.
                if (val.Value > 0f || val.Value < 0f)
                {
                    AddKeyValueAttr(dictDestAttr, val.Key, val.Value);
                }
            }
        }

        public List<uint> GetSelfBuffs ()
        {
            return m_lstSelfBuff;
        }
        
        public List<uint> GetFriendBuffs ()
        {
            return m_lstFriendBuff;
        }

        public List<uint> GetEnemyBuffs ()
        {
            return m_lstEnemyBuff;
        }

        public Dictionary<int, double> GetFriendAttr()
        {
            return m_dictFriendAttr;
        }

        public Dictionary<int, double> GetSelfAttr ()
        {
            return m_dictSelfAttr;
        }

        public Dictionary<int, double> GetEnemyAttr ()
        {
            return m_dictEnemyAttr;
        }

        #endregion

        #region // 计算作战引导的内部辅助方法

        /// <summary>
        /// Adds val to an existing key or creates the key, so results from several sources
        /// accumulate.
        /// </summary>
        private void AddKeyValueAttr(Dictionary<int, double> dictAttr, int key, double val)
        {
            if (dictAttr.ContainsKey(key))
            {
                dictAttr[key] += val;
            }
            else
            {
                dictAttr[key] = val;
            }
        }

        /// <summary>
        /// Builds the skill info from the config's skill ID only, passing null for the other
        /// references and false for the flag.
        /// </summary>
        private SkillInfo CreateSkillInfo(NS_Player.ConfigSkillInfo cfgInfo)
        {
            // 创建技能信息
            return ((ISkillData)SkillData.Instance).CreateSkillInfo(cfgInfo.uSkillID, null, null, false);
        }

        #endregion

    }
}

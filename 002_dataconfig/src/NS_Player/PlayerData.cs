/*
 * Holds a player actor's runtime data: skill groups per button, a per-skill-ID cache of SkillInfo
 * objects, and base attributes read from the role table by level and weapon type. Initialize
 * clears the skill ID lists, runs the base setup and loads the hero row for the config ID.
 * GenerateTestPlayerData then fills the belong ID and rest map IDs, and builds level-1 stats on
 * first init or in single mode. UpdateRoleBaseDataByLevel copies table values both into the player
 * data keys and, through InitAttrConfig, into the attribute config component. Instances come from
 * and go back to a static pool; Recovery uninitializes an instance first, which sets the
 * first-init flag again so the next Initialize rebuilds level-1 info.
 */
using System.Collections.Generic;
using UnityEngine;

using NS_Actor;
using NS_SkillSys;

namespace NS_Player
{
    /// <summary>
    /// Skill-bearing player data; the public dictionaries and lists below are handed out live by
    /// the getters, so callers that edit them change this instance's state directly.
    /// </summary>
    public  class PlayerData : IPlayerData
    {
        /// <summary>Outward (appearance) slots, the keys of GetOutWardIdByType; AvatarUtils.GetPartIndex gives cloth 1, hair 4, waist 8.</summary>
        public enum OutWardType
        {
            /// <summary>
            /// Values are distinct powers of two, so they can be combined as bit flags as well as
            /// used singly as keys.
            /// </summary>
            eOWT_Cloth = 1,
            eOWT_Weapon = 2,
            eOWT_Hair = 4,
            eOWT_Waist = 8,
            eOWT_Face = 16,
            eOWT_Wing = 32,
            eOWT_Ride = 64,
            eOWT_Decorate = 128,
        }

        /// <summary>
        /// Skill groups per category, keyed by button index; AddSkillConfigItem fills each group,
        /// and a group's atkType is fixed by the first skill added to that button.
        /// </summary>
        public Dictionary<int, stSkillGroup> m_DictNormalSkillGroup = new Dictionary<int, stSkillGroup>();
        public Dictionary<int, stSkillGroup> m_DictPassiveSkillGroup = new Dictionary<int, stSkillGroup>();
        public Dictionary<int, stSkillGroup> m_DictActiveSkillGroup = new Dictionary<int, stSkillGroup>();
        public Dictionary<int, stSkillGroup> m_DictAngerSkillGroup = new Dictionary<int, stSkillGroup>();
        public Dictionary<int, stSkillGroup> m_DictDodgeSkillGroup = new Dictionary<int, stSkillGroup>();
        /// <summary>
        /// Cache of SkillInfo per skill ID, shared by all five groups; no method in this class
        /// empties it, so entries stay while the instance is pooled and reused.
        /// </summary>
        public Dictionary<uint, SkillInfo> m_SkillPool = new Dictionary<uint, SkillInfo>();
        /// <summary>
        /// Every skill ID passed to AddSkillConfigInfo, in call order and with duplicates,
        /// including IDs whose type matched no group; only Initialize clears it.
        /// </summary>
        public List<uint> m_skillList = new List<uint>();
        /// <summary>
        /// Priority skill entries added through SetPrioSkillInfo; cleared by Initialize and
        /// ClearPrioSkillInfo.
        /// </summary>
        public List<PrioSkillInfo> m_prioSkillList = new List<PrioSkillInfo>();

        /// <summary>
        /// Base attributes for the current level and weapon type. They start as the table's dummy
        /// object and are replaced on every UpdateRoleBaseDataByLevel call, even when that call
        /// then returns early.
        /// </summary>
        [LuaInterface.NoToLua]
        public dataconfig.RoleBaseAttr m_roleProperty = dataconfig.RoleBaseAttr.DummyObj;
        /// <summary>
        /// Hero table row for the config ID, loaded in Initialize; GenerateTestPlayerData reads its
        /// belong field, so Initialize must load it first.
        /// </summary>
        private dataconfig.HeroProperty m_heroProperty = dataconfig.HeroProperty.DummyObj;
        /// <summary>
        /// Level and weapon type last applied by UpdateRoleBaseDataByLevel, used to skip repeated
        /// applies; both start at 0.
        /// </summary>
        private uint m_nCurLevel;
        private int m_nWeaponType;
        /// <summary>
        /// True until GenerateTestPlayerData has built level-1 info once; UnInitialize sets it back
        /// to true through SetFristInitFlag.
        /// </summary>
        private bool m_bFristInit = true;

        /// <summary>
        /// Backing field of IsInSafeArea, public so it can also be set directly; starts true.
        /// </summary>
        public bool m_bIsInSafeArea = true;

        //其实不是安全区,在练习区
        public bool m_IsInPracticeArea = false;

        public bool IsInSafeArea
        {
            get { return m_bIsInSafeArea;  }
            set { m_bIsInSafeArea = value; }
        }

        public bool IsInPracticeArea
        {
            get { return m_IsInPracticeArea; }
            set { m_IsInPracticeArea = value; }
        }

        /// <summary>
        /// Reset to false by both Initialize and UnInitialize, so a pooled instance does not carry
        /// the previous value into its next Initialize.
        /// </summary>
        public bool IsAbsoluteCamp { get; set; } = false;


        /// <summary>
        /// Stored in the generic string value slot keyed by nPlayerDataStr.FactionName, not in a
        /// field of this class.
        /// </summary>
        public string FactionName
        {
            get
            {
                return GetStringValue((uint)nPlayerDataStr.FactionName);
            }
            set
            {
                SetStringValue((uint)nPlayerDataStr.FactionName, value);
            }
        }

        /// <summary>
        /// Lua passes the 64-bit ID as LuaInteger64, converted here to ulong before assignment.
        /// </summary>
        public override void SetFactionIDToLua(LuaInterface.LuaInteger64 factionID)
        {
            FactionID = factionID.ToUInt64();
        }

        /// <summary>
        /// Lua entry point for Initialize; it always passes isHero as false, so the hero broadcast
        /// in GenerateTestPlayerData never fires from this path.
        /// </summary>
        public void InitializeToLua(LuaInterface.LuaInteger64 gID, uint configID)
        {
            Initialize(gID.ToUInt64(), configID, false);
        }

        /// <summary>
        /// Order matters: the lists are cleared and the base runs first, then m_heroProperty is
        /// loaded, and only then does GenerateTestPlayerData read it. The config ID serves both as
        /// the hero table ID and as the HeroId value.
        /// </summary>
        public override void Initialize(ulong gID, uint configID, bool isHero = false)
        {
            // Only the skill ID and priority lists are reset here; the groups are emptied through
            // ClearSkillInfo, or four of them through UnInitialize.
            m_skillList.Clear();
            m_prioSkillList.Clear();

            base.Initialize(gID, configID, isHero);

            m_heroProperty = Framework.GameKernel.GetDataCenter().GetResBinData().GetHeroAttrByID((int)configID);
            SetIntValue(EnmPlayerDataKey.HeroId, (int)configID);

            IsAbsoluteCamp = false;
            GenerateTestPlayerData(isHero);
        }

        /// <summary>
        /// Sets the first-init flag again, which also clears four of the five skill groups, before
        /// the base teardown, so a pooled instance rebuilds level-1 info on its next Initialize.
        /// </summary>
        public override void UnInitialize()
        {
            SetFristInitFlag(true);
            IsAbsoluteCamp = false;

            base.UnInitialize();
        }

        /// <summary>
        /// Fixed radius for every player, independent of config.
        /// </summary>
        public override float Radius { get { return 0.5f; } }

        /// <summary>
        /// Clears the normal, passive and active groups only; anger and dodge groups are left
        /// unchanged.
        /// </summary>
        void InitBaseSkillInfo()
        {
            m_DictNormalSkillGroup.Clear();
            m_DictPassiveSkillGroup.Clear();
            m_DictActiveSkillGroup.Clear();
            SrvAdjustData srvSkillData;
            srvSkillData.nAdvance = 1;
            srvSkillData.nLevel = 1;
            srvSkillData.nAdvanceLevel = 1;
            srvSkillData.CanYeList = new List<int>();
        }

        /// <summary>
        /// 生成几个练习用假数据
        /// </summary>
        public void GenerateTestPlayerData(bool isHero = false)
        {
            // The rest and recovery map ID comes from the global config entry; 52000 is kept when
            // that entry is invalid.
            dataconfig.GlobalConfig config = Framework.GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig((uint)nGlobalConfigID.HERO_BORN_MAP_ID);
            uint mID = 52000;
            if (!config.Invalid())
            {
                mID = config.GlobalValue;
            }
            // The belong ID comes from the hero row loaded in Initialize.
            SetIntValue(EnmPlayerDataKey.BelongID, (int)m_heroProperty.belong);
            SetIntValue(EnmPlayerDataKey.CUR_REST_MAXHP_ConfigID, (int)mID);
            SetIntValue(EnmPlayerDataKey.RestSceneRecoverMap, (int)mID);
            // Level-1 info is built once per initialization cycle, and the flag is cleared
            // afterwards so later calls skip it until UnInitialize sets it again. Hero instances
            // also broadcast so skill config listeners reload.
            if (m_bFristInit)
            {
                InitPlayerInfo();
                m_bFristInit = false;
                if (isHero)
                {
                    //broadcast skill reinit
                    Messenger.Broadcast(MessageName.MSG_HERO_SKILL_CONFIGDATA_CHANGE);
                }
            }
            // In single mode, level-1 info is rebuilt on every call, so on a first init it runs
            // twice, and each call puts Hp back to the table value.
            if (RunMode.Instance.SingleMode)
            {
                InitPlayerInfo();
            }
        }

        /// <summary>
        /// UpdateRoleBaseDataByLevel must run before the Hp writes because they read
        /// m_roleProperty, and Hp and MaxHp both start at the level-1 table Hp. Example: a row with
        /// Hp 500 gives Hp 500 and MaxHp 500.
        /// </summary>
        void InitPlayerInfo()
        {
            UpdateRoleBaseDataByLevel(1, 1);
            SetIntValue(EnmPlayerDataKey.Level, 1);
            SetIntValue(EnmPlayerDataKey.HeroLevel, 1);
            SetUlongValue(EnmPlayerDataKey.Hp, m_roleProperty.Hp);
            SetUlongValue(EnmPlayerDataKey.MaxHp, m_roleProperty.Hp);
            SetIntValue(EnmPlayerDataKey.Sex, 1);
        }

        /// <summary>
        /// Skips an entry already present under List.Contains equality, so by that comparison the
        /// list holds no duplicates.
        /// </summary>
        public virtual void SetPrioSkillInfo(PrioSkillInfo prSkillInfo)
        {
            if (!m_prioSkillList.Contains(prSkillInfo))
            {
                m_prioSkillList.Add(prSkillInfo);
            }
        }

        /// <summary>
        /// Returns the field's list itself, so edits by the caller change this instance.
        /// </summary>
        public virtual List<PrioSkillInfo> GetPrioSkillInfo()
        {
            return m_prioSkillList;
        }

        public void ClearPrioSkillInfo()
        {
            m_prioSkillList.Clear();
        }

        /// <summary>
        /// The getters hand out the live dictionaries; entries added through them bypass
        /// m_skillList.
        /// </summary>
        public override Dictionary<int, stSkillGroup> GetNormalSkillGroup() { return m_DictNormalSkillGroup; }
        public override Dictionary<int, stSkillGroup> GetPassiveSkillGroup() { return m_DictPassiveSkillGroup; }
        public override Dictionary<int, stSkillGroup> GetActiveSkillGroup() { return m_DictActiveSkillGroup; }
        public override Dictionary<int, stSkillGroup> GetAngerSkillGroup() { return m_DictAngerSkillGroup; }
        public override Dictionary<int, stSkillGroup> GetDodgeSkillGroup() { return m_DictDodgeSkillGroup; }

        /// <summary>
        /// Routes the skill into the group for its type. A type matching no case adds it to no
        /// group, yet its ID still goes into m_skillList. Anger skills broadcast a refresh after
        /// being added.
        /// </summary>
        public override void AddSkillConfigInfo(ConfigSkillInfo cfgInfo)
        {
            switch ((cs.EnmSkillType)cfgInfo.nSkillType)
            {
                case cs.EnmSkillType.SKILL_TYPE_ACTIVE:
                    AddSkillConfigItem(m_DictActiveSkillGroup, cfgInfo);
                    break;
                case cs.EnmSkillType.SKILL_TYPE_PASSIVE:
                    AddSkillConfigItem(m_DictPassiveSkillGroup, cfgInfo);
                    break;
                case cs.EnmSkillType.SKILL_TYPE_NORMAL:
                    AddSkillConfigItem(m_DictNormalSkillGroup, cfgInfo);
                    break;
                case cs.EnmSkillType.SKILL_TYPE_ANGER:
                    AddSkillConfigItem(m_DictAngerSkillGroup, cfgInfo);
                    Messenger.Broadcast(MessageName.MSG_REFRESH_ANGER_SKILL_DATA);
                    break;
                case cs.EnmSkillType.SKILL_TYPE_DODGE:
                    AddSkillConfigItem(m_DictDodgeSkillGroup, cfgInfo);
                    break;
            }
            m_skillList.Add(cfgInfo.uSkillID);
        }

        /// <summary>
        /// Empties all five groups but leaves m_skillList, m_prioSkillList and the m_SkillPool
        /// cache intact, so re-adding a skill reuses its cached SkillInfo.
        /// </summary>
        public override void ClearSkillInfo()
        {
            m_DictActiveSkillGroup.Clear();
            m_DictNormalSkillGroup.Clear();
            m_DictPassiveSkillGroup.Clear();
            m_DictAngerSkillGroup.Clear();
            m_DictDodgeSkillGroup.Clear();
        }

        /// <summary>
        /// Removes one button from the active group; a missing index does nothing.
        /// </summary>
        public void ClearActiveSkillInfoByBtnIndex(int nBtnIndex)
        {
            if (m_DictActiveSkillGroup.ContainsKey(nBtnIndex))
            {
                m_DictActiveSkillGroup.Remove(nBtnIndex);
            }
        }
        /// <summary>
        /// Besides setting the flag, this clears the active, passive, anger and dodge groups; the
        /// normal group is left as it is.
        /// </summary>
        public void SetFristInitFlag(bool flag)
        {
            m_bFristInit = flag;

            m_DictActiveSkillGroup.Clear();
            m_DictPassiveSkillGroup.Clear();
            m_DictAngerSkillGroup.Clear();
            m_DictDodgeSkillGroup.Clear();
        }
        /// <summary>
        /// Only hero instances broadcast the change; other instances do nothing here.
        /// </summary>
        public override void InstallSkillInfo()
        {
            if (IsHero)
            {
                Messenger.Broadcast(MessageName.MSG_HERO_SKILL_CONFIGDATA_CHANGE);
            }
        }

        /// <summary>
        /// Returns the cached SkillInfo for the ID, unless none exists or the cached one differs in
        /// IsTrueSkill. In that case a new one is created and replaces the cache entry. A null
        /// result is not cached, so the next call tries to create it again.
        /// </summary>
        SkillInfo CreateSkillInfo(uint uSkillID, SrvAdjustData srvData, bool isTrueSkill)
        {
            ISkillData skillData = SkillData.Instance;
            SkillInfo skillInfo = null;
            if (!m_SkillPool.ContainsKey(uSkillID) || (m_SkillPool[uSkillID].IsTrueSkill != isTrueSkill))
            {
                skillInfo = skillData.CreateSkillInfo(uSkillID, null, null, isTrueSkill);
                if (skillInfo != null)
                {
                    m_SkillPool[uSkillID] = skillInfo;
                }
            }
            else
            {
                skillInfo = m_SkillPool[uSkillID];
            }

            // The instance gets this call's level through a fresh PBSkillData. The same instance
            // is returned for every request with that ID, so it can sit in several groups at once
            // and receives SetSrvData again on each request.
            if (skillInfo != null)
            {
                cs.PBSkillData pbSkill = new cs.PBSkillData();
                pbSkill.SkillID = uSkillID;
                pbSkill.SkillLevel = (uint)srvData.nLevel;
                skillInfo.SetSrvData(pbSkill);
            }
            return skillInfo;
        }

        /// <summary>
        /// Only the level is copied from the config into the adjust data; other SrvAdjustData
        /// fields keep their defaults.
        /// </summary>
        void AddSkillConfigItem(Dictionary<int, stSkillGroup> cfgGroup, ConfigSkillInfo cfgInfo)
        {
            SrvAdjustData srvSkillData;
            srvSkillData = new SrvAdjustData();
            srvSkillData.nLevel = cfgInfo.nLevel;
            // A button's group is created by its first skill, which also sets atkType; later
            // skills on the same button keep that first atkType. Example: adding skills with
            // atkType 2 and then 3 to button 0 leaves atkType 2.
            if (!cfgGroup.ContainsKey(cfgInfo.nBtnIndex))
            {
                cfgGroup[cfgInfo.nBtnIndex] = new stSkillGroup();
                cfgGroup[cfgInfo.nBtnIndex].atkType = cfgInfo.nAtkType;
            }
            SkillInfo info = this.CreateSkillInfo(cfgInfo.uSkillID, srvSkillData, cfgInfo.isTrueSkill);
            // If creation returns null, the button's group still exists but receives no skill.
            if (info != null)
            {
                cfgGroup[cfgInfo.nBtnIndex].skillGroup.Add(info);
            }
        }

        void GenBaseInfo()
        {

        }

        /// <summary>
        /// Shared pool typed by IPlayerData and constructed with 100; Get hands out PlayerData
        /// instances from it and Recovery returns them.
        /// </summary>
        static Utility.SelfObjectPool<IPlayerData> mIPlayerDataPool = new Utility.SelfObjectPool<IPlayerData>(100);
        public static PlayerData Get()
        {
            return mIPlayerDataPool.CreateObject<PlayerData>();
        }

        /// <summary>
        /// Null is ignored; otherwise UnInitialize runs before the instance goes back to the pool,
        /// so its next user starts with the first-init flag set.
        /// </summary>
        public static void Recovery(PlayerData data)
        {
            if (data != null)
            {
                data.UnInitialize();
                mIPlayerDataPool.RecoverObject(data);
            }
        }

        /// <summary>
        /// Loads the table row for the level and weapon type, then writes it into the player keys
        /// and the attribute config; an invalid row stops before any writes.
        /// </summary>
        public override void UpdateRoleBaseDataByLevel(uint uLevel, int weaponType)
        {
            m_roleProperty = Framework.GameKernel.GetDataCenter().GetResBinData().GetRoleBaseAttrByLevel(uLevel, (uint)weaponType);
            if (m_roleProperty.Invalid())
            {
                return;
            }
            // A repeat of the same nonzero level and weapon type skips the writes. Example: (1,1)
            // then (1,1) writes once; (0,1) twice writes both times; (1,1) then (1,2) writes both
            // times.
            if ((m_nCurLevel == uLevel) && (uLevel != 0) && (m_nWeaponType == weaponType))   //为0时需要进入 否则刚开始进游戏无法创建角色界面
            {
                return;
            }
            m_nCurLevel = uLevel;
            m_nWeaponType = weaponType;
            SetIntValue(EnmPlayerDataKey.STRENGTH_CUR, (int)m_roleProperty.strength);
            SetIntValue(EnmPlayerDataKey.QUALITY_CUR, (int)m_roleProperty.Quality);
            SetIntValue(EnmPlayerDataKey.ENDURANCE_CUR, (int)m_roleProperty.Endurance);
            SetIntValue(EnmPlayerDataKey.DEXTERITY_CUR, (int)m_roleProperty.Dexterity);
            SetIntValue(EnmPlayerDataKey.SHENFA_CUR, (int)m_roleProperty.Shenfa);

            SetIntValue(EnmPlayerDataKey.OutAttachCUR, (int)m_roleProperty.OutAttack);
            SetIntValue(EnmPlayerDataKey.OutDefCUR, (int)m_roleProperty.OutDefence);
            SetIntValue(EnmPlayerDataKey.InterAttachCUR, (int)m_roleProperty.InterAttack);
            SetIntValue(EnmPlayerDataKey.InterDefCUR, (int)m_roleProperty.InterDefence);

            SetIntValue(EnmPlayerDataKey.HP_SPEED_CUR, (int)m_roleProperty.HpSpeed);

            SetIntValue(EnmPlayerDataKey.FireKeepAttacksurface, (int)m_roleProperty.FireAttack);
            SetIntValue(EnmPlayerDataKey.FireKeepDefensesurface, (int)m_roleProperty.FireDefence);
            SetIntValue(EnmPlayerDataKey.WaterKeepAttacksurface, (int)m_roleProperty.WaterAttack);
            SetIntValue(EnmPlayerDataKey.WaterKeepDefensesurface, (int)m_roleProperty.WaterDefence);
            SetIntValue(EnmPlayerDataKey.EarthKeepAttacksurface, (int)m_roleProperty.EarthAttack);
            SetIntValue(EnmPlayerDataKey.EarthKeepDefensesurface, (int)m_roleProperty.EarthDefence);
            SetIntValue(EnmPlayerDataKey.WoodKeepAttacksurface, (int)m_roleProperty.WoodAttack);
            SetIntValue(EnmPlayerDataKey.WoodKeepDefensesurface, (int)m_roleProperty.WoodDefence);

            // The min and max crit damage keys both take the same CritHurt value.
            SetIntValue(EnmPlayerDataKey.MAXCritdamage, (int)m_roleProperty.CritHurt);
            SetIntValue(EnmPlayerDataKey.MINCritdamage, (int)m_roleProperty.CritHurt);
            SetIntValue(EnmPlayerDataKey.CUR_CirtRate, (int)m_roleProperty.CritRate);

            // The attribute config is filled last, from the same row.
            InitAttrConfig();
        }

        /// <summary>
        /// True from construction or UnInitialize until the first GenerateTestPlayerData call.
        /// </summary>
        public bool IsFirstInited()
        {
            return m_bFristInit;
        }

        /// <summary>
        /// Writes the current m_roleProperty into the m_AttrConfig component one attribute at a
        /// time, casting each value to int. ATTR_HP and ATTR_MAXHP both get the row's Hp. Pairing
        /// as written: ATTR_CRIT takes CritRate and ATTR_CRIT_RATE takes CritHurt.
        /// </summary>
        void InitAttrConfig()
        {
            ActorAttrConfigDataComp compAttrCfg = m_AttrConfig;
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_STRENGTH, (int)m_roleProperty.strength);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_ENDURANCE, (int)m_roleProperty.Endurance);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_QUALITY, (int)m_roleProperty.Quality);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_DEXTERITY, (int)m_roleProperty.Dexterity);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_SHENFA, (int)m_roleProperty.Shenfa);

            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_MAXHP, (int)m_roleProperty.Hp);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_HP, (int)m_roleProperty.Hp);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_HPSPEED, (int)m_roleProperty.HpSpeed);

            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_PHYATTACK, (int)m_roleProperty.OutAttack);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_PHYDEF, (int)m_roleProperty.OutDefence);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_MAGICATTACK, (int)m_roleProperty.InterAttack);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_MAGICDEF, (int)m_roleProperty.InterDefence);

            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_ATT_FIRE, (int)m_roleProperty.FireAttack);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_DEF_FIRE, (int)m_roleProperty.FireDefence);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_ATT_WATER, (int)m_roleProperty.WaterAttack);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_DEF_WATER, (int)m_roleProperty.WaterDefence);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_ATT_EARTH, (int)m_roleProperty.EarthAttack);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_DEF_EARTH, (int)m_roleProperty.EarthDefence);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_ATT_WOOD, (int)m_roleProperty.WoodAttack);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_DEF_WOOD, (int)m_roleProperty.WoodDefence);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_ALLDEF, (int)m_roleProperty.AllDefence);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_IGNOREDEFRATE, (int)m_roleProperty.IgnoreAllDef);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_CRIT, (int)m_roleProperty.CritRate);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_CRIT_RATE, (int)m_roleProperty.CritHurt);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_ANTI_CRIT, (int)m_roleProperty.AntiCritRate);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_ANTI_CRIT_RATE, (int)m_roleProperty.AntiCritHurt);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_HIT, (int)m_roleProperty.HitRate);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_DODGE, (int)m_roleProperty.Dodge);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_SUCKBLOOD, (int)m_roleProperty.HurtToHp);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_DEF_ADDHP, (int)m_roleProperty.DefAddHP);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_ALLDEF_TO_FIRE_DEF, (int)m_roleProperty.AllDefToFireDefRate);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_ALLDEF_TO_WATER_DEF, (int)m_roleProperty.AllDefToWaterDefRate);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_ALLDEF_TO_EARTH_DEF, (int)m_roleProperty.AllDefToEarthDefRate);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_ALLDEF_TO_WOOD_DEF, (int)m_roleProperty.AllDefToWoodDefRate);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_BLOCK, (int)m_roleProperty.Block);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_ANTIBLOCK, (int)m_roleProperty.AntiBlock);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_BLOCK_HURT_RATE, (int)m_roleProperty.BlockHurtRate);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_DEF_BLOCK_HURT_RATE, (int)m_roleProperty.DefBlockHurtRate);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_HOLY_ATTACK, (int)m_roleProperty.HolyAttack);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_HOLY_DEFENCE, (int)m_roleProperty.HolyDefence);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_EFFECT_RATE, (int)m_roleProperty.AttrEffectRate);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_DEF_EFFECT_RATE, (int)m_roleProperty.DefAttrEffectRate);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_ERTIGO_RATE, (int)m_roleProperty.ErtigoRate);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_DEF_ERTIGO_RATE, (int)m_roleProperty.DefErtigoRate);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_FIXEDBODY_RATE, (int)m_roleProperty.FixedBodyRate);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_DEF_FIXEDBODY_RATE, (int)m_roleProperty.DefFixedBodyRate);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_SLOW_RATE, (int)m_roleProperty.SlowRate);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_DEF_SLOW_RATE, (int)m_roleProperty.DefSlowRate);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_SILENT_RATE, (int)m_roleProperty.SlientRate);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_DEF_SILENT_RATE, (int)m_roleProperty.DefSlientRate);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_EFFECT_TM, (int)m_roleProperty.AttrEffectTm);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_DEF_EFFECT_TM, (int)m_roleProperty.DefAttrEffectTm);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_ERTIGO_TM, (int)m_roleProperty.ErtigoTm);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_DEF_ERTIGO_TM, (int)m_roleProperty.DefErtigoTm);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_FIXEDBODY_TM, (int)m_roleProperty.FixedBodyTm);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_DEF_FIXEDBODY_TM, (int)m_roleProperty.DefFixedBodyTm);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_SLOW_TM, (int)m_roleProperty.SlowTm);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_DEF_SLOW_TM, (int)m_roleProperty.DefSlowTm);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_SILENT_TM, (int)m_roleProperty.SilentTm);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_DEF_SILENT_TM, (int)m_roleProperty.DefSilentTm);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_DEF_NEGATIVE_EFFECT_RATE, (int)m_roleProperty.DefNegativeEffectRate);
            compAttrCfg.SetIntValue((uint)Native_ActorAttr.ATTR_DEF_NEGATIVE_EFFECT_TM, (int)m_roleProperty.DefNegativeEffectTm);
        }
    	}
}

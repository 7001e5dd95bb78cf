/*
 * Holds data for a ride actor. Initialize loads the ride config for the config ID and seeds fixed
 * starting values, and the config getters read fields from it, so they need a successful
 * Initialize first. Skill config entries are sorted into five groups keyed by button index. Each
 * SkillInfo comes from a per-instance pool, so each skill ID is created only once. Instances come
 * from a shared static pool through Get and go back through Recovery, which uninitializes them and
 * empties the skill pool and list.
 */
using System;
using dataconfig;
using UnityEngine;
using NS_Monster;
using System.Collections.Generic;
using Utility;
using dataconfig;
using LuaInterface;
using NS_SkillSys;
using cs;
using NS_Actor;
namespace NS_Player
{
    public class RiderData : IRiderData
    {
        /// <summary>
        /// Set only by UpdateRoleBaseDataByLevel; every getter in the config region reads it.
        /// </summary>
        private dataconfig.ride rideConfig;

        private ulong m_belongID;

        /// <summary>
        /// Entry point for Lua: converts the LuaInteger64 ID to ulong and initializes as a
        /// non-hero.
        /// </summary>
        public void InitializeToLua(LuaInteger64 gID, uint configID)
        {
            Initialize(gID.ToUInt64(), configID);
        }

        public override void Initialize(ulong gID, uint configID, bool isHero = false)
        {
            base.Initialize(gID, configID, isHero);//父类
            // Loads the ride config right after base setup, always passing level 1.
            UpdateRoleBaseDataByLevel(1);
        }
            
        public override void UnInitialize()
        {
            // Clears the active, passive, anger and dodge groups and marks the data as not
            // first-init before base teardown.
            SetFristInitFlag(false);
            base.UnInitialize();
        }

        public override void UpdateRoleBaseDataByLevel(UInt32 uLevel)
        {
            rideConfig = Framework.GameKernel.GetDataCenter().GetResBinData().GetRideConfigByID(GetConfigID());
            // An invalid config returns early with no values seeded; the error is logged only
            // outside release builds.
            if (rideConfig.Invalid())
            {
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    LuaInterface.Debugger.LogError(string.Format("CreateRide config is null, roleIndo:{0}", GetConfigID()));
                }
                return;
            }

            // Fixed indexed int and ulong slots get their starting values, reached only when the
            // config is valid.
            SetIntValue(26, 1);

            SetIntValue(27, 1);
            SetUlongValue(6, 0);
            SetUlongValue(37, 0);
            SetIntValue(7, 0);
            SetIntValue(38, 0);

            SetIntValue(29, 1);
        }


        public override float Radius
        {
            get
            {
                // The radius is a constant 0.5 for every ride, whatever the config says.
                return 0.5f;
            }
        }

        /// <summary>
        /// These five groups are keyed by nBtnIndex and filled by AddSkillConfigItem.
        /// </summary>
        public Dictionary<int, stSkillGroup> m_DictNormalSkillGroup = new Dictionary<int, stSkillGroup>();
        public Dictionary<int, stSkillGroup> m_DictPassiveSkillGroup = new Dictionary<int, stSkillGroup>();
        public Dictionary<int, stSkillGroup> m_DictActiveSkillGroup = new Dictionary<int, stSkillGroup>();
        public Dictionary<int, stSkillGroup> m_DictAngerSkillGroup = new Dictionary<int, stSkillGroup>();
        public Dictionary<int, stSkillGroup> m_DictDodgeSkillGroup = new Dictionary<int, stSkillGroup>();
        /// <summary>
        /// Holds one SkillInfo per skill ID, shared across groups; an entry may be null if creation
        /// failed.
        /// </summary>
        public Dictionary<uint, SkillInfo> m_SkillPool = new Dictionary<uint, SkillInfo>();

        /// <summary>
        /// AddSkillConfigItem appends every added skill ID here in call order, including repeats
        /// and IDs of types no group takes.
        /// </summary>
        public List<uint> m_skillList = new List<uint>();

        private bool m_bFristInit = true;
        public RiderData():  base()
        {
            InitBaseSkillInfo();
        }

        private void InitBaseSkillInfo()
        {
        }

        public override Dictionary<int, stSkillGroup> GetNormalSkillGroup()
        {
            return m_DictNormalSkillGroup;
        }
        public override Dictionary<int, stSkillGroup> GetPassiveSkillGroup()
        {
            return m_DictPassiveSkillGroup;
        }
        public override Dictionary<int, stSkillGroup> GetActiveSkillGroup()
        {
            return m_DictActiveSkillGroup;
        }
        public override Dictionary<int, stSkillGroup> GetAngerSkillGroup()
        {
            return m_DictAngerSkillGroup;
        }
        public override Dictionary<int, stSkillGroup> GetDodgeSkillGroup()
        {
            return m_DictDodgeSkillGroup;
        }

        public override void AddSkillConfigInfo(ConfigSkillInfo cfgInfo)
        {
            // A skill type outside these five cases goes into no group but is still recorded in
            // m_skillList.
            switch ((EnmSkillType)cfgInfo.nSkillType)
            {
                case EnmSkillType.SKILL_TYPE_ACTIVE:
                    AddSkillConfigItem(m_DictActiveSkillGroup, cfgInfo);
                    break;
                case EnmSkillType.SKILL_TYPE_PASSIVE:
                    AddSkillConfigItem(m_DictPassiveSkillGroup, cfgInfo);
                    break;
                case EnmSkillType.SKILL_TYPE_NORMAL:
                    AddSkillConfigItem(m_DictNormalSkillGroup, cfgInfo);
                    break;
                case EnmSkillType.SKILL_TYPE_ANGER:
                    AddSkillConfigItem(m_DictAngerSkillGroup, cfgInfo);
                    // The broadcast follows the group update, so listeners already see the new
                    // anger entry.
                    Messenger.Broadcast("MSG_REFRESH_ANGER_SKILL_DATA");
                    break;
                case EnmSkillType.SKILL_TYPE_DODGE:
                    AddSkillConfigItem(m_DictDodgeSkillGroup, cfgInfo);
                    break;
            }

            m_skillList.Add(cfgInfo.uSkillID);
        }

        public override  void ClearSkillInfo()
        {
            // Empties the five groups only; m_SkillPool and m_skillList are emptied in Recovery.
            m_DictActiveSkillGroup.Clear();
            m_DictNormalSkillGroup.Clear();
            m_DictPassiveSkillGroup.Clear();
            m_DictAngerSkillGroup.Clear();
            m_DictDodgeSkillGroup.Clear();
        }

        public void SetFristInitFlag(bool flag)
        {
            m_bFristInit = flag;
            // The normal skill group is not cleared here.
            m_DictActiveSkillGroup.Clear();
            m_DictPassiveSkillGroup.Clear();
            m_DictAngerSkillGroup.Clear();
            m_DictDodgeSkillGroup.Clear();
        }
        public override void InstallSkillInfo()
        {
            // Only the hero's rider broadcasts; the groups were already filled by
            // AddSkillConfigItem.
            if (IsHero)
            {
                Messenger.Broadcast("MSG_HERO_SKILL_CONFIGDATA_CHANGE");
            }
        }
        private SkillInfo CreateSkillInfo(uint uSkillID, SrvAdjustData srvData)
        {
            NS_SkillSys.ISkillData skillData = SkillData.Instance;
            SkillInfo newInfo = null;
            // The first call for an ID fixes the cached SkillInfo, including a null result, with
            // that call's level. For example, skill 5 added at level 1 and then at level 3 returns
            // the level-1 info both times.
            if (!m_SkillPool.ContainsKey(uSkillID))
            {
                newInfo = skillData.CreateSkillInfo(uSkillID, null, null, false);
                if (newInfo != null)
                {
                    // Only the skill ID and level are set on the wrapper passed to the new
                    // SkillInfo.
                    cs.PBSkillData pbSkill = new cs.PBSkillData();
                    pbSkill.SkillID = uSkillID;
                    pbSkill.SkillLevel = (uint)srvData.nLevel;
                    newInfo.SetSrvData(pbSkill);
                }
                m_SkillPool[uSkillID] = newInfo;
            }
            else
            {
                newInfo = m_SkillPool[uSkillID];
            }
            return newInfo;
        }

        private void AddSkillConfigItem(Dictionary<int, stSkillGroup> cfgGroup, ConfigSkillInfo cfgInfo)
        {
            SrvAdjustData srvData;
            // Advance, advance level, level and the canye list are copied, but CreateSkillInfo
            // reads only nLevel.
            srvData = new SrvAdjustData();
            srvData.nAdvance = cfgInfo.nAdvance;
            srvData.nAdvanceLevel = cfgInfo.nAdvanceLevel;
            srvData.nLevel = cfgInfo.nLevel;
            srvData.CanYeList = cfgInfo.canyeList;
            if (cfgGroup.ContainsKey(cfgInfo.nBtnIndex))
            {
                // The active group keeps only the first skill per button. For example, active
                // skills A then B on button 2 leave only A, while other groups append B.
                if (cfgGroup == m_DictActiveSkillGroup && cfgGroup[cfgInfo.nBtnIndex].skillGroup.Count > 0)
                {
                    return;
                }
                SkillInfo newInfo = CreateSkillInfo(cfgInfo.uSkillID, srvData);
                if (newInfo != null)
                {
                    cfgGroup[cfgInfo.nBtnIndex].skillGroup.Add(newInfo);
                }
            }
            else
            {
                // A new button's group takes atkType from its first config entry; later entries
                // for that button never change it.
                cfgGroup[cfgInfo.nBtnIndex] = new stSkillGroup();
                cfgGroup[cfgInfo.nBtnIndex].atkType = cfgInfo.nAtkType;
                SkillInfo newInfo = CreateSkillInfo(cfgInfo.uSkillID, srvData);
                if (newInfo != null)
                {
                    cfgGroup[cfgInfo.nBtnIndex].skillGroup.Add(newInfo);
                }
            }
        }

        public bool IsFirstInited()
        {
            return m_bFristInit;
        }

        #region 配置

        public UInt64 BelongID
        {
            get
            {
                return m_belongID;
            }
            set
            {
                m_belongID = value;
            }
        }

        public string GetRideBinderName()
        {
            return rideConfig.RideBinder;
        }

        public bool GetRideIsSpin()
        {
            // Any nonzero IsSpin value counts as spinning.
            if (rideConfig.IsSpin == 0)
            {
                return false;
            }
            return true;
        }

        public EnumBone GetGetOnEffectHangPoint()
        {
            // Raw config numbers are cast straight to EnumBone without a range check.
            return (EnumBone)rideConfig.hangPoint1;
        }
        public EnumBone GetGetOffEffectHangPoint()
        {
            return (EnumBone)rideConfig.hangPoint2;
        }
        public string GetGetOnEffectName()
        {
            return rideConfig.OnRideEffect;
        }
        public string GetGetOffEffectName()
        {
            return rideConfig.UnderRideEffect;
        }
        public uint GetInHorseRunAction()
        {
            return rideConfig.actorRunAction;
        }
        public uint GetInHorseGoStopAction()
        {
            return rideConfig.actorGoStopAction;
        }
        public uint GetInHorseIdleAction()
        {
            return rideConfig.actorIdleAction;
        }

        public string GetRunSound()
        {
            return rideConfig.runSound;
        }

        public uint GetRideId()
        {
            return rideConfig.ID;
        }

        public uint[] GetActorInHorseSkillGroup()
        {
            // The array order is run, go-stop, then idle action.
            return new uint[] { rideConfig.actorRunAction, rideConfig.actorGoStopAction, rideConfig.actorIdleAction };
        }
        #endregion

        /// <summary>
        /// The pool is created with 100 and shared by every RiderData.
        /// </summary>
        private static SelfObjectPool<IRiderData> mIRiderDataPool = new SelfObjectPool<IRiderData>(100);

        public static RiderData Get()
        {
            // The returned instance may be recycled, so Initialize must run before the config
            // getters are used.
            return mIRiderDataPool.CreateObject<RiderData>();
        }

        public static void Recovery(RiderData data)
        {
            // A null argument is ignored.
            if (data != null)
            {
                data.UnInitialize();
                // The skill pool and list are emptied so a reused instance does not return cached
                // SkillInfos or old IDs.
                data.m_SkillPool.Clear();
                data.m_skillList.Clear();
                mIRiderDataPool.RecoverObject(data);
            }
        }
    }
}

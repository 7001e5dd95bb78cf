/*
 * Holds a beast's config-derived state and its skill lists. Initialize loads the MonsterProperty
 * for the config id and writes speeds, the config id, the belong value and fixed camp ids into the
 * actor attribute store. UnInitialize resets the index and writes those values again before the
 * base teardown. Skill infos are sorted into lists by type, plus one combined list used by the
 * empty and lookup checks. Instances come from a static pool through Get and go back through
 * Recovery, which uninitializes them first.
 */
using dataconfig;
using Framework;
using cs;
using Utility;
using System.Collections.Generic;
using System;
using NS_Actor;
using LuaInterface;

namespace NS_Beast
{

    //传到LUA中的怪物信息结构体

    public class BeastSkillInfo
    {
        /// <summary>
        /// Plain record for one beast skill; nSkillType decides which list AddSkillInfo puts it in
        /// (1 normal, 2 active, 3 unique).
        /// </summary>
        public uint   uSkillID;
        public Int32  nSkillType;
        public Int32  nLevel;
        public Int32  nSkillCD;
        public uint uKind;
        public bool   bSpirit;
    }

    // 宝宝是基于Monster做的改动
    public class BeastData : IBeastData
    {
        /// <summary>
        /// The values match BeastSkillInfo.nSkillType; any other value places a skill only in the
        /// combined list.
        /// </summary>
        private enum BeastSkillType
        {
            ENM_NORMAL_SKILL    = 1,
            ENM_ACTIVE_SKILL    = 2,
            ENM_UNIQUE_SKILL    = 3,
        }

        [NoToLuaAttribute]
        public MonsterProperty m_MonsterBaseAttr;
        MonsterFightAttr m_monsterFightAttr;
        private ulong m_belongID;//怪物所属主角ID

        private uint m_BeastID;
        private bool m_bFristInit= true;//用于客户端生成怪物ID

        public BeastData() { }

        public uint Id
        {
            get
            {
                return m_MonsterBaseAttr.id;
            }
        }

        public string Name
        {
            get
            {
                return m_MonsterBaseAttr.name;
            }
        }

        public uint Type
        {
            get {
                return m_MonsterBaseAttr.type;
            }
        }

        public ulong BelongID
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
        /// <summary>
        /// Lua view of the same owner id, converted to and from LuaInteger64.
        /// </summary>
        public LuaInterface.LuaInteger64 BelongID_Helper
        {
            get
            {
                return (LuaInterface.LuaInteger64)m_belongID;
            }

            set
            {
                m_belongID = value.ToUInt64();
            }
        }

        public uint BeastID
        {
            get
            {
                return m_BeastID;
            }
            set
            {
                m_BeastID = value;
            }
        }

        /// <summary>
        /// -1 means no index has been assigned; UnInitialize sets it back to -1.
        /// </summary>
        private int m_beastIndex = -1;
        public int BeastIndex {
            set
            {
                m_beastIndex = value;
            }
            get
            {
                return m_beastIndex;
            }
        }

        #region 功能实现
        public void InitializeToLua(LuaInterface.LuaInteger64 gID, uint configID)
        {
            // Lua entry point: converts the id and initializes with isHero left false.
            Initialize(gID.ToUInt64(), configID);
        }

        public override void Initialize(ulong gID, uint configID, bool isHero = false)
        {           
            // Base initialization runs before the config data is generated.
            base.Initialize(gID, configID, isHero);            
            GenMonsterData(configID);
        }

        public override void UnInitialize()
        {
            BeastIndex = -1;
            // Writes the config-derived attributes again from the current config id, before
            // base.UnInitialize runs.
            GenMonsterData(GetConfigID());
            base.UnInitialize();
        }

        [NoToLuaAttribute]
        public override MonsterProperty GetConfigBaseInfoAttr() {
            return m_MonsterBaseAttr;
        }

        public bool IsBoss()
        {
            return m_MonsterBaseAttr.type == (int)ACTOR_MONSTER_TYPE.MONSTER_TYPE_BOSS;
        }

        public string GetMiniIcon()
        {
            return m_MonsterBaseAttr.MiniIcon;
        }

        public override bool IsMonsterType(uint e)
        {
            return m_MonsterBaseAttr.type == e;
        }

        #endregion

        private void GenMonsterData(uint configId)
        {
            // An invalid record is still stored, so Radius later falls back to 0.5, but no
            // attributes are written.
            m_MonsterBaseAttr = GameKernel.GetDataCenter().GetResBinData().GetMonsterAttrByID((int)configId);
            if(m_MonsterBaseAttr.Invalid()){
                return;
            }
            Level = 1;
            //初始化移动速度
            SetIntValue((uint)enumActorProperty.eAP_speed, (int)m_MonsterBaseAttr.speed);
            //initialize config id
            SetIntValue((uint)enumActorProperty.eAP_ConfigId, (int)configId);
            SetIntValue((uint)enumActorProperty.eAP_WalkSpeed, (int)m_MonsterBaseAttr.walkSpeed);
            //set belong id
            SetIntValue((uint)enumActorProperty.eAP_Belong, (int)m_MonsterBaseAttr.belong);
            SetUlongValue((uint)enumActorProperty.eAP_CampId, 100);//怪物的阵营ID是固定的.
            // The StronghandCampID also gets the same fixed 100.
            SetUlongValue((uint)enumActorProperty.eAP_StronghandCampID, 100);
        }

        public override float Radius
        {
            get {
                if (m_MonsterBaseAttr.Invalid()) {
                    return 0.5f;
                }
                // The config radius is scaled by 0.01; for example, 150 gives 1.5.
                return m_MonsterBaseAttr.radius * 0.01f;
            }
        }



        //技能列表
        public List<BeastSkillInfo> m_skillInfoList = new List<BeastSkillInfo>();
        public List<BeastSkillInfo> m_normalSkillList = new List<BeastSkillInfo>();
        public List<BeastSkillInfo> m_activeSkillList = new List<BeastSkillInfo>();
        public List<BeastSkillInfo> m_uniqueSkillList = new List<BeastSkillInfo>();




        /// <summary>
        /// Clears all four lists, including the combined one.
        /// </summary>
        public void ClearSkillData()
        {
            m_normalSkillList.Clear();
            m_activeSkillList.Clear();
            m_uniqueSkillList.Clear();

            m_skillInfoList.Clear();
        }

        /// <summary>
        /// Sorts by nSkillType and also adds to the combined list. Duplicates are found with
        /// Contains, which compares references for this class, so two separate objects with the
        /// same uSkillID are both added.
        /// </summary>
        public void AddSkillInfo(BeastSkillInfo cfgInfo)
        {
            List<BeastSkillInfo> BeastSkillList = null;
            switch ( (BeastSkillType)cfgInfo.nSkillType )
            {
            case BeastSkillType.ENM_NORMAL_SKILL:
                BeastSkillList = m_normalSkillList;
                break;
            case BeastSkillType.ENM_ACTIVE_SKILL:
                BeastSkillList = m_activeSkillList;
                break;
            case BeastSkillType.ENM_UNIQUE_SKILL:
                // The unique list is emptied first, so it holds only the latest unique skill while
                // the combined list keeps earlier ones. Example: adding unique A and then unique B
                // leaves [B] here and both A and B in m_skillInfoList.
                m_uniqueSkillList.Clear();
                BeastSkillList = m_uniqueSkillList;
                break;
            default:
                break;
            }

            if (BeastSkillList != null && !BeastSkillList.Contains(cfgInfo))
            {
                BeastSkillList.Add(cfgInfo);
            }

            if (!m_skillInfoList.Contains(cfgInfo))
            {
                m_skillInfoList.Add(cfgInfo);
            }
        }



        #region GetSkillList
        /// <summary>
        /// These getters return the live lists, so changes made by callers change this data.
        /// </summary>
        public List<BeastSkillInfo> GetSkillInfoList()
        {
            return m_skillInfoList;
        }


        public List<BeastSkillInfo> GetNormalSkillList()
        {
            return m_normalSkillList;
        }


        public List<BeastSkillInfo> GetActiveSkillList()
        {
            return m_activeSkillList;
        }


        public List<BeastSkillInfo> GetUniqueSkillList()
        {
            return m_uniqueSkillList;
        }
        #endregion


        public bool IsEmptySkill()
        {

            return (m_skillInfoList.Count == 0);
        }


        /// <summary>
        /// Searches the combined list by id one entry at a time, so skills of an unknown type are
        /// found too.
        /// </summary>
        public bool HasSkill(uint uSkillID)
        {
            for(int i = 0; i < m_skillInfoList.Count; ++i)
            {
                if(m_skillInfoList[i].uSkillID == uSkillID)
                {
                    return true;
                }
            }

            return false;
        }

        #region Pool

        /// <summary>
        /// Shared pool constructed with 100 as its argument; Get and Recovery go through it.
        /// </summary>
        private static Utility.SelfObjectPool<IBeastData> mIBeastDataPool = new Utility.SelfObjectPool<IBeastData>(100);
        public static BeastData Get()
        {
            return mIBeastDataPool.CreateObject<BeastData>();
        }

        public static void Recovery(BeastData data)
        {
            // UnInitialize runs before the object goes back to the pool, so a pooled BeastData has
            // index -1.
            data.UnInitialize();
            mIBeastDataPool.RecoverObject(data);
        }
        #endregion
    }
}

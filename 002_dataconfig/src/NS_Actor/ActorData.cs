/*
 * Holds one actor's client-side state: a keyed attribute store (m_ActorAttr) reached through int,
 * ulong and string accessors, a second config attribute store, plain fields for settings, server
 * ids and equipment, and dictionaries of look ids, dye ids, colours and weapon data. SetIntValue
 * and SetUlongValue copy a few keys (level, PK mode, group camp, HP, MP, hurt absorb) into fields
 * before writing the store. The matching properties read those fields, so writes must go through
 * these setters to keep the two in step. For the hero, changes to level, PK mode and camp are also
 * sent to Lua. Initialize sets the hero flag and id first; UnInitialize clears the look data and
 * resets the store.
 */
using System.Collections.Generic;
using Framework;
using BehaviorDesigner.CustomTree.Data;
using LuaInterface;
using UnityEngine;

namespace NS_Actor
{
    public class ActorData
    {
        /// <summary>
        /// Keys of the role's values that the hurt calculation reads and writes. HP and MP are the
        /// creature fields ActorData caches; bati is slot 42, where MonsterBatiCtrl mirrors it. The
        /// EX keys are attribute codes (EnumPlayerExtraAttr): life steal up and down, and the slot
        /// after the last code, where the damage shown is kept.
        /// </summary>
        public enum RoleIntType
        {
            ROLE_HP = (int)CREATURE_FIELD.CREATURE_FIELD_HEALTH,
            ROLE_MP = (int)CREATURE_FIELD.CREATURE_FIELD_MP,
            ROLE_BATI = 42,
            ROLE_EX_SUCK = (int)cs.EnumPlayerExtraAttr.ENUM_HP_ABSORB_INCREASE,
            ROLE_EX_CUS_SUCK = (int)cs.EnumPlayerExtraAttr.ENUM_HP_ABSORB_DECREASE,
            ROLE_EX_END = (int)cs.EnumPlayerExtraAttr.ENUM_REDUCE_DAMAGE_DELILOVE + 1,
        }

        /// <summary>
        /// Messages to a monster's AI (the 4000 block, which Monster hands to its blackboard):
        /// BULLET_SPEED (4003) says whether this client works out the bullet's hurt, START_FLY
        /// (4004) that the server moves it.
        /// </summary>
        public enum MONSTERMESSAGE
        {
            BULLET_SPEED = 4003,
            START_FLY = 4004,
        }

        /// <summary>
        /// Set only by Initialize and cleared by UnInitialize; while true, SetIntValue reports
        /// changes of level, PK mode and group camp to Lua.
        /// </summary>
        private bool m_bIsHero;

        public bool IsHero
        {
            get { return m_bIsHero; }
        }

        /// <summary>
        /// 阵营id
        /// </summary>
        public ulong m_FactionID;

        public ulong FactionID
        {
            set { m_FactionID = value; }
            get { return m_FactionID; }
        }

        /// <summary>
        /// Casts the ulong through long, so a faction id above long.MaxValue reaches Lua as a
        /// negative number.
        /// </summary>
        public LuaInteger64 FactionID_Helper
        {
            get { return (LuaInteger64)(long)m_FactionID; }
        }

        /// <summary>
        /// A store kept apart from m_ActorAttr: values written through SetIntValue2AttrConfig are
        /// not returned by GetIntValue and do not touch the cached fields.
        /// </summary>
        protected ActorAttrConfigDataComp m_AttrConfig = new ActorAttrConfigDataComp();
        /// <summary>
        /// The config id that IsMale tests for and that GetDefaultId maps to the body suit type.
        /// </summary>
        private const uint TYPE_BASE = 100000;


        private uint mUseSkill = 111111;



        /// <summary>
        /// level, mPKMode, mGroupCampID, mHp, mMp and mhurtAb are copies kept by SetIntValue and
        /// SetUlongValue; the Level, PKMode, GroupCampID, Hp, MP and HurtAbsorb getters return
        /// these instead of reading the store. mPKMode is public, so writing it directly changes
        /// what PKMode returns without changing the store.
        /// </summary>
        private uint level;
        public uint mPKMode;
        private uint mGroupCampID;


        private long mHp;

        private long mMp;


        private uint mhurtAb;



        ActorAttribute m_ActorAttr = new ActorAttribute();


        private uint mFirstAttack;


        private uint mAttackPriority;


        private uint isUseDrink;

        // 是否自动释放兽技能
        private uint isAutoBeastSkill = 0;

        // 绑钻喝药提示 默认为0，表示提示玩家，1表示不再提示
        private uint isUseDrinkTip = 0;

        private uint selfServerID = 0;
        private uint curServerID = 0;

        /// <summary>
        /// Default weapon id; the weaponID setter falls back to this same value whenever it is
        /// given 0.
        /// </summary>
        private uint m_weaponID = 11000001;
        private uint m_weaponType = 1;

        private ulong m_ulGID = 0;

        public ActorData()
        {
            m_ulGID = 0;
        }

        /// <summary>
        /// The hero flag is set before anything else so that later SetIntValue calls know whether
        /// to notify Lua; SetID may generate the id; the config id goes into the store, where
        /// GetConfigID and IsMale read it.
        /// </summary>
        public virtual void Initialize(ulong GID, uint configID, bool isHero = false)
        {
            m_bIsHero = isHero;
            this.SetID(GID);
            SetIntValue((uint) CREATURE_FIELD.CREATURE_FIELD_CONFIGID, (int) configID);
        }

        /// <summary>
        /// Returns the object to an empty state: hero off, id 0, weapon back to its default id
        /// through SetEquipTypeID(0, 0) with cloth 0, the four look dictionaries emptied, the
        /// attribute store reset and rider 0. Fields not touched here, such as wingID, the server
        /// ids and the cached level, HP and MP, keep their values.
        /// </summary>
        public virtual void UnInitialize()
        {
            m_bIsHero = false;
            m_ulGID = 0;
            SetEquipTypeID(0, 0);
            mOutWardIdDict.Clear();
            mOutWardDyeIdDict.Clear();
            mOutWardColorDict.Clear();
            mLevelZhuanWeaponData.Clear();
            
            m_ActorAttr.ResetData();

            riderID = 0;
        }

        /// <summary>
        /// 重置属性数据
        /// </summary>
        public virtual void Reset()
        {

        }

        public ulong GetID()
        {
            return m_ulGID;
        }

        public ActorAttrConfigDataComp GetActorConfigAttr()
        {
            return m_AttrConfig;
        }

        public void SetIntValue2AttrConfig(uint key, int value)
        {
            m_AttrConfig.SetIntValue(key, value);
        }

        /// <summary>
        /// An id of 0 asks for a new one from GUIDGeneral.New; any other id is passed to
        /// GUIDGeneral.CheckIDStart before it is kept.
        /// </summary>
        public void SetID(ulong guid)
        {
            if (guid == 0)
            {
                guid = GUIDGeneral.New();
            }
            else
            {
                GUIDGeneral.CheckIDStart(guid);
            }
            m_ulGID = guid;
        }


        /// <summary>
        /// Kept in the int store as speed times 10000, so 3.5 is stored as 35000 and read back as
        /// 3.5; digits past the fourth decimal are cut off by the int cast, so 1.23456 is stored as
        /// 12345 and read back as 1.2345. runSpeed uses the same scale.
        /// </summary>
        public float walkSpeed
        {
            get
            {
                return GetIntValue((uint)CREATURE_FIELD.CREATURE_FIELD_WALK_SPEED_BASE)/10000.0f;
            }
            set
            {
                SetIntValue((uint) CREATURE_FIELD.CREATURE_FIELD_WALK_SPEED_BASE, (int) (value*10000.0f));
            }
        }
        public float runSpeed
        {
            get
            {
                return GetIntValue((uint)CREATURE_FIELD.CREATURE_FIELD_RUN_SPEED_BASE)/10000.0f;
            }
            set
            {
                SetIntValue((uint)CREATURE_FIELD.CREATURE_FIELD_RUN_SPEED_BASE, (int)(value * 10000.0f));
            }
        }

        /// <summary>
        /// The setter goes through SetIntValue, which updates the level field this getter returns
        /// and may notify Lua; PKMode, GroupCampID, Hp, MP and HurtAbsorb follow the same pattern
        /// with their own cached field.
        /// </summary>
        public uint Level
        {
            set
            {
                SetIntValue((uint)CREATURE_FIELD.CREATURE_FIELD_LEVEL, (int)value);
            }
            get
            {
                return level;
            }
        }

        public uint PKMode
        {
            set
            {
                SetIntValue((uint)CREATURE_FIELD.CREATURE_FIELD_PK_MODE, (int) value);
            }
            get
            {
                return mPKMode;
            }
        }

        public uint GroupCampID
        {
            set
            {
                SetIntValue((uint)CREATURE_FIELD.CREATURE_FIELD_GROUP_CAMP, (int) value);
            }
            get
            {
                return mGroupCampID;
            }
        }

        public long Hp
        {
            set
            {
                SetUlongValue((uint)CREATURE_FIELD.CREATURE_FIELD_HEALTH, (ulong)value);
            }
            get
            {
                return mHp;
            }
        }

        /// <summary>
        /// Lua-facing HP: the setter converts with ToUInt64 and goes through SetUlongValue, which
        /// updates mHp, so Hp and HP read the same field.
        /// </summary>
        public LuaInteger64 HP
        {
            set
            {
                SetUlongValueToLua((uint)CREATURE_FIELD.CREATURE_FIELD_HEALTH, value);
            }
            get
            {
                return (LuaInteger64)mHp;
            }
        }

        /// <summary>
        /// MaxHp, MaxHP and MaxMP have no cached copy; their getters read the store on every call.
        /// </summary>
        public long MaxHp
        {
            set
            {
                SetUlongValueToLua((uint)CREATURE_FIELD.CREATURE_FIELD_MAX_HEALTH, (LuaInteger64)value);
            }
            get
            {
                return (long)GetUlongValue((uint)CREATURE_FIELD.CREATURE_FIELD_MAX_HEALTH);
            }
        }

        public LuaInteger64 MaxHP
        {
            set
            {
                SetUlongValueToLua((uint)CREATURE_FIELD.CREATURE_FIELD_MAX_HEALTH, value);
            }
            get
            {
                return (LuaInteger64)(long)GetUlongValue((uint)CREATURE_FIELD.CREATURE_FIELD_MAX_HEALTH);
            }
        }
        public long MP
        {
            set
            {
                SetUlongValue((uint)CREATURE_FIELD.CREATURE_FIELD_MP, (ulong)value);
            }
            get
            {
                return mMp;
            }
        }

        public long MaxMP
        {
            set
            {
                SetUlongValue((uint)CREATURE_FIELD.CREATURE_FIELD_MAX_MP, (ulong)value);
            }
            get
            {
                return (long)GetUlongValue((uint)CREATURE_FIELD.CREATURE_FIELD_MAX_MP);
            }
        }

        /// <summary>
        /// ThreatValue has no cached copy either: the store is read on every get.
        /// </summary>
        public uint ThreatValue
        {
            set
            {
                SetIntValue((uint)CREATURE_FIELD.CREATURE_FIELD_THREAT, (int) value);
            }
            get
            {
                return (uint)GetIntValue((uint)CREATURE_FIELD.CREATURE_FIELD_THREAT);
            }
        }

        public uint HurtAbsorb
        {
            set
            {
                SetIntValue((uint)CREATURE_FIELD.CREATURE_FIELD_HURT_ABSORB, (int) value);
            }
            get
            {
                return mhurtAb;
            }
        }

        /// <summary>
        /// FirstAttack, AttackPriority, UseSkill and the drink and beast-skill flags live only in
        /// fields and never reach the attribute store.
        /// </summary>
        public uint FirstAttack
        {
            set
            {
                mFirstAttack = value;
            }
            get
            {
                return mFirstAttack;
            }
        }

        public uint AttackPriority
        {
            set
            {
                mAttackPriority = value;
            }
            get
            {
                return mAttackPriority;
            }
        }

        public uint UseSkill
        {
            set
            {
                mUseSkill = value;
            }
            get
            {
                return mUseSkill;
            }
        }

        public uint IsUseDrink
        {
            set { isUseDrink = value; }
            get { return isUseDrink; }
        }

        public uint IsAutoBeastSkill
        {
            set
            {
                isAutoBeastSkill = value;
            }
            get
            {
                return isAutoBeastSkill;
            }
        }

        public uint IsUseDrinkTip
        {
            set { isUseDrinkTip = value; }
            get { return isUseDrinkTip; }
        }

        /// <summary>
        /// Setting this property only stores the id; SetFollowFightTargetID also starts or stops
        /// the follow-fight tree data.
        /// </summary>
        public LuaInteger64 FollowFightTargetID
        {
            set
            {
                SetUlongValueToLua((uint) CREATURE_FIELD.CREATURE_FIELD_FOLLOW_FIGHT_TARGET_ID, value);
            }
            get
            {
                return GetUlongValueToLua((uint) CREATURE_FIELD.CREATURE_FIELD_FOLLOW_FIGHT_TARGET_ID);
            }
        }
        //设置跟随战斗目标
        public void SetFollowFightTargetID(LuaInteger64 id)
        {
            // The id is stored first. Zero then broadcasts the clear message asynchronously and
            // uninitialises the follow-fight tree data; any nonzero id initialises that data
            // instead.
            this.SetUlongValueToLua((uint) CREATURE_FIELD.CREATURE_FIELD_FOLLOW_FIGHT_TARGET_ID, id);

            if ((long)id == 0)//为0清除活动组件
            {
                Messenger.BroadcastAsync("MSG_CLEAR_FOLLOW_ENEMY");
                FollowFightTreeData.Instance().UnInitData();
            }
            else
            {
                FollowFightTreeData.Instance().InitData();
            }
        }

        /// <summary>
        /// 获取/设置 当前要查找的目标范围
        /// </summary>
        public uint FindEnemyRange
        {
            // Read straight from the store on every get, with no cached copy.
            set { SetIntValue((uint) CREATURE_FIELD.CREATURE_FIELD_FINDENEMY_RANGE, (int) value); }
            get { return (uint) GetIntValue((uint) CREATURE_FIELD.CREATURE_FIELD_FINDENEMY_RANGE); }
        }

        /// <summary>
        /// True only when the config id equals TYPE_BASE (100000); every other config id, including
        /// 0, reads as false.
        /// </summary>
        public bool IsMale
        {
            get 
            {
                return GetIntValue((uint) CREATURE_FIELD.CREATURE_FIELD_CONFIGID)== TYPE_BASE;
            }
        }

        public uint SelfServerID
        {
            set
            {
                this.selfServerID = value;
            }
            get
            {
                return this.selfServerID;
            }    
        }

        public uint CurServerID
        {
            set
            {
                this.curServerID = value;
            }
            get
            {
                return this.curServerID;
            }
        }
        /// <summary>
        /// Base value 0; a subclass can override it.
        /// </summary>
        public virtual float Radius
        {
            get { return 0.0f; }
        }
        //---获取模型配置ID
        public uint GetConfigID()
        {
            return (uint)GetIntValue((uint)CREATURE_FIELD.CREATURE_FIELD_CONFIGID);
        }
        /// <summary>
        /// Base value is the zero vector; a subclass can override it.
        /// </summary>
        public virtual Vector3 GetHurtOffset()
        {
            return Vector3.zero;
        }



        /// <summary>
        /// The getters forward straight to m_ActorAttr; among the setters only SetUlongValue and
        /// SetIntValue do more, by updating cached fields first.
        /// </summary>
        public object GetAttributeValue(uint key)
        {
            return m_ActorAttr.GetAttributeValue(key);
        }

        public ulong GetUlongValue(uint key)
        {
            return m_ActorAttr.GetUlongValue(key);
        }


        public int GetIntValue(uint key)
        {
            return m_ActorAttr.GetIntValue(key);
        }

        public string GetStringValue(uint key)
        {
            return m_ActorAttr.GetStringValue(key);
        }

        private object GetObjectValue_LocalData(uint key)
        {
            return m_ActorAttr.GetObjectValue_LocalData(key);
        }

        /// <summary>
        /// Goes through long, so a stored value above long.MaxValue comes back to Lua as a negative
        /// number.
        /// </summary>
        public LuaInteger64 GetUlongValueToLua(uint key)
        {
            return (LuaInteger64)(long)GetUlongValue(key);
        }

        public void SetUlongValueToLua(uint key, LuaInteger64 value)
        {
            SetUlongValue(key, value.ToUInt64());
        }

        /// <summary>
        /// Only HEALTH and MP are copied here, cast to long; every key, copied or not, is then
        /// written to the store.
        /// </summary>
        public void SetUlongValue(uint key, ulong value)
        {
            if (key == (uint)CREATURE_FIELD.CREATURE_FIELD_HEALTH)
            {
                mHp = (long)value;
            }
            else if (key == (uint)CREATURE_FIELD.CREATURE_FIELD_MP)
           {
               mMp = (long)value;
           }
            m_ActorAttr.SetUlongValue(key, value);
        }

        /// <summary>
        /// For the hero, camp, PK mode and level each compare the new value with the cached old one
        /// and, only if they differ, dispatch a Lua command carrying the key, old value and new
        /// value; the cache is updated after that, and every key is finally written to the store.
        /// </summary>
        public void SetIntValue(uint key, int value)
        {
            if (key == (uint)CREATURE_FIELD.CREATURE_FIELD_GROUP_CAMP)
            {
                if (m_bIsHero && (int)mGroupCampID != value)
                {
                    LuaNotifier.Instance.dispatchCmd("MSG_HERO_ATTR_CHANGE_CAMPID", (int)key, mGroupCampID, value);
                }
                mGroupCampID = (uint)value;
            }

            else if (key == (uint)CREATURE_FIELD.CREATURE_FIELD_PK_MODE)
            {
                if (m_bIsHero && (int)mPKMode != value)
                {
                    LuaNotifier.Instance.dispatchCmd("MSG_HERO_ATTR_CHANGE_LEVEL", (int)key, mPKMode, value);

                }
                mPKMode = (uint)value;
            }

            else if (key == (uint)CREATURE_FIELD.CREATURE_FIELD_HEALTH)
            {
                // Health and MP set through the int path pass through uint before reaching the
                // long field, so a negative int becomes a large positive value: -1 becomes
                // 4294967295.
                mHp = (uint)value;
            }

            else if (key == (uint)CREATURE_FIELD.CREATURE_FIELD_MP)
            {
                mMp = (uint)value;
            }
            else if (key == (uint)CREATURE_FIELD.CREATURE_FIELD_LEVEL)
            {
                if (m_bIsHero && (int)level != value)
                {
                    LuaNotifier.Instance.dispatchCmd("MSG_HERO_ATTR_CHANGE_LEVEL", (int)key, level, value);
                }
                level = (uint)value;
            }
            else if (key == (uint)CREATURE_FIELD.CREATURE_FIELD_HURT_ABSORB)
            {
                mhurtAb = (uint)value;
            }

            m_ActorAttr.SetIntValue(key, value);
        }


        public void SetStringValue(uint key, string value)
        {
            m_ActorAttr.SetStringValue(key, value);
        }

        /// <summary>
        /// The weaponID setter replaces 0 with 11000001, so SetEquipTypeID(0, 0) leaves cloth at 0
        /// but weapon at the default id.
        /// </summary>
        public void SetEquipTypeID(uint _weaponID, uint _armorID)
        {
            weaponID = _weaponID;
            clothID = _armorID;
        }

        private void SetObjectValue_LocalData(uint key, object obj)
        {
            m_ActorAttr.SetObjectValue_LocalData(key, obj);
        }

        #region 自定义捏脸挂接点需要用到的捏脸系数


        /// <summary>
        /// 头部周长比例定义殊
        /// </summary>
        /// <param name="modeltype">1：MODEL_SUIT_TYPE_BODY,挂接点数据 2：</param>
        /// <param name="key">modelType = 1 ... 1 : 头部  4：脚 5：左手 6：右手</param>
        /// <returns></returns>
        public uint UseModelFindID(uint modeltype, uint key)
        {
            var conf = Framework.GameKernel.GetDataCenter().GetResBinData().GetOutWardSuitConf(modeltype);
            switch (key)
            {
                case (uint)eHangPointType.Head:
                    break;
                case (uint)eHangPointType.LeftFoot1:
                    break;
            }

            return 0;
        }

        /// <summary>
        /// Maps each of the four known config ids to its suit type; any other config id returns 0
        /// without a lookup.
        /// </summary>
        public uint GetDefaultId(uint configID, uint key)
        {
            switch (configID)
            {
                case TYPE_BASE:
                       return UseModelFindID((uint)eMODEL_SUIT_TYPE.MODEL_SUIT_TYPE_BODY, key);
                case (uint) eConfigIDType.CONFIG_ID_DDZ:
                       return UseModelFindID((uint)eMODEL_SUIT_TYPE.MODEL_SUIT_TYPE_DUANDAO, key);
                case (uint) eConfigIDType.CONFIG_ID_VERSATILE:
                       return UseModelFindID((uint)eMODEL_SUIT_TYPE.MODEL_SUIT_TYPE_VERSATILE, key);
                case (uint) eConfigIDType.CONFIG_ID_TOXIC:
                       return UseModelFindID((uint)eMODEL_SUIT_TYPE.MODEL_SUIT_TYPE_TOXIC, key);   
                default:
                    return 0;
            }
        } 

        /// <summary>
        /// Adds the key or overwrites its value; GetOutWardIdByType returns 0 for a missing key, so
        /// a stored 0 and a key never set look the same.
        /// </summary>
        public void SetOutWardIdDict(uint key, uint value)
        {
            if (mOutWardIdDict.ContainsKey(key))
            {
                mOutWardIdDict[key] = value;
            }
            else
            {
                mOutWardIdDict.Add(key, value);
            }
        }

        public uint GetOutWardIdByType(uint key)
        {
            if (mOutWardIdDict.ContainsKey(key))
            {
               return mOutWardIdDict[key];
            }
            return 0;
        }

        /// <summary>
        /// Look ids and dye ids per key; UnInitialize empties both.
        /// </summary>
        private System.Collections.Generic.Dictionary<uint, uint> mOutWardIdDict = new System.Collections.Generic.Dictionary<uint, uint>();
        private System.Collections.Generic.Dictionary<uint, uint> mOutWardDyeIdDict = new System.Collections.Generic.Dictionary<uint, uint>();

        public void SetOutWardColorDict(uint key,Color value)
        {
            if (mOutWardColorDict.ContainsKey(key))
            {
                mOutWardColorDict[key] = value;
            }
            else
            {
                mOutWardColorDict.Add(key, value);
            }
        }

        /// <summary>
        /// Indexes the dictionary directly, so a missing key throws KeyNotFoundException; call
        /// IsContainOutWardColor first.
        /// </summary>
        public Color GetOutWardColorByType(uint key)
        {
            return mOutWardColorDict[key];
        }

        public bool IsContainOutWardColor(uint key)
        {
            if (mOutWardColorDict.ContainsKey(key))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Removing a key that is not present does nothing.
        /// </summary>
        public void RemoveOutWardColor(uint key)
        {
            if (mOutWardColorDict.ContainsKey(key))
            {
                mOutWardColorDict.Remove(key);
            }

            return;
        }

        /// <summary>
        /// Same add-or-overwrite rule; GetWeaponDataByLevelZhuan returns 0 for a key never set.
        /// </summary>
        public void SetLevelZhuanWeaponData(uint key, uint value)
        {
            if (mLevelZhuanWeaponData.ContainsKey(key))
            {
                mLevelZhuanWeaponData[key] = value;
            }
            else
            {
                mLevelZhuanWeaponData.Add(key, value);
            }
        }

        public uint GetWeaponDataByLevelZhuan(uint key)
        {
            if (mLevelZhuanWeaponData.ContainsKey(key))
            {
                return mLevelZhuanWeaponData[key];
            }
            return 0;
        }

        private System.Collections.Generic.Dictionary<uint, uint> mLevelZhuanWeaponData = new System.Collections.Generic.Dictionary<uint, uint>();

        private System.Collections.Generic.Dictionary<uint, Color> mOutWardColorDict = new System.Collections.Generic.Dictionary<uint, Color>();
        #endregion

        /// <summary>
        /// 配色光照id
        /// </summary>
        /// <param name="key">1：头 5：左手 6：右手</param>
        /// <param name="value"></param>
        public void SetOutWardDyeIdDict(uint key, uint value)
        {
            // Same add-or-overwrite rule as the look ids; GetOutWardDyeIdByType returns 0 when the
            // key is absent.
            if (mOutWardDyeIdDict.ContainsKey(key))
            {
                mOutWardDyeIdDict[key] = value;
            }
            else
            {
                mOutWardDyeIdDict.Add(key, value);
            }
        }

        public uint GetOutWardDyeIdByType(uint key)
        {
            if (mOutWardDyeIdDict.ContainsKey(key))
            {
                return mOutWardDyeIdDict[key];
            }
            return 0;
        }

        /// <summary>
        /// Both methods only forward to the SelfServerID and CurServerID properties, which write
        /// plain fields.
        /// </summary>
        public void SetSelfServerID(uint selfServerID)
        {
            this.SelfServerID = selfServerID;
        }

        public void SetCurServerID(uint curServerID)
        {
            this.CurServerID = curServerID;
        }

        #region 五感属性 武器，衣服，翅膀，坐骑
        public uint weaponID
        {
            get { return m_weaponID; }
            //给私有属性m_weaponID赋值
            set { m_weaponID = (value != 0 ? value : 11000001); }
        }

        uint m_clothID = 0;

        public uint clothID
        {
            get { return m_clothID; }
            set { m_clothID = value; }
        }

        uint m_wingID = 0;
        public uint wingID
        {
            get { return m_wingID; }
            set { m_wingID = value; }
        }
        /// <summary>
        /// The getter reads the weapon type from the store and turns 0 into 1; for a uint, "&lt;=
        /// 0" matches only 0.
        /// </summary>
        public uint weaponType
        {
            get
            {
                uint type = (uint)GetIntValue((uint)CREATURE_FIELD.CREATURE_FIELD_WEAPON_TYPE);
                return type <= 0 ? 1 : type;
            }
            set { m_weaponType = value; }
        }
        uint m_riderID = 0;
        public uint riderID
        {
            get { return m_riderID; }
            set { m_riderID = value; }
        }
        bool m_isWanted;
        public bool IsWanted
        {
            get { return m_isWanted; }
            set { m_isWanted = value; }
        }

        #endregion

        /// <summary>
        /// Empty here; a subclass can override it.
        /// </summary>
        public virtual void SetFactionIDToLua(LuaInteger64 factionID)
        {
        }
    }
}

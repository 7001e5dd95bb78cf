/*
 * Holds the shared settings of an attack skill property: hit-reaction skill IDs, hit-back motion,
 * effect display, death effects and summon placement. The settings are read from and written to
 * XML attributes by Load and Save. SaveBin and LoadBin store them in a flat binary stream where
 * each value follows its attribute name as a tag, so those two methods must list fields in the
 * same order and widths. Load ends by calling the virtual InitSrvAreaType, which lets subclasses
 * derive state from the loaded values. At run time, SummonMonster uses PropertyOrder to pick NPC
 * IDs from the skill's effect arrays, rolls each monster's birth rate, and spawns the monster
 * facing a rotated copy of the owner's forward direction.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using NS_Actor;
using NS_Battle;
using NS_Monster;
using UnityEngine;
using Utility;
using dataconfig;
using Framework;
using cs;
using Random = UnityEngine.Random;

namespace NS_SkillSys
{
    /// <summary>
    /// Base for attack-type skill properties. Subclasses override InitSrvAreaType and the attack
    /// distance getters, whose defaults do nothing and return 0.
    /// </summary>
    public class SkillAttackBaseProperty : SkillProperty
    {
        /// <summary>
        /// Each member has an explicit number and 6 is skipped, so anything holding these as
        /// integers depends on the numbers shown rather than the declaration order.
        /// </summary>
        public enum SKILL_SCOPE_FILTER_TYPE
        {
            FILTER_TYPE_NONE = 0,
            FILTER_TYPE_BY_BUFF = 1,             // 特定buff
            FILTER_TYPE_RANDOM = 2,              // 随机一个符合条件的目标
            FILTER_TYPE_FARTHEST = 3,            // 距离施法者最远的一个符合条件的目标   
            FILTER_TYPE_NEAREST = 4,             // 距离施法者最近的一个符合条件的目标
            FILTER_TYPE_RANDOM_NO_TARGET = 5,    // 只用特定buff过滤时，buff过滤出随机一个符合条件的目标者
            FILTER_TYPE_RELATION = 7,           // 取阵营二级位及更高等级的，注意柳4技能
            FILTER_TYPE_RELATION_AND_HP = 8,    // 除过FILTER_TYPE_RELATION的条件还需要血量小于某个X值
            FILTER_TYPE_SCENE_SUM_POS = 9,      // 场景召唤物的位置
            FILTER_TYPE_ONLY_SHENSHOU_MASTER = 10,      // 只支持 神兽主人
            FILTER_TYPE_PRIOR_SHENSHOU_MASTER = 11,   // 优先攻击 神兽主人
            FILTER_TYPE_EXCLUDE_SHENSHOU_MASTER = 12,   // 排除 神兽主人
            FILTER_TYPE_SHENSHOU_AND_MASTER = 13,   // 神兽主人
            FILTER_TYPE_ENEMY_SHENSHOU = 14,   // 敌方神兽
        }


        /// <summary>
        /// Yaw in degrees that SummonMonster applies around world up to the owner's forward. It is
        /// stored as a short in the binary format.
        /// </summary>
        [StaticCaption("NPC朝向")] public int m_npcForwardDir;
        /// <summary>
        /// Read and written under the "npcDir" attribute name, not through m_npcDir.
        /// </summary>
        public int m_npcDirFlg;
        public float m_npcYOffset;
        /// <summary>
        /// Added to the spawn point's height in SummonMonster.
        /// </summary>
        public float m_npcOffsetHight;
        public Vector3 m_npcDir;
        [StaticCaption("NPC出生相对距离")] public float m_npcDist;
        /// <summary>
        /// The server hit skill. It also serves as the client fallback when m_hitSkillID4C is 0.
        /// </summary>
        [StaticCaption("敌方受击技能服务器")] public uint m_hitSkillID;
        [StaticCaption("敌方受击技能客户端")] public uint m_hitSkillID4C;
        [StaticCaption("pvp时敌方受击技能")] public uint m_pvpEnemySkillID;
        [StaticCaption("自己受击技能")] public uint m_selfSkillID;
        [StaticCaption("友方受击技能")] public uint m_friendSkillID;
        [StaticCaption("状态过滤")] public uint m_stateFilter;
        /// <summary>
        /// Any value above zero enables the pause (see IsPauseFrame). It is stored as a short in
        /// binary.
        /// </summary>
        [StaticCaption("是否顿帧")] public int m_pauseType;
        [StaticCaption("特效名称")] public string EffectName="";
        [StaticCaption("特殊特效名称")] public string OtherEffectName="";
        /// <summary>
        /// The default of 1 only lasts until Load or LoadBin overwrites it.
        /// </summary>
        [StaticCaption("特效持续时间")] public float EffectLastTime = 1;
        [StaticCaption("击退位移持续时间")] public float mHitDurationTime;
        [StaticCaption("击退位移")] public float mHitDist;
        [StaticCaption("击退方向类型")] public int HitBackDirType;
        [StaticCaption("击退是否在多人本有效")] public int HitBackExcuteServerPos;
        [StaticCaption("特效ID")] public int EffectID;
        [StaticCaption("特效挂载点，0代表不挂")] public EnumBone EffectHangPoint;
        /// <summary>
        /// XML stores this as bool text; binary stores it as a short 1 or 0.
        /// </summary>
        [StaticCaption("特效挂载后是不是跟随骨骼运动")] public bool EffectNotFollow;
        /// <summary>
        /// The 0.3 default is replaced by whatever Load or LoadBin reads.
        /// </summary>
        [StaticCaption("特效朝摄像机方向偏移")] public float EffectCameraOffset = 0.3f;

        [StaticCaption("死亡效果概率")] public int DeathEffectProbability;
        [StaticCaption("死亡效果类型")] public int DeathEffectType;            
        [StaticCaption("死亡击退位移持续时间")] public float DeathHitDurationTime;
        [StaticCaption("死亡击退位移")] public float DeathHitDist;          
        [StaticCaption("技能特殊效果ID")] public int DeathSpecialEffect;

        /// <summary>
        /// These names serve as the XML attribute names and as the tags SaveBin writes before each
        /// value, so changing one changes both formats.
        /// </summary>
        protected static string OrderAttribueStr = "order";
        protected static string HitSkillAttributeStr = "hitSkillID";
        protected static string HitSkill4CAttributeStr = "hitSkillID4C";
        protected static string SelfSkillAttributeStr = "selfSkillID";
        protected static string FriendSkillAttributeStr = "friendSkillID";
        protected static string PvpEnemySkillAttributeStr = "pvpEmenySkillID";
        protected static string StateFilterAttributeStr = "stateFilter";
        protected static string NpcForwardDirAttributeStr = "npcForwardDir";
        protected static string NpcDirAttributeStr = "npcDir";
        protected static string NpcYOffsetStr = "npcYOffset";
        protected static string NpcDistAttributeStr = "npcDist";
        protected static string PauseAttributeStr = "pause";
        protected static string HitDurationTimeAttributeStr = "hitDurationTime";
        protected static string HitDistAttributeStr = "hitDist";
        protected static string HitBackDirTypeAttributeStr = "HitBackDirType";
        protected static string HitBackExcuteServerPosAttributeStr = "HitBackExcuteServerPos";
        protected static string EffectIdAttributeStr = "effectId";
        protected static string EffectNameAttributeStr = "effectName";
        protected static string OtherEffectNameAttributeStr = "otherEffectName";
        protected static string EffectLastTimeAttributeStr = "effectLastTime";
        protected static string EffectHangPointAttributeStr = "effectHangPoint";
        protected static string EffectNotFollowAttributeStr = "effectNotFollow";
        protected static string EffectCameraOffsetStr = "cameraOffset";
        protected static string DeathEffectProbabilityAttributeStr = "deathEffectProbability";
        protected static string DeathEffectTypeAttributeStr = "deathEffectType";
        protected static string DeathHitDurationTimeAttributeStr = "deathHitDurationTime";
        protected static string DeathHitDistAttributeStr = "deathHitDist";
        protected static string DeathSpecialEffectAttributeStr = "deathSpecialEffect";


        protected float m_fPauseFrameStart;

        protected EnumSpellAttackAreaType m_srvType;

        // 敌方受击技能服务器
        public uint GetHitSkillID
        {
            get { return m_hitSkillID; }
        }

        // 敌方受击技能客户端
        public uint GetHitSkillID4C
        {
            get
            {
                // Zero means no client-specific skill, so the server ID is returned. For example,
                // a client ID of 0 with a server ID of 1001 yields 1001.
                if (m_hitSkillID4C > 0)
                {
                    return m_hitSkillID4C;
                }

                return GetHitSkillID;
            }
        }

        // PVP 敌方受击技能
        public uint GetPvpEnemySkillID
        {
            get { return m_pvpEnemySkillID; }
        }

        // 自己受击技能
        public uint GetSelfSkillID
        {
            get { return m_selfSkillID; }
        }

        // 友方受击技能
        public uint GetFriendSkillID
        {
            get { return m_friendSkillID; }
        }

        public bool IsPauseFrame
        {
            // Zero or negative means no pause.
            get { return m_pauseType > 0; }
        }

        public float HitDurationTime
        {
            get { return mHitDurationTime; }
        }

        public float HitDist
        {
            get { return mHitDist; }
        }

        protected bool BAninatorFrame { get; set; }

        /// <summary>
        /// Hook called as the last step of Load, after every attribute has been read.
        /// </summary>
        public virtual void InitSrvAreaType()
        {
        }

        public virtual float GetMaxAttackDistance()
        {
            return 0f;
        }

        public virtual float GetMinAttackDistance()
        {
            return 0f;
        }
        
        public override void Load(XmlElement xmlElement)
        {
            // Base fields are loaded first so the owning skill data exists before this class's
            // attributes are applied.
            base.Load(xmlElement);
            // One-based index into the skill's EffectIDArray, used by GetSummonMonsterIDList; 0
            // disables summoning.
            PropertyOrder = XMLHelper.GetValueWithInt(xmlElement, OrderAttribueStr);
            m_npcDirFlg = XMLHelper.GetValueWithInt(xmlElement, NpcDirAttributeStr);
            m_npcYOffset = XMLHelper.GetValueWithFloat(xmlElement, NpcYOffsetStr);
            m_npcForwardDir = XMLHelper.GetValueWithInt(xmlElement, NpcForwardDirAttributeStr);
            m_npcDist = XMLHelper.GetValueWithFloat(xmlElement, NpcDistAttributeStr);
            m_pauseType = XMLHelper.GetValueWithInt(xmlElement, PauseAttributeStr);
            mHitDurationTime = XMLHelper.GetValueWithFloat(xmlElement, HitDurationTimeAttributeStr);
            mHitDist = XMLHelper.GetValueWithFloat(xmlElement, HitDistAttributeStr);
            HitBackDirType = XMLHelper.GetValueWithInt(xmlElement, HitBackDirTypeAttributeStr);
            HitBackExcuteServerPos = XMLHelper.GetValueWithInt(xmlElement, HitBackExcuteServerPosAttributeStr);
            EffectID = XMLHelper.GetValueWithInt(xmlElement, EffectIdAttributeStr);
            EffectName = XMLHelper.GetValueWithString(xmlElement, EffectNameAttributeStr);
            OtherEffectName = XMLHelper.GetValueWithString(xmlElement, OtherEffectNameAttributeStr);
            EffectLastTime = XMLHelper.GetValueWithFloat(xmlElement, EffectLastTimeAttributeStr);
            // The attribute holds the enum's numeric value, which Save writes back as an integer.
            EffectHangPoint = (EnumBone)XMLHelper.GetValueWithInt(xmlElement, EffectHangPointAttributeStr);
            EffectNotFollow = XMLHelper.GetValueWithBool(xmlElement, EffectNotFollowAttributeStr);
            EffectCameraOffset = XMLHelper.GetValueWithFloat(xmlElement, EffectCameraOffsetStr);

            DeathEffectProbability = XMLHelper.GetValueWithInt(xmlElement, DeathEffectProbabilityAttributeStr);
            DeathEffectType = XMLHelper.GetValueWithInt(xmlElement, DeathEffectTypeAttributeStr);
            DeathHitDurationTime = XMLHelper.GetValueWithFloat(xmlElement, DeathHitDurationTimeAttributeStr);
            DeathHitDist = XMLHelper.GetValueWithFloat(xmlElement, DeathHitDistAttributeStr);
            DeathSpecialEffect = XMLHelper.GetValueWithInt(xmlElement, DeathSpecialEffectAttributeStr);


            // Runs after all fields are set, so overrides see the final values.
            InitSrvAreaType();
        }

        public override XmlElement Save(XmlDocument xmlDoc, XmlNode root)
        {
            XmlElement xmlEle = base.Save(xmlDoc, root);
            // If the base produced no element, nothing of this class is written either.
            if (xmlEle == null)
            {
                return null;
            }
            xmlEle.SetAttribute(OrderAttribueStr, PropertyOrder.ToString());
            xmlEle.SetAttribute(NpcDistAttributeStr, m_npcDist.ToString());
            xmlEle.SetAttribute(NpcDirAttributeStr, m_npcDirFlg.ToString());
            xmlEle.SetAttribute(NpcYOffsetStr, m_npcYOffset.ToString());
            xmlEle.SetAttribute(NpcForwardDirAttributeStr, m_npcForwardDir.ToString());
            xmlEle.SetAttribute(PauseAttributeStr, m_pauseType.ToString());
            xmlEle.SetAttribute(HitDurationTimeAttributeStr, mHitDurationTime.ToString());
            xmlEle.SetAttribute(HitDistAttributeStr, mHitDist.ToString());
            xmlEle.SetAttribute(HitBackDirTypeAttributeStr, HitBackDirType.ToString());
            xmlEle.SetAttribute(HitBackExcuteServerPosAttributeStr, HitBackExcuteServerPos.ToString());
            xmlEle.SetAttribute(EffectIdAttributeStr, EffectID.ToString());
            xmlEle.SetAttribute(EffectNameAttributeStr, EffectName);
            xmlEle.SetAttribute(OtherEffectNameAttributeStr, OtherEffectName);
            xmlEle.SetAttribute(EffectLastTimeAttributeStr, EffectLastTime.ToString());
            // Written as the integer value so Load's int-to-enum cast reads it back.
            xmlEle.SetAttribute(EffectHangPointAttributeStr, ((int)EffectHangPoint).ToString());
            // bool.ToString produces "True" or "False", which GetValueWithBool is expected to
            // parse on Load.
            xmlEle.SetAttribute(EffectNotFollowAttributeStr, EffectNotFollow.ToString());
            xmlEle.SetAttribute(EffectCameraOffsetStr, EffectCameraOffset.ToString());

            xmlEle.SetAttribute(DeathEffectProbabilityAttributeStr, DeathEffectProbability.ToString());
            xmlEle.SetAttribute(DeathEffectTypeAttributeStr, DeathEffectType.ToString());
            xmlEle.SetAttribute(DeathHitDurationTimeAttributeStr, DeathHitDurationTime.ToString());
            xmlEle.SetAttribute(DeathHitDistAttributeStr, DeathHitDist.ToString());
            xmlEle.SetAttribute(DeathSpecialEffectAttributeStr, DeathSpecialEffect.ToString());
            
            return xmlEle;
        }

        public override void SaveBin(BinaryWriter bw)
        {
            // The base data comes first in the stream, matching LoadBin, which also reads the base
            // before this class.
            base.SaveBin(bw);

            // Every value is preceded by its attribute name as a string tag; LoadBin skips each
            // tag before reading the value.
            bw.Write(OrderAttribueStr);
            bw.Write(PropertyOrder);
            bw.Write(NpcDistAttributeStr);
            bw.Write(m_npcDist);
            bw.Write(NpcDirAttributeStr);
            // Cast to short, so values outside -32768..32767 wrap and would not round-trip through
            // LoadBin.
            bw.Write((short)m_npcDirFlg);
            bw.Write(NpcYOffsetStr);
            bw.Write(m_npcYOffset);
            bw.Write(NpcForwardDirAttributeStr);
            bw.Write((short)m_npcForwardDir);
            bw.Write(PauseAttributeStr);
            bw.Write((short)m_pauseType);
            bw.Write(HitDurationTimeAttributeStr);
            bw.Write(mHitDurationTime);
            bw.Write(HitDistAttributeStr);
            bw.Write(mHitDist);
            bw.Write(HitBackDirTypeAttributeStr);
            bw.Write(HitBackDirType);
            bw.Write(HitBackExcuteServerPosAttributeStr);
            bw.Write(HitBackExcuteServerPos);
            bw.Write(EffectIdAttributeStr);
            bw.Write(EffectID);
            bw.Write(EffectNameAttributeStr);
            // BinaryWriter.Write throws on a null string, so a missing name is written as an empty
            // string to keep the tag/value pairing intact.
            if (string.IsNullOrEmpty(EffectName))
            {
                bw.Write("");
            }
            else
            {
                bw.Write(EffectName);
            }
            bw.Write(OtherEffectNameAttributeStr);
            if (string.IsNullOrEmpty(OtherEffectName))
            {
                bw.Write("");
            }
            else
            {
                bw.Write(OtherEffectName);
            }
            bw.Write(EffectLastTimeAttributeStr);
            bw.Write(EffectLastTime);
            bw.Write(EffectHangPointAttributeStr);
            // Narrowed to short, matching the LoadBinShortValue read in LoadBin.
            bw.Write((short)EffectHangPoint);
            bw.Write(EffectNotFollowAttributeStr);
            // The bool goes into a short slot, which LoadBin reads back with LoadBinBoolValue.
            if (EffectNotFollow)
            {
                bw.Write((short)1);
            }
            else
            {
                bw.Write((short)0);
            }
            bw.Write(EffectCameraOffsetStr);
            bw.Write(EffectCameraOffset);

            bw.Write(DeathEffectProbabilityAttributeStr);
            bw.Write(DeathEffectProbability);
            bw.Write(DeathEffectTypeAttributeStr);
            bw.Write(DeathEffectType);
            bw.Write(DeathHitDurationTimeAttributeStr);
            bw.Write(DeathHitDurationTime);
            bw.Write(DeathHitDistAttributeStr);
            bw.Write(DeathHitDist);
            bw.Write(DeathSpecialEffectAttributeStr);
            bw.Write(DeathSpecialEffect);
        }

        public override void LoadBin(byte[] sourceData, ref int index, ref int preLength, eSkillPro etype)
        {
            // The reads must follow SaveBin's order exactly: index and preLength advance
            // sequentially, so one missing or extra read shifts every later field.
            base.LoadBin(sourceData, ref index, ref preLength,etype);

            // Discards the attribute-name tag SaveBin wrote before each value.
            BinHelper.LoadNoReturnBinName(sourceData,ref index,ref preLength);
            PropertyOrder = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_npcDist = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            // The short is widened back into the int field.
            m_npcDirFlg = BinHelper.LoadBinShortValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_npcYOffset = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_npcForwardDir = BinHelper.LoadBinShortValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_pauseType = BinHelper.LoadBinShortValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            mHitDurationTime = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            mHitDist = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            HitBackDirType = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            HitBackExcuteServerPos = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            EffectID = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            EffectName = BinHelper.LoadBinName(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            OtherEffectName = BinHelper.LoadBinName(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            EffectLastTime = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            EffectHangPoint = (EnumBone)BinHelper.LoadBinShortValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            // Reads the short 1 or 0 that SaveBin wrote for this flag.
            EffectNotFollow = BinHelper.LoadBinBoolValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            EffectCameraOffset = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            DeathEffectProbability = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            DeathEffectType = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            DeathHitDurationTime = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            DeathHitDist = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            DeathSpecialEffect = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);
        }

        /// <summary>
        /// One list reused across calls to avoid allocating on each summon.
        /// </summary>
        protected List<uint> m_summonMonsterIDList = new List<uint>();

        protected List<uint> GetSummonMonsterIDList()
        {
            // Cleared on every call. Callers receive this same instance, so a result kept from an
            // earlier call is emptied by the next one.
            m_summonMonsterIDList.Clear();

            // An owner and a positive order are both required; otherwise an empty list is
            // returned.
            if (null != ActorOwner && PropertyOrder > 0)
            {
                if (!SkillCfg.Invalid())
                {
                    // PropertyOrder is one-based. With order 2 and three entries, entry [1] is
                    // used; with order 4 and three entries, the base config adds nothing.
                    if (PropertyOrder <= SkillCfg.EffectIDArray.Count)
                    {
                        // An NpcID of 0 means this effect entry summons nothing.
                        if (SkillCfg.EffectIDArray[PropertyOrder - 1].NpcID > 0)
                        {
                            m_summonMonsterIDList.Add(SkillCfg.EffectIDArray[PropertyOrder - 1].NpcID);
                        }
                    }
                }

                // True skills add a second candidate from the extended config, so the list holds
                // at most two IDs.
                if (OwnerSkillInfo.IsTrueSkill)
                {
                    if (!SkillCfgExtend.Invalid())
                    {
                        if (PropertyOrder <= SkillCfgExtend.EffectIDArray.Count)
                        {
                            if (SkillCfgExtend.EffectIDArray[PropertyOrder - 1].NpcID > 0)
                            {
                                m_summonMonsterIDList.Add(SkillCfgExtend.EffectIDArray[PropertyOrder - 1].NpcID);
                            }
                        }
                    }
                }
            }

            return m_summonMonsterIDList;
        }

        // 伪召唤物
        protected bool SummonMonster(Vector3 targetPos)
        {
            // When skill events are sent to the server, no local summon is made and false is
            // returned.
            if (SkillSys.Send2Srv)
            {
                return false;
            }

            List<uint> monsterIDList = GetSummonMonsterIDList();

            // Nothing to summon means false, so callers can tell that no spawn was attempted.
            if (monsterIDList.Count <= 0)
            {
                return false;
            }

            // 召唤物相对主人的高度
            targetPos.y += m_npcOffsetHight;
            // targetPos is a value copy, so the height change stays local. AngleAxis takes
            // degrees: with m_npcForwardDir 90 and the owner facing (0,0,1), the monster faces
            // (1,0,0).
            Vector3 monsterDir = Quaternion.AngleAxis(m_npcForwardDir, Vector3.up) * ActorOwner.transForm.forward;

            foreach (var monsterID in monsterIDList)
            {
                // Monsters with no valid attribute record are skipped silently.
                var roleInfo = GameKernel.GetDataCenter().GetResBinData().GetMonsterAttrByID((int)monsterID);

                if (!roleInfo.Invalid())
                {
                    // The int overload excludes the upper bound, so the roll is 0 through 99.
                    int randomValue = Random.Range(0, 100);
                    uint spawnRate = 100; // 默认全部出生

                    if (roleInfo.BornRate != 0)
                    {
                        // Integer division. BornRate 5000 gives 50, and a BornRate below 100 gives
                        // 0, so the monster spawns only on a roll of 0.
                        spawnRate = roleInfo.BornRate/100;
                    }

                    // With spawnRate 50, rolls 0 to 50 pass (51 of 100). The default 100 passes
                    // every roll, and a rate above 100 never spawns.
                    if (randomValue <= spawnRate && spawnRate <= 100)
                    {
                        IMonster srvMonster = SummonMonsterMgr.Instance.CreateSummonActor(ActorOwner, monsterID, targetPos,
                            monsterDir);

                        // Skill binding is applied only when the manager returned a monster with a
                        // live object.
                        if (null != srvMonster && null != srvMonster.GetObject())
                        {
                            srvMonster.SetSummonSkillID(OwnerSkillID, OwnerSkillInfo.IsTrueSkill);
                            if (ActorOwner != null && OwnerSkillInfo != null)
                            {
                                // The level comes from the owner's skill info, so the summon
                                // follows the casting skill's level.
                                srvMonster.SetSummonSkillLevel(OwnerSkillInfo.GetSkillLevel());
                            }
                        }
                        
                    }
                }
            }
            // True once candidates existed, even if every roll failed or no actor was created.
            return true;
        }

        protected override void CopyData(SkillProperty sp)
        {
            base.CopyData(sp);

            // Targets of another type only receive the base class copy.
            SkillAttackBaseProperty sspower = sp as SkillAttackBaseProperty;

            if (null != sspower)
            {
                sspower.m_npcDir = m_npcDir;
                sspower.PropertyOrder = PropertyOrder;
                sspower.m_npcDirFlg = m_npcDirFlg;
                sspower.m_npcYOffset = m_npcYOffset;
                sspower.m_npcForwardDir = m_npcForwardDir;
                sspower.m_npcDist = m_npcDist;
                sspower.m_pauseType = m_pauseType;
                sspower.mHitDurationTime = mHitDurationTime;
                sspower.mHitDist = mHitDist;
                sspower.HitBackDirType = HitBackDirType;
                sspower.HitBackExcuteServerPos = HitBackExcuteServerPos;
                sspower.EffectID = EffectID;
                sspower.EffectName = EffectName;
                sspower.OtherEffectName = OtherEffectName;
                sspower.EffectLastTime = EffectLastTime;
                sspower.EffectHangPoint = EffectHangPoint;
                sspower.EffectNotFollow = EffectNotFollow;
                sspower.EffectCameraOffset = EffectCameraOffset;

                sspower.DeathEffectProbability = DeathEffectProbability;
                sspower.DeathEffectType = DeathEffectType;
                sspower.DeathHitDurationTime = DeathHitDurationTime;
                sspower.DeathHitDist = DeathHitDist;
                sspower.DeathSpecialEffect = DeathSpecialEffect;



            }
        }
    }
}

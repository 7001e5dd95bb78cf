/*
 * Base for skill properties that play a prefab effect by name. It holds the prefab names, timing,
 * level and flags shared by its subclasses, chooses which prefab suits the owning actor, and stops
 * effects filed under the skill ID when the skill quits. Subclasses override the empty PlayEffect
 * and use GetEffectName and IsLevelSuit inside it. Both XML and binary loading force m_bNotFilter
 * to true. In the binary stream each value follows its key string, in a fixed order that SaveBin
 * and LoadBin share and that subclasses extend after calling the base.
 */
using System.Xml;
using UnityEngine;
using UnityEngine.SceneManagement;
using Utility;
using NS_Actor;
using cs;
using System.IO;

namespace NS_SkillSys
{
    public class EffectProperty : SkillProperty
    {
        #region 字段
        /// <summary>
        /// Key for the main prefab name, used as the XML attribute and the binary name tag.
        /// </summary>
        private static string EffectPathNameAttribute = "effectName";
        [StaticCaption("资源名")]
        [SelectFile(FileType.OT_PREFABS)]
        public string m_strEffectPath;

        [StaticCaption("资源Id")]
        public int m_nEffectId;

        private static string OtherEffectPathNameAttribute = "otherEffectName";
        [StaticCaption("其他资源名")]
        [SelectFile(FileType.OT_PREFABS)]
        public string m_strOtherEffectPath;

        private static string EffectLastTimeAttribute = "lastTime";
        [StaticCaption("持续时间")]
        public float m_fEffectLastTime = 1.0f;

        private static string EffectDelayTimeAttribute = "delayTime";
        [StaticCaption("延迟时间")]
        public float m_fEffectDelayTime = 0;

        private static string NotForceFinishAttribute = "notForceFinish";
        [StaticCaption("不强制结束")]
        public bool m_bNotForceFinish = false;

        private static string EffectLevelAttribute = "lvl";
        [StaticCaption("特效级别")]
        public int m_nLevel = 0;

        private static string AngerEffectAttribute = "anger";//狂暴不限制播放
        [StaticCaption("怒气技特效")]
        public bool m_bAnger = false;
        #endregion

        #region 虚函数
        /// <summary>
        /// ActorOwner is dereferenced without a null check; the callers in these files test it
        /// first. Example: a monster not of the four listed types with m_strOtherEffectPath "B"
        /// gets "B"; if that path is empty, it falls back to m_strEffectPath.
        /// </summary>
        public string GetEffectName()
        {
            if (ActorOwner.IsPlayer || ActorOwner.IsHero)
            {
                return m_strEffectPath;
            }

            NS_Monster.Monster monster = ActorOwner as NS_Monster.Monster;
            if (monster != null)
            {
                var modelDataObj = monster.GetMonsterData();
                if (monster.GetMonsterData() != null)
                {
                    //1,2,3,4类型的怪物使用主角的特效资源
                    if (modelDataObj.IsMonsterType((uint)enMonsterType.EMT_SlacerMonster) ||
                        modelDataObj.IsMonsterType((uint)enMonsterType.EMT_MiddlePrideMonster) ||
                        modelDataObj.IsMonsterType((uint)enMonsterType.EMT_BigPrideMonster) ||
                        modelDataObj.IsMonsterType((uint)enMonsterType.EMT_BossMonster))
                    {
                        return m_strEffectPath;
                    }
                }
            }

            if(!string.IsNullOrEmpty(m_strOtherEffectPath))
            {
                return m_strOtherEffectPath;
            }
            return m_strEffectPath;

        }

        /// <summary>
        /// Example: a hero with skill extra control, m_bAnger false, m_nLevel 2 and
        /// SkillSys.EffectLevel 1 gets false, so the effect is skipped.
        /// </summary>
        protected bool IsLevelSuit(IActor acotr)
        {
            if (OwnerSkillInfo == null || OwnerSkillInfo.GetSkillExtraCtrl() == null)
                return true;
            if (!acotr.IsHero)
                return true;
            if (m_bAnger)
                return true;
            return (m_nLevel == SkillSys.EffectLevel);
        }

        protected override bool IsFilter()
        {
            if ((ActorOwner != null) && ActorOwner.actorStateCtrl != null && ActorOwner.actorStateCtrl.IsForbinMoveType())
                if (OwnerSkillInfo != null && OwnerSkillInfo.IsSkillType(EnumSpellType.ENUM_SPELL_TYPE_GETHIT))
                    return true;
            return base.IsFilter();
        }

        /// <summary>
        /// 强制结束
        /// </summary>
        public override void NeedExcuteIfQuit()
        {
            if (ActorOwner == null || ActorOwner.actorEffectCtrl == null)
                return;
            // Stops by the skill ID on every quit; effects registered under ID 0 because of
            // m_bNotForceFinish are not targeted.
            ActorOwner.actorEffectCtrl.StopAndRemoveEffect(OwnerSkillID);
        }


        /// <summary>
        /// 读取配置文件
        /// </summary>
        /// <param name="xmlElement"></param>
        public override void Load(XmlElement xmlElement)
        {
            base.Load(xmlElement);
            m_strEffectPath = XMLHelper.GetValueWithString(xmlElement, EffectPathNameAttribute);
            m_strOtherEffectPath = XMLHelper.GetValueWithString(xmlElement, OtherEffectPathNameAttribute);
            m_fEffectLastTime = XMLHelper.GetValueWithFloat(xmlElement, EffectLastTimeAttribute);
            m_fEffectDelayTime = XMLHelper.GetValueWithFloat(xmlElement, EffectDelayTimeAttribute);
            m_bNotForceFinish = XMLHelper.GetValueWithBool(xmlElement, NotForceFinishAttribute);
            m_nLevel = XMLHelper.GetValueWithInt(xmlElement, EffectLevelAttribute);
            // m_bNotFilter is forced to true on every XML load, whatever the data holds.
            m_bNotFilter = true;
            m_bAnger = XMLHelper.GetValueWithBool(xmlElement,AngerEffectAttribute);
        }

        /// <summary>
        /// 新建xml语句
        /// </summary>
        /// <param name="xmlDoc"></param>
        /// <param name="root"></param>
        /// <returns></returns>
        public override XmlElement Save(XmlDocument xmlDoc, XmlNode root)
        {
            XmlElement xmlElement = base.Save(xmlDoc, root);
            if (xmlElement == null)
                return null;
            xmlElement.SetAttribute(EffectPathNameAttribute, m_strEffectPath);
            xmlElement.SetAttribute(OtherEffectPathNameAttribute, m_strOtherEffectPath);
            xmlElement.SetAttribute(EffectLastTimeAttribute, m_fEffectLastTime.ToString());
            xmlElement.SetAttribute(EffectDelayTimeAttribute, m_fEffectDelayTime.ToString());
            xmlElement.SetAttribute(NotForceFinishAttribute, m_bNotForceFinish.ToString());
            xmlElement.SetAttribute(EffectLevelAttribute, m_nLevel.ToString());
            xmlElement.SetAttribute(AngerEffectAttribute, m_bAnger.ToString());
            return xmlElement;
        }

        public override void SaveBin(BinaryWriter bw)
        {
            base.SaveBin(bw);
            bw.Write(EffectPathNameAttribute);
            // An empty string is written for a null or empty path, because
            // BinaryWriter.Write(string) throws on null.
            if (string.IsNullOrEmpty(m_strEffectPath))
                bw.Write("");
            else
            {
                bw.Write(m_strEffectPath);
            }

            bw.Write(OtherEffectPathNameAttribute);
            if (string.IsNullOrEmpty(m_strOtherEffectPath))
                bw.Write("");
            else
            {
                bw.Write(m_strOtherEffectPath);
            }

            // Floats are written as 4 bytes, read back by LoadBinFloatValue.
            bw.Write(EffectLastTimeAttribute);
            bw.Write(m_fEffectLastTime);

            bw.Write(EffectDelayTimeAttribute);
            bw.Write(m_fEffectDelayTime);

            bw.Write(NotForceFinishAttribute);
            if (m_bNotForceFinish)
                bw.Write((short)1);
            else
                bw.Write((short)0);

            bw.Write(EffectLevelAttribute);
            // The level is written as a 4-byte int, which LoadBinIntValue expects.
            bw.Write(m_nLevel);

            bw.Write(AngerEffectAttribute);
            if (m_bAnger)
                bw.Write((short)1);
            else
                bw.Write((short)0);
        }

        public override void LoadBin(byte[] sourceData, ref int index, ref int preLength, eSkillPro etype)
        {
            base.LoadBin(sourceData, ref index, ref preLength, etype);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            // Strings are read in the order SaveBin wrote them: main path first, then the
            // alternate.
            m_strEffectPath = BinHelper.LoadBinName(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_strOtherEffectPath = BinHelper.LoadBinName(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_fEffectLastTime = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_fEffectDelayTime = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_bNotForceFinish = BinHelper.LoadBinBoolValue(sourceData, ref index, ref preLength);
            // The binary load also forces m_bNotFilter to true, matching Load.
            m_bNotFilter = true;

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_nLevel = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_bAnger = BinHelper.LoadBinBoolValue(sourceData, ref index, ref preLength);
        }

        protected override void CopyData(SkillProperty sp)
        {
            base.CopyData(sp);
            EffectProperty esp = sp as EffectProperty;
            if (esp != null)
            {
                esp.m_strEffectPath = m_strEffectPath;
                esp.m_strOtherEffectPath = m_strOtherEffectPath;
                esp.m_fEffectLastTime = m_fEffectLastTime;
                esp.m_fEffectDelayTime = m_fEffectDelayTime;
                esp.m_bNotForceFinish = m_bNotForceFinish;
                // m_bNotFilter is copied too, so a copy keeps the forced value.
                esp.m_bNotFilter = m_bNotFilter;
                esp.m_nLevel = m_nLevel;
                esp.m_bAnger = m_bAnger;
            }
        }
        #endregion

        /// <summary>
        /// Default does nothing; subclasses call it from Init with the skill ID.
        /// </summary>
        public virtual void PlayEffect(uint id){ }
    };
}

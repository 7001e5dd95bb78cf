/*
 * Plays a skill sound on the owning actor at start, filtered by a sex type that maps to one of
 * four hero aliases and by an optional percentage chance. IsCanPlay and RandomPlay must both pass,
 * and the owner and a non-empty sound name must be present, before the sound system is asked to
 * play. The sound starts only when the owner's squared horizontal distance is within the common
 * far distance or the base class allows it. The XML and binary forms both store the name, sex type
 * and probability in that order.
 */
using System;
using System.IO;
using UnityEngine;
using NS_Actor;
using Framework;

namespace NS_SkillSys
{
    public class AudioSkillProperty : SkillProperty
    {
        private static string AudioNameAttribueStr = "audio";
        private static string SexTypeAttribueStr = "sexType";
        private static string PlayProbabilityAttribueStr = "playProbability";

        [Utility.StaticCaption("声音名字")]
        public string m_strAudioName;

        [Utility.StaticCaption("声音性别类型")]
        public int mSexType;

        [Utility.StaticCaption("声音的播放概率")]
        public float mPlayProbability;

        private int m_audioHandle;
        protected override bool IsFilter()
        {
            return false;
        }

        /// <summary>
        /// A sex type of 0 plays for any owner, while 1 to 4 each match exactly one hero alias. For
        /// example, with mSexType 2 the sound plays only when the owner's config ID equals Hero02;
        /// any other owner, or any other value, returns false.
        /// </summary>
        private bool IsCanPlay()
        {
            if(this.mSexType == 0)
            {
                return true;
            }
            int ConfigID = (int)ActorOwner.GetActorData().GetConfigID();
            switch (ConfigID)
            {
                case (int)EnumAliasType.Hero01:
                {
                    if(this.mSexType == 1)
                    {
                        return true;
                    }
                }
                break;
                case (int)EnumAliasType.Hero02:
                {
                    if(this.mSexType == 2)
                    {
                        return true;
                    }
                }
                break;
                case (int)EnumAliasType.Hero03:
                {
                    if(this.mSexType == 3)
                    {
                        return true;
                    }
                }
                break;
                case (int)EnumAliasType.Hero04:
                {
                    if (this.mSexType == 4)
                    {
                        return true;
                    }
                }
                break;
            }
            return false;
        }
        /// <summary>
        /// A probability of 0 means the sound always plays; otherwise the value is a percentage.
        /// Range(0, 100) on integers yields 0 to 99, so 30 plays when the roll is below 30, which
        /// is 30 of 100 outcomes, and 100 or more always plays.
        /// </summary>
        private bool RandomPlay()
        {
            if(this.mPlayProbability == 0)
            {
                return true;
            }
            int randValue = UnityEngine.Random.Range(0, 100);
            if(randValue < this.mPlayProbability)
            {
                return true;
            }
            return false;
        }
        public int PlayAudio(bool outCall = false)
        {
            // The handle is reset before each attempt, and the method returns whatever value it
            // holds afterwards.
            m_audioHandle = 0;
            if (IsCanPlay() && RandomPlay() && m_strAudioName != null && m_strAudioName.Length > 0 && ActorOwner != null)
            {
                AudioSysNew.Instance.PlaySkillSound(m_strAudioName, ActorOwner.GetObject());
            }

            return m_audioHandle;
        }

        protected override void Init()
        {
            PlayAudio();
        }

        /// <summary>
        /// True only for a hero owner acting as the caster, meaning no HitCaster is set.
        /// </summary>
        private bool IsHeroCast()
        {
            return ActorOwner != null && HitCaster == null && ActorOwner.IsHero;
        }

        public override void NeedExcuteIfQuit()
        {
            base.NeedExcuteIfQuit();
            if (m_audioHandle != 0)
                AudioSys.Instance.Stop(m_audioHandle, false, IsHeroCast());
        }

        public override bool IsNeedStart(float sqrDistNoY)
        {
            // Starts when the squared horizontal distance is under s_commonFarDis; otherwise the
            // base rule decides.
            return sqrDistNoY < s_commonFarDis || base.IsNeedStart(sqrDistNoY);
        }

        public override void Load(System.Xml.XmlElement xmlElement)
        {
            base.Load(xmlElement);
            m_strAudioName = XMLHelper.GetValueWithString(xmlElement, AudioNameAttribueStr);
            mSexType = XMLHelper.GetValueWithInt(xmlElement, SexTypeAttribueStr);
            mPlayProbability = XMLHelper.GetValueWithFloat(xmlElement, PlayProbabilityAttribueStr);
        }

        public override System.Xml.XmlElement Save(System.Xml.XmlDocument xmlDoc, System.Xml.XmlNode root)
        {
            System.Xml.XmlElement ele1 = base.Save(xmlDoc, root);
            if (ele1 == null)
                return null;
            ele1.SetAttribute(AudioNameAttribueStr, m_strAudioName);
            ele1.SetAttribute(SexTypeAttribueStr, mSexType.ToString());
            ele1.SetAttribute(PlayProbabilityAttribueStr, mPlayProbability.ToString());

            return ele1;
        }
        /// <summary>
        /// A null name is written as an empty string; the sex type is written as a 4-byte int and
        /// the probability as a float.
        /// </summary>
        public override void SaveBin(BinaryWriter bw)
        {
            base.SaveBin(bw);
            bw.Write(AudioNameAttribueStr);
            bw.Write(m_strAudioName ?? string.Empty);
            bw.Write(SexTypeAttribueStr);
            bw.Write(mSexType);
            bw.Write(PlayProbabilityAttribueStr);
            bw.Write(mPlayProbability);
        }
        /// <summary>
        /// Reads back in SaveBin's order, skipping each key before reading its value.
        /// </summary>
        public override void LoadBin(byte[] sourceData, ref int index, ref int preLength, eSkillPro etype)
        {
            base.LoadBin(sourceData, ref index, ref preLength, etype);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_strAudioName = BinHelper.LoadBinName(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            mSexType = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            mPlayProbability = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
        }
        /// <summary>
        /// Copies the three configured fields into sp; the audio handle is not copied.
        /// </summary>
        protected override void CopyData(SkillProperty sp)
        {
            base.CopyData(sp);
            AudioSkillProperty audioPro = sp as AudioSkillProperty;
            if (audioPro != null)
            {
                audioPro.m_strAudioName = m_strAudioName;
                audioPro.mSexType = this.mSexType;
                audioPro.mPlayProbability = this.mPlayProbability;
            }
        }
    }
}

/*
 * Plays the run sound from the ride config matching the owner's config id, but only while the
 * owner is a rider. Init looks up the config and starts the sound, and NeedExcuteIfQuit stops it.
 * Without an Update_impl override the sound is not re-chosen later.
 */
using System.IO;
using System.Xml;
using UnityEngine;
using NS_DataCenter;
using dataconfig;
using NS_Actor;

namespace NS_SkillSys
{
    public class ShenShouRunAudioProperty : SkillProperty
    {
        private int m_audioHandle = 0;

        /// <summary>
        /// Ride config found in Init by the owner's config id. GetAudioName and PlayAudio read it.
        /// </summary>
        private ride mRideConfig;

        string m_strAudioName = "";
        private string GetAudioName()
        {
            if (!mRideConfig.Invalid())
            {
                return mRideConfig.runSound;
            }
            return "";
        }

        /// <summary>
        /// Returns 0 when the ride config is invalid or has no run sound name.
        /// </summary>
        public int PlayAudio()
        {
            m_audioHandle = 0;

            m_strAudioName = GetAudioName();
            if (m_strAudioName != null && m_strAudioName.Length > 0)
            {
                m_audioHandle = AudioSys.Instance.PlaySkillSound(m_strAudioName, ActorOwner.GetObject(), true, EAudioPlayType.Normal, true);
            }

            return m_audioHandle;
        }

        protected override void Init()
        {
            NS_DataCenter.IResBinData resBin = Framework.GameKernel.GetDataCenter().GetResBinData();
            if (ActorOwner != null)
            {
                mRideConfig = resBin.GetRideConfigByID(ActorOwner.GetConfigID());
                if (ActorOwner.IsRider)
                {
                    PlayAudio();
                }
            }

        }

        public override void NeedExcuteIfQuit()
        {
            // Stops the sound only if the owner is still a rider on quit.
            if (m_audioHandle != 0 && ActorOwner != null && ActorOwner.IsRider)
            {
                AudioSys.Instance.Stop(m_audioHandle, true, true);
            }
        }

        public override bool IsNeedStart(float sqrDistNoY)
        {
            // Hero owners always start. The | still evaluates the base check.
            return (ActorOwner != null && ActorOwner.IsHero) | base.IsNeedStart(sqrDistNoY);
        }

        public override bool IsNeedUpdate(float sqrDistNoY)
        {
            return sqrDistNoY < s_commonFarDis || base.IsNeedUpdate(sqrDistNoY);
        }

        public override void Load(System.Xml.XmlElement xmlElement)
        {
            base.Load(xmlElement);
        }

        public override XmlElement Save(XmlDocument xmlDoc, XmlNode root)
        {
            XmlElement element = base.Save(xmlDoc, root);
            if (element == null)
                return null;

            return element;
        }

        public override void SaveBin(BinaryWriter bw)
        {
            base.SaveBin(bw);
        }

        public override void LoadBin(byte[] sourceData, ref int index, ref int preLength, eSkillPro etype)
        {
            base.LoadBin(sourceData, ref index, ref preLength, etype);
        }

        protected override void CopyData(SkillProperty sp)
        {
            base.CopyData(sp);
        }
    }
}

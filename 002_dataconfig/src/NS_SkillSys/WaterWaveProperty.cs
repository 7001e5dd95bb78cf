/*
 * Plays a water wave on the owner with m_waterWaveID when the property starts, and keeps that ID
 * through XML, binary and copy operations; nothing is undone on quit.
 */
using System.Xml;
using System.IO;
using Framework;
using NS_Actor;
using UnityEngine;
using Utility;
namespace NS_SkillSys
{
    public class WaterWaveProperty : SkillProperty
    {
        protected override void Init()
        {
            WaterWaveSkill.PlayWaterWave(ActorOwner, m_waterWaveID);
        }

        /// <summary>
        /// Starts and updates whatever the squared distance.
        /// </summary>
        public override bool IsNeedStart(float sqrDistNoY)
        {
            return true;
        }

        public override bool IsNeedUpdate(float sqrDistNoY)
        {
            return true;
        }

        public override void NeedExcuteIfQuit()
        {
            base.NeedExcuteIfQuit();
        }

        [StaticCaption("模型闪光ID")]
        public int m_waterWaveID = 1;

        /// <summary>
        /// Used as the XML attribute name and as the name written before the value in the binary
        /// form.
        /// </summary>
        private static string WaterWaveIDStr = "waterWaveID";

        public override void Load(XmlElement xmlElement)
        {
            base.Load(xmlElement);
            m_waterWaveID = XMLHelper.GetValueWithInt(xmlElement, WaterWaveIDStr);
        }

        public override XmlElement Save(XmlDocument xmlDoc, XmlNode root)
        {
            var elment = base.Save(xmlDoc, root);
            if (elment == null)
                return null;

            elment.SetAttribute(WaterWaveIDStr, m_waterWaveID.ToString());

            return elment;
        }

        public override void SaveBin(BinaryWriter bw)
        {
            base.SaveBin(bw);
            bw.Write(WaterWaveIDStr);
            // Name first, then the int; LoadBin skips the name and reads the int, so the order
            // must match.
            bw.Write(m_waterWaveID);
        }

        public override void LoadBin(byte[] sourceData, ref int index, ref int preLength, eSkillPro etype)
        {
            base.LoadBin(sourceData, ref index, ref preLength, etype);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_waterWaveID = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);
        }

        /// <summary>
        /// Copies the ID from this instance into sp; an sp of another type gets only the base data.
        /// </summary>
        protected override void CopyData(SkillProperty sp)
        {
            base.CopyData(sp);
            var property = sp as WaterWaveProperty;
            if (property != null)
            {
                property.m_waterWaveID = m_waterWaveID;
            }
        }
    }
}

/*
 * Sets the owner's model flash ID through its material operation controller when the property
 * starts, and carries that ID through XML, binary and copy operations.
 */
using System.Xml;
using System.IO;
using Framework;
using NS_Actor;
using UnityEngine;
using Utility;
namespace NS_SkillSys
{
    public class FlashModelProperty : SkillProperty
    {
        protected override void Init()
        {
            if(ActorOwner!= null)
            {
                // Skipped when there is no owner. Nothing is undone on quit, since
                // NeedExcuteIfQuit only calls the base.
                ActorOwner.matOperationCtrl.SetModelFlashID(ActorOwner,m_modelFlashID);
            }
        }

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
        public int m_modelFlashID = 1;

        /// <summary>
        /// Used both as the XML attribute name and as the name written before the value in the
        /// binary form.
        /// </summary>
        private static string ModelFlashIDStr = "modelFlashID";

        public override void Load(XmlElement xmlElement)
        {
            base.Load(xmlElement);
            m_modelFlashID = XMLHelper.GetValueWithInt(xmlElement, ModelFlashIDStr);
        }

        public override XmlElement Save(XmlDocument xmlDoc, XmlNode root)
        {
            var elment = base.Save(xmlDoc, root);
            if (elment == null)
                return null;

            elment.SetAttribute(ModelFlashIDStr, m_modelFlashID.ToString());

            return elment;
        }

        public override void SaveBin(BinaryWriter bw)
        {
            base.SaveBin(bw);
            // Name first, then the int; LoadBin must skip the name and read the int in this same
            // order.
            bw.Write(ModelFlashIDStr);
            bw.Write(m_modelFlashID);
        }

        public override void LoadBin(byte[] sourceData, ref int index, ref int preLength, eSkillPro etype)
        {
            base.LoadBin(sourceData, ref index, ref preLength, etype);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_modelFlashID = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);
        }

        /// <summary>
        /// Copies from this instance into sp; an sp of another type gets only the base data.
        /// </summary>
        protected override void CopyData(SkillProperty sp)
        {
            base.CopyData(sp);
            var property = sp as FlashModelProperty;
            if (property != null)
            {
                property.m_modelFlashID = m_modelFlashID;
            }
        }
    }
}

/*
 * Skill property that plays a named weapon attack animation when the skill runs and returns the
 * weapon to its stand pose if the skill is quit. The action name and cross-fade time are read and
 * written as XML and binary in the same order, and CopyData duplicates them, with Copy as a public
 * entry point.
 */
using UnityEngine;
using System.Xml;
using System.IO;
using dataconfig;
using cs;
using NS_Actor;
using Framework;
namespace NS_SkillSys
{
    /*武器动作技能*/
    public class WeaponActionSkillProperty : SkillProperty
    {
        public WeaponActionSkillProperty()
        {

        }
        
        //动作
        [Utility.StaticCaption("动作名")]
        public string m_strActionName;
        //动作融合时间
        [Utility.StaticCaption("动作融合时间")]
        public float m_crossFadeTime;

        static string ActionNameStr = "actName";
        static string CrossFadeTimeAttribueStr = "crossFadeTime";
        //初始化
        protected override void Init()
        {
            // Does nothing when the action name is null or empty or there is no owning actor.
            if (m_strActionName != null && m_strActionName.Length > 0 && ActorOwner != null)
            {
                // Turns the fade time in seconds into a fraction of the action length; 0.2 seconds
                // over a 1-second action gives 0.2.
                float cf = m_crossFadeTime / OwnerSkillInfo.m_fActionLength;
                ActorOwner.weaponCtrl.Attack(m_strActionName, cf);
            }
        }

        /// <summary>
        /// Puts the weapon back to stand after the base quit handling.
        /// </summary>
        public override void NeedExcuteIfQuit()
        {
            base.NeedExcuteIfQuit();
            ActorOwner.weaponCtrl.Stand();
        }

        //触发
        public override bool IsNeedStart(float sqrDistNoY)
        {
            // Starts once the squared horizontal distance is below the shared far distance, or
            // when the base rule allows.
            return sqrDistNoY < SkillProperty.s_commonFarDis || base.IsNeedStart(sqrDistNoY);
        }

        public override void Load(XmlElement xmlElement)
        {
            base.Load(xmlElement);
            m_strActionName = XMLHelper.GetValueWithString(xmlElement, ActionNameStr);
            m_crossFadeTime = XMLHelper.GetValueWithFloat(xmlElement, CrossFadeTimeAttribueStr);
        }

        public override XmlElement Save(XmlDocument xmlDoc, XmlNode root)
        {
            XmlElement xmlElement = base.Save(xmlDoc, root);
            if (xmlElement != null)
            {
                xmlElement.SetAttribute(ActionNameStr, m_strActionName);
                xmlElement.SetAttribute(CrossFadeTimeAttribueStr, m_crossFadeTime.ToString());
            }
            return xmlElement;
        }

        public override void SaveBin(BinaryWriter bw)
        {
            base.SaveBin(bw);
            bw.Write(ActionNameStr);
            // Null or empty names are written as an empty string because BinaryWriter rejects null
            // strings.
            if (string.IsNullOrEmpty(m_strActionName))
            {
                bw.Write("");
            }
            else
            {
                bw.Write(m_strActionName);
            }
            bw.Write(CrossFadeTimeAttribueStr);
            bw.Write(m_crossFadeTime);
        }

        public override void LoadBin(byte[] sourceData, ref int index, ref int preLength, eSkillPro etype)
        {
            base.LoadBin(sourceData, ref index, ref preLength, etype);
            // Field keys are read and discarded, so values are matched purely by the order SaveBin
            // uses.
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_strActionName = BinHelper.LoadBinName(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_crossFadeTime = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
        }

        protected override void CopyData(SkillProperty sp)
        {
            base.CopyData(sp);
            WeaponActionSkillProperty p = sp as WeaponActionSkillProperty;
            if (p != null)
            {
                p.m_strActionName = this.m_strActionName;
                p.m_crossFadeTime = this.m_crossFadeTime;
            }
        }

        /// <summary>
        /// Public wrapper so other code can copy these fields into another property.
        /// </summary>
        public void Copy(SkillProperty sp) { CopyData(sp); }
    }
}

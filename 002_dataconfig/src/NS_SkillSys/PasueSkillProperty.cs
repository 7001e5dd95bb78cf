/*
 * Gives a hit-stop. When m_pauseType is positive, Init sets the owner's animator speed to 0 and
 * sends message 5001u with the skill ID. Each Update_impl then checks real time since the pause;
 * after 0.05 s for type 1, or 0.1 s for other positive types, it sets the speed back to 1 and
 * sends 5002u. Quitting forces the resume if it has not yet happened.
 */
using System.IO;
using System.Xml;
using Framework;
using NS_Actor;
using UnityEngine;
using Utility;
namespace NS_SkillSys
{
    /// <summary>
    /// 顿帧
    /// </summary>
    public class PasueSkillProperty : SkillProperty
    {
        protected static string PauseAttributeStr = "pause";
        /// <summary>
        /// 0：无  1：点帧 2：拖帧
        /// </summary>
        [StaticCaption("顿帧类型")]
        public int m_pauseType = 0;

        /// <summary>
        /// Set from Time.time, so the pause length does not depend on the skill's elapsed time
        /// passed to Update_impl.
        /// </summary>
        protected float m_fPauseFrameStart = 0f;

        public bool IsPauseFrame
        {
            get { return m_pauseType > 0; }
        }

        /// <summary>
        /// True only between a pause and its resume, so the resume and its message run at most once
        /// per pause.
        /// </summary>
        protected bool BAninatorFrame { get; set; }

        private void PauseFrame()
        {
            if (IsPauseFrame && ActorOwner != null && ActorOwner.GetAnimator != null)
            {
                m_fPauseFrameStart = Time.time;
                BAninatorFrame = true;
                ActorOwner.GetAnimator.speed = 0;
                ActorOwner.SendMessage(5001u, StateVar.CreateStateVar(OwnerSkillID), null);
            }
        }

        private float GetPauseTime()
        {
            // Only reached while IsPauseFrame is true, so any type other than 1 gets 0.1 s.
            return m_pauseType == 1 ? 0.05f : 0.1f;
        }

        private void PlayFrame(bool bForce = false)
        {
            // bForce skips the elapsed-time check but still needs a pending pause.
            if (IsPauseFrame && ActorOwner != null && ActorOwner.GetAnimator != null && 
                BAninatorFrame && (((Time.time - m_fPauseFrameStart) > GetPauseTime()) || bForce))
            {
                // Speed returns to 1, not to whatever speed the animator had before the pause.
                ActorOwner.GetAnimator.speed = 1f;
                BAninatorFrame = false;
                ActorOwner.SendMessage(5002u, StateVar.CreateStateVar(OwnerSkillID), null);

            }
        }

        protected override void Init()
        {
            base.Init();

            PauseFrame();
        }

        public override bool Update_impl(float fEclipseTime)
        {
            PlayFrame();
            return true;
        }

        public override void NeedExcuteIfQuit()
        {
            PlayFrame(true);
        }

        public override bool IsNeedStart(float sqrDistNoY)
        {
            // Starts when sqrDistNoY is below s_commonFarDis or when the base check passes.
            return sqrDistNoY < s_commonFarDis || base.IsNeedStart(sqrDistNoY);
        }

        public override bool IsNeedUpdate(float sqrDistNoY)
        {
            return true;
        }

        #region 加. 解析并保存数据

        public override void Load(XmlElement xmlElement)
        {
            base.Load(xmlElement);
            m_pauseType = XMLHelper.GetValueWithInt(xmlElement, PauseAttributeStr);
        }

        public override XmlElement Save(XmlDocument xmlDoc, XmlNode root)
        {
            var elment = base.Save(xmlDoc, root);
            if (elment == null)
                return null;

            elment.SetAttribute(PauseAttributeStr, m_pauseType.ToString());

            return elment;
        }

        public override void SaveBin(BinaryWriter bw)
        {
            base.SaveBin(bw);
            bw.Write(PauseAttributeStr);
            // Written as a short; LoadBin reads it back with LoadBinShortValue after skipping the
            // name, so the two must stay paired.
            bw.Write((short)m_pauseType);
        }

        public override void LoadBin(byte[] sourceData, ref int index, ref int preLength, eSkillPro etype)
        {
            base.LoadBin(sourceData, ref index, ref preLength, etype);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_pauseType = BinHelper.LoadBinShortValue(sourceData, ref index, ref preLength);
        }
        #endregion
        protected override void CopyData(SkillProperty sp)
        {
            base.CopyData(sp);
            PasueSkillProperty  obj =sp as PasueSkillProperty;
            if (obj != null)
            {
                obj.m_pauseType = m_pauseType;
            }

        }
    }
}

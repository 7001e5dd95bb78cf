/*
 * Move lock. During the windows in its moveLock string it sets MoveCtrl.MoveLock for a hero owner
 * and the eSkillMoveLock state bit on the owner, clearing both when a window ends or the skill
 * quits.
 */
using System.IO;
using System.Xml;
using NS_Actor;
using UnityEngine;
using Utility;

namespace NS_SkillSys
{
    public class SkillMoveLockProperty : SkillLockProperty
    {
        private static string MoveLockAttribueStr = "moveLock";
        [StaticCaption("移动锁")]
        public AnimationCurve moveLockEditor = new AnimationCurve(new Keyframe(0, 0, 0, 0), new Keyframe(1, 0, float.PositiveInfinity, float.PositiveInfinity));
        private string moveLock;

        /// <summary>
        /// The state bit is set for any owner with an actorStateCtrl, not only the hero.
        /// </summary>
        protected override void SendLockEvent(bool bLock)
        {
            if (m_moveCtrl != null)
            {
                m_moveCtrl.MoveLock = bLock;
            }
            if (ActorOwner != null && ActorOwner.actorStateCtrl != null)
            {
                ActorOwner.actorStateCtrl.SetBitMaskState(EnumActorState.eSkillMoveLock, bLock);
            }
        }

        #region 加. 解析并保存数据

        public override void Load(XmlElement xmlElement)
        {
            base.Load(xmlElement);
            moveLock = XMLHelper.GetValueWithString(xmlElement, MoveLockAttribueStr);

            // Rebuilds the windows; a null or empty value leaves the previous ones.
            InitStr(moveLock);
        }

        public override XmlElement Save(XmlDocument xmlDoc, XmlNode root)
        {
            var elment = base.Save(xmlDoc, root);
            if (elment == null)
                return null;

            elment.SetAttribute(MoveLockAttribueStr, moveLock);

            return elment;
        }

        public override void SaveBin(BinaryWriter bw)
        {
            base.SaveBin(bw);
            bw.Write(MoveLockAttribueStr);
            // Null becomes an empty string so the name-value pair stays complete for LoadBin.
            bw.Write(moveLock ?? string.Empty);
        }

        public override void LoadBin(byte[] sourceData, ref int index, ref int preLength, eSkillPro etype)
        {
            base.LoadBin(sourceData, ref index, ref preLength, etype);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            moveLock = BinHelper.LoadBinName(sourceData, ref index, ref preLength);
            InitStr(moveLock);
        }
        #endregion
        /// <summary>
        /// The string is copied before base.CopyData; the two steps touch separate fields, so the
        /// order does not change the result.
        /// </summary>
        protected override void CopyData(SkillProperty sp)
        {
            SkillMoveLockProperty obj = sp as SkillMoveLockProperty;
            if (obj != null)
            {
                obj.moveLock = moveLock;
            }
            base.CopyData(sp);
        }
    }
}

/*
 * Direction lock. During the windows in its directLock string it either sets MoveCtrl.DirLock or,
 * when angleSpeed is positive, limits the hero's turn speed, restoring the speed from global
 * config 292u when the window ends. With lockTarget 1 it also turns the owner toward the
 * pre-target actor found in Init on every update while that actor lives. The string, angle speed
 * and target flag are saved and loaded in that order.
 */
using System.IO;
using System.Xml;
using NS_Actor;
using NS_Battle;
using UnityEngine;
using Utility;

namespace NS_SkillSys
{
    public class SkillDirLockProperty : SkillLockProperty
    {
        private static string DirectLockAttribueStr = "directLock";
        [StaticCaption("方向锁")]
        public AnimationCurve directLockEditor = new AnimationCurve(new Keyframe(0, 0, 0, 0), new Keyframe(1, 0, float.PositiveInfinity, float.PositiveInfinity));
        private string directLock;

        private static string AngleSpeedAttribueStr = "angleSpeed";
        private float angleSpeed;

        private static string LockTargetAttribueStr = "lockTarget";
        private int lockTarget;
        private IActor m_targetActor = null;

        protected override void SendLockEvent(bool bLock)
        {
            // Non-hero owners have no MoveCtrl, so the lock itself has no effect on them.
            if (m_moveCtrl == null)
                return;

            // An angleSpeed at or below float.Epsilon means a full direction lock instead of a
            // turn-speed limit.
            if (angleSpeed <= float.Epsilon)
            {
                m_moveCtrl.DirLock = bLock;
            }
            else if (bLock)
            {
                m_moveCtrl.AngleSpeed = angleSpeed;
            }
            else
            {
                m_moveCtrl.AngleSpeed = Framework.GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(292u).GlobalValue;
            }
        }

        protected override void Init()
        {
            // The target must be found before base.Init, because base.Init calls the overridden
            // Update_impl, which reads m_targetActor.
            var targetid = ActorOwner.targetCtrl.GetTargetID(TargetComp.TargetType.E_ACTOR_PRE_TARGET, OwnerSkillID);
            m_targetActor = LevelActorMgr.Instance.GetActor(targetid);
            base.Init();
        }

        public override bool Update_impl(float fEclipseTime)
        {
            // The base handles window changes first; the facing below runs on every update, inside
            // or outside the windows.
            base.Update_impl(fEclipseTime);
            if (lockTarget == 1)
            {
                if (m_targetActor != null && !m_targetActor.IsDied())
                {
                    Vector3 fwd = m_targetActor.GetPosition() - ActorOwner.GetPosition();
                    ActorOwner.SetDir(fwd.normalized,true);
                }
            }


            return true;
        }

        #region 加. 解析并保存数据

        public override void Load(XmlElement xmlElement)
        {
            base.Load(xmlElement);

            directLock = XMLHelper.GetValueWithString(xmlElement, DirectLockAttribueStr);
            // An empty or missing string leaves the previous windows in place.
            InitStr(directLock);
            angleSpeed = XMLHelper.GetValueWithFloat(xmlElement, AngleSpeedAttribueStr);
            lockTarget = XMLHelper.GetValueWithInt(xmlElement, LockTargetAttribueStr);
        }

        public override XmlElement Save(XmlDocument xmlDoc, XmlNode root)
        {
            var elment = base.Save(xmlDoc, root);
            if (elment == null)
                return null;
            elment.SetAttribute(DirectLockAttribueStr, directLock);
            elment.SetAttribute(AngleSpeedAttribueStr, angleSpeed.ToString());
            elment.SetAttribute(LockTargetAttribueStr, lockTarget.ToString());
            return elment;
        }

        public override void SaveBin(BinaryWriter bw)
        {
            base.SaveBin(bw);
            bw.Write(DirectLockAttribueStr);
            // Null is written as an empty string so LoadBin still finds a value; InitStr then
            // keeps the existing windows.
            bw.Write(directLock ?? string.Empty);
            bw.Write(AngleSpeedAttribueStr);
            bw.Write(angleSpeed);
            bw.Write(LockTargetAttribueStr);
            bw.Write(lockTarget);
        }

        public override void LoadBin(byte[] sourceData, ref int index, ref int preLength, eSkillPro etype)
        {
            base.LoadBin(sourceData, ref index, ref preLength, etype);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            directLock = BinHelper.LoadBinName(sourceData, ref index, ref preLength);
            InitStr(directLock);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            angleSpeed = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            lockTarget = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);
        }
        #endregion
        /// <summary>
        /// The windows themselves are copied by base.CopyData.
        /// </summary>
        protected override void CopyData(SkillProperty sp)
        {
            base.CopyData(sp);
            SkillDirLockProperty obj = sp as SkillDirLockProperty;
            if (obj != null)
            {
                obj.directLock = directLock;
                obj.angleSpeed = angleSpeed;
                obj.lockTarget = lockTarget;
            }
        }
    }
}

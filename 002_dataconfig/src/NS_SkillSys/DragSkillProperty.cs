/*
 * Pulls the owning actor toward an anchor point placed relative to the hit caster, stopping
 * m_fDist short of it. PreExcutePos turns the owner to face the anchor and sets the goal along the
 * new facing. Init lets a nonzero server position replace the goal, sets eDrag, derives the
 * duration from the property's start and finish times and broadcasts MSG_ACT_STATE_START.
 * Update_impl then slides the owner horizontally toward the goal, and NeedExcuteIfQuit snaps it
 * there, levels its rotation and clears eDrag. The four float settings pass in matching order
 * through XML, the binary format and CopyData.
 */
using System.IO;
using System.Xml;
using NS_Actor;
using NS_SkillSys;
using UnityEngine;

namespace NS_SkillSys
{
    public class DragSkillProperty : SkillDisplacementBaseProperty
    {
        /// <summary>
        /// Loaded from data but overwritten in Init by finish time minus start time, with a floor
        /// of 0.05 seconds.
        /// </summary>
        [Utility.StaticCaption("时间间隔")]
        public float m_fDurationTime = 0.05f;

        /// <summary>
        /// Gap left between owner and anchor when the drag ends; also reported to the server in
        /// hundredths.
        /// </summary>
        [Utility.StaticCaption("击退距离")]
        public float m_fDist;

        /// <summary>
        /// Anchor offsets in the caster's local space: X along its right, Z along its forward.
        /// </summary>
        [Utility.StaticCaption("偏移X")]
        public float m_offsetX;

        [Utility.StaticCaption("偏移Z")]
        public float m_offsetZ;
        static string DurationTimeAttributeStr = "durationTime";
        static string DistAttributeStr = "dist";
        static string OffsetXStr = "offsetX";
        static string OffsetZStr = "offsetZ";

        /// <summary>
        /// Counts Update_impl calls since Init; the first call moves nothing.
        /// </summary>
        int m_nCount = 0;
        private Transform m_ownerTrans;
        private Vector3 m_localEulerAngles;
        public override Vector3 PreExcutePos()
        {
            //死了过时
            if (ActorOwner == null) return Vector3.zero;
            // With no caster dis stays 0, so the goal equals the start and the owner does not
            // move.
            float dis = 0;
            
            if (HitCaster != null)
            {
                // Caster at the origin facing +Z with offsetZ 3 and offsetX 1 gives (1, y, 3). The
                // height is then replaced by the owner's, so distance and facing stay horizontal.
                Vector3 hitorPos = HitCaster.GetPosition() + HitCaster.transForm.forward * m_offsetZ + HitCaster.transForm.right * m_offsetX;
                hitorPos.y = ActorOwner.GetPosition().y;
               
                dis = Vector3.Distance(hitorPos,ActorOwner.GetPosition());
                    
                // The turn must come first, because the goal below uses the owner's forward after
                // turning.
                ActorOwner.LookAt(hitorPos);
            }
            
            m_startPos = ActorOwner.GetPosition();
            
            // An anchor 10 away with m_fDist 2 moves the owner 8; an anchor already within m_fDist
            // leaves it in place.
            if (dis >m_fDist)
            {
                m_targetPos = m_startPos + (dis - m_fDist)*ActorOwner.transForm.forward;
            }
            else
            {
                m_targetPos = m_startPos;
            }
            // Cached here, so NeedExcuteIfQuit runs whenever PreExcutePos found an owner.
            m_ownerTrans = ActorOwner.transForm;
            
            return m_targetPos;
        }
        protected override void Init()
        {
            // Runs even without an owner, in which case PreExcutePos returns early and the goal is
            // unchanged; a server position other than Vector3.zero then overrides it.
            PreExcutePos();
            if (OwnerSkillInfo != null && OwnerSkillInfo.GetSrvData().srvPos != Vector3.zero)
            {
                m_targetPos = OwnerSkillInfo.GetSrvData().srvPos;
            }
            
            if (ActorOwner != null)
            {
                ActorOwner.actorStateCtrl.SetBitMaskState(EnumActorState.eDrag, true);
            }
            m_nCount = 0;
            // Start 0.2 and finish 0.5 give 0.3 seconds; finish 0.22 gives 0.02, raised to 0.05.
            m_fDurationTime = m_fFinishTime - m_fStartTime;
            if (m_fDurationTime < 0.05f)
            {
                m_fDurationTime = 0.05f;
            }
            
            Messenger.Broadcast<IActor, IActor, SkillProperty>("MSG_ACT_STATE_START", HitCaster, ActorOwner, this);
        }

        public override void NeedExcuteIfQuit()
        {
            if (ActorOwner != null && m_ownerTrans != null)
            {
                m_lerpPos = (m_targetPos - ActorOwner.GetPosition());
                // Zeroing the height offset means the drag never changes the owner's height.
                m_lerpPos.y = 0;

                ActorOwner.AddDetlaPostion(m_lerpPos,false);
               
                ActorOwner.actorStateCtrl.SetBitMaskState(EnumActorState.eDrag, false);
                
                m_localEulerAngles = m_ownerTrans.localEulerAngles;
                m_localEulerAngles.x = 0;
                m_localEulerAngles.z = 0;
                m_ownerTrans.localEulerAngles = m_localEulerAngles;
            }
            
        }
        public override bool Update_impl(float timeNow)
        {
            // Skips the first call after Init, then places the owner at the clamped interpolation
            // between start and goal.
            if (ActorOwner != null && m_nCount > 0)
            {
                m_lerpPos = Vector3.Lerp(m_startPos, m_targetPos, (timeNow - m_fStartTime) / m_fDurationTime) - ActorOwner.GetPosition();
                m_lerpPos.y = 0;

                ActorOwner.AddDetlaPostion(m_lerpPos, true);
            }
            
            m_nCount++;
            return true;
        }
        

        public override bool IsNeedStart(float sqrDistNoY)
        {
            return true;
        }

        public override bool IsNeedUpdate(float sqrDistNoY)
        {
            return true;
        }
        

        public override void Load(XmlElement xmlElement)
        {
            base.Load(xmlElement);

            m_fDist = XMLHelper.GetValueWithFloat(xmlElement, DistAttributeStr);
            m_fDurationTime = XMLHelper.GetValueWithFloat(xmlElement, DurationTimeAttributeStr);
            m_offsetX = XMLHelper.GetValueWithFloat(xmlElement, OffsetXStr);
            m_offsetZ = XMLHelper.GetValueWithFloat(xmlElement, OffsetZStr);
        }

        public override XmlElement Save(XmlDocument xmlDoc, XmlNode root)
        {
            XmlElement xmlElement = base.Save(xmlDoc, root);

            if (xmlElement == null)
            {
                return null;
            }
            xmlElement.SetAttribute(DurationTimeAttributeStr, m_fDurationTime.ToString());
            xmlElement.SetAttribute(DistAttributeStr, m_fDist.ToString());
            xmlElement.SetAttribute(OffsetXStr, m_offsetX.ToString());
            xmlElement.SetAttribute(OffsetZStr, m_offsetZ.ToString());
            return xmlElement;
        }

        public override void SaveBin(BinaryWriter bw)
        {
            base.SaveBin(bw);

            // LoadBin reads in this exact order: duration, distance, offsetX, offsetZ, each after
            // its name string.
            bw.Write(DurationTimeAttributeStr);

            bw.Write(m_fDurationTime);

            bw.Write(DistAttributeStr);
            bw.Write(m_fDist);

            bw.Write(OffsetXStr);
            bw.Write(m_offsetX);
            bw.Write(OffsetZStr);
            bw.Write(m_offsetZ);
        }

        public override void LoadBin(byte[] sourceData, ref int index, ref int preLength, eSkillPro etype)
        {
            base.LoadBin(sourceData, ref index, ref preLength, etype);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_fDurationTime = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_fDist = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_offsetX = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_offsetZ = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
        }

        protected override void CopyData(SkillProperty sp)
        {
            base.CopyData(sp);
            // Copies only the four settings, and only into another DragSkillProperty.
            DragSkillProperty cSp = sp as DragSkillProperty;
            if (cSp != null)
            {
                cSp.m_fDurationTime = m_fDurationTime;
                cSp.m_fDist = m_fDist;
                cSp.m_offsetX = m_offsetX;
                cSp.m_offsetZ = m_offsetZ;
            }
        }

        /// <summary>
        /// Distance in hundredths, truncated: 2.5 gives 250.
        /// </summary>
        public override int GetSrvPosDistance()
        {
            return (int) (m_fDist*100f);
        }

    }
}

/*
 * Moves the owning actor forward along its facing by a configured distance over a short time. It
 * stops early where a capsule swept from the owner meets a monster, Collider_SE or opposing-side
 * layer. Init computes the goal through PreExcutePos, lets a nonzero server position replace it,
 * sets the eDash2Actor state and broadcasts MSG_ACT_STATE_START. Update_impl then steps the owner
 * toward the goal each frame, and NeedExcuteIfQuit snaps it there, levels its rotation and clears
 * the state. The two float settings pass in matching order through XML, the binary format and
 * CopyData.
 */
using System.IO;
using System.Xml;
using NS_Actor;
using NS_SkillSys;
using UnityEngine;

//穿刺有效果(目标穿刺)

namespace NS_SkillSys
{
    public class DashToActorProperty : SkillDisplacementBaseProperty
    {
        /// <summary>
        /// Seconds over which Update_impl interpolates from start to goal; 0.05 unless Load or
        /// LoadBin replace it.
        /// </summary>
        [Utility.StaticCaption("时间间隔")]
        public float m_fDurationTime = 0.05f;

        /// <summary>
        /// Forward length of the dash and the maximum length of the capsule sweep; SaveSrv sends it
        /// in hundredths.
        /// </summary>
        [Utility.StaticCaption("穿刺距离")]
        public float m_fDist;

        /// <summary>
        /// Attribute names shared by both formats; the binary stream stores each name ahead of its
        /// value.
        /// </summary>
        static string DurationTimeAttributeStr = "durationTime";
        static string DistAttributeStr = "dist";

        /// <summary>
        /// Counts Update_impl calls since Init, so the first call after Init moves nothing.
        /// </summary>
        int m_nCount = 0;
        private Transform m_ownerTrans;
        private Vector3 m_localEulerAngles;

        public override Vector3 PreExcutePos()
        {
            //死了过时
            if (ActorOwner == null) return Vector3.zero;
            
            // The capsule runs from the owner's position to two units above it, uses the actor's
            // radius and is swept forward up to m_fDist.
            m_startPos = ActorOwner.GetPosition();
            Vector3 dashCapSize = m_startPos + 2.0f * Vector3.up;
            m_targetPos = ActorOwner.transForm.forward * m_fDist + m_startPos;

            //碰撞检测
            RaycastHit hitInfo;
            // The mask always includes monsters and Collider_SE; a hero owner also tests PLAYER,
            // any other owner tests HERO.
            int layer = LAYER_VAL.MONSTER + LAYER_VAL.Collider_SE; //需要检测的层
            //判断获取目标层的值
            layer += (ActorOwner.IsHero==true)?  LAYER_VAL.PLAYER: LAYER_VAL.HERO;
            if (Physics.CapsuleCast(m_startPos, dashCapSize, ActorOwner.GetActorData().Radius, ActorOwner.transForm.forward, out hitInfo, m_fDist, layer))
            {
                // hitInfo.distance is how far the capsule travelled before touching, not the
                // distance to the contact point.
                var dis = hitInfo.distance;
                
                // This is the owner's forward direction, since the unblocked goal lies m_fDist
                // along it.
                Vector3 dir = m_targetPos - m_startPos;
                dir.Normalize();
                
                // The dash stops where the swept capsule touches the hit, one radius before a
                // contact in front. With a contact 4 away and radius 0.5, the owner moves 3.5.
                m_targetPos = m_startPos + dis*dir;
            }

            // Without a hit the goal stays the full m_fDist ahead.
            return m_targetPos;
        }
        protected override void Init()
        {
            if (ActorOwner == null) return;

            // Only hero owners with a collision manager register the skill id; NeedExcuteIfQuit
            // clears that manager's collisions.
            if (ActorOwner.IsHero && ActorOwner.heroCollisionMgrCtrl != null)
            {
                ActorOwner.heroCollisionMgrCtrl.CastSkill(this.OwnerSkillID);
            }

            // The local sweep result is the fallback; a server position replaces it unless it is
            // exactly Vector3.zero, which counts as absent.
            PreExcutePos();
            if (OwnerSkillInfo != null && OwnerSkillInfo.GetSrvData().srvPos != Vector3.zero)
            {
                m_targetPos = OwnerSkillInfo.GetSrvData().srvPos;
            }
            ActorOwner.actorStateCtrl.SetBitMaskState(EnumActorState.eDash2Actor, true);
            // m_ownerTrans is set only past the owner check, so NeedExcuteIfQuit does no
            // repositioning when Init returned early.
            m_ownerTrans = ActorOwner.transForm;
            m_nCount = 0;
            Messenger.Broadcast<IActor, IActor, SkillProperty>("MSG_ACT_STATE_START", HitCaster, ActorOwner, this);
            
        }

        public override void NeedExcuteIfQuit()
        {
            if (ActorOwner != null && m_ownerTrans != null)
            {
                // Moves the owner by the whole remaining offset at once, lowering the height by
                // gravity times this frame's delta time.
                m_lerpPos = (m_targetPos - ActorOwner.GetPosition());
                m_lerpPos.y -= Time.deltaTime * m_fGravity;
                
                ActorOwner.AddDetlaPostion(m_lerpPos, false);
                
                ActorOwner.actorStateCtrl.SetBitMaskState(EnumActorState.eDash2Actor, false);

                // Keeps only yaw, clearing pitch and roll.
                m_localEulerAngles = m_ownerTrans.localEulerAngles;
                m_localEulerAngles.x = 0;
                m_localEulerAngles.z = 0;
                m_ownerTrans.localEulerAngles = m_localEulerAngles;
            }   
            
            if (ActorOwner != null && ActorOwner.heroCollisionMgrCtrl != null)
            {
                ActorOwner.heroCollisionMgrCtrl.ClearConllision();
            }
        }
        public override bool Update_impl(float timeNow)
        {
            // Start 1.0, duration 0.05 and now 1.025 give a fraction of 0.5, the midpoint. Lerp
            // clamps past 1, so later frames hold the goal. The delta is the interpolated point
            // minus the current position, so other movement is corrected each frame.
            if (ActorOwner != null && m_nCount > 0)
            {
                m_lerpPos = Vector3.Lerp(m_startPos, m_targetPos, (timeNow - m_fStartTime) / m_fDurationTime) - ActorOwner.GetPosition();
                m_lerpPos.y -= Time.deltaTime * m_fGravity;
                
                ActorOwner.AddDetlaPostion(m_lerpPos, true);
            }

            m_nCount++;
            
            return true;
        }
        

        /// <summary>
        /// Both checks ignore the squared horizontal distance and always allow starting and
        /// updating.
        /// </summary>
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
            return xmlElement;
        }

        public override void SaveBin(BinaryWriter bw)
        {
            base.SaveBin(bw);

            // LoadBin skips each name and reads the float, so both methods must keep the order:
            // duration, then distance.
            bw.Write(DurationTimeAttributeStr);

            bw.Write(m_fDurationTime);

            bw.Write(DistAttributeStr);
            bw.Write(m_fDist);
        }

        public override void LoadBin(byte[] sourceData, ref int index, ref int preLength, eSkillPro etype)
        {
            base.LoadBin(sourceData, ref index, ref preLength, etype);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_fDurationTime = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_fDist = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
        }

        protected override void CopyData(SkillProperty sp)
        {
            base.CopyData(sp);
            // Copies only the configured settings, and only into another DashToActorProperty;
            // positions and the counter stay behind.
            DashToActorProperty cSp = sp as DashToActorProperty;
            if (cSp != null)
            {
                cSp.m_fDurationTime = m_fDurationTime;
                cSp.m_fDist = m_fDist;
            }
        }

        
        public override XmlElement SaveSrv(XmlDocument xmlDoc, XmlNode root)
        {
            // Distance in hundredths, truncated: 3.456 becomes 345. The element is appended under
            // root and null is returned, not the new node.
            XmlElement disNode = xmlDoc.CreateElement("distance");
            disNode.InnerText = ((int)(this.m_fDist * 100f)).ToString();
            root.AppendChild(disNode);
            return null;
        }
      
    }
}

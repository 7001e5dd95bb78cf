/*
 * Moves an actor in a straight dash along its facing, cut short where a capsule swept from its
 * start position first meets a monster, a scene collider, or a player or hero layer object (which
 * one depends on whether the owner is a hero). Init fixes the start and target once and flags the
 * actor with eDash2Actor. Update_impl then pulls the actor each frame toward a point interpolated
 * between start and target. NeedExcuteIfQuit snaps it onto the target, clears the flag and levels
 * its rotation. The two settings round-trip through XML and a binary stream, and the distance also
 * goes into a server record.
 */
using System.Xml;
using Framework;
using NS_Actor;
using UnityEngine;
using Utility;
using System.IO;

namespace NS_SkillSys
{
    /// <summary>
    /// 冲刺，根据冲刺碰撞检测是否停止移动，譬如法师的技能
    /// </summary>
    public class DashCollisionProperty : SkillProperty
    {
        /// <summary>
        /// Fixed in Init and shortened there when the capsule cast hits something.
        /// </summary>
        private Vector3 m_targetPos;
        private Vector3 m_startPos;
        private Vector3 m_lerpPos;
        /// <summary>
        /// Counts Update_impl calls since Init. The first call only increments it, so movement
        /// starts on the second frame.
        /// </summary>
        private int m_nCount = 0;


        /// <summary>
        /// Downward pull subtracted from each frame's delta, scaled by Time.deltaTime; at 60 fps
        /// that is about 0.16 units a frame.
        /// </summary>
        private float m_fGravity = 9.8f;

        /// <summary>
        /// 时间间隔，单位s
        /// </summary>
        [StaticCaption("时间间隔")]
        public float m_fDurationTime = 0.05f;
        /// <summary>
        /// Dash length in units along the owner's forward. It is also the capsule cast range, and
        /// it is stored for the server in hundredths.
        /// </summary>
        [StaticCaption("穿刺距离")]
        public float m_fDist = 0.0f;

        /// <summary>
        /// Tag names used both as XML attribute names and as the name written before each value in
        /// the binary form.
        /// </summary>
        private static string DurationTimeAttributeStr = "durationTime";
        private static string DistAttributeStr = "dist";
        
        /// <summary>
        /// Holds the capsule's top point (2 units above the start) for the cast, and is then reused
        /// as the normalized dash direction.
        /// </summary>
        private Vector3 mCapsuleUp = Vector3.zero;

        private Transform m_ownerTrans;
        private Vector3 m_localEulerAngles;
        protected override void Init()
        {
            if (ActorOwner == null)
                return;

            if (ActorOwner.IsHero && ActorOwner.heroCollisionMgrCtrl != null)
                ActorOwner.heroCollisionMgrCtrl.CastSkill(OwnerSkillID);

            m_startPos = ActorOwner.GetPosition();
            // Target before any hit: m_fDist units ahead of the start along the current facing.
            m_targetPos = ActorOwner.transForm.forward * m_fDist + m_startPos;

            mCapsuleUp.x = m_startPos.x;
            mCapsuleUp.y = m_startPos.y + 2.0f;
            mCapsuleUp.z = m_startPos.z;

            RaycastHit hit;
            // The mask is built by adding layer values; the last term picks the player layer for a
            // hero owner and the hero layer otherwise.
            int nLayerMask = LAYER_VAL.MONSTER + LAYER_VAL.Collider_SE;
            nLayerMask += ActorOwner.IsHero ? LAYER_VAL.PLAYER : LAYER_VAL.HERO;

            // The capsule runs from the start point to 2 units above it, with the actor's radius,
            // and is swept forward up to m_fDist.
            if (Physics.CapsuleCast(m_startPos, mCapsuleUp, ActorOwner.GetActorData().Radius,
                            ActorOwner.transForm.forward, out hit, m_fDist, nLayerMask))
            {
                // Stops where the swept capsule touches the hit, one radius short of a contact in
                // front. With dist 5, a contact 3 away and radius 0.5, the target ends 2.5 along.
                float fTemp = hit.distance;

                mCapsuleUp = m_targetPos - m_startPos;
                mCapsuleUp.Normalize();
                m_targetPos = m_startPos + fTemp * mCapsuleUp;
            }

            ActorOwner.actorStateCtrl.SetBitMaskState(EnumActorState.eDash2Actor, true);

            // Cached so NeedExcuteIfQuit can level the rotation; if Init returned early this stays
            // null and the exit snap is skipped.
            m_ownerTrans = ActorOwner.transForm;
            m_nCount = 0;
            Messenger.Broadcast<IActor, IActor, SkillProperty>("MSG_ACT_STATE_START", HitCaster, ActorOwner, this);
        }

        public override void NeedExcuteIfQuit()
        {
            if (ActorOwner != null && m_ownerTrans != null)
            {
                // Exit jumps straight to the target: the delta is whatever remains between the
                // current position and the target, minus one frame of gravity.
                m_lerpPos = m_targetPos - ActorOwner.GetPosition();
                m_lerpPos.y -= Time.deltaTime * m_fGravity;
                ActorOwner.AddDetlaPostion(m_lerpPos, false);

                ActorOwner.actorStateCtrl.SetBitMaskState(EnumActorState.eDash2Actor, false);

                // Keeps only the heading, zeroing the x and z angles so the actor stands upright
                // after the dash.
                m_localEulerAngles = m_ownerTrans.localEulerAngles;
                m_localEulerAngles.x = 0.0f;
                m_localEulerAngles.z = 0.0f;
                m_ownerTrans.localEulerAngles = m_localEulerAngles;
            }

            if (ActorOwner != null && ActorOwner.heroCollisionMgrCtrl != null)
                ActorOwner.heroCollisionMgrCtrl.ClearConllision();
         }

        public override bool Update_impl(float timeNow)
        {
            if (ActorOwner != null && m_nCount > 0)
            {
                // Vector3.Lerp clamps t to 0..1, so after m_fDurationTime seconds the point stays
                // on the target. For example, a duration of 0.05 with 0.025 s elapsed gives the
                // midpoint. Subtracting the current position turns that point into a delta.
                m_lerpPos = Vector3.Lerp(m_startPos, m_targetPos, (timeNow - m_fStartTime) / m_fDurationTime)
                    - ActorOwner.GetPosition();
                m_lerpPos.y -= Time.deltaTime * m_fGravity;
                ActorOwner.AddDetlaPostion(m_lerpPos, true);
            }
            m_nCount++;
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
                return null;

            xmlElement.SetAttribute(DurationTimeAttributeStr, m_fDurationTime.ToString());
            xmlElement.SetAttribute(DistAttributeStr, m_fDist.ToString());

            return xmlElement;
        }

        public override void SaveBin(BinaryWriter bw)
        {
            base.SaveBin(bw);

            bw.Write(DurationTimeAttributeStr);
            bw.Write(m_fDurationTime);
            bw.Write(DistAttributeStr);
            bw.Write(m_fDist);
        }

        public override void LoadBin(byte[] sourceData, ref int index, ref int preLength, eSkillPro etype)
        {
            base.LoadBin(sourceData, ref index, ref preLength, etype);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);//DurationTime
            m_fDurationTime = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength) ;
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);//Dist
            m_fDist = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
        }
        public override XmlElement SaveSrv(XmlDocument xmlDoc, XmlNode root)
        {
            //穿刺技能也需要保存一个distance项目 LoadBin不需要distance/100
            XmlElement distance = xmlDoc.CreateElement("distance");
            // Truncated to an int in hundredths of a unit: a dist of 5.257 gives 525.
            int maxDist = (int)(m_fDist * 100);
            distance.InnerText = maxDist.ToString();
            root.AppendChild(distance);
            return null;
        }
    }
}

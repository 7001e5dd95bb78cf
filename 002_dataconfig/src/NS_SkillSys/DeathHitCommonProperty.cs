/*
 * Pushes a non-player actor backward on a death hit, sliding it from where it stands toward a
 * target point over a configured duration. Init reads the distance and duration from the skill's
 * passthrough info and turns the actor to face the caster. It then takes the target from the
 * server-supplied position, or steps back along the actor's forward axis and clamps that point
 * against the navmesh and the Collider_SE layer. Update_impl moves the actor by the gap between an
 * interpolated point and its current position. NeedExcuteIfQuit clears the hit-back state, snaps
 * the actor onto the target and levels its rotation. m_startPos and m_targetPos are shared by all
 * of these, so Init or PreExcutePos must run before any update.
 */
using System.IO;
using System;
using System.Xml;
using UnityEngine;
using UnityEngine.AI;
using NS_Actor;

namespace NS_SkillSys
{
    public class DeathHitCommonProperty : SkillProperty
    {
        /// <summary>
        /// Per-frame downward pull: each movement delta has its y lowered by Time.deltaTime times
        /// this value.
        /// </summary>
        private float m_fGravity = 9.8f;
        private Vector3 m_targetPos;
        private Vector3 m_startPos;
        private Vector3 m_lerpPos;
        /// <summary>
        /// Counts Update_impl calls. Movement is applied only while it is above zero, so the first
        /// update after Init moves nothing.
        /// </summary>
        private int m_nCount;

        [Utility.StaticCaption("击退距离")]
        public float m_fDist;

        [Utility.StaticCaption("时间间隔")]
        public float m_fDurationTime = 0.05f;


        private Transform m_ownerTrans;
        private Vector3 m_localEulerAngles;



        /// <summary>
        /// Shortens the segment from m_startPos to m_targetPos and writes the result back into
        /// m_targetPos. A blocked navmesh ray ends the segment at the navmesh hit, or at the start
        /// if that hit is within two radii. A Collider_SE hit then stops the actor 2 radii plus 0.1
        /// short of the collider, along a flattened direction.
        /// </summary>
        public Vector3 TmpExcutePos()
        {
            var endPos = m_targetPos;
            UnityEngine.AI.NavMeshHit navHit;
            bool bBlocked = UnityEngine.AI.NavMesh.Raycast(m_startPos, endPos, out navHit, NavMesh.AllAreas);
            if (bBlocked)
            {
                endPos = navHit.position;
                if (Vector3.Distance(m_startPos, endPos) < ActorOwner.GetActorData().Radius * 2)
                {
                    endPos = m_startPos;
                }
            }

            RaycastHit hit;
            Vector3 dir = endPos - m_startPos;
            dir.Normalize();
            // The physics ray only spans the segment the navmesh pass left, so colliders beyond a
            // navmesh edge are ignored.
            if (Physics.Raycast(m_startPos, dir, out hit, Vector3.Distance(m_startPos, endPos), LAYER_VAL.Collider_SE))
            {
                endPos = hit.point;
                dir = endPos - m_startPos;
                dir.y = 0;
                dir.Normalize();

                float dist = Vector3.Distance(m_startPos, endPos);
                if (dist < (ActorOwner.GetActorData().Radius * 2) )
                {
                    endPos = m_startPos;
                }
                else
                {
                    // Example: radius 0.5 and a wall 3 units away gives start + dir * (3 - 1 -
                    // 0.1), a point 1.9 units out on the horizontal plane.
                    endPos = m_startPos + dir * (dist - (ActorOwner.GetActorData().Radius * 2) - 0.1f);
                }
            }

            m_targetPos = endPos;
            return endPos;
        }

        /// <summary>
        /// Predicts the landing point without using the server position. With no owner it returns
        /// whatever m_targetPos already holds.
        /// </summary>
        public override Vector3 PreExcutePos()
        {
            if (ActorOwner != null)
            {
                if (HitCaster != null)
                {
                    Vector3 pos = HitCaster.GetPosition();
                    pos.y = ActorOwner.GetPosition().y;
                    ActorOwner.LookAt(pos);
                }

                m_startPos = ActorOwner.GetPosition();
                // The actor now faces the caster, so stepping back along its forward axis pushes
                // it away from the caster. Example: facing +z with m_fDist 3 gives start - (0, 0,
                // 3).
                m_targetPos = m_startPos - (1.0f * m_fDist * ActorOwner.transForm.forward);
                return TmpExcutePos();
            }

            return m_targetPos;
        }

        private Vector3 InitPos()
        {
            if (ActorOwner != null)
            {
                if (HitCaster != null)
                {
                    Vector3 pos = HitCaster.GetPosition();
                    pos.y = ActorOwner.GetPosition().y;
                    ActorOwner.LookAt(pos);
                }

                m_startPos = ActorOwner.GetPosition();
                // A non-zero server position is taken as-is and is not clamped by TmpExcutePos;
                // Vector3.zero counts as no server position.
                if (OwnerSkillInfo != null && OwnerSkillInfo.GetSrvData().srvPos != Vector3.zero)
                {
                    m_targetPos = OwnerSkillInfo.GetSrvData().srvPos;
                    return m_targetPos;
                }

                m_targetPos = m_startPos - (1.0f * m_fDist * ActorOwner.transForm.forward);
                return TmpExcutePos();
            }

            return m_targetPos;
        }

        /// <summary>
        /// Finishes at once when there is no owner, when the death hit-back flag is off, or when
        /// the owner is a player. Otherwise the state and broadcast below are set up.
        /// </summary>
        protected override void Init()
        {
            if (ActorOwner == null)
            {
                Finish();
                return;
            }
            if (!OwnerSkillInfo.PassthroughInfo.IsDeathHitback || ActorOwner.IsPlayer)
            {
                Finish();
                return;
            }

            // Distance must be read before InitPos, which uses m_fDist to build the fallback
            // target.
            m_fDist = OwnerSkillInfo.PassthroughInfo.DeathHitDistance;
            m_fDurationTime = OwnerSkillInfo.PassthroughInfo.DeathHitDurationTime;
            if (ActorOwner != null)
            {
                InitPos();
                ActorOwner.actorStateCtrl.SetBitMaskState(EnumActorState.eHitBack, true);

                m_ownerTrans = ActorOwner.transForm;
            }
            m_nCount = 0;

            // Keeps the divisor in Update_impl's interpolation at 0.05 or more, so a zero or
            // negative duration cannot break the fraction.
            if (m_fDurationTime < 0.05f)
            {
                m_fDurationTime = 0.05f;
            }
            
            Messenger.Broadcast<IActor, IActor, SkillProperty>(MsgDefine.MSG_ACT_STATE_START, HitCaster, ActorOwner, this);
        }

        /// <summary>
        /// Runs on quit. It clears eHitBack, then, for a flagged non-player owner, moves the actor
        /// the remaining distance to m_targetPos in one step and zeroes its x and z Euler angles.
        /// m_ownerTrans is only set by Init, so nothing happens if Init returned early.
        /// </summary>
        public override void NeedExcuteIfQuit()
        {
            if (ActorOwner != null && ActorOwner.actorStateCtrl != null)
            {
                if (m_ownerTrans != null && OwnerSkillInfo != null)
                {
                    ActorOwner.actorStateCtrl.SetBitMaskState(EnumActorState.eHitBack, false);
                    if (!OwnerSkillInfo.PassthroughInfo.IsDeathHitback  || ActorOwner.IsPlayer)
                    {
                        return;
                    }
                    m_lerpPos = m_targetPos - ActorOwner.GetPosition();
                    m_lerpPos.y -= (Time.deltaTime * m_fGravity);
                    ActorOwner.AddDetlaPostion(m_lerpPos, false);

                    //修复反向回退导致翻个滚的问题
                    m_localEulerAngles = m_ownerTrans.localEulerAngles;
                    m_localEulerAngles.x = 0f;
                    m_localEulerAngles.z = 0f;
                    m_ownerTrans.localEulerAngles = m_localEulerAngles;
                }
            }
        }



        /// <summary>
        /// Returns true on every path. Vector3.Lerp clamps its fraction to 0..1, so the actor holds
        /// at the target once the duration has passed. Example: a 0.2 s duration with 0.1 s elapsed
        /// aims at the midpoint. The delta is taken from the actor's current position, so earlier
        /// drift is corrected.
        /// </summary>
        public override bool Update_impl( float timeNow)
        {
            if (!OwnerSkillInfo.PassthroughInfo.IsDeathHitback || (ActorOwner !=null && ActorOwner.IsPlayer))
            {
                return true;
            }

            if (ActorOwner != null)
            {
                if (m_nCount > 0)
                {
                    m_lerpPos = Vector3.Lerp(m_startPos, m_targetPos, (timeNow - m_fStartTime) / m_fDurationTime)  - ActorOwner.GetPosition();
                    m_lerpPos.y -= (Time.deltaTime * m_fGravity);
                    ActorOwner.AddDetlaPostion(m_lerpPos, true);
                }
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
            // Updates when the squared horizontal distance is under s_commonFarDis, or when the
            // base class asks for it.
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

        /// <summary>
        /// Returns the distance in hundredths, truncated. Example: 2.345 gives 234.
        /// </summary>
        public override int GetSrvPosDistance()
        {
            return (int)(m_fDist * 100f);
        }
    }
}

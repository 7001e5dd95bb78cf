/*
 * Applies an ordinary hit knock-back to an actor, reading distance, duration and direction mode
 * from the skill's passthrough info. Movement happens only when the actor's monster special-type
 * controller reports CanHitDist. Without it, the position methods return Vector3.zero and
 * Update_impl moves nothing. Init turns the actor, then builds a target from the server position,
 * or by stepping back along the actor's forward axis and clamping against the navmesh and
 * colliders. Update_impl then interpolates toward the target and NeedExcuteIfQuit finishes the
 * move. While the owner is in the eBlowingFly state, this property sets vertical movement to zero
 * instead of pulling it down.
 */
using System.IO;
using System;
using System.Xml;
using UnityEngine;
using UnityEngine.AI;
using NS_Actor;

namespace NS_SkillSys
{
    public class HitCommonProperty : SkillProperty
    {
        private float m_fGravity = 9.8f;
        private Vector3 m_targetPos;
        private Vector3 m_startPos;
        private Vector3 m_lerpPos;
        /// <summary>
        /// Counts Update_impl calls. It is incremented before the check, so movement starts on the
        /// second call.
        /// </summary>
        private int m_nCount;

        [Utility.StaticCaption("击退距离")]
        public float m_fDist;

        [Utility.StaticCaption("时间间隔")]
        public float m_fDurationTime = 0.05f;

        // 受击方向 0 攻击者 1 攻击方向
        [Utility.StaticCaption("击退方向类型")]
        public int mHitBackDirType;

        // 是否在服务器端有效 0 不有效 1 有效 
        [Utility.StaticCaption("是否在服务端有效")]
        public int mExcuteServerPos;


        private Transform m_ownerTrans;
        private Vector3 m_localEulerAngles;
        // 是否服从击飞机制
        private bool m_CanHitDist;

        /// <summary>
        /// Shortens the segment from m_startPos to m_targetPos. A blocked navmesh ray ends it at
        /// the navmesh hit. A Collider_SE hit then stops the actor 2 radii plus 0.1 short of the
        /// collider along the flattened direction, or keeps it at the start when closer than two
        /// radii. The result is stored back into m_targetPos.
        /// </summary>
        public Vector3 TmpExcutePos()
        {
            var endPos = m_targetPos;
            UnityEngine.AI.NavMeshHit navHit;
            bool bBlocked = UnityEngine.AI.NavMesh.Raycast(m_startPos, endPos, out navHit, NavMesh.AllAreas);
            if (bBlocked)
            {
                endPos = navHit.position;
            }

            RaycastHit hit;
            Vector3 dir = endPos - m_startPos;
            dir.Normalize();
            if ( Physics.Raycast(m_startPos, dir, out hit, Vector3.Distance(m_startPos, endPos), LAYER_VAL.Collider_SE))
            {
                endPos = hit.point;
                dir = endPos - m_startPos;
				dir.y = 0;
                dir.Normalize();

                float dist = Vector3.Distance(m_startPos, endPos);
                if (dist < ActorOwner.GetActorData().Radius * 2)
                {
                    endPos = m_startPos;
                }
                else
                {
                    // Example: radius 0.4 and a hit 2 units away gives start + dir * (2 - 0.8 -
                    // 0.1), a point 1.1 units out.
                    endPos = m_startPos + dir * (dist - ActorOwner.GetActorData().Radius * 2 - 0.1f);
                }
            }

            m_targetPos = endPos;
            return endPos;
        }

        /// <summary>
        /// Predicts the landing point. It reloads all passthrough values itself, so it does not
        /// depend on Init having run, and it ignores the server position.
        /// </summary>
        public override Vector3 PreExcutePos()
        {
            m_fDist = OwnerSkillInfo.PassthroughInfo.hitDistance;
            m_fDurationTime = OwnerSkillInfo.PassthroughInfo.hitDurationTime;
            mHitBackDirType = OwnerSkillInfo.PassthroughInfo.HitBackDirType;
            mExcuteServerPos = OwnerSkillInfo.PassthroughInfo.HitBackExcuteServerPos;
            if (ActorOwner != null)
            {
                if (HitCaster != null)
                {
                    // Mode 0 faces the caster, so the backward step pushes the actor away from it.
                    // Any other value passes the reverse of the caster's forward to SetDir
                    // instead.
                    if (mHitBackDirType == 0)
                    {
                        Vector3 pos = HitCaster.GetPosition();
                        pos.y = ActorOwner.GetPosition().y;
                        ActorOwner.LookAt(pos);
                    }
                    else
                    {
                        Vector3 pos = HitCaster.transForm.forward * -1.0f;
                        pos.y = ActorOwner.GetPosition().y;
                        ActorOwner.SetDir(pos, true);
                    }
                }

                if (ActorOwner.monsterSpecialTypeCfgCtrl != null)
                    m_CanHitDist = ActorOwner.monsterSpecialTypeCfgCtrl.CanHitDist();
                else
                    m_CanHitDist = false;

                // Returns Vector3.zero as the "no movement" answer and leaves m_startPos and
                // m_targetPos untouched.
                if (!m_CanHitDist)
                    return Vector3.zero;

                m_startPos = ActorOwner.GetPosition();
                // Target is m_fDist behind the actor's forward axis after it has been turned
                // above. Example: forward +x with distance 2 gives start - (2, 0, 0).
                m_targetPos = m_startPos - 1.0f * m_fDist * ActorOwner.transForm.forward;

                return TmpExcutePos();
            }

            return m_targetPos;
        }

        /// <summary>
        /// Reads m_CanHitDist and mHitBackDirType without setting them, so Init must assign both
        /// first.
        /// </summary>
        private Vector3 InitPos()
        {
            if (ActorOwner != null)
            {
                if (HitCaster != null)
                {
                    if (mHitBackDirType == 0)
                    {
                        Vector3 pos = HitCaster.GetPosition();
                        pos.y = ActorOwner.GetPosition().y;
                        ActorOwner.LookAt(pos);
                    }
                    else
                    {
                        Vector3 pos = HitCaster.transForm.forward * -1.0f;
                        pos.y = ActorOwner.GetPosition().y;
                        ActorOwner.SetDir(pos, true);
                    }
                }

                if (!m_CanHitDist)
                    return Vector3.zero;

                m_startPos = ActorOwner.GetPosition();
                // A non-zero server position is used directly and skips the navmesh and collider
                // clamping.
                if (OwnerSkillInfo != null && OwnerSkillInfo.GetSrvData().srvPos != Vector3.zero)
                {
                    m_targetPos = OwnerSkillInfo.GetSrvData().srvPos;
                    return m_targetPos;
                }

                m_targetPos = m_startPos - 1.0f * m_fDist * ActorOwner.transForm.forward;

                return TmpExcutePos();
            }

            return m_targetPos;
        }

        /// <summary>
        /// Passthrough values are copied before InitPos, which reads the distance and direction
        /// mode.
        /// </summary>
        protected override void Init()
        {
            m_fDist = OwnerSkillInfo.PassthroughInfo.hitDistance;
            m_fDurationTime = OwnerSkillInfo.PassthroughInfo.hitDurationTime;
            mHitBackDirType = OwnerSkillInfo.PassthroughInfo.HitBackDirType;
            mExcuteServerPos = OwnerSkillInfo.PassthroughInfo.HitBackExcuteServerPos;
            if (ActorOwner != null)
            {
                if (ActorOwner.monsterSpecialTypeCfgCtrl != null)
                    m_CanHitDist = ActorOwner.monsterSpecialTypeCfgCtrl.CanHitDist();
                else
                    m_CanHitDist = false;

                InitPos();

                // The hit-back state is raised only for a positive distance. NeedExcuteIfQuit
                // clears it under the same condition.
                if (m_fDist > 0)
                    ActorOwner.actorStateCtrl.SetBitMaskState(EnumActorState.eHitBack, true);

                m_ownerTrans = ActorOwner.transForm;
            }
            m_nCount = 0;

            // Keeps the interpolation divisor in Update_impl at 0.05 or more.
            if(m_fDurationTime < 0.05f)
            {
                m_fDurationTime = 0.05f;
            }

            Messenger.Broadcast<IActor, IActor, SkillProperty>(MsgDefine.MSG_ACT_STATE_START, HitCaster, ActorOwner, this);
        }

        /// <summary>
        /// On quit, clears eHitBack when it was raised. If movement is allowed, it snaps the actor
        /// to m_targetPos and zeroes its x and z Euler angles. Nothing runs if Init never set
        /// m_ownerTrans.
        /// </summary>
        public override void NeedExcuteIfQuit()
        {
            if (ActorOwner != null)
                if (m_ownerTrans != null)
                {
                    if (m_fDist > 0)
                        ActorOwner.actorStateCtrl.SetBitMaskState(EnumActorState.eHitBack, false);

                    if (m_CanHitDist)
                    {
                        m_lerpPos = m_targetPos - ActorOwner.GetPosition();
                        if (!ActorOwner.actorStateCtrl.IsBitMaskState(EnumActorState.eBlowingFly))
                        {
                            m_lerpPos.y -= (Time.deltaTime * m_fGravity);
                        }
                        else
                        {
                            m_lerpPos.y = 0f;
                        }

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
        /// Always returns true. The interpolation fraction is (timeNow - m_fStartTime) /
        /// m_fDurationTime and is clamped by Vector3.Lerp. The delta is measured from the actor's
        /// current position, so each frame re-aims at the interpolated point.
        /// </summary>
        public override bool Update_impl(float timeNow)
        {
            m_nCount++;
            if (!m_CanHitDist)
                return true;
            if (ActorOwner != null)
            {
                if (m_nCount > 1)
                {
                    m_lerpPos = Vector3.Lerp(m_startPos, m_targetPos, (timeNow - m_fStartTime) / m_fDurationTime) - ActorOwner.GetPosition();
                    if (!ActorOwner.actorStateCtrl.IsBitMaskState(EnumActorState.eBlowingFly))
                    {
                        m_lerpPos.y -= (Time.deltaTime * m_fGravity);
                    }
                    else
                    {
                        m_lerpPos.y = 0f;
                    }
                    ActorOwner.AddDetlaPostion(m_lerpPos, true);
                }
            }

            return true;
        }

        public override bool IsNeedStart(float sqrDistNoY)
        {
            return true;
        }

        public override bool IsNeedUpdate(float sqrDistNoY)
        {
            // Updates regardless of distance, so the knock-back also plays out for far actors.
            return true;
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
        /// Distance in hundredths, truncated toward zero.
        /// </summary>
        public override int GetSrvPosDistance()
        {
            return (int)(m_fDist * 100f);
        }
    }
}

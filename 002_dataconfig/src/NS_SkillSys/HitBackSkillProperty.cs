/*
 * Knocks the owning actor backward, away from the hit caster, by a configured distance. The move
 * is shortened so the owner neither leaves the navigation mesh nor ends inside a Collider_SE
 * obstacle. It happens only when monsterSpecialTypeCfgCtrl reports CanHitDist; otherwise eHitBack
 * is still set and cleared but the owner never moves. Init reads that flag and computes the goal
 * through InitPos, where a nonzero server position wins without clamping. It then sets eHitBack
 * and broadcasts MSG_ACT_STATE_START, after which Update_impl moves the owner toward the goal and
 * NeedExcuteIfQuit snaps it there.
 */
using System.IO;
using System.Xml;
using NS_Actor;
using NS_SkillSys;
using UnityEngine;
using UnityEngine.AI;


//击退效果
namespace NS_SkillSys
{
    public class HitBackSkillProperty : SkillDisplacementBaseProperty
    {
        [Utility.StaticCaption("时间间隔")]
        public float m_fDurationTime = 0.05f;

        [Utility.StaticCaption("击退距离")]
        public float m_fDist;
        static string DurationTimeAttributeStr = "durationTime";
        static string DistAttributeStr = "dist";

        int m_nCount = 0;

        private Transform m_ownerTrans;
        private Vector3 m_localEulerAngles;

        /// <summary>
        /// Whether the owner may be displaced; set in Init and PreExcutePos, and gating movement in
        /// Update_impl and NeedExcuteIfQuit.
        /// </summary>
        private bool m_CanHitDist;
        //击退计算目标位置
        public  Vector3 TmpExcutePos()
        {
            // Expects m_startPos, m_targetPos and a non-null ActorOwner. NavMesh.Raycast returns
            // true when the line to the goal is blocked on the mesh (mask -1 covers all areas).
            // The goal then pulls back to the blocking point, or to the start if less than two
            // radii of travel remain.
            var tmpPos = m_targetPos;
            NavMeshHit hit;
            if (NavMesh.Raycast(m_startPos, tmpPos, out hit, -1))
            {
                tmpPos = hit.position;
                if (Vector3.Distance(m_startPos, tmpPos) < ActorOwner.GetActorData().Radius *2f)
                {
                    tmpPos = m_startPos;
                }
            }
            RaycastHit hit2;
            Vector3 dir = tmpPos - m_startPos;
            dir.Normalize();
            // The physics ray follows the possibly shortened path and tests only the Collider_SE
            // layer.
            if (Physics.Raycast(m_startPos, dir, out hit2, Vector3.Distance(m_startPos, tmpPos),LAYER_VAL.Collider_SE))
            {
                tmpPos = hit2.point;
                dir = tmpPos - m_startPos;
                // Flattened so the final offset is horizontal.
                dir.y = 0;
                dir.Normalize();
                var dis = Vector3.Distance(m_startPos, tmpPos);
                if (dis < ActorOwner.GetActorData().Radius *2f)
                {
                    tmpPos = m_startPos;
                }
                else
                {
                    // Stops two radii plus 0.1 short of the hit: radius 0.5 and a hit 3 away leave
                    // 3 - 1 - 0.1 = 1.9 of travel.
                    tmpPos = m_startPos + dir * (dis - ActorOwner.GetActorData().Radius *2f - 0.1f);
                }

            }
            // The result is stored in m_targetPos as well as returned.
            m_targetPos = tmpPos;
            return tmpPos;
        }

        /// <summary>
        /// Faces the caster first, so the backward goal points away from it.
        /// </summary>
        public override Vector3 PreExcutePos()
        {
            //死了过时
            if (ActorOwner != null)
            {
                if (HitCaster != null)
                {
                    var hitorPos = HitCaster.GetPosition();
                    hitorPos.y = ActorOwner.GetPosition().y;
                    ActorOwner.LookAt(hitorPos);
                }
                
                /*安全检查*/
                var ownerActor = this.ActorOwner;
                // An owner without a special-type controller is never knocked back.
                if (ownerActor.monsterSpecialTypeCfgCtrl != null)
                {
                    m_CanHitDist = ownerActor.monsterSpecialTypeCfgCtrl.CanHitDist();
                }
                else
                {
                    m_CanHitDist = false;
                }
            
                if (!m_CanHitDist)
                {
                    // When knockback is not allowed, start and goal are left untouched and zero is
                    // returned.
                    return Vector3.zero;
                }
                m_startPos = ActorOwner.GetPosition();
                // The goal starts m_fDist behind the owner's new facing before clamping.
                m_targetPos = m_startPos + -1f*m_fDist* ActorOwner.transForm.forward;
                return TmpExcutePos();
            }

            // Without an owner the previous goal is returned unchanged.
            return m_targetPos;
        }
        
        /// <summary>
        /// Same as PreExcutePos, but it reads the m_CanHitDist that Init has already set and
        /// honours the server position.
        /// </summary>
        private Vector3 InitPos()
        {
            //死了过时
            if (ActorOwner != null)
            {
                if (HitCaster != null)
                {
                    var hitorPos = HitCaster.GetPosition();
                    hitorPos.y = ActorOwner.GetPosition().y;
                    ActorOwner.LookAt(hitorPos);
                }
                
                if (!m_CanHitDist)
                {
                    return Vector3.zero;
                }
                m_startPos = ActorOwner.GetPosition();
                // A nonzero server position is used as is, skipping navmesh and collider clamping;
                // Vector3.zero counts as no server position.
                if (OwnerSkillInfo != null && OwnerSkillInfo.GetSrvData().srvPos!=Vector3.zero)
                {
                    m_targetPos = OwnerSkillInfo.GetSrvData().srvPos;
                    return m_targetPos;
                }
                m_targetPos = m_startPos + -1f*m_fDist* ActorOwner.transForm.forward;
                
                return TmpExcutePos();
            }
            return m_targetPos;
        }

        protected override void Init()
        {
            if (ActorOwner != null)
            {
                //安全检查
                var ownerActor = this.ActorOwner;
                // Must be set before InitPos, which reads it.
                if (ownerActor.monsterSpecialTypeCfgCtrl != null)
                {
                    m_CanHitDist = ownerActor.monsterSpecialTypeCfgCtrl.CanHitDist();
                }
                else
                {
                    m_CanHitDist = false;
                }
            
                InitPos();
                // The state is set even when the owner cannot be knocked back.
                ActorOwner.actorStateCtrl.SetBitMaskState(EnumActorState.eHitBack, true);
                m_ownerTrans = ActorOwner.transForm;
            }

            m_nCount = 0;
            
            // The duration is only raised to a 0.05 floor, not recomputed from start and finish
            // times.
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
                // The state is always cleared, but the snap and rotation levelling apply only when
                // knockback was allowed.
                ActorOwner.actorStateCtrl.SetBitMaskState(EnumActorState.eHitBack, false);
                if (m_CanHitDist)
                {
                    m_lerpPos = m_targetPos - ActorOwner.GetPosition();
                    m_lerpPos.y -= Time.deltaTime * m_fGravity;

                    ActorOwner.AddDetlaPostion(m_lerpPos,false);

                    m_localEulerAngles = m_ownerTrans.localEulerAngles;
                    m_localEulerAngles.x = 0;
                    m_localEulerAngles.z = 0;
                    m_ownerTrans.localEulerAngles = m_localEulerAngles;
                }
            }
            
        }
        public override bool Update_impl(float timeNow)
        {
            // Skips the first call and owners that cannot be knocked back; gravity times frame
            // delta lowers the target height each frame.
            if (ActorOwner != null && m_nCount > 0 && m_CanHitDist)
            {             
                m_lerpPos = Vector3.Lerp(m_startPos, m_targetPos, (timeNow - m_fStartTime) / m_fDurationTime) - ActorOwner.GetPosition();
                m_lerpPos.y -= Time.deltaTime * m_fGravity;
                
                ActorOwner.AddDetlaPostion(m_lerpPos,true);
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

            // LoadBin reads duration and then distance, each after its name string, so this order
            // must match.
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
            HitBackSkillProperty cSp = sp as HitBackSkillProperty;
            if (cSp != null)
            {
                cSp.m_fDurationTime = m_fDurationTime;
                cSp.m_fDist = m_fDist;
            }
        }

        
        /// <summary>
        /// Distance in hundredths, truncated toward zero.
        /// </summary>
        public override int GetSrvPosDistance()
        {
            return (int) (m_fDist*100f);
        }
        
    }
}

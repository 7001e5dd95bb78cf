/*
 * Moves the owning actor over a fixed time toward a point beside its pre-selected target. When
 * there is no live target, it moves straight ahead by a set distance instead, and it restores
 * state when the skill ends. Init fixes the start and end points, InitPos picks the end point and
 * clips it against the NavMesh, and Update_impl then steers the actor each frame along the
 * straight line between them. The four tuning values travel through XML, a binary stream and
 * CopyData. The binary layout writes a name before each value, so LoadBin must read them back in
 * the same order.
 */
using Framework;
using UnityEngine;
using UnityEngine.AI;
using System;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using NS_Actor;
using NS_Battle;
using NS_Monster;
using Utility;

namespace NS_SkillSys
{
    public class ClosingInTargetSkillProperty : SkillDisplacementBaseProperty
    {
        [StaticCaption("偏移距离")]
        private float m_fOffsetDis;
        [StaticCaption("距离")]
        private float m_fRushDis;
        [StaticCaption("时间")]
        private float m_fRushTime;
        [StaticCaption("是否碰撞移动")]
        public bool m_bCollisionMove;

        static private string OffsetDisAttributeStr = "offsetDis";
        static private string RushDisAttributeStr = "rushDis";
        static private string RushTimeAttributeStr = "rushTime";
        static private string CollisionMoveAttribueStr = "bCollisionMove";

        /// <summary>
        /// Scratch vector shared by every instance; InitPos and Update_impl overwrite it on each
        /// call, so its value only means something right after it is written.
        /// </summary>
        static Vector3 s_tmpV3 = Vector3.zero;
        static Vector3 s_tmpV3_2 = Vector3.zero;
        static int s_debugRing = 0;

        protected override void Init()
        {
            // Passes this property's type and start time to the owning skill before any movement
            // is set up.
            OwnerSkillInfo.StopPropertyByType((int)SkillPropertyType, m_fStartTime);
            if (ActorOwner.IsHero)
            {
                Messenger.Broadcast<bool>(NS_Battle.MessageID.MSG_HERO_SKILL_MOVE_EVENT, m_bCollisionMove);
            }

            // The start position must be recorded before InitPos, because its NavMesh raycast
            // starts from m_startPos.
            m_startPos = ActorOwner.transForm.position;
            m_targetPos = InitPos();
            ActorOwner.actorStateCtrl.SetBitMaskState(EnumActorState.eRush, true);

            // Keeps the rush time at 0.05 or more, since Update_impl divides by it to get the
            // interpolation fraction.
            if (m_fRushTime < 0.05F)
            {
                m_fRushTime = 0.05F;
            }
        }

        private Vector3 InitPos()
        {
            bool bHaveDes = false;
            if (ActorOwner.targetCtrl != null)
            {
                ulong uTmpID = ActorOwner.targetCtrl.GetTargetID(TargetComp.TargetType.E_ACTOR_PRE_TARGET, OwnerSkillID);
                IActor tmpHero = LevelActorMgr.Instance.GetActor(uTmpID);
                if (tmpHero != null && tmpHero.IsAlive())
                {
                    // The goal lies on the line from the target back toward the owner,
                    // m_fOffsetDis away from the target: owner at (0,0,0), target at (10,0,0) and
                    // offset 2 give direction (-1,0,0) and goal (8,0,0).
                    s_tmpV3 = (ActorOwner.transForm.position - tmpHero.transForm.position).normalized;
                    s_tmpV3 = tmpHero.transForm.position + s_tmpV3 * m_fOffsetDis;
                    bHaveDes = true;
                }
            }
            // No live target, or no target controller: the goal is m_fRushDis along the owner's
            // facing.
            if (!bHaveDes)
            {
                s_tmpV3 = ActorOwner.transForm.position + ActorOwner.transForm.forward * m_fRushDis;
            }
            
            NavMeshHit navTmpHit;
            // NavMesh.Raycast returns true when the path to the goal is blocked, and the goal is
            // then pulled back to the blocking point so the actor stops at the mesh edge.
            if (NavMesh.Raycast(m_startPos, s_tmpV3, out navTmpHit, NavMesh.AllAreas))
            {
                s_tmpV3 = navTmpHit.position;
            }

            return s_tmpV3;
        }

        public override void NeedExcuteIfQuit()
        {
            // Undoes what Init set: a hero's listeners are told the skill move is over, the rush
            // state is cleared, the position is adjusted and, when a skill controller exists, the
            // skill position is synced as finished.
            if (null != ActorOwner)
            {
                if (ActorOwner.IsHero)
                {
                    Messenger.Broadcast<bool>(NS_Battle.MessageID.MSG_HERO_SKILL_MOVE_EVENT, false);
                }
                if (null != ActorOwner.actorStateCtrl)
                {
                    ActorOwner.actorStateCtrl.SetBitMaskState(EnumActorState.eRush, false);
                }
                ActorOwner.SetPosition(Utility_GameObject.AdjustPosition(ActorOwner.GetPosition(),100.0f));
                if (null != ActorOwner.skillCtrl)
                {
                    GameKernel.GetSkillSys().SynchronouseSkillPos(ActorOwner, MoveState.eSkillFinish);
                }
            }
        }

        public override bool Update_impl(float fEclipseTime)
        {
            base.Update_impl(fEclipseTime);

            if (null != ActorOwner)
            {
                // Vector3.Lerp clamps its fraction to 0..1, so the desired point holds at
                // m_targetPos once the rush time has passed; subtracting the current position
                // turns it into a delta. With a rush time of 0.5 and 0.25 elapsed since start, the
                // desired point is halfway.
                s_tmpV3 = Vector3.Lerp(m_startPos, m_targetPos, (fEclipseTime - m_fStartTime) / m_fRushTime) - ActorOwner.GetPosition();
                // A constant downward pull from the base class gravity is added every frame.
                s_tmpV3.y -= Time.deltaTime * m_fGravity;
                ActorOwner.AddDetlaPostion(s_tmpV3,true);
            }

            // Always reports true, whatever the base update returned.
            return true;
        }

        public override Vector3 PreExcutePos()
        {
            return base.PreExcutePos();
        }

        public override bool IsNeedStart(float sqrDistNoY)
        {
            return true;
        }

        public override bool IsNeedUpdate(float sqrDistNoY)
        {
            return true;
        }

        public override XmlElement Save(XmlDocument xmlDoc, XmlNode root)
        {
            XmlElement xmlElement = base.Save(xmlDoc, root);
            // A null element from the base class is passed on and no attributes are added.
            if (null == xmlElement)
            {
                return null;
            }

			xmlElement.SetAttribute(OffsetDisAttributeStr, m_fOffsetDis.ToString());
			xmlElement.SetAttribute(RushDisAttributeStr, m_fRushDis.ToString());
            xmlElement.SetAttribute(RushTimeAttributeStr, m_fRushTime.ToString());
            xmlElement.SetAttribute(CollisionMoveAttribueStr, m_bCollisionMove.ToString());

            return xmlElement;
        }

        public override void Load(System.Xml.XmlElement xmlElement)
        {
            base.Load(xmlElement);
			m_fOffsetDis = XMLHelper.GetValueWithFloat(xmlElement, OffsetDisAttributeStr);
			m_fRushDis = XMLHelper.GetValueWithFloat(xmlElement, RushDisAttributeStr);
            m_fRushTime = XMLHelper.GetValueWithFloat(xmlElement, RushTimeAttributeStr);
            m_bCollisionMove = XMLHelper.GetValueWithBool(xmlElement, CollisionMoveAttribueStr);
        }

        public override void SaveBin(BinaryWriter bw)
        {
            base.SaveBin(bw);

			bw.Write(OffsetDisAttributeStr);
			bw.Write(m_fOffsetDis);

            bw.Write(RushDisAttributeStr);
            bw.Write(m_fRushDis);

            bw.Write(RushTimeAttributeStr);
            bw.Write(m_fRushTime);

            // The bool is written as a 16-bit 1 or 0 after its name.
            bw.Write(CollisionMoveAttribueStr);
            if (m_bCollisionMove)
            {
                bw.Write((Int16)1);
            }
            else
            {
                bw.Write((Int16)0);
            }
        }

        public override void LoadBin(byte[] sourceData, ref int index, ref int preLength, eSkillPro etype)
        {
            base.LoadBin(sourceData, ref index, ref preLength, etype);
            // Each value is preceded by its name in the stream; the name is skipped and the values
            // are read in SaveBin's order.
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
			m_fOffsetDis = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_fRushDis = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_fRushTime = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_bCollisionMove = BinHelper.LoadBinBoolValue(sourceData, ref index, ref preLength);
        }

        protected override void CopyData(SkillProperty sp)
        {
            base.CopyData(sp);
            // Copies the four tuning values only when the destination is the same type.
            ClosingInTargetSkillProperty sp_closing = sp as ClosingInTargetSkillProperty;
            if (null != sp_closing)
            {
                sp_closing.m_fOffsetDis = m_fOffsetDis;
                sp_closing.m_fRushDis = m_fRushDis;
                sp_closing.m_fRushTime = m_fRushTime;
                sp_closing.m_bCollisionMove = m_bCollisionMove;
            }
        }

    }
}

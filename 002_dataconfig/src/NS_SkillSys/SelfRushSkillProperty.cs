/*
 * Holds the shared fields for displacement skills, plus a rush that moves the owner a set distance
 * over a set time along its facing, turned by a configured angle. Init checks the gap to the
 * pre-selected target: when a cross distance is set and the gap is not larger than it, the rush is
 * skipped. Otherwise InitPos turns the owner, fixes start and end, and clips the end on the
 * NavMesh through TmpExcutePos. Update_impl moves the owner toward the end each frame, and
 * NeedExcuteIfQuit clears the rush state and syncs the final position.
 */
using Framework;
using UnityEngine;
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
    /// <summary>
    /// Positions and gravity shared by the displacement properties; subclasses fill m_startPos and
    /// m_targetPos in Init and steer between them in their updates.
    /// </summary>
    public class SkillDisplacementBaseProperty : SkillProperty
    {
        protected float m_fGravity = 9.8f;
        protected Vector3 m_startPos = Vector3.zero;
        protected Vector3 m_targetPos = Vector3.zero;
        protected Vector3 m_lerpPos = Vector3.zero;
    }

    public class SelfRushSkillProperty : SkillDisplacementBaseProperty
    {
        [StaticCaption("距离")]
        private float m_fDistance;
        [StaticCaption("时间")]
        private float m_fRushTime;
        [StaticCaption("方向")]
        private float m_fRushDir;
        [StaticCaption("是否碰撞移动")]
        public bool m_bCollisionMove;
        [StaticCaption("是否需要位移")]
        private float mCrossDistance;
        private int m_nCount = 0;
        /// <summary>
        /// Decided in Init; when false, Update_impl moves nothing and no skill position sync
        /// happens on quit.
        /// </summary>
        bool mNeedCross = true;

        static private string DistAttributeStr = "distance";
        static private string RushTimeAttributeStr = "rushTime";
        static private string RushDirAttributeStr = "rushDir";
        static private string CollisionMoveAttribueStr = "bCollisionMove";
        static private string CrossDistance = "crossDistance";

        private bool IsFilter(IActor actor)
        {
            if (actor == null || actor.m_IsIgnore)
            {
                return true;
            }
            return false;
        }

        public Vector3 TmpExcutePos()
        {
            Vector3 pos = m_targetPos;
            UnityEngine.AI.NavMeshHit hit;
            // Raycast returns true when the NavMesh path is blocked; the end becomes the blocking
            // point, and if that is closer than two owner radii the owner stays put. Owner radius
            // 0.5 and a block 0.8 away give no movement.
            if (UnityEngine.AI.NavMesh.Raycast(m_startPos, m_targetPos, out hit, UnityEngine.AI.NavMesh.AllAreas))
            {
                pos = hit.position;
                if (Vector3.Distance(m_startPos, pos) < ActorOwner.GetActorData().Radius * 2)
                {
                    pos = m_startPos;
                }
            }
            ( pos-m_startPos).Normalize();
                            
            m_targetPos = pos;
            return pos;
        }

        //初始化指定位置
        private Vector3 InitPos()
        {
            if (null != ActorOwner)
            {
                // Rotates the actor's actual facing by m_fRushDir degrees about the up axis, so
                // the turn stays after the skill; 90 turns a forward of (0,0,1) to (1,0,0).
                ActorOwner.transForm.forward = Quaternion.AngleAxis(m_fRushDir, Vector3.up) * ActorOwner.transForm.forward;
                m_startPos = ActorOwner.GetPosition();
                // Distance 5 with that facing gives an end 5 units along it before NavMesh
                // clipping.
                m_targetPos = m_startPos + m_fDistance * ActorOwner.transForm.forward;
                var pos = TmpExcutePos();
				return pos;
            }
            return m_targetPos;
        }

        protected override void Init()
        {
            OwnerSkillInfo.StopPropertyByType((int)SkillPropertyType, m_fStartTime);

            if (null != ActorOwner)
            {
                //找到技能目标，与目标拉开一段特定距离                
                ulong ActorID = ActorOwner.targetCtrl.GetTargetID(TargetComp.TargetType.E_ACTOR_PRE_TARGET, OwnerSkillID);
                IActor targetActor = LevelActorMgr.Instance.GetActor(ActorID);                
                if (null != targetActor )
                {      
                    // Edge-to-edge gap: centres 6 apart with radii 0.5 each give 5; a cross
                    // distance of 3 moves the owner, 8 does not.
                    float sqrDis = UtilTool.Dist(targetActor.GetPosition(), ActorOwner.GetPosition()) - targetActor.GetActorData().Radius - ActorOwner.GetActorData().Radius;
                    mNeedCross = mCrossDistance == 0 || sqrDis > mCrossDistance;
                    if (mNeedCross)
                    {
                        InitPos();
                    }
                }
                else
                {
                    // Without a target the rush always runs.
                    mNeedCross = true;                    
                    InitPos();                    
                }

                if (ActorOwner.IsHero)
                {
                    Messenger.Broadcast<bool>(NS_Battle.MessageID.MSG_HERO_SKILL_MOVE_EVENT, m_bCollisionMove);
                }
				// The rush state is set even when no movement will happen.
				ActorOwner.actorStateCtrl.SetBitMaskState(EnumActorState.eRush, true);
            }
            // Keeps the divisor used by Update_impl at 0.05 or more.
            if (m_fRushTime < 0.05F)
            {
                m_fRushTime = 0.05F;
            }
        }

		public override void NeedExcuteIfQuit()
		{
			if (null != ActorOwner)
			{
				if (null != ActorOwner.actorStateCtrl)
				{
					ActorOwner.actorStateCtrl.SetBitMaskState(EnumActorState.eRush, false);
				}
				m_nCount = 0;
				if (ActorOwner.IsHero)
				{
					Messenger.Broadcast<bool>(NS_Battle.MessageID.MSG_HERO_SKILL_MOVE_EVENT, false);
				}
				// Only non-hero actors have their position adjusted when the skill ends.
				if (!ActorOwner.IsHero)
				{
					ActorOwner.SetPosition(Utility_GameObject.AdjustPosition(ActorOwner.GetPosition(),100.0f));
				}
                
				if (mNeedCross && null != ActorOwner.skillCtrl)
				{
					GameKernel.GetSkillSys().SynchronouseSkillPos(ActorOwner, MoveState.eSkillFinish);
				}
			}
		}

        public override bool Update_impl(float fEclipseTime)
        {
            base.Update_impl(fEclipseTime);
            if (mNeedCross)
            {
                m_nCount++;
                if (null != ActorOwner && m_nCount > 0)
                {
                    // The desired point along the rush minus the current position gives the delta;
                    // Lerp clamps the fraction, so the point stops at the end after m_fRushTime.
                    m_lerpPos = Vector3.Lerp(m_startPos, m_targetPos, (fEclipseTime - m_fStartTime) / m_fRushTime) - ActorOwner.GetPosition();
                    // Upward parts of the delta are dropped so the rush never lifts the actor,
                    // then a constant downward pull is added.
                    m_lerpPos.y = m_lerpPos.y > 0 ? 0 : m_lerpPos.y;
                    m_lerpPos.y -= Time.deltaTime * m_fGravity;                    
                    ActorOwner.AddDetlaPostion(m_lerpPos,true);
                }
            }

            // Always reports true.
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

        public override XmlElement Save(XmlDocument xmlDoc, XmlNode root)
        {
            XmlElement xmlElement = base.Save(xmlDoc, root);
            if (null == xmlElement)
            {
                return null;
            }

            xmlElement.SetAttribute(DistAttributeStr, m_fDistance.ToString());
            xmlElement.SetAttribute(RushTimeAttributeStr, m_fRushTime.ToString());
            xmlElement.SetAttribute(RushDirAttributeStr, m_fRushDir.ToString());
            xmlElement.SetAttribute(CollisionMoveAttribueStr, m_bCollisionMove.ToString());
            xmlElement.SetAttribute(CrossDistance, mCrossDistance.ToString());
            return xmlElement;
        }

        public override void Load(System.Xml.XmlElement xmlElement)
        {
            base.Load(xmlElement);
            m_fDistance = XMLHelper.GetValueWithFloat(xmlElement, DistAttributeStr);
            m_fRushTime = XMLHelper.GetValueWithFloat(xmlElement, RushTimeAttributeStr);
            m_fRushDir = XMLHelper.GetValueWithFloat(xmlElement, RushDirAttributeStr);
            m_bCollisionMove = XMLHelper.GetValueWithBool(xmlElement, CollisionMoveAttribueStr);
            mCrossDistance = XMLHelper.GetValueWithFloat(xmlElement, CrossDistance);
        }

        public override void SaveBin(BinaryWriter bw)
        {
            base.SaveBin(bw);

            bw.Write(DistAttributeStr);
            bw.Write(m_fDistance);

            bw.Write(RushTimeAttributeStr);
            bw.Write(m_fRushTime);

            bw.Write(RushDirAttributeStr);
            bw.Write(m_fRushDir);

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

            bw.Write(CrossDistance);
            bw.Write(mCrossDistance);
        }

        public override void LoadBin(byte[] sourceData, ref int index, ref int preLength, eSkillPro etype)
        {
            base.LoadBin(sourceData, ref index, ref preLength, etype);
            // Names are skipped and values are read in SaveBin's order, so a change to one side
            // must be matched on the other.
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_fDistance = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_fRushTime = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_fRushDir = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_bCollisionMove = BinHelper.LoadBinBoolValue(sourceData, ref index, ref preLength);
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            mCrossDistance = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);
        }

        protected override void CopyData(SkillProperty sp)
        {
            base.CopyData(sp);
            // Copies the five tuning values only when the destination is the same type.
            SelfRushSkillProperty sp_move = sp as SelfRushSkillProperty;
            if (null != sp_move)
            {
                sp_move.m_fDistance = m_fDistance;
                sp_move.m_fRushTime = m_fRushTime;
                sp_move.m_fRushDir = m_fRushDir;
                sp_move.m_bCollisionMove = m_bCollisionMove;
                sp_move.mCrossDistance = mCrossDistance;
            }
        }
    }
}

/*
 * Finds which actors overlap a flat rectangle placed in front of the owning actor, and reports how
 * near and far that rectangle reaches. CheckTargetLst rebuilds the corners from the owner's
 * position, offset and facing, then keeps each candidate from s_lstActor whose footprint overlaps
 * the rectangle. CheckFragileCargo reuses the corners and centre left by the last CheckTargetLst
 * call, so that call must come first.
 */
using System;
using cs;
using NS_Actor;
using NS_Level;
using UnityEngine;
namespace NS_SkillSys
{
    public class SkillScopeRectProperty : SkillScopeBaseProperty
    {
        /// <summary>
        /// Corners run back-left, back-right, front-right, front-left; m_edgeGrp[i] goes from
        /// corner i to corner i+1, wrapping round.
        /// </summary>
        private Vector3[] m_vGrp = new Vector3[4];
        private Vector3[] m_edgeGrp = new Vector3[4];
        private Vector3 m_checkPos;
        private Vector3 m_dir;
        private Vector3 m_tmpDir;
        private Vector3 m_right;
        private Vector3 m_objCenter;
        private Vector3 m_axisX;
        private Vector3 m_axisY;
        private Vector3 m_axisZ;
        private Vector4 m_row1;
        private Vector4 m_row2;
        private Vector4 m_row3;
        private float m_rectW;
        private float m_rectH;

        /// <summary>
        /// Flags 1 and 2 measure along m_fOutRadius, flags 3 and 4 along m_fInRadius; e.g. offset 3
        /// with m_fOutRadius 4 under flag 1 gives 3 + 2 = 5, and any other flag gives 0.
        /// </summary>
        public override float GetMaxAttackDistance()
        {
            switch (m_nDirFlag)
            {
                case 1:
                case 2: return m_fOffsetDist + 0.5f * m_fOutRadius;
                case 3:
                case 4: return m_fOffsetDist + 0.5f * m_fInRadius;
                default: return 0.0f;
            }
        }

        public override float GetMinAttackDistance()
        {
            switch (m_nDirFlag)
            {
                case 1:
                case 2:
                    {
                        // Clamped at zero when the rectangle already reaches back past the owner:
                        // offset 1 with m_fOutRadius 4 gives 0 rather than -1, while offset 3
                        // gives 1.
                        if (m_fOffsetDist < 0.5f * m_fOutRadius)
                        {
                            return 0.0f;
                        }
                        else
                        {
                            return m_fOffsetDist - 0.5f * m_fOutRadius;
                        }
                    }
                case 3:
                case 4:
                    {
                        if (m_fOffsetDist < 0.5f * m_fInRadius)
                        {
                            return 0.0f;
                        }
                        else
                        {
                            return m_fOffsetDist - 0.5f * m_fInRadius;
                        }
                    }
                default: return 0.0f;
            }
        }

        public override void InitSrvAreaType()
        {
            m_srvType = EnumSpellAttackAreaType.ENUM_SPELL_AREA_TYPE_RECT;
        }

        /// <summary>
        /// For each edge, a non-negative dot product means pos is past that edge's start corner
        /// along the edge: right of the left side, ahead of the back side, left of the right side
        /// and behind the front side. A sum of 4 therefore means inside or on the border.
        /// </summary>
        bool checkPosInEdge(Vector3 pos)
        {
            int cross_nums = 0;

            for (int i = 0; i < 4; ++i)
            {
                cross_nums += Vector3.Dot((pos - m_vGrp[i]), m_edgeGrp[i]) < 0 ? -1 : 1;
            }

            if (cross_nums >= 4 || cross_nums <= -4)
            {
                return true;
            }

            return false;
        }

        bool CheckIntersect(IActor obj)
        {
            if (null == obj)
            {
                return false;
            }

            m_objCenter = obj.GetPosition();
            m_objCenter.y = 0;

            m_axisX = ((m_vGrp[1] + m_vGrp[2]) / 2 - (m_centerPos)).normalized;
            m_axisY = Vector3.up;
            m_axisZ = ((m_vGrp[2] + m_vGrp[3]) / 2 - (m_centerPos)).normalized;

            // These rows place axisX, axisY and axisZ as columns with m_centerPos as translation,
            // a rectangle-local to world transform; axisX points at the right edge's midpoint and
            // axisZ at the front edge's midpoint.
            m_row1 = new Vector4(m_axisX.x
                , m_axisY.x
                , m_axisZ.x
                , m_centerPos.x);

            m_row2 = new Vector4(m_axisX.y
                , m_axisY.y
                , m_axisZ.y
                , m_centerPos.y);

            m_row3 = new Vector4(m_axisX.z
                , m_axisY.z
                , m_axisZ.z
                , m_centerPos.z);

            Matrix4x4 matRotation = Matrix4x4.zero;
            matRotation.SetRow(0, m_row1);
            matRotation.SetRow(1, m_row2);
            matRotation.SetRow(2, m_row3);
            matRotation.m33 = 1;

            // The inverse brings the flattened actor position into rectangle-local coordinates, so
            // x is the sideways offset and z the forward offset from the centre.
            m_objCenter = matRotation.inverse * new Vector4(m_objCenter.x, m_objCenter.y, m_objCenter.z, 1);

            // Half-extents grow by the actor radius: m_fInRadius 2, m_fOutRadius 6 and radius 0.5
            // accept |x| < 1.5 and |z| < 3.5, and points exactly on the border are rejected.
            m_rectW = obj.GetActorData().Radius + m_fInRadius * 0.5f;
            m_rectH = obj.GetActorData().Radius + m_fOutRadius * 0.5f;

            if (Math.Abs(m_objCenter.x) < m_rectW
                && Math.Abs(m_objCenter.z) < m_rectH)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Samples the actor's circle at its far edge, centre and near edge along the flattened
        /// line from the rectangle centre, accepting if any point passes checkPosInEdge.
        /// </summary>
        bool CheckDist(IActor obj)
        {
            if (null == obj)
            {
                return false;
            }

            m_tmpDir = obj.GetPosition() - (m_centerPos);
            m_tmpDir = new Vector3(m_tmpDir.x, 0, m_tmpDir.z);
            m_tmpDir.Normalize();

            m_checkPos = obj.GetPosition() + m_tmpDir * obj.GetActorData().Radius;

            if (checkPosInEdge(m_checkPos))
            {
                return true;
            }

            m_checkPos = obj.GetPosition();

            if (checkPosInEdge(m_checkPos))
            {
                return true;
            }

            m_checkPos = obj.GetPosition() - m_tmpDir * obj.GetActorData().Radius;

            if (checkPosInEdge(m_checkPos))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Matches are appended to s_lstDistanceActor, which this method does not clear.
        /// </summary>
        public override void CheckTargetLst()
        {
            m_centerPos = ActorOwner.GetPosition() + m_offsetDir * m_fOffsetDist;
            m_centerPos = new Vector3(m_centerPos.x, 0, m_centerPos.z);

            m_dir = ActorOwner.transForm.forward;
            m_right = ActorOwner.transForm.right;

            // Back corners sit half of m_fOutRadius behind the centre along forward and front
            // corners half ahead, each split sideways by half of m_fInRadius.
            var vz = m_centerPos - m_dir * 0.5f * m_fOutRadius;
            m_vGrp[0] = vz - m_right * 0.5f * m_fInRadius;
            m_vGrp[1] = vz + m_right * 0.5f * m_fInRadius;

            vz = m_centerPos + m_dir * 0.5f * m_fOutRadius;
            m_vGrp[3] = vz - m_right * 0.5f * m_fInRadius;
            m_vGrp[2] = vz + m_right * 0.5f * m_fInRadius;

            m_edgeGrp[0] = m_vGrp[1] - m_vGrp[0];
            m_edgeGrp[1] = m_vGrp[2] - m_vGrp[1];
            m_edgeGrp[2] = m_vGrp[3] - m_vGrp[2];
            m_edgeGrp[3] = m_vGrp[0] - m_vGrp[3];

            for (int i = 0; i < s_lstActor.Count; ++i)
            {
                if(CheckIntersect(s_lstActor[i]))
                {
                    s_lstDistanceActor.Add(s_lstActor[i]);
                }
            }
        }

        public override bool CheckFragileCargo(GameObject obj)
        {
            if(obj == null)
            {
                return false;
            }
            m_objCenter = obj.transform.position;
            m_objCenter.y = 0;

            m_centerPos = new Vector3(m_centerPos.x, 0, m_centerPos.z);

            m_axisX = ((m_vGrp[1] + m_vGrp[2]) / 2 - (m_centerPos)).normalized;
            m_axisY = Vector3.up;
            m_axisZ = ((m_vGrp[2] + m_vGrp[3]) / 2 - (m_centerPos)).normalized;

            m_row1 = new Vector4(m_axisX.x
                , m_axisY.x
                , m_axisZ.x
                , m_centerPos.x);
            m_row2 = new Vector4(m_axisX.y
                , m_axisY.y
                , m_axisZ.y
                , m_centerPos.y);
            m_row3 = new Vector4(m_axisX.z
                , m_axisY.z
                , m_axisZ.z
                , m_centerPos.z);

            Matrix4x4 matRotation = Matrix4x4.zero;
            matRotation.SetRow(0, m_row1);
            matRotation.SetRow(1, m_row2);
            matRotation.SetRow(2, m_row3);
            matRotation.m33 = 1;

            m_objCenter = matRotation.inverse * new Vector4(m_objCenter.x, m_objCenter.y, m_objCenter.z, 1);

            // With no radius allowance the half-extents are the rectangle's own: m_fInRadius 2 and
            // m_fOutRadius 6 accept |x| < 1 and |z| < 3.
            m_rectW = 0.5f * m_fInRadius;
            m_rectH = 0.5f * m_fOutRadius;

            if (Math.Abs(m_objCenter.x) < m_rectW
                && Math.Abs(m_objCenter.z) < m_rectH)
            {
                return true;
            }

            return false;
        }
    }
}

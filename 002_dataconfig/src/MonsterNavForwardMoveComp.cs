/*
 * Moves a monster along a waypoint list each frame, as its base component does, but turns the
 * model gradually instead of facing the next node at once. UpdatePos repeats the base stepping in
 * the same order: lerp mode first, then the move-state checks, then the step, the node advance,
 * the nav-mesh correction and the arrival stop. After the position is resolved, LerpDir turns the
 * transform toward the real movement direction at a capped angular rate.
 */
using System;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.Events;
using cs;
using NS_Actor;

public class MonsterNavForwardMoveComp : MonsterNavMoveComp
{
    /// <summary>
    /// Normalized direction of this frame's real displacement, taken after the nav-mesh correction;
    /// LerpDir turns toward it.
    /// </summary>
    private Vector3 _targetDir;
    /// <summary>
    /// Turn rate in degrees per second, because LerpDir compares it with Vector3.Angle, which
    /// returns degrees.
    /// </summary>
    private float _angleSpeed = 360f;
    public MonsterNavForwardMoveComp()
    {
        m_type = ComponentType.COMP_MONSTER_PATH_FORWARDMOVE;
    }
    
   
    public override void UpdatePos()
    {
        if (m_lerpBegin > 0)
        {
            UpdateStop2Pos();
            return;
        }

        if (!m_actor.actorStateCtrl.IsPassiveMoveState() && !m_actor.IsCanMove())
        {
            m_bNeedChange = true;
            return;
        }

        if (!m_actor.actorStateCtrl.IsPassiveMoveState() && !m_actor.IsInMove())
        {
            m_bNeedChange = true;
        }

        if (m_currNodeIdx < m_path.Count)
        {
            if (m_bNeedChange)
            {
                m_bNeedChange = false;
                if (mIsRun)
                {
                    m_actor.Run();
                }
                else
                {
                    m_actor.Walk();
                }
            }

            lastNode = m_currNodeIdx;
            float speed = Speed;

            if (m_bExtraAcc)
            {
                float deltaSpeed = 0.3f * m_actor.CurSpeed - 20 * (Time.time - m_accBegin);
                if (deltaSpeed < 0)
                {
                    deltaSpeed = 0;
                }

                speed += deltaSpeed;
            }

            m_dir = m_path[m_currNodeIdx] - m_actor.GetPosition();
            m_dir.Normalize();

            m_detlaPos = speed * Time.deltaTime * m_dir;

            m_curPos = m_actor.GetPosition();
            float sqralDist = UtilTool.GetSqrDistNoYAxis(m_detlaPos, Vector3.zero);
            float diffSqrDiet = UtilTool.GetSqrDistNoYAxis(m_curPos, m_path[m_currNodeIdx]);
            if (sqralDist < diffSqrDiet)
            {
                m_curPos += m_detlaPos;
            }
            else
            {
                m_curPos = m_path[m_currNodeIdx];
            }

            CheckNxtNode();

            Utility_GameObject.IsAboveNavMesh(m_curPos, ref m_curPos);

            // Facing follows the real displacement, not the raw waypoint direction, and stays
            // unchanged when the move is 0.01 or less, so an actor that barely moved keeps its
            // facing.
            m_dir = m_curPos - m_actor.GetPosition();
            _targetDir = m_dir.normalized;
            if (m_dir.magnitude > 0.01f)
            {
                LerpDir(Time.deltaTime);
            }
            m_actor.SetPosition(m_curPos);
            if (CheckArriveDst())
            {
                Stop();
            }
        }
    }

    void LerpDir(float deltaTime)
    {
        // Worked example: at 360 degrees per second and a 0.02 s frame the budget is 7.2 degrees.
        // A 5 degree gap snaps to the target, while a 90 degree gap lerps 7.2/90 = 0.08 of the
        // way.
        float deltaAngle = _angleSpeed * deltaTime; 
        Vector3 curDir = m_actor.transForm.forward;
        float curAngle = Vector3.Angle(curDir, _targetDir);
        if (curAngle <= deltaAngle)
        {
            m_actor.transForm.forward = _targetDir;
            return;
        }
        m_actor.transForm.forward = Vector3.Lerp(curDir, _targetDir, deltaAngle/curAngle);
    }
}

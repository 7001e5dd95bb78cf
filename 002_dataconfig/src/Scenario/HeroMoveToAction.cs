/*
 * Walks the owner actor along a navmesh path to TargetPos. Start computes the path once from the
 * actor's position and resets the corner index. Each Update then turns the actor toward the
 * current corner and moves it one frame's step at CurSpeed. The step finishes after the last
 * corner, when the path has no corners, or when a hero can no longer move.
 */
using System;


using LuaInterface;

namespace Scenario
{
    public class HeroMoveToAction : BaseAction
    {

        public UnityEngine.Vector3 TargetPos;
        private UnityEngine.Vector3 m_curPos;
        private UnityEngine.Vector3 m_dir;
        private UnityEngine.AI.NavMeshPath m_navMeshPath = new UnityEngine.AI.NavMeshPath();
        private int m_index;
        /// <summary>
        /// When false, Start calls Finish right after computing the path instead of waiting for the
        /// walk to end.
        /// </summary>
        public bool IsBlock = true;

        public override void Start()
        {
            base.Start();
            if (OwnerActor != null)
            {
                UnityEngine.AI.NavMesh.CalculatePath(OwnerActor.GetPosition(), TargetPos, UnityEngine.AI.NavMesh.AllAreas, m_navMeshPath);
                if (!IsBlock)
                {
                    Finish();
                }
            }
            // This also covers a null OwnerActor: CalculatePath is never called, and the new path
            // object has no corners.
            if (m_navMeshPath.corners.Length == 0)
            {
                Finish();
            }
            m_index = 0;
        }

        public override void Update(float timeNow)
        {
            base.Update(timeNow);
            if (ActionType == enumAction.Finish || OwnerActor == null || OwnerActor.transForm == null )
            {
                return;
            }
            if (!OwnerActor.IsCanMove() && OwnerActor.IsHero)
            {
                Finish();
                return;
            }
            if (m_index < m_navMeshPath.corners.Length)
            {
                m_curPos = OwnerActor.GetPosition();
                m_dir = m_navMeshPath.corners[m_index] - OwnerActor.GetPosition();
                // Flattening the heading keeps steering and movement horizontal; height is applied
                // by AdjustPosition further down.
                m_dir.y = 0.0f;
                m_dir.Normalize();
                OwnerActor.SetDir(m_dir, true);
                UnityEngine.Vector3 offset = OwnerActor.CurSpeed * UnityEngine.Time.deltaTime * m_dir;
                float dist = UtilTool.GetSqrDistNoYAxis(OwnerActor.GetPosition(), m_navMeshPath.corners[m_index]);
                // Both sides are squared: speed 5 at deltaTime 0.02 gives a step of 0.1, squared
                // 0.01, so a corner nearer than that is landed on exactly instead of overshot.
                if (offset.sqrMagnitude > dist)
                {
                    m_curPos = m_navMeshPath.corners[m_index];
                } 
                else
                {
                    m_curPos = OwnerActor.GetPosition() + offset;
                }

                // The 0.01 limit is squared, so a corner counts as reached within 0.1 units
                // horizontally, and the next frame aims at the following corner.
                if (UtilTool.GetSqrDistNoYAxis(m_curPos, m_navMeshPath.corners[m_index]) < 0.01f)
                {
                    m_index++;
                }
                m_curPos = Utility_GameObject.AdjustPosition(m_curPos, 10f);
                OwnerActor.SetPosition(m_curPos);
            }
            else
            {
                Finish();
            }
        }


        public override void Debug()
        {
            base.Debug();
            if (DebugFalg && !BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                LuaInterface.Debugger.Log("pos:" + this.TargetPos.ToString());
            }
        }


    }
}

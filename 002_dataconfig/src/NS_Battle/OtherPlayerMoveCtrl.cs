/*
 * Moves an actor each step by speed × delta along a stored direction and tracks when movement
 * starts and stops. When animation is enabled and skill priority allows, it casts the actor's move
 * or stop-move skill on those transitions. Movement is suspended while the actor's MOCTrigger is
 * enabled. Init must set the owner first.
 */
using NS_Actor;
using UnityEngine;

namespace NS_Battle
{
    public class OtherPlayerMoveCtrl : MonoBehaviour
    {
        Vector3 m_vec3Dir = Vector3.zero;
        private float m_moveSpeed = 5f;

        IActor m_actorOwner = null;
        private MOCTrigger m_moc = null;
        private MOCTrigger mocTrigger

        {
            get {
                // Uses Unity's object truth test, so a destroyed trigger is fetched again from the
                // owner.
                if (!m_moc)
                {
                    m_moc = m_actorOwner.mocTrigger;
                }

                return m_moc;
            }
        }

        private Camera m_camera = null;
        Camera GetCamera 
        {
            get 
            {
                if (m_camera == null)
                {
                    m_camera = ThirdPersonCameraHall.mainCamera;

                }
                return m_camera;
            }
        }


        public Vector3 moveDir
        {
            get { return m_vec3Dir; }
            // Setting the direction also turns the actor to face it.
            set
            {
                m_vec3Dir = value;
                m_actorOwner.SetDir(m_vec3Dir, true);

            }
        }

        /// <summary>
        /// Reads the actor's CurSpeed when there is an owner. The setter keeps a local copy and
        /// pushes the value to the actor.
        /// </summary>
        public float moveSpeed
        {
            get
            {
                if (m_actorOwner != null)
                {
                    return m_actorOwner.CurSpeed;
                }
                return m_moveSpeed;
            }
            set { 
                m_moveSpeed = value;
                if (m_actorOwner != null)
                {
                    m_actorOwner.CurSpeed = m_moveSpeed;
                }
            }
        }
        
        bool m_bIsMoving = false;
        bool m_bEnableAnimation = false;
        public bool IsMoving { get { return m_bIsMoving; } }
        public bool EnableAnimation { get { return m_bEnableAnimation; } set { m_bEnableAnimation = value; } }

        public void Init(NS_Actor.IActor owner)
        {
            m_actorOwner = owner;
            if (mocTrigger != null)
            {
                mocTrigger.Init();
            }
        }

        /// <summary>
        /// Acts only on the change from stopped to moving, so the move skill is cast once per
        /// start.
        /// </summary>
        void Move()
        {
            if (m_bIsMoving == false && m_actorOwner != null)
            {
                if(m_bEnableAnimation && m_actorOwner.skillCtrl != null && m_actorOwner.skillCtrl.IsCanCastByPriority(m_actorOwner.GetMoveSkill())) {
                    m_actorOwner.skillCtrl.CastSkill(m_actorOwner.GetMoveSkill().GetID(), true, null);
                }
                m_bIsMoving = true;
            }
        }

        void Stop()
        {
            if( m_bIsMoving == true && m_actorOwner != null)
            {
                if(m_bEnableAnimation && m_actorOwner.skillCtrl != null && m_actorOwner.skillCtrl.IsCanCastByPriority(m_actorOwner.GetStopMoveSkill())) {
                    m_actorOwner.skillCtrl.CastSkill(m_actorOwner.GetStopMoveSkill().GetID(), true, null);
                }
                m_bIsMoving = false;
            }
        }

        /// <summary>
        /// With speed 5, delta 0.02 and direction (1,0,0), the actor moves by (0.1,0,0). A zero
        /// direction or speed calls Stop and leaves the offset at zero. An enabled MOCTrigger
        /// clears the moving flag without casting the stop skill.
        /// </summary>
        void ProcessMove(float detla)
        {
            if (mocTrigger != null && mocTrigger.enabled)
            {
                m_bIsMoving = false;
                return;
            }

            Vector3 vtmp = Vector3.zero;

            if ( IsEmptyPosOrDir(this.moveDir) || CommHelper.IsFloatZero(this.moveSpeed))
            {
                Stop();
            }
            else
            {
                vtmp = this.moveSpeed * detla * this.moveDir;
                Move();
            }

            if (IsEmptyPosOrDir(vtmp) == false)
            {
                m_actorOwner.AddDetlaPostion(vtmp, false);
            }
        }

        /// <summary>
        /// Treats a vector as empty only when all three components pass CommHelper.IsFloatZero.
        /// </summary>
        bool IsEmptyPosOrDir(Vector3 v)
        {
            return CommHelper.IsFloatZero(v.x) && CommHelper.IsFloatZero(v.y) && CommHelper.IsFloatZero(v.z);
        }
    }
}

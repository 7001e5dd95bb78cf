/*
 * Passes an animated model's root motion to the actor that owns it, and plays footstep sounds and
 * foot effects for that actor. Start calls Reset, which finds the owner through the
 * ActorObjectData on attachActorObjectGo, and then stores the foot and hand bones by name.
 * OnAnimatorMove adds gravity to each animator delta and pushes it to the owner, unless the
 * owner's state control blocks movement. TakeFootstep picks a stored bone. PlayFootstepSound then
 * casts a ray to find the ground material and chooses a clip from the actor kind and the current
 * scene.
 */
using UnityEngine;
using NS_SkillSys;

namespace NS_Actor
{
    public class AmoralCore : MonoBehaviour {
        /// <summary>
        /// Compared with SceneMgr.Instance.SceneId. In this scene the swim clip replaces footsteps,
        /// and the actor data is read one parent level higher.
        /// </summary>
        private const uint SWIM_SCENE_ID = 222101;

        private Animator m_animator;
        /// <summary>
        /// Units per second. It is scaled by Time.deltaTime and taken off the vertical part of each
        /// root-motion delta.
        /// </summary>
        private float m_fGravity = 9.8f;
        public GameObject attachActorObjectGo;
        public MOCTrigger m_moc;
        private SkillInputCtrl m_skillInputCtrl;
        private IActor m_owner;

        Transform foot_L;
        Transform foot_R;
        Transform hand_L;
        Transform hand_R;
        Vector3 direction = Vector3.down;
        /// <summary>
        /// The ray starts 0.1 units above the bone and points down, so a bone resting slightly
        /// below the ground surface still hits it.
        /// </summary>
        Vector3 checkOffset = Vector3.up * 0.1f;
        RaycastHit hit;
        void Start() 
        {
            Reset();

            if (m_owner != null)            
                LuaNotifier.Instance.dispatchCmd("MSG_MONSTER_HUB_POS_REFRESH", m_owner);

            // The search includes this object and every child. Names must match exactly. If two
            // children share a name, the last one found is kept. A bone that is not found stays
            // null, and PlayFootstepSound then returns at once for that side.
            Transform[] arr = transform.GetComponentsInChildren<Transform>();
            foreach (var go in arr)
            {
                if(go.name == "Bip001 L Foot")
                {
                    foot_L = go;
                }
                if (go.name == "Bip001 R Foot")
                {
                    foot_R = go;
                }
                if (go.name == "Bip001 L Hand")
                {
                    hand_L = go;
                }
                if (go.name == "Bip001 R Hand")
                {
                    hand_R = go;
                }
            }
        }

        void OnAnimatorMove()
		{
			// Frames with a zero delta are skipped, so gravity is only added while the animation
			// is moving the model. For example, a delta of (0, 0, 0.05) at deltaTime 0.02 becomes
			// (0, -0.196, 0.05).
			if ( m_animator && m_owner != null && m_animator.deltaPosition != Vector3.zero )
			{
                Vector3 v = m_animator.deltaPosition;
                v.y -= m_fGravity * Time.deltaTime;
                if (m_owner != null)
                {
                    if(m_owner.actorStateCtrl != null)
                    {
                         // When the owner's state control says this component may not move, the
                         // whole delta is dropped for this frame, and the gravity part is dropped
                         // with it.
                         if(!m_owner.actorStateCtrl.IsAmoralCoreCanMove())
                        {
                            return ;
                        }
                        else if(m_owner.actorStateCtrl.IsBitMaskState(EnumActorState.ePvpNotMove) && !m_owner.skillCtrl.CurCommonSkill.IsActionCanMove() )
                        {
                            return ;
                        }
                    }
                    
                }
				// The delta is not applied to this transform here. It is handed to the owner,
				// which does the moving.
				m_owner.AddDetlaPostion(v);
			}
		}

        void OnNormalAttack(int index) {
        }

        public void Reset()
        {
            // The owner is cleared first. If the attached object has no ActorObjectData or no
            // actor, root motion and foot effects stay inactive until Reset is called again.
            m_owner = null;
            if (attachActorObjectGo != null)
            {
                var actorObjectData = attachActorObjectGo.GetComponent<ActorObjectData>();
                if (actorObjectData != null && actorObjectData.Actor != null)
                {
                    // The cast gives null when the actor's skill control is not a SkillInputCtrl.
                    m_skillInputCtrl = actorObjectData.Actor.skillCtrl as SkillInputCtrl;
                    m_owner = actorObjectData.Actor;
                    m_animator = m_owner.GetAnimator;
                }

            }
            // A MOCTrigger already set on the component is kept. The owner's trigger only fills an
            // empty slot.
            if (m_moc == null && m_owner != null)
                m_moc = m_owner.mocTrigger;

            
        }

        void PlayFootstepSound(Transform footTrans)
        {
            if (footTrans == null)
                return;

            // The mask holds only the WalkMesh_land layer, so the ray ignores every other
            // collider.
            LayerMask mask = 1 << LayerMask.NameToLayer("WalkMesh_land");
            if (Physics.Raycast(footTrans.position + checkOffset, direction, out hit, Mathf.Infinity, mask))
            {
                SoundMaterial material = hit.collider.gameObject.GetComponent<SoundMaterial>();
                if (material != null)
                {
                    // The foot object is passed to the surface's sound material before any clip
                    // plays, so the material can affect the sound that follows.
                    material.material.SetValue(footTrans.gameObject);
                }
            }

            string soundName = "";
            GameObject soundTarget = footTrans.gameObject;
            // The actor data is read from the parent transform and not from attachActorObjectGo.
            ActorObjectData actorObjectData = transform.parent.GetComponent<ActorObjectData>();
            if (SceneMgr.Instance.SceneId == SWIM_SCENE_ID)
            {
                actorObjectData = transform.parent.parent.GetComponent<ActorObjectData>();
            }
            // If there is no actor data or no main camera, soundName stays empty and nothing
            // plays.
            if (actorObjectData != null && Camera.main != null)
            {
                if (actorObjectData.Actor.IsRider)
                {
                    NS_Player.Rider rider = actorObjectData.Actor as NS_Player.Rider;
                    // For a rider that belongs to the hero, the sound is attached to the main
                    // camera instead of the foot. Every rider uses the run sound from its own
                    // rider data.
                    if (rider.IsBelongHero)
                    {
                        soundTarget = Camera.main.gameObject;
                    }
                    soundName = (rider.GetRiderData() as NS_Player.RiderData).GetRunSound();
                }
                else if (actorObjectData.Actor.IsPlayer)
                {
                    if (actorObjectData.Actor.IsHero)
                    {
                        soundTarget = Camera.main.gameObject;
                    }
                    if (SceneMgr.Instance.SceneId == SWIM_SCENE_ID)
                    {
                        soundName = "b2_hd__swim";
                    }
                    else
                    {
                        // The integer at index 27 of the player data chooses one of three clips.
                        // Values 0, 1 and 2 each map to a clip, and any other value leaves
                        // soundName empty, so no sound plays.
                        switch ((actorObjectData.Actor.GetActorData() as NS_Player.PlayerData).GetIntValue(27))
                        {
                            case 0:
                                soundName = "b2_footsteps__female";
                                break;
                            case 1:
                                soundName = "b2_footsteps__male";
                                break;
                            case 2:
                                soundName = "b2_footsteps__loli";
                                break;
                        }
                    }
                }
            }
            if (!string.IsNullOrEmpty(soundName))
            {
                AudioSysNew.Instance.Play3DSound(soundName, soundTarget);
            }
        }

        public enum FootSide
        {
            left,
            right,
            leftHand,
            rightHand
        }

        /// <summary>
        /// Each FootSide value maps to one stored bone. The hand values take the same sound path as
        /// the feet.
        /// </summary>
        public void TakeFootstep(FootSide side)
        {
            if (side == FootSide.left)
            {
                PlayFootstepSound(foot_L);
            }
            else if (side == FootSide.right)
            {
                PlayFootstepSound(foot_R);
            }
            else if (side == FootSide.leftHand)
            {
                PlayFootstepSound(hand_L);
            }
            else if (side == FootSide.rightHand)
            {
                PlayFootstepSound(hand_R);
            }
        }

        public void PlayLeftEffect(int parm)
        {
            // This does nothing until Reset has found an owner that has a foot effect control.
            if (m_owner != null && m_owner.footEffectCtrl != null) m_owner.footEffectCtrl.PlayLeftEffect(parm);
        }
        public void PlayRightEffect(int parm)
        {
            if (m_owner != null && m_owner.footEffectCtrl != null) m_owner.footEffectCtrl.PlayRightEffect(parm);
        }
    }
}

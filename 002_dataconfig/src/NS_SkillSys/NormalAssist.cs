/*
 * Holds an attack input value that falls back to 0 after a delay and writes it into the animator's
 * AtkType integer. Setting InputFire to 10 or 1 restarts the delay countdown. InputProcess, called
 * once per frame, counts the delay down by Time.deltaTime, clears the input once the delay has run
 * out, and then writes the value to the runtime controller wrapper if there is one, or to the
 * Animator otherwise.
 */
using LuaInterface;
using NS_Actor;
using NS_Battle;
using UnityEngine;
namespace NS_SkillSys
{
    public class NormalAssist
    {
        private int m_nInputFire;

        public bool NeedUpdate { get; set; }

        public int InputFire
        {
            get { return m_nInputFire; }
            set
            {
                // Any other value is stored without restarting the countdown, so if the countdown
                // is already at or below zero the next InputProcess clears it.
                if (value == 10)
                {
                    m_fCurDelayInputFire = m_fDelayInputFire;
                    m_nInputFire = value;
                }
                else if (value == 1)
                {
                    m_fCurDelayInputFire = m_fDelayInputFire;
                    m_nInputFire = value;
                }
                else
                {
                    m_nInputFire = value;
                }
            }
        }

        public float m_fDelayInputFire = 0.75f;
        public float m_fCurDelayInputFire = 0.0f;


        public Animator m_animator;
        public AnimatorRuntimeController m_animatorRuntimeController;

        public NormalAssist()
        {
            NeedUpdate = true;
        }

        public void Init(IActor owner)
        {
            if (owner == null)
            {
                return;
            }

            m_animator = owner.GetAnimator;
            m_animatorRuntimeController = owner.RuntimeAnimator;
        }

        public void InputProcess()
        {

            if (m_fCurDelayInputFire > 0)
                m_fCurDelayInputFire -= Time.deltaTime;
            // Writes the field directly so the setter's countdown reset is skipped.
            if(InputFire != 0 && m_fCurDelayInputFire <= 0)
            {
                m_nInputFire = 0;
            }

            if (m_animator != null)
            {

                if (NeedUpdate && null != m_animator.runtimeAnimatorController)
                {
                    if (m_animatorRuntimeController != null)
                    {
                        m_animatorRuntimeController.SetInteger("AtkType", InputFire);
                    }
                    else
                    {
                        m_animator.SetInteger("AtkType", InputFire);
                    }
                }
            }
        }

        public void Reset()
        {
            m_fCurDelayInputFire = 0f;
            m_nInputFire = 0;
        }

        /// <summary>
        /// NeedUpdate takes bForbid as given: true keeps AtkType being written, false stops it.
        /// </summary>
        public void ForbinState(bool bForbid)
        {
            NeedUpdate = bForbid;
        }
    }
}

/*
 * Scenario action that attaches a named effect to one bone of its owner actor for a set time, and
 * finishes within the same Start call.
 */
using NS_Actor;
using UnityEngine;

namespace Scenario
{
    public class ActorEffectAction : BaseAction
    {
        private string m_effectName;
        private float m_lastTime;
        private EnumBone m_bonePoint;

        public void SetParams(string name, float lasttime, EnumBone bonePoint)
        {
            m_effectName = name;
            m_lastTime = lasttime;
            m_bonePoint = bonePoint;
        }

        /// <summary>
        /// The int is cast to EnumBone without a range check, so a value with no defined member
        /// still passes through.
        /// </summary>
        public void SetParams(string name, float lasttime, int bonePoint)
        {
            SetParams(name, lasttime, (EnumBone)bonePoint);

        }

        public override void Start()
        {
            base.Start();

            // Without an actor or an effect controller the effect is skipped, but Finish still
            // runs.
            if (OwnerActor != null && OwnerActor.actorEffectCtrl != null)
            {
                OwnerActor.actorEffectCtrl.AddEffect2Actor(0, m_lastTime, 0, m_effectName,
                    m_bonePoint);
            }

            Finish();
        }
    }
}

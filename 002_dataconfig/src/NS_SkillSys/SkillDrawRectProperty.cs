/*
 * Draws a rectangle in front of the owner for the property's active span and advances its fill
 * ratio over that time. It always starts and updates when the passed horizontal squared distance
 * is small, and otherwise leaves the choice to the base class.
 */
using Framework;
using UnityEngine;
using System.Xml.Serialization;
using NS_Actor;
using NS_Battle;
using NS_Monster;
using Utility;

namespace NS_SkillSys
{
    public class SkillDrawRectProperty : SkillDrawProperty
    {
        private float m_fPulseTime;

        protected override void Init()
        {
            base.Init();
            if (null != ActorOwner)
            {
                // The pulse length is the property's active span; when it is zero or less, the
                // ratio is never updated.
                m_fPulseTime = m_fFinishTime - m_fStartTime;
                // Both extents are lengthened by the owner's radius plus 0.5, so an owner radius
                // of 0.5 adds 1.0 to each.
                float fBackAppendRadius = ActorOwner.GetActorData().Radius + 0.5f;
                m_DrawObjectHashCode = DrawHelp.Instance.DrawRectGameObject(ActorOwner.transForm.forward, ActorOwner.transForm.right, m_fOutRadius+ fBackAppendRadius, m_fInRadius+ fBackAppendRadius ,m_centerPos, m_color);
                if (null != ActorOwner.actorEffectCtrl)
                {
                    // The drawing is hidden if the owner's effects are paused, and m_IsDisable
                    // records that.
                    DrawHelp.Instance.SetActive(m_DrawObjectHashCode, !ActorOwner.actorEffectCtrl.IsPause);
                    m_IsDisable = ActorOwner.actorEffectCtrl.IsPause;
                }
            }
        }

        public override bool Update_impl(float timeNow)
        {
            base.Update_impl(timeNow);
            if (m_fPulseTime > 0)
            {
                // Fraction of the span passed so far; it is not clamped here.
                float process = (timeNow - m_fStartTime) / m_fPulseTime;
                DrawHelp.Instance.SetDrawObjectRatio(m_DrawObjectHashCode, mMaterialEffectName, process);
            }
            return true;
        }

        public override bool IsNeedStart(float sqrDistNoY)
        {
            // Within 30 units horizontally (squared 900), the property always starts.
            if (sqrDistNoY < 30 * 30)
            {
                return true;
            }
            return base.IsNeedStart(sqrDistNoY);
        }

        public override bool IsNeedUpdate(float sqrDistNoY)
        {
            if (sqrDistNoY < s_commonFarDis)
            {
                return true;
            }
            return base.IsNeedUpdate(sqrDistNoY);
        }
    }
}

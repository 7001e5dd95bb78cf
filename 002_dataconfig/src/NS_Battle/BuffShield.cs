/*
 * Reduces hurt that comes from a configured side of the owner. While registered with
 * DamageCorrectCtrl, DamageCorrect classifies the attack origin into a direction relative to the
 * owner's facing and scales damage when it matches.
 */
using Framework;
using AttributeCalcSys;
using NS_Actor;
using NS_SkillSys;
using UnityEngine;

namespace NS_Battle
{
    public class BuffShield : BuffSkillProperty
    {
        /// <summary>
        /// 盾伤害比例
        /// </summary>
        float m_reduceVal;

        int targetDir = 1;

        protected override void Init()
        {
            base.Init();

            if (ActorOwner != null && ActorOwner.DamageCorrectCtrl != null)
            {
                ActorOwner.DamageCorrectCtrl.AddShieldBuff(this);
                targetDir = BuffCfg.paramList[0].value;
                // Parameter 0 is a direction value from the enum; parameter 1 is the reduction,
                // scaled by CoefRate.
                m_reduceVal = BuffCfg.paramList[1].value * AttributeComponet.CoefRate;
            }
        }

        public override void NeedExcuteIfQuit()
        {
            base.NeedExcuteIfQuit();

            if (ActorOwner != null && ActorOwner.DamageCorrectCtrl != null)
                ActorOwner.DamageCorrectCtrl.RemoveShieldBuff(this);
        }

        public void DamageCorrect(IActor caster, Vector3 attackBeginPos, ref double damageValue)
        {
            direction dir = CalcDirection(attackBeginPos);
            // Both tests must pass, so only a configured forward (1) shield ever reduces; other
            // directions only log.
            if (dir == (direction)targetDir && dir == direction.forward)
                damageValue *= (1 - m_reduceVal);

            //******log******
            AttributeCalcSys.DebugCalcCompoent.ShieldLog((int)dir, targetDir, m_reduceVal, damageValue);
        }

        public enum direction
        {
            none = 0,
            forward = 1,
            behind,
            left,
            right,
        }

        public direction CalcDirection(Vector3 attackBeginPos)
        {
            // A zero origin counts as invalid: it logs an error and yields none, so no reduction
            // applies.
            if (attackBeginPos == Vector3.zero)
            {
                Debug.LogError("BUFF伤害修正中攻击方初始坐标有误，请检查！");
                return direction.none;
            }

            Vector3 _dirVector = attackBeginPos - ActorOwner.GetPosition();
            float angle = MathCalc.CalcHorAngleByTwoVector(ActorOwner.GetDir(), _dirVector);
            // Buckets by horizontal angle from facing: (-45, 45] forward, (45, 135] right, above
            // 135 or at most -135 behind, else left; e.g. 90 is right and -90 left.
            if (-45 < angle && angle <= 45)
            {
                return direction.forward;
            }
            else if (45 < angle && angle <= 135)
            {
                return direction.right;
            }
            else if (135 < angle || angle <= -135)
            {
                return direction.behind;
            }
            else
            {
                return direction.left;
            }
        }
    }
}

/*
 * Applies a move-speed-up percentage, read from global config, to this actor through its attribute
 * calculator on each update, or clears it to 0 when isSetOrign is set. The task always succeeds.
 */
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("Shenshou")]
    [TaskDescription("AISetShenShouSpeed")]
    public class AISetShenShouSpeed : AIActionBase
    {
        uint speedUp = 100;
        public cs.EnmGlobalParam globalParam = cs.EnmGlobalParam.GLOBAL_SHENSHOU_PVP_SPEED_UP;
        float originSpeed;
        float changeSpeed;

        public bool isSetOrign = false;
        NS_Actor.ActorData actorData;


        public override void OnAwake()
        {
            base.OnAwake();

            var data = Framework.GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig((uint)globalParam);
            speedUp = data.GlobalValue;
            originSpeed = m_self.CurSpeed;
            // speedUp is unsigned, so speedUp / 100 is integer division: a config value of 150
            // gives a factor of 1.
            changeSpeed = m_self.CurSpeed * (speedUp / 100);

            actorData = m_self.GetActorData();
        }

        public override TaskStatus OnUpdate()
        {
            SetSpeed();
            var speed = m_self.CurSpeed;

            return TaskStatus.Success;
        }

        private void SetSpeed()
        {
            if (isSetOrign)
            {
                // Skipped silently when the actor has no attribute calculator.
                if (null != m_self.AttributeCalcCtrl)
                {
                    m_self.AttributeCalcCtrl.SetShenShouVal((uint)cs.ENMATTRIBUTE.ATTR_MOVE_SPEED_UP_PER, 0f);
                }
            }
            else
            {
                if (null != m_self.AttributeCalcCtrl)
                {
                    // The config value is multiplied by 100 before being set, so 20 is written as
                    // 2000.
                    m_self.AttributeCalcCtrl.SetShenShouVal((uint)cs.ENMATTRIBUTE.ATTR_MOVE_SPEED_UP_PER, speedUp * 100);
                }
            }
        }
    }
}

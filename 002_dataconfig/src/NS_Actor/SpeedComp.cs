/*
 * Exposes an actor's run and walk speed. The base values live in the actor's ActorData and are
 * read and written through two properties. When an attribute calculator is present, the getters
 * scale them by speed-percentage attributes through AttrMath.CalcSpeedVal. Initialize registers
 * the component as the actor's speedCtrl, and Uninitialize clears that link. The methods are
 * virtual so subclasses can change how speed is derived.
 */
using AttributeCalcSys;
using Framework;
using UnityEngine;

/// <summary>
/// 移动速度组件. 直接读取ActorData中的速度并对外提供访问接口.
/// 注意:更新移动"速度"时需要:
///     1. 设置移动组件速度
///     2. 重置寻路.
/// </summary>
namespace NS_Actor
{
    public class SpeedComp : BaseComponent
    {
        public bool IsSingleSys = false; //是否为单机玩法
        /// <summary>
        /// There is no local copy: every get and set goes straight to ActorData.runSpeed, so
        /// changes made there elsewhere show up here at once.
        /// </summary>
        protected float m_clientOrigSpeed
        {
            set { this.GetActor().GetActorData().runSpeed = value; }
            get { return this.GetActor().GetActorData().runSpeed; }
        }
        protected float m_clientOrigWalkSpeed
        {
            set { this.GetActor().GetActorData().walkSpeed = value; }
            get { return this.GetActor().GetActorData().walkSpeed; }
        }
        public SpeedComp()
        {
            m_type = ComponentType.COMP_SPEED_CTRL;
        }
        public override void Initialize(IActor actor)
        {
            base.Initialize(actor);
            actor.speedCtrl = this;
        }

        public override void Uninitialize()
        {
            if (m_actor != null)
            {
                m_actor.speedCtrl = null;
            }
            base.Uninitialize();
        }

        public virtual float GetSpeed()
        {
            float moveSpeed = 0.0f;
            moveSpeed = m_clientOrigSpeed;

            if (GetActor() != null && GetActor().AttributeCalcCtrl != null)
            {
                // Run speed skips the percentage calculation while the level system is inactive
                // and returns the raw base speed.
                if (!GameKernel.GetLevelSys().IsActive())
                {
                    return moveSpeed;
                }
                return (float)AttrMath.CalcSpeedVal(moveSpeed, (uint)UnitProp.SPEED_PCT, (uint)UnitProp.RIDE_SPEED_PCT, GetActor().AttributeCalcCtrl);
            }
            return moveSpeed;
        }
        public virtual void SetSpeed(float val)
        {
            this.m_clientOrigSpeed = val;
        }
        public virtual float GetWalkSpeed()
        {
            float walkSpeed = 0.0f;
            // While riding, walk speed comes from the mount's data; otherwise it is this actor's
            // own base. Unlike GetSpeed, the attribute calculation applies regardless of level
            // state.
            if (GetActor().rideActor != null)
            {
                walkSpeed = GetActor().rideActor.GetActorData().walkSpeed;
            }
            else
            {
                walkSpeed = m_clientOrigWalkSpeed;
            }
            if (GetActor() != null && GetActor().AttributeCalcCtrl != null)
            {
                return (float)AttrMath.CalcSpeedVal(walkSpeed, (uint)UnitProp.SPEED_PCT, (uint)UnitProp.RIDE_SPEED_PCT, GetActor().AttributeCalcCtrl);
            }
            return walkSpeed;
        }
        public virtual void SetWalkSpeed(float val)
        {
            this.m_clientOrigWalkSpeed = val;
        }
    }
}

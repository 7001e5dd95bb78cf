/*
 * Launches the owner into the air for the buff's duration: it rises to a configured height, hangs
 * at the top spinning, falls back to the start height, then sits still until the buff ends. Init
 * reads the timings from the config, records the start and target positions and the current
 * rotation, precomputes when falling and staying begin, and sets the eBlowingFly state. Each tick,
 * Update_impl picks the phase from the time since BuffStartTime, then moves and rotates the owner.
 * Quit clears the state.
 */
using UnityEngine;
using NS_SkillSys;

namespace NS_Battle
{
	/// <summary>
	/// 飞天的Buff
	/// </summary>
	public class BuffBlowingFly : BuffSkillProperty
	{
        private float m_fLastTime;          // 效果持续时间
        private float m_fRiseTime;          // 上升时间
        private float m_fFallTime;          // 下降时间
        private float m_fStayTime;          // 停留时间
        private float m_fHeight;            // 上升高度
        private float m_fRotateSpeedY;      // 自转速度
        private const float m_fGravity = 9.8f;       // 重力加速度
        private Vector3 m_curAngles;        // 当前旋转角度
        private Vector3 m_startPos;         // 起始位置
        private Vector3 m_targetPos;        // 目标位置
        private Vector3 m_lerpPos;          // 插值位置
        private float m_fLerpTime;          // 插值时间
        private float m_fStartFallTime;     // 开始回落的时间点
        private float m_fStartStayTime;     // 开始停留的时间点
        private float m_fRotateAcceleration;  // 旋转加速度

        protected override void InitBuffAttr()
        {
            // 效果持续时间
            m_fLastTime = BuffCfg.nLastTime * 0.001f;

            // Needs at least five params: rise, fall and stay times in milliseconds, height in
            // hundredths (250 gives 2.5 units), and spin speed in degrees per second. With fewer
            // params, these fields keep their previous values.
            if (BuffCfg.paramList.Count >= 5)
            {
                m_fRiseTime = BuffCfg.paramList[0].value * 0.001f;
                m_fFallTime = BuffCfg.paramList[1].value * 0.001f;
                m_fStayTime = BuffCfg.paramList[2].value * 0.001f;
                m_fHeight = BuffCfg.paramList[3].value * 0.01f;
                m_fRotateSpeedY = BuffCfg.paramList[4].value;
            }
        }

        // 飞天Buff 装配初始化
        protected override void Init()
        {
            base.Init();

            if (ActorOwner == null)
                return;

            // 初始化Buff属性
            InitBuffAttr();

            ActorOwner.SetPosition(Utility_GameObject.AdjustPosition(ActorOwner.GetPosition(), 100));

            m_startPos = ActorOwner.GetPosition();
            m_targetPos = new Vector3(m_startPos.x, m_startPos.y + m_fHeight, m_startPos.z);

            m_curAngles = ActorOwner.transForm.localEulerAngles;

            // Phase boundaries in seconds. With a duration of 3000 ms, fall of 800 and stay of
            // 200, falling starts at 2.0 and staying at 2.8. With a 500 ms rise, the owner climbs
            // for 0–0.5 s, spins at the top until 2.0, falls until 2.8, then stays still.
            m_fStartFallTime = m_fLastTime - m_fFallTime - m_fStayTime;
            m_fStartStayTime = m_fLastTime - m_fStayTime;

            m_fRotateAcceleration = 0.0f;

            // set 状态
            ActorOwner.actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.eBlowingFly, true);
        }

        public override void NeedExcuteIfQuit()
        {
            base.NeedExcuteIfQuit();
            if(ActorOwner != null)
            {
                ActorOwner.SetPosition(Utility_GameObject.AdjustPosition(ActorOwner.GetPosition(), 100));
                ActorOwner.actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.eBlowingFly, false);
            }
        }

        public override bool Update_impl(float timeNow)
        {
            base.Update_impl(timeNow);

            // Branch order matters: rise is tested first, so a rise that runs past the fall start
            // wins over falling.
            float curTime = timeNow - BuffStartTime;

            if (ActorOwner != null)
            {
                if (curTime < m_fRiseTime)
                {
                    // 升起
                    m_fLerpTime = (curTime / m_fRiseTime);
                    // Spin ramps from 0 to full as the rise progresses. Mathf.Lerp clamps t to the
                    // range 0..1.
                    m_fRotateAcceleration = Mathf.Lerp(0.0f, 1.0f, m_fLerpTime);
                    // The offset is the curve height minus the current height, so adding it puts
                    // the owner back on the curve. The x and z of m_lerpPos are never set and stay
                    // zero.
                    m_lerpPos.y = Mathf.Lerp(m_startPos.y, m_targetPos.y, m_fLerpTime) - ActorOwner.GetPosition().y;

                    ActorOwner.AddDetlaPostion(m_lerpPos);

                }
                else if (curTime > m_fStartFallTime && curTime < m_fLastTime - m_fStayTime)
                {
                    // 下降
                    m_fLerpTime = ((curTime - m_fStartFallTime) / m_fFallTime);
                    m_fRotateAcceleration = Mathf.Lerp(1.0f, 0.0f, m_fLerpTime);
                    m_lerpPos.y = Mathf.Lerp(m_targetPos.y, m_startPos.y, m_fLerpTime) - ActorOwner.GetPosition().y;
                    // An extra downward step of deltaTime × 9.8 on top of the curve offset.
                    m_lerpPos.y -= Time.deltaTime * m_fGravity;

                    ActorOwner.AddDetlaPostion(m_lerpPos);

                }
                else if (curTime > m_fStartStayTime)
                {
                    // 滞空
                    m_fRotateAcceleration = 0.0f;

                }
                else
                {
                    // Top phase, from rise end up to and including the fall start. Lerp with t = 1
                    // is just the target, so any shortfall below the target height is closed in
                    // one step.
                    float curPosY = ActorOwner.GetPosition().y;
                    if (curPosY < m_targetPos.y)
                    {
                        m_lerpPos.y = Mathf.Lerp(curPosY, m_targetPos.y, 1.0f) - curPosY;
                        ActorOwner.AddDetlaPostion(m_lerpPos);
                    }

                    // 持续自转
                    m_fRotateAcceleration = 1.0f;
                }

                // Spin step is speed × deltaTime × the 0..1 factor. It accumulates in m_curAngles
                // rather than being read back from the transform.
                float rotateSpeed = Time.deltaTime * m_fRotateAcceleration;
                m_curAngles.y += m_fRotateSpeedY * rotateSpeed;
                ActorOwner.transForm.localRotation = Quaternion.Euler(m_curAngles);
            }
            return true;
        }

    }
}

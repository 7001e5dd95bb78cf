/*
 * Animates an actor's uniform scale toward a target that callers shift by relative factors. On
 * initialize it registers as the actor's scaleCtrl and takes the transform's current x scale as
 * the base. ChangeScale adds or removes (scale − 1) × base from the target and sets an end time.
 * Each Update then lerps the transform toward the target until it is within 0.01. Reset puts the
 * transform back to the base scale and drops pending work, which matters when components are
 * reused. The enable flag gates both ChangeScale and the per-frame step.
 */
using UnityEngine;

/// <summary>
/// 缩放组件
/// </summary>
namespace NS_Actor
{
    public class ScaleComp : BaseComponent
    {
        /// <summary>
        /// 缩放比例
        /// </summary>
        float m_originalScale = 1f;

        /// <summary>
        /// 当前目标比例
        /// </summary>
        float m_targetScale = 1f;

        /// <summary>
        /// 目标值最小不低于0.01f, 做为安全值使用来赋值
        /// </summary>
        float m_targetScaleSafe = 1f;
        /// <summary>
        /// 缩放结束时间
        /// </summary>
        float m_endTime;

        /// <summary>
        /// Serves as both the floor for the safe target and the tolerance at which animation stops.
        /// A safe target sitting exactly at this floor is not animated toward.
        /// </summary>
        const float c_mixScale = 0.01f;
        
        /// <summary>
        /// 需要Update检查
        /// </summary>
        bool m_shouldCheck = false;
        /// <summary>
        /// 是否有效,仅在需要设置时才会工作
        /// </summary>
        bool m_IsEnable = false;
        public ScaleComp()
        {
            m_type = ComponentType.COMP_SCALE_CTRL;
        }

        public override void Initialize(IActor actor)
        {
            base.Initialize(actor);

            actor.scaleCtrl = this;

            InitScale();
        }

        public void InitScale()
        {
            // Only x is read, so any non-uniform scale is treated as uniform from here on.
            m_originalScale = m_actor.transForm.localScale.x;
            // sm目标缩放时因时序出现异常错误，修缮方式如下
            m_targetScale = m_originalScale;
            // Example: a transform at scale 0 gives base 0 and a safe target of 0.01.
            m_targetScaleSafe = Mathf.Max(m_targetScale, c_mixScale);
            m_IsEnable = true;
        }

        public override void Uninitialize()
        {
            // Reset runs while m_actor and m_originalScale are still valid, so the transform is
            // restored to the real base before the link is cleared and the base drops to 1.
            Reset();

            if (m_actor != null)
            {
                m_actor.scaleCtrl = null;
            }
            m_originalScale = 1f;
            m_IsEnable = false;
            base.Uninitialize();
        }
        #region LifeCircle
        public override void OnEnable()
        {
            m_IsEnable = true;
        }

        public override void OnDisable()
        {
            m_IsEnable = false;
        }
        #endregion

        public override void Reset()
        {
            base.Reset();

            // Reset also skips the transform when the actor or its transform is null, but it still
            // clears the target and timing state.
            if (m_actor!=null && m_actor.transForm != null)
            {
                // 由于复用,主动重置需要还原,以免缩放影响到自身, 还原成原始比例大小
                m_actor.transForm.localScale = Vector3.one * m_originalScale;
            }
            m_endTime = 0f;
            m_targetScale = m_originalScale;
            m_targetScaleSafe = Mathf.Max(m_targetScale, c_mixScale);
            m_shouldCheck = false;
        }
        /// <summary>
        /// 是否需要调用update方法
        /// </summary>
        /// <param name="sqrDistNoY"></param>
        /// <returns></returns>
        public override bool IsNeedUpdate(float sqrDistNoY)
        {
            // Always true, so the scale step runs every frame regardless of distance.
            return true;
        }
        public override void Update()
        {
            base.Update();

            UpdateScale();
        }

        /// <summary>
        /// recover为 true则获得比例减少
        /// </summary>
        /// <param name="scale"></param>
        /// <param name="recover"></param>
        public void ChangeScale(float scale, bool recover, float durationTime = 0.5f)
        {
            if (m_IsEnable == false)
            {
                return;
            }
            // A zero factor is rejected with a warning and leaves all state untouched.
            if (scale == 0)
            {
                LuaInterface. Debugger.LogWarning("ScaleComp.ChangeScale(). scale不允许传0. 再见");
                return;
            }
            m_shouldCheck = true;
            // 比例为100%时 targetScale加0
            if (recover)
            {
                // Changes stack additively on the base. With base 1, scale 1.5 moves the target
                // from 1 to 1.5, and the same call with recover true takes it back to 1. Two
                // non-recover calls with 1.5 give 2, not 2.25.
                m_targetScale -= (scale - 1) * m_originalScale;
            }
            else
            {
                m_targetScale += (scale - 1) * m_originalScale;
            }            
            // The target itself may go below zero, but the value animated toward is clamped at
            // 0.01.
            m_targetScaleSafe = Mathf.Max(m_targetScale, c_mixScale);
     
            float now = Time.time;
            // A new deadline is set only once the previous one has passed, so changes made
            // mid-animation share the running deadline. A duration of 0 becomes 0.5 seconds.
            if (m_endTime < now)
            {
                // 没有传时间过来，那就是0.5秒
                if (durationTime == 0)
                {
                    durationTime = 0.5f;
                }
                m_endTime = now + durationTime;
            }
        }

        void UpdateScale()
        {
            if (m_IsEnable == false)
            {
                return;
            }
            if (m_actor == null)
            {
                return;
            }
            if (m_shouldCheck == false)
            {
                return;
            }
            // The live transform scale is the lerp start, so each frame closes a fraction of the
            // remaining gap.
            float origial = m_actor.transForm.localScale.x;
            // sm目标缩放时因时序出现异常错误，修缮方式如下
            if (m_targetScaleSafe > c_mixScale && Mathf.Abs(m_targetScaleSafe - origial) > c_mixScale)
            {
                // 默认是直接设置, 因此factor为1
                float factor = 1f;
                float delta = m_endTime - Time.time;
                // 如果有过渡时间则平滑滑动
                if (delta > 0)
                {
                    // The factor is frame time divided by remaining time, so the gap closes at
                    // about the deadline. For example, with 0.1 s left and a 0.02 s frame, 20% of
                    // the gap closes. Once the deadline has passed, factor stays 1 and the scale
                    // snaps to the target.
                    factor = Mathf.Min(Time.deltaTime / delta, 1f);
                }
                float val = Mathf.Lerp(origial, m_targetScaleSafe, factor);
                m_actor.transForm.localScale = Vector3.one * val;
                return;
            }
            // Reached once within tolerance, or when the safe target sits at the floor; per-frame
            // work then stops until the next ChangeScale.
            m_shouldCheck = false;
        }
    }
}

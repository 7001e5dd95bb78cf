/*
 * Movement strategies for bullet-like monsters. The owner calls Start once, then UpdatePos and
 * UpdateDir each frame with the current time, then Stop. Reset rebinds a cached instance to a new
 * owner. The base class leaves the actor where it is. BulletLineMove computes an absolute position
 * on a straight line with constant acceleration. BulletArcMove advances incrementally along the
 * actor's current forward while a staged config rotates that forward over time. Speed and
 * acceleration come from monsterProperty, which must be assigned before Start.
 */
using System;
using UnityEngine;
using Framework;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    /// <summary>
    /// 子弹移动路线，用于控制怪物的移动
    /// </summary>
    public class BulletMoveRouteBase
    {
        protected NS_Actor.IActor m_ownerActor;
        public dataconfig.MonsterProperty monsterProperty { get; set; }

        public BulletMoveRouteBase(NS_Actor.IActor owner)
        {
            m_ownerActor = owner;
        }

        // 开始移动
        public virtual void Start()
        {
            
        }

        // 更新移动位置
        public virtual Vector3 UpdatePos(float timeNow)
        {
            // The default route applies no motion and returns the owner's current position.
            return m_ownerActor.GetPosition();
        }

        // 更新移动方向
        public virtual Vector3 UpdateDir(float timeNow)
        {
            return m_ownerActor.GetDir();
        }

        // 结束移动
        public virtual void Stop()
        {

        }

        // 重置，用于缓存
        public virtual void Reset(NS_Actor.IActor owner)
        {
            m_ownerActor = owner;
        }
    }

    public class BulletLineMove : BulletMoveRouteBase
    {
        private Vector3 m_startPos;
        private Vector3 m_dir;
        private float v0;
        private float a;
        /// <summary>
        /// A negative value means not started. Start only initialises once while this stays
        /// negative.
        /// </summary>
        private float m_fStartTime = -1f;

        public BulletLineMove(NS_Actor.IActor owner) : base(owner)
        {
            
        }

        public override void Start()
        {
            // Start is ignored on a second call, or while the owner or config is missing. In that
            // case m_fStartTime stays -1.
            if (m_fStartTime < 0f && m_ownerActor != null)
            {
                if (monsterProperty.Invalid() == false)
                {
                    m_fStartTime = Time.time;
                    m_startPos = m_ownerActor.GetPosition();
                    m_dir = m_ownerActor.transForm.forward;

                    v0 = monsterProperty.speed * 0.01f; // 单位cm 转换成 米
                    a = monsterProperty.acce * 0.01f;
                }
            }
        }

        float GetDistanceByTime(float timeSpan)
        {
            // Distance under constant acceleration is s = t·(v0 + a·t/2). For v0 = 5, a = 2 and t
            // = 2, this gives 2·(5+2) = 14.
            return timeSpan * (v0 + 0.5f * a * timeSpan);
        }

        public override Vector3 UpdatePos(float timeNow)
        {
            if (monsterProperty.Invalid() == false)
            {
                // The position is absolute, measured from the start point along the direction
                // captured at Start. Later turns of the actor do not bend this path.
                return m_startPos + GetDistanceByTime((timeNow - m_fStartTime)) * m_dir;
            }
            return base.UpdatePos(timeNow);
        }

        public override void Reset(NS_Actor.IActor owner)
        {
            base.Reset(owner);
            // Clearing the start time lets Start initialise again after the instance is reused.
            m_fStartTime = -1f;
        }
    }

    public class BulletArcMove : BulletMoveRouteBase
    {
        public BulletArcMove(NS_Actor.IActor owner) : base(owner)
        {

        }

        private void InitLineParams()
        {
            if (m_ownerActor != null)
            {
                if (monsterProperty.Invalid() == false)
                {
                    v0 = monsterProperty.speed * 0.01f; // 单位cm 转换成 米
                    a = monsterProperty.acce * 0.01f;
                }
            }
        }

        private void GetNextMoveConfig()
        {
            // The bullet-move config is loaded lazily by BulletMoveID and cached across stages.
            if (mBulletMoveConfig.Invalid())
            {
                mBulletMoveConfig = GameKernel.GetDataCenter().GetResBinData().GetBulletMoveByID(monsterProperty.BulletMoveID);
            }

            if (mBulletMoveConfig.Invalid())
            {
                if (BuildManifestUtility.GetBuildManifest().IsReleaseVer == false)
                    LuaInterface.Debugger.LogError("子弹移动类型表配置错误");
                return;
            }

            // After the last stage, the stage index wraps to 0 if bIsRepeat is set. Otherwise
            // rotation is marked finished.
            if (mStage >= mBulletMoveConfig.paramList.Count)
            {
                if (!mBulletMoveConfig.bIsRepeat)
                {
                    mIsFinishRotation = true;
                    return;
                }
                mStage = 0;
            }

            // Stage times are configured in milliseconds and converted to seconds, so 500 becomes
            // 0.5. They are measured from mCurStageStartTime.
            mRotationStartTime = mBulletMoveConfig.paramList[mStage].StartTime / 1000.0f;
            mRotationEndTime = mBulletMoveConfig.paramList[mStage].EndTime / 1000.0f;
            mRotationAngle = mBulletMoveConfig.paramList[mStage].RotationAngle;
            ++mStage;

            mCurStageStartTime = Time.time;
        }

        public override void Start()
        {
            mStage = 0;
            mMoveStartTime = Time.time;
            InitLineParams();
            GetNextMoveConfig();
        }

        float GetDistanceByTime(float timeSpan)
        {
            return timeSpan * (v0 + 0.5f * a * timeSpan);
        }

        public override Vector3 UpdatePos(float timeNow)
        {
            if (monsterProperty.Invalid() == false)
            {
                float elapsed = timeNow - mMoveStartTime;
                // The per-frame step is the difference between the kinematic distance now and one
                // frame earlier. Applying it along the current forward makes rotation curve the
                // path. With v0 = 5, a = 0 and deltaTime = 0.02, the step is 0.1.
                float step = GetDistanceByTime(elapsed) - GetDistanceByTime(Mathf.Max(0f, elapsed - Time.deltaTime));
                return m_ownerActor.GetPosition() + step * m_ownerActor.transForm.forward;
            }
            return base.UpdatePos(timeNow);
        }

        public override Vector3 UpdateDir(float timeNow)
        {
            if (!mBulletMoveConfig.Invalid())
            {
                if (!mIsFinishRotation)
                {
                    // Once the current stage's end time passes, the next stage is loaded, and the
                    // stage start clock restarts.
                    if (mCurStageStartTime + mRotationEndTime < timeNow)
                    {
                        GetNextMoveConfig();
                    }

                    if (mCurStageStartTime + mRotationStartTime < timeNow )
                    {
                        // Each frame turns by angle·deltaTime/window. Summed over the window, this
                        // gives about the configured angle. For example, 90° over a 0.5 s window
                        // at deltaTime 0.02 gives 3.6° per frame.
                        var rotation = Quaternion.AngleAxis(mRotationAngle * Time.deltaTime / (mRotationEndTime - mRotationStartTime), Vector3.up);
                        return rotation * m_ownerActor.transForm.forward;
                    }
                }
            }

            return base.UpdateDir(timeNow);
        }

        public override void Reset(NS_Actor.IActor owner)
        {
            base.Reset(owner);
            // Rewinds the stage and re-enables rotation. The cached config is kept for reuse.
            mStage = 0;
            mIsFinishRotation = false;
        }

        private dataconfig.BulletMove mBulletMoveConfig = dataconfig.BulletMove.DummyObj;

        private int mStage;

        private bool mIsFinishRotation;

        private float mCurStageStartTime;
        private float mRotationStartTime;
        private float mRotationEndTime;
        private int mRotationAngle;

        private float v0;
        private float a;
        private float mMoveStartTime;
    }
}

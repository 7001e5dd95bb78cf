/*
 * A buff that loads one bullet row from the config table and fires that many missiles from its
 * owner, then plays a hit effect where each missile lands. Init calls InitConfigData first to fill
 * the fields. For each missile index it then refills the one shared MissileBaseDataStruct with
 * InitMissileDataStruct and InitMissilePos, and only after that hands the struct to
 * MissileMgr.CreateMissile. The index drives GetDir and GetStartPosRange, which split the
 * horizontal spread into equal slices and alternate missiles between the lower and upper half
 * vertically. Arrival is handled by static methods that read the hit effect settings back from the
 * missile, plus one static direction shared by all instances.
 */
using Framework;
using Utility;
using dataconfig;
using NS_Actor;

namespace NS_Battle
{
    // 弹道特效
    public class BuffBulletEffect : BuffSkillProperty
    {
        //目标类型
        [StaticCaption("目标类型")]
        public int m_targetType;
        //飞行类型
        [StaticCaption("飞行类型")]
        public int m_flyingType;
        //初始速度
        [StaticCaption("初始速度")]
        public float m_initSpeed = 1;
        //起始偏移
        [StaticCaption("起始偏移")]
        public UnityEngine.Vector3 m_startOffset = UnityEngine.Vector3.zero;
        //起始随机范围
        [StaticCaption("起始随机范围")]
        public UnityEngine.Vector3 m_startRange = UnityEngine.Vector3.zero;
        //结束偏移类型
        [StaticCaption("结束偏移类型")]
        public int m_endOffsetType = (int)OffsetType.e_AngleOffset;
        //结束偏移
        [StaticCaption("结束偏移")]
        public UnityEngine.Vector3 m_endOffset = UnityEngine.Vector3.zero;
        //结束随机范围
        [StaticCaption("结束随机范围")]
        public UnityEngine.Vector3 m_endRange = UnityEngine.Vector3.zero;
        //起始偏移类型
        [StaticCaption("起始偏移类型")]
        public int m_startOffsetType = (int)OffsetType.e_PosOffset;
        //最远射程
        [StaticCaption("最远射程")]
        public float m_maxDis = 0;
        //初始左偏移范围
        [StaticCaption("初始左偏移范围")]
        public float m_leftDir;
        //初始右偏移范围
        [StaticCaption("初始右偏移范围")]
        public float m_rightDir;
        //初始上偏移范围
        [StaticCaption("初始上偏移范围")]
        public float m_upDir;
        //初始下偏移范围
        [StaticCaption("初始下偏移范围")]
        public float m_downDir;
        //转向时间
        [StaticCaption("转向时间")]
        public float m_turnTime;
        //飞行时间
        [StaticCaption("飞行时间")]
        public float m_flyingTime;
        //起始发射骨骼点
        [StaticCaption("起始发射骨骼点")]
        public NS_Actor.EnumBone m_startHangPoint = NS_Actor.EnumBone.eRoot;
        //结束发射骨骼点
        [StaticCaption("结束发射骨骼点")]
        public NS_Actor.EnumBone m_endHangPoint = NS_Actor.EnumBone.eRoot;
        //特效id
        [StaticCaption("特效id")]
        public int m_effectID;
        //结束特效id
        [StaticCaption("结束特效id")]
        public int m_endEffectID = 0;
        //结束特效方向
        [StaticCaption("结束特效方向")]
        public int m_endEffectDir = 0;
        //范围
        [StaticCaption("范围")]
        public float m_range = 0;
        //震屏对像
        [StaticCaption("震屏对像")]
        public int m_shockTarget = 0;
        //震屏类型
        [StaticCaption("震屏类型")]
        public int m_shockType = 0;
        //震屏持续时间
        [StaticCaption("震屏持续时间")]
        public float m_shockLastTime = 0;

        /// <summary>
        /// One struct is reused for every missile. InitMissileDataStruct calls Reset on it before
        /// refilling, so nothing meant for one missile should be set on it outside that method.
        /// </summary>
        protected MissileBaseDataStruct m_missileDataStruct = new MissileBaseDataStruct();
        /// <summary>
        /// Taken from the bullet row's bullet count. When it is zero, Init creates no missiles.
        /// </summary>
        public int m_missileCount = 0;
        /// <summary>
        /// Scratch vector for the no-target fallback in InitMissilePos, passed by ref so the nav
        /// mesh call can write the point back into it.
        /// </summary>
        private UnityEngine.Vector3 tmpV3 = UnityEngine.Vector3.zero;
        protected override void Init()
        {
            base.Init();

            this.InitConfigData();

            // The config is loaded before this check, so the fields hold table values even when no
            // owner or caster id is present and no missile is fired.
            if (null == this.ActorOwner || this.CasterID == 0) //播放技能
            {
                return;
            }

            IActor caster = LevelActorMgr.Instance.GetActor(this.CasterID);
            if (null == caster || m_missileCount == 0)
                return;

            // Each pass refills the shared struct, so direction, start position and end jitter are
            // rolled again for every missile.
            for (int i = 0; i < m_missileCount; ++i)
            {
                InitMissileDataStruct(caster, i, m_missileCount);
                InitMissilePos(caster, i, m_missileCount);

                // The effect resource path is resolved against the owner. OnMissileArrive is
                // passed as the arrival callback.
                string resPath = EffectUtils.GetEffectName(Framework.GameKernel.GetDataCenter().GetResBinData().GetEffectCfgByCondition((uint)m_effectID, this.ActorOwner), this.ActorOwner);
                MissileMgr.Instance.CreateMissile(resPath, this.m_missileDataStruct, this.ActorOwner, OnMissileArrive);
            }
        }

        // 如果技能中断，是否继续执行特效逻辑
        public override void NeedExcuteIfQuit()
        {
            // Adds nothing beyond the base behaviour.
            base.NeedExcuteIfQuit();
        }

        protected void InitConfigData()
        {
            // The first buff parameter is the bullet id. With an empty parameter list the id stays
            // 0 and goes to the table lookup as is.
            uint bulletId = 0;
            if (this.BuffCfg.paramList.Count > 0)
            {
                bulletId = (uint)this.BuffCfg.paramList[0].value;
            }

            dataconfig.BulletConfig cfg = Framework.GameKernel.GetDataCenter().GetResBinData().GetBulletConfigByID(bulletId);
            // On a missing row the method returns with the field defaults; m_missileCount keeps
            // its starting value of 0, so Init creates nothing.
            if (cfg.Invalid())
            {
                UnityEngine.Debug.LogError("无法在BulletConfig表找到子弹的id：" + bulletId);
                return;
            }

            this.m_flyingType = (int)cfg.flyingType;
            this.m_leftDir = cfg.leftDir;
            this.m_rightDir = cfg.rightDir;
            this.m_upDir = cfg.upDir;
            this.m_downDir = cfg.downDir;
            // The table stores times in milliseconds and speeds and distances in hundredths. For
            // example, changeTime 500 gives 0.5 and initSpeed 250 gives 2.5.
            this.m_turnTime = cfg.changeTime * 0.001f;
            this.m_flyingTime = cfg.flyingTime * 0.001f;
            this.m_initSpeed = cfg.initSpeed * 0.01f;
            this.m_endRange = new UnityEngine.Vector3(cfg.endRange[0] * 0.01f, cfg.endRange[1] * 0.01f, cfg.endRange[2] * 0.01f);
            // The offset arrays pack the bone in element 0 and x, y, z in elements 1 to 3. The
            // range arrays hold x, y, z in elements 0 to 2.
            this.m_endOffset = new UnityEngine.Vector3(cfg.endOffset[1] * 0.01f, cfg.endOffset[2] * 0.01f, cfg.endOffset[3] * 0.01f);
            this.m_endHangPoint = (EnumBone)cfg.endOffset[0];
            // The maximum range is fixed at 20 and is not read from the table.
            this.m_maxDis = 20;
            this.m_endEffectID = (int)cfg.hitEffectID;
            this.m_endEffectDir = (int)cfg.hitEffectDir;
            this.m_effectID = (int)cfg.effectID;

            this.m_startHangPoint = (EnumBone)cfg.startOffset[0];
            this.m_startRange = new UnityEngine.Vector3(cfg.startRange[0] * 0.01f, cfg.startRange[1] * 0.01f, cfg.startRange[2] * 0.01f);
            this.m_startOffset = new UnityEngine.Vector3(cfg.startOffset[1] * 0.01f, cfg.startOffset[2] * 0.01f, cfg.startOffset[3] * 0.01f);

            this.m_missileCount = (int)cfg.bullets;
        }

        protected void InitMissileDataStruct(IActor target, int curIndex, int maxCount)
        {
            this.m_missileDataStruct.Reset();

            // Missiles always fly toward a position target, whatever m_targetType holds.
            this.m_missileDataStruct.targetType = (int)TargetType_Enum.e_TargetPos;
            this.m_missileDataStruct.flyingType = this.m_flyingType;
            // The launch direction depends on the missile's index among maxCount; see GetDir.
            this.m_missileDataStruct.initDir = GetDir(curIndex, maxCount);
            this.m_missileDataStruct.turnTime = this.m_turnTime;
            this.m_missileDataStruct.durationTime = this.m_flyingTime;
            this.m_missileDataStruct.initSpeed = this.m_initSpeed;
            // The missile starts paused when the owner's effect controller exists and is paused.
            this.m_missileDataStruct.isPause = null != this.ActorOwner.actorEffectCtrl && this.ActorOwner.actorEffectCtrl.IsPause;

            this.m_missileDataStruct.endOffsetType = this.m_endOffsetType;
            // A fresh random jitter within m_endRange is added on top of the fixed end offset for
            // each missile.
            this.m_missileDataStruct.endOffset = this.m_endOffset + this.GetEndPosRange();
            this.m_missileDataStruct.endHangPoint = this.m_endHangPoint;

            if (null != target)
            {
                this.m_missileDataStruct.targetID = target.GetID();
            }

            this.m_missileDataStruct.maxDis = this.m_maxDis;

            this.m_missileDataStruct.endEffectID = this.m_endEffectID;
            this.m_missileDataStruct.endEffectDir = this.m_endEffectDir;

            dataconfig.EffectConfig effectCfg = Framework.GameKernel.GetDataCenter().GetResBinData().GetEffectCfgByCondition((uint)this.m_effectID, this.ActorOwner);
            // The effect's lastTime is in milliseconds and is converted to seconds.
            float effectTime = effectCfg.lastTime * 0.001f;
            this.m_missileDataStruct.effectTime = effectTime;
        }

        protected void InitMissilePos(IActor target, int curIndex, int maxCount)
        {
            // With a position offset, the start is based on the owner. Otherwise it is based on
            // the given target, or on a point ahead of the owner.
            if (this.m_startOffsetType == (int)OffsetType.e_PosOffset)
            {
                // A real hang bone starts the missile at that bone. If the avatar controller or
                // the bone is missing, it falls back to the owner's position.
                if (0 != (int)this.m_startHangPoint && EnumBone.eRoot != this.m_startHangPoint)
                {
                    var pos = this.ActorOwner.transForm.position;
                    if (this.ActorOwner.AvatarDataCtrl != null)
                    {
                        UnityEngine.Transform boneTrans = (this.ActorOwner.AvatarDataCtrl.GetTransformByEnum(this.m_startHangPoint));
                        if (boneTrans != null)
                        {
                            pos = boneTrans.position;
                        }
                    }

                    UnityEngine.Vector3 startPos = this.ActorOwner.transForm.TransformPoint(this.m_startOffset) - GetStartPosRange(curIndex, maxCount);
                    // TransformPoint(offset) minus the owner position turns the local start offset
                    // into a world-space vector, applying the owner's rotation and scale. The base
                    // point plus that vector plus a per-index random spread gives the start.
                    this.m_missileDataStruct.initPos = pos + this.ActorOwner.transForm.TransformPoint(this.m_startOffset) - this.ActorOwner.transForm.position + GetStartPosRange(curIndex, maxCount);
                }else
                {
                    // The owner position cancels out here, so the start is TransformPoint(offset)
                    // plus the random spread.
                    this.m_missileDataStruct.initPos = this.ActorOwner.transForm.position + this.ActorOwner.transForm.TransformPoint(this.m_startOffset) - this.ActorOwner.transForm.position + GetStartPosRange(curIndex, maxCount);
                }


            }
            else
            {
                // The start is based on the target's hang bone, or its root when the bone or
                // avatar controller is missing, while the offset is still rotated by the owner's
                // transform.
                if (null != target)
                {
                    var pos = target.transForm.position;
                    if (target.AvatarDataCtrl != null)
                    {
                        UnityEngine.Transform boneTrans = (target.AvatarDataCtrl.GetTransformByEnum(this.m_startHangPoint));
                        if (boneTrans != null)
                        {
                            pos = boneTrans.position;
                        }
                    }

                    this.m_missileDataStruct.initPos = pos + this.ActorOwner.transForm.TransformPoint(this.m_startOffset) - this.ActorOwner.transForm.position + GetStartPosRange(curIndex, maxCount);
                }
                else
                {
                    // With no target, the base point lies m_maxDis ahead of the owner along its
                    // forward axis (20 units after InitConfigData).
                    this.tmpV3 = this.ActorOwner.transForm.position + this.ActorOwner.transForm.forward * this.m_maxDis;
                    Utility_GameObject.IsAboveNavMesh(this.tmpV3, ref this.tmpV3);
                    this.m_missileDataStruct.initPos = this.tmpV3 + this.ActorOwner.transForm.TransformPoint(this.m_startOffset) - this.ActorOwner.transForm.position + GetStartPosRange(curIndex, maxCount);
                }
            }

            // Overwritten for every missile set up by any instance; AddEffect reads it later.
            s_initCasterDir = this.ActorOwner.GetDir();
        }

        public static void OnMissileArrive(Missile missile)
        {
            // The handler takes itself off the missile's arrive event before doing anything else.
            missile.onArrive -= OnMissileArrive;

            // If the owner can no longer be found by id, no hit effect is played.
            IActor owner = LevelActorMgr.Instance.GetActor(missile.GetOwnerID());
            if (null != owner)
            {
                AddEffect(missile, owner);
            }
        }

        //添加特效
        public static void AddEffect(Missile missile, IActor owner)
        {
            dataconfig.EffectConfig effectCfg = Framework.GameKernel.GetDataCenter().GetResBinData().GetEffectCfgByCondition((uint)(missile.GetEndEffectID()), owner);
            string resPath = EffectUtils.GetEffectName(effectCfg, owner);
            float effectTime = effectCfg.lastTime * 0.001f;
            // Forward is the default. CasterDir uses the owner direction stored by the most recent
            // InitMissilePos, and MissileDir uses the missile's direction at arrival.
            UnityEngine.Vector3 dir = UnityEngine.Vector3.forward;
            int endEffectDir = missile.GetEndEffectDir();
            if (endEffectDir == (int)DirectionType.CasterDir)
            {
                if (null != owner)
                {
                    dir = s_initCasterDir;
                }
            }
            else if (endEffectDir == (int)DirectionType.MissileDir)
            {
                dir = missile.CurrentDir;
            }

            // The hit effect is placed at the missile's current position, using the effect
            // config's duration and delay.
            owner.actorEffectCtrl.AddEffect2Pos(0, effectTime, effectCfg.delayTime, resPath, dir, missile.CurrentPos);
        }

        private UnityEngine.Vector3 GetDir(int curIndex, int maxCount)
        {
            // The horizontal spread is cut into maxCount equal slices, and missile curIndex rolls
            // inside its own slice. For example, with leftDir -30, rightDir 30, maxCount 4 and
            // curIndex 1, start is 0.25, end is 0.5, and x falls in -15 to 0.
            float start = (float)curIndex / maxCount;
            float end = (float)(curIndex + 1) / maxCount;

            float x = UnityEngine.Random.Range(this.m_leftDir + (m_rightDir - this.m_leftDir) * start, this.m_leftDir + (m_rightDir - this.m_leftDir) * end);
            float y = UnityEngine.Random.Range(m_downDir, m_upDir);

            // With more than one missile, even indices roll in the lower half of the vertical
            // range and odd indices in the upper half.
            if (maxCount > 1)
            {
                if (curIndex % 2 == 0)
                {
                    y = UnityEngine.Random.Range(m_downDir, (m_downDir + m_upDir) / 2);
                }
                else
                {
                    y = UnityEngine.Random.Range((m_downDir + m_upDir) / 2, m_upDir);
                }
            }


            // The vertical value goes into x with its sign flipped, the horizontal value into y,
            // and z is zero.
            return new UnityEngine.Vector3(-y, x, 0);
        }

        protected UnityEngine.Vector3 GetStartPosRange(int curIndex, int maxCount)
        {
            float start = (float)curIndex / maxCount;
            float end = (float)(curIndex + 1) / maxCount;

            // The same slicing is applied to the span from -m_startRange.x to m_startRange.x. For
            // example, with range 1 and two missiles, index 0 gets -1 to 0 and index 1 gets 0 to
            // 1.
            float x = UnityEngine.Random.Range(-this.m_startRange.x + 2 * start * this.m_startRange.x, -this.m_startRange.x + 2 * end * this.m_startRange.x);
            float y = UnityEngine.Random.Range(-this.m_startRange.y, this.m_startRange.y);

            if (maxCount > 1)
            {
                // As in GetDir, even indices take the negative half of y and odd indices the
                // positive half.
                if (curIndex % 2 == 0)
                {
                    y = UnityEngine.Random.Range(-m_startRange.y, 0f);
                }
                else
                {
                    y = UnityEngine.Random.Range(0f, m_startRange.y);
                }
            }
            // Depth is not sliced; every missile rolls across the full symmetric z range.
            float z = UnityEngine.Random.Range(-this.m_startRange.z, this.m_startRange.z);

            return new UnityEngine.Vector3(x, y, z);
        }

        protected UnityEngine.Vector3 GetEndPosRange()
        {
            // Each axis rolls on its own within a symmetric range, and a zero range gives zero on
            // that axis.
            float x = UnityEngine.Random.Range(-this.m_endRange.x, this.m_endRange.x);
            float y = UnityEngine.Random.Range(-this.m_endRange.y, this.m_endRange.y);
            float z = UnityEngine.Random.Range(-this.m_endRange.z, this.m_endRange.z);

            return new UnityEngine.Vector3(x, y, z);
        }

        private static UnityEngine.Vector3 s_missilePos = UnityEngine.Vector3.zero;

        /// <summary>
        /// Static so that the static AddEffect can read it. Every instance shares it, so it holds
        /// the owner direction from whichever InitMissilePos ran last.
        /// </summary>
        private static UnityEngine.Vector3 s_initCasterDir = UnityEngine.Vector3.zero;
    }

}//!namespace NS_Battle

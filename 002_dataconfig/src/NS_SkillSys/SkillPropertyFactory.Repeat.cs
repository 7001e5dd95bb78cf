namespace NS_SkillSys
{
    /// <summary>
    /// Each factory returns a fresh instance on every call. The caller sets SkillPropertyType, so a
    /// factory does not need to.
    /// </summary>
    public class EffectIDFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            return new EffectIDProperty();
        }
    }
    /// <summary>
    /// 30 of these are built during registration by the pre-create pass and kept in the pool.
    /// </summary>
    public class ActorEffectFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            return new ActorEffectProperty();
        }
    }

    /// <summary>
    /// 30 of these are built during registration by the pre-create pass.
    /// </summary>
    public class PosEffectFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            return new PosEffectProperty();
        }
    }

    public class CountSkillFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            return new CountSkillProperty();
        }
    }

    /// <summary>
    /// 30 of these are built during registration by the pre-create pass.
    /// </summary>
    public class AudioSkillFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            return new AudioSkillProperty();
        }
    }

    /// <summary>
    /// 60 of these are built during registration, the largest pre-created share.
    /// </summary>
    public class ActionSkillFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            return new ActionSkillProperty();
        }
    }

    #region 命中技能
    /// <summary>
    /// 突进
    /// </summary>
    public class RushSkillFactorty : SkillPropertyFactoryBase
    {
        /// <summary>
        /// Registered under eSkillPro_RushAct.
        /// </summary>
        public override SkillProperty CreateProperty()
        {
            return new RushSkillProperty();
        }
    }
    /// <summary>
    /// Registered under eSkillPro_Telesport.
    /// </summary>
    public class TelesportFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            return new TelesportProperty();
        }
    }
    /// <summary>
    /// 击退
    /// </summary>
    public class HitBackFactory : SkillPropertyFactoryBase
    {
        /// <summary>
        /// Registered under eSkillPro_SkillPerfHitBack.
        /// </summary>
        public override SkillProperty CreateProperty()
        {
            return new HitBackSkillProperty();
        }
    }
    /// <summary>
    /// 牵引
    /// </summary>
    public class DragFactory : SkillPropertyFactoryBase
    {
        /// <summary>
        /// Registered under eSkillPro_SkillPerfDrag.
        /// </summary>
        public override SkillProperty CreateProperty()
        {
            return new DragSkillProperty();
        }
    }
    /// <summary>
    /// 冲向特定目标
    /// </summary>
    public class DashToActorFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            return new DashToActorProperty();
        }
    }
    /// <summary>
    /// 冲击特定目标
    /// </summary>
    public class ImpactActorFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            return new ImpactActorSkillProperty();
        }
    }
    /// <summary>
    /// 击飞
    /// </summary>
    public class HitFlyFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            return new HitFlyActionProperty();
        }
    }
    /// <summary>
    /// 击飞到固定位置
    /// </summary>
    public class HitFly2PosFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            return new HitFly2PosActionProperty();
        }
    }
    /// <summary>
    /// 溶解效果
    /// </summary>
    public class DissolveModelFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            return new DissolveModelProperty();
        }
    }
    /// <summary>
    /// flash效果
    /// </summary>
    public class FlashModelFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            return new FlashModelProperty();
        }
    }
    /// <summary>
    /// 水波效果
    /// </summary>
    public class WaterWaveFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            return new WaterWaveProperty();
        }
    }
    /// <summary>
    /// hit通用
    /// </summary>
    public class HitCommonFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            return new HitCommonProperty();
        }
    }
    public class HitEffectCommonFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            return new HitEffectCommonProperty();
        }
    }

    public class DeathHitCommonFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            return new DeathHitCommonProperty();
        }
    }

    /// <summary>
    /// Registered under eSkillPro_RunAudio.
    /// </summary>
    public class RunAudioCommonFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            return new RunAudioCommonProperty();
        }
    }
    public class ShenShouRunAudioFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            return new ShenShouRunAudioProperty();
        }
    }

    #endregion
    #region 全局技能

    /// <summary>
    /// 死亡镜头
    /// </summary>
    public class DeathSkillFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            return new DeathSkillProperty();
        }
    }
    /// <summary>
    /// 压暗镜头
    /// </summary>
    public class DimSkillFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            return new DimProperty();
        }
    }
    /// <summary>
    /// 震屏
    /// </summary>
    public class ShockScreenFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            return new ShockScreenProperty();
        }
    }
    /// <summary>
    /// zoom相机
    /// </summary>
    public class ZoomCamereFactory : SkillPropertyFactoryBase
    {
        /// <summary>
        /// Registered under eSkillPro_ZoomCamera.
        /// </summary>
        public override SkillProperty CreateProperty()
        {
            return new ZoomCameraProperty();
        }
    }
    /// <summary>
    /// 策划画area包围盒（调试用）
    /// </summary>
    public class SkillDrawRingFactory : SkillPropertyFactoryBase
    {
        /// <summary>
        /// Registered under eSkillPro_DrawRing.
        /// </summary>
        public override SkillProperty CreateProperty()
        {
            return new SkillDrawRingProperty();
        }
    }
    /// <summary>
    /// 策划画area包围盒（调试用）
    /// </summary>
    public class SkillDrawRectFactory : SkillPropertyFactoryBase
    {
        /// <summary>
        /// Registered under eSkillPro_DrawRect.
        /// </summary>
        public override SkillProperty CreateProperty()
        {
            return new SkillDrawRectProperty();
        }
    }
    /// <summary>
    /// 暂停一帧
    /// </summary>
    public class PauseFrameFactory : SkillPropertyFactoryBase
    {
        /// <summary>
        /// Registered under eSkillPro_PauseFrame and builds a PasueSkillProperty.
        /// </summary>
        public override SkillProperty CreateProperty()
        {
            return new PasueSkillProperty();
        }
    }
    /// <summary>
    /// 再现动画
    /// </summary>
    public class RecreationActionFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            return new RecreationActionProperty();
        }
    }
    /// <summary>
    /// 技能中隐藏模型
    /// </summary>
    public class HideModelFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            return new HideModelSkillProperty();
        }
    }
    /// <summary>
    /// 技能中隐藏武器
    /// </summary>
    public class HideWeaponFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            // Registered under eSkillPro_HideWeaponModel.
            return new HideWeaponSkillProperty();
        }
    }
    /// <summary>
    /// 技能中冲刺
    /// </summary>
    public class SelfRushFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            return new SelfRushSkillProperty();
        }
    }
    public class ClosingInTargetFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            return new ClosingInTargetSkillProperty();
        }
    }
    public class ChargeToTargetFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            return new ChargeToTargetSkillProperty();
        }
    }
    /// <summary>
    /// 武器特殊动作
    /// </summary>
    public class WeaponActionFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            return new WeaponActionSkillProperty();
        }
    }
    /// <summary>
    /// 隐藏阴影
    /// </summary>
    public class HideShadowFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            return new HideShadowSkillProperty();
        }
    }
    /// <summary>
    /// 受击的时候看向目标
    /// </summary>
    public class LookAtCasterFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            return new LookAtCasterSkillProperty();
        }
    }
    /// <summary>
    /// 普通技能的一个位移
    /// </summary>
    public class NormalSkillRushFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            // Registered under eSkillPro_NormalSkillRusn.
            return new NormalSkillRushProperty();
        }
    }

    public class SkillMoveLockFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            return new SkillMoveLockProperty();
        }
    }

    public class SkillDirLockFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            return new SkillDirLockProperty();
        }
    }

    #endregion

    #region 范围遮罩

    /// <summary>
    /// 30 of these are built during registration by the pre-create pass.
    /// </summary>
    public class SkillScopeCircleFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            return new SkillScopeCircleProperty();
        }
    }
    /// <summary>
    /// 30 of these are built during registration by the pre-create pass.
    /// </summary>
    public class SkillScopeFanFactory : SkillPropertyFactoryBase
    {
        public override SkillProperty CreateProperty()
        {
            return new SkillScopeFanProperty();
        }
    }
    #endregion
}

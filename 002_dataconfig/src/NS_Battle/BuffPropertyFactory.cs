/*
 * Pairs each buff kind with a factory whose CreateProperty override the skill system calls through
 * SkillPropertyFactoryBase. Every factory here holds no state and returns a newly constructed buff
 * typed as SkillProperty, so each call gives a separate object that shares nothing with objects
 * from earlier calls. The factories differ only in the concrete type they build, and in a few of
 * them the factory name and the built type are spelled differently, as noted at those methods.
 */
namespace NS_Battle
{
    //免伤
    public class BuffAvoidHurtFactory : NS_SkillSys.SkillPropertyFactoryBase
    {
        /// <summary>
        /// Builds a new BuffAvoidHurt on each call and caches nothing, so state set on one buff
        /// cannot reach another.
        /// </summary>
        public override NS_SkillSys.SkillProperty CreateProperty()
        {
            return new BuffAvoidHurt();
        }
    }

    //恐惧
    public class BuffFearFactory : NS_SkillSys.SkillPropertyFactoryBase
    {
        /// <summary>
        /// Each call constructs its own BuffFear; the factory keeps no reference to it.
        /// </summary>
        public override NS_SkillSys.SkillProperty CreateProperty()
        {
            return new BuffFear();
        }
    }

    //昏迷
    public class BuffComaFactory : NS_SkillSys.SkillPropertyFactoryBase
    {
        /// <summary>
        /// Returns a fresh BuffComa per call.
        /// </summary>
        public override NS_SkillSys.SkillProperty CreateProperty()
        {
            return new BuffComa();
        }
    }

    //定身禁锢
    public class BuffPrisonFactory : NS_SkillSys.SkillPropertyFactoryBase
    {
        /// <summary>
        /// Returns a fresh BuffPrison per call; it is a different type from the BuffComa and
        /// BuffSleep built by their own factories.
        /// </summary>
        public override NS_SkillSys.SkillProperty CreateProperty()
        {
            return new BuffPrison();
        }
    }

    //沉睡
    public class BuffSleepFactory : NS_SkillSys.SkillPropertyFactoryBase
    {
        public override NS_SkillSys.SkillProperty CreateProperty()
        {
            // BuffSleep and BuffComa come from separate factories, so picking the wrong factory
            // gives a different class.
            return new BuffSleep();
        }
    }

    //沉默
    public class BuffSilentFactory : NS_SkillSys.SkillPropertyFactoryBase
    {
        public override NS_SkillSys.SkillProperty CreateProperty()
        {
            return new BuffSilent();
        }
    }

    //不可选中
    public class BuffUnSelectFactory : NS_SkillSys.SkillPropertyFactoryBase
    {
        public override NS_SkillSys.SkillProperty CreateProperty()
        {
            // Returns a new BuffUnSelect object each time.
            return new BuffUnSelect();
        }
    }


    // 空buff
    public class BuffEmptyFactory : NS_SkillSys.SkillPropertyFactoryBase
    {
        public override NS_SkillSys.SkillProperty CreateProperty()
        {
            // BuffEmpty is still a real object, so callers always get a non-null property from
            // this factory.
            return new BuffEmpty();
        }
    }

    // 无敌buff
    public class BuffGodFactory : NS_SkillSys.SkillPropertyFactoryBase
    {
        public override NS_SkillSys.SkillProperty CreateProperty()
        {
            // Returns a fresh BuffGod per call.
            return new BuffGod();
        }
    }

    //致盲
    public class BuffBlindFactory : NS_SkillSys.SkillPropertyFactoryBase
    {
        public override NS_SkillSys.SkillProperty CreateProperty()
        {
            return new BuffBlind();
        }
    }

    // 禁止动作
    public class BuffStopFrameFactory : NS_SkillSys.SkillPropertyFactoryBase
    {
        public override NS_SkillSys.SkillProperty CreateProperty()
        {
            // Returns a fresh BuffStopFrame per call.
            return new BuffStopFrame();
        }
    }

    // 贴图颜色
    public class BuffChangeTexFactory : NS_SkillSys.SkillPropertyFactoryBase
    {
        /// <summary>
        /// The type built here is BuffChangeTextureColor, not a class named after the factory, so
        /// trace this buff's behavior through that class.
        /// </summary>
        public override NS_SkillSys.SkillProperty CreateProperty()
        {
            return new BuffChangeTextureColor();
        }
    }

    // 霸体
    public class BuffBaTiFactory : NS_SkillSys.SkillPropertyFactoryBase
    {
        public override NS_SkillSys.SkillProperty CreateProperty()
        {
            // BuffBaTi and BuffGangTi, below, are separate types from separate factories; neither
            // factory ever creates the other.
            return new BuffBaTi();
        }
    }

    // 钢体
    public class BuffGangTiFactory : NS_SkillSys.SkillPropertyFactoryBase
    {
        public override NS_SkillSys.SkillProperty CreateProperty()
        {
            return new BuffGangTi();
        }
    }

    // 属性修改
    public class BuffAttributeFactory : NS_SkillSys.SkillPropertyFactoryBase
    {
        /// <summary>
        /// BuffAttribute, BuffSetAttribute and BuffAttribute2 are three distinct types with one
        /// factory each, so swapping these factories changes which class handles the buff.
        /// </summary>
        public override NS_SkillSys.SkillProperty CreateProperty()
        {
            return new BuffAttribute();
        }
    }
    //设置属性固定值
    public class BuffSetAttributeFactory : NS_SkillSys.SkillPropertyFactoryBase
    {
        public override NS_SkillSys.SkillProperty CreateProperty()
        {
            return new BuffSetAttribute();
        }
    }

    // 属性修改2
    public class BuffAttribute2Factory : NS_SkillSys.SkillPropertyFactoryBase
    {
        public override NS_SkillSys.SkillProperty CreateProperty()
        {
            // Builds BuffAttribute2, which is a separate type from the BuffAttribute made above.
            return new BuffAttribute2();
        }
    }

    //终结技
    public class BuffFinalAttackByKeyFactory : NS_SkillSys.SkillPropertyFactoryBase
    {
        /// <summary>
        /// BuffFinalAttackByKey and BuffFinalDodgeByKey come from two factories and are two
        /// distinct classes.
        /// </summary>
        public override NS_SkillSys.SkillProperty CreateProperty()
        {
            return new BuffFinalAttackByKey();
        }
    }

    //闪避终结技
    public class BuffFinalDodgeByKeyFactory : NS_SkillSys.SkillPropertyFactoryBase
    {
        public override NS_SkillSys.SkillProperty CreateProperty()
        {
            return new BuffFinalDodgeByKey();
        }
    }

    //子弹特效
    public class BuffeBulletEffectFactory : NS_SkillSys.SkillPropertyFactoryBase
    {
        /// <summary>
        /// The factory name carries an extra letter, BuffeBulletEffectFactory, but it builds
        /// BuffBulletEffect; references to the factory must use the spelling as it stands.
        /// </summary>
        public override NS_SkillSys.SkillProperty CreateProperty()
        {
            return new BuffBulletEffect();
        }
    }

    //吸血
    public class BuffAbsorbHPFactory : NS_SkillSys.SkillPropertyFactoryBase
    {
        /// <summary>
        /// BuffAbsorbHP here and BuffAbsorbHPForHitCaster in the next factory are distinct types.
        /// </summary>
        public override NS_SkillSys.SkillProperty CreateProperty()
        {
            return new BuffAbsorbHP();
        }
    }

    //为攻击者吸血
    public class BuffAbsorbHPForHitCasterFactory : NS_SkillSys.SkillPropertyFactoryBase
    {
        public override NS_SkillSys.SkillProperty CreateProperty()
        {
            return new BuffAbsorbHPForHitCaster();
        }
    }

    //潜行
    public class BuffLurkingFactory : NS_SkillSys.SkillPropertyFactoryBase
    {
        /// <summary>
        /// Returns a fresh BuffLurking per call.
        /// </summary>
        public override NS_SkillSys.SkillProperty CreateProperty()
        {
            return new BuffLurking();
        }
    }

    //变身
    public class BuffChangeBodyFactory : NS_SkillSys.SkillPropertyFactoryBase
    {
        public override NS_SkillSys.SkillProperty CreateProperty()
        {
            // Returns a fresh BuffChangeBody per call.
            return new BuffChangeBody();
        }
    }

    //嘲讽
    public class BuffBeTauntedFactory : NS_SkillSys.SkillPropertyFactoryBase
    {
        public override NS_SkillSys.SkillProperty CreateProperty()
        {
            // Returns a fresh BuffBeTaunted per call.
            return new BuffBeTaunted();
        }
    }
    /// <summary>
    /// 吹飞
    /// </summary>
    public class BuffBlowingFlyFactory : NS_SkillSys.SkillPropertyFactoryBase
    {
        public override NS_SkillSys.SkillProperty CreateProperty()
        {
            return new BuffBlowingFly();
        }
    }
    /// <summary>
    /// 复活
    /// </summary>
    public class BuffReviveFactory : NS_SkillSys.SkillPropertyFactoryBase
    {
        /// <summary>
        /// BuffRevive and the BuffEffectRevive built by the next factory are separate classes, each
        /// with its own factory.
        /// </summary>
        public override NS_SkillSys.SkillProperty CreateProperty()
        {
            return new BuffRevive();
        }
    }

    /// <summary>
    /// 复活特效
    /// </summary>
    public class BuffEffectReviveFactory : NS_SkillSys.SkillPropertyFactoryBase
    {
        public override NS_SkillSys.SkillProperty CreateProperty()
        {
            return new BuffEffectRevive();
        }
    }


    /// <summary>
    /// 魔力之石
    /// </summary>
    public class BuffMagicStoneFactory : NS_SkillSys.SkillPropertyFactoryBase
    {
        public override NS_SkillSys.SkillProperty CreateProperty()
        {
            // Returns a fresh BuffMagicStone per call.
            return new BuffMagicStone();
        }
    }
	
    /// <summary>
    /// 自身防御力会根据自身当前HP有所提高
    /// </summary>
    public class BuffAddDefByHPRadioFactory : NS_SkillSys.SkillPropertyFactoryBase
    {
        public override NS_SkillSys.SkillProperty CreateProperty()
        {
            // The built class is spelled BuffAddDefByHPRadio, matching its factory name.
            return new BuffAddDefByHPRadio();
        }
    }

    /// <summary>
    /// 免疫controller的buff
    /// </summary>
    public class BuffImmuneFactory : NS_SkillSys.SkillPropertyFactoryBase
    {
        public override NS_SkillSys.SkillProperty CreateProperty()
        {
            // Returns a fresh BuffImmune per call.
            return new BuffImmune();
        }
    }

    /// <summary>
    /// 分担伤害buff
    /// </summary>
    public class BuffShareHurtFactory : NS_SkillSys.SkillPropertyFactoryBase
    {
        public override NS_SkillSys.SkillProperty CreateProperty()
        {
            // Returns a fresh BuffShareHurt per call.
            return new BuffShareHurt();
        }
    }

    /// <summary>
    /// 锁血buff
    /// </summary>
    public class BuffLockDamageFactory : NS_SkillSys.SkillPropertyFactoryBase
    {
        public override NS_SkillSys.SkillProperty CreateProperty()
        {
            // Returns a fresh BuffLockDamage per call.
            return new BuffLockDamage();
        }
    }

    /// <summary>
    /// 技能冷却加速
    /// </summary>
    public class BuffReduceCDFactory : NS_SkillSys.SkillPropertyFactoryBase
    {
        public override NS_SkillSys.SkillProperty CreateProperty()
        {
            // Returns a fresh BuffReduceCD per call.
            return new BuffReduceCD();
        }
    }

    /// <summary>
    /// 带残影的switch主角材质
    /// </summary>
    public class BuffFlashModelFactory : NS_SkillSys.SkillPropertyFactoryBase
    {
        public override NS_SkillSys.SkillProperty CreateProperty()
        {
            // Returns a fresh BuffFlashModel per call.
            return new BuffFlashModel();
        }
    }

    /// <summary>
    /// 假水波
    /// </summary>
    public class BuffWaterWaveFactory : NS_SkillSys.SkillPropertyFactoryBase
    {
        public override NS_SkillSys.SkillProperty CreateProperty()
        {
            // Returns a fresh BuffWaterWave per call.
            return new BuffWaterWave();
        }
    }

    /// <summary>
    /// 盾
    /// </summary>
    public class BuffShieldFactory : NS_SkillSys.SkillPropertyFactoryBase
    {
        public override NS_SkillSys.SkillProperty CreateProperty()
        {
            // Returns a fresh BuffShield per call.
            return new BuffShield();
        }
    }

    /// <summary>
    /// 伤害修正
    /// </summary>
    public class BuffRestrictDamageFactory : NS_SkillSys.SkillPropertyFactoryBase
    {
        public override NS_SkillSys.SkillProperty CreateProperty()
        {
            // Returns a fresh BuffRestrictDamage per call.
            return new BuffRestrictDamage();
        }
    }

    //拖尾
    public class BuffAddTailFactory : NS_SkillSys.SkillPropertyFactoryBase
    {
        public override NS_SkillSys.SkillProperty CreateProperty()
        {
            // Returns a fresh BuffAddTail per call, like every other factory in this namespace.
            return new BuffAddTail();
        }
    }
}

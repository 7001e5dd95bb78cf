using UnityEngine;

/// <summary>
/// Character property enumeration constants object
/// </summary>
namespace cs
{
    /// <summary>
    /// PlayerBody data enumerator
    /// </summary>
    public enum EnumPlayerExtraAttr
    {
        /// <summary>
        /// Every member up to ENUM_FINAL_DODGE_CORRECTION counts up by one from this anchor of 250.
        /// For example, ENUM_CUR_HP is 256 and ENUM_GRADE_CORRECTION is 279. These codes are shared
        /// by combat calculation and data exchange. Inserting, removing or reordering a member
        /// shifts every later implicit value in the run and changes what each code means on the
        /// other side.
        /// </summary>
        ENUM_STRENGTH = 250,    // 力量
        ENUM_ENDURANCE,         // 耐力
        ENUM_QUALITY,           // 根骨
        ENUM_DEXTERITY,         // 敏捷
        ENUM_SHENFA,            // 身法
        ENUM_MAX_HP,            // 总生命值
        ENUM_CUR_HP,            // 当前生命值
        ENUM_HP_RECOVERY,       // 生命恢复值
        ENUM_OUT_ATT,           // 外功攻击
        ENUM_OUT_DEF,           // 外功防御
        ENUM_INNER_ATT,         // 内功攻击
        ENUM_INNER_DEF,         // 内功防御
        ENUM_FIRE_ATT,          // 火系攻击
        ENUM_FIRE_DEF,          // 火系防御
        ENUM_WATER_ATT,         // 水系攻击
        ENUM_WATER_DEF,         // 水系防御
        ENUM_EARTH_ATT,         // 土系攻击
        ENUM_EARTH_DEF,         // 土系防御
        ENUM_WOOD_ATT,          // 木系攻击
        ENUM_WOOD_DEF,          // 木系防御
        ENUM_ALL_DEF,           // 全防御
        ENUM_IGNORE_ALL_DEF,    // 无视全防御
        ENUM_CRIT_RATE,         // 暴击率
        ENUM_ANTI_CRIT_RATE,    // 免暴率
        ENUM_CRIT_HP,           // 暴击伤害
        ENUM_ANTI_CRIT_HP,      // 免暴伤害
        ENUM_HIT_RATE,          // 命中率
        ENUM_DODGE,             // 闪避率
        ENUM_ADD_HP,            // 吸血百分比
        ENUM_GRADE_CORRECTION,   // 修正系数-玩家等级

        /// <summary>
        /// Outer attack skill and hurt corrections take 280 to 283. The inner attack set mirrors
        /// them at 284 to 287.
        /// </summary>
        ENUM_OUT_ATT_SKILL_CORRECTION,      // 外功攻击-技能伤害减免修正率
        ENUM_OUT_ATT_SKILL_VALUE,           // 外功攻击-技能伤害减免值
        ENUM_OUT_ATT_HURT_CORRECTION,       // 外功攻击-增伤系数
        ENUM_OUT_ATT_HURT_VALUE,            // 外功攻击-增伤值

        ENUM_INNER_ATT_SKILL_CORRECTION,  // 内功攻击-技能伤害减免修正率
        ENUM_INNER_ATT_SKILL_VALUE,       // 内功攻击-技能伤害减免值
        ENUM_INNER_ATT_HURT_CORRECTION,   // 内功攻击-增伤系数
        ENUM_INNER_ATT_HURT_VALUE,        // 内功攻击-增伤值

        ENUM_FIRE_ATT_CORRECTION,        // 火系攻击-伤害修正率
        ENUM_EARTH_ATT_CORRECTION,       // 土系攻击-伤害修正率 
        ENUM_WATER_ATT_CORRECTION,       // 水系攻击-伤害修正率
        ENUM_WOOD_ATT_CORRECTION,        // 木系攻击-伤害修正率

        ENUM_CRIT_RATE_CORRECT_VALUE,     //暴击率修正值
        ENUM_ANTI_CRIT_RATE_CORRECT_VALUE,//免暴率修正值
        ENUM_CIRT_HURT_CORRECT_VALUE,     //暴击伤害修正值
        ENUM_ANTI_CRIT_HURT_CORRECT_VALUE,//免暴伤害修正值
        ENUM_HIT_CORRECT_VALUE,           //命中率修正值
        ENUM_DODGE_CORRECT_VALUE,        // 闪避率修正值


        ENUM_FINAL_HURT_CORRECTION,			// 伤害修正系数
        ENUM_FINAL_HURT_CORRECT_VALUE,   // 伤伤害修正值

        /// <summary>
        /// Outer and inner attack and defence each take three codes in base, value, final order,
        /// from 300 to 311. Max HP follows the same pattern at 312 to 314.
        /// </summary>
        ENUM_BASE_OUT_ATT_CORRECTION,	// 基础外功攻击修正系数
        ENUN_FINAL_OUT_ATT_VALUE,					// 外攻值
        ENUM_FINAL_OUT_ATT_CORRECTION,	// 外攻修正系数

        ENUM_BASE_INNER_ATT_CORRECTION,	// 基础内功攻击修正系数
        ENUM_FINAL_INNER_ATT_VALUE,				// 内攻值
        ENUM_FINAL_INNER_ATT_CORRECTION,	// 内攻修正系数

        ENUM_BASE_OUT_DEF_CORRECTION,			// 基础外防修正系数
        ENUM_FINAL_OUT_DEF_VALUE,					// 外防值
        ENUM_FINAL_OUT_DEF_CORRECTION,		// 外防修正系数

        ENUM_BASE_INNER_DEF_CORRECTION,		// 基础内防修正系数
        ENUM_FINAL_INNER_DEF_VALUE,				// 内防值
        ENUM_FINAL_INNER_DEF_CORRECTION,	// 内防修正系数

        ENUM_BASE_MAX_HP_CORRECTION,			// 基础气血修正系数
        ENUM_FINAL_MAX_HP_CORRECT_VALUE,	// 气血秀正值
        ENUM_FINAL_MAX_HP_CORRECTION,			// 气血修正系数

        /// <summary>
        /// From here through ENUM_FINAL_SHENFA_CORRECT_VALUE (358), each stat has a base
        /// coefficient and a final value on adjacent codes, for example fire attack at 315 and 316.
        /// </summary>
        ENUM_BASE_FIRE_ATT_CORRECTION,		// 基础火系攻击修正系数
        ENUM_FINAL_FIRE_ATT_CORRECT_VALUE,	// 火系修正值

        ENUM_BASE_FIRE_DEF_CORRECTION,		// 基础火系防御修正系数
        ENUM_FINAL_FIRE_DEF_CORRECT_VALUE,	// 火系防御修正值

        ENUM_BASE_WATER_ATT_CORRECTION,		// 基础水系攻击修正系数
        ENUM_FINAL_WATER_ATT_CORRECT_VALUE,	// 水系攻击修正值

        ENUM_BASE_WATER_DEF_CORRECTION,		// 基础水系防御修正系数
        ENUM_FINAL_WATER_DEF_CORRECT_VALUE,	// 水系防御修正值

        ENUM_BASE_EARTH_ATT_CORRECTION,		// 基础土系攻击修正系数
        ENUM_FINAL_EARTH_ATT_CORRECT_VALUE,	// 土系攻击修正值

        ENUM_BASE_EARTH_DEF_CORRECTION,		// 基础土系防御修正系数
        ENUM_FINAL_EARTH_DEF_CORRECT_VALUE,	// 土系防御修正值

        ENUM_BASE_WOOD_ATT_CORRECTION,		// 基础木系攻击修正系数
        ENUM_FINAL_WOOD_ATT_CORRECT_VALUE,	// 木系攻击修正值

        ENUM_BASE_WOOD_DEF_CORRECTION,		// 基础木系防御修正系数
        ENUM_FINAL_WOOD_DEF_CORRECT_VALUE,	// 木系防御修正值

        ENUM_BASE_ALL_DEF_CORRECTION,		// 基础全防修正系数
        ENUM_FINAL_ALL_DEF_CORRECT_VALUE,	// 全防修正值

        ENUM_BASE_IGNORE_ALL_DEF_CORRECTION,	// 基础无视全防修正系数
        ENUM_FINAL_IGNORE_ALL_DEF_CORRECT_VALUE,// 无视全防修正值

        ENUM_BASE_CRIT_RATE_CORRECTION,         // 基础暴击概率修正系数
        ENUM_FINAL_CRIT_RATE_CORRECT_VALUE,     // 暴击概率修正值

        ENUM_BASE_ANTI_CRIT_RATE_CORRECTION,    // 基础免暴概率修正系数
        ENUM_FINAL_ANTI_CRIT_RATE_CORRECT_VALUE,// 免暴概率修正值

        ENUM_BASE_CRIT_HURT_CORRECTION,         // 基础暴击伤害修正系数
        ENUM_FINAL_CRIT_HURT_CORRECT_VALUE,     // 暴击伤害修正值

        ENUM_BASE_ANTI_CRIT_HURT_CORRECTION,    // 基础免暴伤害修正系数
        ENUM_FINAL_ANTI_CRIT_HURT_CORRECT_VALUE,// 免暴伤害修正值

        ENUM_BASE_HIT_RATE_CORRECTION,          // 基础命中率气血修正系数
        ENUM_FINAL_HIT_CORRECT_VALUE,           // 命中率修正值
        
        ENUM_BASE_DODGE_CORRECTION,             // 基础闪避率修正系数
        ENUM_FINAL_DODGE_CORRECT_VALUE,         // 闪避率修正值

        ENUM_BASE_HP_ADD_CORRECTION,             // 基础吸血百分比修正系数
        ENUM_FINAL_HP_ADD_CORRECT_VALUE,         // 吸血百分比修正值

        ENUM_BASE_STRENGTH_CORRECTION,          // 基础力量修正系数
        ENUM_FINAL_STRENGTH_CORRECT_VALUE,      // 力量修正值

        ENUM_BASE_ENDURANCE_CORRECTION,         // 基础耐力修正系数
        ENUM_FINAL_ENDURANCE_CORRECT_VALUE,     // 耐力修正值

        ENUM_BASE_QUALITY_CORRECTION,           // 基础根骨修正系数
        ENUM_FINAL_QUALITY_CORRECT_VALUE,       // 根骨修正值

        ENUM_BASE_DEXTERITY_CORRECTION,         // 基础敏捷修正系数
        ENUM_FINAL_DEXTERIRY_CORRECT_VALUE,     // 敏捷修正值

        ENUM_BASE_SHENFA_CORRECTION,            // 基础身法修正系数
        ENUM_FINAL_SHENFA_CORRECT_VALUE,        // 身法修正值

        ENUM_SKILL_CD_CORRECTION,               // 技能CD修正系数
        ENUM_SKILL_CD_VALUE,                    // 技能CD修正值

        ENUM_BASE_HP_RECOVERY_SPEED_CORRECTION, // 基础生命恢复速度修正系数
        ENUM_FINAL_HP_RECOVERY_SPEED_CORRECT_VALUE,// 生命回复速度修正值

        ENUM_FINAL_DEFENCER_HURT_VOID_CORRECTION,// 防御方伤害免除修正系数
        ENUM_FINAL_DEFENCER_HURT_VOID_VALUE,    // 防御方伤害免除数值

        /// <summary>
        /// Takes the implicit value 365, and many members follow it, so its value is not the number
        /// of members in this enum.
        /// </summary>
        ENUM_COUNTS,
        ENUM_TIME_INTERVAL,
        ENUM_CHANGE_CURHP_PERCENT,
        ENUM_CHANGE_MAXHP_PERCENT,

        ENUM_OUT_ATT_DOT_CORRECTION,                    // 外功攻击-dot伤回
        ENUM_OUT_ATT_DOT_VALUE,                         // 外功攻击-dot伤害

        ENUM_INNER_ATT_DOT_CORRECTION,                  // 内功攻击-dot伤害
        ENUM_INNER_ATT_DOT_VALUE,                       // 内功攻击-dot伤害

        ENUM_FIRE_DOT_CORRECTION,                       // 火系-dot伤害
        ENUM_FIRE_DOT_VALUE,                            // 火系-dot伤害

        ENUM_WATER_DOT_CORRECTION,                      // 水系-dot伤害
        ENUM_WATER_DOT_VALUE,                           // 水系-dot伤害

        ENUM_EARTH_DOT_CORRECTION,                      // 土系-dot伤害
        ENUM_EARTH_DOT_VALUE,                           // 土系-dot伤害

        ENUM_WOOD_DOT_CORRECTION,                       // 木系-dot伤害
        ENUM_WOOD_DOT_VALUE,                            // 木系-dot伤害

        /// <summary>
        /// Stat-to-stat conversion coefficients, 381 to 393, directly after the six DOT pairs at
        /// 369 to 380.
        /// </summary>
        ENUM_STRENGTH_OUT_ATT_RATE,                  //    力量对外功攻击的提升系数
        ENUM_STRENGTH_INNER_ATT_RATE,                //    力量对内功攻击的提升系数 
        ENUM_ENDURANCE_OUT_DEF_RATE,                 //    耐力对外功防御的提升系数 
        ENUM_ENDURANCE_INNER_DEF_RATE,               //    耐力对内功防御的提升系数 
        ENUM_DEXTERITY_HIT_RATE,                     //    敏捷对命中率的提升系数
        ENUM_DEXTERITY_CRIT_RATE,                    //    敏捷对暴击率的提升系数
        ENUM_SHENFA_DODGE_RATE,                      //    身法对闪避率的提升系数
        ENUM_SHENFA_ALL_DEF_RATE,                    //    身法对全防的提升系数
        ENUM_QUALITY_HP_RATE,                        //    气血值增加系数,(体质对气血的提升)
        ENUM_ALL_DEF_FIRE_DEF_RATE,                  //    防御对火系防御的提升系数
        ENUM_ALL_DEF_WATER_DEF_RATE,                 //    防御对水系防御的提升系数
        ENUM_ALL_DEF_EARTH_DEF_RATE,                 //    防御对土系防御的提升系数
        ENUM_ALL_DEF_WOOD_DEF_RATE,                  //    防御对木系防御的提升系数

        ENUM_HURT_TO_HP_RATE,       //  吸气凝血需要的m点伤害增加n点气血修正系数
        ENUM_MOVE_SPEED_CORRECTION,     //  玩家速度加成,使用
        ENUM_MOVE_SPEED_CORRECT_VALUE,

        ENUM_ANGER_POINT_BASE,          //怒气点  基础
        ENUM_ANGER_POINT_CORRECTION,    //怒气点   加成修正
        ENUM_ANGER_POINT_ADD,           //怒气点   补充值

        ENUM_REDUCE_HP_RECOVERY_EFFECT,     //削弱气血恢复修正

        ENUM_OBTAIN_EXP_VALUE,          //获得经验值
        ENUM_ADD_EXP_CORRECTION,        //获得经验加成系数

        ENUM_BATI_VALUE,                //霸体

        ENUM_FINAL_ALL_DEF_CORRECTION,	       //修正系数-全防
        ENUM_FINAL_CRIT_RATE_CORRECTION,      //修正系数-暴击率
        ENUM_FINAL_HIT_RATE_CORRECTION,        //修正系数-命中率
        ENUM_FINAL_DODGE_CORRECTION,            //修正系数-闪避率

        /// <summary>
        /// The value jumps to 410 here, so 408 and 409 stay unused, since
        /// ENUM_FINAL_DODGE_CORRECTION just above is 407. Three or more new members above this line
        /// would push the implicit run onto 410. C# accepts duplicate enum values without error, so
        /// two names would then share one code.
        /// </summary>
        ENUM_FINAL_PVP_HERT_CORRECTION = 410, // PVP伤害修正系数
        ENUM_FINAL_PVP_VOID_HERT_CORRECTION, // PVP伤害免除修正系数

        ENUM_CHANGE_PVP_CURHP_PERCENT, //  每回合X%几率对0.5s内生效的当前HP百分比进行补充值
        ENUM_CHANGE_PVP_MAXHP_PERCENT, // 每回合X%几率对0.5s内生效的最大HP百分比进行补充值

        ENUM_REVERSE_HURT,     // 伤害反伤修改系数
        ENUM_REVERSE_HURT_VALUE,   // 伤害反伤值

        ENUM_BEAST_HURT_RATE_CORRECTION,        // 兽系伤害修改系数
        ENUM_NEAR_FIGHT_HURT_RATE_CORRECTION,   // 近攻伤害修正系数
        ENUM_FAR_FIGHT_HURT_RATE_CORRECTION,    // 远攻伤害修正系数

        /// <summary>
        /// Status-effect block from 419 to 457. It holds five effect/resistance rate pairs, five
        /// matching duration pairs, three general entries, then sixteen conversion factors.
        /// </summary>
        ENUM_ATTR_EFFECT_RATE, // 属性异常效果基础概率
        ENUM_DEF_ATTR_EFFECT_RATE, // 属性异常效果抗性基础概率
        ENUM_ERTIGO_RATE, // 眩晕效果基础概率
        ENUM_DEF_ERTIGO_RATE, // 眩晕效果抗性基础概率
        ENUM_FIXED_BODY_RATE, // 定身效果基础概率
        ENUM_DEF_FIXED_BODY_RATE, // 定身效果抗性基础概率
        ENUM_SLOW_RATE, // 减速效果基础概率
        ENUM_DEF_SLOW_RATE, // 减速效果抗性基础概率
        ENUM_SILENT_RATE, // 沉默效果基础概率
        ENUM_DEF_SILENT_RATE, // 沉默效果抗性基础概率
        ENUM_ATTR_EFFECT_TM, // 属性异常效果持续时间
        ENUM_DEF_ATTR_EFFECT_TM, // 属性异常效果抗性持续时间
        ENUM_ERTIGO_TM, // 眩晕效果持续时间
        ENUM_DEF_ERTIGO_TM, // 眩晕效果抗性持续时间
        ENUM_FIXED_BODY_TM, // 定身效果持续时间
        ENUM_DEF_FIXED_BODY_TM, // 定身效果抗性持续时间
        ENUM_SLOW_TM, // 减速效果持续时间
        ENUM_DEF_SLOW_TM, // 减速效果抗性持续时间
        ENUM_SILENT_TM, // 沉默效果持续时间
        ENUM_DEF_SILENT_TM, // 沉默效果抗性持续时间
        ENUM_DEF_NEGATIVE_EFFECT_RATE, // 抵抗负面效果几率
        ENUM_DEF_NEGATIVE_EFFECT_TM, // 抵抗负面效果持续时间
        ENUM_DEF_ADD_HP, // 附加生命值
        ENUM_ATTR_EFFECT_RATE_TO_ERTIGO_RATE, // n点属性异常效果系数转换为眩晕几率
        ENUM_ATTR_EFFECT_RATE_TO_FIXED_BODY_RATE, // n点属性异常效果系数转换为定身几率
        ENUM_ATTR_EFFECT_RATE_TO_SLOW_RATE, // n点属性异常效果系数转换为减速几率
        ENUM_ATTR_EFFECT_RATE_TO_SLIENT_RATE, // n点属性异常效果系数转换为沉默几率
        ENUM_DEF_RATE_TO_ERTIGO_RATE, // n点异常抵抗系数转换为眩晕抗性几率
        ENUM_DEF_RATE_TO_FIXED_BODY_RATE, // n点异常抵抗系数转换为定身抗性几率
        ENUM_DEF_RATE_TO_SLOW_RATE, // n点异常抵抗系数转换为减速抗性几率
        ENUM_DEF_RATE_TO_SLIENT_RATE, // n点异常抵抗系数转换为沉默抗性几率
        ENUM_ATTR_EFFECT_TM_TO_ERTIGO_TM_RATE, // n点属性异常效果系数转换为眩晕n秒时间
        ENUM_ATTR_EFFECT_TM_TO_FIXED_BODY_TM_RATE, // n点属性异常效果系数转换为定身n秒时间
        ENUM_ATTR_EFFECT_TM_TO_SLOW_TM_RATE, // n点属性异常效果系数转换为减速n秒时间
        ENUM_ATTR_EFFECT_TM_TO_SLIENT_TM_RATE, // n点属性异常效果系数转换为沉默n秒时间
        ENUM_DEF_ATTR_EFFECT_TM_TO_DEF_ERTIGO_TM_RATE, // n点异常抵抗系数转换为眩晕抗性n秒时间
        ENUM_DEF_ATTR_EFFECT_TM_TO_DEF_FIXED_BODY_TM_RATE, // n点异常抵抗系数转换为定身抗性n秒时间
        ENUM_DEF_ATTR_EFFECT_TM_TO_DEF_SLOW_TM_RATE, // n点异常抵抗系数转换为减速抗性n秒时间
        ENUM_DEF_ATTR_EFFECT_TM_TO_DEF_SILENT_TM_RATE, // n点异常抵抗系数转换为沉默抗性n秒时间

        /// <summary>
        /// Base/final correction pairs for the status effects, starting at 458. From 458/459
        /// through 498/499, each base entry takes the even code and its final entry the next odd
        /// one. ENUM_FIANL_DEF_HURT_CORRECTION at 500 breaks that parity for the rest of the block,
        /// which ends at 507.
        /// </summary>
        ENUM_BASE_ATTR_EFFECT_RATE_CORRECTION, // 属性异常效果概率修正系数
        ENUM_FINAL_ATTR_EFFECT_RATE_CORRECTION, // 属性异常,效果概率修正后的值
        ENUM_BASE_DEF_ATTR_EFFECT_RATE_CORRECTION, // 属性异常抵抗概率修正系数
        ENUM_FINAL_DEF_ATTR_EFFECT_RATE_CORRECTION, // 属性异常抵抗概率修正后的值
        ENUM_BASE_ERTIGO_RATE_CORRECTION, // 眩晕效果概率修正系数
        ENUM_FINAL_ERTIGO_RATE_CORRECTION, // 眩晕效果概率修正后的值
        ENUM_BASE_DEF_ERTIGO_RATE_CORRECTION, // 眩晕效果抵抗概率修正系数
        ENUM_FINAL_DEF_ERTIGO_RATE_CORRECTION, // 眩晕效果抵抗概率修正后的值
        ENUM_BASE_FIXED_BODY_RATE_CORRECTION, // 定身效果概率修正系数
        ENUM_FINAL_FIXED_BODY_RATE_CORRECTION, // 定身效果概率修正后的值
        ENUM_BASE_DEF_FIXED_BODY_RATE_CORRECTION, // 定身效果抵抗概率修正系数
        ENUM_FINAL_DEF_FIXED_BODY_RATE_CORRECTION, // 定身效果抵抗概率修正后的值
        ENUM_BASE_SLOW_RATE_CORRECTION, // 减速效果概率修正系数
        ENUM_FIANL_SLOW_RATE_CORRECTION, // 减速效果概率修正后的值
        ENUM_BASE_DEF_SLOW_RATE_CORRECTION, // 减速效果抵抗概率修正系数
        ENUM_FINAL_DEF_SLOW_RATE_CORRECTION, // 减速效果抵抗概率修正后的值
        ENUM_BASE_SLIENT_RATE_CORRECTION, // 沉默效果概率修正系数
        ENUM_FINAL_SLIENT_RATE_CORRECTION, // 沉效果概率修正后的值
        ENUM_BASE_DEF_SLIENT_RATE_CORRECTION, // 沉默效果抵抗概率修正系数
        ENUM_FINAL_DEF_SLIENT_RATE_CORRECTION, // 沉默效果抵抗概率修正后的值
        ENUM_BASE_ATTR_EFFECT_TM_CORRECTION, // 属性异常效果持续时间修正系数
        ENUM_FINAL_ATTR_EFFECT_TM_CORRECTION, // 属性异常效果时间修正后的值
        ENUM_BASE_DEF_ATTR_EFFECT_TM_CORRECTION, // 属性异常抵抗持续时间修正系数
        ENUM_FINAL_DEF_ATTR_EFFECT_TM_CORRECTION, // 属性异常抵抗时间修正后的值
        ENUM_BASE_ERTIGO_TM_CORRECTION, // 眩晕效果持续时间修正系数
        ENUM_FINAL_ERTIGO_TM_CORRECTION, // 眩晕效果时间修正后的值
        ENUM_BASE_DEF_ERTIGO_TM_CORRECTION, // 眩晕效果抵抗持续时间修正系数
        ENUM_FINAL_DEF_ERTIGO_TM_CORRECTION, // 眩晕效果抵抗时间修正后的值
        ENUM_BASE_FIXED_BODY_TM_CORRECTION, // 定身效果持续时间修正系数
        ENUM_FINAL_FIXED_BODY_TM_CORRECTION, // 定身效果时间修正后的值
        ENUM_BASE_DEF_FIXED_BODY_TM_CORRECTION, // 定身效果抵抗持续时间修正系数
        ENUM_FINAL_DEF_FIXED_BODY_TM_CORRECTION, // 定身效果抵抗时间修正后的值
        ENUM_BASE_SLOW_TM_CORRECTION, // 减速效果持续时间修正系数
        ENUM_FINAL_SLOW_TM_CORRECTION, // 减速效果时间修正后的值
        ENUM_BASE_DEF_SLOW_TM_CORRECTION, // 减速效果抵抗持续时间修正系数
        ENUM_FINAL_DEF_SLOW_TM_CORRECTION, // 减速效果抵抗时间修正后的值
        ENUM_BASE_SLIENT_TM_CORRECTION, // 沉默效果持续时间修正系数
        ENUM_FINAL_SLIENT_TM_CORRECTION, // 沉默效果时间修正后的值
        ENUM_BASE_DEF_SLIENT_TM_CORRECTION, // 沉默效果抵抗持续时间修正系数
        ENUM_FINAL_DEF_SLIENT_TM_CORRECTION, // 沉默效果抵抗时间修正后的值
        ENUM_BASE_DEF_ADD_HP_CORRECTION, // 附加生命值修正系数
        ENUM_FIANL_DEF_ADD_HP_CORRECTION, // 附加生命值修正后的值
        ENUM_FIANL_DEF_HURT_CORRECTION, // 防御方伤害修正后的值
        ENUM_BASE_DEF_NEGATIVE_EFFECT_RATE_CORRECTION, // 抵抗负面效果几率修正系数
        ENUM_FINAL_DEF_NEGATIVE_EFFECT_RATE_CORRECTION, // 抵抗负面效果几率修正后的数值
        ENUM_BASE_DEF_NEGATIVE_EFFECT_TM_CORRECTION, // 抵抗负面效果持续时间修正系数
        ENUM_FIANL_DEF_NEGATIVE_EFFECT_TM_CORRECTION, // 抵抗负面效果持续时间修正后的数值
        ENUM_PVE_HURT_CORRECTION, // PVE伤害修正系数
        ENUM_HP_ADD_HURT_CORRECTION,	// 吸气凝血伤害修正
        ENUM_HP_REDUCE_HURT_CORRECTION , // 攻击方气血值伤害修正


        //神将当前属性

        ENUM_SHENFA_TO_ALLDEF_RATE,//神转换为全防的比例
        /// <summary>
        /// Fixed at 510. ENUM_SHENFA_TO_ALLDEF_RATE just above is implicitly 508, so only 509 is
        /// free. Two new members between ENUM_HP_REDUCE_HURT_CORRECTION (507) and this line would
        /// duplicate 510.
        /// </summary>
        ENUM_GROWTH_RATE = 510,//成长率

        //新属性
        
        ENUM_ENDURANCE_TO_BLOCK_RATE = 520,//耐力转格挡（格挡几率=[x*（1+耐力*（1-等级差系数）*比例常数1）*（1+耐力比例常数2）+✘+（1+等级差常数*（1-等级差系数））]*（1+固定几率修正百分比）+固定几率修正值,本类数据更新为x）
        ENUM_QUALITY_TO_ANTICRIT_RATE,  //根骨转抗暴（抗暴几率=[x*（1+根骨*（1-等级差系数）*比例常数1）*（1+根骨比例常数2）+✘+（1+等级差常数*（1-等级差系数））]*（1+固定几率修正百分比）+固定几率修正值,本类数据更新为x）
        ENUM_SHENFA_TO_PUNCTURE_RATE,//身法转破防（破防几率=[x*（1+身法*（1-等级差系数）*比例常数1）*（1+身法比例常数2）+✘+（1+等级差常数*（1-等级差系数））]*（1+固定几率修正百分比）+固定几率修正值,本类数据更新为x）

        ENUM_BLOCK,                 //格挡
        ENUM_BASE_BLOCK_CORRECTION, //基础格挡概率修正系数
        ENUM_FINAL_BLOCK_CORRECTION,//格挡概率
        ENUM_FINAL_BLOCK_CORRECT_VALUE,//格挡概率修正值
        ENUM_BLOCK_SKILL_CORRECT_VALUE,//格挡技能加成值

        ENUM_PUNCTURE,                  //破防
        ENUM_BASE_PUNCTURE_CORRECTION,  //基础破防概率修正系数
        ENUM_FINAL_PUNCTURE_CORRECTION, //破防概率
        ENUM_FINAL_PUNCTURE_CORRECT_VALUE, //破防概率修正值
        ENUM_PUNCTURE_SKILL_CORRECT_VALUE, //破防技能加成值


        ENUM_BLOCK_REDUCE,      //格挡减免
        ENUM_BASE_BLOCK_REDUCE_CORRECTION,// 基础格挡减免概率修正系数
        ENUM_FINAL_BLOCK_REDUCE_CORRECT_VALUE,// 破挡减免概率修正值


        ENUM_BLOCK_IGNORE,                      // 格挡穿透
        ENUM_BASE_BLOCK_IGNORE_CORRECTION,      //基础格挡穿透概率修正系数
        ENUM_FINAL_BLOCK_IGNORE_CORRECT_VALUE,  //格挡穿透概率修正值


        ENUM_DEFENCE_PENETRATE,                     //防御穿透
        ENUM_BASE_DEFENCE_PENETRATE_CORRECTION,     //基础防御穿透概率修正系数
        ENUM_FINAL_DEFENCE_PENETRATE_CORRECT_VALUE, //防御穿透概率修正值

        
        ENUM_PENETRATE_REDUCE,                      //穿透减免
        ENUM_BASE_PENETRATE_REDUCE_CORRECTION,      //基础穿透减免概率修正系数
        ENUM_FINAL_PENETRATE_REDUCE_CORRECT_VALUE,  //穿透减免概率修正值


        //神圣值
        ENUM_HOLY_ATTACT,//神圣攻击
        ENUM_BASE_HOLY_ATTACK_CORRECTION,//基础神圣攻击修正系数
        ENUM_FINAL_HOLY_ATTACK_CORRECTION,//神圣攻击修正系数
        ENUM_FINAL_HOLY_ATTACK_CORRECT_VALUE,//神圣攻击修正值

        ENUM_HOLY_DEFENCE,//神圣防御
        ENUM_BASE_HOLY_DEFENCE_CORRECTION,//基础神圣防御修正系数
        ENUM_FINAL_HOLY_DEFENCE_CORRECTION,//神圣防御修正系数
        ENUM_FINAL_HOLY_DEFENCE_CORRECT_VALUE,//神圣防御修正值
        
        ENUM_FIRE_HURT_ENLARGE,//火系伤害增大
        ENUM_FIRE_HURT_REDUCE,//火系伤害减少

        ENUM_WATER_HURT_ENLARGE,//水系伤害增大
        ENUM_WATER_HURT_REDUCE, //水系伤害减少

        ENUM_EARTH_HURT_ENLARGE,//土系伤害增大
        ENUM_EARTH_HURT_REDUCE, //土系伤害减少

        ENUM_WOOD_HURT_ENLARGE, //木系伤害增大
        ENUM_WOOD_HURT_REDUCE,  //木系伤害减少

        ENUM_BROKE_DEF,         //破防
        ENUM_BASE_BROKE_DEF_CORRECTION,     //基础破防概率修正系数
        ENUM_FINAL_BROKE_DEF_CORRECT_VALUE, //破防概率修正值

        ENUM_STRENGTH_PERCENT,  //力量增加百分比
        ENUM_ENDURANCE_PERCENT, //耐力增加百分比
        ENUM_QUALITY_PERCENT,//  根骨增加百分比
        ENUM_DEXTERITY_PERCENT, //敏捷增加百分比
        ENUM_SHENFA_PERCENT,    //身法增加百分比

        ENM_UNARMED_COUNTER_MOVE_HURT,//赤手空拳·反击伤害
        ENUM_THE_GREAT_SPIRIT_HURT,//气吞山河伤害
        ENM_LIFE_AND_GROWTH_IN_NATURE_HURT,//万物生发伤害
        NUM_WALK_WITH_DAINTY_STEPS_ABSORB,//轻步之间吸血
        ENM_WIND_AND_WAVES_HURT,//风波诀伤害

        ENM_UNARMED_COUNTER_MOVE_RESIST,//赤手空拳·反击抗性
        ENUM_THE_GREAT_SPIRIT_RESIST,//气吞山河抗性
        ENM_LIFE_AND_GROWTH_IN_NATURE_REDUCE,//万物生发削减
        NUM_WALK_WITH_DAINTY_STEPS_IGNORE,//轻步之间抵御
        ENM_WIND_AND_WAVES_RESIST,//风波诀抗性
        ENUM_SAVVY,//见识

        ENUM_IGNORE_DEF,                     //无视防御
        ENUM_ATTACK_DEF,                     //攻击防御

        /// <summary>
        /// Second crit tier, 19 members from 582 to 600. Tiers three to five repeat the same
        /// 19-member layout starting at 601, 620 and 639. Adding or dropping a member in any tier
        /// shifts every later tier and all implicit values up to 673.
        /// </summary>
        ENUM_CRIT_RATE2,            // 第二暴击率
        ENUM_ANTI_CRIT_RATE2,       // 第二免暴几率
        ENUM_CRIT_HP2,              // 第二暴击伤害
        ENUM_ANTI_CRIT_HP2,         // 第二抑制暴击伤害
        ENUM_CRIT_RATE_CORRECT_VALUE2,    //第二暴击率修正值
        ENUM_ANTI_CRIT_RATE_CORRECT_VALUE2,//第二免暴率修正值
        ENUM_CIRT_HURT_CORRECT_VALUE2,    //第二暴击伤害修正值
        ENUM_ANTI_CRIT_HURT_CORRECT_VALUE2,//第二免暴伤害修正值

        ENUM_BASE_CRIT_RATE_CORRECTION2,         // 第二基础暴击概率修正系数
        ENUM_FINAL_CRIT_RATE_CORRECT_VALUE2,     // 第二暴击概率修正值

        ENUM_BASE_ANTI_CRIT_RATE_CORRECTION2,    // 第二基础免暴概率修正系数
        ENUM_FINAL_ANTI_CRIT_RATE_CORRECT_VALUE2,// 第二免暴概率修正值

        ENUM_BASE_CRIT_HURT_CORRECTION2,         // 第二基础暴击伤害修正系数
        ENUM_FINAL_CRIT_HURT_CORRECT_VALUE2,     // 第二暴击伤害修正值

        ENUM_BASE_ANTI_CRIT_HURT_CORRECTION2,    // 第二基础免暴伤害修正系数
        ENUM_FINAL_ANTI_CRIT_HURT_CORRECT_VALUE2,// 第二免暴伤害修正值

        ENUM_FINAL_CRIT_RATE_CORRECTION2,       //最终第二暴击率修正系数

        ENUM_QUALITY_TO_ANTICRIT_RATE2, // 第二根骨转抗暴（抗暴几率=[x*（1+根骨*（1-等级差系数）*比例常数1）*（1+根骨比例常数2）+✘+（1+等级差常数*（1-等级差系数））]*（1+固定几率修正百分比）+固定几率修正值,本类数据更新为x）
        ENUM_DEXTERITY_CRIT_RATE2,      // 第二敏捷转暴击率


        /// <summary>
        /// Third crit tier, 601 to 619, in the same order as the second tier.
        /// </summary>
        ENUM_CRIT_RATE3,            // 第三暴击率
        ENUM_ANTI_CRIT_RATE3,       // 第三免暴几率
        ENUM_CRIT_HP3,              // 第三暴击伤害
        ENUM_ANTI_CRIT_HP3,         // 第三抑制暴击伤害
        ENUM_CRIT_RATE_CORRECT_VALUE3,    //第三暴击率修正值
        ENUM_ANTI_CRIT_RATE_CORRECT_VALUE3,//第三免暴率修正值
        ENUM_CIRT_HURT_CORRECT_VALUE3,    //第三暴击伤害修正值
        ENUM_ANTI_CRIT_HURT_CORRECT_VALUE3,//第三免暴伤害修正值

        ENUM_BASE_CRIT_RATE_CORRECTION3,         // 第三基础暴击概率修正系数
        ENUM_FINAL_CRIT_RATE_CORRECT_VALUE3,     // 第三暴击概率修正值

        ENUM_BASE_ANTI_CRIT_RATE_CORRECTION3,    // 第三基础免暴概率修正系数
        ENUM_FINAL_ANTI_CRIT_RATE_CORRECT_VALUE3,// 第三免暴概率修正值

        ENUM_BASE_CRIT_HURT_CORRECTION3,         // 第三基础暴击伤害修正系数
        ENUM_FINAL_CRIT_HURT_CORRECT_VALUE3,     // 第三暴击伤害修正值

        ENUM_BASE_ANTI_CRIT_HURT_CORRECTION3,    // 第三基础免暴伤害修正系数
        ENUM_FINAL_ANTI_CRIT_HURT_CORRECT_VALUE3,// 第三免暴伤害修正值

        ENUM_FINAL_CRIT_RATE_CORRECTION3,       //最终第三暴击率修正系数

        ENUM_QUALITY_TO_ANTICRIT_RATE3, // 第三根骨转抗暴（抗暴几率=[x*（1+根骨*（1-等级差系数）*比例常数1）*（1+根骨比例常数2）+✘+（1+等级差常数*（1-等级差系数））]*（1+固定几率修正百分比）+固定几率修正值,本类数据更新为x）
        ENUM_DEXTERITY_CRIT_RATE3,      // 第三敏捷转暴击率



        /// <summary>
        /// Fourth crit tier, 620 to 638, in the same order as the second tier.
        /// </summary>
        ENUM_CRIT_RATE4,            // 第四暴击率
        ENUM_ANTI_CRIT_RATE4,       // 第四免暴几率
        ENUM_CRIT_HP4,              // 第四暴击伤害
        ENUM_ANTI_CRIT_HP4,         // 第四抑制暴击伤害
        ENUM_CRIT_RATE_CORRECT_VALUE4,    //第四暴击率修正值
        ENUM_ANTI_CRIT_RATE_CORRECT_VALUE4,//第四免暴率修正值
        ENUM_CIRT_HURT_CORRECT_VALUE4,    //第四暴击伤害修正值
        ENUM_ANTI_CRIT_HURT_CORRECT_VALUE4,//第四免暴伤害修正值

        ENUM_BASE_CRIT_RATE_CORRECTION4,         // 第四基础暴击概率修正系数
        ENUM_FINAL_CRIT_RATE_CORRECT_VALUE4,     // 第四暴击概率修正值

        ENUM_BASE_ANTI_CRIT_RATE_CORRECTION4,    // 第四基础免暴概率修正系数
        ENUM_FINAL_ANTI_CRIT_RATE_CORRECT_VALUE4,// 第四免暴概率修正值

        ENUM_BASE_CRIT_HURT_CORRECTION4,         // 第四基础暴击伤害修正系数
        ENUM_FINAL_CRIT_HURT_CORRECT_VALUE4,     // 第四暴击伤害修正值

        ENUM_BASE_ANTI_CRIT_HURT_CORRECTION4,    // 第四基础免暴伤害修正系数
        ENUM_FINAL_ANTI_CRIT_HURT_CORRECT_VALUE4,// 第四免暴伤害修正值

        ENUM_FINAL_CRIT_RATE_CORRECTION4,       //最终第四暴击率修正系数

        ENUM_QUALITY_TO_ANTICRIT_RATE4, // 第四根骨转抗暴（抗暴几率=[x*（1+根骨*（1-等级差系数）*比例常数1）*（1+根骨比例常数2）+✘+（1+等级差常数*（1-等级差系数））]*（1+固定几率修正百分比）+固定几率修正值,本类数据更新为x）
        ENUM_DEXTERITY_CRIT_RATE4,      // 第四敏捷转暴击率



        /// <summary>
        /// Fifth crit tier, 639 to 657. ENUM_ACTOR_GRADE right after it is 658.
        /// </summary>
        ENUM_CRIT_RATE5,            // 第五暴击率
        ENUM_ANTI_CRIT_RATE5,       // 第五免暴几率
        ENUM_CRIT_HP5,              // 第五暴击伤害
        ENUM_ANTI_CRIT_HP5,         // 第五抑制暴击伤害
        ENUM_CRIT_RATE_CORRECT_VALUE5,    //第五暴击率修正值
        ENUM_ANTI_CRIT_RATE_CORRECT_VALUE5,//第五免暴率修正值
        ENUM_CIRT_HURT_CORRECT_VALUE5,    //第五暴击伤害修正值
        ENUM_ANTI_CRIT_HURT_CORRECT_VALUE5,//第五免暴伤害修正值

        ENUM_BASE_CRIT_RATE_CORRECTION5,         // 第五基础暴击概率修正系数
        ENUM_FINAL_CRIT_RATE_CORRECT_VALUE5,     // 第五暴击概率修正值

        ENUM_BASE_ANTI_CRIT_RATE_CORRECTION5,    // 第五基础免暴概率修正系数
        ENUM_FINAL_ANTI_CRIT_RATE_CORRECT_VALUE5,// 第五免暴概率修正值

        ENUM_BASE_CRIT_HURT_CORRECTION5,         // 第五基础暴击伤害修正系数
        ENUM_FINAL_CRIT_HURT_CORRECT_VALUE5,     // 第五暴击伤害修正值

        ENUM_BASE_ANTI_CRIT_HURT_CORRECTION5,    // 第五基础免暴伤害修正系数
        ENUM_FINAL_ANTI_CRIT_HURT_CORRECT_VALUE5,// 第五免暴伤害修正值

        ENUM_FINAL_CRIT_RATE_CORRECTION5,       //最终第五暴击率修正系数

        ENUM_QUALITY_TO_ANTICRIT_RATE5, // 第五根骨转抗暴（抗暴几率=[x*（1+根骨*（1-等级差系数）*比例常数1）*（1+根骨比例常数2）+✘+（1+等级差常数*（1-等级差系数））]*（1+固定几率修正百分比）+固定几率修正值,本类数据更新为x）
        ENUM_DEXTERITY_CRIT_RATE5,      // 第五敏捷转暴击率

        ENUM_ACTOR_GRADE,//角色等级
        ENM_REGHP_INCREASE_DEMAGE_RATE, //生命增加伤害概率
        ENM_REGHP_DECREASE_DEMAGE_RATE, //生命减少伤害概率
        ENUM_FINAL_HURT_CORRECTION_MAX_ADD,	//计算伤害最大上限加成
        ENUM_FINAL_HURT_CORRECTION_MAX_SUB,	//计算伤害最大上限减弱
        ENM_SKILL_INCREASE_DEMAGE_RATE, //技能增加伤害概率
        ENM_SKILL_DECREASE_DEMAGE_RATE, //技能减少伤害概率
        ENM_NORMAL_INCREASE_DEMAGE_RATE, //普通技能增加伤害概率
        ENM_NORMAL_DECREASE_DEMAGE_RATE, //普通技能减少伤害概率
        ENUM_FINAL_HURT_BUFF_CORRECTION,	//buf加成伤害
        ENUM_HP_RECOVER_BUFF_CORRECTION,    //BUF提升体力获得比率
        ENUM_CRIT_RATE_REDUCE,//减少暴击

        ENUM_EXTRA_EXP,//获得额外经验加成
        ENUM_EXTRA_XING_MANG_SHI,//额外星芒石加成
        ENUM_EXTRA_GOLD_BULLION,//额外铜钱加成
        ENUM_EXTRA_REVIVE_REDUCE,//技能复活时间减少加成
        /// <summary>
        /// Fixed at 675. The run above ends at 673, so one new member there still fits at 674, and
        /// a second would collide with this one.
        /// </summary>
        ENUM_PLAYER_HOLY_SHIELD = 675,//神圣盾
        ENUM_PLAYER_MAX_HOLY_SHIELD,//最大神圣盾
        ENUM_PLAYER_HOLY_SHIELD_RISE,//根骨转神圣盾加成
        ENUM_PLAYER_HOLY_SHIELD_REDUCE,//耐力转神圣盾加成
        ENUM_PLAYER_HOLY_SHIELD_DEF_RATE, //无视耐力转神圣盾成功概率
        ENUM_PLAYER_HOLY_SHIELD_PENET_RATE,//防御穿（破防）成功将神圣值转换为气血值的概率

        ENUM_BREAK_FOR_RATE,//破风
        ENUM_BREAK_UP_RATE,//破云
        ENUM_BLADE_ARMOR_RATE,//刃甲
        ENUM_RECOVERY_RATE,//回春
        ENUM_SPLIT_SOUL_RATE,//裂魂
        ENUM_WEAK_RATE,//虚弱
        ENUM_ATTACK_HEART_RATE,//攻心
        ENUM_QUIET_HEART_RATE,//静心
        ENUM_GATHER_GOD_RATE,//聚神
        ENUM_CRITKILL_RATE,//属性技能暴击度
        ENUM_CRITKILL_ANTI,//属性技能免暴度
        ENUM_CRITKILL_RISE,//属性技能良暴度
        ENUM_HP_ABSORB_INCREASE,//属性技能吸血增加
        ENUM_HP_ABSORB_DECREASE,//属性技能吸血减少
        ENUM_ADD_HURT_BY_HP_RATE,//血越多伤害越强
        
        ENUM_HERO_HURT_CORRECTION, //敌方神将-增伤系数（HERO_HURT_CORRECTION）
        ENUM_HERO_DEF_HURT_CORRECTION,//己方神将-减伤系统

        /// <summary>
        /// Fixed at 701. ENUM_HERO_DEF_HURT_CORRECTION above is 697, so 698 to 700 stay free.
        /// </summary>
        ENUM_DRADON_CHAINT_DEF = 701, //龙啸
        ENUM_RIDE_WAVES_DEF, //乘风破浪
        ENUM_SEVEN_KILL_DEF, //七杀戮
        ENUM_FLY_STAR_DEF, //飞星

        /// <summary>
        /// Fixed at 711, so each attack entry is exactly 10 above the defence entry of the same
        /// name at 701 to 704. This holds only while both lists keep the same order and length.
        /// Only 705 to 710 are free between the two lists.
        /// </summary>
        ENUM_DRADON_CHAINT_ATK = 711, //龙啸
        ENUM_RIDE_WAVES_ATK, //乘风破浪
        ENUM_SEVEN_KILL_ATK, //七杀戮
        ENUM_FLY_STAR_ATK, //飞星

        /// <summary>
        /// The artifact entries continue implicitly from 715, ending with
        /// ENUM_FINAL_HURT_CORRECTION_MIN_SUB at 737.
        /// </summary>
        ENUM_ARTIFACT_TOTAL_DAMAGE_MAGNIFICATION,  //神器·疾风战斧.抗暴强攻加成
        ENUM_ARTIFACT_TOTAL_DAMAGE_MITIGATION,     //神器·疾风战斧.强攻减伤减成
        ENUM_ARTIFACT_COMMON_ATTACK,               //元素之息.属性攻击
        ENUM_ARTIFACT_COMMON_DEFENCE,              //元素之息.属性防御
        ENUM_ARTIFACT_BASIC_ATTACK,                //神器·天羽伽叶.外攻
        ENUM_ARTIFACT_BASIC_DEFENCE,               //神器·天羽伽叶.外防
        ENUM_ARTIFACT_DAMAGE_MAGNIFICATION,        //神器·天羽伽叶.伤害提升
        ENUM_ARTIFACT_DAMAGE_MITIGATION,           //神器·天羽伽叶.伤害减免
        ENUM_ARTIFACT_STRENGTH_TRAINING_RATIO,     //凌持之力.力量锻炼收益
        ENUM_ARTIFACT_BASIC_SHIELD,                //神器·静心罗盘.神盾增加
        ENUM_ARTIFACT_BASIC_ANTI_SHIELD,           //神器·静心罗盘.神盾减免
        ENUM_ARTIFACT_SHIELD_MAGNIFICATION,        //金刚壁垒.破神增加
        ENUM_ARTIFACT_SHIELD_MITIGATION,           //金刚壁垒.破神减免
        ENUM_ARTIFACT_ENDURANCE_TRAINING_RATIO,    //金刚壁垒.耐力锻炼收益
        ENUM_SHAN_HAI_LINKAGE_GROW,                //水影共鸣.属性联动提升
        ENUM_SHAN_HAI_LINKAGE_WEAKEN,              //水影共鸣.属性联动削弱
        ENUM_ARTIFACT_FAN_BASIC_ATTACK,            //君顾·潇洒梦.外攻
        ENUM_ARTIFACT_FAN_BASIC_DEFENCE,           //君顾·潇洒梦.外防
        ENUM_ARTIFACT_FAN_DAMAGE_MAGNIFICATION,    //极致·玲珑扇.伤害提升
        ENUM_ARTIFACT_FAN_DAMAGE_MITIGATION,       //极致·玲珑扇.伤害减免
        ENUM_ARTIFACT_FAN_ENDURANCE_TRAINING_RATIO,//煌空.耐力锻炼收益
        ENUM_FINAL_HURT_CORRECTION_MIN_ADD,    //计算伤害最小下限加成
        ENUM_FINAL_HURT_CORRECTION_MIN_SUB,	    //计算伤害最小下限减弱
        /// <summary>
        /// This is 738, the last implicit value. ENUM_SKILL_ATTK_FIX_ATTR (821) and the two hurt
        /// bounds (888, 889) follow with larger explicit values. A range or array bounded by this
        /// member leaves those three out.
        /// </summary>
        ENUM_PLAYER_EXTRA_MAX,

        /// <summary>
        /// Fixed at 821, well above ENUM_PLAYER_EXTRA_MAX (738), with nothing between it and 888.
        /// </summary>
        ENUM_SKILL_ATTK_FIX_ATTR = 821,
        /// <summary>
        /// The minimum and maximum are fixed as the adjacent pair 888 and 889. They are separate
        /// codes from the implicit adjustments ENUM_FINAL_HURT_CORRECTION_MAX_ADD/MAX_SUB (661,
        /// 662) and MIN_ADD/MIN_SUB (736, 737).
        /// </summary>
        ENUM_FINAL_HURT_CORRECTION_MIN = 888,  //计算伤害最小下限
        ENUM_FINAL_HURT_CORRECTION_MAX = 889,  //计算伤害最大上限
        // Codes the battle code reads that the list above lacks; each takes a free code after 889.
        ENUM_ATTACK_DEFPENETRATE = 890,
        ENUM_ATTACK_DEFPENETRATE_RATE,
        ENUM_BLOCK_DAMAGE_VAL,
        ENUM_BLOCK_RATE,
        ENUM_BLOCK_REDUCE_DAMAGE_VAL,
        ENUM_BLOCK_RESIST_RATE,
        ENUM_BLOCK_RESIST_VAL,
        ENUM_BLOCK_VAL,
        ENUM_DEFCOEFFICIENT,
        ENUM_DEFEND_DEFPENETRATE,
        ENUM_DEFEND_DEFPENETRATE_RATE,
        ENUM_EQUIP_SUIT_ATTACK_ADD_RATE,
        ENUM_HOLY_ATT,
        ENUM_HOLY_DEF,
        ENUM_HONOR_SCORE,
        ENUM_HP_LOSS_ADD_HURT,
        ENUM_HP_PER_ADD_HURT,
        ENUM_LEVEL,
        ENUM_MAG_ARMOR_VAL,
        ENUM_MAG_DEFEND_VAL,
        ENUM_MAX_HURT_ADD,
        ENUM_MIN_HURT_ADD,
        ENUM_MONSTER_LVL_COEF,
        ENUM_OUT_ATT_SKILL_SHOW_CORRECTION,
        ENUM_POWER_REDUCE_CRIT_HPBEILV,
        ENUM_REDUCE_DAMAGE_DELILOVE,
        // The hit roll's names of the hit and dodge rates the attribute components publish.
        ENUM_ATT_HIT = ENUM_HIT_RATE,
        ENUM_DEF_DODGE_RATE = ENUM_DODGE,
    }

}

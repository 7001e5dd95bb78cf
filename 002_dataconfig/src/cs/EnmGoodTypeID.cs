namespace cs
{
    /// <summary>
    /// Item category ids carried in protocol data. The number is what travels, so renumbering a
    /// member breaks agreement with the other side. Declaration order has no meaning: 1717, 1102
    /// and 1103 sit among the 9xx values, and 172 to 182 come last.
    /// </summary>
    public enum EnmGoodTypeID
    {
        /// <summary>
        /// Zero is the default for any unset EnmGoodTypeID field, so an uninitialised value reads
        /// as this error type.
        /// </summary>
        Enm_GoodType_Error = 0,/**< 错误的物品类型[内部使用] */

        // 道具大类
        Enm_GoodType_Consume = 101,/**< 消耗品[道具, 装备类型, 背包类型: 道具栏] */
        Enm_GoodType_Props = 102,/**< 普通类道具[道具, 装备类型, 背包类型: 收藏栏] */
        Enm_GoodType_Mate = 103,/**< 材料类道具[道具, 装备类型, 背包类型: 材料栏] */
        Enm_GoodType_Task = 104,/**< 任务道具[道具, 装备类型, 背包类型: 道具栏] */
        Enm_GoodType_Equip = 105,/**< 装备与宝石[装备, 装备类型, 背包类型: 材料栏] */
        Enm_GoodType_LingShi = 106,/**< 灵石[道具, 装备类型, 背包类型: 收藏栏] */
        Enm_GoodType_ShemShou_Fragment = 113,/**< 神兽碎片[管理, 装备类型, 背包类型: 收藏栏] */
        Enm_GoodType_Supreme_Soul = 116,/**< 至尊魂[消耗品, 装备类型, 背包类型: 道具栏] */
        Enm_GoodType_Monster_Gem = 118,/**< 宝宝碎片[消耗品, 装备类型, 背包类型: 道具栏] */
        Enm_GoodType_Artifact_Soul = 121,/**< 神器之魂[消耗品, 装备类型, 背包类型: 道具栏] */
        Enm_GoodType_Artifact_Gem = 122,/**< 神魂[消耗品, 装备类型, 背包类型: 道具栏] */
        Enm_GoodType_Fight_Beast = 150,/**< 聚兽石[消耗品,聚兽法,背包类型: 道具栏] */
        Enm_GoodType_Money = 201,/**< 货币类型[货币, 装备类型, 背包类型: 无] */
        Enm_GoodType_Spec = 301,/**< 令牌[令牌, 装备类型, 背包类型: 任务栏] */
        Enm_GoodType_Exp = 401,/**< 经验类型[经验, 装备类型, 背包类型: 无] */
        Enm_GoodType_VipExp = 402,/**< 载具等级经验[经验, 装备类型, 背包类型: 无] */
        /// <summary>
        /// The notes give a scale of 10,000 for this type and 100,000,000 for the next. By that
        /// reading, an amount of 3 here stands for 30,000 experience.
        /// </summary>
        Enm_GoodType_Exp_1w = 403,/**< 经验1w倍[经验, 装备类型, 背包类型: 无] */
        Enm_GoodType_Exp_1e = 404,/**< 经验1亿倍[经验, 装备类型, 背包类型: 无] */

        Enm_GoodType_Skill = 501,
        // 技能
        Enm_GoodType_ShenShou_Skill = 502,/**< 神兽技能[技能, 装备类型, 背包类型: 材料栏] */
        Enm_GoodType_Avatar_Skill = 503,/**< 神兽百变技能[技能, 装备类型, 背包类型: 材料栏] */

        Enm_GoodType_ResidualPage = 601,/**< 残缺书页[消耗品, 装备类型, 背包类型: 道具栏] */

        // 材料
        Enm_GoodType_MainMaterial = 701,/**< 主要技能材料[技能, 装备类型, 背包类型: 材料栏] */
        Enm_GoodType_SpecialMaterial = 702,/**< 特殊技能材料[技能, 装备类型, 背包类型: 材料栏] */
        Enm_GoodType_StrengthenMaterial = 703,/**< 强化材料[技能, 装备类型, 背包类型: 材料栏] */

        Enm_GoodType_OpenGift = 801,

        // 工具
        Enm_GoodType_Shovel = 911,/**< 挖宝铲子[挖宝工具,道具,背包类型:道具栏];根据挖宝工具id来确定 挖宝的场所 */
        Enm_GoodType_ExpandBag = 912,/**< 扩容道具[扩容工具,道具,背包类型:道具栏] */
        Enm_GoodType_Invitation = 913,/**< 邀请卡[结婚办证消耗品,道具,背包类型:道具栏] */
        Enm_GoodType_Wedding_Fireworks = 914,/**< 烟花[喊话物品道具, 装备类型, 背包类型: 道具栏 */
        Enm_GoodType_FightMedicine = 920,/**< 战斗药[被动购买道具，用于补充气血蓝，永不过期,道具,背包类型:道具栏] */
        Enm_GoodType_RestoreMedicine = 921,/**< 镇宅药[免费道具，用于补充气血蓝（可过期）,道具,背包类型:道具栏] */

        Enm_GoodType_Mount = 930, /**< 坐骑(骑宠)皮肤[坐骑皮肤,坐骑,背包类型:道具栏] */
        Enm_GoodType_Mount_Ornamentation = 931,// 坐骑(骑宠)配饰[坐骑(骑宠),材料,背包类型:材料栏]
        Enm_GoodType_Mount_Soul = 932,// 坐骑(骑宠)亲密[坐骑(骑宠,坐骑技能),材料,背包类型:材料栏]

        // 技能书碎片
        Enm_SkillBook_Chip = 933, // 技能书碎片[神技[古神技能], 装备类型, 背包类型: 道具]
        Enm_WarToken_Exp = 934,// 战令经验

        Enm_GoodType_Offline_Hangup_Card = 935, // 离线挂机卡
        Enm_GoodType_Hero = 938,

        /// <summary>
        /// Its note allows this value to go negative, unlike the counts carried by other types.
        /// </summary>
        Enm_SpringBattlePass_ActiviVal = 1717,///<春节战令活跃值返回(设计需求，活跃值可以为负数)
        Enm_GoodType_PVPRing = 950, // 2062功能，天梯道具

        // 装备门派套装
        Enm_GoodType_Equip_Suit_Strength = 952, // 装备门派套装强化
        Enm_GoodType_Equip_Suit_Build = 953, // 装备门派套装打造, 只有套装部位

        //协助战荣誉值
        Enm_GoodType_KingFight_HonorValue = 1102,
        //战斗门今日剩余挑战次数
        Enm_GoodType_KingFight_TodayLeftNum = 1103,

        Enm_New_Artifact_Item = 954, // 神器道具
        Enm_New_Artifact_Chip = 955, // 神器碎片
        Enm_New_Artifact_Break_Materials = 956,// 神器突破材料
        Enm_New_Artifact_Quench_Materials = 957,// 神器强化材料
        Enm_New_Artifact_Unseal_Common = 958, // 神器结晶

        Enm_GoodType_RuneSeal = 1004, ///<符印消耗品
        Enm_GoodType_Rune_Gift = 1005, ///<符印礼包
        Enm_GoodType_Rune = 1006, ///<符印消耗品

        Enm_GoodType_BeastEquip = 802,

        Enm_GoodType_Beast_Favorability_Bag = 1011,//异兽好感度兑换宝箱

        Enm_Halo_Item = 172,/**< 光环道具 */
        Enm_Halo_Chip = 173,/**< 光环碎片 */

        Enm_GoodType_OutWard = 180,//外观

        Enm_GoodType_Statue = 181,//雕塑

        Enm_GoodType_Officer = 182,//官衔
    }
}

namespace cs
{
    /// <summary>
    /// Ids for what an item does when used. The number is the contract, not the position. Several
    /// members are declared out of numeric order (102 after 103, 131 before 130, 138 after 141, 184
    /// before 173). Gaps such as 9, 28 and 32 have no member.
    /// </summary>
    public enum EnmGoodsFuncID
    {
        /// <summary>
        /// There is no zero member, so default(EnmGoodsFuncID) is an unnamed value that matches
        /// none of the members below.
        /// </summary>
        FuncID_Add_Money = 1,/**< 增加金钱 */
        FuncID_Add_Exp = 2,/**< 增加经验 */
        FuncID_Add_Hp = 3,/**< 增加HP */
        FuncID_Add_Mp = 4,/**< 增加MP */
        FuncID_Learn_Skill = 5,/**< 学习技能 */
        FuncID_Accept_Task = 6,/**< 接受任务 */
        FuncID_Get_Event = 7,/**< 触发事件 */
        FuncID_Open_Gift = 8,/**< 决定宝箱掉落 */
        /// <summary>
        /// Like 119, 120, 137 and 138, this id carries the note 功能号，发新消息, which sets it apart from
        /// the plain use ids.
        /// </summary>
        FuncID_use_SanQiuDan = 10,/**< 三秋丹使用，功能号，发新消息 */
        FuncID_use_Equipment = 11,/**< 加入一件装备到背包 */
        FuncID_use_Score = 12,/**< 增加积分 */
        FuncID_identify_equip = 13,/**< 鉴定某件装备 */
        FuncID_use_Title = 14,/**< 增加称号 */
        FuncID_use_Monster = 15,/**< 获得一个低品质宝宝命令, 功能号，发新消息 */
        FuncID_Change_Face = 16,/**< 提升两等级最低境界《功能号，发新消息》 */
        FuncID_Equip_Wash = 17,/**< 洗点书，最大附加属性改变 */
        FuncID_Pick_Treasure = 18,/**< 寻宝 */
        FuncID_Get_Buff = 19,/**< 获得BUFF */
        FuncID_Use_DoNothing = 20,/**< 无功能 */
        FuncID_Add_ActNum = 21,/**< 增加活力值 */
        FuncID_Learn_Beast_Skill = 22,/**< 宝宝打造 */
        FuncID_Get_Beast = 23,/**< 获得宝宝仿造 */
        FuncID_Get_ExpTenTimes = 24,/**< 天琊经验丹 */
        FuncID_Open_GoldenBox = 25,/**< 打开黄金宝箱 */
        FuncID_Enjoy_Beer = 26,/**< 武装斗被动buff使用 */
        FuncID_Get_YeWaiTrain = 27,/**< 野外历练礼包 */
        FuncID_Get_OutWard = 29,//外观使用
        FuncID_SwitchUI_OutWard = 30,//外观跳转界面

        FuncID_Skyfall_ZhuFu = 31,// 天降灵石祝福值

        FuncID_use_DaHuanDan = 33,/**< 大还丹使用，功能号，发新消息 */
        FuncID_Client_ShenShou_Segment = 34,/**< 提升到指定神兽境界【功能号，发新消息】 */
        FuncID_Add_HumanMacVITValue = 35, ///<人机对战增加活力值
        FuncID_Add_Train_Num = 36,// 增加行囊符文次数
        FuncID_Add_BeTrain_Num = 37,// 增加被行囊符文次数
        FuncID_Add_SkillPoint = 38,// 增加宝书技能点
        FuncID_ADD_Buff = 39,// 增加buff
        FuncID_ADD_BASE_ATTR = 40,// 增加基础属性
        FuncID_Use_Horn = 41, ///<非高级大喇叭
        FuncID_Use_FUMOStone = 43, ///<使用附魔石
        /// <summary>
        /// Ids whose names contain Client or SwitchUI mostly carry a note about a panel (看板) or a
        /// jump to an interface, not a direct effect.
        /// </summary>
        FuncID_Client_ShenShou_Update_Panel = 44, ///<神兽升星(看板)
        FuncID_CLient_Pet_Feed_Panel = 45, ///<宠物喂养(看板)
        FuncID_Reset_Donate_Num = 46,// 重置桃源礼包购买次数
        FuncID_Client_Lucky_Wheel_Panel = 47,///< 抽奖幸运转盘
        FuncID_Chat_PPerformance = 48,///<挑衅
        FuncID_Act_Lucky_Box = 49,///<金蝉玩偶
        FuncID_identify_random_equip = 50, ///< 鉴定感悟卡
        FuncID_Client_Lucky_Egg_Panel = 51,///<小浣熊抽奖
        FuncID_Pick_Free_Pick = 53,///<清风兔亲友礼包
        FuncID_Get_Activation = 54,// 获取活跃度
        FuncID_Client_Sold_Tips = 55, //出售提示
        FuncID_Client_Autumn_Wheel_Panel = 56,///< 活动 秋游祈福
        FuncID_Client_Change_Faction_Name = 57,///<分面改名
        FuncID_SwitchUI_WingIllusion = 58, ///< 使用之后跳转界面 - 新翅膀
        FuncID_Client_Wing_Advance = 59,///< 羽化进度，提升进度
        FuncID_Client_Wing_Inject_Soul = 60,///< 翅膀注魂
        FuncID_Client_Pet_Model_Panel = 61,///< 宠物模型面板(风驰公仔唤醒）
        FuncID_Client_ShenShou_Update = 63,///< 神兽升星【神火界面-神兽技能书道具类型才触发此功能】
        FuncID_Client_Beast_Nirvana = 66, ///< 宝宝年限重置
        FuncID_SwitchUI_FairyIlluSion = 67, ///< 仙宠幻化跳转界面应用
        FuncID_Client_Pokemon_Upgrade = 68, ///< 宝宝升级
        FuncID_Client_Pokemon_Buff_Panel = 69, ///< 打开宝宝buff符阵
        FuncID_Client_Skill_Project_Panel = 70,//打开技能加工界面
        FuncID_Client_Maze_Panel_Jump = 71, ///< 打开神秘迷宫界面
        FuncID_Client_Change_Union_Name = 72,///<行会改名
        FuncID_Client_Create_Union = 73,///<行会创建
        FuncID_SwitchUI_HeroLevelUp = 74, ///< 英灵升级面板跳转
        FuncID_SwitchUI_HeroAppear = 75, ///< 英灵降临面板跳转
        FuncID_Client_Limit_Carnival = 77, ///< 烟花
        FuncID_Client_Suit_System_Material = 78,///<打开门派套装获取材料面板
        /// <summary>
        /// Two ids touch world boss counts: this one (79) and FuncID_Client_World_Boss_AddNum
        /// (162). They are separate numbers, so each one needs its own handling.
        /// </summary>
        FuncID_Add_WorldBoss_Times = 79,///<世界boss次数

        FuncID_Items_Bundle = 82,// 道具捆绑
        FuncID_Use_Medicine = 83, // 使用药品
        FuncID_Use_InvitationCard = 84, ///<使用邀请卡申请结婚
        FuncID_Use_Wedding_Book = 85, ///<使用喜书
        FuncID_Use_Wedding_Fireworks = 86, ///<使用烟花
        FuncID_Use_Color_Chat = 87,///<漂亮话聊天
        FuncID_Artifacti_Chips = 95,///<结晶碎片
        FuncID_Add_Mount = 96,
        FuncID_Client_Gold_Exchange_Jump = 97,
        /// <summary>
        /// Shares its subject with Enm_SpringBattlePass_ActiviVal (1717) in EnmGoodTypeID, whose
        /// amount may be negative.
        /// </summary>
        FuncID_Add_HolidayBattlePass_ActiviVal = 99, ///<春节战令活跃值

        FuncID_Open_PayBox = 100, ///<打开支付宝箱，消耗道具或者属性
        FuncID_Client_Treasure_Wheel_Panel = 101,///< 热血转盘看板
        FuncID_Dragon_Trial = 103, ///<许愿池
        FunID_Use_JingYanDan = 102,//使用经验丹（等级大于等于指定等级的经验丹使用触发）

        FuncID_Drop_By_Profession = 104, ///<根据门派掉落道具

        FuncID_Add_Buy_Back_Activation = 105,///<附加战斗药活力值
        FuncID_Add_WarToken_Exp = 106,///<加战令经验
        FuncID_Client_Skill_Panel_Jump = 107,///<技能跳转点
        FuncID_Client_Equip_Promote = 108,///<点击去购买
        FuncID_Exp_Potion = 109,
        FuncID_Client_Mount_Soul = 110,///<坐骑八戒看板
        FuncID_Client_Mount_Orm_Jump = 111,///<坐骑饰品跳转
        FuncID_Client_ZZ_Equip_Panel = 112,///< 产出转转转装备
        FuncID_Client_Equip_Engrave_Panel = 113,///< 装备铭刻
        FuncID_Client_Beast_Strengthen_Jump = 114, ///<异兽强化跳转
        FuncID_Client_Beast_UpStar_Jump = 115,///<异兽升星跳转
        FuncID_Client_Beast_Awaken_Jump = 116, ///<异兽觉醒跳转
        FuncID_JHLL_Add_Actnum = 117, ///<重置江湖练兵活力
        FuncID_Client_Wing_Advance_Item = 118,///<翅膀羽化材料使用
        FuncID_OfflineHangupCard = 119,///<离线挂机卡
        FuncID_Client_Pokemon_Panel = 121,///<打开宝宝节日赠送界面
        FuncID_Client_Change_Role_Name = 122,///< 改名卡改名
        FuncID_Get_Space_Dress = 123,///<获得指尖时光
        FuncID_ChaosLand_TimeSpeed = 124,///<混沌乱象倍速
        FuncID_Client_Rank_Ring = 125,///<段位切磋券
        FuncID_Trigger_RedPacket = 129, ///< 触发红包积分赛
        FuncID_Vaild_Recharged_Num = 131, ///<有效充值词条数
        FuncID_Client_Equip_Awake = 130, ///<装备觉醒
        FuncID_Add_Honor = 132,///<正邪阵营增加声望
        FuncID_Client_OutWard_System = 133,///<外观系统
        FuncID_ChaosLand_Task = 134,///<混沌乱象任务
        FuncID_Client_Wing_UpStar = 135,///<翅膀升星
        FuncID_Client_Awake_Panel = 136,//装备觉醒面板

        FuncID_Client_Change_RoleType_Panel_Jump = 137,///<角色变化跳转面板
        FuncID_Client_Equip_Rebirth = 139,///<碎玉，重铸
        FunID_Get_Hero = 140,
        FuncID_Client_Mount_Evol_Jump = 141,///<坐骑练妖跳转
         FuncID_Drop_By_Random = 138,
        FuncID_WarOfRoyalCity_Rank_Score = 142,///< 王城之战增加城市积分
        FuncID_Pokemon_Buff = 143, ///<宝宝buff
        /// <summary>
        /// This id and the next share their subjects with Enm_GoodType_KingFight_HonorValue (1102)
        /// and Enm_GoodType_KingFight_TodayLeftNum (1103). The numbers differ between the two
        /// enums.
        /// </summary>
        FuncID_KingFight_HonorValue = 144,///<战斗门荣耀值
        FuncID_KingFight_TodayLeftTimes = 145,///<战斗吗今日剩余次数
        FuncID_EquipSuit_Bag = 146, ///<门派套装背包
        FuncID_Client_Hero_Soul = 150, ///<英灵八戒（看板）
        FuncID_Client_ZZ_Treasure_Map_Compose = 151,///<打开转转转材料面板
        FuncID_Client_ZZ_Treasure_Map = 152,///<打开转转转宝图使用
        FuncID_Client_Wing_Update = 154, ///<打开翅膀升级面板
        FuncID_Client_Pokemon_Illusion_Panel = 155, ///<打开宝宝幻化面板
        FuncID_Client_Batch_Use = 156, ///<批量使用道具界面（看板）
        FuncID_Client_Beast_Dispatch_Panel = 158, ///<异兽派遣
        FuncID_Pokemon_Segment = 161,///<宝宝品级重置
        FuncID_Client_World_Boss_AddNum = 162, ///<世界boss次数增加
        FuncID_Client_Unseal_Active_Panel = 163, ///<神器活化面板
        FuncID_Client_Quench_Panel = 164, ///<神器强化面板
        FuncID_Client_Unseal_Panel = 165, ///<神器解封
        FuncID_TopRace_AddBuff = 171,
        FuncID_Add_To_RuneBag = 184,///<加入符印背包
        FuncID_DemonWorld_Add_Score = 185,
        FuncID_Add_To_BeastFavorabilityBag = 173, ///<异兽好感度兑换宝箱激活异兽
        FuncID_Special_Treasure_Chest = 200,///<获得安卓币特殊宝箱
        FuncID_Zhisheng_Dan = 201,///<致胜丹————回城卷轴（大都会）
    }
}

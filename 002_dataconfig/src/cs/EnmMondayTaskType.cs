namespace cs {
/// <summary>
/// Begin (0) and End bracket the goal types. End takes the next implicit value after 32, which is
/// 33, so a valid goal t satisfies Begin &lt; t &lt; End. 26 has no member, so not every value in
/// that range is a goal. Any member added before End shifts End's value.
/// </summary>
public enum EnmMondayTaskType {
	//////////////////////////////////////////////////////////////////
	// 英雄
	//
	EnmMondayTaskBegin          = 0
	,
	// 强化计数
	EnmStrengthenTimes          = 1
	,
	// 某一品质装备
	EnmStrengthenAnyEquipLevels = 2
	,
	// 所有装备
	EnmStrengthenAllEquipsLevels = 3
	// 进阶计数
		,EnmEquipEvoTimes            = 4
	,

	// 一级宝石
	EnmEquipLvOneStoneTimes      = 5
	// 二级宝石
		,EnmEquipLvTwoStoneTimes     = 6
	// 三级宝石
		,EnmEquipLvThreeStoneTimes   = 7
	// 累计宝石
		,EnmSomeEquipStones          = 8
	,
	// 巨兽类型及数量
	EnmBattleABeast              = 9
		,EnmBattleBeasts             = 10
		,EnmBattleSBeast             = 11
		,EnmBattleSSBeast            = 12
	// 灵育计数，不包含成长加成次数
		,EnmBeastTrainTimes          = 13
	// 升星计数
		,EnmBeastStarUpTimes         = 14
	///////////////////////////////////////////////////////////////////
	// 竞技
	//
	// 乱天下
		,EnmAttendInQHJD              = 15
		,EnmGetScoreInQHJD           = 16
	// 庄周争霸
		,EnmAttendZhuangZhou         = 17
	// 魔君争霸
		,EnmAttendRoyalCity          = 18
	// 义城保卫
		,EnmAttendDefence            = 19
	// 修炼背包其它栏目
	// 此栏目为随机任务要完成次数前7个栏目的次数，
	// 若要求7次，则此栏目也要进行7次
	// 这个栏目包括以下任务：
	//    普通副本21，精英副本11 类型副本17
	//    无限神域10，飞剑录2，勇士宫9
	//    合灵秘境10，举重6级18
	//    神兵试炼，义城保卫，貔貅救助，野外 魔物7
		,EnmTrainElse                = 20
	// 修炼：被修炼
		,EnmBeTrain                  = 21
	// 演武堂
		,EnmAttendPvpDeduction       = 22
	// 貔貅救助
		,EnmAttendQuickRescue        = 23
	// 仙盟
		,EnmInFaction                = 24
		,EnmBuyGoodsInShop           = 25
	// 仙盟争霸
		,EnmAttendFactionFire        = 27
	//  捐献仙盟计数
		,EnmFactionDonateTimes       = 28
	// 灭妖镇魔
		,EnmAttendLavaCastle         = 29
	// 摇钱树
		,EnmGetGoldFromMoneyTreeTimes = 30
	// 钓鱼
		,EnmCatchFishTimes           = 31
	// 野外魔物 
		,EnmKillMonster              = 32
		// 结束
		,EnmMondayTaskEnd
	};
}

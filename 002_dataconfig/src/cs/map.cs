namespace cs {
/// 地图PK模式
public enum EnmMapPKMode
{
	/// PVE
	MAP_PK_MODE_PVE = 1,

	/// 自由PK
	MAP_PK_MODE_SELF_CHOOSE = 2,

	/// 帮派
	MAP_PK_MODE_FORCE = 3, 

	/// 全体（混战）
	MAP_PK_MODE_ALL = 4,    

	///商帮
	MAP_PK_MODE_LEAGUE = 5,

	/// 仇人屠戮
	MAP_PK_MODE_CHOOSE_KILL  = 6,

	/// 服务器模式
	MAP_PK_MODE_SERVER  = 7,
}

/// 地图PK类型
public enum  EnmMapPKType
{
	MapType_Normal = 0,           // 普通
	MapType_OutdoorPk = 1,        // 疆场地图
	MapType_FamilyScene = 2,      // 仙盟场景
	MapType_Room = 3,             // 副本
	MapType_WarOfRoyalCity = 4,   // 魔君攻城战
	MapType_DynRoom = 5,          // 动态房间副本 动态副本需要界面交互
	MapType_WaitScene = 6,        // 等待场景
	MapType_Huashan = 7,          // 华山论剑
	/// <summary>
	/// No member has the value 8.
	/// </summary>
	MapType_BattleUnion = 9,      // 联盟领地战
	MapType_HomeLandSea = 10,     // 仙盘临海-西昆仑
	MapType_TopRace = 11,         // 飙速王
}

/// 地图类型
public enum     EnmMapType
{
	/// <summary>
	/// 0 marks an unset map type. The value 5 has no member.
	/// </summary>
	ENM_MAP_TYPE_INIT           	 = 0,	//无效值
	ENM_MAP_TYPE_MULTI_LEVEL         = 1,	//多人副本地图
	ENM_MAP_TYPE_SINGLE_LEVEL        = 2,	//单人副本地图
	ENM_MAP_TYPE_NORMAL              = 3,	//非副本地图
	ENM_MAP_TYPE_FAMILY_SCENE        = 4,	//仙盟专用场景
	ENM_MAP_TYPE_UNION_SCENE		 = 6,   //联盟场景
}

/// 地图是否能传送类型
public enum EnmMapTransType
{
	/// <summary>
	/// Each value reads as two bits: 2 means the source is a battle zone and 1 means the target is.
	/// For example, 3 = 2 + 1 is battle to battle, and 1 is own instance to battle.
	/// </summary>
	MAP_TRANS_TYPE_SELF_TO_SELF		= 0,	//自己的副本传自己的副本
	MAP_TRANS_TYPE_SELF_TO_BATTLE	= 1,	//自己的副本传战区

	MAP_TRANS_TYPE_BATTLE_TO_SELF	= 2,	//战区传自己的副本
	MAP_TRANS_TYPE_BATTLE_TO_BATTLE	= 3,	//战区传战区的副本
}

/// 地图ID类型
public enum EnmMapIDType
{
	/// <summary>
	/// 0 means the message carries no map ID.
	/// </summary>
	ENM_MAP_ID_TYPE_INIT	= 0, //无相关信息
	ENM_MAP_ID_TYPE_LEVEL	= 1, //副本MapID
	ENM_MAP_ID_TYPE_MAIN_CITY = 2, //主城mapid
	ENM_MAP_ID_TYPE_WORLD_MAP = 3, //世界地图mapid
}
}

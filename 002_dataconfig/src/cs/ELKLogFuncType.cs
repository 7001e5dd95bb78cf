namespace cs
{
	/// <summary>
	/// Every value is set explicitly, so the order of declaration carries no meaning. The number
	/// itself is the category code, so existing values must stay fixed.
	/// </summary>
	public enum ELKLogFuncType:int
	{
		ENM_ELK_TYPE_TEST			    = 0,	//测试
		ENM_ELK_TYPE_TASK				= 1,	//任务
		ENM_ELK_TYPE_TREAUSRE			= 2,	//秘境
		ENM_ELK_TYPE_OPREATE_CELEBRATE  = 3,	//运营活动
		ENM_ELK_TYPE_SHARE_MEM		    = 4,	//型跨服共享内存服务
		ENM_ELK_TYPE_MAIL				= 5,	//邮件
		ENM_ELK_DB_REFER_COUNT			= 6,	//数据库调用次数
		ENM_ELK_TYPE_PAY			    = 7,	//充值
		ENM_ELK_TYPE_MONEYTREE		    = 8,	//摇钱树
		ENM_ELK_TYPE_LDMJ				= 9,	//灵动迷境
		ENM_ELK_TYPE_TOTAL_CONSUMPTION	= 10,	//累计消费
		ENM_ELK_TYPE_ADDUPRECHARGE	    = 11,	//累计充值
		ENM_ELK_TYPE_WARDROBE			= 12,   //衣橱
		ENM_ELK_TYPE_ITEM				= 13,	//道具
		ENM_ELK_TYPE_GM					= 14,   //GM命令
		ENM_ELK_MINING					= 15,   //挖矿 
		ENM_ELK_TYPE_LOGIN				= 16,   //进入服务器返回客户端响应ID慢
		ENM_ELK_TYPE_COUPLE				= 17,	//情侣
		ENM_ELK_TYPE_PROC_CRASH			= 18,	//进程挂掉
		ENM_ELK_TYPE_CMD_SIZE_WARNING	= 19,	//单个命令内存占用超过阈值
		ENM_ELK_TYPE_LIMIT_SHOP			= 20,	//限时珍品
		ENM_ELK_TYPE_MOUNT_SYS			= 21,	//坐骑系统
		ENM_ELK_TYPE_POSITION_CHANGE	= 22,	//人物位置发生变化
		ENM_ELK_TYPE_EQUIP				= 23,	//装备相关
		/// <summary>
		/// No member has the value 24. A cast from 24 still succeeds but matches no name.
		/// </summary>
		ENM_ELK_TYPE_AIPLAYER			= 25,	//模拟玩家
		ENM_ELK_TARGET_POS_ERR			= 26,	//切地图目标出生点找不到
        ENM_ELK_TYPE_ENTER_MAP          = 27,   //进入地图
		ENM_ELK_ADAPT_CONF_EMPTY		= 28, //短时间的流量限制，针对适配端
		ENM_ELK_TYPE_CHEK_WEB_PAY_CONFIG= 29, //检查Web充值信息的配置是否有问题
		ENM_ELK_TYPE_ENTER_MAIN_CITY_NEW_ROLE = 30,//进入主城出现新角色
		ENM_ELK_DROP_GROUP				= 31,   //掉落组配置
		ENM_ELK_BACK_TO_MAIN_CITY		= 32,   //玩家大地图死亡回到主城
		ENM_ELK_TASK_LOAD				= 33,   //主线任务:加载角色开始是玩家当前等级和任务进度不合法
		ENM_ELK_ACTIVITY_DAILY_CLOCK    = 34,   //日常活动未正确reg进入timer.lua
		ENM_ELK_COMPLETE_TASK			= 35,   //主线任务:完成任务但是领奖时出现错误
		ENM_ELK_TYPE_CONF				= 36,	//配置表：单个表大小超过阈值
		ENM_ELK_TYPE_ANTI_PULL_MAN		= 37,   //防拉人超时（大于30s）
		ENM_ELK_ONLINE_GLOBAL_TOO_BIG	= 38,	//client->world，当前在线值超过限值
		ENM_ELK_ONLINE_GLOBAL_SERIAL_FAIL = 39,	//解析数据失败
		ENM_ELK_HOLIDAY_BATTLE_PASS_POINT_EMPTY = 40, //释放战令积分时配置为空
		ENM_ELK_REDIS_ERROR             = 41,   //Redis出错
		ENM_ELK_GOLD_SHOP_UPPER_LIMIT_EXCEED            = 42,   //点金上限超出
		ENM_ELK_DATA_OUT_OF_BOUNDS		= 43,	//数据越界
		ENM_ELK_EQUIP_SUIT_TURNTABLE_DEAD_LOOP = 44,//装备分解转盘死循环
		ENM_ELK_TYPE_EQUIP_SUIT_POS_FULL = 45,//装备转盘   位置 满
		ENM_ELK_TYPE_EQUIP_SUIT_BAG_FULL = 46,//装备转盘   背包 满
		ENM_ELK_OPTTURNTABLE_CHECK_DATA_FAIL = 47,//装备转盘 检测数据有问题
		ENM_ELK_TEAM_ERROR				= 48,    //组队相关
		ENM_ELK_CHAT_CALLBACK_DATA		= 49,	 //聊天返回数据格式错误
		ENM_ELK_SYN_UNION_PLAYER_DATA	= 50,    //同步联盟数据失败
		ENM_ELK_ADD_ADD_ACT_NUM			= 51,	 //消耗增加活动次数异常
		ENM_ELK_TYPE_BAG_FULL			= 52,    //背包满
		ENM_ELK_BUS_CHECK				= 53,    //监测异常
		ENM_ELK_TYPE_BEAST_FAVORABILITY_BAG_EXPORT_NINETY = 54,//神兽实际通灵数量超过90%情况上报（发的装备等方式导致）
		ENM_ELK_TYPE_BEAST_FAVORABILITY_BAG_FULL = 55,//神兽实际通灵数量已满
		ENM_ELK_TYPE_BEAST_DISPATCH_FULL = 56,//玩家委托背包已满
		/// <summary>
		/// The two test entries share one description but are distinct codes, 57 and 58.
		/// </summary>
		ENM_ELK_TEST_TELNET_SEND_FAIL = 57,      //测试
		ENM_ELK_TEST_TELNET_SEND_SUCESS = 58,    //测试
		ENM_ELK_MAP_CONF = 59,					//主要地图配置是否正确
		ENM_ELK_CLIENT_REQUEST_NO_RESPONSE = 60,	//服务器向客户端通知消息，而客户端长时间没有回复
		/// <summary>
		/// The highest code is 61. A new category can take 62, or the unused 24, without shifting
		/// any existing value.
		/// </summary>
		ENM_ELK_ANCIENTBOSS_ERR = 61,			//跨服远古战器异常日志
	};
}

namespace cs{
	// 错误码......


//进入资源副本的错误码
public enum EnmMaterialErrCode
{
		/// <summary>
		/// These codes share the 12000026–12000038 block. 12000029 and 12000032 have no member.
		/// </summary>
		ENM_GOLD_BUFF_TIMES						= 12000026,		//元宝buff使用次数上限
		ENM_COPPER_BUFF_TIMES						= 12000027,		//铜钏buff使用次数上限
		ENM_FULL_TIMES_FOR_BUFF						= 12000028,   	//只能使用一次收益最大buff
		ENM_LACK_OF_COPPER						= 12000030,   	//铜钏购买buff元宝不足
		ENM_LACK_OF_GOLD						= 12000031,   	//元宝购买buff元宝不足
		ENM_LACK_OF_GOLD_FOR_CLEAR_TIME						= 12000033,      //元宝购买不足
		ENM_LACK_OF_ENTER_TIMES						 = 12000034,      //副本挑战次数不足
		ENM_BEAST_BUFF_IN_CD = 12000035, //巨兽buff 不在cd中
		ENM_GET_CONF_NULL	=12000036, //获取配置出错
		ENM_ERROR_LEVEL_FOR_ENTER	=12000037, //不满足进入等级
		ENM_CANT_USE_FIGHT_BEAST_BUFF =	12000038, //不能使用出战巨兽buff
}
}

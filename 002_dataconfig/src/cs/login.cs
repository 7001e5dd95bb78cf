namespace cs {
public enum EnmLoginType {
	ENM_LOGIN_TYPE_INVALID = 0, // 无效类型
	ENM_LOGIN_TYPE_CREATE_ROLE = 1, // 创建角色
	ENM_LOGIN_TYPE_ROLE = 2,  // 角色
	ENM_LOGIN_TYPE_ACC = 3,   // 账号
	ENM_LOGIN_TYPE_CHG_SCENE = 4, // 切换场景
}

/// <summary>
/// Codes travel between client and server as plain integers, so every value here must stay fixed. 0
/// is success, and the login errors mostly sit in 210001–210035, with gaps such as 210012, 210013
/// and 210017–210020 left unassigned.
/// </summary>
public enum EnmLoginErrCode {
	ENM_LOGIN_ERR_SUCC          = 0,      //登陆成功

	// 公共协议号
	ENM_LOGIN_ERR_NETWORK_ERR   = 1004,    //网络错误

	// 登录错误代码
	ENM_LOGIN_ERR_DB            = 210001, //db问题
	ENM_LOGIN_ERR_LOGINING      = 210002, //正常登陆(场景)
	ENM_LOGIN_ERR_ONLINE_FULL   = 210003, //在线人数已满
	ENM_LOGIN_ERR_ONLINE_NOT_FOUND = 210004, //玩家不在线
	ENM_LOGIN_ERR_ZONE_FULL     = 210005, //区已满
	ENM_LOGIN_ERR_AUTH          = 210006, //认证失败
	ENM_LOGIN_ERR_NONE_ACC      = 210007, //没有此账号, 升级时已经没有此账号
	ENM_LOGIN_ERR_NO_WHITE_LIST    = 210008, // 不在白名单中
	ENM_LOGIN_ERR_TIME_OUT		= 210009, //超时
	ENM_LOGIN_ERR_ACC_LIMIT		= 210010, // 勇士自由出人数已达上限
	ENM_LOGIN_ERR_IP_LIMIT		= 210011, // 勇士同IP用户数达到上限
	ENM_LOGIN_ERR_RELOGIN   = 210014, //重登陆
	ENM_LOGIN_ERR_NEEDUPDATE    = 210015, //版本不匹配，需要重新更新软件
	ENM_LOGIN_ERR_CHG_FAILED    = 210016, //切換場景失敗

	ENM_LOGIN_ERR_OLD_VERSION               = 210021, //如果StandGet传过来的 clientVersion 为空，返回这个
	ENM_LOGIN_ERR_OCCUPYING	                = 210031, //被占领（常说[正在登陆]）
	ENM_LOGIN_FORBID_USER_FORVER                                    =210032, // 账号永久封停
	ENM_LOGIN_FORBID_USER_SOMETIME                                  =210033, // 账号短时间内被封停
	ENM_LOGIN_MAX_PLYAER                                            =210034, // 游戏正在公测, 同时在线玩家人数已达到20W人, 请稍后再进入游戏,
	ENM_LOGIN_WAIT_QUEUE				                            =210035, // 您正在排队

	// 登录错误代码
	ENM_ANTIADDIC_NIGHTI_LOGIN				=1310005, // 玩家属于未成年
	ENM_FULL_ROLE_CANT_CREATE				=21400088,
}
}

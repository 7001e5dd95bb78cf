/*
 * Constant strings for a web platform integration: command keys and values sent to a webview
 * client, request parameter names, action names, fixed app settings, and REST endpoint paths for
 * user and relation queries. Nothing here runs; other code reads these values.
 */
using UnityEngine;


namespace Assets.ObdeZo.BasicSystem.SDK.Platform.QQPlatform
{
    public class QQPlatformConstStr
    {
        #region 常量
        // 发送给webview客户端
        public const string CMD_KEY = "cmd";
        public const string CMD_BOSS_KEY = "boss_key";
        public const string CMD_BRING_TO_TOP = "bring_to_top";
        public const string CMD_WEB_CLOSE = "web_close";
        public const string CMD_PAY_CLOSE = "pay_close";
        public const string CMD_BUY_VIP_CLOSE = "buy_vip_close";
        public const string CMD_GAME_EXIT = "game_exit";
        public const string CMD_OPEN_WEB = "open_web";
        public const string CMD_CAPTION = "caption";
        public const string CMD_URL = "url";
        public const string CMD_WIDTH = "width";
        public const string CMD_Height = "height";
        public const string CMD_PAY = "pay";
        public const string CMD_BUY_VIP = "buy_vip";
		public const string CMD_PARAM = "param";
        //
        public const string KEY_APPID = "appid";
        public const string KEY_OPENID = "openid";
        public const string KEY_OPENKEY = "openkey";
        public const string KEY_GOODS_TOKEN_URL = "goodstokenurl";
        public const string KEY_PF = "pf";
        public const string KEY_SIG = "sig";
        public const string KEY_CHAR_SET = "charset";
        public const string KEY_FLAG = "flag";
        public const string KEY_IDS = "ids";
        public const string KEY_SANDBOX = "sandbox";
        //
        
        public const string ACTION_KEY = "action";
        public const string ACTION_OPENVIP = "openVip";
        public const string ACTION_BUY = "buy";
        
        // 正式服
        public const string VALUE_APPID = "YOUR_APP_ID";
        public const string VALUE_APPKEY = "YOUR_APP_KEY";
        public const string VALUE_GAME_ID = "YOUR_GAME_ID";
        public const string VALUE_PF = "qqgame";
        public const string VALUE_CHAR_SET = "utf-8";
        
        // 接口地址 RESTful API
        public const string URL_GET_INFO ="/v3/user/get_info";
        public const string URL_IS_LOGIN ="/v3/user/is_login";
        public const string URL_GET_MULTIINFO ="/v3/user/get_multi_info";
        public const string URL_GET_FIGURE ="/v3/user/get_figure";
        public const string URL_BLUE_VIP_INFO ="/v3/user/blue_vip_info";
        public const string URL_GAMEAPI_REAL_NAME_REGISTER = "/v3/user/gameapi_real_name_register";
        public const string URL_GAMEAPI_REAL_NAME_QUERY = "/v3/user/gameapi_real_name_query";
        public const string URL_UIC_FILTER =  "/v3/user/uic_filter";
        public const string URL_IS_FRIEND = "/v3/relation/is_friend";
        public const string URL_GET_APP_FRIENDS = "/v3/relation/get_app_friends";
        
        #endregion
    }
}

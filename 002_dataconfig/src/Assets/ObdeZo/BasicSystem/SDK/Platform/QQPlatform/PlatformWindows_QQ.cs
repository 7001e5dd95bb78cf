/*
 * Windows platform layer for the QQ channel, built on PlatformWindows. Init hooks Unity's quit
 * request and prepares the QQPlatformInfo and QQPlatformSocketMgr singletons. Pay forwards
 * enriched order JSON to the socket manager. Login answers the game at once with a success
 * callback built from the stored open id. Quitting is refused until QQPlatformInfo's can-quit flag
 * becomes true.
 */
using LitJson;

namespace Assets.ObdeZo.BasicSystem.SDK.Platform.QQPlatform
{
    public class PlatformWindows_QQ : PlatformWindows
    {
        public PlatformWindows_QQ(string gameObjectName) : base(gameObjectName)
        {
        }

        public override void Init()
        {
            // Unity cancels a quit when any wantsToQuit handler returns false, so after the next
            // lines set the flag to false, closing the window is blocked until GetIsCanQuitGame
            // returns true.
            UnityEngine.Application.wantsToQuit += this.OnQuitGame;
            QQPlatformInfo.GetInstance().Init();
            QQPlatformInfo.GetInstance().SetIsCanQuitGame(false);
            base.Init();
            // Reads qq_game_order_url, qq_domain_name and isSandbox as they stand after base.Init
            // has run.
            QQPlatformInfo.GetInstance().SetQQUrlInfo(qq_game_order_url, qq_domain_name, isSandbox);
            // Needs the port and open id from QQPlatformInfo, so QQPlatformInfo.Init must already
            // have run.
            QQPlatformSocketMgr.GetInstance().Init(QQPlatformInfo.GetInstance().GetPort(), QQPlatformInfo.GetInstance().GetOpenId());
            QQPlatformInfo.GetInstance().GetInfo(true);
            QQPlatformInfo.GetInstance().GetIsLogin(true);
            QQPlatformInfo.GetInstance().GetBlueVipInfo(true);
            QQPlatformInfo.GetInstance().GetMultiInfo(QQPlatformInfo.GetInstance().GetOpenId(), true);
            QQPlatformInfo.GetInstance().GetRealNameInfo(true);
        }

        public override void Pay(string param)
        {
            JsonData data = JsonMapper.ToObject(param);
            data["channel_id"] = this.GetChannelId();
            data["sub_chan_merchant"] = this.GetSubChannelId();
            data["os"] = this.GetOs();
            data["pay_notify_env"] = this.GetPayNotifyEnv();
            QQPlatformSocketMgr.GetInstance().CallPlatformOpenPay(data.ToJson());
        }

        public override void Login()
        {
            // No SDK login call is made; the game receives an OnLogin result with ErrorCode 0 and
            // the open id as both token and openid.
            JsonData rep1 = new JsonData();
            rep1["FunctionName"] = "OnLogin";
            rep1["ErrorCode"] = 0;
            JsonData rep2 = new JsonData();
            rep2["os"] = GetOs();
            rep2["channel_id"] = GetChannelId();
            rep2["token"] = QQPlatformInfo.GetInstance().GetOpenId();
            rep2["appid"] = QQPlatformInfo.GetInstance().GetAppId();
            rep2["exdata"] = "";
            rep2["nickname"] = "";
            rep2["openid"] = QQPlatformInfo.GetInstance().GetOpenId();
            rep2["sdktype"] = "";
            rep2["cp_app_id"] = "";
            rep2["sub_channel_id"] = GetSubChannelId();
            // Data holds a JSON string inside the outer JSON, so the receiver has to parse it
            // twice.
            rep1["Data"] = rep2.ToJson();
            go.SendMessage("SDKCallback", rep1.ToJson());
        }

        private bool OnQuitGame()
        {
            return QQPlatformInfo.GetInstance().GetIsCanQuitGame();
        }

    }
}

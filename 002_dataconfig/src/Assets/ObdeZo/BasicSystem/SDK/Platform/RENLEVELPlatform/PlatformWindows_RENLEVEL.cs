/*
 * Windows platform layer for this channel that routes login, role, server and event calls to
 * ZallaNo and builds signed orders before payment. ShowLogin starts a ZallaNo login and registers
 * SetOnAccountAndToken, which stores the account and token and then calls a Lua callback;
 * GetLoginInfo hands those fields back as JSON. Pay adds channel fields, then OnPay signs the
 * order, fetches an order id over HTTP with retries and passes a PayInfo to ZallaNo.Pay. Init must
 * run first because it creates the delegate that ShowLogin registers.
 */
using LitJson;
using System;
using System.Text;
using LuaInterface;
using System.Collections.Generic;

namespace Assets.ObdeZo.BasicSystem.SDK.Platform.RENLEVELPlatform
{
    public class PlatformWindows_RENLEVEL : PlatformWindows
    {
        /// <summary>
        /// Created once in Init, so each ShowLogin registers the same delegate instance.
        /// </summary>
        private Action<int, string, string> _action;
        private LuaFunction loginCallbackByLua;
        private string accountId = "";
        private string tokenId = "";
        /// <summary>
        /// Kept as a string: empty before any login result, then "true" or "false", and returned
        /// that way by GetLoginInfo.
        /// </summary>
        private string isLogin = "";

        public PlatformWindows_RENLEVEL(string gameObjectName) : base(gameObjectName)
        {
            
        }

        public override void Init()
        {
            ZallaNo.Init("YOUR_ESKYFUN_APP_ID");
            _action = new Action<int, string, string>(this.SetOnAccountAndToken);
            base.Init();
        }

        public override void Pay(string param)
        {
            JsonData data = JsonMapper.ToObject(param);
            data["channel_id"] = this.GetChannelId();
            data["sub_chan_merchant"] = this.GetSubChannelId();
            data["os"] = this.GetOs();
            data["pay_notify_env"] = this.GetPayNotifyEnv();
            ZallaNo.Pay(OnPay(data.ToJson()));
        }

        public override void ShowLogin(string account, string password)
        {
            ZallaNo.Login(account, password);
            ZallaNo.SetOnAccountListener(_action);
        }
        
        public void SetOnAccountAndToken(int code, string accout, string token)
        { 
            // Looked up on every result; when it comes back null the stored fields still change,
            // but Lua is not called.
            loginCallbackByLua = LuaClient.GetMainState().GetFunction("renlevel_account_login.OnLoginCallBack", true);
            // Code 1 means success; any other code keeps the previous account and token and only
            // marks the login as failed.
            if (code == 1)
            {
                ReleaseLogger.Log("XMTPC登录成功", LOGTYPE.Normal, "AuthorB", "accountId: " + accout);
                ReleaseLogger.Log("XMTPC登录成功", LOGTYPE.Normal, "AuthorB", "tokenId: ***");
                accountId = accout;              
                tokenId = token;
                isLogin = "true";
            }
            else
            {
                isLogin = "false";
                ReleaseLogger.Log("XMTPC登录失败错误码", LOGTYPE.Normal, "AuthorB", "code: " + code);
            }           
            if (loginCallbackByLua != null)
            {
                Utility_LuaHelper.CallParaLuaFunc(loginCallbackByLua);
            }           
        }

        public override string GetLoginInfo()
        {
            JsonData jsd = new JsonData();
            jsd["accountId"] = accountId;
            jsd["tokenId"] = tokenId;
            jsd["isLogin"] = isLogin;
            return jsd.ToJson();
        }

        public override void StartGame(string jsonData)
        {
            JsonData data = JsonMapper.ToObject(jsonData);
            // roleLevel is cast to int, so it must be a JSON number; ids and names are read in
            // their string form.
            ZallaNo.EnterGame(data["roleId"].ToString(), data["roleName"].ToString(), (int)data["roleLevel"]);
        }

        public override void EnterServer(string jsonData)
        {
            JsonData data = JsonMapper.ToObject(jsonData);
            ZallaNo.SelectGameServer(data["serverId"].ToString(), data["serverName"].ToString());
        }

        public override void CreateRole(string jsonData)
        {
            JsonData data = JsonMapper.ToObject(jsonData);
            ZallaNo.CreateGameRole(data["roleId"].ToString(), data["roleName"].ToString());
        }

        public override void GameEventInfo(string jsonData)
        {
            JsonData data = JsonMapper.ToObject(jsonData);
            if (data != null && ContainsKey(data, "event"))
            {
                // The event name serves as both the tracked event and the only key of the
                // parameter map, with value "1".
                var dic = new Dictionary<string, string>();
                dic.Add(data["event"].ToString(), "1");
                ZallaNo.TrackEvent(data["event"].ToString() , dic);
            }
        }
        
        private PayInfo OnPay(string jsonData)
        {
            JsonData data = JsonMapper.ToObject(jsonData);
            string orderId = string.Empty;
            string requestInfo = "";
            #region 签名和下单
            Dictionary<string,string> paramArray = new Dictionary<string, string>();
            // Every key read from data must be present; channel_id, os and pay_notify_env are
            // added by Pay. uuid takes the account id stored at login, so it is empty until a
            // login succeeds.
            paramArray.Add("account_id", data["accId"].ToString());
            paramArray.Add("amount", data["price"].ToString());
            paramArray.Add("channel_id", data["channel_id"].ToString());
            paramArray.Add("is_generate_sign", "0");
            paramArray.Add("item_id", data["goodId"].ToString());
            paramArray.Add("item_name", data["productName"].ToString());
            paramArray.Add("order_type", "1");
            paramArray.Add("os", data["os"].ToString());
            paramArray.Add("pay_notify_env", data["pay_notify_env"].ToString());
            paramArray.Add("uuid", accountId);
            paramArray.Add("role_id", data["roleId"].ToString());
            paramArray.Add("role_name", data["roleName"].ToString());
            paramArray.Add("server_id", data["server_id"].ToString());
            paramArray.Add("time", UtilTool.TimeStamp().ToString());
            paramArray.Add("xlcw_sdk_type", "40");
            paramArray.Add("device", "windows");
            paramArray.Add("game_version", data["version"].ToString());
            paramArray.Add("extra_data", data["extBase"].ToString());
            paramArray.Add("generate_params", "{}");
            paramArray.Add("sub_chan_merchant", "01");
            paramArray.Add("app_id", "1");
            string app_secret = "YOUR_APP_SECRET";
            
            // key排序
            List<string> paramArrayList = paramArray.Keys.ToDynList();
            // Ordinal sorting fixes the signed order by character codes, e.g. "account_id" before
            // "amount" and "item_id" before "item_name".
            paramArrayList.Sort(string.CompareOrdinal);
            // 组合
            StringBuilder stringBuilder = new StringBuilder();
            for (int i = 0; i < paramArrayList.Count; i++)
            {
                string key = paramArrayList[i];
                string value = paramArray[key];
                // Each pair ends with "&", so the secret appended below follows directly, e.g.
                // "...xlcw_sdk_type=40&app_secret=...".
                stringBuilder.AppendFormat("{0}={1}&", key, value);
            }

            string signStr = stringBuilder.ToString();

            // 加密生成签名
            signStr += "app_secret=" + app_secret;
            signStr = FileUtils.getStringMd5(signStr);
            // The secret goes only into the hashed string; the request carries the sorted pairs
            // plus sign.
            stringBuilder.AppendFormat("{0}={1}", "sign", signStr);

            string requestParam = stringBuilder.ToString();

            int requestCount = 3;
            bool b_Timeout = true;
            // At most three attempts; the loop stops at the first one that reports no timeout.
            while (requestCount > 0)
            {
                ReleaseLogger.Log("订单号请求参数", LOGTYPE.Normal, "AuthorB", "content: " + requestParam);
                requestCount--;
                requestInfo = HttpUtil.Instance.RequestSync(renlevel_game_order_url, requestParam, ref b_Timeout);
                if (b_Timeout == false) break;
            }

            // If all three attempts timed out, or the reply has no data field, orderId stays empty
            // and the payment still goes ahead with it.
            if (!b_Timeout)
            {
                ReleaseLogger.Log("订单号请求结果", LOGTYPE.Normal, "AuthorB", "requestInfo: " + requestInfo);
                JsonData rs = JsonMapper.ToObject(requestInfo);
                if (rs != null && ContainsKey(rs, "data"))
                {
                    orderId = rs["data"]["order_id"].ToString();
                }
            }
            #endregion

            // price arrives in hundredths, e.g. 499 becomes 4.99, and is passed with the currency
            // "USD".
            float price = (int)data["price"] / 100f;
            return new PayInfo(data["goodId"].ToString(), price.ToString(), "USD", orderId);
        }
    }
}

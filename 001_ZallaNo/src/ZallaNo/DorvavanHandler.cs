/*
 * A single shared handler keeps the app id, account, server and role details and turns game
 * actions into backend requests built by RequestFactory, plus analytics calls through
 * AnalyticsTracker. InitCore stores the app id, starts the heartbeat and reports the launch. Login
 * stores the returned account id and token and reports the outcome to accountListener. Pay and
 * SendFeedback open a URL from a successful response. SelectServer and CreateRole store the server
 * and role that Pay, CreateRole and UpdateRoleLevel later send, so calling them in that order
 * avoids sending empty strings.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

    public sealed partial class DorvavanHandler
    {
        /// <summary>
        /// Returns the instance built when the type is first used, so no caller ever receives null.
        /// </summary>
        public static DorvavanHandler GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Called with a status code and two strings. Status 1 comes with the account id and token,
        /// and status 0 comes with an error message in both slots. While this is null, login
        /// results reach no one. The field is public, so callers can also assign it without
        /// SetAccountListener.
        /// </summary>
        public System.Action<int, string, string> accountListener = null;

        public void SetAccountListener(System.Action<int, string, string> listener)
        {
            accountListener = listener;
        }
        /// <summary>
        /// The handler reads and writes through _instance instead of this, so whatever instance
        /// owns it, IPC data goes to the shared handler.
        /// </summary>
        private Action<SdkRequest, SdkRequest.RequestResult, string> _ipcListener = new Action<SdkRequest, SdkRequest.RequestResult, string>((SdkRequest request, SdkRequest.RequestResult result, string json) =>
        {
            // Only successful "ipc" requests are handled. Their payload nested at data.json is
            // passed on to SaveIpcData, and all other responses are dropped.
            if (request.GetEventName() == "ipc" && result == SdkRequest.RequestResult.SUCCESS)
            {
                JSONObject val = new JSONObject(json, -2, false, false);
                JSONObject data = val.GetField("data");
                _instance.SaveIpcData(data.GetField("json"));
            }
        });

        /// <summary>
        /// These fields start as empty strings rather than null, so the getters and request
        /// parameters return an empty string until a setter runs.
        /// </summary>
        private string _appId = "";
        private string _accountId = "";
        private string _token = "";
        private string _serverId = "";
        private string _serverName = "";
        private string _roleId = "";
        private string _roleName = "";

        /// <summary>
        /// Created eagerly, and the constructor is private, so GetInstance is the only
        /// way to reach this instance.
        /// </summary>
        private static readonly DorvavanHandler _instance = new DorvavanHandler();

        private DorvavanHandler()
        {
        }

        internal void Pay(PayInfo info)
        {
            // Server and role come from SelectServer and CreateRole. Until those run, they
            // are sent as empty strings.
            info.setAccountId(GetAccountId());
            info.setServerId(_serverId);
            info.setServerName(_serverName);
            info.setRoleId(_roleId);
            info.setRoleName(_roleName);
            // Only resultCode 200 opens the payment page in the browser. Any other code and any
            // request that does not succeed are dropped, and the caller gets no signal.
            SdkRequest client = RequestFactory.ThirdPartyPay(info);
            Action<SdkRequest, SdkRequest.RequestResult, string> auth = new Action<SdkRequest, SdkRequest.RequestResult, string>((SdkRequest request, SdkRequest.RequestResult result, string json) =>
            {
                if (result == SdkRequest.RequestResult.SUCCESS)
                {
                    JSONObject val = new JSONObject(json, -2, false, false);
                    if (val.GetField("resultCode").i == 200L)
                    {
                        JSONObject data = val.GetField("data");
                        Application.OpenURL(data.GetField("paymentUrl").str);
                    }
                }
            });
            // The chained call attaches the callback to the request and then starts it.
            client.SetListener(auth).Start();
        }

        public void SendFeedback(string area)
        {
            // The area string is passed unchanged to RequestFactory.Feedback. On success the
            // browser opens data.url, and failures are ignored.
            SdkRequest client = RequestFactory.Feedback(area);
            Action<SdkRequest, SdkRequest.RequestResult, string> auth = new Action<SdkRequest, SdkRequest.RequestResult, string>((SdkRequest request, SdkRequest.RequestResult result, string json) =>
            {
                if (result == SdkRequest.RequestResult.SUCCESS)
                {
                    JSONObject val = new JSONObject(json, -2, false, false);
                    JSONObject data = val.GetField("data");
                    Application.OpenURL(data.GetField("url").str);
                }
            });
            client.SetListener(auth).Start();
        }

        public void InitCore(string appId)
        {
            // The appId is stored before the start-up calls below, so GetAppId already
            // returns it while they run.
            _appId = appId;
            // CoroutineHost is set up before the heartbeat starts and the launch is reported.
            CoroutineHost.Init();
            OnlineHeartbeat.GetInstance().Start();
            TrackLaunch();
        }

        public void Login(string account, string password)
        {
            // Null or empty input returns at once. No request is sent and accountListener is not
            // called.
            if (string.IsNullOrEmpty(account) || string.IsNullOrEmpty(password))
                return;
            SdkRequest client = RequestFactory.SignIn(account, password);
            Action<SdkRequest, SdkRequest.RequestResult, string> auth = new Action<SdkRequest, SdkRequest.RequestResult, string>((SdkRequest request, SdkRequest.RequestResult result, string json) =>
            {
                if (result == SdkRequest.RequestResult.SUCCESS)
                {
                    JSONObject b = new JSONObject(json, -2, false, false);
                    long code = b.GetField("resultCode").i;
                    // Code 40009 is handled exactly like 200. For example, a reply with resultCode
                    // 40009 and data holding accountId "a" and token "t" ends in
                    // accountListener(1, "a", "t").
                    if (code == 200L || code == 40009L)
                    {
                        JSONObject data = b.GetField("data");
                        string accountId = data.GetField("accountId").str;
                        string token = data.GetField("token").str;
                        // The id and token are stored, and ConfirmToken runs, before the listener
                        // fires. A listener that calls GetToken therefore already sees the new
                        // token.
                        GetInstance().SetAccountId(accountId);
                        GetInstance().SetToken(token);
                        GetInstance().ConfirmToken();
                        if (GetInstance().accountListener != null)
                        {
                            GetInstance().accountListener.Invoke(1, accountId, token);
                        }
                    }
                    else
                    {
                        string message = b.GetField("message").str;
                        if (GetInstance().accountListener != null)
                        {
                            // On failure the listener gets status 0 with the server message in
                            // both string slots. A request that does not succeed is reported the
                            // same way, with the request result as its message.
                            GetInstance().accountListener.Invoke(0, message, message);
                        }
                    }
                }
                else if (result == SdkRequest.RequestResult.FAILURE && GetInstance().accountListener != null)
                {
                    string message = result.ToString();
                    GetInstance().accountListener.Invoke(0, message, message);
                }
            });
            client.SetListener(auth).Start();
        }

        private void SaveIpcData(JSONObject jsonObject)
        {
            // A null payload is only logged and nothing is stored.
            if (jsonObject == null)
            {
                UnityEngine.Debug.Log("JSON is null");
            }
            else
            {
                LocalStorage.SaveIpcData(jsonObject);
            }
        }

        public string GetAppId()
        {
            return _appId;
        }

        public string GetToken()
        {
            return _token;
        }

        public string GetRoleId()
        {
            return _roleId;
        }

        public void TrackLaunch()
        {
            // A missing "inInstall" key reads as 0, which takes the install branch.
            int installed = LocalStorage.Get<int>("inInstall", 0);
            // On a first run the flag reads 0 and the install is reported. The flag becomes 1 only
            // after a successful install response, so a failed report is sent again on the next
            // launch.
            if (installed == 0)
            {
                TrackInstall();
            }
            else
            {
                // Later launches send an open request and also raise a "first_open" event whose
                // one parameter maps "first_open" to itself. A successful open response sets the
                // flag to 1 again.
                SdkRequest client = RequestFactory.TrackOpen();
                Action<SdkRequest, SdkRequest.RequestResult, string> auth = new Action<SdkRequest, SdkRequest.RequestResult, string>((SdkRequest request, SdkRequest.RequestResult result, string json) =>
                {
                    if (result == SdkRequest.RequestResult.SUCCESS)
                    {
                        LocalStorage.Set("inInstall", 1);
                    }
                });
                client.SetListener(auth).Start();
                System.Collections.Generic.Dictionary<string, string> value = new System.Collections.Generic.Dictionary<string, string>();
                value.Add("first_open", "first_open");
                TrackEvent("first_open", value);
            }
        }

        public void TrackInstall()
        {
            // Same flag handling as the open branch: "inInstall" changes only on a successful
            // response.
            RequestFactory.TrackInstall().SetListener((request, result, json) => { if (result == SdkRequest.RequestResult.SUCCESS) LocalStorage.Set("inInstall", 1); }).Start();
        }

        public void SelectServer(string serverId, string serverName)
        {
            _serverId = serverId;
            _serverName = serverName;
            // The analytics parameters are built from values in a fixed order, server id then
            // server name. LogEvent gets the same values under named keys.
            System.Collections.Generic.Dictionary<string, string> value = AnalyticsTracker.EventParams(new string[] { serverId, serverName });
            TrackEvent("selectServer", value);
            System.Collections.Generic.Dictionary<string, string> param = new System.Collections.Generic.Dictionary<string, string>();
            param.Add("serverId", serverId);
            param.Add("serverName", serverName);
            LogEvent("selectServer", param);
            RequestFactory.TrackServer().Start();
        }

        public void CreateRole(string roleId, string roleName)
        {
            _roleId = roleId;
            _roleName = roleName;
            // The server fields come from the last SelectServer call. Without it they are empty
            // strings in both the event and the log parameters.
            System.Collections.Generic.Dictionary<string, string> value = AnalyticsTracker.EventParams(new string[] { _serverId, _serverName, roleId, roleName });
            TrackEvent("createRole", value);
            System.Collections.Generic.Dictionary<string, string> param = new System.Collections.Generic.Dictionary<string, string>();
            param.Add("serverId", _serverId);
            param.Add("serverName", _serverName);
            param.Add("roleId", roleId);
            param.Add("roleName", roleName);
            LogEvent("createRole", param);
            RequestFactory.TrackRole().Start();
        }

        public void TrackEvent(string name, System.Collections.Generic.Dictionary<string, string> value)
        {
            // Every event goes both to AnalyticsTracker and to a backend request.
            AnalyticsTracker.TrackEvent(name, value);
            // The backend request starts with no listener, so its response is never read.
            RequestFactory.TrackCustomEvent(name, value).Start();
        }

        public void TrackPurchase(string amount, string currency)
        {
            // Purchases go only to AnalyticsTracker, and no backend request is sent.
            AnalyticsTracker.TrackPurchase(amount, currency);
        }

        public void UpdateRoleLevel(int level)
        {
            System.Collections.Generic.Dictionary<string, string> value = AnalyticsTracker.EventParams(new string[] { _serverId, _serverName, _roleId, _roleName, level.ToString() });
            TrackEvent("roleLevelUpgrade", value);
            System.Collections.Generic.Dictionary<string, string> param = new System.Collections.Generic.Dictionary<string, string>();
            param.Add("serverId", _serverId);
            param.Add("serverName", _serverName);
            param.Add("roleId", _roleId);
            param.Add("roleName", _roleName);
            param.Add("level", level.ToString());
            LogEvent("roleLevelUpgrade", param);
            // The trailing slash keeps the match exact. Level 10 forms "L10/", which is in the
            // list. Level 1 forms "L1/", which matches neither "L10/" nor "L100/". Level 35 forms
            // "L35/", which "L135/" does not contain.
            if ("L10/L25/L30/L40/L42/L70/L80/L90/L100/L110/L130/L135/L140/L150/".Contains(string.Format("L{0}/", level)))
            {
                // A milestone level fires a second event named with the level, such as
                // "roleLevel25", using the same parameters. Milestone levels therefore make two
                // TrackEvent calls.
                LogEvent("roleLevel" + level.ToString(), param);
                TrackEvent("roleLevel" + level.ToString(), value);
            }
        }

        /// <summary>
        /// The body is empty, so every call returns without reading its arguments.
        /// </summary>
        public void LogEvent(string eventName, System.Collections.Generic.Dictionary<string, string> param)
        {
        }
    }

// The SDK's jobs (001_ZallaNo), driven through its facade ZallaNo against the back-end stand-in.
using System;
using System.Collections.Generic;
using System.Linq;
using Framework;
using LuaInterface;
using Tests.Sdk;
using UnityEngine.StandIn;
using Xunit;

/// <summary>
/// xUnit builds a new instance for each test, so the constructor below runs before every test. The
/// static s_InitLog lets its init part run only once per class. All tests share the back end, the
/// static ZallaNo facade and the log buffer that SdkBackendHost fills.
/// </summary>
public class SdkTests
{
    // What the first ZallaNo.Init of this class logged, with the heartbeat the process's first init
    // started (the SDK keeps one instance per process).
    static List<string> s_InitLog;

    /// <summary>
    /// Every construction makes sure the back end is up and its URLs are set. Only the first one,
    /// when s_InitLog is still null, clears the install flag, calls ZallaNo.Init and waits for the
    /// install report and a heartbeat reply.
    /// </summary>
    public SdkTests()
    {
        SdkBackendHost.EnsureStarted();
        if (s_InitLog != null) return;
        UnityEngine.PlayerPrefs.DeleteKey("inInstall"); // as on a new install (an earlier boot may have reported one)
        SdkBackendHost.TakeLog(); // what earlier tests left
        ZallaNo.Init("com.test.sdk");
        // Until this init's install report has a reply after it.
        s_InitLog = new List<string>();
        // The wait first finds the Request-params line carrying the tracking-install event. It
        // then looks for the Response only from that index on, so a response logged before this
        // request cannot end the wait.
        EngineLoop.RunUntil(() =>
        {
            s_InitLog.AddRange(SdkBackendHost.TakeLog());
            // The short sleep gives pending requests time to finish between frames instead of
            // spinning on an empty buffer.
            System.Threading.Thread.Sleep(5);
            int sent = s_InitLog.FindIndex(l => l.StartsWith("Request-params:") && l.Contains("\"event\":\"tracking-install\""));
            return sent >= 0 && s_InitLog.Skip(sent).Any(l => l.StartsWith("Request tracking-install, Response"));
        }, 600);
        // The heartbeat starts with the process's first SDK init, which may be an earlier test's boot.
        EngineLoop.RunUntil(() => { System.Threading.Thread.Sleep(5); return SdkBackendHost.History().Any(l => l.StartsWith("Request online, response")); }, 600);
        // The heartbeat reply may have been logged before TakeLog emptied the buffer, so it is
        // copied from History, which keeps every line. If several heartbeats answered, every one
        // of them is added.
        s_InitLog.AddRange(SdkBackendHost.History().Where(l => l.StartsWith("Request online, response")));
    }

    // Runs frames until a log line matches; returns every line seen.
    static List<string> Pump(Func<string, bool> until)
    {
        // Lines are taken out of the shared buffer, so each call consumes them. A later Pump or
        // TakeLog sees only what was logged after this call's last batch.
        var seen = new List<string>();
        EngineLoop.RunUntil(() =>
        {
            seen.AddRange(SdkBackendHost.TakeLog());
            System.Threading.Thread.Sleep(5);
            // The predicate is checked over all lines gathered so far, so a match in an earlier
            // batch also ends the wait.
            return seen.Any(until);
        }, 600);
        return seen;
    }

    static string SignUp()
    {
        string email = "p" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.com";
        RequestFactory.SignUp(email, "secret1").Start();
        // Waits for the signup reply so the account exists before the test logs in; the lines
        // pumped here are dropped.
        Pump(l => l.StartsWith("Request signup, Response"));
        return email;
    }

    [Fact]
    public void InitReportsInstallAndStartsTheHeartbeatThenLaterStartsReportOpening()
    {
        // These check s_InitLog, which only the first construction filled, so they hold for the
        // install report of that boot.
        Assert.Contains(s_InitLog, l => l.StartsWith("Request tracking-install, Response") && l.Contains("\"resultCode\":200"));
        Assert.Contains(s_InitLog, l => l.StartsWith("Request online, response") && l.Contains("\"interval\":120"));
        Assert.Contains(s_InitLog, l => l.StartsWith("Request-params:") && l.Contains("\"package\":\"com.test.sdk\""));
        // Once the install was reported, a later start reports an opening (and first_open), not an install.
        DorvavanHandler.GetInstance().TrackLaunch();
        // Pumps until the opening's reply. The assertions then need a first_open params line and
        // no install request in that same span of lines.
        var log = Pump(l => l.StartsWith("Request tracking-open, Response"));
        Assert.Contains(log, l => l.StartsWith("Request-params:") && l.Contains("\"trackingCustomerEvent\":\"first_open\""));
        Assert.DoesNotContain(log, l => l.StartsWith("Request tracking-install"));
    }

    // The shipped PC build's SDK as the boot sets it up (SDKManager.InitEnv, Init), with the
    // kernel's Lua state defining the login scripts' callback; returns the component.
    static SDKBaseComponent StartPcBuild()
    {
        // Install copies the shipped build files and clears the cached manifest and config, so
        // InitEnv below reads the W1203 build. The kernel is shut down and a frame is run first so
        // the setup starts without a kernel.
        PcBuild.Install();
        GameKernel.Shutdown();
        EngineLoop.Frame();
        SDKManager.InitEnv();
        bool? inited = null;
        // Assert.True on a nullable bool fails on false and also on null, so a callback that did
        // not run before Init returned fails the test too.
        SDKManager.GetSdkInstance().Init((ok, message) => inited = ok);
        Assert.True(inited);
        GameKernel.Create();
        // The chunk defines a global counter and a renlevel_account_login table whose
        // OnLoginCallBack increments it. Tests read the count back with "return logins".
        LuaClient.GetMainState().DoString("logins = 0 renlevel_account_login = { OnLoginCallBack = function() logins = logins + 1 end }");
        return SDKManager.GetSdkInstance();
    }

    /// <summary>
    /// Restores the development manifest and reruns InitEnv so later tests run the SDK without the
    /// PC platform. Each PC test calls this in finally so a failed assertion still restores it.
    /// </summary>
    static void StopPcBuild()
    {
        GameKernel.Shutdown();
        EngineLoop.Frame();
        PcBuild.InstallDevelopment();
        SDKManager.InitEnv();
    }

    [Fact]
    public void ThePcBuildRunsTheSdkFromSDKManagerThroughItsPlatformToTheBackEnd()
    {
        // The account is created before the PC build is installed, through the SDK as the
        // constructor set it up.
        string email = SignUp();
        SDKBaseComponent sdk = StartPcBuild();
        try
        {
            // The platform's init request carrying channel_id=W1203 shows the shipped manifest's
            // tag reached the platform service.
            Assert.Contains(SdkBackendHost.Server.Pc.Requests, r => r.StartsWith("init ") && r.Contains("channel_id=W1203"));
            sdk.ShowLogin(email, "secret1");
            Pump(l => l.StartsWith("Request token, Response"));
            // A count of exactly 1 means the token reply reached the Lua callback once.
            Assert.Equal(1, LuaClient.GetMainState().DoString<int>("return logins"));
            string accountId = DorvavanHandler.GetInstance().GetAccountId();
            Assert.Contains("\"accountId\":\"" + accountId + "\"", sdk.GetLoginInfo());
            Assert.Contains("\"isLogin\":\"true\"", sdk.GetLoginInfo());

            // A pay request: the platform service creates the order, the billing stand-in answers unpaid.
            sdk.EnterServer("{\"serverId\":\"s1\",\"serverName\":\"One\"}");
            // The JSON carries the logged-in account id, so the order request recorded by the
            // platform can be matched against it.
            sdk.Pay("{\"accId\":\"" + accountId + "\",\"price\":99,\"goodId\":\"gem60\",\"productName\":\"60 gems\",\"roleId\":\"r1\",\"roleName\":\"Hero\",\"server_id\":\"s1\",\"version\":\"1.0.0\",\"extBase\":\"x\"}", "OnPay");
            var log = Pump(l => l.StartsWith("Request tpp, Response"));
            Assert.Contains(SdkBackendHost.Server.Pc.Requests, r => r.StartsWith("order ") && r.Contains("account_id=" + accountId) && r.Contains("item_id=gem60"));
            // The tpp params must carry an extra value starting with the build tag, and the
            // serverId given to EnterServer.
            Assert.Contains(log, l => l.StartsWith("Request-params:") && l.Contains("\"extra\":\"W1203") && l.Contains("\"serverId\":\"s1\""));
            Assert.Contains(log, l => l.StartsWith("Request tpp, Response") && l.Contains("\"message\":\"unpaid\""));
            // Three more frames let any follow-up to the unpaid reply run; no OpenURL line then
            // means no payment page was opened.
            for (int i = 0; i < 3; i++) EngineLoop.Frame();
            Assert.DoesNotContain(SdkBackendHost.TakeLog(), l => l.StartsWith("OpenURL"));
        }
        finally
        {
            StopPcBuild();
        }
    }

    [Fact]
    public void AWrongPasswordThroughThePcPlatformReportsAFailedLoginToTheScripts()
    {
        string email = SignUp();
        SDKBaseComponent sdk = StartPcBuild();
        try
        {
            sdk.ShowLogin(email, "wrong");
            // A wrong password ends at the signin reply without a token request. The extra frame
            // lets the result reach Lua.
            Pump(l => l.StartsWith("Request signin, Response"));
            EngineLoop.Frame();
            // The script callback still runs once on a failed login, and the login info then holds
            // empty ids with isLogin false.
            Assert.Equal(1, LuaClient.GetMainState().DoString<int>("return logins"));
            Assert.Equal("{\"accountId\":\"\",\"tokenId\":\"\",\"isLogin\":\"false\"}", sdk.GetLoginInfo());
        }
        finally
        {
            StopPcBuild();
        }
    }

    [Fact]
    public void ALoginResultAfterAScreenCaptureStillReachesTheLoginScript()
    {
        SDKBaseComponent sdk = StartPcBuild();
        try
        {
            // OnScreenCapture counts captures, and on_sdk_login appends each openid to logged. The
            // joined string therefore shows which logins reached the script, and in what order.
            LuaClient.GetMainState().DoString("captures = 0 logged = {} SDKLuaInterface = { OnScreenCapture = function() captures = captures + 1 end } " +
                "function on_sdk_login(openid) table.insert(logged, openid) end");
            sdk.LoginInfo = "{\"openid\":\"first\"}";
            // Delivers "first" from LoginInfo to the named Lua function before the platform
            // messages are sent.
            sdk.LoginByLua("on_sdk_login");
            // The platform reports a screen capture, then a later login result (as on an account switch).
            UnityEngine.GameObject receiver = UnityEngine.GameObject.Find("W1203");
            // The callback object is found by the build tag, and SendMessage calls its SDKCallback
            // method the way the platform's message would.
            receiver.SendMessage("SDKCallback", "{\"FunctionName\":\"OnScreenCapture\",\"ErrorCode\":0}");
            var data = new LitJson.JsonData();
            // Every other field of the OnLogin data is set empty so only openid differs. Data is
            // the inner object serialised to a JSON string nested in the message.
            foreach (string key in new[] { "token", "appid", "sub_channel_id", "sdktype", "channel_id", "os", "exdata" }) data[key] = "";
            data["openid"] = "second";
            var login = new LitJson.JsonData();
            login["FunctionName"] = "OnLogin";
            login["ErrorCode"] = 0;
            login["Data"] = data.ToJson();
            receiver.SendMessage("SDKCallback", login.ToJson());
            Assert.Equal(1, LuaClient.GetMainState().DoString<int>("return captures"));
            Assert.Equal("first,second", LuaClient.GetMainState().DoString<string>("return table.concat(logged, ',')"));
        }
        finally
        {
            StopPcBuild();
        }
    }

    [Fact]
    public void LoginWithEmailAndPasswordReachesTheListener()
    {
        string email = SignUp();
        var calls = new List<(int, string, string)>();
        // Each test registers its own listener that records into its own list.
        ZallaNo.SetOnAccountListener((code, a, b) => calls.Add((code, a, b)));
        ZallaNo.Login(email, "secret1");
        var log = Pump(l => l.StartsWith("Request token, Response"));
        Assert.Single(calls);
        // On success the listener gets code 1 with the account id and the token the handler now
        // holds.
        Assert.Equal(1, calls[0].Item1);
        Assert.Equal(calls[0].Item2, DorvavanHandler.GetInstance().GetAccountId());
        Assert.Equal(calls[0].Item3, DorvavanHandler.GetInstance().GetToken());
        // The session token is confirmed with the back end.
        Assert.Contains(log, l => l.StartsWith("Request token, Response") && l.Contains("\"resultCode\":200"));
    }

    [Fact]
    public void WrongPasswordAndEmptyFieldsFailAsTheCodeSays()
    {
        string email = SignUp();
        var calls = new List<(int, string, string)>();
        ZallaNo.SetOnAccountListener((code, a, b) => calls.Add((code, a, b)));
        ZallaNo.Login(email, "wrong");
        Pump(l => l.StartsWith("Request signin, Response"));
        EngineLoop.Frame();
        // A wrong password gives code 0 with the same message in both strings.
        Assert.Equal(new[] { (0, "wrong email or password", "wrong email or password") }, calls);
        // Empty password: no request and no listener call.
        ZallaNo.Login(email, "");
        // One frame is enough to show that no signin request went out, and the listener still
        // holds only the earlier call.
        EngineLoop.Frame();
        Assert.DoesNotContain(SdkBackendHost.TakeLog(), l => l.StartsWith("Request signin"));
        Assert.Single(calls);
    }

    [Fact]
    public void ALoginWhileTheBackEndIsUnreachableFailsToTheListener()
    {
        string url = Environment.GetEnvironmentVariable("SDK_BASE_URL");
        // Nothing listens on loopback port 1, so connections fail. The original URL is put back in
        // finally so later tests reach the back end again.
        Environment.SetEnvironmentVariable("SDK_BASE_URL", "http://127.0.0.1:1/");
        try
        {
            var calls = new List<(int, string, string)>();
            ZallaNo.SetOnAccountListener((code, a, b) => calls.Add((code, a, b)));
            ZallaNo.Login("nobody@example.com", "secret1");
            // Waits on the listener rather than a log line. The failure arrives as code 0 with
            // "FAILURE" in both strings.
            EngineLoop.RunUntil(() => { System.Threading.Thread.Sleep(5); return calls.Count > 0; }, 600);
            Assert.Equal(new[] { (0, "FAILURE", "FAILURE") }, calls);
        }
        finally
        {
            Environment.SetEnvironmentVariable("SDK_BASE_URL", url);
        }
    }

    [Fact]
    public void TrackEventIsSentToTheBackEnd()
    {
        ZallaNo.TrackEvent("open_shop", new Dictionary<string, string> { { "open_shop", "1" } });
        // The params line must carry the event name as trackingCustomerEvent, and the reply must
        // show resultCode 200.
        var log = Pump(l => l.StartsWith("Request tracking-customer-event, Response"));
        Assert.Contains(log, l => l.StartsWith("Request-params:") && l.Contains("\"trackingCustomerEvent\":\"open_shop\""));
        Assert.Contains(log, l => l.StartsWith("Request tracking-customer-event, Response") && l.Contains("\"resultCode\":200"));
    }

    [Fact]
    public void FeedbackOpensThePageTheBackEndGives()
    {
        ZallaNo.Feedback("server 3");
        var log = Pump(l => l.StartsWith("OpenURL "));
        // The opened page must start with SDK_BASE_URL followed by feedback/, as the OpenURL log
        // line shows.
        Assert.Contains(log, l => l.StartsWith("OpenURL " + Environment.GetEnvironmentVariable("SDK_BASE_URL") + "feedback/"));
    }

    [Fact]
    public void ServerRoleAndLevelReportsCarryTheChosenServerAndRole()
    {
        // Each report is awaited before the next so its reply is consumed and cannot end a later
        // Pump early.
        ZallaNo.SelectGameServer("s7", "Seven");
        Pump(l => l.StartsWith("Request tracking-server, Response"));
        ZallaNo.CreateGameRole("r1", "Hero");
        Pump(l => l.StartsWith("Request tracking-role, Response"));
        // EnterGame's role r2 is what the level report carries, together with server s7 from
        // SelectGameServer.
        ZallaNo.EnterGame("r2", "Other", 9);
        ZallaNo.RoleLevelUpgrade(10);
        // Level 10 yields both a roleLevelUpgrade event and a roleLevel10 event. Pumping until
        // roleLevel10 collects the earlier one too.
        var log = Pump(l => l.Contains("trackingCustomerEvent\":\"roleLevel10\"") );
        Assert.Contains(log, l => l.StartsWith("Request-params:") && l.Contains("\"trackingCustomerEvent\":\"roleLevelUpgrade\"")
            && l.Contains("\"roleId\":\"r2\"") && l.Contains("\"serverId\":\"s7\""));
        // 11 is not a listed milestone: only roleLevelUpgrade is reported.
        ZallaNo.RoleLevelUpgrade(11);
        // Pumps only until the roleLevelUpgrade reply, then checks that no roleLevel11 line was
        // logged in that span.
        log = Pump(l => l.StartsWith("Request tracking-customer-event, Response"));
        Assert.DoesNotContain(log, l => l.Contains("roleLevel11"));
    }

    [Fact]
    public void PayIsAnsweredUnpaidAndOpensNoPage()
    {
        ZallaNo.SelectGameServer("s1", "One");
        // The params must carry this PayInfo's product id and the server chosen just before.
        ZallaNo.Pay(new PayInfo("gem60", "0.99", "USD", "order-1"));
        var log = Pump(l => l.StartsWith("Request tpp, Response"));
        Assert.Contains(log, l => l.StartsWith("Request-params:") && l.Contains("\"productId\":\"gem60\"") && l.Contains("\"serverId\":\"s1\""));
        Assert.Contains(log, l => l.StartsWith("Request tpp, Response") && l.Contains("\"message\":\"unpaid\""));
        for (int i = 0; i < 3; i++) EngineLoop.Frame();
        Assert.DoesNotContain(SdkBackendHost.TakeLog(), l => l.StartsWith("OpenURL"));
    }

    [Fact]
    public void UnreachableBackEndReportsFailureToTheRequestListener()
    {
        string url = Environment.GetEnvironmentVariable("SDK_BASE_URL");
        Environment.SetEnvironmentVariable("SDK_BASE_URL", "http://127.0.0.1:1/");
        try
        {
            var results = new List<(SdkRequest.RequestResult, string)>();
            RequestFactory.Feedback("x").SetListener((r, result, text) => results.Add((result, text))).Start();
            // The listener gets START when the request begins and then FAILURE with the
            // transport's error text, so the wait ends at two results.
            EngineLoop.RunUntil(() => { System.Threading.Thread.Sleep(5); return results.Count == 2; }, 600);
            Assert.Equal(SdkRequest.RequestResult.START, results[0].Item1);
            Assert.Equal((SdkRequest.RequestResult.FAILURE, "Cannot connect to destination host"), results[1]);
        }
        finally
        {
            Environment.SetEnvironmentVariable("SDK_BASE_URL", url);
        }
    }
}

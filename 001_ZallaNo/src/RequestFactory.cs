/*
 * Builds each outgoing SdkRequest from an event name and an optional string map of fields, with
 * one public static method per event. Every public builder fills a Dictionary with fixed keys and
 * hands it to the private Create, which passes both to SdkRequest.Builder and returns the built
 * request. Events that carry no fields pass null instead of an empty map. The trade tracking
 * helpers all go through TradeTracking, which only varies the action string.
 */
using System.Collections.Generic;
using System.Text;
public static class RequestFactory
{
    /// <summary>
    /// Single funnel for every request here; data may be null, and how the builder treats that is
    /// left to SdkRequest.Builder.
    /// </summary>
    private static SdkRequest Create(string eventName, Dictionary<string, string> data)
    {
        var b = new SdkRequest.Builder(eventName, data);
        return b.Build();
    }

    public static SdkRequest Ipc()
    {
        return Create("ipc", null);
    }

    public static SdkRequest Token(string accountId, string token)
    {
        var b = new Dictionary<string, string>();
        b.Add("accountId", accountId);
        b.Add("token", token);
        return Create("token", b);
    }

    public static SdkRequest Feedback(string area)
    {
        var b = new Dictionary<string, string>();
        b.Add("area", area);
        return Create("feedback", b);
    }

    public static SdkRequest SignIn(string email, string passwd)
    {
        var b = new Dictionary<string, string>();
        b.Add("email", email);
        // Passwords are passed through HashUtil.Hash in every request built here, never added
        // as raw input.
        b.Add("password", HashUtil.Hash(passwd));
        return Create("signin", b);
    }


    public static SdkRequest Guest()
    {
        return Create("guest", null);
    }

    /// <summary>
    /// type and token are always added, even when null; the three optional values are added only
    /// when non-null, so the key set varies between calls.
    /// </summary>
    public static SdkRequest ThirdPartyLogin(string type, string token, string refreshToken = null, string id = null, string idToken = null)
    {
        var b = new Dictionary<string, string>();
        b.Add("thirdAccessToken", token);
        b.Add("thirdType", type);
        if (refreshToken != null)
        {
            b.Add("thirdRefreshToken", refreshToken);
        }
        if (id != null)
        {
            b.Add("thirdId", id);
        }
        if (idToken != null)
        {
            b.Add("thirdIdToken", idToken);
        }
        return Create("third", b);
    }

    /// <summary>
    /// Formats a dictionary as text for the data field of TrackCustomEvent. For example, {a:1, b:2}
    /// yields "{ a:1  b:2 }", because each pair adds its own surrounding spaces. An empty
    /// dictionary yields "{}". A null dict throws NullReferenceException at the foreach, since
    /// extension methods can be called on null.
    /// </summary>
    public static string ToDebugString<TKey, TValue>(this IDictionary<TKey, TValue> dict)
    {
        StringBuilder b = new StringBuilder();
        b.Append("{");
        foreach (KeyValuePair<TKey, TValue> i in dict)
        {
            b.Append(string.Format(" {0}:{1} ", i.Key, i.Value));
        }
        b.Append("}");
        return b.ToString();
    }

    /// <summary>
    /// confirmPassword is the hash of the same newP, so it always equals newPassword.
    /// </summary>
    public static SdkRequest ChangePassword(string oldP, string newP, string token)
    {
        var b = new Dictionary<string, string>();
        b.Add("currentPassword", HashUtil.Hash(oldP));
        b.Add("newPassword", HashUtil.Hash(newP));
        b.Add("confirmPassword", HashUtil.Hash(newP));
        b.Add("token", token);
        return Create("password-change", b);
    }

    /// <summary>
    /// The collection initializer calls Add for each pair. Unlike GooglePlayVerify, this map
    /// carries pid and no receipt, transaction or trade id.
    /// </summary>
    public static SdkRequest ThirdPartyPay(PayInfo param)
    {
        var b = new Dictionary<string, string>()
        {
            { "productId", param.getProductId() },
            { "extra", param.getExtra() },
            { "amount", param.getAmount() }, 
            { "currencyCode", param.getCurrencyCode() },
            { "accountId", param.getAccountId() }, 
            { "serverId", param.getServerId() },
            { "serverName", param.getServerName() },
            { "roleId", param.getRoleId() },
            { "roleName", param.getRoleName() }, 
            { "pid", param.getPid() }
        };
        return Create("tpp", b);
    }

    public static SdkRequest ResetPasswordRequest(string account)
    {
        var b = new Dictionary<string, string>();
        b.Add("email", account);
        return Create("password-reset-request", b);
    }

    public static SdkRequest SignUp(string account, string passwd)
    {
        var b = new Dictionary<string, string>();
        b.Add("email", account);
        b.Add("password", HashUtil.Hash(passwd));
        return Create("signup", b);
    }

    public static SdkRequest Upgrade(string accountId, string token, string account, string passwd)
    {
        var b = new Dictionary<string, string>();
        b.Add("accountId", accountId);
        b.Add("token", token);
        b.Add("email", account);
        b.Add("password", HashUtil.Hash(passwd));
        return Create("upgrade", b);
    }

    public static SdkRequest Online()
    {
        return Create("online", null);
    }

    public static SdkRequest TrackInstall()
    {
        return Create("tracking-install", null);
    }

    public static SdkRequest TrackOpen()
    {
        return Create("tracking-open", null);
    }

    public static SdkRequest TrackServer()
    {
        return Create("tracking-server", null);
    }

    public static SdkRequest TrackRole()
    {
        return Create("tracking-role", null);
    }

    /// <summary>
    /// The int level is sent as its ToString() text, for example 12 becomes "12".
    /// </summary>
    public static SdkRequest TrackOpenServer(int level)
    {
        var b = new Dictionary<string, string>()
        {
            { "level", level.ToString() }
        };
        return Create("tracking-open-server", b);
    }

    /// <summary>
    /// value is flattened to one string through ToDebugString, so a null value throws before the
    /// request is built. key is sent under the same "trackingCustomerEvent" name that TradeTracking
    /// uses for its action.
    /// </summary>
    public static SdkRequest TrackCustomEvent(string key, Dictionary<string, string> value)
    {
        var b = new Dictionary<string, string>()
        {
            { "trackingCustomerEvent", key },
            { "data", value.ToDebugString() }
        };
        return Create("tracking-customer-event", b);
    }


    public static SdkRequest TradeProducts()
    {
        return Create("trade-products", null);
    }

    public static SdkRequest TradeId(string productId, string extra)
    {
        var b = new Dictionary<string, string>();
        b.Add("productId", productId);
        b.Add("extra", extra);
        return Create("trade-id", b);
    }

    /// <summary>
    /// Some PayInfo getters are renamed on the way: getToken goes under "receipt", getPayload under
    /// "developerPayload" and getOrderId under "tradeId".
    /// </summary>
    public static SdkRequest GooglePlayVerify(PayInfo param)
    {
        var b = new Dictionary<string, string>();
        b.Add("productId", param.getProductId());
        b.Add("extra", param.getExtra());
        b.Add("amount", param.getAmount());
        b.Add("currencyCode", param.getCurrencyCode());
        b.Add("receipt", param.getToken());
        b.Add("transactionId", param.getTransactionId());
        b.Add("developerPayload", param.getPayload());
        b.Add("accountId", param.getAccountId());
        b.Add("serverId", param.getServerId());
        b.Add("serverName", param.getServerName());
        b.Add("roleId", param.getRoleId());
        b.Add("roleName", param.getRoleName());
        b.Add("tradeId", param.getOrderId());
        return Create("google-play-verify", b);
    }

    /// <summary>
    /// Shared by TradeLog, TradeFail, TradeSuccess and TradeResend. Each passes orderId through as
    /// tradeId and fixes the action string.
    /// </summary>
    public static SdkRequest TradeTracking(string orderId, string action, string data)
    {
        var b = new Dictionary<string, string>();
        b.Add("tradeId", orderId);
        b.Add("trackingCustomerEvent", action);
        b.Add("data", data);
        return Create("trade-tracking", b);
    }

    public static SdkRequest TradeLog(string orderId, string data)
    {
        // Sends the action "logger" for this order.
        return TradeTracking(orderId, "logger", data);
    }

    public static SdkRequest TradeFail(string orderId, string data)
    {
        // Sends the action "fail" for this order.
        return TradeTracking(orderId, "fail", data);
    }

    public static SdkRequest TradeSuccess(string orderId, string param)
    {
        // Sends the action "success" for this order.
        return TradeTracking(orderId, "success", param);
    }

    public static SdkRequest TradeResend(string orderId, string param)
    {
        // Sends the action "resend" for this order.
        return TradeTracking(orderId, "resend", param);
    }
}

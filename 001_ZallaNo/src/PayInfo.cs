/*
 * Holds one in-app purchase order as plain strings: product, price and currency, game account,
 * server and role, plus the transaction ID, token and payload used to verify the purchase. An
 * instance is built either from four values when a payment starts, or from a MiniJSON object.
 * Setters fill in the account, server and role details, and ToJSON or ToString turns the fields
 * back into JSON under matching keys.
 */
using UnityEngine;

public class PayInfo
{
    //商品ID
    private string productId;


    //透传字段
    private string extra;

    //商品价格
    private string amount;

    //计价货币类型
	private string currencyCode;

    //下单订单号
    private string orderId;

    //玩家ID
	private string accountId;

    //区服信息
    private string serverId;

    //服务器名称
    private string serverName;

    //角色ID
	private string roleId;

    //角色名称
    private string roleName;

    //交易单唯一标识
    private string transactionId;

    //购买内容唯一标识
    private string purchaseId;

    //购买验证token
    private string token;

    //购买验证所需字段
    private string payload;

    //谷歌是否处于等待状态
    private string isPending = "false";

    /// <summary>
    /// Only the constructors assign this field, since it has no setter; it is read from and written
    /// to the JSON key "pId", with a capital I.
    /// </summary>
    private string pid;
    public string getProductId() { return productId; }

    public void setProductId(string pId) { productId = pId; }

    public string getAmount() { return amount; }

    public string getOrderId() { return orderId; }

    public void setAccountId(string aId) { accountId = aId; }

    public void setServerId(string sId) { serverId = sId; }

    public void setRoleName(string rName) { roleName = rName; }

    public string getTransactionId() { return transactionId; }

    public string getPayload() { return payload; }

    public string getPid() { return pid; }

    public string getExtra() { return extra; }

    public void setExtra(string ext) { extra = ext; }

    public void setAmount(string amt) { amount = amt; }

    public string getCurrencyCode() { return currencyCode; }

    public void setCurrencyCode(string code) { currencyCode = code; }

    public string getAccountId() { return accountId; }

    public string getServerId() { return serverId; }

    public string getServerName() { return serverName; }

    public void setServerName(string sName) { serverName = sName; }

    public string getRoleId() { return roleId; }

    public void setRoleId(string rId) { roleId = rId; }

    public string getRoleName() { return roleName; }

    public string getToken() { return token; }

    public void setTransactionId(string tId) { transactionId = tId; }

    public void setPayload(string p) { payload = p; }

    public string getPurchaseId() { return purchaseId; }

    /// <summary>
    /// Returns the flag as text rather than a bool; after the four-argument constructor it stays
    /// "false", because no setter can change it.
    /// </summary>
    public string getIsPending() { return isPending; }

    /// <summary>
    /// Leaves the order, purchase ID, token, payload and pending-related fields at their defaults
    /// until set; pid receives the same pId as productId, so both hold the product ID.
    /// </summary>
    public PayInfo(string pId, string amount, string currencyCode, string extra) {
        this.productId = pId;
        this.amount = amount;
        this.currencyCode = currencyCode;
        this.extra = extra;
        this.pid = pId;
    }

    /**
    * 构造方法
    */
    public PayInfo(MiniJSON v)
    {
        // A C# out argument must be assigned by the call, so every field, including isPending
        // despite its "false" initializer, ends up with whatever getString writes.
        v.getString(out productId, "productId", null);
        v.getString(out extra, "extra", null);
        v.getString(out amount, "amount", null);
        v.getString(out currencyCode, "currencyCode", null);
        v.getString(out orderId, "orderId", null);
        v.getString(out serverId, "serverId", null);
        v.getString(out serverName, "serverName", null);
        v.getString(out roleId, "roleId", null);
        v.getString(out roleName, "roleName", null);
        v.getString(out transactionId, "transactionId", null);
        v.getString(out purchaseId, "purchaseId", null);
        v.getString(out token, "token", null);
        v.getString(out payload, "payload", null);
        v.getString(out isPending, "isPending", null);
        v.getString(out accountId, "accountId", null);
        // The key is "pId" here, and ToJSON writes the same key, so the value survives a round
        // trip.
        v.getString(out pid, "pId", null);
    }

    /**
    * 转 Json 对象
    */
    public MiniJSON ToJSON()
    {
        // Writes the same sixteen keys the JSON constructor reads, so the result can be passed
        // back into that constructor.
        MiniJSON paramMap = MiniJSON.emptyObject();
        paramMap.setString("productId", this.productId);
        paramMap.setString("extra", this.extra);
        paramMap.setString("amount", this.amount);
        paramMap.setString("currencyCode", this.currencyCode);
        paramMap.setString("orderId", this.orderId);
        paramMap.setString("serverId", this.serverId);
        paramMap.setString("serverName", this.serverName);
        paramMap.setString("roleId", this.roleId);
        paramMap.setString("roleName", this.roleName);
        paramMap.setString("transactionId", this.transactionId);
        paramMap.setString("purchaseId", this.purchaseId);
        paramMap.setString("token", this.token);
        paramMap.setString("payload", this.payload);
        paramMap.setString("isPending", this.isPending);
        paramMap.setString("accountId", this.accountId);
        paramMap.setString("pId", this.pid);
        return paramMap;
    }

    public override string ToString()
    {
        // Builds a new MiniJSON on each call, so the text shows the current field values.
        return this.ToJSON().ToString();
    }
}

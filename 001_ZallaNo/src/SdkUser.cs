/*
 * Holds an SDK account's id, token, email and registration state. The constructor reads them from
 * a JSONObject, and ToJSONString writes them back out as JSON text; only the id and registration
 * state have setters.
 */
using LitJson;
using System;
using UnityEngine;

public class SdkUser
{
    private string accountId;//账号
    private string token;//token
    private string email;//邮箱
    private int isRegister;//注册状态

    /// <summary>
    /// Each GetField call is given a fallback value: an empty string for the text fields and -1 for
    /// isRegister.
    /// </summary>
    public SdkUser(JSONObject data)
    {
        //设置账号id
        data.GetField(out accountId, "accountId", "");
        //设置token
        data.GetField(out token, "token", "");
        //设置邮箱
        data.GetField(out email, "email", "");
        //设置账户注册状态
        data.GetField(out isRegister, "isRegister", -1);
    }

    public void SetAccountId(string accountId) { this.accountId = accountId; }

    public int GetIsRegister() { return isRegister; }

    /// <summary>
    /// 设置是否已经初始化注册了
    /// </summary>
    /// <param name="isRegister"></param>
    public void SetIsRegister(int isRegister) { 
        this.isRegister = isRegister; }

    /// <summary>
    /// If any AddField call throws, its stack trace is logged and whatever fields were already
    /// added are still serialized.
    /// </summary>
    public string ToJSONString()
    {
        JSONObject data = new JSONObject();
        try
        {
            data.AddField("accountId",accountId );
            data.AddField("token",token );
            data.AddField("email",email );
            data.AddField("isRegister",isRegister );
        } catch (Exception e)
        {
            UnityEngine.Debug.Log(e.StackTrace);
        }
        return data.ToString();
    }
}

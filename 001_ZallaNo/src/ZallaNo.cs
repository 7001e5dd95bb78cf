/*
 * Static facade over the object returned by DorvavanHandler.GetInstance(): each public method
 * passes its arguments unchanged to one handler method. The wrapper keeps no state of its own and
 * checks no arguments. Init is the only method that does more, writing a log line first.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;

public class ZallaNo
{
    /// <summary>
    /// Private constructor keeps this class from being instantiated; every member is static and
    /// forwards to the single DorvavanHandler instance.
    /// </summary>
    private ZallaNo() { }
    public static void Init(string packagName)
    {
        // Logging happens before InitCore, so the name shows in the Unity console even if that
        // call throws; a null name prints as empty text.
        Debug.Log("packagName: " + packagName);
        DorvavanHandler.GetInstance().InitCore(packagName);
    }

    public static void TrackEvent(string name, Dictionary<string, string> values)
    {
        DorvavanHandler.GetInstance().TrackEvent(name, values);
    }

    public static void Feedback(string area)
    {
        DorvavanHandler.GetInstance().SendFeedback(area);
    }

    public static void SetOnAccountListener(Action<int, string, string> listener)
    {
        // Only forwards the callback; the meaning of its int and two strings is set by the
        // handler.
        DorvavanHandler.GetInstance().SetAccountListener(listener);
    }

    public static void Login(string email, string password)
    {
        DorvavanHandler.GetInstance().Login(email, password);
    }


    public static void RoleLevelUpgrade(int level)
    {
        // No range check here; any int reaches UpdateRoleLevel.
        DorvavanHandler.GetInstance().UpdateRoleLevel(level);
    }

    public static void Pay(PayInfo info)
    {
        DorvavanHandler.GetInstance().Pay(info);
    }

    public static void EnterGame(string roleId, string roleName, int level)
    {
        DorvavanHandler.GetInstance().EnterRole(roleId, roleName, level);
    }

    public static void SelectGameServer(string serverId, string serverName)
    {
        DorvavanHandler.GetInstance().SelectServer(serverId, serverName);
    }

    public static void CreateGameRole(string roleId, string roleName)
    {
        DorvavanHandler.GetInstance().CreateRole(roleId, roleName);
    }
}

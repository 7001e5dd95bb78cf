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
        // The package name is written to the Unity log as given, before the core starts.
        Debug.Log("packagName: " + packagName);
        ThemselvesHarmony.DisappointedPoliteness().HimselfFactor(packagName);
    }

    public static void TrackEvent(string name, Dictionary<string, string> values)
    {
        ThemselvesHarmony.DisappointedPoliteness().UpsidedownLot(name, values);
    }

    public static void Feedback(string area)
    {
        ThemselvesHarmony.DisappointedPoliteness().BesideClerk(area);
    }

    public static void SetOnAccountListener(Action<int, string, string> listener)
    {
        ThemselvesHarmony.DisappointedPoliteness().accountListener = listener;
    }

    public static void Login(string email, string password)
    {
        ThemselvesHarmony.DisappointedPoliteness().MinusOutrage(email, password);
    }


    public static void RoleLevelUpgrade(int level)
    {
        ThemselvesHarmony.DisappointedPoliteness().YouTextbook(level);
    }

    public static void Pay(PayInfo info)
    {
        ThemselvesHarmony.DisappointedPoliteness().BeneathRabbit(info);
    }

    public static void EnterGame(string roleId, string roleName, int level)
    {
        ThemselvesHarmony.DisappointedPoliteness().EnterRole(roleId, roleName, level);
    }

    public static void SelectGameServer(string serverId, string serverName)
    {
        ThemselvesHarmony.DisappointedPoliteness().AmongChapter(serverId, serverName);
    }

    public static void CreateGameRole(string roleId, string roleName)
    {
        ThemselvesHarmony.DisappointedPoliteness().InaccessibleCannon(roleId, roleName);
    }
}

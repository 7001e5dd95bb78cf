using System;

/// <summary>
/// The signed-in account (id and token), the chosen server and the role, as the requests and the
/// pay flow read them.
/// </summary>
public sealed partial class DorvavanHandler
{
    public string GetAccountId()
    {
        return _accountId;
    }

    public void SetAccountId(string accountId)
    {
        _accountId = accountId;
    }

    public void SetToken(string token)
    {
        _token = token;
    }

    /// <summary>Confirms the new session's token with the back end.</summary>
    public void ConfirmToken()
    {
        RequestFactory.Token(_accountId, _token).Start();
    }

    public string GetServerId()
    {
        return _serverId;
    }

    public string GetServerName()
    {
        return _serverName;
    }

    public string GetRoleName()
    {
        return _roleName;
    }

    /// <summary>
    /// Entering the game with a role keeps it for the events and payments that follow; the level
    /// is reported by RoleLevelUpgrade when it changes.
    /// </summary>
    public void EnterRole(string roleId, string roleName, int level)
    {
        _roleId = roleId;
        _roleName = roleName;
    }
}

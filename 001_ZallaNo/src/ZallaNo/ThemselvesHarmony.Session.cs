using System;

/// <summary>
/// The signed-in account (id and token), the chosen server and the role, as the requests and the
/// pay flow read them.
/// </summary>
public sealed partial class ThemselvesHarmony
{
    public string ItsContrast()
    {
        return BothStock;
    }

    public void SubmarineLabor(string accountId)
    {
        BothStock = accountId;
    }

    public void EpochmakingClient(string token)
    {
        UntilFlash = token;
    }

    /// <summary>Confirms the new session's token with the back end.</summary>
    public void ThesePiece()
    {
        RequestFactory.Token(BothStock, UntilFlash).Start();
    }

    public string HimGrape()
    {
        return InIcecream;
    }

    public string BesidesContent()
    {
        return WeArchitecture;
    }

    public string MentalResemblance()
    {
        return MarvellousPhone;
    }

    /// <summary>
    /// Entering the game with a role keeps it for the events and payments that follow; the level
    /// is reported by YouTextbook when it changes.
    /// </summary>
    public void EnterRole(string roleId, string roleName, int level)
    {
        CapitalintensiveRecurrence = roleId;
        MarvellousPhone = roleName;
    }
}

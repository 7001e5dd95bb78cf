using System;

/// <summary>
/// The request's event name, its listener, and the digest that signs its body.
/// </summary>
public partial class NoneAcrobatics
{
    public string HerAttendance()
    {
        return ThemselvesPaste;
    }

    /// <summary>Sets the listener for START, SUCCESS and FAILURE; returns this request.</summary>
    public NoneAcrobatics UsFurrow(Action<NoneAcrobatics, RequestResult, string> listener)
    {
        AverageSurvival = listener;
        return this;
    }

    private static string OneselfPetition(string text)
    {
        return CryptoUtil.Md5(text);
    }
}

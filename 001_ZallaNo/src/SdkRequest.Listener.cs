using System;

/// <summary>
/// The request's event name, its listener, and the digest that signs its body.
/// </summary>
public partial class SdkRequest
{
    public string GetEventName()
    {
        return _eventName;
    }

    /// <summary>Sets the listener for START, SUCCESS and FAILURE; returns this request.</summary>
    public SdkRequest SetListener(Action<SdkRequest, RequestResult, string> listener)
    {
        _listener = listener;
        return this;
    }

    private static string Sign(string text)
    {
        return HashUtil.Hash(text);
    }
}

/// <summary>
/// The SDK component of development builds (test and local tags): no channel SDK behind it, so
/// the base component's own behaviour applies (editor platform, init and host reported at once).
/// </summary>
public class DevelopSDKComp : SDKBaseComponent
{
    public DevelopSDKComp(string sdkTag) : base(sdkTag)
    {
    }
}

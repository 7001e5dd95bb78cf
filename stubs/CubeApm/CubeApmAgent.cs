// Stand-in for CubeApmAgent (WeTest Cube APM plugin). There is no APM service: the calls keep what they are given (user, locale, version, quality, device class, latency, current scene) and upload nothing.
public static class CubeApmAgent
{
    public static bool DebugMode { get; private set; }
    public static string AppId { get; private set; }
    public static string CurrentLevel { get; private set; }
    public static bool LevelLoading { get; private set; }
    public static string UserId { get; private set; }
    public static string Locale { get; private set; }
    public static string VersionIden { get; private set; }
    public static int Quality { get; private set; }
    public static int DeviceClass { get; private set; }
    public static int NetLatency { get; private set; }
    public static bool Excluding { get; private set; }

    public static void EnableDebugMode() { DebugMode = true; }
    public static void InitContext(string appId) { AppId = appId; }
    public static void MarkLoadlevel(string sceneName, int tag) { CurrentLevel = sceneName; LevelLoading = true; }
    public static void MarkLoadlevelCompleted() { LevelLoading = false; }
    public static void SetUserId(string userId) { UserId = userId; }
    public static void SetLocale(string locale) { Locale = locale; }
    public static void SetVersionIden(string version) { VersionIden = version; }
    public static void SetQuality(int quality) { Quality = quality; }
    public static void SetCustomizedDeviceClass(int deviceClass) { DeviceClass = deviceClass; }
    public static void UpdateNetLatency(int latency) { NetLatency = latency; }
    public static void BeginExclude() { Excluding = true; }
    public static void EndExclude() { Excluding = false; }
}

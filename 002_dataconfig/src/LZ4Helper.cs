/// <summary>
/// Shared state of the LZ4 unpacking of downloaded packages: its work buffers, and the pause and
/// throttle switches the playing download sets (sleep after every needSleepSize bytes).
/// </summary>
public static class LZ4Helper
{
    public static byte[] buffer = new byte[0];
    public static byte[] intBuff = new byte[0];
    public static bool isPause;
    public static bool isNeedSleep;
    public static int needSleepSize;
}

/*
 * Returns UTC milliseconds since the Unix epoch, rounded from TotalMilliseconds to a whole number.
 */
using System;

public static class TimeUtil
{
    public static Int64 CurrentTimeMillis()
    {
        TimeSpan timeSpan = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0);
        Int64 num2 = Convert.ToInt64(timeSpan.TotalMilliseconds);
        return num2;
    }
}

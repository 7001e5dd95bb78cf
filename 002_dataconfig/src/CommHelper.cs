using System;

/// <summary>Small number helpers of the battle and actor code.</summary>
public static class CommHelper
{
    public static bool IsFloatZero(float value)
    {
        return Math.Abs(value) < 1e-6f;
    }

    public static bool IsDoubleZero(double value)
    {
        return Math.Abs(value) < 1e-9;
    }

    /// <summary>value kept within [min, max] (an HP or MP after a change).</summary>
    public static long RandLongVal(long min, long max, long value)
    {
        if (value < min)
        {
            return min;
        }
        if (value > max)
        {
            return max;
        }
        return value;
    }
}

namespace cs
{
    /// <summary>The 64-bit number a MyUint64 carries (High is the upper half, Low the lower).</summary>
    public static class MyUint64Extensions
    {
        public static ulong ULong(this MyUint64 value)
        {
            return ((ulong)value.High << 32) | value.Low;
        }
    }
}

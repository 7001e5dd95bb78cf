namespace NOcean
{
    /// <summary>Water quality; low also lowers the FFT resolution of every grid.</summary>
    public enum NeoClearQuality
    {
        low,
        high,
    }
}
